namespace ZalmeNia.Presentation_Layar
{
    partial class SalesAnalysisReportJalrozo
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
            this.barBtnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFilter_ItemClick);
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.Text = "Summary Analysis - Standard Report";
            // 
            // SalesAnalysisReportJalrozo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SalesAnalysisReportJalrozo";
            this.Text = "Summary Analysis Report";
            this.Load += new System.EventHandler(this.SalesAnalysisReportJalrozo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
