/*
 * Builds a sale-invoice detail report: on load it fills six multi-select filter combos from the
 * current company database and defaults the date range to the financial year. On Show, it turns
 * the picks, dates, opening option and status radios into a WHERE clause. It then runs one wide
 * query that joins each invoice header to its item lines and lookup tables. Header-level amounts
 * are repeated on every item row of an invoice, so a pass over the rows keeps them only on the
 * first row of each invoice. The table then goes to the grid with sum rows and title lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public partial class RepSaleBillDet : RepOptions
    {
        //..Filter Ids

        string AccIds = "";
        /// <summary>
        /// Like AccIds, each of these id strings is rebuilt from its combo on every Show click and
        /// stays empty when nothing is picked, which leaves that filter out of the query.
        /// </summary>
        string AcGrpIds = "";
        string AgentIds = "";
        string ItemIds = "";
        string ItemGrpIds = "";
        string BookIds = "";

        /// <summary>
        /// Period bounds, set from the financial year on load and re-parsed from the two date boxes
        /// on each Show, so edits to the text take effect.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

        /// <summary>
        /// Layout only; the combos are filled later in the Load handler, not here.
        /// </summary>
        public RepSaleBillDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FillComboFromXml runs before RepOptionsLoad, so the defaults set in RepOptionsLoad are
        /// the last values written to these controls.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml();
            RepOptionsLoad();
        }

        /// <summary>
        /// Each combo gets a table whose first column is a constant 0 named ColChk, then display
        /// and value members, then the data source. SelectedIndex = -1 leaves nothing picked at
        /// start, so a fresh Show applies no id filters.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Status defaults to All, which adds no status clause in btnShow_Click.
            rboAll.Checked = true;

            DataTable dtCb = new DataTable();
            // Book choices are AccMst accounts whose AccType is SALES BOOK, INCOME or EXPENSE; the
            // picked AccIds later match SaleMst.BookId.
            string sql = " select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') In('SALES BOOK','INCOME','EXPENSE') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtCb, sql); cboBookId.DisplayMember = "BookName"; cboBookId.ValueMember = "BookId"; cboBookId.DataSource = dtCb; cboBookId.SelectedIndex = -1;

            DataTable cbDt = new DataTable();
            // Address joins block, landmark, street and area with single spaces, so an empty part
            // still leaves its spaces behind. The left join keeps accounts that have no area.
            sql = " select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(cbDt, sql); cboAccId.DisplayMember = "AccName"; cboAccId.ValueMember = "AccId"; cboAccId.DataSource = cbDt; cboAccId.SelectedIndex = -1;

            DataTable cbAcGrp = new DataTable();
            sql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(cbAcGrp, sql); cboAcGrpId.DisplayMember = "AcGrpName"; cboAcGrpId.ValueMember = "AcGrpId"; cboAcGrpId.DataSource = cbAcGrp; cboAcGrpId.SelectedIndex = -1;

            DataTable cbAgent = new DataTable();
            // Agents are AccMst rows with AccType 'Agent'; their AccId is matched against
            // SaleMst.AgentId.
            sql = " select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(cbAgent, sql); cboAgentId.DisplayMember = "AgentName"; cboAgentId.ValueMember = "AgentId"; cboAgentId.DataSource = cbAgent; cboAgentId.SelectedIndex = -1;

            DataTable cbItem = new DataTable();
            sql = " select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(cbItem, sql); cboItemId.DisplayMember = "ItemName"; cboItemId.ValueMember = "ItemId"; cboItemId.DataSource = cbItem; cboItemId.SelectedIndex = -1;

            DataTable cbItemGrp = new DataTable();
            sql = " select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(cbItemGrp, sql); cboItemGrpId.DisplayMember = "ItemGrpName"; cboItemGrpId.ValueMember = "ItemGrpId"; cboItemGrpId.DataSource = cbItemGrp; cboItemGrpId.SelectedIndex = -1;

            // Defaults the range to the financial-year bounds held in GlobalVars. The field is
            // filled by round-tripping through the box text, so it holds the same value a later
            // Show reads back.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Builds two conditions: Condition filters the report rows, and ChlnCondition holds only
        /// the date range and goes to GetAdLsFlds. The method then queries, zeroes repeated header
        /// amounts, sets sum and title rows and binds the grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Only SALE and GSAL entries are reported. The clause always starts with WHERE, so
            // every later filter can simply append " And ...".
            string Condition = " where isnull(SaleMst.Entry,'') In('SALE','GSAL')";
            // "where 1 = 1" lets the date clauses below be appended with And even when no other
            // clause exists.
            string ChlnCondition = " where 1 = 1";
            // GetIds output goes straight into an In (...) list, so an empty result must skip the
            // clause, as each filter here does.
            if (AccIds != "") { Condition = Condition + " And AccMst.AccId In (" + AccIds + ")"; }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "") { Condition = Condition + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")"; }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "") { Condition = Condition + " And SaleMst.AgentId In (" + AgentIds + ")"; }

            ItemIds = GetIds(cboItemId);
            // Item and item-group filters test SaleDet-joined columns, so they drop non-matching
            // item lines and invoices with no matching line.
            if (ItemIds != "") { Condition = Condition + " And ItemMst.ItemId in (" + ItemIds + ")"; }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "") { Condition = Condition + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")"; }

            BookIds = GetIds(cboBookId);
            if (BookIds != "") { Condition = Condition + " And SaleMst.BookId In (" + BookIds + ")"; }

            // Dates restrict rows only when both years exceed 1911; otherwise neither condition
            // gets a date clause and every date is reported.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Opening checked, rows whose SaleMst.Code is 'OPEN' are kept whatever their
                // date, but only in Condition; ChlnCondition still gets the plain range.
                if (chkOpening.Checked == true)
                {
                    // The OR is bracketed so it binds inside the date test and does not bypass the
                    // Entry, id and status filters before and after it.
                    Condition = Condition + " And (( convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ") or isnull(SaleMst.Code,'') = 'OPEN')";
                    ChlnCondition = ChlnCondition + " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
                else
                {
                    Condition = Condition + " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                    ChlnCondition = ChlnCondition + " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
            }


            // Close keeps Status 'C'; Pending keeps anything else, and isnull makes a NULL status
            // count as pending. All adds nothing.
            if (rboClose.Checked == true) { Condition += " And isnull(SaleMst.Status,'') = 'C'"; }
            if (rboPending.Checked == true) { Condition += " And isnull(SaleMst.Status,'') <> 'C'"; }

            // Each returned array supplies a SaleMst column name in [0] and a display caption in
            // [1]; these add extra columns to the query, zeroing, and sum rows below.
            List<string[]> lstMst = BaseClass.GetAdLsFlds("SaleMst", ChlnCondition);

            string MstFlds = ""; string MstFlds1 = "";
            foreach (String[] L1 in lstMst)
            {
                // Each extra column is rounded to 0 decimals and aliased by its trimmed caption.
                // The trailing comma is needed because the text is spliced into the select list
                // before the Remarks column.
                MstFlds = MstFlds + " Round( isnull(SaleMst." + L1[0] + ",0),0) as [" + L1[1].Tostring().Trim() + "],";
                MstFlds1 = MstFlds1 + "isnull(SaleMst." + L1[0] + ",0),";
            }


            // One row per SaleDet line, with header values repeated on each. SaleDetSum gives the
            // invoice's total item amount as ItemGAmt. Days counts from InvDt to the To date, so
            // an invoice 10 days before TDate gives 10. MonthName numbers April as 1 and March as
            // 12 (January gives "10-January"). The ORDER BY SaleId is what the grouping loop below
            // relies on.
            string sql1 = "Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, SaleMst.InvDt InvDate, ltrim(convert(nvarChar(20), SaleMst.InvNo)) + case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr, '')) else '' end InvNoChr, " +
                 " isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName, " +
                 " isnull(AccMst.NewGstNo,'') NewGstNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, " +
                 " isnull(CityMst.CityName,'') CityName,isnull(StateMst.StateName,'') StateName, isnull(AccMst.Pan,'') Pan,isnull(AccMst.AdharNo,'') AdharNo, " +
                 " isnull(ItemMst.HSNCode,'') Type,isnull(ItemMst.ExciseCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode, isnull(CommodityMst.CommodityName,'') CommodityName,isnull(ItemMst.UQC,'') UQC, " +
                 " isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(PurcChlnMst.ChlNo,0) ChlNo,PurcChlnMst.ChlDt,isnull(PurcChlnMst.LotNo,'') LotNo, " +
                 " isnull(PurcChlnDet.Pcs,'') Packing, isnull(SaleChlnMst.ChlNo,0) OutNo,SaleChlnMst.ChlDt OutDt, " +
                 " isnull(SaleDet.Pcs,0) Pcs, isnull(SaleDet.Qty,0) Qty, isnull(SaleDet.Weight,0) Weight,isnull(SaleDet.CountBy,0) CountBy,Round(isnull(SaleDet.Rate,0),2) Rate, " +
                 " isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.IGstPer,0) IGstPer, " +
                 " isnull(SaleDet.SGstAmt,0) SGstAmt,isnull(SaleDet.CGstAmt,0) CGstAmt,isnull(SaleDet.IGstAmt,0) IGstAmt, " +
                 " isnull(SaleDet.GAmt,0) GAmt,isnull(SaleDet.GstGAmt,0) GstGAmt, isnull(SaleDet.UnitType,'') UnitType,isnull(SaleDet.UnitName,'') RateApp,isnull(SaleDet.UnitShName,'') UnitShName," +
                 " isnull(SaleDet.Amt,0) Amt,  isnull(SaleDetSum.ItemGAmt,0) ItemGAmt, isnull(SaleMst.AddAmt,0) AddAmt,isnull(SaleMst.LessAmt,0) LessAmt, " +
                 " isnull(SaleMst.LoadCharge,0) LoadCharge,isnull(SaleMst.UnLoadCharge,0) UnLoadCharge,isnull(SaleMst.OtherCharge,0) OtherCharge, " +
                 " isnull(SaleMst.TVatPerc,0) VatPerc,isnull(SaleMst.TVatAmt,0) VatAmt,isnull(SaleMst.TCessperc,0) CessPerc,isnull(SaleMst.TCessAmt,0) CessAmt, " +
                 " isnull(SaleMst.STaxPerc,0) STaxPerc,isnull(SaleMst.STaxAmt,0) STaxAmt,isnull(SaleMst.SBCPerc,0) SBCPerc,isnull(SaleMst.SBCAmt,0) SBCAmt, " +
                 " isnull(SaleMst.KKCPerc,0) KKCPerc,isnull(SaleMst.KKCAmt,0) KKCAmt, isnull(SaleMst.TSGstAmt,0) + isnull(SaleMst.TCGstAmt,0) + isnull(SaleMst.TIGstAmt,0) TGstAmt, " +
                 " isnull(SaleMst.TGAmt,0) TGAmt,isnull(SaleMst.NetAmt,0) NetAmt, " +
                 " isnull(SaleMst.SGst0Amt,0) SGst0Amt,isnull(SaleMst.SGst5Amt,0) SGst5Amt,isnull(SaleMst.SGst12Amt,0) SGst12Amt, " +
                 " isnull(SaleMst.SGst18Amt,0) SGst18Amt,isnull(SaleMst.SGst28Amt,0) SGst28Amt, " +
                 " isnull(SaleMst.CGst0Amt,0) CGst0Amt,isnull(SaleMst.CGst5Amt,0) CGst5Amt,isnull(SaleMst.CGst12Amt,0) CGst12Amt, " +
                 " isnull(SaleMst.CGst18Amt,0) CGst18Amt,isnull(SaleMst.CGst28Amt,0) CGst28Amt, " +
                 " isnull(SaleMst.IGst0Amt,0) IGst0Amt,isnull(SaleMst.IGst5Amt,0) IGst5Amt,isnull(SaleMst.IGst12Amt,0) IGst12Amt, " +
                 " isnull(SaleMst.IGst18Amt,0) IGst18Amt,isnull(SaleMst.IGst28Amt,0) IGst28Amt, " +
                 " isnull(SaleMst.CurrencyRate,0) CurrencyRate,isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, " +
                 " isnull(SaleMst.TCSPer,0) TCSPer,isnull(SaleMst.TCSAmt,0) TCSAmt,isnull(SaleMst.FinalAmt,0) FinalAmt, " +
                 " isnull(SaleMst.LrNo,'') LrNo,convert(varchar(10),SaleMst.LrDt,3) LrDt," + MstFlds +
                 " isnull(SaleMst.Remarks,'') Remark,isnull(TransportMst.TransportName,'') Transport, " +
                 " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, " +
                 " datediff(d,SaleMst.InvDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days, convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then (Month(SaleMst.InvDt) - 3) else (Month(SaleMst.InvDt) + 9) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName, isnull(SaleMst.SaleId,0) SaleId " +
                 " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                 " left join ( select isnull(SaleDet.SaleId,0) SaleId,isnull(sum(SaleDet.Amt),0) ItemGAmt " +
                 "            from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleId,0) ) as SaleDetSum " +
                 "            On SaleDetSum.SaleId = SaleMst.SaleId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleDet.PurcChlnDetId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnDetId = SaleDet.SaleChlnDetId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId" +
                 "                                                        And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId" +
                 Condition + " order by isnull(SaleMst.SaleId,0)";

            // Whatever rows the filters leave, possibly none, are loaded before GetCustomFields
            // works on the same table.
            DataTable dtProduction = new DataTable(); BaseClass.FillTable(dtProduction, sql1);
            GetCustomFields(dtProduction);
            int Cnt;
            Int32 SrNo = 0;
            Int32 SaleId;


            // Walks the rows one invoice at a time. Because the query sorts by SaleId, all rows of
            // an invoice are adjacent; if that order changed, an invoice could split into several
            // runs and its header amounts would be kept more than once.
            Cnt = dtProduction.Rows.Count;
            // No increment here: the inner while advances i, and the outer loop resumes at the
            // first row of the next invoice.
            for (int i = 0; i < Cnt; )
            {
                SaleId = dtProduction.Rows[i]["SaleId"].ToInt32();
                SrNo = 0;
                // The i < Cnt test is checked first, so the last row ends the inner loop without
                // indexing past the table.
                while (i < Cnt && SaleId == dtProduction.Rows[i]["SaleId"].ToInt32())
                {
                    // SrNo is 0 only on the first row of each invoice, which keeps the header
                    // amounts. Later rows get them set to 0, so column sums count each invoice
                    // once. Example: an invoice with three item lines and NetAmt 1000 shows 1000,
                    // 0, 0 and sums to 1000, not 3000. Line-level fields such as Qty, Rate and Amt
                    // are left alone.
                    if (SrNo > 0)
                    {
                        // Chained assignment sets all four cells to 0. ItemGAmt is cleared as
                        // well, since it is an invoice total repeated on every line.
                        dtProduction.Rows[i]["AddAmt"] = dtProduction.Rows[i]["ItemGAmt"] = dtProduction.Rows[i]["LessAmt"] = dtProduction.Rows[i]["TGstAmt"] = 0;
                        dtProduction.Rows[i]["LoadCharge"] = dtProduction.Rows[i]["UnLoadCharge"] = dtProduction.Rows[i]["OtherCharge"] = 0;
                        dtProduction.Rows[i]["VatPerc"] = dtProduction.Rows[i]["VatAmt"] = dtProduction.Rows[i]["CessPerc"] = 0;
                        dtProduction.Rows[i]["CessAmt"] = dtProduction.Rows[i]["STaxPerc"] = dtProduction.Rows[i]["STaxAmt"] = 0;
                        dtProduction.Rows[i]["SBCPerc"] = dtProduction.Rows[i]["SBCAmt"] = dtProduction.Rows[i]["KKCPerc"] = 0;
                        dtProduction.Rows[i]["KKCAmt"] = dtProduction.Rows[i]["NetAmt"] = dtProduction.Rows[i]["CurrencyRate"] = dtProduction.Rows[i]["CurrencyAmt"] = 0;

                        // Each slab column is written only if the table has a column by that name,
                        // so a missing one is skipped instead of failing the write.
                        if (dtProduction.Columns["SGst0Amt"] != null) { dtProduction.Rows[i]["SGst0Amt"] = 0; }
                        if (dtProduction.Columns["SGst5Amt"] != null) { dtProduction.Rows[i]["SGst5Amt"] = 0; }
                        if (dtProduction.Columns["SGst12Amt"] != null) { dtProduction.Rows[i]["SGst12Amt"] = 0; }
                        if (dtProduction.Columns["SGst18Amt"] != null) { dtProduction.Rows[i]["SGst18Amt"] = 0; }
                        if (dtProduction.Columns["SGst28Amt"] != null) { dtProduction.Rows[i]["SGst28Amt"] = 0; }

                        if (dtProduction.Columns["CGst0Amt"] != null) { dtProduction.Rows[i]["CGst0Amt"] = 0; }
                        if (dtProduction.Columns["CGst5Amt"] != null) { dtProduction.Rows[i]["CGst5Amt"] = 0; }
                        if (dtProduction.Columns["CGst12Amt"] != null) { dtProduction.Rows[i]["CGst12Amt"] = 0; }
                        if (dtProduction.Columns["CGst18Amt"] != null) { dtProduction.Rows[i]["CGst18Amt"] = 0; }
                        if (dtProduction.Columns["CGst28Amt"] != null) { dtProduction.Rows[i]["CGst28Amt"] = 0; }

                        if (dtProduction.Columns["IGst0Amt"] != null) { dtProduction.Rows[i]["IGst0Amt"] = 0; }
                        if (dtProduction.Columns["IGst5Amt"] != null) { dtProduction.Rows[i]["IGst5Amt"] = 0; }
                        if (dtProduction.Columns["IGst12Amt"] != null) { dtProduction.Rows[i]["IGst12Amt"] = 0; }
                        if (dtProduction.Columns["IGst18Amt"] != null) { dtProduction.Rows[i]["IGst18Amt"] = 0; }
                        if (dtProduction.Columns["IGst28Amt"] != null) { dtProduction.Rows[i]["IGst28Amt"] = 0; }

                        if (dtProduction.Columns["TGAmt"] != null) { dtProduction.Rows[i]["TGAmt"] = 0; }
                        if (dtProduction.Columns["FinalAmt"] != null) { dtProduction.Rows[i]["FinalAmt"] = 0; }
                        if (dtProduction.Columns["TcsPer"] != null) { dtProduction.Rows[i]["TcsPer"] = 0; }
                        if (dtProduction.Columns["TcsAmt"] != null) { dtProduction.Rows[i]["TcsAmt"] = 0; }
                        // Extra header columns from GetAdLsFlds are cleared on the same rule,
                        // using the same trimmed caption that named them in the query.
                        foreach (String[] L1 in lstMst) { dtProduction.Rows[i][L1[1].Tostring().Trim()] = 0; }

                    }
                    // An invoice with no item lines still has its one left-joined row; it is the
                    // first row, so it keeps its values.
                    i += 1;
                    SrNo += 1;
                }
            }


            // The grid view is ordered by invoice number after zeroing, so that pass had to finish
            // in SaleId order first.
            dtProduction.DefaultView.Sort = "InvNo";
            SumRowGroupColorName = "LightBlue";
            // Each entry is {column, aggregate, format}; one is added for each amount column the
            // query returns, and the extra GetAdLsFlds columns follow.
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            // Rate is averaged rather than summed, because a sum of rates has no meaning.
            SumRowFieldNames.Add(new string[] { "Rate", "Avg", "0.00" });

            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "ItemGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCSAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CurrencyAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "LoadCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "UnLoadCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OtherCharge", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "STaxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SBCAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "KKCAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "SGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst28Amt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "CGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst28Amt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "IGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst28Amt", "Sum", "0.00" });

            foreach (String[] L1 in lstMst) { SumRowFieldNames.Add(new string[] { L1[1].Tostring().Trim(), "Sum", "0.00" }); }

            // The company name, address and period text become title lines; the period wording
            // comes from FDate and TDate as last parsed.
            string RepTitle1 = GlobalVars.gcCompName.ToUpper();
            string RepTitle2 = GlobalVars.gcCompAdd1.Tostring();
            string RepTitle3 = "Sale Invoice For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();

            // Each title row is {text, font, size, colour, an empty entry, style}.
            TitleRows.Add(new string[] { RepTitle1, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { RepTitle2, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { RepTitle3, "Arial New", "10", "DarkGreen", "", "" });
            // ResetGroupBy gets the table by ref before any layout is applied or data bound.
            ResetGroupBy(ref dtProduction);
            // Layout is applied with true before binding and with false after it; this order is
            // kept on every Show.
            SetGridLayoutFromXMLString(true);

            // Binding the DefaultView rather than the table makes the grid show the InvNo sort set
            // above.
            gridControl1.SetDataBinding(dtProduction.DefaultView, string.Empty);
            gridControl1.Title = GlobalVars.gcCompName + "\n" + GlobalVars.gcCompAdd1 + "\nSale Invoice For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();
            SetGridLayoutFromXMLString(false);
            // The grand-total row is set last, once data and layout are both in place.
            SetGrandTotalRow();
        }
    }
}
