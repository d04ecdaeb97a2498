namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLOptions : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
                chkPrintYourAddress.Properties.AppearanceDisabled.Options.UseForeColor = true;
                chkPrintYourAddress.Properties.Caption = "No";
                chkPrintYourAddress.Size = new System.Drawing.Size(105, 20);
                chkPrintYourAddress.TabIndex = 9;
                chkPrintYourAddress.CheckedChanged += new System.EventHandler(this.CheckState);
                // 
                // labelControl36
                // 
                this.labelControl36.Location = new System.Drawing.Point(14, 85);
                this.labelControl36.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl36.Name = "labelControl36";
                this.labelControl36.Size = new System.Drawing.Size(96, 16);
                this.labelControl36.TabIndex = 21;
                this.labelControl36.Text = "Stationery Types";
                // 
                // labelControl35
                // 
                this.labelControl35.Location = new System.Drawing.Point(14, 48);
                this.labelControl35.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl35.Name = "labelControl35";
                this.labelControl35.Size = new System.Drawing.Size(130, 16);
                this.labelControl35.TabIndex = 19;
                this.labelControl35.Text = "Type of Items to Show";
                // 
                // groupControl5
                // 
                this.groupControl5.Controls.Add(this.panelControl5);
                this.groupControl5.Controls.Add(this.panelControl4);
                this.groupControl5.Controls.Add(this.panelControl3);
                this.groupControl5.Location = new System.Drawing.Point(386, 4);
                this.groupControl5.LookAndFeel.SkinName = "The Asphalt World";
                this.groupControl5.LookAndFeel.UseDefaultLookAndFeel = false;
                this.groupControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.groupControl5.Name = "groupControl5";
                this.groupControl5.Size = new System.Drawing.Size(271, 447);
                this.groupControl5.TabIndex = 15;
                this.groupControl5.Text = "Transaction Defaults";
                // 
                // panelControl5
                // 
                this.panelControl5.Controls.Add(this.labelControl32);
                this.panelControl5.Controls.Add(this.labelControl33);
                this.panelControl5.Controls.Add(this.labelControl34);
                this.panelControl5.Controls.Add(this.chkOtherRef);
                this.panelControl5.Controls.Add(this.chkPaymentRef);
                this.panelControl5.Controls.Add(this.chkInvoiceRef);
                this.panelControl5.Location = new System.Drawing.Point(7, 276);
                this.panelControl5.LookAndFeel.SkinName = "The Asphalt World";
                this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.panelControl5.Name = "panelControl5";
                this.panelControl5.Size = new System.Drawing.Size(258, 165);
                this.panelControl5.TabIndex = 24;
                // 
                // labelControl32
                // 
                this.labelControl32.Location = new System.Drawing.Point(12, 81);
                this.labelControl32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl32.Name = "labelControl32";
                this.labelControl32.Size = new System.Drawing.Size(94, 16);
                this.labelControl32.TabIndex = 19;
                this.labelControl32.Text = "Other Reference";
                // 
                // labelControl33
                // 
                this.labelControl33.Location = new System.Drawing.Point(12, 47);
                this.labelControl33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl33.Name = "labelControl33";
                this.labelControl33.Size = new System.Drawing.Size(111, 16);
                this.labelControl33.TabIndex = 18;
                this.labelControl33.Text = "Payment Reference";
                // 
                // labelControl34
                // 
                this.labelControl34.Location = new System.Drawing.Point(12, 12);
                this.labelControl34.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl34.Name = "labelControl34";
                this.labelControl34.Size = new System.Drawing.Size(102, 16);
                this.labelControl34.TabIndex = 17;
                this.labelControl34.Text = "Invoice Reference";
                // 
                // chkOtherRef
                // 
                this.chkOtherRef.EnterMoveNextControl = true;
                this.chkOtherRef.Location = new System.Drawing.Point(141, 78);
                this.chkOtherRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkOtherRef.Name = "chkOtherRef";
                this.chkOtherRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkOtherRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkOtherRef.Properties.Caption = "No";
                this.chkOtherRef.Size = new System.Drawing.Size(87, 20);
                this.chkOtherRef.TabIndex = 27;
                this.chkOtherRef.CheckedChanged += new System.EventHandler(this.CheckState);
                // 
                // chkPaymentRef
                // 
                this.chkPaymentRef.EnterMoveNextControl = true;
                this.chkPaymentRef.Location = new System.Drawing.Point(141, 43);
                this.chkPaymentRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkPaymentRef.Name = "chkPaymentRef";
                this.chkPaymentRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkPaymentRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkPaymentRef.Properties.Caption = "No";
                this.chkPaymentRef.Size = new System.Drawing.Size(87, 20);
                this.chkPaymentRef.TabIndex = 26;
                this.chkPaymentRef.CheckedChanged += new System.EventHandler(this.CheckState);
                // 
                // chkInvoiceRef
                // 
                this.chkInvoiceRef.EnterMoveNextControl = true;
                this.chkInvoiceRef.Location = new System.Drawing.Point(141, 9);
                this.chkInvoiceRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkInvoiceRef.Name = "chkInvoiceRef";
                this.chkInvoiceRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkInvoiceRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkInvoiceRef.Properties.Caption = "No";
                this.chkInvoiceRef.Size = new System.Drawing.Size(87, 20);
                this.chkInvoiceRef.TabIndex = 25;
                this.chkInvoiceRef.CheckedChanged += new System.EventHandler(this.CheckState);
                // 
                // panelControl4
                // 
                this.panelControl4.Controls.Add(this.labelControl26);
                this.panelControl4.Controls.Add(this.labelControl30);
                this.panelControl4.Controls.Add(this.labelControl31);
                this.panelControl4.Controls.Add(this.chkOtherDes);
                this.panelControl4.Controls.Add(this.chkPaymentDes);
                this.panelControl4.Controls.Add(this.chkInvoiceDes);
                this.panelControl4.Location = new System.Drawing.Point(6, 153);
                this.panelControl4.LookAndFeel.SkinName = "The Asphalt World";
                this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.panelControl4.Name = "panelControl4";
                this.panelControl4.Size = new System.Drawing.Size(259, 116);
                this.panelControl4.TabIndex = 20;
                // 
                // labelControl26
                // 
                this.labelControl26.Location = new System.Drawing.Point(9, 81);
                this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl26.Name = "labelControl26";
                this.labelControl26.Size = new System.Drawing.Size(99, 16);
                this.labelControl26.TabIndex = 19;
                this.labelControl26.Text = "Other Description";
                // 
                // labelControl30
                // 
                this.labelControl30.Location = new System.Drawing.Point(9, 48);
                this.labelControl30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl30.Name = "labelControl30";
                this.labelControl30.Size = new System.Drawing.Size(116, 16);
                this.labelControl30.TabIndex = 18;
                this.labelControl30.Text = "Payment Description";
                // 
                // labelControl31
                // 
                this.labelControl31.Location = new System.Drawing.Point(9, 12);
                this.labelControl31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl31.Name = "labelControl31";
                this.labelControl31.Size = new System.Drawing.Size(107, 16);
                this.labelControl31.TabIndex = 17;
                this.labelControl31.Text = "Invoice Description";
                // 
                // chkOtherDes
                // 
                this.chkOtherDes.EnterMoveNextControl = true;
                this.chkOtherDes.Location = new System.Drawing.Point(142, 78);
                this.chkOtherDes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkOtherDes.Name = "chkOtherDes";
                this.chkOtherDes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkOtherDes.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkOtherDes.Properties.Caption = "No";
                this.chkOtherDes.Size = new System.Drawing.Size(87, 20);
                this.chkOtherDes.TabIndex = 23;
                this.chkOtherDes.CheckedChanged += new System.EventHandler(this.CheckState);
                // 
                // chkPaymentDes
                // 
                this.chkPaymentDes.EnterMoveNextControl = true;
                this.chkPaymentDes.Location = new System.Drawing.Point(142, 44);
                this.chkPaymentDes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkPaymentDes.Name = "chkPaymentDes";
                this.chkPaymentDes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkPaymentDes.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkPaymentDes.Properties.Caption = "No";
                this.chkPaymentDes.Size = new System.Drawing.Size(87, 20);
                this.chkPaymentDes.TabIndex = 22;
                this.chkPaymentDes.CheckedChanged += new System.EventHandler(this.CheckState);
                // 
                // chkInvoiceDes
                // 
                this.chkInvoiceDes.EnterMoveNextControl = true;
                this.chkInvoiceDes.Location = new System.Drawing.Point(142, 9);
                this.chkInvoiceDes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkInvoiceDes.Name = "chkInvoiceDes";
                this.chkInvoiceDes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkInvoiceDes.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkInvoiceDes.Properties.Caption = "No";
                this.chkInvoiceDes.Size = new System.Drawing.Size(87, 20);
                this.chkInvoiceDes.TabIndex = 21;
                this.chkInvoiceDes.CheckedChanged += new System.EventHandler(this.CheckState);
                // 
                // panelControl3
                // 
                this.panelControl3.Controls.Add(this.labelControl27);
                this.panelControl3.Controls.Add(this.labelControl28);
                this.panelControl3.Controls.Add(this.labelControl29);
                this.panelControl3.Controls.Add(this.chkPeriodYear);
                this.panelControl3.Controls.Add(this.chkPaymentDate);
                this.panelControl3.Controls.Add(this.chkInvoicedate);
                this.panelControl3.Location = new System.Drawing.Point(7, 30);
                this.panelControl3.LookAndFeel.SkinName = "The Asphalt World";
                this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.panelControl3.Name = "panelControl3";
                this.panelControl3.Size = new System.Drawing.Size(258, 116);
                this.panelControl3.TabIndex = 16;
                // 
                // labelControl27
                // 
                this.labelControl27.Location = new System.Drawing.Point(9, 81);
                this.labelControl27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl27.Name = "labelControl27";
                this.labelControl27.Size = new System.Drawing.Size(79, 16);
                this.labelControl27.TabIndex = 19;
                this.labelControl27.Text = "Period && Year";
                // 
                // labelControl28
                // 
                this.labelControl28.Location = new System.Drawing.Point(9, 48);
                this.labelControl28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl28.Name = "labelControl28";
                this.labelControl28.Size = new System.Drawing.Size(79, 16);
                this.labelControl28.TabIndex = 18;
                this.labelControl28.Text = "Payment Date";
                // 
                // labelControl29
                // 
                this.labelControl29.Location = new System.Drawing.Point(9, 14);
                this.labelControl29.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl29.Name = "labelControl29";
                this.labelControl29.Size = new System.Drawing.Size(70, 16);
                this.labelControl29.TabIndex = 17;
                this.labelControl29.Text = "Invoice Date";
                // 
                // chkPeriodYear
                // 
                this.chkPeriodYear.EnterMoveNextControl = true;
                this.chkPeriodYear.Location = new System.Drawing.Point(141, 78);
                this.chkPeriodYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkPeriodYear.Name = "chkPeriodYear";
                this.chkPeriodYear.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkPeriodYear.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkPeriodYear.Properties.Caption = "No";
                this.chkPeriodYear.Size = new System.Drawing.Size(87, 20);
                this.chkPeriodYear.TabIndex = 19;
                this.chkPeriodYear.CheckedChanged += new System.EventHandler(this.CheckState);
                // 
                // chkPaymentDate
                // 
                this.chkPaymentDate.EnterMoveNextControl = true;
                this.chkPaymentDate.Location = new System.Drawing.Point(141, 44);
                this.chkPaymentDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkPaymentDate.Name = "chkPaymentDate";
                this.chkPaymentDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkPaymentDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkPaymentDate.Properties.Caption = "No";
                this.chkPaymentDate.Size = new System.Drawing.Size(87, 20);
                this.chkPaymentDate.TabIndex = 18;
                this.chkPaymentDate.CheckedChanged += new System.EventHandler(this.CheckState);
                // 
                // chkInvoicedate
                // 
                this.chkInvoicedate.EnterMoveNextControl = true;
                this.chkInvoicedate.Location = new System.Drawing.Point(141, 10);
                this.chkInvoicedate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkInvoicedate.Name = "chkInvoicedate";
                this.chkInvoicedate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkInvoicedate.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkInvoicedate.Properties.Caption = "No";
                this.chkInvoicedate.Size = new System.Drawing.Size(87, 20);
                this.chkInvoicedate.TabIndex = 17;
                this.chkInvoicedate.CheckedChanged += new System.EventHandler(this.CheckState);
                // 
                // panelControl2
                // 
                this.panelControl2.Controls.Add(this.txtVATRegNo);
                this.panelControl2.Controls.Add(this.txtComCountryCode);
                this.panelControl2.Controls.Add(this.txtBatchId);
                this.panelControl2.Controls.Add(this.lblBatchId);
                this.panelControl2.Controls.Add(this.btnCountry);
                this.panelControl2.Controls.Add(this.labelControl24);
                this.panelControl2.Controls.Add(this.labelControl21);
                this.panelControl2.Controls.Add(this.lblUseECVATFacilities);
                this.panelControl2.Controls.Add(this.chkUseECVATFacilities);
                this.panelControl2.Location = new System.Drawing.Point(9, 4);
                this.panelControl2.LookAndFeel.SkinName = "The Asphalt World";
                this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.panelControl2.Name = "panelControl2";
                this.panelControl2.Size = new System.Drawing.Size(370, 158);
                this.panelControl2.TabIndex = 0;
                // 
                // txtVATRegNo
                // 
                this.txtVATRegNo.EnterMoveNextControl = true;
                this.txtVATRegNo.Location = new System.Drawing.Point(166, 91);
                this.txtVATRegNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtVATRegNo.Name = "txtVATRegNo";
                this.txtVATRegNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.txtVATRegNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.txtVATRegNo.Properties.Mask.EditMask = "[^\\'\\\"]+";
                this.txtVATRegNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.txtVATRegNo.Properties.MaxLength = 25;
                this.txtVATRegNo.Size = new System.Drawing.Size(117, 23);
                this.txtVATRegNo.TabIndex = 4;
                // 
                // txtComCountryCode
                // 
                this.txtComCountryCode.EnterMoveNextControl = true;
                this.txtComCountryCode.Location = new System.Drawing.Point(166, 57);
                this.txtComCountryCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtComCountryCode.Name = "txtComCountryCode";
                this.txtComCountryCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.txtComCountryCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.txtComCountryCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtComCountryCode.Properties.Mask.EditMask = "[^\\'\\\"]+";
                this.txtComCountryCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.txtComCountryCode.Properties.MaxLength = 10;
                this.txtComCountryCode.Size = new System.Drawing.Size(117, 23);
                this.txtComCountryCode.TabIndex = 2;
                this.txtComCountryCode.Leave += new System.EventHandler(this.txtComCountryCode_Leave);
                // 
                // txtBatchId
                // 
                this.txtBatchId.EnterMoveNextControl = true;
                this.txtBatchId.Location = new System.Drawing.Point(166, 127);
                this.txtBatchId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtBatchId.Name = "txtBatchId";
                this.txtBatchId.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.txtBatchId.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.txtBatchId.Properties.Mask.EditMask = "[^\\'\\\"]+";
                this.txtBatchId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.txtBatchId.Properties.MaxLength = 3;
                this.txtBatchId.Size = new System.Drawing.Size(57, 23);
                this.txtBatchId.TabIndex = 5;
                this.txtBatchId.Visible = false;
                // 
                // lblBatchId
                // 
                this.lblBatchId.Location = new System.Drawing.Point(14, 130);
                this.lblBatchId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblBatchId.Name = "lblBatchId";
                this.lblBatchId.Size = new System.Drawing.Size(94, 16);
                this.lblBatchId.TabIndex = 30;
                this.lblBatchId.Text = "Branch Identifier";
                this.lblBatchId.Visible = false;
                // 
                // btnCountry
                // 
                this.btnCountry.ImageOptions.ImageIndex = 4;
                this.btnCountry.ImageOptions.ImageList = this.imageCollection1;
                this.btnCountry.Location = new System.Drawing.Point(292, 57);
                this.btnCountry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.btnCountry.Name = "btnCountry";
                this.btnCountry.Size = new System.Drawing.Size(29, 25);
                this.btnCountry.TabIndex = 3;
                this.btnCountry.TabStop = false;
                this.btnCountry.Click += new System.EventHandler(this.btnCountry_Click);
                // 
                // labelControl24
                // 
                this.labelControl24.Location = new System.Drawing.Point(14, 95);
                this.labelControl24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl24.Name = "labelControl24";
                this.labelControl24.Size = new System.Drawing.Size(115, 16);
                this.labelControl24.TabIndex = 27;
                this.labelControl24.Text = "VAT Registraion No.";
                // 
                // labelControl21
                // 
                this.labelControl21.Location = new System.Drawing.Point(14, 60);
                this.labelControl21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl21.Name = "labelControl21";
                this.labelControl21.Size = new System.Drawing.Size(134, 16);
                this.labelControl21.TabIndex = 25;
                this.labelControl21.Text = "Company Country Code";
                // 
                // lblUseECVATFacilities
                // 
                this.lblUseECVATFacilities.Location = new System.Drawing.Point(14, 25);
                this.lblUseECVATFacilities.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblUseECVATFacilities.Name = "lblUseECVATFacilities";
                this.lblUseECVATFacilities.Size = new System.Drawing.Size(127, 16);
                this.lblUseECVATFacilities.TabIndex = 23;
                this.lblUseECVATFacilities.Text = "Use EC VAT Facilities?";
                // 
                // chkUseECVATFacilities
                // 
                this.chkUseECVATFacilities.EnterMoveNextControl = true;
                this.chkUseECVATFacilities.Location = new System.Drawing.Point(166, 21);
                this.chkUseECVATFacilities.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkUseECVATFacilities.Name = "chkUseECVATFacilities";
                this.chkUseECVATFacilities.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkUseECVATFacilities.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkUseECVATFacilities.Properties.Caption = "No";
                this.chkUseECVATFacilities.Size = new System.Drawing.Size(87, 20);
                this.chkUseECVATFacilities.TabIndex = 1;
                this.chkUseECVATFacilities.CheckedChanged += new System.EventHandler(this.chkUseECVATFacilities_CheckedChanged);
                // 
                // xtraTabPage2
                // 
                this.xtraTabPage2.Controls.Add(this.groupControl3);
                this.xtraTabPage2.Controls.Add(this.panelControl1);
                this.xtraTabPage2.Controls.Add(this.groupControl4);
                this.xtraTabPage2.Controls.Add(this.groupControl2);
                this.xtraTabPage2.Controls.Add(this.groupControl1);
                this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.xtraTabPage2.Name = "xtraTabPage2";
                this.xtraTabPage2.Size = new System.Drawing.Size(688, 487);
                this.xtraTabPage2.Text = "Main";
                // 
                // groupControl3
                // 
                this.groupControl3.Controls.Add(this.ckbbypass);
                this.groupControl3.Controls.Add(this.ckbderivefrompgr);
                this.groupControl3.Controls.Add(this.label2);
                this.groupControl3.Controls.Add(this.label1);
                this.groupControl3.Controls.Add(this.ckbboth);
                this.groupControl3.Controls.Add(this.ckbsecondary);
                this.groupControl3.Controls.Add(this.ckbprimary);
                this.groupControl3.Controls.Add(this.txtsecondary);
                this.groupControl3.Controls.Add(this.labelControl80);
                this.groupControl3.Controls.Add(this.labelControl79);
                this.groupControl3.Controls.Add(this.labelControl77);
                this.groupControl3.Controls.Add(this.labelControl78);
                this.groupControl3.Controls.Add(this.ckbreqanal);
                this.groupControl3.Location = new System.Drawing.Point(9, 257);
                this.groupControl3.LookAndFeel.SkinName = "The Asphalt World";
                this.groupControl3.LookAndFeel.UseDefaultLookAndFeel = false;
                this.groupControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.groupControl3.Name = "groupControl3";
                this.groupControl3.Size = new System.Drawing.Size(324, 188);
                this.groupControl3.TabIndex = 22;
                this.groupControl3.Text = "Analysis";
                // 
                // ckbbypass
                // 
                this.ckbbypass.Enabled = false;
                this.ckbbypass.EnterMoveNextControl = true;
                this.ckbbypass.Location = new System.Drawing.Point(202, 150);
                this.ckbbypass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.ckbbypass.Name = "ckbbypass";
                this.ckbbypass.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.ckbbypass.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.ckbbypass.Properties.Caption = "No";
                this.ckbbypass.Size = new System.Drawing.Size(87, 20);
                this.ckbbypass.TabIndex = 40;
                this.ckbbypass.Visible = false;
                // 
                // ckbderivefrompgr
                // 
                this.ckbderivefrompgr.Enabled = false;
                this.ckbderivefrompgr.EnterMoveNextControl = true;
                this.ckbderivefrompgr.Location = new System.Drawing.Point(202, 127);
                this.ckbderivefrompgr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.ckbderivefrompgr.Name = "ckbderivefrompgr";
                this.ckbderivefrompgr.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.ckbderivefrompgr.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.ckbderivefrompgr.Properties.Caption = "No";
                this.ckbderivefrompgr.Size = new System.Drawing.Size(87, 20);
                this.ckbderivefrompgr.TabIndex = 39;
                this.ckbderivefrompgr.Visible = false;
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.Enabled = false;
                this.label2.Location = new System.Drawing.Point(13, 154);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(109, 17);
                this.label2.TabIndex = 38;
                this.label2.Text = "Bypass Analysis?";
                this.label2.Visible = false;
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Enabled = false;
                this.label1.Location = new System.Drawing.Point(13, 130);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(202, 17);
                this.label1.TabIndex = 37;
                this.label1.Text = "Derive Sec. Analysis from PGrp?";
                this.label1.Visible = false;
                // 
                // ckbboth
                // 
                this.ckbboth.AutoSize = true;
                this.ckbboth.Location = new System.Drawing.Point(146, 110);
                this.ckbboth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.ckbboth.Name = "ckbboth";
                this.ckbboth.Size = new System.Drawing.Size(18, 17);
                this.ckbboth.TabIndex = 36;
                this.ckbboth.UseVisualStyleBackColor = true;
                this.ckbboth.CheckedChanged += new System.EventHandler(this.ckbboth_checkedchanged);
                // 
                // ckbsecondary
                // 
                this.ckbsecondary.AutoSize = true;
                this.ckbsecondary.Location = new System.Drawing.Point(146, 86);
                this.ckbsecondary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.ckbsecondary.Name = "ckbsecondary";
                this.ckbsecondary.Size = new System.Drawing.Size(18, 17);
                this.ckbsecondary.TabIndex = 35;
                this.ckbsecondary.UseVisualStyleBackColor = true;
                this.ckbsecondary.CheckedChanged += new System.EventHandler(this.ckbsecondary_checkedchanged);
                // 
                // ckbprimary
                // 
                this.ckbprimary.AutoSize = true;
                this.ckbprimary.Location = new System.Drawing.Point(146, 63);
                this.ckbprimary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.ckbprimary.Name = "ckbprimary";
                this.ckbprimary.Size = new System.Drawing.Size(18, 17);
                this.ckbprimary.TabIndex = 34;
                this.ckbprimary.UseVisualStyleBackColor = true;
                this.ckbprimary.CheckedChanged += new System.EventHandler(this.ckbprimary_checkedchanged);
                // 
                // txtsecondary
                // 
                this.txtsecondary.Location = new System.Drawing.Point(176, 80);
                this.txtsecondary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtsecondary.Name = "txtsecondary";
                this.txtsecondary.Size = new System.Drawing.Size(123, 23);
                this.txtsecondary.TabIndex = 32;
                // 
                // labelControl80
                // 
                this.labelControl80.Location = new System.Drawing.Point(16, 111);
                this.labelControl80.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl80.Name = "labelControl80";
                this.labelControl80.Size = new System.Drawing.Size(25, 16);
                this.labelControl80.TabIndex = 30;
                this.labelControl80.Text = "Both";
                // 
                // labelControl79
                // 
                this.labelControl79.Location = new System.Drawing.Point(16, 87);
                this.labelControl79.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl79.Name = "labelControl79";
                this.labelControl79.Size = new System.Drawing.Size(110, 16);
                this.labelControl79.TabIndex = 29;
                this.labelControl79.Text = "Secondary Analysis";
                // 
                // labelControl77
                // 
                this.labelControl77.Location = new System.Drawing.Point(16, 64);
                this.labelControl77.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl77.Name = "labelControl77";
                this.labelControl77.Size = new System.Drawing.Size(94, 16);
                this.labelControl77.TabIndex = 21;
                this.labelControl77.Text = "Primary Analysis";
                // 
                // labelControl78
                // 
                this.labelControl78.Location = new System.Drawing.Point(16, 37);
                this.labelControl78.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl78.Name = "labelControl78";
                this.labelControl78.Size = new System.Drawing.Size(104, 16);
                this.labelControl78.TabIndex = 17;
                this.labelControl78.Text = "Require  Analysis?";
                // 
                // ckbreqanal
                // 
                this.ckbreqanal.EnterMoveNextControl = true;
                this.ckbreqanal.Location = new System.Drawing.Point(146, 33);
                this.ckbreqanal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.ckbreqanal.Name = "ckbreqanal";
                this.ckbreqanal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.ckbreqanal.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.ckbreqanal.Properties.Caption = "No";
                this.ckbreqanal.Size = new System.Drawing.Size(87, 20);
                this.ckbreqanal.TabIndex = 13;
                this.ckbreqanal.CheckedChanged += new System.EventHandler(this.ckbreqanal_CheckedChanged);
                // 
                // panelControl1
                // 
                this.panelControl1.Controls.Add(this.lblLastEntryNum);
                this.panelControl1.Controls.Add(this.txtLastEntryNum);
                this.panelControl1.Location = new System.Drawing.Point(9, 4);
                this.panelControl1.LookAndFeel.SkinName = "The Asphalt World";
                this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.panelControl1.Name = "panelControl1";
                this.panelControl1.Size = new System.Drawing.Size(645, 41);
                this.panelControl1.TabIndex = 0;
                // 
                // lblLastEntryNum
                // 
                this.lblLastEntryNum.Location = new System.Drawing.Point(406, 10);
                this.lblLastEntryNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblLastEntryNum.Name = "lblLastEntryNum";
                this.lblLastEntryNum.Size = new System.Drawing.Size(105, 16);
                this.lblLastEntryNum.TabIndex = 21;
                this.lblLastEntryNum.Text = "Last Entry Number";
                // 
                // txtLastEntryNum
                // 
                this.txtLastEntryNum.EditValue = "0";
                this.txtLastEntryNum.EnterMoveNextControl = true;
                this.txtLastEntryNum.Location = new System.Drawing.Point(525, 6);
                this.txtLastEntryNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtLastEntryNum.Name = "txtLastEntryNum";
                this.txtLastEntryNum.Properties.Appearance.Options.UseTextOptions = true;
                this.txtLastEntryNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txtLastEntryNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.txtLastEntryNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.txtLastEntryNum.Properties.Mask.EditMask = "[0-9]*";
                this.txtLastEntryNum.Properties.Mask.IgnoreMaskBlank = false;
                this.txtLastEntryNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.txtLastEntryNum.Properties.Mask.ShowPlaceHolders = false;
                this.txtLastEntryNum.Properties.Mask.UseMaskAsDisplayFormat = true;
                this.txtLastEntryNum.Properties.MaxLength = 12;
                this.txtLastEntryNum.Size = new System.Drawing.Size(117, 23);
                this.txtLastEntryNum.TabIndex = 1;
                this.txtLastEntryNum.Leave += new System.EventHandler(this.txtLastEntryNum_Leave);
                // 
                // groupControl4
                // 
                this.groupControl4.Controls.Add(this.labelControl23);
                this.groupControl4.Controls.Add(this.labelControl39);
                this.groupControl4.Controls.Add(this.chkOptionalRef);
                this.groupControl4.Controls.Add(this.cboDiscountType);
                this.groupControl4.Controls.Add(this.lblDiscType);
                this.groupControl4.Controls.Add(this.chkDisInBrowseMode);
                this.groupControl4.Controls.Add(this.labelControl19);
                this.groupControl4.Controls.Add(this.chkAllowPostingToFuture);
                this.groupControl4.Controls.Add(this.labelControl15);
                this.groupControl4.Controls.Add(this.chkAllowPostingsToPrev);
                this.groupControl4.Controls.Add(this.txtMaxNumOfEntries);
                this.groupControl4.Location = new System.Drawing.Point(337, 257);
                this.groupControl4.LookAndFeel.SkinName = "The Asphalt World";
                this.groupControl4.LookAndFeel.UseDefaultLookAndFeel = false;
                this.groupControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.groupControl4.Name = "groupControl4";
                this.groupControl4.Size = new System.Drawing.Size(317, 188);
                this.groupControl4.TabIndex = 18;
                this.groupControl4.Text = "Transaction";
                // 
                // labelControl23
                // 
                this.labelControl23.Enabled = false;
                this.labelControl23.Location = new System.Drawing.Point(15, 153);
                this.labelControl23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl23.Name = "labelControl23";
                this.labelControl23.Size = new System.Drawing.Size(167, 16);
                this.labelControl23.TabIndex = 35;
                this.labelControl23.Text = "Maximum Number of Entries:";
                this.labelControl23.Visible = false;
                // 
                // labelControl39
                // 
                this.labelControl39.Location = new System.Drawing.Point(15, 87);
                this.labelControl39.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl39.Name = "labelControl39";
                this.labelControl39.Size = new System.Drawing.Size(152, 16);
                this.labelControl39.TabIndex = 34;
                this.labelControl39.Text = "Use Secondary Reference:";
                // 
                // chkOptionalRef
                // 
                this.chkOptionalRef.EnterMoveNextControl = true;
                this.chkOptionalRef.Location = new System.Drawing.Point(205, 82);
                this.chkOptionalRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkOptionalRef.Name = "chkOptionalRef";
                this.chkOptionalRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkOptionalRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkOptionalRef.Properties.Caption = "No";
                this.chkOptionalRef.Size = new System.Drawing.Size(68, 20);
                this.chkOptionalRef.TabIndex = 22;
                this.chkOptionalRef.CheckedChanged += new System.EventHandler(this.CheckState);
                // 
                // cboDiscountType
                // 
                this.cboDiscountType.EditValue = "Disc. Matrix";
                this.cboDiscountType.EnterMoveNextControl = true;
                this.cboDiscountType.Location = new System.Drawing.Point(209, 107);
                this.cboDiscountType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.cboDiscountType.Name = "cboDiscountType";
                this.cboDiscountType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.cboDiscountType.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.cboDiscountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.cboDiscountType.Properties.Items.AddRange(new object[] {
            "Disc. Matrix",
            "By %"});
                this.cboDiscountType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.cboDiscountType.Size = new System.Drawing.Size(108, 23);
                this.cboDiscountType.TabIndex = 24;
                this.cboDiscountType.Visible = false;
                // 
                // lblDiscType
                // 
                this.lblDiscType.Location = new System.Drawing.Point(15, 111);
                this.lblDiscType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.lblDiscType.Name = "lblDiscType";
                this.lblDiscType.Size = new System.Drawing.Size(85, 16);
                this.lblDiscType.TabIndex = 31;
                this.lblDiscType.Text = "Discount Type:";
                this.lblDiscType.Visible = false;
                // 
                // chkDisInBrowseMode
                // 
                this.chkDisInBrowseMode.EnterMoveNextControl = true;
                this.chkDisInBrowseMode.Location = new System.Drawing.Point(15, 127);
                this.chkDisInBrowseMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkDisInBrowseMode.Name = "chkDisInBrowseMode";
                this.chkDisInBrowseMode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkDisInBrowseMode.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkDisInBrowseMode.Properties.Caption = "No";
                this.chkDisInBrowseMode.Size = new System.Drawing.Size(45, 20);
                this.chkDisInBrowseMode.TabIndex = 23;
                this.chkDisInBrowseMode.Visible = false;
                // 
                // labelControl19
                // 
                this.labelControl19.Location = new System.Drawing.Point(15, 60);
                this.labelControl19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl19.Name = "labelControl19";
                this.labelControl19.Size = new System.Drawing.Size(191, 16);
                this.labelControl19.TabIndex = 29;
                this.labelControl19.Text = "Allow Postings To future Periods?";
                // 
                // chkAllowPostingToFuture
                // 
                this.chkAllowPostingToFuture.EnterMoveNextControl = true;
                this.chkAllowPostingToFuture.Location = new System.Drawing.Point(205, 57);
                this.chkAllowPostingToFuture.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkAllowPostingToFuture.Name = "chkAllowPostingToFuture";
                this.chkAllowPostingToFuture.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkAllowPostingToFuture.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkAllowPostingToFuture.Properties.Caption = "No";
                this.chkAllowPostingToFuture.Size = new System.Drawing.Size(68, 20);
                this.chkAllowPostingToFuture.TabIndex = 20;
                this.chkAllowPostingToFuture.CheckedChanged += new System.EventHandler(this.CheckState);
                // 
                // labelControl15
                // 
                this.labelControl15.Location = new System.Drawing.Point(15, 33);
                this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.labelControl15.Name = "labelControl15";
                this.labelControl15.Size = new System.Drawing.Size(186, 16);
                this.labelControl15.TabIndex = 27;
                this.labelControl15.Text = "Allow Postings To Prev. Periods?";
                // 
                // chkAllowPostingsToPrev
                // 
                this.chkAllowPostingsToPrev.EnterMoveNextControl = true;
                this.chkAllowPostingsToPrev.Location = new System.Drawing.Point(205, 30);
                this.chkAllowPostingsToPrev.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.chkAllowPostingsToPrev.Name = "chkAllowPostingsToPrev";
                this.chkAllowPostingsToPrev.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.chkAllowPostingsToPrev.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.chkAllowPostingsToPrev.Properties.Caption = "No";
                this.chkAllowPostingsToPrev.Size = new System.Drawing.Size(68, 20);
                this.chkAllowPostingsToPrev.TabIndex = 19;
                this.chkAllowPostingsToPrev.CheckedChanged += new System.EventHandler(this.CheckState);
                // 
                // txtMaxNumOfEntries
                // 
                this.txtMaxNumOfEntries.EditValue = "0";
                this.txtMaxNumOfEntries.EnterMoveNextControl = true;
                this.txtMaxNumOfEntries.Location = new System.Drawing.Point(209, 149);
                this.txtMaxNumOfEntries.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.txtMaxNumOfEntries.Name = "txtMaxNumOfEntries";
                this.txtMaxNumOfEntries.Properties.Appearance.Options.UseTextOptions = true;
                this.txtMaxNumOfEntries.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txtMaxNumOfEntries.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
                this.txtMaxNumOfEntries.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.txtMaxNumOfEntries.Properties.Mask.EditMask = "[0-9]*";
                this.txtMaxNumOfEntries.Properties.Mask.IgnoreMaskBlank = false;
                this.txtMaxNumOfEntries.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.txtMaxNumOfEntries.Properties.Mask.ShowPlaceHolders = false;
                this.txtMaxNumOfEntries.Properties.Mask.UseMaskAsDisplayFormat = true;
                this.txtMaxNumOfEntries.Properties.MaxLength = 3;
                this.txtMaxNumOfEntries.Size = new System.Drawing.Size(47, 23);
                this.txtMaxNumOfEntries.TabIndex = 21;
                this.txtMaxNumOfEntries.Visible = false;
                this.txtMaxNumOfEntries.Leave += new System.EventHandler(this.txtLastEntryNum_Leave);
                // 
                // groupControl2
                // 
                this.groupControl2.Controls.Add(this.lblWarnPosting);
                this.groupControl2.Controls.Add(this.chkWarnPosting);
                this.groupControl2.Controls.Add(this.cboDefReportType);
                this.groupControl2.Controls.Add(this.labelControl22);
                this.groupControl2.Controls.Add(this.labelControl18);
                this.groupControl2.Controls.Add(this.labelControl17);
                this.groupControl2.Controls.Add(this.labelControl16);
                this.groupControl2.Controls.Add(this.chkPromptForVoucher);
                this.groupControl2.Controls.Add(this.chkPrintDOTMatrixPrint);
                this.groupControl2.Controls.Add(this.chkReqThousSept);
                this.groupControl2.Location = new System.Drawing.Point(337, 52);
                this.groupControl2.LookAndFeel.SkinName = "The Asphalt World";
                this.groupControl2.LookAndFeel.UseDefaultLookAndFeel = false;
                this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                this.groupControl2.Name = "groupControl2";
                this.groupControl2.Size = new System.Drawing.Size(317, 198);
                this.groupControl2.TabIndex = 7;
                this.groupControl2.Text = "Report";
        }
    }
}
