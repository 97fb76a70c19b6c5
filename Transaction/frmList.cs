/*
 * A lookup dialog for picking a storage slot inside a chamber. The left grid lists chambers from
 * ChamberMst. Choosing one builds a pivot grid in grdChamberDet with one line per chamber row
 * label and one column per slot serial number. Each cell shows a slot's column label. Entering a
 * slot cell loads that slot's lot and item balances into grdItem. Ok, or Enter on a slot cell,
 * copies the chamber, the "row-col" location and the slot id into the public fields before
 * closing. Cancel resets those fields, and the caller reads them after the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmList : BaseForm
    {
        #region Variables
        /// <summary>
        /// These public fields are the dialog's result. Cancel resets them to 0 and "", while Ok
        /// only assigns the values it can find, so anything it cannot resolve keeps its earlier
        /// value.
        /// </summary>
        public int nChamberId = 0, nChamberSubDetId = 0;
        public string Chamber = "", cLocation = "";
        #endregion

        #region Constructor
        public frmList()
        {
            InitializeComponent();
        }
        #endregion

        private void frmList_Load(object sender, EventArgs e)
        {
            this.Text = "Chamber LookUp";
            // The table is not disposed because it remains the grid's DataSource for the life of
            // the form.
            DataTable dt = new DataTable();
            // With auto-generation off, only the designer columns appear, bound by their
            // DataPropertyName values ChamberName and ChamberId.
            grdChamberMst.AutoGenerateColumns = false;
            grdItem.AutoGenerateColumns = false;
            grdItem.ReadOnly = true;
            grdItem.TabStop = false;

            // isnull maps a NULL name to '' and a NULL id to 0, and the list is sorted by name.
            string cSql = "Select isnull(ChamberMst.ChamberName,'') ChamberName,isnull(ChamberMst.ChamberId,0) ChamberId " +
                          "From " + GlobalVars.gCurDatabase + ".dbo.ChamberMst" +
                          " order by isnull(ChamberMst.ChamberName,'')";
            BaseClass.FillTable(dt, cSql);
            grdChamberMst.DataSource = dt;
            ColChamberId.Visible= false;

            // The first chamber is filled explicitly because RowEnter only refills while
            // grdChamberMst is focused, and focus is given after this.
            if (grdChamberMst.Rows.Count > 0)
            {
                FillDetail(0);
            }
            grdChamberMst.Focus();
        }

        /// <summary>
        /// Rebuilds grdChamberDet for the chamber in the given master row. It first finds the
        /// highest slot SrNo in that chamber, then builds a PIVOT with one column per SrNo from 1
        /// up to that maximum.
        /// </summary>
        private void FillDetail(int nMstRowIndex)
        {
            if (grdChamberMst.Rows[nMstRowIndex] != null)
            {
                // A chamber id of 0 or less, including a NULL id mapped by isnull, skips the whole
                // refill, so grdChamberDet keeps showing whatever it held before.
                if (grdChamberMst.Rows[nMstRowIndex].Cells[ColChamberId.Name].Value.ToInt32() > 0)
                {
                    int nSrNoMax = 0, nChamberId = grdChamberMst.Rows[nMstRowIndex].Cells[ColChamberId.Name].Value.ToInt32();
                    using (DataTable dtt = new DataTable())
                    {
                        // The maximum SrNo across all sub-details of the chamber's ChamberDet rows
                        // sets how many pivot columns are needed.
                        string cSql = "select Max(ChamberSubDet.SrNo) srno from " +
                                      GlobalVars.gCurDatabase + ".dbo.ChamberSubDet where ChamberSubDet.ChamberDetId in ( " +
                                     " Select ChamberDetId from " + GlobalVars.gCurDatabase + ".dbo.ChamberDet " +
                                     " where ChamberId = " + nChamberId.ToString() + ")";
                        BaseClass.FillTable(dtt, cSql);
                        if (dtt.Rows.Count > 0)
                        {
                            nSrNoMax = dtt.Rows[0]["SrNo"].ToInt32();
                        }                    
                    }

                    // With no slots (or a NULL max, read here as 0) no pivot is built, so
                    // grdChamberDet is cleared.
                    if (nSrNoMax > 0)
                    {
                        string cQuery1 = "";
                        // Example: with nSrNoMax = 3 the loop builds "[1],[2],[3]", which becomes
                        // the IN list of the PIVOT.
                        for (int i = 1; i <= nSrNoMax; i++)
                        {
                            if (cQuery1 != "")
                            {
                                cQuery1 += ",";
                            }
                            cQuery1 = cQuery1 + "[" + i.Tostring().Trim() + "]";
                        }

                        DataTable dt = new DataTable();
                        // The inner query yields one row per slot, made of the row label cRow, its
                        // SrNo, and its Col as location. It drops slots whose SrNo is 0 or NULL,
                        // and slots whose id appears in PurcChlnDet with CP = 'C'. PIVOT groups by
                        // cRow, the only remaining column, and puts each Col under its SrNo, with
                        // max choosing one label if several collide. Example: row 'A' with slots
                        // 1→'A1' and 2→'A2' and nSrNoMax 3 gives A, A1, A2, NULL.
                        string cSql = "select *  from  ( " +
                                      " select ChamberDet.[Row] cRow, ChamberSubDet.SrNo,ChamberSubDet.[Col] location from " +
                                      GlobalVars.gCurDatabase + ".dbo.ChamberDet " +

                                      " left join " + GlobalVars.gCurDatabase + ".dbo.ChamberSubDet on ChamberSubDet.ChamberDetId = ChamberDet.ChamberDetId " +

                                      " where ChamberDet.ChamberId = " + nChamberId.ToString() + " And  isnull(ChamberSubDet.SrNo,0) > 0 " +

                                      " And isnull(ChamberSubDet.ChamberSubDetId,0) not in " +

                                      " ( select isnull(PurcChlnDet.ChamberSubDetId,0) ChamberSubDetId from " +
                                       GlobalVars.gCurDatabase  + ".dbo.PurcChlnDet " +
                                      "  where isnull(PurcChlnDet.CP,'') = 'C' group by isnull(PurcChlnDet.ChamberSubDetId,0) )" +
                                      ") src " +

                                      "pivot ( " +
                                      " max(location) for SrNo in (" + (cQuery1) + ") " +
                                      ") piv";
                        BaseClass.FillTable(dt, cSql);
                        grdChamberDet.DataSource = dt;
                        grdChamberDet.ReadOnly = true;
                        // Column 0 is cRow, the row label, and freezing it keeps the label visible
                        // while the slot columns scroll.
                        grdChamberDet.Columns[0].Frozen = true;

                        grdChamberDet.AllowUserToAddRows = grdChamberDet.AllowUserToDeleteRows = grdChamberDet.AllowUserToOrderColumns
                        = grdChamberDet.AllowUserToResizeColumns = grdChamberDet.AllowUserToResizeRows = false;
                        // With both headers hidden, a line reads as its row label followed by that
                        // row's slot labels.
                        grdChamberDet.ColumnHeadersVisible = grdChamberDet.RowHeadersVisible = false;
                        foreach (DataGridViewColumn column in grdChamberDet.Columns)
                        {
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            // Only the slot columns after index 0 are coloured green, which sets
                            // them apart from the row label column.
                            if (column.Index > 0)
                            {
                                column.DefaultCellStyle.BackColor = Color.LightGreen;
                            }
                        }
                    }
                    else
                    {
                        grdChamberDet.DataSource = null;
                    }
                }
            }
        }

        private void grdChamberMst_SelectionChanged(object sender, EventArgs e)
        {
            grdChamberMst.ClearSelection();
        }

        /// <summary>
        /// Resetting all four fields lets the caller tell a cancelled lookup by a zero chamber id
        /// and an empty location.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            nChamberId = 0;
            nChamberSubDetId = 0;
            Chamber = cLocation = "";
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The chamber is taken from the current master row. Example for the location: row
            // label "A" and current cell "A1" give cLocation "A-A1".
            if (grdChamberMst.CurrentRow != null)
            {
                Chamber = grdChamberMst.CurrentRow.Cells[ColChamberName.Name].Value.Tostring().Trim();
                nChamberId = grdChamberMst.CurrentRow.Cells[ColChamberId.Name].Value.ToInt32();
                if (grdChamberDet.CurrentRow != null)
                {
                    string cRow = grdChamberDet.CurrentRow.Cells[0].Value.Tostring().Trim();
                    string cCol = grdChamberDet.CurrentCell.Value.Tostring().Trim();
                    cLocation = grdChamberDet.CurrentRow.Cells[0].Value.Tostring() + "-" + grdChamberDet.CurrentCell.Value.Tostring().Trim();

                    using (DataTable dtSet = new DataTable())
                    {
                        // The slot id is found by matching the row label, the current cell's
                        // column label and the chamber id. If nothing matches, nChamberSubDetId
                        // keeps its previous value; if several rows match, the first is used.
                        string cSql = "Select isnull(ChamberSubDetId,0) ChamberSubDetId from " + GlobalVars.gCurDatabase + ".dbo.ChamberSubDet" +
                                                    " left join " + GlobalVars.gCurDatabase + ".dbo.ChamberDet" +
                                                    " on ChamberDet.ChamberDetId = ChamberSubDet.ChamberDetId " +
                                                    " where isnull(ChamberDet.Row,'') = " + BaseClass.v2c(cRow, "C") + " " +
                                                    " And isnull(ChamberSubDet.Col,'') = " + BaseClass.v2c(cCol, "C") + " " +
                                                    " And isnull(ChamberDet.ChamberId,0) = " + nChamberId.ToString();

                        BaseClass.FillTable(dtSet, cSql);
                        if (dtSet.Rows.Count > 0)
                        {
                            nChamberSubDetId = dtSet.Rows[0]["ChamberSubDetId"].ToInt32();
                        }
                    }
                }
            }

            this.Close();
        }

        /// <summary>
        /// The focus check limits refills to user navigation in the chamber list; the initial
        /// chamber is filled by frmList_Load.
        /// </summary>
        private void grdChamberMst_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdChamberMst.Focused)
            {
                FillDetail(e.RowIndex);
            }
        }

        private void grdChamberMst_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Column 0 holds the row label rather than a slot, so entering it while focused pushes a
        /// Tab keystroke instead. Only columns after 0 load item details.
        /// </summary>
        private void grdChamberDet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdChamberDet.Enabled && grdChamberDet.Focused && e.ColumnIndex == 0)
            {
                SendKeys.Send("{TAB}");
            }
            if (e.ColumnIndex > 0)
            {
                FillItemDetail(e.ColumnIndex);
            }
        }

        /// <summary>
        /// Loads lot and item balances for the slot under the given column of the current pivot
        /// row. It resolves the slot id the same way btnOk_Click does, using row label, column
        /// label and chamber id.
        /// </summary>
        private void FillItemDetail(int nColIndex)
        {
            if (grdChamberMst.CurrentRow != null)
            {
                // The grid is cleared first, so a failed lookup shows no items instead of the
                // previous slot's items.
                grdItem.DataSource = null;
                int nChamberId = grdChamberMst.CurrentRow.Cells[ColChamberId.Name].Value.ToInt32();
                if (grdChamberDet.CurrentRow != null)
                {
                    string cRow = grdChamberDet.CurrentRow.Cells[0].Value.Tostring().Trim();
                    string cCol = grdChamberDet.CurrentRow.Cells[nColIndex].Value.Tostring().Trim();
                    
                    using(DataTable dt = new DataTable())
                    {
                        string cSql = "Select isnull(ChamberSubDetId,0) ChamberSubDetId from " + GlobalVars.gCurDatabase + ".dbo.ChamberSubDet" +
                                                    " left join " + GlobalVars.gCurDatabase + ".dbo.ChamberDet" +
                                                    " on ChamberDet.ChamberDetId = ChamberSubDet.ChamberDetId " +
                                                    " where isnull(ChamberDet.Row,'') = " + BaseClass.v2c(cRow, "C") + " " +
                                                    " And isnull(ChamberSubDet.Col,'') = " + BaseClass.v2c(cCol, "C") + " " +
                                                    " And isnull(ChamberDet.ChamberId,0) = " + nChamberId.ToString();

                        BaseClass.FillTable(dt, cSql);
                        if(dt.Rows.Count >0)
                        {
                            int nChamberSubDetId = dt.Rows[0]["ChamberSubDetId"].ToInt32();
                            
                            // Each purchase challan line in the slot has the summed SaleChlnDet
                            // quantity and weight for that line subtracted. The sale side is
                            // grouped first so that several sales do not repeat the purchase line.
                            // The outer query then totals by lot and item. Example: 10 purchased,
                            // with sales of 3 and 2, leaves a balance of 5.
                            string cSql1 = " select A.LotNo,A.ItemName,sum(A.BalQty)   BalQty,sum(A.BalWeight) BalWeight From (  Select isnull(PurcChlnMst.LotNo,'') LotNo," +
                                        "isnull(ItemMst.ItemName,'') ItemName, isnull(PurcChlnDet.Qty,0) - isnull(SaleChlnDet.Qty,0) as BalQty, " +
                                        "isnull(PurcChlnDet.Weight,0) - isnull(SaleChlnDet.Weight,0) as BalWeight " +
                                        "From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +

                                        "left join ( select isnull(PurcChlnDetId,0) PurcChlnDetId, isnull(sum(Qty),0) Qty," +
                                        "isnull(Sum(Weight),0) Weight " +
                                        "From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet group by isnull(PurcChlnDetId,0)) " +
                                        "SaleChlnDet on SaleChlnDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                                        " where isnull(PurcChlnDet.ChamberSubDetId,0) = " + nChamberSubDetId.ToString() + " ) as A ";
                            cSql1 = cSql1 + "group by A.LotNo,A.ItemName order by A.LotNo,A.ItemName";                     
                            DataTable dt1 = new DataTable();
                            BaseClass.FillTable(dt1, cSql1);
                            grdItem.DataSource = dt1;
                            grdItem.ReadOnly = true;
                        }
                    }
                }

            }
        }


        private void grdChamberDet_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void grdChamberMst_RowLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter on a slot cell behaves like Ok, with null event args, which btnOk_Click does not
        /// read. Tab sends focus back to the chamber list.
        /// </summary>
        private void grdChamberDet_KeyDown(object sender, KeyEventArgs e)
        {
            if ((grdChamberDet.CurrentCell != null) && (grdChamberDet.CurrentCell.OwningColumn.Index > 0) &&
                    (grdChamberDet.CurrentRow != null) && (e.KeyCode == Keys.Return))
            {
                btnOk_Click(sender, null);
            }
            if ((grdChamberDet.CurrentRow != null) && (e.KeyCode == Keys.Tab))
            {
                grdChamberMst.Focus();
            }
        }

        private void grdItem_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
