namespace ZalmeNia.Presentation_Layar
{
    partial class SaveDialogForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveDialogForm));
            this.lblReportName = new DevExpress.XtraEditors.LabelControl();
            this.txtReportName = new DevExpress.XtraEditors.TextEdit();
            this.lblExistingLayouts = new DevExpress.XtraEditors.LabelControl();
            this.lstLayoutsList = new DevExpress.XtraEditors.ListBoxControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chkSaveAsDefault = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLayoutsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAsDefault.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReportName
            // 
            this.lblReportName.Location = new System.Drawing.Point(12, 20);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(218, 13);
            this.lblReportName.TabIndex = 0;
            this.lblReportName.Text = "Enter Report layout name (eg, \"INV Costum\")";
            // 
            // txtReportName
            // 
            this.txtReportName.Location = new System.Drawing.Point(12, 48);
            this.txtReportName.Name = "txtReportName";
            this.txtReportName.Size = new System.Drawing.Size(225, 20);
            this.txtReportName.TabIndex = 0;
            this.txtReportName.TextChanged += new System.EventHandler(this.txtReportName_TextChanged);
            this.txtReportName.Click += new System.EventHandler(this.txtReportName_Click);
            // 
            // lblExistingLayouts
            // 
            this.lblExistingLayouts.Location = new System.Drawing.Point(12, 92);
            this.lblExistingLayouts.Name = "lblExistingLayouts";
            this.lblExistingLayouts.Size = new System.Drawing.Size(89, 13);
            this.lblExistingLayouts.TabIndex = 2;
            this.lblExistingLayouts.Text = "Existing layout list ";
            // 
            // lstLayoutsList
            // 
            this.lstLayoutsList.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstLayoutsList.Location = new System.Drawing.Point(12, 120);
            this.lstLayoutsList.Name = "lstLayoutsList";
            this.lstLayoutsList.Size = new System.Drawing.Size(225, 135);
            this.lstLayoutsList.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(14, 304);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkSaveAsDefault
            // 
            this.chkSaveAsDefault.Location = new System.Drawing.Point(12, 273);
            this.chkSaveAsDefault.Name = "chkSaveAsDefault";
            this.chkSaveAsDefault.Properties.Caption = "Save as default layout?";
            this.chkSaveAsDefault.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSaveAsDefault.Size = new System.Drawing.Size(143, 19);
            this.chkSaveAsDefault.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(111, 304);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SaveDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(251, 339);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkSaveAsDefault);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lstLayoutsList);
            this.Controls.Add(this.lblExistingLayouts);
            this.Controls.Add(this.txtReportName);
            this.Controls.Add(this.lblReportName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveDialogForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SaveDialogForm";
            this.Load += new System.EventHandler(this.SaveDialogForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtReportName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLayoutsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAsDefault.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblReportName;
        private DevExpress.XtraEditors.TextEdit txtReportName;
        private DevExpress.XtraEditors.LabelControl lblExistingLayouts;
        private DevExpress.XtraEditors.ListBoxControl lstLayoutsList;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.CheckEdit chkSaveAsDefault;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
