using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>
    /// Job R1 through the Purchase Return the menu opens: a return against the purchase bill of
    /// job B2, from that bill, set off against it, saved and posted.
    /// </summary>
    public class PurchaseReturnTests : IClassFixture<StartedDatabases>
    {
        [Fact]
        public void ReturnAgainstABillIsSetOffAndPosted()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Dates shown as the program's start sets them (dd/MM/yyyy).
            System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = ProgramCulture();
            // The B2 bill of supplier S (6) in book PB (1): APPLEBOX (2) 10 boxes at 100, recorded
            // for payment as the purchase invoice's save records it.
            PurcMst bill = new PurcMst
            {
                Entry = "PURC", Code = "PURC", SerialNo = 1, SerialDt = new DateTime(2024, 4, 5), InvNo = "B-1", InvDt = new DateTime(2024, 4, 5),
                AccId = 6, BookId = 1, Mode = "Credit", Status = "P", TAmt = 1000, TGAmt = 1000, NetAmt = 1000, FinalAmt = 1000, ReturnAmt = 0
            };
            bill.PurcDet.Add(new PurcDet { SrNo = 1, ItemId = 2, UnitId = 2, UnitType = "Box", PcsPerBox = 1, Qty = 10, Rate = 100, Amt = 1000, GAmt = 1000 });
            new PurcMstService().Create(bill);
            BaseClass.AddToAdjBillMst(bill.PurcId, "PURC", "PURC", "PMNT", 1, "", new DateTime(2024, 4, 5), 1, 6, 1000, "", "P", "TAX", "B-1", "Transaction.frmPurcMst", "", 2);

            try
            {
                using (User user = new User())
                using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
                {
                    main.Show();
                    OpenFromMenu(main.mnuTransaction, "Purchase Return");
                    Form form = main.MdiChildren.Last();
                    Assert.Equal("Purchase Return Module", form.Text);
                    DataGridView lines = (DataGridView)form.Controls["grdPurc"];
                    DataGridView bills = (DataGridView)form.Controls["grdAdjBill"];
                    var (click, field, type) = Toolbar(form);
                    // Leaves a field as the Tab key does.
                    Action<string> tab = name => { form.SelectNextControl(field(name), true, true, true, true); Pump(); };

                    click("btnAdd");
                    Assert.Equal("PRB", field("cboBookId").Text);
                    type("cboAccId", "S");
                    type("txtSerialDt", "10/04/2024");
                    // From the bill: tick it, then its item.
                    user.Pick = new[] { "1", "APPLEBOX" };
                    type("cboFromOrdChl", "Bill");
                    tab("cboFromOrdChl");
                    Assert.Equal(new[] { "APPLEBOX", "10.000", "BOX" }, new[] { "ColItemId", "colQty", "ColUnitId" }.Select(c => lines.Rows[0].Cells[c].FormattedValue.Tostring()));
                    Assert.Equal(new[] { "1", "05/04/2024" }, new[] { "txtDocNo", "txtDocDt" }.Select(n => field(n).Text));

                    // Two of the ten boxes go back at the bill's rate.
                    EnterCell(lines, "colQty", "2", "ColRate");
                    EnterCell(lines, "ColRate", "100", "colAmt");
                    Assert.Equal("200.00", lines.Rows[0].Cells["colAmt"].FormattedValue);
                    Assert.Equal("200.00", field("txtNetAmt").Text);

                    // The bill is listed to set off against; nothing set off yet leaves a difference.
                    ((Button)field("btnAdjust")).PerformClick();
                    Pump();
                    Assert.Equal(new[] { "1", "1000", "0", "1000" }, new[] { "ColInvNo", "ColNetAmt", "ColRecAmt", "ColBalAmt" }.Select(c => Convert.ToString(bills.Rows[0].Cells[c].Value)));
                    Assert.True(bills.Enabled);
                    click("btnSave");
                    Assert.Equal("Difference amount must be zero \nSaving not possible", user.Messages.Last());

                    EnterCell(bills, "ColAdjAmt", "1200", "ColInvNo");
                    Assert.Equal("Adjust Amount cannot be > Balance Amount", user.Messages.Last());
                    EnterCell(bills, "ColAdjAmt", "200", "ColInvNo");
                    Assert.Equal("0.00", field("TextDiffAmt").Text);
                    click("btnSave");
                    Assert.Equal(2, user.Messages.Count);

                    DataRow saved = Sql("SELECT SerialNo, Entry, Code, AccId, BookId, NetAmt, FinalAmt, AdjBills, PurcRtnId FROM PurcRtnMst").Rows.Cast<DataRow>().Single();
                    Assert.Equal("1|PRTN|PRTN|6|3|200|200|1", string.Join("|", saved.ItemArray.Take(8)));
                    int id = (int)saved["PurcRtnId"];
                    Assert.Equal(new[] { "2|2|2|100|200" }, Sql("SELECT ItemId, UnitId, Qty, Rate, Amt FROM PurcRtnDet WHERE PurcRtnId = @Id", "@Id", id)
                        .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
                    // The bill: 200 returned, 800 still to pay.
                    Assert.Equal(200.0, Sql("SELECT ReturnAmt FROM PurcMst WHERE PurcId = @Id", "@Id", bill.PurcId).Rows[0]["ReturnAmt"]);
                    Assert.Equal(800.0, Sql("SELECT BalAmt FROM AdjBillMst WHERE RecordId = @Id AND Entry = 'PURC'", "@Id", bill.PurcId).Rows[0]["BalAmt"]);
                    // The return: supplier debited, return book credited; recorded as a receipt.
                    Assert.Equal(new[] { "6|3|200" }, Sql("SELECT DrAcId, CrAcId, Amount FROM JournalMst WHERE RecordId = @Id AND Entry = 'PRTN'", "@Id", id)
                        .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
                    Assert.Equal("RCPT|1|200|200", string.Join("|", Sql("SELECT Mode, VouNo, Amount, BalAmt FROM AdjBillMst WHERE RecordId = @Id AND Entry = 'PRTN'", "@Id", id).Rows[0].ItemArray));

                    // Saving started the next return: Cancel shows the saved one again, with its line
                    // and its set-off; so does View.
                    Action shown = () =>
                    {
                        Assert.Equal(new[] { "1", "S", "200.00", "0.00" }, new[] { "txtSerialNo", "cboAccId", "txtNetAmt", "TextDiffAmt" }.Select(n => field(n).Text));
                        Assert.Equal("200.00", lines.Rows[0].Cells["colAmt"].FormattedValue);
                        Assert.Equal(new[] { "1", "200", "800" }, new[] { "ColInvNo", "ColAdjAmt", "ColBalAmt" }.Select(c => Convert.ToString(bills.Rows[0].Cells[c].Value)));
                    };
                    click("btnCancel");
                    shown();
                    user.Pick = new[] { "S" };
                    click("btnView");
                    shown();
                    // Edit: Remarks, then 100 typed in line 1's Rate and Escape, then a click on the new
                    // row's Item Name begins one line there, the only one added.
                    click("btnEdit");
                    field("txtRemarks").Focus();
                    lines.Focus();
                    lines.CurrentCell = lines.Rows[0].Cells["ColRate"];
                    lines.BeginEdit(true);
                    lines.EditingControl.Text = "100";
                    Pump();
                    typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lines, new object[] { Keys.Escape });
                    Pump();
                    System.Drawing.Rectangle cell = lines.GetCellDisplayRectangle(lines.Columns["ColItemId"].Index, lines.NewRowIndex, false);
                    typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(lines, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0) });
                    Pump();
                    Assert.Equal(new[] { 3, 1 }, new[] { lines.Rows.Count, lines.CurrentCell.RowIndex });
                    click("btnCancel");
                    // In edit, the bill and its item picked again give the return the bill's line anew.
                    click("btnEdit");
                    user.Pick = new[] { "1", "APPLEBOX" };
                    type("cboFromOrdChl", "Bill");
                    tab("cboFromOrdChl");
                    Assert.Equal(new[] { "APPLEBOX", "10.000" }, new[] { "ColItemId", "colQty" }.Select(c => lines.Rows[0].Cells[c].FormattedValue.Tostring()));
                    click("btnCancel");
                    form.Close();
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
