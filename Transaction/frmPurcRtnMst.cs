/*
 * Runs a data-entry form for purchase return records: a master record, an item grid and a
 * bill-adjustment grid, all bound through three chained BindingSources. On navigation load the
 * form sets the Entry and Code filter values, removes detail rows that have no item, binds the
 * grids, and fills a lookup table of the matching records. FilterPurcRtnMst loads one record by
 * nSearchId through the service, or builds a blank one, and rebinds every source. The insert and
 * edit handlers set which controls can be edited. The save-before handler checks the input,
 * assigns a serial number, renumbers the item rows and records which bills were adjusted. Formulas
 * from the column Tags and from the add-less grid are gathered into lists when the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using System.Windows;
using Transaction.Models;
using Transaction.Models.Services;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Transaction
{
    public partial class frmPurcRtnMst : frmNavigation
    {
        /// <summary>
        /// Not created with the other controls; Load fills it by looking up the control named
        /// grdAddLessGrid after BaseClass creates it.
        /// </summary>
        private AddLessGridView grdAdLs;
        private System.ComponentModel.IContainer components;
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
        private ZalverioLabel zalverioLabel12;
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
        private ZalverioMultiCombo cboLocalOgs;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioLabel zalverioLabel35;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel25;
        private ZalverioLabel zalverioLabel36;
        private ZalverioTextBox TextCurBal;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioTextBox TextDiffAmt;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMultiCombo cboReason;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtDocNo;
        private ZalverioLabel zalverioLabel18;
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
        private ZalverioLabel zalverioLabel14;
        private ZalverioMaskTextBox txtDocDt;
        private ZalverioLabel zalverioLabel43;
        private ZalverioTextBox txtFinalAmt;

        /// <summary>
        /// Id of the record FilterPurcRtnMst loads. 0 means fall back to the last row of
        /// TblPurcRtnMst, and a negative value gives a blank record, which is how the insert
        /// handler gets one.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Both child sources use bindingSource as their DataSource plus a DataMember, so the two
        /// grids follow whichever master record is current.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        BindingSource bindingSourceSubDet = new BindingSource();
        /// <summary>
        /// Entry and Code filter every query on this table and are written onto the record at save,
        /// so records with other values never show in this form.
        /// </summary>
        string Entry = "";
        string Code = "";

        protected Transaction.Models.Services.PurcRtnMstService PurcRtnmstService = new Transaction.Models.Services.PurcRtnMstService();
        protected System.Data.DataTable TblPurcRtnMst = new System.Data.DataTable();
        protected Transaction.Models.PurcRtnMst.PurcRtnMst PurcRtnmst = new Transaction.Models.PurcRtnMst.PurcRtnMst();
        protected Transaction.Models.PurcRtnMst.PurcRtnDet PurcRtndet = new Transaction.Models.PurcRtnMst.PurcRtnDet();
        protected Transaction.Models.PurcRtnMst.PurcRtnAdjDet PurcRtnAdjdet = new Transaction.Models.PurcRtnMst.PurcRtnAdjDet();

       


        /// <summary>
        /// Holds one tuple per grid column that has a Tag: the column name, its DataPropertyName
        /// and the formula text taken from the Tag.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        /// <summary>
        /// Holds one pair per add-less row that has a formula: the column number taken from the
        /// ColAmount cell Tag, and the expression from the ColFormula cell.
        /// </summary>
        List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();

        public frmPurcRtnMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// The combo is kept in ParamCombo. On load its second item replaces Code, and the form
        /// opens straight into view and then selects Edit.
        /// </summary>
        public frmPurcRtnMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        private void frmPurcRtnMst_OnLoadNav(EventArgs e)
        {
            // Entry and Code are set before FillViewTable runs at the end of this method, because
            // that query filters on both.
            FillControlCenterArray();

            grdPurc.Enabled = false;
            grdAdjBill.AutoGenerateColumns = false;
            grdAdjBill.Enabled = false;

            Entry = "PRTN";
            Code = Param_NewInstance.Tostring();

            if (ParamCombo != null)
            {
                // Needs the combo to have at least two items, since Items[1] is read directly.
                Code = ParamCombo.Items[1].Tostring().Trim();
            }

            // Removes stored detail rows whose ItemId is null or 0 before any record is bound, so
            // such rows never reach the item grid.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet where isnull(ItemId,0) = 0");

            grdPurc.AutoGenerateColumns = false;

            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);

            // Positions are reset to -1 before the DataSource is swapped. FilterPurcRtnMst repeats
            // the same binding steps each time it loads a record.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;

            bindingSource.DataSource = PurcRtnmst;
            bindingNavigator.BindingSource = bindingSource;

            // The DataMember names must match the collection property names on the master model,
            // or the grids bind to nothing.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcRtnDet";
            grdPurc.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSource;
            bindingSourceSubDet.DataMember = "PurcRtnAdjDet";
            grdAdjBill.DataSource = bindingSourceSubDet;

            FillViewTable();
        }

        /// <summary>
        /// When the adjustment grid has focus and shows exactly as many rows as the source holds,
        /// the last item is removed before the new one is appended. For example, 3 items and 3 rows
        /// drop to 2, and the new item brings the count back to 3.
        /// </summary>
        private void bindingSourceSubDet_AddingNew(object sender, AddingNewEventArgs e)
        {

            if (grdAdjBill.Focused && grdAdjBill.Rows.Count == bindingSourceSubDet.Count && bindingSourceSubDet.Count > 0)
            {
                bindingSourceSubDet.RemoveAt(bindingSourceSubDet.Count - 1);
            }
        }

        /// <summary>
        /// Same rule as the adjustment grid, applied to the item grid and its source.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        /// <summary>
        /// On F8, after confirmation, writes one header cell per column of the print table into row
        /// 1, starting at column 1. Each cell holds the column name wrapped in hashes, so columns
        /// SerialNo and NetAmt give "#SerialNo#" in column 1 and "#NetAmt#" in column 2.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                DialogResult dlgResult = MessageBox.Show(this, "Generate new excel file ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlgResult == DialogResult.Yes)
                {
                    DataTable dt = GetPrintTable(0, 0, "");

                    ExcelReport exl = new ExcelReport(false, "", 1);

                    int nCol = 1;
                    foreach (DataColumn dCol in dt.Columns)
                    {
                        string strCellValue = "#" + dCol.ColumnName + "#";

                        exl.addData(nCol, 1, strCellValue, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        nCol = nCol + 1;
                    }

                    exl.Open();
                }
            }
        }



        private void frmPurcRtnMst_Load(object sender, EventArgs e)
        {
            // Navigation falls back to SerialNo when no field was given.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }

            // Param_NewInstance is filled from Code only when it is blank and Code has a value, so
            // a value passed in takes priority.
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }

            ColDisc2Amt.Visible = ColDisc2Per.Visible = ColDisc1Per.Visible = ColDisc1Amt.Visible = ColVatPer.Visible = ColVatAmt.Visible = ColVatGAmt.Visible = ColCessPer.Visible = ColCessAmt.Visible = false;

            lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = cboCurrencyId.Visible = txtCurrencyAmt.Visible = txtCurrencyRate.Visible = false;

            // A form with no serial number starts with the account, book, agent and transport
            // combos cleared.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboTransportId.SelectedIndex = -1;
            }

            // The layout is read from XML before the footer is created and before the column Tags
            // are scanned, because the Tags hold the formulas.
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);

            foreach (DataGridViewColumn dCol in grdPurc.Columns)
            {
                string Formulas = dCol.Tag.Tostring().Trim();
                if (Formulas != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(dCol.Name, dCol.DataPropertyName, Formulas));
                }
            }

            int gTabIndex = 270;

            // The grid is created by BaseClass and then found by its control name. The cast and
            // every later lookup by "grdAddLessGrid" depend on that name.
            BaseClass.CreateAddLessGrid(this, 319, gTabIndex, 113);
            grdAdLs = (AddLessGridView)this.Controls["grdAddLessGrid"];

            // Must run after the grid exists, because it reads the grid's rows to build
            // aAddLessFormulas.
            AdLsGridSetup();

            grdAdLs.KeyDown += new KeyEventHandler(grdAdLs_KeyDown);
            grdAdLs.CellValidated += new DataGridViewCellEventHandler(grdAdLs_CellValidated);
            // Stays disabled until the insert or edit handler turns it on.
            this.Controls["grdAddLessGrid"].Enabled = false;

            BaseClass.SetFormFromXML(this.Name, this);

            // Puts the add-less grid directly after the status combo in tab order.
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;
            grdAdLs.TabStop = true;

            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            if (ParamCombo != null)
            {
                frmPurcRtnMst_View_Click(null, null);

                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            // Sets FinalAmt to NetAmt (null treated as 0) on every stored record where FinalAmt is
            // null or 0. The result table is thrown away, so only the update's side effect
            // matters.
            using (DataTable dt1 = new DataTable())
            {
                string gSqlStrG = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst set FinalAmt = isnull(NetAmt,0) " +
                                  " where isnull(FinalAmt,0) = 0 ";
                BaseClass.FillTable(dt1, gSqlStrG);
            }

        }



        /// <summary>
        /// Fills TblPurcRtnMst with one row per record matching Entry and Code. AccMst is joined
        /// twice, once for the account and once under the alias AgentMst for the agent. Rows are
        /// ordered by date and then serial. nSearchId is set to the last row's PurcRtnId, the
        /// latest entry. If no rows match, nSearchId keeps its old value.
        /// </summary>
        private void FillViewTable()
        {
            string gSqlStr = "Select isnull(PurcRtnMst.SerialNo,0) SerialNo," +
                             "convert(varchar(10),PurcRtnMst.SerialDt,3) SerialDt, isnull(PurcRtnMst.TaxType,'') TaxType, " +
                             "isnull(AccMst.AccName,'') AccName, isnull(AgentMst.AccName,'') AgentName," +
                             "isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AccMst.MobNo,'') MobNo, isnull(PurcRtnMst.LrNo,'') LrNo, " +
                             "isnull(PurcRtnMst.NetAmt,0) NetAmt,isnull(PurcRtnMst.Remarks,'') Remarks, " +
                             "isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId " +
                             "From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst " +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId" +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId" +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                             "where isnull(PurcRtnMst.Entry,'') = " + Entry.v2c("C") +
                             " And isnull(PurcRtnMst.Code,'') = " + Code.v2c("C") +
                             " Order By PurcRtnMst.SerialDt, isnull(PurcRtnMst.SerialNo,0) ";

            BaseClass.FillTable(TblPurcRtnMst, gSqlStr);

            int nIndex = TblPurcRtnMst.Rows.Count - 1;
            if (nIndex > -1)
            {
                nSearchId = TblPurcRtnMst.Rows[nIndex]["PurcRtnId"].ToInt32();
            }
        }

      

        /// <summary>
        /// If nSearchId is 0, it takes the last row of TblPurcRtnMst. If it is positive, the record
        /// comes from the service. If nothing is found, or the id is below 1, a blank master with
        /// one empty detail row is used instead. For example, the insert handler sets -1, which
        /// skips both lookups and yields the blank record.
        /// </summary>
        protected async Task FilterPurcRtnMst()
        {
            if (nSearchId == 0)
            {
                int nIndex = TblPurcRtnMst.Rows.Count - 1;
                if (nIndex > -1)
                {
                    nSearchId = TblPurcRtnMst.Rows[nIndex]["PurcRtnId"].ToInt32();
                }
            }

            if (nSearchId > 0)
            {
                PurcRtnmst = await PurcRtnmstService.Details(nSearchId);
            }

            if (PurcRtnmst == null || nSearchId < 1)
            {
                PurcRtnmst = new Transaction.Models.PurcRtnMst.PurcRtnMst();
                PurcRtndet = new Transaction.Models.PurcRtnMst.PurcRtnDet();
                PurcRtnmst.PurcRtnDet.Add(PurcRtndet);
            }

            // Rebinding after replacing PurcRtnmst is needed, because the sources still point at
            // the old instance.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;

            bindingSource.DataSource = PurcRtnmst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcRtnDet";
            grdPurc.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSource;
            bindingSourceSubDet.DataMember = "PurcRtnAdjDet";
            grdAdjBill.DataSource = bindingSourceSubDet;
        }

        /// <summary>
        /// Recalculates only when the cell is still in edit mode. The add-less row is updated
        /// first, and then the difference amount.
        /// </summary>
        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdAdLs.IsCurrentCellInEditMode == true)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateDiffAmt();
            }
        }

        /// <summary>
        /// Escape clears the add-less selection and moves focus to the Adjust button when it is
        /// enabled, or to Remarks otherwise.
        /// </summary>
        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (bindingNavigator.Items.Count > 0)
                {
                    if (this.Controls["grdAddLessGrid"] != null)
                    {
                        ((AddLessGridView)this.Controls["grdAddLessGrid"]).ClearSelection();
                    }

                    if (btnAdjust.Enabled)
                        btnAdjust.Focus();
                    else
                        txtRemarks.Focus();
                }
            }
        }

        /// <summary>
        /// Rebuilds aAddLessFormulas from scratch on each call. When a row's expression refers only
        /// to its own column, for example ColNo "3" with expression "#Col3#", its percent cell Tag
        /// is set to "NOCHANGE".
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(this.Name, grdAdLs.Name, grdAdLs, null);

            aAddLessFormulas.Clear();

            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                string ColNo = dr.Cells["ColAmount"].Tag.Tostring().Trim();
                string Expr = dr.Cells["ColFormula"].Value.Tostring().Trim();

                if (Expr != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(ColNo, Expr));
                    string a_Col = "#Col" + ColNo + "#";

                    if (Expr == a_Col)
                    {
                        dr.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing while Save or Cancel is checked. Otherwise it loads a blank record, sets
        /// defaults, enables the item and add-less grids, and locks the computed fields.
        /// </summary>
        private async void frmPurcRtnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            nSearchId = -1;
            await FilterPurcRtnMst();

            TextDiffAmt.Enabled = txtCurrencyAmt.Enabled = false;

            grdPurc.Enabled = true;
            grdAdjBill.Enabled = false;

            TextCurBal.Enabled = txtNetAmt.Enabled = txtTAmt.Enabled = TextAddress.Enabled = false;
            txtTDiscAmt.Enabled = false;
            colAmt.ReadOnly = ColGAmt.ReadOnly = true;
            txtTGAmt.Enabled = false;

            if (cboBookId.Items.Count > 0)
            {
                // The book and mode are written straight onto the current model as well as being
                // selected in the combos.
                cboBookId.SelectedIndex = 0;
                ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }

            cboMode.SelectedIndex = 0;
            cboLocalOgs.SelectedIndex = 0;
            ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Mode = cboMode.Text.Trim();

            cboBookId.Focus();

            this.Controls["grdAddLessGrid"].Enabled = true;
            // The grid is filled from its table before AdLsGridSetup runs, because the setup reads
            // the grid rows to collect formulas.
            AdLsTableToGrid();
            AdLsGridSetup();

            CallFooterTotal();
            // The adjustment grid's invoice, amount, balance and status columns are made read-only
            // and skipped by Tab.
            this.ColInvNo.ReadOnly = this.ColNetAmt.ReadOnly = true;
            this.ColRecAmt.ReadOnly = this.ColBalAmt.ReadOnly = this.ColStatus.ReadOnly = true;
            this.ColInvNo.TabStop = this.ColNetAmt.TabStop = false;
            this.ColRecAmt.TabStop = this.ColBalAmt.TabStop = this.ColStatus.TabStop = false;
        }

        /// <summary>
        /// Applies the same locks as insert, but keeps the current record and sets no defaults. The
        /// item grid is made fully editable.
        /// </summary>
        private void frmPurcRtnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextDiffAmt.Enabled = txtCurrencyAmt.Enabled = false;

            grdAdjBill.Enabled = false;

            TextCurBal.Enabled = txtNetAmt.Enabled = txtTAmt.Enabled = TextAddress.Enabled = false;
            txtTDiscAmt.Enabled = false;
            colAmt.ReadOnly = ColGAmt.ReadOnly = true;
            this.Controls["grdAddLessGrid"].Enabled = true;

            this.ColInvNo.ReadOnly = this.ColNetAmt.ReadOnly = true;
            this.ColRecAmt.ReadOnly = this.ColBalAmt.ReadOnly = this.ColStatus.ReadOnly = true;
            this.ColInvNo.TabStop = this.ColNetAmt.TabStop = false;
            this.ColRecAmt.TabStop = this.ColBalAmt.TabStop = this.ColStatus.TabStop = false;

            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
        }

        private void frmPurcRtnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An account and a book are both required. Setting e.Cancel stops the save.
            if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Customer or Book Must cannot be blank \n Saving not possible", "Alert Message!");
                e.Cancel = true;
                return;
            }

            // When the source selection reads "BILL" in any case, the difference amount must be
            // exactly zero.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "BILL" && TextDiffAmt.Text.ToDouble() != 0)
            {
                MessageBox.Show("Difference amount must be zero \nSaving not possible", "Alert Message!");
                e.Cancel = true;
                return;
            }

            // Only a new record gets a serial. When BookWise_InvNo is "Y", the next number is
            // taken within the selected book. Otherwise it is taken across all records with this
            // Entry and Code.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string strSql = " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C");

                if (BookWise_InvNo == "Y")
                {
                    strSql = strSql + " And isnull(BookId,0) = " + cboBookId.SelectedValue?.ToString();
                }

                int nSerType = BaseClass.GetMaxNumber("PurcRtnMst", "SerialNo", strSql);

                ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo = nSerType;
            }

            ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Entry = Entry;
            ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Code = Code;

            // Joins the invoice numbers of adjustment rows with a positive adjusted amount,
            // separated by commas. For example, adjusted amounts 100, 0 and 50 on invoices 101,
            // 102 and 103 give "101,103".
            string strInvNo = "";

            foreach (DataGridViewRow dr in grdAdjBill.Rows)
            {
                if (dr.Cells[ColAdjAmt.Name].Value.ToDouble() > 0d)
                {
                    if (strInvNo.Trim() != "") strInvNo += ",";
                    strInvNo += dr.Cells[this.ColInvNo.Name].Value.Tostring();
                }

            }

            // Each row must become current so that bindingSourceDet.Current is its item. Rows with
            // SrNo 0 are skipped and keep 0. For example, serials 5, 2 and 7 become 1, 2 and 3.
            foreach (DataGridViewRow dr in grdPurc.Rows)
            {
                if (!dr.IsNewRow && dr.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dr.Index];
                    ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                }

            }

            ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdjBills = strInvNo;
        }

        private void CallFooterTotal()
        {
            // The quantity, weight, amount, discount-amount and gross-amount column names are
            // passed to the grid's footer update.
            string[] HideColumns = new string[] { this.colQty.Name, this.ColWeight.Name, this.colAmt.Name, this.ColDiscAmt.Name, this.ColGAmt.Name };
            grdPurc.UpdateFooterTotalNew(HideColumns);
        }
    }


}
