namespace Transaction
{
    partial class frmSTKTransfer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.btnSave = new Liabrary.ZalverioButton(this.components);
            this.btnClose = new Liabrary.ZalverioButton(this.components);
            this.chkInwOutStk = new Liabrary.ZalverioCheckBox(this.components);
            this.txtProgBar = new System.Windows.Forms.TextBox();
            this.ProgressBar1 = new Liabrary.ZalverioProgressBar(this.components);
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Turquoise;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(39, 151);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 34);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Proceed";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Turquoise;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(137, 151);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 34);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkInwOutStk
            // 
            this.chkInwOutStk.AutoSize = true;
            this.chkInwOutStk.BackColor = System.Drawing.Color.Transparent;
            this.chkInwOutStk.Location = new System.Drawing.Point(39, 12);
            this.chkInwOutStk.Name = "chkInwOutStk";
            this.chkInwOutStk.Size = new System.Drawing.Size(252, 17);
            this.chkInwOutStk.TabIndex = 5;
            this.chkInwOutStk.Text = "Inward/Outward Lotwise Stock Transfer";
            this.chkInwOutStk.UseVisualStyleBackColor = false;
            // 
            // txtProgBar
            // 
            this.txtProgBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProgBar.Enabled = false;
            this.txtProgBar.Location = new System.Drawing.Point(39, 187);
            this.txtProgBar.Name = "txtProgBar";
            this.txtProgBar.Size = new System.Drawing.Size(368, 21);
            this.txtProgBar.TabIndex = 27;
            this.txtProgBar.Text = "Data Transfer";
            this.txtProgBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(9, 209);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(255, 20);
            this.ProgressBar1.TabIndex = 28;
            // 
            // frmSTKTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 232);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.txtProgBar);
            this.Controls.Add(this.chkInwOutStk);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmSTKTransfer";
            this.Text = "Data Transfer to Next Year";
            this.Load += new System.EventHandler(this.frmSTKTransfer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Liabrary.ZalverioButton btnSave;
        private Liabrary.ZalverioButton btnClose;
        private Liabrary.ZalverioCheckBox chkInwOutStk;
        private System.Windows.Forms.TextBox txtProgBar;
        private Liabrary.ZalverioProgressBar ProgressBar1;
    }
}
