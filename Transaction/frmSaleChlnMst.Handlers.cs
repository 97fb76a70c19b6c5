/*
 * Event handlers for a sale challan entry form. They check fields as focus leaves them, fill the
 * address and driver from the selected combo row, and guard edit and delete. After a delete they
 * remove the record through the service and purge detail rows left without a master. Every handler
 * works on the SaleChlnMst in bindingSource.Current, writing values straight into it. SQL text is
 * built against GlobalVars.gCurDatabase and run through BaseClass.FillTable or
 * BaseClass.ExecuteSQL.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleChlnMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleChlnMst : Liabrary.frmNavigation
    {
        private void txtInvChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Nothing is checked while the navigator's Save or Cancel button is in the checked
            // state; the same guard opens most handlers below.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // The sender's text is the challan character, and the duplicate check runs only when
            // the challan number is above zero.
            var vChl = ((TextBox)sender).Text.Tostring().Trim();
            if (this.txtChlNo.Text.ToInt32() > 0)
            {
                var vWhere = "";
                // The filter looks for another row with the same Entry, Code, number and
                // character, leaving out the current record's own id. For example, with number 25,
                // character "A" and current id 7, only a row other than 7 holding 25/"A" counts.
                // This lets a saved record pass its own check.
                vWhere = " And isnull(Entry,'') = " + BaseClass.v2c(this.Entry, "C") + 
                         " And isnull(Code,'') = " + BaseClass.v2c(this.Code, "C") + 
                         " And isnull(ChlNo,0) = " + this.txtChlNo.Text.ToInt32().ToString() + 
                         " And isnull(ChlChr,'') = " + BaseClass.v2c(vChl, "C") +
                         " And isnull(SaleChlnId,0) <> " + ((SaleChlnMst)bindingSource.Current).SaleChlnId.ToInt32().ToString();
                if (this.Code == "OPEN")
                {
                    // For the OPEN code the date must match as well, so the same number may appear
                    // on different dates.
                    vWhere += " And convert(date,ChlDt,106) = " + BaseClass.v2c(this.txtChlDt.Text.Tostring(), "D");
                }
                // With book-wise numbering, numbers are unique only within a book. If no book is
                // selected, the book id is taken as 0.
                if (this.BookWise_InvNo == "Y")
                {
                    vWhere = vWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                }
                // A non-null result from FindByPrimKey is treated as a clash, and setting e.Cancel
                // keeps focus in the character box.
                if (BaseClass.FindByPrimKey("SaleChlnMst", "ChlNo", this.txtChlNo.Text.ToInt32(), GlobalVars.gCurDatabase, vWhere) != null)
                {
                    MessageBox.Show("This number alreay Exists", "Contoso Traders : Alert box");
                    e.Cancel = true;
                    return;
                }
            }

        }

        private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // The checks run only while the combo still has focus, that is, when the user is
            // leaving it.
            if (this.cboAccId.Focused)
            {
                var insitem = cboAccId.SelectedItem as System.Data.DataRowView;
                if (insitem != null)
                {
                    // The BlackList column of the selected row is trimmed and uppercased before
                    // the compare, so " y" also counts as listed. Answering No cancels the move.
                    if (insitem["BlackList"].Tostring().Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed" + "\n" + "Do you want to continue ?", "Contoso Traders",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // A blank customer only brings a message and a refocus; e.Cancel is not set here.
                if (this.cboAccId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", MessageBoxButtons.OK,MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.cboAccId.Focus();
                }
            }
        }

        private void frmSaleChlnMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // When FindRelatedData reports related data for the current challan id, the user
                // must confirm, and No cancels the edit. With no current record, the edit goes
                // ahead unasked.
                if (BaseClass.FindRelatedData(((SaleChlnMst)bindingSource.Current).SaleChlnId.ToInt32(), "SALECHLNMST", this.Entry, this.Code))
                {
                    if (MessageBox.Show(this, "Are you sure modify this Invoice ?", "Alert Box",
                     MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        private void frmSaleChlnMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (System.Data.DataTable vtable = new DataTable())
                {
                    // This walks from sale invoice detail rows through SaleChlnDet back to this
                    // challan's id. A left-joined invoice missing its SaleMst row shows as invoice
                    // number 0.
                    var Vsql = " Select isnull(SaleMst.InvNo, 0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                               " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                               " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnDetId = SaleDet.SaleChlnDetId " +
                               " Where isnull(SaleChlnDet.SaleChlnId,0) = " + ((SaleChlnMst)bindingSource.Current).SaleChlnId.ToInt32().ToString();
                    BaseClass.FillTable(vtable, Vsql);
                    // Any matching row blocks the delete, and the message names only the first
                    // row's invoice number.
                    if (vtable.Rows.Count > 0)
                    {
                        MessageBox.Show("Sale Invoice No : " + Extension.ToInt32(vtable.Rows[0]["InvNo"]) + " Found Against this Outward" + "\n" + "Deletion not Possible", "Fabrikam Systems");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // The blank-book message refocuses the combo but does not cancel.
            if (this.cboBookId.Focused)
            {
                if (this.cboBookId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Sales Book should not be blank...", "Alert Message!", MessageBoxButtons.OK,MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.cboBookId.Focus();
                }
            }
            // The challan character is filled from the book only when it is still empty. The
            // book's BookChr is trimmed and uppercased, so " s " becomes "S", and it is written to
            // both the text box and the current record.
            if (this.cboBookId.Focused && this.txtChlChr.Text.Tostring().Trim() == "")
            {
                var insitem = cboBookId.SelectedItem as System.Data.DataRowView;
                if (insitem != null)
                {
                    this.txtChlChr.Text = insitem["BookChr"].Tostring().Trim().ToUpper();
                    ((SaleChlnMst)bindingSource.Current).ChlChr = insitem["BookChr"].Tostring().Trim().ToUpper();
                }
            }
        }

        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // Enter stores the trimmed remark in the record, moves focus to the navigator and
            // selects its Save button for the next action.
            if (e.KeyCode == Keys.Return)
            {
                ((SaleChlnMst)bindingSource.Current).Remark = this.txtRemark.Text.Tostring().Trim();
                bindingNavigator.Focus();

                bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void grdPurc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                // Up and Down arrows look for an exact text match. At -1 (no match) the address
                // box is left as it was.
                var insitem = cboAccId.FindStringExact(this.cboAccId.Text);
                if (insitem > -1)
                {
                    ((ZalverioTextBox)this.TextAddress).Text = "";
                    var item = cboAccId.Items[insitem] as System.Data.DataRowView;
                    if (item != null)
                    {
                        ((ZalverioTextBox)this.TextAddress).Text = item["CityName"].Tostring() + 
                                                         item["BlockNo"].Tostring() +
                                                         item["Street"].Tostring() + 
                                                         item["LandMark"].Tostring();
                    }
                }
            }
        }

        /// <summary>
        /// This mirrors cboAccId_KeyUp for the second party combo and writes to the same address
        /// box, so whichever combo was navigated last decides the text.
        /// </summary>
        private void cboDAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                var insitem = cboDAccId.FindStringExact(this.cboDAccId.Text);
                if (insitem > -1)
                {
                    ((ZalverioTextBox)this.TextAddress).Text = "";
                    var item = cboDAccId.Items[insitem] as System.Data.DataRowView;
                    if (item != null)
                    {
                        ((ZalverioTextBox)this.TextAddress).Text = item["CityName"].Tostring() + 
                                                         item["BlockNo"].Tostring() + 
                                                         item["Street"].Tostring() + 
                                                         item["LandMark"].Tostring();
                    }
                }
            }
        }

        private void grdPurc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.grdPurc.IsCurrentCellInEditMode && 
                this.grdPurc.Columns[e.ColumnIndex].Name == this.ColQty.Name)
            {
                var VQty = this.grdPurc.CurrentCell.EditedFormattedValue.ToDouble();
                // The cell's Tag holds the balance limit, and a Tag of zero or less disables the
                // check. With a Tag of 5 and an entry of 6, the message reads "Only 5.000 In
                // Balance" and the edit is cancelled.
                if (this.grdPurc.CurrentCell.Tag.ToDouble() > 0 &&
                    VQty > this.grdPurc.CurrentCell.Tag.ToDouble())
                {
                    MessageBox.Show("Only " + this.grdPurc.CurrentCell.Tag.ToDouble().ToString("0.000") + " In Balance");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (this.cboVehicleId.Focused)
            {
                // The chosen driver is read before the list is rebound, because setting DataSource
                // can change the selection.
                var vDrid = this.cboDriverId.SelectedValue.ToInt32();
                System.Data.DataTable vtable = new DataTable();
                var vSQl = " select  isnull(DriverName,'') DriverName,isnull(DriverMst.MobNo,'') MobNo,DriverId from " + GlobalVars.gCurDatabase + ".dbo.DriverMst order by isnull(DriverName,'')";
                BaseClass.FillTable(vtable, vSQl);
                this.cboDriverId.DataSource = vtable;
                this.cboDriverId.DisplayMember = "DriverName";
                this.cboDriverId.ValueMember = "DriverId";
                // With no earlier driver, whatever row the rebound combo selects by itself is
                // taken.
                if (vDrid == 0 && this.cboDriverId.SelectedValue.ToInt32() > 0)
                {
                    vDrid = this.cboDriverId.SelectedValue.ToInt32();
                }
                if (vDrid > 0)
                {
                    this.cboDriverId.SelectedValue = vDrid;
                    ((SaleChlnMst)bindingSource.Current).DriverId = vDrid;
                }
                var insitem = cboVehicleId.SelectedItem as System.Data.DataRowView;
                if (insitem != null)
                {
                    // A positive DriverId on the vehicle row is applied last, so the vehicle's
                    // driver wins over the earlier choice.
                    if (insitem["DriverId"].ToInt32() > 0)
                    {
                        this.cboDriverId.SelectedValue = insitem["DriverId"].ToInt32();
                        ((SaleChlnMst)bindingSource.Current).DriverId = insitem["DriverId"].ToInt32();
                    }
                }
            }
        }

        private async void frmSaleChlnMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // The service delete runs on a worker thread and is awaited, so FillViewTable
            // refreshes only after the row is gone. The id comes from the SaleChlnmst field, not
            // from bindingSource.Current.
            await Task.Run(() =>
            {
                this.SaleChlnmstService.Delete(this.SaleChlnmst.SaleChlnId.ToInt32());
            });
            this.FillViewTable();
            //Clear the orphaned challan details
            using (System.Data.DataTable vtable = new DataTable())
            {
                // The query picks every detail row whose SaleChlnId matches no master, so rows
                // orphaned earlier are purged along with this challan's. Each one is then deleted
                // by its own id.
                var Vsql = "Select isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet" +
                            " where isnull(SaleChlnDet.SaleChlnId,0) not in " +
                            "   (Select isnull(SaleChlnMst.SaleChlnId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst)";
                BaseClass.FillTable(vtable, Vsql);
                foreach (System.Data.DataRow vrow in vtable.Rows)
                {
                    var vdetid = Extension.ToInt32(vrow["SaleChlnDetId"]);
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet where isnull(SaleChlnDetId,0) = " + vdetid.ToString());
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base class
            // disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
