using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// The library's grid. With TabOnEnterKey, Enter moves to the next column whose TabStop is set
    /// (then to the first one of the next row). Its combo columns fill from their SQLQuery when the
    /// grid is first created on screen.
    /// </summary>
    public class ZalverioDataGridView : DataGridView
    {
        public int ColumnToSkip { get; set; }
        public List<string> Fields_TO_Display { get; set; }
        public List<string> Fields_TO_SubDisplay { get; set; }
        public List<string> Fields_TO_Update { get; set; }
        public List<object> SubParameters { get; set; }
        public bool FooterTotal { get; set; }
        public string Method_For_List { get; set; } = "";
        public string Method_For_SubList { get; set; } = "";
        public int SelectionList_Width { get; set; }
        public bool TabOnEnterKey { get; set; }

        public ZalverioDataGridView() { }
        public ZalverioDataGridView(IContainer container) { container.Add(this); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (DataGridViewColumn column in Columns)
            {
                ZalverioComboColumn combo = column as ZalverioComboColumn;
                if (combo != null && combo.SQLQuery != null && combo.SQLQuery.Count > 0 && combo.DataSource == null) combo.FillFromQuery();
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (TabOnEnterKey && keyData == Keys.Return && CurrentCell != null)
            {
                DataGridViewCell cell = CurrentCell;
                EndEdit();
                MoveToNextTabStop(cell.RowIndex, cell.ColumnIndex);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // KeyDown handlers have run; a handler that moved the focus elsewhere wins.
            if (TabOnEnterKey && e.KeyData == Keys.Return && CurrentCell != null)
            {
                if (ContainsFocus) MoveToNextTabStop(CurrentCell.RowIndex, CurrentCell.ColumnIndex);
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        private static bool IsTabStop(DataGridViewColumn column)
        {
            if (!column.Visible) return false;
            if (column is ZalverioTextBoxColumn) return ((ZalverioTextBoxColumn)column).TabStop;
            if (column is ZalverioComboColumn) return ((ZalverioComboColumn)column).TabStop;
            return !column.ReadOnly;
        }

        private void MoveToNextTabStop(int row, int column)
        {
            List<DataGridViewColumn> stops = Columns.Cast<DataGridViewColumn>().Where(IsTabStop).OrderBy(col => col.DisplayIndex).ToList();
            if (stops.Count == 0) return;
            DataGridViewColumn next = stops.FirstOrDefault(col => col.DisplayIndex > Columns[column].DisplayIndex);
            if (next == null)
            {
                if (row + 1 >= Rows.Count) return;
                row++;
                next = stops[0];
            }
            CurrentCell = Rows[row].Cells[next.Index];
        }
    }

    /// <summary>The add/less grid that BaseClass.CreateAddLessGrid puts on a form.</summary>
    public class AddLessGridView : DataGridView
    {
    }
}
