namespace ZalmeNia.Presentation_Layar
{
    partial class VATReconcileDetail
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBoxes1 = new DevExpress.XtraEditors.LabelControl();
            this.lblBoxes2 = new DevExpress.XtraEditors.LabelControl();
            this.lblBoxes3 = new DevExpress.XtraEditors.LabelControl();
            this.rdoView = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.rdoView.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barBtnFilter
            // 
            this.barBtnFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnEmail
            // 
            this.barBtnEmail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.Text = "Value Added Tax Return";
            // 
            // lblBoxes1
            // 
            this.lblBoxes1.Location = new System.Drawing.Point(4, 146);
            this.lblBoxes1.Name = "lblBoxes1";
            this.lblBoxes1.Size = new System.Drawing.Size(600, 13);
            this.lblBoxes1.TabIndex = 4;
            this.lblBoxes1.Text = "";
            // 
            // lblBoxes2
            // 
            this.lblBoxes2.Location = new System.Drawing.Point(4, 164);
            this.lblBoxes2.Name = "lblBoxes2";
            this.lblBoxes2.Size = new System.Drawing.Size(600, 13);
            this.lblBoxes2.TabIndex = 5;
            this.lblBoxes2.Text = "";
            // 
            // lblBoxes3
            // 
            this.lblBoxes3.Location = new System.Drawing.Point(4, 182);
            this.lblBoxes3.Name = "lblBoxes3";
            this.lblBoxes3.Size = new System.Drawing.Size(600, 13);
            this.lblBoxes3.TabIndex = 6;
            this.lblBoxes3.Text = "";
            // 
            // rdoView
            // 
            this.rdoView.Location = new System.Drawing.Point(620, 140);
            this.rdoView.Name = "rdoView";
            this.rdoView.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Summary", "Summary by VAT code"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Details", "Transactions")});
            this.rdoView.Properties.Columns = 1;
            this.rdoView.Size = new System.Drawing.Size(260, 56);
            this.rdoView.TabIndex = 7;
            this.rdoView.SelectedIndexChanged += new System.EventHandler(this.rdoView_SelectedIndexChanged);
            // 
            // grdReport
            // 
            this.grdReport.Location = new System.Drawing.Point(0, 204);
            this.grdReport.Size = new System.Drawing.Size(900, 364);
            // 
            // VATReconcileDetail
            // 
            this.Controls.Add(this.lblBoxes1);
            this.Controls.Add(this.lblBoxes2);
            this.Controls.Add(this.lblBoxes3);
            this.Controls.Add(this.rdoView);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VATReconcileDetail";
            this.Text = "VAT Return Detail";
            this.Load += new System.EventHandler(this.VATReconcileDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rdoView.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblBoxes1;
        private DevExpress.XtraEditors.LabelControl lblBoxes2;
        private DevExpress.XtraEditors.LabelControl lblBoxes3;
        private DevExpress.XtraEditors.RadioGroup rdoView;
    }
}
