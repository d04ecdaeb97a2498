using System.Windows.Forms;
namespace ZalmeNia
{
    public partial class Dashboard : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Designer Code 1

        private void InitializeComponentPart4()
        {
            this.barButCountryCode.Name = "barButCountryCode";
            this.barButCountryCode.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barButCountryCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButCountryCode_ItemClick);
            // 
            // barButProductGr
            // 
            this.barButProductGr.Caption = "Product Group";
            this.barButProductGr.Enabled = false;
            this.barButProductGr.Id = 70;
            this.barButProductGr.ImageOptions.ImageIndex = 21;
            this.barButProductGr.Name = "barButProductGr";
            this.barButProductGr.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barButProductGr.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButProductGr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProductGr_ItemClick);
            // 
            // barButPeriodMapping
            // 
            this.barButPeriodMapping.Caption = "Period Mapping";
            this.barButPeriodMapping.Id = 74;
            this.barButPeriodMapping.ImageOptions.ImageIndex = 22;
            this.barButPeriodMapping.Name = "barButPeriodMapping";
            this.barButPeriodMapping.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barButPeriodMapping.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPeriodMapping_ItemClick);
            // 
            // barSubITransaction
            // 
            this.barSubITransaction.Caption = "Transaction";
            this.barSubITransaction.Id = 75;
            this.barSubITransaction.ImageOptions.ImageIndex = 15;
            this.barSubITransaction.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDetailInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButBatchInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCashInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCreditNoteDet, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCrNoteBatch),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButRevalueAcc, true)});
            this.barSubITransaction.Name = "barSubITransaction";
            this.barSubITransaction.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barSubITransaction.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButDetailInv
            // 
            this.barButDetailInv.Caption = "Detail Invoice";
            this.barButDetailInv.Id = 79;
            this.barButDetailInv.Name = "barButDetailInv";
            this.barButDetailInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDetailInv_ItemClick);
            // 
            // barButBatchInv
            // 
            this.barButBatchInv.Caption = "Batch Invoice";
            this.barButBatchInv.Id = 80;
            this.barButBatchInv.Name = "barButBatchInv";
            this.barButBatchInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButBatchInv_ItemClick);
            // 
            // barButCashInv
            // 
            this.barButCashInv.Caption = "Cash Invoice";
            this.barButCashInv.Id = 81;
            this.barButCashInv.Name = "barButCashInv";
            this.barButCashInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButCashInv_ItemClick);
            // 
            // barButCreditNoteDet
            // 
            this.barButCreditNoteDet.Caption = "Credit Notes (Detailed)";
            this.barButCreditNoteDet.Id = 82;
            this.barButCreditNoteDet.Name = "barButCreditNoteDet";
            this.barButCreditNoteDet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButCreditNoteDet_ItemClick);
            // 
            // barButCrNoteBatch
            // 
            this.barButCrNoteBatch.Caption = "Credit Notes (Batch)";
            this.barButCrNoteBatch.Id = 83;
            this.barButCrNoteBatch.Name = "barButCrNoteBatch";
            this.barButCrNoteBatch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButCrNoteBatch_ItemClick);
            // 
            // barButRevalueAcc
            // 
            this.barButRevalueAcc.Caption = "Revalue FC Account";
            this.barButRevalueAcc.Id = 90;
            this.barButRevalueAcc.Name = "barButRevalueAcc";
            this.barButRevalueAcc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButRevalueAcc_ItemClick);
            //
            // barSubIReports
            // 
            this.barSubIReports.Caption = "Reports";
            this.barSubIReports.Id = 76;
            this.barSubIReports.ImageOptions.ImageIndex = 16;
            this.barSubIReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAuditTrail),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubITransactionListing),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButStatement),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnSlVatReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButLedgerCards),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtCustActivity),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSalesAged, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIAgedAnalysis),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubISalesAnl),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButControlAcc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButLabel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButMailMerge),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnInvPaytAnalysis, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIForCurrReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnSLEmailTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPaymentStatistics)});
            this.barSubIReports.Name = "barSubIReports";
            this.barSubIReports.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barBtnAuditTrail
            // 
            this.barBtnAuditTrail.Caption = "Audit Trail";
            this.barBtnAuditTrail.Id = 529;
            this.barBtnAuditTrail.Name = "barBtnAuditTrail";
            this.barBtnAuditTrail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAuditTrail_ItemClick);
            // 
            // barSubITransactionListing
            // 
            this.barSubITransactionListing.Caption = "Transaction Listing";
            this.barSubITransactionListing.Id = 108;
            this.barSubITransactionListing.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtWithoutGr),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButGroupWise),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtTranDetailed)});
            this.barSubITransactionListing.Name = "barSubITransactionListing";
            // 
            // barButtWithoutGr
            // 
            this.barButtWithoutGr.Caption = "Without Group Wise";
            this.barButtWithoutGr.Id = 109;
            this.barButtWithoutGr.Name = "barButtWithoutGr";
            this.barButtWithoutGr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtWithoutGr_ItemClick);
            // 
            // barButGroupWise
            // 
            this.barButGroupWise.Caption = "Group Wise";
            this.barButGroupWise.Id = 110;
            this.barButGroupWise.Name = "barButGroupWise";
            this.barButGroupWise.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButGroupWise_ItemClick);
            // 
            // barButtTranDetailed
            // 
            this.barButtTranDetailed.Caption = "Detailed";
            this.barButtTranDetailed.Id = 553;
            this.barButtTranDetailed.Name = "barButtTranDetailed";
            this.barButtTranDetailed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtTranDetailed_ItemClick);
            // 
            // barButStatement
            // 
            this.barButStatement.Caption = "Statements";
            this.barButStatement.Id = 100;
            this.barButStatement.Name = "barButStatement";
            this.barButStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButStatement_ItemClick);
            // 
            // brbtnSlVatReport
            // 
            this.brbtnSlVatReport.Caption = "VAT Reports";
            this.brbtnSlVatReport.Id = 532;
            this.brbtnSlVatReport.Name = "brbtnSlVatReport";
            this.brbtnSlVatReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnSlVatReport_ItemClick);
            // 
            // barButLedgerCards
            // 
            this.barButLedgerCards.Caption = "Ledger Cards";
            this.barButLedgerCards.Id = 101;
            this.barButLedgerCards.Name = "barButLedgerCards";
            this.barButLedgerCards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButLedgerCards_ItemClick);
            // 
            // barButtCustActivity
            // 
            this.barButtCustActivity.Caption = "Customer Activity";
            this.barButtCustActivity.Id = 533;
            this.barButtCustActivity.Name = "barButtCustActivity";
            this.barButtCustActivity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtCustActivity_ItemClick);
            //
            // barBtnSalesAged
            // 
            this.barBtnSalesAged.Caption = "Aged Analysis";
            this.barBtnSalesAged.Id = 97;
            this.barBtnSalesAged.Name = "barBtnSalesAged";
            this.barBtnSalesAged.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSalesAged_ItemClick);
            // 
            // barSubIAgedAnalysis
            // 
            this.barSubIAgedAnalysis.Caption = "Aged Analysis";
            this.barSubIAgedAnalysis.Id = 119;
            this.barSubIAgedAnalysis.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAgedALSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAgedDetailed),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAgedRetrospective)});
            this.barSubIAgedAnalysis.Name = "barSubIAgedAnalysis";
            this.barSubIAgedAnalysis.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButAgedALSummary
            // 
            this.barButAgedALSummary.Caption = "Summary";
            this.barButAgedALSummary.Id = 121;
            this.barButAgedALSummary.Name = "barButAgedALSummary";
            this.barButAgedALSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAgedALSummary_ItemClick);
            // 
            // barButAgedDetailed
            // 
            this.barButAgedDetailed.Caption = "Detailed";
            this.barButAgedDetailed.Id = 122;           
            this.barButAgedDetailed.Name = "barButAgedDetailed";
            this.barButAgedDetailed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAgedDetailed_ItemClick);
            // 
            // barButAgedRetrospective
            // 
            this.barButAgedRetrospective.Caption = "Retrospective";
            this.barButAgedRetrospective.Id = 123;
            this.barButAgedRetrospective.Name = "barButAgedRetrospective";
            this.barButAgedRetrospective.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAgedRetrospective_ItemClick);
            // 
            // barSubISalesAnl
            // 
            this.barSubISalesAnl.Caption = "Sales Analysis";
            this.barSubISalesAnl.Id = 120;
            this.barSubISalesAnl.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSalesSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAnalysisDetailed)});
            this.barSubISalesAnl.Name = "barSubISalesAnl";
            // 
            // barButSalesSummary
            // 
            this.barButSalesSummary.Caption = "Summary";
            this.barButSalesSummary.Id = 124;
            this.barButSalesSummary.Name = "barButSalesSummary";
            this.barButSalesSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSalesSummary_ItemClick);
            // 
            // barBtnAnalysisDetailed
            // 
            this.barBtnAnalysisDetailed.Caption = "Detailed";
            this.barBtnAnalysisDetailed.Id = 528;
            this.barBtnAnalysisDetailed.Name = "barBtnAnalysisDetailed";
            this.barBtnAnalysisDetailed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAnalysisDetailed_ItemClick);
            // 
            // barButControlAcc
            // 
            this.barButControlAcc.Caption = "Control Account";
            this.barButControlAcc.Id = 102;
            this.barButControlAcc.Name = "barButControlAcc";
            this.barButControlAcc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButControlAccPurchse_ItemClick);
            // 
            // barButLabel
            // 
            this.barButLabel.Caption = "Lebels";
            this.barButLabel.Enabled = false;
            this.barButLabel.Id = 103;
            this.barButLabel.Name = "barButLabel";
            this.barButLabel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButMailMerge
            // 
            this.barButMailMerge.Caption = "Mailmerge";
            this.barButMailMerge.Enabled = false;
            this.barButMailMerge.Id = 104;
            this.barButMailMerge.Name = "barButMailMerge";
            this.barButMailMerge.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnInvPaytAnalysis
            // 
            this.barBtnInvPaytAnalysis.Caption = "Invoice Payment Analysis";
            this.barBtnInvPaytAnalysis.Id = 95;
            this.barBtnInvPaytAnalysis.Name = "barBtnInvPaytAnalysis";
            this.barBtnInvPaytAnalysis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnInvPaytAnalysis_ItemClick);
            // 
            // barSubIForCurrReport
            // 
            this.barSubIForCurrReport.Caption = "Foreign Currency Reports";
            this.barSubIForCurrReport.Id = 126;
            this.barSubIForCurrReport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButForeignATrail),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButForTranListing),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButforSatatement),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFCSalesAged),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButForAgedAnSumm),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButForAgedAlDetailed),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButForLegder)});
            this.barSubIForCurrReport.Name = "barSubIForCurrReport";
            // 
            // barButForeignATrail
            // 
            this.barButForeignATrail.Caption = "Audit Trail";
            this.barButForeignATrail.Id = 127;
            this.barButForeignATrail.Name = "barButForeignATrail";
            this.barButForeignATrail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButForeignATrail_ItemClick);
            // 
            // barButForTranListing
            // 
            this.barButForTranListing.Caption = "Transaction Listing";
            this.barButForTranListing.Id = 128;
            this.barButForTranListing.Name = "barButForTranListing";
            this.barButForTranListing.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButForTranListing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButForTranListing_ItemClick);
            // 
            // barButforSatatement
            // 
            this.barButforSatatement.Caption = "Statements";
            this.barButforSatatement.Id = 129;
            this.barButforSatatement.Name = "barButforSatatement";
            this.barButforSatatement.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnFCSalesAged
            // 
            this.barBtnFCSalesAged.Caption = "Aged Analysis";
            this.barBtnFCSalesAged.Id = 99;
            this.barBtnFCSalesAged.Name = "barBtnFCSalesAged";
            this.barBtnFCSalesAged.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFCSalesAged_ItemClick);
            // 
            // barButForAgedAnSumm
            // 
            this.barButForAgedAnSumm.Caption = "Aged Analysis(Summary)";
            this.barButForAgedAnSumm.Id = 130;
            this.barButForAgedAnSumm.Name = "barButForAgedAnSumm";
            this.barButForAgedAnSumm.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButForAgedAnSumm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButForAgedAnSumm_ItemClick);
            // 
            // barButForAgedAlDetailed
            // 
            this.barButForAgedAlDetailed.Caption = "Aged Analysis (Detailed)";
            this.barButForAgedAlDetailed.Id = 131;
            this.barButForAgedAlDetailed.Name = "barButForAgedAlDetailed";
            this.barButForAgedAlDetailed.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButForAgedAlDetailed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButForAgedAlDetailed_ItemClick);
            // 
            // barButForLegder
            // 
            this.barButForLegder.Caption = "Ledger Cards";
            this.barButForLegder.Id = 132;
            this.barButForLegder.Name = "barButForLegder";
            this.barButForLegder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // brbtnSLEmailTemplate
            // 
            this.brbtnSLEmailTemplate.Caption = "Email Template";
            this.brbtnSLEmailTemplate.Id = 8;
            this.brbtnSLEmailTemplate.Name = "brbtnSLEmailTemplate";
            this.brbtnSLEmailTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnSLEmailTemplate_ItemClick);
            // 
            // barButPaymentStatistics
            // 
            this.barButPaymentStatistics.Caption = "Payment Statistics";
            this.barButPaymentStatistics.Id = 379;
            this.barButPaymentStatistics.Name = "barButPaymentStatistics";
            this.barButPaymentStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPaymentStatistics_ItemClick);
            // 
            // barSubIException
            // 
            this.barSubIException.Caption = "Exception";
            this.barSubIException.Enabled = false;
            this.barSubIException.Id = 77;
            this.barSubIException.ImageOptions.ImageIndex = 17;
            this.barSubIException.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPutCustOnStop),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButRemoveHistory),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDisputeItems),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButTrackNLEntry, true)});
            this.barSubIException.Name = "barSubIException";
            this.barSubIException.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barSubIException.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButPutCustOnStop
            // 
            this.barButPutCustOnStop.Caption = "Put Customer On Stop";
            this.barButPutCustOnStop.Id = 133;
            this.barButPutCustOnStop.Name = "barButPutCustOnStop";
             // 
            // barButRemoveHistory
            // 
            this.barButRemoveHistory.Caption = "Remove Historic Data";
            this.barButRemoveHistory.Id = 134;
            this.barButRemoveHistory.Name = "barButRemoveHistory";
            // 
            // barButDisputeItems
            // 
            this.barButDisputeItems.Caption = "Dispute Items";
            this.barButDisputeItems.Id = 135;
            this.barButDisputeItems.Name = "barButDisputeItems";
            // 
            // barButTrackNLEntry
            // 
            this.barButTrackNLEntry.Caption = "Track NL Entries";
            this.barButTrackNLEntry.Id = 136;
            this.barButTrackNLEntry.Name = "barButTrackNLEntry";
            //  
            // barButEnterPDC
            // 
            this.barButEnterPDC.Caption = "Enter PDC";
            this.barButEnterPDC.Id = 92;
            this.barButEnterPDC.Name = "barButEnterPDC";
            // 
            // barButPostPDC
            // 
            this.barButPostPDC.Caption = "Post PDC";
            this.barButPostPDC.Id = 93;
            this.barButPostPDC.Name = "barButPostPDC";
            // 
            // barButCancelPDC
            // 
            this.barButCancelPDC.Caption = "Cancel PDC";
            this.barButCancelPDC.Id = 94;
            this.barButCancelPDC.Name = "barButCancelPDC";
            // 
            // barButPDCReport
            // 
            this.barButPDCReport.Caption = "PDC Report";
            this.barButPDCReport.Id = 96;
            this.barButPDCReport.Name = "barButPDCReport";
            // 
            // barSubIAuditTrail
            // 
            this.barSubIAuditTrail.Caption = "Audit Trail";
            this.barSubIAuditTrail.Id = 105;
            this.barSubIAuditTrail.Name = "barSubIAuditTrail";
            // 
            // barButAuditDetails
            // 
            this.barButAuditDetails.Caption = "Detailed";
            this.barButAuditDetails.Id = 106;
            this.barButAuditDetails.Name = "barButAuditDetails";
            // 
            // barButAuditSummary
            // 
            this.barButAuditSummary.Caption = "Summary";
            this.barButAuditSummary.Id = 107;
            this.barButAuditSummary.Name = "barButAuditSummary";
            // 
            // barButCustActSummary
            // 
            this.barButCustActSummary.Caption = "Summary";
            this.barButCustActSummary.Id = 112;
            this.barButCustActSummary.Name = "barButCustActSummary";
            // 
            // barButCustDetailed
            // 
            this.barButCustDetailed.Caption = "Detailed";
            this.barButCustDetailed.Id = 113;
            this.barButCustDetailed.Name = "barButCustDetailed";
            // 
            // barButVATALPer
            // 
            this.barButVATALPer.Caption = "VAT Analysis by Period";
            this.barButVATALPer.Id = 115;
            this.barButVATALPer.Name = "barButVATALPer";
            // 
            // barButVatALDate
            // 
            this.barButVatALDate.Caption = "VAT Analysis by Date";
            this.barButVatALDate.Id = 116;
            this.barButVatALDate.Name = "barButVatALDate";
            // 
            // barButECSalesList
            // 
            this.barButECSalesList.Caption = "EC Sales List";
            this.barButECSalesList.Id = 117;
            this.barButECSalesList.Name = "barButECSalesList";
            // 
            // barButSalesDetailed
            // 
            this.barButSalesDetailed.Caption = "Detailed";
            this.barButSalesDetailed.Id = 125;
            this.barButSalesDetailed.Name = "barButSalesDetailed";
            // 
            // barSubIViewPur
            // 
            this.barSubIViewPur.Caption = "View";
            this.barSubIViewPur.Id = 137;
            this.barSubIViewPur.ImageOptions.ImageIndex = 13;
            this.barSubIViewPur.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButToolBarPur),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSuppList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButLedgerCardsPur),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFileUsagePur),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFileStatasticPur)});
            this.barSubIViewPur.Name = "barSubIViewPur";
            this.barSubIViewPur.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButToolBarPur
            // 
            this.barButToolBarPur.Caption = "Toolbar";
            this.barButToolBarPur.Id = 138;
            this.barButToolBarPur.Name = "barButToolBarPur";
            this.barButToolBarPur.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSuppList
            // 
            this.barButSuppList.Caption = "Supplier List";
            this.barButSuppList.Id = 139;
            this.barButSuppList.Name = "barButSuppList";
            this.barButSuppList.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButLedgerCardsPur
            // 
            this.barButLedgerCardsPur.Caption = "Ledger Cards(Only Base Currency)";
            this.barButLedgerCardsPur.Id = 140;
            this.barButLedgerCardsPur.Name = "barButLedgerCardsPur";
            this.barButLedgerCardsPur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButLedgerCardsPur_ItemClick);
            // 
            // barButFileUsagePur
            // 
            this.barButFileUsagePur.Caption = "File Usage";
            this.barButFileUsagePur.Id = 141;
            this.barButFileUsagePur.Name = "barButFileUsagePur";
            this.barButFileUsagePur.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButFileStatasticPur
            // 
            this.barButFileStatasticPur.Caption = "File Statastics";
            this.barButFileStatasticPur.Id = 142;
            this.barButFileStatasticPur.Name = "barButFileStatasticPur";
            this.barButFileStatasticPur.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubISetUp
            // 
            this.barSubISetUp.Caption = "Setup";
            this.barSubISetUp.Id = 143;
            this.barSubISetUp.ImageOptions.ImageIndex = 14;
            this.barSubISetUp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPLSecAnalysisCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPLProductGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSupClassification),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButStatReportFilePurchase, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButChangeSuppCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPurchaseOptions)});
            this.barSubISetUp.Name = "barSubISetUp";
            this.barSubISetUp.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barSubISetUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubISetUp_ItemClick);
            // 
            // barBtnPLSecAnalysisCode
            // 
            this.barBtnPLSecAnalysisCode.Caption = "Secondary Analysis Codes";
            this.barBtnPLSecAnalysisCode.Id = 552;
            this.barBtnPLSecAnalysisCode.Name = "barBtnPLSecAnalysisCode";
            this.barBtnPLSecAnalysisCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPLSecAnalysisCode_ItemClick);
            // 
            // barBtnPLProductGroup
            // 
            this.barBtnPLProductGroup.Caption = "Product Groups";
            this.barBtnPLProductGroup.Id = 551;
            this.barBtnPLProductGroup.Name = "barBtnPLProductGroup";
            this.barBtnPLProductGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPLProductGroup_ItemClick);
            // 
            // barButSupClassification
            // 
            this.barButSupClassification.Caption = "Supplier Classification";
            this.barButSupClassification.Id = 144;
            this.barButSupClassification.Name = "barButSupClassification";
            this.barButSupClassification.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSupClassification_ItemClick);
            // 
            // barButStatReportFilePurchase
            // 
            this.barButStatReportFilePurchase.Caption = "Statement Report Files";
            this.barButStatReportFilePurchase.Id = 146;
            this.barButStatReportFilePurchase.Name = "barButStatReportFilePurchase";
            this.barButStatReportFilePurchase.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButChangeSuppCode
            // 
            this.barButChangeSuppCode.Caption = "Change Supplier Code";
            this.barButChangeSuppCode.Id = 463;
            this.barButChangeSuppCode.Name = "barButChangeSuppCode";
            this.barButChangeSuppCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButChangeSuppCode_ItemClick);
            // 
            // barButPurchaseOptions
            // 
            this.barButPurchaseOptions.Caption = "Purchase Ledger Options";
            this.barButPurchaseOptions.Id = 79;
            this.barButPurchaseOptions.Name = "barButPurchaseOptions";
            this.barButPurchaseOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPurchaseOptions_ItemClick);
            // 
            // barButPurchaseOption
            // 
            this.barButPurchaseOption.Caption = "Purchase Ledger Options";
            this.barButPurchaseOption.Id = 145;
            this.barButPurchaseOption.Name = "barButPurchaseOption";
            this.barButPurchaseOption.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSetUpPurOptions_ItemClick);
            // 
            // barButVatCode
            // 
            this.barButVatCode.Caption = "VAT\r\nCodes";
            this.barButVatCode.Id = 147;
            this.barButVatCode.ImageOptions.ImageIndex = 18;
            this.barButVatCode.Name = "barButVatCode";
            this.barButVatCode.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barButVatCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButVatCode_ItemClick);
            // 
            // barButCurrencyCode
            // 
            this.barButCurrencyCode.Caption = "Currency Codes";
            this.barButCurrencyCode.Id = 148;
            this.barButCurrencyCode.ImageOptions.ImageIndex = 19;
            this.barButCurrencyCode.Name = "barButCurrencyCode";
            this.barButCurrencyCode.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barButCurrencyCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButCurrencyCode_ItemClick);
            // 
            // barButDeptCode
            // 
            this.barButDeptCode.Caption = "Department Codes";
            this.barButDeptCode.Enabled = false;
            this.barButDeptCode.Id = 150;
            this.barButDeptCode.ImageOptions.ImageIndex = 20;
            this.barButDeptCode.Name = "barButDeptCode";
            this.barButDeptCode.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barButDeptCode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButDeptCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDeptCode_ItemClick);
            // 
            // barSubITransactionPurchase
            // 
            this.barSubITransactionPurchase.Caption = "Trasaction";
            this.barSubITransactionPurchase.Id = 151;
            this.barSubITransactionPurchase.ImageOptions.ImageIndex = 15;
            this.barSubITransactionPurchase.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDeatiledInvPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtBatchInvPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCashInvPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCrNoteDetPurchase, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCrNoteBatchPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButRevalueFCAccPurchase, true)});
             this.barSubITransactionPurchase.Name = "barSubITransactionPurchase";
            this.barSubITransactionPurchase.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barSubITransactionPurchase.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButDeatiledInvPurchase
            // 
            this.barButDeatiledInvPurchase.Caption = "Detailed Invoice";
            this.barButDeatiledInvPurchase.Id = 153;
            this.barButDeatiledInvPurchase.Name = "barButDeatiledInvPurchase";
            this.barButDeatiledInvPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDeatiledInvPurchase_ItemClick);
            // 
            // barButtBatchInvPurchase
            // 
            this.barButtBatchInvPurchase.Caption = "Batch Invoice";
            this.barButtBatchInvPurchase.Id = 154;
            this.barButtBatchInvPurchase.Name = "barButtBatchInvPurchase";
            this.barButtBatchInvPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtBatchInvPurchase_ItemClick);
            // 
            // barButCashInvPurchase
            // 
            this.barButCashInvPurchase.Caption = "Cash Invoice";
            this.barButCashInvPurchase.Id = 155;
            this.barButCashInvPurchase.Name = "barButCashInvPurchase";
            this.barButCashInvPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButCashInvPurchase_ItemClick);
            // 
            // barButCrNoteDetPurchase
            // 
            this.barButCrNoteDetPurchase.Caption = "Credit Notes (Detailed)";
            this.barButCrNoteDetPurchase.Id = 156;
            this.barButCrNoteDetPurchase.Name = "barButCrNoteDetPurchase";
            this.barButCrNoteDetPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButCrNoteDetPurchase_ItemClick);
            // 
            // barButCrNoteBatchPurchase
            // 
            this.barButCrNoteBatchPurchase.Caption = "Credit Notes (Batch)";
            this.barButCrNoteBatchPurchase.Id = 157;
            this.barButCrNoteBatchPurchase.Name = "barButCrNoteBatchPurchase";
            this.barButCrNoteBatchPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButCrNoteBatchPurchase_ItemClick);
            // 
            // barButRevalueFCAccPurchase
            // 
            this.barButRevalueFCAccPurchase.Caption = "Revalue FC Account";
            this.barButRevalueFCAccPurchase.Id = 162;
            this.barButRevalueFCAccPurchase.Name = "barButRevalueFCAccPurchase";
            this.barButRevalueFCAccPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButRevalueFCAccPurchase_ItemClick);
            // 
            // barButGenPayList
            // 
            this.barButGenPayList.Caption = "Generate Payment List";
            this.barButGenPayList.Id = 165;
            this.barButGenPayList.Name = "barButGenPayList";
            // 
            // barButPrintSelectedPayList
            // 
            this.barButPrintSelectedPayList.Caption = "Print Selected Payment List";
            this.barButPrintSelectedPayList.Id = 166;
            this.barButPrintSelectedPayList.Name = "barButPrintSelectedPayList";
            // 
            // barButAmendedSelectedPayList
            // 
            this.barButAmendedSelectedPayList.Caption = "Amended Selected Payment List";
            this.barButAmendedSelectedPayList.Id = 167;
            this.barButAmendedSelectedPayList.Name = "barButAmendedSelectedPayList";
            // 
            // barButPrintRemmAdvNotesOnly
            // 
            this.barButPrintRemmAdvNotesOnly.Caption = "Print Remittance Advice Notes Only";
            this.barButPrintRemmAdvNotesOnly.Id = 168;
            this.barButPrintRemmAdvNotesOnly.Name = "barButPrintRemmAdvNotesOnly";
            // 
            // barButPrintChqRemAdvNotes
            // 
            this.barButPrintChqRemAdvNotes.Caption = "Print Cheque && Remittance Advice Notes Only";
            this.barButPrintChqRemAdvNotes.Id = 169;
            this.barButPrintChqRemAdvNotes.Name = "barButPrintChqRemAdvNotes";
            // 
            // barButPrintCombChqremadvNotes
            // 
            this.barButPrintCombChqremadvNotes.Caption = "Print combined Cheque && Remittance Advice Notes Only";
            this.barButPrintCombChqremadvNotes.Id = 170;
            this.barButPrintCombChqremadvNotes.Name = "barButPrintCombChqremadvNotes";
            // 
            // barButBacksTranAdvNotes
            // 
            this.barButBacksTranAdvNotes.Caption = "BACKS Tranfer and Remittance Advice Notes";
            this.barButBacksTranAdvNotes.Id = 171;
            this.barButBacksTranAdvNotes.Name = "barButBacksTranAdvNotes";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "barButtonItem12";
            this.barButtonItem12.Id = 173;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "barButtonItem13";
            this.barButtonItem13.Id = 174;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barSubIReportsPurchase
            // 
            this.barSubIReportsPurchase.Caption = "Reports";
            this.barSubIReportsPurchase.Id = 175;
            this.barSubIReportsPurchase.ImageOptions.ImageIndex = 16;
            this.barSubIReportsPurchase.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPLAuditTrail),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubITranPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSatementRptPurchse),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnVATReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButLedgerCardsPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSuppActivity),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPurchaseAged, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIAgedAnl),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIPurchaseReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButControlAccPurchse),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButLabelsPurchse, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButMailMergePurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButInvPayAnlPurchase, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIForCurrRptPurchase),
            new DevExpress.XtraBars.LinkPersistInfo( this.brbtnPLEmailTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPaymentStatistics)});
            this.barSubIReportsPurchase.Name = "barSubIReportsPurchase";
            this.barSubIReportsPurchase.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barBtnPLAuditTrail
            // 
            this.barBtnPLAuditTrail.Caption = "Audit Trail";
            this.barBtnPLAuditTrail.Id = 530;
            this.barBtnPLAuditTrail.Name = "barBtnPLAuditTrail";
            this.barBtnPLAuditTrail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPLAuditTrail_ItemClick);
            // 
            // barSubITranPurchase
            // 
            this.barSubITranPurchase.Caption = "Transaction";
            this.barSubITranPurchase.Id = 180;
            this.barSubITranPurchase.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButWithoutGrTranPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButGrWiseTranPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtPlTranDetail)});
            this.barSubITranPurchase.Name = "barSubITranPurchase";
            // 
            // barButWithoutGrTranPurchase
            // 
            this.barButWithoutGrTranPurchase.Caption = "Without Group Wise";
            this.barButWithoutGrTranPurchase.Id = 181;
            this.barButWithoutGrTranPurchase.Name = "barButWithoutGrTranPurchase";
            this.barButWithoutGrTranPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButWithoutGrTranPurchase_ItemClick);
            // 
            // barButGrWiseTranPurchase
            // 
            this.barButGrWiseTranPurchase.Caption = "Group Wise";
            this.barButGrWiseTranPurchase.Id = 182;
            this.barButGrWiseTranPurchase.Name = "barButGrWiseTranPurchase";
            this.barButGrWiseTranPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButGroupWise_ItemClick);
            // 
            // barButtPlTranDetail
            // 
            this.barButtPlTranDetail.Caption = "Detailed";
            this.barButtPlTranDetail.Id = 554;
            this.barButtPlTranDetail.Name = "barButtPlTranDetail";
            this.barButtPlTranDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtTranDetailed_ItemClick);
            // 
            // barButSatementRptPurchse
            // 
            this.barButSatementRptPurchse.Caption = "Statements";
            this.barButSatementRptPurchse.Id = 184;
            this.barButSatementRptPurchse.Name = "barButSatementRptPurchse";
            this.barButSatementRptPurchse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSatementRptPurchse_ItemClick);
            // 
            // brbtnVATReports
            // 
            this.brbtnVATReports.Caption = "VAT Reports";
            this.brbtnVATReports.Id = 531;
            this.brbtnVATReports.Name = "brbtnVATReports";
            this.brbtnVATReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnVATReports_ItemClick);
            // 
            // barButLedgerCardsPurchase
            // 
            this.barButLedgerCardsPurchase.Caption = "Ledger Cards";
            this.barButLedgerCardsPurchase.Id = 185;
            this.barButLedgerCardsPurchase.Name = "barButLedgerCardsPurchase";
            this.barButLedgerCardsPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButLedgerCardsPurchase_ItemClick);
            // 
            // barButtonSuppActivity
            // 
            this.barButtonSuppActivity.Caption = "Supplier Activity";
            this.barButtonSuppActivity.Id = 534;
            this.barButtonSuppActivity.Name = "barButtonSuppActivity";
            this.barButtonSuppActivity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtCustActivity_ItemClick);
            //
            // barBtnPurchaseAged
            // 
            this.barBtnPurchaseAged.Caption = "Aged Analysis";
            this.barBtnPurchaseAged.Id = 98;
            this.barBtnPurchaseAged.Name = "barBtnPurchaseAged";
            this.barBtnPurchaseAged.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPurchaseAged_ItemClick);
            // 
            // barSubIAgedAnl
            // 
            this.barSubIAgedAnl.Caption = "Aged Analysis";
            this.barSubIAgedAnl.Id = 193;
            this.barSubIAgedAnl.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAgedSummPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAgedDetPurchase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAgedRectrospPurchase)});
            this.barSubIAgedAnl.Name = "barSubIAgedAnl";
            this.barSubIAgedAnl.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButAgedSummPurchase
            // 
            this.barButAgedSummPurchase.Caption = "Summary";
            this.barButAgedSummPurchase.Id = 194;
            this.barButAgedSummPurchase.Name = "barButAgedSummPurchase";
            this.barButAgedSummPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAgedSummPurchase_ItemClick);
            // 
            // barButAgedDetPurchase
            //
            this.barButAgedDetPurchase.Caption = "Detailed";
            this.barButAgedDetPurchase.Id = 195;
            this.barButAgedDetPurchase.Name = "barButAgedDetPurchase";
            this.barButAgedDetPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAgedDetPurchase_ItemClick);
            // 
            // barButAgedRectrospPurchase
            // 
            this.barButAgedRectrospPurchase.Caption = "Retrospective";
            this.barButAgedRectrospPurchase.Id = 196;
            this.barButAgedRectrospPurchase.Name = "barButAgedRectrospPurchase";
            this.barButAgedRectrospPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAgedRectrospPurchase_ItemClick);
            // 
            // barSubIPurchaseReport
            // 
            this.barSubIPurchaseReport.Caption = "Purchase Analysis";
            this.barSubIPurchaseReport.Id = 197;
            this.barSubIPurchaseReport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPuchaseSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPurchaseDetailed)});
            this.barSubIPurchaseReport.Name = "barSubIPurchaseReport";
            // 
            // barButPuchaseSummary
            // 
            this.barButPuchaseSummary.Caption = "Summary";
            this.barButPuchaseSummary.Id = 198;
            this.barButPuchaseSummary.Name = "barButPuchaseSummary";
            this.barButPuchaseSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPuchaseSummary_ItemClick);
            // 
            // barButPurchaseDetailed
            // 
            this.barButPurchaseDetailed.Caption = "Detailed";
            this.barButPurchaseDetailed.Id = 199;
            this.barButPurchaseDetailed.Name = "barButPurchaseDetailed";
            this.barButPurchaseDetailed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPurchaseDetailed_ItemClick);
            // 
            // barButControlAccPurchse
            // 
            this.barButControlAccPurchse.Caption = "Control Account";
            this.barButControlAccPurchse.Id = 200;
            this.barButControlAccPurchse.Name = "barButControlAccPurchse";
            this.barButControlAccPurchse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButControlAccPurchse_ItemClick);
            // 
            // barButLabelsPurchse
            // 
            this.barButLabelsPurchse.Caption = "Labels";
            this.barButLabelsPurchse.Enabled = false;
            this.barButLabelsPurchse.Id = 201;
            this.barButLabelsPurchse.Name = "barButLabelsPurchse";
            this.barButLabelsPurchse.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButMailMergePurchase
            // 
            this.barButMailMergePurchase.Caption = "Mail Merge";
            this.barButMailMergePurchase.Enabled = false;
            this.barButMailMergePurchase.Id = 202;
            this.barButMailMergePurchase.Name = "barButMailMergePurchase";
            this.barButMailMergePurchase.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButInvPayAnlPurchase
            // 
            this.barButInvPayAnlPurchase.Caption = "Invoice Payment Analysis";
        }

        #endregion
    }
}
