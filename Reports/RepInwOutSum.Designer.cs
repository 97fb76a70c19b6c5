namespace Reports
{
    partial class RepInwOutSum
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Liabrary.AarkRadioButton rboPending;
        private Liabrary.AarkRadioButton rboClose;
        private Liabrary.AarkRadioButton rboAll;
        private Liabrary.AarkCheckBox chkIncludeOp;
        private Liabrary.AarkGroupBox aarkGroupBox1;
        private Liabrary.AarkRadioButton rboUnBilled;
        private Liabrary.AarkRadioButton rboBilled;
        private Liabrary.AarkRadioButton rboAllBill;
        private Liabrary.AarkMultiCombo cboPurcChlnId;
        private Liabrary.AarkMultiCombo cboChamberId;
        private Liabrary.AarkMultiCombo cboAcGrpId;
        private Liabrary.AarkMultiCombo cboCityId;
        private Liabrary.AarkMultiCombo cboAgentId;
        private Liabrary.AarkMultiCombo cboAreaId;
        private Liabrary.AarkMultiCombo cboItemGrpId;
        private Liabrary.AarkMultiCombo cboItemId;
        private Liabrary.AarkMultiCombo cboAccId;
        private Liabrary.AarkMultiCombo cboBookId;
        private Liabrary.AarkLabel aarkLabel14;
        private Liabrary.AarkMaskTextBox txtAsOnDate;
        private Liabrary.AarkLabel aarkLabel13;
        private Liabrary.AarkLabel aarkLabel10;
        private Liabrary.AarkLabel aarkLabel11;
        private Liabrary.AarkLabel aarkLabel12;
        private Liabrary.AarkLabel aarkLabel9;
        private Liabrary.AarkLabel aarkLabel8;
        private Liabrary.AarkLabel aarkLabel7;
        private Liabrary.AarkLabel aarkLabel4;
        private Liabrary.AarkLabel aarkLabel6;
        private Liabrary.AarkLabel aarkLabel1;
        private Liabrary.AarkMaskTextBox txtFDate;
        private Liabrary.AarkLabel aarkLabel3;
        private Liabrary.AarkMaskTextBox txtTDate;
        private Liabrary.AarkLabel aarkLabel2;
        private Liabrary.AarkCheckBox chkUpLoad;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.rboPending = new Liabrary.AarkRadioButton(this.components);
            this.rboClose = new Liabrary.AarkRadioButton(this.components);
            this.rboAll = new Liabrary.AarkRadioButton(this.components);
            this.chkIncludeOp = new Liabrary.AarkCheckBox(this.components);
            this.aarkGroupBox1 = new Liabrary.AarkGroupBox(this.components);
            this.rboUnBilled = new Liabrary.AarkRadioButton(this.components);
            this.rboBilled = new Liabrary.AarkRadioButton(this.components);
            this.rboAllBill = new Liabrary.AarkRadioButton(this.components);
            this.cboPurcChlnId = new Liabrary.AarkMultiCombo(this.components);
            this.cboChamberId = new Liabrary.AarkMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.AarkMultiCombo(this.components);
            this.cboCityId = new Liabrary.AarkMultiCombo(this.components);
            this.cboAgentId = new Liabrary.AarkMultiCombo(this.components);
            this.cboAreaId = new Liabrary.AarkMultiCombo(this.components);
            this.cboItemGrpId = new Liabrary.AarkMultiCombo(this.components);
            this.cboItemId = new Liabrary.AarkMultiCombo(this.components);
            this.cboAccId = new Liabrary.AarkMultiCombo(this.components);
            this.cboBookId = new Liabrary.AarkMultiCombo(this.components);
            this.aarkLabel14 = new Liabrary.AarkLabel(this.components);
            this.txtAsOnDate = new Liabrary.AarkMaskTextBox(this.components);
            this.aarkLabel13 = new Liabrary.AarkLabel(this.components);
            this.aarkLabel10 = new Liabrary.AarkLabel(this.components);
            this.aarkLabel11 = new Liabrary.AarkLabel(this.components);
            this.aarkLabel12 = new Liabrary.AarkLabel(this.components);
            this.aarkLabel9 = new Liabrary.AarkLabel(this.components);
            this.aarkLabel8 = new Liabrary.AarkLabel(this.components);
            this.aarkLabel7 = new Liabrary.AarkLabel(this.components);
            this.aarkLabel4 = new Liabrary.AarkLabel(this.components);
            this.aarkLabel6 = new Liabrary.AarkLabel(this.components);
            this.aarkLabel1 = new Liabrary.AarkLabel(this.components);
            this.txtFDate = new Liabrary.AarkMaskTextBox(this.components);
            this.aarkLabel3 = new Liabrary.AarkLabel(this.components);
            this.txtTDate = new Liabrary.AarkMaskTextBox(this.components);
            this.aarkLabel2 = new Liabrary.AarkLabel(this.components);
            this.chkUpLoad = new Liabrary.AarkCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.aarkGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 13;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 16;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 14;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 15;
            // 
            // aarkLabel5
            // 
            this.aarkLabel5.Location = new System.Drawing.Point(831, 50);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 45);
            this.cboStyle.Size = new System.Drawing.Size(189, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 17;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 18;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // chkPrintHeadLeft
            // 
            this.chkPrintHeadLeft.Location = new System.Drawing.Point(755, 28);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkUpLoad);
            this.splitContainer1.Panel1.Controls.Add(this.cboPurcChlnId);
            this.splitContainer1.Panel1.Controls.Add(this.cboChamberId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.txtAsOnDate);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.aarkGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeOp);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 140;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Word;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F);
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.WordWrap;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.WordWrap;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.WordWrap;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.WordWrap;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Linear;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 401);
            this.gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(982, 72);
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
            this.rboClose.Location = new System.Drawing.Point(922, 72);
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
            this.rboAll.Location = new System.Drawing.Point(876, 72);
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
            this.chkIncludeOp.Location = new System.Drawing.Point(684, 72);
            this.chkIncludeOp.Name = "chkIncludeOp";
            this.chkIncludeOp.Size = new System.Drawing.Size(116, 19);
            this.chkIncludeOp.TabIndex = 77;
            this.chkIncludeOp.Text = "Include Opening";
            this.chkIncludeOp.UseVisualStyleBackColor = true;
            // 
            // aarkGroupBox1
            // 
            this.aarkGroupBox1.Controls.Add(this.rboUnBilled);
            this.aarkGroupBox1.Controls.Add(this.rboBilled);
            this.aarkGroupBox1.Controls.Add(this.rboAllBill);
            this.aarkGroupBox1.Location = new System.Drawing.Point(863, 92);
            this.aarkGroupBox1.Name = "aarkGroupBox1";
            this.aarkGroupBox1.Size = new System.Drawing.Size(200, 34);
            this.aarkGroupBox1.TabIndex = 86;
            this.aarkGroupBox1.TabStop = false;
            // 
            // rboUnBilled
            // 
            this.rboUnBilled.AutoSize = true;
            this.rboUnBilled.Location = new System.Drawing.Point(123, 11);
            this.rboUnBilled.Name = "rboUnBilled";
            this.rboUnBilled.Size = new System.Drawing.Size(75, 19);
            this.rboUnBilled.TabIndex = 60;
            this.rboUnBilled.TabStop = true;
            this.rboUnBilled.Text = "Un Billed";
            this.rboUnBilled.UseVisualStyleBackColor = true;
            // 
            // rboBilled
            // 
            this.rboBilled.AutoSize = true;
            this.rboBilled.Location = new System.Drawing.Point(57, 11);
            this.rboBilled.Name = "rboBilled";
            this.rboBilled.Size = new System.Drawing.Size(56, 19);
            this.rboBilled.TabIndex = 59;
            this.rboBilled.TabStop = true;
            this.rboBilled.Text = "Billed";
            this.rboBilled.UseVisualStyleBackColor = true;
            // 
            // rboAllBill
            // 
            this.rboAllBill.AutoSize = true;
            this.rboAllBill.Location = new System.Drawing.Point(13, 11);
            this.rboAllBill.Name = "rboAllBill";
            this.rboAllBill.Size = new System.Drawing.Size(38, 19);
            this.rboAllBill.TabIndex = 58;
            this.rboAllBill.TabStop = true;
            this.rboAllBill.Text = "All";
            this.rboAllBill.UseVisualStyleBackColor = true;
            // 
            // cboPurcChlnId
            // 
            this.cboPurcChlnId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPurcChlnId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPurcChlnId.BackColor = System.Drawing.Color.White;
            this.cboPurcChlnId.ColsToDisp = 0;
            this.cboPurcChlnId.Database = Liabrary.enumDatabase.GlobalAdmin;
            this.cboPurcChlnId.EntityName = "";
            this.cboPurcChlnId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboPurcChlnId.FormattingEnabled = true;
            this.cboPurcChlnId.Location = new System.Drawing.Point(555, 72);
            this.cboPurcChlnId.Name = "cboPurcChlnId";
            this.cboPurcChlnId.Size = new System.Drawing.Size(111, 24);
            this.cboPurcChlnId.TabIndex = 10;
            // 
            // cboChamberId
            // 
            this.cboChamberId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChamberId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChamberId.BackColor = System.Drawing.Color.White;
            this.cboChamberId.ColsToDisp = 0;
            this.cboChamberId.Database = Liabrary.enumDatabase.GlobalAdmin;
            this.cboChamberId.EntityName = "";
            this.cboChamberId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboChamberId.FormattingEnabled = true;
            this.cboChamberId.Location = new System.Drawing.Point(555, 105);
            this.cboChamberId.Name = "cboChamberId";
            this.cboChamberId.Size = new System.Drawing.Size(112, 24);
            this.cboChamberId.TabIndex = 12;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.GlobalAdmin;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(525, 14);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(142, 24);
            this.cboAcGrpId.TabIndex = 6;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.GlobalAdmin;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(525, 42);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(142, 24);
            this.cboCityId.TabIndex = 8;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.GlobalAdmin;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(347, 72);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(142, 24);
            this.cboAgentId.TabIndex = 9;
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.GlobalAdmin;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(347, 42);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(142, 24);
            this.cboAreaId.TabIndex = 7;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.GlobalAdmin;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(347, 104);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(140, 24);
            this.cboItemGrpId.TabIndex = 11;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.GlobalAdmin;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(77, 104);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(201, 24);
            this.cboItemId.TabIndex = 5;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.GlobalAdmin;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(77, 72);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(201, 24);
            this.cboAccId.TabIndex = 4;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.GlobalAdmin;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(77, 42);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(201, 24);
            this.cboBookId.TabIndex = 3;
            // 
            // aarkLabel14
            // 
            this.aarkLabel14.AutoSize = true;
            this.aarkLabel14.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel14.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.aarkLabel14.Location = new System.Drawing.Point(283, 16);
            this.aarkLabel14.Name = "aarkLabel14";
            this.aarkLabel14.Size = new System.Drawing.Size(64, 13);
            this.aarkLabel14.TabIndex = 112;
            this.aarkLabel14.Text = "AsOnDate";
            // 
            // txtAsOnDate
            // 
            this.txtAsOnDate.BackColor = System.Drawing.Color.White;
            this.txtAsOnDate.CurrentDateTime = true;
            this.txtAsOnDate.DataType = Liabrary.enumDataType.DateType;
            this.txtAsOnDate.DisplayFormat = "";
            this.txtAsOnDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtAsOnDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAsOnDate.Location = new System.Drawing.Point(349, 12);
            this.txtAsOnDate.Mask = "00/00/0000";
            this.txtAsOnDate.Name = "txtAsOnDate";
            this.txtAsOnDate.Size = new System.Drawing.Size(87, 23);
            this.txtAsOnDate.TabIndex = 2;
            // 
            // aarkLabel13
            // 
            this.aarkLabel13.AutoSize = true;
            this.aarkLabel13.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel13.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.aarkLabel13.Location = new System.Drawing.Point(508, 78);
            this.aarkLabel13.Name = "aarkLabel13";
            this.aarkLabel13.Size = new System.Drawing.Size(43, 13);
            this.aarkLabel13.TabIndex = 111;
            this.aarkLabel13.Text = "LotNo.";
            // 
            // aarkLabel10
            // 
            this.aarkLabel10.AutoSize = true;
            this.aarkLabel10.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.aarkLabel10.Location = new System.Drawing.Point(491, 111);
            this.aarkLabel10.Name = "aarkLabel10";
            this.aarkLabel10.Size = new System.Drawing.Size(60, 13);
            this.aarkLabel10.TabIndex = 110;
            this.aarkLabel10.Text = "Chamber";
            // 
            // aarkLabel11
            // 
            this.aarkLabel11.AutoSize = true;
            this.aarkLabel11.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.aarkLabel11.Location = new System.Drawing.Point(490, 45);
            this.aarkLabel11.Name = "aarkLabel11";
            this.aarkLabel11.Size = new System.Drawing.Size(30, 13);
            this.aarkLabel11.TabIndex = 109;
            this.aarkLabel11.Text = "City";
            // 
            // aarkLabel12
            // 
            this.aarkLabel12.AutoSize = true;
            this.aarkLabel12.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.aarkLabel12.Location = new System.Drawing.Point(312, 48);
            this.aarkLabel12.Name = "aarkLabel12";
            this.aarkLabel12.Size = new System.Drawing.Size(34, 13);
            this.aarkLabel12.TabIndex = 108;
            this.aarkLabel12.Text = "Area";
            // 
            // aarkLabel9
            // 
            this.aarkLabel9.AutoSize = true;
            this.aarkLabel9.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.aarkLabel9.Location = new System.Drawing.Point(38, 47);
            this.aarkLabel9.Name = "aarkLabel9";
            this.aarkLabel9.Size = new System.Drawing.Size(36, 13);
            this.aarkLabel9.TabIndex = 107;
            this.aarkLabel9.Text = "Book";
            // 
            // aarkLabel8
            // 
            this.aarkLabel8.AutoSize = true;
            this.aarkLabel8.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.aarkLabel8.Location = new System.Drawing.Point(287, 110);
            this.aarkLabel8.Name = "aarkLabel8";
            this.aarkLabel8.Size = new System.Drawing.Size(59, 13);
            this.aarkLabel8.TabIndex = 106;
            this.aarkLabel8.Text = "Item Grp";
            // 
            // aarkLabel7
            // 
            this.aarkLabel7.AutoSize = true;
            this.aarkLabel7.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.aarkLabel7.Location = new System.Drawing.Point(4, 110);
            this.aarkLabel7.Name = "aarkLabel7";
            this.aarkLabel7.Size = new System.Drawing.Size(71, 13);
            this.aarkLabel7.TabIndex = 105;
            this.aarkLabel7.Text = "Item Name";
            // 
            // aarkLabel4
            // 
            this.aarkLabel4.AutoSize = true;
            this.aarkLabel4.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.aarkLabel4.Location = new System.Drawing.Point(465, 17);
            this.aarkLabel4.Name = "aarkLabel4";
            this.aarkLabel4.Size = new System.Drawing.Size(56, 13);
            this.aarkLabel4.TabIndex = 104;
            this.aarkLabel4.Text = "AcGroup";
            // 
            // aarkLabel6
            // 
            this.aarkLabel6.AutoSize = true;
            this.aarkLabel6.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.aarkLabel6.Location = new System.Drawing.Point(23, 77);
            this.aarkLabel6.Name = "aarkLabel6";
            this.aarkLabel6.Size = new System.Drawing.Size(52, 13);
            this.aarkLabel6.TabIndex = 103;
            this.aarkLabel6.Text = "Account";
            // 
            // aarkLabel1
            // 
            this.aarkLabel1.AutoSize = true;
            this.aarkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.aarkLabel1.Location = new System.Drawing.Point(167, 16);
            this.aarkLabel1.Name = "aarkLabel1";
            this.aarkLabel1.Size = new System.Drawing.Size(20, 13);
            this.aarkLabel1.TabIndex = 102;
            this.aarkLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.DateType;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(77, 12);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(87, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // aarkLabel3
            // 
            this.aarkLabel3.AutoSize = true;
            this.aarkLabel3.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.aarkLabel3.Location = new System.Drawing.Point(306, 78);
            this.aarkLabel3.Name = "aarkLabel3";
            this.aarkLabel3.Size = new System.Drawing.Size(40, 13);
            this.aarkLabel3.TabIndex = 101;
            this.aarkLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.DateType;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(191, 12);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(87, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // aarkLabel2
            // 
            this.aarkLabel2.AutoSize = true;
            this.aarkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.aarkLabel2.Location = new System.Drawing.Point(8, 14);
            this.aarkLabel2.Name = "aarkLabel2";
            this.aarkLabel2.Size = new System.Drawing.Size(67, 13);
            this.aarkLabel2.TabIndex = 100;
            this.aarkLabel2.Text = "From Date";
            // 
            // chkUpLoad
            // 
            this.chkUpLoad.AutoSize = true;
            this.chkUpLoad.Location = new System.Drawing.Point(684, 92);
            this.chkUpLoad.Name = "chkUpLoad";
            this.chkUpLoad.Size = new System.Drawing.Size(70, 19);
            this.chkUpLoad.TabIndex = 125;
            this.chkUpLoad.Text = "UpLoad";
            this.chkUpLoad.UseVisualStyleBackColor = true;
            // 
            // RepInwOutSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepInwOutSum";
            this.Text = "Inward Outward Summary Report";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.aarkGroupBox1.ResumeLayout(false);
            this.aarkGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
