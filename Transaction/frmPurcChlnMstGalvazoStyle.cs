/*
 * Drives a purchase inward challan entry form with master-detail data binding, a header list,
 * insert and edit setup, and checks run before saving. OnLoadNav sets the Entry and Code filters
 * and then loads a header list into TblPurcChlnMst, whose last row supplies nSearchId.
 * FilterPurcChlnMst turns nSearchId into a PurcChlnMst loaded through PurcChlnMstService, or into
 * a blank record, and rebinds bindingSource, bindingSourceDet and grdPurc to it. Before a save,
 * the form checks the account and book, resolves the serial number, builds LotNo from the serial
 * number, total quantity and financial year, and renumbers the lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcChlnMst;
using Transaction.Models.Services;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Data.SqlClient;
using Transaction.Models;
using System.Linq.Expressions;
using System.Drawing.Printing;

namespace Transaction
{
    public partial class frmPurcChlnMst : Liabrary.frmNavigation
    {
        private System.ComponentModel.IContainer components = null;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtRemark;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtChlDt;
        private ZalverioTextBox txtChlNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel19;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel13;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtSerialChr;
        private ZalverioTextBox txtChlChr;
        private ZalverioMultiCombo cboHasteId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel14;
        private ZalverioMultiCombo cboLocalOgs;
        private ZalverioLabel zalverioLabel18;
        private ZalverioMultiCombo cboRdUrd;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel zalverioLabel16;
        private ZalverioMultiCombo cboContactId;
        private ZalverioLabel zalverioLabel20;
        private ZalverioMultiCombo cboChqBankId;
        private ZalverioLabel zalverioLabel21;
        private ZalverioMultiCombo cboPlotId;
        private ZalverioLabel zalverioLabel22;
        private ZalverioTextBox txtCADNo;
        private ZalverioLabel zalverioLabel23;
        private ZalverioTextBox txtPolicyNo;
        private ZalverioLabel zalverioLabel24;
        private ZalverioLabel zalverioLabel25;
        private ZalverioMaskTextBox txtPolicyDt;
        private ZalverioMultiCombo cboStopOutward;
        private ZalverioLabel zalverioLabel26;
        private ZalverioMultiCombo cboStopAutoBill;
        private ZalverioLabel zalverioLabel27;
        private ZalverioMultiCombo cboOrderNo;
        private ZalverioLabel zalverioLabel28;
        private ZalverioTextBox txtLoadCharge;
        private Liabrary.ZalverioLabel zalverioLabel29;
        private Liabrary.ZalverioTextBox txtUnLoadCharge;
        private Liabrary.ZalverioLabel zalverioLabel30;
        private Liabrary.ZalverioTextBox txtOtherCharge;
        private Liabrary.ZalverioLabel zalverioLabel31;
        private Liabrary.ZalverioTextBox txtLotNo;
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioLabel zalverioLabel32;
        private Liabrary.ZalverioMultiCombo cboDriverId;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioTextBoxColumn ColChamber;
        private Liabrary.ZalverioTextBoxColumn ColChamberString;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColCP;
        private Liabrary.ZalverioComboColumn ColContractId;
        private Liabrary.ZalverioComboColumn ColItemId;
        private Liabrary.ZalverioComboColumn ColItemDetId;
        private Liabrary.ZalverioTextBoxColumn ColPcs;
        private Liabrary.ZalverioTextBoxColumn ColQty;
        private Liabrary.ZalverioTextBoxColumn ColWeight;
        private Liabrary.ZalverioTextBoxColumn ColRate;
        private Liabrary.ZalverioComboColumn ColUnitId;
        private Liabrary.ZalverioTextBoxColumn colAmt;
        private Liabrary.ZalverioTextBoxColumn ColDiscPer;
        private Liabrary.ZalverioTextBoxColumn ColDiscAmt;
        private Liabrary.ZalverioTextBoxColumn ColDisc1Per;
        private Liabrary.ZalverioTextBoxColumn ColDisc1Amt;
        private Liabrary.ZalverioTextBoxColumn ColDisc2Per;
        private Liabrary.ZalverioTextBoxColumn ColDisc2Amt;
        private Liabrary.ZalverioTextBoxColumn ColVatPer;
        private Liabrary.ZalverioTextBoxColumn ColVatAmt;
        private Liabrary.ZalverioTextBoxColumn ColCessPer;
        private Liabrary.ZalverioTextBoxColumn ColCessAmt;
        private Liabrary.ZalverioTextBoxColumn ColGAmt;
        private Liabrary.ZalverioTextBoxColumn ColVatGAmt;
        private Liabrary.ZalverioTextBoxColumn ColPartyLot;
        private Liabrary.ZalverioTextBoxColumn ColVakkal;
        private Liabrary.ZalverioTextBoxColumn ColCut;
        private Liabrary.ZalverioTextBoxColumn ColMrp;
        private Liabrary.ZalverioTextBoxColumn ColMarketValue;
        private Liabrary.ZalverioTextBoxColumn ColLdRate;
        private Liabrary.ZalverioTextBoxColumn ColLdAmt;
        private Liabrary.ZalverioTextBoxColumn ColUnLdAmt;
        private Liabrary.ZalverioTextBoxColumn ColRemarks;
        private Liabrary.ZalverioTextBoxColumn ColUnitType;
        private Liabrary.ZalverioTextBoxColumn ColPcsPerBox;
        private Liabrary.ZalverioTextBoxColumn ColAddPer;
        private Liabrary.ZalverioTextBoxColumn ColAddAmt;
        private Liabrary.ZalverioTextBoxColumn ColChamberId;
        private Liabrary.ZalverioTextBoxColumn ColChamberSubDetId;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioTextBox txtAddAmt;

        // Acutal ID of selected Row from which Details to be shown
        protected int nSearchId { get; set; }
        /// <summary>
        /// Detail binding source chained to bindingSource with DataMember "PurcChlnDet", so the
        /// grid always shows the lines of whichever master object bindingSource currently holds.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Voucher type filter, set to "PCHL" in OnLoadNav; it limits the header list, the
        /// duplicate check and the next-number lookup, and it is stamped onto the master before
        /// saving.
        /// </summary>
        private string Entry = "";
        /// <summary>
        /// Taken from Param_NewInstance. The value "OPEN" renames the form, limits the duplicate
        /// check to the same serial date, and takes the LotNo year pair from the serial date
        /// instead of the session years.
        /// </summary>
        private string Code = "";
        /// <summary>
        /// Hidden text box that is added to Controls at Load; before a save it receives the MobNo
        /// column of the selected driver row.
        /// </summary>
        Liabrary.ZalverioTextBox TextDrivMobNo = new Liabrary.ZalverioTextBox();
        /// <summary>
        /// One entry per grid column with a non-empty Tag, holding the column Name, its
        /// DataPropertyName and the Tag text, in that order; filled during Load.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        protected PurcChlnMstService PurcChlnmstService = new PurcChlnMstService();
        protected DataTable TblPurcChlnMst = new DataTable();
        protected PurcChlnMst PurcChlnmst = new PurcChlnMst();
        protected PurcChlnDet PurcChlndet = new PurcChlnDet();

        public frmPurcChlnMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// Entry and Code must be set before FillViewTable, because its query filters on both; the
        /// bindings are then pointed at the empty PurcChlnmst created with the form.
        /// </summary>
        private void frmPurcChlnMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            Entry = "PCHL";
            Code = Param_NewInstance.Tostring();
            if (Code == "OPEN")
            {
                this.Text = "Inward Challan Opening";
            }
            // With auto-generation off, the grid shows only the designer columns and does not add
            // one for every property of PurcChlnDet.
            grdPurc.AutoGenerateColumns = false;
            this.bindingNavigator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bindingNavigator_KeyDown);
            // Both positions are reset before the data sources are replaced; FilterPurcChlnMst
            // repeats the same sequence each time it rebinds.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = PurcChlnmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcChlnDet";
            grdPurc.DataSource = bindingSourceDet;
            FillViewTable();
        }
        /// <summary>
        /// When the grid has focus, its row count equals the detail item count, and that count is
        /// above zero, the last detail item is removed before the new one is created. For example,
        /// with 3 grid rows and 3 items, item 3 is dropped first.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }
        /// <summary>
        /// F8 on the navigator, after a Yes answer, writes each column name of GetPrintTable(0, 0,
        /// "") wrapped in '#' through ExcelReport.addData. The first argument counts up from 1 and
        /// the second is always 1; for example, columns SerialNo and ChlNo give "#SerialNo#" at
        /// (1,1) and "#ChlNo#" at (2,1).
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable TblData = GetPrintTable(0, 0, "");
                    ExcelReport x = new ExcelReport();
                    int i = 1;
                    foreach (DataColumn col in TblData.Columns)
                    {
                        string disp = "#" + col.ColumnName + "#";
                        x.addData(i, 1, disp);
                        i = i + 1;
                    }
                    x.Open();
                }
            }
        }
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // A blank NavigationField falls back to "SerialNo".
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }
            TextDrivMobNo.Name = "TextDrivMobNo";
            TextDrivMobNo.Visible = false;
            this.Controls.Add(TextDrivMobNo);
            // The VAT, cess and second and third discount columns are hidden whatever their
            // designer or XML settings are, because SetGridFromXML runs later.
            ColCessAmt.Visible = ColCessPer.Visible = ColVatAmt.Visible = ColVatGAmt.Visible = ColVatPer.Visible = ColDisc1Amt.Visible = ColDisc1Per.Visible = ColDisc2Amt.Visible = ColDisc2Per.Visible = false;
            cboTaxType.Enabled = true;
            cboTaxType.TabStop = true;
            // For a challan number of zero, the account, book, agent and transport combos are
            // cleared so that no leftover selection is shown.
            if (txtChlNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboTransportId.SelectedIndex = -1;
            }
            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            // The Tag scan runs after SetGridFromXML and CreateFooter, so it reads the columns as
            // those calls leave them.
            foreach (DataGridViewColumn col in grdPurc.Columns)
            {
                string sTag = col.Tag.Tostring().Trim();
                if (sTag != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(col.Name, col.DataPropertyName, sTag));
                }
            }
            BaseClass.SetFormFromXML(Name, this);
        }
        /// <summary>
        /// Loads one summary row per challan matching the current Entry and Code. Null numbers and
        /// texts become 0 or '', dates use SQL Server style 3 (dd/mm/yy), and agent names come from
        /// a second join on AccMst aliased AgentMst.
        /// </summary>
        private void FillViewTable()
        {
            string sqlstr = @"Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr," +
                          @"convert(varchar(10),PurcChlnMst.SerialDt,3) SerialDt, isnull(PurcChlnMst.ChlNo,0) ChlNo," +
                          @"isnull(PurcChlnMst.ChlChr,'') ChlChr,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDt, " +
                          @"isnull(PurcChlnMst.TaxType,'') TaxType,isnull(AccMst.AccName,'') AccName,isnull(PurcChlnMst.LotNo,'') LotNo, " +
                          @"isnull(AgentMst.AccName,'') AgentName,isnull(HasteMst.HasteName,'') HasteName, " +
                          @" isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId " +
                          @" From " + GlobalVars.gCurDatabase + @".dbo.PurcChlnMst " +
                          @" left join " + GlobalVars.gCurDatabase + @".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                          @" left join " + GlobalVars.gCurDatabase + @".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId " +
                          @" left join " + GlobalVars.gCurDatabase + @".dbo.HasteMst on HasteMst.HasteId = PurcChlnMst.HasteId " +
                          @" where isnull(PurcChlnMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
                          @" And isnull(PurcChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                          @" Order By PurcChlnMst.ChlDt, isnull(PurcChlnMst.ChlNo,0) ";
            BaseClass.FillTable(TblPurcChlnMst, sqlstr);
            // Rows are ordered by challan date and then number, so the last row is the latest
            // challan and becomes nSearchId; an empty result leaves nSearchId unchanged.
            int n = TblPurcChlnMst.Rows.Count - 1;
            if (n > -1)
            {
                nSearchId = TblPurcChlnMst.Rows[n]["PurcChlnId"].ToInt32();
            }
        }
        /// <summary>
        /// Chooses the record to show. An nSearchId of 0 falls back to the last header row, a
        /// positive id is loaded through Details, and -1 (set by insert) or a null load result
        /// gives a new master holding one blank detail line. The bindings are rebuilt afterwards so
        /// that the navigator, detail source and grid all follow the new object.
        /// </summary>
        protected async Task FilterPurcChlnMst()
        {
            if (nSearchId == 0)
            {
                int n = TblPurcChlnMst.Rows.Count - 1;
                if (n > -1)
                {
                    nSearchId = TblPurcChlnMst.Rows[n]["PurcChlnId"].ToInt32();
                }
            }
            if (nSearchId > 0)
            {
                PurcChlnmst = await PurcChlnmstService.Details(nSearchId);
            }
            if (PurcChlnmst == null || nSearchId < 1)
            {
                PurcChlnmst = new PurcChlnMst();
                PurcChlndet = new PurcChlnDet();
                PurcChlnmst.PurcChlnDet.Add(PurcChlndet);
            }
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = PurcChlnmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcChlnDet";
            grdPurc.DataSource = bindingSourceDet;
        }
        /// <summary>
        /// Nothing happens while the Save or Cancel navigator buttons are checked. Otherwise,
        /// nSearchId = -1 forces FilterPurcChlnMst to build a blank record before the defaults
        /// below are applied.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterPurcChlnMst();
            grdPurc.ReadOnly = false;
            TextAddress.Enabled = TextAddress.TabStop = txtLotNo.Enabled = false;
            colAmt.ReadOnly = true;
            ColChamberId.Visible = ColChamberSubDetId.Visible = false;
            ColChamber.ReadOnly = ColChamberString.ReadOnly = ColUnitType.ReadOnly = true;
            ColChamberString.TabStop = false;

            // The first book is selected only when the combo has items, and its id is written
            // straight onto the bound master.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                bindingSource.Current.To<PurcChlnMst>().BookId = cboBookId.SelectedValue.ToInt32();
            }
            cboLocalOgs.SelectedIndex = 0;
            cboRdUrd.SelectedIndex = 0;
            cboOrderNo.SelectedIndex = cboStopAutoBill.SelectedIndex = cboStopOutward.SelectedIndex = 0;
            // The default texts of the five combos are copied onto the current master object so
            // that the new record holds them before any save.
            bindingSource.Current.To<PurcChlnMst>().LocalOgs = cboLocalOgs.Text.Trim();
            bindingSource.Current.To<PurcChlnMst>().RdUrd = cboRdUrd.Text.Trim();
            bindingSource.Current.To<PurcChlnMst>().OrderNo = cboOrderNo.Text.Trim();
            bindingSource.Current.To<PurcChlnMst>().StopAutoBill = cboStopAutoBill.Text.Trim();
            bindingSource.Current.To<PurcChlnMst>().StopOutward = cboStopOutward.Text.Trim();
            // The footer totals are recomputed because the grid now shows the single blank line of
            // the new record.
            CallFooterTotal();
            cboBookId.Focus();
        }
        /// <summary>
        /// Applies the same grid and column locks as insert, but keeps the loaded record; colAmt,
        /// the chamber columns and the unit type column stay read-only.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            grdPurc.ReadOnly = false;
            TextAddress.Enabled = TextAddress.TabStop = txtLotNo.AllowNegative = false;
            colAmt.ReadOnly = true;
            ColChamberId.Visible = ColChamberSubDetId.Visible = false;
            ColChamber.ReadOnly = ColChamberString.ReadOnly = ColUnitType.ReadOnly = true;
            ColChamberString.TabStop = false;
        }
        /// <summary>
        /// Runs the checks before a save. Setting e.Cancel stops the save when the account or the
        /// book id resolves to 0.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Customer or Book Must cannot be blank \n Saving not possible", "Alert Message!");
                e.Cancel = true;
                return;
            }
            // Looks for another challan (PurcChlnId differs) with the same Entry, Code, SerialChr
            // and SerialNo, and in OPEN mode also the same serial date. If the user accepts a new
            // number, the serial is cleared so that the next block can assign one.
            if (txtSerialNo.Text.ToInt32() > 0)
            {
                string sCondition = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + @" And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                    @" And isnull(SerialChr,'') = " + BaseClass.v2c(txtSerialChr.Text.Tostring().Trim(), "C") +
                    @" And isnull(PurcChlnId,0) <> " + bindingSource.Current.To<PurcChlnMst>().PurcChlnId.ToInt32();
                if (Code == "OPEN")
                {
                    sCondition += @" And convert(date,SerialDt,106) = " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D");
                }
                if (BaseClass.FindByPrimKey("PurcChlnMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, sCondition) != null)
                {
                    if (MessageBox.Show(this, "This number alreay Exists. \n Generate New Number ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        txtSerialNo.Text = "";
                    }
                }
            }
            // Only in add mode with a serial of 0. The number comes from GetMaxNumber over the
            // same Entry, Code and SerialChr, and also the same book when BookWise_InvNo is "Y";
            // it is written to both the master and the text box.
            if (nAddEditMode == 1 && txtSerialNo.Text.ToInt32() == 0)
            {
                string sCondition1 = @" Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + @" And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                    @" And isnull(SerialChr,'') = " + BaseClass.v2c(txtSerialChr.Text.Tostring().Trim(), "C");
                if (BookWise_InvNo == "Y")
                {
                    sCondition1 += " And isnull(BookId,0) = " + cboBookId.SelectedValue;
                }
                int nMax = BaseClass.GetMaxNumber("PurcChlnMst", "SerialNo", sCondition1);
                bindingSource.Current.To<PurcChlnMst>().SerialNo = nMax;
                txtSerialNo.Text = nMax.ToString();
            }
            // Total of the Qty cells over all grid rows, rounded to a whole number; it becomes the
            // middle part of the lot number.
            double OrderTotQty = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColQty.Name].Value.ToDouble()).ToDouble(), 0);
            // Lot number format: serial-totalQty-yearPair, where yearPair is the last two digits
            // of the start year followed by those of the end year. For example, serial 15, total
            // 240 and years 2023/2024 give "15-240-2324".
            string OrdBookInvNo = txtSerialNo.Text.Tostring().Trim() + "-" + OrderTotQty.Tostring().Trim() + "-" + (Liabrary.GlobalVars.sYear.Tostring().Right(2) + Liabrary.GlobalVars.eYear.Tostring().Right(2));
            // Opening entries take the year pair from the serial date, with the year running from
            // April to March. A date in February 2024 gives 2023/2024 ("2324"), and one in June
            // 2024 gives 2024/2025 ("2425").
            if (Code == "OPEN")
            {
                int sYear = 0;
                int eYear = 0;
                if (txtSerialDt.Text.ToDateTime().Month >= 1 && txtSerialDt.Text.ToDateTime().Month <= 3)
                {
                    sYear = txtSerialDt.Text.ToDateTime().Year - 1;
                    eYear = txtSerialDt.Text.ToDateTime().Year;
                }
                else
                {
                    sYear = txtSerialDt.Text.ToDateTime().Year;
                    eYear = txtSerialDt.Text.ToDateTime().Year + 1;
                }
                OrdBookInvNo = txtSerialNo.Text.Tostring().Trim() + "-" + OrderTotQty.Tostring().Trim() + "-" + (sYear.Tostring().Right(2) + eYear.Tostring().Right(2));
            }
            // Renumbers lines to their grid position. Each row with SrNo above 0 is made the
            // current cell so that bindingSourceDet.Current points at its item; that item's SrNo
            // then becomes its index plus one. Rows with SrNo 5, 0 and 9 become 1, unchanged and
            // 3.
            foreach (DataGridViewRow r in grdPurc.Rows)
            {
                if (!r.IsNewRow && r.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, r.Index];
                    bindingSourceDet.Current.To<PurcChlnDet>().SrNo = grdPurc.CurrentRow.Index + 1;
                }
            }
            // Whatever LotNo the record held is replaced by the value built above, and Entry and
            // Code are stamped so the record matches the header list filter.
            bindingSource.Current.To<PurcChlnMst>().LotNo = OrdBookInvNo;
            bindingSource.Current.To<PurcChlnMst>().Entry = Entry;
            bindingSource.Current.To<PurcChlnMst>().Code = Code;
            // When no driver row is selected, the hidden mobile number text box keeps its previous
            // text.
            var selectedDriver = cboDriverId.SelectedItem as DataRowView;
            if (selectedDriver != null)
            {
                TextDrivMobNo.Text = selectedDriver["MobNo"].Tostring().Trim();
            }
        }
        /// <summary>
        /// Refreshes the grid footer with the totals of the quantity, weight, amount and rate
        /// columns through UpdateFooterTotalNew.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] sCol = { ColQty.Name, ColWeight.Name, colAmt.Name, ColRate.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, sCol);
        }
    }
}
