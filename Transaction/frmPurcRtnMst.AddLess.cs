/*
 * Recomputes the add/less charge rows of a purchase return and carries them into the current
 * record. UpdateAddLessGridValues walks each (field, formula) pair in aAddLessFormulas and fills
 * the formula's #token# placeholders from grid amounts, form controls or the purchase footer grid.
 * It evaluates the formula, reconciles the result with the row's percentage, and writes a
 * whole-number amount back to grdAdLs. It then calls AdLsGridToTable to copy the tagged rows into
 * the numbered AdLsFld properties, sets net and final amounts from TGAmt plus the signed total,
 * and ends with CalcCurrAmt. Both methods cast bindingSource.Current to PurcRtnMst, so a current
 * record of that type must exist before either runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.PurcRtnMst;
using Liabrary;

namespace Transaction
{
    public partial class frmPurcRtnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// AdLsGrdColumn names the grid column being edited and nFocusOnRowIndex the row being
        /// edited. Only "ColAmount" on that row lets a typed amount drive the percentage. With the
        /// defaults, row 0 counts as the focused row, so it takes the percentage branch even when
        /// its percentage is 0.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // The base amount is read once before the loop, and the signed add/less total built
            // below is added to it at the end.
            double nTGAmt = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TGAmt.ToDouble();
            double nTotAdLsAmt = 0;

            // Formulas run in list order. Each result is written to the grid before the next
            // formula is expanded, so a reference to an earlier row sees its new amount, while a
            // reference to a later row sees the amount from before this pass.
            foreach (var aValues in aAddLessFormulas)
            {
                string sFldName = aValues.Item1.Trim();
                // The row is matched by its ColAmount cell's Tag, ignoring case and surrounding
                // spaces. If no row matches, the formula is still evaluated, but its result is
                // neither stored nor totalled.
                var grdrow = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == sFldName.Tostring().Trim().ToUpper()).FirstOrDefault();
                string sFormula = aValues.Item2.Trim();
                // Each pass replaces one #...# token with a number formatted to two decimals,
                // until no token is left.
                while (true)
                {
                    string sFrmVal = sFormula.Between("#", "#").Trim();
                    // An empty token ends expansion, and the formula is evaluated as it then
                    // stands.
                    if (sFrmVal == "")
                    {
                        break;
                    }
                    // A token that matches none of the three sources keeps this empty value, so it
                    // is removed from the formula rather than being looked up again on every pass.
                    string sFrmValAmt = "";
                    if (sFrmVal.ToUpper().Contains("ADLSFLD"))
                    {
                        // The single character at position 10 of the token is read as a one-based
                        // row number: a "3" there reads row index 2. Only one digit is read, so
                        // only rows 1 to 9 can be addressed.
                        int nIndex = sFrmVal.Substring(10, 1).ToInt32() - 1;
                        sFrmValAmt = grdAdLs.Rows[nIndex].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (base.Controls[sFrmVal] != null)
                    {
                        // A form control with the token's name supplies its text, read as a
                        // number.
                        sFrmValAmt = base.Controls[sFrmVal].Text.ToDouble().ToString("0.00");
                    }
                    else if (sFrmVal.Trim().Contains("txtT"))
                    {
                        // Tokens containing txtT are read from the first row of the footer grid
                        // named "grdFooter_" plus grdPurc's name, in the cell whose name equals
                        // the token.
                        string sGrdFooterMyName = "grdFooter_" + grdPurc.Name;
                        DataGridView grd = (DataGridView)base.Controls[sGrdFooterMyName];
                        sFrmValAmt = grd.Rows[0].Cells[sFrmVal].Value.ToDouble().ToString("0.00");
                    }
                    // Every occurrence of this token is replaced at once, so a token used twice in
                    // a formula is looked up only once.
                    sFormula = sFormula.Replace("#" + sFrmVal + "#", sFrmValAmt);
                }

                // The fully substituted expression gives the row's base value, which the
                // percentage rules below may scale or replace.
                double nColAmount = BaseClass.Evaluate(sFormula, false).ToDouble();
                if (grdrow != null)
                {
                    // Rows with a positive percentage, and the row being edited, have their amount
                    // tied to the percentage. All other rows fall to the outer else.
                    if (grdrow.Cells["ColPerc"].Value.ToDouble() > 0 || grdrow.Index == nFocusOnRowIndex)
                    {
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && grdrow.Index == nFocusOnRowIndex)
                        {
                            // When the typed amount is neither above 0 nor a 0 paired with a
                            // percentage, the formula result is kept as the amount.
                            if (grdrow.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // The user typed an amount, so the percentage is recomputed from
                                // it against the formula result. Example: an amount of 50 against
                                // a formula value of 1000 gives 5 percent. A formula value of 0
                                // gives a percentage of 0.
                                grdrow.Cells["ColPerc"].Value = nColAmount == 0 ? 0 : Math.Round((grdrow.Cells["ColAmount"].Value.ToDouble() * 100 / nColAmount), 5, MidpointRounding.AwayFromZero);
                                // A percentage of exactly 100 is cleared to 0, while the typed
                                // amount is kept.
                                if (grdrow.Cells["ColPerc"].Value.ToDouble() == 100) { grdrow.Cells["ColPerc"].Value = 0; }
                                // The typed amount, not the formula result, goes on to rounding
                                // and the total.
                                nColAmount = grdrow.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (grdrow.Cells["ColAmount"].Value.ToDouble() == 0 && grdrow.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // An amount cleared to 0 while a percentage remains is rebuilt
                                // from that percentage: 5 percent of 1000 gives 50.
                                nColAmount = Math.Round((grdrow.Cells["ColPerc"].Value.ToDouble() * nColAmount / 100), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (grdrow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            // Other rows in this branch take their percentage of the formula
                            // result, rounded to two places, unless the percentage cell's Tag is
                            // NOCHANGE, in which case the raw formula result stands. A focused row
                            // with percentage 0 comes out as 0 here.
                            nColAmount = Math.Round((grdrow.Cells["ColPerc"].Value.ToDouble() * nColAmount / 100), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (grdrow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                    {
                        // A row with no percentage that is not being edited is zeroed, except
                        // NOCHANGE rows, which keep the formula result.
                        nColAmount = 0;
                    }
                    // Amounts are stored as whole numbers, with halves going away from zero: 50.5
                    // becomes 51 and -50.5 becomes -51.
                    nColAmount = Math.Round(nColAmount, 0, MidpointRounding.AwayFromZero);
                    grdrow.Cells["ColAmount"].Value = nColAmount;
                    // Only a "+" sign adds to the total; any other sign, including an empty one,
                    // subtracts.
                    if (grdrow.Cells["ColSign"].Value.Tostring().Trim().ToUpper() == "+")
                    {
                        nTotAdLsAmt += nColAmount;
                    }
                    else
                    {
                        nTotAdLsAmt -= nColAmount;
                    }
                }
            }
            // The refreshed grid is copied into the record before the totals are set, so the
            // stored row amounts match the sum used below.
            AdLsGridToTable();
            // Example: a TGAmt of 1000 with a +50 row and a -20 row gives a net amount of 1030.
            double nNetAmt = Math.Round((nTGAmt + nTotAdLsAmt), 0, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).NetAmt = nNetAmt;
            txtNetAmt.Text = nNetAmt.ToString("0.00");
            // The final amount uses the same sum and rounding as the net amount, so the two are
            // equal when this method returns.
            double nFinalAmt = Math.Round((nTGAmt + nTotAdLsAmt), 0, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).FinalAmt = nFinalAmt;
            txtFinalAmt.Text = nFinalAmt.ToString("0.00");
            // Called only after both amounts are on the record and in their text boxes.
            CalcCurrAmt();

        }
        /// <summary>
        /// Copies each add/less grid row into one of nine numbered AdLsFld property groups on the
        /// current record, choosing the group by the ColAmount cell's Tag (ADLSFLD1AMT to
        /// ADLSFLD9AMT, ignoring case). Rows with any other Tag are skipped, and when two rows
        /// share a Tag the later one wins. Groups with no matching row keep their previous values.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow grdrow in grdAdLs.Rows)
            {
                // When called from UpdateAddLessGridValues, this is the whole-number amount that
                // method has just written.
                double nColAmount = grdrow.Cells["ColAmount"].Value.ToDouble();
                // Each branch sets caption, sign, percentage, amount, formula and account id for
                // one group, and the nine branches differ only in the group number.
                if (grdrow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Caption = grdrow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Sign = grdrow.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Perc = grdrow.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Amt = nColAmount;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Formula = grdrow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1AcId = grdrow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (grdrow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Caption = grdrow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Sign = grdrow.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Perc = grdrow.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Amt = nColAmount;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Formula = grdrow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2AcId = grdrow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (grdrow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Caption = grdrow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Sign = grdrow.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Perc = grdrow.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Amt = nColAmount;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Formula = grdrow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3AcId = grdrow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (grdrow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Caption = grdrow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Sign = grdrow.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Perc = grdrow.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Amt = nColAmount;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Formula = grdrow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4AcId = grdrow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (grdrow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Caption = grdrow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Sign = grdrow.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Perc = grdrow.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Amt = nColAmount;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Formula = grdrow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5AcId = grdrow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (grdrow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Caption = grdrow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Sign = grdrow.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Perc = grdrow.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Amt = nColAmount;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Formula = grdrow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6AcId = grdrow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (grdrow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Caption = grdrow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Sign = grdrow.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Perc = grdrow.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Amt = nColAmount;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Formula = grdrow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7AcId = grdrow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (grdrow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Caption = grdrow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Sign = grdrow.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Perc = grdrow.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Amt = nColAmount;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Formula = grdrow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8AcId = grdrow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (grdrow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Caption = grdrow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Sign = grdrow.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Perc = grdrow.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Amt = nColAmount;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Formula = grdrow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9AcId = grdrow.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }
    }
}
