/*
 * Builds the DataTable behind printed sale invoices. GetPrintTable gathers filter text from its
 * arguments and form state, extra-charge columns from the visible rows of grdAdLs, and company
 * details from GlobalVars, and assembles them into one SQL query that joins SaleMst to its detail
 * lines, parties, items, transport and a per-invoice totals subquery. After the table is filled,
 * per-invoice sums of the GST columns named by BaseClass.GetGSTString are written into every row
 * of that invoice. SqlText escapes the company text that is embedded as SQL literals.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// Doubles each apostrophe so the value can sit inside a '...' SQL literal, e.g. it's
        /// becomes it''s; a null value gives an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per sale detail line for invoice numbers from nFInvNo to nTInvNo
        /// inclusive. The defaults do not all mean "no filter": cTaxType "" still matches only a
        /// blank or null TaxType, and nBookId 0 matches only invoices with no book. The result
        /// depends on form members cboBookId, grdAdLs, Entry and Code, so the form must be loaded
        /// when this runs.
        /// </summary>
        DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", int nAccId = 0, string billNoStr = "", int nBookId = 0, int nAgentId = 0, int nAcGrpId = 0, DateTime? FDate = null, DateTime? TDate = null, string filename = "")
        {
            string cHsnF = "", cTaxCalF = "";
            List<string> Arrcol = new List<string>();
            // GetGSTString fills cHsnF and cTaxCalF with select-list text that is spliced into the
            // query. It also fills Arrcol with the column names whose per-invoice sums are copied
            // into matching "Sum" columns after the fill.
            BaseClass.GetGSTString(ref cHsnF, ref cTaxCalF, ref Arrcol, "SaleDet");
            string cSchm = "";

            DateTime dDt = DateTime.Now;
            string cPrnDt = dDt.ToShortDateString();
            string cPrnTm = dDt.ToShortTimeString();


            string whr = "";
            // An explicit bill list takes priority over nAccId. Only digits, commas, spaces and
            // hyphens are kept, so an input such as "12, 15; 20" becomes In (12, 15 20).
            if (billNoStr.Trim() != "")
                whr = " And isnull(SaleMst.InvNo,0) In (" + new string(billNoStr.Where(c => char.IsDigit(c) || c == ',' || c == ' ' || c == '-').ToArray()) + ")";
            else if (nAccId > 0)
                whr += " And isnull(SaleMst.AccId,0) = " + nAccId;

            // The book filter is added only when both a positive id is passed and the book combo
            // shows text. The closing WHERE clause matches BookId against nBookId regardless of
            // this check.
            if (nBookId > 0 && cboBookId.Text.Tostring().Trim() != "")
                whr = whr + " And isnull(SaleMst.BookId,0) = " + nBookId;
            if (nAgentId > 0)
                whr = whr + " And isnull(SaleMst.AgentId,0) = " + nAgentId;
            // AccMst here is the alias for the invoice's party account in the main join, so this
            // filters by the party's account group.
            if (nAcGrpId > 0)
                whr = whr + " And isnull(AccMst.AcGrpId,0) = " + nAcGrpId;

            // The date range is applied only when both bounds have a year after 1911. Otherwise no
            // date restriction is added.
            if (FDate.ToDateTime().Year > 1911 && TDate.ToDateTime().Year > 1911)
                whr = whr + " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");

            // These four equality tests are repeated word for word in the closing WHERE clause.
            // Blank values such as cTaxType "" match only rows where the column is empty or null.
            whr = whr + " And isnull(SaleMst.InvChr,'') = " + BaseClass.v2c(cInvChr, "C") + " And isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SaleMst.TaxType,'') = " + BaseClass.v2c(cTaxType, "C");
            // Each visible row of the additional-charges grid adds four SaleMst columns to the
            // select list, named from the tag of its ColAmount cell.
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                if (row.Visible)
                {
                    // The tag is trimmed and cut by Left(8) to form the column prefix, so the
                    // stored column names must use that same prefix.
                    string cCol = row.Cells["ColAmount"].Tag.Tostring().Trim().Left(8);
                    // For a prefix P this appends PCaption, PSign, PPerc and PAmt, each wrapped in
                    // isnull. The leading comma lets cSchm go straight after TotItmVatAmt in the
                    // select list.
                    cSchm = cSchm + ",isnull(SaleMst." + cCol + "Caption,'') as " + cCol + "Caption,isnull(SaleMst." + cCol + "Sign,'') as " + cCol + "Sign,isnull(SaleMst." + cCol + "Perc,0) as " + cCol + "Perc,isnull(SaleMst." + cCol + "Amt,0) as " + cCol + "Amt";
                }
            }
            DataTable dt = new DataTable();

            // Company fields are inserted as quoted literals, so every row carries the same header
            // values. CompLogo and CompStamp come from subqueries on the company database for
            // gnCompId. SaleDet is left-joined, so header columns repeat on each detail line, and
            // an invoice with no lines still yields one row with null detail values. The SumDet
            // subquery totals pieces, quantity, weight, amount and GstGAmt per SaleId. TGstGAmtL
            // adds load, unload and other charges to that total, rounded to two places: for
            // example, 1000 + 50 + 25 + 0 = 1075. cHsnF and cTaxCalF sit between OtherIGstAmt and
            // SumDet.TotAmt, so their text must keep the select list well formed. Rows are ordered
            // by invoice number, then line serial number.
            string cStr = "Select isnull(SaleMst.SaleId,0) SaleId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'"
                + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo,'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, '" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode," + GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, '" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart,  convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt,'" + SqlText(GlobalVars.gcCompExFileNo) + "' as CompExFileNo,'" + SqlText(GlobalVars.gcCompExIECNo) + "' as CompExIECNo,'" + SqlText(GlobalVars.gcCompExRCMCNo) + "' as CompExRCMCNo,'"
                + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,isnull(UserMst.UserName,'') UserName, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompStamp, isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr,convert(varchar(10),SaleMst.InvDt,3) InvDt, case when isnull(PurcChlnMst.LotNo,'') = '' then isnull(SaleDet.LotNo,'') else isnull(PurcChlnMst.LotNo,'') end LotNo,isnull(PurcChlnMst.ChlNo,0) PurcChlnNo, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') LandMark, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.Pan, '') AccPan,isnull(AccMst.PinCode,'') PinCode, "
                + "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(AccMst.IFSC,'') IFSC,isnull(AccMst.ECCNo,'') EccNo,isnull(AccMst.RegNo,'') RegNo,isnull(AccMst.Range,'') Range, isnull(AccMst.CollRate,'') CollRate,isnull(AccMst.CollAdd,'') CollAdd,isnull(AccMst.Division,'') Division, isnull(AccMst.eMail,'') eMail, isnull(AccMst.CurBal,0) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr, isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAccMst.LandMark,'') DLandMark, isnull(DAreaMst.AreaName,'') DAreaName,isnull(DCityMst.CityName,'') DCityName, isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName, "
                + "isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo,isnull(DAccMst.Pan,'') DAccPan, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(AgentMst.AccName,'') AgentName, case when isnull(SaleMst.TaxType,'') like '%TAX%' then 'TAX' else isnull(SaleMst.TaxType,'') end TaxType, isnull(SaleMst.DueDays,0) DueDays,convert(varchar(10),SaleMst.DueDate,3) DueDate, "
                + "SaleMst.eInvoiceImg as eInvoiceImg, isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo,convert(varchar(10),SaleMst.eInvoiceAckDt,105) eInvoiceAckDt,isnull(SaleMst.eInvoiceIrn,'') eInvoiceIrn, isnull(SaleMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName,isnull(SaleMst.Mode,'') Mode, isnull(SaleMst.RdUrd,'') RdUrd,isnull(SaleMst.LocalOgs,'') LocalOgs,isnull(SaleMst.LrNo,'') LrNo,convert(varchar(10),SaleMst.LrDt,3) LrDt,isnull(SaleMst.TAmt,0) TAmt, isnull(SaleMst.TDiscAmt,0) TDiscAmt,isnull(SaleMst.TGAmt,0) TGAmt, isnull(SaleMst.TVatPerc,0) VatPerc,isnull(SaleMst.TVatAmt,0) Vatamt, isnull(SaleMst.TCessPerc,0) CessPerc,isnull(SaleMst.TCessAmt,0) CessAmt, isnull(SaleMst.STaxPerc,0) STaxPerc,isnull(SaleMst.STaxAmt,0) STaxAmt, isnull(SaleMst.SBCPerc,0) SBCPerc,isnull(SaleMst.SBCAmt,0) SBCAmt, isnull(SaleMst.KKCPerc,0) KKCPerc,isnull(SaleMst.KKCAmt,0) KKCAmt, "
                + "isnull(SaleMst.LoadCharge,0) LoadCharge,isnull(SaleMst.UnLoadCharge,0) UnLoadCharge, isnull(SaleMst.OtherCharge,0) OtherCharge,isnull(SaleMst.AddAmt,0) InsuranceAmt,  isnull(SaleMst.NetAmt,0) NetAmt, isnull(SaleMst.RndOffAmt,0) RndOffAmt, isnull(SaleMst.TCSPer, 0) TCSPer,isnull(SaleMst.TCSAmt, 0) TCSAmt,isnull(SaleMst.FinalAmt, 0) FinalAmt, isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ItemMst.Remarks,'') ItmRemarks,"
                + "isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, isnull(ItemMst.HSNCode,'') PackType,isnull(ItemMst.ExciseCode,'') HsnCode,isnull(UnitMst.UnitName,'') UnitName, isnull(SaleDet.OutChlNo,0) OutNo,convert(varchar(10),SaleDet.OutChlDt,3) OutDt, isnull(PurcChlnMst.ChlNo,0) GridChlNo,convert(varchar(10),PurcChlnMst.SerialDt,3) GridChlDt, isnull(SaleDet.CountBy,0) CountBy,isnull(SaleDet.Days,0) Days, isnull(PurcChlnDet.Vakkal, '') Vakkal,isnull(PurcChlnDet.PartyLot, '') PartyLot, isnull(SaleDet.SrNo,0) SrNo, isnull(SaleDet.Pcs,0) Pcs,isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.Weight,0) Weight, isnull(SaleDet.Rate,0) Rate,isnull(SaleDet.Remarks,'') GridRemarks, isnull(SaleDet.UnitShName,'') RateApp,isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.DiscPer,0) DiscPer, isnull(SaleDet.DiscAmt,0) DiscAmt, "
                + "isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt, isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt, isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt, isnull(SaleDet.GstGAmt,0) GstGAmt, isnull(SaleDet.SGstPer,0) + isnull(SaleDet.CGstPer,0) TotItmGstPerc, "
                + "isnull(SaleDet.SGstAmt,0) + isnull(SaleDet.CGstAmt,0) TotItmGstAmt, isnull(SaleDet.GAmt,0) GAmt,SumDet.TotPcs,SumDet.TotQty,SumDet.TotWeight, isnull(SaleMst.LoadSGstPer,0) LoadSGstPer,isnull(SaleMst.LoadCGstPer,0) LoadCGstPer,isnull(SaleMst.LoadIGstPer,0) LoadIGstPer, isnull(SaleMst.LoadSGstAmt,0) LoadSGstAmt,isnull(SaleMst.LoadCGstAmt,0) LoadCGstAmt,isnull(SaleMst.LoadIGstAmt,0) LoadIGstAmt, isnull(SaleMst.UnLoadSGstPer,0) UnLoadSGstPer,isnull(SaleMst.UnLoadCGstPer,0) UnLoadCGstPer,isnull(SaleMst.UnLoadIGstPer,0) UnLoadIGstPer, isnull(SaleMst.UnLoadSGstAmt,0) UnLoadSGstAmt,isnull(SaleMst.UnLoadCGstAmt,0) UnLoadCGstAmt,isnull(SaleMst.UnLoadIGstAmt,0) UnLoadIGstAmt, isnull(SaleMst.OtherSGstPer,0) OtherSGstPer,isnull(SaleMst.OtherCGstPer,0) OtherCGstPer,isnull(SaleMst.OtherIGstPer,0) OtherIGstPer, isnull(SaleMst.OtherSGstAmt,0) OtherSGstAmt,isnull(SaleMst.OtherCGstAmt,0) OtherCGstAmt,isnull(SaleMst.OtherIGstAmt,0) OtherIGstAmt,"
                + cHsnF
                + cTaxCalF
                + " SumDet.TotAmt,SumDet.TGstGAmt, round( isnull(SumDet.TGstGAmt,0) + isnull(SaleMst.LoadCharge,0) + isnull(SaleMst.UnLoadCharge,0) + isnull(SaleMst.OtherCharge,0),2) TGstGAmtL,  isnull(SaleDet.VatPer,0) + isnull(SaleDet.CessPer,0) TotItmVatPerc, isnull(SaleDet.VatAmt,0) + isnull(SaleDet.CessAmt,0) TotItmVatAmt" + cSchm + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst left Join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleMst.CrtBy left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleDet.PurcChlnDetId left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnDetId = SaleDet.SaleChlnDetId left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId left join " +
                           GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleMst.DAccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId left join " +
                           GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId left join " + "( select SumDet.SaleId," +
                           "isnull(Sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Qty),0) TotQty, " +
                           "isnull(sum(SumDet.Weight),0) TotWeight,isnull(Sum(SumDet.Amt),0) TotAmt,isnull(sum(SumDet.GstGAmt),0) TGstGAmt " +
                           "From " + GlobalVars.gCurDatabase + ".dbo.SaleDet SumDet " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId " +
                           "where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId) " +
                           "SumDet on SumDet.SaleId = SaleMst.SaleId where isnull(SaleMst.InvNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + whr + " And isnull(SaleMst.InvChr,'') = " + BaseClass.v2c(cInvChr, "C") + " And isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SaleMst.TaxType,'') = " + BaseClass.v2c(cTaxType, "C") + " And isnull(SaleMst.BookId,0) = " + nBookId + " order by isnull(SaleMst.InvNo,0),isnull(SaleDet.SrNo,0)";

            // The query text is run into dt. Every column referenced by the Arrcol loop below must
            // already exist in this result, because the loop adds none.
            BaseClass.FillTable(dt, cStr);

            // Groups the rows to get each distinct SaleId. Field<int> needs SaleId to be a
            // non-null int, which the isnull(...,0) in the query provides.
            foreach (var g in dt.AsEnumerable().GroupBy(b => b.Field<int>("SaleId")).Select(g => new { IdFldValue = g.Key }))
            {
                int nID = g.IdFldValue.ToInt32();
                // For each GST column name, a total is taken across the current invoice's lines
                // and stored in that column's "Sum" counterpart on each of those lines.
                foreach (string str in Arrcol)
                {
                    string cStrName = Extension.Tostring(str).Trim();
                    // The filter limits the default view to one invoice. Writes go through the
                    // DataRowView to the underlying rows, and the written "Sum" column is not part
                    // of the filter, so the view does not change while it is being enumerated.
                    dt.DefaultView.RowFilter = "SaleId = " + nID;
                    foreach (DataRowView dr in dt.DefaultView)
                    {
                        // Compute uses its own filter, so the sum covers the whole invoice, not
                        // just the current view row. The same total is computed and stored for
                        // every line. For example, two lines with SGstAmt 9 and 18 both receive 27
                        // in SumSGstAmt.
                        double dsum = dt.Compute("Sum(" + "[" + cStrName + "]" + ") ", "SaleId = " + nID.ToString()).ToDouble();
                        // The target column is the name prefixed with "Sum". If the query did not
                        // return it, this assignment throws.
                        dr["Sum" + cStrName] = dsum;
                    }
                }
            }
            // Clears the filter so callers of dt.DefaultView see every invoice, not only the last
            // one processed.
            dt.DefaultView.RowFilter = "";
            return dt;
        }
    }
}
