namespace ZalmeNia.Presentation_Layar
{
    partial class VATReportFilter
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
            this.components = new System.ComponentModel.Container();
            this.rdoRange = new DevExpress.XtraEditors.RadioGroup();
            this.lblPeriodFrom = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriodTo = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodTo = new DevExpress.XtraEditors.TextEdit();
            this.lblDateFrom = new DevExpress.XtraEditors.LabelControl();
            this.datFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
            this.datTo = new DevExpress.XtraEditors.DateEdit();
            this.chkIncludeEarlier = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowSummary = new DevExpress.XtraEditors.CheckEdit();
            this.chkReconcile = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rdoRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeEarlier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSummary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReconcile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rdoRange
            // 
            this.rdoRange.Location = new System.Drawing.Point(14, 12);
            this.rdoRange.Name = "rdoRange";
            this.rdoRange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Period", "By Period"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Date", "By Date")});
            this.rdoRange.Properties.Columns = 2;
            this.rdoRange.Size = new System.Drawing.Size(360, 26);
            this.rdoRange.TabIndex = 0;
            this.rdoRange.SelectedIndexChanged += new System.EventHandler(this.rdoRange_SelectedIndexChanged);
            // 
            // lblPeriodFrom
            // 
            this.lblPeriodFrom.Location = new System.Drawing.Point(14, 51);
            this.lblPeriodFrom.Name = "lblPeriodFrom";
            this.lblPeriodFrom.Size = new System.Drawing.Size(90, 13);
            this.lblPeriodFrom.TabIndex = 1;
            this.lblPeriodFrom.Text = "Period From";
            // 
            // txtPeriodFrom
            // 
            this.txtPeriodFrom.Location = new System.Drawing.Point(110, 48);
            this.txtPeriodFrom.Name = "txtPeriodFrom";
            this.txtPeriodFrom.Size = new System.Drawing.Size(80, 20);
            this.txtPeriodFrom.TabIndex = 2;
            // 
            // lblPeriodTo
            // 
            this.lblPeriodTo.Location = new System.Drawing.Point(204, 51);
            this.lblPeriodTo.Name = "lblPeriodTo";
            this.lblPeriodTo.Size = new System.Drawing.Size(20, 13);
            this.lblPeriodTo.TabIndex = 3;
            this.lblPeriodTo.Text = "To";
            // 
            // txtPeriodTo
            // 
            this.txtPeriodTo.Location = new System.Drawing.Point(230, 48);
            this.txtPeriodTo.Name = "txtPeriodTo";
            this.txtPeriodTo.Size = new System.Drawing.Size(80, 20);
            this.txtPeriodTo.TabIndex = 4;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Location = new System.Drawing.Point(14, 79);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(90, 13);
            this.lblDateFrom.TabIndex = 5;
            this.lblDateFrom.Text = "Date From";
            // 
            // datFrom
            // 
            this.datFrom.Location = new System.Drawing.Point(110, 76);
            this.datFrom.Name = "datFrom";
            this.datFrom.EditValue = null;
            this.datFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFrom.Size = new System.Drawing.Size(90, 20);
            this.datFrom.TabIndex = 6;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Location = new System.Drawing.Point(204, 79);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(20, 13);
            this.lblDateTo.TabIndex = 7;
            this.lblDateTo.Text = "To";
            // 
            // datTo
            // 
            this.datTo.Location = new System.Drawing.Point(230, 76);
            this.datTo.Name = "datTo";
            this.datTo.EditValue = null;
            this.datTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datTo.Size = new System.Drawing.Size(90, 20);
            this.datTo.TabIndex = 8;
            // 
            // chkIncludeEarlier
            // 
            this.chkIncludeEarlier.Location = new System.Drawing.Point(12, 108);
            this.chkIncludeEarlier.Name = "chkIncludeEarlier";
            this.chkIncludeEarlier.Properties.Caption = "Include earlier unreconciled transactions";
            this.chkIncludeEarlier.Size = new System.Drawing.Size(340, 19);
            this.chkIncludeEarlier.TabIndex = 9;
            // 
            // chkShowSummary
            // 
            this.chkShowSummary.Location = new System.Drawing.Point(12, 132);
            this.chkShowSummary.Name = "chkShowSummary";
            this.chkShowSummary.Properties.Caption = "Show VAT 100 summary";
            this.chkShowSummary.Size = new System.Drawing.Size(340, 19);
            this.chkShowSummary.TabIndex = 10;
            // 
            // chkReconcile
            // 
            this.chkReconcile.Location = new System.Drawing.Point(12, 156);
            this.chkReconcile.Name = "chkReconcile";
            this.chkReconcile.Properties.Caption = "Mark transactions as VAT reconciled after printing";
            this.chkReconcile.Size = new System.Drawing.Size(340, 19);
            this.chkReconcile.TabIndex = 11;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(200, 190);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 26);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(290, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // VATReportFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 230);
            this.Controls.Add(this.rdoRange);
            this.Controls.Add(this.lblPeriodFrom);
            this.Controls.Add(this.txtPeriodFrom);
            this.Controls.Add(this.lblPeriodTo);
            this.Controls.Add(this.txtPeriodTo);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.datFrom);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.datTo);
            this.Controls.Add(this.chkIncludeEarlier);
            this.Controls.Add(this.chkShowSummary);
            this.Controls.Add(this.chkReconcile);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "VATReportFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VAT Report";
            this.Load += new System.EventHandler(this.VATReportFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rdoRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeEarlier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSummary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReconcile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup rdoRange;
        private DevExpress.XtraEditors.LabelControl lblPeriodFrom;
        private DevExpress.XtraEditors.TextEdit txtPeriodFrom;
        private DevExpress.XtraEditors.LabelControl lblPeriodTo;
        private DevExpress.XtraEditors.TextEdit txtPeriodTo;
        private DevExpress.XtraEditors.LabelControl lblDateFrom;
        private DevExpress.XtraEditors.DateEdit datFrom;
        private DevExpress.XtraEditors.LabelControl lblDateTo;
        private DevExpress.XtraEditors.DateEdit datTo;
        private DevExpress.XtraEditors.CheckEdit chkIncludeEarlier;
        private DevExpress.XtraEditors.CheckEdit chkShowSummary;
        private DevExpress.XtraEditors.CheckEdit chkReconcile;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
