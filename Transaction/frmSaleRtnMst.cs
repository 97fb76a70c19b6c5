/*
 * Runs a data-entry screen for sale-return documents, built on a navigation base form. On
 * navigation load, a SaleRtnMst model is bound to bindingSource, and two child binding sources
 * chain from it to feed the item grid (SaleRtnDet) and the bill-adjustment grid (SaleRtnAdjDet).
 * FillViewTable loads the browse list for the current Entry and Code and leaves nSearchId on its
 * newest row. FilterSaleRtnMst then loads the record for nSearchId through SaleRtnMstService and
 * rebinds all three sources. The insert and edit handlers decide which controls and columns the
 * user may change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        #region Variables

        private bool IsEInvGenrated = false;

        /// <summary>
        /// Add/less grid built at run time in frmSaleRtnMst_Load by BaseClass.CreateAddLessGrid and
        /// fetched by the control name "grdAddLessGrid"; it is null until Load has run.
        /// </summary>
        private AddLessGridView grdAdLs;

        /// <summary>
        /// Id of the record FilterSaleRtnMst loads: 0 means take the last row of TblSaleRtnMst, and
        /// a negative value gives a blank new record.
        /// </summary>
        protected int nSearchId { get; set; }


        /// <summary>
        /// Chained to bindingSource through DataMember, so both child sources follow whichever
        /// master record is current.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        private BindingSource bindingSourceSubDet = new BindingSource();
        /// <summary>
        /// Entry and Code filter the browse query; Entry is set to "SRTN" and Code comes from
        /// Param_NewInstance or ParamCombo during navigation load.
        /// </summary>
        private string Entry = "", Code = "";
        private IContainer components;

        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboMode;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox txtTAmt;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel19;
        private ZalverioTextBox txtTDiscAmt;
        private ZalverioLabel zalverioLabel23;
        private ZalverioMultiCombo cboFromOrdChl;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMultiCombo cboStatus;
        private ZalverioLabel zalverioLabel21;
        private ZalverioLabel zalverioLabel8;
        private ZalverioTextBox txtTGAmt;
        private ZalverioButton btnAdjust;
        private ZalverioDataGridView grdAdjBill;
        private ZalverioTextBoxColumn ColInvNo;
        private ZalverioTextBoxColumn ColNetAmt;
        private ZalverioTextBoxColumn ColRecAmt;
        private ZalverioTextBoxColumn ColAdjAmt;
        private ZalverioTextBoxColumn ColBalAmt;
        private ZalverioTextBoxColumn ColStatus;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioMultiCombo cboLocalOgs;
        private ZalverioLabel zalverioLabel35;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel25;
        private ZalverioLabel zalverioLabel36;
        private ZalverioTextBox TextCurBal;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioTextBox TextDiffAmt;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMultiCombo cboReason;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtDocNo;
        private ZalverioLabel zalverioLabel18;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMaskTextBox txtDocDt;
        private ZalverioLabel zalverioLabel43;
        private ZalverioTextBox txtFinalAmt;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn ColItemId;
        private ZalverioComboColumn ColItemDetId;
        private ZalverioTextBoxColumn ColPcs;
        private ZalverioTextBoxColumn colQty;
        private ZalverioTextBoxColumn ColWeight;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioComboColumn ColUnitId;
        private ZalverioTextBoxColumn colAmt;
        private ZalverioTextBoxColumn ColDiscPer;
        private ZalverioTextBoxColumn ColDiscAmt;
        private ZalverioTextBoxColumn ColDisc1Per;
        private ZalverioTextBoxColumn ColDisc1Amt;
        private ZalverioTextBoxColumn ColDisc2Per;
        private ZalverioTextBoxColumn ColDisc2Amt;
        private ZalverioTextBoxColumn ColVatPer;
        private ZalverioTextBoxColumn ColVatAmt;
        private ZalverioTextBoxColumn ColCessPer;
        private ZalverioTextBoxColumn ColCessAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColVatGAmt;
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColPcsPerBox;
        private ZalverioTextBoxColumn ColUnitType;

        protected SaleRtnMstService SaleRtnmstService = new SaleRtnMstService();

        /// <summary>
        /// Browse list filled by FillViewTable, sorted by SerialDt then SerialNo, so its last row
        /// is the latest return.
        /// </summary>
        protected DataTable TblSaleRtnMst = new DataTable();
        /// <summary>
        /// Record currently bound to the form; FilterSaleRtnMst replaces this object, so bindings
        /// must be rebuilt each time.
        /// </summary>
        protected Transaction.Models.SaleRtnMst.SaleRtnMst SaleRtnmst = new Transaction.Models.SaleRtnMst.SaleRtnMst();
        protected Transaction.Models.SaleRtnMst.SaleRtnDet SaleRtndet = new Transaction.Models.SaleRtnMst.SaleRtnDet();
        protected Transaction.Models.SaleRtnMst.SaleRtnAdjDet SaleRtnAdjdet = new Transaction.Models.SaleRtnMst.SaleRtnAdjDet();
        /// <summary>
        /// Each entry holds a column name, its DataPropertyName and the formula text taken from
        /// that grid column's Tag.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        /// <summary>
        /// Each entry holds an add/less row's amount-column tag and its formula, rebuilt by
        /// AdLsGridSetup.
        /// </summary>
        private List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();
        #endregion

        #region Constructor

        public frmSaleRtnMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's combo as ParamCombo; on load it supplies Code and makes the form
        /// open the view straight away.
        /// </summary>
        public frmSaleRtnMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }
        #endregion

        #region Methods and Controls event methods

        private void frmSaleRtnMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            grdPurc.Enabled = false;
            grdAdjBill.AutoGenerateColumns = false;
            grdAdjBill.Enabled = false;
            Entry = "SRTN";
            // Code defaults to Param_NewInstance and is overridden by the trimmed second item of
            // ParamCombo when one was passed.
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                Code = ParamCombo.Items[1].Tostring().Trim();
            }
            // Deletes every detail row whose ItemId is null or zero in the current database before
            // any record is bound.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet where isnull(ItemId,0) = 0");
            grdPurc.AutoGenerateColumns = false;

            bindingNavigator.KeyDown += bindingNavigator_KeyDown;

            // Positions are reset before the data sources are assigned; FilterSaleRtnMst repeats
            // this same sequence.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;

            bindingSource.DataSource = SaleRtnmst;
            bindingNavigator.BindingSource = bindingSource;
            // The detail source uses the master source plus a member name, so the grid shows the
            // SaleRtnDet list of the current master.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleRtnDet";
            grdPurc.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSource;
            bindingSourceSubDet.DataMember = "SaleRtnAdjDet";
            grdAdjBill.DataSource = bindingSourceSubDet;
            
            // Also sets nSearchId to the newest return's id, which FilterSaleRtnMst later uses.
            FillViewTable();
        }

        /// <summary>
        /// Runs when a row is being added: if the grid has focus and shows as many rows as the
        /// source holds, the source's last item is removed first. For example, with 3 items and 3
        /// grid rows, the item at index 2 is dropped.
        /// </summary>
        private void bindingSourceSubDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdAdjBill.Focused && grdAdjBill.Rows.Count == bindingSourceSubDet.Count)
                if (bindingSourceSubDet.Count > 0)
                    bindingSourceSubDet.RemoveAt(bindingSourceSubDet.Count - 1);
        }

        /// <summary>
        /// Same rule as the adjustment source, applied to the item-detail source and grdPurc.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count)
                if (bindingSourceDet.Count > 0)
                    bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
        }

        /// <summary>
        /// F8 builds an Excel sheet with one cell per column of GetPrintTable(0, 0, ""), filled
        /// with "#ColumnName#". The position index runs 1, 2, 3… while the other index stays at 1.
        /// The handler returns after F8, and other keys are ignored.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable freportdata = GetPrintTable(0, 0, "");
                    ExcelReport ExReport = new ExcelReport(false, "", 1);
                    int i = 1;
                    foreach (DataColumn c in freportdata.Columns)
                    {
                        string sString = "#" + c.ColumnName + "#";
                        ExReport.addData(i, 1, sString, null, enumAlign.e_Center, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        i++;
                    }
                    ExReport.Open();
                }
                return;
            }
        }

        /// <summary>
        /// Fills in navigation defaults, hides the VAT, cess, extra-discount and currency controls,
        /// and prepares grid formulas and the add/less grid.
        /// </summary>
        private void frmSaleRtnMst_Load(object sender, EventArgs e)
        {
            if ((NavigationField).Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }

            if ((Param_NewInstance).Tostring().Trim() == "")
            {
                if (Code != "")
                    Param_NewInstance = Code;
            }

            ColVatGAmt.Visible = ColVatAmt.Visible = ColVatPer.Visible = ColCessAmt.Visible = ColCessPer.Visible = ColDisc1Per.Visible = ColDisc1Amt.Visible = ColDisc2Amt.Visible = ColDisc2Per.Visible = false;
            lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = cboCurrencyId.Visible = txtCurrencyRate.Visible = txtCurrencyAmt.Visible = false;
            // A serial number of zero (blank or non-numeric) clears the account, book, transport
            // and agent selections.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboTransportId.SelectedIndex = cboAgentId.SelectedIndex = -1;
            }

            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            // Only columns with a non-blank Tag are added to aFormulas; layout from SetGridFromXML
            // is applied first, so the Tags read here come after that call.
            foreach (DataGridViewColumn c in grdPurc.Columns)
            {
                string sFormula = c.Tag.Tostring().Trim();
                if (sFormula != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(c.Name, c.DataPropertyName, sFormula));
                }
            }

            int nTop = 270;
            // The add/less grid is created at a fixed position and then fetched by name; it stays
            // disabled until insert or edit enables it.
            BaseClass.CreateAddLessGrid(this, 319, nTop, 113);
            grdAdLs = (AddLessGridView)Controls["grdAddLessGrid"];
            AdLsGridSetup();
            grdAdLs.KeyDown += grdAdLs_KeyDown;
            grdAdLs.CellValidated += grdAdLs_CellValidated;
            Controls["grdAddLessGrid"].Enabled = false;

            BaseClass.SetFormFromXML(Name, this);

            // Puts the add/less grid right after cboStatus in tab order.
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;
            grdAdLs.TabStop = true;

            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
            // When opened from a combo, the view is opened at once and the Edit button is selected
            // instead of Add.
            if (ParamCombo != null)
            {
                frmSaleRtnMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            // Runs an UPDATE through FillTable; dtAmt only carries the call. FinalAmt is set to
            // NetAmt on every SaleRtnMst row where FinalAmt is null or zero, whatever its Entry or
            // Code.
            using (DataTable dtAmt = new DataTable())
            {
                string sqry = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst set FinalAmt = isnull(NetAmt,0)  where isnull(FinalAmt,0) = 0 ";
                BaseClass.FillTable(dtAmt, sqry);
            }
        }

        /// <summary>
        /// The browse query left-joins AccMst so returns without an account still appear. SerialDt
        /// uses SQL Server convert style 3 (dd/mm/yy).
        /// </summary>
        private void FillViewTable()
        {
            string sqry = "";
            sqry = "Select isnull(SaleRtnMst.SerialNo,0) SerialNo,convert(varchar(10),SaleRtnMst.SerialDt,3) SerialDt, isnull(SaleRtnMst.TaxType,'') TaxType, isnull(AccMst.AccName,'') AccName,"
                        + "isnull(SaleRtnMst.NetAmt,0) NetAmt, isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId"
                        + " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId"
                        + " where isnull(SaleRtnMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleRtnMst.Code,'') = " + BaseClass.v2c(Code, "C")
                        + " Order By SaleRtnMst.SerialDt, isnull(SaleRtnMst.SerialNo,0) ";

            BaseClass.FillTable(TblSaleRtnMst, sqry);

            // An empty result gives -1 and leaves nSearchId unchanged.
            int nPosition = TblSaleRtnMst.Rows.Count - 1;
            if (nPosition > -1)
            {
                nSearchId = TblSaleRtnMst.Rows[nPosition]["SaleRtnId"].ToInt32();
            }
        }

        /// <summary>
        /// Resolves nSearchId, loads that record, and rebinds the form. Case by case: 0 with rows
        /// present takes the last row's id, and a positive id calls Details. An id below 1, or a
        /// null result from Details, gives a blank master.
        /// </summary>
        protected async Task FilterSaleRtnMst()
        {
            if (nSearchId == 0)
            {
                int aa = TblSaleRtnMst.Rows.Count - 1;
                if (aa > -1)
                {
                    nSearchId = TblSaleRtnMst.Rows[aa]["SaleRtnId"].ToInt32();
                }
            }

            if (nSearchId > 0)
            {
                SaleRtnmst = await SaleRtnmstService.Details(nSearchId);
            }

            // A blank master gets one empty SaleRtnDet, so the item grid starts with a line to
            // type into.
            if (SaleRtnmst == null || nSearchId < 1)
            {
                SaleRtnmst = new Transaction.Models.SaleRtnMst.SaleRtnMst();
                SaleRtndet = new Transaction.Models.SaleRtnMst.SaleRtnDet();
                SaleRtnmst.SaleRtnDet.Add(SaleRtndet);
            }

            // Rebinding is required because SaleRtnmst is now a different object from the one the
            // sources held.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;
            bindingSource.DataSource = SaleRtnmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleRtnDet";
            grdPurc.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSource;
            bindingSourceSubDet.DataMember = "SaleRtnAdjDet";
            grdAdjBill.DataSource = bindingSourceSubDet;
        }
        /// <summary>
        /// Acts only while the cell is still in edit mode. The row values are recalculated with
        /// UpdateAddLessGridValues before UpdateDiffAmt runs.
        /// </summary>
        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateDiffAmt();
            }
        }

        /// <summary>
        /// Escape clears the add/less selection and moves focus to btnAdjust when it is enabled,
        /// otherwise to txtRemarks.
        /// </summary>
        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (bindingNavigator.Items.Count > 0)
                {
                    if (Controls["grdAddLessGrid"] != null)
                    {
                        ((AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();
                    }
                    if (btnAdjust.Enabled)
                    {
                        btnAdjust.Focus();
                    }
                    else
                    {
                        txtRemarks.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the add/less layout from XML with no data table and rebuilds aAddLessFormulas.
        /// Clear is called first because Load and Insert both call this method.
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(Name, (grdAdLs).Name, grdAdLs, (DataTable)null);

            aAddLessFormulas.Clear();
            foreach (DataGridViewRow aRow in grdAdLs.Rows)
            {
                string sAmountColumn = aRow.Cells["ColAmount"].Tag.Tostring().Trim();
                string sFormula = aRow.Cells["ColFormula"].Value.Tostring().Trim();
                if (sFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(sAmountColumn, sFormula));
                    string sAmountFormula = "#Col" + sAmountColumn + "#";
                    // Marks the percent cell "NOCHANGE" when the formula is just the row's own
                    // amount column; for example, amount tag "X" gives "#ColX#".
                    if (sFormula == sAmountFormula)
                        aRow.Cells["ColPerc"].Tag = "NOCHANGE";
                }
            }
        }

        /// <summary>
        /// Does nothing while Save or Cancel is checked. Setting nSearchId to -1 makes
        /// FilterSaleRtnMst bind a fresh blank record before the controls are set.
        /// </summary>
        private async void frmSaleRtnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            nSearchId = -1;
            await FilterSaleRtnMst();

            txtCurrencyAmt.Enabled = false;

            grdPurc.Enabled = true;
            grdAdjBill.Enabled = false;

            TextCurBal.Enabled = txtTAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = TextDiffAmt.Enabled = false;
            txtTDiscAmt.Enabled = false;
            colAmt.ReadOnly = ColGAmt.ReadOnly = true;
            txtTGAmt.Enabled = false;
            // The book and mode are written straight onto the bound model as well as the combos,
            // so the new record holds them even before the combos push their values.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((Transaction.Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }
            cboMode.SelectedIndex = 0;
            cboLocalOgs.SelectedIndex = 0;
            ((Transaction.Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).Mode = cboMode.Text.Trim();
            cboBookId.Focus();

            // AdLsTableToGrid runs before AdLsGridSetup, so the formulas are read from the rows
            // just loaded; the footer totals are then recalculated.
            AdLsTableToGrid();

            AdLsGridSetup();

            Controls["grdAddLessGrid"].Enabled = true;

            CallFooterTotal();

            // Adjustment columns other than ColAdjAmt are read-only and skipped by Tab, leaving
            // only the adjusted amount editable.
            ColInvNo.ReadOnly = ColNetAmt.ReadOnly = ColRecAmt.ReadOnly = ColBalAmt.ReadOnly = ColStatus.ReadOnly = true;
            ColInvNo.TabStop = ColNetAmt.TabStop = ColRecAmt.TabStop = ColBalAmt.TabStop = ColStatus.TabStop = false;
        }

        /// <summary>
        /// Sets the same control states as insert but keeps the loaded record. Unlike insert, it
        /// does not reload the add/less grid or change txtTGAmt.
        /// </summary>
        private void frmSaleRtnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtCurrencyAmt.Enabled = false;

            grdPurc.Enabled = true;
            grdAdjBill.Enabled = false;

            TextCurBal.Enabled = txtTAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = TextDiffAmt.Enabled = false;
            txtTDiscAmt.Enabled = false;
            colAmt.ReadOnly = ColGAmt.ReadOnly = true;

            Controls["grdAddLessGrid"].Enabled = true;
            ColInvNo.ReadOnly = ColNetAmt.ReadOnly = ColRecAmt.ReadOnly = ColBalAmt.ReadOnly = ColStatus.ReadOnly = true;
            ColInvNo.TabStop = ColNetAmt.TabStop = ColRecAmt.TabStop = ColBalAmt.TabStop = ColStatus.TabStop = false;
        }

        #endregion method
    }
}
