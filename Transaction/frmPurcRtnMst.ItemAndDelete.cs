/*
 * Handles two things on the purchase-return form: item choice in the detail grid, and cleanup
 * after a return is deleted. When an item is picked, cboGridItemUpdate fills the current detail
 * row's rate, discount, unit and packing. It takes these from the grid's item list, the last-rate
 * lookup and two ItemDet/UnitMst queries, and rebinds the unit combo columns. After a delete, the
 * handler removes the master through the service, recomputes ReturnAmt on each adjusted purchase,
 * refreshes the view and deletes detail and adjustment rows whose return no longer exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmPurcRtnMst : Liabrary.frmNavigation
    {
        #region Procedures

        /// <summary>
        /// Fills the PurcRtnDet behind bindingSourceDet.Current from the item chosen in the current
        /// grid row.
        /// </summary>
        private void cboGridItemUpdate()
        {
            // Returns without changes while either the Save or the Cancel navigator button is
            // checked.
            if (Convert.ToBoolean(((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked)
                || Convert.ToBoolean(((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked))
                return;
            // Only the item id and item code columns lead on; an edit in any other column returns
            // here.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name
                && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name)
                return;
            // The current cell's value is read as an item id in either of the two columns.
            int nItemId = Liabrary.Extension.ToInt32(grdPurc.CurrentCell.Value);
            // Finds the matching row in the item id combo cell's own list; SingleOrDefault gives
            // null when none match and throws if two rows share the id.
            DataRowView Value = ((DataGridViewComboBoxCell)(grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name])).Items.Cast<DataRowView>().Where(p => Liabrary.Extension.ToInt32(p.Row["ItemId"]) == nItemId).SingleOrDefault();

            if (Value != null)
            {
                ((Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).ItemId = Liabrary.Extension.ToInt32(Value["ItemId"]);
                ((Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Rate = Liabrary.Extension.ToDouble(Value["PurcRate"]);
                // The last rate for this item and the selected account replaces the list rate only
                // when it is positive and lLastRate is true. For example, with a PurcRate of 50
                // and a last rate of 48 the row gets 48; with a last rate of 0 it keeps 50.
                List<double> price = Liabrary.BaseClass.GetLastRate("PurcRtnMst", Liabrary.Extension.ToInt32(Value["ItemId"]), Liabrary.Extension.ToInt32(cboAccId.SelectedValue));
                if (price.Count > 0 && Convert.ToDouble(price[0]) > 0 && lLastRate == true)
                {
                    ((Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Rate = Convert.ToDouble(price[0]);
                }
                DataRowView rw = (DataRowView)cboAccId.SelectedItem;
                // The discount is filled only when DiscPer is zero, so a discount already on the
                // row is kept. An account type of CASH, in any case and with spaces trimmed, takes
                // CashDisc; any other type takes CreditDisc.
                if (rw != null && Convert.ToDouble(((Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).DiscPer) == 0)
                {
                    if (rw["AccType"].Tostring().Trim().ToUpper() == "CASH")
                    {
                        ((Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).DiscPer = Liabrary.Extension.ToDouble(Value["CashDisc"]);
                    }
                    else
                    {
                        ((Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).DiscPer = Liabrary.Extension.ToDouble(Value["CreditDisc"]);
                    }
                }

                DataTable MyTable = new DataTable();
                // Lists each ItemDet row of the item with its unit name and packing. The filter
                // uses the row's ColItemId cell, not nItemId.
                string sqlstr = "Select isnull( UnitMst.UnitName,'') UnitName, isnull( ItemDet.ItemDetId,0) ItemDetId,isnull(ItemDet.Packing,0) Packing From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemDet.UnitId where isnull(ItemDet.ItemId,0) = " + Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value).ToString();

                Liabrary.BaseClass.FillTable(MyTable, sqlstr);
                ColItemDetId.DisplayMember = "UnitName";
                ColItemDetId.ValueMember = "ItemDetId";
                // Setting the data source rebinds the whole column, so every row's unit dropdown
                // now shows this item's units.
                ColItemDetId.DataSource = MyTable;
                // Values are filled only when the item has exactly one unit row; with none or
                // several, the user picks. A packing of 0 becomes 1 piece, while a packing of 12
                // gives Pcs 12.
                if (MyTable.Rows.Count == 1)
                {
                    ((Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).ItemDetId = Liabrary.Extension.ToInt32(MyTable.Rows[0]["ItemDetId"]);
                    ((Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Pcs = Liabrary.Extension.ToInt32(MyTable.Rows[0]["Packing"]) == 0 ? 1 : Liabrary.Extension.ToInt32(MyTable.Rows[0]["Packing"]);
                    ((Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).UnitName = MyTable.Rows[0]["UnitName"].Tostring().Trim();
                }

                DataTable MyTable1 = new DataTable();
                // Uses the same join, but returns the UnitMst short name, id, type and pieces per
                // box for the ColUnitId column.
                sqlstr = "Select isnull( UnitMst.ShName,'') ShName, isnull( UnitMst.UnitId,0) UnitId,isnull(UnitMst.UnitType,'') UnitType, isnull(UnitMst.PcsPerBox,0) PcsPerBox From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemDet.UnitId where isnull(ItemDet.ItemId,0) = " + Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value).ToString();

                Liabrary.BaseClass.FillTable(MyTable1, sqlstr);
                ColUnitId.DisplayMember = "ShName";
                ColUnitId.ValueMember = "UnitId";
                ColUnitId.DataSource = MyTable1;
                // Follows the same single-row rule as above; with several rows the unit fields
                // stay as they were.
                if (MyTable1.Rows.Count == 1)
                {
                    ((Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).UnitId = Liabrary.Extension.ToInt32(MyTable1.Rows[0]["UnitId"]);
                    ((Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).UnitShName = MyTable1.Rows[0]["ShName"].Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).PcsPerBox = Liabrary.Extension.ToDouble(MyTable1.Rows[0]["PcsPerBox"]);
                    ((Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).UnitType = MyTable1.Rows[0]["UnitType"].Tostring().Trim();
                }
            }
        }

        private void frmPurcRtnMst_Detail_Click(object sender, CancelEventArgs e)
        {
            // Passes the serial number as an integer, together with Entry, Code, "RCPT" and 0, to
            // GetPayRecDet.
            Liabrary.BaseClass.GetPayRecDet(this, Liabrary.Extension.ToInt32(txtSerialNo.Text), "", Entry, Code, "RCPT", 0);
        }

        /// <summary>
        /// Runs after a return has been deleted; it is async void, so any exception raised after
        /// the await reaches the form's event loop.
        /// </summary>
        private async void frmPurcRtnMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (Convert.ToBoolean(((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked)
                || Convert.ToBoolean(((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked))
                return;
            // The service delete runs on a worker thread and is awaited, so the SQL steps below
            // start only after it completes.
            await Task.Run(() =>
            {
                PurcRtnmstService.Delete(Liabrary.Extension.ToInt32(PurcRtnmst.PurcRtnId));
            });
            // Walks the adjustments still held in memory on PurcRtnmst after the database delete.
            // Each linked purchase's ReturnAmt becomes the sum of the AdjAmt rows left for it, or
            // 0 when none remain.
            foreach (var Item in PurcRtnmst.PurcRtnAdjDet)
            {
                int Id = Liabrary.Extension.ToInt32(Item.Purc.PurcId);
                string Remarks = Item.Purc.Remarks.Tostring().Trim();
                Liabrary.BaseClass.ExecuteSQL(" Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst set ReturnAmt = ( select isnull(sum(AdjAmt),0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet where isnull(PurcRtnAdjDet.PurcId,0) = " + Id.ToString() + " )  where isnull(PurcMst.PurcId,0) = " + Id.ToString());
            }
            // Refreshes the view before the orphan cleanup below.
            FillViewTable();
            using (DataTable Data = new DataTable())
            {
                // Selects detail rows whose PurcRtnId matches no master; each is then deleted by
                // id, one statement per row.
                string Query = "Select isnull(PurcRtnDet.PurcRtnDetId,0) PurcRtnDetId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcRtnDet where isnull(PurcRtnDet.PurcRtnId,0) not in    (Select isnull(PurcRtnMst.PurcRtnId,0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcRtnMst)";

                Liabrary.BaseClass.FillTable(Data, Query);

                foreach (DataRow Row in Data.Rows)
                {
                    var Id = Liabrary.Extension.ToInt32(Row["PurcRtnDetId"]);
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcRtnDet where isnull(PurcRtnDetId,0) = " + Id.ToString());
                }
            }
            using (DataTable Data = new DataTable())
            {
                // Handles orphaned adjustment rows the same way as the orphaned detail rows above.
                string Query = "Select isnull(PurcRtnAdjDet.PurcRtnAdjDetId,0) PurcRtnAdjDetId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet where isnull(PurcRtnAdjDet.PurcRtnId,0) not in    (Select isnull(PurcRtnMst.PurcRtnId,0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcRtnMst)";

                Liabrary.BaseClass.FillTable(Data, Query);

                foreach (DataRow Row in Data.Rows)
                {
                    var Id = Liabrary.Extension.ToInt32(Row["PurcRtnAdjDetId"]);
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet where isnull(PurcRtnAdjDetId,0) = " + Id.ToString());
                }
            }
        }
        #endregion Procedures

        #region Destructor

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Destructor
    }
}
