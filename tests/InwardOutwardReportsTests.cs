using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using MySql.Data.MySqlClient;
using SqlServerStandIn;
using Xceed.Grid;
using Xunit;

namespace Tests
{
    /// <summary>
    /// IO1 and IO2 as the challans save them (jobs.md §3): chamber C1 row A cell 1, contract Monthly,
    /// 100 POTATO (5000 kg at 0.5) in on 01-04-2024 as lot 1-100-2425, 30 (1500 kg) out on 11-04-2024.
    /// Seed ids: books PB 1, SB 2; party P 5; POTATO 1 with ItemDet 1, unit KG 1.
    /// </summary>
    public class InwardOutwardRows : StartedDatabases
    {
        public static DataTable Sql(string sql, params object[] nameValues)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            for (int i = 0; i < nameValues.Length; i += 2) parameters.Add((string)nameValues[i], nameValues[i + 1]);
            return SqlServerConnection.Current.Execute(sql, parameters);
        }

        static int LastId(string table, string key)
        {
            return (int)Sql("SELECT max(" + key + ") Id FROM " + table).Rows[0]["Id"];
        }

        public InwardOutwardRows()
        {
            Sql("INSERT INTO ChamberMst (ChamberName) VALUES ('C1')");
            int chamber = LastId("ChamberMst", "ChamberId");
            Sql("INSERT INTO ChamberDet (ChamberId, SrNo, Row) VALUES (@Id, 1, 'A')", "@Id", chamber);
            Sql("INSERT INTO ChamberSubDet (ChamberDetId, SrNo, Col, Qty, Weight) VALUES (@Id, 1, '1', 500, 25000)", "@Id", LastId("ChamberDet", "ChamberDetId"));
            int cell = LastId("ChamberSubDet", "ChamberSubDetId");
            Sql("INSERT INTO ContractMst (ContractName, BillType, Days) VALUES ('Monthly', 'M', 30)");
            int monthly = LastId("ContractMst", "ContractId");

            Sql("INSERT INTO PurcChlnMst (Entry, Code, SerialChr, SerialNo, SerialDt, ChlChr, ChlNo, OrderNo, ChlDt, TaxType, BookId, AccId, LotNo," +
                " LocalOgs, RdUrd, StopOutward, StopAutoBill, LoadCharge, UnLoadCharge, OtherCharge, AddAmt, TAmt, TGAmt, NetAmt)" +
                " VALUES ('PCHL', 'PCHL', '', 1, @Dt, '', 1, 'N', @Dt, 'RETAIL', 1, 5, '1-100-2425', 'Local', 'Rd', 'N', 'N', 0, 0, 0, 0, 2500, 2500, 2500)",
                "@Dt", new DateTime(2024, 4, 1));
            Sql("INSERT INTO PurcChlnDet (PurcChlnId, SrNo, ItemId, ChamberId, Chamber, ChamberSubDetId, ChamberString, CP, ContractId, UnitName, ItemDetId," +
                " UnitShName, UnitType, PcsPerBox, UnitId, Pcs, Qty, Weight, Rate, Amt, GAmt, MarketValue, LdAmt, UnLdAmt)" +
                " VALUES (@Id, 1, 1, @Chamber, 'C1', @Cell, 'A-1', 'P', @Contract, 'KG', 1, 'KG', 'Weight', 1, 1, 50, 100, 5000, 0.5, 2500, 2500, 0, 0, 0)",
                "@Id", LastId("PurcChlnMst", "PurcChlnId"), "@Chamber", chamber, "@Cell", cell, "@Contract", monthly);
            int line = LastId("PurcChlnDet", "PurcChlnDetId");

            Sql("INSERT INTO SaleChlnMst (Entry, Code, ChlChr, ChlNo, ChlDt, BookId, AccId, DAccId, LocalOgs, Status, LoadCharge, UnLoadCharge, OtherCharge, TAmt, NetAmt)" +
                " VALUES ('SCHL', 'SCHL', '', 1, @Dt, 2, 5, 5, 'Local', '', 0, 0, 0, 750, 750)", "@Dt", new DateTime(2024, 4, 11));
            Sql("INSERT INTO SaleChlnDet (SaleChlnId, SrNo, ItemId, ChamberId, LotNo, ChamberSubDetId, ChamberString, UnitType, ItemDetId, PurcChlnDetId," +
                " InwDate, PcsPerBox, CountBy, Days, Pcs, Qty, Weight, Rate, Amount, GAmt, LdAmt, UnLdAmt)" +
                " VALUES (@Id, 1, 1, @Chamber, '1-100-2425', @Cell, 'A-1', 'Weight', 1, @Line, @InwDate, 1, 1, 10, 50, 30, 1500, 0.5, 750, 750, 0, 0)",
                "@Id", LastId("SaleChlnMst", "SaleChlnId"), "@Chamber", chamber, "@Cell", cell, "@Line", line, "@InwDate", new DateTime(2024, 4, 1));
        }
    }

    /// <summary>RP3 and RP4 (jobs.md §8), opened from the Reports menu, and their UpLoad to the portal (§9), the local MariaDB of stubs/portal.</summary>
    public class InwardOutwardReportsTests : IClassFixture<InwardOutwardRows>, IDisposable
    {
        readonly App.frmMain main = new App.frmMain("C1");
        readonly List<string> messages = new List<string>();
        readonly System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 50 };

        public InwardOutwardReportsTests()
        {
            // The program's culture (dd/MM/yyyy), as its start sets it.
            CultureInfo culture = new CultureInfo("en-IN");
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            culture.DateTimeFormat.DateSeparator = "/";
            Thread.CurrentThread.CurrentCulture = culture;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The user reads each message box and closes it.
            user.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    messages.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                    dialog.Close();
                }
            };
            user.Start();
            main.Show();
        }

        public void Dispose()
        {
            user.Stop();
            main.Dispose();
        }

        Form Open(string caption)
        {
            main.mnuReports.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == caption).PerformClick();
            Form report = main.MdiChildren.Last();
            Assert.Equal(caption, report.Text);
            return report;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Show(Form report, bool upLoad = false)
        {
            Find<CheckBox>(report, "chkUpLoad").Checked = upLoad;
            Find<Button>(report, "btnShow").PerformClick();
        }

        // The shown rows, each as the text of the given columns joined with " | "; a sum row starts with its own text.
        static List<string> Rows(Form report, params string[] columns)
        {
            GridControl grid = Find<GridControl>(report, "gridControl1");
            return grid.ShownRows.Select(row => (row.Kind == ShownRowKind.Data ? "" : row.Text + ": ")
                                                + string.Join(" | ", columns.Select(name => grid.GetCellText(row, grid.Columns[name])))).ToList();
        }

        static DataTable Portal(string sql)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder
            {
                Server = ConfigurationManager.AppSettings["PortalServer"], Port = uint.Parse(ConfigurationManager.AppSettings["PortalPort"]),
                UserID = ConfigurationManager.AppSettings["PortalUser"], Password = ConfigurationManager.AppSettings["PortalPassword"],
                Database = ConfigurationManager.AppSettings["PortalDatabase"], Pooling = false
            };
            DataTable table = new DataTable();
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(sql, builder.ToString())) adapter.Fill(table);
            return table;
        }

        static List<string> PortalRows(string sql)
        {
            return Portal(sql).Rows.Cast<DataRow>().Select(row => string.Join(" | ", row.ItemArray.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)))).ToList();
        }

        [Fact]
        public void DetailShowsEachOutwardAgainstItsInwardWithRent()
        {
            Form report = Open("Inward Outward Detail Report");
            Show(report);
            Assert.Equal(new[]
            {
                "1-100-2425 | C1-A-1 | 100 | 30 | 70 | 70 | 10 | 1 | 750",
                "Grand Total:  |  | 100.000 | 30.000 |  | 70.000 |  |  | 750.00"
            }, Rows(report, "LotNo", "ChamberLocation", "Qty", "OutQty", "BalQty", "NetBalQty", "OutDays", "CountBy", "OutAmt"));
        }

        [Fact]
        public void SummaryShowsEachInwardLineWithItsOutwardAndBalance()
        {
            Form report = Open("Inward Outward Summary Report");
            Show(report);
            Assert.Equal(new[]
            {
                "1-100-2425 | C1-A-1 | 100 | 30 | 70",
                "Grand Total:  |  | 100.000 | 30.000 | 70.000"
            }, Rows(report, "LotNo", "ChamberLocation", "Qty", "OutQty", "BalQty"));
        }

        [Fact]
        public void UpLoadReplacesTheCompanysRowsOnThePortal()
        {
            // Without CompMst.ExRCMCNo nothing is sent.
            Form summary = Open("Inward Outward Summary Report");
            Show(summary, true);
            Application.DoEvents();
            Assert.Equal(new[] { "Please check EntryEmail or DBName." }, messages);

            // The company registered on the portal under its ExRCMCNo and year database, with a row of an
            // earlier upload in each table, and another company's row, which stays.
            InwardOutwardRows.Sql("UPDATE C1.dbo.CompMst SET ExRCMCNo = 'c1@portal.test' WHERE DbName = 'C1_2425'");
            Portal("DELETE FROM compmst; DELETE FROM coldmst; DELETE FROM coldstksummst;" +
                   " INSERT INTO compmst (compid, entryemail, compname, compyeardbname, compmaindb) VALUES (7, 'c1@portal.test', 'C1', 'C1_2425', 'C1'), (8, 'c2@portal.test', 'C2', 'C2_2425', 'C2');" +
                   " INSERT INTO coldmst (EntryEmail, CompId, LotNo, Qty) VALUES ('c1@portal.test', 7, 'OLD', 1), ('c2@portal.test', 8, 'KEPT', 2);" +
                   " INSERT INTO coldstksummst (EntryEmail, CompId, LotNo, Qty) VALUES ('c1@portal.test', 7, 'OLD', 1), ('c2@portal.test', 8, 'KEPT', 2);");
            messages.Clear();

            Show(Open("Inward Outward Detail Report"), true);
            Show(summary, true);
            Application.DoEvents();
            Assert.Equal(new[] { "Successfully uploaded Data", "Successfully uploaded Data" }, messages);
            Assert.Equal(new[]
            {
                "c1@portal.test | 7 | P | 1-100-2425 | POTATO | C1-A-1 | 100 | 5000 | 30 | 1500 | 70 | 3500 | 70 | 2024-04-01 | 2024-04-11",
                "c2@portal.test | 8 |  | KEPT |  |  | 2 |  |  |  |  |  |  |  | "
            }, PortalRows("SELECT EntryEmail, CompId, AccName, LotNo, ItemName, ChamberLocation, Qty, Weight, OutQty, OutWeight, BalQty, BalWeight, NetBalQty," +
                          " date_format(SerialDt, '%Y-%m-%d'), date_format(OutwardChlDt, '%Y-%m-%d') FROM coldmst ORDER BY CompId"));
            Assert.Equal(new[]
            {
                "c1@portal.test | 7 | P | 1-100-2425 | POTATO | 100 | 5000 | 30 | 1500 | 70 | 3500 | 2024-04-01",
                "c2@portal.test | 8 |  | KEPT |  | 2 |  |  |  |  |  | "
            }, PortalRows("SELECT EntryEmail, CompId, AccName, LotNo, ItemName, Qty, Weight, OutQty, OutWeight, BalQty, BalWeight," +
                          " date_format(SerialDt, '%Y-%m-%d') FROM coldstksummst ORDER BY CompId"));
        }
    }
}
