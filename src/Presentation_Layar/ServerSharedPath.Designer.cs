namespace ZalmeNia.Presentation_Layar
{
    partial class ServerSharedPath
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
            this.grpSharedPath = new DevExpress.XtraEditors.GroupControl();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtSharedPath = new DevExpress.XtraEditors.TextEdit();
            this.lblSharedPath = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grpSharedPath)).BeginInit();
            this.grpSharedPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSharedPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSharedPath
            // 
            this.grpSharedPath.Controls.Add(this.btnBrowse);
            this.grpSharedPath.Controls.Add(this.txtSharedPath);
            this.grpSharedPath.Controls.Add(this.lblSharedPath);
            this.grpSharedPath.Location = new System.Drawing.Point(6, 5);
            this.grpSharedPath.Name = "grpSharedPath";
            this.grpSharedPath.Size = new System.Drawing.Size(477, 63);
            this.grpSharedPath.TabIndex = 0;
            this.grpSharedPath.Text = "Shared drive/folder on the server";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(425, 24);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(38, 22);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtSharedPath
            // 
            this.txtSharedPath.EnterMoveNextControl = true;
            this.txtSharedPath.Location = new System.Drawing.Point(81, 26);
            this.txtSharedPath.Name = "txtSharedPath";
            this.txtSharedPath.Properties.MaxLength = 260;
            this.txtSharedPath.Size = new System.Drawing.Size(338, 20);
            this.txtSharedPath.TabIndex = 1;
            // 
            // lblSharedPath
            // 
            this.lblSharedPath.Location = new System.Drawing.Point(6, 29);
            this.lblSharedPath.Name = "lblSharedPath";
            this.lblSharedPath.Size = new System.Drawing.Size(65, 13);
            this.lblSharedPath.TabIndex = 236;
            this.lblSharedPath.Text = "&Shared Path:";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(317, 74);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(403, 74);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 30);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "&Close";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ServerSharedPath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 110);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.grpSharedPath);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServerSharedPath";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Server Shared Path";
            this.Load += new System.EventHandler(this.ServerSharedPath_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpSharedPath)).EndInit();
            this.grpSharedPath.ResumeLayout(false);
            this.grpSharedPath.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSharedPath.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpSharedPath;
        private System.Windows.Forms.Button btnBrowse;
        private DevExpress.XtraEditors.TextEdit txtSharedPath;
        private DevExpress.XtraEditors.LabelControl lblSharedPath;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
    }
}
