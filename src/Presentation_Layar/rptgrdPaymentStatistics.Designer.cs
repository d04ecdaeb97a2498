namespace ZalmeNia.Presentation_Layar
{
    partial class rptgrdPaymentStatistics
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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barBtnModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintPreview = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblReportHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAvgCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblAvarageDays = new DevExpress.XtraEditors.LabelControl();
            this.lbl30Caption = new DevExpress.XtraEditors.LabelControl();
            this.lbl30Days = new DevExpress.XtraEditors.LabelControl();
            this.lbl60Caption = new DevExpress.XtraEditors.LabelControl();
            this.lbl60Days = new DevExpress.XtraEditors.LabelControl();
            this.lbl61Caption = new DevExpress.XtraEditors.LabelControl();
            this.lbl61Days = new DevExpress.XtraEditors.LabelControl();
            this.lblDueCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblDueDays = new DevExpress.XtraEditors.LabelControl();
            this.grdReport = new ZalmeNia.Report_GridView.CustomGridControl();
            this.grdVwReport = new ZalmeNia.Report_GridView.CustomGridView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwReport)).BeginInit();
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
            this.barBtnModify,
            this.barBtnExport,
            this.barBtnPrintSetting,
            this.barBtnPrintPreview,
            this.barBtnPrint,
            this.barBtnExit});
            this.barManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnModify, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrintSetting, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrintPreview, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // barBtnModify
            // 
            this.barBtnModify.Caption = "Modify";
            this.barBtnModify.Id = 0;
            this.barBtnModify.ImageOptions.Image = global::ZalmeNia.Properties.Resources.modify;
            this.barBtnModify.Name = "barBtnModify";
            this.barBtnModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnModify_ItemClick);
            // 
            // barBtnExport
            // 
            this.barBtnExport.Caption = "Export";
            this.barBtnExport.Id = 1;
            this.barBtnExport.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Export_Exel;
            this.barBtnExport.Name = "barBtnExport";
            this.barBtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExport_ItemClick);
            // 
            // barBtnPrintSetting
            // 
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 2;
            this.barBtnPrintSetting.ImageOptions.Image = global::ZalmeNia.Properties.Resources.copy;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            // 
            // barBtnPrintPreview
            // 
            this.barBtnPrintPreview.Caption = "Print Preview";
            this.barBtnPrintPreview.Id = 3;
            this.barBtnPrintPreview.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer_view;
            this.barBtnPrintPreview.Name = "barBtnPrintPreview";
            this.barBtnPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintPreview_ItemClick);
            // 
            // barBtnPrint
            // 
            this.barBtnPrint.Caption = "Print";
            this.barBtnPrint.Id = 4;
            this.barBtnPrint.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer_ok;
            this.barBtnPrint.Name = "barBtnPrint";
            this.barBtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrint_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(900, 57);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 568);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(900, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 57);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 511);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(900, 57);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 511);
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.Appearance.Options.UseFont = true;
            this.lblCompany.Location = new System.Drawing.Point(4, 60);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(111, 22);
            this.lblCompany.TabIndex = 4;
            this.lblCompany.Text = "lblCompany";
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportHeader.Appearance.Options.UseFont = true;
            this.lblReportHeader.Location = new System.Drawing.Point(4, 86);
            this.lblReportHeader.Name = "lblReportHeader";
            this.lblReportHeader.Size = new System.Drawing.Size(234, 16);
            this.lblReportHeader.TabIndex = 5;
            this.lblReportHeader.Text = "Payment Statistics";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(4, 108);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(48, 13);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(4, 126);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(32, 13);
            this.lblDate.TabIndex = 7;
            this.lblDate.Text = "lblDate";
            // 
            // lblAvgCaption
            // 
            this.lblAvgCaption.Location = new System.Drawing.Point(4, 144);
            this.lblAvgCaption.Name = "lblAvgCaption";
            this.lblAvgCaption.Size = new System.Drawing.Size(100, 13);
            this.lblAvgCaption.TabIndex = 20;
            this.lblAvgCaption.Text = "Average days to pay :";
            // 
            // lblAvarageDays
            // 
            this.lblAvarageDays.Location = new System.Drawing.Point(180, 144);
            this.lblAvarageDays.Name = "lblAvarageDays";
            this.lblAvarageDays.Size = new System.Drawing.Size(100, 13);
            this.lblAvarageDays.TabIndex = 21;
            this.lblAvarageDays.Text = "";
            // 
            // lbl30Caption
            // 
            this.lbl30Caption.Location = new System.Drawing.Point(4, 162);
            this.lbl30Caption.Name = "lbl30Caption";
            this.lbl30Caption.Size = new System.Drawing.Size(100, 13);
            this.lbl30Caption.TabIndex = 22;
            this.lbl30Caption.Text = "Paid within 30 days :";
            // 
            // lbl30Days
            // 
            this.lbl30Days.Location = new System.Drawing.Point(180, 162);
            this.lbl30Days.Name = "lbl30Days";
            this.lbl30Days.Size = new System.Drawing.Size(100, 13);
            this.lbl30Days.TabIndex = 23;
            this.lbl30Days.Text = "";
            // 
            // lbl60Caption
            // 
            this.lbl60Caption.Location = new System.Drawing.Point(4, 180);
            this.lbl60Caption.Name = "lbl60Caption";
            this.lbl60Caption.Size = new System.Drawing.Size(100, 13);
            this.lbl60Caption.TabIndex = 24;
            this.lbl60Caption.Text = "Paid in 31 to 60 days :";
            // 
            // lbl60Days
            // 
            this.lbl60Days.Location = new System.Drawing.Point(180, 180);
            this.lbl60Days.Name = "lbl60Days";
            this.lbl60Days.Size = new System.Drawing.Size(100, 13);
            this.lbl60Days.TabIndex = 25;
            this.lbl60Days.Text = "";
            // 
            // lbl61Caption
            // 
            this.lbl61Caption.Location = new System.Drawing.Point(4, 198);
            this.lbl61Caption.Name = "lbl61Caption";
            this.lbl61Caption.Size = new System.Drawing.Size(100, 13);
            this.lbl61Caption.TabIndex = 26;
            this.lbl61Caption.Text = "Paid after 61 days :";
            // 
            // lbl61Days
            // 
            this.lbl61Days.Location = new System.Drawing.Point(180, 198);
            this.lbl61Days.Name = "lbl61Days";
            this.lbl61Days.Size = new System.Drawing.Size(100, 13);
            this.lbl61Days.TabIndex = 27;
            this.lbl61Days.Text = "";
            // 
            // lblDueCaption
            // 
            this.lblDueCaption.Location = new System.Drawing.Point(4, 216);
            this.lblDueCaption.Name = "lblDueCaption";
            this.lblDueCaption.Size = new System.Drawing.Size(100, 13);
            this.lblDueCaption.TabIndex = 28;
            this.lblDueCaption.Text = "Paid after due date :";
            // 
            // lblDueDays
            // 
            this.lblDueDays.Location = new System.Drawing.Point(180, 216);
            this.lblDueDays.Name = "lblDueDays";
            this.lblDueDays.Size = new System.Drawing.Size(100, 13);
            this.lblDueDays.TabIndex = 29;
            this.lblDueDays.Text = "";
            // 
            // grdReport
            // 
            this.grdReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdReport.Location = new System.Drawing.Point(0, 236);
            this.grdReport.MainView = this.grdVwReport;
            this.grdReport.MenuManager = this.barManager1;
            this.grdReport.Name = "grdReport";
            this.grdReport.Size = new System.Drawing.Size(900, 332);
            this.grdReport.TabIndex = 0;
            this.grdReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwReport});
            // 
            // grdVwReport
            // 
            this.grdVwReport.GridControl = this.grdReport;
            this.grdVwReport.Name = "grdVwReport";
            this.grdVwReport.OptionsBehavior.Editable = false;
            this.grdVwReport.OptionsView.ShowGroupPanel = false;
            this.grdVwReport.OptionsView.ShowFooter = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xlsx";
            this.saveFileDialog1.Filter = ".xlsx|";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // rptgrdPaymentStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 568);
            this.Controls.Add(this.grdReport);
            this.Controls.Add(this.lblAvgCaption);
            this.Controls.Add(this.lblAvarageDays);
            this.Controls.Add(this.lbl30Caption);
            this.Controls.Add(this.lbl30Days);
            this.Controls.Add(this.lbl60Caption);
            this.Controls.Add(this.lbl60Days);
            this.Controls.Add(this.lbl61Caption);
            this.Controls.Add(this.lbl61Days);
            this.Controls.Add(this.lblDueCaption);
            this.Controls.Add(this.lblDueDays);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblReportHeader);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "rptgrdPaymentStatistics";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment Statistics";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.rptgrdPaymentStatistics_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnModify;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExport;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintSetting;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintPreview;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.XtraEditors.LabelControl lblCompany;
        internal DevExpress.XtraEditors.LabelControl lblReportHeader;
        internal DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblAvgCaption;
        internal DevExpress.XtraEditors.LabelControl lblAvarageDays;
        private DevExpress.XtraEditors.LabelControl lbl30Caption;
        internal DevExpress.XtraEditors.LabelControl lbl30Days;
        private DevExpress.XtraEditors.LabelControl lbl60Caption;
        internal DevExpress.XtraEditors.LabelControl lbl60Days;
        private DevExpress.XtraEditors.LabelControl lbl61Caption;
        internal DevExpress.XtraEditors.LabelControl lbl61Days;
        private DevExpress.XtraEditors.LabelControl lblDueCaption;
        internal DevExpress.XtraEditors.LabelControl lblDueDays;
        private ZalmeNia.Report_GridView.CustomGridControl grdReport;
        private ZalmeNia.Report_GridView.CustomGridView grdVwReport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
