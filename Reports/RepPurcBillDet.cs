/*
 * Shows a purchase invoice detail report in an inherited report grid form. On Load, the filter
 * combos are filled from the database and the date boxes default to the financial year. On Show,
 * the ticked ids, the dates, the opening flag and the status choice become SQL conditions for one
 * joined query over invoice headers and their detail lines. The rows come back ordered by invoice,
 * so a loop can clear the invoice-level amounts on every line after an invoice's first, and the
 * sum rows then count each header once. Sum rows, title rows and the saved grid layout are then
 * set through inherited members, around binding the table's view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Xceed.Grid;
using Xceed.Grid.Panels;
using Xceed.Grid.Collections;
using Xceed.Grid.Reporting;
using Xceed.UI;
using Liabrary;
namespace Reports
{
    /// <summary>
    /// Purchase invoice detail report. It shows one row per item line, and the invoice totals
    /// appear only once per invoice.
    /// </summary>
    public class RepPurcBillDet : Liabrary.RepOptions
    {
        /// <summary>
        /// Bounds of the reporting period. They are parsed from the date boxes at load and again on
        /// each Show. TDate also anchors the Days column, which counts days from each invoice date
        /// to this date.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

        /// <summary>
        /// Each of these id fields holds the string GetIds returned for one combo, placed inside a
        /// SQL In list. They are rebuilt on every Show, and an empty string means that combo adds
        /// no condition.
        /// </summary>
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string ItemIds = "";
        string ItemGrpIds = "";
        string BookIds = "";
        /// <summary>
        /// The designer registers the filter controls with this container, so Dispose can release
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioCheckBox chkOpening;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioMultiCombo cboItemId;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel7;

        /// <summary>
        /// The constructor only builds the controls. The database reads wait for the Load event,
        /// which InitializeComponent wires to frmGridLedger_Load.
        /// </summary>
        public RepPurcBillDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combo settings saved in XML are applied before the combos are filled from the
        /// database.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Fills each multi-select combo with a ColChk column set to 0, so every entry starts
        /// unticked. SelectedIndex is set to -1 so that nothing is preselected.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the starting status choice, so a Show with no other change adds no status
            // condition.
            rboAll.Checked = true;

            // Each combo gets its own DataTable as its data source, so ticking an entry in one
            // combo does not touch the rows behind another.
            DataTable dtbl = new DataTable();

            // Only accounts of the purchase-related types listed here are offered as books.
            string SqlStr = " select 0 as ColChk," +
                            " isnull(AccMst.AccName,'') BookName," +
                            " isnull(AccMst.AccId,0) BookId" +
                            " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " where isnull(AccMst.AccType,'') in ('PROCESS', 'PURCHASE BOOK','INCOME','EXPENSE') order by isnull(AccMst.AccName,'')";
            // The isnull wrappers turn a missing name into an empty string and a missing id into
            // 0, so no entry carries a null.
            BaseClass.FillTable(dtbl, SqlStr);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses the
            // named columns from the start.
            cboBookId.DataSource = dtbl;
            cboBookId.SelectedIndex = -1;

            DataTable dtbl1 = new DataTable();
            // The address is joined with spaces, and a missing part becomes an empty string, so
            // gaps can show as runs of spaces. For example, an account with only a street gives
            // two spaces, the street, then one space. The left join keeps accounts that have no
            // area.
            SqlStr = " select 0 as ColChk,isnull(AccMst.AccName,'') AccName," +
                        " isnull(AccMst.BlockNo,'') + ' ' + " +
                        " isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                        " + ' ' + isnull( AreaMst.AreaName,'') as Address, " +
                        " isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        " order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dtbl1, SqlStr);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtbl1;
            // With SelectedIndex at -1, no account shows as current until the user picks one.
            cboAccId.SelectedIndex = -1;

            DataTable dtbl2 = new DataTable();
            // Account groups are listed without any type condition, so every group in AcGrpMst is
            // offered.
            SqlStr = " Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                     " isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst" +
                     " order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtbl2, SqlStr);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtbl2;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtbl3 = new DataTable();
            // Agents are accounts whose AccType is 'Agent'.
            SqlStr = " select 0 as ColChk," +
                     " isnull(AccMst.AccName,'') AgentName," +
                     " isnull(AccMst.AccId,0) AgentId" +
                     " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl3, SqlStr);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtbl3;
            cboAgentId.SelectedIndex = -1;

            DataTable dtbl4 = new DataTable();
            // Items are listed in full, not narrowed by the item group combo, so the two item
            // filters are ticked independently and combine with And on Show.
            SqlStr = " select 0 as ColChk," +
                     " isnull(ItemMst.ItemName,'') ItemName," +
                     " isnull(ItemMst.ItemId,0) ItemId" +
                     " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                     " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtbl4, SqlStr);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtbl4;
            cboItemId.SelectedIndex = -1;

            DataTable dtbl5 = new DataTable();
            // The item group ids match ItemMst.ItemGrpId, which the item group filter tests on
            // Show.
            SqlStr = " select 0 as ColChk," +
                     " isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                     " isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId" +
                     " from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                     " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dtbl5, SqlStr);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dtbl5;
            cboItemGrpId.SelectedIndex = -1;

            // The date range defaults to the current financial year. FDate and TDate are read back
            // from the text, so they match what the user sees.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Builds the report. It collects the filters, runs one query with a row per invoice detail
        /// line, keeps the invoice-level amounts only on each invoice's first line, and then binds
        /// the grid with its sum rows and titles.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are parsed again here, so edits made to the boxes after load are used in
            // the query, the Days column and the heading.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // GetIds builds the In list from this combo. The value is placed directly into the SQL
            // text below.
            AccIds = GetIds(cboAccId);
            // "where 1 = 1" lets every optional condition start with " And", whether or not any
            // other filter was applied.
            string Filter1 = " where 1 = 1";
            // Filter2 starts from the same neutral clause but only ever receives a date range.
            string Filter2 = " where 1 = 1";

            // An empty id list means nothing was ticked in that combo, and the filter is then left
            // out rather than matching nothing.
            if (AccIds != "")
            {
                // AccMst is joined on PurcMst.AccId, so this keeps invoices whose party is one of
                // the ticked accounts.
                Filter1 = Filter1 + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                // The group test goes through the party account's AcGrpId, not through the book or
                // the agent.
                Filter1 = Filter1 + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Agents are tested on the invoice header, so all lines of a matching invoice stay
                // in.
                Filter1 = Filter1 + " And PurcMst.AgentId In (" + AgentIds + ")";
            }

            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                // The item and item group filters act on the joined detail lines. Invoices whose
                // lines all fail the filter drop out, and partly matching invoices show only the
                // matching lines.
                Filter1 = Filter1 + " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                // The group is read from the item joined to each detail line. Together with an
                // item filter, a line must match both.
                Filter1 = Filter1 + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                // BookId is another AccMst row joined as BookMst, so book and party filters apply
                // to different accounts.
                Filter1 = Filter1 + " And PurcMst.BookId In (" + BookIds + ")";
            }

            // A year of 1911 or earlier is treated as no usable date, and then no date condition
            // is added at all.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With opening entries, rows coded 'OPEN' are let in whatever their invoice date.
                if (chkOpening.Checked == true)
                {
                    // Converting InvDt to date drops any time part, so an invoice at any time on
                    // the To date still falls inside between. The outer parentheses keep the OPEN
                    // alternative tied to the date test only, so every other And filter still
                    // applies to opening rows.
                    Filter1 = Filter1 + " And (( convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ") or isnull(PurcMst.Code,'') = 'OPEN')";
                    // Filter2 gets only the plain range here, so opening rows outside the period
                    // never change which extra fields are fetched.
                    Filter2 = Filter2 + " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
                else
                {
                    // Without the opening option, OPEN rows pass only when their invoice date
                    // falls inside the range.
                    Filter1 = Filter1 + " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    Filter2 = Filter2 + " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }

            // Status 'C' marks a closed invoice. Pending means anything other than 'C', including
            // a null status. When All is chosen, no status condition is added.
            if (rboClose.Checked == true)
            {
                // Comparing isnull(Status,'') makes a null status equal to an empty string, so it
                // never counts as closed.
                Filter1 = Filter1 + " And isnull(PurcMst.Status,'') = 'C'";
            }


            if (rboPending.Checked == true)
            {
                Filter1 = Filter1 + " And isnull(PurcMst.Status,'') <> 'C'";
            }

            // Filter2 holds only the date range. It never includes the opening clause or the
            // account, item or status filters, so the extra field list depends on the period
            // alone.
            List<String[]> dynadfld = BaseClass.GetAdLsFlds("PurcMst", Filter2);
            // Each entry is used as a pair: index 0 is the PurcMst column name, and index 1 is the
            // alias shown in the grid and used later for zeroing and sums.
            string adfld = "";
            string adfld1 = "";
            // The fragments are appended in the order the list returns them, which sets the order
            // of the extra columns in the grid.
            foreach (String[] adfield in dynadfld)
            {
                // Each extra header field is rounded to whole units and aliased by its display
                // name. The trailing comma relies on the fixed SGst0Amt column that follows in the
                // select list.
                adfld = adfld + " Round( isnull(PurcMst." + adfield[0] + ",0),0) as [" + adfield[1].Tostring().Trim() + "],";
                adfld1 = adfld1 + "isnull(PurcMst." + adfield[0] + ",0),";
            }

            // The header columns repeat on every PurcDet line. ItemGAmt is the invoice's total
            // item amount from the grouped subquery, so it also repeats until the loop below
            // zeroes it. Days counts from the invoice date to the To date. MonthName numbers
            // months from April. For example, April gives "1-April" and March gives "12-March", so
            // the month names sort in financial-year order.
            string SqlStr = "Select isnull(PurcMst.InvNo,0) InvNo, PurcMst.InvDt InvDate, isnull(PurcMst.SerialNo,0) SerialNo,isnull(PurcMst.SerialChr,'') SerialChr,PurcMst.SerialDt SerialDt, ltrim(convert(varchar(15),isnull(PurcMst.SerialNo,0))) + isnull(PurcMst.SerialChr,'') as SrNoChr, isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName,isnull(AccMst.NewGstNo,'') NewGstNo, isnull(CityMst.CityName,'') CityName,isnull(StateMst.StateName,'') StateName, isnull(AccMst.Pan,'') Pan,isnull(AccMst.AdharNo,'') AdharNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HSNCode,'') Type,isnull(ItemMst.ExciseCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode, isnull(CommodityMst.CommodityName,'') CommodityName,isnull(ItemMst.UQC,'') UQC, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(PurcDet.Pcs,0) Pcs, isnull(PurcMst.CurrencyRate,0) CurrencyRate,isnull(PurcMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, isnull(PurcMst.TCSPer,0) TCSPer,isnull(PurcMst.TCSAmt,0) TCSAmt,isnull(PurcMst.FinalAmt,0) FinalAmt, isnull(PurcDet.Qty,0) Qty, isnull(PurcDet.Weight,0) Weight,Round(isnull(PurcDet.Rate,0),2) Rate, isnull(PurcDet.UnitType,'') UnitType,isnull(PurcDet.UnitName,'') RateApp,isnull(PurcDet.UnitShName,'') UnitShName,isnull(PurcDet.Amt,0) Amt,isnull(PurcDetSum.ItemGAmt,0) ItemGAmt, isnull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.CGstPer,0) CGstPer,isnull(PurcDet.IGstPer,0) IGstPer, isnull(PurcDet.SGstAmt,0) SGstAmt,isnull(PurcDet.CGstAmt,0) CGstAmt,isnull(PurcDet.IGstAmt,0) IGstAmt, isnull(PurcDet.GAmt,0) GAmt,isnull(PurcDet.GstGAmt,0) GstGAmt, isnull(PurcMst.LrNo,'') LrNo,convert(varchar(10),LrDt,3) LrDt, isnull(PurcMst.TGAmt,0) TGAmt,isnull(PurcMst.AddAmt,0) AddAmt,isnull(PurcMst.LessAmt,0) LessAmt, isnull(PurcMst.TDiscAmt,0) DiscAmt,isnull(PurcMst.VatavAmt,0) VatavAmt, isnull(PurcMst.ClaimAmt,0) ClaimAmt,isnull(PurcMst.NetAmt,0) BillAmt, isnull(PurcMst.TdsPer,0) TdsPer,isnull(PurcMst.TdsAmt,0) TdsAmt,isnull(PurcMst.PaybleAmt,0) PaybleAmt, isnull(PurcMst.TSGstAmt,0) + isnull(PurcMst.TCGstAmt,0) + isnull(PurcMst.TIGstAmt,0) TGstAmt," + adfld + " isnull(PurcMst.SGst0Amt,0) SGst0Amt,isnull(PurcMst.SGst5Amt,0) SGst5Amt,isnull(PurcMst.SGst12Amt,0) SGst12Amt, isnull(PurcMst.SGst18Amt,0) SGst18Amt,isnull(PurcMst.SGst28Amt,0) SGst28Amt, isnull(PurcMst.CGst0Amt,0) CGst0Amt,isnull(PurcMst.CGst5Amt,0) CGst5Amt,isnull(PurcMst.CGst12Amt,0) CGst12Amt, isnull(PurcMst.CGst18Amt,0) CGst18Amt,isnull(PurcMst.CGst28Amt,0) CGst28Amt, isnull(PurcMst.IGst0Amt,0) IGst0Amt,isnull(PurcMst.IGst5Amt,0) IGst5Amt,isnull(PurcMst.IGst12Amt,0) IGst12Amt, isnull(PurcMst.IGst18Amt,0) IGst18Amt,isnull(PurcMst.IGst28Amt,0) IGst28Amt, isnull(PurcMst.Remarks,'') Remark, isnull(TransportMst.TransportName,'') Transport, " +
                            " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, datediff(d,PurcMst.InvDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then (Month(PurcMst.InvDt) - 3) else (Month(PurcMst.InvDt) + 9) end ) + '-' + DateName(month,PurcMst.InvDt) as MonthName, isnull(PurcMst.PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId " +
                            " left join ( select isnull(PurcDet.PurcId,0) PurcId,isnull(sum(PurcDet.Amt),0) ItemGAmt " +
                            "            from " + GlobalVars.gCurDatabase + ".dbo.PurcDet group by isnull(PurcDet.PurcId,0) ) as PurcDetSum " +
                            "            On PurcDetSum.PurcId = PurcMst.PurcId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcMst.CurrencyId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " +

                            " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId " +
                            "                                                       And AdjBillMst.Entry = PurcMst.Entry And AdjBillMst.Code = PurcMst.Code " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = PurcMst.TransportId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcDet.ItemId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId" + Filter1 +
                            " order by isnull(PurcMst.PurcId,0)";

            // PurcDet is left joined, so an invoice with no detail lines still gives one row, with
            // empty item names and zero quantities. It is then its invoice's first and only line
            // and keeps its totals.
            DataTable dtbl = new DataTable();
            BaseClass.FillTable(dtbl, SqlStr);
            // This runs on the raw rows before the zeroing loop, so it sees the header amounts
            // still repeated on every line.
            GetCustomFields(dtbl);

            // The loop below changes values but never adds or removes rows, so this count holds
            // for the whole pass.
            int rcount = dtbl.Rows.Count;
            // Rows come back ordered by PurcId, so each invoice's detail lines are contiguous. The
            // outer loop does not advance i itself; the inner while consumes one whole invoice run
            // per pass. For example, PurcIds 7,7,7,9 give one pass over rows 0 to 2 and another
            // over row 3.
            for (int i = 0; i < rcount; )
            {
                // The invoice totals stay on whichever matching line comes first. So when the item
                // filter is used, the sums still count each invoice header once.
                int PurcId = dtbl.Rows[i]["PurcId"].ToInt32();
                // renum is the position of the current row within its invoice run, and it restarts
                // at 0 for each new PurcId.
                int renum = 0;
                // i < rcount is tested first, so the last run ends without indexing past the
                // table.
                while (i < rcount && PurcId == dtbl.Rows[i]["PurcId"].ToInt32())
                {
                    // Only the first line of an invoice keeps the invoice-level amounts. Header
                    // columns repeat on every joined detail line, so without zeroing them, a
                    // three-line invoice with BillAmt 1000 would add 3000 to the grid sums.
                    if (renum > 0)
                    {
                        // The chained assignment sets all four columns to 0. ItemGAmt is cleared
                        // while the per-line Amt stays. For example, an invoice with lines of 300
                        // and 700 keeps ItemGAmt 1000 on its first line only, and the ItemGAmt sum
                        // then counts that invoice's item total once.
                        dtbl.Rows[i]["TGAmt"] = dtbl.Rows[i]["LessAmt"] = dtbl.Rows[i]["AddAmt"] = dtbl.Rows[i]["ItemGAmt"] = 0;

                        // BillAmt is the invoice's NetAmt and PaybleAmt its payable figure, both
                        // header values repeated on every line before this.
                        dtbl.Rows[i]["DiscAmt"] = dtbl.Rows[i]["VatavAmt"] = dtbl.Rows[i]["ClaimAmt"] = dtbl.Rows[i]["BillAmt"] = dtbl.Rows[i]["TdsAmt"] = dtbl.Rows[i]["PaybleAmt"] = 0;
                        dtbl.Rows[i]["FinalAmt"] = 0;
                        dtbl.Rows[i]["CurrencyAmt"] = 0;

                        // The select list names these TCSPer and TCSAmt. DataTable column lookup
                        // falls back to a case-insensitive match, so these names still find those
                        // columns. The percentage is cleared too, so later lines show blank header
                        // figures throughout.
                        dtbl.Rows[i]["TcsPer"] = 0;
                        dtbl.Rows[i]["TcsAmt"] = 0;

                        // These are header totals split by rate. The per-line SGstAmt, CGstAmt and
                        // IGstAmt columns are left alone, because each line owns its own tax.
                        dtbl.Rows[i]["SGst0Amt"] = 0;
                        dtbl.Rows[i]["SGst5Amt"] = 0;
                        dtbl.Rows[i]["SGst12Amt"] = 0;
                        dtbl.Rows[i]["SGst18Amt"] = 0;
                        dtbl.Rows[i]["SGst28Amt"] = 0;

                        dtbl.Rows[i]["CGst0Amt"] = 0;
                        dtbl.Rows[i]["CGst5Amt"] = 0;
                        dtbl.Rows[i]["CGst12Amt"] = 0;
                        dtbl.Rows[i]["CGst18Amt"] = 0;
                        dtbl.Rows[i]["CGst28Amt"] = 0;

                        dtbl.Rows[i]["IGst0Amt"] = 0;
                        dtbl.Rows[i]["IGst5Amt"] = 0;
                        dtbl.Rows[i]["IGst12Amt"] = 0;
                        dtbl.Rows[i]["IGst18Amt"] = 0;
                        dtbl.Rows[i]["IGst28Amt"] = 0;


                        // The extra header columns come from GetAdLsFlds, so they must be zeroed
                        // by the same alias used in the select list. The loop at line 218 and this
                        // loop must trim the name in the same way.
                        foreach (String[] adfield in dynadfld)
                        {
                            dtbl.Rows[i][adfield[1].Tostring().Trim()] = 0;
                        }
                    }

                    // Both counters move together, so the next row of the same invoice has renum
                    // above 0 and is zeroed.
                    i++;
                    renum++;
                }
            }

            // The sort applies only to the view bound to the grid. The zeroing above has already
            // run in PurcId order, so the first line of each invoice is still the one that keeps
            // the totals.
            dtbl.DefaultView.Sort = "SerialNo";

            // Each SumRowFieldNames entry gives a column name, an aggregate and a number format,
            // here two decimals. Columns not listed, such as the percentages, get no total.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            // Rate is averaged instead of summed, because adding per-line rates gives no
            // meaningful figure.
            SumRowFieldNames.Add(new string[] { "Rate", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            // This total depends on the zeroing loop. Without the loop, an invoice with three
            // lines would add its item total three times.
            SumRowFieldNames.Add(new string[] { "ItemGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            // The sum entry uses the select-list casing TCSAmt, the same column the loop cleared
            // as TcsAmt.
            SumRowFieldNames.Add(new string[] { "TCSAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatavAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ClaimAmt", "Sum", "0.00" });
            // Like the other header amounts, BillAmt sums to one figure per invoice because only
            // first lines keep a value.
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TdsAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PaybleAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CurrencyAmt", "Sum", "0.00" });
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

            // The extra header fields are summed just like the fixed totals. This relies on the
            // zeroing in the loop above to avoid counting them more than once.
            foreach (String[] adfield in dynadfld)
            {
                SumRowFieldNames.Add(new string[] { adfield[1].Tostring().Trim(), "Sum", "0.00" });
            }

            // The company name is uppercased for the first title row. The address is used as
            // stored.
            string CompName = GlobalVars.gcCompName.ToUpper();
            string CompAdd = GlobalVars.gcCompAdd1.Tostring();

            // The heading shows the dates parsed on this Show, in the short date format of the
            // current culture.
            string Heading = "Purchase Invoice For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();

            // Each title entry gives text, font name, size, colour name, an empty fifth slot and a
            // style, added top to bottom.
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { Heading, "Arial New", "10", "DarkGreen", "", "" });

            // Grouping must be reset before the layout is applied and the data is bound. The
            // layout is applied once before binding and again after, so the columns created by
            // binding also pick up the saved settings.
            ResetGroupBy(ref dtbl, null);
            SetGridLayoutFromXMLString(true);
            // The view is bound instead of the table, so the SerialNo sort set above decides the
            // display order.
            gridControl1.SetDataBinding(dtbl.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            // The grand total is set after binding and after the layout is reapplied, so it is
            // built on the final columns and sum settings.
            SetGrandTotalRow();
        }
#region Designer Code
        /// <summary>
        /// Releases the container that holds the designer controls when disposing is true, then
        /// lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls and places them in the top panel of the inherited split
        /// container. It styles the inherited grid, sets tab order, and wires the Show button and
        /// the Load event. Init and layout calls are suspended around these changes and resumed at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.AutoExpand;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.AutoExpand;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.AutoExpand;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.AutoExpand;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Vertical;
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 421);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 120;
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 8;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 11;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 9;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 10;
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 46);
            this.cboStyle.Size = new System.Drawing.Size(191, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 12;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Minimum;
            this.dataRowTemplate1.Height = 22;
            // 
            // groupByRow1
            // 
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 13;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(979, 74);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 11;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(919, 74);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 10;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(873, 74);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 9;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(684, 69);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 83;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Local;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(400, 37);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(277, 24);
            this.cboAcGrpId.TabIndex = 5;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Local;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(400, 65);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(277, 24);
            this.cboAgentId.TabIndex = 6;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(338, 42);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 157;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(354, 71);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 156;
            this.zalverioLabel3.Text = "Agent";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Local;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(77, 65);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(242, 24);
            this.cboAccId.TabIndex = 3;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Local;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(77, 37);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(242, 24);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(38, 42);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 155;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(23, 70);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 154;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(167, 11);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(21, 13);
            this.zalverioLabel1.TabIndex = 153;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(77, 7);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(87, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(191, 7);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(87, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(8, 9);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel2.TabIndex = 152;
            this.zalverioLabel2.Text = "From Date";
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Local;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(400, 92);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(277, 24);
            this.cboItemGrpId.TabIndex = 7;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.Local;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(77, 92);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(242, 24);
            this.cboItemId.TabIndex = 4;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(336, 98);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(59, 13);
            this.zalverioLabel8.TabIndex = 161;
            this.zalverioLabel8.Text = "Item Grp";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(3, 98);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel7.TabIndex = 160;
            this.zalverioLabel7.Text = "Item Name";
            // 
            // RepPurcBillDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepPurcBillDet";
            this.Text = "Purchase Invoice Detail";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.ResumeLayout(false);

        }
#endregion
    }
}
