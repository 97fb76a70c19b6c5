/*
 * Fills in a sale-return detail row when its item, unit or unit-detail grid combo changes, and
 * wraps the form's edit and delete commands. The item and unit handlers find the chosen item's row
 * in the item combo cell's items. They copy rates, tax percentages and discount into the
 * SaleRtnDet behind bindingSourceDet.Current, then query ItemDet and UnitMst to rebind the unit
 * columns. The before-delete and before-edit hooks cancel the command when an e-invoice exists and
 * the user declines. The after-delete hook removes the record, recalculates ReturnAmt on the
 * linked sales and deletes detail and adjustment rows left without a master.
 */
namespace Transaction
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Microsoft.EntityFrameworkCore;

    using Liabrary;
    using Transaction.Models.SaleRtnMst;
    using Transaction.Models.Services;

    public partial class frmSaleRtnMst : frmNavigation
    {
        
        /// <summary>
        /// Runs only for the unit column, but keys everything off the row's ItemId cell, so it
        /// re-derives tax, discount and unit data for the item already chosen on that row.
        /// </summary>
        private void cboGridUnitUpdate()
        {
            // Any other column leaves the row untouched.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColUnitId.Name) { return; }
            var nItemId  = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
            // SingleOrDefault gives null when the item is not in the combo's list and throws if
            // the list holds the same ItemId twice.
            DataRowView vDataRowView = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell)
            .Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();

            // A missing item skips all updates, so the row keeps its previous values.
            if (vDataRowView != null)
            {
                ((SaleRtnDet)bindingSourceDet.Current).ItemId = vDataRowView["ItemId"].ToInt32();
                // These four dates bound the windows in which the item's VAT and GST rates apply;
                // the five percentages below are zeroed first so a rate outside its window does
                // not survive from an earlier item.
                var vVatFDate = vDataRowView["VatFDate"].ToDateTime();
                var vVatTDate = vDataRowView["VatTDate"].ToDateTime();
                var vGstFDate = vDataRowView["GstFDate"].ToDateTime();
                var vGstTDate = vDataRowView["GstTDate"].ToDateTime();
                
               


                ((SaleRtnDet)bindingSourceDet.Current).VatPer = 0;
                ((SaleRtnDet)bindingSourceDet.Current).CessPer = 0;
                ((SaleRtnDet)bindingSourceDet.Current).SGstPer = 0;
                ((SaleRtnDet)bindingSourceDet.Current).CGstPer = 0;
                ((SaleRtnDet)bindingSourceDet.Current).IGstPer = 0;

                // The window is inclusive at both ends and is tested against the document date in
                // txtSerialDt, not today's date.
                if (txtSerialDt.Text.ToDateTime() >= vVatFDate && txtSerialDt.Text.ToDateTime() <= vVatTDate)
                {
                    ((SaleRtnDet)bindingSourceDet.Current).VatPer = vDataRowView["VatPer"].ToDouble();
                    ((SaleRtnDet)bindingSourceDet.Current).CessPer = vDataRowView["CessPer"].ToDouble();
                }

                // The selected customer account decides the GST split; with no account selected,
                // all GST percentages stay zero.
                DataRowView oRow = ((DataRowView)cboAccId.SelectedItem);
                if (txtSerialDt.Text.ToDateTime() >= vGstFDate && txtSerialDt.Text.ToDateTime() <= vGstTDate && oRow != null)
                {
                    // SGST plus CGST applies when the customer is not SEZ and its state equals the
                    // company state, compared trimmed and case-insensitively. For example, a
                    // customer in the company's own state gets SGST and CGST, while an SEZ
                    // customer in that same state gets IGST only.
                    if (oRow["Range"].Tostring().Trim().ToUpper() != "SEZ" && oRow["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                    {
                        ((SaleRtnDet)bindingSourceDet.Current).SGstPer = vDataRowView["SGstPer"].ToDouble();
                        ((SaleRtnDet)bindingSourceDet.Current).CGstPer = vDataRowView["CGstPer"].ToDouble();
                    }
                    else
                    {
                        ((SaleRtnDet)bindingSourceDet.Current).IGstPer = vDataRowView["IGstPer"].ToDouble();
                    }
                }
               // The discount is filled only while the row's discount is zero, so a discount the
               // user has typed is not replaced when the unit changes.
               if(oRow != null && ((SaleRtnDet)bindingSourceDet.Current).DiscPer.ToDouble() == 0)
                { 
                    // An account of type CASH takes the item's cash discount; every other account
                    // type takes the credit discount.
                    if ( oRow["AccType"].Tostring().Trim().ToUpper()  == "CASH")
                    {
                        ((SaleRtnDet)bindingSourceDet.Current).DiscPer = vDataRowView["CashDisc"].ToDouble();
                    }
                    else
                    {
                        ((SaleRtnDet)bindingSourceDet.Current).DiscPer = vDataRowView["CreditDisc"].ToDouble();
                    }
                }

                // Loads every ItemDet row of the item, with its unit name and packing, as the
                // choice list of the unit-detail column.
                DataTable oDataTable = new DataTable();
                var lcSQL = "Select isnull( UnitMst.UnitName,'') UnitName, isnull( ItemDet.ItemDetId,0) ItemDetId,isnull(ItemDet.Packing,0) Packing " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.ItemDet left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemDet.UnitId " +
                    "where isnull(ItemDet.ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32().ToString();

                 // The ItemId is a number from ToInt32 concatenated into the WHERE clause;
                 // gCurDatabase picks the database holding ItemDet and UnitMst.
                 BaseClass.FillTable(oDataTable, lcSQL);

                ColItemDetId.DataSource = oDataTable;
                ColItemDetId.DisplayMember = "UnitName";
                ColItemDetId.ValueMember = "ItemDetId";

                // Only a single unit detail is picked automatically; with two or more, the user
                // chooses one in the column.
                if (oDataTable.Rows.Count == 1)
                {
                    ((SaleRtnDet)bindingSourceDet.Current).ItemDetId = oDataTable.Rows[0]["ItemDetId"].ToInt32();
                    ((SaleRtnDet)bindingSourceDet.Current).Pcs =  oDataTable.Rows[0]["Packing"].ToInt32() == 0 ? 1 : oDataTable.Rows[0]["Packing"].ToInt32();
                    ((SaleRtnDet)bindingSourceDet.Current).UnitName = oDataTable.Rows[0]["UnitName"].Tostring().Trim();
                }
                
                // Same join again, this time reading the unit's short name, type and pieces per
                // box for the unit column.
                DataTable oDataTable1 = new DataTable();
                lcSQL = "Select isnull( UnitMst.ShName,'') ShName, isnull( UnitMst.UnitId,0) UnitId,isnull(UnitMst.UnitType,'') UnitType, isnull(UnitMst.PcsPerBox,0) PcsPerBox " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.ItemDet left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemDet.UnitId " +
                    "where isnull(ItemDet.ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32().ToString();

                BaseClass.FillTable(oDataTable1, lcSQL);

                ColUnitId.DisplayMember = "ShName";
                ColUnitId.ValueMember = "UnitId";
                ColUnitId.DataSource = oDataTable1;
                // As above, the unit is filled in only when the item has exactly one unit row.
                if (oDataTable1.Rows.Count == 1)
                {
                    ((SaleRtnDet)bindingSourceDet.Current).UnitId = oDataTable1.Rows[0]["UnitId"].ToInt32();
                    ((SaleRtnDet)bindingSourceDet.Current).UnitShName = oDataTable1.Rows[0]["ShName"].Tostring().Trim();
                    ((SaleRtnDet)bindingSourceDet.Current).PcsPerBox = oDataTable1.Rows[0]["PcsPerBox"].ToDouble();
                    ((SaleRtnDet)bindingSourceDet.Current).UnitType = oDataTable1.Rows[0]["UnitType"].Tostring().Trim();
                    
                }


            }
        }
        
        /// <summary>
        /// Copies the chosen unit detail's id, pieces and unit name into the current row when the
        /// unit-detail column changes.
        /// </summary>
        private void cboGridItemDetUpdate()
        {

            // Does nothing while the Save or Cancel navigator button is in its checked state.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }


            if (grdPurc.CurrentCell.OwningColumn.Name != ColItemDetId.Name) { return; }
            // The current cell's value is the ItemDetId matched against the column's item list.
            var nItemDetId = grdPurc.CurrentCell.Value.ToInt32();
            DataRowView vDataRowView = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemDetId.Name] as DataGridViewComboBoxCell)
            .Items.Cast<DataRowView>().Where(p => p.Row["ItemDetId"].ToInt32() == nItemDetId).SingleOrDefault();

            if (vDataRowView != null)
            {
                ((SaleRtnDet)bindingSourceDet.Current).ItemDetId = vDataRowView["ItemDetId"].ToInt32();
                ((SaleRtnDet)bindingSourceDet.Current).Pcs = vDataRowView["Packing"].ToInt32() == 0 ? 1 : vDataRowView["Packing"].ToInt32();
                ((SaleRtnDet)bindingSourceDet.Current).UnitName = vDataRowView["UnitName"].Tostring().Trim();

            }

        }

        /// <summary>
        /// Runs when the item is chosen by id or by code, and rebuilds the whole row from that
        /// item: rate, taxes, discount and both unit columns.
        /// </summary>
        private void cboGridItemUpdate()
        { 
            if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name) { return; }
            // The current cell's value is matched as an ItemId, so the code column must also hold
            // ItemId values.
            var nItemId = grdPurc.CurrentCell.Value.ToInt32();
            DataRowView vDataRowView = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell)
            .Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();

            if (vDataRowView != null)
            {
                ((SaleRtnDet)bindingSourceDet.Current).ItemId = vDataRowView["ItemId"].ToInt32();

                ((SaleRtnDet)bindingSourceDet.Current).Rate = vDataRowView["SaleRate"].ToDouble();
                // The last rate comes from GetLastRate for this item and the selected account,
                // with "SaleRtnMst" as the first argument.
                List<double> nLstRate = BaseClass.GetLastRate("SaleRtnMst", vDataRowView["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32());
                // The last rate replaces the item's sale rate only when lLastRate is set and the
                // first value is positive. For example, a sale rate of 120 and a last rate of 115
                // give 115, while a last rate of 0 keeps 120.
                if (nLstRate.Count > 0 && nLstRate[0].ToDouble() > 0 && lLastRate)
                {
                    ((SaleRtnDet)bindingSourceDet.Current).Rate = nLstRate[0].ToDouble();
                }

                ((SaleRtnDet)bindingSourceDet.Current).VatPer = vDataRowView["VatPer"].ToDouble();
                ((SaleRtnDet)bindingSourceDet.Current).CessPer = vDataRowView["CessPer"].ToDouble();

                // Unlike cboGridUnitUpdate, this handler copies VAT, Cess and GST without checking
                // the date windows.
                DataRowView oRow = ((DataRowView)cboAccId.SelectedItem);
                // As in cboGridUnitUpdate: SGST plus CGST for a non-SEZ customer in the company's
                // state, IGST only otherwise.
                bool lLocal = oRow != null && oRow["Range"].Tostring().Trim().ToUpper() != "SEZ" && oRow["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper();
                ((SaleRtnDet)bindingSourceDet.Current).SGstPer = lLocal ? vDataRowView["SGstPer"].ToDouble() : 0;
                ((SaleRtnDet)bindingSourceDet.Current).CGstPer = lLocal ? vDataRowView["CGstPer"].ToDouble() : 0;
                ((SaleRtnDet)bindingSourceDet.Current).IGstPer = lLocal ? 0 : vDataRowView["IGstPer"].ToDouble();

                // Same cash or credit discount rule as in cboGridUnitUpdate, applied only while
                // the row's discount is zero.
                if (oRow != null && ((SaleRtnDet)bindingSourceDet.Current).DiscPer.ToDouble() == 0)
                {
                    if (oRow["AccType"].Tostring().Trim().ToUpper() == "CASH")
                    {
                        ((SaleRtnDet)bindingSourceDet.Current).DiscPer = vDataRowView["CashDisc"].ToDouble();
                    }
                    else
                    {
                        ((SaleRtnDet)bindingSourceDet.Current).DiscPer = vDataRowView["CreditDisc"].ToDouble();
                    }
                }

                // Rebinds the unit-detail column to the new item's ItemDet rows and auto-selects a
                // single one.
                DataTable oDataTable = new DataTable();
                var lcSQL = "Select isnull( UnitMst.UnitName,'') UnitName, isnull( ItemDet.ItemDetId,0) ItemDetId,isnull(ItemDet.Packing,0) Packing " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.ItemDet left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemDet.UnitId " +
                    "where isnull(ItemDet.ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32().ToString();

                BaseClass.FillTable(oDataTable, lcSQL);

                ColItemDetId.DisplayMember = "UnitName";
                ColItemDetId.ValueMember = "ItemDetId";
                ColItemDetId.DataSource = oDataTable;
                // The column header is also set to "UnitName" here.
                ColItemDetId.HeaderText = "UnitName";


                if (oDataTable.Rows.Count == 1)
                {
                    ((SaleRtnDet)bindingSourceDet.Current).ItemDetId = oDataTable.Rows[0]["ItemDetId"].ToInt32();
                    ((SaleRtnDet)bindingSourceDet.Current).Pcs = oDataTable.Rows[0]["Packing"].ToInt32() == 0 ? 1 : oDataTable.Rows[0]["Packing"].ToInt32();
                    ((SaleRtnDet)bindingSourceDet.Current).UnitName = oDataTable.Rows[0]["UnitName"].Tostring().Trim();
                }

                // Rebinds the unit column to the item's units and auto-selects a single one.
                DataTable oDataTable1 = new DataTable();
                lcSQL = "Select isnull( UnitMst.ShName,'') ShName, isnull( UnitMst.UnitId,0) UnitId,isnull(UnitMst.UnitType,'') UnitType, isnull(UnitMst.PcsPerBox,0) PcsPerBox " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.ItemDet left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemDet.UnitId " +
                    "where isnull(ItemDet.ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32().ToString();

                BaseClass.FillTable(oDataTable1, lcSQL);

                ColUnitId.DisplayMember = "ShName";
                ColUnitId.ValueMember = "UnitId";
                ColUnitId.DataSource = oDataTable1;
                if (oDataTable1.Rows.Count == 1)
                {
                    ((SaleRtnDet)bindingSourceDet.Current).UnitId = oDataTable1.Rows[0]["UnitId"].ToInt32();
                    ((SaleRtnDet)bindingSourceDet.Current).UnitShName = oDataTable1.Rows[0]["ShName"].Tostring().Trim();
                    ((SaleRtnDet)bindingSourceDet.Current).PcsPerBox = oDataTable1.Rows[0]["PcsPerBox"].ToDouble();
                    ((SaleRtnDet)bindingSourceDet.Current).UnitType = oDataTable1.Rows[0]["UnitType"].Tostring().Trim();
                }

            }




        }
        
        /// <summary>
        /// Hands the serial number, Entry, Code and the operation code "PMNT" to
        /// BaseClass.GetPayRecDet, passing an empty string and 0 for the other arguments.
        /// </summary>
        private void frmSaleRtnMst_Detail_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
            BaseClass.GetPayRecDet(this, txtSerialNo.Text.ToInt32(), "", Entry, Code, "PMNT", 0);  /*Oparetion Nature - "PMNT" Only For Return*/
        }
        
        /// <summary>
        /// async void event handler: the lines after the await run on the UI context, but only once
        /// the service delete has returned.
        /// </summary>
        private async void frmSaleRtnMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Same guard as cboGridItemDetUpdate: no delete work while Save or Cancel is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            await Task.Run(() =>

            {
                // Deletes the record by the SaleRtnId of the in-memory SaleRtnmst on a thread-pool
                // thread.
                this.SaleRtnmstService.Delete(this.SaleRtnmst.SaleRtnId.ToInt32());
            });
            // The loop uses the adjustments still held in memory to find every sale this return
            // was set against.
            foreach(SaleRtnAdjDet oSaleRtnAdjDet in this.SaleRtnmst.SaleRtnAdjDet)
            {
                var lcSaleId = oSaleRtnAdjDet.Sale.SaleId.ToInt32();
                // ReturnAmt becomes the sum of AdjAmt over whatever SaleRtnAdjDet rows exist for
                // that sale when the update runs, or 0 if none do. For example, rows of 500 and
                // 200 for a sale give 700.
                BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set ReturnAmt = ( select isnull(sum(AdjAmt),0) from " +
                                                        GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet where isnull(SaleRtnAdjDet.SaleId,0) = " + lcSaleId.ToString() + " )  " +
                     " where isnull(SaleMst.SaleId,0) = " + lcSaleId.ToString());

            }


            // The view is refreshed before the clean-up sweeps below run.
            this.FillViewTable();


            // Deletes every SaleRtnDet row whose SaleRtnId matches no SaleRtnMst, including rows
            // from earlier deletes and not just this one.
            using (DataTable oTable = new DataTable())
            {
                // isnull on both sides maps a null SaleRtnId to 0 and keeps NULL out of the NOT IN
                // list, so rows with a null SaleRtnId are also treated as orphans.
                var lcSQL = "Select isnull(SaleRtnDet.SaleRtnDetId,0) SaleRtnDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet where isnull(SaleRtnDet.SaleRtnId,0) not in " +
                   "   (Select isnull(SaleRtnMst.SaleRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst)";
                BaseClass.FillTable(oTable, lcSQL);
                foreach (DataRow oRow in oTable.Rows)
                {
                    var nSaleRtnDetId = oRow["SaleRtnDetId"].ToInt32();

                    // Orphans are deleted one statement per row, by their own id.
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet where isnull(SaleRtnDetId,0) = " + nSaleRtnDetId.ToString());
                }
            }

            // Same sweep for SaleRtnAdjDet rows with no matching SaleRtnMst.
            using (DataTable oTable = new DataTable())
            {
                var lcSQL = "Select isnull(SaleRtnAdjDet.SaleRtnAdjDetId,0) SaleRtnAdjDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet where isnull(SaleRtnAdjDet.SaleRtnId,0) not in " +
                    "   (Select isnull(SaleRtnMst.SaleRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst)";
                BaseClass.FillTable(oTable, lcSQL);
                foreach (DataRow oRow in oTable.Rows)
                {
                    var nSaleRtnAdjDetId = oRow["SaleRtnAdjDetId"].ToInt32();

                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet where isnull(SaleRtnAdjDetId,0) = " + nSaleRtnAdjDetId.ToString());
                }
            }
        }
        
        /// <summary>
        /// Re-reads the current return from the database and asks for confirmation before deleting
        /// a bill that carries e-invoice data.
        /// </summary>
        private void frmSaleRtnMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable oTable = new DataTable())
                {
                    var lcSQL = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst where isnull(SaleRtnMst.SaleRtnId,'') = " + ((SaleRtnMst)bindingSource.Current).SaleRtnId.ToInt32().ToString();
                    BaseClass.FillTable(oTable, lcSQL);
                    // When no row is found, the delete goes ahead without a prompt.
                    if (oTable.Rows.Count > 0)
                    {
                        var vSaleRtnId = oTable.Rows[0]["SaleRtnId"].ToInt32();
                        var vSerialNo = oTable.Rows[0]["SerialNo"].ToInt32();
                        var vSerialDt = oTable.Rows[0]["SerialDt"].ToDateTime();
                        var vEInvoiceAckNo = oTable.Rows[0]["eInvoiceAckNo"].Tostring();
                        var vEInvoiceAckDt = oTable.Rows[0]["eInvoiceAckDt"].ToDateTime();
                        var vEInvoiceIrn = oTable.Rows[0]["eInvoiceIrn"].Tostring();

                        // All six e-invoice values must be present; a date counts as present only
                        // when its year is after 1911.
                        if (vSaleRtnId > 0 && vSerialNo > 0 && vSerialDt.Year > 1911 && vEInvoiceAckNo != "" && vEInvoiceAckDt.Year > 1911 && vEInvoiceIrn != "")
                        {
                            // The default button is No, and any answer other than Yes cancels the
                            // delete.
                            if (MessageBox.Show(this, "EInvoice already genetared for this Bill ? \n\nBefore Delete this Bill Please Cancel this Bill on your EInvoice Portal.",
                                                              "Northwind Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before editing the return selected by nSearchId when it already
        /// has an e-invoice acknowledgement number.
        /// </summary>
        private void frmSaleRtnMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {

            using (DataTable oTable = new DataTable())
            {

                // The serial number is read as text so it can be shown in the prompt.
                var lcSQL = "Select top 1  ltrim(convert(nvarChar(20), SaleRtnMst.SerialNo)) SerialNoChr,  isnull(SaleRtnMst.eInvoiceAckNo,'') eInvoiceAckNo  From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst " +
                 "where isnull(SaleRtnMst.SaleRtnId,0) = " + this.nSearchId.ToString();
                BaseClass.FillTable(oTable, lcSQL);

                // Because of the && order, Rows[0] is read only when nSearchId is positive.
                if (this.nSearchId > 0 && oTable.Rows[0]["eInvoiceAckNo"].Tostring() != "")
                {
                    var lcSerialNoChr = oTable.Rows[0]["SerialNoChr"].Tostring();

                    // Only an explicit No cancels the edit; the default button is No.
                    if (MessageBox.Show(this, "Already generated eInvoice for Bill Number : " + lcSerialNoChr + "\nDo you want to continue ?", "Alert Message!",
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it was created; the
            // base form disposes its own resources after that.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
