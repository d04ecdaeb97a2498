namespace ZalmeNia.Presentation_Layar
{
    partial class DomesticInvoiceAdding
    {
        private void InitializeComponentPart3()
        {
            this.lblAllowPartDelivery.Name = "lblAllowPartDelivery";
            this.lblAllowPartDelivery.Size = new System.Drawing.Size(113, 16);
            this.lblAllowPartDelivery.TabIndex = 33;
            this.lblAllowPartDelivery.Text = "Allow Part Delivery?";
            // 
            // txtComment2
            // 
            this.txtComment2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtComment2.Location = new System.Drawing.Point(134, 330);
            this.txtComment2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComment2.Name = "txtComment2";
            this.txtComment2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtComment2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtComment2.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtComment2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtComment2.Size = new System.Drawing.Size(245, 23);
            this.txtComment2.TabIndex = 40;
            this.txtComment2.Click += new System.EventHandler(this.txtComment2_Click);
            this.txtComment2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComment2_KeyDown);
            this.txtComment2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtComment2_PreviewKeyDown);
            // 
            // txtComment1
            // 
            this.txtComment1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtComment1.EnterMoveNextControl = true;
            this.txtComment1.Location = new System.Drawing.Point(134, 298);
            this.txtComment1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComment1.Name = "txtComment1";
            this.txtComment1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtComment1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtComment1.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtComment1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtComment1.Size = new System.Drawing.Size(245, 23);
            this.txtComment1.TabIndex = 39;
            this.txtComment1.Click += new System.EventHandler(this.txtComment1_Click);
            this.txtComment1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComment1_KeyDown);
            // 
            // lblComments
            // 
            this.lblComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblComments.Location = new System.Drawing.Point(22, 302);
            this.lblComments.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(61, 16);
            this.lblComments.TabIndex = 30;
            this.lblComments.Text = "Comments";
            // 
            // txtAddress4
            // 
            this.txtAddress4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAddress4.EnterMoveNextControl = true;
            this.txtAddress4.Location = new System.Drawing.Point(134, 256);
            this.txtAddress4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAddress4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddress4.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAddress4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddress4.Size = new System.Drawing.Size(245, 23);
            this.txtAddress4.TabIndex = 38;
            this.txtAddress4.Click += new System.EventHandler(this.txtAddress4_Click);
            // 
            // txtAddress3
            // 
            this.txtAddress3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAddress3.EnterMoveNextControl = true;
            this.txtAddress3.Location = new System.Drawing.Point(134, 224);
            this.txtAddress3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAddress3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddress3.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAddress3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddress3.Size = new System.Drawing.Size(245, 23);
            this.txtAddress3.TabIndex = 37;
            this.txtAddress3.Click += new System.EventHandler(this.txtAddress3_Click);
            // 
            // txtAddress2
            // 
            this.txtAddress2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAddress2.EnterMoveNextControl = true;
            this.txtAddress2.Location = new System.Drawing.Point(134, 192);
            this.txtAddress2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAddress2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddress2.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAddress2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddress2.Size = new System.Drawing.Size(245, 23);
            this.txtAddress2.TabIndex = 36;
            this.txtAddress2.Click += new System.EventHandler(this.txtAddress2_Click);
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAddress.Location = new System.Drawing.Point(23, 164);
            this.lblAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(46, 16);
            this.lblAddress.TabIndex = 26;
            this.lblAddress.Text = "Address";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAddress1.EnterMoveNextControl = true;
            this.txtAddress1.Location = new System.Drawing.Point(134, 160);
            this.txtAddress1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAddress1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddress1.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAddress1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddress1.Size = new System.Drawing.Size(245, 23);
            this.txtAddress1.TabIndex = 35;
            this.txtAddress1.Click += new System.EventHandler(this.txtAddress1_Click);
            // 
            // lblDeliveryName
            // 
            this.lblDeliveryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDeliveryName.Location = new System.Drawing.Point(22, 121);
            this.lblDeliveryName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDeliveryName.Name = "lblDeliveryName";
            this.lblDeliveryName.Size = new System.Drawing.Size(82, 16);
            this.lblDeliveryName.TabIndex = 24;
            this.lblDeliveryName.Text = "Delivery Name";
            // 
            // txtDeliveryName
            // 
            this.txtDeliveryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDeliveryName.EnterMoveNextControl = true;
            this.txtDeliveryName.Location = new System.Drawing.Point(134, 117);
            this.txtDeliveryName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDeliveryName.Name = "txtDeliveryName";
            this.txtDeliveryName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDeliveryName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDeliveryName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDeliveryName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDeliveryName.Size = new System.Drawing.Size(245, 23);
            this.txtDeliveryName.TabIndex = 34;
            this.txtDeliveryName.Click += new System.EventHandler(this.txtDeliveryName_Click);
            // 
            // lblShipTo
            // 
            this.lblShipTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblShipTo.Location = new System.Drawing.Point(22, 89);
            this.lblShipTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblShipTo.Name = "lblShipTo";
            this.lblShipTo.Size = new System.Drawing.Size(44, 16);
            this.lblShipTo.TabIndex = 22;
            this.lblShipTo.Text = "Ship To";
            // 
            // txtShipto
            // 
            this.txtShipto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtShipto.EnterMoveNextControl = true;
            this.txtShipto.Location = new System.Drawing.Point(134, 85);
            this.txtShipto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtShipto.Name = "txtShipto";
            this.txtShipto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtShipto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtShipto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtShipto.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtShipto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtShipto.Properties.MaxLength = 8;
            this.txtShipto.Size = new System.Drawing.Size(245, 23);
            this.txtShipto.TabIndex = 32;
            this.txtShipto.Click += new System.EventHandler(this.txtShipto_Click);
            this.txtShipto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShipto_KeyDown);
            this.txtShipto.Leave += new System.EventHandler(this.txtShipto_Leave);
            this.txtShipto.Validating += new System.ComponentModel.CancelEventHandler(this.txtShipto_Validating);
            // 
            // lblDocNo
            // 
            this.lblDocNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDocNo.Location = new System.Drawing.Point(22, 48);
            this.lblDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDocNo.Name = "lblDocNo";
            this.lblDocNo.Size = new System.Drawing.Size(80, 16);
            this.lblDocNo.TabIndex = 20;
            this.lblDocNo.Text = "Document No.";
            // 
            // txtDeliveryInfoDocNo
            // 
            this.txtDeliveryInfoDocNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDeliveryInfoDocNo.Enabled = false;
            this.txtDeliveryInfoDocNo.EnterMoveNextControl = true;
            this.txtDeliveryInfoDocNo.Location = new System.Drawing.Point(134, 44);
            this.txtDeliveryInfoDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDeliveryInfoDocNo.Name = "txtDeliveryInfoDocNo";
            this.txtDeliveryInfoDocNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDeliveryInfoDocNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDeliveryInfoDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeliveryInfoDocNo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDeliveryInfoDocNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDeliveryInfoDocNo.Size = new System.Drawing.Size(127, 23);
            this.txtDeliveryInfoDocNo.TabIndex = 31;
            this.txtDeliveryInfoDocNo.Click += new System.EventHandler(this.txtDeliveryInfoDocNo_Click);
            // 
            // tabCustomerInfo
            // 
            this.tabCustomerInfo.Controls.Add(this.txtInvCCEmail);
            this.tabCustomerInfo.Controls.Add(this.lblInvCCEmail);
            this.tabCustomerInfo.Controls.Add(this.txtInvEmail);
            this.tabCustomerInfo.Controls.Add(this.lblInvEmail);
            this.tabCustomerInfo.Controls.Add(this.lblInvMemo);
            this.tabCustomerInfo.Controls.Add(this.memoInv);
            this.tabCustomerInfo.Controls.Add(this.txtInvPostCode);
            this.tabCustomerInfo.Controls.Add(this.lblInvPostCode);
            this.tabCustomerInfo.Controls.Add(this.labelControl1);
            this.tabCustomerInfo.Controls.Add(this.txtCreditLimit);
            this.tabCustomerInfo.Controls.Add(this.btnSupplierClasfn);
            this.tabCustomerInfo.Controls.Add(this.btnSearchVatCode);
            this.tabCustomerInfo.Controls.Add(this.grpAgeingDetails);
            this.tabCustomerInfo.Controls.Add(this.lblCreditBalence);
            this.tabCustomerInfo.Controls.Add(this.txtCreditBalence);
            this.tabCustomerInfo.Controls.Add(this.lblPrevYearTurnOver);
            this.tabCustomerInfo.Controls.Add(this.txtPrevYearTurnOver);
            this.tabCustomerInfo.Controls.Add(this.lblThisYearTurnOver);
            this.tabCustomerInfo.Controls.Add(this.txtThisYearTurnOver);
            this.tabCustomerInfo.Controls.Add(this.lblSupplierClasfn);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierClasfn);
            this.tabCustomerInfo.Controls.Add(this.lblVatReg);
            this.tabCustomerInfo.Controls.Add(this.txtVatReg);
            this.tabCustomerInfo.Controls.Add(this.lblCountryCode);
            this.tabCustomerInfo.Controls.Add(this.txtCountryCode);
            this.tabCustomerInfo.Controls.Add(this.lblVatCode);
            this.tabCustomerInfo.Controls.Add(this.txtVatCode);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierInfoComment2);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierInfoComment1);
            this.tabCustomerInfo.Controls.Add(this.lblSupplerInfoComment);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierInfoAddress4);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierInfoAddress3);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierInfoAddress2);
            this.tabCustomerInfo.Controls.Add(this.lblSupplierInfoAddress);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierInfoAddress1);
            this.tabCustomerInfo.Controls.Add(this.lblName);
            this.tabCustomerInfo.Controls.Add(this.txtName);
            this.tabCustomerInfo.Controls.Add(this.lblSupplierInfoSupplier);
            this.tabCustomerInfo.Controls.Add(this.txtCustomerAccount);
            this.tabCustomerInfo.Controls.Add(this.lblSupplerInfoDocNo);
            this.tabCustomerInfo.Controls.Add(this.txtSupplerInfoDocumentNo);
            this.tabCustomerInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabCustomerInfo.Name = "tabCustomerInfo";
            this.tabCustomerInfo.Size = new System.Drawing.Size(1111, 444);
            this.tabCustomerInfo.Text = "Customer Info";
            // 
            // txtInvCCEmail
            // 
            this.txtInvCCEmail.Location = new System.Drawing.Point(583, 196);
            this.txtInvCCEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInvCCEmail.MenuManager = this.barManager1;
            this.txtInvCCEmail.Name = "txtInvCCEmail";
            this.txtInvCCEmail.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtInvCCEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtInvCCEmail.Properties.Mask.ShowPlaceHolders = false;
            this.txtInvCCEmail.Size = new System.Drawing.Size(367, 23);
            this.txtInvCCEmail.TabIndex = 62;
            this.txtInvCCEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvCCEmail_Validating);
            // 
            // lblInvCCEmail
            // 
            this.lblInvCCEmail.Location = new System.Drawing.Point(447, 199);
            this.lblInvCCEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblInvCCEmail.Name = "lblInvCCEmail";
            this.lblInvCCEmail.Size = new System.Drawing.Size(85, 16);
            this.lblInvCCEmail.TabIndex = 92;
            this.lblInvCCEmail.Text = "Enter CC Email";
            // 
            // txtInvEmail
            // 
            this.txtInvEmail.Location = new System.Drawing.Point(583, 159);
            this.txtInvEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInvEmail.MenuManager = this.barManager1;
            this.txtInvEmail.Name = "txtInvEmail";
            this.txtInvEmail.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtInvEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtInvEmail.Properties.Mask.ShowPlaceHolders = false;
            this.txtInvEmail.Size = new System.Drawing.Size(367, 23);
            this.txtInvEmail.TabIndex = 61;
            this.txtInvEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvEmail_Validating);
            // 
            // lblInvEmail
            // 
            this.lblInvEmail.Location = new System.Drawing.Point(447, 162);
            this.lblInvEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblInvEmail.Name = "lblInvEmail";
            this.lblInvEmail.Size = new System.Drawing.Size(65, 16);
            this.lblInvEmail.TabIndex = 90;
            this.lblInvEmail.Text = "Enter Email";
            // 
            // lblInvMemo
            // 
            this.lblInvMemo.Location = new System.Drawing.Point(447, 233);
            this.lblInvMemo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblInvMemo.Name = "lblInvMemo";
            this.lblInvMemo.Size = new System.Drawing.Size(35, 16);
            this.lblInvMemo.TabIndex = 88;
            this.lblInvMemo.Text = "Memo";
            // 
            // memoInv
            // 
            this.memoInv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoInv.Location = new System.Drawing.Point(447, 256);
            this.memoInv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memoInv.MenuManager = this.barManager1;
            this.memoInv.Name = "memoInv";
            this.memoInv.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.memoInv.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.memoInv.Size = new System.Drawing.Size(646, 85);
            this.memoInv.TabIndex = 63;
            // 
            // txtInvPostCode
            // 
            this.txtInvPostCode.EnterMoveNextControl = true;
            this.txtInvPostCode.Location = new System.Drawing.Point(127, 316);
            this.txtInvPostCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInvPostCode.Name = "txtInvPostCode";
            this.txtInvPostCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtInvPostCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtInvPostCode.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtInvPostCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtInvPostCode.Size = new System.Drawing.Size(269, 23);
            this.txtInvPostCode.TabIndex = 51;
            // 
            // lblInvPostCode
            // 
            this.lblInvPostCode.Location = new System.Drawing.Point(27, 320);
            this.lblInvPostCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblInvPostCode.Name = "lblInvPostCode";
            this.lblInvPostCode.Size = new System.Drawing.Size(57, 16);
            this.lblInvPostCode.TabIndex = 83;
            this.lblInvPostCode.Text = "Post Code";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(819, 95);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 16);
            this.labelControl1.TabIndex = 79;
            this.labelControl1.Text = "Credit Limit";
            // 
            // txtCreditLimit
            // 
            this.txtCreditLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCreditLimit.Enabled = false;
            this.txtCreditLimit.EnterMoveNextControl = true;
            this.txtCreditLimit.Location = new System.Drawing.Point(951, 91);
            this.txtCreditLimit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCreditLimit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCreditLimit.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCreditLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCreditLimit.Size = new System.Drawing.Size(136, 23);
            this.txtCreditLimit.TabIndex = 59;
            this.txtCreditLimit.Click += new System.EventHandler(this.txtCreditLimit_Click);
            // 
            // btnSupplierClasfn
            // 
            this.btnSupplierClasfn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSupplierClasfn.ImageOptions.ImageIndex = 0;
            this.btnSupplierClasfn.ImageOptions.ImageList = this.imageCollection1;
            this.btnSupplierClasfn.Location = new System.Drawing.Point(707, 123);
            this.btnSupplierClasfn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSupplierClasfn.Name = "btnSupplierClasfn";
            this.btnSupplierClasfn.Size = new System.Drawing.Size(27, 25);
            this.btnSupplierClasfn.TabIndex = 56;
            this.btnSupplierClasfn.TabStop = false;
            this.btnSupplierClasfn.Click += new System.EventHandler(this.btnSupplierClasfn_Click);
            this.btnSupplierClasfn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSupplierClasfn_KeyDown);
            // 
            // btnSearchVatCode
            // 
            this.btnSearchVatCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchVatCode.ImageOptions.ImageIndex = 0;
            this.btnSearchVatCode.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchVatCode.Location = new System.Drawing.Point(707, 26);
            this.btnSearchVatCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchVatCode.Name = "btnSearchVatCode";
            this.btnSearchVatCode.Size = new System.Drawing.Size(27, 25);
            this.btnSearchVatCode.TabIndex = 52;
            this.btnSearchVatCode.TabStop = false;
            this.btnSearchVatCode.Click += new System.EventHandler(this.btnSearchVatCode_Click);
            // 
            // grpAgeingDetails
            // 
            this.grpAgeingDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAgeingDetails.Controls.Add(this.btnCustomer);
            this.grpAgeingDetails.Controls.Add(this.txtOver150days);
            this.grpAgeingDetails.Controls.Add(this.lblOver150Days);
            this.grpAgeingDetails.Controls.Add(this.txtOver120Days);
            this.grpAgeingDetails.Controls.Add(this.lblOver120Days);
            this.grpAgeingDetails.Controls.Add(this.txtOver90Days);
            this.grpAgeingDetails.Controls.Add(this.lblOver90Days);
            this.grpAgeingDetails.Controls.Add(this.txtOver60Days);
            this.grpAgeingDetails.Controls.Add(this.lblOver60Days);
            this.grpAgeingDetails.Controls.Add(this.txtOver30Days);
            this.grpAgeingDetails.Controls.Add(this.lblOver30Days);
            this.grpAgeingDetails.Controls.Add(this.txtCurrent);
            this.grpAgeingDetails.Controls.Add(this.lblCurrent);
            this.grpAgeingDetails.Location = new System.Drawing.Point(10, 358);
            this.grpAgeingDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpAgeingDetails.Name = "grpAgeingDetails";
            this.grpAgeingDetails.Size = new System.Drawing.Size(1093, 81);
            this.grpAgeingDetails.TabIndex = 75;
            this.grpAgeingDetails.Text = "Ageing Details";
            // 
            // btnCustomer
            // 
            this.btnCustomer.Location = new System.Drawing.Point(835, 47);
            this.btnCustomer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(87, 28);
            this.btnCustomer.TabIndex = 93;
            this.btnCustomer.Text = "Customer";
            this.btnCustomer.UseVisualStyleBackColor = true;
            this.btnCustomer.Visible = false;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // txtOver150days
            // 
            this.txtOver150days.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOver150days.Location = new System.Drawing.Point(702, 52);
            this.txtOver150days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver150days.Name = "txtOver150days";
            this.txtOver150days.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtOver150days.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOver150days.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtOver150days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOver150days.Properties.ReadOnly = true;
            this.txtOver150days.Size = new System.Drawing.Size(110, 23);
            this.txtOver150days.TabIndex = 66;
            this.txtOver150days.TabStop = false;
            // 
            // lblOver150Days
            // 
            this.lblOver150Days.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOver150Days.Location = new System.Drawing.Point(702, 30);
            this.lblOver150Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOver150Days.Name = "lblOver150Days";
            this.lblOver150Days.Size = new System.Drawing.Size(83, 16);
            this.lblOver150Days.TabIndex = 52;
            this.lblOver150Days.Text = "Over 150 Days";
            // 
            // txtOver120Days
            // 
            this.txtOver120Days.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOver120Days.Location = new System.Drawing.Point(565, 52);
            this.txtOver120Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver120Days.Name = "txtOver120Days";
            this.txtOver120Days.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtOver120Days.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOver120Days.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtOver120Days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOver120Days.Properties.ReadOnly = true;
            this.txtOver120Days.Size = new System.Drawing.Size(110, 23);
            this.txtOver120Days.TabIndex = 65;
            this.txtOver120Days.TabStop = false;
            // 
            // lblOver120Days
            // 
            this.lblOver120Days.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOver120Days.Location = new System.Drawing.Point(566, 30);
            this.lblOver120Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOver120Days.Name = "lblOver120Days";
            this.lblOver120Days.Size = new System.Drawing.Size(83, 16);
            this.lblOver120Days.TabIndex = 50;
            this.lblOver120Days.Text = "Over 120 Days";
            // 
            // txtOver90Days
            // 
            this.txtOver90Days.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOver90Days.Location = new System.Drawing.Point(430, 52);
            this.txtOver90Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver90Days.Name = "txtOver90Days";
            this.txtOver90Days.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtOver90Days.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOver90Days.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtOver90Days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOver90Days.Properties.ReadOnly = true;
            this.txtOver90Days.Size = new System.Drawing.Size(110, 23);
            this.txtOver90Days.TabIndex = 64;
            this.txtOver90Days.TabStop = false;
            // 
            // lblOver90Days
            // 
            this.lblOver90Days.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOver90Days.Location = new System.Drawing.Point(430, 30);
            this.lblOver90Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOver90Days.Name = "lblOver90Days";
            this.lblOver90Days.Size = new System.Drawing.Size(76, 16);
            this.lblOver90Days.TabIndex = 46;
            this.lblOver90Days.Text = "Over 90 Days";
            // 
            // txtOver60Days
            // 
            this.txtOver60Days.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtOver60Days.Location = new System.Drawing.Point(293, 52);
            this.txtOver60Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver60Days.Name = "txtOver60Days";
            this.txtOver60Days.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtOver60Days.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOver60Days.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtOver60Days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOver60Days.Properties.ReadOnly = true;
            this.txtOver60Days.Size = new System.Drawing.Size(110, 23);
            this.txtOver60Days.TabIndex = 63;
            this.txtOver60Days.TabStop = false;
            // 
            // lblOver60Days
            // 
            this.lblOver60Days.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOver60Days.Location = new System.Drawing.Point(293, 30);
            this.lblOver60Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOver60Days.Name = "lblOver60Days";
            this.lblOver60Days.Size = new System.Drawing.Size(76, 16);
            this.lblOver60Days.TabIndex = 48;
            this.lblOver60Days.Text = "Over 60 Days";
            // 
            // txtOver30Days
            // 
            this.txtOver30Days.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtOver30Days.Location = new System.Drawing.Point(156, 52);
            this.txtOver30Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver30Days.Name = "txtOver30Days";
            this.txtOver30Days.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtOver30Days.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOver30Days.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtOver30Days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOver30Days.Properties.ReadOnly = true;
            this.txtOver30Days.Size = new System.Drawing.Size(110, 23);
            this.txtOver30Days.TabIndex = 62;
            this.txtOver30Days.TabStop = false;
            // 
            // lblOver30Days
            // 
            this.lblOver30Days.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOver30Days.Location = new System.Drawing.Point(156, 30);
            this.lblOver30Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOver30Days.Name = "lblOver30Days";
            this.lblOver30Days.Size = new System.Drawing.Size(76, 16);
            this.lblOver30Days.TabIndex = 46;
            this.lblOver30Days.Text = "Over 30 Days";
            // 
            // txtCurrent
            // 
            this.txtCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCurrent.Location = new System.Drawing.Point(16, 52);
            this.txtCurrent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrent.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrent.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCurrent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCurrent.Properties.ReadOnly = true;
            this.txtCurrent.Size = new System.Drawing.Size(110, 23);
            this.txtCurrent.TabIndex = 61;
            this.txtCurrent.TabStop = false;
            // 
            // lblCurrent
            // 
            this.lblCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrent.Location = new System.Drawing.Point(16, 30);
            this.lblCurrent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(43, 16);
            this.lblCurrent.TabIndex = 28;
            this.lblCurrent.Text = "Current";
            // 
            // lblCreditBalence
            // 
            this.lblCreditBalence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCreditBalence.Location = new System.Drawing.Point(819, 127);
            this.lblCreditBalence.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCreditBalence.Name = "lblCreditBalence";
            this.lblCreditBalence.Size = new System.Drawing.Size(82, 16);
            this.lblCreditBalence.TabIndex = 74;
            this.lblCreditBalence.Text = "Credit Balance";
            // 
            // txtCreditBalence
            // 
            this.txtCreditBalence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCreditBalence.Enabled = false;
            this.txtCreditBalence.EnterMoveNextControl = true;
            this.txtCreditBalence.Location = new System.Drawing.Point(951, 123);
            this.txtCreditBalence.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCreditBalence.Name = "txtCreditBalence";
            this.txtCreditBalence.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCreditBalence.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCreditBalence.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCreditBalence.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCreditBalence.Size = new System.Drawing.Size(136, 23);
            this.txtCreditBalence.TabIndex = 60;
            this.txtCreditBalence.Click += new System.EventHandler(this.txtCreditBalence_Click);
            // 
            // lblPrevYearTurnOver
            // 
            this.lblPrevYearTurnOver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrevYearTurnOver.Location = new System.Drawing.Point(819, 60);
            this.lblPrevYearTurnOver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrevYearTurnOver.Name = "lblPrevYearTurnOver";
            this.lblPrevYearTurnOver.Size = new System.Drawing.Size(115, 16);
            this.lblPrevYearTurnOver.TabIndex = 72;
            this.lblPrevYearTurnOver.Text = "Prev. Year Turnover";
            // 
            // txtPrevYearTurnOver
            // 
            this.txtPrevYearTurnOver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrevYearTurnOver.Enabled = false;
            this.txtPrevYearTurnOver.EnterMoveNextControl = true;
            this.txtPrevYearTurnOver.Location = new System.Drawing.Point(951, 59);
            this.txtPrevYearTurnOver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPrevYearTurnOver.Name = "txtPrevYearTurnOver";
            this.txtPrevYearTurnOver.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPrevYearTurnOver.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPrevYearTurnOver.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtPrevYearTurnOver.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPrevYearTurnOver.Size = new System.Drawing.Size(136, 23);
            this.txtPrevYearTurnOver.TabIndex = 58;
            this.txtPrevYearTurnOver.Click += new System.EventHandler(this.txtPrevYearTurnOver_Click);
            // 
            // lblThisYearTurnOver
            // 
            this.lblThisYearTurnOver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblThisYearTurnOver.Location = new System.Drawing.Point(819, 28);
            this.lblThisYearTurnOver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblThisYearTurnOver.Name = "lblThisYearTurnOver";
            this.lblThisYearTurnOver.Size = new System.Drawing.Size(110, 16);
            this.lblThisYearTurnOver.TabIndex = 70;
            this.lblThisYearTurnOver.Text = "This Year Turnover";
            // 
            // txtThisYearTurnOver
            // 
            this.txtThisYearTurnOver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThisYearTurnOver.Enabled = false;
            this.txtThisYearTurnOver.EnterMoveNextControl = true;
            this.txtThisYearTurnOver.Location = new System.Drawing.Point(951, 27);
            this.txtThisYearTurnOver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtThisYearTurnOver.Name = "txtThisYearTurnOver";
            this.txtThisYearTurnOver.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtThisYearTurnOver.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtThisYearTurnOver.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtThisYearTurnOver.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtThisYearTurnOver.Size = new System.Drawing.Size(136, 23);
            this.txtThisYearTurnOver.TabIndex = 57;
            this.txtThisYearTurnOver.Click += new System.EventHandler(this.txtThisYearTurnOver_Click);
            // 
            // lblSupplierClasfn
            // 
            this.lblSupplierClasfn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSupplierClasfn.Location = new System.Drawing.Point(447, 127);
            this.lblSupplierClasfn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplierClasfn.Name = "lblSupplierClasfn";
            this.lblSupplierClasfn.Size = new System.Drawing.Size(107, 16);
            this.lblSupplierClasfn.TabIndex = 68;
            this.lblSupplierClasfn.Text = "Classification Code";
            // 
            // txtSupplierClasfn
            // 
            this.txtSupplierClasfn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSupplierClasfn.Location = new System.Drawing.Point(583, 123);
            this.txtSupplierClasfn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierClasfn.Name = "txtSupplierClasfn";
            this.txtSupplierClasfn.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSupplierClasfn.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSupplierClasfn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSupplierClasfn.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSupplierClasfn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierClasfn.Properties.MaxLength = 6;
            this.txtSupplierClasfn.Size = new System.Drawing.Size(117, 23);
            this.txtSupplierClasfn.TabIndex = 55;
            this.txtSupplierClasfn.TextChanged += new System.EventHandler(this.txtSupplierClasfn_TextChanged);
            this.txtSupplierClasfn.Click += new System.EventHandler(this.txtSupplierClasfn_Click);
            this.txtSupplierClasfn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplierClasfn_KeyDown);
            this.txtSupplierClasfn.Leave += new System.EventHandler(this.txtSupplierClasfn_Leave);
            this.txtSupplierClasfn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSupplierClasfn_PreviewKeyDown);
            this.txtSupplierClasfn.Validating += new System.ComponentModel.CancelEventHandler(this.txtSupplierClasfn_Validating);
            // 
            // lblVatReg
            // 
            this.lblVatReg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatReg.Location = new System.Drawing.Point(447, 95);
            this.lblVatReg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVatReg.Name = "lblVatReg";
            this.lblVatReg.Size = new System.Drawing.Size(54, 16);
            this.lblVatReg.TabIndex = 66;
            this.lblVatReg.Text = "VAT Reg.";
            // 
            // txtVatReg
            // 
            this.txtVatReg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatReg.Enabled = false;
            this.txtVatReg.EnterMoveNextControl = true;
            this.txtVatReg.Location = new System.Drawing.Point(583, 91);
            this.txtVatReg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVatReg.Name = "txtVatReg";
            this.txtVatReg.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtVatReg.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtVatReg.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatReg.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtVatReg.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVatReg.Size = new System.Drawing.Size(117, 23);
            this.txtVatReg.TabIndex = 54;
            this.txtVatReg.Click += new System.EventHandler(this.txtVatReg_Click);
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountryCode.Location = new System.Drawing.Point(447, 60);
            this.lblCountryCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.Size = new System.Drawing.Size(77, 16);
            this.lblCountryCode.TabIndex = 64;
        }
    }
}
