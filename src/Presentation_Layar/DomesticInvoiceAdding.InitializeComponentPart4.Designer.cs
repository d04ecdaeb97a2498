namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {

        private void InitializeComponentPart4()
        {
            this.lblCountryCode.Text = "Country Code";
            this.txtCountryCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCountryCode.Enabled = false;
            this.txtCountryCode.EnterMoveNextControl = true;
            this.txtCountryCode.Location = new System.Drawing.Point(583, 57);
            this.txtCountryCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCountryCode.Name = "txtCountryCode";
            this.txtCountryCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCountryCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCountryCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCountryCode.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCountryCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCountryCode.Size = new System.Drawing.Size(117, 23);
            this.txtCountryCode.TabIndex = 53;
            this.txtCountryCode.Click += new System.EventHandler(this.txtCountryCode_Click);
            // 
            // lblVatCode
            // 
            this.lblVatCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatCode.Location = new System.Drawing.Point(447, 28);
            this.lblVatCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVatCode.Name = "lblVatCode";
            this.lblVatCode.Size = new System.Drawing.Size(57, 16);
            this.lblVatCode.TabIndex = 62;
            this.lblVatCode.Text = "VAT Code";
            // 
            // txtVatCode
            // 
            this.txtVatCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatCode.EnterMoveNextControl = true;
            this.txtVatCode.Location = new System.Drawing.Point(583, 25);
            this.txtVatCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVatCode.Name = "txtVatCode";
            this.txtVatCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtVatCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtVatCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatCode.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtVatCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVatCode.Properties.MaxLength = 1;
            this.txtVatCode.Size = new System.Drawing.Size(117, 23);
            this.txtVatCode.TabIndex = 52;
            this.txtVatCode.Click += new System.EventHandler(this.txtVatCode_Click);
            this.txtVatCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVatCode_KeyDown);
            this.txtVatCode.Leave += new System.EventHandler(this.txtVatCode_Leave);
            this.txtVatCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtVatCode_Validating);
            // 
            // txtSupplierInfoComment2
            // 
            this.txtSupplierInfoComment2.EnterMoveNextControl = true;
            this.txtSupplierInfoComment2.Location = new System.Drawing.Point(127, 284);
            this.txtSupplierInfoComment2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierInfoComment2.Name = "txtSupplierInfoComment2";
            this.txtSupplierInfoComment2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSupplierInfoComment2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSupplierInfoComment2.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSupplierInfoComment2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierInfoComment2.Size = new System.Drawing.Size(269, 23);
            this.txtSupplierInfoComment2.TabIndex = 50;
            this.txtSupplierInfoComment2.Click += new System.EventHandler(this.txtSupplierInfoComment2_Click);
            this.txtSupplierInfoComment2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplierInfoComment2_KeyDown);
            // 
            // txtSupplierInfoComment1
            // 
            this.txtSupplierInfoComment1.EnterMoveNextControl = true;
            this.txtSupplierInfoComment1.Location = new System.Drawing.Point(127, 252);
            this.txtSupplierInfoComment1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierInfoComment1.Name = "txtSupplierInfoComment1";
            this.txtSupplierInfoComment1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSupplierInfoComment1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSupplierInfoComment1.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSupplierInfoComment1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierInfoComment1.Size = new System.Drawing.Size(269, 23);
            this.txtSupplierInfoComment1.TabIndex = 49;
            this.txtSupplierInfoComment1.Click += new System.EventHandler(this.txtSupplierInfoComment1_Click);
            this.txtSupplierInfoComment1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplierInfoComment1_KeyDown);
            // 
            // lblSupplerInfoComment
            // 
            this.lblSupplerInfoComment.Location = new System.Drawing.Point(27, 256);
            this.lblSupplerInfoComment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplerInfoComment.Name = "lblSupplerInfoComment";
            this.lblSupplerInfoComment.Size = new System.Drawing.Size(61, 16);
            this.lblSupplerInfoComment.TabIndex = 58;
            this.lblSupplerInfoComment.Text = "Comments";
            // 
            // txtSupplierInfoAddress4
            // 
            this.txtSupplierInfoAddress4.EnterMoveNextControl = true;
            this.txtSupplierInfoAddress4.Location = new System.Drawing.Point(127, 218);
            this.txtSupplierInfoAddress4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierInfoAddress4.Name = "txtSupplierInfoAddress4";
            this.txtSupplierInfoAddress4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSupplierInfoAddress4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSupplierInfoAddress4.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSupplierInfoAddress4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierInfoAddress4.Size = new System.Drawing.Size(269, 23);
            this.txtSupplierInfoAddress4.TabIndex = 48;
            this.txtSupplierInfoAddress4.Click += new System.EventHandler(this.txtSupplierInfoAddress4_Click);
            // 
            // txtSupplierInfoAddress3
            // 
            this.txtSupplierInfoAddress3.EnterMoveNextControl = true;
            this.txtSupplierInfoAddress3.Location = new System.Drawing.Point(127, 186);
            this.txtSupplierInfoAddress3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierInfoAddress3.Name = "txtSupplierInfoAddress3";
            this.txtSupplierInfoAddress3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSupplierInfoAddress3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSupplierInfoAddress3.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSupplierInfoAddress3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierInfoAddress3.Size = new System.Drawing.Size(269, 23);
            this.txtSupplierInfoAddress3.TabIndex = 47;
            this.txtSupplierInfoAddress3.Click += new System.EventHandler(this.txtSupplierInfoAddress3_Click);
            // 
            // txtSupplierInfoAddress2
            // 
            this.txtSupplierInfoAddress2.EnterMoveNextControl = true;
            this.txtSupplierInfoAddress2.Location = new System.Drawing.Point(127, 154);
            this.txtSupplierInfoAddress2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierInfoAddress2.Name = "txtSupplierInfoAddress2";
            this.txtSupplierInfoAddress2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSupplierInfoAddress2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSupplierInfoAddress2.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSupplierInfoAddress2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierInfoAddress2.Size = new System.Drawing.Size(269, 23);
            this.txtSupplierInfoAddress2.TabIndex = 46;
            this.txtSupplierInfoAddress2.Click += new System.EventHandler(this.txtSupplierInfoAddress2_Click);
            // 
            // lblSupplierInfoAddress
            // 
            this.lblSupplierInfoAddress.Location = new System.Drawing.Point(27, 126);
            this.lblSupplierInfoAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplierInfoAddress.Name = "lblSupplierInfoAddress";
            this.lblSupplierInfoAddress.Size = new System.Drawing.Size(46, 16);
            this.lblSupplierInfoAddress.TabIndex = 54;
            this.lblSupplierInfoAddress.Text = "Address";
            // 
            // txtSupplierInfoAddress1
            // 
            this.txtSupplierInfoAddress1.EnterMoveNextControl = true;
            this.txtSupplierInfoAddress1.Location = new System.Drawing.Point(127, 122);
            this.txtSupplierInfoAddress1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierInfoAddress1.Name = "txtSupplierInfoAddress1";
            this.txtSupplierInfoAddress1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSupplierInfoAddress1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSupplierInfoAddress1.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSupplierInfoAddress1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierInfoAddress1.Size = new System.Drawing.Size(269, 23);
            this.txtSupplierInfoAddress1.TabIndex = 45;
            this.txtSupplierInfoAddress1.Click += new System.EventHandler(this.txtSupplierInfoAddress1_Click);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(27, 92);
            this.lblName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(33, 16);
            this.lblName.TabIndex = 52;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(127, 89);
            this.txtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtName.Size = new System.Drawing.Size(269, 23);
            this.txtName.TabIndex = 44;
            this.txtName.Click += new System.EventHandler(this.txtName_Click);
            // 
            // lblSupplierInfoSupplier
            // 
            this.lblSupplierInfoSupplier.Location = new System.Drawing.Point(27, 60);
            this.lblSupplierInfoSupplier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplierInfoSupplier.Name = "lblSupplierInfoSupplier";
            this.lblSupplierInfoSupplier.Size = new System.Drawing.Size(78, 16);
            this.lblSupplierInfoSupplier.TabIndex = 50;
            this.lblSupplierInfoSupplier.Text = "Customer A/c";
            // 
            // txtCustomerAccount
            // 
            this.txtCustomerAccount.Enabled = false;
            this.txtCustomerAccount.EnterMoveNextControl = true;
            this.txtCustomerAccount.Location = new System.Drawing.Point(127, 57);
            this.txtCustomerAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustomerAccount.Name = "txtCustomerAccount";
            this.txtCustomerAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCustomerAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCustomerAccount.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCustomerAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustomerAccount.Size = new System.Drawing.Size(150, 23);
            this.txtCustomerAccount.TabIndex = 43;
            this.txtCustomerAccount.Click += new System.EventHandler(this.txtCustomerAccount_Click);
            // 
            // lblSupplerInfoDocNo
            // 
            this.lblSupplerInfoDocNo.Location = new System.Drawing.Point(27, 28);
            this.lblSupplerInfoDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplerInfoDocNo.Name = "lblSupplerInfoDocNo";
            this.lblSupplerInfoDocNo.Size = new System.Drawing.Size(80, 16);
            this.lblSupplerInfoDocNo.TabIndex = 48;
            this.lblSupplerInfoDocNo.Text = "Document No.";
            // 
            // txtSupplerInfoDocumentNo
            // 
            this.txtSupplerInfoDocumentNo.Enabled = false;
            this.txtSupplerInfoDocumentNo.EnterMoveNextControl = true;
            this.txtSupplerInfoDocumentNo.Location = new System.Drawing.Point(127, 25);
            this.txtSupplerInfoDocumentNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplerInfoDocumentNo.Name = "txtSupplerInfoDocumentNo";
            this.txtSupplerInfoDocumentNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSupplerInfoDocumentNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSupplerInfoDocumentNo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSupplerInfoDocumentNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplerInfoDocumentNo.Size = new System.Drawing.Size(150, 23);
            this.txtSupplerInfoDocumentNo.TabIndex = 42;
            this.txtSupplerInfoDocumentNo.Click += new System.EventHandler(this.txtSupplerInfoDocumentNo_Click);
            // 
            // tabDocumentInfo
            // 
            this.tabDocumentInfo.Controls.Add(this.grpUserDefinedInformation);
            this.tabDocumentInfo.Controls.Add(this.cboStatus);
            this.tabDocumentInfo.Controls.Add(this.lblStatus);
            this.tabDocumentInfo.Controls.Add(this.lblDocunentInfoDocNo);
            this.tabDocumentInfo.Controls.Add(this.txtDocumentInfoDocNo);
            this.tabDocumentInfo.Controls.Add(this.groDocumentInfo);
            this.tabDocumentInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabDocumentInfo.Name = "tabDocumentInfo";
            this.tabDocumentInfo.Size = new System.Drawing.Size(1111, 444);
            this.tabDocumentInfo.Text = "Document Info";
            // 
            // grpUserDefinedInformation
            // 
            this.grpUserDefinedInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf12);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf12);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf11);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf11);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf10);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf10);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf9);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf9);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf8);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf8);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf7);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf7);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf6);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf6);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf5);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf5);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf4);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf4);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf3);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf3);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf2);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf2);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf1);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf1);
            this.grpUserDefinedInformation.Location = new System.Drawing.Point(308, 89);
            this.grpUserDefinedInformation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpUserDefinedInformation.Name = "grpUserDefinedInformation";
            this.grpUserDefinedInformation.Size = new System.Drawing.Size(796, 334);
            this.grpUserDefinedInformation.TabIndex = 52;
            this.grpUserDefinedInformation.Text = "User Defined Information";
            // 
            // lblUdf12
            // 
            this.lblUdf12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUdf12.Location = new System.Drawing.Point(413, 244);
            this.lblUdf12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf12.Name = "lblUdf12";
            this.lblUdf12.Size = new System.Drawing.Size(37, 16);
            this.lblUdf12.TabIndex = 87;
            this.lblUdf12.Text = "UDF12";
            this.lblUdf12.Visible = false;
            // 
            // txtUdf12
            // 
            this.txtUdf12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtUdf12.Location = new System.Drawing.Point(517, 240);
            this.txtUdf12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf12.Name = "txtUdf12";
            this.txtUdf12.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf12.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf12.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf12.Size = new System.Drawing.Size(273, 23);
            this.txtUdf12.TabIndex = 93;
            this.txtUdf12.Visible = false;
            this.txtUdf12.Click += new System.EventHandler(this.txtUdf12_Click);
            this.txtUdf12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUdf12_KeyDown);
            this.txtUdf12.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtUdf12_PreviewKeyDown);
            // 
            // lblUdf11
            // 
            this.lblUdf11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUdf11.Location = new System.Drawing.Point(413, 208);
            this.lblUdf11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf11.Name = "lblUdf11";
            this.lblUdf11.Size = new System.Drawing.Size(37, 16);
            this.lblUdf11.TabIndex = 86;
            this.lblUdf11.Text = "UDF11";
            this.lblUdf11.Visible = false;
            // 
            // txtUdf11
            // 
            this.txtUdf11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtUdf11.Location = new System.Drawing.Point(517, 204);
            this.txtUdf11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf11.Name = "txtUdf11";
            this.txtUdf11.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf11.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf11.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf11.Size = new System.Drawing.Size(273, 23);
            this.txtUdf11.TabIndex = 92;
            this.txtUdf11.Visible = false;
            this.txtUdf11.Click += new System.EventHandler(this.txtUdf11_Click);
            this.txtUdf11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUdf11_KeyDown);
            this.txtUdf11.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtUdf11_PreviewKeyDown);
            // 
            // lblUdf10
            // 
            this.lblUdf10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUdf10.Location = new System.Drawing.Point(413, 170);
            this.lblUdf10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf10.Name = "lblUdf10";
            this.lblUdf10.Size = new System.Drawing.Size(37, 16);
            this.lblUdf10.TabIndex = 85;
            this.lblUdf10.Text = "UDF10";
            this.lblUdf10.Visible = false;
            // 
            // txtUdf10
            // 
            this.txtUdf10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtUdf10.Location = new System.Drawing.Point(517, 166);
            this.txtUdf10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf10.Name = "txtUdf10";
            this.txtUdf10.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf10.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf10.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf10.Size = new System.Drawing.Size(273, 23);
            this.txtUdf10.TabIndex = 91;
            this.txtUdf10.Visible = false;
            this.txtUdf10.Click += new System.EventHandler(this.txtUdf10_Click);
            this.txtUdf10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUdf10_KeyDown);
            this.txtUdf10.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtUdf10_PreviewKeyDown);
            // 
            // lblUdf9
            // 
            this.lblUdf9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUdf9.Location = new System.Drawing.Point(413, 133);
            this.lblUdf9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf9.Name = "lblUdf9";
            this.lblUdf9.Size = new System.Drawing.Size(30, 16);
            this.lblUdf9.TabIndex = 84;
            this.lblUdf9.Text = "UDF9";
            this.lblUdf9.Visible = false;
            // 
            // txtUdf9
            // 
            this.txtUdf9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtUdf9.Location = new System.Drawing.Point(517, 129);
            this.txtUdf9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf9.Name = "txtUdf9";
            this.txtUdf9.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf9.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf9.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf9.Size = new System.Drawing.Size(273, 23);
            this.txtUdf9.TabIndex = 90;
            this.txtUdf9.Visible = false;
            this.txtUdf9.Click += new System.EventHandler(this.txtUdf9_Click);
            this.txtUdf9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUdf9_KeyDown);
            this.txtUdf9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtUdf9_PreviewKeyDown);
            // 
            // lblUdf8
            // 
            this.lblUdf8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUdf8.Location = new System.Drawing.Point(413, 96);
            this.lblUdf8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf8.Name = "lblUdf8";
            this.lblUdf8.Size = new System.Drawing.Size(30, 16);
            this.lblUdf8.TabIndex = 83;
            this.lblUdf8.Text = "UDF8";
            this.lblUdf8.Visible = false;
            // 
            // txtUdf8
            // 
            this.txtUdf8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtUdf8.Location = new System.Drawing.Point(517, 92);
            this.txtUdf8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf8.Name = "txtUdf8";
            this.txtUdf8.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf8.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf8.Size = new System.Drawing.Size(273, 23);
            this.txtUdf8.TabIndex = 89;
            this.txtUdf8.Visible = false;
            this.txtUdf8.Click += new System.EventHandler(this.txtUdf8_Click);
            this.txtUdf8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUdf8_KeyDown);
            this.txtUdf8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtUdf8_PreviewKeyDown);
            // 
            // lblUdf7
            // 
            this.lblUdf7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUdf7.Location = new System.Drawing.Point(413, 62);
            this.lblUdf7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf7.Name = "lblUdf7";
            this.lblUdf7.Size = new System.Drawing.Size(30, 16);
            this.lblUdf7.TabIndex = 82;
            this.lblUdf7.Text = "UDF7";
            this.lblUdf7.Visible = false;
            // 
            // txtUdf7
            // 
            this.txtUdf7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtUdf7.Location = new System.Drawing.Point(517, 58);
            this.txtUdf7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf7.Name = "txtUdf7";
            this.txtUdf7.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf7.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf7.Size = new System.Drawing.Size(273, 23);
            this.txtUdf7.TabIndex = 88;
            this.txtUdf7.Visible = false;
            this.txtUdf7.Click += new System.EventHandler(this.txtUdf7_Click);
            this.txtUdf7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUdf7_KeyDown);
            this.txtUdf7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtUdf7_PreviewKeyDown);
            // 
            // lblUdf6
            // 
            this.lblUdf6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUdf6.Location = new System.Drawing.Point(15, 244);
            this.lblUdf6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf6.Name = "lblUdf6";
            this.lblUdf6.Size = new System.Drawing.Size(30, 16);
            this.lblUdf6.TabIndex = 49;
            this.lblUdf6.Text = "UDF6";
            this.lblUdf6.Visible = false;
            // 
            // txtUdf6
            // 
            this.txtUdf6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUdf6.Location = new System.Drawing.Point(122, 240);
            this.txtUdf6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf6.Name = "txtUdf6";
            this.txtUdf6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf6.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf6.Size = new System.Drawing.Size(273, 23);
            this.txtUdf6.TabIndex = 81;
            this.txtUdf6.Visible = false;
            this.txtUdf6.Click += new System.EventHandler(this.txtUdf6_Click);
            this.txtUdf6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUdf6_KeyDown);
            this.txtUdf6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtUdf6_PreviewKeyDown);
            // 
            // lblUdf5
            // 
            this.lblUdf5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUdf5.Location = new System.Drawing.Point(15, 208);
            this.lblUdf5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf5.Name = "lblUdf5";
            this.lblUdf5.Size = new System.Drawing.Size(30, 16);
            this.lblUdf5.TabIndex = 47;
            this.lblUdf5.Text = "UDF5";
            this.lblUdf5.Visible = false;
            // 
            // txtUdf5
            // 
            this.txtUdf5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUdf5.Location = new System.Drawing.Point(122, 204);
            this.txtUdf5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf5.Name = "txtUdf5";
            this.txtUdf5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf5.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf5.Size = new System.Drawing.Size(273, 23);
            this.txtUdf5.TabIndex = 80;
            this.txtUdf5.Visible = false;
            this.txtUdf5.Click += new System.EventHandler(this.txtUdf5_Click);
            this.txtUdf5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUdf5_KeyDown);
            this.txtUdf5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtUdf5_PreviewKeyDown);
            // 
            // lblUdf4
            // 
            this.lblUdf4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUdf4.Location = new System.Drawing.Point(15, 170);
            this.lblUdf4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf4.Name = "lblUdf4";
            this.lblUdf4.Size = new System.Drawing.Size(30, 16);
            this.lblUdf4.TabIndex = 45;
            this.lblUdf4.Text = "UDF4";
            this.lblUdf4.Visible = false;
            // 
            // txtUdf4
            // 
            this.txtUdf4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUdf4.Location = new System.Drawing.Point(122, 166);
            this.txtUdf4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf4.Name = "txtUdf4";
            this.txtUdf4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf4.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf4.Size = new System.Drawing.Size(273, 23);
            this.txtUdf4.TabIndex = 79;
            this.txtUdf4.Visible = false;
            this.txtUdf4.Click += new System.EventHandler(this.txtUdf4_Click);
            this.txtUdf4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUdf4_KeyDown);
            this.txtUdf4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtUdf4_PreviewKeyDown);
            // 
            // lblUdf3
            // 
            this.lblUdf3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUdf3.Location = new System.Drawing.Point(15, 133);
            this.lblUdf3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf3.Name = "lblUdf3";
            this.lblUdf3.Size = new System.Drawing.Size(30, 16);
            this.lblUdf3.TabIndex = 43;
            this.lblUdf3.Text = "UDF3";
            this.lblUdf3.Visible = false;
            // 
            // txtUdf3
            // 
            this.txtUdf3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUdf3.Location = new System.Drawing.Point(122, 129);
            this.txtUdf3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf3.Name = "txtUdf3";
            this.txtUdf3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf3.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf3.Size = new System.Drawing.Size(273, 23);
            this.txtUdf3.TabIndex = 78;
            this.txtUdf3.Visible = false;
            this.txtUdf3.Click += new System.EventHandler(this.txtUDF3_Click);
            this.txtUdf3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUdf3_KeyDown);
            this.txtUdf3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtUdf3_PreviewKeyDown);
            // 
            // lblUdf2
            // 
            this.lblUdf2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUdf2.Location = new System.Drawing.Point(15, 96);
            this.lblUdf2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf2.Name = "lblUdf2";
            this.lblUdf2.Size = new System.Drawing.Size(30, 16);
            this.lblUdf2.TabIndex = 41;
            this.lblUdf2.Text = "UDF2";
            this.lblUdf2.Visible = false;
            // 
            // txtUdf2
            // 
            this.txtUdf2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUdf2.Location = new System.Drawing.Point(122, 92);
            this.txtUdf2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf2.Name = "txtUdf2";
            this.txtUdf2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf2.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf2.Size = new System.Drawing.Size(273, 23);
            this.txtUdf2.TabIndex = 77;
            this.txtUdf2.Visible = false;
            this.txtUdf2.Click += new System.EventHandler(this.txtUdf2_Click);
            this.txtUdf2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUdf2_KeyDown);
            this.txtUdf2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtUdf2_PreviewKeyDown);
            // 
            // lblUdf1
            // 
            this.lblUdf1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUdf1.Location = new System.Drawing.Point(15, 62);
            this.lblUdf1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf1.Name = "lblUdf1";
            this.lblUdf1.Size = new System.Drawing.Size(30, 16);
            this.lblUdf1.TabIndex = 39;
            this.lblUdf1.Text = "UDF1";
            this.lblUdf1.Visible = false;
            // 
            // txtUdf1
            // 
            this.txtUdf1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUdf1.Location = new System.Drawing.Point(122, 58);
            this.txtUdf1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf1.Name = "txtUdf1";
            this.txtUdf1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf1.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf1.Size = new System.Drawing.Size(273, 23);
            this.txtUdf1.TabIndex = 76;
            this.txtUdf1.Visible = false;
            this.txtUdf1.Click += new System.EventHandler(this.txtUdf1_Click);
            this.txtUdf1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUdf1_KeyDown);
            this.txtUdf1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtUdf1_PreviewKeyDown);
            // 
            // cboStatus
            // 
            this.cboStatus.EditValue = "Normal";
            this.cboStatus.Location = new System.Drawing.Point(346, 47);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboStatus.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStatus.Properties.Items.AddRange(new object[] {
            "Normal",
            "On Hold",
            "Cancelled"});
            this.cboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboStatus.Size = new System.Drawing.Size(124, 23);
            this.cboStatus.TabIndex = 0;
            this.cboStatus.SelectedIndexChanged += new System.EventHandler(this.cboStatus_SelectedIndexChanged);
            this.cboStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStatus_KeyDown);
            this.cboStatus.Leave += new System.EventHandler(this.cboStatus_Leave);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(290, 50);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(36, 16);
            this.lblStatus.TabIndex = 50;
            this.lblStatus.Text = "Status";
            // 
            // lblDocunentInfoDocNo
            // 
            this.lblDocunentInfoDocNo.Location = new System.Drawing.Point(24, 50);
            this.lblDocunentInfoDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDocunentInfoDocNo.Name = "lblDocunentInfoDocNo";
            this.lblDocunentInfoDocNo.Size = new System.Drawing.Size(80, 16);
            this.lblDocunentInfoDocNo.TabIndex = 49;
            this.lblDocunentInfoDocNo.Text = "Document No.";
            // 
            // txtDocumentInfoDocNo
            // 
            this.txtDocumentInfoDocNo.Enabled = false;
            this.txtDocumentInfoDocNo.EnterMoveNextControl = true;
            this.txtDocumentInfoDocNo.Location = new System.Drawing.Point(125, 47);
            this.txtDocumentInfoDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDocumentInfoDocNo.Name = "txtDocumentInfoDocNo";
            this.txtDocumentInfoDocNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDocumentInfoDocNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDocumentInfoDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocumentInfoDocNo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDocumentInfoDocNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocumentInfoDocNo.Size = new System.Drawing.Size(134, 23);
            this.txtDocumentInfoDocNo.TabIndex = 67;
            this.txtDocumentInfoDocNo.Click += new System.EventHandler(this.txtDocumentInfoDocNo_Click);
            // 
            // groDocumentInfo
            // 
            this.groDocumentInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groDocumentInfo.Controls.Add(this.btnFindDiscountMatrix);
            this.groDocumentInfo.Controls.Add(this.txtDicountMatrix);
            this.groDocumentInfo.Controls.Add(this.cboPriceCode);
            this.groDocumentInfo.Controls.Add(this.lblPriceCode);
            this.groDocumentInfo.Controls.Add(this.btnSearchMovementRef);
            this.groDocumentInfo.Controls.Add(this.lblMovementRef);
            this.groDocumentInfo.Controls.Add(this.txtMovementRef);
            this.groDocumentInfo.Controls.Add(this.lblSetlDisc);
            this.groDocumentInfo.Controls.Add(this.txtSetlDisc);
            this.groDocumentInfo.Controls.Add(this.lblDiscount);
            this.groDocumentInfo.Controls.Add(this.txtDiscount);
            this.groDocumentInfo.Location = new System.Drawing.Point(10, 89);
            this.groDocumentInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groDocumentInfo.Name = "groDocumentInfo";
            this.groDocumentInfo.Size = new System.Drawing.Size(290, 334);
            this.groDocumentInfo.TabIndex = 47;
            this.groDocumentInfo.Text = "Document Information";
            // 
            // btnFindDiscountMatrix
            // 
            this.btnFindDiscountMatrix.ImageOptions.ImageIndex = 0;
            this.btnFindDiscountMatrix.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindDiscountMatrix.Location = new System.Drawing.Point(238, 97);
            this.btnFindDiscountMatrix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindDiscountMatrix.Name = "btnFindDiscountMatrix";
            this.btnFindDiscountMatrix.Size = new System.Drawing.Size(27, 25);
            this.btnFindDiscountMatrix.TabIndex = 75;
            this.btnFindDiscountMatrix.TabStop = false;
            this.btnFindDiscountMatrix.Visible = false;
            this.btnFindDiscountMatrix.Click += new System.EventHandler(this.btnFindDiscountMatrix_Click);
            // 
            // txtDicountMatrix
            // 
            this.txtDicountMatrix.Location = new System.Drawing.Point(114, 97);
            this.txtDicountMatrix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDicountMatrix.Name = "txtDicountMatrix";
            this.txtDicountMatrix.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDicountMatrix.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDicountMatrix.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDicountMatrix.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDicountMatrix.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDicountMatrix.Properties.MaxLength = 6;
            this.txtDicountMatrix.Size = new System.Drawing.Size(117, 23);
            this.txtDicountMatrix.TabIndex = 74;
            this.txtDicountMatrix.Visible = false;
            this.txtDicountMatrix.Leave += new System.EventHandler(this.txtDicountMatrix_Leave);
            this.txtDicountMatrix.Validating += new System.ComponentModel.CancelEventHandler(this.txtDicountMatrix_Validating);
            // 
            // cboPriceCode
            // 
            this.cboPriceCode.EditValue = "C";
            this.cboPriceCode.EnterMoveNextControl = true;
            this.cboPriceCode.Location = new System.Drawing.Point(114, 63);
            this.cboPriceCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboPriceCode.Name = "cboPriceCode";
            this.cboPriceCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboPriceCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboPriceCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPriceCode.Properties.Items.AddRange(new object[] {
            "C",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cboPriceCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPriceCode.Size = new System.Drawing.Size(117, 23);
            this.cboPriceCode.TabIndex = 69;
            this.cboPriceCode.SelectedIndexChanged += new System.EventHandler(this.cboPriceCode_SelectedIndexChanged);
            this.cboPriceCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboPriceCode_KeyDown);
            this.cboPriceCode.Leave += new System.EventHandler(this.cboPriceCode_Leave);
            // 
            // lblPriceCode
            // 
            this.lblPriceCode.Location = new System.Drawing.Point(14, 66);
            this.lblPriceCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPriceCode.Name = "lblPriceCode";
            this.lblPriceCode.Size = new System.Drawing.Size(61, 16);
            this.lblPriceCode.TabIndex = 52;
            this.lblPriceCode.Text = "Price Code";
            // 
            // btnSearchMovementRef
            // 
            this.btnSearchMovementRef.ImageOptions.ImageIndex = 0;
            this.btnSearchMovementRef.ImageOptions.ImageList = this.imageCollection1;
        }
    }
}
