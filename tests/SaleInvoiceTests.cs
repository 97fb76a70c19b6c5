using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.Services;
using Xunit;
using Inward = Transaction.Models.PurcChlnMst;
using Outward = Transaction.Models.SaleChlnMst;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>
    /// Job B1 through the Sale Invoice as the menu opens it: the bill made from an outward
    /// challan, its totals, what its save posts, the date warning and the e-invoice.
    /// </summary>
    public class SaleInvoiceTests : IClassFixture<StartedDatabases>
    {
        static string Rows(DataTable table)
        {
            return string.Join(" / ", table.Rows.Cast<DataRow>().Select(Joined));
        }

        // jobs.md IO1 and IO2 as their forms save them: customer P (seed id 5) puts 100 bags of
        // POTATO (5000 kg) in as lot 1-100-2425 on 01-04-2024 and takes 30 bags (1500 kg) out on
        // 11-04-2024 at rate 0.5.
        static void AddOutwardLine()
        {
            Inward.PurcChlnMst inward = new Inward.PurcChlnMst { Entry = "PCHL", Code = "PCHL", BookId = 1, AccId = 5, SerialNo = 1, SerialDt = new DateTime(2024, 4, 1), LotNo = "1-100-2425" };
            inward.PurcChlnDet.Add(new Inward.PurcChlnDet { SrNo = 1, ItemId = 1, ItemDetId = 1, UnitId = 1, UnitType = "Weight", PcsPerBox = 1, Pcs = 50, Qty = 100, Weight = 5000, Rate = 0.5 });
            new PurcChlnMstService().Create(inward);
            Outward.SaleChlnMst outward = new Outward.SaleChlnMst { Entry = "SCHL", Code = "SCHL", BookId = 2, AccId = 5, ChlNo = 1, ChlDt = new DateTime(2024, 4, 11) };
            outward.SaleChlnDet.Add(new Outward.SaleChlnDet
            {
                SrNo = 1, PurcChlnDetId = inward.PurcChlnDet.Single().PurcChlnDetId, LotNo = "1-100-2425", ItemId = 1, ItemDetId = 1, UnitType = "Weight",
                PcsPerBox = 1, Pcs = 50, Qty = 30, Weight = 1500, Rate = 0.5, Days = 10, Amount = 750
            });
            new SaleChlnMstService().Create(outward);
        }

        [Fact]
        public void ABillFromTheOutwardChallanPostsItsTotalAndTakesTheLine()
        {
            AddOutwardLine();
            // The user's thread has the culture Program.Main gives the program: Indian English, dd/MM/yyyy.
            System.Globalization.CultureInfo before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = ProgramCulture();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            List<string> messages = new List<string>();
            List<string> shown = new List<string>();
            string printTo = "";
            // The dialogs a user answers: "Generate new excel file ?" with Yes, other message boxes
            // read and closed; the challan list ticks outward challan 1; the print dialog takes
            // eInvoice; the e-invoice status and the template preview are closed once seen.
            System.Windows.Forms.Timer user = Answering(dialog =>
            {
                if (IsMessageBox(dialog))
                {
                    string message = MessageText(dialog);
                    messages.Add(message);
                    if (message == "Generate new excel file ?" || message == "Send SMS ?") dialog.DialogResult = DialogResult.Yes;
                    else dialog.Close();
                }
                else if (dialog is frmSelectionList) Choose(dialog, row => Convert.ToInt32(row["ChlNo"]) == 1);
                else if (dialog is frmPrintOption)
                {
                    shown.Add(dialog.Text);
                    if (printTo != "") dialog.Controls.OfType<TextBox>().ElementAt(1).Text = printTo;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == (printTo != "" ? "Print" : "eInvoice")).PerformClick();
                }
                else if (dialog is frmeInvoiceBillStatus || dialog.Text.StartsWith("Preview"))
                {
                    shown.Add(dialog.Text);
                    dialog.Close();
                }
            });

            try
            {
                using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
                {
                    main.Show();
                    OpenFromMenu(main.mnuTransaction, "Sale Invoice");
                    Form form = main.MdiChildren.Single();
                    BindingNavigator bar = form.Controls.OfType<BindingNavigator>().Single();
                    var (click, field, type) = Toolbar(form, true);
                    DataGridView grid = (DataGridView)field("grdPurc");
                    // The form's settings: the SMS alert on, with its message for a new bill.
                    typeof(frmNavigation).GetField("lSMSAlert", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
                    typeof(frmNavigation).GetField("SmsMsgAddNew", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "Sale bill #txtInvNo# of Rs #txtFinalAmt# saved. ");

                    click("btnAdd");
                    Assert.Equal("SB", field("cboBookId").Text);
                    type("cboAccId", "P");
                    type("txtInvDt", "01/04/2025");
                    field("cboAgentId").Focus();
                    Pump();
                    Assert.Equal(new[] { "Invoice Date must be within financical date range \nBetween : 01/04/2024 and 31/03/2025" }, messages);
                    type("txtInvDt", "30/04/2024");

                    // From: Challan, left, lists the customer's outward challans; the ticked one
                    // becomes the bill's line.
                    type("cboFromOrdChl", "Challan");
                    field("txtRemarks").Focus();
                    Pump();
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.Equal(new[] { "1-100-2425", "1", "30", "1500", "0.5", "750", "18.75", "18.75", "787.5" },
                        new[] { "ColLotNo", "ColOutChl", "ColQty", "ColWeight", "ColRate", "colAmt", "ColSGstAmt", "ColCGstAmt", "ColGAmt" }
                            .Select(c => Convert.ToString(grid.Rows[0].Cells[c].Value, System.Globalization.CultureInfo.InvariantCulture)));
                    Assert.Equal(new[] { "787.50", "788.00", "788.00" }, new[] { "txtTGAmt", "txtNetAmt", "txtFinalAmt" }.Select(name => field(name).Text));

                    click("btnSave");
                    Assert.Equal("Send SMS ?", messages.Last());
                    // The SMS names the number the save gave the bill.
                    Assert.EndsWith("\nSale bill 1 of Rs 788.00 saved. ", System.IO.File.ReadAllText(System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Output", "SMS"), "*-9876543210.txt").Max()));
                    int saleId = (int)Sql("SELECT SaleId FROM SaleMst WHERE Entry = 'SALE'").Rows[0]["SaleId"];
                    Assert.Equal("1|5|2|750|18.75|18.75|788|788", Rows(Sql("SELECT InvNo, AccId, BookId, TAmt, TSGstAmt, TCGstAmt, NetAmt, FinalAmt FROM SaleMst WHERE SaleId = @Id", "@Id", saleId)));
                    Assert.Equal("5|2|788", Rows(Sql("SELECT DrAcId, CrAcId, Amount FROM JournalMst WHERE RecordId = @Id AND Entry = 'SALE'", "@Id", saleId)));
                    Assert.Equal("RCPT|1|5|788|P", Rows(Sql("SELECT Mode, VouNo, DrAcId, Amount, Status FROM AdjBillMst WHERE RecordId = @Id AND Entry = 'SALE'", "@Id", saleId)));
                    // The outward line is billed: a sale line points at it (the Billed test of the
                    // outward reports).
                    Assert.Equal("30|1500", Rows(Sql("SELECT SaleDet.Qty, SaleDet.Weight FROM SaleChlnDet JOIN SaleDet ON SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId WHERE SaleDet.SaleId = @Id", "@Id", saleId)));

                    // Save went on to a new bill; Cancel shows the saved one again.
                    click("btnCancel");
                    Assert.Equal(new[] { "1", "788.00" }, new[] { "txtInvNo", "txtFinalAmt" }.Select(name => field(name).Text));

                    // F8 makes the print template; Print then offers the e-invoice, which registers
                    // the bill and stops its editing.
                    bar.Focus();
                    bar.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { new KeyEventArgs(Keys.F8) });
                    Pump();
                    click("btnPrint");
                    Pump();
                    Assert.Equal("Print", shown[shown.Count - 2]);
                    Assert.Equal("e-Invoice Status", shown.Last());
                    Assert.NotEqual("", Convert.ToString(Sql("SELECT isnull(eInvoiceIrn,'') Irn FROM SaleMst WHERE SaleId = @Id", "@Id", saleId).Rows[0]["Irn"]));
                    Assert.False(bar.Items["btnEdit"].Enabled);
                    Assert.Equal(new[] { "Invoice Date must be within financical date range \nBetween : 01/04/2024 and 31/03/2025", "Send SMS ?", "Generate new excel file ?" }, messages);

                    // Bills 1 and 2 printed while bill 1, whose e-invoice image the portal gave, is on
                    // screen: bill 2, which has none, prints without one.
                    using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(4, 4))
                    using (System.IO.MemoryStream png = new System.IO.MemoryStream())
                    {
                        image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                        Sql("UPDATE SaleMst SET eInvoiceImg = @Img WHERE SaleId = @Id", "@Img", png.ToArray(), "@Id", saleId);
                    }
                    Sql("INSERT INTO SaleMst (Entry, Code, InvNo, InvChr, InvDt, AccId, BookId, TaxType) SELECT Entry, Code, 2, InvChr, InvDt, AccId, BookId, TaxType FROM SaleMst WHERE SaleId = @Id", "@Id", saleId);
                    printTo = "2";
                    click("btnPrint");
                    string printed = System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Output", "Printer"), "*.xlsx", System.IO.SearchOption.AllDirectories).OrderBy(System.IO.File.GetLastWriteTime).Last();
                    using (ClosedXML.Excel.XLWorkbook book = new ClosedXML.Excel.XLWorkbook(printed))
                        Assert.Equal(new[] { saleId + " 1", (saleId + 1) + " 0" }, book.Worksheets.Select(sheet => sheet.Name + " " + sheet.Pictures.Count));

                    // A line keyed in: P, O, T typed on the Item Name cell (P opens the list, the
                    // rest is typed into it) and Tab take POTATO with its GST5 for a Local bill.
                    click("btnAdd");
                    type("cboAccId", "P");
                    grid.Focus();
                    grid.CurrentCell = grid.Rows[0].Cells["ColItemId"];
                    Pump();
                    grid.GetType().GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyPressEventArgs('P') });
                    Pump();
                    ComboBox list = grid.Controls.OfType<ComboBox>().Single();
                    list.SelectedText = "OT";
                    typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Tab });
                    Pump();
                    Assert.Equal(new[] { "POTATO", "2.50", "2.50" }, new[] { "ColItemId", "ColSGstPer", "ColCGstPer" }
                        .Select(c => Convert.ToString(grid.Rows[0].Cells[c].FormattedValue, System.Globalization.CultureInfo.InvariantCulture)));
                    click("btnCancel");
                    form.Close();
                }
            }
            finally
            {
                user.Stop();
                Thread.CurrentThread.CurrentCulture = before;
            }
        }
    }
}
