namespace ZalmeNia.Presentation_Layar
{
    partial class AuditTrailReport
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barBtnModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintPreview = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnEmail = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSaveLayout = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnOpenLayout = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBtnAllTransaction = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAlltransactions = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnInvoices = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPayments = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnCreditNote = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnInvoiceAdjustment = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPaymentAdjustment = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPostDatedCheque = new DevExpress.XtraBars.BarLargeButtonItem();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblReportName = new DevExpress.XtraEditors.LabelControl();
            this.lblNames = new DevExpress.XtraEditors.LabelControl();
            this.lblTransactionBy = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grdReportGrid = new ZalmeNia.Report_GridView.CustomGridControl();
            this.grdvwReportGrid = new ZalmeNia.Report_GridView.CustomGridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnModify,
            this.barbtnFilter,
            this.barBtnPrintPreview,
            this.barBtnPrint,
            this.barBtnPrintSetting,
            this.barBtnExport,
            this.barBtnEmail,
            this.barBtnSaveLayout,
            this.barBtnOpenLayout,
            this.barBtnExit,
            this.barBtnAlltransactions,
            this.barBtnInvoices,
            this.barBtnPayments,
            this.barBtnCreditNote,
            this.barBtnInvoiceAdjustment,
            this.barBtnPaymentAdjustment,
            this.barBtnPostDatedCheque,
            this.barBtnAllTransaction});
            this.barManager1.MaxItemId = 18;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnModify, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnFilter, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrintPreview, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrintSetting, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnEmail, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnSaveLayout, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnOpenLayout, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barBtnModify
            // 
            this.barBtnModify.Caption = "Modify";
            this.barBtnModify.Id = 0;
            this.barBtnModify.Name = "barBtnModify";
            this.barBtnModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnModify_ItemClick);
            // 
            // barbtnFilter
            // 
            this.barbtnFilter.Caption = "Filter";
            this.barbtnFilter.Id = 1;
            this.barbtnFilter.Name = "barbtnFilter";
            this.barbtnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnFilter_ItemClick);
            // 
            // barBtnPrintPreview
            // 
            this.barBtnPrintPreview.Caption = "Print Preview";
            this.barBtnPrintPreview.Id = 2;
            this.barBtnPrintPreview.Name = "barBtnPrintPreview";
            this.barBtnPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintPreview_ItemClick);
            // 
            // barBtnPrint
            // 
            this.barBtnPrint.Caption = "Print";
            this.barBtnPrint.Id = 3;
            this.barBtnPrint.Name = "barBtnPrint";
            this.barBtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrint_ItemClick);
            // 
            // barBtnPrintSetting
            // 
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 4;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            // 
            // barBtnExport
            // 
            this.barBtnExport.Caption = "Export";
            this.barBtnExport.Id = 5;
            this.barBtnExport.Name = "barBtnExport";
            this.barBtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExport_ItemClick);
            // 
            // barBtnEmail
            // 
            this.barBtnEmail.Caption = "Email";
            this.barBtnEmail.Id = 6;
            this.barBtnEmail.Name = "barBtnEmail";
            this.barBtnEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEmail_ItemClick);
            // 
            // barBtnSaveLayout
            // 
            this.barBtnSaveLayout.Caption = "Save Layout";
            this.barBtnSaveLayout.Id = 7;
            this.barBtnSaveLayout.Name = "barBtnSaveLayout";
            this.barBtnSaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSaveLayout_ItemClick);
            // 
            // barBtnOpenLayout
            // 
            this.barBtnOpenLayout.Caption = "Open Layout";
            this.barBtnOpenLayout.Id = 8;
            this.barBtnOpenLayout.Name = "barBtnOpenLayout";
            this.barBtnOpenLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnOpenLayout_ItemClick);
            // 
            // barBtnExit
            // 
            this.barBtnExit.Caption = "Exit";
            this.barBtnExit.Id = 9;
            this.barBtnExit.Name = "barBtnExit";
            this.barBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExit_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Transactions";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnAlltransactions, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnInvoices, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPayments, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnCreditNote, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnInvoiceAdjustment, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPaymentAdjustment, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPostDatedCheque, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Transactions";
            // 
            // barBtnAllTransaction
            // 
            this.barBtnAllTransaction.Caption = "All Transactions";
            this.barBtnAllTransaction.Id = 17;
            this.barBtnAllTransaction.Name = "barBtnAllTransaction";
            // 
            // barBtnAlltransactions
            // 
            this.barBtnAlltransactions.Caption = "All Transactions";
            this.barBtnAlltransactions.Id = 10;
            this.barBtnAlltransactions.Name = "barBtnAlltransactions";
            this.barBtnAlltransactions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAlltransactions_ItemClick);
            // 
            // barBtnInvoices
            // 
            this.barBtnInvoices.Caption = "Invoices";
            this.barBtnInvoices.Id = 11;
            this.barBtnInvoices.Name = "barBtnInvoices";
            this.barBtnInvoices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnInvoices_ItemClick);
            // 
            // barBtnPayments
            // 
            this.barBtnPayments.Caption = "Payments";
            this.barBtnPayments.Id = 12;
            this.barBtnPayments.Name = "barBtnPayments";
            this.barBtnPayments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPayments_ItemClick);
            // 
            // barBtnCreditNote
            // 
            this.barBtnCreditNote.Caption = "Credit Notes";
            this.barBtnCreditNote.Id = 13;
            this.barBtnCreditNote.Name = "barBtnCreditNote";
            this.barBtnCreditNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCreditNote_ItemClick);
            // 
            // barBtnInvoiceAdjustment
            // 
            this.barBtnInvoiceAdjustment.Caption = "Invoice Adjustments";
            this.barBtnInvoiceAdjustment.Id = 14;
            this.barBtnInvoiceAdjustment.Name = "barBtnInvoiceAdjustment";
            this.barBtnInvoiceAdjustment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnInvoiceAdjustment_ItemClick);
            // 
            // barBtnPaymentAdjustment
            // 
            this.barBtnPaymentAdjustment.Caption = "Payment Adjustments";
            this.barBtnPaymentAdjustment.Id = 15;
            this.barBtnPaymentAdjustment.Name = "barBtnPaymentAdjustment";
            this.barBtnPaymentAdjustment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPaymentAdjustment_ItemClick);
            // 
            // barBtnPostDatedCheque
            // 
            this.barBtnPostDatedCheque.Caption = "Post Dated Cheques";
            this.barBtnPostDatedCheque.Id = 16;
            this.barBtnPostDatedCheque.Name = "barBtnPostDatedCheque";
            this.barBtnPostDatedCheque.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPostDatedCheque_ItemClick);
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(12, 10);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(46, 13);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "Company";
            // 
            // lblReportName
            // 
            this.lblReportName.Location = new System.Drawing.Point(12, 38);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(112, 13);
            this.lblReportName.TabIndex = 1;
            this.lblReportName.Text = "Audit Trail Report";
            // 
            // lblNames
            // 
            this.lblNames.Location = new System.Drawing.Point(12, 66);
            this.lblNames.Name = "lblNames";
            this.lblNames.Size = new System.Drawing.Size(20, 13);
            this.lblNames.TabIndex = 2;
            this.lblNames.Text = "";
            this.lblNames.Click += new System.EventHandler(this.lblNames_Click);
            // 
            // lblTransactionBy
            // 
            this.lblTransactionBy.Location = new System.Drawing.Point(12, 94);
            this.lblTransactionBy.Name = "lblTransactionBy";
            this.lblTransactionBy.Size = new System.Drawing.Size(20, 13);
            this.lblTransactionBy.TabIndex = 3;
            this.lblTransactionBy.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 122);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(20, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblCompany);
            this.panelControl1.Controls.Add(this.lblReportName);
            this.panelControl1.Controls.Add(this.lblNames);
            this.panelControl1.Controls.Add(this.lblTransactionBy);
            this.panelControl1.Controls.Add(this.lblDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(142, 154);
            this.panelControl1.TabIndex = 5;
            // 
            // grdReportGrid
            // 
            this.grdReportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReportGrid.Location = new System.Drawing.Point(12, 10);
            this.grdReportGrid.MainView = this.grdvwReportGrid;
            this.grdReportGrid.Name = "grdReportGrid";
            this.grdReportGrid.Size = new System.Drawing.Size(600, 250);
            this.grdReportGrid.TabIndex = 6;
            this.grdReportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwReportGrid});
            this.grdReportGrid.Click += new System.EventHandler(this.grdReportGrid_Click);
            // 
            // grdvwReportGrid
            // 
            this.grdvwReportGrid.GridControl = this.grdReportGrid;
            this.grdvwReportGrid.Name = "grdvwReportGrid";
            this.grdvwReportGrid.OptionsBehavior.Editable = false;
            this.grdvwReportGrid.OptionsView.ShowGroupPanel = false;
            this.grdvwReportGrid.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvwReportGrid_CustomDrawCell);
            this.grdvwReportGrid.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdvwReportGrid_RowCellStyle);
            this.grdvwReportGrid.DoubleClick += new System.EventHandler(this.grdvwReportGrid_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grdReportGrid);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 154);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(624, 270);
            this.panelControl2.TabIndex = 7;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 596);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 572);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 572);
            // 
            // AuditTrailReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.KeyPreview = true;
            this.Name = "AuditTrailReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Audit Trail Report";
            this.Load += new System.EventHandler(this.AuditTrailReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AuditTrailReport_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AuditTrailReport_FormClosing);
            this.DoubleClick += new System.EventHandler(this.AuditTrailReport_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
