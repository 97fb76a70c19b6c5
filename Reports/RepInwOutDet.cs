/*
 * Builds an inward and outward detail report: each inward challan line is listed with every
 * outward challan line dispatched against it up to an as-on date, along with running balances and
 * computed outward charges, and the result can also be pushed to a remote MySQL table. On Load the
 * form fills the filter combos from the current database and builds a MySQL connection string from
 * app settings. btnShow_Click turns the filter selections into a WHERE clause, runs one large SQL
 * query, reworks the rows in groups that share a PurcChlnDetId, sets totals and titles, and binds
 * the grid. When the upload box is checked, the rows of the sorted view go to the remote coldmst
 * table through FillTablePHPSwift and ExecutePHPSwift, and both of these use the connString built
 * at Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using MySql.Data;
using MySql.Data.MySqlClient;


namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions. It relies on the base class for GetIds, the grid
    /// (gridControl1), sum and title row lists, group-by reset and grid layout handling, and adds
    /// its own filters, query, row post-processing and upload.
    /// </summary>
    public class RepInwOutDet : RepOptions
    {
        //  declaration

        DateTime FDate = new DateTime();
        /// <summary>
        /// Upper bound of the period, with FDate just above it. Both are re-read from the text
        /// boxes on every Show click and both appear in the report title.
        /// </summary>
        DateTime TDate = new DateTime();
        /// <summary>
        /// Cut-off for outward rows: only outward challans dated on or before it count towards
        /// outward quantities, balances and the Close/Pending test.
        /// </summary>
        DateTime AsOnDate = new DateTime();
        DateTime AsOnDatePrev = new DateTime();

        /// <summary>
        /// Container that owns the controls created in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel7;
        /// <summary>
        /// rboAll, rboClose and rboPending pick the balance filter. rboAll is checked at load and
        /// adds no condition.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel12;
        private ZalverioLabel zalverioLabel10;
        /// <summary>
        /// When checked, opening entries dated before AsOnDate are added to the inward-date period
        /// filter. It is ignored when chkOutDate is checked.
        /// </summary>
        private ZalverioCheckBox chkIncludeOp;
        private ZalverioLabel zalverioLabel13;
        private ZalverioGroupBox zalverioGroupBox1;
        /// <summary>
        /// rboBilled and rboUnBilled, grouped with rboAllBill, filter lines on whether they appear
        /// in SaleDet. rboAllBill adds no condition.
        /// </summary>
        private ZalverioRadioButton rboUnBilled;
        private ZalverioRadioButton rboBilled;
        private ZalverioRadioButton rboAllBill;
        private ZalverioLabel zalverioLabel14;
        private ZalverioMaskTextBox txtAsOnDate;
        /// <summary>
        /// Switches the period filter from the inward serial date to the outward challan date.
        /// </summary>
        private ZalverioCheckBox chkOutDate;
        /// <summary>
        /// Multi-select filter combos. Each one is bound in RepOptionsLoad to a table with a ColChk
        /// column, a name column and an id column, and is read back through GetIds when Show is
        /// clicked.
        /// </summary>
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioMultiCombo cboItemId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioMultiCombo cboPurcChlnId;
        private ZalverioMultiCombo cboChamberId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboCityId;
        /// <summary>
        /// When checked, the Show click also uploads the displayed rows to the remote MySQL table.
        /// </summary>
        private ZalverioCheckBox chkUpLoad;

        /// <summary>
        /// Comma lists of the selected ids from the matching combos. Every Show click refreshes
        /// them, and an empty string means no filter for that field.
        /// </summary>
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string ItemIds = "";
        string ItemGrpIds = "";
        string BookIds = "";
        string AreaIds = "";
        string CityIds = "";
        string ChamberIds = "";
        string PurcChlnIds = "";
        /// <summary>
        /// MySQL connection string built in the Load handler and used only by FillTablePHPSwift and
        /// ExecutePHPSwift, so those helpers depend on Load having run first.
        /// </summary>
        string connString = "";


        // method

        public RepInwOutDet()
        {
            // Creates the controls and hooks frmGridLedger_Load to Load and btnShow_Click to the
            // Show button.
            InitializeComponent();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
            // Combos and default dates are set up first; the MySQL connection string is built
            // afterwards. Nothing reads it until an upload from btnShow_Click.
            MySql.Data.MySqlClient.MySqlConnectionStringBuilder builder = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder();

            builder.Server = System.Configuration.ConfigurationManager.AppSettings["PortalServer"] ?? "127.0.0.1";
            builder.Port = uint.Parse(System.Configuration.ConfigurationManager.AppSettings["PortalPort"] ?? "3306");
            // User, password and database have no fallback and come straight from the app
            // settings.
            builder.UserID = System.Configuration.ConfigurationManager.AppSettings["PortalUser"];
            builder.Password = System.Configuration.ConfigurationManager.AppSettings["PortalPassword"];
            builder.Database = System.Configuration.ConfigurationManager.AppSettings["PortalDatabase"];
            // Required SSL mode makes the connection fail unless the server accepts an encrypted
            // link.
            builder.SslMode = MySql.Data.MySqlClient.MySqlSslMode.Required;
            // With pooling off, each MySqlConnection opened by the helpers makes its own physical
            // connection, which is closed when it is disposed.
            builder.Pooling = false;
            // Zero MySQL dates come back as DateTime.MinValue instead of raising an error when
            // read.
            builder.ConvertZeroDateTime = true;

            connString = builder.ToString();
            builder = null;
        }

        private void RepOptionsLoad()
        {
            // Default balance filter: rboAll adds no Close or Pending condition.
            rboAll.Checked = true;

            DataTable Tbl = new DataTable();
            // Purchase-book accounts for the Book filter. Every combo query starts with a constant
            // ColChk of 0 and uses isnull so that names and ids are never null.
            string str = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId "
                            + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' "
                            + "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Tbl, str);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = Tbl;
            // Leaves the combo with no selected row after binding. The same pattern is repeated
            // for every filter combo below.
            cboBookId.SelectedIndex = -1;
            
            DataTable Tbl1 = new DataTable();
            // Party accounts of type SALES or PURCHASE. The address column joins block, landmark,
            // street and area name with spaces, and the left join keeps accounts that have no
            // area.
            str = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId "
                            + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                            + "where isnull(AccMst.AccType,'') In ( 'SALES','PURCHASE') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Tbl1, str);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = Tbl1;
            cboAccId.SelectedIndex = -1;
            
            DataTable Tbl2 = new DataTable();
            // Account groups for the AcGrp filter, sorted by name.
            str = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(Tbl2, str);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = Tbl2;
            cboAcGrpId.SelectedIndex = -1;
            
            DataTable Tbl3 = new DataTable();
            // Agents are AccMst rows of type Agent. The Agent filter matches them against
            // PurcChlnMst.AgentId, not the party account.
            str = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId "
                            + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Tbl3, str);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = Tbl3;
            cboAgentId.SelectedIndex = -1;

            DataTable Tbl4 = new DataTable();
            // All items; the Item filter matches ItemMst.ItemId.
            str = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId "
                            + "from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(Tbl4, str);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = Tbl4;
            cboItemId.SelectedIndex = -1;

            DataTable Tbl5 = new DataTable();
            // Item groups; their filter matches ItemMst.ItemGrpId, so it narrows by the item's
            // group.
            str = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId "
                            + "from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(Tbl5, str);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = Tbl5;
            cboItemGrpId.SelectedIndex = -1;
            
            DataTable Tbl6 = new DataTable();
            // Chambers; the Chamber filter applies to the inward detail line's ChamberId.
            str = "select 0 as ColChk,isnull(ChamberMst.ChamberName,'') ChamberName,isnull(ChamberMst.ChamberId,0) ChamberId "
                            + "from " + GlobalVars.gCurDatabase + ".dbo.ChamberMst  order by isnull(ChamberMst.ChamberName,'')";
            BaseClass.FillTable(Tbl6, str);
            cboChamberId.DisplayMember = "ChamberName";
            cboChamberId.ValueMember = "ChamberId";
            cboChamberId.DataSource = Tbl6;
            cboChamberId.SelectedIndex = -1;
            
            DataTable Tbl7 = new DataTable();
            // Areas; the Area filter matches the party account's AreaId.
            str = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId "
                            + "from " + GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(Tbl7, str);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = Tbl7;
            cboAreaId.SelectedIndex = -1;

            DataTable Tbl8 = new DataTable();
            // Cities; the City filter matches the party account's CityId.
            str = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId "
                            + "from " + GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(Tbl8, str);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = Tbl8;
            cboCityId.SelectedIndex = -1;

            DataTable Tbl9 = new DataTable();
            // Lot list: only purchase challans with a non-empty LotNo appear, and the combo's
            // value is the challan id used by the PurcChlnId filter.
            str = "select 0 as ColChk,isnull(PurcChlnMst.LotNo,'') LotNo,isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId "
                            + "from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst  where isnull(PurcChlnMst.LotNo,'') <> '' order by isnull(PurcChlnMst.LotNo,'')";
            BaseClass.FillTable(Tbl9, str);
            cboPurcChlnId.DisplayMember = "LotNo";
            cboPurcChlnId.ValueMember = "PurcChlnId";
            cboPurcChlnId.DataSource = Tbl9;
            cboPurcChlnId.SelectedIndex = -1;

            // Default period is the financial year. The fields are parsed back from the text so
            // they hold exactly what is shown.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            // As-on date defaults to the financial year end, so by default every outward challan
            // up to that day counts.
            txtAsOnDate.Text = GlobalVars.FyEndDate.ToShortDateString();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            AsOnDatePrev = GlobalVars.FyStartDate.AddDays(-1);
    
            // Dates are read again from the boxes on every click, so any edits made after load
            // take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AsOnDate = txtAsOnDate.Text.ToDateTime();
            AccIds = base.GetIds(cboAccId);
            // Starting with "where 1 = 1" lets every optional filter be appended with " And"
            // whether or not an earlier one was added.
            string BaseWhere = " where 1 = 1";
            // An empty id list adds no condition, so an unused combo does not narrow the rows.
            if (AccIds != "")
            {
                BaseWhere = BaseWhere + " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = base.GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                BaseWhere = BaseWhere + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = base.GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Agent filter matches the agent recorded on the purchase challan.
                BaseWhere = BaseWhere + " And PurcChlnMst.AgentId In (" + AgentIds + ")";
            }
            ItemIds = base.GetIds(cboItemId);
            if (ItemIds != "")
            {
                BaseWhere = BaseWhere + " And ItemMst.ItemId in (" + ItemIds + ")";
            }
            ItemGrpIds = base.GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                BaseWhere = BaseWhere + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }
            BookIds = base.GetIds(cboBookId);
            if (BookIds != "")
            {
                BaseWhere = BaseWhere + " And PurcChlnMst.BookId In (" + BookIds + ")";
            }
            AreaIds = base.GetIds(cboAreaId);
            if (AreaIds != "")
            {
                BaseWhere = BaseWhere + " And AccMst.AreaId In (" + AreaIds + ")";
            }
            ChamberIds = base.GetIds(cboChamberId);
            if (ChamberIds != "")
            {
                // Chamber filter applies per inward detail line, so a challan can be partly
                // included.
                BaseWhere = BaseWhere + " And PurcChlnDet.ChamberId In (" + ChamberIds + ")";
            }
            CityIds = base.GetIds(cboCityId);
            if (CityIds != "")
            {
                BaseWhere = BaseWhere + " And AccMst.CityId In (" + CityIds + ")";
            }
            PurcChlnIds = base.GetIds(cboPurcChlnId);
            if (PurcChlnIds != "")
            {
                BaseWhere = BaseWhere + " And PurcChlnMst.PurcChlnId In (" + PurcChlnIds + ")";
            }
            // Chooses which date the period filter applies to: outward challan date when checked,
            // inward serial date otherwise.
            if (chkOutDate.Checked)
            {
                // The period condition is added only when both dates have a year above 1911;
                // otherwise no date condition is added at all.
                if (FDate.Year > 1911 && TDate.Year > 1911)
                {
                    // Filters on the outward challan date. An inward line with no outward challan
                    // has a null date there, the between test is not true, and that line drops out
                    // of the report.
                    BaseWhere = BaseWhere + " And convert(date,SaleChlnMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D")
                                            + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }
            else
            {
                if (FDate.Year > 1911 && TDate.Year > 1911)
                { 
                    // Per SQL precedence the clause reads (serial date in period) OR (Code is OPEN
                    // or PCHL AND serial date before AsOnDate), so opening entries from before the
                    // period are kept.
                    if (chkIncludeOp.Checked)
                    {
                        BaseWhere = BaseWhere + " And (( convert(date,PurcChlnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D")
                                            + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ") or isnull(PurcChlnMst.Code,'') in ('OPEN','PCHL') "
                                            + " And convert(date,PurcChlnMst.SerialDt,106) < " + BaseClass.v2c(AsOnDate.Tostring(), "D") + " )";
                    }
                    else
                    {
                        BaseWhere = BaseWhere + " And convert(date,PurcChlnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D")
                                            + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                }
            }

            // Close means the inward quantity minus the outward total up to AsOnDate is zero or
            // less. For example, 100 in and 100 out gives 0, so the line counts as closed; a line
            // with no outward gives 100 - 0, so it counts as pending.
            if (rboClose.Checked)
            {
                BaseWhere = BaseWhere + " And ( isnull(PurcChlnDet.Qty,0) - isnull(SaleChlSumm.Qty,0) <= 0)";
            }
            if (rboPending.Checked)
            {
                BaseWhere = BaseWhere + " And ( isnull(PurcChlnDet.Qty,0) - isnull(SaleChlSumm.Qty,0) > 0)";
            }
            // Billed keeps lines whose PurcChlnDetId appears in SaleDet; Unbilled keeps lines that
            // do not appear there, whose joined id is null and so read as 0.
            if (rboBilled.Checked) 
            {
                BaseWhere = BaseWhere + "And isnull(SaleDet.PurcChlnDetId,0) > 0";
            }
            else if (rboUnBilled.Checked)
            {
                BaseWhere = BaseWhere + "And isnull(SaleDet.PurcChlnDetId,0) = 0";
            }

            // Produces one row per inward detail line and per outward detail line dated up to
            // AsOnDate, or a single row when there is no outward. The SaleDet and SaleChlSumm
            // subqueries are grouped by PurcChlnDetId, so they add no extra rows. The constant
            // columns BalQty, BalWeight, NetBalQty, NetBalWeight, OutDays, CountBy and OutAmt are
            // placeholders that the loop below fills in. Rows with outward status P are left out,
            // while isnull keeps the rows that have no outward. Ordering by PurcChlnDetId keeps
            // the rows of each inward line next to each other.
            string cSQL = "Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr, ltrim(convert(varchar(15),isnull(PurcChlnMst.SerialNo,0))) + isnull(PurcChlnMst.SerialChr,'') as SrNoChr,PurcChlnMst.SerialDt, "
                        + " isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') ChlChr, ltrim(convert(varchar(15),isnull(PurcChlnMst.ChlNo,0))) + isnull(PurcChlnMst.ChlChr,'') as ChlNoChr, PurcChlnMst.ChlDt ChlDate,"
                        + " isnull(AccMst.AccName,'') AccName,isnull(DAccMst.AccName,'') DelParty, "
                        + "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, "
                        + "isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HsnCode,'') Type,isnull(ItemMst.ExciseCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode,"
                        + "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(PurcChlnMst.LotNo,'') LotNo,isnull(PurcChlnMst.OrderNo,'') Purchase, "
                        + "isnull(LstMst.LstName,'') Driver,isnull(VehicleMst.VehicleNumber,'') VehicleNo,isnull(VehicleMst.VehicleName,'') VehicleName, "
                        + "isnull(ContactMst.ContactName,'') Employee, isnull(ChqBankMst.ChqBankName,'') BankName,isnull(PlotMst.PlotName,'') InsCompany,isnull(PurcChlnMst.PolicyNo,'') PolicyNo, "
                        + "convert(varchar(10),PurcChlnMst.PolicyDt,3) PolicyDt,isnull(PurcChlnMst.CADNo,'') CADNo, isnull(ChamberMst.ChamberName,'') ChamberName,isnull(PurcChlnDet.ChamberString,'') Location, "
                        + "isnull(ChamberMst.ChamberName,'') + '-' + isnull(PurcChlnDet.ChamberString,'') ChamberLocation, isnull(PurcChlnDet.UnitType,'') UnitType,isnull(PurcChlnDet.UnitName,'') ItemType,isnull(UnitMst.UnitName,'') UnitName, isnull(PurcChlnDet.UnitShName,'') UnitShName,"
                        + "isnull(PurcChlnDet.PcsPerBox,0) PcsPerBox,isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Rate,0) Rate, isnull(PurcChlnDet.PartyLot,'') PartyLot,isnull(PurcChlnDet.Vakkal,'') Vakkal,isnull(PurcChlnDet.Cut,0) TranCharge, "
                        + "isnull(PurcChlnDet.Qty,0) Qty, isnull(PurcChlnDet.Pcs,0) Packing, isnull(PurcChlnDet.Weight,0) Weight,isnull(SaleChlnMst.ChlNo,0) OutwardNo, isnull(SaleChlnMst.ChlChr,'') OutwardChr,isnull(SaleChlnMst.LrNo,'') OutwardLrNo, "
                        + " OutwrdVehicleNo,OutwrdCadNo,OutwrdRemark, convert(varchar(10),SaleChlnMst.LrDt,3) OutwardLrDt, ltrim(convert(varchar(15),isnull(SaleChlnMst.ChlNo,0))) + isnull(SaleChlnMst.ChlChr,'') as OutwardNoChr, "
                        + "convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDt, Round( isnull(SaleChlnDet.Qty,0),3) OutQty, Round( isnull(SaleChlnDet.Weight,0),3) OutWeight, "
                        + "0.000 BalQty,0.000 BalWeight,0.000 NetBalQty,0.000 NetBalWeight, round(isnull(PurcChlnDet.Rate,0),2) AvgRate,isnull(PurcChlnDet.Remarks,'') InwGridRemarks, isnull(SaleChlnDet.Remarks,'') OutGridRemarks,"
                        + "isnull(ContractMst.ContractName,'') ContractName,isnull(ContractMst.Days,0) ContDays, 0.00 as OutDays,0.00 as CountBy,0.00 as OutAmt, isnull(PurcChlnMst.TAmt,0) Amt,isnull(PurcChlnMst.TDiscAmt,0) DiscAmt, isnull(PurcChlnMst.TGAmt,0) GAmt,"
                        + "isnull(PurcChlnMst.CSTAmt,0) CstAmt, isnull(PurcChlnMst.LoadCharge,0) LoadCharge,"
                        + "isnull(PurcChlnMst.UnLoadCharge,0) UnLoadCharge, isnull(PurcChlnMst.OtherCharge,0) OtherCharge, isnull(PurcChlnMst.NetAmt,0) NetAmt, "
                        + "isnull(SaleChlnMst.Status, '') Status, "
                        + "isnull(PurcChlnMst.Remark,'') InwRemark,isnull(SaleChlnMst.Remark,'') OutRemarks, isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId,PurcChlnMst.SerialDt OrdDt, isnull(BookMst.AccName,'') BookName,AccMst.AccId, PurcChlnMst.AgentId"
                        + " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId"
                        + " left join ( select isnull(SaleDet.PurcChlnDetId,0) PurcChlnDetId" 
                                            + " from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " 
                                            + " group by isnull(SaleDet.PurcChlnDetId,0) ) SaleDet on SaleDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.LstMst on LstMst.LstId = PurcChlnMst.LstId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ContactMst on ContactMst.ContactId = PurcChlnMst.ContactId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = PurcChlnMst.VehicleId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = PurcChlnMst.ChqBankId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.PlotMst on PlotMst.PlotId = PurcChlnMst.PlotId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ChamberMst on ChamberMst.ChamberId = PurcChlnDet.ChamberId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemDet  on ItemDet.ItemDetId = PurcChlnDet.ItemDetId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemDet.UnitId"
                        + " left join ( select isnull(SaleChlnDet.SaleChlnId,0) SaleChlnId,isnull(SaleChlnDet.PurcChlnDetId,0) PurcChlnDetId, "
                                                + "isnull(SaleChlnDet.Qty,0) Qty,isnull(SaleChlnDet.Remarks,'') Remarks, "
                                                + "isnull(SaleChlnMst.CadNo,'')  OutwrdCadNo,isnull(SaleChlnMst.Remark,'')  OutwrdRemark, " 
                                                + " isnull(OutwrdVehicleMst.VehicleNumber,'') OutwrdVehicleNo, " 
                                                + " isnull(SaleChlnDet.Weight,0) Weight  " 
                                                + " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet "
                                                + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId "
                                                + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst OutwrdVehicleMst on OutwrdVehicleMst.VehicleId = SaleChlnMst.VehicleId "
                                                + " where convert(date,SaleChlnMst.ChlDt,106) <= " + BaseClass.v2c(AsOnDate.Tostring(), "D") 
                                                + "  ) SaleChlnDet "
                                    + " on SaleChlnDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId"
                        + " left join ( select isnull(SaleChlnDet.PurcChlnDetId,0) PurcChlnDetId, "
                                            + "isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight  " 
                                            + " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId "
                                            + " where convert(date,SaleChlnMst.ChlDt,106) <= " + BaseClass.v2c(AsOnDate.Tostring(), "D") 
                                            + " group by isnull(SaleChlnDet.PurcChlnDetId,0) ) SaleChlSumm "
                                    + " on SaleChlSumm.PurcChlnDetId = PurcChlnDet.PurcChlnDetId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleChlnMst.DAccId" + BaseWhere
                        + " And isnull(SaleChlnMst.Status,'') <> 'P'  order by isnull(PurcChlnDet.PurcChlnDetId,0)";
            DataTable dt = new DataTable();
            // Runs the SQL through the shared helper against the current database.
            BaseClass.FillTable(dt, cSQL);

            int n = dt.Rows.Count;

            int i = 0;
            // Each pass of the outer loop handles one run of consecutive rows that share a
            // PurcChlnDetId. This relies on the ORDER BY in the query; without it one inward line
            // would be split into several groups with wrong balances.
            while (i < n)
            {
                // The balances start from the first row's inward Qty and Weight. These are read
                // before the later rows of the group are set to zero.
                int PurcChlnDetId = dt.Rows[i]["PurcChlnDetId"].ToInt32();
                double CumQty = dt.Rows[i]["Qty"].ToDouble();
                double CumWeight = dt.Rows[i]["Weight"].ToDouble();

                // Seq is the row's position inside its group, and k keeps the index of the group's
                // first row so the final balance can be written there.
                int Seq = 0;
                int k = i;
                // The inner loop advances i through the group and stops at the end of the table or
                // at the next PurcChlnDetId. The outer loop then resumes from that same i.
                while ( i < n && PurcChlnDetId == dt.Rows[i]["PurcChlnDetId"].ToInt32() )
                {
                    DateTime OrdDt = new DateTime();
                    // When the outward date is earlier than the inward serial date, it is raised
                    // to match, so the day count never goes backwards.
                    OrdDt = dt.Rows[i]["SerialDt"].ToDateTime();
                    DateTime ChlDt = new DateTime();
                    ChlDt = dt.Rows[i]["ChlDt"].ToDateTime();
                    if (OrdDt > ChlDt) { ChlDt = OrdDt; }
                    
                    BaseClass.DateTimeSpan oDTS;
                    // The day span between the inward date and the outward date becomes OutDays.
                    // It is also the charge basis for daily contracts.
                    oDTS = BaseClass.DateTimeSpan.CompareDates(OrdDt, ChlDt);

                    int n1 = oDTS.Days;
                    dt.Rows[i]["OutDays"] = n1;

                    // n2 is the number of charge periods and depends on the contract name: days
                    // for DAILY, a month-based count for MONTHLY, a year-based count for YEARLY,
                    // and otherwise 0, which is then raised to 1.
                    double n2 = 0;
                    if (dt.Rows[i]["ContractName"].Tostring().Trim().ToUpper().Contains("DAILY"))
                    {
                        n2 = n1;
                    }
                    else if (dt.Rows[i]["ContractName"].Tostring().Trim().ToUpper().Contains("MONTHLY"))
                    {
                        // The age text is split on spaces, and tokens 0, 2 and 4 are read as
                        // numbers. Token 0 times 12 plus token 2 is taken, plus 1 if token 4 is
                        // positive. For tokens 1, 3 and 5 this gives 12 + 3 + 1 = 16.
                        string[] sAge = BaseClass.GetAge(OrdDt, ChlDt, "M").Split(' ');
                        int nAge1 = sAge[0].ToInt32();
                        int nAge2 = 0;
                        if (nAge1 > 0)
                        { nAge2 = nAge1 * 12; }
                        double nAge3 = sAge[2].ToInt32() + nAge2;
                        if (sAge[4].ToInt32() > 0) { nAge3 = nAge3 + 1; }
                        n2 = nAge3;
                    }
                    else if (dt.Rows[i]["ContractName"].Tostring().Trim().ToUpper().Contains("YEARLY"))
                    { 
                        // For yearly contracts, token 0 is used and raised by 1 if token 2 or
                        // token 4 is positive. For tokens 2, 0 and 3 this gives 3.
                        string[] sAge = BaseClass.GetAge(OrdDt, ChlDt, "M").Split(' ');
                        int nAge1 = sAge[0].ToInt32();
                        if (sAge[2].ToInt32() > 0 || sAge[4].ToInt32() > 0) { nAge1 = nAge1 + 1; }
                        n2 = nAge1;
                    }

                    // At least one charge period is always billed, including rows where the span
                    // is zero or the contract name matches none of the three words.
                    if (n2 == 0) { n2 = 1; }
                    dt.Rows[i]["CountBy"] = n2;
                    
                    string abc = dt.Rows[i]["UnitType"].Tostring().Trim().ToUpper();
                    if (abc != null)
                    {
                        // OutAmt is computed only when the day span is positive and PcsPerBox is
                        // positive, which also avoids division by zero. Otherwise the row keeps
                        // the placeholder 0.
                        if (n1 > 0 && dt.Rows[i]["PcsPerBox"].ToDouble() > 0)
                        { 
                            if (abc == "BOX" || abc == "PIECES")
                            {
                                // Box and piece units charge by quantity: OutQty / PcsPerBox ×
                                // Rate × n2, rounded to 2 places. For example, 50 / 10 × 20 × 3 =
                                // 300.00.
                                dt.Rows[i]["OutAmt"] = Math.Round((dt.Rows[i]["OutQty"].ToDouble() / dt.Rows[i]["PcsPerBox"].ToDouble()) * (dt.Rows[i]["Rate"].ToDouble() * n2 ), 2);
                            }
                            else if (dt.Rows[i]["OutWeight"].ToDouble() > 0 && dt.Rows[i]["PcsPerBox"].ToDouble() > 0) 
                            {
                                // Other unit types charge by weight in the same way, and only when
                                // OutWeight is positive. For example, 200 / 50 × 5 × 2 = 40.00.
                                dt.Rows[i]["OutAmt"] = Math.Round((dt.Rows[i]["OutWeight"].ToDouble() / dt.Rows[i]["PcsPerBox"].ToDouble()) * (dt.Rows[i]["Rate"].ToDouble() * n2), 2);
                            }
                        }
                    }
     
                    // The running balance goes down by each outward row, rounded to 3 places. With
                    // 100 in and outward rows of 30 and 50, BalQty reads 70 and then 20.
                    CumQty = Math.Round(CumQty - dt.Rows[i]["OutQty"].ToDouble(), 3);
                    dt.Rows[i]["BalQty"] = CumQty;

                    CumWeight = Math.Round(CumWeight - dt.Rows[i]["OutWeight"].ToDouble(), 3);
                    dt.Rows[i]["BalWeight"] = CumWeight;

                    // Rows after the first in a group repeat the inward quantity and charges from
                    // the join. Setting them to zero lets the grid sums count each inward line
                    // only once.
                    if (Seq > 0)
                    {
                        dt.Rows[i]["Qty"] = dt.Rows[i]["Weight"] = dt.Rows[i]["TranCharge"] = dt.Rows[i]["DiscAmt"]
                            = dt.Rows[i]["LoadCharge"] = dt.Rows[i]["UnLoadCharge"] = dt.Rows[i]["OtherCharge"]
                            = dt.Rows[i]["NetAmt"] = dt.Rows[i]["DiscAmt"] = dt.Rows[i]["CstAmt"]
                            = dt.Rows[i]["Amt"] = dt.Rows[i]["GAmt"] = 0;
                    }
                    i++;
                    Seq++;
                }
                // The group's final balance is stored on its first row only. In the example above,
                // NetBalQty is 20 on the first row and 0 on the others.
                dt.Rows[k]["NetBalQty"] = CumQty;
                dt.Rows[k]["NetBalWeight"] = CumWeight;
            }
            // The view is sorted by inward date and serial number for display; the underlying
            // table keeps its PurcChlnDetId order. The upload also walks rows in this view order.
            dt.DefaultView.Sort = "OrdDt,SerialNo";
            GetCustomFields(dt);

            // Each sum entry gives a column name, an aggregate (Sum or Avg) and a number format.
            // Quantities use three decimals and money uses two.
            base.SumRowGroupColorName = "LightBlue";
            base.SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.000" });
            base.SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.000" });
            base.SumRowFieldNames.Add(new string[] { "OutQty", "Sum", "0.000" });
            base.SumRowFieldNames.Add(new string[] { "OutWeight", "Sum", "0.000" });
            base.SumRowFieldNames.Add(new string[] { "NetBalQty", "Sum", "0.000" });
            base.SumRowFieldNames.Add(new string[] { "NetBalWeight", "Sum", "0.000" });
            base.SumRowFieldNames.Add(new string[] { "AvgRate", "Avg", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "TranCharge", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "LoadCharge", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "UnLoadCharge", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "OtherCharge", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "OutAmt", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "CstAmt", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            string str5 = GlobalVars.gcCompName.ToUpper();
            string str6 = GlobalVars.gcCompAdd1.Tostring();
            // The title shows the period from FDate and TDate as they were parsed on this click.
            string str7 = "Inward Outward Report For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();
            // Each title row holds the text, font name, size, colour, an empty element and style:
            // company name, then first address line, then the period line.
            string[] strArray = new string[] { str5, "verdana", "20", "Red", "", "Bold" };
            base.TitleRows.Add(strArray);
            string[] strArray2 = new string[] { str6, "Arial New", "15", "Blue", "", "Italic" };
            base.TitleRows.Add(strArray2);
            string[] strArray3 = new string[] { str7, "Arial New", "10", "DarkGreen", "", "" };
            base.TitleRows.Add(strArray3);

            // Group-by is reset and layout is applied before binding with true and after binding
            // with false; the grand total row is set last, once the view is bound.
            base.ResetGroupBy(ref dt, null);
            base.SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            base.SetGridLayoutFromXMLString(false);
            base.SetGrandTotalRow();

            // Upload runs only after the grid is filled, and it sends the same sorted view. Any
            // exception inside, including one rethrown by FillTablePHPSwift, is shown in a message
            // box.
            if (chkUpLoad.Checked)
            {
                try
                {
                    using (DataTable dtOut = new DataTable())
                    {
                        string ExRCMCNo = "";
                        string Exdbname = "";
                        // Looks up the current database's company row in the common database and
                        // needs a non-empty ExRCMCNo. Without such a row nothing is uploaded and
                        // no message is shown.
                        string cSQL1 = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " 
                                        + " from " + GlobalVars.gComDatabase + ".dbo.CompMst "
                                        + " where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' and  "
                                        + " isnull(EXRCMCNo,'') <> '' ";
                        BaseClass.FillTable(dtOut, cSQL1);

                        if (dtOut.Rows.Count > 0)
                        {
                            // Only the first matching company row is used.
                            ExRCMCNo = dtOut.Rows[0]["ExRCMCNo"].ToString();
                            Exdbname = dtOut.Rows[0]["DbName"].ToString();

                            using (DataTable dtPHPSwiftOut = new DataTable())
                            {
                                // Finds the remote company whose entry email equals ExRCMCNo and
                                // whose year database name equals this database name. The values
                                // are passed as MySQL parameters.
                                string cSQLPHPSwift = " Select * from compmst where entryemail = @EntryEmail  and compyeardbname = @DbName ";
                                FillTablePHPSwift(dtPHPSwiftOut, cSQLPHPSwift, new MySqlParameter("@EntryEmail", ExRCMCNo), new MySqlParameter("@DbName", Exdbname));
                                if (dtPHPSwiftOut.Rows.Count > 0)
                                {
                                    int Excompid = dtPHPSwiftOut.Rows[0]["compid"].ToInt32();
                                    string Inemail = dtPHPSwiftOut.Rows[0]["entryemail"].ToString();
                                    string Inyeardbname = dtPHPSwiftOut.Rows[0]["compyeardbname"].ToString();
                                    
                                    // The returned email and database name are compared with the
                                    // local values again; the upload goes ahead only if both match
                                    // exactly.
                                    if (ExRCMCNo == Inemail && Exdbname == Inyeardbname)
                                    {
                                        try
                                        {

                                            // Before inserting, all existing coldmst rows for this
                                            // email and remote company id are deleted. The delete
                                            // is sent only when the grouped lookup finds at least
                                            // one such row.
                                            using (DataTable dtGetDelRecords = new DataTable())
                                            {
                                                string cSQLDelRec = " Select entryemail,compid from coldmst where entryemail = @EntryEmail and compid = " + Excompid.ToString() + " group by entryemail,compid";
                                                FillTablePHPSwift(dtGetDelRecords, cSQLDelRec, new MySqlParameter("@EntryEmail", ExRCMCNo));
                                                if (dtGetDelRecords.Rows.Count > 0)
                                                {
                                                    string strDelSQL = "Delete From coldmst " + " Where entryemail = @EntryEmail and  compid = " + Excompid.ToString();
                                                    ExecutePHPSwift(strDelSQL, new MySqlParameter("@EntryEmail", Inemail));
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failure while deleting is shown, and the insert
                                            // below is still attempted.
                                            MessageBox.Show(ex.Message);
                                        }

                                        // Every row of the view is added to one multi-row INSERT
                                        // statement built on this header.
                                        string strInsSQL = "Insert into coldmst(EntryId,EntryEmail,CompId,BookName,AccId,AgentId,CompName,CompCode,AccName,DelParty,AgentName,SrNoChr,SerialDt,ChlDt,"
                                                            + "OutwardNoChr,LotNo,ItemName, PartyLot,Vakkal,ChamberLocation,CadNo,OutwrdCadNo,"
                                                            + "Qty,Weight,OutQty,OutWeight,BalQty,BalWeight,NetBalQty,"
                                                            + "VehicleNo,OutwardLrDt,OutwardChlDt,InwGridRemarks,InwRemark,OutwrdRemark,OutGridRemarks) Values ";

                                        foreach (DataRowView dr in dt.DefaultView)
                                        {
                                            // EntryId is sent as 0 for every row.
                                            int EntryId = 0;
                                            string SrNoChr = dr["SrNoChr"].Tostring();
                                            // ChlDt and SerialDt are both read from the SerialDt
                                            // column. The outward challan date goes separately
                                            // into OutChlDt from the ChlDt column.
                                            DateTime ChlDt = dr["SerialDt"].ToDateTime();
                                            DateTime SerialDt = dr["SerialDt"].ToDateTime();
                                            string ChlNoChr = dr["OutwardNoChr"].Tostring();
                                            string LotNo = dr["LotNo"].Tostring();
                                            string ItemName = dr["ItemName"].Tostring();
                                            string PartyLot = dr["PartyLot"].Tostring();
                                            string Vakkal = dr["Vakkal"].Tostring();
                                            string ChamberLocation = dr["ChamberLocation"].Tostring();
                                            double Qty = dr["Qty"].ToDouble();
                                            double Weight = dr["Weight"].ToDouble();
                                            double OutQty = dr["OutQty"].ToDouble();
                                            double OutWeight = dr["OutWeight"].ToDouble();
                                            double BalQty = dr["BalQty"].ToDouble();
                                            double BalWeight = dr["BalWeight"].ToDouble();
                                            double NetBalQty = dr["NetBalQty"].ToDouble();
                                            string OutVehicleNo = dr["OutwrdVehicleNo"].Tostring();
                                            // OutwardLrDt and ChlDt arrive as text formatted by
                                            // SQL convert style 3 and are parsed back with
                                            // ToDateTime.
                                            DateTime OutLrDt = dr["OutwardLrDt"].ToDateTime();
                                            DateTime OutChlDt = dr["ChlDt"].ToDateTime();
                                            string CADNo = dr["CADNo"].Tostring();
                                            string OutwrdCadNo = dr["OutwrdCadNo"].Tostring();
                                            string InwRemark = dr["InwRemark"].Tostring();
                                            string OutwrdRemark = dr["OutwrdRemark"].Tostring();
                                            string InwGridRemarks = dr["InwGridRemarks"].Tostring();
                                            string OutGridRemarks = dr["OutGridRemarks"].Tostring();
                                            string BookName = dr["BookName"].Tostring();
                                            int AccId = dr["AccId"].ToInt32();
                                            int AgentId = dr["AgentId"].ToInt32();
                                            string AgentName = dr["AgentName"].Tostring();
                                            string AccName = dr["AccName"].Tostring();
                                            string DelParty = dr["DelParty"].Tostring();
                                            // Company name and code come from the global settings,
                                            // not from the query.
                                            string CompName = GlobalVars.gcCompName;
                                            string CompCode = GlobalVars.gcCompCode;

                                            // Text and date values go through v2c with C or D,
                                            // numbers are written with ToString, and each tuple
                                            // ends with a comma.
                                            strInsSQL = strInsSQL + "(" + EntryId.ToString() + "," + BaseClass.v2c(Inemail, "C") + "," + Excompid.ToString() + "," + BaseClass.v2c(BookName, "C") 
                                                                + "," + AccId.ToString() + "," + AgentId.ToString()
                                                                + "," + BaseClass.v2c(CompName, "C") + "," + BaseClass.v2c(CompCode, "C") + "," + BaseClass.v2c(AccName, "C") + "," + BaseClass.v2c(DelParty, "C")
                                                                + "," + BaseClass.v2c(AgentName, "C") + "," + BaseClass.v2c(SrNoChr, "C")
                                                                + "," + BaseClass.v2c(ChlDt.Tostring(), "D") + "," + BaseClass.v2c(SerialDt.Tostring(), "D") + "," + BaseClass.v2c(ChlNoChr, "C") + "," + BaseClass.v2c(LotNo, "C")
                                                                + "," + BaseClass.v2c(ItemName, "C") + "," + BaseClass.v2c(PartyLot, "C") + "," + BaseClass.v2c(Vakkal, "C") + "," + BaseClass.v2c(ChamberLocation, "C") 
                                                                + "," + BaseClass.v2c(CADNo, "C") + "," + BaseClass.v2c(OutwrdCadNo, "C") + "," + Qty.ToString() + "," + Weight.ToString()
                                                                + "," + OutQty.ToString() + "," + OutWeight.ToString() + "," + BalQty.ToString() + "," + BalWeight.ToString() + "," + NetBalQty.ToString()
                                                                + "," + BaseClass.v2c(OutVehicleNo, "C") + "," + BaseClass.v2c(OutLrDt.Tostring(), "D") + "," + BaseClass.v2c(OutChlDt.Tostring(), "D") + "," + BaseClass.v2c(InwGridRemarks, "C") + "," + BaseClass.v2c(InwRemark, "C") + "," + BaseClass.v2c(OutwrdRemark, "C") + "," + BaseClass.v2c(OutGridRemarks, "C") + "),";
                                        }
                                        // Drops the final character, which is the comma after the
                                        // last tuple.
                                        string strInsSQL1 = strInsSQL.Remove(strInsSQL.Length - 1);
                                        // One statement inserts every row. The success message is
                                        // shown after the call whatever ExecutePHPSwift returns,
                                        // since its result is not checked.
                                        ExecutePHPSwift(strInsSQL1);
                                        MessageBox.Show("Successfully uploaded Data", "Alert Message!");
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Alert Message!"); }

            }
        }

        /// <summary>
        /// Fills a DataTable from the remote MySQL database using connString and the given
        /// parameters. The adapter opens and closes the connection itself.
        /// </summary>
        private void FillTablePHPSwift(DataTable Table, string cSQL, params MySqlParameter[] Parameters)
        {
            // Rows left from an earlier use of the table are removed before the fill.
            Table.Clear();
            using (MySqlConnection conn = new MySqlConnection(connString))
            using (MySqlDataAdapter adp = new MySqlDataAdapter(cSQL, conn))
            {
                try
                {
                    // A timeout of 0 lets the query wait without limit.
                    adp.SelectCommand.CommandTimeout = 0;
                    adp.SelectCommand.Parameters.AddRange(Parameters);
                    adp.Fill(Table);
                }
                catch (MySqlException)
                {
                    // MySQL errors are rethrown to the caller. In this form that caller is the
                    // upload try block, which shows the message.
                    throw;
                }
            }
        }
        /// <summary>
        /// Runs a non-query on the remote MySQL database. It returns true when the SQL is blank or
        /// succeeds, and false after showing the error and the SQL text; exceptions other than
        /// MySqlException propagate.
        /// </summary>
        private bool ExecutePHPSwift(string cSQL, params MySqlParameter[] Parameters)
        {
            bool status = true;
            // Blank or whitespace SQL is skipped, and the method still returns true.
            if (cSQL.Trim() != "")
            {
                using (MySqlConnection conn = new MySqlConnection(connString))
                using (MySqlCommand cmd = new MySqlCommand(cSQL, conn))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.AddRange(Parameters);
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                        conn.Close();
                    }
                    catch (MySqlException e)
                    {
                        // The failing SQL is shown beneath the error message.
                        MessageBox.Show(e.Message + "\n" + cSQL);
                        status = false;
                    }
                }
            }
            return status;
        }

        /// <summary>
        /// Releases the designer component container, then lets the base form dispose the rest.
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
        /// Creates and places the filter controls on the first split panel, sets the tab order,
        /// styles the inherited grid, and attaches the Show click and Load handlers. Layout is
        /// suspended during setup and resumed at the end.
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
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.rboPending = new ZalverioRadioButton(this.components);
            this.rboClose = new ZalverioRadioButton(this.components);
            this.rboAll = new ZalverioRadioButton(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.chkIncludeOp = new ZalverioCheckBox(this.components);
            this.zalverioLabel13 = new ZalverioLabel(this.components);
            this.zalverioGroupBox1 = new ZalverioGroupBox(this.components);
            this.rboUnBilled = new ZalverioRadioButton(this.components);
            this.rboBilled = new ZalverioRadioButton(this.components);
            this.rboAllBill = new ZalverioRadioButton(this.components);
            this.zalverioLabel14 = new ZalverioLabel(this.components);
            this.txtAsOnDate = new ZalverioMaskTextBox(this.components);
            this.chkOutDate = new ZalverioCheckBox(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.cboItemId = new ZalverioMultiCombo(this.components);
            this.cboItemGrpId = new ZalverioMultiCombo(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new ZalverioMultiCombo(this.components);
            this.cboChamberId = new ZalverioMultiCombo(this.components);
            this.cboPurcChlnId = new ZalverioMultiCombo(this.components);
            this.chkUpLoad = new ZalverioCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.zalverioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 13;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 16;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 14;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 15;
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 17;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 18;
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
            this.splitContainer1.Panel1.Controls.Add(this.chkUpLoad);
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
            this.splitContainer1.Panel1.Controls.Add(this.chkOutDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.txtAsOnDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeOp);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 140;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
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
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 401);
            this.gridControl1.TabIndex = 16;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(203, 5);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(87, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(20, 7);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "From Date";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(318, 71);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 40;
            this.zalverioLabel3.Text = "Agent";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(179, 9);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(20, 13);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(89, 5);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(87, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(477, 10);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 54;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(35, 70);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 52;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(16, 103);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel7.TabIndex = 56;
            this.zalverioLabel7.Text = "Item Name";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(299, 103);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(59, 13);
            this.zalverioLabel8.TabIndex = 58;
            this.zalverioLabel8.Text = "Item Grp";
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(980, 74);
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
            this.rboClose.Location = new System.Drawing.Point(920, 74);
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
            this.rboAll.Location = new System.Drawing.Point(874, 74);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 9;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(50, 40);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 63;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(502, 38);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel11.TabIndex = 73;
            this.zalverioLabel11.Text = "City";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(324, 41);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel12.TabIndex = 71;
            this.zalverioLabel12.Text = "Area";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(503, 104);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel10.TabIndex = 75;
            this.zalverioLabel10.Text = "Chamber";
            // 
            // chkIncludeOp
            // 
            this.chkIncludeOp.AutoSize = true;
            this.chkIncludeOp.Location = new System.Drawing.Point(684, 68);
            this.chkIncludeOp.Name = "chkIncludeOp";
            this.chkIncludeOp.Size = new System.Drawing.Size(116, 19);
            this.chkIncludeOp.TabIndex = 76;
            this.chkIncludeOp.Text = "Include Opening";
            this.chkIncludeOp.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(520, 71);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel13.TabIndex = 82;
            this.zalverioLabel13.Text = "LotNo.";
            // 
            // zalverioGroupBox1
            // 
            this.zalverioGroupBox1.Controls.Add(this.rboUnBilled);
            this.zalverioGroupBox1.Controls.Add(this.rboBilled);
            this.zalverioGroupBox1.Controls.Add(this.rboAllBill);
            this.zalverioGroupBox1.Location = new System.Drawing.Point(861, 96);
            this.zalverioGroupBox1.Name = "zalverioGroupBox1";
            this.zalverioGroupBox1.Size = new System.Drawing.Size(200, 34);
            this.zalverioGroupBox1.TabIndex = 83;
            this.zalverioGroupBox1.TabStop = false;
            // 
            // rboUnBilled
            // 
            this.rboUnBilled.AutoSize = true;
            this.rboUnBilled.Location = new System.Drawing.Point(123, 11);
            this.rboUnBilled.Name = "rboUnBilled";
            this.rboUnBilled.Size = new System.Drawing.Size(75, 19);
            this.rboUnBilled.TabIndex = 60;
            this.rboUnBilled.TabStop = true;
            this.rboUnBilled.Text = "Un Billed";
            this.rboUnBilled.UseVisualStyleBackColor = true;
            // 
            // rboBilled
            // 
            this.rboBilled.AutoSize = true;
            this.rboBilled.Location = new System.Drawing.Point(57, 11);
            this.rboBilled.Name = "rboBilled";
            this.rboBilled.Size = new System.Drawing.Size(56, 19);
            this.rboBilled.TabIndex = 59;
            this.rboBilled.TabStop = true;
            this.rboBilled.Text = "Billed";
            this.rboBilled.UseVisualStyleBackColor = true;
            // 
            // rboAllBill
            // 
            this.rboAllBill.AutoSize = true;
            this.rboAllBill.Location = new System.Drawing.Point(13, 11);
            this.rboAllBill.Name = "rboAllBill";
            this.rboAllBill.Size = new System.Drawing.Size(38, 19);
            this.rboAllBill.TabIndex = 58;
            this.rboAllBill.TabStop = true;
            this.rboAllBill.Text = "All";
            this.rboAllBill.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(295, 9);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(64, 13);
            this.zalverioLabel14.TabIndex = 85;
            this.zalverioLabel14.Text = "AsOnDate";
            // 
            // txtAsOnDate
            // 
            this.txtAsOnDate.BackColor = System.Drawing.Color.White;
            this.txtAsOnDate.CurrentDateTime = true;
            this.txtAsOnDate.DataType = enumDataType.Date;
            this.txtAsOnDate.DisplayFormat = "";
            this.txtAsOnDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAsOnDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAsOnDate.Location = new System.Drawing.Point(361, 5);
            this.txtAsOnDate.Mask = "00/00/0000";
            this.txtAsOnDate.Name = "txtAsOnDate";
            this.txtAsOnDate.Size = new System.Drawing.Size(87, 23);
            this.txtAsOnDate.TabIndex = 2;
            // 
            // chkOutDate
            // 
            this.chkOutDate.AutoSize = true;
            this.chkOutDate.Location = new System.Drawing.Point(684, 88);
            this.chkOutDate.Name = "chkOutDate";
            this.chkOutDate.Size = new System.Drawing.Size(101, 19);
            this.chkOutDate.TabIndex = 86;
            this.chkOutDate.Text = "Outward Date";
            this.chkOutDate.UseVisualStyleBackColor = true;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = enumDatabase.CurDatabase;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(89, 35);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(201, 24);
            this.cboBookId.TabIndex = 3;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = enumDatabase.CurDatabase;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(89, 65);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(201, 24);
            this.cboAccId.TabIndex = 4;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = enumDatabase.CurDatabase;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(89, 97);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(201, 24);
            this.cboItemId.TabIndex = 5;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = enumDatabase.CurDatabase;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(359, 97);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(140, 24);
            this.cboItemGrpId.TabIndex = 11;
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = enumDatabase.CurDatabase;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(359, 35);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(142, 24);
            this.cboAreaId.TabIndex = 7;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = enumDatabase.CurDatabase;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(359, 65);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(142, 24);
            this.cboAgentId.TabIndex = 9;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = enumDatabase.CurDatabase;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(537, 35);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(142, 24);
            this.cboCityId.TabIndex = 8;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = enumDatabase.CurDatabase;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(537, 7);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(142, 24);
            this.cboAcGrpId.TabIndex = 6;
            // 
            // cboChamberId
            // 
            this.cboChamberId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChamberId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChamberId.BackColor = System.Drawing.Color.White;
            this.cboChamberId.ColsToDisp = 0;
            this.cboChamberId.Database = enumDatabase.CurDatabase;
            this.cboChamberId.EntityName = "";
            this.cboChamberId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChamberId.FormattingEnabled = true;
            this.cboChamberId.Location = new System.Drawing.Point(567, 98);
            this.cboChamberId.Name = "cboChamberId";
            this.cboChamberId.Size = new System.Drawing.Size(112, 24);
            this.cboChamberId.TabIndex = 12;
            // 
            // cboPurcChlnId
            // 
            this.cboPurcChlnId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPurcChlnId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPurcChlnId.BackColor = System.Drawing.Color.White;
            this.cboPurcChlnId.ColsToDisp = 0;
            this.cboPurcChlnId.Database = enumDatabase.CurDatabase;
            this.cboPurcChlnId.EntityName = "";
            this.cboPurcChlnId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPurcChlnId.FormattingEnabled = true;
            this.cboPurcChlnId.Location = new System.Drawing.Point(567, 65);
            this.cboPurcChlnId.Name = "cboPurcChlnId";
            this.cboPurcChlnId.Size = new System.Drawing.Size(111, 24);
            this.cboPurcChlnId.TabIndex = 10;
            // 
            // chkUpLoad
            // 
            this.chkUpLoad.AutoSize = true;
            this.chkUpLoad.Location = new System.Drawing.Point(684, 108);
            this.chkUpLoad.Name = "chkUpLoad";
            this.chkUpLoad.Size = new System.Drawing.Size(70, 19);
            this.chkUpLoad.TabIndex = 124;
            this.chkUpLoad.Text = "UpLoad";
            this.chkUpLoad.UseVisualStyleBackColor = true;
            // 
            // RepInwOutDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepInwOutDet";
            this.Text = "Inward Outward Detail Report";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.zalverioGroupBox1.ResumeLayout(false);
            this.zalverioGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

     }

}
