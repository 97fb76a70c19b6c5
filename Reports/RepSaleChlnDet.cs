/*
 * Lists sale challan lines in the report grid that the RepOptions base form provides, with one
 * filter control per lookup table and a date period. On load, each multi-select combo is bound to
 * rows read from GlobalVars.gCurDatabase and the period is set to the financial year. On Show, the
 * handler reads the dates and combo selections into the class fields and adds one SQL condition
 * per active filter. It then runs a grouped query into a DataTable, zeroes repeated header
 * charges, and passes totals, titles and the table to base-class methods for display. The Load
 * handler must run before Show, because RepOptionsLoad is what binds the combos that Show reads
 * ids from.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Xceed.Grid;
using Liabrary;
namespace Reports
{
    /// <summary>
    /// This is the outward challan detail report. It gives one grid row per sale challan line with
    /// header details repeated, and keeps charges on the first row of each challan only.
    /// </summary>
    public class RepSaleChlnDet : RepOptions
    {
        /// <summary>
        /// Period bounds, parsed from txtFDate and txtTDate at load and again at every Show.
        /// btnShow_Click uses them for the year check, the SQL date range and the period title.
        /// </summary>
        private DateTime FDate, TDate;
        /// <summary>
        /// Container that InitializeComponent creates and passes to each custom control's
        /// constructor. Dispose releases it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The three bill-status buttons sit directly on splitContainer1.Panel1, while the stock
        /// buttons sit in pnlStock. WinForms therefore treats them as two separate groups, and one
        /// button in each group can be checked at the same time.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioCheckBox chkIncludeOp;
        /// <summary>
        /// Shows purchase challans by lot number, but its value member is PurcChlnId. GetIds on it
        /// therefore yields purchase challan ids, not lot text.
        /// </summary>
        private ZalverioMultiCombo cboPurcChlnId;

        /// <summary>
        /// Each id string holds what GetIds returned for its combo at the last Show. It is placed
        /// unchanged inside an SQL In (...) list, and an empty string means that filter is left out
        /// of the query.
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
        /// Masked text box for the period start. Its text is parsed with ToDateTime both at load
        /// and at every Show.
        /// </summary>
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioRadioButton rboStockPending;
        /// <summary>
        /// Radio button for the stock Close choice. When it is checked, Show keeps only challans
        /// whose header Status is 'C'.
        /// </summary>
        private ZalverioRadioButton cboStockClose;
        private ZalverioRadioButton rboStockAll;
        private ZalverioLabel zalverioLabel14;
        private ZalverioLabel zalverioLabel15;
        /// <summary>
        /// Holds the three stock radio buttons, so their checked state is kept apart from the bill
        /// buttons.
        /// </summary>
        private Panel pnlStock;

        public RepSaleChlnDet()
        {
            // InitializeComponent also hooks Load to frmGridLedger_Load and btnShow.Click to
            // btnShow_Click, so no other wiring is needed here.
            InitializeComponent();
        }
        /// <summary>
        /// Saved combo settings are loaded from XML first, and then the lists and defaults are
        /// filled.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        /// <summary>
        /// This fills every filter combo from the current database and sets the default bill filter
        /// and the default period.
        /// </summary>
        private void RepOptionsLoad()
        {
            // The bill filter starts at All. No stock button is set here, so the stock filter also
            // starts with no condition.
            rboAll.Checked = true;

            // Each combo gets its own DataTable. Combos bound to one shared table would share one
            // binding position, so picking in one list would move the others.
            DataTable Dt = new DataTable();
            // Every list query returns ColChk 0 as its first column together with a name and an
            // id, so all the multi-select combos receive tables of the same shape.
            string Str = 
                " select 0 as ColChk,isnull(AccMst.AccName,'') BookName," +
                " isnull(AccMst.AccId,0) BookId" +
                " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccMst.AccType,'') = 'SALES BOOK'" +
                " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt, Str);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            // DisplayMember and ValueMember are assigned before DataSource, so the combo binds
            // straight to the named columns instead of first showing whole row objects.
            cboBookId.DataSource = Dt;
            // SelectedIndex -1 leaves each combo with nothing picked after binding, so no filter
            // is active at first.
            cboBookId.SelectedIndex = -1;

            DataTable Dt1 = new DataTable();
            // The account list covers SALES and PURCHASE accounts. The address is shown only for
            // recognition and is not used in any filter.
            Str =
                 " select 0 as ColChk,isnull(AccMst.AccName,'') AccName," +
                 " isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address," +
                 " isnull(AccMst.AccId,0) AccId" +
                 " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                 " where isnull(AccMst.AccType,'') In ( 'SALES','PURCHASE')" +
                 " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt1, Str);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = Dt1;
            cboAccId.SelectedIndex = -1;


            DataTable Dt2 = new DataTable();
            // Account groups are listed with no condition. The later group filter checks the group
            // of the party account on the challan header.
            Str = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AcGrpMst.AcGrpId,0) AcGrpId" +
                        " From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(Dt2, Str);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = Dt2;
            cboAcGrpId.SelectedIndex = -1;


            DataTable Dt3 = new DataTable();
            // Agents are AccMst rows whose AccType is 'Agent'. Their AccId is the value
            // SaleChlnMst.AgentId holds and that Show compares against.
            Str =
                " select 0 as ColChk,isnull(AccMst.AccName,'') AgentName," +
                " isnull(AccMst.AccId,0) AgentId" +
                " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccType,'') = 'Agent'" +
                " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt3, Str);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = Dt3;
            cboAgentId.SelectedIndex = -1;


            DataTable Dt4 = new DataTable();
            // Items are listed with no condition. A picked item later matches SaleChlnDet.ItemId
            // through the ItemMst join, one line at a time.
            Str =
                 " select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName," +
                 " isnull(ItemMst.ItemId,0) ItemId" +
                 " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                 " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(Dt4, Str);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = Dt4;
            cboItemId.SelectedIndex = -1;


            DataTable Dt5 = new DataTable();
            // Item groups are listed in full. A picked group matches ItemMst.ItemGrpId of each
            // line's item, so lines whose item has no ItemMst row never match it.
            Str =
                " select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                " isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId" +
                " from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(Dt5, Str);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = Dt5;
            cboItemGrpId.SelectedIndex = -1;


            DataTable Dt6 = new DataTable();
            // Chambers are compared with SaleChlnDet.ChamberId. One challan can therefore show
            // some of its lines and hide others when only some lines use the picked chamber.
            Str =
                " select 0 as ColChk,isnull(ChamberMst.ChamberName,'') ChamberName," +
                " isnull(ChamberMst.ChamberId,0) ChamberId" +
                " from " + GlobalVars.gCurDatabase + ".dbo.ChamberMst " +
                " order by isnull(ChamberMst.ChamberName,'')";
            BaseClass.FillTable(Dt6, Str);
            cboChamberId.DisplayMember = "ChamberName";
            cboChamberId.ValueMember = "ChamberId";
            cboChamberId.DataSource = Dt6;
            cboChamberId.SelectedIndex = -1;


            DataTable Dt7 = new DataTable();
            Str =
                 " select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName," +
                 " isnull(AreaMst.AreaId,0) AreaId" +
                 " from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                 " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(Dt7, Str);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = Dt7;
            cboAreaId.SelectedIndex = -1;


            DataTable Dt8 = new DataTable();
            Str =
                " select 0 as ColChk,isnull(CityMst.CityName,'') CityName," +
                " isnull(CityMst.CityId,0) CityId" +
                " from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(Dt8, Str);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = Dt8;
            cboCityId.SelectedIndex = -1;


            DataTable Dt9 = new DataTable();
            // Purchase challans with a blank lot number are left out, so the lot list holds only
            // named lots. Each entry's value is the purchase challan id.
            Str =
                " select 0 as ColChk,isnull(PurcChlnMst.LotNo,'') LotNo," +
                " isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId" +
                " from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                " where isnull(PurcChlnMst.LotNo,'') <> ''" +
                " order by isnull(PurcChlnMst.LotNo,'')";
            BaseClass.FillTable(Dt9, Str);
            cboPurcChlnId.DisplayMember = "LotNo";
            cboPurcChlnId.ValueMember = "PurcChlnId";
            cboPurcChlnId.DataSource = Dt9;
            cboPurcChlnId.SelectedIndex = -1;
            
            // The period defaults to the current financial year. FDate and TDate are read back
            // from the text boxes so they hold the values as displayed.
            this.txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = this.txtFDate.Text.ToDateTime();
            this.txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = this.txtTDate.Text.ToDateTime();
        }
        /// <summary>
        /// This builds the WHERE clause from the filter controls, runs the report query, and
        /// adjusts charges so they count once per challan. It then sets up the totals and titles
        /// and binds the result to the grid. Each click rebuilds the id strings from the current
        /// combo selections.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Re-reading both boxes here means edits made after load take effect. The values feed
            // the year check, the SQL range and the title below.
            FDate = this.txtFDate.Text.ToDateTime();
            TDate = this.txtTDate.Text.ToDateTime();
            // An empty id list means nothing is picked in that combo, and the filter is then
            // skipped rather than matching nothing.
            AccIds = GetIds(cboAccId);
            // The clause starts with "1 = 1" so that every optional filter below can be appended
            // with a leading " And", whichever ones are present.
            string Str = " where 1 = 1";
            if (AccIds != "")
            {
                // A condition on a left-joined table, such as AccMst here, drops rows where the
                // join found no match, because a NULL id never satisfies In. An account filter
                // therefore also removes lines whose header has no matching account.
                Str = Str + " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                // The group filter reaches AcGrpMst through the party account. It follows
                // AccMst.AcGrpId at query time, not any group value stored on the challan.
                Str = Str + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // The agent filter matches the id on the challan header, not the agent's account
                // group or area.
                Str = Str + " And SaleChlnMst.AgentId In (" + AgentIds + ")";
            }
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                // Item filters apply to each challan line separately. If one of a challan's three
                // lines matches, only that line is shown, and the header charges then stay on that
                // single surviving row.
                Str = Str + " And ItemMst.ItemId in (" + ItemIds + ")";
            }
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                Str = Str + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                // The book filter compares the BookId on the challan header with the picked
                // sales-book account ids.
                Str =  Str+ " And SaleChlnMst.BookId In (" + BookIds + ")";
            }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                // The area and city filters use the party's account, not the delivery party
                // (DAccMst).
                Str = Str +  " And AccMst.AreaId In (" + AreaIds + ")";
            }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                Str = Str +  " And AccMst.CityId In (" + CityIds + ")";
            }
            ChamberIds = GetIds(cboChamberId);
            if (ChamberIds != "")
            {
                // Chamber matches per detail line, so, as with items, a challan can be cut down to
                // some of its lines.
                Str = Str +  " And SaleChlnDet.ChamberId In (" + ChamberIds + ")";
            }
            PurcChlnIds = GetIds(cboPurcChlnId);
            if (PurcChlnIds != "")
            {
                // Lots are picked by purchase challan id, but sale challan lines refer to purchase
                // challan detail ids. The subquery turns the picked challans into the set of their
                // detail ids.
                Str = Str +  " And SaleChlnDet.PurcChlnDetId In ( select isnull(PurcChlnDetId,0) From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet where isnull(PurcChlnId,0) In (" + PurcChlnIds + ") )";
            }
            // A date filter is added only when both dates have a year later than 1911. If either
            // date gives 1911 or earlier, no date condition is applied and every period is listed.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Include Opening checked, challans whose Code is 'OPEN' are listed whatever
                // their date, together with those dated inside the period.
                if (chkIncludeOp.Checked)
                {
                    // Converting ChlDt to date drops any time part, so a challan stamped late on
                    // TDate still falls inside between, which includes both ends. The OR is
                    // wrapped in brackets so the earlier And conditions still apply to the OPEN
                    // rows.
                    Str = Str + " And (( convert(date,SaleChlnMst.ChlDt,106) between " + ((string)FDate.Tostring()).v2c("D") +
                   " And " + ((string)TDate.Tostring()).v2c("D") + ") or isnull(SaleChlnMst.Code,'') = 'OPEN')";
                }
                else
                {
                    // Without Include Opening, 'OPEN' challans dated outside the period drop out
                    // like any other challan.
                    Str = Str + " And convert(date,SaleChlnMst.ChlDt,106) between " + ((string)FDate.Tostring()).v2c("D") + " And " + ((string)TDate.Tostring()).v2c("D");
                }
            }


            // The bill status comes from the left join to SaleDet. Close keeps challan lines that
            // a sale detail refers to, and Pending keeps those with no such reference. All adds no
            // condition.
            if (rboClose.Checked)
            {
                // Because of the Group By, a line that several SaleDet rows refer to still gives
                // one report row, so Close does not duplicate lines.
                Str = Str + " And isnull(SaleDet.SaleChlnDetId,0) > 0";
            }
            if (rboPending.Checked)
            {
                // A line with no SaleDet match gets NULL from the left join. isnull turns that
                // NULL into 0, so this test catches it.
                Str = Str + " And isnull(SaleDet.SaleChlnDetId,0) = 0";
            }
          
            // The stock status filters on the challan header Status, 'C' or 'P'. When neither
            // button is checked, including the All button, no condition is added.
            if (cboStockClose.Checked)
            {
                // Status values other than 'C' and 'P', including blank, appear only when neither
                // stock button is checked.
                Str = Str + " And isnull(SaleChlnMst.Status,'') = 'C' ";
            }
            if (rboStockPending.Checked)
            {
                Str = Str + " And isnull(SaleChlnMst.Status,'') = 'P'";
            }

            // The Group By repeats every selected expression, including SaleChlnDetId. This
            // collapses the duplicate rows that the left joins can produce, such as more than one
            // SaleDet row per challan line, into one row per challan line. Any column added to the
            // select list must be added here as well, or the query fails.
            Str =
                  " Select  isnull(SaleChlnMst.ChlNo,0) ChlNo," +
                " isnull(SaleChlnMst.ChlChr,'') ChlChr," +
                " ltrim(convert(varchar(15),isnull(SaleChlnMst.ChlNo,0))) + isnull(SaleChlnMst.ChlChr,'') as ChlNoChr," +
                " SaleChlnMst.ChlDt ChlDt,isnull(AccMst.AccName,'') AccName," +
                " isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName," +
                " isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                " isnull(AgentMst.AccName,'') AgentName," +
                " isnull(ItemMst.ItemName,'') ItemName,"+
                " isnull(ItemMst.HsnCode,'') Type,"+
                " isnull(ItemMst.ExciseCode,'') HsnCode,"+
                " isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,"+
                " isnull(DAccMst.AccName,'') DelParty," +
                " isnull(LstMst.LstName,'') Driver,"+
                 " isnull(VehicleMst.VehicleNumber,'') VehicleNumber," +
                " isnull(TransportMst.TransportName,'') TransportName,"+
                " isnull(VehicleMst.VehicleName,'') VehicleName,"+
                " isnull(ContactMst.ContactName,'') Employee," +
                " isnull(DriverMst.DriverName,'') DriverName," +
                " isnull(ChqBankMst.ChqBankName,'') BankName,"+
                " isnull(PlotMst.PlotName,'') InsCompany,"+
                " isnull(SaleChlnMst.PolicyNo,'') PolicyNo," +
                " convert(varchar(10),SaleChlnMst.PolicyDt,3) PolicyDt,"+
                " isnull(SaleChlnMst.CADNo,'') CADNo," +
                " isnull(ChamberMst.ChamberName,'') ChamberName,"+
                " isnull(SaleChlnDet.ChamberString,'') Location,"+
                 " isnull(ChamberMst.ChamberName,'') + '-' + isnull(SaleChlnDet.ChamberString,'') ChamberLocation," +
                 " isnull(SaleChlnDet.UnitType,'') UnitType,"+
                 " isnull(PurcChlnDet.UnitName,'') ItemType," +
                 " isnull(PurcChlnDet.Pcs,'') Packing," +
                 " isnull(PurcChlnDet.UnitShName,'') UnitShName,isnull(SaleChlnDet.PartyLot,'') PartyLot,isnull(SaleChlnDet.Vakkal,'') Vakkal,"+
                 " isnull(SaleChlnDet.LotNo,'') LotNo," +
                 " isnull(SaleChlnDet.Cut,0) TranCharge," +
                 " isnull(SaleChlnDet.Qty,0) Qty," +
                " convert(varchar(10),SaleChlnDet.InwDate,3) InwDate," +
                  " isnull(SaleChlnDet.Weight,0) Weight," +
                " round(isnull(SaleChlnDet.Rate,0),2) Rate,isnull(SaleChlnDet.Remarks,'') GridRemarks," +
                " isnull(SaleChlnMst.LoadCharge,0) LoadCharge,isnull(SaleChlnMst.UnLoadCharge,0) UnLoadCharge," +
                " isnull(SaleChlnMst.OtherCharge,0) OtherCharge," +
                " isnull(SaleChlnMst.Status,'') Status,isnull(SaleChlnMst.Remark,'') Remark," +
                " isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId,isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId" +
                " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet  on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleChlnMst.DAccId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.LstMst on LstMst.LstId = SaleChlnMst.LstId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst on DriverMst.DriverId = SaleChlnMst.DriverId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ContactMst on ContactMst.ContactId = SaleChlnMst.ContactId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = SaleChlnMst.ChqBankId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.PlotMst on PlotMst.PlotId = SaleChlnMst.PlotId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst " +
                " on TransportMst.TransportId = SaleChlnMst.TransportId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ChamberMst " +
                " on ChamberMst.ChamberId = SaleChlnDet.ChamberId" + Str +
                " Group By isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnMst.ChlChr, ''), " +
                " ltrim(convert(varchar(15), isnull(SaleChlnMst.ChlNo, 0))) + isnull(SaleChlnMst.ChlChr, ''), " +
                " SaleChlnMst.ChlDt, isnull(AccMst.AccName, ''), " +
                " isnull(AreaMst.AreaName, ''),isnull(CityMst.CityName, '')," +
                " isnull(AcGrpMst.AcGrpName, ''), " +
                " isnull(AgentMst.AccName, ''), isnull(ItemMst.ItemName, ''), " +
                " isnull(ItemMst.HsnCode, ''), " +
                " isnull(ItemMst.ExciseCode, ''),isnull(ItemGrpMst.ItemGrpName, ''),isnull(DAccMst.AccName, ''), " +
                " isnull(LstMst.LstName, ''),isnull(VehicleMst.VehicleNumber, ''), " +
                " isnull(TransportMst.TransportName, '')," +
                "isnull(VehicleMst.VehicleName, '')," +
                " isnull(ContactMst.ContactName, ''), " +
                " isnull(DriverMst.DriverName, ''), " +
                " isnull(ChqBankMst.ChqBankName, ''), " +
                " isnull(PlotMst.PlotName, '')," +
                "isnull(SaleChlnMst.PolicyNo, ''), convert(varchar(10), SaleChlnMst.PolicyDt, 3)," +
                "isnull(SaleChlnMst.CADNo, ''), " +
                " isnull(ChamberMst.ChamberName, ''), isnull(SaleChlnDet.ChamberString, ''), " +
                " isnull(ChamberMst.ChamberName, '') + '-' + isnull(SaleChlnDet.ChamberString, '')," +
                " isnull(SaleChlnDet.UnitType, '')," +
                "isnull(PurcChlnDet.UnitName, ''), isnull(PurcChlnDet.Pcs, '') , " +
                " isnull(PurcChlnDet.UnitShName, '') ," +
                "isnull(SaleChlnDet.PartyLot, '') ,isnull(SaleChlnDet.Vakkal, '') , " +
                " isnull(SaleChlnDet.LotNo, '') , isnull(SaleChlnDet.Cut, 0) , " +
                " isnull(SaleChlnDet.Qty, 0) , convert(varchar(10), SaleChlnDet.InwDate, 3) , " +
                " isnull(SaleChlnDet.Weight, 0) , round(isnull(SaleChlnDet.Rate, 0), 2) , " +
                " isnull(SaleChlnDet.Remarks, '') , isnull(SaleChlnMst.LoadCharge, 0) , " +
                " isnull(SaleChlnMst.UnLoadCharge, 0) , isnull(SaleChlnMst.OtherCharge, 0) , " +
                " isnull(SaleChlnMst.Status, '') , isnull(SaleChlnMst.Remark, '') , " +
                " isnull(SaleChlnDet.SaleChlnDetId, 0) ,isnull(SaleChlnMst.SaleChlnId, 0) " +
                "order by isnull(SaleChlnMst.SaleChlnId,0)";

            // A new table is built on each click, so rows from an earlier Show are not carried
            // into the new binding.
            DataTable Dt = new DataTable();
            BaseClass.FillTable(Dt, Str);

            // Header charges (LoadCharge, UnLoadCharge, OtherCharge) repeat on every detail row of
            // a challan, so they are kept only on its first row and zeroed on the rest. Otherwise
            // the column totals would count them once per line. For example, a challan with three
            // lines and a LoadCharge of 150 gives 150, 0, 0, which sums to 150 rather than 450.
            int RowCount = Dt.Rows.Count;
            // With an empty result, RowCount is 0 and neither loop runs, so an empty table reaches
            // the grid unchanged.
            int Indx = 0;
            // The grouping depends on the query's "order by SaleChlnId", which makes all rows of a
            // challan adjacent. If that ordering is removed, a challan whose rows are split apart
            // would keep its charges on more than one row.
            while (Indx < RowCount)
            {
                // This reads the challan id of the first row of the next run. It never reads past
                // the end, because the outer condition has just checked Indx against RowCount.
                int tempSaleChlnId = Dt.Rows[Indx]["SaleChlnId"].ToInt32();
                int NoOfRows = 0;
                // The inner loop walks one run of equal SaleChlnId values. The outer loop resumes
                // at the first row of the next run, so every row is visited exactly once.
                while (Indx < RowCount && tempSaleChlnId == Dt.Rows[Indx]["SaleChlnId"].ToInt32())
                {
                    // NoOfRows is 0 only for the first row of the current challan, so that row
                    // keeps its charges.
                    if (NoOfRows > 0)
                    {
                        // The chained assignment sets UnLoadCharge to 0 and then LoadCharge to the
                        // same value.
                        Dt.Rows[Indx]["LoadCharge"] = Dt.Rows[Indx]["UnLoadCharge"] = 0;
                        Dt.Rows[Indx]["OtherCharge"] = 0;
                    }
                    // Indx advances only inside the inner loop. For SaleChlnId values 7, 7, 9, the
                    // first pass covers rows 0 and 1 and zeroes row 1. The outer loop then
                    // restarts at row 2 with id 9, which keeps its charges.
                    Indx++;
                    NoOfRows++;
                }
            }

            // The date sort is applied through DefaultView after the charges are zeroed. The
            // underlying rows stay in SaleChlnId order, so the first-row rule is unaffected.
            // Sorting before the zeroing loop would change which rows look adjacent.
            Dt.DefaultView.Sort = "ChlDt";
            // GetCustomFields receives the table after the charge adjustment and the view sort are
            // already in place.
            GetCustomFields(Dt);
            SumRowGroupColorName = "LightBlue";
            // Qty, Weight and the charge columns are summed, and Rate is averaged. The charge sums
            // rely on the zeroing above; without it they would be multiplied by the number of
            // lines per challan.
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.000" });
            // Each entry gives a column name, an aggregate name and a numeric format string. Qty
            // and Weight show three decimals, while Rate and the money columns show two.
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Rate", "Avg", "0.00" });
            // TranCharge comes from SaleChlnDet.Cut, a per-line value. Unlike the header charges
            // it is not zeroed, so its sum counts every line.
            SumRowFieldNames.Add(new string[] { "TranCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LoadCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "UnLoadCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OtherCharge", "Sum", "0.00" });

            // The company name and first address line come from GlobalVars. The name is
            // upper-cased for the top title row.
            string MyStr = GlobalVars.gcCompName.ToUpper();
            string MyStr1 = GlobalVars.gcCompAdd1.Tostring();
            // The period title shows the dates parsed at this click, even when they fail the year
            // check and no date filter was applied.
            string MyStr2= "Outward concise Report For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();
            // Each title row array lists the text, font name, size, colour, an empty entry and the
            // style, in that order.
            TitleRows.Add(new string[] { MyStr, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { MyStr1, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { MyStr2, "Arial New", "10", "DarkGreen", "", "" });
            // The grid layout is applied before and after binding the data. The grand total row is
            // set last, once the rows are in place.
            ResetGroupBy(ref Dt);
            SetGridLayoutFromXMLString(true);
            // Binding Dt.DefaultView rather than the table makes the grid show rows in ChlDt
            // order. The table itself stays in SaleChlnId order.
            gridControl1.SetDataBinding(Dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran. When disposing is false,
            // as in a finalizer call, the managed components are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the filter controls and adds them to splitContainer1.Panel1. That panel, btnShow
        /// and the other buttons are declared outside this class. The method sets the tab order,
        /// with Show at 12, and hooks the Show click and the form Load. Both date boxes use the
        /// mask 00/00/0000, and the stock buttons are placed inside pnlStock. No radio button is
        /// checked here: rboAll is checked later in RepOptionsLoad, while the stock group starts
        /// with none checked. The inherited chkPrintAddress starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.chkIncludeOp = new Liabrary.ZalverioCheckBox(this.components);
            this.cboPurcChlnId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboChamberId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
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
            this.rboStockPending = new Liabrary.ZalverioRadioButton(this.components);
            this.cboStockClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboStockAll = new Liabrary.ZalverioRadioButton(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.pnlStock = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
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
            this.cboStyle.Margin = new System.Windows.Forms.Padding(4);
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
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.pnlStock);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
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
            this.cboPurcChlnId.Database = Liabrary.enumDatabase.Current;
            this.cboPurcChlnId.EntityName = "";
            this.cboPurcChlnId.Font = new System.Drawing.Font("Verdana", 9.75F);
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
            this.cboChamberId.Database = Liabrary.enumDatabase.Current;
            this.cboChamberId.EntityName = "";
            this.cboChamberId.Font = new System.Drawing.Font("Verdana", 9.75F);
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
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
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
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F);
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
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F);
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
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F);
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
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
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
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F);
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
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F);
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
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F);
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
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F);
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
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F);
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
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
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
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F);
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
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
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
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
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
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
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
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F);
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
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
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
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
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
            this.txtFDate.DataType = Liabrary.enumDataType.TDate;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F);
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
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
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
            this.txtTDate.DataType = Liabrary.enumDataType.TDate;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F);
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
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(15, 11);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel2.TabIndex = 152;
            this.zalverioLabel2.Text = "From Date";
            // 
            // pnlStock
            // 
            this.pnlStock.Controls.Add(this.rboStockPending);
            this.pnlStock.Controls.Add(this.cboStockClose);
            this.pnlStock.Controls.Add(this.rboStockAll);
            this.pnlStock.Location = new System.Drawing.Point(1120, 112);
            this.pnlStock.Name = "pnlStock";
            this.pnlStock.Size = new System.Drawing.Size(230, 30);
            this.pnlStock.TabIndex = 170;
            // 
            // rboStockPending
            // 
            this.rboStockPending.AutoSize = true;
            this.rboStockPending.Location = new System.Drawing.Point(141, 5);
            this.rboStockPending.Margin = new System.Windows.Forms.Padding(4);
            this.rboStockPending.Name = "rboStockPending";
            this.rboStockPending.Size = new System.Drawing.Size(82, 22);
            this.rboStockPending.TabIndex = 172;
            this.rboStockPending.TabStop = true;
            this.rboStockPending.Text = "Pending";
            this.rboStockPending.UseVisualStyleBackColor = true;
            // 
            // cboStockClose
            // 
            this.cboStockClose.AutoSize = true;
            this.cboStockClose.Location = new System.Drawing.Point(64, 5);
            this.cboStockClose.Margin = new System.Windows.Forms.Padding(4);
            this.cboStockClose.Name = "cboStockClose";
            this.cboStockClose.Size = new System.Drawing.Size(68, 22);
            this.cboStockClose.TabIndex = 171;
            this.cboStockClose.TabStop = true;
            this.cboStockClose.Text = "Close";
            this.cboStockClose.UseVisualStyleBackColor = true;
            // 
            // rboStockAll
            // 
            this.rboStockAll.AutoSize = true;
            this.rboStockAll.Location = new System.Drawing.Point(5, 3);
            this.rboStockAll.Margin = new System.Windows.Forms.Padding(4);
            this.rboStockAll.Name = "rboStockAll";
            this.rboStockAll.Size = new System.Drawing.Size(44, 22);
            this.rboStockAll.TabIndex = 170;
            this.rboStockAll.TabStop = true;
            this.rboStockAll.Text = "All";
            this.rboStockAll.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel14.Location = new System.Drawing.Point(1067, 118);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(48, 17);
            this.zalverioLabel14.TabIndex = 169;
            this.zalverioLabel14.Text = "Stock";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel15.Location = new System.Drawing.Point(1087, 91);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(27, 17);
            this.zalverioLabel15.TabIndex = 173;
            this.zalverioLabel15.Text = "Bill";
            // 
            // RepSaleChlnDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RepSaleChlnDet";
            this.Text = "Outward Detail Report";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
