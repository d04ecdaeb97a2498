namespace ZalmeNia.Presentation_Layar
{
    partial class rptgrdProfitAndLoss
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
            this.barBtnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFilter_BackToOptions);
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.Text = "Profit and Loss";
            // 
            // rptgrdProfitAndLoss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "rptgrdProfitAndLoss";
            this.Text = "Profit and Loss";
            this.Load += new System.EventHandler(this.rptgrdProfitAndLoss_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
