namespace ZalmeNia.Presentation_Layar
{
    partial class BankStatementFilterForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankStatementFilterForm));
            this.btnBankAccSearch = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lblBankCode = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAcc = new DevExpress.XtraEditors.TextEdit();
            this.groupCtrlSelectBy = new DevExpress.XtraEditors.GroupControl();
            this.chkDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkPeriod = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkDetailedReport = new DevExpress.XtraEditors.CheckEdit();
            this.lblDetailReport = new DevExpress.XtraEditors.LabelControl();
            this.groupControlRange = new DevExpress.XtraEditors.GroupControl();
            this.txtPageNo = new DevExpress.XtraEditors.TextEdit();
            this.lblPageNo = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriodTo = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodTo = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriodRange = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblSelect = new DevExpress.XtraEditors.LabelControl();
            this.cboSelectFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFTDate = new DevExpress.XtraEditors.LabelControl();
            this.datDateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
            this.datDateForm = new DevExpress.XtraEditors.DateEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCtrlSelectBy)).BeginInit();
            this.groupCtrlSelectBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetailedReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRange)).BeginInit();
            this.groupControlRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateForm.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateForm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBankAccSearch
            // 
            this.btnBankAccSearch.ImageOptions.ImageIndex = 0;
            this.btnBankAccSearch.ImageOptions.ImageList = this.imageCollection1;
            this.btnBankAccSearch.Location = new System.Drawing.Point(215, 16);
            this.btnBankAccSearch.Name = "btnBankAccSearch";
            this.btnBankAccSearch.Size = new System.Drawing.Size(24, 20);
            this.btnBankAccSearch.TabIndex = 2;
            this.btnBankAccSearch.TabStop = false;
            this.btnBankAccSearch.Click += new System.EventHandler(this.btnBankAccSearch_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24 - Copy.png");
            // 
            // lblBankCode
            // 
            this.lblBankCode.Location = new System.Drawing.Point(9, 19);
            this.lblBankCode.Name = "lblBankCode";
            this.lblBankCode.Size = new System.Drawing.Size(65, 13);
            this.lblBankCode.TabIndex = 27;
            this.lblBankCode.Text = "Bank Account";
            // 
            // txtBankAcc
            // 
            this.txtBankAcc.EnterMoveNextControl = true;
            this.txtBankAcc.Location = new System.Drawing.Point(88, 16);
            this.txtBankAcc.Name = "txtBankAcc";
            this.txtBankAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBankAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBankAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBankAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBankAcc.Properties.Mask.ShowPlaceHolders = false;
            this.txtBankAcc.Size = new System.Drawing.Size(121, 20);
            this.txtBankAcc.TabIndex = 1;
            this.txtBankAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBankAcc_KeyDown);
            this.txtBankAcc.Leave += new System.EventHandler(this.txtBankAcc_Leave);
            // 
            // groupCtrlSelectBy
            // 
            this.groupCtrlSelectBy.Controls.Add(this.chkDate);
            this.groupCtrlSelectBy.Controls.Add(this.chkPeriod);
            this.groupCtrlSelectBy.Location = new System.Drawing.Point(7, 53);
            this.groupCtrlSelectBy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupCtrlSelectBy.Name = "groupCtrlSelectBy";
            this.groupCtrlSelectBy.Size = new System.Drawing.Size(170, 59);
            this.groupCtrlSelectBy.TabIndex = 3;
            this.groupCtrlSelectBy.TabStop = true;
            this.groupCtrlSelectBy.Text = "Select By";
            // 
            // chkDate
            // 
            this.chkDate.EnterMoveNextControl = true;
            this.chkDate.Location = new System.Drawing.Point(81, 30);
            this.chkDate.Name = "chkDate";
            this.chkDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkDate.Properties.Caption = "Date";
            this.chkDate.Size = new System.Drawing.Size(49, 19);
            this.chkDate.TabIndex = 6;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // chkPeriod
            // 
            this.chkPeriod.EnterMoveNextControl = true;
            this.chkPeriod.Location = new System.Drawing.Point(5, 30);
            this.chkPeriod.Name = "chkPeriod";
            this.chkPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkPeriod.Properties.Caption = "Period";
            this.chkPeriod.Size = new System.Drawing.Size(63, 19);
            this.chkPeriod.TabIndex = 4;
            this.chkPeriod.CheckedChanged += new System.EventHandler(this.chkPeriod_CheckedChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkDetailedReport);
            this.panelControl1.Controls.Add(this.lblDetailReport);
            this.panelControl1.Location = new System.Drawing.Point(186, 53);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(178, 59);
            this.panelControl1.TabIndex = 8;
            // 
            // chkDetailedReport
            // 
            this.chkDetailedReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDetailedReport.Location = new System.Drawing.Point(127, 30);
            this.chkDetailedReport.Name = "chkDetailedReport";
            this.chkDetailedReport.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkDetailedReport.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkDetailedReport.Properties.Caption = "No";
            this.chkDetailedReport.Size = new System.Drawing.Size(39, 19);
            this.chkDetailedReport.TabIndex = 10;
            this.chkDetailedReport.TabStop = false;
            this.chkDetailedReport.CheckedChanged += new System.EventHandler(this.chkDetailedReport_CheckedChanged);
            // 
            // lblDetailReport
            // 
            this.lblDetailReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDetailReport.Location = new System.Drawing.Point(9, 33);
            this.lblDetailReport.Name = "lblDetailReport";
            this.lblDetailReport.Size = new System.Drawing.Size(112, 13);
            this.lblDetailReport.TabIndex = 8;
            this.lblDetailReport.Text = "Show Detailed Report ?";
            // 
            // groupControlRange
            // 
            this.groupControlRange.Controls.Add(this.txtPageNo);
            this.groupControlRange.Controls.Add(this.lblPageNo);
            this.groupControlRange.Controls.Add(this.lblPeriodTo);
            this.groupControlRange.Controls.Add(this.txtPeriodTo);
            this.groupControlRange.Controls.Add(this.lblPeriodRange);
            this.groupControlRange.Controls.Add(this.txtPeriodFrom);
            this.groupControlRange.Controls.Add(this.lblSelect);
            this.groupControlRange.Controls.Add(this.cboSelectFilter);
            this.groupControlRange.Controls.Add(this.lblFTDate);
            this.groupControlRange.Controls.Add(this.datDateTo);
            this.groupControlRange.Controls.Add(this.lblDateTo);
            this.groupControlRange.Controls.Add(this.datDateForm);
            this.groupControlRange.Location = new System.Drawing.Point(7, 132);
            this.groupControlRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControlRange.Name = "groupControlRange";
            this.groupControlRange.Size = new System.Drawing.Size(357, 103);
            this.groupControlRange.TabIndex = 11;
            this.groupControlRange.TabStop = true;
            this.groupControlRange.Text = "Statement Range";
            // 
            // txtPageNo
            // 
            this.txtPageNo.EnterMoveNextControl = true;
            this.txtPageNo.Location = new System.Drawing.Point(209, 70);
            this.txtPageNo.Name = "txtPageNo";
            this.txtPageNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPageNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPageNo.Properties.Mask.EditMask = "n0";
            this.txtPageNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPageNo.Size = new System.Drawing.Size(84, 20);
            this.txtPageNo.TabIndex = 17;
            this.txtPageNo.Visible = false;
            // 
            // lblPageNo
            // 
            this.lblPageNo.Location = new System.Drawing.Point(163, 73);
            this.lblPageNo.Name = "lblPageNo";
            this.lblPageNo.Size = new System.Drawing.Size(40, 13);
            this.lblPageNo.TabIndex = 65;
            this.lblPageNo.Text = "Page No";
            this.lblPageNo.Visible = false;
            // 
            // lblPeriodTo
            // 
            this.lblPeriodTo.Location = new System.Drawing.Point(164, 39);
            this.lblPeriodTo.Name = "lblPeriodTo";
            this.lblPeriodTo.Size = new System.Drawing.Size(12, 13);
            this.lblPeriodTo.TabIndex = 64;
            this.lblPeriodTo.Text = "To";
            // 
            // txtPeriodTo
            // 
            this.txtPeriodTo.EditValue = "";
            this.txtPeriodTo.EnterMoveNextControl = true;
            this.txtPeriodTo.Location = new System.Drawing.Point(185, 36);
            this.txtPeriodTo.Name = "txtPeriodTo";
            this.txtPeriodTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodTo.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodTo.Properties.MaxLength = 30;
            this.txtPeriodTo.Size = new System.Drawing.Size(108, 20);
            this.txtPeriodTo.TabIndex = 13;
            this.txtPeriodTo.Leave += new System.EventHandler(this.txtPeriodTo_Leave);
            // 
            // lblPeriodRange
            // 
            this.lblPeriodRange.Location = new System.Drawing.Point(6, 39);
            this.lblPeriodRange.Name = "lblPeriodRange";
            this.lblPeriodRange.Size = new System.Drawing.Size(30, 13);
            this.lblPeriodRange.TabIndex = 62;
            this.lblPeriodRange.Text = "Period";
            // 
            // txtPeriodFrom
            // 
            this.txtPeriodFrom.EditValue = "";
            this.txtPeriodFrom.EnterMoveNextControl = true;
            this.txtPeriodFrom.Location = new System.Drawing.Point(51, 36);
            this.txtPeriodFrom.Name = "txtPeriodFrom";
            this.txtPeriodFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodFrom.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodFrom.Properties.MaxLength = 30;
            this.txtPeriodFrom.Size = new System.Drawing.Size(106, 20);
            this.txtPeriodFrom.TabIndex = 12;
            this.txtPeriodFrom.Leave += new System.EventHandler(this.txtPeriodFrom_Leave);
            // 
            // lblSelect
            // 
            this.lblSelect.Location = new System.Drawing.Point(6, 73);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(29, 13);
            this.lblSelect.TabIndex = 61;
            this.lblSelect.Text = "Select";
            // 
            // cboSelectFilter
            // 
            this.cboSelectFilter.EditValue = "All";
            this.cboSelectFilter.EnterMoveNextControl = true;
            this.cboSelectFilter.Location = new System.Drawing.Point(51, 70);
            this.cboSelectFilter.Name = "cboSelectFilter";
            this.cboSelectFilter.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboSelectFilter.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSelectFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSelectFilter.Properties.Items.AddRange(new object[] {
            "All",
            "Cleared",
            "UnCleared"});
            this.cboSelectFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSelectFilter.Size = new System.Drawing.Size(106, 20);
            this.cboSelectFilter.TabIndex = 16;
            // 
            // lblFTDate
            // 
            this.lblFTDate.Location = new System.Drawing.Point(6, 39);
            this.lblFTDate.Name = "lblFTDate";
            this.lblFTDate.Size = new System.Drawing.Size(23, 13);
            this.lblFTDate.TabIndex = 59;
            this.lblFTDate.Text = "Date";
            // 
            // datDateTo
            // 
            this.datDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.datDateTo.EditValue = null;
            this.datDateTo.EnterMoveNextControl = true;
            this.datDateTo.Location = new System.Drawing.Point(185, 37);
            this.datDateTo.Name = "datDateTo";
            this.datDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datDateTo.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datDateTo.Size = new System.Drawing.Size(108, 20);
            this.datDateTo.TabIndex = 15;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Location = new System.Drawing.Point(163, 39);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(12, 13);
            this.lblDateTo.TabIndex = 57;
            this.lblDateTo.Text = "To";
            // 
            // datDateForm
            // 
            this.datDateForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.datDateForm.EditValue = null;
            this.datDateForm.EnterMoveNextControl = true;
            this.datDateForm.Location = new System.Drawing.Point(51, 37);
            this.datDateForm.Name = "datDateForm";
            this.datDateForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datDateForm.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datDateForm.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datDateForm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datDateForm.Size = new System.Drawing.Size(106, 20);
            this.datDateForm.TabIndex = 14;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(284, 239);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(202, 239);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(77, 23);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // BankStatementFilterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 267);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControlRange);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupCtrlSelectBy);
            this.Controls.Add(this.btnBankAccSearch);
            this.Controls.Add(this.lblBankCode);
            this.Controls.Add(this.txtBankAcc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BankStatementFilterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Statement - Options";
            this.Load += new System.EventHandler(this.BankStatementFilterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCtrlSelectBy)).EndInit();
            this.groupCtrlSelectBy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetailedReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRange)).EndInit();
            this.groupControlRange.ResumeLayout(false);
            this.groupControlRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateForm.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateForm.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnBankAccSearch;
        private DevExpress.XtraEditors.LabelControl lblBankCode;
        private DevExpress.XtraEditors.TextEdit txtBankAcc;
        private DevExpress.XtraEditors.GroupControl groupCtrlSelectBy;
        private DevExpress.XtraEditors.CheckEdit chkPeriod;
        private DevExpress.XtraEditors.CheckEdit chkDate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblDetailReport;
        private DevExpress.XtraEditors.CheckEdit chkDetailedReport;
        private DevExpress.XtraEditors.GroupControl groupControlRange;
        private DevExpress.XtraEditors.LabelControl lblFTDate;
        private DevExpress.XtraEditors.DateEdit datDateTo;
        private DevExpress.XtraEditors.LabelControl lblDateTo;
        private DevExpress.XtraEditors.DateEdit datDateForm;
        private DevExpress.XtraEditors.LabelControl lblSelect;
        private DevExpress.XtraEditors.ComboBoxEdit cboSelectFilter;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lblPeriodRange;
        private DevExpress.XtraEditors.LabelControl lblPeriodTo;
        private DevExpress.XtraEditors.TextEdit txtPeriodTo;
        private DevExpress.XtraEditors.TextEdit txtPeriodFrom;
        private DevExpress.XtraEditors.TextEdit txtPageNo;
        private DevExpress.XtraEditors.LabelControl lblPageNo;
    }
}
