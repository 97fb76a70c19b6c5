using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// The library's grid. With TabOnEnterKey, Enter moves to the next column whose TabStop is set
    /// (then to the first one of the next row). Its combo columns fill from their SQLQuery when the
    /// grid is first created on screen. Their cells are read-only: typing, F4 or a double click
    /// opens a list over the cell; the row chosen there goes into the cell and CellValidated is
    /// raised for it, where the forms take a read-only combo cell as a choice made (Mono raises
    /// CellValidated only when an edit is committed).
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

        private ComboBox cboChooser;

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

        /// <summary>The edited value goes into the cell before CellValidated, as in .NET (Mono writes it after).</summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            if (e.Cancel || !IsCurrentCellInEditMode || committing) return;
            committing = true;
            try { CommitEdit(DataGridViewDataErrorContexts.Commit); }
            finally { committing = false; }
        }

        private bool committing;

        /// <summary>
        /// Mono shows the lines of a bound list without raising RowsAdded, which the forms answer (a
        /// line's unbound cells, e.g. the challan number of a bill line): raised here when the list
        /// is shown anew or a line is added to it.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            HookBoundList();
            FollowList();
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            HookBoundList();
            FollowList();
        }

        private void HookBoundList()
        {
            CurrencyManager list = DataSource == null || BindingContext == null ? null : (CurrencyManager)BindingContext[DataSource, DataMember];
            if (list == boundList || Type.GetType("Mono.Runtime") == null) return;
            if (boundList != null)
            {
                boundList.ListChanged -= BoundListChanged;
                boundList.MetaDataChanged -= BoundListSwapped;
            }
            if (boundSource != null)
            {
                boundSource.AddingNew -= BoundSourceAddingNew;
                boundSource.ListChanged -= BoundSourceListChanged;
            }
            boundList = list;
            boundSource = DataSource as BindingSource;
            if (boundSource != null && boundSource.CurrencyManager != list) boundSource = null;
            if (list != null)
            {
                list.ListChanged += BoundListChanged;
                list.MetaDataChanged += BoundListSwapped;
            }
            if (boundSource != null)
            {
                boundSource.AddingNew += BoundSourceAddingNew;
                boundSource.ListChanged += BoundSourceListChanged;
            }
        }

        // The BindingSource the grid shows, and whether its AddNew is adding a line.
        private BindingSource boundSource;
        private bool addingNew;

        /// <summary>
        /// .NET's BindingSource.AddNew makes the new line current, and the forms write into Current
        /// next; Mono's leaves the position where it was: moved here to the new line, once the
        /// CurrencyManager and the grid have taken it in.
        /// </summary>
        private void BoundSourceAddingNew(object sender, AddingNewEventArgs e)
        {
            addingNew = true;
        }

        private void BoundSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (!addingNew || e.ListChangedType != ListChangedType.ItemAdded) return;
            addingNew = false;
            boundSource.Position = e.NewIndex;
        }

        /// <summary>
        /// A BindingSource whose list is swapped (a master-detail child when its parent moves) tells its
        /// CurrencyManager first of the new properties, then of the new list. Mono keeps the old position
        /// over the new list until then, and the grid moves to that position: brought into the new list
        /// here, as .NET does before it tells of the new properties.
        /// </summary>
        private void BoundListSwapped(object sender, EventArgs e)
        {
            if (boundList.Position >= boundList.Count) boundList.Refresh();
        }

        private CurrencyManager boundList;

        private void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (!IsHandleCreated || (e.ListChangedType != ListChangedType.Reset && e.ListChangedType != ListChangedType.ItemAdded)) return;
            // Raised once the grid has made its rows for the change (Mono makes them afterwards).
            BeginInvoke((Action)(() =>
            {
                int first = e.ListChangedType == ListChangedType.Reset ? 0 : e.NewIndex;
                int last = e.ListChangedType == ListChangedType.Reset ? Rows.Count - (AllowUserToAddRows ? 2 : 1) : first;
                if (first <= last && last < Rows.Count - (AllowUserToAddRows ? 1 : 0)) OnRowsAdded(new DataGridViewRowsAddedEventArgs(first, last - first + 1));
            }));
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            if (e.Column is ZalverioComboColumn) e.Column.ReadOnly = true;
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            foreach (DataGridViewColumn column in Columns)
                if (column is ZalverioComboColumn) column.ReadOnly = true;
        }

        private bool OnComboCell
        {
            get { return !ReadOnly && Enabled && CurrentCell != null && CurrentCell.OwningColumn is ZalverioComboColumn; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && OnComboCell && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                OpenChooser(e.KeyChar.ToString());
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (OnComboCell && (e.KeyCode == Keys.F4 || e.KeyData == (Keys.Alt | Keys.Down)))
            {
                e.Handled = true;
                OpenChooser(null);
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && OnComboCell) OpenChooser(null);
        }

        private void OpenChooser(string typed)
        {
            DataGridViewCell cell = CurrentCell;
            ZalverioComboColumn column = (ZalverioComboColumn)cell.OwningColumn;
            DataTable table = column.DataSource as DataTable;
            if (table == null || cboChooser != null) return;
            cboChooser = new ComboBox();
            cboChooser.DropDownStyle = ComboBoxStyle.DropDown;
            cboChooser.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboChooser.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboChooser.Bounds = GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            Controls.Add(cboChooser);
            cboChooser.DisplayMember = column.DisplayMember;
            cboChooser.ValueMember = column.ValueMember;
            cboChooser.DataSource = new DataView(table);
            cboChooser.SelectedIndex = -1;
            if (cell.Value != null && cell.Value != DBNull.Value) cboChooser.SelectedValue = cell.Value;
            cboChooser.Leave += (sender, e) => CloseChooser(cell, true, false);
            cboChooser.Focus();
            cboChooser.DroppedDown = true;
            // The key typed begins the text once the list has the focus and is down (Mono selects the whole text then, and the next key typed replaced it).
            if (typed != null)
            {
                cboChooser.Text = typed;
                cboChooser.SelectionStart = typed.Length;
            }
        }

        /// <summary>Puts the row chosen in the list into the cell (unless Escape) and removes the list; after Enter or Escape the grid takes the keyboard back, and Enter moves on.</summary>
        private void CloseChooser(DataGridViewCell cell, bool choose, bool byKey)
        {
            ComboBox chooser = cboChooser;
            if (chooser == null) return;
            cboChooser = null;
            int index = chooser.SelectedIndex >= 0 && chooser.GetItemText(chooser.SelectedItem) == chooser.Text
                ? chooser.SelectedIndex : chooser.FindStringExact(chooser.Text);
            if (choose && index < 0 && chooser.Text != "") index = chooser.FindString(chooser.Text);
            if (choose && index >= 0)
            {
                cell.Value = ((DataRowView)chooser.Items[index])[chooser.ValueMember];
                OnCellValidated(new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
            }
            BeginInvoke((Action)(() => { Controls.Remove(chooser); chooser.Dispose(); }));
            if (byKey) Focus();
            if (byKey && choose && TabOnEnterKey) MoveToNextTabStop(cell.RowIndex, cell.ColumnIndex);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (cboChooser != null && (keyData == Keys.Return || keyData == Keys.Escape))
            {
                CloseChooser(CurrentCell, keyData == Keys.Return, true);
                return true;
            }
            // Tab takes the row chosen into the cell before the grid moves on (the list, left only afterwards, raised CellValidated with the grid on the next cell, and the form took no item).
            if (cboChooser != null && (keyData & Keys.KeyCode) == Keys.Tab)
            {
                CloseChooser(CurrentCell, true, false);
                Focus();
            }
            if (TabOnEnterKey && keyData == Keys.Return && CurrentCell != null)
            {
                DataGridViewCell cell = CurrentCell;
                // A value the cell's validation refuses keeps the cell.
                if (!EndEdit()) return true;
                MoveToNextTabStop(cell.RowIndex, cell.ColumnIndex);
                return true;
            }
            // Mono hides the editing control on Escape without giving the grid the focus back (.NET does).
            bool cancelling = keyData == Keys.Escape && IsCurrentCellInEditMode;
            bool processed = base.ProcessDialogKey(keyData);
            if (cancelling) Focus();
            return processed;
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Mono deletes the selected rows on Delete without raising UserDeletingRow, which the forms
            // answer (a confirmation, the line deleted through their service): raised here, row by row.
            if (e.KeyData == Keys.Delete && AllowUserToDeleteRows && !ReadOnly && !IsCurrentCellInEditMode && SelectedRows.Count > 0)
            {
                adding = true;
                try
                {
                    // A bound line is looked up again each time: a form that removes one has Mono make the rows anew.
                    foreach (object line in SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => DataSource != null ? r.DataBoundItem : r).Where(l => l != null).ToList())
                    {
                        DataGridViewRow row = DataSource != null ? Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem == line) : (DataGridViewRow)line;
                        if (row == null) continue;
                        DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(row);
                        // The current cell leaves the row first, as the form's handler may remove it.
                        CurrentCell = null;
                        OnUserDeletingRow(args);
                        if (args.Cancel || row.Index < 0) continue;
                        if (DataSource != null) ((CurrencyManager)BindingContext[DataSource, DataMember]).RemoveAt(row.Index); else Rows.Remove(row);
                        OnUserDeletedRow(new DataGridViewRowEventArgs(row));
                    }
                }
                finally { adding = false; }
                return true;
            }
            // KeyDown handlers have run; a handler that moved the focus elsewhere wins.
            if (TabOnEnterKey && e.KeyData == Keys.Return && CurrentCell != null)
            {
                if (ContainsFocus) MoveToNextTabStop(CurrentCell.RowIndex, CurrentCell.ColumnIndex);
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        // Set while the grid adds or deletes a line itself.
        private bool adding;

        // The list the grid shows, followed for its position.
        private CurrencyManager followed;

        /// <summary>
        /// Mono leaves a bound grid without a current cell when lines come into its list (.NET puts the
        /// current cell on the list's current line, which the forms read as CurrentRow): a grid with no
        /// current cell takes the line of the list's position.
        /// </summary>
        private void FollowList()
        {
            CurrencyManager list = DataSource == null || BindingContext == null ? null : (CurrencyManager)BindingContext[DataSource, DataMember];
            if (list == followed) return;
            if (followed != null)
            {
                followed.PositionChanged -= List_PositionChanged;
                followed.ListChanged -= List_PositionChanged;
            }
            followed = list;
            if (followed != null)
            {
                followed.PositionChanged += List_PositionChanged;
                followed.ListChanged += List_PositionChanged;
            }
        }

        // The first column shown, by display order.
        private DataGridViewColumn FirstVisibleColumn { get { return Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault(); } }

        private void List_PositionChanged(object sender, EventArgs e)
        {
            if (CurrentCell != null || adding || followed.Position < 0 || followed.Position >= Rows.Count) return;
            DataGridViewColumn first = FirstVisibleColumn;
            if (first != null) CurrentCell = Rows[followed.Position].Cells[first.Index];
        }

        protected override void OnDataMemberChanged(EventArgs e)
        {
            base.OnDataMemberChanged(e);
            FollowList();
        }

        /// <summary>
        /// Under Mono a bound grid adds its list a line twice when the current cell enters the new row, and
        /// leaves the current cell on the next new row: the user's move into the new row adds the line here
        /// (not the moves the grid makes while it shows its list anew).
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            CurrencyManager list = DataSource == null || BindingContext == null ? null : (CurrencyManager)BindingContext[DataSource, DataMember];
            if (!adding && rowIndex >= 0 && rowIndex == NewRowIndex && list != null && list.Count == rowIndex && ContainsFocus)
            {
                if (IsCurrentCellInEditMode && !EndEdit()) return false;
                adding = true;
                try
                {
                    AllowUserToAddRows = false;
                    list.AddNew();
                    AllowUserToAddRows = true;
                }
                finally { adding = false; }
            }
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        /// <summary>
        /// A click focuses the grid before it moves the current cell, as in .NET: Mono's click only
        /// activates it, which leaves it unfocused when the focus was lost with an editing control
        /// hidden (a grid left while editing), and its move into the new row was then not the user's.
        /// A click on a row header makes its row the current one, as in .NET: Mono only selects the row.
        /// A Ctrl or Shift click leaves the current row, whose move would end Mono's selection of several rows.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!ContainsFocus) Focus();
            base.OnMouseDown(e);
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (e.Button != MouseButtons.Left || hit.Type != DataGridViewHitTestType.RowHeader || hit.RowIndex == CurrentCellAddress.Y || ModifierKeys != Keys.None) return;
            DataGridViewColumn column = CurrentCell != null ? CurrentCell.OwningColumn : FirstVisibleColumn;
            if (column != null) SetCurrentCellAddressCore(column.Index, hit.RowIndex, false, true, false);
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
