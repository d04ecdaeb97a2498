namespace ZalmeNia.Presentation_Layar
{
    partial class AgeingReportForm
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgeingReportForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barLargeButFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem4 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButSaveReport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBOpenReport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButExportReport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButEmail = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButPrintPre = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBuExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barLargeButtonItem10 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblLastEntryNo = new DevExpress.XtraEditors.LabelControl();
            this.lblReportDate = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblPrintedOn = new DevExpress.XtraEditors.LabelControl();
            this.lblReportHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.grdAgeingReport = new ZalmeNia.Report_GridView.CustomGridControl();
            this.grdvwAgeingReport = new ZalmeNia.Report_GridView.CustomGridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAgeingReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwAgeingReport)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButFilter,
            this.barLargeButtonItem4,
            this.barLargeBPrint,
            this.barLargeButSaveReport,
            this.barLargeBOpenReport,
            this.barLargeButtonItem10,
            this.barLargeButEmail,
            this.barLargeButPrintPre,
            this.barLargeBuExit,
            this.barLargeButExportReport,
            this.barBtnPrintSetting});
            this.barManager1.MaxItemId = 20;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButFilter, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonItem4, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButSaveReport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeBOpenReport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButExportReport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButEmail, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButPrintPre, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeBPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeBuExit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Custom 2";
            // 
            // barLargeButFilter
            // 
            this.barLargeButFilter.Caption = "Filter";
            this.barLargeButFilter.Id = 3;
            this.barLargeButFilter.ImageOptions.ImageIndex = 0;
            this.barLargeButFilter.Name = "barLargeButFilter";
            this.barLargeButFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButFilter_ItemClick);
            // 
            // barLargeButtonItem4
            // 
            this.barLargeButtonItem4.Caption = "Modify";
            this.barLargeButtonItem4.Id = 4;
            this.barLargeButtonItem4.ImageOptions.ImageIndex = 1;
            this.barLargeButtonItem4.Name = "barLargeButtonItem4";
            this.barLargeButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem4_ItemClick);
            // 
            // barLargeButSaveReport
            // 
            this.barLargeButSaveReport.Caption = "Save";
            this.barLargeButSaveReport.Id = 6;
            this.barLargeButSaveReport.ImageOptions.ImageIndex = 5;
            this.barLargeButSaveReport.Name = "barLargeButSaveReport";
            this.barLargeButSaveReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButSaveReport_ItemClick);
            // 
            // barLargeBOpenReport
            // 
            this.barLargeBOpenReport.Caption = "Open";
            this.barLargeBOpenReport.Id = 7;
            this.barLargeBOpenReport.ImageOptions.ImageIndex = 4;
            this.barLargeBOpenReport.Name = "barLargeBOpenReport";
            this.barLargeBOpenReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeBOpenReport_ItemClick);
            // 
            // barLargeButExportReport
            // 
            this.barLargeButExportReport.Caption = "Export";
            this.barLargeButExportReport.Id = 18;
            this.barLargeButExportReport.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Export_Exel;
            this.barLargeButExportReport.Name = "barLargeButExportReport";
            this.barLargeButExportReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButExportReport_ItemClick);
            // 
            // barLargeButEmail
            // 
            this.barLargeButEmail.Caption = "Email";
            this.barLargeButEmail.Id = 14;
            this.barLargeButEmail.ImageOptions.ImageIndex = 6;
            this.barLargeButEmail.Name = "barLargeButEmail";
            this.barLargeButEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButEmail_ItemClick);
            // 
            // barBtnPrintSetting
            // 
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 19;
            this.barBtnPrintSetting.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.copy;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            // 
            // barLargeButPrintPre
            // 
            this.barLargeButPrintPre.Caption = "Print Preview";
            this.barLargeButPrintPre.Id = 15;
            this.barLargeButPrintPre.ImageOptions.ImageIndex = 3;
            this.barLargeButPrintPre.Name = "barLargeButPrintPre";
            this.barLargeButPrintPre.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButPrintPre_ItemClick);
            // 
            // barLargeBPrint
            // 
            this.barLargeBPrint.Caption = "Print";
            this.barLargeBPrint.Id = 5;
            this.barLargeBPrint.ImageOptions.ImageIndex = 2;
            this.barLargeBPrint.Name = "barLargeBPrint";
            this.barLargeBPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeBPrint_ItemClick);
            // 
            // barLargeBuExit
            // 
            this.barLargeBuExit.Caption = "Exit";
            this.barLargeBuExit.Id = 16;
            this.barLargeBuExit.ImageOptions.ImageIndex = 7;
            this.barLargeBuExit.Name = "barLargeBuExit";
            this.barLargeBuExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeBuExit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1256, 57);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 640);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1256, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 57);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 583);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl1.Location = new System.Drawing.Point(1256, 57);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(0, 583);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "funnel.png");
            this.imageCollection1.Images.SetKeyName(1, "notebook_edit.png");
            this.imageCollection1.Images.SetKeyName(2, "printer 24.png");
            this.imageCollection1.Images.SetKeyName(3, "printer_view.png");
            this.imageCollection1.Images.SetKeyName(4, "folder_document.png");
            this.imageCollection1.Images.SetKeyName(5, "save_as.png");
            this.imageCollection1.Images.SetKeyName(6, "mail_attachment.png");
            this.imageCollection1.Images.SetKeyName(7, "exit24.png");
            // 
            // barLargeButtonItem10
            // 
            this.barLargeButtonItem10.Caption = "Part-II";
            this.barLargeButtonItem10.Id = 9;
            this.barLargeButtonItem10.ImageOptions.ImageIndex = 11;
            this.barLargeButtonItem10.Name = "barLargeButtonItem10";
            toolTipItem1.Text = "Tax";
            superToolTip1.Items.Add(toolTipItem1);
            this.barLargeButtonItem10.SuperTip = superToolTip1;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = ".xls|";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lblLastEntryNo);
            this.panelControl1.Controls.Add(this.lblReportDate);
            this.panelControl1.Controls.Add(this.lblStatus);
            this.panelControl1.Controls.Add(this.lblPrintedOn);
            this.panelControl1.Controls.Add(this.lblReportHeader);
            this.panelControl1.Controls.Add(this.lblCompany);
            this.panelControl1.Location = new System.Drawing.Point(0, 71);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1256, 103);
            this.panelControl1.TabIndex = 299;
            // 
            // lblLastEntryNo
            // 
            this.lblLastEntryNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastEntryNo.Appearance.Options.UseFont = true;
            this.lblLastEntryNo.Location = new System.Drawing.Point(174, 86);
            this.lblLastEntryNo.Name = "lblLastEntryNo";
            this.lblLastEntryNo.Size = new System.Drawing.Size(107, 14);
            this.lblLastEntryNo.TabIndex = 320;
            this.lblLastEntryNo.Text = "Last Entry No. Posted:";
            // 
            // lblReportDate
            // 
            this.lblReportDate.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportDate.Appearance.Options.UseFont = true;
            this.lblReportDate.Location = new System.Drawing.Point(5, 86);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Size = new System.Drawing.Size(32, 14);
            this.lblReportDate.TabIndex = 13;
            this.lblReportDate.Text = "lblDate";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(5, 70);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 14);
            this.lblStatus.TabIndex = 12;
            this.lblStatus.Text = "lblStatus";
            // 
            // lblPrintedOn
            // 
            this.lblPrintedOn.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintedOn.Appearance.Options.UseFont = true;
            this.lblPrintedOn.Location = new System.Drawing.Point(5, 56);
            this.lblPrintedOn.Name = "lblPrintedOn";
            this.lblPrintedOn.Size = new System.Drawing.Size(57, 14);
            this.lblPrintedOn.TabIndex = 11;
            this.lblPrintedOn.Text = "lblPrintedOn";
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportHeader.Appearance.Options.UseFont = true;
            this.lblReportHeader.Location = new System.Drawing.Point(5, 31);
            this.lblReportHeader.Name = "lblReportHeader";
            this.lblReportHeader.Size = new System.Drawing.Size(170, 16);
            this.lblReportHeader.TabIndex = 10;
            this.lblReportHeader.Text = "Ageing Analysis(Summary)";
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.Appearance.Options.UseFont = true;
            this.lblCompany.Location = new System.Drawing.Point(5, 3);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(111, 22);
            this.lblCompany.TabIndex = 9;
            this.lblCompany.Text = "lblCompany";
            // 
            // grdAgeingReport
            // 
            this.grdAgeingReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAgeingReport.Location = new System.Drawing.Point(3, 177);
            this.grdAgeingReport.MainView = this.grdvwAgeingReport;
            this.grdAgeingReport.Name = "grdAgeingReport";
            this.grdAgeingReport.Size = new System.Drawing.Size(1253, 464);
            this.grdAgeingReport.TabIndex = 300;
            this.grdAgeingReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwAgeingReport});
            // 
            // grdvwAgeingReport
            // 
            this.grdvwAgeingReport.Appearance.DetailTip.BackColor = System.Drawing.Color.White;
            this.grdvwAgeingReport.Appearance.DetailTip.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.DetailTip.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grdvwAgeingReport.Appearance.Empty.ForeColor = System.Drawing.Color.White;
            this.grdvwAgeingReport.Appearance.Empty.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.Empty.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwAgeingReport.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwAgeingReport.Appearance.EvenRow.Options.UseFont = true;
            this.grdvwAgeingReport.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.FilterPanel.BackColor = System.Drawing.Color.Gray;
            this.grdvwAgeingReport.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 9F);
            this.grdvwAgeingReport.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.FilterPanel.Options.UseFont = true;
            this.grdvwAgeingReport.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwAgeingReport.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwAgeingReport.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwAgeingReport.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.FocusedCell.Options.UseFont = true;
            this.grdvwAgeingReport.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwAgeingReport.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwAgeingReport.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwAgeingReport.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.FocusedRow.Options.UseFont = true;
            this.grdvwAgeingReport.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
            this.grdvwAgeingReport.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
            this.grdvwAgeingReport.Appearance.FooterPanel.ForeColor = System.Drawing.Color.HotPink;
            this.grdvwAgeingReport.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdvwAgeingReport.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.GroupRow.BackColor = System.Drawing.Color.Gray;
            this.grdvwAgeingReport.Appearance.GroupRow.BorderColor = System.Drawing.Color.Gray;
            this.grdvwAgeingReport.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwAgeingReport.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdvwAgeingReport.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.grdvwAgeingReport.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Gray;
            this.grdvwAgeingReport.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvwAgeingReport.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvwAgeingReport.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdvwAgeingReport.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grdvwAgeingReport.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwAgeingReport.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.White;
            this.grdvwAgeingReport.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwAgeingReport.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwAgeingReport.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
            this.grdvwAgeingReport.Appearance.HorzLine.ForeColor = System.Drawing.Color.Gray;
            this.grdvwAgeingReport.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.HorzLine.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grdvwAgeingReport.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwAgeingReport.Appearance.OddRow.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.OddRow.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.Preview.BackColor = System.Drawing.Color.White;
            this.grdvwAgeingReport.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
            this.grdvwAgeingReport.Appearance.Preview.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.Preview.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdvwAgeingReport.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdvwAgeingReport.Appearance.Row.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.Row.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(138)))));
            this.grdvwAgeingReport.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwAgeingReport.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.SelectedRow.Options.UseFont = true;
            this.grdvwAgeingReport.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwAgeingReport.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
            this.grdvwAgeingReport.Appearance.VertLine.ForeColor = System.Drawing.Color.Gray;
            this.grdvwAgeingReport.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvwAgeingReport.Appearance.VertLine.Options.UseForeColor = true;
            this.grdvwAgeingReport.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.Transparent;
            this.grdvwAgeingReport.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grdvwAgeingReport.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwAgeingReport.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            this.grdvwAgeingReport.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwAgeingReport.AppearancePrint.GroupRow.Options.UseBackColor = true;
            this.grdvwAgeingReport.AppearancePrint.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwAgeingReport.AppearancePrint.Preview.Options.UseBackColor = true;
            this.grdvwAgeingReport.GridControl = this.grdAgeingReport;
            this.grdvwAgeingReport.Name = "grdvwAgeingReport";
            this.grdvwAgeingReport.OptionsSelection.MultiSelect = true;
            this.grdvwAgeingReport.OptionsView.ColumnAutoWidth = false;
            this.grdvwAgeingReport.OptionsView.RowAutoHeight = true;
            this.grdvwAgeingReport.OptionsView.ShowFooter = true;
            this.grdvwAgeingReport.OptionsView.ShowGroupPanel = false;
            this.grdvwAgeingReport.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.grdvwAgeingReport_CellMerge);
            this.grdvwAgeingReport.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvwAgeingReport_CustomDrawCell);
            this.grdvwAgeingReport.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwAgeingReport_CustomColumnDisplayText);
            // 
            // AgeingReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1256, 640);
            this.Controls.Add(this.grdAgeingReport);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AgeingReportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ageing Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.AgeingReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAgeingReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwAgeingReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem4;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButSaveReport;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBOpenReport;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButExportReport;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButEmail;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButPrintPre;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBuExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem10;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        internal DevExpress.XtraEditors.LabelControl lblLastEntryNo;
        internal DevExpress.XtraEditors.LabelControl lblReportDate;
        internal DevExpress.XtraEditors.LabelControl lblStatus;
        internal DevExpress.XtraEditors.LabelControl lblPrintedOn;
        internal DevExpress.XtraEditors.LabelControl lblReportHeader;
        internal DevExpress.XtraEditors.LabelControl lblCompany;
        internal DevExpress.XtraGrid.GridControl grdAgeingReport;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwAgeingReport;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintSetting;
    }
}
