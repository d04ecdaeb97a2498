namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart5()
        {
                // 
                // txtBankAcc
                //
                this.txtBankAcc.EnterMoveNextControl = true;
                this.txtBankAcc.Location = new System.Drawing.Point(169, 90);
                this.txtBankAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtBankAcc.Name = "txtBankAcc";
                this.txtBankAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.txtBankAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.txtBankAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtBankAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
                this.txtBankAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.txtBankAcc.Properties.Mask.ShowPlaceHolders = false;
                this.txtBankAcc.Properties.MaxLength = 6;
                this.txtBankAcc.Size = new System.Drawing.Size(117, 23);
                this.txtBankAcc.TabIndex = 1;
                this.txtBankAcc.Click += new System.EventHandler(this.txtBankAcc_Click);
                this.txtBankAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBankAcc_KeyDown);
                this.txtBankAcc.Leave += new System.EventHandler(this.txtBankAcc_Leave);
                this.txtBankAcc.Validating += new System.ComponentModel.CancelEventHandler(this.txtBankAcc_Validating);
                // 
                // txtFolioNum
                // 
                this.txtFolioNum.EnterMoveNextControl = true;
                this.txtFolioNum.Location = new System.Drawing.Point(169, 124);
                this.txtFolioNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtFolioNum.Name = "txtFolioNum";
                this.txtFolioNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.txtFolioNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.txtFolioNum.Properties.Mask.EditMask = "[^\\'\\\"]+";
                this.txtFolioNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.txtFolioNum.Properties.Mask.ShowPlaceHolders = false;
                this.txtFolioNum.Properties.MaxLength = 8;
                this.txtFolioNum.Size = new System.Drawing.Size(117, 23);
                this.txtFolioNum.TabIndex = 3;
                this.txtFolioNum.Click += new System.EventHandler(this.txtFolioNum_Click);
                this.txtFolioNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFolioNum_KeyDown);
                // 
                // txtPayDesc
                // 
                this.txtPayDesc.Location = new System.Drawing.Point(169, 159);
                this.txtPayDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtPayDesc.Name = "txtPayDesc";
                this.txtPayDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.txtPayDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.txtPayDesc.Properties.Mask.EditMask = "[^\\'\\\"]+";
                this.txtPayDesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.txtPayDesc.Properties.Mask.ShowPlaceHolders = false;
                this.txtPayDesc.Properties.MaxLength = 20;
                this.txtPayDesc.Size = new System.Drawing.Size(266, 23);
                this.txtPayDesc.TabIndex = 4;
                this.txtPayDesc.Click += new System.EventHandler(this.txtPayDesc_Click);
                this.txtPayDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPayDesc_KeyDown);
                this.txtPayDesc.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPayDesc_PreviewKeyDown);
                // 
                // lblBankAcc
                // 
                this.lblBankAcc.Location = new System.Drawing.Point(29, 94);
                this.lblBankAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblBankAcc.Name = "lblBankAcc";
                this.lblBankAcc.Size = new System.Drawing.Size(94, 16);
                this.lblBankAcc.TabIndex = 9;
                this.lblBankAcc.Text = "NL Bank Account";
                // 
                // lblFolioNum
                // 
                this.lblFolioNum.Location = new System.Drawing.Point(29, 128);
                this.lblFolioNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblFolioNum.Name = "lblFolioNum";
                this.lblFolioNum.Size = new System.Drawing.Size(76, 16);
                this.lblFolioNum.TabIndex = 8;
                this.lblFolioNum.Text = "Folio Number";
                // 
                // lblPytDesc
                // 
                this.lblPytDesc.Location = new System.Drawing.Point(29, 162);
                this.lblPytDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblPytDesc.Name = "lblPytDesc";
                this.lblPytDesc.Size = new System.Drawing.Size(116, 16);
                this.lblPytDesc.TabIndex = 7;
                this.lblPytDesc.Text = "Payment Description";
                // 
                // txtCashDocNo
                // 
                this.txtCashDocNo.Enabled = false;
                this.txtCashDocNo.Location = new System.Drawing.Point(169, 52);
                this.txtCashDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtCashDocNo.Name = "txtCashDocNo";
                this.txtCashDocNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.txtCashDocNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.txtCashDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtCashDocNo.Properties.Mask.EditMask = "[^\\'\\\"]+";
                this.txtCashDocNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.txtCashDocNo.Properties.Mask.ShowPlaceHolders = false;
                this.txtCashDocNo.Size = new System.Drawing.Size(117, 23);
                this.txtCashDocNo.TabIndex = 0;
                // 
                // lblCashDocNo
                // 
                this.lblCashDocNo.Location = new System.Drawing.Point(29, 55);
                this.lblCashDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblCashDocNo.Name = "lblCashDocNo";
                this.lblCashDocNo.Size = new System.Drawing.Size(80, 16);
                this.lblCashDocNo.TabIndex = 0;
                this.lblCashDocNo.Text = "Document No.";
                // 
                // tabPeriodicInfo
                // 
                this.tabPeriodicInfo.Controls.Add(this.lblPeriodicDocPrefix);
                this.tabPeriodicInfo.Controls.Add(this.lblPeriodicDocType);
                this.tabPeriodicInfo.Controls.Add(this.lblNumberGeneratedToDate);
                this.tabPeriodicInfo.Controls.Add(this.txtNumberGeneratedToDate);
                this.tabPeriodicInfo.Controls.Add(this.lblDateMostRecentlyProduced);
                this.tabPeriodicInfo.Controls.Add(this.dateEditDateMostRecentlyProduced);
                this.tabPeriodicInfo.Controls.Add(this.lblDateForFinalDocument);
                this.tabPeriodicInfo.Controls.Add(this.dateEditDateForFinalDoc);
                this.tabPeriodicInfo.Controls.Add(this.lblNoofDocToGenerate);
                this.tabPeriodicInfo.Controls.Add(this.txtNoofDocToGenerate);
                this.tabPeriodicInfo.Controls.Add(this.lblDateForFirstDoc);
                this.tabPeriodicInfo.Controls.Add(this.dateEditDateForFirstDoc);
                this.tabPeriodicInfo.Controls.Add(this.lblGenerateThisDocEntry);
                this.tabPeriodicInfo.Controls.Add(this.txtGenerateThisDocEntry);
                this.tabPeriodicInfo.Controls.Add(this.cboMonths);
                this.tabPeriodicInfo.Controls.Add(this.btnPeriodicDocType);
                this.tabPeriodicInfo.Controls.Add(this.lblDocTypeToGenerate);
                this.tabPeriodicInfo.Controls.Add(this.txtDocTypeToGenerate);
                this.tabPeriodicInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.tabPeriodicInfo.Name = "tabPeriodicInfo";
                this.tabPeriodicInfo.PageVisible = false;
                this.tabPeriodicInfo.Size = new System.Drawing.Size(1135, 460);
                this.tabPeriodicInfo.Text = "Periodic Doc";
                // 
                // lblPeriodicDocPrefix
                // 
                this.lblPeriodicDocPrefix.Location = new System.Drawing.Point(528, 55);
                this.lblPeriodicDocPrefix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblPeriodicDocPrefix.Name = "lblPeriodicDocPrefix";
                this.lblPeriodicDocPrefix.Size = new System.Drawing.Size(112, 16);
                this.lblPeriodicDocPrefix.TabIndex = 114;
                this.lblPeriodicDocPrefix.Text = "lblPeriodicDocPrefix";
                this.lblPeriodicDocPrefix.Visible = false;
                // 
                // lblPeriodicDocType
                // 
                this.lblPeriodicDocType.Location = new System.Drawing.Point(644, 55);
                this.lblPeriodicDocType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblPeriodicDocType.Name = "lblPeriodicDocType";
                this.lblPeriodicDocType.Size = new System.Drawing.Size(107, 16);
                this.lblPeriodicDocType.TabIndex = 113;
                this.lblPeriodicDocType.Text = "lblPeriodicDocType";
                this.lblPeriodicDocType.Visible = false;
                // 
                // lblNumberGeneratedToDate
                // 
                this.lblNumberGeneratedToDate.Location = new System.Drawing.Point(37, 271);
                this.lblNumberGeneratedToDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblNumberGeneratedToDate.Name = "lblNumberGeneratedToDate";
                this.lblNumberGeneratedToDate.Size = new System.Drawing.Size(157, 16);
                this.lblNumberGeneratedToDate.TabIndex = 102;
                this.lblNumberGeneratedToDate.Text = "Number Generated To Date";
                // 
                // txtNumberGeneratedToDate
                // 
                this.txtNumberGeneratedToDate.Enabled = false;
                this.txtNumberGeneratedToDate.EnterMoveNextControl = true;
                this.txtNumberGeneratedToDate.Location = new System.Drawing.Point(262, 267);
                this.txtNumberGeneratedToDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtNumberGeneratedToDate.Name = "txtNumberGeneratedToDate";
                this.txtNumberGeneratedToDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.txtNumberGeneratedToDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.txtNumberGeneratedToDate.Properties.Mask.EditMask = "[^\\'\\\"]+";
                this.txtNumberGeneratedToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.txtNumberGeneratedToDate.Properties.Mask.ShowPlaceHolders = false;
                this.txtNumberGeneratedToDate.Properties.ReadOnly = true;
                this.txtNumberGeneratedToDate.Size = new System.Drawing.Size(107, 23);
                this.txtNumberGeneratedToDate.TabIndex = 111;
                // 
                // lblDateMostRecentlyProduced
                // 
                this.lblDateMostRecentlyProduced.Location = new System.Drawing.Point(37, 235);
                this.lblDateMostRecentlyProduced.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblDateMostRecentlyProduced.Name = "lblDateMostRecentlyProduced";
                this.lblDateMostRecentlyProduced.Size = new System.Drawing.Size(166, 16);
                this.lblDateMostRecentlyProduced.TabIndex = 101;
                this.lblDateMostRecentlyProduced.Text = "Date Most Recently Produced";
                // 
                // dateEditDateMostRecentlyProduced
                // 
                this.dateEditDateMostRecentlyProduced.EditValue = null;
                this.dateEditDateMostRecentlyProduced.Enabled = false;
                this.dateEditDateMostRecentlyProduced.EnterMoveNextControl = true;
                this.dateEditDateMostRecentlyProduced.Location = new System.Drawing.Point(262, 231);
                this.dateEditDateMostRecentlyProduced.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.dateEditDateMostRecentlyProduced.Name = "dateEditDateMostRecentlyProduced";
                this.dateEditDateMostRecentlyProduced.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.dateEditDateMostRecentlyProduced.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.dateEditDateMostRecentlyProduced.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.dateEditDateMostRecentlyProduced.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                this.dateEditDateMostRecentlyProduced.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
                this.dateEditDateMostRecentlyProduced.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.dateEditDateMostRecentlyProduced.Properties.ReadOnly = true;
                this.dateEditDateMostRecentlyProduced.Size = new System.Drawing.Size(107, 23);
                this.dateEditDateMostRecentlyProduced.TabIndex = 110;
                // 
                // lblDateForFinalDocument
                // 
                this.lblDateForFinalDocument.Location = new System.Drawing.Point(37, 199);
                this.lblDateForFinalDocument.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblDateForFinalDocument.Name = "lblDateForFinalDocument";
                this.lblDateForFinalDocument.Size = new System.Drawing.Size(141, 16);
                this.lblDateForFinalDocument.TabIndex = 100;
                this.lblDateForFinalDocument.Text = "Date For Final Document";
                // 
                // dateEditDateForFinalDoc
                // 
                this.dateEditDateForFinalDoc.EditValue = null;
                this.dateEditDateForFinalDoc.EnterMoveNextControl = true;
                this.dateEditDateForFinalDoc.Location = new System.Drawing.Point(262, 196);
                this.dateEditDateForFinalDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.dateEditDateForFinalDoc.Name = "dateEditDateForFinalDoc";
                this.dateEditDateForFinalDoc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.dateEditDateForFinalDoc.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.dateEditDateForFinalDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.dateEditDateForFinalDoc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                this.dateEditDateForFinalDoc.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
                this.dateEditDateForFinalDoc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.dateEditDateForFinalDoc.Size = new System.Drawing.Size(107, 23);
                this.dateEditDateForFinalDoc.TabIndex = 6;
                this.dateEditDateForFinalDoc.Leave += new System.EventHandler(this.dateEditDateForFinalDoc_Leave);
                // 
                // lblNoofDocToGenerate
                // 
                this.lblNoofDocToGenerate.Location = new System.Drawing.Point(37, 164);
                this.lblNoofDocToGenerate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblNoofDocToGenerate.Name = "lblNoofDocToGenerate";
                this.lblNoofDocToGenerate.Size = new System.Drawing.Size(202, 16);
                this.lblNoofDocToGenerate.TabIndex = 99;
                this.lblNoofDocToGenerate.Text = "Number of Documents To Generate";
                // 
                // txtNoofDocToGenerate
                // 
                this.txtNoofDocToGenerate.EnterMoveNextControl = true;
                this.txtNoofDocToGenerate.Location = new System.Drawing.Point(262, 160);
                this.txtNoofDocToGenerate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtNoofDocToGenerate.Name = "txtNoofDocToGenerate";
                this.txtNoofDocToGenerate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.txtNoofDocToGenerate.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.txtNoofDocToGenerate.Properties.Mask.EditMask = "[^\\'\\\"]+";
                this.txtNoofDocToGenerate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.txtNoofDocToGenerate.Properties.Mask.ShowPlaceHolders = false;
                this.txtNoofDocToGenerate.Size = new System.Drawing.Size(107, 23);
                this.txtNoofDocToGenerate.TabIndex = 5;
                this.txtNoofDocToGenerate.Leave += new System.EventHandler(this.txtNoofDocToGenerate_Leave);
                // 
                // lblDateForFirstDoc
                // 
                this.lblDateForFirstDoc.Location = new System.Drawing.Point(37, 128);
                this.lblDateForFirstDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblDateForFirstDoc.Name = "lblDateForFirstDoc";
                this.lblDateForFirstDoc.Size = new System.Drawing.Size(139, 16);
                this.lblDateForFirstDoc.TabIndex = 98;
                this.lblDateForFirstDoc.Text = "Date For First Document";
                // 
                // dateEditDateForFirstDoc
                // 
                this.dateEditDateForFirstDoc.EditValue = null;
                this.dateEditDateForFirstDoc.EnterMoveNextControl = true;
                this.dateEditDateForFirstDoc.Location = new System.Drawing.Point(262, 124);
                this.dateEditDateForFirstDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.dateEditDateForFirstDoc.Name = "dateEditDateForFirstDoc";
                this.dateEditDateForFirstDoc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.dateEditDateForFirstDoc.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.dateEditDateForFirstDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.dateEditDateForFirstDoc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                this.dateEditDateForFirstDoc.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
                this.dateEditDateForFirstDoc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.dateEditDateForFirstDoc.Size = new System.Drawing.Size(107, 23);
                this.dateEditDateForFirstDoc.TabIndex = 4;
                this.dateEditDateForFirstDoc.Leave += new System.EventHandler(this.dateEditDateForFirstDoc_Leave);
                // 
                // lblGenerateThisDocEntry
                // 
                this.lblGenerateThisDocEntry.Location = new System.Drawing.Point(37, 91);
                this.lblGenerateThisDocEntry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblGenerateThisDocEntry.Name = "lblGenerateThisDocEntry";
                this.lblGenerateThisDocEntry.Size = new System.Drawing.Size(176, 16);
                this.lblGenerateThisDocEntry.TabIndex = 97;
                this.lblGenerateThisDocEntry.Text = "Generate This Document Every";
                // 
                // txtGenerateThisDocEntry
                // 
                this.txtGenerateThisDocEntry.EnterMoveNextControl = true;
                this.txtGenerateThisDocEntry.Location = new System.Drawing.Point(262, 87);
                this.txtGenerateThisDocEntry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtGenerateThisDocEntry.Name = "txtGenerateThisDocEntry";
                this.txtGenerateThisDocEntry.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.txtGenerateThisDocEntry.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.txtGenerateThisDocEntry.Properties.Mask.EditMask = "(0?[1-9]|[1-9][0-9])";
                this.txtGenerateThisDocEntry.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.txtGenerateThisDocEntry.Properties.MaxLength = 2;
                this.txtGenerateThisDocEntry.Size = new System.Drawing.Size(107, 23);
                this.txtGenerateThisDocEntry.TabIndex = 2;
                this.txtGenerateThisDocEntry.Leave += new System.EventHandler(this.txtGenerateThisDocEntry_Leave);
                // 
                // cboMonths
                // 
                this.cboMonths.EditValue = "Months";
                this.cboMonths.EnterMoveNextControl = true;
                this.cboMonths.Location = new System.Drawing.Point(390, 87);
                this.cboMonths.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.cboMonths.Name = "cboMonths";
                this.cboMonths.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.cboMonths.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.cboMonths.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.cboMonths.Properties.Items.AddRange(new object[] {
            "Days",
            "Months",
            "Years"});
                this.cboMonths.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                this.cboMonths.Size = new System.Drawing.Size(120, 23);
                this.cboMonths.TabIndex = 3;
                this.cboMonths.SelectedIndexChanged += new System.EventHandler(this.cboMonths_SelectedIndexChanged);
                // 
                // btnPeriodicDocType
                // 
                this.btnPeriodicDocType.ImageOptions.ImageIndex = 0;
                this.btnPeriodicDocType.ImageOptions.ImageList = this.imageCollection1;
                this.btnPeriodicDocType.Location = new System.Drawing.Point(483, 50);
                this.btnPeriodicDocType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.btnPeriodicDocType.Name = "btnPeriodicDocType";
                this.btnPeriodicDocType.Size = new System.Drawing.Size(27, 25);
                this.btnPeriodicDocType.TabIndex = 1;
                this.btnPeriodicDocType.TabStop = false;
                this.btnPeriodicDocType.Click += new System.EventHandler(this.btnPeriodicDocType_Click);
                // 
                // lblDocTypeToGenerate
                // 
                this.lblDocTypeToGenerate.Location = new System.Drawing.Point(37, 55);
                this.lblDocTypeToGenerate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblDocTypeToGenerate.Name = "lblDocTypeToGenerate";
                this.lblDocTypeToGenerate.Size = new System.Drawing.Size(164, 16);
                this.lblDocTypeToGenerate.TabIndex = 96;
                this.lblDocTypeToGenerate.Text = "Document Type To Generate";
                // 
                // txtDocTypeToGenerate
                // 
                this.txtDocTypeToGenerate.EnterMoveNextControl = true;
                this.txtDocTypeToGenerate.Location = new System.Drawing.Point(262, 52);
                this.txtDocTypeToGenerate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtDocTypeToGenerate.Name = "txtDocTypeToGenerate";
                this.txtDocTypeToGenerate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.txtDocTypeToGenerate.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.txtDocTypeToGenerate.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtDocTypeToGenerate.Size = new System.Drawing.Size(213, 23);
                this.txtDocTypeToGenerate.TabIndex = 0;
                this.txtDocTypeToGenerate.TextChanged += new System.EventHandler(this.txtDocTypeToGenerate_TextChanged);
                this.txtDocTypeToGenerate.Click += new System.EventHandler(this.txtDocTypeToGenerate_Click);
                this.txtDocTypeToGenerate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDocTypeToGenerate_KeyDown);
                this.txtDocTypeToGenerate.Leave += new System.EventHandler(this.txtDocTypeToGenerate_Leave);
                // 
                // btnFinish
                // 
                this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.btnFinish.Location = new System.Drawing.Point(1056, 555);
                this.btnFinish.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.btnFinish.Name = "btnFinish";
                this.btnFinish.Size = new System.Drawing.Size(86, 28);
                this.btnFinish.TabIndex = 27;
                this.btnFinish.TabStop = false;
                this.btnFinish.Text = "Finish";
                this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
                // 
                // btnCancel
                // 
                this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.btnCancel.Location = new System.Drawing.Point(962, 555);
                this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.btnCancel.Name = "btnCancel";
                this.btnCancel.Size = new System.Drawing.Size(86, 28);
                this.btnCancel.TabIndex = 19;
                this.btnCancel.TabStop = false;
                this.btnCancel.Text = "Cancel";
                this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
                // 
                // btnSave
                // 
                this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.btnSave.Location = new System.Drawing.Point(869, 555);
                this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.btnSave.Name = "btnSave";
                this.btnSave.Size = new System.Drawing.Size(86, 28);
                this.btnSave.TabIndex = 18;
                this.btnSave.TabStop = false;
                this.btnSave.Text = "Save";
                this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
                // 
                // BtnAdd
                // 
                this.BtnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.BtnAdd.Enabled = false;
                this.BtnAdd.Location = new System.Drawing.Point(776, 555);
                this.BtnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.BtnAdd.Name = "BtnAdd";
                this.BtnAdd.Size = new System.Drawing.Size(86, 28);
                this.BtnAdd.TabIndex = 20;
                this.BtnAdd.TabStop = false;
                this.BtnAdd.Text = "Add";
                this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
                // 
                // btnFillSelected
                // 
                this.btnFillSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.btnFillSelected.Enabled = false;
                this.btnFillSelected.Location = new System.Drawing.Point(682, 555);
                this.btnFillSelected.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.btnFillSelected.Name = "btnFillSelected";
                this.btnFillSelected.Size = new System.Drawing.Size(86, 28);
                this.btnFillSelected.TabIndex = 24;
                this.btnFillSelected.TabStop = false;
                this.btnFillSelected.Text = "Fill Selected";
                // 
                // btnSmartEntry
                // 
                this.btnSmartEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.btnSmartEntry.Location = new System.Drawing.Point(589, 555);
                this.btnSmartEntry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.btnSmartEntry.Name = "btnSmartEntry";
                this.btnSmartEntry.Size = new System.Drawing.Size(86, 28);
                this.btnSmartEntry.TabIndex = 23;
                this.btnSmartEntry.TabStop = false;
                this.btnSmartEntry.Text = "Smart Entry";
                this.btnSmartEntry.Click += new System.EventHandler(this.btnSmartEntry_Click);
                // 
                // btnHeaderNote
                // 
                this.btnHeaderNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.btnHeaderNote.Enabled = false;
                this.btnHeaderNote.Location = new System.Drawing.Point(118, 555);
                this.btnHeaderNote.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.btnHeaderNote.Name = "btnHeaderNote";
                this.btnHeaderNote.Size = new System.Drawing.Size(86, 28);
                this.btnHeaderNote.TabIndex = 22;
                this.btnHeaderNote.TabStop = false;
                this.btnHeaderNote.Text = "Header Note";
                // 
                // btnDeleteLine
                // 
                this.btnDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.btnDeleteLine.Location = new System.Drawing.Point(24, 555);
                this.btnDeleteLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.btnDeleteLine.Name = "btnDeleteLine";
                this.btnDeleteLine.Size = new System.Drawing.Size(86, 28);
                this.btnDeleteLine.TabIndex = 21;
                this.btnDeleteLine.TabStop = false;
                this.btnDeleteLine.Text = "Delete Line";
                this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
                // 
                // pnlFooter
                // 
                this.pnlFooter.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.pnlFooter.Appearance.Options.UseBackColor = true;
                this.pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                this.pnlFooter.Controls.Add(this.lblSave);
                this.pnlFooter.Controls.Add(this.lblDeleteGridLine);
                this.pnlFooter.Controls.Add(this.lblSearch);
                this.pnlFooter.Controls.Add(this.lblBatchReff);
                this.pnlFooter.Controls.Add(this.lblExtraDesc);
                this.pnlFooter.Controls.Add(this.lblLineDescription);
                this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.pnlFooter.Location = new System.Drawing.Point(0, 640);
                this.pnlFooter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.pnlFooter.Name = "pnlFooter";
                this.pnlFooter.Size = new System.Drawing.Size(1171, 33);
                this.pnlFooter.TabIndex = 39;
                // 
                // lblSave
                // 
                this.lblSave.Appearance.BackColor = System.Drawing.Color.White;
                this.lblSave.Appearance.Options.UseBackColor = true;
                this.lblSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.lblSave.Location = new System.Drawing.Point(24, 11);
                this.lblSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblSave.Name = "lblSave";
                this.lblSave.Size = new System.Drawing.Size(85, 16);
                this.lblSave.TabIndex = 6;
                this.lblSave.Text = "[F2] Save/Post";
                // 
                // lblDeleteGridLine
                // 
                this.lblDeleteGridLine.Appearance.BackColor = System.Drawing.Color.White;
                this.lblDeleteGridLine.Appearance.Options.UseBackColor = true;
                this.lblDeleteGridLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.lblDeleteGridLine.Location = new System.Drawing.Point(447, 11);
                this.lblDeleteGridLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblDeleteGridLine.Name = "lblDeleteGridLine";
                this.lblDeleteGridLine.Size = new System.Drawing.Size(87, 16);
                this.lblDeleteGridLine.TabIndex = 5;
                this.lblDeleteGridLine.Text = "[F8] DeleteLine";
                // 
                // lblSearch
                // 
                this.lblSearch.Appearance.BackColor = System.Drawing.Color.White;
                this.lblSearch.Appearance.Options.UseBackColor = true;
                this.lblSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.lblSearch.Location = new System.Drawing.Point(365, 11);
                this.lblSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblSearch.Name = "lblSearch";
                this.lblSearch.Size = new System.Drawing.Size(68, 16);
                this.lblSearch.TabIndex = 3;
                this.lblSearch.Text = "[F7] Search";
                // 
                // lblBatchReff
                // 
                this.lblBatchReff.Appearance.BackColor = System.Drawing.Color.White;
                this.lblBatchReff.Appearance.Options.UseBackColor = true;
                this.lblBatchReff.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.lblBatchReff.Location = new System.Drawing.Point(227, 11);
                this.lblBatchReff.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblBatchReff.Name = "lblBatchReff";
                this.lblBatchReff.Size = new System.Drawing.Size(121, 16);
                this.lblBatchReff.TabIndex = 2;
                this.lblBatchReff.Text = "[F4] Batch Reference";
                // 
                // lblExtraDesc
                // 
                this.lblExtraDesc.Appearance.BackColor = System.Drawing.Color.White;
                this.lblExtraDesc.Appearance.Options.UseBackColor = true;
                this.lblExtraDesc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.lblExtraDesc.Location = new System.Drawing.Point(552, 11);
                this.lblExtraDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblExtraDesc.Name = "lblExtraDesc";
                this.lblExtraDesc.Size = new System.Drawing.Size(131, 16);
                this.lblExtraDesc.TabIndex = 1;
                this.lblExtraDesc.Text = "[F10] Extra Description";
                // 
                // lblLineDescription
                // 
                this.lblLineDescription.Appearance.BackColor = System.Drawing.Color.White;
                this.lblLineDescription.Appearance.Options.UseBackColor = true;
                this.lblLineDescription.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.lblLineDescription.Location = new System.Drawing.Point(125, 11);
                this.lblLineDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblLineDescription.Name = "lblLineDescription";
                this.lblLineDescription.Size = new System.Drawing.Size(93, 16);
                this.lblLineDescription.TabIndex = 0;
                this.lblLineDescription.Text = "[F3] Line Details";
                // 
                // panelControl1
                // 
                this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.panelControl1.Appearance.Options.UseBackColor = true;
                this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                this.panelControl1.Controls.Add(this.lblUOM);
                this.panelControl1.Controls.Add(this.lblSuppDesc);
                this.panelControl1.Controls.Add(this.lblSuppRef);
                this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.panelControl1.Location = new System.Drawing.Point(0, 607);
                this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.panelControl1.Name = "panelControl1";
                this.panelControl1.Size = new System.Drawing.Size(1171, 33);
                this.panelControl1.TabIndex = 44;
                // 
                // lblUOM
                // 
                this.lblUOM.Appearance.BackColor = System.Drawing.Color.White;
                this.lblUOM.Appearance.Options.UseBackColor = true;
                this.lblUOM.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.lblUOM.Location = new System.Drawing.Point(825, 9);
                this.lblUOM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblUOM.Name = "lblUOM";
                this.lblUOM.Size = new System.Drawing.Size(27, 16);
                this.lblUOM.TabIndex = 5;
                this.lblUOM.Text = "UOM";
                this.lblUOM.Visible = false;
                // 
                // lblSuppDesc
                // 
                this.lblSuppDesc.Appearance.BackColor = System.Drawing.Color.White;
                this.lblSuppDesc.Appearance.Options.UseBackColor = true;
                this.lblSuppDesc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.lblSuppDesc.Location = new System.Drawing.Point(24, 9);
                this.lblSuppDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblSuppDesc.Name = "lblSuppDesc";
                this.lblSuppDesc.Size = new System.Drawing.Size(57, 16);
                this.lblSuppDesc.TabIndex = 3;
                this.lblSuppDesc.Text = "supp desc";
                this.lblSuppDesc.Visible = false;
                // 
                // lblSuppRef
                // 
                this.lblSuppRef.Appearance.BackColor = System.Drawing.Color.White;
                this.lblSuppRef.Appearance.Options.UseBackColor = true;
                this.lblSuppRef.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.lblSuppRef.Location = new System.Drawing.Point(967, 9);
                this.lblSuppRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblSuppRef.Name = "lblSuppRef";
                this.lblSuppRef.Size = new System.Drawing.Size(53, 16);
                this.lblSuppRef.TabIndex = 1;
                this.lblSuppRef.Text = "Supp ref.";
                this.lblSuppRef.Visible = false;
        }
    }
}
