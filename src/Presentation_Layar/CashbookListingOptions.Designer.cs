namespace ZalmeNia.Presentation_Layar
{
    partial class CashbookListingOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashbookListingOptions));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cboCashbookFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSelect = new DevExpress.XtraEditors.LabelControl();
            this.cboSelectFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPeriodTo = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodTo = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriodRange = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblFTDate = new DevExpress.XtraEditors.LabelControl();
            this.datDateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
            this.datDateForm = new DevExpress.XtraEditors.DateEdit();
            this.btnBankAccSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblBankCode = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCashbookFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateForm.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24 - Copy.png");
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(261, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(179, 196);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(77, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cboCashbookFilter);
            this.panelControl1.Controls.Add(this.lblSelect);
            this.panelControl1.Controls.Add(this.cboSelectFilter);
            this.panelControl1.Controls.Add(this.lblPeriodTo);
            this.panelControl1.Controls.Add(this.txtPeriodTo);
            this.panelControl1.Controls.Add(this.lblPeriodRange);
            this.panelControl1.Controls.Add(this.txtPeriodFrom);
            this.panelControl1.Controls.Add(this.lblFTDate);
            this.panelControl1.Controls.Add(this.datDateTo);
            this.panelControl1.Controls.Add(this.lblDateTo);
            this.panelControl1.Controls.Add(this.datDateForm);
            this.panelControl1.Controls.Add(this.btnBankAccSearch);
            this.panelControl1.Controls.Add(this.lblBankCode);
            this.panelControl1.Controls.Add(this.txtBankAcc);
            this.panelControl1.Location = new System.Drawing.Point(10, 10);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(327, 177);
            this.panelControl1.TabIndex = 0;
            // 
            // cboCashbookFilter
            // 
            this.cboCashbookFilter.EditValue = "Receipts";
            this.cboCashbookFilter.EnterMoveNextControl = true;
            this.cboCashbookFilter.Location = new System.Drawing.Point(85, 123);
            this.cboCashbookFilter.Name = "cboCashbookFilter";
            this.cboCashbookFilter.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboCashbookFilter.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboCashbookFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCashbookFilter.Properties.Items.AddRange(new object[] {
            "Receipts",
            "Payments",
            "Both"});
            this.cboCashbookFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCashbookFilter.Size = new System.Drawing.Size(135, 20);
            this.cboCashbookFilter.TabIndex = 7;
            // 
            // lblSelect
            // 
            this.lblSelect.Location = new System.Drawing.Point(4, 128);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(56, 13);
            this.lblSelect.TabIndex = 88;
            this.lblSelect.Text = "Select Type";
            // 
            // cboSelectFilter
            // 
            this.cboSelectFilter.EditValue = "All";
            this.cboSelectFilter.EnterMoveNextControl = true;
            this.cboSelectFilter.Location = new System.Drawing.Point(85, 145);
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
            this.cboSelectFilter.Size = new System.Drawing.Size(135, 20);
            this.cboSelectFilter.TabIndex = 8;
            // 
            // lblPeriodTo
            // 
            this.lblPeriodTo.Location = new System.Drawing.Point(192, 51);
            this.lblPeriodTo.Name = "lblPeriodTo";
            this.lblPeriodTo.Size = new System.Drawing.Size(12, 13);
            this.lblPeriodTo.TabIndex = 86;
            this.lblPeriodTo.Text = "To";
            // 
            // txtPeriodTo
            // 
            this.txtPeriodTo.EditValue = "";
            this.txtPeriodTo.EnterMoveNextControl = true;
            this.txtPeriodTo.Location = new System.Drawing.Point(210, 48);
            this.txtPeriodTo.Name = "txtPeriodTo";
            this.txtPeriodTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodTo.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodTo.Properties.MaxLength = 30;
            this.txtPeriodTo.Size = new System.Drawing.Size(100, 20);
            this.txtPeriodTo.TabIndex = 4;
            this.txtPeriodTo.Leave += new System.EventHandler(this.txtPeriodTo_Leave);
            this.txtPeriodTo.Validating += new System.ComponentModel.CancelEventHandler(this.txtPeriodTo_Validating);
            // 
            // lblPeriodRange
            // 
            this.lblPeriodRange.Location = new System.Drawing.Point(4, 51);
            this.lblPeriodRange.Name = "lblPeriodRange";
            this.lblPeriodRange.Size = new System.Drawing.Size(30, 13);
            this.lblPeriodRange.TabIndex = 84;
            this.lblPeriodRange.Text = "Period";
            // 
            // txtPeriodFrom
            // 
            this.txtPeriodFrom.EditValue = "";
            this.txtPeriodFrom.EnterMoveNextControl = true;
            this.txtPeriodFrom.Location = new System.Drawing.Point(84, 48);
            this.txtPeriodFrom.Name = "txtPeriodFrom";
            this.txtPeriodFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodFrom.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodFrom.Properties.MaxLength = 30;
            this.txtPeriodFrom.Size = new System.Drawing.Size(100, 20);
            this.txtPeriodFrom.TabIndex = 3;
            this.txtPeriodFrom.Leave += new System.EventHandler(this.txtPeriodFrom_Leave);
            this.txtPeriodFrom.Validating += new System.ComponentModel.CancelEventHandler(this.txtPeriodFrom_Validating);
            // 
            // lblFTDate
            // 
            this.lblFTDate.Location = new System.Drawing.Point(4, 86);
            this.lblFTDate.Name = "lblFTDate";
            this.lblFTDate.Size = new System.Drawing.Size(23, 13);
            this.lblFTDate.TabIndex = 82;
            this.lblFTDate.Text = "Date";
            // 
            // datDateTo
            // 
            this.datDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.datDateTo.EditValue = null;
            this.datDateTo.EnterMoveNextControl = true;
            this.datDateTo.Location = new System.Drawing.Point(214, 86);
            this.datDateTo.Name = "datDateTo";
            this.datDateTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datDateTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.datDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datDateTo.Size = new System.Drawing.Size(100, 20);
            this.datDateTo.TabIndex = 6;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Location = new System.Drawing.Point(190, 89);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(12, 13);
            this.lblDateTo.TabIndex = 80;
            this.lblDateTo.Text = "To";
            // 
            // datDateForm
            // 
            this.datDateForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.datDateForm.EditValue = null;
            this.datDateForm.EnterMoveNextControl = true;
            this.datDateForm.Location = new System.Drawing.Point(85, 86);
            this.datDateForm.Name = "datDateForm";
            this.datDateForm.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datDateForm.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datDateForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datDateForm.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datDateForm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.datDateForm.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datDateForm.Size = new System.Drawing.Size(100, 20);
            this.datDateForm.TabIndex = 5;
            // 
            // btnBankAccSearch
            // 
            this.btnBankAccSearch.ImageOptions.ImageIndex = 0;
            this.btnBankAccSearch.ImageOptions.ImageList = this.imageCollection1;
            this.btnBankAccSearch.Location = new System.Drawing.Point(190, 16);
            this.btnBankAccSearch.Name = "btnBankAccSearch";
            this.btnBankAccSearch.Size = new System.Drawing.Size(24, 18);
            this.btnBankAccSearch.TabIndex = 2;
            this.btnBankAccSearch.TabStop = false;
            this.btnBankAccSearch.Click += new System.EventHandler(this.btnBankAccSearch_Click);
            // 
            // lblBankCode
            // 
            this.lblBankCode.Location = new System.Drawing.Point(4, 16);
            this.lblBankCode.Name = "lblBankCode";
            this.lblBankCode.Size = new System.Drawing.Size(65, 13);
            this.lblBankCode.TabIndex = 78;
            this.lblBankCode.Text = "Bank Account";
            // 
            // txtBankAcc
            // 
            this.txtBankAcc.EnterMoveNextControl = true;
            this.txtBankAcc.Location = new System.Drawing.Point(84, 13);
            this.txtBankAcc.Name = "txtBankAcc";
            this.txtBankAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBankAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBankAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBankAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBankAcc.Size = new System.Drawing.Size(100, 20);
            this.txtBankAcc.TabIndex = 1;
            this.txtBankAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBankAcc_KeyDown);
            this.txtBankAcc.Leave += new System.EventHandler(this.txtBankAcc_Leave);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(10, 196);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(89, 23);
            this.btnExport.TabIndex = 79;
            this.btnExport.Text = "Export To Excel";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = ".xls|";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // CashbookListingOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 227);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CashbookListingOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cashbook Listing - Options";
            this.Load += new System.EventHandler(this.CashbookListingOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCashbookFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateForm.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboCashbookFilter;
        private DevExpress.XtraEditors.LabelControl lblSelect;
        private DevExpress.XtraEditors.ComboBoxEdit cboSelectFilter;
        private DevExpress.XtraEditors.LabelControl lblPeriodTo;
        private DevExpress.XtraEditors.TextEdit txtPeriodTo;
        private DevExpress.XtraEditors.LabelControl lblPeriodRange;
        private DevExpress.XtraEditors.TextEdit txtPeriodFrom;
        private DevExpress.XtraEditors.LabelControl lblFTDate;
        private DevExpress.XtraEditors.DateEdit datDateTo;
        private DevExpress.XtraEditors.LabelControl lblDateTo;
        private DevExpress.XtraEditors.DateEdit datDateForm;
        private DevExpress.XtraEditors.SimpleButton btnBankAccSearch;
        private DevExpress.XtraEditors.LabelControl lblBankCode;
        private DevExpress.XtraEditors.TextEdit txtBankAcc;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
