namespace Transaction
{
    partial class frmChamberMst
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChamberMst));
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
            this.grdChamberDet = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColRow = new Liabrary.ZalverioTextBoxColumn();
            this.cboChamberName = new Liabrary.ZalverioMultiCombo(this.components);
            this.btnImport = new System.Windows.Forms.Button();
            this.lblItemName = new Liabrary.ZalverioLabel(this.components);
            this.grdChamberSubDet = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColCol = new Liabrary.ZalverioTextBoxColumn();
            this.ColQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColWeight = new Liabrary.ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChamberDet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChamberSubDet)).BeginInit();
            this.SuspendLayout();
            // 
            // grdChamberDet
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdChamberDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdChamberDet.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdChamberDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdChamberDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdChamberDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColRow});
            this.grdChamberDet.ColumnToSkip = -1;
            this.grdChamberDet.EnableHeadersVisualStyles = false;
            this.grdChamberDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdChamberDet.Fields_TO_Display")));
            this.grdChamberDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdChamberDet.Fields_TO_SubDisplay")));
            this.grdChamberDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdChamberDet.Fields_TO_Update")));
            this.grdChamberDet.FooterTotal = false;
            this.grdChamberDet.GridColor = System.Drawing.Color.Blue;
            this.grdChamberDet.Location = new System.Drawing.Point(20, 45);
            this.grdChamberDet.Method_For_List = "";
            this.grdChamberDet.Method_For_SubList = "";
            this.grdChamberDet.Name = "grdChamberDet";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdChamberDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdChamberDet.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdChamberDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdChamberDet.SelectionList_Width = 0;
            this.grdChamberDet.Size = new System.Drawing.Size(307, 228);
            this.grdChamberDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdChamberDet.SubParameters")));
            this.grdChamberDet.TabIndex = 6;
            this.grdChamberDet.TabOnEnterKey = true;
            this.grdChamberDet.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdChamberDet_CellEnter);
            this.grdChamberDet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdChamberDet_CellValidated);
            this.grdChamberDet.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdChamberDet_UserDeletingRow);
            this.grdChamberDet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdChamberDet_KeyPress);
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColSrNo.HeaderText = "SrNo";
            this.ColSrNo.MaxInputLength = 3;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSrNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = false;
            this.ColSrNo.Width = 50;
            // 
            // ColRow
            // 
            this.ColRow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColRow.DataPropertyName = "Row";
            this.ColRow.DataType = Liabrary.enumDataType.String;
            this.ColRow.HeaderText = "Row";
            this.ColRow.MaxInputLength = 20;
            this.ColRow.Name = "ColRow";
            this.ColRow.SumThisColumn = false;
            this.ColRow.TabStop = true;
            // 
            // cboChamberName
            // 
            this.cboChamberName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChamberName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChamberName.BackColor = System.Drawing.Color.White;
            this.cboChamberName.ColsToDisp = 2;
            this.cboChamberName.Database = Liabrary.enumDatabase.MainDb;
            this.cboChamberName.DisplayMember = "ChamberName";
            this.cboChamberName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboChamberName.EntityName = "ChamberMst";
            this.cboChamberName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChamberName.FormattingEnabled = true;
            this.cboChamberName.Location = new System.Drawing.Point(131, 11);
            this.cboChamberName.Name = "cboChamberName";
            this.cboChamberName.Size = new System.Drawing.Size(197, 24);
            this.cboChamberName.SQLQuery.Add("select isnull(ChamberMst.ChamberName,'') ChamberName,");
            this.cboChamberName.SQLQuery.Add("isnull(ChamberMst.ChamberId,0) ChamberId");
            this.cboChamberName.SQLQuery.Add("from MainDb.ChamberMst ");
            this.cboChamberName.SQLQuery.Add("where isnull(ChamberMst.ChamberId,0) not in ( select isnull(ChamberMst.ChamberId,0) From CurrDb.ChamberMst)");
            this.cboChamberName.TabIndex = 1;
            this.cboChamberName.ValueMember = "ChamberName";
            this.cboChamberName.Validating += new System.ComponentModel.CancelEventHandler(this.cboChamberName_Validating);
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.Turquoise;
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImport.Location = new System.Drawing.Point(615, 272);
            this.btnImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(86, 28);
            this.btnImport.TabIndex = 138;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = false;
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.BackColor = System.Drawing.Color.Transparent;
            this.lblItemName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemName.Location = new System.Drawing.Point(12, 14);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(117, 16);
            this.lblItemName.TabIndex = 125;
            this.lblItemName.Text = "Chamber Name :";
            // 
            // grdChamberSubDet
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            this.grdChamberSubDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grdChamberSubDet.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdChamberSubDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdChamberSubDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdChamberSubDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSNo,
            this.ColCol,
            this.ColQty,
            this.ColWeight});
            this.grdChamberSubDet.ColumnToSkip = -1;
            this.grdChamberSubDet.EnableHeadersVisualStyles = false;
            this.grdChamberSubDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdChamberSubDet.Fields_TO_Display")));
            this.grdChamberSubDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdChamberSubDet.Fields_TO_SubDisplay")));
            this.grdChamberSubDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdChamberSubDet.Fields_TO_Update")));
            this.grdChamberSubDet.FooterTotal = false;
            this.grdChamberSubDet.GridColor = System.Drawing.Color.Blue;
            this.grdChamberSubDet.Location = new System.Drawing.Point(336, 45);
            this.grdChamberSubDet.Method_For_List = "";
            this.grdChamberSubDet.Method_For_SubList = "";
            this.grdChamberSubDet.Name = "grdChamberSubDet";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdChamberSubDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdChamberSubDet.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.grdChamberSubDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdChamberSubDet.SelectionList_Width = 0;
            this.grdChamberSubDet.Size = new System.Drawing.Size(365, 177);
            this.grdChamberSubDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdChamberSubDet.SubParameters")));
            this.grdChamberSubDet.TabIndex = 139;
            this.grdChamberSubDet.TabOnEnterKey = true;
            this.grdChamberSubDet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdChamberSubDet_CellValidated);
            this.grdChamberSubDet.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdChamberSubDet_UserDeletingRow);
            this.grdChamberSubDet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdChamberSubDet_KeyPress);
            // 
            // ColSNo
            // 
            this.ColSNo.DataPropertyName = "SrNo";
            this.ColSNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.ColSNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColSNo.HeaderText = "SrNo";
            this.ColSNo.MaxInputLength = 3;
            this.ColSNo.Name = "ColSNo";
            this.ColSNo.ReadOnly = true;
            this.ColSNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSNo.SumThisColumn = false;
            this.ColSNo.TabStop = false;
            this.ColSNo.Width = 50;
            // 
            // ColCol
            // 
            this.ColCol.DataPropertyName = "Col";
            this.ColCol.DataType = Liabrary.enumDataType.String;
            this.ColCol.HeaderText = "Col";
            this.ColCol.MaxInputLength = 20;
            this.ColCol.Name = "ColCol";
            this.ColCol.SumThisColumn = false;
            this.ColCol.TabStop = true;
            this.ColCol.Width = 90;
            // 
            // ColQty
            // 
            this.ColQty.DataPropertyName = "Qty";
            this.ColQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColQty.HeaderText = "Qty";
            this.ColQty.Name = "ColQty";
            this.ColQty.SumThisColumn = false;
            this.ColQty.TabStop = true;
            this.ColQty.Width = 90;
            // 
            // ColWeight
            // 
            this.ColWeight.DataPropertyName = "Weight";
            this.ColWeight.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            this.ColWeight.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColWeight.HeaderText = "Weight";
            this.ColWeight.Name = "ColWeight";
            this.ColWeight.SumThisColumn = false;
            this.ColWeight.TabStop = true;
            this.ColWeight.Width = 90;
            // 
            // frmChamberMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 335);
            this.Controls.Add(this.grdChamberSubDet);
            this.Controls.Add(this.grdChamberDet);
            this.Controls.Add(this.cboChamberName);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.lblItemName);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MinimumSize = new System.Drawing.Size(615, 164);
            this.msgInsertAfterSave = false;
            this.Name = "frmChamberMst";
            this.Text = "Chamber Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmChamberMst_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmChamberMst_EditAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmChamberMst_DeleteAfter_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmChamberMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmChamberMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmChamberMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmChamberMst_Load);
            this.Controls.SetChildIndex(this.lblItemName, 0);
            this.Controls.SetChildIndex(this.btnImport, 0);
            this.Controls.SetChildIndex(this.cboChamberName, 0);
            this.Controls.SetChildIndex(this.grdChamberDet, 0);
            this.Controls.SetChildIndex(this.grdChamberSubDet, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChamberDet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChamberSubDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Liabrary.ZalverioDataGridView grdChamberDet;
        private Liabrary.ZalverioMultiCombo cboChamberName;
        private System.Windows.Forms.Button btnImport;
        private Liabrary.ZalverioLabel lblItemName;
        private Liabrary.ZalverioDataGridView grdChamberSubDet;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioTextBoxColumn ColRow;
        private Liabrary.ZalverioTextBoxColumn ColSNo;
        private Liabrary.ZalverioTextBoxColumn ColCol;
        private Liabrary.ZalverioTextBoxColumn ColQty;
        private Liabrary.ZalverioTextBoxColumn ColWeight;
    }
}
