/*
 * Event handlers for a purchase entry form that edits a purchase header bound to bindingSource and
 * its detail lines bound to bindingSourceDet and shown in grdPurc. Most handlers return at once
 * when the navigator's btnSave or btnCancel button is checked, so their work runs only during
 * normal editing. Choosing an item in the grid fills rate, tax and discount on the current detail
 * and reloads the packing and unit column lists; the packing and unit handlers then copy the
 * chosen entry's values into the same detail object. Delete is guarded by a related-data check
 * beforehand and followed by a service delete plus cleanup of detail rows left without a header.
 * Print can branch into a barcode print whose label rows come from GetBarCodePrintTable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example A'B becomes A''B.
        /// </summary>
        private static string SqlText(string cValue)
        {
            return cValue == null ? "" : cValue.Replace("'", "''");
        }

        /// <summary>
        /// Lets the user pick detail lines of the current purchase in a selection dialog, then
        /// reloads those lines with company and item data and repeats each one once per piece,
        /// giving one row per label.
        /// </summary>
        private DataTable GetBarCodePrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            // The current header must be a PurcMst, because the cast is direct and its PurcId
            // limits the selection list to this purchase.
            int lPurcId = Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId);
            DataTable dtPrint = new DataTable();
            // The selection list shows this purchase's lines in SrNo order; PurcDetId is the
            // column collected from the picked rows.
            frmSelectionList dFrm = new frmSelectionList("Select isnull(PurcDet.SrNo,0) SerialNo, isnull(ItemMst.ItemName,'') ItemName,isnull(PurcDet.Pcs,0) Pcs, isnull(PurcDet.fPcs,0) fPcs,  isnull(PurcDet.PurcDetId,0) PurcDetId, isnull(PurcDet.PurcId,0) PurcId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet  left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId where isnull(PurcDet.PurcId,0) = " + lPurcId.ToString() + " Order By isnull(PurcDet.SrNo,0) ", this.Name, Code, "btnSave");
            dFrm.ShowDialog();
            // When nothing is picked, dtPrint stays a new DataTable with no columns and no rows,
            // and that is returned.
            if (dFrm.Result != null && dFrm.Result.Count > 0)
            {
                string cInvs = ""; string cSQL = "";
                // Builds a comma-separated id list; picks with ids 12 and 15 give "12,15," and the
                // trailing comma is cut off below, leaving "12,15" for the IN clause.
                foreach (DataRowView dr in dFrm.Result)
                    cInvs += dr["PurcDetId"].ToInt32().ToString() + ",";
                if (cInvs.Trim() != "")
                    cInvs = cInvs.Substring(0, cInvs.Length - 1);
                DataTable dbTable = new DataTable();
                // Each row repeats the company header values from GlobalVars beside the item's
                // codes, prices and piece counts; every text value goes through SqlText so its
                // quotes stay inside the literal, and the picked ids go into the IN clause.
                cSQL = "Select isnull(PurcDet.PurcDetId,0) PurcDetId, '" + SqlText(Liabrary.GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(Liabrary.GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(Liabrary.GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(Liabrary.GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(Liabrary.GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(Liabrary.GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(Liabrary.GlobalVars.gcCompState) + "' as CompState,'" + SqlText(Liabrary.GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(Liabrary.GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(Liabrary.GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(Liabrary.GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(Liabrary.GlobalVars.gcCompCstNo) + "' as CompCstNo,'" + SqlText(Liabrary.GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(Liabrary.GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlText(Liabrary.GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + Liabrary.Extension.ToDateTime(Liabrary.GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.TaxFree,0) TaxFree,  isnull(ItemMst.MRP,0) MRP, isnull(ItemMst.BasicRate,0) BasicRate, isnull(ItemMst.SaleRate,0) SaleRate,  isnull(ItemMst.PurchRate,0) PurcRate, isnull(ItemMst.Disc,0) Disc, isnull(ItemMst.Margin,0) Margin,  isnull(PurcDet.Pcs,0) Pcs, isnull(PurcDet.fPcs,0) FPcs, isnull(PurcDet.SrNo,0) SrNo  From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId where isnull(PurcDet.PurcDetId,0) in (" + cInvs + ") ";
                BaseClass.FillTable(dbTable, cSQL);

                int nLbl = 1000;
                // Clone copies only the column layout, so dtPrint starts empty with the same
                // columns as dbTable.
                dtPrint = dbTable.Clone();
                foreach (DataRow drP in dbTable.Rows)
                {
                    // Pcs sets how many copies of the line are made; a Pcs of zero or below yields
                    // no label for that line.
                    int nPcs = Liabrary.Extension.ToInt32(drP["Pcs"]);
                    for (int i = 0; i < nPcs; i++)
                    {
                        DataRow dr = dtPrint.NewRow();
                        // Every column value is copied from the source row before the id is
                        // shifted.
                        foreach (DataColumn dc in dtPrint.Columns)
                        {
                            dr[dc.ColumnName] = drP[dc.ColumnName];
                        }
                        dr["PurcDetId"] = Liabrary.Extension.ToInt32(drP["PurcDetId"]) + nLbl;
                        nLbl++;
                        dtPrint.Rows.Add(dr);
                    }
                }
            }
            return dtPrint;
        }

        /// <summary>
        /// Warns before accepting a blacklisted party, but only when the combo has focus. The row's
        /// BlackList value is trimmed and upper-cased before being compared with "Y". Answering No
        /// sets e.Cancel, which keeps the user on the combo.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (cboAccId.Focused)
            {
                DataRowView dr = (DataRowView)cboAccId.SelectedItem;
                if (dr != null && Liabrary.Extension.Tostring(dr["BlackList"]).Trim().ToUpper() == "Y")
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Cancels the delete when FindRelatedData returns true for this purchase's id with the
        /// table name PURCMST; nothing is checked when there is no current record.
        /// </summary>
        private void frmPurcMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (BaseClass.FindRelatedData(Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)this.bindingSource.Current).PurcId), "PURCMST", Entry, Code))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Reloads the account combo with PURCHASE accounts ordered by name, filtered to the chosen
        /// area when the area id is above zero and unfiltered when it is zero. The query also
        /// brings the address, balance, limit, BlackList and AccType columns that the other account
        /// handlers read from the selected row.
        /// </summary>
        private void cboAreaId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (cboAreaId.Focused)
            {
                int lAreaId = cboAreaId.SelectedValue.ToInt32();
                // The account id is read before the combo is rebound, so the earlier choice can be
                // put back afterwards.
                int lAccId = cboAccId.SelectedValue.ToInt32();
                string strWhr = "";
                if (lAreaId > 0)
                    strWhr = " And isnull(AM.AreaId,0) = " + cboAreaId.SelectedValue.ToInt32().ToString();
                DataTable dbTable = new DataTable();
                string cSQL = "select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,isnull(Am.AgentId,0) AgentId, AM.AccId,isnull(AM.CategoryId,0) CategoryId,isnull(AM.GstNo,'') GstNo, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo, isnull(AM.DueDays,0) DueDays, isnull(AM.IsDnd,'') IsDnd,isnull(StateMst.StateName,'') StateName, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList, isnull(AM.AccType,'') AccType,isnull(AM.Range,'') Range from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM  left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on AM.CityId = CM.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AM.StateId where AM.AccType = 'PURCHASE'" + strWhr + " order by AM.AccName";
                BaseClass.FillTable(dbTable, cSQL);
                cboAccId.DisplayMember = "AccName"; cboAccId.ValueMember = "AccId";
                cboAccId.DataSource = dbTable;
                // The old account is reselected only if it was above zero and the combo text still
                // prefix-matches an entry in the new list.
                if (lAccId > 0 && cboAccId.FindString(cboAccId.Text.Trim(), 0) > -1)
                    cboAccId.SelectedValue = lAccId;
            }
        }

        /// <summary>
        /// For each added row, moves bindingSourceDet to that index so Current is the row's detail
        /// object, skipping the grid's blank new-row placeholder. As a side effect the detail
        /// position is left on the last added row.
        /// </summary>
        private void grdPurc_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            for (int i = e.RowIndex; i <= (e.RowIndex + e.RowCount - 1); i++)
            {
                bindingSourceDet.Position = i;
                if (bindingSourceDet.Position > -1 && (Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current != null && !grdPurc.Rows[i].IsNewRow)
                {
                    // In mode 1, PurcmstService.Reference is called on the detail before its
                    // unbound cell is filled.
                    if (nAddEditMode == 1)
                        PurcmstService.Reference((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current);
                    DisplayUnBindFields(i);
                }
            }
        }
        /// <summary>
        /// Reads bindingSourceDet.Current, not the object behind nIndex, so the caller must first
        /// move Position to nIndex, as grdPurc_RowsAdded does. The challan number is not a bound
        /// column, so it is written straight into the ColOrdChl cell, and only when the detail has
        /// a linked challan detail.
        /// </summary>
        private void DisplayUnBindFields(int nIndex)
        {
            if (((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).PurcChlnDet != null)
            {
                grdPurc[ColOrdChl.Name, nIndex].Value = ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).PurcChlnDet.PurcChln.ChlNo;
            }
        }

        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Enter jumps to grdAdLs at row 0, column 1, but only when that grid has a current
            // row.
            if (e.KeyCode == Keys.Return && grdAdLs.CurrentRow != null)
            {
                grdAdLs.Focus();
                grdAdLs.CurrentCell = grdAdLs[1, 0];
            }
        }

        private void txtInvDt_Enter(object sender, EventArgs e)
        {
            // A date that converts to a year before 1911 is treated as unset; the serial date is
            // then copied into both the model's InvDt and the text box.
            if (Liabrary.Extension.ToDateTime(txtInvDt.Text).Year < 1911)
            {
                ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt = Liabrary.Extension.ToDateTime(txtSerialDt.Text);
                txtInvDt.Text = txtSerialDt.Text;
            }
        }

        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // A blank purchase book only shows a message and moves focus back; validation is not
            // cancelled.
            if (cboBookId.Focused && Liabrary.Extension.Tostring(cboBookId.Text) == "")
            {
                MessageBox.Show(this, "Purchase Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }
        }

        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Both bounds are inclusive, so a serial date equal to FyStartDate or FyEndDate
            // passes. Out-of-range dates are allowed without a message when Code is "OPEN".
            if (Liabrary.Extension.ToDateTime(txtSerialDt.Text) < Liabrary.GlobalVars.FyStartDate || Liabrary.Extension.ToDateTime(txtSerialDt.Text) > Liabrary.GlobalVars.FyEndDate)
            {
                if (Code != "OPEN")
                {
                    MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + Liabrary.GlobalVars.FyStartDate.ToShortDateString() + " and " + Liabrary.GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtSerialDt.Focus();
                }
            }
        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Arrow keys refresh the address box from the account row whose name exactly matches
            // the combo text; with no exact match the box keeps its old text.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                int lInx = cboAccId.FindStringExact(cboAccId.Text);
                if (lInx > -1)
                {
                    TextAddress.Text = "";
                    DataRowView dr = (DataRowView)cboAccId.Items[lInx];
                    if (dr != null)
                    {
                        // City, block, street and landmark are joined with no separator between
                        // them.
                        TextAddress.Text = Liabrary.Extension.Tostring(dr["CityName"]) + Liabrary.Extension.Tostring(dr["BlockNo"]) + Liabrary.Extension.Tostring(dr["Street"]) + Liabrary.Extension.Tostring(dr["LandMark"]);
                    }
                }
            }
        }

        private void frmPurcMst_Print_Click(object sender, CancelEventArgs e)
        {
            // With lBrcdPrintAlert set, answering Yes runs only the barcode print; answering No,
            // or having the flag off, runs the normal print.
            if (lBrcdPrintAlert)
            {
                if (MessageBox.Show(this, "Barcode print for this transaction detail ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    BarCodeCallPrint(sender);
                    return;
                }
            }
            CallPrint(sender);
        }

        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            Type cType = grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType();
            if (cType.Equals(typeof(ZalverioComboColumn)))
            {
            }
        }

        private void cboGridUnitUpdate()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Runs only when the current cell is in the unit column; its value is the chosen
            // UnitId.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColUnitId.Name) return;
            int nUnitId = Liabrary.Extension.ToInt32(grdPurc.CurrentCell.Value);
            // FirstOrDefault gives null when no unit matches, and takes the first row if the list
            // holds the same UnitId twice.
            DataRowView dr = ((grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColUnitId.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["UnitId"].ToInt32() == nUnitId).FirstOrDefault());
            // When no unit matches, the detail keeps its earlier unit fields.
            if (dr != null)
            {
                ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).UnitId = dr["UnitId"].ToInt32();
                ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).UnitShName = Liabrary.Extension.Tostring(dr["ShName"]).Trim();
                ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).PcsPerBox = Liabrary.Extension.ToDouble(dr["PcsPerBox"]);
                ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).UnitType = Liabrary.Extension.Tostring(dr["UnitType"]).Trim();
            }
        }

        private void cboGridItemDetUpdate()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Runs only for the packing column; SingleOrDefault throws if two list rows share the
            // same ItemDetId, and returns null when none match.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColItemDetId.Name) return;
            int nItemDetId = Liabrary.Extension.ToInt32(grdPurc.CurrentCell.Value);
            DataRowView dr = ((grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemDetId.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["ItemDetId"].ToInt32() == nItemDetId).SingleOrDefault());
            if (dr != null)
            {
                ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).ItemDetId = Liabrary.Extension.ToInt32(dr["ItemDetId"]);
                ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).Pcs = Liabrary.Extension.ToInt32(dr["Packing"]) == 0 ? 1 : Liabrary.Extension.ToInt32(dr["Packing"]);
                ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).UnitName = Liabrary.Extension.Tostring(dr["UnitName"]).Trim();
            }
        }

        private void cboGridItemUpdate()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Runs for either the item or the item-code column, but in both cases the current
            // cell's value is looked up among the item column's list by ItemId.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name) return;
            int nItemId = Liabrary.Extension.ToInt32(grdPurc.CurrentCell.Value);
            DataRowView dr = ((grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault());
            if (dr != null)
            {
                ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).Rate = Liabrary.Extension.ToDouble(dr["PurcRate"]);
                List<double> lrates = new List<double>();
                lrates = BaseClass.GetLastRate("PurcMst", Liabrary.Extension.ToInt32(dr["ItemId"]), cboAccId.SelectedValue.ToInt32());
                if (lrates.Count > 0 && Convert.ToDouble(lrates[0]) > 0 && lLastRate)
                {
                    ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).Rate = Convert.ToDouble(lrates[0]);
                }
                ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).VatPer = Liabrary.Extension.ToDouble(dr["VatPer"]);
                ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).CessPer = Liabrary.Extension.ToDouble(dr["CessPer"]);

                DataRowView drA = (DataRowView)cboAccId.SelectedItem;
                // The discount is filled only when the line's DiscPer is 0, so a discount the user
                // already typed stays. CASH accounts get the item's CashDisc; all other account
                // types get CreditDisc.
                if (drA != null && Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscPer) == 0)
                {
                    if (Liabrary.Extension.Tostring(drA["AccType"]).Trim().ToUpper() == "CASH")
                    {
                        ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = Liabrary.Extension.ToDouble(dr["CashDisc"]);
                    }
                    else
                    {
                        ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = Liabrary.Extension.ToDouble(dr["CreditDisc"]);
                    }
                }

                DataTable dbTable = new DataTable();
                // Replaces the packing column's list with this item's packings, using unit names
                // as display text and ItemDetId as the value.
                string cSQL = "Select isnull( UnitMst.UnitName,'') UnitName, isnull( ItemDet.ItemDetId,0) ItemDetId,isnull(ItemDet.Packing,0) Packing From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemDet.UnitId where isnull(ItemDet.ItemId,0) = " + Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value).ToString();
                BaseClass.FillTable(dbTable, cSQL);
                ColItemDetId.DisplayMember = "UnitName"; ColItemDetId.ValueMember = "ItemDetId";
                ColItemDetId.DataSource = dbTable;
                // With exactly one packing it is applied at once, Pcs included; with none or
                // several the choice is left to the packing column, which cboGridItemDetUpdate
                // handles.
                if (dbTable.Rows.Count == 1)
                {
                    ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).ItemDetId = Liabrary.Extension.ToInt32(dbTable.Rows[0]["ItemDetId"]);
                    ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).Pcs = Liabrary.Extension.ToInt32(dbTable.Rows[0]["Packing"]) == 0 ? 1 : Liabrary.Extension.ToInt32(dbTable.Rows[0]["Packing"]);
                    ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).UnitName = Liabrary.Extension.Tostring(dbTable.Rows[0]["UnitName"]).Trim();
                }

                DataTable dbTable4 = new DataTable();
                // Loads the item's units the same way, showing the short name and keeping UnitId,
                // UnitType and PcsPerBox for cboGridUnitUpdate.
                string cSQL4 = "Select isnull( UnitMst.ShName,'') ShName, isnull( UnitMst.UnitId,0) UnitId,isnull(UnitMst.UnitType,'') UnitType, isnull(UnitMst.PcsPerBox,0) PcsPerBox From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemDet.UnitId where isnull(ItemDet.ItemId,0) = " + Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value).ToString();
                BaseClass.FillTable(dbTable4, cSQL4);
                ColUnitId.DisplayMember = "ShName"; ColUnitId.ValueMember = "UnitId";
                ColUnitId.DataSource = dbTable4;
                // A single unit is applied straight to the detail; with several, the user's pick
                // in the unit column is copied by cboGridUnitUpdate.
                if (dbTable4.Rows.Count == 1)
                {
                    ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).UnitId = Liabrary.Extension.ToInt32(dbTable4.Rows[0]["UnitId"]);
                    ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).UnitShName = Liabrary.Extension.Tostring(dbTable4.Rows[0]["ShName"]).Trim();
                    ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).PcsPerBox = Liabrary.Extension.ToDouble(dbTable4.Rows[0]["PcsPerBox"]);
                    ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).UnitType = Liabrary.Extension.Tostring(dbTable4.Rows[0]["UnitType"]).Trim();
                }
            }
        }

        private void frmPurcMst_Detail_Click(object sender, CancelEventArgs e)
        {
            // Passes the serial number and serial character, Entry, Code, the "PMNT" type and 0 to
            // GetPayRecDet.
            BaseClass.GetPayRecDet(this, Liabrary.Extension.ToInt32(txtSerialNo.Text), Liabrary.Extension.Tostring(txtSerialChr.Text).Trim(), Entry, Code, "PMNT", 0);
        }

        private async void frmPurcMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            // The service delete runs on a worker thread; the list refresh and orphan cleanup
            // below run only after it completes.
            await Task.Run(() => { PurcmstService.Delete(Liabrary.Extension.ToInt32(Purcmst.PurcId)); });
            FillViewTable();

            using (DataTable dt = new DataTable())
            {
                // Finds detail rows whose PurcId no longer has a PurcMst row and deletes them one
                // at a time by PurcDetId.
                string cSQL = "Select isnull(PurcDet.PurcDetId,0) PurcDetId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcDet.PurcId,0) not in    (Select isnull(PurcMst.PurcId,0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst)";
                BaseClass.FillTable(dt, cSQL);
                foreach (DataRow dr in dt.Rows)
                {
                    int lPurcDetId = Liabrary.Extension.ToInt32(dr["PurcDetId"]);
                    BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcDetId,0) = " + lPurcDetId.ToString());
                }
            }
        }

        private void txtTCSAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Enter or Escape writes the typed TCS amount into the model before UpdateValues runs,
            // then moves focus to the Save button.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCSAmt = Liabrary.Extension.ToDouble(txtTCSAmt.Text);
                UpdateValues();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void cboBookId_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
