/*
 * Builds an outward detail report over sale challan lines. On load, it fills each filter combo
 * from a master table in GlobalVars.gCurDatabase and seeds the date range from the financial year.
 * On Show, every combo's selected ids become an IN condition on a shared where clause, and one
 * joined query returns a row per SaleChlnDet line. Header-level charges are then kept only on the
 * first line of each challan. Sum rows, title rows and the grid binding are finally set up through
 * members inherited from RepOptions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Xceed.Grid;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Members used here but not declared, such as gridControl1, TitleRows, SumRowFieldNames,
    /// btnShow and splitContainer1, come from RepOptions.
    /// </summary>
    public class RepSaleChlnDet_Outward : RepOptions
    {
        /// <summary>
        /// Seeded from the financial year in RepOptionsLoad and re-read from the text boxes on
        /// every Show. They drive both the SQL date condition and the third title line.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;

        #region Constructor

        public RepSaleChlnDet_Outward()
        {
            InitializeComponent();
        }

        #endregion

        #region FormLoad

        /// <summary>
        /// base.FillComboFromXml(false) runs before RepOptionsLoad, so anything it sets up is
        /// already in place when the combos get their data sources.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            base.FillComboFromXml(false);
            RepOptionsLoad();
        }

        #endregion

        #region Form RepOptionsLoad

        /// <summary>
        /// Each combo gets a table with a ColChk column of 0, a display column and an id column,
        /// and SelectedIndex -1 leaves it with no selection. isnull turns missing names into '' and
        /// missing ids into 0, so no combo row carries a null.
        /// </summary>
        private void RepOptionsLoad()
        {
            // The three radio buttons are created with Visible set to false, and btnShow_Click
            // never reads them.
            rboAll.Checked = true;
            DataTable dt = new DataTable();
            // Only accounts whose AccType is 'SALES BOOK' are offered as books. Their AccId is
            // what the book filter later matches against SaleChlnMst.BookId.
            string strSQLQuery = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " + " where isnull(AccMst.AccType,'') = 'SALES BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt, strSQLQuery);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            cboBookId.SelectedIndex = -1;
            DataTable dt1 = new DataTable();
            // The account list covers both 'SALES' and 'PURCHASE' types. Address joins four parts
            // with single spaces, and a missing part becomes '', so BlockNo "12", a null LandMark,
            // Street "Main" and AreaName "North" give "12  Main North". The left join keeps
            // accounts that have no area.
            strSQLQuery = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId where isnull(AccMst.AccType,'') In ( 'SALES','PURCHASE') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt1, strSQLQuery);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt1;
            cboAccId.SelectedIndex = -1;
            DataTable dt2 = new DataTable();
            strSQLQuery = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dt2, strSQLQuery);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dt2;
            cboAcGrpId.SelectedIndex = -1;
            DataTable dt3 = new DataTable();
            strSQLQuery = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " + " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt3, strSQLQuery);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt3;
            cboAgentId.SelectedIndex = -1;
            DataTable dt4 = new DataTable();
            strSQLQuery = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " + " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dt4, strSQLQuery);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dt4;
            cboItemId.SelectedIndex = -1;
            DataTable dt5 = new DataTable();
            strSQLQuery = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " + " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dt5, strSQLQuery);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dt5;
            cboItemGrpId.SelectedIndex = -1;
            DataTable dt6 = new DataTable();
            strSQLQuery = "select 0 as ColChk,isnull(ChamberMst.ChamberName,'') ChamberName,isnull(ChamberMst.ChamberId,0) ChamberId from " + GlobalVars.gCurDatabase + ".dbo.ChamberMst " + " order by isnull(ChamberMst.ChamberName,'')";
            BaseClass.FillTable(dt6, strSQLQuery);
            cboChamberId.DisplayMember = "ChamberName";
            cboChamberId.ValueMember = "ChamberId";
            cboChamberId.DataSource = dt6;
            cboChamberId.SelectedIndex = -1;
            DataTable dt7 = new DataTable();
            strSQLQuery = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " + " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dt7, strSQLQuery);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dt7;
            cboAreaId.SelectedIndex = -1;
            DataTable dt8 = new DataTable();
            strSQLQuery = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " + " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dt8, strSQLQuery);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt8;
            cboCityId.SelectedIndex = -1;
            DataTable dt9 = new DataTable();
            // Only purchase challans with a non-empty LotNo are listed. The user picks by lot
            // number, but the value passed on is PurcChlnId.
            strSQLQuery = "select 0 as ColChk,isnull(PurcChlnMst.LotNo,'') LotNo,isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " + " where isnull(PurcChlnMst.LotNo,'') <> '' order by isnull(PurcChlnMst.LotNo,'')";
            BaseClass.FillTable(dt9, strSQLQuery);
            cboPurcChlnId.DisplayMember = "LotNo";
            cboPurcChlnId.ValueMember = "PurcChlnId";
            cboPurcChlnId.DataSource = dt9;
            cboPurcChlnId.SelectedIndex = -1;
            // Each date is written as short-date text and parsed back with ToDateTime, so FDate
            // and TDate hold the same value the masked boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        #endregion

        #region Show Click

        /// <summary>
        /// Comma-joined id lists rebuilt from the combos on each Show. An empty string means that
        /// filter is left out of the query.
        /// </summary>
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string ItemIds = "";
        private string ItemGrpIds = "";
        private string BookIds = "";
        private string AreaIds = "";
        private string CityIds = "";
        private string ChamberIds = "";
        private string PurcChlnIds = "";

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are re-read here so edits made after load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // Starting with "where 1 = 1" lets every optional condition be appended uniformly with
            // " And", whether or not an earlier one was added.
            string strSQLQuery = " where 1 = 1";
            if (AccIds != "") strSQLQuery = strSQLQuery + " And AccMst.AccId In (" + AccIds + ")";
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "") strSQLQuery = strSQLQuery + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "") strSQLQuery = strSQLQuery + " And SaleChlnMst.AgentId In (" + AgentIds + ")";
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "") strSQLQuery = strSQLQuery + " And ItemMst.ItemId in (" + ItemIds + ")";
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "") strSQLQuery = strSQLQuery + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            BookIds = GetIds(cboBookId);
            if (BookIds != "") strSQLQuery = strSQLQuery + " And SaleChlnMst.BookId In (" + BookIds + ")";
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "") strSQLQuery = strSQLQuery + " And AccMst.AreaId In (" + AreaIds + ")";
            CityIds = GetIds(cboCityId);
            if (CityIds != "") strSQLQuery = strSQLQuery + " And AccMst.CityId In (" + CityIds + ")";
            ChamberIds = GetIds(cboChamberId);
            if (ChamberIds != "") strSQLQuery = strSQLQuery + " And SaleChlnDet.ChamberId In (" + ChamberIds + ")";
            PurcChlnIds = GetIds(cboPurcChlnId);
            // Sale detail rows point at purchase detail lines, not purchase challans. The subquery
            // therefore first expands the chosen PurcChlnIds into their PurcChlnDetIds.
            if (PurcChlnIds != "") strSQLQuery = strSQLQuery + " And SaleChlnDet.PurcChlnDetId In ( select isnull(PurcChlnDetId,0) From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet where isnull(PurcChlnId,0) In (" + PurcChlnIds + ") )";
            // If either date has a year of 1911 or earlier, no date condition is added at all, and
            // rows of every date are returned.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // convert(date, …) drops the time part, so a challan at any hour of TDate still
                // falls inside BETWEEN. With Include Opening, rows whose Code is 'OPEN' pass
                // whatever their date. The OR is wrapped in brackets so it cannot bypass the other
                // And filters.
                if (chkIncludeOp.Checked)
                    strSQLQuery = strSQLQuery + " And (( convert(date," + "SaleChlnMst.ChlDt" + ",106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ") or isnull(" + "SaleChlnMst.Code" + ",'') = 'OPEN')";
                else
                    strSQLQuery = strSQLQuery + " And convert(date," + "SaleChlnMst.ChlDt" + ",106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            // The query starts from SaleChlnDet, so each result row is one challan line. Every
            // join is a left join, so a missing master gives '' or 0 instead of dropping the line.
            // The grid and sum rows use the aliases, not the source columns; for example
            // SaleChlnDet.Cut appears as TranCharge and PlotMst.PlotName as InsCompany. ChlNoChr
            // joins number and suffix, so ChlNo 45 with ChlChr 'A' gives "45A". Ordering by
            // SaleChlnId keeps each challan's lines together, which the loop below depends on.
            string strSQLCommand = "Select " + " isnull(SaleChlnMst.ChlNo,0) ChlNo," + " isnull(SaleChlnMst.ChlChr,'') ChlChr," + " ltrim(convert(varchar(15),isnull(SaleChlnMst.ChlNo,0))) + isnull(SaleChlnMst.ChlChr,'') as ChlNoChr," + " SaleChlnMst.ChlDt ChlDt," +
            " isnull(AccMst.AccName,'') AccName," + " isnull(AreaMst.AreaName,'') AreaName," + " isnull(CityMst.CityName,'') CityName," + " isnull(AcGrpMst.AcGrpName,'') AcGrpName," + " isnull(AgentMst.AccName,'') AgentName," + " isnull(ItemMst.ItemName,'') ItemName," + " isnull(ItemMst.HsnCode,'') Type," + " isnull(ItemMst.ExciseCode,'') HsnCode," +
            " isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," + " isnull(DAccMst.AccName,'') DelParty," + " isnull(LstMst.LstName,'') Driver," + " isnull(VehicleMst.VehicleNumber,'') VehicleNumber," + " isnull(TransportMst.TransportName,'') TransportName," + " isnull(VehicleMst.VehicleName,'') VehicleName," + " isnull(ContactMst.ContactName,'') Employee," + " isnull(DriverMst.DriverName,'') DriverName," +
            " isnull(ChqBankMst.ChqBankName,'') BankName," + " isnull(PlotMst.PlotName,'') InsCompany," + " isnull(SaleChlnMst.PolicyNo,'') PolicyNo," + " convert(varchar(10),SaleChlnMst.PolicyDt,3) PolicyDt," + " isnull(SaleChlnMst.CADNo,'') CADNo," + " isnull(ChamberMst.ChamberName,'') ChamberName," + " isnull(SaleChlnDet.ChamberString,'') Location," + " isnull(ChamberMst.ChamberName,'') + '-' + isnull(SaleChlnDet.ChamberString,'') ChamberLocation," +
            " isnull(SaleChlnDet.UnitType,'') UnitType," + " isnull(PurcChlnDet.UnitName,'') ItemType," + " isnull(PurcChlnDet.Pcs,'') Packing," + " isnull(PurcChlnDet.UnitShName,'') UnitShName," + " isnull(SaleChlnDet.PartyLot,'') PartyLot," + " isnull(SaleChlnDet.Vakkal,'') Vakkal," + " isnull(SaleChlnDet.LotNo,'') LotNo," + " isnull(SaleChlnDet.Cut,0) TranCharge," + " isnull(SaleChlnDet.Qty,0) Qty," +
            " convert(varchar(10),SaleChlnDet.InwDate,3) InwDate," + " isnull(SaleChlnDet.Weight,0) Weight," + " round(isnull(SaleChlnDet.Rate,0),2) Rate," + " isnull(SaleChlnDet.Remarks,'') GridRemarks," + " isnull(SaleChlnMst.LoadCharge,0) LoadCharge," + " isnull(SaleChlnMst.UnLoadCharge,0) UnLoadCharge," + " isnull(SaleChlnMst.OtherCharge,0) OtherCharge, " + " isnull(SaleChlnMst.Remark,'') Remark," +
            " isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId," + " isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId" +
            " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet" + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId" + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId" + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId" + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleChlnMst.DAccId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId" + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId" + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" + " left join " + GlobalVars.gCurDatabase + ".dbo.LstMst on LstMst.LstId = SaleChlnMst.LstId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst on DriverMst.DriverId = SaleChlnMst.DriverId" + " left join " + GlobalVars.gCurDatabase + ".dbo.ContactMst on ContactMst.ContactId = SaleChlnMst.ContactId" + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId" + " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = SaleChlnMst.ChqBankId" + " left join " + GlobalVars.gCurDatabase + ".dbo.PlotMst on PlotMst.PlotId = SaleChlnMst.PlotId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId" + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst " + " on TransportMst.TransportId = SaleChlnMst.TransportId" + " left join " + GlobalVars.gCurDatabase + ".dbo.ChamberMst " +
            " on ChamberMst.ChamberId = SaleChlnDet.ChamberId" +
            strSQLQuery + " order by isnull(SaleChlnMst.SaleChlnId,0)";

            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, strSQLCommand);
            // LoadCharge, UnLoadCharge and OtherCharge come from the challan header and repeat on
            // every line. Only the first line of each challan (jj = 0) keeps them; later lines are
            // zeroed. A challan with three lines and LoadCharge 100 becomes 100, 0, 0, so the Sum
            // row shows 100, not 300. An empty result skips the loop.
            int dtc = dt.Rows.Count;
            int row = 0;
            while (row < dtc)
            {
                int ChlnId = dt.Rows[row]["SaleChlnId"].ToInt32();
                int jj = 0;
                // row < dtc is tested first so the last group never indexes past the final row.
                while (row < dtc && ChlnId == dt.Rows[row]["SaleChlnId"].ToInt32())
                {
                    if (jj > 0)
                    {
                        dt.Rows[row]["LoadCharge"] = dt.Rows[row]["UnLoadCharge"] = 0;
                        dt.Rows[row]["OtherCharge"] = 0;
                    }
                    row++;
                    jj++;
                }
            }
            // The date sort is applied to the view only, after the zeroing, because the zeroing
            // relies on the SaleChlnId order of the underlying rows.
            dt.DefaultView.Sort = "ChlDt";

            // Each SumRowFieldNames entry gives a column alias, an aggregate and a number format.
            // Rate is averaged over lines rather than summed, while quantities and charges are
            // totalled.
            base.GetCustomFields(dt);
            this.SumRowGroupColorName = "LightBlue";
            this.SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "Rate", "Avg", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "TranCharge", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "LoadCharge", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "UnLoadCharge", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "OtherCharge", "Sum", "0.00" });
            // Each title row lists its text, font name, size, colour, an empty entry and a style.
            // Title3 states the period using the dates actually queried.
            string Title1 = GlobalVars.gcCompName.ToUpper();
            string Title2 = GlobalVars.gcCompAdd1.Tostring();
            string Title3 = "Outward concise Report For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { Title1, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { Title2, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { Title3, "Arial New", "10", "DarkGreen", "", "" });
            // The sequence is kept as written: group-by reset, layout applied with true, the
            // DefaultView bound (so the ChlDt sort shows), layout applied with false, then the
            // grand total row.
            base.ResetGroupBy(ref dt, null);
            base.SetGridLayoutFromXMLString(true);
            this.gridControl1.SetDataBinding(dt.DefaultView, "");
            base.SetGridLayoutFromXMLString(false);
            base.SetGrandTotalRow();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Container that owns every control created with this.components in InitializeComponent.
        /// It is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hidden Pending/Close/All choices. Only rboAll is ever set, and nothing reads any of
        /// them.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        /// <summary>
        /// When checked, opening rows (Code 'OPEN') are included regardless of the date range.
        /// </summary>
        private ZalverioCheckBox chkIncludeOp;
        /// <summary>
        /// Multi-select filter combos filled in RepOptionsLoad. GetIds reads their selection in
        /// btnShow_Click.
        /// </summary>
        private ZalverioMultiCombo cboPurcChlnId;
        private ZalverioMultiCombo cboChamberId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioMultiCombo cboItemId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel13;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel12;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Masked as 00/00/0000 and parsed with ToDateTime on each Show.
        /// </summary>
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;

        /// <summary>
        /// Disposes the component container first, then lets the base form release its own
        /// resources.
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
        /// Creates the filter controls, places them in splitContainer1.Panel1 and styles the
        /// inherited grid. It also wires btnShow.Click to btnShow_Click and Load to
        /// frmGridLedger_Load, which is what starts combo filling when the form opens.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.rboPending = new ZalverioRadioButton(this.components);
            this.rboClose = new ZalverioRadioButton(this.components);
            this.rboAll = new ZalverioRadioButton(this.components);
            this.chkIncludeOp = new ZalverioCheckBox(this.components);
            this.cboPurcChlnId = new ZalverioMultiCombo(this.components);
            this.cboChamberId = new ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new ZalverioMultiCombo(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.cboItemGrpId = new ZalverioMultiCombo(this.components);
            this.cboItemId = new ZalverioMultiCombo(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new ZalverioLabel(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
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
            this.zalverioLabel5.Location = new System.Drawing.Point(1068, 60);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(1124, 54);
            this.cboStyle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboStyle.Size = new System.Drawing.Size(244, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 16;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 17;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboPurcChlnId);
            this.splitContainer1.Panel1.Controls.Add(this.cboChamberId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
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
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeOp);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 155;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(252, 253, 255);
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(196, 221, 255);
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = (Xceed.Grid.Reporting.RowHeightExpansion)2;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = (Xceed.Grid.Reporting.RowHeightExpansion)2;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = (Xceed.Grid.Reporting.RowHeightExpansion)2;
            this.gridControl1.ReportStyle.RowHeightExpansion = (Xceed.Grid.Reporting.RowHeightExpansion)2;
            gradientMap2.GradientMode = (Xceed.UI.GradientMode)0;
            gradientStop3.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1376, 494);
            this.gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1261, 88);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 11;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            this.rboPending.Visible = false;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1184, 88);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 10;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            this.rboClose.Visible = false;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1125, 88);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 9;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            this.rboAll.Visible = false;
            // 
            // chkIncludeOp
            // 
            this.chkIncludeOp.AutoSize = true;
            this.chkIncludeOp.Location = new System.Drawing.Point(879, 88);
            this.chkIncludeOp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkIncludeOp.Name = "chkIncludeOp";
            this.chkIncludeOp.Size = new System.Drawing.Size(135, 22);
            this.chkIncludeOp.TabIndex = 77;
            this.chkIncludeOp.Text = "Include Opening";
            this.chkIncludeOp.UseVisualStyleBackColor = true;
            // 
            // cboPurcChlnId
            // 
            this.cboPurcChlnId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPurcChlnId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPurcChlnId.BackColor = System.Drawing.Color.White;
            this.cboPurcChlnId.ColsToDisp = 0;
            this.cboPurcChlnId.Database = enumDatabase.Main;
            this.cboPurcChlnId.EntityName = "";
            this.cboPurcChlnId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPurcChlnId.FormattingEnabled = true;
            this.cboPurcChlnId.Location = new System.Drawing.Point(719, 80);
            this.cboPurcChlnId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboPurcChlnId.Name = "cboPurcChlnId";
            this.cboPurcChlnId.Size = new System.Drawing.Size(142, 26);
            this.cboPurcChlnId.TabIndex = 10;
            // 
            // cboChamberId
            // 
            this.cboChamberId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChamberId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChamberId.BackColor = System.Drawing.Color.White;
            this.cboChamberId.ColsToDisp = 0;
            this.cboChamberId.Database = enumDatabase.Main;
            this.cboChamberId.EntityName = "";
            this.cboChamberId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChamberId.FormattingEnabled = true;
            this.cboChamberId.Location = new System.Drawing.Point(719, 120);
            this.cboChamberId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboChamberId.Name = "cboChamberId";
            this.cboChamberId.Size = new System.Drawing.Size(143, 26);
            this.cboChamberId.TabIndex = 11;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = enumDatabase.Main;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(680, 11);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(181, 26);
            this.cboAcGrpId.TabIndex = 8;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = enumDatabase.Main;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(680, 44);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(181, 26);
            this.cboCityId.TabIndex = 9;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = enumDatabase.Main;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(451, 80);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(181, 26);
            this.cboAgentId.TabIndex = 6;
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = enumDatabase.Main;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(451, 44);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(181, 26);
            this.cboAreaId.TabIndex = 5;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = enumDatabase.Main;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(451, 119);
            this.cboItemGrpId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(179, 26);
            this.cboItemGrpId.TabIndex = 7;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = enumDatabase.Main;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(104, 119);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(257, 26);
            this.cboItemId.TabIndex = 4;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = enumDatabase.Main;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(104, 80);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(257, 26);
            this.cboAccId.TabIndex = 3;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = enumDatabase.Main;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(104, 44);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(257, 26);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(658, 88);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(55, 17);
            this.zalverioLabel13.TabIndex = 163;
            this.zalverioLabel13.Text = "LotNo.";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(636, 127);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel10.TabIndex = 162;
            this.zalverioLabel10.Text = "Chamber";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(635, 48);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel11.TabIndex = 161;
            this.zalverioLabel11.Text = "City";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(406, 52);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel12.TabIndex = 160;
            this.zalverioLabel12.Text = "Area";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(54, 50);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel9.TabIndex = 159;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(374, 126);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel8.TabIndex = 158;
            this.zalverioLabel8.Text = "Item Grp";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(10, 126);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(84, 17);
            this.zalverioLabel7.TabIndex = 157;
            this.zalverioLabel7.Text = "Item Name";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(603, 14);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 156;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(35, 86);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel6.TabIndex = 155;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(220, 13);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(24, 17);
            this.zalverioLabel1.TabIndex = 154;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(104, 8);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(111, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(399, 88);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 153;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(251, 8);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(111, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(15, 11);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel2.TabIndex = 152;
            this.zalverioLabel2.Text = "From Date";
            // 
            // RepSaleChlnDet_Outward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RepSaleChlnDet_Outward";
            this.Text = "Outward Detail Report";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
