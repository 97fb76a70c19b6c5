/*
 * Produces a provisional outstanding grid for stock taken in on inward challans, charged by
 * contract type. On load, RepOptionsLoad binds nine multi-select filter combos to master-table
 * lists and defaults the two date boxes to the financial year. Each Show click re-reads the dates
 * and turns every combo with checked items into an In (...) clause of one Filters string. It
 * appends that string to each of four UNION ALL branches and loads the result into a DataTable.
 * OutDays, CountBy and Amount are then filled per row in memory, before RepOptions members add
 * totals, titles and grouping and bind the grid.
 */
using System;
using System.Data;
using Liabrary;
using Reports;
using Xceed.Grid;

namespace Reports
{
    /// <summary>
    /// Provisional outstanding report. It combines four queries covering dispatched and held stock,
    /// then prices each row by its contract.
    /// </summary>
    public class RepProvOut : RepOptions
    { 
        #region Constructors & Variable Declarations
        /// <summary>
        /// FDate and TDate are set on load and again on every Show click.
        /// </summary>
        DateTime FDate;
        /// <summary>
        /// Besides bounding the inward challan date, TDate becomes AsDt for held stock, ends the
        /// Full Month span for monthly rows, and appears in the report's period heading.
        /// </summary>
        DateTime TDate;
        /// <summary>
        /// Container handed to each Zalverio control's constructor in InitializeComponent;
        /// Dispose(true) disposes it before the base form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read only inside the per-row loop of btnShow_Click, for rows whose contract name
        /// contains MONTHLY. It moves the end of the span and so changes OutDays; CountBy and
        /// Amount change too only when a name contains both DAILY and MONTHLY, because the DAILY
        /// check runs first and takes OutDays as its count.
        /// </summary>
        private Liabrary.ZalverioCheckBox chkFullMonth;
        /// <summary>
        /// Each multi-combo is read by GetIds on Show. Account, group, area and city ids are
        /// matched against the AccMst row of the inward challan's party, and item and item group
        /// ids against ItemMst joined on the inward detail's item.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboChamberId;
        private Liabrary.ZalverioMultiCombo cboAcGrpId;
        private Liabrary.ZalverioMultiCombo cboCityId;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboAreaId;
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioMaskTextBox txtAsOnDate;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Masked as 00/00/0000. Its text is parsed with the ToDateTime extension at load and again
        /// on every Show click, so the parsed value, not the raw text, decides whether the date
        /// clause is added.
        /// </summary>
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        /// <summary>
        /// Comma lists of checked ids from the last Show click. Each one is used only when not
        /// empty.
        /// </summary>
        string AccIds = "";
        /// <summary>
        /// The lists are kept between clicks, but each click recomputes all nine before building
        /// Filters, so a value from an earlier click never reaches the query.
        /// </summary>
        string AcGrpIds = "";
        string AgentIds = "";
        string ItemIds = "";
        string ItemGrpIds = "";
        string BookIds = "";
        string AreaIds = "";
        string CityIds = "";
        string ChamberIds = "";

        /// <summary>
        /// Only builds the controls; the master-table queries run later, from the Load handler.
        /// </summary>
        public RepProvOut()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// The combos are filled only after FillComboFromXml.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // RepOptionsLoad runs after this call, so the DataSource bindings and SelectedIndex =
            // -1 resets it makes are the last ones applied to the nine combos during load.
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        #endregion

        #region Function Methods

        /// <summary>
        /// Fills each filter combo from its master table, ordered by name. Each list query returns
        /// a ColChk column, a name column and an id column.
        /// </summary>
        private void RepOptionsLoad()
        {
            // A separate DataTable per combo (dt to dt8) keeps each list on its own rows. The
            // local names go out of scope, but each table stays referenced through its combo's
            // DataSource.
            System.Data.DataTable dt = new System.Data.DataTable();
            // Only accounts typed 'PURCHASE BOOK' appear as books. Null names and ids become ''
            // and 0.
            string qry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            // FillTable fills the passed table in place, which is why dt is created first and only
            // then bound.
            Liabrary.BaseClass.FillTable(dt, qry);
            // DisplayMember and ValueMember are set before DataSource, so the combo binds once
            // with the right columns. BookName is what the user sees and BookId is the value
            // behind each entry.
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            // SelectedIndex -1 leaves the combo empty, so the first report has no filter on that
            // field.
            cboBookId.SelectedIndex = -1;

            // The left join on AreaMst keeps accounts that have no matching area row. They are
            // still listed, and their Address simply lacks the area part.
            System.Data.DataTable dt1 = new System.Data.DataTable();
            // The Address column joins block, landmark, street and area with spaces. Nulls become
            // '' so the whole text never turns null.
            qry = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') " +
                        "+ ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address," +
                        "isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId  " +
                        " where isnull(AccMst.AccType,'') In ( 'SALES','PURCHASE') order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(dt1, qry);
            // Only AccName and AccId are named as members; the Address column stays in the bound
            // table as an extra column.
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt1;
            cboAccId.SelectedIndex = -1;

            // Unlike the account lists, groups have no type condition, so every AcGrpMst row is
            // offered.
            System.Data.DataTable dt2 = new System.Data.DataTable();
            qry = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            Liabrary.BaseClass.FillTable(dt2, qry);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dt2;
            cboAcGrpId.SelectedIndex = -1;

            // Agent ids are AccMst ids, and on Show they are compared with PurcChlnMst.AgentId,
            // not with any AccMst column of the report query.
            System.Data.DataTable dt3 = new System.Data.DataTable();
            // Agents are accounts with AccType 'Agent'.
            qry = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(dt3, qry);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt3;
            cboAgentId.SelectedIndex = -1;

            // Every item is listed. On Show the ids are matched against ItemMst joined through
            // PurcChlnDet.ItemId.
            System.Data.DataTable dt4 = new System.Data.DataTable();
            qry = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName," +
                        "isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                        " order by isnull(ItemMst.ItemName,'')";
            Liabrary.BaseClass.FillTable(dt4, qry);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dt4;
            cboItemId.SelectedIndex = -1;

            // Group ids are compared with ItemMst.ItemGrpId, so checking a group keeps every row
            // whose inward item belongs to it.
            System.Data.DataTable dt5 = new System.Data.DataTable();
            qry = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                        "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                        " order by isnull(ItemGrpMst.ItemGrpName,'')";
            Liabrary.BaseClass.FillTable(dt5, qry);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dt5;
            cboItemGrpId.SelectedIndex = -1;

            // Chamber ids are matched against PurcChlnDet.ChamberId, the chamber recorded on the
            // inward detail line.
            System.Data.DataTable dt6 = new System.Data.DataTable();
            qry = "select 0 as ColChk,isnull(ChamberMst.ChamberName,'') ChamberName," +
                        "isnull(ChamberMst.ChamberId,0) ChamberId from " + GlobalVars.gCurDatabase + ".dbo.ChamberMst " +
                        " order by isnull(ChamberMst.ChamberName,'')";
            Liabrary.BaseClass.FillTable(dt6, qry);
            cboChamberId.DisplayMember = "ChamberName";
            cboChamberId.ValueMember = "ChamberId";
            cboChamberId.DataSource = dt6;
            cboChamberId.SelectedIndex = -1;

            // Area and city ids later filter AccMst.AreaId and AccMst.CityId, the party's own
            // master fields, not the AreaMst join used for the Address text above.
            System.Data.DataTable dt7 = new System.Data.DataTable();
            qry = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName," +
                        "isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                        " order by isnull(AreaMst.AreaName,'')";
            Liabrary.BaseClass.FillTable(dt7, qry);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dt7;
            cboAreaId.SelectedIndex = -1;

            System.Data.DataTable dt8 = new System.Data.DataTable();
            qry = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName," +
                        "isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                        " order by isnull(CityMst.CityName,'')";
            Liabrary.BaseClass.FillTable(dt8, qry);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt8;
            cboCityId.SelectedIndex = -1;

            // The default range is the financial year. FDate and TDate are taken back from the
            // text so they hold the displayed value.
            this.txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            this.FDate = this.txtFDate.Text.ToDateTime();
            this.txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            this.TDate = this.txtTDate.Text.ToDateTime();
        }

        #endregion

        #region Button Events
        /// <summary>
        /// Builds the shared filter, runs the four-branch union, computes the charge for each row,
        /// then binds the grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are re-read from the text boxes on every click, so edits made after load
            // take effect.
            this.FDate = this.txtFDate.Text.ToDateTime();
            this.TDate = this.txtTDate.Text.ToDateTime();
            // GetIds output is pasted straight into an SQL In (...) list, so it has to be a
            // comma-separated list of numeric ids. The empty string is the only value that skips
            // the clause.
            AccIds = GetIds(this.cboAccId);
            // "where 1 = 1" lets every optional filter start with " And". The same Filters string
            // goes into all four union branches.
            string Filters = " where 1 = 1";
            // An empty id list from GetIds adds no clause, so a combo with nothing checked means
            // no limit on that field.
            if (AccIds != "")
            {
                // AccMst is joined on PurcChlnMst.AccId in every branch, so this is the inward
                // challan's party. For example, with accounts 5 and 7 and item 12 checked, Filters
                // becomes " where 1 = 1 And AccMst.AccId In (5,7) And ItemMst.ItemId in (12)", and
                // that same text opens each branch's where clause.
                Filters = Filters + " And AccMst.AccId In (" + AccIds + ")";
            }

            // Clauses are added in a fixed order: account, group, agent, item, item group, book,
            // area, chamber, city. Because all of them are joined with And, the order does not
            // change which rows match.
            AcGrpIds = GetIds(this.cboAcGrpId);
            if (AcGrpIds != "")
            {
                // Group, area and city all test the same AccMst row, so checking several of them
                // keeps only accounts that match every checked field at once.
                Filters = Filters + " And AccMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(this.cboAgentId);
            if (AgentIds != "")
            {
                // Agent, book and chamber filter on the inward challan, not on the sale challan.
                Filters = Filters + " And PurcChlnMst.AgentId In (" + AgentIds + ")";
            }

            ItemIds = GetIds(this.cboItemId);
            if (ItemIds != "")
            {
                // ItemMst is joined on PurcChlnDet.ItemId in every branch, so the item filter
                // tests the inward line's item, even in cases 1 and 2 whose ItemId column comes
                // from SaleChlnDet.
                Filters = Filters + " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            ItemGrpIds = GetIds(this.cboItemGrpId);
            if (ItemGrpIds != "")
            {
                Filters = Filters + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            BookIds = GetIds(this.cboBookId);
            if (BookIds != "")
            {
                // The book list offers only accounts typed 'PURCHASE BOOK', so the ids that reach
                // this clause are AccMst ids compared with the inward challan's BookId.
                Filters = Filters + " And PurcChlnMst.BookId In (" + BookIds + ")";
            }

            AreaIds = GetIds(this.cboAreaId);
            if (AreaIds != "")
            {
                Filters = Filters + " And AccMst.AreaId In (" + AreaIds + ")";
            }

            ChamberIds = GetIds(this.cboChamberId);
            if (ChamberIds != "")
            {
                Filters = Filters + " And PurcChlnDet.ChamberId In (" + ChamberIds + ")";
            }

            CityIds = GetIds(this.cboCityId);
            if (CityIds != "")
            {
                Filters = Filters + " And AccMst.CityId In (" + CityIds + ")";
            }

            // The date clause is added only when both dates have a year above 1911. Otherwise the
            // report covers all dates.
            if (this.FDate.Year > 1911 && this.TDate.Year > 1911)
            {
                // Only the inward challan date (PurcChlnMst.ChlDt) is bounded. Dispatch dates and
                // the held-stock end date are not range-checked.
                Filters = Filters + " And convert(date,PurcChlnMst.ChlDt,106) between " +
                        Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D");
            }

            // AsDt is the end date for stock still held (cases 3 and 4). It is taken from To Date,
            // not from txtAsOnDate.
            DateTime AsDt = this.TDate;
            //------Balance Case-1----
            string qry = "";
            // Case 1 covers sale challan lines from lots whose whole inward quantity has gone out
            // (TotQty <= SaleQty), where the lot has no SaleMst bill and the challan year is above
            // 1911. Qty is the full dispatched quantity of the line.
            qry = " Select isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName," +
                        "isnull(SaleChlnDet.Qty,0) Qty, isnull(SaleChlnDet.Weight,0) Weight," +
                        "isnull(ContractMst.ContractName,'') ContractName, isnull(ContractMst.Days,0) ContractDays," +
                        "PurcChlnMst.SerialDt,SaleChlnMst.ChlDt, 0 OutDays, isnull(SaleChlnDet.Rate,0) Rate,0 CountBy,0 Amount, " +
                        "isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId,isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId, " +
                        "isnull(SaleChlnDet.ItemId,0) ItemId,isnull(SaleChlnDet.RateApp,'') RateApp,isnull(SaleChlnDet.Pcs,0) Pcs, " +
                        "isnull(PurcChlnDet.ItemDetId,0) ItemDetId,isnull(PurcChlnDet.UnitId,0) UnitId, " +
                        "isnull(PurcChlnDet.UnitName,'') UnitName,isnull(PurcChlnDet.UnitShName,'') UnitShName," +
                        "isnull(PurcChlnDet.UnitType,'') UnitType " +

                        "from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.PurcChlnId = PurcChlnMst.PurcChlnId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId " +
                        "left join ( select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId," +
                        "            isnull(sum(PurcChlnDet.Qty),0) TotQty " +
                        "            from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                        "            left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                        "            group by isnull(PurcChlnMst.PurcChlnId,0) ) as SumPurcMst on SumPurcMst.PurcChlnId = PurcChlnMst.PurcChlnId " +
                        "left join ( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId,isnull(sum(SaleChlnDet.Qty),0) SaleQty " +
                        "            from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                        "            left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                        "            group by isnull(PurcChlnDet.PurcChlnId,0) ) as LotSaleMst on LotSaleMst.PurcChlnId = PurcChlnMst.PurcChlnId";
            // StopAutoBill = 'Y' removes a lot from all four branches, so such lots never appear
            // here. Filters is appended as the first condition of every branch; the tables it
            // names (AccMst, PurcChlnMst, PurcChlnDet, ItemMst) have to stay joined in each
            // branch, or the union fails whenever that filter is used.
            qry = qry + Filters + " And isnull(PurcChlnMst.StopAutoBill,'') <> 'Y' And isnull(SaleMst.PurcChlnId,0) = 0 And isnull(SumPurcMst.TotQty,0) <= isnull(LotSaleMst.SaleQty,0) And Year(SaleChlnMst.ChlDt) > 1911";

            // Union All keeps duplicate rows, and each branch must keep the same column list,
            // order and types as the first.
            qry = qry + " Union All " +

            //------Balance Case-2----
            " Select isnull(AccMst.AccName,'') AccName,isnull(ItemMst.ItemName,'') ItemName," +
                        "( isnull(SaleChlnDet.Qty,0) - isnull(SaleDet.BillQty,0) ) Qty, isnull(SaleChlnDet.Weight,0) Weight," +
                        "isnull(ContractMst.ContractName,'') ContractName, isnull(ContractMst.Days,0) ContractDays," +
                        "PurcChlnMst.SerialDt,SaleChlnMst.ChlDt, 0 OutDays, isnull(SaleChlnDet.Rate,0) Rate,0 CountBy,0 Amount, " +
                        "isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId,isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId, " +
                        "isnull(SaleChlnDet.ItemId,0) ItemId,isnull(SaleChlnDet.RateApp,'') RateApp,isnull(SaleChlnDet.Pcs,0) Pcs, " +
                        "isnull(PurcChlnDet.ItemDetId,0) ItemDetId,isnull(PurcChlnDet.UnitId,0) UnitId, " +
                        "isnull(PurcChlnDet.UnitName,'') UnitName,isnull(PurcChlnDet.UnitShName,'') UnitShName," +
                        "isnull(PurcChlnDet.UnitType,'') UnitType " +

                        "from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                        "left join ( select isnull(SaleDet.SaleChlnDetId,0) SaleChlnDetId,isnull(sum(SaleDet.Qty),0) BillQty  " +
                        "            from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleChlnDetId,0)) as SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                        "left join ( select isnull(SumSaleDet.PurcChlnDetId,0) PurcChlnDetId,isnull(sum(SumSaleDet.Qty),0) SumQty  " +
                        "            from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet SumSaleDet group by isnull(SumSaleDet.PurcChlnDetId,0)) as SumDet on SumDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId";
            // Case 2 is for contracts other than 'Monthly'. It returns a sale challan line when
            // its inward detail still has stock left, or when the line is only partly billed. Qty
            // is the unbilled remainder, for example 50 dispatched minus 30 billed gives 20.
            qry = qry + Filters + " And isnull(PurcChlnMst.StopAutoBill,'') <> 'Y' And isnull(ContractMst.ContractName,'') <> 'Monthly' " +
                        "And ( isnull(purcChlnDet.Qty,0) > isnull(SumDet.SumQty,0) " +
                        "      or ( isnull(SaleDet.BillQty,0) > 0 And isnull(SaleChlnDet.Qty,0) > isnull(SaleDet.BillQty,0)) )";

            // Case 3 is monthly stock still held. Qty is inward minus everything dispatched, and
            // ChlDt is fixed to AsDt, so the charge runs up to the To date. SerialDt moves to the
            // latest SaleMst invoice date of the lot when one exists with a year above 1911, so a
            // period is not charged twice.
            qry = qry + " Union All " +

            //------Balance Case-3----
            " Select isnull(AccMst.AccName,'') AccName,isnull(ItemMst.ItemName,'') ItemName," +
                        "( isnull(PurcChlnDet.Qty,0) - isnull(OutMst.OutQty,0) ) Qty, isnull(PurcChlnDet.Weight,0) Weight," +
                        "isnull(ContractMst.ContractName,'') ContractName, isnull(ContractMst.Days,0) ContractDays, case when Year(SaleMst.BillDt) > 1911 then SaleMst.BillDt else PurcChlnMst.SerialDt end SerialDt, " +
                        "convert(date,'" + AsDt.ToString() + "',103) ChlDt, 0 OutDays, isnull(PurcChlnDet.Rate,0) Rate,0 CountBy,0 Amount, " +
                        "isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId,0 SaleChlnDetId, " +
                        "isnull(PurcChlnDet.ItemId,0) ItemId,isnull(PurcChlnDet.RateApp,'') RateApp,isnull(PurcChlnDet.Pcs,0) Pcs, " +
                        "isnull(PurcChlnDet.ItemDetId,0) ItemDetId,isnull(PurcChlnDet.UnitId,0) UnitId, " +
                        "isnull(PurcChlnDet.UnitName,'') UnitName,isnull(PurcChlnDet.UnitShName,'') UnitShName," +
                        "isnull(PurcChlnDet.UnitType,'') UnitType " +

                        "from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId " +
                        "left join ( select isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId,isnull(sum(SaleChlnDet.Qty),0) OutQty " +
                        "            from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                        "            left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                        "            group by isnull(PurcChlnDet.PurcChlnDetId,0) ) as OutMst on OutMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                        "left join ( select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId, max(SaleMst.InvDt) BillDt from " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                        "            left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = SaleMst.PurcChlnId " +
                        "            group by isnull(PurcChlnMst.PurcChlnId,0) ) as SaleMst on SaleMst.PurcChlnId = PurcChlnMst.PurcChlnId ";
            // Only monthly details with a positive remaining quantity get in; a fully dispatched
            // detail yields no held-stock row.
            qry = qry + Filters + " And isnull(ContractMst.ContractName,'') = 'Monthly' And (isnull(PurcChlnDet.Qty,0) - isnull(OutMst.OutQty,0)) > 0 And isnull(PurcChlnMst.StopAutoBill,'') <> 'Y'";

            // Case 4 is monthly quantity dispatched but not billed (no SaleDet row) from details
            // that still hold stock. Each row runs from the last bill date, or the inward date, to
            // the dispatch date. A dispatch with a year of 1911 or below is measured to AsDt
            // instead.
            qry = qry + " Union All " +

            //------Balance Case-4----
            " Select isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName," +
                        "isnull(OutMst.OutQty,0) Qty, isnull(PurcChlnDet.Weight,0) Weight," +
                        "isnull(ContractMst.ContractName,'') ContractName, isnull(ContractMst.Days,0) ContractDays, case when Year(SaleMst.BillDt) > 1911 then SaleMst.BillDt else PurcChlnMst.SerialDt end SerialDt, " +
                        "SumMst.ChlDt, 0 OutDays, isnull(PurcChlnDet.Rate,0) Rate,0 CountBy,0 Amount, " +
                        "isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId,OutMst.SaleChlnDetId, " +
                        "isnull(PurcChlnDet.ItemId,0) ItemId,isnull(PurcChlnDet.RateApp,'') RateApp,isnull(PurcChlnDet.Pcs,0) Pcs, " +
                        "isnull(PurcChlnDet.ItemDetId,0) ItemDetId,isnull(PurcChlnDet.UnitId,0) UnitId, " +
                        "isnull(PurcChlnDet.UnitName,'') UnitName,isnull(PurcChlnDet.UnitShName,'') UnitShName," +
                        "isnull(PurcChlnDet.UnitType,'') UnitType " +

                        "from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId " +
                        "left join ( select isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId,isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId," +
                        "            case when Year(SaleChlnMst.ChlDt) > 1911 then SaleChlnMst.ChlDt else convert(date,'" + AsDt.ToString() + "',103) end ChlDt " +
                        "            from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                        "            left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                        "            left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                        "            group by isnull(PurcChlnDet.PurcChlnDetId,0),isnull(SaleChlnDet.SaleChlnDetId,0),SaleChlnMst.ChlDt ) as SumMst on SumMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                        "left join ( select isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId,isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId,isnull(SaleChlnDet.Qty,0) OutQty " +
                        "            from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                        "            left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                        "            left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId " +
                        "            where isnull(SaleDet.SaleChlnDetId,0) = 0 ) as OutMst on OutMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId And OutMst.SaleChlnDetId = SumMst.SaleChlnDetId " +
                        "left join ( select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId, max(SaleMst.InvDt) BillDt from " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                        "            left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = SaleMst.PurcChlnId " +
                        "            group by isnull(PurcChlnMst.PurcChlnId,0) ) as SaleMst on SaleMst.PurcChlnId = PurcChlnMst.PurcChlnId ";
            // OutQty > 0 keeps out details that have no unbilled dispatch. Details already emptied
            // are left to cases 1 and 2.
            qry = qry + Filters + " And isnull(ContractMst.ContractName,'') = 'Monthly' And (isnull(PurcChlnDet.Qty,0) - isnull(OutMst.OutQty,0)) > 0 And isnull(OutMst.OutQty,0) > 0 And isnull(PurcChlnMst.StopAutoBill,'') <> 'Y'";

            // All four branches land in one table. SQL Server takes column names from the first
            // branch, so those aliases are the names read by the loop, by GetCustomFields and by
            // SumRowFieldNames.
            System.Data.DataTable dt = new System.Data.DataTable();
            // One round trip runs the whole union. Nothing is cached, so each Show click queries
            // the database again.
            Liabrary.BaseClass.FillTable(dt, qry);

            // Rows are changed in place. The query sends 0 in OutDays, CountBy and Amount, and
            // this loop replaces those values before anything else reads the table.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // The default span runs from SerialDt to ChlDt. For held stock, ChlDt is the To
                // date set in the query.
                Liabrary.BaseClass.DateTimeSpan dtM = Liabrary.BaseClass.DateTimeSpan.CompareDates(Liabrary.Extension.ToDateTime(dr["SerialDt"]), Liabrary.Extension.ToDateTime(dr["ChlDt"]));
                // With Full Month ticked, a monthly row's span runs to the To date instead of its
                // dispatch date. This changes OutDays only; the monthly CountBy below still uses
                // ChlDt.
                if (Liabrary.Extension.Tostring(dr["ContractName"]).Trim().ToUpper().Contains("MONTHLY") && chkFullMonth.Checked)
                {
                    // Example: SerialDt 1 April, a dispatch on 10 May and a To date of 30 June.
                    // With Full Month ticked the span runs from 1 April to 30 June; without it,
                    // from 1 April to 10 May.
                    dtM = Liabrary.BaseClass.DateTimeSpan.CompareDates(Liabrary.Extension.ToDateTime(dr["SerialDt"]), Liabrary.Extension.ToDateTime(TDate));
                }

                // OutDays shows the day part of the span and also becomes the count for daily
                // contracts.
                int OutDays = dtM.Days;
                dr["OutDays"] = OutDays;

                double CountBy = 0;
                // Contract type is matched by substring after Trim and ToUpper, so a name like
                // "Daily Rent" counts as daily. The checks run in order: DAILY, then MONTHLY, then
                // YEARLY.
                if (Liabrary.Extension.Tostring(dr["ContractName"]).Trim().ToUpper().Contains("DAILY"))
                {
                    // Daily rows are charged per day of OutDays. For example, Qty 10, Rate 2 and
                    // OutDays 15 give CountBy 15 and an Amount of 10 × 2 × 15 = 300.
                    CountBy = OutDays;
                }
                else if (Liabrary.Extension.Tostring(dr["ContractName"]).Trim().ToUpper().Contains("MONTHLY"))
                {
                    // GetAge with "M" is split on single spaces. Parts 0, 2 and 4 are read as
                    // numbers and parts 1 and 3 are skipped, so the returned text must keep that
                    // word layout.
                    string[] outMonthyear = Liabrary.BaseClass.GetAge(Liabrary.Extension.ToDateTime(dr["SerialDt"]), Liabrary.Extension.ToDateTime(dr["ChlDt"]), "M").Split(' ');
                    // Example: part 0 = 1 and part 2 = 2 give 1 × 12 + 2 = 14 months, before the
                    // part-month step below.
                    int imonth = Liabrary.Extension.ToInt32(outMonthyear[0]) * 12 + Liabrary.Extension.ToInt32(outMonthyear[2]);
                    // Any non-zero value in part 4 adds one month, so a part-month is billed in
                    // full. For example, parts 2 = 3 and 4 = 5 give 4 months.
                    if (Liabrary.Extension.ToInt32(outMonthyear[4]) > 0) imonth++;
                    CountBy = imonth;
                }
                else if (Liabrary.Extension.Tostring(dr["ContractName"]).Trim().ToUpper().Contains("YEARLY"))
                {
                    // Yearly contracts read part 0 as whole years and add one when part 2 or part
                    // 4 is non-zero. For example, 1, 0, 12 gives 2 years.
                    string[] outMonthyear = Liabrary.BaseClass.GetAge(Liabrary.Extension.ToDateTime(dr["SerialDt"]), Liabrary.Extension.ToDateTime(dr["ChlDt"]), "M").Split(' ');
                    // Yearly rows also call GetAge with "M", so they rely on the same five-part
                    // layout; part 0 is the count of whole years.
                    int iYear = Liabrary.Extension.ToInt32(outMonthyear[0]);
                    // Example: parts 0 = 2, 2 = 0 and 4 = 0 give exactly 2 years with no round-up.
                    if (Liabrary.Extension.ToInt32(outMonthyear[2]) > 0 || Liabrary.Extension.ToInt32(outMonthyear[4]) > 0) iYear++;
                    CountBy = iYear;
                }

                // Every row is charged for at least one unit. This covers a same-day dispatch, an
                // unknown contract name and a zero span.
                if (CountBy == 0) CountBy = 1;

                // CountBy is written back so the grid shows the count that was multiplied into
                // Amount.
                dr["CountBy"] = CountBy;
                // The amount is Qty times Rate times CountBy, rounded to 2 decimals. For example,
                // 10 × 2.5 × 4 = 100.00. Weight is not part of the charge.
                dr["Amount"] = Math.Round(Liabrary.Extension.ToDouble(dr["Qty"]) * (Liabrary.Extension.ToDouble(dr["Rate"]) * CountBy), 2);
            }

            // Computed OutDays, CountBy and Amount must be filled in before the table reaches the
            // base class and the grid.
            base.GetCustomFields(dt);
            //Create new section for Grid Total
            SumRowGroupColorName = "LightBlue";
            // Pcs and Amount are summed and Rate is averaged in the total rows. These names must
            // match the query's column aliases.
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            // The third element of each entry is the number format. Pcs and Amount totals show
            // three decimals and the Rate average shows two.
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Rate", "Avg", "0.00" });

            // The title rows use the name, font, size, color, blank and style order expected by
            // TitleRows.
            string Title = GlobalVars.gcCompName.ToUpper();
            string Address1 = GlobalVars.gcCompAdd1.Tostring();
            // The heading is built from FDate and TDate whether or not the date clause was added,
            // because it does not repeat the year test above.
            string Second = "Provisional Outstanding For the Period " + this.FDate.ToShortDateString() + " And " + this.TDate.ToShortDateString();
            // Three title rows are added: the company name, the address line and the period text,
            // from the largest font to the smallest.
            TitleRows.Add(new string[] { Title, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { Address1, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { Second, "Arial New", "10", "DarkGreen", "", "" });

            //Grouping
            base.ResetGroupBy(ref dt);

            //Get Report layout from String
            base.SetGridLayoutFromXMLString(true);

            //Fill data to Grid
            this.gridControl1.SetDataBinding(dt.DefaultView, string.Empty);

            //Restore Report layout from String
            base.SetGridLayoutFromXMLString(false);

            //Generate Grand Total
            base.SetGrandTotalRow();
        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, which is the explicit Dispose
            // path, and only if the designer container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal always runs, even when components is null or disposing is false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It creates the Zalverio controls with the components container, places
        /// them in splitContainer1.Panel1, and wires btnShow.Click and the form's Load event to the
        /// handlers above. BeginInit and SuspendLayout at the start pair with EndInit and
        /// ResumeLayout at the end, so layout is computed once. Tab order runs From, To, AsOnDate,
        /// book, account, item, group, area, city, agent, chamber and item group (0 to 11), then
        /// Show, Settings, Save Settings, Preview, Excel and Help (12 to 17).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.chkFullMonth = new Liabrary.ZalverioCheckBox(this.components);
            this.cboChamberId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtAsOnDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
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
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Auto;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Auto;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Auto;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Auto;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 421);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboChamberId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.txtAsOnDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.chkFullMonth);
            this.splitContainer1.SplitterDistance = 120;
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 12;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 15;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 13;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 14;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 50);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 46);
            this.cboStyle.Size = new System.Drawing.Size(191, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 16;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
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
            this.btnHelp.TabIndex = 17;
            // 
            // chkFullMonth
            // 
            this.chkFullMonth.AutoSize = true;
            this.chkFullMonth.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFullMonth.Location = new System.Drawing.Point(684, 68);
            this.chkFullMonth.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkFullMonth.Name = "chkFullMonth";
            this.chkFullMonth.Size = new System.Drawing.Size(95, 20);
            this.chkFullMonth.TabIndex = 76;
            this.chkFullMonth.Text = "Full Month";
            this.chkFullMonth.UseVisualStyleBackColor = true;
            // 
            // cboChamberId
            // 
            this.cboChamberId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChamberId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChamberId.ColsToDisp = 0;
            this.cboChamberId.Database = Liabrary.enumDatabase.Current;
            this.cboChamberId.EntityName = "";
            this.cboChamberId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChamberId.FormattingEnabled = true;
            this.cboChamberId.Location = new System.Drawing.Point(561, 65);
            this.cboChamberId.Name = "cboChamberId";
            this.cboChamberId.Size = new System.Drawing.Size(112, 24);
            this.cboChamberId.TabIndex = 10;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(531, 7);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(142, 24);
            this.cboAcGrpId.TabIndex = 6;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(531, 35);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(142, 24);
            this.cboCityId.TabIndex = 8;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(353, 63);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(142, 24);
            this.cboAgentId.TabIndex = 9;
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(353, 35);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(142, 24);
            this.cboAreaId.TabIndex = 7;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(353, 91);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(140, 24);
            this.cboItemGrpId.TabIndex = 11;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(83, 91);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(201, 24);
            this.cboItemId.TabIndex = 5;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(83, 63);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(201, 24);
            this.cboAccId.TabIndex = 4;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(83, 35);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(201, 24);
            this.cboBookId.TabIndex = 3;
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(289, 9);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(64, 13);
            this.zalverioLabel14.TabIndex = 138;
            this.zalverioLabel14.Text = "AsOnDate";
            // 
            // txtAsOnDate
            // 
            this.txtAsOnDate.CurrentDateTime = true;
            this.txtAsOnDate.DataType = Liabrary.enumDataType.Date;
            this.txtAsOnDate.DisplayFormat = "";
            this.txtAsOnDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAsOnDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAsOnDate.Location = new System.Drawing.Point(355, 5);
            this.txtAsOnDate.Mask = "00/00/0000";
            this.txtAsOnDate.Name = "txtAsOnDate";
            this.txtAsOnDate.Size = new System.Drawing.Size(87, 23);
            this.txtAsOnDate.TabIndex = 2;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(497, 71);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel10.TabIndex = 136;
            this.zalverioLabel10.Text = "Chamber";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(496, 38);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel11.TabIndex = 135;
            this.zalverioLabel11.Text = "City";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(318, 41);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel12.TabIndex = 134;
            this.zalverioLabel12.Text = "Area";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(44, 40);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 133;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(293, 97);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(59, 13);
            this.zalverioLabel8.TabIndex = 132;
            this.zalverioLabel8.Text = "Item Grp";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(10, 97);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel7.TabIndex = 131;
            this.zalverioLabel7.Text = "Item Name";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(471, 10);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 130;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(29, 68);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 129;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(173, 9);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(21, 13);
            this.zalverioLabel1.TabIndex = 128;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(83, 5);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(87, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(312, 69);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 127;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(197, 5);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(87, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(14, 7);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel2.TabIndex = 126;
            this.zalverioLabel2.Text = "From Date";
            // 
            // RepProvOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepProvOut";
            this.Text = "Provisional outstanding Report";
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
