using System;
using Liabrary;

namespace Transaction
{
	public partial class frmSaleChlnMst : Liabrary.frmNavigation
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
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtChlNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboDAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlChr = new Liabrary.ZalverioTextBox(this.components);
            this.cboHasteId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtOtherCharge = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel31 = new Liabrary.ZalverioLabel(this.components);
            this.txtUnLoadCharge = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel30 = new Liabrary.ZalverioLabel(this.components);
            this.txtLoadCharge = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.txtPolicyDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtPolicyNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.txtCADNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.cboPlotId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.cboChqBankId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboContactId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.cboVehicleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtLrDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtLrNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.cboLocalOgs = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.txtRemark = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.cboDriverId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtAddAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.cboStatus = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblStatus = new Liabrary.ZalverioLabel(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColLotNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemId = new Liabrary.ZalverioComboColumn();
            this.colUnitType = new Liabrary.ZalverioTextBoxColumn();
            this.ColDays = new Liabrary.ZalverioTextBoxColumn();
            this.ColPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColWeight = new Liabrary.ZalverioTextBoxColumn();
            this.ColRate = new Liabrary.ZalverioTextBoxColumn();
            this.colCut = new Liabrary.ZalverioTextBoxColumn();
            this.ColChamberId = new Liabrary.ZalverioComboColumn();
            this.ColChamberString = new Liabrary.ZalverioTextBoxColumn();
            this.ColPartyLot = new Liabrary.ZalverioTextBoxColumn();
            this.ColVakkal = new Liabrary.ZalverioTextBoxColumn();
            this.ColInwDate = new Liabrary.ZalverioTextBoxColumn();
            this.ColMrp = new Liabrary.ZalverioTextBoxColumn();
            this.ColMarketValue = new Liabrary.ZalverioTextBoxColumn();
            this.ColChamberSubDetId = new Liabrary.ZalverioTextBoxColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemDetId = new Liabrary.ZalverioTextBoxColumn();
            this.ColPcsPerBox = new Liabrary.ZalverioTextBoxColumn();
            this.ColCountBy = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColLdAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColUnLdAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColPurcChlnDetId = new Liabrary.ZalverioTextBoxColumn();
            this.ColSaleChlnDetId = new Liabrary.ZalverioTextBoxColumn();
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
            this.zalverioLabel1.TabIndex = 50;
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
            this.zalverioLabel2.TabIndex = 51;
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
            this.cboAccId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboAccId_KeyUp);
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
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
            this.ColLotNo,
            this.ColItemId,
            this.colUnitType,
            this.ColDays,
            this.ColPcs,
            this.ColQty,
            this.ColWeight,
            this.ColRate,
            this.colCut,
            this.ColChamberId,
            this.ColChamberString,
            this.ColPartyLot,
            this.ColVakkal,
            this.ColInwDate,
            this.ColMrp,
            this.ColMarketValue,
            this.ColChamberSubDetId,
            this.ColRemarks,
            this.ColItemDetId,
            this.ColPcsPerBox,
            this.ColCountBy,
            this.ColAddAmt,
            this.ColLdAmt,
            this.ColUnLdAmt,
            this.ColPurcChlnDetId,
            this.ColSaleChlnDetId});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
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
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(1138, 203);
            this.grdPurc.TabIndex = 15;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellContentClick);
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdPurc_CellValidating);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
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
            this.cboAgentId.TabIndex = 4;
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
            this.zalverioLabel4.TabIndex = 53;
            this.zalverioLabel4.Text = "Agent :";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel7.Location = new System.Drawing.Point(975, 10);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel7.TabIndex = 57;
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
            this.txtChlDt.Location = new System.Drawing.Point(1034, 5);
            this.txtChlDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtChlDt.Mask = "00/00/0000";
            this.txtChlDt.Name = "txtChlDt";
            this.txtChlDt.Size = new System.Drawing.Size(116, 27);
            this.txtChlDt.TabIndex = 8;
            this.txtChlDt.Enter += new System.EventHandler(this.txtChlDt_Enter);
            this.txtChlDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtChlDt_Validating);
            // 
            // txtChlNo
            // 
            this.txtChlNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChlNo.BackColor = System.Drawing.Color.White;
            this.txtChlNo.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtChlNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtChlNo.DataType = Liabrary.enumDataType.Integer;
            this.txtChlNo.DisplayFormat = "";
            this.txtChlNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtChlNo.Location = new System.Drawing.Point(849, 4);
            this.txtChlNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtChlNo.MaxLength = 6;
            this.txtChlNo.Name = "txtChlNo";
            this.txtChlNo.Size = new System.Drawing.Size(84, 27);
            this.txtChlNo.TabIndex = 6;
            this.txtChlNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChlNo.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel8.Location = new System.Drawing.Point(741, 8);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(98, 17);
            this.zalverioLabel8.TabIndex = 56;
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
            this.cboBookId.SQLQuery.Add("where AM.AccType = \'SALES BOOK\'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "SALES BOOK";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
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
            this.TextAddress.Location = new System.Drawing.Point(504, 37);
            this.TextAddress.Margin = new System.Windows.Forms.Padding(4);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(234, 65);
            this.TextAddress.TabIndex = 40;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel12.Location = new System.Drawing.Point(14, 78);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(79, 17);
            this.zalverioLabel12.TabIndex = 52;
            this.zalverioLabel12.Text = "Delivery :";
            // 
            // cboDAccId
            // 
            this.cboDAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDAccId.BackColor = System.Drawing.Color.White;
            this.cboDAccId.ColsToDisp = 1;
            this.cboDAccId.Database = Liabrary.enumDatabase.Current;
            this.cboDAccId.DisplayMember = "AccName";
            this.cboDAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDAccId.EntityName = "AccMst";
            this.cboDAccId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboDAccId.FormattingEnabled = true;
            this.cboDAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboDAccId.Location = new System.Drawing.Point(100, 72);
            this.cboDAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboDAccId.Name = "cboDAccId";
            this.cboDAccId.Size = new System.Drawing.Size(323, 28);
            this.cboDAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,");
            this.cboDAccId.SQLQuery.Add("isnull(StateMst.StateName,\'\') StateName,");
            this.cboDAccId.SQLQuery.Add("isnull(AM.AgentId,0) AgentId,");
            this.cboDAccId.SQLQuery.Add("AM.AccId,isnull(AM.CategoryId,0) CategoryId,isnull(AM.GstNo,\'\') GstNo,");
            this.cboDAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboDAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.StopAutoBill,\'\') StopAutoBill,");
            this.cboDAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList,");
            this.cboDAccId.SQLQuery.Add("isnull(AM.AccType,\'\') AccType,isnull(AM.Range,\'\') Range");
            this.cboDAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboDAccId.SQLQuery.Add("where AM.AccType In (\'PURCHASE\',\'SALES\')");
            this.cboDAccId.SQLQuery.Add("order by AM.AccName");
            this.cboDAccId.TabIndex = 3;
            this.cboDAccId.ValueMember = "AccId";
            this.cboDAccId.SelectedIndexChanged += new System.EventHandler(this.cboDAccId_SelectedIndexChanged);
            this.cboDAccId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboDAccId_KeyUp);
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel36.Location = new System.Drawing.Point(427, 43);
            this.zalverioLabel36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(76, 17);
            this.zalverioLabel36.TabIndex = 54;
            this.zalverioLabel36.Text = "Address :";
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
            this.txtChlChr.Location = new System.Drawing.Point(939, 4);
            this.txtChlChr.Margin = new System.Windows.Forms.Padding(4);
            this.txtChlChr.MaxLength = 2;
            this.txtChlChr.Name = "txtChlChr";
            this.txtChlChr.Size = new System.Drawing.Size(34, 27);
            this.txtChlChr.TabIndex = 7;
            this.txtChlChr.ToolTip = "";
            this.txtChlChr.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvChr_Validating);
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
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel14.Location = new System.Drawing.Point(444, 115);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(59, 17);
            this.zalverioLabel14.TabIndex = 55;
            this.zalverioLabel14.Text = "Haste :";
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
            this.zalverioLabel31.TabIndex = 74;
            this.zalverioLabel31.Text = "Other Charge :";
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
            this.zalverioLabel30.TabIndex = 73;
            this.zalverioLabel30.Text = "UnLoading Charge :";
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
            this.zalverioLabel29.TabIndex = 72;
            this.zalverioLabel29.Text = "Loading Charge :";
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
            this.zalverioLabel25.TabIndex = 70;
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
            this.zalverioLabel24.TabIndex = 69;
            this.zalverioLabel24.Text = "Policy No :";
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
            this.zalverioLabel23.TabIndex = 67;
            this.zalverioLabel23.Text = "CAD No :";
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
            this.zalverioLabel22.TabIndex = 68;
            this.zalverioLabel22.Text = "Ins. Company :";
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
            this.zalverioLabel21.TabIndex = 66;
            this.zalverioLabel21.Text = "Bank :";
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
            this.zalverioLabel20.TabIndex = 65;
            this.zalverioLabel20.Text = "Employee :";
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
            this.zalverioLabel16.TabIndex = 63;
            this.zalverioLabel16.Text = "Driver :";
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
            this.zalverioLabel15.TabIndex = 62;
            this.zalverioLabel15.Text = "Vehicle :";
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
            this.zalverioLabel13.TabIndex = 61;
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
            this.zalverioLabel10.TabIndex = 60;
            this.zalverioLabel10.Text = "LrNo :";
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
            this.zalverioLabel11.TabIndex = 64;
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
            this.zalverioLabel17.TabIndex = 59;
            this.zalverioLabel17.Text = "Transport :";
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
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemark_KeyDown);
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
            this.zalverioLabel3.TabIndex = 71;
            this.zalverioLabel3.Text = "Remarks :";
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
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel5.Location = new System.Drawing.Point(945, 548);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(88, 17);
            this.zalverioLabel5.TabIndex = 75;
            this.zalverioLabel5.Text = "Insurance :";
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStatus.BackColor = System.Drawing.Color.White;
            this.cboStatus.ColsToDisp = 1;
            this.cboStatus.Database = Liabrary.enumDatabase.Current;
            this.cboStatus.DisplayMember = "Status";
            this.cboStatus.EntityName = "";
            this.cboStatus.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "C",
            "P"});
            this.cboStatus.Location = new System.Drawing.Point(849, 43);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(81, 26);
            this.cboStatus.TabIndex = 9;
            this.cboStatus.ValueMember = "Status";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblStatus.Location = new System.Drawing.Point(776, 48);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(66, 17);
            this.lblStatus.TabIndex = 58;
            this.lblStatus.Text = "Status :";
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColSrNo.HeaderText = "SNo";
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = false;
            this.ColSrNo.Width = 35;
            // 
            // ColLotNo
            // 
            this.ColLotNo.DataPropertyName = "LotNo";
            this.ColLotNo.DataType = Liabrary.enumDataType.Varchar;
            this.ColLotNo.HeaderText = "LotNo";
            this.ColLotNo.MinimumWidth = 6;
            this.ColLotNo.Name = "ColLotNo";
            this.ColLotNo.ReadOnly = true;
            this.ColLotNo.SumThisColumn = false;
            this.ColLotNo.TabStop = true;
            this.ColLotNo.Width = 110;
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
            this.ColItemId.SQLQuery.Add("select  isnull(ItemName,\'\') ItemName,  isnull(ItemId,0) ItemId");
            this.ColItemId.SQLQuery.Add("from CurrDb.ItemMst");
            this.ColItemId.SQLQuery.Add("order by isnull(ItemName,\'\')");
            this.ColItemId.TabStop = false;
            this.ColItemId.ValMember = "ItemId";
            this.ColItemId.Width = 160;
            // 
            // colUnitType
            // 
            this.colUnitType.DataPropertyName = "UnitType";
            this.colUnitType.DataType = Liabrary.enumDataType.Varchar;
            this.colUnitType.HeaderText = "UnitType";
            this.colUnitType.MinimumWidth = 6;
            this.colUnitType.Name = "colUnitType";
            this.colUnitType.ReadOnly = true;
            this.colUnitType.SumThisColumn = false;
            this.colUnitType.TabStop = false;
            this.colUnitType.Width = 70;
            // 
            // ColDays
            // 
            this.ColDays.DataPropertyName = "Days";
            this.ColDays.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.ColDays.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColDays.HeaderText = "Days";
            this.ColDays.MinimumWidth = 6;
            this.ColDays.Name = "ColDays";
            this.ColDays.ReadOnly = true;
            this.ColDays.SumThisColumn = false;
            this.ColDays.TabStop = false;
            this.ColDays.Width = 50;
            // 
            // ColPcs
            // 
            this.ColPcs.DataPropertyName = "Pcs";
            this.ColPcs.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N4";
            dataGridViewCellStyle6.NullValue = "0";
            this.ColPcs.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColPcs.HeaderText = "Packing";
            this.ColPcs.MinimumWidth = 6;
            this.ColPcs.Name = "ColPcs";
            this.ColPcs.SumThisColumn = true;
            this.ColPcs.TabStop = true;
            this.ColPcs.Width = 75;
            // 
            // ColQty
            // 
            this.ColQty.DataPropertyName = "Qty";
            this.ColQty.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle7;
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle8.Format = "N3";
            this.ColWeight.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColWeight.HeaderText = "Weight";
            this.ColWeight.MinimumWidth = 6;
            this.ColWeight.Name = "ColWeight";
            this.ColWeight.ReadOnly = true;
            this.ColWeight.SumThisColumn = true;
            this.ColWeight.TabStop = false;
            this.ColWeight.Width = 95;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = "0";
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.MinimumWidth = 6;
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 70;
            // 
            // colCut
            // 
            this.colCut.DataPropertyName = "Cut";
            this.colCut.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = "0";
            this.colCut.DefaultCellStyle = dataGridViewCellStyle10;
            this.colCut.HeaderText = "Tran.Charge";
            this.colCut.MinimumWidth = 6;
            this.colCut.Name = "colCut";
            this.colCut.SumThisColumn = false;
            this.colCut.TabStop = true;
            this.colCut.Width = 70;
            // 
            // ColChamberId
            // 
            this.ColChamberId.Database = Liabrary.enumDatabase.Current;
            this.ColChamberId.DataPropertyName = "ChamberId";
            this.ColChamberId.DispMember = "ChamberName";
            this.ColChamberId.EntityName = "ChamberMst";
            this.ColChamberId.Filter = "";
            this.ColChamberId.FormName_WithDll = "Liabrary.frmChamberMst";
            this.ColChamberId.HeaderText = "Chamber";
            this.ColChamberId.MinimumWidth = 6;
            this.ColChamberId.Name = "ColChamberId";
            this.ColChamberId.SQLQuery.Add("select  isnull(ChamberName,\'\') ChamberName,  isnull(ChamberId,0) ChamberId");
            this.ColChamberId.SQLQuery.Add("from CurrDb.ChamberMst");
            this.ColChamberId.SQLQuery.Add("order by isnull(ChamberName,\'\')");
            this.ColChamberId.TabStop = false;
            this.ColChamberId.ValMember = "ChamberId";
            this.ColChamberId.Width = 80;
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
            this.ColChamberString.TabStop = false;
            this.ColChamberString.Width = 80;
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
            this.ColPartyLot.Width = 90;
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
            this.ColVakkal.Width = 90;
            // 
            // ColInwDate
            // 
            this.ColInwDate.DataPropertyName = "InwDate";
            this.ColInwDate.DataType = Liabrary.enumDataType.DateTime;
            dataGridViewCellStyle11.Format = "dd/MM/yyyy";
            this.ColInwDate.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColInwDate.HeaderText = "InwDate";
            this.ColInwDate.MinimumWidth = 6;
            this.ColInwDate.Name = "ColInwDate";
            this.ColInwDate.ReadOnly = true;
            this.ColInwDate.SumThisColumn = false;
            this.ColInwDate.TabStop = false;
            this.ColInwDate.Width = 85;
            // 
            // ColMrp
            // 
            this.ColMrp.DataPropertyName = "Mrp";
            this.ColMrp.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0";
            this.ColMrp.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColMrp.HeaderText = "MRate";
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
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = "0";
            this.ColMarketValue.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColMarketValue.HeaderText = "Market Value";
            this.ColMarketValue.MinimumWidth = 6;
            this.ColMarketValue.Name = "ColMarketValue";
            this.ColMarketValue.SumThisColumn = false;
            this.ColMarketValue.TabStop = true;
            this.ColMarketValue.Width = 80;
            // 
            // ColChamberSubDetId
            // 
            this.ColChamberSubDetId.DataPropertyName = "ChamberSubDetId";
            this.ColChamberSubDetId.DataType = Liabrary.enumDataType.Integer;
            this.ColChamberSubDetId.HeaderText = "ChamberSubDetId";
            this.ColChamberSubDetId.MinimumWidth = 6;
            this.ColChamberSubDetId.Name = "ColChamberSubDetId";
            this.ColChamberSubDetId.ReadOnly = true;
            this.ColChamberSubDetId.SumThisColumn = false;
            this.ColChamberSubDetId.TabStop = false;
            this.ColChamberSubDetId.Visible = false;
            this.ColChamberSubDetId.Width = 125;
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
            // ColItemDetId
            // 
            this.ColItemDetId.DataPropertyName = "ItemDetId";
            this.ColItemDetId.DataType = Liabrary.enumDataType.Integer;
            this.ColItemDetId.HeaderText = "ItemDetId";
            this.ColItemDetId.MinimumWidth = 6;
            this.ColItemDetId.Name = "ColItemDetId";
            this.ColItemDetId.ReadOnly = true;
            this.ColItemDetId.SumThisColumn = false;
            this.ColItemDetId.TabStop = false;
            this.ColItemDetId.Visible = false;
            this.ColItemDetId.Width = 125;
            // 
            // ColPcsPerBox
            // 
            this.ColPcsPerBox.DataPropertyName = "PcsPerBox";
            this.ColPcsPerBox.DataType = Liabrary.enumDataType.Integer;
            this.ColPcsPerBox.HeaderText = "PcsPerBox";
            this.ColPcsPerBox.MinimumWidth = 6;
            this.ColPcsPerBox.Name = "ColPcsPerBox";
            this.ColPcsPerBox.ReadOnly = true;
            this.ColPcsPerBox.SumThisColumn = false;
            this.ColPcsPerBox.TabStop = false;
            this.ColPcsPerBox.Visible = false;
            this.ColPcsPerBox.Width = 125;
            // 
            // ColCountBy
            // 
            this.ColCountBy.DataPropertyName = "CountBy";
            this.ColCountBy.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = "0";
            this.ColCountBy.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColCountBy.HeaderText = "CountBy";
            this.ColCountBy.MinimumWidth = 6;
            this.ColCountBy.Name = "ColCountBy";
            this.ColCountBy.SumThisColumn = false;
            this.ColCountBy.TabStop = true;
            this.ColCountBy.Width = 60;
            // 
            // ColAddAmt
            // 
            this.ColAddAmt.DataPropertyName = "AddAmt";
            this.ColAddAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0";
            this.ColAddAmt.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColAddAmt.HeaderText = "Insurance";
            this.ColAddAmt.MinimumWidth = 6;
            this.ColAddAmt.Name = "ColAddAmt";
            this.ColAddAmt.SumThisColumn = false;
            this.ColAddAmt.TabStop = true;
            this.ColAddAmt.Width = 70;
            // 
            // ColLdAmt
            // 
            this.ColLdAmt.DataPropertyName = "LdAmt";
            this.ColLdAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0";
            this.ColLdAmt.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColLdAmt.HeaderText = "LdAmt";
            this.ColLdAmt.MinimumWidth = 6;
            this.ColLdAmt.Name = "ColLdAmt";
            this.ColLdAmt.SumThisColumn = false;
            this.ColLdAmt.TabStop = true;
            this.ColLdAmt.Width = 70;
            // 
            // ColUnLdAmt
            // 
            this.ColUnLdAmt.DataPropertyName = "UnLdAmt";
            this.ColUnLdAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = "0";
            this.ColUnLdAmt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColUnLdAmt.HeaderText = "UnLdAmt";
            this.ColUnLdAmt.MinimumWidth = 6;
            this.ColUnLdAmt.Name = "ColUnLdAmt";
            this.ColUnLdAmt.SumThisColumn = false;
            this.ColUnLdAmt.TabStop = true;
            this.ColUnLdAmt.Width = 70;
            // 
            // ColPurcChlnDetId
            // 
            this.ColPurcChlnDetId.DataPropertyName = "PurcChlnDetId";
            this.ColPurcChlnDetId.DataType = Liabrary.enumDataType.Integer;
            this.ColPurcChlnDetId.HeaderText = "PurcChlnDetId";
            this.ColPurcChlnDetId.MinimumWidth = 6;
            this.ColPurcChlnDetId.Name = "ColPurcChlnDetId";
            this.ColPurcChlnDetId.ReadOnly = true;
            this.ColPurcChlnDetId.SumThisColumn = false;
            this.ColPurcChlnDetId.TabStop = false;
            this.ColPurcChlnDetId.Visible = false;
            this.ColPurcChlnDetId.Width = 125;
            // 
            // ColSaleChlnDetId
            // 
            this.ColSaleChlnDetId.DataPropertyName = "SaleChlnDetId";
            this.ColSaleChlnDetId.DataType = Liabrary.enumDataType.Integer;
            this.ColSaleChlnDetId.HeaderText = "SaleChlnDetId";
            this.ColSaleChlnDetId.MinimumWidth = 6;
            this.ColSaleChlnDetId.Name = "ColSaleChlnDetId";
            this.ColSaleChlnDetId.ReadOnly = true;
            this.ColSaleChlnDetId.SumThisColumn = false;
            this.ColSaleChlnDetId.TabStop = false;
            this.ColSaleChlnDetId.Visible = false;
            this.ColSaleChlnDetId.Width = 125;
            // 
            // frmSaleChlnMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 612);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtAddAmt);
            this.Controls.Add(this.cboDriverId);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.cboTransportId);
            this.Controls.Add(this.cboLocalOgs);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtLrNo);
            this.Controls.Add(this.txtLrDt);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.cboVehicleId);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.cboContactId);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.cboChqBankId);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.cboPlotId);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.txtCADNo);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.txtPolicyNo);
            this.Controls.Add(this.txtPolicyDt);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.zalverioLabel29);
            this.Controls.Add(this.txtLoadCharge);
            this.Controls.Add(this.zalverioLabel30);
            this.Controls.Add(this.txtUnLoadCharge);
            this.Controls.Add(this.zalverioLabel31);
            this.Controls.Add(this.txtOtherCharge);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.cboHasteId);
            this.Controls.Add(this.txtChlChr);
            this.Controls.Add(this.zalverioLabel36);
            this.Controls.Add(this.cboDAccId);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtChlNo);
            this.Controls.Add(this.txtChlDt);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "PurcMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.Name = "frmSaleChlnMst";
            this.Text = "Outward Challan";
            this.ViewBoxWidth = 400;
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleChlnMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleChlnMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleChlnMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleChlnMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleChlnMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleChlnMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmSaleChlnMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmSaleChlnMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.cboAgentId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtChlDt, 0);
            this.Controls.SetChildIndex(this.txtChlNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            this.Controls.SetChildIndex(this.TextAddress, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.cboDAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel36, 0);
            this.Controls.SetChildIndex(this.txtChlChr, 0);
            this.Controls.SetChildIndex(this.cboHasteId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.txtOtherCharge, 0);
            this.Controls.SetChildIndex(this.zalverioLabel31, 0);
            this.Controls.SetChildIndex(this.txtUnLoadCharge, 0);
            this.Controls.SetChildIndex(this.zalverioLabel30, 0);
            this.Controls.SetChildIndex(this.txtLoadCharge, 0);
            this.Controls.SetChildIndex(this.zalverioLabel29, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.txtPolicyDt, 0);
            this.Controls.SetChildIndex(this.txtPolicyNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel24, 0);
            this.Controls.SetChildIndex(this.txtCADNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.cboPlotId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.cboChqBankId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.cboContactId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.cboVehicleId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtLrDt, 0);
            this.Controls.SetChildIndex(this.txtLrNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.cboLocalOgs, 0);
            this.Controls.SetChildIndex(this.cboTransportId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.txtRemark, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.cboDriverId, 0);
            this.Controls.SetChildIndex(this.txtAddAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.cboStatus, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
