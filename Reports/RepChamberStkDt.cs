/*
 * Windows Forms report that shows quantity and weight of stock per chamber and item group between
 * two dates: the amount brought forward, received, issued and left over. On load, RepOptionsLoad
 * fills the chamber and item group pick lists from the current database and sets the dates to the
 * financial year. btnShow_Click then reads the dates and picks, builds one SQL statement from
 * them, fills a DataTable and binds it to the grid. Inward figures come from purchase challan
 * lines and outward figures from sale challan lines, joined with Union All and summed per chamber
 * and item group. Grid layout, totals, titles and grouping go through members inherited from
 * RepOptions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Xceed.Grid;

namespace Reports
{
    /// <summary>
    /// Relies on RepOptions for the grid, its buttons, and the title and total lists that
    /// btnShow_Click fills.
    /// </summary>
    public class RepChamberStkDt : RepOptions
    {
        /// <summary>
        /// Period bounds, both read from the date boxes; lines dated before FDate go to the opening
        /// columns, and lines dated from FDate to TDate inclusive go to the period columns.
        /// </summary>
        private DateTime FDate,  TDate;
        private IContainer components = null;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioMaskTextBox txtTDate;

        /// <summary>
        /// Id lists from GetIds, rebuilt on every Show and placed inside an SQL In (...) clause; an
        /// empty string adds no filter.
        /// </summary>
        private string ChamberIds = "";
        private string ItemGrpIds = "";
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboChamberId;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioLabel zalverioLabel3;

        public RepChamberStkDt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler wired in InitializeComponent; it calls the inherited FillComboFromXml
        /// before this report sets its own defaults.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            // All is the default, so the first Show adds neither the Close nor the Pending
            // condition.
            rboAll.Checked = true;

            DataTable dt = new DataTable();
            // isnull turns a null chamber id into 0 and a null name into an empty string, and the
            // list is sorted by that same isnull expression; ColChk is 0 on every row.
            string Str = "select 0 as ColChk,isnull(ChamberMst.ChamberName,'') ChamberName,isnull(ChamberMst.ChamberId,0) ChamberId from " + GlobalVars.gCurDatabase + ".dbo.ChamberMst " +
                            " order by isnull(ChamberMst.ChamberName,'')";
            BaseClass.FillTable(dt, Str);
            cboChamberId.DisplayMember = "ChamberName";
            cboChamberId.ValueMember = "ChamberId";
            cboChamberId.DataSource = dt;
            // SelectedIndex -1 leaves the combo with no current item after binding; the item group
            // combo below is set the same way.
            cboChamberId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
            Str = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                    " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dt1, Str);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dt1;
            cboItemGrpId.SelectedIndex = -1;


            // Each date is written as text and then parsed back from it, so FDate and TDate hold
            // exactly what the boxes show, read the same way btnShow_Click reads them.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();


        }

        private void btnShow_Click(object sender, EventArgs e)
        {
         
            // Dates are read again on each click, so edits made since load reach both the SQL and
            // the title.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // where applies to the ChamberMst rows of both Union All branches, and starting it
            // with 1 = 1 lets each optional condition be appended with And. where1 filters challan
            // lines by item group inside the derived tables, before they are summed, so it carries
            // its own where keyword.
            string where = " where 1 = 1";
            string where1 = "";
            ChamberIds = GetIds(cboChamberId);
            if (ChamberIds != "")
            {
                where = where + " And ChamberMst.ChamberId In (" + ChamberIds + ")";
            }
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                where1 = where1 + " where ItemMst.ItemGrpId In (" + ItemGrpIds + ")";
            }
            // Close and Pending compare the chamber's capacity (the Qty of its cells) with its
            // stock (all its inward less all its outward lines), as the Chamber Stock report does
            // for each cell: a chamber with no room left is closed. With All checked, neither
            // condition is added.
            if (rboClose.Checked == true)
            {
                where += " And ( isnull((select sum(Qty) from ChamberSubDet, ChamberDet where ChamberSubDet.ChamberDetId = ChamberDet.ChamberDetId And ChamberId = ChamberMst.ChamberId),0) - ( isnull((select sum(Qty) from PurcChlnDet where ChamberId = ChamberMst.ChamberId),0) - isnull((select sum(Qty) from SaleChlnDet where ChamberId = ChamberMst.ChamberId),0) ) <= 0)";
            }
            // Pending is the exact complement of Close (> 0 against <= 0). Neither condition uses
            // FDate, TDate or the item group filter, so a chamber is judged on its full history
            // across all groups.
            if (rboPending.Checked == true)
            {
                where += " And ( isnull((select sum(Qty) from ChamberSubDet, ChamberDet where ChamberSubDet.ChamberDetId = ChamberDet.ChamberDetId And ChamberId = ChamberMst.ChamberId),0) - ( isnull((select sum(Qty) from PurcChlnDet where ChamberId = ChamberMst.ChamberId),0) - isnull((select sum(Qty) from SaleChlnDet where ChamberId = ChamberMst.ChamberId),0) ) > 0)";
            }

            // Each branch starts from ChamberMst and left joins a derived table summed per chamber
            // and item group, so a chamber with no lines on that side still yields a row, with an
            // empty item group name and null figures. convert(date, ...) drops the time of day, so
            // a line at any hour on TDate still falls inside between. The outer query adds both
            // branches per chamber and group: with PrevInw 100, PrevOut 30, Inw 50 and Out 20,
            // OpQty is 70 and BalQty is 70 + 50 - 20 = 100, and weights follow the same steps.
            string Str = " select A.ChamberName,A.ItemGrpName,sum(A.PrevInwQty) PrevInwQty,sum(A.PrevInwWeight) PrevInwWeight,sum(A.PrevOutQty) PrevOutQty, " +
                            " sum(A.PrevOutWeight) PrevOutWeight,sum(A.PrevInwQty) - sum(A.PrevOutQty) OpQty,sum(A.PrevInwWeight) - sum(A.PrevOutWeight) OpWeight, " +
                            " sum(A.InwQty) InwQty,sum(A.InwWeight) InwWeight,sum(A.OutQty) OutQty,sum(A.OutWeight) OutWeight, " +
                            " ((sum(A.PrevInwQty) - sum(A.PrevOutQty)) + sum(A.InwQty)) - sum(A.OutQty) as BalQty, " +
                            " ((sum(A.PrevInwWeight) - sum(A.PrevOutWeight)) + sum(A.InwWeight)) - sum(A.OutWeight) as BalWeight " +
                            " From ( " +
                            " Select isnull(ChamberMst.ChamberName,'') ChamberName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, PurcChlnDet.PrevInwQty,PurcChlnDet.PrevInwWeight,0.000 as PrevOutQty,0.000 as PrevOutWeight, " +
                            " PurcChlnDet.InwQty,PurcChlnDet.InwWeight,0.000 as OutQty,0.000 as OutWeight " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.ChamberMst " +
                            " left join ( select isnull(PurcChlnDet.ChamberId,0) ChamberId,isnull(ItemMst.ItemGrpId,0) ItemGrpId, " +
                            "             isnull( sum( case when convert(date,PurcChlnMst.SerialDt,106) < " + FDate.Tostring().v2c("D") + " Then PurcChlnDet.Qty else 0 end ),0) PrevInwQty, " +
                            "             isnull( sum( case when convert(date,PurcChlnMst.SerialDt,106) < " + FDate.Tostring().v2c("D") + " Then PurcChlnDet.Weight else 0 end),0) PrevInwWeight, " +
                            "             isnull( sum( case when convert(date,PurcChlnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " Then PurcChlnDet.Qty else 0 end),0) InwQty, " +
                            "             isnull( sum( case when convert(date,PurcChlnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " Then PurcChlnDet.Weight else 0 end),0) InwWeight " +
                            "             from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                            "             left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                            "             left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId" + where1 + 
                            "             group by isnull(PurcChlnDet.ChamberId,0),isnull(ItemMst.ItemGrpId,0) ) as PurcChlnDet on PurcChlnDet.ChamberId = ChamberMst.ChamberId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = PurcChlnDet.ItemGrpId" +  where +
                            " Union All " +
                            " Select isnull(ChamberMst.ChamberName,'') ChamberName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, 0.000 as PrevInwQty,0.000 as PrevInwWeight,SaleChlnDet.PrevOutQty,SaleChlnDet.PrevOutWeight, " +
                            " 0.000 as InwQty,0.000 as InwWeight,SaleChlnDet.OutQty,SaleChlnDet.OutWeight " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.ChamberMst " +
                            " left join ( select isnull(SaleChlnDet.ChamberId,0) ChamberId,isnull(ItemMst.ItemGrpId,0) ItemGrpId, " +
                            "             isnull( sum( case when convert(date,SaleChlnMst.ChlDt,106) < " + FDate.Tostring().v2c("D") + " Then SaleChlnDet.Qty else 0 end ),0) PrevOutQty, " +
                            "             isnull( sum( case when convert(date,SaleChlnMst.ChlDt,106) < " + FDate.Tostring().v2c("D") + " Then SaleChlnDet.Weight else 0 end),0) PrevOutWeight, " +
                            "             isnull( sum( case when convert(date,SaleChlnMst.ChlDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " Then SaleChlnDet.Qty else 0 end),0) OutQty, " +
                            "             isnull( sum( case when convert(date,SaleChlnMst.ChlDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " Then SaleChlnDet.Weight else 0 end),0) OutWeight " +
                            "             from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                            "             left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                            "             left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId" + where1 +
                            "             group by isnull(SaleChlnDet.ChamberId,0),isnull(ItemMst.ItemGrpId,0) ) as SaleChlnDet on SaleChlnDet.ChamberId = ChamberMst.ChamberId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = SaleChlnDet.ItemGrpId" + where +
                            ") as A group by A.ChamberName,A.ItemGrpName order by A.ChamberName,A.ItemGrpName";

            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, Str);
            GetCustomFields(dt);

            SumRowGroupColorName = "LightBlue";
            // Each entry gives field name, aggregate and number format. Totals cover the opening,
            // period and balance columns, while the four Prev columns, hidden below, get none.
            SumRowFieldNames.Add(new string[] { "OpQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "OpWeight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "InwQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "InwWeight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "OutQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "OutWeight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BalQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BalWeight", "Sum", "0.000" });


            string Str1, Str2, Str3;
            Str1 = GlobalVars.gcCompName.ToUpper();
            Str2 = GlobalVars.gcCompAdd1.Tostring();
            // Both dates appear in the current short date format, joined by And.
            Str3 = "Chamber Day Stock  For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();
            // Each title row gives text, font, size, colour, an empty fifth entry and style, and
            // the rows appear in the order they are added.
            TitleRows.Add(new string[] { Str1, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { Str2, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { Str3, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref dt, null);

            // Layout is applied with true before binding and with false after it. The Prev columns
            // are hidden between the two calls, and each null check skips a column the grid does
            // not have.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            if (gridControl1.Columns["PrevInwQty"] != null)
            {
                gridControl1.Columns["PrevInwQty"].Visible = false;
            }
            if ( gridControl1.Columns["PrevInwWeight"] != null)
            {
                gridControl1.Columns["PrevInwWeight"].Visible = false;
            }
            if ( gridControl1.Columns["PrevOutQty"] != null)
            {
                gridControl1.Columns["PrevOutQty"].Visible = false;
            }
            if ( gridControl1.Columns["PrevOutWeight"] != null)
            {
                gridControl1.Columns["PrevOutWeight"].Visible = false;
            }

            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Runs only on an explicit dispose, not from the finalizer, and in both cases forwards
            // to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboChamberId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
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
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.BasedOnHeaderAndRowCells;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.BasedOnHeaderAndRowCells;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.BasedOnHeaderAndRowCells;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.BasedOnHeaderAndRowCells;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Vertical;
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 421);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboChamberId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 120;
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 4;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 7;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 5;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 6;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 53);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 48);
            this.cboStyle.Size = new System.Drawing.Size(191, 24);
            this.cboStyle.TabIndex = 6;
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 8;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Word;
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
            this.btnHelp.TabIndex = 9;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(990, 78);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 9;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(930, 78);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 8;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(884, 78);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 7;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(22, 40);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel10.TabIndex = 88;
            this.zalverioLabel10.Text = "Chamber";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(177, 13);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel1.TabIndex = 1;
            this.zalverioLabel1.Text = "To Date";
            // 
            // txtFDate
            // 
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(85, 7);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(87, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(232, 8);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(87, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(15, 12);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel2.TabIndex = 91;
            this.zalverioLabel2.Text = "From Date";
            // 
            // cboChamberId
            // 
            this.cboChamberId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChamberId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChamberId.ColsToDisp = 0;
            this.cboChamberId.Database = Liabrary.enumDatabase.Current;
            this.cboChamberId.EntityName = "";
            this.cboChamberId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChamberId.FormattingEnabled = true;
            this.cboChamberId.Location = new System.Drawing.Point(85, 36);
            this.cboChamberId.Name = "cboChamberId";
            this.cboChamberId.Size = new System.Drawing.Size(140, 24);
            this.cboChamberId.TabIndex = 2;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(308, 37);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(165, 24);
            this.cboItemGrpId.TabIndex = 3;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(231, 42);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(73, 13);
            this.zalverioLabel3.TabIndex = 94;
            this.zalverioLabel3.Text = "Item Group";
            // 
            // RepChamberStkDt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepChamberStkDt";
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

        #endregion
    }
}
