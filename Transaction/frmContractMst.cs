/*
 * Maintains contract records (name, days, bill type, quantity, rate) in a navigation form.
 * TblContractMst lists contracts from the common database whose ids also exist in the current
 * database, numbered by name. Navigation and search both resolve to an id in nSearchId, and
 * FilterContractMst loads that record through ContractMstService and binds it. Insert binds a
 * blank model and offers names not yet in the current database, while name validation blocks
 * duplicates. When opened from a calling control, the form starts an insert with its text and,
 * after saving, refills that control and closes.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models.Services;
namespace Transaction
{
    public class frmContractMst : frmNavigation
    {
        /// <summary>
        /// Calling control, if any, that opened this form; each constructor sets at most one of
        /// these three, and a non-null one switches load into insert mode and makes save refill it
        /// and close the form.
        /// </summary>
        private ZalverioCombo combo;
        ZalverioComboColumn gridcombo;
        private ZalverioMultiCombo MultiCombo;
        private IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMultiCombo cboContractName;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtDays;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtBillType;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox txtQty;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtRate;
        /// <summary>
        /// Id of the record to show: 0 makes FilterContractMst pick the last listed row, a negative
        /// value (set by insert) binds a fresh empty model, and a positive value is loaded from the
        /// service.
        /// </summary>
        protected int nSearchId { get; set; }
        protected Transaction.Models.Services.ContractMstService ContractmstService = new ContractMstService();
        /// <summary>
        /// Navigation list filled by FillViewTable; its RecordNo column is a 1-based position by
        /// contract name and is what first/previous/next/last step through.
        /// </summary>
        protected DataTable TblContractMst = new DataTable();
        /// <summary>
        /// Model currently bound to bindingSource; save and delete act on this instance.
        /// </summary>
        protected Transaction.Models.ContractMst.ContractMst Contractmst = new Transaction.Models.ContractMst.ContractMst();
       
        public frmContractMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        /// <summary>
        /// Each overload differs only in which calling control it stores, so the load and save
        /// handlers can tell where the form was opened from.
        /// </summary>
        public frmContractMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }

        public frmContractMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }

        public frmContractMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MULTICOMBO;
        }
        /// <summary>
        /// Fills the list and binds the last record before any prefilled insert, so the caller's
        /// text lands on the new blank model rather than the shown one.
        /// </summary>
        private async void frmContractMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterContractMst();

            if (combo != null)
            {
                // RaiseInsert_Click leads to the insert handler, which binds a new model; the name
                // is then written onto that current item.
                RaiseInsert_Click();
                ((Transaction.Models.ContractMst.ContractMst)bindingSource.Current).ContractName = combo.Text;
                cboContractName.Text = combo.Text;
                cboContractName.Focus();
            }
            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((Transaction.Models.ContractMst.ContractMst)bindingSource.Current).ContractName = MultiCombo.Text;
                cboContractName.Text = MultiCombo.Text;
                cboContractName.Focus();
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((Transaction.Models.ContractMst.ContractMst)bindingSource.Current).ContractName = gridcombo.Tag.ToString();
            }
        }

        /// <summary>
        /// Copies the caller's text, trimmed and uppercased, into the name box and sends Tab so
        /// focus leaves it, which raises the name's Validating handler and its duplicate checks.
        /// </summary>
        private void frmContractMst_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                {
                    cboContractName.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboContractName.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboContractName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// Rebuilds TblContractMst from the common database, keeping only ids also present in the
        /// current database; ROW_NUMBER ordered by name gives RecordNo, so with names B, A, C the
        /// rows come out A=1, B=2, C=3.
        /// </summary>
        private void FillViewTable()
        {
            string SqlString = "Select isnull(ContractMst.ContractName,'') ContractName,isnull(ContractMst.Days,0) Days, isnull(ContractMst.BillType,'') BillType,isnull(ContractMst.Qty,0) Qty,isnull(ContractMst.Rate,0) Rate, isnull(ContractMst.ContractId,0) ContractId, ROW_NUMBER() OVER (ORDER BY ContractMst.ContractName) RecordNo From " +
                             GlobalVars.gComDatabase + ".dbo.ContractMst  where isnull(ContractMst.ContractId,0) In ( select isnull(ContractId,0) from " +
                             GlobalVars.gCurDatabase + ".dbo.ContractMst) Order By isnull(ContractMst.ContractName,'')";
            BaseClass.FillTable(TblContractMst, SqlString);

            // Count is the last row index, -1 when the table is empty; whenever rows exist
            // nSearchId is overwritten with the last row's id, so every refill points at the
            // alphabetically last contract.
            var Count = TblContractMst.Rows.Count - 1;
            if (Count > -1)
            {
                nSearchId = TblContractMst.Rows[Count]["ContractId"].ToInt32();
            }
        }
        /// <summary>
        /// Turns nSearchId into a bound model: 0 falls back to the last row, a positive id is
        /// fetched and its RecordNo looked up, and anything else yields an empty model.
        /// </summary>
        protected async Task FilterContractMst()
        {
            if (nSearchId == 0)
            {
                var Count = TblContractMst.Rows.Count - 1;
                if (Count > -1)
                {
                    nSearchId = TblContractMst.Rows[Count]["ContractId"].ToInt32();
                    // The RecordNo lookup is guarded by the column check; without the column
                    // nRecordNo keeps its earlier value.
                    if (TblContractMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblContractMst.Rows[Count]["RecordNo"].ToInt32();
                    }
                }
            }

            if (nSearchId > 0)
            {
                Contractmst = await ContractmstService.Details(nSearchId);
                // RowFilter is applied only to find this id's RecordNo and is cleared right after,
                // so later lookups see every row again.
                TblContractMst.DefaultView.RowFilter = "ContractId = " + nSearchId.ToString();
                if (TblContractMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblContractMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblContractMst.DefaultView.RowFilter = null;

                cboContractName.Text = Contractmst?.ContractName.Tostring().Trim();
            }
            // Also covers the service returning null, so bindingSource never gets a null data
            // source.
            if (Contractmst == null || nSearchId < 1)
            {
                Contractmst = new Transaction.Models.ContractMst.ContractMst();
            }
            // Position is reset before swapping the data source so the navigator starts from the
            // newly bound single item.
            bindingSource.Position = -1;
            bindingSource.DataSource = Contractmst;
            bindingNavigator.BindingSource = this.bindingSource;
        }
        /// <summary>
        /// Stamps the user id as creator in add mode (1) or modifier in edit mode (2), then edits
        /// when the model already has an id and creates otherwise.
        /// </summary>
        private void frmContractMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (Contractmst != null && nAddEditMode == 1)
            {
                Contractmst.CrtBy = GlobalVars.gnUserID;

            }
            else if (Contractmst != null && nAddEditMode == 2)
            {
                Contractmst.MdfBy = GlobalVars.gnUserID;
            }

            if (Contractmst.ContractId != 0)
            {
                ContractmstService.Edit(Contractmst);
            }
            else
            {
                ContractmstService.Create(Contractmst);
                // nSearchId takes whatever ContractId the model holds after Create; FillViewTable,
                // called next, replaces it with the last listed row's id whenever the list is not
                // empty.
                nSearchId = Contractmst.ContractId.ToInt32();
            }
            FillViewTable();

            // When opened from another control, that control's list is refilled through UnitOfWork
            // so the saved contract appears in it, and the form closes; each control type goes
            // into its own argument slot of FillCombo.
            if (combo != null)
            {
                UnitOfWork work = new UnitOfWork();
                work.FillCombo(combo, null, null, null, null);
                this.Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork work = new UnitOfWork();
                work.FillCombo(null, null, null, MultiCombo, null);
                this.Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork work = new UnitOfWork();
                work.FillCombo(null, gridcombo, null, null, null);
                // The grid column gets the new record's id back through Tag, the same property it
                // used to pass the name in.
                gridcombo.Tag = ((Transaction.Models.ContractMst.ContractMst)bindingSource.Current).ContractId.ToInt32();
                this.Close();

            }

        }
        private void txtProcessName_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Does nothing while the Save or Cancel button is checked; otherwise binds a blank model
        /// (nSearchId -1) and fills the name list.
        /// </summary>
        private async void frmContractMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterContractMst();
            var tbl = new DataTable();
            // Offers only names from the common database whose ids are absent from the current
            // one, so an insert can pick a contract not yet added here.
            string SqlString = "select isnull(ContractMst.ContractName,'') ContractName,isnull(ContractMst.ContractId,0) ContractId from " + GlobalVars.gComDatabase + ".dbo.ContractMst" +
                           " where isnull(ContractMst.ContractId,0) not in ( select isnull(ContractMst.ContractId,0)" +
                           " From  " + GlobalVars.gCurDatabase + ".dbo.ContractMst)";
            BaseClass.FillTable(tbl, SqlString);

            this.cboContractName.DataSource = tbl;
            this.cboContractName.DisplayMember = "ContractName";
            // Value and display are both the name, and SelectedIndex -1 leaves the box empty
            // instead of preselecting the first name.
            this.cboContractName.ValueMember = "ContractName";
            this.cboContractName.SelectedIndex = -1;
            this.cboContractName.Focus();
        }
        /// <summary>
        /// Resolves an id from the View button's Tag, from ParamCombo, or from a selection dialog,
        /// then loads it via FilterContractMst.
        /// </summary>
        private async void frmContractMst_View_Click(object sender, CancelEventArgs e)
        {
            string Sqlstr = ((ToolStripButton)this.bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            // A null sender or a non-empty Tag means a programmatic request; a click with an empty
            // Tag opens the selection list instead.
            if (sender == null || Sqlstr != "")
            {
                if (ParamCombo != null)
                {
                    // When ParamCombo is set, its third item supplies the id and the Tag text is
                    // ignored.
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else
                    if (Sqlstr.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblContractMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblContractMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblContractMst.DefaultView[0]["ContractId"].ToInt32();
                    }
                    TblContractMst.DefaultView.RowFilter = null;
                }
                else
                    if (Sqlstr.Trim().ToUpper() == "MASTER-1")
                {
                    // Previous record, clamped at 1: from RecordNo 1 it goes to 0 and is reset to
                    // 1, so the first record stays shown.
                    nRecordNo = nRecordNo - 1;
                    if (nRecordNo < 1)
                    {
                        nRecordNo = 1;
                    }
                    TblContractMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblContractMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblContractMst.DefaultView[0]["ContractId"].ToInt32();
                    }
                    TblContractMst.DefaultView.RowFilter = null;
                }
                else
                    if (Sqlstr.Trim().ToUpper() == "MASTER-2")
                {
                    // Next record, clamped at the row count: with 5 rows and RecordNo 5 it becomes
                    // 6, then 5.
                    nRecordNo++;
                    if (nRecordNo > TblContractMst.Rows.Count)
                    {
                        nRecordNo = TblContractMst.Rows.Count;
                    }
                    TblContractMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblContractMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblContractMst.DefaultView[0]["ContractId"].ToInt32();
                    }
                    TblContractMst.DefaultView.RowFilter = null;
                }
                else
                    if (Sqlstr.Trim().ToUpper() == "MASTER-3")
                {
                    // Last record is simply the row count, as RecordNo runs from 1 to that count
                    // without gaps.
                    nRecordNo = TblContractMst.Rows.Count;
                    if (nRecordNo > TblContractMst.Rows.Count)
                    {
                        nRecordNo = TblContractMst.Rows.Count;
                    }
                    TblContractMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblContractMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblContractMst.DefaultView[0]["ContractId"].ToInt32();
                    }
                    TblContractMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // Any other Tag text is appended after "Where 1 = 1", so it must be a
                    // condition fragment; the first matching id by name wins, and when none
                    // matches nSearchId is left unchanged.
                    using (DataTable tbl = new DataTable())
                    {
                        string MSqlstr = "";
                        string SqlString = @"Select isnull(ContractMst.ContractId,0) ContractId From " +
                          GlobalVars.gCurDatabase + @".dbo.ContractMst Where 1 = 1 " + MSqlstr + Sqlstr + " Order By isnull(ContractMst.ContractName,0)";

                        BaseClass.FillTable(tbl, SqlString);

                        if (tbl.Rows.Count > 0)
                        {
                            nSearchId = tbl.Rows[0]["ContractId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                string _Name, _AearchText;
                string _Caption;

                _AearchText = "";
                _Name = this.Name;
                _Caption = "";

                // Shows TblContractMst in a selection dialog; the first chosen row gives both the
                // id and its RecordNo, so later previous/next steps continue from it.
                frmSelectionList frmTelEntry = new frmSelectionList(_AearchText, _Name, _Caption, ((ToolStripButton)sender).Name, null, '\0', default(Point), null, TblContractMst, null, "", null, true);
                frmTelEntry.ShowDialog();

                if (frmTelEntry.Result != null)
                {
                    if (frmTelEntry.Result.Count > 0)
                    {
                        nSearchId = frmTelEntry.Result[0]["ContractId"].ToInt32();
                        if (TblContractMst.Columns["RecordNo"] != null)
                        {
                            nRecordNo = frmTelEntry.Result[0]["RecordNo"].ToInt32();
                        }
                    }
                }
            }
            // Focus goes to the Edit button after loading, so the shown record can be changed
            // next.
            await FilterContractMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }
        /// <summary>
        /// Checks the typed name on leaving the box in add or edit mode; skipped while Save or
        /// Cancel is checked so those buttons stay usable.
        /// </summary>
        private void cboDesignName_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (nAddEditMode != 0)
            {
                string SqlString;
                
                string vName = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (vName != "")
                {
                    using (DataTable tbl = new DataTable())
                    {
                        using (DataTable tblc = new DataTable())
                        {
                            // A duplicate is the same name on a different id in the current
                            // database; comparing against the bound item's id lets an edited
                            // record keep its own name.
                            SqlString = "Select isnull(ContractId,0) ContractId From " + GlobalVars.gCurDatabase +
                                ".dbo.ContractMst Where isnull(ContractName,'') = " + BaseClass.v2c(vName.Trim(), "C") +
                                    " And isnull(ContractId,0) <> " + ((Transaction.Models.ContractMst.ContractMst)bindingSource.Current).ContractId.ToInt32().ToString();
                            BaseClass.FillTable(tbl, SqlString);
                            if (tbl.Rows.Count > 0)
                            {
                                MessageBox.Show("Type Name already exists", "Alert Message!");
                                e.Cancel = true;

                                // On a duplicate the box is reset to the bound model's name and
                                // leaving the box is cancelled.
                                cboContractName.Text = ((Transaction.Models.ContractMst.ContractMst)bindingSource.Current).ContractName.Tostring().ToUpper();
                                return;
                            }

                            // In add mode only, the common database is also searched; a match
                            // there hides Save and offers to add that existing contract to the
                            // current database.
                            if (nAddEditMode == 1)
                            {
                                SqlString = "Select isnull(ContractId,0) ContractId From " + GlobalVars.gComDatabase +
                                    ".dbo.ContractMst Where isnull(ContractName,'') = " + BaseClass.v2c(vName, "C");
                                BaseClass.FillTable(tblc, SqlString);
                                if (tblc.Rows.Count > 0)
                                {
                                    ((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Visible = false;
                                    if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this Contract in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        nSearchId = tblc.Rows[0]["ContractId"].ToInt32();
                                        if (bindingSource.Current != null)
                                        {
                                            cboContractName.Text = ((Transaction.Models.ContractMst.ContractMst)bindingSource.Current).ContractName.Tostring().Trim();
                                        }
                                        // After the user agrees, the found id is passed to
                                        // UpdateInCurrent, the mode returns to 0 (no add or edit),
                                        // focus moves to Cancel, and the list is refilled to
                                        // include it.
                                        BaseClass.UpdateInCurrent("ContractMst", "ContractId", nSearchId);
                                        nAddEditMode = 0;
                                        this.bindingNavigator.Focus();
                                        ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Select();
                                        FillViewTable();
                                    }
                                }
                            }
                            ((Transaction.Models.ContractMst.ContractMst)bindingSource.Current).ContractName = vName;
                        }
                    }
                }
                else
                {
                    // An empty name is refused in add and edit mode and focus stays on the box.
                    MessageBox.Show("name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Enter in the last field jumps to the Save button instead of moving to the next control.
        /// </summary>
        private void txtRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Deletes the bound model's id on a thread-pool task, then refills the list, which also
        /// points nSearchId at the last remaining row.
        /// </summary>
        private async void FrmContractMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await Task.Run(() => ContractmstService.Delete(Contractmst.ContractId.ToInt32()));
            FillViewTable();
        }

        /// <summary>
        /// /////Generated Code
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.cboContractName = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.txtDays = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtBillType = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.txtQty = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtRate = new Liabrary.ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(16, 13);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(93, 13);
            this.zalverioLabel1.TabIndex = 4;
            this.zalverioLabel1.Text = "Contract Name";
            // 
            // cboContractName
            // 
            this.cboContractName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboContractName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboContractName.BackColor = System.Drawing.Color.White;
            this.cboContractName.ColsToDisp = 1;
            this.cboContractName.Database = Liabrary.enumDatabase.Current;
            this.cboContractName.DisplayMember = "ContractName";
            this.cboContractName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboContractName.EntityName = "ContractMst";
            this.cboContractName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboContractName.FormattingEnabled = true;
            this.cboContractName.Location = new System.Drawing.Point(118, 8);
            this.cboContractName.Name = "cboContractName";
            this.cboContractName.Size = new System.Drawing.Size(293, 24);
            this.cboContractName.TabIndex = 1;
            this.cboContractName.ValueMember = "ContractName";
            this.cboContractName.Validating += new System.ComponentModel.CancelEventHandler(this.cboDesignName_Validating);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(12, 45);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(105, 13);
            this.zalverioLabel2.TabIndex = 53;
            this.zalverioLabel2.Text = "Days(In Month) :";
            // 
            // txtDays
            // 
            this.txtDays.BackColor = System.Drawing.Color.White;
            this.txtDays.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDays.DataType = Liabrary.enumDataType.Double;
            this.txtDays.DisplayFormat = "N0";
            this.txtDays.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDays.Location = new System.Drawing.Point(118, 40);
            this.txtDays.MaxLength = 3;
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(38, 23);
            this.txtDays.TabIndex = 2;
            this.txtDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDays.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(23, 73);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(94, 13);
            this.zalverioLabel3.TabIndex = 54;
            this.zalverioLabel3.Text = "Billing Manual :";
            // 
            // txtBillType
            // 
            this.txtBillType.BackColor = System.Drawing.Color.White;
            this.txtBillType.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillType.DataType = Liabrary.enumDataType.String;
            this.txtBillType.DisplayFormat = "";
            this.txtBillType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillType.Location = new System.Drawing.Point(118, 68);
            this.txtBillType.MaxLength = 1;
            this.txtBillType.Name = "txtBillType";
            this.txtBillType.Size = new System.Drawing.Size(38, 23);
            this.txtBillType.TabIndex = 3;
            this.txtBillType.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(162, 73);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(83, 13);
            this.zalverioLabel4.TabIndex = 57;
            this.zalverioLabel4.Text = "Qty(In Kgs) :";
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.Color.White;
            this.txtQty.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQty.DataType = Liabrary.enumDataType.Double;
            this.txtQty.DisplayFormat = "N3";
            this.txtQty.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQty.Location = new System.Drawing.Point(247, 68);
            this.txtQty.MaxLength = 8;
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(80, 23);
            this.txtQty.TabIndex = 4;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(335, 73);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(42, 13);
            this.zalverioLabel5.TabIndex = 59;
            this.zalverioLabel5.Text = "Rate :";
            // 
            // txtRate
            // 
            this.txtRate.BackColor = System.Drawing.Color.White;
            this.txtRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.DataType = Liabrary.enumDataType.Double;
            this.txtRate.DisplayFormat = "N3";
            this.txtRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate.Location = new System.Drawing.Point(381, 68);
            this.txtRate.MaxLength = 8;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(80, 23);
            this.txtRate.TabIndex = 5;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.ToolTip = "";
            this.txtRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRate_KeyDown);
            // 
            // frmContractMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 158);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.txtBillType);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtDays);
            this.Controls.Add(this.cboContractName);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "DesignMst";
            this.msgInsertAfterSave = false;
            this.Name = "frmContractMst";
            this.Text = "Contract Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmContractMst_InsertAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmContractMst_DeleteAfter_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmContractMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmContractMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmContractMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmContractMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboContractName, 0);
            this.Controls.SetChildIndex(this.txtDays, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtBillType, 0);
            this.Controls.SetChildIndex(this.txtQty, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtRate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
