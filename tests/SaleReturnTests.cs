using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>
    /// Job R2 through the Sale Return the menu opens: a return against the sale bill of job B1,
    /// from that bill, set off against it, saved and posted; then the e-invoice rules.
    /// </summary>
    public class SaleReturnTests : IClassFixture<StartedDatabases>
    {
        [Fact]
        public void ReturnAgainstTheSaleBillIsSetOffAndPosted()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The B1 bill of customer P (5) in book SB (2): POTATO (1) 30 bags of 50 kg at 0.5 with
            // GST5, 788, recorded for receipt as the sale invoice's save records it.
            SaleMst bill = new SaleMst
            {
                Entry = "SALE", Code = "SALE", InvNo = 1, InvChr = "", InvDt = new DateTime(2024, 4, 30), AccId = 5, BookId = 2, Mode = "Credit", Status = "P",
                TAmt = 750, TSGstAmt = 18.75, TCGstAmt = 18.75, TGAmt = 787.5, NetAmt = 788, FinalAmt = 788, ReturnAmt = 0
            };
            bill.SaleDet.Add(new SaleDet { SrNo = 1, ItemId = 1, ItemDetId = 1, UnitId = 1, Pcs = 50, Qty = 30, Weight = 1500, Rate = 0.5, Amt = 750,
                SGstPer = 2.5, SGstAmt = 18.75, CGstPer = 2.5, CGstAmt = 18.75, GAmt = 787.5 });
            new SaleMstService().Create(bill);
            BaseClass.AddToAdjBillMst(bill.SaleId, "SALE", "SALE", "RCPT", 1, "", new DateTime(2024, 4, 30), 5, 2, 788, "", "P", "TAX INVOICE", "", "Transaction.frmSaleMst", "", 1);
            // A second open bill of P, 525.
            SaleMst second = new SaleMst { Entry = "SALE", Code = "SALE", InvNo = 2, InvChr = "", InvDt = new DateTime(2024, 5, 2), AccId = 5, BookId = 2, Mode = "Credit", Status = "P", NetAmt = 525, FinalAmt = 525, ReturnAmt = 0 };
            new SaleMstService().Create(second);
            BaseClass.AddToAdjBillMst(second.SaleId, "SALE", "SALE", "RCPT", 2, "", new DateTime(2024, 5, 2), 5, 2, 525, "", "P", "TAX INVOICE", "", "Transaction.frmSaleMst", "", 1);

            using (User user = new User())
            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                main.Show();
                OpenFromMenu(main.mnuTransaction, "Sale Return");
                Form form = main.MdiChildren.Last();
                Assert.Equal("Sale Return Module", form.Text);
                DataGridView lines = (DataGridView)form.Controls["grdPurc"];
                DataGridView bills = (DataGridView)form.Controls["grdAdjBill"];
                var (click, field, type) = Toolbar(form);
                // Leaves a field as the Tab key does.
                Action<string> tab = name => { form.SelectNextControl(field(name), true, true, true, true); Pump(); };

                click("btnAdd");
                Assert.Equal("SRB", field("cboBookId").Text);
                type("cboAccId", "P");
                type("txtSerialDt", "10/05/2024");
                // From the bill: tick it, then its item.
                user.Pick = new[] { "1", "POTATO" };
                type("cboFromOrdChl", "Bill");
                tab("cboFromOrdChl");
                Assert.Equal(new[] { "POTATO", "30.000", "1,500.000" }, new[] { "ColItemId", "colQty", "ColWeight" }.Select(c => lines.Rows[0].Cells[c].FormattedValue.Tostring()));

                // Ten of the thirty bags (500 kg) come back at the bill's rate, with GST5: SGST and
                // CGST, as P is in the company's state.
                EnterCell(lines, "colQty", "10", "ColRate");
                EnterCell(lines, "ColRate", "0.5", "colAmt");
                Assert.Equal(new[] { "500.000", "250.00", "6.25", "6.25", "0.00", "262.50" }, new[] { "ColWeight", "colAmt", "ColSGstAmt", "ColCGstAmt", "ColIGstAmt", "ColGAmt" }.Select(c => lines.Rows[0].Cells[c].FormattedValue.Tostring()));
                Assert.Equal("263.00", field("txtNetAmt").Text);

                // Each open bill is listed once to set off against, with its own balance; nothing set
                // off yet leaves a difference, and Save refuses it.
                ((Button)field("btnAdjust")).PerformClick();
                Pump();
                Assert.Equal(new[] { "1 788 788", "2 525 525" }, bills.Rows.Cast<DataGridViewRow>()
                    .Select(row => string.Join(" ", new[] { "ColInvNo", "ColNetAmt", "ColBalAmt" }.Select(c => Convert.ToString(row.Cells[c].Value)))));
                Assert.Equal("263.00", field("TextDiffAmt").Text);
                click("btnSave");
                Assert.Equal("Difference amount must be zero \nSaving not possible", user.Messages.Last());

                EnterCell(bills, "ColAdjAmt", "263", "ColInvNo");
                Assert.Equal("0.00", field("TextDiffAmt").Text);
                int shown = user.Messages.Count;
                click("btnSave");
                Assert.Equal(shown, user.Messages.Count);

                DataRow saved = Sql("SELECT SerialNo, Entry, Code, AccId, BookId, NetAmt, FinalAmt, AdjBills, SaleRtnId FROM SaleRtnMst").Rows.Cast<DataRow>().Single();
                Assert.Equal("1|SRTN|SRTN|5|4|263|263|1,2", string.Join("|", saved.ItemArray.Take(8)));
                int id = (int)saved["SaleRtnId"];
                Assert.Equal(new[] { "1|10|500|0.5|250|262.5" }, Sql("SELECT ItemId, Qty, Weight, Rate, Amt, GAmt FROM SaleRtnDet WHERE SaleRtnId = @Id", "@Id", id)
                    .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
                // The bill: 263 returned, 525 still to receive.
                Assert.Equal(263.0, Sql("SELECT ReturnAmt FROM SaleMst WHERE SaleId = @Id", "@Id", bill.SaleId).Rows[0]["ReturnAmt"]);
                Assert.Equal(525.0, Sql("SELECT BalAmt FROM AdjBillMst WHERE RecordId = @Id AND Entry = 'SALE'", "@Id", bill.SaleId).Rows[0]["BalAmt"]);
                // The return: return book debited, customer credited; recorded as a payment.
                Assert.Equal(new[] { "4|5|263" }, Sql("SELECT DrAcId, CrAcId, Amount FROM JournalMst WHERE RecordId = @Id AND Entry = 'SRTN'", "@Id", id)
                    .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
                Assert.Equal("PMNT|1|263", string.Join("|", Sql("SELECT Mode, VouNo, Amount FROM AdjBillMst WHERE RecordId = @Id AND Entry = 'SRTN'", "@Id", id).Rows[0].ItemArray));

                // Found again through View, with its line and its set-off.
                user.Pick = new[] { "P" };
                click("btnView");
                Assert.Equal(new[] { "1", "P", "263.00", "0.00" }, new[] { "txtSerialNo", "cboAccId", "txtNetAmt", "TextDiffAmt" }.Select(n => field(n).Text));
                Assert.Equal(new[] { "1", "263", "525" }, new[] { "ColInvNo", "ColAdjAmt", "ColBalAmt" }.Select(c => Convert.ToString(bills.Rows[0].Cells[c].Value)));

                // The e-invoice rules: an acknowledged return asks before Edit; a number whose
                // e-invoice was cancelled on the portal cannot be saved again.
                Sql("UPDATE SaleRtnMst SET eInvoiceAckNo = 'ACK1' WHERE SaleRtnId = @Id", "@Id", id);
                Sql("INSERT INTO SaleRtnMst_EInvDel (SaleRtnId, SerialNo) VALUES (@Id, 1)", "@Id", id);
                click("btnEdit");
                Assert.Equal("Already generated eInvoice for Bill Number : 1\nDo you want to continue ?", user.Messages.Last());
                click("btnSave");
                Assert.Equal("EInvoice No 1 is already generated.\nSaving Not possible", user.Messages.Last());
                form.Close();
            }
        }
    }

    /// <summary>
    /// Job R2 with no bill: a Direct return of two lines keyed in is saved with no set-off row.
    /// </summary>
    public class SaleReturnDirectTests : IClassFixture<StartedDatabases>
    {
        [Fact]
        public void DirectReturnIsSavedWithItsLinesAndNoSetOff()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (User user = new User())
            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                main.Show();
                OpenFromMenu(main.mnuTransaction, "Sale Return");
                Form form = main.MdiChildren.Last();
                DataGridView lines = (DataGridView)form.Controls["grdPurc"];
                var (click, field, type) = Toolbar(form);
                click("btnAdd");
                type("cboAccId", "P");
                type("txtSerialDt", "20/05/2024");
                type("cboFromOrdChl", "Direct");
                // A list cell: its name typed (the first letter opens the list) and taken by Tab.
                Action<int, string, string> pick = (row, column, name) =>
                {
                    lines.Focus();
                    lines.CurrentCell = lines.Rows[row].Cells[column];
                    Pump();
                    lines.GetType().GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lines, new object[] { new KeyPressEventArgs(name[0]) });
                    Pump();
                    lines.Controls.OfType<ComboBox>().Single().SelectedText = name.Substring(1);
                    typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lines, new object[] { Keys.Tab });
                    Pump();
                };
                // Each line: the item picked on its Item Name cell, then Qty and Rate.
                string[][] keyed = { new[] { "POTATO", "2", "0.5" }, new[] { "APPLEBOX", "3", "10" } };
                for (int row = 0; row < keyed.Length; row++)
                {
                    pick(row, "ColItemId", keyed[row][0]);
                    EnterCell(lines, "colQty", keyed[row][1], "ColRate", row);
                    EnterCell(lines, "ColRate", keyed[row][2], "colAmt", row);
                }
                // BOX, the unit the list holds after APPLEBOX, picked as the first line's Rate Per keeps
                // its item POTATO, whose unit KG comes back.
                pick(0, "ColUnitId", "BOX");
                click("btnSave");

                DataRow saved = Sql("SELECT SerialNo, AccId, AdjBills, SaleRtnId FROM SaleRtnMst").Rows.Cast<DataRow>().Single();
                Assert.Equal("1|5|", string.Join("|", saved.ItemArray.Take(3)));
                Assert.Equal(new[] { "1|1|2|0.5|2.5", "2|2|3|10|2.5" }, Sql("SELECT ItemId, UnitId, Qty, Rate, SGstPer FROM SaleRtnDet WHERE SaleRtnId = @Id ORDER BY SrNo", "@Id", saved["SaleRtnId"])
                    .Rows.Cast<DataRow>().Select(Joined));
                Assert.Empty(Sql("SELECT * FROM SaleRtnAdjDet").Rows.Cast<DataRow>());
                form.Close();
            }
        }
    }
}
