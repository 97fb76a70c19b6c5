/*
 * Recalculates the current row of the detail grid after one of its cells is validated, and writes
 * each result both to the grid cells and to the bound detail record. It goes through unit
 * quantities, formula columns, the line amount, three cascading discounts, tax back-calculation
 * for tax-inclusive rates, VAT, cess and the three GST taxes, and finally the gross amount. For
 * each discount and tax, the column being edited sets the direction: typing the amount derives the
 * percent, and any other edit derives the amount from the percent. The whole pass runs twice
 * before the footer totals are refreshed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using static Liabrary.BaseClass;
using Liabrary;
using Transaction.Models;
using SaleMst = Transaction.Models.SaleMst;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmSaleMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Handles CellValidated for grdPurc and rebuilds every computed value of the current row
        /// from its inputs, in a fixed order where each step reads values set by the steps before
        /// it.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // While the Save or Cancel toolbar button is in its checked state, nothing is
            // recalculated, so values are not changed while a save or cancel is running.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Outside add or edit mode the grid is only being viewed, so no value is written.
            if (nAddEditMode == EventMode.EMode.None) return;
            // Every later step casts bindingSourceDet.Current to SaleDet, so a current detail
            // record is required.
            if (bindingSourceDet.Current == null) return;

            int ColNo = grdPurc.CurrentCell.ColumnIndex;
            // These three updates run only for a read-only cell in the item, unit or item-detail
            // column, and at most one of them runs.
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[ColNo].Name == ColItemId.Name)
            {
                cboGridItemUpdate();
            }
            else if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[ColNo].Name == ColUnitId.Name)
            {
                cboGridUnitUpdate();
            }
            else if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[ColNo].Name == ColItemDetId.Name)
            {
                cboGridItemDetUpdate();
            }
            // The recalculation runs for a read-only cell in a ZalverioComboColumn, for a cell in
            // edit mode, or when e is null, so a direct call with null arguments also forces it.
            if ((grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) || (grdPurc.IsCurrentCellInEditMode == true || e == null))
            {
                // Pieces, quantity and weight are linked as weight = pieces × quantity, so an edit
                // to any one of the three keeps the other two in step.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name || grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name || grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                {
                    // When the weight was edited, pieces is derived first as weight / quantity,
                    // rounded to 2 places. For example, weight 12 and quantity 3 give 4.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name && grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0)
                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble(), 2).ToDouble();
                    // Weight is then always recomputed as pieces × quantity, rounded to 3 places.
                    // After a weight edit this means the weight comes from the rounded pieces
                    // value.
                    if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0)
                        grdPurc.CurrentRow.Cells[ColWeight.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble(), 3);
                }

                // A missing serial number defaults to the row's 1-based position.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;

                // PcsPerBox is a divisor and CountBy a multiplier in the amount formula, so a zero
                // value is replaced by 1 before that formula runs.
                if (grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToInt32() == 0)
                    grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value = 1d;

                if (grdPurc.CurrentRow.Cells[ColCountBy.Name].Value.ToDouble() == 0)
                    grdPurc.CurrentRow.Cells[ColCountBy.Name].Value = 1d;

                // The loop body runs exactly twice. Formula columns and the gross amount read
                // cells that are written later in the first pass, and the second pass reads them
                // again with those values.
                int i = 0;
                do
                {

                    // aFormulas gives, for each entry, a target column (Item1) and an expression
                    // (Item3) with placeholders written as #Name#.
                    foreach (Tuple<string, string, string> TempLoopVar_Item in aFormulas)
                    {
                        // A work copy of the expression is taken, and its placeholders are filled
                        // in one name at a time until no text is left between two # marks.
                        string ColText = TempLoopVar_Item.Item3.Trim();
                        while (true)
                        {
                            string ColName = ColText.Between("#", "#").Trim();
                            if (ColName == "") break;
                            string ColVal = "";
                            // A name starting with "txt" is read from a form text box of that
                            // name. Any other name is read from the cell of that name in the
                            // current row.
                            if (ColName.Left(3) == "txt")
                            {
                                ColVal = ((ZalverioTextBox)this.Controls[ColName]).Text.ToDouble().ToString("0.00");
                            }
                            else
                            {
                                ColVal = grdPurc.CurrentRow.Cells[ColName].Value.ToDouble().ToString("0.00");
                            }
                            // Each value is inserted with two decimals, so "#ColQty#*#ColRate#"
                            // with quantity 2 and rate 5 becomes "2.00*5.00". Replace substitutes
                            // every occurrence of the name.
                            ColText = ColText.Replace("#" + ColName + "#", ColVal);
                        }
                        // The target column's display format picks the stored type: a column
                        // formatted as N0 gets an integer result, and any other format gets a
                        // double.
                        if (grdPurc.Columns[TempLoopVar_Item.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            int val = Evaluate(ColText, false).ToInt32();
                            grdPurc.CurrentRow.Cells[TempLoopVar_Item.Item1].Value = val;
                        }
                        else
                        {
                            double val = Evaluate(ColText, false).ToDouble();
                            grdPurc.CurrentRow.Cells[TempLoopVar_Item.Item1].Value = val;
                        }
                    }
                    // The unit type decides whether the amount is based on quantity or on weight.
                    string SType = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColUnitType.Name].Value.Tostring().Trim();
                    if (SType != null)
                    {
                        // The amount is left unchanged when pieces, quantity, weight and rate are
                        // all zero or less.
                        if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 || grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0 || grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() > 0 || grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                        {
                            string AmtCalcOn = "";
                            // Only the unit types "Box" and "Pieces" are priced by quantity. Every
                            // other type, including an empty one, is priced by weight.
                            if (SType == "Box" || SType == "Pieces")
                                AmtCalcOn = ColQty.Name.ToUpper();
                            else
                                AmtCalcOn = ColWeight.Name.ToUpper();

                            // Amount = base ÷ PcsPerBox × (Rate × CountBy), rounded to 2 places.
                            // For example, quantity 24, 12 per box, rate 50 and CountBy 1 give 24
                            // / 12 × 50 = 100.00.
                            if (AmtCalcOn == ColQty.Name.ToUpper())
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToDouble() * (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColCountBy.Name].Value.ToDouble()), 2);
                            else if (AmtCalcOn == ColWeight.Name.ToUpper())
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPcsPerBox.Name].Value.ToDouble() * (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColCountBy.Name].Value.ToDouble()), 2);
                        }
                    }

                    // This amount is the starting value for all discount and tax steps. It is also
                    // copied to the record's Amt, and to GAmt until GAmt is overwritten at the end
                    // of the pass.
                    double AfterItemWiseAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((SaleMst.SaleDet)bindingSourceDet.Current).Amt = AfterItemWiseAmt;
                    ((SaleMst.SaleDet)bindingSourceDet.Current).GAmt = AfterItemWiseAmt;

                    // In edit mode, a change of unit also refreshes the record's short unit name
                    // from UnitMst in the current database. If no unit row is found, the name is
                    // set to empty, and a unit id of zero leaves it unchanged.
                    if (nAddEditMode == EventMode.EMode.Edit && grdPurc.CurrentCell.OwningColumn.Name == ColUnitId.Name)
                    {
                        int nUnitId = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColUnitId.Name].Value.ToInt32();
                        string sUnit = "";
                        if (nUnitId > 0)
                        {
                            using (DataTable dt = new DataTable())
                            {
                                string sSql1 = " Select isnull(UnitMst.UnitName,'')  UnitName "
                                    + " From {0}.dbo.UnitMst Where UnitId = " + nUnitId + "";
                                sSql1 = string.Format(sSql1, GlobalVars.gCurDatabase);
                                BaseClass.FillTable(dt, sSql1);
                                if (dt.Rows.Count > 0)
                                {
                                    sUnit = dt.Rows[0]["UnitName"].Tostring().Trim();
                                }
                                ((SaleMst.SaleDet)bindingSourceDet.Current).UnitShName = sUnit;
                            }
                        }
                    }

                    // Level-one discount works on the full amount. For an amount of 1000, 10%
                    // gives 100.00, and typing 100 as the discount amount gives back 10%. If the
                    // amount or the discount is zero, the other value is set to zero.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double DiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (DiscAmt != 0 && AfterItemWiseAmt != 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = Math.Round((DiscAmt * 100 / AfterItemWiseAmt), 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = 0;
                    }
                    else
                    {
                        double DiscPerc = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (AfterItemWiseAmt != 0 && DiscPerc != 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = Math.Round(AfterItemWiseAmt * DiscPerc / 100, 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = 0;
                    }

                    // Level-two discount works on the amount after the level-one discount.
                    // Continuing the example, 5% of 900 is 45.00.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double DiscAmt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (DiscAmt != 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = Math.Round((DiscAmt * 100 / (AfterItemWiseAmt - ((SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble())), 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = 0;
                    }
                    else
                    {
                        // This percent is read rounded to 5 places, not the 2 places used for the
                        // level-one percent. A zero or negative line amount sets this discount to
                        // zero.
                        double DiscPerc = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (AfterItemWiseAmt > 0 && DiscPerc != 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = Math.Round(((AfterItemWiseAmt - ((SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble())) * DiscPerc / 100, 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = 0;
                    }

                    // Level-three discount works on the amount after the first two discounts.
                    // Continuing the example, 2% of 855 is 17.10.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        double DiscAmt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (DiscAmt != 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = Math.Round((DiscAmt * 100 / (AfterItemWiseAmt - ((((SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()) + (((SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble())))), 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = 0;
                    }
                    else
                    {
                        double DiscPerc = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (AfterItemWiseAmt > 0 && DiscPerc != 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = Math.Round((AfterItemWiseAmt - ((((SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()) + (((SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble()))) * DiscPerc / 100, 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = 0;
                    }

                    // The running amount becomes the net amount after all three discounts. In the
                    // example, 1000 − (100 + 45 + 17.10) = 837.90.
                    AfterItemWiseAmt =
                        Math.Round(AfterItemWiseAmt -
                        (((SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() +
                        ((SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble() +
                        ((SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

                    // With tax-inclusive rates the discounted amount already contains tax, so it
                    // is divided back down to a taxable base. VAT and cess are removed first, then
                    // GST is removed if any GST rate is set. For example, 118.00 at 18% VAT gives
                    // a divisor of 1.18 and a base of 100.00. The divisor is not rounded, so
                    // fractional rates such as 12.5% keep full precision.
                    if (lInclusiveVat)
                    {
                        // Zero or negative net amounts are not divided back, and are taxed as they
                        // stand.
                        if (AfterItemWiseAmt > 0)
                        {
                            double minusRate = (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                            AfterItemWiseAmt = Math.Round(AfterItemWiseAmt / minusRate, 2);
                            if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                            {
                                minusRate = (100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100;
                                AfterItemWiseAmt = Math.Round(AfterItemWiseAmt / minusRate, 2);
                            }
                        }
                    }

                    // VAT and cess treat any non-zero value as valid, so negative percents or
                    // amounts still produce a tax.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        double TaxAmt = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (TaxAmt != 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).VatPer = Math.Round(TaxAmt * 100 / AfterItemWiseAmt, 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).VatPer = 0;
                    }
                    else
                    {
                        double TaxPerc = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (AfterItemWiseAmt != 0 && TaxPerc != 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = Math.Round(AfterItemWiseAmt * TaxPerc / 100, 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = 0;
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        double CessAmt = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (CessAmt != 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).CessPer = Math.Round(CessAmt * 100 / AfterItemWiseAmt, 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).CessPer = 0;
                    }
                    else
                    {
                        double CessPerc = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (AfterItemWiseAmt != 0 && CessPerc != 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = Math.Round(AfterItemWiseAmt * CessPerc / 100, 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = 0;
                    }

                    // The three GST taxes only accept values greater than zero. A negative or zero
                    // rate, amount or taxable base sets both the percent and the amount to zero.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double TaxAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (TaxAmt > 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = Math.Round(TaxAmt * 100 / AfterItemWiseAmt, 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = 0;
                    }
                    else
                    {
                        double TaxPerc = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 2);
                        // In the example, 837.90 at 9% SGST gives 75.411, rounded to 75.41. CGST
                        // at 9% gives the same.
                        if (AfterItemWiseAmt > 0 && TaxPerc > 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = Math.Round(AfterItemWiseAmt * TaxPerc / 100, 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = 0;
                    }


                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double TaxAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (TaxAmt > 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = Math.Round(TaxAmt * 100 / AfterItemWiseAmt, 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = 0;
                    }
                    else
                    {
                        double TaxPerc = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 2);
                        if (AfterItemWiseAmt > 0 && TaxPerc > 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = Math.Round(AfterItemWiseAmt * TaxPerc / 100, 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = 0;
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double TaxAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (TaxAmt > 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = Math.Round(TaxAmt * 100 / AfterItemWiseAmt, 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = 0;
                    }
                    else
                    {
                        double TaxPerc = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 2);
                        if (AfterItemWiseAmt > 0 && TaxPerc > 0)
                            ((SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = Math.Round(AfterItemWiseAmt * TaxPerc / 100, 2);
                        else ((SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = 0;
                    }

                    // The taxable value stored for VAT and for GST is the same net amount after
                    // discounts, divided back when rates include tax.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = AfterItemWiseAmt;
                    ((SaleMst.SaleDet)bindingSourceDet.Current).VatGAmt = AfterItemWiseAmt;

                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = AfterItemWiseAmt;
                    ((SaleMst.SaleDet)bindingSourceDet.Current).GstGAmt = AfterItemWiseAmt;

                    // The gross amount is read from the grid cells, not from the local totals, so
                    // it uses whatever the amount, discount and tax cells hold at this point.
                    double GAmt = 0;
                    if (lInclusiveVat)
                    {
                        // With tax-inclusive rates the tax is already inside the amount, so only
                        // the discounts are subtracted. For example, 1180.00 at 18% VAT with no
                        // discount stays 1180.00, with a taxable value of 1000.00 and VAT of
                        // 180.00.
                        GAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        // With tax-exclusive rates, every tax is added and every discount
                        // subtracted. In the example, 1000 + 75.41 + 75.41 − 162.10 = 988.72.
                        GAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }

                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = GAmt;
                    ((SaleMst.SaleDet)bindingSourceDet.Current).GAmt = GAmt;
                    i++;
                } while (i < 2);
                // Both follow-up calls run once, after the second pass has settled the row's
                // values.
                UpdateValues();
                CallFooterTotal();
            }
        }
    }
}
