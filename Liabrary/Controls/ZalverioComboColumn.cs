/*
 * A grid combo column that loads its list from SQL and shows the text of the matching list row in
 * each cell. FillFromQuery expands SQLQuery with ZalverioMultiCombo.ExpandQuery, runs it through
 * BaseClass.FillTable and makes the result the column's DataSource. ComboCell then maps each
 * cell's stored value to its display text. Clone copies the column's extra properties, so copies
 * the grid makes keep the query and TabStop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A grid combo column whose list comes from its SQLQuery (as ZalverioMultiCombo's), showing
    /// DispMember and storing ValMember.
    /// </summary>
    public class ZalverioComboColumn : DataGridViewComboBoxColumn
    {
        public ZalverioComboColumn()
        {
            CellTemplate = new ComboCell();
        }

        /// <summary>Shows the DisplayMember of the list row whose ValueMember is the cell's value (Mono's combo cell shows the value itself).</summary>
        private class ComboCell : DataGridViewComboBoxCell
        {
            /// <summary>
            /// Scans the rows one by one and compares them by ToString, so an int value 5 matches a
            /// ValueMember holding "5".
            /// </summary>
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                DataTable table = DataSource as DataTable;
                if (table != null && value != null && value != DBNull.Value && table.Columns.Contains(ValueMember) && table.Columns.Contains(DisplayMember))
                {
                    foreach (DataRow row in table.Rows)
                        if (row[ValueMember].ToString() == value.ToString()) return row[DisplayMember].ToString();
                    // When no row matches, the cell shows empty text rather than the raw value.
                    return "";
                }
                // Without a DataTable source, with a null or DBNull value, or when either member
                // column is missing, the base formatting is used.
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
        }

        public List<string> SQLQuery { get; set; } = new List<string>();
        public string DispMember { get { return DisplayMember; } set { DisplayMember = value; } }
        public string ValMember { get { return ValueMember; } set { ValueMember = value; } }
        public enumDatabase Database { get; set; }
        public string EntityName { get; set; } = "";
        public string Filter { get; set; } = "";
        public string FormName_WithDll { get; set; } = "";
        /// <summary>
        /// ZalverioDataGridView reads this when it picks the next column for Enter navigation.
        /// </summary>
        public bool TabStop { get; set; }

        /// <summary>Loads the list from SQLQuery.</summary>
        internal void FillFromQuery()
        {
            DataTable table = new DataTable();
            // A fresh table on each call, so a reload replaces the old DataSource instead of
            // clearing it.
            BaseClass.FillTable(table, ZalverioMultiCombo.ExpandQuery(SQLQuery));
            DataSource = table;
        }

        public override object Clone()
        {
            ZalverioComboColumn column = (ZalverioComboColumn)base.Clone();
            // This assigns the same List reference, so the clone and the original share one query
            // list.
            column.SQLQuery = SQLQuery;
            column.Database = Database;
            column.EntityName = EntityName;
            column.Filter = Filter;
            column.FormName_WithDll = FormName_WithDll;
            column.TabStop = TabStop;
            return column;
        }
    }
}
