namespace ZalmeNia.Presentation_Layar
{
    partial class AgedAnalysisRetrospective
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgedAnalysisRetrospective));
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkZeroBal = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowDetail = new DevExpress.XtraEditors.CheckEdit();
            this.cboSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSortBy = new DevExpress.XtraEditors.LabelControl();
            this.lblReportBy = new DevExpress.XtraEditors.LabelControl();
            this.cboReportBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtPaymentPeriod = new DevExpress.XtraEditors.TextEdit();
            this.txtReportPeriod = new DevExpress.XtraEditors.TextEdit();
            this.datPaymentDate = new DevExpress.XtraEditors.DateEdit();
            this.datReportDate = new DevExpress.XtraEditors.DateEdit();
            this.lblReportDate = new DevExpress.XtraEditors.LabelControl();
            this.lblPaymentDate = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroBal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPaymentDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPaymentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datReportDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datReportDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(190, 108);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(274, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkZeroBal);
            this.panelControl1.Controls.Add(this.chkShowDetail);
            this.panelControl1.Controls.Add(this.cboSortBy);
            this.panelControl1.Controls.Add(this.lblSortBy);
            this.panelControl1.Controls.Add(this.lblReportBy);
            this.panelControl1.Controls.Add(this.cboReportBy);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(354, 95);
            this.panelControl1.TabIndex = 0;
            // 
            // chkZeroBal
            // 
            this.chkZeroBal.EditValue = true;
            this.chkZeroBal.EnterMoveNextControl = true;
            this.chkZeroBal.Location = new System.Drawing.Point(181, 63);
            this.chkZeroBal.Name = "chkZeroBal";
            this.chkZeroBal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkZeroBal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkZeroBal.Properties.Caption = "Include zero balance accounts";
            this.chkZeroBal.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkZeroBal.Size = new System.Drawing.Size(169, 19);
            this.chkZeroBal.TabIndex = 4;
            // 
            // chkShowDetail
            // 
            this.chkShowDetail.EditValue = true;
            this.chkShowDetail.EnterMoveNextControl = true;
            this.chkShowDetail.Location = new System.Drawing.Point(10, 63);
            this.chkShowDetail.Name = "chkShowDetail";
            this.chkShowDetail.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkShowDetail.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkShowDetail.Properties.Caption = "View detail report";
            this.chkShowDetail.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowDetail.Size = new System.Drawing.Size(117, 19);
            this.chkShowDetail.TabIndex = 3;
            // 
            // cboSortBy
            // 
            this.cboSortBy.EnterMoveNextControl = true;
            this.cboSortBy.Location = new System.Drawing.Point(222, 20);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSortBy.Size = new System.Drawing.Size(128, 20);
            this.cboSortBy.TabIndex = 2;
            // 
            // lblSortBy
            // 
            this.lblSortBy.Location = new System.Drawing.Point(181, 23);
            this.lblSortBy.Name = "lblSortBy";
            this.lblSortBy.Size = new System.Drawing.Size(35, 13);
            this.lblSortBy.TabIndex = 4;
            this.lblSortBy.Text = "Sort by";
            // 
            // lblReportBy
            // 
            this.lblReportBy.Location = new System.Drawing.Point(12, 23);
            this.lblReportBy.Name = "lblReportBy";
            this.lblReportBy.Size = new System.Drawing.Size(48, 13);
            this.lblReportBy.TabIndex = 3;
            this.lblReportBy.Text = "Report by";
            // 
            // cboReportBy
            // 
            this.cboReportBy.EditValue = "Date";
            this.cboReportBy.EnterMoveNextControl = true;
            this.cboReportBy.Location = new System.Drawing.Point(66, 20);
            this.cboReportBy.Name = "cboReportBy";
            this.cboReportBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReportBy.Properties.Items.AddRange(new object[] {
            "Date",
            "Period"});
            this.cboReportBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReportBy.Size = new System.Drawing.Size(100, 20);
            this.cboReportBy.TabIndex = 1;
            this.cboReportBy.SelectedIndexChanged += new System.EventHandler(this.cboReportBy_SelectedIndexChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnCancel);
            this.groupControl1.Controls.Add(this.btnOK);
            this.groupControl1.Controls.Add(this.txtPaymentPeriod);
            this.groupControl1.Controls.Add(this.txtReportPeriod);
            this.groupControl1.Controls.Add(this.datPaymentDate);
            this.groupControl1.Controls.Add(this.datReportDate);
            this.groupControl1.Controls.Add(this.lblReportDate);
            this.groupControl1.Controls.Add(this.lblPaymentDate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 95);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(354, 136);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Report Dates";
            // 
            // txtPaymentPeriod
            // 
            this.txtPaymentPeriod.EnterMoveNextControl = true;
            this.txtPaymentPeriod.Location = new System.Drawing.Point(165, 71);
            this.txtPaymentPeriod.Name = "txtPaymentPeriod";
            this.txtPaymentPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPaymentPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPaymentPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtPaymentPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtPaymentPeriod.TabIndex = 9;
            this.txtPaymentPeriod.Visible = false;
            this.txtPaymentPeriod.Leave += new System.EventHandler(this.txtPaymentPeriod_Leave);
            this.txtPaymentPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtPaymentPeriod_Validating);
            // 
            // txtReportPeriod
            // 
            this.txtReportPeriod.EnterMoveNextControl = true;
            this.txtReportPeriod.Location = new System.Drawing.Point(165, 36);
            this.txtReportPeriod.Name = "txtReportPeriod";
            this.txtReportPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtReportPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtReportPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtReportPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtReportPeriod.TabIndex = 7;
            this.txtReportPeriod.Visible = false;
            this.txtReportPeriod.Leave += new System.EventHandler(this.txtReportPeriod_Leave);
            this.txtReportPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtReportPeriod_Validating);
            // 
            // datPaymentDate
            // 
            this.datPaymentDate.EditValue = null;
            this.datPaymentDate.EnterMoveNextControl = true;
            this.datPaymentDate.Location = new System.Drawing.Point(165, 71);
            this.datPaymentDate.Name = "datPaymentDate";
            this.datPaymentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datPaymentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datPaymentDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datPaymentDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datPaymentDate.Size = new System.Drawing.Size(100, 20);
            this.datPaymentDate.TabIndex = 8;
            // 
            // datReportDate
            // 
            this.datReportDate.EditValue = null;
            this.datReportDate.EnterMoveNextControl = true;
            this.datReportDate.Location = new System.Drawing.Point(165, 36);
            this.datReportDate.Name = "datReportDate";
            this.datReportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datReportDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datReportDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datReportDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datReportDate.Size = new System.Drawing.Size(100, 20);
            this.datReportDate.TabIndex = 6;
            // 
            // lblReportDate
            // 
            this.lblReportDate.Location = new System.Drawing.Point(10, 39);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Size = new System.Drawing.Size(123, 13);
            this.lblReportDate.TabIndex = 5;
            this.lblReportDate.Text = "Aged balance report date";
            // 
            // lblPaymentDate
            // 
            this.lblPaymentDate.Location = new System.Drawing.Point(10, 74);
            this.lblPaymentDate.Name = "lblPaymentDate";
            this.lblPaymentDate.Size = new System.Drawing.Size(138, 13);
            this.lblPaymentDate.TabIndex = 4;
            this.lblPaymentDate.Text = "Include payments up to date";
            // 
            // AgedAnalysisRetrospective
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 231);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AgedAnalysisRetrospective";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aged Balances (Retrospective) - Options";
            this.Load += new System.EventHandler(this.AgedAnalysisRetrospective_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroBal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPaymentDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPaymentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datReportDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datReportDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblSortBy;
        private DevExpress.XtraEditors.LabelControl lblReportBy;
        private DevExpress.XtraEditors.ComboBoxEdit cboReportBy;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit datPaymentDate;
        private DevExpress.XtraEditors.DateEdit datReportDate;
        private DevExpress.XtraEditors.LabelControl lblReportDate;
        private DevExpress.XtraEditors.LabelControl lblPaymentDate;
        private DevExpress.XtraEditors.TextEdit txtReportPeriod;
        private DevExpress.XtraEditors.CheckEdit chkZeroBal;
        private DevExpress.XtraEditors.CheckEdit chkShowDetail;
        private DevExpress.XtraEditors.ComboBoxEdit cboSortBy;
        private DevExpress.XtraEditors.TextEdit txtPaymentPeriod;
    }
}
