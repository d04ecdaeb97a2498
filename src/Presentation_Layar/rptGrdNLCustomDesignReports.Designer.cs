namespace ZalmeNia.Presentation_Layar
{
    partial class rptGrdNLCustomDesignReports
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
            this.lblReportHeader.Text = "Custom Report";
            // 
            // grdVwReport
            // 
            this.grdVwReport.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdVwReport_RowStyle);
            // 
            // rptGrdNLCustomDesignReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "rptGrdNLCustomDesignReports";
            this.Text = "Custom Report";
            this.Load += new System.EventHandler(this.rptGrdNLCustomDesignReports_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
