/*
 * Builds the auto-billing preview for the chosen Bill Of type. The handler checks the inputs and
 * then composes two SQL queries: a master query with one row per inward lot and a detail query
 * with that lot's lines. It loads both into DataTables and works out a period count (CountBy) and
 * an Amount for each detail line in C#. It then binds a master grid and a detail grid through a
 * DataRelation on PurcChlnId. The Bill Of text picks one of three query pairs; any other text
 * leaves the queries empty and the handler stops after the grids have been cleared. Monthly Rent
 * detail rows are also split per outward entry before the period count, and lots or lines without
 * a counterpart in the other table are deleted.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmAutoBillGen : BaseForm
    {
        /// <summary>
        /// Validation runs in two stages. The Monthly Rent date test returns before anything is
        /// reset. The book and Bill Of tests run only after Save is re-enabled and both grids are
        /// unbound, so those failures leave the grids empty.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (Extension.Tostring(cboBillOf.Text).Trim() == "Monthly Rent")
            {
                // With month balance checked, a Monthly Rent bill date must be the 1st of a month
                // or fall in March. Only the month is tested for the second case, so any March day
                // passes. Example: the 15th of February is refused and the 15th of March is
                // accepted. With month balance unchecked, no bill date is refused here.
                if (Extension.ToDateTime(txtInvDt.Text).Day != 1)
                {
                    if (Extension.ToDateTime(txtInvDt.Text).Month != 3 && chkMonthBalance.Checked == true)
                    {

                        MessageBox.Show("For Monthly Billing Date must be first date of month.\nOr 31 March", "Alert Message!");
                        txtInvDt.Focus();
                        return;
                    }
                }
            }
            // Unbinding both grids drops the previous preview before any new query runs. Save
            // stays enabled even if a later check returns.
            btnSave.Enabled = true;
            grdAutoBill.DataSource = null;
            grdDetail.DataSource = null;

            // The book combo must give a non-zero id, and then the Bill Of text must be non-blank.
            // Each failure moves focus to the combo it reports on and returns before any SQL is
            // built.
            if (Extension.ToInt32(cboBookId.SelectedValue) == 0)
            {
                MessageBox.Show("Select Book", "Zalverio Services");
                cboBookId.Focus();
                return;
            }
            else if (Extension.Tostring(cboBillOf.Text).Trim() == "")
            {
                MessageBox.Show("Select Bill Of", "Alert Message!");
                cboBillOf.Focus();
                return;
            }
            // QueryProcess holds the master query, which gives one row per lot keyed by
            // PurcChlnId. SecondQueryProcess holds the detail query, whose rows join to the master
            // on PurcChlnId. Both stay empty unless the Bill Of text matches one of the three
            // branches below.
            var QueryProcess = "";

            var SecondQueryProcess = "";

            // FyStDt is the first ten characters of the string form of the financial-year start.
            // It is spliced into SQL literals and written back into the SerialDt column, so its
            // layout follows whatever Extension.Tostring produces. The Monthly Rent detail query
            // parses it with convert style 103, which reads day/month/year.
            string FyStDt = Extension.Left(Extension.Tostring(Extension.ToDateTime(GlobalVars.FyStartDate)), 10);

            // An always-true first test lets every later filter be appended as " And ..." whether
            // or not earlier ones were added. The same Where string goes into both the master and
            // the detail query of each branch, so both select lots by the same purchase and
            // account rules.
            string Where = " Where 1 = 1";

            // When checked, the purchase box keeps only lots whose OrderNo is 'Y'. When unchecked,
            // it keeps every other lot, including those with a null OrderNo, because isnull turns
            // null into an empty string.
            if (chkPurchase.Checked == true)
            {
                Where += " And isnull(PurcChlnMst.OrderNo,'') = 'Y'";
            }
            else
            {
                Where += " And isnull(PurcChlnMst.OrderNo,'') <> 'Y'";
            }

            // The account filter is added only when the combo gives a positive id and shows text.
            // The id is converted to an integer before it is concatenated into the SQL.
            if (Extension.ToInt32(cboAccId.SelectedValue) > 0 && Extension.Tostring(cboAccId.Text).Trim() != "")
            {
                Where += " And isnull(PurcChlnMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue).ToString();
            }
            if (Extension.Tostring(cboBillOf.Text).Trim() == "Finished Lot")
            {
                // Lists lots that have gone out completely: summed inward quantity (SumPurcMst) is
                // not above summed outward quantity (LotSaleMst), and the latest outward date
                // exists. That date comes only from challans not flagged BilledInPrevYr; a null
                // date becomes the SQL Server base year through isnull, so the year test drops it.
                // Joined rows of detail lines already tied to a SaleDet line are filtered before
                // grouping, so a lot stays if any of its lines is unbilled. Days runs from the
                // inward date, or from the financial-year start when Code is OPEN, to the latest
                // outward date.
                QueryProcess = " Select 0 as Tik" +
                    ",isnull(AccMst.AccName,'') AccName" +
                   ",isnull(PurcChlnMst.LotNo,'') LotNo" +
                    ", convert(varchar(10),PurcChlnMst.SerialDt,3) InwDate" +
                     ", convert(varchar(10),SaleChlnMst.ChlDt,3) OutDate" +
                      ", DateDiff(Day, case when isnull(PurcChlnMst.Code,'') = 'OPEN' then '" + Extension.ToDateTime(GlobalVars.FyStartDate).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' else PurcChlnMst.SerialDt end, SaleChlnMst.ChlDt) Days" +
                    ",isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId" +
                   ", isnull(PurcChlnMst.AccId,0) AccId" +
                   ",isnull(PurcChlnMst.AgentId,0) AgentId" +
                   ", isnull(PurcChlnMst.TransportId,0) TransportId" +
                   ",isnull(PurcChlnMst.LrNo,'') LrNo" +
                   ",convert(varchar(10),PurcChlnMst.LrDt,3) LrDt" +
                   ", isnull(PurcChlnMst.VehicleId,0) VehicleId" +
                   ",isnull(PurcChlnMst.LstId,0) LstId" +
                   ", isnull(PurcChlnMst.LocalOgs,'') LocalOgs" +
                   ",isnull(PurcChlnMst.RdUrd,'') RdUrd" +
                   ", isnull(PurcChlnMst.ContactId,0) ContactId" +
                   ",isnull(PurcChlnMst.ChqBankId,0) ChqBankId" +
                   ", isnull(PurcChlnMst.CADNo,'') CADNo" +
                   ",isnull(PurcChlnMst.PlotId,0) PlotId" +
                   ", isnull(PurcChlnMst.PolicyNo,'') PolicyNo" +
                   ",convert(varchar(10),PurcChlnMst.PolicyDt,3) PolicyDt" +
                   ", isnull(PurcChlnMst.Remark,'') Remarks" +
                   ", isnull(PurcChlnMst.LoadCharge,0) LoadCharge" +
                   ",isnull(PurcChlnMst.UnLoadCharge,0) UnLoadCharge" +
                   ", isnull(PurcChlnMst.OtherCharge,0) OtherCharge" +
                    ",isnull(StateMst.StateName,'') StateName" +
                     " from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst" +

                     " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId" +
                    " left join ( select isnull(SaleDet.PurcChlnDetId,0) PurcChlnDetId" +
                    ",isnull(max(SaleMst.AutoBillType),0) AutoBillType" +
                     @"              from " + GlobalVars.gCurDatabase + @".dbo.SaleMst
                                    left join " + GlobalVars.gCurDatabase + @".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId
                                group by isnull(SaleDet.PurcChlnDetId,0)) as SaleMst on SaleMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId" +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                    " left join ( select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId" +
                    ",isnull(sum(PurcChlnDet.Qty),0) TotQty" +
                     @"            from " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet
                                    left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId
                                group by isnull(PurcChlnMst.PurcChlnId,0) ) as SumPurcMst on SumPurcMst.PurcChlnId = PurcChlnMst.PurcChlnId" +
                    " left join ( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId" +
                    ",isnull(sum(SaleChlnDet.Qty),0) SaleQty" +
                     @"            from " + GlobalVars.gCurDatabase + @".dbo.SaleChlnDet
                                    left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId
                                group by isnull(PurcChlnDet.PurcChlnId,0) ) as LotSaleMst on LotSaleMst.PurcChlnId = PurcChlnMst.PurcChlnId" +
                    " left join ( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId, max(SaleChlnMst.ChlDt) ChlDt from " + GlobalVars.gCurDatabase + @".dbo.SaleChlnMst
                        left join " + GlobalVars.gCurDatabase + @".dbo.SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId 
                        left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId 
                        left join " + GlobalVars.gCurDatabase + @".dbo.SaleDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId 
                        where isnull(SaleChlnMst.BilledInPrevYr,'') <> 'Y'
                        group by isnull(PurcChlnDet.PurcChlnId,0) ) as SaleChlnMst on SaleChlnMst.PurcChlnId = PurcChlnMst.PurcChlnId" +

                    " left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId" + Where +
                    " And isnull(SaleMst.AutoBillType,0) In ( 0,1) " +
                    " And isnull(PurcChlnMst.StopAutoBill,'') <> 'Y' And isnull(SaleDet.PurcChlnDetId,0) = 0 And isnull(SumPurcMst.TotQty,0) <= isnull(LotSaleMst.SaleQty,0) And Year(isnull(SaleChlnMst.ChlDt,'')) > 1911" +
                    " group by isnull(AccMst.AccName,'')" +
                    ",isnull(StateMst.StateName,'')" +
                   ",isnull(PurcChlnMst.LotNo,'')" +
                   ",PurcChlnMst.SerialDt" +
                   ", SaleChlnMst.ChlDt" +
                   ",isnull(PurcChlnMst.PurcChlnId,0)" +
                    ",isnull(PurcChlnMst.Code,'')" +
                   ", isnull(PurcChlnMst.AccId,0)" +
                   ",isnull(PurcChlnMst.AgentId,0)" +
                   ", isnull(PurcChlnMst.TransportId,0)" +
                   ",isnull(PurcChlnMst.LrNo,'')" +
                   ",convert(varchar(10),PurcChlnMst.LrDt,3)" +
                   ", isnull(PurcChlnMst.VehicleId,0)" +
                   ",isnull(PurcChlnMst.LstId,0)" +
                   ", isnull(PurcChlnMst.LocalOgs,'')" +
                   ",isnull(PurcChlnMst.RdUrd,'')" +
                   ", isnull(PurcChlnMst.ContactId,0)" +
                   ",isnull(PurcChlnMst.ChqBankId,0)" +
                   ", isnull(PurcChlnMst.CADNo,'')" +
                   ",isnull(PurcChlnMst.PlotId,0)" +
                   ", isnull(PurcChlnMst.PolicyNo,'')" +
                   ",convert(varchar(10),PurcChlnMst.PolicyDt,3)" +
                   ", isnull(PurcChlnMst.Remark,'')" +
                   ", isnull(PurcChlnMst.LoadCharge,0)" +
                   ",isnull(PurcChlnMst.UnLoadCharge,0)" +
                   ", isnull(PurcChlnMst.OtherCharge,0)"+
                   " order by SaleChlnMst.ChlDt";

                // Gives one detail row per outward line (SaleChlnDet) of the lots the master
                // keeps, using the same lot-level quantity tests and leaving out challans with
                // Status 'P'. OutDays, CountBy and Amount come back as 0 and are filled in by the
                // C# loop further down. That loop uses SerialDt (the inward date) as the period
                // start and ChlDt (this outward line's date) as the period end.
                SecondQueryProcess = " Select isnull(ItemMst.ItemName,'') ItemName,isnull(SaleChlnDet.Qty,0) Qty" +
                 ", isnull(GstMst.SGstPer, 0) SGstPer" +
                 ", isnull(GstMst.CGstPer,0) CGstPer" +
                 ",isnull(GstMst.IGstPer,0) IGstPer" +
                 ", isnull(SaleChlnDet.Weight,0) Weight, SaleChlnMst.ChlDt OutDate,isnull(ContractMst.ContractName,'') ContractName, isnull(ContractMst.Days,0) ContractDays " +
                 " , PurcChlnMst.SerialDt, SaleChlnMst.ChlDt, 0 OutDays, isnull(SaleChlnDet.Rate,0) Rate,0.00 CountBy,0 Amount" +
                 ", isnull(SaleChlnMst.Status,'') Status" +
                   ", isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId" +
                   ",isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId" +
                   ",isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId" +
                   ", isnull(SaleChlnDet.ItemId,0) ItemId" +
                   ",isnull(SaleChlnDet.RateApp,'') RateApp" +
                   ",isnull(SaleChlnDet.Pcs,0) Pcs" +
                   ", isnull(PurcChlnDet.ItemDetId,0) ItemDetId" +
                   ",isnull(PurcChlnDet.UnitId,0) UnitId" +
                   ", isnull(PurcChlnDet.PcsPerBox,0) PcsPerBox" +
                   ",isnull(PurcChlnDet.UnitName,'') UnitName" +
                   ", isnull(PurcChlnDet.UnitShName,'') UnitShName" +
                   ",isnull(PurcChlnDet.UnitType,'') UnitType" +
                   ", isnull(SaleChlnMst.ChlNo,0) OutNo" +
                   ", isnull(PurcChlnMst.AccId,0) AccId" +

                  " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId" +
                    " left join ( select isnull(SaleDet.PurcChlnDetId,0) PurcChlnDetId" +
                    ",isnull(max(SaleMst.AutoBillType),0) AutoBillType" +
                     @"              from " + GlobalVars.gCurDatabase + @".dbo.SaleMst
                                    left join " + GlobalVars.gCurDatabase + @".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId
                                group by isnull(SaleDet.PurcChlnDetId,0)) as SaleMst on SaleMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +

                     " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId  left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId" +
                    " left join ( select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId" +
                    ",isnull(sum(PurcChlnDet.Qty),0) TotQty" +
                     @"            from " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet
                                    left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId
                                group by isnull(PurcChlnMst.PurcChlnId,0) ) as SumPurcMst on SumPurcMst.PurcChlnId = PurcChlnMst.PurcChlnId" +
                    " left join ( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId" +
                    ",isnull(sum(SaleChlnDet.Qty),0) SaleQty" +
                     @"            from " + GlobalVars.gCurDatabase + @".dbo.SaleChlnDet
                                    left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId
                                group by isnull(PurcChlnDet.PurcChlnId,0) ) as LotSaleMst on LotSaleMst.PurcChlnId = PurcChlnMst.PurcChlnId" +

                 Where + " And isnull(SaleMst.AutoBillType,0) In ( 0,1) " +
                 " And isnull(PurcChlnMst.StopAutoBill,'') <> 'Y' And isnull(SaleChlnMst.Status,'') <> 'P' " +
                 " And isnull(SaleDet.PurcChlnDetId,0) = 0 And isnull(SumPurcMst.TotQty,0) <= isnull(LotSaleMst.SaleQty,0) And Year(isnull(SaleChlnMst.ChlDt,0)) > 1911" +
                   " order by SaleChlnMst.ChlDt";
            }

            else if (Extension.Tostring(cboBillOf.Text).Trim() == "Last Outward")
            {
                // Lists lots whose outward quantity is above their billed quantity, where either
                // stock remains or some quantity is already billed. Example: inward 100, out 60,
                // billed 0 passes because stock remains. Inward 100, out 100, billed 0 fails, so
                // that lot is left to the Finished Lot query. Inward 100, out 100, billed 40
                // passes. Only sale AutoBillType 0 or 2 is accepted here. Days is counted from the
                // true inward date, with no OPEN substitution.
                QueryProcess = " Select 0 as Tik" +
                    ",isnull(AccMst.AccName,'') AccName" +
                   ",isnull(PurcChlnMst.LotNo,'') LotNo" +
                    ", convert(varchar(10),PurcChlnMst.SerialDt,3) InwDate" +
                     ", convert(varchar(10),SaleChlnMst.ChlDt,3) OutDate" +
                      ", DateDiff(Day,PurcChlnMst.SerialDt,SaleChlnMst.ChlDt) Days" +
                    ",isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId" +
                   ", isnull(PurcChlnMst.AccId,0) AccId" +
                   ",isnull(PurcChlnMst.AgentId,0) AgentId" +
                   ", isnull(PurcChlnMst.TransportId,0) TransportId" +
                   ",isnull(PurcChlnMst.LrNo,'') LrNo" +
                   ",convert(varchar(10),PurcChlnMst.LrDt,3) LrDt" +
                   ", isnull(PurcChlnMst.VehicleId,0) VehicleId" +
                   ",isnull(PurcChlnMst.LstId,0) LstId" +
                   ", isnull(PurcChlnMst.LocalOgs,'') LocalOgs" +
                   ",isnull(PurcChlnMst.RdUrd,'') RdUrd" +
                   ", isnull(PurcChlnMst.ContactId,0) ContactId" +
                   ",isnull(PurcChlnMst.ChqBankId,0) ChqBankId" +
                   ", isnull(PurcChlnMst.CADNo,'') CADNo" +
                   ",isnull(PurcChlnMst.PlotId,0) PlotId" +
                   ", isnull(PurcChlnMst.PolicyNo,'') PolicyNo" +
                   ",convert(varchar(10),PurcChlnMst.PolicyDt,3) PolicyDt" +
                   ", isnull(PurcChlnMst.Remark,'') Remarks" +
                   ", isnull(PurcChlnMst.LoadCharge,0) LoadCharge" +
                   ",isnull(PurcChlnMst.UnLoadCharge,0) UnLoadCharge" +
                   ", isnull(PurcChlnMst.OtherCharge,0) OtherCharge" +
                    ",isnull(StateMst.StateName,'') StateName" +
                     " from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId" +
                    " left join ( select isnull(SaleDet.PurcChlnDetId,0) PurcChlnDetId" +
                    ",isnull(max(SaleMst.AutoBillType),0) AutoBillType" +
                     @"              from " + GlobalVars.gCurDatabase + @".dbo.SaleMst
                                    left join " + GlobalVars.gCurDatabase + @".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId
                                group by isnull(SaleDet.PurcChlnDetId,0)) as SaleMst on SaleMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId" +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                    " left join ( select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId" +
                    ",isnull(sum(PurcChlnDet.Qty),0) TotQty" +
                     @"            from " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet
                                    left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId
                                group by isnull(PurcChlnMst.PurcChlnId,0) ) as SumPurcMst on SumPurcMst.PurcChlnId = PurcChlnMst.PurcChlnId" +
                    " left join ( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId" +
                    ",isnull(sum(SaleChlnDet.Qty),0) OutQty" +
                    ",isnull(Sum(SaleDet.BillQty),0) BillQty" +
                     @"            from " + GlobalVars.gCurDatabase + @".dbo.SaleChlnDet
                                    left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId
                                    left join ( Select isnull(SaleDet.SaleChlnDetId,0) SaleChlnDetId,isnull(sum(SaleDet.Qty),0) BillQty From " + GlobalVars.gCurDatabase + @".dbo.SaleDet 
                                    group by isnull(SaleDet.SaleChlnDetId,0) ) as SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId
                                group by isnull(PurcChlnDet.PurcChlnId,0) ) as LotSaleMst on LotSaleMst.PurcChlnId = PurcChlnMst.PurcChlnId" +
                    " left join ( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId, max(SaleChlnMst.ChlDt) ChlDt from " + GlobalVars.gCurDatabase + @".dbo.SaleChlnMst
                        left join " + GlobalVars.gCurDatabase + @".dbo.SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId 
                        left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId 
                        where isnull(SaleChlnMst.BilledInPrevYr,'') <> 'Y'
                        group by isnull(PurcChlnDet.PurcChlnId,0) ) as SaleChlnMst on SaleChlnMst.PurcChlnId = PurcChlnMst.PurcChlnId" +

                 " " + Where + " And isnull(PurcChlnMst.StopAutoBill,'') <> 'Y' And isnull(SaleMst.AutoBillType,0) In ( 0,2) " +
                   " And ( isnull(SumPurcMst.TotQty,0) > isnull(LotSaleMst.OutQty,0) " +
                     "      or ( isnull(LotSaleMst.BillQty,0) > 0 And isnull(LotSaleMst.OutQty,0) > isnull(LotSaleMst.BillQty,0)) ) And isnull(LotSaleMst.OutQty,0) > isnull(LotSaleMst.BillQty,0) And Year(isnull(SaleChlnMst.ChlDt,'')) > 1911 " +
                    " group by isnull(AccMst.AccName,'')" +
                    ",isnull(StateMst.StateName,'')" +
                   ",isnull(PurcChlnMst.LotNo,'')" +
                   ",PurcChlnMst.SerialDt" +
                   ", SaleChlnMst.ChlDt" +
                   ",isnull(PurcChlnMst.PurcChlnId,0)" +
                   ",isnull(PurcChlnMst.Code,'')" +
                   ", isnull(PurcChlnMst.AccId,0)" +
                   ",isnull(PurcChlnMst.AgentId,0)" +
                   ", isnull(PurcChlnMst.TransportId,0)" +
                   ",isnull(PurcChlnMst.LrNo,'')" +
                   ",convert(varchar(10),PurcChlnMst.LrDt,3)" +
                   ", isnull(PurcChlnMst.VehicleId,0)" +
                   ",isnull(PurcChlnMst.LstId,0)" +
                   ", isnull(PurcChlnMst.LocalOgs,'')" +
                   ",isnull(PurcChlnMst.RdUrd,'')" +
                   ", isnull(PurcChlnMst.ContactId,0)" +
                   ",isnull(PurcChlnMst.ChqBankId,0)" +
                   ", isnull(PurcChlnMst.CADNo,'')" +
                   ",isnull(PurcChlnMst.PlotId,0)" +
                   ", isnull(PurcChlnMst.PolicyNo,'')" +
                   ",convert(varchar(10),PurcChlnMst.PolicyDt,3)" +
                   ", isnull(PurcChlnMst.Remark,'')" +
                   ", isnull(PurcChlnMst.LoadCharge,0)" +
                   ",isnull(PurcChlnMst.UnLoadCharge,0)" +
                   ", isnull(PurcChlnMst.OtherCharge,0)"+
                   " order by SaleChlnMst.ChlDt";

                // Starts from each inward line and joins every outward line of it, so each row is
                // one outward line. Qty and Weight are what that outward line sent out minus what
                // SaleDet has already billed against it; example: out 30, billed 10 gives Qty 20.
                // SumDet totals all outward quantity of the inward line for the "stock remains"
                // test. An outward line must exist (SaleChlnDetId above 0), its challan must not
                // be flagged BilledInPrevYr, and its Status must not be 'P'.
                SecondQueryProcess = " Select isnull(ItemMst.ItemName,'') ItemName,( isnull(SaleChlnDet.Qty,0) - isnull(SaleDet.BillQty,0) ) Qty" +
                 ", isnull(GstMst.SGstPer, 0) SGstPer" +
                     ", isnull(GstMst.CGstPer,0) CGstPer" +
                 ",isnull(GstMst.IGstPer,0) IGstPer" +
                  ", isnull(SaleChlnDet.Weight,0) - isnull(SaleDet.BillWeight,0) Weight, SaleChlnMst.ChlDt OutDate,isnull(ContractMst.ContractName,'') ContractName, isnull(SaleChlnMst.Status,'') Status " +
                 ", isnull(ContractMst.Days,0) ContractDays, PurcChlnMst.SerialDt, SaleChlnMst.ChlDt, 0 OutDays, isnull(SaleChlnDet.Rate,0) Rate,0.00 CountBy,0 Amount" +
                   ", isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId" +
                   ", isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId" +
                   ", isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId" +
                   ", isnull(SaleChlnDet.ItemId,0) ItemId" +
                   ", isnull(SaleChlnDet.RateApp,'') RateApp" +
                   ", isnull(SaleChlnDet.Pcs,0) Pcs" +
                   ", isnull(PurcChlnDet.ItemDetId,0) ItemDetId" +
                   ", isnull(PurcChlnDet.UnitId,0) UnitId" +
                   ", isnull(PurcChlnDet.PcsPerBox,0) PcsPerBox" +
                   ", isnull(PurcChlnDet.UnitName,'') UnitName" +
                   ", isnull(PurcChlnDet.UnitShName,'') UnitShName" +
                   ", isnull(PurcChlnDet.UnitType,'') UnitType" +
                   ", isnull(SaleChlnMst.ChlNo,0) OutNo" +
                   ", isnull(PurcChlnMst.AccId,0) AccId" +
                  " from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet" +

                    " left join ( select isnull(SaleDet.PurcChlnDetId,0) PurcChlnDetId" +
                    ",isnull(max(SaleMst.AutoBillType),0) AutoBillType" +
                                    @"              from " + GlobalVars.gCurDatabase + @".dbo.SaleMst
                                    left join " + GlobalVars.gCurDatabase + @".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId
                                group by isnull(SaleDet.PurcChlnDetId,0)) as SaleMst on SaleMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId" +
                    " left join ( select isnull(SaleDet.SaleChlnDetId,0) SaleChlnDetId" +
                    ",isnull(sum(SaleDet.Qty),0) BillQty" +
                    ",isnull(sum(SaleDet.Weight),0) BillWeight" +
                    @"              from " + GlobalVars.gCurDatabase + @".dbo.SaleDet 
                                    group by isnull(SaleDet.SaleChlnDetId,0)) as SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId" +
                 " left join ( select isnull(SumSaleDet.PurcChlnDetId,0) PurcChlnDetId,isnull(sum(SumSaleDet.Qty),0) SumQty" +
                    @"              from " + GlobalVars.gCurDatabase + @".dbo.SaleChlnDet SumSaleDet group by isnull(SumSaleDet.PurcChlnDetId,0)) as SumDet on SumDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId  left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId" +

                 Where + " And isnull(SaleChlnMst.BilledInPrevYr,'') <> 'Y' And isnull(SaleMst.AutoBillType,0) In ( 0,2) " +
                 " And isnull(PurcChlnMst.StopAutoBill,'') <> 'Y' And isnull(SaleChlnMst.Status,'') <> 'P' " +
                 " And isnull(SaleChlnDet.SaleChlnDetId,0) > 0 And ( isnull(purcChlnDet.Qty,0) > isnull(SumDet.SumQty,0) " +
                    "      or ( isnull(SaleDet.BillQty,0) > 0 And isnull(SaleChlnDet.Qty,0) > isnull(SaleDet.BillQty,0)) ) And isnull(SaleChlnDet.Qty,0) > isnull(SaleDet.BillQty,0) " +
                 " order by SaleChlnMst.ChlDt";
            }
            else if (Extension.Tostring(cboBillOf.Text).Trim() == "Monthly Rent")
            {
                
                // Monthly Rent needs a bill date whose converted year is at least 1911. Otherwise
                // the handler returns, and by then the grids have already been cleared.
                if (Extension.ToDateTime(txtInvDt.Text).Year < 1911)
                {
                    MessageBox.Show("Select Bill Date", "Alert Message!");
                    return;
                }

                // ChalDtFmt is the first ten characters of the bill date's string form. It is
                // passed to BaseClass.v2c for the date comparisons and also to convert with style
                // 103, which needs day/month/year order.
                string ChalDtFmt = Extension.Left(Extension.Tostring(Extension.ToDateTime(txtInvDt.Text)), 10);

                // Lists lots on a contract named exactly 'Monthly' whose inward date is before the
                // bill date and whose summed inward quantity is still above the quantity counted
                // as gone out. LotSaleMst counts an outward line only when its challan is dated on
                // or before the lot's latest invoice date (or the line's InwDate if the lot has no
                // invoice), or when the challan Code is OPEN. Quantity that left after the last
                // bill is therefore still counted as stock. OutDate shows that latest invoice
                // date. Rows are ordered by account and then inward date.
                QueryProcess = " Select 0 as Tik" +
                     ",isnull(AccMst.AccName,'') AccName" +
                    ",isnull(PurcChlnMst.LotNo,'') LotNo" +
                     ", case when isnull(PurcChlnMst.Code,'') = 'OPEN' then convert(varchar(10),'" + FyStDt + "',3) else convert(varchar(10),PurcChlnMst.SerialDt,3) end InwDate" +
                      ", SaleMst.InvDt OutDate" +
                      ", 0 Days" +
                     ",isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId" +
                    ", isnull(PurcChlnMst.AccId,0) AccId" +
                    ",isnull(PurcChlnMst.AgentId,0) AgentId" +
                    ", isnull(PurcChlnMst.TransportId,0) TransportId" +
                    ",isnull(PurcChlnMst.LrNo,'') LrNo" +
                    ",convert(varchar(10),PurcChlnMst.LrDt,3) LrDt" +
                    ", isnull(PurcChlnMst.VehicleId,0) VehicleId" +
                    ",isnull(PurcChlnMst.LstId,0) LstId" +
                    ", isnull(PurcChlnMst.LocalOgs,'') LocalOgs" +
                    ",isnull(PurcChlnMst.RdUrd,'') RdUrd" +
                    ", isnull(PurcChlnMst.ContactId,0) ContactId" +
                    ",isnull(PurcChlnMst.ChqBankId,0) ChqBankId" +
                    ", isnull(PurcChlnMst.CADNo,'') CADNo" +
                    ",isnull(PurcChlnMst.PlotId,0) PlotId" +
                    ", isnull(PurcChlnMst.PolicyNo,'') PolicyNo" +
                    ",convert(varchar(10),PurcChlnMst.PolicyDt,3) PolicyDt" +
                    ", isnull(PurcChlnMst.Remark,'') Remarks" +
                    ", isnull(PurcChlnMst.LoadCharge,0) LoadCharge" +
                    ",isnull(PurcChlnMst.UnLoadCharge,0) UnLoadCharge" +
                    ", isnull(PurcChlnMst.OtherCharge,0) OtherCharge" +
                     ",isnull(StateMst.StateName,'') StateName" +
                      "	from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst" +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId"+
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId" +
                     " left join ( select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId" +
                     ",isnull(sum(PurcChlnDet.Qty),0) TotQty" +
                      @"            from " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet
                                     left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId
                                 group by isnull(PurcChlnMst.PurcChlnId,0) ) as SumPurcMst on SumPurcMst.PurcChlnId = PurcChlnMst.PurcChlnId" +
                     " left join ( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId," +
                     "            isnull(sum(case when ( SaleChlnMst.ChlDt <= case when isnull(Year(oSaleMst.InvDt),0) > 0 then oSaleMst.InvDt else " +
                     " SaleChlnDet.InwDate end ) or SalechlnMst.Code = 'OPEN' "+
                     " then SaleChlnDet.Qty else 0 end),0) SaleQty" +
                      @"            from " + GlobalVars.gCurDatabase + @".dbo.SaleChlnDet
                                    left join " + GlobalVars.gCurDatabase + @".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId
                                    left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId
                                    left join ( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId, max(SaleMst.InvDt) InvDt " +
                        @"                       from " + GlobalVars.gCurDatabase + @".dbo.SaleDet
                                                  left join " + GlobalVars.gCurDatabase + @".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId
                                              left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleDet.PurcChlnDetId
                                                  group by isnull(PurcChlnDet.PurcChlnId,0) ) as oSaleMst " +
                       @"                          on oSaleMst.PurcChlnId = PurcChlnDet.PurcChlnId
                                group by isnull(PurcChlnDet.PurcChlnId,0) ) as LotSaleMst on LotSaleMst.PurcChlnId = PurcChlnMst.PurcChlnId" +
                     " left join ( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId, max(SaleMst.InvDt) InvDt,isnull(Max(SaleMst.AutoBillType),0) AutoBillType from " + GlobalVars.gCurDatabase + @".dbo.SaleMst
                        left join " + GlobalVars.gCurDatabase + @".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId 
                        left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleDet.PurcChlnDetId 
                        group by isnull(PurcChlnDet.PurcChlnId,0) ) as SaleMst on SaleMst.PurcChlnId = PurcChlnMst.PurcChlnId "
                     + Where + " And isnull(SumPurcMst.TotQty,0) > isnull(LotSaleMst.SaleQty,0) And isnull(ContractMst.ContractName,'') = 'Monthly' And isnull(SaleMst.AutoBillType,0) In ( 0,3) " +
                     " And isnull(PurcChlnMst.StopAutoBill,'') <> 'Y' And  convert(date,PurcChlnMst.SerialDt,106) < " + BaseClass.v2c(Extension.Tostring(ChalDtFmt), "D") + " group by isnull(AccMst.AccName,'')" +
                    ",isnull(StateMst.StateName,'')" +
                    ",isnull(PurcChlnMst.LotNo,'')" +
                    ", PurcChlnMst.SerialDt" +
                    ",isnull(PurcChlnMst.PurcChlnId,0)" +
                    ",isnull(PurcChlnMst.Code,'')" +
                    ", isnull(PurcChlnMst.AccId,0)" +
                    ",isnull(PurcChlnMst.AgentId,0)" +
                    ", isnull(PurcChlnMst.TransportId,0)" +
                    ",isnull(PurcChlnMst.LrNo,'')" +
                    ",convert(varchar(10),PurcChlnMst.LrDt,3)" +
                    ", isnull(PurcChlnMst.VehicleId,0)" +
                    ",isnull(PurcChlnMst.LstId,0)" +
                    ", isnull(PurcChlnMst.LocalOgs,'')" +
                    ",isnull(PurcChlnMst.RdUrd,'')" +
                    ", isnull(PurcChlnMst.ContactId,0)" +
                    ",isnull(PurcChlnMst.ChqBankId,0)" +
                    ", isnull(PurcChlnMst.CADNo,'')" +
                    ",isnull(PurcChlnMst.PlotId,0)" +
                    ", isnull(PurcChlnMst.PolicyNo,'')" +
                    ",convert(varchar(10),PurcChlnMst.PolicyDt,3)" +
                    ", isnull(PurcChlnMst.Remark,'')" +
                    ", isnull(PurcChlnMst.LoadCharge,0)" +
                    ",isnull(PurcChlnMst.UnLoadCharge,0)" +
                    ", isnull(PurcChlnMst.OtherCharge,0)" +
                    ",SaleMst.InvDt" +
                    " order by isnull(PurcChlnMst.AccId,0),PurcChlnMst.SerialDt";

                // Gives one row per pair of inward line and outward line (OutMst), taking only
                // outward lines dated before the bill date whose Status is not 'P'. An inward line
                // with no such outward line still gets one row, with null outward columns. Qty and
                // Weight here are the whole inward line; the Monthly Rent loop below splits them.
                // The first SerialDt is the latest bill date if there is one, else the
                // financial-year start for OPEN lots, else the inward date. ChlDt is the bill date
                // itself. Ordering by PurcChlnDetId keeps each inward line's rows together, and
                // the split loop depends on that.
                SecondQueryProcess = " Select OutMst.SaleChlnDetId,isnull(ItemMst.ItemName,'') ItemName,isnull(PurcChlnDet.Qty,0) Qty" +
                 ", isnull(PurcChlnDet.Weight,0) Weight, OutMst.OutStatus, OutMst.OutDate,isnull(OutMst.OutQty,0) OutQty, isnull(OutMst.OutWeight,0) OutWeight,isnull(ContractMst.ContractName,'') ContractName, isnull(ContractMst.Days,0) ContractDays " +
                 " , case when Year(isnull(SaleMst.BillDt,'')) > 1911 then SaleMst.BillDt  else case when isnull(PurcChlnMst.Code,'') = 'OPEN' then convert(date, '"+ FyStDt + "', 103) else PurcChlnMst.SerialDt end  end SerialDt " +
                 ", case when Year(isnull(SaleMst.BillDt,'')) > 1911 then SaleMst.BillDt  else PurcChlnMst.SerialDt end SerialDt,SaleMst.BillDt,SaleMst.BillDt InvDt " +
                 ", PurcChlnMst.SerialDt InwardDate, convert(date,'" + ChalDtFmt + "',103) ChlDt, 0 OutDays, isnull(PurcChlnDet.Rate,0) Rate,0.00 CountBy,0 Amount" +
                   ", isnull(OutMst.BilledInPrevYr,'') BilledInPrevYr" +
                   ", isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId" +
                   ", isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId" +
                   ", isnull(PurcChlnDet.ItemId,0) ItemId" +
                   ", isnull(PurcChlnDet.RateApp,'') RateApp" +
                   ", isnull(PurcChlnDet.Pcs,0) Pcs" +
                   ", isnull(PurcChlnDet.ItemDetId,0) ItemDetId" +
                   ", isnull(PurcChlnDet.UnitId,0) UnitId" +
                   ", isnull(PurcChlnDet.PcsPerBox,0) PcsPerBox" +
                   ", isnull(PurcChlnDet.UnitName,'') UnitName" +
                   ", isnull(PurcChlnDet.UnitShName,'') UnitShName" +
                   ", isnull(PurcChlnDet.UnitType,'') UnitType" +
                   ", isnull(OutMst.ChlNo,0) OutNo" +
                   ", isnull(PurcChlnMst.AccId,0) AccId" +
                   ", isnull(GstMst.SGstPer,0) SGstPer" +
                   " , isnull(GstMst.CGstPer,0) CGstPer" +
                 " , isnull(GstMst.IGstPer,0) IGstPer" +
                 ",isnull(OutMst.OutLdAmt,0) OutLdAmt" +
                 ",isnull(OutMst.OutUnLdAmt,0) OutUnLdAmt" +
                 ",isnull(OutMst.OutInsAmt,0) OutInsAmt" +

                  " from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId" +
                    " left join ( select isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId" +
                    ",isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId" +
                    ",isnull(SaleChlnMst.Status,'') OutStatus" +
                    ",SaleChlnMst.ChlDt OutDate" +
                    ",SaleChlnMst.ChlNo" +
                    ",isnull(SaleChlnMst.BilledInPrevYr,'') BilledInPrevYr" +
                   ", isnull(sum(SaleChlnDet.Qty),0) OutQty" +
                    ",isnull(sum(SaleChlnDet.Weight),0) OutWeight" +
                   ", isnull(sum(SaleChlnDet.LdAmt),0) OutLdAmt" +
                    ",isnull(sum(SaleChlnDet.UnLdAmt),0) OutUnLdAmt" +
                    ", isnull(sum(SaleChlnDet.AddAmt),0) OutInsAmt" +

                     " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId" +
                     " left join ( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId, max(SaleMst.InvDt) InvDt " +
                     "               from " + GlobalVars.gCurDatabase + @".dbo.SaleDet
                                    left join " + GlobalVars.gCurDatabase + @".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId
                                    left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleDet.PurcChlnDetId
                                    group by isnull(PurcChlnDet.PurcChlnId,0) ) as oSaleMst on oSaleMst.PurcChlnId = PurcChlnDet.PurcChlnId" +

                     " where isnull(SaleChlnMst.Status,'') <> 'P' " +
                     " And convert(date,SaleChlnMst.ChlDt,106) < " + BaseClass.v2c(Extension.Tostring(ChalDtFmt), "D") + " " +
                    " group by isnull(PurcChlnDet.PurcChlnDetId,0),isnull(SaleChlnDet.SaleChlnDetId,0),isnull(SaleChlnMst.Status,''),SaleChlnMst.ChlDt,SaleChlnMst.ChlNo" +
                    ",isnull(SaleChlnMst.BilledInPrevYr,'') ) as OutMst on OutMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                 " left join ( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId, max(SaleMst.InvDt) BillDt,isnull(Max(SaleMst.AutoBillType),0) AutoBillType from " + GlobalVars.gCurDatabase + @".dbo.SaleMst
                        left join " + GlobalVars.gCurDatabase + @".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId 
                        left join " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleDet.PurcChlnDetId 
                        group by isnull(PurcChlnDet.PurcChlnId,0) ) as SaleMst on SaleMst.PurcChlnId = PurcChlnMst.PurcChlnId "
                     + Where + " And isnull(ContractMst.ContractName,'') = 'Monthly' And isnull(SaleMst.AutoBillType,0) In ( 0,3) " +
                     " And isnull(PurcChlnMst.StopAutoBill,'') <> 'Y' And convert(date,PurcChlnMst.SerialDt,106) < " + BaseClass.v2c(Extension.Tostring(ChalDtFmt), "D") + " " +
                     " order by isnull(PurcChlnDet.PurcChlnDetId,0)";

            }


            // A Bill Of text matching none of the three branches leaves QueryProcess empty, so
            // nothing is loaded or bound.
            if (QueryProcess == "") { return; }

            DataTable MasterTable = new DataTable();
            MasterTable.Clear();
            MasterTable.DefaultView.RowFilter = null;
            // BaseClass.FillTable receives the master query here and the detail query below. Later
            // code reads columns such as PurcChlnId, Qty, Weight, ContractName, SerialDt and ChlDt
            // by name, so edits to the SELECT lists must keep those aliases.
            BaseClass.FillTable(MasterTable, QueryProcess);

            DataTable DetailTable = new DataTable();
            DetailTable.Clear();
            DetailTable.DefaultView.RowFilter = null;
            BaseClass.FillTable(DetailTable, SecondQueryProcess);

            // For Monthly Rent, each inward line's rows are reworked so that each outward row
            // carries its own outward quantity, and a balance row can carry what is still in
            // stock. Example: inward 100 with outward rows of 30 and 50 gives rows of 30 and 50,
            // plus a balance row of 20 when a balance row is due. Rows with nothing sent out, or
            // already billed, are then deleted.
            if (Extension.Tostring(cboBillOf.Text).Trim() == "Monthly Rent")
            {
                // The count is taken before any balance row exists, so the walk visits only rows
                // returned by the query.
                var ItemRows = DetailTable.Rows.Count;
                int i = 0;
                // Balance rows are built in a clone with the same columns and copied in after the
                // walk. Appending them at the end keeps the indices stored in RemoveRowIndex
                // pointing at the same rows.
                DataTable DtTable = DetailTable.Clone();
                List<int> RemoveRowIndex = new List<int>();
                while (i < ItemRows)
                {
                    // The group key is the row's PurcChlnDetId. Every row of one inward line
                    // shares it.
                    int CurrRowSaleChlnDetId = Extension.ToInt32(DetailTable.Rows[i]["PurcChlnDetId"]);

                    // InwQty and InwWt start from the inward line's quantity and weight, which the
                    // query repeats on every row of the group. They then shrink as each outward
                    // row is handled.
                    double InwQty = Extension.ToDouble(DetailTable.Rows[i]["Qty"]);
                    double InwWt = Extension.ToDouble(DetailTable.Rows[i]["Weight"]);
                    // The first row of the group is kept as the template for any balance row.
                    int RowRefIndex = i;

                    // The inner loop takes the consecutive rows with the same PurcChlnDetId. This
                    // works only because the detail query is ordered by PurcChlnDetId; interleaved
                    // rows would split one inward line into several groups.
                    while (i < ItemRows && CurrRowSaleChlnDetId == Extension.ToInt32(DetailTable.Rows[i]["PurcChlnDetId"]))
                    {
                        double OutQty = Extension.ToDouble(DetailTable.Rows[i]["OutQty"]);
                        // An outward quantity is applied only while the remaining stock covers it.
                        // When the remaining quantity is smaller, the row keeps its queried Qty
                        // and the balance is not reduced.
                        if (InwQty >= OutQty)
                        {
                            DetailTable.Rows[i]["Qty"] = OutQty;
                            DateTime BillDt = Extension.ToDateTime(txtInvDt.Text);
                            // The reference date is the lot's latest invoice date when it has one,
                            // otherwise the bill date being made. An outward row on or before that
                            // date is marked BilledInPrevYr only when an invoice exists. Example:
                            // invoice on the 10th and outward on the 5th marks the row, so it is
                            // removed below. A lot with no invoice is never marked here.
                            if (Extension.ToDateTime(DetailTable.Rows[i]["InvDt"]).Year > 1911)
                            {
                                BillDt = Extension.ToDateTime(DetailTable.Rows[i]["InvDt"]);
                            }
                            if (Extension.ToDateTime(DetailTable.Rows[i]["OutDate"]) <= BillDt)
                            {
                                if (Extension.ToDateTime(DetailTable.Rows[i]["InvDt"]).Year > 1911)
                                {
                                    DetailTable.Rows[i]["BilledInPrevYr"] = "Y";
                                }
                            }
                            // Rounding to three decimals stops binary leftovers from repeated
                            // subtraction, such as a tiny positive remainder, from making the
                            // InwQty > 0 test create an empty balance row.
                            InwQty = Math.Round(InwQty - OutQty,3);
                        }
                        double OutWt = Extension.ToDouble(DetailTable.Rows[i]["OutWeight"]);
                        // Weight is tracked separately from quantity with the same rule, so a row
                        // can take its outward weight even when its quantity was not applied.
                        if (InwWt >= OutWt)
                        {
                            DetailTable.Rows[i]["Weight"] = OutWt;
                            InwWt = Math.Round(InwWt - OutWt,3);
                        }
                        // Rows with no outward quantity and no outward weight are queued for
                        // deletion; the null-outward row of an unmoved line is one of them. Rows
                        // marked BilledInPrevYr are queued too.
                        if ((OutQty == 0 && OutWt == 0) || Extension.Tostring(DetailTable.Rows[i]["BilledInPrevYr"]).Trim().ToUpper() == "Y")
                        {
                            RemoveRowIndex.Add(i);
                        }

                        // The index moves forward inside the inner loop only. After the group
                        // ends, i already points at the next inward line.
                        i++;
                    }



                    // Without month balance, a balance row is built only when the bill date is 31
                    // March. In every other case the loop moves on to the next group without one.
                    if (chkMonthBalance.Checked == false && (Extension.ToDateTime(txtInvDt.Text).Day != 31 || Extension.ToDateTime(txtInvDt.Text).Month != 3))
                    {
                        continue;
                    }

                    // A balance row is added only when quantity or weight is left after all
                    // outward rows of the line.
                    if (InwQty > 0 || InwWt >0)
                    {
                        DataRow TotalDtrow = DtTable.NewRow();
                        // Every column is copied from the group's first row except Qty and Weight,
                        // which take the remaining amounts. OutQty, OutWeight and OutDate are not
                        // set, so they stay DBNull in the new row.
                        foreach (DataColumn col in DtTable.Columns)
                        {
                            if (col.ColumnName == "Qty")
                            {
                                TotalDtrow[col.ColumnName] = InwQty;
                            }
                            else if (col.ColumnName == "Weight")
                            {
                                TotalDtrow[col.ColumnName] = InwWt;
                            }
                            else if (col.ColumnName == "OutQty" || col.ColumnName == "OutWeight" || col.ColumnName == "OutDate")
                            {

                            }
                            else
                            {
                                TotalDtrow[col.ColumnName] = DetailTable.Rows[RowRefIndex][col.ColumnName];
                            }
                        }
                        DtTable.Rows.Add(TotalDtrow);
                    }

                }
                // Balance rows are appended to DetailTable only after the walk, so its row
                // positions match the indices recorded above.
                foreach (DataRow row in DtTable.Rows)
                {
                    DataRow TotalDtrow = DetailTable.NewRow();
                    foreach (DataColumn col in DetailTable.Columns)
                    {
                        TotalDtrow[col.ColumnName] = row[col.ColumnName];
                    }
                    DetailTable.Rows.Add(TotalDtrow);
                }
                // The rows recorded during the walk are deleted by their index.
                foreach (int RowIndex in RemoveRowIndex)
                {
                    DetailTable.Rows[RowIndex].Delete();
                }

            }

            DetailTable.DefaultView.RowFilter = null;

            // The computation loop walks the rows in SerialDt order through this view.
            DetailTable.DefaultView.Sort = "SerialDt";

            // Detail rows whose lot has no master row are collected here and deleted after the
            // loop. This keeps the view being walked unchanged during the loop.
            List<DataRow> RemoveRow = new List<DataRow>();

            foreach (DataRowView row in DetailTable.DefaultView)
            {
                // The master view is filtered to this row's lot just to test that the lot exists,
                // then cleared at once so later filters start from all rows.
                MasterTable.DefaultView.RowFilter = "PurcChlnId = " + Extension.ToInt32(row["PurcChlnId"]);

                if (MasterTable.DefaultView.Count == 0)
                {
                    RemoveRow.Add(row.Row);
                }
                MasterTable.DefaultView.RowFilter = null;

                // BillInPrevYr is set further down when a Monthly Rent row's outward date falls on
                // or before the bill date. It then stops the second switch to the inward date.
                bool BillInPrevYr = false;

                // By default the period runs from SerialDt to ChlDt. For Finished Lot and Last
                // Outward these are the inward date and the outward line's date.
                DateTime InvDt = Extension.ToDateTime(row["SerialDt"]);
                DateTime FrmDt = Extension.ToDateTime(row["ChlDt"]);
                DateTime ToDt = Extension.ToDateTime(row["ChlDt"]);

                // For monthly contracts in Monthly Rent mode, the start and end dates are
                // adjusted: the start is clamped to the financial year and the end is set to the
                // bill date.
                if (Extension.Tostring(row["ContractName"]).Trim().ToUpper().Contains("MONTHLY") && Extension.Tostring(cboBillOf.Text).Trim() == "Monthly Rent")
                {
                    // Without month balance, a start before the financial-year start is moved to
                    // FyStDt. This is written into the row, and yearly counting reads SerialDt
                    // too.
                    if (Extension.ToDateTime(row["SerialDt"]) < GlobalVars.FyStartDate && chkMonthBalance.Checked == false)
                    {
                        row["SerialDt"] = FyStDt;
                    }


                    // InvDt is the period start, not an invoice date. It is read back from the
                    // possibly clamped SerialDt.
                    InvDt = Extension.ToDateTime(row["SerialDt"]);

                    // Without month balance, a line never billed whose inward date is inside the
                    // current financial year starts from its true inward date.
                    if (chkMonthBalance.Checked == false && Extension.ToDateTime(row["BillDt"]).Year < 1911 && Extension.ToDateTime(row["InwardDate"]) >= GlobalVars.FyStartDate)
                    {
                        InvDt = Extension.ToDateTime(row["InwardDate"]);
                    }
                    // In Monthly Rent the ChlDt column holds the bill date being made, so the
                    // period ends at that bill date.
                    FrmDt = Extension.ToDateTime(row["ChlDt"]);
                    ToDt = Extension.ToDateTime(row["ChlDt"]);
                    // An outward date later than year 2000 and on or before the bill date marks
                    // the row, which blocks the second inward-date switch below.
                    if (Extension.ToDateTime(row["OutDate"]).Year > 2000 && Extension.ToDateTime(row["OutDate"]) <= Extension.ToDateTime(txtInvDt.Text))
                    {
                        BillInPrevYr = true;
                    }
                }
                else
                {
                    // In the other modes, a SerialDt whose year is below 1911 is replaced with the
                    // financial-year start.
                    if (Extension.ToDateTime(row["SerialDt"]).Year < 1911)
                    {
                        row["SerialDt"] = FyStDt;
                    }
                }

                if (Extension.Tostring(row["ContractName"]).Trim().ToUpper().Contains("MONTHLY") && Extension.Tostring(cboBillOf.Text).Trim() == "Monthly Rent")
                {

                    // An outward date earlier than the bill date ends the period there. Example:
                    // bill on the 1st and goods out on the 20th of the month before ends the
                    // period on the 20th.
                    if (Extension.ToDateTime(row["OutDate"]).Year > 2000 && Extension.ToDateTime(row["OutDate"]) < ToDt)
                    {
                        ToDt = Extension.ToDateTime(row["OutDate"]);
                    }

                    // For rows with no outward on or before the bill date and not marked
                    // BilledInPrevYr, a line never billed whose inward date falls in the current
                    // financial year starts at its inward date. Unlike the earlier switch, this
                    // applies whether or not month balance is checked.
                    if (BillInPrevYr == false && DetailTable.Columns["BilledInPrevYr"] != null && Extension.Tostring(row["BilledInPrevYr"]).Trim() != "Y")
                    {
                        if (Extension.ToDateTime(row["BillDt"]).Year < 1911 && Extension.ToDateTime(row["InwardDate"]) >= GlobalVars.FyStartDate)
                        {
                            InvDt = Extension.ToDateTime(row["InwardDate"]);
                        }


                    }
                }

                // Days is the Days value of the span BaseClass.DateTimeSpan gives between the
                // period start and end. It is stored in OutDays and drives the daily count, the
                // contract-day count and whether an Amount is set.
                BaseClass.DateTimeSpan difference = BaseClass.DateTimeSpan.CompareDates(InvDt, ToDt);

                int Days = difference.Days;
                row["OutDays"] = Days;

                // CountBy depends on the contract name. DAILY uses days, MONTHLY uses months with
                // half-month rules, and YEARLY uses whole years rounded up. Any other name stays 0
                // and becomes half a period further down unless full month is checked.
                double CountBy = 0;
                if (Extension.Tostring(row["ContractName"]).Trim().ToUpper().Contains("DAILY"))
                {
                    CountBy = Days;
                }
                else if (Extension.Tostring(row["ContractName"]).Trim().ToUpper().Contains("MONTHLY"))
                {
                    // In Monthly Rent, an end earlier than the start is reset to the bill date
                    // before months are counted. Days was already computed from the earlier end
                    // and is not recomputed.
                    if (ToDt < InvDt && Extension.Tostring(cboBillOf.Text).Trim() == "Monthly Rent")
                    {
                        ToDt = Extension.ToDateTime(row["ChlDt"]);
                    }


                    // The GetAge text is split on spaces. Word 0 is read as years, word 2 as
                    // months and word 4 as leftover days.
                    string[] Diff = BaseClass.GetAge(InvDt, ToDt, "M").Split(' ');

                    int yr = Extension.ToInt32(Diff[0]);
                    int TotYrDays = 0;

                    // Years are turned into months. Example: 1 year and 2 months gives TotMonth
                    // 14.
                    if (yr > 0)
                    {
                        TotYrDays = yr * 12;
                    }

                    double TotMonth = Extension.ToInt32(Diff[2]) + TotYrDays;

                    // Monthly Rent adds a fraction of a month that depends on the start day, the
                    // end day, the leftover days and two flags. Outside Monthly Rent, a monthly
                    // contract simply adds one month to the whole months found.
                    if (Extension.Tostring(cboBillOf.Text).Trim() == "Monthly Rent")
                    {
                        // OutDay is the leftover day count after whole months. FirstDay and ToDay
                        // are the day-of-month of the period start and end, and each is compared
                        // with 15.
                        double OutDay = Extension.ToInt32(Diff[4]);


                        int FirstDay = InvDt.Day;
                        int ToDay = ToDt.Day;

                        bool IsMonthSame = false;

                        bool IsConsiderDays = false;

                        // A 31 March bill date sets IsConsiderDays, which keeps IsMonthSame false
                        // even when start and end fall in different months.
                        if (Extension.ToDateTime(txtInvDt.Text).Day == 31 && Extension.ToDateTime(txtInvDt.Text).Month == 3)
                        {
                            IsConsiderDays = true;
                        }

                        // IsMonthSame is set true when the start and end months differ and the
                        // bill date is not 31 March.
                        if (InvDt.Month != ToDt.Month && !IsConsiderDays)
                        {
                            IsMonthSame = true;
                        }

                        // With zero whole months, a bill dated on the 1st and fewer than 15
                        // leftover days clears IsMonthSame, so the smaller half-month branches
                        // apply.
                        if (TotMonth == 0 && Extension.ToDateTime(txtInvDt.Text).Day == 1 && OutDay < 15)
                        {
                            IsMonthSame = false;
                        }


                        // This covers a start before the 15th with both checkboxes off. Example: 2
                        // months and 10 leftover days ending on the 10th adds 0.5 when IsMonthSame
                        // is true, giving 2.5, and adds 1.5 when it is false, giving 3.5. Zero
                        // months ending on or after the 15th gives 1.
                        if (FirstDay < 15 && chkFullMonth.Checked == false && chkNotCons15Days.Checked == false)
                        {
                            if (TotMonth > 0 && IsMonthSame == true && OutDay > 0 && OutDay < 15 && ToDay < 15)
                            {
                                TotMonth += 0.5;
                            }
                            else if (TotMonth > 0 && OutDay > 0 && OutDay < 15 && ToDay < 15)
                            {
                                TotMonth += 1.5;
                            }

                            else if (TotMonth > 0 && OutDay > 15 && ToDay < 15)
                            {
                                // With whole months, more than 15 leftover days and an end before
                                // the 15th, one full month is added. Example: 3 months and 20 days
                                // gives 4.
                                TotMonth += 1;
                            }
                            else if (TotMonth == 0 && IsMonthSame == false && ToDay < 15)
                            {
                                // With zero whole months and an end before the 15th, IsMonthSame
                                // false gives 0.5 and IsMonthSame true gives 1.
                                TotMonth += 0.5;
                            }
                            else if (TotMonth == 0 && IsMonthSame == true && ToDay < 15)
                            {
                                TotMonth += 1;
                            }
                            else if (TotMonth == 0 && ToDay >= 15)
                            {
                                TotMonth += 1;
                            }
                            else if (TotMonth > 0 && ToDay >= 15)
                            {
                                TotMonth += 1;
                            }
                        }
                        else if (FirstDay >= 15 && chkFullMonth.Checked == false && chkNotCons15Days.Checked == false)
                        {
                            // This covers a start on or after the 15th with both checkboxes off.
                            // Example: 1 month and 5 leftover days ending on the 3rd adds 1,
                            // giving 2; 3 months and 10 days ending on the 5th adds 0.5, giving
                            // 3.5. If exactly 15 days are left, more than one month gives a full
                            // extra month instead.
                            if (TotMonth > 0 && OutDay > 0 && OutDay <= 15 && ToDay < 15)
                            {
                                if (TotMonth == 1 && ToDay > 1)
                                {
                                    TotMonth += 1;
                                }
                                else if (TotMonth == 1 && ToDay == 1)
                                {
                                    TotMonth += 0.5;
                                }
                                else if (TotMonth > 1 && OutDay == 15)
                                {
                                    TotMonth += 1;
                                }
                                else if (TotMonth > 1)
                                {
                                    TotMonth += 0.5;
                                }
                            }
                            else if (TotMonth > 0 && OutDay > 15 && ToDay < 15)
                            {
                                TotMonth += 1;
                            }
                            else if (TotMonth == 0 && IsMonthSame == false && ToDay < 15)
                            {
                                // With zero whole months and IsMonthSame false, half a month is
                                // added whatever the end day. The two branches below then apply
                                // only when IsMonthSame is true: an end before the 15th adds 1 and
                                // an end on or after it adds 1.5.
                                TotMonth += 0.5;
                            }

                            else if (TotMonth == 0 && IsMonthSame == false && ToDay >= 15)
                            {
                                TotMonth += 0.5;
                            }
                            else if (TotMonth == 0 && IsMonthSame == true && ToDay < 15)
                            {
                                TotMonth += 1;
                            }
                            else if (TotMonth == 0 && ToDay >= 15)
                            {
                                TotMonth += 1.5;
                            }
                            else if (TotMonth == 1 && OutDay >= 15 && ToDay >= 15)
                            {
                                // With exactly one whole month and an end on or after the 15th,
                                // the leftover days decide: 15 or more adds 1.5 and fewer adds
                                // 0.5. More than one month adds 0.5.
                                TotMonth += 1.5;
                            }
                            else if (TotMonth == 1 && OutDay < 15 && ToDay >= 15)
                            {
                                TotMonth += 0.5;
                            }
                            else if (TotMonth > 1 && ToDay >= 15)
                            {
                                TotMonth += 0.5;
                            }
                        }
                        else if (chkFullMonth.Checked == false && chkNotCons15Days.Checked == true)
                        {
                            // When 15-day steps are not counted, Days/30 is rounded to two
                            // decimals and only its fraction is used. A fraction of 0.5 or more
                            // adds 1 and anything less adds 0.5. Example: 50 days gives 1.67, so 1
                            // is added; 40 days gives 1.33, so 0.5 is added.
                            double res = Math.Round(Extension.ToDouble(Days) / 30, 2);
                            if (Extension.ToDouble(res - Math.Truncate(res)) >= 0.5)
                            {
                                TotMonth += 1;
                            }
                            else
                            {
                                TotMonth += 0.5;
                            }
                        }
                    }
                    else
                    {
                        // Outside Monthly Rent, a monthly contract always adds one month to the
                        // whole months GetAge found.
                        TotMonth += 1;
                    }

                    // Full month replaces everything above with Days/30 rounded up to a whole
                    // month. Example: 45 days gives 1.5 and then 2, and 60 days gives 2.
                    if (chkFullMonth.Checked == true && Days > 0)
                    {
                        double FirstDt = Math.Round((Extension.ToDouble(Days) / 30), 2);

                        if (FirstDt < 1)
                        {
                            // Under one month of days, the count falls back to 1 when there are no
                            // whole months, otherwise to the whole-month count.
                            FirstDt = Days > 0 && TotMonth == 0 ? 1 : TotMonth;
                        }

                        // A value with a fraction goes up to the next integer, and Math.Round then
                        // settles any value left with a fraction. Together they round up to a
                        // whole month.
                        TotMonth = Extension.ToDouble(Extension.ToDouble(FirstDt) > Extension.ToInt32(FirstDt) ? Extension.ToInt32(FirstDt) + 1 : FirstDt);

                        TotMonth = Math.Round(TotMonth, 0);
                    }
                    else if (chkFullMonth.Checked == true && Days == 0)
                    {
                        // With full month checked and zero days, exactly one month is charged.
                        TotMonth = 1;
                    }


                    CountBy = TotMonth;
                }
                else if (Extension.Tostring(row["ContractName"]).Trim().ToUpper().Contains("YEARLY"))
                {
                    // Yearly contracts count from SerialDt to ChlDt directly, not from the
                    // adjusted start and end. Any leftover month or day counts as another year.
                    // Example: 1 year, 0 months and 3 days gives 2.
                    string[] Diff = BaseClass.GetAge(Extension.ToDateTime(row["SerialDt"]), Extension.ToDateTime(row["ChlDt"]), "M").Split(' ');

                    int Yr = Extension.ToInt32(Diff[0]);
                    int mo = Extension.ToInt32(Diff[2]);
                    int dy = Extension.ToInt32(Diff[4]);
                    if (mo > 0 || dy > 0)
                    {
                        Yr = Yr + 1;
                    }
                    CountBy = Yr;
                }

                // A zero count becomes half a period unless full month is checked. Example: a
                // daily contract with 0 days gives 0.5.
                if (CountBy == 0 && chkFullMonth.Checked == false)
                {
                    CountBy = 0.50;
                }
                // Outside Monthly Rent, with the contract box checked and a positive contract
                // length, a monthly count is replaced by Days divided by the contract days,
                // rounded up. Example: 45 days on a 30-day contract gives 1.5 and then 2. Rounding
                // to four places first keeps tiny float excess from pushing an exact multiple up.
                if (Extension.Tostring(row["ContractName"]).Trim().ToUpper().Contains("MONTHLY") && Extension.Tostring(cboBillOf.Text).Trim() != "Monthly Rent" && chkContract.Checked == true && Extension.ToInt32(row["ContractDays"]) > 0)
                {
                    CountBy = Math.Ceiling(Math.Round(Extension.ToInt32(Days) / Extension.ToDouble(row["ContractDays"]), 4));
                }
                // CountBy is stored on every row, even when no Amount is set below.
                row["CountBy"] = CountBy;

                string UnetType = Extension.Tostring(row["UnitType"]).Trim().ToUpper();
                if (UnetType != null)
                {
                    // Amount is set only when Days and PcsPerBox are both positive. Otherwise it
                    // keeps the 0 returned by the query.
                    if (Days > 0 && Extension.ToDouble(row["PcsPerBox"]) > 0)
                    {
                        if (UnetType == "BOX" || UnetType == "PIECES")
                        {
                            // BOX and PIECES units charge on quantity: Qty / PcsPerBox × Rate ×
                            // CountBy, rounded to 2 places. Example: Qty 100, PcsPerBox 10, Rate
                            // 5, CountBy 2.5 gives 10 × 12.5 = 125.
                            row["Amount"] = Math.Round((Extension.ToDouble(row["Qty"]) / Extension.ToDouble(row["PcsPerBox"])) * (Extension.ToDouble(row["Rate"]) * CountBy), 2);
                        }
                        else if (Extension.ToDouble(row["Weight"]) > 0 && Extension.ToDouble(row["PcsPerBox"]) > 0)
                        {
                            // Other units charge on weight by the same formula, and only when the
                            // weight is positive.
                            row["Amount"] = Math.Round((Extension.ToDouble(row["Weight"]) / Extension.ToDouble(row["PcsPerBox"])) * (Extension.ToDouble(row["Rate"]) * CountBy), 2);
                        }
                    }

                }
            }
            MasterTable.DefaultView.RowFilter = null;
            // Detail rows of lots missing from the master are deleted before the relation is
            // built, because the relation ties every detail row to a master row by PurcChlnId.
            foreach (DataRow r in RemoveRow)
            {
                r.Delete();
            }

            // The master is added first and the detail second, because the relation below looks
            // them up as Table1 and Table2.
            DataSet Dset = new DataSet();
            Dset.Tables.Add(MasterTable);
            Dset.Tables.Add(DetailTable);
            DataRelation relation = new DataRelation("MasterDetailRelation",
                    Dset.Tables["Table1"].Columns["PurcChlnId"],
                    Dset.Tables["Table2"].Columns["PurcChlnId"]);
            Dset.Relations.Add(relation);

            // The detail is let go of the old master list first: Mono reads the master's Current when
            // a list that was empty gets rows, while its position is still -1, and throws.
            bindingSourceDet.DataSource = null;
            // The master grid binds through bindingSource to Table1, and PurcChlnId stays in the
            // data but its column is hidden.
            bindingSource.DataSource = Dset;
            bindingSource.DataMember = "Table1";
            grdAutoBill.DataSource = bindingSource;
            ColPurcChlnId.Visible = false;

            // Binding the detail source to the relation name makes the detail grid show only the
            // lines of the master row that is current in bindingSource.
            bindingSourceDet.DataSource = this.bindingSource;
            bindingSourceDet.DataMember = "MasterDetailRelation";
            grdDetail.DataSource = this.bindingSourceDet;

            ColSaleChlnDetId.Visible = false;

            // The total is the sum of Amount over the rows the detail grid shows. Through the
            // relation binding, these are the lines of the current master row only.
            double SumQty = grdDetail.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColAmount.Name].Value));

            TextTotAmount.Text = SumQty.ToString("0.00");

            // Master rows with no detail rows left are deleted after the grids are bound and the
            // total is taken. Detail rows already deleted are not counted by the view.
            List<DataRow> RemoveRows = new List<DataRow>();

            foreach (DataRow row in Dset.Tables[0].Rows)
            {
                int PurcChlnId = Extension.ToInt32(row["PurcChlnId"]);

                DetailTable.DefaultView.RowFilter = "PurcChlnId = " + PurcChlnId + "";
                if (DetailTable.DefaultView.Count == 0)
                {
                    RemoveRows.Add(row);
                }

                DetailTable.DefaultView.RowFilter = null;
            }

            foreach (DataRow row in RemoveRows)
            {
                row.Delete();
            }
        }
    }
}
