namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLOptions
    {

        private void InitializeComponentPart2()
        {


            this.txtReplyAddPass.Size = new System.Drawing.Size(278, 23);

            this.txtReplyAddPass.TabIndex = 4;

            this.labelControl65.Location = new System.Drawing.Point(16, 50);
            this.labelControl65.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(81, 16);
            this.labelControl65.TabIndex = 41;
            this.labelControl65.Text = "Reply Address";
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(16, 17);
            this.labelControl66.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(75, 16);
            this.labelControl66.TabIndex = 40;
            this.labelControl66.Text = "SMTP Server";
            // 
            // txtReplyAddress
            // 
            this.txtReplyAddress.EnterMoveNextControl = true;
            this.txtReplyAddress.Location = new System.Drawing.Point(261, 47);
            this.txtReplyAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReplyAddress.Name = "txtReplyAddress";
            this.txtReplyAddress.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtReplyAddress.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtReplyAddress.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtReplyAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtReplyAddress.Properties.MaxLength = 60;
            this.txtReplyAddress.Size = new System.Drawing.Size(415, 23);
            this.txtReplyAddress.TabIndex = 2;
            this.txtReplyAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtReplyAddress_Validating);
            // 
            // txtSMTPServer
            // 
            this.txtSMTPServer.EnterMoveNextControl = true;
            this.txtSMTPServer.Location = new System.Drawing.Point(261, 14);
            this.txtSMTPServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSMTPServer.Name = "txtSMTPServer";
            this.txtSMTPServer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSMTPServer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSMTPServer.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSMTPServer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSMTPServer.Properties.MaxLength = 50;
            this.txtSMTPServer.Size = new System.Drawing.Size(415, 23);
            this.txtSMTPServer.TabIndex = 1;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.groupControl10);
            this.xtraTabPage7.Controls.Add(this.groupControl9);
            this.xtraTabPage7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(688, 487);
            this.xtraTabPage7.Text = "Cheque && Remittance";
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.chkReprintRemit);
            this.groupControl10.Controls.Add(this.labelControl1);
            this.groupControl10.Controls.Add(this.labelControl50);
            this.groupControl10.Controls.Add(this.cmbRemittanceSetting);
            this.groupControl10.Controls.Add(this.labelControl46);
            this.groupControl10.Location = new System.Drawing.Point(5, 192);
            this.groupControl10.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(653, 258);
            this.groupControl10.TabIndex = 5;
            this.groupControl10.Text = "Remittance Email Setting";
            // 
            // chkReprintRemit
            // 
            this.chkReprintRemit.EnterMoveNextControl = true;
            this.chkReprintRemit.Location = new System.Drawing.Point(185, 127);
            this.chkReprintRemit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkReprintRemit.Name = "chkReprintRemit";
            this.chkReprintRemit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkReprintRemit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkReprintRemit.Properties.Caption = "No";
            this.chkReprintRemit.Size = new System.Drawing.Size(87, 20);
            this.chkReprintRemit.TabIndex = 14;
            this.chkReprintRemit.CheckedChanged += new System.EventHandler(this.chkReprintRemit_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 130);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(146, 16);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Reprint Remit of Payment";
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl50.Appearance.Options.UseFont = true;
            this.labelControl50.Location = new System.Drawing.Point(7, 236);
            this.labelControl50.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(629, 17);
            this.labelControl50.TabIndex = 6;
            this.labelControl50.Text = "Note: Email setting saved from here will be applied to all the suppliers having E" +
    "mail Address.";
            // 
            // cmbRemittanceSetting
            // 
            this.cmbRemittanceSetting.EditValue = "Bank Email Address";
            this.cmbRemittanceSetting.EnterMoveNextControl = true;
            this.cmbRemittanceSetting.Location = new System.Drawing.Point(185, 73);
            this.cmbRemittanceSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbRemittanceSetting.Name = "cmbRemittanceSetting";
            this.cmbRemittanceSetting.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbRemittanceSetting.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbRemittanceSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRemittanceSetting.Properties.Items.AddRange(new object[] {
            "Bank Email Address",
            "Supplier Email Address"});
            this.cmbRemittanceSetting.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRemittanceSetting.Size = new System.Drawing.Size(280, 23);
            this.cmbRemittanceSetting.TabIndex = 5;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(14, 76);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(116, 16);
            this.labelControl46.TabIndex = 5;
            this.labelControl46.Text = "Send Remittance To";
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.btnEditRemittance);
            this.groupControl9.Controls.Add(this.btnSetFontChqRemm);
            this.groupControl9.Controls.Add(this.btnEditLayoutChqRemm);
            this.groupControl9.Controls.Add(this.btnSetPaperSizeChqRemm);
            this.groupControl9.Controls.Add(this.labelControl73);
            this.groupControl9.Controls.Add(this.cboChqRemm);
            this.groupControl9.Location = new System.Drawing.Point(3, 4);
            this.groupControl9.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl9.LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.False;
            this.groupControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(653, 183);
            this.groupControl9.TabIndex = 0;
            this.groupControl9.Text = "Remittance Advice Stationery";
            // 
            // btnEditRemittance
            // 
            this.btnEditRemittance.Location = new System.Drawing.Point(76, 91);
            this.btnEditRemittance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEditRemittance.Name = "btnEditRemittance";
            this.btnEditRemittance.Size = new System.Drawing.Size(93, 28);
            this.btnEditRemittance.TabIndex = 15;
            this.btnEditRemittance.Text = "Edit Layout";
            this.btnEditRemittance.Visible = false;
            this.btnEditRemittance.Click += new System.EventHandler(this.btnEditRemittance_Click);
            // 
            // btnSetFontChqRemm
            // 
            this.btnSetFontChqRemm.Location = new System.Drawing.Point(271, 91);
            this.btnSetFontChqRemm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetFontChqRemm.Name = "btnSetFontChqRemm";
            this.btnSetFontChqRemm.Size = new System.Drawing.Size(87, 28);
            this.btnSetFontChqRemm.TabIndex = 4;
            this.btnSetFontChqRemm.Text = "Font";
            this.btnSetFontChqRemm.Visible = false;
            this.btnSetFontChqRemm.Click += new System.EventHandler(this.btnSetFontStat_Click);
            // 
            // btnEditLayoutChqRemm
            // 
            this.btnEditLayoutChqRemm.Location = new System.Drawing.Point(176, 91);
            this.btnEditLayoutChqRemm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEditLayoutChqRemm.Name = "btnEditLayoutChqRemm";
            this.btnEditLayoutChqRemm.Size = new System.Drawing.Size(87, 28);
            this.btnEditLayoutChqRemm.TabIndex = 3;
            this.btnEditLayoutChqRemm.Text = "Edit Layout";
            this.btnEditLayoutChqRemm.Visible = false;
            this.btnEditLayoutChqRemm.Click += new System.EventHandler(this.btnEditLayoutChqRemm_Click);
            // 
            // btnSetPaperSizeChqRemm
            // 
            this.btnSetPaperSizeChqRemm.Location = new System.Drawing.Point(76, 91);
            this.btnSetPaperSizeChqRemm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetPaperSizeChqRemm.Name = "btnSetPaperSizeChqRemm";
            this.btnSetPaperSizeChqRemm.Size = new System.Drawing.Size(93, 28);
            this.btnSetPaperSizeChqRemm.TabIndex = 2;
            this.btnSetPaperSizeChqRemm.Text = "Set Paper Size";
            this.btnSetPaperSizeChqRemm.Visible = false;
            // 
            // labelControl73
            // 
            this.labelControl73.Location = new System.Drawing.Point(15, 49);
            this.labelControl73.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(35, 16);
            this.labelControl73.TabIndex = 2;
            this.labelControl73.Text = "Select";
            // 
            // cboChqRemm
            // 
            this.cboChqRemm.EditValue = "Plain Paper";
            this.cboChqRemm.EnterMoveNextControl = true;
            this.cboChqRemm.Location = new System.Drawing.Point(76, 46);
            this.cboChqRemm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboChqRemm.Name = "cboChqRemm";
            this.cboChqRemm.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboChqRemm.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboChqRemm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboChqRemm.Properties.Items.AddRange(new object[] {
            "Plain Paper",
            "Pre-printed Continuous",
            "Pre-printed A4 Sheet",
            "Combined Cheque/Remittance - Continuous",
            "Combined Cheque/Remittance - A4 Sheet"});
            this.cboChqRemm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboChqRemm.Size = new System.Drawing.Size(348, 23);
            this.cboChqRemm.TabIndex = 1;
            this.cboChqRemm.SelectedIndexChanged += new System.EventHandler(this.cboChqRemm_SelectedIndexChanged);
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.panelControl9);
            this.xtraTabPage6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(688, 487);
            this.xtraTabPage6.Text = "BACS";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.chkRemitAdvice);
            this.panelControl9.Controls.Add(this.labelControl64);
            this.panelControl9.Controls.Add(this.labelControl63);
            this.panelControl9.Controls.Add(this.txtBeneficiaryAccType);
            this.panelControl9.Controls.Add(this.labelControl62);
            this.panelControl9.Controls.Add(this.DebitAccType);
            this.panelControl9.Controls.Add(this.labelControl61);
            this.panelControl9.Controls.Add(this.txtAppName);
            this.panelControl9.Controls.Add(this.labelControl60);
            this.panelControl9.Controls.Add(this.txtAppNum);
            this.panelControl9.Controls.Add(this.labelControl59);
            this.panelControl9.Controls.Add(this.txtCustNum);
            this.panelControl9.Controls.Add(this.labelControl58);
            this.panelControl9.Controls.Add(this.txtSortCode);
            this.panelControl9.Controls.Add(this.labelControl57);
            this.panelControl9.Controls.Add(this.txtAccName);
            this.panelControl9.Controls.Add(this.labelControl56);
            this.panelControl9.Controls.Add(this.txtAccNum);
            this.panelControl9.Controls.Add(this.cmbBACSOutputType);
            this.panelControl9.Controls.Add(this.labelControl55);
            this.panelControl9.Controls.Add(this.labelControl54);
            this.panelControl9.Controls.Add(this.txtBACSOutputFileNM);
            this.panelControl9.Controls.Add(this.btnBACSFile);
            this.panelControl9.Controls.Add(this.txtFileLocation);
            this.panelControl9.Controls.Add(this.labelControl53);
            this.panelControl9.Location = new System.Drawing.Point(3, 2);
            this.panelControl9.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(653, 448);
            this.panelControl9.TabIndex = 0;
            // 
            // chkRemitAdvice
            // 
            this.chkRemitAdvice.EnterMoveNextControl = true;
            this.chkRemitAdvice.Location = new System.Drawing.Point(251, 382);
            this.chkRemitAdvice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkRemitAdvice.Name = "chkRemitAdvice";
            this.chkRemitAdvice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkRemitAdvice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkRemitAdvice.Properties.Caption = "No";
            this.chkRemitAdvice.Size = new System.Drawing.Size(87, 20);
            this.chkRemitAdvice.TabIndex = 51;
            this.chkRemitAdvice.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // labelControl64
            // 
            this.labelControl64.Location = new System.Drawing.Point(16, 385);
            this.labelControl64.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(105, 16);
            this.labelControl64.TabIndex = 62;
            this.labelControl64.Text = "Remittance Advice";
            // 
            // labelControl63
            // 
            this.labelControl63.Location = new System.Drawing.Point(16, 353);
            this.labelControl63.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(143, 16);
            this.labelControl63.TabIndex = 60;
            this.labelControl63.Text = "Beneficiary Account Type";
            // 
            // txtBeneficiaryAccType
            // 
            this.txtBeneficiaryAccType.EnterMoveNextControl = true;
            this.txtBeneficiaryAccType.Location = new System.Drawing.Point(251, 350);
            this.txtBeneficiaryAccType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBeneficiaryAccType.Name = "txtBeneficiaryAccType";
            this.txtBeneficiaryAccType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBeneficiaryAccType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBeneficiaryAccType.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBeneficiaryAccType.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBeneficiaryAccType.Properties.MaxLength = 5;
            this.txtBeneficiaryAccType.Size = new System.Drawing.Size(255, 23);
            this.txtBeneficiaryAccType.TabIndex = 50;
            // 
            // labelControl62
            // 
            this.labelControl62.Location = new System.Drawing.Point(16, 321);
            this.labelControl62.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(110, 16);
            this.labelControl62.TabIndex = 58;
            this.labelControl62.Text = "Debit Account Type";
            // 
            // DebitAccType
            // 
            this.DebitAccType.EnterMoveNextControl = true;
            this.DebitAccType.Location = new System.Drawing.Point(251, 318);
            this.DebitAccType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DebitAccType.Name = "DebitAccType";
            this.DebitAccType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.DebitAccType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.DebitAccType.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.DebitAccType.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.DebitAccType.Properties.MaxLength = 5;
            this.DebitAccType.Size = new System.Drawing.Size(257, 23);
            this.DebitAccType.TabIndex = 49;
            // 
            // labelControl61
            // 
            this.labelControl61.Location = new System.Drawing.Point(16, 288);
            this.labelControl61.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(99, 16);
            this.labelControl61.TabIndex = 56;
            this.labelControl61.Text = "Application Name";
            // 
            // txtAppName
            // 
            this.txtAppName.EnterMoveNextControl = true;
            this.txtAppName.Location = new System.Drawing.Point(251, 284);
            this.txtAppName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppName.Name = "txtAppName";
            this.txtAppName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAppName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAppName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAppName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAppName.Properties.MaxLength = 20;
            this.txtAppName.Size = new System.Drawing.Size(255, 23);
            this.txtAppName.TabIndex = 48;
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(16, 255);
            this.labelControl60.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(146, 16);
            this.labelControl60.TabIndex = 54;
            this.labelControl60.Text = "BOBS Application Number";
            // 
            // txtAppNum
            // 
            this.txtAppNum.EnterMoveNextControl = true;
            this.txtAppNum.Location = new System.Drawing.Point(251, 251);
            this.txtAppNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppNum.Name = "txtAppNum";
            this.txtAppNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAppNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAppNum.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAppNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAppNum.Properties.MaxLength = 2;
            this.txtAppNum.Size = new System.Drawing.Size(255, 23);
            this.txtAppNum.TabIndex = 47;
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(16, 222);
            this.labelControl59.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(139, 16);
            this.labelControl59.TabIndex = 52;
            this.labelControl59.Text = "BOBS Customer Number";
            // 
            // txtCustNum
            // 
            this.txtCustNum.EnterMoveNextControl = true;
            this.txtCustNum.Location = new System.Drawing.Point(251, 218);
            this.txtCustNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustNum.Name = "txtCustNum";
            this.txtCustNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCustNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCustNum.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCustNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustNum.Properties.MaxLength = 6;
            this.txtCustNum.Size = new System.Drawing.Size(255, 23);
            this.txtCustNum.TabIndex = 46;
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(16, 188);
            this.labelControl58.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(57, 16);
            this.labelControl58.TabIndex = 50;
            this.labelControl58.Text = "Sort Code";
            // 
            // txtSortCode
            // 
            this.txtSortCode.EnterMoveNextControl = true;
            this.txtSortCode.Location = new System.Drawing.Point(251, 185);
            this.txtSortCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSortCode.Name = "txtSortCode";
            this.txtSortCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSortCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSortCode.Properties.Mask.EditMask = "[0-9]{2}-[0-9]{2}-[0-9]{2}";
            this.txtSortCode.Properties.Mask.IgnoreMaskBlank = false;
            this.txtSortCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSortCode.Properties.Mask.ShowPlaceHolders = false;
            this.txtSortCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSortCode.Properties.MaxLength = 8;
            this.txtSortCode.Size = new System.Drawing.Size(257, 23);
            this.txtSortCode.TabIndex = 45;
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(16, 156);
            this.labelControl57.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(113, 16);
            this.labelControl57.TabIndex = 48;
            this.labelControl57.Text = "Bank Account Name";
            // 
            // txtAccName
            // 
            this.txtAccName.EnterMoveNextControl = true;
            this.txtAccName.Location = new System.Drawing.Point(251, 153);
            this.txtAccName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAccName.Name = "txtAccName";
            this.txtAccName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAccName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccName.Properties.MaxLength = 30;
            this.txtAccName.Size = new System.Drawing.Size(255, 23);
            this.txtAccName.TabIndex = 44;
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(16, 123);
            this.labelControl56.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(125, 16);
            this.labelControl56.TabIndex = 46;
            this.labelControl56.Text = "Bank Account Number";
            // 
            // txtAccNum
            // 
            this.txtAccNum.EnterMoveNextControl = true;
            this.txtAccNum.Location = new System.Drawing.Point(251, 119);
            this.txtAccNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAccNum.Name = "txtAccNum";
            this.txtAccNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccNum.Properties.Mask.EditMask = "[0-9]*";
            this.txtAccNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccNum.Properties.MaxLength = 8;
            this.txtAccNum.Size = new System.Drawing.Size(255, 23);
            this.txtAccNum.TabIndex = 43;
            // 
            // cmbBACSOutputType
            // 
            this.cmbBACSOutputType.EditValue = "None";
            this.cmbBACSOutputType.EnterMoveNextControl = true;
            this.cmbBACSOutputType.Location = new System.Drawing.Point(251, 86);
            this.cmbBACSOutputType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbBACSOutputType.Name = "cmbBACSOutputType";
            this.cmbBACSOutputType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbBACSOutputType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbBACSOutputType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBACSOutputType.Properties.Items.AddRange(new object[] {
            "None",
            "Standard(most banks)",
            "BOBS(Barclays)",
            "In-house Backs payment list",
            "HSBC Hexagon",
            "Lloyds Links",
            "NatWest",
            "PayAway(NatWest)",
            "Co-operative Bank",
            "NatWest(New)",
            "NatWest(New-Bulk List)"});
            this.cmbBACSOutputType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBACSOutputType.Size = new System.Drawing.Size(257, 23);
            this.cmbBACSOutputType.TabIndex = 42;
            this.cmbBACSOutputType.SelectedIndexChanged += new System.EventHandler(this.cmbBACSOutputType_SelectedIndexChanged);
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(16, 90);
            this.labelControl55.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(105, 16);
            this.labelControl55.TabIndex = 43;
            this.labelControl55.Text = "BACS Output Type";
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(16, 57);
            this.labelControl54.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(218, 16);
            this.labelControl54.TabIndex = 42;
            this.labelControl54.Text = "BACS Output file Name (blank if none)";
            // 
            // txtBACSOutputFileNM
            // 
            this.txtBACSOutputFileNM.EnterMoveNextControl = true;
            this.txtBACSOutputFileNM.Location = new System.Drawing.Point(251, 53);
            this.txtBACSOutputFileNM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBACSOutputFileNM.Name = "txtBACSOutputFileNM";
            this.txtBACSOutputFileNM.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBACSOutputFileNM.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBACSOutputFileNM.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBACSOutputFileNM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBACSOutputFileNM.Properties.MaxLength = 25;
            this.txtBACSOutputFileNM.Size = new System.Drawing.Size(257, 23);
            this.txtBACSOutputFileNM.TabIndex = 41;
            // 
            // btnBACSFile
            // 
            this.btnBACSFile.ImageOptions.ImageIndex = 4;
            this.btnBACSFile.ImageOptions.ImageList = this.imageCollection1;
            this.btnBACSFile.Location = new System.Drawing.Point(474, 20);
            this.btnBACSFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBACSFile.Name = "btnBACSFile";
            this.btnBACSFile.Size = new System.Drawing.Size(29, 25);
            this.btnBACSFile.TabIndex = 40;
            this.btnBACSFile.TabStop = false;
            this.btnBACSFile.Click += new System.EventHandler(this.btnBACSFile_Click);
            // 
            // txtFileLocation
            // 
            this.txtFileLocation.EnterMoveNextControl = true;
            this.txtFileLocation.Location = new System.Drawing.Point(251, 20);
            this.txtFileLocation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFileLocation.Name = "txtFileLocation";
            this.txtFileLocation.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFileLocation.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFileLocation.Size = new System.Drawing.Size(217, 23);
            this.txtFileLocation.TabIndex = 39;
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(16, 23);
            this.labelControl53.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(71, 16);
            this.labelControl53.TabIndex = 38;
            this.labelControl53.Text = "Flie Location";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.groupControl8);
            this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(688, 487);
            this.xtraTabPage5.Text = "Ageing";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.panelControl8);
            this.groupControl8.Controls.Add(this.panelControl7);
            this.groupControl8.Location = new System.Drawing.Point(3, 4);
            this.groupControl8.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(653, 447);
            this.groupControl8.TabIndex = 0;
            this.groupControl8.Text = "Ageing";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.labelControl52);
            this.panelControl8.Controls.Add(this.chkpaymentTrackingfacility);
            this.panelControl8.Controls.Add(this.cmbExchangerateForeignCurrency);
            this.panelControl8.Controls.Add(this.lblExchRate);
            this.panelControl8.Location = new System.Drawing.Point(6, 258);
            this.panelControl8.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(642, 182);
            this.panelControl8.TabIndex = 11;
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(10, 26);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(173, 16);
            this.labelControl52.TabIndex = 49;
            this.labelControl52.Text = "Use Payment Tracking facility?";
            // 
            // chkpaymentTrackingfacility
            // 
            this.chkpaymentTrackingfacility.EnterMoveNextControl = true;
            this.chkpaymentTrackingfacility.Location = new System.Drawing.Point(287, 18);
            this.chkpaymentTrackingfacility.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkpaymentTrackingfacility.Name = "chkpaymentTrackingfacility";
            this.chkpaymentTrackingfacility.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkpaymentTrackingfacility.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkpaymentTrackingfacility.Properties.Caption = "No";
            this.chkpaymentTrackingfacility.Size = new System.Drawing.Size(87, 20);
            this.chkpaymentTrackingfacility.TabIndex = 12;
            this.chkpaymentTrackingfacility.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // cmbExchangerateForeignCurrency
            // 
            this.cmbExchangerateForeignCurrency.EditValue = "Exchange Rate of Invoice";
            this.cmbExchangerateForeignCurrency.EnterMoveNextControl = true;
            this.cmbExchangerateForeignCurrency.Location = new System.Drawing.Point(287, 57);
            this.cmbExchangerateForeignCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbExchangerateForeignCurrency.Name = "cmbExchangerateForeignCurrency";
            this.cmbExchangerateForeignCurrency.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbExchangerateForeignCurrency.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbExchangerateForeignCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbExchangerateForeignCurrency.Properties.Items.AddRange(new object[] {
            "Exchange Rate of Invoice",
            "Exchange Rate of Payment"});
            this.cmbExchangerateForeignCurrency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbExchangerateForeignCurrency.Size = new System.Drawing.Size(206, 23);
            this.cmbExchangerateForeignCurrency.TabIndex = 13;
            this.cmbExchangerateForeignCurrency.Visible = false;
            // 
            // lblExchRate
            // 
            this.lblExchRate.Location = new System.Drawing.Point(10, 60);
            this.lblExchRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblExchRate.Name = "lblExchRate";
            this.lblExchRate.Size = new System.Drawing.Size(271, 16);
            this.lblExchRate.TabIndex = 41;
            this.lblExchRate.Text = "Exchange Rate for Foreign Currency Allocations";
            this.lblExchRate.Visible = false;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.lblAgePeriodDayOrMonth);
            this.panelControl7.Controls.Add(this.labelControl51);
            this.panelControl7.Controls.Add(this.chkClearUnallocated);
            this.panelControl7.Controls.Add(this.txtAgeingPeriod5);
            this.panelControl7.Controls.Add(this.txtAgeingPeriod2);
            this.panelControl7.Controls.Add(this.txtAgeingPeriod3);
            this.panelControl7.Controls.Add(this.txtAgeingPeriod4);
            this.panelControl7.Controls.Add(this.comboAgeingMethod);
            this.panelControl7.Controls.Add(this.lblagingPeriods);
            this.panelControl7.Controls.Add(this.txtAgeingPeriod1);
            this.panelControl7.Controls.Add(this.labelControl47);
            this.panelControl7.Controls.Add(this.chkShowNegativeAgeing);
            this.panelControl7.Controls.Add(this.labelControl48);
            this.panelControl7.Controls.Add(this.chkMonthlyAgeing);
            this.panelControl7.Controls.Add(this.labelControl49);
            this.panelControl7.Location = new System.Drawing.Point(6, 30);
            this.panelControl7.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(642, 222);
            this.panelControl7.TabIndex = 1;
            // 
            // lblAgePeriodDayOrMonth
            // 
            this.lblAgePeriodDayOrMonth.Location = new System.Drawing.Point(49, 55);
            this.lblAgePeriodDayOrMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAgePeriodDayOrMonth.Name = "lblAgePeriodDayOrMonth";
            this.lblAgePeriodDayOrMonth.Size = new System.Drawing.Size(46, 16);
            this.lblAgePeriodDayOrMonth.TabIndex = 48;
            this.lblAgePeriodDayOrMonth.Text = "(Period)";
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(10, 164);
            this.labelControl51.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(269, 16);
            this.labelControl51.TabIndex = 47;
            this.labelControl51.Text = "Clear un-allocated credit notes chronologically?";
            // 
            // chkClearUnallocated
            // 
            this.chkClearUnallocated.EnterMoveNextControl = true;
            this.chkClearUnallocated.Location = new System.Drawing.Point(287, 160);
            this.chkClearUnallocated.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkClearUnallocated.Name = "chkClearUnallocated";
            this.chkClearUnallocated.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkClearUnallocated.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkClearUnallocated.Properties.Caption = "No";
            this.chkClearUnallocated.Size = new System.Drawing.Size(87, 20);
            this.chkClearUnallocated.TabIndex = 10;
            this.chkClearUnallocated.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // txtAgeingPeriod5
            // 
            this.txtAgeingPeriod5.EditValue = "0";
            this.txtAgeingPeriod5.EnterMoveNextControl = true;
            this.txtAgeingPeriod5.Location = new System.Drawing.Point(492, 52);
            this.txtAgeingPeriod5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAgeingPeriod5.Name = "txtAgeingPeriod5";
            this.txtAgeingPeriod5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAgeingPeriod5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAgeingPeriod5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAgeingPeriod5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAgeingPeriod5.Properties.Mask.EditMask = "[0-9]*";
            this.txtAgeingPeriod5.Properties.Mask.IgnoreMaskBlank = false;
            this.txtAgeingPeriod5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAgeingPeriod5.Properties.Mask.ShowPlaceHolders = false;
            this.txtAgeingPeriod5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAgeingPeriod5.Properties.MaxLength = 3;
            this.txtAgeingPeriod5.Size = new System.Drawing.Size(52, 23);
            this.txtAgeingPeriod5.TabIndex = 7;
            this.txtAgeingPeriod5.Leave += new System.EventHandler(this.txtAgeingPeriod1_Leave);
            // 
            // txtAgeingPeriod2
            // 
            this.txtAgeingPeriod2.EditValue = "0";
            this.txtAgeingPeriod2.EnterMoveNextControl = true;
            this.txtAgeingPeriod2.Location = new System.Drawing.Point(338, 52);
            this.txtAgeingPeriod2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAgeingPeriod2.Name = "txtAgeingPeriod2";
            this.txtAgeingPeriod2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAgeingPeriod2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAgeingPeriod2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAgeingPeriod2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAgeingPeriod2.Properties.Mask.EditMask = "[0-9]*";
            this.txtAgeingPeriod2.Properties.Mask.IgnoreMaskBlank = false;
            this.txtAgeingPeriod2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAgeingPeriod2.Properties.Mask.ShowPlaceHolders = false;
            this.txtAgeingPeriod2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAgeingPeriod2.Properties.MaxLength = 3;
            this.txtAgeingPeriod2.Size = new System.Drawing.Size(52, 23);
            this.txtAgeingPeriod2.TabIndex = 4;
            this.txtAgeingPeriod2.Leave += new System.EventHandler(this.txtAgeingPeriod1_Leave);
            // 
            // txtAgeingPeriod3
            // 
            this.txtAgeingPeriod3.EditValue = "0";
            this.txtAgeingPeriod3.EnterMoveNextControl = true;
            this.txtAgeingPeriod3.Location = new System.Drawing.Point(390, 52);
            this.txtAgeingPeriod3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAgeingPeriod3.Name = "txtAgeingPeriod3";
            this.txtAgeingPeriod3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAgeingPeriod3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAgeingPeriod3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAgeingPeriod3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAgeingPeriod3.Properties.Mask.EditMask = "[0-9]*";
            this.txtAgeingPeriod3.Properties.Mask.IgnoreMaskBlank = false;
            this.txtAgeingPeriod3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAgeingPeriod3.Properties.Mask.ShowPlaceHolders = false;
            this.txtAgeingPeriod3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAgeingPeriod3.Properties.MaxLength = 3;
            this.txtAgeingPeriod3.Size = new System.Drawing.Size(52, 23);
            this.txtAgeingPeriod3.TabIndex = 5;
            this.txtAgeingPeriod3.Leave += new System.EventHandler(this.txtAgeingPeriod1_Leave);
            // 
            // txtAgeingPeriod4
            // 
            this.txtAgeingPeriod4.EditValue = "0";
            this.txtAgeingPeriod4.EnterMoveNextControl = true;
            this.txtAgeingPeriod4.Location = new System.Drawing.Point(441, 52);
            this.txtAgeingPeriod4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAgeingPeriod4.Name = "txtAgeingPeriod4";
            this.txtAgeingPeriod4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAgeingPeriod4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAgeingPeriod4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAgeingPeriod4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAgeingPeriod4.Properties.Mask.EditMask = "[0-9]*";
            this.txtAgeingPeriod4.Properties.Mask.IgnoreMaskBlank = false;
            this.txtAgeingPeriod4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }

    }
}
