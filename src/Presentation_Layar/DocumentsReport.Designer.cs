namespace ZalmeNia.Presentation_Layar
{
    partial class DocumentsReport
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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barBtnShow = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintPreview = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblRange = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblReportName = new DevExpress.XtraEditors.LabelControl();
            this.lblcompName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblDocType = new DevExpress.XtraEditors.LabelControl();
            this.cboDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSelectBy = new DevExpress.XtraEditors.LabelControl();
            this.cboSelectBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFromRange = new DevExpress.XtraEditors.LabelControl();
            this.datFromDate = new DevExpress.XtraEditors.DateEdit();
            this.txtFromPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblToRange = new DevExpress.XtraEditors.LabelControl();
            this.datToDate = new DevExpress.XtraEditors.DateEdit();
            this.txtToPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblFromAccount = new DevExpress.XtraEditors.LabelControl();
            this.txtFromAccount = new DevExpress.XtraEditors.TextEdit();
            this.btnFromAccount = new DevExpress.XtraEditors.SimpleButton();
            this.lblToAccount = new DevExpress.XtraEditors.LabelControl();
            this.txtToAccount = new DevExpress.XtraEditors.TextEdit();
            this.btnToAccount = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblVatRegNo = new DevExpress.XtraEditors.LabelControl();
            this.lblCompRegNo = new DevExpress.XtraEditors.LabelControl();
            this.grdDocuments = new DevExpress.XtraGrid.GridControl();
            this.grdvwDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocuments)).BeginInit();
            this.SuspendLayout();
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
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnShow,
            this.barBtnPrintSetting,
            this.barBtnPrintPreview,
            this.barBtnPrint,
            this.barBtnExport,
            this.barBtnExit});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnShow, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrintPreview, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barBtnShow
            // 
            this.barBtnShow.Caption = "Show";
            this.barBtnShow.Id = 0;
            this.barBtnShow.ImageOptions.Image = global::ZalmeNia.Properties.Resources.funnel;
            this.barBtnShow.Name = "barBtnShow";
            this.barBtnShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnShow_ItemClick);
            // 
            // barBtnPrintSetting
            // 
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 1;
            this.barBtnPrintSetting.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.copy;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            // 
            // barBtnPrintPreview
            // 
            this.barBtnPrintPreview.Caption = "Print Preview";
            this.barBtnPrintPreview.Id = 2;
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
            // barBtnExport
            // 
            this.barBtnExport.Caption = "Export";
            this.barBtnExport.Id = 4;
            this.barBtnExport.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Export_Exel;
            this.barBtnExport.Name = "barBtnExport";
            this.barBtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExport_ItemClick);
            // 
            // barBtnExit
            // 
            this.barBtnExit.Caption = "Exit";
            this.barBtnExit.Id = 5;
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
            this.barDockControlTop.Size = new System.Drawing.Size(960, 50);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 560);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(960, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 50);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 510);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(960, 50);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 510);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = ".xls|";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblRange);
            this.panelControl1.Controls.Add(this.lblDate);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.lblReportName);
            this.panelControl1.Controls.Add(this.lblcompName);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 50);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(960, 87);
            this.panelControl1.TabIndex = 6;
            // 
            // lblcompName
            // 
            this.lblcompName.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcompName.Appearance.Options.UseFont = true;
            this.lblcompName.Location = new System.Drawing.Point(12, 6);
            this.lblcompName.Name = "lblcompName";
            this.lblcompName.Size = new System.Drawing.Size(107, 22);
            this.lblcompName.TabIndex = 5;
            this.lblcompName.Text = "CompName";
            // 
            // lblReportName
            // 
            this.lblReportName.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportName.Appearance.Options.UseFont = true;
            this.lblReportName.Location = new System.Drawing.Point(12, 30);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(120, 16);
            this.lblReportName.TabIndex = 7;
            this.lblReportName.Text = "Document Report";
            // 
            // lblRange
            // 
            this.lblRange.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRange.Appearance.Options.UseFont = true;
            this.lblRange.Location = new System.Drawing.Point(12, 48);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(0, 14);
            this.lblRange.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 66);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(35, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Date :- ";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(55, 66);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(61, 14);
            this.lblDate.TabIndex = 9;
            this.lblDate.Text = "Todays Date";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblDocType);
            this.panelControl2.Controls.Add(this.cboDocType);
            this.panelControl2.Controls.Add(this.lblStatus);
            this.panelControl2.Controls.Add(this.cboStatus);
            this.panelControl2.Controls.Add(this.lblSelectBy);
            this.panelControl2.Controls.Add(this.cboSelectBy);
            this.panelControl2.Controls.Add(this.lblFromRange);
            this.panelControl2.Controls.Add(this.datFromDate);
            this.panelControl2.Controls.Add(this.txtFromPeriod);
            this.panelControl2.Controls.Add(this.lblToRange);
            this.panelControl2.Controls.Add(this.datToDate);
            this.panelControl2.Controls.Add(this.txtToPeriod);
            this.panelControl2.Controls.Add(this.lblFromAccount);
            this.panelControl2.Controls.Add(this.txtFromAccount);
            this.panelControl2.Controls.Add(this.btnFromAccount);
            this.panelControl2.Controls.Add(this.lblToAccount);
            this.panelControl2.Controls.Add(this.txtToAccount);
            this.panelControl2.Controls.Add(this.btnToAccount);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 137);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(960, 96);
            this.panelControl2.TabIndex = 0;
            // 
            // lblDocType
            // 
            this.lblDocType.Location = new System.Drawing.Point(12, 12);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Size = new System.Drawing.Size(75, 13);
            this.lblDocType.TabIndex = 0;
            this.lblDocType.Text = "Document Type";
            // 
            // cboDocType
            // 
            this.cboDocType.EnterMoveNextControl = true;
            this.cboDocType.Location = new System.Drawing.Point(105, 9);
            this.cboDocType.Name = "cboDocType";
            this.cboDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDocType.Size = new System.Drawing.Size(180, 20);
            this.cboDocType.TabIndex = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(310, 12);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(31, 13);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "Status";
            // 
            // cboStatus
            // 
            this.cboStatus.EnterMoveNextControl = true;
            this.cboStatus.Location = new System.Drawing.Point(400, 9);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStatus.Properties.Items.AddRange(new object[] {
            "All",
            "Normal",
            "On Hold",
            "Cancelled"});
            this.cboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboStatus.Size = new System.Drawing.Size(120, 20);
            this.cboStatus.TabIndex = 2;
            // 
            // lblSelectBy
            // 
            this.lblSelectBy.Location = new System.Drawing.Point(545, 12);
            this.lblSelectBy.Name = "lblSelectBy";
            this.lblSelectBy.Size = new System.Drawing.Size(44, 13);
            this.lblSelectBy.TabIndex = 4;
            this.lblSelectBy.Text = "Select By";
            // 
            // cboSelectBy
            // 
            this.cboSelectBy.EnterMoveNextControl = true;
            this.cboSelectBy.Location = new System.Drawing.Point(610, 9);
            this.cboSelectBy.Name = "cboSelectBy";
            this.cboSelectBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSelectBy.Properties.Items.AddRange(new object[] {
            "Date",
            "Period"});
            this.cboSelectBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSelectBy.Size = new System.Drawing.Size(100, 20);
            this.cboSelectBy.TabIndex = 3;
            this.cboSelectBy.SelectedIndexChanged += new System.EventHandler(this.cboSelectBy_SelectedIndexChanged);
            // 
            // lblFromRange
            // 
            this.lblFromRange.Location = new System.Drawing.Point(12, 40);
            this.lblFromRange.Name = "lblFromRange";
            this.lblFromRange.Size = new System.Drawing.Size(52, 13);
            this.lblFromRange.TabIndex = 6;
            this.lblFromRange.Text = "From Date";
            // 
            // datFromDate
            // 
            this.datFromDate.EditValue = null;
            this.datFromDate.EnterMoveNextControl = true;
            this.datFromDate.Location = new System.Drawing.Point(105, 37);
            this.datFromDate.Name = "datFromDate";
            this.datFromDate.Size = new System.Drawing.Size(120, 20);
            this.datFromDate.TabIndex = 4;
            // 
            // txtFromPeriod
            // 
            this.txtFromPeriod.EnterMoveNextControl = true;
            this.txtFromPeriod.Location = new System.Drawing.Point(105, 37);
            this.txtFromPeriod.Name = "txtFromPeriod";
            this.txtFromPeriod.Size = new System.Drawing.Size(120, 20);
            this.txtFromPeriod.TabIndex = 5;
            this.txtFromPeriod.Visible = false;
            // 
            // lblToRange
            // 
            this.lblToRange.Location = new System.Drawing.Point(310, 40);
            this.lblToRange.Name = "lblToRange";
            this.lblToRange.Size = new System.Drawing.Size(40, 13);
            this.lblToRange.TabIndex = 8;
            this.lblToRange.Text = "To Date";
            // 
            // datToDate
            // 
            this.datToDate.EditValue = null;
            this.datToDate.EnterMoveNextControl = true;
            this.datToDate.Location = new System.Drawing.Point(400, 37);
            this.datToDate.Name = "datToDate";
            this.datToDate.Size = new System.Drawing.Size(120, 20);
            this.datToDate.TabIndex = 6;
            // 
            // txtToPeriod
            // 
            this.txtToPeriod.EnterMoveNextControl = true;
            this.txtToPeriod.Location = new System.Drawing.Point(400, 37);
            this.txtToPeriod.Name = "txtToPeriod";
            this.txtToPeriod.Size = new System.Drawing.Size(120, 20);
            this.txtToPeriod.TabIndex = 7;
            this.txtToPeriod.Visible = false;
            // 
            // lblFromAccount
            // 
            this.lblFromAccount.Location = new System.Drawing.Point(12, 68);
            this.lblFromAccount.Name = "lblFromAccount";
            this.lblFromAccount.Size = new System.Drawing.Size(73, 13);
            this.lblFromAccount.TabIndex = 10;
            this.lblFromAccount.Text = "From Customer";
            // 
            // txtFromAccount
            // 
            this.txtFromAccount.EnterMoveNextControl = true;
            this.txtFromAccount.Location = new System.Drawing.Point(105, 65);
            this.txtFromAccount.Name = "txtFromAccount";
            this.txtFromAccount.Size = new System.Drawing.Size(120, 20);
            this.txtFromAccount.TabIndex = 8;
            // 
            // btnFromAccount
            // 
            this.btnFromAccount.Location = new System.Drawing.Point(229, 65);
            this.btnFromAccount.Name = "btnFromAccount";
            this.btnFromAccount.Size = new System.Drawing.Size(23, 20);
            this.btnFromAccount.TabIndex = 12;
            this.btnFromAccount.TabStop = false;
            this.btnFromAccount.Text = "...";
            this.btnFromAccount.Click += new System.EventHandler(this.btnFromAccount_Click);
            // 
            // lblToAccount
            // 
            this.lblToAccount.Location = new System.Drawing.Point(310, 68);
            this.lblToAccount.Name = "lblToAccount";
            this.lblToAccount.Size = new System.Drawing.Size(61, 13);
            this.lblToAccount.TabIndex = 13;
            this.lblToAccount.Text = "To Customer";
            // 
            // txtToAccount
            // 
            this.txtToAccount.EnterMoveNextControl = true;
            this.txtToAccount.Location = new System.Drawing.Point(400, 65);
            this.txtToAccount.Name = "txtToAccount";
            this.txtToAccount.Size = new System.Drawing.Size(120, 20);
            this.txtToAccount.TabIndex = 9;
            // 
            // btnToAccount
            // 
            this.btnToAccount.Location = new System.Drawing.Point(524, 65);
            this.btnToAccount.Name = "btnToAccount";
            this.btnToAccount.Size = new System.Drawing.Size(23, 20);
            this.btnToAccount.TabIndex = 15;
            this.btnToAccount.TabStop = false;
            this.btnToAccount.Text = "...";
            this.btnToAccount.Click += new System.EventHandler(this.btnToAccount_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lblVatRegNo);
            this.panelControl3.Controls.Add(this.lblCompRegNo);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 527);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(960, 33);
            this.panelControl3.TabIndex = 7;
            // 
            // lblVatRegNo
            // 
            this.lblVatRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatRegNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVatRegNo.Appearance.Options.UseFont = true;
            this.lblVatRegNo.Location = new System.Drawing.Point(760, 6);
            this.lblVatRegNo.Name = "lblVatRegNo";
            this.lblVatRegNo.Size = new System.Drawing.Size(49, 14);
            this.lblVatRegNo.TabIndex = 11;
            this.lblVatRegNo.Text = "VatRegNo";
            // 
            // lblCompRegNo
            // 
            this.lblCompRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCompRegNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompRegNo.Appearance.Options.UseFont = true;
            this.lblCompRegNo.Location = new System.Drawing.Point(12, 6);
            this.lblCompRegNo.Name = "lblCompRegNo";
            this.lblCompRegNo.Size = new System.Drawing.Size(59, 14);
            this.lblCompRegNo.TabIndex = 12;
            this.lblCompRegNo.Text = "CompRegNo";
            // 
            // grdDocuments
            // 
            this.grdDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocuments.Location = new System.Drawing.Point(0, 233);
            this.grdDocuments.MainView = this.grdvwDocuments;
            this.grdDocuments.Name = "grdDocuments";
            this.grdDocuments.Size = new System.Drawing.Size(960, 294);
            this.grdDocuments.TabIndex = 8;
            this.grdDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDocuments});
            // 
            // grdvwDocuments
            // 
            this.grdvwDocuments.GridControl = this.grdDocuments;
            this.grdvwDocuments.Name = "grdvwDocuments";
            this.grdvwDocuments.OptionsBehavior.Editable = false;
            this.grdvwDocuments.OptionsView.ColumnAutoWidth = false;
            this.grdvwDocuments.OptionsView.ShowGroupPanel = false;
            // 
            // DocumentsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 560);
            this.Controls.Add(this.grdDocuments);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DocumentsReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Document Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DocumentsReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocuments)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnShow;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintSetting;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintPreview;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExport;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblRange;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblReportName;
        private DevExpress.XtraEditors.LabelControl lblcompName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblDocType;
        private DevExpress.XtraEditors.ComboBoxEdit cboDocType;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cboStatus;
        private DevExpress.XtraEditors.LabelControl lblSelectBy;
        private DevExpress.XtraEditors.ComboBoxEdit cboSelectBy;
        private DevExpress.XtraEditors.LabelControl lblFromRange;
        private DevExpress.XtraEditors.DateEdit datFromDate;
        private DevExpress.XtraEditors.TextEdit txtFromPeriod;
        private DevExpress.XtraEditors.LabelControl lblToRange;
        private DevExpress.XtraEditors.DateEdit datToDate;
        private DevExpress.XtraEditors.TextEdit txtToPeriod;
        private DevExpress.XtraEditors.LabelControl lblFromAccount;
        private DevExpress.XtraEditors.TextEdit txtFromAccount;
        private DevExpress.XtraEditors.SimpleButton btnFromAccount;
        private DevExpress.XtraEditors.LabelControl lblToAccount;
        private DevExpress.XtraEditors.TextEdit txtToAccount;
        private DevExpress.XtraEditors.SimpleButton btnToAccount;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl lblVatRegNo;
        private DevExpress.XtraEditors.LabelControl lblCompRegNo;
        private DevExpress.XtraGrid.GridControl grdDocuments;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwDocuments;
    }
}
