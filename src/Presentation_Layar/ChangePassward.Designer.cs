namespace ZalmeNia.Presentation_Layar
{
    partial class ChangePassward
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePassward));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnLevelExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblcapslock = new System.Windows.Forms.Label();
            this.txtReEnterPassward = new DevExpress.XtraEditors.TextEdit();
            this.lblReEnterPassward = new DevExpress.XtraEditors.LabelControl();
            this.txtNewPassward = new DevExpress.XtraEditors.TextEdit();
            this.lblNewPassward = new DevExpress.XtraEditors.LabelControl();
            this.txtOldPassward = new DevExpress.XtraEditors.TextEdit();
            this.lblOldPassward = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReEnterPassward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPassward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPassward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnLevelExit);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 178);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(353, 47);
            this.panelControl2.TabIndex = 5;
            // 
            // btnLevelExit
            // 
            this.btnLevelExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLevelExit.Location = new System.Drawing.Point(264, 12);
            this.btnLevelExit.Name = "btnLevelExit";
            this.btnLevelExit.Size = new System.Drawing.Size(75, 23);
            this.btnLevelExit.TabIndex = 7;
            this.btnLevelExit.Text = "Exit";
            this.btnLevelExit.Click += new System.EventHandler(this.btnLevelExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(174, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "OK";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblcapslock);
            this.panelControl1.Controls.Add(this.txtReEnterPassward);
            this.panelControl1.Controls.Add(this.lblReEnterPassward);
            this.panelControl1.Controls.Add(this.txtNewPassward);
            this.panelControl1.Controls.Add(this.lblNewPassward);
            this.panelControl1.Controls.Add(this.txtOldPassward);
            this.panelControl1.Controls.Add(this.lblOldPassward);
            this.panelControl1.Controls.Add(this.txtUserName);
            this.panelControl1.Controls.Add(this.lblUserName);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(353, 175);
            this.panelControl1.TabIndex = 0;
            // 
            // lblcapslock
            // 
            this.lblcapslock.BackColor = System.Drawing.Color.Transparent;
            this.lblcapslock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcapslock.ForeColor = System.Drawing.Color.Black;
            this.lblcapslock.Location = new System.Drawing.Point(139, 11);
            this.lblcapslock.Name = "lblcapslock";
            this.lblcapslock.Size = new System.Drawing.Size(110, 21);
            this.lblcapslock.TabIndex = 45;
            this.lblcapslock.Text = "Caps Lock is on";
            this.lblcapslock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblcapslock.Visible = false;
            // 
            // txtReEnterPassward
            // 
            this.txtReEnterPassward.EnterMoveNextControl = true;
            this.txtReEnterPassward.Location = new System.Drawing.Point(142, 137);
            this.txtReEnterPassward.Name = "txtReEnterPassward";
            this.txtReEnterPassward.Properties.MaxLength = 12;
            this.txtReEnterPassward.Properties.PasswordChar = '*';
            this.txtReEnterPassward.Size = new System.Drawing.Size(140, 20);
            this.txtReEnterPassward.TabIndex = 4;
            this.txtReEnterPassward.Enter += new System.EventHandler(this.txtUserName_Enter);
            this.txtReEnterPassward.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReEnterPassward_KeyDown);
            this.txtReEnterPassward.Leave += new System.EventHandler(this.txtReEnterPassward_Leave);
            this.txtReEnterPassward.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtUserName_MouseDown);
            this.txtReEnterPassward.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtUserName_MouseUp);
            // 
            // lblReEnterPassward
            // 
            this.lblReEnterPassward.Location = new System.Drawing.Point(31, 140);
            this.lblReEnterPassward.Name = "lblReEnterPassward";
            this.lblReEnterPassward.Size = new System.Drawing.Size(92, 13);
            this.lblReEnterPassward.TabIndex = 16;
            this.lblReEnterPassward.Text = "Re-Enter Passward";
            // 
            // txtNewPassward
            // 
            this.txtNewPassward.EnterMoveNextControl = true;
            this.txtNewPassward.Location = new System.Drawing.Point(142, 104);
            this.txtNewPassward.Name = "txtNewPassward";
            this.txtNewPassward.Properties.Mask.ShowPlaceHolders = false;
            this.txtNewPassward.Properties.MaxLength = 12;
            this.txtNewPassward.Properties.PasswordChar = '*';
            this.txtNewPassward.Size = new System.Drawing.Size(140, 20);
            this.txtNewPassward.TabIndex = 3;
            this.txtNewPassward.Enter += new System.EventHandler(this.txtUserName_Enter);
            this.txtNewPassward.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNewPassward_KeyDown);
            this.txtNewPassward.Leave += new System.EventHandler(this.txtNewPassward_Leave);
            this.txtNewPassward.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtUserName_MouseDown);
            this.txtNewPassward.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtUserName_MouseUp);
            // 
            // lblNewPassward
            // 
            this.lblNewPassward.Location = new System.Drawing.Point(31, 107);
            this.lblNewPassward.Name = "lblNewPassward";
            this.lblNewPassward.Size = new System.Drawing.Size(70, 13);
            this.lblNewPassward.TabIndex = 15;
            this.lblNewPassward.Text = "New Passward";
            // 
            // txtOldPassward
            // 
            this.txtOldPassward.EnterMoveNextControl = true;
            this.txtOldPassward.Location = new System.Drawing.Point(142, 70);
            this.txtOldPassward.Name = "txtOldPassward";
            this.txtOldPassward.Properties.MaxLength = 12;
            this.txtOldPassward.Properties.PasswordChar = '*';
            this.txtOldPassward.Size = new System.Drawing.Size(140, 20);
            this.txtOldPassward.TabIndex = 2;
            this.txtOldPassward.Enter += new System.EventHandler(this.txtUserName_Enter);
            this.txtOldPassward.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOldPassward_KeyDown);
            this.txtOldPassward.Leave += new System.EventHandler(this.txtOldPassward_Leave);
            this.txtOldPassward.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtUserName_MouseDown);
            this.txtOldPassward.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtUserName_MouseUp);
            // 
            // lblOldPassward
            // 
            this.lblOldPassward.Location = new System.Drawing.Point(31, 73);
            this.lblOldPassward.Name = "lblOldPassward";
            this.lblOldPassward.Size = new System.Drawing.Size(65, 13);
            this.lblOldPassward.TabIndex = 12;
            this.lblOldPassward.Text = "Old Passward";
            // 
            // txtUserName
            // 
            this.txtUserName.EnterMoveNextControl = true;
            this.txtUserName.Location = new System.Drawing.Point(142, 36);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Mask.ShowPlaceHolders = false;
            this.txtUserName.Size = new System.Drawing.Size(140, 20);
            this.txtUserName.TabIndex = 1;
            this.txtUserName.Enter += new System.EventHandler(this.txtUserName_Enter);
            this.txtUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserName_KeyPress);
            this.txtUserName.Leave += new System.EventHandler(this.txtUserName_Leave);
            this.txtUserName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtUserName_MouseDown);
            this.txtUserName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtUserName_MouseUp);
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(31, 39);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(52, 13);
            this.lblUserName.TabIndex = 11;
            this.lblUserName.Text = "User Name";
            // 
            // ChangePassward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 225);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePassward";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Passward";
            this.Load += new System.EventHandler(this.ChangePassward_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReEnterPassward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPassward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPassward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnLevelExit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtReEnterPassward;
        private DevExpress.XtraEditors.LabelControl lblReEnterPassward;
        private DevExpress.XtraEditors.TextEdit txtNewPassward;
        private DevExpress.XtraEditors.LabelControl lblNewPassward;
        private DevExpress.XtraEditors.TextEdit txtOldPassward;
        private DevExpress.XtraEditors.LabelControl lblOldPassward;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        internal System.Windows.Forms.Label lblcapslock;
    }
}
