/*
 * Builds and shows an outward (sale challan) register with one grid row per challan. On load,
 * seven multi-select filter lists (book, account, account group, agent, area, city, lot) are
 * filled from the current database, and the date boxes default to the financial year. Each Show
 * click reads the dates and the selected ids, appends one SQL condition per active filter, and
 * runs a single grouped query over challan detail lines joined to their masters. The result is
 * bound to the inherited grid, with footer totals and three title rows.
 */
using System;
using System.Windows.Forms;
using Liabrary;
using System.Data;


namespace Reports
{
    public partial class RepSaleChlnReg : Liabrary.RepOptions
    {
        /// <summary>
        /// Period bounds, set from the date boxes on load and again on every Show click; TDate also
        /// drives the Days column and the report title.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

        /// <summary>
        /// Comma-joined id lists for each filter, rebuilt from the combos on every Show click; an
        /// empty string means that filter adds no condition.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string AreaIds = "";
        string CityIds = "";
        string PurcChlnIds = "";

        /// <summary>
        /// InitializeComponent creates the filter controls and wires the Load event to
        /// frmGridLedger_Load and the Show button to btnShow_Click.
        /// </summary>
        public RepSaleChlnReg()
        {
            InitializeComponent();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // The inherited combo setup runs before this form's own lookup lists are bound.
            base.FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Binds each filter combo to a lookup table and sets the default selections; called once
        /// per load.
        /// </summary>
        private void RepOptionsLoad()
        {
            // The "All" bill option adds no billed/unbilled condition in btnShow_Click.
            rboAll.Checked = true;

            DataTable dtb = new DataTable();
            // Each lookup query starts with a ColChk column of 0 on every row, the same shape used
            // for all seven combos. The book list keeps only accounts whose AccType is 'SALES
            // BOOK'.
            string Str = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId " +
                " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " + 
                " where isnull(AccMst.AccType,'') = 'SALES BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtb, Str);
            cboBookId.DisplayMember = "BookName"; cboBookId.ValueMember = "BookId";
            // DataSource is assigned after DisplayMember and ValueMember, then SelectedIndex -1
            // leaves no row selected after binding.
            cboBookId.DataSource = dtb; cboBookId.SelectedIndex = -1;

            DataTable dta = new DataTable();
            // Lists every account with an Address built from BlockNo, LandMark, Street and
            // AreaName joined by spaces. The left join keeps accounts that have no area, with that
            // part empty.
            Str = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName" +
                ",isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                " + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId " +
                " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dta, Str);
            cboAccId.DisplayMember = "AccName"; cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dta; cboAccId.SelectedIndex = -1;

            DataTable dtc = new DataTable();
            Str = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                " From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtc, Str);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId"; cboAcGrpId.DataSource = dtc; cboAcGrpId.SelectedIndex = -1;

            DataTable dtd = new DataTable();
            // Agents are accounts whose AccType is 'Agent'; their AccId is exposed as AgentId and
            // later matched against SaleChlnMst.AgentId.
            Str = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName" +
                ",isnull(AccMst.AccId,0) AgentId " +
                " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtd, Str);
            cboAgentId.DisplayMember = "AgentName"; cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtd; cboAgentId.SelectedIndex = -1;

            DataTable dte = new DataTable();
            Str = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId" +
                " from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dte, Str);
            cboAreaId.DisplayMember = "AreaName"; cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dte; cboAreaId.SelectedIndex = -1;

            DataTable dtf = new DataTable();
            Str = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName" +
                ",isnull(CityMst.CityId,0) CityId " +
                " from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtf, Str);
            cboCityId.DisplayMember = "CityName"; cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtf; cboCityId.SelectedIndex = -1;

            DataTable dtg = new DataTable();
            // Lots come from purchase challans, and blank lot numbers are skipped. The value is
            // PurcChlnId, so a chosen lot filters sales through its purchase detail lines.
            Str = "select 0 as ColChk,isnull(PurcChlnMst.LotNo,'') LotNo" +
                ",isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId " +
                " from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                " where isnull(PurcChlnMst.LotNo,'') <> '' order by isnull(PurcChlnMst.LotNo,'')";
            BaseClass.FillTable(dtg, Str);
            cboPurcChlnId.DisplayMember = "LotNo"; cboPurcChlnId.ValueMember = "PurcChlnId";
            cboPurcChlnId.DataSource = dtg; cboPurcChlnId.SelectedIndex = -1;

            // The text is set first and then parsed back, so FDate and TDate hold what the boxes
            // show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Builds the WHERE clause from the current filters, runs the register query and binds the
        /// result to the grid. Every click starts from a fresh condition string.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = base.GetIds(cboAccId);
            // Starting with "1 = 1" lets every later filter be appended with a leading " And",
            // whichever filters are active.
            string CndStr = " where 1 = 1";
            if(AccIds != "")
            {
                CndStr = CndStr + " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = base.GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                CndStr = CndStr + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = base.GetIds(cboAgentId);
            if (AgentIds != "")
            {
                CndStr = CndStr + " And SaleChlnMst.AgentId In (" + AgentIds + ")";
            }
            BookIds = base.GetIds(cboBookId);
            if (BookIds != "")
            {
                CndStr = CndStr + " And SaleChlnMst.BookId In (" + BookIds + ")";
            }
            AreaIds = base.GetIds(cboAreaId);
            if (AreaIds != "")
            {
                CndStr = CndStr + " And AccMst.AreaId In (" + AreaIds + ")";
            }
            CityIds = base.GetIds(cboCityId);
            if (CityIds != "")
            {
                CndStr = CndStr + " And AccMst.CityId In (" + CityIds + ")";
            }
            PurcChlnIds = base.GetIds(cboPurcChlnId);
            if(PurcChlnIds != "")
            {
                // Maps the chosen purchase challans to their detail ids through a subquery and
                // keeps only sale detail lines that point at one of them.
                CndStr = CndStr + " And SaleChlnDet.PurcChlnDetId In ( select isnull(PurcChlnDetId,0) From " +
                    GlobalVars.gCurDatabase + ".dbo.PurcChlnDet where isnull(PurcChlnId,0) In (" + PurcChlnIds + ") )";
            }

            // The date condition is added only when both years are after 1911; if either year is
            // 1911 or earlier, challans of every date are returned.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if(chkIncludeOp.Checked)
                {
                    // With Include Opening checked, rows whose Code is 'OPEN' are kept whatever
                    // their date, alongside those inside the period.
                    CndStr = CndStr + " And (( convert(date,SaleChlnMst.ChlDt,106) between " +
                    FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ") or isnull(SaleChlnMst.Code,'') = 'OPEN')";
                }
                else
                {
                    CndStr = CndStr + " And convert(date,SaleChlnMst.ChlDt,106) between " +
                    FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
            }

            // SaleDet is left-joined on the challan detail id. A detail line with a matching
            // SaleDet row counts as billed (id > 0), and one without a match reads as 0 through
            // isnull and counts as unbilled.
            if(rboClose.Checked)
            {
                CndStr = CndStr + " And isnull(SaleDet.SaleChlnDetId,0) > 0";
            }

            if (rboPending.Checked)
            {
                CndStr = CndStr + " And isnull(SaleDet.SaleChlnDetId,0) = 0";
            }

            // The stock options filter on the challan Status: Close keeps 'C' and Pending keeps
            // 'P'. When the All option is chosen or none is checked, no status condition is added.
            if (cboStockClose.Checked)
            {
                CndStr = CndStr + " And isnull(SaleChlnMst.Status,'') = 'C' ";
            }

            if (rboStockPending.Checked)
            {
                CndStr = CndStr + " And isnull(SaleChlnMst.Status,'') = 'P'";
            }

            // Groups by the challan header fields, so each challan yields one row. Qty and Weight
            // are summed over its detail lines. AvgRate is the plain mean of the line rates
            // rounded to 2 places, so rates 10 and 20 give 15 whatever the quantities. Days counts
            // from the challan date to TDate: 10 March to 31 March gives 21. MonthName numbers
            // months from April: April gives "1-April" and January (1 + 9) gives "10-January".
            // Rows are ordered by challan date.
            string Str = "Select isnull(BookMst.AccName,'') BookName" +
                   ",isnull(SaleChlnMst.ChlNo,0) ChlNo" +
                   ",isnull(SaleChlnMst.ChlChr,'') ChlChr" +
                   ", ltrim(convert(varchar(15),isnull(SaleChlnMst.ChlNo,0))) + isnull(SaleChlnMst.ChlChr,'') as ChlNoChr" +
                   ", SaleChlnMst.ChlDt ChlDate" +
                   ",isnull(AccMst.AccName,'') AccName" +
                   ",isnull(DAccMst.AccName,'') DelParty" +
                   ", isnull(AreaMst.AreaName,'') AreaName" +
                   ",isnull(CityMst.CityName,'') CityName, isnull(AccMst.GstNo,'') GstNo" +
                   ",isnull(AccMst.CstNo,'') CstNo" +
                   ", isnull(AcGrpMst.AcGrpName,'') AcGrpName" +
                   ", isnull(AgentMst.AccName,'') AgentName" +
                   ", isnull(sum(SaleChlnDet.Qty),0) Qty" +
                   ",isnull(sum(SaleChlnDet.Weight),0) Weight" +
                   ", Round(isnull(avg(SaleChlnDet.Rate),0),2) AvgRate" +
                   ", isnull(SaleChlnMst.LoadCharge,0) LoadCharge" +
                   ",isnull(SaleChlnMst.UnLoadCharge,0) UnLoadCharge" +
                   ", isnull(SaleChlnMst.OtherCharge,0) OtherCharge" +
                   ", isnull(SaleChlnMst.Lrno,'') LrNo" +
                   ",convert(varchar(10),SaleChlnMst.LrDt,3) LrDt" +
                   ", isnull(SaleChlnMst.Status,'') Status" +
                   ",isnull(SaleChlnMst.Remark,'') Remark" +
                   ", isnull(SaleChlnMst.LocalOgs,'') LocalOgs" +
                   ",isnull(TransportMst.TransportName,'') TransportName" +
                   ", isnull(LstMst.LstName,'') Driver" +
                   ",isnull(VehicleMst.VehicleNumber,'') VehicleNumber" +
                   ",isnull(VehicleMst.VehicleName,'') VehicleName" +
                   ",isnull(ContactMst.ContactName,'') Employee" +
                   ", isnull(DriverMst.DriverName,'') DriverName" +
                   ", isnull(ChqBankMst.ChqBankName,'') BankName" +
                   ",isnull(PlotMst.PlotName,'') InsCompany" +
                   ",isnull(SaleChlnMst.PolicyNo,'') PolicyNo" +
                   ", convert(varchar(10),SaleChlnMst.PolicyDt,3) PolicyDt" +
                   ",isnull(SaleChlnMst.CADNo,'') CADNo" +
                   ", datediff(d,SaleChlnMst.ChlDt,convert(date," +
                                                       this.TDate.Tostring().v2c("D") + ") ) as Days" +
                    ", convert(nvarchar,case when Month(SaleChlnMst.ChlDt) > 3 then " +
                    "(Month(SaleChlnMst.ChlDt) - 3) else (Month(SaleChlnMst.ChlDt) + 9) end ) + '-' " +
                    "+ DateName(month,SaleChlnMst.ChlDt) as MonthName" +
                   " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleChlnMst.DAccId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.LstMst on LstMst.LstId = SaleChlnMst.LstId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst on DriverMst.DriverId = SaleChlnMst.DriverId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.ContactMst on ContactMst.ContactId = SaleChlnMst.ContactId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = SaleChlnMst.ChqBankId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.PlotMst on PlotMst.PlotId = SaleChlnMst.PlotId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleChlnMst.TransportId " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId" +
                   CndStr + 
                " group by isnull(SaleChlnMst.ChlNo,0),SaleChlnMst.ChlDt, isnull(SaleChlnMst.ChlChr,''), " +
                "convert(varchar(10),SaleChlnMst.ChlDt,3), isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), " +
                "isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''),isnull(DAccMst.AccName,''), " +
                "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(SaleChlnMst.Status,''),isnull(SaleChlnMst.Remark,''), " +
                "convert(varchar(10),SaleChlnMst.LrDt,3), isnull(SaleChlnMst.Lrno,''), isnull(SaleChlnMst.LocalOgs,''), " +
                "isnull(TransportMst.TransportName,''),isnull(SaleChlnMst.LoadCharge,0),isnull(SaleChlnMst.UnLoadCharge,0), " +
                "isnull(SaleChlnMst.OtherCharge,0), isnull(LstMst.LstName,''),isnull(VehicleMst.VehicleNumber,''),isnull(VehicleMst.VehicleName,''),isnull(ContactMst.ContactName,''), " +
                "isnull(DriverMst.DriverName,''), isnull(ChqBankMst.ChqBankName,''),isnull(PlotMst.PlotName,''),isnull(SaleChlnMst.PolicyNo,''), " +
                "convert(varchar(10),SaleChlnMst.PolicyDt,3),isnull(SaleChlnMst.CADNo,'') order by SaleChlnMst.ChlDt";

            DataTable dt = new DataTable();
            // The query string is complete only here, since CndStr has to sit between the last
            // join and the GROUP BY.
            BaseClass.FillTable(dt, Str);

            GetCustomFields(dt);

            // Footer rows sum Qty and Weight to 3 decimals and the three charges to 2 decimals,
            // while AvgRate is averaged rather than summed.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "AvgRate", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "LoadCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "UnLoadCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OtherCharge", "Sum", "0.00" });
            string cName = GlobalVars.gcCompName.ToUpper();
            string cAdd = Extension.Tostring(GlobalVars.gcCompAdd1);
            // The period line uses the dates parsed on this click, not the defaults set on load.
            string cPeriod = "Outward Register For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();
            // Each title row gives the text, font name, size, colour, an empty slot and a style,
            // in that order.
            TitleRows.Add(new string[] { cName, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { cAdd, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { cPeriod, "Arial New", "10", "DarkGreen", "", "" });

            // Grouping is reset before binding, and the data is bound between the two layout
            // calls. The grand total row is set last, once the grid holds the new rows.
            base.ResetGroupBy(ref dt);
            base.SetGridLayoutFromXMLString(true);
            this.gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            base.SetGridLayoutFromXMLString(false);
            base.SetGrandTotalRow();
        }
        
    }
}
