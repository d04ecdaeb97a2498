namespace ZalmeNia.Presentation_Layar
{
    partial class CustomiseStatementReport
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.cmbCustomer = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barBtnFilter
            // 
            this.barBtnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFilter_ItemClick);
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.Text = "Statement";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(4, 144);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(100, 13);
            this.lblAddress.TabIndex = 20;
            this.lblAddress.Text = "";
            // 
            // lblBalance
            // 
            this.lblBalance.Location = new System.Drawing.Point(4, 162);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(100, 13);
            this.lblBalance.TabIndex = 21;
            this.lblBalance.Text = "";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(600, 64);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(40, 13);
            this.lblCustomer.TabIndex = 30;
            this.lblCustomer.Text = "Account";
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Location = new System.Drawing.Point(650, 60);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCustomer.Size = new System.Drawing.Size(200, 20);
            this.cmbCustomer.TabIndex = 31;
            this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // grdReport
            // 
            this.grdReport.Location = new System.Drawing.Point(0, 182);
            this.grdReport.Size = new System.Drawing.Size(900, 386);
            // 
            // CustomiseStatementReport
            // 
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.cmbCustomer);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CustomiseStatementReport";
            this.Text = "Statement";
            this.Load += new System.EventHandler(this.CustomiseStatementReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.LabelControl lblBalance;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCustomer;
    }
}
