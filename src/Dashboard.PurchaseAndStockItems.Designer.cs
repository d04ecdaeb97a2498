using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ZalmeNia
{
    public partial class Dashboard : DevExpress.XtraBars.Ribbon.RibbonForm
    {


        private void InitializeComponentPart5()
        {
            this.barButInvPayAnlPurchase.Id = 203;
            this.barButInvPayAnlPurchase.Name = "barButInvPayAnlPurchase";
            this.barButInvPayAnlPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButInvPayAnlPurchase_ItemClick);
            // 
            // barSubIForCurrRptPurchase
            // 
            this.barSubIForCurrRptPurchase.Caption = "Foreign Currency Report";
            this.barSubIForCurrRptPurchase.Id = 204;
            this.barSubIForCurrRptPurchase.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAuditTrailForCurrPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButForCurrTransListPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButForCurrStatmntPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFCPurchaseAged),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButForCurrAgedAnlSummPur),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButForCurrAgedAnlDetPur),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButForCurrLedgerCards)});
            this.barSubIForCurrRptPurchase.Name = "barSubIForCurrRptPurchase";
            // 
            // barButAuditTrailForCurrPurchase
            // 
            this.barButAuditTrailForCurrPurchase.Caption = "Audit Trail";
            this.barButAuditTrailForCurrPurchase.Id = 205;
            this.barButAuditTrailForCurrPurchase.Name = "barButAuditTrailForCurrPurchase";
            this.barButAuditTrailForCurrPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAuditTrailForCurrPurchase_ItemClick);
            // 
            // barButForCurrTransListPurchase
            // 
            this.barButForCurrTransListPurchase.Caption = "Transaction Listing";
            this.barButForCurrTransListPurchase.Id = 206;
            this.barButForCurrTransListPurchase.Name = "barButForCurrTransListPurchase";
            this.barButForCurrTransListPurchase.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButForCurrTransListPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButForCurrTransListPurchase_ItemClick);
            // 
            // barButForCurrStatmntPurchase
            // 
            this.barButForCurrStatmntPurchase.Caption = "Statements";
            this.barButForCurrStatmntPurchase.Id = 207;
            this.barButForCurrStatmntPurchase.Name = "barButForCurrStatmntPurchase";
            this.barButForCurrStatmntPurchase.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnFCPurchaseAged
            // 
            this.barBtnFCPurchaseAged.Caption = "Aged Analysis";
            this.barBtnFCPurchaseAged.Id = 100;
            this.barBtnFCPurchaseAged.Name = "barBtnFCPurchaseAged";
            this.barBtnFCPurchaseAged.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFCPurchaseAged_ItemClick);
            // 
            // barButForCurrAgedAnlSummPur
            // 
            this.barButForCurrAgedAnlSummPur.Caption = "Aged Analysis (Summary)";
            this.barButForCurrAgedAnlSummPur.Id = 209;
            this.barButForCurrAgedAnlSummPur.Name = "barButForCurrAgedAnlSummPur";
            this.barButForCurrAgedAnlSummPur.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButForCurrAgedAnlSummPur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButForCurrAgedAnlSummPur_ItemClick);
            // 
            // barButForCurrAgedAnlDetPur
            // 
            this.barButForCurrAgedAnlDetPur.Caption = "Aged Analysis (Detailed)";
            this.barButForCurrAgedAnlDetPur.Id = 208;
            this.barButForCurrAgedAnlDetPur.Name = "barButForCurrAgedAnlDetPur";
            this.barButForCurrAgedAnlDetPur.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButForCurrAgedAnlDetPur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButForCurrAgedAnlDetPur_ItemClick);
            // 
            // barButForCurrLedgerCards
            // 
            this.barButForCurrLedgerCards.Caption = "Ledger Cards";
            this.barButForCurrLedgerCards.Id = 210;
            this.barButForCurrLedgerCards.Name = "barButForCurrLedgerCards";
            this.barButForCurrLedgerCards.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // brbtnPLEmailTemplate
            // 
            this.brbtnPLEmailTemplate.Caption = "Email Template";
            this.brbtnPLEmailTemplate.Id = 9;
            this.brbtnPLEmailTemplate.Name = "brbtnPLEmailTemplate";
            this.brbtnPLEmailTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnPLEmailTemplate_ItemClick);
            // 
            // barBtnPaymentStatistics
            // 
            this.barBtnPaymentStatistics.Caption = "Payment Statistics";
            this.barBtnPaymentStatistics.Id = 380;
            this.barBtnPaymentStatistics.Name = "barBtnPaymentStatistics";
            this.barBtnPaymentStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPaymentStatistics_ItemClick);
            // 
            // barButSuppActSummary
            // 
            this.barButSuppActSummary.Caption = "Summary";
            this.barButSuppActSummary.Id = 186;
            this.barButSuppActSummary.Name = "barButSuppActSummary";
            // 
            // barButSuppActDetailed
            // 
            this.barButSuppActDetailed.Caption = "Detailed";
            this.barButSuppActDetailed.Id = 187;
            this.barButSuppActDetailed.Name = "barButSuppActDetailed";
            // 
            // barButVAAAnlPeriodPur
            // 
            this.barButVAAAnlPeriodPur.Caption = "VAT Analysis By Period";
            this.barButVAAAnlPeriodPur.Id = 190;
            this.barButVAAAnlPeriodPur.Name = "barButVAAAnlPeriodPur";
            // 
            // barButVAAAnlDatePur
            // 
            this.barButVAAAnlDatePur.Caption = "VAT Analysis By Date";
            this.barButVAAAnlDatePur.Id = 191;
            this.barButVAAAnlDatePur.Name = "barButVAAAnlDatePur";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Exception";
            this.barSubItem2.Enabled = false;
            this.barSubItem2.Id = 211;
            this.barSubItem2.ImageOptions.ImageIndex = 17;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButRemHistDataPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDisputePurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButTrackNLEntryPurchase, true)});
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barSubItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButRemHistDataPurchase
            // 
            this.barButRemHistDataPurchase.Caption = "Remove Historic Data";
            this.barButRemHistDataPurchase.Id = 212;
            this.barButRemHistDataPurchase.Name = "barButRemHistDataPurchase";
            // 
            // barButDisputePurchase
            // 
            this.barButDisputePurchase.Caption = "Dispute";
            this.barButDisputePurchase.Id = 213;
            this.barButDisputePurchase.Name = "barButDisputePurchase";
            // 
            // barButTrackNLEntryPurchase
            // 
            this.barButTrackNLEntryPurchase.Caption = "Track NL Entries";
            this.barButTrackNLEntryPurchase.Id = 214;
            this.barButTrackNLEntryPurchase.Name = "barButTrackNLEntryPurchase";
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "View";
            this.barSubItem4.Enabled = false;
            this.barSubItem4.Id = 260;
            this.barSubItem4.ImageOptions.ImageIndex = 13;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButToolbarDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProductList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFileStatascticsDorrevik, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonIFileUSageDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButStockEnquiry, true)});
            this.barSubItem4.Name = "barSubItem4";
            this.barSubItem4.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barButToolbarDorrevik
            // 
            this.barButToolbarDorrevik.Caption = "Toolbar";
            this.barButToolbarDorrevik.Id = 265;
            this.barButToolbarDorrevik.Name = "barButToolbarDorrevik";
            // 
            // barButProductList
            // 
            this.barButProductList.Caption = "Product List";
            this.barButProductList.Id = 266;
            this.barButProductList.Name = "barButProductList";
            // 
            // barButFileStatascticsDorrevik
            // 
            this.barButFileStatascticsDorrevik.Caption = "File Statastics";
            this.barButFileStatascticsDorrevik.Id = 267;
            this.barButFileStatascticsDorrevik.Name = "barButFileStatascticsDorrevik";
            // 
            // barButtonIFileUSageDorrevik
            // 
            this.barButtonIFileUSageDorrevik.Caption = "File Usage";
            this.barButtonIFileUSageDorrevik.Id = 268;
            this.barButtonIFileUSageDorrevik.Name = "barButtonIFileUSageDorrevik";
            // 
            // barButStockEnquiry
            // 
            this.barButStockEnquiry.Caption = "Stock Enquiry";
            this.barButStockEnquiry.Id = 269;
            this.barButStockEnquiry.Name = "barButStockEnquiry";
            // 
            // barSubISetupStock
            // 
            this.barSubISetupStock.Caption = "Setup";
            this.barSubISetupStock.Id = 261;
            this.barSubISetupStock.ImageOptions.ImageIndex = 14;
            this.barSubISetupStock.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtoProducts, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButLabourProcessCharges, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButWarehouse),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProductCategories,true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButMovAnlCodes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAdjCodes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDiscMatrix),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButSplCustPrice,true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButChangeProdCode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButStockOptions)});
            this.barSubISetupStock.Name = "barSubISetupStock";
            this.barSubISetupStock.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barButtoProducts
            // 
            this.barButtoProducts.Caption = "Product";
            this.barButtoProducts.Id = 270;
            this.barButtoProducts.Name = "barButtoProducts";
            // 
            // barButLabourProcessCharges
            // 
            this.barButLabourProcessCharges.Caption = "Labour && Process Charges";
            this.barButLabourProcessCharges.Id = 271;
            this.barButLabourProcessCharges.Name = "barButLabourProcessCharges";
            // 
            // barButWarehouse
            // 
            this.barButWarehouse.Caption = "Warehouses";
            this.barButWarehouse.Id = 272;
            this.barButWarehouse.Name = "barButWarehouse";
            this.barButWarehouse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButWarehouse_ItemClick);
            // 
            // barButProductCategories
            // 
            this.barButProductCategories.Caption = "Product Categories";
            this.barButProductCategories.Id = 273;
            this.barButProductCategories.Name = "barButProductCategories";
            this.barButProductCategories.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProductCategories_ItemClick);
            // 
            // barButMovAnlCodes
            // 
            this.barButMovAnlCodes.Caption = "Movement Analysis Codes";
            this.barButMovAnlCodes.Id = 274;
            this.barButMovAnlCodes.Name = "barButMovAnlCodes";
            this.barButMovAnlCodes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButMovAnlCodes_ItemClick);
            // 
            // barButAdjCodes
            // 
            this.barButAdjCodes.Caption = "Adjustments Codes";
            this.barButAdjCodes.Id = 275;
            this.barButAdjCodes.Name = "barButAdjCodes";
            this.barButAdjCodes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAdjCodes_ItemClick);
            // 
            // barBtnDiscMatrix
            // 
            this.barBtnDiscMatrix.Caption = "Discount Matrix";
            this.barBtnDiscMatrix.Id = 105;
            this.barBtnDiscMatrix.Name = "barBtnDiscMatrix";
            this.barBtnDiscMatrix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDiscMatrix_ItemClick);
            // 
            // barButSplCustPrice
            // 
            this.barButSplCustPrice.Caption = "Special Customer Price";
            this.barButSplCustPrice.Id = 276;
            this.barButSplCustPrice.Name = "barButSplCustPrice";
            // 
            // barButChangeProdCode
            // 
            this.barButChangeProdCode.Caption = "Change Product Code";
            this.barButChangeProdCode.Id = 464;
            this.barButChangeProdCode.Name = "barButChangeProdCode";
            this.barButChangeProdCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButChangeProdCode_ItemClick);
            // 
            // barButStockOptions
            // 
            this.barButStockOptions.Caption = "Stock Control Options";
            this.barButStockOptions.Id = 278;
            this.barButStockOptions.Name = "barButStockOptions";
            this.barButStockOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButStockOptions_ItemClick);
            // 
            // barSubITrasactionStock
            // 
            this.barSubITrasactionStock.Caption = "Transaction";
            this.barSubITrasactionStock.Id = 262;
            this.barSubITrasactionStock.ImageOptions.ImageIndex = 15;
            this.barSubITrasactionStock.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPurchaseOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPurchaseReceipt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPurchaseReturns),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButInternalIssues, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSalesIssue),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSalesReturns),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnStockTransfer, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAdjStock),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnStockTake),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBatchRef),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPrintDocDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButUpdateNomLedgerDorrevik)});
            this.barSubITrasactionStock.Name = "barSubITrasactionStock";
            this.barSubITrasactionStock.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barButPurchaseOrder
            // 
            this.barButPurchaseOrder.Caption = "Purchase Order";
            this.barButPurchaseOrder.Enabled = false;
            this.barButPurchaseOrder.Id = 279;
            this.barButPurchaseOrder.Name = "barButPurchaseOrder";
            this.barButPurchaseOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPurchaseOrder_ItemClick);
            // 
            // barButPurchaseReceipt
            // 
            this.barButPurchaseReceipt.Caption = "Purchase Receipts";
            this.barButPurchaseReceipt.Id = 280;
            this.barButPurchaseReceipt.Name = "barButPurchaseReceipt";
            this.barButPurchaseReceipt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPurchaseReceipt_ItemClick);
            // 
            // barButPurchaseReturns
            // 
            this.barButPurchaseReturns.Caption = "Purchase Returns";
            this.barButPurchaseReturns.Id = 281;
            this.barButPurchaseReturns.Name = "barButPurchaseReturns";
            this.barButPurchaseReturns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPurchaseReturns_ItemClick);
            // 
            // barButInternalIssues
            // 
            this.barButInternalIssues.Caption = "Internal Issues";
            this.barButInternalIssues.Enabled = false;
            this.barButInternalIssues.Id = 282;
            this.barButInternalIssues.Name = "barButInternalIssues";
            this.barButInternalIssues.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButInternalIssues_ItemClick);
            // 
            // barButSalesIssue
            // 
            this.barButSalesIssue.Caption = "Sales Issue";
            this.barButSalesIssue.Id = 283;
            this.barButSalesIssue.Name = "barButSalesIssue";
            this.barButSalesIssue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSalesIssue_ItemClick);
            // 
            // barButSalesReturns
            // 
            this.barButSalesReturns.Caption = "Sales Returns";
            this.barButSalesReturns.Id = 284;
            this.barButSalesReturns.Name = "barButSalesReturns";
            this.barButSalesReturns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSalesReturns_ItemClick);
            // 
            // brbtnStockTransfer
            // 
            this.brbtnStockTransfer.Caption = "Stock Transfers";
            this.brbtnStockTransfer.Id = 285;
            this.brbtnStockTransfer.Name = "brbtnStockTransfer";
            this.brbtnStockTransfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnStockTransfer_ItemClick);
            // 
            // barButAdjStock
            // 
            this.barButAdjStock.Caption = "Adjustments";
            this.barButAdjStock.Id = 286;
            this.barButAdjStock.Name = "barButAdjStock";
            this.barButAdjStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAdjStock_ItemClick);
            // 
            // brbtnStockTake
            // 
            this.brbtnStockTake.Caption = "Stock Take Entries";
            this.brbtnStockTake.Id = 287;
            this.brbtnStockTake.Name = "brbtnStockTake";
            this.brbtnStockTake.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnStockTake_ItemClick);
            // 
            // barBtnBatchRef
            // 
            this.barBtnBatchRef.Caption = "Batch References";
            this.barBtnBatchRef.Id = 288;
            this.barBtnBatchRef.Name = "barBtnBatchRef";
            this.barBtnBatchRef.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBatchRef_ItemClick);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "Production Entries";
            this.barSubItem5.Id = 289;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProdEntriesIssueProdct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProdctEntriesAdditionalIssues),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButReturnFrmProd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButRecFinishedGoods)});
            this.barSubItem5.Name = "barSubItem5";
            this.barSubItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButProdEntriesIssueProdct
            // 
            this.barButProdEntriesIssueProdct.Caption = "Issue to Production";
            this.barButProdEntriesIssueProdct.Id = 292;
            this.barButProdEntriesIssueProdct.Name = "barButProdEntriesIssueProdct";
            // 
            // barButProdctEntriesAdditionalIssues
            // 
            this.barButProdctEntriesAdditionalIssues.Caption = "Additional Issues";
            this.barButProdctEntriesAdditionalIssues.Id = 293;
            this.barButProdctEntriesAdditionalIssues.Name = "barButProdctEntriesAdditionalIssues";
            // 
            // barButReturnFrmProd
            // 
            this.barButReturnFrmProd.Caption = "Return From Production";
            this.barButReturnFrmProd.Id = 294;
            this.barButReturnFrmProd.Name = "barButReturnFrmProd";
            // 
            // barButRecFinishedGoods
            // 
            this.barButRecFinishedGoods.Caption = "Receive Finished Goods";
            this.barButRecFinishedGoods.Id = 295;
            this.barButRecFinishedGoods.Name = "barButRecFinishedGoods";
            // 
            // barButPrintDocDorrevik
            // 
            this.barButPrintDocDorrevik.Caption = "Print Documents";
            this.barButPrintDocDorrevik.Enabled = false;
            this.barButPrintDocDorrevik.Id = 290;
            this.barButPrintDocDorrevik.Name = "barButPrintDocDorrevik";
            // 
            // barButUpdateNomLedgerDorrevik
            // 
            this.barButUpdateNomLedgerDorrevik.Caption = "Update Nominal Ledger";
            this.barButUpdateNomLedgerDorrevik.Enabled = false;
            this.barButUpdateNomLedgerDorrevik.Id = 291;
            this.barButUpdateNomLedgerDorrevik.Name = "barButUpdateNomLedgerDorrevik";
            this.barButUpdateNomLedgerDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButUpdateNomLedgerDorrevik_ItemClick);
            // 
            // barSubIExceptionStock
            // 
            this.barSubIExceptionStock.Caption = "Exception";
            this.barSubIExceptionStock.Id = 263;
            this.barSubIExceptionStock.ImageOptions.ImageIndex = 17;
            this.barSubIExceptionStock.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButConsolidateWH),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCombineProdFiles),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDeleteMovmnts),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButClearPenddPOs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButIncrDecPrices),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCalPrices, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnChangeProdCode)});
            this.barSubIExceptionStock.Name = "barSubIExceptionStock";
            this.barSubIExceptionStock.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barButConsolidateWH
            // 
            this.barButConsolidateWH.Caption = "Consolidate Warehouses";
            this.barButConsolidateWH.Id = 296;
            this.barButConsolidateWH.Name = "barButConsolidateWH";
            this.barButConsolidateWH.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButCombineProdFiles
            // 
            this.barButCombineProdFiles.Caption = "Combine Product Files";
            this.barButCombineProdFiles.Id = 297;
            this.barButCombineProdFiles.Name = "barButCombineProdFiles";
            this.barButCombineProdFiles.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButDeleteMovmnts
            // 
            this.barButDeleteMovmnts.Caption = "Delete Movements";
            this.barButDeleteMovmnts.Id = 298;
            this.barButDeleteMovmnts.Name = "barButDeleteMovmnts";
            this.barButDeleteMovmnts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDeleteMovmnts_ItemClick);
            // 
            // barButClearPenddPOs
            // 
            this.barButClearPenddPOs.Caption = "Clear Pendding POs";
            this.barButClearPenddPOs.Id = 299;
            this.barButClearPenddPOs.Name = "barButClearPenddPOs";
            this.barButClearPenddPOs.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButIncrDecPrices
            // 
            this.barButIncrDecPrices.Caption = "Increase/Decrease Prices";
            this.barButIncrDecPrices.Id = 300;
            this.barButIncrDecPrices.Name = "barButIncrDecPrices";
            this.barButIncrDecPrices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButIncrDecPrices_ItemClick);
            // 
            // barButCalPrices
            // 
            this.barButCalPrices.Caption = "Calculate Prices";
            this.barButCalPrices.Id = 301;
            this.barButCalPrices.Name = "barButCalPrices";
            this.barButCalPrices.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnChangeProdCode
            // 
            this.barBtnChangeProdCode.Caption = "Change Product Code";
            this.barBtnChangeProdCode.Id = 78;
            this.barBtnChangeProdCode.Name = "barBtnChangeProdCode";
            this.barBtnChangeProdCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnChangeProdCode_ItemClick);
            // 
            // barSubIReportStock
            // 
            this.barSubIReportStock.Caption = "Report";
            this.barSubIReportStock.Id = 264;
            this.barSubIReportStock.ImageOptions.ImageIndex = 16;
            this.barSubIReportStock.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIDorrevikList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIMovList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIMovAnalysis),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPurrecommRptDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtPurRecMinMaxQty),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPenddingSalesOrderRptDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPenddingPurOrderRptDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIManufacturingDorrevik)});
            this.barSubIReportStock.Name = "barSubIReportStock";
            this.barSubIReportStock.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barSubIDorrevikList
            // 
            this.barSubIDorrevikList.Caption = "Stock List";
            this.barSubIDorrevikList.Id = 302;
            this.barSubIDorrevikList.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnStockRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProdListRptDorrevik, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPriceListRptDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDorrevikValListRpt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButShowMovItmsRptDorrevik, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButExcessDorrevikListRpt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButLevelDorrevikListRpt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButQuanDetListRptDorrevik, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButExProdListRptDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButExPriceListRptDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButObsDorrevikListRpt)});
            this.barSubIDorrevikList.Name = "barSubIDorrevikList";
            // 
            // brbtnStockRecord
            // 
            this.brbtnStockRecord.Caption = "Stock Record";
            this.brbtnStockRecord.Id = 77;
            this.brbtnStockRecord.Name = "brbtnStockRecord";
            this.brbtnStockRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnStockRecord_ItemClick);
            // 
            // barButProdListRptDorrevik
            // 
            this.barButProdListRptDorrevik.Caption = "Product List";
            this.barButProdListRptDorrevik.Id = 306;
            this.barButProdListRptDorrevik.Name = "barButProdListRptDorrevik";
            this.barButProdListRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProdListRptDorrevik_ItemClick);
            // 
            // barButPriceListRptDorrevik
            // 
            this.barButPriceListRptDorrevik.Caption = "Price List";
            this.barButPriceListRptDorrevik.Id = 307;
            this.barButPriceListRptDorrevik.Name = "barButPriceListRptDorrevik";
            this.barButPriceListRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProdListRptDorrevik_ItemClick);
            // 
            // barButDorrevikValListRpt
            // 
            this.barButDorrevikValListRpt.Caption = "Stock Value List";
            this.barButDorrevikValListRpt.Id = 308;
            this.barButDorrevikValListRpt.Name = "barButDorrevikValListRpt";
            this.barButDorrevikValListRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProdListRptDorrevik_ItemClick);
            // 
            // barButShowMovItmsRptDorrevik
            // 
            this.barButShowMovItmsRptDorrevik.Caption = "Slow Moving Items";
            this.barButShowMovItmsRptDorrevik.Id = 309;
            this.barButShowMovItmsRptDorrevik.Name = "barButShowMovItmsRptDorrevik";
            this.barButShowMovItmsRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProdListRptDorrevik_ItemClick);
            // 
            // barButExcessDorrevikListRpt
            // 
            this.barButExcessDorrevikListRpt.Caption = "Excess Stock List";
            this.barButExcessDorrevikListRpt.Id = 310;
            this.barButExcessDorrevikListRpt.Name = "barButExcessDorrevikListRpt";
            this.barButExcessDorrevikListRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProdListRptDorrevik_ItemClick);
            // 
            // barButLevelDorrevikListRpt
            // 
            this.barButLevelDorrevikListRpt.Caption = "Below Min. Level Stock List ";
            this.barButLevelDorrevikListRpt.Id = 311;
            this.barButLevelDorrevikListRpt.Name = "barButLevelDorrevikListRpt";
            this.barButLevelDorrevikListRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProdListRptDorrevik_ItemClick);
            // 
            // barButQuanDetListRptDorrevik
            // 
            this.barButQuanDetListRptDorrevik.Caption = "Quantity Detail List";
            this.barButQuanDetListRptDorrevik.Id = 312;
            this.barButQuanDetListRptDorrevik.Name = "barButQuanDetListRptDorrevik";
            this.barButQuanDetListRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProdListRptDorrevik_ItemClick);
            // 
            // barButExProdListRptDorrevik
            // 
            this.barButExProdListRptDorrevik.Caption = "Extended Product List";
            this.barButExProdListRptDorrevik.Id = 313;
            this.barButExProdListRptDorrevik.Name = "barButExProdListRptDorrevik";
            this.barButExProdListRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProdListRptDorrevik_ItemClick);
            // 
            // barButExPriceListRptDorrevik
            // 
            this.barButExPriceListRptDorrevik.Caption = "Extended Price List";
            this.barButExPriceListRptDorrevik.Id = 314;
            this.barButExPriceListRptDorrevik.Name = "barButExPriceListRptDorrevik";
            this.barButExPriceListRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProdListRptDorrevik_ItemClick);
            // 
            // barButObsDorrevikListRpt
            // 
            this.barButObsDorrevikListRpt.Caption = "Obsolete Stock List";
            this.barButObsDorrevikListRpt.Id = 315;
            this.barButObsDorrevikListRpt.Name = "barButObsDorrevikListRpt";
            this.barButObsDorrevikListRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProdListRptDorrevik_ItemClick);
            // 
            // barSubIMovList
            // 
            this.barSubIMovList.Caption = "Movement List";
            this.barSubIMovList.Id = 305;
            this.barSubIMovList.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButMovListNumRptDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButMovListCodeRptDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButMovListPerDateRptDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButMovListBatchRptDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDorrevikValuePerSummRpt, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDorrevikValuePerDetRpt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPhyDorrevikMovListRpt, true)});
            this.barSubIMovList.Name = "barSubIMovList";
            // 
            // barButMovListNumRptDorrevik
            // 
            this.barButMovListNumRptDorrevik.Caption = "Movement List By Number";
            this.barButMovListNumRptDorrevik.Id = 316;
            this.barButMovListNumRptDorrevik.Name = "barButMovListNumRptDorrevik";
            this.barButMovListNumRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButMovListNumRptDorrevik_ItemClick);
            // 
            // barButMovListCodeRptDorrevik
            // 
            this.barButMovListCodeRptDorrevik.Caption = "Movement List By Code";
            this.barButMovListCodeRptDorrevik.Id = 317;
            this.barButMovListCodeRptDorrevik.Name = "barButMovListCodeRptDorrevik";
            this.barButMovListCodeRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButMovListCodeRptDorrevik_ItemClick);
            // 
            // barButMovListPerDateRptDorrevik
            // 
            this.barButMovListPerDateRptDorrevik.Caption = "Movement List By Period && Date";
            this.barButMovListPerDateRptDorrevik.Id = 318;
            this.barButMovListPerDateRptDorrevik.Name = "barButMovListPerDateRptDorrevik";
            this.barButMovListPerDateRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButMovListPerDateRptDorrevik_ItemClick);
            // 
            // barButMovListBatchRptDorrevik
            // 
            this.barButMovListBatchRptDorrevik.Caption = "Movement List By Batch";
            this.barButMovListBatchRptDorrevik.Id = 319;
            this.barButMovListBatchRptDorrevik.Name = "barButMovListBatchRptDorrevik";
            this.barButMovListBatchRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButMovListBatchRptDorrevik_ItemClick);
            // 
            // barButDorrevikValuePerSummRpt
            // 
            this.barButDorrevikValuePerSummRpt.Caption = "Stock Value By Period(Summary)";
            this.barButDorrevikValuePerSummRpt.Id = 320;
            this.barButDorrevikValuePerSummRpt.Name = "barButDorrevikValuePerSummRpt";
            this.barButDorrevikValuePerSummRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDorrevikValuePerSummRpt_ItemClick);
            // 
            // barButDorrevikValuePerDetRpt
            // 
            this.barButDorrevikValuePerDetRpt.Caption = "Stock Value By Period(Detailed)";
            this.barButDorrevikValuePerDetRpt.Id = 321;
            this.barButDorrevikValuePerDetRpt.Name = "barButDorrevikValuePerDetRpt";
            this.barButDorrevikValuePerDetRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDorrevikValuePerDetRpt_ItemClick);
            // 
            // barButPhyDorrevikMovListRpt
            // 
            this.barButPhyDorrevikMovListRpt.Caption = "Physical Stock Movement List";
            this.barButPhyDorrevikMovListRpt.Id = 322;
            this.barButPhyDorrevikMovListRpt.Name = "barButPhyDorrevikMovListRpt";
            this.barButPhyDorrevikMovListRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPhyDorrevikMovListRpt_ItemClick);
            // 
            // barSubIMovAnalysis
            // 
            this.barSubIMovAnalysis.Caption = "Movement Analysis";
            this.barSubIMovAnalysis.Id = 465;
            this.barSubIMovAnalysis.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButMovAnalReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonIProfitAnal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonISaleAnalysisRpt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonIPurchaseAnalRpt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAdjustmentAnal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonIMovCodeAnlysisRpt)});
            this.barSubIMovAnalysis.Name = "barSubIMovAnalysis";
            // 
            // barButMovAnalReport
            // 
            this.barButMovAnalReport.Caption = "Movement Analysis";
            this.barButMovAnalReport.Id = 466;
            this.barButMovAnalReport.Name = "barButMovAnalReport";
            this.barButMovAnalReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButMovAnalReport_ItemClick);
            // 
            // barButtonIProfitAnal
            // 
            this.barButtonIProfitAnal.Caption = "Profit Analysis";
            this.barButtonIProfitAnal.Id = 468;
            this.barButtonIProfitAnal.Name = "barButtonIProfitAnal";
            this.barButtonIProfitAnal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonIProfitAnal_ItemClick);
            // 
            // barButtonISaleAnalysisRpt
            // 
            this.barButtonISaleAnalysisRpt.Caption = "Sales Analysis";
            this.barButtonISaleAnalysisRpt.Id = 469;
            this.barButtonISaleAnalysisRpt.Name = "barButtonISaleAnalysisRpt";
            this.barButtonISaleAnalysisRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonISaleAnalysisRpt_ItemClick);
            // 
            // barButtonIPurchaseAnalRpt
            // 
            this.barButtonIPurchaseAnalRpt.Caption = "Purchase Analysis";
            this.barButtonIPurchaseAnalRpt.Id = 470;
            this.barButtonIPurchaseAnalRpt.Name = "barButtonIPurchaseAnalRpt";
            this.barButtonIPurchaseAnalRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonIPurchaseAnalRpt_ItemClick);
            // 
            // barButAdjustmentAnal
            // 
            this.barButAdjustmentAnal.Caption = "Adjustment Analysis";
            this.barButAdjustmentAnal.Id = 467;
            this.barButAdjustmentAnal.Name = "barButAdjustmentAnal";
            this.barButAdjustmentAnal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAdjustmentAnal_ItemClick);
            // 
            // barButtonIMovCodeAnlysisRpt
            // 
            this.barButtonIMovCodeAnlysisRpt.Caption = "Movement Code Analysis";
            this.barButtonIMovCodeAnlysisRpt.Id = 471;
            this.barButtonIMovCodeAnlysisRpt.Name = "barButtonIMovCodeAnlysisRpt";
            this.barButtonIMovCodeAnlysisRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonIMovCodeAnlysisRpt_ItemClick);
            // 
            // barButPurrecommRptDorrevik
            // 
            this.barButPurrecommRptDorrevik.Caption = "Purchase Recommendation";
            this.barButPurrecommRptDorrevik.Id = 303;
            this.barButPurrecommRptDorrevik.Name = "barButPurrecommRptDorrevik";
            this.barButPurrecommRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPurrecommRptDorrevik_ItemClick);
            // 
            // barButtPurRecMinMaxQty
            // 
            this.barButtPurRecMinMaxQty.Caption = "Purchase Recommendation by Min/Max Qty";
            this.barButtPurRecMinMaxQty.Id = 304;
            this.barButtPurRecMinMaxQty.Name = "barButtPurRecMinMaxQty";
            this.barButtPurRecMinMaxQty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtPurRecMinMaxQty_ItemClick);
            // 
            // barButPenddingSalesOrderRptDorrevik
            // 
            this.barButPenddingSalesOrderRptDorrevik.Caption = "Pending Sales Order";
            this.barButPenddingSalesOrderRptDorrevik.Id = 323;
            this.barButPenddingSalesOrderRptDorrevik.Name = "barButPenddingSalesOrderRptDorrevik";
            this.barButPenddingSalesOrderRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPenddingSalesOrderRptDorrevik_ItemClick);
            // 
            // barButPenddingPurOrderRptDorrevik
            // 
            this.barButPenddingPurOrderRptDorrevik.Caption = "Pending Purchase Order";
            this.barButPenddingPurOrderRptDorrevik.Id = 324;
            this.barButPenddingPurOrderRptDorrevik.Name = "barButPenddingPurOrderRptDorrevik";
            this.barButPenddingPurOrderRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPenddingPurOrderRptDorrevik_ItemClick);
            // 
            // barSubIManufacturingDorrevik
            // 
            this.barSubIManufacturingDorrevik.Caption = "Manufacturing";
            this.barSubIManufacturingDorrevik.Id = 325;
            this.barSubIManufacturingDorrevik.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProdIssueSummRptDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProdIssueDetRptDorrevik),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnProdReturned),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProducedItmSummRpt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProducedItmDetRpt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFinishedGoodsBreakUpsRpt)});
            this.barSubIManufacturingDorrevik.Name = "barSubIManufacturingDorrevik";
            // 
            // barButProdIssueSummRptDorrevik
            // 
            this.barButProdIssueSummRptDorrevik.Caption = "Production Issues(Summary)";
            this.barButProdIssueSummRptDorrevik.Id = 326;
            this.barButProdIssueSummRptDorrevik.Name = "barButProdIssueSummRptDorrevik";
            this.barButProdIssueSummRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProdIssueSummRptDorrevik_ItemClick);
            // 
            // barButProdIssueDetRptDorrevik
            // 
            this.barButProdIssueDetRptDorrevik.Caption = "Production Issues(Detailed)";
            this.barButProdIssueDetRptDorrevik.Id = 327;
            this.barButProdIssueDetRptDorrevik.Name = "barButProdIssueDetRptDorrevik";
            this.barButProdIssueDetRptDorrevik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProdIssueDetRptDorrevik_ItemClick);
            // 
            // barBtnProdReturned
            // 
            this.barBtnProdReturned.Caption = "Production Returns";
            this.barBtnProdReturned.Id = 328;
            this.barBtnProdReturned.Name = "barBtnProdReturned";
            this.barBtnProdReturned.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnProdReturned_ItemClick);
            // 
            // barButProducedItmSummRpt
            // 
            this.barButProducedItmSummRpt.Caption = "Produced Item List(Summary)";
            this.barButProducedItmSummRpt.Id = 329;
            this.barButProducedItmSummRpt.Name = "barButProducedItmSummRpt";
            this.barButProducedItmSummRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProducedItmSummRpt_ItemClick);
            // 
            // barButProducedItmDetRpt
            // 
            this.barButProducedItmDetRpt.Caption = "Produced Item List(Detailed)";
            this.barButProducedItmDetRpt.Id = 330;
            this.barButProducedItmDetRpt.Name = "barButProducedItmDetRpt";
            this.barButProducedItmDetRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProducedItmDetRpt_ItemClick);
            // 
            // barButFinishedGoodsBreakUpsRpt
            // 
            this.barButFinishedGoodsBreakUpsRpt.Caption = "Finished Good Break Ups";
            this.barButFinishedGoodsBreakUpsRpt.Id = 331;
            this.barButFinishedGoodsBreakUpsRpt.Name = "barButFinishedGoodsBreakUpsRpt";
            this.barButFinishedGoodsBreakUpsRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButFinishedGoodsBreakUpsRpt_ItemClick);
            // 
            // barButDocListInv
            // 
            this.barButDocListInv.Caption = "Document List";
            this.barButDocListInv.Id = 332;
            this.barButDocListInv.ImageOptions.ImageIndex = 24;
            this.barButDocListInv.Name = "barButDocListInv";
            this.barButDocListInv.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButDocListInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDocListInv_ItemClick);
            // 
            // barSubIViewInv
            // 
            this.barSubIViewInv.Caption = "View";
            this.barSubIViewInv.Enabled = false;
            this.barSubIViewInv.Id = 333;
            this.barSubIViewInv.ImageOptions.ImageIndex = 13;
            this.barSubIViewInv.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButToolbarInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtFileStatasticsInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFileUsageInv)});
            this.barSubIViewInv.Name = "barSubIViewInv";
            this.barSubIViewInv.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barButToolbarInv
            // 
            this.barButToolbarInv.Caption = "Toolbar";
            this.barButToolbarInv.Id = 337;
            this.barButToolbarInv.Name = "barButToolbarInv";
            // 
            // barButtFileStatasticsInv
            // 
            this.barButtFileStatasticsInv.Caption = "File Statastics";
            this.barButtFileStatasticsInv.Id = 338;
            this.barButtFileStatasticsInv.Name = "barButtFileStatasticsInv";
            // 
            // barButFileUsageInv
            // 
            this.barButFileUsageInv.Caption = "File Usage";
            this.barButFileUsageInv.Id = 339;
            this.barButFileUsageInv.Name = "barButFileUsageInv";
            // 
            // barSubISetUpInv
            // 
            this.barSubISetUpInv.Caption = "Setup";
            this.barSubISetUpInv.Enabled = false;
            this.barSubISetUpInv.Id = 334;
            this.barSubISetUpInv.ImageOptions.ImageIndex = 14;
            this.barSubISetUpInv.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonIDocumentDesignInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCustInv, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProductsInv, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButdiscMatrixInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSplCustPriceInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButInvOptions, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPEriodMapDateInv)});
            this.barSubISetUpInv.Name = "barSubISetUpInv";
            this.barSubISetUpInv.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barButtonIDocumentDesignInv
            // 
            this.barButtonIDocumentDesignInv.Caption = "Document Design";
            this.barButtonIDocumentDesignInv.Id = 340;
            this.barButtonIDocumentDesignInv.Name = "barButtonIDocumentDesignInv";
            // 
            // barButCustInv
            // 
            this.barButCustInv.Caption = "Customers";
            this.barButCustInv.Id = 341;
            this.barButCustInv.Name = "barButCustInv";
            // 
            // barButProductsInv
            // 
            this.barButProductsInv.Caption = "Products";
            this.barButProductsInv.Id = 342;
            this.barButProductsInv.Name = "barButProductsInv";
        }
    }
}
