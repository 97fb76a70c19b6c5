using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmPurcMst : Liabrary.frmNavigation
    {
        public ZalverioLabel zalverioLabel1;
        public ZalverioTextBox txtSerialNo;
        public ZalverioLabel zalverioLabel5;
        public ZalverioLabel zalverioLabel6;
        public ZalverioMaskTextBox txtInvDt;
        public ZalverioTextBox txtRemarks;
        public ZalverioLabel zalverioLabel3;
        /// <summary>
        /// Grid columns are added in the order the ColXxx fields are listed. Code that reaches
        /// cells by index depends on that order.
        /// </summary>
        public ZalverioDataGridView grdPurc;
        public ZalverioMultiCombo cboAgentId;
        public ZalverioLabel zalverioLabel4;
        public ZalverioLabel zalverioLabel7;
        public ZalverioMaskTextBox txtSerialDt;
        public ZalverioTextBox txtInvNo;
        public ZalverioLabel zalverioLabel8;
        public ZalverioLabel zalverioLabel9;
        public ZalverioMultiCombo cboMode;
        /// <summary>
        /// Lists only accounts of type 'PURCHASE BOOK'. The query also returns CurBal, CurCrDr,
        /// DrLimit, CrLimit and ApplyTcs, with nulls replaced by 0 or ''.
        /// </summary>
        public ZalverioMultiCombo cboBookId;
        public ZalverioTextBox txtNetAmt;
        public ZalverioLabel zalverioLabel16;
        public ZalverioLabel zalverioLabel11;
        public ZalverioLabel zalverioLabel17;
        public ZalverioLabel zalverioLabel18;
        public ZalverioMultiCombo cboTaxType;
        public ZalverioLabel zalverioLabel19;
        public ZalverioLabel zalverioLabel20;
        public ZalverioMaskTextBox txtDueDate;
        public ZalverioLabel zalverioLabel21;
        public ZalverioMultiCombo cboStatus;
        public ZalverioTextBox txtFormNo;
        public ZalverioLabel zalverioLabel22;
        public ZalverioLabel zalverioLabel10;
        public ZalverioTextBox txtDueDays;
        public ZalverioTextBox txtTGAmt;
        public ZalverioLabel zalverioLabel14;
        public ZalverioMultiCombo cboFromOrdChl;
        public ZalverioLabel zalverioLabel15;
        public ZalverioMultiCombo cboRdUrd;
        public ZalverioMultiCombo cboLocalOgs;
        public ZalverioMultiCombo cboTransportId;
        public ZalverioTextBox txtLrNo;
        public ZalverioLabel zalverioLabel25;
        public ZalverioLabel zalverioLabel35;
        public ZalverioMaskTextBox txtLrDt;
        public ZalverioLabel zalverioLabel36;
        public ZalverioTextBox TextCurBal;
        public ZalverioMultiCombo cboAreaId;
        public ZalverioLabel zalverioLabel37;
        public ZalverioLabel zalverioLabel2;
        /// <summary>
        /// Lists only 'PURCHASE' accounts. Null AgentId, DueDays and TransportId come back as 0, so
        /// handlers reading them get no nulls.
        /// </summary>
        public ZalverioMultiCombo cboAccId;
        public ZalverioTextBox TextAddress;
        public ZalverioTextBox txtSerialChr;
        public ZalverioLabel zalverioLabel47;
        /// <summary>
        /// Disabled, so the user cannot type the final amount.
        /// </summary>
        public ZalverioTextBox txtFinalAmt;
        public ZalverioTextBox txtTCSAmt;
        public ZalverioTextBox txtTCSPer;
        public ZalverioLabel zalverioLabel48;
        public ZalverioTextBoxColumn ColSrNo;
        public ZalverioTextBoxColumn ColOrdChl;
        /// <summary>
        /// This column and ColItemId both bind to "ItemId". They show code and name for the same
        /// value, so a change to either one changes the row's item.
        /// </summary>
        public ZalverioComboColumn ColItemCode;
        public ZalverioComboColumn ColItemId;
        public ZalverioComboColumn ColItemDetId;
        public ZalverioTextBoxColumn ColPcs;
        public ZalverioTextBoxColumn ColQty;
        public ZalverioTextBoxColumn ColWeight;
        public ZalverioTextBoxColumn ColRate;
        public ZalverioComboColumn ColUnitId;
        public ZalverioTextBoxColumn colAmt;
        public ZalverioTextBoxColumn ColDiscPer;
        public ZalverioTextBoxColumn ColDiscAmt;
        public ZalverioTextBoxColumn ColDisc1Per;
        public ZalverioTextBoxColumn ColDisc1Amt;
        public ZalverioTextBoxColumn ColDisc2Per;
        public ZalverioTextBoxColumn ColDisc2Amt;
        public ZalverioTextBoxColumn ColVatPer;
        public ZalverioTextBoxColumn ColVatAmt;
        public ZalverioTextBoxColumn ColCessPer;
        public ZalverioTextBoxColumn ColCessAmt;
        public ZalverioTextBoxColumn ColGAmt;
        public ZalverioTextBoxColumn ColVatGAmt;
        public ZalverioTextBoxColumn ColSGstPer;
        public ZalverioTextBoxColumn ColSGstAmt;
        public ZalverioTextBoxColumn ColCGstPer;
        public ZalverioTextBoxColumn ColCGstAmt;
        public ZalverioTextBoxColumn ColIGstPer;
        public ZalverioTextBoxColumn ColIGstAmt;
        public ZalverioTextBoxColumn ColGstGAmt;
        public ZalverioTextBoxColumn ColRemarks;
        /// <summary>
        /// Hidden and read-only, but still bound to "PcsPerBox" so the row carries the value.
        /// </summary>
        public ZalverioTextBoxColumn ColPcsPerBox;
        /// <summary>
        /// Hidden and read-only, and bound to "UnitType".
        /// </summary>
        public ZalverioTextBoxColumn ColUnitType;

        /// <summary>
        /// Builds every control and wires its events. The grid and binding source stay between
        /// BeginInit and EndInit so their settings apply together, and layout is suspended until
        /// the end. Each SetChildIndex(..., 0) moves a control to the front, so the last one listed
        /// ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurcMst));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();

            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColOrdChl = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemCode = new Liabrary.ZalverioComboColumn();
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
            this.txtInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.txtDueDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboStatus = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtFormNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtDueDays = new Liabrary.ZalverioTextBox(this.components);
            this.txtTGAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.cboFromOrdChl = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.cboRdUrd = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboLocalOgs = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtLrNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
            this.txtLrDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.TextCurBal = new Liabrary.ZalverioTextBox(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel37 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
            this.txtSerialChr = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel47 = new Liabrary.ZalverioLabel(this.components);
            this.txtFinalAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTCSAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTCSPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel48 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(41, 9);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(60, 17);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "Book  :";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSerialNo.DataType = Liabrary.enumDataType.INT;
            this.txtSerialNo.DisplayFormat = "";
            this.txtSerialNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(780, 3);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(98, 27);
            this.txtSerialNo.TabIndex = 6;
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
            this.zalverioLabel5.Location = new System.Drawing.Point(684, 9);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(86, 17);
            this.zalverioLabel5.TabIndex = 0;
            this.zalverioLabel5.Text = "Serial No. :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(908, 42);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(91, 17);
            this.zalverioLabel6.TabIndex = 3;
            this.zalverioLabel6.Text = "Rcvd.Date :";
            // 
            // txtInvDt
            // 
            this.txtInvDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvDt.BackColor = System.Drawing.Color.White;
            this.txtInvDt.DataType = Liabrary.enumDataType.DATE;
            this.txtInvDt.DisplayFormat = "dd/MM/yyyy";
            this.txtInvDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtInvDt.Location = new System.Drawing.Point(1008, 35);
            this.txtInvDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvDt.Mask = "00/00/0000";
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(116, 27);
            this.txtInvDt.TabIndex = 10;
            this.txtInvDt.Enter += new System.EventHandler(this.txtInvDt_Enter);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.NVARCHAR;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(621, 539);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(224, 27);
            this.txtRemarks.TabIndex = 26;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(530, 545);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurc
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPurc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            this.grdPurc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColOrdChl,
            this.ColItemCode,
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
            this.grdPurc.Location = new System.Drawing.Point(10, 171);
            this.grdPurc.Margin = new System.Windows.Forms.Padding(4);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdPurc.RowHeadersWidth = 51;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(1112, 150);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 13;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPurc_EditingControlShowing);
            this.grdPurc.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurc_RowsAdded);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPurc_KeyDown);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColSrNo.HeaderText = "SNo";
            this.ColSrNo.MaxInputLength = 3;
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = false;
            this.ColSrNo.Width = 35;
            // 
            // ColOrdChl
            // 
            this.ColOrdChl.DataType = Liabrary.enumDataType.NVARCHAR;
            this.ColOrdChl.HeaderText = "OrdChl";
            this.ColOrdChl.MinimumWidth = 6;
            this.ColOrdChl.Name = "ColOrdChl";
            this.ColOrdChl.ReadOnly = true;
            this.ColOrdChl.SumThisColumn = false;
            this.ColOrdChl.TabStop = false;
            this.ColOrdChl.Width = 60;
            // 
            // ColItemCode
            // 
            this.ColItemCode.Database = Liabrary.enumDatabase.Current;
            this.ColItemCode.DataPropertyName = "ItemId";
            this.ColItemCode.DispMember = "ItemCode";
            this.ColItemCode.EntityName = "ItemMst";
            this.ColItemCode.Filter = "";
            this.ColItemCode.FormName_WithDll = "Liabrary.frmItemMstCold";
            this.ColItemCode.HeaderText = "ItemCode";
            this.ColItemCode.MinimumWidth = 6;
            this.ColItemCode.Name = "ColItemCode";
            this.ColItemCode.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemCode.SQLQuery")));
            this.ColItemCode.TabStop = true;
            this.ColItemCode.ValMember = "ItemId";
            this.ColItemCode.Width = 125;
            // 
            // ColItemId
            // 
            this.ColItemId.Database = Liabrary.enumDatabase.Current;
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
            this.ColItemDetId.Database = Liabrary.enumDatabase.Current;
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
            this.ColPcs.DataPropertyName = "Pcs";
            this.ColPcs.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N0";
            dataGridViewCellStyle27.NullValue = "0";
            this.ColPcs.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColPcs.HeaderText = "Packing";
            this.ColPcs.MaxInputLength = 8;
            this.ColPcs.MinimumWidth = 6;
            this.ColPcs.Name = "ColPcs";
            this.ColPcs.SumThisColumn = true;
            this.ColPcs.TabStop = true;
            this.ColPcs.Width = 60;
            // 
            // ColQty
            // 
            this.ColQty.DataPropertyName = "Qty";
            this.ColQty.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N3";
            dataGridViewCellStyle28.NullValue = "0";
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle28;
            this.ColQty.HeaderText = "Qty";
            this.ColQty.MinimumWidth = 6;
            this.ColQty.Name = "ColQty";
            this.ColQty.SumThisColumn = true;
            this.ColQty.TabStop = true;
            this.ColQty.Width = 60;
            // 
            // ColWeight
            // 
            this.ColWeight.DataPropertyName = "Weight";
            this.ColWeight.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N3";
            dataGridViewCellStyle29.NullValue = null;
            this.ColWeight.DefaultCellStyle = dataGridViewCellStyle29;
            this.ColWeight.HeaderText = "Weight";
            this.ColWeight.MinimumWidth = 6;
            this.ColWeight.Name = "ColWeight";
            this.ColWeight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColWeight.SumThisColumn = true;
            this.ColWeight.TabStop = true;
            this.ColWeight.Width = 70;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            dataGridViewCellStyle30.NullValue = "0";
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.MinimumWidth = 6;
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 60;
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
            this.colAmt.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            dataGridViewCellStyle31.NullValue = "0";
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle31;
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
            this.ColDiscPer.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = "0";
            this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle32;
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
            this.ColDiscAmt.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            dataGridViewCellStyle33.NullValue = "0";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle33;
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
            this.ColDisc1Per.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N2";
            this.ColDisc1Per.DefaultCellStyle = dataGridViewCellStyle34;
            this.ColDisc1Per.HeaderText = "Disc1 %";
            this.ColDisc1Per.MinimumWidth = 6;
            this.ColDisc1Per.Name = "ColDisc1Per";
            this.ColDisc1Per.SumThisColumn = false;
            this.ColDisc1Per.TabStop = true;
            this.ColDisc1Per.Width = 125;
            // 
            // ColDisc1Amt
            // 
            this.ColDisc1Amt.DataPropertyName = "Disc1Amt";
            this.ColDisc1Amt.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N2";
            this.ColDisc1Amt.DefaultCellStyle = dataGridViewCellStyle35;
            this.ColDisc1Amt.HeaderText = "Disc1Amt";
            this.ColDisc1Amt.MinimumWidth = 6;
            this.ColDisc1Amt.Name = "ColDisc1Amt";
            this.ColDisc1Amt.SumThisColumn = false;
            this.ColDisc1Amt.TabStop = true;
            this.ColDisc1Amt.Width = 125;
            // 
            // ColDisc2Per
            // 
            this.ColDisc2Per.DataPropertyName = "Disc2Per";
            this.ColDisc2Per.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N2";
            this.ColDisc2Per.DefaultCellStyle = dataGridViewCellStyle36;
            this.ColDisc2Per.HeaderText = "Disc2 %";
            this.ColDisc2Per.MinimumWidth = 6;
            this.ColDisc2Per.Name = "ColDisc2Per";
            this.ColDisc2Per.SumThisColumn = false;
            this.ColDisc2Per.TabStop = true;
            this.ColDisc2Per.Width = 125;
            // 
            // ColDisc2Amt
            // 
            this.ColDisc2Amt.DataPropertyName = "Disc2Amt";
            this.ColDisc2Amt.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "N2";
            this.ColDisc2Amt.DefaultCellStyle = dataGridViewCellStyle37;
            this.ColDisc2Amt.HeaderText = "Disc2Amt";
            this.ColDisc2Amt.MinimumWidth = 6;
            this.ColDisc2Amt.Name = "ColDisc2Amt";
            this.ColDisc2Amt.SumThisColumn = false;
            this.ColDisc2Amt.TabStop = true;
            this.ColDisc2Amt.Width = 125;
            // 
            // ColVatPer
            // 
            this.ColVatPer.DataPropertyName = "VatPer";
            this.ColVatPer.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            this.ColVatPer.DefaultCellStyle = dataGridViewCellStyle38;
            this.ColVatPer.HeaderText = "Vat %";
            this.ColVatPer.MinimumWidth = 6;
            this.ColVatPer.Name = "ColVatPer";
            this.ColVatPer.SumThisColumn = false;
            this.ColVatPer.TabStop = true;
            this.ColVatPer.Width = 125;
            // 
            // ColVatAmt
            // 
            this.ColVatAmt.DataPropertyName = "VatAmt";
            this.ColVatAmt.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N2";
            this.ColVatAmt.DefaultCellStyle = dataGridViewCellStyle39;
            this.ColVatAmt.HeaderText = "VatAmt";
            this.ColVatAmt.MinimumWidth = 6;
            this.ColVatAmt.Name = "ColVatAmt";
            this.ColVatAmt.SumThisColumn = false;
            this.ColVatAmt.TabStop = true;
            this.ColVatAmt.Width = 125;
            // 
            // ColCessPer
            // 
            this.ColCessPer.DataPropertyName = "CessPer";
            this.ColCessPer.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N2";
            this.ColCessPer.DefaultCellStyle = dataGridViewCellStyle40;
            this.ColCessPer.HeaderText = "Cess %";
            this.ColCessPer.MinimumWidth = 6;
            this.ColCessPer.Name = "ColCessPer";
            this.ColCessPer.SumThisColumn = false;
            this.ColCessPer.TabStop = true;
            this.ColCessPer.Width = 125;
            // 
            // ColCessAmt
            // 
            this.ColCessAmt.DataPropertyName = "CessAmt";
            this.ColCessAmt.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            this.ColCessAmt.DefaultCellStyle = dataGridViewCellStyle41;
            this.ColCessAmt.HeaderText = "CessAmt";
            this.ColCessAmt.MinimumWidth = 6;
            this.ColCessAmt.Name = "ColCessAmt";
            this.ColCessAmt.SumThisColumn = false;
            this.ColCessAmt.TabStop = true;
            this.ColCessAmt.Width = 125;
            // 
            // ColGAmt
            // 
            this.ColGAmt.DataPropertyName = "gAmt";
            this.ColGAmt.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N2";
            dataGridViewCellStyle42.NullValue = "0";
            this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle42;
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
            this.ColVatGAmt.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "N2";
            this.ColVatGAmt.DefaultCellStyle = dataGridViewCellStyle43;
            this.ColVatGAmt.HeaderText = "VatGAmt";
            this.ColVatGAmt.MinimumWidth = 6;
            this.ColVatGAmt.Name = "ColVatGAmt";
            this.ColVatGAmt.SumThisColumn = false;
            this.ColVatGAmt.TabStop = true;
            this.ColVatGAmt.Width = 125;
            // 
            // ColSGstPer
            // 
            this.ColSGstPer.DataPropertyName = "SGstPer";
            this.ColSGstPer.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "N2";
            this.ColSGstPer.DefaultCellStyle = dataGridViewCellStyle44;
            this.ColSGstPer.HeaderText = "SGstPer";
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
            this.ColSGstAmt.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Format = "N2";
            this.ColSGstAmt.DefaultCellStyle = dataGridViewCellStyle45;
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
            this.ColCGstPer.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N2";
            this.ColCGstPer.DefaultCellStyle = dataGridViewCellStyle46;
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
            this.ColCGstAmt.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N2";
            this.ColCGstAmt.DefaultCellStyle = dataGridViewCellStyle47;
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
            this.ColIGstPer.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle48.Format = "N2";
            this.ColIGstPer.DefaultCellStyle = dataGridViewCellStyle48;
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
            this.ColIGstAmt.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.Format = "N2";
            this.ColIGstAmt.DefaultCellStyle = dataGridViewCellStyle49;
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
            this.ColGstGAmt.DataType = Liabrary.enumDataType.INT;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.Format = "N2";
            this.ColGstGAmt.DefaultCellStyle = dataGridViewCellStyle50;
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
            this.ColRemarks.DataType = Liabrary.enumDataType.NVARCHAR;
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
            this.ColPcsPerBox.DataType = Liabrary.enumDataType.INT;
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
            this.ColUnitType.DataType = Liabrary.enumDataType.NVARCHAR;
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
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.DisplayMember = "AgentName";
            this.cboAgentId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAgentId.EntityName = "AccMst";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
            this.cboAgentId.Location = new System.Drawing.Point(503, 133);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(181, 28);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName,  AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where AccType = \'AGENT\'");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 5;
            this.cboAgentId.ValueMember = "AgentId";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(431, 140);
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
            this.zalverioLabel7.Location = new System.Drawing.Point(949, 9);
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
            this.txtSerialDt.DataType = Liabrary.enumDataType.DATE;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(1008, 3);
            this.txtSerialDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(116, 27);
            this.txtSerialDt.TabIndex = 8;
            this.txtSerialDt.Validated += new System.EventHandler(this.txtSerialDt_Validated);
            // 
            // txtInvNo
            // 
            this.txtInvNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvNo.BackColor = System.Drawing.Color.White;
            this.txtInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.DataType = Liabrary.enumDataType.NVARCHAR;
            this.txtInvNo.DisplayFormat = "";
            this.txtInvNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.Location = new System.Drawing.Point(780, 35);
            this.txtInvNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvNo.MaxLength = 20;
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(116, 27);
            this.txtInvNo.TabIndex = 9;
            this.txtInvNo.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(672, 42);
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
            this.zalverioLabel9.Location = new System.Drawing.Point(712, 76);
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
            this.cboMode.Database = Liabrary.enumDatabase.Current;
            this.cboMode.DisplayMember = "Mode";
            this.cboMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboMode.EntityName = "";
            this.cboMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "Credit",
            "Cash"});
            this.cboMode.Location = new System.Drawing.Point(780, 68);
            this.cboMode.Margin = new System.Windows.Forms.Padding(4);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(116, 28);
            this.cboMode.TabIndex = 11;
            this.cboMode.ValueMember = "Mode";
            this.cboMode.Validated += new System.EventHandler(this.cboMode_Validated);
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
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(105, 1);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(318, 28);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,");
            this.cboBookId.SQLQuery.Add("isnull(AM.ApplyTcs,\'\') ApplyTcs ");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = \'PURCHASE BOOK\'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "PURCHASE BOOK";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.SelectedIndexChanged += new System.EventHandler(this.cboBookId_SelectedIndexChanged);
            this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);

            // 
            // txtNetAmt
            // 
            this.txtNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetAmt.BackColor = System.Drawing.Color.White;
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.INT;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(667, 416);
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
            this.zalverioLabel16.Location = new System.Drawing.Point(580, 420);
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
            this.zalverioLabel11.Location = new System.Drawing.Point(21, 489);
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
            this.zalverioLabel17.Location = new System.Drawing.Point(23, 394);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(88, 17);
            this.zalverioLabel17.TabIndex = 36;
            this.zalverioLabel17.Text = "Transport :";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(216, 454);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel18.TabIndex = 42;
            this.zalverioLabel18.Text = "Rd/Urd  :";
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
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "Tax",
            "Retail"});
            this.cboTaxType.Location = new System.Drawing.Point(521, 1);
            this.cboTaxType.Margin = new System.Windows.Forms.Padding(4);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(94, 26);
            this.cboTaxType.TabIndex = 4;
            this.cboTaxType.ValueMember = "TaxType";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(429, 9);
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
            this.zalverioLabel20.Location = new System.Drawing.Point(162, 361);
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
            this.txtDueDate.DataType = Liabrary.enumDataType.DATE;
            this.txtDueDate.DisplayFormat = "dd/MM/yyyy";
            this.txtDueDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDueDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDueDate.Location = new System.Drawing.Point(257, 354);
            this.txtDueDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtDueDate.Mask = "00/00/0000";
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.Size = new System.Drawing.Size(125, 27);
            this.txtDueDate.TabIndex = 15;
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(48, 527);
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
            this.cboStatus.Database = Liabrary.enumDatabase.Current;
            this.cboStatus.DisplayMember = "Status";
            this.cboStatus.EntityName = "";
            this.cboStatus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "P",
            "C"});
            this.cboStatus.Location = new System.Drawing.Point(116, 519);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(71, 26);
            this.cboStatus.TabIndex = 22;
            this.cboStatus.ValueMember = "Status";
            this.cboStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStatus_KeyDown);
            // 
            // txtFormNo
            // 
            this.txtFormNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFormNo.BackColor = System.Drawing.Color.White;
            this.txtFormNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFormNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFormNo.DataType = Liabrary.enumDataType.NVARCHAR;
            this.txtFormNo.DisplayFormat = "";
            this.txtFormNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFormNo.Location = new System.Drawing.Point(297, 483);
            this.txtFormNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtFormNo.MaxLength = 5;
            this.txtFormNo.Name = "txtFormNo";
            this.txtFormNo.Size = new System.Drawing.Size(85, 27);
            this.txtFormNo.TabIndex = 21;
            this.txtFormNo.ToolTip = "";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(216, 489);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel22.TabIndex = 49;
            this.zalverioLabel22.Text = "FormNo :";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(22, 361);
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
            this.txtDueDays.DataType = Liabrary.enumDataType.INT;
            this.txtDueDays.DisplayFormat = "N0";
            this.txtDueDays.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDueDays.Location = new System.Drawing.Point(118, 356);
            this.txtDueDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtDueDays.MaxLength = 6;
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(39, 24);
            this.txtDueDays.TabIndex = 14;
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDueDays.ToolTip = "";
            this.txtDueDays.Validated += new System.EventHandler(this.txtDueDays_Validated);
            // 
            // txtTGAmt
            // 
            this.txtTGAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTGAmt.BackColor = System.Drawing.Color.White;
            this.txtTGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.DataType = Liabrary.enumDataType.INT;
            this.txtTGAmt.DisplayFormat = "N2";
            this.txtTGAmt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTGAmt.Location = new System.Drawing.Point(665, 361);
            this.txtTGAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTGAmt.MaxLength = 6;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.Size = new System.Drawing.Size(103, 24);
            this.txtTGAmt.TabIndex = 64;
            this.txtTGAmt.TabStop = false;
            this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(584, 366);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(78, 17);
            this.zalverioLabel14.TabIndex = 63;
            this.zalverioLabel14.Text = "Grs.Amt :";
            // 
            // cboFromOrdChl
            // 
            this.cboFromOrdChl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFromOrdChl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFromOrdChl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFromOrdChl.BackColor = System.Drawing.Color.White;
            this.cboFromOrdChl.ColsToDisp = 1;
            this.cboFromOrdChl.Database = Liabrary.enumDatabase.Current;
            this.cboFromOrdChl.DisplayMember = "FromOrdChl";
            this.cboFromOrdChl.EntityName = "";
            this.cboFromOrdChl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFromOrdChl.FormattingEnabled = true;
            this.cboFromOrdChl.Items.AddRange(new object[] {
            "Direct",
            "Challan"});
            this.cboFromOrdChl.Location = new System.Drawing.Point(1008, 68);
            this.cboFromOrdChl.Margin = new System.Windows.Forms.Padding(4);
            this.cboFromOrdChl.Name = "cboFromOrdChl";
            this.cboFromOrdChl.Size = new System.Drawing.Size(116, 26);
            this.cboFromOrdChl.TabIndex = 12;
            this.cboFromOrdChl.ValueMember = "FromOrdChl";
            this.cboFromOrdChl.Leave += new System.EventHandler(this.cboFromOrdChl_Leave);
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(941, 76);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(60, 17);
            this.zalverioLabel15.TabIndex = 70;
            this.zalverioLabel15.Text = "From  :";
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
            this.cboRdUrd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRdUrd.FormattingEnabled = true;
            this.cboRdUrd.Items.AddRange(new object[] {
            "Rd",
            "Urd"});
            this.cboRdUrd.Location = new System.Drawing.Point(297, 447);
            this.cboRdUrd.Margin = new System.Windows.Forms.Padding(4);
            this.cboRdUrd.Name = "cboRdUrd";
            this.cboRdUrd.Size = new System.Drawing.Size(85, 26);
            this.cboRdUrd.TabIndex = 19;
            this.cboRdUrd.ValueMember = "RdUrd";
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
            this.cboLocalOgs.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocalOgs.FormattingEnabled = true;
            this.cboLocalOgs.Items.AddRange(new object[] {
            "Local",
            "Ogs",
            "Export",
            "Import"});
            this.cboLocalOgs.Location = new System.Drawing.Point(118, 483);
            this.cboLocalOgs.Margin = new System.Windows.Forms.Padding(4);
            this.cboLocalOgs.Name = "cboLocalOgs";
            this.cboLocalOgs.Size = new System.Drawing.Size(68, 26);
            this.cboLocalOgs.TabIndex = 20;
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
            this.cboTransportId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboTransportId.Location = new System.Drawing.Point(118, 386);
            this.cboTransportId.Margin = new System.Windows.Forms.Padding(4);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(264, 28);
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
            this.txtLrNo.DataType = Liabrary.enumDataType.NVARCHAR;
            this.txtLrNo.DisplayFormat = "";
            this.txtLrNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrNo.Location = new System.Drawing.Point(118, 416);
            this.txtLrNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrNo.MaxLength = 50;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(264, 27);
            this.txtLrNo.TabIndex = 17;
            this.txtLrNo.ToolTip = "";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(60, 420);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel25.TabIndex = 78;
            this.zalverioLabel25.Text = "LrNo :";
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(48, 454);
            this.zalverioLabel35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel35.TabIndex = 80;
            this.zalverioLabel35.Text = "&LrDate :";
            // 
            // txtLrDt
            // 
            this.txtLrDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLrDt.BackColor = System.Drawing.Color.White;
            this.txtLrDt.DataType = Liabrary.enumDataType.DATE;
            this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
            this.txtLrDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLrDt.Location = new System.Drawing.Point(118, 447);
            this.txtLrDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrDt.Mask = "00/00/0000";
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(89, 27);
            this.txtLrDt.TabIndex = 18;
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel36.Location = new System.Drawing.Point(226, 107);
            this.zalverioLabel36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(62, 17);
            this.zalverioLabel36.TabIndex = 82;
            this.zalverioLabel36.Text = "Cur.Bal.";
            // 
            // TextCurBal
            // 
            this.TextCurBal.BackColor = System.Drawing.Color.White;
            this.TextCurBal.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.DataType = Liabrary.enumDataType.NVARCHAR;
            this.TextCurBal.DisplayFormat = "";
            this.TextCurBal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCurBal.Location = new System.Drawing.Point(300, 102);
            this.TextCurBal.Margin = new System.Windows.Forms.Padding(4);
            this.TextCurBal.MaxLength = 6;
            this.TextCurBal.Name = "TextCurBal";
            this.TextCurBal.Size = new System.Drawing.Size(122, 24);
            this.TextCurBal.TabIndex = 81;
            this.TextCurBal.ToolTip = "";
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 1;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.DisplayMember = "AreaName";
            this.cboAreaId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAreaId.EntityName = "AreaMst";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.FormName_WithDll = "Liabrary.frmAreaMst";
            this.cboAreaId.Location = new System.Drawing.Point(105, 34);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(318, 28);
            this.cboAreaId.SQLQuery.Add("select  AreaName as AreaName,  AreaId AreaId");
            this.cboAreaId.SQLQuery.Add("from CurrDb.AreaMst");
            this.cboAreaId.SQLQuery.Add("order by AreaName");
            this.cboAreaId.TabIndex = 2;
            this.cboAreaId.ValueMember = "AreaId";
            this.cboAreaId.Validated += new System.EventHandler(this.cboAreaId_Validated);
            // 
            // zalverioLabel37
            // 
            this.zalverioLabel37.AutoSize = true;
            this.zalverioLabel37.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel37.Location = new System.Drawing.Point(49, 42);
            this.zalverioLabel37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel37.Name = "zalverioLabel37";
            this.zalverioLabel37.Size = new System.Drawing.Size(51, 17);
            this.zalverioLabel37.TabIndex = 126;
            this.zalverioLabel37.Text = "Area :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(23, 76);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(76, 17);
            this.zalverioLabel2.TabIndex = 128;
            this.zalverioLabel2.Text = "Supplier :";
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
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(104, 68);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(318, 28);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,isnull(AM.AgentId,0) AgentId,");
            this.cboAccId.SQLQuery.Add("AM.AccId,isnull(AM.CategoryId,0) CategoryId,isnull(AM.GstNo,\'\') GstNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DueDays,0) DueDays, isnull(AM.IsDnd,\'\') IsDnd, isnull(AM.TransportId,0) TransportId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList,");
            this.cboAccId.SQLQuery.Add("isnull(StateMst.StateName,\'\') StateName,isnull(AM.Range,\'\') Range,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AccType,\'\') AccType");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("where AM.AccType = \'PURCHASE\'");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 3;
            this.cboAccId.Tag = "SUPPLIER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboAccId_KeyUp);
            this.cboAccId.Validated += new System.EventHandler(this.cboAccId_Validated);
            // 
            // TextAddress
            // 
            this.TextAddress.BackColor = System.Drawing.Color.White;
            this.TextAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.DataType = Liabrary.enumDataType.NVARCHAR;
            this.TextAddress.DisplayFormat = "";
            this.TextAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAddress.Location = new System.Drawing.Point(428, 68);
            this.TextAddress.Margin = new System.Windows.Forms.Padding(4);
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(284, 55);
            this.TextAddress.TabIndex = 130;
            this.TextAddress.ToolTip = "";
            // 
            // txtSerialChr
            // 
            this.txtSerialChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialChr.BackColor = System.Drawing.Color.White;
            this.txtSerialChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.DataType = Liabrary.enumDataType.NVARCHAR;
            this.txtSerialChr.DisplayFormat = "";
            this.txtSerialChr.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialChr.Location = new System.Drawing.Point(886, 3);
            this.txtSerialChr.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialChr.MaxLength = 2;
            this.txtSerialChr.Name = "txtSerialChr";
            this.txtSerialChr.Size = new System.Drawing.Size(34, 27);
            this.txtSerialChr.TabIndex = 7;
            this.txtSerialChr.ToolTip = "";
            // 
            // zalverioLabel47
            // 
            this.zalverioLabel47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel47.AutoSize = true;
            this.zalverioLabel47.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel47.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel47.Location = new System.Drawing.Point(904, 545);
            this.zalverioLabel47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel47.Name = "zalverioLabel47";
            this.zalverioLabel47.Size = new System.Drawing.Size(79, 17);
            this.zalverioLabel47.TabIndex = 247;
            this.zalverioLabel47.Text = "Final Amt:";
            // 
            // txtFinalAmt
            // 
            this.txtFinalAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFinalAmt.BackColor = System.Drawing.Color.White;
            this.txtFinalAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.DataType = Liabrary.enumDataType.INT;
            this.txtFinalAmt.DisplayFormat = "N2";
            this.txtFinalAmt.Enabled = false;
            this.txtFinalAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFinalAmt.Location = new System.Drawing.Point(989, 537);
            this.txtFinalAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtFinalAmt.MaxLength = 6;
            this.txtFinalAmt.Name = "txtFinalAmt";
            this.txtFinalAmt.Size = new System.Drawing.Size(135, 29);
            this.txtFinalAmt.TabIndex = 246;
            this.txtFinalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFinalAmt.ToolTip = "";
            // 
            // txtTCSAmt
            // 
            this.txtTCSAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTCSAmt.BackColor = System.Drawing.Color.White;
            this.txtTCSAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSAmt.DataType = Liabrary.enumDataType.INT;
            this.txtTCSAmt.DisplayFormat = "N2";
            this.txtTCSAmt.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTCSAmt.Location = new System.Drawing.Point(635, 454);
            this.txtTCSAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTCSAmt.MaxLength = 6;
            this.txtTCSAmt.Name = "txtTCSAmt";
            this.txtTCSAmt.Size = new System.Drawing.Size(134, 24);
            this.txtTCSAmt.TabIndex = 28;
            this.txtTCSAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCSAmt.ToolTip = "";
            this.txtTCSAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTCSAmt_KeyDown);
            // 
            // txtTCSPer
            // 
            this.txtTCSPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTCSPer.BackColor = System.Drawing.Color.White;
            this.txtTCSPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSPer.DataType = Liabrary.enumDataType.INT;
            this.txtTCSPer.DisplayFormat = "N3";
            this.txtTCSPer.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTCSPer.Location = new System.Drawing.Point(559, 454);
            this.txtTCSPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtTCSPer.MaxLength = 6;
            this.txtTCSPer.Name = "txtTCSPer";
            this.txtTCSPer.Size = new System.Drawing.Size(72, 24);
            this.txtTCSPer.TabIndex = 27;
            this.txtTCSPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCSPer.ToolTip = "";
            // 
            // zalverioLabel48
            // 
            this.zalverioLabel48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel48.AutoSize = true;
            this.zalverioLabel48.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel48.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel48.Location = new System.Drawing.Point(508, 459);
            this.zalverioLabel48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel48.Name = "zalverioLabel48";
            this.zalverioLabel48.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel48.TabIndex = 245;
            this.zalverioLabel48.Text = "TCS:";
            // 
            // frmPurcMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1135, 612);
            this.Controls.Add(this.zalverioLabel47);
            this.Controls.Add(this.txtFinalAmt);
            this.Controls.Add(this.txtTCSAmt);
            this.Controls.Add(this.txtTCSPer);
            this.Controls.Add(this.zalverioLabel48);
            this.Controls.Add(this.txtSerialChr);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.cboAreaId);
            this.Controls.Add(this.zalverioLabel37);
            this.Controls.Add(this.zalverioLabel36);
            this.Controls.Add(this.TextCurBal);
            this.Controls.Add(this.zalverioLabel35);
            this.Controls.Add(this.txtLrDt);
            this.Controls.Add(this.txtLrNo);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.cboRdUrd);
            this.Controls.Add(this.cboLocalOgs);
            this.Controls.Add(this.cboTransportId);
            this.Controls.Add(this.cboFromOrdChl);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.txtTGAmt);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.txtDueDays);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtFormNo);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.txtDueDate);
            this.Controls.Add(this.cboTaxType);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtInvNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtInvDt);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "PurcMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.Name = "frmPurcMst";
            this.Text = "Purchase Invoice Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.Detail_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_Detail_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtInvDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.cboAgentId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtInvNo, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboMode, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.cboTaxType, 0);
            this.Controls.SetChildIndex(this.txtDueDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.cboStatus, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtFormNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtDueDays, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.txtTGAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.cboFromOrdChl, 0);
            this.Controls.SetChildIndex(this.cboTransportId, 0);
            this.Controls.SetChildIndex(this.cboLocalOgs, 0);
            this.Controls.SetChildIndex(this.cboRdUrd, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.txtLrNo, 0);
            this.Controls.SetChildIndex(this.txtLrDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel35, 0);
            this.Controls.SetChildIndex(this.TextCurBal, 0);
            this.Controls.SetChildIndex(this.zalverioLabel36, 0);
            this.Controls.SetChildIndex(this.zalverioLabel37, 0);
            this.Controls.SetChildIndex(this.cboAreaId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.TextAddress, 0);
            this.Controls.SetChildIndex(this.txtSerialChr, 0);
            this.Controls.SetChildIndex(this.zalverioLabel48, 0);
            this.Controls.SetChildIndex(this.txtTCSPer, 0);
            this.Controls.SetChildIndex(this.txtTCSAmt, 0);
            this.Controls.SetChildIndex(this.txtFinalAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel47, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
