using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Reports;
using Xceed.Grid;
using Xunit;

namespace Tests
{
    public class ReportsTests : IClassFixture<KnownRows>
    {
        public ReportsTests()
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-IN");
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            culture.DateTimeFormat.DateSeparator = "/";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }

        static string Dump(Form report)
        {
            GridControl grid = (GridControl)report.Controls.Find("gridControl1", true).Single();
            Button show = (Button)report.Controls.Find("btnShow", true).Single();
            show.PerformClick();
            List<Column> cols = grid.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            return string.Join(" | ", cols.Select(c => c.Name)) + "\n" +
                   string.Join("\n", grid.ShownRows.Select(r => string.Join(" | ", cols.Select(c => grid.GetCellText(r, c)))));
        }

        [Fact]
        public void DumpAll()
        {
            Func<Form>[] reports = { () => new RepChamberStkDt(), () => new RepProvOut(), () => new RepPurcChlnDet(), () => new RepPurcChlnReg(),
                () => new RepSaleChlnDet(), () => new RepSaleChlnDet_Outward(), () => new RepSaleChlnReg(), () => new RepPurcBillDet(),
                () => new RepSaleBill(), () => new RepSaleBillDet(), () => new RepSaleRtnDet() };
            foreach (Func<Form> f in reports)
            {
                string text;
                string name = "?";
                try
                {
                    using (Form r = f())
                    {
                        name = r.GetType().Name;
                        r.Show();
                        text = Dump(r);
                    }
                }
                catch (Exception e) { text = e.ToString(); }
                File.WriteAllText("/tmp/rep/" + name + ".txt", text);
            }
        }
    }
}
