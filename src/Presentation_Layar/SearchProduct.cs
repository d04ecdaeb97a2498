/*
 * Shows a searchable pick list in a DevExpress grid and hands the chosen row back to the caller
 * through GlobalVeriables. The caller sets one of the static flags, or fills an instance field
 * such as dtMovAnalMast, before the form loads. SearchProduct_Load tests those flags in a fixed
 * order, fetches the matching rows by SQL or a data-layer call, binds them, hides raw key columns
 * and usually resets the flag. Typing in the search box refilters the grid through searchGrid, and
 * Enter, double-click or OK all end in btnOk_Click, which chooses the key and description columns
 * by list type. Cancel, or closing without a choice, runs clearFields, and the Add button opens a
 * maintenance form chosen by codeForAddNew.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraBars;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SearchProduct :DevExpress.XtraEditors.XtraForm
    {
        #region variable declaration
        /// <summary>
        /// Primary and secondary document types handed to getInvoiceDetlsList by the invoice-list
        /// branch of SearchProduct_Load, which sets both back to empty after the call; no other
        /// branch reads them.
        /// </summary>
        public string PrimDocType = string.Empty;
        public string secDocType = string.Empty;
        /// <summary>
        /// Move type passed to getStockTakeList when isForStockTake is set. Being an instance field
        /// it starts empty on each new form, and the load does not change it.
        /// </summary>
        public string moveType = "";

        /// <summary>
        /// Each static flag below picks one list in SearchProduct_Load. Because they are static, a
        /// flag set by one caller stays set across every SearchProduct instance until a load branch
        /// or btnOk_Click resets it. When several are set at once, the first one tested in the
        /// load's if/else chain wins and the others wait for a later form.
        /// </summary>
        public static bool IsSuppForAmendPayt = false;
        public static bool isPeriodicDocType=false;
        public static bool isMovementAnalRef = false;
        public static bool IsSONumber = false;
        public static bool IsPONumber = false;
        public static bool isCustomerCode = false;
        public static bool IsBankAcc = false;
        public static bool IsproductCode = false;
        public static bool IsProductCategory = false;
        public static bool IsSLProdGroup = false;
        public static bool IsPLProdGroup = false;
        public static bool IsNLAccount = false;
        public static bool IsNLBankAccount = false;
        public static bool IsNLAnalysis = false;
        public static bool IsDiscountCateg = false;
        public static bool IsVatCode = false;
        public static bool IsSupplierCode = false;
        public static bool IsWhouseCode = false;
        public static bool IsMovementRef = false;
        public static bool IsNLCode = false;
        public static bool IsNLSLCode = false;
        public static bool IsCustClassificationCode = false;
        public static bool IsSuppClassification = false;
        public static bool IsSalesman = false;
        public static bool IsDepartment = false;
        public static bool IsBatchReference = false;
        /// <summary>
        /// Chooses report-style query variants in the product, warehouse, supplier, salesman and
        /// customer branches. The load only reads it and never resets it, so it keeps its value for
        /// every later list until the caller changes it.
        /// </summary>
        public static bool IsStockReport =false;
        public static bool IsCurrency = false;
        public static bool IsCountry = false;
        public static bool IsStockPLAccount = false;
        public static bool IsStockSVAccount = false;
        public static bool IsGroupMaster = false;
        public static bool isRemitCustCode = false;
        public static bool IsBatchRefMovReport = false;
        /// <summary>
        /// When true and the product list loads with rows, the hidden BOM checkbox is made visible
        /// so the user can narrow the list; the load does not reset it.
        /// </summary>
        public static bool fIsProductHavingBOM = false;
        /// <summary>
        /// Set by the invoice-list branch and read by btnOk_Click to return the Transaction No.
        /// column; as an instance field it starts false on each new form.
        /// </summary>
        public bool isInvoice = false;
        /// <summary>
        /// Chooses the stock-supplier query in the supplier branch, which is reached only when
        /// ModuleType is none of SL, SO, IN, PL or PO and IsStockReport is false. It also makes
        /// that branch hide strSuppCode instead of strCustCode. The load does not reset it.
        /// </summary>
        public static bool IsSupplierPurReccReport = false;
        /// <summary>
        /// Set by btnOk_Click just before it closes the form, so SearchProduct_FormClosing keeps
        /// the returned globals. Any other way of closing leaves it false, and the globals are
        /// wiped.
        /// </summary>
        private bool isSelected = false;
        /// <summary>
        /// Set by both the journal and the bank-journal branches, so btnOk_Click reads the Journal
        /// column for either list.
        /// </summary>
        public bool isJournal = false;
        /// <summary>
        /// Set by the stock purchase/sales document reference branch; btnOk_Click then returns that
        /// list's Movement_No column.
        /// </summary>
        public bool isStockDocRef = false;
        public static bool isForStockTake = false;
        public static bool isStockPurchaseSalesDocRef = false;
        /// <summary>
        /// Transaction type passed to getStockDocRefTranList. The branch clears it right after the
        /// call, so the next list starts without a stale type.
        /// </summary>
        public static string dorrevikDocRefTranType = string.Empty;
        /// <summary>
        /// Set by the internal transfer branch; btnOk_Click returns Movement_No for that list.
        /// </summary>
        public bool isIntrnalMove = false;
        public static bool isIntrnlDorrevikTransferMoveList = false;
        public static bool isFilterWorkOrder = false;
        public static bool isWorkOrder = false;
        /// <summary>
        /// isUseFilter and isPendingQty are passed to getWorkOrderList together with
        /// GlobalVeriables.FormName, and the work-order branch resets both straight after the call.
        /// </summary>
        public static bool isUseFilter = false;
        public static bool isPendingQty = false;
        /// <summary>
        /// Picks the analysis column pair for the IsNLAnal list: the number is spliced into the
        /// column names, so 3 reads strAnal3Code and strAnal3Desc. The load does not reset it, so
        /// it keeps the last value assigned.
        /// </summary>
        public static int NLAnalNo = 0;
        public static bool IsNLAnal = false;

        public static bool IsTrailBalSubTotal = false;

        /// <summary>
        /// Condition copied into globalDataSet.strCondition for the SO/PO list when it is neither
        /// null nor empty. The branch clears it after fetching, so a later SO/PO list is unfiltered
        /// unless the caller sets it again.
        /// </summary>
        public static string SOPOFilterQUery = string.Empty;
        public static bool IsSOPOList = false;
        /// <summary>
        /// Set by the template-list branch so btnOk_Click returns the Name column.
        /// </summary>
        public bool isTemplate = false;

        public static bool isMovAnalMaster = false;
        /// <summary>
        /// Rows for the isMovAnalMaster list come from this caller-filled table instead of a query.
        /// It must be assigned before the form loads with that flag set, because the branch reads
        /// its Rows with no null check.
        /// </summary>
        public DataTable dtMovAnalMast;

        /// <summary>
        /// Makes the nominal bank account branch call get_PaymentBankAcc instead of get_BankAcc; it
        /// is read there but not reset.
        /// </summary>
        public static bool isBankPaymt = false;

        public static bool isAccessLevelList = false;

        public static bool isUserList = false;

        public static bool isStockAdjList = false;
        public static bool isAdjMaster = false;
        /// <summary>
        /// Caller-supplied table for the isAdjMaster list; like dtMovAnalMast it must be set before
        /// loading, since the branch reads its Rows directly.
        /// </summary>
        public DataTable dtAdjCode;

        /// <summary>
        /// Tested in a plain if after the main chain, so it is checked even when an earlier branch
        /// has already bound a list. Its branch resets it and leaves codeForAddNew empty, which
        /// gives the Add button nothing to open.
        /// </summary>
        public static bool isBatchStockMoveNoList = false;
        public static bool isProdCat = false;
        /// <summary>
        /// Caller-supplied table for the isProdCat list, read directly by that branch and never
        /// queried here.
        /// </summary>
        public DataTable dtProdCat;

        /// <summary>
        /// With IsAutoPay true and a value that is not blank after Trim, the PL/PO supplier list
        /// shows only suppliers whose strCurCode equals this code. Neither field is reset by the
        /// load.
        /// </summary>
        public static string currency = string.Empty;
        public static bool IsAutoPay;

        /// <summary>
        /// True while the focused grid row is the last visible one. grdSearchProduct_PreviewKeyDown
        /// uses it so Tab on the last row moves to the Add or OK button.
        /// </summary>
        private bool isLastRowFocused = false;
        /// <summary>
        /// When true, the Add button is shown after loading. It also lets several branches (both
        /// nominal account lists, movement references, VAT codes, customer and supplier
        /// classifications, salesmen, departments and budget codes) show an empty grid instead of
        /// closing, so a first record can be added.
        /// </summary>
        public bool showAddBtn = false;

        public static bool IsFCCurrency= false;

        public static bool IsImportRule = false;
        public static bool IsDiscountMatrix = false;
        public static bool IsCustDiscMatrix = false;
        public static bool IsProdDiscMatrix = false;
        public static bool IsBudgetCode = false;

        /// <summary>
        /// isCustomReportLayout and isReportDesign are tested in plain ifs after the main chain.
        /// They use layoutID and reportType, and each branch resets its own flag.
        /// </summary>
        public static bool isCustomReportLayout = false;
        public static bool isReportDesign = false;
        
        public static bool IsFCNLAccount=false;

        public bool isBankIntegrationRule = false;

        /// <summary>
        /// Report type passed to getDocListDesign; the design branch empties it after the call.
        /// </summary>
        public static string reportType = "";

        public static bool isDocumentNo = false;
        /// <summary>
        /// Layout id passed to getNLCustomLayoutList by the custom layout branch; the load leaves
        /// it unchanged.
        /// </summary>
        public string layoutID = string.Empty;

        /// <summary>
        /// Passed to get_BankTransaction to choose which bank transactions the bank-journal list
        /// shows; the load does not reset it.
        /// </summary>
        public static string TranForm = "";
        #endregion

        /// <summary>
        /// Used only by the SO/PO list, which sets its IsforNevigation and optional strCondition
        /// before calling getDocuments.
        /// </summary>
        private globalDataSet globalData = new globalDataSet();
        public string ProductCode
        {
            get;
            set;
        }
        /// <summary>
        /// isInvList, isJrnlList, IsTemplateList and isBankJrnlList are static auto-properties that
        /// act like the static flags above: the caller sets one, and its load branch resets it.
        /// </summary>
        public static bool isInvList
        {
            get;
            set;
        }
        public static bool isJrnlList
        {
            get;
            set;
        }
        public static bool IsTemplateList
        {
            get;
            set;
        }
        public static bool isBankJrnlList
        {
            get;
            set;
        }
        /// <summary>
        /// Used when no document types are needed; PrimDocType and secDocType keep their empty
        /// defaults.
        /// </summary>
        public SearchProduct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the document types in instance fields so the invoice-list branch can pass them to
        /// getInvoiceDetlsList once the form loads.
        /// </summary>
        public SearchProduct(string PdocType, string sDocType)
        {
            PrimDocType = PdocType;
            secDocType = sDocType;
            InitializeComponent();
        }

        /// <summary>
        /// Name of the list the load produced, recorded by each branch. btnAdd_Click switches on it
        /// to choose the form that adds a record, so a branch that leaves it empty, or a value with
        /// no matching case, makes Add do nothing.
        /// </summary>
        private string codeForAddNew = string.Empty;

        /// <summary>
        /// Runs at most one branch of the main if/else chain, taking the first set flag in the
        /// order written; the four plain ifs after the chain may then bind again. Each data branch
        /// resets its flag, records codeForAddNew, fetches rows, binds Tables[0].DefaultView, then
        /// hides raw keys and sets widths. On an empty result most branches close and dispose the
        /// form, show a message and return before the shared setup at the end.
        /// </summary>
        private void SearchProduct_Load(object sender, EventArgs e)
        {
            
            try
            {
                // Set before any branch, so the caller-table branches, which do not set it
                // themselves, also get a fixed, non-resizable border.
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
               
                #region product
                // IsproductCode is tested first, so when another flag is also set that other flag
                // stays set and is handled by a later SearchProduct.
                if (IsproductCode)
                {
                    string strQuery = "";
                    
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    codeForAddNew = "IsproductCode";
                    // The flag is cleared before the query runs, so neither an empty result nor an
                    // exception leaves it set for the next form.
                    IsproductCode = false;
                    // With IsStockReport the list takes rows with fIsObsolete = 1 and shows only
                    // code and description. Otherwise it takes fIsObsolete = 0 rows and adds UOM
                    // and cost price. Both variants leave out strDorrevikType 'L' and rows with
                    // fIsHidden set.
                    if (IsStockReport)
                    {
                        // The code is selected twice: the raw strDorrevikCode column is hidden in
                        // the grid, while the Code alias is what btnOk_Click's default branch
                        // returns. Most queries below follow this pattern.
                        strQuery = "SELECT tblStockMst.strDorrevikCode, tblStockMst.strDorrevikCode " +
                                               " AS Code, tblStockMst.strDorrevikDesc AS Description" +
                                               " FROM  tblStockMst WHERE" +
                                               " fIsObsolete = 1 and strDorrevikType<>'L' and fIsHidden=0 order by tblStockMst.strDorrevikCode";
                    }
                    else
                    {
                        strQuery = "SELECT tblStockMst.strDorrevikCode, tblStockMst.strDorrevikCode " +
                                   " AS Code, tblStockMst.strDorrevikDesc AS Description,strUOM as UOM,curUdCostPrice as CostPrice" +
                                   " FROM  tblStockMst WHERE" +
                                   " fIsObsolete = 0 and strDorrevikType<>'L'  and fIsHidden=0 order by tblStockMst.strDorrevikCode";
                    }
                    DataSet dsSearchProduct = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, strQuery);
                    if (dsSearchProduct.Tables[0].Rows.Count > 0)
                    {
                        // BeginUpdate and EndUpdate wrap the rebind so PopulateColumns rebuilds
                        // the columns from the new view in one pass. The column names looked up
                        // next exist only after PopulateColumns, so a renamed query alias breaks
                        // those lookups.
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsSearchProduct.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["strDorrevikCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                        // The BOM checkbox is shown only when products were found, so it never
                        // appears on a dialog that is about to close.
                        if (SearchProduct.fIsProductHavingBOM==true)
                        {
                            chkShowProducts.Visible = true;
                        }
                    }
                    else
                    {
                        // Closing and disposing from inside Load ends the form at once. The
                        // message box then appears on its own, and return skips the shared focus
                        // and filter setup at the end of the method.
                        this.Close();
                        this.Dispose();
                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Foreign currency Nominal account
                else if (IsFCNLAccount)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    // Both IsFCNLAccount and IsNLAccount are cleared, so a plain nominal account
                    // flag set at the same time cannot open a second list later.
                    IsFCNLAccount = false;
                    IsNLAccount = false;
                    // The foreign-currency list records "IsNLAccount", so its Add button goes
                    // through that case in btnAdd_Click and opens AddNLAccount.
                    codeForAddNew = "IsNLAccount";
                    // Lists mirror accounts only (fIsMirrorAcc = 1), keyed by strMAccCode and
                    // ordered by strNLAccCode.
                    string nlQuery = "Select strMAccCode, strMAccCode as Code, strNLAccName as Description from tblAccountMaster where fIsMirrorAcc = 1 order by strNLAccCode ";
                    DataSet dsGetNL = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, nlQuery);
                    // With showAddBtn the grid is bound even when empty, so the user can still
                    // press Add to create the first account.
                    if (dsGetNL.Tables[0].Rows.Count > 0 || showAddBtn)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsGetNL.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strMAccCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region movement reference
                else if (IsMovementRef)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsMovementRef = false;
                    codeForAddNew = "IsMovementRef";
                    // GROUP BY on code and description returns each code/description pair once,
                    // however many rows share it.
                    string movementQuery = "SELECT tblMoveAnalMst.strMoveAnalCode, tblMoveAnalMst.strMoveAnalCode as Code, tblMoveAnalMst.strMoveAnalDesc as Description " +
                                            "From tblMoveAnalMst " +
                                            "GROUP BY tblMoveAnalMst.strMoveAnalCode, tblMoveAnalMst.strMoveAnalDesc";
                    DataSet dsMovememntGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, movementQuery);
                    if (dsMovememntGet.Tables[0].Rows.Count > 0 || showAddBtn)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsMovememntGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strMoveAnalCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 263;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region NL Code
                else if (IsNLCode)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsNLCode = false;
                    codeForAddNew = "IsNLCode";
                    // Takes PL analysis rows whose strAnalType is 'LA'. The department branch uses
                    // the same query, and the SL-table version serves the NL SL code and salesman
                    // branches.
                    string nlCodeQuery = "SELECT tblPLAnalMaster.strAnalCode, tblPLAnalMaster.strAnalCode as Code, tblPLAnalMaster.strAnalDesc as Description " +
                                            "From tblPLAnalMaster " +
                                            "Where (((tblPLAnalMaster.strAnalType) = 'LA')) " +
                                            "GROUP BY tblPLAnalMaster.strAnalDesc, tblPLAnalMaster.strAnalCode ";
                    DataSet dsNlGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, nlCodeQuery);
                    // This branch checks only the row count, so it closes on an empty result even
                    // when showAddBtn is set.
                    if (dsNlGet.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsNlGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strAnalCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 263;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region NL Code for SL
                else if (IsNLSLCode)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    string nlSLCodeQuery = "SELECT tblSLAnalMaster.strAnalCode, tblSLAnalMaster.strAnalCode as Code, tblSLAnalMaster.strAnalDesc as Description " +
                                            "From tblSLAnalMaster " +
                                            "Where (((tblSLAnalMaster.strAnalType) = 'LA')) " +
                                            "GROUP BY tblSLAnalMaster.strAnalDesc, tblSLAnalMaster.strAnalCode ";
                    DataSet dsNlSLGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, nlSLCodeQuery);
                    // Here the flag is reset after the query, so if ExecuteDataset throws,
                    // IsNLSLCode stays set for the next form.
                    IsNLSLCode = false;
                    codeForAddNew = "IsNLSLCode";
                    if (dsNlSLGet.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsNlSLGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strAnalCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 263;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region NL Analysis
                else if (IsNLAnalysis)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsNLAnalysis = false;
                    codeForAddNew = "IsNLAnalysis";
                    // Description joins the three analysis descriptions with single spaces. ISNULL
                    // returns the type of its first argument, so a missing part becomes the text
                    // 0: parts A, NULL and C give "A 0 C".
                    string nlAnalQuery = "SELECT tblNlAnalysisMaster.strAnalCode, tblNlAnalysisMaster.strAnalCode as Code, " +
                                           "ISNULL(tblNlAnalysisMaster.strAnal1Desc,0)  + ' ' +  ISNULL(tblNlAnalysisMaster.strAnal2Desc,0)  + ' ' +  " +
                                           "ISNULL(tblNlAnalysisMaster.strAnal3Desc,0)  AS Description From tblNlAnalysisMaster";
                    DataSet dsAnalGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, nlAnalQuery);
                    if (dsAnalGet.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsAnalGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strAnalCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
            #endregion

                #region Nominal account
                else if (IsNLAccount)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsNLAccount = false;
                    codeForAddNew = "IsNLAccount";
                    // Non-mirror accounts only (fIsMirrorAcc = 0), the counterpart of the
                    // foreign-currency list above.
                    string nlQuery = "Select strNLAccCode, strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where fIsMirrorAcc = 0 order by strNLAccCode ";
                    DataSet dsGetNL = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, nlQuery);
                    if (dsGetNL.Tables[0].Rows.Count > 0 || showAddBtn)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsGetNL.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strNLAccCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region warehouse code
                else if (IsWhouseCode)
                {
                    try
                    {
                        // Cleared first, so an exception in the query does not leave the warehouse
                        // flag set.
                        IsWhouseCode = false;
                        codeForAddNew = "IsWhouseCode";
                        this.FormBorderStyle = FormBorderStyle.FixedDialog;
                        string strQuery = "";
                        if (IsStockReport == false)
                        {
                            // The first SELECT keeps warehouses with a summary row for the
                            // product, because its WHERE tests the joined strDorrevikCode. The
                            // second adds every other warehouse with a blank product and 0. With
                            // warehouses W1 and W2 and product P holding 5 in W1, the rows are
                            // W1/P/5 and W2/blank/0. STR with no length or decimals rounds to a
                            // whole number, so 2.6 shows as 3.
                            strQuery = " SELECT tblWhMst.strWhcode,tblWhMst.strWhDesc as Description,tblWhMst.strWhcode AS Code,strDorrevikCode As Product, RTRIM(LTRIM((STR( ISNULL(curPhysicalQty,0) )))) as Qty" +
                                       " FROM tblWhMst LEFT JOIN tblDorrevikSummary" +
                                       " ON tblWhMst.strWhCode = tblDorrevikSummary.strWhCode WHERE strDorrevikCode = @ProductCode" +
                                       " UNION " +
                                       " SELECT strWhcode,'' as Description,strWhcode,'' AS strDorrevikCode, 0 AS curPhysicalQty" +
                                       " FROM tblWhMst " +
                                       "  WHERE strWhCode NOT IN ( SELECT DISTINCT strWhCode" +
                                       " FROM tblDorrevikSummary " +
                                       " WHERE strDorrevikCode = @ProductCode)";
                        }
                        else
                        {
                            // The report variant lists every warehouse by code with no product
                            // data and needs no parameter.
                            strQuery = "SELECT tblWhMst.strWhcode as Code,tblWhMst.strWhDesc as Description" +
                                        " from tblWhMst order by tblWhMst.strWhcode";
                        }
                        // Both variants receive @ProductCode; the report query simply does not
                        // refer to it.
                        DataSet dsSearchWareHouse = SqlHelper.ExecuteDataset(Connection.conn,
                                                                                CommandType.Text, strQuery,
                                                                                new SqlParameter("@ProductCode", this.ProductCode ?? string.Empty));
                        if (dsSearchWareHouse.Tables[0].Rows.Count > 0)
                        {
                            grdSearchProduct.BeginUpdate();
                            grdSearchProduct.DataSource = dsSearchWareHouse.Tables[0].DefaultView;
                            grdSearchProduct.MainView.PopulateColumns();
                            grdSearchProduct.EndUpdate();
                            // The per-product view hides the key and the description and widens
                            // Product, leaving Code, Product and Qty on screen.
                            if (IsStockReport == false)
                            {
                                grdvwSearchProduct.Columns["strWhcode"].Visible = false;
                                grdvwSearchProduct.Columns["Description"].Visible = false;
                                grdvwSearchProduct.Columns["Product"].Width = 188;
                            }
                            else
                            {
                                grdvwSearchProduct.Columns["Description"].Width = 246;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
                #endregion

                #region SL product Group
                else if (IsSLProdGroup)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsSLProdGroup = false;
                    codeForAddNew = "IsSLProdGroup";
                    // SL analysis rows of strAnalType 'PG'; the PL product group branch runs the
                    // same query on tblPLAnalMaster.
                    string prodGroupQuery = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblSLAnalMaster " +
                                            "WHERE strAnalType='PG' order by strAnalCode";
                    DataSet dsProdGroupGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, prodGroupQuery);
                    if (dsProdGroupGet.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsProdGroupGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strAnalCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region PL product Group
                else if (IsPLProdGroup)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsPLProdGroup = false;
                    codeForAddNew = "IsPLProdGroup";
                    string prodGroupQuery = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblPLAnalMaster " +
                                            "WHERE strAnalType='PG' order by strAnalCode";
                    DataSet dsProdGroupGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, prodGroupQuery);
                    if (dsProdGroupGet.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsProdGroupGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strAnalCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 263;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Product Catagories
                else if (IsProductCategory)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsProductCategory = false;
                    codeForAddNew = "IsProductCategory";
                    // Product categories with the code selected twice, so the hidden
                    // strDorrevikCategCode and the returned Code hold the same value.
                    string prodCatQuery = " select strDorrevikCategCode, strDorrevikCategCode as Code, strDorrevikCategDesc as Description from tblDorrevikCategMst " +
                                          "order by strDorrevikCategCode";
                    DataSet dsProdCatGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, prodCatQuery);
                    if (dsProdCatGet.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsProdCatGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strDorrevikCategCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Discount Category
                else if (IsDiscountCateg)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsDiscountCateg = false;
                    codeForAddNew = "IsDiscountCateg";
                    // DISTINCT keeps one row per pair of customer and product discount codes; the
                    // key is aliased Discount_Code and the product discount code is shown as
                    // Description.
                    string discCategQuery = "SELECT distinct strCustDiscCode,  strCustDiscCode AS Discount_Code, strDorrevikDiscCode as Description From tblDiscMatrixMaster";
                    DataSet dsDiscGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, discCategQuery);
                    if (dsDiscGet.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsDiscGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strCustDiscCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Vat Code
                else if (IsVatCode)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsVatCode = false;
                    codeForAddNew = "IsVatCode";
                    // VAT codes ordered by code; with showAddBtn an empty table still shows the
                    // grid so a code can be added.
                    string vatCodeQuery = "select strVATCode, strVATCode as Code, strVATDesc as Description from tblVatMaster order by strVATCode";
                    DataSet dsVatGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, vatCodeQuery);
                    if (dsVatGet.Tables[0].Rows.Count > 0 || showAddBtn)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsVatGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strVATCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region supplier Code
                else if (IsSupplierCode)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    string supplierQuery = "";
                    IsSupplierCode = false;
                    codeForAddNew = "IsSupplierCode";
                    // The module type picks the table: SL, SO and IN read tblCustomerMaster, while
                    // PL and PO read tblPLCustomerMaster. Every variant leaves out codes whose
                    // first two characters are @@.
                    if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        // If any address or comment part is NULL, SQL Server's + gives NULL for
                        // the whole Address or Comments value.
                        supplierQuery = "select strCustCode, strCustCode as Code, strCustName as Description ,(strAddress1+','+strAddress2+','+strAddress3+','+strAddress4) as Address,strCustRemark as Memo, strContactName as [Contach Name], strTelephoneNo as [Telephone No],(strComment1+','+strComment2+','+strComment3+','+strComment4) as Comments from tblCustomerMaster WHERE LEFT(tblCustomerMaster.strCustCode,2) <> '@@'  order by strCustCode";
                    }
                    else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        supplierQuery = "select strCustCode, strCustCode as Code, strCustName as Description ,(strAddress1+','+strAddress2+','+strAddress3+','+strAddress4) as Address,strCustRemark as Memo, strContactName as [Contach Name], strTelephoneNo as [Telephone No],(strComment1+','+strComment2+','+strComment3+','+strComment4) as Comments from tblPLCustomerMaster WHERE LEFT(tblPLCustomerMaster.strCustCode,2) <> '@@' order by strCustCode";
                        // For auto-pay with a currency set, the PL/PO list is narrowed to
                        // suppliers in that currency through @Currency and drops the Comments
                        // column.
                        if (IsAutoPay == true && currency.Trim() != "")
                        {
                            supplierQuery = "select strCustCode, strCustCode as Code, strCustName as Description , (strAddress1+','+strAddress2+','+strAddress3+','+strAddress4) as Address,strCustRemark as Memo, strContactName as [Contach Name], strTelephoneNo as [Telephone No] from tblPLCustomerMaster " +
                                                " WHERE LEFT(tblPLCustomerMaster.strCustCode,2) <> '@@' and strCurCode = @Currency order by strCustCode";
                        }
                    }
                    else if (IsStockReport == true)
                    {

                        // Lists each supplier named on a stock transaction header once, through
                        // DISTINCT and the join on strSuppCode.
                        supplierQuery = "Select DISTINCT tblPLCustomerMaster.strCustCode,tblDorrevikTranHd.strSuppCode AS Code " +
                                        ",strCustName AS Description " +
                                        "FROM tblDorrevikTranHd ,tblPLCustomerMaster " +
                                        "WHERE tblDorrevikTranHd.strSuppCode = tblPLCustomerMaster.strCustCode and LEFT(tblPLCustomerMaster.strCustCode,2) <> '@@'";
                    }
                    else if (IsSupplierPurReccReport == true)
                    {
                        // Lists each supplier named on a stock item once; the raw key here is
                        // strSuppCode, which is why the hiding step below tests this same flag.
                        supplierQuery = @"SELECT DISTINCT tblStockMst.strSuppCode, tblStockMst.strSuppCode As Code, strCustName as Description FROM tblstockmst,tblPLCustomerMaster 
                                     where tblstockmst.strSuppCode = tblPLCustomerMaster.strCustCode and  LEFT(tblPLCustomerMaster.strCustCode,2) <> '@@'";
                    }
                    else
                    {
                        supplierQuery = "select strCustCode, strCustCode as Code, strCustName as Description , (strAddress1+','+strAddress2+','+strAddress3+','+strAddress4) as Address,strCustRemark as Memo, strContactName as [Contach Name], strTelephoneNo as [Telephone No] from tblPLCustomerMaster " +
                                        " WHERE LEFT(tblPLCustomerMaster.strCustCode,2) <> '@@' order by strCustCode";
                    }
                    // @Currency is always sent, with null as an empty string; variants that do not
                    // mention it ignore it.
                    DataSet dsSupplierGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, supplierQuery,
                                                                        new SqlParameter("@Currency", currency ?? string.Empty));
                    if (dsSupplierGet.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsSupplierGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        // The report query's raw key is strSuppCode, while every other variant
                        // uses strCustCode; the hidden column has to match the query that ran.
                        if (IsSupplierPurReccReport == true)
                        {
                            grdvwSearchProduct.Columns["strSuppCode"].Visible = false;
                        }
                        else
                        {
                            grdvwSearchProduct.Columns["strCustCode"].Visible = false;
                        }

                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Customer Classification Code
                else if (IsCustClassificationCode)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsCustClassificationCode = false;
                    codeForAddNew = "IsCustClassificationCode";
                    // SL analysis rows of strAnalType 'CC'; the supplier classification branch
                    // runs the same query on tblPlAnalMaster.
                    string custClassQuery = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' order by strAnalCode";
                    DataSet dsCustClassGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, custClassQuery);
                    if (dsCustClassGet.Tables[0].Rows.Count > 0 || showAddBtn)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsCustClassGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strAnalCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Supplier classification
                else if (IsSuppClassification)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsSuppClassification = false;
                    codeForAddNew = "IsSuppClassification";
                    string supplierClassQuery = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' order by strAnalCode";
                    DataSet dsSuppClassGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, supplierClassQuery);
                    if (dsSuppClassGet.Tables[0].Rows.Count > 0 || showAddBtn)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsSuppClassGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strAnalCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Salesman
                else if (IsSalesman)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsSalesman = false;
                    codeForAddNew = "IsSalesman";
                    string salesManQuery = "";
                    // Neither salesman variant hides a raw key: the report variant shows
                    // strMAccCode next to Code, and the other selects only Code and Description.
                    if (IsStockReport)
                    {
                        // Lists the analysis codes used on stock transaction headers, each once
                        // through DISTINCT, joined to their SL descriptions.
                        salesManQuery = "Select DISTINCT tblDorrevikTranHd.strAnalCode as strMAccCode,tblDorrevikTranHd.strAnalCode AS Code " +
                                        ",strAnalDesc AS Description " +
                                        "FROM tblDorrevikTranHd ,tblSLAnalMaster " +
                                        "WHERE tblDorrevikTranHd.strAnalCode = tblSLAnalMaster.strAnalCode";
                    }
                    else
                    {
                        salesManQuery = "SELECT tblSLAnalMaster.strAnalCode as Code, tblSLAnalMaster.strAnalDesc as Description " +
                                    "From tblSLAnalMaster " +
                                    "Where (((tblSLAnalMaster.strAnalType) = 'LA')) " +
                                    "GROUP BY tblSLAnalMaster.strAnalDesc, tblSLAnalMaster.strAnalCode";
                    }
                    DataSet dsSalesManGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, salesManQuery);
                    if (dsSalesManGet.Tables[0].Rows.Count > 0 || showAddBtn)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsSalesManGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Department
                else if (IsDepartment)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsDepartment = false;
                    codeForAddNew = "IsDepartment";
                    // Same PL 'LA' query as the NL code branch; only codeForAddNew differs, and
                    // both reach SLPLAnalysisCodes with the form name PLSecAnalysis.
                    string DepartmentQuery = "SELECT tblPLAnalMaster.strAnalCode, tblPLAnalMaster.strAnalCode as Code, tblPLAnalMaster.strAnalDesc as Description " +
                                                "From tblPLAnalMaster " +
                                                "Where (((tblPLAnalMaster.strAnalType) = 'LA')) " +
                                                "GROUP BY tblPLAnalMaster.strAnalDesc, tblPLAnalMaster.strAnalCode";
                    DataSet dsDepartmentGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, DepartmentQuery);
                    if (dsDepartmentGet.Tables[0].Rows.Count > 0 || showAddBtn)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsDepartmentGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strAnalCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Batch Reference No
                else if (IsBatchReference)
                {
                    // Cleared before the query, so an exception does not leave the batch flag set.
                    IsBatchReference = false;
                    codeForAddNew = "IsBatchReference";
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    // Builds a session-local temporary table from three parts. The first is sales
                    // invoice moves of type SAI at document order 4. The second is purchase
                    // document moves at order 4. The third is PRR and SAR moves, which are given
                    // order 4 directly. UNION rather than UNION ALL means a row identical in every
                    // column across the parts is stored once.
                    string strQueryTemp = @"IF OBJECT_ID('tempdb..#tblBatchTrack') IS NOT NULL DROP TABLE #tblBatchTrack; SELECT * INTO #tblBatchTrack FROM ( SELECT tblDorrevikTranDetl.curMoveNo, tblDorrevikTranHd.strDocRef, tblDorrevikTranDetl.strDorrevikCode AS code,tblDorrevikTranDetl.strBatchRef AS btc, sum(tblDorrevikTranDetl.curMoveQty) as curMoveQty, 
                                            tblDorrevikTranDetl.curAllocQty,tblDorrevikTranDetl.curReceiptQty, tblDorrevikTranDetl.curReturnQty, 
                                            tblDorrevikTranDetl.curClearedQty,  tblDorrevikTranDetl.curPendingQty, tblDocHierarchy.intDocOrder, tblDorrevikTranDetl.datExpDate,tblDorrevikTranHd.strMoveType
                                            FROM ((tblHeaderTran INNER JOIN 
                                            tblDocHierarchy ON tblHeaderTran.strDocType = tblDocHierarchy.strDocType) INNER JOIN 
                                            tblDorrevikTranHd ON tblHeaderTran.strSopDocNo = tblDorrevikTranHd.strDocRef) INNER JOIN 
                                            tblDorrevikTranDetl ON tblDorrevikTranHd.curMoveNo = tblDorrevikTranDetl.curMoveNo 
                                            GROUP BY  tblDorrevikTranDetl.curMoveNo,tblDorrevikTranHd.strDocRef,
                                            tblDorrevikTranDetl.strDorrevikCode, tblDorrevikTranDetl.curAllocQty, tblDorrevikTranDetl.curReceiptQty,
                                            tblDorrevikTranDetl.curReturnQty, tblDorrevikTranDetl.curClearedQty, tblDorrevikTranDetl.curPendingQty, tblDocHierarchy.intDocOrder,
                                            tblDorrevikTranDetl.strBatchRef, tblDorrevikTranDetl.datExpDate,tblDorrevikTranHd.strMoveType 
                                            Having (((tblDocHierarchy.intDocOrder) = 4 and tblDorrevikTranHd.strMoveType='SAI'))
                                            Union
                                            SELECT  tblDorrevikTranDetl.curMoveNo,tblDorrevikTranHd.strDocRef, tblDorrevikTranDetl.strDorrevikCode AS code, tblDorrevikTranDetl.strBatchRef AS btc,
                                            tblDorrevikTranDetl.curMoveQty, tblDorrevikTranDetl.curAllocQty, tblDorrevikTranDetl.curReceiptQty,
                                            tblDorrevikTranDetl.curReturnQty, tblDorrevikTranDetl.curClearedQty, tblDorrevikTranDetl.curPendingQty,
                                            tblDocHierarchy.intDocOrder, tblDorrevikTranDetl.datExpDate,tblDorrevikTranHd.strMoveType
                                            FROM ((tblPOPHeaderTran INNER JOIN tblDocHierarchy 
                                            ON tblPOPHeaderTran.strDocType = tblDocHierarchy.strDocType) 
                                            INNER JOIN tblDorrevikTranHd ON 
                                            tblPOPHeaderTran.strSopDocNo = tblDorrevikTranHd.strDocRef) INNER JOIN tblDorrevikTranDetl ON tblDorrevikTranHd.curMoveNo = tblDorrevikTranDetl.curMoveNo 
                                            GROUP BY  tblDorrevikTranDetl.curMoveNo,tblDorrevikTranHd.strDocRef,
                                            tblDorrevikTranDetl.strDorrevikCode, tblDorrevikTranDetl.curMoveQty, tblDorrevikTranDetl.curAllocQty,  
                                            tblDorrevikTranDetl.curReceiptQty, tblDorrevikTranDetl.curReturnQty, tblDorrevikTranDetl.curClearedQty, 
                                            tblDorrevikTranDetl.curPendingQty, tblDocHierarchy.intDocOrder, tblDorrevikTranDetl.strBatchRef, tblDorrevikTranDetl.datExpDate,tblDorrevikTranHd.strMoveType 
                                            HAVING (((tblDocHierarchy.intDocOrder) = 4)) Union 
                                            SELECT  tblDorrevikTranDetl.curMoveNo,tblDorrevikTranHd.strDocRef, tblDorrevikTranDetl.strDorrevikCode AS code, tblDorrevikTranDetl.strBatchRef AS btc,
                                            tblDorrevikTranDetl.curMoveQty, tblDorrevikTranDetl.curAllocQty, tblDorrevikTranDetl.curReceiptQty, tblDorrevikTranDetl.curReturnQty, tblDorrevikTranDetl.curClearedQty, tblDorrevikTranDetl.curPendingQty,
                                            4 AS intDocOrder, tblDorrevikTranDetl.datExpDate,tblDorrevikTranHd.strMoveType FROM tblDorrevikTranHd 
                                            INNER JOIN tblDorrevikTranDetl ON tblDorrevikTranHd.curMoveNo = tblDorrevikTranDetl.curMoveNo 
                                            WHERE tblDorrevikTranHd.strMoveType = 'PRR' OR tblDorrevikTranHd.strMoveType = 'SAR' 
                                            Group By  tblDorrevikTranDetl.curMoveNo,tblDorrevikTranHd.strDocRef, tblDorrevikTranDetl.strDorrevikCode, tblDorrevikTranDetl.strBatchRef, 
                                            tblDorrevikTranDetl.curMoveQty, tblDorrevikTranDetl.curAllocQty, tblDorrevikTranDetl.curReceiptQty, tblDorrevikTranDetl.curReturnQty, 
                                            tblDorrevikTranDetl.curClearedQty, tblDorrevikTranDetl.curPendingQty, tblDorrevikTranDetl.datExpDate,tblDorrevikTranHd.strMoveType) As BatchTrack";
                    // Sums the movement quantity per product, batch and expiry date for the
                    // requested product and keeps only non-empty batches with a positive total.
                    // Batch B1 moved +10 and -4 shows StockQty 6; batch B2 moved +3 and -3 sums to
                    // 0 and is dropped. The same batch with two expiry dates gives two rows.
                    string strQueryBatch = "SELECT tblBatchTrack.code As Code, tblBatchTrack.btc AS Batch, tblBatchTrack.datExpDate As ExpiryDate" +
                           " , Sum( tblBatchTrack.curMoveQty) AS StockQty, '' AS Description FROM #tblBatchTrack tblBatchTrack " +
                           " GROUP BY  tblBatchTrack.btc, tblBatchTrack.code, tblBatchTrack.datExpDate" +
                           " HAVING tblBatchTrack.code = @ProductCode AND tblBatchTrack.btc<>'' and Sum( tblBatchTrack.curMoveQty)  >0";
                    // The temporary table belongs to this session only. The create, the query and
                    // this drop run as one batch, so the grid no longer needs the table afterwards.
                    string strDropQueryTemp = @"drop TABLE #tblBatchTrack";
                    // SELECT INTO and DROP return no rows, so Tables[0] holds the batch query's
                    // result.
                    DataSet dsBatcht = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, strQueryTemp + "; " + strQueryBatch + "; " + strDropQueryTemp,
                                                                        new SqlParameter("@ProductCode", this.ProductCode ?? string.Empty));
                    if (dsBatcht.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsBatcht.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        // Code and Description are hidden, leaving Batch, ExpiryDate and StockQty
                        // visible. btnOk_Click finds the Batch column and returns the batch and
                        // expiry date instead of the product code.
                        grdvwSearchProduct.Columns["Code"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Visible = false;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();
                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }

                #endregion

                #region Currency code
                else if (IsCurrency)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    // No raw key column here: Code is both the key and the first column, so
                    // nothing is hidden.
                    string strQueryCurrency = @"select strCurCode as 'Code',StrCurDesc as Description from tblCurrencyMaster";
                    DataSet dsCurrency = SqlHelper.ExecuteDataset(Connection.conn,
                                                                    CommandType.Text, strQueryCurrency);

                    IsCurrency = false;
                    codeForAddNew = "IsCurrency";
                    if (dsCurrency.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsCurrency.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Foreign Currency code
                else if (IsFCCurrency)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    // Lists every currency except the host currency; a null host code is sent as
                    // an empty string.
                    string strQueryCurrency = @"select strCurCode as 'Code',StrCurDesc as Description from tblCurrencyMaster where strCurCode <> @HostCurCode";
                    DataSet dsCurrency = SqlHelper.ExecuteDataset(Connection.conn,
                                                                    CommandType.Text, strQueryCurrency,
                                                                    new SqlParameter("@HostCurCode", GlobalVeriables.gstrHostCurCode ?? string.Empty));

                    IsFCCurrency = false;
                    codeForAddNew = "IsFCCurrency";
                    if (dsCurrency.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsCurrency.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region country Code
                else if (IsCountry)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    // Countries with code and name only; the flag is reset after the query.
                    string strQueryCountry = @"select strCountryCode as Code,strCountryName as Description  from tblCountryMaster";
                    DataSet dsCountry = SqlHelper.ExecuteDataset(Connection.conn,
                                                                    CommandType.Text, strQueryCountry);
                    IsCountry= false;
                    codeForAddNew = "IsCountry";
                    if (dsCountry.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsCountry.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Stock Purchase Acc
                else if (IsStockPLAccount)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    string strQueryCurrency = @"SELECT tblAccountMaster.strNLAccCode, tblAccountMaster.strNLAccCode AS Code,
                                        tblAccountMaster.strNLAccName AS Description FROM tblAccountMaster INNER JOIN tblGroupMaster ON 
                                        tblAccountMaster.strGroupcode = tblGroupMaster.strGroupcode WHERE (((strGroupType) In ('I','E')) 
                                        AND (fIsMirrorAcc = 0))";
                    DataSet dsCurrency = SqlHelper.ExecuteDataset(Connection.conn,
                                                                    CommandType.Text, strQueryCurrency);
                    IsStockPLAccount = false;
                    codeForAddNew = "IsStockPLAccount";
                    if (dsCurrency.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsCurrency.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["strNLAccCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record Not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Stock Sales Acc
                else if (IsStockSVAccount)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    string strQueryCurrency = @"SELECT tblAccountMaster.strNLAccCode, tblAccountMaster.strNLAccCode AS Code, 
                                        tblAccountMaster.strNLAccName AS Description FROM tblAccountMaster INNER JOIN tblGroupMaster ON 
                                        tblAccountMaster.strGroupcode = tblGroupMaster.strGroupcode WHERE (((strGroupType) In ('A','L')) 
                                        AND (fIsMirrorAcc = 0))";
                    DataSet dsCurrency = SqlHelper.ExecuteDataset(Connection.conn,
                                                                    CommandType.Text, strQueryCurrency);
                    IsStockSVAccount = false;
                    codeForAddNew = "IsStockSVAccount";
                    if (dsCurrency.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsCurrency.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["strNLAccCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Group Master
                else if (IsGroupMaster)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    string strQueryCurrency = @"select strGroupCode as Code,strGroupName as Description  from tblGroupMaster";
                    DataSet dsCurrency = SqlHelper.ExecuteDataset(Connection.conn,
                                                                    CommandType.Text, strQueryCurrency);
                    // This branch sets codeForAddNew and resets its flag only when rows come back,
                    // so after an empty result IsGroupMaster stays true for the next form. No case
                    // in btnAdd_Click matches "IsGroupMaster", so Add does nothing here.
                    if (dsCurrency.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsCurrency.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 246;
                        IsGroupMaster = false;
                        codeForAddNew = "IsGroupMaster";
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Trail Bal Subtotal
                else if (IsTrailBalSubTotal)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    // Trial balance subtotal groups ordered by code; like the group master branch,
                    // its flag is reset only on the success path.
                    string strQueryCurrency = @"select strTBGroupCode as Code,strTBGroupDesc as Description  from tblTBSubTotals order by strTBGroupCode";
                    DataSet dsCurrency = SqlHelper.ExecuteDataset(Connection.conn,
                                                                    CommandType.Text, strQueryCurrency);
                    if (dsCurrency.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsCurrency.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 246;
                        IsTrailBalSubTotal = false;
                        codeForAddNew = "IsTrailBalSubTotal";
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Nominal Bank code
                else if (IsNLBankAccount)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    StockProperties dorrevik = new StockProperties();
                    DataSet dsNLBank = null;
                    // isBankPaymt picks payment bank accounts instead of the general bank account
                    // list; IsNLBankAccount is reset only when rows are found.
                    if (isBankPaymt == true)
                    {
                        dsNLBank = dorrevik.get_PaymentBankAcc();
                    }
                    else
                    {
                        dsNLBank = dorrevik.get_BankAcc();
                    }
                    if (dsNLBank.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsNLBank.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 246;
                        IsNLBankAccount = false;
                        codeForAddNew = "IsNLBankAccount";
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Invoice List
                else if (isInvList)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    SalesInvoiceEntry si = new SalesInvoiceEntry();
                    // The two document types set through the constructor reach the data layer only
                    // here.
                    DataSet dsSuppliers = si.getInvoiceDetlsList(PrimDocType, secDocType);

                    isInvList = false;
                    codeForAddNew = "isInvList";
                    // On an empty list the form closes first, the message shows, and only then is
                    // the form disposed.
                    if (dsSuppliers.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    // Rewrites each row so Transaction No. holds an Int32 and Date holds the
                    // current culture's short date text.
                    foreach (DataRow dr in dsSuppliers.Tables[0].Rows)
                    {
                        dr["Transaction No."] = Convert.ToInt32(dr["Transaction No."]);
                        dr["Date"] = Convert.ToDateTime(dr["Date"]).ToShortDateString();
                    }
                    // AcceptChanges commits those rewrites, so the rows read as unchanged rather
                    // than modified.
                    dsSuppliers.AcceptChanges();
                    isInvoice = true;
                    // The document types are emptied after use, so a reused instance does not keep
                    // them.
                    PrimDocType = string.Empty;
                    secDocType = string.Empty;
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsSuppliers.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    grdvwSearchProduct.Columns["Transaction No."].Width = 100;
                    grdvwSearchProduct.Columns["Date"].Width = 70;
                    grdvwSearchProduct.Columns["Reference"].Width = 100;
                    // The partner column name depends on the module: Supplier Code for PL and PO,
                    // Customer Code for SL, SO and IN. For any other module type neither width is
                    // set.
                    if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        grdvwSearchProduct.Columns["Supplier Code"].Width = 100;
                    }
                    else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        grdvwSearchProduct.Columns["Customer Code"].Width = 100;
                    }
                }
                #endregion

                #region Bank Account
                else if (IsBankAcc)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    RemittanceAdviceProperies rap = new RemittanceAdviceProperies();
                    // getBankAccList must return a Description column, because its width is set by
                    // name; IsBankAcc is reset only when rows are found.
                    DataSet dsBank = rap.getBankAccList();
                    if (dsBank.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsBank.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 246;
                        IsBankAcc = false;
                        codeForAddNew = "IsBankAcc";
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Customer code
                else if (isRemitCustCode)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    RemittanceAdviceProperies rap = new RemittanceAdviceProperies();
                    // getCustListForRemit must return strMAccCode, Code and Description columns,
                    // because the first is hidden and the last is sized by name.
                    DataSet dsNL = rap.getCustListForRemit();
                    if (dsNL.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsNL.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strMAccCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;

                        isRemitCustCode = false;
                        codeForAddNew = "isRemitCustCode";
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Batch Reference No - Dorrevik Movement Report
                else if (IsBatchRefMovReport)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsBatchRefMovReport = false;
                    codeForAddNew = "IsBatchRefMovReport";
                    // Each distinct, non-empty batch reference appears once, as both Code and
                    // Description. With no Batch column, btnOk_Click returns the reference as both
                    // code and description.
                    string strQuery = "SELECT distinct strBatchRef as 'Code',strBatchRef as 'Description' from tblDorrevikTranDetl where strBatchRef<>'' and strBatchRef is not null";
                    DataSet ds = SqlHelper.ExecuteDataset(Connection.conn,
                                                  CommandType.Text, strQuery);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = ds.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 263;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region supplier code
                else if (IsSuppForAmendPayt)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsSuppForAmendPayt = false;
                    codeForAddNew = "IsSuppForAmendPayt";
                    //get supplier for amendment
                    RemittanceAdviceProperies rap = new RemittanceAdviceProperies();
                    // Rows come from getSuppListForPaytAmend; only Description is sized, so any
                    // key column it returns stays visible.
                    DataSet dsSupp = rap.getSuppListForPaytAmend();
                    if (dsSupp.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsSupp.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 200;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                } 
                #endregion

                #region Periodic Document type
                else if (isPeriodicDocType)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    isPeriodicDocType = false;
                    codeForAddNew = "isPeriodicDocType";
                    string strQueryDocType = "";

                    // PO reads tblPOPDocMaster, and SO or IN read tblDocMaster. Both drop document
                    // types TEM and PER and service invoices. The prefix is returned as Code and
                    // the document type is shown as Type.
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        strQueryDocType = "SELECT tblPOPDocMaster.strDocPrefix as Code,tblPOPDocMaster.strDocName as Description,tblPOPDocMaster.strDocType as Type " +
                                                    "From tblPOPDocMaster " +
                                                    " WHERE NOT (strDocType = 'TEM' OR strDocType = 'PER') " +
                                                    " AND fIsServiceInvoice = 0 ";
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        strQueryDocType = "SELECT tblDocMaster.strDocPrefix as Code,tblDocMaster.strDocName as Description,tblDocMaster.strDocType as Type " +
                                                            "From tblDocMaster " +
                                                            " WHERE NOT (strDocType = 'TEM' OR strDocType = 'PER') " +
                                                            " AND fIsServiceInvoice = 0 ";
                    }
                    DataSet dsDocType = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, strQueryDocType);
                    if (dsDocType.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsDocType.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 150;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Movement Analysis Reference
                else if (isMovementAnalRef)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    isMovementAnalRef = false;
                    codeForAddNew = "isMovementAnalRef";
                    // The key is aliased in lower case as code. btnOk_Click's rw["Code"] still
                    // finds it, because DataRow lookup by column name falls back to a
                    // case-insensitive match.
                    string strQueryCurrency = @"select strMoveAnalCode as code, strMoveAnalDesc as Description from tblMoveAnalMst";
                    DataSet dsCurrency = SqlHelper.ExecuteDataset(Connection.conn,
                                                                    CommandType.Text, strQueryCurrency);
                    if (dsCurrency.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsCurrency.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 200;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Sales Order Number
                else if (IsSONumber)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsSONumber = false;
                    codeForAddNew = "IsSONumber";
                    // Sales documents of type ORD, with the document number as both code and
                    // description; the purchase-order branch reads tblPOPHeaderTran the same way.
                    string strQueryCurrency = @"SELECT strSopDocNo as code,strSopDocNo as Description  from tblHeaderTran where strDocType='ORD'";
                    DataSet dsCurrency = SqlHelper.ExecuteDataset(Connection.conn,
                                                                    CommandType.Text, strQueryCurrency);
                    if (dsCurrency.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsCurrency.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 200;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Purchase Order Number
                else if (IsPONumber)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsPONumber = false;
                    codeForAddNew = "IsPONumber";
                    string strQueryCurrency = @"SELECT strSopDocNo as code,strSopDocNo as Description  from tblPOPHeaderTran where strDocType='ORD'";
                    DataSet dsCurrency = SqlHelper.ExecuteDataset(Connection.conn,
                                                                    CommandType.Text, strQueryCurrency);
                    if (dsCurrency.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsCurrency.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 200;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region customerCode
                else if (isCustomerCode)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    string supplierQuery = "";
                    isCustomerCode = false;
                    codeForAddNew = "isCustomerCode";
                    // With IsStockReport only customers named on stock transaction headers are
                    // listed, once each; otherwise every customer except codes starting with @@,
                    // ordered by code.
                    if (IsStockReport == true)
                    {

                        supplierQuery = "Select DISTINCT tblCustomerMaster.strCustCode,tblDorrevikTranHd.strCustCode AS Code " +
                                        ",strCustName AS Description " +
                                        "FROM tblDorrevikTranHd ,tblCustomerMaster " +
                                        "WHERE tblDorrevikTranHd.strCustCode = tblCustomerMaster.strCustCode and  LEFT(tblCustomerMaster.strCustCode,2) <> '@@'";


                    }
                    else
                    {
                        supplierQuery = "select strCustCode, strCustCode as Code, strCustName as Description from tblCustomerMaster where  LEFT(tblCustomerMaster.strCustCode,2) <> '@@' order by strCustCode";
                    }


                    DataSet dsSupplierGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, supplierQuery);
                    if (dsSupplierGet.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsSupplierGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["strCustCode"].Visible = false;
                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Journal Reference
                else if (isJrnlList)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    AddJournalEntry journ = new AddJournalEntry();
                    // Journals are fetched first and the flag is reset afterwards, so an exception
                    // in getJournalList leaves isJrnlList set.
                    DataSet dsSuppliers = journ.getJournalList();

                    isJrnlList = false;
                    codeForAddNew = "isJrnlList";
                    if (dsSuppliers.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    foreach (DataRow dr in dsSuppliers.Tables[0].Rows)
                    {
                        // Journal is turned into an Int32 and Date into short date text, then
                        // committed by AcceptChanges below.
                        dr["Journal"] = Convert.ToInt32(dr["Journal"]);
                        dr["Date"] = Convert.ToDateTime(dr["Date"]).ToShortDateString();
                    }
                    dsSuppliers.AcceptChanges();
                    // isJournal tells btnOk_Click to return the Journal column instead of Code.
                    isJournal = true;

                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsSuppliers.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    grdvwSearchProduct.Columns["Journal"].Width = 70;
                    grdvwSearchProduct.Columns["Date"].Width = 70;
                    grdvwSearchProduct.Columns["Period"].Width = 70;
                    grdvwSearchProduct.Columns["Description"].Width = 130;
                }
                #endregion

                #region Bank Journal Reference
                else if (isBankJrnlList)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    StockProperties sp = new StockProperties();
                    // TranForm chooses which bank transactions are listed; the rows share the
                    // journal list's columns, so btnOk_Click reads Journal here as well.
                    DataSet dsSuppliers = sp.get_BankTransaction(TranForm);

                    isBankJrnlList = false;
                    codeForAddNew = "isBankJrnlList";
                    if (dsSuppliers.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    foreach (DataRow dr in dsSuppliers.Tables[0].Rows)
                    {
                        dr["Journal"] = Convert.ToInt32(dr["Journal"]);
                        dr["Date"] = Convert.ToDateTime(dr["Date"]).ToShortDateString();
                    }
                    dsSuppliers.AcceptChanges();
                    isJournal = true;

                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsSuppliers.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    grdvwSearchProduct.Columns["Journal"].Width = 100;
                    grdvwSearchProduct.Columns["Date"].Width = 70;
                    grdvwSearchProduct.Columns["Period"].Width = 70;
                }
                #endregion

                #region stockDocRefForTranList
                else if (isStockPurchaseSalesDocRef)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    StockProperties sp = new StockProperties();
                    // The transaction type is read before it is cleared a few lines below.
                    DataSet dsStockReceipt = sp.getStockDocRefTranList(dorrevikDocRefTranType);

                    isStockPurchaseSalesDocRef = false;
                    codeForAddNew = "isStockPurchaseSalesDocRef";
                    dorrevikDocRefTranType = string.Empty;
                    if (dsStockReceipt.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    foreach (DataRow dr in dsStockReceipt.Tables[0].Rows)
                    {
                        // Only Movement_No is converted to Int32; the other columns keep the
                        // values returned by getStockDocRefTranList.
                        dr["Movement_No"] = Convert.ToInt32(dr["Movement_No"]);
                    }
                    dsStockReceipt.AcceptChanges();
                    isStockDocRef = true;
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsStockReceipt.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();
                    // curMoveNo is the hidden raw key, while Movement_No is the value btnOk_Click
                    // returns.
                    grdvwSearchProduct.Columns["curMoveNo"].Visible = false;
                    grdvwSearchProduct.Columns["Movement_No"].Width = 80;
                    grdvwSearchProduct.Columns["Docuemnt_Reference"].Width = 100;
                    grdvwSearchProduct.Columns["Transaction_Date"].Width = 80;
                }
                #endregion

                #region stockDocRefForTranList
                else if (isIntrnlDorrevikTransferMoveList)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    StockProperties sp = new StockProperties();
                    // Internal transfer movements; Movement_No is made an Int32 and Document_No
                    // its string form before binding.
                    DataSet dsStockReceipt = sp.getInternalTransferMoveTranList();

                    isIntrnlDorrevikTransferMoveList = false;
                    codeForAddNew = "isIntrnlDorrevikTransferMoveList";
                    if (dsStockReceipt.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    foreach (DataRow dr in dsStockReceipt.Tables[0].Rows)
                    {
                        dr["Movement_No"] = Convert.ToInt32(dr["Movement_No"]);
                        dr["Document_No"] = dr["Document_No"].ToString();
                    }
                    dsStockReceipt.AcceptChanges();
                    isIntrnalMove = true;
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsStockReceipt.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();
                    grdvwSearchProduct.Columns["curMoveNo"].Visible = false;
                    grdvwSearchProduct.Columns["Document_No"].Width = 100;
                    grdvwSearchProduct.Columns["Movement_Date"].Width = 100;
                    grdvwSearchProduct.Columns["Movement_No"].Width = 80;
                }
                #endregion

                else if (isForStockTake)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    StockProperties sp = new StockProperties();
                    // moveType chooses which stock take entries getStockTakeList returns.
                    DataSet dsStockReceipt = sp.getStockTakeList(moveType);

                    isForStockTake = false;
                    codeForAddNew = "isForStockTake";
                    if (dsStockReceipt.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    foreach (DataRow dr in dsStockReceipt.Tables[0].Rows)
                    {
                        // This list's Description column holds a date, and each value is replaced
                        // by its short date text for display and for btnOk_Click's default branch.
                        dr["Description"] = Convert.ToDateTime(dr["Description"]).ToShortDateString();
                    }
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsStockReceipt.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();
                    // strRequisationNo is the hidden raw column; btnOk_Click's default branch
                    // returns Code and Description.
                    grdvwSearchProduct.Columns["strRequisationNo"].Visible = false;
                    #region column width

                    grdvwSearchProduct.Columns["Description"].Width = 100;
                    #endregion
                }

                else if (isWorkOrder)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    StockProperties sp = new StockProperties();
                    DataSet ds = new DataSet();
                    // The work-order list depends on the calling form's name in
                    // GlobalVeriables.FormName as well as the two filter flags.
                    ds = sp.getWorkOrderList(ZalmeNia.DataAccess.GlobalVeriables.FormName, isPendingQty, isUseFilter);
                    isWorkOrder = false;
                    codeForAddNew = "isWorkOrder";
                    // Both filter flags are reset so the next work-order list starts unfiltered
                    // unless the caller sets them again.
                    isUseFilter = false;
                    isPendingQty = false;
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Each Description is replaced by its string form; a DBNull value becomes
                        // an empty string.
                        dr["Description"] = dr["Description"].ToString();
                    }
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = ds.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    grdvwSearchProduct.Columns["Description"].Width = 200;
                    // Col1 is hidden, so only the remaining work-order columns show.
                    grdvwSearchProduct.Columns["Col1"].Visible = false;

                }

                else if (isFilterWorkOrder)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    isFilterWorkOrder = false;
                    codeForAddNew = "isFilterWorkOrder";
                    StockProperties sp = new StockProperties();
                    DataSet ds = new DataSet();
                    // The filter variant takes no arguments and hides strMAccCode instead of Col1.
                    ds = sp.getWorkOrderListFilter();
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        dr["Description"] = dr["Description"].ToString();
                    }
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = ds.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    grdvwSearchProduct.Columns["Description"].Width = 200;
                    grdvwSearchProduct.Columns["strMAccCode"].Visible = false;
                }
                #region SO/PO List
                else if (IsSOPOList)
                {
                    // The navigation flag and optional condition are set on the shared
                    // globalDataSet before getDocuments runs.
                    globalData.IsforNevigation = true;
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    // A null or empty filter leaves strCondition unchanged, so getDocuments runs
                    // unfiltered.
                    if (SOPOFilterQUery != null)
                    {
                        if (SOPOFilterQUery != "")
                        {
                            globalData.strCondition = SOPOFilterQUery;
                        }
                    }
                    DataSet dsSOGet = globalData.getDocuments("");
                    // The filter and flag are cleared right after fetching, before the row count
                    // is checked.
                    SOPOFilterQUery = string.Empty;
                    IsSOPOList = false;
                    codeForAddNew = "IsSOPOList";
                    if (dsSOGet.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    foreach (DataRow dr in dsSOGet.Tables[0].Rows)
                    {
                        dr["Description"] = dr["Description"].ToString();
                    }
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsSOGet.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    // strSopDocNo is the hidden raw key; Description is widened to 290 to fill the
                    // grid.
                    grdvwSearchProduct.Columns["strSopDocNo"].Visible = false;
                    grdvwSearchProduct.Columns["Description"].Width = 290;
                }
                #endregion

                #region nl analysis template

                else if (IsNLAnal)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsNLAnal = false;
                    codeForAddNew = "IsNLAnal";
                    string strCondition1 = "";
                    string strCondition2 = "";
                    // With NLAnalNo = 2 the names become strAnal2Code and strAnal2Desc, and the
                    // query reads that pair.
                    strCondition1 = "strAnal" + NLAnalNo.ToString() + "Code";
                    strCondition2 = "strAnal" + NLAnalNo.ToString() + "Desc";
                    // DISTINCT over both columns, with rows where either column is null left out,
                    // gives one row per code and description pair.
                    string nlAnalQuery = "SELECT distinct  " + strCondition1 + "  as Code ," + strCondition2 + "  AS Description From tblNlAnalysisMaster where " + strCondition1 + " is not null and " + strCondition2 + " is not null ";
                    DataSet dsAnalGet = SqlHelper.ExecuteDataset(Connection.conn,
                                                                        CommandType.Text, nlAnalQuery);
                    if (dsAnalGet.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsAnalGet.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();

                        grdvwSearchProduct.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }

                }
                #endregion

                #region template
                else if (IsTemplateList)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    AddJournalEntry journ = new AddJournalEntry();
                    // Templates are returned by Name rather than Code, which is why isTemplate is
                    // set for btnOk_Click below.
                    DataSet dsSuppliers = journ.getTemplateList();

                    IsTemplateList = false;
                    codeForAddNew = "IsTemplateList";
                    if (dsSuppliers.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    dsSuppliers.AcceptChanges();
                    isTemplate = true;

                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsSuppliers.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    grdvwSearchProduct.Columns["Name"].Width = 145;
                    grdvwSearchProduct.Columns["Description"].Width = 260;
                }
                #endregion

                #region access level List
                else if (isAccessLevelList)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    UserSettingQueries setq = new UserSettingQueries();
                    // Access levels come back with Code and Description columns, which
                    // btnOk_Click's default branch reads.
                    DataSet dsSuppliers = setq.getLevelList();

                    isAccessLevelList = false;
                    codeForAddNew = "isAccessLevelList";
                    if (dsSuppliers.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    dsSuppliers.AcceptChanges();

                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsSuppliers.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    grdvwSearchProduct.Columns["Code"].Width = 70;
                    grdvwSearchProduct.Columns["Description"].Width = 200;
                }
                #endregion

                #region User List
                else if (isUserList)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    UserSettingQueries setq = new UserSettingQueries();
                    // Users come back with Code and Description columns, sized here and read by
                    // the default branch of btnOk_Click.
                    DataSet dsSuppliers = setq.getUserList();

                    isUserList = false;
                    codeForAddNew = "isUserList";
                    if (dsSuppliers.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    dsSuppliers.AcceptChanges();

                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsSuppliers.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    grdvwSearchProduct.Columns["Code"].Width = 100;
                    grdvwSearchProduct.Columns["Description"].Width = 260;
                }
                #endregion

                #region Movement Annalysis Master
                else if (isMovAnalMaster)
                {
                    // With an empty caller table nothing is bound and the form stays open, but
                    // codeForAddNew is still set so Add can create the first record.
                    if (dtMovAnalMast.Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dtMovAnalMast.DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        // The table keeps its raw field names, so only the captions are changed;
                        // btnOk_Click reads strMoveAnalCode by its field name.
                        grdvwSearchProduct.Columns["strMoveAnalCode"].Caption = "Code";
                        grdvwSearchProduct.Columns["strMoveAnalDesc"].Caption = "Description";
                        // The record-source, user and modified-date columns are hidden so only
                        // code and description show.
                        grdvwSearchProduct.Columns["intRecSource"].Visible = false;
                        grdvwSearchProduct.Columns["strUserID"].Visible = false;
                        grdvwSearchProduct.Columns["datModifiedOn"].Visible = false;
                        #region column width

                        grdvwSearchProduct.Columns["strMoveAnalCode"].Width = 100;
                        grdvwSearchProduct.Columns["strMoveAnalDesc"].Width = 200;
                        #endregion
                    }

                    codeForAddNew = "isMovAnalMaster";
                }
                #endregion

                #region Adjusment Code Master
                else if (isAdjMaster)
                {
                    if (dtAdjCode.Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dtAdjCode.DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        // strAdjType gets a caption and is then hidden, so the adjustment type
                        // stays in the row without showing.
                        grdvwSearchProduct.Columns["strAdjCode"].Caption = "Code";
                        grdvwSearchProduct.Columns["strAdjDesc"].Caption = "Description";
                        grdvwSearchProduct.Columns["strAdjType"].Caption = "Adjusment Type";
                        grdvwSearchProduct.Columns["intRecSource"].Visible = false;
                        grdvwSearchProduct.Columns["strUserID"].Visible = false;
                        grdvwSearchProduct.Columns["datModifiedOn"].Visible = false;
                        grdvwSearchProduct.Columns["strAdjType"].Visible = false;
                        #region column width

                        grdvwSearchProduct.Columns["strAdjCode"].Width = 100;
                        grdvwSearchProduct.Columns["strAdjDesc"].Width = 200;
                        #endregion
                    }

                    codeForAddNew = "isAdjMaster";
                }
                #endregion

                #region Product Category List
                else if (isProdCat)
                {
                    if (dtProdCat.Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dtProdCat.DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        // The captions show Code and Description while the fields keep their
                        // names, which btnOk_Click reads.
                        grdvwSearchProduct.Columns["strDorrevikCategCode"].Caption = "Code";
                        grdvwSearchProduct.Columns["strDorrevikCategDesc"].Caption = "Description";
                        grdvwSearchProduct.Columns["intRecSource"].Visible = false;
                        grdvwSearchProduct.Columns["strUserID"].Visible = false;
                        grdvwSearchProduct.Columns["datModifiedOn"].Visible = false;
                        // The category's nominal account columns stay in the row but are hidden
                        // from the list.
                        grdvwSearchProduct.Columns["strNLDorrevikAcc"].Visible = false;
                        grdvwSearchProduct.Columns["strNLDorrevikCstRlAcc"].Visible = false;
                        grdvwSearchProduct.Columns["strNLPRGRNAcc"].Visible = false;
                        grdvwSearchProduct.Columns["strNLDorrevikGnLsAcc"].Visible = false;
                        grdvwSearchProduct.Columns["strNLCOFGSStdCostAcc"].Visible = false;
                        grdvwSearchProduct.Columns["strNLCstSlAcc"].Visible = false;
                        #region column width

                        grdvwSearchProduct.Columns["strDorrevikCategCode"].Width = 100;
                        grdvwSearchProduct.Columns["strDorrevikCategDesc"].Width = 200;
                        #endregion
                    }

                    codeForAddNew = "isProdCat";
                }
                #endregion

                #region Stock Movement
                else if (isStockAdjList)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    StockProperties sp = new StockProperties();
                    // Adjustment movements; isStockAdjList is left set so btnOk_Click can return
                    // Movement_No and Document_No.
                    DataSet dsStockReceipt = sp.getStockAdjMoveTranList();

                    codeForAddNew = "isStockAdjList";
                    if (dsStockReceipt.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    dsStockReceipt.AcceptChanges();
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsStockReceipt.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();
                    grdvwSearchProduct.Columns["curMoveNo"].Visible = false;
                    grdvwSearchProduct.Columns["Document_No"].Width = 100;
                    grdvwSearchProduct.Columns["Movement_Date"].Width = 100;
                    grdvwSearchProduct.Columns["Movement_No"].Width = 80;
                }
                #endregion

                #region Discount Matrix
                else if (IsDiscountMatrix)
                {
                    // None of the three discount-matrix branches resets its flag, so each stays
                    // set after the form closes.
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    SOPProperties sopProp = new SOPProperties();
                    DataSet dsStockReceipt = sopProp.getDiscountMatrixSearch();

                    codeForAddNew = "IsDiscountMatrix";
                    if (dsStockReceipt.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    dsStockReceipt.AcceptChanges();
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsStockReceipt.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();
                }
                #endregion

                #region Customer Discount Matrix
                else if (IsCustDiscMatrix)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    SOPProperties sopProp = new SOPProperties();
                    DataSet dsStockReceipt = sopProp.getCustomerDiscountMatrixSearch();

                    // Records "IsDiscountMatrix" rather than a name of its own, so Add opens the
                    // same DiscountMatrix form as the general matrix list.
                    codeForAddNew = "IsDiscountMatrix";
                    if (dsStockReceipt.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    dsStockReceipt.AcceptChanges();
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsStockReceipt.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();
                }
                #endregion

                #region Product Discount Matrix
                else if (IsProdDiscMatrix)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    SOPProperties sopProp = new SOPProperties();
                    DataSet dsStockReceipt = sopProp.getProductDiscountMatrixSearch();

                    // Same shared Add target as the other two discount-matrix lists.
                    codeForAddNew = "IsDiscountMatrix";
                    if (dsStockReceipt.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    dsStockReceipt.AcceptChanges();
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsStockReceipt.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();
                }
                #endregion

                #region Budget Code
                else if (IsBudgetCode)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    IsBudgetCode = false;
                    codeForAddNew = "IsBudgetCode";
                    // Budget codes with their nominal account shown as Account Code, which
                    // btnOk_Click returns as the description.
                    string strQueryCurrency = @"select strBudgetCode as Code, strNlAccCode as [Account Code] from tblBudgetHeader order by strBudgetCode";
                    DataSet dsCurrency = SqlHelper.ExecuteDataset(Connection.conn,
                                                                    CommandType.Text, strQueryCurrency);
                    // Closes only when there are no rows and no Add button; with showAddBtn an
                    // empty grid is shown instead.
                    if (dsCurrency.Tables[0].Rows.Count <= 0 && !showAddBtn)
                    {
                        this.Close();
                        this.Dispose();

                        XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsCurrency.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();
                    grdvwSearchProduct.Columns["Account Code"].Caption = "Account Code";
                }
                #endregion

                #region Rules
                else if (IsImportRule)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    // Every column of tblRulesMaster is bound, and btnOk_Click reads RuleId,
                    // TranType and Description from it.
                    string strQueryCurrency = @"Select * from tblRulesMaster";
                    DataSet dsCurrency = SqlHelper.ExecuteDataset(Connection.conn,
                                                                    CommandType.Text, strQueryCurrency);
                    // The flag is not reset here; btnOk_Click uses it to choose the rule columns.
                    if (dsCurrency != null && dsCurrency.Tables[0].Rows.Count > 0)
                    {
                        grdSearchProduct.BeginUpdate();
                        grdSearchProduct.DataSource = dsCurrency.Tables[0].DefaultView;
                        grdSearchProduct.MainView.PopulateColumns();
                        grdSearchProduct.EndUpdate();
                        grdvwSearchProduct.Columns["RuleId"].Caption = "Rule Id";
                        grdvwSearchProduct.Columns["TranType"].Caption = "Transaction Type";
                    }
                    else
                    {
                        this.Close();
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();

                        return;
                    }
                }
                #endregion

                #region Custom Report Layout
                // A plain if rather than part of the chain, so it is tested after whichever list
                // the chain loaded and rebinds the grid when set.
                if (isCustomReportLayout)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    ReportLayoutsQueries report = new ReportLayoutsQueries();
                    // layoutID chooses the custom layouts listed for this report.
                    DataSet dsLayout = report.getNLCustomLayoutList(layoutID);

                    isCustomReportLayout = false;
                    codeForAddNew = "isCustomReportLayout";
                    if (dsLayout.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    dsLayout.AcceptChanges();

                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsLayout.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    grdvwSearchProduct.Columns["Code"].Width = 70;
                    grdvwSearchProduct.Columns["Description"].Width = 200;
                }
                #endregion

                #region Design Report

                // Also a plain if, tested after the custom layout branch; getDocListDesign returns
                // a DataTable, bound directly.
                if (isReportDesign)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    SOPProperties sop = new SOPProperties();
                    DataTable dtbl = sop.getDocListDesign(reportType);

                    isReportDesign = false;
                    codeForAddNew = "isReportDesign";
                    // reportType is emptied so the next design list needs a fresh type.
                    reportType = "";

                    if (dtbl.Rows.Count <= 0)
                    {
                        this.Close();
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    dtbl.AcceptChanges();

                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dtbl.DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    grdvwSearchProduct.Columns["Code"].Width = 70;
                    grdvwSearchProduct.Columns["Description"].Width = 200;
                }

                #endregion

                #region FOR RECEIPT / SUPPLIERPAYMENTS DOC NO

                // Lists documents from getDocDetails; another plain if, so it can follow any
                // earlier branch.
                if (isDocumentNo)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    SOPProperties sop = new SOPProperties();
                    DataSet ds = sop.getDocDetails();

                    isDocumentNo = false;
                    codeForAddNew = "isDocumentNo";

                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    ds.AcceptChanges();

                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = ds.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    grdvwSearchProduct.Columns["Code"].Width = 70;
                    grdvwSearchProduct.Columns["Description"].Width = 200;
                }

                #endregion

                #region batch list for stock movement wizard
                // Last of the plain ifs; when set, its movement list replaces whatever an earlier
                // branch bound.
                if (isBatchStockMoveNoList)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    StockProperties sp = new StockProperties();
                    DataSet dsBatchList = sp.getMovementBatchList();

                    isBatchStockMoveNoList = false;
                    // An empty codeForAddNew matches no case in btnAdd_Click, so Add does nothing
                    // for this list.
                    codeForAddNew = "";
                    if (dsBatchList.Tables[0].Rows.Count <= 0)
                    {
                        this.Close();

                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        this.Dispose();
                        return;
                    }
                    dsBatchList.AcceptChanges();

                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsBatchList.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    // The data layer names the columns Code and Description; the captions relabel
                    // them as movement number and date.
                    grdvwSearchProduct.Columns["Code"].Width = 100;
                    grdvwSearchProduct.Columns["Description"].Width = 150;
                    grdvwSearchProduct.Columns["Code"].Caption = "Movement Number";
                    grdvwSearchProduct.Columns["Description"].Caption = "Movement Date";
                }
                #endregion
                // only the first column can take focus
                for (int i = 0; i < grdvwSearchProduct.Columns.Count; i++)
                {
                    // The loop counts hidden columns too, so index 0 is the query's first column
                    // whether it is shown or not.
                    if (i != 0)
                    {
                        grdvwSearchProduct.Columns[i].OptionsColumn.AllowFocus = false;
                    }
                }
                // Handle 0 is the first data row; with no rows the focus stays unset.
                if (grdvwSearchProduct.DataRowCount > 0)
                {
                    grdvwSearchProduct.FocusedRowHandle = 0;
                }
                // The search box takes focus so typing filters the list at once.
                txtSearchGrid.Focus();

                // Text left in GlobalVeriables.searchItem becomes the starting filter, so the list
                // opens narrowed to the caller's current value.
                if (GlobalVeriables.searchItem != "")
                {
                    txtSearchGrid.Text = GlobalVeriables.searchItem;
                    searchGrid();
                    if (showAddBtn)
                    {
                        btnAdd.Visible = true;
                    }
                }
                // Shown after any branch, including an empty one that stayed open because of
                // showAddBtn.
                if (showAddBtn)
                {
                    btnAdd.Visible = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Resets the three globals that carry a selection back to the caller. Cancel and
        /// FormClosing call it when no row was confirmed, so after the dialog the caller reads
        /// empty strings instead of an earlier pick.
        /// </summary>
        private void clearFields()
        {
            try
            {
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                GlobalVeriables.searchItem = "";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the search text into the grid's find filter and wraps it in double quotes, so
        /// text with spaces is searched as one phrase rather than as separate words. Typing RED BOX
        /// gives "RED BOX". Text that already contains a quote is used as typed, and empty text
        /// clears the filter.
        /// </summary>
        private void searchGrid()
        {
            try
            {
                grdvwSearchProduct.FindFilterText = txtSearchGrid.Text;

                if ((!string.IsNullOrEmpty(grdvwSearchProduct.FindFilterText)) &&
                    (!grdvwSearchProduct.FindFilterText.Contains("\"")))
                {
                    grdvwSearchProduct.FindFilterText = "\"" +
                                            grdvwSearchProduct.FindFilterText + "\"";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The designer makes this the form's CancelButton, so Escape runs it too. FormClosing
        /// would also clear the globals, since isSelected is still false.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            clearFields();
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Results go back through GlobalVeriables. dorrevikAttachmentCode and searchItem receive the
        /// key, and dorrevikAttachmentDesc receives the description. The columns that supply them depend
        /// on the list type. The default branch reads Code and Description, which is why the
        /// queries in SearchProduct_Load alias their columns to those names.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // GetDataRow maps the focused handle to its source row. With no rows, or with a
                // group row focused, it returns null and the else branch asks for a valid code.
                DataRow rw = (DataRow)grdvwSearchProduct.GetDataRow(grdvwSearchProduct.FocusedRowHandle);
                if (rw != null)
                {
                    // The instance flags isInvoice, isJournal, isTemplate, isIntrnalMove and
                    // isStockDocRef are set by SearchProduct_Load. The static flags tested further
                    // down, from isMovAnalMaster to IsImportRule, are left set by the load so this
                    // method can still tell which column set to read. They are cleared here once a
                    // row is confirmed. The budget-code list is recognised by codeForAddNew instead.
                    if (isInvoice)
                    {
                        GlobalVeriables.dorrevikAttachmentCode = rw["Transaction No."].ToString();
                        GlobalVeriables.searchItem = rw["Transaction No."].ToString();
                        isInvoice = false;
                    }
                    else if (isJournal)
                    {
                        GlobalVeriables.dorrevikAttachmentCode = rw["Journal"].ToString();
                        GlobalVeriables.searchItem = rw["Journal"].ToString();
                        isJournal = false;
                    }
                    else if (isTemplate)
                    {
                        GlobalVeriables.dorrevikAttachmentCode = rw["Name"].ToString();
                        GlobalVeriables.searchItem = rw["Name"].ToString();
                        isTemplate = false;
                    }
                    else if (isIntrnalMove)
                    {
                        GlobalVeriables.dorrevikAttachmentCode = rw["Movement_No"].ToString();
                        GlobalVeriables.searchItem = rw["Movement_No"].ToString();
                        isIntrnalMove = false;
                    }
                    else if (isStockDocRef)
                    {
                        GlobalVeriables.dorrevikAttachmentCode = rw["Movement_No"].ToString();
                        GlobalVeriables.searchItem = rw["Movement_No"].ToString();
                        isStockDocRef = false;
                    }
                    else if (isMovAnalMaster)
                    {
                        GlobalVeriables.dorrevikAttachmentCode = rw["strMoveAnalCode"].ToString();
                        GlobalVeriables.searchItem = rw["strMoveAnalCode"].ToString();
                        isMovAnalMaster = false;
                    }
                    else if (isAdjMaster)
                    {
                        GlobalVeriables.dorrevikAttachmentCode = rw["strAdjCode"].ToString();
                        GlobalVeriables.dorrevikAttachmentDesc = rw["strAdjDesc"].ToString();
                        GlobalVeriables.searchItem = rw["strAdjCode"].ToString();
                        isAdjMaster = false;
                    }
                    else if (isProdCat)
                    {
                        GlobalVeriables.dorrevikAttachmentCode = rw["strDorrevikCategCode"].ToString();
                        GlobalVeriables.dorrevikAttachmentDesc = rw["strDorrevikCategDesc"].ToString();
                        GlobalVeriables.searchItem = rw["strDorrevikCategCode"].ToString();
                        isProdCat = false;
                    }
                    else if (isStockAdjList)
                    {
                        GlobalVeriables.dorrevikAttachmentCode = rw["Movement_No"].ToString();
                        GlobalVeriables.dorrevikAttachmentDesc = rw["Document_No"].ToString();
                        GlobalVeriables.searchItem = rw["Movement_No"].ToString();
                        isStockAdjList = false;
                    }
                    else if (codeForAddNew == "IsBudgetCode")
                    {
                        GlobalVeriables.dorrevikAttachmentCode = rw["Code"].ToString();
                        GlobalVeriables.dorrevikAttachmentDesc = rw["Account Code"].ToString();
                        GlobalVeriables.searchItem = rw["Code"].ToString();
                        IsBudgetCode = false;
                    }
                    else if (IsImportRule)
                    {
                        GlobalVeriables.dorrevikAttachmentCode = rw["TranType"].ToString();
                        GlobalVeriables.dorrevikAttachmentDesc = rw["Description"].ToString();
                        GlobalVeriables.searchItem = rw["RuleId"].ToString();
                        IsImportRule = false;
                    }
                    else
                    {
                        // Covers every list whose query aliases its columns to Code and
                        // Description, whatever their case.
                        GlobalVeriables.searchItem = rw["Code"].ToString();
                        GlobalVeriables.dorrevikAttachmentCode = rw["Code"].ToString();
                        GlobalVeriables.dorrevikAttachmentDesc = rw["Description"].ToString();
                        // Only the batch-reference list has a Batch column. For a row with product
                        // P1, batch B7 and an expiry date, the caller receives B7 as code and
                        // search item and the expiry date's short date text as description.
                        if (rw.Table.Columns.Contains("Batch"))
                        {
                            if (rw["Batch"].ToString() != "")
                            {
                                GlobalVeriables.dorrevikAttachmentCode = rw["Batch"].ToString();
                                GlobalVeriables.searchItem = rw["Batch"].ToString();
                            }
                            else
                            {
                                GlobalVeriables.dorrevikAttachmentCode = "";
                                GlobalVeriables.searchItem = "";
                            }
                            // A missing expiry date leaves the description as the row's
                            // Description value, which that list leaves empty.
                            if (rw["ExpiryDate"].ToString() != "")
                            {
                                GlobalVeriables.dorrevikAttachmentDesc = Convert.ToDateTime(rw["ExpiryDate"]).ToShortDateString();
                            }
                        }
                    }
                    
                    IsProductCategory = false;
                    // isSelected is set before Close, so FormClosing keeps the values just
                    // written.
                    isSelected = true;
                    this.Close();
                    this.Dispose();
                }
                else
                {
                    XtraMessageBox.Show("Please select valid code.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Double-clicking the grid confirms the focused row exactly like the OK button.
        /// </summary>
        private void grdvwSearchProduct_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                btnOk_Click(sender, e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Enter on the grid confirms the focused row through the double-click path. Tab on the
        /// last visible row moves to Add when it is shown, otherwise to OK. Errors are reported in
        /// a message box rather than rethrown.
        /// </summary>
        private void grdSearchProduct_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    grdvwSearchProduct_DoubleClick(sender, e);
                }
                // isLastRowFocused is kept by grdvwSearchProduct_FocusedRowChanged and
                // grdvwSearchProduct_GotFocus.
                if (e.KeyCode == Keys.Tab && isLastRowFocused == true)
                {
                    if (btnAdd.Visible == true)
                    {
                        btnAdd.Focus();
                    }
                    else
                    {
                        btnOk.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Runs on every close. Without a confirmed row the result globals are cleared, so Cancel,
        /// Escape, the close box and the Load branches that close early all leave the caller empty
        /// values.
        /// </summary>
        private void SearchProduct_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isSelected == false)
            {
                clearFields();
            }
        }

        /// <summary>
        /// Rebinds the grid with a product query of its own rather than the one SearchProduct_Load
        /// used. When checked, it shows only stock items that are the parent code of some
        /// tblDorrevikRelated row. The description then joins description, UD reference and supplier
        /// with " ; ". ISNULL keeps a missing part from blanking the whole text, so a product with
        /// no UD reference reads "desc ;  ; supplier". An empty result closes the dialog.
        /// </summary>
        private void chkShowProducts_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string strQuery = "";
                if (chkShowProducts.Checked == true)
                {
                    strQuery = "SELECT strDorrevikCode,strDorrevikCode " +
                                               " AS Code,strDorrevikDesc  + ' ; ' +  ISNULL(strUDRefDesc,'')  + ' ; ' +  ISNULL(strSuppCode,'')  AS Description" +
                                               " FROM  tblStockMst WHERE" +
                                               " strDorrevikCode <> '' " +
                                               " AND fIsObsolete = 0 " +
                                               " AND  fIsNonStock =0 AND (strDorrevikCode IN (Select strDorrevikParentCode FROM tblDorrevikRelated))";
                }
                else
                {
                    // Unchecked, it restores a non-obsolete product list without the L type, but
                    // with no UOM, cost price or fIsHidden filter.
                    strQuery = "SELECT tblStockMst.strDorrevikCode, tblStockMst.strDorrevikCode " +
                                       " AS Code, tblStockMst.strDorrevikDesc AS Description" +
                                       " FROM  tblStockMst WHERE" +
                                       " fIsObsolete = 0 and  strDorrevikType<>'L' order by tblStockMst.strDorrevikCode";
                }
                DataSet dsSearchProduct = SqlHelper.ExecuteDataset(Connection.conn,
                                                                    CommandType.Text, strQuery);
                if (dsSearchProduct.Tables[0].Rows.Count > 0)
                {
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = dsSearchProduct.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();

                    // Both queries keep the raw strDorrevikCode column, so the same hide and width
                    // apply whichever ran.
                    grdvwSearchProduct.Columns["strDorrevikCode"].Visible = false;
                    grdvwSearchProduct.Columns["Description"].Width = 246;
                }
                else
                {
                    // An empty result closes and disposes the dialog before the message shows.
                    this.Close();
                    this.Dispose();

                    XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// GlobalVeriables.Exit holds a key code as text. It is parsed on each key press and
        /// compared with the pressed key's numeric Keys value; text that does not parse throws
        /// FormatException, which the catch reports as a closing error.
        /// </summary>
        private void SearchProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == Int32.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the maintenance form matching codeForAddNew, passing the search text as
        /// OtherFormAccNo and IsOtherForm = true. After ShowDialog returns, the form's static
        /// IsAccAdded (IsDiscAdded for discount matrices) shows whether a record was saved. Only
        /// then is the flag reset, an open list form refreshed where one applies, and this dialog
        /// closed.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in the finally block whatever the outcome.
                this.Cursor = Cursors.WaitCursor;
                switch (codeForAddNew)
                {

                    #region Product
                    // A codeForAddNew with no case, such as IsGroupMaster, IsBudgetCode,
                    // IsSOPOList or empty, leaves the switch with no effect.
                    case "IsproductCode":
                        AddProduct ap = new AddProduct();
                        ap.OtherFormAccNo = txtSearchGrid.Text;
                        ap.IsOtherForm = true;
                        ap.ShowDialog();
                        // IsAccAdded is static, so it must be reset below; otherwise the next Add
                        // would read a stale true.
                        if (AddProduct.IsAccAdded)
                        {
                            // Only the first open form named ProductList is refreshed; if none is
                            // open nothing is refreshed and the dialog still closes.
                            foreach (Form frm in Application.OpenForms)
                            {
                                if (frm.Name == "ProductList")
                                {
                                    ((ProductList)frm).bindProductList(false);
                                    break;
                                }
                            }
                            AddProduct.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region FC Nominal account
                    // The load's foreign-currency branch records "IsNLAccount", so that list
                    // reaches the nominal account case rather than this one.
                    case "IsFCNLAccount":
                        AddNLAccount an = new AddNLAccount();
                        an.OtherFormAccNo = txtSearchGrid.Text;
                        an.IsOtherForm = true;
                        an.ShowDialog();
                        if (AddNLAccount.IsAccAdded)
                        {
                            foreach (Form frm in Application.OpenForms)
                            {
                                if (frm.Name == "NominalAccountList")
                                {
                                    ((NominalAccountList)frm).BindAccSummary();
                                    break;
                                }
                            }
                            AddNLAccount.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion


                    #region movement reference
                    case "IsMovementRef":
                        MovmAnalysisMaster mov = new MovmAnalysisMaster();
                        mov.OtherFormAccNo = txtSearchGrid.Text;
                        mov.IsOtherForm = true;
                        mov.ShowDialog();
                        if (MovmAnalysisMaster.IsAccAdded)
                        {
                            MovmAnalysisMaster.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region NL Code
                    case "IsNLCode":
                        SLPLAnalysisCodes slNL = new SLPLAnalysisCodes();
                        slNL.OtherFormAccNo = txtSearchGrid.Text;
                        slNL.IsOtherForm = true;
                        // SLPLAnalysisCodes.SLPLFormName is static and must be set before
                        // ShowDialog to choose the code set. PLSecAnalysis serves the NL code and
                        // department lists, and SLSecAnalysis serves the NL SL code and salesman
                        // lists.
                        SLPLAnalysisCodes.SLPLFormName = "PLSecAnalysis";
                        slNL.ShowDialog();
                        if (SLPLAnalysisCodes.IsAccAdded)
                        {
                            SLPLAnalysisCodes.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region NL Code for SL
                    case "IsNLSLCode":
                        SLPLAnalysisCodes slAN = new SLPLAnalysisCodes();
                        slAN.OtherFormAccNo = txtSearchGrid.Text;
                        slAN.IsOtherForm = true;
                        SLPLAnalysisCodes.SLPLFormName = "SLSecAnalysis";
                        slAN.ShowDialog();
                        if (SLPLAnalysisCodes.IsAccAdded)
                        {
                            SLPLAnalysisCodes.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region NL Analysis

                    case "IsNLAnalysis":
                        AnalysisCode ac = new AnalysisCode();
                        ac.OtherFormAccNo = txtSearchGrid.Text;
                        ac.IsOtherForm = true;
                        ac.ShowDialog();
                        if (AnalysisCode.IsAccAdded)
                        {
                            AnalysisCode.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;

                    #endregion

                    #region nominal account
                    case "IsNLAccount":
                        AddNLAccount an1 = new AddNLAccount();
                        an1.OtherFormAccNo = txtSearchGrid.Text;
                        an1.IsOtherForm = true;
                        an1.ShowDialog();
                        if (AddNLAccount.IsAccAdded)
                        {
                            foreach (Form frm in Application.OpenForms)
                            {
                                if (frm.Name == "NominalAccountList")
                                {
                                    ((NominalAccountList)frm).BindAccSummary();
                                    break;
                                }
                            }
                            AddNLAccount.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region warehouse code
                    case "IsWhouseCode":
                        WarehouseLists wh = new WarehouseLists();
                        wh.OtherFormAccNo = txtSearchGrid.Text;
                        // The warehouse form also gets IsOnAdding, so it opens ready to add a
                        // warehouse.
                        wh.IsOnAdding = true;
                        wh.IsOtherForm = true;
                        wh.ShowDialog();
                        if (WarehouseLists.IsAccAdded)
                        {
                            WarehouseLists.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region SL product group
                    case "IsSLProdGroup":
                        SLPLAnalysisCodes sl = new SLPLAnalysisCodes();
                        sl.OtherFormAccNo = txtSearchGrid.Text;
                        sl.IsOtherForm = true;
                        SLPLAnalysisCodes.SLPLFormName = "SLProductGroups";
                        sl.ShowDialog();
                        if (SLPLAnalysisCodes.IsAccAdded)
                        {
                            SLPLAnalysisCodes.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region PL product group
                    case "IsPLProdGroup":
                        SLPLAnalysisCodes pl = new SLPLAnalysisCodes();
                        pl.OtherFormAccNo = txtSearchGrid.Text;
                        pl.IsOtherForm = true;
                        SLPLAnalysisCodes.SLPLFormName = "PLProductGroups";
                        pl.ShowDialog();
                        if (SLPLAnalysisCodes.IsAccAdded)
                        {
                            SLPLAnalysisCodes.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region Product catagories
                    case "IsProductCategory":
                        ProductCategories pc = new ProductCategories();
                        pc.OtherFormAccNo = txtSearchGrid.Text;
                        pc.IsOtherForm = true;
                        // ProductCategories is opened with isAddNew set, so it starts on a new
                        // category.
                        pc.isAddNew = true;
                        pc.ShowDialog();
                        if (ProductCategories.IsAccAdded)
                        {
                            ProductCategories.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region Vat code
                    case "IsVatCode":
                        VATCodes vc = new VATCodes();
                        vc.OtherFormAccNo = txtSearchGrid.Text;
                        vc.IsOtherForm = true;
                        vc.ShowDialog();
                        if (VATCodes.IsAccAdded)
                        {
                            VATCodes.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region supplier code
                    case "IsSupplierCode":
                        AddSLPL supp = new AddSLPL();
                        supp.OtherFormAccNo = txtSearchGrid.Text;
                        supp.IsOtherForm = true;
                        supp.IsAdding = true;
                        supp.ShowDialog();
                        if (AddSLPL.IsAccAdded)
                        {
                            // Open forms are checked for null and disposal before their name is
                            // compared, and the first undisposed CustList is refreshed.
                            foreach (Form frm in Application.OpenForms)
                            {
                                if (frm != null)
                                {
                                    if (!frm.IsDisposed)
                                    {
                                        if (frm.Name == "CustList")
                                        {
                                            ((CustList)frm).BindCustomerList();
                                            break;
                                        }
                                    }
                                }
                            }
                            AddSLPL.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region Customer classification code
                    case "IsCustClassificationCode":
                        SLPLAnalysisCodes custCC = new SLPLAnalysisCodes();
                        custCC.OtherFormAccNo = txtSearchGrid.Text;
                        custCC.IsOtherForm = true;
                        SLPLAnalysisCodes.SLPLFormName = "SLCustClass";
                        custCC.ShowDialog();
                        if (SLPLAnalysisCodes.IsAccAdded)
                        {
                            SLPLAnalysisCodes.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region supplier classification
                    case "IsSuppClassification":
                        SLPLAnalysisCodes sup = new SLPLAnalysisCodes();
                        sup.OtherFormAccNo = txtSearchGrid.Text;
                        sup.IsOtherForm = true;
                        SLPLAnalysisCodes.SLPLFormName = "PLSuppClass";
                        sup.ShowDialog();
                        if (SLPLAnalysisCodes.IsAccAdded)
                        {
                            SLPLAnalysisCodes.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region salesman
                    case "IsSalesman":
                        SLPLAnalysisCodes sales = new SLPLAnalysisCodes();
                        sales.OtherFormAccNo = txtSearchGrid.Text;
                        sales.IsOtherForm = true;
                        SLPLAnalysisCodes.SLPLFormName = "SLSecAnalysis";
                        sales.ShowDialog();
                        if (SLPLAnalysisCodes.IsAccAdded)
                        {
                            SLPLAnalysisCodes.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region Department
                    case "IsDepartment":
                        SLPLAnalysisCodes dept = new SLPLAnalysisCodes();
                        dept.OtherFormAccNo = txtSearchGrid.Text;
                        dept.IsOtherForm = true;
                        SLPLAnalysisCodes.SLPLFormName = "PLSecAnalysis";
                        dept.ShowDialog();
                        if (SLPLAnalysisCodes.IsAccAdded)
                        {
                            SLPLAnalysisCodes.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region currency
                    case "IsCurrency":
                        Currencies curr = new Currencies();
                        curr.OtherFormAccNo = txtSearchGrid.Text;
                        curr.IsOtherForm = true;
                        curr.ShowDialog();
                        if (Currencies.IsAccAdded)
                        {
                            Currencies.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region FC currency
                    case "IsFCCurrency":
                        Currencies Fcurr = new Currencies();
                        Fcurr.OtherFormAccNo = txtSearchGrid.Text;
                        Fcurr.IsOtherForm = true;
                        Fcurr.ShowDialog();
                        if (Currencies.IsAccAdded)
                        {
                            Currencies.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region country
                    case "IsCountry":
                        CountryCodes contr = new CountryCodes();
                        contr.OtherFormAccNo = txtSearchGrid.Text;
                        contr.IsOtherForm = true;
                        contr.ShowDialog();
                        if (CountryCodes.IsAccAdded)
                        {
                            CountryCodes.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region Stock PLAccount
                    case "IsStockPLAccount":
                        AddNLAccount anle = new AddNLAccount();
                        anle.OtherFormAccNo = txtSearchGrid.Text;
                        anle.IsOtherForm = true;
                        anle.ShowDialog();
                        if (AddNLAccount.IsAccAdded)
                        {
                            foreach (Form frm in Application.OpenForms)
                            {
                                if (frm.Name == "NominalAccountList")
                                {
                                    ((NominalAccountList)frm).BindAccSummary();
                                    break;
                                }
                            }
                            AddNLAccount.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region StockSVAccount
                    case "IsStockSVAccount":
                        AddNLAccount and = new AddNLAccount();
                        and.OtherFormAccNo = txtSearchGrid.Text;
                        and.IsOtherForm = true;
                        and.ShowDialog();
                        if (AddNLAccount.IsAccAdded)
                        {
                            foreach (Form frm in Application.OpenForms)
                            {
                                if (frm.Name == "NominalAccountList")
                                {
                                    ((NominalAccountList)frm).BindAccSummary();
                                    break;
                                }
                            }
                            AddNLAccount.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region Nominal Bank Acc
                    // Bank accounts use AddBankAccount and refresh an open BankAccountList.
                    case "IsNLBankAccount":
                        AddBankAccount anb = new AddBankAccount();
                        anb.OtherFormAccNo = txtSearchGrid.Text;
                        anb.IsOtherForm = true;
                        anb.ShowDialog();
                        if (AddBankAccount.IsAccAdded)
                        {
                            foreach (Form frm in Application.OpenForms)
                            {
                                if (frm.Name == "BankAccountList")
                                {
                                    ((BankAccountList)frm).bindBanklist();
                                    break;
                                }
                            }
                            AddBankAccount.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region Bank code
                    // The bank account list's Add opens AddNLAccount and refreshes
                    // NominalAccountList, the same path as the nominal account cases.
                    case "IsBankAcc":
                        AddNLAccount an2 = new AddNLAccount();
                        an2.OtherFormAccNo = txtSearchGrid.Text;
                        an2.IsOtherForm = true;
                        an2.ShowDialog();
                        if (AddNLAccount.IsAccAdded)
                        {
                            foreach (Form frm in Application.OpenForms)
                            {
                                if (frm.Name == "NominalAccountList")
                                {
                                    ((NominalAccountList)frm).BindAccSummary();
                                    break;
                                }
                            }
                            AddNLAccount.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region Customer code
                    // The remittance customer and payment-amendment supplier cases share the
                    // AddSLPL flow with the supplier case.
                    case "isRemitCustCode":
                        AddSLPL cust = new AddSLPL();
                        cust.OtherFormAccNo = txtSearchGrid.Text;
                        cust.IsOtherForm = true;
                        cust.IsAdding = true;
                        cust.ShowDialog();
                        if (AddSLPL.IsAccAdded)
                        {
                            foreach (Form frm in Application.OpenForms)
                            {
                                if (frm != null)
                                {
                                    if (!frm.IsDisposed)
                                    {
                                        if (frm.Name == "CustList")
                                        {
                                            ((CustList)frm).BindCustomerList();
                                            break;
                                        }
                                    }
                                }
                            }
                            AddSLPL.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region fisupplier code
                    case "IsSuppForAmendPayt":
                        AddSLPL fi = new AddSLPL();
                        fi.OtherFormAccNo = txtSearchGrid.Text;
                        fi.IsOtherForm = true;
                        fi.IsAdding = true;
                        fi.ShowDialog();
                        if (AddSLPL.IsAccAdded)
                        {
                            foreach (Form frm in Application.OpenForms)
                            {
                                if (frm != null)
                                {
                                    if (!frm.IsDisposed)
                                    {
                                        if (frm.Name == "CustList")
                                        {
                                            ((CustList)frm).BindCustomerList();
                                            break;
                                        }
                                    }
                                }
                            }
                            AddSLPL.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region movement reference
                    case "isMovementAnalRef":
                        MovmAnalysisMaster mova = new MovmAnalysisMaster();
                        mova.OtherFormAccNo = txtSearchGrid.Text;
                        mova.IsOtherForm = true;
                        mova.ShowDialog();
                        if (MovmAnalysisMaster.IsAccAdded)
                        {
                            MovmAnalysisMaster.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region customerCode
                    case "isCustomerCode":
                        AddSLPL suppl = new AddSLPL();
                        suppl.OtherFormAccNo = txtSearchGrid.Text;
                        suppl.IsOtherForm = true;
                        suppl.IsAdding = true;
                        suppl.ShowDialog();
                        if (AddSLPL.IsAccAdded)
                        {
                            foreach (Form frm in Application.OpenForms)
                            {
                                if (frm != null)
                                {
                                    if (!frm.IsDisposed)
                                    {
                                        if (frm.Name == "CustList")
                                        {
                                            ((CustList)frm).BindCustomerList();
                                            break;
                                        }
                                    }
                                }
                            }
                            AddSLPL.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region Movement Analysis Master
                    case "isMovAnalMaster":
                        MovmAnalysisMaster amove = new MovmAnalysisMaster();
                        amove.OtherFormAccNo = txtSearchGrid.Text;
                        amove.IsOtherForm = true;
                        amove.ShowDialog();
                        if (MovmAnalysisMaster.IsAccAdded)
                        {
                            MovmAnalysisMaster.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region Adjusment code Master
                    case "isAdjMaster":
                        Adjusmentcodes adj = new Adjusmentcodes();
                        adj.OtherFormAccNo = txtSearchGrid.Text;
                        adj.IsOtherForm = true;
                        adj.ShowDialog();
                        if (Adjusmentcodes.IsAccAdded)
                        {
                            Adjusmentcodes.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region Add Product Catagories
                    case "isProdCat":
                        ProductCategories ProdCatMovMast = new ProductCategories();
                        ProdCatMovMast.OtherFormAccNo = txtSearchGrid.Text;
                        ProdCatMovMast.IsOtherForm = true;
                        ProdCatMovMast.isAddNew = true;
                        ProdCatMovMast.ShowDialog();
                        if (ProductCategories.IsAccAdded)
                        {
                            ProductCategories.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region nl analysis template
                    case "IsNLAnal":
                        AnalysisCode anal = new AnalysisCode();
                        anal.OtherFormAccNo = txtSearchGrid.Text;
                        anal.IsOtherForm = true;
                        anal.ShowDialog();
                        if (AnalysisCode.IsAccAdded)
                        {
                            AnalysisCode.IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion

                    #region DiscountMatrix
                    // The discount matrix form takes the search text as OtherFormDiscMatrix and
                    // reports a save through its static IsDiscAdded.
                    case "IsDiscountMatrix":
                        DiscountMatrix dm = new DiscountMatrix();
                        dm.OtherFormDiscMatrix = txtSearchGrid.Text;
                        dm.IsOtherForm = true;
                        dm.ShowDialog();
                        if (DiscountMatrix.IsDiscAdded)
                        {
                            DiscountMatrix.IsDiscAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        break;
                    #endregion
                }
            }

            catch (Exception)
            {
                // Any failure while opening or refreshing forms is shown as a message, and the
                // dialog stays open.
                XtraMessageBox.Show("An error occurred while opening form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Recomputed on every focus change, so the flag always describes the row focused now.
        /// </summary>
        private void grdvwSearchProduct_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grdvwSearchProduct.IsLastVisibleRow == true)
                {
                    isLastRowFocused = true;
                }
                else
                {
                    isLastRowFocused = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// With no rows, focus moves to the Add button; with exactly one row that row is also the
        /// last, so the flag is set without waiting for a focus change.
        /// </summary>
        private void grdvwSearchProduct_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (grdvwSearchProduct.RowCount <= 0)
                {
                    btnAdd.Focus();
                }
                if (grdvwSearchProduct.RowCount == 1)
                {
                    isLastRowFocused = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Also restores the default cursor, since this can run while btnAdd_Click has set
                // the wait cursor.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Down moves from the search box into the grid, selecting and focusing the row after the
        /// first selected one: with handle 0 selected it moves to handle 1. Enter confirms through
        /// btnOk_Click, but only when some row is selected.
        /// </summary>
        private void txtSearchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    int[] intSelRows = grdvwSearchProduct.GetSelectedRows();
                    if (intSelRows.Length > 0)
                    {
                        grdvwSearchProduct.Focus();
                        grdvwSearchProduct.SelectRow(intSelRows[0] + 1);
                        grdvwSearchProduct.FocusedRowHandle = intSelRows[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    int[] intSelRows = grdvwSearchProduct.GetSelectedRows();
                    if (intSelRows.Length > 0)
                    {
                        btnOk_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Runs on every text change, including the one made in Load when searchItem is copied in,
        /// so the find filter follows each keystroke.
        /// </summary>
        private void txtSearchGrid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                searchGrid();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
        }
    }
}
