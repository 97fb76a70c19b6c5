using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcRtnMst;

namespace Transaction
{
    public partial class frmPurcRtnMst : frmNavigation
    {
        #region Save
        /// <summary>
        /// Saves the return with its lines and set-off rows, then posts it as the purchase invoice
        /// posts a bill, the other way round: the supplier (or cash) is debited and the return book
        /// credited with the final amount; GST, round-off and add/less charges go back against the
        /// book; the return is recorded for settlement as a receipt ("RCPT", its Detail list).
        /// </summary>
        private void frmPurcRtnMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            PurcRtnMst mst = (PurcRtnMst)bindingSource.Current;
            if (nAddEditMode == 1)
            {
                mst.CrtBy = GlobalVars.gnUserID;
                mst.CrtDate = DateTime.Now;
            }
            else if (nAddEditMode == 2)
            {
                mst.MdfBy = GlobalVars.gnUserID;
                mst.MdfDate = DateTime.Now;
            }
            // A zero id means a new return; Create fills in PurcRtnId, kept in nSearchId so the
            // view can load the same return again.
            if (mst.PurcRtnId != 0)
            {
                PurcRtnmstService.Edit(mst);
            }
            else
            {
                PurcRtnmstService.Create(mst);
                nSearchId = mst.PurcRtnId;
            }

            // Earlier postings of this return are removed, so saving an edit rebuilds them.
            BaseClass.DeleFromJournal(mst.PurcRtnId, Entry);
            int nAccId = mst.AccId.ToInt32();
            int nBookId = mst.BookId.ToInt32();
            int nSerialNo = mst.SerialNo.ToInt32();
            string cSerialChr = mst.SerialChr.Tostring().Trim();
            DateTime dSerialDt = mst.SerialDt.ToDateTime();
            string nInvNo = nSerialNo.ToString();
            string slRef = "B.No:" + nInvNo;
            // In cash mode the return posts against the cash account, the supplier's name in the
            // reference text.
            if (mst.Mode.Tostring().Trim().ToUpper() == "CASH")
            {
                nAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                slRef = slRef + "-" + cboAccId.Text.Trim();
            }

            BaseClass.AddToJournal(mst.PurcRtnId, 0, Entry, Code, nSerialNo, cSerialChr, dSerialDt, nAccId, nBookId, mst.FinalAmt.ToDouble(), txtRemarks.Text.Trim(), nInvNo, "Transaction.frmPurcRtnMst", slRef, "");
            // Each GST posting needs a positive amount and lVatAcEffect.
            string[] GstHeads = { "S-GST A/C", "C-GST A/C", "I-GST A/C" };
            double[] GstAmounts = { mst.TSGstAmt.ToDouble(), mst.TCGstAmt.ToDouble(), mst.TIGstAmt.ToDouble() };
            for (int i = 0; i < GstHeads.Length; i++)
            {
                if (GstAmounts[i] > 0 && lVatAcEffect)
                {
                    var AcId = BaseClass.AddNewAccount(GstHeads[i], "EXPENSE", "P & L EXPENSE", "");
                    if (AcId > 0)
                        BaseClass.AddToJournal(mst.PurcRtnId, 0, Entry, Code, nSerialNo, cSerialChr, dSerialDt, nBookId, AcId, GstAmounts[i], "", nInvNo, "Transaction.frmPurcRtnMst", "", "");
                }
            }
            if (lNetAmtRndOff)
            {
                int nRndOfAcId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                // Round-off is the final amount less the gross, posted positive: a rounding up
                // credits the round-off account, a rounding down debits it.
                double nRndOfAmt = Math.Round(mst.FinalAmt.ToDouble() - mst.TGAmt.ToDouble(), 2);
                if (nRndOfAcId > 0 && nRndOfAmt > 0)
                    BaseClass.AddToJournal(mst.PurcRtnId, 0, Entry, Code, nSerialNo, cSerialChr, dSerialDt, nBookId, nRndOfAcId, nRndOfAmt, "", "", "Transaction.frmPurcRtnMst", "", "");
                else if (nRndOfAcId > 0 && nRndOfAmt < 0)
                    BaseClass.AddToJournal(mst.PurcRtnId, 0, Entry, Code, nSerialNo, cSerialChr, dSerialDt, nRndOfAcId, nBookId, Math.Abs(nRndOfAmt), "", "", "Transaction.frmPurcRtnMst", "", "");
            }

            // Add/less charges: "+" credits the charge account, any other sign debits it.
            foreach (DataGridViewRow Row in grdAdLs.Rows)
            {
                double nAmount = Row.Cells["ColAmount"].Value.ToDouble();
                int nAcId = Row.Cells["ColAccId"].Value.ToInt32();
                if (nAcId > 0 && nAmount > 0)
                {
                    if (Row.Cells["ColSign"].Value.Tostring().Trim() == "+")
                        BaseClass.AddToJournal(mst.PurcRtnId, 0, Entry, Code, nSerialNo, cSerialChr, dSerialDt, nBookId, nAcId, nAmount, "", nInvNo, "Transaction.frmPurcRtnMst", "", "");
                    else
                        BaseClass.AddToJournal(mst.PurcRtnId, 0, Entry, Code, nSerialNo, cSerialChr, dSerialDt, nAcId, nBookId, nAmount, "", nInvNo, "Transaction.frmPurcRtnMst", "", "");
                }
            }

            // The settlement row carries the item of the first line (0 when there is none).
            int ItemId = grdPurc.Rows.Count > 0 ? grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32() : 0;
            double lColqty = base.Controls["TextTotColQty"] != null ? base.Controls["TextTotColQty"].Text.ToDouble() : 0;
            double lColWeight = base.Controls["TextTotColWeight"] != null ? base.Controls["TextTotColWeight"].Text.ToDouble() : 0;
            BaseClass.AddToAdjBillMst(mst.PurcRtnId, Entry, Code, "RCPT", nSerialNo, cSerialChr, dSerialDt, nAccId, nBookId, mst.FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), nInvNo, "Transaction.frmPurcRtnMst", "", ItemId, 0, lColqty, lColWeight, 0, 0);

            if (base.lPrintAlert && MessageBox.Show(this, "Print for this transaction detail ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }

            FillViewTable();
        }
        #endregion

        #region Insert / View
        private void frmPurcRtnMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }

        private async void frmPurcRtnMst_View_Click(object sender, CancelEventArgs e)
        {
            string slFilter = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            // A null sender or a filter in the Tag searches without asking; otherwise the user
            // picks a return from the list.
            if (sender == null || slFilter != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // A filter ending in ")" is a sub-query; this series' Code goes inside it.
                    if (slFilter != "" && slFilter.Substring(slFilter.Trim().Length - 1) == ")")
                    {
                        slFilter = slFilter.Remove(slFilter.Trim().Length - 1);
                        slFilter = slFilter + " And isnull(PurcRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable dataTable = new DataTable())
                    {
                        string slFilter1 = "";
                        if (GlobalVars.gnBranchId > 0)
                        {
                            slFilter1 = slFilter1 + " And isnull(PurcRtnMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }
                        string str1 = "Select isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst Where 1 = 1  And isnull(PurcRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + slFilter1 + slFilter + " Order By isnull(PurcRtnMst.SerialNo,0)";
                        BaseClass.FillTable(dataTable, str1);
                        if (dataTable.Rows.Count > 0)
                        {
                            nSearchId = dataTable.Rows[0]["PurcRtnId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                frmSelectionList oSelectionList = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, (ZalverioMultiCombo)null, '\0', new System.Drawing.Point(), (ComboBox)null, TblPurcRtnMst, (BindingSource)null, "", (DataGridViewComboBoxCell)null, true);
                oSelectionList.ShowDialog();
                if (oSelectionList.Result != null && oSelectionList.Result.Count > 0)
                {
                    nSearchId = oSelectionList.Result[0]["PurcRtnId"].ToInt32();
                }
            }

            await FilterPurcRtnMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            // After a view the lines can be reached but not edited until Edit.
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;
            TextAddress.Enabled = false;
            if (bindingSource.Current != null)
                AdLsTableToGrid();
            CallFooterTotal();
            UpdateDiffAmt();
        }
        #endregion

        #region Totals
        /// <summary>
        /// Writes the header totals from the lines (amount, discounts, VAT, cess, GST, gross and
        /// the GST of each rate band), then the add/less charges, which set the net and final
        /// amounts, and the difference left to adjust.
        /// </summary>
        private void UpdateValues()
        {
            PurcRtnMst mst = (PurcRtnMst)bindingSource.Current;
            if (mst == null)
            {
                return;
            }
            Func<string, double> Sum = cCol => Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[cCol].Value.ToDouble()), 2);
            // The GST of one band: the tax of the lines whose rate column holds that rate, rounded
            // to a whole amount.
            Func<DataGridViewColumn, DataGridViewColumn, double, double> Band = (cPer, cAmt, nRate) =>
                Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[cPer.Name].Value.ToDouble() == nRate).Sum(p => p.Cells[cAmt.Name].Value.ToDouble()), 0, MidpointRounding.AwayFromZero);

            mst.TAmt = Sum(colAmt.Name);
            mst.TDiscAmt = Sum(ColDiscAmt.Name);
            mst.TDisc1Amt = Sum(ColDisc1Amt.Name);
            mst.TDisc2Amt = Sum(ColDisc2Amt.Name);
            mst.TVatAmt = Sum(ColVatAmt.Name);
            mst.TCessAmt = Sum(ColCessAmt.Name);
            mst.TSGstAmt = Sum(ColSGstAmt.Name);
            mst.TCGstAmt = Sum(ColCGstAmt.Name);
            mst.TIGstAmt = Sum(ColIGstAmt.Name);

            mst.SGst0Amt = Band(ColSGstPer, ColSGstAmt, 0);
            mst.SGst5Amt = Band(ColSGstPer, ColSGstAmt, 2.5);
            mst.SGst12Amt = Band(ColSGstPer, ColSGstAmt, 6);
            mst.SGst18Amt = Band(ColSGstPer, ColSGstAmt, 9);
            mst.SGst28Amt = Band(ColSGstPer, ColSGstAmt, 14);
            mst.CGst0Amt = Band(ColCGstPer, ColCGstAmt, 0);
            mst.CGst5Amt = Band(ColCGstPer, ColCGstAmt, 2.5);
            mst.CGst12Amt = Band(ColCGstPer, ColCGstAmt, 6);
            mst.CGst18Amt = Band(ColCGstPer, ColCGstAmt, 9);
            mst.CGst28Amt = Band(ColCGstPer, ColCGstAmt, 14);
            mst.IGst0Amt = Band(ColIGstPer, ColIGstAmt, 0);
            mst.IGst5Amt = Band(ColIGstPer, ColIGstAmt, 5);
            mst.IGst12Amt = Band(ColIGstPer, ColIGstAmt, 12);
            mst.IGst18Amt = Band(ColIGstPer, ColIGstAmt, 18);
            mst.IGst28Amt = Band(ColIGstPer, ColIGstAmt, 28);

            mst.TGAmt = Sum(ColGAmt.Name);
            txtTAmt.Text = mst.TAmt.ToDouble().ToString("0.00");
            txtTDiscAmt.Text = mst.TDiscAmt.ToDouble().ToString("0.00");
            txtTGAmt.Text = mst.TGAmt.ToDouble().ToString("0.00");

            // Sets NetAmt and FinalAmt from TGAmt and the charges.
            UpdateAddLessGridValues();
            UpdateDiffAmt();
        }

        /// <summary>
        /// Shows the return's add/less fields in the rows of the same tag (ADLSFLD1AMT …
        /// ADLSFLD9AMT): percentage and amount always, caption, sign, account and formula where
        /// the return has saved a caption.
        /// </summary>
        private void AdLsTableToGrid()
        {
            object mst = bindingSource.Current;
            foreach (DataGridViewRow grdrow in grdAdLs.Rows)
            {
                string sTag = grdrow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper();
                if (!(sTag.Length == 11 && sTag.StartsWith("ADLSFLD") && sTag.EndsWith("AMT") && sTag.Substring(7, 1).ToInt32() > 0))
                {
                    continue;
                }
                string sFld = "AdLsFld" + sTag.Substring(7, 1);
                if (mst.GetType().GetProperty(sFld + "Caption").GetValue(mst).Tostring().Trim() != "")
                {
                    grdrow.Cells["ColCaption"].Value = mst.GetType().GetProperty(sFld + "Caption").GetValue(mst).Tostring().Trim();
                    grdrow.Cells["ColSign"].Value = mst.GetType().GetProperty(sFld + "Sign").GetValue(mst).Tostring().Trim();
                    grdrow.Cells["ColFormula"].Value = mst.GetType().GetProperty(sFld + "Formula").GetValue(mst).Tostring().Trim();
                    grdrow.Cells["ColAccId"].Value = mst.GetType().GetProperty(sFld + "AcId").GetValue(mst).ToInt32();
                }
                grdrow.Cells["ColPerc"].Value = mst.GetType().GetProperty(sFld + "Perc").GetValue(mst).ToDouble();
                grdrow.Cells["ColAmount"].Value = mst.GetType().GetProperty(sFld + "Amt").GetValue(mst).ToDouble();
            }
        }
        #endregion

        #region Supplier
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The address and balance boxes are cleared first, so they stay empty with no supplier.
            TextAddress.Text = "";
            TextCurBal.Text = "";
            DataRowView dataRowView = (DataRowView)cboAccId.SelectedItem;
            if (dataRowView != null)
            {
                TextAddress.Text = dataRowView["CityName"].Tostring() + dataRowView["BlockNo"].Tostring() + dataRowView["Street"].Tostring() + dataRowView["LandMark"].Tostring();
                TextCurBal.Text = dataRowView["CurBal"].ToDouble().ToString("0.00") + " " + dataRowView["CurCrDr"].Tostring().Trim();
            }
        }

        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            // A new return gets its number at save (frmPurcRtnMst_SaveBefore_Click).
        }
        #endregion

        #region Grid keys and row delete
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own removal is always cancelled: on Yes the line is deleted from the store
            // and then from the binding source, so the grid and the list stay in step.
            e.Cancel = true;
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                PurcRtnDet purcRtnDet = e.Row.DataBoundItem as PurcRtnDet;
                if (purcRtnDet != null)
                {
                    PurcRtnmstService.DeletePurcRtnDet(purcRtnDet);
                    bindingSourceDet.Remove(purcRtnDet);
                    bindingSourceDet.CurrencyManager.Refresh();
                    UpdateValues();
                    CallFooterTotal();
                }
            }
        }

        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape leaves the lines for the next field.
            if (e.KeyCode == Keys.Escape)
            {
                grdPurc.ClearSelection();
                SelectNextControl(grdPurc, true, true, true, true);
            }
        }

        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Nothing is typed into the lines while a return is only viewed.
            if (nAddEditMode == 0)
                e.Handled = true;
        }
        #endregion
    }
}
