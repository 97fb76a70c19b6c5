using System.Collections.Generic;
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
        public List<string> SQLQuery { get; set; } = new List<string>();
        public string DispMember { get { return DisplayMember; } set { DisplayMember = value; } }
        public string ValMember { get { return ValueMember; } set { ValueMember = value; } }
        public enumDatabase Database { get; set; }
        public string EntityName { get; set; } = "";
        public string Filter { get; set; } = "";
        public string FormName_WithDll { get; set; } = "";
        public bool TabStop { get; set; }

        /// <summary>Loads the list from SQLQuery.</summary>
        internal void FillFromQuery()
        {
            DataTable table = new DataTable();
            BaseClass.FillTable(table, ZalverioMultiCombo.ExpandQuery(SQLQuery));
            DataSource = table;
        }

        public override object Clone()
        {
            ZalverioComboColumn column = (ZalverioComboColumn)base.Clone();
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
