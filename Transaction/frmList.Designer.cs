namespace Transaction
{
    partial class frmList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdItem = new Liabrary.ZalverioDataGridView(this.components);
            this.btnOk = new Liabrary.ZalverioButton(this.components);
            this.btnCancel = new Liabrary.ZalverioButton(this.components);
            this.grdChamberDet = new System.Windows.Forms.DataGridView();
            this.grdChamberMst = new System.Windows.Forms.DataGridView();
            this.ColChamberName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColChamberId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLotNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemName = new Liabrary.ZalverioTextBoxColumn();
            this.ColBalQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColBalWeight = new Liabrary.ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChamberDet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChamberMst)).BeginInit();
            this.SuspendLayout();
            // 
            // grdItem
            // 
            this.grdItem.AllowUserToAddRows = false;
            this.grdItem.AllowUserToDeleteRows = false;
            this.grdItem.AllowUserToOrderColumns = true;
            this.grdItem.AllowUserToResizeColumns = false;
            this.grdItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdItem.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColLotNo,
            this.ColItemName,
            this.ColBalQty,
            this.ColBalWeight});
            this.grdItem.ColumnToSkip = -1;
            this.grdItem.EnableHeadersVisualStyles = false;
            this.grdItem.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdItem.Fields_TO_Display")));
            this.grdItem.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdItem.Fields_TO_SubDisplay")));
            this.grdItem.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdItem.Fields_TO_Update")));
            this.grdItem.FooterTotal = false;
            this.grdItem.GridColor = System.Drawing.Color.Blue;
            this.grdItem.Location = new System.Drawing.Point(181, 207);
            this.grdItem.Method_For_List = "";
            this.grdItem.Method_For_SubList = "";
            this.grdItem.Name = "grdItem";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdItem.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdItem.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.SelectionList_Width = 0;
            this.grdItem.Size = new System.Drawing.Size(690, 164);
            this.grdItem.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdItem.SubParameters")));
            this.grdItem.TabIndex = 9;
            this.grdItem.TabOnEnterKey = true;
            this.grdItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdItem_KeyPress);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Turquoise;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(716, 379);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Turquoise;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(795, 379);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grdChamberDet
            // 
            this.grdChamberDet.AllowUserToAddRows = false;
            this.grdChamberDet.AllowUserToDeleteRows = false;
            this.grdChamberDet.AllowUserToOrderColumns = true;
            this.grdChamberDet.AllowUserToResizeColumns = false;
            this.grdChamberDet.AllowUserToResizeRows = false;
            this.grdChamberDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdChamberDet.Location = new System.Drawing.Point(181, 16);
            this.grdChamberDet.MultiSelect = false;
            this.grdChamberDet.Name = "grdChamberDet";
            this.grdChamberDet.Size = new System.Drawing.Size(690, 185);
            this.grdChamberDet.StandardTab = true;
            this.grdChamberDet.TabIndex = 2;
            this.grdChamberDet.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdChamberDet_CellEnter);
            this.grdChamberDet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdChamberDet_KeyDown);
            this.grdChamberDet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdChamberDet_KeyPress);
            // 
            // grdChamberMst
            // 
            this.grdChamberMst.AllowUserToAddRows = false;
            this.grdChamberMst.AllowUserToDeleteRows = false;
            this.grdChamberMst.AllowUserToOrderColumns = true;
            this.grdChamberMst.AllowUserToResizeColumns = false;
            this.grdChamberMst.AllowUserToResizeRows = false;
            this.grdChamberMst.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdChamberMst.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChamberName,
            this.ColChamberId});
            this.grdChamberMst.Location = new System.Drawing.Point(12, 16);
            this.grdChamberMst.Name = "grdChamberMst";
            this.grdChamberMst.RowHeadersVisible = false;
            this.grdChamberMst.Size = new System.Drawing.Size(163, 355);
            this.grdChamberMst.StandardTab = true;
            this.grdChamberMst.TabIndex = 1;
            this.grdChamberMst.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdChamberMst_RowEnter);
            this.grdChamberMst.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdChamberMst_RowLeave);
            this.grdChamberMst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdChamberMst_KeyPress);
            // 
            // ColChamberName
            // 
            this.ColChamberName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColChamberName.DataPropertyName = "ChamberName";
            this.ColChamberName.HeaderText = "Chamber";
            this.ColChamberName.Name = "ColChamberName";
            this.ColChamberName.ReadOnly = true;
            // 
            // ColChamberId
            // 
            this.ColChamberId.DataPropertyName = "ChamberId";
            this.ColChamberId.HeaderText = "ChamberId";
            this.ColChamberId.Name = "ColChamberId";
            this.ColChamberId.ReadOnly = true;
            this.ColChamberId.Visible = false;
            // 
            // ColLotNo
            // 
            this.ColLotNo.DataPropertyName = "LotNo";
            this.ColLotNo.DataType = Liabrary.enumDataType.TextBox;
            this.ColLotNo.HeaderText = "LotNo";
            this.ColLotNo.Name = "ColLotNo";
            this.ColLotNo.ReadOnly = true;
            this.ColLotNo.SumThisColumn = false;
            this.ColLotNo.TabStop = true;
            this.ColLotNo.Width = 120;
            // 
            // ColItemName
            // 
            this.ColItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColItemName.DataPropertyName = "ItemName";
            this.ColItemName.DataType = Liabrary.enumDataType.TextBox;
            this.ColItemName.HeaderText = "Item Name";
            this.ColItemName.Name = "ColItemName";
            this.ColItemName.ReadOnly = true;
            this.ColItemName.SumThisColumn = false;
            this.ColItemName.TabStop = true;
            // 
            // ColBalQty
            // 
            this.ColBalQty.DataPropertyName = "BalQty";
            this.ColBalQty.DataType = Liabrary.enumDataType.EditNumeric;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            this.ColBalQty.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColBalQty.HeaderText = "Bal.Qty";
            this.ColBalQty.Name = "ColBalQty";
            this.ColBalQty.ReadOnly = true;
            this.ColBalQty.SumThisColumn = false;
            this.ColBalQty.TabStop = true;
            this.ColBalQty.Width = 90;
            // 
            // ColBalWeight
            // 
            this.ColBalWeight.DataPropertyName = "BalWeight";
            this.ColBalWeight.DataType = Liabrary.enumDataType.EditNumeric;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.ColBalWeight.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColBalWeight.HeaderText = "BalWeight";
            this.ColBalWeight.Name = "ColBalWeight";
            this.ColBalWeight.ReadOnly = true;
            this.ColBalWeight.SumThisColumn = false;
            this.ColBalWeight.TabStop = true;
            this.ColBalWeight.Width = 90;
            // 
            // frmList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 447);
            this.Controls.Add(this.grdChamberMst);
            this.Controls.Add(this.grdChamberDet);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grdItem);
            this.Name = "frmList";
            this.Text = "frmList";
            this.Load += new System.EventHandler(this.frmList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChamberDet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChamberMst)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private Liabrary.ZalverioDataGridView grdItem;
        private Liabrary.ZalverioButton btnOk;
        private Liabrary.ZalverioButton btnCancel;
        private System.Windows.Forms.DataGridView grdChamberDet;
        private System.Windows.Forms.DataGridView grdChamberMst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColChamberName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColChamberId;
        private Liabrary.ZalverioTextBoxColumn ColLotNo;
        private Liabrary.ZalverioTextBoxColumn ColItemName;
        private Liabrary.ZalverioTextBoxColumn ColBalQty;
        private Liabrary.ZalverioTextBoxColumn ColBalWeight;
    }
}
