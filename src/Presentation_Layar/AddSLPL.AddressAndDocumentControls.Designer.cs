namespace ZalmeNia.Presentation_Layar
{
    partial class AddSLPL
    {
        private void InitializeComponentPart2()
        {
            this.txtDiffAccDesc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            this.btnFindAccDiff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFindAccDiff.ImageOptions.ImageIndex = 4;
            this.btnFindAccDiff.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindAccDiff.Location = new System.Drawing.Point(264, 384);
            this.btnFindAccDiff.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindAccDiff.Name = "btnFindAccDiff";
            this.btnFindAccDiff.Size = new System.Drawing.Size(28, 25);
            this.btnFindAccDiff.TabIndex = 26;
            this.btnFindAccDiff.TabStop = false;
            // 
            // txtAccDiff
            // 
            this.txtAccDiff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAccDiff.EnterMoveNextControl = true;
            this.txtAccDiff.Location = new System.Drawing.Point(180, 384);
            this.txtAccDiff.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAccDiff.Name = "txtAccDiff";
            this.txtAccDiff.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccDiff.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAccDiff.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccDiff.Size = new System.Drawing.Size(76, 23);
            this.txtAccDiff.TabIndex = 25;
            this.txtAccDiff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccDiff_KeyDown);
            this.txtAccDiff.Leave += new System.EventHandler(this.txtAccDiff_Leave);
            // 
            // lblAccdiff
            // 
            this.lblAccdiff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAccdiff.Location = new System.Drawing.Point(35, 388);
            this.lblAccdiff.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAccdiff.Name = "lblAccdiff";
            this.lblAccdiff.Size = new System.Drawing.Size(137, 16);
            this.lblAccdiff.TabIndex = 14;
            this.lblAccdiff.Text = "A/c for statement,if diff.";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.chkShwDocPass);
            this.groupControl1.Controls.Add(this.labelControl28);
            this.groupControl1.Controls.Add(this.txtDocFormat);
            this.groupControl1.Controls.Add(this.txtEnterPassword);
            this.groupControl1.Controls.Add(this.lblEnterPass);
            this.groupControl1.Controls.Add(this.chkPass);
            this.groupControl1.Controls.Add(this.lblChkPass);
            this.groupControl1.Controls.Add(this.chkSendByEmail);
            this.groupControl1.Controls.Add(this.chkSentByFax);
            this.groupControl1.Controls.Add(this.cboFormat);
            this.groupControl1.Controls.Add(this.txtCCemailId);
            this.groupControl1.Controls.Add(this.txtEmailId);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.textEdit2);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Location = new System.Drawing.Point(470, 126);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(640, 240);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Statements && Documents";
            // 
            // chkShwDocPass
            // 
            this.chkShwDocPass.Location = new System.Drawing.Point(385, 186);
            this.chkShwDocPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShwDocPass.Name = "chkShwDocPass";
            this.chkShwDocPass.Properties.Caption = "No";
            this.chkShwDocPass.Size = new System.Drawing.Size(87, 20);
            this.chkShwDocPass.TabIndex = 79;
            this.chkShwDocPass.CheckedChanged += new System.EventHandler(this.chkShwDocPass_CheckedChanged);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(285, 188);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(97, 16);
            this.labelControl28.TabIndex = 78;
            this.labelControl28.Text = "Show Password?";
            // 
            // txtDocFormat
            // 
            this.txtDocFormat.EditValue = "PDF";
            this.txtDocFormat.Location = new System.Drawing.Point(146, 126);
            this.txtDocFormat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDocFormat.MenuManager = this.barManager1;
            this.txtDocFormat.Name = "txtDocFormat";
            this.txtDocFormat.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDocFormat.Properties.Appearance.Options.UseBackColor = true;
            this.txtDocFormat.Properties.ReadOnly = true;
            this.txtDocFormat.Size = new System.Drawing.Size(117, 23);
            this.txtDocFormat.TabIndex = 77;
            // 
            // txtEnterPassword
            // 
            this.txtEnterPassword.Location = new System.Drawing.Point(146, 185);
            this.txtEnterPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEnterPassword.Name = "txtEnterPassword";
            this.txtEnterPassword.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtEnterPassword.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEnterPassword.Properties.PasswordChar = '*';
            this.txtEnterPassword.Size = new System.Drawing.Size(117, 23);
            this.txtEnterPassword.TabIndex = 72;
            // 
            // lblEnterPass
            // 
            this.lblEnterPass.Location = new System.Drawing.Point(17, 188);
            this.lblEnterPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEnterPass.Name = "lblEnterPass";
            this.lblEnterPass.Size = new System.Drawing.Size(116, 16);
            this.lblEnterPass.TabIndex = 71;
            this.lblEnterPass.Text = "Document Password";
            // 
            // chkPass
            // 
            this.chkPass.Location = new System.Drawing.Point(146, 155);
            this.chkPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPass.Name = "chkPass";
            this.chkPass.Properties.Caption = "No";
            this.chkPass.Size = new System.Drawing.Size(87, 20);
            this.chkPass.TabIndex = 68;
            this.chkPass.CheckedChanged += new System.EventHandler(this.chkPass_CheckedChanged);
            // 
            // lblChkPass
            // 
            this.lblChkPass.Location = new System.Drawing.Point(17, 159);
            this.lblChkPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblChkPass.Name = "lblChkPass";
            this.lblChkPass.Size = new System.Drawing.Size(113, 16);
            this.lblChkPass.TabIndex = 67;
            this.lblChkPass.Text = "Set Doc. Password?";
            // 
            // chkSendByEmail
            // 
            this.chkSendByEmail.EnterMoveNextControl = true;
            this.chkSendByEmail.Location = new System.Drawing.Point(146, 37);
            this.chkSendByEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSendByEmail.MenuManager = this.barManager1;
            this.chkSendByEmail.Name = "chkSendByEmail";
            this.chkSendByEmail.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkSendByEmail.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSendByEmail.Properties.Caption = "No";
            this.chkSendByEmail.Size = new System.Drawing.Size(49, 20);
            this.chkSendByEmail.TabIndex = 21;
            this.chkSendByEmail.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // chkSentByFax
            // 
            this.chkSentByFax.EnterMoveNextControl = true;
            this.chkSentByFax.Location = new System.Drawing.Point(332, 37);
            this.chkSentByFax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSentByFax.MenuManager = this.barManager1;
            this.chkSentByFax.Name = "chkSentByFax";
            this.chkSentByFax.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkSentByFax.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSentByFax.Properties.Caption = "No";
            this.chkSentByFax.Size = new System.Drawing.Size(47, 20);
            this.chkSentByFax.TabIndex = 22;
            this.chkSentByFax.Visible = false;
            this.chkSentByFax.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // cboFormat
            // 
            this.cboFormat.EnterMoveNextControl = true;
            this.cboFormat.Location = new System.Drawing.Point(285, 126);
            this.cboFormat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFormat.Name = "cboFormat";
            this.cboFormat.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboFormat.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFormat.Properties.Items.AddRange(new object[] {
            "PDF"});
            this.cboFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFormat.Size = new System.Drawing.Size(77, 23);
            this.cboFormat.TabIndex = 24;
            this.cboFormat.Visible = false;
            this.cboFormat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboFormat_KeyDown);
            // 
            // txtCCemailId
            // 
            this.txtCCemailId.EnterMoveNextControl = true;
            this.txtCCemailId.Location = new System.Drawing.Point(146, 96);
            this.txtCCemailId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCCemailId.Name = "txtCCemailId";
            this.txtCCemailId.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCCemailId.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCCemailId.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCCemailId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCCemailId.Size = new System.Drawing.Size(241, 23);
            this.txtCCemailId.TabIndex = 23;
            this.txtCCemailId.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtCCemailId.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtCCemailId.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            this.txtCCemailId.Validating += new System.ComponentModel.CancelEventHandler(this.txtCCemailId_Validating);
            // 
            // txtEmailId
            // 
            this.txtEmailId.EnterMoveNextControl = true;
            this.txtEmailId.Location = new System.Drawing.Point(146, 66);
            this.txtEmailId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEmailId.Name = "txtEmailId";
            this.txtEmailId.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtEmailId.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEmailId.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtEmailId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEmailId.Size = new System.Drawing.Size(241, 23);
            this.txtEmailId.TabIndex = 22;
            this.txtEmailId.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtEmailId.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtEmailId.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            this.txtEmailId.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmailId_Validating);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(17, 129);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(41, 16);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "Format";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(239, 41);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(73, 16);
            this.labelControl9.TabIndex = 13;
            this.labelControl9.Text = "Sent by Fax?";
            this.labelControl9.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(17, 100);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(85, 16);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "To CC Email Id";
            // 
            // textEdit2
            // 
            this.textEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.textEdit2.Location = new System.Drawing.Point(1, -175);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.textEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit2.Size = new System.Drawing.Size(149, 23);
            this.textEdit2.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 70);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(65, 16);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "To Email Id";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 41);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(84, 16);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Sent by Email?";
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.textEdit1.Location = new System.Drawing.Point(-236, -175);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit1.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.textEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit1.Size = new System.Drawing.Size(129, 23);
            this.textEdit1.TabIndex = 0;
            this.textEdit1.TextChanged += new System.EventHandler(this.txtAcc_TextChanged);
            this.textEdit1.Leave += new System.EventHandler(this.txtAcc_Leave);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.btnCountry);
            this.panelControl2.Controls.Add(this.btnSeacrhCurrency);
            this.panelControl2.Controls.Add(this.btnClassification);
            this.panelControl2.Controls.Add(this.chkDelAddOnly);
            this.panelControl2.Controls.Add(this.chkOnHold);
            this.panelControl2.Controls.Add(this.lblDilevAddOnly);
            this.panelControl2.Controls.Add(this.lblOnHold);
            this.panelControl2.Controls.Add(this.txtClassification);
            this.panelControl2.Controls.Add(this.txtCountry);
            this.panelControl2.Controls.Add(this.txtCurrency);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Location = new System.Drawing.Point(470, 5);
            this.panelControl2.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(645, 122);
            this.panelControl2.TabIndex = 1;
            // 
            // btnCountry
            // 
            this.btnCountry.ImageOptions.ImageIndex = 4;
            this.btnCountry.ImageOptions.ImageList = this.imageCollection1;
            this.btnCountry.Location = new System.Drawing.Point(243, 76);
            this.btnCountry.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCountry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCountry.Name = "btnCountry";
            this.btnCountry.Size = new System.Drawing.Size(27, 23);
            this.btnCountry.TabIndex = 18;
            this.btnCountry.TabStop = false;
            this.btnCountry.Click += new System.EventHandler(this.btnCountry_Click);
            // 
            // btnSeacrhCurrency
            // 
            this.btnSeacrhCurrency.ImageOptions.ImageIndex = 4;
            this.btnSeacrhCurrency.ImageOptions.ImageList = this.imageCollection1;
            this.btnSeacrhCurrency.Location = new System.Drawing.Point(243, 46);
            this.btnSeacrhCurrency.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSeacrhCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSeacrhCurrency.Name = "btnSeacrhCurrency";
            this.btnSeacrhCurrency.Size = new System.Drawing.Size(27, 25);
            this.btnSeacrhCurrency.TabIndex = 16;
            this.btnSeacrhCurrency.TabStop = false;
            this.btnSeacrhCurrency.Click += new System.EventHandler(this.btnSeacrhCurrency_Click);
            // 
            // btnClassification
            // 
            this.btnClassification.ImageOptions.ImageIndex = 4;
            this.btnClassification.ImageOptions.ImageList = this.imageCollection1;
            this.btnClassification.Location = new System.Drawing.Point(243, 15);
            this.btnClassification.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnClassification.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClassification.Name = "btnClassification";
            this.btnClassification.Size = new System.Drawing.Size(27, 26);
            this.btnClassification.TabIndex = 14;
            this.btnClassification.TabStop = false;
            this.btnClassification.Click += new System.EventHandler(this.btnClassification_Click);
            // 
            // chkDelAddOnly
            // 
            this.chkDelAddOnly.EnterMoveNextControl = true;
            this.chkDelAddOnly.Location = new System.Drawing.Point(461, 43);
            this.chkDelAddOnly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDelAddOnly.MenuManager = this.barManager1;
            this.chkDelAddOnly.Name = "chkDelAddOnly";
            this.chkDelAddOnly.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkDelAddOnly.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkDelAddOnly.Properties.Caption = "No";
            this.chkDelAddOnly.Size = new System.Drawing.Size(49, 20);
            this.chkDelAddOnly.TabIndex = 20;
            this.chkDelAddOnly.CheckedChanged += new System.EventHandler(this.chkDelAddOnly_CheckedChanged);
            this.chkDelAddOnly.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkDelAddOnly_KeyDown);
            // 
            // chkOnHold
            // 
            this.chkOnHold.EnterMoveNextControl = true;
            this.chkOnHold.Location = new System.Drawing.Point(461, 16);
            this.chkOnHold.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkOnHold.MenuManager = this.barManager1;
            this.chkOnHold.Name = "chkOnHold";
            this.chkOnHold.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkOnHold.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkOnHold.Properties.Caption = "No";
            this.chkOnHold.Size = new System.Drawing.Size(49, 20);
            this.chkOnHold.TabIndex = 19;
            this.chkOnHold.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // lblDilevAddOnly
            // 
            this.lblDilevAddOnly.Location = new System.Drawing.Point(311, 49);
            this.lblDilevAddOnly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDilevAddOnly.Name = "lblDilevAddOnly";
            this.lblDilevAddOnly.Size = new System.Drawing.Size(130, 16);
            this.lblDilevAddOnly.TabIndex = 20;
            this.lblDilevAddOnly.Text = "Delivery Address Only?";
            // 
            // lblOnHold
            // 
            this.lblOnHold.Location = new System.Drawing.Point(311, 20);
            this.lblOnHold.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOnHold.Name = "lblOnHold";
            this.lblOnHold.Size = new System.Drawing.Size(84, 16);
            this.lblOnHold.TabIndex = 19;
            this.lblOnHold.Text = "Cust. On Hold?";
            // 
            // txtClassification
            // 
            this.txtClassification.EnterMoveNextControl = true;
            this.txtClassification.Location = new System.Drawing.Point(146, 16);
            this.txtClassification.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtClassification.Name = "txtClassification";
            this.txtClassification.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtClassification.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtClassification.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClassification.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtClassification.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtClassification.Size = new System.Drawing.Size(92, 23);
            this.txtClassification.TabIndex = 13;
            this.txtClassification.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtClassification.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClassification_KeyDown);
            this.txtClassification.Leave += new System.EventHandler(this.txtClassification_Leave);
            this.txtClassification.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtClassification.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            this.txtClassification.Validating += new System.ComponentModel.CancelEventHandler(this.txtClassification_Validating);
            // 
            // txtCountry
            // 
            this.txtCountry.EnterMoveNextControl = true;
            this.txtCountry.Location = new System.Drawing.Point(146, 75);
            this.txtCountry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCountry.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCountry.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCountry.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCountry.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCountry.Size = new System.Drawing.Size(92, 23);
            this.txtCountry.TabIndex = 17;
            this.txtCountry.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCountry_KeyDown);
            this.txtCountry.Leave += new System.EventHandler(this.txtCountry_Leave);
            this.txtCountry.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtCountry.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            this.txtCountry.Validating += new System.ComponentModel.CancelEventHandler(this.txtClassification_Validating);
            // 
            // txtCurrency
            // 
            this.txtCurrency.EnterMoveNextControl = true;
            this.txtCurrency.Location = new System.Drawing.Point(146, 46);
            this.txtCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrency.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrency.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCurrency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCurrency.Size = new System.Drawing.Size(92, 23);
            this.txtCurrency.TabIndex = 15;
            this.txtCurrency.TextChanged += new System.EventHandler(this.txtCurrency_TextChanged);
            this.txtCurrency.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurrency_KeyDown);
            this.txtCurrency.Leave += new System.EventHandler(this.txtCurrency_Leave);
            this.txtCurrency.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtCurrency.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            this.txtCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.txtClassification_Validating);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(17, 79);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(44, 16);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Country";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 49);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 16);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Currency";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 20);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(74, 16);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Classification";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.txtPostCode);
            this.panelControl1.Controls.Add(this.lblPostCode);
            this.panelControl1.Controls.Add(this.labelControl30);
            this.panelControl1.Controls.Add(this.txtComm4);
            this.panelControl1.Controls.Add(this.txtComm3);
            this.panelControl1.Controls.Add(this.chkSameDelAddr);
            this.panelControl1.Controls.Add(this.txtComm2);
            this.panelControl1.Controls.Add(this.txtComm1);
            this.panelControl1.Controls.Add(this.txtDelAddr4);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtAddr4);
            this.panelControl1.Controls.Add(this.txtDelAddr3);
            this.panelControl1.Controls.Add(this.txtAddr3);
            this.panelControl1.Controls.Add(this.txtDelAddr2);
            this.panelControl1.Controls.Add(this.txtAddr2);
            this.panelControl1.Controls.Add(this.txtAddr1);
            this.panelControl1.Controls.Add(this.txtDelAddr1);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl29);
            this.panelControl1.Location = new System.Drawing.Point(17, 5);
            this.panelControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(521, 361);
            this.panelControl1.TabIndex = 0;
            // 
            // txtPostCode
            // 
            this.txtPostCode.EnterMoveNextControl = true;
            this.txtPostCode.Location = new System.Drawing.Point(99, 158);
            this.txtPostCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPostCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPostCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPostCode.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtPostCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPostCode.Size = new System.Drawing.Size(160, 23);
            this.txtPostCode.TabIndex = 8;
            // 
            // lblPostCode
            // 
            this.lblPostCode.Location = new System.Drawing.Point(19, 161);
            this.lblPostCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(57, 16);
            this.lblPostCode.TabIndex = 23;
            this.lblPostCode.Text = "Post Code";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(162, 329);
            this.labelControl30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(229, 16);
            this.labelControl30.TabIndex = 20;
            this.labelControl30.Text = "Use above address as Delivery address?";
            this.labelControl30.Visible = false;
            // 
            // txtComm4
            // 
            this.txtComm4.EnterMoveNextControl = true;
            this.txtComm4.Location = new System.Drawing.Point(17, 297);
            this.txtComm4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComm4.Name = "txtComm4";
            this.txtComm4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtComm4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtComm4.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtComm4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtComm4.Size = new System.Drawing.Size(241, 23);
            this.txtComm4.TabIndex = 12;
            this.txtComm4.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtComm4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtComm4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // txtComm3
            // 
            this.txtComm3.EnterMoveNextControl = true;
            this.txtComm3.Location = new System.Drawing.Point(17, 268);
            this.txtComm3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComm3.Name = "txtComm3";
            this.txtComm3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtComm3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtComm3.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtComm3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtComm3.Size = new System.Drawing.Size(241, 23);
            this.txtComm3.TabIndex = 11;
            this.txtComm3.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtComm3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtComm3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // chkSameDelAddr
            // 
            this.chkSameDelAddr.Location = new System.Drawing.Point(400, 325);
            this.chkSameDelAddr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSameDelAddr.MenuManager = this.barManager1;
            this.chkSameDelAddr.Name = "chkSameDelAddr";
            this.chkSameDelAddr.Properties.Caption = "No";
            this.chkSameDelAddr.Size = new System.Drawing.Size(45, 20);
            this.chkSameDelAddr.TabIndex = 19;
            this.chkSameDelAddr.Visible = false;
            this.chkSameDelAddr.CheckedChanged += new System.EventHandler(this.chkSameDelAddr_CheckedChanged);
            // 
            // txtComm2
            // 
            this.txtComm2.EnterMoveNextControl = true;
            this.txtComm2.Location = new System.Drawing.Point(17, 240);
            this.txtComm2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComm2.Name = "txtComm2";
            this.txtComm2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtComm2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtComm2.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtComm2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtComm2.Size = new System.Drawing.Size(241, 23);
            this.txtComm2.TabIndex = 10;
            this.txtComm2.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtComm2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtComm2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // txtComm1
            // 
            this.txtComm1.EnterMoveNextControl = true;
            this.txtComm1.Location = new System.Drawing.Point(17, 212);
            this.txtComm1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComm1.Name = "txtComm1";
            this.txtComm1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtComm1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtComm1.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtComm1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtComm1.Size = new System.Drawing.Size(241, 23);
            this.txtComm1.TabIndex = 9;
            this.txtComm1.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtComm1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtComm1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // txtDelAddr4
            // 
            this.txtDelAddr4.EnterMoveNextControl = true;
            this.txtDelAddr4.Location = new System.Drawing.Point(339, 292);
            this.txtDelAddr4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDelAddr4.Name = "txtDelAddr4";
            this.txtDelAddr4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDelAddr4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDelAddr4.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDelAddr4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDelAddr4.Size = new System.Drawing.Size(241, 23);
            this.txtDelAddr4.TabIndex = 17;
            this.txtDelAddr4.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 188);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 16);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Comments";
            // 
            // txtAddr4
            // 
            this.txtAddr4.EnterMoveNextControl = true;
            this.txtAddr4.Location = new System.Drawing.Point(17, 126);
            this.txtAddr4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddr4.Name = "txtAddr4";
            this.txtAddr4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAddr4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddr4.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAddr4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddr4.Size = new System.Drawing.Size(241, 23);
            this.txtAddr4.TabIndex = 7;
            this.txtAddr4.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtAddr4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtAddr4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // txtDelAddr3
            // 
            this.txtDelAddr3.EnterMoveNextControl = true;
            this.txtDelAddr3.Location = new System.Drawing.Point(339, 263);
            this.txtDelAddr3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDelAddr3.Name = "txtDelAddr3";
            this.txtDelAddr3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDelAddr3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDelAddr3.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDelAddr3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDelAddr3.Size = new System.Drawing.Size(241, 23);
            this.txtDelAddr3.TabIndex = 16;
            this.txtDelAddr3.Visible = false;
            // 
            // txtAddr3
            // 
            this.txtAddr3.EnterMoveNextControl = true;
            this.txtAddr3.Location = new System.Drawing.Point(17, 97);
            this.txtAddr3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddr3.Name = "txtAddr3";
            this.txtAddr3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAddr3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddr3.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAddr3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddr3.Size = new System.Drawing.Size(241, 23);
            this.txtAddr3.TabIndex = 6;
            this.txtAddr3.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtAddr3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtAddr3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // txtDelAddr2
            // 
            this.txtDelAddr2.EnterMoveNextControl = true;
            this.txtDelAddr2.Location = new System.Drawing.Point(339, 236);
            this.txtDelAddr2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDelAddr2.Name = "txtDelAddr2";
            this.txtDelAddr2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDelAddr2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDelAddr2.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDelAddr2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDelAddr2.Size = new System.Drawing.Size(241, 23);
            this.txtDelAddr2.TabIndex = 15;
            this.txtDelAddr2.Visible = false;
            // 
            // txtAddr2
            // 
            this.txtAddr2.EnterMoveNextControl = true;
            this.txtAddr2.Location = new System.Drawing.Point(17, 70);
            this.txtAddr2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddr2.Name = "txtAddr2";
            this.txtAddr2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAddr2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddr2.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAddr2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddr2.Size = new System.Drawing.Size(241, 23);
            this.txtAddr2.TabIndex = 5;
            this.txtAddr2.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtAddr2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtAddr2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // txtAddr1
            // 
            this.txtAddr1.EnterMoveNextControl = true;
            this.txtAddr1.Location = new System.Drawing.Point(17, 43);
            this.txtAddr1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddr1.Name = "txtAddr1";
            this.txtAddr1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAddr1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddr1.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAddr1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddr1.Size = new System.Drawing.Size(241, 23);
            this.txtAddr1.TabIndex = 4;
            this.txtAddr1.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtAddr1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtAddr1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // txtDelAddr1
            // 
            this.txtDelAddr1.EnterMoveNextControl = true;
            this.txtDelAddr1.Location = new System.Drawing.Point(339, 209);
            this.txtDelAddr1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDelAddr1.Name = "txtDelAddr1";
            this.txtDelAddr1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDelAddr1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDelAddr1.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDelAddr1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDelAddr1.Size = new System.Drawing.Size(241, 23);
            this.txtDelAddr1.TabIndex = 14;
            this.txtDelAddr1.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 20);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
        }
    }
}
