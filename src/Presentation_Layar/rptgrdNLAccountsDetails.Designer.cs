namespace ZalmeNia.Presentation_Layar
{
    partial class rptgrdNLAccountsDetails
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
            this.lblReportHeader.Text = "Accounts";
            // 
            // rptgrdNLAccountsDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "rptgrdNLAccountsDetails";
            this.Text = "Accounts";
            this.Load += new System.EventHandler(this.rptgrdNLAccountsDetails_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
