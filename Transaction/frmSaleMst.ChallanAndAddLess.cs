/*
 * Fills and recalculates the sale bill held in bindingSource.Current, whose lines sit in
 * bindingSourceDet. Choosing outward challans replaces the bill's lines with the chosen challan
 * lines; each line is then recalculated through the rate-cell handler, followed by UpdateValues
 * and the footer totals. The add/less grid is worked out from formulas, summed by sign into the
 * net amount, and copied into the bill's AdLsFld1–9 properties by reflection; AdLsTableToGrid
 * copies them back. Combo and header handlers fill a line or the header from the chosen item,
 * packing, unit or customer, and several of them do nothing while Save or Cancel is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        #region From Challan

        private void cboFromOrdChl_Enter(object sender, EventArgs e)
        {
            // The outward challans are listed when the field is left (cboFromOrdChl_Leave).
        }

        /// <summary>
        /// Leaving the field while Save or Cancel is pressed, or while a bill is only viewed
        /// (nAddEditMode 0), changes nothing. Otherwise the text goes to the bill's FromOrdChl, and
        /// CHALLAN, in any letter case, opens the challan list.
        /// </summary>
        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (nAddEditMode == 0)
                return;
            // The challans listed are the customer's, so a customer is picked first.
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                // Focus goes back to the customer list, and FromOrdChl is not stored until a
                // customer is set.
                cboAccId.Focus();
                return;
            }
            ((SaleMst)bindingSource.Current).FromOrdChl = cboFromOrdChl.Text.Trim();
            if (cboFromOrdChl.Text.Trim().ToUpper() == "CHALLAN")
            {
                ListFromChallan();
            }
        }

        /// <summary>
        /// Lists the customer's outward challans dated on or before the invoice date that have
        /// lines no other bill has taken (those already on this bill come ticked), and puts the
        /// lines of the ticked ones in place of the bill's lines: inward challan and lot, outward
        /// challan, item, packing, quantity, weight, rate, days and count, with the item's GST
        /// (SGST and CGST for a Local bill, IGST otherwise); each line is then worked out as if
        /// typed.
        /// </summary>
        private void ListFromChallan()
        {
            // SaleId is 0 for a bill not yet saved. The query's @SaleId > 0 test then marks no
            // challan as already on it, and only challan lines that are on no bill qualify.
            int nSaleId = ((SaleMst)bindingSource.Current).SaleId;
            Dictionary<string, object> values = new Dictionary<string, object>
            {
                { "@AccId", cboAccId.SelectedValue.ToInt32() }, { "@InvDt", txtInvDt.Text.ToDateTime() }, { "@SaleId", nSaleId }
            };
            // Returns one row per challan. ColChk is 1 when any of its lines is already on this
            // saved bill, and Qty and Weight sum its qualifying lines. A line on another bill
            // drops out through the SaleId filter, so a challan whose lines all went to other
            // bills is not listed. ChlDt is compared as a date, so its time of day does not
            // matter.
            string MstQry = "Select case when sum(case when isnull(SaleDet.SaleId,0) = @SaleId And @SaleId > 0 then 1 else 0 end) > 0 then 1 else 0 end ColChk,"
                + " isnull(SaleChlnMst.ChlNo,0) ChlNo, convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate, isnull(AccMst.AccName,'') AccName,"
                + " isnull(sum(SaleChlnDet.Qty),0) Qty, isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId"
                + " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId"
                + " where isnull(SaleChlnMst.AccId,0) = @AccId And convert(date,SaleChlnMst.ChlDt,106) <= @InvDt"
                + " And (isnull(SaleDet.SaleId,0) = 0 Or isnull(SaleDet.SaleId,0) = @SaleId)"
                + " group by isnull(SaleChlnMst.SaleChlnId,0), isnull(SaleChlnMst.ChlNo,0), convert(varchar(10),SaleChlnMst.ChlDt,3), isnull(AccMst.AccName,''), SaleChlnMst.ChlDt"
                + " order by SaleChlnMst.ChlDt, isnull(SaleChlnMst.ChlNo,0)";
            DataTable MstTbl = new DataTable();
            BaseClass.FillTable(MstTbl, MstQry, values);

            // The challan table is shown for choosing; Result holds the chosen rows, and each is
            // read below through its SaleChlnId.
            frmSelectionList Selection = new frmSelectionList("", Name, Code, cboFromOrdChl.Name, null, (char)0, new System.Drawing.Point(), null, MstTbl);
            Selection.ShowDialog();
            // Nothing chosen leaves the lines as they are.
            if (Selection.Result == null || Selection.Result.Count == 0)
                return;

            // With no blank new row, grdPurc.Rows holds only bound lines, and the recalculation
            // loop at the end passes every one of those rows to the rate handler.
            grdPurc.AllowUserToAddRows = false;
            // ToList walks a copy, so the loop is not disturbed if DeleteSaleDet changes the
            // bill's SaleDet collection. Each old line is deleted from the store before the list
            // is cleared.
            foreach (SaleDet det in ((SaleMst)bindingSource.Current).SaleDet.ToList())
            {
                SalemstService.DeleteSaleDet(det);
            }
            // Empties the bound line list, which is the bill's SaleDet, so only the challan lines
            // added below remain.
            bindingSourceDet.Clear();

            // The grid's enabled state is kept and the grid is disabled while lines are added; the
            // state is restored afterwards as it was.
            bool UpDating = grdPurc.Enabled;
            grdPurc.Enabled = false;
            // Read once for all lines. For example, an item with 9, 9 and 18 per cent gets SGST 9
            // and CGST 9 on a Local bill, and IGST 18 on any other.
            bool lLocal = cboLocalOgs.Text.Trim().ToUpper() == "LOCAL";
            int i = 0;
            foreach (DataRowView chln in Selection.Result)
            {
                // The same parameter set is reused, with @SaleChlnId set to each chosen challan in
                // turn.
                values["@SaleChlnId"] = chln["SaleChlnId"].ToInt32();
                // Lists the lines of one challan in its own SrNo order, leaving out any line
                // already on a different bill. The purchase challan supplies the inward number,
                // date, lot and unit, and the item's GST group supplies the rates.
                string DetQry = "Select isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId, isnull(SaleChlnDet.PurcChlnDetId,0) PurcChlnDetId,"
                    + " isnull(PurcChlnMst.SerialNo,0) ChlNo, PurcChlnMst.SerialDt ChlDt, isnull(PurcChlnMst.LotNo,'') LotNo,"
                    + " isnull(SaleChlnMst.ChlNo,0) OutChlNo, SaleChlnMst.ChlDt OutChlDt,"
                    + " isnull(SaleChlnDet.ItemId,0) ItemId, isnull(SaleChlnDet.ItemDetId,0) ItemDetId, isnull(UnitMst.UnitId,0) UnitId,"
                    + " isnull(UnitMst.ShName,'') ShName, isnull(UnitMst.UnitType,'') UnitType, isnull(UnitMst.PcsPerBox,0) PcsPerBox,"
                    + " isnull(SaleChlnDet.Pcs,0) Pcs, isnull(SaleChlnDet.Qty,0) Qty, isnull(SaleChlnDet.Weight,0) Weight, isnull(SaleChlnDet.Rate,0) Rate,"
                    + " isnull(SaleChlnDet.CountBy,0) CountBy, isnull(SaleChlnDet.Days,0) Days, isnull(SaleChlnDet.RateApp,'') RateApp,"
                    + " isnull(GstMst.SGstPer,0) SGstPer, isnull(GstMst.CGstPer,0) CGstPer, isnull(GstMst.IGstPer,0) IGstPer"
                    + " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = PurcChlnDet.UnitId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId"
                    + " where isnull(SaleChlnDet.SaleChlnId,0) = @SaleChlnId"
                    + " And isnull(SaleChlnDet.SaleChlnDetId,0) not in (Select isnull(SaleDet.SaleChlnDetId,0) From " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) <> @SaleId)"
                    + " order by isnull(SaleChlnDet.SrNo,0)";
                DataTable DetTbl = new DataTable();
                BaseClass.FillTable(DetTbl, DetQry, values);
                foreach (DataRow row in DetTbl.Rows)
                {
                    // AddNew appends a SaleDet to the bill's list and makes it Current, so the
                    // assignments that follow fill that new line.
                    bindingSourceDet.AddNew();
                    SaleDet det = (SaleDet)bindingSourceDet.Current;
                    det.SrNo = i = i + 1;
                    det.SaleChlnDetId = row["SaleChlnDetId"].ToInt32();
                    // Zero ids are not copied, so the line keeps its default value here; ItemDetId
                    // and UnitId below work the same way.
                    if (row["PurcChlnDetId"].ToInt32() > 0)
                        det.PurcChlnDetId = row["PurcChlnDetId"].ToInt32();
                    det.ChlNo = row["ChlNo"].ToInt32();
                    // A missing date from the left join comes back as DBNull, which the as cast
                    // turns into null.
                    det.ChlDt = row["ChlDt"] as DateTime?;
                    det.LotNo = row["LotNo"].Tostring().Trim();
                    det.OutChlNo = row["OutChlNo"].ToInt32();
                    det.OutChlDt = row["OutChlDt"] as DateTime?;
                    det.ItemId = row["ItemId"].ToInt32();
                    if (row["ItemDetId"].ToInt32() > 0)
                        det.ItemDetId = row["ItemDetId"].ToInt32();
                    if (row["UnitId"].ToInt32() > 0)
                        det.UnitId = row["UnitId"].ToInt32();
                    det.UnitShName = row["ShName"].Tostring().Trim();
                    det.UnitType = row["UnitType"].Tostring().Trim();
                    det.PcsPerBox = row["PcsPerBox"].ToDouble();
                    det.Pcs = row["Pcs"].ToDouble();
                    det.Qty = row["Qty"].ToDouble();
                    det.Weight = row["Weight"].ToDouble();
                    det.Rate = row["Rate"].ToDouble();
                    det.CountBy = row["CountBy"].ToDouble();
                    det.Days = row["Days"].ToDouble();
                    det.RateApp = row["RateApp"].Tostring().Trim();
                    det.SGstPer = lLocal ? row["SGstPer"].ToDouble() : 0;
                    det.CGstPer = lLocal ? row["CGstPer"].ToDouble() : 0;
                    det.IGstPer = lLocal ? 0 : row["IGstPer"].ToDouble();
                }
            }
            // Ends the edit of the last added line and redraws the grid from the list before the
            // rows are walked.
            bindingSourceDet.EndEdit();
            bindingSourceDet.ResetBindings(false);
            grdPurc.Enabled = UpDating;

            // Each line is worked out as after an edit of its rate: amount, taxes, gross, then
            // the bill's totals.
            foreach (DataGridViewRow row in grdPurc.Rows)
            {
                // The grid is bound, so making a row's rate cell current also moves
                // bindingSourceDet to that line before the handler runs with null event arguments.
                grdPurc.CurrentCell = row.Cells[ColRate.Name];
                grdPurc_CellValidated(grdPurc, null);
            }
            // After every line is done, UpdateValues works out the bill and CallFooterTotal
            // refreshes the footer sums of quantity, weight, amounts and GST.
            UpdateValues();
            CallFooterTotal();
        }
        #endregion

        #region Add / Less
        /// <summary>
        /// Recalculates every add/less charge from its formula and sets the net amount: the gross
        /// total plus the signed charges, rounded to a whole amount. AdLsGrdColumn and
        /// nFocusOnRowIndex name the cell just edited, so a typed amount gives its percentage
        /// instead of being recalculated.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // The gross total as the bill holds it now; each charge is added to or taken from this
            // figure, not from a running total of the other charges.
            double nTGAmt = ((SaleMst)bindingSource.Current).TGAmt.ToDouble();
            double nTotAdLsAmt = 0;

            // Formulas run in the order AdLsGridSetup collected them from the rows. A formula
            // naming an earlier row therefore sees that row's new amount, while one naming a later
            // row sees its old amount.
            foreach (var aValues in aAddLessFormulas)
            {
                string sFldName = aValues.Item1.Trim();
                // Finds the row whose ColAmount tag matches the formula's name, ignoring case.
                // When no row matches, the result is worked out and then dropped.
                var grdrow = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == sFldName.ToUpper()).FirstOrDefault();
                string sFormula = aValues.Item2.Trim();
                while (true)
                {
                    // Each "#name#" is replaced by its value: ColADLSFLDnAMT by row n of this
                    // grid, a control by its number.
                    string sFrmVal = sFormula.Between("#", "#").Trim();
                    if (sFrmVal == "")
                    {
                        break;
                    }
                    string sFrmValAmt = "";
                    if (sFrmVal.ToUpper().Contains("ADLSFLD"))
                    {
                        // The single character after "ColADLSFLD" picks the row by position, not
                        // by tag. For example, ColADLSFLD2AMT gives 2, which is row index 1.
                        int nIndex = sFrmVal.Substring(10, 1).ToInt32() - 1;
                        sFrmValAmt = grdAdLs.Rows[nIndex].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (Controls[sFrmVal] != null)
                    {
                        // Controls looked up by name here are only those placed directly on the
                        // form. A name that matches neither kind leaves sFrmValAmt empty, so the
                        // placeholder is removed with nothing put in its place.
                        sFrmValAmt = Controls[sFrmVal].Text.ToDouble().ToString("0.00");
                    }
                    sFormula = sFormula.Replace("#" + sFrmVal + "#", sFrmValAmt);
                }

                // Evaluates the formula, which now holds only numbers and operators. For example,
                // "#txtTGAmt# * 1" with a gross of 1000 becomes "1000.00 * 1", giving 1000.
                double nColAmount = BaseClass.Evaluate(sFormula, false).ToDouble();
                if (grdrow != null)
                {
                    // A row is recalculated when it has a percentage or is the row just edited.
                    // Any other row is cleared unless it is marked NOCHANGE.
                    if (grdrow.Cells["ColPerc"].Value.ToDouble() > 0 || grdrow.Index == nFocusOnRowIndex)
                    {
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && grdrow.Index == nFocusOnRowIndex)
                        {
                            // A typed amount gives its percentage of the formula value; a cleared
                            // amount is made again from the percentage.
                            if (grdrow.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // For example, typing 30 against a formula value of 1000 gives 3
                                // per cent. A formula value of 0 gives 0 instead of dividing.
                                grdrow.Cells["ColPerc"].Value = nColAmount == 0 ? 0 : Math.Round((grdrow.Cells["ColAmount"].Value.ToDouble() * 100 / nColAmount), 5, MidpointRounding.AwayFromZero);
                                // A NOCHANGE row's formula value is its own amount, so its
                                // percentage comes out as 100. That is reset to 0 so the row stays
                                // driven by its amount.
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
                            // A row driven by its percentage: 5 per cent of a formula value of
                            // 1000 gives 50. A NOCHANGE row skips this and keeps its formula
                            // value, which is its own amount.
                            nColAmount = Math.Round((grdrow.Cells["ColPerc"].Value.ToDouble() * nColAmount / 100), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (grdrow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                    {
                        nColAmount = 0;
                    }
                    // Charges are whole amounts, with halves going away from zero: 49.5 becomes 50
                    // and -2.5 becomes -3.
                    nColAmount = Math.Round(nColAmount, 0, MidpointRounding.AwayFromZero);
                    grdrow.Cells["ColAmount"].Value = nColAmount;
                }
            }
            // Every row counts with its own sign: "+" adds, anything else takes away.
            foreach (DataGridViewRow grdrow in grdAdLs.Rows)
            {
                // For example, a gross of 1000 with a "+" row of 50 and a "-" row of 30 gives 20
                // here, and a net of 1020.
                if (grdrow.Cells["ColSign"].Value.Tostring().Trim() == "+")
                    nTotAdLsAmt += grdrow.Cells["ColAmount"].Value.ToDouble();
                else
                    nTotAdLsAmt -= grdrow.Cells["ColAmount"].Value.ToDouble();
            }
            // The grid's new amounts and percentages go into the bill's AdLsFld properties before
            // the net amount is set.
            AdLsGridToTable();
            double nNetAmt = Math.Round((nTGAmt + nTotAdLsAmt), 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).NetAmt = nNetAmt;
            txtNetAmt.Text = nNetAmt.ToString("0.00");
        }

        /// <summary>
        /// Copies each add/less row into the bill's fields named by its ColAmount tag
        /// (ADLSFLD1AMT … ADLSFLD9AMT); rows with another tag are left out.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow grdrow in grdAdLs.Rows)
            {
                string sFld = AdLsField(grdrow);
                if (sFld == "")
                    continue;
                object mst = bindingSource.Current;
                // For the tag ADLSFLD3AMT this writes AdLsFld3Caption, Sign, Perc, Amt, Formula
                // and AcId, so those property names must exist on SaleMst exactly as spelled.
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
                    continue;
                object mst = bindingSource.Current;
                // When the bill has saved no caption for this field, the row keeps its configured
                // caption, sign, formula and account.
                if (mst.GetType().GetProperty(sFld + "Caption").GetValue(mst).Tostring().Trim() != "")
                {
                    grdrow.Cells["ColCaption"].Value = mst.GetType().GetProperty(sFld + "Caption").GetValue(mst).Tostring().Trim();
                    grdrow.Cells["ColSign"].Value = mst.GetType().GetProperty(sFld + "Sign").GetValue(mst).Tostring().Trim();
                    grdrow.Cells["ColFormula"].Value = mst.GetType().GetProperty(sFld + "Formula").GetValue(mst).Tostring().Trim();
                    grdrow.Cells["ColAccId"].Value = mst.GetType().GetProperty(sFld + "AcId").GetValue(mst).ToInt32();
                }
                // Percentage and amount are written back for every tagged row, whether or not it
                // has a caption.
                grdrow.Cells["ColPerc"].Value = mst.GetType().GetProperty(sFld + "Perc").GetValue(mst).ToDouble();
                grdrow.Cells["ColAmount"].Value = mst.GetType().GetProperty(sFld + "Amt").GetValue(mst).ToDouble();
            }
        }

        /// <summary>"AdLsFldN" from the row's tag ADLSFLDNAMT, N from 1 to 9; "" for any other tag.</summary>
        private static string AdLsField(DataGridViewRow grdrow)
        {
            string sTag = grdrow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper();
            // For example, ADLSFLD4AMT is 11 characters long with "4" at index 7, so it gives
            // AdLsFld4; ADLSFLD0AMT gives an empty string.
            if (sTag.Length == 11 && sTag.StartsWith("ADLSFLD") && sTag.EndsWith("AMT") && sTag.Substring(7, 1).ToInt32() > 0)
                return "AdLsFld" + sTag.Substring(7, 1);
            return "";
        }
        #endregion

        #region Grid combos
        /// <summary>
        /// Runs only for the item column. It fills the current line from the item-list entry with
        /// the chosen ItemId, then sets its rate, taxes and discount, and its packing and unit when
        /// the item has exactly one packing.
        /// </summary>
        private void cboGridItemUpdate()
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name) { return; }
            int nItemId = grdPurc.CurrentCell.Value.ToInt32();
            // SingleOrDefault expects at most one list entry per ItemId; when nothing matches, the
            // line is left unchanged.
            DataRowView vDataRowView = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell)
                .Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
            if (vDataRowView == null) { return; }
            SaleDet det = (SaleDet)bindingSourceDet.Current;

            det.ItemId = vDataRowView["ItemId"].ToInt32();
            det.Rate = vDataRowView["SaleRate"].ToDouble();
            // The last rate for this item and customer replaces the sale rate when lLastRate is on.
            List<double> nLstRate = BaseClass.GetLastRate("SaleMst", det.ItemId.ToInt32(), cboAccId.SelectedValue.ToInt32());
            // An empty list, or a first rate of 0, keeps the item's SaleRate even when lLastRate
            // is on.
            if (nLstRate.Count > 0 && nLstRate[0] > 0 && lLastRate)
            {
                det.Rate = nLstRate[0];
            }
            det.VatPer = vDataRowView["VatPer"].ToDouble();
            det.CessPer = vDataRowView["CessPer"].ToDouble();
            // A Local bill takes SGST and CGST, any other IGST.
            bool lLocal = cboLocalOgs.Text.Trim().ToUpper() == "LOCAL";
            det.SGstPer = lLocal ? vDataRowView["SGstPer"].ToDouble() : 0;
            det.CGstPer = lLocal ? vDataRowView["CGstPer"].ToDouble() : 0;
            det.IGstPer = lLocal ? 0 : vDataRowView["IGstPer"].ToDouble();

            DataRowView oRow = (DataRowView)cboAccId.SelectedItem;
            // Only a zero discount is replaced: cash accounts take CashDisc, others CreditDisc.
            if (oRow != null && det.DiscPer.ToDouble() == 0)
            {
                det.DiscPer = oRow["AccType"].Tostring().Trim().ToUpper() == "CASH" ? vDataRowView["CashDisc"].ToDouble() : vDataRowView["CreditDisc"].ToDouble();
            }

            DataTable oDataTable = new DataTable();
            // Selects the item's ItemDet rows, each with its unit; the item id is written into the
            // query as a number.
            BaseClass.FillTable(oDataTable, "Select isnull( UnitMst.UnitName,'') UnitName, isnull( ItemDet.ItemDetId,0) ItemDetId,isnull(ItemDet.Packing,0) Packing, " +
                "isnull( UnitMst.ShName,'') ShName, isnull( UnitMst.UnitId,0) UnitId,isnull(UnitMst.UnitType,'') UnitType, isnull(UnitMst.PcsPerBox,0) PcsPerBox " +
                "From " + GlobalVars.gCurDatabase + ".dbo.ItemDet left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemDet.UnitId " +
                "where isnull(ItemDet.ItemId,0) = " + det.ItemId.ToInt32().ToString());
            // With a single packing (and so a single unit) the line takes both at once.
            if (oDataTable.Rows.Count == 1)
            {
                det.ItemDetId = oDataTable.Rows[0]["ItemDetId"].ToInt32();
                // A packing of 0 is stored as 1 piece.
                det.Pcs = oDataTable.Rows[0]["Packing"].ToInt32() == 0 ? 1 : oDataTable.Rows[0]["Packing"].ToInt32();
                det.UnitName = oDataTable.Rows[0]["UnitName"].Tostring().Trim();
                det.UnitId = oDataTable.Rows[0]["UnitId"].ToInt32();
                det.UnitShName = oDataTable.Rows[0]["ShName"].Tostring().Trim();
                det.PcsPerBox = oDataTable.Rows[0]["PcsPerBox"].ToDouble();
                det.UnitType = oDataTable.Rows[0]["UnitType"].Tostring().Trim();
            }
            // Tells the grid the current item changed, so it shows the values that were set
            // directly on the SaleDet.
            bindingSourceDet.ResetCurrentItem();
        }

        /// <summary>
        /// Runs only for the unit column. It copies the chosen unit's id, short name, pieces per
        /// box and type into the current line; an id not found in the list changes nothing.
        /// </summary>
        private void cboGridUnitUpdate()
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColUnitId.Name) { return; }
            int nUnitId = grdPurc.CurrentCell.Value.ToInt32();
            DataRowView dr = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColUnitId.Name] as DataGridViewComboBoxCell)
                .Items.Cast<DataRowView>().Where(p => p.Row["UnitId"].ToInt32() == nUnitId).FirstOrDefault();
            if (dr != null)
            {
                ((SaleDet)bindingSourceDet.Current).UnitId = dr["UnitId"].ToInt32();
                ((SaleDet)bindingSourceDet.Current).UnitShName = dr["ShName"].Tostring().Trim();
                ((SaleDet)bindingSourceDet.Current).PcsPerBox = dr["PcsPerBox"].ToDouble();
                ((SaleDet)bindingSourceDet.Current).UnitType = dr["UnitType"].Tostring().Trim();
                bindingSourceDet.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Runs only for the packing column. It sets the current line's packing id, pieces (1 when
        /// the packing is 0) and unit name from the chosen entry.
        /// </summary>
        private void cboGridItemDetUpdate()
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColItemDetId.Name) { return; }
            int nItemDetId = grdPurc.CurrentCell.Value.ToInt32();
            DataRowView dr = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemDetId.Name] as DataGridViewComboBoxCell)
                .Items.Cast<DataRowView>().Where(p => p.Row["ItemDetId"].ToInt32() == nItemDetId).SingleOrDefault();
            if (dr != null)
            {
                ((SaleDet)bindingSourceDet.Current).ItemDetId = dr["ItemDetId"].ToInt32();
                ((SaleDet)bindingSourceDet.Current).Pcs = dr["Packing"].ToInt32() == 0 ? 1 : dr["Packing"].ToInt32();
                ((SaleDet)bindingSourceDet.Current).UnitName = dr["UnitName"].Tostring().Trim();
                bindingSourceDet.ResetCurrentItem();
            }
        }
        #endregion

        #region Header
        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
            // The customer's address and balance follow the selection (cboAccId_SelectedIndexChanged).
        }

        /// <summary>
        /// Both fields are cleared first, so when no customer is selected they stay blank.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextAddress.Text = "";
            TextCurBal.Text = "";
            DataRowView dataRowView = (DataRowView)cboAccId.SelectedItem;
            if (dataRowView != null)
            {
                // The address parts are joined as they stand, with the city first.
                TextAddress.Text = string.Concat(dataRowView["CityName"].Tostring(), dataRowView["BlockNo"].Tostring(), dataRowView["Street"].Tostring(), dataRowView["LandMark"].Tostring());
                // Due days come with a customer the user picks, not with a bill being shown.
                if (cboAccId.Focused)
                {
                    txtDueDays.Text = dataRowView["DueDays"].Tostring();
                }
                // For example, a balance of 1250.5 with Dr shows as "1250.50 Dr".
                TextCurBal.Text = dataRowView["CurBal"].ToDouble().ToString("0.00") + " " + dataRowView["CurCrDr"].Tostring().Trim();
            }
        }

        /// <summary>
        /// Does nothing while Save or Cancel is in progress. A customer with no agent (AgentId 0)
        /// leaves the bill's agent as it was.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            DataRowView dr = (DataRowView)cboAccId.SelectedItem;
            if (dr == null)
                return;
            // The customer's agent comes with it.
            if (dr["AgentId"].ToInt32() > 0)
            {
                cboAgentId.SelectedValue = dr["AgentId"].ToInt32();
                ((SaleMst)bindingSource.Current).AgentId = dr["AgentId"].ToInt32();
            }
            // A customer without a state is only a warning.
            if (dr["StateName"].Tostring() == "")
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Stores the agent list's selected value on the bill, unless Save or Cancel is in
        /// progress.
        /// </summary>
        private void cboAgentId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            ((SaleMst)bindingSource.Current).AgentId = cboAgentId.SelectedValue.ToInt32();
        }

        private void txtInvNo_Enter(object sender, EventArgs e)
        {
            // A new bill gets its number at save (frmSaleMst_SaveBefore_Click).
        }

        // The added amount and the header taxes count in the totals once the user leaves them.
        private void txtAddAmt_Leave(object sender, EventArgs e) { }
        /// <summary>
        /// Each of these handlers passes the field itself, since ChargeValidated checks that
        /// field's focus.
        /// </summary>
        private void txtAddAmt_Validated(object sender, EventArgs e) { ChargeValidated(sender); }
        private void txtTVatPerc_Validated(object sender, EventArgs e) { ChargeValidated(sender); }
        private void txtTVatAmt_Validated(object sender, EventArgs e) { ChargeValidated(sender); }
        private void txtTCessPerc_Validated(object sender, EventArgs e) { ChargeValidated(sender); }
        private void txtTCessAmt_Validated(object sender, EventArgs e) { ChargeValidated(sender); }
        private void txtSTaxPerc_Validated(object sender, EventArgs e) { ChargeValidated(sender); }
        private void txtSTaxAmt_Validated(object sender, EventArgs e) { ChargeValidated(sender); }
        private void txtSBCPerc_Validated(object sender, EventArgs e) { ChargeValidated(sender); }
        private void txtSBCAmt_Validated(object sender, EventArgs e) { ChargeValidated(sender); }
        private void txtKKCPerc_Validated(object sender, EventArgs e) { ChargeValidated(sender); }
        private void txtKKCAmt_Validated(object sender, EventArgs e) { ChargeValidated(sender); }
        private void txtUnLoadCharge_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Recalculates the bill through UpdateValues only when neither Save nor Cancel is checked
        /// and the field that raised the event still reports focus.
        /// </summary>
        private void ChargeValidated(object sender)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (((Control)sender).Focused) { UpdateValues(); }
        }
        #endregion

        #region Grid
        private void grdPurc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Challan dates show as dates only.
            if (e.Value is DateTime)
            {
                // ToShortDateString follows the current culture; setting FormattingApplied stops
                // the grid from formatting the value again.
                e.Value = ((DateTime)e.Value).ToShortDateString();
                e.FormattingApplied = true;
            }
        }

        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape leaves the lines for the next header field.
            if (e.KeyCode == Keys.Escape)
            {
                grdPurc.ClearSelection();
                // Moves forward to the next tab stop, looking inside nested controls and wrapping
                // round at the end.
                SelectNextControl(grdPurc, true, true, true, true);
            }
        }

        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Nothing is typed into the lines while a bill is only viewed.
            if (nAddEditMode == 0)
                e.Handled = true;
        }

        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own removal is cancelled; the line is deleted from the store and then
            // from the list, and the totals follow.
            e.Cancel = true;
            // No is the default button. A row with no SaleDet behind it is not deleted.
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes && e.Row.DataBoundItem is SaleDet saleDet)
            {
                SalemstService.DeleteSaleDet(saleDet);
                bindingSourceDet.Remove(saleDet);
                // Refreshes the currency manager so the grid's rows match the list after the
                // removal.
                bindingSourceDet.CurrencyManager.Refresh();
                UpdateValues();
                CallFooterTotal();
            }
        }
        #endregion
    }
}
