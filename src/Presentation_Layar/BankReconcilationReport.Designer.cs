namespace ZalmeNia.Presentation_Layar
{
    partial class BankReconcilationReport
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBankBalanceCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblBankBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblStatementBalanceCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblStatementBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblUnclearedCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblUncleared = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblDiffCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblDiff = new DevExpress.XtraEditors.LabelControl();
            this.lblRunningCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblRunning = new DevExpress.XtraEditors.LabelControl();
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
            this.lblReportHeader.Text = "Bank Reconciliation";
            // 
            // lblBankBalanceCaption
            // 
            this.lblBankBalanceCaption.Location = new System.Drawing.Point(4, 146);
            this.lblBankBalanceCaption.Name = "lblBankBalanceCaption";
            this.lblBankBalanceCaption.Size = new System.Drawing.Size(110, 13);
            this.lblBankBalanceCaption.TabIndex = 4;
            this.lblBankBalanceCaption.Text = "Bank Balance :";
            // 
            // lblBankBalance
            // 
            this.lblBankBalance.Location = new System.Drawing.Point(124, 146);
            this.lblBankBalance.Name = "lblBankBalance";
            this.lblBankBalance.Size = new System.Drawing.Size(150, 13);
            this.lblBankBalance.TabIndex = 5;
            this.lblBankBalance.Text = "";
            // 
            // lblStatementBalanceCaption
            // 
            this.lblStatementBalanceCaption.Location = new System.Drawing.Point(4, 164);
            this.lblStatementBalanceCaption.Name = "lblStatementBalanceCaption";
            this.lblStatementBalanceCaption.Size = new System.Drawing.Size(110, 13);
            this.lblStatementBalanceCaption.TabIndex = 6;
            this.lblStatementBalanceCaption.Text = "Statement Balance :";
            // 
            // lblStatementBalance
            // 
            this.lblStatementBalance.Location = new System.Drawing.Point(124, 164);
            this.lblStatementBalance.Name = "lblStatementBalance";
            this.lblStatementBalance.Size = new System.Drawing.Size(150, 13);
            this.lblStatementBalance.TabIndex = 7;
            this.lblStatementBalance.Text = "";
            // 
            // lblUnclearedCaption
            // 
            this.lblUnclearedCaption.Location = new System.Drawing.Point(4, 182);
            this.lblUnclearedCaption.Name = "lblUnclearedCaption";
            this.lblUnclearedCaption.Size = new System.Drawing.Size(110, 13);
            this.lblUnclearedCaption.TabIndex = 8;
            this.lblUnclearedCaption.Text = "Uncleared :";
            // 
            // lblUncleared
            // 
            this.lblUncleared.Location = new System.Drawing.Point(124, 182);
            this.lblUncleared.Name = "lblUncleared";
            this.lblUncleared.Size = new System.Drawing.Size(150, 13);
            this.lblUncleared.TabIndex = 9;
            this.lblUncleared.Text = "";
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.Location = new System.Drawing.Point(304, 146);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(110, 13);
            this.lblTotalCaption.TabIndex = 10;
            this.lblTotalCaption.Text = "Total :";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(424, 146);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(150, 13);
            this.lblTotal.TabIndex = 11;
            this.lblTotal.Text = "";
            // 
            // lblDiffCaption
            // 
            this.lblDiffCaption.Location = new System.Drawing.Point(304, 164);
            this.lblDiffCaption.Name = "lblDiffCaption";
            this.lblDiffCaption.Size = new System.Drawing.Size(110, 13);
            this.lblDiffCaption.TabIndex = 12;
            this.lblDiffCaption.Text = "Difference :";
            // 
            // lblDiff
            // 
            this.lblDiff.Location = new System.Drawing.Point(424, 164);
            this.lblDiff.Name = "lblDiff";
            this.lblDiff.Size = new System.Drawing.Size(150, 13);
            this.lblDiff.TabIndex = 13;
            this.lblDiff.Text = "";
            // 
            // lblRunningCaption
            // 
            this.lblRunningCaption.Location = new System.Drawing.Point(304, 182);
            this.lblRunningCaption.Name = "lblRunningCaption";
            this.lblRunningCaption.Size = new System.Drawing.Size(110, 13);
            this.lblRunningCaption.TabIndex = 14;
            this.lblRunningCaption.Text = "Running Total :";
            // 
            // lblRunning
            // 
            this.lblRunning.Location = new System.Drawing.Point(424, 182);
            this.lblRunning.Name = "lblRunning";
            this.lblRunning.Size = new System.Drawing.Size(150, 13);
            this.lblRunning.TabIndex = 15;
            this.lblRunning.Text = "";
            // 
            // grdReport
            // 
            this.grdReport.Location = new System.Drawing.Point(0, 204);
            this.grdReport.Size = new System.Drawing.Size(900, 364);
            // 
            // BankReconcilationReport
            // 
            this.Controls.Add(this.lblBankBalanceCaption);
            this.Controls.Add(this.lblBankBalance);
            this.Controls.Add(this.lblStatementBalanceCaption);
            this.Controls.Add(this.lblStatementBalance);
            this.Controls.Add(this.lblUnclearedCaption);
            this.Controls.Add(this.lblUncleared);
            this.Controls.Add(this.lblTotalCaption);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblDiffCaption);
            this.Controls.Add(this.lblDiff);
            this.Controls.Add(this.lblRunningCaption);
            this.Controls.Add(this.lblRunning);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BankReconcilationReport";
            this.Text = "Bank Reconciliation Report";
            this.Load += new System.EventHandler(this.BankReconcilationReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblBankBalanceCaption;
        private DevExpress.XtraEditors.LabelControl lblBankBalance;
        private DevExpress.XtraEditors.LabelControl lblStatementBalanceCaption;
        private DevExpress.XtraEditors.LabelControl lblStatementBalance;
        private DevExpress.XtraEditors.LabelControl lblUnclearedCaption;
        private DevExpress.XtraEditors.LabelControl lblUncleared;
        private DevExpress.XtraEditors.LabelControl lblTotalCaption;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblDiffCaption;
        private DevExpress.XtraEditors.LabelControl lblDiff;
        private DevExpress.XtraEditors.LabelControl lblRunningCaption;
        private DevExpress.XtraEditors.LabelControl lblRunning;
    }
}
