namespace ZalmeNia
{
    public partial class Dashboard : DevExpress.XtraBars.Ribbon.RibbonForm
    {


        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dashboard));

            this.barButPendingDocListRptSOP.Caption = "Pending Document List";
            this.barButPendingDocListRptSOP.Id = 414;
            this.barButPendingDocListRptSOP.Name = "barButPendingDocListRptSOP";
            this.barButPendingDocListRptSOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPendingDocListRptSOP_ItemClick);
            // 
            // barButSalesAnlRptSOP
            // 
            this.barButSalesAnlRptSOP.Caption = "Sales Analysis";
            this.barButSalesAnlRptSOP.Id = 415;
            this.barButSalesAnlRptSOP.Name = "barButSalesAnlRptSOP";
            this.barButSalesAnlRptSOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSalesAnlRptSOP_ItemClick);
            // 
            // barButPeriodSummRptSOP
            // 
            this.barButPeriodSummRptSOP.Caption = "Period Summary";
            this.barButPeriodSummRptSOP.Id = 416;
            this.barButPeriodSummRptSOP.Name = "barButPeriodSummRptSOP";
            this.barButPeriodSummRptSOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPeriodSummRptSOP_ItemClick);
            // 
            // barSubIReportDesignSOP
            // 
            this.barSubIReportDesignSOP.Caption = "Report Design";
            this.barSubIReportDesignSOP.Id = 417;
            this.barSubIReportDesignSOP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDocListRptDesignSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSalesAnlReportDesignSOP)});
            this.barSubIReportDesignSOP.Name = "barSubIReportDesignSOP";
            // 
            // btnDocListRptDesignSOP
            // 
            this.btnDocListRptDesignSOP.Caption = "Document Listing";
            this.btnDocListRptDesignSOP.Id = 421;
            this.btnDocListRptDesignSOP.Name = "btnDocListRptDesignSOP";
            this.btnDocListRptDesignSOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDocListRptDesignSOP_ItemClick);
            // 
            // barButSalesAnlReportDesignSOP
            // 
            this.barButSalesAnlReportDesignSOP.Caption = "Sales Analysis";
            this.barButSalesAnlReportDesignSOP.Id = 422;
            this.barButSalesAnlReportDesignSOP.Name = "barButSalesAnlReportDesignSOP";
            this.barButSalesAnlReportDesignSOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSalesAnlReportDesignSOP_ItemClick);
            // 
            // barButSalesAnalBByQtyRptSOP
            // 
            this.barButSalesAnalBByQtyRptSOP.Caption = "Sales Analysis By Qty";
            this.barButSalesAnalBByQtyRptSOP.Id = 418;
            this.barButSalesAnalBByQtyRptSOP.Name = "barButSalesAnalBByQtyRptSOP";
            this.barButSalesAnalBByQtyRptSOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSalesAnalBByQtyRptSOP_ItemClick);
            // 
            // barButSalesAnalBByValueRptSOP
            // 
            this.barButSalesAnalBByValueRptSOP.Caption = "Sales Analysis By Value";
            this.barButSalesAnalBByValueRptSOP.Id = 419;
            this.barButSalesAnalBByValueRptSOP.Name = "barButSalesAnalBByValueRptSOP";
            this.barButSalesAnalBByValueRptSOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSalesAnalBByValueRptSOP_ItemClick);
            // 
            // barButTrackChangesRptSOP
            // 
            this.barButTrackChangesRptSOP.Caption = "Track Changes";
            this.barButTrackChangesRptSOP.Id = 420;
            this.barButTrackChangesRptSOP.Name = "barButTrackChangesRptSOP";
            this.barButTrackChangesRptSOP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barbtnDocumentReport
            // 
            this.barbtnDocumentReport.Caption = "Document Report";
            this.barbtnDocumentReport.Id = 259;
            this.barbtnDocumentReport.Name = "barbtnDocumentReport";
            this.barbtnDocumentReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnDocumentReport_ItemClick);
            // 
            // btnSOPDiscountMatrix
            // 
            this.btnSOPDiscountMatrix.Caption = "Discount Matrix";
            this.btnSOPDiscountMatrix.Id = 107;
            this.btnSOPDiscountMatrix.ImageOptions.ImageIndex = 20;
            this.btnSOPDiscountMatrix.Name = "btnSOPDiscountMatrix";
            this.btnSOPDiscountMatrix.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSOPDiscountMatrix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSOPDiscountMatrix_ItemClick);
            // 
            // barBtnDeleteDocumentSOP
            // 
            this.barBtnDeleteDocumentSOP.Caption = "Delete Documents";
            this.barBtnDeleteDocumentSOP.Id = 102;
            this.barBtnDeleteDocumentSOP.ImageOptions.ImageIndex = 17;
            this.barBtnDeleteDocumentSOP.Name = "barBtnDeleteDocumentSOP";
            this.barBtnDeleteDocumentSOP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnDeleteDocumentSOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteDocumentSOP_ItemClick);
            // 
            // brbtnSOSetup
            // 
            this.brbtnSOSetup.Caption = " SOP \r\nOptions";
            this.brbtnSOSetup.Id = 63;
            this.brbtnSOSetup.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Setting;
            this.brbtnSOSetup.Name = "brbtnSOSetup";
            this.brbtnSOSetup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnSOSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnSOSetup_ItemClick);
            // 
            // barbtnCloseCompSOP
            // 
            this.barbtnCloseCompSOP.Caption = "Close Company";
            this.barbtnCloseCompSOP.Id = 88;
            this.barbtnCloseCompSOP.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Ribbon_Exit_32x32;
            this.barbtnCloseCompSOP.Name = "barbtnCloseCompSOP";
            this.barbtnCloseCompSOP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnCloseCompSOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCloseCompSOP_ItemClick);
            // 
            // rbnpAgeGrpPOP
            // 
            this.rbnpAgeGrpPOP.ItemLinks.Add(this.barBtnPOP);
            this.rbnpAgeGrpPOP.ItemLinks.Add(this.brbtnPODesign, true);
            this.rbnpAgeGrpPOP.ItemLinks.Add(this.brbtnPOEnter);
            this.rbnpAgeGrpPOP.ItemLinks.Add(this.brbtnPOPrint);
            this.rbnpAgeGrpPOP.ItemLinks.Add(this.brbtnPOEdit);
            this.rbnpAgeGrpPOP.ItemLinks.Add(this.brbtnPOProduct, true);
            this.rbnpAgeGrpPOP.ItemLinks.Add(this.brbtnPOSupplier);
            this.rbnpAgeGrpPOP.ItemLinks.Add(this.barSubIReportPOP, true);
            this.rbnpAgeGrpPOP.ItemLinks.Add(this.barBtnDocumentDeletePOP, true);
            this.rbnpAgeGrpPOP.ItemLinks.Add(this.brbtnPOPOptions);
            this.rbnpAgeGrpPOP.ItemLinks.Add(this.barbtnCloseCompPOP);
            this.rbnpAgeGrpPOP.Name = "rbnpAgeGrpPOP";
            this.rbnpAgeGrpPOP.ShowCaptionButton = false;
            this.rbnpAgeGrpPOP.Text = "POP Menu";
            this.rbnpAgeGrpPOP.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.rbnpAgeGrpPOP_CaptionButtonClick);
            // 
            // barBtnPOP
            // 
            this.barBtnPOP.Caption = "Document List";
            this.barBtnPOP.Id = 31;
            this.barBtnPOP.ImageOptions.ImageIndex = 5;
            this.barBtnPOP.Name = "barBtnPOP";
            this.barBtnPOP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnPOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPOP_ItemClick);
            // 
            // brbtnPODesign
            // 
            this.brbtnPODesign.Caption = "Design";
            this.brbtnPODesign.Id = 64;
            this.brbtnPODesign.ImageOptions.Image = global::ZalmeNia.Properties.Resources.notebook_edit1;
            this.brbtnPODesign.Name = "brbtnPODesign";
            this.brbtnPODesign.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnPODesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnPODesign_ItemClick);
            // 
            // brbtnPOEnter
            // 
            this.brbtnPOEnter.Caption = "Enter";
            this.brbtnPOEnter.Id = 65;
            this.brbtnPOEnter.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_add;
            this.brbtnPOEnter.Name = "brbtnPOEnter";
            this.brbtnPOEnter.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnPOEnter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnPOEnter_ItemClick);
            // 
            // brbtnPOPrint
            // 
            this.brbtnPOPrint.Caption = "Print";
            this.brbtnPOPrint.Id = 66;
            this.brbtnPOPrint.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer21;
            this.brbtnPOPrint.Name = "brbtnPOPrint";
            this.brbtnPOPrint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnPOPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnPOPrint_ItemClick);
            // 
            // brbtnPOEdit
            // 
            this.brbtnPOEdit.Caption = "Edit";
            this.brbtnPOEdit.Id = 67;
            this.brbtnPOEdit.ImageOptions.Image = global::ZalmeNia.Properties.Resources.edit;
            this.brbtnPOEdit.Name = "brbtnPOEdit";
            this.brbtnPOEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnPOEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnPOEdit_ItemClick);
            // 
            // brbtnPOProduct
            // 
            this.brbtnPOProduct.Caption = "Product";
            this.brbtnPOProduct.Id = 68;
            this.brbtnPOProduct.ImageOptions.Image = global::ZalmeNia.Properties.Resources.product_blue;
            this.brbtnPOProduct.Name = "brbtnPOProduct";
            this.brbtnPOProduct.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnPOProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnPOProduct_ItemClick);
            // 
            // brbtnPOSupplier
            // 
            this.brbtnPOSupplier.Caption = "Supplier";
            this.brbtnPOSupplier.Id = 69;
            this.brbtnPOSupplier.ImageOptions.Image = global::ZalmeNia.Properties.Resources.businessman;
            this.brbtnPOSupplier.Name = "brbtnPOSupplier";
            this.brbtnPOSupplier.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnPOSupplier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnPOSupplier_ItemClick);
            // 
            // barSubIReportPOP
            // 
            this.barSubIReportPOP.Caption = "Report";
            this.barSubIReportPOP.Id = 377;
            this.barSubIReportPOP.ImageOptions.ImageIndex = 16;
            this.barSubIReportPOP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDocListRptPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPendingDocListRptPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPurchaseAnlRptPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPeriodicSummRptPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIReportDisgnPOP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPurchAnlByQtyRptPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButTrackChagesRptPOP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtPurchRecommRptPOP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnPPDocReport)});
            this.barSubIReportPOP.Name = "barSubIReportPOP";
            this.barSubIReportPOP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButDocListRptPOP
            // 
            this.barButDocListRptPOP.Caption = "Document List";
            this.barButDocListRptPOP.Id = 447;
            this.barButDocListRptPOP.Name = "barButDocListRptPOP";
            this.barButDocListRptPOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDocListRptPOP_ItemClick);
            // 
            // barButPendingDocListRptPOP
            // 
            this.barButPendingDocListRptPOP.Caption = "Pending Document List";
            this.barButPendingDocListRptPOP.Id = 448;
            this.barButPendingDocListRptPOP.Name = "barButPendingDocListRptPOP";
            this.barButPendingDocListRptPOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPendingDocListRptPOP_ItemClick);
            // 
            // barButPurchaseAnlRptPOP
            // 
            this.barButPurchaseAnlRptPOP.Caption = "Purchase Analysis";
            this.barButPurchaseAnlRptPOP.Id = 449;
            this.barButPurchaseAnlRptPOP.Name = "barButPurchaseAnlRptPOP";
            this.barButPurchaseAnlRptPOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPurchaseAnlRptPOP_ItemClick);
            // 
            // barButPeriodicSummRptPOP
            // 
            this.barButPeriodicSummRptPOP.Caption = "Periodic Summary";
            this.barButPeriodicSummRptPOP.Id = 450;
            this.barButPeriodicSummRptPOP.Name = "barButPeriodicSummRptPOP";
            this.barButPeriodicSummRptPOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPeriodicSummRptPOP_ItemClick);
            // 
            // barSubIReportDisgnPOP
            // 
            this.barSubIReportDisgnPOP.Caption = "Report Design";
            this.barSubIReportDisgnPOP.Id = 453;
            this.barSubIReportDisgnPOP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReportDesignDocListingPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReportDesignPurchAnlPOP)});
            this.barSubIReportDisgnPOP.Name = "barSubIReportDisgnPOP";
            // 
            // btnReportDesignDocListingPOP
            // 
            this.btnReportDesignDocListingPOP.Caption = "Document Listing";
            this.btnReportDesignDocListingPOP.Id = 455;
            this.btnReportDesignDocListingPOP.Name = "btnReportDesignDocListingPOP";
            this.btnReportDesignDocListingPOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportDesignDocListingPOP_ItemClick);
            // 
            // btnReportDesignPurchAnlPOP
            // 
            this.btnReportDesignPurchAnlPOP.Caption = "Purchase Analysis";
            this.btnReportDesignPurchAnlPOP.Id = 456;
            this.btnReportDesignPurchAnlPOP.Name = "btnReportDesignPurchAnlPOP";
            this.btnReportDesignPurchAnlPOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportDesignPurchAnlPOP_ItemClick);
            // 
            // barButPurchAnlByQtyRptPOP
            // 
            this.barButPurchAnlByQtyRptPOP.Caption = "Purchase Analysis By Qty ";
            this.barButPurchAnlByQtyRptPOP.Id = 451;
            this.barButPurchAnlByQtyRptPOP.Name = "barButPurchAnlByQtyRptPOP";
            this.barButPurchAnlByQtyRptPOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButPurchAnlByQtyRptPOP_ItemClick);
            // 
            // barButTrackChagesRptPOP
            // 
            this.barButTrackChagesRptPOP.Caption = "Track Changes";
            this.barButTrackChagesRptPOP.Id = 452;
            this.barButTrackChagesRptPOP.Name = "barButTrackChagesRptPOP";
            this.barButTrackChagesRptPOP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtPurchRecommRptPOP
            // 
            this.barButtPurchRecommRptPOP.Caption = "Purchase Recommendation";
            this.barButtPurchRecommRptPOP.Id = 454;
            this.barButtPurchRecommRptPOP.Name = "barButtPurchRecommRptPOP";
            this.barButtPurchRecommRptPOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtPurchRecommRptPOP_ItemClick);
            // 
            // barbtnPPDocReport
            // 
            this.barbtnPPDocReport.Caption = "Document Report";
            this.barbtnPPDocReport.Id = 377;
            this.barbtnPPDocReport.Name = "barbtnPPDocReport";
            this.barbtnPPDocReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPOPDocReport_ItemClick);
            // 
            // barBtnDocumentDeletePOP
            // 
            this.barBtnDocumentDeletePOP.Caption = "Delete Document";
            this.barBtnDocumentDeletePOP.Id = 103;
            this.barBtnDocumentDeletePOP.ImageOptions.ImageIndex = 17;
            this.barBtnDocumentDeletePOP.Name = "barBtnDocumentDeletePOP";
            this.barBtnDocumentDeletePOP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnDocumentDeletePOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDocumentDeletePOP_ItemClick);
            // 
            // brbtnPOPOptions
            // 
            this.brbtnPOPOptions.Caption = " POP \r\nOptions";
            this.brbtnPOPOptions.Id = 70;
            this.brbtnPOPOptions.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Setting;
            this.brbtnPOPOptions.Name = "brbtnPOPOptions";
            this.brbtnPOPOptions.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnPOPOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnPOPOptions_ItemClick);
            // 
            // barbtnCloseCompPOP
            // 
            this.barbtnCloseCompPOP.Caption = "Close Company";
            this.barbtnCloseCompPOP.Id = 89;
            this.barbtnCloseCompPOP.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Ribbon_Exit_32x32;
            this.barbtnCloseCompPOP.Name = "barbtnCloseCompPOP";
            this.barbtnCloseCompPOP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnCloseCompPOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCloseCompPOP_ItemClick);
            // 
            // barBtnPOPDocReport
            // 
            this.barBtnPOPDocReport.Caption = "Document Report";
            this.barBtnPOPDocReport.Id = 260;
            this.barBtnPOPDocReport.Name = "barBtnPOPDocReport";
            this.barBtnPOPDocReport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnPOPDocReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPOPDocReport_ItemClick);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "File";
            this.barSubItem3.Id = 13;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 14;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Exit";
            this.barButtonItem1.Id = 21;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 22;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 27;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ApplicationIcon = global::ZalmeNia.Properties.Resources.Sys32;
            this.ribbon.BackColor = System.Drawing.Color.LightBlue;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Images = this.imageCollection1;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barSubItem3,
            this.barSubItem1,
            this.barButtonItem1,
            this.barButtonItem2,
       
            this.barBtnNominalAcc,
            this.barButtonItem3,
            this.barBtnSales,
            this.barbtnSop,
            this.barBtnPurchase,
            this.barBtnPOP,
            this.barBtnStock,
            this.brbtnFinancials,
            this.barBtnBank,
            this.barSubItemFileSale,
            this.barButOptDataSales,
            this.barButConvertTransactionSales,
            this.barButConsolidateSales,
            this.barButUpgradeSale,
            this.barButFileMaintSale,
            this.barButOptData,
            this.barButChanging,
            this.barButConsolidate,

            this.brbtnRestore,
            this.barButFileMain,
            this.barSubIView,
            this.barButtonItemToolBar,
            this.barButcustList,
            this.barButLegderCards,
            this.barButFileUsage,
            this.barButFileStatastic,
            this.barSubSetting,
            this.barButCust,
            this.barButCountryCode,
            this.barButSLSecAnalysisCode,
            this.barButProductGr,
            this.barButCustClassification,
            this.barButSalesOptions,
            this.barButStatementRptFile,
            this.barButPeriodMapping,
            this.barSubITransaction,
            this.barSubIReports,
            this.barSubIException,
            this.barButDetailInv,
            this.barButBatchInv,
            this.barButCashInv,
            this.barButCreditNoteDet,
            this.barButCrNoteBatch,
            this.barButRevalueAcc,
            this.barButEnterPDC,
            this.barButPostPDC,
            this.barButCancelPDC,
            this.barButPDCReport,
            this.barButStatement,
            this.barButLedgerCards,
            this.barButControlAcc,
            this.barButLabel,
            this.barButMailMerge,
            this.barSubIAuditTrail,
            this.barButAuditDetails,
            this.barButAuditSummary,
            this.barSubITransactionListing,
            this.barButtWithoutGr,
            this.barButGroupWise,
            this.barButCustActSummary,
            this.barButCustDetailed,
            this.barButVATALPer,
            this.barButVatALDate,
            this.barButECSalesList,
            this.barSubIAgedAnalysis,
            this.barSubISalesAnl,
            this.barButAgedALSummary,
            this.barButAgedDetailed,
            this.barButAgedRetrospective,
            this.barButSalesSummary,
            this.barButSalesDetailed,
            this.barSubIForCurrReport,
            this.barButForeignATrail,
            this.barButForTranListing,
            this.barButforSatatement,
            this.barButForAgedAnSumm,
            this.barButForAgedAlDetailed,
            this.barButForLegder,
            this.barButPutCustOnStop,
            this.barButRemoveHistory,
            this.barButDisputeItems,
            this.barButTrackNLEntry,
            this.barSubIViewPur,
            this.barButToolBarPur,
            this.barButSuppList,
            this.barButLedgerCardsPur,
            this.barButFileUsagePur,
            this.barButFileStatasticPur,
            this.barSubISetUp,
            this.barButSupClassification,
            this.barButPurchaseOption,
            this.barButStatReportFilePurchase,
            this.barButVatCode,
            this.barButCurrencyCode,
            this.barButDeptCode,
            this.barSubITransactionPurchase,
            this.barButDeatiledInvPurchase,
            this.barButtBatchInvPurchase,
            this.barButCashInvPurchase,
            this.barButCrNoteDetPurchase,
            this.barButCrNoteBatchPurchase,
            this.barButRevalueFCAccPurchase,
            this.barButGenPayList,
            this.barButPrintSelectedPayList,
            this.barButAmendedSelectedPayList,
            this.barButPrintRemmAdvNotesOnly,
            this.barButPrintChqRemAdvNotes,
            this.barButPrintCombChqremadvNotes,
            this.barButBacksTranAdvNotes,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barSubIReportsPurchase,
            this.barSubITranPurchase,
            this.barButWithoutGrTranPurchase,
            this.barButGrWiseTranPurchase,
            this.barButSatementRptPurchse,
            this.barButLedgerCardsPurchase,
            this.barButSuppActSummary,
            this.barButSuppActDetailed,
            this.barButVAAAnlPeriodPur,
            this.barButVAAAnlDatePur,
            this.barSubIAgedAnl,
            this.barButAgedSummPurchase,
            this.barButAgedDetPurchase,
            this.barButAgedRectrospPurchase,
            this.barSubIPurchaseReport,
            this.barButPuchaseSummary,
            this.barButPurchaseDetailed,
            this.barButControlAccPurchse,
            this.barButLabelsPurchse,
            this.barButMailMergePurchase,
            this.barButInvPayAnlPurchase,
            this.barSubIForCurrRptPurchase,
            this.barButAuditTrailForCurrPurchase,
            this.barButForCurrTransListPurchase,
            this.barButForCurrStatmntPurchase,
            this.barButForCurrAgedAnlDetPur,
            this.barButForCurrAgedAnlSummPur,
            this.barButForCurrLedgerCards,
            this.barSubItem2,
            this.barButRemHistDataPurchase,
            this.barButDisputePurchase,
            this.barButTrackNLEntryPurchase,
            this.barSubIViewNominal,
            this.barButToolbarNominal,
            this.barButAccList,
            this.barButBankAcc,
            this.barBtnAccEnquiry,
            this.barButFileUsageNominal,
            this.barButFileStatNominal,
            this.barSubIsetUPNominal,
            this.barButAccGroups,
            this.barButAnalysisCode,
            this.barButJnrlTemplate,
            this.barButBudgets,
            this.barButNominalOption,
            this.barButOLVATInfo,
            this.barSubITransactionNominal,
            this.barButJournalEntryNom,
            this.barButCashBookPay,
            this.barButCashBookReceipt,
            this.barButRevalueFCAccNom,
            this.barSubIReportNominal,
            this.barButTransactionListRptNom,
            this.barButCashListRptNom,
            this.barButCashAccRptNom,
            this.barButAccountsRptNom,
            this.barButTrialBalanceRptNom,
            this.barButProfitAndLossRpt,
            this.barButPLMonthlyAnlRpt,
            this.barButPLCostCetreAnlRptNom,
            this.barButBalanceSheetRptNom,
            this.barButFinSummRptNom,
            this.barButMagmntRptNom,
            this.barButPLAnlDetRptNom,
            this.barSubIDesignReportNom,
            this.barButDesignBalSheetRptNom,
            this.barButDesignPLRptNom,
            this.barButDesignMngmntRptNom,
            this.barBtnFCTransactionListing,
            this.barBtnFCNLAccount,
            this.barButGrTransRptNom,
            this.barButNLVATRptNom,
            this.barSubItem4,
            this.barSubISetupStock,
            this.barSubITrasactionStock,
            this.barSubIExceptionStock,
            this.barSubIReportStock,
            this.barButToolbarDorrevik,
            this.barButProductList,
            this.barButFileStatascticsDorrevik,
            this.barButtonIFileUSageDorrevik,
            this.barButStockEnquiry,
            this.barButtoProducts,
            this.barButLabourProcessCharges,
            this.barButWarehouse,
            this.barButProductCategories,
            this.barButMovAnlCodes,
            this.barButAdjCodes,
            this.barButSplCustPrice,
            this.barButStockOptions,
            this.barButPurchaseOrder,
            this.barButPurchaseReceipt,
            this.barButPurchaseReturns,
            this.barButInternalIssues,
            this.barButSalesIssue,
            this.barButSalesReturns,
            this.brbtnStockTransfer,
            this.barButAdjStock,
            this.brbtnStockTake,
            this.barBtnBatchRef,
            this.barSubItem5,
            this.barButPrintDocDorrevik,
            this.barButUpdateNomLedgerDorrevik,
            this.barButProdEntriesIssueProdct,
            this.barButProdctEntriesAdditionalIssues,
            this.barButReturnFrmProd,
            this.barButRecFinishedGoods,
            this.barButConsolidateWH,
            this.barButCombineProdFiles,
            this.barButDeleteMovmnts,
            this.barButClearPenddPOs,
            this.barButIncrDecPrices,
            this.barButCalPrices,
            this.barSubIDorrevikList,
            this.barButPurrecommRptDorrevik,
            this.barButtPurRecMinMaxQty,
            this.barSubIMovList,
            this.barButProdListRptDorrevik,
            this.barButPriceListRptDorrevik,
            this.barButDorrevikValListRpt,
            this.barButShowMovItmsRptDorrevik,
            this.barButExcessDorrevikListRpt,
            this.barButLevelDorrevikListRpt,
            this.barButQuanDetListRptDorrevik,
            this.barButExProdListRptDorrevik,
            this.barButExPriceListRptDorrevik,
            this.barButObsDorrevikListRpt,
            this.barButMovListNumRptDorrevik,
            this.barButMovListCodeRptDorrevik,
            this.barButMovListPerDateRptDorrevik,
            this.barButMovListBatchRptDorrevik,
            this.barButDorrevikValuePerSummRpt,
            this.barButDorrevikValuePerDetRpt,
            this.barButPhyDorrevikMovListRpt,
            this.barButPenddingSalesOrderRptDorrevik,
            this.barButPenddingPurOrderRptDorrevik,
            this.barSubIManufacturingDorrevik,
            this.barButProdIssueSummRptDorrevik,
            this.barButProdIssueDetRptDorrevik,
            this.barBtnProdReturned,
            this.barButProducedItmSummRpt,
            this.barButProducedItmDetRpt,
            this.barButFinishedGoodsBreakUpsRpt,
            this.barButDocListInv,
            this.barSubIViewInv,
            this.barSubISetUpInv,
            this.barSubITransactionInv,
            this.barSubIReportsInv,
            this.barButToolbarInv,
            this.barButtFileStatasticsInv,
            this.barButFileUsageInv,
            this.barButtonIDocumentDesignInv,
            this.barButCustInv,
            this.barButProductsInv,
            this.barButdiscMatrixInv,
            this.barButSplCustPriceInv,
            this.barButInvOptions,
            this.barButPEriodMapDateInv,
            this.barButInvoice,
            this.barButtCashInvoice,
            this.barButtPurchaseRetInv,
            this.barSubIBatchProc,
            this.barButCreatePerTempInv,
            this.barButCrtPerDocInv,
            this.barButtAllocateDorrevik,
            this.barButGeneratePickingList,
            this.barButViewAmendPickingList,
            this.barButGenDispatchNote,
            this.barButGenerateInv,
            this.barButDocuListRptInv,
            this.barButPendingDocuListRptInv,
            this.barButtSalesAnlRptInv,
            this.barButPeriodSummRptInv,
            this.barSubItem6,
            this.barButDocListReportDesign,
            this.barButSalesAnlReportDesign,
            this.barButPurAnlQtyRptInv,
            this.barButSalesAnlValueRptInv,
            this.barButTrackChages,
            this.barSubIViewSOP,
            this.barSubISetupSOP,
            this.barSubITransactionSOP,
            this.barSubIExceptionSOP,
            this.barSubIReportSOP,
            this.barSubIViewPOP,
            this.barSubISetupPOP,
            this.barSubITrasactionPOP,
            this.barSubIExceptionOPO,
            this.barSubIReportPOP,
            this.barButtonItem10,
            this.barButToolbarSOP,
            this.barButFileStatSOP,
            this.barButfileUsageSOP,
            this.barButtonIDocumentDesignSOP,
            this.barButCustSOP,
            this.barButProducts,
            this.barButDiscMatrixSOP,
            this.barButSplCusPriceSOP,
            this.barButTemplatesSOP,
            this.barButPeriodicDocSOP,
            this.barButSOPOption,
            this.barButPeriodMapSOP,
            this.barButQuotation,
            this.barButProforma,
            this.barButSalesOrderSOP,
            this.barButDispatchNoteSOP,
            this.barButInvoiceSOP,
            this.barButCashInvSOP,
            this.barButCrNoteSPO,
            this.barSubIBatchProcessing,
            this.barSubIRepricing,
            this.btnCrtPerTempSOP,
            this.btnGenPerDocSOP,
            this.barButAllDorrevikSOP,
            this.btnGenPickingListSOP,
            this.btnViewAmendPickingListSOP,
            this.btnGenDispatchNotesSOP,
            this.btnGenInvSOP,
            this.barButRepricingDocument,
            this.barButtRepricingTemplate,
            this.barButtRepricingPerDoc,
            this.barBuDltDocSOP,
            this.barButOrderEnqSOP,
            this.barButTrackSLEntriesSOP,
            this.barButDocListRptSOP,
            this.barButPendingDocListRptSOP,
            this.barButSalesAnlRptSOP,
            this.barButPeriodSummRptSOP,
            this.barSubIReportDesignSOP,
            this.barButSalesAnalBByQtyRptSOP,
            this.barButSalesAnalBByValueRptSOP,
            this.barButTrackChangesRptSOP,
            this.btnDocListRptDesignSOP,
            this.barButSalesAnlReportDesignSOP,
            this.barButFileStatasticsPOP,
            this.barButFileUsageOPO,
            this.barButDocDesignPOP,
            this.barButSupplierPOP,
            this.barButProductsPOP,
            this.barButDiscMatrixPOP,
            this.barButSplSuppPricesPOP,
            this.barButTemplatesPOP,
            this.barButPeriodicDocPOP,
            this.barButPOPOptions,
            this.barButMApPeriodDatePOP,
            this.barButQuotationPOP,
            this.barButPurchaseRqPOP,
            this.barButPurOrderPOP,
            this.barButGoodsRcpPOP,
            this.barButInvoicesPOP,
            this.barButCashInvPOP,
            this.barButtPurchReturnPOP,
            this.barSubItem7,
            this.barButRepricingDocPOP,
            this.barButRepricingTemplatesPOP,
            this.barButRepricingPeriodicDocPOP,
            this.barButDeltDocPOP,
            this.barButTrackPLEntry,
            this.barButDocListRptPOP,
            this.barButPendingDocListRptPOP,
            this.barButPurchaseAnlRptPOP,
            this.barButPeriodicSummRptPOP,
            this.barButPurchAnlByQtyRptPOP,
            this.barButTrackChagesRptPOP,
            this.barSubIReportDisgnPOP,
            this.barButtPurchRecommRptPOP,
            this.btnReportDesignDocListingPOP,
            this.btnReportDesignPurchAnlPOP,
            this.barButContents,
            this.barButtonItem14,
            this.barButClosePeriod,
            this.barButCloseCompany,
            this.barButExitSoft,
            this.barButChangeCustcode,
            this.barButChangeSuppCode,
            this.barButChangeProdCode,
            this.barSubIMovAnalysis,
            this.barButMovAnalReport,
            this.barButAdjustmentAnal,
            this.barButtonIProfitAnal,
            this.barButtonISaleAnalysisRpt,
            this.barButtonIPurchaseAnalRpt,
            this.barButtonIMovCodeAnlysisRpt,
            this.barSubIStockSetUP,
            this.barButtSetProducts,
            this.barButSetUpLbrProccCharges,
            this.barButSetUpWareHouses,
            this.barButSetUpProdCat,
            this.barButSetUpMovAnalCode,
            this.barButSetUpAdjCode,
            this.barButsetUpSpecCustPrice,
            this.barButSetUpDiscMatrix,
            this.barButSetUpDorrevikOptions,
            this.barSubNLSetUP,
            this.barButSetUpAccGroups,
            this.barButtSetUpAccount,
            this.barButSetUpAnlCodes,
            this.barButSetUpCurrencies,
            this.barButSetUpJrnlTemplates,
            this.barButtSetUpBudges,
            this.barButSetUpNLOptions,
            this.barButSetUpOlVatInfo,
            this.barSubISales,
            this.barButtSetUpCust,
            this.barButtSetUpSalesManCode,
            this.barButSetUpCustClassification,
            this.barButSetUpSalesOptions,
            this.barButSetUpStatementRptFile,
            this.barSubISetUpPurchase,
            this.barButSetUpSupplier,
            this.barButSetUpSuppClass,
            this.barButSetUpPurOptions,
            this.barButSetUpPurStatRptFile,
            this.barSubISOP,
            this.barButSetUpDesignDoc,
            this.barButSetUpSOPCust,
            this.barButSetUpSOPProd,
            this.barButSetUpSOPSpcCustPric,
            this.barButSEtUpSOPTemplates,
            this.barButSetUpPeriodicDoc,
            this.barButSetUpSOPOptions,
            this.barSubIPOP,
            this.barButSetUpPOPDesineDoc,
            this.barButSetUpPOPSupp,
            this.barButSetUpPOPProd,
            this.barButSetUpPOPDiscMatrix,
            this.barButSetUpPOPSpecSuppPric,
            this.barButSetUpPOPTemplates,
            this.barButSetUpPOPPeriodicDoc,
            this.barButSetUpPOPOptions,
            this.barButtonItem16,
            this.btnSystematicsImport,
            this.barButtonItem11,
            this.barBtnSalesAnalysisFixed,
            this.barBtnSalesAnlysCustomisable,
            this.barBtnAnalysisDetailed,
            this.barBtnAuditTrail,
            this.barBtnPLAuditTrail,
            this.brbtnVATReports,
            this.brbtnSlVatReport,
            this.barButtCustActivity,
            this.barButtonSuppActivity,
            this.barButSearch1,
            this.barButDelCurLine1,
            this.barButRepPreLine1,
            this.barButRepPreCell1,
            this.barSubItem8,
            this.barButTransactionListRptBank,
            this.barBtnCashListingBank,
            this.barButAccountsRptBank,
            this.brbtnVAT100,
            this.barBtnProductGroups,
            this.barBtnPLProductGroup,
            this.barBtnPLSecAnalysisCode,
            this.barButtTranDetailed,
            this.barButtPlTranDetail,
            this.barButtonItem15,
            this.barButtonItem19,
            this.barBtnClosePeriod,
            this.barButtonItem20,
            this.barBtnPLClosePeriod,
            this.barBtnClosePeriodNL,
            this.barBtnBKClosePeriod,
            this.barBtnDORREVIKClosePeriod,
            this.barButtonItem17,
            this.barButtExit1,
            this.barBtnServerName,
            this.barBtnVersionNo,
            this.barButtonItem18,
            this.barButSave1,        
            this.barBtnDatabase,

            this.brbtnRecord,
            this.brbtnAged,
            this.barSubItem9,
            this.barSubItem10,        
            this.brbtnSLEmailTemplate,
            this.brbtnPLEmailTemplate,
            this.barEditItem1,
            this.brbtnUser,
            this.barButtonImport,
            this.barButtonExport,
            this.barButtonItem23,

            this.barButtonItem24,
            this.barButtonItem25,

            this.brbtnNewCustomer,
            this.brbtnAgeing,
            this.brbtnCustInvoices,
            this.brbtnCreditNote,
            this.brbtnPayments,
            this.brbtnAutoPay,
            this.brbtnCustReports,
            this.brbtnCustSetup,
            this.brbtnReciepts,
            this.brbtnSupplierNew,
            this.brbtnSupplierRecord,
            this.brbtnPLAged,
            this.brbtnPLInvoices,
            this.brbtnPLCreditNote,
            this.brbtnPLReports,
            this.brbtnPLSetup,
            this.brbtnSlFcReval,
            this.brbtnPlFcReval,
            this.brbtnNewAcc,
            this.brbtnAccRecord,
            this.brbtnTemplate,
            this.brbtnJournal,
            this.brbtnVATJournal,
            this.brbtnNLPayments,
            this.brbtnNLReceipts,
            this.brbtnNLFcReval,
            this.brbtnNewBank,
            this.brbtnBankRecord,
            this.brbtnReconcile,
            this.brbtnBankPayment,
            this.brbtnBankReceipt,
            this.brbtnTransfer,
            this.brbtnStatements,
            this.brbtnInvDesign,
            this.brbtnInvEnter,
            this.brbtnInvProduct,
            this.brbtnInvCustomer,
            this.brbtnInvSetup,
            this.brbtnInvPrint,
            this.brbtnInvEdit,
            this.brbtnSODesign,
            this.brbtnSOEnter,
            this.brbtnSOPrint,
            this.brbtnEdit,
            this.brbtnSOProduct,
            this.brbtnSOCustomer,
            this.brbtnSOSetup,
            this.brbtnPODesign,
            this.brbtnPOEnter,
            this.brbtnPOPrint,
            this.brbtnPOEdit,
            this.brbtnPOProduct,
            this.brbtnPOSupplier,
            this.brbtnPOPOptions,
            this.brbtnNewProduct,
            this.brbtnDorrevikRecord,
            this.brbtnDorrevikPrice,
            this.brbtnDorrevikBOM,
            this.brbtnSplCustPrice,
            this.rbtnSplSupplierPrice,
            this.brbtnStockRecord,
            this.barBtnChangeProdCode,
            this.barButPurchaseOptions,
            this.barLargeButDorrevikTake,
            this.barbtnCloseCompSales,
            this.barbtnCloseCompPurchase,
            this.barbtnCloseCompNominal,
            this.barbtnCloseCompBank,
            this.barbtnCloseCompFin,
            this.barbtnCloseCompStock,
            this.barbtnCloseCompInv,
            this.barbtnCloseCompSOP,
            this.barbtnCloseCompPOP,
            this.brbtnSingleBackup,
            this.barBtnRunQuery,
            this.barBtnPrintRemitAdvice,
            this.barBtnStatement,
            this.barBtnSalesStatement,
            this.barBtnInvPaytAnalysis,
            this.barBtnMasterEmailSetting,
            this.barBtnSalesAged,
            this.barBtnPurchaseAged,
            this.barBtnFCSalesAged,
            this.barBtnFCPurchaseAged,
            this.barBtnControlTB,
            this.barBtnDeleteDocumentSOP,
            this.barBtnDocumentDeletePOP,
            this.barBtnDeleteDocumentIN,
            this.barBtnDiscMatrix,
            this.barBtnSalesDiscountMatrix,
            this.btnSOPDiscountMatrix,
            this.barBtnINDiscountMatrix,
            this.barBtnGroups,
            this.barBtnTB,
            this.barBtnPL,
            this.barBtnBalance,
            this.barBtnBudget,
             this.barBtnAudit,
              this.barSubItemCOA,
            this.barBtnPnL,
            this.barBtnBalSheet,
            this.barBtnMIS,
            this.barBtnAccGroups,
            this.barBtnFinSumm,
            this.barbtnBankReconileIntegration,
            this.brBtnDisputeItem,
            this.barBtnDisputeItems,
            this.barBtnSage100ToSys,
            this.barbtnDocumentReport,
            this.barBtnPOPDocReport,
            this.barBtnINVDocReport,
            this.barbtnPPDocReport,
            this.barBtnBankRule,
            this.barButPaymentStatistics,
            this.barBtnPaymentStatistics,
            this.barbtnVatMerge,
            this.barSubMenuDataCorrection,
            this.barBtnPeriodSummary,
            this.barBtnDateSummary,
            this.barBtnCustomerBal,
            this.barBtnControlTable,
            this.barBtnAccountSummary,
            this.barButtonItem6,
            this.barBtnCalculateDueDate,
            this.barButtonItem5,
            this.barButtonItem7,
            this.barBtnDiffTBandControlReport,
            this.barBtnGetTranDetailData,
            this.barbtnImportRules,
            this.barbtnPLDetailsReport,
            this.barBtnExportCustomer,
            this.barBtnCorrectPeriodSummary,
            this.barBtnMissingPaymentToNL,
            this.barBtnFcGainOrLoss});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 412;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageFile,
            this.ribbonPMasterSetting,
            this.ribbonPageSales,
            this.ribbonPagePurchase,
            this.ribbonPageNominal,
            this.ribbonPageBank,
            this.ribbonPageFinanace,
            this.ribbonPageStock,
            this.ribbonPageInvSales,
            this.ribbonPageSOP,
            this.ribbonPagePOP,
            this.ribbonPageWindow,
            this.ribbonPageHelp,
            this.ribbonPageClose});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1});
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1275, 179);
            this.ribbon.StatusBar = this.ribbonStatusBarShortcuts;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.SelectedPageChanging += new DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler(this.ribbon_SelectedPageChanging);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(48, 48);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "courthouse.png");
            this.imageCollection1.Images.SetKeyName(1, "safe_into.png");
            this.imageCollection1.Images.SetKeyName(2, "safe_out.png");
            this.imageCollection1.Images.SetKeyName(3, "box_preferences.png");
            this.imageCollection1.Images.SetKeyName(4, "sales_quotation.png");
            this.imageCollection1.Images.SetKeyName(5, "purchase_order_cart.png");
            this.imageCollection1.Images.SetKeyName(6, "bank_house2_euro.png");
            this.imageCollection1.Images.SetKeyName(7, "compress.png");
            this.imageCollection1.Images.SetKeyName(8, "documents_exchange.png");
            this.imageCollection1.Images.SetKeyName(9, "cloud_computing_refresh.png");
            this.imageCollection1.Images.SetKeyName(10, "replace2.png");
            this.imageCollection1.Images.SetKeyName(11, "box_into.png");
            this.imageCollection1.Images.SetKeyName(12, "data_green.png");
            this.imageCollection1.Images.SetKeyName(13, "view.png");
            this.imageCollection1.Images.SetKeyName(14, "Setting.png");
            this.imageCollection1.Images.SetKeyName(15, "Transfer_32x32.png");
            this.imageCollection1.Images.SetKeyName(16, "documents.png");
            this.imageCollection1.Images.SetKeyName(17, "data_red.png");
            this.imageCollection1.Images.SetKeyName(18, "codes_of_law.png");
            this.imageCollection1.Images.SetKeyName(19, "currency_plain.png");
            this.imageCollection1.Images.SetKeyName(20, "office_building.png");
            this.imageCollection1.Images.SetKeyName(21, "product_blue.png");
            this.imageCollection1.Images.SetKeyName(22, "calendar_1.png");
            this.imageCollection1.Images.SetKeyName(23, "houses.png");
            this.imageCollection1.Images.SetKeyName(24, "books_blue.png");
            this.imageCollection1.Images.SetKeyName(25, "document_view.png");
            this.imageCollection1.Images.SetKeyName(26, "binocular.png");
            this.imageCollection1.Images.SetKeyName(27, "calendar_up.png");
            this.imageCollection1.Images.SetKeyName(28, "server_delete.png");
            this.imageCollection1.Images.SetKeyName(29, "server_out.png");
            this.imageCollection1.Images.SetKeyName(30, "server_into.png");
            this.imageCollection1.Images.SetKeyName(31, "shopping_basket.png");
            this.imageCollection1.Images.SetKeyName(32, "shopping_basket_add.png");
            this.imageCollection1.Images.SetKeyName(33, "shopping_basket_delete.png");
            this.imageCollection1.Images.SetKeyName(34, "books_blue.png");
            this.imageCollection1.Images.SetKeyName(35, "truck_blue.png");
            this.imageCollection1.Images.SetKeyName(36, "user_telephone.png");
            this.imageCollection1.Images.SetKeyName(37, "briefcase_into.png");
            this.imageCollection1.Images.SetKeyName(38, "Statement_32x32.png");
            // 
            // barSubItemFileSale
            // 
            this.barSubItemFileSale.Caption = "File";
            this.barSubItemFileSale.Description = "File";
            this.barSubItemFileSale.Id = 44;
            this.barSubItemFileSale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButOptDataSales),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButConvertTransactionSales),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButConsolidateSales),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButUpgradeSale),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFileMaintSale)});
            this.barSubItemFileSale.Name = "barSubItemFileSale";
            // 
            // barButOptDataSales
            // 
            this.barButOptDataSales.Caption = "Optimise Data";
            this.barButOptDataSales.Id = 45;
            this.barButOptDataSales.Name = "barButOptDataSales";
            // 
            // barButConvertTransactionSales
            // 
            this.barButConvertTransactionSales.Caption = "ConvertTransaction";
            this.barButConvertTransactionSales.Id = 46;
            this.barButConvertTransactionSales.Name = "barButConvertTransactionSales";
            // 
            // barButConsolidateSales
            // 
            this.barButConsolidateSales.Caption = "Consolidate";
            this.barButConsolidateSales.Id = 47;
            this.barButConsolidateSales.Name = "barButConsolidateSales";
            // 
            // barButUpgradeSale
            // 
            this.barButUpgradeSale.Caption = "Upgrade From Pro/Ent. Editions";
            this.barButUpgradeSale.Id = 48;
            this.barButUpgradeSale.Name = "barButUpgradeSale";
            // 
            // barButFileMaintSale
            // 
            this.barButFileMaintSale.Caption = "File Maintenance";
            this.barButFileMaintSale.Id = 49;
            this.barButFileMaintSale.Name = "barButFileMaintSale";
            // 
            // barButOptData
            // 
            this.barButOptData.Caption = "Optimise Data";
            this.barButOptData.Enabled = false;
            this.barButOptData.Id = 50;
            this.barButOptData.ImageOptions.ImageIndex = 7;
            this.barButOptData.Name = "barButOptData";
            this.barButOptData.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButOptData.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButChanging
            // 
            this.barButChanging.Caption = "Convert Data";
            this.barButChanging.Enabled = false;
            this.barButChanging.Id = 51;
            this.barButChanging.ImageOptions.ImageIndex = 8;
            this.barButChanging.Name = "barButChanging";
            this.barButChanging.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButChanging.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButConsolidate
            // 
            this.barButConsolidate.Caption = "Consolidate";
            this.barButConsolidate.Enabled = false;
            this.barButConsolidate.Id = 52;
            this.barButConsolidate.ImageOptions.ImageIndex = 11;
            this.barButConsolidate.Name = "barButConsolidate";
            this.barButConsolidate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButConsolidate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // brbtnRestore
            // 
            this.brbtnRestore.Caption = "Restore Database";
            this.brbtnRestore.Id = 54;
            this.brbtnRestore.ImageOptions.ImageIndex = 8;
            this.brbtnRestore.Name = "brbtnRestore";
            this.brbtnRestore.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnRestore_ItemClick);
            // 
            // barButFileMain
            // 
            this.barButFileMain.Caption = "File \r\nMaintenance";
            this.barButFileMain.Enabled = false;
            this.barButFileMain.Id = 55;
            this.barButFileMain.ImageOptions.ImageIndex = 12;
            this.barButFileMain.Name = "barButFileMain";
            this.barButFileMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButFileMain.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubIView
            // 
            this.barSubIView.Caption = "View";
            this.barSubIView.Id = 56;
            this.barSubIView.ImageOptions.ImageIndex = 13;
            this.barSubIView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemToolBar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButcustList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButLegderCards, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFileUsage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFileStatastic)});
            this.barSubIView.MenuCaption = "View";
            this.barSubIView.Name = "barSubIView";
            this.barSubIView.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItemToolBar
            // 
            this.barButtonItemToolBar.Caption = "ToolBar";
            this.barButtonItemToolBar.Id = 60;
            this.barButtonItemToolBar.Name = "barButtonItemToolBar";
            this.barButtonItemToolBar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButcustList
            // 
            this.barButcustList.Caption = "Customer List";
            this.barButcustList.Id = 61;
            this.barButcustList.Name = "barButcustList";
            this.barButcustList.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButLegderCards
            // 
            this.barButLegderCards.Caption = "Ledger Cards (only Base Currency)";
            this.barButLegderCards.Id = 62;
            this.barButLegderCards.Name = "barButLegderCards";
            this.barButLegderCards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButLegderCards_ItemClick);
            // 
            // barButFileUsage
            // 
            this.barButFileUsage.Caption = "File Usage";
            this.barButFileUsage.Id = 63;
            this.barButFileUsage.Name = "barButFileUsage";
            this.barButFileUsage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButFileStatastic
            // 
            this.barButFileStatastic.Caption = "File Statastics";
            this.barButFileStatastic.Id = 64;
            this.barButFileStatastic.Name = "barButFileStatastic";
            this.barButFileStatastic.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubSetting
            // 
            this.barSubSetting.Caption = "Setup";
            this.barSubSetting.Id = 65;
            this.barSubSetting.ImageOptions.ImageIndex = 14;
            this.barSubSetting.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCust),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSLSecAnalysisCode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnProductGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCustClassification),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButChangeCustcode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSalesOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButStatementRptFile)});
            this.barSubSetting.Name = "barSubSetting";
            this.barSubSetting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barSubSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubSetting_ItemClick);
            // 
            // barButCust
            // 
            this.barButCust.Caption = "Customer";
            this.barButCust.Id = 66;
            this.barButCust.Name = "barButCust";
            this.barButCust.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButCountryCode
            // 
            this.barButCountryCode.Caption = "Country Codes";
            this.barButCountryCode.Id = 67;
            this.barButCountryCode.ImageOptions.ImageIndex = 23;
            // 
            // barButSLSecAnalysisCode
            // 
            this.barButSLSecAnalysisCode.Caption = "Secondary Analysis Codes";
            this.barButSLSecAnalysisCode.Id = 69;
            this.barButSLSecAnalysisCode.Name = "barButSLSecAnalysisCode";
            this.barButSLSecAnalysisCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSLSecAnalysisCode_ItemClick);
            // 
            // barBtnProductGroups
            // 
            this.barBtnProductGroups.Caption = "Product Groups";
            this.barBtnProductGroups.Id = 550;
            this.barBtnProductGroups.Name = "barBtnProductGroups";
            this.barBtnProductGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnProductGroups_ItemClick);
            // 
            // barButCustClassification
            // 
            this.barButCustClassification.Caption = "Customer Classification";
            this.barButCustClassification.Id = 71;
            this.barButCustClassification.Name = "barButCustClassification";
            this.barButCustClassification.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButCustClassification_ItemClick);
            // 
            // barButChangeCustcode
            // 
            this.barButChangeCustcode.Caption = "Change Customer Code";
            this.barButChangeCustcode.Id = 462;
            this.barButChangeCustcode.Name = "barButChangeCustcode";
            this.barButChangeCustcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButChangeCustcode_ItemClick);
            // 
            // barButSalesOptions
            // 
            this.barButSalesOptions.Caption = "Sales Ledger Options";
            this.barButSalesOptions.Id = 72;
            this.barButSalesOptions.Name = "barButSalesOptions";
            this.barButSalesOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSetUpSalesOptions_ItemClick);
            // 
            // barButStatementRptFile
            // 
            this.barButStatementRptFile.Caption = "Statement Report File";
            this.barButStatementRptFile.Id = 73;
            this.barButStatementRptFile.Name = "barButStatementRptFile";
            this.barButStatementRptFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
        }
    }
}
