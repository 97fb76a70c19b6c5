/*
 * Recalculates the add/less charges of a sale return and writes the results to the grid, the bound
 * record and the total text boxes. UpdateAddLessGridValues walks aAddLessFormulas in list order.
 * For each entry it fills every #token# in the formula with a number taken from grdAdLs, a named
 * form control or the grdPurc footer grid, evaluates the expression, and applies the row's
 * percentage and sign. AdLsGridToTable then copies each grid row into the matching AdLsFldN
 * properties of bindingSource.Current. Last, NetAmt and FinalAmt are set and CalcCurrAmt is
 * called. bindingSource.Current must be a SaleRtnMst throughout.
 */
using Liabrary;
using System;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleRtnMst;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        /// <summary>
        /// AdLsGrdColumn is the grid column just edited and nFocusOnRowIndex is the row just
        /// edited. With the default of 0, row 0 counts as the focused row, so it is recomputed even
        /// when its percentage is 0.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // TGAmt is the base total before any charge. Each row's signed amount is added to it
            // to give the net amount.
            double nPreAddLessAmt = ((SaleRtnMst)bindingSource.Current).TGAmt.ToDouble();
            double nAddLessTotal = 0;

            double nNetAmt;
            // Formulas run in list order. A formula that reads another row's ColAmount sees the
            // new amount if that row was handled earlier in the list, and the old amount
            // otherwise.
            foreach (Tuple<string, string> item in aAddLessFormulas)
            {
                string sAdLsFld = item.Item1.Trim();
                // The row is matched by its ColAmount Tag, ignoring case. If no row has that tag,
                // the result is null, and the formula is still evaluated but its result is
                // dropped.
                DataGridViewRow pAdLsFldRow = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == sAdLsFld.Tostring().Trim().ToUpper()).FirstOrDefault();

                string sFormula = item.Item2.Trim();
                // Each pass takes the text between the first pair of '#' and replaces every copy
                // of that token. For example, "#txtTAmt#*5/100" becomes "1200.00*5/100". The loop
                // ends when no '#' pair is left.
                while (true)
                {
                    string sFld = sFormula.Between("#", "#").Trim();
                    if (sFld == "")
                    {
                        break;
                    }


                    // A token that matches none of the sources below stays empty, so Replace just
                    // deletes it. That still ends the loop, but the expression loses that operand.
                    string sVal = "";
                    if (sFld.ToUpper().Contains("ADLSFLD"))
                    {
                        // The single character at position 10 is read as a 1-based row position in
                        // grdAdLs. Only rows 1 to 9 can be reached, and the row is picked by
                        // position, not by tag. A digit of 3 reads row index 2.
                        int nIndex = sFld.Substring(10, 1).ToInt32() - 1;
                        // Two fixed decimals give the evaluator a plain number string, whatever
                        // the cell holds.
                        sVal = grdAdLs.Rows[nIndex].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (this.Controls[sFld] != null)
                    {
                        // A form control whose name equals the token supplies its text as a
                        // number.
                        sVal = this.Controls[sFld].Text.ToDouble().ToString("0.00");
                    }
                    else if(sFld.Trim().Contains("txtT"))
                    {
                        // Tokens containing "txtT" read the column of the same name in the first
                        // row of the footer grid, found by the name "grdFooter_" plus the name of
                        // grdPurc.
                        string sGrdName = "grdFooter_" + grdPurc.Name;
                        sVal = ((DataGridView)base.Controls[sGrdName]).Rows[0].Cells[sFld].Value.ToDouble().ToString("0.00");
                    }

                    sFormula = sFormula.Replace("#" + sFld + "#", sVal);
                }

                // The evaluated expression is the base that the row's percentage is applied to, or
                // the amount itself when no percentage applies.
                double nRetAmt = BaseClass.Evaluate(sFormula, false).ToDouble();

                if (pAdLsFldRow != null)
                {
                    // Only a row with a percentage, or the row being edited, is recalculated here.
                    // Any other row is zeroed below unless its percentage Tag is NOCHANGE.
                    if (pAdLsFldRow.Cells["ColPerc"].Value.ToDouble() > 0 || pAdLsFldRow.Index == nFocusOnRowIndex)
                    {
                        // When the user typed into the amount of the edited row, the percentage is
                        // worked back from that amount. For example, an amount of 50 against a
                        // base of 1000 gives 5. A base of 0 gives 0 instead of dividing by zero.
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && pAdLsFldRow.Index == nFocusOnRowIndex)
                        {
                            if (pAdLsFldRow.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                pAdLsFldRow.Cells["ColPerc"].Value = nRetAmt == 0 ? 0 : Math.Round(pAdLsFldRow.Cells["ColAmount"].Value.ToDouble() * 100 / nRetAmt, 5, MidpointRounding.AwayFromZero);
                                // A worked-back value of exactly 100 percent is stored as 0.
                                if (pAdLsFldRow.Cells["ColPerc"].Value.ToDouble() == 100.00f)
                                    pAdLsFldRow.Cells["ColPerc"].Value = 0;

                                // The typed amount, not the formula result, becomes the row's
                                // amount.
                                nRetAmt = pAdLsFldRow.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (pAdLsFldRow.Cells["ColAmount"].Value.ToDouble() == 0 && pAdLsFldRow.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // The amount was cleared while a percentage remains, so the amount
                                // is rebuilt from it. For example, 5 percent of 1000 gives 50.00.
                                nRetAmt = Math.Round(pAdLsFldRow.Cells["ColPerc"].Value.ToDouble() * nRetAmt / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            // In every other case the amount follows the percentage. With the
                            // NOCHANGE tag the evaluated formula result is kept as it is.
                            if (pAdLsFldRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                            {
                                nRetAmt = Math.Round(pAdLsFldRow.Cells["ColPerc"].Value.ToDouble() * nRetAmt / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else
                    {
                        // With no percentage and no focus, the amount becomes 0. A NOCHANGE row
                        // keeps the formula result instead.
                        if (pAdLsFldRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            nRetAmt = 0;
                        }
                    }

                    // Amounts are rounded to whole units, halves away from zero, so 52.5 becomes
                    // 53. This happens before the write-back, so later formulas read the rounded
                    // value.
                    nRetAmt = Math.Round(nRetAmt, 0, MidpointRounding.AwayFromZero);
                    pAdLsFldRow.Cells["ColAmount"].Value = nRetAmt;

                    // Only a "+" sign adds. Any other sign, including an empty one, subtracts.
                    if (pAdLsFldRow.Cells["ColSign"].Value.Tostring().Trim().ToUpper() == "+")
                        nAddLessTotal += nRetAmt;
                    else
                        nAddLessTotal -= nRetAmt;
                }
            }

            // The rows are copied into the record before the totals are set, so the saved
            // per-field amounts match the net amount.
            AdLsGridToTable();
            // Net amount is the base plus the signed charges, rounded to whole units. For example,
            // 1000 + 53 - 20 gives 1033.
            nNetAmt = Math.Round(nPreAddLessAmt + nAddLessTotal, 0, MidpointRounding.AwayFromZero);
            ((SaleRtnMst)bindingSource.Current).NetAmt = nNetAmt;
            txtNetAmt.Text = nNetAmt.ToString("0.00");
            // The final amount uses the same sum and rounding, so it equals the net amount here.
            double dFinalAmt = Math.Round(nPreAddLessAmt + nAddLessTotal, 0, MidpointRounding.AwayFromZero);
            ((SaleRtnMst)bindingSource.Current).FinalAmt = dFinalAmt;
            txtFinalAmt.Text = dFinalAmt.ToString("0.00");

            // CalcCurrAmt runs last, after both totals are in the record and the text boxes.
            CalcCurrAmt();
        }

        /// <summary>
        /// Each grid row goes to the AdLsFldN property set named by its ColAmount Tag, so the order
        /// of the rows does not matter. Tags other than AdLsFld1Amt to AdLsFld9Amt are skipped. If
        /// two rows share a tag, the later row overwrites the earlier one.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow pRow in grdAdLs.Rows)
            {
                // The amount is read once for every row. Caption, sign, percentage, formula and
                // account id are read only inside the branch that matches.
                double nAmt = pRow.Cells["ColAmount"].Value.ToDouble();
                // Both sides are upper-cased, so the tag matches whatever its casing. The same
                // test repeats for each of the nine field sets.
                if (pRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld1Amt".ToUpper())
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld1Caption = pRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld1Sign = pRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld1Perc = pRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld1Amt = nAmt;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld1Formula = pRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld1AcId = pRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (pRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld2Amt".ToUpper())
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld2Caption = pRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld2Sign = pRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld2Perc = pRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld2Amt = nAmt;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld2Formula = pRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld2AcId = pRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (pRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld3Amt".ToUpper())
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld3Caption = pRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld3Sign = pRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld3Perc = pRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld3Amt = nAmt;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld3Formula = pRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld3AcId = pRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (pRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld4Amt".ToUpper())
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld4Caption = pRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld4Sign = pRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld4Perc = pRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld4Amt = nAmt;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld4Formula = pRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld4AcId = pRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (pRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld5Amt".ToUpper())
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld5Caption = pRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld5Sign = pRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld5Perc = pRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld5Amt = nAmt;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld5Formula = pRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld5AcId = pRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (pRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld6Amt".ToUpper())
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld6Caption = pRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld6Sign = pRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld6Perc = pRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld6Amt = nAmt;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld6Formula = pRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld6AcId = pRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (pRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld7Amt".ToUpper())
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld7Caption = pRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld7Sign = pRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld7Perc = pRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld7Amt = nAmt;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld7Formula = pRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld7AcId = pRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (pRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld8Amt".ToUpper())
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld8Caption = pRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld8Sign = pRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld8Perc = pRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld8Amt = nAmt;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld8Formula = pRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld8AcId = pRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (pRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld9Amt".ToUpper())
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld9Caption = pRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld9Sign = pRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld9Perc = pRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld9Amt = nAmt;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld9Formula = pRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld9AcId = pRow.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }
    }
}
