/*
 * Recalculates one detail row of grdPurc after a cell is validated, but only while adding or
 * editing and not during save or cancel. It first keeps pieces, quantity and weight consistent and
 * fills default serial and pieces-per-box values. It then runs the formulas in aFormulas and works
 * out the line amount from quantity or weight, rate and pieces-per-box. Three cascading discounts
 * follow, then VAT, cess, SGST, CGST and IGST, each taken as a percentage or an amount depending
 * on which column was edited. Results go both to grid cells and to the SaleRtnDet object held by
 * bindingSourceDet.Current, and after two passes UpdateValues and CallFooterTotal are called.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using static Liabrary.Extension;
using SaleRtnMst = Transaction.Models.SaleRtnMst;

namespace Transaction
{
    public partial class frmSaleRtnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Works only on grdPurc.CurrentRow and bindingSourceDet.Current, reading inputs mostly
        /// from cells and writing results to both the cells and the bound SaleRtnDet item.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Skips all recalculation while the Save or Cancel navigator button is checked, so a
            // validation raised during those actions leaves the row as it is.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // With nAddEditMode 0 nothing is recalculated at all.
            if (nAddEditMode == 0)
                return;

            // Without a current bound item there is nothing to write the results to, so the method
            // stops here.
            if (bindingSourceDet.Current == null)
                return;

            // The three combo updates below fire only for read-only cells in the item, unit or
            // item-detail column; an editable cell in those columns skips them.
            int colIndex = grdPurc.CurrentCell.OwningColumn.Index;
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[colIndex].Name == ColItemId.Name)
            {
                cboGridItemUpdate();
            }
            else if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[colIndex].Name == ColUnitId.Name)
            {
                cboGridUnitUpdate();
            }
            else if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[colIndex].Name == ColItemDetId.Name)
            {
                cboGridItemDetUpdate();
            }
            // Everything below, including UpdateValues and CallFooterTotal, runs only for a
            // read-only cell of a ZalverioComboColumn or a cell still in edit mode; any other
            // validated cell leaves the row untouched.
            if (
                (grdPurc.CurrentCell.ReadOnly
                && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(Liabrary.ZalverioComboColumn))
                || (grdPurc.IsCurrentCellInEditMode)
                )
            {
                if (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name || grdPurc.CurrentCell.OwningColumn.Name == colQty.Name || grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                {
                    // Only an edit of the weight column derives pieces, as weight / quantity
                    // passed through ToInt32; for example weight 12 and quantity 4 gives pieces 3.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name && grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colQty.Name].Value.ToDouble() > 0)
                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[colQty.Name].Value.ToDouble()), 5).ToInt32();
                    // Runs after the step above, so an edited weight is then rewritten as the
                    // integer pieces times quantity, rounded to 3 places away from zero; weight 12
                    // with quantity 4 comes back as 3 × 4 = 12.
                    if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colQty.Name].Value.ToDouble() > 0)
                        grdPurc.CurrentRow.Cells[ColWeight.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[colQty.Name].Value.ToDouble()), 3, MidpointRounding.AwayFromZero);
                }

                // A zero serial number is filled with the 1-based row position, so the third row
                // gets 3.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = (grdPurc.CurrentRow.Index + 1);
                // A zero pieces-per-box is set to 1 because that value is the divisor of the line
                // amount below.
                if (grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToInt32() == 0)
                    grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value = 1d;

                // The whole calculation runs twice, so formulas and amounts that read a value
                // produced later in the first pass, such as the line amount or a discount, see it
                // in the second pass.
                for (int tmp = 0; tmp < 2; tmp++)
                {
                    // Each formula writes column Item1 from the expression in Item3; formulas run
                    // in list order, so one can use a column written by an earlier one in the same
                    // pass.
                    foreach (var item in aFormulas)
                    {
                        string str = item.Item3.Trim();
                        // Each #name# token is replaced by its value until Between finds no
                        // non-blank text between # markers; for example "#Qty# * #Rate#" with 5
                        // and 20 becomes "5.00 * 20.00".
                        while (str.Between("#", "#").Trim() != "")
                        {
                            string sVal = "";
                            // A token starting with txt is read from the form control of that name
                            // as a ZalverioTextBox, any other token from the current row's cell of
                            // that name; both are formatted with two decimals, so 2.3456 enters
                            // the expression as 2.35.
                            if (str.Between("#", "#").Trim().Left(3) == "txt")
                                sVal = ((ZalverioTextBox)Controls[str.Between("#", "#").Trim()]).Text.ToDouble().ToString("0.00");
                            else
                                sVal = grdPurc.CurrentRow.Cells[str.Between("#", "#").Trim()].Value.ToDouble().ToString("0.00");

                            // Replace swaps every occurrence of the same token at once, so a name
                            // used twice in one expression is looked up only once.
                            str = str.Replace("#" + str.Between("#", "#").Trim() + "#", sVal);
                        }
                        // The target column's display format decides the stored type: N0 columns
                        // get the result passed through ToInt32, all others keep the double.
                        if (grdPurc.Columns[item.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            int n = BaseClass.Evaluate(str, false).ToInt32();
                            grdPurc.CurrentRow.Cells[item.Item1].Value = n;
                        }
                        else
                        {
                            double d = BaseClass.Evaluate(str, false).ToDouble();
                            grdPurc.CurrentRow.Cells[item.Item1].Value = d;
                        }

                    }

                    // The unit type picks the amount basis: Box and Pieces price by quantity, any
                    // other value by weight.
                    string mProductType = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColUnitType.Name].Value.Tostring().Trim();
                    switch (mProductType)
                    {
                        case "Box":
                        case "Pieces":
                            {
                                // mQry is set to the quantity column name, so only the quantity
                                // branch below applies.
                                string mQry = ""; mQry = colQty.Name.ToUpper();
                                if (mQry == colQty.Name.ToUpper())
                                {
                                    // Amount = quantity / pieces-per-box × rate, rounded to 2
                                    // places; quantity 24 with 12 per box at rate 50 gives 100.00.
                                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[colQty.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                                }
                                else if (mQry == ColWeight.Name.ToUpper())
                                {
                                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                                }
                                break;
                            }
                        default:
                            {
                                // Here mQry is set to the weight column name, so only the weight
                                // branch applies.
                                string mQry = ""; mQry = ColWeight.Name.ToUpper();
                                if (mQry == colQty.Name.ToUpper())
                                {
                                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[colQty.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                                }
                                else if (mQry == ColWeight.Name.ToUpper())
                                {
                                    // Amount = weight / pieces-per-box × rate; weight 7.5 with
                                    // pieces-per-box 1 at rate 40 gives 300.00.
                                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                                }
                                break;
                            }
                    }
                    // The amount is read back from the cell and stored on the bound item as both
                    // Amt and GAmt; GAmt is replaced by the final total at the end of the pass.
                    double mAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Amt = mAmt;
                    ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).GAmt = mAmt;

                    // Each discount and tax below follows one rule: when the edited column is the
                    // amount column, the percentage is derived from it; otherwise the amount is
                    // derived from the stored percentage, and a non-positive entry sets the other
                    // field to 0.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColDiscAmt.Name)
                    {
                        double mDiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        // Example: amount 1000 with a discount amount of 100 gives 10%.
                        if (mDiscAmt > 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscPer = Math.Round((mDiscAmt * 100) / mAmt, 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscPer = 0;
                    }
                    else
                    {
                        double mDiscPer = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (mAmt > 0 && mDiscPer > 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt = Math.Round((mAmt * mDiscPer / 100), 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt = 0;
                    }

                    // The second discount applies to the amount left after the first, using
                    // DiscAmt just set on the bound item, so this order must stay; unlike the
                    // first discount, a negative value here is kept rather than zeroed.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double mDisc1Amt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (mDisc1Amt != 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Per = Math.Round((mDisc1Amt * 100) / (mAmt - ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt).ToDouble(), 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Per = 0;
                    }
                    else
                    {
                        // This percentage is rounded to 5 places, the first discount's to 2.
                        // Example: amount 1000 with DiscAmt 100 and 5% gives 45.00.
                        double mDisc1Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (mAmt > 0 && mDisc1Per != 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt = Math.Round(((mAmt - ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt).ToDouble()) * mDisc1Per / 100, 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt = 0;
                    }

                    // The third discount applies to what remains after the first two; continuing
                    // the example, 2% of 855 gives 17.10.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        double mDisc2Amt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (mDisc2Amt != 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Per = Math.Round((mDisc2Amt * 100) / (mAmt - (((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt + ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt)).ToDouble(), 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Per = 0;
                    }
                    else
                    {
                        double mDisc2Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (mAmt > 0 && mDisc2Per != 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Amt = Math.Round((mAmt - (((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt + ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt)).ToDouble() * mDisc2Per / 100, 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Amt = 0;
                    }

                    // Net amount after all three discounts, for example 1000 − 100 − 45 − 17.10 =
                    // 837.90; this is the base for every tax below.
                    mAmt = Math.Round(mAmt - (((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt + ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt + ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Amt).ToDouble(), 2);

                    // With inclusive VAT the entered rate already contains tax, so VAT plus cess
                    // is taken out first, then GST. Example: net 1180 with 18% GST and no VAT
                    // gives 1180 / 1.18 = 1000. The divisor is not rounded, so fractional
                    // rates like 12.5% keep full precision.
                    if (lInclusiveVat)
                    {
                        if (mAmt > 0)
                        {
                            double dTaxPer = (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                            mAmt = Math.Round(mAmt / dTaxPer, 2);
                            // The GST rates are stripped in a second division after VAT and cess,
                            // and only when their sum is positive; for example 1239 with 5% VAT
                            // and 18% GST gives 1239 / 1.05 = 1180, then 1180 / 1.18 = 1000.
                            if ((grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) > 0)
                            {
                                dTaxPer = (100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100;
                                mAmt = Math.Round(mAmt / dTaxPer, 2);
                            }
                        }
                    }

                    // VAT, cess and each GST part are all computed on the same taxable mAmt, not
                    // on one another; for example taxable 1000 with 9% VAT gives 90.00.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColVatAmt.Name)
                    {
                        double mVatAmt = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (mVatAmt > 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatPer = Math.Round((mVatAmt * 100) / mAmt, 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatPer = 0;
                    }
                    else
                    {
                        double mVatPer = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (mAmt > 0 && mVatPer > 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatAmt = Math.Round((mAmt * mVatPer / 100), 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatAmt = 0;
                    }

                    // Cess follows the VAT rule: an edited cess amount sets the percentage,
                    // otherwise the percentage sets the amount.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColCessAmt.Name)
                    {
                        double mCessAmt = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (mCessAmt > 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessPer = Math.Round((mCessAmt * 100) / mAmt, 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessPer = 0;
                    }
                    else
                    {
                        double mCessPer = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (mAmt > 0 && mCessPer > 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessAmt = Math.Round((mAmt * mCessPer / 100), 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessAmt = 0;
                    }

                    // SGST, CGST and IGST below follow the same rule, each with its own rate, and
                    // none adds onto another.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double mSGstAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (mSGstAmt > 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstPer = Math.Round((mSGstAmt * 100) / mAmt, 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstPer = 0;
                    }
                    else
                    {
                        double mSGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 2);
                        if (mAmt > 0 && mSGstPer > 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstAmt = Math.Round((mAmt * mSGstPer / 100), 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstAmt = 0;
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double mCGstAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (mCGstAmt > 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstPer = Math.Round((mCGstAmt * 100) / mAmt, 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstPer = 0;
                    }
                    else
                    {
                        double mCGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 2);
                        if (mAmt > 0 && mCGstPer > 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstAmt = Math.Round((mAmt * mCGstPer / 100), 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstAmt = 0;
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double mIGstAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (mIGstAmt > 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstPer = Math.Round((mIGstAmt * 100) / mAmt, 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstPer = 0;
                    }
                    else
                    {
                        double mIGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 2);
                        if (mAmt > 0 && mIGstPer > 0)
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstAmt = Math.Round((mAmt * mIGstPer / 100), 2);
                        else
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstAmt = 0;
                    }

                    // The taxable amount, after discounts and after stripping tax when inclusive,
                    // is stored as both VatGAmt and GstGAmt.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = mAmt;
                    ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatGAmt = mAmt;

                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = mAmt;
                    ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).GstGAmt = mAmt;

                    double mGAmt = 0;
                    // With inclusive VAT the gross total is amount minus discounts, since the
                    // taxes are inside the rate; otherwise the taxes are added. Both branches read
                    // cells, not the bound item.
                    if (lInclusiveVat)
                    {
                        mGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble()
                                     - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble()
                                     - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble()
                                     - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        // Example: amount 1000, discount 100, SGST 40.50 and CGST 40.50 gives 1000
                        // + 81 − 100 = 981.00.
                        mGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble()
                                    + grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble()
                                    + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble()
                                    + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble()
                                    + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble()
                                    + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble()
                                    - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble()
                                    - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble()
                                    - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = mGAmt;
                    ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).GAmt = mGAmt;
                }
                // Runs once, after both passes of the loop.
                UpdateValues();
                CallFooterTotal();
            }

        }
    }
}
