/*
 * Handles the bill-adjustment side of the purchase return form: loading the selected supplier's
 * outstanding purchase bills, checking the amount adjusted against each, and keeping balances,
 * statuses and the unadjusted difference in step. btnAdjust_Click loads open bills from AdjBillMst
 * into bindingSourceSubDet and fills the unbound display columns of grdAdjBill row by row. Cell
 * validation re-reads each bill's stored return amount, balance and status, then recomputes its
 * balance against the entered amount. Grid validation keeps the total adjusted within the net
 * return amount, and UpdateDiffAmt shows what is left. The other handlers check header fields and
 * copy grdPurc combo choices into the current return detail; many return at once while the
 * navigator's Save or Cancel button is checked.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Liabrary;
using System.Data.SqlClient;
using Transaction.Models;
using PurcRtnMst = Transaction.Models.PurcRtnMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcRtnMst : frmNavigation
    {
        /// <summary>
        /// Fills the unbound columns of grid row nIndex from the AdjBill of
        /// bindingSourceSubDet.Current, not from row nIndex itself, so the caller must make that
        /// row current first. Nothing is written when the current sub-detail has no AdjBill.
        /// </summary>
        private void DisplayUnBindFieldsAdj(int nIndex)
        {
            if(((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill != null)
            {
                grdAdjBill[ColInvNo.Name, nIndex].Value                 = ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.VouNo.ToInt();
                grdAdjBill[ColNetAmt.Name, nIndex].Value                = ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Amount.ToDouble();
                // Received amount counts earlier and current receipts plus earlier and current
                // returns. For example, 100 + 50 + 20 + 30 gives 200.00 in the received column.
                double nRecAmount = Math.Round(((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevRecAmt.ToDouble() + ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.RecAmt.ToDouble() + ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevReturnAmt.ToDouble() + ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt.ToDouble() ,2);
                grdAdjBill[ColRecAmt.Name, nIndex].Value                = nRecAmount;
                grdAdjBill[ColBalAmt.Name, nIndex].Value                = ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.BalAmt.ToDouble();
                grdAdjBill[ColStatus.Name, nIndex].Value                = ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status.Tostring().Trim();
            }
        }

        private void grdAdjBill_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Skips validation while Save or Cancel is checked, so cell edits are not checked
            // during those actions.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (grdAdjBill.IsCurrentCellInEditMode == true)
            {
                // Only the adjust-amount column is checked; edits in any other column pass without
                // a check.
                if (grdAdjBill.Columns[e.ColumnIndex].Name == ColAdjAmt.Name)
                {
                    // EditedFormattedValue is the text being typed, read before it is committed to
                    // the cell.
                    double nAdjAmount     = grdAdjBill.CurrentCell.EditedFormattedValue.ToDouble();
                    double nOldBalAmt     = 0;

                    PurcRtnmstService.Reference((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current);

                    if(((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill != null)
                    {
                        // The bill's stored ReturnAmt, BalAmt and Status are read again from
                        // AdjBillMst and replace the in-memory values before the balance is worked
                        // out. If no row matches AdjBillId, the values already on AdjBill stay as
                        // they are.
                        using (DataTable dt = new DataTable())
                        {
                            string SQLCommand = "Select isnull(ReturnAmt,0) RetAmt,isnull(BalAmt,0) BalAmt,isnull(Status,'') Status from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst where isnull(AdjBillId,0) = " + ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBillId.ToInt() + "";
                            BaseClass.FillTable(dt, SQLCommand);
                            if (dt.Rows.Count > 0)
                            {
                                ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt = dt.Rows[0]["RetAmt"].ToDouble();
                                ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.BalAmt    = dt.Rows[0]["BalAmt"].ToDouble();
                                ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status    = dt.Rows[0]["Status"].Tostring().Trim().ToUpper();
                            }
                        }
                        // Balance is the bill amount less everything received or returned against
                        // it. For example, Amount 1000 with received, returned and earlier amounts
                        // adding up to 400 gives 600; entering 700 is then rejected, while
                        // entering 600 leaves 0.
                        double nBalAmount = Math.Round(((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Amount.ToDouble() - (((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevRecAmt.ToDouble() + ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.RecAmt.ToDouble() + ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevReturnAmt.ToDouble() + ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt.ToDouble()),2);
                        nOldBalAmt = nBalAmount;
                        if (nAdjAmount > 0 && nAdjAmount > nOldBalAmt)
                        {
                            MessageBox.Show("Adjust Amount cannot be > Balance Amount", "Alert Message!");
                            e.Cancel = true;
                            return;
                        }
                        // The balance shown in the grid is what remains after this adjustment,
                        // while the bill's own BalAmt field is left unchanged.
                        nBalAmount = nBalAmount - nAdjAmount;
                        grdAdjBill.CurrentRow.Cells[ColBalAmt.Name].Value = nBalAmount;
                        // A remaining balance of zero or less marks the grid row, the linked
                        // purchase and the bill as closed with "C". A balance above zero keeps the
                        // bill's current status and copies it to the purchase.
                        if(nBalAmount <= 0)
                        {
                            grdAdjBill.CurrentRow.Cells[ColStatus.Name].Value = "C";
                            if (((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).Purc != null)
                            {
                                ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).Purc.Status          = "C";
                                ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status       = "C";
                            }
                        }
                        else
                        {
                            grdAdjBill.CurrentRow.Cells[ColStatus.Name].Value = ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status;
                            if (((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).Purc != null)
                            {
                                ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).Purc.Status          = ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status;
                            }
                        }
                    }
                    // This second check applies when AdjBill is null. nOldBalAmt then stays 0, so
                    // any positive amount is rejected.
                    if (nAdjAmount > 0)
                    {
                        if(nAdjAmount > nOldBalAmt)
                        {
                            MessageBox.Show("Adjust Amount cannot be > Balance Amount", "Alert Message!");
                            e.Cancel = true;
                            return;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Runs when focus leaves the grid while a cell is still being edited. It sums the
        /// adjust-amount column over every row and rejects the move if the total is above the net
        /// return amount in txtNetAmt.
        /// </summary>
        private void grdAdjBill_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (grdAdjBill.IsCurrentCellInEditMode == true)
            {
                double nTotalReturnAmt    = (from DataGridViewRow p in grdAdjBill.Rows select p.Cells[ColAdjAmt.Name].Value.ToDouble()).Sum(); 
                if(nTotalReturnAmt > 0)
                {
                    if (nTotalReturnAmt > txtNetAmt.Text.ToDouble())
                    {
                        MessageBox.Show("Adjust amount cannot be > Net Return Amount", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        private void grdPurc_Leave(object sender, EventArgs e)
        {
            grdPurc.ClearSelection();
        }

        private void grdAdjBill_Leave(object sender, EventArgs e)
        {
            grdAdjBill.ClearSelection();
        }

        /// <summary>
        /// Rebuilds the adjustment list only when the return is made from "BILL". It returns early
        /// if the current row already shows an invoice number above zero, so a loaded list is not
        /// reloaded.
        /// </summary>
        private void btnAdjust_Click(object sender, EventArgs e)
        {
            if (cboFromOrdChl.Text.Trim().ToUpper() == "BILL")
            {
                if (grdAdjBill.Rows.Count > 0 && grdAdjBill.CurrentRow != null)
                {
                    if (grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value.ToInt() > 0) { return; }
                }
                // The information columns are taken out of the tab order so tabbing moves between
                // editable cells. The grid stays disabled until at least one bill is loaded.
                ColInvNo.TabStop = ColNetAmt.TabStop = ColRecAmt.TabStop = ColBalAmt.TabStop = ColStatus.TabStop = false;
                grdAdjBill.Enabled = false;
                using (DataTable dt = new DataTable())
                {
                    int nPurcRtnId      = ((PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId.ToInt();
                    // Selects purchase-type adjustment bills for the chosen supplier account. It
                    // leaves out bills whose credit account is of type CASH, bills whose status is
                    // "C", and bills dated after the serial date. The left join on PurcRtnAdjDet
                    // for this return brings back any amount already adjusted, and ColChk is 1 for
                    // such bills.
                    string SQLCommand   = "Select " +
                        "case when isnull(PurcRtnAdjDet.PurcRtnAdjDetId,0) > 0 then 1 else 0 end ColChk," +
                        "isnull(AdjBillMst.VouNo,0) InvNo," +
                        "convert(varchar(10),AdjBillMst.Date,3) InvDate," +
                        "isnull(AccMst.AccName,'') AccName," +
                        "isnull(PurcRtnAdjDet.AdjAmt,0) AdjAmt," +
                        "isnull(AdjBillMst.RecordId,0) PurcId," +
                        "isnull(AdjBillMst.AdjBillId,0) AdjBillId," +
                        "isnull(AdjBillMst.ReturnAmt,0) + isnull(AdjBillMst.PrevReturnAmt,0) RetAmt," +
                        "isnull(AdjBillMst.Amount,0) NetAmt," +
                        "isnull(AdjBillMst.BalAmt,0) BalAmt," +
                        "isnull(AdjBillMst.PrevRecAmt,0) PrevRecAmt," +
                        "isnull(AdjBillMst.RecAmt,0) RecAmt," +
                        "isnull(AdjBillMst.PrevReturnAmt,0) PrevReturnAmt," +
                        "isnull(AdjBillMst.ReturnAmt,0) ReturnAmt," +
                        "isnull(AdjBillMst.Status,'') Status " +
                        "From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = AdjBillMst.RecordId" +
                                                            " And isnull(AdjBillMst.Entry,'') = 'PURC' " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CrAcMst on CrAcMst.AccId = AdjBillMst.CrAcId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet on PurcRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId" +
                                                            " And PurcRtnAdjDet.PurcRtnId = " + nPurcRtnId + " " +
                        "where isnull(PurcMst.AccId,0) = " + cboAccId.SelectedValue.ToInt() + " " +
                        "And isnull(AdjBillMst.Entry,'') = 'PURC' " +
                        "And isnull(CrAcMst.AccType,'') <> 'CASH' " +
                        "And isnull(AdjBillMst.Status,'') <> 'C'  " +
                        "And convert(date,AdjBillMst.Date,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring() ,"D") + " " +
                        "order by isnull(AdjBillMst.VouNo,0)";
                        BaseClass.FillTable(dt, SQLCommand);
                    // Turning off the new-row placeholder first means the loop below counts and
                    // removes only real rows.
                    grdAdjBill.AllowUserToAddRows = false;
                    // Rows are removed from last to first. Each step makes the row current so
                    // bindingSourceSubDet.Current points at it, passes it to DeletePurcRtnAdjDet,
                    // and then removes it, which leaves the lower indexes still valid.
                    for (int i = grdAdjBill.Rows.Count; i >= 1; i--)
                    {
                        grdAdjBill.CurrentCell = grdAdjBill[0, i - 1];
                        PurcRtnmstService.DeletePurcRtnAdjDet((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current);
                        bindingSourceSubDet.RemoveCurrent();
                    }
                    bindingSourceSubDet.CurrencyManager.Refresh();
                    // Each AddNew appends a sub-detail that shows up as grid row i, because the
                    // list was emptied above. The unbound cells of row i can therefore be filled
                    // straight from query row i.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        bindingSourceSubDet.AddNew();
                        ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).PurcId					= dt.Rows[i]["PurcId"].ToInt();
                        ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBillId				= dt.Rows[i]["AdjBillId"].ToInt();
                        ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjAmt					= dt.Rows[i]["AdjAmt"].ToDouble();

                        // The invoice number goes in as trimmed text here, while
                        // DisplayUnBindFieldsAdj writes it as an integer.
                        string sInvNo																	= dt.Rows[i]["InvNo"].Tostring().Trim();
                        grdAdjBill[ColInvNo.Name, i].Value												= sInvNo; 
                        grdAdjBill[ColNetAmt.Name, i].Value												= dt.Rows[i]["NetAmt"].ToDouble();
                        double nRecAmount																= Math.Round(dt.Rows[i]["PrevRecAmt"].ToDouble() + dt.Rows[i]["RecAmt"].ToDouble() + dt.Rows[i]["PrevReturnAmt"].ToDouble() + dt.Rows[i]["ReturnAmt"].ToDouble(),2);
                        grdAdjBill[ColRecAmt.Name, i].Value												= nRecAmount;
                        grdAdjBill[ColBalAmt.Name, i].Value												= dt.Rows[i]["BalAmt"].ToDouble();
                        grdAdjBill[ColStatus.Name, i].Value												= dt.Rows[i]["Status"].Tostring().Trim();
                    }
                    // The grid is enabled and given focus on the third column of the first row
                    // only when the current row carries an invoice number. With no bills loaded,
                    // it stays disabled.
                    if (grdAdjBill.Rows.Count > 0 && grdAdjBill.CurrentRow != null)
                    {
                        if (grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value.ToInt() > 0)
                        {
                            grdAdjBill.Focus();
                            grdAdjBill.CurrentCell = grdAdjBill[2, 0];
                            grdAdjBill.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The Adjust button is disabled before the save/cancel check, so it stays off unless the
        /// user has the combo focused and it reads "BILL".
        /// </summary>
        private void cboFromOrdChl_Validated(object sender, EventArgs e)
        {
            ((Button)btnAdjust).Enabled = false;
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (cboFromOrdChl.Focused)
            {
                if (cboFromOrdChl.Text.Trim().ToUpper() == "BILL")
                {
                    ((Button)btnAdjust).Enabled = true;
                    ListFromChallan();
                }
            }
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // Enter or Escape writes the trimmed remarks into the current return and moves focus
            // to the Save button.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                ((PurcRtnMst.PurcRtnMst)bindingSource.Current).Remarks = txtRemarks.Text.Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void grdAdjBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
        }

        /// <summary>
        /// Converts the net return amount by the currency rate, rounded to 2 decimals with
        /// midpoints away from zero. For example, 1000 at a rate of 83 gives 12.05. If either value
        /// is zero or less, the result is 0.
        /// </summary>
        private void CalcCurrAmt()
        {
            double nCurrencyAmount = 0;
            if(txtNetAmt.Text.ToDouble() > 0 && txtCurrencyRate.Text.ToDouble() > 0)
            {
                nCurrencyAmount = Math.Round( txtNetAmt.Text.ToDouble() / txtCurrencyRate.Text.ToDouble(),2,MidpointRounding.AwayFromZero);
            }
            // The model and the text box are written only when the value has changed.
            if (((PurcRtnMst.PurcRtnMst)bindingSource.Current).CurrencyAmt.ToDouble() != nCurrencyAmount)
            {
                ((PurcRtnMst.PurcRtnMst)bindingSource.Current).CurrencyAmt = nCurrencyAmount;
                txtCurrencyAmt.Text = ((PurcRtnMst.PurcRtnMst)bindingSource.Current).CurrencyAmt.ToDouble().ToString("0.00");
            }
        }

        private void txtCurrencyRate_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            CalcCurrAmt();
        }

        /// <summary>
        /// Shows the net return amount less the total adjusted, rounded to a whole number and
        /// formatted with two decimals. For example, 1000.40 less 250.00 gives 750.40, shown as
        /// "750.00".
        /// </summary>
        private void UpdateDiffAmt()
        {
            double nTotalAdjAmount = (from DataGridViewRow p in grdAdjBill.Rows select p.Cells[ColAdjAmt.Name].Value.ToDouble()).Sum().ToDouble();
            ((TextBox)TextDiffAmt).Text = Math.Round(txtNetAmt.Text.ToDouble() - nTotalAdjAmount, 0, MidpointRounding.AwayFromZero).ToString("0.00");
        }

        private void grdAdjBill_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
			// The difference is recomputed only when the validated cell was being edited, not when
			// a cell is simply passed through.
			if (grdAdjBill.IsCurrentCellInEditMode == true)
			{
				UpdateDiffAmt();
			}
		}

        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (cboAccId.Focused)
            {
				System.Data.DataRowView drv = (System.Data.DataRowView)cboAccId.SelectedItem;
                if (drv != null)
                {
                    // For a blacklisted party, answering No cancels validation, which keeps focus
                    // on the supplier combo. Answering Yes lets the choice stand.
                    if (drv["BlackList"].Tostring().Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Bluefield Systems", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // A blank supplier shows a message and moves focus back to the combo, but
                // validation is not cancelled.
                if (cboAccId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Supplier should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboAccId.Focus();
                }
            }
        }

        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (cboBookId.Focused)
            {
                if (cboBookId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Purchase Return Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboBookId.Focus();
                }
            }
        }

        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // Both ends of the financial year are allowed. A date equal to FyStartDate or
            // FyEndDate passes.
            if (txtSerialDt.Text.ToDateTime() < GlobalVars.FyStartDate || txtSerialDt.Text.ToDateTime() > GlobalVars.FyEndDate)
            {
                MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                txtSerialDt.Focus();
            }
        }

        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioComboColumn)))
            {
            }
        }

        /// <summary>
        /// Runs only when the current grdPurc cell is in the unit column. It copies the chosen
        /// unit's id, short name, pieces per box and type from the combo cell's item list into the
        /// current return detail.
        /// </summary>
        private void cboGridUnitUpdate()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (!(grdPurc.CurrentCell.OwningColumn.Name == ColUnitId.Name)) { return; }
            int nUnitId = grdPurc.CurrentCell.Value.ToInt();
            // FirstOrDefault takes the first row if the unit list holds the same UnitId twice.
            // When there is no match, the detail row is left unchanged.
            var itemRow = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColUnitId.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>()
                         .Where(p => p.Row["UnitId"].ToInt() == nUnitId).FirstOrDefault();
            if (itemRow != null)
            {
                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).UnitId        = itemRow["UnitId"].ToInt();
                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).UnitShName    = itemRow["ShName"].Tostring().Trim();
                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).PcsPerBox     = itemRow["PcsPerBox"].ToDouble();
                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).UnitType      = itemRow["UnitType"].Tostring().Trim();

            }
        }

        /// <summary>
        /// Runs only when the current grdPurc cell is in the item-detail column. SingleOrDefault
        /// throws if the combo's item list holds the same ItemDetId more than once, and leaves the
        /// detail unchanged when nothing matches.
        /// </summary>
        private void cboGridItemDetUpdate()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (!(grdPurc.CurrentCell.OwningColumn.Name == ColItemDetId.Name)) { return; }
            int nItemDetId = grdPurc.CurrentCell.Value.ToInt();
            var itemRow = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemDetId.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>()
                         .Where(p => p.Row["ItemDetId"].ToInt() == nItemDetId).SingleOrDefault();
            // A packing of 0 is stored as 1 piece. The GST percentages are copied from the chosen
            // item.
            if (itemRow != null)
            {
                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).ItemDetId     = itemRow["ItemDetId"].ToInt();
                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Pcs           = itemRow["Packing"].ToInt() == 0 ? 1 : itemRow["Packing"].ToInt();
                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).UnitName      = itemRow["UnitName"].Tostring().Trim();
                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).SGstPer       = itemRow["SGstPer"].ToDouble();
                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).CGstPer       = itemRow["CGstPer"].ToDouble();
                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).IGstPer       = itemRow["IGstPer"].ToDouble();
            }
        } 
    }
}
