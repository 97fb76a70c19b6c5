using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// The base of the reports: the filter area above (splitContainer1.Panel1, where each report adds
    /// its own filters) and the grid below, the Show, Preview, Excel, Settings, Save Settings and Help
    /// buttons (Help has no work here), the style combo, and what a report's Show calls. SumRowFieldNames and TitleRows are
    /// cleared by the base Show handler, which runs before the report's own, and stay filled after
    /// Show for Preview and Excel.
    /// </summary>
    public partial class RepOptions : BaseForm
    {
        protected Xceed.Grid.GridControl gridControl1;
        protected SplitContainer splitContainer1;
        protected ZalverioButton btnShow;
        protected ZalverioButton btnPreview;
        protected ZalverioButton btnExcel;
        protected ZalverioButton btnSettings;
        protected ZalverioButton btnSaveSettings;
        protected ZalverioButton btnHelp;
        protected ComboBox cboStyle;
        protected ZalverioLabel zalverioLabel5;
        protected AarkLabel aarkLabel5;
        protected ZalverioCheckBox chkPrintAddress;
        protected ZalverioCheckBox chkPrintHeadLeft;
        protected Xceed.Grid.DataRowTemplate dataRowTemplate1;
        protected Xceed.Grid.GroupByRow groupByRow1;
        protected Xceed.Grid.ColumnManagerRow columnManagerRow1;
        protected Xceed.Grid.VisualGridElementStyle visualGridElementStyle1;

        /// <summary>The sum rows: { column name, "Sum" or "Avg", format }.</summary>
        protected List<string[]> SumRowFieldNames = new List<string[]>();
        /// <summary>The heading lines: { text, font name, size in points, colour name, unused, "Bold"/"Italic"/"" }, company, address, period.</summary>
        protected List<string[]> TitleRows = new List<string[]>();
        /// <summary>The colour name of the group sum rows.</summary>
        protected string SumRowGroupColorName = "LightBlue";

        // The columns of the last Show's table, offered by Settings.
        private List<string> customFields = new List<string>();

        public RepOptions()
        {
            gridControl1 = new Xceed.Grid.GridControl();
            splitContainer1 = new SplitContainer();
            btnShow = new ZalverioButton();
            btnPreview = new ZalverioButton();
            btnExcel = new ZalverioButton();
            btnSettings = new ZalverioButton();
            btnSaveSettings = new ZalverioButton();
            btnHelp = new ZalverioButton();
            cboStyle = new ComboBox();
            zalverioLabel5 = new ZalverioLabel();
            aarkLabel5 = new AarkLabel();
            chkPrintAddress = new ZalverioCheckBox();
            chkPrintHeadLeft = new ZalverioCheckBox();
            dataRowTemplate1 = new Xceed.Grid.DataRowTemplate();
            groupByRow1 = new Xceed.Grid.GroupByRow();
            columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
            visualGridElementStyle1 = new Xceed.Grid.VisualGridElementStyle();

            gridControl1.Name = "gridControl1";
            splitContainer1.Name = "splitContainer1";
            btnShow.Name = "btnShow";
            btnPreview.Name = "btnPreview";
            btnExcel.Name = "btnExcel";
            btnSettings.Name = "btnSettings";
            btnSaveSettings.Name = "btnSaveSettings";
            btnHelp.Name = "btnHelp";
            cboStyle.Name = "cboStyle";
            zalverioLabel5.Name = "zalverioLabel5";
            aarkLabel5.Name = "aarkLabel5";
            chkPrintAddress.Name = "chkPrintAddress";
            chkPrintHeadLeft.Name = "chkPrintHeadLeft";

            SuspendLayout();
            ClientSize = new Size(1070, 542);
            splitContainer1.Size = ClientSize;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.SplitterWidth = 1;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.SplitterDistance = 130;
            gridControl1.Dock = DockStyle.Fill;
            splitContainer1.Panel2.Controls.Add(gridControl1);

            foreach (ZalverioButton button in new[] { btnShow, btnPreview, btnExcel, btnSettings, btnSaveSettings, btnHelp })
            {
                button.Text = button == btnShow ? "&Show" : button == btnPreview ? "&Preview" : button == btnExcel ? "&Excel"
                            : button == btnSettings ? "Se&ttings" : button == btnSaveSettings ? "Save Settings" : "Help";
                button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            chkPrintAddress.Text = "Print Address";
            chkPrintAddress.AutoSize = true;
            chkPrintAddress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkPrintHeadLeft.Text = "Heading Left";
            chkPrintHeadLeft.AutoSize = true;
            chkPrintHeadLeft.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PlaceButtons();
            zalverioLabel5.Text = "Style";
            zalverioLabel5.AutoSize = true;
            zalverioLabel5.Location = new Point(830, 50);
            aarkLabel5.Visible = false;
            cboStyle.Location = new Point(874, 46);
            cboStyle.Size = new Size(135, 24);
            splitContainer1.Panel1.Controls.AddRange(new Control[] { btnShow, btnPreview, btnExcel, btnSettings, btnSaveSettings, btnHelp,
                                                                     chkPrintAddress, chkPrintHeadLeft, zalverioLabel5, aarkLabel5, cboStyle });
            Controls.Add(splitContainer1);
            ResumeLayout(false);

            btnShow.Click += ShowBefore_Click;
            btnPreview.Click += btnPreview_Click;
            btnExcel.Click += btnExcel_Click;
            btnSettings.Click += btnSettings_Click;
            btnSaveSettings.Click += btnSaveSettings_Click;
        }

        // The buttons and the print options sit in the top right band, which the reports leave free.
        private void PlaceButtons()
        {
            int x = splitContainer1.Panel1.ClientSize.Width - 380;
            foreach (ZalverioButton button in new[] { btnShow, btnPreview, btnExcel, btnSettings, btnSaveSettings, btnHelp })
            {
                button.Size = new Size(button == btnSaveSettings ? 92 : 56, 24);
                button.Location = new Point(x, 2);
                x += button.Width + 2;
            }
            chkPrintAddress.Location = new Point(btnShow.Left, 28);
            chkPrintHeadLeft.Location = new Point(btnShow.Left + 110, 28);
        }

        // A report designed at another font size (9 x 18) scales the base's buttons down with its own
        // controls, too small for their text; they are put back before the report loads.
        protected override void OnLoad(EventArgs e)
        {
            PlaceButtons();
            base.OnLoad(e);
        }

        // Runs before the report's own Show handler: its sum rows and title rows are added afresh.
        private void ShowBefore_Click(object sender, EventArgs e)
        {
            SumRowFieldNames.Clear();
            TitleRows.Clear();
        }

        /// <summary>The ids of the ticked rows (ColChk not 0) of the combo's list, joined with ","; "" when none is ticked.</summary>
        protected string GetIds(ComboBox combo)
        {
            DataTable table = combo.DataSource as DataTable;
            if (table == null || !table.Columns.Contains("ColChk") || combo.ValueMember == "") return "";
            return string.Join(",", table.Rows.Cast<DataRow>()
                                         .Where(row => row["ColChk"].ToInt32() != 0)
                                         .Select(row => Convert.ToString(row[combo.ValueMember], CultureInfo.InvariantCulture)));
        }

        /// <summary>Takes the freshly filled table's columns as the report's fields (Settings offers them). The rows are left as they are.</summary>
        protected void GetCustomFields(DataTable table)
        {
            customFields = table.Columns.Cast<DataColumn>().Select(column => column.ColumnName).ToList();
        }

        /// <summary>Drops the grid's grouping and sum rows before the next binding; the table and its view are left as they are.</summary>
        protected void ResetGroupBy(ref DataTable table, object unused = null)
        {
            gridControl1.GroupBy = new string[0];
            gridControl1.SetSumRows(new string[0][], Color.FromName(SumRowGroupColorName));
        }

        /// <summary>Shows the sum rows of SumRowFieldNames over the bound rows: a row per group in SumRowGroupColorName, and the grand total.</summary>
        protected void SetGrandTotalRow()
        {
            gridControl1.SetSumRows(SumRowFieldNames, Color.FromName(SumRowGroupColorName));
        }
    }
}
