namespace ZalmeNia.Presentation_Layar
{
    public partial class AddProduct : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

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
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(939, 46);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 562);
            // 
            // barBtnp45
            // 
            this.barBtnp45.Caption = "P45";
            this.barBtnp45.Description = "P45";
            this.barBtnp45.Id = 20;
            this.barBtnp45.ImageOptions.ImageIndex = 12;
            this.barBtnp45.Name = "barBtnp45";
            toolTipItem1.Text = "P45";
            superToolTip1.Items.Add(toolTipItem1);
            this.barBtnp45.SuperTip = superToolTip1;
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
            toolTipItem2.Text = "P11NI";
            superToolTip2.Items.Add(toolTipItem2);
            this.brBtnP11NI.SuperTip = superToolTip2;
            // 
            // barBtnP11Tax
            // 
            this.barBtnP11Tax.Caption = "P11TAX";
            this.barBtnP11Tax.Id = 22;
            this.barBtnP11Tax.ImageOptions.ImageIndex = 1;
            this.barBtnP11Tax.ImageOptions.LargeImageIndex = 23;
            this.barBtnP11Tax.Name = "barBtnP11Tax";
            toolTipItem3.Text = "P11TAX";
            superToolTip3.Items.Add(toolTipItem3);
            this.barBtnP11Tax.SuperTip = superToolTip3;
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
            toolTipItem4.Text = "SSP";
            superToolTip4.Items.Add(toolTipItem4);
            this.barBtnSSP.SuperTip = superToolTip4;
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
            toolTipItem5.Text = "Absence Details";
            superToolTip5.Items.Add(toolTipItem5);
            this.barBtnAbsenceDetails.SuperTip = superToolTip5;
            // 
            // barBtnPrintRecord
            // 
            this.barBtnPrintRecord.Caption = "Print\r\nRecord\r\n";
            this.barBtnPrintRecord.Id = 27;
            this.barBtnPrintRecord.ImageOptions.LargeImageIndex = 25;
            this.barBtnPrintRecord.Name = "barBtnPrintRecord";
            toolTipItem6.Text = "Print";
            superToolTip6.Items.Add(toolTipItem6);
            this.barBtnPrintRecord.SuperTip = superToolTip6;
            // 
            // barBtnPayslip
            // 
            this.barBtnPayslip.Caption = "PaySlip";
            this.barBtnPayslip.Id = 28;
            this.barBtnPayslip.ImageOptions.ImageIndex = 3;
            this.barBtnPayslip.ImageOptions.LargeImageIndex = 26;
            this.barBtnPayslip.Name = "barBtnPayslip";
            toolTipItem7.Text = "Print";
            superToolTip7.Items.Add(toolTipItem7);
            this.barBtnPayslip.SuperTip = superToolTip7;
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
            toolTipItem8.Text = "YTD";
            superToolTip8.Items.Add(toolTipItem8);
            this.barBtnYTD.SuperTip = superToolTip8;
            // 
            // lblHide
            // 
            this.lblHide.Location = new System.Drawing.Point(588, 155);
            this.lblHide.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHide.Name = "lblHide";
            this.lblHide.Size = new System.Drawing.Size(66, 16);
            this.lblHide.TabIndex = 36;
            this.lblHide.Text = "Hide Stock?";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(588, 101);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 16);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "User Markup Price ?";
            // 
            // chkIsMarkup
            // 
            this.chkIsMarkup.EnterMoveNextControl = true;
            this.chkIsMarkup.Location = new System.Drawing.Point(712, 98);
            this.chkIsMarkup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkIsMarkup.MenuManager = this.barManager1;
            this.chkIsMarkup.Name = "chkIsMarkup";
            this.chkIsMarkup.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkIsMarkup.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkIsMarkup.Properties.Caption = "No";
            this.chkIsMarkup.Size = new System.Drawing.Size(50, 20);
            this.chkIsMarkup.TabIndex = 18;
            this.chkIsMarkup.CheckedChanged += new System.EventHandler(this.chkIsMarkup_CheckedChanged);
            // 
            // btnFindSupplierCode
            // 
            this.btnFindSupplierCode.ImageOptions.ImageIndex = 4;
            this.btnFindSupplierCode.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindSupplierCode.Location = new System.Drawing.Point(527, 48);
            this.btnFindSupplierCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindSupplierCode.Name = "btnFindSupplierCode";
            this.btnFindSupplierCode.Size = new System.Drawing.Size(29, 25);
            this.btnFindSupplierCode.TabIndex = 12;
            this.btnFindSupplierCode.TabStop = false;
            this.btnFindSupplierCode.Click += new System.EventHandler(this.btnFindSupplierCode_Click);
            // 
            // btnFindVatCode
            // 
            this.btnFindVatCode.ImageOptions.ImageIndex = 4;
            this.btnFindVatCode.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindVatCode.Location = new System.Drawing.Point(527, 16);
            this.btnFindVatCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindVatCode.Name = "btnFindVatCode";
            this.btnFindVatCode.Size = new System.Drawing.Size(29, 25);
            this.btnFindVatCode.TabIndex = 10;
            this.btnFindVatCode.TabStop = false;
            this.btnFindVatCode.Click += new System.EventHandler(this.btnFindVatCode_Click);
            // 
            // txtSupplierCode
            // 
            this.txtSupplierCode.EnterMoveNextControl = true;
            this.txtSupplierCode.Location = new System.Drawing.Point(399, 48);
            this.txtSupplierCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierCode.Name = "txtSupplierCode";
            this.txtSupplierCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSupplierCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSupplierCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSupplierCode.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSupplierCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierCode.Properties.MaxLength = 8;
            this.txtSupplierCode.Size = new System.Drawing.Size(117, 23);
            this.txtSupplierCode.TabIndex = 11;
            this.txtSupplierCode.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtSupplierCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplierCode_KeyDown);
            this.txtSupplierCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSupplierCode_KeyPress);
            this.txtSupplierCode.Leave += new System.EventHandler(this.txtSupplierCode_Leave);
            this.txtSupplierCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtSupplierCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            this.txtSupplierCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtVatCode_Validating);
            // 
            // lblUnitofMeasure
            // 
            this.lblUnitofMeasure.Location = new System.Drawing.Point(14, 20);
            this.lblUnitofMeasure.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUnitofMeasure.Name = "lblUnitofMeasure";
            this.lblUnitofMeasure.Size = new System.Drawing.Size(90, 16);
            this.lblUnitofMeasure.TabIndex = 3;
            this.lblUnitofMeasure.Text = "Unit of Measure";
            // 
            // cboStockType
            // 
            this.cboStockType.EnterMoveNextControl = true;
            this.cboStockType.Location = new System.Drawing.Point(712, 126);
            this.cboStockType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboStockType.Name = "cboStockType";
            this.cboStockType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboStockType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboStockType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStockType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboStockType.Size = new System.Drawing.Size(135, 23);
            this.cboStockType.TabIndex = 19;
            // 
            // txtUnitofMeasure
            // 
            this.txtUnitofMeasure.EnterMoveNextControl = true;
            this.txtUnitofMeasure.Location = new System.Drawing.Point(132, 16);
            this.txtUnitofMeasure.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUnitofMeasure.Name = "txtUnitofMeasure";
            this.txtUnitofMeasure.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUnitofMeasure.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUnitofMeasure.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtUnitofMeasure.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUnitofMeasure.Size = new System.Drawing.Size(117, 23);
            this.txtUnitofMeasure.TabIndex = 5;
            this.txtUnitofMeasure.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtUnitofMeasure.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtUnitofMeasure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            // 
            // lblStockType
            // 
            this.lblStockType.Location = new System.Drawing.Point(588, 128);
            this.lblStockType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStockType.Name = "lblStockType";
            this.lblStockType.Size = new System.Drawing.Size(63, 16);
            this.lblStockType.TabIndex = 28;
            this.lblStockType.Text = "Stock Type";
            // 
            // lblVatCode
            // 
            this.lblVatCode.Location = new System.Drawing.Point(302, 20);
            this.lblVatCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVatCode.Name = "lblVatCode";
            this.lblVatCode.Size = new System.Drawing.Size(57, 16);
            this.lblVatCode.TabIndex = 8;
            this.lblVatCode.Text = "VAT Code";
            // 
            // txtSupplierRef
            // 
            this.txtSupplierRef.EnterMoveNextControl = true;
            this.txtSupplierRef.Location = new System.Drawing.Point(399, 112);
            this.txtSupplierRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierRef.Name = "txtSupplierRef";
            this.txtSupplierRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSupplierRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSupplierRef.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSupplierRef.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierRef.Properties.MaxLength = 15;
            this.txtSupplierRef.Size = new System.Drawing.Size(117, 23);
            this.txtSupplierRef.TabIndex = 14;
            this.txtSupplierRef.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtSupplierRef.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtSupplierRef.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            // 
            // txtVatCode
            // 
            this.txtVatCode.EnterMoveNextControl = true;
            this.txtVatCode.Location = new System.Drawing.Point(399, 16);
            this.txtVatCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVatCode.Name = "txtVatCode";
            this.txtVatCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtVatCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtVatCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatCode.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtVatCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVatCode.Properties.MaxLength = 1;
            this.txtVatCode.Size = new System.Drawing.Size(117, 23);
            this.txtVatCode.TabIndex = 9;
            this.txtVatCode.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtVatCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVatCode_KeyDown);
            this.txtVatCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVatCode_KeyPress);
            this.txtVatCode.Leave += new System.EventHandler(this.txtVatCode_Leave);
            this.txtVatCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtVatCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            this.txtVatCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtVatCode_Validating);
            // 
            // lblSupplierRef
            // 
            this.lblSupplierRef.Location = new System.Drawing.Point(302, 116);
            this.lblSupplierRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplierRef.Name = "lblSupplierRef";
            this.lblSupplierRef.Size = new System.Drawing.Size(71, 16);
            this.lblSupplierRef.TabIndex = 26;
            this.lblSupplierRef.Text = "Supplier Ref";
            // 
            // lblObsulete
            // 
            this.lblObsulete.Location = new System.Drawing.Point(588, 5);
            this.lblObsulete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblObsulete.Name = "lblObsulete";
            this.lblObsulete.Size = new System.Drawing.Size(60, 16);
            this.lblObsulete.TabIndex = 10;
            this.lblObsulete.Text = "Obsolete ?";
            // 
            // txtWeightUnit
            // 
            this.txtWeightUnit.EditValue = "0.0000";
            this.txtWeightUnit.EnterMoveNextControl = true;
            this.txtWeightUnit.Location = new System.Drawing.Point(132, 112);
            this.txtWeightUnit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWeightUnit.Name = "txtWeightUnit";
            this.txtWeightUnit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWeightUnit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWeightUnit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWeightUnit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWeightUnit.Properties.Mask.EditMask = "n4";
            this.txtWeightUnit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWeightUnit.Size = new System.Drawing.Size(117, 23);
            this.txtWeightUnit.TabIndex = 8;
            this.txtWeightUnit.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtWeightUnit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtWeightUnit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            // 
            // chkEditObsulete
            // 
            this.chkEditObsulete.EnterMoveNextControl = true;
            this.chkEditObsulete.Location = new System.Drawing.Point(712, 2);
            this.chkEditObsulete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkEditObsulete.Name = "chkEditObsulete";
            this.chkEditObsulete.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkEditObsulete.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkEditObsulete.Properties.Caption = "No";
            this.chkEditObsulete.Size = new System.Drawing.Size(87, 20);
            this.chkEditObsulete.TabIndex = 15;
            this.chkEditObsulete.CheckedChanged += new System.EventHandler(this.chkEditObsulete_CheckedChanged);
            // 
            // lblWeightUnit
            // 
            this.lblWeightUnit.Location = new System.Drawing.Point(14, 116);
            this.lblWeightUnit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblWeightUnit.Name = "lblWeightUnit";
            this.lblWeightUnit.Size = new System.Drawing.Size(67, 16);
            this.lblWeightUnit.TabIndex = 24;
            this.lblWeightUnit.Text = "Weight/Unit";
            // 
            // lblPartsPerUnit
            // 
            this.lblPartsPerUnit.Location = new System.Drawing.Point(14, 52);
            this.lblPartsPerUnit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPartsPerUnit.Name = "lblPartsPerUnit";
            this.lblPartsPerUnit.Size = new System.Drawing.Size(78, 16);
            this.lblPartsPerUnit.TabIndex = 12;
            this.lblPartsPerUnit.Text = "Parts Per Unit";
            // 
            // chkEditBatchTrack
            // 
            this.chkEditBatchTrack.EnterMoveNextControl = true;
            this.chkEditBatchTrack.Location = new System.Drawing.Point(712, 66);
            this.chkEditBatchTrack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkEditBatchTrack.Name = "chkEditBatchTrack";
            this.chkEditBatchTrack.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkEditBatchTrack.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkEditBatchTrack.Properties.Caption = "No";
            this.chkEditBatchTrack.Size = new System.Drawing.Size(87, 20);
            this.chkEditBatchTrack.TabIndex = 17;
            this.chkEditBatchTrack.CheckedChanged += new System.EventHandler(this.chkEditBatchTrack_CheckedChanged);
            // 
            // txtPartsPerUnit
            // 
            this.txtPartsPerUnit.EditValue = "1";
            this.txtPartsPerUnit.EnterMoveNextControl = true;
            this.txtPartsPerUnit.Location = new System.Drawing.Point(132, 48);
            this.txtPartsPerUnit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPartsPerUnit.Name = "txtPartsPerUnit";
            this.txtPartsPerUnit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPartsPerUnit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPartsPerUnit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPartsPerUnit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPartsPerUnit.Properties.Mask.EditMask = "[0-9]*";
            this.txtPartsPerUnit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPartsPerUnit.Properties.MaxLength = 5;
            this.txtPartsPerUnit.Size = new System.Drawing.Size(117, 23);
            this.txtPartsPerUnit.TabIndex = 6;
            this.txtPartsPerUnit.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtPartsPerUnit.Leave += new System.EventHandler(this.txtPartsPerUnit_Leave);
            this.txtPartsPerUnit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtPartsPerUnit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            // 
            // lblBatchTrack
            // 
            this.lblBatchTrack.Location = new System.Drawing.Point(588, 69);
            this.lblBatchTrack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBatchTrack.Name = "lblBatchTrack";
            this.lblBatchTrack.Size = new System.Drawing.Size(77, 16);
            this.lblBatchTrack.TabIndex = 22;
            this.lblBatchTrack.Text = "Batch Track ?";
            // 
            // lblSupplierCode
            // 
            this.lblSupplierCode.Location = new System.Drawing.Point(302, 52);
            this.lblSupplierCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplierCode.Name = "lblSupplierCode";
            this.lblSupplierCode.Size = new System.Drawing.Size(80, 16);
            this.lblSupplierCode.TabIndex = 14;
            this.lblSupplierCode.Text = "Supplier Code";
            // 
            // txtLeadTime
            // 
            this.txtLeadTime.EnterMoveNextControl = true;
            this.txtLeadTime.Location = new System.Drawing.Point(399, 80);
            this.txtLeadTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLeadTime.Name = "txtLeadTime";
            this.txtLeadTime.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLeadTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLeadTime.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLeadTime.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLeadTime.Properties.Mask.EditMask = "[0-9]*";
            this.txtLeadTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLeadTime.Properties.MaxLength = 3;
            this.txtLeadTime.Size = new System.Drawing.Size(117, 23);
            this.txtLeadTime.TabIndex = 13;
            this.txtLeadTime.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtLeadTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtLeadTime.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            // 
            // lblNonStocked
            // 
            this.lblNonStocked.Location = new System.Drawing.Point(588, 37);
            this.lblNonStocked.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNonStocked.Name = "lblNonStocked";
            this.lblNonStocked.Size = new System.Drawing.Size(82, 16);
            this.lblNonStocked.TabIndex = 16;
            this.lblNonStocked.Text = "Non-Stocked ?";
            // 
            // lblLeadTime
            // 
            this.lblLeadTime.Location = new System.Drawing.Point(302, 84);
            this.lblLeadTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLeadTime.Name = "lblLeadTime";
            this.lblLeadTime.Size = new System.Drawing.Size(60, 16);
            this.lblLeadTime.TabIndex = 20;
            this.lblLeadTime.Text = "Lead Time";
            // 
            // chkNonStocked
            // 
            this.chkNonStocked.EnterMoveNextControl = true;
            this.chkNonStocked.Location = new System.Drawing.Point(712, 34);
            this.chkNonStocked.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkNonStocked.Name = "chkNonStocked";
            this.chkNonStocked.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkNonStocked.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkNonStocked.Properties.Caption = "No";
            this.chkNonStocked.Size = new System.Drawing.Size(87, 20);
            this.chkNonStocked.TabIndex = 16;
            this.chkNonStocked.CheckedChanged += new System.EventHandler(this.chkNonStocked_CheckedChanged);
            // 
            // txtUnitSeperator
            // 
            this.txtUnitSeperator.EnterMoveNextControl = true;
            this.txtUnitSeperator.Location = new System.Drawing.Point(132, 80);
            this.txtUnitSeperator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUnitSeperator.Name = "txtUnitSeperator";
            this.txtUnitSeperator.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUnitSeperator.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUnitSeperator.Properties.Mask.EditMask = "[^0-9]{1}";
            this.txtUnitSeperator.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUnitSeperator.Size = new System.Drawing.Size(117, 23);
            this.txtUnitSeperator.TabIndex = 7;
            this.txtUnitSeperator.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtUnitSeperator.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtUnitSeperator.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            // 
            // lblUnitSeperator
            // 
            this.lblUnitSeperator.Location = new System.Drawing.Point(14, 84);
            this.lblUnitSeperator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUnitSeperator.Name = "lblUnitSeperator";
            this.lblUnitSeperator.Size = new System.Drawing.Size(83, 16);
            this.lblUnitSeperator.TabIndex = 18;
            this.lblUnitSeperator.Text = "Unit Seperator";
            // 
            // xtraTabWareHouse
            // 
            this.xtraTabWareHouse.Controls.Add(this.delWh);
            this.xtraTabWareHouse.Controls.Add(this.newWh);
            this.xtraTabWareHouse.Controls.Add(this.btnShowSO);
            this.xtraTabWareHouse.Controls.Add(this.btnShowPO);
            this.xtraTabWareHouse.Controls.Add(this.btnShowBOM);
            this.xtraTabWareHouse.Controls.Add(this.grdWareHouse);
            this.xtraTabWareHouse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabWareHouse.Name = "xtraTabWareHouse";
            this.xtraTabWareHouse.Size = new System.Drawing.Size(904, 386);
            this.xtraTabWareHouse.Text = "   Warehouse  ";
            this.xtraTabWareHouse.TabIndexChanged += new System.EventHandler(this.xtraTabWareHouse_TabIndexChanged);
            // 
            // delWh
            // 
            this.delWh.Location = new System.Drawing.Point(814, 350);
            this.delWh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.delWh.Name = "delWh";
            this.delWh.Size = new System.Drawing.Size(87, 28);
            this.delWh.TabIndex = 14;
            this.delWh.Text = "Del. WH";
            this.delWh.Click += new System.EventHandler(this.delWh_Click);
            // 
            // newWh
            // 
            this.newWh.Location = new System.Drawing.Point(720, 350);
            this.newWh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newWh.Name = "newWh";
            this.newWh.Size = new System.Drawing.Size(87, 28);
            this.newWh.TabIndex = 13;
            this.newWh.Text = "New WH";
            this.newWh.Click += new System.EventHandler(this.newWh_Click);
            // 
            // btnShowSO
            // 
            this.btnShowSO.Location = new System.Drawing.Point(3, 350);
            this.btnShowSO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnShowSO.Name = "btnShowSO";
            this.btnShowSO.Size = new System.Drawing.Size(87, 28);
            this.btnShowSO.TabIndex = 12;
            this.btnShowSO.Text = "Show SO";
            this.btnShowSO.Click += new System.EventHandler(this.btnShowSO_Click);
            // 
            // btnShowPO
            // 
            this.btnShowPO.Location = new System.Drawing.Point(99, 350);
            this.btnShowPO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnShowPO.Name = "btnShowPO";
            this.btnShowPO.Size = new System.Drawing.Size(87, 28);
            this.btnShowPO.TabIndex = 11;
            this.btnShowPO.Text = "Show PO";
            this.btnShowPO.Click += new System.EventHandler(this.btnShowPO_Click);
            // 
            // btnShowBOM
            // 
            this.btnShowBOM.Location = new System.Drawing.Point(195, 350);
            this.btnShowBOM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnShowBOM.Name = "btnShowBOM";
            this.btnShowBOM.Size = new System.Drawing.Size(87, 28);
            this.btnShowBOM.TabIndex = 10;
            this.btnShowBOM.Text = "Show BOM";
            this.btnShowBOM.Visible = false;
            // 
            // grdWareHouse
            // 
            this.grdWareHouse.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdWareHouse.Location = new System.Drawing.Point(3, 2);
            this.grdWareHouse.MainView = this.grdvwWareHouse;
            this.grdWareHouse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdWareHouse.Name = "grdWareHouse";
            this.grdWareHouse.Size = new System.Drawing.Size(902, 340);
            this.grdWareHouse.TabIndex = 0;
            this.grdWareHouse.UseDisabledStatePainter = false;
            this.grdWareHouse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwWareHouse});
            // 
            // grdvwWareHouse
            // 
            this.grdvwWareHouse.GridControl = this.grdWareHouse;
            this.grdvwWareHouse.Name = "grdvwWareHouse";
            this.grdvwWareHouse.OptionsBehavior.Editable = false;
            this.grdvwWareHouse.OptionsCustomization.AllowSort = false;
            this.grdvwWareHouse.OptionsView.ShowGroupPanel = false;
            this.grdvwWareHouse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdvwWareHouse_KeyDown);
            this.grdvwWareHouse.DoubleClick += new System.EventHandler(this.grdvwWareHouse_DoubleClick);
            // 
            // xtraTabPricenDiscount
            // 
            this.xtraTabPricenDiscount.Controls.Add(this.panelControl3);
            this.xtraTabPricenDiscount.Controls.Add(this.panelControl2);
            this.xtraTabPricenDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPricenDiscount.Name = "xtraTabPricenDiscount";
            this.xtraTabPricenDiscount.Size = new System.Drawing.Size(904, 386);
            this.xtraTabPricenDiscount.Text = "  Price && Discount    ";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.calcEditDesc);
            this.panelControl3.Controls.Add(this.lblDisc);
            this.panelControl3.Controls.Add(this.btnFindDiscountCateg);
            this.panelControl3.Controls.Add(this.txtDiscCateg);
            this.panelControl3.Controls.Add(this.lblDiscountCategory);
            this.panelControl3.Controls.Add(this.btnFindCurrency);
            this.panelControl3.Controls.Add(this.txtFCCurrecy);
            this.panelControl3.Controls.Add(this.lblCurrency);
            this.panelControl3.Controls.Add(this.lblCurPreviousPrice);
            this.panelControl3.Controls.Add(this.calcEditPreviousPrice);
            this.panelControl3.Controls.Add(this.lblPreviousPrice);
            this.panelControl3.Controls.Add(this.lblCurAvgPrice);
            this.panelControl3.Controls.Add(this.calcEditAveragePrice);
            this.panelControl3.Controls.Add(this.lblAveragePrice);
            this.panelControl3.Controls.Add(this.calcEditCostPriceInFC);
            this.panelControl3.Controls.Add(this.lblCostPriceInFc);
            this.panelControl3.Controls.Add(this.lblCurrency8);
            this.panelControl3.Controls.Add(this.calcEditCostPrice);
            this.panelControl3.Controls.Add(this.lblCostPrice);
            this.panelControl3.Location = new System.Drawing.Point(421, 15);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(481, 192);
            this.panelControl3.TabIndex = 1;
            // 
            // calcEditDesc
            // 
            this.calcEditDesc.EnterMoveNextControl = true;
            this.calcEditDesc.Location = new System.Drawing.Point(392, 155);
            this.calcEditDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcEditDesc.Name = "calcEditDesc";
            this.calcEditDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcEditDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcEditDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditDesc.Size = new System.Drawing.Size(83, 23);
            this.calcEditDesc.TabIndex = 8;
            this.calcEditDesc.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcEditDesc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcEditDesc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // lblDisc
            // 
            this.lblDisc.Location = new System.Drawing.Point(343, 159);
            this.lblDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDisc.Name = "lblDisc";
            this.lblDisc.Size = new System.Drawing.Size(43, 16);
            this.lblDisc.TabIndex = 33;
            this.lblDisc.Text = "Disc. %";
            // 
            // btnFindDiscountCateg
            // 
            this.btnFindDiscountCateg.ImageOptions.ImageIndex = 4;
            this.btnFindDiscountCateg.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindDiscountCateg.Location = new System.Drawing.Point(302, 155);
            this.btnFindDiscountCateg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindDiscountCateg.Name = "btnFindDiscountCateg";
            this.btnFindDiscountCateg.Size = new System.Drawing.Size(29, 25);
            this.btnFindDiscountCateg.TabIndex = 7;
            this.btnFindDiscountCateg.TabStop = false;
            this.btnFindDiscountCateg.Click += new System.EventHandler(this.btnFindDiscountCateg_Click);
            // 
            // txtDiscCateg
            // 
            this.txtDiscCateg.EnterMoveNextControl = true;
            this.txtDiscCateg.Location = new System.Drawing.Point(153, 155);
            this.txtDiscCateg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDiscCateg.Name = "txtDiscCateg";
            this.txtDiscCateg.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDiscCateg.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDiscCateg.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDiscCateg.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtDiscCateg.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDiscCateg.Size = new System.Drawing.Size(143, 23);
            this.txtDiscCateg.TabIndex = 6;
            this.txtDiscCateg.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtDiscCateg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtDiscCateg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            // 
            // lblDiscountCategory
            // 
            this.lblDiscountCategory.Location = new System.Drawing.Point(13, 159);
            this.lblDiscountCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDiscountCategory.Name = "lblDiscountCategory";
            this.lblDiscountCategory.Size = new System.Drawing.Size(103, 16);
            this.lblDiscountCategory.TabIndex = 30;
            this.lblDiscountCategory.Text = "Discount Category";
            // 
            // btnFindCurrency
            // 
            this.btnFindCurrency.Enabled = false;
            this.btnFindCurrency.ImageOptions.ImageIndex = 4;
            this.btnFindCurrency.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindCurrency.Location = new System.Drawing.Point(446, 53);
            this.btnFindCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindCurrency.Name = "btnFindCurrency";
            this.btnFindCurrency.Size = new System.Drawing.Size(29, 25);
            this.btnFindCurrency.TabIndex = 3;
            this.btnFindCurrency.Click += new System.EventHandler(this.btnFindCurrency_Click);
            // 
            // txtFCCurrecy
            // 
            this.txtFCCurrecy.Enabled = false;
            this.txtFCCurrecy.Location = new System.Drawing.Point(387, 53);
            this.txtFCCurrecy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFCCurrecy.Name = "txtFCCurrecy";
            this.txtFCCurrecy.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFCCurrecy.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFCCurrecy.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFCCurrecy.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtFCCurrecy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFCCurrecy.Size = new System.Drawing.Size(52, 23);
            this.txtFCCurrecy.TabIndex = 2;
            this.txtFCCurrecy.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtFCCurrecy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtFCCurrecy.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            this.txtFCCurrecy.Validating += new System.ComponentModel.CancelEventHandler(this.txtVatCode_Validating);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Enabled = false;
            this.lblCurrency.Location = new System.Drawing.Point(329, 57);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(51, 16);
            this.lblCurrency.TabIndex = 27;
            this.lblCurrency.Text = "Currency";
            // 
            // lblCurPreviousPrice
            // 
            this.lblCurPreviousPrice.Location = new System.Drawing.Point(127, 124);
            this.lblCurPreviousPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurPreviousPrice.Name = "lblCurPreviousPrice";
            this.lblCurPreviousPrice.Size = new System.Drawing.Size(20, 16);
            this.lblCurPreviousPrice.TabIndex = 25;
            this.lblCurPreviousPrice.Text = "Cur";
            // 
            // calcEditPreviousPrice
            // 
            this.calcEditPreviousPrice.EnterMoveNextControl = true;
            this.calcEditPreviousPrice.Location = new System.Drawing.Point(153, 121);
            this.calcEditPreviousPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcEditPreviousPrice.Name = "calcEditPreviousPrice";
            this.calcEditPreviousPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcEditPreviousPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcEditPreviousPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditPreviousPrice.Size = new System.Drawing.Size(157, 23);
            this.calcEditPreviousPrice.TabIndex = 5;
            this.calcEditPreviousPrice.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcEditPreviousPrice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcEditPreviousPrice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // lblPreviousPrice
            // 
            this.lblPreviousPrice.Location = new System.Drawing.Point(13, 124);
            this.lblPreviousPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPreviousPrice.Name = "lblPreviousPrice";
            this.lblPreviousPrice.Size = new System.Drawing.Size(80, 16);
            this.lblPreviousPrice.TabIndex = 23;
            this.lblPreviousPrice.Text = "Previous Price";
            // 
            // lblCurAvgPrice
            // 
            this.lblCurAvgPrice.Location = new System.Drawing.Point(127, 90);
            this.lblCurAvgPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurAvgPrice.Name = "lblCurAvgPrice";
            this.lblCurAvgPrice.Size = new System.Drawing.Size(20, 16);
            this.lblCurAvgPrice.TabIndex = 22;
            this.lblCurAvgPrice.Text = "Cur";
            // 
            // calcEditAveragePrice
            // 
            this.calcEditAveragePrice.EnterMoveNextControl = true;
            this.calcEditAveragePrice.Location = new System.Drawing.Point(153, 86);
            this.calcEditAveragePrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcEditAveragePrice.Name = "calcEditAveragePrice";
            this.calcEditAveragePrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcEditAveragePrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcEditAveragePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditAveragePrice.Size = new System.Drawing.Size(157, 23);
            this.calcEditAveragePrice.TabIndex = 4;
            this.calcEditAveragePrice.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcEditAveragePrice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcEditAveragePrice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // lblAveragePrice
            // 
            this.lblAveragePrice.Location = new System.Drawing.Point(13, 90);
            this.lblAveragePrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAveragePrice.Name = "lblAveragePrice";
            this.lblAveragePrice.Size = new System.Drawing.Size(79, 16);
            this.lblAveragePrice.TabIndex = 20;
            this.lblAveragePrice.Text = "Average Price";
            // 
            // calcEditCostPriceInFC
            // 
            this.calcEditCostPriceInFC.Enabled = false;
            this.calcEditCostPriceInFC.EnterMoveNextControl = true;
            this.calcEditCostPriceInFC.Location = new System.Drawing.Point(153, 52);
            this.calcEditCostPriceInFC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcEditCostPriceInFC.Name = "calcEditCostPriceInFC";
            this.calcEditCostPriceInFC.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcEditCostPriceInFC.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcEditCostPriceInFC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditCostPriceInFC.Size = new System.Drawing.Size(157, 23);
            this.calcEditCostPriceInFC.TabIndex = 1;
        }

        #endregion
    }
}
