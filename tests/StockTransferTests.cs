using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.Services;
using Xceed.Grid;
using Xunit;
using Inward = Transaction.Models.PurcChlnMst;
using Outward = Transaction.Models.SaleChlnMst;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>
    /// Job T1: Data Transfer to Next Year from the menu carries the open lot of a Monthly contract
    /// into the next year's database that the start made for the setting NextYrDatabase.
    /// </summary>
    public class StockTransferTests
    {
        static void Start(string dataFolder, string curDatabase, string fyStartDate, string nextYrDatabase)
        {
            // The program's culture, as Program.Main sets it: the form splices dates as dd/MM/yyyy text.
            Thread.CurrentThread.CurrentCulture = ProgramCulture();
            StartProgram(dataFolder, "C1", curDatabase, fyStartDate, nextYrDatabase);
        }

        // Opens Data Transfer to Next Year from the menu, ticks the lotwise transfer, presses Proceed
        // once per count and returns the messages shown.
        static List<string> Proceed(int times)
        {
            List<string> messages = new List<string>();
            System.Windows.Forms.Timer user = ReadingMessages(messages);
            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                main.Show();
                OpenFromMenu(main.mnuTransaction, "Data Transfer to Next Year");
                Form form = main.MdiChildren.Single();
                Assert.Equal("Data Transfer to Next Year", form.Text);
                ((CheckBox)form.Controls["chkInwOutStk"]).Checked = true;
                for (int i = 0; i < times; i++)
                {
                    ((Button)form.Controls["btnSave"]).PerformClick();
                    Pump();
                }
                form.Close();
            }
            user.Stop();
            return messages;
        }

        [Fact]
        public void ProceedCarriesTheOpenLotIntoTheNextYearOnce()
        {
            string dataFolder = NewDataFolder();
            Start(dataFolder, "C1_2425", "01/04/2024", "C1_2526");

            // Chamber C1, row A, cell 1 of 500 bags (25000 kg) and the Monthly contract, kept in the
            // company database and in every year's, as the chamber and contract masters keep them.
            foreach (string db in new[] { "C1", "C1_2425", "C1_2526" })
            {
                Sql("INSERT INTO [" + db + "].dbo.ChamberMst (ChamberName) VALUES ('C1')");
                Sql("INSERT INTO [" + db + "].dbo.ChamberDet (ChamberId, SrNo, Row) VALUES (1, 1, 'A')");
                Sql("INSERT INTO [" + db + "].dbo.ChamberSubDet (ChamberDetId, SrNo, Col, Qty, Weight) VALUES (1, 1, '1', 500, 25000)");
                Sql("INSERT INTO [" + db + "].dbo.ContractMst (ContractName, Days, BillType) VALUES ('Monthly', 30, 'M')");
            }

            // jobs.md IO1 and IO2 as the challans save them (seed ids: book PB 1, SB 2, party P 5,
            // POTATO 1 with its ItemDet 1, unit KG 1): 100 bags in on 01-04-2024, 30 out on 11-04-2024.
            Inward.PurcChlnMst inward = new Inward.PurcChlnMst
            {
                Entry = "PCHL", Code = "PCHL", BookId = 1, AccId = 5, SerialNo = 1, SerialDt = new DateTime(2024, 4, 1),
                ChlDt = new DateTime(2024, 4, 1), TaxType = "RETAIL", LotNo = "1-100-2425", CrtBy = 1
            };
            inward.PurcChlnDet.Add(new Inward.PurcChlnDet
            {
                SrNo = 1, ChamberId = 1, Chamber = "C1", ChamberSubDetId = 1, ChamberString = "A-1", CP = "P", ContractId = 1,
                ItemId = 1, ItemDetId = 1, UnitId = 1, UnitName = "KG", UnitShName = "KG", PcsPerBox = 1, Pcs = 50,
                Qty = 100, Weight = 5000, Rate = 0.5, Amt = 2500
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
                ChamberSubDetId = 1, ChamberString = "A-1", InwDate = new DateTime(2024, 4, 1), Pcs = 50, Qty = 30, Weight = 1500
            });
            new SaleChlnMstService().Create(outward);
            // A second lot with no chamber, as the inward challan saves it (null), and 20 of its 60 out.
            Inward.PurcChlnMst loose = new Inward.PurcChlnMst { Entry = "PCHL", Code = "PCHL", BookId = 1, AccId = 5, SerialNo = 2, SerialDt = new DateTime(2024, 4, 2), LotNo = "2-60-2425", CrtBy = 1 };
            loose.PurcChlnDet.Add(new Inward.PurcChlnDet { SrNo = 1, ItemId = 2, ItemDetId = 2, UnitId = 2, PcsPerBox = 1, Qty = 60 });
            new PurcChlnMstService().Create(loose);
            Outward.SaleChlnMst looseOut = new Outward.SaleChlnMst { Entry = "SCHL", Code = "SCHL", BookId = 2, AccId = 5, ChlNo = 2, ChlDt = new DateTime(2024, 4, 12), CrtBy = 1 };
            looseOut.SaleChlnDet.Add(new Outward.SaleChlnDet { SrNo = 1, LotNo = "2-60-2425", PurcChlnDetId = loose.PurcChlnDet.Single().PurcChlnDetId, ItemId = 2, ItemDetId = 2, Qty = 20 });
            new SaleChlnMstService().Create(looseOut);

            // Opening challans (FCHL/FOPN) an earlier carry left in the next year: the first lot's, billed
            // there, is kept with the outward challan carried on its line; the second lot's, unbilled, goes
            // with the outward challan on its line.
            Sql("INSERT INTO C1_2526.dbo.PurcChlnMst (Entry, Code, PrevPurcChlnId, LotNo) VALUES ('FCHL', 'FOPN', @Prev, '1-100-2425')", "@Prev", inward.PurcChlnId);
            Sql("INSERT INTO C1_2526.dbo.PurcChlnDet (PurcChlnId, SrNo, ItemId, Qty) VALUES (1, 1, 1, 100)");
            Sql("INSERT INTO C1_2526.dbo.SaleMst (Entry, Code, PurcChlnId) VALUES ('SALE', 'SALE', 1)");
            Sql("INSERT INTO C1_2526.dbo.PurcChlnMst (Entry, Code, PrevPurcChlnId, LotNo) VALUES ('FCHL', 'FOPN', @Prev, '2-60-2425')", "@Prev", loose.PurcChlnId);
            Sql("INSERT INTO C1_2526.dbo.PurcChlnDet (PurcChlnId, SrNo, ItemId, Qty) VALUES (2, 1, 2, 60)");
            Sql("INSERT INTO C1_2526.dbo.SaleChlnMst (Entry, Code, ChlNo) VALUES ('SCHL', 'SCHL', 9)");
            Sql("INSERT INTO C1_2526.dbo.SaleChlnDet (SaleChlnId, SrNo, PurcChlnDetId, ItemId, Qty) VALUES (1, 1, 2, 2, 20)");
            Sql("INSERT INTO C1_2526.dbo.SaleChlnMst (Entry, Code, ChlNo, PrevSaleChlnId) VALUES ('SCHL', 'SCHL', 1, @Prev)", "@Prev", outward.SaleChlnId);
            Sql("INSERT INTO C1_2526.dbo.SaleChlnDet (SaleChlnId, SrNo, PurcChlnDetId, LotNo, ItemId, Qty) VALUES (2, 1, 1, '1-100-2425', 1, 30)");

            // Proceed twice: the second adds nothing.
            Assert.Empty(Proceed(2));

            DataTable carried = Sql("SELECT m.Entry, m.Code, m.LotNo, m.PrevPurcChlnId, d.Qty, d.Weight, d.PrevPurcChlnDetId, d.ChamberSubDetId " +
                                    "FROM C1_2526.dbo.PurcChlnMst m JOIN C1_2526.dbo.PurcChlnDet d ON d.PurcChlnId = m.PurcChlnId ORDER BY d.PurcChlnDetId");
            Assert.Equal(new[] { "FCHL|FOPN|1-100-2425|" + inward.PurcChlnId + "|100|||",
                                 "PCHL|OPEN|1-100-2425|" + inward.PurcChlnId + "|100|5000|" + inwardLine + "|1",
                                 "PCHL|OPEN|2-60-2425|" + loose.PurcChlnId + "|60|0|" + loose.PurcChlnDet.Single().PurcChlnDetId + "|" },
                         carried.Rows.Cast<DataRow>().Select(Joined));
            DataTable sent = Sql("SELECT m.Entry, m.Code, m.PrevSaleChlnId, d.LotNo, d.Qty, d.Weight, d.PurcChlnDetId, d.ChamberSubDetId " +
                                 "FROM C1_2526.dbo.SaleChlnMst m JOIN C1_2526.dbo.SaleChlnDet d ON d.SaleChlnId = m.SaleChlnId ORDER BY d.SaleChlnDetId");
            int[] nextLines = Sql("SELECT PurcChlnDetId FROM C1_2526.dbo.PurcChlnDet WHERE PrevPurcChlnDetId > 0 ORDER BY PurcChlnDetId").Rows.Cast<DataRow>().Select(r => (int)r[0]).ToArray();
            Assert.Equal(new[] { "SCHL|SCHL|" + outward.SaleChlnId + "|1-100-2425|30||1|",
                                 "SCHL|OPEN|" + outward.SaleChlnId + "|1-100-2425|30|1500|" + nextLines[0] + "|1",
                                 "SCHL|OPEN|" + looseOut.SaleChlnId + "|2-60-2425|20|0|" + nextLines[1] + "|" },
                         sent.Rows.Cast<DataRow>().Select(Joined));

            // The next year, started as its user starts it: Chamber Stock shows the lot's balance of 70.
            Start(dataFolder, "C1_2526", "01/04/2025", null);
            Assert.Equal(new DateTime(2025, 4, 1), GlobalVars.FyStartDate);
            using (Reports.RepChamberStk report = new Reports.RepChamberStk())
            {
                report.Show();
                GridControl grid = (GridControl)report.Controls.Find("gridControl1", true).Single();
                ((Button)report.Controls.Find("btnShow", true).Single()).PerformClick();
                Assert.Equal("C1 | A-1 | C1-A-1 | 500 | 25000 | 100 | 5000 | 30 | 1500 | 70 | 3500 | 430 | 21500",
                             string.Join(" | ", grid.Columns.Select(c => grid.GetCellText(grid.ShownRows.First(), c))));
            }

            // A company started without a next year: Proceed says so.
            Start(dataFolder + "-single", "C1_2425", "01/04/2024", null);
            Assert.Equal(new[] { "Next year Not created  for this company\n Data transfer not possible" }, Proceed(1));
        }

    }
}
