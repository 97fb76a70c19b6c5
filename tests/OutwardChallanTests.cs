using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcChlnMst;
using Transaction.Models.Services;
using Xceed.Grid;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>
    /// Job IO2 through the Outward Challan as the menu opens it: a lot taken from an inward
    /// challan, the balance and date checks, the Chamber Stock it leaves, and the delete a sale
    /// bill refuses.
    /// </summary>
    public class OutwardChallanTests : IClassFixture<StartedDatabases>
    {
        // jobs.md IO1: party P (seed id 5) puts 100 bags of POTATO (packing 50, 5000 kg) at C1 A-1, lot 1-100-2425.
        static void AddInwardLot()
        {
            Sql("INSERT INTO ChamberMst (ChamberName) VALUES ('C1')");
            int chamberId = LastId("ChamberMst", "ChamberId");
            Sql("INSERT INTO ChamberDet (ChamberId, SrNo, Row) VALUES (@Id, 1, 'A')", "@Id", chamberId);
            Sql("INSERT INTO ChamberSubDet (ChamberDetId, SrNo, Col, Qty, Weight) VALUES (@Id, 1, '1', 500, 25000)", "@Id", LastId("ChamberDet", "ChamberDetId"));
            PurcChlnMst inward = new PurcChlnMst { Entry = "PCHL", Code = "", BookId = 1, AccId = 5, SerialNo = 1, SerialDt = new DateTime(2024, 4, 1), LotNo = "1-100-2425" };
            inward.PurcChlnDet.Add(new PurcChlnDet
            {
                SrNo = 1, ChamberId = chamberId, ChamberSubDetId = LastId("ChamberSubDet", "ChamberSubDetId"), Chamber = "C1", ChamberString = "A-1", CP = "P",
                ItemId = 1, ItemDetId = 1, UnitId = 1, UnitType = "Weight", PcsPerBox = 1, Pcs = 50, Qty = 100, Weight = 5000, Rate = 0.5
            });
            new PurcChlnMstService().Create(inward);
            // A second lot, 10 bags of P's, saved without a chamber.
            PurcChlnMst loose = new PurcChlnMst { Entry = "PCHL", Code = "", BookId = 1, AccId = 5, SerialNo = 2, SerialDt = new DateTime(2024, 4, 2), LotNo = "2-10-2425" };
            loose.PurcChlnDet.Add(new PurcChlnDet { SrNo = 1, ItemId = 1, ItemDetId = 1, UnitId = 1, UnitType = "Weight", PcsPerBox = 1, Pcs = 50, Qty = 10, Weight = 500, Rate = 0.5 });
            new PurcChlnMstService().Create(loose);
        }

        static void Invoke(Control control, string method, object argument)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { argument.GetType() }, null).Invoke(control, new[] { argument });
            Pump();
        }

        [Fact]
        public void AnOutwardFromTheMenuTakesItsLotOutOfTheChamberStock()
        {
            AddInwardLot();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            List<string> messages = new List<string>();
            string lot = "1-100-2425";
            // The dialogs a user answers: the delete question with Yes, other message boxes read and
            // closed; the lot list picks the lot named in lot.
            System.Windows.Forms.Timer user = Answering(dialog =>
            {
                if (IsMessageBox(dialog))
                {
                    string message = MessageText(dialog);
                    messages.Add(message);
                    if (message == "Are you sure to delete this record ?" || message == "Send SMS ?" || message.StartsWith("This number alreay Exists.")) dialog.DialogResult = DialogResult.Yes;
                    else dialog.Close();
                }
                else if (dialog is frmSelectionList) Choose(dialog, row => (string)row["LotNo"] == lot);
            });

            try
            {
                using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
                {
                    main.Show();
                    OpenFromMenu(main.mnuTransaction, "Outward Challan");
                    Form form = main.MdiChildren.Single();
                    Assert.Equal("Outward Challan", form.Text);
                    var (click, field, type) = Toolbar(form, true);
                    DataGridView grid = (DataGridView)field("grdPurc");
                    // The SMS alert on, its message naming the number Save gives.
                    typeof(frmNavigation).GetField("lSMSAlert", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
                    typeof(frmNavigation).GetField("SmsMsgAddNew", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "Outward #txtChlNo# saved");
                    string smsFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Output", "SMS");
                    Func<string[]> sms = () => Directory.Exists(smsFolder) ? Directory.GetFiles(smsFolder, "*-9876543210.txt").OrderBy(f => f).ToArray() : new string[0];
                    int smsBefore = sms().Length;

                    click("btnAdd");
                    Assert.Equal("SB", field("cboBookId").Text);
                    type("cboAccId", "P");
                    type("txtChlDt", "11/04/2026");
                    field("cboAgentId").Focus();
                    Pump();
                    Assert.Equal(new[] { "Date must be within financial year" }, messages);
                    type("txtChlDt", "11/04/2024");

                    // Space on the LotNo cell lists the party's lots; the chosen one fills the line.
                    grid.Focus();
                    grid.CurrentCell = grid.Rows[0].Cells["ColLotNo"];
                    Invoke(grid, "OnKeyPress", new KeyPressEventArgs(' '));
                    Assert.Equal(new[] { "1-100-2425", "C1-A-1", "50", "10" },
                        new[] { "ColLotNo", "ColChamberId", "ColPcs", "ColDays" }.Select(c => c == "ColChamberId"
                            ? grid.Rows[0].Cells[c].FormattedValue + "-" + grid.Rows[0].Cells["ColChamberString"].Value
                            : Convert.ToString(grid.Rows[0].Cells[c].Value)));
                    Assert.Equal("ColQty", grid.CurrentCell.OwningColumn.Name);

                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "120";
                    Invoke(grid, "ProcessDialogKey", Keys.Return);
                    Assert.Equal(new[] { "Date must be within financial year", "Only 100.000 In Balance" }, messages);
                    grid.EditingControl.Text = "30";
                    Invoke(grid, "ProcessDialogKey", Keys.Return);
                    Assert.Equal(1500d, Convert.ToDouble(grid.Rows[0].Cells["ColWeight"].Value));

                    click("btnSave");
                    DataTable saved = Sql("SELECT M.ChlNo, M.AccId, D.LotNo, D.Qty, D.Weight, D.Days, D.Amount FROM SaleChlnMst M JOIN SaleChlnDet D ON D.SaleChlnId = M.SaleChlnId");
                    Assert.Equal(new[] { "1|5|1-100-2425|30|1500|10|750" },
                        saved.Rows.Cast<DataRow>().Select(Joined));
                    Assert.Equal(new[] { "Outward 1 saved" }, sms().Skip(smsBefore).Select(f => File.ReadAllText(f).Split('\n').Last()));

                    // Save went on to a new challan, Local again; Cancel shows the saved one again.
                    Assert.Equal("Local", field("cboLocalOgs").Text);
                    click("btnCancel");
                    Assert.Equal("1", field("txtChlNo").Text);

                    // The Chamber Stock report, opened from its menu, shows the lot's cell with 30 out.
                    OpenFromMenu(main.mnuReports, "Chamber Stock Report");
                    Form report = main.MdiChildren.Single(f => f != form);
                    ((Button)report.Controls.Find("btnShow", true).Single()).PerformClick();
                    Pump();
                    GridControl stock = (GridControl)report.Controls.Find("gridControl1", true).Single();
                    Assert.Contains("C1 | A-1 | C1-A-1 | 500 | 25000 | 100 | 5000 | 30 | 1500 | 70 | 3500 | 430 | 21500",
                        stock.ShownRows.Select(row => string.Join(" | ", stock.Columns.Select(c => stock.GetCellText(row, c)))));
                    report.Close();
                    Pump();

                    // A sale bill made from the outward keeps it from being deleted.
                    Sql("INSERT INTO SaleMst (Entry, Code, InvNo, AccId, BookId) VALUES ('SALE', '', 7, 5, 2)");
                    Sql("INSERT INTO SaleDet (SaleId, SrNo, SaleChlnDetId, PurcChlnDetId, ItemId, Qty) VALUES (@Id, 1, @Line, @Inward, 1, 30)",
                        "@Id", LastId("SaleMst", "SaleId"), "@Line", LastId("SaleChlnDet", "SaleChlnDetId"), "@Inward", LastId("PurcChlnDet", "PurcChlnDetId"));
                    form.Activate();
                    click("btnDelete");
                    Assert.Equal("Sale Invoice No : 7 Found Against this Outward\nDeletion not Possible", messages.Last());
                    Assert.Equal(1, Sql("SELECT count(*) N FROM SaleChlnMst").Rows[0]["N"]);

                    // The lot without a chamber goes out without one.
                    lot = "2-10-2425";
                    click("btnAdd");
                    type("cboAccId", "P");
                    type("txtChlDt", "12/04/2024");
                    grid.Focus();
                    grid.CurrentCell = grid.Rows[0].Cells["ColLotNo"];
                    Invoke(grid, "OnKeyPress", new KeyPressEventArgs(' '));
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "5";
                    Invoke(grid, "ProcessDialogKey", Keys.Return);
                    click("btnSave");
                    Assert.Equal(new[] { "2-10-2425|5||" }, Sql("SELECT LotNo, Qty, ChamberId, ChamberSubDetId FROM SaleChlnDet WHERE LotNo = '2-10-2425'")
                        .Rows.Cast<DataRow>().Select(Joined));

                    // Shown again by Cancel and edited to the other challan's number, it is given the
                    // next number when asked.
                    click("btnCancel");
                    click("btnEdit");
                    type("txtChlNo", "1");
                    click("btnSave");
                    Assert.Equal(new[] { "1|1-100-2425", "3|2-10-2425" }, Sql("SELECT M.ChlNo, D.LotNo FROM SaleChlnMst M JOIN SaleChlnDet D ON D.SaleChlnId = M.SaleChlnId ORDER BY M.ChlNo")
                        .Rows.Cast<DataRow>().Select(Joined));
                    form.Close();
                }
            }
            finally
            {
                // A failed check leaves no user at work in the tests that follow.
                user.Stop();
            }
        }
    }
}
