/*
 * Looks up the sale bills of one number range in the year database, or the sale returns when entry
 * is SRTN, lists them in a read-only grid and registers each bill without an IRN with the
 * e-invoice portal. The constructor builds the seven grid columns and attaches Generate to the
 * Shown event, so the work starts once the form is on screen. For each bill, Generate adds a grid
 * row and sends the portal the company GSTIN, year, document type, number, date, buyer GSTIN and
 * total. It then writes the returned IRN, acknowledgement number and date to that bill's row in
 * the database and shows them in the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EInvoicePortalStandIn;
using SqlServerStandIn;

namespace Liabrary
{
    /// <summary>
    /// Registers the sale invoices (or, for entry SRTN, the credit notes of sale returns) of a
    /// number range with the e-invoice portal and stores the IRN, acknowledgement number and date
    /// it answers on each bill; bills that have an IRN are left as they are. The portal's stand-in
    /// records the requests in the folder EInvoice of the output folder.
    /// </summary>
    public class frmeInvoiceBillStatus : BaseForm
    {
        /// <summary>
        /// The range bounds are inclusive because the query uses SQL between, and a book id of 0
        /// takes bills of every book.
        /// </summary>
        readonly int nFInvNo, nTInvNo, nBookId;
        /// <summary>
        /// cInvChr both filters bills by their prefix column and is put before the number to form
        /// the document number, e.g. "A" and 15 give "A15".
        /// </summary>
        readonly string cInvChr, code, entry;
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };

        /// <summary>
        /// The constructor only stores the range and builds the form; nothing reaches the database
        /// or the portal until the form is shown.
        /// </summary>
        public frmeInvoiceBillStatus(int nFInvNo, int nTInvNo, string cInvChr, int nBookId, string file, string keyField, string code, string entry)
        {
            this.nFInvNo = nFInvNo;
            this.nTInvNo = nTInvNo;
            this.cInvChr = cInvChr;
            this.nBookId = nBookId;
            this.code = code;
            this.entry = entry;
            Text = "e-Invoice Status";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 260);
            grid.Columns.Add("No", "No");
            grid.Columns.Add("Date", "Date");
            grid.Columns.Add("Party", "Party");
            grid.Columns.Add("Amount", "Amount");
            grid.Columns.Add("Irn", "IRN");
            grid.Columns.Add("AckNo", "Ack No");
            grid.Columns.Add("Status", "Status");
            Controls.Add(grid);
            // Shown fires the first time the form is displayed, so the bills are processed after
            // the empty grid is visible.
            Shown += (s, e) => Generate();
        }

        /// <summary>Sends each bill of the range without an IRN to the portal and stores its answer.</summary>
        public void Generate()
        {
            // SRTN switches every table and column name below to the sale return ones and the
            // document type to CRN; any other entry reads SaleMst and sends INV.
            bool saleReturn = entry == "SRTN";
            string table = saleReturn ? "SaleRtnMst" : "SaleMst";
            string id = saleReturn ? "SaleRtnId" : "SaleId";
            string no = saleReturn ? "SerialNo" : "InvNo";
            string chr = saleReturn ? "SerialChr" : "InvChr";
            string dt = saleReturn ? "SerialDt" : "InvDt";
            Dictionary<string, object> range = new Dictionary<string, object>
            {
                { "@Entry", entry }, { "@Code", code }, { "@Chr", cInvChr }, { "@From", nFInvNo }, { "@To", nTInvNo }, { "@BookId", nBookId }
            };
            // A null number is read as 0, NewGstNo is preferred over GstNo for the buyer, and the
            // left join keeps bills without an account, with an empty party and GSTIN; ordering by
            // number makes the grid and the portal calls go from lowest to highest.
            DataTable bills = SqlServerConnection.Current.Execute(
                "Select " + table + "." + id + " Id, isnull(" + table + "." + no + ",0) No, " + table + "." + dt + " Dt, isnull(AccMst.AccName,'') AccName, " +
                "isnull(AccMst.NewGstNo,isnull(AccMst.GstNo,'')) BuyerGstin, isnull(" + table + ".FinalAmt,0) Amount, isnull(" + table + ".eInvoiceIrn,'') Irn, isnull(" + table + ".eInvoiceAckNo,'') AckNo " +
                "From " + GlobalVars.gCurDatabase + ".dbo." + table + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = " + table + ".AccId " +
                "Where isnull(" + table + ".Entry,'') = @Entry And isnull(" + table + ".Code,'') = @Code And isnull(" + table + "." + chr + ",'') = @Chr " +
                "And isnull(" + table + "." + no + ",0) between @From And @To And (@BookId = 0 Or " + table + ".BookId = @BookId) Order By isnull(" + table + "." + no + ",0)", range);
            // An empty result gets one placeholder row, and the loop below then does nothing.
            if (bills.Rows.Count == 0) grid.Rows.Add("", "", "", "", "", "", "Record Not Found");
            foreach (DataRow bill in bills.Rows)
            {
                string docNo = cInvChr + bill["No"].Tostring();
                // The row index is kept so that the status and the portal's answer are later
                // written into this same row.
                int index = grid.Rows.Add(docNo, bill["Dt"].ToDateTime().ToString("dd/MM/yyyy"), bill["AccName"], bill["Amount"], bill["Irn"], bill["AckNo"], "");
                // A bill that already has an IRN is neither sent nor updated, and its stored IRN
                // and Ack No stay in the grid.
                if (bill["Irn"].Tostring() != "")
                {
                    grid.Rows[index].Cells["Status"].Value = "Already generated";
                    continue;
                }
                // The company GSTIN prefers the new number when it is not empty; the total is sent
                // with two decimals, e.g. 1234.5 as "1234.50", and the date as dd/MM/yyyy.
                Dictionary<string, string> answer = EInvoicePortal.Generate(Path.Combine(PrintExcelFile.OutputFolder, "EInvoice"), new Dictionary<string, string>
                {
                    { "Gstin", GlobalVars.gcCompNewGstNo != "" ? GlobalVars.gcCompNewGstNo : GlobalVars.gcCompGstNo },
                    { "FinYear", GlobalVars.FinYear.ToString() },
                    { "DocTyp", saleReturn ? "CRN" : "INV" },
                    { "DocNo", docNo },
                    { "DocDt", bill["Dt"].ToDateTime().ToString("dd/MM/yyyy") },
                    { "BuyerGstin", bill["BuyerGstin"].Tostring() },
                    { "TotInvVal", bill["Amount"].ToDouble().ToString("0.00") }
                });
                // The bill is updated before the grid changes, so a row reads Generated only after
                // its bill holds the IRN; if AckDt does not come back as yyyy-MM-dd HH:mm:ss,
                // ParseExact throws and the loop stops at that bill.
                SqlServerConnection.Current.Execute(
                    "Update " + GlobalVars.gCurDatabase + ".dbo." + table + " Set eInvoiceIrn = @Irn, eInvoiceAckNo = @AckNo, eInvoiceAckDt = @AckDt Where " + id + " = @Id",
                    new Dictionary<string, object>
                    {
                        { "@Irn", answer["Irn"] }, { "@AckNo", answer["AckNo"] }, { "@AckDt", DateTime.ParseExact(answer["AckDt"], "yyyy-MM-dd HH:mm:ss", null) }, { "@Id", bill["Id"] }
                    });
                grid.Rows[index].Cells["Irn"].Value = answer["Irn"];
                grid.Rows[index].Cells["AckNo"].Value = answer["AckNo"];
                grid.Rows[index].Cells["Status"].Value = "Generated";
            }
        }
    }
}
