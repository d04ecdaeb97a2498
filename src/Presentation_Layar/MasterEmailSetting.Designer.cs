namespace ZalmeNia.Presentation_Layar
{
    partial class MasterEmailSetting
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterEmailSetting));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblProtocols = new DevExpress.XtraEditors.LabelControl();
            this.cmbProtocols = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.chkSLPL = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEnterPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblEnterPass = new DevExpress.XtraEditors.LabelControl();
            this.chkPass = new DevExpress.XtraEditors.CheckEdit();
            this.lblChkPass = new DevExpress.XtraEditors.LabelControl();
            this.rdoEmailSetting = new DevExpress.XtraEditors.RadioGroup();
            this.txtPortNo = new DevExpress.XtraEditors.TextEdit();
            this.lblPortNo = new DevExpress.XtraEditors.LabelControl();
            this.chkSOPPOP = new DevExpress.XtraEditors.CheckEdit();
            this.lblSOPPOP = new DevExpress.XtraEditors.LabelControl();
            this.chkApplyAll = new DevExpress.XtraEditors.CheckEdit();
            this.lblApplyAll = new DevExpress.XtraEditors.LabelControl();
            this.memoCoveringNote = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.txtSubLine = new DevExpress.XtraEditors.TextEdit();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.txtReplyAddPWD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.txtReplyAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtSMTPServer = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocols.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSLPL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoEmailSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSOPPOP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoCoveringNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyAddPWD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPServer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lblProtocols);
            this.panel1.Controls.Add(this.cmbProtocols);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.txtUserName);
            this.panel1.Controls.Add(this.chkSLPL);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txtEnterPassword);
            this.panel1.Controls.Add(this.lblEnterPass);
            this.panel1.Controls.Add(this.chkPass);
            this.panel1.Controls.Add(this.lblChkPass);
            this.panel1.Controls.Add(this.rdoEmailSetting);
            this.panel1.Controls.Add(this.txtPortNo);
            this.panel1.Controls.Add(this.lblPortNo);
            this.panel1.Controls.Add(this.chkSOPPOP);
            this.panel1.Controls.Add(this.lblSOPPOP);
            this.panel1.Controls.Add(this.chkApplyAll);
            this.panel1.Controls.Add(this.lblApplyAll);
            this.panel1.Controls.Add(this.memoCoveringNote);
            this.panel1.Controls.Add(this.labelControl69);
            this.panel1.Controls.Add(this.labelControl68);
            this.panel1.Controls.Add(this.txtSubLine);
            this.panel1.Controls.Add(this.labelControl67);
            this.panel1.Controls.Add(this.txtReplyAddPWD);
            this.panel1.Controls.Add(this.labelControl65);
            this.panel1.Controls.Add(this.labelControl66);
            this.panel1.Controls.Add(this.txtReplyAddress);
            this.panel1.Controls.Add(this.txtSMTPServer);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 619);
            this.panel1.TabIndex = 0;
            // 
            // lblProtocols
            // 
            this.lblProtocols.Location = new System.Drawing.Point(12, 207);
            this.lblProtocols.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblProtocols.Name = "lblProtocols";
            this.lblProtocols.Size = new System.Drawing.Size(149, 16);
            this.lblProtocols.TabIndex = 272;
            this.lblProtocols.Text = "Security Protocol SSL/TLS";
            // 
            // cmbProtocols
            // 
            this.cmbProtocols.EditValue = "--Select--";
            this.cmbProtocols.Location = new System.Drawing.Point(267, 205);
            this.cmbProtocols.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbProtocols.Name = "cmbProtocols";
            this.cmbProtocols.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbProtocols.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbProtocols.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProtocols.Properties.DropDownRows = 3;
            this.cmbProtocols.Properties.Items.AddRange(new object[] {
            "SSL",
            "TLS",
            "Non SSL/TLS"});
            this.cmbProtocols.Size = new System.Drawing.Size(117, 23);
            this.cmbProtocols.TabIndex = 271;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 135);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(93, 16);
            this.labelControl2.TabIndex = 75;
            this.labelControl2.Text = "Reply Username";
            // 
            // txtUserName
            // 
            this.txtUserName.EnterMoveNextControl = true;
            this.txtUserName.Location = new System.Drawing.Point(267, 132);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUserName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUserName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUserName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUserName.Properties.MaxLength = 60;
            this.txtUserName.Size = new System.Drawing.Size(363, 23);
            this.txtUserName.TabIndex = 74;
            // 
            // chkSLPL
            // 
            this.chkSLPL.EnterMoveNextControl = true;
            this.chkSLPL.Location = new System.Drawing.Point(267, 478);
            this.chkSLPL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSLPL.Name = "chkSLPL";
            this.chkSLPL.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkSLPL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSLPL.Properties.Caption = "No";
            this.chkSLPL.Size = new System.Drawing.Size(87, 20);
            this.chkSLPL.TabIndex = 70;
            this.chkSLPL.CheckedChanged += new System.EventHandler(this.chkSLPL_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 481);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(227, 16);
            this.labelControl1.TabIndex = 71;
            this.labelControl1.Text = "Apply subject and cover note for SL/PL?";
            // 
            // txtEnterPassword
            // 
            this.txtEnterPassword.Location = new System.Drawing.Point(267, 586);
            this.txtEnterPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEnterPassword.Name = "txtEnterPassword";
            this.txtEnterPassword.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtEnterPassword.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEnterPassword.Properties.PasswordChar = '*';
            this.txtEnterPassword.Size = new System.Drawing.Size(117, 23);
            this.txtEnterPassword.TabIndex = 69;
            // 
            // lblEnterPass
            // 
            this.lblEnterPass.Location = new System.Drawing.Point(12, 590);
            this.lblEnterPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEnterPass.Name = "lblEnterPass";
            this.lblEnterPass.Size = new System.Drawing.Size(116, 16);
            this.lblEnterPass.TabIndex = 68;
            this.lblEnterPass.Text = "Document Password";
            // 
            // chkPass
            // 
            this.chkPass.Location = new System.Drawing.Point(267, 553);
            this.chkPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPass.Name = "chkPass";
            this.chkPass.Properties.Caption = "No";
            this.chkPass.Size = new System.Drawing.Size(87, 20);
            this.chkPass.TabIndex = 67;
            this.chkPass.CheckedChanged += new System.EventHandler(this.chkPass_CheckedChanged);
            // 
            // lblChkPass
            // 
            this.lblChkPass.Location = new System.Drawing.Point(12, 555);
            this.lblChkPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblChkPass.Name = "lblChkPass";
            this.lblChkPass.Size = new System.Drawing.Size(207, 16);
            this.lblChkPass.TabIndex = 66;
            this.lblChkPass.Text = "Make document password protected";
            // 
            // rdoEmailSetting
            // 
            this.rdoEmailSetting.Location = new System.Drawing.Point(3, 9);
            this.rdoEmailSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoEmailSetting.Name = "rdoEmailSetting";
            this.rdoEmailSetting.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.rdoEmailSetting.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.rdoEmailSetting.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.rdoEmailSetting.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.rdoEmailSetting.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoEmailSetting.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Client Setting"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Selronia Setting")});
            this.rdoEmailSetting.Size = new System.Drawing.Size(273, 39);
            this.rdoEmailSetting.TabIndex = 0;
            this.rdoEmailSetting.SelectedIndexChanged += new System.EventHandler(this.rdoEmailSetting_SelectedIndexChanged);
            // 
            // txtPortNo
            // 
            this.txtPortNo.EnterMoveNextControl = true;
            this.txtPortNo.Location = new System.Drawing.Point(267, 236);
            this.txtPortNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPortNo.Name = "txtPortNo";
            this.txtPortNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPortNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPortNo.Properties.Mask.EditMask = "d";
            this.txtPortNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPortNo.Properties.MaxLength = 50;
            this.txtPortNo.Size = new System.Drawing.Size(98, 23);
            this.txtPortNo.TabIndex = 65;
            // 
            // lblPortNo
            // 
            this.lblPortNo.Location = new System.Drawing.Point(12, 239);
            this.lblPortNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPortNo.Name = "lblPortNo";
            this.lblPortNo.Size = new System.Drawing.Size(42, 16);
            this.lblPortNo.TabIndex = 63;
            this.lblPortNo.Text = "Port No";
            // 
            // chkSOPPOP
            // 
            this.chkSOPPOP.EnterMoveNextControl = true;
            this.chkSOPPOP.Location = new System.Drawing.Point(267, 517);
            this.chkSOPPOP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSOPPOP.Name = "chkSOPPOP";
            this.chkSOPPOP.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkSOPPOP.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSOPPOP.Properties.Caption = "No";
            this.chkSOPPOP.Size = new System.Drawing.Size(87, 20);
            this.chkSOPPOP.TabIndex = 7;
            this.chkSOPPOP.Visible = false;
            this.chkSOPPOP.CheckedChanged += new System.EventHandler(this.chkSOPPOP_CheckedChanged);
            // 
            // lblSOPPOP
            // 
            this.lblSOPPOP.Location = new System.Drawing.Point(12, 521);
            this.lblSOPPOP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSOPPOP.Name = "lblSOPPOP";
            this.lblSOPPOP.Size = new System.Drawing.Size(251, 16);
            this.lblSOPPOP.TabIndex = 61;
            this.lblSOPPOP.Text = "Apply subject and cover note for SOP/POP ?";
            this.lblSOPPOP.Visible = false;
            // 
            // chkApplyAll
            // 
            this.chkApplyAll.EditValue = true;
            this.chkApplyAll.EnterMoveNextControl = true;
            this.chkApplyAll.Location = new System.Drawing.Point(267, 442);
            this.chkApplyAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkApplyAll.Name = "chkApplyAll";
            this.chkApplyAll.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkApplyAll.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkApplyAll.Properties.Caption = "Yes";
            this.chkApplyAll.Size = new System.Drawing.Size(87, 20);
            this.chkApplyAll.TabIndex = 6;
            this.chkApplyAll.CheckedChanged += new System.EventHandler(this.chkApplyAll_CheckedChanged);
            // 
            // lblApplyAll
            // 
            this.lblApplyAll.Location = new System.Drawing.Point(12, 446);
            this.lblApplyAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblApplyAll.Name = "lblApplyAll";
            this.lblApplyAll.Size = new System.Drawing.Size(162, 16);
            this.lblApplyAll.TabIndex = 59;
            this.lblApplyAll.Text = "Apply setting for all module?";
            // 
            // memoCoveringNote
            // 
            this.memoCoveringNote.Location = new System.Drawing.Point(267, 325);
            this.memoCoveringNote.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memoCoveringNote.Name = "memoCoveringNote";
            this.memoCoveringNote.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.memoCoveringNote.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.memoCoveringNote.Size = new System.Drawing.Size(363, 118);
            this.memoCoveringNote.TabIndex = 5;
            // 
            // labelControl69
            // 
            this.labelControl69.Location = new System.Drawing.Point(12, 314);
            this.labelControl69.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(80, 16);
            this.labelControl69.TabIndex = 57;
            this.labelControl69.Text = "Covering Note";
            // 
            // labelControl68
            // 
            this.labelControl68.Location = new System.Drawing.Point(12, 272);
            this.labelControl68.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(70, 16);
            this.labelControl68.TabIndex = 56;
            this.labelControl68.Text = "Subject Line";
            // 
            // txtSubLine
            // 
            this.txtSubLine.EnterMoveNextControl = true;
            this.txtSubLine.Location = new System.Drawing.Point(267, 268);
            this.txtSubLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSubLine.Name = "txtSubLine";
            this.txtSubLine.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSubLine.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSubLine.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSubLine.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSubLine.Properties.MaxLength = 50;
            this.txtSubLine.Size = new System.Drawing.Size(363, 23);
            this.txtSubLine.TabIndex = 4;
            // 
            // labelControl67
            // 
            this.labelControl67.Location = new System.Drawing.Point(12, 164);
            this.labelControl67.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(215, 32);
            this.labelControl67.TabIndex = 55;
            this.labelControl67.Text = "Reply Address\'s Password (If You Are\r\nUsing Authenticated SMTP Server)";
            // 
            // txtReplyAddPWD
            // 
            this.txtReplyAddPWD.EnterMoveNextControl = true;
            this.txtReplyAddPWD.Location = new System.Drawing.Point(267, 166);
            this.txtReplyAddPWD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReplyAddPWD.Name = "txtReplyAddPWD";
            this.txtReplyAddPWD.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtReplyAddPWD.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtReplyAddPWD.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtReplyAddPWD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtReplyAddPWD.Properties.MaxLength = 50;
            this.txtReplyAddPWD.Properties.PasswordChar = '*';
            this.txtReplyAddPWD.Size = new System.Drawing.Size(217, 23);
            this.txtReplyAddPWD.TabIndex = 3;
            // 
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(12, 100);
            this.labelControl65.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(116, 16);
            this.labelControl65.TabIndex = 54;
            this.labelControl65.Text = "Reply Email Address";
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(12, 59);
            this.labelControl66.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(75, 16);
            this.labelControl66.TabIndex = 53;
            this.labelControl66.Text = "SMTP Server";
            // 
            // txtReplyAddress
            // 
            this.txtReplyAddress.EnterMoveNextControl = true;
            this.txtReplyAddress.Location = new System.Drawing.Point(267, 96);
            this.txtReplyAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReplyAddress.Name = "txtReplyAddress";
            this.txtReplyAddress.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtReplyAddress.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtReplyAddress.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtReplyAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtReplyAddress.Properties.MaxLength = 60;
            this.txtReplyAddress.Size = new System.Drawing.Size(363, 23);
            this.txtReplyAddress.TabIndex = 2;
            this.txtReplyAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtReplyAddress_Validating);
            // 
            // txtSMTPServer
            // 
            this.txtSMTPServer.EnterMoveNextControl = true;
            this.txtSMTPServer.Location = new System.Drawing.Point(267, 55);
            this.txtSMTPServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSMTPServer.Name = "txtSMTPServer";
            this.txtSMTPServer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSMTPServer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSMTPServer.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSMTPServer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSMTPServer.Properties.MaxLength = 50;
            this.txtSMTPServer.Size = new System.Drawing.Size(363, 23);
            this.txtSMTPServer.TabIndex = 1;
            this.txtSMTPServer.Leave += new System.EventHandler(this.txtSMTPServer_Leave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(455, 629);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(549, 629);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 28);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(7, 629);
            this.btnTest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(98, 28);
            this.btnTest.TabIndex = 10;
            this.btnTest.Text = "Test Email";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // MasterEmailSetting
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 668);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MasterEmailSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Master Email Setting";
            this.Load += new System.EventHandler(this.MasterEmailSetting_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocols.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSLPL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoEmailSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSOPPOP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoCoveringNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyAddPWD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPServer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.MemoEdit memoCoveringNote;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.TextEdit txtSubLine;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.TextEdit txtReplyAddPWD;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.TextEdit txtReplyAddress;
        private DevExpress.XtraEditors.TextEdit txtSMTPServer;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CheckEdit chkApplyAll;
        private DevExpress.XtraEditors.LabelControl lblApplyAll;
        private DevExpress.XtraEditors.CheckEdit chkSOPPOP;
        private DevExpress.XtraEditors.LabelControl lblSOPPOP;
        private DevExpress.XtraEditors.LabelControl lblPortNo;
        private DevExpress.XtraEditors.TextEdit txtPortNo;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraEditors.RadioGroup rdoEmailSetting;
        private DevExpress.XtraEditors.LabelControl lblEnterPass;
        private DevExpress.XtraEditors.CheckEdit chkPass;
        private DevExpress.XtraEditors.LabelControl lblChkPass;
        private DevExpress.XtraEditors.TextEdit txtEnterPassword;
        private DevExpress.XtraEditors.CheckEdit chkSLPL;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProtocols;
        private DevExpress.XtraEditors.LabelControl lblProtocols;
    }
}
