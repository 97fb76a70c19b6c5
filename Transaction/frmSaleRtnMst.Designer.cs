namespace Transaction {
    using Liabrary;
    public partial class frmSaleRtnMst : frmNavigation {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleRtnMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemCode = new Liabrary.ZalverioComboColumn();
            this.ColItemId = new Liabrary.ZalverioComboColumn();
            this.ColItemDetId = new Liabrary.ZalverioComboColumn();
            this.ColPcs = new Liabrary.ZalverioTextBoxColumn();
            this.colQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColWeight = new Liabrary.ZalverioTextBoxColumn();
            this.ColRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColUnitId = new Liabrary.ZalverioComboColumn();
            this.colAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc1Per = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc1Amt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc2Per = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc2Amt = new Liabrary.ZalverioTextBoxColumn();
            this.ColVatPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColVatAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCessPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColCessAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColVatGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGstGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.ColPcsPerBox = new Liabrary.ZalverioTextBoxColumn();
            this.ColUnitType = new Liabrary.ZalverioTextBoxColumn();
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtTAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
            this.cboTaxType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDiscAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.cboFromOrdChl = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.cboStatus = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtTGAmt = new Liabrary.ZalverioTextBox(this.components);
            this.btnAdjust = new Liabrary.ZalverioButton(this.components);
            this.grdAdjBill = new Liabrary.ZalverioDataGridView(this.components);
            this.ColInvNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColNetAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRecAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColAdjAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColBalAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColStatus = new Liabrary.ZalverioTextBoxColumn();
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboLocalOgs = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
            this.txtLrDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtLrNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.TextCurBal = new Liabrary.ZalverioTextBox(this.components);
            this.cboCurrencyId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblCurrency = new Liabrary.ZalverioLabel(this.components);
            this.txtCurrencyRate = new Liabrary.ZalverioTextBox(this.components);
            this.lblCurrencyRate = new Liabrary.ZalverioLabel(this.components);
            this.txtCurrencyAmt = new Liabrary.ZalverioTextBox(this.components);
            this.lblCurrencyAmt = new Liabrary.ZalverioLabel(this.components);
            this.TextDiffAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.cboReason = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.txtDocNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.txtDocDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel43 = new Liabrary.ZalverioLabel(this.components);
            this.txtFinalAmt = new Liabrary.ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdjBill)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(32, 7);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(60, 17);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "Book  :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(4, 38);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(88, 17);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Customer :";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = Liabrary.enumDatabase.Curr;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(100, 35);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(323, 28);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,isnull(AM.GstNo,\'" +
                    "\') GstNo,AM.AccId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') Mob" +
                    "No,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(StateMst.StateName,\'\') StateName,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'" +
                    "\') BlackList,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AccType,\'\') AccType,isnull(AM.Range,\'\') Range");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("where AM.AccType = \'SALES\'");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 2;
            this.cboAccId.Tag = "CUSTOMER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboAccId_KeyUp);
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
            this.cboAccId.Validated += new System.EventHandler(this.cboAccId_Validated);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.DataType = Liabrary.enumDataType.Text;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(1089, 5);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(116, 27);
            this.txtSerialNo.TabIndex = 5;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            this.txtSerialNo.Enter += new System.EventHandler(this.txtSerialNo_Enter);
            this.txtSerialNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialNo_Validating);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(993, 9);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(86, 17);
            this.zalverioLabel5.TabIndex = 0;
            this.zalverioLabel5.Text = "Serial No. :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Text;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(991, 569);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(223, 27);
            this.txtRemarks.TabIndex = 21;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(901, 575);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurc
            // 
            this.grdPurc.AllowUserToDeleteRows = false;
            this.grdPurc.AllowUserToResizeColumns = false;
            this.grdPurc.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grdPurc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            this.grdPurc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColItemCode,
            this.ColItemId,
            this.ColItemDetId,
            this.ColPcs,
            this.colQty,
            this.ColWeight,
            this.ColRate,
            this.ColUnitId,
            this.colAmt,
            this.ColDiscPer,
            this.ColDiscAmt,
            this.ColDisc1Per,
            this.ColDisc1Amt,
            this.ColDisc2Per,
            this.ColDisc2Amt,
            this.ColVatPer,
            this.ColVatAmt,
            this.ColCessPer,
            this.ColCessAmt,
            this.ColGAmt,
            this.ColVatGAmt,
            this.ColSGstPer,
            this.ColSGstAmt,
            this.ColCGstPer,
            this.ColCGstAmt,
            this.ColIGstPer,
            this.ColIGstAmt,
            this.ColGstGAmt,
            this.ColRemarks,
            this.ColPcsPerBox,
            this.ColUnitType});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(12, 127);
            this.grdPurc.Margin = new System.Windows.Forms.Padding(4);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdPurc.RowHeadersWidth = 30;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(1193, 190);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 12;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdPurc_CellFormatting);
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPurc_EditingControlShowing);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPurc_KeyDown);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
            this.grdPurc.Leave += new System.EventHandler(this.grdPurc_Leave);
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColSrNo.HeaderText = "SNo";
            this.ColSrNo.MaxInputLength = 3;
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = false;
            this.ColSrNo.Width = 35;
            // 
            // ColItemCode
            // 
            this.ColItemCode.Database = Liabrary.enumDatabase.Curr;
            this.ColItemCode.DataPropertyName = "ItemId";
            this.ColItemCode.DispMember = "ItemCode";
            this.ColItemCode.EntityName = "ItemMst";
            this.ColItemCode.Filter = "";
            this.ColItemCode.FormName_WithDll = "Liabrary.frmItemMstCold";
            this.ColItemCode.HeaderText = "Code";
            this.ColItemCode.MinimumWidth = 6;
            this.ColItemCode.Name = "ColItemCode";
            this.ColItemCode.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemCode.SQLQuery")));
            this.ColItemCode.TabStop = true;
            this.ColItemCode.ValMember = "ItemId";
            this.ColItemCode.Width = 125;
            // 
            // ColItemId
            // 
            this.ColItemId.Database = Liabrary.enumDatabase.Curr;
            this.ColItemId.DataPropertyName = "ItemId";
            this.ColItemId.DispMember = "ItemName";
            this.ColItemId.EntityName = "ItemMst";
            this.ColItemId.Filter = "";
            this.ColItemId.FormName_WithDll = "Liabrary.frmItemMstCold";
            this.ColItemId.HeaderText = "Item Name";
            this.ColItemId.MinimumWidth = 6;
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemId.SQLQuery")));
            this.ColItemId.TabStop = true;
            this.ColItemId.ValMember = "ItemId";
            this.ColItemId.Width = 200;
            // 
            // ColItemDetId
            // 
            this.ColItemDetId.Database = Liabrary.enumDatabase.Curr;
            this.ColItemDetId.DataPropertyName = "ItemDetId";
            this.ColItemDetId.DispMember = "UnitName";
            this.ColItemDetId.EntityName = "UnitMst";
            this.ColItemDetId.Filter = "";
            this.ColItemDetId.FormName_WithDll = "";
            this.ColItemDetId.HeaderText = "Type";
            this.ColItemDetId.MinimumWidth = 6;
            this.ColItemDetId.Name = "ColItemDetId";
            this.ColItemDetId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemDetId.SQLQuery")));
            this.ColItemDetId.TabStop = true;
            this.ColItemDetId.ValMember = "ItemDetId";
            this.ColItemDetId.Width = 125;
            // 
            // ColPcs
            // 
            this.ColPcs.DataPropertyName = "Pcs";
            this.ColPcs.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N4";
            dataGridViewCellStyle11.NullValue = "0";
            this.ColPcs.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColPcs.HeaderText = "Packing";
            this.ColPcs.MinimumWidth = 6;
            this.ColPcs.Name = "ColPcs";
            this.ColPcs.SumThisColumn = true;
            this.ColPcs.TabStop = true;
            this.ColPcs.Width = 125;
            // 
            // colQty
            // 
            this.colQty.DataPropertyName = "Qty";
            this.colQty.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            dataGridViewCellStyle12.NullValue = "0";
            this.colQty.DefaultCellStyle = dataGridViewCellStyle12;
            this.colQty.HeaderText = "Qty";
            this.colQty.MaxInputLength = 8;
            this.colQty.MinimumWidth = 6;
            this.colQty.Name = "colQty";
            this.colQty.SumThisColumn = true;
            this.colQty.TabStop = true;
            this.colQty.Width = 60;
            // 
            // ColWeight
            // 
            this.ColWeight.DataPropertyName = "Weight";
            this.ColWeight.DataType = Liabrary.enumDataType.Text;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N3";
            dataGridViewCellStyle13.NullValue = "0";
            this.ColWeight.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColWeight.HeaderText = "Weight";
            this.ColWeight.MinimumWidth = 6;
            this.ColWeight.Name = "ColWeight";
            this.ColWeight.SumThisColumn = true;
            this.ColWeight.TabStop = true;
            this.ColWeight.Width = 60;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.Text;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = "0";
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.MinimumWidth = 6;
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 60;
            // 
            // ColUnitId
            // 
            this.ColUnitId.Database = Liabrary.enumDatabase.Curr;
            this.ColUnitId.DataPropertyName = "UnitId";
            this.ColUnitId.DispMember = "ShName";
            this.ColUnitId.EntityName = "UnitMst";
            this.ColUnitId.Filter = "";
            this.ColUnitId.FormName_WithDll = "Liabrary.frmUnitMst";
            this.ColUnitId.HeaderText = "Rate Per";
            this.ColUnitId.MinimumWidth = 6;
            this.ColUnitId.Name = "ColUnitId";
            this.ColUnitId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColUnitId.SQLQuery")));
            this.ColUnitId.TabStop = true;
            this.ColUnitId.ValMember = "UnitId";
            this.ColUnitId.Width = 125;
            // 
            // colAmt
            // 
            this.colAmt.DataPropertyName = "Amt";
            this.colAmt.DataType = Liabrary.enumDataType.Text;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0";
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle15;
            this.colAmt.HeaderText = "Amount";
            this.colAmt.MaxInputLength = 6;
            this.colAmt.MinimumWidth = 6;
            this.colAmt.Name = "colAmt";
            this.colAmt.ReadOnly = true;
            this.colAmt.SumThisColumn = true;
            this.colAmt.TabStop = false;
            this.colAmt.Width = 70;
            // 
            // ColDiscPer
            // 
            this.ColDiscPer.DataPropertyName = "DiscPer";
            this.ColDiscPer.DataType = Liabrary.enumDataType.Text;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0";
            this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColDiscPer.HeaderText = "Disc %";
            this.ColDiscPer.MaxInputLength = 5;
            this.ColDiscPer.MinimumWidth = 6;
            this.ColDiscPer.Name = "ColDiscPer";
            this.ColDiscPer.SumThisColumn = false;
            this.ColDiscPer.TabStop = true;
            this.ColDiscPer.Width = 60;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.DataPropertyName = "DiscAmt";
            this.ColDiscAmt.DataType = Liabrary.enumDataType.Text;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = "0";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColDiscAmt.HeaderText = "Disc. Amt";
            this.ColDiscAmt.MaxInputLength = 8;
            this.ColDiscAmt.MinimumWidth = 6;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.SumThisColumn = false;
            this.ColDiscAmt.TabStop = true;
            this.ColDiscAmt.Width = 70;
            // 
            // ColDisc1Per
            // 
            this.ColDisc1Per.DataPropertyName = "Disc1Per";
            this.ColDisc1Per.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ColDisc1Per.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColDisc1Per.HeaderText = "Disc1%";
            this.ColDisc1Per.MinimumWidth = 6;
            this.ColDisc1Per.Name = "ColDisc1Per";
            this.ColDisc1Per.SumThisColumn = false;
            this.ColDisc1Per.TabStop = true;
            this.ColDisc1Per.Width = 70;
            // 
            // ColDisc1Amt
            // 
            this.ColDisc1Amt.DataPropertyName = "Disc1Amt";
            this.ColDisc1Amt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.ColDisc1Amt.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColDisc1Amt.HeaderText = "Disc1Amt";
            this.ColDisc1Amt.MinimumWidth = 6;
            this.ColDisc1Amt.Name = "ColDisc1Amt";
            this.ColDisc1Amt.SumThisColumn = false;
            this.ColDisc1Amt.TabStop = true;
            this.ColDisc1Amt.Width = 70;
            // 
            // ColDisc2Per
            // 
            this.ColDisc2Per.DataPropertyName = "Disc2Per";
            this.ColDisc2Per.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.ColDisc2Per.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColDisc2Per.HeaderText = "Disc2 %";
            this.ColDisc2Per.MinimumWidth = 6;
            this.ColDisc2Per.Name = "ColDisc2Per";
            this.ColDisc2Per.SumThisColumn = false;
            this.ColDisc2Per.TabStop = true;
            this.ColDisc2Per.Width = 70;
            // 
            // ColDisc2Amt
            // 
            this.ColDisc2Amt.DataPropertyName = "Disc2Amt";
            this.ColDisc2Amt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.ColDisc2Amt.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColDisc2Amt.HeaderText = "Disc2Amt";
            this.ColDisc2Amt.MinimumWidth = 6;
            this.ColDisc2Amt.Name = "ColDisc2Amt";
            this.ColDisc2Amt.SumThisColumn = false;
            this.ColDisc2Amt.TabStop = true;
            this.ColDisc2Amt.Width = 70;
            // 
            // ColVatPer
            // 
            this.ColVatPer.DataPropertyName = "VatPer";
            this.ColVatPer.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.ColVatPer.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColVatPer.HeaderText = "Vat %";
            this.ColVatPer.MinimumWidth = 6;
            this.ColVatPer.Name = "ColVatPer";
            this.ColVatPer.SumThisColumn = false;
            this.ColVatPer.TabStop = true;
            this.ColVatPer.Width = 70;
            // 
            // ColVatAmt
            // 
            this.ColVatAmt.DataPropertyName = "VatAmt";
            this.ColVatAmt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.ColVatAmt.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColVatAmt.HeaderText = "VatAmt";
            this.ColVatAmt.MinimumWidth = 6;
            this.ColVatAmt.Name = "ColVatAmt";
            this.ColVatAmt.SumThisColumn = false;
            this.ColVatAmt.TabStop = true;
            this.ColVatAmt.Width = 70;
            // 
            // ColCessPer
            // 
            this.ColCessPer.DataPropertyName = "CessPer";
            this.ColCessPer.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.ColCessPer.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColCessPer.HeaderText = "Cess %";
            this.ColCessPer.MinimumWidth = 6;
            this.ColCessPer.Name = "ColCessPer";
            this.ColCessPer.SumThisColumn = false;
            this.ColCessPer.TabStop = true;
            this.ColCessPer.Width = 70;
            // 
            // ColCessAmt
            // 
            this.ColCessAmt.DataPropertyName = "CessAmt";
            this.ColCessAmt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.ColCessAmt.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColCessAmt.HeaderText = "CessAmt";
            this.ColCessAmt.MinimumWidth = 6;
            this.ColCessAmt.Name = "ColCessAmt";
            this.ColCessAmt.SumThisColumn = false;
            this.ColCessAmt.TabStop = true;
            this.ColCessAmt.Width = 70;
            // 
            // ColGAmt
            // 
            this.ColGAmt.DataPropertyName = "gAmt";
            this.ColGAmt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = "0";
            this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColGAmt.HeaderText = "Grs. Amt";
            this.ColGAmt.MaxInputLength = 8;
            this.ColGAmt.MinimumWidth = 6;
            this.ColGAmt.Name = "ColGAmt";
            this.ColGAmt.ReadOnly = true;
            this.ColGAmt.SumThisColumn = false;
            this.ColGAmt.TabStop = true;
            this.ColGAmt.Width = 70;
            // 
            // ColVatGAmt
            // 
            this.ColVatGAmt.DataPropertyName = "VatGAmt";
            this.ColVatGAmt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            this.ColVatGAmt.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColVatGAmt.HeaderText = "VatGAmt";
            this.ColVatGAmt.MinimumWidth = 6;
            this.ColVatGAmt.Name = "ColVatGAmt";
            this.ColVatGAmt.SumThisColumn = false;
            this.ColVatGAmt.TabStop = true;
            this.ColVatGAmt.Width = 70;
            // 
            // ColSGstPer
            // 
            this.ColSGstPer.DataPropertyName = "SGstPer";
            this.ColSGstPer.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            this.ColSGstPer.DefaultCellStyle = dataGridViewCellStyle28;
            this.ColSGstPer.HeaderText = "SGst%";
            this.ColSGstPer.MaxInputLength = 9;
            this.ColSGstPer.MinimumWidth = 6;
            this.ColSGstPer.Name = "ColSGstPer";
            this.ColSGstPer.SumThisColumn = false;
            this.ColSGstPer.TabStop = true;
            this.ColSGstPer.Width = 70;
            // 
            // ColSGstAmt
            // 
            this.ColSGstAmt.DataPropertyName = "SGstAmt";
            this.ColSGstAmt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.ColSGstAmt.DefaultCellStyle = dataGridViewCellStyle29;
            this.ColSGstAmt.HeaderText = "SGst";
            this.ColSGstAmt.MaxInputLength = 9;
            this.ColSGstAmt.MinimumWidth = 6;
            this.ColSGstAmt.Name = "ColSGstAmt";
            this.ColSGstAmt.SumThisColumn = false;
            this.ColSGstAmt.TabStop = true;
            this.ColSGstAmt.Width = 70;
            // 
            // ColCGstPer
            // 
            this.ColCGstPer.DataPropertyName = "CGstPer";
            this.ColCGstPer.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            this.ColCGstPer.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColCGstPer.HeaderText = "CGst%";
            this.ColCGstPer.MaxInputLength = 9;
            this.ColCGstPer.MinimumWidth = 6;
            this.ColCGstPer.Name = "ColCGstPer";
            this.ColCGstPer.SumThisColumn = false;
            this.ColCGstPer.TabStop = true;
            this.ColCGstPer.Width = 70;
            // 
            // ColCGstAmt
            // 
            this.ColCGstAmt.DataPropertyName = "CGstAmt";
            this.ColCGstAmt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            this.ColCGstAmt.DefaultCellStyle = dataGridViewCellStyle31;
            this.ColCGstAmt.HeaderText = "CGst";
            this.ColCGstAmt.MaxInputLength = 9;
            this.ColCGstAmt.MinimumWidth = 6;
            this.ColCGstAmt.Name = "ColCGstAmt";
            this.ColCGstAmt.SumThisColumn = false;
            this.ColCGstAmt.TabStop = true;
            this.ColCGstAmt.Width = 70;
            // 
            // ColIGstPer
            // 
            this.ColIGstPer.DataPropertyName = "IGstPer";
            this.ColIGstPer.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            this.ColIGstPer.DefaultCellStyle = dataGridViewCellStyle32;
            this.ColIGstPer.HeaderText = "IGst%";
            this.ColIGstPer.MaxInputLength = 9;
            this.ColIGstPer.MinimumWidth = 6;
            this.ColIGstPer.Name = "ColIGstPer";
            this.ColIGstPer.SumThisColumn = false;
            this.ColIGstPer.TabStop = true;
            this.ColIGstPer.Width = 70;
            // 
            // ColIGstAmt
            // 
            this.ColIGstAmt.DataPropertyName = "IGstAmt";
            this.ColIGstAmt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            this.ColIGstAmt.DefaultCellStyle = dataGridViewCellStyle33;
            this.ColIGstAmt.HeaderText = "IGst";
            this.ColIGstAmt.MaxInputLength = 9;
            this.ColIGstAmt.MinimumWidth = 6;
            this.ColIGstAmt.Name = "ColIGstAmt";
            this.ColIGstAmt.SumThisColumn = false;
            this.ColIGstAmt.TabStop = true;
            this.ColIGstAmt.Width = 70;
            // 
            // ColGstGAmt
            // 
            this.ColGstGAmt.DataPropertyName = "GstGAmt";
            this.ColGstGAmt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N2";
            this.ColGstGAmt.DefaultCellStyle = dataGridViewCellStyle34;
            this.ColGstGAmt.HeaderText = "GstGAmt";
            this.ColGstGAmt.MaxInputLength = 9;
            this.ColGstGAmt.MinimumWidth = 6;
            this.ColGstGAmt.Name = "ColGstGAmt";
            this.ColGstGAmt.SumThisColumn = false;
            this.ColGstGAmt.TabStop = true;
            this.ColGstGAmt.Width = 70;
            // 
            // ColRemarks
            // 
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = Liabrary.enumDataType.Text;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.MaxInputLength = 50;
            this.ColRemarks.MinimumWidth = 6;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
            this.ColRemarks.Width = 125;
            // 
            // ColPcsPerBox
            // 
            this.ColPcsPerBox.DataPropertyName = "PcsPerBox";
            this.ColPcsPerBox.DataType = Liabrary.enumDataType.Text;
            this.ColPcsPerBox.HeaderText = "PcsPerBox";
            this.ColPcsPerBox.MinimumWidth = 6;
            this.ColPcsPerBox.Name = "ColPcsPerBox";
            this.ColPcsPerBox.ReadOnly = true;
            this.ColPcsPerBox.SumThisColumn = false;
            this.ColPcsPerBox.TabStop = true;
            this.ColPcsPerBox.Visible = false;
            this.ColPcsPerBox.Width = 125;
            // 
            // ColUnitType
            // 
            this.ColUnitType.DataPropertyName = "UnitType";
            this.ColUnitType.DataType = Liabrary.enumDataType.Text;
            this.ColUnitType.HeaderText = "UnitType";
            this.ColUnitType.MinimumWidth = 6;
            this.ColUnitType.Name = "ColUnitType";
            this.ColUnitType.ReadOnly = true;
            this.ColUnitType.SumThisColumn = false;
            this.ColUnitType.TabStop = true;
            this.ColUnitType.Visible = false;
            this.ColUnitType.Width = 125;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 1;
            this.cboAgentId.Database = Liabrary.enumDatabase.Curr;
            this.cboAgentId.DisplayMember = "AgentName";
            this.cboAgentId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAgentId.EntityName = "AccMst";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
            this.cboAgentId.Location = new System.Drawing.Point(99, 90);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(181, 28);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName,  AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where AccType = \'AGENT\'");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 3;
            this.cboAgentId.ValueMember = "AgentId";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(31, 95);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(61, 17);
            this.zalverioLabel4.TabIndex = 14;
            this.zalverioLabel4.Text = "Agent :";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(1030, 47);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtSerialDt
            // 
            this.txtSerialDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialDt.BackColor = System.Drawing.Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = Liabrary.enumDataType.Date;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialDt.FYValidating = true;
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(1089, 42);
            this.txtSerialDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(116, 27);
            this.txtSerialDt.TabIndex = 6;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(793, 48);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(61, 17);
            this.zalverioLabel9.TabIndex = 16;
            this.zalverioLabel9.Text = "Mode  :";
            // 
            // cboMode
            // 
            this.cboMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.ColsToDisp = 1;
            this.cboMode.Database = Liabrary.enumDatabase.Curr;
            this.cboMode.DisplayMember = "Mode";
            this.cboMode.EntityName = "";
            this.cboMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "Credit",
            "Cash"});
            this.cboMode.Location = new System.Drawing.Point(861, 43);
            this.cboMode.Margin = new System.Windows.Forms.Padding(4);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(116, 26);
            this.cboMode.TabIndex = 7;
            this.cboMode.ValueMember = "Mode";
            this.cboMode.Validated += new System.EventHandler(this.cboMode_Validated);
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 1;
            this.cboBookId.Database = Liabrary.enumDatabase.Curr;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(100, 3);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(323, 28);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = \'SALE RTN BOOK\'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "SALES RETURN BOOK";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
            // 
            // txtTAmt
            // 
            this.txtTAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTAmt.BackColor = System.Drawing.Color.White;
            this.txtTAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTAmt.DataType = Liabrary.enumDataType.Text;
            this.txtTAmt.DisplayFormat = "N2";
            this.txtTAmt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTAmt.Location = new System.Drawing.Point(954, 352);
            this.txtTAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTAmt.MaxLength = 6;
            this.txtTAmt.Name = "txtTAmt";
            this.txtTAmt.Size = new System.Drawing.Size(89, 24);
            this.txtTAmt.TabIndex = 24;
            this.txtTAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTAmt.ToolTip = "";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(517, 356);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(78, 17);
            this.zalverioLabel13.TabIndex = 23;
            this.zalverioLabel13.Text = "Grs.Amt.:";
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetAmt.BackColor = System.Drawing.Color.White;
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.Text;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(530, 575);
            this.txtNetAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetAmt.MaxLength = 6;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(102, 24);
            this.txtNetAmt.TabIndex = 32;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(441, 579);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel16.TabIndex = 31;
            this.zalverioLabel16.Text = "Net.Amt. :";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(22, 460);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(88, 17);
            this.zalverioLabel11.TabIndex = 37;
            this.zalverioLabel11.Text = "Local/Ogs :";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(23, 390);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(88, 17);
            this.zalverioLabel17.TabIndex = 36;
            this.zalverioLabel17.Text = "Transport :";
            // 
            // TextAddress
            // 
            this.TextAddress.BackColor = System.Drawing.Color.White;
            this.TextAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.DataType = Liabrary.enumDataType.Text;
            this.TextAddress.DisplayFormat = "";
            this.TextAddress.Enabled = false;
            this.TextAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAddress.Location = new System.Drawing.Point(432, 7);
            this.TextAddress.Margin = new System.Windows.Forms.Padding(4);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(343, 58);
            this.TextAddress.TabIndex = 40;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";
            // 
            // cboTaxType
            // 
            this.cboTaxType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.White;
            this.cboTaxType.ColsToDisp = 1;
            this.cboTaxType.Database = Liabrary.enumDatabase.Curr;
            this.cboTaxType.DisplayMember = "TaxType";
            this.cboTaxType.EntityName = "";
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "Tax",
            "Retail"});
            this.cboTaxType.Location = new System.Drawing.Point(861, 5);
            this.cboTaxType.Margin = new System.Windows.Forms.Padding(4);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(116, 26);
            this.cboTaxType.TabIndex = 4;
            this.cboTaxType.ValueMember = "TaxType";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(769, 10);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(81, 17);
            this.zalverioLabel19.TabIndex = 44;
            this.zalverioLabel19.Text = "TaxType  :";
            // 
            // txtTDiscAmt
            // 
            this.txtTDiscAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTDiscAmt.BackColor = System.Drawing.Color.White;
            this.txtTDiscAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDiscAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDiscAmt.DataType = Liabrary.enumDataType.Text;
            this.txtTDiscAmt.DisplayFormat = "N2";
            this.txtTDiscAmt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDiscAmt.Location = new System.Drawing.Point(1119, 350);
            this.txtTDiscAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDiscAmt.MaxLength = 6;
            this.txtTDiscAmt.Name = "txtTDiscAmt";
            this.txtTDiscAmt.Size = new System.Drawing.Size(85, 24);
            this.txtTDiscAmt.TabIndex = 52;
            this.txtTDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDiscAmt.ToolTip = "";
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(1041, 356);
            this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel23.TabIndex = 51;
            this.zalverioLabel23.Text = "Ds.Amt :";
            // 
            // cboFromOrdChl
            // 
            this.cboFromOrdChl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFromOrdChl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFromOrdChl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFromOrdChl.BackColor = System.Drawing.Color.White;
            this.cboFromOrdChl.ColsToDisp = 1;
            this.cboFromOrdChl.Database = Liabrary.enumDatabase.Curr;
            this.cboFromOrdChl.DisplayMember = "FromOrdChl";
            this.cboFromOrdChl.EntityName = "";
            this.cboFromOrdChl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFromOrdChl.FormattingEnabled = true;
            this.cboFromOrdChl.Items.AddRange(new object[] {
            "Direct",
            "Bill"});
            this.cboFromOrdChl.Location = new System.Drawing.Point(1089, 90);
            this.cboFromOrdChl.Margin = new System.Windows.Forms.Padding(4);
            this.cboFromOrdChl.Name = "cboFromOrdChl";
            this.cboFromOrdChl.Size = new System.Drawing.Size(116, 26);
            this.cboFromOrdChl.TabIndex = 11;
            this.cboFromOrdChl.ValueMember = "FromOrdChl";
            this.cboFromOrdChl.Enter += new System.EventHandler(this.cboFromOrdChl_Enter);
            this.cboFromOrdChl.Leave += new System.EventHandler(this.cboFromOrdChl_Leave);
            this.cboFromOrdChl.Validated += new System.EventHandler(this.cboFromOrdChl_Validated);
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(1022, 98);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(60, 17);
            this.zalverioLabel6.TabIndex = 68;
            this.zalverioLabel6.Text = "From  :";
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStatus.BackColor = System.Drawing.Color.White;
            this.cboStatus.ColsToDisp = 1;
            this.cboStatus.Database = Liabrary.enumDatabase.Curr;
            this.cboStatus.DisplayMember = "Status";
            this.cboStatus.EntityName = "";
            this.cboStatus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "P",
            "C"});
            this.cboStatus.Location = new System.Drawing.Point(292, 454);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(46, 26);
            this.cboStatus.TabIndex = 18;
            this.cboStatus.ValueMember = "Status";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(215, 460);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel21.TabIndex = 70;
            this.zalverioLabel21.Text = "Status :";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(896, 357);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(53, 17);
            this.zalverioLabel8.TabIndex = 71;
            this.zalverioLabel8.Text = "Amt. :";
            // 
            // txtTGAmt
            // 
            this.txtTGAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTGAmt.BackColor = System.Drawing.Color.White;
            this.txtTGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.DataType = Liabrary.enumDataType.Text;
            this.txtTGAmt.DisplayFormat = "N2";
            this.txtTGAmt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTGAmt.Location = new System.Drawing.Point(599, 352);
            this.txtTGAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTGAmt.MaxLength = 6;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.Size = new System.Drawing.Size(97, 24);
            this.txtTGAmt.TabIndex = 72;
            this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";
            // 
            // btnAdjust
            // 
            this.btnAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdjust.Location = new System.Drawing.Point(694, 390);
            this.btnAdjust.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(96, 30);
            this.btnAdjust.TabIndex = 19;
            this.btnAdjust.Text = "Adjust";
            this.btnAdjust.UseVisualStyleBackColor = true;
            this.btnAdjust.Click += new System.EventHandler(this.btnAdjust_Click);
            // 
            // grdAdjBill
            // 
            this.grdAdjBill.AllowUserToDeleteRows = false;
            this.grdAdjBill.AllowUserToOrderColumns = true;
            this.grdAdjBill.AllowUserToResizeColumns = false;
            this.grdAdjBill.AllowUserToResizeRows = false;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.Gainsboro;
            this.grdAdjBill.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle35;
            this.grdAdjBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAdjBill.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAdjBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.grdAdjBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAdjBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColInvNo,
            this.ColNetAmt,
            this.ColRecAmt,
            this.ColAdjAmt,
            this.ColBalAmt,
            this.ColStatus});
            this.grdAdjBill.ColumnToSkip = -1;
            this.grdAdjBill.EnableHeadersVisualStyles = false;
            this.grdAdjBill.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdAdjBill.Fields_TO_Display")));
            this.grdAdjBill.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdAdjBill.Fields_TO_SubDisplay")));
            this.grdAdjBill.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdAdjBill.Fields_TO_Update")));
            this.grdAdjBill.FooterTotal = false;
            this.grdAdjBill.GridColor = System.Drawing.Color.Blue;
            this.grdAdjBill.Location = new System.Drawing.Point(694, 426);
            this.grdAdjBill.Margin = new System.Windows.Forms.Padding(4);
            this.grdAdjBill.Method_For_List = "";
            this.grdAdjBill.Method_For_SubList = "";
            this.grdAdjBill.Name = "grdAdjBill";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAdjBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.grdAdjBill.RowHeadersVisible = false;
            this.grdAdjBill.RowHeadersWidth = 51;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAdjBill.RowsDefaultCellStyle = dataGridViewCellStyle38;
            this.grdAdjBill.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAdjBill.SelectionList_Width = 0;
            this.grdAdjBill.Size = new System.Drawing.Size(521, 137);
            this.grdAdjBill.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdAdjBill.SubParameters")));
            this.grdAdjBill.TabIndex = 20;
            this.grdAdjBill.TabOnEnterKey = true;
            this.grdAdjBill.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAdjBill_CellValidated);
            this.grdAdjBill.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdAdjBill_CellValidating);
            this.grdAdjBill.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdAdjBill_RowsAdded);
            this.grdAdjBill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdAdjBill_KeyDown);
            this.grdAdjBill.Leave += new System.EventHandler(this.grdAdjBill_Leave);
            this.grdAdjBill.Validating += new System.ComponentModel.CancelEventHandler(this.grdAdjBill_Validating);
            // 
            // ColInvNo
            // 
            this.ColInvNo.DataType = Liabrary.enumDataType.Text;
            this.ColInvNo.HeaderText = "InvNo";
            this.ColInvNo.MinimumWidth = 6;
            this.ColInvNo.Name = "ColInvNo";
            this.ColInvNo.ReadOnly = true;
            this.ColInvNo.SumThisColumn = false;
            this.ColInvNo.TabStop = true;
            this.ColInvNo.Width = 70;
            // 
            // ColNetAmt
            // 
            this.ColNetAmt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N2";
            this.ColNetAmt.DefaultCellStyle = dataGridViewCellStyle39;
            this.ColNetAmt.HeaderText = "NetAmt";
            this.ColNetAmt.MinimumWidth = 6;
            this.ColNetAmt.Name = "ColNetAmt";
            this.ColNetAmt.ReadOnly = true;
            this.ColNetAmt.SumThisColumn = false;
            this.ColNetAmt.TabStop = true;
            this.ColNetAmt.Width = 70;
            // 
            // ColRecAmt
            // 
            this.ColRecAmt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N2";
            this.ColRecAmt.DefaultCellStyle = dataGridViewCellStyle40;
            this.ColRecAmt.HeaderText = "RecAmt";
            this.ColRecAmt.MinimumWidth = 6;
            this.ColRecAmt.Name = "ColRecAmt";
            this.ColRecAmt.ReadOnly = true;
            this.ColRecAmt.SumThisColumn = false;
            this.ColRecAmt.TabStop = true;
            this.ColRecAmt.Width = 70;
            // 
            // ColAdjAmt
            // 
            this.ColAdjAmt.DataPropertyName = "AdjAmt";
            this.ColAdjAmt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            this.ColAdjAmt.DefaultCellStyle = dataGridViewCellStyle41;
            this.ColAdjAmt.HeaderText = "AdjAmt";
            this.ColAdjAmt.MaxInputLength = 9;
            this.ColAdjAmt.MinimumWidth = 6;
            this.ColAdjAmt.Name = "ColAdjAmt";
            this.ColAdjAmt.SumThisColumn = false;
            this.ColAdjAmt.TabStop = true;
            this.ColAdjAmt.Width = 70;
            // 
            // ColBalAmt
            // 
            this.ColBalAmt.DataType = Liabrary.enumDataType.Float;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N2";
            this.ColBalAmt.DefaultCellStyle = dataGridViewCellStyle42;
            this.ColBalAmt.HeaderText = "BalAmt";
            this.ColBalAmt.MinimumWidth = 6;
            this.ColBalAmt.Name = "ColBalAmt";
            this.ColBalAmt.ReadOnly = true;
            this.ColBalAmt.SumThisColumn = false;
            this.ColBalAmt.TabStop = true;
            this.ColBalAmt.Width = 70;
            // 
            // ColStatus
            // 
            this.ColStatus.DataType = Liabrary.enumDataType.Text;
            this.ColStatus.HeaderText = "Status";
            this.ColStatus.MaxInputLength = 1;
            this.ColStatus.MinimumWidth = 6;
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.SumThisColumn = false;
            this.ColStatus.TabStop = true;
            this.ColStatus.Width = 50;
            // 
            // cboTransportId
            // 
            this.cboTransportId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = System.Drawing.Color.White;
            this.cboTransportId.ColsToDisp = 1;
            this.cboTransportId.Database = Liabrary.enumDatabase.Curr;
            this.cboTransportId.DisplayMember = "TransportName";
            this.cboTransportId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTransportId.EntityName = "TransportMst";
            this.cboTransportId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboTransportId.Location = new System.Drawing.Point(116, 383);
            this.cboTransportId.Margin = new System.Windows.Forms.Padding(4);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(223, 28);
            this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by TransportName");
            this.cboTransportId.TabIndex = 15;
            this.cboTransportId.ValueMember = "TransportId";
            // 
            // cboLocalOgs
            // 
            this.cboLocalOgs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboLocalOgs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLocalOgs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalOgs.BackColor = System.Drawing.Color.White;
            this.cboLocalOgs.ColsToDisp = 1;
            this.cboLocalOgs.Database = Liabrary.enumDatabase.Curr;
            this.cboLocalOgs.DisplayMember = "LocalOgs";
            this.cboLocalOgs.EntityName = "";
            this.cboLocalOgs.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocalOgs.FormattingEnabled = true;
            this.cboLocalOgs.Items.AddRange(new object[] {
            "Local",
            "Ogs",
            "Export",
            "Import"});
            this.cboLocalOgs.Location = new System.Drawing.Point(116, 455);
            this.cboLocalOgs.Margin = new System.Windows.Forms.Padding(4);
            this.cboLocalOgs.Name = "cboLocalOgs";
            this.cboLocalOgs.Size = new System.Drawing.Size(88, 26);
            this.cboLocalOgs.TabIndex = 17;
            this.cboLocalOgs.ValueMember = "LocalOgs";
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(355, 356);
            this.zalverioLabel35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel35.TabIndex = 88;
            this.zalverioLabel35.Text = "&LrDate :";
            // 
            // txtLrDt
            // 
            this.txtLrDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLrDt.BackColor = System.Drawing.Color.White;
            this.txtLrDt.DataType = Liabrary.enumDataType.Date;
            this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
            this.txtLrDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLrDt.Location = new System.Drawing.Point(426, 349);
            this.txtLrDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrDt.Mask = "00/00/0000";
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(89, 27);
            this.txtLrDt.TabIndex = 14;
            // 
            // txtLrNo
            // 
            this.txtLrNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLrNo.BackColor = System.Drawing.Color.White;
            this.txtLrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.DataType = Liabrary.enumDataType.Text;
            this.txtLrNo.DisplayFormat = "";
            this.txtLrNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrNo.Location = new System.Drawing.Point(116, 350);
            this.txtLrNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrNo.MaxLength = 50;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(225, 27);
            this.txtLrNo.TabIndex = 13;
            this.txtLrNo.ToolTip = "";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(60, 354);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel25.TabIndex = 87;
            this.zalverioLabel25.Text = "LrNo :";
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel36.Location = new System.Drawing.Point(224, 68);
            this.zalverioLabel36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(62, 17);
            this.zalverioLabel36.TabIndex = 90;
            this.zalverioLabel36.Text = "Cur.Bal.";
            // 
            // TextCurBal
            // 
            this.TextCurBal.BackColor = System.Drawing.Color.White;
            this.TextCurBal.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.DataType = Liabrary.enumDataType.Text;
            this.TextCurBal.DisplayFormat = "";
            this.TextCurBal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCurBal.Location = new System.Drawing.Point(301, 68);
            this.TextCurBal.Margin = new System.Windows.Forms.Padding(4);
            this.TextCurBal.MaxLength = 6;
            this.TextCurBal.Name = "TextCurBal";
            this.TextCurBal.Size = new System.Drawing.Size(122, 24);
            this.TextCurBal.TabIndex = 89;
            this.TextCurBal.ToolTip = "";
            // 
            // cboCurrencyId
            // 
            this.cboCurrencyId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCurrencyId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCurrencyId.BackColor = System.Drawing.Color.White;
            this.cboCurrencyId.ColsToDisp = 1;
            this.cboCurrencyId.Database = Liabrary.enumDatabase.Curr;
            this.cboCurrencyId.DisplayMember = "CurrencyName";
            this.cboCurrencyId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCurrencyId.EntityName = "CurrencyMst";
            this.cboCurrencyId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCurrencyId.FormattingEnabled = true;
            this.cboCurrencyId.FormName_WithDll = "Liabrary.frmCurrencyMst";
            this.cboCurrencyId.Location = new System.Drawing.Point(521, 67);
            this.cboCurrencyId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCurrencyId.Name = "cboCurrencyId";
            this.cboCurrencyId.Size = new System.Drawing.Size(85, 28);
            this.cboCurrencyId.SQLQuery.Add("select  CurrencyName,  CurrencyId ");
            this.cboCurrencyId.SQLQuery.Add("from CurrDb.CurrencyMst");
            this.cboCurrencyId.SQLQuery.Add("order by CurrencyName");
            this.cboCurrencyId.TabIndex = 8;
            this.cboCurrencyId.ValueMember = "CurrencyId";
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrency.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.Location = new System.Drawing.Point(429, 71);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(100, 20);
            this.lblCurrency.TabIndex = 123;
            this.lblCurrency.Text = "Currency :";
            // 
            // txtCurrencyRate
            // 
            this.txtCurrencyRate.BackColor = System.Drawing.Color.White;
            this.txtCurrencyRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyRate.DataType = Liabrary.enumDataType.Float;
            this.txtCurrencyRate.DisplayFormat = "N2";
            this.txtCurrencyRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrencyRate.Location = new System.Drawing.Point(519, 97);
            this.txtCurrencyRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtCurrencyRate.MaxLength = 9;
            this.txtCurrencyRate.Name = "txtCurrencyRate";
            this.txtCurrencyRate.Size = new System.Drawing.Size(89, 27);
            this.txtCurrencyRate.TabIndex = 9;
            this.txtCurrencyRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrencyRate.ToolTip = "";
            this.txtCurrencyRate.Click += new System.EventHandler(this.txtCurrencyRate_Click);
            // 
            // lblCurrencyRate
            // 
            this.lblCurrencyRate.AutoSize = true;
            this.lblCurrencyRate.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrencyRate.Location = new System.Drawing.Point(451, 102);
            this.lblCurrencyRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrencyRate.Name = "lblCurrencyRate";
            this.lblCurrencyRate.Size = new System.Drawing.Size(62, 20);
            this.lblCurrencyRate.TabIndex = 125;
            this.lblCurrencyRate.Text = "Rate :";
            // 
            // txtCurrencyAmt
            // 
            this.txtCurrencyAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyAmt.BackColor = System.Drawing.Color.White;
            this.txtCurrencyAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyAmt.DataType = Liabrary.enumDataType.Float;
            this.txtCurrencyAmt.DisplayFormat = "N2";
            this.txtCurrencyAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrencyAmt.Location = new System.Drawing.Point(798, 350);
            this.txtCurrencyAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtCurrencyAmt.MaxLength = 9;
            this.txtCurrencyAmt.Name = "txtCurrencyAmt";
            this.txtCurrencyAmt.Size = new System.Drawing.Size(98, 27);
            this.txtCurrencyAmt.TabIndex = 129;
            this.txtCurrencyAmt.TabStop = false;
            this.txtCurrencyAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrencyAmt.ToolTip = "";
            // 
            // lblCurrencyAmt
            // 
            this.lblCurrencyAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrencyAmt.AutoSize = true;
            this.lblCurrencyAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrencyAmt.Location = new System.Drawing.Point(701, 354);
            this.lblCurrencyAmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrencyAmt.Name = "lblCurrencyAmt";
            this.lblCurrencyAmt.Size = new System.Drawing.Size(100, 20);
            this.lblCurrencyAmt.TabIndex = 130;
            this.lblCurrencyAmt.Text = "Curr.Amt :";
            // 
            // TextDiffAmt
            // 
            this.TextDiffAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TextDiffAmt.BackColor = System.Drawing.Color.White;
            this.TextDiffAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDiffAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDiffAmt.DataType = Liabrary.enumDataType.Float;
            this.TextDiffAmt.DisplayFormat = "N2";
            this.TextDiffAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextDiffAmt.Location = new System.Drawing.Point(888, 390);
            this.TextDiffAmt.Margin = new System.Windows.Forms.Padding(4);
            this.TextDiffAmt.MaxLength = 9;
            this.TextDiffAmt.Name = "TextDiffAmt";
            this.TextDiffAmt.Size = new System.Drawing.Size(104, 27);
            this.TextDiffAmt.TabIndex = 131;
            this.TextDiffAmt.TabStop = false;
            this.TextDiffAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextDiffAmt.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(796, 394);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(88, 20);
            this.zalverioLabel10.TabIndex = 132;
            this.zalverioLabel10.Text = "Diff.Amt:";
            // 
            // cboReason
            // 
            this.cboReason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboReason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboReason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboReason.BackColor = System.Drawing.Color.White;
            this.cboReason.ColsToDisp = 1;
            this.cboReason.Database = Liabrary.enumDatabase.Curr;
            this.cboReason.DisplayMember = "Reason";
            this.cboReason.EntityName = "";
            this.cboReason.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReason.FormattingEnabled = true;
            this.cboReason.Items.AddRange(new object[] {
            "01-Sales Return",
            "02-Post Sale Discount",
            "03-Deficiency in services",
            "04-Correction in Invoice",
            "05-Change in POS",
            "06-Finalization of Provisional assessment",
            "07-Others"});
            this.cboReason.Location = new System.Drawing.Point(116, 417);
            this.cboReason.Margin = new System.Windows.Forms.Padding(4);
            this.cboReason.Name = "cboReason";
            this.cboReason.Size = new System.Drawing.Size(225, 30);
            this.cboReason.TabIndex = 16;
            this.cboReason.ValueMember = "Reason";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(40, 424);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel15.TabIndex = 136;
            this.zalverioLabel15.Text = "Reason :";
            // 
            // txtDocNo
            // 
            this.txtDocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocNo.BackColor = System.Drawing.Color.White;
            this.txtDocNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocNo.DataType = Liabrary.enumDataType.Text;
            this.txtDocNo.DisplayFormat = "";
            this.txtDocNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocNo.Location = new System.Drawing.Point(689, 89);
            this.txtDocNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtDocNo.MaxLength = 20;
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Size = new System.Drawing.Size(116, 29);
            this.txtDocNo.TabIndex = 10;
            this.txtDocNo.ToolTip = "";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(616, 95);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel18.TabIndex = 137;
            this.zalverioLabel18.Text = "DocNo :";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(814, 94);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(75, 20);
            this.zalverioLabel12.TabIndex = 206;
            this.zalverioLabel12.Text = "&DocDt :";
            // 
            // txtDocDt
            // 
            this.txtDocDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocDt.BackColor = System.Drawing.Color.White;
            this.txtDocDt.CurrentDateTime = true;
            this.txtDocDt.DataType = Liabrary.enumDataType.Date;
            this.txtDocDt.DisplayFormat = "dd/MM/yyyy";
            this.txtDocDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDocDt.Location = new System.Drawing.Point(894, 89);
            this.txtDocDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtDocDt.Mask = "00/00/0000";
            this.txtDocDt.Mendatory = true;
            this.txtDocDt.Name = "txtDocDt";
            this.txtDocDt.Size = new System.Drawing.Size(124, 29);
            this.txtDocDt.TabIndex = 205;
            // 
            // zalverioLabel43
            // 
            this.zalverioLabel43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel43.AutoSize = true;
            this.zalverioLabel43.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel43.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel43.Location = new System.Drawing.Point(634, 577);
            this.zalverioLabel43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel43.Name = "zalverioLabel43";
            this.zalverioLabel43.Size = new System.Drawing.Size(132, 20);
            this.zalverioLabel43.TabIndex = 215;
            this.zalverioLabel43.Text = "Final Amount:";
            // 
            // txtFinalAmt
            // 
            this.txtFinalAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFinalAmt.BackColor = System.Drawing.Color.White;
            this.txtFinalAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.DataType = Liabrary.enumDataType.Float;
            this.txtFinalAmt.DisplayFormat = "N2";
            this.txtFinalAmt.Enabled = false;
            this.txtFinalAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFinalAmt.Location = new System.Drawing.Point(766, 570);
            this.txtFinalAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtFinalAmt.MaxLength = 6;
            this.txtFinalAmt.Name = "txtFinalAmt";
            this.txtFinalAmt.ReadOnly = true;
            this.txtFinalAmt.Size = new System.Drawing.Size(126, 29);
            this.txtFinalAmt.TabIndex = 214;
            this.txtFinalAmt.TabStop = false;
            this.txtFinalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFinalAmt.ToolTip = "";
            // 
            // frmSaleRtnMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1216, 641);
            this.Controls.Add(this.zalverioLabel43);
            this.Controls.Add(this.txtFinalAmt);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.txtDocDt);
            this.Controls.Add(this.txtDocNo);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.cboReason);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.TextDiffAmt);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtCurrencyAmt);
            this.Controls.Add(this.lblCurrencyAmt);
            this.Controls.Add(this.txtCurrencyRate);
            this.Controls.Add(this.lblCurrencyRate);
            this.Controls.Add(this.cboCurrencyId);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.zalverioLabel36);
            this.Controls.Add(this.TextCurBal);
            this.Controls.Add(this.zalverioLabel35);
            this.Controls.Add(this.txtLrDt);
            this.Controls.Add(this.txtLrNo);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.cboLocalOgs);
            this.Controls.Add(this.cboTransportId);
            this.Controls.Add(this.btnAdjust);
            this.Controls.Add(this.grdAdjBill);
            this.Controls.Add(this.txtTGAmt);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.cboFromOrdChl);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtTDiscAmt);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.cboTaxType);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txtTAmt);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "PurcMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.Name = "frmSaleRtnMst";
            this.Text = "Sale Return Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRtnMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRtnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRtnMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRtnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRtnMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRtnMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRtnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRtnMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRtnMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRtnMst_View_Click);
            this.Detail_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRtnMst_Detail_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmSaleRtnMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmSaleRtnMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.cboAgentId, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboMode, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtTAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.TextAddress, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.cboTaxType, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.txtTDiscAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.cboFromOrdChl, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.cboStatus, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtTGAmt, 0);
            this.Controls.SetChildIndex(this.grdAdjBill, 0);
            this.Controls.SetChildIndex(this.btnAdjust, 0);
            this.Controls.SetChildIndex(this.cboTransportId, 0);
            this.Controls.SetChildIndex(this.cboLocalOgs, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.txtLrNo, 0);
            this.Controls.SetChildIndex(this.txtLrDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel35, 0);
            this.Controls.SetChildIndex(this.TextCurBal, 0);
            this.Controls.SetChildIndex(this.zalverioLabel36, 0);
            this.Controls.SetChildIndex(this.lblCurrency, 0);
            this.Controls.SetChildIndex(this.cboCurrencyId, 0);
            this.Controls.SetChildIndex(this.lblCurrencyRate, 0);
            this.Controls.SetChildIndex(this.txtCurrencyRate, 0);
            this.Controls.SetChildIndex(this.lblCurrencyAmt, 0);
            this.Controls.SetChildIndex(this.txtCurrencyAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.TextDiffAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.cboReason, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.txtDocNo, 0);
            this.Controls.SetChildIndex(this.txtDocDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.txtFinalAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel43, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdjBill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
