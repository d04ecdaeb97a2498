namespace ZalmeNia.Presentation_Layar
{
    partial class TemplateListingReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateListingReport));
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblTemplateName = new DevExpress.XtraEditors.LabelControl();
            this.lblRange = new DevExpress.XtraEditors.LabelControl();
            this.lblDateAndLastJrnl = new DevExpress.XtraEditors.LabelControl();
            this.lblReportName = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.grdReportGrid = new DevExpress.XtraGrid.GridControl();
            this.grdvwReportGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barBtnFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnFirst = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrev = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnNext = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnLast = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPreview = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnEmail = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.barBtnPrintSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.lblTemplateName);
            this.panelControl1.Controls.Add(this.lblRange);
            this.panelControl1.Controls.Add(this.lblDateAndLastJrnl);
            this.panelControl1.Controls.Add(this.lblReportName);
            this.panelControl1.Controls.Add(this.lblCompany);
            this.panelControl1.Location = new System.Drawing.Point(0, 55);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(978, 103);
            this.panelControl1.TabIndex = 11;
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.Appearance.Font = new System.Drawing.Font("Arial", 8.6F);
            this.lblTemplateName.Appearance.Options.UseFont = true;
            this.lblTemplateName.Location = new System.Drawing.Point(844, 14);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(73, 14);
            this.lblTemplateName.TabIndex = 19;
            this.lblTemplateName.Text = "Template Name";
            this.lblTemplateName.Visible = false;
            this.lblTemplateName.TextChanged += new System.EventHandler(this.lblTemplateName_TextChanged);
            // 
            // lblRange
            // 
            this.lblRange.Appearance.Font = new System.Drawing.Font("Arial", 8.6F);
            this.lblRange.Appearance.Options.UseFont = true;
            this.lblRange.Location = new System.Drawing.Point(9, 59);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(31, 14);
            this.lblRange.TabIndex = 18;
            this.lblRange.Text = "Range";
            // 
            // lblDateAndLastJrnl
            // 
            this.lblDateAndLastJrnl.Appearance.Font = new System.Drawing.Font("Arial", 8.6F);
            this.lblDateAndLastJrnl.Appearance.Options.UseFont = true;
            this.lblDateAndLastJrnl.Location = new System.Drawing.Point(9, 78);
            this.lblDateAndLastJrnl.Name = "lblDateAndLastJrnl";
            this.lblDateAndLastJrnl.Size = new System.Drawing.Size(120, 14);
            this.lblDateAndLastJrnl.TabIndex = 17;
            this.lblDateAndLastJrnl.Text = "Date and Last Journal no";
            // 
            // lblReportName
            // 
            this.lblReportName.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportName.Appearance.Options.UseFont = true;
            this.lblReportName.Location = new System.Drawing.Point(9, 35);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(169, 18);
            this.lblReportName.TabIndex = 13;
            this.lblReportName.Text = "Journal Template Listing";
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.Appearance.Options.UseFont = true;
            this.lblCompany.Location = new System.Drawing.Point(9, 6);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(100, 22);
            this.lblCompany.TabIndex = 9;
            this.lblCompany.Text = "lblCompany";
            // 
            // grdReportGrid
            // 
            this.grdReportGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdReportGrid.Location = new System.Drawing.Point(0, 160);
            this.grdReportGrid.MainView = this.grdvwReportGrid;
            this.grdReportGrid.Name = "grdReportGrid";
            this.grdReportGrid.Size = new System.Drawing.Size(978, 312);
            this.grdReportGrid.TabIndex = 295;
            this.grdReportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwReportGrid});
            // 
            // grdvwReportGrid
            // 
            this.grdvwReportGrid.Appearance.DetailTip.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.DetailTip.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.DetailTip.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.Empty.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.Empty.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.Empty.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid.Appearance.EvenRow.Options.UseFont = true;
            this.grdvwReportGrid.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.FilterPanel.BackColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 9F);
            this.grdvwReportGrid.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.FilterPanel.Options.UseFont = true;
            this.grdvwReportGrid.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.FocusedCell.Options.UseFont = true;
            this.grdvwReportGrid.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwReportGrid.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.grdvwReportGrid.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid.Appearance.FooterPanel.ForeColor = System.Drawing.Color.HotPink;
            this.grdvwReportGrid.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdvwReportGrid.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.GroupRow.BackColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid.Appearance.GroupRow.BorderColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdvwReportGrid.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvwReportGrid.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdvwReportGrid.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grdvwReportGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwReportGrid.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwReportGrid.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid.Appearance.HorzLine.ForeColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.HorzLine.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid.Appearance.OddRow.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.OddRow.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.Preview.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
            this.grdvwReportGrid.Appearance.Preview.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.Preview.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid.Appearance.Row.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.Row.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(138)))));
            this.grdvwReportGrid.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.SelectedRow.Options.UseFont = true;
            this.grdvwReportGrid.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid.Appearance.VertLine.ForeColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.VertLine.Options.UseForeColor = true;
            this.grdvwReportGrid.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.Transparent;
            this.grdvwReportGrid.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            this.grdvwReportGrid.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid.AppearancePrint.GroupRow.Options.UseBackColor = true;
            this.grdvwReportGrid.AppearancePrint.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid.AppearancePrint.Preview.Options.UseBackColor = true;
            this.grdvwReportGrid.GridControl = this.grdReportGrid;
            this.grdvwReportGrid.Name = "grdvwReportGrid";
            this.grdvwReportGrid.OptionsLayout.StoreDataSettings = false;
            this.grdvwReportGrid.OptionsSelection.MultiSelect = true;
            this.grdvwReportGrid.OptionsView.ColumnAutoWidth = false;
            this.grdvwReportGrid.OptionsView.ShowGroupPanel = false;
            this.grdvwReportGrid.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvwReportGrid_CustomDrawCell);
            this.grdvwReportGrid.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdvwReportGrid_RowCellStyle);
            this.grdvwReportGrid.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwReportGrid_CustomColumnDisplayText);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnFilter,
            this.barBtnFirst,
            this.barBtnPrev,
            this.barBtnNext,
            this.barBtnLast,
            this.barBtnEmail,
            this.barBtnPrint,
            this.barBtnPreview,
            this.barBtnExit,
            this.barBtnExport,
            this.barBtnPrintSetting});
            this.barManager1.MainMenu = this.bar4;
            this.barManager1.MaxItemId = 12;
            // 
            // bar4
            // 
            this.bar4.BarName = "Main menu";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnFilter, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnFirst, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrev, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnNext, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnLast, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPreview, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnEmail, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar4.OptionsBar.MultiLine = true;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "Main menu";
            // 
            // barBtnFilter
            // 
            this.barBtnFilter.Caption = "Filter";
            this.barBtnFilter.Id = 0;
            this.barBtnFilter.ImageOptions.Image = global::ZalmeNia.Properties.Resources.funnel;
            this.barBtnFilter.Name = "barBtnFilter";
            this.barBtnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFilter_ItemClick);
            // 
            // barBtnFirst
            // 
            this.barBtnFirst.Caption = "First";
            this.barBtnFirst.Id = 1;
            this.barBtnFirst.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_beginning_24___Copy;
            this.barBtnFirst.Name = "barBtnFirst";
            this.barBtnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFirst_ItemClick);
            // 
            // barBtnPrev
            // 
            this.barBtnPrev.Caption = "Prev";
            this.barBtnPrev.Id = 2;
            this.barBtnPrev.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_left_24___Copy;
            this.barBtnPrev.Name = "barBtnPrev";
            this.barBtnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrev_ItemClick);
            // 
            // barBtnNext
            // 
            this.barBtnNext.Caption = "Next";
            this.barBtnNext.Id = 3;
            this.barBtnNext.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_right_24;
            this.barBtnNext.Name = "barBtnNext";
            this.barBtnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnNext_ItemClick);
            // 
            // barBtnLast
            // 
            this.barBtnLast.Caption = "Last";
            this.barBtnLast.Id = 4;
            this.barBtnLast.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_end_24;
            this.barBtnLast.Name = "barBtnLast";
            this.barBtnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnLast_ItemClick);
            // 
            // barBtnExport
            // 
            this.barBtnExport.Caption = "Export";
            this.barBtnExport.Id = 9;
            this.barBtnExport.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.Export_Exel;
            this.barBtnExport.Name = "barBtnExport";
            this.barBtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExport_ItemClick);
            // 
            // barBtnPreview
            // 
            this.barBtnPreview.Caption = "Print Preview";
            this.barBtnPreview.Id = 7;
            this.barBtnPreview.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer_view;
            this.barBtnPreview.Name = "barBtnPreview";
            this.barBtnPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPreview_ItemClick);
            // 
            // barBtnPrint
            // 
            this.barBtnPrint.Caption = "Print";
            this.barBtnPrint.Id = 6;
            this.barBtnPrint.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer_ok;
            this.barBtnPrint.Name = "barBtnPrint";
            this.barBtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrint_ItemClick);
            // 
            // barBtnExit
            // 
            this.barBtnExit.Caption = "Exit";
            this.barBtnExit.Id = 8;
            this.barBtnExit.ImageOptions.Image = global::ZalmeNia.Properties.Resources.exit24;
            this.barBtnExit.Name = "barBtnExit";
            this.barBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExit_ItemClick);
            // 
            // barBtnEmail
            // 
            this.barBtnEmail.Caption = "Email";
            this.barBtnEmail.Id = 5;
            this.barBtnEmail.ImageOptions.Image = global::ZalmeNia.Properties.Resources.mail_attachment;
            this.barBtnEmail.Name = "barBtnEmail";
            this.barBtnEmail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(978, 50);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 484);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(978, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 50);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 434);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(978, 50);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 434);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = ".xls|";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // barBtnPrintSetting
            // 
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 11;
            this.barBtnPrintSetting.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.copy;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            // 
            // TemplateListingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 484);
            this.Controls.Add(this.grdReportGrid);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TemplateListingReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Template Listing Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.TemplateListingReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        internal DevExpress.XtraEditors.LabelControl lblDateAndLastJrnl;
        internal DevExpress.XtraEditors.LabelControl lblReportName;
        internal DevExpress.XtraEditors.LabelControl lblCompany;
        internal DevExpress.XtraGrid.GridControl grdReportGrid;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwReportGrid;
        internal DevExpress.XtraEditors.LabelControl lblRange;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnFirst;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrev;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnNext;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnLast;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExport;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPreview;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExit;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnEmail;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.XtraEditors.LabelControl lblTemplateName;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintSetting;
    }
}
