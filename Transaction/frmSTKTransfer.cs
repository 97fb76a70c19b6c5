/*
 * Carries open stock from the current-year database into the next-year database recorded for the
 * company, as inward and outward challans that point back at their originals. Pressing Proceed
 * runs btnSave_Click, which reads the next-year database name into the cTransferToYearDb field;
 * TransfterStock builds its next-year table names from that field, so it can only run after the
 * name is set. TransfterStock works in a fixed order: it deletes earlier FCHL/FOPN opening
 * challans that have no bill, together with the outward challans drawing on them, then copies the
 * selected inward challans and their lines, then copies the outward challans whose lines draw on
 * copied inward lines, and last updates flags and day counts on the copied outward challans. The
 * outward step finds its challans and remaps their lines only through the PrevPurcChlnDetId links
 * written by the inward step. All statements are SQL text joined across the two databases and run
 * one after another on the UI thread.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Liabrary;

namespace Transaction
{
    public partial class frmSTKTransfer : BaseForm
    {
        String Product_Name = "";
        /// <summary>
        /// Name of the next-year database, trimmed and upper-cased. It starts empty and is set only
        /// by btnSave_Click. TransfterStock puts it in front of .dbo. in its next-year table
        /// references, so a stored name NEXTDB gives NEXTDB.dbo.PurcChlnMst. The value stays in the
        /// field after the click, and a later click overwrites it.
        /// </summary>
        String cTransferToYearDb = "";

        /// <summary>
        /// Builds the controls only; no data is read until the form loads and the Proceed button is
        /// pressed.
        /// </summary>
        public frmSTKTransfer()
        {
            // Creates the buttons, checkbox, progress text box and progress bar, and hooks
            // btnSave_Click, btnClose_Click and frmSTKTransfer_Load to their events.
            InitializeComponent();
        }

        /// <summary>
        /// Hooked to the form's Load event in InitializeComponent.
        /// </summary>
        private void frmSTKTransfer_Load(object sender, EventArgs e)
        {
            // Held upper-case and trimmed. This form itself never reads it.
            Product_Name = Liabrary.Extension.Tostring(Application.ProductName).Trim().ToUpper();
        }

        /// <summary>
        /// The target database name comes from this company's record in the common database. The
        /// transfer runs only when a next-year database is recorded and the lotwise option is
        /// ticked.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The lookup table is disposed at the end of this block, so the database name is
            // copied into the cTransferToYearDb field before the block is left.
            using (DataTable iTab = new DataTable())
            {
                // Reads the company master in the common database for the current company id.
                // isnull turns a missing name into an empty string, so a NULL name and a blank
                // name are both caught by the check below. A NULL CompId is read as 0.
                String cCommandText = "Select isnull(NextYrDbName,'') NextYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId.ToString() + "";
                // FillTable loads the result into iTab. Several matching rows do not raise an
                // error, because only Rows[0] is read.
                BaseClass.FillTable(iTab, cCommandText);
                // This needs a CompMst row for the current company. On an empty result, Rows[0]
                // throws before the message is shown.
                if (iTab.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                {
                    // The user is told, and the handler stops here. No deletion or copy in
                    // TransfterStock starts when no next-year database is recorded.
                    MessageBox.Show("Next year Not created  for this company\n Data transfer not possible", "Alert Message!");
                    return;
                }
                // Stored trimmed and upper-cased. This is the exact text placed in front of .dbo.
                // in the next-year table references.
                cTransferToYearDb = iTab.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
            }

            if (cTransferToYearDb.Trim() == "")
            {
                MessageBox.Show("Next year dbname not found in current year company table", "Alert Message!");
                return;
            }

            // With the box cleared, Proceed only performs the lookup above and then returns
            // without any message.
            if (chkInwOutStk.Checked == true)
            {
                // Runs the whole cleanup and copy in one call on the UI thread. Control comes back
                // here only after the final status message has been set.
                TransfterStock();
            }
        }

        /// <summary>
        /// Wired to the Close button; it only closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs synchronously on the UI thread. The progress text box is refreshed by hand because
        /// the form cannot repaint itself while the loops are running.
        /// </summary>
        private void TransfterStock()
        {
            // This first message stays in place while the cleanup runs, until the inward loop
            // starts replacing it with counts.
            txtProgBar.Text = "...Purchase Challan Stock Transfer...Please Wait...";
            txtProgBar.Refresh();

            // One command buffer is reused for most statements below, and each assignment replaces
            // the previous text.
            String cCommandText = "";

            #region Remove purchase challan if not uploaded

            // Cleanup before the transfer. This removes next-year opening challans (Entry FCHL,
            // Code FOPN) that were carried from a previous challan and have no bill raised against
            // them yet in the next year. Billed ones are kept so their bills keep a parent.
            using (DataTable iTab = new DataTable())
            {
                // The left join to PurcChlnDet and the final group by give one row per challan id,
                // however many lines the challan has. The sub-select lists every next-year challan
                // that some SaleMst row points at, and those challans are excluded. For example,
                // FOPN challan 5 with three lines and no bill returns the single id 5. FOPN
                // challan 6 with a bill is left out of the result and survives the cleanup.
                cCommandText = " Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + cTransferToYearDb + ".dbo.PurcChlnMst left join " + cTransferToYearDb +
                               ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId " +
                               "where isnull(PurcChlnMst.Entry,'') = 'FCHL' And isnull(PurcChlnMst.Code,'') in ('FOPN')  and " +
                               " isnull(PurcChlnMst.PurcChlnId,0) not in ( Select isnull(PurcChlnMst.PurcChlnId,0) from " + cTransferToYearDb + ".dbo.PurcChlnMst " +
                               "                                               left join " + cTransferToYearDb + ".dbo.SaleMst on SaleMst.PurcChlnId = PurcChlnMst.PurcChlnId " +
                               "                                               Where isnull(SaleMst.PurcChlnId,0) > 0 " +
                               "                                               Group By isnull(PurcChlnMst.PurcChlnId,0) ) " +
                               " And ( isnull(PrevPurcChlnId,0) > 0 ) " +
                               "  Group by isnull(PurcChlnMst.PurcChlnId,0) ";
                // An empty result means nothing is deleted, and the transfer goes straight on to
                // the inward copy.
                BaseClass.FillTable(iTab, cCommandText);
                // Each id is handled completely before the next one starts: first its outward
                // challans are deleted, then the challan itself.
                foreach (DataRow irow in iTab.Rows)
                {
                    // Id of a next-year FOPN challan. It is used both to find the outward challans
                    // that depend on it and for its own delete.
                    int nPurcCHlnId = irow["PurcChlnId"].ToInt32();
                    using (DataTable oTab = new DataTable())
                    {
                        // Finds next-year outward challans that have at least one line drawing on
                        // a line of this challan. The group by returns each such challan once, so
                        // a challan with two matching lines is deleted once, not twice.
                        cCommandText = "Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId from " + cTransferToYearDb + ".dbo.SaleChlnMst " +
                                       "left join " + cTransferToYearDb + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId " +
                                       "Where isnull(SaleChlnDet.PurcChlnDetId,0) In ( select isnull(PurcChlnDet.PurcChlnDetId,0) from " + cTransferToYearDb + ".dbo.PurcChlnDet where isnull(PurcChlnId,0) = " + nPurcCHlnId + ") group by isnull(SaleChlnMst.SaleChlnId,0)";
                        // Results go into oTab, which is disposed at the end of this block for
                        // each inward challan.
                        BaseClass.FillTable(oTab, cCommandText);
                        // When no outward challan matches, only the inward master below is
                        // deleted.
                        foreach (DataRow orow in oTab.Rows)
                        {
                            // Id of the next-year outward challan to delete.
                            int SaleChlnId = orow["SaleChlnId"].ToInt32();
                            // Runs for each outward challan found, and runs before the inward
                            // master below is deleted. This statement names only SaleChlnMst rows,
                            // by SaleChlnId.
                            BaseClass.ExecuteSQL("Delete from " + cTransferToYearDb + ".dbo.SaleChlnMst Where isnull(SaleChlnId,0) = " + SaleChlnId);
                        }
                    }
                    // The inward master is deleted after its outward challans have been handled.
                    // Like the delete above, this statement names only the master table.
                    BaseClass.ExecuteSQL("Delete from " + cTransferToYearDb + ".dbo.PurcChlnMst Where isnull(PurcChlnId,0) = " + nPurcCHlnId + "");
                }
            }

            #endregion

            // The financial-year end is used only by the fourth union branch, as the fallback
            // outward date.
            DateTime dDate = GlobalVars.FyEndDate;

            #region read12qur

            // All four union branches select the same column list in the same order, as Union All
            // needs. The fourth branch takes Monthly lines that have an unbilled outward line (one
            // with no SaleDet row) smaller than the line's Qty, and it compares each outward line
            // on its own. For example, Qty 100 with an unbilled outward line of 30 gives 70 > 0
            // and is carried. A single unbilled outward line of 100 gives 0 and is not carried.
            // Its SumMst join uses dDate, read by SQL style 103 as day/month/year, when an outward
            // date is missing or its year is 1911 or earlier.
            String cCmdText = "";
            // First branch: lots whose whole quantity has been sent out (TotQty <= SaleQty) but
            // which have no bill on their inward challan yet. These are still carried forward so
            // that they can be billed in the next year.
            cCmdText = " Select isnull(PurcchlnMst.BookId,0) BookId,isnull(PurcchlnMst.AccId,0) AccId,isnull(PurcchlnMst.AgentId,0) AgentId," +
                      " isnull(PurcchlnMst.SerialNo,0) SerialNo,isnull(PurcchlnMst.SerialChr,'') SerialChr, PurcChlnMst.SerialDt, " +
                      " isnull(PurcchlnMst.ChlNo,0) ChlNo,isnull(PurcchlnMst.ChlChr,'') ChlChr, PurcChlnMst.ChlDt, " +
                      " isnull(PurcchlnMst.RdUrd,'') RdUrd,isnull(PurcchlnMst.TaxType,'') TaxType,isnull(PurcchlnMst.OrderNo,'') OrderNo, " +
                      " isnull(PurcchlnMst.Remark,'') Remark,isnull(PurcchlnMst.HasteId,0) HasteId,isnull(PurcchlnMst.ItemGrpId,0) ItemGrpId, " +
                      " isnull(PurcchlnMst.TransportId,0) TransportId,isnull(PurcchlnMst.LrNo,'') LrNo,PurcChlnMst.LrDt,isnull(PurcchlnMst.LocalOgs,'') LocalOgs, " +
                      " isnull(PurcchlnMst.VehicleId,0) VehicleId,isnull(PurcchlnMst.LstId,0) LstId,isnull(PurcchlnMst.ChqBankId,0) ChqBankId, " +
                      " isnull(PurcchlnMst.CADNo,'') CADNo,isnull(PurcchlnMst.PlotId,0) PlotId,isnull(PurcchlnMst.PolicyNo,'') PolicyNo, " +
                      " PurcChlnMst.PolicyDt,isnull(PurcchlnMst.StopOutward,'') Stopoutward,isnull(PurcchlnMst.StopAutoBill,'') StopAutoBill, " +
                      " isnull(PurcchlnMst.LoadCharge,0) LoadCharge,isnull(PurcchlnMst.UnLoadCharge,0) UnLoadCharge,isnull(PurcchlnMst.OtherCharge,0) OtherCharge, " +
                      " isnull(PurcChlnMst.LotNo,'') LotNo, " +
                      " isnull(PurcChlnDet.Chamber,'') Chamber,isnull(PurcChlnDet.ChamberString,'') ChamberString,isnull(PurcChlnDet.CP,'') CP, " +
                      " isnull(PurcChlnDet.ContractId,0) ContractId,isnull(PurcChlnDet.ItemId,0) ItemId,isnull(PurcChlnDet.UnitName,'') UnitName, " +
                      " isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Qty,0) Qty,isnull(PurcChlnDet.Weight,0) Weight,isnull(PurcChlnDet.Rate,0) Rate, " +
                      " isnull(PurcChlnDet.UnitShName,'') UnitShName,isnull(PurcChlnDet.Amt,0) Amt,isnull(PurcChlnDet.PartyLot,'') PartyLot, " +
                      " isnull(PurcChlnDet.Vakkal,'') Vakkal,isnull(PurcChlnDet.Cut,0) Cut,isnull(PurcChlnDet.MarketValue,0) MarketValue,isnull(PurcChlnDet.Remarks,'') Remarks, " +
                      " isnull(PurcChlnDet.ItemDetId,0) ItemDetId,isnull(PurcChlnDet.UnitId,0) UnitId,isnull(PurcChlnDet.UnitType,'') UnitType, " +
                      " isnull(PurcChlnDet.PcsPerBox,0) PcsPerBox,isnull(PurcChlnDet.ChamberId,0) ChamberId,isnull(PurcChlnDet.ChamberSubDetId,0) ChamberSubDetId, " +
                      " isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId,isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId " +
                      " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.PurcChlnId = PurcChlnMst.PurcChlnId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId " +
                      " left join (" +
                      " select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId,isnull(sum(PurcChlnDet.Qty),0) TotQty " +
                      " from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                      " group by isnull(PurcChlnMst.PurcChlnId,0) ) as SumPurcMst on SumPurcMst.PurcChlnId = PurcChlnMst.PurcChlnId " +
                      " left join (" +
                      " select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId,isnull(sum(SaleChlnDet.Qty),0) SaleQty " +
                      " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                      " group by isnull(PurcChlnDet.PurcChlnId,0) ) as LotSaleMst on LotSaleMst.PurcChlnId = PurcChlnMst.PurcChlnId " +
                      " where isnull(SaleMst.PurcChlnId,0) = 0 And isnull(SumPurcMst.TotQty,0) <= isnull(LotSaleMst.SaleQty,0) And Year(SaleChlnMst.ChlDt) > 1911";

            // Second branch: lots under any contract other than Monthly that either still have
            // quantity in stock (line Qty above the total sent out) or have an outward line billed
            // only in part.
            cCmdText = cCmdText + " Union All " +
                      " Select isnull(PurcchlnMst.BookId,0) BookId,isnull(PurcchlnMst.AccId,0) AccId,isnull(PurcchlnMst.AgentId,0) AgentId," +
                      " isnull(PurcchlnMst.SerialNo,0) SerialNo,isnull(PurcchlnMst.SerialChr,'') SerialChr, PurcChlnMst.SerialDt, " +
                      " isnull(PurcchlnMst.ChlNo,0) ChlNo,isnull(PurcchlnMst.ChlChr,'') ChlChr, PurcChlnMst.ChlDt, " +
                      " isnull(PurcchlnMst.RdUrd,'') RdUrd,isnull(PurcchlnMst.TaxType,'') TaxType,isnull(PurcchlnMst.OrderNo,'') OrderNo, " +
                      " isnull(PurcchlnMst.Remark,'') Remark,isnull(PurcchlnMst.HasteId,0) HasteId,isnull(PurcchlnMst.ItemGrpId,0) ItemGrpId, " +
                      " isnull(PurcchlnMst.TransportId,0) TransportId,isnull(PurcchlnMst.LrNo,'') LrNo,PurcChlnMst.LrDt,isnull(PurcchlnMst.LocalOgs,'') LocalOgs, " +
                      " isnull(PurcchlnMst.VehicleId,0) VehicleId,isnull(PurcchlnMst.LstId,0) LstId,isnull(PurcchlnMst.ChqBankId,0) ChqBankId, " +
                      " isnull(PurcchlnMst.CADNo,'') CADNo,isnull(PurcchlnMst.PlotId,0) PlotId,isnull(PurcchlnMst.PolicyNo,'') PolicyNo, " +
                      " PurcChlnMst.PolicyDt,isnull(PurcchlnMst.StopOutward,'') Stopoutward,isnull(PurcchlnMst.StopAutoBill,'') StopAutoBill, " +
                      " isnull(PurcchlnMst.LoadCharge,0) LoadCharge,isnull(PurcchlnMst.UnLoadCharge,0) UnLoadCharge,isnull(PurcchlnMst.OtherCharge,0) OtherCharge, " +
                      " isnull(PurcChlnMst.LotNo,'') LotNo, " +
                      " isnull(PurcChlnDet.Chamber,'') Chamber,isnull(PurcChlnDet.ChamberString,'') ChamberString,isnull(PurcChlnDet.CP,'') CP, " +
                      " isnull(PurcChlnDet.ContractId,0) ContractId,isnull(PurcChlnDet.ItemId,0) ItemId,isnull(PurcChlnDet.UnitName,'') UnitName, " +
                      " isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Qty,0) Qty,isnull(PurcChlnDet.Weight,0) Weight,isnull(PurcChlnDet.Rate,0) Rate, " +
                      " isnull(PurcChlnDet.UnitShName,'') UnitShName,isnull(PurcChlnDet.Amt,0) Amt,isnull(PurcChlnDet.PartyLot,'') PartyLot, " +
                      " isnull(PurcChlnDet.Vakkal,'') Vakkal,isnull(PurcChlnDet.Cut,0) Cut,isnull(PurcChlnDet.MarketValue,0) MarketValue,isnull(PurcChlnDet.Remarks,'') Remarks, " +
                      " isnull(PurcChlnDet.ItemDetId,0) ItemDetId,isnull(PurcChlnDet.UnitId,0) UnitId,isnull(PurcChlnDet.UnitType,'') UnitType, " +
                      " isnull(PurcChlnDet.PcsPerBox,0) PcsPerBox,isnull(PurcChlnDet.ChamberId,0) ChamberId,isnull(PurcChlnDet.ChamberSubDetId,0) ChamberSubDetId, " +
                      " isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId,isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId " +
                      " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                      " left join (" +
                      " select isnull(SaleDet.SaleChlnDetId,0) SaleChlnDetId,isnull(sum(SaleDet.Qty),0) BillQty " +
                      " from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleChlnDetId,0)) as SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId  " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                      " left join (" +
                      " select isnull(SumSaleDet.PurcChlnDetId,0) PurcChlnDetId,isnull(sum(SumSaleDet.Qty),0) SumQty " +
                      " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet SumSaleDet group by isnull(SumSaleDet.PurcChlnDetId,0)) as SumDet on SumDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId " +
                      " where isnull(ContractMst.ContractName,'') <> 'Monthly' And ( isnull(purcChlnDet.Qty,0) > isnull(SumDet.SumQty,0) " +
                      "  or ( isnull(SaleDet.BillQty,0) > 0 And isnull(SaleChlnDet.Qty,0) > isnull(SaleDet.BillQty,0)) )";

            // Third branch: any line under the listed contract names that still has stock left
            // after all outward quantity is subtracted. For example, Qty 100 with 60 sent out
            // leaves 40, so the line is carried.
            cCmdText = cCmdText + " Union All " +
                      " Select isnull(PurcchlnMst.BookId,0) BookId,isnull(PurcchlnMst.AccId,0) AccId,isnull(PurcchlnMst.AgentId,0) AgentId," +
                      " isnull(PurcchlnMst.SerialNo,0) SerialNo,isnull(PurcchlnMst.SerialChr,'') SerialChr, PurcChlnMst.SerialDt, " +
                      " isnull(PurcchlnMst.ChlNo,0) ChlNo,isnull(PurcchlnMst.ChlChr,'') ChlChr, PurcChlnMst.ChlDt, " +
                      " isnull(PurcchlnMst.RdUrd,'') RdUrd,isnull(PurcchlnMst.TaxType,'') TaxType,isnull(PurcchlnMst.OrderNo,'') OrderNo, " +
                      " isnull(PurcchlnMst.Remark,'') Remark,isnull(PurcchlnMst.HasteId,0) HasteId,isnull(PurcchlnMst.ItemGrpId,0) ItemGrpId, " +
                      " isnull(PurcchlnMst.TransportId,0) TransportId,isnull(PurcchlnMst.LrNo,'') LrNo,PurcChlnMst.LrDt,isnull(PurcchlnMst.LocalOgs,'') LocalOgs, " +
                      " isnull(PurcchlnMst.VehicleId,0) VehicleId,isnull(PurcchlnMst.LstId,0) LstId,isnull(PurcchlnMst.ChqBankId,0) ChqBankId, " +
                      " isnull(PurcchlnMst.CADNo,'') CADNo,isnull(PurcchlnMst.PlotId,0) PlotId,isnull(PurcchlnMst.PolicyNo,'') PolicyNo, " +
                      " PurcChlnMst.PolicyDt,isnull(PurcchlnMst.StopOutward,'') Stopoutward,isnull(PurcchlnMst.StopAutoBill,'') StopAutoBill, " +
                      " isnull(PurcchlnMst.LoadCharge,0) LoadCharge,isnull(PurcchlnMst.UnLoadCharge,0) UnLoadCharge,isnull(PurcchlnMst.OtherCharge,0) OtherCharge, " +
                      " isnull(PurcChlnMst.LotNo,'') LotNo, " +
                      " isnull(PurcChlnDet.Chamber,'') Chamber,isnull(PurcChlnDet.ChamberString,'') ChamberString,isnull(PurcChlnDet.CP,'') CP, " +
                      " isnull(PurcChlnDet.ContractId,0) ContractId,isnull(PurcChlnDet.ItemId,0) ItemId,isnull(PurcChlnDet.UnitName,'') UnitName, " +
                      " isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Qty,0) Qty,isnull(PurcChlnDet.Weight,0) Weight,isnull(PurcChlnDet.Rate,0) Rate, " +
                      " isnull(PurcChlnDet.UnitShName,'') UnitShName,isnull(PurcChlnDet.Amt,0) Amt,isnull(PurcChlnDet.PartyLot,'') PartyLot, " +
                      " isnull(PurcChlnDet.Vakkal,'') Vakkal,isnull(PurcChlnDet.Cut,0) Cut,isnull(PurcChlnDet.MarketValue,0) MarketValue,isnull(PurcChlnDet.Remarks,'') Remarks, " +
                      " isnull(PurcChlnDet.ItemDetId,0) ItemDetId,isnull(PurcChlnDet.UnitId,0) UnitId,isnull(PurcChlnDet.UnitType,'') UnitType, " +
                      " isnull(PurcChlnDet.PcsPerBox,0) PcsPerBox,isnull(PurcChlnDet.ChamberId,0) ChamberId,isnull(PurcChlnDet.ChamberSubDetId,0) ChamberSubDetId, " +
                      " isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId,isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId " +
                      " from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId " +
                      " left join (" +
                      " select isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId,isnull(sum(SaleChlnDet.Qty),0) OutQty " +
                      " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                      " group by isnull(PurcChlnDet.PurcChlnDetId,0) ) as OutMst on OutMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                      " left join (" +
                      " select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId, max(SaleMst.InvDt) BillDt from " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                      "        left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = SaleMst.PurcChlnId " +
                      "         group by isnull(PurcChlnMst.PurcChlnId,0) ) as SaleMst on SaleMst.PurcChlnId = PurcChlnMst.PurcChlnId " +
                      " WHERE isnull(ContractMst.ContractName,'') In('Monthly','Yearly','Season','Daily','Weekly') And (isnull(PurcChlnDet.Qty,0) - isnull(OutMst.OutQty,0)) > 0 " +
                      " Union All " +
                      " Select isnull(PurcchlnMst.BookId,0) BookId,isnull(PurcchlnMst.AccId,0) AccId,isnull(PurcchlnMst.AgentId,0) AgentId," +
                      " isnull(PurcchlnMst.SerialNo,0) SerialNo,isnull(PurcchlnMst.SerialChr,'') SerialChr, PurcChlnMst.SerialDt, " +
                      " isnull(PurcchlnMst.ChlNo,0) ChlNo,isnull(PurcchlnMst.ChlChr,'') ChlChr, PurcChlnMst.ChlDt, " +
                      " isnull(PurcchlnMst.RdUrd,'') RdUrd,isnull(PurcchlnMst.TaxType,'') TaxType,isnull(PurcchlnMst.OrderNo,'') OrderNo, " +
                      " isnull(PurcchlnMst.Remark,'') Remark,isnull(PurcchlnMst.HasteId,0) HasteId,isnull(PurcchlnMst.ItemGrpId,0) ItemGrpId, " +
                      " isnull(PurcchlnMst.TransportId,0) TransportId,isnull(PurcchlnMst.LrNo,'') LrNo,PurcChlnMst.LrDt,isnull(PurcchlnMst.LocalOgs,'') LocalOgs, " +
                      " isnull(PurcchlnMst.VehicleId,0) VehicleId,isnull(PurcchlnMst.LstId,0) LstId,isnull(PurcchlnMst.ChqBankId,0) ChqBankId, " +
                      " isnull(PurcchlnMst.CADNo,'') CADNo,isnull(PurcchlnMst.PlotId,0) PlotId,isnull(PurcchlnMst.PolicyNo,'') PolicyNo, " +
                      " PurcChlnMst.PolicyDt,isnull(PurcchlnMst.StopOutward,'') Stopoutward,isnull(PurcchlnMst.StopAutoBill,'') StopAutoBill, " +
                      " isnull(PurcchlnMst.LoadCharge,0) LoadCharge,isnull(PurcchlnMst.UnLoadCharge,0) UnLoadCharge,isnull(PurcchlnMst.OtherCharge,0) OtherCharge, " +
                      " isnull(PurcChlnMst.LotNo,'') LotNo, " +
                      " isnull(PurcChlnDet.Chamber,'') Chamber,isnull(PurcChlnDet.ChamberString,'') ChamberString,isnull(PurcChlnDet.CP,'') CP, " +
                      " isnull(PurcChlnDet.ContractId,0) ContractId,isnull(PurcChlnDet.ItemId,0) ItemId,isnull(PurcChlnDet.UnitName,'') UnitName, " +
                      " isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Qty,0) Qty,isnull(PurcChlnDet.Weight,0) Weight,isnull(PurcChlnDet.Rate,0) Rate, " +
                      " isnull(PurcChlnDet.UnitShName,'') UnitShName,isnull(PurcChlnDet.Amt,0) Amt,isnull(PurcChlnDet.PartyLot,'') PartyLot, " +
                      " isnull(PurcChlnDet.Vakkal,'') Vakkal,isnull(PurcChlnDet.Cut,0) Cut,isnull(PurcChlnDet.MarketValue,0) MarketValue,isnull(PurcChlnDet.Remarks,'') Remarks, " +
                      " isnull(PurcChlnDet.ItemDetId,0) ItemDetId,isnull(PurcChlnDet.UnitId,0) UnitId,isnull(PurcChlnDet.UnitType,'') UnitType, " +
                      " isnull(PurcChlnDet.PcsPerBox,0) PcsPerBox,isnull(PurcChlnDet.ChamberId,0) ChamberId,isnull(PurcChlnDet.ChamberSubDetId,0) ChamberSubDetId, " +
                      " isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId,isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId " +
                      " from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId " +
                      " left join (" +
                      " select isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId, " +
                      "            case when Year(SaleChlnMst.ChlDt) > 1911 then SaleChlnMst.ChlDt else convert(date,'" + dDate + "',103) end ChlDt " +
                      "            from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                      "            left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                      "            left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                      "            group by isnull(PurcChlnDet.PurcChlnDetId,0),SaleChlnMst.ChlDt ) as SumMst on SumMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                      " left join (" +
                      " select isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId,isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId,isnull(SaleChlnDet.Qty,0) OutQty " +
                      "            from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                      "            left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                      "            left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId " +
                      "            where isnull(SaleDet.SaleChlnDetId,0) = 0 ) as OutMst on OutMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                      " left join " +
                      "         (select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId, max(SaleMst.InvDt) BillDt from " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                      "         left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = SaleMst.PurcChlnId " +
                      "          group by isnull(PurcChlnMst.PurcChlnId,0) ) as SaleMst on SaleMst.PurcChlnId = PurcChlnMst.PurcChlnId " +
                      " WHERE isnull(ContractMst.ContractName,'') = 'Monthly' And (isnull(PurcChlnDet.Qty,0) - isnull(OutMst.OutQty,0)) > 0 " +
                      " And isnull(OutMst.OutQty,0) > 0";

            #endregion

            // Rows from the first branch need an outward date whose year is after 1911. A NULL
            // date fails that test in SQL, so such outward challans do not bring their lot in
            // through that branch.
            using (DataTable iTab = new DataTable())
            {
                // The union can return the same challan line from more than one branch, and one
                // challan returns one row per line. Distinct removes exact duplicates only, so a
                // challan can still appear on several rows here.
                cCommandText = "Select distinct * from ( " + cCmdText + ") a";
                // SQL Server requires an alias on a derived table (here a) before it accepts a
                // Select over a sub-query.
                BaseClass.FillTable(iTab, cCommandText);

                #region Lotwise Local Fill

                // Rows are handled in PurcChlnId order through DefaultView, so every line the
                // union returned for one inward challan is visited together. All indexing below
                // must go through DefaultView, not iTab.Rows, to keep that order.
                iTab.DefaultView.Sort = "PurcChlnId";
                // Counted once before the loop. The view has no RowFilter, so this equals the
                // number of distinct rows.
                int nCnt = iTab.DefaultView.Count;

                // nCnt counts rows, not challans, so the progress total can be larger than the
                // number of challans copied. A challan with three rows passes through the loop
                // three times.
                for (int nRow = 0; nRow < nCnt; nRow++)
                {
                    // The current-year challan id. It is written as PrevPurcChlnId on the new
                    // master and is used to find that master again.
                    int nPriChlnId = iTab.DefaultView[nRow]["PurcChlnId"].ToInt32();

                    // Row view for the current position. Its master columns come from PurcChlnMst
                    // and so are the same on every row of one challan, which means whichever row
                    // comes first supplies the copied header.
                    DataRowView iRow = iTab.DefaultView[nRow];

                    // nRow counts from zero, so the last message reads one less than the total.
                    // For example, 10 rows end on "9 Out Of : 10".
                    txtProgBar.Text = "...Inward done : " + nRow.ToString() + " Out Of : " + nCnt.ToString();
                    txtProgBar.Refresh();

                    // Carried inward challans are created as PCHL/OPEN. The cleanup above looks
                    // for FCHL/FOPN instead, so the two sets of records are told apart by these
                    // codes.
                    String cEntCode = "PCHL"; String cCode = "OPEN";
                    int nBookId = iRow["BookId"].ToInt32();
                    // The party of the inward challan. A value of 0 means there is none, and this
                    // includes a NULL AccId that the query turned into 0.
                    int nAccId = iRow["AccId"].ToInt32();
                    // This master-level charge is copied into the LdAmt of every new line. A
                    // master LoadCharge of 500 on a three-line challan gives LdAmt 500 on all
                    // three lines, not 500 split between them.
                    double lLoadCharge = iRow["LoadCharge"].ToDouble();
                    // Read in the same way as LoadCharge and written to UnLdAmt. Together with
                    // LoadCharge, these are the only header values reused in the line inserts.
                    double lUnLoadCharge = iRow["UnLoadCharge"].ToDouble();
                    // A challan with no party is posted to a shared opening account. The account
                    // is looked up or created on every row that needs it, so it is used by every
                    // such challan.
                    if (nAccId == 0) { nAccId = BaseClass.AddNewAccount("PURCHASE OPENING", "COMMON", "SUNDRY DEBTORS", ""); }

                    //* Open Table Purcchln
                    using (DataTable tTab = new DataTable())
                    {
                        // Looks for a next-year master with Code OPEN that is already linked to
                        // this challan. Entry is not part of the test, so any OPEN row with this
                        // PrevPurcChlnId counts, whatever its Entry.
                        cCommandText = " Select * from " + cTransferToYearDb + ".dbo.PurcChlnMst "
                                 + " where Code = " + BaseClass.v2c(cCode, "C") + " And PrevPurcChlnId = " + nPriChlnId + "";
                        // The row count decides whether anything at all is inserted for this row.
                        BaseClass.FillTable(tTab, cCommandText);

                        // Idempotence guard: a next-year challan with Code OPEN that already
                        // points back to this PrevPurcChlnId is never inserted again. Repeated
                        // rows for the same challan, and reruns of the whole transfer, therefore
                        // add no duplicate masters or lines.
                        if (tTab.Rows.Count == 0)
                        {

                            #region Add Purcchln

                            // Creates the next-year master with Entry PCHL, Code OPEN and
                            // PrevPurcChlnId set to the current-year id. AccId takes nAccId, so
                            // the shared opening account stands in for a missing party. SerialNo
                            // and ChlNo are written as plain integers. The other columns go
                            // through v2c with kind C, N or D for text, number and date columns.
                            // The lookup iRow["StopOutWard"] finds the Stopoutward column because
                            // DataTable column lookup ignores case when the names don't clash.
                            BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.PurcChlnMst" +
                                "(Entry, Code, PrevPurcChlnId,  BookId, AccId, AgentId, SerialNo, SerialChr, SerialDt," +
                                "ChlNo, ChlChr, ChlDt,RdUrd, " +
                                "TaxType,OrderNo,Remark,HasteId,ItemGrpId,TransportId,LrNo,LrDt,LocalOgs,VehicleId,LstId,ChqBankId, " +
                                "CADNo,PlotId,PolicyNo,PolicyDt,StopOutward,StopAutoBill,LoadCharge,UnLoadCharge,OtherCharge,LotNo" +
                                ") Values (" + BaseClass.v2c(cEntCode, "C") + ", "
                                + BaseClass.v2c(cCode, "C") + ","
                                + nPriChlnId + ","
                                + BaseClass.v2c(iRow["BookId"].Tostring(), "N") + ","
                                + nAccId + "," + BaseClass.v2c(iRow["AgentId"].Tostring(), "N") + "," + iRow["SerialNo"].ToInt32() + ","
                                + BaseClass.v2c(iRow["SerialChr"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["SerialDt"].Tostring().Trim(), "D") + ","
                                + iRow["ChlNo"].ToInt32() + ","
                                + BaseClass.v2c(iRow["ChlChr"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["ChlDt"].Tostring().Trim(), "D") + ","

                                + BaseClass.v2c(iRow["RdUrd"].Tostring().Trim(), "C") + ","

                                + BaseClass.v2c(iRow["TaxType"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["OrderNo"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["Remark"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["HasteId"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["ItemGrpId"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["TransportId"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["LrNo"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["LrDt"].Tostring().Trim(), "D") + ","

                                + BaseClass.v2c(iRow["LocalOgs"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["VehicleId"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["LstId"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["ChqBankId"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["CADNo"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["PlotId"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["PolicyNo"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["PolicyDt"].Tostring().Trim(), "D") + ","
                                + BaseClass.v2c(iRow["StopOutWard"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["StopAutoBill"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["LoadCharge"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["UnLoadCharge"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["OtherCharge"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["LotNo"].Tostring().Trim(), "C") + "" +
                                ")");

                            // Stays 0 when no OPEN row can be found after the insert. In that case
                            // no lines are copied and the master is left without lines.
                            int nYrPurcChlnId = 0;
                            using (DataTable sTab = new DataTable())
                            {
                                // The new identity is found again through Code OPEN and
                                // PrevPurcChlnId rather than read from the insert: a billed FOPN
                                // challan kept by the cleanup can carry the same PrevPurcChlnId.
                                cCommandText = "Select isnull(PurcChlnId,0) PurcChlnId from " + cTransferToYearDb + ".dbo.PurcChlnMst " +
                                               "Where isnull(PrevPurcChlnId,0) = " + nPriChlnId + " And Code = " + BaseClass.v2c(cCode, "C");
                                BaseClass.FillTable(sTab, cCommandText);
                                // An empty result leaves nYrPurcChlnId at 0, and the line copy is
                                // skipped.
                                if (sTab.Rows.Count > 0)
                                {
                                    // When several rows match, the first row returned is taken;
                                    // the query sets no order.
                                    nYrPurcChlnId = sTab.Rows[0]["PurcChlnId"].ToInt32();
                                }
                            }

                            // The second condition compares the id with the same DefaultView row
                            // it was read from, so it always holds. In practice only nYrPurcChlnId
                            // > 0 decides whether lines are copied.
                            if (nYrPurcChlnId > 0 && nPriChlnId == iTab.DefaultView[nRow]["PurcChlnId"].ToInt32())
                            {
                                int nSrNo = 0;
                                // Lines are read from the current-year database and checked
                                // against next-year lines in the same query, which works across
                                // both databases.
                                using (DataTable lTab = new DataTable())
                                {
                                    // Selects the current-year lines of this challan that no
                                    // next-year line yet names as PrevPurcChlnDetId, in any
                                    // next-year challan. The join to SaleDet gives one row per
                                    // bill line, and grouping on every selected column folds these
                                    // back into one row. For example, a line billed three times
                                    // yields three joined rows but only one grouped row.
                                    cCommandText = " Select isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId,isnull(PurcChlnDet.Chamber,'') Chamber,isnull(PurcChlnDet.ChamberString,'') ChamberString, " +
                                        " isnull(PurcChlnDet.CP,'') CP,isnull(PurcChlnDet.ContractId,0) ContractId,isnull(PurcChlnDet.ItemId,0) ItemId, " +
                                        " isnull(PurcChlnDet.UnitName,'') UnitName, isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Qty,0) Qty,isnull(PurcChlnDet.Weight,0) Weight,isnull(PurcChlnDet.Rate,0) Rate, " +
                                        " isnull(PurcChlnDet.UnitShName,'') UnitShName,isnull(PurcChlnDet.Amt,0) Amt,isnull(PurcChlnDet.PartyLot,'') PartyLot, " +
                                        " isnull(PurcChlnDet.Vakkal,'') Vakkal,isnull(PurcChlnDet.Cut,0) Cut,isnull(PurcChlnDet.MarketValue,0) MarketValue,isnull(PurcChlnDet.Remarks,'') Remarks, " +
                                        " isnull(PurcChlnDet.ItemDetId,0) ItemDetId,isnull(PurcChlnDet.UnitId,0) UnitId,isnull(PurcChlnDet.UnitType,'') UnitType, " +
                                        " isnull(PurcChlnDet.PcsPerBox,0) PcsPerBox,isnull(PurcChlnDet.ChamberId,0) ChamberId,isnull(PurcChlnDet.ChamberSubDetId,0) ChamberSubDetId " +
                                        " from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                                        " left join " + cTransferToYearDb + ".dbo.PurcChlnDet NextYrDet on NextyrDet.PrevPurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                                        " Where isnull(PurcChlnDet.PurcChlnId,0) = " + nPriChlnId + " And isnull(NextYrDet.PrevPurcChlnDetId,0) = 0 " +
                                        "  group by isnull(PurcChlnDet.PurcChlnDetId,0) ,isnull(PurcChlnDet.Chamber,'') ,isnull(PurcChlnDet.ChamberString,'') , " +
                                        " isnull(PurcChlnDet.CP,'') ,isnull(PurcChlnDet.ContractId,0) ,isnull(PurcChlnDet.ItemId,0) , " +
                                        " isnull(PurcChlnDet.UnitName,'') , isnull(PurcChlnDet.Pcs,0) ,isnull(PurcChlnDet.Qty,0) ,isnull(PurcChlnDet.Weight,0) ,isnull(PurcChlnDet.Rate,0) , " +
                                        " isnull(PurcChlnDet.UnitShName,'') ,isnull(PurcChlnDet.Amt,0) ,isnull(PurcChlnDet.PartyLot,'') , " +
                                        " isnull(PurcChlnDet.Vakkal,'') ,isnull(PurcChlnDet.Cut,0) ,isnull(PurcChlnDet.MarketValue,0) ,isnull(PurcChlnDet.Remarks,'') , " +
                                        " isnull(PurcChlnDet.ItemDetId,0) ,isnull(PurcChlnDet.UnitId,0) ,isnull(PurcChlnDet.UnitType,'') , " +
                                        " isnull(PurcChlnDet.PcsPerBox,0) ,isnull(PurcChlnDet.ChamberId,0) ,isnull(PurcChlnDet.ChamberSubDetId,0) ";
                                    BaseClass.FillTable(lTab, cCommandText);
                                    // When every line already has a next-year copy, the loop body
                                    // never runs and the new master keeps no lines.
                                    foreach (DataRow iRow1 in lTab.Rows)
                                    {
                                        // SrNo restarts at 1 for each new challan and follows the
                                        // order the lines were returned in. For example, three
                                        // uncopied lines get 1, 2 and 3.
                                        nSrNo = nSrNo + 1;
                                        // Saved as PrevPurcChlnDetId. The outward query matches on
                                        // this value to move outward lines onto the new line's id.
                                        int nPriChlnDetId = iRow1["PurcChlnDetId"].ToInt32();

                                        // Every line of the inward challan is copied with its full
                                        // original Qty, not the balance left after outward. The
                                        // outward challans recreated below are what reduce the
                                        // stock in the next year.
                                        // A line without a chamber (read as 0) goes with none (NULL): no cell has id 0.
                                        BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.PurcChlnDet" +
                                                             "(PurcChlnId,PrevPurcChlnDetId, SrNo, Chamber,ChamberString,CP,ContractId,ItemId,UnitName,Pcs,Qty,Weight,Rate,UnitShName," +
                                                             "Amt,PartyLot,Vakkal,Cut,MarketValue,Remarks,ItemDetId,UnitId,UnitType,PcsPerBox,LdAmt,UnLdAmt,ChamberId,ChamberSubDetId" +
                                                             ") Values (" + nYrPurcChlnId + "," + nPriChlnDetId + "," + nSrNo + ","
                                                             + BaseClass.v2c(iRow1["Chamber"].Tostring(), "C") + ","
                                                             + BaseClass.v2c(iRow1["ChamberString"].Tostring(), "C") + ","
                                                             + BaseClass.v2c(iRow1["CP"].Tostring(), "C") + ","
                                                             + BaseClass.v2c(iRow1["ContractId"].Tostring(), "N") + ","
                                                             + BaseClass.v2c(iRow1["ItemId"].Tostring(), "N") + ","
                                                             + BaseClass.v2c(iRow1["UnitName"].Tostring(), "C") + ","
                                                             + iRow1["Pcs"].ToDouble() + ","
                                                             + iRow1["Qty"].ToDouble() + ","
                                                             + iRow1["Weight"].ToDouble() + ","
                                                             + iRow1["Rate"].ToDouble() + ","
                                                             + BaseClass.v2c(iRow1["UnitShName"].Tostring(), "C") + ","
                                                             + BaseClass.v2c(iRow1["Amt"].Tostring(), "N") + ","
                                                             + BaseClass.v2c(iRow1["PartyLot"].Tostring(), "C") + ","
                                                             + BaseClass.v2c(iRow1["Vakkal"].Tostring(), "C") + ","
                                                             + BaseClass.v2c(iRow1["Cut"].Tostring(), "N") + ","
                                                             + BaseClass.v2c(iRow1["MarketValue"].Tostring(), "N") + ","
                                                             + BaseClass.v2c(iRow1["Remarks"].Tostring(), "C") + ","
                                                             + BaseClass.v2c(iRow1["ItemDetId"].Tostring(), "N") + ","
                                                             + BaseClass.v2c(iRow1["UnitId"].Tostring(), "N") + ","
                                                             + BaseClass.v2c(iRow1["UnitType"].Tostring(), "C") + ","
                                                             + iRow1["PcsPerBox"].ToDouble() + ","
                                                             + BaseClass.v2c(lLoadCharge.Tostring().Trim(), "N") + ","
                                                             + BaseClass.v2c(lUnLoadCharge.Tostring().Trim(), "N") + ","
                                                             + (iRow1["ChamberId"].ToInt32() > 0 ? iRow1["ChamberId"].Tostring() : "NULL") + ","
                                                             + (iRow1["ChamberSubDetId"].ToInt32() > 0 ? iRow1["ChamberSubDetId"].Tostring() : "NULL") + ""
                                                             + ")");

                                    }
                                }
                            }

                            #endregion

                        }
                    }

                }

                #endregion

            }

            #region Outward Transfer

            // No Refresh follows this assignment. The outward loop replaces the text and repaints
            // the box on its first row.
            txtProgBar.Text = "Outward Challan Trasferring";

            // A new lookup table, separate from the inward table that was disposed above.
            using (DataTable iTab = new DataTable())
            {
                // Only outward challans with at least one line drawing on an inward line that now
                // has a next-year copy are picked up. This section therefore has to run after the
                // inward transfer above.
                cCommandText = "Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId,isnull(SaleChlnMst.BookId,0) BookId, " +
                               "isnull(SaleChlnMst.AccId,0) AccId,isnull(SaleChlnMst.DAccId,0) DAccId, isnull(SaleChlnMst.AgentId,0) AgentId,isnull(SaleChlnMst.ChlNo,0) ChlNo, " +
                               "isnull(SaleChlnMst.ChlChr,'') ChlChr,SaleChlnMst.ChlDt,isnull(SaleChlnMst.Remark,'') Remark,  " +
                               "isnull(SaleChlnMst.HasteId,0) HasteId,isnull(SaleChlnMst.TransportId,0) TransportId,isnull(SaleChlnMst.LrNo,'') LrNo, " +
                               "SaleChlnMst.LrDt,isnull(SaleChlnMst.LocalOgs,'') LocalOgs,isnull(SaleChlnMst.VehicleId,0) VehicleId, " +
                               "isnull(SaleChlnMst.LstId,0) LstId,isnull(SaleChlnMst.ChqBankId,0) ChqBankId, " +
                               "isnull(SaleChlnMst.CADNo,'') CADNo,isnull(SaleChlnMst.PlotId,0) PlotId,isnull(SaleChlnMst.PolicyNo,'') PolicyNo, " +
                               "SaleChlnMst.PolicyDt,isnull(SaleChlnMst.LoadCharge,0) LoadCharge,isnull(SaleChlnMst.UnLoadCharge,0) UnLoadCharge, " +
                               "isnull(SaleChlnMst.OtherCharge,0) OtherCharge " +
                               "from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
                               "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId " +
                               "Where isnull(SaleChlnDet.PurcChlnDetId,0) In ( Select isnull(PrevPurcChlnDetId,0) " +
                               "                                                from " + cTransferToYearDb + ".dbo.PurcChlnDet " +
                               "                                             ) group by isnull(SaleChlnMst.SaleChlnId,0),isnull(SaleChlnMst.BookId,0), " +
                               "isnull(SaleChlnMst.AccId,0),isnull(SaleChlnMst.DAccId,0),isnull(SaleChlnMst.AgentId,0) ,isnull(SaleChlnMst.ChlNo,0), " +
                               "isnull(SaleChlnMst.ChlChr,''),SaleChlnMst.ChlDt,isnull(SaleChlnMst.Remark,''),  " +
                               "isnull(SaleChlnMst.HasteId,0) ,isnull(SaleChlnMst.TransportId,0) ,isnull(SaleChlnMst.LrNo,'') , " +
                               "SaleChlnMst.LrDt,isnull(SaleChlnMst.LocalOgs,'') ,isnull(SaleChlnMst.VehicleId,0) , " +
                               "isnull(SaleChlnMst.LstId,0) ,isnull(SaleChlnMst.ChqBankId,0) , " +
                               "isnull(SaleChlnMst.CADNo,'') ,isnull(SaleChlnMst.PlotId,0) ,isnull(SaleChlnMst.PolicyNo,'') , " +
                               "SaleChlnMst.PolicyDt,isnull(SaleChlnMst.LoadCharge,0) ,isnull(SaleChlnMst.UnLoadCharge,0) , " +
                               "isnull(SaleChlnMst.OtherCharge,0)";
                // The left join to SaleChlnDet, together with the group by over all header
                // columns, returns one row per outward challan, however many of its lines match.
                BaseClass.FillTable(iTab, cCommandText);

                #region Lotwise Local Fill

                // Sorting by SaleChlnId fixes the processing order. Each id appears only once
                // here, so every row is a separate challan.
                iTab.DefaultView.Sort = "SaleChlnId";
                int nCnt = iTab.DefaultView.Count;

                for (int nRow = 0; nRow < nCnt; nRow++)
                {
                    // Counts from zero, the same way as the inward loop.
                    txtProgBar.Text = "Outchallan Trasferring " + nRow + " Out of " + nCnt;
                    txtProgBar.Refresh();

                    //* for Every Sales
                    int nPriChlnId = iTab.DefaultView[nRow]["SaleChlnId"].ToInt32();

                    // Row view for this outward challan; all the header values below are read from
                    // it.
                    DataRowView iRow = iTab.DefaultView[nRow];

                    // New outward masters are written as SCHL/OPEN. The existence check and the id
                    // lookup below search by this Code.
                    String cEntCode = "SCHL"; String cCode = "OPEN";
                    int nBookId = iRow["BookId"].ToInt32();
                    // A value of 0 covers both a challan with no party and a NULL AccId from the
                    // query.
                    int nAccId = iRow["AccId"].ToInt32();
                    // The delivery party. It is checked after AccId has been defaulted, so a
                    // challan with neither party gets the opening account in both fields.
                    int nDAccId = iRow["DAccId"].ToInt32();
                    // A missing party is replaced with the SALE OPENING account, obtained through
                    // AddNewAccount as on the inward side.
                    if (nAccId == 0) { nAccId = BaseClass.AddNewAccount("SALE OPENING", "COMMON", "SUNDRY DEBTORS", ""); }
                    // When there is no separate delivery party, the billing party is used for both
                    // fields.
                    if (nDAccId == 0) { nDAccId = nAccId; }

                    using (DataTable tTab = new DataTable())
                    {
                        // As with the inward check, Entry is not tested; only Code and the
                        // back-link PrevSaleChlnId are compared.
                        cCommandText = " Select * from " + cTransferToYearDb + ".dbo.SaleChlnMst "
                                 + " where Code = " + BaseClass.v2c(cCode, "C") + " And PrevSaleChlnId = " + nPriChlnId + "";
                        // Zero rows means this outward challan has not yet been carried into the
                        // next year.
                        BaseClass.FillTable(tTab, cCommandText);
                        // Same idempotence guard as for inward: an OPEN outward challan that
                        // already points back to this PrevSaleChlnId is skipped along with all its
                        // lines.
                        if (tTab.Rows.Count == 0)
                        {
                            #region Add SaleChln

                            // Creates the next-year outward master with Entry SCHL, Code OPEN and
                            // PrevSaleChlnId pointing back to the original. AccId and DAccId take
                            // the defaulted values, ChlNo is written as a plain integer, and the
                            // other header columns are copied as they stand. The BilledInPrevYr
                            // and Days updates after the loop join on PrevSaleChlnId.
                            BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.SaleChlnMst" +
                                "(Entry, Code, PrevSaleChlnId,  BookId, AccId, DAccId, AgentId, ChlNo, ChlChr, ChlDt,Remark," +
                                "HasteId,TransportId,LrNo,LrDt,LocalOgs,VehicleId,LstId,ChqBankId, " +
                                "CADNo,PlotId,PolicyNo,PolicyDt,LoadCharge,UnLoadCharge,OtherCharge" +
                                ") Values (" + BaseClass.v2c(cEntCode, "C") + ", "
                                + BaseClass.v2c(cCode, "C") + ","
                                + nPriChlnId + ","
                                + BaseClass.v2c(iRow["BookId"].Tostring(), "N") + ","
                                + nAccId + ","
                                + nDAccId + ","
                                + BaseClass.v2c(iRow["AgentId"].Tostring(), "N") + ","

                                + iRow["ChlNo"].ToInt32() + ","
                                + BaseClass.v2c(iRow["ChlChr"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["ChlDt"].Tostring().Trim(), "D") + ","

                                + BaseClass.v2c(iRow["Remark"].Tostring().Trim(), "C") + ","

                                + BaseClass.v2c(iRow["HasteId"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["TransportId"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["LrNo"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["LrDt"].Tostring().Trim(), "D") + ","

                                + BaseClass.v2c(iRow["LocalOgs"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["VehicleId"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["LstId"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["ChqBankId"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["CADNo"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["PlotId"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["PolicyNo"].Tostring().Trim(), "C") + ","
                                + BaseClass.v2c(iRow["PolicyDt"].Tostring().Trim(), "D") + ","
                                + BaseClass.v2c(iRow["LoadCharge"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["UnLoadCharge"].Tostring().Trim(), "N") + ","
                                + BaseClass.v2c(iRow["OtherCharge"].Tostring().Trim(), "N") + "" +
                                ")");

                            int nYrPurcChlnId = 0;
                            using (DataTable sTab = new DataTable())
                            {
                                // The same back-link lookup as for the inward master, keyed here
                                // on PrevSaleChlnId and Code OPEN.
                                cCommandText = "Select isnull(SaleChlnId,0) SaleChlnId from " + cTransferToYearDb + ".dbo.SaleChlnMst " +
                                               "Where isnull(PrevSaleChlnId,0) = " + nPriChlnId + " And Code = " + BaseClass.v2c(cCode, "C");
                                BaseClass.FillTable(sTab, cCommandText);
                                // When nothing is found, the id stays 0 and no outward lines are
                                // copied.
                                if (sTab.Rows.Count > 0)
                                {
                                    // When more than one row matches, the first row returned is
                                    // used.
                                    nYrPurcChlnId = sTab.Rows[0]["SaleChlnId"].ToInt32();
                                }
                            }

                            // Naming aside, this holds the next-year SaleChlnId just found through
                            // PrevSaleChlnId.
                            if (nYrPurcChlnId > 0)
                            {
                                // SrNo restarts at 1 for each new outward challan.
                                int nSrNo = 0;
                                using (DataTable lTab = new DataTable())
                                {
                                    // Each outward line is pointed at the next-year copy of its
                                    // inward line, and LotNo is taken from the next-year master.
                                    // The inner condition drops lines whose inward line was not
                                    // carried forward, so a challan can arrive with fewer lines
                                    // than before.
                                    cCommandText = "Select isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId,isnull(PurcChlnMst.LotNo,'') LotNo, " +
                                    "isnull(SaleChlnDet.ItemId,0) ItemId,isnull(SaleChlnDet.UnitType,'') UnitType,isnull(SaleChlnDet.Pcs,0) Pcs, " +
                                    "isnull(SaleChlnDet.Qty,0) Qty,isnull(SaleChlnDet.Weight,0) Weight,isnull(SaleChlnDet.Rate,0) Rate, " +
                                    "isnull(SaleChlnDet.Cut,0) Cut,isnull(SaleChlnDet.ChamberId,0) ChamberId,isnull(SaleChlnDet.ChamberString,'') ChamberString, " +
                                    "isnull(SaleChlnDet.PartyLot,'') PartyLot,isnull(SaleChlnDet.Vakkal,'') Vakkal, " +
                                    "SaleChlnDet.InwDate,isnull(SaleChlnDet.ChamberSubDetId,0) ChamberSubDetId,isnull(SaleChlnDet.Remarks,'') Remarks, " +
                                    "isnull(SaleChlnDet.ItemDetId,0) ItemDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                                    "left join " + cTransferToYearDb + ".dbo.PurcChlnDet on PurcChlnDet.PrevPurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                                    "left join " + cTransferToYearDb + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                                    "Where isnull(SaleChlnDet.SaleChlnId,0)  = " + nPriChlnId + " And isnull(PurcChlnDet.PrevPurcChlnDetId,0) > 0";
                                    BaseClass.FillTable(lTab, cCommandText);
                                    foreach (DataRow iRow1 in lTab.Rows)
                                    {
                                        // Only the lines that the query kept are numbered. For
                                        // example, a challan of four lines where one lot was not
                                        // carried gets SrNo 1, 2 and 3, with no gap.
                                        nSrNo = nSrNo + 1;

                                        // Outward lines keep their original Qty. The stock left in
                                        // a lot in the next year is the copied inward Qty minus
                                        // these outward lines.
                                        // A line without a chamber (read as 0) goes with none (NULL): no cell has id 0.
                                        BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.SaleChlnDet" +
                                                             "(SaleChlnId,PurcChlnDetId, SrNo,LotNo,ItemId,UnitType,Pcs,Qty,Weight,Rate,Cut, " +
                                                             "ChamberId,ChamberString,PartyLot,Vakkal,InwDate,ChamberSubDetId,Remarks,ItemDetId " +
                                                             ") Values (" + nYrPurcChlnId + ","
                                                             + BaseClass.v2c(iRow1["PurcChlnDetId"].Tostring(), "N") + "," + nSrNo + ","
                                                             + BaseClass.v2c(iRow1["LotNo"].Tostring(), "C") + ","
                                                             + BaseClass.v2c(iRow1["ItemId"].Tostring(), "N") + ","
                                                             + BaseClass.v2c(iRow1["UnitType"].Tostring(), "C") + ","
                                                             + iRow1["Pcs"].ToDouble() + ","
                                                             + iRow1["Qty"].ToDouble() + ","
                                                             + iRow1["Weight"].ToDouble() + ","
                                                             + iRow1["Rate"].ToDouble() + ","
                                                             + BaseClass.v2c(iRow1["Cut"].Tostring(), "N") + ","

                                                             + (iRow1["ChamberId"].ToInt32() > 0 ? iRow1["ChamberId"].Tostring() : "NULL") + ","
                                                             + BaseClass.v2c(iRow1["ChamberString"].Tostring(), "C") + ","

                                                             + BaseClass.v2c(iRow1["PartyLot"].Tostring(), "C") + ","
                                                             + BaseClass.v2c(iRow1["Vakkal"].Tostring(), "C") + ","
                                                             + BaseClass.v2c(iRow1["InwDate"].Tostring(), "D") + ","
                                                             + (iRow1["ChamberSubDetId"].ToInt32() > 0 ? iRow1["ChamberSubDetId"].Tostring() : "NULL") + ","
                                                             + BaseClass.v2c(iRow1["Remarks"].Tostring(), "C") + ","
                                                             + BaseClass.v2c(iRow1["ItemDetId"].Tostring(), "N") + ""
                                                             + ")");
                                    }
                                }

                            }

                            #endregion

                        }
                    }
                }
                #endregion

                // Flags next-year outward challans whose original outward lines already have a
                // bill in the current year, so they can be recognised as billed in the previous
                // year.
                BaseClass.ExecuteSQL(" Update " + cTransferToYearDb + ".dbo.SaleChlnMst set BilledInPrevYr = 'Y' " +
                                     "where isnull(PrevSaleChlnId,0) In ( select isnull(SaleChlnId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                                     "where isnull(PurcChlnDetId,0) in (Select isnull(PurcChlnDetId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                                     "where isnull(SaleChlnDet.SaleChlnDetId,0) = isnull(SaleDet.SaleChlnDetId,0)  ))");

                // Copies the day count from the old outward line with the same LotNo on the
                // matching previous challan. Only lines still at zero are updated, so running the
                // transfer again does not overwrite values already set.
                BaseClass.ExecuteSQL("Update SaleChlnDet Set Days = isnull(OldSalechlnDet.Days, 0) " +
                                    " from " + cTransferToYearDb + ".dbo.SaleChlnDet " +
                                    " left join " + cTransferToYearDb + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                                    " left  join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst OldSalechlnMst on OldSaleChlnMst.SaleChlnId = SalechlnMst.PrevSaleChlnId " +
                                    " left  join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet OldSaleChlnDet on OldSaleChlnDet.SalechlnId = OldSalechlnMst.SalechlnId " +
                                    " where OldSaleChlnDet.LotNo = SalechlnDet.LotNo " +
                                    " and isnull(OldSaleChlnMst.SaleChlnid,0) = isnull(Salechlnmst.PrevSaleChlnId, 0) " +
                                    " and isnull(SalechlnDet.Days,0) = 0 ");

            }

            // Final status, set once both sections and the two updates have run. It carries no
            // count.
            txtProgBar.Text = "...Inward / Outward Stock Transferred...";
            txtProgBar.Refresh();

            #endregion

        }
    }
}
