/*
 * Recalculates one purchase challan detail row each time a cell in the grdPurc grid is validated.
 * It does nothing while Save or Cancel is checked, or while nAddEditMode is 0. After an item id is
 * committed, it reads the item's unit and packing and the party's commission rate through SQL. It
 * then derives, in order: market value, added amount, pieces and weight, the line amount, results
 * of custom formulas, three chained discounts, the taxable value, VAT, cess and the gross amount.
 * Results go both to grid cells and to the PurcChlnDet object at bindingSourceDet.Current, and the
 * handler finishes by calling UpdateValues and CallFooterTotal.
 */
#region System NameSpaces
using System;
#endregion System NameSpaces

#region User NameSpaces
using Liabrary;
using System.Windows.Forms;
using System.Data;
using Transaction.Models;
#endregion User NameSpaces

namespace Transaction
{
    public partial class frmPurcChlnMst : frmNavigation
    {
        #region --Methods
        /// <summary>
        /// The steps below run in a fixed order because each one reads values written by the step
        /// before it, from the quantities through to the gross amount.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Stops here while the navigator's Save or Cancel button is checked, so the current
            // row is not looked up or recalculated at that point.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // When nAddEditMode is 0 the handler returns at once, and no lookup or arithmetic
            // runs.
            if (nAddEditMode == 0)
            {
                return;
            }

            // The two lookups run only for the item column, and only when the cell is read-only or
            // still in edit mode.
            if (grdPurc.CurrentCell.ReadOnly || grdPurc.IsCurrentCellInEditMode)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name == ColItemId.Name)
                {
                    using (DataTable dt = new DataTable())
                    {
                        // Takes the first ItemDet row for the item. The left join keeps the row
                        // even when there is no matching unit, and isnull turns missing values
                        // into 0 or an empty string. The item id is inserted as an integer from
                        // ToInt32.
                        string sqlCommandText = "select top 1 isnull(ItemDet.ItemDetId,0) ItemDetId," +
                                                        "isnull(UnitMst.UnitName,'') UnitName,isnull(ItemDet.Packing,0) Packing " +
                                                        "From " + GlobalVars.gCurDatabase + ".dbo.ItemDet left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst " +
                                                        "on UnitMst.UnitId = ItemDet.UnitId where isnull(ItemDet.ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
                        BaseClass.FillTable(dt, sqlCommandText);
                        // If no ItemDet row exists, the model's ItemDetId, UnitName and Pcs are
                        // left unchanged.
                        if (dt.Rows.Count > 0)
                        {
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).ItemDetId = dt.Rows[0]["ItemDetId"].ToInt32();
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).UnitName = dt.Rows[0]["UnitName"].Tostring().Trim();
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Pcs = (dt.Rows[0]["Packing"].ToDouble() == 0 ? 1 : dt.Rows[0]["Packing"].ToDouble()).ToDouble();
                            UpdateValues();
                        }
                    }
                    using (DataTable dt = new DataTable())
                    {
                        // Looks up the CommPerc for the account selected in cboAccId together with
                        // this item. When a matching row exists, its value overwrites the Rate
                        // cell. Otherwise the rate already in the cell is kept.
                        string sqlCommandText = " Select top 1 isnull(PartyItemDet.AccId,0) AccId,isnull(PartyItemDet.ItemId,0) ItemId, isnull(PartyItemDet.CommPerc,0) Rate " +
                                                " From " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet where isnull(PartyItemDet.AccId,0) = " + cboAccId.SelectedValue.ToInt32() +
                                                " And isnull(PartyItemDet.ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
                        BaseClass.FillTable(dt, sqlCommandText);
                        if (dt.Rows.Count > 0)
                        {
                            grdPurc.CurrentRow.Cells[ColRate.Name].Value = dt.Rows[0]["Rate"].ToDouble();
                        }
                    }
                }
            }

            // The calculations run while the cell is in edit mode, or when a ZalverioComboColumn
            // cell is read-only.
            if (grdPurc.IsCurrentCellInEditMode || (grdPurc.Columns[e.ColumnIndex].GetType() == typeof(ZalverioComboColumn) && grdPurc.CurrentCell.ReadOnly))
            {
                // Refreshes the item combo, but only for the item column when it is a read-only
                // combo cell.
                if (grdPurc.Columns[e.ColumnIndex].Name == ColItemId.Name && (grdPurc.Columns[e.ColumnIndex].GetType() == typeof(ZalverioComboColumn) && grdPurc.CurrentCell.ReadOnly))
                {
                    cboGridItemUpdate();
                }

                if (grdPurc.Columns[e.ColumnIndex].Name == ColUnitId.Name && (grdPurc.Columns[e.ColumnIndex].GetType() == typeof(ZalverioComboColumn) && grdPurc.CurrentCell.ReadOnly))
                {
                    cboGridUnitUpdate();
                }

                #region --Calculation

                #region --Weight Calc
                // Math.Round with no digits rounds to a whole number and sends halves to the even
                // neighbour. For example, mrp 250 and weight 2.4 give 600, and 10.5 × 1 gives 10.
                // If either input is 0 or negative, the value is 0.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColMrp.Name || grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                {
                    double mrp = grdPurc.CurrentRow.Cells[ColMrp.Name].Value.ToDouble();
                    double weight = grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble();
                    if (mrp > 0 && weight > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColMarketValue.Name].Value = Math.Round((mrp * weight));
                    }
                    else
                    {
                        grdPurc.CurrentRow.Cells[ColMarketValue.Name].Value = 0.00;
                    }
                }
                #endregion --Weight Calc

                #region --AddAmt Calc
                // For example, a market value of 600 with an AddPer of 5 gives an AddAmt of 30.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColAddPer.Name)
                {
                    double marketvalue = grdPurc.CurrentRow.Cells[ColMarketValue.Name].Value.ToDouble();
                    double addper = grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble();
                    if (marketvalue > 0 && addper > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value = Math.Round((marketvalue * addper) / 100);
                    }
                    else
                    {
                        grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value = 0.00;
                    }
                }
                #endregion --AddAmt Calc

                #region --Qty Calc
                // An edit to Pcs or Qty sets the weight to Pcs × Qty, so 12 × 5 gives 60.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name || grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name || grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                {
                    if ((grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name) && grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() > 0
                         && grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = (Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble(), 6).ToDouble());
                    }
                    if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColWeight.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble(), 3, MidpointRounding.AwayFromZero);
                    }
                }

                #endregion --Qty Calc

                #region -- General Calc

                // A row without a serial number gets its position in the grid, counted from 1.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }

                if (grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value = 1.00;
                }

                string sUnit = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColUnitType.Name].Value.Tostring().Trim();
                if (sUnit != null)
                {
                    string x = "";

                    // The units "Box" and "Pieces" are billed by quantity. Any other text,
                    // including an empty one, is billed by weight.
                    if (sUnit == "Box" || sUnit == "Pieces")
                    {
                        x = ColQty.Name.ToUpper();
                    }
                    else
                    {
                        x = ColWeight.Name.ToUpper();
                    }
                    if (x == ColQty.Name.ToUpper())
                    {
                        // For example, Qty 24 with PcsPerBox 12 and Rate 150 gives 24 / 12 × 150 =
                        // 300.
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                    }
                    else if (x == ColWeight.Name.ToUpper())
                    {
                        // For example, weight 7.5 with PcsPerBox 1 and Rate 40 gives 300.
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                    }
                }

                // The amount is read before the formula loop, so a formula that writes to the
                // amount cell does not change the base used for the discounts below.
                double amount = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Amt = amount;
                ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Weight = grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble();
                // Each formula gives a target column in Item1 and an expression in Item3, with
                // names wrapped in #. The while loop replaces one placeholder per pass and stops
                // when none is left. For example, "#ColQty#*#txtRate#" with Qty 5 and txtRate 2.5
                // becomes "5.00*2.50" before it is evaluated.
                foreach (var item in aFormulas)
                {
                    string sAmt = item.Item3.Trim();
                    while (true)
                    {
                        string sValt = sAmt.Between("#", "#").Trim();
                        if (sValt == "")
                        {
                            break;
                        }
                        string xValt = "";
                        // A name starting with "txt" is read from the text box of that name in the
                        // form's Controls. Any other name is read from that cell of the current
                        // row.
                        if (sValt.Left(3) == "txt")
                        {
                            xValt = ((ZalverioTextBox)Controls[sValt]).Text.ToDouble().ToString("0.00");
                        }
                        else
                        {
                            xValt = grdPurc.CurrentRow.Cells[sValt].Value.ToDouble().ToString("0.00");
                        }
                        sAmt = sAmt.Replace("#" + sValt + "#", xValt);
                    }
                    // A target column formatted "N0" gets the result as an integer. Any other
                    // target gets it as a double.
                    if (grdPurc.Columns[item.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                    {
                        int value = BaseClass.Evaluate(sAmt, false).ToInt32();
                        grdPurc.CurrentRow.Cells[item.Item1].Value = value;
                    }
                    else
                    {
                        double value = BaseClass.Evaluate(sAmt, false).ToDouble();
                        grdPurc.CurrentRow.Cells[item.Item1].Value = value;
                    }
                }

                ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).GAmt = amount;

                #region --Disc
                // Each discount works in two directions. When its amount cell was edited, the
                // percentage is derived from it. Otherwise the percentage sets the amount. For
                // example, 100 off an amount of 1000 gives DiscPer 10.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                {
                    double discamt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                    if (discamt > 0 && amount != 0)
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscPer = Math.Round((discamt * 100 / amount), 2);
                    }
                    else
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscPer = 0.00;
                    }
                }
                else
                {
                    // For example, an amount of 1000 with DiscPer 10 gives a DiscAmt of 100.
                    double discper = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                    if (amount > 0 && discper > 0)
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt = Math.Round((amount * discper) / 100, 2);
                    }
                    else
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt = 0.00;
                    }
                }

                // Disc1 applies to the amount left after the first discount. For example, 45 off
                // (1000 − 100) gives a Disc1Per of 5.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                {
                    double disc1amt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                    if (disc1amt != 0)
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Per = Math.Round((disc1amt * 100 / (amount - ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble())), 2);
                    }
                    else
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Per = 0.00;
                    }
                }
                else
                {
                    // Disc1 and Disc2 percentages are rounded to five places, while the first
                    // discount's percentage is rounded to two.
                    double disc1per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                    if (amount > 0 && disc1per != 0)
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Amt = Math.Round(((amount - ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * disc1per) / 100, 2);
                    }
                    else
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Amt = 0.00;
                    }
                }

                // Disc2 applies to the amount left after both earlier discounts. For example, 2%
                // of (1000 − 100 − 45) = 855 gives 17.10.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                {
                    double disc2amt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                    if (disc2amt != 0)
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc2Per = Math.Round((disc2amt * 100 / (amount - (((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Amt.ToDouble()))), 2);
                    }
                    else
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc2Per = 0.00;
                    }
                }
                else
                {
                    double disc2per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                    if (amount > 0 && disc2per != 0)
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc2Amt = Math.Round(((amount - (((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * disc2per) / 100, 2);
                    }
                    else
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc2Amt = 0.00;
                    }

                }

                // Continuing the example, the net is 1000 − (100 + 45 + 17.10) = 837.90. From here
                // on, the amount is the base for VAT and cess.
                amount = Math.Round(amount - (((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                #endregion --Disc

                #region --Vat
                // The VAT is removed from the net only when lInclusiveVat is set. Otherwise the
                // net is already the taxable value.
                if (lInclusiveVat && amount > 0)
                {
                    // Divisor for VAT-inclusive prices. It keeps the full combined rate, so a
                    // combined rate such as 12.5% plus 0.5% gives 1.13. For example, 1130 / 1.13 = 1000
                    // taxable value.
                    double addcost = (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                    amount = Math.Round(amount / (addcost), 2);
                }

                // An edited VatAmt sets VatPer as VatAmt × 100 / amount. Otherwise VatPer sets the
                // amount. For example, 12.5% of a taxable value of 1000 gives 125.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                {
                    double vatamt = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                    if (vatamt > 0)
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).VatPer = Math.Round(((vatamt * 100) / amount), 2);
                    }
                    else
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).VatPer = 0.00;
                    }
                }
                else
                {
                    double vatper = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                    if (amount > 0 && vatper > 0)
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).VatAmt = Math.Round((amount * vatper) / 100, 2);
                    }
                    else
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).VatAmt = 0.00;
                    }
                }
                #endregion --Vat

                #region --Cess Amt
                // Cess follows the same two-way rule on the same taxable amount. For example, 0.5%
                // of 1000 gives 5.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                {
                    double cessamt = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                    if (cessamt > 0)
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CessPer = Math.Round(((cessamt * 100) / amount), 2);
                    }
                    else
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CessPer = 0.00;
                    }
                }
                else
                {
                    double cessper = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                    if (amount > 0 && cessper > 0)
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CessAmt = Math.Round((amount * cessper) / 100, 2);
                    }
                    else
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CessAmt = 0.00;
                    }
                }

                // VatGAmt holds the taxable value after the discounts, and also after the VAT is
                // removed when prices include VAT.
                grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = amount;
                ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).VatGAmt = amount;

                // With inclusive VAT, the gross is the line amount minus the three discounts,
                // because the tax is already inside that amount. With exclusive VAT, the gross
                // adds VAT and cess. For example, 1000 − 100 + 112.50 + 4.50 gives 1017. These
                // figures are read from the row's cells.
                double xAmt = 0;
                if (lInclusiveVat)
                {
                    xAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                }
                else
                {
                    xAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                }

                grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = xAmt;
                ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).GAmt = xAmt;

                // UpdateValues runs again after the model's gross amount is set. CallFooterTotal
                // comes last, once the row's figures are final.
                UpdateValues();
                #endregion --Cess Amt

                CallFooterTotal();

                #endregion -- General Calc

                #endregion --Calculation
            }

        }
        #endregion --Methods
    }
}
