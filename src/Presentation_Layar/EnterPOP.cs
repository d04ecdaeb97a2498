/*
 * Declares the per-instance state of a DevExpress XtraForm partial class: helper and property
 * objects, empty DataTables, flags, counters and totals, the control fields the form works with,
 * and two constructors. Instance field initializers run whenever the form is constructed, before
 * either constructor body, so every form gets its own helper objects and tables. The control
 * fields have no initializer and stay null until something assigns them. The two constructors
 * differ only in whether isEdit is set. The static members tableEntry and IsPeriodicDoc are shared
 * by every instance rather than held per form.
 */
using DevExpress.XtraEditors;
using System.Data;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using FastReport;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using System.Net.Mail;
using System.Globalization;
using DevExpress.XtraTab;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {

        #region "Declaration"

        /// <summary>
        /// Created by its field initializer, so each form instance has its own Utils object before
        /// any constructor body runs.
        /// </summary>
        ZalmeNia.BussinessLogic.Utils objutils = new Utils();
        /// <summary>
        /// Both validation flags start false, and each form instance has its own copy.
        /// </summary>
        private bool IsVatValidate = false, IsPLAnalValidate = false;
        AgeingProperties objAgeing = new AgeingProperties();
        StockProperties objstkProp = new StockProperties();
        POPProperties objPop = new POPProperties();
        /// <summary>
        /// Public and starts empty, so code outside the form can read or set the document code that
        /// instance works with.
        /// </summary>
        public string originalDocCode = string.Empty;
        private bool IsAdding = false;
        private bool isCurrencyManager = false;
        private string OldProductCode = "";
        /// <summary>
        /// Starts at 10; nothing in this part of the class changes it.
        /// </summary>
        private int length = 10;
        private string vat = string.Empty;
        private string totalValue = string.Empty;
        private string PrevSrcDoc = string.Empty;
        private string PrevLoadedDoc = string.Empty;
        private bool isFromSearch = false;
        private bool isDetailsLoaded = false;
        /// <summary>
        /// Declared as long, so it holds counts or numbers beyond the int range without overflow;
        /// it starts at 0.
        /// </summary>
        private long tempNo = 0;
        /// <summary>
        /// Each form owns its own FastReport Report object, created at construction whether or not
        /// it is ever used.
        /// </summary>
        Report report = new Report();
        MasterAccounts objMasterAcc = new MasterAccounts();
        /// <summary>
        /// These three repository items have no initializer, so they are null until assigned, and
        /// any code that touches them must run after that point.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        /// <summary>
        /// Unlike the three fields above, these repository text edits are created eagerly, so they
        /// exist as soon as the form is constructed.
        /// </summary>
        private RepositoryItemTextEdit Product = new RepositoryItemTextEdit(); 
        private RepositoryItemTextEdit VAtCode = new RepositoryItemTextEdit();
        private RepositoryItemTextEdit PLAnalysis = new RepositoryItemTextEdit();
        public string strCCNLAnalCode = string.Empty;
        /// <summary>
        /// Public and uninitialized, so it is null until some code assigns a combo box repository
        /// item to it.
        /// </summary>
        public RepositoryItemComboBox edit;
        /// <summary>
        /// These public tables start with no columns and no rows. Being public, they can be filled
        /// or replaced from outside the form.
        /// </summary>
        public DataTable dt = new DataTable();
        public DataTable dtDocumentList = new DataTable();
        public string ParentGridQuery = string.Empty;
        public DataTable dtExtraLineDesc = new DataTable();
        public DataTable dsSetLineDetails = new DataTable();
        public DataTable dsBatchTrackRef = new DataTable();
        public DataTable dtSourceDocDetails = new DataTable();
        public bool isProgressSourceDoc = true;
        /// <summary>
        /// Starts null, so code that reads it before it is assigned would get a
        /// NullReferenceException.
        /// </summary>
        private DataView dvDropDown = null;
        /// <summary>
        /// The decimal totals and quantity start at zero for each new form instance.
        /// </summary>
        private decimal grossVat = 0;
        private decimal DQty = 0;
        private decimal grossTatalValue = 0;
        private string strReportName = "";
        public bool IsPurchsaseOrder = false;
        public bool IsGoodsReceipt = false;
        public int grodRowCount = 0;
        private string currSymbol = "";
        /// <summary>
        /// No initializer, so it takes the int default of 0 until set; formatting with it before it
        /// is set would show no decimal places.
        /// </summary>
        private int CurrencyDecimalPlaces;
        /// <summary>
        /// Public row reference that starts null and is not created by this class's field
        /// initializers.
        /// </summary>
        public DataRow drDocDetl;
        private string Printername = "";
        public bool isEdit = false;
        public bool isAllowAll = false;
        public bool isAllowEdit = false;
        public bool isAllowPost = false;
        public bool isAllowPrint = false;
        public int curLayoutCode = 0;
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        /// <summary>
        /// Culture is fixed to en-GB regardless of the machine's settings. Dates in that culture
        /// put the day first, so "03/04/2024" parses as 3 April, not 4 March.
        /// </summary>
        CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        public int lastQtyChanged = 0;
        public bool isUpdateDocument = false;
        private int checkDataEntry = 1;
        private string firstAccount = "";
        DocumentPrint objDocPrint = new DocumentPrint();
        public string postDocNo = string.Empty;
        /// <summary>
        /// Starts null; it is a reference to a binding CurrencyManager and is not created by this
        /// class.
        /// </summary>
        CurrencyManager objCurMng = null;
        /// <summary>
        /// Starts null, unlike the DataTable fields above, which are created empty.
        /// </summary>
        private DataSet dsGlobalProductList = null;
        /// <summary>
        /// These four public old-detail holders have no initializer, so each is null until assigned
        /// from elsewhere.
        /// </summary>
        public DataTable dtOldGridDetl;
        public DataTable dtOldLineDetl;
        public DataSet dsFillOldDocDetails;
        public DataSet dsFillOldDocHeader;
        /// <summary>
        /// Two private flags declared together, both false at construction.
        /// </summary>
        private bool fIsAutoDocNo=false ,fIsFirstValidate= false;
        /// <summary>
        /// Public option flags, all false when the form is created, so outside code can switch them
        /// on before or after showing the form.
        /// </summary>
        public bool fIsFirstLoad = false, fIsDateRequired = false, fIsSuppRefRequired = false,
          fIsAnalysisRequired = false, fIsAnalLabel = false, fIsLastRateRequired = false, fIsReqNLAnal = false;
        private DataSet dsEmailServerDetl;
        private long mlngDetBottomMargin;
        private long mlngFirstItemLinePos;
        /// <summary>
        /// Two-dimensional string array with no initializer, so it is null and has no dimensions
        /// until created.
        /// </summary>
        private string[,] arrTabContents;
        private DataTable dtDocDeatils;
        private DataTable dtDocVatDetails;
        /// <summary>
        /// String array that is null until assigned. docCount on the next line starts at 0
        /// independently of it.
        /// </summary>
        private string[] sopDocNo;
        private int docCount = 0;
        private bool IsCopy = false;
        /// <summary>
        /// No initializer, so it is null until a Font is assigned.
        /// </summary>
        private Font printFont;
        /// <summary>
        /// The line counters and page count start at zero for each form instance.
        /// </summary>
        private int totalLinesToPrint = 0;
        private int totalVAtSummLinesToPrint = 0;
        private int ItemLineTypeCounter = 0;
        private int vatSummLineTypeCounter = 0;
        /// <summary>
        /// Decimal amount starting at zero, kept separately from the gross totals declared above.
        /// </summary>
        private decimal VatforCustLayout = 0;
        private int intTotalDetailLines = 0;
        private int pageCount = 0;
        private bool TableEntryMode = false;
        private bool isTabAccess = false;
        private bool isForeignCurrAcc = false;
        private bool isConvMethod = false;
        /// <summary>
        /// A static auto-property is shared by every EnterPOP instance for the life of the process.
        /// A value set through one form is seen by all others, and it starts at 0.
        /// </summary>
        public static int tableEntry { get; set; }
        private bool IsEditMode = false;
        public bool isDescriptionRestrict = false;
        /// <summary>
        /// Static, like tableEntry, so setting it on one form changes it for every EnterPOP
        /// instance until it is reset.
        /// </summary>
        public static bool IsPeriodicDoc = false;
        /// <summary>
        /// Public table with no initializer, so it is null until assigned, unlike the DataTables
        /// created above.
        /// </summary>
        public DataTable dtPeriodicDocDetl;
        public int layoutCode = 0;
        /// <summary>
        /// Both journal numbers are decimals starting at zero.
        /// </summary>
        public decimal cashSrJrnlNo = 0;
        public decimal cashNlJrnlNo = 0;
        public bool saveFromBankReconclie = false;
        /// <summary>
        /// Starts null rather than as an empty DataSet, so callers need to assign it before reading
        /// its tables.
        /// </summary>
        public DataSet dsHeaderTran = null;        
        /// <summary>
        /// Five public strings declared together, all starting empty rather than null, so they can
        /// be concatenated or compared without a null check.
        /// </summary>
        public string DateFromBank = "", PeriodFromBank = "", DocumentNoFromBank = "", AccountCodeFromBank = "", DescriptionFromBank = "";
        /// <summary>
        /// The M suffix makes this a decimal literal. Because 0.00M keeps a scale of two,
        /// ToString() gives "0.00" rather than "0".
        /// </summary>
        public decimal BankReconAmount = 0.00M;
        /// <summary>
        /// Public row index starting at 0, which is also a valid first-row index, so 0 does not by
        /// itself mean that nothing was recorded.
        /// </summary>
        public int lastRowIndex = 0;
        private bool isPressed = false;
        private string colname = "";

        #endregion

        #region "Controls"

        /// <summary>
        /// Container field with no initializer here, so it stays null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// None of the control fields below has an initializer. Each is null until assigned, so any
        /// code that reads a control must run after the assignment.
        /// </summary>
        private XtraTabControl tabCtrlDomesticInvoice;
        private XtraTabPage tabMain;
        private LabelControl lblTotalWeight;
        private TextEdit txtTotalWeight;
        private GridControl grdPOP;
        private GridView grdvwPOP;
        private SimpleButton btnFindWareHouse;
        private SimpleButton btnFindDeliveryAcc;
        private TextEdit txtPLDescription;
        private LabelControl lblPLDescription;
        private TextEdit txtSuppOrderRef;
        private LabelControl lblSuppDocRef;
        private LabelControl lblWareHouse;
        private LabelControl lblDocumentPriority;
        private TextEdit txtDocumentPriority;
        private DateEdit dateEditDeliveryDueOn;
        private LabelControl lblPaymentDays;
        private TextEdit txtPaymentDays;
        private LabelControl lblDeliveryDueOn;
        private TextEdit txtWareHouse;
        private LabelControl lblExchRate;
        private TextEdit txtExchRate;
        private LabelControl lblCurrency;
        private TextEdit txtCurrency;
        private LabelControl lblSupplier;
        private TextEdit txtDeliveryAcc;
        private LabelControl lblSourceDoc;
        private LabelControl lblPeriod;
        private LabelControl lblDate;
        private TextEdit txtSourceDoc;
        private SimpleButton btnFindSourceDoc;
        private DateEdit dateEditDate;
        private LabelControl lblDocumentNo;
        private TextEdit txtDocumentNo;
        private XtraTabPage tabDeliveryInfo;
        private XtraTabPage tabCustomerInfo;
        private XtraTabPage tabDocumentInfo;
        private SimpleButton btnFinish;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private SimpleButton BtnAdd;
        private SimpleButton btnFillSelected;
        private SimpleButton btnSmartEntry;
        private SimpleButton btnHeaderNote;
        private SimpleButton btnDeleteLine;
        private LabelControl lblDueDate;
        private DateEdit datPytDue;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private SimpleButton btnSearchShipTo;
        private CheckEdit chkEditAllowPartDelivery;
        private LabelControl lblAllowPartDelivery;
        private TextEdit txtComment2;
        private TextEdit txtComment1;
        private LabelControl lblComments;
        private TextEdit txtAddress4;
        private TextEdit txtAddress3;
        private TextEdit txtAddress2;
        private LabelControl lblAddress;
        private TextEdit txtAddress1;
        private LabelControl lblDeliveryName;
        private TextEdit txtDeliveryName;
        private LabelControl lblShipTo;
        private TextEdit txtShipto;
        private LabelControl lblDocNo;
        private TextEdit txtDeliveryInfoDocNo;
        /// <summary>
        /// Group and text fields are declared separately from their labels. Each one is its own
        /// field that must be assigned before use.
        /// </summary>
        private GroupControl grpAgeingDetails;
        private TextEdit txtOver150days;
        private LabelControl lblOver150Days;
        private TextEdit txtOver120Days;
        private LabelControl lblOver120Days;
        private TextEdit txtOver90Days;
        private LabelControl lblOver90Days;
        private TextEdit txtOver60Days;
        private LabelControl lblOver60Days;
        private TextEdit txtOver30Days;
        private LabelControl lblOver30Days;
        private TextEdit txtCurrent;
        private LabelControl lblCurrent;
        private LabelControl lblCreditBalence;
        private TextEdit txtCreditBalence;
        private LabelControl lblPrevYearTurnOver;
        private TextEdit txtPrevYearTurnOver;
        private LabelControl lblThisYearTurnOver;
        private TextEdit txtThisYearTurnOver;
        private LabelControl lblSupplierClasfn;
        private TextEdit txtSupplierClasfn;
        private LabelControl lblVatReg;
        private TextEdit txtVatReg;
        private LabelControl lblCountryCode;
        private TextEdit txtCountryCode;
        private LabelControl lblVatCode;
        private TextEdit txtVatCode;
        private TextEdit txtSupplierInfoComment2;
        private TextEdit txtSupplierInfoComment1;
        private LabelControl lblSupplerInfoComment;
        private TextEdit txtSupplierInfoAddress4;
        private TextEdit txtSupplierInfoAddress3;
        private TextEdit txtSupplierInfoAddress2;
        private LabelControl lblSupplierInfoAddress;
        private TextEdit txtSupplierInfoAddress1;
        private LabelControl lblName;
        private TextEdit txtName;
        private LabelControl lblSupplierInfoSupplier;
        private TextEdit txtSupplier;
        private LabelControl lblSupplerInfoDocNo;
        private TextEdit txtSupplerInfoDocumentNo;
        private GroupControl grpUserDefinedInformation;
        private LabelControl lblUdf6;
        private TextEdit txtUdf6;
        private LabelControl lblUdf5;
        private TextEdit txtUdf5;
        private LabelControl lblUdf4;
        private TextEdit txtUdf4;
        private LabelControl lblUdf3;
        private TextEdit txtUdf3;
        private LabelControl lblUdf2;
        private TextEdit txtUdf2;
        private LabelControl lblUdf1;
        private TextEdit txtUdf1;
        private ComboBoxEdit cboStatus;
        private LabelControl lblStatus;
        private LabelControl lblDocunentInfoDocNo;
        private TextEdit txtDocumentInfoDocNo;
        private GroupControl groDocumentInfo;
        private SimpleButton btnSearchMovementRef;
        private LabelControl lblMovementRef;
        private TextEdit txtMovementRef;
        private LabelControl lblSetlDisc;
        private TextEdit txtSetlDisc;
        private LabelControl lblDiscount;
        private TextEdit txtDiscount;
        private SimpleButton btnSupplierClasfn;
        private SimpleButton btnSearchVatCode;
        private XtraTabPage tabCashDetl;
        private XtraTabPage tabPeriodicInfo;
        private SimpleButton btnAccList;
        private TextEdit txtBankAcc;
        private TextEdit txtFolioNum;
        private TextEdit txtPayDesc;
        private LabelControl lblBankAcc;
        private LabelControl lblFolioNum;
        private LabelControl lblPytDesc;
        private TextEdit txtCashDocNo;
        private LabelControl lblCashDocNo;
        private PanelControl pnlFooter;
        private LabelControl lblLineDescription;
        private LabelControl lblBatchReff;
        private LabelControl lblExtraDesc;
        private LabelControl lblSearch;
        private LabelControl lblDeleteGridLine;
        private SimpleButton btnSearchDepartment;
        private LabelControl lblAnalName;
        private TextEdit txtDepartment;
        private ImageCollection imageCollection1;
        /// <summary>
        /// The bar manager, bar, bar items and dock controls are declared here without instances.
        /// Each must be created and wired before the bar can appear.
        /// </summary>
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem buttonFirst;
        private BarButtonItem buttonPrev;
        private BarButtonItem buttonNext;
        private BarButtonItem buttonLast;
        private BarButtonItem brBtnFind;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// These large bar button items are declared only. Nothing in this class sets their
        /// captions or handlers.
        /// </summary>
        private BarLargeButtonItem barBtnp45;
        private BarLargeButtonItem brBtnP11NI;
        private BarLargeButtonItem barBtnP11Tax;
        private BarLargeButtonItem barLargeButtonItem3;
        private BarLargeButtonItem barBtnSSP;
        private BarLargeButtonItem barBtnHistory;
        private BarLargeButtonItem barBtnAbsenceDetails;
        private BarLargeButtonItem barBtnPrintRecord;
        private BarLargeButtonItem barBtnPayslip;
        private BarLargeButtonItem barBtnHelp;
        private BarLargeButtonItem barBtnYTD;
        private LabelControl lblSave;
        private TextEdit dateEditPeriod;
        private LabelControl lblNumberGeneratedToDate;
        private TextEdit txtNumberGeneratedToDate;
        private LabelControl lblDateMostRecentlyProduced;
        private DateEdit dateEditDateMostRecentlyProduced;
        private LabelControl lblDateForFinalDocument;
        private DateEdit dateEditDateForFinalDoc;
        private LabelControl lblNoofDocToGenerate;
        private TextEdit txtNoofDocToGenerate;
        private LabelControl lblDateForFirstDoc;
        private DateEdit dateEditDateForFirstDoc;
        private LabelControl lblGenerateThisDocEntry;
        private TextEdit txtGenerateThisDocEntry;
        private ComboBoxEdit cboMonths;
        private SimpleButton btnPeriodicDocType;
        private LabelControl lblDocTypeToGenerate;
        private TextEdit txtDocTypeToGenerate;
        private PanelControl panelControl1;
        private LabelControl lblUOM;
        private LabelControl lblSuppDesc;
        private LabelControl lblSuppRef;
        private LabelControl lblPeriodicDocPrefix;
        private LabelControl lblPeriodicDocType;
        private SimpleButton btnPrint;
        private TextEdit txtInvEmail;
        private LabelControl lblInvEmail;
        private LabelControl lblPaymentDisc;
        private TextEdit txtPaymentDisc;
        private LabelControl lblVATAmt;
        private TextEdit txtVATAmt;
        private LabelControl lblInvoiceTotal;
        private TextEdit txtInvoiceTotal;
        private LabelControl lblInvoiceReceipts;
        private TextEdit txtInvoiceRecpt;
        private LabelControl lblInvoiceAmount;
        private TextEdit txtInvoiceAmt;
        private LabelControl lblUdf12;
        private TextEdit txtUdf12;
        private LabelControl lblUdf11;
        private TextEdit txtUdf11;
        private LabelControl lblUdf10;
        private TextEdit txtUdf10;
        private LabelControl lblUdf9;
        private TextEdit txtUdf9;
        private LabelControl lblUdf8;
        private TextEdit txtUdf8;
        private LabelControl lblUdf7;
        private TextEdit txtUdf7;
        private TextEdit txtDelPostCode;
        private LabelControl lblDelPostCode;
        private TextEdit txtInvPostCode;
        private LabelControl lblInvPostCode;
        private TextEdit txtDelEmail;
        private LabelControl lblDelEmail;
        private LabelControl lblDelMemo;
        private MemoEdit memoDel;
        private LabelControl lblInvMemo;
        private MemoEdit memoInv;
        private TextEdit txtDelCCEmail;
        private LabelControl lblDelCCEmail;
        private TextEdit txtInvCCEmail;
        private LabelControl lblInvCCEmail;

        #endregion

        /// <summary>
        /// The parameterless constructor leaves isEdit at its field value of false, and all field
        /// initializers above have already run before InitializeComponent is called.
        /// </summary>
        public EnterPOP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets isEdit before calling InitializeComponent, so any code that InitializeComponent
        /// runs already sees the caller's value. Passing true, for example, makes isEdit true
        /// during initialization instead of the default false.
        /// </summary>
        public EnterPOP(bool isEditORSave)
        {
            isEdit = isEditORSave;
            InitializeComponent();
        }
    }
}
