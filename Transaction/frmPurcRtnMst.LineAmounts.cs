/*
 * Recalculates the figures of the current purchase-return detail line whenever a cell of the
 * grdPurc grid passes validation. It reads values from the grid's current row and writes results
 * back into grid cells and onto the PurcRtnDet held by bindingSourceDet.Current, using the form's
 * aFormulas list and lInclusiveVat flag as shared state. After the guard checks and optional combo
 * refreshes, it derives pieces and weight and fills a default serial number and pieces per box. It
 * then runs the same sequence twice: configured formulas, line amount, three stacked discounts,
 * taxable value, tax amounts and percents, and gross amount. UpdateValues and CallFooterTotal run
 * once, after both passes.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.PurcRtnMst;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmPurcRtnMst : frmNavigation
    {
        /// <summary>
        /// Only the current row is touched. The name of the validated column decides which side of
        /// each amount/percent pair is the input: that side is kept and the other is derived from
        /// it.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Nothing is recalculated while the Save or Cancel navigator button is checked, in
            // view mode, or when no detail record is current. The later property writes on the
            // cast of bindingSourceDet.Current would throw on a null record.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (nAddEditMode == EnumZalverioFormEditMode.eVIEW) return;
            if (bindingSourceDet.Current == null) return;
            // For a read-only item, unit or item-detail column, the matching combo update runs
            // first. The validated column's name picks at most one of the three.
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[e.ColumnIndex].Name == ColItemId.Name) cboGridItemUpdate();
            else if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[e.ColumnIndex].Name == ColUnitId.Name) cboGridUnitUpdate();
            else if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[e.ColumnIndex].Name == ColItemDetId.Name) cboGridItemDetUpdate();
            // Because && binds tighter than ||, the recalculation runs either for a read-only cell
            // in a ZalverioComboColumn or for any cell still in edit mode.
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn) || grdPurc.IsCurrentCellInEditMode)
            {
                // Pieces and weight are tied through quantity, so that weight = pieces × quantity.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name || grdPurc.CurrentCell.OwningColumn.Name == colQty.Name || grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                {
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                    {
                        // Editing weight first derives pieces as weight ÷ quantity to 5 places,
                        // and the step below then recomputes weight from it. With weight 10 and
                        // quantity 3, pieces becomes 3.33333 and weight becomes 9.99999, which
                        // rounds back to 10.000.
                        if (grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colQty.Name].Value.ToDouble() > 0)
                        {
                            grdPurc.CurrentRow.Cells[ColPcs.Name].Value = (Math.Round((grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[colQty.Name].Value.ToDouble()), 5)).ToDouble();
                        }
                    }
                    // This runs for any of the three columns. A zero pieces or quantity leaves
                    // weight untouched rather than zeroing it.
                    if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colQty.Name].Value.ToDouble() > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColWeight.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[colQty.Name].Value.ToDouble(), 3, MidpointRounding.AwayFromZero);
                    }
                }
                // A row without a serial number gets its 1-based grid position, so the fourth row
                // gets 4.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }
                // Pieces per box is a divisor in the amount calculation below, so a zero value is
                // replaced by 1.
                if (grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value = 1d;
                }
                // The sequence runs exactly twice. A formula or step that reads a cell written
                // later in the same pass, such as the gross amount written to the grid at the end,
                // sees the newer value on the second pass.
                int i = 0;
                do
                {
                    // Each aFormulas entry names a target column in Item1 and holds the formula
                    // text in Item3. Item2 is not read here.
                    foreach (Tuple<string, string, string> t in aFormulas)
                    {
                        string sFormula = t.Item3.Trim(); ;
                        while (true)
                        {
                            // Each #name# placeholder is replaced in turn until none remains.
                            // Names starting with txt are read from a text box on the form; all
                            // other names are read from a cell of the current row.
                            string sControlName = sFormula.Between("#", "#").Trim();
                            if (sControlName == "") break;
                            string sFormulaValue = "";
                            if (sControlName.Left(3) == "txt")
                            {
                                sFormulaValue = ((ZalverioTextBox)Controls[sControlName]).Text.ToDouble().ToString("0.00");
                            }
                            else
                            {
                                sFormulaValue = grdPurc.CurrentRow.Cells[sControlName].Value.ToDouble().ToString("0.00");
                            }
                            // Values are inserted with two decimals, so 2.5 becomes 2.50 and any
                            // further digits are rounded away before evaluation. Every occurrence
                            // of the same placeholder is replaced at once.
                            sFormula = sFormula.Replace("#" + sControlName + "#", sFormulaValue);
                        }
                        // A target column formatted N0 receives the evaluated result as an
                        // integer; any other column receives it as a double.
                        if (grdPurc.Columns[t.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            int n = BaseClass.Evaluate(sFormula, false).ToInt32();
                            grdPurc.CurrentRow.Cells[t.Item1].Value = n;
                        }
                        else
                        {
                            double d = BaseClass.Evaluate(sFormula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[t.Item1].Value = d;
                        }
                    }

                    // The unit type picks the quantity basis for the amount. When it reads as
                    // null, the amount cell keeps its previous value.
                    var unitTypeValue = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColUnitType.Name].Value.Tostring()?.Trim();

                    if (unitTypeValue != null)
                    {
                        var editingColumn = "";
                        // Box and Pieces are priced by quantity, and every other unit type by
                        // weight. Both sides of the comparison are upper-cased, so the checks
                        // below simply follow this choice.
                        if (unitTypeValue == "Box" || unitTypeValue == "Pieces")
                        {
                            editingColumn = colQty.Name.ToUpper();
                        }
                        else
                        {
                            editingColumn = ColWeight.Name.ToUpper();
                        }

                        if (editingColumn == colQty.Name.ToUpper()) {
                            // Amount = quantity ÷ pieces per box × rate, to 2 places. For example,
                            // quantity 24, pieces per box 12 and rate 50 give 100.
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colQty.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                        else if (editingColumn == ColWeight.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                    }

                    // d2 starts as the line amount and becomes the base for the discounts and
                    // taxes. GAmt holds this amount only until the gross amount replaces it at the
                    // end of the pass.
                    var d2 = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((PurcRtnDet)bindingSourceDet.Current).Amt = d2;
                    ((PurcRtnDet)bindingSourceDet.Current).GAmt = d2;
                    ((PurcRtnDet)bindingSourceDet.Current).Amt = d2;
                    // Each discount is a pair. If the validated column is the discount amount, the
                    // percent is back-calculated from it; otherwise the amount is computed from
                    // the stored percent. The first discount applies to the full line amount.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColDiscAmt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        // The d2 check avoids dividing by zero. For example, a discount of 50 on
                        // 1000 gives 5%.
                        if (d1 > 0 && d2 != 0)
                            ((PurcRtnDet)bindingSourceDet.Current).DiscPer = Math.Round(d1 * 100 / d2, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).DiscPer = 0;
                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (d2 > 0 && d1 > 0)
                            ((PurcRtnDet)bindingSourceDet.Current).DiscAmt = Math.Round(d2 * d1 / 100, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).DiscAmt = 0;
                    }
                    // The second discount applies to what is left after the first. With an amount
                    // of 1000, 10% and then 5% gives 5% of 900, which is 45.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (d1 != 0)
                            ((PurcRtnDet)bindingSourceDet.Current).Disc1Per = Math.Round(d1 * 100 / (d2 - ((PurcRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).Disc1Per = 0;

                    }
                    else
                    {
                        // Unlike the first discount, this percent is rounded to 5 places, and a
                        // negative percent is still applied when the amount is positive.
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (d2 > 0 && d1 != 0)
                            ((PurcRtnDet)bindingSourceDet.Current).Disc1Amt = Math.Round(((d2 - ((PurcRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * d1) / 100, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).Disc1Amt = 0;
                    }
                    // The third discount applies after the first two. Continuing the example, 2%
                    // of 855 is 17.1.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (d1 != 0)
                            ((PurcRtnDet)bindingSourceDet.Current).Disc2Per = Math.Round(d1 * 100 / (d2 - (((PurcRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).Disc2Per = 0;
                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (d2 > 0 && d1 != 0)
                            ((PurcRtnDet)bindingSourceDet.Current).Disc2Amt = Math.Round(((d2 - (((PurcRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * d1) / 100, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).Disc2Amt = 0;
                    }
                    // The net after discounts replaces d2. In the example, 1000 − (100 + 45 +
                    // 17.1) = 837.9.
                    d2 = Math.Round(d2 - (((PurcRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((PurcRtnDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                    // With inclusive pricing the net already contains tax, so it is divided back
                    // to a taxable value. A net of 112 with 12% VAT and no cess gives 100, and a
                    // non-zero GST total then divides the result again.
                    if (lInclusiveVat && d2 > 0)
                    {
                        double d1 = (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                        d2 = Math.Round(d2 / d1, 2);
                        if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                        {
                             // With GST only, a net of 118 and 18% gives a divisor of 1.18 and a
                             // taxable value of 100. The divisor itself is used unrounded.
                             d1 = (100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100;
                            d2 = Math.Round(d2 / d1, 2);
                        }
                    }
                    // Tax pairs follow the discount pattern, but every tax uses the taxable value
                    // d2 as its base. A typed tax amount sets the percent as amount × 100 ÷ d2.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColVatAmt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (d1 > 0)
                            ((PurcRtnDet)bindingSourceDet.Current).VatPer = Math.Round(d1 * 100 / d2, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).VatPer = 0;

                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        // For example, 9% of 837.9 is 75.411, which is stored as 75.41.
                        if (d2 > 0 && d1 > 0)
                            ((PurcRtnDet)bindingSourceDet.Current).VatAmt = Math.Round(d2 * d1 / 100, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).VatAmt = 0;
                    }
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColCessAmt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (d1 > 0)
                            ((PurcRtnDet)bindingSourceDet.Current).CessPer = Math.Round(d1 * 100 / d2, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).CessPer = 0;

                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (d2 > 0 && d1 > 0)
                            ((PurcRtnDet)bindingSourceDet.Current).CessAmt = Math.Round(d2 * d1 / 100, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).CessAmt = 0;
                    }
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColSGstAmt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (d1 > 0)
                            ((PurcRtnDet)bindingSourceDet.Current).SGstPer = Math.Round(d1 * 100 / d2, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).SGstPer = 0;

                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 2);
                        if (d2 > 0 && d1 > 0)
                            ((PurcRtnDet)bindingSourceDet.Current).SGstAmt = Math.Round(d2 * d1 / 100, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).SGstAmt = 0;
                    }
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColCGstAmt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (d1 > 0)
                            ((PurcRtnDet)bindingSourceDet.Current).CGstPer = Math.Round(d1 * 100 / d2, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).CGstPer = 0;

                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 2);
                        if (d2 > 0 && d1 > 0)
                            ((PurcRtnDet)bindingSourceDet.Current).CGstAmt = Math.Round(d2 * d1 / 100, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).CGstAmt = 0;
                    }
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColIGstAmt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (d1 > 0)
                            ((PurcRtnDet)bindingSourceDet.Current).IGstPer = Math.Round(d1 * 100 / d2, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).IGstPer = 0;

                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 2);
                        if (d2 > 0 && d1 > 0)
                            ((PurcRtnDet)bindingSourceDet.Current).IGstAmt = Math.Round(d2 * d1 / 100, 2);
                        else
                            ((PurcRtnDet)bindingSourceDet.Current).IGstAmt = 0;
                    }
                    // The taxable value is stored as VatGAmt, both in the grid and on the detail
                    // record.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = d2;
                    ((PurcRtnDet)bindingSourceDet.Current).VatGAmt = d2;
                    double d3 = 0;
                    // With inclusive pricing, gross is the amount minus the discounts, since the
                    // tax is inside the amount. Otherwise gross adds every tax: with the figures
                    // above and 9% SGST and CGST, 1000 + 150.82 − 162.1 = 988.72. All terms are
                    // read from the grid cells.
                    if (lInclusiveVat)
                        d3 = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    else
                        d3 = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    
                    // The gross amount goes to both the grid and the detail record, replacing the
                    // line amount put into GAmt at the start of the pass.
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = d3;
                    ((PurcRtnDet)bindingSourceDet.Current).GAmt = d3;
                    i++;
                } while (i < 2);
                // The totals refresh only after both passes, once for each validated cell.
                UpdateValues();
                CallFooterTotal();
            }
        }
    }
}
