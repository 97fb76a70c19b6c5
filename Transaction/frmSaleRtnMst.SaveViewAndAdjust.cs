using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleRtnMst;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        #region Save
        /// <summary>
        /// Saves the return with its lines and set-off rows, then posts it as the sale invoice
        /// posts a bill, the other way round: the return book is debited and the customer (or cash)
        /// credited with the final amount; GST, round-off and add/less charges go back against the
        /// book; the return is recorded for settlement as a payment ("PMNT", its Detail list).
        /// </summary>
        private void frmSaleRtnMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            SaleRtnMst mst = (SaleRtnMst)bindingSource.Current;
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
            // A zero id means a new return; Create fills in SaleRtnId, kept in nSearchId so the
            // view can load the same return again.
            if (mst.SaleRtnId != 0)
            {
                SaleRtnmstService.Edit(mst);
            }
            else
            {
                SaleRtnmstService.Create(mst);
                nSearchId = mst.SaleRtnId;
            }
            SaleRtnmst = mst;

            // Earlier postings of this return are removed, so saving an edit rebuilds them.
            BaseClass.DeleFromJournal(mst.SaleRtnId, Entry);
            int nAccId = mst.AccId.ToInt32();
            int nBookId = mst.BookId.ToInt32();
            int nSerialNo = mst.SerialNo.ToInt32();
            string cSerialChr = mst.SerialChr.Tostring().Trim();
            DateTime dSerialDt = mst.SerialDt.ToDateTime();
            string nInvNo = nSerialNo.ToString();
            string slRef = "B.No:" + nInvNo;
            // In cash mode the return posts against the cash account, the customer's name in the
            // reference text.
            if (mst.Mode.Tostring().Trim().ToUpper() == "CASH")
            {
                nAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                slRef = slRef + "-" + cboAccId.Text.Trim();
            }

            BaseClass.AddToJournal(mst.SaleRtnId, 0, Entry, Code, nSerialNo, cSerialChr, dSerialDt, nBookId, nAccId, mst.FinalAmt.ToDouble(), txtRemarks.Text.Trim(), nInvNo, "Transaction.frmSaleRtnMst", slRef, "");
            // Each GST posting needs a positive amount and lVatAcEffect.
            string[] GstHeads = { "S-GST A/C", "C-GST A/C", "I-GST A/C" };
            double[] GstAmounts = { mst.TSGstAmt.ToDouble(), mst.TCGstAmt.ToDouble(), mst.TIGstAmt.ToDouble() };
            for (int i = 0; i < GstHeads.Length; i++)
            {
                if (GstAmounts[i] > 0 && lVatAcEffect)
                {
                    var AcId = BaseClass.AddNewAccount(GstHeads[i], "EXPENSE", "P & L EXPENSE", "");
                    if (AcId > 0)
                        BaseClass.AddToJournal(mst.SaleRtnId, 0, Entry, Code, nSerialNo, cSerialChr, dSerialDt, AcId, nBookId, GstAmounts[i], "", nInvNo, "Transaction.frmSaleRtnMst", "", "");
                }
            }
            if (lNetAmtRndOff)
            {
                int nRndOfAcId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                // Round-off is the final amount less the gross: a rounding up debits the round-off
                // account, a rounding down credits it.
                double nRndOfAmt = Math.Round(mst.FinalAmt.ToDouble() - mst.TGAmt.ToDouble(), 2);
                if (nRndOfAcId > 0 && nRndOfAmt > 0)
                    BaseClass.AddToJournal(mst.SaleRtnId, 0, Entry, Code, nSerialNo, cSerialChr, dSerialDt, nRndOfAcId, nBookId, nRndOfAmt, "", "", "Transaction.frmSaleRtnMst", "", "");
                else if (nRndOfAcId > 0 && nRndOfAmt < 0)
                    BaseClass.AddToJournal(mst.SaleRtnId, 0, Entry, Code, nSerialNo, cSerialChr, dSerialDt, nBookId, nRndOfAcId, Math.Abs(nRndOfAmt), "", "", "Transaction.frmSaleRtnMst", "", "");
            }

            // Add/less charges: "+" debits the charge account, any other sign credits it.
            foreach (DataGridViewRow Row in grdAdLs.Rows)
            {
                double nAmount = Row.Cells["ColAmount"].Value.ToDouble();
                int nAcId = Row.Cells["ColAccId"].Value.ToInt32();
                if (nAcId > 0 && nAmount > 0)
                {
                    if (Row.Cells["ColSign"].Value.Tostring().Trim() == "+")
                        BaseClass.AddToJournal(mst.SaleRtnId, 0, Entry, Code, nSerialNo, cSerialChr, dSerialDt, nAcId, nBookId, nAmount, "", nInvNo, "Transaction.frmSaleRtnMst", "", "");
                    else
                        BaseClass.AddToJournal(mst.SaleRtnId, 0, Entry, Code, nSerialNo, cSerialChr, dSerialDt, nBookId, nAcId, nAmount, "", nInvNo, "Transaction.frmSaleRtnMst", "", "");
                }
            }

            // The settlement row carries the item of the first line (0 when there is none).
            int ItemId = grdPurc.Rows.Count > 0 ? grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32() : 0;
            BaseClass.AddToAdjBillMst(mst.SaleRtnId, Entry, Code, "PMNT", nSerialNo, cSerialChr, dSerialDt, nBookId, nAccId, mst.FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), nInvNo, "Transaction.frmSaleRtnMst", "", ItemId);

            if (base.lPrintAlert && MessageBox.Show(this, "Print for this transaction detail ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }

            FillViewTable();
        }
        #endregion

        #region Insert / View
        private void frmSaleRtnMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }

        private async void frmSaleRtnMst_View_Click(object sender, CancelEventArgs e)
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
                        slFilter = slFilter + " And isnull(SaleRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable dataTable = new DataTable())
                    {
                        string slFilter1 = "";
                        if (GlobalVars.gnBranchId > 0)
                        {
                            slFilter1 = slFilter1 + " And isnull(SaleRtnMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }
                        string str1 = "Select isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst Where 1 = 1  And isnull(SaleRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + slFilter1 + slFilter + " Order By isnull(SaleRtnMst.SerialNo,0)";
                        BaseClass.FillTable(dataTable, str1);
                        if (dataTable.Rows.Count > 0)
                        {
                            nSearchId = dataTable.Rows[0]["SaleRtnId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                frmSelectionList oSelectionList = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, (ZalverioMultiCombo)null, '\0', new System.Drawing.Point(), (ComboBox)null, TblSaleRtnMst, (BindingSource)null, "", (DataGridViewComboBoxCell)null, true);
                oSelectionList.ShowDialog();
                if (oSelectionList.Result != null && oSelectionList.Result.Count > 0)
                {
                    nSearchId = oSelectionList.Result[0]["SaleRtnId"].ToInt32();
                }
            }

            await FilterSaleRtnMst();
            // Each set-off row shows its bill (grdAdjBill_RowsAdded): Mono shows the rows of the new
            // record without raising RowsAdded.
            grdAdjBill_RowsAdded(grdAdjBill, new DataGridViewRowsAddedEventArgs(0, grdAdjBill.Rows.Count));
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
            SaleRtnMst mst = (SaleRtnMst)bindingSource.Current;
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

        private void UpdateDiffAmt()
        {
            // The difference is rounded to whole units before it is shown with two decimals.
            // Example: net 263.00 less adjustments 263 gives "0.00".
            double nTotalAdjAmount = (from DataGridViewRow p in grdAdjBill.Rows select p.Cells[ColAdjAmt.Name].Value.ToDouble()).Sum().ToDouble();
            TextDiffAmt.Text = Math.Round(txtNetAmt.Text.ToDouble() - nTotalAdjAmount, 0, MidpointRounding.AwayFromZero).ToString("0.00");
        }

        private void CalcCurrAmt()
        {
            double nCurrencyAmount = 0;
            // Net amount divided by the rate; 0 when either is not positive.
            if (txtNetAmt.Text.ToDouble() > 0 && txtCurrencyRate.Text.ToDouble() > 0)
            {
                nCurrencyAmount = Math.Round(txtNetAmt.Text.ToDouble() / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            }
            if (((SaleRtnMst)bindingSource.Current).CurrencyAmt.ToDouble() != nCurrencyAmount)
            {
                ((SaleRtnMst)bindingSource.Current).CurrencyAmt = nCurrencyAmount;
                txtCurrencyAmt.Text = nCurrencyAmount.ToString("0.00");
            }
        }

        private void txtCurrencyRate_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Adjust bills
        private void btnAdjust_Click(object sender, EventArgs e)
        {
            if (cboFromOrdChl.Text.Trim().ToUpper() != "BILL")
            {
                return;
            }
            // Bills already listed keep the amounts entered against them.
            if (grdAdjBill.Rows.Count > 0 && grdAdjBill.CurrentRow != null && grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value.ToInt32() > 0)
            {
                return;
            }
            grdAdjBill.Enabled = false;
            using (DataTable dt = new DataTable())
            {
                int nSaleRtnId = ((SaleRtnMst)bindingSource.Current).SaleRtnId;
                // The customer's sale bills that are not closed, not on a cash account, not
                // opening bills and dated on or before the return, with what this return already
                // sets off against each.
                string SQLCommand = "Select " +
                    "isnull(SaleRtnAdjDet.AdjAmt,0) AdjAmt," +
                    "isnull(AdjBillMst.RecordId,0) SaleId," +
                    "isnull(AdjBillMst.AdjBillId,0) AdjBillId " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = AdjBillMst.RecordId And isnull(AdjBillMst.Entry,'') = 'SALE' " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DrAcMst on DrAcMst.AccId = AdjBillMst.DrAcId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet on SaleRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId And SaleRtnAdjDet.SaleRtnId = " + nSaleRtnId + " " +
                    "where isnull(SaleMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() + " " +
                    "And isnull(AdjBillMst.Entry,'') = 'SALE' " +
                    "And isnull(AdjBillMst.Code,'') <> 'OPEN' " +
                    "And isnull(DrAcMst.AccType,'') <> 'CASH' " +
                    "And isnull(AdjBillMst.Status,'') <> 'C' " +
                    "And convert(date,AdjBillMst.Date,106) <= " + txtSerialDt.Text.Tostring().v2c("D") + " " +
                    "order by isnull(AdjBillMst.VouNo,0)";
                BaseClass.FillTable(dt, SQLCommand);
                grdAdjBill.AllowUserToAddRows = false;
                // The earlier set-off rows are removed from the last one back, then the list is
                // built anew, so grid row i is binding row i.
                for (int i = grdAdjBill.Rows.Count; i >= 1; i--)
                {
                    grdAdjBill.CurrentCell = grdAdjBill[0, i - 1];
                    SaleRtnmstService.DeleteSaleRtnAdjDet((SaleRtnAdjDet)bindingSourceSubDet.Current);
                    bindingSourceSubDet.RemoveCurrent();
                }
                bindingSourceSubDet.CurrencyManager.Refresh();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    bindingSourceSubDet.AddNew();
                    ((SaleRtnAdjDet)bindingSourceSubDet.Current).SaleId = dt.Rows[i]["SaleId"].ToInt32();
                    ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBillId = dt.Rows[i]["AdjBillId"].ToInt32();
                    ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjAmt = dt.Rows[i]["AdjAmt"].ToDouble();
                    SaleRtnmstService.Reference((SaleRtnAdjDet)bindingSourceSubDet.Current);
                    DisplayUnBindFieldsAdj(i);
                }
                if (grdAdjBill.Rows.Count > 0)
                {
                    grdAdjBill.Enabled = true;
                    grdAdjBill.Focus();
                    grdAdjBill.CurrentCell = grdAdjBill[ColAdjAmt.Name, 0];
                }
                UpdateDiffAmt();
            }
        }

        /// <summary>
        /// Shows the unbound bill columns (number, amount, received, balance, status) of set-off
        /// row nIndex from its bill row, when that is loaded.
        /// </summary>
        private void DisplayUnBindFieldsAdj(int nIndex)
        {
            AdjBillMst oBill = ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill;
            if (oBill != null)
            {
                grdAdjBill[ColInvNo.Name, nIndex].Value = oBill.VouNo.ToInt32();
                grdAdjBill[ColNetAmt.Name, nIndex].Value = oBill.Amount.ToDouble();
                grdAdjBill[ColRecAmt.Name, nIndex].Value = Math.Round(oBill.PrevRecAmt.ToDouble() + oBill.RecAmt.ToDouble() + oBill.PrevReturnAmt.ToDouble() + oBill.ReturnAmt.ToDouble(), 2);
                grdAdjBill[ColBalAmt.Name, nIndex].Value = oBill.BalAmt.ToDouble();
                grdAdjBill[ColStatus.Name, nIndex].Value = oBill.Status.Tostring().Trim();
            }
        }

        private void grdAdjBill_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                bindingSourceSubDet.Position = i;
                if (bindingSourceSubDet.Position > -1 && bindingSourceSubDet.Current != null && !grdAdjBill.Rows[i].IsNewRow)
                {
                    DisplayUnBindFieldsAdj(i);
                }
            }
        }

        private void grdAdjBill_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (!grdAdjBill.IsCurrentCellInEditMode || grdAdjBill.Columns[e.ColumnIndex].Name != ColAdjAmt.Name)
            {
                return;
            }
            double nAdjAmount = grdAdjBill.CurrentCell.EditedFormattedValue.ToDouble();
            double nOldBalAmt = 0;
            SaleRtnAdjDet oAdjDet = (SaleRtnAdjDet)bindingSourceSubDet.Current;
            SaleRtnmstService.Reference(oAdjDet);
            if (oAdjDet.AdjBill != null)
            {
                // The balance before this return: the bill less what was received and what other
                // returns took (the bill's ReturnAmt less this row's saved amount).
                using (DataTable dt = new DataTable())
                {
                    string SQLCommand = "Select isnull(AdjBillMst.ReturnAmt,0) - isnull(SaleRtnAdjDet.AdjAmt,0) RetAmt From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet on SaleRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId And SaleRtnAdjDet.SaleRtnAdjDetId = " + oAdjDet.SaleRtnAdjDetId +
                        " where isnull(AdjBillMst.AdjBillId,0) = " + oAdjDet.AdjBillId.ToInt32();
                    BaseClass.FillTable(dt, SQLCommand);
                    if (dt.Rows.Count > 0)
                    {
                        oAdjDet.AdjBill.ReturnAmt = dt.Rows[0]["RetAmt"].ToDouble();
                    }
                }
                nOldBalAmt = Math.Round(oAdjDet.AdjBill.Amount.ToDouble() - (oAdjDet.AdjBill.PrevRecAmt.ToDouble() + oAdjDet.AdjBill.RecAmt.ToDouble() + oAdjDet.AdjBill.PrevReturnAmt.ToDouble() + oAdjDet.AdjBill.ReturnAmt.ToDouble()), 2);
                double nBalAmount = nOldBalAmt - nAdjAmount;
                grdAdjBill.CurrentRow.Cells[ColBalAmt.Name].Value = nBalAmount;
                grdAdjBill.CurrentRow.Cells[ColStatus.Name].Value = nBalAmount <= 0 ? "C" : "P";
            }
            // A row with no bill has no balance, so any positive amount on it is refused.
            if (nAdjAmount > 0 && nAdjAmount > nOldBalAmt)
            {
                MessageBox.Show("Adjust Amount cannot be > Balance Amount", "Alert Message!");
                e.Cancel = true;
            }
        }

        private void grdAdjBill_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            UpdateDiffAmt();
        }

        private void grdAdjBill_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // The adjustments together may equal the net return amount but not exceed it.
            double nTotalReturnAmt = (from DataGridViewRow p in grdAdjBill.Rows select p.Cells[ColAdjAmt.Name].Value.ToDouble()).Sum();
            if (nTotalReturnAmt > 0 && nTotalReturnAmt > txtNetAmt.Text.ToDouble())
            {
                MessageBox.Show("Adjust amount cannot be > Net Return Amount", "Alert Message!");
                e.Cancel = true;
            }
        }

        private void grdAdjBill_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape leaves the bills for the remarks.
            if (e.KeyCode == Keys.Escape)
            {
                txtRemarks.Focus();
            }
        }

        private void grdAdjBill_Leave(object sender, EventArgs e)
        {
            grdAdjBill.ClearSelection();
        }

        private void cboFromOrdChl_Validated(object sender, EventArgs e)
        {
            btnAdjust.Enabled = false;
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // Only when the user leaves the combo with "Bill": the bills and their items are
            // picked, and the bills can then be adjusted.
            if (cboFromOrdChl.Focused && cboFromOrdChl.Text.Trim().ToUpper() == "BILL")
            {
                btnAdjust.Enabled = true;
                ListFromChallan();
            }
        }
        #endregion

        #region Customer and header fields
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The address and balance boxes are cleared first, so they stay empty with no customer.
            TextAddress.Text = "";
            TextCurBal.Text = "";
            DataRowView dataRowView = cboAccId.SelectedItem as DataRowView;
            if (dataRowView != null)
            {
                TextAddress.Text = dataRowView["CityName"].Tostring() + dataRowView["BlockNo"].Tostring() + dataRowView["Street"].Tostring() + dataRowView["LandMark"].Tostring();
                TextCurBal.Text = dataRowView["CurBal"].ToDouble().ToString("0.00") + " " + dataRowView["CurCrDr"].Tostring().Trim();
            }
        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (!cboAccId.Focused)
            {
                return;
            }
            DataRowView drv = cboAccId.SelectedItem as DataRowView;
            // A blacklisted party needs confirmation; answering No keeps focus on the customer.
            if (drv != null && drv["BlackList"].Tostring().Trim().ToUpper() == "Y")
            {
                if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // A blank customer only warns; Save refuses it.
            if (cboAccId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboAccId.Focus();
            }
        }

        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (cboBookId.Focused && cboBookId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Sale Return Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }
        }

        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            int nSerNo = txtSerialNo.Text.ToInt32();
            if (txtSerialNo.Focused && nSerNo > 0)
            {
                // The current record is excluded, so a return keeps its own number.
                string WhereCond = " And isnull(Entry,'') = " + Entry.Trim().v2c("C") + " And isnull(Code,'') = " + Code.Trim().v2c("C") + " And isnull(SerialNo,0) = " + nSerNo + " And isnull(SaleRtnId,0) <> " + ((SaleRtnMst)bindingSource.Current).SaleRtnId;
                if (BookWise_InvNo == "Y")
                    WhereCond += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                if (BaseClass.FindByPrimKey("SaleRtnMst", "SerialNo", nSerNo, GlobalVars.gCurDatabase, WhereCond) != null)
                {
                    MessageBox.Show("This number alreay Exists", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                ((SaleRtnMst)bindingSource.Current).Remarks = txtRemarks.Text.Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        #endregion

        #region Lines
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void grdPurc_Leave(object sender, EventArgs e)
        {
            grdPurc.ClearSelection();
        }

        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own removal is always cancelled: on Yes the line is deleted from the store
            // and then from the binding source, so the grid and the list stay in step.
            e.Cancel = true;
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                SaleRtnDet saleRtnDet = e.Row.DataBoundItem as SaleRtnDet;
                if (saleRtnDet != null)
                {
                    SaleRtnmstService.DeleteSaleRtnDet(saleRtnDet);
                    bindingSourceDet.Remove(saleRtnDet);
                    bindingSourceDet.CurrencyManager.Refresh();
                    UpdateValues();
                    CallFooterTotal();
                }
            }
        }
        #endregion
    }
}
