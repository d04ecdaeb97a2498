namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart5()
        {
            this.btnSearchMovementRef.Location = new System.Drawing.Point(238, 171);
            this.btnSearchMovementRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchMovementRef.Name = "btnSearchMovementRef";
            this.btnSearchMovementRef.Size = new System.Drawing.Size(27, 25);
            this.btnSearchMovementRef.TabIndex = 73;
            this.btnSearchMovementRef.TabStop = false;
            this.btnSearchMovementRef.Click += new System.EventHandler(this.btnSearchMovementRef_Click);
            this.btnSearchMovementRef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSearchMovementRef_KeyDown);
            // 
            // lblMovementRef
            // 
            this.lblMovementRef.Location = new System.Drawing.Point(14, 175);
            this.lblMovementRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMovementRef.Name = "lblMovementRef";
            this.lblMovementRef.Size = new System.Drawing.Size(86, 16);
            this.lblMovementRef.TabIndex = 43;
            this.lblMovementRef.Text = "Movement Ref.";
            // 
            // txtMovementRef
            // 
            this.txtMovementRef.Location = new System.Drawing.Point(114, 171);
            this.txtMovementRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMovementRef.Name = "txtMovementRef";
            this.txtMovementRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMovementRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMovementRef.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMovementRef.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtMovementRef.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovementRef.Properties.MaxLength = 6;
            this.txtMovementRef.Size = new System.Drawing.Size(117, 23);
            this.txtMovementRef.TabIndex = 72;
            this.txtMovementRef.Click += new System.EventHandler(this.txtMovementRef_Click);
            this.txtMovementRef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMovementRef_KeyDown);
            this.txtMovementRef.Leave += new System.EventHandler(this.txtMovementRef_Leave);
            this.txtMovementRef.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtMovementRef_PreviewKeyDown);
            this.txtMovementRef.Validating += new System.ComponentModel.CancelEventHandler(this.txtMovementRef_Validating);
            // 
            // lblSetlDisc
            // 
            this.lblSetlDisc.Location = new System.Drawing.Point(14, 143);
            this.lblSetlDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSetlDisc.Name = "lblSetlDisc";
            this.lblSetlDisc.Size = new System.Drawing.Size(57, 16);
            this.lblSetlDisc.TabIndex = 41;
            this.lblSetlDisc.Text = "Setl. Disc.";
            // 
            // txtSetlDisc
            // 
            this.txtSetlDisc.EditValue = "0.00";
            this.txtSetlDisc.EnterMoveNextControl = true;
            this.txtSetlDisc.Location = new System.Drawing.Point(114, 134);
            this.txtSetlDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSetlDisc.Name = "txtSetlDisc";
            this.txtSetlDisc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSetlDisc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSetlDisc.Properties.Mask.EditMask = "n2";
            this.txtSetlDisc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSetlDisc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSetlDisc.Size = new System.Drawing.Size(117, 23);
            this.txtSetlDisc.TabIndex = 71;
            this.txtSetlDisc.Click += new System.EventHandler(this.txtSetlDisc_Click);
            this.txtSetlDisc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSetlDisc_KeyDown);
            this.txtSetlDisc.Leave += new System.EventHandler(this.txtSetlDisc_Leave);
            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(14, 101);
            this.lblDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(48, 16);
            this.lblDiscount.TabIndex = 39;
            this.lblDiscount.Text = "Discount";
            // 
            // txtDiscount
            // 
            this.txtDiscount.EditValue = "0.00";
            this.txtDiscount.EnterMoveNextControl = true;
            this.txtDiscount.Location = new System.Drawing.Point(114, 97);
            this.txtDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDiscount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDiscount.Properties.Mask.EditMask = "n2";
            this.txtDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDiscount.Size = new System.Drawing.Size(117, 23);
            this.txtDiscount.TabIndex = 70;
            this.txtDiscount.Click += new System.EventHandler(this.txtDiscount_Click);
            this.txtDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiscount_KeyDown);
            this.txtDiscount.Leave += new System.EventHandler(this.txtDiscount_Leave);
            // 
            // tabCashDetails
            // 
            this.tabCashDetails.Controls.Add(this.lblDiscountAmt);
            this.tabCashDetails.Controls.Add(this.txtDiscountAmt);
            this.tabCashDetails.Controls.Add(this.lblInvoiceTotal);
            this.tabCashDetails.Controls.Add(this.txtInvoiceTotal);
            this.tabCashDetails.Controls.Add(this.lblInvoiceReceipts);
            this.tabCashDetails.Controls.Add(this.txtInvoiceRecpt);
            this.tabCashDetails.Controls.Add(this.lblPaymentDisc);
            this.tabCashDetails.Controls.Add(this.txtPaymentDisc);
            this.tabCashDetails.Controls.Add(this.txtNLBankAccount);
            this.tabCashDetails.Controls.Add(this.txtPeriodicDocumentNo);
            this.tabCashDetails.Controls.Add(this.btnSearchNLBankAccount);
            this.tabCashDetails.Controls.Add(this.lblPaymentDescription);
            this.tabCashDetails.Controls.Add(this.txtPaymentDescription);
            this.tabCashDetails.Controls.Add(this.lblFolioNo);
            this.tabCashDetails.Controls.Add(this.txtFolioNo);
            this.tabCashDetails.Controls.Add(this.lblNLBankAccount);
            this.tabCashDetails.Controls.Add(this.lblPeriodicDocumentNo);
            this.tabCashDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabCashDetails.Name = "tabCashDetails";
            this.tabCashDetails.Size = new System.Drawing.Size(1111, 444);
            this.tabCashDetails.Text = "Cash Details";
            // 
            // lblDiscountAmt
            // 
            this.lblDiscountAmt.Location = new System.Drawing.Point(23, 343);
            this.lblDiscountAmt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDiscountAmt.Name = "lblDiscountAmt";
            this.lblDiscountAmt.Size = new System.Drawing.Size(96, 16);
            this.lblDiscountAmt.TabIndex = 95;
            this.lblDiscountAmt.Text = "Discount Amount";
            this.lblDiscountAmt.Visible = false;
            // 
            // txtDiscountAmt
            // 
            this.txtDiscountAmt.EditValue = "0.00";
            this.txtDiscountAmt.EnterMoveNextControl = true;
            this.txtDiscountAmt.Location = new System.Drawing.Point(155, 340);
            this.txtDiscountAmt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDiscountAmt.Name = "txtDiscountAmt";
            this.txtDiscountAmt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDiscountAmt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDiscountAmt.Properties.Mask.EditMask = "n2";
            this.txtDiscountAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDiscountAmt.Properties.ReadOnly = true;
            this.txtDiscountAmt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscountAmt.Size = new System.Drawing.Size(117, 23);
            this.txtDiscountAmt.TabIndex = 94;
            this.txtDiscountAmt.Visible = false;
            // 
            // lblInvoiceTotal
            // 
            this.lblInvoiceTotal.Location = new System.Drawing.Point(23, 260);
            this.lblInvoiceTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblInvoiceTotal.Name = "lblInvoiceTotal";
            this.lblInvoiceTotal.Size = new System.Drawing.Size(88, 16);
            this.lblInvoiceTotal.TabIndex = 91;
            this.lblInvoiceTotal.Text = "Invoice Amount";
            this.lblInvoiceTotal.Visible = false;
            // 
            // txtInvoiceTotal
            // 
            this.txtInvoiceTotal.EditValue = "0.00";
            this.txtInvoiceTotal.EnterMoveNextControl = true;
            this.txtInvoiceTotal.Location = new System.Drawing.Point(155, 256);
            this.txtInvoiceTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInvoiceTotal.Name = "txtInvoiceTotal";
            this.txtInvoiceTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtInvoiceTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtInvoiceTotal.Properties.Mask.EditMask = "n2";
            this.txtInvoiceTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtInvoiceTotal.Properties.ReadOnly = true;
            this.txtInvoiceTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInvoiceTotal.Size = new System.Drawing.Size(117, 23);
            this.txtInvoiceTotal.TabIndex = 7;
            // 
            // lblInvoiceReceipts
            // 
            this.lblInvoiceReceipts.Location = new System.Drawing.Point(23, 303);
            this.lblInvoiceReceipts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblInvoiceReceipts.Name = "lblInvoiceReceipts";
            this.lblInvoiceReceipts.Size = new System.Drawing.Size(96, 16);
            this.lblInvoiceReceipts.TabIndex = 89;
            this.lblInvoiceReceipts.Text = "Receipts Amount";
            this.lblInvoiceReceipts.Visible = false;
            // 
            // txtInvoiceRecpt
            // 
            this.txtInvoiceRecpt.EditValue = "0.00";
            this.txtInvoiceRecpt.EnterMoveNextControl = true;
            this.txtInvoiceRecpt.Location = new System.Drawing.Point(155, 299);
            this.txtInvoiceRecpt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInvoiceRecpt.Name = "txtInvoiceRecpt";
            this.txtInvoiceRecpt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtInvoiceRecpt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtInvoiceRecpt.Properties.Mask.EditMask = "n2";
            this.txtInvoiceRecpt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtInvoiceRecpt.Properties.ReadOnly = true;
            this.txtInvoiceRecpt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInvoiceRecpt.Size = new System.Drawing.Size(117, 23);
            this.txtInvoiceRecpt.TabIndex = 6;
            this.txtInvoiceRecpt.EditValueChanged += new System.EventHandler(this.txtInvoiceRecpt_EditValueChanged);
            // 
            // lblPaymentDisc
            // 
            this.lblPaymentDisc.Location = new System.Drawing.Point(23, 186);
            this.lblPaymentDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPaymentDisc.Name = "lblPaymentDisc";
            this.lblPaymentDisc.Size = new System.Drawing.Size(88, 16);
            this.lblPaymentDisc.TabIndex = 85;
            this.lblPaymentDisc.Text = "Discount  Value";
            // 
            // txtPaymentDisc
            // 
            this.txtPaymentDisc.EditValue = "0.00";
            this.txtPaymentDisc.EnterMoveNextControl = true;
            this.txtPaymentDisc.Location = new System.Drawing.Point(155, 182);
            this.txtPaymentDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPaymentDisc.Name = "txtPaymentDisc";
            this.txtPaymentDisc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPaymentDisc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPaymentDisc.Properties.Mask.EditMask = "n2";
            this.txtPaymentDisc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPaymentDisc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPaymentDisc.Size = new System.Drawing.Size(117, 23);
            this.txtPaymentDisc.TabIndex = 4;
            this.txtPaymentDisc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPaymentDisc_KeyDown);
            this.txtPaymentDisc.Leave += new System.EventHandler(this.txtPaymentDisc_Leave);
            this.txtPaymentDisc.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPaymentDisc_PreviewKeyDown);
            // 
            // txtNLBankAccount
            // 
            this.txtNLBankAccount.EnterMoveNextControl = true;
            this.txtNLBankAccount.Location = new System.Drawing.Point(155, 86);
            this.txtNLBankAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNLBankAccount.MinimumSize = new System.Drawing.Size(117, 20);
            this.txtNLBankAccount.Name = "txtNLBankAccount";
            this.txtNLBankAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNLBankAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNLBankAccount.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNLBankAccount.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtNLBankAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNLBankAccount.Properties.MaxLength = 6;
            this.txtNLBankAccount.Size = new System.Drawing.Size(117, 23);
            this.txtNLBankAccount.TabIndex = 1;
            this.txtNLBankAccount.Click += new System.EventHandler(this.txtNLBankAccount_Click);
            this.txtNLBankAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNLBankAccount_KeyDown);
            this.txtNLBankAccount.Leave += new System.EventHandler(this.txtNLBankAccount_Leave);
            this.txtNLBankAccount.Validating += new System.ComponentModel.CancelEventHandler(this.txtNLBankAccount_Validating);
            // 
            // txtPeriodicDocumentNo
            // 
            this.txtPeriodicDocumentNo.Enabled = false;
            this.txtPeriodicDocumentNo.Location = new System.Drawing.Point(155, 48);
            this.txtPeriodicDocumentNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPeriodicDocumentNo.Name = "txtPeriodicDocumentNo";
            this.txtPeriodicDocumentNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodicDocumentNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodicDocumentNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPeriodicDocumentNo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtPeriodicDocumentNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodicDocumentNo.Size = new System.Drawing.Size(150, 23);
            this.txtPeriodicDocumentNo.TabIndex = 0;
            this.txtPeriodicDocumentNo.Click += new System.EventHandler(this.txtPeriodicDocumentNo_Click);
            // 
            // btnSearchNLBankAccount
            // 
            this.btnSearchNLBankAccount.ImageOptions.ImageIndex = 0;
            this.btnSearchNLBankAccount.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchNLBankAccount.Location = new System.Drawing.Point(279, 86);
            this.btnSearchNLBankAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchNLBankAccount.Name = "btnSearchNLBankAccount";
            this.btnSearchNLBankAccount.Size = new System.Drawing.Size(27, 25);
            this.btnSearchNLBankAccount.TabIndex = 84;
            this.btnSearchNLBankAccount.TabStop = false;
            this.btnSearchNLBankAccount.Click += new System.EventHandler(this.btnAccList_Click);
            // 
            // lblPaymentDescription
            // 
            this.lblPaymentDescription.Location = new System.Drawing.Point(23, 154);
            this.lblPaymentDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPaymentDescription.Name = "lblPaymentDescription";
            this.lblPaymentDescription.Size = new System.Drawing.Size(116, 16);
            this.lblPaymentDescription.TabIndex = 54;
            this.lblPaymentDescription.Text = "Payment Description";
            // 
            // txtPaymentDescription
            // 
            this.txtPaymentDescription.EnterMoveNextControl = true;
            this.txtPaymentDescription.Location = new System.Drawing.Point(155, 150);
            this.txtPaymentDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPaymentDescription.Name = "txtPaymentDescription";
            this.txtPaymentDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPaymentDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPaymentDescription.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtPaymentDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPaymentDescription.Properties.MaxLength = 20;
            this.txtPaymentDescription.Size = new System.Drawing.Size(245, 23);
            this.txtPaymentDescription.TabIndex = 3;
            this.txtPaymentDescription.Click += new System.EventHandler(this.txtPaymentDescription_Click);
            this.txtPaymentDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPaymentDescription_KeyDown);
            this.txtPaymentDescription.Leave += new System.EventHandler(this.txtPaymentDescription_Leave);
            this.txtPaymentDescription.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPaymentDescription_PreviewKeyDown);
            // 
            // lblFolioNo
            // 
            this.lblFolioNo.Location = new System.Drawing.Point(23, 121);
            this.lblFolioNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFolioNo.Name = "lblFolioNo";
            this.lblFolioNo.Size = new System.Drawing.Size(76, 16);
            this.lblFolioNo.TabIndex = 52;
            this.lblFolioNo.Text = "Folio Number";
            // 
            // txtFolioNo
            // 
            this.txtFolioNo.EnterMoveNextControl = true;
            this.txtFolioNo.Location = new System.Drawing.Point(155, 118);
            this.txtFolioNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFolioNo.Name = "txtFolioNo";
            this.txtFolioNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFolioNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFolioNo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtFolioNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFolioNo.Properties.MaxLength = 8;
            this.txtFolioNo.Size = new System.Drawing.Size(150, 23);
            this.txtFolioNo.TabIndex = 2;
            this.txtFolioNo.Click += new System.EventHandler(this.txtFolioNo_Click);
            this.txtFolioNo.Leave += new System.EventHandler(this.txtFolioNo_Leave);
            // 
            // lblNLBankAccount
            // 
            this.lblNLBankAccount.Location = new System.Drawing.Point(23, 89);
            this.lblNLBankAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNLBankAccount.Name = "lblNLBankAccount";
            this.lblNLBankAccount.Size = new System.Drawing.Size(94, 16);
            this.lblNLBankAccount.TabIndex = 50;
            this.lblNLBankAccount.Text = "NL Bank Account";
            // 
            // lblPeriodicDocumentNo
            // 
            this.lblPeriodicDocumentNo.Location = new System.Drawing.Point(23, 52);
            this.lblPeriodicDocumentNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPeriodicDocumentNo.Name = "lblPeriodicDocumentNo";
            this.lblPeriodicDocumentNo.Size = new System.Drawing.Size(80, 16);
            this.lblPeriodicDocumentNo.TabIndex = 48;
            this.lblPeriodicDocumentNo.Text = "Document No.";
            // 
            // tabPeriodicDoc
            // 
            this.tabPeriodicDoc.Controls.Add(this.lblDoctype);
            this.tabPeriodicDoc.Controls.Add(this.lblDocPrefix);
            this.tabPeriodicDoc.Controls.Add(this.lblNumberGeneratedToDate);
            this.tabPeriodicDoc.Controls.Add(this.txtNumberGeneratedToDate);
            this.tabPeriodicDoc.Controls.Add(this.lblDateMostRecentlyProduced);
            this.tabPeriodicDoc.Controls.Add(this.dateEditDateMostRecentlyProduced);
            this.tabPeriodicDoc.Controls.Add(this.lblDateForFinalDocument);
            this.tabPeriodicDoc.Controls.Add(this.dateEditDateForFinalDoc);
            this.tabPeriodicDoc.Controls.Add(this.lblNoofDocToGenerate);
            this.tabPeriodicDoc.Controls.Add(this.txtNoofDocToGenerate);
            this.tabPeriodicDoc.Controls.Add(this.lblDateForFirstDoc);
            this.tabPeriodicDoc.Controls.Add(this.dateEditDateForFirstDoc);
            this.tabPeriodicDoc.Controls.Add(this.lblGenerateThisDocEntry);
            this.tabPeriodicDoc.Controls.Add(this.txtGenerateThisDocEntry);
            this.tabPeriodicDoc.Controls.Add(this.cboMonths);
            this.tabPeriodicDoc.Controls.Add(this.btnPeriodicDocType);
            this.tabPeriodicDoc.Controls.Add(this.lblDocTypeToGenerate);
            this.tabPeriodicDoc.Controls.Add(this.txtDocTypeToGenerate);
            this.tabPeriodicDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPeriodicDoc.Name = "tabPeriodicDoc";
            this.tabPeriodicDoc.Size = new System.Drawing.Size(1111, 444);
            this.tabPeriodicDoc.Text = "Periodic Doc";
            // 
            // lblDoctype
            // 
            this.lblDoctype.Appearance.BackColor = System.Drawing.Color.White;
            this.lblDoctype.Appearance.Options.UseBackColor = true;
            this.lblDoctype.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblDoctype.Location = new System.Drawing.Point(583, 52);
            this.lblDoctype.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDoctype.Name = "lblDoctype";
            this.lblDoctype.Size = new System.Drawing.Size(53, 16);
            this.lblDoctype.TabIndex = 96;
            this.lblDoctype.Text = "Doc Type";
            this.lblDoctype.Visible = false;
            // 
            // lblDocPrefix
            // 
            this.lblDocPrefix.Appearance.BackColor = System.Drawing.Color.White;
            this.lblDocPrefix.Appearance.Options.UseBackColor = true;
            this.lblDocPrefix.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblDocPrefix.Location = new System.Drawing.Point(519, 52);
            this.lblDocPrefix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDocPrefix.Name = "lblDocPrefix";
            this.lblDocPrefix.Size = new System.Drawing.Size(58, 16);
            this.lblDocPrefix.TabIndex = 6;
            this.lblDocPrefix.Text = "Doc Prefix";
            this.lblDocPrefix.Visible = false;
            // 
            // lblNumberGeneratedToDate
            // 
            this.lblNumberGeneratedToDate.Location = new System.Drawing.Point(29, 268);
            this.lblNumberGeneratedToDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNumberGeneratedToDate.Name = "lblNumberGeneratedToDate";
            this.lblNumberGeneratedToDate.Size = new System.Drawing.Size(157, 16);
            this.lblNumberGeneratedToDate.TabIndex = 71;
            this.lblNumberGeneratedToDate.Text = "Number Generated To Date";
            // 
            // txtNumberGeneratedToDate
            // 
            this.txtNumberGeneratedToDate.Enabled = false;
            this.txtNumberGeneratedToDate.EnterMoveNextControl = true;
            this.txtNumberGeneratedToDate.Location = new System.Drawing.Point(253, 265);
            this.txtNumberGeneratedToDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNumberGeneratedToDate.Name = "txtNumberGeneratedToDate";
            this.txtNumberGeneratedToDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNumberGeneratedToDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNumberGeneratedToDate.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtNumberGeneratedToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumberGeneratedToDate.Size = new System.Drawing.Size(99, 23);
            this.txtNumberGeneratedToDate.TabIndex = 95;
            this.txtNumberGeneratedToDate.Click += new System.EventHandler(this.txtNumberGeneratedToDate_Click);
            // 
            // lblDateMostRecentlyProduced
            // 
            this.lblDateMostRecentlyProduced.Location = new System.Drawing.Point(29, 231);
            this.lblDateMostRecentlyProduced.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDateMostRecentlyProduced.Name = "lblDateMostRecentlyProduced";
            this.lblDateMostRecentlyProduced.Size = new System.Drawing.Size(166, 16);
            this.lblDateMostRecentlyProduced.TabIndex = 69;
            this.lblDateMostRecentlyProduced.Text = "Date Most Recently Produced";
            // 
            // dateEditDateMostRecentlyProduced
            // 
            this.dateEditDateMostRecentlyProduced.EditValue = null;
            this.dateEditDateMostRecentlyProduced.Enabled = false;
            this.dateEditDateMostRecentlyProduced.EnterMoveNextControl = true;
            this.dateEditDateMostRecentlyProduced.Location = new System.Drawing.Point(253, 228);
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
            this.dateEditDateMostRecentlyProduced.Size = new System.Drawing.Size(99, 23);
            this.dateEditDateMostRecentlyProduced.TabIndex = 94;
            this.dateEditDateMostRecentlyProduced.Click += new System.EventHandler(this.dateEditDateMostRecentlyProduced_Click);
            // 
            // lblDateForFinalDocument
            // 
            this.lblDateForFinalDocument.Location = new System.Drawing.Point(29, 197);
            this.lblDateForFinalDocument.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDateForFinalDocument.Name = "lblDateForFinalDocument";
            this.lblDateForFinalDocument.Size = new System.Drawing.Size(141, 16);
            this.lblDateForFinalDocument.TabIndex = 67;
            this.lblDateForFinalDocument.Text = "Date For Final Document";
            // 
            // dateEditDateForFinalDoc
            // 
            this.dateEditDateForFinalDoc.EditValue = null;
            this.dateEditDateForFinalDoc.EnterMoveNextControl = true;
            this.dateEditDateForFinalDoc.Location = new System.Drawing.Point(253, 193);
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
            this.dateEditDateForFinalDoc.Size = new System.Drawing.Size(99, 23);
            this.dateEditDateForFinalDoc.TabIndex = 93;
            this.dateEditDateForFinalDoc.Click += new System.EventHandler(this.dateEditDateForFinalDoc_Click);
            this.dateEditDateForFinalDoc.Leave += new System.EventHandler(this.dateEditDateForFinalDoc_Leave);
            // 
            // lblNoofDocToGenerate
            // 
            this.lblNoofDocToGenerate.Location = new System.Drawing.Point(29, 161);
            this.lblNoofDocToGenerate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNoofDocToGenerate.Name = "lblNoofDocToGenerate";
            this.lblNoofDocToGenerate.Size = new System.Drawing.Size(202, 16);
            this.lblNoofDocToGenerate.TabIndex = 65;
            this.lblNoofDocToGenerate.Text = "Number of Documents To Generate";
            // 
            // txtNoofDocToGenerate
            // 
            this.txtNoofDocToGenerate.EnterMoveNextControl = true;
            this.txtNoofDocToGenerate.Location = new System.Drawing.Point(253, 158);
            this.txtNoofDocToGenerate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNoofDocToGenerate.Name = "txtNoofDocToGenerate";
            this.txtNoofDocToGenerate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNoofDocToGenerate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNoofDocToGenerate.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtNoofDocToGenerate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNoofDocToGenerate.Size = new System.Drawing.Size(99, 23);
            this.txtNoofDocToGenerate.TabIndex = 92;
            this.txtNoofDocToGenerate.Click += new System.EventHandler(this.txtNoofDocToGenerate_Click);
            this.txtNoofDocToGenerate.Leave += new System.EventHandler(this.txtNoofDocToGenerate_Leave);
            // 
            // lblDateForFirstDoc
            // 
            this.lblDateForFirstDoc.Location = new System.Drawing.Point(29, 126);
            this.lblDateForFirstDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDateForFirstDoc.Name = "lblDateForFirstDoc";
            this.lblDateForFirstDoc.Size = new System.Drawing.Size(139, 16);
            this.lblDateForFirstDoc.TabIndex = 63;
            this.lblDateForFirstDoc.Text = "Date For First Document";
            // 
            // dateEditDateForFirstDoc
            // 
            this.dateEditDateForFirstDoc.EditValue = null;
            this.dateEditDateForFirstDoc.EnterMoveNextControl = true;
            this.dateEditDateForFirstDoc.Location = new System.Drawing.Point(253, 122);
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
            this.dateEditDateForFirstDoc.Size = new System.Drawing.Size(99, 23);
            this.dateEditDateForFirstDoc.TabIndex = 91;
            this.dateEditDateForFirstDoc.Click += new System.EventHandler(this.dateEditDateForFirstDoc_Click);
            this.dateEditDateForFirstDoc.Leave += new System.EventHandler(this.dateEditDateForFirstDoc_Leave);
            // 
            // lblGenerateThisDocEntry
            // 
            this.lblGenerateThisDocEntry.Location = new System.Drawing.Point(29, 87);
            this.lblGenerateThisDocEntry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblGenerateThisDocEntry.Name = "lblGenerateThisDocEntry";
            this.lblGenerateThisDocEntry.Size = new System.Drawing.Size(174, 16);
            this.lblGenerateThisDocEntry.TabIndex = 61;
            this.lblGenerateThisDocEntry.Text = "Generate This Document Entry";
            // 
            // txtGenerateThisDocEntry
            // 
            this.txtGenerateThisDocEntry.EnterMoveNextControl = true;
            this.txtGenerateThisDocEntry.Location = new System.Drawing.Point(253, 84);
            this.txtGenerateThisDocEntry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtGenerateThisDocEntry.Name = "txtGenerateThisDocEntry";
            this.txtGenerateThisDocEntry.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtGenerateThisDocEntry.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGenerateThisDocEntry.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtGenerateThisDocEntry.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtGenerateThisDocEntry.Size = new System.Drawing.Size(99, 23);
            this.txtGenerateThisDocEntry.TabIndex = 89;
            this.txtGenerateThisDocEntry.Click += new System.EventHandler(this.txtGenerateThisDocEntry_Click);
            this.txtGenerateThisDocEntry.Leave += new System.EventHandler(this.txtGenerateThisDocEntry_Leave);
            // 
            // cboMonths
            // 
            this.cboMonths.EditValue = "Months";
            this.cboMonths.EnterMoveNextControl = true;
            this.cboMonths.Location = new System.Drawing.Point(359, 84);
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
            this.cboMonths.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMonths.Size = new System.Drawing.Size(107, 23);
            this.cboMonths.TabIndex = 90;
            this.cboMonths.SelectedIndexChanged += new System.EventHandler(this.cboMonths_SelectedIndexChanged);
            // 
            // btnPeriodicDocType
            // 
            this.btnPeriodicDocType.ImageOptions.ImageIndex = 0;
            this.btnPeriodicDocType.ImageOptions.ImageList = this.imageCollection1;
            this.btnPeriodicDocType.Location = new System.Drawing.Point(471, 48);
            this.btnPeriodicDocType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPeriodicDocType.Name = "btnPeriodicDocType";
            this.btnPeriodicDocType.Size = new System.Drawing.Size(27, 25);
            this.btnPeriodicDocType.TabIndex = 88;
            this.btnPeriodicDocType.TabStop = false;
            this.btnPeriodicDocType.Click += new System.EventHandler(this.btnPeriodicDocType_Click);
            // 
            // lblDocTypeToGenerate
            // 
            this.lblDocTypeToGenerate.Location = new System.Drawing.Point(29, 52);
            this.lblDocTypeToGenerate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDocTypeToGenerate.Name = "lblDocTypeToGenerate";
            this.lblDocTypeToGenerate.Size = new System.Drawing.Size(164, 16);
            this.lblDocTypeToGenerate.TabIndex = 56;
            this.lblDocTypeToGenerate.Text = "Document Type To Generate";
            // 
            // txtDocTypeToGenerate
            // 
            this.txtDocTypeToGenerate.EnterMoveNextControl = true;
            this.txtDocTypeToGenerate.Location = new System.Drawing.Point(253, 48);
            this.txtDocTypeToGenerate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDocTypeToGenerate.Name = "txtDocTypeToGenerate";
            this.txtDocTypeToGenerate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDocTypeToGenerate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDocTypeToGenerate.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocTypeToGenerate.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDocTypeToGenerate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocTypeToGenerate.Size = new System.Drawing.Size(213, 23);
            this.txtDocTypeToGenerate.TabIndex = 87;
            this.txtDocTypeToGenerate.TextChanged += new System.EventHandler(this.txtDocTypeToGenerate_TextChanged);
            this.txtDocTypeToGenerate.Click += new System.EventHandler(this.txtDocTypeToGenerate_Click);
            this.txtDocTypeToGenerate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDocTypeToGenerate_KeyDown);
            this.txtDocTypeToGenerate.Leave += new System.EventHandler(this.txtDocTypeToGenerate_Leave);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteLine.Location = new System.Drawing.Point(27, 540);
            this.btnDeleteLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(86, 28);
            this.btnDeleteLine.TabIndex = 22;
            this.btnDeleteLine.TabStop = false;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // btnHeaderNote
            // 
            this.btnHeaderNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHeaderNote.Enabled = false;
            this.btnHeaderNote.Location = new System.Drawing.Point(127, 540);
            this.btnHeaderNote.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHeaderNote.Name = "btnHeaderNote";
            this.btnHeaderNote.Size = new System.Drawing.Size(86, 28);
            this.btnHeaderNote.TabIndex = 23;
            this.btnHeaderNote.TabStop = false;
            this.btnHeaderNote.Text = "Header Note";
            // 
            // btnSmartEntry
            // 
            this.btnSmartEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSmartEntry.Location = new System.Drawing.Point(567, 540);
            this.btnSmartEntry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSmartEntry.Name = "btnSmartEntry";
            this.btnSmartEntry.Size = new System.Drawing.Size(86, 28);
            this.btnSmartEntry.TabIndex = 24;
            this.btnSmartEntry.TabStop = false;
            this.btnSmartEntry.Text = "Smart Entry";
            this.btnSmartEntry.Click += new System.EventHandler(this.btnSmartEntry_Click);
            // 
            // btnFillSelected
            // 
            this.btnFillSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFillSelected.Enabled = false;
            this.btnFillSelected.Location = new System.Drawing.Point(660, 540);
            this.btnFillSelected.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFillSelected.Name = "btnFillSelected";
            this.btnFillSelected.Size = new System.Drawing.Size(86, 28);
            this.btnFillSelected.TabIndex = 25;
            this.btnFillSelected.TabStop = false;
            this.btnFillSelected.Text = "Fill Selected";
            // 
            // BtnAdd
            // 
            this.BtnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAdd.Enabled = false;
            this.BtnAdd.Location = new System.Drawing.Point(754, 540);
            this.BtnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(86, 28);
            this.BtnAdd.TabIndex = 26;
            this.BtnAdd.TabStop = false;
            this.BtnAdd.Text = "Add";
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(847, 540);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 28);
            this.btnSave.TabIndex = 27;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(940, 540);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 28);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(1034, 540);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(86, 28);
            this.btnFinish.TabIndex = 29;
            this.btnFinish.TabStop = false;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlFooter.Appearance.Options.UseBackColor = true;
            this.pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pnlFooter.Controls.Add(this.lblDeleteGridLine);
            this.pnlFooter.Controls.Add(this.lblSave);
            this.pnlFooter.Controls.Add(this.lblSearch);
            this.pnlFooter.Controls.Add(this.lblBatchReff);
            this.pnlFooter.Controls.Add(this.lblExtraDesc);
            this.pnlFooter.Controls.Add(this.lblLineDescription);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 611);
            this.pnlFooter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(1148, 33);
        }
    }
}
