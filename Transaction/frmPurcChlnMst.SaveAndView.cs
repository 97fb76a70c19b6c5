/*
 * Runs the purchase challan form's work after a save and after a view, plus several grid and field
 * events. After a save, it stamps the user, stores the header through PurcChlnmstService, then
 * offers optional follow-ups one after another: barcode print, print, document attachment, SMS and
 * WhatsApp. Flags decide which follow-ups are offered, and the view table is then refilled. The
 * view handler picks a record id from ParamCombo, from a query built from the View button's Tag,
 * or from a selection dialog. It then loads that record through FilterPurcChlnMst and locks the
 * grid for browsing. Most input handlers exit early while the navigator's Save or Cancel button is
 * checked, so they do nothing during those operations.
 */
using Transaction.Models.PurcChlnMst;
using Transaction.Models.Services;
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmPurcChlnMst : frmNavigation
    {
        #region <============ After Save functions =================>
        /// <summary>
        /// The "Add"/"Edit" labels later in this method show that nAddEditMode 1 means a new record
        /// and 2 means a modified one; any other mode stamps neither user field.
        /// </summary>
        private async void frmPurcChlnMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (PurcChlnmst != null && nAddEditMode == 1)
            {
                PurcChlnmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (PurcChlnmst != null && nAddEditMode == 2)
            {
                PurcChlnmst.MdfBy = GlobalVars.gnUserID;
            }

            // A non-zero PurcChlnId means the header already exists, so it is edited; otherwise it
            // is created, and nSearchId is read back from the same object after Create.
            if (PurcChlnmst.PurcChlnId != 0)
            {
                PurcChlnmstService.Edit(PurcChlnmst);
            }
            else
            {
                PurcChlnmstService.Create(PurcChlnmst);
                nSearchId = PurcChlnmst.PurcChlnId.ToInt32();
            }
            if (lBrcdPrintAlert)
            {
                if (MessageBox.Show(this, "Barcode print for this transaction detail ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    BarCodeCallPrint(sender);
                }
            }
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
            if (lAttachDocAlert)
            {
                if (MessageBox.Show(this, "Any Document Attachment for this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The attachment form is keyed by the id of the binding source's current
                    // header, together with the form's Entry and Code.
                    int TransID = ((PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32();
                    var frmAct = new frmAttachDocs(Entry, Code, 0, TransID, "", "");
                    frmAct.ShowDialog();

                }
            }

            int nAccId = ((PurcChlnMst)bindingSource.Current).AccId.ToInt32();

            // The message text comes from the add or modify template, chosen by nAddEditMode, and
            // may come back empty.
            string Msg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);


            // With WhatsApp alerts on, an empty template only triggers a warning; the SMS and
            // WhatsApp blocks below are then skipped because they require a non-empty message.
            if (lWhatsAppAlert && Msg == "")
            {
                MessageBox.Show("Message Text not Found. Please add in Ctrl + F5.");
            }

            // The company-name suffix is added to the one shared Msg string, so the SMS sends
            // below carry it too whenever WhatsApp alerts are on.
            if (lWhatsAppAlert && Msg != "")
            {
                Msg = Msg + "From-" + GlobalVars.gcCompName;
            }
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;

            // SMS and agent WhatsApp are offered only when a supplier row is selected, the message
            // is non-blank and the supplier's IsDnd is not "Y".
            if (drv != null && Msg.Trim() != "" && drv["IsDnd"].Tostring().Trim() != "Y")
            {
                string MobileNo = drv["MobNo"].Tostring().Trim();
                DataRowView drvAgent = (DataRowView)cboAgentId.SelectedItem;
                string AgentMobNo = "";
                string AgentDND = "";
                // With no agent selected, both agent values stay empty, which suppresses the agent
                // SMS and triggers the missing-number warning further down.
                if (drvAgent != null)
                {
                    AgentMobNo = drvAgent["MobNo"].Tostring().Trim();
                    AgentDND = drvAgent["IsDnd"].Tostring().Trim().ToUpper();
                }

                if (lSMSAlert)
                {
                    if (MessageBox.Show(this, "Send SMS ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        await OnlineFunc.SendSMS(Msg, MobileNo, "", nAccId, Entry, Code, ((PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32(), (nAddEditMode == 1 ? "Add" : "Edit"), (nAddEditMode == 1 ? SmsTemplateAdd : SmsTemplateModify), "");

                        // The agent SMS is offered only after the supplier SMS was confirmed, and
                        // only when the agent has a mobile number and an upper-cased IsDnd other
                        // than "Y".
                        if (AgentMobNo != "" && AgentDND != "Y")
                        {
                            if (MessageBox.Show(this, "Send SMS To Agent ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                await OnlineFunc.SendSMS(Msg, AgentMobNo, "", nAccId, Entry, Code, ((PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32(), (nAddEditMode == 1 ? "Add" : "Edit"), (nAddEditMode == 1 ? SmsTemplateAdd : SmsTemplateModify), "");
                            }
                        }
                    }
                }
                // This return leaves the whole handler, so the customer WhatsApp block and
                // FillViewTable below are not reached when the licence flag is "N".
                if (GlobalVars.IsWhatsAppLicense == "N")
                {
                    return;
                }
                if (lWhatsAppAlert && AgentMobNo == "")
                {
                    MessageBox.Show("Agent Mobile Number not found. ");
                }

                if (lWhatsAppAlert && AgentMobNo != "")
                {
                    if (MessageBox.Show(this, "Send WhatsApp Message To Agent ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // A bare 10-digit number gets the "91" prefix, so a 10-digit number
                        // becomes 12 digits; numbers of any other length are sent unchanged.
                        if (AgentMobNo.Length.ToInt32() == 10)
                        {
                            AgentMobNo = "91" + AgentMobNo;
                        }
                        TaxPro.SendWaMsgOnly(AgentMobNo, Msg);
                    }
                }
            }
            // The customer WhatsApp block does not check IsDnd; it needs only a selected supplier
            // and a non-blank message.
            if (drv != null && Msg.Trim() != "")
            {
                string MobileNo = drv["MobNo"].Tostring().Trim();
                if (GlobalVars.IsWhatsAppLicense == "N")
                {
                    return;
                }
                // This warning is shown whether or not WhatsApp alerts are enabled.
                if (MobileNo == "")
                {
                    MessageBox.Show("Customer Mobile Number not found. ");
                }
                if (lWhatsAppAlert && MobileNo != "")
                {
                    if (MessageBox.Show(this, "Send WhatsApp Message ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        if (MobileNo.Length.ToInt32() == 10)
                        {
                            MobileNo = "91" + MobileNo;
                        }
                        TaxPro.SendWaMsgOnly(MobileNo, Msg);
                    }
                }
            }
            // This is reached only when neither licence check returned early.
            FillViewTable();
        }

        /// <summary>
        /// When the user confirms, the grid's own row removal is cancelled. The detail is then
        /// deleted through the service, removed from the detail binding source, and the currency
        /// manager refreshed so the grid redraws.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                PurcChlnDet purcChlnDet = e.Row.DataBoundItem as PurcChlnDet;
                if (purcChlnDet != null)
                {
                    e.Cancel = true;
                    PurcChlnmstService.DeletePurcChlnDet(purcChlnDet);
                    bindingSourceDet.Remove(purcChlnDet);
                    bindingSourceDet.CurrencyManager.Refresh();
                }
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the address box from the selected supplier row whenever the selection changes
        /// outside a save or cancel.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            TextAddress.Text = "";
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            {
                // The four address fields are joined with no separator between them.
                TextAddress.Text = drv["CityName"].Tostring() + drv["BlockNo"].Tostring() + drv["Street"].Tostring() + drv["LandMark"].Tostring();
            }
        }

        /// <summary>
        /// The amount column is made read-only before a new record is entered.
        /// </summary>
        private void frmPurcChlnMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            colAmt.ReadOnly = true;
        }

        #region <================After View Functions ======================>
        /// <summary>
        /// A null sender (a call from code) or a non-empty Tag on the View button takes the search
        /// path; otherwise the user picks a record from a selection list.
        /// </summary>
        private async void frmPurcChlnMst_View_Click(object sender, CancelEventArgs e)
        {
            string strSearch = (((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Tostring().Trim();

            if (sender == null || strSearch != "")
            {
                if (ParamCombo != null)
                {
                    // When ParamCombo is set, its third item supplies the record id directly and
                    // the Tag search text is ignored.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // A search clause ending in ")" has the Code condition placed inside the
                    // parenthesis. For example, " And (A = 1)" becomes " And (A = 1 And
                    // isnull(PurcChlnMst.Code,'') = <code>)".
                    if (strSearch != "" && strSearch.Substring(strSearch.Trim().Length - 1) == ")")
                    {
                        strSearch = strSearch.Remove(strSearch.Trim().Length - 1);
                        strSearch = strSearch + " And isnull(PurcChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable tblSbId = new DataTable())
                    {
                        string sWhBrId = "";
                        // The branch filter is added only for a positive branch id, so an id of 0
                        // searches every branch.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            sWhBrId = sWhBrId + " And isnull(PurcChlnMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }
                        // The first matching row by SerialNo supplies the id; if nothing matches,
                        // nSearchId keeps its previous value.
                        string sSql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId " +
                                            "From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst Where 1 = 1 " +
                                            " And isnull(PurcChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") + sWhBrId + strSearch + " Order By isnull(PurcChlnMst.SerialNo,0)";
                        BaseClass.FillTable(tblSbId, sSql);
                        if (tblSbId.Rows.Count > 0)
                        {
                            nSearchId = tblSbId.Rows[0]["PurcChlnId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                string StrStupCond = "";
                string sFormName = this.Name;
                string sGridColName = "";
                string sBtnName = ((ToolStripButton)sender).Name;
                frmSelectionList Str;
                // The selection list is built over TblPurcChlnMst; closing it with no selection
                // leaves nSearchId unchanged.
                Str = new frmSelectionList(StrStupCond, sFormName, sGridColName, sBtnName, null, '\0', new Point(), null, TblPurcChlnMst, null, "", null, true);
                Str.ShowDialog();
                if (Str.Result != null && Str.Result.Count > 0)
                {
                    nSearchId = Str.Result[0]["PurcChlnId"].ToInt32();
                }
            }
            // Once the id is settled, the record is loaded, focus is moved to the Edit button, and
            // the grid and address box are locked for browsing before footer totals are
            // recalculated.
            await FilterPurcChlnMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;
            TextAddress.Enabled = false;
            CallFooterTotal();
        }
        #endregion
        /// <summary>
        /// Makes the chamber column pick-only while adding or editing: Space opens the chamber list
        /// and every other key is swallowed.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Mode 0 means neither add nor edit, so keys pass through untouched.
            if (nAddEditMode == 0)
            {
                return;
            }
            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColChamber.Name)
            {
                if (e.KeyChar == ' ')
                {
                    frmList Cham = new frmList();
                    Cham.ShowDialog();

                    // A positive sub-detail id means a chamber was chosen. Its ids and text are
                    // copied to the current detail, CP is set to "P", and two Tabs move focus past
                    // the next cell.
                    if (Cham.nChamberSubDetId.ToInt32() > 0)
                    {
                        ((PurcChlnDet)bindingSourceDet.Current).ChamberId = Cham.nChamberId.ToInt32();
                        ((PurcChlnDet)bindingSourceDet.Current).ChamberSubDetId = Cham.nChamberSubDetId.ToInt32();
                        ((PurcChlnDet)bindingSourceDet.Current).Chamber = Cham.Chamber.Tostring();
                        ((PurcChlnDet)bindingSourceDet.Current).ChamberString = Cham.cLocation.Tostring();
                        ((PurcChlnDet)bindingSourceDet.Current).CP = "P";
                        SendKeys.Send("{Tab}");
                        SendKeys.Send("{Tab}");
                    }
                    else
                    {
                        ((PurcChlnDet)bindingSourceDet.Current).ChamberId = null;
                        ((PurcChlnDet)bindingSourceDet.Current).ChamberSubDetId = null;
                        ((PurcChlnDet)bindingSourceDet.Current).Chamber = "";
                        ((PurcChlnDet)bindingSourceDet.Current).ChamberString = "";
                    }
                    // UpdateValues runs after both the set and the cleared case, so dependent
                    // values follow the chamber change.
                    UpdateValues();
                }
                else
                {
                    e.Handled = true;
                }
            }
            return;
        }

        /// <summary>
        /// Once a supplier is validated, it fills in the agent, stop-auto-bill flag and tax type
        /// from the supplier row, then checks the required fields.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            {
                if (drv != null && drv["AgentId"].ToInt32() > 0)
                {
                    // The agent is overwritten only when the supplier row names one with a
                    // positive id; otherwise the current agent stays.
                    cboAgentId.SelectedValue = drv["AgentId"].ToInt32();
                }

                // A blank StopAutoBill on the supplier defaults to "N", and the value is written
                // upper-cased to the header only when it differs.
                cboStopAutoBill.Text = drv["StopAutoBill"].Tostring().Trim();
                if (cboStopAutoBill.Text == "")
                {
                    cboStopAutoBill.Text = "N";
                }
                if (cboStopAutoBill.Text.Tostring().Trim() != ((PurcChlnMst)bindingSource.Current).StopAutoBill.Tostring().Trim())
                {
                    ((PurcChlnMst)bindingSource.Current).StopAutoBill = cboStopAutoBill.Text.Tostring().Trim().ToUpper();
                }

                // Tax type is filled in only when still blank, so a value the user already chose
                // is kept. A GST number longer than five characters gives "TAX"; a shorter or
                // empty one gives "RETAIL".
                if (cboTaxType.Text.Trim() == "")
                {
                    if (drv["GstNo"].Tostring().Trim().Length > 5)
                    {
                        cboTaxType.Text = "TAX";
                    }
                    else
                    {
                        cboTaxType.Text = "RETAIL";
                    }
                    ((PurcChlnMst)bindingSource.Current).TaxType = cboTaxType.Text.Trim();
                }
            }
            // A blank supplier shows a warning and returns focus to the combo.
            if (cboAccId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Supplier should not be blank...", "Alert Message!",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboAccId.Focus();
                return;
            }
            if (drv != null)
            {
                // A missing state only warns and does not block, because focus is left where it
                // is.
                if (drv["StateName"].Tostring() == "")
                {
                    MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
        }
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Enter copies the trimmed remark into the header, recalculates, and moves focus to
            // Save.
            if (e.KeyCode == Keys.Return)
            {
                ((PurcChlnMst)bindingSource.Current).Remark = txtRemark.Text.Tostring().Trim();
                UpdateValues();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        /// <summary>
        /// Confirming the barcode prompt prints barcodes only and returns; declining it, or having
        /// the prompt disabled, falls through to the normal print.
        /// </summary>
        private void frmPurcChlnMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lBrcdPrintAlert)
            {
                if (MessageBox.Show(this, "Barcode print for this transaction detail ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    BarCodeCallPrint(sender);
                    return;
                }
            }
            CallPrint(sender);
        }

    }
}
