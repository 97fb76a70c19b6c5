/*
 * Builds the data tables used to print purchase challans and barcode labels, and runs the barcode
 * print flow. GetPrintTable returns one row per challan detail line for a serial range, with the
 * company, party and total fields repeated on every row. BarCodeCallPrint loops over the print
 * files set up for this form. For each file it shows the print options and gets a label table from
 * GetBarCodePrintTable, then mails that table or sends it to Excel printing. GetBarCodePrintTable
 * lets the user pick lines of the challan currently shown on the form, asks how many labels to
 * print, and repeats each row once per label. All SQL is built as text: database names come from
 * GlobalVars, and quoted company values pass through SqlText.
 */
#region Using Directives

using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using System.Data.SqlClient;
using static Liabrary.BaseClass;
using Transaction.Models.PurcChlnMst;
#endregion
namespace Transaction
{
    public partial class frmPurcChlnMst : frmNavigation
    {
        /// <summary>
        /// Turns any value into text through Extension.Tostring and doubles every single quote, so
        /// the text can sit between quotes in the SQL built below; for example A'B becomes A''B.
        /// </summary>
        private static string SqlText(object o)
        {
            return Extension.Tostring(o).Replace("'", "''");
        }

        #region GetPrintTable
        /// <summary>
        /// Returns one row per detail line of each challan whose serial number is in the inclusive
        /// range nFInvNo..nTInvNo and whose serial suffix is cInvChr, further limited by the form's
        /// Entry and Code values. Header, party, agent, transport and company fields are repeated
        /// on each line, so a report layout can read everything from one table. Details and lookups
        /// are all left-joined. A challan with no lines therefore still gives one row, and its line
        /// fields fall back to zero or empty text through isnull.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr)
        {
            DataTable dtbl = new DataTable();
            // Print stamp made of the weekday, the short date and hour.minute. The hour and minute
            // are not zero-padded, so a time of 9:05 ends the text with "-9.5". The date part
            // follows the current culture.
            string cDayTime = Extension.Tostring(DateTime.Now.DayOfWeek).Trim() + "-" + DateTime.Now.ToShortDateString() + "-" + Extension.Tostring(DateTime.Now.TimeOfDay.Hours) + "." + Extension.Tostring(DateTime.Now.TimeOfDay.Minutes);
            // Company values are written into the query as quoted literals rather than read from a
            // table, so every row carries the same company header. Tables prefixed with
            // gCurDatabase come from the current database, while UserMst and CompMst come from
            // gComDatabase. The SumDet derived table totals Pcs, Qty, Weight and Amt per challan
            // and joins back on PurcChlnId, so each line also carries its challan's totals.
            // TotItmGstPerc adds only SGST and CGST. Ordering is by SrNo alone, so lines of
            // different challans in the range interleave by line number.
            string SSQL = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId, " +
                "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName," +
                "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," +
                "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
                "'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
                "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
                "'" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
                "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
                "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry," +
                "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone, " +
                 "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo," +
                "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, " +
                "'" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode," +
                 "" + GlobalVars.FinYear + "as FinYear," +
                "'" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear," +
                "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart," +
                "'" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart," +
                "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart," +
                "'" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, " +
                " convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString().Trim() + "',3) as NewCompGstDt," +
                "convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString().Trim() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo," +
                "convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString().Trim() + "',3) as CompGstDt,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
                "isnull(UserMst.UserName,'') UserName," +
                "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo," +
                "( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompStamp, " +
                "isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr,convert(varchar(10),PurcChlnMst.SerialDt,3) SerialDt, " +
                "isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') ChlChr,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDt," +
                "isnull(PurcChlnMst.LotNo,'') LotNo, isnull(BookMst.AccName,'') BookName," +
                "isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName," +
                "isnull(CityMst.CityName,'') CityName,isnull(AccMst.AccName,'') AccName," +
                "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName," +
                "isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo,convert(varchar(10),AccMst.GstDate,3) GstDate," +
                "isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate," +
                "isnull(AccMst.CstNo,'') CstNo,convert(varchar(10),AccMst.CstDate,3) CstDate," +
                "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(AccMst.eMail,'') eMail," +
                "isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo,isnull(HasteMst.HasteName,'') HasteName, " +
                "isnull(AgentMst.AccName,'') AgentName,isnull(PurcChlnMst.Remark,'') Remarks," +
                "isnull(TransportMst.TransportName,'') TransportName," +
                "isnull(PurcChlnMst.LocalOgs,'') LocalOgs,isnull(PurcChlnMst.LrNo,'') LrNo,isnull(PurcChlnMst.TAmt,0) TAmt," +
                "isnull(VehicleMst.VehicleName,'') VehicleName,isnull(VehicleMst.VehicleNumber,'') VehicleNumber," +
                "isnull(DriverMst.DriverName,'') Driver,isnull(ContactMst.ContactName,'') Employee," +
                "isnull(ChqBankMst.ChqBankName,'') BankName,isnull(PurcchlnMst.CADNo,'') CADNo,isnull(PlotMst.PlotName,'') InsCompany," +
                "isnull(PurcChlnMst.PolicyNo,'') PolicyNo,convert(varchar(10),PurcChlnMst.PolicyDt,3) PolicyDt," +
                "isnull(PurcChlnMst.LoadCharge,0) LoadCharge,isnull(PurcChlnMst.UnLoadCharge,0) UnLoadCharge," +
                "isnull(PurcChlnMst.OtherCharge,0) OtherCharge,isnull(PurcChlnMst.NetAmt,0) NetAmt," +
                "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode," +
                "isnull(ItemMst.ExciseCode,'') HSNCode," +
                "isnull(ChamberMst.ChamberName,'') Chamber,isnull(ContractMst.ContractName,'') Contract," +
                "isnull(PurcChlnDet.ChamberString,'') Location,isnull(PurcChlnDet.PartyLot,'') PartyLot,isnull(PurcChlnDet.VAkkal,'') Vakkal," +
                "isnull(PurcChlnDet.SrNo,0) SrNo, isnull(PurcChlnDet.Pcs,0) Pcs, isnull(PurcChlnDet.Qty,0) Qty," +
                "isnull(PurcChlnDet.Weight,0) Weight, isnull(PurcChlnDet.Rate,0) Rate," +
                "isnull(PurcChlnDet.Remarks,'') GridRemarks," +
                "isnull(PurcChlnDet.UnitName,'') Type, isnull(PurcChlnDet.Cut,0) TranCharge," +
                "isnull(PurcChlnDet.MarketValue,0) MarketValue,isnull(PurcChlnDet.Mrp,0) Mrp," +
                "isnull(PurcChlnDet.LdRate,0) LdRate,isnull(PurcChlnDet.LdAmt,0) LdAmt,isnull(PurcChlnDet.UnLdAmt,0) UnLdAmt," +
                "isnull(PurcChlnDet.UnitShName,'') RateApp,isnull(PurcChlnDet.Amt,0) Amt,isnull(PurcChlnDet.DiscPer,0) DiscPer," +
                "isnull(PurcChlnDet.DiscAmt,0) DiscAmt,isnull(PurcChlnDet.Disc1Per,0) Disc1Per,isnull(PurcChlnDet.Disc1Amt,0) Disc1Amt," +
                "isnull(PurcChlnDet.Disc2Per,0) Disc2Per,isnull(PurcChlnDet.Disc2Amt,0) Disc2Amt, " +
                " isnull(PurcChlnDet.VatPer,0) VatPer,isnull(PurcChlnDet.VatAmt,0) VatAmt,isnull(PurcChlnDet.CessPer,0) CessPer, " +
                "isnull(PurcChlnDet.CessAmt,0) CessAmt, isnull(PurcChlnDet.SGstPer,0) SGstPer,isnull(PurcChlnDet.SGstAmt,0) SGstAmt, " +
                "isnull(PurcChlnDet.CGstPer,0) CGstPer,isnull(PurcChlnDet.CGstAmt,0) CGstAmt, " +
                "isnull(PurcChlnDet.IGstPer,0) IGstPer,isnull(PurcChlnDet.IGstAmt,0) IGstAmt, " +
                "isnull(PurcChlnDet.GstGAmt,0) GstGAmt, isnull(PurcChlnDet.SGstPer,0) + isnull(PurcChlnDet.CGstPer,0) TotItmGstPerc, " +
                "isnull(PurcChlnDet.SGstAmt,0) + isnull(PurcChlnDet.CGstAmt,0) TotItmGstAmt," +
                "isnull(PurcChlnDet.GAmt,0) GAmt," +
                "SumDet.TotPcs,SumDet.TotQty,SumDet.TotWeight, SumDet.TotAmt," +
                v2c(Extension.Tostring(cDayTime), "C") + " As CurDayTime " +
                "From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst left Join " +
                "" + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcChlnMst.CrtBy left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = PurcChlnMst.AccId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst  on HasteMst.HasteId = PurcChlnMst.HasteId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = PurcChlnMst.VehicleId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = PurcChlnMst.DriverId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.ContactMst ContactMst on ContactMst.ContactId = PurcChlnMst.ContactId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.ChqBankMst ChqBankMst on ChqBankMst.ChqBankId = PurcChlnMst.ChqBankId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.PlotMst PlotMst on PlotMst.PlotId = PurcChlnMst.PlotId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.ChamberMst ChamberMst on ChamberMst.ChamberId = PurcChlnDet.ChamberId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.ContractMst ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId left join " +
                "" + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcChlnMst.TransportId left join ( " +
                "select sumDet.PurcChlnId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Qty),0) TotQty,isnull(Sum(SumDet.Weight),0) TotWeight, " +
                "                  isnull(Sum(SumDet.Amt),0) TotAmt " +
                "             From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet SumDet " +
                "              left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = SumDet.PurcChlnId " +
                "             where SumDet.PurcChlnId = PurcChlnMst.PurcChlnId group by SumDet.PurcChlnId) " +
                "             SumDet on SumDet.PurcChlnId = PurcChlnMst.PurcChlnId " +
                "where isnull(PurcChlnMst.SerialNo,0) between " + nFInvNo + " And " + nTInvNo + " " +
                "And isnull(PurcChlnMst.SerialChr,'') = " + v2c(cInvChr, "C") + " " +
                "And isnull(PurcChlnMst.Entry,'') = " + v2c(Entry, "C") + " " +
                "And isnull(PurcChlnMst.Code,'') = " + v2c(Code, "C") + " " +
                "order by isnull(PurcChlnDet.SrNo,0)";
            // FillTable receives the empty table and the query. The table is then returned as
            // filled, with no check for zero rows.
            FillTable(dtbl, SSQL);
            return dtbl;
        }
        #endregion

        #region Open Print Excel
        /// <summary>
        /// Runs the barcode print once for each print file that GetPrintFileName yields for this
        /// form and menu. Every return inside the loop ends the whole method, so an empty file name
        /// or a cancelled options dialog also skips all later files.
        /// </summary>
        private void BarCodeCallPrint(object sender)
        {
            foreach (string cFileName in GetPrintFileName(sender, Name, MenuName, 0, 0))
            {
                // Per-file settings row. The copy count and default printer are taken only when
                // DefCopy is above zero; otherwise one copy and an empty printer name are passed
                // on.
                DataRow dr = GetFormExcelRow(Name, MenuName, cFileName);
                string cDefPrinter = "";
                int ncopy = 1;
                if (dr != null)
                {
                    if (dr["DefCopy"].ToInt32() > 0)
                    {
                        ncopy = dr["DefCopy"].ToInt32();
                        cDefPrinter = dr["DefPrinter"].Tostring().Trim();
                    }
                }
                if (cFileName == "")
                {
                    return;
                }

                // The options dialog opens with the current serial number as both the from and to
                // value, plus the default copy count. Its Tag reports the user's choice, and its
                // fields carry the range, suffix, tax type and copy count to use.
                frmPrintOption fp = new frmPrintOption(sender, txtSerialNo.Text.ToInt32(), txtSerialNo.Text.ToInt32(), "", "", ncopy);
                fp.ShowDialog();

                // An empty Tag, as when the dialog closes without a choice, or a Tag of "Cancel"
                // stops all further printing.
                if (fp.Tag.Tostring().Trim() == "" || fp.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }

                bool cPreview = false;
                if (fp.Tag.Tostring().Trim() == "Preview")
                {
                    cPreview = true;
                }
                int ncopies = fp.nCopy;
                // The label table is built before the mail/print choice is checked, so the line
                // selection and quantity prompts in GetBarCodePrintTable appear in both cases.
                DataTable dt = GetBarCodePrintTable(fp.nFInvNo, fp.nTInvNo, fp.cInvChr, fp.cTaxType, cFileName);
                // "Mail" hands the table to the mail status form, keyed on PurcChlnDetId. Any
                // other Tag goes to Excel printing, with preview only for "Preview", and only when
                // the table has rows.
                if (fp.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus fm = new frmeMailStatus(dt, cFileName, "PurcChlnDetId");
                    fm.ShowDialog();
                }
                else
                {
                    if (dt.Rows.Count > 0)
                    {
                        // PurcChlnDetId is passed as the key column. GetBarCodePrintTable gives
                        // repeated labels of one line different values in that column.
                        PrintExcelFile.OpenExcelPrint(dt, cFileName, "PurcChlnDetId", cPreview, ncopies, false, "", cDefPrinter, true, false, false, false, false, "", "");
                    }
                }
            }
        }
        # endregion

        /// <summary>
        /// Builds the label table from detail lines of the challan currently shown on the form.
        /// nFInvNo and nTInvNo only decide whether the PRINTROWS and PRINTCOLS settings are read.
        /// If the user picks nothing, the result is a new table with no columns; otherwise it holds
        /// one copy of each chosen row for every label requested.
        /// </summary>
        private DataTable GetBarCodePrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", string PrintFileName = "")
        {
            int PurcChlnId = 0;

            // With no current record, PurcChlnId stays 0, and the pick list then shows only lines
            // whose PurcChlnId is zero or null.
            if (bindingSource.Current != null)
            {
                PurcChlnId = ((Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32();
            }

            DataTable dtb = new DataTable();

            // FillControlCenterArray is called before aControlCenter is read. The layout settings
            // are looked up only when both range values are zero; otherwise FPRint and FPCol stay
            // 0.
            FillControlCenterArray();
            int FPRint = 0;
            int FPCol = 0;

            if (nFInvNo == 0 && nTInvNo == 0 && aControlCenter.Count > 0)
            {
                // Entries are matched on their first element after trimming and upper-casing, so "
                // printrows" also matches. The second element of the first match is the value,
                // converted with ToInt32.
                var PrintRow = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "PRINTROWS").ToList();
                if (PrintRow != null && PrintRow.Count > 0)
                {
                    FPRint = PrintRow[0][1].ToInt32();
                }

                var PCols = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "PRINTCOLS").ToList();
                if (PCols != null && PCols.Count > 0)
                {
                    FPCol = PCols[0][1].ToInt32();
                }
            }

            string Sql = "";

            // Writes FPCol - 1 groups of empty placeholder columns, numbered from 1. For FPCol 3
            // it writes groups suffixed 1 and 2, separated by a comma. An FPCol of 0 or 1 leaves
            // Sql empty.
            for (int i = 1; i < FPCol; i++)
            {
                var BrcdValue = "BrcdValue" + Extension.Tostring(i);
                var SaleRate = "SaleRate" + Extension.Tostring(i);
                var ItemIdField = "ItemId" + Extension.Tostring(i);
                var PurcChlnDetIdField = "PurcChlnDetId" + Extension.Tostring(i);
                var PurcChlnIdField = "PurcChlnId" + Extension.Tostring(i);
                if (Sql != "")
                {
                    Sql += ",";
                }
                Sql += " '' as " + BrcdValue + ",0.00 as " + SaleRate + ",0 as " + ItemIdField + ",0 as " + PurcChlnDetIdField + ",0 as " + PurcChlnIdField + ", '' as CompCode,'' as AccCode, '' As ScreenName,'' as SerialDt";

            }
            // A trailing comma is added only when at least one group was written.
            if (Sql != "")
            {
                Sql += ",";
            }
            // The pick list shows every detail line of the current challan in SrNo order. Its
            // Result holds the row views the user ticked, and each one carries PurcChlnDetId.
            Liabrary.frmSelectionList frmLookup = new Liabrary.frmSelectionList("Select isnull(PurcChlnDet.SrNo,0) SerialNo, " +
            "isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode, isnull(PurcChlnDet.Qty,0) Qty,   " +
            "isnull(PurcChlnDet.Pcs,0) Pcs,   isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId, isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId " +

             "From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
            "where isnull(PurcChlnDet.PurcChlnId,0) = " + PurcChlnId + " Order By isnull(PurcChlnDet.SrNo,0) ", Name, Code);

            frmLookup.ShowDialog();
            // A null or empty Result skips everything below, leaving dtb as the new table with no
            // columns.
            if (frmLookup.Result != null && frmLookup.Result.Count > 0)
            {
                string xPurcChlnDetList = "";
                foreach (DataRowView dr in frmLookup.Result)
                {
                    // Joins the ids with commas. Picking lines with ids 15 and 16 gives "15,16,",
                    // and the trailing comma is then cut to give "15,16", which goes straight into
                    // an IN list.
                    xPurcChlnDetList += Extension.ToInt32(dr["PurcChlnDetId"]).ToString() + ",";
                }

                if (xPurcChlnDetList.Trim() != "")
                {
                    xPurcChlnDetList = xPurcChlnDetList.Substring(0, xPurcChlnDetList.Length - 1);
                }
                string xBarcodePrintType = "";
                if (xPurcChlnDetList != "")
                {
                    // Adds the same id list again as an extra And condition on the query's where
                    // clause.
                    xBarcodePrintType = " And isnull(PurcChlnDet.PurcChlnDetId,0) in ( " + xPurcChlnDetList + ")";
                }


                DataTable dtp = new DataTable();

                // Company values are again written in as escaped literals. UserName here is the
                // logged-in user from GlobalVars, not the challan's creator, and BrcdValue is the
                // item code. Rows are ordered by challan id, then detail id, which keeps one
                // challan's rows together for the grouping loop below.
                string SSQL = "Select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId,isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId, " +
                           "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName," +
                           "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
                           "'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                           "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry," +
                           "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC, " +
                           "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
                           "'" + SqlText(GlobalVars.gcCompCode) + "' as CompCode,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, " +
                           "convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString().Trim() + "',3) as NewCompGstDt, " +
                           "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo," +
                           "( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompStamp, " +
                           "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.TaxFree,0) TaxFree, " +
                           " isnull(ItemGrpMst.ItemGrpName,'') ItemGroup, isnull(ItemMst.ItemCode, '') BrcdValue, isnull(PurcChlnDet.SrNo,0) SrNo, " +
                           "isnull(ItemMst.Mrp,0) ItemMrp, isnull(PurcChlnDet.MRP,0) MRP, isnull(ItemMst.BasicRate,0) BasicRate,  isnull(PurcChlnDet.Rate,0) Rate, " +
                           " isnull(ItemMst.PurchRate,0) PurcRate, isnull(ItemMst.Disc,0) Disc, isnull(ItemMst.Margin,0) Margin, " +
                           " isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Cut,0) Cut, isnull(PurcChlnDet.Weight,0) Weight, " +
                           " isnull(PurcChlnDet.Qty,0) Qty, " +
                           " isnull(AccMst.AccCode,'') AccCode, convert(varchar(10),PurcChlnMst.SerialDt,3) SerialDt, " +
                           "isnull(PurcChlnDet.SrNo,0) SrNo,'' TmpPurcChlnDetId " +

                              "From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet" +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                           " where isnull(PurcChlnDet.PurcChlnDetId,0) in (" + xPurcChlnDetList + ") " + xBarcodePrintType + " order by isnull(PurcChlnDet.PurcChlnId,0),isnull(PurcChlnDet.PurcChlnDetId,0)";
                FillTable(dtp, SSQL);
                // Clone gives dtb the same columns with no rows, so rows can later be copied
                // across column by column by name.
                dtb = dtp.Clone();

                PurcChlnId = 0;
                int PCCnt = dtp.Rows.Count;
                int i = 0;
                int j = 0;
                string xQtyAskYN = "";

                // Each pass of the outer loop handles one challan. It records the current row's
                // challan id, and the inner loop consumes rows while that id stays the same.
                // DetCol and DetRow restart at zero for each challan.
                while (i < PCCnt)
                {
                    PurcChlnId = dtp.Rows[i]["PurcChlnId"].ToInt32();
                    j = dtb.Rows.Count == 0 ? 0 : dtb.Rows.Count - 1;
                    if (j > 0)
                    {
                        j++;
                    }

                    int DetCol = 0;
                    int DetRow = 0;
                    // Only rows met while DetRow is 0 are expanded into labels. DetCol counts rows
                    // up to FPRint, then DetRow advances, and DetRow wraps to 0 when it reaches
                    // FPCol. With FPRint 2 and FPCol 2, rows 1–2 are expanded, rows 3–4 are
                    // skipped, and row 5 is expanded again. With FPRint 0, DetCol never equals it
                    // after incrementing, so every row is expanded.
                    while (i < PCCnt && PurcChlnId == dtp.Rows[i]["PurcChlnId"].ToInt32())
                    {
                        if (DetRow == 0)
                        {
                            int PrintQty = 0;

                            // Prompts run only on the very first row: a confirmation, then a
                            // choice between Qty and Cancel. Cancel at either step sets PCCnt to 0
                            // and breaks, which also ends the outer loop, so the result keeps its
                            // columns but has no rows. Any other choice leaves the count at 0.
                            if (i == 0)
                            {
                                DialogResult Res = MessageBox.Show(this, " Do you want to Print Barcod ?", "Alert Message!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                                if (Res == DialogResult.OK)
                                {
                                    frmMsgBox frm = new frmMsgBox("Qty", "", "Cancel");
                                    frm.ShowDialog();

                                    if (frm.Tag.Tostring().Trim() == "Qty")
                                    {
                                        // With one line picked, the user types a label count,
                                        // prefilled with the line's Qty. A positive number is used
                                        // as typed; zero or non-numeric text falls back to the
                                        // line's Qty and sets xQtyAskYN. With several lines
                                        // picked, each line's Qty is used without a prompt.
                                        // Closing the input box without OK leaves PrintQty at 0,
                                        // so that row gives no labels.
                                        if (frmLookup.Result.Count <= 1)
                                        {
                                            frmUserInputBox frmUIB = new frmUserInputBox();
                                            frmUIB.TextBrcdVal.Text = dtp.Rows[i]["Qty"].Tostring();
                                            frmUIB.TextInput.Text = dtp.Rows[i]["Qty"].Tostring();
                                            frmUIB.TextInput.Focus();
                                            DialogResult result = frmUIB.ShowDialog();

                                            if (result == DialogResult.OK)
                                            {
                                                int IpQty = Extension.ToInt32(frmUIB.TextInput.Text.Tostring());
                                                if (IpQty > 0)
                                                {
                                                    PrintQty = IpQty;
                                                }
                                                else
                                                {
                                                    PrintQty = dtp.Rows[i]["Qty"].ToInt32();
                                                    xQtyAskYN = "Qty";
                                                    PrintQty = dtp.Rows[i]["Qty"].ToInt32();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            PrintQty = dtp.Rows[i]["Qty"].ToInt32();
                                            xQtyAskYN = "Qty";
                                            PrintQty = dtp.Rows[i]["Qty"].ToInt32();
                                        }
                                    }
                                    else if (frm.Tag.Tostring().Trim() == "Cancel")
                                    {
                                        frm.Visible = false;
                                        PCCnt = 0;
                                        break;
                                    }
                                }
                                else if (Res == DialogResult.Cancel)
                                {
                                    PCCnt = 0;
                                    break;
                                }
                            }
                            else
                            {
                                // Later rows get a count only when xQtyAskYN was set on the first
                                // row; otherwise PrintQty stays 0 and they give no labels. For
                                // example, a positive typed count on the first row leaves
                                // xQtyAskYN empty.
                                if (xQtyAskYN == "Qty")
                                {
                                    if (frmLookup.Result.Count <= 1)
                                    {
                                        frmUserInputBox frmUIB = new frmUserInputBox();
                                        frmUIB.TextBrcdVal.Text = dtp.Rows[i]["Qty"].Tostring();
                                        frmUIB.TextInput.Text = dtp.Rows[i]["Qty"].Tostring();
                                        frmUIB.TextInput.Focus();
                                        DialogResult result = frmUIB.ShowDialog();

                                        if (result == DialogResult.OK)
                                        {
                                            int IpQty = Extension.ToInt32(frmUIB.TextInput.Text.Tostring());
                                            if (IpQty > 0)
                                            {
                                                PrintQty = IpQty;
                                            }
                                            else
                                            {
                                                PrintQty = dtp.Rows[i]["Qty"].ToInt32();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        PrintQty = dtp.Rows[i]["Qty"].ToInt32();
                                    }

                                }
                            }

                            if (PrintQty > 0)
                            {
                                // Each expanded row is added PrintQty times, and the copies differ
                                // only in PurcChlnDetId. Rdm starts in 100..998 and is raised
                                // PrintQty times for each copy. When PrintQty is above 1, a copy's
                                // id becomes the original id followed by the digits of the current
                                // Rdm. For id 57, a start of 500 and PrintQty 3, the ids are
                                // 57503, 57506 and 57509. A single label keeps the original id,
                                // and the suffixes change from run to run.
                                Random r = new Random();
                                int Rdm = r.Next(100, 999);
                                for (int a = 0; a < PrintQty; a++)
                                {
                                    DataRow drow = dtb.NewRow();
                                    // Values are copied by column name from dtp, which works
                                    // because dtb was cloned from it.
                                    foreach (DataColumn dcol in dtp.Columns)
                                    {
                                        drow[dcol.ColumnName] = dtp.Rows[i][dcol.ColumnName];
                                        if (dcol.ColumnName == "PurcChlnDetId")
                                        {
                                            for (int k = 1; k <= PrintQty; k++)
                                            {
                                                Rdm++;
                                                if (PrintQty > 1)
                                                {
                                                    string PNewCd = dtp.Rows[i]["PurcChlnDetId"].Tostring() + Extension.Tostring(Rdm);
                                                    drow[dcol.ColumnName] = Extension.ToInt32(PNewCd);
                                                }
                                                else
                                                {

                                                    drow[dcol.ColumnName] = Extension.ToInt32(dtp.Rows[i]["PurcChlnDetId"]);
                                                }
                                            }

                                        }
                                    }
                                    dtb.Rows.Add(drow);
                                }
                            }
                        }
                        // Moves to the next row and updates the column and row counters after
                        // every row, whether or not it was expanded.
                        i += 1;
                        DetCol += 1;
                        bool NP = false;
                        if (DetCol == FPRint)
                        {
                            DetCol = 0;
                            DetRow += 1;
                            NP = true;
                        }
                        if (DetRow == FPCol)
                        {
                            j += FPRint;
                            DetRow = 0;
                            NP = true;
                        }
                    }
                }
                // When the query found none of the picked ids, the result is a copy of the empty
                // query table, so it keeps its columns.
                if (dtp.Rows.Count == 0)
                {
                    dtb = dtp.Copy();
                }
            }
            return dtb;
        }

    }
}
