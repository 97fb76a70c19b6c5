/*
 * Builds a sale return's item rows from earlier sale bills of the chosen party, sets defaults on a
 * few header fields as the user leaves them, and prints the return. ListFromChallan clears the
 * adjustment and item grids, then shows two selection lists in turn: first the party's sale bills,
 * then item totals over the bills picked, adding one return detail row per chosen item. CallPrint
 * takes each print layout through a print-option dialog and hands the table from GetPrintTable to
 * mail, e-invoice or the Excel print routine. All of these read and write the record current in
 * bindingSource and check nAddEditMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using Microsoft.EntityFrameworkCore;

using Liabrary; 
using Transaction.Models;
using Transaction.Models.SaleMst;
using Transaction.Models.SaleRtnMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        /// <summary>
        /// Rebuilds adjustment and item lines from a bill selection. result is set to true once and
        /// never changed, so the method returns true whenever it reaches its end.
        /// </summary>
        private bool ListFromChallan()
        {
            // Turning off the new-row placeholder makes Rows.Count count only bound adjustment
            // rows, so the loop below never selects the placeholder.
            grdAdjBill.AllowUserToAddRows = false;
            // Deletes from last row to first: each pass makes row i-1 current, so
            // bindingSourceSubDet.Current is that row when the service deletes it and
            // RemoveCurrent drops it. With 3 rows, i runs 3, 2, 1 and removes rows 2, 1, 0, so no
            // index shifts under the loop.
            for (int i = grdAdjBill.Rows.Count; i >= 1; i--)
            {
                grdAdjBill.CurrentCell = grdAdjBill[0, i - 1];
                SaleRtnmstService.DeleteSaleRtnAdjDet((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current);
                bindingSourceSubDet.RemoveCurrent();
            }
            // Refresh makes the grid show the now-empty adjustment list.
            bindingSourceSubDet.CurrencyManager.Refresh();
            grdPurc.AllowUserToAddRows = false;
            bool result = true;
            // The return's own id goes into the join below, so bills already adjusted against this
            // return come back ticked (ColChk 1) with their AdjAmt filled in.
            var SaleRtnId = ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).SaleRtnId.ToInt32();
            // Lists sale bills (Entry SALE, Code not OPEN) of the party in cboAccId dated on or
            // before the return date. RecAmt adds previous and current receipts. RetAmt subtracts
            // this return's own adjustment, so it shows only returns booked elsewhere.
            Liabrary.frmSelectionList obj = new Liabrary.frmSelectionList
                ("Select  case when isnull(SaleRtnAdjDet.SaleRtnAdjDetId,0) > 0 then 1 else 0 end ColChk, "
                + " isnull(AdjBillMst.VouNo,0) InvNo,convert(varchar(10),AdjBillMst.Date,3) InvDate,"
                + "isnull(AccMst.AccName,'') AccName, isnull(SaleRtnAdjDet.AdjAmt,0) AdjAmt, isnull(AdjBillMst.RecordId,0) SaleId,"
                + " isnull(AdjBillMst.Amount,0) NetAmt,isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0) as RecAmt,"
                + " ( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0)) - isnull(SaleRtnAdjDet.AdjAmt,0) as RetAmt,"
                + " isnull(AdjBillMst.BalAmt,0) BalAmt,isnull(AdjBillMst.Status,'') Status"
                + " From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst  "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = AdjBillMst.RecordId "
                + "                                                       And isnull(AdjBillMst.Entry,'') = 'Sale' "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet on SaleRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId"
                + "                                                            And SaleRtnAdjDet.SaleRtnId = " + SaleRtnId + " "
                + " where isnull(SaleMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() + " "
                + " And isnull(AdjBillMst.Entry,'') = 'SALE'"
                + " And isnull(AdjBillMst.Code,'') <> 'OPEN'"
                + " And convert(date,AdjBillMst.Date,106) <= " + txtSerialDt.Text.Tostring().v2c("D")
                , Name, Code, cboFromOrdChl.Name
                , null, default(char), default(Point), null
                , null, null, ""
                , null, true);
            // Modal, so Result is read only after the user closes the list.
            obj.ShowDialog();
            // If no bill is chosen, the method ends here. The adjustment grid has already been
            // cleared and UpdateValues does not run.
            if (obj.Result != null && obj.Result.Count > 0)
            {
                // Builds a comma list of the chosen sale ids for an IN clause, e.g. ids 12 and 15
                // give "12,15," and then "12,15" once the trailing comma is cut.
                string Ids = "";
                foreach (DataRowView dr in obj.Result)
                {
                    Ids = Ids + dr["SaleId"].ToInt32() + ",";
                }
                if (Ids.Trim() != "") Ids = Ids.Substring(0, Ids.Length - 1);
                // Second list: one row per item over all detail lines of the chosen bills, with
                // Qty and Weight summed. Item A with 5 on bill 12 and 3 on bill 15 shows once with
                // Qty 8.
                frmSelectionList objdet = new frmSelectionList(" Select isnull(ItemMst.ItemName,'') ItemName, "
                                    + " isnull(sum(SaleDet.Qty),0) Qty, isnull(sum(SaleDet.Weight),0) Weight,"
                                    + " isnull(SaleDet.ItemId,0) ItemId "
                                    + " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet "
                                    + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId "
                                    + " where isnull(SaleDet.SaleId,0) in ( " + Ids + " ) "
                                    + " group by isnull(ItemMst.ItemName,''),isnull(SaleDet.ItemId,0) "
                                    , Name, Code, cboFromOrdChl.Name + "Det"
                                    , null, default(char), default(Point), null
                                    , null, null, ""
                                    , null, true);
                // If this list is cancelled or left empty, the item grid keeps its existing rows
                // and only UpdateValues runs.
                objdet.ShowDialog();
                if (objdet.Result != null && objdet.Result.Count > 0)
                {
                    // Same backward clear as the adjustment grid, with the placeholder off so
                    // every pass lands on a bound SaleRtnDet.
                    grdPurc.AllowUserToAddRows = false;
                    for (int i = grdPurc.Rows.Count; i >= 1; i--)
                    {
                        grdPurc.CurrentCell = grdPurc[0, i - 1];
                        SaleRtnmstService.DeleteSaleRtnDet((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                    bindingSourceDet.CurrencyManager.Refresh();
                    // ReadOnly holds the grid's Enabled state. The grid takes no user input while
                    // rows are added and is restored to that state afterward.
                    bool ReadOnly = grdPurc.Enabled;
                    grdPurc.Enabled = false;
                    foreach (DataRowView dr in objdet.Result)
                    {
                        // New rows are added in add and edit mode. In view mode the item grid
                        // stays empty after the clear above.
                        if (nAddEditMode != 0)
                        {
                            // AddNew creates a SaleRtnDet and makes it Current, so the three
                            // assignments below fill the new row.
                            bindingSourceDet.AddNew();
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Qty = dr["Qty"].ToDouble();
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Weight = dr["Weight"].ToDouble();
                            // The row validation is run by hand so each new row gets its amounts
                            // worked out as if the user had chosen its item in the item cell.
                            grdPurc.CurrentCell = grdPurc[ColItemId.Name, bindingSourceDet.Position];
                            grdPurc_CellValidated(null, null);
                        }
                    }
                    grdPurc.Enabled = ReadOnly;
                    // Turns the placeholder back on so the user can add further item rows by hand.
                    grdPurc.AllowUserToAddRows = true;
                }

                // Runs after any bill selection, whether or not item rows were rebuilt.
                UpdateValues();
            }
            return result;
        }

        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
        }

        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nAddEditMode == 0)
                return;
        }

        private void grdPurc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Does nothing while Save or Cancel is checked, or when the combo no longer has focus.
        /// Otherwise it sends focus to the party combo if no party is chosen yet.
        /// </summary>
        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (!cboFromOrdChl.Focused)
                return;
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                cboAccId.Focus();
                return;
            }
        }

        /// <summary>
        /// An empty source field defaults to Direct when the user enters it.
        /// </summary>
        private void cboFromOrdChl_Enter(object sender, EventArgs e)
        {
            if (cboFromOrdChl.Text.Trim() == "")
                cboFromOrdChl.Text = "Direct";
        }

        /// <summary>
        /// Only in mode 1. The mode text is trimmed and upper-cased, so " cash" counts as CASH and
        /// sets status C; any other mode sets P. Both the combo and the bound record are written so
        /// they stay equal.
        /// </summary>
        private void cboMode_Validated(object sender, EventArgs e)
        {
            if (nAddEditMode == 1 && cboMode.Text.Trim().ToUpper() == "CASH")
            {
                cboStatus.Text = "C";
                ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).Status = "C";
            }
            else if (nAddEditMode == 1)
            {
                cboStatus.Text = "P";
                ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).Status = "P";
            }
        }

        /// <summary>
        /// The print button handler passes its sender through, so layout lookup and the print
        /// dialog see the same source.
        /// </summary>
        private void frmSaleRtnMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Goes through each layout path from GetPrintFileName in turn. Any return inside the loop
        /// ends the whole method, so later layouts are skipped.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> ls = BaseClass.GetPrintFileName(sender, Name, MenuName, 0, 0);
            foreach (string path in ls)
            {
                System.Data.DataRow dr = BaseClass.GetFormExcelRow(Name, MenuName, path);
                string sPrinter = "";
                int NoCopy = 1;
                // Copies and printer are taken only when DefCopy is above zero. A layout with
                // DefCopy 0 prints one copy on an empty printer name even if DefPrinter is set.
                if (dr != null)
                    if (dr["DefCopy"].ToInt32() > 0)
                    {
                        NoCopy = dr["DefCopy"].ToInt32();
                        sPrinter = dr["DefPrinter"].Tostring().Trim();
                    }
                // An empty path stops all printing, not just this layout.
                if (path == "")
                    return;
                // The current SerialNo is passed as both range ends, so the dialog starts on this
                // single return. The user may widen it through nFInvNo and nTInvNo.
                var nId = ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).SerialNo.ToInt32();
                var nBook = ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).BookId.ToInt32();
                string sWhere = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'PUR RET BOOK'";

                frmPrintOption frmPrintOption = new frmPrintOption(sender, nId, nId, "",
                    cboTaxType.Text.Trim(), NoCopy, nBook, sWhere);
                frmPrintOption.ShowDialog();
                // An empty Tag or Cancel from the dialog ends the method.
                if (frmPrintOption.Tag.Tostring().Trim() == "" || frmPrintOption.Tag.Tostring().Trim() == "Cancel") return;

                bool isPreview = false;
                if (frmPrintOption.Tag.Tostring().Trim() == "Preview") isPreview = true;
                int nCopy = frmPrintOption.nCopy;

                // The table is built from the dialog's range before the branch. The mail path uses
                // it, the e-invoice path passes the range instead, and the print path checks it
                // for rows.
                DataTable dtab = GetPrintTable(frmPrintOption.nFInvNo, frmPrintOption.nTInvNo, frmPrintOption.cInvChr);
                if (frmPrintOption.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus frmeMailStatus = new frmeMailStatus(dtab, path, "SaleRtnId");
                    frmeMailStatus.ShowDialog();
                }
                else if (frmPrintOption.Tag.Tostring().Trim() == "eInvoice")
                {
                    // After the e-invoice dialog closes, IsEInvGenrated is set only in mode 1. The
                    // Edit button is disabled in every mode.
                    frmeInvoiceBillStatus frmeInvoiceBillStatus = new frmeInvoiceBillStatus(frmPrintOption.nFInvNo, frmPrintOption.nTInvNo,
                        frmPrintOption.cInvChr, frmPrintOption.nBookId, path, "SaleRtnId", Code, Entry);
                    frmeInvoiceBillStatus.ShowDialog();
                    if (nAddEditMode == 1)
                        IsEInvGenrated = true;
                    ((ToolStripButton)bindingNavigator.Items["btnEdit"]).Enabled = false;
                }
                else
                {
                    // An empty result shows a message and writes no file.
                    if (dtab.Rows.Count > 0)
                    {
                        string sPDF = "";
                        // The PDF name is built from the record's Entry and the serial number in
                        // txtSerialNo.
                        sPDF = BaseClass.PDF_BillNoChr(((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).Entry.Tostring(),
                            txtSerialNo.Text.Tostring().Trim(), "");
                        bool isPDF = false;
                        bool isWhatsApp = false;
                        bool isPDFSign = false;
                        bool isWhatsAppSign = false;
                        string sMobNo = "";
                        // PDF and PDFSign must match exactly. PDFWA and PDFSIGNWA are compared
                        // upper-cased, so any letter case works for the WhatsApp options.
                        if (frmPrintOption.Tag.Tostring().Trim() == "PDF") isPDF = true;
                        else if (frmPrintOption.Tag.Tostring().Trim() == "PDFSign") isPDFSign = true;
                        else if (frmPrintOption.Tag.Tostring().Trim().ToUpper() == "PDFWA" || frmPrintOption.Tag.Tostring().Trim().ToUpper() == "PDFSIGNWA")
                        {
                            if (frmPrintOption.Tag.Tostring().Trim().ToUpper() == "PDFWA") isWhatsApp = true;
                            else if (frmPrintOption.Tag.Tostring().Trim().ToUpper() == "PDFSIGNWA") isWhatsAppSign = true;
                            // WhatsApp needs the selected party row. If no party row is selected,
                            // a message is shown and the method returns.
                            DataRowView dataRow = (DataRowView)cboAccId.SelectedItem;
                            if (dataRow != null)
                                sMobNo = dataRow["MobNo"].ToString().Trim();
                            else
                            {
                                MessageBox.Show("Mobile Number not found. ");
                                return;
                            }
                            // Only a number of exactly ten characters gets 91 prepended, making
                            // twelve. Numbers of any other length are sent unchanged.
                            if (sMobNo.Length == 10) sMobNo = "91" + sMobNo;
                        }
                        // All output flags go to one call. With every flag false and sMobNo empty,
                        // it is a plain print or preview of nCopy copies.
                        PrintExcelFile.OpenExcelPrint(dtab, path, "SaleRtnId", isPreview, nCopy, false, "", sPrinter, true, isPDF, isWhatsApp,
                             isPDFSign, isWhatsAppSign, sMobNo, sPDF);
                    }
                    else
                    {
                        MessageBox.Show("Record Not Found", "Alert Message!");
                    }
                }
            }
        }

        /// <summary>
        /// Turns a value into a quoted SQL string literal and doubles any single quote, so it's
        /// becomes 'it''s'.
        /// </summary>
        private static string SqlText(object value)
        {
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Builds the print table in two passes: the query first creates zero-valued GST columns,
        /// one set per rate, and the loop at the end writes each return's per-rate totals into
        /// them.
        /// </summary>
        DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr)
        {

            // sGstCols collects the zero column definitions. lt records, for each column, the
            // SaleRtnId and value to write after the main query.
            string sGstCols = "";
            List<Tuple<String, int, double>> lt = new List<Tuple<string, int, double>>();
            using (DataTable dt = new DataTable())
            {
                // One row per return and SGST/CGST/IGST rate combination, with amounts summed
                // within the group.
                var squery = "Select isnull(SaleRtnDet.SaleRtnId,0) SaleRtnId, isnull(SGstPer,0) SGstPer,isnull(sum(SGstAmt),0) SGstAmt, "
                    + " isnull(CGstPer,0) CGstPer,isnull(sum(CGstAmt),0) CGstAmt, isnull(IGstPer,0) IGstPer,isnull(sum(IGstAmt),0) IGstAmt"
                    + " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet group by isnull(SaleRtnDet.SaleRtnId,0),"
                    + " isnull(SGstPer,0),isnull(CGstPer,0),isnull(IGstPer,0)";
                BaseClass.FillTable(dt, squery);
                foreach (DataRow dr in dt.Rows)
                {
                    // Column names carry the rate. A rate formatted as 9 gives SGstPer_9 and
                    // SGstAmt_9, so lines taxed at different rates fill different columns.
                    string sSGstPer = "SGstPer_" + Extension.Tostring(dr["SGstPer"].ToDouble());
                    string sSGstAmt = "SGstAmt_" + Extension.Tostring(dr["SGstPer"].ToDouble());
                    string sCGstPer = "CGstPer_" + Extension.Tostring(dr["CGstPer"].ToDouble());
                    string sCGstAmt = "CGstAmt_" + Extension.Tostring(dr["CGstPer"].ToDouble());
                    string sIGstPer = "IGstPer_" + Extension.Tostring(dr["IGstPer"].ToDouble());
                    string sIGstAmt = "IGstAmt_" + Extension.Tostring(dr["IGstPer"].ToDouble());
                    // Each rate set adds six zero columns and a trailing comma. That comma is
                    // followed in the query by the TotItmVatAmt expression, which keeps the select
                    // list valid.
                    sGstCols = sGstCols + "0.00 as [" + sSGstPer + "]" + ",0.00 as [" + sSGstAmt + "]" + ",0.00 as [" + sCGstPer + "]"
                        + ",0.00 as [" + sCGstAmt + "]" + ",0.00 as [" + sIGstPer + "]" + ",0.00 as [" + sIGstAmt + "]" + ",";
                    // Percent columns are given the rate itself and amount columns the group's
                    // summed amount, both keyed by SaleRtnId.
                    lt.Add(new Tuple<String, int, double>(sSGstPer, dr["SaleRtnId"].ToInt32(), dr["SGstPer"].ToDouble()));
                    lt.Add(new Tuple<String, int, double>(sSGstAmt, dr["SaleRtnId"].ToInt32(), dr["SGstAmt"].ToDouble()));
                    lt.Add(new Tuple<String, int, double>(sCGstPer, dr["SaleRtnId"].ToInt32(), dr["CGstPer"].ToDouble()));
                    lt.Add(new Tuple<String, int, double>(sCGstAmt, dr["SaleRtnId"].ToInt32(), dr["CGstAmt"].ToDouble()));
                    lt.Add(new Tuple<String, int, double>(sIGstPer, dr["SaleRtnId"].ToInt32(), dr["IGstPer"].ToDouble()));
                    lt.Add(new Tuple<String, int, double>(sIGstAmt, dr["SaleRtnId"].ToInt32(), dr["IGstAmt"].ToDouble()));
                }
            }

            var sBillCols = "";
            // Each visible row of grdAdLs adds four master columns named from the first eight
            // characters of its ColAmount cell's Tag. A Tag of Disc gives DiscCaption, DiscSign,
            // DiscPerc and DiscAmt.
            foreach (DataGridViewRow gr in grdAdLs.Rows)
            {
                if (gr.Visible == true)
                {
                    var sBillNo = (gr.Cells["ColAmount"].Tag).Tostring().Trim().Left(8);
                    sBillCols = sBillCols + ",isnull(SaleRtnMst." + sBillNo + "Caption,'') as " + sBillNo + "Caption" + ",isnull(SaleRtnMst." + sBillNo + "Sign,'') as " + sBillNo + "Sign" + ",isnull(SaleRtnMst." +
                                sBillNo + "Perc,0) as " + sBillNo + "Perc" + ",isnull(SaleRtnMst." + sBillNo + "Amt,0) as " + sBillNo + "Amt";
                }

            }
            DataTable dtab = new DataTable();
            // Company details are put in as quoted literals through SqlText. Logo and stamp come
            // from subqueries on the company database. Because SaleRtnDet is left joined, the
            // table has one row per detail line, with master, party and SumDet totals repeated on
            // each line.
            string squery1 = "Select isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId, "
               + SqlText(GlobalVars.gcCompName) + " as CompanyName," + SqlText(GlobalVars.gcCompAdd1) + " as CompAdd1,"
               + SqlText(GlobalVars.gcCompAdd2) + " as CompAdd2," + SqlText(GlobalVars.gcCompAdd3) + " as CompAdd3," + SqlText(GlobalVars.gcCompCity) + " as CompCity,"
               + SqlText(GlobalVars.gcCompState) + " as CompState," + SqlText(GlobalVars.gcCompRemarks) + " as CompRemarks,"
               + SqlText(GlobalVars.gcCompCaption) + " as CompCaption," + SqlText(GlobalVars.gcCompCountry) + " as CompCountry,"
               + SqlText(GlobalVars.gcCompPhoneNo) + " as CompPhone,"
               + SqlText(GlobalVars.gcCompCstNo) + " as CompCstNo," + SqlText(GlobalVars.gcCompGstNo) + " as CompGstNo," + SqlText(GlobalVars.gcCompPAN) + " as CompPAN,"
               + "isnull(UserMst.UserName,'') UserName," +
               SqlText(GlobalVars.gcCompNewGstNo) + " as NewCompGstNo, " + SqlText(GlobalVars.gcCompPinCode) + " as CompPinCode," + GlobalVars.FinYear + "as FinYear,"
               + " '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" +
               GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, '" +
               GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, "
               + " convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, "
               + " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, "
               + " ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompStamp"
               + ", isnull(SaleRtnMst.SerialNo,0) SerialNo,convert(varchar(10),SaleRtnMst.SerialDt,3) SerialDt, "
               + " isnull(SaleRtnMst.DocNo,'') DocNo, isnull(BookMst.AccName,'') BookName,"
               + "isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,"
               + "isnull(AccMst.AccName,'') AccName, isnull(StateMst.StateName,'') StateName,"
               + "isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, "
               + " isnull(AccMst.PhoneNo,'') AccPhoneNo, isnull(AccMst.MobNo,'') AccMobNo, "
               + "isnull(AccMst.NewGstNo,'') NewGstNo, "
               + "convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,"
               + "isnull(AgentMst.MobNo,'') AgntMobNo, isnull(AgentMst.AccName,'') AgentName, "

               + " isnull(SaleRtnMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName, isnull(SaleRtnMst.TAmt,0) TAmt, "
               + " isnull(SaleRtnMst.LrNo,'') LrNo,convert(varchar(10),SaleRtnMst.LrDt,3) LrDt, isnull(SaleRtnMst.TDiscAmt,0) TDiscAmt, "
               + " isnull(SaleRtnMst.TDisc1Amt,0) TDisc1Amt, isnull(SaleRtnMst.TDisc2Amt,0) TDisc2Amt, "
               + "  (isnull(SaleRtnMst.TVatAmt,0) + isnull(SaleRtnMst.TCessAmt,0)) TVatAmt,isnull(SaleRtnMst.TGAmt,0) TGAmt, "
               + " isnull(SaleRtnMst.gAmt0,0) GAmt0, isnull(SaleRtnMst.gAmt4,0) GAmt4, isnull(SaleRtnMst.gAmt12,0) GAmt12,"
               + " isnull(SaleRtnMst.Vat0Amt,0) Vat0Amt, "
               + " isnull(SaleRtnMst.Vat4Amt,0) Vat4Amt, isnull(SaleRtnMst.Vat12Amt,0) Vat12Amt, isnull(SaleRtnMst.Cess0Amt,0) Cess0Amt, "
               + " isnull(SaleRtnMst.Cess4Amt,0) Cess4Amt, isnull(SaleRtnMst.Cess12Amt,0) Cess12Amt "
               + " , isnull(SaleRtnMst.NetAmt,0) NetAmt,isnull(SaleRtnMst.FinalAmt,0) FinalAmt, isnull(SaleRtnMst.AdjBills,'') AdjBills, "
               + " isnull(SaleRtnMst.CurrencyRate,0) CurrencyRate,isnull(SaleRtnMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, "
               + " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,"
               + "isnull(ItemMst.ExciseCode,'') HsnCode,"
               + "isnull(UnitMst.UnitName,'') UnitName, "
               + " isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, "

               + "isnull(SaleRtnDet.SrNo,0) SrNo, isnull(SaleRtnDet.Qty,0) Qty,isnull(SaleRtnDet.Weight,0) Weight, isnull(SaleRtnDet.Rate,0) Rate, "
               + "isnull(SaleRtnDet.UnitShName,'') RateApp,isnull(SaleRtnDet.Amt,0) Amt,isnull(SaleRtnDet.DiscPer,0) DiscPer, "
               + "isnull(SaleRtnDet.DiscAmt,0) DiscAmt,isnull(SaleRtnDet.Disc1Per,0) Disc1Per,isnull(SaleRtnDet.Disc1Amt,0) Disc1Amt, "
               + "isnull(SaleRtnDet.VatPer,0) VatPer,isnull(SaleRtnDet.VatAmt,0) VatAmt,isnull(SaleRtnDet.CessPer,0) CessPer, "
               + "isnull(SaleRtnDet.CessAmt,0) CessAmt,isnull(SaleRtnDet.GAmt,0) GAmt,"
               + "SumDet.TotQty,SumDet.TotWeight, SumDet.TotAmt, "
               + " isnull(SaleRtnDet.SGstPer,0) SGstPer,isnull(SaleRtnDet.SGstAmt,0) SGstAmt, isnull(SaleRtnDet.CGstPer,0) CGstPer,"
               + "isnull(SaleRtnDet.CGstAmt,0) CGstAmt, isnull(SaleRtnDet.IGstPer,0) IGstPer,isnull(SaleRtnDet.IGstAmt,0) IGstAmt,"
               + " isnull(SaleRtnDet.GstGAmt,0) GstGAmt,"
               + " isnull(SaleRtnDet.SGstPer,0) + isnull(SaleRtnDet.CGstPer,0) TotItmGstPerc,"
               + " isnull(SaleRtnDet.SGstAmt,0) + isnull(SaleRtnDet.CGstAmt,0) TotItmGstAmt,"
               + " isnull(SaleRtnDet.VatPer,0) + isnull(SaleRtnDet.CessPer,0) TotItmVatPerc,"
               + " " + sGstCols
               + " isnull(SaleRtnDet.VatAmt,0) + isnull(SaleRtnDet.CessAmt,0) TotItmVatAmt "
               + ""
               + "" + sBillCols + ""
               + " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst "
               + "left Join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleRtnMst.CrtBy "
               + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet on SaleRtnDet.SaleRtnId = SaleRtnMst.SaleRtnId "
               + " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleRtnMst.CurrencyId "
               + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId "
               + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleRtnMst.AccId"
               + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId "
               + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId"
               + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId "
               + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId "
               + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId "
               + " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId "
               + " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId "
               + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId "
               + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleRtnMst.TransportId "

               + " left join ( select sumDet.SaleRtnId,isnull(sum(SumDet.Qty),0) TotQty,isnull(Sum(SumDet.Weight),0) TotWeight,"
               + "isnull(Sum(SumDet.Amt),0) TotAmt"
               + " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet SumDet "
               + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SumDet.SaleRtnId"
               + " where SumDet.SaleRtnId = SaleRtnMst.SaleRtnId group by SumDet.SaleRtnId)"
               + " SumDet on SumDet.SaleRtnId = SaleRtnMst.SaleRtnId";

            // SerialNo is filtered inclusively between the two numbers. Entry and Code are the
            // form's own, passed through v2c before being added to the query.
            squery1 = squery1 + " where isnull(SaleRtnMst.SerialNo,0) between " + nFInvNo + " And " + nTInvNo
                + " And isnull(SaleRtnMst.Entry,'') = " + Entry.v2c("C") + " And isnull(SaleRtnMst.Code,'') = " + Code.v2c("C");
            BaseClass.FillTable(dtab, squery1);

            // Writes each recorded value into its GST column on every line of the matching return.
            // If return 7 has SGST amount 45 at rate 9, all of its lines get SGstAmt_9 = 45, while
            // other returns keep 0.00.
            foreach (Tuple<string, int, double> tp in lt)
            {
                string Colname = Extension.Tostring(tp.Item1).Trim();
                int SaleRtnId = Extension.ToInt32(tp.Item2);
                double GataAmt = Extension.ToDouble(tp.Item3);

                // The row filter is only a way to reach one return's lines. The last filter stays
                // on DefaultView when the table is returned, while dtab.Rows is unaffected.
                dtab.DefaultView.RowFilter = "SaleRtnId = " + SaleRtnId;
                foreach (DataRowView dr in dtab.DefaultView)
                {
                    dr[Colname] = GataAmt;
                }
            }

            return dtab;

        }

        /// <summary>
        /// Does nothing while Save or Cancel is checked. Tax type is filled only when still empty:
        /// a party GstNo longer than five characters gives TAX, otherwise RETAIL, and the value is
        /// copied to the record.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            DataRowView dataRow = (DataRowView)cboAccId.SelectedItem;
            if (dataRow != null && cboTaxType.Text.Trim() == "")
            {
                if (dataRow["GstNo"].Tostring().Trim().Length > 5)
                {
                    cboTaxType.Text = "TAX";
                }
                else
                {
                    cboTaxType.Text = "RETAIL";
                }
                ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).TaxType = cboTaxType.Text.Trim();
            }

            // A party with no state only gets a warning. The validation still completes and the
            // party stays selected.
            if (dataRow != null && dataRow["StateName"].Tostring() == "")
            {
                MessageBox.Show(this, "State can not be blank..." + "\n" + "Mendatory for GST", "Alert Message!",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }


        }
    }
}
