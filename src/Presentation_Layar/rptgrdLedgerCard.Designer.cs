namespace ZalmeNia.Presentation_Layar
{
    partial class rptgrdLedgerCard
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptgrdLedgerCard));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblLastEntry = new DevExpress.XtraEditors.LabelControl();
            this.lblReportLayoutName = new DevExpress.XtraEditors.LabelControl();
            this.lblLastPerTurnOverVal = new DevExpress.XtraEditors.LabelControl();
            this.lblthisPerTurnOverVal = new DevExpress.XtraEditors.LabelControl();
            this.lblCrLimitVal = new DevExpress.XtraEditors.LabelControl();
            this.lblPerBalVal = new DevExpress.XtraEditors.LabelControl();
            this.lblCurBalVal = new DevExpress.XtraEditors.LabelControl();
            this.lblCustDetl = new DevExpress.XtraEditors.LabelControl();
            this.lblCustNameAdd = new DevExpress.XtraEditors.LabelControl();
            this.txtCustCode = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barBtnFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnCustom = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBrnOpen = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnEmail = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnFirst = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrev = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnNext = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnLast = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintPreview = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.batbtnEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.lblPeriodRange = new DevExpress.XtraEditors.LabelControl();
            this.lblCustCode = new DevExpress.XtraEditors.LabelControl();
            this.lblCurBal = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriodBal = new DevExpress.XtraEditors.LabelControl();
            this.lblCredLimit = new DevExpress.XtraEditors.LabelControl();
            this.lblThisPerdTurnOver = new DevExpress.XtraEditors.LabelControl();
            this.lblLastPerdTurnOver = new DevExpress.XtraEditors.LabelControl();
            this.lblReportName = new DevExpress.XtraEditors.LabelControl();
            this.lblCustRange = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCompName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdLedgerCard = new DevExpress.XtraGrid.GridControl();
            this.grdvwLedgerCard = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblVatRegNo = new DevExpress.XtraEditors.LabelControl();
            this.lblCompRegNo = new DevExpress.XtraEditors.LabelControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLedgerCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwLedgerCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblLastEntry);
            this.panelControl1.Controls.Add(this.lblReportLayoutName);
            this.panelControl1.Controls.Add(this.lblLastPerTurnOverVal);
            this.panelControl1.Controls.Add(this.lblthisPerTurnOverVal);
            this.panelControl1.Controls.Add(this.lblCrLimitVal);
            this.panelControl1.Controls.Add(this.lblPerBalVal);
            this.panelControl1.Controls.Add(this.lblCurBalVal);
            this.panelControl1.Controls.Add(this.lblCustDetl);
            this.panelControl1.Controls.Add(this.lblCustNameAdd);
            this.panelControl1.Controls.Add(this.txtCustCode);
            this.panelControl1.Controls.Add(this.lblPeriodRange);
            this.panelControl1.Controls.Add(this.lblCustCode);
            this.panelControl1.Controls.Add(this.lblCurBal);
            this.panelControl1.Controls.Add(this.lblPeriodBal);
            this.panelControl1.Controls.Add(this.lblCredLimit);
            this.panelControl1.Controls.Add(this.lblThisPerdTurnOver);
            this.panelControl1.Controls.Add(this.lblLastPerdTurnOver);
            this.panelControl1.Controls.Add(this.lblReportName);
            this.panelControl1.Controls.Add(this.lblCustRange);
            this.panelControl1.Controls.Add(this.lblDate);
            this.panelControl1.Controls.Add(this.lblCompName);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 54);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(925, 192);
            this.panelControl1.TabIndex = 4;
            // 
            // lblLastEntry
            // 
            this.lblLastEntry.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastEntry.Appearance.Options.UseFont = true;
            this.lblLastEntry.Location = new System.Drawing.Point(12, 139);
            this.lblLastEntry.Name = "lblLastEntry";
            this.lblLastEntry.Size = new System.Drawing.Size(28, 14);
            this.lblLastEntry.TabIndex = 19;
            this.lblLastEntry.Text = "Date :";
            // 
            // lblReportLayoutName
            // 
            this.lblReportLayoutName.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportLayoutName.Appearance.Options.UseFont = true;
            this.lblReportLayoutName.Location = new System.Drawing.Point(189, 44);
            this.lblReportLayoutName.Name = "lblReportLayoutName";
            this.lblReportLayoutName.Size = new System.Drawing.Size(75, 16);
            this.lblReportLayoutName.TabIndex = 18;
            this.lblReportLayoutName.Text = "layoutname";
            // 
            // lblLastPerTurnOverVal
            // 
            this.lblLastPerTurnOverVal.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastPerTurnOverVal.Appearance.Options.UseFont = true;
            this.lblLastPerTurnOverVal.Appearance.Options.UseTextOptions = true;
            this.lblLastPerTurnOverVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLastPerTurnOverVal.Location = new System.Drawing.Point(498, 143);
            this.lblLastPerTurnOverVal.Name = "lblLastPerTurnOverVal";
            this.lblLastPerTurnOverVal.Size = new System.Drawing.Size(84, 14);
            this.lblLastPerTurnOverVal.TabIndex = 17;
            this.lblLastPerTurnOverVal.Text = "Current Balance :";
            // 
            // lblthisPerTurnOverVal
            // 
            this.lblthisPerTurnOverVal.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblthisPerTurnOverVal.Appearance.Options.UseFont = true;
            this.lblthisPerTurnOverVal.Appearance.Options.UseTextOptions = true;
            this.lblthisPerTurnOverVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblthisPerTurnOverVal.Location = new System.Drawing.Point(498, 123);
            this.lblthisPerTurnOverVal.Name = "lblthisPerTurnOverVal";
            this.lblthisPerTurnOverVal.Size = new System.Drawing.Size(84, 14);
            this.lblthisPerTurnOverVal.TabIndex = 16;
            this.lblthisPerTurnOverVal.Text = "Current Balance :";
            // 
            // lblCrLimitVal
            // 
            this.lblCrLimitVal.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrLimitVal.Appearance.Options.UseFont = true;
            this.lblCrLimitVal.Appearance.Options.UseTextOptions = true;
            this.lblCrLimitVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCrLimitVal.Location = new System.Drawing.Point(498, 103);
            this.lblCrLimitVal.Name = "lblCrLimitVal";
            this.lblCrLimitVal.Size = new System.Drawing.Size(84, 14);
            this.lblCrLimitVal.TabIndex = 15;
            this.lblCrLimitVal.Text = "Current Balance :";
            // 
            // lblPerBalVal
            // 
            this.lblPerBalVal.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerBalVal.Appearance.Options.UseFont = true;
            this.lblPerBalVal.Appearance.Options.UseTextOptions = true;
            this.lblPerBalVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPerBalVal.Location = new System.Drawing.Point(498, 83);
            this.lblPerBalVal.Name = "lblPerBalVal";
            this.lblPerBalVal.Size = new System.Drawing.Size(84, 14);
            this.lblPerBalVal.TabIndex = 14;
            this.lblPerBalVal.Text = "Current Balance :";
            // 
            // lblCurBalVal
            // 
            this.lblCurBalVal.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurBalVal.Appearance.Options.UseFont = true;
            this.lblCurBalVal.Appearance.Options.UseTextOptions = true;
            this.lblCurBalVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurBalVal.Location = new System.Drawing.Point(498, 63);
            this.lblCurBalVal.Name = "lblCurBalVal";
            this.lblCurBalVal.Size = new System.Drawing.Size(84, 14);
            this.lblCurBalVal.TabIndex = 13;
            this.lblCurBalVal.Text = "Current Balance :";
            // 
            // lblCustDetl
            // 
            this.lblCustDetl.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustDetl.Appearance.Options.UseFont = true;
            this.lblCustDetl.Appearance.Options.UseTextOptions = true;
            this.lblCustDetl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustDetl.Location = new System.Drawing.Point(499, 163);
            this.lblCustDetl.Name = "lblCustDetl";
            this.lblCustDetl.Size = new System.Drawing.Size(83, 14);
            this.lblCustDetl.TabIndex = 12;
            this.lblCustDetl.Text = "Last P turn over :";
            this.lblCustDetl.Visible = false;
            // 
            // lblCustNameAdd
            // 
            this.lblCustNameAdd.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustNameAdd.Appearance.Options.UseFont = true;
            this.lblCustNameAdd.Location = new System.Drawing.Point(381, 163);
            this.lblCustNameAdd.Name = "lblCustNameAdd";
            this.lblCustNameAdd.Size = new System.Drawing.Size(93, 14);
            this.lblCustNameAdd.TabIndex = 11;
            this.lblCustNameAdd.Text = "Name and Address";
            this.lblCustNameAdd.Visible = false;
            // 
            // txtCustCode
            // 
            this.txtCustCode.Enabled = false;
            this.txtCustCode.Location = new System.Drawing.Point(906, 2);
            this.txtCustCode.MenuManager = this.barManager1;
            this.txtCustCode.Name = "txtCustCode";
            this.txtCustCode.Size = new System.Drawing.Size(5, 20);
            this.txtCustCode.TabIndex = 9;
            this.txtCustCode.Visible = false;
            this.txtCustCode.TextChanged += new System.EventHandler(this.txtCustCode_TextChanged);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barbtnCustom,
            this.batbtnEdit,
            this.barBtnSave,
            this.barBtnPrint,
            this.barBrnOpen,
            this.barBtnEmail,
            this.barBtnFilter,
            this.barBtnPrintPreview,
            this.barBtnFirst,
            this.barBtnPrev,
            this.barBtnNext,
            this.barBtnLast,
            this.barBtnExit,
            this.barBtnExport,
            this.barBtnPrintSetting});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 22;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnFilter, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnCustom, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBrnOpen, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnEmail, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExport),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnFirst, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrev, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnNext, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnLast, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrintPreview, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barBtnFilter
            // 
            this.barBtnFilter.Caption = "Filter";
            this.barBtnFilter.Id = 7;
            this.barBtnFilter.ImageOptions.Image = global::ZalmeNia.Properties.Resources.funnel;
            this.barBtnFilter.Name = "barBtnFilter";
            this.barBtnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFilter_ItemClick);
            // 
            // barbtnCustom
            // 
            this.barbtnCustom.Caption = "Modify";
            this.barbtnCustom.Id = 0;
            this.barbtnCustom.ImageOptions.Image = global::ZalmeNia.Properties.Resources.modify;
            this.barbtnCustom.Name = "barbtnCustom";
            this.barbtnCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCustom_ItemClick);
            // 
            // barBtnSave
            // 
            this.barBtnSave.Caption = "Save";
            this.barBtnSave.Id = 2;
            this.barBtnSave.ImageOptions.Image = global::ZalmeNia.Properties.Resources.save_as;
            this.barBtnSave.Name = "barBtnSave";
            this.barBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnSave_ItemClick);
            // 
            // barBrnOpen
            // 
            this.barBrnOpen.Caption = "Open";
            this.barBrnOpen.Id = 5;
            this.barBrnOpen.ImageOptions.Image = global::ZalmeNia.Properties.Resources.folder_document;
            this.barBrnOpen.Name = "barBrnOpen";
            this.barBrnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnCallReport_ItemClick);
            // 
            // barBtnEmail
            // 
            this.barBtnEmail.Caption = "Email";
            this.barBtnEmail.Id = 6;
            this.barBtnEmail.ImageOptions.Image = global::ZalmeNia.Properties.Resources.mail_attachment;
            this.barBtnEmail.Name = "barBtnEmail";
            this.barBtnEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEmail_ItemClick);
            // 
            // barBtnExport
            // 
            this.barBtnExport.Caption = "Export";
            this.barBtnExport.Id = 20;
            this.barBtnExport.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.Export_Exel;
            this.barBtnExport.Name = "barBtnExport";
            this.barBtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExport_ItemClick);
            // 
            // barBtnFirst
            // 
            this.barBtnFirst.Caption = "First";
            this.barBtnFirst.Id = 15;
            this.barBtnFirst.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_beginning_24___Copy;
            this.barBtnFirst.Name = "barBtnFirst";
            this.barBtnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFirst_ItemClick);
            // 
            // barBtnPrev
            // 
            this.barBtnPrev.Caption = "Prev";
            this.barBtnPrev.Id = 16;
            this.barBtnPrev.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_left_24___Copy;
            this.barBtnPrev.Name = "barBtnPrev";
            this.barBtnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrev_ItemClick);
            // 
            // barBtnNext
            // 
            this.barBtnNext.Caption = "Next";
            this.barBtnNext.Id = 17;
            this.barBtnNext.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_right_24;
            this.barBtnNext.Name = "barBtnNext";
            this.barBtnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnNext_ItemClick);
            // 
            // barBtnLast
            // 
            this.barBtnLast.Caption = "Last";
            this.barBtnLast.Id = 18;
            this.barBtnLast.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_end_24;
            this.barBtnLast.Name = "barBtnLast";
            this.barBtnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnLast_ItemClick);
            // 
            // barBtnPrintSetting
            // 
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 21;
            this.barBtnPrintSetting.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.copy;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            // 
            // barBtnPrintPreview
            // 
            this.barBtnPrintPreview.Caption = "Print Preview";
            this.barBtnPrintPreview.Id = 8;
            this.barBtnPrintPreview.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer_view;
            this.barBtnPrintPreview.Name = "barBtnPrintPreview";
            this.barBtnPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintPreview_ItemClick);
            // 
            // barBtnPrint
            // 
            this.barBtnPrint.Caption = "Print";
            this.barBtnPrint.Id = 3;
            this.barBtnPrint.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer_ok;
            this.barBtnPrint.Name = "barBtnPrint";
            this.barBtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrint_ItemClick);
            // 
            // barBtnExit
            // 
            this.barBtnExit.Caption = "Exit";
            this.barBtnExit.Id = 19;
            this.barBtnExit.ImageOptions.Image = global::ZalmeNia.Properties.Resources.exit24;
            this.barBtnExit.Name = "barBtnExit";
            this.barBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(925, 54);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 521);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(925, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 54);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 467);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(925, 54);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 467);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 16.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 16.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 16.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 16.png");
            // 
            // batbtnEdit
            // 
            this.batbtnEdit.Caption = "Open";
            this.batbtnEdit.Id = 1;
            this.batbtnEdit.Name = "batbtnEdit";
            // 
            // lblPeriodRange
            // 
            this.lblPeriodRange.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodRange.Appearance.Options.UseFont = true;
            this.lblPeriodRange.Location = new System.Drawing.Point(12, 101);
            this.lblPeriodRange.Name = "lblPeriodRange";
            this.lblPeriodRange.Size = new System.Drawing.Size(61, 14);
            this.lblPeriodRange.TabIndex = 10;
            this.lblPeriodRange.Text = "Period range";
            // 
            // lblCustCode
            // 
            this.lblCustCode.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustCode.Appearance.Options.UseFont = true;
            this.lblCustCode.Location = new System.Drawing.Point(381, 43);
            this.lblCustCode.Name = "lblCustCode";
            this.lblCustCode.Size = new System.Drawing.Size(76, 14);
            this.lblCustCode.TabIndex = 9;
            this.lblCustCode.Text = "Customer Name";
            // 
            // lblCurBal
            // 
            this.lblCurBal.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurBal.Appearance.Options.UseFont = true;
            this.lblCurBal.Location = new System.Drawing.Point(381, 63);
            this.lblCurBal.Name = "lblCurBal";
            this.lblCurBal.Size = new System.Drawing.Size(78, 14);
            this.lblCurBal.TabIndex = 8;
            this.lblCurBal.Text = "Current Balance";
            // 
            // lblPeriodBal
            // 
            this.lblPeriodBal.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodBal.Appearance.Options.UseFont = true;
            this.lblPeriodBal.Location = new System.Drawing.Point(381, 83);
            this.lblPeriodBal.Name = "lblPeriodBal";
            this.lblPeriodBal.Size = new System.Drawing.Size(72, 14);
            this.lblPeriodBal.TabIndex = 7;
            this.lblPeriodBal.Text = "Period Balance";
            // 
            // lblCredLimit
            // 
            this.lblCredLimit.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredLimit.Appearance.Options.UseFont = true;
            this.lblCredLimit.Location = new System.Drawing.Point(381, 103);
            this.lblCredLimit.Name = "lblCredLimit";
            this.lblCredLimit.Size = new System.Drawing.Size(52, 14);
            this.lblCredLimit.TabIndex = 6;
            this.lblCredLimit.Text = "Credit Limit";
            // 
            // lblThisPerdTurnOver
            // 
            this.lblThisPerdTurnOver.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThisPerdTurnOver.Appearance.Options.UseFont = true;
            this.lblThisPerdTurnOver.Location = new System.Drawing.Point(381, 123);
            this.lblThisPerdTurnOver.Name = "lblThisPerdTurnOver";
            this.lblThisPerdTurnOver.Size = new System.Drawing.Size(101, 14);
            this.lblThisPerdTurnOver.TabIndex = 5;
            this.lblThisPerdTurnOver.Text = "This period turn over";
            // 
            // lblLastPerdTurnOver
            // 
            this.lblLastPerdTurnOver.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastPerdTurnOver.Appearance.Options.UseFont = true;
            this.lblLastPerdTurnOver.Location = new System.Drawing.Point(381, 143);
            this.lblLastPerdTurnOver.Name = "lblLastPerdTurnOver";
            this.lblLastPerdTurnOver.Size = new System.Drawing.Size(102, 14);
            this.lblLastPerdTurnOver.TabIndex = 4;
            this.lblLastPerdTurnOver.Text = "Last period turn over";
            // 
            // lblReportName
            // 
            this.lblReportName.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportName.Appearance.Options.UseFont = true;
            this.lblReportName.Location = new System.Drawing.Point(12, 44);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(78, 16);
            this.lblReportName.TabIndex = 3;
            this.lblReportName.Text = "report name";
            // 
            // lblCustRange
            // 
            this.lblCustRange.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustRange.Appearance.Options.UseFont = true;
            this.lblCustRange.Location = new System.Drawing.Point(12, 82);
            this.lblCustRange.Name = "lblCustRange";
            this.lblCustRange.Size = new System.Drawing.Size(52, 14);
            this.lblCustRange.TabIndex = 2;
            this.lblCustRange.Text = "cust range";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(12, 120);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(28, 14);
            this.lblDate.TabIndex = 1;
            this.lblDate.Text = "Date :";
            // 
            // lblCompName
            // 
            this.lblCompName.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompName.Appearance.Options.UseFont = true;
            this.lblCompName.Location = new System.Drawing.Point(12, 14);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.Size = new System.Drawing.Size(112, 22);
            this.lblCompName.TabIndex = 0;
            this.lblCompName.Text = "Comp Name";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.grdLedgerCard);
            this.panelControl2.Location = new System.Drawing.Point(0, 236);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(925, 265);
            this.panelControl2.TabIndex = 0;
            // 
            // grdLedgerCard
            // 
            this.grdLedgerCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLedgerCard.Location = new System.Drawing.Point(2, 2);
            this.grdLedgerCard.MainView = this.grdvwLedgerCard;
            this.grdLedgerCard.Name = "grdLedgerCard";
            this.grdLedgerCard.Size = new System.Drawing.Size(921, 261);
            this.grdLedgerCard.TabIndex = 2;
            this.grdLedgerCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwLedgerCard});
            // 
            // grdvwLedgerCard
            // 
            this.grdvwLedgerCard.GridControl = this.grdLedgerCard;
            this.grdvwLedgerCard.Name = "grdvwLedgerCard";
            this.grdvwLedgerCard.OptionsView.ColumnAutoWidth = false;
            this.grdvwLedgerCard.OptionsView.ShowGroupPanel = false;
            this.grdvwLedgerCard.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdvwLedgerCard_RowCellStyle);
            this.grdvwLedgerCard.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwLedgerCard_RowStyle);
            this.grdvwLedgerCard.DoubleClick += new System.EventHandler(this.grdvwLedgerCard_DoubleClick);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lblVatRegNo);
            this.panelControl3.Controls.Add(this.lblCompRegNo);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 499);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(925, 22);
            this.panelControl3.TabIndex = 3;
            // 
            // lblVatRegNo
            // 
            this.lblVatRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatRegNo.Location = new System.Drawing.Point(762, 5);
            this.lblVatRegNo.Name = "lblVatRegNo";
            this.lblVatRegNo.Size = new System.Drawing.Size(48, 13);
            this.lblVatRegNo.TabIndex = 9;
            this.lblVatRegNo.Text = "VatRegNo";
            // 
            // lblCompRegNo
            // 
            this.lblCompRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCompRegNo.Location = new System.Drawing.Point(12, 5);
            this.lblCompRegNo.Name = "lblCompRegNo";
            this.lblCompRegNo.Size = new System.Drawing.Size(59, 13);
            this.lblCompRegNo.TabIndex = 10;
            this.lblCompRegNo.Text = "CompRegNo";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = ".xls|";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // rptgrdLedgerCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 521);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(940, 530);
            this.Name = "rptgrdLedgerCard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ledger Card- Summary";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.rptgrdLedgerCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLedgerCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwLedgerCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblPeriodRange;
        private DevExpress.XtraEditors.LabelControl lblCustCode;
        private DevExpress.XtraEditors.LabelControl lblCurBal;
        private DevExpress.XtraEditors.LabelControl lblPeriodBal;
        private DevExpress.XtraEditors.LabelControl lblCredLimit;
        private DevExpress.XtraEditors.LabelControl lblThisPerdTurnOver;
        private DevExpress.XtraEditors.LabelControl lblLastPerdTurnOver;
        private DevExpress.XtraEditors.LabelControl lblReportName;
        private DevExpress.XtraEditors.LabelControl lblCustRange;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblCompName;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl grdLedgerCard;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwLedgerCard;
        private DevExpress.XtraEditors.LabelControl lblVatRegNo;
        private DevExpress.XtraEditors.LabelControl lblCompRegNo;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnCustom;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSave;
        private DevExpress.XtraBars.BarLargeButtonItem barBrnOpen;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnEmail;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintPreview;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrint;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem batbtnEdit;
        private DevExpress.XtraEditors.TextEdit txtCustCode;
        private DevExpress.XtraEditors.LabelControl lblLastPerTurnOverVal;
        private DevExpress.XtraEditors.LabelControl lblthisPerTurnOverVal;
        private DevExpress.XtraEditors.LabelControl lblCrLimitVal;
        private DevExpress.XtraEditors.LabelControl lblPerBalVal;
        private DevExpress.XtraEditors.LabelControl lblCurBalVal;
        private DevExpress.XtraEditors.LabelControl lblCustDetl;
        private DevExpress.XtraEditors.LabelControl lblCustNameAdd;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnFirst;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrev;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnNext;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnLast;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExit;
        private DevExpress.XtraEditors.LabelControl lblReportLayoutName;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.LabelControl lblLastEntry;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintSetting;
    }
}
