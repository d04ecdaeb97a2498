namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddSLPL));
            //
            // labelControl54
            //
            labelControl54.Location = new System.Drawing.Point(31, 267);
            labelControl54.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl54.Name = "labelControl54";
            labelControl54.Size = new System.Drawing.Size(41, 16);
            labelControl54.TabIndex = 21;
            labelControl54.Text = "Format";

            //
            // txtBankCCemalId
            //
            txtBankCCemalId.EnterMoveNextControl = true;
            txtBankCCemalId.Location = new System.Drawing.Point(160, 208);
            txtBankCCemalId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtBankCCemalId.Name = "txtBankCCemalId";
            txtBankCCemalId.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtBankCCemalId.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtBankCCemalId.Properties.Mask.EditMask = "[^\\'\\\"]+";
            txtBankCCemalId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtBankCCemalId.Size = new System.Drawing.Size(247, 23);
            txtBankCCemalId.TabIndex = 18;
            txtBankCCemalId.Validating += new System.ComponentModel.CancelEventHandler(txtBankCCemalId_Validating);
            //
            // labelControl53
            //
            labelControl53.Location = new System.Drawing.Point(31, 214);
            labelControl53.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl53.Name = "labelControl53";
            labelControl53.Size = new System.Drawing.Size(66, 16);
            labelControl53.TabIndex = 19;
            labelControl53.Text = "CC Email Id";

            //
            // txtBankEamilId
            //
            txtBankEamilId.EnterMoveNextControl = true;
            txtBankEamilId.Location = new System.Drawing.Point(160, 155);
            txtBankEamilId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtBankEamilId.Name = "txtBankEamilId";
            txtBankEamilId.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtBankEamilId.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtBankEamilId.Properties.Mask.EditMask = "[^\\'\\\"]+";
            txtBankEamilId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtBankEamilId.Size = new System.Drawing.Size(247, 23);
            txtBankEamilId.TabIndex = 16;
            txtBankEamilId.Validating += new System.ComponentModel.CancelEventHandler(txtBankEamilId_Validating);
            //
            // labelControl52
            //
            labelControl52.Location = new System.Drawing.Point(31, 161);
            labelControl52.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl52.Name = "labelControl52";
            labelControl52.Size = new System.Drawing.Size(46, 16);
            labelControl52.TabIndex = 17;
            labelControl52.Text = "Email Id";

            //
            // cmbRemittanceSetting
            //
            cmbRemittanceSetting.EditValue = "Bank Email Address";
            cmbRemittanceSetting.EnterMoveNextControl = true;
            cmbRemittanceSetting.Location = new System.Drawing.Point(160, 52);
            cmbRemittanceSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cmbRemittanceSetting.Name = "cmbRemittanceSetting";
            cmbRemittanceSetting.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            cmbRemittanceSetting.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            cmbRemittanceSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbRemittanceSetting.Properties.Items.AddRange(new object[] {
            "Bank Email Address",
            "Supplier Email Address"});
            cmbRemittanceSetting.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbRemittanceSetting.Size = new System.Drawing.Size(247, 23);
            cmbRemittanceSetting.TabIndex = 5;
            cmbRemittanceSetting.SelectedIndexChanged += new System.EventHandler(this.cmbRemittanceSetting_SelectedIndexChanged);
            //
            // labelControl14
            //
            labelControl14.Location = new System.Drawing.Point(31, 55);
            labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(116, 16);
            labelControl14.TabIndex = 5;
            labelControl14.Text = "Send Remittance To";
            //
            // panelControl10
            //
            panelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            panelControl10.Controls.Add(this.chkPayByBacs);
            panelControl10.Controls.Add(this.txtExtraRef);
            panelControl10.Controls.Add(this.txtBOBS);
            panelControl10.Controls.Add(this.txtSortcode);
            panelControl10.Controls.Add(this.txtBankAccNo);
            panelControl10.Controls.Add(this.labelControl50);
            panelControl10.Controls.Add(this.labelControl49);
            panelControl10.Controls.Add(this.labelControl48);
            panelControl10.Controls.Add(this.labelControl27);
            panelControl10.Controls.Add(this.labelControl25);
            panelControl10.Location = new System.Drawing.Point(3, 4);
            panelControl10.LookAndFeel.SkinName = "The Asphalt World";
            panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panelControl10.Name = "panelControl10";
            panelControl10.Size = new System.Drawing.Size(428, 418);
            panelControl10.TabIndex = 0;
            //
            // chkPayByBacs
            //
            chkPayByBacs.EnterMoveNextControl = true;
            chkPayByBacs.Location = new System.Drawing.Point(157, 52);
            chkPayByBacs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            chkPayByBacs.MenuManager = this.barManager1;
            chkPayByBacs.Name = "chkPayByBacs";
            chkPayByBacs.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            chkPayByBacs.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            chkPayByBacs.Properties.Caption = "No";
            chkPayByBacs.Size = new System.Drawing.Size(87, 20);
            chkPayByBacs.TabIndex = 1;
            chkPayByBacs.CheckedChanged += new System.EventHandler(CheckState);
            //
            // txtExtraRef
            //
            txtExtraRef.EnterMoveNextControl = true;
            txtExtraRef.Location = new System.Drawing.Point(160, 262);
            txtExtraRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtExtraRef.Name = "txtExtraRef";
            txtExtraRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtExtraRef.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtExtraRef.Size = new System.Drawing.Size(149, 23);
            txtExtraRef.TabIndex = 5;
            txtExtraRef.Properties.Mask.EditMask = "[^\\'\\\"]+";
            txtExtraRef.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtExtraRef.Enter += new System.EventHandler(txtAcc_Enter);
            txtExtraRef.MouseDown += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseDown);
            txtExtraRef.MouseUp += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseUp);
            //
            // txtBOBS
            //
            txtBOBS.EnterMoveNextControl = true;
            txtBOBS.Location = new System.Drawing.Point(160, 209);
            txtBOBS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtBOBS.Name = "txtBOBS";
            txtBOBS.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtBOBS.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtBOBS.Properties.Mask.EditMask = "[^\\'\\\"]+";
            txtBOBS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtBOBS.Properties.MaxLength = 10;
            txtBOBS.Size = new System.Drawing.Size(149, 23);
            txtBOBS.TabIndex = 4;
            txtBOBS.Enter += new System.EventHandler(txtAcc_Enter);
            txtBOBS.MouseDown += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseDown);
            txtBOBS.MouseUp += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseUp);
            //
            // txtSortcode
            //
            txtSortcode.EnterMoveNextControl = true;
            txtSortcode.Location = new System.Drawing.Point(160, 155);
            txtSortcode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtSortcode.Name = "txtSortcode";
            txtSortcode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtSortcode.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtSortcode.Properties.Mask.EditMask = "[0-9]{2}-[0-9]{2}-[0-9]{2}";
            txtSortcode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtSortcode.Size = new System.Drawing.Size(149, 23);
            txtSortcode.TabIndex = 3;
            txtSortcode.Enter += new System.EventHandler(txtAcc_Enter);
            txtSortcode.MouseDown += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseDown);
            txtSortcode.MouseUp += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseUp);
            //
            // txtBankAccNo
            //
            txtBankAccNo.EnterMoveNextControl = true;
            txtBankAccNo.Location = new System.Drawing.Point(160, 102);
            txtBankAccNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtBankAccNo.Name = "txtBankAccNo";
            txtBankAccNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtBankAccNo.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtBankAccNo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            txtBankAccNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtBankAccNo.Properties.MaxLength = 8;
            txtBankAccNo.Size = new System.Drawing.Size(149, 23);
            txtBankAccNo.TabIndex = 2;
            txtBankAccNo.Enter += new System.EventHandler(txtAcc_Enter);
            txtBankAccNo.MouseDown += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseDown);
            txtBankAccNo.MouseUp += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseUp);
            //
            // labelControl50
            //
            labelControl50.Location = new System.Drawing.Point(31, 266);
            labelControl50.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl50.Name = "labelControl50";
            labelControl50.Size = new System.Drawing.Size(56, 16);
            labelControl50.TabIndex = 13;
            labelControl50.Text = "Extra Ref.";
            //
            // labelControl49
            //
            labelControl49.Location = new System.Drawing.Point(31, 213);
            labelControl49.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl49.Name = "labelControl49";
            labelControl49.Size = new System.Drawing.Size(109, 16);
            labelControl49.TabIndex = 12;
            labelControl49.Text = "BOBS/Autopay Ref.";
            //
            // labelControl48
            //
            labelControl48.Location = new System.Drawing.Point(31, 159);
            labelControl48.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl48.Name = "labelControl48";
            labelControl48.Size = new System.Drawing.Size(57, 16);
            labelControl48.TabIndex = 11;
            labelControl48.Text = "Sort Code";
            //
            // labelControl27
            //
            labelControl27.Location = new System.Drawing.Point(31, 106);
            labelControl27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new System.Drawing.Size(99, 16);
            labelControl27.TabIndex = 10;
            labelControl27.Text = "Bank Account No.";
            //
            // labelControl25
            //
            labelControl25.Location = new System.Drawing.Point(31, 55);
            labelControl25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new System.Drawing.Size(78, 16);
            labelControl25.TabIndex = 9;
            labelControl25.Text = "Pay By BACS?";

            //
            // xtraTabPGNLAcc
            //
            xtraTabPGNLAcc.Controls.Add(this.panelControl5);
            xtraTabPGNLAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xtraTabPGNLAcc.Name = "xtraTabPGNLAcc";
            xtraTabPGNLAcc.Size = new System.Drawing.Size(1107, 435);
            xtraTabPGNLAcc.Text = "NL Accounts";
            //
            // panelControl5
            //
            panelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            panelControl5.Controls.Add(this.btnNomSalesAcc);
            panelControl5.Controls.Add(this.btnBankAcc);
            panelControl5.Controls.Add(this.btnSLDiscAcc);
            panelControl5.Controls.Add(this.btnSLControlAc);
            panelControl5.Controls.Add(this.txtNominalSalesAccDesc);
            panelControl5.Controls.Add(this.txtBankAccDesc);
            panelControl5.Controls.Add(this.txtSLDiscAccDesc);
            panelControl5.Controls.Add(this.txtSLContolAccDesc);
            panelControl5.Controls.Add(this.txtNominalAcc);
            panelControl5.Controls.Add(this.txtBankAcc);
            panelControl5.Controls.Add(this.txtSLDiscAcc);
            panelControl5.Controls.Add(this.txtSLContolAcc);
            panelControl5.Controls.Add(this.lblNomAcc);
            panelControl5.Controls.Add(this.labelControl26);
            panelControl5.Controls.Add(this.lblSLDiscAcc);
            panelControl5.Controls.Add(this.lblSLContolAcc);
            panelControl5.Controls.Add(this.labelControl23);
            panelControl5.Controls.Add(this.labelControl22);
            panelControl5.Location = new System.Drawing.Point(3, 20);
            panelControl5.LookAndFeel.SkinName = "The Asphalt World";
            panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panelControl5.Name = "panelControl5";
            panelControl5.Size = new System.Drawing.Size(1069, 431);
            panelControl5.TabIndex = 0;
            //
            // btnNomSalesAcc
            //
            btnNomSalesAcc.ImageOptions.ImageIndex = 4;
            btnNomSalesAcc.ImageOptions.ImageList = imageCollection1;
            btnNomSalesAcc.Location = new System.Drawing.Point(313, 319);
            btnNomSalesAcc.LookAndFeel.UseDefaultLookAndFeel = false;
            btnNomSalesAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnNomSalesAcc.Name = "btnNomSalesAcc";
            btnNomSalesAcc.Size = new System.Drawing.Size(27, 25);
            btnNomSalesAcc.TabIndex = 8;
            btnNomSalesAcc.TabStop = false;
            btnNomSalesAcc.Click += new System.EventHandler(this.btnNomSalesAcc_Click);
            //
            // btnBankAcc
            //
            btnBankAcc.ImageOptions.ImageIndex = 4;
            btnBankAcc.ImageOptions.ImageList = imageCollection1;
            btnBankAcc.Location = new System.Drawing.Point(313, 281);
            btnBankAcc.LookAndFeel.UseDefaultLookAndFeel = false;
            btnBankAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnBankAcc.Name = "btnBankAcc";
            btnBankAcc.Size = new System.Drawing.Size(27, 22);
            btnBankAcc.TabIndex = 6;
            btnBankAcc.TabStop = false;
            btnBankAcc.Click += new System.EventHandler(this.btnBankAcc_Click);
            //
            // btnSLDiscAcc
            //
            btnSLDiscAcc.ImageOptions.ImageIndex = 4;
            btnSLDiscAcc.ImageOptions.ImageList = imageCollection1;
            btnSLDiscAcc.Location = new System.Drawing.Point(313, 239);
            btnSLDiscAcc.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSLDiscAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSLDiscAcc.Name = "btnSLDiscAcc";
            btnSLDiscAcc.Size = new System.Drawing.Size(27, 23);
            btnSLDiscAcc.TabIndex = 4;
            btnSLDiscAcc.TabStop = false;
            btnSLDiscAcc.Click += new System.EventHandler(this.btnSLDiscAcc_Click);
            //
            // btnSLControlAc
            //
            btnSLControlAc.ImageOptions.ImageIndex = 4;
            btnSLControlAc.ImageOptions.ImageList = imageCollection1;
            btnSLControlAc.Location = new System.Drawing.Point(313, 198);
            btnSLControlAc.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSLControlAc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSLControlAc.Name = "btnSLControlAc";
            btnSLControlAc.Size = new System.Drawing.Size(27, 23);
            btnSLControlAc.TabIndex = 2;
            btnSLControlAc.TabStop = false;
            btnSLControlAc.Click += new System.EventHandler(this.btnSLControlAc_Click);
            //
            // txtNominalSalesAccDesc
            //
            txtNominalSalesAccDesc.EnterMoveNextControl = true;
            txtNominalSalesAccDesc.Location = new System.Drawing.Point(366, 318);
            txtNominalSalesAccDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtNominalSalesAccDesc.Name = "txtNominalSalesAccDesc";
            txtNominalSalesAccDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtNominalSalesAccDesc.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtNominalSalesAccDesc.Size = new System.Drawing.Size(262, 23);
            txtNominalSalesAccDesc.TabIndex = 22;
            //
            // txtBankAccDesc
            //
            txtBankAccDesc.EnterMoveNextControl = true;
            txtBankAccDesc.Location = new System.Drawing.Point(366, 277);
            txtBankAccDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtBankAccDesc.Name = "txtBankAccDesc";
            txtBankAccDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtBankAccDesc.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtBankAccDesc.Size = new System.Drawing.Size(262, 23);
            txtBankAccDesc.TabIndex = 21;
            //
            // txtSLDiscAccDesc
            //
            txtSLDiscAccDesc.EnterMoveNextControl = true;
            txtSLDiscAccDesc.Location = new System.Drawing.Point(366, 236);
            txtSLDiscAccDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtSLDiscAccDesc.Name = "txtSLDiscAccDesc";
            txtSLDiscAccDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtSLDiscAccDesc.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtSLDiscAccDesc.Size = new System.Drawing.Size(262, 23);
            txtSLDiscAccDesc.TabIndex = 20;
            //
            // txtSLContolAccDesc
            //
            txtSLContolAccDesc.EnterMoveNextControl = true;
            txtSLContolAccDesc.Location = new System.Drawing.Point(366, 197);
            txtSLContolAccDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtSLContolAccDesc.Name = "txtSLContolAccDesc";
            txtSLContolAccDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtSLContolAccDesc.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtSLContolAccDesc.Size = new System.Drawing.Size(262, 23);
            txtSLContolAccDesc.TabIndex = 19;
            //
            // txtNominalAcc
            //
            txtNominalAcc.EnterMoveNextControl = true;
            txtNominalAcc.Location = new System.Drawing.Point(202, 319);
            txtNominalAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtNominalAcc.Name = "txtNominalAcc";
            txtNominalAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtNominalAcc.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtNominalAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNominalAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            txtNominalAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtNominalAcc.Size = new System.Drawing.Size(103, 23);
            txtNominalAcc.TabIndex = 7;
            txtNominalAcc.Enter += new System.EventHandler(txtAcc_Enter);
            txtNominalAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNominalAcc_KeyDown);
            txtNominalAcc.Leave += new System.EventHandler(CheckAccountExist);
            txtNominalAcc.MouseDown += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseDown);
            txtNominalAcc.MouseUp += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseUp);
            txtNominalAcc.Validating += new System.ComponentModel.CancelEventHandler(txtClassification_Validating);
            //
            // txtBankAcc
            //
            txtBankAcc.EnterMoveNextControl = true;
            txtBankAcc.Location = new System.Drawing.Point(202, 278);
            txtBankAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtBankAcc.Name = "txtBankAcc";
            txtBankAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtBankAcc.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtBankAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtBankAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            txtBankAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtBankAcc.Size = new System.Drawing.Size(103, 23);
            txtBankAcc.TabIndex = 5;
            txtBankAcc.Enter += new System.EventHandler(txtAcc_Enter);
            txtBankAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBankAcc_KeyDown);
            txtBankAcc.Leave += new System.EventHandler(CheckAccountExist);
            txtBankAcc.MouseDown += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseDown);
            txtBankAcc.MouseUp += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseUp);
            txtBankAcc.Validating += new System.ComponentModel.CancelEventHandler(txtClassification_Validating);
            //
            // txtSLDiscAcc
            //
            txtSLDiscAcc.EnterMoveNextControl = true;
            txtSLDiscAcc.Location = new System.Drawing.Point(202, 238);
            txtSLDiscAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtSLDiscAcc.Name = "txtSLDiscAcc";
            txtSLDiscAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtSLDiscAcc.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtSLDiscAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSLDiscAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            txtSLDiscAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtSLDiscAcc.Size = new System.Drawing.Size(103, 23);
            txtSLDiscAcc.TabIndex = 3;
            txtSLDiscAcc.Enter += new System.EventHandler(txtAcc_Enter);
            txtSLDiscAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSLDiscAcc_KeyDown);
            txtSLDiscAcc.Leave += new System.EventHandler(CheckAccountExist);
            txtSLDiscAcc.MouseDown += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseDown);
            txtSLDiscAcc.MouseUp += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseUp);
            txtSLDiscAcc.Validating += new System.ComponentModel.CancelEventHandler(txtClassification_Validating);
            //
            // txtSLContolAcc
            //
            txtSLContolAcc.EnterMoveNextControl = true;
            txtSLContolAcc.Location = new System.Drawing.Point(202, 198);
            txtSLContolAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtSLContolAcc.Name = "txtSLContolAcc";
            txtSLContolAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtSLContolAcc.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            txtSLContolAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSLContolAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            txtSLContolAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtSLContolAcc.Size = new System.Drawing.Size(103, 23);
            txtSLContolAcc.TabIndex = 1;
            txtSLContolAcc.Enter += new System.EventHandler(txtAcc_Enter);
            txtSLContolAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSLContolAcc_KeyDown);
            txtSLContolAcc.Leave += new System.EventHandler(CheckAccountExist);
            txtSLContolAcc.MouseDown += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseDown);
            txtSLContolAcc.MouseUp += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseUp);
            txtSLContolAcc.Validating += new System.ComponentModel.CancelEventHandler(txtClassification_Validating);
            //
            // lblNomAcc
            //
            lblNomAcc.Location = new System.Drawing.Point(31, 321);
            lblNomAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblNomAcc.Name = "lblNomAcc";
            lblNomAcc.Size = new System.Drawing.Size(108, 16);
            lblNomAcc.TabIndex = 14;
            lblNomAcc.Text = "Nominal Sales A/c.";
            //
            // labelControl26
            //
            labelControl26.Location = new System.Drawing.Point(31, 281);
            labelControl26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new System.Drawing.Size(54, 16);
            labelControl26.TabIndex = 13;
            labelControl26.Text = "Bank A/c.";
            //
            // lblSLDiscAcc
            //
            lblSLDiscAcc.Location = new System.Drawing.Point(31, 241);
            lblSLDiscAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblSLDiscAcc.Name = "lblSLDiscAcc";
            lblSLDiscAcc.Size = new System.Drawing.Size(98, 16);
            lblSLDiscAcc.TabIndex = 12;
            lblSLDiscAcc.Text = "S/L Discount A/c.";
            //
            // lblSLContolAcc
            //
            lblSLContolAcc.Location = new System.Drawing.Point(31, 201);
            lblSLContolAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblSLContolAcc.Name = "lblSLContolAcc";
            lblSLContolAcc.Size = new System.Drawing.Size(152, 16);
            lblSLContolAcc.TabIndex = 11;
            lblSLContolAcc.Text = "S/L Control (Debitors) A/c.";
            //
            // labelControl23
            //
            labelControl23.Location = new System.Drawing.Point(19, 59);
            labelControl23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new System.Drawing.Size(552, 80);
            labelControl23.TabIndex = 10;
            labelControl23.Text = resources.GetString("labelControl23.Text");
            //
            // labelControl22
            //
            labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            labelControl22.Appearance.Options.UseFont = true;
            labelControl22.Location = new System.Drawing.Point(19, 25);
            labelControl22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new System.Drawing.Size(39, 17);
            labelControl22.TabIndex = 9;
            labelControl22.Text = "Note:";

            //
            // xtraTabPageActivity
            //
            xtraTabPageActivity.Controls.Add(this.panelControl6);
            xtraTabPageActivity.Controls.Add(this.panelControl7);
            xtraTabPageActivity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xtraTabPageActivity.Name = "xtraTabPageActivity";
            xtraTabPageActivity.Size = new System.Drawing.Size(1107, 435);
            xtraTabPageActivity.Text = "Activity";
            xtraTabPageActivity.Click += new System.EventHandler(xtraTabPageActivity_Click);
            //
            // panelControl6
            //
            panelControl6.Controls.Add(this.tlSLPL);
            panelControl6.Controls.Add(this.btnCreditAllocation);
            panelControl6.Controls.Add(this.chkAllYears);
            panelControl6.Controls.Add(this.cboYear);
            panelControl6.Controls.Add(this.btnRemittancePrint);
            panelControl6.Controls.Add(this.chkShowDeleted);
            panelControl6.Controls.Add(this.cboPeriod);
            panelControl6.Controls.Add(this.btnCriteria);
            panelControl6.Controls.Add(this.txtActivityTurnLastYr);
            panelControl6.Controls.Add(this.grdActivity);
            panelControl6.Controls.Add(this.txtActivityTurnThisYr);
            panelControl6.Controls.Add(this.txtActivityCrLimit);
            panelControl6.Controls.Add(this.txtActivityBalance);
            panelControl6.Controls.Add(this.labelControl43);
            panelControl6.Controls.Add(this.labelControl42);
            panelControl6.Controls.Add(this.labelControl38);
            panelControl6.Controls.Add(this.labelControl41);
            panelControl6.Controls.Add(this.labelControl39);
            panelControl6.Controls.Add(this.labelControl40);
            panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl6.Location = new System.Drawing.Point(0, 0);
            panelControl6.LookAndFeel.SkinName = "The Asphalt World";
            panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panelControl6.Name = "panelControl6";
            panelControl6.Size = new System.Drawing.Size(1107, 375);
            panelControl6.TabIndex = 26;
            //
            // tlSLPL
            //
            tlSLPL.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            tlSLPL.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colEntryNo,
            this.colDate,
            this.colType,
            this.colDesc,
            this.colReference,
            this.colNET,
            this.colVAT,
            this.colTotal,
            this.colOutstanding,
            this.colVATRec,
            this.colBank,
            this.colPaytCleared,
            this.colMemoInfo});
            tlSLPL.Cursor = System.Windows.Forms.Cursors.Default;
            tlSLPL.Location = new System.Drawing.Point(0, 89);
            tlSLPL.LookAndFeel.SkinName = "The Asphalt World";
            tlSLPL.LookAndFeel.UseDefaultLookAndFeel = false;
            tlSLPL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tlSLPL.Name = "tlSLPL";
            tlSLPL.OptionsBehavior.Editable = false;
            tlSLPL.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            tlSLPL.Size = new System.Drawing.Size(1101, 280);
            tlSLPL.TabIndex = 55;
            tlSLPL.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlSLPL_FocusedNodeChanged);
            tlSLPL.DoubleClick += new System.EventHandler(this.tlSLPL_DoubleClick);
            //
            // colEntryNo
            //
            colEntryNo.Caption = "Entry No.";
            colEntryNo.FieldName = "Entry No.";
            colEntryNo.Name = "colEntryNo";
            colEntryNo.OptionsColumn.AllowEdit = false;
            colEntryNo.Visible = true;
            colEntryNo.VisibleIndex = 0;
            colEntryNo.Width = 120;
            //
            // colDate
            //
            colDate.Caption = "Date";
            colDate.FieldName = "Date";
            colDate.Name = "colDate";
            colDate.OptionsColumn.AllowEdit = false;
            colDate.Visible = true;
            colDate.VisibleIndex = 1;
            colDate.Width = 90;
            //
            // colType
            //
            colType.Caption = "Type";
            colType.FieldName = "Type";
            colType.Name = "colType";
            colType.OptionsColumn.AllowEdit = false;
            colType.Visible = true;
            colType.VisibleIndex = 2;
            colType.Width = 50;
            //
            // colDesc
            //
            colDesc.Caption = "Description";
            colDesc.FieldName = "Description";
            colDesc.Name = "colDesc";
            colDesc.OptionsColumn.AllowEdit = false;
            colDesc.Visible = true;
            colDesc.VisibleIndex = 3;
            colDesc.Width = 100;
            //
            // colReference
            //
            colReference.Caption = "Reference";
            colReference.FieldName = "Reference";
            colReference.Name = "colReference";
            colReference.OptionsColumn.AllowEdit = false;
            colReference.Visible = true;
            colReference.VisibleIndex = 4;
            colReference.Width = 80;
            //
            // colNET
            //
            colNET.AppearanceCell.Options.UseTextOptions = true;
            colNET.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colNET.Caption = "NET";
            colNET.FieldName = "NET";
            colNET.Name = "colNET";
            colNET.OptionsColumn.AllowEdit = false;
            colNET.Visible = true;
            colNET.VisibleIndex = 5;
            colNET.Width = 100;
            //
            // colVAT
            //
            colVAT.AppearanceCell.Options.UseTextOptions = true;
            colVAT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colVAT.Caption = "VAT";
            colVAT.FieldName = "VAT";
            colVAT.Name = "colVAT";
            colVAT.OptionsColumn.AllowEdit = false;
            colVAT.Visible = true;
            colVAT.VisibleIndex = 6;
            colVAT.Width = 80;
            //
            // colTotal
            //
            colTotal.AppearanceCell.Options.UseTextOptions = true;
            colTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colTotal.Caption = "Total";
            colTotal.FieldName = "Total";
            colTotal.Name = "colTotal";
            colTotal.OptionsColumn.AllowEdit = false;
            colTotal.Visible = true;
            colTotal.VisibleIndex = 7;
            colTotal.Width = 100;
            //
            // colOutstanding
            //
            colOutstanding.AppearanceCell.Options.UseTextOptions = true;
            colOutstanding.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colOutstanding.Caption = "Outstanding";
            colOutstanding.FieldName = "Outstanding";
            colOutstanding.Name = "colOutstanding";
            colOutstanding.OptionsColumn.AllowEdit = false;
            colOutstanding.Visible = true;
            colOutstanding.VisibleIndex = 8;
            colOutstanding.Width = 100;
            //
            // colVATRec
            //
            colVATRec.Caption = "VAT Rec.";
            colVATRec.ColumnEdit = this.repositoryItemCheckEdit1;
            colVATRec.FieldName = "VAT Rec.";
            colVATRec.Name = "colVATRec";
            colVATRec.Visible = true;
            colVATRec.VisibleIndex = 9;
            colVATRec.Width = 70;
            //
            // repositoryItemCheckEdit1
            //
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            //
            // colBank
            //
            colBank.Caption = "Bank";
            colBank.ColumnEdit = this.repositoryItemCheckEdit2;
            colBank.FieldName = "Bank";
            colBank.Name = "colBank";
            colBank.Visible = true;
            colBank.VisibleIndex = 10;
            colBank.Width = 70;
            //
            // repositoryItemCheckEdit2
            //
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            //
            // colPaytCleared
            //
            colPaytCleared.Caption = "Payt.";
            colPaytCleared.ColumnEdit = this.repositoryItemCheckEdit3;
            colPaytCleared.FieldName = "Payt. Cleared";
            colPaytCleared.Name = "colPaytCleared";
            colPaytCleared.Visible = true;
            colPaytCleared.VisibleIndex = 11;
            colPaytCleared.Width = 70;
            //
            // repositoryItemCheckEdit3
            //
            repositoryItemCheckEdit3.AutoHeight = false;
            repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            //
            // colMemoInfo
            //
            colMemoInfo.Caption = "Memo";
            colMemoInfo.ColumnEdit = this.repositoryItemCheckEdit4;
            colMemoInfo.FieldName = "Memo Info.";
            colMemoInfo.Name = "colMemoInfo";
            colMemoInfo.Visible = true;
            colMemoInfo.VisibleIndex = 12;
            colMemoInfo.Width = 70;
            //
            // repositoryItemCheckEdit4
            //
            repositoryItemCheckEdit4.AutoHeight = false;
            repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            //
            // btnCreditAllocation
            //
            btnCreditAllocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnCreditAllocation.Location = new System.Drawing.Point(763, 50);
            btnCreditAllocation.LookAndFeel.UseDefaultLookAndFeel = false;
            btnCreditAllocation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnCreditAllocation.Name = "btnCreditAllocation";
            btnCreditAllocation.Size = new System.Drawing.Size(146, 31);
            btnCreditAllocation.TabIndex = 54;
            btnCreditAllocation.Text = "Credit Note Allocation";
            btnCreditAllocation.Click += new System.EventHandler(this.btnCreditAllocation_Click);
            //
            // chkAllYears
            //
            chkAllYears.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            chkAllYears.EnterMoveNextControl = true;
            chkAllYears.Location = new System.Drawing.Point(763, 20);
            chkAllYears.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            chkAllYears.MenuManager = this.barManager1;
            chkAllYears.Name = "chkAllYears";
            chkAllYears.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            chkAllYears.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            chkAllYears.Properties.Caption = "Show All Years";
            chkAllYears.Size = new System.Drawing.Size(113, 20);
            chkAllYears.TabIndex = 53;
            chkAllYears.CheckedChanged += new System.EventHandler(this.chkAllYears_CheckedChanged);
            //
            // cboYear
            //
            cboYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            cboYear.EnterMoveNextControl = true;
            cboYear.Location = new System.Drawing.Point(621, 55);
            cboYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cboYear.MenuManager = this.barManager1;
            cboYear.Name = "cboYear";
            cboYear.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            cboYear.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            cboYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboYear.Size = new System.Drawing.Size(117, 23);
            cboYear.TabIndex = 52;
            cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            //
            // btnRemittancePrint
            //
            btnRemittancePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnRemittancePrint.Enabled = false;
            btnRemittancePrint.Location = new System.Drawing.Point(938, 54);
            btnRemittancePrint.LookAndFeel.UseDefaultLookAndFeel = false;
            btnRemittancePrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnRemittancePrint.Name = "btnRemittancePrint";
            btnRemittancePrint.Size = new System.Drawing.Size(166, 31);
            btnRemittancePrint.TabIndex = 51;
            btnRemittancePrint.Text = "Re Print Remittance Advice";
            btnRemittancePrint.Click += new System.EventHandler(this.btnRemittancePrint_Click);
            //
            // chkShowDeleted
            //
            chkShowDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            chkShowDeleted.EnterMoveNextControl = true;
            chkShowDeleted.Location = new System.Drawing.Point(879, 20);
            chkShowDeleted.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            chkShowDeleted.MenuManager = this.barManager1;
            chkShowDeleted.Name = "chkShowDeleted";
            chkShowDeleted.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            chkShowDeleted.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            chkShowDeleted.Properties.Caption = "Show Deleted Entries";
            chkShowDeleted.Size = new System.Drawing.Size(147, 20);
            chkShowDeleted.TabIndex = 50;
            chkShowDeleted.CheckedChanged += new System.EventHandler(this.chkShowDeleted_CheckedChanged);
            //
            // cboPeriod
            //
            cboPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            cboPeriod.EnterMoveNextControl = true;
            cboPeriod.Location = new System.Drawing.Point(621, 20);
            cboPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cboPeriod.MenuManager = this.barManager1;
            cboPeriod.Name = "cboPeriod";
            cboPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            cboPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true; ;
            cboPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboPeriod.Size = new System.Drawing.Size(117, 23);
            cboPeriod.TabIndex = 46;
            cboPeriod.SelectedIndexChanged += new System.EventHandler(this.cboPeriod_SelectedIndexChanged);
            //
            // btnCriteria
            //
            btnCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnCriteria.Location = new System.Drawing.Point(1031, 16);
            btnCriteria.LookAndFeel.UseDefaultLookAndFeel = false;
            btnCriteria.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnCriteria.Name = "btnCriteria";
            btnCriteria.Size = new System.Drawing.Size(72, 31);
            btnCriteria.TabIndex = 48;
            btnCriteria.Text = "Filters";
            btnCriteria.Click += new System.EventHandler(this.btnCriteria_Click);
            //
            // txtActivityTurnLastYr
            //
            txtActivityTurnLastYr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left));
            txtActivityTurnLastYr.Enabled = false;
        }
    }
}
