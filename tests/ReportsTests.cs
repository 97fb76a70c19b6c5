/*
 * Checks eleven reports by opening each from the Reports menu of a main window, clicking Show and
 * comparing the rows its GridControl shows with the rows the known data should give. xUnit makes a
 * new instance for each test, so the constructor and Dispose run around every test: each test gets
 * its own main window under the program's dd/MM/yyyy culture, and the old culture comes back
 * afterwards. The helpers set filters the way a user would (radio buttons, ticks in multi-select
 * combos) and turn shown rows and title rows into text for the asserts. All tests share the
 * KnownRows data; the one test that adds rows deletes them in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using Xceed.Grid;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>
    /// RP2 and RP5-RP14 (jobs.md §8), each opened from the Reports menu and shown on the known rows
    /// of the jobs' checks (KnownRows).
    /// </summary>
    public class ReportsTests : IClassFixture<KnownRows>, IDisposable
    {
        /// <summary>
        /// Created with the caption argument "C1", which AssertTitles expects as the first title
        /// row; it is disposed in Dispose, so no window is left behind for the next test.
        /// </summary>
        readonly App.frmMain main = new App.frmMain("C1");
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the culture from
        /// before the switch, and Dispose can put it back.
        /// </summary>
        readonly CultureInfo before = Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// Every typed and expected date in these tests, such as "31/05/2024" for 31 May, is
        /// written in the dd/MM/yyyy form this culture gives.
        /// </summary>
        public ReportsTests()
        {
            // The program's culture (dd/MM/yyyy), as its start sets it.
            Thread.CurrentThread.CurrentCulture = ProgramCulture();
            main.Show();
        }

        /// <summary>
        /// Undoes the constructor in reverse order: the window first, then the thread culture.
        /// </summary>
        public void Dispose()
        {
            main.Dispose();
            Thread.CurrentThread.CurrentCulture = before;
        }

        // Opens the report of that caption from the Reports menu.
        Form Open(string caption)
        {
            // Takes the newest MDI child as the report just opened, which only holds if the menu
            // click adds it last.
            ClickMenu(main.mnuReports, caption);
            return main.MdiChildren.Last();
        }

        static void Show(Form report)
        {
            // Each call rebuilds the grid from the current filters, so a filter change needs
            // another Show before Rows reads it.
            Find<Button>(report, "btnShow").PerformClick();
        }

        static void Check(Form report, string radioButton)
        {
            // Checking one radio button unchecks the others in its container, so one call switches
            // a whole group; rboClose and cboStockClose stay checked side by side because they are
            // in separate groups.
            Find<RadioButton>(report, radioButton).Checked = true;
        }

        // Ticks the row of that name in a multi-select combo's list, as a pick in the list does.
        static void Tick(Form report, string combo, string name)
        {
            // Writes ColChk straight into the combo's bound table, with no event, through a
            // DataTable.Select on its DisplayMember; the [0] throws if no row has that name.
            ComboBox box = Find<ComboBox>(report, combo);
            ((DataTable)box.DataSource).Select(box.DisplayMember + " = '" + name + "'")[0]["ColChk"] = 1;
        }

        // Picks the row of that name in a multi-select combo's drop-down list, as a click on it does.
        static void Pick(ComboBox box, string name)
        {
            // FindStringExact gives -1 for an unknown name, which leaves nothing selected; the
            // protected OnSelectionChangeCommitted is raised by reflection because it is the
            // user's pick, not the index change, that toggles the tick. Picking POTATO, APPLEBOX,
            // APPLEBOX ticks APPLEBOX and then unticks it, so only POTATO stays.
            box.SelectedIndex = box.FindStringExact(name);
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        // The shown rows, each as the text of the given columns joined with " | "; a sum row starts with its own text.
        static List<string> Rows(Form report, params string[] columns)
        {
            // The grid is found by name, so every report checked here must name its grid
            // gridControl1.
            GridControl grid = Find<GridControl>(report, "gridControl1");
            // A sum row starts with its label and ": ", and any cell that only repeats that label
            // is blanked. So the first cell of "Grand Total" gives "Grand Total: " + "" + " | ",
            // which is the double space in the expected sum rows.
            return grid.ShownRows.Select(row => (row.Kind == ShownRowKind.Data ? "" : row.Text + ": ") + string.Join(" | ", columns.Select(name =>
            {
                string text = grid.GetCellText(row, grid.Columns[name]);
                return row.Kind != ShownRowKind.Data && text == row.Text ? "" : text;
            }))).ToList();
        }

        // The texts of the title rows of the last Show.
        static IEnumerable<string> Titles(Form report)
        {
            // TitleRows is a private field of RepOptions, so GetValue needs the report to be a
            // RepOptions; it holds the rows of the last Show, and only the first cell of each row
            // is compared.
            FieldInfo field = typeof(RepOptions).GetField("TitleRows", BindingFlags.NonPublic | BindingFlags.Instance);
            return ((List<string[]>)field.GetValue(report)).Select(title => title[0]);
        }

        static void AssertTitles(Form report, string period)
        {
            // Expects the default period, the financial year 01/04/2024 to 31/03/2025; callers
            // pass the caption exactly as the report writes it, e.g. "Chamber Day Stock " with its
            // trailing space.
            Assert.Equal(new[] { "C1", "", period + " For the Period 01/04/2024 And 31/03/2025" }, Titles(report));
        }

        [Fact]
        public void ChamberDayStockGivesEachChambersItemGroupsOpeningMovementAndBalance()
        {
            Form report = Open("Chamber Day Stock Report");
            Show(report);
            string[] columns = { "ChamberName", "ItemGrpName", "OpQty", "InwQty", "InwWeight", "OutQty", "OutWeight", "BalQty", "BalWeight" };
            Assert.Equal(new[]
            {
                "C1 | FRUIT | 0 | 10 | 0 | 0 | 0 | 10 | 0",
                "C1 | VEG | 0 | 100 | 5000 | 30 | 1500 | 70 | 3500",
                "Grand Total:  |  | 0.000 | 110.000 | 5000.000 | 30.000 | 1500.000 | 80.000 | 3500.000"
            }, Rows(report, columns));
            AssertTitles(report, "Chamber Day Stock ");
            // The previous-inward column stays hidden on this run and is not compared.
            Assert.False(Find<GridControl>(report, "gridControl1").Columns["PrevInwQty"].Visible);

            // From 01-05-2024 the April movement is the opening; only VEG ticked.
            Find<TextBox>(report, "txtFDate").Text = "01/05/2024";
            // With only VEG ticked, FRUIT's 10 bags drop out, leaving VEG's 100 in less 30 out as
            // the opening of 70.
            Tick(report, "cboItemGrpId", "VEG");
            Show(report);
            Assert.Equal(new[] { "C1 | VEG | 70 | 0 | 0 | 0 | 0 | 70 | 3500", "Grand Total:  |  | 70.000 | 0.000 | 0.000 | 0.000 | 0.000 | 70.000 | 3500.000" },
                         Rows(report, columns));

            // C1 holds 80 of its 1500: it has room, so it is pending, not closed.
            Check(report, "rboPending");
            Show(report);
            Assert.Equal("C1 | VEG", Rows(report, "ChamberName", "ItemGrpName")[0]);
            // No chamber counts as closed, so the grid has no rows at all, not even a sum row.
            Check(report, "rboClose");
            Show(report);
            Assert.Empty(Rows(report, "ChamberName"));
        }

        [Fact]
        public void ProvisionalOutstandingChargesTheMonthlyStockHeldToTheToDate()
        {
            Form report = Open("Provisional outstanding Report");
            // The To date is typed before Show, so the period in the title ends on 31/05/2024
            // instead of the year end, and AssertTitles does not fit here.
            Find<TextBox>(report, "txtTDate").Text = "31/05/2024";
            Show(report);
            // 70 bags held from 01-04 to 31-05: 1 month and 30 days, charged as 2 months at 0.5. The 30 dispatched are billed (B1).
            Assert.Equal(new[]
            {
                "P | POTATO | 70 | Monthly | 01/04/2024 | 31/05/2024 | 60 | 0.5 | 2 | 70",
                "Grand Total:  |  |  |  |  |  |  | 0.50 |  | 70.000"
            }, Rows(report, "AccName", "ItemName", "Qty", "ContractName", "SerialDt", "ChlDt", "OutDays", "Rate", "CountBy", "Amount"));
            Assert.Equal(new[] { "C1", "", "Provisional Outstanding For the Period 01/04/2024 And 31/05/2024" }, Titles(report));
        }

        [Fact]
        public void ProvisionalOutstandingChargesEachUnbilledDispatchOnce()
        {
            // Two outwards of 10 bags from the lot, on 10-05 and 20-05, not yet billed.
            int line = (int)Sql("SELECT PurcChlnDetId FROM PurcChlnDet WHERE ItemId = 1").Rows[0]["PurcChlnDetId"];
            // ChlNo is set to the day, 10 and 20, so the finally block can find these two challans
            // again by number.
            foreach (int day in new[] { 10, 20 })
            {
                Sql("INSERT INTO SaleChlnMst (Entry, Code, ChlChr, ChlNo, ChlDt, BookId, AccId, DAccId) VALUES ('SCHL', 'SCHL', '', @Day, @Dt, 2, 5, 5)",
                    "@Day", day, "@Dt", new DateTime(2024, 5, day));
                Sql("INSERT INTO SaleChlnDet (SaleChlnId, SrNo, ItemId, LotNo, PurcChlnDetId, Pcs, Qty, Weight, Rate) VALUES (@Id, 1, 1, '1-100-2425', @Line, 50, 10, 500, 0.5)",
                    "@Id", LastId("SaleChlnMst", "SaleChlnId"), "@Line", line);
            }
            try
            {
                Form report = Open("Provisional outstanding Report");
                Find<TextBox>(report, "txtTDate").Text = "31/05/2024";
                Show(report);
                // Rows that start with 31/05 (stock still held up to the To date) and sum rows
                // with ":" are dropped. Each dispatch must then show up exactly once, in date
                // order.
                Assert.Equal(new[] { "10/05/2024 | 10", "20/05/2024 | 10" },
                    Rows(report, "ChlDt", "Qty").Where(row => !row.StartsWith("31/05") && !row.Contains(":")).OrderBy(row => row));
            }
            finally
            {
                // Runs even when the assert fails, so the other tests of the class still see the
                // shared data they expect; this statement deletes only the master rows.
                Sql("DELETE FROM SaleChlnMst WHERE ChlNo IN (10, 20)");
            }
        }

        [Fact]
        public void InwardDetailListsEachInwardLineAndSplitsThemByBilling()
        {
            Form report = Open("Inward Detail Report");
            string[] columns = { "SerialNo", "AccName", "ItemName", "LotNo", "ChamberLocation", "Qty", "Weight", "Amt" };
            Show(report);
            Assert.Equal(new[]
            {
                "1 | P | POTATO | 1-100-2425 | C1-A-1 | 100 | 5000 | 2500",
                "2 | S | APPLEBOX | 2-10-2425 | C1-A-2 | 10 | 0 | 1000",
                "Grand Total:  |  |  |  |  | 110.000 | 5000.000 | 3500.00"
            }, Rows(report, columns));
            AssertTitles(report, "Inward Detail Report");

            // B1 bills the POTATO line, B2 the APPLEBOX line (Close: purchase-billed).
            Check(report, "rboUnBilled");
            Show(report);
            Assert.Equal(new[] { "APPLEBOX", "Grand Total: " }, Rows(report, "ItemName"));
            Check(report, "rboBilled");
            Show(report);
            Assert.Equal(new[] { "POTATO", "Grand Total: " }, Rows(report, "ItemName"));
            Check(report, "rboAllBill");
            Check(report, "rboPending");
            Show(report);
            Assert.Equal(new[] { "POTATO", "Grand Total: " }, Rows(report, "ItemName"));
            Check(report, "rboClose");
            Show(report);
            Assert.Equal(new[] { "APPLEBOX", "Grand Total: " }, Rows(report, "ItemName"));

            // Each pick in the Item Name list (drawn with its ticks) ticks or unticks its row; the box names the ticked ones.
            Check(report, "rboAll");
            ComboBox items = Find<ComboBox>(report, "cboItemId");
            Assert.Equal(DrawMode.OwnerDrawVariable, items.DrawMode);
            foreach (string name in new[] { "POTATO", "APPLEBOX", "APPLEBOX" }) Pick(items, name);
            Assert.Equal("POTATO", items.Text);
            Show(report);
            Assert.Equal(new[] { "POTATO", "Grand Total: " }, Rows(report, "ItemName"));

            // Print in the Preview writes the pages to the printer stand-in.
            string printer = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Output", "Printer", "Default");
            int printed = Directory.Exists(printer) ? Directory.GetFiles(printer).Length : 0;
            Find<Button>(report, "btnPreview").PerformClick();
            // The preview is not an MDI child, so it is found among all open forms by its caption,
            // built from the report's caption.
            Form preview = Application.OpenForms.Cast<Form>().Single(form => form.Text == "Preview - " + report.Text);
            // Any message box raised by printing is read into a list that is then thrown away, so
            // no dialog stays open and blocks the test.
            using (ReadingMessages(new List<string>()))
                preview.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
            preview.Close();
            Assert.Equal(printed + 1, Directory.GetFiles(printer).Length);
        }

        [Fact]
        public void InwardRegisterGivesEachChallansBalance()
        {
            Form report = Open("Inward Register");
            string[] columns = { "SerialNo", "AccName", "LotNo", "Qty", "Weight", "OutQty", "OutWeight", "BalQty", "BalWt", "Amt", "MonthName" };
            Show(report);
            Assert.Equal(new[]
            {
                "1 | P | 1-100-2425 | 100 | 5000 | 30 | 1500 | 70 | 3500 | 2500 | 1-April",
                "2 | S | 2-10-2425 | 10 | 0 | 0 | 0 | 10 | 0 | 1000 | 1-April",
                "Grand Total:  |  |  | 110.00 | 5000.00 | 30.00 | 1500.00 | 80.00 | 3500.00 | 3500.00 | "
            }, Rows(report, columns));
            AssertTitles(report, "Inward Register");

            // Both lots still have a balance (70 and 10 bags), so no challan is closed.
            Check(report, "rboClose");
            Show(report);
            Assert.Empty(Rows(report, "LotNo"));
            // Resets the stock filter before the party and billing filters are tried, so that only
            // those filters decide the rows that follow.
            Check(report, "rboAll");
            // With party P ticked, only lot 1-100-2425 can show; it is billed, so UnBilled gives
            // nothing and Billed gives it.
            Tick(report, "cboAccId", "P");
            Check(report, "rboUnBilled");
            Show(report);
            Assert.Empty(Rows(report, "LotNo"));
            Check(report, "rboBilled");
            Show(report);
            Assert.Equal(new[] { "1-100-2425", "Grand Total: " }, Rows(report, "LotNo"));
        }

        [Fact]
        public void OutwardConciseReportListsTheOutwardLineAsBilled()
        {
            Form report = Open("Outward Concise Report");
            string[] columns = { "ChlNo", "AccName", "DelParty", "LotNo", "ChamberLocation", "InwDate", "Qty", "Weight", "Rate" };
            Show(report);
            Assert.Equal(new[]
            {
                "1 | P | P | 1-100-2425 | C1-A-1 | 01/04/24 | 30 | 1500 | 0.5",
                "Grand Total:  |  |  |  |  |  | 30.000 | 1500.000 | 0.50"
            }, Rows(report, columns));
            // Outward Detail writes this same title too, as its own check further down expects.
            AssertTitles(report, "Outward concise Report");

            Check(report, "rboPending");
            Show(report);
            Assert.Empty(Rows(report, "LotNo"));
            Check(report, "rboClose");
            Show(report);
            Assert.Equal(new[] { "1-100-2425", "Grand Total: " }, Rows(report, "LotNo"));
            // The stock choice is a filter of its own, beside the bill's.
            Check(report, "cboStockClose");
            Assert.True(Find<RadioButton>(report, "rboClose").Checked);
            Show(report);
            Assert.Empty(Rows(report, "LotNo"));
        }

        [Fact]
        public void OutwardDetailListsTheOutwardLinesOfThePeriod()
        {
            Form report = Open("Outward Detail Report");
            Show(report);
            Assert.Equal(new[]
            {
                "1 | 11/04/2024 | P | POTATO | 1-100-2425 | C1-A-1 | 30 | 1500",
                "Grand Total:  |  |  |  |  |  | 30.000 | 1500.000"
            }, Rows(report, "ChlNo", "ChlDt", "AccName", "ItemName", "LotNo", "ChamberLocation", "Qty", "Weight"));
            AssertTitles(report, "Outward concise Report");

            // The only outward is dated 11/04/2024, so starting the period a day later leaves no
            // rows.
            Find<TextBox>(report, "txtFDate").Text = "12/04/2024";
            Show(report);
            Assert.Empty(Rows(report, "LotNo"));
        }

        [Fact]
        public void OutwardRegisterGivesEachChallanAndItsBilling()
        {
            Form report = Open("Outward Register");
            Show(report);
            Assert.Equal(new[]
            {
                "1 | SB | P | P | 30 | 1500 | 0.5 | 1-April",
                "Grand Total:  |  |  |  | 30.000 | 1500.000 | 0.50 | "
            }, Rows(report, "ChlNo", "BookName", "AccName", "DelParty", "Qty", "Weight", "AvgRate", "MonthName"));
            AssertTitles(report, "Outward Register");

            Check(report, "rboPending");
            Show(report);
            Assert.Empty(Rows(report, "ChlNo"));
            Check(report, "rboClose");
            Show(report);
            Assert.Equal(new[] { "1", "Grand Total: " }, Rows(report, "ChlNo"));

            // The stock choice is a filter of its own: the billed challan is not closed for stock.
            Check(report, "cboStockClose");
            Assert.True(Find<RadioButton>(report, "rboClose").Checked);
            Show(report);
            Assert.Empty(Rows(report, "ChlNo"));
        }

        [Fact]
        public void PurchaseInvoiceDetailListsTheBillLine()
        {
            Form report = Open("Purchase Invoice Detail");
            Show(report);
            Assert.Equal(new[]
            {
                "1 | S | APPLEBOX | 10 | 100 | 1000 | 1000 | 1000",
                "Grand Total:  |  |  | 10.00 | 100.00 | 1000.00 | 1000.00 | 1000.00"
            }, Rows(report, "SerialNo", "AccName", "ItemName", "Qty", "Rate", "Amt", "BillAmt", "PaybleAmt"));
            AssertTitles(report, "Purchase Invoice");

            Check(report, "rboClose");
            Show(report);
            Assert.Empty(Rows(report, "SerialNo"));
            Check(report, "rboPending");
            Show(report);
            Assert.Equal(new[] { "1", "Grand Total: " }, Rows(report, "SerialNo"));
        }

        [Fact]
        public void SaleInvoiceRegisterGivesTheBillWithItsReturnAndBalance()
        {
            Form report = Open("Sale Invoice Register");
            Show(report);
            // A worked check of the totals: 750 plus 18.75 SGST and 18.75 CGST gives 787.5, shown
            // as 788; less the 263 returned, 525 is left to pay.
            Assert.Equal(new[]
            {
                "1 | P | 30 | 1500 | 750 | 18.75 | 18.75 | 788 | 788 | 263 | 525",
                "Grand Total:  |  | 30.00 | 1500.00 | 750.00 | 18.75 | 18.75 | 788.00 | 788.00 | 263.00 | 525.00"
            }, Rows(report, "InvNo", "AccName", "Qty", "Weight", "ItemGAmt", "SGstAmt", "CGstAmt", "BillAmt", "FinalAmt", "ReturnAmt", "BalAmt"));
            AssertTitles(report, "Sale Invoice");

            Check(report, "rboClose");
            Show(report);
            Assert.Empty(Rows(report, "InvNo"));
            Check(report, "rboPending");
            Show(report);
            Assert.Equal(new[] { "1", "Grand Total: " }, Rows(report, "InvNo"));
        }

        [Fact]
        public void SaleInvoiceDetailListsTheBillLineWithItsChallans()
        {
            Form report = Open("Sale Invoice Detail");
            Show(report);
            // Here GAmt keeps 787.5 and NetAmt gives the 788 seen on the register.
            Assert.Equal(new[]
            {
                "1 | P | POTATO | 1 | 1-100-2425 | 1 | 30 | 1500 | 1 | 0.5 | 750 | 18.75 | 18.75 | 787.5 | 788",
                "Grand Total:  |  |  |  |  |  | 30.00 | 1500.00 |  | 0.50 | 750.00 | 18.75 | 18.75 | 787.50 | 788.00"
            }, Rows(report, "InvNo", "AccName", "ItemName", "ChlNo", "LotNo", "OutNo", "Qty", "Weight", "CountBy", "Rate", "Amt", "SGstAmt", "CGstAmt",
                    "GAmt", "NetAmt"));
            AssertTitles(report, "Sale Invoice");

            // The only sale line is POTATO, which the Chamber Day Stock rows put in group VEG, so
            // ticking only FRUIT leaves no rows.
            Tick(report, "cboItemGrpId", "FRUIT");
            Show(report);
            Assert.Empty(Rows(report, "InvNo"));
        }

        [Fact]
        public void SaleReturnDetailListsTheReturnedItem()
        {
            Form report = Open("Sale Return Detail");
            Show(report);
            // The return's 262.5 is rounded to the 263 that the Sale Invoice Register shows as the
            // bill's ReturnAmt.
            Assert.Equal(new[]
            {
                "1 | 15/05/2024 | P | POTATO | 10 | 500 | 250 | 262.5 | 263",
                "Grand Total:  |  |  |  | 10.00 | 500.00 |  | 262.50 | 263.00"
            }, Rows(report, "SerialNo", "InvDate", "AccName", "ItemName", "Qty", "Weight", "Amt", "GAmt", "NetAmt"));
            AssertTitles(report, "Sale Return");

            // The return still counts as pending, so Close lists nothing.
            Check(report, "rboClose");
            Show(report);
            Assert.Empty(Rows(report, "SerialNo"));
        }
    }
}
