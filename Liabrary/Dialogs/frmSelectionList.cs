/*
 * Shows the rows of a table in a grid with a search box above it, and returns the rows the user
 * picks. The constructor loads or takes the table and wraps it in one DataView. That view is what
 * the grid shows, what ApplyFilter narrows as the search text changes, and what Choose reads.
 * ProcessCmdKey sends Enter, Escape, Space and the arrow keys to Choose, to closing, to ToggleTick
 * or to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// The list a View or a picker shows: the rows of a SELECT text, or (with an empty query) of
    /// the given table. Typing in the box above narrows the rows. Enter or a double click chooses:
    /// Result holds the ticked rows when the list has a ColChk column (1 = ticked; Space or a click
    /// on the tick changes it), else the selected rows. Escape leaves Result null.
    /// </summary>
    public class frmSelectionList : Form
    {
        /// <summary>
        /// This stays null until Choose sets it, so a form closed by Escape or by its close box
        /// gives the caller null.
        /// </summary>
        public List<DataRowView> Result;

        private readonly TextBox txtSearch = new TextBox();
        private readonly DataGridView grdList = new DataGridView();
        private readonly DataView view;

        public frmSelectionList(string query, string formName, string code, string controlName = "",
                                ZalverioMultiCombo combo = null, char c = '\0', Point location = default(Point),
                                ComboBox comboBox = null, DataTable table = null, BindingSource source = null,
                                string s = "", DataGridViewComboBoxCell cell = null, bool b = false)
        {
            // A non-empty query replaces any table passed in with a freshly filled one; with no
            // query, the caller's table is shown as it is.
            if (query != "")
            {
                table = new DataTable();
                BaseClass.FillTable(table, query);
            }
            view = new DataView(table);

            Text = "Select";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(700, 450);
            KeyPreview = true;

            txtSearch.Dock = DockStyle.Top;
            txtSearch.TextChanged += (sender, e) => ApplyFilter();

            grdList.Dock = DockStyle.Fill;
            grdList.AllowUserToAddRows = grdList.AllowUserToDeleteRows = false;
            grdList.RowHeadersVisible = false;
            grdList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdList.MultiSelect = true;
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grdList.DataSource = view;
            // Columns exist only once binding is complete, so they are made read-only here; ColChk
            // stays editable so that it can be ticked.
            grdList.DataBindingComplete += (sender, e) =>
            {
                foreach (DataGridViewColumn column in grdList.Columns)
                    column.ReadOnly = column.Name != "ColChk";
            };
            // CellContentClick fires on the tick box itself, so clicking elsewhere in the row
            // selects it without changing the tick.
            grdList.CellContentClick += (sender, e) =>
            {
                if (e.RowIndex >= 0 && grdList.Columns[e.ColumnIndex].Name == "ColChk") ToggleTick(e.RowIndex);
            };
            // Row index -1 is the header, and a double click there does not choose.
            grdList.CellDoubleClick += (sender, e) => { if (e.RowIndex >= 0) Choose(); };

            Controls.Add(grdList);
            // The box is added after the grid so that it is docked first: it takes the top strip
            // and the grid fills the rest.
            Controls.Add(txtSearch);
            ActiveControl = txtSearch;
        }

        private bool HasTick { get { return view.Table.Columns.Contains("ColChk"); } }

        private void ApplyFilter()
        {
            // Quotes are doubled to keep the filter literal closed, and [, * and % are bracketed
            // so that Like matches them as plain characters; for example, "50%" becomes "50[%]".
            string word = txtSearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // Each column except ColChk is converted to text so that numbers and dates match too;
            // for example, "ab" over Name and Code gives "Convert([Name], 'System.String') Like
            // '%ab%' Or Convert([Code], 'System.String') Like '%ab%'".
            view.RowFilter = word == "" ? "" : string.Join(" Or ", view.Table.Columns.Cast<DataColumn>()
                .Where(col => col.ColumnName != "ColChk")
                .Select(col => "Convert([" + col.ColumnName + "], 'System.String') Like '%" + word + "%'"));
        }

        private void ToggleTick(int rowIndex)
        {
            // Ending the edit first commits a tick still pending in the cell, so the value read
            // below is current.
            grdList.EndEdit();
            DataRowView row = (DataRowView)grdList.Rows[rowIndex].DataBoundItem;
            // ToInt32 turns DBNull into 0, so an empty tick becomes 1.
            row["ColChk"] = row["ColChk"].ToInt32() == 1 ? 0 : 1;
            row.EndEdit();
        }

        private void Choose()
        {
            grdList.EndEdit();
            // Ticked rows are read from the view, so a row that is ticked but hidden by the filter
            // is left out; without ticks, the selected grid rows are returned in display order.
            if (HasTick)
                Result = view.Cast<DataRowView>().Where(row => row["ColChk"].ToInt32() == 1).ToList();
            else
                Result = grdList.Rows.Cast<DataGridViewRow>().Where(row => row.Selected)
                    .OrderBy(row => row.Index).Select(row => (DataRowView)row.DataBoundItem).ToList();
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter chooses from anywhere on the form, the search box included; returning true
            // stops the key from going any further.
            if (keyData == Keys.Return) { Choose(); return true; }
            if (keyData == Keys.Escape) { Result = null; Close(); return true; }
            // Space ticks only while the grid has focus, so in the search box it still types a
            // space.
            if (keyData == Keys.Space && HasTick && grdList.Focused && grdList.CurrentRow != null) { ToggleTick(grdList.CurrentRow.Index); return true; }
            // Up or Down in the search box moves focus to the grid and falls through, so the grid
            // also handles the key.
            if ((keyData == Keys.Down || keyData == Keys.Up) && txtSearch.Focused) { grdList.Focus(); }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
