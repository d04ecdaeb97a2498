namespace ZalmeNia.Presentation_Layar
{
    partial class UserPreference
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
            this.grpFunctionKeys = new DevExpress.XtraEditors.GroupControl();
            this.lblSave = new DevExpress.XtraEditors.LabelControl();
            this.cmbSave = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblExit = new DevExpress.XtraEditors.LabelControl();
            this.cmbExit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.cmbSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDelLine = new DevExpress.XtraEditors.LabelControl();
            this.cmbDelLine = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRepeatLine = new DevExpress.XtraEditors.LabelControl();
            this.cmbRepeatLine = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRepeatCell = new DevExpress.XtraEditors.LabelControl();
            this.cmbRepeatCell = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkShowFnKeys = new DevExpress.XtraEditors.CheckEdit();
            this.grpLogin = new DevExpress.XtraEditors.GroupControl();
            this.lblLoginModule = new DevExpress.XtraEditors.LabelControl();
            this.cmbLoginModule = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblShowDateLogin = new DevExpress.XtraEditors.LabelControl();
            this.rdoShowDateLogin = new DevExpress.XtraEditors.RadioGroup();
            this.lblDefaultDate = new DevExpress.XtraEditors.LabelControl();
            this.rdoDefaultDate = new DevExpress.XtraEditors.RadioGroup();
            this.grpInvoiceMethod = new DevExpress.XtraEditors.GroupControl();
            this.lblSLInvoiceMethod = new DevExpress.XtraEditors.LabelControl();
            this.rdoSLInvoiceMethod = new DevExpress.XtraEditors.RadioGroup();
            this.lblPLInvoiceMethod = new DevExpress.XtraEditors.LabelControl();
            this.rdoPLInvoiceMethod = new DevExpress.XtraEditors.RadioGroup();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpFunctionKeys)).BeginInit();
            this.grpFunctionKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpLogin)).BeginInit();
            this.grpLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceMethod)).BeginInit();
            this.grpInvoiceMethod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRepeatLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRepeatCell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFnKeys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoginModule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoShowDateLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDefaultDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSLInvoiceMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPLInvoiceMethod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFunctionKeys
            // 
            this.grpFunctionKeys.Controls.Add(this.lblSave);
            this.grpFunctionKeys.Controls.Add(this.cmbSave);
            this.grpFunctionKeys.Controls.Add(this.lblExit);
            this.grpFunctionKeys.Controls.Add(this.cmbExit);
            this.grpFunctionKeys.Controls.Add(this.lblSearch);
            this.grpFunctionKeys.Controls.Add(this.cmbSearch);
            this.grpFunctionKeys.Controls.Add(this.lblDelLine);
            this.grpFunctionKeys.Controls.Add(this.cmbDelLine);
            this.grpFunctionKeys.Controls.Add(this.lblRepeatLine);
            this.grpFunctionKeys.Controls.Add(this.cmbRepeatLine);
            this.grpFunctionKeys.Controls.Add(this.lblRepeatCell);
            this.grpFunctionKeys.Controls.Add(this.cmbRepeatCell);
            this.grpFunctionKeys.Controls.Add(this.chkShowFnKeys);
            this.grpFunctionKeys.Location = new System.Drawing.Point(6, 5);
            this.grpFunctionKeys.Name = "grpFunctionKeys";
            this.grpFunctionKeys.Size = new System.Drawing.Size(250, 230);
            this.grpFunctionKeys.TabIndex = 1;
            this.grpFunctionKeys.Text = "Function Keys";
            // 
            // lblSave
            // 
            this.lblSave.Location = new System.Drawing.Point(12, 31);
            this.lblSave.Name = "lblSave";
            this.lblSave.TabIndex = 102;
            this.lblSave.Text = "Save";
            // 
            // cmbSave
            // 
            this.cmbSave.EnterMoveNextControl = true;
            this.cmbSave.Location = new System.Drawing.Point(130, 28);
            this.cmbSave.Name = "cmbSave";
            this.cmbSave.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSave.Size = new System.Drawing.Size(100, 20);
            this.cmbSave.TabIndex = 2;
            // 
            // lblExit
            // 
            this.lblExit.Location = new System.Drawing.Point(12, 59);
            this.lblExit.Name = "lblExit";
            this.lblExit.TabIndex = 103;
            this.lblExit.Text = "Exit";
            // 
            // cmbExit
            // 
            this.cmbExit.EnterMoveNextControl = true;
            this.cmbExit.Location = new System.Drawing.Point(130, 56);
            this.cmbExit.Name = "cmbExit";
            this.cmbExit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbExit.Size = new System.Drawing.Size(100, 20);
            this.cmbExit.TabIndex = 3;
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(12, 87);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.TabIndex = 104;
            this.lblSearch.Text = "Search";
            // 
            // cmbSearch
            // 
            this.cmbSearch.EnterMoveNextControl = true;
            this.cmbSearch.Location = new System.Drawing.Point(130, 84);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSearch.Size = new System.Drawing.Size(100, 20);
            this.cmbSearch.TabIndex = 4;
            // 
            // lblDelLine
            // 
            this.lblDelLine.Location = new System.Drawing.Point(12, 115);
            this.lblDelLine.Name = "lblDelLine";
            this.lblDelLine.TabIndex = 105;
            this.lblDelLine.Text = "Delete Current Line";
            // 
            // cmbDelLine
            // 
            this.cmbDelLine.EnterMoveNextControl = true;
            this.cmbDelLine.Location = new System.Drawing.Point(130, 112);
            this.cmbDelLine.Name = "cmbDelLine";
            this.cmbDelLine.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDelLine.Size = new System.Drawing.Size(100, 20);
            this.cmbDelLine.TabIndex = 5;
            // 
            // lblRepeatLine
            // 
            this.lblRepeatLine.Location = new System.Drawing.Point(12, 143);
            this.lblRepeatLine.Name = "lblRepeatLine";
            this.lblRepeatLine.TabIndex = 106;
            this.lblRepeatLine.Text = "Repeat Previous Line";
            // 
            // cmbRepeatLine
            // 
            this.cmbRepeatLine.EnterMoveNextControl = true;
            this.cmbRepeatLine.Location = new System.Drawing.Point(130, 140);
            this.cmbRepeatLine.Name = "cmbRepeatLine";
            this.cmbRepeatLine.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRepeatLine.Size = new System.Drawing.Size(100, 20);
            this.cmbRepeatLine.TabIndex = 6;
            // 
            // lblRepeatCell
            // 
            this.lblRepeatCell.Location = new System.Drawing.Point(12, 171);
            this.lblRepeatCell.Name = "lblRepeatCell";
            this.lblRepeatCell.TabIndex = 107;
            this.lblRepeatCell.Text = "Repeat Previous Cell";
            // 
            // cmbRepeatCell
            // 
            this.cmbRepeatCell.EnterMoveNextControl = true;
            this.cmbRepeatCell.Location = new System.Drawing.Point(130, 168);
            this.cmbRepeatCell.Name = "cmbRepeatCell";
            this.cmbRepeatCell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRepeatCell.Size = new System.Drawing.Size(100, 20);
            this.cmbRepeatCell.TabIndex = 7;
            // 
            // chkShowFnKeys
            // 
            this.chkShowFnKeys.Location = new System.Drawing.Point(10, 198);
            this.chkShowFnKeys.Name = "chkShowFnKeys";
            this.chkShowFnKeys.Properties.Caption = "Show function keys in status bar";
            this.chkShowFnKeys.Size = new System.Drawing.Size(230, 19);
            this.chkShowFnKeys.TabIndex = 8;
            // 
            // grpLogin
            // 
            this.grpLogin.Controls.Add(this.lblLoginModule);
            this.grpLogin.Controls.Add(this.cmbLoginModule);
            this.grpLogin.Controls.Add(this.lblShowDateLogin);
            this.grpLogin.Controls.Add(this.rdoShowDateLogin);
            this.grpLogin.Controls.Add(this.lblDefaultDate);
            this.grpLogin.Controls.Add(this.rdoDefaultDate);
            this.grpLogin.Location = new System.Drawing.Point(262, 5);
            this.grpLogin.Name = "grpLogin";
            this.grpLogin.Size = new System.Drawing.Size(330, 230);
            this.grpLogin.TabIndex = 9;
            this.grpLogin.Text = "Login";
            // 
            // lblLoginModule
            // 
            this.lblLoginModule.Location = new System.Drawing.Point(12, 31);
            this.lblLoginModule.Name = "lblLoginModule";
            this.lblLoginModule.TabIndex = 110;
            this.lblLoginModule.Text = "Default Login Module";
            // 
            // cmbLoginModule
            // 
            this.cmbLoginModule.EnterMoveNextControl = true;
            this.cmbLoginModule.Location = new System.Drawing.Point(170, 28);
            this.cmbLoginModule.Name = "cmbLoginModule";
            this.cmbLoginModule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLoginModule.Size = new System.Drawing.Size(100, 20);
            this.cmbLoginModule.TabIndex = 10;
            // 
            // lblShowDateLogin
            // 
            this.lblShowDateLogin.Location = new System.Drawing.Point(12, 60);
            this.lblShowDateLogin.Name = "lblShowDateLogin";
            this.lblShowDateLogin.TabIndex = 111;
            this.lblShowDateLogin.Text = "Ask Date and Module at Login";
            // 
            // rdoShowDateLogin
            // 
            this.rdoShowDateLogin.EnterMoveNextControl = true;
            this.rdoShowDateLogin.Location = new System.Drawing.Point(12, 77);
            this.rdoShowDateLogin.Name = "rdoShowDateLogin";
            this.rdoShowDateLogin.Properties.Columns = 1;
            this.rdoShowDateLogin.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Never"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "When a company is opened"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "When a module is opened")});
            this.rdoShowDateLogin.Size = new System.Drawing.Size(305, 70);
            this.rdoShowDateLogin.TabIndex = 11;
            // 
            // lblDefaultDate
            // 
            this.lblDefaultDate.Location = new System.Drawing.Point(12, 155);
            this.lblDefaultDate.Name = "lblDefaultDate";
            this.lblDefaultDate.TabIndex = 112;
            this.lblDefaultDate.Text = "Default Date in Login Screen";
            // 
            // rdoDefaultDate
            // 
            this.rdoDefaultDate.EnterMoveNextControl = true;
            this.rdoDefaultDate.Location = new System.Drawing.Point(12, 172);
            this.rdoDefaultDate.Name = "rdoDefaultDate";
            this.rdoDefaultDate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "System date"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "As at date of the ledger")});
            this.rdoDefaultDate.Size = new System.Drawing.Size(305, 50);
            this.rdoDefaultDate.TabIndex = 12;
            // 
            // grpInvoiceMethod
            // 
            this.grpInvoiceMethod.Controls.Add(this.lblSLInvoiceMethod);
            this.grpInvoiceMethod.Controls.Add(this.rdoSLInvoiceMethod);
            this.grpInvoiceMethod.Controls.Add(this.lblPLInvoiceMethod);
            this.grpInvoiceMethod.Controls.Add(this.rdoPLInvoiceMethod);
            this.grpInvoiceMethod.Location = new System.Drawing.Point(6, 240);
            this.grpInvoiceMethod.Name = "grpInvoiceMethod";
            this.grpInvoiceMethod.Size = new System.Drawing.Size(586, 60);
            this.grpInvoiceMethod.TabIndex = 13;
            this.grpInvoiceMethod.Text = "Invoice Method";
            // 
            // lblSLInvoiceMethod
            // 
            this.lblSLInvoiceMethod.Location = new System.Drawing.Point(12, 31);
            this.lblSLInvoiceMethod.Name = "lblSLInvoiceMethod";
            this.lblSLInvoiceMethod.TabIndex = 114;
            this.lblSLInvoiceMethod.Text = "Sales Ledger";
            // 
            // rdoSLInvoiceMethod
            // 
            this.rdoSLInvoiceMethod.EnterMoveNextControl = true;
            this.rdoSLInvoiceMethod.Location = new System.Drawing.Point(100, 25);
            this.rdoSLInvoiceMethod.Name = "rdoSLInvoiceMethod";
            this.rdoSLInvoiceMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("D", "Detailed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("B", "Batch")});
            this.rdoSLInvoiceMethod.Size = new System.Drawing.Size(180, 26);
            this.rdoSLInvoiceMethod.TabIndex = 14;
            // 
            // lblPLInvoiceMethod
            // 
            this.lblPLInvoiceMethod.Location = new System.Drawing.Point(300, 31);
            this.lblPLInvoiceMethod.Name = "lblPLInvoiceMethod";
            this.lblPLInvoiceMethod.TabIndex = 115;
            this.lblPLInvoiceMethod.Text = "Purchase Ledger";
            // 
            // rdoPLInvoiceMethod
            // 
            this.rdoPLInvoiceMethod.EnterMoveNextControl = true;
            this.rdoPLInvoiceMethod.Location = new System.Drawing.Point(400, 25);
            this.rdoPLInvoiceMethod.Name = "rdoPLInvoiceMethod";
            this.rdoPLInvoiceMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("D", "Detailed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("B", "Batch")});
            this.rdoPLInvoiceMethod.Size = new System.Drawing.Size(180, 26);
            this.rdoPLInvoiceMethod.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(426, 308);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "OK";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(512, 308);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 26);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // UserPreference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 342);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpInvoiceMethod);
            this.Controls.Add(this.grpLogin);
            this.Controls.Add(this.grpFunctionKeys);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserPreference";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Preference";
            this.Load += new System.EventHandler(this.UserPreference_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpFunctionKeys)).EndInit();
            this.grpFunctionKeys.ResumeLayout(false);
            this.grpFunctionKeys.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpLogin)).EndInit();
            this.grpLogin.ResumeLayout(false);
            this.grpLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceMethod)).EndInit();
            this.grpInvoiceMethod.ResumeLayout(false);
            this.grpInvoiceMethod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRepeatLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRepeatCell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFnKeys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoginModule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoShowDateLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDefaultDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSLInvoiceMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPLInvoiceMethod.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpFunctionKeys;
        private DevExpress.XtraEditors.LabelControl lblSave;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSave;
        private DevExpress.XtraEditors.LabelControl lblExit;
        private DevExpress.XtraEditors.ComboBoxEdit cmbExit;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSearch;
        private DevExpress.XtraEditors.LabelControl lblDelLine;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDelLine;
        private DevExpress.XtraEditors.LabelControl lblRepeatLine;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRepeatLine;
        private DevExpress.XtraEditors.LabelControl lblRepeatCell;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRepeatCell;
        private DevExpress.XtraEditors.CheckEdit chkShowFnKeys;
        private DevExpress.XtraEditors.GroupControl grpLogin;
        private DevExpress.XtraEditors.LabelControl lblLoginModule;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLoginModule;
        private DevExpress.XtraEditors.LabelControl lblShowDateLogin;
        private DevExpress.XtraEditors.RadioGroup rdoShowDateLogin;
        private DevExpress.XtraEditors.LabelControl lblDefaultDate;
        private DevExpress.XtraEditors.RadioGroup rdoDefaultDate;
        private DevExpress.XtraEditors.GroupControl grpInvoiceMethod;
        private DevExpress.XtraEditors.LabelControl lblSLInvoiceMethod;
        private DevExpress.XtraEditors.RadioGroup rdoSLInvoiceMethod;
        private DevExpress.XtraEditors.LabelControl lblPLInvoiceMethod;
        private DevExpress.XtraEditors.RadioGroup rdoPLInvoiceMethod;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
    }
}
