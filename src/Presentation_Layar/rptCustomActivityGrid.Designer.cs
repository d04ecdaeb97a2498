namespace ZalmeNia.Presentation_Layar
{
    partial class rptCustomActivityGrid
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // barBtnFilter
            // 
            this.barBtnFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.Text = "Allocation Break-up";
            // 
            // grdVwReport
            // 
            this.grdVwReport.DoubleClick += new System.EventHandler(this.grdVwReport_DoubleClick);
            // 
            // rptCustomActivityGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "rptCustomActivityGrid";
            this.Text = "Allocation Break-up";
            this.Load += new System.EventHandler(this.rptCustomActivityGrid_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
