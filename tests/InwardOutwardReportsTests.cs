/*
 * Drives the inward outward detail and summary reports from the main form's Reports menu on the
 * rows KnownRows seeds. It checks both the grid each report shows and what its upload writes to a
 * MySQL portal database. Each test gets its own main form for company C1, built after the thread
 * culture and a Windows Forms synchronization context are set. A timer from ReadingMessages
 * collects the text of each message box into messages. Open, Show and Rows work the report window,
 * while Portal and PortalRows read and seed the portal with settings from the application config.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using MySql.Data.MySqlClient;
using Xceed.Grid;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>
    /// RP3 and RP4 (jobs.md §8), opened from the Reports menu and shown on the known rows of the jobs'
    /// checks (KnownRows), and their UpLoad to the portal (§9), the local MariaDB of stubs/portal.
    /// </summary>
    public class InwardOutwardReportsTests : IClassFixture<KnownRows>, IDisposable
    {
        /// <summary>
        /// A new form for every fact, because xUnit constructs the class once per test, so no
        /// report window is left over from another fact.
        /// </summary>
        readonly App.frmMain main = new App.frmMain("C1");
        /// <summary>
        /// Message texts in the order they appeared; asserts compare the whole list, so a test
        /// clears it before the step whose messages it checks.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// Kept as a field so Dispose can stop it; left running, it could keep firing after the
        /// form is disposed.
        /// </summary>
        readonly System.Windows.Forms.Timer user;

        public InwardOutwardReportsTests()
        {
            // The program's culture (dd/MM/yyyy), as its start sets it.
            Thread.CurrentThread.CurrentCulture = ProgramCulture();
            // Gives await continuations on this thread a Windows Forms context, so work they post
            // back runs on this thread when a test calls Application.DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The user reads each message box and closes it.
            user = ReadingMessages(messages);
            main.Show();
        }

        public void Dispose()
        {
            // The timer is stopped before the form it watches is disposed.
            user.Stop();
            main.Dispose();
        }

        /// <summary>
        /// Takes the last MDI child as the form the click opened; if the click opened nothing, Last
        /// returns an older report whose caption fails the check, or throws when none is open.
        /// </summary>
        Form Open(string caption)
        {
            ClickMenu(main.mnuReports, caption);
            Form report = main.MdiChildren.Last();
            Assert.Equal(caption, report.Text);
            return report;
        }

        /// <summary>
        /// chkUpLoad is set before btnShow is clicked, so one click both fills the grid and, when
        /// ticked, uploads; the default false clears a tick left by an earlier call.
        /// </summary>
        static void Show(Form report, bool upLoad = false)
        {
            Find<CheckBox>(report, "chkUpLoad").Checked = upLoad;
            Find<Button>(report, "btnShow").PerformClick();
        }

        // The shown rows, each as the text of the given columns joined with " | "; a sum row starts with its own text.
        static List<string> Rows(Form report, params string[] columns)
        {
            GridControl grid = Find<GridControl>(report, "gridControl1");
            // Data rows get no prefix and other rows get their text and ": ", so a total row with
            // an empty first cell reads "Grand Total:  | ..." with two spaces; cells are the
            // grid's display text, hence "110.000" on totals.
            return grid.ShownRows.Select(row => (row.Kind == ShownRowKind.Data ? "" : row.Text + ": ")
                                                + string.Join(" | ", columns.Select(name => grid.GetCellText(row, grid.Columns[name])))).ToList();
        }

        static DataTable Portal(string sql)
        {
            // Pooling is off, so no pooled connection stays open between the test's queries; the
            // setup step passes several statements in one string, and those return no rows.
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder
            {
                Server = ConfigurationManager.AppSettings["PortalServer"], Port = uint.Parse(ConfigurationManager.AppSettings["PortalPort"]),
                UserID = ConfigurationManager.AppSettings["PortalUser"], Password = ConfigurationManager.AppSettings["PortalPassword"],
                Database = ConfigurationManager.AppSettings["PortalDatabase"], Pooling = false
            };
            DataTable table = new DataTable();
            // Fill opens and closes the adapter's connection itself.
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(sql, builder.ToString())) adapter.Fill(table);
            return table;
        }

        static List<string> PortalRows(string sql)
        {
            // Values are formatted with the invariant culture, not the program's; a database NULL
            // becomes "", which is why the other company's row ends in blanks.
            return Portal(sql).Rows.Cast<DataRow>().Select(row => string.Join(" | ", row.ItemArray.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)))).ToList();
        }

        /// <summary>
        /// POTATO lot: 100 in, 30 out after 10 days, 750 rent; APPLEBOX lot: nothing out. The total
        /// row sums Qty (110), OutQty (30), NetBalQty (70 + 10 = 80) and OutAmt (750) and leaves
        /// the other columns blank.
        /// </summary>
        [Fact]
        public void DetailShowsEachOutwardAgainstItsInwardWithRent()
        {
            Form report = Open("Inward Outward Detail Report");
            Show(report);
            Assert.Equal(new[]
            {
                "1-100-2425 | C1-A-1 | 100 | 30 | 70 | 70 | 10 | 1 | 750",
                "2-10-2425 | C1-A-2 | 10 | 0 | 10 | 10 | 0 | 1 | 0",
                "Grand Total:  |  | 110.000 | 30.000 |  | 80.000 |  |  | 750.00"
            }, Rows(report, "LotNo", "ChamberLocation", "Qty", "OutQty", "BalQty", "NetBalQty", "OutDays", "CountBy", "OutAmt"));

            // Billed: only the inward line a sale bill (B1) names.
            Find<RadioButton>(report, "rboBilled").Checked = true;
            // Show is clicked again so the grid is rebuilt under the Billed filter; the total row
            // stays even with one data row.
            Show(report);
            Assert.Equal(new[] { "1-100-2425", "Grand Total: " }, Rows(report, "LotNo"));
        }

        /// <summary>
        /// BalQty is Qty less OutQty: 100 − 30 = 70 and 10 − 0 = 10, totalling 110, 30 and 80.
        /// </summary>
        [Fact]
        public void SummaryShowsEachInwardLineWithItsOutwardAndBalance()
        {
            Form report = Open("Inward Outward Summary Report");
            Show(report);
            Assert.Equal(new[]
            {
                "1-100-2425 | C1-A-1 | 100 | 30 | 70",
                "2-10-2425 | C1-A-2 | 10 | 0 | 10",
                "Grand Total:  |  | 110.000 | 30.000 | 80.000"
            }, Rows(report, "LotNo", "ChamberLocation", "Qty", "OutQty", "BalQty"));
        }

        /// <summary>
        /// Three stages share one summary window: the upload refused before ExRCMCNo is set, a
        /// successful upload from both reports, and an upload against a server that cannot be
        /// reached.
        /// </summary>
        [Fact]
        public void UpLoadReplacesTheCompanysRowsOnThePortal()
        {
            // Without CompMst.ExRCMCNo nothing is sent.
            Form summary = Open("Inward Outward Summary Report");
            Show(summary, true);
            // Pumps the message loop so the upload's message box appears and is read before
            // messages is checked.
            Application.DoEvents();
            Assert.Equal(new[] { "Please check EntryEmail or DBName." }, messages);

            // The company registered on the portal under its ExRCMCNo and year database, with a row of an
            // earlier upload in each table, and another company's row, which stays.
            Sql("UPDATE C1.dbo.CompMst SET ExRCMCNo = 'c1@portal.test' WHERE DbName = 'C1_2425'");
            // Clears all three portal tables first; the uploaded rows below must carry CompId 7,
            // the id given here to the company whose email and year database match C1.
            Portal("DELETE FROM compmst; DELETE FROM coldmst; DELETE FROM coldstksummst;" +
                   " INSERT INTO compmst (compid, entryemail, compname, compyeardbname, compmaindb) VALUES (7, 'c1@portal.test', 'C1', 'C1_2425', 'C1'), (8, 'c2@portal.test', 'C2', 'C2_2425', 'C2');" +
                   " INSERT INTO coldmst (EntryEmail, CompId, LotNo, Qty) VALUES ('c1@portal.test', 7, 'OLD', 1), ('c2@portal.test', 8, 'KEPT', 2);" +
                   " INSERT INTO coldstksummst (EntryEmail, CompId, LotNo, Qty) VALUES ('c1@portal.test', 7, 'OLD', 1), ('c2@portal.test', 8, 'KEPT', 2);");
            // Cleared so only the two upload messages remain.
            messages.Clear();

            // A new detail window and the existing summary window upload once each, and each must
            // report success.
            Show(Open("Inward Outward Detail Report"), true);
            Show(summary, true);
            Application.DoEvents();
            Assert.Equal(new[] { "Successfully uploaded Data", "Successfully uploaded Data" }, messages);
            // Ordering by CompId, EntryId puts company 7's new rows before company 8's KEPT row,
            // and no OLD row is left. Weights follow the seed: 5000 in, 1500 out, 3500 left. The
            // APPLEBOX lot, never sent out, has an empty outward date.
            Assert.Equal(new[]
            {
                "c1@portal.test | 7 | P | 1-100-2425 | POTATO | C1-A-1 | 100 | 5000 | 30 | 1500 | 70 | 3500 | 70 | 2024-04-01 | 2024-04-11",
                "c1@portal.test | 7 | S | 2-10-2425 | APPLEBOX | C1-A-2 | 10 | 0 | 0 | 0 | 10 | 0 | 10 | 2024-04-05 | ",
                "c2@portal.test | 8 |  | KEPT |  |  | 2 |  |  |  |  |  |  |  | "
            }, PortalRows("SELECT EntryEmail, CompId, AccName, LotNo, ItemName, ChamberLocation, Qty, Weight, OutQty, OutWeight, BalQty, BalWeight, NetBalQty," +
                          " date_format(SerialDt, '%Y-%m-%d'), date_format(OutwardChlDt, '%Y-%m-%d') FROM coldmst ORDER BY CompId, EntryId"));
            // The summary table carries the same lots without chamber location, net balance or
            // outward date.
            Assert.Equal(new[]
            {
                "c1@portal.test | 7 | P | 1-100-2425 | POTATO | 100 | 5000 | 30 | 1500 | 70 | 3500 | 2024-04-01",
                "c1@portal.test | 7 | S | 2-10-2425 | APPLEBOX | 10 | 0 | 0 | 0 | 10 | 0 | 2024-04-05",
                "c2@portal.test | 8 |  | KEPT |  | 2 |  |  |  |  |  | "
            }, PortalRows("SELECT EntryEmail, CompId, AccName, LotNo, ItemName, Qty, Weight, OutQty, OutWeight, BalQty, BalWeight," +
                          " date_format(SerialDt, '%Y-%m-%d') FROM coldstksummst ORDER BY CompId, EntryId"));

            // With the portal out of reach, each report says so and the program goes on.
            foreach (Form report in new[] { Open("Inward Outward Detail Report"), summary })
            {
                report.GetType().GetField("connString", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .SetValue(report, "Server=127.0.0.1;Port=1;User ID=portal;Pooling=false");
                messages.Clear();
                Show(report, true);
                Application.DoEvents();
                // The expected text is the MySql client's connection failure message, so the
                // report shows the exception's message in its box.
                Assert.Equal(new[] { "Unable to connect to any of the specified MySQL hosts." }, messages);
            }
        }
    }
}
