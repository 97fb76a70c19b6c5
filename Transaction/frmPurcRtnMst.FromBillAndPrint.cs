/*
 * Handles parts of the purchase return entry form: filling the return from earlier purchase bills
 * of the chosen account, setting default status and tax type, checking serial numbers for
 * duplicates, and printing or mailing returns. ListFromChallan first deletes the return's bill
 * adjustment rows and, once items are picked, its detail lines, through PurcRtnmstService. It then
 * adds summed item lines and runs the grid's own line calculation on each. Printing goes from
 * CallPrint to the frmPrintOption dialog, then to GetPrintTable, which builds a single SQL query
 * and adds GST sums afterwards, and finally to an Excel print or the mail form. Several handlers
 * do nothing while the navigator's Save or Cancel button is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Liabrary;
using Transaction.Models;
using Transaction.Models.Services;
using PurcRtnMst = Transaction.Models.PurcRtnMst;

namespace Transaction
{
    public partial class frmPurcRtnMst : frmNavigation
    {
        /// <summary>
        /// When focus leaves the source combo and no account has been chosen, focus is moved back
        /// to the account combo.
        /// </summary>
        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            // A checked Save or Cancel button means the record is being committed or discarded, so
            // no checks run then.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (!cboFromOrdChl.Focused)
                return;
            // ToInt32 turns an empty selection into 0, which is treated as no account chosen.
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                cboAccId.Focus();
                return;
            }
        }

        /// <summary>
        /// Rebuilds the return from purchase bills the user picks in two selection lists, one for
        /// bills and one for their items. The result is always true, because functionReturnValue is
        /// set to true and never set to false. Adjustment rows are deleted before the first list
        /// opens, so they stay deleted even if the user picks nothing.
        /// </summary>
        private bool ListFromChallan()
        {
            // Turning off the blank new row keeps Rows.Count to real rows only, so each row made
            // current below has a PurcRtnAdjDet behind it.
            grdAdjBill.AllowUserToAddRows = false;
            bool functionReturnValue = false;
            // Rows are removed from last to first so removing one does not shift the rows still to
            // be visited. For example, with 3 rows the loop visits rows 2, 1 and 0. Setting
            // CurrentCell moves bindingSourceSubDet to that row, so the delete and RemoveCurrent
            // act on the matching record.
            for (int i = grdAdjBill.Rows.Count; i >= 1; i += -1)
            {
                grdAdjBill.CurrentCell = grdAdjBill[0, i - 1];
                PurcRtnmstService.DeletePurcRtnAdjDet((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current);
                bindingSourceSubDet.RemoveCurrent();
            }
            bindingSourceSubDet.CurrencyManager.Refresh();
            grdPurc.AllowUserToAddRows = false;
            functionReturnValue = true;
            // The current return's id goes into the join, so bills this return already adjusts
            // come back with ColChk 1 and their AdjAmt. RetAmt also subtracts this return's own
            // adjustment from the bill's returned total.
            int PurcRtnId = (((PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId.ToInt32());

            // Lists the selected account's purchase bills, those with Entry 'PURC' and a Code
            // other than 'OPEN', dated on or before the return's serial date. The last argument is
            // the combo name, used as the key of this list.
            frmSelectionList oSelectionList = new frmSelectionList("Select  case when isnull(PurcRtnAdjDet.PurcRtnAdjDetId,0) > 0 then 1 else 0 end ColChk, isnull(AdjBillMst.VouNo,0) InvNo,convert(varchar(10),AdjBillMst.Date,3) InvDate,isnull(AccMst.AccName,'') AccName, isnull(PurcRtnAdjDet.AdjAmt,0) AdjAmt, isnull(AdjBillMst.RecordId,0) PurcId, isnull(AdjBillMst.Amount,0) NetAmt,isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0) as RecAmt, ( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0)) - isnull(PurcRtnAdjDet.AdjAmt,0) as RetAmt, isnull(AdjBillMst.BalAmt,0) BalAmt,isnull(AdjBillMst.Status,'') Status From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = AdjBillMst.RecordId                                                       And isnull(AdjBillMst.Entry,'') = 'PURC' left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet on PurcRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId                                                            And PurcRtnAdjDet.PurcRtnId = " + PurcRtnId.ToString() + " where isnull(PurcMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() + " And isnull(AdjBillMst.Entry,'') = 'PURC' And isnull(AdjBillMst.Code,'') <> 'OPEN' And convert(date,AdjBillMst.Date,106) <= " + txtSerialDt.Text.Tostring().v2c("D"), Name, Code, cboFromOrdChl.Name);
            oSelectionList.ShowDialog();

            // A null or empty Result means nothing was picked. In that case the document number,
            // date and detail lines are left unchanged.
            if (oSelectionList.Result != null && oSelectionList.Result.Count > 0)
            {
                ((PurcRtnMst.PurcRtnMst)bindingSource.Current).DocNo = oSelectionList.Result[0]["InvNo"].Tostring().Trim();
                // The document number and date come from the first picked bill only. They are set
                // on both the bound object and the text boxes.
                txtDocNo.Text = oSelectionList.Result[0]["InvNo"].Tostring().Trim();
                ((PurcRtnMst.PurcRtnMst)bindingSource.Current).DocDt = oSelectionList.Result[0]["InvDate"].ToDateTime();
                txtDocDt.Text = oSelectionList.Result[0]["InvDate"].ToDateTime().ToShortDateString();
                
                // Joins the picked purchase ids into a comma-separated list for an SQL IN clause.
                // For example, ids 12 and 15 give "12,15,", which is cut to "12,15".
                var PurcId = "";
                foreach (System.Data.DataRowView oRow in oSelectionList.Result)
                {
                    PurcId = PurcId + oRow["PurcId"].ToInt32() + ",";
                }
                // The check keeps Substring from running on an empty string.
                if (PurcId.Trim() != "")
                    PurcId = PurcId.Substring(0, PurcId.Length - 1);

                // Sums Qty and Weight for each item across all picked purchases, so an item bought
                // on two bills becomes one line. The list key is the combo name plus "Det".
                frmSelectionList oSelectionListDet = new frmSelectionList(" Select isnull(ItemMst.ItemName,'') ItemName, isnull(sum(PurcDet.Qty),0) Qty, isnull(sum(PurcDet.Weight),0) Weight, isnull(PurcDet.ItemId,0) ItemId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
                    " where isnull(PurcDet.PurcId,0) in ( " + PurcId + " )" +
                    " group by isnull(ItemMst.ItemName,''),isnull(PurcDet.ItemId,0) ", Name, Code, cboFromOrdChl.Name + "Det");
                oSelectionListDet.ShowDialog();

                if (oSelectionListDet.Result != null && oSelectionListDet.Result.Count > 0)
                {
                    grdPurc.AllowUserToAddRows = false;
                    // Same last-to-first removal as above, this time deleting the return's detail
                    // lines through the service.
                    for (int i = grdPurc.Rows.Count; i >= 1; i += -1)
                    {
                        grdPurc.CurrentCell = grdPurc[0, i - 1];
                        PurcRtnmstService.DeletePurcRtnDet((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                    bindingSourceDet.CurrencyManager.Refresh();
                    // The grid is disabled while lines are added in code, and its earlier Enabled
                    // state is put back after the loop.
                    var Enabled = grdPurc.Enabled;
                    grdPurc.Enabled = false;

                    foreach (System.Data.DataRowView oRow in oSelectionListDet.Result)
                    {
                        // New lines are created in add and edit mode. In view mode the old lines
                        // are still removed above, but nothing replaces them.
                        if (nAddEditMode != 0)
                        {
                            // AddNew makes the new line current, so the fields below are set on it
                            // through bindingSourceDet.Current.
                            bindingSourceDet.AddNew();
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).ItemId = oRow["ItemId"].ToInt32();
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Qty = oRow["Qty"].ToDouble();
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Weight = oRow["Weight"].ToDouble();
                            // The handler runs the per-line calculation on the row just added,
                            // as for an item chosen in its item cell.
                            grdPurc.CurrentCell = grdPurc[ColItemId.Name, bindingSourceDet.Position];
                            grdPurc_CellValidated(null, new DataGridViewCellEventArgs(grdPurc.CurrentCell.ColumnIndex, grdPurc.CurrentCell.RowIndex));
                        }
                    }

                    grdPurc.Enabled = Enabled;
                    // The blank new row is switched back on only after items were picked from the
                    // second list.
                    grdPurc.AllowUserToAddRows = true;
                }
                // Totals are recalculated whenever the first list returned bills, even if no items
                // were picked from the second.
                UpdateValues();
            }

            return functionReturnValue;
        }
        
        /// <summary>
        /// An empty source combo defaults to "Direct" when it gets focus.
        /// </summary>
        private void cboFromOrdChl_Enter(object sender, EventArgs e)
        {
            if (cboFromOrdChl.Text.Trim() == "")
                cboFromOrdChl.Text = "Direct";
        }

        /// <summary>
        /// Only in mode 1, the mode text, trimmed and compared without case, sets the status:
        /// "CASH" gives "C" and anything else gives "P". Both the combo and the bound record are
        /// updated. In other modes this handler changes nothing.
        /// </summary>
        private void cboMode_Validated(object sender, EventArgs e)
        {
            if (nAddEditMode == 1 && cboMode.Text.Trim().ToUpper() == "CASH")
            {
                cboStatus.Text = "C";
                ((PurcRtnMst.PurcRtnMst)bindingSource.Current).Status = "C";
            }
            else if (nAddEditMode == 1)
            {
                cboStatus.Text = "P";
                ((PurcRtnMst.PurcRtnMst)bindingSource.Current).Status = "P";
            }
        }

        private void frmPurcRtnMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Runs the print dialog once for each print file set up for this form and menu. The chosen
        /// range is then either printed through Excel or sent to the mail form.
        /// </summary>
        private void CallPrint(object sender)
        {
            var Attachements = BaseClass.GetPrintFileName(sender, Name, MenuName, 0, 0);
            foreach (String oFileName in Attachements)
            {
                var oFormExcelRow = BaseClass.GetFormExcelRow(Name, MenuName, oFileName);
                String cPrinter = "";
                int nCopy = 1;
                // The default is 1 copy and a blank printer. Both the copy count and the printer
                // are taken from the form's Excel settings only when that row sets DefCopy above
                // 0.
                if (oFormExcelRow != null && oFormExcelRow["DefCopy"].ToInt32() > 0)
                {
                    nCopy = oFormExcelRow["DefCopy"].ToInt32();
                    cPrinter = oFormExcelRow["DefPrinter"].Tostring().Trim();
                }
                
                // An empty file name ends the whole loop, not just this file.
                if (oFileName == "")
                    return;
                // The current return's serial number is passed as both the start and end of the
                // default range, along with its book.
                var nInvNo = (((PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo.ToInt32());
                var nBookId = (((PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId.ToInt32());
                string whereStr = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'PUR RET BOOK'";

                frmPrintOption FPrint = new frmPrintOption(sender, nInvNo, nInvNo, "", cboTaxType.Text.Trim(), nCopy, nBookId, whereStr);
                FPrint.ShowDialog();
                // The dialog's Tag holds the chosen action. Blank or "Cancel" stops the remaining
                // files as well.
                if (FPrint.Tag.Tostring().Trim() == "" || FPrint.Tag.Tostring().Trim() == "Cancel")
                    return;
                bool Preview = false;
                if (FPrint.Tag.Tostring().Trim() == "Preview")
                    Preview = true;

                int Copy = FPrint.nCopy;

                // The serial range and the value passed as cInvChr come from the dialog, so they
                // can differ from the current record.
                DataTable PrintTable = GetPrintTable(FPrint.nFInvNo, FPrint.nTInvNo, FPrint.cInvChr);
                // "Mail" opens the mail status form with the table. Any other action prints, with
                // a preview when "Preview" was chosen, using the dialog's copy count and the
                // printer from the settings row.
                if (FPrint.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus oMailStatus = new frmeMailStatus(PrintTable, oFileName, "PurcRtnId");
                    oMailStatus.ShowDialog();
                }
                else
                    PrintExcelFile.OpenExcelPrint(PrintTable, oFileName, "PurcRtnId", Preview, Copy, false, "", cPrinter);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Convert.ToString turns a null object into an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr)
        {
            // GetGSTString fills the two column-list fragments for PurcRtnDet and the list of GST
            // column names that get per-return sums below.
            string PurcRtnDet = "";
            string PurcRtnDetSum = "";
            List<string> GSTCol = new List<string>();
            BaseClass.GetGSTString(ref PurcRtnDet, ref PurcRtnDetSum, ref GSTCol, "PurcRtnDet");
            string AddLess = "";
            // Adds four columns to the query for each add/less row with an amount above 0. The
            // column prefix is the first 8 characters of the amount cell's Tag. For example, a Tag
            // of "Freight1" adds Freight1Caption, Freight1Sign, Freight1Perc and Freight1Amt. Rows
            // with a zero amount add no columns.
            foreach (DataGridViewRow dRow in grdAdLs.Rows)
            {
                if (dRow.Cells["ColAmount"].Value.ToDouble() > 0)
                {
                    string s = dRow.Cells["ColAmount"].Tag.Tostring().Trim().Left(8);
                    AddLess = AddLess + ",isnull(PurcRtnMst." + s + "Caption,'') as " + s + "Caption," + "isnull(PurcRtnMst." + s + "Sign,'') as " + s + "Sign," + "isnull(PurcRtnMst." + s + "Perc,0) as " + s + "Perc," + "isnull(PurcRtnMst." + s + "Amt,0) as " + s + "Amt";
                }
            }
            DataTable PrintTable = new DataTable();
            // Builds one row per detail line by left joining PurcRtnDet. Company constants, with
            // quotes doubled by EscapeSql, and the per-return totals from the SumDet subquery are
            // repeated on every row. Returns are chosen by serial number between the two limits
            // and by this form's Entry and Code.
            String whereStr = "Select isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId, '" + EscapeSql(GlobalVars.gcCompName) + "' as CompanyName,'"
            + EscapeSql(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + EscapeSql(GlobalVars.gCurrUserName) + "' UserName,'"
            + EscapeSql(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + EscapeSql(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + EscapeSql(GlobalVars.gcCompCity) + "' as CompCity,'"
            + EscapeSql(GlobalVars.gcCompState) + "' as CompState,'" + EscapeSql(GlobalVars.gcCompRemarks) + "' as CompRemarks,'"
            + EscapeSql(GlobalVars.gcCompCaption) + "' as CompCaption,'" + EscapeSql(GlobalVars.gcCompPAN) + "' as CompPAN,'" + EscapeSql(GlobalVars.gcCompBankName) + "' as CompBankName,'"
            + EscapeSql(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'"
            + EscapeSql(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + EscapeSql(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'"
            + EscapeSql(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + EscapeSql(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'"
            + EscapeSql(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + EscapeSql(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, '" + EscapeSql(GlobalVars.gcCompPinCode) + "' as CompPinCode," +
                GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear," +
                "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, '" + 
                GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart,  convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt," +
                " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo," +
                " ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp," +
                " isnull(PurcRtnMst.SerialNo,0) SerialNo,convert(varchar(10),PurcRtnMst.SerialDt,3) SerialDt, isnull(PurcRtnMst.DocNo,'') DocNo, isnull(BookMst.AccName,'') BookName," +
                " isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(AccMst.AccName,'') AccName, isnull(AccMst.eMail,'') eMail," +
                " isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, case when convert(date,PurcRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName," +
                " isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan, isnull(AccMst.PinCode,'') PinCode,isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo," +
                " isnull(AgentMst.AccName,'') AgentName,isnull(PurcRtnMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName," +
                " isnull(PurcRtnMst.TAmt,0) TAmt, isnull(PurcRtnMst.gAmt0,0) GAmt0, isnull(PurcRtnMst.gAmt4,0) GAmt4, isnull(PurcRtnMst.gAmt12,0) GAmt12," +
                " isnull(PurcRtnMst.Vat0Amt,0) Vat0Amt,  isnull(PurcRtnMst.Vat4Amt,0) Vat4Amt, isnull(PurcRtnMst.Vat12Amt,0) Vat12Amt, isnull(PurcRtnMst.Cess0Amt,0) Cess0Amt,  isnull(PurcRtnMst.Cess4Amt,0) Cess4Amt, isnull(PurcRtnMst.Cess12Amt,0) Cess12Amt ," +
                " isnull(PurcRtnMst.TDiscAmt,0) TDiscAmt,isnull(PurcRtnMst.TDisc1Amt,0) TDisc1Amt,isnull(PurcRtnMst.TDisc2Amt,0) TDisc2Amt," +
                " isnull(PurcRtnMst.TVatAmt,0) TVatAmt,isnull(PurcRtnMst.TCessAmt,0) TCessAmt,isnull(PurcRtnMst.TGAmt,0) TGAmt," +
                " isnull(PurcRtnMst.NetAmt,0) NetAmt,isnull(PurcRtnMst.FinalAmt,0) FinalAmt, isnull(PurcRtnMst.AdjBills,'') AdjBills, isnull(PurcRtnMst.CurrencyRate,0) CurrencyRate,isnull(PurcRtnMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency," +
                " isnull(PurcRtnMst.LrNo,'') LrNo,convert(varchar(10),PurcRtnMst.LrDt,3) LrDt, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.HSNCode,'') HSNCode, isnull(PurcRtnDet.SrNo,0) SrNo, isnull(PurcRtnDet.Pcs,0) Pcs,isnull(PurcRtnDet.Cut,0) Cut,isnull(PurcRtnDet.Qty,0) Qty,isnull(PurcRtnDet.Weight,0) Weight," +
                " isnull(PurcRtnDet.Rate,0) Rate, isnull(PurcRtnDet.RateApp,'') RateApp,isnull(PurcRtnDet.Amt,0) Amt, isnull(PurcRtnDet.DiscPer,0) DiscPer,isnull(PurcRtnDet.DiscAmt,0) DiscAmt, isnull(PurcRtnDet.Disc1Per,0) Disc1Per,isnull(PurcRtnDet.Disc1Amt,0) Disc1Amt," +
                " isnull(PurcRtnDet.Disc2Per,0) Disc2Per,isnull(PurcRtnDet.Disc2Amt,0) Disc2Amt, isnull(PurcRtnDet.VatPer,0) VatPer,isnull(PurcRtnDet.VatAmt,0) VatAmt,isnull(PurcRtnDet.CessPer,0) CessPer," +
                " isnull(PurcRtnDet.CessAmt,0) CessAmt,isnull(PurcRtnDet.GAmt,0) GAmt,isnull(PurcRtnDet.VatGAmt,0) VatGAmt,isnull(PurcRtnDet.Remarks,'') GridRemarks," +
                " isnull(PurcRtnDet.VatPer,0) + isnull(PurcRtnDet.CessPer,0) TotItmVatPerc, isnull(PurcRtnDet.VatAmt,0) + isnull(PurcRtnDet.CessAmt,0) TotItmVatAmt, " +
                " isnull(PurcRtnDet.SGstPer,0) SGstPer,isnull(PurcRtnDet.SGstAmt,0) SGstAmt, isnull(PurcRtnDet.CGstPer,0) CGstPer,isnull(PurcRtnDet.CGstAmt,0) CGstAmt, isnull(PurcRtnDet.IGstPer,0) IGstPer,isnull(PurcRtnDet.IGstAmt,0) IGstAmt, isnull(PurcRtnDet.GstGAmt,0) GstGAmt," +
                " isnull(PurcRtnDet.SGstPer,0) + isnull(PurcRtnDet.CGstPer,0) TotItmGstPerc, isnull(PurcRtnDet.SGstAmt,0) + isnull(PurcRtnDet.CGstAmt,0) TotItmGstAmt," +
                PurcRtnDet + PurcRtnDetSum + " SumDet.TotPcs,SumDet.TotQty,SumDet.TotWeight,SumDet.TotAmt" +
                AddLess + " From " + GlobalVars.gCurDatabase +
                ".dbo.PurcRtnMst left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet on PurcRtnDet.PurcRtnId = PurcRtnMst.PurcRtnId  left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcRtnMst.CurrencyId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = PurcRtnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId  left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId  left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcRtnMst.TransportId left join ( select sumDet.PurcRtnId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Qty),0) TotQty,isnull(Sum(SumDet.Weight),0) TotWeight," +
                " isnull(Sum(SumDet.Amt),0) TotAmt " +
                " From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet SumDet " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = SumDet.PurcRtnId" +
                " where SumDet.PurcRtnId = PurcRtnMst.PurcRtnId group by SumDet.PurcRtnId)" +
                " SumDet on SumDet.PurcRtnId = PurcRtnMst.PurcRtnId where isnull(PurcRtnMst.SerialNo,0) between " + nFInvNo + " And " + nTInvNo + " And isnull(PurcRtnMst.Entry,'') = " + Entry.Trim().v2c("C") + " And isnull(PurcRtnMst.Code,'') = " + Code.Trim().v2c("C");
            BaseClass.FillTable(PrintTable, whereStr);
            // The SQL fills the new company GST number on every row, so it is blanked here on rows
            // dated before the new GST date.
            foreach (DataRow drTaxDet in PrintTable.Rows)
            {
                if (drTaxDet["SerialDt"].ToDateTime() < GlobalVars.gcCompNewGstDate)
                {
                    drTaxDet["NewCompGstNo"] = "";
                }
            }

            // For each return id and each GST column that exists in the table, writes that
            // column's total over the return's rows into the matching "Sum" column on each of
            // those rows. For example, return 7 with SGstAmt 9 and 18 on two lines gets 27 on both
            // rows. Field<int> needs PurcRtnId to come back as an int column.
            foreach (var GrpBy in PrintTable.AsEnumerable().GroupBy(b => b.Field<int>("PurcRtnId")).Select(g => new { IdFldValue = g.Key }))
            {
                int PurcId = GrpBy.IdFldValue.ToInt32();
                foreach (String FieldName in GSTCol)
                {
                    var cField = FieldName.Tostring().Trim();
                    PrintTable.DefaultView.RowFilter = "PurcRtnId = " + PurcId.ToString();
                    foreach (DataRowView dr in PrintTable.DefaultView)
                    {
                        if (PrintTable.Columns[cField] != null)
                        {
                            var nI = PrintTable.Compute("Sum([" + cField + "])", "PurcRtnId = " + PurcId.ToString()).ToDouble();
                            dr["Sum" + cField] = nI;
                        }
                    }
                }
            }
            // The row filter used for the sums is cleared so the caller gets every row.
            PrintTable.DefaultView.RowFilter = null;
            return PrintTable;
        }

        /// <summary>
        /// Sets the tax type only when it is still blank: "TAX" when the account's GST number is
        /// longer than 5 characters, otherwise "RETAIL". A blank state shows a warning but does not
        /// stop validation.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            DataRowView oDr = (DataRowView)cboAccId.SelectedItem;
            if (oDr != null && cboTaxType.Text.Trim() == "")
            {
                if (oDr["GstNo"].Tostring().Trim().Length > 5)
                    cboTaxType.Text = "TAX";
                else
                    cboTaxType.Text = "RETAIL";

                ((PurcRtnMst.PurcRtnMst)bindingSource.Current).TaxType = cboTaxType.Text.Trim();
            }
            if(oDr != null && oDr["StateName"].Tostring()=="")
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Cancels validation when another purchase return with the same Entry and Code already
        /// uses the typed serial number. The check runs only while the box is focused and the
        /// number is above 0.
        /// </summary>
        private void txtSerialNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            int nSerNo = ((ZalverioTextBox)sender).Text.ToInt32();
            if (txtSerialNo.Focused && nSerNo > 0)
            {
                // Leaving out the current PurcRtnId stops a record being edited from matching
                // itself. When BookWise_InvNo is "Y", numbers only need to be unique within the
                // selected book.
                String WhereCond = " And isnull(Entry,'') = " + Entry.Trim().v2c("C") + " And isnull(Code,'') = " + Code.Trim().v2c("C") + " And isnull(SerialNo,0) = " + nSerNo + " And isnull(PurcRtnId,0) <> " + ((PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId.ToInt32();
                if (BookWise_InvNo == "Y")
                    WhereCond += " And isnull(BookId,0) = " + cboBookId.SelectedValue;
                
                if (BaseClass.FindByPrimKey("PurcRtnMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, WhereCond) != null)
                {
                    MessageBox.Show("This number alreay Exists", "Demo Soft : Alert box");
                    // Setting Cancel keeps focus in the serial box until the number is changed.
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// For each newly added adjustment row that has a record behind it, loads that record's
        /// references through the service and fills the grid's unbound cells.
        /// </summary>
        private void grdAdjBill_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                // Moving the binding source to the grid row index relies on grid rows and
                // bindingSourceSubDet items being in the same order. The blank new row is skipped.
                bindingSourceSubDet.Position = i;
                if (bindingSourceSubDet.Position > -1 && (PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current != null && !grdAdjBill.Rows[i].IsNewRow)
                {
                    PurcRtnmstService.Reference((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current);
                    DisplayUnBindFieldsAdj(i);
                }
            }
        }
    }
}
