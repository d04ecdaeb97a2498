namespace ZalmeNia.Presentation_Layar
{
    partial class rptgrdPaymentStatistics
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAvgCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblAvarageDays = new DevExpress.XtraEditors.LabelControl();
            this.lbl30Caption = new DevExpress.XtraEditors.LabelControl();
            this.lbl30Days = new DevExpress.XtraEditors.LabelControl();
            this.lbl60Caption = new DevExpress.XtraEditors.LabelControl();
            this.lbl60Days = new DevExpress.XtraEditors.LabelControl();
            this.lbl61Caption = new DevExpress.XtraEditors.LabelControl();
            this.lbl61Days = new DevExpress.XtraEditors.LabelControl();
            this.lblDueCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblDueDays = new DevExpress.XtraEditors.LabelControl();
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
            this.lblReportHeader.Text = "Payment Statistics";
            // 
            // lblAvgCaption
            // 
            this.lblAvgCaption.Location = new System.Drawing.Point(4, 144);
            this.lblAvgCaption.Name = "lblAvgCaption";
            this.lblAvgCaption.Size = new System.Drawing.Size(100, 13);
            this.lblAvgCaption.TabIndex = 20;
            this.lblAvgCaption.Text = "Average days to pay :";
            // 
            // lblAvarageDays
            // 
            this.lblAvarageDays.Location = new System.Drawing.Point(180, 144);
            this.lblAvarageDays.Name = "lblAvarageDays";
            this.lblAvarageDays.Size = new System.Drawing.Size(100, 13);
            this.lblAvarageDays.TabIndex = 21;
            this.lblAvarageDays.Text = "";
            // 
            // lbl30Caption
            // 
            this.lbl30Caption.Location = new System.Drawing.Point(4, 162);
            this.lbl30Caption.Name = "lbl30Caption";
            this.lbl30Caption.Size = new System.Drawing.Size(100, 13);
            this.lbl30Caption.TabIndex = 22;
            this.lbl30Caption.Text = "Paid within 30 days :";
            // 
            // lbl30Days
            // 
            this.lbl30Days.Location = new System.Drawing.Point(180, 162);
            this.lbl30Days.Name = "lbl30Days";
            this.lbl30Days.Size = new System.Drawing.Size(100, 13);
            this.lbl30Days.TabIndex = 23;
            this.lbl30Days.Text = "";
            // 
            // lbl60Caption
            // 
            this.lbl60Caption.Location = new System.Drawing.Point(4, 180);
            this.lbl60Caption.Name = "lbl60Caption";
            this.lbl60Caption.Size = new System.Drawing.Size(100, 13);
            this.lbl60Caption.TabIndex = 24;
            this.lbl60Caption.Text = "Paid in 31 to 60 days :";
            // 
            // lbl60Days
            // 
            this.lbl60Days.Location = new System.Drawing.Point(180, 180);
            this.lbl60Days.Name = "lbl60Days";
            this.lbl60Days.Size = new System.Drawing.Size(100, 13);
            this.lbl60Days.TabIndex = 25;
            this.lbl60Days.Text = "";
            // 
            // lbl61Caption
            // 
            this.lbl61Caption.Location = new System.Drawing.Point(4, 198);
            this.lbl61Caption.Name = "lbl61Caption";
            this.lbl61Caption.Size = new System.Drawing.Size(100, 13);
            this.lbl61Caption.TabIndex = 26;
            this.lbl61Caption.Text = "Paid after 61 days :";
            // 
            // lbl61Days
            // 
            this.lbl61Days.Location = new System.Drawing.Point(180, 198);
            this.lbl61Days.Name = "lbl61Days";
            this.lbl61Days.Size = new System.Drawing.Size(100, 13);
            this.lbl61Days.TabIndex = 27;
            this.lbl61Days.Text = "";
            // 
            // lblDueCaption
            // 
            this.lblDueCaption.Location = new System.Drawing.Point(4, 216);
            this.lblDueCaption.Name = "lblDueCaption";
            this.lblDueCaption.Size = new System.Drawing.Size(100, 13);
            this.lblDueCaption.TabIndex = 28;
            this.lblDueCaption.Text = "Paid after due date :";
            // 
            // lblDueDays
            // 
            this.lblDueDays.Location = new System.Drawing.Point(180, 216);
            this.lblDueDays.Name = "lblDueDays";
            this.lblDueDays.Size = new System.Drawing.Size(100, 13);
            this.lblDueDays.TabIndex = 29;
            this.lblDueDays.Text = "";
            // 
            // grdReport
            // 
            this.grdReport.Location = new System.Drawing.Point(0, 236);
            this.grdReport.Size = new System.Drawing.Size(900, 332);
            // 
            // rptgrdPaymentStatistics
            // 
            this.Controls.Add(this.lblAvgCaption);
            this.Controls.Add(this.lblAvarageDays);
            this.Controls.Add(this.lbl30Caption);
            this.Controls.Add(this.lbl30Days);
            this.Controls.Add(this.lbl60Caption);
            this.Controls.Add(this.lbl60Days);
            this.Controls.Add(this.lbl61Caption);
            this.Controls.Add(this.lbl61Days);
            this.Controls.Add(this.lblDueCaption);
            this.Controls.Add(this.lblDueDays);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "rptgrdPaymentStatistics";
            this.Text = "Payment Statistics";
            this.Load += new System.EventHandler(this.rptgrdPaymentStatistics_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAvgCaption;
        internal DevExpress.XtraEditors.LabelControl lblAvarageDays;
        private DevExpress.XtraEditors.LabelControl lbl30Caption;
        internal DevExpress.XtraEditors.LabelControl lbl30Days;
        private DevExpress.XtraEditors.LabelControl lbl60Caption;
        internal DevExpress.XtraEditors.LabelControl lbl60Days;
        private DevExpress.XtraEditors.LabelControl lbl61Caption;
        internal DevExpress.XtraEditors.LabelControl lbl61Days;
        private DevExpress.XtraEditors.LabelControl lblDueCaption;
        internal DevExpress.XtraEditors.LabelControl lblDueDays;
    }
}
