using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A combo that fills itself from its SQLQuery when it is first created on screen (before the
    /// form's Load): the lines joined with spaces, CurrDb. and MainDb. standing for the year and the
    /// company database. It draws its own items: the display text and ColsToDisp further columns.
    /// A list with a ColChk column (the reports' filters) shows a tick box on each row, ticks or unticks
    /// the row the user picks, and shows the ticked rows' names in the box.
    /// Enter moves to the next control.
    /// </summary>
    public class ZalverioMultiCombo : ComboBox
    {
        public int ColsToDisp { get; set; }
        public enumDatabase Database { get; set; }
        public string EntityName { get; set; } = "";
        public List<string> SQLQuery { get; } = new List<string>();
        public string FormName_WithDll { get; set; } = "";

        public ZalverioMultiCombo(IContainer container) { container.Add(this); }

        /// <summary>An empty text leaves no row chosen, as in .NET (Mono keeps the row, so choosing it again shows nothing).</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (string.IsNullOrEmpty(value) && SelectedIndex >= 0) SelectedIndex = -1;
                base.Text = value;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (SQLQuery.Count > 0 && DataSource == null) FillFromQuery();
        }

        /// <summary>Loads the list from SQLQuery, keeping the text shown.</summary>
        internal void FillFromQuery()
        {
            string text = Text;
            DataTable table = new DataTable();
            BaseClass.FillTable(table, ExpandQuery(SQLQuery));
            DataSource = table;
            SelectedIndex = text == "" ? -1 : FindStringExact(text);
        }

        internal static string ExpandQuery(List<string> lines)
        {
            return string.Join(" ", lines)
                .Replace("CurrDb.", GlobalVars.gCurDatabase + ".dbo.")
                .Replace("MainDb.", GlobalVars.gComDatabase + ".dbo.");
        }

        /// <summary>
        /// Text typed by the user picks the list row it names, or else the first it begins. In a list with
        /// a ColChk column the box names the ticked rows: each name in it (joined with ", ") is ticked, as a
        /// click on it ticks it, the other rows are unticked (an emptied box ticks nothing), and the box
        /// shows the ticked rows' names.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (DataSource != null && Text != "" && (SelectedIndex < 0 || GetItemText(SelectedItem) != Text))
            {
                int index = IndexNamed(Text);
                if (index >= 0) SelectedIndex = index;
            }
            DataTable table = DataSource as DataTable;
            if (table != null && table.Columns.Contains("ColChk"))
            {
                List<DataRow> named = Text.Split(',').Select(name => name.Trim()).Where(name => name != "")
                                          .Select(IndexNamed).Where(index => index >= 0).Select(index => ((DataRowView)Items[index]).Row).ToList();
                foreach (DataRow row in table.Rows) row["ColChk"] = named.Contains(row) ? 1 : 0;
                Text = TickedNames(table);
            }
            base.OnValidating(e);
        }

        // Set when KeyDown is raised for the key being handled.
        private bool keyDownRaised;

        /// <summary>
        /// Mono hands the keys to the list of suggestions once it has matches (shown or not), raising no
        /// KeyDown: it is raised here for each key, so Enter, which closes the list, moves on with its
        /// character suppressed (else it would leave no row chosen), and each key decides anew whether its
        /// character is suppressed (Mono kept Enter's suppression, so every later character was dropped).
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            bool keyDown = m.Msg == 0x100;
            if (keyDown) keyDownRaised = false;
            base.WndProc(ref m);
            if (keyDown && !keyDownRaised && !IsDisposed) ProcessKeyEventArgs(ref m);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            keyDownRaised = true;
            base.OnKeyDown(e);
            // Enter moves to the next control, unless a KeyDown handler has already moved the focus.
            if (e.KeyCode == Keys.Return && !e.Handled && !DroppedDown && Focused)
            {
                e.SuppressKeyPress = true;
                Parent.SelectNextControl(this, true, true, true, true);
            }
        }

        /// <summary>A list with a ColChk column is drawn by the control, so that its ticks show.</summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            DataTable table = DataSource as DataTable;
            if (table != null && table.Columns.Contains("ColChk")) DrawMode = DrawMode.OwnerDrawVariable;
            base.OnDataSourceChanged(e);
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            DataRowView row = SelectedItem as DataRowView;
            if (row != null && row.Row.Table.Columns.Contains("ColChk"))
            {
                row["ColChk"] = row["ColChk"].ToInt32() == 1 ? 0 : 1;
                Text = TickedNames(row.Row.Table);
                Invalidate();
            }
            base.OnSelectionChangeCommitted(e);
        }

        // The row a name names, or else the first it begins; -1 for none.
        private int IndexNamed(string name)
        {
            int index = FindStringExact(name);
            return index >= 0 ? index : FindString(name);
        }

        // The names of the ticked rows, joined with ", ", as the box shows them.
        private string TickedNames(DataTable table)
        {
            return string.Join(", ", table.Rows.Cast<DataRow>().Where(r => r["ColChk"].ToInt32() == 1).Select(r => r[DisplayMember].Tostring()));
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            e.ItemHeight = Font.Height + 2;
            base.OnMeasureItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object item = Items[e.Index];
                Rectangle bounds = e.Bounds;
                DataRowView row = item as DataRowView;
                if (row != null && row.Row.Table.Columns.Contains("ColChk"))
                {
                    ControlPaint.DrawCheckBox(e.Graphics, bounds.X + 1, bounds.Y + 1, bounds.Height - 2, bounds.Height - 2,
                        row["ColChk"].ToInt32() == 1 ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                    bounds.X += bounds.Height + 2;
                    bounds.Width -= bounds.Height + 2;
                }
                List<string> parts = new List<string> { GetItemText(item) };
                if (row != null)
                {
                    foreach (DataColumn column in row.Row.Table.Columns)
                    {
                        if (parts.Count > ColsToDisp) break;
                        if (column.ColumnName == "ColChk" || column.ColumnName == DisplayMember) continue;
                        parts.Add(row[column.ColumnName].Tostring());
                    }
                }
                TextRenderer.DrawText(e.Graphics, string.Join("  |  ", parts), e.Font, bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class AarkMultiCombo : ZalverioMultiCombo
    {
        public AarkMultiCombo(IContainer container) : base(container) { }
    }
}
