/*
 * Checks database behaviour directly with SQL: deleting an inward challan takes its lines with it,
 * a purchase bill's ReturnAmt reaches its AdjBillMst row and deleting the bill removes its own
 * postings, moving a return's set-off moves ReturnAmt between bills, and a pivot query written the
 * way the reports write it returns the expected values and column types through
 * BaseClass.FillTable. The tests of a class share one StartedDatabases, so rows one test inserts
 * stay for the others, and each test picks out its own rows by id, serial number or date range.
 */
using System;
using System.Data;
using System.Linq;
using Liabrary;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>
    /// The start's databases (jobs H1-H3 and the T-SQL the reports write), created the program's
    /// way on a fresh data folder: Program.Start with ProjectClass, then the seed's masters.
    /// </summary>
    public class StartedDatabases
    {
        /// <summary>
        /// xUnit builds one instance for each test class that names this fixture, before that
        /// class's first test, so StartProgram runs once per such class and not once per test.
        /// </summary>
        public StartedDatabases()
        {
            StartProgram(NewDataFolder(), "C1", "C1_2425", "01/04/2024");
        }
    }

    public class DatabaseTests : IClassFixture<StartedDatabases>
    {
        // Seed ids: account P 5, supplier S 6, purchase book PB 1, item POTATO 1 with ItemDet 1, unit KG 1.
        static int AddInwardChallan(object chlNo, DateTime chlDt, params double[] lineWeights)
        {
            // ChlNo is an object so that a caller can pass DBNull.Value and save a challan with no
            // number, as the report query test does.
            Sql("INSERT INTO PurcChlnMst (Entry, Code, AccId, ChlNo, ChlDt) VALUES ('PCHL', 'PCHL', 5, @ChlNo, @ChlDt)",
                "@ChlNo", chlNo, "@ChlDt", chlDt);
            // The highest PurcChlnId is taken as the challan just inserted; this holds because the
            // tests of one class run one after another.
            int id = (int)Sql("SELECT max(PurcChlnId) Id FROM PurcChlnMst").Rows[0]["Id"];
            for (int i = 0; i < lineWeights.Length; i++)
                Sql("INSERT INTO PurcChlnDet (PurcChlnId, SrNo, ItemId, ItemDetId, UnitId, Qty, Weight) VALUES (@Id, @SrNo, 1, 1, 1, @Qty, @Weight)",
                    "@Id", id, "@SrNo", i + 1, "@Qty", lineWeights[i] / 50, "@Weight", lineWeights[i]);
            return id;
        }

        /// <summary>
        /// The table name and the condition are pasted into the query text, while the values go in
        /// as name/value parameters; count(*) comes back as an int, hence the cast.
        /// </summary>
        static int Count(string table, string where, params object[] nameValues)
        {
            return (int)Sql("SELECT count(*) N FROM " + table + " WHERE " + where, nameValues).Rows[0]["N"];
        }

        [Fact]
        public void DeletingAnInwardChallanDeletesItsLinesOnly()
        {
            int deleted = AddInwardChallan(101, new DateTime(2024, 6, 1), 5000, 2500);
            // The second challan shows that the delete reaches only the deleted challan's lines.
            int kept = AddInwardChallan(102, new DateTime(2024, 6, 1), 1000);

            Sql("DELETE FROM PurcChlnMst WHERE PurcChlnId = @Id", "@Id", deleted);

            Assert.Equal(0, Count("PurcChlnDet", "PurcChlnId = @Id", "@Id", deleted));
            Assert.Equal(1, Count("PurcChlnDet", "PurcChlnId = @Id", "@Id", kept));
        }

        [Fact]
        public void PurchaseBillTriggersKeepItsBalanceAndRemoveItsPostings()
        {
            Sql("INSERT INTO PurcMst (Entry, Code, SerialNo, AccId, BookId, ReturnAmt) VALUES ('PURC', 'PURC', 201, 6, 1, 0)");
            int purcId = (int)Sql("SELECT PurcId FROM PurcMst WHERE SerialNo = 201").Rows[0]["PurcId"];
            // The two PURC postings, 750 and 38, add up to the 788 in AdjBillMst, whose BalAmt of
            // 687.6 is 788 less the 100.4 received; the SALE posting shares the RecordId, so the
            // delete has to tell postings apart by Entry.
            Sql("INSERT INTO JournalMst (RecordId, Entry, Code, DrAcId, CrAcId, Amount) VALUES (@Id, 'PURC', 'PURC', 1, 6, 750)", "@Id", purcId);
            Sql("INSERT INTO JournalMst (RecordId, Entry, Code, DrAcId, CrAcId, Amount) VALUES (@Id, 'PURC', 'PURC', 1, 6, 38)", "@Id", purcId);
            Sql("INSERT INTO JournalMst (RecordId, Entry, Code, DrAcId, CrAcId, Amount) VALUES (@Id, 'SALE', 'SALE', 5, 2, 90)", "@Id", purcId);
            Sql("INSERT INTO AdjBillMst (RecordId, Entry, Code, Mode, Amount, RecAmt, BalAmt) VALUES (@Id, 'PURC', 'PURC', 'PMNT', 788, 100.4, 687.6)", "@Id", purcId);

            // BalAmt = Amount - round(PrevRecAmt+RecAmt,0) - ... - round(PrevReturnAmt+ReturnAmt,2) + ... = 788 - 100 - 500
            Sql("UPDATE PurcMst SET ReturnAmt = 500 WHERE PurcId = @Id", "@Id", purcId);
            // No statement here writes ReturnAmt or BalAmt into AdjBillMst, so the test expects
            // the PurcMst update alone to reach that row.
            DataRow bill = Sql("SELECT ReturnAmt, BalAmt FROM AdjBillMst WHERE RecordId = @Id", "@Id", purcId).Rows[0];
            Assert.Equal(500.0, bill["ReturnAmt"]);
            Assert.Equal(188.0, bill["BalAmt"]);

            Sql("DELETE FROM PurcMst WHERE PurcId = @Id", "@Id", purcId);
            Assert.Equal(0, Count("JournalMst", "RecordId = @Id AND Entry = 'PURC'", "@Id", purcId));
            Assert.Equal(1, Count("JournalMst", "RecordId = @Id AND Entry = 'SALE'", "@Id", purcId));
            Assert.Equal(0, Count("AdjBillMst", "RecordId = @Id", "@Id", purcId));
        }

        [Fact]
        public void AReturnsSetOffMovedToAnotherBillIsTakenOffTheFirst()
        {
            Sql("INSERT INTO PurcMst (Entry, Code, SerialNo, AccId, BookId) VALUES ('PURC', 'PURC', 301, 6, 1)");
            Sql("INSERT INTO PurcMst (Entry, Code, SerialNo, AccId, BookId) VALUES ('PURC', 'PURC', 302, 6, 1)");
            Sql("INSERT INTO PurcRtnMst (Entry, Code, SerialNo, AccId, BookId) VALUES ('PRTN', 'PRTN', 1, 6, 3)");
            int first = (int)Sql("SELECT PurcId FROM PurcMst WHERE SerialNo = 301").Rows[0]["PurcId"];
            int second = (int)Sql("SELECT PurcId FROM PurcMst WHERE SerialNo = 302").Rows[0]["PurcId"];
            Sql("INSERT INTO PurcRtnAdjDet (PurcRtnId, PurcId, AdjAmt) VALUES (@Rtn, @Id, 40)", "@Rtn", LastId("PurcRtnMst", "PurcRtnId"), "@Id", first);

            // The adjustment of 40 starts on bill 301; after the move the test expects 301 back at
            // 0 and 302 at 40, reading only SerialNo above 300 so that other tests' bills stay
            // out.
            Sql("UPDATE PurcRtnAdjDet SET PurcId = @Id", "@Id", second);
            Assert.Equal(new[] { "301|0", "302|40" }, Sql("SELECT SerialNo, ReturnAmt FROM PurcMst WHERE SerialNo > 300 ORDER BY SerialNo").Rows.Cast<DataRow>().Select(Joined));
        }

        [Fact]
        public void ReportQueryGivesSqlServerValuesAndTypes()
        {
            AddInwardChallan(7, new DateTime(2024, 4, 10), 5000, 2500);
            AddInwardChallan(DBNull.Value, new DateTime(2024, 4, 30, 15, 30, 0), 100);
            AddInwardChallan(9, new DateTime(2024, 4, 1), 300);
            AddInwardChallan(8, new DateTime(2024, 5, 1), 400);
            string db = GlobalVars.gCurDatabase;

            // As the reports write it: a period from dd/MM/yyyy boxes through v2c, lines pivoted by SrNo.
            DataTable table = new DataTable();
            // convert(date, ...) drops the 15:30 time, so that challan stays in the period; isnull
            // turns its missing number into 0, and ordering by ChlNo then taking the top 2 keeps 0
            // and 7 out of 0, 7 and 9.
            BaseClass.FillTable(table, "select top 2 * from ( " +
                " select isnull(AccMst.AccName,'') + ' / ' + isnull(ItemMst.ItemName,'') Party, isnull(PurcChlnMst.ChlNo,0) ChlNo, " +
                " convert(date, PurcChlnMst.ChlDt, 106) ChlDt, PurcChlnDet.SrNo, isnull(PurcChlnDet.Weight,0) Weight from " + db + ".dbo.PurcChlnMst " +
                " left join " + db + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId " +
                " left join " + db + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                " left join " + db + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                " where convert(date, PurcChlnMst.ChlDt, 106) between " + BaseClass.v2c("01/04/2024", "D") + " and " + "30/04/2024".v2c("D") +
                " ) src pivot ( sum(Weight) for SrNo in ([1],[2]) ) p order by ChlNo");

            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(typeof(string), table.Columns["Party"].DataType);
            Assert.Equal(typeof(int), table.Columns["ChlNo"].DataType);
            Assert.Equal(typeof(DateTime), table.Columns["ChlDt"].DataType);
            Assert.Equal(typeof(double), table.Columns["1"].DataType);
            Assert.Equal("P / POTATO", table.Rows[0]["Party"]);
            Assert.Equal(0, table.Rows[0]["ChlNo"]);
            Assert.Equal(new DateTime(2024, 4, 30), table.Rows[0]["ChlDt"]);
            // The unnumbered challan has one line, so its [2] column is DBNull.
            Assert.Equal(100.0, table.Rows[0]["1"]);
            Assert.Equal(DBNull.Value, table.Rows[0]["2"]);
            Assert.Equal(7, table.Rows[1]["ChlNo"]);
            Assert.Equal(5000.0, table.Rows[1]["1"]);
            Assert.Equal(2500.0, table.Rows[1]["2"]);
        }
    }
}
