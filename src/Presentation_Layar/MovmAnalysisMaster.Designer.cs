namespace ZalmeNia.Presentation_Layar
{
    partial class MovmAnalysisMaster
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButReports;
        private DevExpress.XtraBars.BarLargeButtonItem buttonFirst;
        private DevExpress.XtraBars.BarLargeButtonItem buttonPrev;
        private DevExpress.XtraBars.BarLargeButtonItem buttonNext;
        private DevExpress.XtraBars.BarLargeButtonItem buttonLast;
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
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtListing;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        protected DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSearchCode;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl lbl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnFinish;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovmAnalysisMaster));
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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButReports = new DevExpress.XtraBars.BarButtonItem();
            this.buttonFirst = new DevExpress.XtraBars.BarLargeButtonItem();
            this.buttonPrev = new DevExpress.XtraBars.BarLargeButtonItem();
            this.buttonNext = new DevExpress.XtraBars.BarLargeButtonItem();
            this.buttonLast = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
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
            this.barLargeButtListing = new DevExpress.XtraBars.BarLargeButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchCode = new DevExpress.XtraEditors.SimpleButton();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonLast, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barButReports
            // 
            this.barButReports.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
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
            this.buttonFirst.ImageOptions.ImageIndex = 0;
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonFirst_ItemClick);
            // 
            // buttonPrev
            // 
            this.buttonPrev.Caption = "Prev";
            this.buttonPrev.Id = 40;
            this.buttonPrev.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_left_24___Copy;
            this.buttonPrev.ImageOptions.ImageIndex = 2;
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonPrev_ItemClick);
            // 
            // buttonNext
            // 
            this.buttonNext.Caption = "Next";
            this.buttonNext.Id = 41;
            this.buttonNext.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_right_24;
            this.buttonNext.ImageOptions.ImageIndex = 3;
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonNext_ItemClick);
            // 
            // buttonLast
            // 
            this.buttonLast.Caption = "Last";
            this.buttonLast.Id = 42;
            this.buttonLast.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_end_24;
            this.buttonLast.ImageOptions.ImageIndex = 1;
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonLast_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(385, 57);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 207);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(385, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 57);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 150);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(385, 57);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 150);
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
            this.barButReport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButReport.Caption = "barButtonItem2";
            this.barButReport.Id = 32;
            this.barButReport.Name = "barButReport";
            // 
            // barLargeButtListing
            // 
            this.barLargeButtListing.Caption = "Listing";
            this.barLargeButtListing.Id = 38;
            this.barLargeButtListing.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer2_24;
            this.barLargeButtListing.Name = "barLargeButtListing";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btnSearchCode);
            this.panelControl1.Controls.Add(this.txtCode);
            this.panelControl1.Controls.Add(this.lbl1);
            this.panelControl1.Location = new System.Drawing.Point(1, 59);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(384, 96);
            this.panelControl1.TabIndex = 5;
            this.panelControl1.TabStop = true;
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(86, 41);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtName.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtName.Size = new System.Drawing.Size(232, 20);
            this.txtName.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 45;
            this.labelControl1.Text = "Description";
            // 
            // btnSearchCode
            // 
            this.btnSearchCode.ImageOptions.ImageIndex = 4;
            this.btnSearchCode.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchCode.Location = new System.Drawing.Point(194, 13);
            this.btnSearchCode.Name = "btnSearchCode";
            this.btnSearchCode.Size = new System.Drawing.Size(23, 20);
            this.btnSearchCode.TabIndex = 2;
            this.btnSearchCode.TabStop = false;
            this.btnSearchCode.Click += new System.EventHandler(this.btnSearchCode_Click);
            // 
            // txtCode
            // 
            this.txtCode.EnterMoveNextControl = true;
            this.txtCode.Location = new System.Drawing.Point(86, 13);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCode.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCode.Properties.MaxLength = 6;
            this.txtCode.Size = new System.Drawing.Size(103, 20);
            this.txtCode.TabIndex = 1;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(10, 16);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(25, 13);
            this.lbl1.TabIndex = 42;
            this.lbl1.Text = "Code";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnAdd);
            this.panelControl4.Controls.Add(this.btnEdit);
            this.panelControl4.Controls.Add(this.btnCancel);
            this.panelControl4.Controls.Add(this.btnFinish);
            this.panelControl4.Location = new System.Drawing.Point(1, 161);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(384, 44);
            this.panelControl4.TabIndex = 41;
            this.panelControl4.TabStop = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(61, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(142, 9);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(223, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(304, 9);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 7;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // MovmAnalysisMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 207);
            this.Controls.Add(this.panelControl4);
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
            this.Name = "MovmAnalysisMaster";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movement Analysis Codes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MovmAnalysisMaster_FormClosing);
            this.Load += new System.EventHandler(this.MovmAnalysisMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
