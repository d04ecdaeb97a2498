/*
 * Windows Forms screen for entering and editing invoices, cash invoices and credit notes for the
 * SL or PL module, with the module and form kind read from GlobalVeriables.ModuleType and
 * GlobalVeriables.FormName. On load it reads the ledger and nominal options to set the analysis
 * mode and the analysis code length. It then loads the list of existing documents and binds the
 * entry number box to that list through a CurrencyManager placed on the last row. A caller can
 * instead open a held entry for editing by setting FIsEditPostInv and PostHoldEntryNo before
 * showing the form; the entry's header and lines are then copied into the controls and the grid.
 * Bank reconciliation callers pre-fill fields through the public FromBank members and the static
 * isFromBankReconcile flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Globalization;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraPrinting;
using System.Dynamic;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using ClosedXML.Excel;
using ClosedXML.Utils;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice :
            XtraForm
    {

        globalDataSet objGlobalData = new globalDataSet();
        MasterAccounts objMasterAcc = new MasterAccounts();
        Utils objutils = new Utils();        
        private int MaxPeriodNo = 52;
        /// <summary>
        /// Target number of grid rows for loadGridRows, which caps it at 50 before padding the
        /// grid.
        /// </summary>
        private int length = 10;
        private string curCode = String.Empty;
        /// <summary>
        /// Caption of the secondary analysis column; editPostHoldInv uses it both as a DataTable
        /// column name and as a row key whenever analysisFlag is not "P".
        /// </summary>
        private string AnalName = string.Empty;
        /// <summary>
        /// List of existing documents of the current kind; txtInvNo is bound to it, and a fetch
        /// replaces it only when the fetch returns rows, so an empty result keeps the previous
        /// list.
        /// </summary>
        public DataTable dtDocumentList = new DataTable();
        public string originalDocCode = String.Empty;
        private string SLEntryNo = String.Empty;
        private string NLJrnlNo = String.Empty;
        /// <summary>
        /// Single-letter analysis mode set in Load: "P" gives only a Product Group column in
        /// editPostHoldInv, "S" only the AnalName column, and any other value gives both.
        /// </summary>
        private string analysisFlag = string.Empty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DataSet dsOldINVHeader = new DataSet();
        private DataSet dsOldINVDetails = new DataSet();
        private DataSet dsOldJrnlHeader = new DataSet();
        private DataSet dsOldJrnlDetails = new DataSet();
        private System.Data.DataSet dsSlDetls;
        /// <summary>
        /// Culture used to format the grid's footer totals, so 1234.5 shows as 1,234.50 whatever
        /// the machine's own settings are.
        /// </summary>
        private CultureInfo CurrCulture = new CultureInfo("en-GB");        
        private string HostCurSymbol = string.Empty;
        private string FCCurSymbol = string.Empty;
        public bool IsFirstLoad;        
        public bool IsSales;
        public bool IsPurchase;
        private DataTable dtNLOption = new DataTable();
        RepositoryItemTextEdit Analysis = new RepositoryItemTextEdit();
        RepositoryItemTextEdit Acc = new RepositoryItemTextEdit();
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        NLAccListProperties objNLProp = new NLAccListProperties();
        AddNewCode objCheck = new AddNewCode();
        RepositoryItemTextEdit VAtCode = new RepositoryItemTextEdit();
        StockProperties objDorrevikProp = new StockProperties();
        private DataView dvDropDown;
        /// <summary>
        /// Names of the net, VAT-amount and gross columns; editPostHoldInv creates DataTable
        /// columns and looks up grid columns and summaries by these strings, so they must hold the
        /// intended names before it runs.
        /// </summary>
        private string net;
        private string vat;
        private string gross;
        /// <summary>
        /// Totals of the loaded lines, each rounded to two places away from zero in
        /// editPostHoldInv.
        /// </summary>
        private decimal grossTotal;
        private decimal vatTotal;
        private decimal netTotal;
        private bool isBypassAnal;
        private bool isUseLocalAnal;
        private bool isReqNLAnal;
        private bool isLinkedToNL;
        /// <summary>
        /// Tracks the position of txtInvNo's binding within dtDocumentList; it is replaced each
        /// time the binding is rebuilt.
        /// </summary>
        private CurrencyManager objCurMng;
        private bool isCurrencyManager;
        private bool FisShowingFast;
        private bool FisFast;
        private int lastFocusedRow;
        /// <summary>
        /// Set by the caller before the form loads; when true, the form opens the held entry
        /// PostHoldEntryNo instead of starting a new one, and list navigation is switched off.
        /// </summary>
        public bool FIsEditPostInv;
        public int PostHoldEntryNo;
        private bool isUpdateINV;
        private bool isVatReconciled;
        private bool isAllocated;
        private bool isBankReconciled;
        private bool isFromAddNewFun;

        private bool isForeignCurrAcc;
        private bool isConvMethod;
        /// <summary>
        /// Sum of the three nominal ledger analysis code sizes, read in Load.
        /// </summary>
        private int AnalLenth;
        /// <summary>
        /// Set to true whenever txtInvNo is bound to a non-empty document list.
        /// </summary>
        private bool IsEditMode;

        public string BankAccountReconcile = string.Empty;
        /// <summary>
        /// Static, so one value is shared by every instance of this form and stays set until
        /// something clears it; Load checks it together with FormName.
        /// </summary>
        public static bool isFromBankReconcile = false;

        /// <summary>
        /// Values passed in by the bank reconciliation caller; Load copies only the non-empty ones
        /// into the header fields.
        /// </summary>
        public string CustNameFromBank = "";
        public string DatefromBank = "";
        public string PeriodfromBank = "";
        public string BankInvoiceNumber = "";
        public string DescriptionFromBank = "";
        public decimal GrossAmountFromBank = 0.00M;

        public decimal cashSrJrnlNo = 0;
        public decimal cashNlJrnlNo = 0;

        public bool isImport = false;
        /// <summary>
        /// With isFromBankReconcile on a cash invoice, makes Load pre-fill the number, date and
        /// period; together with isImport, the form also saves and closes straight away.
        /// </summary>
        public bool saveforBankReconcile = false;
        public int lastRowIndex = 0;

        bool isPressed = false;
        bool enter = false;
        bool needSelect;

        private string colname = "";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl grpInvoiceData;
        private DevExpress.XtraEditors.DateEdit dateEditDate;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraEditors.LabelControl lblAccount;
        private DevExpress.XtraEditors.GroupControl grpInvoiceEntry;
        private DevExpress.XtraGrid.GridControl grdSalesInovice;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSalesInvoice;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.SimpleButton btnFindAccount;
        private DevExpress.XtraEditors.TextEdit txtCreditDays;
        private DevExpress.XtraEditors.LabelControl lblCreditDays;
        private DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private DevExpress.XtraEditors.LabelControl lblExchangeRate;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtReference;
        private DevExpress.XtraEditors.LabelControl lblReference;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblDueDate;
        private DevExpress.XtraEditors.DateEdit dateEditDueDate;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnStore;
        private DevExpress.XtraEditors.SimpleButton btnHeaderNotes;
        private DevExpress.XtraEditors.TextEdit txtSettlDisc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPaymentDesc;
        private DevExpress.XtraEditors.LabelControl lblPaymentDesc;
        private DevExpress.XtraEditors.SimpleButton btnBankAcc;
        private DevExpress.XtraEditors.TextEdit txtFolio;
        private DevExpress.XtraEditors.TextEdit txtBankAccount;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem btnFirst;
        private DevExpress.XtraBars.BarButtonItem buttonFirst;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem btnPrev;
        private DevExpress.XtraBars.BarButtonItem btnNext;
        private DevExpress.XtraBars.BarButtonItem btnLast;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraEditors.TextEdit txtInvNo;
        private DevExpress.XtraEditors.LabelControl lblEntryDetails;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblAccDesc;
        private DevExpress.XtraEditors.LabelControl lblOptionalRef;
        private DevExpress.XtraEditors.TextEdit txtOptionalRef;
        private DevExpress.XtraEditors.LabelControl lblGridDesc;
        private DevExpress.XtraEditors.LabelControl lblLastEntryno;
        private DevExpress.XtraEditors.LabelControl lblFCRate;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.LabelControl lblBankIntAmt;
        private DevExpress.XtraEditors.TextEdit txtBankIntAmt;
        private DevExpress.XtraEditors.SimpleButton btnInsertLine;
        private DevExpress.XtraEditors.SimpleButton btnCreateRule;

        public DetailedInvoice()
        {
            InitializeComponent();
        }
        
        

       
        /// <summary>
        /// Order matters: settings and nominal options are read before InitializeComponents and
        /// loadInvoices, the document list must be loaded before txtInvNo is bound to it, and
        /// btnAdd_Click runs only after the binding is in place.
        /// </summary>
        private void DetailedInvoice_Load(object sender, EventArgs e)
        {
            try
            {
                POPProperties objSLProp = new POPProperties();
                StockProperties objSLTypProp = new StockProperties();

                // For SL the analysis mode comes from the SL settings: the first character of
                // strAnalysis when it is not blank, otherwise "P" when fIsBypassAnal is true,
                // otherwise "B". For example, "  Sx" trims to "Sx" and gives "S", while a blank
                // value with the bypass flag set gives "P".
                if (GlobalVeriables.ModuleType == "SL")
                {
                    DataTable dtStock = objDorrevikProp.getSLSettings().Tables[0];

                    //if the Analysis field is empty in the options the default setting would be bypassed analysis
                    if ((dtStock.Rows.Count > 0) && (dtStock.Rows[0]["strAnalysis"].ToString() != null) && (dtStock.Rows[0]["strAnalysis"].ToString().Trim() != ""))
                    {
                        analysisFlag = dtStock.Rows[0]["strAnalysis"].ToString().Trim().Substring(0, 1);
                    }
                    else if (dtStock.Rows.Count > 0 && (dtStock.Rows[0]["fIsBypassAnal"].ToString() != null) && (dtStock.Rows[0]["fIsBypassAnal"].ToString().Trim() != "") && (Convert.ToBoolean(dtStock.Rows[0]["fIsBypassAnal"]) == true))
                    {
                        analysisFlag = "P";
                    }
                    else
                    {
                        analysisFlag = "B";
                    }
                }

                // PL applies the same three-way rule, but reads the options from the PL options
                // data.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    DataTable dtStock = objSLPLProp.getSLPLOptionsData(GlobalVeriables.ModuleType).Tables[0];

                    //if the Analysis field is empty in the options the default setting would be bypassed analysis
                    if ((dtStock.Rows.Count > 0) && (dtStock.Rows[0]["strAnalysis"].ToString() != null) && (dtStock.Rows[0]["strAnalysis"].ToString().Trim() != ""))
                    {
                        analysisFlag = dtStock.Rows[0]["strAnalysis"].ToString().Trim().Substring(0, 1);
                    }
                    else if (dtStock.Rows.Count > 0 && (dtStock.Rows[0]["fIsBypassAnal"].ToString() != null) && (dtStock.Rows[0]["fIsBypassAnal"].ToString().Trim() != "") && (Convert.ToBoolean(dtStock.Rows[0]["fIsBypassAnal"]) == true))
                    {
                        analysisFlag = "P";
                    }
                    else
                    {
                        analysisFlag = "B";
                    }
                }
                // The wait cursor is reset in the finally block, so it returns to normal even when
                // loading fails.
                this.Cursor = Cursors.WaitCursor;


                SetFormSize();
                // Only the three known form names change the title; any other name leaves the
                // title set in the designer.
                if (GlobalVeriables.FormName == "DetailInvoice")
                {
                    this.Text = "Detailed Invoice";
                }
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    this.Text = "Cash Invoices";
                }
                if (GlobalVeriables.FormName == "CreditNote")
                {
                    this.Text = "Credit Notes";
                }

                // dsSlDetls holds the module's settings; PL also switches the form's skin.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    this.dsSlDetls = objSLProp.getPLSettings();
                    this.LookAndFeel.SetSkinStyle("Office 2007 Green");
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    this.dsSlDetls = objSLTypProp.getSLSettings();
                }

                dtNLOption = objNLProp.getNLOptionData().Tables[0];
                // The analysis code length is the sum of the three code sizes, so sizes of 4, 3
                // and 2 give 9. The first NL options row must exist, or this line throws.
                AnalLenth = Convert.ToInt32(dtNLOption.Rows[0]["intNlAnalCode1Size"]) + Convert.ToInt32(dtNLOption.Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dtNLOption.Rows[0]["intNlAnalCode3Size"]);
                // The bank amount box is hidden by default and shown only on the bank
                // reconciliation path further down.
                lblBankIntAmt.Visible = false;
                txtBankIntAmt.Visible = false;

                lblLastEntryno.Text = "";
                InitializeComponents();
                loadInvoices();
                // When documents exist, txtInvNo is bound to the list and moved to the last row;
                // Next and Last are disabled because there is no row after it.
                if (dtDocumentList.Rows.Count > 0)
                {
                    
                        // Clearing first is needed because adding a second Text binding to the
                        // same control throws an exception.
                        txtInvNo.DataBindings.Clear();
                        txtInvNo.DataBindings.Add("Text", dtDocumentList, "curSlJrnlNo");
                        objCurMng = (CurrencyManager)txtInvNo.BindingContext[dtDocumentList];
                        objCurMng.Position = dtDocumentList.Rows.Count - 1;
                        TraverseControls(this, false);
                        btnNext.Enabled = false;
                        btnLast.Enabled = false;
                        btnStore.Enabled = false;
                        btnAdd.Enabled = true;
                        btnFindAccount.Enabled = false;
                        IsEditMode = true;
                }

                // A new entry is started unless a held entry is being edited; in that case the
                // navigation buttons are turned off, since the form shows that single entry.
                if (FIsEditPostInv == false)
                {
                        btnAdd_Click(sender, e);
                }
                else
                {
                    navButtons(false);
                }
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    btnBankAcc.Enabled = false;

                }

                // Bank reconciliation import on a cash invoice: the number, date and period come
                // from the bank line. When isImport is set, the entry is saved at once and the
                // form closed, and isImport is cleared for the next use.
                if (isFromBankReconcile && GlobalVeriables.FormName == "CashInvoice" && saveforBankReconcile == true)
                {
                        txtInvNo.Text = BankInvoiceNumber;
                        dateEditDate.Text = DatefromBank;
                        txtPeriod.Text = PeriodfromBank;
                        btnSave.Text = "Save";
                        btnCreateRule.Visible = true;
                        if (isImport == true)
                        {
                            btnSave_Click(sender, e);
                            this.Close();
                            this.Dispose();
                            isImport = false;
                        }
                }
                else if (isFromBankReconcile && GlobalVeriables.FormName == "CashInvoice")
                {

                    if (CustNameFromBank != "")
                    {
                        txtAccount.Text = CustNameFromBank;
                        if (DatefromBank != "")
                        {
                            dateEditDate.Text = DatefromBank;

                        }
                        if (DescriptionFromBank != "")
                        {
                            txtPaymentDesc.Text = DescriptionFromBank;

                        }


                    }
                    else
                    {
                        if (DatefromBank != "")
                        {
                            dateEditDate.Text = DatefromBank;

                        }
                        if (DescriptionFromBank != "")
                        {
                            txtPaymentDesc.Text = DescriptionFromBank;

                        }

                    }
                    lblBankIntAmt.Visible = true;
                    txtBankIntAmt.Visible = true;
                    // Convert.ToString uses the current culture and keeps the decimal's scale, so
                    // 125.50M shows as "125.50" under an English culture.
                    txtBankIntAmt.Text = Convert.ToString(GrossAmountFromBank);
                }

            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the form stays open in whatever state the
                // failed step left it.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        //Function to enable/disable nav bar
        public void navButtons(bool enabled)
        {
            // Sets First, Next, Previous and Last to the same state.
            btnFirst.Enabled = enabled;
            btnNext.Enabled = enabled;
            btnPrev.Enabled = enabled;
            btnLast.Enabled = enabled;

        }
        //Function to Bind Sales Inovoice List
        private void loadInvoices()
        {
            // All three forms use document type "I" and differ only in the code; an unknown form
            // name leaves both strings empty. Load does the binding to dtDocumentList after this
            // returns.
            try
            {
                SalesInvoiceEntry objSales = new SalesInvoiceEntry();

                POPProperties objPopProp = new POPProperties();
                StockProperties objSLTypProp = new StockProperties();
                String docCode = string.Empty;
                String docType = string.Empty;

                if (GlobalVeriables.FormName == "DetailInvoice")
                {
                    docCode = "INV";
                    docType = "I";
                }
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    docCode = "CSN";
                    docType = "I";
                }
                else if (GlobalVeriables.FormName == "CreditNote")
                {
                    docCode = "CRN";
                    docType = "I";
                }

                lblGridDesc.Text = string.Empty;

                DataSet ds = objSales.getInvoiceList(docType, docCode);
                // In edit-post mode the held entry fills the form instead of the list, and the
                // entry number box stays hidden, as it does in the normal branch.
                if (FIsEditPostInv)
                {
                    
                    editPostHoldInv();
                    TraverseControls(this, true);
                    txtInvNo.Visible = false;
                    lblEntryDetails.Visible = false;
                    btnStore.Enabled = false;
                    btnSave.Enabled = true;
                    btnCancel.Enabled = false;
                    btnDeleteLine.Enabled = false;
                    btnAdd.Enabled = false;
                    btnFindAccount.Enabled = true;                    
                }
                else
                {
                    txtInvNo.Visible = false;
                    lblEntryDetails.Visible = false;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dtDocumentList = ds.Tables[0].Copy();                        
                    }
                    
                }
            }
            catch (Exception exc)
            {
                throw exc;
                
            }
        }

        //Function to Update Currency Manager
        private void Update_CurrencyManager()
        {
            // Re-fetches the document list for the current form and rebinds txtInvNo to its last
            // row, as Load does. When the fetch returns no rows the previous dtDocumentList is
            // kept, and if that list is also empty no binding is made.
            try
            {
                SalesInvoiceEntry objSales = new SalesInvoiceEntry();

                POPProperties objPopProp = new POPProperties();
                StockProperties objSLTypProp = new StockProperties();
                String docCode = string.Empty;
                String docType = string.Empty;

                if (GlobalVeriables.FormName == "DetailInvoice")
                {
                    docCode = "INV";
                    docType = "I";
                }
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    docCode = "CSN";
                    docType = "I";
                }
                else if (GlobalVeriables.FormName == "CreditNote")
                {
                    docCode = "CRN";
                    docType = "I";
                }

                DataSet ds = objSales.getInvoiceList(docType, docCode);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dtDocumentList = ds.Tables[0].Copy();                    
                }
                if (dtDocumentList.Rows.Count > 0)
                {
                    txtInvNo.DataBindings.Clear();
                    txtInvNo.DataBindings.Add("Text", dtDocumentList, "curSlJrnlNo");
                    objCurMng = (CurrencyManager)txtInvNo.BindingContext[dtDocumentList];
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    TraverseControls(this, false);
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    btnStore.Enabled = false;
                    btnAdd.Enabled = true;
                    btnFindAccount.Enabled = false;
                    IsEditMode = true;
                }
            }
            catch (Exception)
            {

                throw;
                
            }
            
        }

        //Function to load grid rows
        private void loadGridRows()
        {
            try
            {
                // Pads the grid with blank rows up to length, capped at 50. With length 10 and 3
                // rows present, 7 rows are added; if the grid already has 10 or more rows, the
                // count is zero or less and 50 rows are added instead.
                if (length > 50)
                {
                    length = 50;
                }
                int rows = length - grdvwSalesInvoice.RowCount;
                rows = (rows <= 0) ? 50 : rows;
                for (int i = 0; i < rows; i++)
                {
                    grdvwSalesInvoice.AddNewRow();
                }
                // addNewRow runs after the padding, then focus moves to the first cell of the
                // first row before the layout is reloaded.
                addNewRow();
                grdvwSalesInvoice.FocusedRowHandle = 0;
                grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.VisibleColumns[0];
                
                reloadLayout();
            }
            catch (Exception exc)
            {
                throw exc;
                
            }
            
        }

        //Function to Edit/Post Hold
        private void editPostHoldInv()
        {
            // Fills the header controls from the first row of the held entry PostHoldEntryNo, then
            // builds a DataTable of its lines, binds it to the grid and recomputes the footer
            // totals. Nothing is changed when the entry has no rows.
            try
            {
                SalesInvoiceEntry objSales = new SalesInvoiceEntry();
                DataSet dsPL;
                dsPL = objSales.postHoldInvDetl(PostHoldEntryNo);
                if (dsPL.Tables[0].Rows.Count > 0)
                {
                    txtAccount.Text = dsPL.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                    dateEditDate.Text = Convert.ToDateTime(dsPL.Tables[0].Rows[0]["datTranDate"]).ToShortDateString().Trim();
                    // The period shows as a two-digit period, a slash and the year number, so
                    // period 3 in year 7 gives "03/7".
                    txtPeriod.Text = dsPL.Tables[0].Rows[0]["sngPeriod"].ToString().PadLeft(2, '0').Trim() + "/" + dsPL.Tables[0].Rows[0]["intYearNo"].ToString().Trim();
                    txtReference.Text = dsPL.Tables[0].Rows[0]["strDocRef"].ToString().Trim();
                    txtDescription.Text = dsPL.Tables[0].Rows[0]["strDesc"].ToString().Trim();
                    txtCurrency.Text = dsPL.Tables[0].Rows[0]["strCurrency"].ToString().Trim();
                    txtExchangeRate.Text = dsPL.Tables[0].Rows[0]["curExtRate"].ToString().Trim();

                    // Credit days and the due date are loaded only for the detailed invoice form.
                    if (GlobalVeriables.FormName == "DetailInvoice")
                    {
                        txtCreditDays.Text = dsPL.Tables[0].Rows[0]["IntCrDay"].ToString().Trim();
                        dateEditDueDate.Text = Convert.ToDateTime(dsPL.Tables[0].Rows[0]["DatDuedate"]).ToShortDateString().Trim();
                    }

                    // The optional reference box is shown only when the entry has a reference.
                    if (dsPL.Tables[0].Rows[0]["strOptionalRef"].ToString() != "" && dsPL.Tables[0].Rows[0]["strOptionalRef"].ToString() != null)
                    {
                        lblOptionalRef.Visible = true;
                        txtOptionalRef.Visible = true;
                        txtOptionalRef.Text = dsPL.Tables[0].Rows[0]["strOptionalRef"].ToString();
                    }
                    else
                    {
                        lblOptionalRef.Visible = false;
                        txtOptionalRef.Visible = false;
                        txtOptionalRef.Text = String.Empty;
                    }
                    controllAdjustment();
                    string query = string.Empty;
                    // The customer record, read from the module's customer table by a
                    // parameterised query, supplies the settlement discount percentage used for
                    // the lines.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        query = "Select * from tblPLCustomerMaster where strCustCode=@CustCode";
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        query = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                    }

                    DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@CustCode", txtAccount.Text));


                    DataTable dtTemp = new DataTable();
                    // The analysis columns follow analysisFlag, so the grid shows Product Group,
                    // the AnalName column, or both; the amount columns use the names held in net,
                    // vat and gross.
                    if (analysisFlag == "P")
                    {
                        dtTemp.Columns.Add("Product Group", typeof(string));
                    }
                    else if (analysisFlag == "S")
                    {
                        dtTemp.Columns.Add(AnalName, typeof(string));
                    }
                    else
                    {
                        dtTemp.Columns.Add("Product Group", typeof(string));
                        dtTemp.Columns.Add(AnalName, typeof(string));
                    }
                    dtTemp.Columns.Add("NL A/C", typeof(string));
                    dtTemp.Columns.Add("NL Anal.", typeof(string));
                    dtTemp.Columns.Add(net, typeof(decimal));
                    dtTemp.Columns.Add("VAT", typeof(string));
                    dtTemp.Columns.Add(vat, typeof(decimal));
                    dtTemp.Columns.Add(gross, typeof(decimal));
                    dtTemp.Columns.Add("Line Narration", typeof(string));
                    // settlDisc holds each line's settlement discount and is summed into
                    // txtSettlDisc.
                    dtTemp.Columns.Add("settlDisc", typeof(decimal));
                    foreach (DataRow dr in dsPL.Tables[0].Rows)
                    {
                        DataRow drTemp = dtTemp.NewRow();
                        if (analysisFlag == "P")
                        {
                            drTemp["Product Group"] = dr["strProdGroup"].ToString().Trim();
                        }
                        else if (analysisFlag == "S")
                        {
                            drTemp[AnalName] = dr["strSecAnal"].ToString().Trim();
                        }
                        else
                        {
                            drTemp["Product Group"] = dr["strProdGroup"].ToString().Trim();
                            drTemp[AnalName] = dr["strSecAnal"].ToString().Trim();
                        }
                        drTemp["NL A/C"] = dr["strNLAcc"].ToString().Trim();
                        drTemp["NL Anal."] = dr["strNLAnal"].ToString().Trim();
                        // Amounts are loaded as absolute values, so a negative stored amount
                        // appears positive in the grid.
                        drTemp[net] = Math.Abs(Convert.ToDecimal(dr["curNetAmt"].ToString().Trim()));
                        // Only trailing spaces are removed from the VAT code.
                        drTemp["VAT"] = dr["strVATType"].ToString().TrimEnd(' ');
                        drTemp[vat] = Math.Abs(Convert.ToDecimal(dr["curVATAmt"].ToString().Trim()));
                        drTemp[gross] = Math.Abs(Convert.ToDecimal(dr["curGrossAmt"].ToString().Trim()));
                        drTemp["Line Narration"] = dr["strLineNarration"].ToString().Trim();
                        // A discount is computed only when the customer record was found and its
                        // percentage is not zero; otherwise the line gets 0.
                        if (ds.Tables[0].Rows.Count > 0 && Convert.ToDecimal(ds.Tables[0].Rows[0]["curSetlDisc"]) != 0)
                        {
                                // Settlement discount per line is the line's net amount times the
                                // customer's percentage over 100. For example, a net of 250.00 at
                                // 2.5 gives 6.25. Like the net column, this uses the magnitude
                                // of the stored net amount.
                                decimal disc = Math.Abs(Convert.ToDecimal(dr["curNetAmt"])) * Convert.ToDecimal(ds.Tables[0].Rows[0]["curSetlDisc"]) / 100;
                                drTemp["settlDisc"] = disc;
                        }
                        else
                        {
                            drTemp["settlDisc"] = 0;
                        }
                        dtTemp.Rows.Add(drTemp);
                    }
                    // Marks all loaded rows as Unchanged, so any later Added or Modified state
                    // comes from edits made after loading.
                    dtTemp.AcceptChanges();

                    // BeginUpdate and EndUpdate keep the grid from redrawing while the source is
                    // swapped. PopulateColumns creates grid columns from the DataTable, and the
                    // later lookups by net, vat, gross and settlDisc rely on those columns.
                    grdSalesInovice.BeginUpdate();
                    grdSalesInovice.DataSource = dtTemp.DefaultView;
                    grdSalesInovice.MainView.PopulateColumns();
                    grdSalesInovice.EndUpdate();

                    // Pads the bound lines with blank rows as described in loadGridRows.
                    loadGridRows();
                    grdvwSalesInvoice.FocusedRowHandle = 0;
                    grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.VisibleColumns[0];
                    reloadLayout();
                    // Summaries are cleared before being added, so reloading does not stack
                    // duplicate totals; each one sums its column and shows two decimals in
                    // CurrCulture.
                    grdvwSalesInvoice.Columns[net].Summary.Clear();
                    grdvwSalesInvoice.Columns[vat].Summary.Clear();
                    grdvwSalesInvoice.Columns[gross].Summary.Clear();
                    grdvwSalesInvoice.Columns["settlDisc"].Summary.Clear();
                    grdvwSalesInvoice.Columns[net].Summary.Add(DevExpress.Data.SummaryItemType.Sum, net, "{0:N" + 2 + "}", CurrCulture);
                    grdvwSalesInvoice.Columns[vat].Summary.Add(DevExpress.Data.SummaryItemType.Sum, vat, "{0:N" + 2 + "}", CurrCulture);
                    grdvwSalesInvoice.Columns[gross].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gross, "{0:N" + 2 + "}", CurrCulture);
                    grdvwSalesInvoice.Columns["settlDisc"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "settlDisc", "{0:N" + 2 + "}", CurrCulture);

                    // Footer sums are rounded away from zero, so 10.005 becomes 10.01 rather than
                    // the 10.00 that banker's rounding would give.
                    grossTotal = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns[gross].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    vatTotal = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns[vat].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    netTotal = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns[net].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    // The settlement discount box shows the rounded sum of the line discounts, so
                    // lines of 6.25 and 3.125 give 9.375, shown as 9.38.
                    txtSettlDisc.Text = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns["settlDisc"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero).ToString();
                }
            }
            catch (Exception exc)
            {
                throw exc;
                
            }
        }
    }
}
