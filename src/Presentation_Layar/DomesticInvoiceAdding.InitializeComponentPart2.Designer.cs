namespace ZalmeNia.Presentation_Layar
{
    partial class DomesticInvoiceAdding
    {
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
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            // 
            // lblDocumentPriority
            // 
            this.lblDocumentPriority.Text = "Document Priority";
            // 
            // txtDocumentPriority
            // 
            this.txtDocumentPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocumentPriority.EditValue = "1";
            this.txtDocumentPriority.EnterMoveNextControl = true;
            this.txtDocumentPriority.Location = new System.Drawing.Point(694, 117);
            this.txtDocumentPriority.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDocumentPriority.Name = "txtDocumentPriority";
            this.txtDocumentPriority.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDocumentPriority.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDocumentPriority.Properties.Mask.EditMask = "[0-9]";
            this.txtDocumentPriority.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocumentPriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocumentPriority.Size = new System.Drawing.Size(117, 23);
            this.txtDocumentPriority.TabIndex = 14;
            this.txtDocumentPriority.Click += new System.EventHandler(this.txtDocumentPriority_Click);
            this.txtDocumentPriority.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDocumentPriority_KeyDown);
            // 
            // dateEditPaymentDueOn
            // 
            this.dateEditPaymentDueOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEditPaymentDueOn.EditValue = null;
            this.dateEditPaymentDueOn.EnterMoveNextControl = true;
            this.dateEditPaymentDueOn.Location = new System.Drawing.Point(694, 84);
            this.dateEditPaymentDueOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEditPaymentDueOn.Name = "dateEditPaymentDueOn";
            this.dateEditPaymentDueOn.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dateEditPaymentDueOn.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateEditPaymentDueOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPaymentDueOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditPaymentDueOn.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.dateEditPaymentDueOn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditPaymentDueOn.Size = new System.Drawing.Size(117, 23);
            this.dateEditPaymentDueOn.TabIndex = 13;
            this.dateEditPaymentDueOn.TextChanged += new System.EventHandler(this.dateEditDeliveryDueOn_TextChanged);
            this.dateEditPaymentDueOn.Click += new System.EventHandler(this.dateEditPaymentDueOn_Click);
            this.dateEditPaymentDueOn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEditPaymentDueOn_KeyDown);
            this.dateEditPaymentDueOn.Leave += new System.EventHandler(this.dateEditPaymentDueOn_Leave);
            // 
            // PaymentDueOn
            // 
            this.PaymentDueOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentDueOn.Location = new System.Drawing.Point(577, 87);
            this.PaymentDueOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PaymentDueOn.Name = "PaymentDueOn";
            this.PaymentDueOn.Size = new System.Drawing.Size(95, 16);
            this.PaymentDueOn.TabIndex = 22;
            this.PaymentDueOn.Text = "Payment Due On";
            // 
            // dateEditDeliveryDueOn
            // 
            this.dateEditDeliveryDueOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEditDeliveryDueOn.EditValue = null;
            this.dateEditDeliveryDueOn.EnterMoveNextControl = true;
            this.dateEditDeliveryDueOn.Location = new System.Drawing.Point(694, 15);
            this.dateEditDeliveryDueOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEditDeliveryDueOn.Name = "dateEditDeliveryDueOn";
            this.dateEditDeliveryDueOn.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dateEditDeliveryDueOn.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateEditDeliveryDueOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDeliveryDueOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDeliveryDueOn.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.dateEditDeliveryDueOn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditDeliveryDueOn.Size = new System.Drawing.Size(117, 23);
            this.dateEditDeliveryDueOn.TabIndex = 11;
            this.dateEditDeliveryDueOn.Click += new System.EventHandler(this.dateEditDeliveryDueOn_Click);
            this.dateEditDeliveryDueOn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEditDeliveryDueOn_KeyDown);
            this.dateEditDeliveryDueOn.Leave += new System.EventHandler(this.dateEditDeliveryDueOn_Leave);
            // 
            // lblPaymentDays
            // 
            this.lblPaymentDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaymentDays.Location = new System.Drawing.Point(577, 53);
            this.lblPaymentDays.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPaymentDays.Name = "lblPaymentDays";
            this.lblPaymentDays.Size = new System.Drawing.Size(80, 16);
            this.lblPaymentDays.TabIndex = 20;
            this.lblPaymentDays.Text = "Payment Days";
            // 
            // txtPaymentDays
            // 
            this.txtPaymentDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPaymentDays.EditValue = "0";
            this.txtPaymentDays.EnterMoveNextControl = true;
            this.txtPaymentDays.Location = new System.Drawing.Point(694, 49);
            this.txtPaymentDays.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPaymentDays.Name = "txtPaymentDays";
            this.txtPaymentDays.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPaymentDays.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPaymentDays.Properties.Mask.EditMask = "[0-9]*";
            this.txtPaymentDays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPaymentDays.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPaymentDays.Size = new System.Drawing.Size(117, 23);
            this.txtPaymentDays.TabIndex = 12;
            this.txtPaymentDays.Click += new System.EventHandler(this.txtPaymentDays_Click);
            this.txtPaymentDays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPaymentDays_KeyDown);
            this.txtPaymentDays.Leave += new System.EventHandler(this.txtPaymentDays_Leave);
            // 
            // lblDeliveryDueOn
            // 
            this.lblDeliveryDueOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeliveryDueOn.Location = new System.Drawing.Point(577, 18);
            this.lblDeliveryDueOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDeliveryDueOn.Name = "lblDeliveryDueOn";
            this.lblDeliveryDueOn.Size = new System.Drawing.Size(91, 16);
            this.lblDeliveryDueOn.TabIndex = 18;
            this.lblDeliveryDueOn.Text = "Delivery Due On";
            // 
            // txtWareHouse
            // 
            this.txtWareHouse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWareHouse.EnterMoveNextControl = true;
            this.txtWareHouse.Location = new System.Drawing.Point(954, 15);
            this.txtWareHouse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWareHouse.Name = "txtWareHouse";
            this.txtWareHouse.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWareHouse.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWareHouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWareHouse.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtWareHouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWareHouse.Properties.MaxLength = 6;
            this.txtWareHouse.Size = new System.Drawing.Size(96, 23);
            this.txtWareHouse.TabIndex = 15;
            this.txtWareHouse.Click += new System.EventHandler(this.txtWareHouse_Click);
            this.txtWareHouse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWareHouse_KeyDown);
            this.txtWareHouse.Leave += new System.EventHandler(this.txtWareHouse_Leave);
            this.txtWareHouse.Validating += new System.ComponentModel.CancelEventHandler(this.txtWareHouse_Validating);
            // 
            // lblExchRate
            // 
            this.lblExchRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblExchRate.Location = new System.Drawing.Point(282, 121);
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
            this.txtExchRate.Enabled = false;
            this.txtExchRate.EnterMoveNextControl = true;
            this.txtExchRate.Location = new System.Drawing.Point(369, 117);
            this.txtExchRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtExchRate.Name = "txtExchRate";
            this.txtExchRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtExchRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtExchRate.Properties.Mask.EditMask = "f10";
            this.txtExchRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtExchRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExchRate.Size = new System.Drawing.Size(117, 23);
            this.txtExchRate.TabIndex = 10;
            this.txtExchRate.Click += new System.EventHandler(this.txtExchRate_Click);
            this.txtExchRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtExchRate_KeyDown);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrency.Location = new System.Drawing.Point(282, 87);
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
            this.txtCurrency.Location = new System.Drawing.Point(369, 84);
            this.txtCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrency.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrency.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCurrency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCurrency.Size = new System.Drawing.Size(117, 23);
            this.txtCurrency.TabIndex = 9;
            this.txtCurrency.EditValueChanged += new System.EventHandler(this.txtCurrency_EditValueChanged);
            this.txtCurrency.Click += new System.EventHandler(this.txtCurrency_Click);
            this.txtCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurrency_KeyDown);
            // 
            // lblInvoiceAcc
            // 
            this.lblInvoiceAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInvoiceAcc.Location = new System.Drawing.Point(282, 53);
            this.lblInvoiceAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblInvoiceAcc.Name = "lblInvoiceAcc";
            this.lblInvoiceAcc.Size = new System.Drawing.Size(63, 16);
            this.lblInvoiceAcc.TabIndex = 12;
            this.lblInvoiceAcc.Text = "Invoice A/c";
            // 
            // txtInvoiceAcc
            // 
            this.txtInvoiceAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtInvoiceAcc.EnterMoveNextControl = true;
            this.txtInvoiceAcc.Location = new System.Drawing.Point(369, 49);
            this.txtInvoiceAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInvoiceAcc.Name = "txtInvoiceAcc";
            this.txtInvoiceAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtInvoiceAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtInvoiceAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvoiceAcc.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtInvoiceAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtInvoiceAcc.Properties.MaxLength = 8;
            this.txtInvoiceAcc.Size = new System.Drawing.Size(117, 23);
            this.txtInvoiceAcc.TabIndex = 7;
            this.txtInvoiceAcc.TextChanged += new System.EventHandler(this.txtInvoiceAcc_TextChanged);
            this.txtInvoiceAcc.Click += new System.EventHandler(this.txtInvoiceAcc_Click);
            this.txtInvoiceAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvoiceAcc_KeyDown);
            this.txtInvoiceAcc.Leave += new System.EventHandler(this.txtInvoiceAcc_Leave);
            this.txtInvoiceAcc.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvoiceAcc_Validating);
            // 
            // lblDelveryAcc
            // 
            this.lblDelveryAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDelveryAcc.Location = new System.Drawing.Point(282, 18);
            this.lblDelveryAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDelveryAcc.Name = "lblDelveryAcc";
            this.lblDelveryAcc.Size = new System.Drawing.Size(68, 16);
            this.lblDelveryAcc.TabIndex = 10;
            this.lblDelveryAcc.Text = "Delivery A/c";
            // 
            // txtDeliveryAcc
            // 
            this.txtDeliveryAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDeliveryAcc.EnterMoveNextControl = true;
            this.txtDeliveryAcc.Location = new System.Drawing.Point(369, 15);
            this.txtDeliveryAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDeliveryAcc.Name = "txtDeliveryAcc";
            this.txtDeliveryAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDeliveryAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDeliveryAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeliveryAcc.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtDeliveryAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDeliveryAcc.Properties.MaxLength = 8;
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
            this.lblSourceDoc.Location = new System.Drawing.Point(10, 121);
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
            this.lblPeriod.Location = new System.Drawing.Point(10, 87);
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
            this.lblDate.Location = new System.Drawing.Point(10, 52);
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
            this.txtSourceDoc.Location = new System.Drawing.Point(107, 117);
            this.txtSourceDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSourceDoc.Name = "txtSourceDoc";
            this.txtSourceDoc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSourceDoc.Properties.Appearance.Options.UseBackColor = true;
            this.txtSourceDoc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSourceDoc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSourceDoc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSourceDoc.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSourceDoc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSourceDoc.Properties.MaxLength = 16;
            this.txtSourceDoc.Size = new System.Drawing.Size(117, 23);
            this.txtSourceDoc.TabIndex = 3;
            this.txtSourceDoc.TextChanged += new System.EventHandler(this.txtSourceDoc_TextChanged);
            this.txtSourceDoc.Click += new System.EventHandler(this.txtSourceDoc_Click);
            this.txtSourceDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSourceDoc_KeyDown);
            this.txtSourceDoc.Leave += new System.EventHandler(this.txtSourceDoc_Leave);
            // 
            // btnFindSourceDoc
            // 
            this.btnFindSourceDoc.ImageOptions.ImageIndex = 0;
            this.btnFindSourceDoc.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindSourceDoc.Location = new System.Drawing.Point(231, 117);
            this.btnFindSourceDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindSourceDoc.Name = "btnFindSourceDoc";
            this.btnFindSourceDoc.Size = new System.Drawing.Size(27, 25);
            this.btnFindSourceDoc.TabIndex = 4;
            this.btnFindSourceDoc.TabStop = false;
            this.btnFindSourceDoc.Click += new System.EventHandler(this.btnFindSourceDoc_Click);
            // 
            // dateEditDate
            // 
            this.dateEditDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dateEditDate.EditValue = null;
            this.dateEditDate.EnterMoveNextControl = true;
            this.dateEditDate.Location = new System.Drawing.Point(107, 49);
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
            this.txtDocumentNo.Location = new System.Drawing.Point(107, 15);
            this.txtDocumentNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDocumentNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDocumentNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocumentNo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtDocumentNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocumentNo.Size = new System.Drawing.Size(117, 23);
            this.txtDocumentNo.TabIndex = 120;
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
            this.tabDeliveryInfo.Size = new System.Drawing.Size(1111, 444);
            this.tabDeliveryInfo.Text = "Delivery Info";
            // 
            // txtDelCCEmail
            // 
            this.txtDelCCEmail.Location = new System.Drawing.Point(561, 128);
            this.txtDelCCEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDelCCEmail.MenuManager = this.barManager1;
            this.txtDelCCEmail.Name = "txtDelCCEmail";
            this.txtDelCCEmail.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtDelCCEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDelCCEmail.Properties.Mask.ShowPlaceHolders = false;
            this.txtDelCCEmail.Size = new System.Drawing.Size(415, 23);
            this.txtDelCCEmail.TabIndex = 44;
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
            this.buttonFind,
            this.buttonPrev,
            this.buttonNext,
            this.buttonLast,
            this.buttonFirst,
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
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonFind)});
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // buttonFirst
            // 
            this.buttonFirst.Caption = "First";
            this.buttonFirst.Description = "First";
            this.buttonFirst.Hint = "First";
            this.buttonFirst.Id = 4;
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
            this.buttonPrev.Description = "Prev";
            this.buttonPrev.Hint = "Prev";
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
            this.buttonNext.Hint = "Next";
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
            this.buttonLast.Hint = "Last";
            this.buttonLast.Id = 3;
            this.buttonLast.ImageOptions.ImageIndex = 2;
            this.buttonLast.Name = "buttonLast";
            toolTipItem4.Text = "Last";
            superToolTip4.Items.Add(toolTipItem4);
            this.buttonLast.SuperTip = superToolTip4;
            this.buttonLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonLast_ItemClick);
            // 
            // buttonFind
            // 
            this.buttonFind.Caption = "Find";
            this.buttonFind.Description = "Find";
            this.buttonFind.Hint = "Find";
            this.buttonFind.Id = 0;
            this.buttonFind.ImageOptions.ImageIndex = 0;
            this.buttonFind.Name = "buttonFind";
            toolTipItem5.Text = "Find";
            superToolTip5.Items.Add(toolTipItem5);
            this.buttonFind.SuperTip = superToolTip5;
            this.buttonFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonFind_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1148, 36);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 644);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1148, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 36);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 608);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1148, 36);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 608);
            // 
            // barBtnp45
            // 
            this.barBtnp45.Caption = "P45";
            this.barBtnp45.Description = "P45";
            this.barBtnp45.Id = 20;
            this.barBtnp45.ImageOptions.ImageIndex = 12;
            this.barBtnp45.Name = "barBtnp45";
            toolTipItem10.Text = "P45";
            superToolTip10.Items.Add(toolTipItem10);
            this.barBtnp45.SuperTip = superToolTip10;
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
            toolTipItem11.Text = "P11NI";
            superToolTip11.Items.Add(toolTipItem11);
            this.brBtnP11NI.SuperTip = superToolTip11;
            // 
            // barBtnP11Tax
            // 
            this.barBtnP11Tax.Caption = "P11TAX";
            this.barBtnP11Tax.Id = 22;
            this.barBtnP11Tax.ImageOptions.ImageIndex = 1;
            this.barBtnP11Tax.ImageOptions.LargeImageIndex = 23;
            this.barBtnP11Tax.Name = "barBtnP11Tax";
            toolTipItem12.Text = "P11TAX";
            superToolTip12.Items.Add(toolTipItem12);
            this.barBtnP11Tax.SuperTip = superToolTip12;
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
            toolTipItem13.Text = "SSP";
            superToolTip13.Items.Add(toolTipItem13);
            this.barBtnSSP.SuperTip = superToolTip13;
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
            toolTipItem15.Text = "Absence Details";
            superToolTip15.Items.Add(toolTipItem15);
            this.barBtnAbsenceDetails.SuperTip = superToolTip15;
            // 
            // barBtnPrintRecord
            // 
            this.barBtnPrintRecord.Caption = "Print\r\nRecord\r\n";
            this.barBtnPrintRecord.Id = 27;
            this.barBtnPrintRecord.ImageOptions.LargeImageIndex = 25;
            this.barBtnPrintRecord.Name = "barBtnPrintRecord";
            toolTipItem16.Text = "Print";
            superToolTip16.Items.Add(toolTipItem16);
            this.barBtnPrintRecord.SuperTip = superToolTip16;
            // 
            // barBtnPayslip
            // 
            this.barBtnPayslip.Caption = "PaySlip";
            this.barBtnPayslip.Id = 28;
            this.barBtnPayslip.ImageOptions.ImageIndex = 3;
            this.barBtnPayslip.ImageOptions.LargeImageIndex = 26;
            this.barBtnPayslip.Name = "barBtnPayslip";
            toolTipItem17.Text = "Print";
            superToolTip17.Items.Add(toolTipItem17);
            this.barBtnPayslip.SuperTip = superToolTip17;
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
            toolTipItem19.Text = "YTD";
            superToolTip19.Items.Add(toolTipItem19);
            this.barBtnYTD.SuperTip = superToolTip19;
            // 
            // lblDelCCEmail
            // 
            this.lblDelCCEmail.Location = new System.Drawing.Point(443, 132);
            this.lblDelCCEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDelCCEmail.Name = "lblDelCCEmail";
            this.lblDelCCEmail.Size = new System.Drawing.Size(85, 16);
            this.lblDelCCEmail.TabIndex = 92;
            this.lblDelCCEmail.Text = "Enter CC Email";
            // 
            // txtDelEmail
            // 
            this.txtDelEmail.Location = new System.Drawing.Point(561, 90);
            this.txtDelEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDelEmail.MenuManager = this.barManager1;
            this.txtDelEmail.Name = "txtDelEmail";
            this.txtDelEmail.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtDelEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDelEmail.Properties.Mask.ShowPlaceHolders = false;
            this.txtDelEmail.Size = new System.Drawing.Size(415, 23);
            this.txtDelEmail.TabIndex = 43;
            // 
            // lblDelEmail
            // 
            this.lblDelEmail.Location = new System.Drawing.Point(443, 94);
            this.lblDelEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDelEmail.Name = "lblDelEmail";
            this.lblDelEmail.Size = new System.Drawing.Size(65, 16);
            this.lblDelEmail.TabIndex = 90;
            this.lblDelEmail.Text = "Enter Email";
            // 
            // lblDelMemo
            // 
            this.lblDelMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDelMemo.Location = new System.Drawing.Point(443, 172);
            this.lblDelMemo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDelMemo.Name = "lblDelMemo";
            this.lblDelMemo.Size = new System.Drawing.Size(35, 16);
            this.lblDelMemo.TabIndex = 87;
            this.lblDelMemo.Text = "Memo";
            // 
            // memoDel
            // 
            this.memoDel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.memoDel.Location = new System.Drawing.Point(443, 196);
            this.memoDel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memoDel.MenuManager = this.barManager1;
            this.memoDel.Name = "memoDel";
            this.memoDel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.memoDel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.memoDel.Size = new System.Drawing.Size(645, 202);
            this.memoDel.TabIndex = 45;
            // 
            // txtDelPostCode
            // 
            this.txtDelPostCode.EnterMoveNextControl = true;
            this.txtDelPostCode.Location = new System.Drawing.Point(134, 378);
            this.txtDelPostCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDelPostCode.Name = "txtDelPostCode";
            this.txtDelPostCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDelPostCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDelPostCode.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtDelPostCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDelPostCode.Size = new System.Drawing.Size(245, 23);
            this.txtDelPostCode.TabIndex = 41;
            // 
            // lblDelPostCode
            // 
            this.lblDelPostCode.Location = new System.Drawing.Point(22, 382);
            this.lblDelPostCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDelPostCode.Name = "lblDelPostCode";
            this.lblDelPostCode.Size = new System.Drawing.Size(57, 16);
            this.lblDelPostCode.TabIndex = 85;
            this.lblDelPostCode.Text = "Post Code";
            // 
            // btnSearchShipTo
            // 
            this.btnSearchShipTo.ImageOptions.ImageIndex = 0;
            this.btnSearchShipTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchShipTo.Location = new System.Drawing.Point(386, 85);
            this.btnSearchShipTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchShipTo.Name = "btnSearchShipTo";
            this.btnSearchShipTo.Size = new System.Drawing.Size(27, 25);
            this.btnSearchShipTo.TabIndex = 33;
            this.btnSearchShipTo.TabStop = false;
            this.btnSearchShipTo.Click += new System.EventHandler(this.btnSearchShipTo_Click);
            // 
            // chkEditAllowPartDelivery
            // 
            this.chkEditAllowPartDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEditAllowPartDelivery.EditValue = true;
            this.chkEditAllowPartDelivery.Location = new System.Drawing.Point(561, 46);
            this.chkEditAllowPartDelivery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkEditAllowPartDelivery.Name = "chkEditAllowPartDelivery";
            this.chkEditAllowPartDelivery.Properties.Caption = "Yes";
            this.chkEditAllowPartDelivery.Size = new System.Drawing.Size(57, 20);
            this.chkEditAllowPartDelivery.TabIndex = 42;
            // 
            // lblAllowPartDelivery
            // 
            this.lblAllowPartDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAllowPartDelivery.Location = new System.Drawing.Point(443, 48);
            this.lblAllowPartDelivery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        }
    }
}
