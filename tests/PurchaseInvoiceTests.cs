using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcChlnMst;
using Transaction.Models.Services;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>
    /// Job B2 through the Purchase Invoice as the menu opens it: a bill made from an inward
    /// challan, its postings, its payment detail and the check on a missing supplier.
    /// </summary>
    public class PurchaseInvoiceTests : IClassFixture<StartedDatabases>
    {
        [Fact]
        public void BillFromAnInwardChallanPostsItsAmountAndListsItsPayment()
        {
            // The inward challan of supplier S (seed id 6, book PB 1) marked Purchase = Y, saved as
            // the inward form saves it: APPLEBOX (item 2, unit BOX 2) 10 × 100 = 1000.00.
            PurcChlnMst challan = new PurcChlnMst
            {
                Entry = "PCHL", Code = "PCHL", BookId = 1, AccId = 6, SerialNo = 1, SerialChr = "PB", SerialDt = new DateTime(2024, 4, 1),
                ChlNo = 7, ChlDt = new DateTime(2024, 4, 1), OrderNo = "Y"
            };
            challan.PurcChlnDet.Add(new PurcChlnDet { SrNo = 1, ItemId = 2, UnitId = 2, UnitType = "Box", PcsPerBox = 1, Qty = 10, Rate = 100, Amt = 1000, GAmt = 1000 });
            new PurcChlnMstService().Create(challan);

            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            List<string> messages = new List<string>();
            List<string> payments = new List<string>();
            // The dialogs a user answers: message boxes are read and closed, the challan list gets
            // challan 7 ticked, the payment detail is read and closed.
            System.Windows.Forms.Timer user = Answering(dialog =>
            {
                if (IsMessageBox(dialog))
                {
                    messages.Add(MessageText(dialog));
                    dialog.Close();
                }
                else if (dialog is frmSelectionList)
                {
                    DataGridView list = dialog.Controls.OfType<DataGridView>().Single();
                    List<DataRowView> rows = list.Rows.Cast<DataGridViewRow>().Select(row => (DataRowView)row.DataBoundItem).ToList();
                    rows.Where(row => Convert.ToInt32(row["ChlNo"]) == 7).ToList().ForEach(row => row["ColChk"] = 1);
                    ((frmSelectionList)dialog).Result = rows.Where(row => Convert.ToInt32(row["ColChk"]) == 1).ToList();
                    dialog.Close();
                }
                else if (dialog.Text == "Payment Detail")
                {
                    DataGridView grid = dialog.Controls.OfType<DataGridView>().Single();
                    payments.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["VouNo"].Value + "|" + row.Cells["Amount"].Value));
                    dialog.Close();
                }
            });

            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                main.Show();
                OpenFromMenu(main.mnuTransaction, "Purchase Invoice");
                Form form = main.MdiChildren.Single();
                Assert.Equal("Purchase Invoice Module", form.Text);
                var (click, field, type) = Toolbar(form);
                DataGridView lines = (DataGridView)field("grdPurc");

                click("btnAdd");
                Assert.Equal("PB", field("cboBookId").Text);
                type("txtSerialDt", "01/04/2024");
                click("btnSave");
                Assert.Equal(new[] { "Supplier or Book Must be enter \n Saving not possible" }, messages);

                type("cboAccId", "S");
                type("cboFromOrdChl", "Challan");
                lines.Focus();
                Pump();
                DataGridViewRow line = lines.Rows.Cast<DataGridViewRow>().Single(row => Convert.ToInt32(row.Cells["ColItemId"].Value) == 2);
                Assert.Equal(1000.0, line.Cells["colAmt"].Value);
                Assert.Equal("1000.00", field("txtFinalAmt").Text);

                click("btnSave");
                int purcId = (int)Sql("SELECT PurcId FROM PurcMst WHERE Entry = 'PURC'").Rows[0]["PurcId"];
                DataTable journal = Sql("SELECT DrAcId, CrAcId, Amount FROM JournalMst WHERE RecordId = @Id AND Entry = 'PURC'", "@Id", purcId);
                Assert.Equal(new[] { "1|6|1000" }, journal.Rows.Cast<DataRow>().Select(row => row["DrAcId"] + "|" + row["CrAcId"] + "|" + row["Amount"]));
                DataTable bill = Sql("SELECT DrAcId, CrAcId, Amount FROM AdjBillMst WHERE RecordId = @Id AND Entry = 'PURC' AND Mode = 'PMNT'", "@Id", purcId);
                Assert.Equal(new[] { "1|6|1000" }, bill.Rows.Cast<DataRow>().Select(row => row["DrAcId"] + "|" + row["CrAcId"] + "|" + row["Amount"]));

                // Saving goes on to a new bill; Cancel shows the saved one again, with its number and
                // the challan its line came from.
                click("btnCancel");
                Assert.Equal("1", field("txtSerialNo").Text);
                Assert.Equal(7, lines.Rows[1].Cells["ColOrdChl"].Value);
                click("btnDetail");
                Assert.Equal(new[] { "1|1000" }, payments);
                Assert.Single(messages);

                // The lines, read-only while browsing, take a new rate in Edit.
                click("btnEdit");
                EnterCell(lines, "ColRate", "120", "ColUnitId", 1);
                click("btnSave");
                Assert.Equal(1200.0, Sql("SELECT Amt FROM PurcDet WHERE PurcId = @Id AND ItemId = 2", "@Id", purcId).Rows[0]["Amt"]);
                form.Close();
            }
            user.Stop();
        }
    }
}
