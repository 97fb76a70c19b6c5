// Stand-in for the Xceed grid (the real one is not to be had): a Windows Forms control that shows
// the bound DataView in a DataGridView, rows in the view's order and through its RowFilter, with
// group sum rows and a grand total row. Members that only set appearance are kept and ignored.
// The DataGridView runs in virtual mode over ShownRows, the rows as shown (data rows, a sum row
// after each group, the grand total last), which print and export read back as well.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid.Collections;
using Xceed.Grid.Panels;
using Xceed.Grid.Reporting;

namespace Xceed.Grid
{
    public enum ShownRowKind { Data, GroupSum, GrandTotal }

    public class ShownRow
    {
        public ShownRowKind Kind { get; internal set; }

        // One value per column of Columns (the DataTable's order). Sum rows hold the sums only.
        public object[] Values { get; internal set; }

        // Sum rows: "<group value> Total" ("C1 / VEG Total" when nested) or "Grand Total", shown in the
        // first column shown that holds no sum; empty for data rows.
        public string Text { get; internal set; }
    }

    public class GridControl : Control, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly Label groupLabel = new Label();
        private readonly List<ShownRow> shown = new List<ShownRow>();
        private DataView view;
        private string[] groupBy = new string[0];
        private List<string[]> sumFields = new List<string[]>();
        private Color groupSumColor = Color.LightBlue;
        private Font sumFont;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.CellValueNeeded += grid_CellValueNeeded;
            grid.CellFormatting += grid_CellFormatting;
            groupLabel.Dock = DockStyle.Top;
            groupLabel.Visible = false;
            Controls.Add(grid);
            Controls.Add(groupLabel);
        }

        public ColumnList Columns { get; } = new ColumnList();

        // The bound DataView.
        public object DataSource { get { return view; } }

        // A heading for print and export; the grid does not show it.
        public string Title { get; set; }

        // The DataColumn names the rows are grouped by, outermost first; names with no column are passed over.
        public string[] GroupBy
        {
            get { return groupBy; }
            set { groupBy = value ?? new string[0]; Rebuild(); }
        }

        // The rows as shown, in order.
        public IList<ShownRow> ShownRows { get { return shown.AsReadOnly(); } }

        // Shows the rows of the DataView (dataMember is not used). Columns are made anew, one per DataColumn.
        public void SetDataBinding(object dataSource, string dataMember)
        {
            if (view != null) view.ListChanged -= view_ListChanged;
            view = (DataView)dataSource;
            view.ListChanged += view_ListChanged;
            grid.Rows.Clear();
            grid.Columns.Clear();
            Columns.Items.Clear();
            foreach (DataColumn dc in view.Table.Columns)
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.Name = dc.ColumnName;
                c.HeaderText = dc.ColumnName;
                c.ValueType = dc.DataType;
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (IsNumber(dc.DataType)) c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns.Add(c);
                Columns.Items.Add(new Column(c));
            }
            Rebuild();
        }

        // Sets the sum rows: each entry is { column name, "Sum" or "Avg", format }. A name with no
        // numeric column gets no sum. Group sum rows get groupColor; the grand total row comes last.
        public void SetSumRows(IEnumerable<string[]> fields, Color groupColor)
        {
            sumFields = new List<string[]>(fields);
            groupSumColor = groupColor;
            Rebuild();
        }

        // The text of a cell as the grid shows it.
        public string GetCellText(ShownRow row, Column column)
        {
            int i = Columns.Items.IndexOf(column);
            if (row.Kind != ShownRowKind.Data && column == LabelColumn()) return row.Text;
            object v = row.Values[i];
            if (v == null || v is DBNull) return "";
            string format = row.Kind == ShownRowKind.Data ? column.Format : SumFormat(column.Name);
            IFormattable f = v as IFormattable;
            if (f != null && !string.IsNullOrEmpty(format)) return f.ToString(format, null);
            return TypeDescriptor.GetConverter(v.GetType()).ConvertToString(v);
        }

        private void Rebuild()
        {
            shown.Clear();
            groupLabel.Visible = false;
            if (view != null)
            {
                List<int> groups = new List<int>();
                foreach (string name in groupBy)
                    if (view.Table.Columns.Contains(name)) groups.Add(view.Table.Columns.IndexOf(name));
                List<DataRowView> rows = view.Cast<DataRowView>().ToList();
                AddRows(rows, groups, 0, "");
                if (sumFields.Count > 0 && rows.Count > 0) shown.Add(SumRow(ShownRowKind.GrandTotal, rows, "Grand Total"));
                if (groups.Count > 0)
                {
                    groupLabel.Text = "Grouped by " + string.Join(", ", groups.Select(g => view.Table.Columns[g].ColumnName));
                    groupLabel.Visible = true;
                }
            }
            grid.Rows.Clear();
            grid.RowCount = shown.Count;
            grid.Invalidate();
        }

        private void AddRows(List<DataRowView> rows, List<int> groups, int level, string keyText)
        {
            if (level == groups.Count)
            {
                foreach (DataRowView r in rows)
                    shown.Add(new ShownRow { Kind = ShownRowKind.Data, Values = r.Row.ItemArray, Text = "" });
                return;
            }
            int col = groups[level];
            foreach (IGrouping<object, DataRowView> g in rows.GroupBy(r => r[col]).OrderBy(g => g.Key, new KeyComparer()))
            {
                string text = (keyText == "" ? "" : keyText + " / ") + Convert.ToString(g.Key);
                AddRows(g.ToList(), groups, level + 1, text);
                shown.Add(SumRow(ShownRowKind.GroupSum, g.ToList(), text + " Total"));
            }
        }

        private ShownRow SumRow(ShownRowKind kind, List<DataRowView> rows, string text)
        {
            ShownRow s = new ShownRow { Kind = kind, Values = new object[view.Table.Columns.Count], Text = text };
            foreach (string[] f in sumFields)
            {
                int i = view.Table.Columns.IndexOf(f[0]);
                if (i < 0 || !IsNumber(view.Table.Columns[i].DataType)) continue;
                decimal total = 0;
                int n = 0;
                foreach (DataRowView r in rows)
                {
                    if (r[i] is DBNull) continue;
                    total += Convert.ToDecimal(r[i]);
                    n++;
                }
                s.Values[i] = f[1] == "Avg" ? (n == 0 ? 0 : total / n) : total;
            }
            return s;
        }

        private string SumFormat(string columnName)
        {
            string[] f = sumFields.LastOrDefault(x => string.Equals(x[0], columnName, StringComparison.OrdinalIgnoreCase));
            return f == null ? null : f[2];
        }

        // The sum rows' text goes in the first column shown that holds no sum.
        private Column LabelColumn()
        {
            return Columns.Where(c => c.Visible && SumFormat(c.Name) == null).OrderBy(c => c.VisibleIndex).FirstOrDefault();
        }

        private static bool IsNumber(Type t)
        {
            TypeCode c = Type.GetTypeCode(t);
            return c >= TypeCode.SByte && c <= TypeCode.Decimal;
        }

        private void grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < shown.Count) e.Value = shown[e.RowIndex].Values[e.ColumnIndex];
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= shown.Count) return;
            ShownRow row = shown[e.RowIndex];
            if (row.Kind == ShownRowKind.Data) return;
            if (sumFont == null) sumFont = new Font(grid.Font, FontStyle.Bold);
            e.CellStyle.Font = sumFont;
            e.CellStyle.BackColor = row.Kind == ShownRowKind.GroupSum ? groupSumColor : Color.LightGray;
            e.Value = GetCellText(row, Columns.Items[e.ColumnIndex]);
            e.FormattingApplied = true;
        }

        private void view_ListChanged(object sender, ListChangedEventArgs e)
        {
            Rebuild();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            sumFont = null;
            base.OnFontChanged(e);
        }

        private class KeyComparer : IComparer<object>
        {
            public int Compare(object x, object y)
            {
                if (x is DBNull) return y is DBNull ? 0 : -1;
                if (y is DBNull) return 1;
                return Comparer<object>.Default.Compare(x, y);
            }
        }

        // Appearance, kept and not drawn with (GridLineColor excepted).
        public GridReportStyle ReportStyle { get; } = new GridReportStyle();
        public DataRowTemplate DataRowTemplate { get; set; }
        public List<VisualGridElementStyle> DataRowTemplateStyles { get; } = new List<VisualGridElementStyle>();
        public bool ClipCurrentCellSelection { get; set; }
        public bool ShowFocusRectangle { get; set; }
        public Color GridLineColor { get { return grid.GridColor; } set { grid.GridColor = value; } }
        public VisualStyle SelectionVisualStyle { get; } = new VisualStyle();
        public VisualStyle InactiveSelectionVisualStyle { get; } = new VisualStyle();
        public VisualStyle ErrorVisualStyle { get; } = new VisualStyle();
        public RowSelectorPane RowSelectorPane { get; } = new RowSelectorPane();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
