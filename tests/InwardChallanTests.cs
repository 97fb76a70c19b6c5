/*
 * Drives the Inward Challan form opened from the main menu as a user would, raising key and mouse
 * events through reflection, and checks the results in the database, in the SMS and output folders
 * and in the Chamber Stock report. A User object runs a Windows Forms timer that answers each
 * dialog the form opens while the test waits, and records message texts and preview contents. A
 * Screen wraps the form's toolbar, fields and line grid. The first test takes one challan from a
 * refused save through save, report, view, edit, printing and deletion; the second deletes lines
 * of an existing challan by row header and by selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// Job IO1 through the Inward Challan the menu opens: a challan keyed in with the chamber
    /// lookup, saved, seen in the Chamber Stock report, browsed, edited, printed and deleted.
    /// </summary>
    public class InwardChallanTests : IClassFixture<StartedDatabases>
    {
        /// <summary>
        /// Finds a non-public instance method by name and by the exact runtime types of the
        /// arguments, then invokes it; this is how protected handlers such as OnKeyDown or
        /// OnMouseDown are raised, so a null argument cannot be passed.
        /// </summary>
        static object Call(object target, Type type, string method, params object[] args)
        {
            return type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(target, args);
        }

        /// <summary>
        /// The user at the screen: each message box is read and answered (Yes to the questions
        /// in answerYes), the chamber lookup picks chamber C1 cell A-1, the View list picks
        /// serial 1, and the print options take the button in printChoice.
        /// </summary>
        class User : IDisposable
        {
            /// <summary>
            /// Holds the text of each message box in the order it was seen, plus one line for each
            /// finished mail status.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Holds the button text clicked in the print options dialog.
            /// </summary>
            public string PrintChoice = "Print";
            /// <summary>
            /// Only these messages are answered with Yes or OK; every other message box is just
            /// closed.
            /// </summary>
            public readonly List<string> AnswerYes = new List<string> { "Send SMS ?", "Are you sure to delete this record ?", "Generate new excel file ?",
                "Barcode print for this transaction detail ?", " Do you want to Print Barcod ?" };
            // Each preview window: its sheets, then the text of every cell of the first.
            public readonly List<string> Previews = new List<string>();
            /// <summary>
            /// Holds the text typed into the input box that asks for a number of labels.
            /// </summary>
            public string LabelCount = "2";
            /// <summary>
            /// A Windows Forms timer ticks through the message loop, so it keeps answering while a
            /// modal dialog runs its own loop on the test's thread.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public User()
            {
                timer.Tick += (sender, e) => Answer();
                timer.Start();
            }

            void Answer()
            {
                // The list is copied with ToList because closing a dialog changes
                // Application.OpenForms during the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (IsMessageBox(dialog))
                    {
                        string message = MessageText(dialog);
                        Messages.Add(message);
                        // The & that marks a shortcut letter is removed before the button text is
                        // compared.
                        Button button = dialog.Controls.OfType<Button>().FirstOrDefault(b => AnswerYes.Contains(message) && new[] { "Yes", "OK" }.Contains(b.Text.Replace("&", "")));
                        if (button != null) button.PerformClick(); else dialog.Close();
                    }
                    else if (dialog is Transaction.frmList)
                    {
                        // The chamber lookup: in the first row whose first cell is A, take the
                        // first cell after column 0 that holds 1, which is cell A-1; until the
                        // grid is filled no cell matches, and the dialog waits for a later tick.
                        DataGridView cells = (DataGridView)dialog.Controls.Find("grdChamberDet", true).Single();
                        DataGridViewCell cell = cells.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.Tostring() == "A")
                            .SelectMany(r => r.Cells.Cast<DataGridViewCell>()).FirstOrDefault(c => c.ColumnIndex > 0 && c.Value.Tostring() == "1");
                        if (cell == null) continue;
                        cells.CurrentCell = cell;
                        ((Button)dialog.Controls.Find("btnOk", true).Single()).PerformClick();
                    }
                    else if (dialog is frmSelectionList)
                    {
                        // Every listed row is handed back as the Result, so the caller gets the
                        // whole list.
                        DataGridView list = dialog.Controls.OfType<DataGridView>().Single();
                        ((frmSelectionList)dialog).Result = list.Rows.Cast<DataGridViewRow>().Select(row => (DataRowView)row.DataBoundItem).ToList();
                        dialog.Close();
                    }
                    else if (dialog is frmPrintOption)
                    {
                        dialog.Controls.OfType<Button>().Single(b => b.Text == PrintChoice).PerformClick();
                    }
                    else if (dialog is frmMsgBox)
                    {
                        // The frmMsgBox choice is always answered with its Qty button.
                        dialog.Controls.OfType<Button>().Single(b => b.Text == "Qty").PerformClick();
                    }
                    else if (dialog is frmUserInputBox)
                    {
                        ((frmUserInputBox)dialog).TextInput.Text = LabelCount;
                        dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    }
                    else if (dialog is frmeMailStatus)
                    {
                        DataGridView status = dialog.Controls.OfType<DataGridView>().Single();
                        // The mail status window stays open while it has no rows or any row still
                        // shows Sending; after that each row's address and status become one
                        // message, and the window is closed.
                        if (status.Rows.Count == 0 || status.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells["Status"].Value == "Sending")) continue;
                        Messages.Add(string.Join(" | ", status.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["eMail"].Value + " " + r.Cells["Status"].Value)));
                        dialog.Close();
                    }
                    else if (dialog.Text.StartsWith("Preview"))
                    {
                        TabControl sheets = dialog.Controls.OfType<TabControl>().Single();
                        DataGridView first = sheets.TabPages[0].Controls.OfType<DataGridView>().Single();
                        // Each preview is stored as its sheet count, then " | ", then every cell
                        // of the first sheet, row by row, joined with spaces; the assertions match
                        // on that shape, for example ^1 \| for a preview with one sheet.
                        Previews.Add(sheets.TabPages.Count + " | " + string.Join(" ", first.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => c.Value)));
                        dialog.Close();
                    }
                }
            }

            /// <summary>
            /// Stopping the timer ends the answering, so dialogs of later tests are not touched.
            /// </summary>
            public void Dispose()
            {
                timer.Stop();
            }
        }

        /// <summary>The form opened from the Transaction menu, with the keyboard and the toolbar a user has.</summary>
        class Screen
        {
            public readonly Form Form;
            public readonly DataGridView Grid;
            readonly BindingNavigator bar;

            /// <summary>
            /// The newest MDI child is taken as the form just opened, so a Screen has to be built
            /// right after the menu pick; the toolbar is the form's only BindingNavigator and
            /// grdPurc is its line grid.
            /// </summary>
            public Screen(App.frmMain main, string menu)
            {
                OpenFromMenu(main.mnuTransaction, menu);
                Form = main.MdiChildren.Last();
                bar = Form.Controls.OfType<BindingNavigator>().Single();
                Grid = (DataGridView)Form.Controls["grdPurc"];
            }

            public void Click(string button)
            {
                // Pump follows each action here before the test reads the screen.
                bar.Items[button].PerformClick();
                Pump();
            }

            public void Key(Keys key)
            {
                // OnKeyDown is protected, so it is raised through Call as if the key had reached
                // the toolbar; the first test sends F8 this way.
                Call(bar, typeof(Control), "OnKeyDown", new KeyEventArgs(key));
                Pump();
            }

            public Control Field(string name)
            {
                // Controls[name] searches only the form's direct children and returns null for a
                // name it does not hold.
                return Form.Controls[name];
            }

            public void Type(string name, string text)
            {
                // The field gets focus before its text changes, the order a user would follow.
                Field(name).Focus();
                Field(name).Text = text;
                Pump();
            }

            /// <summary>Goes to the line's cell, presses the key (the chamber lookup or a combo's list) and, for a list, Enter on the row named text.</summary>
            public void Press(string column, char key, string text = null)
            {
                Grid.Focus();
                // Making the cell current first sends the key press into that cell; when text is
                // null, the key alone opens the chamber lookup, which User answers.
                Grid.CurrentCell = Grid.Rows[0].Cells[column];
                Pump();
                Call(Grid, typeof(Control), "OnKeyPress", new KeyPressEventArgs(key));
                Pump();
                if (text == null) return;
                // While the cell is being edited, its ComboBox is the grid's only ComboBox child;
                // Return through ProcessDialogKey then commits the choice as the Enter key would.
                ComboBox list = Grid.Controls.OfType<ComboBox>().Single();
                list.Text = text;
                Call(Grid, typeof(DataGridView), "ProcessDialogKey", Keys.Return);
                Pump();
            }

            /// <summary>Types text into the line's cell and leaves it for the next.</summary>
            public void Enter(string column, string text, string next)
            {
                EnterCell(Grid, column, text, next);
            }

            public string Cell(string column)
            {
                // FormattedValue gives the cell as it is shown, so values compare in the form
                // 100.00 or 2,500.00.
                return Grid.Rows[0].Cells[column].FormattedValue.Tostring();
            }
        }

        static string[] Challans()
        {
            // There is one string per challan line, with master and line joined in insert order,
            // so a challan without lines does not appear; dates are written as dd/MM/yyyy and
            // other values with the invariant culture, so a rate prints as 0.5 whatever the
            // machine's culture.
            return Sql("SELECT m.SerialNo, m.SerialChr, m.SerialDt, m.AccId, m.LotNo, m.Entry, m.Code, d.ChamberSubDetId, d.CP, d.ContractId, d.ItemId, d.Pcs, d.Qty, d.Weight, d.Rate, d.Amt " +
                       "FROM PurcChlnMst m JOIN PurcChlnDet d ON d.PurcChlnId = m.PurcChlnId ORDER BY m.PurcChlnId")
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => v is DateTime ? ((DateTime)v).ToString("dd/MM/yyyy") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))).ToArray();
        }

        [Fact]
        public void ChallanKeyedFromTheMenuIsSavedStockedBrowsedEditedPrintedAndDeleted()
        {
            // With WindowsFormsSynchronizationContext on this thread, work posted to the current
            // context comes back to the UI thread the test runs on.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Chamber C1 with cell A-1 of 500 bags (M1) and the contract Monthly (M2).
            Sql("INSERT INTO ChamberMst (ChamberName) VALUES ('C1')");
            Sql("INSERT INTO ChamberDet (ChamberId, SrNo, Row) VALUES ((SELECT max(ChamberId) FROM ChamberMst), 1, 'A')");
            Sql("INSERT INTO ChamberSubDet (ChamberDetId, SrNo, Col, Qty, Weight) VALUES ((SELECT max(ChamberDetId) FROM ChamberDet), 1, '1', 500, 25000)");
            // cellId and contractId are the rows just inserted, and both appear in the saved
            // line's expected text.
            int cellId = (int)Sql("SELECT max(ChamberSubDetId) Id FROM ChamberSubDet").Rows[0]["Id"];
            Sql("INSERT INTO ContractMst (ContractName, Days, BillType) VALUES ('Monthly', 30, 'M')");
            int contractId = (int)Sql("SELECT max(ContractId) Id FROM ContractMst").Rows[0]["Id"];
            string smsFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Output", "SMS");
            // Reads the SMS files for the party's number in name order; smsBefore keeps messages
            // written before this test out of the check.
            Func<string[]> sms = () => Directory.Exists(smsFolder) ? Directory.GetFiles(smsFolder, "*-9876543210.txt").OrderBy(f => f).Select(File.ReadAllText).ToArray() : new string[0];
            int smsBefore = sms().Length;

            using (User user = new User())
            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                main.Show();
                Screen inward = new Screen(main, "Inward Challan");
                Assert.Equal("Inward Challan Module", inward.Form.Text);
                // The form's settings: the SMS alert on, with its message for a new challan.
                typeof(frmNavigation).GetField("lSMSAlert", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(inward.Form, true);
                // These private fields of frmNavigation are set by reflection before any save;
                // #txtSerialNo# in the message becomes the saved serial, so the SMS ends with
                // serial 1.
                typeof(frmNavigation).GetField("SmsMsgAddNew", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(inward.Form, "Inward challan #txtSerialNo# received");

                // A challan without a party is refused.
                inward.Click("btnAdd");
                // The new challan starts on book PB with no party, so the first save is refused
                // with the message below and nothing reaches PurcChlnMst.
                Assert.Equal("PB", inward.Field("cboBookId").Text);
                inward.Type("txtSerialDt", "01/04/2024");
                inward.Click("btnSave");
                Assert.Equal(new[] { "Customer or Book Must cannot be blank \n Saving not possible" }, user.Messages);
                Assert.Empty(Challans());

                inward.Type("cboAccId", "P");
                inward.Type("txtChlNo", "7");
                inward.Press("ColChamber", ' ');
                // A space in the chamber cell opens the lookup; User picks cell A-1 of C1, and the
                // line then shows the chamber, the cell and a CP of P.
                Assert.Equal(new[] { "C1", "A-1", "P" }, new[] { "ColChamber", "ColChamberString", "ColCP" }.Select(inward.Cell));
                inward.Press("ColContractId", 'M', "Monthly");
                inward.Press("ColItemId", 'P', "POTATO");
                Assert.Equal(new[] { "POTATO", "KG", "50.0000" }, new[] { "ColItemId", "ColItemDetId", "ColPcs" }.Select(inward.Cell));
                inward.Enter("ColQty", "100", "ColRate");
                inward.Enter("ColRate", "0.5", "ColUnitId");
                // Weight is Qty times Pcs, and the amount is Weight times Rate: 100 bags of 50
                // make 5,000, which at 0.5 gives 2,500.
                Assert.Equal(new[] { "5,000.000", "2,500.00" }, new[] { "ColWeight", "colAmt" }.Select(inward.Cell));
                inward.Click("btnSave");
                Assert.Equal("Send SMS ?", user.Messages.Last());
                // The saved line carries serial 1, book PB, party 5 and lot 1-100-2425; the middle
                // part of the lot follows Qty, as the edit to 80 shows.
                Assert.Equal(new[] { "1|PB|01/04/2024|5|1-100-2425|PCHL|PCHL|" + cellId + "|P|" + contractId + "|1|50|100|5000|0.5|2500" }, Challans());
                Assert.Equal(new[] { "Inward challan 1 received" }, sms().Skip(smsBefore).Select(m => m.Split('\n').Last()));
                // Saving a new challan starts the next one.
                Assert.Equal("", inward.Field("cboAccId").Text);
                // Cancel drops the blank new entry before the report is opened.
                inward.Click("btnCancel");

                // The Chamber Stock report shows the bags in the cell.
                OpenFromMenu(main.mnuReports, "Chamber Stock Report");
                Form report = main.MdiChildren.Last();
                ((Button)report.Controls.Find("btnShow", true).Single()).PerformClick();
                GridControl stock = (GridControl)report.Controls.Find("gridControl1", true).Single();
                // The cell of 500 bags holds 100 in and none out, which leaves 400 bags, or 20,000
                // by weight, free.
                Assert.Equal("C1 | A-1 | C1-A-1 | 500 | 25000 | 100 | 5000 | 0 | 0 | 100 | 5000 | 400 | 20000",
                             string.Join(" | ", stock.Columns.Select(c => stock.GetCellText(stock.ShownRows.First(), c))));
                report.Close();

                // Browsing finds it again; an edit to 80 bags is saved with its lot number.
                inward.Click("btnView");
                Assert.Equal(new[] { "1", "PB", "P", "1-100-2425" }, new[] { "txtSerialNo", "txtSerialChr", "cboAccId", "txtLotNo" }.Select(n => inward.Field(n).Text));
                Assert.Equal(new[] { "C1", "A-1", "Monthly", "POTATO", "100.00", "2,500.00" }, new[] { "ColChamber", "ColChamberString", "ColContractId", "ColItemId", "ColQty", "colAmt" }.Select(inward.Cell));
                inward.Click("btnEdit");
                inward.Enter("ColQty", "80", "ColRate");
                // Lowering Qty to 80 gives a weight of 80 × 50 = 4,000 and an amount of 4,000 ×
                // 0.5 = 2,000, and the saved lot becomes 1-80-2425.
                Assert.Equal(new[] { "4,000.000", "2,000.00" }, new[] { "ColWeight", "colAmt" }.Select(inward.Cell));
                inward.Click("btnSave");
                Assert.Equal(new[] { "1|PB|01/04/2024|5|1-80-2425|PCHL|PCHL|" + cellId + "|P|" + contractId + "|1|50|80|4000|0.5|2000" }, Challans());

                // F8 makes the print template of the form and menu; Print, Preview, PDF and Mail fill it.
                Sql("UPDATE AccMst SET eMail = 'p@example.com' WHERE AccName = 'P'");
                string output = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Output");
                Func<string, string[]> files = folder => Directory.Exists(Path.Combine(output, folder)) ? Directory.GetFiles(Path.Combine(output, folder), "*", SearchOption.AllDirectories) : new string[0];
                // The files already in Printer and Mail are kept aside so that only this run's
                // files are counted, and the PDF is deleted first so that its presence afterwards
                // comes from this run.
                string[] printed = files("Printer"), mails = files("Mail");
                File.Delete(Path.Combine(output, "PDF", "PCHL-1PB.pdf"));
                inward.Key(Keys.F8);
                // F8 asks about a new excel file; User answers Yes, and the preview that opens
                // still holds the #LotNo# placeholder.
                Assert.Equal("Generate new excel file ?", user.Messages.Last());
                Assert.Contains("#LotNo#", user.Previews.Last());
                inward.Click("btnPrint");
                // Each print press opens the print options, where User clicks PrintChoice: Print
                // adds one file under Printer, Preview records the filled sheet, PDF writes
                // PCHL-1PB.pdf, and Mail reports Sent and writes one mail file.
                Assert.Single(files("Printer").Except(printed));
                user.PrintChoice = "Preview";
                inward.Click("btnPrint");
                Assert.Matches("^1 \\| .*1-80-2425 .*POTATO .*C1 Monthly A-1 ", user.Previews.Last());
                user.PrintChoice = "PDF";
                inward.Click("btnPrint");
                Assert.True(File.Exists(Path.Combine(output, "PDF", "PCHL-1PB.pdf")));
                user.PrintChoice = "Mail";
                inward.Click("btnPrint");
                Assert.Equal("p@example.com Sent", user.Messages.Last());
                Assert.Contains("To: p@example.com", File.ReadAllText(files("Mail").Except(mails).Single()));

                // With the barcode alert on, Print asks for labels: the line, 2 labels of it.
                typeof(frmNavigation).GetField("lBrcdPrintAlert", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(inward.Form, true);
                // With lBrcdPrintAlert on, Print asks about barcodes; User answers Yes, presses
                // Qty and types LabelCount, and the test expects a preview with 2 sheets.
                user.PrintChoice = "Preview";
                inward.Click("btnPrint");
                Assert.Equal(" Do you want to Print Barcod ?", user.Messages.Last());
                Assert.Matches("^2 \\| .*POTATO", user.Previews.Last());

                // With a second challan Last shows it; once it is deleted, Last shows the first again.
                Transaction.Models.PurcChlnMst.PurcChlnMst second = new Transaction.Models.PurcChlnMst.PurcChlnMst
                    { Entry = "PCHL", Code = "PCHL", BookId = 1, AccId = 5, SerialNo = 2, SerialChr = "PB", SerialDt = new DateTime(2024, 4, 2) };
                second.PurcChlnDet.Add(new Transaction.Models.PurcChlnMst.PurcChlnDet { SrNo = 1, ChamberSubDetId = cellId, ContractId = contractId, ItemId = 1, Qty = 10 });
                // The second challan is made through PurcChlnMstService and not through the form,
                // so Last has to read the database to show serial 2.
                new Transaction.Models.Services.PurcChlnMstService().Create(second);
                inward.Click("btnLast");
                Assert.Equal("2", inward.Field("txtSerialNo").Text);
                inward.Click("btnDelete");
                // User confirms the delete question, and Pump then lets the deletion finish before
                // Last is pressed.
                Pump();
                inward.Click("btnLast");
                Assert.Equal("1", inward.Field("txtSerialNo").Text);

                // Deleting it removes the challan and its line.
                inward.Click("btnDelete");
                Assert.Equal("Are you sure to delete this record ?", user.Messages.Last());
                Pump();
                // Both the master rows and all of PurcChlnDet are expected to be empty once the
                // only challan is deleted.
                Assert.Empty(Challans());
                Assert.Empty(Sql("SELECT * FROM PurcChlnDet").Rows.Cast<DataRow>());
                inward.Form.Close();
            }
        }

        [Fact]
        public void LineDeletedByItsRowHeaderIsTheLineClicked()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Transaction.Models.PurcChlnMst.PurcChlnMst challan = new Transaction.Models.PurcChlnMst.PurcChlnMst
                { Entry = "PCHL", Code = "PCHL", BookId = 1, AccId = 5, SerialNo = 9, SerialChr = "PB", SerialDt = new DateTime(2024, 4, 9) };
            // Four lines of 10 to 40 with SrNo 1 to 4, made through the service so that the form
            // opens them with Last.
            foreach (int qty in new[] { 10, 20, 30, 40 }) challan.PurcChlnDet.Add(new Transaction.Models.PurcChlnMst.PurcChlnDet { SrNo = qty / 10, ItemId = 1, Qty = qty });
            new Transaction.Models.Services.PurcChlnMstService().Create(challan);

            using (User user = new User())
            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                main.Show();
                Screen inward = new Screen(main, "Inward Challan");
                inward.Click("btnLast");
                inward.Click("btnEdit");
                // With line 1 current, a click on line 2's row header, then Delete and Yes.
                inward.Grid.Focus();
                inward.Grid.CurrentCell = inward.Grid.Rows[0].Cells["ColQty"];
                System.Drawing.Rectangle header = inward.Grid.GetCellDisplayRectangle(-1, 1, false);
                Call(inward.Grid, typeof(DataGridView), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, header.X + 5, header.Y + 5, 0));
                // Delete goes through ProcessDataGridViewKey as the key would, and User answers
                // Yes, so the line of 20 goes and 10, 30 and 40 are left.
                Call(inward.Grid, typeof(DataGridView), "ProcessDataGridViewKey", new KeyEventArgs(Keys.Delete));
                Pump();
                Func<string> left = () => string.Join(",", Sql("SELECT Qty FROM PurcChlnDet WHERE PurcChlnId = @Id", "@Id", challan.PurcChlnId).Rows.Cast<DataRow>().Select(r => r[0].Tostring()));
                string afterOne = left();
                // Lines 40 and 10 selected together, the lower one last: both go, and only they.
                inward.Grid.ClearSelection();
                // After the first delete, row 2 holds 40 and row 0 holds 10; with both deleted
                // only 30 is left.
                inward.Grid.Rows[2].Selected = true;
                inward.Grid.Rows[0].Selected = true;
                Call(inward.Grid, typeof(DataGridView), "ProcessDataGridViewKey", new KeyEventArgs(Keys.Delete));
                Pump();
                string afterTwo = left();
                // The challan goes, so the other test finds none.
                inward.Click("btnCancel");
                // The challan is deleted through the service before any assertion, so a failing
                // check still leaves no challan behind.
                new Transaction.Models.Services.PurcChlnMstService().Delete(challan.PurcChlnId);
                inward.Form.Close();
                Assert.Equal("Are you sure to delete this record ?", user.Messages.Last());
                Assert.Equal("10,30,40", afterOne);
                Assert.Equal("30", afterTwo);
            }
        }
    }
}
