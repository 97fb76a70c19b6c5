using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        #region Variables

        private bool IsEInvGenrated = false;

        private AddLessGridView grdAdLs;

        protected int nSearchId { get; set; }

        private BindingSource bindingSourceDet = new BindingSource();

        protected SaleMstService SalemstService = new SaleMstService();

        protected DataTable TblSaleMst = new DataTable();
        protected SaleMst Salemst = new SaleMst();
        protected SaleDet Saledet = new SaleDet();
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        private List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();
        #endregion

        #region Constructor

        public frmSaleMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        #endregion

        #region Load

        private void frmSaleMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            grdPurc.Enabled = false;
            Entry = "SALE";
            Code = Param_NewInstance.Tostring();
            // Lines left without an item (the blank line of an unfinished bill) are removed from
            // every bill before any is shown.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(ItemId,0) = 0");
            grdPurc.AutoGenerateColumns = false;

            bindingNavigator.KeyDown += bindingNavigator_KeyDown;

            // The master source is bound first; the lines follow it through the member SaleDet.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;

            FillViewTable();
        }

        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 makes a print template: one "#Column#" cell per column of the print table.
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable freportdata = GetPrintTable(0, 0, "");
                    ExcelReport ExReport = new ExcelReport(false, "", 1);
                    int i = 1;
                    foreach (DataColumn c in freportdata.Columns)
                    {
                        ExReport.addData(i, 1, "#" + c.ColumnName + "#");
                        i++;
                    }
                    ExReport.Open();
                }
            }
        }

        private void frmSaleMst_Load(object sender, EventArgs e)
        {
            // Bills are walked by invoice number unless a navigation field is set.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "InvNo";
            }

            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }

            ColVatGAmt.Visible = ColVatAmt.Visible = ColVatPer.Visible = ColCessAmt.Visible = ColCessPer.Visible = ColDisc1Per.Visible = ColDisc1Amt.Visible = ColDisc2Amt.Visible = ColDisc2Per.Visible = false;
            // A blank bill starts with no customer, book, agent or transport chosen.
            if (txtInvNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboTransportId.SelectedIndex = -1;
            }

            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            // Columns whose Tag holds a formula are worked out in that order on each line edit.
            foreach (DataGridViewColumn c in grdPurc.Columns)
            {
                string sFormula = c.Tag.Tostring().Trim();
                if (sFormula != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(c.Name, c.DataPropertyName, sFormula));
                }
            }

            BaseClass.CreateAddLessGrid(this, 300, 360, 113);
            grdAdLs = (AddLessGridView)Controls["grdAddLessGrid"];
            // The foot of this form is full: the add/less grid takes the free space right of the
            // header taxes, under the insurance and above the TCS, and moves with them.
            grdAdLs.SetBounds(txtTVatAmt.Right + 8, txtAddAmt.Bottom + 6, txtTGAmt.Right - txtTVatAmt.Right - 8, txtTCSPer.Top - txtAddAmt.Bottom - 12);
            grdAdLs.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            AdLsGridSetup();
            grdAdLs.KeyDown += grdAdLs_KeyDown;
            grdAdLs.CellValidated += grdAdLs_CellValidated;
            Controls["grdAddLessGrid"].Enabled = false;

            BaseClass.SetFormFromXML(Name, this);

            grdAdLs.TabIndex = cboStatus.TabIndex + 1;
            grdAdLs.TabStop = true;

            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
        }

        /// <summary>
        /// The bills of this Entry and Code, by date and number; the last one is the bill shown
        /// when nothing else is chosen.
        /// </summary>
        private void FillViewTable()
        {
            string sqry = "Select isnull(SaleMst.InvNo,0) InvNo, isnull(SaleMst.InvChr,'') InvChr, convert(varchar(10),SaleMst.InvDt,3) InvDt, isnull(SaleMst.TaxType,'') TaxType, isnull(AccMst.AccName,'') AccName,"
                        + " isnull(SaleMst.FinalAmt,0) FinalAmt, isnull(SaleMst.SaleId,0) SaleId"
                        + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId"
                        + " where isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C")
                        + " Order By SaleMst.InvDt, isnull(SaleMst.InvNo,0) ";
            BaseClass.FillTable(TblSaleMst, sqry);

            int nPosition = TblSaleMst.Rows.Count - 1;
            if (nPosition > -1)
            {
                nSearchId = TblSaleMst.Rows[nPosition]["SaleId"].ToInt32();
            }
        }

        /// <summary>
        /// Binds the bill nSearchId (0: the last listed; -1: a new bill with one blank line).
        /// </summary>
        protected async Task FilterSaleMst()
        {
            if (nSearchId == 0)
            {
                int nPosition = TblSaleMst.Rows.Count - 1;
                if (nPosition > -1)
                {
                    nSearchId = TblSaleMst.Rows[nPosition]["SaleId"].ToInt32();
                }
            }

            if (nSearchId > 0)
            {
                Salemst = await SalemstService.Details(nSearchId);
            }

            if (Salemst == null || nSearchId < 1)
            {
                Salemst = new SaleMst();
                Saledet = new SaleDet();
                Salemst.SaleDet.Add(Saledet);
            }

            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;
        }

        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Only a cell the user edited recalculates the charges and the totals.
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }
        }

        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape leaves the add/less grid for the remarks.
            if (e.KeyCode == Keys.Escape)
            {
                grdAdLs.ClearSelection();
                txtRemarks.Focus();
            }
        }

        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(Name, grdAdLs.Name, grdAdLs);

            // Rebuilt on each setup, so formulas do not pile up from bill to bill.
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow aRow in grdAdLs.Rows)
            {
                string sAmountColumn = aRow.Cells["ColAmount"].Tag.Tostring().Trim();
                string sFormula = aRow.Cells["ColFormula"].Value.Tostring().Trim();
                if (sFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(sAmountColumn, sFormula));
                    // A row whose formula is only its own amount is typed in, not worked out.
                    if (sFormula == "#Col" + sAmountColumn + "#")
                        aRow.Cells["ColPerc"].Tag = "NOCHANGE";
                }
            }
        }
        #endregion

        #region Add, Edit, Save

        private void frmSaleMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }

        private async void frmSaleMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // An Add raised while Save or Cancel is under way keeps the record being saved.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            nSearchId = -1;
            await FilterSaleMst();

            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
            TextCurBal.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = txtTGAmt.Enabled = txtFinalAmt.Enabled = false;
            colAmt.ReadOnly = ColGAmt.ReadOnly = true;

            // Defaults go to the field and to the bound bill alike, so they are saved even when
            // the user never leaves these fields. The lists take their first entry by its text (a
            // list still on that entry from the last bill would not show it again).
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((SaleMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }
            cboMode.Text = cboMode.Items[0].Tostring();
            cboTaxType.Text = cboTaxType.Items[0].Tostring();
            cboRdUrd.Text = cboRdUrd.Items[0].Tostring();
            cboLocalOgs.Text = cboLocalOgs.Items[0].Tostring();
            cboFromOrdChl.Text = cboFromOrdChl.Items[0].Tostring();
            cboStatus.Text = "P";
            ((SaleMst)bindingSource.Current).Mode = cboMode.Text.Trim();
            ((SaleMst)bindingSource.Current).TaxType = cboTaxType.Text.Trim();
            ((SaleMst)bindingSource.Current).RdUrd = cboRdUrd.Text.Trim();
            ((SaleMst)bindingSource.Current).LocalOgs = cboLocalOgs.Text.Trim();
            ((SaleMst)bindingSource.Current).FromOrdChl = cboFromOrdChl.Text.Trim();
            ((SaleMst)bindingSource.Current).Status = "P";

            cboBookId.Focus();

            AdLsTableToGrid();
            AdLsGridSetup();
            Controls["grdAddLessGrid"].Enabled = true;

            CallFooterTotal();
        }

        private void frmSaleMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
            TextCurBal.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = txtTGAmt.Enabled = txtFinalAmt.Enabled = false;
            colAmt.ReadOnly = ColGAmt.ReadOnly = true;
            Controls["grdAddLessGrid"].Enabled = true;
        }

        private void frmSaleMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Customer or Book Must cannot be blank \n Saving not possible", "Alert Message!");
                e.Cancel = true;
                return;
            }

            // A bill left without a number takes the next one of its series: Entry, Code and
            // invoice letters, the tax type unless TaxWise_InvNo is "N", the book when numbering
            // is book-wise (the series txtInvChr_Validating checks).
            if (txtInvNo.Text.ToInt32() == 0)
            {
                string cFilter = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(InvChr,'') = " + BaseClass.v2c(txtInvChr.Text.Tostring().Trim(), "C");
                if ((TaxWise_InvNo == "Y") || TaxWise_InvNo.Tostring().Trim() == "")
                {
                    cFilter += " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                if (BookWise_InvNo == "Y")
                {
                    cFilter += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }
                ((SaleMst)bindingSource.Current).InvNo = BaseClass.GetMaxNumber("SaleMst", "InvNo", cFilter);
                txtInvNo.Text = ((SaleMst)bindingSource.Current).InvNo.ToString();
            }

            // Lines are numbered again in the order the grid shows them.
            foreach (DataGridViewRow dgvr in grdPurc.Rows)
            {
                if (!dgvr.IsNewRow && dgvr.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dgvr.Index];
                    ((SaleDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                }
            }

            ((SaleMst)bindingSource.Current).Entry = Entry;
            ((SaleMst)bindingSource.Current).Code = Code;
        }

        private void CallFooterTotal()
        {
            string[] mColumns = new string[] { ColQty.Name, ColWeight.Name, colAmt.Name, ColSGstAmt.Name, ColCGstAmt.Name, ColIGstAmt.Name, ColGAmt.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, mColumns);
        }
        #endregion

        #region View, Print, Detail, Delete

        private async void frmSaleMst_View_Click(object sender, CancelEventArgs e)
        {
            string slFilter = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            // No sender or a filter from the toolbar: the bill is found without asking. Otherwise
            // the user picks it from the list.
            if (sender == null || slFilter != "")
            {
                // The Code check goes inside the closing bracket of the toolbar's sub-query.
                if (slFilter != "" && slFilter.Substring(slFilter.Trim().Length - 1) == ")")
                {
                    slFilter = slFilter.Remove(slFilter.Trim().Length - 1);
                    slFilter = slFilter + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                }
                using (DataTable dataTable = new DataTable())
                {
                    string slFilter1 = "";
                    if (GlobalVars.gnBranchId > 0)
                    {
                        slFilter1 = slFilter1 + " And isnull(SaleMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                    }
                    string str1 = "Select isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where 1 = 1 And isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + slFilter1 + slFilter + " Order By isnull(SaleMst.InvNo,0)";
                    BaseClass.FillTable(dataTable, str1);
                    if (dataTable.Rows.Count > 0)
                    {
                        nSearchId = dataTable.Rows[0]["SaleId"].ToInt32();
                    }
                }
            }
            else
            {
                frmSelectionList frmSelectionList = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, null, (char)0, new System.Drawing.Point(), null, TblSaleMst, null, "", null, true);
                frmSelectionList.ShowDialog();
                if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
                {
                    nSearchId = frmSelectionList.Result[0]["SaleId"].ToInt32();
                }
            }

            await FilterSaleMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            // After a view the lines can be reached but not edited until Edit is pressed.
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;
            TextAddress.Enabled = false;
            if (bindingSource.Current != null)
                AdLsTableToGrid();
            CallFooterTotal();
        }

        private void frmSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        private void frmSaleMst_Detail_Click(object sender, CancelEventArgs e)
        {
            // What has been received against this bill.
            BaseClass.GetPayRecDet(this, txtInvNo.Text.ToInt32(), txtInvChr.Text.Tostring().Trim(), Entry, Code, "RCPT", 0);
        }

        private async void frmSaleMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // The bill held by the form is deleted (its postings go with it by the SaleMst
            // trigger); the list is read again once it is gone.
            await Task.Run(() => { SalemstService.Delete(Salemst.SaleId); });
            FillViewTable();
        }
        #endregion
    }
}
