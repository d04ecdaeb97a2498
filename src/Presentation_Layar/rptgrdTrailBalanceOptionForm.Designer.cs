namespace ZalmeNia.Presentation_Layar
{
    partial class rptgrdTrailBalanceOptionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptgrdTrailBalanceOptionForm));
            this.grpReportType = new DevExpress.XtraEditors.GroupControl();
            this.lblCustomisable = new DevExpress.XtraEditors.LabelControl();
            this.lblFixedReport = new DevExpress.XtraEditors.LabelControl();
            this.chkCustomisableReport = new DevExpress.XtraEditors.CheckEdit();
            this.chkFixedReport = new DevExpress.XtraEditors.CheckEdit();
            this.grpSelectBy = new DevExpress.XtraEditors.GroupControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.chkDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkPeriod = new DevExpress.XtraEditors.CheckEdit();
            this.txtPeriodFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriodSelect = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkSubTotal = new DevExpress.XtraEditors.CheckEdit();
            this.lblSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.chkZeroBalance = new DevExpress.XtraEditors.CheckEdit();
            this.lblZeroBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblDateSelect = new DevExpress.XtraEditors.LabelControl();
            this.datTransDateForm = new DevExpress.XtraEditors.DateEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubTotal = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportType)).BeginInit();
            this.grpReportType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomisableReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFixedReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelectBy)).BeginInit();
            this.grpSelectBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateForm.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateForm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpReportType
            // 
            this.grpReportType.Controls.Add(this.lblCustomisable);
            this.grpReportType.Controls.Add(this.lblFixedReport);
            this.grpReportType.Controls.Add(this.chkCustomisableReport);
            this.grpReportType.Controls.Add(this.chkFixedReport);
            this.grpReportType.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpReportType.Location = new System.Drawing.Point(0, 0);
            this.grpReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpReportType.Name = "grpReportType";
            this.grpReportType.Size = new System.Drawing.Size(293, 63);
            this.grpReportType.TabIndex = 1;
            this.grpReportType.Text = "Report Type";
            // 
            // lblCustomisable
            // 
            this.lblCustomisable.Location = new System.Drawing.Point(218, 31);
            this.lblCustomisable.Name = "lblCustomisable";
            this.lblCustomisable.Size = new System.Drawing.Size(63, 13);
            this.lblCustomisable.TabIndex = 27;
            this.lblCustomisable.Text = "Customisable";
            this.lblCustomisable.Visible = false;
            // 
            // lblFixedReport
            // 
            this.lblFixedReport.Location = new System.Drawing.Point(245, 45);
            this.lblFixedReport.Name = "lblFixedReport";
            this.lblFixedReport.Size = new System.Drawing.Size(26, 13);
            this.lblFixedReport.TabIndex = 26;
            this.lblFixedReport.Text = "Fixed";
            this.lblFixedReport.Visible = false;
            // 
            // chkCustomisableReport
            // 
            this.chkCustomisableReport.EnterMoveNextControl = true;
            this.chkCustomisableReport.Location = new System.Drawing.Point(131, 29);
            this.chkCustomisableReport.Name = "chkCustomisableReport";
            this.chkCustomisableReport.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkCustomisableReport.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkCustomisableReport.Properties.Caption = "Customisable";
            this.chkCustomisableReport.Size = new System.Drawing.Size(89, 19);
            this.chkCustomisableReport.TabIndex = 3;
            this.chkCustomisableReport.CheckedChanged += new System.EventHandler(this.chkCustomisableReport_CheckedChanged);
            // 
            // chkFixedReport
            // 
            this.chkFixedReport.EnterMoveNextControl = true;
            this.chkFixedReport.Location = new System.Drawing.Point(10, 29);
            this.chkFixedReport.Name = "chkFixedReport";
            this.chkFixedReport.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkFixedReport.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkFixedReport.Properties.Caption = "Fixed";
            this.chkFixedReport.Size = new System.Drawing.Size(60, 19);
            this.chkFixedReport.TabIndex = 2;
            this.chkFixedReport.CheckedChanged += new System.EventHandler(this.chkFixedReport_CheckedChanged);
            // 
            // grpSelectBy
            // 
            this.grpSelectBy.Controls.Add(this.lblDate);
            this.grpSelectBy.Controls.Add(this.lblPeriod);
            this.grpSelectBy.Controls.Add(this.chkDate);
            this.grpSelectBy.Controls.Add(this.chkPeriod);
            this.grpSelectBy.Location = new System.Drawing.Point(1, 63);
            this.grpSelectBy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpSelectBy.Name = "grpSelectBy";
            this.grpSelectBy.Size = new System.Drawing.Size(291, 65);
            this.grpSelectBy.TabIndex = 4;
            this.grpSelectBy.Text = "Select By";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(263, 25);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(23, 13);
            this.lblDate.TabIndex = 31;
            this.lblDate.Text = "Date";
            this.lblDate.Visible = false;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(256, 39);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(30, 13);
            this.lblPeriod.TabIndex = 30;
            this.lblPeriod.Text = "Period";
            this.lblPeriod.Visible = false;
            // 
            // chkDate
            // 
            this.chkDate.EnterMoveNextControl = true;
            this.chkDate.Location = new System.Drawing.Point(129, 32);
            this.chkDate.Name = "chkDate";
            this.chkDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkDate.Properties.Caption = "Date";
            this.chkDate.Size = new System.Drawing.Size(57, 19);
            this.chkDate.TabIndex = 6;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // chkPeriod
            // 
            this.chkPeriod.EnterMoveNextControl = true;
            this.chkPeriod.Location = new System.Drawing.Point(10, 33);
            this.chkPeriod.Name = "chkPeriod";
            this.chkPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkPeriod.Properties.Caption = "Period";
            this.chkPeriod.Size = new System.Drawing.Size(59, 19);
            this.chkPeriod.TabIndex = 5;
            this.chkPeriod.CheckedChanged += new System.EventHandler(this.chkPeriod_CheckedChanged);
            // 
            // txtPeriodFrom
            // 
            this.txtPeriodFrom.EditValue = "";
            this.txtPeriodFrom.EnterMoveNextControl = true;
            this.txtPeriodFrom.Location = new System.Drawing.Point(81, 11);
            this.txtPeriodFrom.Name = "txtPeriodFrom";
            this.txtPeriodFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodFrom.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodFrom.Properties.MaxLength = 30;
            this.txtPeriodFrom.Size = new System.Drawing.Size(105, 20);
            this.txtPeriodFrom.TabIndex = 8;
            this.txtPeriodFrom.Leave += new System.EventHandler(this.txtPeriodFrom_Leave);
            this.txtPeriodFrom.Validating += new System.ComponentModel.CancelEventHandler(this.txtPeriodFrom_Validating);
            // 
            // lblPeriodSelect
            // 
            this.lblPeriodSelect.Location = new System.Drawing.Point(12, 13);
            this.lblPeriodSelect.Name = "lblPeriodSelect";
            this.lblPeriodSelect.Size = new System.Drawing.Size(30, 13);
            this.lblPeriodSelect.TabIndex = 25;
            this.lblPeriodSelect.Text = "Period";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkSubTotal);
            this.panelControl1.Controls.Add(this.lblSubTotal);
            this.panelControl1.Controls.Add(this.chkZeroBalance);
            this.panelControl1.Controls.Add(this.lblZeroBalance);
            this.panelControl1.Controls.Add(this.lblDateSelect);
            this.panelControl1.Controls.Add(this.datTransDateForm);
            this.panelControl1.Controls.Add(this.lblPeriodSelect);
            this.panelControl1.Controls.Add(this.txtPeriodFrom);
            this.panelControl1.Location = new System.Drawing.Point(1, 129);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(291, 152);
            this.panelControl1.TabIndex = 7;
            // 
            // chkSubTotal
            // 
            this.chkSubTotal.EnterMoveNextControl = true;
            this.chkSubTotal.Location = new System.Drawing.Point(130, 100);
            this.chkSubTotal.Name = "chkSubTotal";
            this.chkSubTotal.Properties.Caption = "No";
            this.chkSubTotal.Size = new System.Drawing.Size(56, 19);
            this.chkSubTotal.TabIndex = 11;
            this.chkSubTotal.Visible = false;
            this.chkSubTotal.CheckedChanged += new System.EventHandler(this.chkSubTotal_CheckedChanged);
            this.chkSubTotal.Leave += new System.EventHandler(this.chkSubTotal_Leave);
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Location = new System.Drawing.Point(12, 102);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(88, 13);
            this.lblSubTotal.TabIndex = 846;
            this.lblSubTotal.Text = "Include Sub Total?";
            this.lblSubTotal.Visible = false;
            // 
            // chkZeroBalance
            // 
            this.chkZeroBalance.EnterMoveNextControl = true;
            this.chkZeroBalance.Location = new System.Drawing.Point(130, 73);
            this.chkZeroBalance.Name = "chkZeroBalance";
            this.chkZeroBalance.Properties.Caption = "No";
            this.chkZeroBalance.Size = new System.Drawing.Size(56, 19);
            this.chkZeroBalance.TabIndex = 10;
            this.chkZeroBalance.CheckedChanged += new System.EventHandler(this.chkZeroBalance_CheckedChanged);
            this.chkZeroBalance.Leave += new System.EventHandler(this.chkZeroBalance_Leave);
            // 
            // lblZeroBalance
            // 
            this.lblZeroBalance.Location = new System.Drawing.Point(12, 75);
            this.lblZeroBalance.Name = "lblZeroBalance";
            this.lblZeroBalance.Size = new System.Drawing.Size(105, 13);
            this.lblZeroBalance.TabIndex = 844;
            this.lblZeroBalance.Text = "Include Zero Balance?";
            // 
            // lblDateSelect
            // 
            this.lblDateSelect.Location = new System.Drawing.Point(11, 46);
            this.lblDateSelect.Name = "lblDateSelect";
            this.lblDateSelect.Size = new System.Drawing.Size(23, 13);
            this.lblDateSelect.TabIndex = 27;
            this.lblDateSelect.Text = "Date";
            // 
            // datTransDateForm
            // 
            this.datTransDateForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.datTransDateForm.EditValue = null;
            this.datTransDateForm.EnterMoveNextControl = true;
            this.datTransDateForm.Location = new System.Drawing.Point(81, 43);
            this.datTransDateForm.Name = "datTransDateForm";
            this.datTransDateForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datTransDateForm.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datTransDateForm.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datTransDateForm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datTransDateForm.Size = new System.Drawing.Size(105, 20);
            this.datTransDateForm.TabIndex = 9;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(212, 287);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(119, 287);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSubTotal
            // 
            this.btnSubTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubTotal.Location = new System.Drawing.Point(6, 287);
            this.btnSubTotal.Name = "btnSubTotal";
            this.btnSubTotal.Size = new System.Drawing.Size(75, 23);
            this.btnSubTotal.TabIndex = 12;
            this.btnSubTotal.Text = "Sub &Total";
            this.btnSubTotal.Visible = false;
            this.btnSubTotal.Click += new System.EventHandler(this.btnSubTotal_Click);
            // 
            // rptgrdTrailBalanceOptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(293, 318);
            this.Controls.Add(this.btnSubTotal);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.grpSelectBy);
            this.Controls.Add(this.grpReportType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptgrdTrailBalanceOptionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trial Balance - Options";
            this.Load += new System.EventHandler(this.rptgrdTrailBalanceOptionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpReportType)).EndInit();
            this.grpReportType.ResumeLayout(false);
            this.grpReportType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomisableReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFixedReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelectBy)).EndInit();
            this.grpSelectBy.ResumeLayout(false);
            this.grpSelectBy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateForm.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateForm.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpReportType;
        private DevExpress.XtraEditors.LabelControl lblCustomisable;
        private DevExpress.XtraEditors.LabelControl lblFixedReport;
        private DevExpress.XtraEditors.CheckEdit chkCustomisableReport;
        private DevExpress.XtraEditors.CheckEdit chkFixedReport;
        private DevExpress.XtraEditors.GroupControl grpSelectBy;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.CheckEdit chkDate;
        private DevExpress.XtraEditors.CheckEdit chkPeriod;
        private DevExpress.XtraEditors.TextEdit txtPeriodFrom;
        private DevExpress.XtraEditors.LabelControl lblPeriodSelect;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl lblDateSelect;
        private DevExpress.XtraEditors.DateEdit datTransDateForm;
        private DevExpress.XtraEditors.CheckEdit chkZeroBalance;
        private DevExpress.XtraEditors.LabelControl lblZeroBalance;
        private DevExpress.XtraEditors.CheckEdit chkSubTotal;
        private DevExpress.XtraEditors.LabelControl lblSubTotal;
        private DevExpress.XtraEditors.SimpleButton btnSubTotal;
    }
}
