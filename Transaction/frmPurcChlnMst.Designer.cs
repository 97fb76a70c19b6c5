using System;
using Liabrary;

namespace Transaction
{
	public partial class frmPurcChlnMst : Liabrary.frmNavigation
	{
		

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurcChlnMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtRemark = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtChlNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtLrNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtLrDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtSerialChr = new Liabrary.ZalverioTextBox(this.components);
            this.txtChlChr = new Liabrary.ZalverioTextBox(this.components);
            this.cboHasteId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.cboLocalOgs = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.cboRdUrd = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboVehicleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.cboContactId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.cboChqBankId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboPlotId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtCADNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.txtPolicyNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.txtPolicyDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.cboStopOutward = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
            this.cboStopAutoBill = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.cboOrderNo = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
            this.txtLoadCharge = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.txtUnLoadCharge = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel30 = new Liabrary.ZalverioLabel(this.components);
            this.txtOtherCharge = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel31 = new Liabrary.ZalverioLabel(this.components);
            this.txtLotNo = new Liabrary.ZalverioTextBox(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.cboDriverId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtAddAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColChamber = new Liabrary.ZalverioTextBoxColumn();
            this.ColChamberString = new Liabrary.ZalverioTextBoxColumn();
            this.ColCP = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColContractId = new Liabrary.ZalverioComboColumn();
            this.ColItemId = new Liabrary.ZalverioComboColumn();
            this.ColItemDetId = new Liabrary.ZalverioComboColumn();
            this.ColPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColQty = new Liabrary.ZalverioTextBoxColumn();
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
            this.ColPartyLot = new Liabrary.ZalverioTextBoxColumn();
            this.ColVakkal = new Liabrary.ZalverioTextBoxColumn();
            this.ColCut = new Liabrary.ZalverioTextBoxColumn();
            this.ColMrp = new Liabrary.ZalverioTextBoxColumn();
            this.ColMarketValue = new Liabrary.ZalverioTextBoxColumn();
            this.ColLdRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColLdAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColUnLdAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.ColUnitType = new Liabrary.ZalverioTextBoxColumn();
            this.ColPcsPerBox = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColChamberId = new Liabrary.ZalverioTextBoxColumn();
            this.ColChamberSubDetId = new Liabrary.ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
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
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(36, 43);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(55, 17);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Party :";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(100, 37);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(323, 28);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,");
            this.cboAccId.SQLQuery.Add("isnull(StateMst.StateName,\'\') StateName,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AgentId,0) AgentId,");
            this.cboAccId.SQLQuery.Add("AM.AccId,isnull(AM.CategoryId,0) CategoryId,isnull(AM.GstNo,\'\') GstNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.StopAutoBill,\'\') StopAutoBill,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AccType,\'\') AccType,isnull(AM.Range,\'\') Range");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("where AM.AccType In (\'PURCHASE\',\'SALES\')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 2;
            this.cboAccId.Tag = "CUSTOMER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboAccId_KeyUp);
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
            this.cboAccId.Validated += new System.EventHandler(this.cboAccId_Validated);
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemark.BackColor = System.Drawing.Color.White;
            this.txtRemark.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemark.DataType = Liabrary.enumDataType.Varchar;
            this.txtRemark.DisplayFormat = "";
            this.txtRemark.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtRemark.Location = new System.Drawing.Point(539, 544);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemark.MaxLength = 50;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(340, 27);
            this.txtRemark.TabIndex = 35;
            this.txtRemark.ToolTip = "";
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel3.Location = new System.Drawing.Point(450, 548);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurc
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            this.grdPurc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColChamber,
            this.ColChamberString,
            this.ColCP,
            this.ColContractId,
            this.ColItemId,
            this.ColItemDetId,
            this.ColPcs,
            this.ColQty,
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
            this.ColPartyLot,
            this.ColVakkal,
            this.ColCut,
            this.ColMrp,
            this.ColMarketValue,
            this.ColLdRate,
            this.ColLdAmt,
            this.ColUnLdAmt,
            this.ColRemarks,
            this.ColUnitType,
            this.ColPcsPerBox,
            this.ColAddPer,
            this.ColAddAmt,
            this.ColChamberId,
            this.ColChamberSubDetId});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(12, 144);
            this.grdPurc.Margin = new System.Windows.Forms.Padding(4);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPurc.RowHeadersWidth = 30;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(1138, 203);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 15;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellEnter);
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPurc_EditingControlShowing);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
            this.grdPurc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdPurc_KeyUp);
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 1;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.DisplayMember = "AgentName";
            this.cboAgentId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAgentId.EntityName = "AccMst";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
            this.cboAgentId.Location = new System.Drawing.Point(100, 107);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(323, 28);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName,  isnull(AccMst.MobNo,\'\') MobNo,");
            this.cboAgentId.SQLQuery.Add("isnull(AccMst.IsDnd,\'\') IsDnd,AccId AgentId");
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
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel4.Location = new System.Drawing.Point(32, 114);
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
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel7.Location = new System.Drawing.Point(975, 48);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtChlDt
            // 
            this.txtChlDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChlDt.BackColor = System.Drawing.Color.White;
            this.txtChlDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtChlDt.DisplayFormat = "dd/MM/yyyy";
            this.txtChlDt.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtChlDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtChlDt.Location = new System.Drawing.Point(1034, 43);
            this.txtChlDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtChlDt.Mask = "00/00/0000";
            this.txtChlDt.Name = "txtChlDt";
            this.txtChlDt.Size = new System.Drawing.Size(116, 27);
            this.txtChlDt.TabIndex = 11;
            this.txtChlDt.Enter += new System.EventHandler(this.txtChlDt_Enter);
            this.txtChlDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtChlDt_Validating);
            // 
            // txtChlNo
            // 
            this.txtChlNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChlNo.BackColor = System.Drawing.Color.White;
            this.txtChlNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlNo.DataType = Liabrary.enumDataType.Varchar;
            this.txtChlNo.DisplayFormat = "";
            this.txtChlNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtChlNo.Location = new System.Drawing.Point(849, 43);
            this.txtChlNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtChlNo.MaxLength = 20;
            this.txtChlNo.Name = "txtChlNo";
            this.txtChlNo.Size = new System.Drawing.Size(84, 27);
            this.txtChlNo.TabIndex = 9;
            this.txtChlNo.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel8.Location = new System.Drawing.Point(741, 47);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(98, 17);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Challan No. :";
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 1;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(100, 3);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(323, 28);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BookChr,\'\') BookChr");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = \'PURCHASE BOOK\'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "PURCHASE BOOK";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel11.Location = new System.Drawing.Point(23, 517);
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
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel17.Location = new System.Drawing.Point(23, 381);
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
            this.TextAddress.DataType = Liabrary.enumDataType.Varchar;
            this.TextAddress.DisplayFormat = "";
            this.TextAddress.Enabled = false;
            this.TextAddress.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.TextAddress.Location = new System.Drawing.Point(426, 37);
            this.TextAddress.Margin = new System.Windows.Forms.Padding(4);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(318, 65);
            this.TextAddress.TabIndex = 40;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel6.Location = new System.Drawing.Point(975, 10);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel6.TabIndex = 72;
            this.zalverioLabel6.Text = "&Date :";
            // 
            // txtSerialDt
            // 
            this.txtSerialDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialDt.BackColor = System.Drawing.Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(1034, 5);
            this.txtSerialDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(116, 27);
            this.txtSerialDt.TabIndex = 8;
            this.txtSerialDt.Validated += new System.EventHandler(this.txtSerialDt_Validated);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSerialNo.DataType = Liabrary.enumDataType.Integer;
            this.txtSerialNo.DisplayFormat = "";
            this.txtSerialNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtSerialNo.Location = new System.Drawing.Point(849, 4);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(84, 27);
            this.txtSerialNo.TabIndex = 6;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            this.txtSerialNo.Enter += new System.EventHandler(this.txtSerialNo_Enter);
            this.txtSerialNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialNo_Validating);
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel9.Location = new System.Drawing.Point(752, 8);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(86, 17);
            this.zalverioLabel9.TabIndex = 69;
            this.zalverioLabel9.Text = "Serial No. :";
            // 
            // cboTaxType
            // 
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.White;
            this.cboTaxType.ColsToDisp = 1;
            this.cboTaxType.Database = Liabrary.enumDatabase.Current;
            this.cboTaxType.DisplayMember = "TaxType";
            this.cboTaxType.EntityName = "";
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "Tax",
            "Retail"});
            this.cboTaxType.Location = new System.Drawing.Point(576, 5);
            this.cboTaxType.Margin = new System.Windows.Forms.Padding(4);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(120, 26);
            this.cboTaxType.TabIndex = 4;
            this.cboTaxType.ValueMember = "TaxType";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel19.Location = new System.Drawing.Point(480, 10);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(81, 17);
            this.zalverioLabel19.TabIndex = 74;
            this.zalverioLabel19.Text = "TaxType  :";
            // 
            // cboTransportId
            // 
            this.cboTransportId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = System.Drawing.Color.White;
            this.cboTransportId.ColsToDisp = 1;
            this.cboTransportId.Database = Liabrary.enumDatabase.Current;
            this.cboTransportId.DisplayMember = "TransportName";
            this.cboTransportId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTransportId.EntityName = "TransportMst";
            this.cboTransportId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboTransportId.Location = new System.Drawing.Point(118, 374);
            this.cboTransportId.Margin = new System.Windows.Forms.Padding(4);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(322, 28);
            this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by TransportName");
            this.cboTransportId.TabIndex = 16;
            this.cboTransportId.ValueMember = "TransportId";
            // 
            // txtLrNo
            // 
            this.txtLrNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLrNo.BackColor = System.Drawing.Color.White;
            this.txtLrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.DataType = Liabrary.enumDataType.Varchar;
            this.txtLrNo.DisplayFormat = "";
            this.txtLrNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtLrNo.Location = new System.Drawing.Point(118, 409);
            this.txtLrNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrNo.MaxLength = 50;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(142, 27);
            this.txtLrNo.TabIndex = 17;
            this.txtLrNo.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel10.Location = new System.Drawing.Point(60, 413);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel10.TabIndex = 76;
            this.zalverioLabel10.Text = "LrNo :";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel13.Location = new System.Drawing.Point(266, 413);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel13.TabIndex = 77;
            this.zalverioLabel13.Text = "&Date :";
            // 
            // txtLrDt
            // 
            this.txtLrDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLrDt.BackColor = System.Drawing.Color.White;
            this.txtLrDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
            this.txtLrDt.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtLrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLrDt.Location = new System.Drawing.Point(324, 408);
            this.txtLrDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrDt.Mask = "00/00/0000";
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(116, 27);
            this.txtLrDt.TabIndex = 18;
            // 
            // txtSerialChr
            // 
            this.txtSerialChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialChr.BackColor = System.Drawing.Color.White;
            this.txtSerialChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.DataType = Liabrary.enumDataType.Varchar;
            this.txtSerialChr.DisplayFormat = "";
            this.txtSerialChr.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtSerialChr.Location = new System.Drawing.Point(939, 4);
            this.txtSerialChr.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialChr.MaxLength = 2;
            this.txtSerialChr.Name = "txtSerialChr";
            this.txtSerialChr.Size = new System.Drawing.Size(34, 27);
            this.txtSerialChr.TabIndex = 7;
            this.txtSerialChr.ToolTip = "";
            // 
            // txtChlChr
            // 
            this.txtChlChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChlChr.BackColor = System.Drawing.Color.White;
            this.txtChlChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlChr.DataType = Liabrary.enumDataType.Varchar;
            this.txtChlChr.DisplayFormat = "";
            this.txtChlChr.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtChlChr.Location = new System.Drawing.Point(941, 42);
            this.txtChlChr.Margin = new System.Windows.Forms.Padding(4);
            this.txtChlChr.MaxLength = 2;
            this.txtChlChr.Name = "txtChlChr";
            this.txtChlChr.Size = new System.Drawing.Size(34, 27);
            this.txtChlChr.TabIndex = 10;
            this.txtChlChr.ToolTip = "";
            this.txtChlChr.Validating += new System.ComponentModel.CancelEventHandler(this.txtChlChr_Validating);
            // 
            // cboHasteId
            // 
            this.cboHasteId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboHasteId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHasteId.BackColor = System.Drawing.Color.White;
            this.cboHasteId.ColsToDisp = 1;
            this.cboHasteId.Database = Liabrary.enumDatabase.Current;
            this.cboHasteId.DisplayMember = "HasteName";
            this.cboHasteId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboHasteId.EntityName = "HasteMst";
            this.cboHasteId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboHasteId.FormattingEnabled = true;
            this.cboHasteId.FormName_WithDll = "Liabrary.frmHasteMst";
            this.cboHasteId.Location = new System.Drawing.Point(504, 109);
            this.cboHasteId.Margin = new System.Windows.Forms.Padding(4);
            this.cboHasteId.Name = "cboHasteId";
            this.cboHasteId.Size = new System.Drawing.Size(234, 28);
            this.cboHasteId.SQLQuery.Add("select  HasteName ,  HasteId");
            this.cboHasteId.SQLQuery.Add("from CurrDb.HasteMst");
            this.cboHasteId.SQLQuery.Add("order by HasteName");
            this.cboHasteId.TabIndex = 5;
            this.cboHasteId.ValueMember = "HasteId";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel5.Location = new System.Drawing.Point(432, 115);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(59, 17);
            this.zalverioLabel5.TabIndex = 134;
            this.zalverioLabel5.Text = "Haste :";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel14.Location = new System.Drawing.Point(935, 81);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(61, 17);
            this.zalverioLabel14.TabIndex = 136;
            this.zalverioLabel14.Text = "LotNo :";
            // 
            // cboLocalOgs
            // 
            this.cboLocalOgs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboLocalOgs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLocalOgs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalOgs.BackColor = System.Drawing.Color.White;
            this.cboLocalOgs.ColsToDisp = 1;
            this.cboLocalOgs.Database = Liabrary.enumDatabase.Current;
            this.cboLocalOgs.DisplayMember = "LocalOgs";
            this.cboLocalOgs.EntityName = "";
            this.cboLocalOgs.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboLocalOgs.FormattingEnabled = true;
            this.cboLocalOgs.Items.AddRange(new object[] {
            "Local",
            "Ogs",
            "Export",
            "Import"});
            this.cboLocalOgs.Location = new System.Drawing.Point(118, 510);
            this.cboLocalOgs.Margin = new System.Windows.Forms.Padding(4);
            this.cboLocalOgs.Name = "cboLocalOgs";
            this.cboLocalOgs.Size = new System.Drawing.Size(81, 26);
            this.cboLocalOgs.TabIndex = 21;
            this.cboLocalOgs.ValueMember = "LocalOgs";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel18.Location = new System.Drawing.Point(244, 518);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel18.TabIndex = 42;
            this.zalverioLabel18.Text = "Rd/Urd  :";
            // 
            // cboRdUrd
            // 
            this.cboRdUrd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboRdUrd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRdUrd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRdUrd.BackColor = System.Drawing.Color.White;
            this.cboRdUrd.ColsToDisp = 1;
            this.cboRdUrd.Database = Liabrary.enumDatabase.Current;
            this.cboRdUrd.DisplayMember = "RdUrd";
            this.cboRdUrd.EntityName = "";
            this.cboRdUrd.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboRdUrd.FormattingEnabled = true;
            this.cboRdUrd.Items.AddRange(new object[] {
            "Rd",
            "Urd"});
            this.cboRdUrd.Location = new System.Drawing.Point(324, 511);
            this.cboRdUrd.Margin = new System.Windows.Forms.Padding(4);
            this.cboRdUrd.Name = "cboRdUrd";
            this.cboRdUrd.Size = new System.Drawing.Size(116, 26);
            this.cboRdUrd.TabIndex = 22;
            this.cboRdUrd.ValueMember = "RdUrd";
            // 
            // cboVehicleId
            // 
            this.cboVehicleId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboVehicleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleId.BackColor = System.Drawing.Color.White;
            this.cboVehicleId.ColsToDisp = 1;
            this.cboVehicleId.Database = Liabrary.enumDatabase.Current;
            this.cboVehicleId.DisplayMember = "VehicleNumber";
            this.cboVehicleId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVehicleId.EntityName = "VehicleMst";
            this.cboVehicleId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboVehicleId.FormattingEnabled = true;
            this.cboVehicleId.FormName_WithDll = "Liabrary.frmVehicleMst";
            this.cboVehicleId.Location = new System.Drawing.Point(118, 443);
            this.cboVehicleId.Margin = new System.Windows.Forms.Padding(4);
            this.cboVehicleId.Name = "cboVehicleId";
            this.cboVehicleId.Size = new System.Drawing.Size(322, 28);
            this.cboVehicleId.SQLQuery.Add("select  VehicleNumber,  VehicleId ,isnull(DriverId,0) DriverId");
            this.cboVehicleId.SQLQuery.Add("from CurrDb.VehicleMst");
            this.cboVehicleId.SQLQuery.Add("order by VehicleNumber");
            this.cboVehicleId.TabIndex = 19;
            this.cboVehicleId.ValueMember = "VehicleId";
            this.cboVehicleId.Validated += new System.EventHandler(this.cboVehicleId_Validated);
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel15.Location = new System.Drawing.Point(41, 450);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel15.TabIndex = 138;
            this.zalverioLabel15.Text = "Vehicle :";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel16.Location = new System.Drawing.Point(48, 484);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(61, 17);
            this.zalverioLabel16.TabIndex = 140;
            this.zalverioLabel16.Text = "Driver :";
            // 
            // cboContactId
            // 
            this.cboContactId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboContactId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboContactId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboContactId.BackColor = System.Drawing.Color.White;
            this.cboContactId.ColsToDisp = 1;
            this.cboContactId.Database = Liabrary.enumDatabase.Current;
            this.cboContactId.DisplayMember = "ContactName";
            this.cboContactId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboContactId.EntityName = "ContactMst";
            this.cboContactId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboContactId.FormattingEnabled = true;
            this.cboContactId.FormName_WithDll = "Liabrary.frmContactMst";
            this.cboContactId.Location = new System.Drawing.Point(539, 374);
            this.cboContactId.Margin = new System.Windows.Forms.Padding(4);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Size = new System.Drawing.Size(340, 28);
            this.cboContactId.SQLQuery.Add("select  ContactName,  ContactId ");
            this.cboContactId.SQLQuery.Add("from CurrDb.ContactMst");
            this.cboContactId.SQLQuery.Add("order by ContactName");
            this.cboContactId.TabIndex = 23;
            this.cboContactId.ValueMember = "ContactId";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel20.Location = new System.Drawing.Point(444, 381);
            this.zalverioLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(86, 17);
            this.zalverioLabel20.TabIndex = 142;
            this.zalverioLabel20.Text = "Employee :";
            // 
            // cboChqBankId
            // 
            this.cboChqBankId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboChqBankId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChqBankId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChqBankId.BackColor = System.Drawing.Color.White;
            this.cboChqBankId.ColsToDisp = 1;
            this.cboChqBankId.Database = Liabrary.enumDatabase.Current;
            this.cboChqBankId.DisplayMember = "ChqBankName";
            this.cboChqBankId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboChqBankId.EntityName = "ChqBankMst";
            this.cboChqBankId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboChqBankId.FormattingEnabled = true;
            this.cboChqBankId.FormName_WithDll = "Liabrary.frmChqBank";
            this.cboChqBankId.Location = new System.Drawing.Point(539, 411);
            this.cboChqBankId.Margin = new System.Windows.Forms.Padding(4);
            this.cboChqBankId.Name = "cboChqBankId";
            this.cboChqBankId.Size = new System.Drawing.Size(340, 28);
            this.cboChqBankId.SQLQuery.Add("select  ChqBankName,  ChqBankId ");
            this.cboChqBankId.SQLQuery.Add("from CurrDb.ChqBankMst");
            this.cboChqBankId.SQLQuery.Add("order by ChqBankName");
            this.cboChqBankId.TabIndex = 24;
            this.cboChqBankId.ValueMember = "ChqBankId";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel21.Location = new System.Drawing.Point(476, 417);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(54, 17);
            this.zalverioLabel21.TabIndex = 144;
            this.zalverioLabel21.Text = "Bank :";
            // 
            // cboPlotId
            // 
            this.cboPlotId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPlotId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlotId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlotId.BackColor = System.Drawing.Color.White;
            this.cboPlotId.ColsToDisp = 1;
            this.cboPlotId.Database = Liabrary.enumDatabase.Current;
            this.cboPlotId.DisplayMember = "PlotName";
            this.cboPlotId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPlotId.EntityName = "PlotMst";
            this.cboPlotId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboPlotId.FormattingEnabled = true;
            this.cboPlotId.FormName_WithDll = "Liabrary.frmPlotMst";
            this.cboPlotId.Location = new System.Drawing.Point(604, 477);
            this.cboPlotId.Margin = new System.Windows.Forms.Padding(4);
            this.cboPlotId.Name = "cboPlotId";
            this.cboPlotId.Size = new System.Drawing.Size(274, 28);
            this.cboPlotId.SQLQuery.Add("select  PlotName,  PlotId ");
            this.cboPlotId.SQLQuery.Add("from CurrDb.PlotMst");
            this.cboPlotId.SQLQuery.Add("order by PlotName");
            this.cboPlotId.TabIndex = 26;
            this.cboPlotId.ValueMember = "PlotId";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel22.Location = new System.Drawing.Point(476, 484);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(117, 17);
            this.zalverioLabel22.TabIndex = 146;
            this.zalverioLabel22.Text = "Ins. Company :";
            // 
            // txtCADNo
            // 
            this.txtCADNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCADNo.BackColor = System.Drawing.Color.White;
            this.txtCADNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCADNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCADNo.DataType = Liabrary.enumDataType.Varchar;
            this.txtCADNo.DisplayFormat = "";
            this.txtCADNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtCADNo.Location = new System.Drawing.Point(539, 446);
            this.txtCADNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtCADNo.MaxLength = 50;
            this.txtCADNo.Name = "txtCADNo";
            this.txtCADNo.Size = new System.Drawing.Size(340, 27);
            this.txtCADNo.TabIndex = 25;
            this.txtCADNo.ToolTip = "";
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel23.Location = new System.Drawing.Point(455, 451);
            this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel23.TabIndex = 147;
            this.zalverioLabel23.Text = "CAD No :";
            // 
            // txtPolicyNo
            // 
            this.txtPolicyNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolicyNo.BackColor = System.Drawing.Color.White;
            this.txtPolicyNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyNo.DataType = Liabrary.enumDataType.Varchar;
            this.txtPolicyNo.DisplayFormat = "";
            this.txtPolicyNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtPolicyNo.Location = new System.Drawing.Point(539, 513);
            this.txtPolicyNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtPolicyNo.MaxLength = 50;
            this.txtPolicyNo.Name = "txtPolicyNo";
            this.txtPolicyNo.Size = new System.Drawing.Size(170, 27);
            this.txtPolicyNo.TabIndex = 27;
            this.txtPolicyNo.ToolTip = "";
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel24.Location = new System.Drawing.Point(449, 518);
            this.zalverioLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(81, 17);
            this.zalverioLabel24.TabIndex = 149;
            this.zalverioLabel24.Text = "Policy No :";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel25.Location = new System.Drawing.Point(711, 519);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel25.TabIndex = 152;
            this.zalverioLabel25.Text = "&Date :";
            // 
            // txtPolicyDt
            // 
            this.txtPolicyDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolicyDt.BackColor = System.Drawing.Color.White;
            this.txtPolicyDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtPolicyDt.DisplayFormat = "dd/MM/yyyy";
            this.txtPolicyDt.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtPolicyDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPolicyDt.Location = new System.Drawing.Point(762, 513);
            this.txtPolicyDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtPolicyDt.Mask = "00/00/0000";
            this.txtPolicyDt.Name = "txtPolicyDt";
            this.txtPolicyDt.Size = new System.Drawing.Size(116, 27);
            this.txtPolicyDt.TabIndex = 28;
            // 
            // cboStopOutward
            // 
            this.cboStopOutward.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStopOutward.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStopOutward.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStopOutward.BackColor = System.Drawing.Color.White;
            this.cboStopOutward.ColsToDisp = 1;
            this.cboStopOutward.Database = Liabrary.enumDatabase.Current;
            this.cboStopOutward.DisplayMember = "StopOutward";
            this.cboStopOutward.EntityName = "";
            this.cboStopOutward.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboStopOutward.FormattingEnabled = true;
            this.cboStopOutward.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboStopOutward.Location = new System.Drawing.Point(1043, 374);
            this.cboStopOutward.Margin = new System.Windows.Forms.Padding(4);
            this.cboStopOutward.Name = "cboStopOutward";
            this.cboStopOutward.Size = new System.Drawing.Size(81, 26);
            this.cboStopOutward.TabIndex = 29;
            this.cboStopOutward.ValueMember = "StopOutward";
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel26.Location = new System.Drawing.Point(918, 381);
            this.zalverioLabel26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new System.Drawing.Size(118, 17);
            this.zalverioLabel26.TabIndex = 154;
            this.zalverioLabel26.Text = "Stop Outward :";
            // 
            // cboStopAutoBill
            // 
            this.cboStopAutoBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStopAutoBill.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStopAutoBill.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStopAutoBill.BackColor = System.Drawing.Color.White;
            this.cboStopAutoBill.ColsToDisp = 1;
            this.cboStopAutoBill.Database = Liabrary.enumDatabase.Current;
            this.cboStopAutoBill.DisplayMember = "StopAutoBill";
            this.cboStopAutoBill.EntityName = "";
            this.cboStopAutoBill.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboStopAutoBill.FormattingEnabled = true;
            this.cboStopAutoBill.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboStopAutoBill.Location = new System.Drawing.Point(1043, 408);
            this.cboStopAutoBill.Margin = new System.Windows.Forms.Padding(4);
            this.cboStopAutoBill.Name = "cboStopAutoBill";
            this.cboStopAutoBill.Size = new System.Drawing.Size(81, 26);
            this.cboStopAutoBill.TabIndex = 30;
            this.cboStopAutoBill.ValueMember = "StopAutoBill";
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel27.Location = new System.Drawing.Point(924, 416);
            this.zalverioLabel27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(111, 17);
            this.zalverioLabel27.TabIndex = 156;
            this.zalverioLabel27.Text = "Stop AutoBill :";
            // 
            // cboOrderNo
            // 
            this.cboOrderNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboOrderNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrderNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrderNo.BackColor = System.Drawing.Color.White;
            this.cboOrderNo.ColsToDisp = 1;
            this.cboOrderNo.Database = Liabrary.enumDatabase.Current;
            this.cboOrderNo.DisplayMember = "OrderNo";
            this.cboOrderNo.EntityName = "";
            this.cboOrderNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboOrderNo.FormattingEnabled = true;
            this.cboOrderNo.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboOrderNo.Location = new System.Drawing.Point(849, 76);
            this.cboOrderNo.Margin = new System.Windows.Forms.Padding(4);
            this.cboOrderNo.Name = "cboOrderNo";
            this.cboOrderNo.Size = new System.Drawing.Size(81, 26);
            this.cboOrderNo.TabIndex = 12;
            this.cboOrderNo.ValueMember = "OrderNo";
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel28.Location = new System.Drawing.Point(757, 82);
            this.zalverioLabel28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel28.TabIndex = 158;
            this.zalverioLabel28.Text = "Purchase :";
            // 
            // txtLoadCharge
            // 
            this.txtLoadCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoadCharge.BackColor = System.Drawing.Color.White;
            this.txtLoadCharge.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoadCharge.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoadCharge.DataType = Liabrary.enumDataType.Integer;
            this.txtLoadCharge.DisplayFormat = "N2";
            this.txtLoadCharge.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtLoadCharge.Location = new System.Drawing.Point(1043, 443);
            this.txtLoadCharge.Margin = new System.Windows.Forms.Padding(4);
            this.txtLoadCharge.MaxLength = 50;
            this.txtLoadCharge.Name = "txtLoadCharge";
            this.txtLoadCharge.Size = new System.Drawing.Size(111, 27);
            this.txtLoadCharge.TabIndex = 31;
            this.txtLoadCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoadCharge.ToolTip = "";
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel29.Location = new System.Drawing.Point(903, 450);
            this.zalverioLabel29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(129, 17);
            this.zalverioLabel29.TabIndex = 160;
            this.zalverioLabel29.Text = "Loading Charge :";
            // 
            // txtUnLoadCharge
            // 
            this.txtUnLoadCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnLoadCharge.BackColor = System.Drawing.Color.White;
            this.txtUnLoadCharge.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnLoadCharge.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnLoadCharge.DataType = Liabrary.enumDataType.Integer;
            this.txtUnLoadCharge.DisplayFormat = "N2";
            this.txtUnLoadCharge.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtUnLoadCharge.Location = new System.Drawing.Point(1043, 477);
            this.txtUnLoadCharge.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnLoadCharge.MaxLength = 50;
            this.txtUnLoadCharge.Name = "txtUnLoadCharge";
            this.txtUnLoadCharge.Size = new System.Drawing.Size(111, 27);
            this.txtUnLoadCharge.TabIndex = 32;
            this.txtUnLoadCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnLoadCharge.ToolTip = "";
            // 
            // zalverioLabel30
            // 
            this.zalverioLabel30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel30.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel30.Location = new System.Drawing.Point(883, 484);
            this.zalverioLabel30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Size = new System.Drawing.Size(148, 17);
            this.zalverioLabel30.TabIndex = 162;
            this.zalverioLabel30.Text = "UnLoading Charge :";
            // 
            // txtOtherCharge
            // 
            this.txtOtherCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherCharge.BackColor = System.Drawing.Color.White;
            this.txtOtherCharge.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherCharge.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherCharge.DataType = Liabrary.enumDataType.Integer;
            this.txtOtherCharge.DisplayFormat = "N2";
            this.txtOtherCharge.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtOtherCharge.Location = new System.Drawing.Point(1043, 510);
            this.txtOtherCharge.Margin = new System.Windows.Forms.Padding(4);
            this.txtOtherCharge.MaxLength = 50;
            this.txtOtherCharge.Name = "txtOtherCharge";
            this.txtOtherCharge.Size = new System.Drawing.Size(111, 27);
            this.txtOtherCharge.TabIndex = 33;
            this.txtOtherCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOtherCharge.ToolTip = "";
            // 
            // zalverioLabel31
            // 
            this.zalverioLabel31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel31.AutoSize = true;
            this.zalverioLabel31.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel31.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel31.Location = new System.Drawing.Point(918, 517);
            this.zalverioLabel31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel31.Name = "zalverioLabel31";
            this.zalverioLabel31.Size = new System.Drawing.Size(114, 17);
            this.zalverioLabel31.TabIndex = 164;
            this.zalverioLabel31.Text = "Other Charge :";
            // 
            // txtLotNo
            // 
            this.txtLotNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLotNo.BackColor = System.Drawing.Color.White;
            this.txtLotNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLotNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLotNo.DataType = Liabrary.enumDataType.Varchar;
            this.txtLotNo.DisplayFormat = "";
            this.txtLotNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtLotNo.Location = new System.Drawing.Point(1000, 76);
            this.txtLotNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtLotNo.MaxLength = 50;
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(149, 27);
            this.txtLotNo.TabIndex = 13;
            this.txtLotNo.TabStop = false;
            this.txtLotNo.ToolTip = "";
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 1;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.DisplayMember = "ItemGrpName";
            this.cboItemGrpId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemGrpId.EntityName = "ItemGrpMst";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.FormName_WithDll = "Liabrary.frmItemGrpMst";
            this.cboItemGrpId.Location = new System.Drawing.Point(849, 107);
            this.cboItemGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(300, 28);
            this.cboItemGrpId.SQLQuery.Add("select  isnull(ItemGrpName,\'\') ItemGrpName ,  isnull(ItemGrpId,0) ItemGrpId");
            this.cboItemGrpId.SQLQuery.Add("from CurrDb.ItemGrpMst");
            this.cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpName,\'\')");
            this.cboItemGrpId.TabIndex = 14;
            this.cboItemGrpId.ValueMember = "ItemGrpId";
            this.cboItemGrpId.Validated += new System.EventHandler(this.cboItemGrpId_Validated);
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel32.Location = new System.Drawing.Point(739, 114);
            this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(100, 17);
            this.zalverioLabel32.TabIndex = 167;
            this.zalverioLabel32.Text = "Item Group :";
            // 
            // cboDriverId
            // 
            this.cboDriverId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboDriverId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDriverId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDriverId.BackColor = System.Drawing.Color.White;
            this.cboDriverId.ColsToDisp = 1;
            this.cboDriverId.Database = Liabrary.enumDatabase.Current;
            this.cboDriverId.DisplayMember = "DriverName";
            this.cboDriverId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDriverId.EntityName = "DriverMst";
            this.cboDriverId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboDriverId.FormattingEnabled = true;
            this.cboDriverId.FormName_WithDll = "Liabrary.frmDriverMst";
            this.cboDriverId.Location = new System.Drawing.Point(118, 477);
            this.cboDriverId.Margin = new System.Windows.Forms.Padding(4);
            this.cboDriverId.Name = "cboDriverId";
            this.cboDriverId.Size = new System.Drawing.Size(322, 28);
            this.cboDriverId.SQLQuery.Add("select  DriverName,  isnull(MobNo,\'\') MobNo,DriverId ");
            this.cboDriverId.SQLQuery.Add("from CurrDb.DriverMst");
            this.cboDriverId.SQLQuery.Add("order by DriverName");
            this.cboDriverId.TabIndex = 20;
            this.cboDriverId.ValueMember = "DriverId";
            // 
            // txtAddAmt
            // 
            this.txtAddAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddAmt.BackColor = System.Drawing.Color.White;
            this.txtAddAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtAddAmt.DisplayFormat = "N2";
            this.txtAddAmt.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtAddAmt.Location = new System.Drawing.Point(1043, 541);
            this.txtAddAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddAmt.MaxLength = 50;
            this.txtAddAmt.Name = "txtAddAmt";
            this.txtAddAmt.Size = new System.Drawing.Size(111, 27);
            this.txtAddAmt.TabIndex = 34;
            this.txtAddAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddAmt.ToolTip = "";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel12.Location = new System.Drawing.Point(945, 548);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(88, 17);
            this.zalverioLabel12.TabIndex = 169;
            this.zalverioLabel12.Text = "Insurance :";
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColSrNo.HeaderText = "SNo";
            this.ColSrNo.MaxInputLength = 3;
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = true;
            this.ColSrNo.Width = 35;
            // 
            // ColChamber
            // 
            this.ColChamber.DataPropertyName = "Chamber";
            this.ColChamber.DataType = Liabrary.enumDataType.Varchar;
            this.ColChamber.HeaderText = "Chamber";
            this.ColChamber.MaxInputLength = 20;
            this.ColChamber.MinimumWidth = 6;
            this.ColChamber.Name = "ColChamber";
            this.ColChamber.ReadOnly = true;
            this.ColChamber.SumThisColumn = false;
            this.ColChamber.TabStop = true;
            this.ColChamber.Width = 80;
            // 
            // ColChamberString
            // 
            this.ColChamberString.DataPropertyName = "ChamberString";
            this.ColChamberString.DataType = Liabrary.enumDataType.Varchar;
            this.ColChamberString.HeaderText = "Location";
            this.ColChamberString.MinimumWidth = 6;
            this.ColChamberString.Name = "ColChamberString";
            this.ColChamberString.ReadOnly = true;
            this.ColChamberString.SumThisColumn = false;
            this.ColChamberString.TabStop = true;
            this.ColChamberString.Width = 80;
            // 
            // ColCP
            // 
            this.ColCP.DataPropertyName = "CP";
            this.ColCP.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ColCP.HeaderText = "CP";
            this.ColCP.Items.AddRange(new object[] {
            "P",
            "C"});
            this.ColCP.MinimumWidth = 6;
            this.ColCP.Name = "ColCP";
            this.ColCP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCP.Width = 50;
            // 
            // ColContractId
            // 
            this.ColContractId.Database = Liabrary.enumDatabase.Current;
            this.ColContractId.DataPropertyName = "ContractId";
            this.ColContractId.DispMember = "ContractName";
            this.ColContractId.EntityName = "ContractMst";
            this.ColContractId.Filter = "";
            this.ColContractId.FormName_WithDll = "Liabrary.frmContractMst";
            this.ColContractId.HeaderText = "Contract";
            this.ColContractId.MinimumWidth = 6;
            this.ColContractId.Name = "ColContractId";
            this.ColContractId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColContractId.SQLQuery")));
            this.ColContractId.TabStop = true;
            this.ColContractId.ValMember = "ContractId";
            this.ColContractId.Width = 80;
            // 
            // ColItemId
            // 
            this.ColItemId.Database = Liabrary.enumDatabase.Current;
            this.ColItemId.DataPropertyName = "ItemId";
            this.ColItemId.DispMember = "ItemName";
            this.ColItemId.EntityName = "ItemMst";
            this.ColItemId.Filter = "";
            this.ColItemId.FormName_WithDll = "Liabrary.frmItemMstCold";
            this.ColItemId.HeaderText = "Item";
            this.ColItemId.MinimumWidth = 6;
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemId.SQLQuery")));
            this.ColItemId.TabStop = true;
            this.ColItemId.ValMember = "ItemId";
            this.ColItemId.Width = 200;
            // 
            // ColItemDetId
            // 
            this.ColItemDetId.Database = Liabrary.enumDatabase.Current;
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
            this.ColPcs.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N4";
            dataGridViewCellStyle5.NullValue = "0";
            this.ColPcs.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColPcs.HeaderText = "Packing";
            this.ColPcs.MinimumWidth = 6;
            this.ColPcs.Name = "ColPcs";
            this.ColPcs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPcs.SumThisColumn = true;
            this.ColPcs.TabStop = true;
            this.ColPcs.Width = 60;
            // 
            // ColQty
            // 
            this.ColQty.DataPropertyName = "Qty";
            this.ColQty.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColQty.HeaderText = "Qty";
            this.ColQty.MinimumWidth = 6;
            this.ColQty.Name = "ColQty";
            this.ColQty.SumThisColumn = true;
            this.ColQty.TabStop = true;
            this.ColQty.Width = 80;
            // 
            // ColWeight
            // 
            this.ColWeight.DataPropertyName = "Weight";
            this.ColWeight.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle7.Format = "N3";
            this.ColWeight.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColWeight.HeaderText = "Weight";
            this.ColWeight.MinimumWidth = 6;
            this.ColWeight.Name = "ColWeight";
            this.ColWeight.ReadOnly = true;
            this.ColWeight.SumThisColumn = false;
            this.ColWeight.TabStop = true;
            this.ColWeight.Width = 80;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "0";
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.MinimumWidth = 6;
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 90;
            // 
            // ColUnitId
            // 
            this.ColUnitId.Database = Liabrary.enumDatabase.Current;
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
            this.colAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = "0";
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle9;
            this.colAmt.HeaderText = "Amount";
            this.colAmt.MaxInputLength = 9;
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
            this.ColDiscPer.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColDiscPer.HeaderText = "Disc %";
            this.ColDiscPer.MinimumWidth = 6;
            this.ColDiscPer.Name = "ColDiscPer";
            this.ColDiscPer.SumThisColumn = false;
            this.ColDiscPer.TabStop = true;
            this.ColDiscPer.Width = 70;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.DataPropertyName = "DiscAmt";
            this.ColDiscAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColDiscAmt.HeaderText = "DiscAmt";
            this.ColDiscAmt.MinimumWidth = 6;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.SumThisColumn = false;
            this.ColDiscAmt.TabStop = true;
            this.ColDiscAmt.Width = 70;
            // 
            // ColDisc1Per
            // 
            this.ColDisc1Per.DataPropertyName = "Disc1Per";
            this.ColDisc1Per.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.ColDisc1Per.DefaultCellStyle = dataGridViewCellStyle12;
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
            this.ColDisc1Amt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.ColDisc1Amt.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColDisc1Amt.HeaderText = "Dsic1Amt";
            this.ColDisc1Amt.MinimumWidth = 6;
            this.ColDisc1Amt.Name = "ColDisc1Amt";
            this.ColDisc1Amt.SumThisColumn = false;
            this.ColDisc1Amt.TabStop = true;
            this.ColDisc1Amt.Width = 70;
            // 
            // ColDisc2Per
            // 
            this.ColDisc2Per.DataPropertyName = "Disc2Per";
            this.ColDisc2Per.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.ColDisc2Per.DefaultCellStyle = dataGridViewCellStyle14;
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
            this.ColDisc2Amt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.ColDisc2Amt.DefaultCellStyle = dataGridViewCellStyle15;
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
            this.ColVatPer.DataType = Liabrary.enumDataType.Varchar;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.ColVatPer.DefaultCellStyle = dataGridViewCellStyle16;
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
            this.ColVatAmt.DataType = Liabrary.enumDataType.Varchar;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ColVatAmt.DefaultCellStyle = dataGridViewCellStyle17;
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
            this.ColCessPer.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ColCessPer.DefaultCellStyle = dataGridViewCellStyle18;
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
            this.ColCessAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.ColCessAmt.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColCessAmt.HeaderText = "CessAmt";
            this.ColCessAmt.MinimumWidth = 6;
            this.ColCessAmt.Name = "ColCessAmt";
            this.ColCessAmt.SumThisColumn = false;
            this.ColCessAmt.TabStop = true;
            this.ColCessAmt.Width = 125;
            // 
            // ColGAmt
            // 
            this.ColGAmt.DataPropertyName = "GAmt";
            this.ColGAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColGAmt.HeaderText = "GAmt";
            this.ColGAmt.MinimumWidth = 6;
            this.ColGAmt.Name = "ColGAmt";
            this.ColGAmt.SumThisColumn = false;
            this.ColGAmt.TabStop = true;
            this.ColGAmt.Width = 125;
            // 
            // ColVatGAmt
            // 
            this.ColVatGAmt.DataPropertyName = "VatGAmt";
            this.ColVatGAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.ColVatGAmt.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColVatGAmt.HeaderText = "VatGAmt";
            this.ColVatGAmt.MinimumWidth = 6;
            this.ColVatGAmt.Name = "ColVatGAmt";
            this.ColVatGAmt.SumThisColumn = false;
            this.ColVatGAmt.TabStop = true;
            this.ColVatGAmt.Width = 70;
            // 
            // ColPartyLot
            // 
            this.ColPartyLot.DataPropertyName = "PartyLot";
            this.ColPartyLot.DataType = Liabrary.enumDataType.Varchar;
            this.ColPartyLot.HeaderText = "PartyLot";
            this.ColPartyLot.MinimumWidth = 6;
            this.ColPartyLot.Name = "ColPartyLot";
            this.ColPartyLot.SumThisColumn = false;
            this.ColPartyLot.TabStop = true;
            this.ColPartyLot.Width = 125;
            // 
            // ColVakkal
            // 
            this.ColVakkal.DataPropertyName = "Vakkal";
            this.ColVakkal.DataType = Liabrary.enumDataType.Varchar;
            this.ColVakkal.HeaderText = "Vakkal";
            this.ColVakkal.MinimumWidth = 6;
            this.ColVakkal.Name = "ColVakkal";
            this.ColVakkal.SumThisColumn = false;
            this.ColVakkal.TabStop = true;
            this.ColVakkal.Width = 125;
            // 
            // ColCut
            // 
            this.ColCut.DataPropertyName = "Cut";
            this.ColCut.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.ColCut.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColCut.HeaderText = "Tran.Charge";
            this.ColCut.MinimumWidth = 6;
            this.ColCut.Name = "ColCut";
            this.ColCut.SumThisColumn = false;
            this.ColCut.TabStop = true;
            this.ColCut.Width = 70;
            // 
            // ColMrp
            // 
            this.ColMrp.DataPropertyName = "Mrp";
            this.ColMrp.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.ColMrp.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColMrp.HeaderText = "MRate";
            this.ColMrp.MaxInputLength = 9;
            this.ColMrp.MinimumWidth = 6;
            this.ColMrp.Name = "ColMrp";
            this.ColMrp.SumThisColumn = false;
            this.ColMrp.TabStop = true;
            this.ColMrp.Width = 70;
            // 
            // ColMarketValue
            // 
            this.ColMarketValue.DataPropertyName = "MarketValue";
            this.ColMarketValue.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColMarketValue.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColMarketValue.HeaderText = "Market Value";
            this.ColMarketValue.MinimumWidth = 6;
            this.ColMarketValue.Name = "ColMarketValue";
            this.ColMarketValue.SumThisColumn = false;
            this.ColMarketValue.TabStop = true;
            this.ColMarketValue.Width = 70;
            // 
            // ColLdRate
            // 
            this.ColLdRate.DataPropertyName = "LdRate";
            this.ColLdRate.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            this.ColLdRate.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColLdRate.HeaderText = "LdRate";
            this.ColLdRate.MaxInputLength = 8;
            this.ColLdRate.MinimumWidth = 6;
            this.ColLdRate.Name = "ColLdRate";
            this.ColLdRate.SumThisColumn = false;
            this.ColLdRate.TabStop = true;
            this.ColLdRate.Width = 125;
            // 
            // ColLdAmt
            // 
            this.ColLdAmt.DataPropertyName = "LdAmt";
            this.ColLdAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            this.ColLdAmt.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColLdAmt.HeaderText = "LdAmt";
            this.ColLdAmt.MaxInputLength = 9;
            this.ColLdAmt.MinimumWidth = 6;
            this.ColLdAmt.Name = "ColLdAmt";
            this.ColLdAmt.SumThisColumn = false;
            this.ColLdAmt.TabStop = true;
            this.ColLdAmt.Width = 125;
            // 
            // ColUnLdAmt
            // 
            this.ColUnLdAmt.DataPropertyName = "UnLdAmt";
            this.ColUnLdAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            this.ColUnLdAmt.DefaultCellStyle = dataGridViewCellStyle28;
            this.ColUnLdAmt.HeaderText = "UnLdAmt";
            this.ColUnLdAmt.MaxInputLength = 9;
            this.ColUnLdAmt.MinimumWidth = 6;
            this.ColUnLdAmt.Name = "ColUnLdAmt";
            this.ColUnLdAmt.SumThisColumn = false;
            this.ColUnLdAmt.TabStop = true;
            this.ColUnLdAmt.Width = 125;
            // 
            // ColRemarks
            // 
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = Liabrary.enumDataType.Varchar;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.MinimumWidth = 6;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
            this.ColRemarks.Width = 125;
            // 
            // ColUnitType
            // 
            this.ColUnitType.DataPropertyName = "UnitType";
            this.ColUnitType.DataType = Liabrary.enumDataType.Varchar;
            this.ColUnitType.HeaderText = "UnitType";
            this.ColUnitType.MinimumWidth = 6;
            this.ColUnitType.Name = "ColUnitType";
            this.ColUnitType.SumThisColumn = false;
            this.ColUnitType.TabStop = true;
            this.ColUnitType.Visible = false;
            this.ColUnitType.Width = 125;
            // 
            // ColPcsPerBox
            // 
            this.ColPcsPerBox.DataPropertyName = "PcsPerBox";
            this.ColPcsPerBox.DataType = Liabrary.enumDataType.Varchar;
            this.ColPcsPerBox.HeaderText = "PcsPerBox";
            this.ColPcsPerBox.MinimumWidth = 6;
            this.ColPcsPerBox.Name = "ColPcsPerBox";
            this.ColPcsPerBox.ReadOnly = true;
            this.ColPcsPerBox.SumThisColumn = false;
            this.ColPcsPerBox.TabStop = true;
            this.ColPcsPerBox.Visible = false;
            this.ColPcsPerBox.Width = 125;
            // 
            // ColAddPer
            // 
            this.ColAddPer.DataPropertyName = "AddPer";
            this.ColAddPer.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.ColAddPer.DefaultCellStyle = dataGridViewCellStyle29;
            this.ColAddPer.HeaderText = "Ins%";
            this.ColAddPer.MaxInputLength = 9;
            this.ColAddPer.MinimumWidth = 6;
            this.ColAddPer.Name = "ColAddPer";
            this.ColAddPer.SumThisColumn = false;
            this.ColAddPer.TabStop = true;
            this.ColAddPer.Width = 70;
            // 
            // ColAddAmt
            // 
            this.ColAddAmt.DataPropertyName = "AddAmt";
            this.ColAddAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            this.ColAddAmt.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColAddAmt.HeaderText = "Insurance";
            this.ColAddAmt.MinimumWidth = 6;
            this.ColAddAmt.Name = "ColAddAmt";
            this.ColAddAmt.SumThisColumn = false;
            this.ColAddAmt.TabStop = true;
            this.ColAddAmt.Width = 70;
            // 
            // ColChamberId
            // 
            this.ColChamberId.DataPropertyName = "ChamberId";
            this.ColChamberId.DataType = Liabrary.enumDataType.Integer;
            this.ColChamberId.HeaderText = "ChamberId";
            this.ColChamberId.MinimumWidth = 6;
            this.ColChamberId.Name = "ColChamberId";
            this.ColChamberId.ReadOnly = true;
            this.ColChamberId.SumThisColumn = false;
            this.ColChamberId.TabStop = true;
            this.ColChamberId.Visible = false;
            this.ColChamberId.Width = 125;
            // 
            // ColChamberSubDetId
            // 
            this.ColChamberSubDetId.DataPropertyName = "ChamberSubDetId";
            this.ColChamberSubDetId.DataType = Liabrary.enumDataType.Varchar;
            this.ColChamberSubDetId.HeaderText = "ChamberSubDetId";
            this.ColChamberSubDetId.MinimumWidth = 6;
            this.ColChamberSubDetId.Name = "ColChamberSubDetId";
            this.ColChamberSubDetId.ReadOnly = true;
            this.ColChamberSubDetId.SumThisColumn = false;
            this.ColChamberSubDetId.TabStop = true;
            this.ColChamberSubDetId.Visible = false;
            this.ColChamberSubDetId.Width = 125;
            // 
            // frmPurcChlnMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 612);
            this.Controls.Add(this.txtAddAmt);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.cboDriverId);
            this.Controls.Add(this.cboItemGrpId);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.txtLotNo);
            this.Controls.Add(this.txtOtherCharge);
            this.Controls.Add(this.zalverioLabel31);
            this.Controls.Add(this.txtUnLoadCharge);
            this.Controls.Add(this.zalverioLabel30);
            this.Controls.Add(this.txtLoadCharge);
            this.Controls.Add(this.zalverioLabel29);
            this.Controls.Add(this.cboOrderNo);
            this.Controls.Add(this.zalverioLabel28);
            this.Controls.Add(this.cboStopAutoBill);
            this.Controls.Add(this.zalverioLabel27);
            this.Controls.Add(this.cboStopOutward);
            this.Controls.Add(this.zalverioLabel26);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.txtPolicyDt);
            this.Controls.Add(this.txtPolicyNo);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.txtCADNo);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.cboPlotId);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.cboChqBankId);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.cboContactId);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.cboVehicleId);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.cboHasteId);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtChlChr);
            this.Controls.Add(this.txtSerialChr);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.txtLrDt);
            this.Controls.Add(this.txtLrNo);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.cboRdUrd);
            this.Controls.Add(this.cboLocalOgs);
            this.Controls.Add(this.cboTransportId);
            this.Controls.Add(this.cboTaxType);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtChlDt);
            this.Controls.Add(this.txtChlNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "PurcMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.Name = "frmPurcChlnMst";
            this.Text = "Inward Challan Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcChlnMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPurcChlnMst_KeyDown);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemark, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.cboAgentId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtChlNo, 0);
            this.Controls.SetChildIndex(this.txtChlDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.TextAddress, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.cboTaxType, 0);
            this.Controls.SetChildIndex(this.cboTransportId, 0);
            this.Controls.SetChildIndex(this.cboLocalOgs, 0);
            this.Controls.SetChildIndex(this.cboRdUrd, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtLrNo, 0);
            this.Controls.SetChildIndex(this.txtLrDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtSerialChr, 0);
            this.Controls.SetChildIndex(this.txtChlChr, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.cboHasteId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.cboVehicleId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.cboContactId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.cboChqBankId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.cboPlotId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.txtCADNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel24, 0);
            this.Controls.SetChildIndex(this.txtPolicyNo, 0);
            this.Controls.SetChildIndex(this.txtPolicyDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.zalverioLabel26, 0);
            this.Controls.SetChildIndex(this.cboStopOutward, 0);
            this.Controls.SetChildIndex(this.zalverioLabel27, 0);
            this.Controls.SetChildIndex(this.cboStopAutoBill, 0);
            this.Controls.SetChildIndex(this.zalverioLabel28, 0);
            this.Controls.SetChildIndex(this.cboOrderNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel29, 0);
            this.Controls.SetChildIndex(this.txtLoadCharge, 0);
            this.Controls.SetChildIndex(this.zalverioLabel30, 0);
            this.Controls.SetChildIndex(this.txtUnLoadCharge, 0);
            this.Controls.SetChildIndex(this.zalverioLabel31, 0);
            this.Controls.SetChildIndex(this.txtOtherCharge, 0);
            this.Controls.SetChildIndex(this.txtLotNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel32, 0);
            this.Controls.SetChildIndex(this.cboItemGrpId, 0);
            this.Controls.SetChildIndex(this.cboDriverId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.txtAddAmt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
