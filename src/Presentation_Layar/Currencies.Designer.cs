namespace ZalmeNia.Presentation_Layar
{
    partial class Currencies
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Currencies));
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
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchCode = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtEuroRate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblEuroRate = new DevExpress.XtraEditors.LabelControl();
            this.lblMultiply = new DevExpress.XtraEditors.LabelControl();
            this.txtISOCode = new DevExpress.XtraEditors.TextEdit();
            this.lblDivide = new DevExpress.XtraEditors.LabelControl();
            this.rdConvMethod = new DevExpress.XtraEditors.RadioGroup();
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
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustFCRate = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomForCurRate = new DevExpress.XtraEditors.LabelControl();
            this.txtRateLastUpdated = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateLastUpdated = new DevExpress.XtraEditors.DateEdit();
            this.btnSysmbol = new DevExpress.XtraEditors.SimpleButton();
            this.txtSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.txtFractionalDes = new DevExpress.XtraEditors.TextEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEuroRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtISOCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdConvMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFCRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRateLastUpdated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastUpdated.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastUpdated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFractionalDes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btnSearchCode);
            this.panelControl1.Controls.Add(this.txtCode);
            this.panelControl1.Controls.Add(this.lbl1);
            this.panelControl1.Location = new System.Drawing.Point(0, 55);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(617, 68);
            this.panelControl1.TabIndex = 4;
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(62, 41);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtName.Size = new System.Drawing.Size(250, 20);
            this.txtName.TabIndex = 44;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 45;
            this.labelControl1.Text = "Name";
            // 
            // btnSearchCode
            // 
            this.btnSearchCode.ImageOptions.ImageIndex = 4;
            this.btnSearchCode.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchCode.Location = new System.Drawing.Point(170, 13);
            this.btnSearchCode.Name = "btnSearchCode";
            this.btnSearchCode.Size = new System.Drawing.Size(28, 20);
            this.btnSearchCode.TabIndex = 43;
            this.btnSearchCode.TabStop = false;
            this.btnSearchCode.Click += new System.EventHandler(this.btnCurrencySearch_Click);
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
            this.txtCode.Location = new System.Drawing.Point(62, 13);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCode.Properties.Mask.EditMask = "[^\" \"\\'\\\"]+";
            this.txtCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCode.Properties.MaxLength = 3;
            this.txtCode.Size = new System.Drawing.Size(103, 20);
            this.txtCode.TabIndex = 41;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(17, 16);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(25, 13);
            this.lbl1.TabIndex = 42;
            this.lbl1.Text = "Code";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.panelControl2);
            this.groupControl6.Controls.Add(this.txtCustFCRate);
            this.groupControl6.Controls.Add(this.lblCustomForCurRate);
            this.groupControl6.Controls.Add(this.txtRateLastUpdated);
            this.groupControl6.Controls.Add(this.labelControl4);
            this.groupControl6.Controls.Add(this.labelControl3);
            this.groupControl6.Controls.Add(this.dateLastUpdated);
            this.groupControl6.Controls.Add(this.btnSysmbol);
            this.groupControl6.Controls.Add(this.txtSymbol);
            this.groupControl6.Controls.Add(this.labelControl2);
            this.groupControl6.Controls.Add(this.labelControl39);
            this.groupControl6.Controls.Add(this.txtFractionalDes);
            this.groupControl6.Location = new System.Drawing.Point(1, 123);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(615, 171);
            this.groupControl6.TabIndex = 39;
            this.groupControl6.Text = "Details";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtEuroRate);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.lblEuroRate);
            this.panelControl2.Controls.Add(this.lblMultiply);
            this.panelControl2.Controls.Add(this.txtISOCode);
            this.panelControl2.Controls.Add(this.lblDivide);
            this.panelControl2.Controls.Add(this.rdConvMethod);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Location = new System.Drawing.Point(289, 24);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(321, 142);
            this.panelControl2.TabIndex = 46;
            // 
            // txtEuroRate
            // 
            this.txtEuroRate.EditValue = "";
            this.txtEuroRate.Enabled = false;
            this.txtEuroRate.EnterMoveNextControl = true;
            this.txtEuroRate.Location = new System.Drawing.Point(104, 34);
            this.txtEuroRate.Name = "txtEuroRate";
            this.txtEuroRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEuroRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEuroRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtEuroRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEuroRate.Properties.Mask.EditMask = "f10";
            this.txtEuroRate.Properties.Mask.IgnoreMaskBlank = false;
            this.txtEuroRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtEuroRate.Properties.Mask.ShowPlaceHolders = false;
            this.txtEuroRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEuroRate.Properties.MaxLength = 10;
            this.txtEuroRate.Size = new System.Drawing.Size(114, 20);
            this.txtEuroRate.TabIndex = 61;
            this.txtEuroRate.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(15, 69);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(169, 13);
            this.labelControl6.TabIndex = 54;
            this.labelControl6.Text = "Currency Conversion Method :";
            // 
            // lblEuroRate
            // 
            this.lblEuroRate.Location = new System.Drawing.Point(15, 38);
            this.lblEuroRate.Name = "lblEuroRate";
            this.lblEuroRate.Size = new System.Drawing.Size(48, 13);
            this.lblEuroRate.TabIndex = 60;
            this.lblEuroRate.Text = "Euro Rate";
            this.lblEuroRate.Visible = false;
            // 
            // lblMultiply
            // 
            this.lblMultiply.Location = new System.Drawing.Point(124, 111);
            this.lblMultiply.Name = "lblMultiply";
            this.lblMultiply.Size = new System.Drawing.Size(46, 13);
            this.lblMultiply.TabIndex = 55;
            this.lblMultiply.Text = "lblMultiply";
            this.lblMultiply.Visible = false;
            // 
            // txtISOCode
            // 
            this.txtISOCode.EditValue = "";
            this.txtISOCode.EnterMoveNextControl = true;
            this.txtISOCode.Location = new System.Drawing.Point(104, 8);
            this.txtISOCode.Name = "txtISOCode";
            this.txtISOCode.Properties.Appearance.Options.UseTextOptions = true;
            this.txtISOCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtISOCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtISOCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtISOCode.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtISOCode.Properties.Mask.IgnoreMaskBlank = false;
            this.txtISOCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtISOCode.Properties.Mask.ShowPlaceHolders = false;
            this.txtISOCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtISOCode.Properties.MaxLength = 8;
            this.txtISOCode.Size = new System.Drawing.Size(133, 20);
            this.txtISOCode.TabIndex = 51;
            // 
            // lblDivide
            // 
            this.lblDivide.Location = new System.Drawing.Point(124, 91);
            this.lblDivide.Name = "lblDivide";
            this.lblDivide.Size = new System.Drawing.Size(39, 13);
            this.lblDivide.TabIndex = 56;
            this.lblDivide.Text = "lblDivide";
            this.lblDivide.Visible = false;
            // 
            // rdConvMethod
            // 
            this.rdConvMethod.Location = new System.Drawing.Point(15, 88);
            this.rdConvMethod.MenuManager = this.barManager1;
            this.rdConvMethod.Name = "rdConvMethod";
            this.rdConvMethod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdConvMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Multiply"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Divide")});
            this.rdConvMethod.Size = new System.Drawing.Size(90, 44);
            this.rdConvMethod.TabIndex = 57;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonFirst, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonPrev, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonNext, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonLast, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtListing, "", true, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            this.buttonFirst.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonFirst.ImageOptions.Image")));
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonFirst_ItemClick);
            // 
            // buttonPrev
            // 
            this.buttonPrev.Caption = "Prev";
            this.buttonPrev.Id = 40;
            this.buttonPrev.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrev.ImageOptions.Image")));
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonPrev_ItemClick);
            // 
            // buttonNext
            // 
            this.buttonNext.Caption = "Next";
            this.buttonNext.Id = 41;
            this.buttonNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonNext.ImageOptions.Image")));
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonNext_ItemClick);
            // 
            // buttonLast
            // 
            this.buttonLast.Caption = "Last";
            this.buttonLast.Id = 42;
            this.buttonLast.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonLast.ImageOptions.Image")));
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
            this.barDockControlTop.Size = new System.Drawing.Size(617, 57);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 346);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(617, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 57);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 289);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(617, 57);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 289);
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
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(74, 13);
            this.labelControl5.TabIndex = 52;
            this.labelControl5.Text = "ISO-4217 Code";
            // 
            // txtCustFCRate
            // 
            this.txtCustFCRate.EditValue = "";
            this.txtCustFCRate.Enabled = false;
            this.txtCustFCRate.EnterMoveNextControl = true;
            this.txtCustFCRate.Location = new System.Drawing.Point(137, 142);
            this.txtCustFCRate.Name = "txtCustFCRate";
            this.txtCustFCRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCustFCRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCustFCRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCustFCRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCustFCRate.Properties.Mask.EditMask = "f10";
            this.txtCustFCRate.Properties.Mask.IgnoreMaskBlank = false;
            this.txtCustFCRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCustFCRate.Properties.Mask.ShowPlaceHolders = false;
            this.txtCustFCRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCustFCRate.Properties.MaxLength = 10;
            this.txtCustFCRate.Size = new System.Drawing.Size(100, 20);
            this.txtCustFCRate.TabIndex = 59;
            this.txtCustFCRate.Visible = false;
            // 
            // lblCustomForCurRate
            // 
            this.lblCustomForCurRate.Location = new System.Drawing.Point(16, 144);
            this.lblCustomForCurRate.Name = "lblCustomForCurRate";
            this.lblCustomForCurRate.Size = new System.Drawing.Size(78, 13);
            this.lblCustomForCurRate.TabIndex = 58;
            this.lblCustomForCurRate.Text = "Custom FC Rate";
            this.lblCustomForCurRate.Visible = false;
            // 
            // txtRateLastUpdated
            // 
            this.txtRateLastUpdated.EditValue = "";
            this.txtRateLastUpdated.Enabled = false;
            this.txtRateLastUpdated.EnterMoveNextControl = true;
            this.txtRateLastUpdated.Location = new System.Drawing.Point(137, 113);
            this.txtRateLastUpdated.Name = "txtRateLastUpdated";
            this.txtRateLastUpdated.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRateLastUpdated.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRateLastUpdated.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtRateLastUpdated.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtRateLastUpdated.Properties.Mask.EditMask = "f10";
            this.txtRateLastUpdated.Properties.Mask.IgnoreMaskBlank = false;
            this.txtRateLastUpdated.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRateLastUpdated.Properties.Mask.ShowPlaceHolders = false;
            this.txtRateLastUpdated.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRateLastUpdated.Properties.MaxLength = 10;
            this.txtRateLastUpdated.Size = new System.Drawing.Size(100, 20);
            this.txtRateLastUpdated.TabIndex = 50;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 115);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 13);
            this.labelControl4.TabIndex = 49;
            this.labelControl4.Text = "Rate Last Updated";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 48;
            this.labelControl3.Text = "Date Last Updated";
            // 
            // dateLastUpdated
            // 
            this.dateLastUpdated.EditValue = null;
            this.dateLastUpdated.Enabled = false;
            this.dateLastUpdated.EnterMoveNextControl = true;
            this.dateLastUpdated.Location = new System.Drawing.Point(137, 86);
            this.dateLastUpdated.Name = "dateLastUpdated";
            this.dateLastUpdated.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dateLastUpdated.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateLastUpdated.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLastUpdated.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateLastUpdated.Size = new System.Drawing.Size(100, 20);
            this.dateLastUpdated.TabIndex = 47;
            // 
            // btnSysmbol
            // 
            this.btnSysmbol.ImageOptions.ImageIndex = 4;
            this.btnSysmbol.ImageOptions.ImageList = this.imageCollection1;
            this.btnSysmbol.Location = new System.Drawing.Point(242, 59);
            this.btnSysmbol.Name = "btnSysmbol";
            this.btnSysmbol.Size = new System.Drawing.Size(28, 20);
            this.btnSysmbol.TabIndex = 46;
            this.btnSysmbol.TabStop = false;
            this.btnSysmbol.Visible = false;
            this.btnSysmbol.Click += new System.EventHandler(this.btnSysmbol_Click);
            // 
            // txtSymbol
            // 
            this.txtSymbol.EnterMoveNextControl = true;
            this.txtSymbol.Location = new System.Drawing.Point(137, 59);
            this.txtSymbol.Name = "txtSymbol";
            this.txtSymbol.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSymbol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtSymbol.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSymbol.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSymbol.Size = new System.Drawing.Size(100, 20);
            this.txtSymbol.TabIndex = 44;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "Symbol";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(16, 34);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(103, 13);
            this.labelControl39.TabIndex = 29;
            this.labelControl39.Text = "Fractional Description";
            // 
            // txtFractionalDes
            // 
            this.txtFractionalDes.EditValue = "";
            this.txtFractionalDes.EnterMoveNextControl = true;
            this.txtFractionalDes.Location = new System.Drawing.Point(137, 32);
            this.txtFractionalDes.Name = "txtFractionalDes";
            this.txtFractionalDes.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFractionalDes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtFractionalDes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFractionalDes.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFractionalDes.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtFractionalDes.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFractionalDes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFractionalDes.Properties.Mask.ShowPlaceHolders = false;
            this.txtFractionalDes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtFractionalDes.Properties.MaxLength = 10;
            this.txtFractionalDes.Size = new System.Drawing.Size(133, 20);
            this.txtFractionalDes.TabIndex = 28;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnAdd);
            this.panelControl4.Controls.Add(this.btnEdit);
            this.panelControl4.Controls.Add(this.btnCancel);
            this.panelControl4.Controls.Add(this.btnFinish);
            this.panelControl4.Location = new System.Drawing.Point(1, 300);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(616, 44);
            this.panelControl4.TabIndex = 40;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(285, 14);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(366, 14);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(447, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(528, 14);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 11;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // Currencies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 346);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Currencies";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Currencies";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Currencies_FormClosing);
            this.Load += new System.EventHandler(this.Currencies_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Currencies_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEuroRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtISOCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdConvMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFCRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRateLastUpdated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastUpdated.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastUpdated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFractionalDes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSearchCode;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl lbl1;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.SimpleButton btnSysmbol;
        private DevExpress.XtraEditors.TextEdit txtSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit txtFractionalDes;
        private DevExpress.XtraEditors.TextEdit txtRateLastUpdated;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateLastUpdated;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtISOCode;
        private DevExpress.XtraEditors.LabelControl labelControl6;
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
        private DevExpress.XtraEditors.LabelControl lblDivide;
        private DevExpress.XtraEditors.LabelControl lblMultiply;
        private DevExpress.XtraEditors.RadioGroup rdConvMethod;
        private DevExpress.XtraEditors.LabelControl lblCustomForCurRate;
        private DevExpress.XtraEditors.TextEdit txtCustFCRate;
        private DevExpress.XtraEditors.TextEdit txtEuroRate;
        private DevExpress.XtraEditors.LabelControl lblEuroRate;
        private DevExpress.XtraEditors.PanelControl panelControl2;
    }
}
