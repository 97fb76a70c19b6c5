using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using Transaction;
using Transaction.Models.PurcChlnMst;
using Transaction.Models.Services;
using Xceed.Grid;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>The start's databases with the next year's (setting NextYrDatabase C1_2526).</summary>
    public class StartedWithNextYear
    {
        public StartedWithNextYear()
        {
            StartProgram(NewDataFolder(), "C1", "C1_2425", "01/04/2024", "C1_2526");
        }
    }

    /// <summary>
    /// Job M1: the Chamber Master as the menu opens it (its grids typed in as a user does, its checks,
    /// the chamber kept in every database, the Chamber Stock report, an edit reaching the challan lines).
    /// </summary>
    public class ChamberMasterTests : IClassFixture<StartedWithNextYear>
    {
        static List<string> Rows(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(Joined).ToList();
        }

        // The Chamber Master opened from the main window's menu: the form, its toolbar, name box, row grid and cell grid.
        internal static (Form, Action<string>, ComboBox, DataGridView, DataGridView) Open(App.frmMain main)
        {
            main.Show();
            OpenFromMenu(main.mnuTransaction, "Chamber Master");
            Form form = main.MdiChildren.Single();
            Assert.Equal("Chamber Master", form.Text);
            return (form, Toolbar(form).click, Find<ComboBox>(form, "cboChamberName"),
                    Find<DataGridView>(form, "grdChamberDet"), Find<DataGridView>(form, "grdChamberSubDet"));
        }

        // Types text into the grid's current cell and presses Enter, as a user does.
        internal static void Type(DataGridView grid, string text)
        {
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Return });
            Pump();
        }

        // A click on a grid cell.
        internal static void Click(DataGridView grid, int row, string column)
        {
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[column];
            Pump();
        }

        // Message boxes are read and answered Yes; the View list picks the chamber named in choose.
        static System.Windows.Forms.Timer User(List<string> messages, Func<string> choose)
        {
            return Answering(dialog =>
            {
                if (IsMessageBox(dialog))
                {
                    messages.Add(MessageText(dialog));
                    Button yes = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (yes != null) yes.PerformClick(); else dialog.Close();
                }
                else if (dialog is frmSelectionList) Choose(dialog, row => (string)row["ChamberName"] == choose());
            });
        }

        [Fact]
        public void ChamberAddedFromTheMenuIsKeptInEveryYearListedInChamberStockAndRenamedOnItsLines()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            List<string> messages = new List<string>();
            string choose = null;
            System.Windows.Forms.Timer user = User(messages, () => choose);

            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                var (form, click, name, rows, cells) = Open(main);

                // C1 with row A and cells 1-3 of 500 (25000 kg), typed as a user does; the blank
                // name is refused first.
                click("btnAdd");
                name.Focus();
                name.Text = "";
                Click(rows, 0, "ColRow");
                Assert.Equal(new[] { "name cannot be blank" }, messages);
                name.Focus();
                name.Text = "C1";
                Click(rows, 0, "ColRow");
                Type(rows, "A");
                Click(rows, 0, "ColRow");
                Click(cells, 0, "ColCol");
                foreach (string col in new[] { "1", "2", "3" })
                {
                    Type(cells, col);
                    Type(cells, "500");
                    Type(cells, "25000");
                }
                // Enter after the last cell began a blank line: the user deletes it, and is asked first.
                Assert.Equal(4, cells.Rows.Cast<DataGridViewRow>().Count(row => !row.IsNewRow));
                cells.ClearSelection();
                cells.Rows[3].Selected = true;
                typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cells, new object[] { new KeyEventArgs(Keys.Delete) });
                Pump();
                Assert.Equal("Are you sure to delete this record ?", messages.Last());
                Assert.Equal(3, cells.Rows.Cast<DataGridViewRow>().Count(row => !row.IsNewRow));
                click("btnSave");

                string cellsOf = "SELECT m.ChamberName, d.SrNo, d.Row, s.SrNo, s.Col, s.Qty, s.Weight FROM [{0}].dbo.ChamberMst m " +
                    "JOIN [{0}].dbo.ChamberDet d ON d.ChamberId = m.ChamberId JOIN [{0}].dbo.ChamberSubDet s ON s.ChamberDetId = d.ChamberDetId ORDER BY d.SrNo, s.SrNo";
                string[] c1 = { "C1|1|A|1|1|500|25000", "C1|1|A|2|2|500|25000", "C1|1|A|3|3|500|25000" };
                Assert.Equal(c1, Rows(Sql(string.Format(cellsOf, GlobalVars.gComDatabase))));
                Assert.Equal(c1, Rows(Sql(string.Format(cellsOf, GlobalVars.gCurDatabase))));

                // The Chamber Stock report lists the three cells.
                OpenFromMenu(main.mnuReports, "Chamber Stock Report");
                Form report = main.MdiChildren.Single(child => child != form);
                Find<Button>(report, "btnShow").PerformClick();
                GridControl stock = Find<GridControl>(report, "gridControl1");
                Assert.Equal(new[] { "C1-A-1 500", "C1-A-2 500", "C1-A-3 500" },
                    stock.ShownRows.Where(row => row.Kind == ShownRowKind.Data)
                         .Select(row => stock.GetCellText(row, stock.Columns["ChamberLocation"]) + " " + stock.GetCellText(row, stock.Columns["Ch_Qty"])));
                report.Close();
                Pump();

                // A second C1 is refused.
                form.Activate();
                click("btnAdd");
                name.Focus();
                name.Text = "c1";
                Click(rows, 0, "ColRow");
                Assert.Equal("Type Name already exists", messages.Last());
                click("btnCancel");

                // A chamber of the company that this year lacks is offered, and copied on Yes.
                Sql("INSERT INTO [" + GlobalVars.gComDatabase + "].dbo.ChamberMst (ChamberName) VALUES ('C2')");
                click("btnAdd");
                name.Focus();
                name.Text = "C2";
                Click(rows, 0, "ColRow");
                Assert.Equal("This Type found in other firm\n Want to Add this Chamber in current firm ?", messages.Last());
                Assert.Equal(new[] { "C1", "C2" }, Rows(Sql("SELECT ChamberName FROM [" + GlobalVars.gCurDatabase + "].dbo.ChamberMst ORDER BY ChamberName")));
                click("btnCancel");

                // An inward line in cell A-1 follows a rename of C1 to C1X and of row A to A1; row B is added
                // while the cell grid stands on A's third cell; every database holds the same rows and cells.
                int a1 = (int)Sql("SELECT ChamberSubDetId FROM ChamberSubDet WHERE Col = '1'").Rows[0][0];
                Sql("INSERT INTO PurcChlnMst (Entry, Code, AccId, ChlNo, ChlDt) VALUES ('PCHL', 'PCHL', 5, 1, @ChlDt)", "@ChlDt", new DateTime(2024, 4, 1));
                Sql("INSERT INTO PurcChlnDet (PurcChlnId, SrNo, ItemId, ChamberId, Chamber, ChamberSubDetId, CP, Qty, Weight) " +
                    "SELECT max(PurcChlnId), 1, 1, 1, 'C1', @Cell, 'P', 100, 5000 FROM PurcChlnMst", "@Cell", a1);
                choose = "C1";
                click("btnView");
                Assert.Equal("C1", name.Text);
                click("btnEdit");
                name.Focus();
                name.Text = "C1X";
                Click(rows, 0, "ColRow");
                Click(cells, 2, "ColCol");
                Click(rows, 0, "ColRow");
                Type(rows, "A1");
                Type(rows, "B");
                Click(rows, 1, "ColRow");
                Click(cells, 0, "ColCol");
                foreach (string value in new[] { "1", "400", "20000" }) Type(cells, value);
                click("btnSave");
                Assert.Equal(new[] { "C1X|A1-1" }, Rows(Sql("SELECT Chamber, ChamberString FROM PurcChlnDet")));
                string[] cellsA1B = { "1|A1|1|1|500|25000", "1|A1|2|2|500|25000", "1|A1|3|3|500|25000", "2|B|1|1|400|20000" };
                foreach (string db in new[] { GlobalVars.gComDatabase, GlobalVars.gCurDatabase, "C1_2526" })
                    Assert.Equal(cellsA1B, Rows(Sql(string.Format(cellsOf, db))).Select(row => row.Substring(row.IndexOf('|') + 1)));
                Assert.Equal(new[] { "C1X", "C2" }, Rows(Sql("SELECT ChamberName FROM [" + GlobalVars.gComDatabase + "].dbo.ChamberMst ORDER BY ChamberName")));
                Assert.Equal(new[] { "name cannot be blank", "Are you sure to delete this record ?", "Type Name already exists",
                    "This Type found in other firm\n Want to Add this Chamber in current firm ?" }, messages);
                // C2, taken out of this year meanwhile by another user, is still in the View list: choosing it shows a blank chamber.
                foreach (string db in new[] { GlobalVars.gComDatabase, GlobalVars.gCurDatabase }) Sql("DELETE FROM [" + db + "].dbo.ChamberMst WHERE ChamberName = 'C2'");
                choose = "C2";
                click("btnView");
                Assert.Equal("", name.Text);
                form.Close();
            }
            user.Stop();
        }

    }

    /// <summary>Job M1: the blank lines a Save leaves on screen take a row and a cell typed into them.</summary>
    public class ChamberBlankLineTests : IClassFixture<StartedWithNextYear>
    {
        [Fact]
        public void RowAndCellTypedIntoTheBlankLinesLeftAfterASaveAreStoredInEveryYear()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            System.Windows.Forms.Timer user = ReadingMessages(new List<string>());
            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                var (form, click, name, rows, cells) = ChamberMasterTests.Open(main);

                // C3 with row A and cell 1; Enter after A and after the cell began the blank lines the Save leaves.
                click("btnAdd");
                name.Focus();
                name.Text = "C3";
                ChamberMasterTests.Click(rows, 0, "ColRow");
                ChamberMasterTests.Type(rows, "A");
                ChamberMasterTests.Click(rows, 0, "ColRow");
                ChamberMasterTests.Click(cells, 0, "ColCol");
                foreach (string value in new[] { "1", "200", "10000" }) ChamberMasterTests.Type(cells, value);
                click("btnSave");

                // Edit: row B in the blank row, its cell 1, and cell 2 in A's blank cell line.
                click("btnEdit");
                ChamberMasterTests.Click(rows, 1, "ColRow");
                ChamberMasterTests.Type(rows, "B");
                ChamberMasterTests.Click(rows, 1, "ColRow");
                ChamberMasterTests.Click(cells, 0, "ColCol");
                foreach (string value in new[] { "1", "200", "10000" }) ChamberMasterTests.Type(cells, value);
                ChamberMasterTests.Click(rows, 0, "ColRow");
                ChamberMasterTests.Click(cells, 1, "ColCol");
                foreach (string value in new[] { "2", "300", "15000" }) ChamberMasterTests.Type(cells, value);
                click("btnSave");

                foreach (string db in new[] { "C1", "C1_2425", "C1_2526" })
                    Assert.Equal(new[] { "A|1|200|10000", "A|2|300|15000", "B|1|200|10000" }, Sql("SELECT d.Row, s.Col, s.Qty, s.Weight FROM [" + db + "].dbo.ChamberDet d " +
                        "JOIN [" + db + "].dbo.ChamberSubDet s ON s.ChamberDetId = d.ChamberDetId ORDER BY d.Row, s.Col").Rows.Cast<DataRow>().Select(Joined));
                form.Close();
            }
            user.Stop();
        }
    }

    /// <summary>Job M3: the chamber lookup as the inward challan grid opens it.</summary>
    public class ChamberLookupTests : IClassFixture<StartedDatabases>
    {
        [Fact]
        public void LookupShowsTheFreeCellsAndTheLotsInACellAndReturnsOrClearsTheChoice()
        {
            // C1 row A cells 1-3 in the year database; a lot in A-1 (CP P) and one that closes A-2 (CP C).
            Sql("INSERT INTO ChamberMst (ChamberName) VALUES ('C1')");
            Sql("INSERT INTO ChamberDet (ChamberId, SrNo, Row) SELECT max(ChamberId), 1, 'A' FROM ChamberMst");
            for (int col = 1; col <= 3; col++)
                Sql("INSERT INTO ChamberSubDet (ChamberDetId, SrNo, Col, Qty, Weight) SELECT max(ChamberDetId), @Col, @Col, 500, 25000 FROM ChamberDet", "@Col", col);
            int chamber = (int)Sql("SELECT ChamberId FROM ChamberMst").Rows[0][0];
            Func<string, int> cell = col => (int)Sql("SELECT ChamberSubDetId FROM ChamberSubDet WHERE Col = @Col", "@Col", col).Rows[0][0];
            PurcChlnMstService service = new PurcChlnMstService();
            foreach (string[] lot in new[] { new[] { "1-100-2425", "1", "P" }, new[] { "2-50-2425", "2", "C" } })
            {
                PurcChlnMst challan = new PurcChlnMst { Entry = "PCHL", Code = "PCHL", AccId = 5, ChlNo = 1, ChlDt = new DateTime(2024, 4, 1), LotNo = lot[0] };
                challan.PurcChlnDet.Add(new PurcChlnDet { SrNo = 1, ItemId = 1, ItemDetId = 1, UnitId = 1, ChamberId = chamber, Chamber = "C1",
                    ChamberSubDetId = cell(lot[1]), ChamberString = "A-" + lot[1], CP = lot[2], Qty = 100, Weight = 5000 });
                service.Create(challan);
            }

            List<string> shown = new List<string>(), lots = new List<string>();
            bool cancel = false;
            // The user in the lookup: notes the free cells, moves to A-1, notes its lots, then Enter (or Cancel).
            System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 50 };
            user.Tick += (sender, e) =>
            {
                frmList list = Application.OpenForms.OfType<frmList>().FirstOrDefault();
                if (list == null || !list.Visible) return;
                user.Stop();
                DataGridView cells = Find<DataGridView>(list, "grdChamberDet");
                shown.AddRange(cells.Rows.Cast<DataGridViewRow>().Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))));
                if (cancel)
                {
                    Find<Button>(list, "btnCancel").PerformClick();
                    return;
                }
                cells.Focus();
                cells.CurrentCell = cells.Rows[0].Cells[1];
                Pump();
                DataGridView items = Find<DataGridView>(list, "grdItem");
                lots.AddRange(items.Rows.Cast<DataGridViewRow>().Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))));
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cells, new object[] { new KeyEventArgs(Keys.Return) });
            };

            // As the inward challan grid opens it (Space in the Chamber column).
            user.Start();
            frmList Cham = new frmList();
            Cham.ShowDialog();
            Assert.Equal("Chamber LookUp", Cham.Text);
            Assert.Equal(new[] { "A 1  3" }, shown);
            Assert.Equal(new[] { "1-100-2425 POTATO 100.000 5,000.000" }, lots);
            Assert.Equal(new object[] { chamber, cell("1"), "C1", "A-1" }, new object[] { Cham.nChamberId, Cham.nChamberSubDetId, Cham.Chamber, Cham.cLocation });

            cancel = true;
            user.Start();
            Cham = new frmList();
            Cham.ShowDialog();
            Assert.Equal(new object[] { 0, 0, "", "" }, new object[] { Cham.nChamberId, Cham.nChamberSubDetId, Cham.Chamber, Cham.cLocation });
        }
    }
}
