/*
 * Checks ZalverioMultiCombo boxes on three forms: the chamber master's import list, the inward
 * challan's party box over two new challans, and the Item Name filter of the inward detail report.
 * Each test builds the main form for GlobalVars.gcCompName, opens a form from a menu and finds the
 * combo by name. MultiComboTests uses only StartedDatabases, while the filter test uses the
 * KnownRows seed so its grid has POTATO and APPLEBOX rows. Keys reach the combo as window messages
 * handed to its WindowTarget, and a click pick is imitated through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    public class MultiComboTests : IClassFixture<StartedDatabases>
    {
        [Fact]
        public void ChamberImportComboListsTheCompanyChambersThisYearLacks()
        {
            // NORTH and SOUTH go into the company's main database and NORTH into the year
            // database, so SOUTH alone should be offered.
            foreach (string name in new[] { "NORTH", "SOUTH" })
                Sql("INSERT INTO [" + GlobalVars.gComDatabase + "].dbo.ChamberMst (ChamberName) VALUES (@Name)", "@Name", name);
            Sql("INSERT INTO [" + GlobalVars.gCurDatabase + "].dbo.ChamberMst (ChamberName) VALUES ('NORTH')");

            // cboChamberName of frmChamberMst.Designer.cs: MainDb.ChamberMst rows whose id CurrDb.ChamberMst lacks.
            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                main.Show();
                OpenFromMenu(main.mnuTransaction, "Chamber Master");
                // Single fails if the menu opened no form or more than one.
                ZalverioMultiCombo combo = Find<ZalverioMultiCombo>(main.MdiChildren.Single(), "cboChamberName");
                // Items are DataRowViews, so the list reads the ChamberName column of the bound
                // rows.
                Assert.Equal(new[] { "SOUTH" }, combo.Items.Cast<DataRowView>().Select(row => (string)row["ChamberName"]));
            }
        }

        [Fact]
        public void PartyTakesTypedKeysInTheNextChallanToo()
        {
            // Message boxes are closed without keeping their text; disposing the timer at the end
            // stops it.
            using (ReadingMessages(new List<string>()))
            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                main.Show();
                OpenFromMenu(main.mnuTransaction, "Inward Challan");
                // Three helpers for the challan window: click a named button, get a named control,
                // type into one.
                var (click, field, type) = Toolbar(main.MdiChildren.Single());
                ZalverioMultiCombo party = (ZalverioMultiCombo)field("cboAccId");
                // A key pressed in the party box, as the message loop hands it on: its KeyDown and its character.
                Action<Keys, char> press = (key, character) =>
                {
                    // The messages go straight to WindowTarget.OnMessage, past the message queue;
                    // Pump then runs anything that handling posted before the assertions.
                    foreach (Message message in new[] { Message.Create(party.Handle, 0x100, (IntPtr)key, IntPtr.Zero), Message.Create(party.Handle, 0x102, (IntPtr)character, IntPtr.Zero) })
                    {
                        // A copy, because a foreach variable cannot be passed by ref.
                        Message m = message;
                        party.WindowTarget.OnMessage(ref m);
                    }
                    Pump();
                };
                // The second date checks the same box again in a new challan after Cancel, not
                // only in the first.
                foreach (string date in new[] { "01/04/2024", "02/04/2024" })
                {
                    click("btnAdd");
                    type("txtSerialDt", date);
                    party.Focus();
                    press(Keys.P, 'P');
                    // After P and Return the box must hold "P" and have given up focus.
                    press(Keys.Return, '\r');
                    Assert.Equal("P", party.Text);
                    Assert.False(party.Focused);
                    click("btnCancel");
                }
            }
        }
    }

    /// <summary>A report's multi-select filter (jobs.md §8) on the known rows: the box names the ticked rows.</summary>
    public class MultiComboFilterTests : IClassFixture<KnownRows>
    {
        [Fact]
        public void TypedNameLeftIsTickedAndAnEmptiedBoxTicksNothing()
        {
            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                main.Show();
                OpenFromMenu(main.mnuReports, "Inward Detail Report");
                Form report = main.MdiChildren.Single();
                ZalverioMultiCombo items = Find<ZalverioMultiCombo>(report, "cboItemId");
                // Text typed into Item Name, left with Tab; then Show, and the items of the rows shown.
                Func<string, IEnumerable<string>> show = text =>
                {
                    items.Focus();
                    if (text != null) items.Text = text;
                    // Tabbing out with SelectNextControl lets the combo's leave handling settle
                    // the ticks before Show.
                    report.SelectNextControl(items, true, true, true, true);
                    Pump();
                    Find<Button>(report, "btnShow").PerformClick();
                    Xceed.Grid.GridControl grid = Find<Xceed.Grid.GridControl>(report, "gridControl1");
                    return grid.ShownRows.Where(row => row.Kind == Xceed.Grid.ShownRowKind.Data).Select(row => grid.GetCellText(row, grid.Columns["ItemName"]));
                };
                // Leaving "POT" ticks POTATO alone and writes its full name back into the box.
                Assert.Equal(new[] { "POTATO" }, show("POT"));
                Assert.Equal("POTATO", items.Text);
                Assert.Equal(new[] { "POTATO", "APPLEBOX" }, show(""));

                // Both picked by clicks, the box's "POTATO, APPLEBOX" left as it is keeps both ticked.
                foreach (string name in new[] { "POTATO", "APPLEBOX" })
                {
                    // Setting SelectedIndex does not raise SelectionChangeCommitted, so the
                    // protected OnSelectionChangeCommitted is invoked through reflection, as a
                    // user's pick would raise it.
                    items.SelectedIndex = items.FindStringExact(name);
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(items, new object[] { EventArgs.Empty });
                }
                Assert.Equal(new[] { "POTATO", "APPLEBOX" }, show(null));
                // Ticks live in the bound table's ColChk column; two rows at 1 show that leaving
                // the joined text in place kept both.
                Assert.Equal(2, ((DataTable)items.DataSource).Select("ColChk = 1").Length);
            }
        }
    }
}
