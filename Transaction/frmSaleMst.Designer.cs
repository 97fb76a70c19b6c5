using Liabrary;
namespace Transaction
{
    partial class frmSaleMst : Liabrary.frmNavigation
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.txtDueDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboStatus = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtDueDays = new Liabrary.ZalverioTextBox(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.cboFromOrdChl = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtInvChr = new Liabrary.ZalverioTextBox(this.components);
            this.cboRdUrd = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboLocalOgs = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel38 = new Liabrary.ZalverioLabel(this.components);
            this.txtLrDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtLrNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel39 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel40 = new Liabrary.ZalverioLabel(this.components);
            this.TextCurBal = new Liabrary.ZalverioTextBox(this.components);
            this.txtOtherCharge = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel31 = new Liabrary.ZalverioLabel(this.components);
            this.txtUnLoadCharge = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel30 = new Liabrary.ZalverioLabel(this.components);
            this.txtLoadCharge = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.cboVehicleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtTGAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTVatPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtTVatAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTCessAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTCessPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.txtSTaxAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtSTaxPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtSBCAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtSBCPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.txtKKCAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtKKCPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.txtLoadSGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.txtLoadCGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
            this.txtLoadIGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
            this.txtUnLoadIGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.txtUnLoadCGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
            this.txtUnLoadSGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel34 = new Liabrary.ZalverioLabel(this.components);
            this.txtOtherIGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
            this.txtOtherCGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.txtOtherSGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel37 = new Liabrary.ZalverioLabel(this.components);
            this.txtAddAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel41 = new Liabrary.ZalverioLabel(this.components);
            this.txtTCSAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTCSPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel42 = new Liabrary.ZalverioLabel(this.components);
            this.txtFinalAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel43 = new Liabrary.ZalverioLabel(this.components);
            this.lblgst = new Liabrary.ZalverioLabel(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColChlNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColChlDt = new Liabrary.ZalverioTextBoxColumn();
            this.ColLotNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColOutChl = new Liabrary.ZalverioTextBoxColumn();
            this.ColOutDt = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemId = new Liabrary.ZalverioComboColumn();
            this.ColItemDetId = new Liabrary.ZalverioComboColumn();
            this.ColPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColWeight = new Liabrary.ZalverioTextBoxColumn();
            this.ColRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColUnitId = new Liabrary.ZalverioComboColumn();
            this.ColCountBy = new Liabrary.ZalverioTextBoxColumn();
            this.ColDays = new Liabrary.ZalverioTextBoxColumn();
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
            this.ColSGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGstGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColVatGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.ColSchemeItemDetId = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemGrpId = new Liabrary.ZalverioTextBoxColumn();
            this.ColPcsPerBox = new Liabrary.ZalverioTextBoxColumn();
            this.ColUnitType = new Liabrary.ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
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
            this.zalverioLabel2.Location = new System.Drawing.Point(3, 75);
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
            this.cboAccId.Database = Liabrary.enumDatabase.CurrDb;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(105, 69);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(323, 28);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,StateMst.StateName,CityMst.CityName,Area" +
        "Mst.AreaName, isnull(AM.AdharNo,\'\') AdharNo,isnull(AM.PAN,\'\') PAN,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AccType,\'\') AccType,isnull(AM.ApplyTcs,\'\') ApplyTcs, isnull(StateMst.StateNam" +
        "e,\'\') StateName,");
            this.cboAccId.SQLQuery.Add("isnull(CityMst.CityName,\'\') CityName, isnull(AreaMst.AreaName,\'\') AreaName,AM.AgentId, AM" +
        ".AccId,isnull(AM.CategoryId,0) CategoryId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.GstNo,\'\') GstNo,isnull(AM.DueDays,0) DueDays, isnull(AM.TransportId,0) Transpor" +
        "tId,isnull(AM.AcGrpId,0) AcGrpId, ");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo, isn" +
        "ull(AM.IsDnd,\'\') IsDnd,isnull(AM.Range,\'\') Range, ");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackLi" +
        "st, isnull(AM.AccType,\'\') AccType");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst on CityMst.CityId = AM.CityId ");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AreaMst on AreaMst.AreaId = AM.AreaId ");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId ");
            this.cboAccId.SQLQuery.Add("where AM.AccType  IN(\'PURCHASE\', \'SALES\',\'CASH\')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 3;
            this.cboAccId.Tag = "CUSTOMER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboAccId_KeyUp);
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
            this.cboAccId.Validated += new System.EventHandler(this.cboAccId_Validated);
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
            this.txtRemarks.Location = new System.Drawing.Point(588, 696);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(306, 27);
            this.txtRemarks.TabIndex = 35;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(498, 702);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurc
            // 
            this.grdPurc.AllowUserToAddRows = false;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle32;
            this.grdPurc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            this.grdPurc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColChlNo,
            this.ColChlDt,
            this.ColLotNo,
            this.ColOutChl,
            this.ColOutDt,
            this.ColItemId,
            this.ColItemDetId,
            this.ColPcs,
            this.ColQty,
            this.ColWeight,
            this.ColRate,
            this.ColUnitId,
            this.ColCountBy,
            this.ColDays,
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
            this.ColSGstPer,
            this.ColSGstAmt,
            this.ColCGstPer,
            this.ColCGstAmt,
            this.ColIGstPer,
            this.ColIGstAmt,
            this.ColGstGAmt,
            this.ColGAmt,
            this.ColVatGAmt,
            this.ColRemarks,
            this.ColSchemeItemDetId,
            this.ColItemGrpId,
            this.ColPcsPerBox,
            this.ColUnitType});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(12, 139);
            this.grdPurc.Margin = new System.Windows.Forms.Padding(4);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.grdPurc.RowHeadersWidth = 30;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle35;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(1138, 254);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 11;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellEnter);
            this.grdPurc.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdPurc_CellFormatting);
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPurc_EditingControlShowing);
            this.grdPurc.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurc_RowsAdded);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPurc_KeyDown);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
            // 
            // cboAgentId
            // 
            this.cboAgentId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 1;
            this.cboAgentId.Database = Liabrary.enumDatabase.CurrDb;
            this.cboAgentId.DisplayMember = "AgentName";
            this.cboAgentId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAgentId.EntityName = "AccMst";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
            this.cboAgentId.Location = new System.Drawing.Point(847, 105);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(216, 28);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName, isnull(AccMst.MobNo,\'\') MobNo, isnull(AccMst.IsDnd,\'\') I" +
        "sDnd,");
            this.cboAgentId.SQLQuery.Add(" AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where AccType = \'AGENT\'");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 10;
            this.cboAgentId.ValueMember = "AgentId";
            this.cboAgentId.Validated += new System.EventHandler(this.cboAgentId_Validated);
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(782, 111);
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
            this.zalverioLabel7.Location = new System.Drawing.Point(975, 44);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtInvDt
            // 
            this.txtInvDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvDt.BackColor = System.Drawing.Color.White;
            this.txtInvDt.CurrentDateTime = true;
            this.txtInvDt.DataType = Liabrary.enumDataType.Date;
            this.txtInvDt.DisplayFormat = "dd/MM/yyyy";
            this.txtInvDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtInvDt.Location = new System.Drawing.Point(1034, 39);
            this.txtInvDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvDt.Mask = "00/00/0000";
            this.txtInvDt.Mendatory = true;
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(116, 27);
            this.txtInvDt.TabIndex = 8;
            this.txtInvDt.Validated += new System.EventHandler(this.txtInvDt_Validated);
            // 
            // txtInvNo
            // 
            this.txtInvNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvNo.BackColor = System.Drawing.Color.White;
            this.txtInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.DataType = Liabrary.enumDataType.Text;
            this.txtInvNo.DisplayFormat = "";
            this.txtInvNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.Location = new System.Drawing.Point(849, 39);
            this.txtInvNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvNo.MaxLength = 20;
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(85, 27);
            this.txtInvNo.TabIndex = 6;
            this.txtInvNo.ToolTip = "";
            this.txtInvNo.Enter += new System.EventHandler(this.txtInvNo_Enter);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(741, 43);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(97, 17);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Invoice No. :";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(966, 10);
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
            this.cboMode.Database = Liabrary.enumDatabase.CurrDb;
            this.cboMode.DisplayMember = "Mode";
            this.cboMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboMode.EntityName = "";
            this.cboMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "Credit",
            "Cash"});
            this.cboMode.Location = new System.Drawing.Point(1034, 5);
            this.cboMode.Margin = new System.Windows.Forms.Padding(4);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(116, 28);
            this.cboMode.TabIndex = 5;
            this.cboMode.ValueMember = "Mode";
            this.cboMode.Validated += new System.EventHandler(this.cboCashCredit_Validated);
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 1;
            this.cboBookId.Database = Liabrary.enumDatabase.CurrDb;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(105, 3);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(323, 28);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.BookChr,\'\') BookChr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,\'\') TaxType,");
            this.cboBookId.SQLQuery.Add("isnull(AM.ApplyTcs,\'\') ApplyTcs");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = \'SALES BOOK\'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "SALES BOOK";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetAmt.BackColor = System.Drawing.Color.White;
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(792, 660);
            this.txtNetAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetAmt.MaxLength = 6;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(102, 24);
            this.txtNetAmt.TabIndex = 33;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(706, 664);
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
            this.zalverioLabel11.Location = new System.Drawing.Point(22, 697);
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
            this.zalverioLabel17.Location = new System.Drawing.Point(23, 565);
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
            this.TextAddress.Location = new System.Drawing.Point(437, 38);
            this.TextAddress.Margin = new System.Windows.Forms.Padding(4);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(302, 62);
            this.TextAddress.TabIndex = 40;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(437, 17);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(77, 17);
            this.zalverioLabel12.TabIndex = 39;
            this.zalverioLabel12.Text = "Address :";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(230, 628);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel18.TabIndex = 42;
            this.zalverioLabel18.Text = "SubType";
            // 
            // cboTaxType
            // 
            this.cboTaxType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.White;
            this.cboTaxType.ColsToDisp = 1;
            this.cboTaxType.Database = Liabrary.enumDatabase.CurrDb;
            this.cboTaxType.DisplayMember = "TaxType";
            this.cboTaxType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTaxType.EntityName = "";
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "TAX INVOICE",
            "BILL OF SUPPLY",
            "BILL OF ENTRY",
            "CHALLAN",
            "CREDIT NOTE",
            "OTHERS",
            "RETAIL"});
            this.cboTaxType.Location = new System.Drawing.Point(746, 5);
            this.cboTaxType.Margin = new System.Windows.Forms.Padding(4);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(219, 28);
            this.cboTaxType.TabIndex = 4;
            this.cboTaxType.ValueMember = "TaxType";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(652, 10);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(81, 17);
            this.zalverioLabel19.TabIndex = 44;
            this.zalverioLabel19.Text = "TaxType  :";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(170, 428);
            this.zalverioLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(85, 17);
            this.zalverioLabel20.TabIndex = 45;
            this.zalverioLabel20.Text = "Due.Date :";
            // 
            // txtDueDate
            // 
            this.txtDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDueDate.BackColor = System.Drawing.Color.White;
            this.txtDueDate.DataType = Liabrary.enumDataType.Date;
            this.txtDueDate.DisplayFormat = "dd/MM/yyyy";
            this.txtDueDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDueDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDueDate.Location = new System.Drawing.Point(261, 421);
            this.txtDueDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtDueDate.Mask = "00/00/0000";
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.Size = new System.Drawing.Size(107, 27);
            this.txtDueDate.TabIndex = 13;
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(234, 697);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel21.TabIndex = 47;
            this.zalverioLabel21.Text = "Status :";
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStatus.BackColor = System.Drawing.Color.White;
            this.cboStatus.ColsToDisp = 1;
            this.cboStatus.Database = Liabrary.enumDatabase.CurrDb;
            this.cboStatus.DisplayMember = "Status";
            this.cboStatus.EntityName = "";
            this.cboStatus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "P",
            "C"});
            this.cboStatus.Location = new System.Drawing.Point(309, 692);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(37, 26);
            this.cboStatus.TabIndex = 33;
            this.cboStatus.ValueMember = "Status";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(26, 425);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(87, 17);
            this.zalverioLabel10.TabIndex = 60;
            this.zalverioLabel10.Text = "Due.Days :";
            // 
            // txtDueDays
            // 
            this.txtDueDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDueDays.BackColor = System.Drawing.Color.White;
            this.txtDueDays.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDueDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDueDays.DataType = Liabrary.enumDataType.Numeric;
            this.txtDueDays.DisplayFormat = "N0";
            this.txtDueDays.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDueDays.Location = new System.Drawing.Point(118, 422);
            this.txtDueDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtDueDays.MaxLength = 6;
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(48, 24);
            this.txtDueDays.TabIndex = 12;
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDueDays.ToolTip = "";
            this.txtDueDays.Validated += new System.EventHandler(this.txtDueDays_Validated);
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 1;
            this.cboAreaId.Database = Liabrary.enumDatabase.CurrDb;
            this.cboAreaId.DisplayMember = "AreaName";
            this.cboAreaId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAreaId.EntityName = "AreaMst";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.FormName_WithDll = "Liabrary.frmAreaMst";
            this.cboAreaId.Location = new System.Drawing.Point(105, 35);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(323, 28);
            this.cboAreaId.SQLQuery.Add("select  AreaName as AreaName,  AreaId AreaId");
            this.cboAreaId.SQLQuery.Add("from CurrDb.AreaMst");
            this.cboAreaId.SQLQuery.Add("order by AreaName");
            this.cboAreaId.TabIndex = 2;
            this.cboAreaId.ValueMember = "AreaId";
            this.cboAreaId.Validated += new System.EventHandler(this.cboAreaId_Validated);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(40, 39);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(51, 17);
            this.zalverioLabel5.TabIndex = 62;
            this.zalverioLabel5.Text = "Area :";
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel27.Location = new System.Drawing.Point(782, 76);
            this.zalverioLabel27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(60, 17);
            this.zalverioLabel27.TabIndex = 66;
            this.zalverioLabel27.Text = "From  :";
            // 
            // cboFromOrdChl
            // 
            this.cboFromOrdChl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFromOrdChl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFromOrdChl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFromOrdChl.BackColor = System.Drawing.Color.White;
            this.cboFromOrdChl.ColsToDisp = 1;
            this.cboFromOrdChl.Database = Liabrary.enumDatabase.CurrDb;
            this.cboFromOrdChl.DisplayMember = "FromOrdChl";
            this.cboFromOrdChl.EntityName = "";
            this.cboFromOrdChl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFromOrdChl.FormattingEnabled = true;
            this.cboFromOrdChl.Items.AddRange(new object[] {
            "Direct",
            "Challan"});
            this.cboFromOrdChl.Location = new System.Drawing.Point(849, 71);
            this.cboFromOrdChl.Margin = new System.Windows.Forms.Padding(4);
            this.cboFromOrdChl.Name = "cboFromOrdChl";
            this.cboFromOrdChl.Size = new System.Drawing.Size(116, 26);
            this.cboFromOrdChl.TabIndex = 9;
            this.cboFromOrdChl.ValueMember = "FromOrdChl";
            this.cboFromOrdChl.Enter += new System.EventHandler(this.cboFromOrdChl_Enter);
            this.cboFromOrdChl.Leave += new System.EventHandler(this.cboFromOrdChl_Leave);
            // 
            // txtInvChr
            // 
            this.txtInvChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvChr.BackColor = System.Drawing.Color.White;
            this.txtInvChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.DataType = Liabrary.enumDataType.Text;
            this.txtInvChr.DisplayFormat = "";
            this.txtInvChr.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvChr.Location = new System.Drawing.Point(940, 38);
            this.txtInvChr.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvChr.MaxLength = 3;
            this.txtInvChr.Name = "txtInvChr";
            this.txtInvChr.Size = new System.Drawing.Size(25, 27);
            this.txtInvChr.TabIndex = 7;
            this.txtInvChr.ToolTip = "";
            this.txtInvChr.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvChr_Validating);
            // 
            // cboRdUrd
            // 
            this.cboRdUrd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboRdUrd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRdUrd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRdUrd.BackColor = System.Drawing.Color.White;
            this.cboRdUrd.ColsToDisp = 1;
            this.cboRdUrd.Database = Liabrary.enumDatabase.CurrDb;
            this.cboRdUrd.DisplayMember = "RdUrd";
            this.cboRdUrd.EntityName = "";
            this.cboRdUrd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRdUrd.FormattingEnabled = true;
            this.cboRdUrd.Items.AddRange(new object[] {
            "SUPPLY",
            "EXPORT",
            "JOB WORK",
            "SKD / CKD",
            "RECIPIENT NOT KNOWN",
            "FOR OWN USE",
            "EXHIBITION OR FAIRS",
            "LINES SALES",
            "OTHERS",
            "RD",
            "URD"});
            this.cboRdUrd.Location = new System.Drawing.Point(305, 622);
            this.cboRdUrd.Margin = new System.Windows.Forms.Padding(4);
            this.cboRdUrd.Name = "cboRdUrd";
            this.cboRdUrd.Size = new System.Drawing.Size(68, 26);
            this.cboRdUrd.TabIndex = 17;
            this.cboRdUrd.ValueMember = "RdUrd";
            // 
            // cboLocalOgs
            // 
            this.cboLocalOgs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboLocalOgs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLocalOgs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalOgs.BackColor = System.Drawing.Color.White;
            this.cboLocalOgs.ColsToDisp = 1;
            this.cboLocalOgs.Database = Liabrary.enumDatabase.CurrDb;
            this.cboLocalOgs.DisplayMember = "LocalOgs";
            this.cboLocalOgs.EntityName = "";
            this.cboLocalOgs.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocalOgs.FormattingEnabled = true;
            this.cboLocalOgs.Items.AddRange(new object[] {
            "Local",
            "Ogs",
            "Export",
            "Import"});
            this.cboLocalOgs.Location = new System.Drawing.Point(118, 690);
            this.cboLocalOgs.Margin = new System.Windows.Forms.Padding(4);
            this.cboLocalOgs.Name = "cboLocalOgs";
            this.cboLocalOgs.Size = new System.Drawing.Size(103, 26);
            this.cboLocalOgs.TabIndex = 19;
            this.cboLocalOgs.ValueMember = "LocalOgs";
            // 
            // cboTransportId
            // 
            this.cboTransportId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = System.Drawing.Color.White;
            this.cboTransportId.ColsToDisp = 1;
            this.cboTransportId.Database = Liabrary.enumDatabase.CurrDb;
            this.cboTransportId.DisplayMember = "TransportName";
            this.cboTransportId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTransportId.EntityName = "TransportMst";
            this.cboTransportId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboTransportId.Location = new System.Drawing.Point(118, 558);
            this.cboTransportId.Margin = new System.Windows.Forms.Padding(4);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(256, 28);
            this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by TransportName");
            this.cboTransportId.TabIndex = 14;
            this.cboTransportId.ValueMember = "TransportId";
            // 
            // zalverioLabel38
            // 
            this.zalverioLabel38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel38.AutoSize = true;
            this.zalverioLabel38.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel38.Location = new System.Drawing.Point(45, 629);
            this.zalverioLabel38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel38.Name = "zalverioLabel38";
            this.zalverioLabel38.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel38.TabIndex = 84;
            this.zalverioLabel38.Text = "&LrDate :";
            // 
            // txtLrDt
            // 
            this.txtLrDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLrDt.BackColor = System.Drawing.Color.White;
            this.txtLrDt.DataType = Liabrary.enumDataType.Date;
            this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
            this.txtLrDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLrDt.Location = new System.Drawing.Point(118, 624);
            this.txtLrDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrDt.Mask = "00/00/0000";
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(109, 27);
            this.txtLrDt.TabIndex = 16;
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
            this.txtLrNo.Location = new System.Drawing.Point(118, 591);
            this.txtLrNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrNo.MaxLength = 50;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(255, 27);
            this.txtLrNo.TabIndex = 15;
            this.txtLrNo.ToolTip = "";
            // 
            // zalverioLabel39
            // 
            this.zalverioLabel39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel39.AutoSize = true;
            this.zalverioLabel39.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel39.Location = new System.Drawing.Point(60, 595);
            this.zalverioLabel39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel39.Name = "zalverioLabel39";
            this.zalverioLabel39.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel39.TabIndex = 83;
            this.zalverioLabel39.Text = "LrNo :";
            // 
            // zalverioLabel40
            // 
            this.zalverioLabel40.AutoSize = true;
            this.zalverioLabel40.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel40.Location = new System.Drawing.Point(19, 111);
            this.zalverioLabel40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel40.Name = "zalverioLabel40";
            this.zalverioLabel40.Size = new System.Drawing.Size(68, 17);
            this.zalverioLabel40.TabIndex = 88;
            this.zalverioLabel40.Text = "Cur.Bal.:";
            // 
            // TextCurBal
            // 
            this.TextCurBal.BackColor = System.Drawing.Color.White;
            this.TextCurBal.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.DataType = Liabrary.enumDataType.Text;
            this.TextCurBal.DisplayFormat = "";
            this.TextCurBal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCurBal.Location = new System.Drawing.Point(105, 107);
            this.TextCurBal.Margin = new System.Windows.Forms.Padding(4);
            this.TextCurBal.MaxLength = 6;
            this.TextCurBal.Name = "TextCurBal";
            this.TextCurBal.Size = new System.Drawing.Size(122, 24);
            this.TextCurBal.TabIndex = 87;
            this.TextCurBal.ToolTip = "";
            // 
            // txtOtherCharge
            // 
            this.txtOtherCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherCharge.BackColor = System.Drawing.Color.White;
            this.txtOtherCharge.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherCharge.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherCharge.DataType = Liabrary.enumDataType.Numeric;
            this.txtOtherCharge.DisplayFormat = "N2";
            this.txtOtherCharge.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherCharge.Location = new System.Drawing.Point(931, 421);
            this.txtOtherCharge.Margin = new System.Windows.Forms.Padding(4);
            this.txtOtherCharge.MaxLength = 50;
            this.txtOtherCharge.Name = "txtOtherCharge";
            this.txtOtherCharge.Size = new System.Drawing.Size(111, 27);
            this.txtOtherCharge.TabIndex = 22;
            this.txtOtherCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOtherCharge.ToolTip = "";
            this.txtOtherCharge.Validated += new System.EventHandler(this.txtOtherCharge_Validated);
            // 
            // zalverioLabel31
            // 
            this.zalverioLabel31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel31.AutoSize = true;
            this.zalverioLabel31.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel31.Location = new System.Drawing.Point(811, 428);
            this.zalverioLabel31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel31.Name = "zalverioLabel31";
            this.zalverioLabel31.Size = new System.Drawing.Size(114, 17);
            this.zalverioLabel31.TabIndex = 170;
            this.zalverioLabel31.Text = "Other Charge :";
            // 
            // txtUnLoadCharge
            // 
            this.txtUnLoadCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnLoadCharge.BackColor = System.Drawing.Color.White;
            this.txtUnLoadCharge.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnLoadCharge.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnLoadCharge.DataType = Liabrary.enumDataType.Numeric;
            this.txtUnLoadCharge.DisplayFormat = "N2";
            this.txtUnLoadCharge.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnLoadCharge.Location = new System.Drawing.Point(703, 421);
            this.txtUnLoadCharge.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnLoadCharge.MaxLength = 50;
            this.txtUnLoadCharge.Name = "txtUnLoadCharge";
            this.txtUnLoadCharge.Size = new System.Drawing.Size(102, 27);
            this.txtUnLoadCharge.TabIndex = 21;
            this.txtUnLoadCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnLoadCharge.ToolTip = "";
            this.txtUnLoadCharge.TextChanged += new System.EventHandler(this.txtUnLoadCharge_TextChanged);
            this.txtUnLoadCharge.Validated += new System.EventHandler(this.txtUnLoadCharge_Validated);
            // 
            // zalverioLabel30
            // 
            this.zalverioLabel30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel30.Location = new System.Drawing.Point(589, 424);
            this.zalverioLabel30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Size = new System.Drawing.Size(106, 17);
            this.zalverioLabel30.TabIndex = 169;
            this.zalverioLabel30.Text = "UnLoadChrg :";
            // 
            // txtLoadCharge
            // 
            this.txtLoadCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLoadCharge.BackColor = System.Drawing.Color.White;
            this.txtLoadCharge.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoadCharge.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoadCharge.DataType = Liabrary.enumDataType.Numeric;
            this.txtLoadCharge.DisplayFormat = "N2";
            this.txtLoadCharge.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoadCharge.Location = new System.Drawing.Point(472, 418);
            this.txtLoadCharge.Margin = new System.Windows.Forms.Padding(4);
            this.txtLoadCharge.MaxLength = 50;
            this.txtLoadCharge.Name = "txtLoadCharge";
            this.txtLoadCharge.Size = new System.Drawing.Size(111, 27);
            this.txtLoadCharge.TabIndex = 20;
            this.txtLoadCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoadCharge.ToolTip = "";
            this.txtLoadCharge.Validated += new System.EventHandler(this.txtLoadCharge_Validated);
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel29.Location = new System.Drawing.Point(374, 428);
            this.zalverioLabel29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(92, 17);
            this.zalverioLabel29.TabIndex = 168;
            this.zalverioLabel29.Text = "Load Chrg :";
            // 
            // cboVehicleId
            // 
            this.cboVehicleId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboVehicleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleId.BackColor = System.Drawing.Color.White;
            this.cboVehicleId.ColsToDisp = 1;
            this.cboVehicleId.Database = Liabrary.enumDatabase.CurrDb;
            this.cboVehicleId.DisplayMember = "VehicleNumber";
            this.cboVehicleId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVehicleId.EntityName = "VehicleMst";
            this.cboVehicleId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleId.FormattingEnabled = true;
            this.cboVehicleId.FormName_WithDll = "Liabrary.frmVehicleMst";
            this.cboVehicleId.Location = new System.Drawing.Point(118, 656);
            this.cboVehicleId.Margin = new System.Windows.Forms.Padding(4);
            this.cboVehicleId.Name = "cboVehicleId";
            this.cboVehicleId.Size = new System.Drawing.Size(184, 28);
            this.cboVehicleId.SQLQuery.Add("select  VehicleNumber,  VehicleId ");
            this.cboVehicleId.SQLQuery.Add("from CurrDb.VehicleMst");
            this.cboVehicleId.SQLQuery.Add("order by VehicleNumber");
            this.cboVehicleId.TabIndex = 18;
            this.cboVehicleId.ValueMember = "VehicleId";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(36, 662);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel6.TabIndex = 172;
            this.zalverioLabel6.Text = "Vehicle  :";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(939, 458);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(100, 20);
            this.zalverioLabel13.TabIndex = 174;
            this.zalverioLabel13.Text = "Grs.Amt. :";
            // 
            // txtTGAmt
            // 
            this.txtTGAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTGAmt.BackColor = System.Drawing.Color.White;
            this.txtTGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtTGAmt.DisplayFormat = "N2";
            this.txtTGAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTGAmt.Location = new System.Drawing.Point(1043, 454);
            this.txtTGAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTGAmt.MaxLength = 6;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.ReadOnly = true;
            this.txtTGAmt.Size = new System.Drawing.Size(113, 27);
            this.txtTGAmt.TabIndex = 173;
            this.txtTGAmt.TabStop = false;
            this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";
            // 
            // txtTVatPerc
            // 
            this.txtTVatPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTVatPerc.BackColor = System.Drawing.Color.White;
            this.txtTVatPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTVatPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTVatPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtTVatPerc.DisplayFormat = "N2";
            this.txtTVatPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTVatPerc.Location = new System.Drawing.Point(508, 540);
            this.txtTVatPerc.Margin = new System.Windows.Forms.Padding(4);
            this.txtTVatPerc.MaxLength = 7;
            this.txtTVatPerc.Name = "txtTVatPerc";
            this.txtTVatPerc.Size = new System.Drawing.Size(71, 27);
            this.txtTVatPerc.TabIndex = 23;
            this.txtTVatPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTVatPerc.ToolTip = "";
            this.txtTVatPerc.Validated += new System.EventHandler(this.txtTVatPerc_Validated);
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(455, 548);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(42, 17);
            this.zalverioLabel14.TabIndex = 176;
            this.zalverioLabel14.Text = "Vat :";
            // 
            // txtTVatAmt
            // 
            this.txtTVatAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTVatAmt.BackColor = System.Drawing.Color.White;
            this.txtTVatAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTVatAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTVatAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtTVatAmt.DisplayFormat = "N2";
            this.txtTVatAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTVatAmt.Location = new System.Drawing.Point(588, 540);
            this.txtTVatAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTVatAmt.MaxLength = 9;
            this.txtTVatAmt.Name = "txtTVatAmt";
            this.txtTVatAmt.Size = new System.Drawing.Size(111, 27);
            this.txtTVatAmt.TabIndex = 24;
            this.txtTVatAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTVatAmt.ToolTip = "";
            this.txtTVatAmt.Validated += new System.EventHandler(this.txtTVatAmt_Validated);
            // 
            // txtTCessAmt
            // 
            this.txtTCessAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTCessAmt.BackColor = System.Drawing.Color.White;
            this.txtTCessAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCessAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCessAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtTCessAmt.DisplayFormat = "N2";
            this.txtTCessAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCessAmt.Location = new System.Drawing.Point(588, 571);
            this.txtTCessAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTCessAmt.MaxLength = 9;
            this.txtTCessAmt.Name = "txtTCessAmt";
            this.txtTCessAmt.Size = new System.Drawing.Size(111, 27);
            this.txtTCessAmt.TabIndex = 26;
            this.txtTCessAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCessAmt.ToolTip = "";
            this.txtTCessAmt.Validated += new System.EventHandler(this.txtTCessAmt_Validated);
            // 
            // txtTCessPerc
            // 
            this.txtTCessPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTCessPerc.BackColor = System.Drawing.Color.White;
            this.txtTCessPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCessPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCessPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtTCessPerc.DisplayFormat = "N2";
            this.txtTCessPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCessPerc.Location = new System.Drawing.Point(508, 571);
            this.txtTCessPerc.Margin = new System.Windows.Forms.Padding(4);
            this.txtTCessPerc.MaxLength = 7;
            this.txtTCessPerc.Name = "txtTCessPerc";
            this.txtTCessPerc.Size = new System.Drawing.Size(71, 27);
            this.txtTCessPerc.TabIndex = 25;
            this.txtTCessPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCessPerc.ToolTip = "";
            this.txtTCessPerc.Validated += new System.EventHandler(this.txtTCessPerc_Validated);
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(431, 578);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel15.TabIndex = 179;
            this.zalverioLabel15.Text = "Ad.Vat :";
            // 
            // txtSTaxAmt
            // 
            this.txtSTaxAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSTaxAmt.BackColor = System.Drawing.Color.White;
            this.txtSTaxAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSTaxAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSTaxAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtSTaxAmt.DisplayFormat = "N2";
            this.txtSTaxAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSTaxAmt.Location = new System.Drawing.Point(588, 603);
            this.txtSTaxAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSTaxAmt.MaxLength = 9;
            this.txtSTaxAmt.Name = "txtSTaxAmt";
            this.txtSTaxAmt.Size = new System.Drawing.Size(111, 27);
            this.txtSTaxAmt.TabIndex = 28;
            this.txtSTaxAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSTaxAmt.ToolTip = "";
            this.txtSTaxAmt.Validated += new System.EventHandler(this.txtSTaxAmt_Validated);
            // 
            // txtSTaxPerc
            // 
            this.txtSTaxPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSTaxPerc.BackColor = System.Drawing.Color.White;
            this.txtSTaxPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSTaxPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSTaxPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtSTaxPerc.DisplayFormat = "N2";
            this.txtSTaxPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSTaxPerc.Location = new System.Drawing.Point(508, 603);
            this.txtSTaxPerc.Margin = new System.Windows.Forms.Padding(4);
            this.txtSTaxPerc.MaxLength = 7;
            this.txtSTaxPerc.Name = "txtSTaxPerc";
            this.txtSTaxPerc.Size = new System.Drawing.Size(71, 27);
            this.txtSTaxPerc.TabIndex = 27;
            this.txtSTaxPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSTaxPerc.ToolTip = "";
            this.txtSTaxPerc.Validated += new System.EventHandler(this.txtSTaxPerc_Validated);
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(393, 611);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(98, 17);
            this.zalverioLabel22.TabIndex = 182;
            this.zalverioLabel22.Text = "Service Tax :";
            // 
            // txtSBCAmt
            // 
            this.txtSBCAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSBCAmt.BackColor = System.Drawing.Color.White;
            this.txtSBCAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSBCAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSBCAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtSBCAmt.DisplayFormat = "N2";
            this.txtSBCAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSBCAmt.Location = new System.Drawing.Point(588, 634);
            this.txtSBCAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSBCAmt.MaxLength = 9;
            this.txtSBCAmt.Name = "txtSBCAmt";
            this.txtSBCAmt.Size = new System.Drawing.Size(111, 27);
            this.txtSBCAmt.TabIndex = 30;
            this.txtSBCAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSBCAmt.ToolTip = "";
            this.txtSBCAmt.Validated += new System.EventHandler(this.txtSBCAmt_Validated);
            // 
            // txtSBCPerc
            // 
            this.txtSBCPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSBCPerc.BackColor = System.Drawing.Color.White;
            this.txtSBCPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSBCPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSBCPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtSBCPerc.DisplayFormat = "N2";
            this.txtSBCPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSBCPerc.Location = new System.Drawing.Point(508, 634);
            this.txtSBCPerc.Margin = new System.Windows.Forms.Padding(4);
            this.txtSBCPerc.MaxLength = 7;
            this.txtSBCPerc.Name = "txtSBCPerc";
            this.txtSBCPerc.Size = new System.Drawing.Size(71, 27);
            this.txtSBCPerc.TabIndex = 29;
            this.txtSBCPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSBCPerc.ToolTip = "";
            this.txtSBCPerc.Validated += new System.EventHandler(this.txtSBCPerc_Validated);
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(449, 639);
            this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(49, 17);
            this.zalverioLabel23.TabIndex = 185;
            this.zalverioLabel23.Text = "SBC :";
            // 
            // txtKKCAmt
            // 
            this.txtKKCAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKKCAmt.BackColor = System.Drawing.Color.White;
            this.txtKKCAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKKCAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKKCAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtKKCAmt.DisplayFormat = "N2";
            this.txtKKCAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKKCAmt.Location = new System.Drawing.Point(588, 666);
            this.txtKKCAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtKKCAmt.MaxLength = 9;
            this.txtKKCAmt.Name = "txtKKCAmt";
            this.txtKKCAmt.Size = new System.Drawing.Size(111, 27);
            this.txtKKCAmt.TabIndex = 32;
            this.txtKKCAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKKCAmt.ToolTip = "";
            this.txtKKCAmt.Validated += new System.EventHandler(this.txtKKCAmt_Validated);
            // 
            // txtKKCPerc
            // 
            this.txtKKCPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKKCPerc.BackColor = System.Drawing.Color.White;
            this.txtKKCPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKKCPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKKCPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtKKCPerc.DisplayFormat = "N2";
            this.txtKKCPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKKCPerc.Location = new System.Drawing.Point(508, 666);
            this.txtKKCPerc.Margin = new System.Windows.Forms.Padding(4);
            this.txtKKCPerc.MaxLength = 7;
            this.txtKKCPerc.Name = "txtKKCPerc";
            this.txtKKCPerc.Size = new System.Drawing.Size(71, 27);
            this.txtKKCPerc.TabIndex = 31;
            this.txtKKCPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKKCPerc.ToolTip = "";
            this.txtKKCPerc.Validated += new System.EventHandler(this.txtKKCPerc_Validated);
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(449, 672);
            this.zalverioLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(49, 17);
            this.zalverioLabel24.TabIndex = 188;
            this.zalverioLabel24.Text = "KKC :";
            // 
            // txtLoadSGstAmt
            // 
            this.txtLoadSGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLoadSGstAmt.BackColor = System.Drawing.Color.White;
            this.txtLoadSGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoadSGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoadSGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtLoadSGstAmt.DisplayFormat = "N2";
            this.txtLoadSGstAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoadSGstAmt.Location = new System.Drawing.Point(123, 452);
            this.txtLoadSGstAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLoadSGstAmt.MaxLength = 50;
            this.txtLoadSGstAmt.Name = "txtLoadSGstAmt";
            this.txtLoadSGstAmt.Size = new System.Drawing.Size(106, 27);
            this.txtLoadSGstAmt.TabIndex = 189;
            this.txtLoadSGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoadSGstAmt.ToolTip = "";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(15, 458);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(105, 17);
            this.zalverioLabel25.TabIndex = 190;
            this.zalverioLabel25.Text = "SGST(Load) :";
            // 
            // txtLoadCGstAmt
            // 
            this.txtLoadCGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLoadCGstAmt.BackColor = System.Drawing.Color.White;
            this.txtLoadCGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoadCGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoadCGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtLoadCGstAmt.DisplayFormat = "N2";
            this.txtLoadCGstAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoadCGstAmt.Location = new System.Drawing.Point(356, 452);
            this.txtLoadCGstAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLoadCGstAmt.MaxLength = 50;
            this.txtLoadCGstAmt.Name = "txtLoadCGstAmt";
            this.txtLoadCGstAmt.Size = new System.Drawing.Size(102, 27);
            this.txtLoadCGstAmt.TabIndex = 191;
            this.txtLoadCGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoadCGstAmt.ToolTip = "";
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel26.Location = new System.Drawing.Point(243, 459);
            this.zalverioLabel26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new System.Drawing.Size(105, 17);
            this.zalverioLabel26.TabIndex = 192;
            this.zalverioLabel26.Text = "CGST(Load) :";
            // 
            // txtLoadIGstAmt
            // 
            this.txtLoadIGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoadIGstAmt.BackColor = System.Drawing.Color.White;
            this.txtLoadIGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoadIGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoadIGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtLoadIGstAmt.DisplayFormat = "N2";
            this.txtLoadIGstAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoadIGstAmt.Location = new System.Drawing.Point(588, 446);
            this.txtLoadIGstAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLoadIGstAmt.MaxLength = 50;
            this.txtLoadIGstAmt.Name = "txtLoadIGstAmt";
            this.txtLoadIGstAmt.Size = new System.Drawing.Size(111, 27);
            this.txtLoadIGstAmt.TabIndex = 193;
            this.txtLoadIGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoadIGstAmt.ToolTip = "";
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(478, 452);
            this.zalverioLabel28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(100, 17);
            this.zalverioLabel28.TabIndex = 194;
            this.zalverioLabel28.Text = "IGST(Load) :";
            // 
            // txtUnLoadIGstAmt
            // 
            this.txtUnLoadIGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnLoadIGstAmt.BackColor = System.Drawing.Color.White;
            this.txtUnLoadIGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnLoadIGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnLoadIGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtUnLoadIGstAmt.DisplayFormat = "N2";
            this.txtUnLoadIGstAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnLoadIGstAmt.Location = new System.Drawing.Point(588, 477);
            this.txtUnLoadIGstAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnLoadIGstAmt.MaxLength = 50;
            this.txtUnLoadIGstAmt.Name = "txtUnLoadIGstAmt";
            this.txtUnLoadIGstAmt.Size = new System.Drawing.Size(111, 27);
            this.txtUnLoadIGstAmt.TabIndex = 199;
            this.txtUnLoadIGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnLoadIGstAmt.ToolTip = "";
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel32.Location = new System.Drawing.Point(459, 484);
            this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(119, 17);
            this.zalverioLabel32.TabIndex = 200;
            this.zalverioLabel32.Text = "IGST(UnLoad) :";
            // 
            // txtUnLoadCGstAmt
            // 
            this.txtUnLoadCGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtUnLoadCGstAmt.BackColor = System.Drawing.Color.White;
            this.txtUnLoadCGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnLoadCGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnLoadCGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtUnLoadCGstAmt.DisplayFormat = "N2";
            this.txtUnLoadCGstAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnLoadCGstAmt.Location = new System.Drawing.Point(356, 488);
            this.txtUnLoadCGstAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnLoadCGstAmt.MaxLength = 50;
            this.txtUnLoadCGstAmt.Name = "txtUnLoadCGstAmt";
            this.txtUnLoadCGstAmt.Size = new System.Drawing.Size(102, 27);
            this.txtUnLoadCGstAmt.TabIndex = 197;
            this.txtUnLoadCGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnLoadCGstAmt.ToolTip = "";
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel33.Location = new System.Drawing.Point(224, 494);
            this.zalverioLabel33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(124, 17);
            this.zalverioLabel33.TabIndex = 198;
            this.zalverioLabel33.Text = "CGST(UnLoad) :";
            // 
            // txtUnLoadSGstAmt
            // 
            this.txtUnLoadSGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtUnLoadSGstAmt.BackColor = System.Drawing.Color.White;
            this.txtUnLoadSGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnLoadSGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnLoadSGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtUnLoadSGstAmt.DisplayFormat = "N2";
            this.txtUnLoadSGstAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnLoadSGstAmt.Location = new System.Drawing.Point(123, 488);
            this.txtUnLoadSGstAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnLoadSGstAmt.MaxLength = 50;
            this.txtUnLoadSGstAmt.Name = "txtUnLoadSGstAmt";
            this.txtUnLoadSGstAmt.Size = new System.Drawing.Size(106, 27);
            this.txtUnLoadSGstAmt.TabIndex = 195;
            this.txtUnLoadSGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnLoadSGstAmt.ToolTip = "";
            // 
            // zalverioLabel34
            // 
            this.zalverioLabel34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel34.Location = new System.Drawing.Point(-4, 493);
            this.zalverioLabel34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(124, 17);
            this.zalverioLabel34.TabIndex = 196;
            this.zalverioLabel34.Text = "SGST(UnLoad) :";
            // 
            // txtOtherIGstAmt
            // 
            this.txtOtherIGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherIGstAmt.BackColor = System.Drawing.Color.White;
            this.txtOtherIGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherIGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherIGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtOtherIGstAmt.DisplayFormat = "N2";
            this.txtOtherIGstAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherIGstAmt.Location = new System.Drawing.Point(588, 509);
            this.txtOtherIGstAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtOtherIGstAmt.MaxLength = 50;
            this.txtOtherIGstAmt.Name = "txtOtherIGstAmt";
            this.txtOtherIGstAmt.Size = new System.Drawing.Size(111, 27);
            this.txtOtherIGstAmt.TabIndex = 205;
            this.txtOtherIGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOtherIGstAmt.ToolTip = "";
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(472, 514);
            this.zalverioLabel35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new System.Drawing.Size(106, 17);
            this.zalverioLabel35.TabIndex = 206;
            this.zalverioLabel35.Text = "IGST(Other) :";
            // 
            // txtOtherCGstAmt
            // 
            this.txtOtherCGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtOtherCGstAmt.BackColor = System.Drawing.Color.White;
            this.txtOtherCGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherCGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherCGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtOtherCGstAmt.DisplayFormat = "N2";
            this.txtOtherCGstAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherCGstAmt.Location = new System.Drawing.Point(356, 523);
            this.txtOtherCGstAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtOtherCGstAmt.MaxLength = 50;
            this.txtOtherCGstAmt.Name = "txtOtherCGstAmt";
            this.txtOtherCGstAmt.Size = new System.Drawing.Size(102, 27);
            this.txtOtherCGstAmt.TabIndex = 203;
            this.txtOtherCGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOtherCGstAmt.ToolTip = "";
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel36.Location = new System.Drawing.Point(237, 530);
            this.zalverioLabel36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(111, 17);
            this.zalverioLabel36.TabIndex = 204;
            this.zalverioLabel36.Text = "CGST(Other) :";
            // 
            // txtOtherSGstAmt
            // 
            this.txtOtherSGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtOtherSGstAmt.BackColor = System.Drawing.Color.White;
            this.txtOtherSGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherSGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherSGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtOtherSGstAmt.DisplayFormat = "N2";
            this.txtOtherSGstAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherSGstAmt.Location = new System.Drawing.Point(125, 523);
            this.txtOtherSGstAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtOtherSGstAmt.MaxLength = 50;
            this.txtOtherSGstAmt.Name = "txtOtherSGstAmt";
            this.txtOtherSGstAmt.Size = new System.Drawing.Size(106, 27);
            this.txtOtherSGstAmt.TabIndex = 201;
            this.txtOtherSGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOtherSGstAmt.ToolTip = "";
            // 
            // zalverioLabel37
            // 
            this.zalverioLabel37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel37.AutoSize = true;
            this.zalverioLabel37.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel37.Location = new System.Drawing.Point(9, 528);
            this.zalverioLabel37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel37.Name = "zalverioLabel37";
            this.zalverioLabel37.Size = new System.Drawing.Size(111, 17);
            this.zalverioLabel37.TabIndex = 202;
            this.zalverioLabel37.Text = "SGST(Other) :";
            // 
            // txtAddAmt
            // 
            this.txtAddAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddAmt.BackColor = System.Drawing.Color.White;
            this.txtAddAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtAddAmt.DisplayFormat = "N2";
            this.txtAddAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddAmt.Location = new System.Drawing.Point(804, 452);
            this.txtAddAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddAmt.MaxLength = 50;
            this.txtAddAmt.Name = "txtAddAmt";
            this.txtAddAmt.Size = new System.Drawing.Size(111, 27);
            this.txtAddAmt.TabIndex = 34;
            this.txtAddAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddAmt.ToolTip = "";
            this.txtAddAmt.Leave += new System.EventHandler(this.txtAddAmt_Leave);
            this.txtAddAmt.Validated += new System.EventHandler(this.txtAddAmt_Validated);
            // 
            // zalverioLabel41
            // 
            this.zalverioLabel41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel41.AutoSize = true;
            this.zalverioLabel41.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel41.Location = new System.Drawing.Point(706, 459);
            this.zalverioLabel41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel41.Name = "zalverioLabel41";
            this.zalverioLabel41.Size = new System.Drawing.Size(88, 17);
            this.zalverioLabel41.TabIndex = 208;
            this.zalverioLabel41.Text = "Insurance :";
            // 
            // txtTCSAmt
            // 
            this.txtTCSAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTCSAmt.BackColor = System.Drawing.Color.White;
            this.txtTCSAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtTCSAmt.DisplayFormat = "N2";
            this.txtTCSAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCSAmt.Location = new System.Drawing.Point(1030, 658);
            this.txtTCSAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTCSAmt.MaxLength = 6;
            this.txtTCSAmt.Name = "txtTCSAmt";
            this.txtTCSAmt.ReadOnly = true;
            this.txtTCSAmt.Size = new System.Drawing.Size(126, 29);
            this.txtTCSAmt.TabIndex = 210;
            this.txtTCSAmt.TabStop = false;
            this.txtTCSAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCSAmt.ToolTip = "";
            // 
            // txtTCSPer
            // 
            this.txtTCSPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTCSPer.BackColor = System.Drawing.Color.White;
            this.txtTCSPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtTCSPer.DisplayFormat = "N3";
            this.txtTCSPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCSPer.Location = new System.Drawing.Point(951, 658);
            this.txtTCSPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtTCSPer.MaxLength = 6;
            this.txtTCSPer.Name = "txtTCSPer";
            this.txtTCSPer.ReadOnly = true;
            this.txtTCSPer.Size = new System.Drawing.Size(72, 29);
            this.txtTCSPer.TabIndex = 209;
            this.txtTCSPer.TabStop = false;
            this.txtTCSPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCSPer.ToolTip = "";
            // 
            // zalverioLabel42
            // 
            this.zalverioLabel42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel42.AutoSize = true;
            this.zalverioLabel42.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel42.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel42.Location = new System.Drawing.Point(900, 662);
            this.zalverioLabel42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel42.Name = "zalverioLabel42";
            this.zalverioLabel42.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel42.TabIndex = 211;
            this.zalverioLabel42.Text = "TCS:";
            // 
            // txtFinalAmt
            // 
            this.txtFinalAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFinalAmt.BackColor = System.Drawing.Color.White;
            this.txtFinalAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtFinalAmt.DisplayFormat = "N2";
            this.txtFinalAmt.Enabled = false;
            this.txtFinalAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFinalAmt.Location = new System.Drawing.Point(1030, 692);
            this.txtFinalAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtFinalAmt.MaxLength = 6;
            this.txtFinalAmt.Name = "txtFinalAmt";
            this.txtFinalAmt.ReadOnly = true;
            this.txtFinalAmt.Size = new System.Drawing.Size(126, 29);
            this.txtFinalAmt.TabIndex = 212;
            this.txtFinalAmt.TabStop = false;
            this.txtFinalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFinalAmt.ToolTip = "";
            // 
            // zalverioLabel43
            // 
            this.zalverioLabel43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel43.AutoSize = true;
            this.zalverioLabel43.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel43.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel43.Location = new System.Drawing.Point(897, 698);
            this.zalverioLabel43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel43.Name = "zalverioLabel43";
            this.zalverioLabel43.Size = new System.Drawing.Size(132, 20);
            this.zalverioLabel43.TabIndex = 213;
            this.zalverioLabel43.Text = "Final Amount:";
            // 
            // lblgst
            // 
            this.lblgst.AutoSize = true;
            this.lblgst.BackColor = System.Drawing.Color.Transparent;
            this.lblgst.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblgst.ForeColor = System.Drawing.Color.Red;
            this.lblgst.Location = new System.Drawing.Point(386, 105);
            this.lblgst.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblgst.Name = "lblgst";
            this.lblgst.Size = new System.Drawing.Size(40, 22);
            this.lblgst.TabIndex = 215;
            this.lblgst.Text = "GST";
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle36;
            this.ColSrNo.HeaderText = "SNo";
            this.ColSrNo.MaxInputLength = 3;
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = true;
            this.ColSrNo.Width = 35;
            // 
            // ColChlNo
            // 
            this.ColChlNo.DataPropertyName = "ChlNo";
            this.ColChlNo.DataType = Liabrary.enumDataType.Text;
            this.ColChlNo.HeaderText = "ChlNo";
            this.ColChlNo.MinimumWidth = 6;
            this.ColChlNo.Name = "ColChlNo";
            this.ColChlNo.ReadOnly = true;
            this.ColChlNo.SumThisColumn = false;
            this.ColChlNo.TabStop = true;
            this.ColChlNo.Width = 70;
            // 
            // ColChlDt
            // 
            this.ColChlDt.DataPropertyName = "ChlDt";
            this.ColChlDt.DataType = Liabrary.enumDataType.Text;
            this.ColChlDt.HeaderText = "ChlDt";
            this.ColChlDt.MinimumWidth = 6;
            this.ColChlDt.Name = "ColChlDt";
            this.ColChlDt.SumThisColumn = false;
            this.ColChlDt.TabStop = true;
            this.ColChlDt.Width = 60;
            // 
            // ColLotNo
            // 
            this.ColLotNo.DataPropertyName = "LotNo";
            this.ColLotNo.DataType = Liabrary.enumDataType.Text;
            this.ColLotNo.HeaderText = "LotNo";
            this.ColLotNo.MaxInputLength = 20;
            this.ColLotNo.MinimumWidth = 6;
            this.ColLotNo.Name = "ColLotNo";
            this.ColLotNo.SumThisColumn = false;
            this.ColLotNo.TabStop = true;
            this.ColLotNo.Width = 60;
            // 
            // ColOutChl
            // 
            this.ColOutChl.DataPropertyName = "OutChlNo";
            this.ColOutChl.DataType = Liabrary.enumDataType.Text;
            this.ColOutChl.HeaderText = "OutChl";
            this.ColOutChl.MinimumWidth = 6;
            this.ColOutChl.Name = "ColOutChl";
            this.ColOutChl.SumThisColumn = false;
            this.ColOutChl.TabStop = true;
            this.ColOutChl.Width = 60;
            // 
            // ColOutDt
            // 
            this.ColOutDt.DataPropertyName = "OutChlDt";
            this.ColOutDt.DataType = Liabrary.enumDataType.Text;
            this.ColOutDt.HeaderText = "OutDt";
            this.ColOutDt.MinimumWidth = 6;
            this.ColOutDt.Name = "ColOutDt";
            this.ColOutDt.SumThisColumn = false;
            this.ColOutDt.TabStop = true;
            this.ColOutDt.Width = 60;
            // 
            // ColItemId
            // 
            this.ColItemId.Database = Liabrary.enumDatabase.CurrDb;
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
            this.ColItemDetId.Database = Liabrary.enumDatabase.CurrDb;
            this.ColItemDetId.DataPropertyName = "ItemDetId";
            this.ColItemDetId.DispMember = "UnitName";
            this.ColItemDetId.EntityName = "";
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
            this.ColPcs.AllowNegative = true;
            this.ColPcs.DataPropertyName = "Pcs";
            this.ColPcs.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "N3";
            dataGridViewCellStyle37.NullValue = "0";
            this.ColPcs.DefaultCellStyle = dataGridViewCellStyle37;
            this.ColPcs.HeaderText = "Packing";
            this.ColPcs.MinimumWidth = 6;
            this.ColPcs.Name = "ColPcs";
            this.ColPcs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPcs.SumThisColumn = true;
            this.ColPcs.TabStop = true;
            this.ColPcs.Width = 70;
            // 
            // ColQty
            // 
            this.ColQty.AllowNegative = true;
            this.ColQty.DataPropertyName = "Qty";
            this.ColQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N3";
            dataGridViewCellStyle38.NullValue = "0";
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle38;
            this.ColQty.HeaderText = "Qty";
            this.ColQty.MinimumWidth = 6;
            this.ColQty.Name = "ColQty";
            this.ColQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQty.SumThisColumn = false;
            this.ColQty.TabStop = true;
            this.ColQty.Width = 60;
            // 
            // ColWeight
            // 
            this.ColWeight.AllowNegative = true;
            this.ColWeight.DataPropertyName = "Weight";
            this.ColWeight.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N3";
            dataGridViewCellStyle39.NullValue = "0";
            this.ColWeight.DefaultCellStyle = dataGridViewCellStyle39;
            this.ColWeight.HeaderText = "Weight";
            this.ColWeight.MinimumWidth = 6;
            this.ColWeight.Name = "ColWeight";
            this.ColWeight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColWeight.SumThisColumn = false;
            this.ColWeight.TabStop = true;
            this.ColWeight.Width = 60;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N2";
            dataGridViewCellStyle40.NullValue = "0";
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle40;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.MinimumWidth = 6;
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 60;
            // 
            // ColUnitId
            // 
            this.ColUnitId.Database = Liabrary.enumDatabase.CurrDb;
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
            // ColCountBy
            // 
            this.ColCountBy.DataPropertyName = "CountBy";
            this.ColCountBy.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCountBy.DefaultCellStyle = dataGridViewCellStyle41;
            this.ColCountBy.HeaderText = "Days/ Months/ Year";
            this.ColCountBy.MinimumWidth = 6;
            this.ColCountBy.Name = "ColCountBy";
            this.ColCountBy.SumThisColumn = false;
            this.ColCountBy.TabStop = true;
            this.ColCountBy.Width = 70;
            // 
            // ColDays
            // 
            this.ColDays.DataPropertyName = "Days";
            this.ColDays.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N0";
            this.ColDays.DefaultCellStyle = dataGridViewCellStyle42;
            this.ColDays.HeaderText = "Days";
            this.ColDays.MaxInputLength = 4;
            this.ColDays.MinimumWidth = 6;
            this.ColDays.Name = "ColDays";
            this.ColDays.SumThisColumn = false;
            this.ColDays.TabStop = true;
            this.ColDays.Width = 60;
            // 
            // colAmt
            // 
            this.colAmt.DataPropertyName = "Amt";
            this.colAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "N2";
            dataGridViewCellStyle43.NullValue = "0";
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle43;
            this.colAmt.HeaderText = "Amount";
            this.colAmt.MaxInputLength = 9;
            this.colAmt.MinimumWidth = 6;
            this.colAmt.Name = "colAmt";
            this.colAmt.SumThisColumn = true;
            this.colAmt.TabStop = false;
            this.colAmt.Width = 70;
            // 
            // ColDiscPer
            // 
            this.ColDiscPer.DataPropertyName = "DiscPer";
            this.ColDiscPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "N2";
            dataGridViewCellStyle44.NullValue = "0";
            this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle44;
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
            this.ColDiscAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Format = "N2";
            dataGridViewCellStyle45.NullValue = "0";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle45;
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
            this.ColDisc1Per.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N2";
            this.ColDisc1Per.DefaultCellStyle = dataGridViewCellStyle46;
            this.ColDisc1Per.HeaderText = "Disc1 %";
            this.ColDisc1Per.MinimumWidth = 6;
            this.ColDisc1Per.Name = "ColDisc1Per";
            this.ColDisc1Per.SumThisColumn = false;
            this.ColDisc1Per.TabStop = true;
            this.ColDisc1Per.Width = 70;
            // 
            // ColDisc1Amt
            // 
            this.ColDisc1Amt.DataPropertyName = "Disc1Amt";
            this.ColDisc1Amt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N2";
            this.ColDisc1Amt.DefaultCellStyle = dataGridViewCellStyle47;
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
            this.ColDisc2Per.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle48.Format = "N2";
            this.ColDisc2Per.DefaultCellStyle = dataGridViewCellStyle48;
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
            this.ColDisc2Amt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.Format = "N2";
            this.ColDisc2Amt.DefaultCellStyle = dataGridViewCellStyle49;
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
            this.ColVatPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.Format = "N2";
            this.ColVatPer.DefaultCellStyle = dataGridViewCellStyle50;
            this.ColVatPer.HeaderText = "VatPer";
            this.ColVatPer.MinimumWidth = 6;
            this.ColVatPer.Name = "ColVatPer";
            this.ColVatPer.SumThisColumn = false;
            this.ColVatPer.TabStop = true;
            this.ColVatPer.Width = 70;
            // 
            // ColVatAmt
            // 
            this.ColVatAmt.DataPropertyName = "VatAmt";
            this.ColVatAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.Format = "N2";
            this.ColVatAmt.DefaultCellStyle = dataGridViewCellStyle51;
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
            this.ColCessPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.Format = "N2";
            this.ColCessPer.DefaultCellStyle = dataGridViewCellStyle52;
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
            this.ColCessAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle53.Format = "N2";
            this.ColCessAmt.DefaultCellStyle = dataGridViewCellStyle53;
            this.ColCessAmt.HeaderText = "CessAmt";
            this.ColCessAmt.MinimumWidth = 6;
            this.ColCessAmt.Name = "ColCessAmt";
            this.ColCessAmt.SumThisColumn = false;
            this.ColCessAmt.TabStop = true;
            this.ColCessAmt.Width = 70;
            // 
            // ColSGstPer
            // 
            this.ColSGstPer.DataPropertyName = "SGstPer";
            this.ColSGstPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle54.Format = "N2";
            this.ColSGstPer.DefaultCellStyle = dataGridViewCellStyle54;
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
            this.ColSGstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle55.Format = "N2";
            this.ColSGstAmt.DefaultCellStyle = dataGridViewCellStyle55;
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
            this.ColCGstPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle56.Format = "N2";
            this.ColCGstPer.DefaultCellStyle = dataGridViewCellStyle56;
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
            this.ColCGstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Format = "N2";
            this.ColCGstAmt.DefaultCellStyle = dataGridViewCellStyle57;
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
            this.ColIGstPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle58.Format = "N2";
            this.ColIGstPer.DefaultCellStyle = dataGridViewCellStyle58;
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
            this.ColIGstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle59.Format = "N2";
            this.ColIGstAmt.DefaultCellStyle = dataGridViewCellStyle59;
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
            this.ColGstGAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle60.Format = "N2";
            this.ColGstGAmt.DefaultCellStyle = dataGridViewCellStyle60;
            this.ColGstGAmt.HeaderText = "GstGAmt";
            this.ColGstGAmt.MaxInputLength = 9;
            this.ColGstGAmt.MinimumWidth = 6;
            this.ColGstGAmt.Name = "ColGstGAmt";
            this.ColGstGAmt.SumThisColumn = false;
            this.ColGstGAmt.TabStop = true;
            this.ColGstGAmt.Width = 70;
            // 
            // ColGAmt
            // 
            this.ColGAmt.DataPropertyName = "gAmt";
            this.ColGAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle61.Format = "N2";
            dataGridViewCellStyle61.NullValue = "0";
            this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle61;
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
            this.ColVatGAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle62.Format = "N2";
            this.ColVatGAmt.DefaultCellStyle = dataGridViewCellStyle62;
            this.ColVatGAmt.HeaderText = "VatGAmt";
            this.ColVatGAmt.MinimumWidth = 6;
            this.ColVatGAmt.Name = "ColVatGAmt";
            this.ColVatGAmt.SumThisColumn = false;
            this.ColVatGAmt.TabStop = true;
            this.ColVatGAmt.Width = 70;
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
            // ColSchemeItemDetId
            // 
            this.ColSchemeItemDetId.DataPropertyName = "SchemeItemDetId";
            this.ColSchemeItemDetId.DataType = Liabrary.enumDataType.Text;
            this.ColSchemeItemDetId.HeaderText = "SchemeItemDetId";
            this.ColSchemeItemDetId.MinimumWidth = 6;
            this.ColSchemeItemDetId.Name = "ColSchemeItemDetId";
            this.ColSchemeItemDetId.ReadOnly = true;
            this.ColSchemeItemDetId.SumThisColumn = false;
            this.ColSchemeItemDetId.TabStop = true;
            this.ColSchemeItemDetId.Visible = false;
            this.ColSchemeItemDetId.Width = 125;
            // 
            // ColItemGrpId
            // 
            this.ColItemGrpId.DataPropertyName = "ItemGrpId";
            this.ColItemGrpId.DataType = Liabrary.enumDataType.Text;
            this.ColItemGrpId.HeaderText = "ItemGrpId";
            this.ColItemGrpId.MinimumWidth = 6;
            this.ColItemGrpId.Name = "ColItemGrpId";
            this.ColItemGrpId.ReadOnly = true;
            this.ColItemGrpId.SumThisColumn = false;
            this.ColItemGrpId.TabStop = true;
            this.ColItemGrpId.Visible = false;
            this.ColItemGrpId.Width = 125;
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
            // frmSaleMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 760);
            this.Controls.Add(this.lblgst);
            this.Controls.Add(this.zalverioLabel43);
            this.Controls.Add(this.txtFinalAmt);
            this.Controls.Add(this.txtTCSAmt);
            this.Controls.Add(this.txtTCSPer);
            this.Controls.Add(this.zalverioLabel42);
            this.Controls.Add(this.txtAddAmt);
            this.Controls.Add(this.zalverioLabel41);
            this.Controls.Add(this.txtOtherIGstAmt);
            this.Controls.Add(this.zalverioLabel35);
            this.Controls.Add(this.txtOtherCGstAmt);
            this.Controls.Add(this.zalverioLabel36);
            this.Controls.Add(this.txtOtherSGstAmt);
            this.Controls.Add(this.zalverioLabel37);
            this.Controls.Add(this.txtUnLoadIGstAmt);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.txtUnLoadCGstAmt);
            this.Controls.Add(this.zalverioLabel33);
            this.Controls.Add(this.txtUnLoadSGstAmt);
            this.Controls.Add(this.zalverioLabel34);
            this.Controls.Add(this.txtLoadIGstAmt);
            this.Controls.Add(this.zalverioLabel28);
            this.Controls.Add(this.txtLoadCGstAmt);
            this.Controls.Add(this.zalverioLabel26);
            this.Controls.Add(this.txtLoadSGstAmt);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.txtKKCAmt);
            this.Controls.Add(this.txtKKCPerc);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.txtSBCAmt);
            this.Controls.Add(this.txtSBCPerc);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.txtSTaxAmt);
            this.Controls.Add(this.txtSTaxPerc);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.txtTCessAmt);
            this.Controls.Add(this.txtTCessPerc);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.txtTVatAmt);
            this.Controls.Add(this.txtTVatPerc);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.txtTGAmt);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.cboVehicleId);
            this.Controls.Add(this.txtOtherCharge);
            this.Controls.Add(this.zalverioLabel31);
            this.Controls.Add(this.txtUnLoadCharge);
            this.Controls.Add(this.zalverioLabel30);
            this.Controls.Add(this.txtLoadCharge);
            this.Controls.Add(this.zalverioLabel29);
            this.Controls.Add(this.zalverioLabel40);
            this.Controls.Add(this.TextCurBal);
            this.Controls.Add(this.zalverioLabel38);
            this.Controls.Add(this.txtLrDt);
            this.Controls.Add(this.txtLrNo);
            this.Controls.Add(this.zalverioLabel39);
            this.Controls.Add(this.cboRdUrd);
            this.Controls.Add(this.cboLocalOgs);
            this.Controls.Add(this.cboTransportId);
            this.Controls.Add(this.txtInvChr);
            this.Controls.Add(this.cboFromOrdChl);
            this.Controls.Add(this.zalverioLabel27);
            this.Controls.Add(this.cboAreaId);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtDueDays);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.txtDueDate);
            this.Controls.Add(this.cboTaxType);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtInvDt);
            this.Controls.Add(this.txtInvNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "PurcMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.Name = "frmSaleMst";
            this.msgInsertNotify = false;
            this.Text = "Sale Invoice Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_View_Click);
            this.Detail_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_Detail_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmSaleMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmSaleMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.cboAgentId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtInvNo, 0);
            this.Controls.SetChildIndex(this.txtInvDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboMode, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.TextAddress, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.cboTaxType, 0);
            this.Controls.SetChildIndex(this.txtDueDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.cboStatus, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtDueDays, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.cboAreaId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel27, 0);
            this.Controls.SetChildIndex(this.cboFromOrdChl, 0);
            this.Controls.SetChildIndex(this.txtInvChr, 0);
            this.Controls.SetChildIndex(this.cboTransportId, 0);
            this.Controls.SetChildIndex(this.cboLocalOgs, 0);
            this.Controls.SetChildIndex(this.cboRdUrd, 0);
            this.Controls.SetChildIndex(this.zalverioLabel39, 0);
            this.Controls.SetChildIndex(this.txtLrNo, 0);
            this.Controls.SetChildIndex(this.txtLrDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel38, 0);
            this.Controls.SetChildIndex(this.TextCurBal, 0);
            this.Controls.SetChildIndex(this.zalverioLabel40, 0);
            this.Controls.SetChildIndex(this.zalverioLabel29, 0);
            this.Controls.SetChildIndex(this.txtLoadCharge, 0);
            this.Controls.SetChildIndex(this.zalverioLabel30, 0);
            this.Controls.SetChildIndex(this.txtUnLoadCharge, 0);
            this.Controls.SetChildIndex(this.zalverioLabel31, 0);
            this.Controls.SetChildIndex(this.txtOtherCharge, 0);
            this.Controls.SetChildIndex(this.cboVehicleId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtTGAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.txtTVatPerc, 0);
            this.Controls.SetChildIndex(this.txtTVatAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.txtTCessPerc, 0);
            this.Controls.SetChildIndex(this.txtTCessAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtSTaxPerc, 0);
            this.Controls.SetChildIndex(this.txtSTaxAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.txtSBCPerc, 0);
            this.Controls.SetChildIndex(this.txtSBCAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel24, 0);
            this.Controls.SetChildIndex(this.txtKKCPerc, 0);
            this.Controls.SetChildIndex(this.txtKKCAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.txtLoadSGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel26, 0);
            this.Controls.SetChildIndex(this.txtLoadCGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel28, 0);
            this.Controls.SetChildIndex(this.txtLoadIGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel34, 0);
            this.Controls.SetChildIndex(this.txtUnLoadSGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel33, 0);
            this.Controls.SetChildIndex(this.txtUnLoadCGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel32, 0);
            this.Controls.SetChildIndex(this.txtUnLoadIGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel37, 0);
            this.Controls.SetChildIndex(this.txtOtherSGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel36, 0);
            this.Controls.SetChildIndex(this.txtOtherCGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel35, 0);
            this.Controls.SetChildIndex(this.txtOtherIGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel41, 0);
            this.Controls.SetChildIndex(this.txtAddAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel42, 0);
            this.Controls.SetChildIndex(this.txtTCSPer, 0);
            this.Controls.SetChildIndex(this.txtTCSAmt, 0);
            this.Controls.SetChildIndex(this.txtFinalAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel43, 0);
            this.Controls.SetChildIndex(this.lblgst, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtInvDt;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtInvNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboMode;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel12;
        private ZalverioLabel zalverioLabel18;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel19;
        private ZalverioLabel zalverioLabel20;
        private ZalverioMaskTextBox txtDueDate;
        private ZalverioLabel zalverioLabel21;
        private ZalverioMultiCombo cboStatus;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtDueDays;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel zalverioLabel27;
        private ZalverioMultiCombo cboFromOrdChl;
        private ZalverioTextBox txtInvChr;
        private ZalverioMultiCombo cboRdUrd;
        private ZalverioMultiCombo cboLocalOgs;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioLabel zalverioLabel38;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel39;
        private ZalverioLabel zalverioLabel40;
        private ZalverioTextBox TextCurBal;
        private ZalverioTextBox txtOtherCharge;
        private ZalverioLabel zalverioLabel31;
        private ZalverioTextBox txtUnLoadCharge;
        private ZalverioLabel zalverioLabel30;
        private ZalverioTextBox txtLoadCharge;
        private ZalverioLabel zalverioLabel29;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtTGAmt;
        private ZalverioTextBox txtTVatPerc;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtTVatAmt;
        private ZalverioTextBox txtTCessAmt;
        private ZalverioTextBox txtTCessPerc;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtSTaxAmt;
        private ZalverioTextBox txtSTaxPerc;
        private ZalverioLabel zalverioLabel22;
        private ZalverioTextBox txtSBCAmt;
        private ZalverioTextBox txtSBCPerc;
        private ZalverioLabel zalverioLabel23;
        private ZalverioTextBox txtKKCAmt;
        private ZalverioTextBox txtKKCPerc;
        private ZalverioLabel zalverioLabel24;
        private ZalverioTextBox txtLoadSGstAmt;
        private ZalverioLabel zalverioLabel25;
        private ZalverioTextBox txtLoadCGstAmt;
        private ZalverioLabel zalverioLabel26;
        private ZalverioTextBox txtLoadIGstAmt;
        private ZalverioLabel zalverioLabel28;
        private ZalverioTextBox txtUnLoadIGstAmt;
        private ZalverioLabel zalverioLabel32;
        private ZalverioTextBox txtUnLoadCGstAmt;
        private ZalverioLabel zalverioLabel33;
        private ZalverioTextBox txtUnLoadSGstAmt;
        private ZalverioLabel zalverioLabel34;
        private ZalverioTextBox txtOtherIGstAmt;
        private ZalverioLabel zalverioLabel35;
        private ZalverioTextBox txtOtherCGstAmt;
        private ZalverioLabel zalverioLabel36;
        private ZalverioTextBox txtOtherSGstAmt;
        private ZalverioLabel zalverioLabel37;
        private ZalverioTextBox txtAddAmt;
        private ZalverioLabel zalverioLabel41;
        private ZalverioTextBox txtTCSAmt;
        private ZalverioTextBox txtTCSPer;
        private ZalverioLabel zalverioLabel42;
        private ZalverioTextBox txtFinalAmt;
        private ZalverioLabel zalverioLabel43;
        private ZalverioLabel lblgst;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioTextBoxColumn ColChlNo;
        private ZalverioTextBoxColumn ColChlDt;
        private ZalverioTextBoxColumn ColLotNo;
        private ZalverioTextBoxColumn ColOutChl;
        private ZalverioTextBoxColumn ColOutDt;
        private ZalverioComboColumn ColItemId;
        private ZalverioComboColumn ColItemDetId;
        private ZalverioTextBoxColumn ColPcs;
        private ZalverioTextBoxColumn ColQty;
        private ZalverioTextBoxColumn ColWeight;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioComboColumn ColUnitId;
        private ZalverioTextBoxColumn ColCountBy;
        private ZalverioTextBoxColumn ColDays;
        private ZalverioTextBoxColumn colAmt;
        private ZalverioTextBoxColumn ColDiscPer;
        private ZalverioTextBoxColumn ColDiscAmt;
        private ZalverioTextBoxColumn ColDisc1Per;
        private ZalverioTextBoxColumn ColDisc1Amt;
        private ZalverioTextBoxColumn ColDisc2Per;
        private ZalverioTextBoxColumn ColDisc2Amt;
        private ZalverioTextBoxColumn ColVatPer;
        private ZalverioTextBoxColumn ColVatAmt;
        private ZalverioTextBoxColumn ColCessPer;
        private ZalverioTextBoxColumn ColCessAmt;
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColVatGAmt;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColSchemeItemDetId;
        private ZalverioTextBoxColumn ColItemGrpId;
        private ZalverioTextBoxColumn ColPcsPerBox;
        private ZalverioTextBoxColumn ColUnitType;
    }
}
