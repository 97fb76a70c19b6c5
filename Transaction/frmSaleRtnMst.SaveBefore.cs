/*
 * Checks a sale return before it is saved and readies its record, as part of the form class. The
 * save-before handler shows a message and cancels the save in four cases: an e-invoice exists
 * while mode is 2, customer or book is 0, a BILL entry has a difference, or the serial is already
 * in SaleRtnMst_EInvDel. Otherwise it sets a serial number when there is none, stamps Entry and
 * Code, renumbers detail rows and writes the adjusted bills list. Grid rows are read by moving the
 * current cell so each binding source's Current follows it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Security.Authentication.ExtendedProtection;
using System.Windows.Forms;
using Liabrary;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Data.SqlClient;
using System.CodeDom;
using System.Diagnostics.SymbolStore;
using Transaction.Models.SaleRtnMst;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        /// <summary>
        /// Setting e.Cancel to true stops the save; each check returns at once, so only the first
        /// failing one is reported.
        /// </summary>
        private void frmSaleRtnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {


            if (IsEInvGenrated == true && nAddEditMode == 2)
            {
                MessageBox.Show("After EInvoice generated edit not possible. If you want to edit, please Close this module and Reopen it.", "Alert Message!");
                e.Cancel = true;
                return;
            }
            // A value of 0 from either combo blocks the save.
            if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Customer or Book Must cannot be blank \n Saving not possible", "Alert Message!");
                e.Cancel = true;
                return;
            }
            // The difference check applies only when the source combo, trimmed and upper-cased,
            // reads BILL.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "BILL" && TextDiffAmt.Text.ToDouble() != 0)
            {
                MessageBox.Show("Difference amount must be zero \nSaving not possible", "Alert Message!");
                e.Cancel = true;
                return;
            }
            // A positive serial number must not already be among the rows of SaleRtnMst_EInvDel in
            // the current database.
            if (txtSerialNo.Text.ToInt32() > 0)
            {
                using (DataTable dt = new DataTable())
                {
                    string strField = "";
                    if (txtSerialNo.Text.ToInt32() > 0)
                    {
                        strField += " And isnull(SaleRtnMst_EInvDel.SerialNo, 0) = " + txtSerialNo.Text.ToInt32();
                    }
                    string strSql = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst_EInvDel where 1 = 1 " + strField;
                    BaseClass.FillTable(dt, strSql);
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("EInvoice No " + txtSerialNo.Text.Tostring() + " is already generated." + "\n" + "Saving Not possible", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }

            }
            // With no serial number, the next number comes from GetMaxNumber over rows with the
            // same Entry and Code, and also the same book when BookWise_InvNo is Y.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string strWHOrd = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                if (BookWise_InvNo == "Y")
                {
                    strWHOrd += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }
                int nSerNoID = BaseClass.GetMaxNumber("SaleRtnMst", "SerialNo", strWHOrd);
                (bindingSource.Current as SaleRtnMst).SerialNo = nSerNoID;
            }
            (bindingSource.Current as SaleRtnMst).Entry = Entry;
            (bindingSource.Current as SaleRtnMst).Code = Code;
            // Built as a comma-separated list of invoice numbers, each followed by "/" and its
            // InvChr when that is not blank, e.g. "101/A,102".
            string strAdjBill = "";
            foreach (DataGridViewRow drow in grdAdjBill.Rows)
            {
                // The blank line for a new row holds no bill: made current, it would add one.
                if (drow.IsNewRow) continue;
                if (strAdjBill.Trim() != "")
                {
                    strAdjBill += ",";
                }
                // Moving the current cell makes bindingSourceSubDet.Current the item behind this
                // row, which the lines below read.
                grdAdjBill.CurrentCell = grdAdjBill[ColAdjAmt.Name, drow.Index];
                if ((bindingSourceSubDet.Current as SaleRtnAdjDet).Sale != null)
                {
                    strAdjBill += (bindingSourceSubDet.Current as SaleRtnAdjDet).Sale.InvNo.Tostring().Trim();
                    if ((bindingSourceSubDet.Current as SaleRtnAdjDet).Sale.InvChr.Tostring().Trim() != "")
                    {
                        strAdjBill += "/" + (bindingSourceSubDet.Current as SaleRtnAdjDet).Sale.InvChr.Tostring().Trim();
                    }
                }
            }
            foreach (DataGridViewRow drow in grdPurc.Rows)
            {
                // Only rows with SrNo above 0 are renumbered to their position plus one, so the
                // third grid row gets 3.
                if (drow.IsNewRow == false && drow.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, drow.Index];
                    (bindingSourceDet.Current as SaleRtnDet).SrNo = grdPurc.CurrentRow.Index + 1;
                }
            }

            (bindingSource.Current as SaleRtnMst).AdjBills = strAdjBill;

        }

        /// <summary>
        /// Sums quantity, weight, amount, discount amount and the GAmt column of the detail grid
        /// into its footer.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] strSumColumns = new[] { colQty.Name, ColWeight.Name, colAmt.Name, ColDiscAmt.Name, ColGAmt.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, strSumColumns);
        }
    }
}
