using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SqlServerStandIn;

namespace Liabrary
{
    /// <summary>
    /// Posting of documents: journal rows (JournalMst), the outstanding-bill row of a bill
    /// (AdjBillMst), accounts found or created by name (AccMst), and the copy of a common master
    /// into the year database. Values go in as @name parameters.
    /// </summary>
    public static partial class BaseClass
    {
        /// <summary>Runs one statement with its parameters, given as name, value, name, value …</summary>
        static DataTable Query(string sql, params object[] nameValues)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            for (int i = 0; i < nameValues.Length; i += 2) parameters.Add((string)nameValues[i], nameValues[i + 1]);
            return SqlServerConnection.Current.Execute(sql, parameters);
        }

        static string CurTable(string table)
        {
            return GlobalVars.gCurDatabase + ".dbo." + table;
        }

        /// <summary>
        /// Adds one journal row: amount from the credit account to the debit account (the caller
        /// swaps the two for a negative amount). The last argument is never given a value.
        /// </summary>
        public static void AddToJournal(int recordId, int detId, string entry, string code, int vouNo, string vouChr, DateTime date,
                                        int drAcId, int crAcId, double amount, string remarks, string billNo, string formName,
                                        string cheque, string extra = "")
        {
            Query("INSERT INTO " + CurTable("JournalMst") + " (RecordId, DetId, Entry, Code, VouNo, VouChr, Date, DrAcId, CrAcId, Amount, Remarks, BillNo, FormName, Cheque)" +
                  " VALUES (@RecordId, @DetId, @Entry, @Code, @VouNo, @VouChr, @Date, @DrAcId, @CrAcId, @Amount, @Remarks, @BillNo, @FormName, @Cheque)",
                  "@RecordId", recordId, "@DetId", detId, "@Entry", entry, "@Code", code, "@VouNo", vouNo, "@VouChr", vouChr,
                  "@Date", date, "@DrAcId", drAcId, "@CrAcId", crAcId, "@Amount", amount, "@Remarks", remarks,
                  "@BillNo", billNo, "@FormName", formName, "@Cheque", cheque);
        }

        /// <summary>Removes a document's journal rows, as its delete trigger does.</summary>
        public static void DeleFromJournal(int recordId, string entry)
        {
            Query("DELETE FROM " + CurTable("JournalMst") + " WHERE RecordId = @RecordId AND Entry = @Entry",
                  "@RecordId", recordId, "@Entry", entry);
        }

        /// <summary>
        /// The id of the account of that name; when there is none it is created with the type
        /// and in the group (the group too when missing).
        /// </summary>
        public static int AddNewAccount(string accName, string accType, string acGrpName, string extra)
        {
            DataTable acc = Query("SELECT AccId FROM " + CurTable("AccMst") + " WHERE AccName = @AccName", "@AccName", accName);
            if (acc.Rows.Count > 0) return acc.Rows[0]["AccId"].ToInt32();

            DataTable grp = Query("SELECT AcGrpId FROM " + CurTable("AcGrpMst") + " WHERE AcGrpName = @AcGrpName", "@AcGrpName", acGrpName);
            if (grp.Rows.Count == 0)
            {
                Query("INSERT INTO " + CurTable("AcGrpMst") + " (AcGrpName) VALUES (@AcGrpName)", "@AcGrpName", acGrpName);
                grp = Query("SELECT AcGrpId FROM " + CurTable("AcGrpMst") + " WHERE AcGrpName = @AcGrpName", "@AcGrpName", acGrpName);
            }
            Query("INSERT INTO " + CurTable("AccMst") + " (AccName, AccType, AcGrpId) VALUES (@AccName, @AccType, @AcGrpId)",
                  "@AccName", accName, "@AccType", accType, "@AcGrpId", grp.Rows[0]["AcGrpId"].ToInt32());
            return Query("SELECT AccId FROM " + CurTable("AccMst") + " WHERE AccName = @AccName", "@AccName", accName).Rows[0]["AccId"].ToInt32();
        }

        /// <summary>
        /// Records the bill for settlement: one AdjBillMst row per bill (RecordId and Entry, the
        /// key of the delete triggers). Saving again updates that row and keeps what was already
        /// received, returned, added or less; BalAmt follows the formula of the bill triggers.
        /// Arguments 18 and 21-28 are always 0 and have no column.
        /// </summary>
        public static void AddToAdjBillMst(int recordId, string entry, string code, string mode, int vouNo, string vouChr, DateTime date,
                                           int drAcId, int crAcId, double amount, string remarks, string status, string taxType,
                                           string billNoChr, string formName, string extra, int itemId, double d18 = 0,
                                           double qty = 0, double weight = 0, double d21 = 0, double d22 = 0, double d23 = 0,
                                           double d24 = 0, double d25 = 0, double d26 = 0, double d27 = 0, double d28 = 0)
        {
            object[] values = { "@RecordId", recordId, "@Entry", entry, "@Code", code, "@Mode", mode, "@VouNo", vouNo, "@VouChr", vouChr,
                                "@Date", date, "@DrAcId", drAcId, "@CrAcId", crAcId, "@Amount", amount, "@Remarks", remarks,
                                "@Status", status, "@cType", taxType, "@BillNoChr", billNoChr, "@FormName", formName,
                                "@ItemId", itemId, "@Qty", qty, "@Wt", weight };
            if (Query("SELECT AdjBillId FROM " + CurTable("AdjBillMst") + " WHERE RecordId = @RecordId AND Entry = @Entry", values).Rows.Count > 0)
            {
                Query("UPDATE " + CurTable("AdjBillMst") + " SET Code = @Code, Mode = @Mode, VouNo = @VouNo, VouChr = @VouChr, Date = @Date," +
                      " DrAcId = @DrAcId, CrAcId = @CrAcId, Amount = @Amount, Remarks = @Remarks, Status = @Status, cType = @cType," +
                      " BillNoChr = @BillNoChr, FormName = @FormName, ItemId = @ItemId, Qty = @Qty, Wt = @Wt," +
                      " BalAmt = @Amount" +
                      " - Round(isnull(PrevRecAmt,0) + isnull(RecAmt,0),0)" +
                      " - Round(isnull(PrevTotLess,0) + isnull(AcEfctTotLess,0) + isnull(TotLess,0),2)" +
                      " - Round(isnull(PrevReturnAmt,0) + isnull(ReturnAmt,0),2)" +
                      " + Round(isnull(PrevTotAdd,0) + isnull(TotAdd,0),2)" +
                      " WHERE RecordId = @RecordId AND Entry = @Entry", values);
            }
            else
            {
                Query("INSERT INTO " + CurTable("AdjBillMst") + " (RecordId, Entry, Code, Mode, VouNo, VouChr, Date, DrAcId, CrAcId, Amount, Remarks," +
                      " Status, cType, BillNoChr, FormName, ItemId, Qty, Wt, BalAmt)" +
                      " VALUES (@RecordId, @Entry, @Code, @Mode, @VouNo, @VouChr, @Date, @DrAcId, @CrAcId, @Amount, @Remarks," +
                      " @Status, @cType, @BillNoChr, @FormName, @ItemId, @Qty, @Wt, @Amount)", values);
            }
        }

        /// <summary>
        /// Shows the bill of the voucher with what was paid or received against it (its BankDet
        /// rows).
        /// </summary>
        public static void GetPayRecDet(Form owner, int vouNo, string vouChr, string entry, string code, string mode, int x)
        {
            DataTable table = Query("SELECT AdjBillMst.VouNo, AdjBillMst.VouChr, AdjBillMst.Date, AdjBillMst.Amount," +
                                    " isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0) RecAmt," +
                                    " isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0) ReturnAmt, AdjBillMst.BalAmt, BankDet.*" +
                                    " FROM " + CurTable("AdjBillMst") + " AdjBillMst LEFT JOIN " + CurTable("BankDet") + " BankDet ON BankDet.AdjBillId = AdjBillMst.AdjBillId" +
                                    " WHERE AdjBillMst.Entry = @Entry AND AdjBillMst.Code = @Code AND AdjBillMst.VouNo = @VouNo" +
                                    " AND isnull(AdjBillMst.VouChr,'') = @VouChr AND isnull(AdjBillMst.Mode,'') = @Mode",
                                    "@Entry", entry, "@Code", code, "@VouNo", vouNo, "@VouChr", vouChr, "@Mode", mode);
            using (Form form = new Form())
            {
                form.Text = mode == "RCPT" ? "Receipt Detail" : "Payment Detail";
                form.StartPosition = FormStartPosition.CenterParent;
                form.Size = new System.Drawing.Size(700, 300);
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.DataSource = table;
                form.Controls.Add(grid);
                form.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Copies a common master row (ChamberMst, ContractMst) from the company database into the
        /// year database, keeping its id.
        /// </summary>
        public static void UpdateInCurrent(string table, string keyField, int id)
        {
            DataTable columns = Query("SELECT * FROM " + GlobalVars.gComDatabase + ".dbo." + table + " WHERE 1 = 0");
            List<string> names = new List<string>();
            foreach (DataColumn column in columns.Columns) names.Add(column.ColumnName);
            string list = string.Join(",", names);
            Query("SET IDENTITY_INSERT " + CurTable(table) + " ON;" +
                  " INSERT INTO " + CurTable(table) + " (" + list + ") SELECT " + list + " FROM " + GlobalVars.gComDatabase + ".dbo." + table +
                  " WHERE " + keyField + " = @Id AND " + keyField + " NOT IN (SELECT " + keyField + " FROM " + CurTable(table) + ");" +
                  " SET IDENTITY_INSERT " + CurTable(table) + " OFF;", "@Id", id);
        }
    }
}
