using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
    /// Job A1: Auto Generate Bill from the menu bills a finished lot of a Daily contract as one
    /// sale bill with its journal and outstanding row, and then no longer offers the lot.
    /// </summary>
    public class AutoBillTests
    {
        static string Cells(DataGridView grid, params string[] columns)
        {
            return string.Join(" | ", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join(" ", columns.Select(c => r.Cells[c].FormattedValue))));
        }

        [Fact]
        public void FinishedLotOfADailyContractBecomesOneSaleBill()
        {
            // The program's culture, as Program.Main sets it.
            Thread.CurrentThread.CurrentCulture = ProgramCulture();
            StartProgram(NewDataFolder(), "C1", "C1_2425", "01/04/2024");

            // Chamber C1 A-1 and the Daily contract, as the masters save them.
            Sql("INSERT INTO C1_2425.dbo.ChamberMst (ChamberName) VALUES ('C1')");
            Sql("INSERT INTO C1_2425.dbo.ChamberDet (ChamberId, SrNo, Row) VALUES (1, 1, 'A')");
            Sql("INSERT INTO C1_2425.dbo.ChamberSubDet (ChamberDetId, SrNo, Col, Qty, Weight) VALUES (1, 1, '1', 500, 25000)");
            Sql("INSERT INTO C1_2425.dbo.ContractMst (ContractName, Days, BillType) VALUES ('Daily', 1, 'D')");

            // The lot as the challans save it (seed ids: book PB 1, SB 2, party P 5, POTATO 1 with
            // GST5, its ItemDet 1, unit KG 1): 100 bags / 5000 kg in on 01-04-2024, all out on
            // 11-04-2024 at 0.2 a kg.
            Inward.PurcChlnMst inward = new Inward.PurcChlnMst
            {
                Entry = "PCHL", Code = "PCHL", BookId = 1, AccId = 5, SerialNo = 1, SerialDt = new DateTime(2024, 4, 1),
                ChlDt = new DateTime(2024, 4, 1), TaxType = "RETAIL", LocalOgs = "Local", LotNo = "1-100-2425", CrtBy = 1
            };
            inward.PurcChlnDet.Add(new Inward.PurcChlnDet
            {
                SrNo = 1, ChamberId = 1, Chamber = "C1", ChamberSubDetId = 1, ChamberString = "A-1", CP = "P", ContractId = 1,
                ItemId = 1, ItemDetId = 1, UnitId = 1, UnitName = "KG", UnitShName = "KG", PcsPerBox = 1, Pcs = 50,
                Qty = 100, Weight = 5000, Rate = 0.2, Amt = 1000
            });
            new PurcChlnMstService().Create(inward);
            int inwardLine = inward.PurcChlnDet.Single().PurcChlnDetId;
            Outward.SaleChlnMst outward = new Outward.SaleChlnMst
            {
                Entry = "SCHL", Code = "SCHL", BookId = 2, AccId = 5, ChlNo = 1, ChlDt = new DateTime(2024, 4, 11), CrtBy = 1
            };
            outward.SaleChlnDet.Add(new Outward.SaleChlnDet
            {
                SrNo = 1, LotNo = "1-100-2425", PurcChlnDetId = inwardLine, ItemId = 1, ItemDetId = 1, ChamberId = 1,
                ChamberSubDetId = 1, ChamberString = "A-1", InwDate = new DateTime(2024, 4, 1), Pcs = 50, Qty = 100, Weight = 5000, Rate = 0.2
            });
            new SaleChlnMstService().Create(outward);
            int outwardLine = outward.SaleChlnDet.Single().SaleChlnDetId;

            List<string> messages = new List<string>();
            System.Windows.Forms.Timer user = ReadingMessages(messages);
            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                main.Show();
                OpenFromMenu(main.mnuTransaction, "Auto Generate Bill");
                Form form = main.MdiChildren.Single();
                Control Find(string name) => form.Controls.Find(name, true).Single();
                DataGridView lots = (DataGridView)Find("grdAutoBill");
                DataGridView lines = (DataGridView)Find("grdDetail");

                // Finished Lot, Book SB, Bill Date left blank (the bill takes the last outward date).
                Assert.Equal("Finished Lot", Find("cboBillOf").Text);
                ((ComboBox)Find("cboBookId")).SelectedValue = 2;
                Find("txtInvDt").Text = "";
                // A Refresh that lists nothing (Purchase lots only) comes first: the next one lists.
                ((CheckBox)Find("chkPurchase")).Checked = true;
                ((Button)Find("btnRefresh")).PerformClick();
                ((CheckBox)Find("chkPurchase")).Checked = false;
                ((Button)Find("btnRefresh")).PerformClick();
                Pump();
                Assert.Empty(messages);
                Assert.Equal("P 1-100-2425 10", Cells(lots, "ColAccName", "ColLotNo", "ColDays"));
                Assert.Equal("10 10.00 10,000.00", Cells(lines, "ColOutDays", "ColCountBy", "ColAmount"));

                // Tick the lot, Save: one SALE bill of 10000 plus GST5, and the lot is no longer offered.
                ((CheckBox)Find("chkSelectAll")).Checked = true;
                ((Button)Find("btnSave")).PerformClick();
                Pump();
                Assert.Empty(messages);
                Assert.Equal(0, lots.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

                DataTable bill = Sql("SELECT SaleId, Entry, Code, AutoBillType, InvNo, InvChr, InvDt, BookId, AccId, TaxType, TAmt, TSGstAmt, TCGstAmt, FinalAmt" +
                                     " FROM C1_2425.dbo.SaleMst");
                int saleId = (int)bill.Rows[0]["SaleId"];
                Assert.Equal(new[] { saleId + "|SALE|SALE|1|1|SB|04/11/2024 00:00:00|2|5||10000|250|250|10500" }, bill.Rows.Cast<DataRow>().Select(Joined));
                Assert.Equal(new[] { inwardLine + "|" + outwardLine + "|100|5000|0.2|10|10|10000|10500" },
                             Sql("SELECT PurcChlnDetId, SaleChlnDetId, Qty, Weight, Rate, Days, CountBy, Amt, GAmt FROM C1_2425.dbo.SaleDet")
                                 .Rows.Cast<DataRow>().Select(Joined));
                Assert.Equal(new[] { "SALE|SALE|1|5|2|10500|B.No:1SB" },
                             Sql("SELECT Entry, Code, VouNo, DrAcId, CrAcId, Amount, Cheque FROM C1_2425.dbo.JournalMst WHERE RecordId = " + saleId)
                                 .Rows.Cast<DataRow>().Select(Joined));
                Assert.Equal(new[] { "SALE|SALE|RCPT|1|5|2|10500|10500|P" },
                             Sql("SELECT Entry, Code, Mode, VouNo, DrAcId, CrAcId, Amount, BalAmt, Status FROM C1_2425.dbo.AdjBillMst WHERE RecordId = " + saleId)
                                 .Rows.Cast<DataRow>().Select(Joined));

                // Mistake: Monthly Rent with a bill date not on the first of a month.
                ((ComboBox)Find("cboBillOf")).SelectedIndex = 1;
                Find("txtInvDt").Text = "15/05/2024";
                ((Button)Find("btnRefresh")).PerformClick();
                Pump();
                Assert.Equal(new[] { "For Monthly Billing Date must be first date of month.\nOr 31 March" }, messages);
                form.Close();
            }
            user.Stop();
        }
    }
}
