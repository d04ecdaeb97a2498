using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars;
using System.IO;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Data.SqlClient;

namespace ZalmeNia
{
    public partial class Dashboard : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Sets ribbon item captions, ids and submenu links; passing true to LinkPersistInfo starts
        /// a separated group.
        /// </summary>
        private void InitializeComponentPart6() {
            this.barButdiscMatrixInv.Caption = "Discount Matrix";
            this.barButdiscMatrixInv.Id = 343;
            this.barButdiscMatrixInv.Name = "barButdiscMatrixInv";
            // 
            // barButSplCustPriceInv
            // 
            this.barButSplCustPriceInv.Caption = "Special Customer Price";
            this.barButSplCustPriceInv.Id = 344;
            this.barButSplCustPriceInv.Name = "barButSplCustPriceInv";
            // 
            // barButInvOptions
            // 
            this.barButInvOptions.Caption = "Invoicing Options";
            this.barButInvOptions.Id = 345;
            this.barButInvOptions.Name = "barButInvOptions";
            // 
            // barButPEriodMapDateInv
            // 
            this.barButPEriodMapDateInv.Caption = "Period Map-Date";
            this.barButPEriodMapDateInv.Id = 346;
            this.barButPEriodMapDateInv.Name = "barButPEriodMapDateInv";
            // 
            // barSubITransactionInv
            // 
            this.barSubITransactionInv.Caption = "Transaction";
            this.barSubITransactionInv.Enabled = false;
            this.barSubITransactionInv.Id = 335;
            this.barSubITransactionInv.ImageOptions.ImageIndex = 15;
            this.barSubITransactionInv.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtCashInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtPurchaseRetInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIBatchProc)});
            this.barSubITransactionInv.Name = "barSubITransactionInv";
            this.barSubITransactionInv.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButInvoice
            // 
            this.barButInvoice.Caption = "Invoice";
            this.barButInvoice.Id = 347;
            this.barButInvoice.Name = "barButInvoice";
            // 
            // barButtCashInvoice
            // 
            this.barButtCashInvoice.Caption = "Cash Invoice";
            this.barButtCashInvoice.Id = 348;
            this.barButtCashInvoice.Name = "barButtCashInvoice";
            // 
            // barButtPurchaseRetInv
            // 
            this.barButtPurchaseRetInv.Caption = "Purchase Return";
            this.barButtPurchaseRetInv.Id = 349;
            this.barButtPurchaseRetInv.Name = "barButtPurchaseRetInv";
            // 
            // barSubIBatchProc
            // 
            this.barSubIBatchProc.Caption = "Batch Processing";
            this.barSubIBatchProc.Id = 350;
            this.barSubIBatchProc.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCreatePerTempInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCrtPerDocInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtAllocateDorrevik, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButGeneratePickingList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButViewAmendPickingList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButGenDispatchNote, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButGenerateInv)});
            this.barSubIBatchProc.Name = "barSubIBatchProc";
            // 
            // barButCreatePerTempInv
            // 
            this.barButCreatePerTempInv.Caption = "Create Periodic Templates";
            this.barButCreatePerTempInv.Id = 351;
            this.barButCreatePerTempInv.Name = "barButCreatePerTempInv";
            // 
            // barButCrtPerDocInv
            // 
            this.barButCrtPerDocInv.Caption = "Generate Periodic Documents";
            this.barButCrtPerDocInv.Id = 352;
            this.barButCrtPerDocInv.Name = "barButCrtPerDocInv";
            // 
            // barButtAllocateDorrevik
            // 
            this.barButtAllocateDorrevik.Caption = "Allocate Stock";
            this.barButtAllocateDorrevik.Id = 353;
            this.barButtAllocateDorrevik.Name = "barButtAllocateDorrevik";
            // 
            // barButGeneratePickingList
            // 
            this.barButGeneratePickingList.Caption = "Generate Picking List";
            this.barButGeneratePickingList.Id = 354;
            this.barButGeneratePickingList.Name = "barButGeneratePickingList";
            // 
            // barButViewAmendPickingList
            // 
            this.barButViewAmendPickingList.Caption = "View/Amend Picking List";
            this.barButViewAmendPickingList.Id = 355;
            this.barButViewAmendPickingList.Name = "barButViewAmendPickingList";
            // 
            // barButGenDispatchNote
            // 
            this.barButGenDispatchNote.Caption = "Generate Dispatch Note";
            this.barButGenDispatchNote.Id = 356;
            this.barButGenDispatchNote.Name = "barButGenDispatchNote";
            // 
            // barButGenerateInv
            // 
            this.barButGenerateInv.Caption = "Generate Invoices";
            this.barButGenerateInv.Id = 357;
            this.barButGenerateInv.Name = "barButGenerateInv";
            // 
            // barSubIReportsInv
            // 
            this.barSubIReportsInv.Caption = "Reports";
            this.barSubIReportsInv.Id = 336;
            this.barSubIReportsInv.ImageOptions.ImageIndex = 16;
            this.barSubIReportsInv.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDocuListRptInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPendingDocuListRptInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtSalesAnlRptInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPeriodSummRptInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPurAnlQtyRptInv, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSalesAnlValueRptInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButTrackChages),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnINVDocReport)});
            this.barSubIReportsInv.Name = "barSubIReportsInv";
            this.barSubIReportsInv.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButDocuListRptInv
            // 
            this.barButDocuListRptInv.Caption = "Document List";
            this.barButDocuListRptInv.Id = 358;
            this.barButDocuListRptInv.Name = "barButDocuListRptInv";
            this.barButDocuListRptInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDocuListRptInv_ItemClick);
            // 
            // barButPendingDocuListRptInv
            // 
            this.barButPendingDocuListRptInv.Caption = "Pending Document List";
            this.barButPendingDocuListRptInv.Id = 359;
            this.barButPendingDocuListRptInv.Name = "barButPendingDocuListRptInv";
            this.barButPendingDocuListRptInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPendingDocuListRptInv_ItemClick);
            // 
            // barButtSalesAnlRptInv
            // 
            this.barButtSalesAnlRptInv.Caption = "Sales Analysis";
            this.barButtSalesAnlRptInv.Id = 360;
            this.barButtSalesAnlRptInv.Name = "barButtSalesAnlRptInv";
            this.barButtSalesAnlRptInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtSalesAnlRptInv_ItemClick);
            // 
            // barButPeriodSummRptInv
            // 
            this.barButPeriodSummRptInv.Caption = "Period Summary";
            this.barButPeriodSummRptInv.Id = 361;
            this.barButPeriodSummRptInv.Name = "barButPeriodSummRptInv";
            this.barButPeriodSummRptInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPeriodSummRptInv_ItemClick);
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "Report Design";
            this.barSubItem6.Id = 362;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDocListReportDesign),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSalesAnlReportDesign)});
            this.barSubItem6.Name = "barSubItem6";
            // 
            // barButDocListReportDesign
            // 
            this.barButDocListReportDesign.Caption = "Document Listing";
            this.barButDocListReportDesign.Id = 363;
            this.barButDocListReportDesign.Name = "barButDocListReportDesign";
            this.barButDocListReportDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDocListReportDesign_ItemClick);
            // 
            // barButSalesAnlReportDesign
            // 
            this.barButSalesAnlReportDesign.Caption = "Sales Analysis";
            this.barButSalesAnlReportDesign.Id = 364;
            this.barButSalesAnlReportDesign.Name = "barButSalesAnlReportDesign";
            this.barButSalesAnlReportDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSalesAnlReportDesign_ItemClick);
            // 
            // barButPurAnlQtyRptInv
            // 
            this.barButPurAnlQtyRptInv.Caption = "Sales Analysis by Qty";
            this.barButPurAnlQtyRptInv.Id = 365;
            this.barButPurAnlQtyRptInv.Name = "barButPurAnlQtyRptInv";
            this.barButPurAnlQtyRptInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSalesAnalBByQtyRptSOP_ItemClick);
            // 
            // barButSalesAnlValueRptInv
            // 
            this.barButSalesAnlValueRptInv.Caption = "Sales Analysis by Value";
            this.barButSalesAnlValueRptInv.Id = 366;
            this.barButSalesAnlValueRptInv.Name = "barButSalesAnlValueRptInv";
            this.barButSalesAnlValueRptInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSalesAnalBByValueRptSOP_ItemClick);
            // 
            // barButTrackChages
            // 
            this.barButTrackChages.Caption = "Track Changes";
            this.barButTrackChages.Id = 367;
            this.barButTrackChages.Name = "barButTrackChages";
            this.barButTrackChages.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnINVDocReport
            // 
            this.barBtnINVDocReport.Caption = "Document Report";
            this.barBtnINVDocReport.Id = 261;
            this.barBtnINVDocReport.Name = "barBtnINVDocReport";
            this.barBtnINVDocReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnINVDocReport_ItemClick);
            // 
            // barSubIViewSOP
            // 
            this.barSubIViewSOP.Caption = "view";
            this.barSubIViewSOP.Enabled = false;
            this.barSubIViewSOP.Id = 368;
            this.barSubIViewSOP.ImageOptions.ImageIndex = 13;
            this.barSubIViewSOP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButToolbarSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFileStatSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButfileUsageSOP)});
            this.barSubIViewSOP.Name = "barSubIViewSOP";
            this.barSubIViewSOP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButToolbarSOP
            // 
            this.barButToolbarSOP.Caption = "Toolbar";
            this.barButToolbarSOP.Id = 379;
            this.barButToolbarSOP.Name = "barButToolbarSOP";
            // 
            // barButFileStatSOP
            // 
            this.barButFileStatSOP.Caption = "File Statastics";
            this.barButFileStatSOP.Id = 380;
            this.barButFileStatSOP.Name = "barButFileStatSOP";
            // 
            // barButfileUsageSOP
            // 
            this.barButfileUsageSOP.Caption = "File Usage";
            this.barButfileUsageSOP.Id = 381;
            this.barButfileUsageSOP.Name = "barButfileUsageSOP";
            // 
            // barSubISetupSOP
            // 
            this.barSubISetupSOP.Caption = "Setup";
            this.barSubISetupSOP.Enabled = false;
            this.barSubISetupSOP.Id = 369;
            this.barSubISetupSOP.ImageOptions.ImageIndex = 14;
            this.barSubISetupSOP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonIDocumentDesignSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCustSOP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProducts, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDiscMatrixSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSplCusPriceSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButTemplatesSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPeriodicDocSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSOPOption),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPeriodMapSOP)});
            this.barSubISetupSOP.Name = "barSubISetupSOP";
            this.barSubISetupSOP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonIDocumentDesignSOP
            // 
            this.barButtonIDocumentDesignSOP.Caption = "Document Design";
            this.barButtonIDocumentDesignSOP.Id = 382;
            this.barButtonIDocumentDesignSOP.Name = "barButtonIDocumentDesignSOP";
            // 
            // barButCustSOP
            // 
            this.barButCustSOP.Caption = "Customer";
            this.barButCustSOP.Id = 383;
            this.barButCustSOP.Name = "barButCustSOP";
            // 
            // barButProducts
            // 
            this.barButProducts.Caption = "Products";
            this.barButProducts.Id = 384;
            this.barButProducts.Name = "barButProducts";
            // 
            // barButDiscMatrixSOP
            // 
            this.barButDiscMatrixSOP.Caption = "Discount Matrix";
            this.barButDiscMatrixSOP.Id = 385;
            this.barButDiscMatrixSOP.Name = "barButDiscMatrixSOP";
            // 
            // barButSplCusPriceSOP
            // 
            this.barButSplCusPriceSOP.Caption = "Special Customer Price";
            this.barButSplCusPriceSOP.Id = 386;
            this.barButSplCusPriceSOP.Name = "barButSplCusPriceSOP";
            // 
            // barButTemplatesSOP
            // 
            this.barButTemplatesSOP.Caption = "Templates";
            this.barButTemplatesSOP.Id = 387;
            this.barButTemplatesSOP.Name = "barButTemplatesSOP";
            // 
            // barButPeriodicDocSOP
            // 
            this.barButPeriodicDocSOP.Caption = "Periodic Document";
            this.barButPeriodicDocSOP.Id = 388;
            this.barButPeriodicDocSOP.Name = "barButPeriodicDocSOP";
            // 
            // barButSOPOption
            // 
            this.barButSOPOption.Caption = "SOP Option";
            this.barButSOPOption.Id = 389;
            this.barButSOPOption.Name = "barButSOPOption";
            // 
            // barButPeriodMapSOP
            // 
            this.barButPeriodMapSOP.Caption = "Period Map-Date";
            this.barButPeriodMapSOP.Id = 390;
            this.barButPeriodMapSOP.Name = "barButPeriodMapSOP";
            // 
            // barSubITransactionSOP
            // 
            this.barSubITransactionSOP.Caption = "Transaction";
            this.barSubITransactionSOP.Enabled = false;
            this.barSubITransactionSOP.Id = 370;
            this.barSubITransactionSOP.ImageOptions.ImageIndex = 15;
            this.barSubITransactionSOP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButQuotation),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProforma),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSalesOrderSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDispatchNoteSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButInvoiceSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCashInvSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCrNoteSPO),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIBatchProcessing),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIRepricing)});
            this.barSubITransactionSOP.Name = "barSubITransactionSOP";
            this.barSubITransactionSOP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButQuotation
            // 
            this.barButQuotation.Caption = "Quotation";
            this.barButQuotation.Id = 391;
            this.barButQuotation.Name = "barButQuotation";
            // 
            // barButProforma
            // 
            this.barButProforma.Caption = "Proforma";
            this.barButProforma.Id = 392;
            this.barButProforma.Name = "barButProforma";
            // 
            // barButSalesOrderSOP
            // 
            this.barButSalesOrderSOP.Caption = "Sales Order";
            this.barButSalesOrderSOP.Id = 393;
            this.barButSalesOrderSOP.Name = "barButSalesOrderSOP";
            // 
            // barButDispatchNoteSOP
            // 
            this.barButDispatchNoteSOP.Caption = "Dispatch Note";
            this.barButDispatchNoteSOP.Id = 394;
            this.barButDispatchNoteSOP.Name = "barButDispatchNoteSOP";
            // 
            // barButInvoiceSOP
            // 
            this.barButInvoiceSOP.Caption = "Invoice";
            this.barButInvoiceSOP.Id = 395;
            this.barButInvoiceSOP.Name = "barButInvoiceSOP";
            // 
            // barButCashInvSOP
            // 
            this.barButCashInvSOP.Caption = "Cash Invoice";
            this.barButCashInvSOP.Id = 396;
            this.barButCashInvSOP.Name = "barButCashInvSOP";
            // 
            // barButCrNoteSPO
            // 
            this.barButCrNoteSPO.Caption = "Credit Note";
            this.barButCrNoteSPO.Id = 397;
            this.barButCrNoteSPO.Name = "barButCrNoteSPO";
            // 
            // barSubIBatchProcessing
            // 
            this.barSubIBatchProcessing.Caption = "Batch Processing";
            this.barSubIBatchProcessing.Id = 398;
            this.barSubIBatchProcessing.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCrtPerTempSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGenPerDocSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAllDorrevikSOP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGenPickingListSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnViewAmendPickingListSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGenDispatchNotesSOP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGenInvSOP)});
            this.barSubIBatchProcessing.Name = "barSubIBatchProcessing";
            // 
            // btnCrtPerTempSOP
            // 
            this.btnCrtPerTempSOP.Caption = "Create Periodic Templates";
            this.btnCrtPerTempSOP.Id = 400;
            this.btnCrtPerTempSOP.Name = "btnCrtPerTempSOP";
            // 
            // btnGenPerDocSOP
            // 
            this.btnGenPerDocSOP.Caption = "Generate Periodic Documents";
            this.btnGenPerDocSOP.Id = 401;
            this.btnGenPerDocSOP.Name = "btnGenPerDocSOP";
            // 
            // barButAllDorrevikSOP
            // 
            this.barButAllDorrevikSOP.Caption = "Allocate Stock";
            this.barButAllDorrevikSOP.Id = 402;
            this.barButAllDorrevikSOP.Name = "barButAllDorrevikSOP";
            // 
            // btnGenPickingListSOP
            // 
            this.btnGenPickingListSOP.Caption = "Generate Picking List";
            this.btnGenPickingListSOP.Id = 403;
            this.btnGenPickingListSOP.Name = "btnGenPickingListSOP";
            // 
            // btnViewAmendPickingListSOP
            // 
            this.btnViewAmendPickingListSOP.Caption = "View/Amend Picking List";
            this.btnViewAmendPickingListSOP.Id = 404;
            this.btnViewAmendPickingListSOP.Name = "btnViewAmendPickingListSOP";
            // 
            // btnGenDispatchNotesSOP
            // 
            this.btnGenDispatchNotesSOP.Caption = "Generate Dispatch Notes";
            this.btnGenDispatchNotesSOP.Id = 405;
            this.btnGenDispatchNotesSOP.Name = "btnGenDispatchNotesSOP";
            // 
            // btnGenInvSOP
            // 
            this.btnGenInvSOP.Caption = "Generate Invoices";
            this.btnGenInvSOP.Id = 406;
            this.btnGenInvSOP.Name = "btnGenInvSOP";
            // 
            // barSubIRepricing
            // 
            this.barSubIRepricing.Caption = "Repricing";
            this.barSubIRepricing.Id = 399;
            this.barSubIRepricing.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButRepricingDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtRepricingTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtRepricingPerDoc)});
            this.barSubIRepricing.Name = "barSubIRepricing";
            // 
            // barButRepricingDocument
            // 
            this.barButRepricingDocument.Caption = "Documents";
            this.barButRepricingDocument.Id = 407;
            this.barButRepricingDocument.Name = "barButRepricingDocument";
            // 
            // barButtRepricingTemplate
            // 
            this.barButtRepricingTemplate.Caption = "Templates";
            this.barButtRepricingTemplate.Id = 408;
            this.barButtRepricingTemplate.Name = "barButtRepricingTemplate";
            // 
            // barButtRepricingPerDoc
            // 
            this.barButtRepricingPerDoc.Caption = "Periodic Documents";
            this.barButtRepricingPerDoc.Id = 409;
            this.barButtRepricingPerDoc.Name = "barButtRepricingPerDoc";
            // 
            // barSubIExceptionSOP
            // 
            this.barSubIExceptionSOP.Caption = "Exception ";
            this.barSubIExceptionSOP.Enabled = false;
            this.barSubIExceptionSOP.Id = 371;
            this.barSubIExceptionSOP.ImageOptions.ImageIndex = 17;
            this.barSubIExceptionSOP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBuDltDocSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButOrderEnqSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButTrackSLEntriesSOP, true)});
            this.barSubIExceptionSOP.Name = "barSubIExceptionSOP";
            this.barSubIExceptionSOP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barBuDltDocSOP
            // 
            this.barBuDltDocSOP.Caption = "Delete Document";
            this.barBuDltDocSOP.Id = 410;
            this.barBuDltDocSOP.Name = "barBuDltDocSOP";
            // 
            // barButOrderEnqSOP
            // 
            this.barButOrderEnqSOP.Caption = "Order Enquiry";
            this.barButOrderEnqSOP.Id = 411;
            this.barButOrderEnqSOP.Name = "barButOrderEnqSOP";
            // 
            // barButTrackSLEntriesSOP
            // 
            this.barButTrackSLEntriesSOP.Caption = "Track SL Entries";
            this.barButTrackSLEntriesSOP.Id = 412;
            this.barButTrackSLEntriesSOP.Name = "barButTrackSLEntriesSOP";
            // 
            // barSubIViewPOP
            // 
            this.barSubIViewPOP.Caption = "View";
            this.barSubIViewPOP.Enabled = false;
            this.barSubIViewPOP.Id = 373;
            this.barSubIViewPOP.ImageOptions.ImageIndex = 13;
            this.barSubIViewPOP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFileStatasticsPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFileUsageOPO)});
            this.barSubIViewPOP.Name = "barSubIViewPOP";
            this.barSubIViewPOP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Toolbar";
            this.barButtonItem10.Id = 378;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButFileStatasticsPOP
            // 
            this.barButFileStatasticsPOP.Caption = "File Statastics";
            this.barButFileStatasticsPOP.Id = 423;
            this.barButFileStatasticsPOP.Name = "barButFileStatasticsPOP";
            // 
            // barButFileUsageOPO
            // 
            this.barButFileUsageOPO.Caption = "File Usage";
            this.barButFileUsageOPO.Id = 424;
            this.barButFileUsageOPO.Name = "barButFileUsageOPO";
            // 
            // barSubISetupPOP
            // 
            this.barSubISetupPOP.Caption = "Setup";
            this.barSubISetupPOP.Enabled = false;
            this.barSubISetupPOP.Id = 374;
            this.barSubISetupPOP.ImageOptions.ImageIndex = 14;
            this.barSubISetupPOP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDocDesignPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSupplierPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProductsPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDiscMatrixPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSplSuppPricesPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButTemplatesPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPeriodicDocPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPOPOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButMApPeriodDatePOP)});
            this.barSubISetupPOP.Name = "barSubISetupPOP";
            this.barSubISetupPOP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButDocDesignPOP
            // 
            this.barButDocDesignPOP.Caption = "Document Design";
            this.barButDocDesignPOP.Id = 425;
            this.barButDocDesignPOP.Name = "barButDocDesignPOP";
            // 
            // barButSupplierPOP
            // 
            this.barButSupplierPOP.Caption = "Supplier ";
            this.barButSupplierPOP.Id = 426;
            this.barButSupplierPOP.Name = "barButSupplierPOP";
            // 
            // barButProductsPOP
            // 
            this.barButProductsPOP.Caption = "Products";
            this.barButProductsPOP.Id = 427;
            this.barButProductsPOP.Name = "barButProductsPOP";
            // 
            // barButDiscMatrixPOP
            // 
            this.barButDiscMatrixPOP.Caption = "Discount Matrix";
            this.barButDiscMatrixPOP.Id = 428;
            this.barButDiscMatrixPOP.Name = "barButDiscMatrixPOP";
            // 
            // barButSplSuppPricesPOP
            // 
            this.barButSplSuppPricesPOP.Caption = "Special Supplier Prices";
            this.barButSplSuppPricesPOP.Id = 429;
            this.barButSplSuppPricesPOP.Name = "barButSplSuppPricesPOP";
            // 
            // barButTemplatesPOP
            // 
            this.barButTemplatesPOP.Caption = "Templates";
            this.barButTemplatesPOP.Id = 430;
            this.barButTemplatesPOP.Name = "barButTemplatesPOP";
            // 
            // barButPeriodicDocPOP
            // 
            this.barButPeriodicDocPOP.Caption = "Periodic Document";
            this.barButPeriodicDocPOP.Id = 431;
            this.barButPeriodicDocPOP.Name = "barButPeriodicDocPOP";
            // 
            // barButPOPOptions
            // 
            this.barButPOPOptions.Caption = "POP Options";
            this.barButPOPOptions.Id = 432;
            this.barButPOPOptions.Name = "barButPOPOptions";
            // 
            // barButMApPeriodDatePOP
            // 
            this.barButMApPeriodDatePOP.Caption = "Map Period-Date";
            this.barButMApPeriodDatePOP.Id = 433;
            this.barButMApPeriodDatePOP.Name = "barButMApPeriodDatePOP";
            // 
            // barSubITrasactionPOP
            // 
            this.barSubITrasactionPOP.Caption = "Transaction";
            this.barSubITrasactionPOP.Enabled = false;
            this.barSubITrasactionPOP.Id = 375;
            this.barSubITrasactionPOP.ImageOptions.ImageIndex = 15;
            this.barSubITrasactionPOP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButQuotationPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPurchaseRqPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPurOrderPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButGoodsRcpPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButInvoicesPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCashInvPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtPurchReturnPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7, true)});
            this.barSubITrasactionPOP.Name = "barSubITrasactionPOP";
            this.barSubITrasactionPOP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButQuotationPOP
            // 
            this.barButQuotationPOP.Caption = "Quotation";
            this.barButQuotationPOP.Id = 434;
            this.barButQuotationPOP.Name = "barButQuotationPOP";
            // 
            // barButPurchaseRqPOP
            // 
            this.barButPurchaseRqPOP.Caption = "Purchase Request";
            this.barButPurchaseRqPOP.Id = 435;
            this.barButPurchaseRqPOP.Name = "barButPurchaseRqPOP";
            // 
            // barButPurOrderPOP
            // 
            this.barButPurOrderPOP.Caption = "Purchase Order";
            this.barButPurOrderPOP.Id = 436;
            this.barButPurOrderPOP.Name = "barButPurOrderPOP";
            // 
            // barButGoodsRcpPOP
            // 
            this.barButGoodsRcpPOP.Caption = "Goods Receipt ";
            this.barButGoodsRcpPOP.Id = 437;
            this.barButGoodsRcpPOP.Name = "barButGoodsRcpPOP";
            // 
            // barButInvoicesPOP
            // 
            this.barButInvoicesPOP.Caption = "Invoices";
            this.barButInvoicesPOP.Id = 438;
            this.barButInvoicesPOP.Name = "barButInvoicesPOP";
            // 
            // barButCashInvPOP
            // 
            this.barButCashInvPOP.Caption = "Cash Invoices";
            this.barButCashInvPOP.Id = 439;
            this.barButCashInvPOP.Name = "barButCashInvPOP";
            // 
            // barButtPurchReturnPOP
            // 
            this.barButtPurchReturnPOP.Caption = "Purchase Return";
            this.barButtPurchReturnPOP.Id = 440;
            this.barButtPurchReturnPOP.Name = "barButtPurchReturnPOP";
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "Repricing";
            this.barSubItem7.Id = 441;
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButRepricingDocPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButRepricingTemplatesPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButRepricingPeriodicDocPOP)});
            this.barSubItem7.Name = "barSubItem7";
            // 
            // barButRepricingDocPOP
            // 
            this.barButRepricingDocPOP.Caption = "Document";
            this.barButRepricingDocPOP.Id = 442;
            this.barButRepricingDocPOP.Name = "barButRepricingDocPOP";
            // 
            // barButRepricingTemplatesPOP
            // 
            this.barButRepricingTemplatesPOP.Caption = "Templates";
            this.barButRepricingTemplatesPOP.Id = 443;
            this.barButRepricingTemplatesPOP.Name = "barButRepricingTemplatesPOP";
            // 
            // barButRepricingPeriodicDocPOP
            // 
            this.barButRepricingPeriodicDocPOP.Caption = "Periodic Document";
            this.barButRepricingPeriodicDocPOP.Id = 444;
            this.barButRepricingPeriodicDocPOP.Name = "barButRepricingPeriodicDocPOP";
            // 
            // barSubIExceptionOPO
            // 
            this.barSubIExceptionOPO.Caption = "Exception";
            this.barSubIExceptionOPO.Enabled = false;
            this.barSubIExceptionOPO.Id = 376;
            this.barSubIExceptionOPO.ImageOptions.ImageIndex = 17;
            this.barSubIExceptionOPO.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDeltDocPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButTrackPLEntry)});
            this.barSubIExceptionOPO.Name = "barSubIExceptionOPO";
            this.barSubIExceptionOPO.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButDeltDocPOP
            // 
            this.barButDeltDocPOP.Caption = "Delete Document";
            this.barButDeltDocPOP.Id = 445;
            this.barButDeltDocPOP.Name = "barButDeltDocPOP";
            // 
            // barButTrackPLEntry
            // 
            this.barButTrackPLEntry.Caption = "Track PL Entry";
            this.barButTrackPLEntry.Id = 446;
            this.barButTrackPLEntry.Name = "barButTrackPLEntry";
            // 
            // barButContents
            // 
            this.barButContents.Caption = "Release Notes";
            this.barButContents.Id = 457;
            this.barButContents.ImageOptions.ImageIndex = 25;
            this.barButContents.Name = "barButContents";
            this.barButContents.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButContents.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButContents_ItemClick);
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Search For\r\nHelp On..";
            this.barButtonItem14.Id = 458;
            this.barButtonItem14.ImageOptions.ImageIndex = 26;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButClosePeriod
            // 
            this.barButClosePeriod.Caption = "Close Period ";
            this.barButClosePeriod.Id = 459;
            this.barButClosePeriod.ImageOptions.ImageIndex = 27;
            this.barButClosePeriod.Name = "barButClosePeriod";
            this.barButClosePeriod.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButClosePeriod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButClosePeriod_ItemClick);
            // 
            // barButCloseCompany
            // 
            this.barButCloseCompany.Caption = "Close Company";
            this.barButCloseCompany.Id = 460;
            this.barButCloseCompany.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Ribbon_Exit_32x32;
            this.barButCloseCompany.ImageOptions.ImageIndex = 30;
            this.barButCloseCompany.Name = "barButCloseCompany";
            this.barButCloseCompany.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButCloseCompany.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButCloseCompany_ItemClick);
            // 
            // barButExitSoft
            // 
            this.barButExitSoft.Caption = "Exit \r\nSoftware";
            this.barButExitSoft.Id = 461;
            this.barButExitSoft.ImageOptions.ImageIndex = 28;
            this.barButExitSoft.Name = "barButExitSoft";
            this.barButExitSoft.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButExitSoft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButExitSoft_ItemClick);
            // 
            // barSubIStockSetUP
            // 
            this.barSubIStockSetUP.Caption = "Stock";
            this.barSubIStockSetUP.Id = 472;
            this.barSubIStockSetUP.ImageOptions.ImageIndex = 31;
            this.barSubIStockSetUP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtSetProducts),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpLbrProccCharges),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpWareHouses),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpProdCat),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpMovAnalCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpAdjCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButsetUpSpecCustPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpDiscMatrix),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpDorrevikOptions)});
            this.barSubIStockSetUP.Name = "barSubIStockSetUP";
            this.barSubIStockSetUP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtSetProducts
            // 
            this.barButtSetProducts.Caption = "Products";
            this.barButtSetProducts.Id = 473;
            this.barButtSetProducts.Name = "barButtSetProducts";
            this.barButtSetProducts.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpLbrProccCharges
            // 
            this.barButSetUpLbrProccCharges.Caption = "Labour/Process Charges";
            this.barButSetUpLbrProccCharges.Id = 474;
            this.barButSetUpLbrProccCharges.Name = "barButSetUpLbrProccCharges";
            this.barButSetUpLbrProccCharges.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpWareHouses
            // 
            this.barButSetUpWareHouses.Caption = "Warehouses";
            this.barButSetUpWareHouses.Id = 475;
            this.barButSetUpWareHouses.Name = "barButSetUpWareHouses";
            this.barButSetUpWareHouses.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpProdCat
            // 
            this.barButSetUpProdCat.Caption = "Product Categories";
            this.barButSetUpProdCat.Id = 476;
            this.barButSetUpProdCat.Name = "barButSetUpProdCat";
            this.barButSetUpProdCat.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpMovAnalCode
            // 
            this.barButSetUpMovAnalCode.Caption = "Movement Analysis Code";
            this.barButSetUpMovAnalCode.Id = 477;
            this.barButSetUpMovAnalCode.Name = "barButSetUpMovAnalCode";
            this.barButSetUpMovAnalCode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpAdjCode
            // 
            this.barButSetUpAdjCode.Caption = "Adjustment codes";
            this.barButSetUpAdjCode.Id = 478;
            this.barButSetUpAdjCode.Name = "barButSetUpAdjCode";
            this.barButSetUpAdjCode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButsetUpSpecCustPrice
            // 
            this.barButsetUpSpecCustPrice.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButsetUpSpecCustPrice.Caption = "Special Customer Price ";
            this.barButsetUpSpecCustPrice.Id = 479;
            this.barButsetUpSpecCustPrice.Name = "barButsetUpSpecCustPrice";
            this.barButsetUpSpecCustPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpDiscMatrix
            // 
            this.barButSetUpDiscMatrix.Caption = "Discount Matrix";
            this.barButSetUpDiscMatrix.Id = 480;
            this.barButSetUpDiscMatrix.Name = "barButSetUpDiscMatrix";
            this.barButSetUpDiscMatrix.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpDorrevikOptions
            // 
            this.barButSetUpDorrevikOptions.Caption = "Stock Control Options";
            this.barButSetUpDorrevikOptions.Id = 481;
            this.barButSetUpDorrevikOptions.Name = "barButSetUpDorrevikOptions";
            this.barButSetUpDorrevikOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSetUpDorrevikOptions_ItemClick);
            // 
            // barSubNLSetUP
            // 
            this.barSubNLSetUP.Caption = "Nominal";
            this.barSubNLSetUP.Id = 483;
            this.barSubNLSetUP.ImageOptions.ImageIndex = 34;
            this.barSubNLSetUP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpAccGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtSetUpAccount),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpAnlCodes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpCurrencies),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpJrnlTemplates),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtSetUpBudges),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpNLOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpOlVatInfo)});
            this.barSubNLSetUP.Name = "barSubNLSetUP";
            this.barSubNLSetUP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButSetUpAccGroups
            // 
            this.barButSetUpAccGroups.Caption = "Account Groups";
            this.barButSetUpAccGroups.Id = 484;
            this.barButSetUpAccGroups.Name = "barButSetUpAccGroups";
            this.barButSetUpAccGroups.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtSetUpAccount
            // 
            this.barButtSetUpAccount.Caption = "Accounts";
            this.barButtSetUpAccount.Id = 485;
            this.barButtSetUpAccount.Name = "barButtSetUpAccount";
            this.barButtSetUpAccount.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpAnlCodes
            // 
            this.barButSetUpAnlCodes.Caption = "Analysis Codes";
            this.barButSetUpAnlCodes.Id = 486;
            this.barButSetUpAnlCodes.Name = "barButSetUpAnlCodes";
            this.barButSetUpAnlCodes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpCurrencies
            // 
            this.barButSetUpCurrencies.Caption = "Currencies";
            this.barButSetUpCurrencies.Id = 487;
            this.barButSetUpCurrencies.Name = "barButSetUpCurrencies";
            this.barButSetUpCurrencies.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpJrnlTemplates
            // 
            this.barButSetUpJrnlTemplates.Caption = "Journal Templates";
            this.barButSetUpJrnlTemplates.Id = 488;
            this.barButSetUpJrnlTemplates.Name = "barButSetUpJrnlTemplates";
            this.barButSetUpJrnlTemplates.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtSetUpBudges
            // 
            this.barButtSetUpBudges.Caption = "Budges";
            this.barButtSetUpBudges.Id = 489;
            this.barButtSetUpBudges.Name = "barButtSetUpBudges";
            this.barButtSetUpBudges.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpNLOptions
            // 
            this.barButSetUpNLOptions.Caption = "Nominal Options";
            this.barButSetUpNLOptions.Id = 490;
            this.barButSetUpNLOptions.Name = "barButSetUpNLOptions";
            this.barButSetUpNLOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSetUpNLOptions_ItemClick);
            // 
            // barButSetUpOlVatInfo
            // 
            this.barButSetUpOlVatInfo.Caption = "Online VAT Information";
            this.barButSetUpOlVatInfo.Id = 491;
            this.barButSetUpOlVatInfo.Name = "barButSetUpOlVatInfo";
            this.barButSetUpOlVatInfo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubISales
            // 
            this.barSubISales.Caption = "Sales";
            this.barSubISales.Id = 493;
            this.barSubISales.ImageOptions.ImageIndex = 33;
            this.barSubISales.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtSetUpCust),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtSetUpSalesManCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpCustClassification),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpSalesOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpStatementRptFile)});
            this.barSubISales.Name = "barSubISales";
            this.barSubISales.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtSetUpCust
            // 
            this.barButtSetUpCust.Caption = "Customer";
            this.barButtSetUpCust.Id = 494;
            this.barButtSetUpCust.Name = "barButtSetUpCust";
            this.barButtSetUpCust.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtSetUpSalesManCode
            // 
            this.barButtSetUpSalesManCode.Caption = "Salesman Code";
            this.barButtSetUpSalesManCode.Id = 495;
            this.barButtSetUpSalesManCode.Name = "barButtSetUpSalesManCode";
            this.barButtSetUpSalesManCode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpCustClassification
            // 
            this.barButSetUpCustClassification.Caption = "Customer Classification";
            this.barButSetUpCustClassification.Id = 496;
            this.barButSetUpCustClassification.Name = "barButSetUpCustClassification";
            this.barButSetUpCustClassification.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpSalesOptions
            // 
            this.barButSetUpSalesOptions.Caption = "Sales Ledger Options";
            this.barButSetUpSalesOptions.Id = 497;
            this.barButSetUpSalesOptions.Name = "barButSetUpSalesOptions";
            this.barButSetUpSalesOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSetUpSalesOptions_ItemClick);
            // 
            // barButSetUpStatementRptFile
            // 
            this.barButSetUpStatementRptFile.Caption = "Statement Report Files";
            this.barButSetUpStatementRptFile.Id = 498;
            this.barButSetUpStatementRptFile.Name = "barButSetUpStatementRptFile";
            this.barButSetUpStatementRptFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubISetUpPurchase
            // 
            this.barSubISetUpPurchase.Caption = "Purchase";
            this.barSubISetUpPurchase.Id = 499;
            this.barSubISetUpPurchase.ImageOptions.ImageIndex = 32;
        }
    }
}
