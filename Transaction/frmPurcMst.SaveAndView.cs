/*
 * Handles saving, viewing and detail-row deletion for the purchase form. On save, the record is
 * created or edited through PurcmstService. Then, working from bindingSource.Current, it posts
 * journal lines for the party or cash account, GST, round-off, TCS and add/less rows, and calls
 * AddToAdjBillMst. The view handler picks a PurcId into nSearchId (from ParamCombo, a filtered
 * query or a selection dialog), awaits FilterPurcMst and switches the grids to browse mode. Save
 * also sets nSearchId after a create, and both paths depend on Entry and Code to scope their rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        #region Save
        /// <summary>
        /// Runs after the navigator's save. It writes the record first and then rebuilds its
        /// accounting entries, so every posting below reads ids and amounts from the saved current
        /// record.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Mode 1 stamps the creator and mode 2 the modifier. Any other mode, or a null
            // Purcmst, stamps neither.
            if (Purcmst != null && nAddEditMode == 1)
            {
                Purcmst.CrtBy = GlobalVars.gnUserID;
                Purcmst.CrtDate = DateTime.Now;
            }
            else if (Purcmst != null && nAddEditMode == 2)
            {
                Purcmst.MdfBy = GlobalVars.gnUserID;
                Purcmst.MdfDate = DateTime.Now;
            }
            // A non-zero PurcId means the row already exists and is edited. Otherwise it is
            // created, and nSearchId takes whatever PurcId holds after Create, so the later reload
            // can find the new record.
            if (Purcmst.PurcId != 0)
            {
                PurcmstService.Edit(Purcmst);
            }
            else
            {
                PurcmstService.Create(Purcmst);
                nSearchId = Purcmst.PurcId.ToInt32();
            }

            // DeleFromJournal runs on this PurcId and Entry before any of the AddToJournal calls
            // below.
            BaseClass.DeleFromJournal(((PurcMst)this.bindingSource.Current).PurcId, Entry);
            // SalesMode starts as the record's AccId and is the account that the main, round-off,
            // add/less and credit postings pair with BookId or CreditAccId.
            int SalesMode = ((PurcMst)this.bindingSource.Current).AccId.ToInt32();
            int CreditAccId = ((PurcMst)this.bindingSource.Current).CreditAccId.ToInt32();
            string nInvNo = ((PurcMst)this.bindingSource.Current).InvNo.Tostring().Trim();
            string slRef = "B.No:" + nInvNo;
            // In CASH mode the party account is swapped for the account id returned by
            // AddNewAccount for "CASH A/C". The chosen party's name is appended to the reference,
            // e.g. invoice 125 gives "B.No:125-" plus the cboAccId text.
            if (((PurcMst)this.bindingSource.Current).Mode.Tostring().Trim().ToUpper() == "CASH")
            {
                SalesMode = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                slRef = slRef + "-" + this.cboAccId.Text.Trim();
            }

            // Main posting of FinalAmt dated by SerialDt. Here BookId is passed before SalesMode,
            // the opposite position order from the tax postings below, which pass the tax account
            // before BookId.
            BaseClass.AddToJournal(((PurcMst)this.bindingSource.Current).PurcId, 0, Entry, Code, ((PurcMst)this.bindingSource.Current).SerialNo.ToInt32(), ((PurcMst)this.bindingSource.Current).SerialChr.Tostring().Trim(), ((PurcMst)this.bindingSource.Current).SerialDt.ToDateTime(), ((PurcMst)this.bindingSource.Current).BookId.ToInt32(), SalesMode, ((PurcMst)this.bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), nInvNo.ToString(), "Transaction.frmPurcMst", slRef, "");
            // Each GST part is posted only when its total is above zero and lVatAcEffect is set.
            // The posting is dated by InvDt and skipped if AddNewAccount returns an id of 0 or
            // less.
            if ((((PurcMst)bindingSource.Current).TSGstAmt.ToDouble() > 0) && lVatAcEffect)
            {
                var AcId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                if (AcId > 0)
                    BaseClass.AddToJournal(((PurcMst)this.bindingSource.Current).PurcId, 0, Entry, Code, ((PurcMst)this.bindingSource.Current).SerialNo.ToInt32(), ((PurcMst)this.bindingSource.Current).SerialChr.Tostring().Trim(), ((PurcMst)this.bindingSource.Current).InvDt.ToDateTime(), AcId, ((PurcMst)this.bindingSource.Current).BookId.ToInt32(), ((PurcMst)this.bindingSource.Current).TSGstAmt.ToDouble(), "", nInvNo.ToString(), "Transaction.frmPurcMst", "", ""); ;
            }
            // Same rule as S-GST, applied to the C-GST total.
            if ((((PurcMst)bindingSource.Current).TCGstAmt.ToDouble() > 0) && lVatAcEffect)
            {
                var AcId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                if (AcId > 0)
                    BaseClass.AddToJournal(((PurcMst)this.bindingSource.Current).PurcId, 0, Entry, Code, ((PurcMst)this.bindingSource.Current).SerialNo.ToInt32(), ((PurcMst)this.bindingSource.Current).SerialChr.Tostring().Trim(), ((PurcMst)this.bindingSource.Current).InvDt.ToDateTime(), AcId, ((PurcMst)this.bindingSource.Current).BookId.ToInt32(), ((PurcMst)this.bindingSource.Current).TCGstAmt.ToDouble(), "", nInvNo.ToString(), "Transaction.frmPurcMst", "", ""); ;
            }
            // Same rule again for the I-GST total.
            if ((((PurcMst)bindingSource.Current).TIGstAmt.ToDouble() > 0) && lVatAcEffect)
            {
                var AcId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                if (AcId > 0)
                    BaseClass.AddToJournal(((PurcMst)this.bindingSource.Current).PurcId, 0, Entry, Code, ((PurcMst)this.bindingSource.Current).SerialNo.ToInt32(), ((PurcMst)this.bindingSource.Current).SerialChr.Tostring().Trim(), ((PurcMst)this.bindingSource.Current).InvDt.ToDateTime(), AcId, ((PurcMst)this.bindingSource.Current).BookId.ToInt32(), ((PurcMst)this.bindingSource.Current).TIGstAmt.ToDouble(), "", nInvNo.ToString(), "Transaction.frmPurcMst", "", ""); ;
            }
            // Round-off is the gap between FinalAmt and TGAmt plus TCSAmt. E.g. FinalAmt 1000,
            // TGAmt 999.62, TCSAmt 0 gives 0.38.
            if (lNetAmtRndOff)
            {
                int nRndOfAcId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                if (nRndOfAcId > 0)
                {
                    double nRndOfAmt = ((PurcMst)bindingSource.Current).FinalAmt.ToDouble() - (((PurcMst)bindingSource.Current).TGAmt.ToDouble() + ((PurcMst)bindingSource.Current).TCSAmt.ToDouble());
                    if (lNetAmtRndOff == true)
                    {
                        nRndOfAmt = Math.Round(((double)nRndOfAmt), 2);
                        // The rounded difference is written straight into RndOffAmt of this PurcId
                        // in the current database, so the stored row matches the amount posted.
                        BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set RndOffAmt = " + nRndOfAmt.ToString() + " where isnull(PurcId,0) = " + ((PurcMst)bindingSource.Current).PurcId.ToInt32().ToString());
                    }
                    // A positive difference puts the round-off account first. Zero or negative
                    // goes to the else branch with its absolute value and BookId first, e.g. -0.38
                    // is posted as 0.38 with the accounts swapped.
                    if (nRndOfAmt > 0)
                    {
                        BaseClass.AddToJournal(((PurcMst)this.bindingSource.Current).PurcId, 0, Entry, Code, ((PurcMst)this.bindingSource.Current).SerialNo.ToInt32(), ((PurcMst)this.bindingSource.Current).SerialChr.Tostring().Trim(), ((PurcMst)this.bindingSource.Current).SerialDt.ToDateTime(), nRndOfAcId, ((PurcMst)this.bindingSource.Current).BookId.ToInt32(), nRndOfAmt, "", "", "Transaction.frmPurcMst", "", "");
                    }
                    else
                    {
                        nRndOfAmt = Math.Abs(nRndOfAmt);
                        BaseClass.AddToJournal(((PurcMst)this.bindingSource.Current).PurcId, 0, Entry, Code, ((PurcMst)this.bindingSource.Current).SerialNo.ToInt32(), ((PurcMst)this.bindingSource.Current).SerialChr.Tostring().Trim(), ((PurcMst)this.bindingSource.Current).SerialDt.ToDateTime(), ((PurcMst)this.bindingSource.Current).BookId.ToInt32(), nRndOfAcId, nRndOfAmt, "", "", "Transaction.frmPurcMst", "", "");
                    }
                }
            }

            //TCS
            if ((((PurcMst)bindingSource.Current).TCSAmt.ToDouble() > 0))
            {
                // TCS is posted whenever TCSAmt is above zero, independent of lVatAcEffect, with
                // the TCS account before BookId and dated by InvDt.
                int nTCSAcId = BaseClass.AddNewAccount("TCS RECEIVABLE A/C", "ASSETS", "SUNDRY DEBTORS FOR OTHERS", "");
                if (nTCSAcId > 0)
                {
                    BaseClass.AddToJournal(((PurcMst)this.bindingSource.Current).PurcId, 0, Entry, Code, ((PurcMst)this.bindingSource.Current).SerialNo.ToInt32(), ((PurcMst)this.bindingSource.Current).SerialChr.Tostring().Trim(), ((PurcMst)this.bindingSource.Current).InvDt.ToDateTime(), nTCSAcId, ((PurcMst)this.bindingSource.Current).BookId.ToInt32(), ((PurcMst)this.bindingSource.Current).TCSAmt.ToDouble(), "", "", "Transaction.frmPurcMst", "", "");
                }
            }

            //Addless
            foreach (DataGridViewRow Row in grdAdLs.Rows)
            {
                // Add/less rows count only when both account and amount are above zero. A "+" sign
                // puts the row's account first; any other sign puts BookId first.
                double nAmount = Row.Cells["ColAmount"].Value.ToDouble();
                int nAcId = Row.Cells["ColAccId"].Value.ToInt32();
                string slSign = Row.Cells["ColSign"].Value.Tostring().Trim();
                if ((nAcId > 0) && (nAmount > 0))
                {
                    if (slSign == "+")
                    {
                        BaseClass.AddToJournal(((PurcMst)this.bindingSource.Current).PurcId, 0, Entry, Code, ((PurcMst)this.bindingSource.Current).SerialNo.ToInt32(), ((PurcMst)this.bindingSource.Current).SerialChr.Tostring().Trim(), ((PurcMst)this.bindingSource.Current).InvDt.ToDateTime(), nAcId, ((PurcMst)this.bindingSource.Current).BookId.ToInt32(), nAmount, "", nInvNo.ToString(), "Transaction.frmPurcMst", "", "");
                    }
                    else
                    {
                        BaseClass.AddToJournal(((PurcMst)this.bindingSource.Current).PurcId, 0, Entry, Code, ((PurcMst)this.bindingSource.Current).SerialNo.ToInt32(), ((PurcMst)this.bindingSource.Current).SerialChr.Tostring().Trim(), ((PurcMst)this.bindingSource.Current).InvDt.ToDateTime(), ((PurcMst)this.bindingSource.Current).BookId.ToInt32(), nAcId, nAmount, "", nInvNo.ToString(), "Transaction.frmPurcMst", "", "");
                    }
                }
            }

            // ItemId is the first purchase row's item id when that id is positive, otherwise 0.
            int ItemId = 0;
            if (this.grdPurc.Rows.Count > 0)
            {
                if (this.grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32() > 0)
                {
                    ItemId = this.grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32();                    
                }
            }
            // The legacy balance and both out-weight values are always passed as 0. Collected
            // quantity and weight come from the footer text boxes when those controls exist, else
            // 0.
            double lLegacyBalAmt = 0;
            double lColqty = base.Controls["TextTotColQty"] != null ? ((ZalverioTextBox)base.Controls["TextTotColQty"]).Text.ToDouble() : 0;
            double lColWeight = base.Controls["TextTotColWeight"] != null ? ((ZalverioTextBox)base.Controls["TextTotColWeight"]).Text.ToDouble() : 0;
            double lCurrentOutWt = 0;
            double lLegacyOutWt = 0;
            // With a credit account the bill adjustment is booked against CreditAccId, plus a
            // journal line moving FinalAmt between SalesMode and CreditAccId. Without one, the
            // adjustment goes against SalesMode and no extra journal line is added.
            if (CreditAccId > 0)
            {
                BaseClass.AddToAdjBillMst(((PurcMst)bindingSource.Current).PurcId, Entry, Code, "PMNT", ((PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(), ((PurcMst)bindingSource.Current).SerialDt.ToDateTime(), ((PurcMst)bindingSource.Current).BookId.ToInt32(), CreditAccId, ((PurcMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), nInvNo.ToString(), "Transaction.frmPurcMst", "", ItemId, lLegacyBalAmt, lColqty, lColWeight, lCurrentOutWt, lLegacyOutWt);
                BaseClass.AddToJournal(((PurcMst)this.bindingSource.Current).PurcId, 0, Entry, Code, ((PurcMst)this.bindingSource.Current).SerialNo.ToInt32(), ((PurcMst)this.bindingSource.Current).SerialChr.Tostring().Trim(), ((PurcMst)this.bindingSource.Current).SerialDt.ToDateTime(), SalesMode, CreditAccId, ((PurcMst)this.bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), nInvNo.ToString(), "Transaction.frmPurcMst", slRef, "");
            }
            else
            {
                BaseClass.AddToAdjBillMst(((PurcMst)bindingSource.Current).PurcId, Entry, Code, "PMNT", ((PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(), ((PurcMst)bindingSource.Current).SerialDt.ToDateTime(), ((PurcMst)bindingSource.Current).BookId.ToInt32(), SalesMode, ((PurcMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), nInvNo.ToString(), "Transaction.frmPurcMst", "", ItemId, lLegacyBalAmt, lColqty, lColWeight, lCurrentOutWt, lLegacyOutWt);
            }

            //ConfirmationAlert
            if (base.lPrintAlert && MessageBox.Show(this, "Print for this transaction detail ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Printing is offered only when lPrintAlert is set, and happens only on a Yes
                // answer.
                CallPrint(sender);
            }
           
            // The view table is refreshed last, after all journal and bill postings have been
            // made.
            FillViewTable();

        }

        #endregion

        #region Delete Purchase Detail
        /// <summary>
        /// Purchase Details Deleting Row Event
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // On Yes with a bound PurcDet, the row is removed through the service and the binding
            // source. On Yes with no bound item, the grid deletes the row itself. On No, the
            // deletion is cancelled.
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                PurcDet purcDet = e.Row.DataBoundItem as PurcDet;
                if (purcDet != null)
                {
                    // Cancelling the grid's own deletion leaves removal to bindingSourceDet, so
                    // the row is not removed twice.
                    e.Cancel = true;
                    PurcmstService.DeletePurcDet(purcDet);
                    bindingSourceDet.Remove(purcDet);
                    bindingSourceDet.CurrencyManager.Refresh();
                }
            }
            else
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cboAccId

        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both fields are cleared first, so a null selection leaves them blank.
            this.TextAddress.Text = "";
            this.TextCurBal.Text = "";
            DataRowView dataRowView = (DataRowView)cboAccId.SelectedItem;
            if (dataRowView != null)
            {
                // The four address parts are joined with no separator between them.
                this.TextAddress.Text = string.Concat(dataRowView["CityName"].Tostring(), dataRowView["BlockNo"].Tostring(), dataRowView["Street"].Tostring(), dataRowView["LandMark"].Tostring());
                // Due days are copied only while the combo has focus. Selection changes made
                // without focus leave txtDueDays as it is.
                if (this.cboAccId.Focused)
                {
                    this.txtDueDays.Text = dataRowView["DueDays"].Tostring();
                }
                // Balance is shown with two decimals followed by its Cr/Dr marker, e.g. 1250.5
                // becomes "1250.50" plus the trimmed CurCrDr text.
                this.TextCurBal.Text = dataRowView["CurBal"].ToDouble().ToString("0.00") + " " + dataRowView["CurCrDr"].Tostring().Trim();
            }
        }
        #endregion

        #region Insert
        private void frmPurcMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion

        #region View
        /// <summary>
        /// Chooses nSearchId by one of three routes, then awaits FilterPurcMst and puts the form
        /// into read-only browse state.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A non-empty Tag on btnView carries a preset filter and selects the non-dialog route.
            string slFilter = ((ToolStripButton)this.bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || slFilter != "")
            {
                if ((object)ParamCombo != null)
                {
                    // When ParamCombo is set, its third item supplies the id directly and no query
                    // is run.
                    this.nSearchId = ((ComboBox)this.ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    // A filter ending in ")" gets the Code condition, quoted by v2c, inserted
                    // before its closing bracket, so the condition stays inside the caller's
                    // grouping.
                    if (slFilter != "" && slFilter.Substring(slFilter.Trim().Length - 1) == ")")
                    {
                        slFilter = slFilter.Remove(slFilter.Trim().Length - 1);
                        slFilter = slFilter + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable dataTable = new DataTable())
                    {
                        string slFilter1 = "";
                        // A branch condition is added only when a branch is set (gnBranchId above
                        // 0).
                        if (GlobalVars.gnBranchId > 0)
                        {
                            slFilter1 = slFilter1 + " And isnull(PurcMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }

                        // Rows are ordered by SerialNo and the first row is taken, so the lowest
                        // serial wins. With no rows, nSearchId keeps its previous value.
                        string str1 = "Select isnull(PurcMst.PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where 1 = 1  And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + slFilter1 + slFilter + " Order By isnull(PurcMst.SerialNo,0)";
                        BaseClass.FillTable(dataTable, str1);
                        
                        if (dataTable.Rows.Count > 0)
                        {
                            this.nSearchId = dataTable.Rows[0]["PurcId"].ToInt32();
                        }
                    }
                }
            }
      
            else
            {
                // Without a filter and with a real sender, a modal selection list over TblPurcMst
                // is shown. An empty result leaves nSearchId unchanged.
                string MasterSp = "";
                string ModuleControls = this.Name;
                string ModuleNames = "";
                string ControlNames = ((ToolStripButton)sender).Name;
                int Types = 0;
                frmSelectionList frmSelectionList = new frmSelectionList(MasterSp, ModuleControls, ModuleNames, ControlNames, (ZalverioMultiCombo)null, (char)Types, new System.Drawing.Point(), (ComboBox)null, this.TblPurcMst, (BindingSource)null, "", (DataGridViewComboBoxCell)null, true);
                frmSelectionList.ShowDialog();
                if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
                {
                    this.nSearchId = frmSelectionList.Result[0]["PurcId"].ToInt32();
                }                
            }

            // FilterPurcMst is awaited so the grid and add/less steps below run against the newly
            // loaded record.
            await this.FilterPurcMst();
            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
            this.grdPurc.Enabled = true;
            this.grdPurc.ReadOnly = true;
            ((Control)this.TextAddress).Enabled = false;
            // Add/less rows are loaded only when a current record exists. Footer totals are
            // recomputed in either case.
            if (bindingSource.Current != null)
                AdLsTableToGrid();
            CallFooterTotal();
        }
        #endregion
    }
}
