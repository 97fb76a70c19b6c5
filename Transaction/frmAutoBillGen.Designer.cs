namespace Transaction
{
    partial class frmAutoBillGen
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutoBillGen));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CountBy = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.chkWithLoadUnLoad = new Liabrary.ZalverioCheckBox(this.components);
            this.chkPurchase = new Liabrary.ZalverioCheckBox(this.components);
            this.grdAutoBill = new Liabrary.ZalverioDataGridView(this.components);
            this.ColTik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColAccName = new Liabrary.ZalverioTextBoxColumn();
            this.ColLotNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColInwDate = new Liabrary.ZalverioTextBoxColumn();
            this.ColOutDate = new Liabrary.ZalverioTextBoxColumn();
            this.ColDays = new Liabrary.ZalverioTextBoxColumn();
            this.ColPurcChlnId = new Liabrary.ZalverioTextBoxColumn();
            this.grdDetail = new Liabrary.ZalverioDataGridView(this.components);
            this.ColItemName = new Liabrary.ZalverioTextBoxColumn();
            this.ColQty = new Liabrary.ZalverioTextBoxColumn();
            this.colWeight = new Liabrary.ZalverioTextBoxColumn();
            this.ColContractName = new Liabrary.ZalverioTextBoxColumn();
            this.ColChlDt = new Liabrary.ZalverioTextBoxColumn();
            this.ColContractDays = new Liabrary.ZalverioTextBoxColumn();
            this.ColOutDays = new Liabrary.ZalverioTextBoxColumn();
            this.ColRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColCountBy = new Liabrary.ZalverioTextBoxColumn();
            this.ColAmount = new Liabrary.ZalverioTextBoxColumn();
            this.ColLdAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColUnLdAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColSaleChlnDetId = new Liabrary.ZalverioTextBoxColumn();
            this.btnCancel = new Liabrary.ZalverioButton(this.components);
            this.btnSave = new Liabrary.ZalverioButton(this.components);
            this.txtInvDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.btnRefresh = new Liabrary.ZalverioButton(this.components);
            this.TextTotAmount = new Liabrary.ZalverioTextBox(this.components);
            this.chkFullMonth = new Liabrary.ZalverioCheckBox(this.components);
            this.txtTVatPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtSTaxPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtTCessPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.txtSBCPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.chkSelectAll = new Liabrary.ZalverioCheckBox(this.components);
            this.chkPartyWise = new Liabrary.ZalverioCheckBox(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBillOf = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtKKCPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.chkContract = new Liabrary.ZalverioCheckBox(this.components);
            this.cboGstId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.TextSGSTPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.TextCGSTPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.TextIGSTPer = new Liabrary.ZalverioTextBox(this.components);
            this.chkMonthBalance = new Liabrary.ZalverioCheckBox(this.components);
            this.chkNotCons15Days = new Liabrary.ZalverioCheckBox(this.components);
            this.chkWithLoadUnLoadItem = new Liabrary.ZalverioCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdAutoBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(36, 13);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(65, 20);
            this.zalverioLabel1.TabIndex = 1;
            this.zalverioLabel1.Text = "Book :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(28, 89);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(75, 20);
            this.zalverioLabel2.TabIndex = 3;
            this.zalverioLabel2.Text = "Bill Of :";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(450, 12);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(96, 20);
            this.zalverioLabel3.TabIndex = 5;
            this.zalverioLabel3.Text = "Bill Date :";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel4.Location = new System.Drawing.Point(969, 5);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(477, 42);
            this.zalverioLabel4.TabIndex = 6;
            this.zalverioLabel4.Text = "In case if Bill Date is Blank  or less than outward date, then the bill date will" +
    " be set as last outward date.";
            // 
            // chkWithLoadUnLoad
            // 
            this.chkWithLoadUnLoad.AutoSize = true;
            this.chkWithLoadUnLoad.BackColor = System.Drawing.Color.Transparent;
            this.chkWithLoadUnLoad.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWithLoadUnLoad.Location = new System.Drawing.Point(454, 40);
            this.chkWithLoadUnLoad.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.chkWithLoadUnLoad.Name = "chkWithLoadUnLoad";
            this.chkWithLoadUnLoad.Size = new System.Drawing.Size(215, 24);
            this.chkWithLoadUnLoad.TabIndex = 6;
            this.chkWithLoadUnLoad.Text = "With Ld/UnLd Charge";
            this.chkWithLoadUnLoad.UseVisualStyleBackColor = false;
            this.chkWithLoadUnLoad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkWithLoadUnLoad_KeyDown);
            // 
            // chkPurchase
            // 
            this.chkPurchase.AutoSize = true;
            this.chkPurchase.BackColor = System.Drawing.Color.Transparent;
            this.chkPurchase.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPurchase.Location = new System.Drawing.Point(860, 10);
            this.chkPurchase.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.chkPurchase.Name = "chkPurchase";
            this.chkPurchase.Size = new System.Drawing.Size(108, 24);
            this.chkPurchase.TabIndex = 7;
            this.chkPurchase.Text = "Purchase";
            this.chkPurchase.UseVisualStyleBackColor = false;
            this.chkPurchase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkPurchase_KeyDown);
            // 
            // grdAutoBill
            // 
            this.grdAutoBill.AllowUserToAddRows = false;
            this.grdAutoBill.AllowUserToDeleteRows = false;
            this.grdAutoBill.AllowUserToOrderColumns = true;
            this.grdAutoBill.AllowUserToResizeColumns = false;
            this.grdAutoBill.AllowUserToResizeRows = false;
            dataGridViewCellStyle77.BackColor = System.Drawing.Color.Gainsboro;
            this.grdAutoBill.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle77;
            this.grdAutoBill.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle75.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle75.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle75.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle75.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle75.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle75.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAutoBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle75;
            this.grdAutoBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAutoBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColTik,
            this.ColAccName,
            this.ColLotNo,
            this.ColInwDate,
            this.ColOutDate,
            this.ColDays,
            this.ColPurcChlnId});
            this.grdAutoBill.ColumnToSkip = -1;
            this.grdAutoBill.EnableHeadersVisualStyles = false;
            this.grdAutoBill.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdAutoBill.Fields_TO_Display")));
            this.grdAutoBill.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdAutoBill.Fields_TO_SubDisplay")));
            this.grdAutoBill.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdAutoBill.Fields_TO_Update")));
            this.grdAutoBill.FooterTotal = false;
            this.grdAutoBill.GridColor = System.Drawing.Color.Blue;
            this.grdAutoBill.Location = new System.Drawing.Point(5, 152);
            this.grdAutoBill.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.grdAutoBill.Method_For_List = "";
            this.grdAutoBill.Method_For_SubList = "";
            this.grdAutoBill.Name = "grdAutoBill";
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle78.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle78.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle78.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle78.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle78.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle78.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAutoBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle78;
            this.grdAutoBill.RowHeadersVisible = false;
            this.grdAutoBill.RowHeadersWidth = 51;
            dataGridViewCellStyle79.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAutoBill.RowsDefaultCellStyle = dataGridViewCellStyle79;
            this.grdAutoBill.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAutoBill.SelectionList_Width = 0;
            this.grdAutoBill.Size = new System.Drawing.Size(507, 409);
            this.grdAutoBill.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdAutoBill.SubParameters")));
            this.grdAutoBill.TabIndex = 7;
            this.grdAutoBill.TabOnEnterKey = true;
            this.grdAutoBill.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAutoBill_RowValidated);
            // 
            // ColTik
            // 
            this.ColTik.DataPropertyName = "Tik";
            this.ColTik.FalseValue = "0";
            this.ColTik.HeaderText = "";
            this.ColTik.MinimumWidth = 6;
            this.ColTik.Name = "ColTik";
            this.ColTik.TrueValue = "1";
            this.ColTik.Width = 20;
            // 
            // ColAccName
            // 
            this.ColAccName.DataPropertyName = "AccName";
            this.ColAccName.DataType = Liabrary.enumDataType.TEXT;
            this.ColAccName.HeaderText = "Customer";
            this.ColAccName.MinimumWidth = 6;
            this.ColAccName.Name = "ColAccName";
            this.ColAccName.ReadOnly = true;
            this.ColAccName.SumThisColumn = false;
            this.ColAccName.TabStop = true;
            this.ColAccName.Width = 150;
            // 
            // ColLotNo
            // 
            this.ColLotNo.DataPropertyName = "LotNo";
            this.ColLotNo.DataType = Liabrary.enumDataType.TEXT;
            this.ColLotNo.HeaderText = "LotNo";
            this.ColLotNo.MinimumWidth = 6;
            this.ColLotNo.Name = "ColLotNo";
            this.ColLotNo.ReadOnly = true;
            this.ColLotNo.SumThisColumn = false;
            this.ColLotNo.TabStop = true;
            this.ColLotNo.Width = 60;
            // 
            // ColInwDate
            // 
            this.ColInwDate.DataPropertyName = "InwDate";
            this.ColInwDate.DataType = Liabrary.enumDataType.TEXT;
            this.ColInwDate.HeaderText = "Inw.Dat";
            this.ColInwDate.MinimumWidth = 6;
            this.ColInwDate.Name = "ColInwDate";
            this.ColInwDate.ReadOnly = true;
            this.ColInwDate.SumThisColumn = false;
            this.ColInwDate.TabStop = true;
            this.ColInwDate.Width = 60;
            // 
            // ColOutDate
            // 
            this.ColOutDate.DataPropertyName = "OutDate";
            this.ColOutDate.DataType = Liabrary.enumDataType.TEXT;
            this.ColOutDate.HeaderText = "Out.Dat";
            this.ColOutDate.MinimumWidth = 6;
            this.ColOutDate.Name = "ColOutDate";
            this.ColOutDate.ReadOnly = true;
            this.ColOutDate.SumThisColumn = false;
            this.ColOutDate.TabStop = true;
            this.ColOutDate.Width = 60;
            // 
            // ColDays
            // 
            this.ColDays.DataPropertyName = "Days";
            this.ColDays.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle76.Format = "N0";
            this.ColDays.DefaultCellStyle = dataGridViewCellStyle76;
            this.ColDays.HeaderText = "Days";
            this.ColDays.MinimumWidth = 6;
            this.ColDays.Name = "ColDays";
            this.ColDays.ReadOnly = true;
            this.ColDays.SumThisColumn = false;
            this.ColDays.TabStop = true;
            this.ColDays.Width = 40;
            // 
            // ColPurcChlnId
            // 
            this.ColPurcChlnId.DataPropertyName = "PurcChlnId";
            this.ColPurcChlnId.DataType = Liabrary.enumDataType.Numeric;
            this.ColPurcChlnId.HeaderText = "PurcChlnId";
            this.ColPurcChlnId.MinimumWidth = 6;
            this.ColPurcChlnId.Name = "ColPurcChlnId";
            this.ColPurcChlnId.SumThisColumn = false;
            this.ColPurcChlnId.TabStop = true;
            this.ColPurcChlnId.Visible = false;
            this.ColPurcChlnId.Width = 125;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.AllowUserToOrderColumns = true;
            this.grdDetail.AllowUserToResizeColumns = false;
            this.grdDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle81.BackColor = System.Drawing.Color.Gainsboro;
            this.grdDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle81;
            this.grdDetail.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle83.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle83.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle83.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle83.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle83.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle83.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle83;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColItemName,
            this.ColQty,
            this.colWeight,
            this.ColContractName,
            this.ColChlDt,
            this.ColContractDays,
            this.ColOutDays,
            this.ColRate,
            this.ColCountBy,
            this.ColAmount,
            this.ColLdAmt,
            this.ColUnLdAmt,
            this.ColAddAmt,
            this.ColSaleChlnDetId});
            this.grdDetail.ColumnToSkip = -1;
            this.grdDetail.EnableHeadersVisualStyles = false;
            this.grdDetail.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdDetail.Fields_TO_Display")));
            this.grdDetail.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdDetail.Fields_TO_SubDisplay")));
            this.grdDetail.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdDetail.Fields_TO_Update")));
            this.grdDetail.FooterTotal = false;
            this.grdDetail.GridColor = System.Drawing.Color.Blue;
            this.grdDetail.Location = new System.Drawing.Point(518, 152);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.grdDetail.Method_For_List = "";
            this.grdDetail.Method_For_SubList = "";
            this.grdDetail.Name = "grdDetail";
            dataGridViewCellStyle84.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle84.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle84.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle84.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle84.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle84.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle84.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle84;
            this.grdDetail.RowHeadersVisible = false;
            this.grdDetail.RowHeadersWidth = 51;
            dataGridViewCellStyle80.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.RowsDefaultCellStyle = dataGridViewCellStyle80;
            this.grdDetail.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.SelectionList_Width = 0;
            this.grdDetail.Size = new System.Drawing.Size(937, 374);
            this.grdDetail.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdDetail.SubParameters")));
            this.grdDetail.TabIndex = 10;
            this.grdDetail.TabOnEnterKey = true;
            this.grdDetail.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetail_CellValidated);
            // 
            // ColItemName
            // 
            this.ColItemName.DataPropertyName = "ItemName";
            this.ColItemName.DataType = Liabrary.enumDataType.TEXT;
            this.ColItemName.HeaderText = "Item";
            this.ColItemName.MinimumWidth = 6;
            this.ColItemName.Name = "ColItemName";
            this.ColItemName.ReadOnly = true;
            this.ColItemName.SumThisColumn = false;
            this.ColItemName.TabStop = true;
            this.ColItemName.Width = 150;
            // 
            // ColQty
            // 
            this.ColQty.DataPropertyName = "Qty";
            this.ColQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle87.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle87.Format = "N3";
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle87;
            this.ColQty.HeaderText = "Qty";
            this.ColQty.MinimumWidth = 6;
            this.ColQty.Name = "ColQty";
            this.ColQty.ReadOnly = true;
            this.ColQty.SumThisColumn = false;
            this.ColQty.TabStop = true;
            this.ColQty.Width = 60;
            // 
            // colWeight
            // 
            this.colWeight.DataPropertyName = "Weight";
            this.colWeight.DataType = Liabrary.enumDataType.Numeric;
            this.colWeight.HeaderText = "Weight";
            this.colWeight.MinimumWidth = 6;
            this.colWeight.Name = "colWeight";
            this.colWeight.ReadOnly = true;
            this.colWeight.SumThisColumn = false;
            this.colWeight.TabStop = true;
            this.colWeight.Width = 60;
            // 
            // ColContractName
            // 
            this.ColContractName.DataPropertyName = "ContractName";
            this.ColContractName.DataType = Liabrary.enumDataType.TEXT;
            this.ColContractName.HeaderText = "Contract ";
            this.ColContractName.MinimumWidth = 6;
            this.ColContractName.Name = "ColContractName";
            this.ColContractName.ReadOnly = true;
            this.ColContractName.SumThisColumn = false;
            this.ColContractName.TabStop = true;
            this.ColContractName.Width = 70;
            // 
            // ColChlDt
            // 
            this.ColChlDt.DataPropertyName = "ChlDt";
            this.ColChlDt.DataType = Liabrary.enumDataType.DateTime;
            dataGridViewCellStyle88.Format = "dd\'/\'MM\'/\'yyyy";
            this.ColChlDt.DefaultCellStyle = dataGridViewCellStyle88;
            this.ColChlDt.HeaderText = "Last Bill/OutDt";
            this.ColChlDt.MinimumWidth = 6;
            this.ColChlDt.Name = "ColChlDt";
            this.ColChlDt.ReadOnly = true;
            this.ColChlDt.SumThisColumn = false;
            this.ColChlDt.TabStop = true;
            this.ColChlDt.Width = 70;
            // 
            // ColContractDays
            // 
            this.ColContractDays.DataPropertyName = "ContractDays";
            this.ColContractDays.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle89.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle89.Format = "N0";
            this.ColContractDays.DefaultCellStyle = dataGridViewCellStyle89;
            this.ColContractDays.HeaderText = "Days";
            this.ColContractDays.MinimumWidth = 6;
            this.ColContractDays.Name = "ColContractDays";
            this.ColContractDays.ReadOnly = true;
            this.ColContractDays.SumThisColumn = false;
            this.ColContractDays.TabStop = true;
            this.ColContractDays.Width = 50;
            // 
            // ColOutDays
            // 
            this.ColOutDays.DataPropertyName = "OutDays";
            this.ColOutDays.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle90.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle90.Format = "N0";
            dataGridViewCellStyle90.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColOutDays.DefaultCellStyle = dataGridViewCellStyle90;
            this.ColOutDays.HeaderText = "Out Days";
            this.ColOutDays.MinimumWidth = 6;
            this.ColOutDays.Name = "ColOutDays";
            this.ColOutDays.SumThisColumn = false;
            this.ColOutDays.TabStop = true;
            this.ColOutDays.Width = 50;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.Numeric;
            CountBy.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            CountBy.Format = "N2";
            this.ColRate.DefaultCellStyle = CountBy;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.MinimumWidth = 6;
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 60;
            // 
            // ColCountBy
            // 
            this.ColCountBy.DataPropertyName = "CountBy";
            this.ColCountBy.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle92.Format = "N2";
            dataGridViewCellStyle92.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCountBy.DefaultCellStyle = dataGridViewCellStyle92;
            this.ColCountBy.HeaderText = "Days /Months /Year";
            this.ColCountBy.MinimumWidth = 6;
            this.ColCountBy.Name = "ColCountBy";
            this.ColCountBy.SumThisColumn = false;
            this.ColCountBy.TabStop = true;
            this.ColCountBy.Width = 60;
            // 
            // ColAmount
            // 
            this.ColAmount.DataPropertyName = "Amount";
            this.ColAmount.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle82.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle82.Format = "N2";
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle82;
            this.ColAmount.HeaderText = "Amount";
            this.ColAmount.MinimumWidth = 6;
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.SumThisColumn = false;
            this.ColAmount.TabStop = true;
            this.ColAmount.Width = 95;
            // 
            // ColLdAmt
            // 
            this.ColLdAmt.DataPropertyName = "OutLdAmt";
            this.ColLdAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle85.Format = "N2";
            this.ColLdAmt.DefaultCellStyle = dataGridViewCellStyle85;
            this.ColLdAmt.HeaderText = "LdChrge";
            this.ColLdAmt.MaxInputLength = 9;
            this.ColLdAmt.MinimumWidth = 6;
            this.ColLdAmt.Name = "ColLdAmt";
            this.ColLdAmt.ReadOnly = true;
            this.ColLdAmt.SumThisColumn = false;
            this.ColLdAmt.TabStop = true;
            this.ColLdAmt.Width = 70;
            // 
            // ColUnLdAmt
            // 
            this.ColUnLdAmt.DataPropertyName = "OutUnLdAmt";
            this.ColUnLdAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle86.Format = "N2";
            this.ColUnLdAmt.DefaultCellStyle = dataGridViewCellStyle86;
            this.ColUnLdAmt.HeaderText = "UnLdChrge";
            this.ColUnLdAmt.MinimumWidth = 6;
            this.ColUnLdAmt.Name = "ColUnLdAmt";
            this.ColUnLdAmt.ReadOnly = true;
            this.ColUnLdAmt.SumThisColumn = false;
            this.ColUnLdAmt.TabStop = true;
            this.ColUnLdAmt.Width = 70;
            // 
            // ColAddAmt
            // 
            this.ColAddAmt.DataPropertyName = "OutInsAmt";
            this.ColAddAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle91.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle91.Format = "N2";
            this.ColAddAmt.DefaultCellStyle = dataGridViewCellStyle91;
            this.ColAddAmt.HeaderText = "Ins.Amt";
            this.ColAddAmt.MinimumWidth = 6;
            this.ColAddAmt.Name = "ColAddAmt";
            this.ColAddAmt.ReadOnly = true;
            this.ColAddAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAddAmt.SumThisColumn = false;
            this.ColAddAmt.TabStop = true;
            this.ColAddAmt.Width = 70;
            // 
            // ColSaleChlnDetId
            // 
            this.ColSaleChlnDetId.DataPropertyName = "SaleChlnDetId";
            this.ColSaleChlnDetId.DataType = Liabrary.enumDataType.Numeric;
            this.ColSaleChlnDetId.HeaderText = "SaleChlnDetId";
            this.ColSaleChlnDetId.MinimumWidth = 6;
            this.ColSaleChlnDetId.Name = "ColSaleChlnDetId";
            this.ColSaleChlnDetId.ReadOnly = true;
            this.ColSaleChlnDetId.SumThisColumn = false;
            this.ColSaleChlnDetId.TabStop = true;
            this.ColSaleChlnDetId.Visible = false;
            this.ColSaleChlnDetId.Width = 125;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Turquoise;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1335, 531);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 34);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Turquoise;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(1216, 531);
            this.btnSave.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(113, 34);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtInvDt
            // 
            this.txtInvDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvDt.BackColor = System.Drawing.Color.White;
            this.txtInvDt.CurrentDateTime = true;
            this.txtInvDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtInvDt.DisplayFormat = "dd/MM/yyyy";
            this.txtInvDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtInvDt.Location = new System.Drawing.Point(549, 8);
            this.txtInvDt.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtInvDt.Mask = "00/00/0000";
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(135, 27);
            this.txtInvDt.TabIndex = 2;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Turquoise;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefresh.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(521, 104);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(157, 39);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // TextTotAmount
            // 
            this.TextTotAmount.BackColor = System.Drawing.Color.White;
            this.TextTotAmount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextTotAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextTotAmount.DataType = Liabrary.enumDataType.Numeric;
            this.TextTotAmount.DisplayFormat = "N2";
            this.TextTotAmount.Enabled = false;
            this.TextTotAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextTotAmount.Location = new System.Drawing.Point(1079, 534);
            this.TextTotAmount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TextTotAmount.Name = "TextTotAmount";
            this.TextTotAmount.ReadOnly = true;
            this.TextTotAmount.Size = new System.Drawing.Size(127, 27);
            this.TextTotAmount.TabIndex = 11;
            this.TextTotAmount.TabStop = false;
            this.TextTotAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextTotAmount.ToolTip = "";
            // 
            // chkFullMonth
            // 
            this.chkFullMonth.AutoSize = true;
            this.chkFullMonth.BackColor = System.Drawing.Color.Transparent;
            this.chkFullMonth.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFullMonth.Location = new System.Drawing.Point(696, 32);
            this.chkFullMonth.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.chkFullMonth.Name = "chkFullMonth";
            this.chkFullMonth.Size = new System.Drawing.Size(121, 24);
            this.chkFullMonth.TabIndex = 8;
            this.chkFullMonth.Text = "Full Month";
            this.chkFullMonth.UseVisualStyleBackColor = false;
            // 
            // txtTVatPerc
            // 
            this.txtTVatPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTVatPerc.BackColor = System.Drawing.Color.White;
            this.txtTVatPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTVatPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTVatPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtTVatPerc.DisplayFormat = "N2";
            this.txtTVatPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTVatPerc.Location = new System.Drawing.Point(1235, 56);
            this.txtTVatPerc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTVatPerc.MaxLength = 7;
            this.txtTVatPerc.Name = "txtTVatPerc";
            this.txtTVatPerc.Size = new System.Drawing.Size(71, 27);
            this.txtTVatPerc.TabIndex = 15;
            this.txtTVatPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTVatPerc.ToolTip = "";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(1190, 63);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(42, 17);
            this.zalverioLabel14.TabIndex = 178;
            this.zalverioLabel14.Text = "Vat :";
            // 
            // txtSTaxPerc
            // 
            this.txtSTaxPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSTaxPerc.BackColor = System.Drawing.Color.White;
            this.txtSTaxPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSTaxPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSTaxPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtSTaxPerc.DisplayFormat = "N2";
            this.txtSTaxPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSTaxPerc.Location = new System.Drawing.Point(1235, 89);
            this.txtSTaxPerc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSTaxPerc.MaxLength = 7;
            this.txtSTaxPerc.Name = "txtSTaxPerc";
            this.txtSTaxPerc.Size = new System.Drawing.Size(71, 27);
            this.txtSTaxPerc.TabIndex = 17;
            this.txtSTaxPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSTaxPerc.ToolTip = "";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(1134, 95);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(98, 17);
            this.zalverioLabel22.TabIndex = 186;
            this.zalverioLabel22.Text = "Service Tax :";
            // 
            // txtTCessPerc
            // 
            this.txtTCessPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTCessPerc.BackColor = System.Drawing.Color.White;
            this.txtTCessPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCessPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCessPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtTCessPerc.DisplayFormat = "N2";
            this.txtTCessPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCessPerc.Location = new System.Drawing.Point(1376, 56);
            this.txtTCessPerc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTCessPerc.MaxLength = 7;
            this.txtTCessPerc.Name = "txtTCessPerc";
            this.txtTCessPerc.Size = new System.Drawing.Size(71, 27);
            this.txtTCessPerc.TabIndex = 16;
            this.txtTCessPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCessPerc.ToolTip = "";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(1307, 63);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel15.TabIndex = 185;
            this.zalverioLabel15.Text = "Ad.Vat :";
            // 
            // txtSBCPerc
            // 
            this.txtSBCPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSBCPerc.BackColor = System.Drawing.Color.White;
            this.txtSBCPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSBCPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSBCPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtSBCPerc.DisplayFormat = "N2";
            this.txtSBCPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSBCPerc.Location = new System.Drawing.Point(1376, 89);
            this.txtSBCPerc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSBCPerc.MaxLength = 7;
            this.txtSBCPerc.Name = "txtSBCPerc";
            this.txtSBCPerc.Size = new System.Drawing.Size(71, 27);
            this.txtSBCPerc.TabIndex = 18;
            this.txtSBCPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSBCPerc.ToolTip = "";
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(1324, 94);
            this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(49, 17);
            this.zalverioLabel23.TabIndex = 188;
            this.zalverioLabel23.Text = "SBC :";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(5, 51);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(92, 20);
            this.zalverioLabel5.TabIndex = 189;
            this.zalverioLabel5.Text = "Account :";
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.chkSelectAll.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectAll.Location = new System.Drawing.Point(9, 120);
            this.chkSelectAll.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(168, 24);
            this.chkSelectAll.TabIndex = 191;
            this.chkSelectAll.Text = "Select/UnSelect";
            this.chkSelectAll.UseVisualStyleBackColor = false;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // chkPartyWise
            // 
            this.chkPartyWise.AutoSize = true;
            this.chkPartyWise.BackColor = System.Drawing.Color.Transparent;
            this.chkPartyWise.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPartyWise.Location = new System.Drawing.Point(192, 120);
            this.chkPartyWise.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.chkPartyWise.Name = "chkPartyWise";
            this.chkPartyWise.Size = new System.Drawing.Size(152, 24);
            this.chkPartyWise.TabIndex = 9;
            this.chkPartyWise.Text = "Partywise Bill ";
            this.chkPartyWise.UseVisualStyleBackColor = false;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 1;
            this.cboBookId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(100, 10);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(343, 28);
            this.cboBookId.SQLQuery.Add(@"select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add(@"isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,");
            this.cboBookId.SQLQuery.Add(@"isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BookChr,'') BookChr");
            this.cboBookId.SQLQuery.Add(@"from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add(@"where AM.AccType = 'SALES BOOK'");
            this.cboBookId.SQLQuery.Add(@"order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "SALES BOOK";
            this.cboBookId.ValueMember = "BookId";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(100, 47);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(343, 28);
            this.cboAccId.SQLQuery.Add(@"select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,isnull(AM.AgentId,0) AgentId,");
            this.cboAccId.SQLQuery.Add(@"AM.AccId,isnull(AM.CategoryId,0) CategoryId,isnull(AM.TransportId,0) TransportId,");
            this.cboAccId.SQLQuery.Add(@"isnull(AM.GstNo,'') GstNo,isnull(AM.AcGrpId,0) AcGrpId,");
            this.cboAccId.SQLQuery.Add(@"isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboAccId.SQLQuery.Add(@"isnull(AM.IsDnd,'') IsDnd,");
            this.cboAccId.SQLQuery.Add(@"isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList,");
            this.cboAccId.SQLQuery.Add(@"isnull(AM.AccType,'') AccType");
            this.cboAccId.SQLQuery.Add(@"from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add(@"left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add(@"where AM.AccType In ('SALES','PURCHASE')");
            this.cboAccId.SQLQuery.Add(@"order by AM.AccName");
            this.cboAccId.TabIndex = 3;
            this.cboAccId.Tag = "CUSTOMER";
            this.cboAccId.ValueMember = "AccId";
            // 
            // cboBillOf
            // 
            this.cboBillOf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBillOf.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBillOf.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBillOf.BackColor = System.Drawing.Color.White;
            this.cboBillOf.ColsToDisp = 1;
            this.cboBillOf.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboBillOf.EntityName = "";
            this.cboBillOf.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBillOf.FormattingEnabled = true;
            this.cboBillOf.Items.AddRange(new object[] {
            "Finished Lot",
            "Monthly Rent",
            "Last Outward"});
            this.cboBillOf.Location = new System.Drawing.Point(100, 85);
            this.cboBillOf.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboBillOf.Name = "cboBillOf";
            this.cboBillOf.Size = new System.Drawing.Size(242, 26);
            this.cboBillOf.TabIndex = 4;
            this.cboBillOf.SelectedIndexChanged += new System.EventHandler(this.cboBillOf_SelectedIndexChanged);
            this.cboBillOf.Validating += new System.ComponentModel.CancelEventHandler(this.cboBillOf_Validating);
            // 
            // txtKKCPerc
            // 
            this.txtKKCPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtKKCPerc.BackColor = System.Drawing.Color.White;
            this.txtKKCPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKKCPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKKCPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtKKCPerc.DisplayFormat = "N2";
            this.txtKKCPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKKCPerc.Location = new System.Drawing.Point(1235, 119);
            this.txtKKCPerc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtKKCPerc.MaxLength = 7;
            this.txtKKCPerc.Name = "txtKKCPerc";
            this.txtKKCPerc.Size = new System.Drawing.Size(71, 27);
            this.txtKKCPerc.TabIndex = 192;
            this.txtKKCPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKKCPerc.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(1183, 124);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(49, 17);
            this.zalverioLabel6.TabIndex = 193;
            this.zalverioLabel6.Text = "KKC :";
            // 
            // chkContract
            // 
            this.chkContract.AutoSize = true;
            this.chkContract.BackColor = System.Drawing.Color.Transparent;
            this.chkContract.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkContract.Location = new System.Drawing.Point(454, 69);
            this.chkContract.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.chkContract.Name = "chkContract";
            this.chkContract.Size = new System.Drawing.Size(164, 24);
            this.chkContract.TabIndex = 194;
            this.chkContract.Text = "As Per Contract";
            this.chkContract.UseVisualStyleBackColor = false;
            // 
            // cboGstId
            // 
            this.cboGstId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGstId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGstId.BackColor = System.Drawing.Color.White;
            this.cboGstId.ColsToDisp = 1;
            this.cboGstId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboGstId.DisplayMember = "GstName";
            this.cboGstId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboGstId.EntityName = "GstMst";
            this.cboGstId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGstId.FormattingEnabled = true;
            this.cboGstId.FormName_WithDll = "Liabrary.frmGstMst";
            this.cboGstId.Location = new System.Drawing.Point(689, 111);
            this.cboGstId.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboGstId.Name = "cboGstId";
            this.cboGstId.Size = new System.Drawing.Size(89, 28);
            this.cboGstId.SQLQuery.Add(@"select isnull(GstMst.GstName,'') GstName,isnull(GstMst.GstId,0) GstId,");
            this.cboGstId.SQLQuery.Add(@"isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer");
            this.cboGstId.SQLQuery.Add(@"From CurrDb.GstMst");
            this.cboGstId.SQLQuery.Add(@"order by isnull(GstMst.GstName,'')");
            this.cboGstId.TabIndex = 195;
            this.cboGstId.ValueMember = "GstId";
            this.cboGstId.Validated += new System.EventHandler(this.cboGstId_Validated);
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(789, 90);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(79, 17);
            this.zalverioLabel7.TabIndex = 197;
            this.zalverioLabel7.Text = "S.GST %:";
            // 
            // TextSGSTPer
            // 
            this.TextSGSTPer.BackColor = System.Drawing.Color.White;
            this.TextSGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSGSTPer.DataType = Liabrary.enumDataType.Numeric;
            this.TextSGSTPer.DisplayFormat = "N2";
            this.TextSGSTPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextSGSTPer.Location = new System.Drawing.Point(874, 83);
            this.TextSGSTPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TextSGSTPer.Name = "TextSGSTPer";
            this.TextSGSTPer.ReadOnly = true;
            this.TextSGSTPer.Size = new System.Drawing.Size(95, 27);
            this.TextSGSTPer.TabIndex = 196;
            this.TextSGSTPer.TabStop = false;
            this.TextSGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextSGSTPer.ToolTip = "";
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(692, 91);
            this.zalverioLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(49, 17);
            this.zalverioLabel24.TabIndex = 198;
            this.zalverioLabel24.Text = "GST :";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(787, 118);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(79, 17);
            this.zalverioLabel8.TabIndex = 200;
            this.zalverioLabel8.Text = "C.GST %:";
            // 
            // TextCGSTPer
            // 
            this.TextCGSTPer.BackColor = System.Drawing.Color.White;
            this.TextCGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCGSTPer.DataType = Liabrary.enumDataType.Numeric;
            this.TextCGSTPer.DisplayFormat = "N2";
            this.TextCGSTPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCGSTPer.Location = new System.Drawing.Point(874, 114);
            this.TextCGSTPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TextCGSTPer.Name = "TextCGSTPer";
            this.TextCGSTPer.ReadOnly = true;
            this.TextCGSTPer.Size = new System.Drawing.Size(95, 27);
            this.TextCGSTPer.TabIndex = 199;
            this.TextCGSTPer.TabStop = false;
            this.TextCGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCGSTPer.ToolTip = "";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(979, 90);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel25.TabIndex = 202;
            this.zalverioLabel25.Text = "I.GST %:";
            // 
            // TextIGSTPer
            // 
            this.TextIGSTPer.BackColor = System.Drawing.Color.White;
            this.TextIGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextIGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextIGSTPer.DataType = Liabrary.enumDataType.Numeric;
            this.TextIGSTPer.DisplayFormat = "N2";
            this.TextIGSTPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextIGSTPer.Location = new System.Drawing.Point(979, 114);
            this.TextIGSTPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TextIGSTPer.Name = "TextIGSTPer";
            this.TextIGSTPer.ReadOnly = true;
            this.TextIGSTPer.Size = new System.Drawing.Size(95, 27);
            this.TextIGSTPer.TabIndex = 201;
            this.TextIGSTPer.TabStop = false;
            this.TextIGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextIGSTPer.ToolTip = "";
            // 
            // chkMonthBalance
            // 
            this.chkMonthBalance.AutoSize = true;
            this.chkMonthBalance.BackColor = System.Drawing.Color.Transparent;
            this.chkMonthBalance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMonthBalance.Location = new System.Drawing.Point(696, 9);
            this.chkMonthBalance.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.chkMonthBalance.Name = "chkMonthBalance";
            this.chkMonthBalance.Size = new System.Drawing.Size(157, 24);
            this.chkMonthBalance.TabIndex = 203;
            this.chkMonthBalance.Text = "Month Balance";
            this.chkMonthBalance.UseVisualStyleBackColor = false;
            // 
            // chkNotCons15Days
            // 
            this.chkNotCons15Days.AutoSize = true;
            this.chkNotCons15Days.BackColor = System.Drawing.Color.Transparent;
            this.chkNotCons15Days.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotCons15Days.Location = new System.Drawing.Point(963, 52);
            this.chkNotCons15Days.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.chkNotCons15Days.Name = "chkNotCons15Days";
            this.chkNotCons15Days.Size = new System.Drawing.Size(218, 24);
            this.chkNotCons15Days.TabIndex = 204;
            this.chkNotCons15Days.Text = "Not Consider 15 Days";
            this.chkNotCons15Days.UseVisualStyleBackColor = false;
            // 
            // chkWithLoadUnLoadItem
            // 
            this.chkWithLoadUnLoadItem.AutoSize = true;
            this.chkWithLoadUnLoadItem.BackColor = System.Drawing.Color.Transparent;
            this.chkWithLoadUnLoadItem.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWithLoadUnLoadItem.Location = new System.Drawing.Point(696, 56);
            this.chkWithLoadUnLoadItem.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.chkWithLoadUnLoadItem.Name = "chkWithLoadUnLoadItem";
            this.chkWithLoadUnLoadItem.Size = new System.Drawing.Size(196, 24);
            this.chkWithLoadUnLoadItem.TabIndex = 205;
            this.chkWithLoadUnLoadItem.Text = "With Ld/UnLd Item";
            this.chkWithLoadUnLoadItem.UseVisualStyleBackColor = false;
            // 
            // frmAutoBillGen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1455, 571);
            this.Controls.Add(this.chkWithLoadUnLoadItem);
            this.Controls.Add(this.chkNotCons15Days);
            this.Controls.Add(this.chkMonthBalance);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.TextIGSTPer);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.TextCGSTPer);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.cboGstId);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.TextSGSTPer);
            this.Controls.Add(this.chkContract);
            this.Controls.Add(this.txtKKCPerc);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.cboBillOf);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.chkPartyWise);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtSBCPerc);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.txtSTaxPerc);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.txtTCessPerc);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.txtTVatPerc);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.chkFullMonth);
            this.Controls.Add(this.TextTotAmount);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.txtInvDt);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.grdAutoBill);
            this.Controls.Add(this.chkPurchase);
            this.Controls.Add(this.chkWithLoadUnLoad);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel1);
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "frmAutoBillGen";
            this.Text = "Auto Generate Bill";
            this.Load += new System.EventHandler(this.frmAutoBillGen_Load);
            this.Shown += new System.EventHandler(this.frmAutoBillGen_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grdAutoBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
