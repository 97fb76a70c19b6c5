using System;
using System.Windows.Forms;
using Liabrary;
using System.Data.SqlClient;
using System.Dynamic;
using Transaction.Models;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
{
        #region "Event"

        /// <summary>
        /// Recalculates the current line after a cell is validated: quantities, amount, three
        /// discount tiers, taxes and gross amount. This happens only in add or edit mode with a
        /// current detail row.
        /// </summary>
        private void grdPurc_CellValidated(Object sender, DataGridViewCellEventArgs e)
        {
            if ((((ToolStripButton)(bindingNavigator.Items["btnSave"]))).Checked || (((ToolStripButton)(bindingNavigator.Items["btnCancel"]))).Checked)
            {
                return;
            }

            if (nAddEditMode == 0)
            {
                return;
            }

            if ((bindingSourceDet.Current == null))
            {
                return;
            }

            int n = 0;

            if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[e.ColumnIndex].Name == ColItemId.Name)
                cboGridItemUpdate();
            else if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[e.ColumnIndex].Name == ColUnitId.Name)
                cboGridUnitUpdate();
            else if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[e.ColumnIndex].Name == ColItemDetId.Name)
                cboGridItemDetUpdate();

            // This runs when leaving a read-only combo column or a cell still in edit mode. The
            // single | evaluates both sides.
            if ((grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) | grdPurc.IsCurrentCellInEditMode)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name | grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name | grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                {
                    // A weight entered with a quantity sets Pcs = Weight / Qty to 5 places. Weight
                    // is then rebuilt from Pcs × Qty to 3 places. Weight 10, Qty 3 gives Pcs
                    // 3.33333, and Weight becomes 9.99999, rounded to 10.000.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name && grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble(), 5).ToDouble();
                    }

                    // When Pcs or Qty is edited, Weight follows as Pcs × Qty. Pcs 2.5 and Qty 4
                    // give Weight 10.
                    if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColWeight.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble(), 3, MidpointRounding.AwayFromZero);
                    }
                }

                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    // SrNo defaults to the 1-based row position.
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }

                if (grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToInt32() == 0)
                {
                    // PcsPerBox is the divisor of the amount below. Defaulting it to 1 keeps a
                    // zero from producing an infinite or NaN amount.
                    grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value = 1d;
                }

                // The calculation runs twice. The second pass reads the cells and fields written
                // by the first, so formulas and discounts that depend on each other settle.
                do
                {

                    double nValue = 0, nDiscAmt = 0, nAmt, nGAmt;

                    // Formulas run in list order, so a later formula sees the results of earlier
                    // ones. Item1 is the target column and Item3 the formula text.
                    foreach (var t in aFormulas)
                    {
                        string cFormula = t.Item3.Trim();
                        while (true)
                        {
                            // Each #name# token is replaced until none remain. A "txt" name reads
                            // a form text box, any other name a cell of the current row.
                            // "#ColQty#*#ColRate#" with 3 and 12.5 becomes "3.00*12.50".
                            string cCol = cFormula.Between("#", "#").Trim();
                            if (cCol == "")
                            {
                                break;
                            }
                            string cValue = "";
                            if (cCol.Left(3) == "txt")
                            {
                                // Values enter the formula at 2 decimals, so a Pcs of 3.33333 is
                                // used as 3.33.
                                cValue = ((ZalverioTextBox)Controls[cCol]).Text.ToDouble().ToString("0.00");
                            }
                            else
                            {
                                cValue = grdPurc.CurrentRow.Cells[cCol].Value.ToDouble().ToString("0.00");
                            }
                            cFormula = cFormula.Replace("#" + cCol + "#", cValue);
                        }

                        // An N0-formatted target column receives an integer result.
                        if ((grdPurc.Columns[t.Item1].DefaultCellStyle.Format.Tostring()).Trim() == "N0")
                        {
                            int nValue1 = BaseClass.Evaluate(cFormula, false).ToInt32();
                            grdPurc.CurrentRow.Cells[t.Item1].Value = nValue1;
                        }
                        else
                        {
                            double nValue1 = BaseClass.Evaluate(cFormula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[t.Item1].Value = nValue1;
                        }

                    }


                    string cUnitType = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColUnitType.Name].Value.Tostring().Trim();
                    if (cUnitType != null)
                    {
                        string cCells = "";
                        // Box and Pieces lines are priced on Qty. Any other unit type, blank
                        // included, is priced on Weight.
                        switch (cUnitType)
                        {
                            case "Box":
                            case "Pieces":
                                {
                                    cCells = ColQty.Name.ToUpper();
                                    break;
                                }
                            default:
                                {
                                    cCells = ColWeight.Name.ToUpper();
                                    break;
                                }
                        }

                        if (cCells == ColQty.Name.ToUpper())
                        {
                            // Qty 24, PcsPerBox 12, Rate 50 gives 24 / 12 × 50 = 100.00.
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToDouble()) * (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                        }
                        else if (cCells == ColWeight.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToDouble()) * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                    }


                    // GAmt starts as the gross amount and is overwritten with the final figure at
                    // the end of the pass.
                    nAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Amt = nAmt;
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).GAmt = nAmt;


                    // Each discount tier converts one way. Editing its amount derives its percent,
                    // otherwise the percent derives the amount. The tiers cascade: Amt 1000 at
                    // 10%, 5% and 2% gives 100, 45 (of 900) and 17.10 (of 855).
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        nDiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (nDiscAmt > 0 && nAmt != 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = Math.Round(nDiscAmt * 100 / nAmt, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        // DiscPer is rounded to 2 places. Disc1Per and Disc2Per below are rounded
                        // to 5.
                        nDiscAmt = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nDiscAmt > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt = Math.Round(nAmt * nDiscAmt / 100, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }


                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        nDiscAmt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (nDiscAmt != 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc1Per = Math.Round(nDiscAmt * 100 / (nAmt - ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }
                    else
                    {
                        nDiscAmt = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (nAmt > 0 && nDiscAmt != 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc1Amt = Math.Round((nAmt - ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * nDiscAmt / 100, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }


                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        nDiscAmt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (nDiscAmt != 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc2Per = Math.Round(nDiscAmt * 100 / (nAmt - (((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc2Per = 0;
                        }
                    }
                    else
                    {
                        nDiscAmt = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (nAmt > 0 && nDiscAmt != 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc2Amt = Math.Round((nAmt - (((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * nDiscAmt / 100, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc2Amt = 0;
                        }
                    }

                    // nAmt becomes the net after all three discounts. In the example above that is
                    // 837.90.
                    nAmt = Math.Round(nAmt - (((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

                    // For inclusive prices, VAT+Cess is backed out first, then GST if any GST rate
                    // is set. Net 1180 with SGst 9 and CGst 9 gives 1180 / 1.18 = 1000.
                    if ((lInclusiveVat))
                    {
                        if ((nAmt > 0))
                        {
                            nValue = ((100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100);
                            nAmt = Math.Round(nAmt / nValue, 2);
                            if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                            {
                                nValue = ((100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100);
                                nAmt = Math.Round(nAmt / nValue, 2);
                            }
                        }
                    }

                    // Taxes follow the same amount/percent rule, on the taxable nAmt. SGstPer 9 on
                    // 1000 gives SGstAmt 90.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        nValue = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (nValue > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).VatPer = Math.Round(nValue * 100 / nAmt, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).VatPer = 0;
                        }
                    }
                    else
                    {
                        nValue = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nValue > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).VatAmt = Math.Round(nAmt * nValue / 100, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).VatAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        nValue = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (nValue > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CessPer = Math.Round(nValue * 100 / nAmt, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CessPer = 0;
                        }
                    }
                    else
                    {
                        nValue = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nValue > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CessAmt = Math.Round(nAmt * nValue / 100, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CessAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        nValue = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (nValue > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SGstPer = Math.Round(nValue * 100 / nAmt, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {
                        nValue = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nValue > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SGstAmt = Math.Round(nAmt * nValue / 100, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SGstAmt = 0;
                        }
                    }


                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        nValue = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (nValue > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CGstPer = Math.Round(nValue * 100 / nAmt, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {
                        nValue = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nValue > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CGstAmt = Math.Round(nAmt * nValue / 100, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CGstAmt = 0;
                        }
                    }


                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        nValue = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (nValue > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).IGstPer = Math.Round(nValue * 100 / nAmt, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        nValue = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nValue > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).IGstAmt = Math.Round(nAmt * nValue / 100, 2);
                        }
                        else
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).IGstAmt = 0;
                        }
                    }

                    // The same taxable value is kept for both the VAT and the GST base.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = nAmt;
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).VatGAmt = nAmt;

                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = nAmt;
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).GstGAmt = nAmt;

                    nGAmt = 0;
                    // Inclusive lines subtract only the discounts, since the tax is already inside
                    // Amt. Exclusive lines also add every tax: 1000 + 90 + 90 = 1180.
                    if (lInclusiveVat == true)
                    {
                        nGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        nGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }

                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = nGAmt;
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).GAmt = nGAmt;

                    n = n + 1;
                } while (n < 2);

                // Line values are pushed to the record and the footer totals are refreshed once,
                // after both passes.
                UpdateValues();
                CallFooterTotal();
            }
        }
        #endregion

    }
}
