namespace ZalmeNia.Presentation_Layar {
    partial class rptgrdPeriodSummPurchaseRecomm {
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptgrdPeriodSummPurchaseRecomm));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barBtnFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnCustom = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBrnOpen = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintPreview = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.batbtnEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnEmail = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnFirst = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrev = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnNext = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnLast = new DevExpress.XtraBars.BarLargeButtonItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblReportName = new DevExpress.XtraEditors.LabelControl();
            this.lblRange = new DevExpress.XtraEditors.LabelControl();
            this.lblcompName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblVatRegNo = new DevExpress.XtraEditors.LabelControl();
            this.lblCompRegNo = new DevExpress.XtraEditors.LabelControl();
            this.grdPurchaseRecomm = new DevExpress.XtraGrid.GridControl();
            this.grdvwPurchaseRecomm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barBtnPrintSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchaseRecomm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPurchaseRecomm)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 16.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 16.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 16.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 16.png");
            this.imageCollection1.Images.SetKeyName(4, "navigate_plus.png");
            this.imageCollection1.Images.SetKeyName(5, "navigate_minus.png");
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
            // barBtnExport
            // 
            this.barBtnExport.Caption = "Export";
            this.barBtnExport.Id = 20;
            this.barBtnExport.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Export_Exel;
            this.barBtnExport.Name = "barBtnExport";
            this.barBtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExport_ItemClick);
            // 
            // barBtnSave
            // 
            this.barBtnSave.Caption = "Save";
            this.barBtnSave.Id = 2;
            this.barBtnSave.ImageOptions.Image = global::ZalmeNia.Properties.Resources.save_as;
            this.barBtnSave.Name = "barBtnSave";
            this.barBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSave_ItemClick);
            // 
            // barBrnOpen
            // 
            this.barBrnOpen.Caption = "Open";
            this.barBrnOpen.Id = 5;
            this.barBrnOpen.ImageOptions.Image = global::ZalmeNia.Properties.Resources.folder_document;
            this.barBrnOpen.Name = "barBrnOpen";
            this.barBrnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBrnOpen_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(756, 54);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 453);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(756, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 54);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 399);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(756, 54);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 399);
            // 
            // batbtnEdit
            // 
            this.batbtnEdit.Caption = "Open";
            this.batbtnEdit.Id = 1;
            this.batbtnEdit.Name = "batbtnEdit";
            // 
            // barBtnEmail
            // 
            this.barBtnEmail.Caption = "Email";
            this.barBtnEmail.Id = 6;
            this.barBtnEmail.ImageOptions.Image = global::ZalmeNia.Properties.Resources.mail_attachment;
            this.barBtnEmail.Name = "barBtnEmail";
            // 
            // barBtnFirst
            // 
            this.barBtnFirst.Caption = "First";
            this.barBtnFirst.Id = 15;
            this.barBtnFirst.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_beginning_24___Copy;
            this.barBtnFirst.Name = "barBtnFirst";
            // 
            // barBtnPrev
            // 
            this.barBtnPrev.Caption = "Prev";
            this.barBtnPrev.Id = 16;
            this.barBtnPrev.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_left_24___Copy;
            this.barBtnPrev.Name = "barBtnPrev";
            // 
            // barBtnNext
            // 
            this.barBtnNext.Caption = "Next";
            this.barBtnNext.Id = 17;
            this.barBtnNext.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_right_24;
            this.barBtnNext.Name = "barBtnNext";
            // 
            // barBtnLast
            // 
            this.barBtnLast.Caption = "Last";
            this.barBtnLast.Id = 18;
            this.barBtnLast.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_end_24;
            this.barBtnLast.Name = "barBtnLast";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = ".xls|";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblDate);
            this.panelControl1.Controls.Add(this.lblReportName);
            this.panelControl1.Controls.Add(this.lblRange);
            this.panelControl1.Controls.Add(this.lblcompName);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 54);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(756, 97);
            this.panelControl1.TabIndex = 7;
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(12, 72);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(61, 14);
            this.lblDate.TabIndex = 9;
            this.lblDate.Text = "Todays Date";
            // 
            // lblReportName
            // 
            this.lblReportName.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReportName.Appearance.Options.UseFont = true;
            this.lblReportName.Location = new System.Drawing.Point(12, 30);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(79, 16);
            this.lblReportName.TabIndex = 7;
            this.lblReportName.Text = "ReportName";
            // 
            // lblRange
            // 
            this.lblRange.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblRange.Appearance.Options.UseFont = true;
            this.lblRange.Location = new System.Drawing.Point(12, 52);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(41, 14);
            this.lblRange.TabIndex = 6;
            this.lblRange.Text = "lblRange";
            // 
            // lblcompName
            // 
            this.lblcompName.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblcompName.Appearance.Options.UseFont = true;
            this.lblcompName.Location = new System.Drawing.Point(12, 6);
            this.lblcompName.Name = "lblcompName";
            this.lblcompName.Size = new System.Drawing.Size(107, 22);
            this.lblcompName.TabIndex = 5;
            this.lblcompName.Text = "CompName";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lblVatRegNo);
            this.panelControl3.Controls.Add(this.lblCompRegNo);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 428);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(756, 25);
            this.panelControl3.TabIndex = 8;
            // 
            // lblVatRegNo
            // 
            this.lblVatRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatRegNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblVatRegNo.Appearance.Options.UseFont = true;
            this.lblVatRegNo.Location = new System.Drawing.Point(591, 6);
            this.lblVatRegNo.Name = "lblVatRegNo";
            this.lblVatRegNo.Size = new System.Drawing.Size(49, 14);
            this.lblVatRegNo.TabIndex = 11;
            this.lblVatRegNo.Text = "VatRegNo";
            // 
            // lblCompRegNo
            // 
            this.lblCompRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCompRegNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblCompRegNo.Appearance.Options.UseFont = true;
            this.lblCompRegNo.Location = new System.Drawing.Point(12, 6);
            this.lblCompRegNo.Name = "lblCompRegNo";
            this.lblCompRegNo.Size = new System.Drawing.Size(59, 14);
            this.lblCompRegNo.TabIndex = 12;
            this.lblCompRegNo.Text = "CompRegNo";
            // 
            // grdPurchaseRecomm
            // 
            this.grdPurchaseRecomm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPurchaseRecomm.Location = new System.Drawing.Point(0, 151);
            this.grdPurchaseRecomm.MainView = this.grdvwPurchaseRecomm;
            this.grdPurchaseRecomm.Name = "grdPurchaseRecomm";
            this.grdPurchaseRecomm.Size = new System.Drawing.Size(756, 277);
            this.grdPurchaseRecomm.TabIndex = 9;
            this.grdPurchaseRecomm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPurchaseRecomm});
            // 
            // grdvwPurchaseRecomm
            // 
            this.grdvwPurchaseRecomm.GridControl = this.grdPurchaseRecomm;
            this.grdvwPurchaseRecomm.Name = "grdvwPurchaseRecomm";
            this.grdvwPurchaseRecomm.OptionsView.ColumnAutoWidth = false;
            this.grdvwPurchaseRecomm.OptionsView.ShowGroupPanel = false;
            // 
            // barBtnPrintSetting
            // 
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 21;
            this.barBtnPrintSetting.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.copy;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            // 
            // rptgrdPeriodSummPurchaseRecomm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 453);
            this.Controls.Add(this.grdPurchaseRecomm);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.Name = "rptgrdPeriodSummPurchaseRecomm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PeriodSummPurchaseRecomm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.rptgrdPeriodSummPurchaseRecomm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchaseRecomm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPurchaseRecomm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnCustom;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExport;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSave;
        private DevExpress.XtraBars.BarLargeButtonItem barBrnOpen;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintPreview;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem batbtnEdit;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnEmail;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnFirst;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrev;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnNext;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnLast;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblReportName;
        private DevExpress.XtraEditors.LabelControl lblRange;
        private DevExpress.XtraEditors.LabelControl lblcompName;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl lblVatRegNo;
        private DevExpress.XtraEditors.LabelControl lblCompRegNo;
        private DevExpress.XtraGrid.GridControl grdPurchaseRecomm;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwPurchaseRecomm;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintSetting;
    }
}
