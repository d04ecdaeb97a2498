namespace ZalmeNia.Presentation_Layar
{
    partial class rptgrdSLPLTranListing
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptgrdSLPLTranListing));
            this.lblLastEntry = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblPrintedOn = new DevExpress.XtraEditors.LabelControl();
            this.lblReportHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.grdTranList = new DevExpress.XtraGrid.GridControl();
            this.grdvwReportGrid1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblTransactionStatus = new DevExpress.XtraEditors.LabelControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barLargeButtFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSaveLayout = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnOpenLayout = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnEmail = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnInvoices = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPayments = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnCreditNote = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnInvoiceAdjustment = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPaymentAdjustment = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintPreview = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lblReportLayoutName = new DevExpress.XtraEditors.LabelControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblVatRegNo = new DevExpress.XtraEditors.LabelControl();
            this.lblCompRegNo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdTranList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLastEntry
            // 
            this.lblLastEntry.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblLastEntry.Appearance.Options.UseFont = true;
            this.lblLastEntry.Location = new System.Drawing.Point(165, 139);
            this.lblLastEntry.Name = "lblLastEntry";
            this.lblLastEntry.Size = new System.Drawing.Size(107, 14);
            this.lblLastEntry.TabIndex = 305;
            this.lblLastEntry.Text = "Last Entry No. Posted:";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(4, 122);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 14);
            this.lblStatus.TabIndex = 304;
            this.lblStatus.Text = "lblStatus";
            // 
            // lblPrintedOn
            // 
            this.lblPrintedOn.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblPrintedOn.Appearance.Options.UseFont = true;
            this.lblPrintedOn.Location = new System.Drawing.Point(4, 139);
            this.lblPrintedOn.Name = "lblPrintedOn";
            this.lblPrintedOn.Size = new System.Drawing.Size(57, 14);
            this.lblPrintedOn.TabIndex = 303;
            this.lblPrintedOn.Text = "lblPrintedOn";
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReportHeader.Appearance.Options.UseFont = true;
            this.lblReportHeader.Location = new System.Drawing.Point(4, 84);
            this.lblReportHeader.Name = "lblReportHeader";
            this.lblReportHeader.Size = new System.Drawing.Size(105, 16);
            this.lblReportHeader.TabIndex = 302;
            this.lblReportHeader.Text = "lblReportHeader";
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblCompany.Appearance.Options.UseFont = true;
            this.lblCompany.Location = new System.Drawing.Point(4, 58);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(111, 22);
            this.lblCompany.TabIndex = 301;
            this.lblCompany.Text = "lblCompany";
            // 
            // grdTranList
            // 
            this.grdTranList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTranList.Location = new System.Drawing.Point(0, 158);
            this.grdTranList.MainView = this.grdvwReportGrid1;
            this.grdTranList.Name = "grdTranList";
            this.grdTranList.Size = new System.Drawing.Size(1128, 371);
            this.grdTranList.TabIndex = 306;
            this.grdTranList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.grdvwReportGrid1.GridControl = this.grdTranList;
            this.grdvwReportGrid1.Name = "grdvwReportGrid1";
            this.grdvwReportGrid1.OptionsSelection.MultiSelect = true;
            this.grdvwReportGrid1.OptionsView.ColumnAutoWidth = false;
            this.grdvwReportGrid1.OptionsView.ShowGroupPanel = false;
            this.grdvwReportGrid1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvwReportGrid1_CustomDrawCell);
            this.grdvwReportGrid1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdvwReportGrid1_RowCellStyle);
            this.grdvwReportGrid1.DoubleClick += new System.EventHandler(this.grdvwReportGrid1_DoubleClick);
            // 
            // lblTransactionStatus
            // 
            this.lblTransactionStatus.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTransactionStatus.Appearance.Options.UseFont = true;
            this.lblTransactionStatus.Location = new System.Drawing.Point(4, 104);
            this.lblTransactionStatus.Name = "lblTransactionStatus";
            this.lblTransactionStatus.Size = new System.Drawing.Size(98, 14);
            this.lblTransactionStatus.TabIndex = 307;
            this.lblTransactionStatus.Text = "lblTransactionStatus";
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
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
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnPrintPreview,
            this.barBtnPrint,
            this.barBtnExit,
            this.barBtnModify,
            this.barBtnSaveLayout,
            this.barBtnOpenLayout,
            this.barBtnExport,
            this.barBtnInvoices,
            this.barBtnPayments,
            this.barBtnCreditNote,
            this.barBtnInvoiceAdjustment,
            this.barBtnPaymentAdjustment,
            this.barLargeButtFilter,
            this.barBtnPrintSetting,
            this.barBtnEmail});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 20;
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtFilter, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnModify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSaveLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnOpenLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExport),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnInvoices, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPayments, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnCreditNote, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnInvoiceAdjustment, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPaymentAdjustment, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrintPreview, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            // 
            // barLargeButtFilter
            // 
            this.barLargeButtFilter.Caption = "Filter";
            this.barLargeButtFilter.Id = 17;
            this.barLargeButtFilter.ImageIndex = 5;
            this.barLargeButtFilter.Name = "barLargeButtFilter";
            this.barLargeButtFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargBtnFilter_ItemClick);
            // 
            // barBtnModify
            // 
            this.barBtnModify.Caption = "Modify";
            this.barBtnModify.Id = 7;
            this.barBtnModify.LargeImage = global::ZalmeNia.Properties.Resources.modify;
            this.barBtnModify.Name = "barBtnModify";
            this.barBtnModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnModify_ItemClick);
            // 
            // barBtnSaveLayout
            // 
            this.barBtnSaveLayout.Caption = "Save";
            this.barBtnSaveLayout.Id = 8;
            this.barBtnSaveLayout.LargeImage = global::ZalmeNia.Properties.Resources.save_as;
            this.barBtnSaveLayout.Name = "barBtnSaveLayout";
            this.barBtnSaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSaveLayout_ItemClick);
            // 
            // barBtnOpenLayout
            // 
            this.barBtnOpenLayout.Caption = "Open";
            this.barBtnOpenLayout.Id = 9;
            this.barBtnOpenLayout.LargeImage = global::ZalmeNia.Properties.Resources.folder_document;
            this.barBtnOpenLayout.Name = "barBtnOpenLayout";
            this.barBtnOpenLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnOpenLayout_ItemClick);
            // 
            // barBtnEmail
            // 
            this.barBtnEmail.Caption = "Email";
            this.barBtnEmail.Id = 19;
            this.barBtnEmail.LargeImage = global::ZalmeNia.Properties.Resources.mail_attachment;
            this.barBtnEmail.Name = "barBtnEmail";
            this.barBtnEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEmail_ItemClick);
            // 
            // barBtnExport
            // 
            this.barBtnExport.Caption = "Export";
            this.barBtnExport.Id = 10;
            this.barBtnExport.LargeImage = global::ZalmeNia.Properties.Resources.Export_Exel;
            this.barBtnExport.Name = "barBtnExport";
            this.barBtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExport_ItemClick);
            // 
            // barBtnInvoices
            // 
            this.barBtnInvoices.Caption = "Invoices";
            this.barBtnInvoices.Id = 11;
            this.barBtnInvoices.ImageIndex = 0;
            this.barBtnInvoices.Name = "barBtnInvoices";
            this.barBtnInvoices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnInvoices_ItemClick);
            // 
            // barBtnPayments
            // 
            this.barBtnPayments.Caption = "Payments";
            this.barBtnPayments.Id = 12;
            this.barBtnPayments.ImageIndex = 1;
            this.barBtnPayments.Name = "barBtnPayments";
            this.barBtnPayments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPayments_ItemClick);
            // 
            // barBtnCreditNote
            // 
            this.barBtnCreditNote.Caption = "Credit Notes";
            this.barBtnCreditNote.Id = 13;
            this.barBtnCreditNote.ImageIndex = 2;
            this.barBtnCreditNote.Name = "barBtnCreditNote";
            this.barBtnCreditNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCreditNote_ItemClick);
            // 
            // barBtnInvoiceAdjustment
            // 
            this.barBtnInvoiceAdjustment.Caption = "INV Adjustment";
            this.barBtnInvoiceAdjustment.Id = 14;
            this.barBtnInvoiceAdjustment.ImageIndex = 3;
            this.barBtnInvoiceAdjustment.Name = "barBtnInvoiceAdjustment";
            this.barBtnInvoiceAdjustment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnInvoiceAdjustment_ItemClick);
            // 
            // barBtnPaymentAdjustment
            // 
            this.barBtnPaymentAdjustment.Caption = "PYT Adjustment";
            this.barBtnPaymentAdjustment.Id = 15;
            this.barBtnPaymentAdjustment.ImageIndex = 4;
            this.barBtnPaymentAdjustment.Name = "barBtnPaymentAdjustment";
            this.barBtnPaymentAdjustment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPaymentAdjustment_ItemClick);
            // 
            // barBtnPrintSetting
            // 
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 18;
            this.barBtnPrintSetting.LargeImage = global::ZalmeNia.Properties.Resources.copy;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            // 
            // barBtnPrintPreview
            // 
            this.barBtnPrintPreview.Caption = "Print Preview";
            this.barBtnPrintPreview.Id = 4;
            this.barBtnPrintPreview.LargeImage = global::ZalmeNia.Properties.Resources.printer_view;
            this.barBtnPrintPreview.Name = "barBtnPrintPreview";
            this.barBtnPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintPreview_ItemClick);
            // 
            // barBtnPrint
            // 
            this.barBtnPrint.Caption = "Print";
            this.barBtnPrint.Id = 5;
            this.barBtnPrint.LargeImage = global::ZalmeNia.Properties.Resources.printer_ok;
            this.barBtnPrint.Name = "barBtnPrint";
            this.barBtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrint_ItemClick);
            // 
            // barBtnExit
            // 
            this.barBtnExit.Caption = "Exit";
            this.barBtnExit.Id = 6;
            this.barBtnExit.LargeImage = global::ZalmeNia.Properties.Resources.exit24;
            this.barBtnExit.Name = "barBtnExit";
            this.barBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(1128, 54);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 556);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1128, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 54);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 502);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1128, 54);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 502);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "text_list_numbers_1.png");
            this.imageCollection1.Images.SetKeyName(1, "text_list_numbers_2.png");
            this.imageCollection1.Images.SetKeyName(2, "text_list_numbers_3.png");
            this.imageCollection1.Images.SetKeyName(3, "text_list_numbers_4.png");
            this.imageCollection1.Images.SetKeyName(4, "text_list_numbers_5.png");
            this.imageCollection1.Images.SetKeyName(5, "funnel.png");
            // 
            // lblReportLayoutName
            // 
            this.lblReportLayoutName.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReportLayoutName.Appearance.Options.UseFont = true;
            this.lblReportLayoutName.Location = new System.Drawing.Point(135, 84);
            this.lblReportLayoutName.Name = "lblReportLayoutName";
            this.lblReportLayoutName.Size = new System.Drawing.Size(138, 16);
            this.lblReportLayoutName.TabIndex = 312;
            this.lblReportLayoutName.Text = "lblReportLayoutName";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = ".xls|";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // lblVatRegNo
            // 
            this.lblVatRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatRegNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblVatRegNo.Appearance.Options.UseFont = true;
            this.lblVatRegNo.Location = new System.Drawing.Point(947, 536);
            this.lblVatRegNo.Name = "lblVatRegNo";
            this.lblVatRegNo.Size = new System.Drawing.Size(49, 14);
            this.lblVatRegNo.TabIndex = 317;
            this.lblVatRegNo.Text = "VatRegNo";
            // 
            // lblCompRegNo
            // 
            this.lblCompRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCompRegNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblCompRegNo.Appearance.Options.UseFont = true;
            this.lblCompRegNo.Location = new System.Drawing.Point(12, 536);
            this.lblCompRegNo.Name = "lblCompRegNo";
            this.lblCompRegNo.Size = new System.Drawing.Size(59, 14);
            this.lblCompRegNo.TabIndex = 318;
            this.lblCompRegNo.Text = "CompRegNo";
            // 
            // rptgrdSLPLTranListing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 556);
            this.Controls.Add(this.lblVatRegNo);
            this.Controls.Add(this.lblCompRegNo);
            this.Controls.Add(this.lblReportLayoutName);
            this.Controls.Add(this.lblTransactionStatus);
            this.Controls.Add(this.grdTranList);
            this.Controls.Add(this.lblLastEntry);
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
            this.Name = "rptgrdSLPLTranListing";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transaction Listing";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.rptgrdSLPLTranListing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdTranList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal DevExpress.XtraEditors.LabelControl lblLastEntry;
        internal DevExpress.XtraEditors.LabelControl lblStatus;
        internal DevExpress.XtraEditors.LabelControl lblPrintedOn;
        internal DevExpress.XtraEditors.LabelControl lblReportHeader;
        internal DevExpress.XtraEditors.LabelControl lblCompany;
        internal DevExpress.XtraGrid.GridControl grdTranList;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwReportGrid1;
        internal DevExpress.XtraEditors.LabelControl lblTransactionStatus;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnModify;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSaveLayout;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnOpenLayout;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExport;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnInvoices;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPayments;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnCreditNote;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnInvoiceAdjustment;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPaymentAdjustment;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintPreview;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtFilter;
        internal DevExpress.XtraEditors.LabelControl lblReportLayoutName;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.LabelControl lblVatRegNo;
        private DevExpress.XtraEditors.LabelControl lblCompRegNo;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintSetting;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnEmail;


    }
}
