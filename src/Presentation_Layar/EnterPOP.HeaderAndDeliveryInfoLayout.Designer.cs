namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Text masks reject quote characters; the date mask takes day/month/year.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            this.dateEditDeliveryDueOn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEditDeliveryDueOn_KeyDown);
            // 
            // lblPaymentDays
            // 
            this.lblPaymentDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lblPaymentDays.Location = new System.Drawing.Point(597, 53);
            this.lblPaymentDays.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPaymentDays.Name = "lblPaymentDays";
            this.lblPaymentDays.Size = new System.Drawing.Size(80, 16);
            this.lblPaymentDays.TabIndex = 20;
            this.lblPaymentDays.Text = "Payment Days";
            // 
            // txtPaymentDays
            // 
            this.txtPaymentDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtPaymentDays.EnterMoveNextControl = true;
            this.txtPaymentDays.Location = new System.Drawing.Point(714, 49);
            this.txtPaymentDays.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPaymentDays.Name = "txtPaymentDays";
            this.txtPaymentDays.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPaymentDays.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPaymentDays.Properties.Mask.EditMask = "[0-9]*";
            this.txtPaymentDays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPaymentDays.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPaymentDays.Size = new System.Drawing.Size(117, 23);
            this.txtPaymentDays.TabIndex = 9;
            this.txtPaymentDays.Click += new System.EventHandler(this.txtPaymentDays_Click);
            this.txtPaymentDays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPaymentDays_KeyDown);
            this.txtPaymentDays.Leave += new System.EventHandler(this.txtPaymentDays_Leave);
            // 
            // lblDeliveryDueOn
            // 
            this.lblDeliveryDueOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lblDeliveryDueOn.Location = new System.Drawing.Point(597, 18);
            this.lblDeliveryDueOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDeliveryDueOn.Name = "lblDeliveryDueOn";
            this.lblDeliveryDueOn.Size = new System.Drawing.Size(91, 16);
            this.lblDeliveryDueOn.TabIndex = 18;
            this.lblDeliveryDueOn.Text = "Delivery Due On";
            // 
            // txtWareHouse
            // 
            this.txtWareHouse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtWareHouse.EnterMoveNextControl = true;
            this.txtWareHouse.Location = new System.Drawing.Point(968, 15);
            this.txtWareHouse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWareHouse.Name = "txtWareHouse";
            this.txtWareHouse.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWareHouse.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWareHouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWareHouse.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWareHouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWareHouse.Properties.MaxLength = 6;
            this.txtWareHouse.Size = new System.Drawing.Size(96, 23);
            this.txtWareHouse.TabIndex = 12;
            this.txtWareHouse.Click += new System.EventHandler(this.txtWareHouse_Click);
            this.txtWareHouse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWareHouse_KeyDown);
            this.txtWareHouse.Leave += new System.EventHandler(this.txtWareHouse_Leave);
            this.txtWareHouse.Validating += new System.ComponentModel.CancelEventHandler(this.txtWareHouse_Validating);
            // 
            // lblExchRate
            // 
            this.lblExchRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblExchRate.Location = new System.Drawing.Point(295, 123);
            this.lblExchRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblExchRate.Name = "lblExchRate";
            this.lblExchRate.Size = new System.Drawing.Size(60, 16);
            this.lblExchRate.TabIndex = 16;
            this.lblExchRate.Text = "Exch. Rate";
            // 
            // txtExchRate
            // 
            this.txtExchRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtExchRate.EnterMoveNextControl = true;
            this.txtExchRate.Location = new System.Drawing.Point(378, 119);
            this.txtExchRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtExchRate.Name = "txtExchRate";
            this.txtExchRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtExchRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtExchRate.Properties.Mask.EditMask = "f10";
            this.txtExchRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtExchRate.Properties.Mask.ShowPlaceHolders = false;
            this.txtExchRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExchRate.Size = new System.Drawing.Size(117, 23);
            this.txtExchRate.TabIndex = 7;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrency.Location = new System.Drawing.Point(295, 89);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(51, 16);
            this.lblCurrency.TabIndex = 14;
            this.lblCurrency.Text = "Currency";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCurrency.Enabled = false;
            this.txtCurrency.EnterMoveNextControl = true;
            this.txtCurrency.Location = new System.Drawing.Point(378, 85);
            this.txtCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrency.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrency.Properties.ReadOnly = true;
            this.txtCurrency.Size = new System.Drawing.Size(117, 23);
            this.txtCurrency.TabIndex = 6;
            this.txtCurrency.TabStop = false;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSupplier.Location = new System.Drawing.Point(295, 18);
            this.lblSupplier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(47, 16);
            this.lblSupplier.TabIndex = 10;
            this.lblSupplier.Text = "Supplier";
            // 
            // txtDeliveryAcc
            // 
            this.txtDeliveryAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDeliveryAcc.EnterMoveNextControl = true;
            this.txtDeliveryAcc.Location = new System.Drawing.Point(378, 15);
            this.txtDeliveryAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDeliveryAcc.Name = "txtDeliveryAcc";
            this.txtDeliveryAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDeliveryAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDeliveryAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeliveryAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDeliveryAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDeliveryAcc.Properties.MaxLength = 6;
            this.txtDeliveryAcc.Size = new System.Drawing.Size(117, 23);
            this.txtDeliveryAcc.TabIndex = 5;
            this.txtDeliveryAcc.TextChanged += new System.EventHandler(this.txtDeliveryAcc_TextChanged);
            this.txtDeliveryAcc.Click += new System.EventHandler(this.txtDeliveryAcc_Click);
            this.txtDeliveryAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDeliveryAcc_KeyDown);
            this.txtDeliveryAcc.Leave += new System.EventHandler(this.txtDeliveryAcc_Leave);
            this.txtDeliveryAcc.Validating += new System.ComponentModel.CancelEventHandler(this.txtDeliveryAcc_Validating);
            // 
            // lblSourceDoc
            // 
            this.lblSourceDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSourceDoc.Location = new System.Drawing.Point(10, 123);
            this.lblSourceDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSourceDoc.Name = "lblSourceDoc";
            this.lblSourceDoc.Size = new System.Drawing.Size(69, 16);
            this.lblSourceDoc.TabIndex = 8;
            this.lblSourceDoc.Text = "Source Doc.";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPeriod.Location = new System.Drawing.Point(10, 89);
            this.lblPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(36, 16);
            this.lblPeriod.TabIndex = 7;
            this.lblPeriod.Text = "Period";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDate.Location = new System.Drawing.Point(10, 53);
            this.lblDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(26, 16);
            this.lblDate.TabIndex = 5;
            this.lblDate.Text = "Date";
            // 
            // txtSourceDoc
            // 
            this.txtSourceDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSourceDoc.EnterMoveNextControl = true;
            this.txtSourceDoc.Location = new System.Drawing.Point(108, 119);
            this.txtSourceDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSourceDoc.Name = "txtSourceDoc";
            this.txtSourceDoc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSourceDoc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSourceDoc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSourceDoc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSourceDoc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSourceDoc.Properties.Mask.ShowPlaceHolders = false;
            this.txtSourceDoc.Size = new System.Drawing.Size(117, 23);
            this.txtSourceDoc.TabIndex = 4;
            this.txtSourceDoc.TextChanged += new System.EventHandler(this.txtSourceDoc_TextChanged);
            this.txtSourceDoc.Click += new System.EventHandler(this.txtSourceDoc_Click);
            this.txtSourceDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSourceDoc_KeyDown);
            this.txtSourceDoc.Leave += new System.EventHandler(this.txtSourceDoc_Leave);
            // 
            // btnFindSourceDoc
            // 
            this.btnFindSourceDoc.ImageOptions.ImageIndex = 0;
            this.btnFindSourceDoc.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindSourceDoc.Location = new System.Drawing.Point(232, 119);
            this.btnFindSourceDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindSourceDoc.Name = "btnFindSourceDoc";
            this.btnFindSourceDoc.Size = new System.Drawing.Size(27, 25);
            this.btnFindSourceDoc.TabIndex = 3;
            this.btnFindSourceDoc.TabStop = false;
            this.btnFindSourceDoc.Click += new System.EventHandler(this.btnFindSourceDoc_Click);
            // 
            // dateEditDate
            // 
            this.dateEditDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dateEditDate.EditValue = null;
            this.dateEditDate.EnterMoveNextControl = true;
            this.dateEditDate.Location = new System.Drawing.Point(108, 49);
            this.dateEditDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dateEditDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.dateEditDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditDate.Size = new System.Drawing.Size(117, 23);
            this.dateEditDate.TabIndex = 1;
            this.dateEditDate.TextChanged += new System.EventHandler(this.dateEditDate_TextChanged);
            this.dateEditDate.Click += new System.EventHandler(this.dateEditDate_Click);
            this.dateEditDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEditDate_KeyDown);
            this.dateEditDate.Leave += new System.EventHandler(this.dateEditDate_Leave);
            // 
            // lblDocumentNo
            // 
            this.lblDocumentNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDocumentNo.Location = new System.Drawing.Point(10, 18);
            this.lblDocumentNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDocumentNo.Name = "lblDocumentNo";
            this.lblDocumentNo.Size = new System.Drawing.Size(80, 16);
            this.lblDocumentNo.TabIndex = 1;
            this.lblDocumentNo.Text = "Document No.";
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDocumentNo.EnterMoveNextControl = true;
            this.txtDocumentNo.Location = new System.Drawing.Point(108, 15);
            this.txtDocumentNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDocumentNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDocumentNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocumentNo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDocumentNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocumentNo.Properties.Mask.ShowPlaceHolders = false;
            this.txtDocumentNo.Size = new System.Drawing.Size(117, 23);
            this.txtDocumentNo.TabIndex = 0;
            this.txtDocumentNo.TextChanged += new System.EventHandler(this.txtDocumentNo_TextChanged);
            this.txtDocumentNo.Leave += new System.EventHandler(this.txtDocumentNo_Leave);
            // 
            // tabDeliveryInfo
            // 
            this.tabDeliveryInfo.Controls.Add(this.txtDelCCEmail);
            this.tabDeliveryInfo.Controls.Add(this.lblDelCCEmail);
            this.tabDeliveryInfo.Controls.Add(this.txtDelEmail);
            this.tabDeliveryInfo.Controls.Add(this.lblDelEmail);
            this.tabDeliveryInfo.Controls.Add(this.lblDelMemo);
            this.tabDeliveryInfo.Controls.Add(this.memoDel);
            this.tabDeliveryInfo.Controls.Add(this.txtDelPostCode);
            this.tabDeliveryInfo.Controls.Add(this.lblDelPostCode);
            this.tabDeliveryInfo.Controls.Add(this.btnSearchShipTo);
            this.tabDeliveryInfo.Controls.Add(this.chkEditAllowPartDelivery);
            this.tabDeliveryInfo.Controls.Add(this.lblAllowPartDelivery);
            this.tabDeliveryInfo.Controls.Add(this.txtComment2);
            this.tabDeliveryInfo.Controls.Add(this.txtComment1);
            this.tabDeliveryInfo.Controls.Add(this.lblComments);
            this.tabDeliveryInfo.Controls.Add(this.txtAddress4);
            this.tabDeliveryInfo.Controls.Add(this.txtAddress3);
            this.tabDeliveryInfo.Controls.Add(this.txtAddress2);
            this.tabDeliveryInfo.Controls.Add(this.lblAddress);
            this.tabDeliveryInfo.Controls.Add(this.txtAddress1);
            this.tabDeliveryInfo.Controls.Add(this.lblDeliveryName);
            this.tabDeliveryInfo.Controls.Add(this.txtDeliveryName);
            this.tabDeliveryInfo.Controls.Add(this.lblShipTo);
            this.tabDeliveryInfo.Controls.Add(this.txtShipto);
            this.tabDeliveryInfo.Controls.Add(this.lblDocNo);
            this.tabDeliveryInfo.Controls.Add(this.txtDeliveryInfoDocNo);
            this.tabDeliveryInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabDeliveryInfo.Name = "tabDeliveryInfo";
            this.tabDeliveryInfo.Size = new System.Drawing.Size(1135, 460);
            this.tabDeliveryInfo.Text = "Delivery Info";
            // 
            // txtDelCCEmail
            // 
            this.txtDelCCEmail.Location = new System.Drawing.Point(551, 133);
            this.txtDelCCEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDelCCEmail.MenuManager = this.barManager1;
            this.txtDelCCEmail.Name = "txtDelCCEmail";
            this.txtDelCCEmail.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDelCCEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDelCCEmail.Properties.Mask.ShowPlaceHolders = false;
            this.txtDelCCEmail.Size = new System.Drawing.Size(398, 23);
            this.txtDelCCEmail.TabIndex = 13;
            this.txtDelCCEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtDelCCEmail_Validating);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.buttonFirst,
            this.buttonPrev,
            this.buttonNext,
            this.buttonLast,
            this.brBtnFind,
            this.barBtnp45,
            this.brBtnP11NI,
            this.barBtnP11Tax,
            this.barLargeButtonItem3,
            this.barBtnSSP,
            this.barBtnHistory,
            this.barBtnAbsenceDetails,
            this.barBtnPrintRecord,
            this.barBtnPayslip,
            this.barBtnHelp,
            this.barBtnYTD});
            this.barManager1.MaxItemId = 31;
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.brBtnFind)});
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // buttonFirst
            // 
            this.buttonFirst.Caption = "First";
            this.buttonFirst.Description = "First";
            this.buttonFirst.Hint = "Fisrst";
            this.buttonFirst.Id = 0;
            this.buttonFirst.ImageOptions.ImageIndex = 1;
            this.buttonFirst.Name = "buttonFirst";
            toolTipItem1.Text = "First";
            superToolTip1.Items.Add(toolTipItem1);
            this.buttonFirst.SuperTip = superToolTip1;
            this.buttonFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonFirst_ItemClick);
            // 
            // buttonPrev
            // 
            this.buttonPrev.Caption = "Prev";
            this.buttonPrev.Id = 1;
            this.buttonPrev.ImageOptions.ImageIndex = 3;
            this.buttonPrev.Name = "buttonPrev";
            toolTipItem2.Text = "Previous";
            superToolTip2.Items.Add(toolTipItem2);
            this.buttonPrev.SuperTip = superToolTip2;
            this.buttonPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonPrev_ItemClick);
            // 
            // buttonNext
            // 
            this.buttonNext.Caption = "Next";
            this.buttonNext.Description = "Next";
            this.buttonNext.Id = 2;
            this.buttonNext.ImageOptions.ImageIndex = 4;
            this.buttonNext.Name = "buttonNext";
            toolTipItem3.Text = "Next";
            superToolTip3.Items.Add(toolTipItem3);
            this.buttonNext.SuperTip = superToolTip3;
            this.buttonNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonNext_ItemClick);
            // 
            // buttonLast
            // 
            this.buttonLast.Caption = "Last";
            this.buttonLast.Description = "Last";
            this.buttonLast.Id = 3;
            this.buttonLast.ImageOptions.ImageIndex = 2;
            this.buttonLast.Name = "buttonLast";
            toolTipItem4.Text = "Last";
            superToolTip4.Items.Add(toolTipItem4);
            this.buttonLast.SuperTip = superToolTip4;
            this.buttonLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonLast_ItemClick);
            // 
            // brBtnFind
            // 
            this.brBtnFind.Caption = "Find";
            this.brBtnFind.Id = 4;
            this.brBtnFind.ImageOptions.ImageIndex = 0;
            this.brBtnFind.Name = "brBtnFind";
            this.brBtnFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brBtnFind_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1171, 36);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 673);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1171, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 36);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 637);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1171, 36);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 637);
            // 
            // barBtnp45
            // 
            this.barBtnp45.Caption = "P45";
            this.barBtnp45.Description = "P45";
            this.barBtnp45.Id = 20;
            this.barBtnp45.ImageOptions.ImageIndex = 12;
            this.barBtnp45.Name = "barBtnp45";
            toolTipItem5.Text = "P45";
            superToolTip5.Items.Add(toolTipItem5);
            this.barBtnp45.SuperTip = superToolTip5;
            // 
            // brBtnP11NI
            // 
            this.brBtnP11NI.Caption = "P11NI";
            this.brBtnP11NI.Id = 21;
            this.brBtnP11NI.ImageOptions.DisabledLargeImageIndex = 22;
            this.brBtnP11NI.ImageOptions.ImageIndex = 2;
            this.brBtnP11NI.ImageOptions.LargeImageIndex = 22;
            this.brBtnP11NI.LargeImageIndexHot = 22;
            this.brBtnP11NI.Name = "brBtnP11NI";
            toolTipItem6.Text = "P11NI";
            superToolTip6.Items.Add(toolTipItem6);
            this.brBtnP11NI.SuperTip = superToolTip6;
            // 
            // barBtnP11Tax
            // 
            this.barBtnP11Tax.Caption = "P11TAX";
            this.barBtnP11Tax.Id = 22;
            this.barBtnP11Tax.ImageOptions.ImageIndex = 1;
            this.barBtnP11Tax.ImageOptions.LargeImageIndex = 23;
            this.barBtnP11Tax.Name = "barBtnP11Tax";
            toolTipItem7.Text = "P11TAX";
            superToolTip7.Items.Add(toolTipItem7);
            this.barBtnP11Tax.SuperTip = superToolTip7;
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Id = 23;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            // 
            // barBtnSSP
            // 
            this.barBtnSSP.Caption = "SSP";
            this.barBtnSSP.Id = 24;
            this.barBtnSSP.ImageOptions.ImageIndex = 15;
            this.barBtnSSP.ImageOptions.LargeImageIndex = 8;
            this.barBtnSSP.Name = "barBtnSSP";
            toolTipItem8.Text = "SSP";
            superToolTip8.Items.Add(toolTipItem8);
            this.barBtnSSP.SuperTip = superToolTip8;
            this.barBtnSSP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnHistory
            // 
            this.barBtnHistory.Caption = "History";
            this.barBtnHistory.Id = 25;
            this.barBtnHistory.Name = "barBtnHistory";
            // 
            // barBtnAbsenceDetails
            // 
            this.barBtnAbsenceDetails.Caption = "Attendence\r\n    Details";
            this.barBtnAbsenceDetails.Id = 26;
            this.barBtnAbsenceDetails.ImageOptions.LargeImageIndex = 24;
            this.barBtnAbsenceDetails.Name = "barBtnAbsenceDetails";
            toolTipItem9.Text = "Absence Details";
            superToolTip9.Items.Add(toolTipItem9);
            this.barBtnAbsenceDetails.SuperTip = superToolTip9;
            // 
            // barBtnPrintRecord
            // 
            this.barBtnPrintRecord.Caption = "Print\r\nRecord\r\n";
            this.barBtnPrintRecord.Id = 27;
            this.barBtnPrintRecord.ImageOptions.LargeImageIndex = 25;
            this.barBtnPrintRecord.Name = "barBtnPrintRecord";
            toolTipItem10.Text = "Print";
            superToolTip10.Items.Add(toolTipItem10);
            this.barBtnPrintRecord.SuperTip = superToolTip10;
            // 
            // barBtnPayslip
            // 
            this.barBtnPayslip.Caption = "PaySlip";
            this.barBtnPayslip.Id = 28;
            this.barBtnPayslip.ImageOptions.ImageIndex = 3;
            this.barBtnPayslip.ImageOptions.LargeImageIndex = 26;
            this.barBtnPayslip.Name = "barBtnPayslip";
            toolTipItem11.Text = "Print";
            superToolTip11.Items.Add(toolTipItem11);
            this.barBtnPayslip.SuperTip = superToolTip11;
            // 
            // barBtnHelp
            // 
            this.barBtnHelp.Caption = "Help";
            this.barBtnHelp.Id = 29;
            this.barBtnHelp.ImageOptions.ImageIndex = 16;
            this.barBtnHelp.ImageOptions.LargeImageIndex = 19;
            this.barBtnHelp.Name = "barBtnHelp";
            this.barBtnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnYTD
            // 
            this.barBtnYTD.Caption = "YTD";
            this.barBtnYTD.Description = "YTD";
            this.barBtnYTD.Id = 30;
            this.barBtnYTD.ImageOptions.ImageIndex = 17;
            this.barBtnYTD.ImageOptions.LargeImageIndex = 24;
            this.barBtnYTD.Name = "barBtnYTD";
            toolTipItem12.Text = "YTD";
            superToolTip12.Items.Add(toolTipItem12);
            this.barBtnYTD.SuperTip = superToolTip12;
            // 
            // lblDelCCEmail
            // 
            this.lblDelCCEmail.Location = new System.Drawing.Point(433, 137);
            this.lblDelCCEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDelCCEmail.Name = "lblDelCCEmail";
            this.lblDelCCEmail.Size = new System.Drawing.Size(85, 16);
            this.lblDelCCEmail.TabIndex = 94;
            this.lblDelCCEmail.Text = "Enter CC Email";
            // 
            // txtDelEmail
            // 
            this.txtDelEmail.Location = new System.Drawing.Point(551, 92);
            this.txtDelEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDelEmail.MenuManager = this.barManager1;
            this.txtDelEmail.Name = "txtDelEmail";
            this.txtDelEmail.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDelEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDelEmail.Properties.Mask.ShowPlaceHolders = false;
            this.txtDelEmail.Size = new System.Drawing.Size(398, 23);
            this.txtDelEmail.TabIndex = 12;
            this.txtDelEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtDelEmail_Validating);
            // 
            // lblDelEmail
            // 
            this.lblDelEmail.Location = new System.Drawing.Point(433, 96);
            this.lblDelEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDelEmail.Name = "lblDelEmail";
            this.lblDelEmail.Size = new System.Drawing.Size(65, 16);
            this.lblDelEmail.TabIndex = 92;
            this.lblDelEmail.Text = "Enter Email";
            // 
            // lblDelMemo
            // 
            this.lblDelMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDelMemo.Location = new System.Drawing.Point(433, 167);
            this.lblDelMemo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDelMemo.Name = "lblDelMemo";
            this.lblDelMemo.Size = new System.Drawing.Size(35, 16);
            this.lblDelMemo.TabIndex = 91;
            this.lblDelMemo.Text = "Memo";
            // 
            // memoDel
            // 
            this.memoDel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.memoDel.Location = new System.Drawing.Point(433, 207);
            this.memoDel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memoDel.MenuManager = this.barManager1;
            this.memoDel.Name = "memoDel";
            this.memoDel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.memoDel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.memoDel.Size = new System.Drawing.Size(645, 193);
            this.memoDel.TabIndex = 14;
            // 
            // txtDelPostCode
            // 
            this.txtDelPostCode.EnterMoveNextControl = true;
            this.txtDelPostCode.Location = new System.Drawing.Point(121, 375);
            this.txtDelPostCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDelPostCode.Name = "txtDelPostCode";
            this.txtDelPostCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDelPostCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDelPostCode.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDelPostCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDelPostCode.Size = new System.Drawing.Size(245, 23);
            this.txtDelPostCode.TabIndex = 10;
            // 
            // lblDelPostCode
            // 
            this.lblDelPostCode.Location = new System.Drawing.Point(23, 379);
            this.lblDelPostCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDelPostCode.Name = "lblDelPostCode";
            this.lblDelPostCode.Size = new System.Drawing.Size(57, 16);
            this.lblDelPostCode.TabIndex = 87;
            this.lblDelPostCode.Text = "Post Code";
            // 
            // btnSearchShipTo
            // 
            this.btnSearchShipTo.ImageOptions.ImageIndex = 0;
            this.btnSearchShipTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchShipTo.Location = new System.Drawing.Point(373, 86);
            this.btnSearchShipTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchShipTo.Name = "btnSearchShipTo";
            this.btnSearchShipTo.Size = new System.Drawing.Size(27, 25);
            this.btnSearchShipTo.TabIndex = 2;
            this.btnSearchShipTo.TabStop = false;
            this.btnSearchShipTo.Click += new System.EventHandler(this.btnSearchShipTo_Click);
            // 
            // chkEditAllowPartDelivery
            // 
            this.chkEditAllowPartDelivery.EditValue = true;
            this.chkEditAllowPartDelivery.Location = new System.Drawing.Point(551, 50);
            this.chkEditAllowPartDelivery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkEditAllowPartDelivery.Name = "chkEditAllowPartDelivery";
            this.chkEditAllowPartDelivery.Properties.Caption = "Yes";
            this.chkEditAllowPartDelivery.Size = new System.Drawing.Size(58, 20);
            this.chkEditAllowPartDelivery.TabIndex = 11;
            this.chkEditAllowPartDelivery.TabStop = false;
            // 
            // lblAllowPartDelivery
            // 
            this.lblAllowPartDelivery.Location = new System.Drawing.Point(433, 54);
            this.lblAllowPartDelivery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAllowPartDelivery.Name = "lblAllowPartDelivery";
            this.lblAllowPartDelivery.Size = new System.Drawing.Size(113, 16);
            this.lblAllowPartDelivery.TabIndex = 16;
            this.lblAllowPartDelivery.Text = "Allow Part Delivery?";
            // 
            // txtComment2
            // 
            this.txtComment2.Location = new System.Drawing.Point(121, 329);
            this.txtComment2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComment2.Name = "txtComment2";
            this.txtComment2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtComment2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtComment2.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtComment2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtComment2.Size = new System.Drawing.Size(245, 23);
            this.txtComment2.TabIndex = 9;
            this.txtComment2.Click += new System.EventHandler(this.txtComment2_Click);
            this.txtComment2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComment2_KeyDown);
            this.txtComment2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtComment2_PreviewKeyDown);
            // 
            // txtComment1
            // 
            this.txtComment1.EnterMoveNextControl = true;
            this.txtComment1.Location = new System.Drawing.Point(121, 297);
            this.txtComment1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComment1.Name = "txtComment1";
            this.txtComment1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtComment1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtComment1.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtComment1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtComment1.Size = new System.Drawing.Size(245, 23);
            this.txtComment1.TabIndex = 8;
            this.txtComment1.Click += new System.EventHandler(this.txtComment1_Click);
            this.txtComment1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComment1_KeyDown);
            // 
            // lblComments
            // 
            this.lblComments.Location = new System.Drawing.Point(23, 300);
            this.lblComments.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(61, 16);
            this.lblComments.TabIndex = 13;
            this.lblComments.Text = "Comments";
            // 
            // txtAddress4
            // 
            this.txtAddress4.EnterMoveNextControl = true;
            this.txtAddress4.Location = new System.Drawing.Point(121, 255);
            this.txtAddress4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAddress4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddress4.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAddress4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddress4.Size = new System.Drawing.Size(245, 23);
            this.txtAddress4.TabIndex = 7;
            this.txtAddress4.Click += new System.EventHandler(this.txtAddress4_Click);
            this.txtAddress4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress4_KeyDown);
            // 
            // txtAddress3
            // 
            this.txtAddress3.EnterMoveNextControl = true;
            this.txtAddress3.Location = new System.Drawing.Point(121, 223);
            this.txtAddress3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAddress3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddress3.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAddress3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddress3.Size = new System.Drawing.Size(245, 23);
            this.txtAddress3.TabIndex = 6;
            this.txtAddress3.Click += new System.EventHandler(this.txtAddress3_Click);
            this.txtAddress3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress3_KeyDown);
            // 
            // txtAddress2
            // 
            this.txtAddress2.EnterMoveNextControl = true;
            this.txtAddress2.Location = new System.Drawing.Point(121, 191);
            this.txtAddress2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAddress2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddress2.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAddress2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddress2.Size = new System.Drawing.Size(245, 23);
            this.txtAddress2.TabIndex = 5;
            this.txtAddress2.Click += new System.EventHandler(this.txtAddress2_Click);
            this.txtAddress2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress2_KeyDown);
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(23, 162);
            this.lblAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(46, 16);
            this.lblAddress.TabIndex = 9;
            this.lblAddress.Text = "Address";
            // 
            // txtAddress1
            // 
            this.txtAddress1.EnterMoveNextControl = true;
            this.txtAddress1.Location = new System.Drawing.Point(121, 159);
            this.txtAddress1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAddress1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddress1.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAddress1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddress1.Size = new System.Drawing.Size(245, 23);
            this.txtAddress1.TabIndex = 4;
            this.txtAddress1.Click += new System.EventHandler(this.txtAddress1_Click);
            this.txtAddress1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress1_KeyDown);
            // 
            // lblDeliveryName
            // 
            this.lblDeliveryName.Location = new System.Drawing.Point(23, 121);
            this.lblDeliveryName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDeliveryName.Name = "lblDeliveryName";
            this.lblDeliveryName.Size = new System.Drawing.Size(82, 16);
            this.lblDeliveryName.TabIndex = 7;
            this.lblDeliveryName.Text = "Delivery Name";
            // 
            // txtDeliveryName
            // 
            this.txtDeliveryName.EnterMoveNextControl = true;
            this.txtDeliveryName.Location = new System.Drawing.Point(121, 118);
            this.txtDeliveryName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDeliveryName.Name = "txtDeliveryName";
            this.txtDeliveryName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDeliveryName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDeliveryName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDeliveryName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDeliveryName.Size = new System.Drawing.Size(245, 23);
            this.txtDeliveryName.TabIndex = 3;
            this.txtDeliveryName.Click += new System.EventHandler(this.txtDeliveryName_Click);
            this.txtDeliveryName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDeliveryName_KeyDown);
            // 
            // lblShipTo
            // 
            this.lblShipTo.Location = new System.Drawing.Point(23, 82);
            this.lblShipTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblShipTo.Name = "lblShipTo";
            this.lblShipTo.Size = new System.Drawing.Size(44, 16);
            this.lblShipTo.TabIndex = 5;
            this.lblShipTo.Text = "Ship To";
            // 
            // txtShipto
            // 
            this.txtShipto.EnterMoveNextControl = true;
            this.txtShipto.Location = new System.Drawing.Point(121, 86);
            this.txtShipto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtShipto.Name = "txtShipto";
            this.txtShipto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
        }
    }
}
