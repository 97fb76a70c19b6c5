/*
 * Event handlers for the bill generation form. They recalculate a detail row's amount while it is
 * being edited, total the detail amounts, enable options based on the bill type, turn Enter into
 * Tab on two check boxes, tick or clear every bill row, and show GST percentages for the chosen
 * GST record. The handlers share the form's two grids and its input controls. The detail grid's
 * rows are bound DataRowView items whose columns feed the amount formula.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmAutoBillGen : BaseForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not during finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void grdDetail_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (this.grdDetail.IsCurrentCellInEditMode)
            {
                DataRowView currentRow = this.grdDetail.CurrentRow.DataBoundItem as DataRowView;
                if (currentRow != null)
                {
                    // OutDays only decides whether a recalculation happens; it plays no part in
                    // the amount itself, while CountBy multiplies the rate.
                    double num = currentRow["OutDays"].ToDouble();
                    double num2 = currentRow["CountBy"].ToDouble();
                    string text = currentRow["UnitType"].Tostring().Trim().ToUpper();
                    if (text != null && num > 0.0 && currentRow["PcsPerBox"].ToDouble() > 0.0)
                    {
                        // Box and piece units scale by quantity; any other unit scales by weight
                        // and needs a positive weight. Example: Qty 20, PcsPerBox 10, Rate 5,
                        // CountBy 3 gives 20 / 10 * (5 * 3) = 30.00.
                        if (text == "BOX" || text == "PIECES")
                        {
                            currentRow["Amount"] = (object)Math.Round(currentRow["Qty"].ToDouble() / currentRow["PcsPerBox"].ToDouble() * (currentRow["Rate"].ToDouble() * num2), 2);
                            // The rounded amount is written to the grid cell as well as the bound
                            // row, so the row being edited shows the new value.
                            this.grdDetail.CurrentRow.Cells[this.ColAmount.Name].Value = (object)currentRow["Amount"].ToDouble();
                        }
                        else if (currentRow["Weight"].ToDouble() > 0.0 && currentRow["PcsPerBox"].ToDouble() > 0.0)
                        {
                            currentRow["Amount"] = (object)Math.Round(currentRow["Weight"].ToDouble() / currentRow["PcsPerBox"].ToDouble() * (currentRow["Rate"].ToDouble() * num2), 2);
                            this.grdDetail.CurrentRow.Cells[this.ColAmount.Name].Value = (object)currentRow["Amount"].ToDouble();
                        }
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkWithLoadUnLoad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is sent on as Tab, which moves focus to the next control.
                SendKeys.Send("{TAB}");
            }
        }

        private void chkPurchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void cboBillOf_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits this to user selection, so setting the combo in code leaves
            // the check box alone.
            if (this.cboBillOf.Focused)
            {
                string text = ((object)this.cboBillOf.Text).Tostring().Trim().ToUpper();
                // The text is upper-cased first, so the match ignores case.
                if (text == "MONTHLY RENT")
                {
                    this.chkFullMonth.Enabled = true;
                }
                else
                {
                    this.chkFullMonth.Enabled = false;
                }
            }
        }

        private void grdAutoBill_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The total sums the amount cell of every detail-grid row, even though this handler
            // belongs to the bill grid.
            double num = this.grdDetail.Rows.Cast<DataGridViewRow>().Sum((Func<DataGridViewRow, double>)((DataGridViewRow p) =>
            {
                DataGridViewRow dataGridViewRow = p;
                string name = this.ColAmount.Name;
                return dataGridViewRow.Cells[name].Value.ToDouble();
            }));
            // The total is shown with two decimals, for example 30 becomes "30.00".
            this.TextTotAmount.Text = num.ToString("0.00");
        }

        private void cboBookId_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.grdAutoBill.Rows)
            {
                // Every bill row's tick follows the select-all box, so unchecking it clears all
                // ticks.
                row.Cells[this.ColTik.Name].Value = this.chkSelectAll.Checked;
            }
        }

        private void cboBillOf_Validating(object sender, CancelEventArgs e)
        {
            if (this.cboBillOf.Focused)
            {
                string text = ((object)((Control)sender).Text).Tostring().Trim();
                // Unlike the selection handler, this comparison is case-sensitive and needs the
                // exact text "Monthly Rent".
                if (text == "Monthly Rent")
                {
                    this.chkPartyWise.Checked = true;
                }
                else
                {
                    this.chkPartyWise.Checked = false;
                }
            }
        }

        private void cboBillOf_SelectedIndexChanged_1(object sender, EventArgs e)
        {
        }

        private void frmAutoBillGen_Shown(object sender, EventArgs e)
        {
            // Both grids are shown and brought forward, with the detail grid last, so it sits on
            // top where they overlap.
            this.grdAutoBill.Visible = (this.grdDetail.Visible = true);
            this.grdAutoBill.BringToFront();
            this.grdDetail.BringToFront();
        }

        private void cboGstId_Validated(object sender, EventArgs e)
        {
            DataRowView dataRowView = this.cboGstId.SelectedItem as DataRowView;
            if (dataRowView != null)
            {
                // With no GST item selected, the three percentage boxes keep their current text.
                this.TextSGSTPer.Text = dataRowView["SGstPer"].ToDouble().ToString("0.00");
                this.TextCGSTPer.Text = dataRowView["CGstPer"].ToDouble().ToString("0.00");
                this.TextIGSTPer.Text = dataRowView["IGstPer"].ToDouble().ToString("0.00");
            }
        }
    }

}
