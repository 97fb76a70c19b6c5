// Stand-in for the Xceed grid (the real one is not to be had): a grid column and the column list,
// made over the DataGridView columns of GridControl, one per column of the bound DataView.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Xceed.Grid
{
    public class Column
    {
        internal readonly DataGridViewColumn Inner;

        internal Column(DataGridViewColumn inner)
        {
            Inner = inner;
        }

        // The DataColumn name.
        public string Name { get { return Inner.Name; } }

        // The header text.
        public string Title { get { return Inner.HeaderText; } set { Inner.HeaderText = value; } }

        public bool Visible { get { return Inner.Visible; } set { Inner.Visible = value; } }

        public int Width { get { return Inner.Width; } set { Inner.Width = value; } }

        // The place among the columns as shown, from 0.
        public int VisibleIndex { get { return Inner.DisplayIndex; } set { Inner.DisplayIndex = value; } }

        // A .NET format string for the data cells ("0.00", "dd/MM/yyyy"), empty for none.
        public string Format { get { return Inner.DefaultCellStyle.Format; } set { Inner.DefaultCellStyle.Format = value; } }
    }
}

namespace Xceed.Grid.Collections
{
    public class ColumnList : IEnumerable<Column>
    {
        internal readonly List<Column> Items = new List<Column>();

        // The column of that DataColumn name (case aside, as DataTable names go), or null when there is none.
        public Column this[string name]
        {
            get { return Items.Find(c => string.Equals(c.Name, name, System.StringComparison.OrdinalIgnoreCase)); }
        }

        public int Count { get { return Items.Count; } }

        public IEnumerator<Column> GetEnumerator() { return Items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return Items.GetEnumerator(); }
    }
}
