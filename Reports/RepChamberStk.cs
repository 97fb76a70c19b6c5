/*
 * Shows a chamber stock report: for each location (row-column) of each chamber it lists the
 * chamber quantity and weight, inward and outward totals, the net balance and what remains of the
 * chamber quantity after that balance. When the form loads, a multi-select combo is filled with
 * every chamber. Clicking Show builds a WHERE clause from the chosen chambers and the
 * All/Close/Pending option, runs one joined query and binds the result to the grid. Sum rows and
 * title rows are then set up on the base report before the grid is drawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Liabrary;

namespace Reports
{
    public class RepChamberStk : RepOptions
    {
        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioCheckBox chkIncludeOp;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioMultiCombo cboChamberId;

        /// <summary>
        /// Holds the id list returned by GetIds for the chamber combo. It is placed inside an SQL
        /// IN (...), and an empty string means no chamber filter.
        /// </summary>
        string ChamberIds = "";
        
        public RepChamberStk()
        {
            InitializeComponent();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            // Runs after the base combo fill, so the form-specific defaults and chamber list are
            // applied last.
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            // All is the default, so no balance filter is added until Close or Pending is picked.
            rboAll.Checked = true;
            DataTable dtbl = new DataTable();
            // Each chamber row comes with a constant ColChk of 0 next to its name and id. Nulls
            // become '' or 0, and rows are sorted by name.
            string sql = "select 0 as ColChk,"
                         + "isnull(ChamberMst.ChamberName,'') ChamberName,"
                         + "isnull(ChamberMst.ChamberId,0) ChamberId from "
                         + GlobalVars.gCurDatabase + ".dbo.ChamberMst "
                         + " order by isnull(ChamberMst.ChamberName,'')";
            BaseClass.FillTable(dtbl, sql);
            cboChamberId.DisplayMember = "ChamberName";
            cboChamberId.ValueMember = "ChamberId";
            cboChamberId.DataSource = dtbl;
            // Index -1 starts the combo with no item selected.
            cboChamberId.SelectedIndex = -1;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
           // The always-true "1 = 1" lets every filter below be appended with " And" without
           // tracking whether it is the first condition.
           String whereClause = " where 1 = 1";

            ChamberIds = GetIds(cboChamberId); 
            // Example: if GetIds returns "3,7", the clause becomes " where 1 = 1 And
            // ChamberMst.ChamberId In (3,7)".
            if (ChamberIds != "" ) { whereClause = whereClause + " And ChamberMst.ChamberId In (" + ChamberIds + ")"; }


            // Close keeps locations where the chamber quantity minus the net balance (inward -
            // outward) is zero or less. For example, Qty 100 with inward 120 and outward 20 gives
            // 100 - 100 = 0, so the location is Close. With outward 30 the result is 10, which
            // Pending selects instead. All adds neither condition.
            if (rboClose.Checked) {
                whereClause = whereClause + " And ( isnull(ChamberSubDet.Qty,0) - " +
                              "( isnull(PurcChlnDet.Qty,0) - isnull(SaleChlnDet.Qty,0) ) <= 0)";
            }

            if (rboPending.Checked) {
                whereClause = whereClause + " And ( isnull(ChamberSubDet.Qty,0) - " +
                              "( isnull(PurcChlnDet.Qty,0) - isnull(SaleChlnDet.Qty,0) ) > 0)";
            }

            // Purchase and sale challan lines are summed per ChamberSubDetId in derived tables
            // first. As a result each location joins to at most one inward row and one outward
            // row, and its sums are not multiplied. The left joins keep chambers that have no rows
            // or movements, and isnull turns the missing values into 0 or ''.
            string sql = "Select isnull(ChamberMst.ChamberName,'') ChamberName,"
                         + "ltrim(isnull(ChamberDet.Row,'')) + '-' + ltrim(isnull(ChamberSubDet.Col,'')) Location, "
                         + "isnull(ChamberMst.ChamberName,'') + '-' + ltrim(isnull(ChamberDet.Row,'')) + '-' "
                         + "+ ltrim(isnull(ChamberSubDet.Col,'')) ChamberLocation, "
                         + "isnull(ChamberSubDet.Qty,0) Ch_Qty,isnull(ChamberSubDet.Weight,0) Ch_Weight, "
                         + "isnull(PurcChlnDet.Qty,0) InwQty, isnull(PurcChlnDet.Weight,0) InwWeight,"
                         + "isnull(SaleChlnDet.Qty,0) OutQty,isnull(SaleChlnDet.Weight,0) OutWeight, "
                         + "isnull(PurcChlnDet.Qty,0) - isnull(SaleChlnDet.Qty,0) BalQty, "
                         + "isnull(PurcChlnDet.Weight,0) - isnull(SaleChlnDet.Weight,0) BalWeight, "
                         + "isnull(ChamberSubDet.Qty,0) - "
                         + "( isnull(PurcChlnDet.Qty,0) - isnull(SaleChlnDet.Qty,0) ) Ch_BalQty, "
                         + "isnull(ChamberSubDet.Weight,0) - "
                         + "( isnull(PurcChlnDet.Weight,0) - isnull(SaleChlnDet.Weight,0) ) Ch_BalWeight "
                         + "From " + GlobalVars.gCurDatabase + ".dbo.ChamberMst "
                         + " left join " + GlobalVars.gCurDatabase + ".dbo.ChamberDet "
                         + "on ChamberDet.ChamberId = ChamberMst.ChamberId "
                         + "left join " + GlobalVars.gCurDatabase + ".dbo.ChamberSubDet on "
                         + "ChamberSubDet.ChamberDetId = ChamberDet.ChamberDetId "
                         + "left join ( select isnull(PurcChlnDet.ChamberSubDetId,0) ChamberSubDetId, "
                         + "            isnull(sum(PurcChlnDet.Qty),0) Qty,isnull(sum(PurcChlnDet.Weight),0) Weight "
                         + "            from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet "
                         + "            group by isnull(PurcChlnDet.ChamberSubDetId,0) ) as PurcChlnDet on "
                         + "PurcChlnDet.ChamberSubDetId = ChamberSubDet.ChamberSubDetId "
                         + "left join ( select isnull(SaleChlnDet.ChamberSubDetId,0) ChamberSubDetId, "
                         + "            isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight "
                         + "            from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet "
                         + "            group by isnull(SaleChlnDet.ChamberSubDetId,0) ) as SaleChlnDet on "
                         + "SaleChlnDet.ChamberSubDetId = ChamberSubDet.ChamberSubDetId" + whereClause
                         + " order by isnull(ChamberMst.ChamberName,''),ltrim(isnull(ChamberDet.Row,'')) + '-' "
                         + "+ ltrim(isnull(ChamberSubDet.Col,''))";

            DataTable dtbl = new DataTable();
            BaseClass.FillTable(dtbl, sql);

            GetCustomFields(dtbl);

            SumRowGroupColorName = "LightBlue";
            // Each entry gives a column name, the aggregate "Sum" and a three-decimal format. The
            // ten entries cover every numeric column of the query.
            SumRowFieldNames.Add(new string[] { "Ch_Qty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Ch_Weight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "InwQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "InwWeight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "OutQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "OutWeight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BalQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BalWeight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Ch_BalQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Ch_BalWeight", "Sum", "0.000" });


            String CompName = GlobalVars.gcCompName.ToUpper(); ;
            String CompAdd = Extension.Tostring(GlobalVars.gcCompAdd1);
            String ShowTitle = "Chamber Stock Report";

            // Each title entry holds the text, font, size, colour, an empty slot and a style. The
            // three rows show the company name in upper case, its address and the report name.
            TitleRows.Add(new String[] { CompName, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new String[] { CompAdd, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new String[] { ShowTitle, "Arial New", "10", "DarkGreen", "", "" });          

            ResetGroupBy(ref dtbl);

            SetGridLayoutFromXMLString(true);

            // The grid is bound to the table's DefaultView, not the table itself. The layout calls
            // with true and false are made on either side of this binding.
            gridControl1.SetDataBinding((object)dtbl.DefaultView, String.Empty);

            SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();
        }  

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this method attaches the Load and Show click handlers. Neither
        /// handler runs unless it is subscribed here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.chkIncludeOp = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.cboChamberId = new Liabrary.ZalverioMultiCombo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.TruncateToFit;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.TruncateToFit;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.TruncateToFit;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.TruncateToFit;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Vertical;
            gradientStop1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 421);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboChamberId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeOp);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 120;
            // 
            // btnShow
            // 
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cboStyle
            // 
            this.cboStyle.Size = new System.Drawing.Size(135, 24);
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            // 
            // groupByRow1
            // 
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 6;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(826, 66);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 11;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(766, 66);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 10;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(720, 66);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 9;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkIncludeOp
            // 
            this.chkIncludeOp.AutoSize = true;
            this.chkIncludeOp.Location = new System.Drawing.Point(945, 69);
            this.chkIncludeOp.Name = "chkIncludeOp";
            this.chkIncludeOp.Size = new System.Drawing.Size(116, 19);
            this.chkIncludeOp.TabIndex = 77;
            this.chkIncludeOp.Text = "Include Opening";
            this.chkIncludeOp.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(498, 14);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel10.TabIndex = 88;
            this.zalverioLabel10.Text = "Chamber";
            // 
            // cboChamberId
            // 
            this.cboChamberId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChamberId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChamberId.ColsToDisp = 0;
            this.cboChamberId.Database = Liabrary.enumDatabase.CurDatabase;
            this.cboChamberId.EntityName = "";
            this.cboChamberId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChamberId.FormattingEnabled = true;
            this.cboChamberId.Location = new System.Drawing.Point(566, 9);
            this.cboChamberId.Name = "cboChamberId";
            this.cboChamberId.Size = new System.Drawing.Size(112, 24);
            this.cboChamberId.TabIndex = 0;
            // 
            // RepChamberStk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepChamberStk";
            this.Text = "Chamber Stock Report";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
