/*
 * Builds the data for printing sale challans and sends it to print, preview, PDF, mail or
 * WhatsApp. It also checks challan dates against the financial year and shows the delivery party's
 * address. CallPrint is the entry point for output. For each print layout it shows frmPrintOption,
 * then calls GetPrintTable with the challan number range the user chose, and passes the rows to
 * PrintExcelFile or frmeMailStatus. GetPrintTable returns one row per challan detail line. Company
 * fields, per-challan totals and GST sums are repeated on every row, so a layout can group rows by
 * SaleChlnId. The query filters on the form's Entry and Code values, and the date handlers also
 * switch on Code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Message = System.Windows.Forms.MessageBox;
using System.Windows.Forms;
using Transaction.Models.SaleChlnMst;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleChlnMst : frmNavigation
    {

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; null
        /// becomes an empty string. For example, A'B becomes A''B.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        #region GetPrintTable
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr)
        {
            // GetGSTString fills the two SQL fragments that are spliced into the select list
            // below, and the list of field names that are summed per challan later. Each list
            // entry is used as a column name in Compute, and "Sum" plus that entry is written to.
            // The query must therefore return both columns for every entry.
            string CSGStr = "";
            string CIGStr = "";
            List<string> GSTHeaderStringList = new List<string>();
            BaseClass.GetGSTString(ref CSGStr, ref CIGStr, ref GSTHeaderStringList, "SaleChlnDet");

            DataTable InfoTable = new DataTable();
            // Print stamp made of the weekday, the short date and hours.minutes. It is sent into
            // the query as a literal and comes back on every row as CurDayTime.
            string CurDateTime = Extension.Tostring(System.DateTime.Now.DayOfWeek).Trim() + "-" + System.DateTime.Now.ToShortDateString() + "-" + Extension.Tostring(System.DateTime.Now.TimeOfDay.Hours) + "." + Extension.Tostring(System.DateTime.Now.TimeOfDay.Minutes);
            // Starts as the current database. It is replaced by the company's PrevYrDbName when
            // that is not blank, and is used only for the SaleDet lookup inside the PrevSumDet
            // subquery.
            string cDatabase = GlobalVars.gCurDatabase;
            using (DataTable dt = new DataTable())
            {
                BaseClass.FillTable(dt, "Select isnull(PrevYrDbName,'') PrevYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + Extension.ToInt32(GlobalVars.gnCompId));
                if (dt.Rows.Count > 0)
                {
                    if (Extension.Tostring(dt.Rows[0]["PrevYrDbName"]).Trim() != "")
                    {
                        cDatabase = Extension.Tostring(dt.Rows[0]["PrevYrDbName"]).Trim();
                    }
                }
            }

            // Detail lines are left-joined, so a challan with no lines still gives one row with
            // default detail values. Company values are embedded as quoted literals through
            // SqlText. Style 3 converts dates to dd/mm/yy text. PrevQty and PrevWeight add up the
            // earlier detail lines (lower SaleChlnDetId) taken from the same purchase detail line.
            // SumDet gives the challan's totals. PrevSumDet totals only the lines whose purchase
            // detail has no SaleDet row in cDatabase. BalQty and BalWeight are returned as 0.00
            // placeholders and filled in below. Rows are ordered by challan number and then SrNo,
            // which is the order the layout receives them in.
            string SelQry = "Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, "
            + " '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,"
            + "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,"
            + "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,"
            + "'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,"
            + "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,"
            + "'" + SqlText(GlobalVars.gcCompState) + "' as CompState,"
            + "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,"
            + "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,"
            + "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,"
            + "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,"
            + "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo,"
            + "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, '" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode,"
            + GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, '" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart,  convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,"
            + "isnull(UserMst.UserName,'') UserName, "
            + " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp, isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr, "
            + "convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDt, "
            + "isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName, "
            + "isnull(DAccMst.AccName,'') DAccName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, "
            + "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName,"
            + "isnull(CountryMst.CountryName,'') CountryName, isnull(HasteMst.HasteName,'') HasteName,"
            + " isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo,convert(varchar(10),AccMst.GstDate,3) GstDate, "
            + " isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, "
            + " isnull(AccMst.CstNo,'') CstNo,convert(varchar(10),AccMst.CstDate,3) CstDate,"
            + "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(AccMst.eMail,'') eMail,"
            + "isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAccMst.LandMark,'') DLandMark, "
            + "isnull(DAreaMst.AreaName,'') DAreaName,isnull(DCityMst.CityName,'') DCityName, isnull(DStateMst.StateName,'') DStateName,"
            + "isnull(DCountryMst.CountryName,'') DCountryName, isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo,isnull(DAccMst.Pan,'') DAccPan,"
            + " isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo,isnull(SaleChlnMst.CADNo,'') CADNo, "
            + "isnull(AgentMst.AccName,'') AgentName,isnull(SaleChlnMst.Remark,'') Remarks,isnull(TransportMst.TransportName,'') TransportName,"
            + "isnull(DriverMst.DriverName,'') Driver,isnull(ContactMst.ContactName,'') Employee,"
            + "isnull(ChqBankMst.ChqBankName,'') BankName, isnull(PlotMst.PlotName,'') IncCompany,isnull(SaleChlnMst.PolicyNo,'') PolicyNo,convert(varchar(10),SaleChlnMst.PolicyDt,3) PolicyDt, isnull(VehicleMst.VehicleName,'') VehicleName, isnull(VehicleMst.VehicleNumber,'') VehicleNumber, isnull(SaleChlnMst.LocalOgs,'') LocalOgs,isnull(SaleChlnMst.LrNo,'') LrNo,convert(varchar(10),SaleChlnMst.LrDt,3) LrDt, "
            + " isnull(SaleChlnMst.LoadCharge,0) LoadCharge,isnull(SaleChlnMst.UnLoadCharge,0) UnLoadCharge,isnull(SaleChlnMst.OtherCharge,0) OtherCharge, "
            + "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.ExciseCode,'') HsnCode,isnull(ItemGrpName,'') ItemGrpName, "
            + "isnull(UnitMst.UnitName,'') UnitName,isnull(SaleChlnDet.LotNo,'') LotNo,isnull(ChamberMst.ChamberName,'') Chamber, convert(varchar(10),PurcchlnMst.SerialDt,3) InwDate,isnull(PurcChlnDet.Qty,0) InwQty,isnull(PurcChlnDet.Weight,0) InwWeight, "
            + " isnull(SaleChlnDet.SrNo,0) SrNo,isnull(SaleChlnDet.Days,0) Days, isnull(SaleChlnDet.Pcs,0) Packing,isnull(SaleChlnDet.Qty,0) Qty,isnull(SaleChlnDet.Weight,0) Weight, "
            + "isnull(SaleChlnDet.ChamberString,'') Location,isnull(SaleChlnDet.UnitType,'') UnitType,isnull(SaleChlnDet.PartyLot,'') PartyLot, isnull(SaleChlnDet.Vakkal,'') Vakkal,"
            + "isnull(SaleChlnDet.Cut,0) TranCharge,isnull(SaleChlnDet.Remarks,'') GridRemarks, isnull(SaleChlnDet.RateApp,'') RateApp,"
            + "isnull(SaleChlnDet.Amount,0) Amt, isnull(SaleChlnDet.SGstPer,0) SGstPer,isnull(SaleChlnDet.SGstAmt,0) SGstAmt, "
            + "isnull(SaleChlnDet.CGstPer,0) CGstPer,isnull(SaleChlnDet.CGstAmt,0) CGstAmt, isnull(SaleChlnDet.IGstPer,0) IGstPer,isnull(SaleChlnDet.IGstAmt,0) IGstAmt, "
            + "isnull(SaleChlnDet.Mrp,0) Mrp,isnull(SaleChlnDet.MarketValue,0) MarketValue, "
            + "isnull(SaleChlnDet.GstGAmt,0) GstGAmt, isnull(SaleChlnDet.SGstPer,0) + isnull(SaleChlnDet.CGstPer,0) TotItmGstPerc, isnull(SaleChlnDet.SGstAmt,0) + isnull(SaleChlnDet.CGstAmt,0) TotItmGstAmt,"
            + CSGStr + CIGStr +
            " SumDet.TotQty,SumDet.TotWeight,SumDet.TotAmt, ( select isnull(sum(PrevDet.Qty),0) PrevQty from " + GlobalVars.gCurDatabase
            + ".dbo.SaleChlnDet PrevDet where isnull(PrevDet.PurcChlnDetId,0) = SaleChlnDet.PurcChlnDetId And isnull(PrevDet.SaleChlnDetId,0) < SaleChlnDet.SaleChlnDetId ) PrevQty,PrevSumDet.TotQty PrevQty1, "
            + " ( select isnull(sum(PrevDet.Weight),0) PrevWeight from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet PrevDet where isnull(PrevDet.PurcChlnDetId,0) = SaleChlnDet.PurcChlnDetId And isnull(PrevDet.SaleChlnDetId,0) < SaleChlnDet.SaleChlnDetId ) PrevWeight,PrevSumDet.TotWeight PrevWeight1,"
            + " 0.00 as BalQty,0.00 as BalWeight," + BaseClass.v2c(Extension.Tostring(CurDateTime), "C") + " As CurDayTime"
            + " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst left Join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleChlnMst.CrtBy"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst on DriverMst.DriverId = SaleChlnMst.DriverId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.ContactMst on ContactMst.ContactId = SaleChlnMst.ContactId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = SaleChlnMst.ChqBankId left join " + GlobalVars.gCurDatabase
            + ".dbo.PlotMst on PlotMst.PlotId = SaleChlnMst.PlotId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst "
            + " on AccMst.AccId = SaleChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.ChamberMst ChamberMst on ChamberMst.ChamberId = SaleChlnDet.ChamberId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase
            + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleChlnMst.DAccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId left join " + GlobalVars.gCurDatabase
            + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleChlnMst.TransportId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId"
            + " left join ( select sumDet.SaleChlnId,isnull(sum(SumDet.Qty),0) TotQty,isnull(Sum(SumDet.Weight),0) TotWeight, "
            + "                   isnull(Sum(SumDet.Amount),0) TotAmt "
            + "              From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet SumDet"
            + "               left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SumDet.SaleChlnId"
            + "              where SumDet.SaleChlnId = SaleChlnMst.SaleChlnId group by SumDet.SaleChlnId) "
            + "              SumDet on SumDet.SaleChlnId = SaleChlnMst.SaleChlnId left join ( select PrevsumDet.SaleChlnId,isnull(sum(PrevSumDet.Qty),0) TotQty,isnull(Sum(PrevSumDet.Weight),0) TotWeight, "
            + "                   isnull(Sum(PrevSumDet.Amount),0) TotAmt "
            + "              From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet PrevSumDet"
            + "               left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst PrevSaleChlnMst on PrevSaleChlnMst.SaleChlnId = PrevSumDet.SaleChlnId"
            + "              left join " + cDatabase + ".dbo.SaleDet PrevSaleDet on PrevSaleDet.PurcChlnDetId = PrevSumDet.PurcChlnDetId"
            + "              where isnull(PrevSaleDet.PurcChlnDetId,0) = 0 And PrevSumDet.SaleChlnId = PrevSaleChlnMst.SaleChlnId group by PrevSumDet.SaleChlnId) "
            + "              PrevSumDet on PrevSumDet.SaleChlnId = SaleChlnMst.SaleChlnId where isnull(SaleChlnMst.ChlNo,0) between "
            + nFInvNo + " And " + nTInvNo + " And isnull(SaleChlnMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Order by isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnDet.SrNo,0)";

            // FillTable runs the query and loads its result into InfoTable.
            BaseClass.FillTable(InfoTable, SelQry);


            // Balance is inward quantity minus this line and all earlier lines against the same
            // purchase line, rounded to 2 places. For example, InwQty 100 with PrevQty 30 and Qty
            // 20 gives BalQty 50. Weight follows the same formula.
            foreach (DataRow dr in InfoTable.Rows)
            {
                dr["BalQty"] = Math.Round(Extension.ToDouble(dr["InwQty"]) - (Extension.ToDouble(dr["Qty"]) + Extension.ToDouble(dr["PrevQty"])), 2);
                dr["BalWeight"] = Math.Round(Extension.ToDouble(dr["InwWeight"]) - (Extension.ToDouble(dr["Weight"]) + Extension.ToDouble(dr["PrevWeight"])), 2);
            }

            // One entry for each distinct challan id. The isnull in the query keeps SaleChlnId
            // non-null, so Field<int> can read it on every row.
            var DistinctInvoice = InfoTable.AsEnumerable()
                          .GroupBy(b => b.Field<int>("SaleChlnId"))
                          .Select(g => new IdentityType<int>(g.Key))
                          .ToList();


            foreach (IdentityType<int> IT in DistinctInvoice)
            {
                // For this challan, each GST field is summed over its rows and the total is copied
                // onto every one of those rows. For example, two rows with 9 and 18 in a field
                // both get 27 in the matching Sum column.
                int nSaleChlnId = Extension.ToInt32(IT.IdFldValue);
                foreach (string DataField in GSTHeaderStringList)
                {
                    string cSumField = Extension.Tostring(DataField).Trim();
                    // The row filter limits the DefaultView loop to this challan's rows. Compute
                    // applies its own filter, so it gives the same total on every pass.
                    InfoTable.DefaultView.RowFilter = "SaleChlnId = " + nSaleChlnId;
                    foreach (DataRowView dr in InfoTable.DefaultView)
                    {
                        double SumValue = Extension.ToDouble(InfoTable.Compute("Sum([" + cSumField + "])", "SaleChlnId = " + nSaleChlnId));
                        dr["Sum" + cSumField] = SumValue;
                    }
                }
            }

            // Clears the filter so the DefaultView is not left showing only the last challan's
            // rows.
            InfoTable.DefaultView.RowFilter = null;


            return InfoTable;

        }
        #endregion GetPrintTable

        #region CallPrint
        /// <summary>
        /// Runs once per print layout returned for this form and menu. The dialog's Tag decides the
        /// action: blank or Cancel stops the whole method, Mail goes to frmeMailStatus, and
        /// Preview, PDF and PDFWA set flags for OpenExcelPrint. Any other value prints directly.
        /// </summary>
        private void CallPrint(object sender)
        {

            List<string> cPrintNameList = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0);

            foreach (string cPrintName in cPrintNameList)
            {
                // The default copy count and printer come from the form's layout settings. The
                // printer name is read only when DefCopy is above zero; otherwise one copy and a
                // blank printer are used.
                DataRow dFExcelRow = BaseClass.GetFormExcelRow(this.Name, this.MenuName, cPrintName);
                string DefPrinter = "";
                int DefCopy = 1;
                if (dFExcelRow != null)
                {
                    if (Extension.ToInt32(dFExcelRow["DefCopy"]) > 0)
                    {
                        DefCopy = Extension.ToInt32(dFExcelRow["DefCopy"]);
                        DefPrinter = Extension.Tostring(dFExcelRow["DefPrinter"]).Trim();
                    }
                }
                // A blank layout name ends the whole method, so any layouts after it in the list
                // are skipped.
                if (cPrintName == "")
                {
                    return;
                }

                // The dialog opens with the current challan number as both ends of the range and
                // the current record's book preselected. CondStr limits the book choices to
                // accounts typed SALES BOOK.
                int BookId = Extension.ToInt32(((SaleChlnMst)bindingSource.Current).BookId);
                string CondStr = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'";
                frmPrintOption frmPrnOpt = new frmPrintOption(sender, Extension.ToInt32(txtChlNo.Text), Extension.ToInt32(txtChlNo.Text), "", "", DefCopy, BookId, CondStr);
                frmPrnOpt.ShowDialog();

                // Closing or cancelling the dialog leaves the method for all remaining layouts,
                // not only this one.
                if (Extension.Tostring(frmPrnOpt.Tag).Trim() == "" || Extension.Tostring(frmPrnOpt.Tag).Trim() == "Cancel")
                {
                    return;
                }

                bool Preview = false;
                if (Extension.Tostring(frmPrnOpt.Tag).Trim() == "Preview")
                {
                    Preview = true;
                }

                int PrintCopy = frmPrnOpt.nCopy;
                // The table is built from the range the user chose in the dialog, which can cover
                // many challans.
                DataTable InfoTable = GetPrintTable(frmPrnOpt.nFInvNo, frmPrnOpt.nTInvNo, frmPrnOpt.cInvChr);


                if (Extension.Tostring(frmPrnOpt.Tag).Trim() == "Mail")
                {
                    // The mail path opens even when the query returned no rows; only the other
                    // paths check the row count.
                    frmeMailStatus oFrm = new frmeMailStatus(InfoTable, cPrintName, "SaleChlnId");
                    oFrm.ShowDialog();
                }
                else if (InfoTable.Rows.Count > 0)
                {
                    string cOutputFileName = "";
                    // The output file name comes from the current record's Entry and the challan
                    // number and character text boxes, not from the printed range.
                    cOutputFileName = BaseClass.PDF_BillNoChr(Extension.Tostring(((SaleChlnMst)bindingSource.Current).Entry), Extension.Tostring(txtChlNo.Text).Trim(), Extension.Tostring(txtChlChr.Text).Trim());

                    bool SavePDF = false;
                    bool SavePDFWA = false;
                    string WhatsAppNo = "";
                    // "PDF" is matched exactly, while "PDFWA" is matched without regard to case.
                    if (Extension.Tostring(frmPrnOpt.Tag).Trim() == "PDF")
                    {
                        SavePDF = true;
                    }
                    else if (Extension.Tostring(frmPrnOpt.Tag).Trim().ToUpper() == "PDFWA")
                    {
                        SavePDFWA = true;
                        // The WhatsApp number is the MobNo of the selected party. With no party
                        // selected, the method shows a message and stops before anything is
                        // produced. A 10-digit number gets the 91 prefix, making 12 digits;
                        // numbers of any other length are passed unchanged.
                        DataRowView drv = (DataRowView)cboAccId.SelectedItem;
                        if (drv != null)
                        {
                            WhatsAppNo = drv["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            Message.Show("Mobile Number not found. ");
                            return;
                        }
                        if (Extension.ToInt32(WhatsAppNo.Length) == 10)
                        {
                            WhatsAppNo = "91" + WhatsAppNo;
                        }
                    }

                    // Produces the main output with the preview, copy count, default printer and
                    // PDF or WhatsApp flags set above.
                    PrintExcelFile.OpenExcelPrint(InfoTable, cPrintName, "SaleChlnId", Preview, PrintCopy, false, "", DefPrinter, true, SavePDF, SavePDFWA, false, false, WhatsAppNo, cOutputFileName);

                    // After any non-mail output, including plain printing, the user may also send
                    // the same table to the selected agent by WhatsApp. This happens only when
                    // lWhatsAppAlert is set and the agent has a mobile number. The prompt defaults
                    // to No. The agent copy has no output file name and no preview, and uses the
                    // same 10-digit 91 prefix rule.
                    DataRowView drvAgnt = (DataRowView)cboAgentId.SelectedItem;
                    if (lWhatsAppAlert && drvAgnt != null)
                    {
                        string AgntWhatsAppNo = drvAgnt["MobNo"].ToString().Trim();
                        if (lWhatsAppAlert && AgntWhatsAppNo != "")
                        {
                            DialogResult dialogResult = Message.Show(this, "Send WhatsApp PDF To Agent ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dialogResult == DialogResult.Yes)
                            {
                                if (Extension.ToInt32(AgntWhatsAppNo.Length) == 10)
                                {
                                    AgntWhatsAppNo = "91" + AgntWhatsAppNo;
                                }
                                PrintExcelFile.OpenExcelPrint(InfoTable, cPrintName, "SaleChlnId", false, PrintCopy, false, "", DefPrinter, true, false, true, false, false, AgntWhatsAppNo, "");
                            }
                        }
                    }



                }
                else
                {
                    // Shown when the chosen range matches no challans for this Entry and Code.
                    Message.Show("Record Not Found", "Alert Message!");
                }
            }
        }
        #endregion CallPrint

        /// <summary>
        /// With Code "OPEN", the challan date must fall before the financial year start. Otherwise
        /// it must lie between the start and end dates, inclusive. Setting e.Cancel keeps focus in
        /// the box until the date is valid.
        /// </summary>
        private void txtChlDt_Validating(object sender, CancelEventArgs e)
        {
            DateTime fDate = Extension.ToDateTime(((ZalverioMaskTextBox)sender).Text);
            if (Code == "OPEN")
            {
                if (fDate >= GlobalVars.FyStartDate)
                {
                    Message.Show("Date must be less than financial year");
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                if (fDate < GlobalVars.FyStartDate || fDate > GlobalVars.FyEndDate)
                {
                    Message.Show("Date must be within financial year");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// A parsed year before 1911 is treated as no date entered. In that case the box and the
        /// bound record are both set to today, so they stay in step.
        /// </summary>
        private void txtChlDt_Enter(object sender, EventArgs e)
        {
            if (Extension.ToDateTime(txtChlDt.Text).Year < 1911)
            {
                // OPEN entries get no default because they need a date before the financial year
                // start, and today would fail that check whenever it is on or after the start.
                if (Code != "OPEN")
                {
                    txtChlDt.Text = System.DateTime.Now.ToShortDateString();
                    ((SaleChlnMst)bindingSource.Current).ChlDt = Extension.ToDateTime(System.DateTime.Now);
                }
            }
        }

        /// <summary>
        /// While the Save or Cancel navigator button is checked, selection changes leave
        /// TextAddress as it is.
        /// </summary>
        private void cboDAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true))
            {
                return;
            }

            // Cleared first so that an empty selection leaves the box blank rather than showing
            // the previous party's address.
            TextAddress.Text = "";

            DataRowView drl = (DataRowView)cboDAccId.SelectedItem;
            if (drl != null)
            {
                // City, block, street and landmark are joined with no separators, so X and Y give
                // XY.
                TextAddress.Text = Extension.Tostring(drl["CityName"]) + Extension.Tostring(drl["BlockNo"]) + Extension.Tostring(drl["Street"]) + Extension.Tostring(drl["LandMark"]);
            }
        }
    }

}
