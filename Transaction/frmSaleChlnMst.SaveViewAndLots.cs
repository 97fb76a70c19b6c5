/*
 * After a sale challan is saved, this code stamps the creator or modifier, stores the challan
 * through the service, and optionally offers printing, document attachment, and SMS or WhatsApp
 * messages to the customer and the agent. It then refreshes the view table. The view handler finds
 * a challan id, either from a filter kept in the View button's Tag or from a selection list, loads
 * that challan and leaves the grid read-only. In add or edit mode, Space in the LotNo column lists
 * the party's inward lines that still hold stock and copies the chosen line onto the grid row.
 * Cell validation then recomputes weight, market value, storage days and amount, and refreshes
 * header charges and footer totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleChlnMst;

namespace Transaction
{
    public partial class frmSaleChlnMst : frmNavigation
    {
        #region <============ After Save functions =================>
        /// <summary>
        /// nAddEditMode 1 is add and 2 is edit; the same test later picks "Add" or "Edit" and the
        /// matching SMS template.
        /// </summary>
        private async void frmSaleChlnMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (SaleChlnmst != null && nAddEditMode == 1)
            {
                SaleChlnmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (SaleChlnmst != null && nAddEditMode == 2)
            {
                SaleChlnmst.MdfBy = GlobalVars.gnUserID;
            }

            // A non-zero SaleChlnId means the row already exists, so it is edited. Otherwise it is
            // created, and nSearchId takes the SaleChlnId as it stands after Create.
            if (SaleChlnmst.SaleChlnId != 0)
            {
                SaleChlnmstService.Edit(SaleChlnmst);
            }
            else
            {
                SaleChlnmstService.Create(SaleChlnmst);
                nSearchId = SaleChlnmst.SaleChlnId.ToInt32();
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
                    // The attachment dialog gets the id of the binding source's current row, and
                    // the document's Entry and Code.
                    int TransID = ((SaleChlnMst)bindingSource.Current).SaleChlnId.ToInt32();
                    var frmAct = new frmAttachDocs(Entry, Code, 0, TransID, "", "");
                    frmAct.ShowDialog();
                }
            }

            int nAccId = ((SaleChlnMst)bindingSource.Current).AccId.ToInt32();

            // The message text is the add text or the modify text, chosen by nAddEditMode.
            string Msg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);

            if (lWhatsAppAlert && Msg == "")
            {
                MessageBox.Show("Message Text not Found. Please add in Ctrl + F5.");
            }

            // The "From-" suffix with the company name is added only when the WhatsApp alert is
            // on, but the same Msg is used for SMS too.
            if (lWhatsAppAlert && Msg != "")
            {
                Msg = Msg + "From-" + GlobalVars.gcCompName;
            }
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;

            // Messaging needs a selected customer, a non-empty message and a customer whose IsDnd
            // is not "Y". The agent's number and IsDnd are read only when an agent is selected.
            if (drv != null && Msg.Trim() != "" && drv["IsDnd"].Tostring().Trim() != "Y")
            {
                string MobileNo = drv["MobNo"].Tostring().Trim();
                DataRowView drvAgent = (DataRowView)cboAgentId.SelectedItem;
                string AgentMobNo = "";
                string AgentDND = "";
                if (drvAgent != null)
                {
                    AgentMobNo = drvAgent["MobNo"].Tostring().Trim();
                    AgentDND = drvAgent["IsDnd"].Tostring().Trim().ToUpper();
                }

                // The agent is offered an SMS only after the customer's SMS was accepted, and only
                // if the agent has a number and is not marked "Y" for IsDnd.
                if (lSMSAlert)
                {
                    if (MessageBox.Show(this, "Send SMS ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        await OnlineFunc.SendSMS(Msg, MobileNo, "", nAccId, Entry, Code, ((SaleChlnMst)bindingSource.Current).SaleChlnId.ToInt32(), (nAddEditMode == 1 ? "Add" : "Edit"), (nAddEditMode == 1 ? SmsTemplateAdd : SmsTemplateModify), "");

                        if (AgentMobNo != "" && AgentDND != "Y")
                        {
                            if (MessageBox.Show(this, "Send SMS To Agent ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                await OnlineFunc.SendSMS(Msg, AgentMobNo, "", nAccId, Entry, Code, ((SaleChlnMst)bindingSource.Current).SaleChlnId.ToInt32(), (nAddEditMode == 1 ? "Add" : "Edit"), (nAddEditMode == 1 ? SmsTemplateAdd : SmsTemplateModify), "");
                            }
                        }
                    }
                }
                // When the licence flag is "N", the handler ends here, so the customer WhatsApp
                // block and FillViewTable are not reached either.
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
                        // A 10-digit number gets "91" put in front; numbers of any other length
                        // are sent as they are.
                        if (AgentMobNo.Length.ToInt32() == 10)
                        {
                            AgentMobNo = "91" + AgentMobNo;
                        }
                        TaxPro.SendWaMsgOnly(AgentMobNo, Msg);
                    }
                }
            }
            // This block does not test the customer's IsDnd, so a customer marked "Y" is still
            // offered WhatsApp. It runs after the agent block above.
            if (drv != null && Msg.Trim() != "")
            {
                string MobileNo = drv["MobNo"].Tostring().Trim();
                if (GlobalVars.IsWhatsAppLicense == "N")
                {
                    return;
                }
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
            // Reloads the view table once the save and every accepted message are done.
            FillViewTable();
        }
        #endregion

        #region <================After View Functions ======================>
        /// <summary>
        /// Runs with a null sender or a non-empty btnView Tag for filtered navigation; otherwise,
        /// with a sender and an empty Tag, it opens a selection list.
        /// </summary>
        private async void frmSaleChlnMst_View_Click(object sender, CancelEventArgs e)
        {
            string strSearch = (((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Tostring().Trim();

            if (sender == null || strSearch != "")
            {
                // A sub-query filter of First/Previous/Next/Last gets this series' Code inside it.
                if (strSearch != "" && strSearch.Substring(strSearch.Trim().Length - 1) == ")")
                {
                    // Example: a Tag ending in "(Select ... Where X)" becomes "(Select ... Where X
                    // And isnull(SaleChlnMst.Code,'') = <Code>)", keeping the outer closing
                    // bracket.
                    strSearch = strSearch.Remove(strSearch.Trim().Length - 1);
                    strSearch = strSearch + " And isnull(SaleChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                }
                using (DataTable tblSbId = new DataTable())
                {
                    // Rows are ordered by ChlNo, so the first row is the lowest challan number
                    // that matches. If nothing matches, nSearchId keeps its earlier value.
                    string sSql = "Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId " +
                                        "From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst Where 1 = 1 " +
                                        " And isnull(SaleChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") + strSearch + " Order By isnull(SaleChlnMst.ChlNo,0)";
                    BaseClass.FillTable(tblSbId, sSql);
                    if (tblSbId.Rows.Count > 0)
                    {
                        nSearchId = tblSbId.Rows[0]["SaleChlnId"].ToInt32();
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
                // The list is built from TblSaleChlnMst, and only the first selected row is used.
                // Closing with no selection leaves nSearchId unchanged.
                Str = new frmSelectionList(StrStupCond, sFormName, sGridColName, sBtnName, null, '\0', new Point(), null, TblSaleChlnMst, null, "", null, true);
                Str.ShowDialog();
                if (Str.Result != null && Str.Result.Count > 0)
                {
                    nSearchId = Str.Result[0]["SaleChlnId"].ToInt32();
                }
            }
            // After the challan is loaded, focus goes to the Edit button, the grid is read-only,
            // the address box is disabled and the footer totals are recomputed.
            await FilterSaleChlnMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;
            TextAddress.Enabled = false;
            CallFooterTotal();
        }
        #endregion

        private void frmSaleChlnMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        #region <================ Lot picking ======================>
        /// <summary>
        /// Ignored while Save or Cancel is checked or when not in add or edit mode, so lots can be
        /// picked only while editing.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == 0)
            {
                return;
            }
            // The lot is chosen from a list (Space on the LotNo cell), never typed.
            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColLotNo.Name)
            {
                if (e.KeyChar == ' ')
                {
                    ListFromLot();
                }
                else
                {
                    // Marking every other key handled stops typed text from reaching the LotNo
                    // cell.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Lists the party's inward lines that still hold stock and puts the chosen one on the
        /// current line: lot, inward line, item, chamber and location, packing, rate and inward
        /// date. The balance left for this line goes into the Tag of its Qty cell, which
        /// grdPurc_CellValidating holds the quantity to.
        /// </summary>
        private void ListFromLot()
        {
            // This challan's own id is passed as @SaleChlnId so that its saved lines are not
            // counted against the balance.
            int nSaleChlnId = ((SaleChlnMst)bindingSource.Current).SaleChlnId.ToInt32();
            // The balance is the inward quantity less what other challans took from the line; this
            // challan's own saved lines are left out, so editing it offers their quantity again.
            string LotQry = "Select isnull(PurcChlnMst.LotNo,'') LotNo, convert(varchar(10),PurcChlnMst.SerialDt,3) InwDate, " +
                " isnull(ItemMst.ItemName,'') ItemName, isnull(ChamberMst.ChamberName,'') Chamber, isnull(PurcChlnDet.ChamberString,'') Location, " +
                " isnull(PurcChlnDet.Qty,0) - isnull(SaleChlnDet.Qty,0) BalQty, isnull(PurcChlnDet.Weight,0) - isnull(SaleChlnDet.Weight,0) BalWeight, " +
                " isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId " +
                " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ChamberMst on ChamberMst.ChamberId = PurcChlnDet.ChamberId " +
                " left join ( select isnull(PurcChlnDetId,0) PurcChlnDetId, isnull(sum(Qty),0) Qty, isnull(Sum(Weight),0) Weight " +
                "             From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet where isnull(SaleChlnId,0) <> @SaleChlnId group by isnull(PurcChlnDetId,0)) " +
                "             SaleChlnDet on SaleChlnDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                " where isnull(PurcChlnMst.AccId,0) = @AccId And isnull(PurcChlnDet.Qty,0) - isnull(SaleChlnDet.Qty,0) > 0 " +
                " Order By isnull(PurcChlnMst.LotNo,'')";
            DataTable TblLot = new DataTable();
            // Only inward lines of the party chosen in cboAccId, with a positive balance, are
            // listed, ordered by LotNo. Example: inward Qty 100, other challans 30, gives BalQty
            // 70.
            BaseClass.FillTable(TblLot, LotQry, new Dictionary<string, object> { { "@SaleChlnId", nSaleChlnId }, { "@AccId", cboAccId.SelectedValue.ToInt32() } });

            frmSelectionList Selection = new frmSelectionList("", Name, Code, ColLotNo.Name, null, '\0', new Point(), null, TblLot, null, "", null, true);
            Selection.ShowDialog();
            // Closing the list with no choice leaves the line as it was.
            if (Selection.Result == null || Selection.Result.Count == 0)
            {
                return;
            }
            DataRowView lot = Selection.Result[0];
            int nPurcChlnDetId = lot["PurcChlnDetId"].ToInt32();

            DataTable DetTbl = new DataTable();
            // A second query reads the full inward line by its id; if the line no longer exists,
            // nothing is copied.
            BaseClass.FillTable(DetTbl, "Select isnull(PurcChlnMst.LotNo,'') LotNo, PurcChlnMst.SerialDt, isnull(PurcChlnDet.ItemId,0) ItemId, isnull(PurcChlnDet.ItemDetId,0) ItemDetId, " +
                " isnull(PurcChlnDet.UnitType,'') UnitType, isnull(PurcChlnDet.PcsPerBox,0) PcsPerBox, isnull(PurcChlnDet.Pcs,0) Pcs, isnull(PurcChlnDet.ChamberId,0) ChamberId, " +
                " isnull(PurcChlnDet.ChamberSubDetId,0) ChamberSubDetId, isnull(PurcChlnDet.ChamberString,'') ChamberString, isnull(PurcChlnDet.PartyLot,'') PartyLot, " +
                " isnull(PurcChlnDet.Vakkal,'') Vakkal, isnull(PurcChlnDet.Mrp,0) Mrp, isnull(PurcChlnDet.Rate,0) Rate " +
                " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                " where PurcChlnDet.PurcChlnDetId = @PurcChlnDetId", new Dictionary<string, object> { { "@PurcChlnDetId", nPurcChlnDetId } });
            if (DetTbl.Rows.Count == 0)
            {
                return;
            }
            DataRow dr = DetTbl.Rows[0];
            SaleChlnDet det = (SaleChlnDet)bindingSourceDet.Current;
            det.PurcChlnDetId = nPurcChlnDetId;
            det.LotNo = dr["LotNo"].Tostring().Trim();
            det.ItemId = dr["ItemId"].ToInt32();
            det.ItemDetId = dr["ItemDetId"].ToInt32();
            det.UnitType = dr["UnitType"].Tostring().Trim();
            // A packing count of 0 is stored as 1, because the amount is later divided by
            // PcsPerBox.
            det.PcsPerBox = dr["PcsPerBox"].ToDouble() == 0 ? 1 : dr["PcsPerBox"].ToDouble();
            det.Pcs = dr["Pcs"].ToDouble();
            // An inward line without a chamber holds none (null), and so does the outward line: no cell has id 0.
            det.ChamberId = dr["ChamberId"].ToInt32() > 0 ? dr["ChamberId"].ToInt32() : (int?)null;
            det.ChamberSubDetId = dr["ChamberSubDetId"].ToInt32() > 0 ? dr["ChamberSubDetId"].ToInt32() : (int?)null;
            det.ChamberString = dr["ChamberString"].Tostring().Trim();
            det.PartyLot = dr["PartyLot"].Tostring().Trim();
            det.Vakkal = dr["Vakkal"].Tostring().Trim();
            det.InwDate = dr["SerialDt"].ToDateTime();
            det.Mrp = dr["Mrp"].ToDouble();
            det.Rate = dr["Rate"].ToDouble();
            // Storage days run from the inward date to the challan date currently in txtChlDt.
            det.Days = StorageDays(det.InwDate);
            // A line without a serial number takes its 1-based grid position.
            if (det.SrNo.ToInt32() == 0)
            {
                det.SrNo = grdPurc.CurrentRow.Index + 1;
            }
            // Pushes the changed model values onto the grid row, so the loop below reads current
            // cell values.
            bindingSourceDet.ResetCurrentItem();

            // Other lines of this challan drawn from the same inward line share its balance.
            double dBalQty = lot["BalQty"].ToDouble();
            // Example: BalQty 70, with another row of this challan taking Qty 20 from the same
            // inward line, leaves 50 in the Tag. The current row is skipped.
            foreach (DataGridViewRow row in grdPurc.Rows)
            {
                if (row.Index != grdPurc.CurrentRow.Index && row.Cells[ColPurcChlnDetId.Name].Value.ToInt32() == nPurcChlnDetId)
                {
                    dBalQty = dBalQty - row.Cells[ColQty.Name].Value.ToDouble();
                }
            }
            grdPurc.CurrentRow.Cells[ColQty.Name].Tag = dBalQty;
            grdPurc.Focus();
            // Moves the cursor to Qty so the quantity can be entered right after the pick.
            grdPurc.CurrentCell = grdPurc.CurrentRow.Cells[ColQty.Name];
        }
        #endregion

        /// <summary>Days the goods lay in store: from the inward date to the challan date.</summary>
        private int StorageDays(DateTime? InwDate)
        {
            // A missing inward date, or either date before the year 1911, gives 0 days. Otherwise
            // the result is whole calendar days, e.g. inward on the 1st and challan on the 11th
            // give 10.
            DateTime dChlDt = txtChlDt.Text.ToDateTime();
            if (InwDate == null || InwDate.Value.Year < 1911 || dChlDt.Year < 1911)
            {
                return 0;
            }
            return (dChlDt.Date - InwDate.Value.Date).Days;
        }

        /// <summary>
        /// Recomputes the current line after a cell is edited: weight from packing and quantity
        /// (or packing from an edited weight), market value, storage days and the amount, then the
        /// header charges and the footer.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while Save or Cancel is checked, outside add or edit mode, or with no
            // current detail row.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == 0 || bindingSourceDet.Current == null)
            {
                return;
            }
            // Goes on only when the cell was being edited, or when it is a read-only cell of the
            // combo column type, whose value changes without cell editing.
            if (!grdPurc.IsCurrentCellInEditMode && !(grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)))
            {
                return;
            }
            string cCol = grdPurc.CurrentCell.OwningColumn.Name;
            DataGridViewRow row = grdPurc.CurrentRow;
            SaleChlnDet det = (SaleChlnDet)bindingSourceDet.Current;

            // Editing Weight with a Qty present sets Packing to Weight / Qty; Weight is then
            // Packing x Qty to 3 places, e.g. Packing 50 and Qty 30 give 1500.000.
            if (cCol == ColPcs.Name || cCol == ColQty.Name || cCol == ColWeight.Name)
            {
                if (cCol == ColWeight.Name && row.Cells[ColWeight.Name].Value.ToDouble() > 0 && row.Cells[ColQty.Name].Value.ToDouble() > 0)
                {
                    // Runs before the weight step below, so an edited Weight sets Packing and
                    // Weight is then derived again from it. Example: Weight 1500 and Qty 30 give
                    // Packing 50 and Weight 1500.000.
                    row.Cells[ColPcs.Name].Value = Math.Round(row.Cells[ColWeight.Name].Value.ToDouble() / row.Cells[ColQty.Name].Value.ToDouble(), 6);
                }
                if (row.Cells[ColPcs.Name].Value.ToDouble() > 0 && row.Cells[ColQty.Name].Value.ToDouble() > 0)
                {
                    row.Cells[ColWeight.Name].Value = Math.Round(row.Cells[ColPcs.Name].Value.ToDouble() * row.Cells[ColQty.Name].Value.ToDouble(), 3, MidpointRounding.AwayFromZero);
                }
            }
            // Market value is MRate x Weight rounded to a whole number.
            if (cCol == ColMrp.Name || cCol == ColPcs.Name || cCol == ColQty.Name || cCol == ColWeight.Name)
            {
                double mrp = row.Cells[ColMrp.Name].Value.ToDouble();
                double weight = row.Cells[ColWeight.Name].Value.ToDouble();
                // Example: MRate 12 and Weight 1500 give 18000. A zero or negative MRate or weight
                // sets 0.
                row.Cells[ColMarketValue.Name].Value = (mrp > 0 && weight > 0) ? Math.Round(mrp * weight) : 0.00;
            }

            // Serial number, PcsPerBox and CountBy default to the row position, 1 and 1, so the
            // amount below never divides by zero or multiplies by zero.
            if (row.Cells[ColSrNo.Name].Value.ToInt32() == 0)
            {
                row.Cells[ColSrNo.Name].Value = row.Index + 1;
            }
            if (row.Cells[ColPcsPerBox.Name].Value.ToDouble() == 0)
            {
                row.Cells[ColPcsPerBox.Name].Value = 1d;
            }
            if (row.Cells[ColCountBy.Name].Value.ToDouble() == 0)
            {
                row.Cells[ColCountBy.Name].Value = 1d;
            }
            // Days are recomputed on every validated edit, from the model's inward date and the
            // current challan date.
            row.Cells[ColDays.Name].Value = StorageDays(det.InwDate);

            // Box and Pieces units are charged by quantity, any other unit by weight:
            // value / PcsPerBox x Rate x CountBy, e.g. 1500 kg at 0.50 gives 750.00.
            string SType = row.Cells[colUnitType.Name].Value.Tostring().Trim();
            double dBase = (SType == "Box" || SType == "Pieces") ? row.Cells[ColQty.Name].Value.ToDouble() : row.Cells[ColWeight.Name].Value.ToDouble();
            // The amount is written to the model, not the cell. Example with a Box unit: Qty 30,
            // PcsPerBox 1, Rate 10 and CountBy 2 give 600.00.
            det.Amount = Math.Round(dBase / row.Cells[ColPcsPerBox.Name].Value.ToDouble() * row.Cells[ColRate.Name].Value.ToDouble() * row.Cells[ColCountBy.Name].Value.ToDouble(), 2);

            // Header charges are recomputed from the changed line before the footer totals.
            UpdateValues();
            CallFooterTotal();
        }
    }
}
