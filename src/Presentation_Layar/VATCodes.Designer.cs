namespace ZalmeNia.Presentation_Layar
{
    partial class VATCodes
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VATCodes));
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtDes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchCode = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.txtECVatRate = new DevExpress.XtraEditors.TextEdit();
            this.ckbExFromVAT = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblECVatRate = new DevExpress.XtraEditors.LabelControl();
            this.lblKenVAT3 = new DevExpress.XtraEditors.LabelControl();
            this.txtKenyaVAT3Box = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cobType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtSalesListIndicator = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.daterate2EffFrom = new DevExpress.XtraEditors.DateEdit();
            this.txtRate2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.txtRate1 = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButReports = new DevExpress.XtraBars.BarButtonItem();
            this.buttonFirst = new DevExpress.XtraBars.BarLargeButtonItem();
            this.buttonPrev = new DevExpress.XtraBars.BarLargeButtonItem();
            this.buttonNext = new DevExpress.XtraBars.BarLargeButtonItem();
            this.buttonLast = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtListing = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnp45 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.brBtnP11NI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnP11Tax = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSSP = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnHistory = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnAbsenceDetails = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintRecord = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPayslip = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnHelp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnYTD = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButReport = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtECVatRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKenyaVAT3Box.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesListIndicator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daterate2EffFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daterate2EffFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtDes);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btnSearchCode);
            this.panelControl1.Controls.Add(this.txtCode);
            this.panelControl1.Controls.Add(this.lbl1);
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(601, 96);
            this.panelControl1.TabIndex = 0;
            // 
            // txtDes
            // 
            this.txtDes.EnterMoveNextControl = true;
            this.txtDes.Location = new System.Drawing.Point(98, 52);
            this.txtDes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDes.Name = "txtDes";
            this.txtDes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDes.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDes.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtDes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDes.Size = new System.Drawing.Size(301, 23);
            this.txtDes.TabIndex = 44;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 55);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 16);
            this.labelControl1.TabIndex = 45;
            this.labelControl1.Text = "Description";
            // 
            // btnSearchCode
            // 
            this.btnSearchCode.ImageOptions.ImageIndex = 4;
            this.btnSearchCode.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchCode.Location = new System.Drawing.Point(190, 17);
            this.btnSearchCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchCode.Name = "btnSearchCode";
            this.btnSearchCode.Size = new System.Drawing.Size(29, 25);
            this.btnSearchCode.TabIndex = 43;
            this.btnSearchCode.TabStop = false;
            this.btnSearchCode.Click += new System.EventHandler(this.btnSearchCode_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 24 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 24.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(4, "find 24.png");
            this.imageCollection1.Images.SetKeyName(5, "BINOCULR.ICO");
            this.imageCollection1.Images.SetKeyName(6, "document_view.png");
            this.imageCollection1.Images.SetKeyName(7, "document_view.png");
            this.imageCollection1.Images.SetKeyName(8, "printer2.png");
            // 
            // txtCode
            // 
            this.txtCode.EnterMoveNextControl = true;
            this.txtCode.Location = new System.Drawing.Point(98, 17);
            this.txtCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCode.Properties.Mask.EditMask = "[^\" \"\\\'\\\"]+";
            this.txtCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCode.Properties.MaxLength = 1;
            this.txtCode.Size = new System.Drawing.Size(85, 23);
            this.txtCode.TabIndex = 1;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(15, 21);
            this.lbl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(29, 16);
            this.lbl1.TabIndex = 42;
            this.lbl1.Text = "Code";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.txtECVatRate);
            this.groupControl6.Controls.Add(this.ckbExFromVAT);
            this.groupControl6.Controls.Add(this.label1);
            this.groupControl6.Controls.Add(this.lblECVatRate);
            this.groupControl6.Controls.Add(this.lblKenVAT3);
            this.groupControl6.Controls.Add(this.txtKenyaVAT3Box);
            this.groupControl6.Controls.Add(this.labelControl4);
            this.groupControl6.Controls.Add(this.cobType);
            this.groupControl6.Controls.Add(this.labelControl5);
            this.groupControl6.Controls.Add(this.txtSalesListIndicator);
            this.groupControl6.Controls.Add(this.labelControl3);
            this.groupControl6.Controls.Add(this.daterate2EffFrom);
            this.groupControl6.Controls.Add(this.txtRate2);
            this.groupControl6.Controls.Add(this.labelControl2);
            this.groupControl6.Controls.Add(this.labelControl39);
            this.groupControl6.Controls.Add(this.txtRate1);
            this.groupControl6.Location = new System.Drawing.Point(1, 165);
            this.groupControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(601, 171);
            this.groupControl6.TabIndex = 1;
            this.groupControl6.Text = "Details";
            // 
            // txtECVatRate
            // 
            this.txtECVatRate.EditValue = "0.00";
            this.txtECVatRate.EnterMoveNextControl = true;
            this.txtECVatRate.Location = new System.Drawing.Point(455, 73);
            this.txtECVatRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtECVatRate.Name = "txtECVatRate";
            this.txtECVatRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtECVatRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtECVatRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtECVatRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtECVatRate.Properties.Mask.EditMask = "f2";
            this.txtECVatRate.Properties.Mask.IgnoreMaskBlank = false;
            this.txtECVatRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtECVatRate.Properties.Mask.ShowPlaceHolders = false;
            this.txtECVatRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtECVatRate.Properties.MaxLength = 10;
            this.txtECVatRate.Size = new System.Drawing.Size(117, 23);
            this.txtECVatRate.TabIndex = 60;
            // 
            // ckbExFromVAT
            // 
            this.ckbExFromVAT.AutoSize = true;
            this.ckbExFromVAT.Location = new System.Drawing.Point(181, 139);
            this.ckbExFromVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbExFromVAT.Name = "ckbExFromVAT";
            this.ckbExFromVAT.Size = new System.Drawing.Size(47, 21);
            this.ckbExFromVAT.TabIndex = 58;
            this.ckbExFromVAT.Text = "No";
            this.ckbExFromVAT.UseVisualStyleBackColor = true;
            this.ckbExFromVAT.CheckedChanged += new System.EventHandler(this.ckbExFromVAT_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 17);
            this.label1.TabIndex = 57;
            this.label1.Text = "Exclude From VAT Report?";
            // 
            // lblECVatRate
            // 
            this.lblECVatRate.Location = new System.Drawing.Point(332, 75);
            this.lblECVatRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblECVatRate.Name = "lblECVatRate";
            this.lblECVatRate.Size = new System.Drawing.Size(95, 16);
            this.lblECVatRate.TabIndex = 59;
            this.lblECVatRate.Text = "EC VAT Rate(%)";
            // 
            // lblKenVAT3
            // 
            this.lblKenVAT3.Location = new System.Drawing.Point(332, 143);
            this.lblKenVAT3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblKenVAT3.Name = "lblKenVAT3";
            this.lblKenVAT3.Size = new System.Drawing.Size(94, 16);
            this.lblKenVAT3.TabIndex = 56;
            this.lblKenVAT3.Text = "Kenya VAT3 Box";
            // 
            // txtKenyaVAT3Box
            // 
            this.txtKenyaVAT3Box.EditValue = "";
            this.txtKenyaVAT3Box.EnterMoveNextControl = true;
            this.txtKenyaVAT3Box.Location = new System.Drawing.Point(455, 139);
            this.txtKenyaVAT3Box.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtKenyaVAT3Box.Name = "txtKenyaVAT3Box";
            this.txtKenyaVAT3Box.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKenyaVAT3Box.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtKenyaVAT3Box.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtKenyaVAT3Box.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtKenyaVAT3Box.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtKenyaVAT3Box.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKenyaVAT3Box.Properties.Mask.ShowPlaceHolders = false;
            this.txtKenyaVAT3Box.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKenyaVAT3Box.Properties.MaxLength = 3;
            this.txtKenyaVAT3Box.Size = new System.Drawing.Size(117, 23);
            this.txtKenyaVAT3Box.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(332, 110);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 16);
            this.labelControl4.TabIndex = 54;
            this.labelControl4.Text = "Sales List Indicator";
            // 
            // cobType
            // 
            this.cobType.EnterMoveNextControl = true;
            this.cobType.Location = new System.Drawing.Point(455, 38);
            this.cobType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cobType.Name = "cobType";
            this.cobType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cobType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cobType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cobType.Properties.Items.AddRange(new object[] {
            "Normal",
            "EC Goods",
            "Others",
            "EC Services",
            "Exempt",
            "Reverse Charge VAT(Export) ",
            "MicroChips and Mobile Communication",
            "Telecom Services"});
            this.cobType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cobType.Size = new System.Drawing.Size(117, 23);
            this.cobType.TabIndex = 7;
            this.cobType.SelectedIndexChanged += new System.EventHandler(this.cobType_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(332, 42);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 16);
            this.labelControl5.TabIndex = 52;
            this.labelControl5.Text = "Type";
            // 
            // txtSalesListIndicator
            // 
            this.txtSalesListIndicator.EditValue = "";
            this.txtSalesListIndicator.Enabled = false;
            this.txtSalesListIndicator.EnterMoveNextControl = true;
            this.txtSalesListIndicator.Location = new System.Drawing.Point(455, 105);
            this.txtSalesListIndicator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSalesListIndicator.Name = "txtSalesListIndicator";
            this.txtSalesListIndicator.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSalesListIndicator.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtSalesListIndicator.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSalesListIndicator.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSalesListIndicator.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSalesListIndicator.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesListIndicator.Properties.Mask.ShowPlaceHolders = false;
            this.txtSalesListIndicator.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSalesListIndicator.Properties.MaxLength = 1;
            this.txtSalesListIndicator.Size = new System.Drawing.Size(117, 23);
            this.txtSalesListIndicator.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 108);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(119, 16);
            this.labelControl3.TabIndex = 48;
            this.labelControl3.Text = "Rate2 Effective From";
            // 
            // daterate2EffFrom
            // 
            this.daterate2EffFrom.EditValue = null;
            this.daterate2EffFrom.EnterMoveNextControl = true;
            this.daterate2EffFrom.Location = new System.Drawing.Point(155, 105);
            this.daterate2EffFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.daterate2EffFrom.Name = "daterate2EffFrom";
            this.daterate2EffFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.daterate2EffFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.daterate2EffFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.daterate2EffFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.daterate2EffFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.daterate2EffFrom.Size = new System.Drawing.Size(117, 23);
            this.daterate2EffFrom.TabIndex = 6;
            // 
            // txtRate2
            // 
            this.txtRate2.EditValue = "0.00";
            this.txtRate2.EnterMoveNextControl = true;
            this.txtRate2.Location = new System.Drawing.Point(155, 71);
            this.txtRate2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRate2.Name = "txtRate2";
            this.txtRate2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRate2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRate2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtRate2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtRate2.Properties.Mask.EditMask = "f2";
            this.txtRate2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRate2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRate2.Size = new System.Drawing.Size(117, 23);
            this.txtRate2.TabIndex = 5;
            this.txtRate2.Leave += new System.EventHandler(this.txtRate1_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 75);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 16);
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "Rate2 (%)";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(14, 42);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(59, 16);
            this.labelControl39.TabIndex = 29;
            this.labelControl39.Text = "Rate1 (%)";
            // 
            // txtRate1
            // 
            this.txtRate1.EditValue = "0";
            this.txtRate1.EnterMoveNextControl = true;
            this.txtRate1.Location = new System.Drawing.Point(155, 38);
            this.txtRate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRate1.Name = "txtRate1";
            this.txtRate1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRate1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRate1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtRate1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtRate1.Properties.Mask.EditMask = "f2";
            this.txtRate1.Properties.Mask.IgnoreMaskBlank = false;
            this.txtRate1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRate1.Properties.Mask.ShowPlaceHolders = false;
            this.txtRate1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRate1.Properties.MaxLength = 10;
            this.txtRate1.Size = new System.Drawing.Size(117, 23);
            this.txtRate1.TabIndex = 4;
            this.txtRate1.Leave += new System.EventHandler(this.txtRate1_Leave);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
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
            this.barBtnYTD,
            this.barButtonItem3,
            this.barButReport,
            this.barButReports,
            this.barLargeButtListing,
            this.buttonFirst,
            this.buttonPrev,
            this.buttonNext,
            this.buttonLast});
            this.barManager1.MaxItemId = 43;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButReports),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonFirst, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonPrev, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonNext, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonLast, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtListing, "", true, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barButReports
            // 
            this.barButReports.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButReports.Id = 33;
            this.barButReports.ImageIndexDisabled = 7;
            this.barButReports.ImageOptions.DisabledImageIndex = 7;
            this.barButReports.Name = "barButReports";
            // 
            // buttonFirst
            // 
            this.buttonFirst.Caption = "First";
            this.buttonFirst.Id = 39;
            this.buttonFirst.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_beginning_24___Copy;
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonFirst_ItemClick);
            // 
            // buttonPrev
            // 
            this.buttonPrev.Caption = "Prev";
            this.buttonPrev.Id = 40;
            this.buttonPrev.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_left_24___Copy;
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonPrev_ItemClick);
            // 
            // buttonNext
            // 
            this.buttonNext.Caption = "Next";
            this.buttonNext.Id = 41;
            this.buttonNext.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_right_24;
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonNext_ItemClick);
            // 
            // buttonLast
            // 
            this.buttonLast.Caption = "Last";
            this.buttonLast.Id = 42;
            this.buttonLast.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_end_24;
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonLast_ItemClick);
            // 
            // barLargeButtListing
            // 
            this.barLargeButtListing.Caption = "Listing";
            this.barLargeButtListing.Id = 38;
            this.barLargeButtListing.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer2_24;
            this.barLargeButtListing.Name = "barLargeButtListing";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(603, 72);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 391);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(603, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 72);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 319);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(603, 72);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 319);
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
            this.barBtnSSP.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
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
            this.barBtnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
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
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem1";
            this.barButtonItem3.Id = 31;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButReport
            // 
            this.barButReport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButReport.Caption = "barButtonItem2";
            this.barButReport.Id = 32;
            this.barButReport.Name = "barButReport";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnAdd);
            this.panelControl4.Controls.Add(this.btnEdit);
            this.panelControl4.Controls.Add(this.btnCancel);
            this.panelControl4.Controls.Add(this.btnFinish);
            this.panelControl4.Location = new System.Drawing.Point(1, 336);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(601, 54);
            this.panelControl4.TabIndex = 47;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(201, 11);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 28);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(295, 11);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(87, 28);
            this.btnEdit.TabIndex = 11;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(390, 11);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 28);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(484, 11);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(87, 28);
            this.btnFinish.TabIndex = 13;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // VATCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 391);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VATCodes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VAT Codes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VATCodes_FormClosing);
            this.Load += new System.EventHandler(this.VATCodes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VATCodes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtECVatRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKenyaVAT3Box.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesListIndicator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daterate2EffFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daterate2EffFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtDes;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSearchCode;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl lbl1;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtSalesListIndicator;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit daterate2EffFrom;
        private DevExpress.XtraEditors.TextEdit txtRate2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit txtRate1;
        private DevExpress.XtraEditors.LabelControl lblKenVAT3;
        private DevExpress.XtraEditors.TextEdit txtKenyaVAT3Box;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cobType;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButReports;
        private DevExpress.XtraBars.BarLargeButtonItem buttonFirst;
        private DevExpress.XtraBars.BarLargeButtonItem buttonPrev;
        private DevExpress.XtraBars.BarLargeButtonItem buttonNext;
        private DevExpress.XtraBars.BarLargeButtonItem buttonLast;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtListing;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnp45;
        private DevExpress.XtraBars.BarLargeButtonItem brBtnP11NI;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnP11Tax;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSSP;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHistory;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnAbsenceDetails;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintRecord;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPayslip;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHelp;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnYTD;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private System.Windows.Forms.CheckBox ckbExFromVAT;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtECVatRate;
        private DevExpress.XtraEditors.LabelControl lblECVatRate;
        
        
    }
}
