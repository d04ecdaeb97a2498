namespace ZalmeNia.Presentation_Layar
{
    partial class SLPLActivityOption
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SLPLActivityOption));
            this.chkShowAllocation = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowEntryDetails = new DevExpress.XtraEditors.CheckEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowEntryDetails.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkShowAllocation
            // 
            this.chkShowAllocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowAllocation.EnterMoveNextControl = true;
            this.chkShowAllocation.Location = new System.Drawing.Point(151, 16);
            this.chkShowAllocation.Name = "chkShowAllocation";
            this.chkShowAllocation.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkShowAllocation.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkShowAllocation.Properties.Caption = "Show Allocation Details";
            this.chkShowAllocation.Size = new System.Drawing.Size(139, 19);
            this.chkShowAllocation.TabIndex = 1;
            this.chkShowAllocation.CheckedChanged += new System.EventHandler(this.chkShowAllocation_CheckedChanged);
            // 
            // chkShowEntryDetails
            // 
            this.chkShowEntryDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowEntryDetails.EnterMoveNextControl = true;
            this.chkShowEntryDetails.Location = new System.Drawing.Point(16, 16);
            this.chkShowEntryDetails.Name = "chkShowEntryDetails";
            this.chkShowEntryDetails.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkShowEntryDetails.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkShowEntryDetails.Properties.Caption = "Show Entry Details";
            this.chkShowEntryDetails.Size = new System.Drawing.Size(126, 19);
            this.chkShowEntryDetails.TabIndex = 2;
            this.chkShowEntryDetails.CheckedChanged += new System.EventHandler(this.chkShowEntryDetails_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(237, 72);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(156, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkShowAllocation);
            this.panel1.Controls.Add(this.chkShowEntryDetails);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(304, 50);
            this.panel1.TabIndex = 58;
            // 
            // SLPLActivityOption
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 107);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SLPLActivityOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SLPLActivityOption";
            this.Load += new System.EventHandler(this.SLPLActivityOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowEntryDetails.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkShowAllocation;
        private DevExpress.XtraEditors.CheckEdit chkShowEntryDetails;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.Panel panel1;
    }
}
