/*
 * Tests three BaseClass helpers against a database made by the shared StartedDatabases fixture,
 * checking results with the Sql helper: re-saving an outstanding-bill row, finding or creating an
 * account by name, and the next document number for an Entry and Code pair. Each test seeds its
 * own rows first and then reads back the tables the helper wrote to.
 */
using System;
using System.Data;
using Liabrary;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>
    /// The rules the bill and return saves rest on: the outstanding-bill row, the accounts found
    /// or created by name, and document numbering; on databases created the program's way.
    /// </summary>
    public class AccountingTests : IClassFixture<StartedDatabases>
    {
        [Fact]
        public void SavingABillAgainKeepsWhatWasReceivedAndReturned()
        {
            Sql("INSERT INTO PurcMst (Entry, Code, SerialNo, AccId, BookId, ReturnAmt) VALUES ('PURC', 'PURC', 301, 6, 1, 0)");
            // Rows[0] is taken as the bill just inserted, so the test relies on SerialNo 301
            // belonging to this row alone.
            int purcId = (int)Sql("SELECT PurcId FROM PurcMst WHERE SerialNo = 301").Rows[0]["PurcId"];
            DateTime date = new DateTime(2024, 6, 1);
            BaseClass.AddToAdjBillMst(purcId, "PURC", "PURC", "PMNT", 301, "", date, 1, 6, 1000, "", "", "GST", "77", "Transaction.frmPurcMst", "", 1, 0, 20, 1000, 0, 0);
            // A payment of 300.40 against the bill, and a return of 200 through the bill's trigger.
            Sql("UPDATE AdjBillMst SET RecAmt = 300.4 WHERE RecordId = @Id AND Entry = 'PURC'", "@Id", purcId);
            Sql("UPDATE PurcMst SET ReturnAmt = 200 WHERE PurcId = @Id", "@Id", purcId);

            // The bill is edited to 1200 and saved again.
            BaseClass.AddToAdjBillMst(purcId, "PURC", "PURC", "PMNT", 301, "", date, 1, 6, 1200, "", "", "GST", "77", "Transaction.frmPurcMst", "", 1, 0, 24, 1200, 0, 0);

            // The filter must still find exactly one row after the second save, which shows that a
            // re-save updates the bill's row and does not add a second one.
            DataTable bills = Sql("SELECT Amount, RecAmt, ReturnAmt, BalAmt, Qty, Wt FROM AdjBillMst WHERE RecordId = @Id AND Entry = 'PURC'", "@Id", purcId);
            Assert.Equal(1, bills.Rows.Count);
            Assert.Equal(1200.0, bills.Rows[0]["Amount"]);
            // RecAmt keeps its unrounded 300.4, while the balance uses the rounded 300.
            Assert.Equal(300.4, bills.Rows[0]["RecAmt"]);
            Assert.Equal(200.0, bills.Rows[0]["ReturnAmt"]);
            // 1200 - round(300.40, 0) - 200
            Assert.Equal(700.0, bills.Rows[0]["BalAmt"]);
            // Qty and Wt hold the 24 and 1200 passed in the second save, so these columns take the
            // new values.
            Assert.Equal(24.0, bills.Rows[0]["Qty"]);
            Assert.Equal(1200.0, bills.Rows[0]["Wt"]);
        }

        [Fact]
        public void AnAccountIsCreatedOnceAndFoundAfterwards()
        {
            int first = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
            // The same name is saved a second time, so this call has to find the account the first
            // call created.
            int second = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");

            Assert.True(first > 0);
            Assert.Equal(first, second);
            // A LEFT JOIN keeps the account row even when it has no group; AcGrpName would then be
            // null and the group check would fail.
            DataTable accounts = Sql("SELECT AccMst.AccId, AccType, AcGrpName FROM AccMst LEFT JOIN AcGrpMst ON AcGrpMst.AcGrpId = AccMst.AcGrpId WHERE AccName = 'ROUND OFF A/C'");
            Assert.Equal(1, accounts.Rows.Count);
            Assert.Equal(first, accounts.Rows[0]["AccId"]);
            Assert.Equal("EXPENSE", accounts.Rows[0]["AccType"]);
            Assert.Equal("P & L EXPENSE", accounts.Rows[0]["AcGrpName"]);
        }

        [Fact]
        public void NumbersFollowTheirOwnEntryAndCodeSeries()
        {
            Sql("INSERT INTO PurcRtnMst (Entry, Code, SerialNo) VALUES ('PRTN', 'PRTN', 4)");
            Sql("INSERT INTO PurcRtnMst (Entry, Code, SerialNo) VALUES ('PRTN', 'PRTN', 9)");
            // This row shares the Entry but has its own Code, so its 30 must not raise the
            // PRTN/PRTN series.
            Sql("INSERT INTO PurcRtnMst (Entry, Code, SerialNo) VALUES ('PRTN', 'OPEN', 30)");

            // The where-clauses as the return form writes them.
            Func<string, string, string> series = (entry, code) => " Where isnull(Entry,'') = " + BaseClass.v2c(entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(code, "C");
            // The next number is the series maximum plus one: 9 gives 10 and 30 gives 31, and a
            // series with no rows starts at 1.
            Assert.Equal(10, BaseClass.GetMaxNumber("PurcRtnMst", "SerialNo", series("PRTN", "PRTN")));
            Assert.Equal(31, BaseClass.GetMaxNumber("PurcRtnMst", "SerialNo", series("PRTN", "OPEN")));
            Assert.Equal(1, BaseClass.GetMaxNumber("PurcRtnMst", "SerialNo", series("SRTN", "SRTN")));
        }
    }
}
