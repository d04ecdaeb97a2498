/*
 * Holds the state of the Dashboard form, a DevExpress RibbonForm: six string fields and a long set
 * of ribbon, toolbar, menu, editor and image components. No field is assigned here, so every
 * reference stays null until the form builds its controls. Commands are BarButtonItem objects,
 * menus are BarSubItem and PopupMenu objects, and tabs and sections are RibbonPage and
 * RibbonPageGroup objects. An item appears on screen only through links placed in a page group,
 * sub-menu, popup menu, status bar or bar, so one item can show in several places and share one
 * state. Two item hosts are declared, the RibbonControl ribbon and barManager1 with its four dock
 * controls, and two image collections supply icons by index.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace ZalmeNia
{
    public partial class Dashboard : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// These six strings are private by default and are neither readonly nor initialised, so
        /// each is null until something assigns it. Any code that reads one before assignment must
        /// handle null, for example with string.IsNullOrEmpty rather than a call on the value.
        /// Because the class is partial, every part of Dashboard shares these same fields, and no
        /// other part may declare a member with the same name.
        /// </summary>
        string Save;
        string Exit;
        string PrevLine;
        string PrevCell;
        string Search;
        string DelLine;
        /// <summary>
        /// A component created with this container as its constructor argument is added to it, and
        /// disposing the container disposes every component it holds. A component created without
        /// it is not tracked here and has to be disposed some other way.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A Bar is a toolbar that appears only while it is in some BarManager's Bars collection.
        /// barManager1 is the only BarManager field in this class, so that is the manager this bar
        /// can belong to.
        /// </summary>
        private DevExpress.XtraBars.Bar bar2;
        /// <summary>
        /// A RibbonPage is one tab of a RibbonControl and shows only after it is added to that
        /// control's Pages collection or to a page category. Declaring the field does not create or
        /// show a tab, and the tab order follows the collection order, not the order of these
        /// declarations.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageNominal;
        /// <summary>
        /// A BarButtonItem raises ItemClick when any of its links is clicked. The same event also
        /// reaches its manager's ItemClick, so a handler may be attached at either level. Caption,
        /// Enabled, Visibility and image live on the item, not the link, so changing them affects
        /// every place the item is linked.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barBtnNominalAcc;
        /// <summary>
        /// A repository item holds editor settings rather than a visible control. It takes effect
        /// only when an editor such as a BarEditItem points to it through its Edit property, and
        /// one repository item can serve several editors at once.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// A BarSubItem opens a drop-down menu built from its own item links. Which items it lists
        /// depends only on links added to it, never on which fields are declared next to it. An
        /// item can be linked under several sub-items at the same time.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        /// <summary>
        /// Numbered names such as this one, barButtonItem2 and barButtonItem3 say nothing about the
        /// command. What the item does follows only from where its links are placed and which
        /// handler is attached to its ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        /// <summary>
        /// The RibbonControl owns its own Items collection. Each bar item belongs to a single
        /// manager, either this ribbon or barManager1, and can be linked only into pages, groups,
        /// menus or status bars of that same manager. Moving an item between hosts therefore means
        /// moving it to the other manager's items as well.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        /// <summary>
        /// A RibbonPageGroup shows a captioned block of item links inside one page. Each link's
        /// RibbonStyle decides whether it is drawn large or small, and the group shows nothing
        /// until it is added to a page's Groups.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barbtnSop;
        private DevExpress.XtraBars.BarButtonItem barBtnPurchase;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnpAgeGrpPOP;
        private DevExpress.XtraBars.BarButtonItem barBtnPOP;
        private DevExpress.XtraBars.BarButtonItem barBtnStock;
        /// <summary>
        /// Items choose icons by index into an image collection assigned to their manager, not by
        /// image identity. For example, if the image at index 3 is removed, an item with ImageIndex
        /// 4 then shows what used to be image 5. Inserting or removing images therefore changes the
        /// icon of every item at or after that position.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// barBtnSales is the only field declared public here, so code outside Dashboard can reach
        /// this item directly. From outside it can change the item's caption or enabled state, or
        /// subscribe to its ItemClick. Renaming it or making it private breaks any such outside
        /// use.
        /// </summary>
        public DevExpress.XtraBars.BarButtonItem barBtnSales;
        /// <summary>
        /// DefaultLookAndFeel sets the default skin for all DevExpress controls in the application
        /// that use the default look and feel, not only for this form. A change to its skin
        /// therefore reaches every open form whose controls keep the default.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem brbtnFinancials;
        private DevExpress.XtraBars.BarButtonItem barBtnBank;
        /// <summary>
        /// These pages, together with the Nominal, File, Window, Help and master-setting pages,
        /// make up fourteen RibbonPage fields in all. Each tab is independent, so hiding or
        /// removing one page leaves the items linked on other pages untouched.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSales;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPagePurchase;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageBank;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageFinanace;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageStock;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageInvSales;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSOP;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPagePOP;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageClose;
        /// <summary>
        /// A sub-item may itself be linked inside another sub-item or a page group, which gives
        /// nested menus. A link to the same sub-item in two places opens the same child list in
        /// both places.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItemFileSale;
        private DevExpress.XtraBars.BarButtonItem barButOptDataSales;
        private DevExpress.XtraBars.BarButtonItem barButConvertTransactionSales;
        private DevExpress.XtraBars.BarButtonItem barButConsolidateSales;
        private DevExpress.XtraBars.BarButtonItem barButUpgradeSale;
        private DevExpress.XtraBars.BarButtonItem barButFileMaintSale;
        /// <summary>
        /// barButOptData and barButOptDataSales are two distinct items, so setting the caption,
        /// state or click handler on one does not reach the other.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButOptData;
        /// <summary>
        /// Page and group are separate objects: this page shows ribbonPageGFile only if that group
        /// is added to its Groups collection.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageFile;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGFile;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageWindow;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButChanging;
        private DevExpress.XtraBars.BarButtonItem barButConsolidate;
        private DevExpress.XtraBars.BarButtonItem brbtnRestore;
        private DevExpress.XtraBars.BarButtonItem barButFileMain;
        private DevExpress.XtraBars.BarSubItem barSubIView;
        private DevExpress.XtraBars.BarButtonItem barButtonItemToolBar;
        private DevExpress.XtraBars.BarButtonItem barButcustList;
        /// <summary>
        /// barButLegderCards and barButLedgerCards, declared further down, are different fields
        /// holding different items. A change made to one does not carry over to the other.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButLegderCards;
        private DevExpress.XtraBars.BarButtonItem barButFileUsage;
        private DevExpress.XtraBars.BarButtonItem barButFileStatastic;
        private DevExpress.XtraBars.BarSubItem barSubSetting;
        private DevExpress.XtraBars.BarButtonItem barButCust;
        private DevExpress.XtraBars.BarButtonItem barButCountryCode;
        private DevExpress.XtraBars.BarButtonItem barButSLSecAnalysisCode;
        private DevExpress.XtraBars.BarButtonItem barButProductGr;
        private DevExpress.XtraBars.BarButtonItem barButCustClassification;
        private DevExpress.XtraBars.BarButtonItem barButSalesOptions;
        private DevExpress.XtraBars.BarButtonItem barButStatementRptFile;
        private DevExpress.XtraBars.BarButtonItem barButPeriodMapping;
        private DevExpress.XtraBars.BarButtonItem barButRevalueAcc;
        private DevExpress.XtraBars.BarButtonItem barButDetailInv;
        private DevExpress.XtraBars.BarButtonItem barButBatchInv;
        private DevExpress.XtraBars.BarButtonItem barButCashInv;
        private DevExpress.XtraBars.BarButtonItem barButCreditNoteDet;
        private DevExpress.XtraBars.BarButtonItem barButCrNoteBatch;
        /// <summary>
        /// barSubIReports, barSubIException, barSubIAuditTrail and the sub-menus after them are
        /// independent menus. Their nesting under one another comes only from links, and the order
        /// of these fields plays no part in it.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubIReports;
        private DevExpress.XtraBars.BarSubItem barSubIException;
        private DevExpress.XtraBars.BarButtonItem barButEnterPDC;
        private DevExpress.XtraBars.BarButtonItem barButPostPDC;
        private DevExpress.XtraBars.BarButtonItem barButCancelPDC;
        private DevExpress.XtraBars.BarButtonItem barButPDCReport;
        private DevExpress.XtraBars.BarSubItem barSubIAuditTrail;
        private DevExpress.XtraBars.BarButtonItem barButAuditDetails;
        private DevExpress.XtraBars.BarButtonItem barButAuditSummary;
        private DevExpress.XtraBars.BarSubItem barSubITransactionListing;
        private DevExpress.XtraBars.BarButtonItem barButtWithoutGr;
        private DevExpress.XtraBars.BarButtonItem barButGroupWise;
        /// <summary>
        /// barButStatement and barBtnStatement, declared further down, are separate items despite
        /// the close names. Each needs its own handler and its own settings.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButStatement;
        private DevExpress.XtraBars.BarButtonItem barButLedgerCards;
        private DevExpress.XtraBars.BarButtonItem barButCustActSummary;
        private DevExpress.XtraBars.BarButtonItem barButCustDetailed;
        private DevExpress.XtraBars.BarButtonItem barButVATALPer;
        private DevExpress.XtraBars.BarButtonItem barButVatALDate;
        private DevExpress.XtraBars.BarButtonItem barButECSalesList;
        private DevExpress.XtraBars.BarButtonItem barButControlAcc;
        private DevExpress.XtraBars.BarButtonItem barButLabel;
        private DevExpress.XtraBars.BarButtonItem barButMailMerge;
        private DevExpress.XtraBars.BarSubItem barSubIAgedAnalysis;
        private DevExpress.XtraBars.BarButtonItem barButAgedALSummary;
        private DevExpress.XtraBars.BarButtonItem barButAgedDetailed;
        private DevExpress.XtraBars.BarButtonItem barButAgedRetrospective;
        private DevExpress.XtraBars.BarSubItem barSubISalesAnl;
        private DevExpress.XtraBars.BarButtonItem barButSalesSummary;
        private DevExpress.XtraBars.BarButtonItem barButSalesDetailed;
        private DevExpress.XtraBars.BarSubItem barSubIForCurrReport;
        private DevExpress.XtraBars.BarButtonItem barButForeignATrail;
        private DevExpress.XtraBars.BarButtonItem barButForTranListing;
        private DevExpress.XtraBars.BarButtonItem barButforSatatement;
        private DevExpress.XtraBars.BarButtonItem barButForAgedAnSumm;
        private DevExpress.XtraBars.BarButtonItem barButForAgedAlDetailed;
        private DevExpress.XtraBars.BarButtonItem barButForLegder;
        private DevExpress.XtraBars.BarButtonItem barButPutCustOnStop;
        private DevExpress.XtraBars.BarButtonItem barButRemoveHistory;
        /// <summary>
        /// barButDisputeItems, barBtnDisputeItems and brBtnDisputeItem are three separate items. C#
        /// names are case-sensitive and these differ in prefix, so none of them refers to another.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButDisputeItems;
        private DevExpress.XtraBars.BarButtonItem barButTrackNLEntry;
        private DevExpress.XtraBars.BarSubItem barSubIViewPur;
        private DevExpress.XtraBars.BarButtonItem barButToolBarPur;
        private DevExpress.XtraBars.BarButtonItem barButSuppList;
        private DevExpress.XtraBars.BarButtonItem barButLedgerCardsPur;
        private DevExpress.XtraBars.BarButtonItem barButFileUsagePur;
        private DevExpress.XtraBars.BarButtonItem barButFileStatasticPur;
        private DevExpress.XtraBars.BarSubItem barSubISetUp;
        private DevExpress.XtraBars.BarButtonItem barButSupClassification;
        /// <summary>
        /// barButPurchaseOption here and barButPurchaseOptions further down are two items, so
        /// behaviour attached to one is not shared by the other.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButPurchaseOption;
        private DevExpress.XtraBars.BarButtonItem barButStatReportFilePurchase;
        /// <summary>
        /// This is another RibbonPage despite its shorter prefix, and the field that follows is a
        /// RibbonPageGroup. A group shows on this page only after it is added to the page's Groups.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPMasterSetting;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGMasterSettings;
        private DevExpress.XtraBars.BarButtonItem barButVatCode;
        private DevExpress.XtraBars.BarButtonItem barButCurrencyCode;
        private DevExpress.XtraBars.BarButtonItem barButDeptCode;
        private DevExpress.XtraBars.BarSubItem barSubITransactionPurchase;
        private DevExpress.XtraBars.BarButtonItem barButDeatiledInvPurchase;
        private DevExpress.XtraBars.BarButtonItem barButtBatchInvPurchase;
        private DevExpress.XtraBars.BarButtonItem barButCashInvPurchase;
        private DevExpress.XtraBars.BarButtonItem barButCrNoteDetPurchase;
        private DevExpress.XtraBars.BarButtonItem barButCrNoteBatchPurchase;
        private DevExpress.XtraBars.BarButtonItem barButRevalueFCAccPurchase;
        private DevExpress.XtraBars.BarButtonItem barButGenPayList;
        private DevExpress.XtraBars.BarButtonItem barButPrintSelectedPayList;
        private DevExpress.XtraBars.BarButtonItem barButAmendedSelectedPayList;
        private DevExpress.XtraBars.BarButtonItem barButPrintRemmAdvNotesOnly;
        private DevExpress.XtraBars.BarButtonItem barButPrintChqRemAdvNotes;
        private DevExpress.XtraBars.BarButtonItem barButPrintCombChqremadvNotes;
        private DevExpress.XtraBars.BarButtonItem barButBacksTranAdvNotes;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarSubItem barSubIReportsPurchase;
        private DevExpress.XtraBars.BarSubItem barSubITranPurchase;
        private DevExpress.XtraBars.BarButtonItem barButWithoutGrTranPurchase;
        private DevExpress.XtraBars.BarButtonItem barButGrWiseTranPurchase;
        private DevExpress.XtraBars.BarButtonItem barButSatementRptPurchse;
        private DevExpress.XtraBars.BarButtonItem barButLedgerCardsPurchase;
        private DevExpress.XtraBars.BarButtonItem barButSuppActSummary;
        private DevExpress.XtraBars.BarButtonItem barButSuppActDetailed;
        private DevExpress.XtraBars.BarButtonItem barButVAAAnlPeriodPur;
        private DevExpress.XtraBars.BarButtonItem barButVAAAnlDatePur;
        private DevExpress.XtraBars.BarSubItem barSubIAgedAnl;
        private DevExpress.XtraBars.BarButtonItem barButAgedSummPurchase;
        private DevExpress.XtraBars.BarButtonItem barButAgedDetPurchase;
        private DevExpress.XtraBars.BarButtonItem barButAgedRectrospPurchase;
        private DevExpress.XtraBars.BarSubItem barSubIPurchaseReport;
        private DevExpress.XtraBars.BarButtonItem barButPuchaseSummary;
        private DevExpress.XtraBars.BarButtonItem barButPurchaseDetailed;
        private DevExpress.XtraBars.BarButtonItem barButControlAccPurchse;
        private DevExpress.XtraBars.BarButtonItem barButLabelsPurchse;
        private DevExpress.XtraBars.BarButtonItem barButMailMergePurchase;
        private DevExpress.XtraBars.BarButtonItem barButInvPayAnlPurchase;
        private DevExpress.XtraBars.BarSubItem barSubIForCurrRptPurchase;
        private DevExpress.XtraBars.BarButtonItem barButAuditTrailForCurrPurchase;
        private DevExpress.XtraBars.BarButtonItem barButForCurrTransListPurchase;
        private DevExpress.XtraBars.BarButtonItem barButForCurrStatmntPurchase;
        private DevExpress.XtraBars.BarButtonItem barButForCurrAgedAnlSummPur;
        private DevExpress.XtraBars.BarButtonItem barButForCurrAgedAnlDetPur;
        private DevExpress.XtraBars.BarButtonItem barButForCurrLedgerCards;
        private DevExpress.XtraBars.BarSubItem barSubIViewNominal;
        private DevExpress.XtraBars.BarButtonItem barButToolbarNominal;
        private DevExpress.XtraBars.BarButtonItem barButAccList;
        private DevExpress.XtraBars.BarButtonItem barButBankAcc;
        private DevExpress.XtraBars.BarButtonItem barBtnAccEnquiry;
        private DevExpress.XtraBars.BarButtonItem barButFileUsageNominal;
        private DevExpress.XtraBars.BarButtonItem barButFileStatNominal;
        private DevExpress.XtraBars.BarSubItem barSubIsetUPNominal;
        /// <summary>
        /// barButAccGroups, barButSetUpAccGroups and barBtnAccGroups are three distinct items. An
        /// item linked in one place keeps its own state apart from the other two.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButAccGroups;
        private DevExpress.XtraBars.BarButtonItem barButJnrlTemplate;
        private DevExpress.XtraBars.BarButtonItem barButBudgets;
        private DevExpress.XtraBars.BarButtonItem barButNominalOption;
        private DevExpress.XtraBars.BarButtonItem barButOLVATInfo;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButRemHistDataPurchase;
        private DevExpress.XtraBars.BarButtonItem barButDisputePurchase;
        private DevExpress.XtraBars.BarButtonItem barButTrackNLEntryPurchase;
        private DevExpress.XtraBars.BarSubItem barSubITransactionNominal;
        private DevExpress.XtraBars.BarButtonItem barButJournalEntryNom;
        private DevExpress.XtraBars.BarButtonItem barButCashBookPay;
        private DevExpress.XtraBars.BarButtonItem barButCashBookReceipt;
        private DevExpress.XtraBars.BarButtonItem barButRevalueFCAccNom;
        private DevExpress.XtraBars.BarSubItem barSubIReportNominal;
        private DevExpress.XtraBars.BarButtonItem barButTransactionListRptNom;
        private DevExpress.XtraBars.BarButtonItem barButCashListRptNom;
        private DevExpress.XtraBars.BarButtonItem barButCashAccRptNom;
        private DevExpress.XtraBars.BarButtonItem barButAccountsRptNom;
        private DevExpress.XtraBars.BarButtonItem barButTrialBalanceRptNom;
        private DevExpress.XtraBars.BarButtonItem barButProfitAndLossRpt;
        private DevExpress.XtraBars.BarButtonItem barButPLMonthlyAnlRpt;
        private DevExpress.XtraBars.BarButtonItem barButPLCostCetreAnlRptNom;
        private DevExpress.XtraBars.BarButtonItem barButBalanceSheetRptNom;
        private DevExpress.XtraBars.BarButtonItem barButFinSummRptNom;
        private DevExpress.XtraBars.BarButtonItem barButMagmntRptNom;
        private DevExpress.XtraBars.BarButtonItem barButPLAnlDetRptNom;
        private DevExpress.XtraBars.BarSubItem barSubIDesignReportNom;
        private DevExpress.XtraBars.BarButtonItem barButDesignBalSheetRptNom;
        private DevExpress.XtraBars.BarButtonItem barButDesignPLRptNom;
        private DevExpress.XtraBars.BarButtonItem barButDesignMngmntRptNom;
        private DevExpress.XtraBars.BarButtonItem barBtnFCTransactionListing;
        private DevExpress.XtraBars.BarButtonItem barBtnFCNLAccount;
        private DevExpress.XtraBars.BarButtonItem barButGrTransRptNom;
        private DevExpress.XtraBars.BarButtonItem barButNLVATRptNom;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarSubItem barSubISetupStock;
        private DevExpress.XtraBars.BarSubItem barSubITrasactionStock;
        private DevExpress.XtraBars.BarSubItem barSubIExceptionStock;
        private DevExpress.XtraBars.BarSubItem barSubIReportStock;
        /// <summary>
        /// A page group only displays links. Items linked into this group and into a sub-menu
        /// elsewhere stay one object, so disabling one disables it in both places.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGViewStock;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGExceptionStock;
        private DevExpress.XtraBars.BarButtonItem barButToolbarDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButProductList;
        private DevExpress.XtraBars.BarButtonItem barButFileStatascticsDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButtonIFileUSageDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButStockEnquiry;
        private DevExpress.XtraBars.BarButtonItem barButtoProducts;
        private DevExpress.XtraBars.BarButtonItem barButLabourProcessCharges;
        private DevExpress.XtraBars.BarButtonItem barButWarehouse;
        private DevExpress.XtraBars.BarButtonItem barButProductCategories;
        private DevExpress.XtraBars.BarButtonItem barButMovAnlCodes;
        private DevExpress.XtraBars.BarButtonItem barButAdjCodes;
        private DevExpress.XtraBars.BarButtonItem barButSplCustPrice;
        private DevExpress.XtraBars.BarButtonItem barButStockOptions;
        private DevExpress.XtraBars.BarButtonItem barButPurchaseOrder;
        private DevExpress.XtraBars.BarButtonItem barButPurchaseReceipt;
        private DevExpress.XtraBars.BarButtonItem barButPurchaseReturns;
        private DevExpress.XtraBars.BarButtonItem barButInternalIssues;
        private DevExpress.XtraBars.BarButtonItem barButSalesIssue;
        private DevExpress.XtraBars.BarButtonItem barButSalesReturns;
        private DevExpress.XtraBars.BarButtonItem brbtnStockTransfer;
        private DevExpress.XtraBars.BarButtonItem barButAdjStock;
        private DevExpress.XtraBars.BarButtonItem brbtnStockTake;
        private DevExpress.XtraBars.BarButtonItem barBtnBatchRef;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButProdEntriesIssueProdct;
        private DevExpress.XtraBars.BarButtonItem barButPrintDocDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButProdctEntriesAdditionalIssues;
        private DevExpress.XtraBars.BarButtonItem barButReturnFrmProd;
        private DevExpress.XtraBars.BarButtonItem barButRecFinishedGoods;
        private DevExpress.XtraBars.BarButtonItem barButConsolidateWH;
        private DevExpress.XtraBars.BarButtonItem barButCombineProdFiles;
        private DevExpress.XtraBars.BarButtonItem barButDeleteMovmnts;
        private DevExpress.XtraBars.BarButtonItem barButClearPenddPOs;
        private DevExpress.XtraBars.BarButtonItem barButIncrDecPrices;
        private DevExpress.XtraBars.BarButtonItem barButCalPrices;
        private DevExpress.XtraBars.BarSubItem barSubIDorrevikList;
        private DevExpress.XtraBars.BarButtonItem barButProdListRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButPriceListRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButDorrevikValListRpt;
        private DevExpress.XtraBars.BarButtonItem barButShowMovItmsRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButExcessDorrevikListRpt;
        private DevExpress.XtraBars.BarButtonItem barButLevelDorrevikListRpt;
        private DevExpress.XtraBars.BarButtonItem barButQuanDetListRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButExProdListRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButExPriceListRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButObsDorrevikListRpt;
        private DevExpress.XtraBars.BarButtonItem barButPurrecommRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButtPurRecMinMaxQty;
        private DevExpress.XtraBars.BarSubItem barSubIMovList;
        private DevExpress.XtraBars.BarButtonItem barButMovListNumRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButMovListCodeRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButMovListPerDateRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButMovListBatchRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButDorrevikValuePerSummRpt;
        private DevExpress.XtraBars.BarButtonItem barButDorrevikValuePerDetRpt;
        private DevExpress.XtraBars.BarButtonItem barButPhyDorrevikMovListRpt;
        private DevExpress.XtraBars.BarButtonItem barButPenddingSalesOrderRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButPenddingPurOrderRptDorrevik;
        private DevExpress.XtraBars.BarSubItem barSubIManufacturingDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButProdIssueSummRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButProdIssueDetRptDorrevik;
        private DevExpress.XtraBars.BarButtonItem barBtnProdReturned;
        private DevExpress.XtraBars.BarButtonItem barButProducedItmSummRpt;
        private DevExpress.XtraBars.BarButtonItem barButProducedItmDetRpt;
        private DevExpress.XtraBars.BarButtonItem barButFinishedGoodsBreakUpsRpt;
        private DevExpress.XtraBars.BarButtonItem barButDocListInv;
        private DevExpress.XtraBars.BarSubItem barSubIViewInv;
        private DevExpress.XtraBars.BarSubItem barSubISetUpInv;
        private DevExpress.XtraBars.BarSubItem barSubITransactionInv;
        private DevExpress.XtraBars.BarSubItem barSubIReportsInv;
        /// <summary>
        /// These four numbered groups carry no meaning in their names. Which page each sits on
        /// follows only from the Groups collection it is added to.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem barButToolbarInv;
        private DevExpress.XtraBars.BarButtonItem barButtFileStatasticsInv;
        private DevExpress.XtraBars.BarButtonItem barButFileUsageInv;
        private DevExpress.XtraBars.BarButtonItem barButtonIDocumentDesignInv;
        private DevExpress.XtraBars.BarButtonItem barButCustInv;
        private DevExpress.XtraBars.BarButtonItem barButProductsInv;
        private DevExpress.XtraBars.BarButtonItem barButdiscMatrixInv;
        private DevExpress.XtraBars.BarButtonItem barButSplCustPriceInv;
        private DevExpress.XtraBars.BarButtonItem barButInvOptions;
        private DevExpress.XtraBars.BarButtonItem barButPEriodMapDateInv;
        private DevExpress.XtraBars.BarButtonItem barButInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtCashInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtPurchaseRetInv;
        private DevExpress.XtraBars.BarSubItem barSubIBatchProc;
        private DevExpress.XtraBars.BarButtonItem barButCreatePerTempInv;
        private DevExpress.XtraBars.BarButtonItem barButCrtPerDocInv;
        private DevExpress.XtraBars.BarButtonItem barButtAllocateDorrevik;
        private DevExpress.XtraBars.BarButtonItem barButGeneratePickingList;
        private DevExpress.XtraBars.BarButtonItem barButViewAmendPickingList;
        private DevExpress.XtraBars.BarButtonItem barButGenDispatchNote;
        private DevExpress.XtraBars.BarButtonItem barButGenerateInv;
        private DevExpress.XtraBars.BarButtonItem barButDocuListRptInv;
        private DevExpress.XtraBars.BarButtonItem barButPendingDocuListRptInv;
        private DevExpress.XtraBars.BarButtonItem barButtSalesAnlRptInv;
        private DevExpress.XtraBars.BarButtonItem barButPeriodSummRptInv;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem barButDocListReportDesign;
        private DevExpress.XtraBars.BarButtonItem barButSalesAnlReportDesign;
        private DevExpress.XtraBars.BarButtonItem barButPurAnlQtyRptInv;
        private DevExpress.XtraBars.BarButtonItem barButSalesAnlValueRptInv;
        private DevExpress.XtraBars.BarButtonItem barButTrackChages;
        /// <summary>
        /// These groups and the sub-menus declared next to them are linked objects, not nested
        /// declarations. A sub-menu appears inside a group only when a link to it is added to that
        /// group's ItemLinks.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGViewSOP;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGSetUpSOP;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGTransactionSOP;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGExceptionSOP;
        private DevExpress.XtraBars.BarSubItem barSubIViewSOP;
        private DevExpress.XtraBars.BarSubItem barSubISetupSOP;
        private DevExpress.XtraBars.BarSubItem barSubITransactionSOP;
        private DevExpress.XtraBars.BarSubItem barSubIExceptionSOP;
        private DevExpress.XtraBars.BarSubItem barSubIReportSOP;
        private DevExpress.XtraBars.BarSubItem barSubIViewPOP;
        private DevExpress.XtraBars.BarSubItem barSubISetupPOP;
        private DevExpress.XtraBars.BarSubItem barSubITrasactionPOP;
        private DevExpress.XtraBars.BarSubItem barSubIExceptionOPO;
        private DevExpress.XtraBars.BarSubItem barSubIReportPOP;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGViewOPO;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGSetupPOP;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGTransactionPOP;
        /// <summary>
        /// ribbonPageGroup12 follows the same rule as the other numbered groups: its place on a
        /// page comes only from being added to that page's Groups.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem barButToolbarSOP;
        private DevExpress.XtraBars.BarButtonItem barButFileStatSOP;
        private DevExpress.XtraBars.BarButtonItem barButfileUsageSOP;
        private DevExpress.XtraBars.BarButtonItem barButtonIDocumentDesignSOP;
        private DevExpress.XtraBars.BarButtonItem barButCustSOP;
        /// <summary>
        /// barButProducts, barButtoProducts, barButProductsInv, barButProductsPOP,
        /// barButSetUpSOPProd and barButSetUpPOPProd are all separate items. Each has its own click
        /// handling and state.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButProducts;
        private DevExpress.XtraBars.BarButtonItem barButDiscMatrixSOP;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButSplCusPriceSOP;
        private DevExpress.XtraBars.BarButtonItem barButTemplatesSOP;
        private DevExpress.XtraBars.BarButtonItem barButPeriodicDocSOP;
        private DevExpress.XtraBars.BarButtonItem barButSOPOption;
        private DevExpress.XtraBars.BarButtonItem barButPeriodMapSOP;
        private DevExpress.XtraBars.BarButtonItem barButQuotation;
        private DevExpress.XtraBars.BarButtonItem barButProforma;
        private DevExpress.XtraBars.BarButtonItem barButSalesOrderSOP;
        private DevExpress.XtraBars.BarButtonItem barButDispatchNoteSOP;
        private DevExpress.XtraBars.BarButtonItem barButInvoiceSOP;
        private DevExpress.XtraBars.BarButtonItem barButCashInvSOP;
        private DevExpress.XtraBars.BarButtonItem barButCrNoteSPO;
        private DevExpress.XtraBars.BarSubItem barSubIBatchProcessing;
        private DevExpress.XtraBars.BarButtonItem btnCrtPerTempSOP;
        private DevExpress.XtraBars.BarButtonItem btnGenPerDocSOP;
        private DevExpress.XtraBars.BarButtonItem barButAllDorrevikSOP;
        private DevExpress.XtraBars.BarButtonItem btnGenPickingListSOP;
        private DevExpress.XtraBars.BarButtonItem btnViewAmendPickingListSOP;
        private DevExpress.XtraBars.BarButtonItem btnGenDispatchNotesSOP;
        private DevExpress.XtraBars.BarButtonItem btnGenInvSOP;
        private DevExpress.XtraBars.BarSubItem barSubIRepricing;
        private DevExpress.XtraBars.BarButtonItem barButRepricingDocument;
        private DevExpress.XtraBars.BarButtonItem barButtRepricingTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtRepricingPerDoc;
        private DevExpress.XtraBars.BarButtonItem barBuDltDocSOP;
        private DevExpress.XtraBars.BarButtonItem barButOrderEnqSOP;
        private DevExpress.XtraBars.BarButtonItem barButTrackSLEntriesSOP;
        private DevExpress.XtraBars.BarButtonItem barButDocListRptSOP;
        private DevExpress.XtraBars.BarButtonItem barButPendingDocListRptSOP;
        private DevExpress.XtraBars.BarButtonItem barButSalesAnlRptSOP;
        private DevExpress.XtraBars.BarButtonItem barButPeriodSummRptSOP;
        private DevExpress.XtraBars.BarSubItem barSubIReportDesignSOP;
        private DevExpress.XtraBars.BarButtonItem btnDocListRptDesignSOP;
        private DevExpress.XtraBars.BarButtonItem barButSalesAnlReportDesignSOP;
        private DevExpress.XtraBars.BarButtonItem barButSalesAnalBByQtyRptSOP;
        private DevExpress.XtraBars.BarButtonItem barButSalesAnalBByValueRptSOP;
        private DevExpress.XtraBars.BarButtonItem barButTrackChangesRptSOP;
        private DevExpress.XtraBars.BarButtonItem barButFileStatasticsPOP;
        private DevExpress.XtraBars.BarButtonItem barButFileUsageOPO;
        private DevExpress.XtraBars.BarButtonItem barButDocDesignPOP;
        private DevExpress.XtraBars.BarButtonItem barButSupplierPOP;
        private DevExpress.XtraBars.BarButtonItem barButProductsPOP;
        private DevExpress.XtraBars.BarButtonItem barButDiscMatrixPOP;
        private DevExpress.XtraBars.BarButtonItem barButSplSuppPricesPOP;
        private DevExpress.XtraBars.BarButtonItem barButTemplatesPOP;
        private DevExpress.XtraBars.BarButtonItem barButPeriodicDocPOP;
        private DevExpress.XtraBars.BarButtonItem barButPOPOptions;
        private DevExpress.XtraBars.BarButtonItem barButMApPeriodDatePOP;
        private DevExpress.XtraBars.BarButtonItem barButQuotationPOP;
        private DevExpress.XtraBars.BarButtonItem barButPurchaseRqPOP;
        private DevExpress.XtraBars.BarButtonItem barButPurOrderPOP;
        private DevExpress.XtraBars.BarButtonItem barButGoodsRcpPOP;
        private DevExpress.XtraBars.BarButtonItem barButInvoicesPOP;
        private DevExpress.XtraBars.BarButtonItem barButCashInvPOP;
        private DevExpress.XtraBars.BarButtonItem barButtPurchReturnPOP;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem barButRepricingDocPOP;
        private DevExpress.XtraBars.BarButtonItem barButRepricingTemplatesPOP;
        private DevExpress.XtraBars.BarButtonItem barButRepricingPeriodicDocPOP;
        private DevExpress.XtraBars.BarButtonItem barButDeltDocPOP;
        private DevExpress.XtraBars.BarButtonItem barButTrackPLEntry;
        private DevExpress.XtraBars.BarButtonItem barButDocListRptPOP;
        private DevExpress.XtraBars.BarButtonItem barButPendingDocListRptPOP;
        private DevExpress.XtraBars.BarButtonItem barButPurchaseAnlRptPOP;
        private DevExpress.XtraBars.BarButtonItem barButPeriodicSummRptPOP;
        private DevExpress.XtraBars.BarSubItem barSubIReportDisgnPOP;
        private DevExpress.XtraBars.BarButtonItem btnReportDesignDocListingPOP;
        private DevExpress.XtraBars.BarButtonItem btnReportDesignPurchAnlPOP;
        private DevExpress.XtraBars.BarButtonItem barButPurchAnlByQtyRptPOP;
        private DevExpress.XtraBars.BarButtonItem barButTrackChagesRptPOP;
        private DevExpress.XtraBars.BarButtonItem barButtPurchRecommRptPOP;
        /// <summary>
        /// ribbonPageGContents and the group after it are RibbonPageGroup objects. They show only
        /// on a page that lists them in its Groups.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGContents;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGSearchForHelpOn;
        private DevExpress.XtraBars.BarButtonItem barButContents;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        /// <summary>
        /// barButClosePeriod, barBtnClosePeriod and barBtnClosePeriodNL are three separate items.
        /// Enabling or disabling one leaves the other two as they were.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButClosePeriod;
        private DevExpress.XtraBars.BarButtonItem barButCloseCompany;
        private DevExpress.XtraBars.BarButtonItem barButExitSoft;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGComapany;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGExitsoftwr;
        private DevExpress.XtraBars.BarButtonItem barButChangeCustcode;
        private DevExpress.XtraBars.BarButtonItem barButChangeSuppCode;
        /// <summary>
        /// barButChangeProdCode and barBtnChangeProdCode, declared further down, are distinct
        /// items, so each needs its own handler wiring.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButChangeProdCode;
        private DevExpress.XtraBars.BarSubItem barSubITransaction;
        private DevExpress.XtraBars.BarSubItem barSubIMovAnalysis;
        private DevExpress.XtraBars.BarButtonItem barButMovAnalReport;
        private DevExpress.XtraBars.BarButtonItem barButAdjustmentAnal;
        private DevExpress.XtraBars.BarButtonItem barButtonIProfitAnal;
        private DevExpress.XtraBars.BarButtonItem barButtonISaleAnalysisRpt;
        private DevExpress.XtraBars.BarButtonItem barButtonIPurchaseAnalRpt;
        private DevExpress.XtraBars.BarButtonItem barButtonIMovCodeAnlysisRpt;
        /// <summary>
        /// One group can host several sub-menus. The setup sub-menus declared after it appear in
        /// this group only through links added to its ItemLinks.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGrModuleSetup;
        /// <summary>
        /// The setup items from here on, such as barButSetUpCustClassification, are separate
        /// objects from similarly named items declared above, such as barButCustClassification. Two
        /// menus that seem to hold the same command can therefore act differently.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubIStockSetUP;
        private DevExpress.XtraBars.BarButtonItem barButtSetProducts;
        private DevExpress.XtraBars.BarButtonItem barButSetUpLbrProccCharges;
        private DevExpress.XtraBars.BarButtonItem barButSetUpWareHouses;
        private DevExpress.XtraBars.BarButtonItem barButSetUpProdCat;
        private DevExpress.XtraBars.BarButtonItem barButSetUpMovAnalCode;
        private DevExpress.XtraBars.BarButtonItem barButSetUpAdjCode;
        private DevExpress.XtraBars.BarButtonItem barButsetUpSpecCustPrice;
        private DevExpress.XtraBars.BarButtonItem barButSetUpDiscMatrix;
        private DevExpress.XtraBars.BarButtonItem barButSetUpDorrevikOptions;
        private DevExpress.XtraBars.BarSubItem barSubNLSetUP;
        private DevExpress.XtraBars.BarButtonItem barButSetUpAccGroups;
        private DevExpress.XtraBars.BarButtonItem barButtSetUpAccount;
        private DevExpress.XtraBars.BarButtonItem barButSetUpAnlCodes;
        private DevExpress.XtraBars.BarButtonItem barButSetUpCurrencies;
        private DevExpress.XtraBars.BarButtonItem barButSetUpJrnlTemplates;
        private DevExpress.XtraBars.BarButtonItem barButtSetUpBudges;
        private DevExpress.XtraBars.BarButtonItem barButSetUpNLOptions;
        private DevExpress.XtraBars.BarButtonItem barButSetUpOlVatInfo;
        private DevExpress.XtraBars.BarSubItem barSubISales;
        private DevExpress.XtraBars.BarButtonItem barButtSetUpCust;
        private DevExpress.XtraBars.BarButtonItem barButtSetUpSalesManCode;
        /// <summary>
        /// barButSetUpCustClassification is a different item from barButCustClassification, so a
        /// click on one does not raise the other's ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButSetUpCustClassification;
        private DevExpress.XtraBars.BarButtonItem barButSetUpSalesOptions;
        private DevExpress.XtraBars.BarButtonItem barButSetUpStatementRptFile;
        private DevExpress.XtraBars.BarSubItem barSubISetUpPurchase;
        private DevExpress.XtraBars.BarButtonItem barButSetUpSupplier;
        private DevExpress.XtraBars.BarButtonItem barButSetUpSuppClass;
        private DevExpress.XtraBars.BarButtonItem barButSetUpPurOptions;
        private DevExpress.XtraBars.BarButtonItem barButSetUpPurStatRptFile;
        private DevExpress.XtraBars.BarSubItem barSubISOP;
        private DevExpress.XtraBars.BarButtonItem barButSetUpDesignDoc;
        private DevExpress.XtraBars.BarButtonItem barButSetUpSOPCust;
        private DevExpress.XtraBars.BarButtonItem barButSetUpSOPProd;
        private DevExpress.XtraBars.BarButtonItem barButSetUpSOPSpcCustPric;
        private DevExpress.XtraBars.BarButtonItem barButSEtUpSOPTemplates;
        private DevExpress.XtraBars.BarButtonItem barButSetUpPeriodicDoc;
        private DevExpress.XtraBars.BarButtonItem barButSetUpSOPOptions;
        private DevExpress.XtraBars.BarSubItem barSubIPOP;
        private DevExpress.XtraBars.BarButtonItem barButSetUpPOPDesineDoc;
        private DevExpress.XtraBars.BarButtonItem barButSetUpPOPSupp;
        private DevExpress.XtraBars.BarButtonItem barButSetUpPOPProd;
        private DevExpress.XtraBars.BarButtonItem barButSetUpPOPDiscMatrix;
        private DevExpress.XtraBars.BarButtonItem barButSetUpPOPSpecSuppPric;
        private DevExpress.XtraBars.BarButtonItem barButSetUpPOPTemplates;
        private DevExpress.XtraBars.BarButtonItem barButSetUpPOPPeriodicDoc;
        private DevExpress.XtraBars.BarButtonItem barButSetUpPOPOptions;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        /// <summary>
        /// The btn prefix does not change the type: this is still a BarButtonItem and follows the
        /// same manager and link rules as the bar-prefixed items.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnSystematicsImport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem barBtnSalesAnalysisFixed;
        private DevExpress.XtraBars.BarButtonItem barBtnSalesAnlysCustomisable;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barBtnAnalysisDetailed;
        private DevExpress.XtraBars.BarButtonItem barBtnAuditTrail;
        private DevExpress.XtraBars.BarButtonItem barBtnPLAuditTrail;
        private DevExpress.XtraBars.BarButtonItem brbtnVATReports;
        private DevExpress.XtraBars.BarButtonItem brbtnSlVatReport;
        private DevExpress.XtraBars.BarButtonItem barButtCustActivity;
        private DevExpress.XtraBars.BarButtonItem barButtonSuppActivity;
        /// <summary>
        /// A RibbonStatusBar is tied to a RibbonControl through its Ribbon property. It can show
        /// only items owned by that ribbon, so items linked into it must be in the ribbon's Items
        /// and not in barManager1.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBarShortcuts;
        /// <summary>
        /// These four items are ordinary BarButtonItem objects. Shown in a status bar they still
        /// raise ItemClick and still share state with any other link to the same item.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButSearch1;
        private DevExpress.XtraBars.BarButtonItem barButDelCurLine1;
        private DevExpress.XtraBars.BarButtonItem barButRepPreLine1;
        private DevExpress.XtraBars.BarButtonItem barButRepPreCell1;
        /// <summary>
        /// barSubItem8 is a numbered sub-menu whose contents come only from the links added to it.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarButtonItem barButTransactionListRptBank;
        private DevExpress.XtraBars.BarButtonItem barBtnCashListingBank;
        private DevExpress.XtraBars.BarButtonItem barButAccountsRptBank;
        private DevExpress.XtraBars.BarButtonItem brbtnVAT100;
        private DevExpress.XtraBars.BarButtonItem barBtnProductGroups;
        private DevExpress.XtraBars.BarButtonItem barBtnPLSecAnalysisCode;
        private DevExpress.XtraBars.BarButtonItem barBtnPLProductGroup;
        private DevExpress.XtraBars.BarButtonItem barButtTranDetailed;
        private DevExpress.XtraBars.BarButtonItem barButtPlTranDetail;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        /// <summary>
        /// These close-period groups, along with the BK and DORREVIK ones below, are separate
        /// RibbonPageGroup objects. Each shows only the links added to it, even where the buttons
        /// inside look alike.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPGClosePeriodNL;
        private DevExpress.XtraBars.BarButtonItem barBtnClosePeriodNL;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barBtnClosePeriod;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barBtnPLClosePeriod;
        private DevExpress.XtraBars.BarButtonItem barBtnBKClosePeriod;
        private DevExpress.XtraBars.BarButtonItem barBtnDORREVIKClosePeriod;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPGClosePeriodBK;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPGClosePeriodDORREVIK;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        /// <summary>
        /// Like other items, barButtExit1 acts only through its ItemClick handler. Clicking it does
        /// nothing until a handler is attached to the item or to its manager.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtExit1;
        private DevExpress.XtraBars.BarButtonItem barBtnServerName;
        private DevExpress.XtraBars.BarButtonItem barBtnVersionNo;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButSave1;
        private DevExpress.XtraBars.BarButtonItem barBtnDatabase;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPgGrpSales;
        private DevExpress.XtraBars.BarButtonItem brbtnRecord;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        /// <summary>
        /// barManager1 is a second item host beside the ribbon, with its own Items and Bars
        /// collections. Items it owns can be linked only into its own bars and popup menus, and
        /// into no ribbon group.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        /// <summary>
        /// A BarManager docks bars into BarDockControl areas on the form's edges. These four fields
        /// cover top, bottom, left and right, and a bar can dock only on a side that has a dock
        /// control.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarButtonItem brbtnAgedSummary;
        private DevExpress.XtraBars.BarButtonItem brbtnAgedAnalysisDetail;
        private DevExpress.XtraBars.BarButtonItem brbtnAgedAnalysisRetro;
        private DevExpress.XtraBars.BarButtonItem brbtnAged;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarButtonItem brbtnSLEmailTemplate;
        private DevExpress.XtraBars.BarButtonItem brbtnPLEmailTemplate;
        /// <summary>
        /// A BarEditItem hosts an in-place editor defined by the repository item assigned to its
        /// Edit property. Its current value is read and written through EditValue, which is null
        /// until a value is set.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        /// <summary>
        /// A button-edit repository item puts buttons inside the editor's box and raises
        /// ButtonClick when one is pressed. Reacting to those buttons needs a ButtonClick handler,
        /// because the item's own ItemClick is a separate event.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.BarButtonItem brbtnUser;
        private DevExpress.XtraBars.BarButtonItem barButtonImport;
        private DevExpress.XtraBars.BarButtonItem barButtonExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem brbtnNewCustomer;
        /// <summary>
        /// This second collection has its own index numbering. Index 2 here and index 2 in
        /// imageCollection1 generally hold different pictures, so an item's index only means
        /// something for the collection assigned to its manager.
        /// </summary>
        private DevExpress.Utils.ImageCollection imgFormsImages;
        private DevExpress.XtraBars.BarButtonItem brbtnAgeing;
        private DevExpress.XtraBars.BarButtonItem brbtnCustInvoices;
        private DevExpress.XtraBars.BarButtonItem brbtnCreditNote;
        private DevExpress.XtraBars.BarButtonItem brbtnPayments;
        private DevExpress.XtraBars.BarButtonItem brbtnAutoPay;
        private DevExpress.XtraBars.BarButtonItem brbtnCustReports;
        private DevExpress.XtraBars.BarButtonItem brbtnCustSetup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarButtonItem brbtnReciepts;
        private DevExpress.XtraBars.BarButtonItem brbtnSupplierNew;
        private DevExpress.XtraBars.BarButtonItem brbtnSupplierRecord;
        private DevExpress.XtraBars.BarButtonItem brbtnPLAged;
        private DevExpress.XtraBars.BarButtonItem brbtnPLInvoices;
        private DevExpress.XtraBars.BarButtonItem brbtnPLCreditNote;
        private DevExpress.XtraBars.BarButtonItem brbtnPLReports;
        private DevExpress.XtraBars.BarButtonItem brbtnPLSetup;
        /// <summary>
        /// A PopupMenu shows its item links when ShowPopup is called or when it is set as
        /// DropDownControl of a button whose ButtonStyle is DropDown. Its Manager or Ribbon must be
        /// the host that owns the items it lists. There are eight PopupMenu fields here: the six
        /// popupMenu ones plus menuPrice and menuBOM.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuSetup;
        private DevExpress.XtraBars.PopupMenu popupMenuInvoices;
        private DevExpress.XtraBars.PopupMenu popupMenuPayments;
        private DevExpress.XtraBars.PopupMenu popupMenuCreditNote;
        private DevExpress.XtraBars.PopupMenu popupMenuAutoPay;
        private DevExpress.XtraBars.PopupMenu popupMenuReports;
        /// <summary>
        /// These items are separate from the similarly named SL items declared earlier, such as
        /// barButBatchInv. Adding them to a popup menu does not link or replace those earlier
        /// items.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem brbtnBatchInvoice;
        private DevExpress.XtraBars.BarButtonItem brbtnDetailedInvoice;
        private DevExpress.XtraBars.BarButtonItem brbtnCashInvoice;
        private DevExpress.XtraBars.BarButtonItem brbtnPostHoldInvoice;
        private DevExpress.XtraBars.BarButtonItem brbtnBatchCr;
        private DevExpress.XtraBars.BarButtonItem brbtnDetailedCr;
        private DevExpress.XtraBars.BarButtonItem brbtnPostHoldCr;
        private DevExpress.XtraBars.BarButtonItem brbtnRefunds;
        /// <summary>
        /// brbtnAutomaticPay and brbtnAutoPay are separate items, and popupMenuAutoPay is a menu
        /// object, not an item. A button shows that menu only when the menu is set as the button's
        /// DropDownControl.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem brbtnAutomaticPay;
        private DevExpress.XtraBars.BarButtonItem brbtnAmendPay;
        private DevExpress.XtraBars.BarButtonItem brbtnSelectPay;
        private DevExpress.XtraBars.BarButtonItem brbtnPrintAdvice;
        private DevExpress.XtraBars.BarButtonItem brbtnBacs;
        private DevExpress.XtraBars.BarButtonItem brbtnOptions;
        private DevExpress.XtraBars.BarButtonItem brbtnSlFcReval;
        private DevExpress.XtraBars.BarButtonItem brbtnPlFcReval;
        private DevExpress.XtraBars.BarButtonItem brbtnNewAcc;
        private DevExpress.XtraBars.BarButtonItem brbtnAccRecord;
        private DevExpress.XtraBars.BarButtonItem brbtnTemplate;
        private DevExpress.XtraBars.BarButtonItem brbtnJournal;
        private DevExpress.XtraBars.BarButtonItem brbtnVATJournal;
        private DevExpress.XtraBars.BarButtonItem brbtnNLPayments;
        private DevExpress.XtraBars.BarButtonItem brbtnNLReceipts;
        private DevExpress.XtraBars.BarButtonItem brbtnNLFcReval;
        private DevExpress.XtraBars.BarButtonItem brbtnNewBank;
        private DevExpress.XtraBars.BarButtonItem brbtnBankRecord;
        private DevExpress.XtraBars.BarButtonItem brbtnReconcile;
        private DevExpress.XtraBars.BarButtonItem brbtnBankPayment;
        private DevExpress.XtraBars.BarButtonItem brbtnBankReceipt;
        private DevExpress.XtraBars.BarButtonItem brbtnTransfer;
        private DevExpress.XtraBars.BarButtonItem brbtnStatements;
        private DevExpress.XtraBars.BarButtonItem brbtnInvDesign;
        private DevExpress.XtraBars.BarButtonItem brbtnInvEnter;
        private DevExpress.XtraBars.BarButtonItem brbtnInvProduct;
        private DevExpress.XtraBars.BarButtonItem brbtnInvCustomer;
        private DevExpress.XtraBars.BarButtonItem brbtnInvSetup;
        private DevExpress.XtraBars.BarButtonItem brbtnInvPrint;
        private DevExpress.XtraBars.BarButtonItem brbtnInvEdit;
        private DevExpress.XtraBars.BarButtonItem brbtnSODesign;
        private DevExpress.XtraBars.BarButtonItem brbtnSOEnter;
        private DevExpress.XtraBars.BarButtonItem brbtnSOPrint;
        private DevExpress.XtraBars.BarButtonItem brbtnEdit;
        private DevExpress.XtraBars.BarButtonItem brbtnSOProduct;
        private DevExpress.XtraBars.BarButtonItem brbtnSOCustomer;
        private DevExpress.XtraBars.BarButtonItem brbtnSOSetup;
        private DevExpress.XtraBars.BarButtonItem brbtnPODesign;
        private DevExpress.XtraBars.BarButtonItem brbtnPOEnter;
        private DevExpress.XtraBars.BarButtonItem brbtnPOPrint;
        private DevExpress.XtraBars.BarButtonItem brbtnPOEdit;
        private DevExpress.XtraBars.BarButtonItem brbtnPOProduct;
        private DevExpress.XtraBars.BarButtonItem brbtnPOSupplier;
        private DevExpress.XtraBars.BarButtonItem brbtnPOPOptions;
        private DevExpress.XtraBars.BarButtonItem brbtnNewProduct;
        private DevExpress.XtraBars.BarButtonItem brbtnDorrevikRecord;
        private DevExpress.XtraBars.BarButtonItem brbtnDorrevikPrice;
        private DevExpress.XtraBars.BarButtonItem brbtnDorrevikBOM;
        /// <summary>
        /// brbtnSplCustPrice and brbtnSplCustomerPrice, two lines below, are distinct items, so
        /// settings or handlers on one do not apply to the other.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem brbtnSplCustPrice;
        /// <summary>
        /// rbtnSplSupplierPrice and brbtnSplSupplierPrice, two lines below, differ only in prefix
        /// and are separate items. Each needs its own configuration.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem rbtnSplSupplierPrice;
        private DevExpress.XtraBars.BarButtonItem brbtnSplCustomerPrice;
        private DevExpress.XtraBars.BarButtonItem brbtnSplSupplierPrice;
        /// <summary>
        /// menuPrice and menuBOM follow the same PopupMenu rules as the popupMenu fields above:
        /// each lists only its own links and needs a matching manager.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu menuPrice;
        private DevExpress.XtraBars.PopupMenu menuBOM;
        private DevExpress.XtraBars.BarButtonItem brbtnBOMSetup;
        private DevExpress.XtraBars.BarButtonItem brbtnIssueToProduction;
        private DevExpress.XtraBars.BarButtonItem brbtnAdditionalIssues;
        private DevExpress.XtraBars.BarButtonItem brbtnReturnFromProduction;
        private DevExpress.XtraBars.BarButtonItem brbtnReceiveFinishedGoods;
        private DevExpress.XtraBars.BarButtonItem brbtnSingleBuild;
        private DevExpress.XtraBars.BarButtonItem brbtnRequirementList;
        private DevExpress.XtraBars.BarButtonItem brbtnBOMListing;
        private DevExpress.XtraBars.BarButtonItem brbtnStockRecord;
        private DevExpress.XtraBars.BarButtonItem barBtnChangeProdCode;
        private DevExpress.XtraBars.BarButtonItem barButPurchaseOptions;
        private DevExpress.XtraBars.BarButtonItem barLargeButDorrevikTake;
        /// <summary>
        /// These nine close-company items, up to barbtnCloseCompPOP, are independent objects. Any
        /// shared behaviour has to be attached to each one, or handled once in the manager's
        /// ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barbtnCloseCompSales;
        private DevExpress.XtraBars.BarButtonItem barbtnCloseCompPurchase;
        private DevExpress.XtraBars.BarButtonItem barbtnCloseCompNominal;
        private DevExpress.XtraBars.BarButtonItem barbtnCloseCompBank;
        private DevExpress.XtraBars.BarButtonItem barbtnCloseCompFin;
        private DevExpress.XtraBars.BarButtonItem barbtnCloseCompStock;
        private DevExpress.XtraBars.BarButtonItem barbtnCloseCompInv;
        private DevExpress.XtraBars.BarButtonItem barbtnCloseCompSOP;
        private DevExpress.XtraBars.BarButtonItem barbtnCloseCompPOP;
        private DevExpress.XtraBars.BarButtonItem brbtnSingleBackup;
        /// <summary>
        /// ribbonPageGroup2 is a numbered group; the page it appears on follows only from that
        /// page's Groups collection.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barBtnRunQuery;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintRemitAdvice;
        private DevExpress.XtraBars.BarButtonItem barBtnStatement;
        private DevExpress.XtraBars.BarButtonItem barBtnSalesStatement;
        private DevExpress.XtraBars.BarButtonItem barBtnInvPaytAnalysis;
        private DevExpress.XtraBars.BarButtonItem barBtnMasterEmailSetting;
        private DevExpress.XtraBars.BarButtonItem barBtnSalesAged;
        private DevExpress.XtraBars.BarButtonItem barBtnPurchaseAged;
        private DevExpress.XtraBars.BarButtonItem barBtnFCSalesAged;
        private DevExpress.XtraBars.BarButtonItem barBtnFCPurchaseAged;
        private DevExpress.XtraBars.BarButtonItem barBtnControlTB;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteDocumentSOP;
        private DevExpress.XtraBars.BarButtonItem barBtnDocumentDeletePOP;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteDocumentIN;
        private DevExpress.XtraBars.BarButtonItem barBtnSalesDiscountMatrix;
        private DevExpress.XtraBars.BarButtonItem barBtnGroups;
        /// <summary>
        /// barBtnPL and barBtnPnL, declared further down, are separate items, as are barBtnBalance
        /// and barBtnBalSheet. Similar captions do not tie their handlers together.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barBtnPL;
        private DevExpress.XtraBars.BarButtonItem barBtnBalance;
        private DevExpress.XtraBars.BarButtonItem barBtnBudget;
        private DevExpress.XtraBars.BarButtonItem barBtnTB;
        private DevExpress.XtraBars.BarButtonItem barBtnAudit;
        /// <summary>
        /// barSubItemCOA lists only the item links added to it. The buttons declared around it are
        /// not its children unless linked.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItemCOA;
        private DevExpress.XtraBars.BarButtonItem barBtnPnL;
        private DevExpress.XtraBars.BarButtonItem barBtnBalSheet;
        private DevExpress.XtraBars.BarButtonItem barBtnMIS;
        private DevExpress.XtraBars.BarButtonItem barBtnAccGroups;
        private DevExpress.XtraBars.BarButtonItem barBtnFinSumm;
        private DevExpress.XtraBars.BarButtonItem barbtnBankReconileIntegration;
        /// <summary>
        /// brBtnDisputeItem and barBtnDisputeItems differ in prefix, case and plural ending, so
        /// they are two fields holding two items.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem brBtnDisputeItem;
        private DevExpress.XtraBars.BarButtonItem barBtnDisputeItems;
        private DevExpress.XtraBars.BarButtonItem barBtnSage100ToSys;
        private DevExpress.XtraBars.BarButtonItem barbtnDocumentReport;
        private DevExpress.XtraBars.BarButtonItem barBtnPOPDocReport;
        private DevExpress.XtraBars.BarButtonItem barBtnINVDocReport;
        private DevExpress.XtraBars.BarButtonItem barbtnPPDocReport;
        private DevExpress.XtraBars.BarButtonItem barBtnBankRule;
        /// <summary>
        /// barButPaymentStatistics and barBtnPaymentStatistics, on the next line, are distinct
        /// items. Code that updates one leaves the other unchanged.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButPaymentStatistics;
        private DevExpress.XtraBars.BarButtonItem barBtnPaymentStatistics;
        private DevExpress.XtraBars.BarButtonItem barbtnVatMerge;
        /// <summary>
        /// barSubMenuDataCorrection and barSubItem11 are sub-menus whose entries come only from
        /// links added to each of them.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubMenuDataCorrection;
        private DevExpress.XtraBars.BarButtonItem barBtnPeriodSummary;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraBars.BarButtonItem barBtnDateSummary;
        private DevExpress.XtraBars.BarButtonItem barBtnCustomerBal;
        private DevExpress.XtraBars.BarButtonItem barBtnControlTable;
        private DevExpress.XtraBars.BarButtonItem barBtnAccountSummary;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barBtnCalculateDueDate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barBtnDiffTBandControlReport;
        private DevExpress.XtraBars.BarButtonItem barBtnGetTranDetailData;
        private DevExpress.XtraBars.BarButtonItem barbtnImportRules;
        private DevExpress.XtraBars.BarButtonItem barbtnPLDetailsReport;
        private DevExpress.XtraBars.BarButtonItem barBtnExportCustomer;
        /// <summary>
        /// barBtnCorrectPeriodSummary is a separate item from barBtnPeriodSummary, declared above,
        /// so each raises its own ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barBtnCorrectPeriodSummary;
        private DevExpress.XtraBars.BarButtonItem barBtnMissingPaymentToNL;
        /// <summary>
        /// Each item declared here carries its own caption, images and state. Declaration order has
        /// no effect on where an item appears or in what order.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barBtnFcGainOrLoss;
    }
}
