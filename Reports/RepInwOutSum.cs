/*
 * Builds the inward/outward summary report. On load it fills ten multi-select lookup combos from
 * the current company database and builds a MySQL connection string. On Show it turns the date
 * range, lookup selections and radio buttons into a WHERE clause, runs one large query over
 * purchase challans and their outward (sale challan) quantities, and binds the result to the grid
 * with sum rows and title rows. When UpLoad is checked, the same rows are then written to the
 * remote MySQL table coldstksummst through FillTablePHPSwift and ExecutePHPSwift, after the rows
 * uploaded earlier for the matched company are deleted. Only the load handler sets the connection
 * string those helpers use, so the form must have loaded before any upload.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xceed.Grid;
using MySql.Data;
using MySql.Data.MySqlClient;
using Xceed.Grid.Reporting;

namespace Reports
{
    public partial class RepInwOutSum : RepOptions
    {
        /// <summary>
        /// Period bounds read from txtFDate and txtTDate. Both are re-read on every Show click, and
        /// the period filter is applied only when both parse to a year after 1911.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
		/// <summary>
		/// Cut-off date for outward quantities and for opening entries. It is assigned only in
		/// btnShow_Click, even though txtAsOnDate is already filled at load.
		/// </summary>
		private DateTime AsOnDate;

        /// <summary>
        /// Comma-separated ids returned by GetIds for each combo. An empty string means no filter
        /// on that field. Each one is overwritten on every Show click.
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

        /// <summary>
        /// MySQL connection string for the upload target. It is built in frmGridLedger_Load and
        /// stays empty until then.
        /// </summary>
        string connString = "";

        public RepInwOutSum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler wired in the designer. The lookups are filled first, then the MySQL
        /// connection string is assembled from application settings.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();

            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = System.Configuration.ConfigurationManager.AppSettings["PortalServer"] ?? "127.0.0.1";
            builder.Port = uint.Parse(System.Configuration.ConfigurationManager.AppSettings["PortalPort"] ?? "3306");
            // User, password and database have no fallback and stay null if the setting is
            // missing.
            builder.UserID = System.Configuration.ConfigurationManager.AppSettings["PortalUser"];
            builder.Password = System.Configuration.ConfigurationManager.AppSettings["PortalPassword"];
            builder.Database = System.Configuration.ConfigurationManager.AppSettings["PortalDatabase"];
            // Connections must be encrypted. With Pooling off, each helper call opens a fresh
            // physical connection.
            builder.SslMode = MySqlSslMode.Required;

            builder.Pooling = false;
            // ConvertZeroDateTime makes the connector return DateTime.MinValue instead of throwing
            // when MySQL holds a zero date.
            builder.ConvertZeroDateTime = true;

            connString = builder.ToString();
            builder = null;
        }

        /// <summary>
        /// Sets the status radio to All, loads each lookup combo from the current company database
        /// through BaseClass.FillTable, then defaults the dates to the financial year.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;

            DataTable dtBookId = new DataTable();
            // Every lookup query starts with a constant ColChk column of 0 next to its display and
            // id columns. isnull turns missing names into '' and missing ids into 0. Only accounts
            // typed 'PURCHASE BOOK' are offered as books.
            string cSQL = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBookId, cSQL);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBookId;
            // Index -1 leaves no row selected after binding.
            cboBookId.SelectedIndex = -1;

            DataTable dtAccId = new DataTable();
            // The account list adds an Address column made from block, landmark, street and area
            // name joined by spaces. Only SALES and PURCHASE accounts are listed.
            cSQL = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + ' ' + isnull( AreaMst.AreaName,'') as Address," +
                    "isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                    " where isnull(AccMst.AccType,'') In ( 'SALES','PURCHASE') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAccId, cSQL);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAccId;
            cboAccId.SelectedIndex = -1;

            DataTable dtAcGrpId = new DataTable();
            cSQL = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtAcGrpId, cSQL);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGrpId;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtAgentId = new DataTable();
            // Agents are accounts whose AccType is 'Agent'.
            cSQL = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst" +
                    " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAgentId, cSQL);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgentId;
            cboAgentId.SelectedIndex = -1;

            DataTable dtItemId = new DataTable();
            cSQL = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                        " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtItemId, cSQL);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtItemId;
            cboItemId.SelectedIndex = -1;

            DataTable dtItemGrpId = new DataTable();
            cSQL = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                    " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dtItemGrpId, cSQL);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dtItemGrpId;
            cboItemGrpId.SelectedIndex = -1;

            DataTable dtAreaId = new DataTable();
            cSQL = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtAreaId, cSQL);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtAreaId;
            cboAreaId.SelectedIndex = -1;

            DataTable dtCityId = new DataTable();
            cSQL = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtCityId, cSQL);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCityId;
            cboCityId.SelectedIndex = -1;

            DataTable dtPurcChlnId = new DataTable();
            // Lot numbers come from purchase challans, so cboPurcChlnId shows LotNo but filters by
            // challan id.
            cSQL = "select 0 as ColChk,isnull(PurcChlnMst.LotNo,'') LotNo,isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                        "order by isnull(PurcChlnMst.LotNo,'')";
            BaseClass.FillTable(dtPurcChlnId, cSQL);
            cboPurcChlnId.DisplayMember = "LotNo";
            cboPurcChlnId.ValueMember = "PurcChlnId";
            cboPurcChlnId.DataSource = dtPurcChlnId;
            cboPurcChlnId.SelectedIndex = -1;

            DataTable dtChamberId = new DataTable();
            cSQL = "select 0 as ColChk,isnull(ChamberMst.ChamberName,'') ChamberName,isnull(ChamberMst.ChamberId,0) ChamberId from " + GlobalVars.gCurDatabase + ".dbo.ChamberMst" +
                    " order by isnull(ChamberMst.ChamberName,'')";
            BaseClass.FillTable(dtChamberId, cSQL);
            cboChamberId.DisplayMember = "ChamberName";
            cboChamberId.ValueMember = "ChamberId";
            cboChamberId.DataSource = dtChamberId;
            cboChamberId.SelectedIndex = -1;

            // FDate and TDate are parsed back from the box text, so the fields hold exactly what
            // the masked boxes display.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
			// txtAsOnDate also defaults to the financial year end.
			txtAsOnDate.Text = GlobalVars.FyEndDate.ToShortDateString();
        }

        /// <summary>
        /// Show handler. It rebuilds the filter, runs the report query, binds the grid, then
        /// uploads the rows if UpLoad is checked.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
			AsOnDate = txtAsOnDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // The '1 = 1' start lets each optional filter be appended with a leading And,
            // whichever ones are present.
            string cWhere = " where 1 = 1";
            // Example: if GetIds returns 3,7, the clause gains " And AccMst.AccId In (3,7)". An
            // empty result adds nothing.
            if (AccIds != "") { cWhere = cWhere + " And AccMst.AccId In (" + AccIds + ")"; }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "") { cWhere = cWhere + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")"; }
            AgentIds = GetIds(cboAgentId);
            // Agent, book and lot filters test columns of PurcChlnMst. Area and city test the
            // party's AccMst row, and item group tests ItemMst.
            if (AgentIds != "") { cWhere = cWhere + " And PurcChlnMst.AgentId In (" + AgentIds + ")"; }
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "") { cWhere = cWhere + " And ItemMst.ItemId in (" + ItemIds + ")"; }
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "") { cWhere = cWhere + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")"; }
            BookIds = GetIds(cboBookId);
            if (BookIds != "") { cWhere = cWhere + " And PurcChlnMst.BookId In (" + BookIds + ")"; }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "") { cWhere = cWhere + " And AccMst.AreaId In (" + AreaIds + ")"; }
            CityIds = GetIds(cboCityId);
            if (CityIds != "") { cWhere = cWhere + " And AccMst.CityId In (" + CityIds + ")"; }
            PurcChlnIds = GetIds(cboPurcChlnId);
            if (PurcChlnIds != "") { cWhere = cWhere + " And PurcChlnMst.PurcChlnId In (" + PurcChlnIds + ")"; }

            // The period filter is added only when both parsed years exceed 1911. Otherwise
            // challans of every date are included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkIncludeOp.Checked)
                {
                    // With Include Opening, SQL precedence makes this (SerialDt in period) OR
                    // (Code is OPEN or PCHL AND SerialDt before AsOnDate). Entries with those
                    // codes dated before AsOnDate therefore join the period rows. The outer
                    // parentheses keep the OR from escaping the earlier And filters.
                    cWhere = cWhere + " And ((" + " convert(date,PurcChlnMst.SerialDt,106) between " +
                        FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")"
                        + " or isnull(PurcChlnMst.Code,'') in ('OPEN','PCHL')" +
                        " And convert(date,PurcChlnMst.SerialDt,106) < " + AsOnDate.Tostring().v2c("D") + " )";
                }
                else
                {
                    // Without Include Opening, only challans whose SerialDt falls between FDate
                    // and TDate inclusive are kept.
                    cWhere = cWhere + " And convert(date,PurcChlnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
            }

            ChamberIds = GetIds(cboChamberId);
            // The chamber filter uses the detail-level ChamberId from the PurcChlnDet subquery, so
            // it can drop single detail rows of a challan.
            if (ChamberIds != "") { cWhere = cWhere + " And PurcChlnDet.ChamberId In (" + ChamberIds + ")"; }

            // Close keeps detail rows whose outward quantity reaches or passes the inward
            // quantity. For example, Qty 10 and OutQty 10 gives 0 and counts as closed, while
            // OutQty 6 gives 4 and counts as pending. All applies neither test.
            if (rboClose.Checked)
            {
                cWhere += @" And ( isnull(PurcChlnDet.Qty,0) - isnull(PurcchlnDet.OutQty,0) <= 0)";
            }

            if (rboPending.Checked)
            {
                cWhere += @" And ( isnull(PurcChlnDet.Qty,0) - isnull(PurcChlnDet.OutQty,0) > 0)";
            }

            // Billed means the challan id appears in the SaleDet subquery, so some of its detail
            // rows are used in a SaleDet row. Un Billed means it does not: the left join then
            // yields null, which isnull maps to 0. All Bill adds no test.
            if (rboBilled.Checked)
            { cWhere += @"And isnull(SaleDet.PurcChlnId,0) > 0"; }
            else if (rboUnBilled.Checked)
            { cWhere += @"And isnull(SaleDet.PurcChlnId,0) = 0"; }

            string cCompDB = GlobalVars.gCurDatabase;
            using (DataTable dtComp = new DataTable())
            {
                string cSQL = "Select isnull(PrevYrDbName,'') PrevYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                    "Where isnull(CompId,0) = " + GlobalVars.gnCompId.ToInt32().ToString() + "";
                BaseClass.FillTable(dtComp, cSQL);
                if (dtComp.Rows.Count > 0)
                {
                    string cPrevYrDBName = dtComp.Rows[0]["PrevYrDbName"].Tostring().Trim();
                }
            }

            // Main report query. The PurcChlnDet subquery groups challan details by challan, item,
            // pieces, unit, party lot, vakkal, chamber, location, remarks and outward status. It
            // sums Qty and Weight and averages Rate. Its nested subquery totals Qty and Weight per
            // purchase detail from sale challans dated on or before AsOnDate whose status is not
            // 'P'. Those totals give OutQty and OutWeight, and the Bal columns are inward minus
            // outward. The master joins add party, group, agent, book, area, city, item and other
            // names. Rows are ordered by SerialDt, then SerialNo.
            string cSQL2 = @" Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr,
PurcChlnMst.SerialDt SerialDt,
isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') ChlChr,
ltrim(convert(varchar(15),isnull(PurcChlnMst.SerialNo,0))) +
isnull(PurcChlnMst.SerialChr,'') as SrNoChr,
ltrim(convert(varchar(15),isnull(PurcChlnMst.ChlNo,0))) + isnull(PurcChlnMst.ChlChr,'') as ChlNoChr,
PurcChlnMst.ChlDt,isnull(AccMst.AccName,'') AccName,AccMst.AccId,PurcChlnMst.AgentId,
isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,
isnull(AcGrpMst.AcGrpName,'') AcGrpName,
isnull(AgentMst.AccName,'') AgentName,
isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HsnCode,'') Type,isnull(ItemMst.ExciseCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode,
isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(PurcChlnMst.LotNo,'') LotNo,isnull(PurcChlnMst.OrderNo,'') Purchase,
isnull(LstMst.LstName,'') Driver,isnull(VehicleMst.VehicleName,'') VehicleName,isnull(VehicleMst.VehicleNumber,'') VehicleNumber,
isnull(ContactMst.ContactName,'') Employee,
isnull(ChqBankMst.ChqBankName,'') BankName,isnull(PlotMst.PlotName,'') InsCompany,isnull(PurcChlnMst.PolicyNo,'') PolicyNo,
convert(varchar(10),PurcChlnMst.PolicyDt,3) PolicyDt,isnull(PurcChlnMst.CADNo,'') CADNo,
isnull(PurcChlnDet.TranCharge,0) TranCharge,isnull(PurcChlnDet.PartyLot,'') PartyLot,isnull(PurcChlnDet.Vakkal,'') Vakkal,
isnull(PurcChlnDet.Status, '') Status,
isnull(PurcChlnDet.ChamberId,0) ChamberId,
isnull(ChamberMst.ChamberName,'') ChamberName,isnull(PurcChlnDet.ChamberString,'') Location,
isnull(ChamberMst.ChamberName,'') + '-' + isnull(PurcChlnDet.ChamberString,'') ChamberLocation,
isnull(PurcChlnDet.UnitType,'') UnitName,
isnull(PurcChlnDet.PackType,'') PackType,
isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Qty,0) Qty,
round(isnull(PurcChlnDet.Weight,0),3) Weight,isnull(PurcChlnDet.OutQty,0) OutQty,isnull(PurcChlnDet.OutWeight,0) OutWeight,
isnull(PurcChlnDet.Qty,0) - isnull(PurcChlnDet.OutQty,0) BalQty,
isnull(PurcChlnDet.Weight,0) - isnull(PurcChlnDet.OutWeight,0) BalWeight,
round(isnull(PurcChlnDet.AvgRate,0),2) AvgRate,
isnull(BookMst.AccName, '') BookName, 
isnull(PurcChlnMst.TAmt,0) Amt,isnull(PurcChlnMst.TDiscAmt,0) DiscAmt,
isnull(PurcChlnMst.TGAmt,0) GAmt,isnull(PurcChlnMst.CSTAmt,0) CstAmt,
isnull(PurcChlnMst.LoadCharge,0) LoadCharge,isnull(PurcChlnMst.UnLoadCharge,0) UnLoadCharge,
isnull(PurcChlnMst.OtherCharge,0) OtherCharge,
isnull(PurcChlnMst.NetAmt,0) NetAmt,
isnull(PurcChlnMst.Remark,'') InwRemark,
isnull(PurcChlnDet.Remarks,'') InwGridRemarks
From " + GlobalVars.gCurDatabase + @".dbo.PurcChlnMst
left join
( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId,isnull(PurcChlnDet.ItemId,0) ItemId,
            isnull(UnitMst.Unitname,'') PackType,isnull(PurcChlnDet.Pcs,0) Pcs,isnull(sum(PurcChlnDet.Cut),0) TranCharge,
            isnull(sum(PurcChlnDet.Qty),0) Qty,isnull(sum(PurcChlnDet.Weight),0) Weight,isnull(avg(PurcChlnDet.Rate),0) AvgRate,
            isnull(SaleChlnDet.Status, '') Status,
            Round(isnull(sum(SaleChlnDet.Qty),0),3) OutQty,
            Round(isnull(Sum(SaleChlnDet.Weight),0),3) OutWeight,
            isnull(PurcChlnDet.UnitType,'') UnitType,isnull(PurcChlnDet.PartyLot,'') PartyLot,isnull(PurcChlnDet.Vakkal,'') Vakkal,isnull(PurcChlnDet.ChamberId,0) ChamberId,
            isnull(PurcChlnDet.ChamberString,'') ChamberString,isnull(PurcChlnDet.Remarks,'') Remarks
            from " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet
            left join " + GlobalVars.gCurDatabase + @".dbo.ItemDet on ItemDet.ItemDetId = PurcChlnDet.ItemDetId
            left join " + GlobalVars.gCurDatabase + @".dbo.UnitMst on unitMst.UnitId = ItemDet.UnitId
            left join ( select isnull(SaleChlnDet.PurcChlnDetId,0) PurcChlnDetId,isnull(SaleChlnMst.Status,'') Status,isnull(sum(SaleChlnDet.Qty),0) Qty,
                        isnull(sum(SaleChlnDet.Weight),0) Weight from " + GlobalVars.gCurDatabase + @".dbo.SaleChlnDet 
                        left join " + GlobalVars.gCurDatabase + @".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId
                        where convert(date,SaleChlnMst.ChlDt,106) <= " + AsOnDate.Tostring().v2c("D") + @"
                        And isnull(SaleChlnMst.Status,'') <> 'P' 
                        group by isnull(SaleChlnDet.PurcChlnDetId,0),isnull(SaleChlnMst.Status,'')
                     ) as SaleChlnDet on SaleChlnDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId
group by isnull(PurcChlnDet.PurcChlnId,0),isnull(SaleChlnDet.Status, ''),isnull(PurcChlnDet.Pcs,0),isnull(PurcChlnDet.ItemId,0),isnull(UnitMst.UnitName,''),isnull(PurcChlnDet.UnitType,''),isnull(PurcChlnDet.PartyLot,''),isnull(PurcChlnDet.Vakkal,''),
         isnull(PurcChlnDet.ChamberId,0), isnull(PurcChlnDet.ChamberString,''),isnull(PurcChlnDet.Remarks,'')) as PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId

left join (
select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase + @".dbo.SaleDet
            left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleDet.PurcChlnDetId
            group by isnull(PurcChlnDet.PurcChlnId,0) ) as SaleDet on SaleDet.PurcChlnId = PurcChlnMst.PurcChlnId
left join " + GlobalVars.gCurDatabase + @".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId
left join " + GlobalVars.gCurDatabase + @".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId
left join " + GlobalVars.gCurDatabase + @".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId
left join " + GlobalVars.gCurDatabase + @".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId
left join " + GlobalVars.gCurDatabase + @".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId
left join " + GlobalVars.gCurDatabase + @".dbo.LstMst on LstMst.LstId = PurcChlnMst.LstId
left join " + GlobalVars.gCurDatabase + @".dbo.ContactMst on ContactMst.ContactId = PurcChlnMst.ContactId
left join " + GlobalVars.gCurDatabase + @".dbo.VehicleMst on VehicleMst.VehicleId = PurcChlnMst.VehicleId
left join " + GlobalVars.gCurDatabase + @".dbo.ChqBankMst on ChqBankMst.ChqBankId = PurcChlnMst.ChqBankId
left join " + GlobalVars.gCurDatabase + @".dbo.ChamberMst on ChamberMst.ChamberId = PurcChlnDet.ChamberId
left join " + GlobalVars.gCurDatabase + @".dbo.PlotMst on PlotMst.PlotId = PurcChlnMst.PlotId
left join " + GlobalVars.gCurDatabase + @".dbo.CityMst on CityMst.CityId = AccMst.CityId
left join " + GlobalVars.gCurDatabase + @".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId 
left join " + GlobalVars.gCurDatabase + @".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" + cWhere
+ " order by PurcChlnMst.SerialDt,isnull(PurcChlnMst.SerialNo,0)";

            // GetCustomFields runs on the result before the grid is set up. The column names used
            // below, such as Qty, BalQty and NetAmt, are the aliases from cSQL2.
            DataTable dtMaster = new DataTable();
            BaseClass.FillTable(dtMaster, cSQL2);
            GetCustomFields(dtMaster);

            SumRowGroupColorName = "LightBlue";
            // Each entry gives a field name, an aggregate (Sum or Avg) and a display format.
            // Quantities and weights show three decimals; rates and amounts show two.
            SumRowFieldNames.Add(new string[]{"Qty","Sum","0.000"});
            SumRowFieldNames.Add(new string[]{"Weight","Sum","0.000"});
            SumRowFieldNames.Add(new string[]{"OutQty","Sum","0.000"});
            SumRowFieldNames.Add(new string[]{"OutWeight","Sum","0.000"});
            SumRowFieldNames.Add(new string[]{"BalQty","Sum","0.000"});
            SumRowFieldNames.Add(new string[]{"BalWeight","Sum","0.000"});
            SumRowFieldNames.Add(new string[]{"AvgRate","Avg","0.00"});
            SumRowFieldNames.Add(new string[]{"Amt","Sum","0.00"});
            SumRowFieldNames.Add(new string[]{"TranCharge","Sum","0.00"});
            SumRowFieldNames.Add(new string[]{"DiscAmt","Sum","0.00"});
            SumRowFieldNames.Add(new string[]{"LoadCharge","Sum","0.00"});
            SumRowFieldNames.Add(new string[]{"UnLoadCharge","Sum","0.00"});
            SumRowFieldNames.Add(new string[]{"OtherCharge","Sum","0.00"});
            SumRowFieldNames.Add(new string[]{"NetAmt","Sum","0.00"});
            
            // Three title rows: the company name, the first address line and the period caption.
            // Each is given as text, font, size, colour, an empty slot and style.
            string cCompName = GlobalVars.gcCompName.ToUpper();
            string cSubTitle = GlobalVars.gcCompAdd1.Tostring();
            string cTitle = "Inward Outward Summary For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { cCompName, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { cSubTitle, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { cTitle, "Arial New", "10", "DarkGreen", "", "" });

            // Layout is applied in two steps around the binding: SetGridLayoutFromXMLString(true)
            // before SetDataBinding and (false) after it. The grand total row is then set on the
            // bound data.
            ResetGroupBy(ref dtMaster, null);
            SetGridLayoutFromXMLString(true);

            gridControl1.SetDataBinding(dtMaster.DefaultView, string.Empty);

            SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();            

            // The upload runs only after the grid is filled, because it reads the same dtMaster
            // view. Any exception inside it is shown in a message box and not passed on.
            if (chkUpLoad.Checked)
            {
                try
                {
                    using (DataTable dt = new DataTable())
                    {

                        string cExRCMCNo = "";
                        string cDbName = "";

                        string cSQL = "";
                        // Finds the company entry whose DbName is the current database and whose
                        // ExRCMCNo is not empty. Only the first matching row is used.
                        cSQL = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName  from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                            " where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' and  isnull(EXRCMCNo,'') <> '' ";
                        BaseClass.FillTable(dt, cSQL);
                        if (dt.Rows.Count > 0)
                        {
                            cExRCMCNo = dt.Rows[0]["ExRCMCNo"].ToString();
                            cDbName = dt.Rows[0]["DbName"].ToString();
                            string cCompName1 = dt.Rows[0]["CompName"].ToString();

                            string cMainDBName = GlobalVars.gComDatabase;
                            using (DataTable dt1 = new DataTable())
                            {
                                // Looks up the remote company by entry email (the local ExRCMCNo)
                                // and year database name, passed as MySQL parameters. If no row
                                // matches, nothing is uploaded and no message is shown.
                                cSQL = " Select * from compmst where entryemail = @entryemail  and compyeardbname = @compyeardbname ";
                                FillTablePHPSwift(dt1, cSQL, new MySqlParameter("@entryemail", cExRCMCNo), new MySqlParameter("@compyeardbname", cDbName));
                                if (dt1.Rows.Count > 0)
                                {
                                    int cCompID = dt1.Rows[0]["compid"].ToInt32();
                                    string cEmail = dt1.Rows[0]["entryemail"].ToString();
                                    string cCompName2 = dt1.Rows[0]["compname"].ToString();
                                    string cCompYearDBName = dt1.Rows[0]["compyeardbname"].ToString();
                                    string cCompMainDB = dt1.Rows[0]["compmaindb"].ToString();

                                    // Both values are compared again in C#, using exact,
                                    // case-sensitive string equality.
                                    if (cExRCMCNo == cEmail && cDbName == cCompYearDBName)
                                    {
                                        try
                                        {
                                            using (DataTable dt2 = new DataTable())
                                            {
                                                // Checks for rows already uploaded for this email
                                                // and company id. If any exist they are deleted
                                                // first, so each upload replaces the previous set. A
                                                // failure here is shown in a message box, and the
                                                // insert still goes ahead.
                                                string cSQL4 = " Select entryemail,compid from coldstksummst where entryemail = @entryemail and compid = " + cCompID.ToString() + " group by entryemail,compid";
                                                FillTablePHPSwift(dt2, cSQL4, new MySqlParameter("@entryemail", cExRCMCNo));
                                                if (dt2.Rows.Count > 0)
                                                {
                                                    string cSQL3 = "Delete From coldstksummst Where entryemail = @entryemail and compid = " + cCompID.ToString();
                                                    ExecutePHPSwift(cSQL3, new MySqlParameter("@entryemail", cEmail));
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                        }


                                        // A single INSERT with one values tuple per grid row is
                                        // built, so the whole report reaches the server in one
                                        // statement.
                                        string cSQL1 = @"Insert into coldstksummst(EntryId,EntryEmail,CompId,AccId,AgentId,CompName,CompCode,BookName,AccName,
AgentName,SrNoChr,SerialDt,ChlDt,LotNo,ItemName, PartyLot,Vakkal,ChlNoChr,
Qty,Weight,OutQty,OutWeight,BalQty,BalWeight,InwRemarks,InwGridRemarks) Values ";

                                        // Reads dtMaster.DefaultView, the same view that is bound
                                        // to the grid.
                                        foreach (DataRowView dRow in dtMaster.DefaultView)
                                        {
                                            // EntryId is sent as 0 for every row.
                                            int cEntryID = 0;
                                            string cSrNoChr = dRow["SrNoChr"].Tostring();
                                            DateTime cSerialDate = dRow["SerialDt"].ToDateTime();
                                            DateTime cChlDt = dRow["SerialDt"].ToDateTime();
                                            string cLotNo = dRow["LotNo"].Tostring();
                                            string cItemName = dRow["ItemName"].Tostring();                                            
                                            string cPartyLot = dRow["PartyLot"].Tostring();
                                            string cVakkal = dRow["Vakkal"].Tostring();

                                            string cChlNoChr = dRow["ChlNoChr"].Tostring();
                                            // Quantities are read as Int32 and weights as Double
                                            // before they are written into the SQL text.
                                            int cQty = dRow["Qty"].ToInt32();
                                            double cWeight = dRow["Weight"].ToDouble();
                                            int cOutQty = dRow["OutQty"].ToInt32();
                                            Double cOutWeight = dRow["OutWeight"].ToDouble();
                                            int cBalQty = dRow["BalQty"].ToInt32();
                                            Double cBalWeight = dRow["BalWeight"].ToDouble();
                                            string cInwGridRemarks = dRow["InwGridRemarks"].Tostring();
                                            string cInwRemark = dRow["InwRemark"].Tostring();

                                            string cBookName = dRow["BookName"].Tostring();
                                            int cAccId = dRow["AccId"].ToInt32();
                                            int cAgentId = dRow["AgentId"].ToInt32();
                                            string cAgentName = dRow["AgentName"].Tostring();
                                            string cAccName = dRow["AccName"].Tostring();

                                            // Company name and code come from the local globals,
                                            // not from the remote compmst row.
                                            string cCompName3 = GlobalVars.gcCompName;
                                            string cCompCode = GlobalVars.gcCompCode;
                                            
                                            // Text and date values are embedded through v2c with
                                            // "C" or "D", and numbers through ToString(). Each
                                            // tuple ends with a comma.
                                            cSQL1 = cSQL1 + @"(" + cEntryID.ToString() + "," + cEmail.v2c("C") + "," + cCompID.ToString() + "," +
                                                cAccId.ToString() + "," + cAgentId.ToString() + "," + cCompName3.v2c("C") + "," + cCompCode.v2c("C") + "," +
                                                cBookName.v2c("C") + "," + cAccName.v2c("C") + "," + cAgentName.v2c("C") + "," + cSrNoChr.v2c("C") + "," +
                                                cSerialDate.Tostring().v2c("D") + "," + cChlDt.Tostring().v2c("D") + "," +
                                                cLotNo.v2c("C") + "," + cItemName.v2c("C") + "," + cPartyLot.v2c("C") + "," + cVakkal.v2c("C") + "," + cChlNoChr.v2c("C") + "," +
                                                cQty.ToString() + "," + cWeight.ToString() + "," + cOutQty.ToString() + "," + cOutWeight.ToString() + "," +
                                                cBalQty.ToString() + "," + cBalWeight.ToString() + "," + cInwRemark.v2c("C") + "," + cInwGridRemarks.v2c("C") + "),";
                                        }

                                        // With no rows the statement would have no tuples, so the
                                        // insert is skipped. The earlier delete has already run by
                                        // then.
                                        if (dtMaster.DefaultView.Count > 0)
                                        {
                                            // Drops the trailing comma left by the last tuple. For
                                            // example, "(0,...),(0,...)," becomes
                                            // "(0,...),(0,...)".
                                            string gRetStr = cSQL1.Remove(cSQL1.Length - 1);

                                            ExecutePHPSwift(gRetStr);
                                        }

                                        System.Windows.Forms.MessageBox.Show("Successfully uploaded Data", "Alert Message!");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Shown when no local company row has both the current DbName and an
                            // ExRCMCNo.
                            System.Windows.Forms.MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Alert Message!");
                }
            }
        }

        /// <summary>
        /// Fills Table from the remote MySQL database using connString and the given parameters.
        /// The table is cleared first so repeated calls do not pile up rows. The adapter opens and
        /// closes the connection itself during Fill.
        /// </summary>
        void FillTablePHPSwift(DataTable Table, string cSQL, params MySqlParameter[] parameters)
        {
            Table.Clear();

            using (MySqlConnection cn = new MySqlConnection(connString))
            {
                using (MySqlDataAdapter adap = new MySqlDataAdapter(cSQL, cn))
                {
                    try
                    {
                        adap.SelectCommand.Parameters.AddRange(parameters);
                        // A timeout of 0 lets the command run without a time limit.
                        adap.SelectCommand.CommandTimeout = 0;
                        adap.Fill(Table);
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Runs a non-query on the remote MySQL database. It returns true on success or when the
        /// SQL is blank. On a MySqlException it shows the message together with the SQL text and
        /// returns false.
        /// </summary>
        bool ExecutePHPSwift(string cSQL, params MySqlParameter[] parameters)
        {
            bool bReturn = true;

            // Whitespace-only SQL is skipped and still counts as success.
            if (cSQL.Trim() != "")
            {
                using (MySqlConnection cn = new MySqlConnection(connString))
                {
                    using (MySqlCommand cmd = new MySqlCommand(cSQL, cn))
                    {
                        try
                        {
                            cmd.Parameters.AddRange(parameters);
                            // Parameters are attached before the connection opens. The using
                            // blocks dispose the command and the connection even if
                            // ExecuteNonQuery throws.
                            cn.Open();
                            cmd.CommandTimeout = 0;
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                            cn.Close();
                        }
                        catch (MySqlException ex)
                        {
                            MessageBox.Show(ex.Message + "\n" + cSQL);
                            bReturn = false;
                        }
                    }
                }
            } return bReturn;
        }
    }
}
