namespace ZalmeNia.Presentation_Layar
{
    partial class SalesPurchaseAnalysisCustReport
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
            this.lblReportHeader.Text = "Analysis Report";
            // 
            // SalesPurchaseAnalysisCustReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SalesPurchaseAnalysisCustReport";
            this.Text = "Analysis Report";
            this.Load += new System.EventHandler(this.SalesPurchaseAnalysisCustReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
