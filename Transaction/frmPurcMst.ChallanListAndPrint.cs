/*
 * Fills the purchase invoice's detail lines from purchase challans, keeps the due date in step
 * with the serial date, guards editing, and prints invoices through spreadsheet templates.
 * ListFromChallan shows the selected party's challans in a selection dialog. It then replaces
 * every row bound to bindingSourceDet with the challan detail lines that were picked. CallPrint
 * and BarCodeCallPrint loop over the configured print templates and ask the user for a range and
 * an action for each one. The data comes from GetPrintTable (or GetBarCodePrintTable), and each
 * template is previewed, printed or mailed. The queries are built as strings against
 * GlobalVars.gCurDatabase, so the table names assume that database prefix.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;
using System.Drawing.Printing;
namespace Transaction
{
	public partial class frmPurcMst : frmNavigation
	{
        #region PURCHASE CHALLAN PENDING LIST 

        /// <summary>
        /// Lets the user pick challans and copies their detail lines into the grid, replacing the
        /// rows it held before. It returns bResult, which stays true on every shown path.
        /// </summary>
        bool ListFromChallan()
        {
            // The list starts with 0 so the SQL IN clause is never empty. Challan detail lines not
            // yet used by any purchase join to no PurcDet, so isnull turns their id into 0 and
            // they pass the filter.
            string ChallanDetId = "0,";
            bool bResult = true;
            // Only in mode 2, with a current invoice, are the challan lines this invoice already
            // uses added. That keeps them selectable when the invoice is being changed, while
            // lines used by other invoices stay hidden.
            if (nAddEditMode == 2 && bindingSource.Current != null)
            {
                using (DataTable tbl = new DataTable())
                {
                    // Grouping makes each linked challan detail id appear once, however many
                    // PurcDet rows point at it. Unlinked rows give 0, which is already in the
                    // list.
                    var str = "Select isnull(PurcDet.PurcChlnDetId,0) PurcChlnDetId from " + GlobalVars.gCurDatabase + ".dbo.PurcDet"
                     + " where isnull(PurcDet.PurcId,0) = " + ((PurcMst)bindingSource.Current).PurcId.ToInt32() + " group by isnull(PurcDet.PurcChlnDetId,0)";

                    BaseClass.FillTable(tbl, str);

                    foreach (DataRow rw in tbl.Rows)
                    {
                        ChallanDetId = ChallanDetId + rw["PurcChlnDetId"].ToInt32() + ",";
                    }
                }
            }

            // Drops the trailing comma. For example, "0,12,15," becomes "0,12,15", and with no
            // rows added it becomes just "0".
            ChallanDetId = ChallanDetId.Substring(0, ChallanDetId.Length - 1);

            while (true)
            {

                // Returns one row per challan for the party chosen in cboAccId, limited to
                // challans with OrderNo 'Y' dated on or before the serial date. ColChk is 1 when
                // at least one of the challan's detail lines is already linked to a purchase
                // detail, and 0 otherwise. Pcs, Qty and Weight are totals over the challan's lines
                // that passed the filter.
                var MstQry = "Select " +
                    " case when  sum( case when isnull(PurcDet.PurcChlnDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, " +
                    " isnull(PurcChlnMst.ChlNo,0) ChlNo,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, " +
                    " isnull(sum(PurcChlnDet.Pcs),0) Pcs,isnull(sum(PurcChlnDet.Qty),0) Qty, isnull(sum(PurcChlnDet.Weight),0) Weight, " +
                    " isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                    " on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +

                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId" +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId" +
                    " where isnull(PurcChlnMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() +
                    " And isnull(PurcChlnMst.OrderNo,'') = 'Y' " +
                    " And convert(date,PurcChlnMst.ChlDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") +
                    " And isnull(PurcDet.PurcChlnDetId,0) In ( " + ChallanDetId + ") " +
                    " group by isnull(PurcChlnMst.PurcChlnId,0),isnull(PurcChlnMst.ChlNo,0),convert(varchar(10),PurcChlnMst.ChlDt,3),isnull(AccMst.AccName,'')";


                // The dialog's Result holds the rows the user selected. It is read only after
                // ShowDialog returns.
                frmSelectionList Selection = new frmSelectionList(MstQry, Name, Code, cboFromOrdChl.Name);

                Selection.ShowDialog();

                // If the dialog closes with nothing selected, the grid is left untouched.
                if (Selection.Result != null && Selection.Result.Count > 0)
                {
                    string XferStr = "";

                    foreach (DataRowView row in Selection.Result)
                    {
                        // Builds a comma list of the chosen challan ids. For example, picking
                        // challans 7 and 9 gives "7,9" once the trailing comma is stripped below.
                        XferStr = XferStr + row["PurcChlnId"].ToInt32() + ",";
                    }

                    // Result held at least one row, so the list is not empty here, and the IN
                    // clause below gets at least one id.
                    if (XferStr.Trim() != "")
                        XferStr = XferStr.Substring(0, XferStr.Length - 1);


                    DataTable DetTbl = new DataTable();

                    // Loads every detail line of the chosen challans, with all amount, discount,
                    // VAT and cess columns, so each line can be copied into a new PurcDet one to
                    // one.
                    var DetQry = "Select isnull(PurcChlnMst.ChlNo,0) ChlNo,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, " +
                                " isnull(ItemMst.ItemName,'') ItemName,isnull(PurcChlnDet.Pcs,0) Pcs, isnull(PurcChlnDet.Qty,0) Qty, isnull(PurcChlnDet.Weight,0) Weight," +
                                " isnull(PurcChlnDet.Rate,0) Rate, isnull(PurcChlnDet.RateApp,'') RateApp,isnull(PurcChlnDet.UnitType,'') UnitType,isnull(PurcChlnDet.Amt,0) Amt, " +
                                " isnull(PurcChlnDet.DiscPer,0) DiscPer,isnull(PurcChlnDet.DiscAmt,0) DiscAmt, isnull(PurcChlnDet.Disc1Per,0) Disc1Per,isnull(PurcChlnDet.Disc1Amt,0) Disc1Amt, " +
                                " isnull(PurcChlnDet.Disc2Per,0) Disc2Per,isnull(PurcChlnDet.Disc2Amt,0) Disc2Amt, isnull(PurcChlnDet.VatPer,0) VatPer,isnull(PurcChlnDet.VatAmt,0) VatAmt, " +
                                " isnull(PurcChlnDet.CessPer,0) CessPer,isnull(PurcChlnDet.CessAmt,0) CessAmt, isnull(PurcChlnDet.gAmt,0) GAmt,isnull(PurcchlnDet.VatGAmt,0) VatGAmt,isnull(PurcChlnDet.ItemId,0) ItemId," +
                                " isnull(PurcChlnDet.ItemDetId,0) ItemDetId, isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId" +
                                " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId" +
                                " where isnull(PurcChlnMst.PurcChlnId,0) in (" + XferStr + ")";

                    BaseClass.FillTable(DetTbl, DetQry);

                    // Turns off the grid's blank new-row placeholder before the delete loop.
                    // Otherwise the loop would also visit the placeholder row.
                    grdPurc.AllowUserToAddRows = false;

                    int Rowcount = grdPurc.Rows.Count;

                    // Each row is made the current cell so that bindingSourceDet.Current points at
                    // that row's PurcDet, and PurcmstService.DeletePurcDet is then given that
                    // object.
                    foreach (DataGridViewRow row in grdPurc.Rows)
                    {
                        grdPurc.CurrentCell = grdPurc[0, row.Index];
                        PurcmstService.DeletePurcDet((PurcDet)bindingSourceDet.Current);
                        Rowcount = Rowcount + 1;
                        if (row.Index >= Rowcount)
                            break;
                    }

                    // Refreshes the currency manager so the grid and Current match the list after
                    // the deletes and before new items are added.
                    bindingSourceDet.CurrencyManager.Refresh();

                    {
                        int i = 0;

                        //CHECKED GRID HAVE REFRESH PROBLEM SO MAKE INVISIBLE AND MAKE VISIBLE
                        bool UpDating = grdPurc.Enabled;

                        // The grid stays disabled while the rows are added, and its earlier
                        // Enabled state is restored afterwards.
                        grdPurc.Enabled = false;

                        foreach (DataRow row in DetTbl.Rows)
                        {
                            // AddNew makes the new PurcDet the Current item, so each assignment
                            // below writes to the line just added.
                            bindingSourceDet.AddNew();

                            ((PurcDet)bindingSourceDet.Current).ItemId = row["ItemId"].ToInt32();

                            ((PurcDet)bindingSourceDet.Current).SrNo = i = i + 1;
                            ((PurcDet)bindingSourceDet.Current).Pcs = row["Pcs"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).Qty = row["Qty"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).Weight = row["Weight"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).Rate = row["Rate"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).RateApp = row["RateApp"].Tostring().Trim();
                            ((PurcDet)bindingSourceDet.Current).UnitType = row["UnitType"].Tostring().Trim();
                            ((PurcDet)bindingSourceDet.Current).Amt = row["Amt"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).DiscPer = row["DiscPer"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).DiscAmt = row["DiscAmt"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).Disc1Per = row["Disc1Per"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).Disc1Amt = row["Disc1Amt"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).Disc2Per = row["Disc2Per"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).Disc2Amt = row["Disc2Amt"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).VatPer = row["VatPer"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).VatAmt = row["VatAmt"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).CessPer = row["CessPer"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).CessAmt = row["CessAmt"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).GAmt = row["gAmt"].ToDouble();
                            ((PurcDet)bindingSourceDet.Current).VatGAmt = row["VatGAmt"].ToDouble();
                            
                            // The link fields are set only when the challan value is positive, so
                            // a 0 from isnull leaves the new item's default in place.
                            if(row["PurcChlnDetId"].ToInt32() > 0)
                                ((PurcDet)bindingSourceDet.Current).PurcChlnDetId = row["PurcChlnDetId"].ToInt32();
                            if (row["ItemDetId"].ToInt32() > 0)
                                ((PurcDet)bindingSourceDet.Current).ItemDetId = row["ItemDetId"].ToInt32();
                        }

                        grdPurc.Enabled = UpDating;

                        // EndEdit commits the last item added. Each earlier item is committed when
                        // the next AddNew runs.
                        bindingSourceDet.EndEdit();

                        // UpdateValues is called once after all lines are in place rather than
                        // once per line.
                        UpdateValues();

                        DetTbl.Dispose();
                    }
                }

                break;
            }
            return bResult;
        }
        #endregion

        #region DUE DATE CALCULATION BASED ON SERIAL DATE

        /// <summary>
        /// Sets the due date to the serial date plus the number of due days. For example, 30 due
        /// days gives a date 30 days after the serial date, written to the text box and to the
        /// current PurcMst.
        /// </summary>
        private void txtDueDays_Validated(object sender, EventArgs e)
        {
            // Does nothing while the navigator's Save or Cancel button is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The focus check limits the update to validation that happens while the due-days box
            // still has focus.
            if (txtDueDays.Focused)
            {
                // The stored DueDate is parsed back from the text just written, so the saved value
                // matches what the box shows.
                txtDueDate.Text = (txtSerialDt.Text.ToDateTime()).AddDays(txtDueDays.Text.ToInt32()).ToShortDateString();
                ((PurcMst)bindingSource.Current).DueDate = txtDueDate.Text.ToDateTime();
            }
        }

        #endregion

        #region EDIT UID CHECK
        /// <summary>
        /// Runs before editing starts, and setting e.Cancel stops the edit. It first blocks editing
        /// when BaseClass.FindRelatedData returns true for this PurcId, Entry and Code.
        /// </summary>
        private void frmPurcMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null && BaseClass.FindRelatedData(((PurcMst)bindingSource.Current).PurcId.ToInt32(), "PURCMST", Entry, Code))
            {
                e.Cancel = true;
            }

            // The cash-mode confirmation is shown only if the first check did not already cancel.
            // Answering No cancels the edit, and Yes lets it go ahead.
            if (!e.Cancel && bindingSource.Current != null && cboMode.Text.Trim().ToUpper() == "CASH")
            {
                if (MessageBox.Show(this, $"This Invoice has been closed.{'\n'}Modify this ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region PRINTING INVOICE

        /// <summary>
        /// Handles invoice printing for each template that BaseClass.GetPrintFileName returns for
        /// this form and menu. A Mail choice sends that template and moves on to the next, while
        /// Preview or print opens the template through PrintExcelFile.
        /// </summary>
        private void CallPrint(object sender)
        {
            // Each entry is a template name, and it is also the key used to read that template's
            // settings row.
            string[] StdArr = BaseClass.GetPrintFileName(sender, Name, MenuName, 0, 0);

            foreach (string str in StdArr)
            {
                DataRow rw = BaseClass.GetFormExcelRow(Name, MenuName, str);

                string strPrinter = "";
                int DefCopy = 1;

                // The copy count and printer come from the settings row only when it exists and
                // gives a positive copy count. Otherwise the defaults are 1 copy and an empty
                // printer name.
                if (rw != null && rw["DefCopy"].ToInt32() > 0)
                {
                    DefCopy = rw["DefCopy"].ToInt32();
                    strPrinter = rw["DefPrinter"].Tostring().Trim();
                }
                // An empty template name ends the whole method, so no template after it in the
                // array is processed.
                if (str == "")
                {
                    return;
                }

                // The dialog opens with the current serial number as both the start and the end of
                // the range. The user can widen the range, and the dialog returns the choice
                // through Tag.
                frmPrintOption printOption = new frmPrintOption(sender, txtSerialNo.Text.ToInt32(), txtSerialNo.Text.ToInt32(), "", "", DefCopy);

                printOption.ShowDialog();

                // An empty or "Cancel" Tag ends the method, skipping any templates not yet
                // processed.
                if (printOption.Tag.Tostring().Trim() == "" || printOption.Tag.Tostring().Trim() == "Cancel")
                    return;

                bool Preview = false;

                if (printOption.Tag.Tostring().Trim() == "Preview")
                    Preview = true;

                int intCopy = printOption.nCopy;

                // The data is fetched with the range, serial prefix and tax type the user chose in
                // the dialog, not with the form's current record.
                DataTable dtPrint = GetPrintTable(printOption.nFInvNo, printOption.nTInvNo, printOption.cInvChr, printOption.cTaxType);

                if (printOption.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus Status = new frmeMailStatus(dtPrint, str, "PurcId");

                    Status.ShowDialog();

                    // A mailed template is not also printed, and the loop goes on to the next
                    // template.
                    continue;
                }

                // Rows are keyed by "PurcId", the first column of GetPrintTable.
                PrintExcelFile.OpenExcelPrint(dtPrint, str, "PurcId", Preview, intCopy, false, "", strPrinter);  
            }
        }

        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal. For example,
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return value.Tostring().Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per invoice detail line for serial numbers nFInvNo to nTInvNo,
        /// inclusive, with the given serial prefix and this form's Entry and Code. Each row repeats
        /// the invoice header, party, agent and company fields, sorted by serial number. For
        /// example, a range of 5 to 7 with two lines per invoice returns six rows. The cTaxType
        /// argument is not used in the query.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            DataTable tbl = new DataTable();

            // Company details from GlobalVars go in as quoted constants through SqlText, so every
            // row carries the same values for the template to use.
            var str = "Select isnull(PurcMst.PurcId,0) PurcId, " + " '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,"
                + " '" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," + " '" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,"
                + " '" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," + " '" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,"
                + " '" + SqlText(GlobalVars.gcCompState) + "' as CompState," + " '" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks, "
                + " '" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,"
                + " '" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry," + " '" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone, "
                + " '" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo,"
                + " '" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, "
                + " '" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode,"

                + " " + GlobalVars.FinYear + "as FinYear, "
                + " '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,"

                //FINANCIAL YEAR
                + " '" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, "
                + " '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, "

                //COMPANY'S FINANCIAL YEAR
                + " '" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, "
                + " '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, "

                + " convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, "
                + " convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt, "
                + " '" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, "
                + " convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt,"
                + " '" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,"
                + " isnull(UserMst.UserName,'') UserName, isnull(PurcMst.SerialNo,0) SerialNo ,isnull(PurcMst.SerialChr,'') SerialChr, isnull(PurcMst.InvNo,'') InvNo,"
                + " convert(varchar(10),PurcMst.InvDt,3) InvDt, "
                + " isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName, " + " isnull(AccMst.BlockNo,'') Add1, "
                + " isnull(AccMst.Street,'') Add2,"
                + " isnull(AccMst.LandMark,'') LandMark, " + " isnull(AreaMst.AreaName,'') AreaName,"
                + " isnull(StateMst.StateName,'') StateName, isnull(CountryMst.CountryName,'') CountryName, "
                + " isnull(AccMst.eMail,'') eMail, " + " isnull(AccMst.TinNo,'') TinNo,"
                + " isnull(AccMst.GstNo,'') GstNo,"
                + " isnull(AccMst.NewGstNo,'') NewGstNo,"
                + " convert(varchar(10),AccMst.NewGstDate,3) NewGstDate,"
                + " isnull(AccMst.PhoneNo,'') AccPhoneNo," + " isnull(AccMst.MobNo,'') AccMobNo, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,"
                + " isnull(AgentMst.MobNo,'') AgntMobNo, isnull(CityMst.CityName,'') CityName, isnull(AgentMst.AccName,'') AgentName, "
                + " isnull(PurcMst.Remarks,'') Remarks,"
                + " isnull(TransportMst.TransportName,'') TransportName, " + " isnull(PurcMst.RdUrd,'') RdUrd,"
                + " isnull(PurcMst.LocalOgs,'') LocalOgs, isnull(PurcMst.LrNo,'') LrNo, isnull(PurcMst.TAmt,0) TAmt, "
                + " isnull(PurcMst.TDiscAmt,0) TDiscAmt, isnull(PurcMst.TVatAmt,0) TVatAmt, isnull(PurcMst.TGAmt,0) TGAmt, "
                + " isnull(PurcMst.NetAmt,0) NetAmt,"
                + " isnull(PurcMst.RndOffAmt,0) RndOffAmt, isnull(UnitMst.UnitName,'') UnitName, "
                + " isnull(PurcMst.TCSPer, 0) TCSPer,"
                + " isnull(PurcMst.TCSAmt, 0) TCSAmt,"
                + " isnull(PurcMst.FinalAmt, 0) FinalAmt, "
                + " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.ExciseCode,'') HsnCode,"
                + " isnull(PurcDet.SrNo,0) SrNo,isnull(PurcDet.Pcs,0) Pcs, isnull(PurcDet.Qty,0) Qty,isnull(PurcDet.Weight,0) Weight, "
                + " isnull(PurcDet.Rate,0) Rate, isnull(PurcDet.UnitShName,'') RateApp,isnull(PurcDet.Amt,0) Amt,"
                + " isnull(PurcDet.DiscPer,0) DiscPer, isnull(PurcDet.DiscAmt,0) DiscAmt, isnull(PurcDet.GAmt,0) GAmt,"
                + " isnull(PurcDet.Remarks,'') GridRemarks,"
                + " isnull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.SGstAmt,0) SGstAmt, "
                + " isnull(PurcDet.CGstPer,0) CGstPer,isnull(PurcDet.CGstAmt,0) CGstAmt, "
                + " isnull(PurcDet.IGstPer,0) IGstPer,isnull(PurcDet.IGstAmt,0) IGstAmt, "
                + " isnull(PurcDet.GstGAmt,0) GstGAmt, "
                + " isnull(PurcDet.SGstPer,0) + isnull(PurcDet.CGstPer,0) TotItmGstPerc, "
                + " isnull(PurcDet.SGstAmt,0) + isnull(PurcDet.CGstAmt,0) TotItmGstAmt, "
                + " isnull(SumDet.TotPcs,0) TotPcs, isnull(SumDet.TotQty,0) TotQty, " + " isnull(SumDet.TotWeight,0) TotWeight, "
                + " isnull(SumDet.TotAmt,0) TotAmt"
                + " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst left Join " + GlobalVars.gComDatabase
                + ".dbo.UserMst on UserMst.UserId = PurcMst.CrtBy"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = PurcMst.AccId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = PurcMst.TransportId"
                + " left join "
                + " ( select sumDet.PurcId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Qty),0) TotQty,isnull(Sum(SumDet.Weight),0) TotWeight, "
                + " isnull(Sum(SumDet.Amt),0) TotAmt"
                + " From " + GlobalVars.gCurDatabase + ".dbo.PurcDet SumDet "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = SumDet.PurcId"
                + " where SumDet.PurcId = PurcMst.PurcId group by SumDet.PurcId)"
                + " SumDet on SumDet.PurcId = PurcMst.PurcId"
                + " where isnull(PurcMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(PurcMst.SerialChr,'') = " + BaseClass.v2c(cInvChr, "C")
                + " And isnull(PurcMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + " order by isnull(PurcMst.SerialNo,0)";

            BaseClass.FillTable(tbl, str);

            return tbl;
        }

        /// <summary>
        /// Works like CallPrint, but takes its data from GetBarCodePrintTable and keys rows by
        /// "PurcDetId" for both mailing and printing.
        /// </summary>
        private void BarCodeCallPrint(object sender)
        {
            string[] StdArr = BaseClass.GetPrintFileName(sender, Name, MenuName, 0, 0);

            foreach (string str in StdArr)
            {
                DataRow rw = BaseClass.GetFormExcelRow(Name, MenuName, str);

                string strPrinter = "";
                int DefCopy = 1;

                if (rw != null && rw["DefCopy"].ToInt32() > 0)
                {
                    DefCopy = rw["DefCopy"].ToInt32();
                    strPrinter = rw["DefPrinter"].Tostring().Trim();
                }
                // As in CallPrint, an empty template name ends the loop and the method.
                if (str == "")
                {
                    return;
                }

                frmPrintOption printOption = new frmPrintOption(sender, txtSerialNo.Text.ToInt32(), txtSerialNo.Text.ToInt32(), "", "", DefCopy);

                printOption.ShowDialog();

                // Cancelling the dialog ends the method, and any remaining templates are not
                // printed.
                if (printOption.Tag.Tostring().Trim() == "" || printOption.Tag.Tostring().Trim() == "Cancel")
                    return;

                bool Preview = false;

                if (printOption.Tag.Tostring().Trim() == "Preview")
                    Preview = true;

                int intCopy = printOption.nCopy;

                DataTable dtPrint = GetBarCodePrintTable(printOption.nFInvNo, printOption.nTInvNo, printOption.cInvChr, printOption.cTaxType);

                if (printOption.Tag.Tostring().Trim() == "Mail")
                {
                    // A mailed template skips printing, and the loop goes on to the next template.
                    frmeMailStatus Status = new frmeMailStatus(dtPrint, str, "PurcDetId");

                    Status.ShowDialog();

                    continue;
                }

                PrintExcelFile.OpenExcelPrint(dtPrint, str, "PurcDetId", Preview, intCopy, false, "", strPrinter);
            }
        }
    }
}
