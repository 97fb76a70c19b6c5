/*
 * Handles the events of the sale invoice form: printing and sending invoices, guarding edit and
 * delete, checking fields as they are left, and keeping the bound records in step with the
 * controls. Most handlers read and write the record at bindingSource.Current as a SaleMst, and the
 * grid handlers use bindingSourceDet.Current as a SaleDet. Nearly every field handler returns at
 * once when the navigator's Save or Cancel button is Checked, so these checks are skipped while a
 * save or cancel is running. Several steps depend on nAddEditMode being 1, and they write the same
 * value to both the control and the bound record so the two agree.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;
using System.ComponentModel;
using System.Linq;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// Loops over the print template names returned for this form and menu. For each one it
        /// shows the print options dialog and then acts on the dialog's Tag: Mail, eInvoice, or any
        /// other value, which prints, previews or produces a PDF or WhatsApp send. A return
        /// anywhere here ends the whole method, so later templates are skipped too.
        /// </summary>
        private void CallPrint(object sender)
        {
            foreach (string PrintFileName in BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0))
            {
                DataRow DRow = BaseClass.GetFormExcelRow(this.Name, this.MenuName, PrintFileName);
                // By default one copy goes to an empty printer name. The stored printer is taken
                // only together with a DefCopy above zero, so a row with zero copies keeps both
                // defaults.
                string cPrinterName = ""; int cCopy = 1;
                if (DRow != null)
                {
                    if (DRow["DefCopy"].ToInt32() > 0) { cCopy = DRow["DefCopy"].ToInt32(); cPrinterName = DRow["DefPrinter"].Tostring().Trim(); }
                }
                if (PrintFileName == "") { return; }

                int  nSaleId = ((SaleMst)bindingSource.Current).InvNo.ToInt32();
                string cInvChr = ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim();
                int nBookId = ((SaleMst)bindingSource.Current).BookId.ToInt32();

                // Filter handed to the print dialog that limits its account choices to accounts
                // whose type is 'SALES BOOK'.
                string cPrint = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'";

                // The current invoice number is passed as both the from and the to number, so the
                // dialog opens on a range of one invoice that the user may widen.
                frmPrintOption ObjPrint = new frmPrintOption(sender, txtInvNo.Text.ToInt32(), txtInvNo.Text.ToInt32(), txtInvChr.Text.Trim(), cboTaxType.Text.Trim(), cCopy, cboBookId.SelectedValue.ToInt32(), cPrint);
                ObjPrint.ShowDialog();
                // An empty Tag or "Cancel" means no action was chosen. From here on the Tag alone
                // decides which branch runs.
                if (ObjPrint.Tag.Tostring().Trim() == "" || ObjPrint.Tag.Tostring().Trim() == "Cancel") { return; }

                bool Preview = false;
                if (ObjPrint.Tag.Tostring().Trim() == "Preview") { Preview = true; }
                int PCopy = ObjPrint.nCopy;
                int nFInvNo = ObjPrint.nFInvNo;
                // The table is built from the dialog's choices (invoice range, account, agent,
                // group, dates), not from the form fields, so it can hold rows for several
                // invoices.
                DataTable Table = this.GetPrintTable(ObjPrint.nFInvNo, ObjPrint.nTInvNo, ObjPrint.cInvChr, ObjPrint.cTaxType, ObjPrint.nAccId, ObjPrint.BillNoStr, ObjPrint.nBookId, ObjPrint.nAgentId, ObjPrint.nAcGrpId, ObjPrint.FDate, ObjPrint.TDate, PrintFileName);

                if (ObjPrint.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus FrmMailSts = new frmeMailStatus(Table, PrintFileName, "SaleId");
                    FrmMailSts.ShowDialog();
                }
                else if (ObjPrint.Tag.Tostring().Trim() == "eInvoice")
                {
                    frmeInvoiceBillStatus _eInvStatus = new frmeInvoiceBillStatus(ObjPrint.nFInvNo, ObjPrint.nTInvNo, ObjPrint.cInvChr, ObjPrint.nBookId, PrintFileName, "SaleRtnId", Code, Entry);
                    _eInvStatus.ShowDialog();
                    // Once the eInvoice status form closes, the Edit button is disabled, and in
                    // mode 1 IsEInvGenrated is set as well.
                    if (nAddEditMode == 1) { IsEInvGenrated = true; }
                    ((ToolStripButton)bindingNavigator.Items["btnEdit"]).Enabled = false;
                }
                else
                {
                    // An empty table shows "Record Not Found" and nothing is sent or printed.
                    if (Table.Rows.Count > 0)
                    {
                        // This bill-number text is passed only to the final send below, not to the
                        // agent send.
                        string cBillNoChr = BaseClass.PDF_BillNoChr(((SaleMst)bindingSource.Current).Entry.Tostring(), txtInvNo.Text.Tostring().Trim(), txtInvChr.Text.Tostring().Trim());
                        bool PDFBill = false, PDFBillAllWhatsApp = false, PDFBillSign = false, PDFBillSignAllWhatsApp = false;
                        string whatsAppMobNo = "";

                        // Only one of the four flags can become true. "PDF" and "PDFSign" are
                        // compared exactly, while the WhatsApp tags are compared after ToUpper.
                        if (ObjPrint.Tag.Tostring().Trim() == "PDF") { PDFBill = true; }
                        if (ObjPrint.Tag.Tostring().Trim() == "PDFSign") { PDFBillSign = true; }
                        else if (ObjPrint.Tag.Tostring().Trim().ToUpper() == "PDFWA" || ObjPrint.Tag.Tostring().Trim().ToUpper() == "PDFSIGNWA")
                        {
                            if (ObjPrint.Tag.Tostring().Trim().ToUpper() == "PDFWA") { PDFBillAllWhatsApp = true; }
                            else if (ObjPrint.Tag.Tostring().Trim().ToUpper() == "PDFSIGNWA") { PDFBillSignAllWhatsApp = true; }

                            // WhatsApp sends take the number from the selected customer row. With
                            // no customer selected, the message ends the whole print and nothing
                            // is sent.
                            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
                            if (drv != null) { whatsAppMobNo = drv["MobNo"].ToString().Trim(); }
                            else
                            {
                                MessageBox.Show("Mobile Number not found. ");
                                return;
                            }
                            // A 10-digit number gets "91" put in front and becomes 12 digits. A
                            // number of any other length is used as it stands.
                            if (whatsAppMobNo.Trim().Length == 10) { whatsAppMobNo = "91" + whatsAppMobNo.Trim(); }


                            // When WhatsApp alerts are on and an agent with a non-empty number is
                            // selected, the user is asked, with No as the default, whether to send
                            // to the agent. That extra send goes first and uses an empty save name
                            // and bill text.
                            DataRowView drv2 = (DataRowView)cboAgentId.SelectedItem;
                            if (this.lWhatsAppAlert == true && drv2 != null)
                            {
                                string newWhatsAppMobNo = drv2["MobNo"].ToString().Trim();
                                if (this.lWhatsAppAlert == true && newWhatsAppMobNo != "" && MessageBox.Show(this, "Send WhatsApp PDF To Agent ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    if (newWhatsAppMobNo.Trim().Length == 10) { newWhatsAppMobNo = "91" + newWhatsAppMobNo.Trim(); }
                                    PrintExcelFile.OpenExcelPrint(Table, PrintFileName, "SaleId", Preview, PCopy, false, "", cPrinterName, true, PDFBill, PDFBillAllWhatsApp, PDFBillSign, PDFBillSignAllWhatsApp, newWhatsAppMobNo, "");
                                }
                            }
                        }

                        // Runs for every non-mail, non-eInvoice action, including plain print and
                        // preview, with all four flags false in those cases.
                        PrintExcelFile.OpenExcelPrint(Table, PrintFileName, "SaleId", Preview, PCopy, false, PrintFileName, cPrinterName, true, PDFBill, PDFBillAllWhatsApp, PDFBillSign, PDFBillSignAllWhatsApp, whatsAppMobNo, cBillNoChr);

                    }
                    else { MessageBox.Show("Record Not Found", "Alert Message!"); }
                }
            }
        }

        /// <summary>
        /// Runs before editing starts and cancels the edit through e.Cancel. The query builds a
        /// display number, so InvNo 15 with InvChr "A" gives "15-A", and a blank InvChr gives just
        /// "15".
        /// </summary>
        private void frmSaleMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            using (DataTable Table = new DataTable())
            {
                string cStr = "Select top 1  ltrim(convert(nvarChar(20), SaleMst.InvNo)) + case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr, '')) else '' end InvNoChr, isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo  From " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.SaleId,0) = " + nSearchId.ToString();
                BaseClass.FillTable(Table, cStr);
                // Because of the && short-circuit, Rows[0] is read only when nSearchId is
                // positive. A stored eInvoice acknowledgement number then needs a Yes, with No as
                // the default, before the edit goes ahead.
                if (nSearchId > 0 && Table.Rows[0]["eInvoiceAckNo"].Tostring() != "")
                {
                    string aa = Table.Rows[0]["InvNoChr"].Tostring();
                    if (MessageBox.Show(this, "Already generated eInvoice for Bill Number : " + aa + "\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { e.Cancel = true; return; }
                }
            }

            // Hides the item group column whenever an edit begins, including when the edit is
            // later cancelled below.
            ColItemGrpId.Visible = false;

            if (bindingSource.Current != null)
            {
                // Find Main Entry
                if (BaseClass.FindRelatedData(((SaleMst)bindingSource.Current).SaleId.ToInt32(), "SALEMST", Entry, Code))
                {
                    // When related data exists, a Yes lets the edit go ahead but locks the
                    // customer and book combos. It then returns, so the CASH prompt below is not
                    // asked.
                    if (MessageBox.Show(this, "Are you sure modify this Invoice ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No) { e.Cancel = true; return; } cboAccId.Enabled = cboBookId.Enabled = false; return;
                }

                if (e.Cancel == false && bindingSource.Current != null)
                {
                    // An invoice whose mode is CASH is treated as closed and needs a second Yes
                    // before it can be changed.
                    if (cboMode.Text.Trim().ToUpper() == "CASH")
                    {
                        if (MessageBox.Show(this, "This invoice has been closed. Modify this ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No) { e.Cancel = true; return; }
                    }
                }
            }
        }

        /// <summary>
        /// In mode 1 the status follows the payment mode: CASH gives "C" and any other mode gives
        /// "P". Outside mode 1 nothing changes.
        /// </summary>
        private void cboCashCredit_Validated(object sender, EventArgs e)
        {
            if (nAddEditMode == 1)
            {
                if (cboMode.Text.Trim().ToUpper() == "CASH")
                { cboStatus.Text = "C"; ((SaleMst)bindingSource.Current).Status = "C"; return; }
                if (nAddEditMode == 1) { cboStatus.Text = "P"; ((SaleMst)bindingSource.Current).Status = "P"; }
            }
        }

        /// <summary>
        /// Refuses an invoice number that another sale already uses. It checks only while the
        /// character field has focus and the number is above zero.
        /// </summary>
        private void txtInvChr_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            string cInvChr = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            if (txtInvChr.Focused && txtInvNo.Text.ToInt32() > 0)
            {
                // Matches the same Entry, Code, number and character, and leaves out the current
                // SaleId so the record does not clash with itself.
                string cFilStr = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) = " + txtInvNo.Text.ToInt32() + " And isnull(InvChr,'') = " + BaseClass.v2c(cInvChr, "C") + " And isnull(SaleId,0) <> " + ((SaleMst)bindingSource.Current).SaleId.ToInt32();
                // TaxWise_InvNo "Y" or blank scopes the check to the same tax type, and
                // BookWise_InvNo "Y" scopes it to the same book. With both set, 15-A clashes only
                // with another 15-A in the same tax type and book.
                if ((TaxWise_InvNo == "Y") || TaxWise_InvNo.Tostring().Trim() == "") { cFilStr = cFilStr + " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C"); }
                if (BookWise_InvNo == "Y") { cFilStr = cFilStr + " And isnull(BookId,0) = " + cboBookId.SelectedValue?.ToString(); }

                // A match cancels the validation, so focus stays in the field until the number or
                // character is changed.
                if (BaseClass.FindByPrimKey("SaleMst", "InvNo", this.txtInvNo.Text.ToInt32(), GlobalVars.gCurDatabase, cFilStr) != null)
                {
                    MessageBox.Show("This number alreay Exists", "Fabrikam Soft : Alert box");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The due date is the invoice date plus the due days, so 30 days gives the date 30 days
        /// later. The record is read back from the short date text, so it holds no time of day.
        /// </summary>
        private void txtDueDays_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (txtDueDays.Focused)
            {
                txtDueDate.Text = txtInvDt.Text.ToDateTime().AddDays(txtDueDays.Text.ToInt32()).ToShortDateString();
                ((SaleMst)bindingSource.Current).DueDate = txtDueDate.Text.ToDateTime();
            }
        }

        /// <summary>
        /// Enter stores the trimmed remarks and moves focus to the Save button. It does not save by
        /// itself.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (e.KeyCode == Keys.Return)
            {
                ((SaleMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// A blacklisted customer needs a Yes to go on, with Yes as the default. A blank customer
        /// always cancels, keeping focus in the combo.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (cboAccId.Focused)
            {
                DataRowView drv = ((DataRowView)cboAccId.SelectedItem);
                if (drv != null && drv["BlackList"].Tostring().Trim().ToUpper() == "Y")
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) { e.Cancel = true; return; }
                }

                if (cboAccId.Text.Tostring() == "") { MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); e.Cancel = true; return; }
            }
        }

        /// <summary>
        /// Reloads the customer list when the area is left. A positive area limits the list to that
        /// area, and zero lists every PURCHASE, SALES and CASH account. The MobNo and BlackList
        /// columns loaded here are read later by the WhatsApp send and the customer check.
        /// </summary>
        private void cboAreaId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (cboAreaId.Focused)
            {
                // The selected AccId is saved before the data source is replaced, because
                // rebinding changes the selection.
                int nAreaId = cboAreaId.SelectedValue.ToInt32(); int nIndex = cboAccId.SelectedValue.ToInt32();
                string cStr = ""; if (nAreaId > 0) { cStr = " And isnull(AM.AreaId,0) = " + cboAreaId.SelectedValue.ToInt32(); }

                DataTable Table = new DataTable();
                string cTableStr = "select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,isnull(StateMst.StateName,'') StateName, AM.AgentId, AM.AccId,isnull(AM.CategoryId,0) CategoryId,isnull(AM.GstNo,'') GstNo,isnull(AM.DueDays,0) DueDays, isnull(AM.TransportId,0) TransportId,isnull(AM.AcGrpId,0) AcGrpId, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo, isnull(AM.IsDnd,'') IsDnd, isnull(AM.AdharNo,'') AdharNo,isnull(AM.PAN,'') PAN,isnull(AM.AccType,'') AccType,isnull(AM.ApplyTcs,'') ApplyTcs, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList, isnull(AM.AccType,'') AccType,isnull(AM.Range,'') Range from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM  left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on AM.CityId = CM.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AM.StateId where AM.AccType in ('PURCHASE','SALES','CASH')" + cStr + " order by AM.AccName";

                BaseClass.FillTable(Table, cTableStr);
                cboAccId.DataSource = Table;
                cboAccId.DisplayMember = "AccName";
                cboAccId.ValueMember = "AccId";
                // The old customer is selected again only when it was set and its text is still
                // found in the new list.
                if (nIndex > 0 && cboAccId.FindString(cboAccId.Text.Trim(), 0) > -1) { cboAccId.SelectedValue = nIndex; }
            }
        }

        /// <summary>
        /// Runs before a delete and cancels it through e.Cancel. It reads the stored row, not the
        /// form fields, to decide whether an eInvoice exists.
        /// </summary>
        private void frmSaleMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (bindingSource.Current != null)
            {
                // Find Main Entry
                using (DataTable Table = new DataTable())
                {
                    string cStr = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.SaleId,'') = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32().ToString();
                    BaseClass.FillTable(Table, cStr);
                    if (Table.Rows.Count > 0)
                    {
                        int nSaleId = Table.Rows[0]["SaleId"].ToInt32();
                        string cInvChr = Table.Rows[0]["InvChr"].Tostring();
                        int nInvNo = Table.Rows[0]["InvNo"].ToInt32();
                        DateTime dInvDt = Table.Rows[0]["InvDt"].ToDateTime();

                        string eInvoiceAckNo= Table.Rows[0]["eInvoiceAckNo"].Tostring();
                        DateTime eInvoiceAckDt = Table.Rows[0]["eInvoiceAckDt"].ToDateTime();
                        string eInvoiceIrn = Table.Rows[0]["eInvoiceIrn"].Tostring();
                        // The eInvoice check applies only to a saved record that has an invoice
                        // number or character.
                        if (nSaleId>0 && (cInvChr != "" || nInvNo>0))
                        {
                            // Dates in or before 1911 count as not set. All four eInvoice fields
                            // and the invoice date must be present before the user is warned.
                            if(dInvDt.Year > 1911 && eInvoiceAckNo !="" && eInvoiceAckDt.Year > 1911 && eInvoiceIrn !="" )
                            {
                                if (MessageBox.Show(this, "EInvoice already genetared for this Bill ? \n\nBefore Delete this Bill Please Cancel this Bill on your EInvoice Portal.", "Fabrikam Soft", MessageBoxButtons.YesNo, MessageBoxIcon.Warning , MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    // On Yes, a log row is written at once, taking its values from
                                    // the form fields and the bound record. The related-data check
                                    // below runs after this insert and can still cancel the
                                    // delete.
                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.SaleMst_EInvDel( SaleId,InvChr,InvNo,InvDt,eInvoiceAckNo,eInvoiceAckDt,eInvoiceIrn)Values(" + ((SaleMst)bindingSource.Current).SaleId.ToInt32() + "," + BaseClass.v2c(txtInvChr.Text.Tostring(),"C") + "," + txtInvNo.Text.ToInt32() + "," + BaseClass.v2c(txtInvDt.Text.Tostring(),"D") + "," + BaseClass.v2c(((SaleMst)bindingSource.Current).eInvoiceAckNo.Tostring(), "C") + "," + BaseClass.v2c(Convert.ToString(((SaleMst)bindingSource.Current).eInvoiceAckDt.ToDateTime()).Tostring(), "D") + "," + BaseClass.v2c(((SaleMst)bindingSource.Current).eInvoiceIrn.Tostring(), "C") + ")");
                                }
                                else{ e.Cancel = true; }
                            }
                        }
                    }
                }


                // Any related data cancels the delete without a message of its own.
                if (BaseClass.FindRelatedData(((SaleMst)bindingSource.Current).SaleId.ToInt32(), "SALEMST", Entry, Code)) { e.Cancel = true; }
            }
        }

        /// <summary>
        /// For each added row, moves the detail position to that row. In mode 1 it loads the row's
        /// references and then fills the unbound challan columns. The grid's blank new row is
        /// skipped.
        /// </summary>
        private void grdPurc_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            for (int m = e.RowIndex; m <= e.RowIndex + e.RowCount - 1; m++)
            {
                bindingSourceDet.Position = m;
                if (bindingSourceDet.Position > -1 && (SaleDet)bindingSourceDet.Current != null && grdPurc.Rows[m].IsNewRow == false)
                {
                    if (nAddEditMode == 1) { SalemstService.Reference((SaleDet)bindingSourceDet.Current); }
                    DisplayUnBindFields(m);
                }
            }
        }

        /// <summary>
        /// Reads from bindingSourceDet.Current, while nIndex only chooses which grid row to write,
        /// so the caller must first move Position to that same row. The columns are written only
        /// when the challan chain is not null.
        /// </summary>
        private void DisplayUnBindFields(int nIndex)
        {
            if (((SaleDet)bindingSourceDet.Current).PurcChlnDet != null && ((SaleDet)bindingSourceDet.Current).PurcChlnDet.PurcChln != null)
            {
                grdPurc[ColChlNo.Name, nIndex].Value = ((SaleDet)bindingSourceDet.Current).PurcChlnDet.PurcChln.SerialNo.ToInt32();
                grdPurc[ColChlDt.Name, nIndex].Value = ((SaleDet)bindingSourceDet.Current).PurcChlnDet.PurcChln.SerialDt.ToDateTime().ToShortDateString();
                grdPurc[ColLotNo.Name, nIndex].Value = ((SaleDet)bindingSourceDet.Current).PurcChlnDet.PurcChln.LotNo.Tostring().Trim();
            }
        }

        /// <summary>
        /// Tabs past the serial number column on every row, and past the challan number on every
        /// row after the first, while the grid has focus.
        /// </summary>
        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdPurc.Focused)
            {
                if (grdPurc.Columns[e.ColumnIndex].Name == this.ColSrNo.Name)
                {
                    SendKeys.Send("{TAB}");
                }
                else if (grdPurc.Columns[e.ColumnIndex].Name == ColChlNo.Name && grdPurc.CurrentRow.Index > 0)
                {
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// A blank book shows a message and focus returns to the combo. While the combo still has
        /// focus, a blank character field or mode 1 copies the book's BookChr and TaxType, in upper
        /// case, to the form and the record.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (cboBookId.Focused)
            {
                if (cboBookId.Text.Tostring() == "") { MessageBox.Show(this, "Sales Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); cboBookId.Focus(); }

                if (cboBookId.Focused)
                {
                    if (txtInvChr.Text.Trim() == "" || nAddEditMode == 1)
                    {
                        DataRowView drv = (DataRowView)cboBookId.SelectedItem;
                        if (drv != null)
                        {
                            txtInvChr.Text = drv["BookChr"].Tostring().Trim().ToUpper();
                            ((SaleMst)bindingSource.Current).InvChr = drv["BookChr"].Tostring().Trim().ToUpper();
                            cboTaxType.Text = drv["TaxType"].Tostring().Trim().ToUpper();
                            ((SaleMst)bindingSource.Current).TaxType = drv["TaxType"].Tostring().Trim().ToUpper();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A date outside the financial year shows the allowed range and puts focus back. It does
        /// not cancel, so the date can still be left out of range.
        /// </summary>
        private void txtInvDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (txtInvDt.Focused)
            {
                if (txtInvDt.Text.ToDateTime() < GlobalVars.FyStartDate || txtInvDt.Text.ToDateTime() > GlobalVars.FyEndDate) { MessageBox.Show(this, "Invoice Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); txtInvDt.Focus(); }
            }
        }

        /// <summary>
        /// Each charge field recalculates the totals through UpdateValues only when the user
        /// actually left that field.
        /// </summary>
        private void txtLoadCharge_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (txtLoadCharge.Focused) { UpdateValues(); }
        }

        private void txtUnLoadCharge_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (txtUnLoadCharge.Focused) { UpdateValues(); }
        }

        private void txtOtherCharge_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (txtOtherCharge.Focused) { UpdateValues(); }
        }
    }
}
