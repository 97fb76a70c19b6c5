using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcChlnMst;

namespace Transaction
{
    public partial class frmPurcChlnMst : frmNavigation
    {
        #region CallPrint
        /// <summary>
        /// For each print template of this form and menu, this shows the print options and then
        /// prints, previews, mails or saves as PDF the challans of the chosen serial range.
        /// </summary>
        private void CallPrint(object sender)
        {
            foreach (string cFileName in BaseClass.GetPrintFileName(sender, Name, MenuName, 0, 0))
            {
                DataRow dr = BaseClass.GetFormExcelRow(Name, MenuName, cFileName);
                string cDefPrinter = "";
                int ncopy = 1;
                if (dr != null)
                {
                    // The stored copy count and printer are used only when DefCopy is positive.
                    if (dr["DefCopy"].ToInt32() > 0)
                    {
                        ncopy = dr["DefCopy"].ToInt32();
                        cDefPrinter = dr["DefPrinter"].Tostring().Trim();
                    }
                }
                // An empty template name stops the whole loop, not just this template.
                if (cFileName == "")
                {
                    return;
                }

                // Both ends of the range and the series start as the challan on screen.
                frmPrintOption fp = new frmPrintOption(sender, txtSerialNo.Text.ToInt32(), txtSerialNo.Text.ToInt32(), txtSerialChr.Text.Tostring().Trim(), "", ncopy);
                fp.ShowDialog();

                // An empty Tag means the dialog was closed without a choice. Either that or Cancel
                // abandons the remaining templates as well.
                if (fp.Tag.Tostring().Trim() == "" || fp.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }

                bool cPreview = false;
                if (fp.Tag.Tostring().Trim() == "Preview")
                {
                    cPreview = true;
                }
                int ncopies = fp.nCopy;
                DataTable dt = GetPrintTable(fp.nFInvNo, fp.nTInvNo, fp.cInvChr.Tostring().Trim());
                // Mail is sent even when the table is empty, as in the barcode print.
                if (fp.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus fm = new frmeMailStatus(dt, cFileName, "PurcChlnId");
                    fm.ShowDialog();
                }
                else if (dt.Rows.Count > 0)
                {
                    bool SavePDF = false;
                    if (fp.Tag.Tostring().Trim() == "PDF")
                    {
                        SavePDF = true;
                    }
                    // The PDF is named after the challan on screen: entry, serial number and series.
                    string cOutputFileName = BaseClass.PDF_BillNoChr(Entry, txtSerialNo.Text.Tostring().Trim(), txtSerialChr.Text.Tostring().Trim());
                    PrintExcelFile.OpenExcelPrint(dt, cFileName, "PurcChlnId", cPreview, ncopies, false, "", cDefPrinter, true, SavePDF, false, false, false, "", cOutputFileName);
                }
                else
                {
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
            }
        }
        #endregion

        /// <summary>
        /// Shows on the grid the values just set on the current line, then writes the header
        /// totals: amount, discounts, taxes and gross from the lines, insurance, loading and
        /// unloading from their line columns, and the net amount with the charges.
        /// </summary>
        private void UpdateValues()
        {
            if (bindingSourceDet.Current != null)
            {
                bindingSourceDet.ResetCurrentItem();
            }
            PurcChlnMst mst = bindingSource.Current.To<PurcChlnMst>();
            if (mst == null)
            {
                return;
            }
            mst.TAmt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()).ToDouble(), 2);
            mst.TDiscAmt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble()).ToDouble(), 2);
            mst.TDisc1Amt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble()).ToDouble(), 2);
            mst.TDisc2Amt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble()).ToDouble(), 2);
            mst.TVatAmt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble()).ToDouble(), 2);
            mst.TCessAmt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble()).ToDouble(), 2);
            mst.TGAmt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble()).ToDouble(), 2);

            // Each charge column is summed over all grid rows and written both to the record and
            // to its text box.
            double dAddAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAddAmt.Name].Value.ToDouble()).ToDouble();
            mst.AddAmt = dAddAmt;
            txtAddAmt.Text = dAddAmt.ToString("0.00");

            double dLoadCharge = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColLdAmt.Name].Value.ToDouble()).ToDouble();
            mst.LoadCharge = dLoadCharge;
            txtLoadCharge.Text = dLoadCharge.ToString("0.00");

            double dUnLoadCharge = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColUnLdAmt.Name].Value.ToDouble()).ToDouble();
            mst.UnLoadCharge = dUnLoadCharge;
            txtUnLoadCharge.Text = dUnLoadCharge.ToString("0.00");

            // The other charge is typed in its box; the net amount is the gross of the lines plus
            // every charge.
            mst.OtherCharge = txtOtherCharge.Text.ToDouble();
            mst.NetAmt = Math.Round(mst.TGAmt.ToDouble() + dAddAmt + dLoadCharge + dUnLoadCharge + mst.OtherCharge.ToDouble(), 2);
        }

        /// <summary>
        /// After an item is chosen, its units fill the Rate Per list of the line, and with exactly
        /// one unit the line takes it with its pieces per box and unit type. The packing comes from
        /// the item's first detail row in grdPurc_CellValidated.
        /// </summary>
        private void cboGridItemUpdate()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name)
            {
                return;
            }
            ((PurcChlnDet)bindingSourceDet.Current).ItemId = grdPurc.CurrentCell.Value.ToInt32();
            using (DataTable dt = new DataTable())
            {
                string sqlCommandText = "Select isnull(UnitMst.ShName,'') ShName, isnull(UnitMst.UnitId,0) UnitId, isnull(UnitMst.UnitType,'') UnitType, isnull(UnitMst.PcsPerBox,0) PcsPerBox " +
                                        "From " + GlobalVars.gCurDatabase + ".dbo.ItemDet left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemDet.UnitId " +
                                        "where isnull(ItemDet.ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
                BaseClass.FillTable(dt, sqlCommandText);
                if (dt.Rows.Count == 1)
                {
                    ((PurcChlnDet)bindingSourceDet.Current).UnitId = dt.Rows[0]["UnitId"].ToInt32();
                    ((PurcChlnDet)bindingSourceDet.Current).UnitShName = dt.Rows[0]["ShName"].Tostring().Trim();
                    ((PurcChlnDet)bindingSourceDet.Current).PcsPerBox = dt.Rows[0]["PcsPerBox"].ToDouble();
                    ((PurcChlnDet)bindingSourceDet.Current).UnitType = dt.Rows[0]["UnitType"].Tostring().Trim();
                    UpdateValues();
                }
            }
        }

        private void cboGridUnitUpdate()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (grdPurc.CurrentCell.OwningColumn.Name != ColUnitId.Name)
            {
                return;
            }
            int nUnitId = grdPurc.CurrentCell.Value.ToInt32();
            // No match in the list leaves the line unchanged.
            DataRowView dr = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColUnitId.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["UnitId"].ToInt32() == nUnitId).FirstOrDefault();
            if (dr != null)
            {
                ((PurcChlnDet)bindingSourceDet.Current).UnitId = dr["UnitId"].ToInt32();
                ((PurcChlnDet)bindingSourceDet.Current).UnitShName = dr["ShName"].Tostring().Trim();
                ((PurcChlnDet)bindingSourceDet.Current).PcsPerBox = dr["PcsPerBox"].ToDouble();
                ((PurcChlnDet)bindingSourceDet.Current).UnitType = dr["UnitType"].Tostring().Trim();
                UpdateValues();
            }
        }

        private void frmPurcChlnMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // The confirmation is asked only when outward challans or purchase bills use lines
                // of this challan.
                if (BaseClass.FindRelatedData(((PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32(), "PURCCHLNMST", Entry, Code))
                {
                    if (MessageBox.Show(this, "Are you sure modify this Invoice ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        private void frmPurcChlnMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {
                    // Any outward line taken from a line of this challan blocks the delete. Only
                    // the first outward number found is reported.
                    string sqlCommandText = " Select isnull(SaleChlnMst.ChlNo,0) ChlNo from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                                            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                                            " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                                            " Where isnull(PurcChlnDet.PurcChlnId,0) = " + ((PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32();
                    BaseClass.FillTable(dt, sqlCommandText);
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("Outward Challan No : " + dt.Rows[0]["ChlNo"].ToInt32() + " Found Against this Inward" + "\n" + "Deletion not Possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the record is removed from the form: the challan held in PurcChlnmst is
        /// deleted with its lines, the list is read again and its latest challan shown (a blank
        /// one when none is left).
        /// </summary>
        private async void frmPurcChlnMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await Task.Run(() =>
            {
                PurcChlnmstService.Delete(PurcChlnmst.PurcChlnId.ToInt32());
            });
            nSearchId = 0;
            FillViewTable();
            await FilterPurcChlnMst();
            CallFooterTotal();
        }

        private void frmPurcChlnMst_KeyDown(object sender, KeyEventArgs e)
        {
            // The header boxes, the combos and the grid move on with Enter themselves, and F8 is
            // the toolbar's; no key is handled for the whole form.
        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                // Only an exact text match updates the address.
                int nIndex = cboAccId.FindStringExact(cboAccId.Text);
                if (nIndex > -1)
                {
                    TextAddress.Text = "";
                    DataRowView drv = cboAccId.Items[nIndex] as DataRowView;
                    if (drv != null)
                    {
                        TextAddress.Text = drv["CityName"].Tostring() + drv["BlockNo"].Tostring() + drv["Street"].Tostring() + drv["LandMark"].Tostring();
                    }
                }
            }
        }

        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboAccId.Focused)
            {
                DataRowView drv = (DataRowView)cboAccId.SelectedItem;
                if (drv != null && drv["BlackList"].Tostring().Trim().ToUpper() == "Y")
                {
                    // Answering No keeps focus on the party.
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboBookId.Focused && cboBookId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Purchase Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }
            // The series is copied from the book only while the series box is empty, so a typed
            // series is kept. The box and the record are both set.
            if (cboBookId.Focused && txtSerialChr.Text.Tostring().Trim() == "")
            {
                DataRowView drv = cboBookId.SelectedItem as DataRowView;
                if (drv != null)
                {
                    txtSerialChr.Text = drv["BookChr"].Tostring().Trim().ToUpper();
                    bindingSource.Current.To<PurcChlnMst>().SerialChr = drv["BookChr"].Tostring().Trim().ToUpper();
                }
            }
        }

        private void cboItemGrpId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The chosen group is copied into the record as soon as it is left.
            if (cboItemGrpId.Focused && bindingSource.Current != null)
            {
                bindingSource.Current.To<PurcChlnMst>().ItemGrpId = cboItemGrpId.SelectedValue.ToInt32();
            }
        }

        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboVehicleId.Focused)
            {
                DataRowView drv = cboVehicleId.SelectedItem as DataRowView;
                // The vehicle's own driver, when it has one, becomes the challan's driver.
                if (drv != null && drv["DriverId"].ToInt32() > 0)
                {
                    cboDriverId.SelectedValue = drv["DriverId"].ToInt32();
                    bindingSource.Current.To<PurcChlnMst>().DriverId = drv["DriverId"].ToInt32();
                }
            }
        }

        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The line number column is always skipped.
            if (grdPurc.Focused && grdPurc.Columns[e.ColumnIndex].Name == ColSrNo.Name)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void grdPurc_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape leaves the grid for the next header field.
            if (e.KeyCode == Keys.Escape)
            {
                grdPurc.ClearSelection();
                cboTransportId.Focus();
            }
        }

        private void txtChlChr_Validating(object sender, CancelEventArgs e)
        {
            // Skip the check while Save or Cancel is pressed, so leaving the field to save or
            // cancel does not trigger a duplicate prompt.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtChlNo.Text.ToInt32() > 0)
            {
                // A duplicate is the same Entry, Code, challan number and series on another
                // challan; opening challans count only on the same challan date.
                string sCondition = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                    " And isnull(ChlNo,0) = " + txtChlNo.Text.ToInt32() +
                    " And isnull(ChlChr,'') = " + BaseClass.v2c(txtChlChr.Text.Tostring().Trim(), "C") +
                    " And isnull(PurcChlnId,0) <> " + bindingSource.Current.To<PurcChlnMst>().PurcChlnId.ToInt32();
                if (Code == "OPEN")
                {
                    sCondition += " And convert(date,ChlDt,106) = " + BaseClass.v2c(txtChlDt.Text.Tostring(), "D");
                }
                if (BookWise_InvNo == "Y")
                {
                    sCondition += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }
                if (BaseClass.FindByPrimKey("PurcChlnMst", "ChlNo", txtChlNo.Text.ToInt32(), GlobalVars.gCurDatabase, sCondition) != null)
                {
                    MessageBox.Show("This number alreay Exists", "Alert Message!");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void txtChlDt_Enter(object sender, EventArgs e)
        {
            // A year before 1911 is taken as no date entered: the challan date then starts as the
            // serial date, on both the box and the record.
            if (txtChlDt.Text.ToDateTime().Year < 1911 && txtSerialDt.Text.ToDateTime().Year >= 1911)
            {
                txtChlDt.Text = txtSerialDt.Text;
                bindingSource.Current.To<PurcChlnMst>().ChlDt = txtSerialDt.Text.ToDateTime();
            }
        }

        /// <summary>
        /// Opening challans (Code OPEN) must be dated before the financial year starts; all others
        /// inside the financial year, both ends included.
        /// </summary>
        private void txtChlDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            DateTime fDate = txtChlDt.Text.ToDateTime();
            if (Code == "OPEN")
            {
                if (fDate >= GlobalVars.FyStartDate)
                {
                    MessageBox.Show("Date must be less than financial year");
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                if (fDate < GlobalVars.FyStartDate || fDate > GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Outside the financial year the user is warned and sent back to the field; opening
            // challans are exempt.
            if (txtSerialDt.Text.ToDateTime() < GlobalVars.FyStartDate || txtSerialDt.Text.ToDateTime() > GlobalVars.FyEndDate)
            {
                if (Code != "OPEN")
                {
                    MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtSerialDt.Focus();
                }
            }
        }

        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            // A new challan gets its number at save (frmPurcChlnMst_SaveBefore_Click).
        }

        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The duplicate check runs only when the box has focus and the number is above zero.
            // It compares challans of the same Entry, Code and series, and leaves out this one.
            if (txtSerialNo.Focused && txtSerialNo.Text.ToInt32() > 0)
            {
                string sCondition = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                    " And isnull(SerialChr,'') = " + BaseClass.v2c(txtSerialChr.Text.Tostring().Trim(), "C") +
                    " And isnull(PurcChlnId,0) <> " + bindingSource.Current.To<PurcChlnMst>().PurcChlnId.ToInt32();
                if (Code == "OPEN")
                {
                    sCondition += " And convert(date,SerialDt,106) = " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D");
                }
                if (BookWise_InvNo == "Y")
                {
                    sCondition += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }
                if (BaseClass.FindByPrimKey("PurcChlnMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, sCondition) != null)
                {
                    MessageBox.Show("This number alreay Exists", "Alert Message!");
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
