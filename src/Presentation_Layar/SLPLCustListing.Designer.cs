namespace ZalmeNia.Presentation_Layar
{
    partial class SLPLCustListing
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SLPLCustListing));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barBtnFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnOpen = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnEmail = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintPreview = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.grdCustList = new DevExpress.XtraGrid.GridControl();
            this.grdVwCustList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblReportName = new DevExpress.XtraEditors.LabelControl();
            this.CustomerRange = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwCustList)).BeginInit();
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
            this.barBtnFilter,
            this.barBtnModify,
            this.barBtnSave,
            this.barBtnOpen,
            this.barBtnEmail,
            this.barBtnExport,
            this.barBtnPrintSetting,
            this.barBtnPrintPreview,
            this.barBtnPrint,
            this.barBtnExit});
            this.barManager1.MaxItemId = 10;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnModify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExit, true)});
            this.bar1.Text = "Tools";
            // 
            // barBtnFilter
            // 
            this.barBtnFilter.Caption = "Filter";
            this.barBtnFilter.Id = 0;
            this.barBtnFilter.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.funnel;
            this.barBtnFilter.Name = "barBtnFilter";
            this.barBtnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFilter_ItemClick);
            // 
            // barBtnModify
            // 
            this.barBtnModify.Caption = "Modify";
            this.barBtnModify.Id = 1;
            this.barBtnModify.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.modify;
            this.barBtnModify.Name = "barBtnModify";
            this.barBtnModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnModify_ItemClick);
            // 
            // barBtnSave
            // 
            this.barBtnSave.Caption = "Save";
            this.barBtnSave.Id = 2;
            this.barBtnSave.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.save_as;
            this.barBtnSave.Name = "barBtnSave";
            this.barBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSave_ItemClick);
            // 
            // barBtnOpen
            // 
            this.barBtnOpen.Caption = "Open";
            this.barBtnOpen.Id = 3;
            this.barBtnOpen.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.folder_document;
            this.barBtnOpen.Name = "barBtnOpen";
            this.barBtnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnOpen_ItemClick);
            // 
            // barBtnEmail
            // 
            this.barBtnEmail.Caption = "Email";
            this.barBtnEmail.Id = 4;
            this.barBtnEmail.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.mail_attachment;
            this.barBtnEmail.Name = "barBtnEmail";
            this.barBtnEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEmail_ItemClick);
            // 
            // barBtnExport
            // 
            this.barBtnExport.Caption = "Export";
            this.barBtnExport.Id = 5;
            this.barBtnExport.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.Export_Exel;
            this.barBtnExport.Name = "barBtnExport";
            this.barBtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExport_ItemClick);
            // 
            // barBtnPrintSetting
            // 
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 6;
            this.barBtnPrintSetting.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.copy;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            // 
            // barBtnPrintPreview
            // 
            this.barBtnPrintPreview.Caption = "Print Preview";
            this.barBtnPrintPreview.Id = 7;
            this.barBtnPrintPreview.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.printer_view;
            this.barBtnPrintPreview.Name = "barBtnPrintPreview";
            this.barBtnPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintPreview_ItemClick);
            // 
            // barBtnPrint
            // 
            this.barBtnPrint.Caption = "Print";
            this.barBtnPrint.Id = 8;
            this.barBtnPrint.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.printer_ok;
            this.barBtnPrint.Name = "barBtnPrint";
            this.barBtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrint_ItemClick);
            // 
            // barBtnExit
            // 
            this.barBtnExit.Caption = "Exit";
            this.barBtnExit.Id = 9;
            this.barBtnExit.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.exit24;
            this.barBtnExit.Name = "barBtnExit";
            this.barBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(891, 57);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 480);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(891, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 57);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 423);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(891, 57);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 423);
            // 
            // grdCustList
            // 
            this.grdCustList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCustList.Location = new System.Drawing.Point(0, 162);
            this.grdCustList.MainView = this.grdVwCustList;
            this.grdCustList.MenuManager = this.barManager1;
            this.grdCustList.Name = "grdCustList";
            this.grdCustList.Size = new System.Drawing.Size(890, 308);
            this.grdCustList.TabIndex = 4;
            this.grdCustList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwCustList});
            // 
            // grdVwCustList
            // 
            this.grdVwCustList.GridControl = this.grdCustList;
            this.grdVwCustList.Name = "grdVwCustList";
            this.grdVwCustList.OptionsView.ShowGroupPanel = false;
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.Appearance.Options.UseFont = true;
            this.lblCompany.Location = new System.Drawing.Point(12, 71);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(108, 23);
            this.lblCompany.TabIndex = 9;
            this.lblCompany.Text = "lblCompany";
            // 
            // lblReportName
            // 
            this.lblReportName.Appearance.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportName.Appearance.Options.UseFont = true;
            this.lblReportName.Location = new System.Drawing.Point(12, 100);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(262, 18);
            this.lblReportName.TabIndex = 10;
            this.lblReportName.Text = "SL/PL Customer - Standard Report";
            // 
            // CustomerRange
            // 
            this.CustomerRange.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomerRange.Appearance.Options.UseFont = true;
            this.CustomerRange.Location = new System.Drawing.Point(12, 124);
            this.CustomerRange.Name = "CustomerRange";
            this.CustomerRange.Size = new System.Drawing.Size(78, 13);
            this.CustomerRange.TabIndex = 11;
            this.CustomerRange.Text = "CustomerRange";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(12, 143);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(24, 13);
            this.lblDate.TabIndex = 18;
            this.lblDate.Text = "Date";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xlsx";
            this.saveFileDialog1.Filter = "Excel File(*.xlsx)|*.xlsx";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // SLPLCustListing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 480);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.CustomerRange);
            this.Controls.Add(this.lblReportName);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.grdCustList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SLPLCustListing";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SLPLCustListing";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SLPLCustListing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwCustList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl grdCustList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwCustList;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnModify;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSave;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnOpen;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnEmail;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExport;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintSetting;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintPreview;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExit;
        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.LabelControl lblReportName;
        private DevExpress.XtraEditors.LabelControl CustomerRange;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
