using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Layout of the entry forms: saved layouts of grids, forms and add/less rows, the footer
    /// totals under a grid and the add/less grid. These parts have no screen that saves a layout,
    /// so no layout is ever saved and the designer's layout stands.
    /// </summary>
    public static partial class BaseClass
    {
        /// <summary>Applies the grid's saved layout; with none saved the designer's columns stay as they are.</summary>
        public static void SetGridFromXML(string formName, string gridName, DataGridView grid)
        {
        }

        /// <summary>Applies the form's saved layout; with none saved the designer's layout stays as it is.</summary>
        public static void SetFormFromXML(string formName, Form form)
        {
        }

        /// <summary>Puts the form's saved add/less rows into the grid; with none saved the grid keeps no rows.</summary>
        public static void SetAddLessGridFromXML(string formName, string gridName, AddLessGridView grid, DataTable table = null)
        {
        }

        /// <summary>
        /// Adds the add/less grid "grdAddLessGrid" at top, left, of the given height and 265 wide (the
        /// free space the purchase and sale returns leave it between Status and the adjust grid) with
        /// the columns the forms read: ColCaption, ColSign, ColPerc, ColAmount, and the hidden ColAccId
        /// and ColFormula.
        /// </summary>
        public static void CreateAddLessGrid(Form form, int top, int left, int height)
        {
            AddLessGridView grid = new AddLessGridView();
            grid.Name = "grdAddLessGrid";
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.Columns.Add("ColCaption", "Add / Less");
            grid.Columns.Add("ColSign", "+/-");
            grid.Columns.Add("ColPerc", "%");
            grid.Columns.Add("ColAmount", "Amount");
            grid.Columns.Add("ColAccId", "ColAccId");
            grid.Columns.Add("ColFormula", "ColFormula");
            grid.Columns["ColCaption"].ReadOnly = grid.Columns["ColSign"].ReadOnly = true;
            grid.Columns["ColSign"].Width = 30;
            grid.Columns["ColPerc"].Width = 50;
            grid.Columns["ColAccId"].Visible = grid.Columns["ColFormula"].Visible = false;
            grid.Columns["ColCaption"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid.Location = new Point(left, top);
            grid.Size = new Size(265, height);
            grid.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            form.Controls.Add(grid);
            grid.BringToFront();
        }

        /// <summary>
        /// Adds under the grid, below each column marked SumThisColumn, a read-only total box
        /// "TextTot" + column name, which UpdateFooterTotalNew fills; the boxes follow the
        /// columns when they are resized or scrolled.
        /// </summary>
        public static void CreateFooter(Form form, DataGridView grid)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                ZalverioTextBoxColumn sumColumn = column as ZalverioTextBoxColumn;
                if (sumColumn == null || !sumColumn.SumThisColumn || form.Controls["TextTot" + column.Name] != null) continue;
                ZalverioTextBox box = new ZalverioTextBox();
                box.Name = "TextTot" + column.Name;
                box.DataType = enumDataType.Numeric;
                box.DisplayFormat = "N2";
                box.ReadOnly = true;
                box.TabStop = false;
                box.TextAlign = HorizontalAlignment.Right;
                box.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
                form.Controls.Add(box);
                box.BringToFront();
            }
            PlaceFooter(form, grid);
            grid.ColumnWidthChanged += (s, e) => PlaceFooter(form, grid);
            grid.ColumnStateChanged += (s, e) => PlaceFooter(form, grid);
            grid.Scroll += (s, e) => PlaceFooter(form, grid);
            grid.SizeChanged += (s, e) => PlaceFooter(form, grid);
        }

        static void PlaceFooter(Form form, DataGridView grid)
        {
            int x = grid.Left + (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - grid.HorizontalScrollingOffset;
            foreach (DataGridViewColumn column in grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                Control box = form.Controls["TextTot" + column.Name];
                if (box != null)
                {
                    box.Visible = column.Visible && x >= grid.Left && x + column.Width <= grid.Right;
                    box.SetBounds(x, grid.Bottom + 1, column.Width, box.Height);
                }
                if (column.Visible) x += column.Width;
            }
        }

        /// <summary>Writes the sum of each named column into its footer box, where it has one.</summary>
        public static void UpdateFooterTotalNew(DataGridView grid, string[] columnNames)
        {
            Form form = grid.FindForm();
            foreach (string name in columnNames)
            {
                Control box = form == null ? null : form.Controls["TextTot" + name];
                if (box == null) continue;
                double total = 0;
                foreach (DataGridViewRow row in grid.Rows)
                    if (!row.IsNewRow) total += row.Cells[name].Value.ToDouble();
                box.Text = total.ToString("N2");
            }
        }
    }
}

namespace Liabrary
{
    /// <summary>
    /// The footer update called on the grid itself (grid.UpdateFooterTotalNew(columns)); it sits
    /// outside BaseClass because "using static" does not bring extension methods in by name.
    /// </summary>
    public static class FooterExtension
    {
        public static void UpdateFooterTotalNew(this DataGridView grid, string[] columnNames)
        {
            BaseClass.UpdateFooterTotalNew(grid, columnNames);
        }
    }
}
