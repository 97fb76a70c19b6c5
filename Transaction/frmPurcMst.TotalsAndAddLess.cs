using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcMst;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        #region Totals
        /// <summary>
        /// Writes the header totals from the lines: amount, discounts, VAT, cess, GST and gross,
        /// the GST of each rate band, then the add/less charges (net amount) and the final amount,
        /// which is net plus the TCS typed in its box, rounded to a whole amount.
        /// </summary>
        private void UpdateValues()
        {
            PurcMst mst = (PurcMst)bindingSource.Current;
            if (mst == null)
            {
                return;
            }
            Func<string, double> Sum = cCol => grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[cCol].Value.ToDouble());
            // The GST of one band: the tax column summed over the lines whose rate column holds
            // that rate, rounded to a whole amount.
            Func<DataGridViewColumn, DataGridViewColumn, double, double> Band = (cPer, cAmt, nRate) =>
                Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[cPer.Name].Value.ToDouble() == nRate).Sum(p => p.Cells[cAmt.Name].Value.ToDouble()), 0, MidpointRounding.AwayFromZero);

            mst.TAmt = Math.Round(Sum(colAmt.Name), 2);
            mst.TDiscAmt = Math.Round(Sum(ColDiscAmt.Name), 2);
            mst.TDisc1Amt = Math.Round(Sum(ColDisc1Amt.Name), 2);
            mst.TDisc2Amt = Math.Round(Sum(ColDisc2Amt.Name), 2);
            mst.TVatAmt = Math.Round(Sum(ColVatAmt.Name), 2);
            mst.TCessAmt = Math.Round(Sum(ColCessAmt.Name), 2);
            mst.TSGstAmt = Math.Round(Sum(ColSGstAmt.Name), 2);
            mst.TCGstAmt = Math.Round(Sum(ColCGstAmt.Name), 2);
            mst.TIGstAmt = Math.Round(Sum(ColIGstAmt.Name), 2);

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

            mst.TGAmt = Math.Round(Sum(ColGAmt.Name), 2);
            txtTGAmt.Text = mst.TGAmt.ToDouble().ToString("0.00");

            // The add/less formulas read txtTGAmt, so it is written first; this also sets NetAmt.
            UpdateAddLessGridValues();

            mst.TCSAmt = txtTCSAmt.Text.ToDouble();
            mst.FinalAmt = Math.Round(mst.NetAmt.ToDouble() + mst.TCSAmt.ToDouble(), 0, MidpointRounding.AwayFromZero);
            txtFinalAmt.Text = mst.FinalAmt.ToDouble().ToString("0.00");
        }
        #endregion

        #region Add / Less
        /// <summary>
        /// Recalculates every add/less charge from its formula (as in the purchase return) and
        /// sets the net amount: the gross total plus the signed charges, rounded to a whole amount.
        /// AdLsGrdColumn and nFocusOnRowIndex name the cell just edited, so a typed amount gives
        /// its percentage instead of being recalculated.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            double nTGAmt = ((PurcMst)bindingSource.Current).TGAmt.ToDouble();
            double nTotAdLsAmt = 0;

            foreach (var aValues in aAddLessFormulas)
            {
                string sFldName = aValues.Item1.Trim();
                var grdrow = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == sFldName.ToUpper()).FirstOrDefault();
                string sFormula = aValues.Item2.Trim();
                while (true)
                {
                    // Each "#name#" is replaced by its value: ADLSFLDnAMT by row n of this grid, a
                    // control by its number, a footer total by the footer box.
                    string sFrmVal = sFormula.Between("#", "#").Trim();
                    if (sFrmVal == "")
                    {
                        break;
                    }
                    string sFrmValAmt = "";
                    if (sFrmVal.ToUpper().Contains("ADLSFLD"))
                    {
                        // The token is "ColADLSFLDnAMT" (see AdLsGridSetup): n is the row number.
                        int nIndex = sFrmVal.Substring(10, 1).ToInt32() - 1;
                        sFrmValAmt = grdAdLs.Rows[nIndex].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (base.Controls[sFrmVal] != null)
                    {
                        sFrmValAmt = base.Controls[sFrmVal].Text.ToDouble().ToString("0.00");
                    }
                    sFormula = sFormula.Replace("#" + sFrmVal + "#", sFrmValAmt);
                }

                double nColAmount = BaseClass.Evaluate(sFormula, false).ToDouble();
                if (grdrow != null)
                {
                    if (grdrow.Cells["ColPerc"].Value.ToDouble() > 0 || grdrow.Index == nFocusOnRowIndex)
                    {
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && grdrow.Index == nFocusOnRowIndex)
                        {
                            // A typed amount gives its percentage of the formula value; a cleared
                            // amount is made again from the percentage.
                            if (grdrow.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                grdrow.Cells["ColPerc"].Value = nColAmount == 0 ? 0 : Math.Round((grdrow.Cells["ColAmount"].Value.ToDouble() * 100 / nColAmount), 5, MidpointRounding.AwayFromZero);
                                if (grdrow.Cells["ColPerc"].Value.ToDouble() == 100) { grdrow.Cells["ColPerc"].Value = 0; }
                                nColAmount = grdrow.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (grdrow.Cells["ColPerc"].Value.ToDouble() > 0)
                            {
                                nColAmount = Math.Round((grdrow.Cells["ColPerc"].Value.ToDouble() * nColAmount / 100), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (grdrow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            nColAmount = Math.Round((grdrow.Cells["ColPerc"].Value.ToDouble() * nColAmount / 100), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (grdrow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                    {
                        nColAmount = 0;
                    }
                    nColAmount = Math.Round(nColAmount, 0, MidpointRounding.AwayFromZero);
                    grdrow.Cells["ColAmount"].Value = nColAmount;
                }
            }
            // Every row counts, with its own sign: "+" adds, anything else takes away.
            foreach (DataGridViewRow grdrow in grdAdLs.Rows)
            {
                if (grdrow.Cells["ColSign"].Value.Tostring().Trim() == "+")
                {
                    nTotAdLsAmt += grdrow.Cells["ColAmount"].Value.ToDouble();
                }
                else
                {
                    nTotAdLsAmt -= grdrow.Cells["ColAmount"].Value.ToDouble();
                }
            }
            AdLsGridToTable();
            double nNetAmt = Math.Round((nTGAmt + nTotAdLsAmt), 0, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).NetAmt = nNetAmt;
            txtNetAmt.Text = nNetAmt.ToString("0.00");
        }

        /// <summary>
        /// Copies each add/less row into the bill's field set named by its ColAmount tag
        /// (ADLSFLD1AMT … ADLSFLD9AMT); rows with another tag are left out.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow grdrow in grdAdLs.Rows)
            {
                string sFld = AdLsField(grdrow);
                if (sFld == "")
                {
                    continue;
                }
                object mst = bindingSource.Current;
                mst.GetType().GetProperty(sFld + "Caption").SetValue(mst, grdrow.Cells["ColCaption"].Value.Tostring().Trim());
                mst.GetType().GetProperty(sFld + "Sign").SetValue(mst, grdrow.Cells["ColSign"].Value.Tostring().Trim());
                mst.GetType().GetProperty(sFld + "Perc").SetValue(mst, (double?)grdrow.Cells["ColPerc"].Value.ToDouble());
                mst.GetType().GetProperty(sFld + "Amt").SetValue(mst, (double?)grdrow.Cells["ColAmount"].Value.ToDouble());
                mst.GetType().GetProperty(sFld + "Formula").SetValue(mst, grdrow.Cells["ColFormula"].Value.Tostring().Trim());
                mst.GetType().GetProperty(sFld + "AcId").SetValue(mst, (int?)grdrow.Cells["ColAccId"].Value.ToInt32());
            }
        }

        /// <summary>
        /// Shows the bill's add/less fields in the rows of the same tag: percentage and amount
        /// always, caption, sign, account and formula where the bill has saved a caption.
        /// </summary>
        private void AdLsTableToGrid()
        {
            foreach (DataGridViewRow grdrow in grdAdLs.Rows)
            {
                string sFld = AdLsField(grdrow);
                if (sFld == "")
                {
                    continue;
                }
                object mst = bindingSource.Current;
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

        /// <summary>"AdLsFldN" from the row's tag ADLSFLDNAMT, N from 1 to 9; "" for any other tag.</summary>
        private static string AdLsField(DataGridViewRow grdrow)
        {
            string sTag = grdrow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper();
            if (sTag.Length == 11 && sTag.StartsWith("ADLSFLD") && sTag.EndsWith("AMT") && sTag.Substring(7, 1).ToInt32() > 0)
            {
                return "AdLsFld" + sTag.Substring(7, 1);
            }
            return "";
        }
        #endregion

        #region Header checks
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            DataRowView dr = (DataRowView)cboAccId.SelectedItem;
            if (dr == null)
                return;
            // The supplier's agent comes with it, and while the tax type is blank a GST number
            // longer than 5 characters makes the bill Tax, any other Retail.
            if (dr["AgentId"].ToInt32() > 0)
            {
                cboAgentId.SelectedValue = dr["AgentId"].ToInt32();
                ((PurcMst)bindingSource.Current).AgentId = dr["AgentId"].ToInt32();
            }
            if (cboTaxType.Text.Trim() == "")
            {
                cboTaxType.Text = dr["GstNo"].Tostring().Trim().Length > 5 ? "Tax" : "Retail";
                ((PurcMst)bindingSource.Current).TaxType = cboTaxType.Text.Trim();
            }
            // A supplier without a state is only a warning.
            if (dr["StateName"].Tostring() == "")
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void cboMode_Validated(object sender, EventArgs e)
        {
            // In add mode a Cash bill is closed (status C) and any other is pending (P), on the
            // combo and the bound bill alike.
            if (nAddEditMode == 1 && cboMode.Text.Trim().ToUpper() == "CASH")
            {
                cboStatus.Text = "C";
                ((PurcMst)bindingSource.Current).Status = "C";
            }
            else if (nAddEditMode == 1)
            {
                cboStatus.Text = "P";
                ((PurcMst)bindingSource.Current).Status = "P";
            }
        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (nAddEditMode == 0)
                return;
            // The challan list is the supplier's, so a supplier is picked first.
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                cboAccId.Focus();
                return;
            }
            ((PurcMst)bindingSource.Current).FromOrdChl = cboFromOrdChl.Text.Trim();
            if (cboFromOrdChl.Text.Trim().ToUpper() == "CHALLAN")
            {
                ListFromChallan();
            }
        }

        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            // A new bill gets its number at save (frmPurcMst_SaveBefore_Click).
        }

        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // A typed number may not be another bill's of the same Entry, Code and series (and
            // book, when numbering is book-wise).
            if (txtSerialNo.Focused && txtSerialNo.Text.ToInt32() > 0)
            {
                string WhereCond = " And isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C") + " And isnull(SerialChr,'') = " + txtSerialChr.Text.Tostring().Trim().v2c("C") + " And isnull(PurcId,0) <> " + ((PurcMst)bindingSource.Current).PurcId.ToInt32();
                if (BookWise_InvNo == "Y")
                    WhereCond += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                if (BaseClass.FindByPrimKey("PurcMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, WhereCond) != null)
                {
                    MessageBox.Show("This number alreay Exists", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Enter keeps the remarks and moves to Save.
            if (e.KeyCode == Keys.Return)
            {
                ((PurcMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        #endregion

        #region Grid keys
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape leaves the lines for the next header field.
            if (e.KeyCode == Keys.Escape)
            {
                grdPurc.ClearSelection();
                SelectNextControl(grdPurc, true, true, true, true);
            }
        }

        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Nothing is typed into the lines while a bill is only viewed.
            if (nAddEditMode == 0)
                e.Handled = true;
        }
        #endregion
    }
}
