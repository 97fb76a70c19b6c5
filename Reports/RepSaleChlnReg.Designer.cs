using Liabrary;
namespace Reports
{
    partial class RepSaleChlnReg
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.chkIncludeOp = new Liabrary.ZalverioCheckBox(this.components);
            this.cboPurcChlnId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.rboStockPending = new Liabrary.ZalverioRadioButton(this.components);
            this.cboStockClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboStockAll = new Liabrary.ZalverioRadioButton(this.components);
            this.pnlStock = new System.Windows.Forms.Panel();
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 9;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 12;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 10;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 11;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(1067, 61);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(1124, 54);
            this.cboStyle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboStyle.Size = new System.Drawing.Size(244, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 13;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 14;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnlStock);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.cboPurcChlnId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeOp);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 143;
            // 
            // pnlStock
            // 
            this.pnlStock.BackColor = System.Drawing.Color.Transparent;
            this.pnlStock.Controls.Add(this.rboStockPending);
            this.pnlStock.Controls.Add(this.cboStockClose);
            this.pnlStock.Controls.Add(this.rboStockAll);
            this.pnlStock.Location = new System.Drawing.Point(1120, 108);
            this.pnlStock.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStock.Name = "pnlStock";
            this.pnlStock.Size = new System.Drawing.Size(230, 30);
            this.pnlStock.TabIndex = 166;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1261, 88);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(81, 22);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Unbilled";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1184, 88);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(64, 22);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Billed";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1125, 88);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkIncludeOp
            // 
            this.chkIncludeOp.AutoSize = true;
            this.chkIncludeOp.Location = new System.Drawing.Point(879, 85);
            this.chkIncludeOp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkIncludeOp.Name = "chkIncludeOp";
            this.chkIncludeOp.Size = new System.Drawing.Size(135, 22);
            this.chkIncludeOp.TabIndex = 77;
            this.chkIncludeOp.Text = "Include Opening";
            this.chkIncludeOp.UseVisualStyleBackColor = true;
            // 
            // cboPurcChlnId
            // 
            this.cboPurcChlnId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPurcChlnId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPurcChlnId.BackColor = System.Drawing.Color.White;
            this.cboPurcChlnId.ColsToDisp = 0;
            this.cboPurcChlnId.Database = Liabrary.enumDatabase.Current;
            this.cboPurcChlnId.EntityName = "";
            this.cboPurcChlnId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPurcChlnId.FormattingEnabled = true;
            this.cboPurcChlnId.Location = new System.Drawing.Point(676, 80);
            this.cboPurcChlnId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboPurcChlnId.Name = "cboPurcChlnId";
            this.cboPurcChlnId.Size = new System.Drawing.Size(181, 26);
            this.cboPurcChlnId.TabIndex = 8;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(676, 11);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(181, 26);
            this.cboAcGrpId.TabIndex = 6;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(676, 44);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(181, 26);
            this.cboCityId.TabIndex = 7;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(415, 80);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(181, 26);
            this.cboAgentId.TabIndex = 5;
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(415, 44);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(181, 26);
            this.cboAreaId.TabIndex = 4;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(100, 80);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(257, 26);
            this.cboAccId.TabIndex = 3;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(100, 44);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(257, 26);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(615, 88);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(55, 17);
            this.zalverioLabel13.TabIndex = 163;
            this.zalverioLabel13.Text = "LotNo.";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(631, 48);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel11.TabIndex = 161;
            this.zalverioLabel11.Text = "City";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(370, 52);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel12.TabIndex = 160;
            this.zalverioLabel12.Text = "Area";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(50, 50);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel9.TabIndex = 159;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(599, 14);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 156;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(31, 86);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel6.TabIndex = 155;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(216, 13);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(24, 17);
            this.zalverioLabel1.TabIndex = 154;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(100, 8);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(111, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(363, 88);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 153;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(247, 8);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(111, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(12, 11);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel2.TabIndex = 152;
            this.zalverioLabel2.Text = "From Date";
            // 
            // rboStockPending
            // 
            this.rboStockPending.AutoSize = true;
            this.rboStockPending.Location = new System.Drawing.Point(141, 4);
            this.rboStockPending.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboStockPending.Name = "rboStockPending";
            this.rboStockPending.Size = new System.Drawing.Size(82, 22);
            this.rboStockPending.TabIndex = 168;
            this.rboStockPending.TabStop = true;
            this.rboStockPending.Text = "Pending";
            this.rboStockPending.UseVisualStyleBackColor = true;
            // 
            // cboStockClose
            // 
            this.cboStockClose.AutoSize = true;
            this.cboStockClose.Location = new System.Drawing.Point(64, 4);
            this.cboStockClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboStockClose.Name = "cboStockClose";
            this.cboStockClose.Size = new System.Drawing.Size(68, 22);
            this.cboStockClose.TabIndex = 167;
            this.cboStockClose.TabStop = true;
            this.cboStockClose.Text = "Close";
            this.cboStockClose.UseVisualStyleBackColor = true;
            // 
            // rboStockAll
            // 
            this.rboStockAll.AutoSize = true;
            this.rboStockAll.Location = new System.Drawing.Point(5, 2);
            this.rboStockAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboStockAll.Name = "rboStockAll";
            this.rboStockAll.Size = new System.Drawing.Size(44, 22);
            this.rboStockAll.TabIndex = 166;
            this.rboStockAll.TabStop = true;
            this.rboStockAll.Text = "All";
            this.rboStockAll.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(1067, 113);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(48, 17);
            this.zalverioLabel8.TabIndex = 165;
            this.zalverioLabel8.Text = "Stock";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(1086, 91);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(27, 17);
            this.zalverioLabel7.TabIndex = 164;
            this.zalverioLabel7.Text = "Bill";
            // 
            // RepSaleChlnReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RepSaleChlnReg";
            this.Text = "Outward Register";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioCheckBox chkIncludeOp;
        private ZalverioMultiCombo cboPurcChlnId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel13;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel12;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioRadioButton rboStockPending;
        private ZalverioRadioButton cboStockClose;
        private ZalverioRadioButton rboStockAll;
        private System.Windows.Forms.Panel pnlStock;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel7;
    }
}
