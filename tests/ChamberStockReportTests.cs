using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Reports;
using Xceed.Grid;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>RP1, the Chamber Stock report, shown on chambers and challans written to the year database.</summary>
    public class ChamberStockReportTests : IClassFixture<StartedDatabases>
    {
        // The report with the lists its Show fills, to see that a second Show doesn't add to them.
        class ChamberStockReport : RepChamberStk
        {
            public List<string[]> Titles { get { return TitleRows; } }
            public List<string[]> Sums { get { return SumRowFieldNames; } }
        }

        // A chamber with one row and its cells, each of the given capacity; returns the cells' ids.
        static List<int> AddChamber(string name, string row, int cells, double qty, double weight)
        {
            Sql("INSERT INTO ChamberMst (ChamberName) VALUES (@Name)", "@Name", name);
            Sql("INSERT INTO ChamberDet (ChamberId, SrNo, Row) VALUES (@Id, 1, @Row)", "@Id", LastId("ChamberMst", "ChamberId"), "@Row", row);
            int detId = LastId("ChamberDet", "ChamberDetId");
            List<int> ids = new List<int>();
            for (int col = 1; col <= cells; col++)
            {
                Sql("INSERT INTO ChamberSubDet (ChamberDetId, SrNo, Col, Qty, Weight) VALUES (@Id, @Col, @Col, @Qty, @Weight)",
                    "@Id", detId, "@Col", col, "@Qty", qty, "@Weight", weight);
                ids.Add(LastId("ChamberSubDet", "ChamberSubDetId"));
            }
            return ids;
        }

        // An inward challan line of POTATO (seed ids: party 5, item 1, packing 1, unit KG 1) put in a cell; returns the line's id.
        static int AddInward(int chlNo, int cellId, double qty, double weight)
        {
            Sql("INSERT INTO PurcChlnMst (Entry, Code, AccId, ChlNo, ChlDt) VALUES ('PCHL', 'PCHL', 5, @ChlNo, @ChlDt)",
                "@ChlNo", chlNo, "@ChlDt", new DateTime(2024, 4, 1));
            Sql("INSERT INTO PurcChlnDet (PurcChlnId, SrNo, ItemId, ItemDetId, UnitId, ChamberSubDetId, Qty, Weight) VALUES (@Id, 1, 1, 1, 1, @Cell, @Qty, @Weight)",
                "@Id", LastId("PurcChlnMst", "PurcChlnId"), "@Cell", cellId, "@Qty", qty, "@Weight", weight);
            return LastId("PurcChlnDet", "PurcChlnDetId");
        }

        static void AddOutward(int chlNo, int inwardLineId, int cellId, double qty, double weight)
        {
            Sql("INSERT INTO SaleChlnMst (Entry, Code, AccId, ChlNo, ChlDt) VALUES ('SCHL', 'SCHL', 5, @ChlNo, @ChlDt)",
                "@ChlNo", chlNo, "@ChlDt", new DateTime(2024, 4, 11));
            Sql("INSERT INTO SaleChlnDet (SaleChlnId, SrNo, ItemId, PurcChlnDetId, ChamberSubDetId, Qty, Weight) VALUES (@Id, 1, 1, @Line, @Cell, @Qty, @Weight)",
                "@Id", LastId("SaleChlnMst", "SaleChlnId"), "@Line", inwardLineId, "@Cell", cellId, "@Qty", qty, "@Weight", weight);
        }

        // Each shown row as its cells' text joined with " | ".
        static List<string> Shown(GridControl grid)
        {
            return grid.ShownRows.Select(row => string.Join(" | ", grid.Columns.Select(c => grid.GetCellText(row, c)))).ToList();
        }

        // Each shown row's ChamberLocation, or the sum row's text.
        static List<string> Locations(GridControl grid)
        {
            return grid.ShownRows.Select(row => row.Kind == ShownRowKind.Data ? grid.GetCellText(row, grid.Columns["ChamberLocation"]) : row.Text).ToList();
        }

        [Fact]
        public void ShowGivesEachCellsStockWithTotalsAndTheFiltersPickTheRows()
        {
            // jobs.md M1/IO1/IO2: C1 row A cells 1-3 of 500 (25000 kg); 100 in at A-1, 30 out. And C2 B-1 of 100, filled up.
            List<int> c1 = AddChamber("C1", "A", 3, 500, 25000);
            List<int> c2 = AddChamber("C2", "B", 1, 100, 5000);
            int line = AddInward(1, c1[0], 100, 5000);
            AddOutward(1, line, c1[0], 30, 1500);
            AddInward(2, c2[0], 100, 5000);

            using (ChamberStockReport report = new ChamberStockReport())
            {
                report.Show();
                GridControl grid = Find<GridControl>(report, "gridControl1");
                Button show = Find<Button>(report, "btnShow");

                show.PerformClick();
                Assert.Equal(new[]
                {
                    "C1 | A-1 | C1-A-1 | 500 | 25000 | 100 | 5000 | 30 | 1500 | 70 | 3500 | 430 | 21500",
                    "C1 | A-2 | C1-A-2 | 500 | 25000 | 0 | 0 | 0 | 0 | 0 | 0 | 500 | 25000",
                    "C1 | A-3 | C1-A-3 | 500 | 25000 | 0 | 0 | 0 | 0 | 0 | 0 | 500 | 25000",
                    "C2 | B-1 | C2-B-1 | 100 | 5000 | 100 | 5000 | 0 | 0 | 100 | 5000 | 0 | 0",
                    "Grand Total |  |  | 1600.000 | 80000.000 | 200.000 | 10000.000 | 30.000 | 1500.000 | 170.000 | 8500.000 | 1430.000 | 71500.000"
                }, Shown(grid));

                Find<RadioButton>(report, "rboPending").Checked = true;
                show.PerformClick();
                Assert.Equal(new[] { "C1-A-1", "C1-A-2", "C1-A-3", "Grand Total" }, Locations(grid));
                Assert.Equal("Grand Total |  |  | 1500.000 | 75000.000 | 100.000 | 5000.000 | 30.000 | 1500.000 | 70.000 | 3500.000 | 1430.000 | 71500.000",
                             Shown(grid).Last());

                Find<RadioButton>(report, "rboClose").Checked = true;
                show.PerformClick();
                Assert.Equal(new[] { "C2-B-1", "Grand Total" }, Locations(grid));

                // Ticking C2 in the chamber combo, as a pick in its list does, with All.
                Find<RadioButton>(report, "rboAll").Checked = true;
                ComboBox chambers = Find<ComboBox>(report, "cboChamberId");
                ((DataTable)chambers.DataSource).Select("ChamberName = 'C2'")[0]["ColChk"] = 1;
                show.PerformClick();
                Assert.Equal(new[] { "C2-B-1", "Grand Total" }, Locations(grid));

                // Four Shows later the heading and the sum rows are still those of one Show.
                Assert.Equal(new[] { "C1", "", "Chamber Stock Report" }, report.Titles.Select(t => t[0]));
                Assert.Equal(10, report.Sums.Count);
            }
        }
    }
}
