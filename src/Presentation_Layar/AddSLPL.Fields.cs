using System;
using System.Data;
using System.Globalization;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using FastReport;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        #region Data objects

        /// <summary>
        /// Account data (getData, SLCustData, summaries, mirror accounts) of the sales or purchase
        /// ledger.
        /// </summary>
        private SLCustList objList = new SLCustList();
        private SLCustListProperties objSLPLProp = new SLCustListProperties();
        private AgeingProperties objAgeing = new AgeingProperties();
        private Utils objUtils = new Utils();
        private PLProperties objPlProp = new PLProperties();
        private StockProperties objstkProp = new StockProperties();
        private POPProperties objPop = new POPProperties();
        private NLAccListProperties objNLProp = new NLAccListProperties();
        private MasterAccounts objMasterAcc = new MasterAccounts();

        /// <summary>
        /// The remittance advice report the activity tab prints.
        /// </summary>
        private Report report = new Report();

        #endregion

        #region Account list and options

        /// <summary>
        /// The accounts the navigation buttons move through (column AccCode); the caller may hand
        /// its own list over before showing the form.
        /// </summary>
        public DataTable dtList = null;

        /// <summary>
        /// The account code a new account starts from when another form opens this one to add.
        /// </summary>
        public string OtherFormAccNo = "";

        /// <summary>
        /// Set when a sales or purchase order screen opens the form; the ledger report buttons
        /// are hidden then.
        /// </summary>
        public bool IsFormSOPPOP = false;

        /// <summary>
        /// The account shown before an add started, returned to when the add is cancelled.
        /// </summary>
        private string firstAccount = "";

        private DataTable dtAccMaster = new DataTable();
        private DataTable dtNLOption = new DataTable();
        private DataTable dtSLPLOption = new DataTable();
        private DataTable dtTransactinExist = new DataTable();
        private DataTable dtCurTurn = new DataTable();
        private DataSet dsPriceDesc = null;

        /// <summary>
        /// The host currency of the company (tblNLOptions.strHostCurCode).
        /// </summary>
        private string strhostCurrency = "";

        /// <summary>
        /// Transaction and account tables of the ledger shown (sales or purchase).
        /// </summary>
        private string tblTranname = "tblTranHeader";
        private string tblMaster = "tblCustomerMaster";

        /// <summary>
        /// Lines the special price grid is padded to (intTranRowCount of the ledger options).
        /// </summary>
        private int length = 10;

        /// <summary>
        /// Whether the editors are open for editing (set by EnableDisableControl).
        /// </summary>
        private bool IsEditMode = false;

        private CultureInfo CurrCulture = new CultureInfo("en-GB");
        private int CurrencyDecimalPlaces = 2;

        #endregion

        #region Activity tab

        /// <summary>
        /// Extra condition picked through the activity criteria.
        /// </summary>
        private string RangeCondition = "";

        /// <summary>
        /// Column captions of the money columns, with the account's currency symbol.
        /// </summary>
        private string net = "NET";
        private string vat = "VAT";
        private string gross = "Total";
        private string Outstand = "Outstanding";

        /// <summary>
        /// The activity rows shown in the tree (one per ledger entry).
        /// </summary>
        private DataTable dtDetails = null;
        private bool isForeignAcc = false;
        private TreeListNode SLPLNode = null;

        /// <summary>
        /// Parent of the top-level activity nodes; null appends them at the root.
        /// </summary>
        private TreeListNode rootNode = null;

        private decimal SLEntryNo = 0;
        private decimal journalNo = 0;
        private string INVDocNo = "";
        private string secINVType = "";
        private DataSet dsINV = null;
        private DataSet dsJrnl = null;
        private DataSet dsCheckINV = null;

        /// <summary>
        /// The current period, kept when the period lists are filled.
        /// </summary>
        private int rowintIndex = 0;

        #endregion

        #region Special prices grid

        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private RepositoryItemDateEdit repositoryItemTextEdit4;
        private RepositoryItemTextEdit repositoryItemTextEdit5;
        private RepositoryItemTextEdit repositoryItemTextEdit6;

        /// <summary>
        /// The product code of the line before the edit, put back when the new code repeats
        /// another line's.
        /// </summary>
        private string strRowProductCode = "";

        /// <summary>
        /// Header button state of the Product column.
        /// </summary>
        private string colname = "";
        private bool isPressed = false;

        #endregion

        #region Text selection on entering a box

        private bool enter = false;
        private bool needSelect = false;

        #endregion
    }
}
