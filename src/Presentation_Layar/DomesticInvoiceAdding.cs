/*
 * Declares the per-form state for a DevExpress XtraForm partial class, along with its two
 * constructors. Field initializers create business-logic helper objects, a FastReport report and
 * several empty DataTables. These run before either constructor body, so those objects already
 * exist when InitializeComponent is called. Many fields are public and start as null, false or 0,
 * so other code can fill them in after construction. Two members are static and shared by every
 * instance. The constructor that takes a bool stores it in isEdit before building the controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FastReport;
using FastReport.Data;
using FastReport.Utils;
using ZalmeNia.BussinessLogic;
using ZalmeNia.Properties;


namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// isCurrencyManager starts false. As a plain instance field, each form gets its own copy,
        /// unlike the static IsPeriodicDoc and tableEntry further down.
        /// </summary>
        bool isCurrencyManager = false;
        string OldProductCode = "";
        /// <summary>
        /// originalDocCode and isImport are public, so any class holding the form can set them
        /// after construction.
        /// </summary>
        public string originalDocCode = String.Empty;
        public bool isImport = false;
        /// <summary>
        /// These helpers come from field initializers. C# runs those before the base XtraForm
        /// constructor and before either constructor body here, so each form instance owns its own
        /// set and none is null when InitializeComponent runs.
        /// </summary>
        ZalmeNia.BussinessLogic.Utils objutils = new ZalmeNia.BussinessLogic.Utils();
        ZalmeNia.BussinessLogic.AgeingProperties objAgeing = new ZalmeNia.BussinessLogic.AgeingProperties();
        ZalmeNia.BussinessLogic.StockProperties objstkProp = new ZalmeNia.BussinessLogic.StockProperties();
        ZalmeNia.BussinessLogic.POPProperties objPop = new ZalmeNia.BussinessLogic.POPProperties();
        int length = 10;
        string vat = string.Empty;
        string totalValue = string.Empty;
        /// <summary>
        /// These three text editors and the date editor have no initializer, so they stay null
        /// until assigned. This differs from Product, VAtCode and SLAnalysis below, which exist
        /// from construction.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit;
        ZalmeNia.BussinessLogic.DocumentPrint objDocPrint = new ZalmeNia.BussinessLogic.DocumentPrint();
        /// <summary>
        /// objCurMng is a Windows Forms CurrencyManager and stays null until assigned. A
        /// CurrencyManager has no public constructor; it is obtained from a BindingContext for a
        /// given data source, and it tracks the current position in that bound list.
        /// </summary>
        CurrencyManager objCurMng;
        ZalmeNia.BussinessLogic.SLCustListProperties objSLPLProp = new ZalmeNia.BussinessLogic.SLCustListProperties();
        public DataTable dtExtraLineDesc = new DataTable();//for extra description property
        
        /// <summary>
        /// edit is public with no initializer, so outside code that reads it must expect null until
        /// a RepositoryItemComboBox is assigned.
        /// </summary>
        public RepositoryItemComboBox edit;
        /// <summary>
        /// Both line-detail tables start empty, with no columns and no rows. They can be read or
        /// cleared without a null check, but they have no schema until columns are added or another
        /// table is assigned in their place.
        /// </summary>
        public DataTable dsSetLineDetails = new DataTable();
        public DataTable dsGetLineDetails = new DataTable();
        /// <summary>
        /// dvDropDown stays null until a DataView is built. A DataView presents filtered and sorted
        /// access to an existing DataTable's rows and does not hold a separate copy of them.
        /// </summary>
        private DataView dvDropDown;
        /// <summary>
        /// These three editors are created at construction, so they can be used as soon as the
        /// constructor body runs, without being created first.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Product = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit VAtCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit SLAnalysis = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        /// <summary>
        /// The totals use decimal, which stores base-10 digits exactly. Adding 0.10M ten times
        /// gives exactly 1.00M, where double would gather a binary rounding error.
        /// </summary>
        decimal grossVat = 0.0M;
        decimal grossTatalValue = 0.0M;
        /// <summary>
        /// Each form instance creates one FastReport.Report at construction, before
        /// InitializeComponent. Every later use in this form shares that same object.
        /// </summary>
        FastReport.Report report = new FastReport.Report();
        /// <summary>
        /// decimalPlaces starts at 2. Passed to Math.Round with a decimal, that value gives 12.345M
        /// -&gt; 12.34M and 12.355M -&gt; 12.36M, because the default midpoint rule rounds to the
        /// even digit.
        /// </summary>
        int decimalPlaces = 2;
        
        /// <summary>
        /// isEdit is public and defaults to false. The bool constructor overwrites it; the
        /// parameterless one leaves it false.
        /// </summary>
        public bool isEdit = false;
        /// <summary>
        /// tempNo is a long with no initializer, so it reads as 0 until assigned.
        /// </summary>
        long tempNo;
        public DataTable dtSourceDocDetails = new DataTable();  //Source document details 
        public DataTable dsBatchTrackRef = new DataTable();  //Batch tracking
        public int grodRowCount;
        public bool isUpdateDocument = false;
        /// <summary>
        /// These two tables start null, unlike the tables created above, so any code reading them
        /// must test for null first.
        /// </summary>
        public DataTable dtOldGridDetl = null;
        public DataTable dtOldData = null;
        /// <summary>
        /// oldPeriodNo and oldPeriodYear start at 0. oldDate has no initializer, so until assigned
        /// it is DateTime.MinValue, the earliest value a DateTime can hold.
        /// </summary>
        public int oldPeriodNo = 0;
        public int oldPeriodYear = 0;
        public DateTime oldDate;
        public bool isSplPrice = false;
        /// <summary>
        /// dtSplPrice, dsSplPrice and xdsDocDetails are all DataSet instances, whatever their
        /// prefixes, and all three start null.
        /// </summary>
        public DataSet dtSplPrice = null;
        public DataSet dsSplPrice = null;
        public DataSet xdsDocDetails = null;

        /// <summary>
        /// Doctype, DocPrefix and SalesOrderPrefix are public strings that start empty. The tables
        /// and DataSets after them start null.
        /// </summary>
        public string Doctype = "";
        public string DocPrefix = "";
        public string SalesOrderPrefix = "";
        public DataTable dtDeletedEntry = null;
        public DataTable dtOldLineDetl = null;
        public DataSet dsSource = null;
        public DataSet dsSourcedetail = null;
        public DataSet dsCheckSourceEntries = null;
        public bool isSourceCopy = false;
        /// <summary>
        /// These two decimals are set from the integer literal 0, so their scale is 0 and ToString
        /// gives "0". The fields set from 0.00M, such as cashSrJrnlNo, keep scale 2 and print
        /// "0.00", though the two values are numerically equal.
        /// </summary>
        public decimal curSLJrnlNo = 0;
        public decimal curNlJrnlNo = 0;
        
        private string currSymbol = "";
        private string Printername = "";
        /// <summary>
        /// CurrCulture is fixed to en-GB rather than taken from the machine, so formatting through
        /// it gives the same text on every PC. For example, 1234.5M.ToString("N2", CurrCulture)
        /// gives "1,234.50", and a short date comes out in day/month/year order.
        /// </summary>
        CultureInfo CurrCulture = new CultureInfo("en-GB");
        /// <summary>
        /// dtDocumentList is public and created empty, so it is non-null from construction. The
        /// public strings after it start empty.
        /// </summary>
        public DataTable dtDocumentList = new DataTable();
        public string ParentGridQuery = string.Empty;
        public string DocumentNo = string.Empty;
        private string PrevSrcDoc = string.Empty;
        public bool isInvoiceProcess = false;
        public bool isNotUpdateStock = false;
        private string strReportName = "";

        /// <summary>
        /// dsProductList is public and created empty like dtDocumentList. checkDataEntry starts at
        /// 1 rather than the int default of 0.
        /// </summary>
        public DataTable dsProductList = new DataTable();
        private int checkDataEntry = 1;
        public string strCCNLAnalCode = string.Empty;
        /// <summary>
        /// grossTotalValueExcVAT starts at 0.00M. Its scale of 2 makes it print as "0.00" before
        /// any value is stored.
        /// </summary>
        private decimal grossTotalValueExcVAT = 0.00M;
        private bool fIsAutoDocNo = false;
        /// <summary>
        /// objMasterAcc is another per-instance helper created by a field initializer, so it exists
        /// before either constructor body runs.
        /// </summary>
        ZalmeNia.BussinessLogic.MasterAccounts objMasterAcc = new ZalmeNia.BussinessLogic.MasterAccounts();

        /// <summary>
        /// dsEmailServerDetl is private and stays null until a DataSet is assigned.
        /// </summary>
        private DataSet dsEmailServerDetl = null;

        /// <summary>
        /// Both long fields have no initializer, so each starts at 0.
        /// </summary>
        private long mlngDetBottomMargin;
        private long mlngFirstItemLinePos;

        /// <summary>
        /// arrTabContents is a rectangular two-dimensional array and stays null until allocated.
        /// Its two sizes are fixed when it is created with new string[rows, cols], and GetLength(0)
        /// and GetLength(1) return them.
        /// </summary>
        private string[,] arrTabContents;

        /// <summary>
        /// dtDocDeatils, dtDocVatDetails and sopDocNo start null. docCount starts at 0 and IsCopy
        /// at false.
        /// </summary>
        DataTable dtDocDeatils = null;
        DataTable dtDocVatDetails = null;
        string[] sopDocNo;
        private int docCount = 0;
        private bool IsCopy = false;

        /// <summary>
        /// printFont stays null until a Font is assigned. System.Drawing.Font implements
        /// IDisposable and holds a GDI+ font handle.
        /// </summary>
        System.Drawing.Font printFont;
        /// <summary>
        /// Both line totals start at 0, as do the two line counters that follow.
        /// </summary>
        private int totalLinesToPrint = 0;
        private int totalVAtSummLinesToPrint = 0;
        private int ItemLineTypeCounter;            //used to print the detail lines along line number
        private int vatSummLineTypeCounter;         //used to print the vatsummary lines along line number
        /// <summary>
        /// VatforCustLayout starts at 0, as do intTotalDetailLines and pageCount.
        /// </summary>
        private decimal VatforCustLayout;
        private int intTotalDetailLines;
        private int pageCount;
        /// <summary>
        /// Declaring both DataSets on one line does not make them share an instance. They are
        /// separate public fields, and both start null.
        /// </summary>
        public DataSet dsFillDocHeader = null, dsFillDocDetails = null;

        /// <summary>
        /// curLayoutCode is public and starts at 0. It is a separate field from layoutCode further
        /// down.
        /// </summary>
        public int curLayoutCode;
        private bool addToStock = false;

        /// <summary>
        /// The four permission flags are public and have no initializer, so each reads false until
        /// the creating code sets it.
        /// </summary>
        public bool isAllowAll;
        public bool isAllowEdit;
        public bool isAllowPost;
        public bool isAllowPrint;
        private bool TableEntryMode = false; //for Table entry.

        /// <summary>
        /// The flags from here to fIsLastRateRequired all start false. The public ones can be set
        /// by other code after construction.
        /// </summary>
        public bool isupdateSAR = false;
        private bool isTabAccess = false;
        public bool fIsReqNLAnal = false;
        private bool fIsFirstLoad;
        private bool isForeignCurrAcc = false;
        private bool isConvMethod = false;
        private bool IsVatValidate = false;
        private bool IsSLAnalValidate = false;
        /// <summary>
        /// IsPeriodicDoc is static, so every DomesticInvoiceAdding instance shares a single value,
        /// and that value outlives any one form. Setting it on one open form changes what every
        /// other open form reads.
        /// </summary>
        public static bool IsPeriodicDoc = false;//to save transactions to periodic document ID
        /// <summary>
        /// dtPeriodicDocDetl is public and starts null. layoutCode starts at 0, and isCrLimitExceed
        /// is false until assigned.
        /// </summary>
        public DataTable dtPeriodicDocDetl = null;
        public int layoutCode = 0;
        private bool isCrLimitExceed;  //credit limit exceeded
        private int preGridQty = 0; //preserving the previous Quantity
        public bool isDescriptionRestrict = false;
        /// <summary>
        /// cashSrJrnlNo and cashNlJrnlNo start at 0.00M, with scale 2.
        /// </summary>
        public decimal cashSrJrnlNo = 0.00M;
        public decimal cashNlJrnlNo = 0.00M;
        public bool saveFromBankReconclie = false;
        public bool fIsDateRequired = false;
        public bool fIsSuppRefRequired = false;
        public bool fIsAnalysisRequired = false;
        public bool fIsLastRateRequired = false;
        /// <summary>
        /// dsHeaderTran starts null. isSave and isPressed start false, and lastRowIndex starts at
        /// 0.
        /// </summary>
        public DataSet dsHeaderTran = null;
        bool isSave = false;
        public int lastRowIndex = 0;
        bool isPressed = false;

        /// <summary>
        /// These bank-related strings start empty, and BankReconAmount starts at 0.00M. All are
        /// public, so other code can fill them in after construction.
        /// </summary>
        public string postDocNo = string.Empty;
        public string DateFromBank = "";
        public string PeriodFromBank = "";
        public string DocumentNoFromBank = "";
        public string AccountCodeFromBank = "";
        public string DescriptionFromBank = "";
        public decimal BankReconAmount = 0.00M;
        /// <summary>
        /// defaultWh and colname are private strings that start empty.
        /// </summary>
        private string defaultWh = "";
        private string colname = "";

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// None of the control fields from here down has an initializer, so each is null until
        /// assigned. Touching a member of one before it is assigned throws NullReferenceException.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabCtrlDomesticInvoice;
        private DevExpress.XtraTab.XtraTabPage tabMain;
        private DevExpress.XtraTab.XtraTabPage tabDeliveryInfo;
        private DevExpress.XtraTab.XtraTabPage tabCustomerInfo;
        private DevExpress.XtraTab.XtraTabPage tabDocumentInfo;
        private DevExpress.XtraEditors.LabelControl lblSLDescription;
        private DevExpress.XtraEditors.LabelControl lblCustOrderRef;
        private DevExpress.XtraEditors.LabelControl lblWareHouse;
        private DevExpress.XtraEditors.LabelControl lblDocumentPriority;
        private DevExpress.XtraEditors.TextEdit txtDocumentPriority;
        private DevExpress.XtraEditors.DateEdit dateEditPaymentDueOn;
        private DevExpress.XtraEditors.LabelControl PaymentDueOn;
        private DevExpress.XtraEditors.DateEdit dateEditDeliveryDueOn;
        private DevExpress.XtraEditors.LabelControl lblPaymentDays;
        private DevExpress.XtraEditors.TextEdit txtPaymentDays;
        private DevExpress.XtraEditors.LabelControl lblDeliveryDueOn;
        private DevExpress.XtraEditors.TextEdit txtWareHouse;
        private DevExpress.XtraEditors.LabelControl lblExchRate;
        private DevExpress.XtraEditors.TextEdit txtExchRate;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.LabelControl lblInvoiceAcc;
        private DevExpress.XtraEditors.TextEdit txtInvoiceAcc;
        private DevExpress.XtraEditors.LabelControl lblDelveryAcc;
        private DevExpress.XtraEditors.TextEdit txtDeliveryAcc;
        private DevExpress.XtraEditors.LabelControl lblSourceDoc;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.TextEdit txtSourceDoc;
        private DevExpress.XtraEditors.SimpleButton btnFindSourceDoc;
        private DevExpress.XtraEditors.DateEdit dateEditDate;
        private DevExpress.XtraEditors.LabelControl lblDocumentNo;
        private DevExpress.XtraEditors.TextEdit txtDocumentNo;
        private DevExpress.XtraEditors.SimpleButton btnFindWareHouse;
        private DevExpress.XtraEditors.SimpleButton btnFindInvoiceAcc;
        private DevExpress.XtraEditors.SimpleButton btnFindDeliveryAcc;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDomesticInvoice;
        private DevExpress.XtraEditors.LabelControl lblTotalWeight;
        private DevExpress.XtraEditors.TextEdit txtTotalWeight;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.SimpleButton btnHeaderNote;
        private DevExpress.XtraEditors.SimpleButton btnSmartEntry;
        private DevExpress.XtraEditors.SimpleButton btnFillSelected;
        private DevExpress.XtraEditors.SimpleButton BtnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnSearchShipTo;
        private DevExpress.XtraEditors.CheckEdit chkEditAllowPartDelivery;
        private DevExpress.XtraEditors.LabelControl lblAllowPartDelivery;
        private DevExpress.XtraEditors.TextEdit txtComment2;
        private DevExpress.XtraEditors.TextEdit txtComment1;
        private DevExpress.XtraEditors.LabelControl lblComments;
        private DevExpress.XtraEditors.TextEdit txtAddress4;
        private DevExpress.XtraEditors.TextEdit txtAddress3;
        private DevExpress.XtraEditors.TextEdit txtAddress2;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.TextEdit txtAddress1;
        private DevExpress.XtraEditors.LabelControl lblDeliveryName;
        private DevExpress.XtraEditors.TextEdit txtDeliveryName;
        private DevExpress.XtraEditors.LabelControl lblShipTo;
        private DevExpress.XtraEditors.TextEdit txtShipto;
        private DevExpress.XtraEditors.LabelControl lblDocNo;
        private DevExpress.XtraEditors.TextEdit txtDeliveryInfoDocNo;
        private DevExpress.XtraEditors.SimpleButton btnSupplierClasfn;
        private DevExpress.XtraEditors.SimpleButton btnSearchVatCode;
        private DevExpress.XtraEditors.GroupControl grpAgeingDetails;
        private DevExpress.XtraEditors.TextEdit txtOver150days;
        private DevExpress.XtraEditors.LabelControl lblOver150Days;
        private DevExpress.XtraEditors.TextEdit txtOver120Days;
        private DevExpress.XtraEditors.LabelControl lblOver120Days;
        private DevExpress.XtraEditors.TextEdit txtOver90Days;
        private DevExpress.XtraEditors.LabelControl lblOver90Days;
        private DevExpress.XtraEditors.TextEdit txtOver60Days;
        private DevExpress.XtraEditors.LabelControl lblOver60Days;
        private DevExpress.XtraEditors.TextEdit txtOver30Days;
        private DevExpress.XtraEditors.LabelControl lblOver30Days;
        private DevExpress.XtraEditors.TextEdit txtCurrent;
        private DevExpress.XtraEditors.LabelControl lblCurrent;
        private DevExpress.XtraEditors.LabelControl lblCreditBalence;
        private DevExpress.XtraEditors.TextEdit txtCreditBalence;
        private DevExpress.XtraEditors.LabelControl lblPrevYearTurnOver;
        private DevExpress.XtraEditors.TextEdit txtPrevYearTurnOver;
        private DevExpress.XtraEditors.LabelControl lblThisYearTurnOver;
        private DevExpress.XtraEditors.TextEdit txtThisYearTurnOver;
        private DevExpress.XtraEditors.LabelControl lblSupplierClasfn;
        private DevExpress.XtraEditors.TextEdit txtSupplierClasfn;
        private DevExpress.XtraEditors.LabelControl lblVatReg;
        private DevExpress.XtraEditors.TextEdit txtVatReg;
        private DevExpress.XtraEditors.LabelControl lblCountryCode;
        private DevExpress.XtraEditors.TextEdit txtCountryCode;
        private DevExpress.XtraEditors.LabelControl lblVatCode;
        private DevExpress.XtraEditors.TextEdit txtVatCode;
        private DevExpress.XtraEditors.TextEdit txtSupplierInfoComment2;
        private DevExpress.XtraEditors.TextEdit txtSupplierInfoComment1;
        private DevExpress.XtraEditors.LabelControl lblSupplerInfoComment;
        private DevExpress.XtraEditors.TextEdit txtSupplierInfoAddress4;
        private DevExpress.XtraEditors.TextEdit txtSupplierInfoAddress3;
        private DevExpress.XtraEditors.TextEdit txtSupplierInfoAddress2;
        private DevExpress.XtraEditors.LabelControl lblSupplierInfoAddress;
        private DevExpress.XtraEditors.TextEdit txtSupplierInfoAddress1;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblSupplierInfoSupplier;
        private DevExpress.XtraEditors.TextEdit txtCustomerAccount;
        private DevExpress.XtraEditors.LabelControl lblSupplerInfoDocNo;
        private DevExpress.XtraEditors.TextEdit txtSupplerInfoDocumentNo;
        private DevExpress.XtraEditors.GroupControl grpUserDefinedInformation;
        private DevExpress.XtraEditors.LabelControl lblUdf6;
        private DevExpress.XtraEditors.TextEdit txtUdf6;
        private DevExpress.XtraEditors.LabelControl lblUdf5;
        private DevExpress.XtraEditors.LabelControl lblUdf4;
        private DevExpress.XtraEditors.LabelControl lblUdf3;
        private DevExpress.XtraEditors.LabelControl lblUdf2;
        private DevExpress.XtraEditors.LabelControl lblUdf1;
        private DevExpress.XtraEditors.ComboBoxEdit cboStatus;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblDocunentInfoDocNo;
        private DevExpress.XtraEditors.TextEdit txtDocumentInfoDocNo;
        private DevExpress.XtraEditors.GroupControl groDocumentInfo;
        private DevExpress.XtraEditors.SimpleButton btnSearchMovementRef;
        private DevExpress.XtraEditors.LabelControl lblMovementRef;
        private DevExpress.XtraEditors.TextEdit txtMovementRef;
        private DevExpress.XtraEditors.LabelControl lblSetlDisc;
        private DevExpress.XtraEditors.TextEdit txtSetlDisc;
        private DevExpress.XtraEditors.LabelControl lblDiscount;
        private DevExpress.XtraEditors.TextEdit txtDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCreditLimit;
        private DevExpress.XtraEditors.ComboBoxEdit cboPriceCode;
        private DevExpress.XtraEditors.LabelControl lblPriceCode;
        private DevExpress.XtraTab.XtraTabPage tabCashDetails;
        private DevExpress.XtraTab.XtraTabPage tabPeriodicDoc;
        private DevExpress.XtraEditors.TextEdit txtNLBankAccount;
        private DevExpress.XtraEditors.TextEdit txtPeriodicDocumentNo;
        private DevExpress.XtraEditors.SimpleButton btnSearchNLBankAccount;
        private DevExpress.XtraEditors.LabelControl lblPaymentDescription;
        private DevExpress.XtraEditors.TextEdit txtPaymentDescription;
        private DevExpress.XtraEditors.LabelControl lblFolioNo;
        private DevExpress.XtraEditors.TextEdit txtFolioNo;
        private DevExpress.XtraEditors.LabelControl lblNLBankAccount;
        private DevExpress.XtraEditors.LabelControl lblPeriodicDocumentNo;
        private DevExpress.XtraEditors.LabelControl lblNumberGeneratedToDate;
        private DevExpress.XtraEditors.TextEdit txtNumberGeneratedToDate;
        private DevExpress.XtraEditors.LabelControl lblDateMostRecentlyProduced;
        private DevExpress.XtraEditors.DateEdit dateEditDateMostRecentlyProduced;
        private DevExpress.XtraEditors.LabelControl lblDateForFinalDocument;
        private DevExpress.XtraEditors.DateEdit dateEditDateForFinalDoc;
        private DevExpress.XtraEditors.LabelControl lblNoofDocToGenerate;
        private DevExpress.XtraEditors.TextEdit txtNoofDocToGenerate;
        private DevExpress.XtraEditors.LabelControl lblDateForFirstDoc;
        private DevExpress.XtraEditors.DateEdit dateEditDateForFirstDoc;
        private DevExpress.XtraEditors.LabelControl lblGenerateThisDocEntry;
        private DevExpress.XtraEditors.TextEdit txtGenerateThisDocEntry;
        private DevExpress.XtraEditors.ComboBoxEdit cboMonths;
        private DevExpress.XtraEditors.SimpleButton btnPeriodicDocType;
        private DevExpress.XtraEditors.LabelControl lblDocTypeToGenerate;
        private DevExpress.XtraEditors.TextEdit txtDocTypeToGenerate;
        private DevExpress.XtraEditors.TextEdit txtSLDescription;
        private DevExpress.XtraEditors.TextEdit txtCustOrderRef;
        /// <summary>
        /// grdDomesticInvoice is internal rather than private, so other classes in the same
        /// assembly can reach this grid directly, while its GridView and the other controls stay
        /// private.
        /// </summary>
        internal DevExpress.XtraGrid.GridControl grdDomesticInvoice;
        private DevExpress.XtraEditors.PanelControl pnlFooter;
        private DevExpress.XtraEditors.LabelControl lblDeleteGridLine;
        private DevExpress.XtraEditors.LabelControl lblSave;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.LabelControl lblBatchReff;
        private DevExpress.XtraEditors.LabelControl lblExtraDesc;
        private DevExpress.XtraEditors.LabelControl lblLineDescription;
        private DevExpress.XtraEditors.SimpleButton btnFindSalesman;
        private DevExpress.XtraEditors.LabelControl lblSalesman;
        private DevExpress.XtraEditors.TextEdit txtSalesman;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem buttonFind;
        private DevExpress.XtraBars.BarButtonItem buttonPrev;
        private DevExpress.XtraBars.BarButtonItem buttonNext;
        private DevExpress.XtraBars.BarButtonItem buttonLast;
        private DevExpress.XtraBars.BarButtonItem buttonFirst;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnp45;
        private DevExpress.XtraBars.BarLargeButtonItem brBtnP11NI;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnP11Tax;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSSP;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHistory;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnAbsenceDetails;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintRecord;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPayslip;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHelp;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnYTD;
        private DevExpress.XtraEditors.TextEdit dateEditPeriod;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblUOM;
        private DevExpress.XtraEditors.LabelControl lblCustDesc;
        private DevExpress.XtraEditors.LabelControl lblSuppRef;
        private DevExpress.XtraEditors.LabelControl lblDoctype;
        private DevExpress.XtraEditors.LabelControl lblDocPrefix;
        private DevExpress.XtraEditors.TextEdit txtUdf5;
        private DevExpress.XtraEditors.TextEdit txtUdf4;
        private DevExpress.XtraEditors.TextEdit txtUdf3;
        private DevExpress.XtraEditors.TextEdit txtUdf2;
        private DevExpress.XtraEditors.TextEdit txtUdf1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnFindDiscountMatrix;
        private DevExpress.XtraEditors.TextEdit txtDicountMatrix;
        private DevExpress.XtraEditors.LabelControl lblPaymentDisc;
        private DevExpress.XtraEditors.TextEdit txtPaymentDisc;
        private DevExpress.XtraEditors.LabelControl lblInvoiceReceipts;
        private DevExpress.XtraEditors.TextEdit txtInvoiceRecpt;
        private DevExpress.XtraEditors.LabelControl lblInvoiceTotal;
        private DevExpress.XtraEditors.TextEdit txtInvoiceTotal;
        private DevExpress.XtraEditors.LabelControl lblDiscountAmt;
        private DevExpress.XtraEditors.TextEdit txtDiscountAmt;
        private DevExpress.XtraEditors.LabelControl lblUdf12;
        private DevExpress.XtraEditors.TextEdit txtUdf12;
        private DevExpress.XtraEditors.LabelControl lblUdf11;
        private DevExpress.XtraEditors.TextEdit txtUdf11;
        private DevExpress.XtraEditors.LabelControl lblUdf10;
        private DevExpress.XtraEditors.TextEdit txtUdf10;
        private DevExpress.XtraEditors.LabelControl lblUdf9;
        private DevExpress.XtraEditors.TextEdit txtUdf9;
        private DevExpress.XtraEditors.LabelControl lblUdf8;
        private DevExpress.XtraEditors.TextEdit txtUdf8;
        private DevExpress.XtraEditors.LabelControl lblUdf7;
        private DevExpress.XtraEditors.TextEdit txtUdf7;
        private DevExpress.XtraEditors.TextEdit txtDelPostCode;
        private DevExpress.XtraEditors.LabelControl lblDelPostCode;
        private DevExpress.XtraEditors.TextEdit txtInvPostCode;
        private DevExpress.XtraEditors.LabelControl lblInvPostCode;
        private DevExpress.XtraEditors.MemoEdit memoDel;
        private DevExpress.XtraEditors.MemoEdit memoInv;
        private DevExpress.XtraEditors.LabelControl lblDelMemo;
        private DevExpress.XtraEditors.LabelControl lblInvMemo;
        private DevExpress.XtraEditors.TextEdit txtDelEmail;
        private DevExpress.XtraEditors.LabelControl lblDelEmail;
        private DevExpress.XtraEditors.TextEdit txtInvEmail;
        private DevExpress.XtraEditors.LabelControl lblInvEmail;
        private DevExpress.XtraEditors.TextEdit txtDelCCEmail;
        private DevExpress.XtraEditors.LabelControl lblDelCCEmail;
        private DevExpress.XtraEditors.TextEdit txtInvCCEmail;
        private DevExpress.XtraEditors.LabelControl lblInvCCEmail;
        /// <summary>
        /// btnCustomer is a System.Windows.Forms.Button, not a DevExpress SimpleButton like the
        /// other buttons here.
        /// </summary>
        private System.Windows.Forms.Button btnCustomer;

        /// <summary>
        /// tableEntry is a static auto-property, so all instances share one value, starting at 0.
        /// This differs from TableEntryMode, which each form holds separately.
        /// </summary>
        public static int tableEntry { get; set; }
        /// <summary>
        /// This constructor leaves isEdit at false. The field initializers have already run, so the
        /// helpers, the report and the empty tables exist before InitializeComponent.
        /// </summary>
        public DomesticInvoiceAdding()
        {
            InitializeComponent();
        }
        /// <summary>
        /// isEdit is stored before InitializeComponent runs, so anything that reads it during that
        /// call already sees the passed value. Swapping the two lines would expose false during
        /// that call.
        /// </summary>
        public DomesticInvoiceAdding(Boolean isEditORSave)
        {
            isEdit = isEditORSave;
            InitializeComponent();
        }
    }
}
