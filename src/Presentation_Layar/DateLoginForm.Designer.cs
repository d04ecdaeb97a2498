namespace ZalmeNia.Presentation_Layar
{
    partial class DateLoginForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateLoginForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLedgerName = new System.Windows.Forms.Label();
            this.datDate = new DevExpress.XtraEditors.DateEdit();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblTransactionDate = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.datDate);
            this.panel1.Controls.Add(this.txtPeriod);
            this.panel1.Controls.Add(this.lblPeriod);
            this.panel1.Controls.Add(this.lblTransactionDate);
            this.panel1.Location = new System.Drawing.Point(17, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(260, 121);
            this.panel1.TabIndex = 0;
            // 
            // lblLedgerName
            // 
            this.lblLedgerName.AutoSize = true;
            this.lblLedgerName.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblLedgerName.ForeColor = System.Drawing.Color.White;
            this.lblLedgerName.Location = new System.Drawing.Point(12, 9);
            this.lblLedgerName.Name = "lblLedgerName";
            this.lblLedgerName.Size = new System.Drawing.Size(144, 24);
            this.lblLedgerName.TabIndex = 1;
            this.lblLedgerName.Text = "Ledger Name";
            // 
            // datDate
            // 
            this.datDate.EditValue = null;
            this.datDate.EnterMoveNextControl = true;
            this.datDate.Location = new System.Drawing.Point(106, 53);
            this.datDate.Name = "datDate";
            this.datDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([0-9][0-9])?[0-9][0-9]";
            this.datDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datDate.Size = new System.Drawing.Size(112, 20);
            this.datDate.TabIndex = 0;
            // 
            // txtPeriod
            // 
            this.txtPeriod.EditValue = "";
            this.txtPeriod.Enabled = false;
            this.txtPeriod.EnterMoveNextControl = true;
            this.txtPeriod.Location = new System.Drawing.Point(106, 22);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriod.Properties.MaxLength = 30;
            this.txtPeriod.Size = new System.Drawing.Size(112, 20);
            this.txtPeriod.TabIndex = 3;
            this.txtPeriod.Leave += new System.EventHandler(this.txtPeriod_Leave);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.lblPeriod.Appearance.Options.UseFont = true;
            this.lblPeriod.Enabled = false;
            this.lblPeriod.Location = new System.Drawing.Point(20, 25);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(70, 13);
            this.lblPeriod.TabIndex = 46;
            this.lblPeriod.Text = "Current Period";
            // 
            // lblTransactionDate
            // 
            this.lblTransactionDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.lblTransactionDate.Appearance.Options.UseFont = true;
            this.lblTransactionDate.Location = new System.Drawing.Point(20, 56);
            this.lblTransactionDate.Name = "lblTransactionDate";
            this.lblTransactionDate.Size = new System.Drawing.Size(60, 13);
            this.lblTransactionDate.TabIndex = 45;
            this.lblTransactionDate.Text = "\"As At\" Date";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Location = new System.Drawing.Point(183, 88);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(67, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // DateLoginForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.DarkBlue;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 187);
            this.Controls.Add(this.lblLedgerName);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DateLoginForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ledger Name";
            this.Load += new System.EventHandler(this.DateLoginForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblLedgerName;
        private DevExpress.XtraEditors.DateEdit datDate;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblTransactionDate;
        private DevExpress.XtraEditors.SimpleButton btnOk;
    }
}
