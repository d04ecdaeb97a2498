namespace ZalmeNia.Presentation_Layar
{
    partial class rgrdMovCodeAnalysis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rgrdMovCodeAnalysis));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barLargBtnFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnCallReport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnPrintPrev = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barbtnFilter = new DevExpress.XtraBars.BarButtonItem();
            this.barlargebtnFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barlargebtnModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barlagBtnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLarBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.grdControl = new DevExpress.XtraGrid.GridControl();
            this.grdvwReportGrid1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblPrintedOn = new DevExpress.XtraEditors.LabelControl();
            this.lblReportHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblVatRegNo = new DevExpress.XtraEditors.LabelControl();
            this.lblCompRegNo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barbtnFilter,
            this.barlargebtnFilter,
            this.barlargebtnModify,
            this.barlagBtnSave,
            this.barLarBtnExport,
            this.barLargeBtnPrint,
            this.barLargeButtonItem1,
            this.barLargBtnFilter,
            this.barLBtnModify,
            this.barLBtnSave,
            this.barLBtnCallReport,
            this.barLBtnPrint,
            this.barLBtnExit,
            this.barLBtnPrintPrev});
            this.barManager1.MaxItemId = 15;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 1";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargBtnFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnModify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnCallReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnPrintPrev, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnExit)});
            this.bar2.OptionsBar.AllowCollapse = true;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.Text = "Custom 1";
            // 
            // barLargBtnFilter
            // 
            this.barLargBtnFilter.Caption = "Filter";
            this.barLargBtnFilter.Id = 7;
            this.barLargBtnFilter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLargBtnFilter.ImageOptions.LargeImage")));
            this.barLargBtnFilter.Name = "barLargBtnFilter";
            this.barLargBtnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargBtnFilter_ItemClick);
            // 
            // barLBtnModify
            // 
            this.barLBtnModify.Caption = "Modify";
            this.barLBtnModify.Id = 8;
            this.barLBtnModify.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnModify.ImageOptions.LargeImage")));
            this.barLBtnModify.Name = "barLBtnModify";
            this.barLBtnModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnModify_ItemClick);
            // 
            // barLBtnSave
            // 
            this.barLBtnSave.Caption = "Save";
            this.barLBtnSave.Id = 9;
            this.barLBtnSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnSave.ImageOptions.LargeImage")));
            this.barLBtnSave.Name = "barLBtnSave";
            this.barLBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnSave_ItemClick);
            // 
            // barLBtnCallReport
            // 
            this.barLBtnCallReport.Caption = "Open";
            this.barLBtnCallReport.Id = 10;
            this.barLBtnCallReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnCallReport.ImageOptions.LargeImage")));
            this.barLBtnCallReport.Name = "barLBtnCallReport";
            this.barLBtnCallReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnCallReport_ItemClick);
            // 
            // barLBtnPrintPrev
            // 
            this.barLBtnPrintPrev.Caption = "Print Preview";
            this.barLBtnPrintPrev.Id = 14;
            this.barLBtnPrintPrev.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnPrintPrev.ImageOptions.LargeImage")));
            this.barLBtnPrintPrev.Name = "barLBtnPrintPrev";
            this.barLBtnPrintPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnPrintPrev_ItemClick);
            // 
            // barLBtnPrint
            // 
            this.barLBtnPrint.Caption = "Print";
            this.barLBtnPrint.Id = 12;
            this.barLBtnPrint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnPrint.ImageOptions.LargeImage")));
            this.barLBtnPrint.Name = "barLBtnPrint";
            this.barLBtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnPrint_ItemClick);
            // 
            // barLBtnExit
            // 
            this.barLBtnExit.Caption = "Exit";
            this.barLBtnExit.Id = 13;
            this.barLBtnExit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnExit.ImageOptions.LargeImage")));
            this.barLBtnExit.Name = "barLBtnExit";
            this.barLBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnExit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(793, 57);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(793, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 57);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 404);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(793, 57);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 404);
            // 
            // barbtnFilter
            // 
            this.barbtnFilter.Caption = "Filter";
            this.barbtnFilter.Id = 0;
            this.barbtnFilter.Name = "barbtnFilter";
            // 
            // barlargebtnFilter
            // 
            this.barlargebtnFilter.Caption = "Filter";
            this.barlargebtnFilter.Id = 1;
            this.barlargebtnFilter.Name = "barlargebtnFilter";
            // 
            // barlargebtnModify
            // 
            this.barlargebtnModify.Caption = "Modify";
            this.barlargebtnModify.Id = 2;
            this.barlargebtnModify.Name = "barlargebtnModify";
            // 
            // barlagBtnSave
            // 
            this.barlagBtnSave.Caption = "Save";
            this.barlagBtnSave.Id = 3;
            this.barlagBtnSave.Name = "barlagBtnSave";
            // 
            // barLarBtnExport
            // 
            this.barLarBtnExport.Caption = "Export";
            this.barLarBtnExport.Id = 4;
            this.barLarBtnExport.Name = "barLarBtnExport";
            // 
            // barLargeBtnPrint
            // 
            this.barLargeBtnPrint.Caption = "Print";
            this.barLargeBtnPrint.Id = 5;
            this.barLargeBtnPrint.Name = "barLargeBtnPrint";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "Exit";
            this.barLargeButtonItem1.Id = 6;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "funnel.png");
            this.imageCollection1.Images.SetKeyName(1, "edit.png");
            this.imageCollection1.Images.SetKeyName(2, "exit24.png");
            this.imageCollection1.Images.SetKeyName(3, "save_as.png");
            this.imageCollection1.Images.SetKeyName(4, "printer_ok.png");
            this.imageCollection1.Images.SetKeyName(5, "printer_view.png");
            this.imageCollection1.Images.SetKeyName(6, "folder_document.png");
            // 
            // grdControl
            // 
            this.grdControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdControl.Location = new System.Drawing.Point(8, 153);
            this.grdControl.MainView = this.grdvwReportGrid1;
            this.grdControl.Name = "grdControl";
            this.grdControl.Size = new System.Drawing.Size(776, 284);
            this.grdControl.TabIndex = 304;
            this.grdControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwReportGrid1});
            // 
            // grdvwReportGrid1
            // 
            this.grdvwReportGrid1.Appearance.DetailTip.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.DetailTip.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.DetailTip.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.Empty.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.Empty.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.Empty.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.EvenRow.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FilterPanel.BackColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 9F);
            this.grdvwReportGrid1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FilterPanel.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FocusedCell.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwReportGrid1.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FocusedRow.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.HotPink;
            this.grdvwReportGrid1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.GroupRow.BackColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.GroupRow.BorderColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid1.Appearance.HorzLine.ForeColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.HorzLine.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.OddRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.OddRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.Preview.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
            this.grdvwReportGrid1.Appearance.Preview.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.Preview.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.Row.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.Row.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(138)))));
            this.grdvwReportGrid1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.SelectedRow.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid1.Appearance.VertLine.ForeColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.VertLine.Options.UseForeColor = true;
            this.grdvwReportGrid1.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.Transparent;
            this.grdvwReportGrid1.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid1.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            this.grdvwReportGrid1.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid1.AppearancePrint.GroupRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.AppearancePrint.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid1.AppearancePrint.Preview.Options.UseBackColor = true;
            this.grdvwReportGrid1.GridControl = this.grdControl;
            this.grdvwReportGrid1.Name = "grdvwReportGrid1";
            this.grdvwReportGrid1.OptionsSelection.MultiSelect = true;
            this.grdvwReportGrid1.OptionsView.ColumnAutoWidth = false;
            this.grdvwReportGrid1.OptionsView.ShowGroupPanel = false;
            this.grdvwReportGrid1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvwReportGrid1_CustomDrawCell);
            this.grdvwReportGrid1.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.grdvwReportGrid1_CustomDrawRowFooterCell);
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(8, 112);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 14);
            this.lblStatus.TabIndex = 303;
            this.lblStatus.Text = "lblStatus";
            // 
            // lblPrintedOn
            // 
            this.lblPrintedOn.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintedOn.Appearance.Options.UseFont = true;
            this.lblPrintedOn.Location = new System.Drawing.Point(8, 136);
            this.lblPrintedOn.Name = "lblPrintedOn";
            this.lblPrintedOn.Size = new System.Drawing.Size(57, 14);
            this.lblPrintedOn.TabIndex = 302;
            this.lblPrintedOn.Text = "lblPrintedOn";
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportHeader.Appearance.Options.UseFont = true;
            this.lblReportHeader.Location = new System.Drawing.Point(8, 88);
            this.lblReportHeader.Name = "lblReportHeader";
            this.lblReportHeader.Size = new System.Drawing.Size(105, 16);
            this.lblReportHeader.TabIndex = 301;
            this.lblReportHeader.Text = "lblReportHeader";
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.Appearance.Options.UseFont = true;
            this.lblCompany.Location = new System.Drawing.Point(8, 62);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(111, 22);
            this.lblCompany.TabIndex = 300;
            this.lblCompany.Text = "lblCompany";
            // 
            // lblVatRegNo
            // 
            this.lblVatRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatRegNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVatRegNo.Appearance.Options.UseFont = true;
            this.lblVatRegNo.Location = new System.Drawing.Point(607, 443);
            this.lblVatRegNo.Name = "lblVatRegNo";
            this.lblVatRegNo.Size = new System.Drawing.Size(49, 14);
            this.lblVatRegNo.TabIndex = 309;
            this.lblVatRegNo.Text = "VatRegNo";
            // 
            // lblCompRegNo
            // 
            this.lblCompRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCompRegNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompRegNo.Appearance.Options.UseFont = true;
            this.lblCompRegNo.Location = new System.Drawing.Point(8, 443);
            this.lblCompRegNo.Name = "lblCompRegNo";
            this.lblCompRegNo.Size = new System.Drawing.Size(59, 14);
            this.lblCompRegNo.TabIndex = 310;
            this.lblCompRegNo.Text = "CompRegNo";
            // 
            // rgrdMovCodeAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 461);
            this.Controls.Add(this.lblVatRegNo);
            this.Controls.Add(this.lblCompRegNo);
            this.Controls.Add(this.grdControl);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblPrintedOn);
            this.Controls.Add(this.lblReportHeader);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimizeBox = false;
            this.Name = "rgrdMovCodeAnalysis";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "rgrdMovCodeAnalysis";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.rgrdMovCodeAnalysis_FormClosing);
            this.Load += new System.EventHandler(this.rgrdMovCodeAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargBtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnModify;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnSave;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnCallReport;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnPrintPrev;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barbtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barlargebtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barlargebtnModify;
        private DevExpress.XtraBars.BarLargeButtonItem barlagBtnSave;
        private DevExpress.XtraBars.BarLargeButtonItem barLarBtnExport;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        internal DevExpress.XtraGrid.GridControl grdControl;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwReportGrid1;
        internal DevExpress.XtraEditors.LabelControl lblStatus;
        internal DevExpress.XtraEditors.LabelControl lblPrintedOn;
        internal DevExpress.XtraEditors.LabelControl lblReportHeader;
        internal DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.LabelControl lblVatRegNo;
        private DevExpress.XtraEditors.LabelControl lblCompRegNo;
    }
}
