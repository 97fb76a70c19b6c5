/*
 * Builds an inward register of purchase challans as a filterable grid report on top of RepOptions.
 * On load, RepOptionsLoad fills seven lookup combos from the current database and sets the date
 * range to the financial year. btnShow_Click reads the dates and each combo's selection, turns
 * them into a WHERE clause, and runs one grouped query that yields a row per challan with
 * purchased, sold-out and balance quantities. It then filters those rows in memory by the
 * Close/Pending choice, registers total and title rows, and binds the result to gridControl1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;
using System.Configuration;
using Liabrary;

namespace Reports
{
    public class RepPurcChlnReg: RepOptions
    {
        #region Data Members

        /// <summary>
        /// Period bounds, re-read from txtFDate and txtTDate on every Show click; they feed the
        /// date filter, the Days column and the report title.
        /// </summary>
        DateTime FDate, TDate;
        #endregion

        #region Setting Options
        /// <summary>
        /// Each holds what GetIds returns for one combo and is placed inside an SQL In (...) list,
        /// so an empty string means that combo adds no condition.
        /// </summary>
        private string BookIds = "", AccIds = "", AcGrpIds = "", AgentIds = "", AreaIds = "", CityIds = "", PurcChlnIds = "";
        #endregion Setting Options

        #region Constructors

        public RepPurcChlnReg()
        {
            // Creates the filter controls and wires the Load handler and btnShow's Click handler.
            InitializeComponent();
        }
        #endregion

        #region Events

        /// <summary>
        /// Restores saved combo settings first, then fills the option combos and default dates.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        #endregion

        #region Options
        /// <summary>
        /// Every lookup query returns a ColChk column fixed at 0 plus a name and an id.
        /// DisplayMember and ValueMember are set before DataSource, and SelectedIndex -1 leaves
        /// each combo with nothing chosen, so by default no filter applies.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;
            DataTable dtbl = new DataTable();
            // Only accounts whose AccType is exactly 'PURCHASE BOOK' can be chosen as books.
            String Str = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId " +
                "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' " +
                "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl, Str);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtbl;
            cboBookId.SelectedIndex = -1;
            
            dtbl = new DataTable();
            // The address is the block number, landmark, street and area name joined with single
            // spaces. The left join keeps accounts that have no area, and their address ends in
            // blanks.
            Str = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName," +
                "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                " + ' ' + isnull( AreaMst.AreaName,'') as Address," + "isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                    "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl, Str);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtbl;
            cboAccId.SelectedIndex = -1;

            dtbl = new DataTable();
            Str = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
                "order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtbl, Str);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtbl;
            cboAcGrpId.SelectedIndex = -1;

            dtbl = new DataTable();
            // Only accounts typed 'Agent' are offered; the chosen ids are later matched against
            // PurcChlnMst.AgentId.
            Str = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId " +
                "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl, Str);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtbl;
            cboAgentId.SelectedIndex = -1;

            dtbl = new DataTable();
            Str = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                "order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtbl, Str);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtbl;
            cboAreaId.SelectedIndex = -1;

            dtbl = new DataTable();
            Str = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                "order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtbl, Str);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtbl;
            cboCityId.SelectedIndex = -1;

            dtbl = new DataTable();
            // Challans with an empty or null LotNo are left out of the lot list, so they cannot be
            // picked by lot.
            Str = "select 0 as ColChk,isnull(PurcChlnMst.LotNo,'') LotNo,isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId " +
                "from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                " where isnull(PurcChlnMst.LotNo,'') <> '' " +
                "order by isnull(PurcChlnMst.LotNo,'')";
            BaseClass.FillTable(dtbl, Str);
            cboPurcChlnId.DisplayMember = "LotNo";
            cboPurcChlnId.ValueMember = "PurcChlnId";
            cboPurcChlnId.DataSource = dtbl;
            cboPurcChlnId.SelectedIndex = -1;

            // The boxes show the financial year bounds, and FDate and TDate are parsed back from
            // that text so they match exactly what the user sees.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Reads every option afresh on each click, so changing a combo or a date and clicking
        /// again rebuilds the whole query.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting with "1 = 1" lets every optional condition begin with " And", whichever of
            // them are present.
            string Fltr = " where 1 = 1";
            if (AccIds != "") { Fltr += " And AccMst.AccId In (" + AccIds + ")"; }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "") { Fltr += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")"; }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "") { Fltr += " And PurcChlnMst.AgentId In (" + AgentIds + ")"; }

            BookIds = GetIds(cboBookId);
            if (BookIds != "") { Fltr += " And PurcChlnMst.BookId In (" + BookIds + ")"; }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "") { Fltr += " And AccMst.AreaId In (" + AreaIds + ")"; }

            CityIds = GetIds(cboCityId);
            if (CityIds != "") { Fltr += " And AccMst.CityId In (" + CityIds + ")"; }

            PurcChlnIds = GetIds(cboPurcChlnId);
            if (PurcChlnIds != "") { Fltr += " And PurcChlnMst.PurcChlnId In (" + PurcChlnIds + ")"; }

            // The date condition is added only when both parsed dates fall after the year 1911;
            // otherwise no date condition is added and challans of every date pass.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Include Opening checked, challans whose Code is 'OPEN' pass whatever their
                // date. Converting SerialDt to date drops the time part, so a challan on TDate at
                // any hour still falls inside between.
                if (chkIncludeOp.Checked)
                {
                    Fltr += " And (( convert(date,PurcChlnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ") or isnull(PurcChlnMst.Code,'') = 'OPEN')";
                }
                else Fltr += " And convert(date,PurcChlnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            // Billed keeps rows that have a matching SaleDet line through one of the challan's
            // detail lines; Un Billed keeps rows with none. With All Bill, or no choice, no
            // condition is added.
            if (rboBilled.Checked) { Fltr += "And isnull(SaleDet.PurcChlnDetId,0) > 0"; }
            else if (rboUnBilled.Checked) { Fltr += "And isnull(SaleDet.PurcChlnDetId,0) = 0"; }

            // PurcChlnDet and SaleChlnDet are subqueries that return one summed row per challan.
            // BalQty is purchased minus sold-out: Qty 100 with OutQty 40 gives BalQty 60. The PDet
            // and SaleDet joins repeat a challan once per detail line, and the GROUP BY folds
            // these back into one row. Any new selected expression must also go into the GROUP BY.
            // Days counts from ChlDt up to TDate: 1 Jan to 31 Jan gives 30. MonthName counts
            // months from April, so May gives 2-May and February gives 11-February.
            String Str =
                "Select isnull(BookMst.AccName,'') BookName,isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr, ltrim(convert(varchar(15),isnull(PurcChlnMst.SerialNo,0))) + isnull(PurcChlnMst.SerialChr,'') as SrNoChr, PurcChlnMst.SerialDt,isnull(PurcChlnMst.ChlNo,0) ChlNo, isnull(PurcChlnMst.ChlChr,'') ChlChr, PurcChlnMst.ChlDt,isnull(PurcChlnMst.TaxType,'') TaxType, " +
                "isnull(PurcChlnMst.LotNo,'') LotNo,isnull(PurcChlnMst.OrderNo,'') Purchase,isnull(AccMst.AccName,'') AccName, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, " +
                "isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName,  " +
                "isnull(PurcChlnDet.Qty,0) Qty,isnull(PurcChlnDet.Weight,0) Weight, isnull(SaleChlnDet.Qty,0) OutQty,isnull(SaleChlnDet.Weight,0) OutWeight, " +
                "isnull(PurcChlnDet.Qty,0) - isnull(SaleChlnDet.Qty,0) BalQty, isnull(PurcChlnDet.Weight,0) - isnull(SaleChlnDet.Weight,0) BalWt, " +
                "Round(isnull(PurcChlnDet.Rate,0),2) AvgRate, " +
                "isnull(PurcChlnMst.TAmt,0) Amt,isnull(PurcChlnMst.TDiscAmt,0) DiscAmt, " +
                "isnull(PurcChlnMst.LoadCharge,0) LoadCharge,isnull(PurcChlnMst.UnLoadCharge,0) UnLoadCharge, isnull(PurcChlnMst.OtherCharge,0) OtherCharge, " +
                "isnull(PurcChlnMst.TGAmt,0) GAmt,isnull(PurcChlnMst.NetAmt,0) BillAmt, " +
                "isnull(PurcChlnMst.Lrno,'') LrNo,convert(varchar(10),PurcChlnMst.LrDt,3) LrDt, " +
                "isnull(PurcChlnMst.RdUrd,'') RdUrd,isnull(PurcChlnMst.Remark,'') Remark, " +
                "isnull(PurcChlnMst.LocalOgs,'') LocalOgs,isnull(TransportMst.TransportName,'') TransportName, isnull(LstMst.LstName,'') Driver, " +
                "isnull(DriverMst.DriverName,'') DriverName,isnull(VehicleMst.VehicleNumber,'') VehicleNumber, isnull(VehicleMst.VehicleName,'') VehicleName," +
                "isnull(ContactMst.ContactName,'') Employee, isnull(ChqBankMst.ChqBankName,'') BankName," +
                "isnull(PlotMst.PlotName,'') InsCompany,isnull(PurcChlnMst.PolicyNo,'') PolicyNo, convert(varchar(10),PurcChlnMst.PolicyDt,3) PolicyDt," +
                "isnull(PurcChlnMst.CADNo,'') CADNo, datediff(d,PurcChlnMst.ChlDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, " +
                "convert(nvarchar,case when Month(PurcChlnMst.ChlDt) > 3 then (Month(PurcChlnMst.ChlDt) - 3) else (Month(PurcChlnMst.ChlDt) + 9) end ) + '-' + DateName(month,PurcChlnMst.ChlDt) as MonthName " +
                "From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                "left join " +
                "(select isnull(PurcChlnDet.PurcChlnId, 0) PurcChlnId, isnull(sum(PurcChlnDet.Qty), 0) Qty, isnull(sum(PurcChlnDet.Weight), 0) Weight, isnull(Avg(PurcChlnDet.Rate), 0) Rate " +
                "            from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet group by isnull(PurcChlnDet.PurcChlnId, 0)" +
                "           ) PurcChlnDet on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                "left join ( " +
                "select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId,isnull(sum(SaleChlnDet.Qty),0) Qty, " +
                "            isnull(sum(SaleChlnDet.Weight),0) Weight from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                "             left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                "            group by isnull(PurcChlnDet.PurcChlnId,0)" +
                "           ) as SaleChlnDet on SaleChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet PDet on PDet.PurcChlnId = PurcChlnMst.PurcChlnId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.PurcChlnDetId = PDet.PurcChlnDetId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.LstMst on LstMst.LstId = PurcChlnMst.LstId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ContactMst on ContactMst.ContactId = PurcChlnMst.ContactId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = PurcChlnMst.VehicleId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = PurcChlnMst.ChqBankId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = PurcChlnMst.DriverId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.PlotMst on PlotMst.PlotId = PurcChlnMst.PlotId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcChlnMst.TransportId" +
                Fltr +
                " group by isnull(PurcChlnMst.SerialNo,0),isnull(PurcChlnMst.SerialChr,''),PurcChlnMst.SerialDt,isnull(PurcChlnMst.ChlNo,0),PurcChlnMst.ChlDt, " +
                " isnull(PurcChlnMst.ChlChr,''), convert(varchar(10),PurcChlnMst.ChlDt,3),isnull(PurcChlnMst.TaxType,''), " +
                "isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), " +
                "isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), " +
                "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(PurcChlnMst.Remark,''), " +
                "isnull(PurcChlnMst.TAmt,0),isnull(PurcChlnMst.TDiscAmt,0), " +
                "isnull(PurcChlnMst.TGAmt,0),isnull(PurcChlnMst.NetAmt,0),convert(varchar(10),PurcChlnMst.LrDt,3), " +
                "isnull(PurcChlnMst.Lrno,''),isnull(PurcChlnMst.RdUrd,''), " +
                "isnull(PurcChlnMst.LocalOgs,''),isnull(PurcChlnMst.LotNo,''),isnull(PurcChlnMst.OrderNo,''), " +
                "isnull(DriverMst.DriverName, ''), " +
                "isnull(TransportMst.TransportName,''),isnull(PurcChlnMst.LoadCharge,0),isnull(PurcChlnMst.UnLoadCharge,0), " +
                "isnull(PurcChlnMst.OtherCharge,0),isnull(PurcChlnDet.Qty,0),isnull(PurcChlnDet.Weight,0),isnull(PurcChlnDet.Rate,0), " +
                "isnull(LstMst.LstName,''),isnull(VehicleMst.VehicleNumber,''),isnull(VehicleMst.VehicleName,''),isnull(ContactMst.ContactName,''), " +
                "isnull(ChqBankMst.ChqBankName,''),isnull(PlotMst.PlotName,''),isnull(PurcChlnMst.PolicyNo,''), " +
        "convert(varchar(10),PurcChlnMst.PolicyDt,3),isnull(PurcChlnMst.CADNo,''),isnull(SaleChlnDet.Qty,0),isnull(SaleChlnDet.Weight,0) " +
                "order by PurcChlnMst.SerialDt,isnull(PurcChlnMst.SerialNo,0)";

            DataTable dtbl = new DataTable();
            BaseClass.FillTable(dtbl, Str);
            // Runs the query into a new table on each click, so earlier results are not carried
            // over.
            GetCustomFields(dtbl);

            // Each entry is column name, aggregate and number format. AvgRate is averaged because
            // adding rates together is meaningless, while quantities and amounts are summed.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AvgRate", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LoadCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "UnLoadCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OtherCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OutQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OutWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalWt", "Sum", "0.00" });

            // Close and Pending work on the loaded rows through the view's RowFilter, not in SQL:
            // Close shows rows whose BalQty is 0, and Pending shows rows where some quantity is
            // still unsold. With All, the filter is left as it is.
            if (rboClose.Checked) { Fltr += (dtbl.DefaultView.RowFilter = "BalQty = 0"); }
            if (rboPending.Checked) { Fltr += (dtbl.DefaultView.RowFilter = "BalQty > 0"); }

            // Title rows hold the text, then font, size, colour, an empty field and style; the
            // company name comes first, then its address, then the period line.
            string ReportLeftMargin = GlobalVars.gcCompName.ToUpper();
            string ReportcenterMargin = GlobalVars.gcCompAdd1.Tostring();
            string RepAddLine = "Inward Register For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { ReportLeftMargin, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { ReportcenterMargin, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { RepAddLine, "Arial New", "10", "DarkGreen", "", "" });


            ResetGroupBy(ref dtbl, null);
            SetGridLayoutFromXMLString(true);
            // The grid is bound to the DefaultView rather than the table, so the Close/Pending
            // RowFilter decides which rows appear.
            this.gridControl1.SetDataBinding(dtbl.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
        #endregion

        #region Designer Code

        /// <summary>
        /// Disposes the component container along with the form when disposing is true.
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
        /// Places the filter controls in splitContainer1.Panel1 and hooks btnShow_Click and
        /// frmGridLedger_Load. Both date boxes use the 00/00/0000 mask, and txtTDate starts with
        /// the current date until RepOptionsLoad replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.rboPending = new Liabrary.ZalverioRadioButton(components);
            this.rboClose = new Liabrary.ZalverioRadioButton(components);
            this.rboAll = new Liabrary.ZalverioRadioButton(components);
            this.chkIncludeOp = new Liabrary.ZalverioCheckBox(components);
            this.zalverioGroupBox1 = new Liabrary.ZalverioGroupBox(components);
            this.rboUnBilled = new Liabrary.ZalverioRadioButton(components);
            this.rboBilled = new Liabrary.ZalverioRadioButton(components);
            this.rboAllBill = new Liabrary.ZalverioRadioButton(components);
            this.cboPurcChlnId = new Liabrary.ZalverioMultiCombo(components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.zalverioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // gridControl1
            // 
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.AutoHeight;
            ((Xceed.Grid.Reporting.GridReportStyle)(this.gridControl1.ReportStyle)).FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.AutoHeight;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.AutoHeight;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.AutoHeight;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Vertical;
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboPurcChlnId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeOp);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 10;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 13;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 11;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 12;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 50);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 45);
            this.cboStyle.Size = new System.Drawing.Size(191, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 14;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Automatic;
            this.dataRowTemplate1.Height = 22;
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 15;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(979, 71);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(919, 71);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(873, 71);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkIncludeOp
            // 
            this.chkIncludeOp.AutoSize = true;
            this.chkIncludeOp.Location = new System.Drawing.Point(684, 65);
            this.chkIncludeOp.Name = "chkIncludeOp";
            this.chkIncludeOp.Size = new System.Drawing.Size(116, 19);
            this.chkIncludeOp.TabIndex = 77;
            this.chkIncludeOp.Text = "Include Opening";
            this.chkIncludeOp.UseVisualStyleBackColor = true;
            // 
            // zalverioGroupBox1
            // 
            this.zalverioGroupBox1.Controls.Add(this.rboUnBilled);
            this.zalverioGroupBox1.Controls.Add(this.rboBilled);
            this.zalverioGroupBox1.Controls.Add(this.rboAllBill);
            this.zalverioGroupBox1.Location = new System.Drawing.Point(861, 92);
            this.zalverioGroupBox1.Name = "zalverioGroupBox1";
            this.zalverioGroupBox1.Size = new System.Drawing.Size(200, 34);
            this.zalverioGroupBox1.TabIndex = 78;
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
            // cboPurcChlnId
            // 
            this.cboPurcChlnId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPurcChlnId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPurcChlnId.ColsToDisp = 0;
            this.cboPurcChlnId.Database = Liabrary.enumDatabase.Current;
            this.cboPurcChlnId.EntityName = "";
            this.cboPurcChlnId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPurcChlnId.FormattingEnabled = true;
            this.cboPurcChlnId.Location = new System.Drawing.Point(561, 72);
            this.cboPurcChlnId.Name = "cboPurcChlnId";
            this.cboPurcChlnId.Size = new System.Drawing.Size(111, 24);
            this.cboPurcChlnId.TabIndex = 9;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(83, 101);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(201, 24);
            this.cboAcGrpId.TabIndex = 4;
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
            this.cboCityId.Location = new System.Drawing.Point(531, 44);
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
            this.cboAgentId.Location = new System.Drawing.Point(353, 72);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(142, 24);
            this.cboAgentId.TabIndex = 6;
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
            this.cboAreaId.Location = new System.Drawing.Point(353, 44);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(142, 24);
            this.cboAreaId.TabIndex = 5;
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
            this.cboAccId.Location = new System.Drawing.Point(83, 72);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(201, 24);
            this.cboAccId.TabIndex = 3;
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
            this.cboBookId.Location = new System.Drawing.Point(83, 44);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(201, 24);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(514, 78);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel13.TabIndex = 157;
            this.zalverioLabel13.Text = "LotNo.";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(496, 47);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel11.TabIndex = 156;
            this.zalverioLabel11.Text = "City";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(318, 50);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel12.TabIndex = 155;
            this.zalverioLabel12.Text = "Area";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(44, 49);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 154;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(25, 104);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 153;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(29, 77);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 152;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(173, 18);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(21, 13);
            this.zalverioLabel1.TabIndex = 151;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.DataType = Liabrary.enumDataType.DDMMYY;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(83, 14);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(87, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(312, 78);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 150;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.DDMMYY;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(197, 14);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(87, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(14, 16);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel2.TabIndex = 149;
            this.zalverioLabel2.Text = "From Date";
            // 
            // RepPurcChlnReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepPurcChlnReg";
            this.Text = "Inward Register";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.zalverioGroupBox1.ResumeLayout(false);
            this.zalverioGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container that owns the Zalverio controls created with it, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// rboPending, rboClose and rboAll share Panel1, so only one of them can be checked at a
        /// time.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioCheckBox chkIncludeOp;
        /// <summary>
        /// Holding the billing radio buttons, this group box makes them a choice separate from
        /// All/Close/Pending.
        /// </summary>
        private ZalverioGroupBox zalverioGroupBox1;
        private ZalverioRadioButton rboUnBilled;
        private ZalverioRadioButton rboBilled;
        private ZalverioRadioButton rboAllBill;
        /// <summary>
        /// Each multi-select combo's chosen ids become one In (...) condition in btnShow_Click.
        /// </summary>
        private ZalverioMultiCombo cboPurcChlnId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel13;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel12;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Both date boxes are parsed with ToDateTime on load and on every Show click.
        /// </summary>
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
    }
}
