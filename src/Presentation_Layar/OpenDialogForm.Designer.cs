namespace ZalmeNia.Presentation_Layar
{
    partial class OpenDialogForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenDialogForm));
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkSaveAsDefault = new DevExpress.XtraEditors.CheckEdit();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.lstLayoutsList = new DevExpress.XtraEditors.ListBoxControl();
            this.lblExistingLayouts = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAsDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLayoutsList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(133, 335);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(87, 28);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(244, 335);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkSaveAsDefault
            // 
            this.chkSaveAsDefault.Location = new System.Drawing.Point(16, 299);
            this.chkSaveAsDefault.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSaveAsDefault.Name = "chkSaveAsDefault";
            this.chkSaveAsDefault.Properties.Caption = "Save as default layout?";
            this.chkSaveAsDefault.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSaveAsDefault.Size = new System.Drawing.Size(167, 20);
            this.chkSaveAsDefault.TabIndex = 2;
            // 
            // btnOpen
            // 
            this.btnOpen.Enabled = false;
            this.btnOpen.Location = new System.Drawing.Point(19, 335);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(87, 28);
            this.btnOpen.TabIndex = 3;
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lstLayoutsList
            // 
            this.lstLayoutsList.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstLayoutsList.Location = new System.Drawing.Point(19, 53);
            this.lstLayoutsList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lstLayoutsList.Name = "lstLayoutsList";
            this.lstLayoutsList.Size = new System.Drawing.Size(266, 234);
            this.lstLayoutsList.TabIndex = 1;
            this.lstLayoutsList.SelectedIndexChanged += new System.EventHandler(this.lstLayoutsList_SelectedIndexChanged);
            // 
            // lblExistingLayouts
            // 
            this.lblExistingLayouts.Location = new System.Drawing.Point(19, 30);
            this.lblExistingLayouts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblExistingLayouts.Name = "lblExistingLayouts";
            this.lblExistingLayouts.Size = new System.Drawing.Size(101, 16);
            this.lblExistingLayouts.TabIndex = 8;
            this.lblExistingLayouts.Text = "Existing layout list";
            // 
            // OpenDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 382);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkSaveAsDefault);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.lstLayoutsList);
            this.Controls.Add(this.lblExistingLayouts);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenDialogForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Open Dialog Form";
            this.Load += new System.EventHandler(this.OpenDialogForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAsDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLayoutsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CheckEdit chkSaveAsDefault;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.ListBoxControl lstLayoutsList;
        private DevExpress.XtraEditors.LabelControl lblExistingLayouts;
    }
}
