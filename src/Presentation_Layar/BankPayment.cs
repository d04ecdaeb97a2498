/*
 * Runs a cashbook entry form that browses and enters bank journal lines for one bank account, in
 * payments mode when TranForm is "BBP" and receipts mode when it is "BBR". On load it reads the NL
 * settings and lets loadJournals fill the grid with the lines of the latest journal for
 * selectedBankCode. It then binds the journal-number box to the bank transaction list through a
 * CurrencyManager set to the last row, which drives record navigation, and calls btnAdd_Click to
 * start a new entry. When opened from bank reconciliation it shows the amount from the bank, and
 * in import mode it saves and closes straight away. loadGridRows pads the grid with blank rows up
 * to the intTranRowCount setting, capped at 50.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Management;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using global::ZalmeNia.Properties;
namespace ZalmeNia.Presentation_Layar
{
    public partial class BankPayment : DevExpress.XtraEditors.XtraForm
    {
        # region Declarations
        ZalmeNia.BussinessLogic.globalDataSet objGlobalData = new BussinessLogic.globalDataSet();
        /// <summary>
        /// Supplies the bank transaction list for TranForm, which BankPayment_Load and
        /// Update_CurrencyManager bind for navigation, and the bank account details whose name
        /// loadJournals shows.
        /// </summary>
        ZalmeNia.BussinessLogic.StockProperties dorrevikBank = new ZalmeNia.BussinessLogic.StockProperties();
        /// <summary>
        /// Fixed en-GB culture that BankPayment_Load applies to the input-total and control-total
        /// masks, so those two boxes format numbers in that culture whatever the machine culture
        /// is.
        /// </summary>
        CultureInfo CurrCulture = new CultureInfo("en-GB");
        /// <summary>
        /// Target number of grid rows. It starts at 50, is replaced by the intTranRowCount setting
        /// when that is not blank, and loadGridRows caps it at 50.
        /// </summary>
        int length = 50;
        /// <summary>
        /// Currency code from getCurrancycode, built into the amount column names, e.g. "EUR" gives
        /// "NET(EUR)".
        /// </summary>
        string curCode = string.Empty;
        /// <summary>
        /// Journal number whose lines loadJournals displays. It starts at 0 and is replaced by the
        /// account's highest journal number only when that journal has lines.
        /// </summary>
        decimal maxJrnlNo = 0.00M;
        decimal minJrnlNo = 0.00M;
        decimal selectedJrnlNo = 0.00M;
        string NLJrnlNo = string.Empty;
        /// <summary>
        /// Used for the NL settings (analysis flag and intTranRowCount) that BankPayment_Load and
        /// loadGridRows read.
        /// </summary>
        ZalmeNia.BussinessLogic.NLAccountList nl = new ZalmeNia.BussinessLogic.NLAccountList();
        ZalmeNia.BussinessLogic.NLAccListProperties nlAcc = new ZalmeNia.BussinessLogic.NLAccListProperties();
        ZalmeNia.BussinessLogic.AddNewCode objCheck = new ZalmeNia.BussinessLogic.AddNewCode();
        ZalmeNia.BussinessLogic.MasterAccounts objMasterAcc = new ZalmeNia.BussinessLogic.MasterAccounts();
        ZalmeNia.BussinessLogic.SLCustListProperties objSLPLProp = new ZalmeNia.BussinessLogic.SLCustListProperties();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Acc = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit VAtCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Anal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RepositoryItemDateEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit Date;
        DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit Period;
        /// <summary>
        /// Bank transaction list whose "Journal" column is bound to txtBankJournalNo. Its
        /// CurrencyManager position decides which journal the form points at.
        /// </summary>
        public System.Data.DataTable dtDocumentList = new DataTable();
        DataView dvDropDown;
        /// <summary>
        /// Net, VAT-amount and gross column names, set by loadJournals with the currency code. The
        /// grid summaries and totals look columns up by these exact strings, so they are empty
        /// until loadJournals has built a grid.
        /// </summary>
        string net = string.Empty;
        string vat = string.Empty;
        string gross = string.Empty;
        /// <summary>
        /// Grid column sums, each rounded to 2 places away from zero. grossTotal is also shown as
        /// the input total.
        /// </summary>
        decimal grossTotal;
        decimal vatTotal;
        decimal netTotal;
        /// <summary>
        /// -1 means no row has been recorded as focused yet.
        /// </summary>
        int lastFocusedRow = -1;
        bool IsLastDescriptionSet = false;
        public bool Analysis = false;
        System.Data.DataRow[] drPayments;
        string period = string.Empty;
        int AnalLenth = 0;
        bool FisFast;

        /// <summary>
        /// Navigation position over dtDocumentList. It is null until a non-empty transaction list
        /// has been bound, which Update_CurrencyManager checks before it uses it.
        /// </summary>
        CurrencyManager objCurMng;
        bool isCurrencyManager = false;
        /// <summary>
        /// Journal number of the last transaction row at load time, taken before btnAdd_Click runs.
        /// </summary>
        string LastJounranlNo = "";
        public string BankReconcileDescription = "";
        /// <summary>
        /// Set by the opener when saving from reconciliation. BankPayment_Load copies it into
        /// txtBankJournalNo on that path.
        /// </summary>
        public string BankJournalNo = "";
        #endregion

        #region Controls
        System.ComponentModel.IContainer components;
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.Bar bar2;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.BarButtonItem btnFirst;
        DevExpress.XtraBars.BarButtonItem btnPrev;
        DevExpress.XtraBars.BarButtonItem btnNext;
        DevExpress.XtraBars.BarButtonItem btnLast;
        DevExpress.Utils.ImageCollection imageCollection1;
        DevExpress.XtraEditors.PanelControl panelControl2;
        DevExpress.XtraGrid.GridControl grdBankPayment;
        DevExpress.XtraGrid.Views.Grid.GridView grdvwBankPayment;
        DevExpress.XtraEditors.LabelControl lblEntryDetails;
        DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        DevExpress.XtraEditors.TextEdit txtBankAccountDesc;
        DevExpress.XtraEditors.SimpleButton btnAccSearch;
        DevExpress.XtraEditors.LabelControl lblCode;
        DevExpress.XtraEditors.TextEdit txtBankAcc;
        DevExpress.XtraEditors.SimpleButton btnReport;
        DevExpress.XtraEditors.LabelControl lblPeriod;
        DevExpress.XtraEditors.TextEdit txtPeriod;
        DevExpress.XtraEditors.TextEdit txtInputTotal;
        DevExpress.XtraEditors.LabelControl lblInputTotal;
        DevExpress.XtraEditors.TextEdit txtControlTotal;
        DevExpress.XtraEditors.LabelControl lblControlTotal;
        DevExpress.XtraEditors.PanelControl panelControl3;
        DevExpress.XtraEditors.SimpleButton btnFinish;
        DevExpress.XtraEditors.SimpleButton btnCancel;
        DevExpress.XtraEditors.SimpleButton btnSave;
        DevExpress.XtraEditors.SimpleButton btnAdd;
        DevExpress.XtraEditors.LabelControl lblAccDesc;
        DevExpress.XtraEditors.LabelControl lblAnalysisDesc;
        System.Windows.Forms.SplitContainer splitContainer1;
        DevExpress.XtraBars.BarButtonItem barbtnSearch;
        DevExpress.XtraEditors.TextEdit txtBankJournalNo;
        DevExpress.XtraEditors.TextEdit txtBankIntAmt;
        DevExpress.XtraEditors.LabelControl lblBankIntAmt;
        DevExpress.XtraEditors.SimpleButton btnInsertLine;
        DevExpress.XtraEditors.SimpleButton btnBankRule;
        #endregion

        public static bool IsJournal;
        public static bool IsAccAdded = false;
        bool IsEditMode;
        /// <summary>
        /// When true together with savefromBankReconcile and isfromReconcile, BankPayment_Load
        /// saves the entry and closes the form without waiting for the user.
        /// </summary>
        public bool isImport = false;
        /// <summary>
        /// With isfromReconcile it makes BankPayment_Load relabel the save button, show the
        /// bank-rule button and either auto-save (import) or open the entry for editing.
        /// </summary>
        public bool savefromBankReconcile = false;
        public int lastRowIndex = 0;
        bool isPressed = false;
        /// <summary>
        /// When opened from reconciliation without the save path, this non-empty value is written
        /// into the Date cell of the first grid row.
        /// </summary>
        public string DatefromBank = "";
        public string PeriodfromBank = "";
        /// <summary>
        /// Shown in the bank amount box, which is made visible only for forms opened from
        /// reconciliation.
        /// </summary>
        public decimal PayAmtFromBank = 0.00M;
        string colname = "";

        public BankPayment()
        {
            InitializeComponent();
            // The Date and Period lookup editors are created after InitializeComponent, so they
            // are fresh instances and not designer-configured ones.
            Date = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            Period = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
        }

        #region Event Declarations
        private void BankPayment_Load(object sender, EventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The settings are read once here and reused further down for the analysis label,
                // since loadJournals and btnAdd_Click run in between.
                DataSet dsNLSettings = null;
                dsNLSettings = nl.getNLSettings();
                InitializeComponents();
                // loadJournals runs before the transaction list is bound, so the grid shows the
                // latest journal's lines before the form switches to a new entry.
                loadJournals();
                lblBankIntAmt.Visible = false;
                txtBankIntAmt.Visible = false;
                // The bank amount controls stay hidden unless the reconciliation branch below
                // shows them again.
                DataSet ds = dorrevikBank.get_BankTransaction(TranForm);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The form keeps its own copy of the fetched table, so the binding does not
                    // share the DataSet's table.
                    dtDocumentList = ds.Tables[0].Copy();
                    LastJounranlNo = dtDocumentList.Rows[dtDocumentList.Rows.Count - 1]["Journal"].ToString().Trim();

                    txtBankJournalNo.DataBindings.Clear();
                    txtBankJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                    // BindingContext returns the CurrencyManager for the table. Setting it to the
                    // last row points navigation at the newest journal, which is why Next and Last
                    // are disabled below: no later row exists.
                    objCurMng = (CurrencyManager)txtBankJournalNo.BindingContext[dtDocumentList];
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    IsEditMode = true;
                    txtBankJournalNo.Text = dtDocumentList.Rows[dtDocumentList.Rows.Count - 1]["Journal"].ToString();
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                }
                // Called with the load event's arguments, so every load ends in new-entry mode
                // whatever loadJournals displayed.
                btnAdd_Click(sender, e);
                // The new entry opens on the bank its opener chose (bank list, reconciliation),
                // which btnAdd_Click cleared.
                if (selectedBankCode != "")
                {
                    txtBankAcc.Text = selectedBankCode;
                }

                // Only reconciliation-opened forms show and fill the bank amount box.
                if (isfromReconcile)
                {
                    lblBankIntAmt.Visible = true;
                    txtBankIntAmt.Visible = true;
                    txtBankIntAmt.Text = PayAmtFromBank.ToString();
                }

                // Analysis is shown only when fIsReqNlAnal parses to 1. A blank value counts as
                // off, and if no settings row exists the label's visibility is left unchanged.
                if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0)
                {
                    if (dsNLSettings.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim() != "" && Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim()) == 1)
                    {
                        lblAnalysisDesc.Visible = true;
                    }
                    else
                    {
                        lblAnalysisDesc.Visible = false;
                    }
                }
                txtControlTotal.Properties.Mask.Culture = CurrCulture;
                txtInputTotal.Properties.Mask.Culture = CurrCulture;

                // Both flags must be true. With isfromReconcile alone, only the first grid row's
                // date is pre-filled.
                if (savefromBankReconcile && isfromReconcile)
                {
                    txtBankJournalNo.Text = BankJournalNo;
                    btnSave.Text = "Save";
                    btnBankRule.Visible = true;
                    // Import path: the entry is saved through the save handler and the form is
                    // closed and disposed during Load itself. The flag is reset afterwards so it
                    // does not carry over.
                    if (isImport)
                    {
                        btnSave_Click(sender, e);
                        this.Close();
                        this.Dispose();
                        isImport = false;
                    }
                    else
                    {
                        lblAccDesc.Text = "";
                        lblEntryDetails.Text = "Entry No. :";
                        lblAccDesc.Text = "";
                        lblAnalysisDesc.Text = "";
                        btnSave.Enabled = true;
                        btnCancel.Enabled = true;
                        btnFinish.Enabled = true;
                        btnAdd.Enabled = false;
                        btnDeleteLine.Enabled = true;
                        this.TraverseControls(this, true);
                        txtBankAcc.Focus();
                        txtBankJournalNo.Visible = false;

                        // This re-reads the settings and updates the analysis label again on this
                        // path, with the same rule as above.
                        ds = nl.getNLSettings();
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            if (ds.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim() != "" && Convert.ToInt32(ds.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim()) == 1)
                            {
                                lblAnalysisDesc.Visible = true;
                            }
                            else
                            {
                                lblAnalysisDesc.Visible = false;
                            }
                        }
                        // All four navigation buttons are enabled and then Next and Last are
                        // turned off again, matching the last-row position.
                        this.navButtons(true);
                        btnNext.Enabled = false;
                        btnLast.Enabled = false;
                    }
                }
                else if (isfromReconcile && DatefromBank != "")
                {
                    // Row handle 0 is the first grid row. The date arrives as a string and the
                    // grid converts it into the cell.
                    grdvwBankPayment.SetRowCellValue(0, "Date", DatefromBank);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure during loading ends in this one generic message. The exception
                // itself is not shown.
                XtraMessageBox.Show("An error occurred while loading details", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is reset here as well, so it is restored even when loading failed
                // part-way.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets the same enabled state on First, Next, Prev and Last. Callers change single buttons
        /// after it when needed.
        /// </summary>
        private void navButtons(bool enabled)
        {
            btnFirst.Enabled = enabled;
            btnNext.Enabled = enabled;
            btnPrev.Enabled = enabled;
            btnLast.Enabled = enabled;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Shows the most recent journal for selectedBankCode in read-only browse mode, or, if that
        /// account has no journal with lines, puts the form into new-entry mode. It works in three
        /// stages: it finds a journal number that has lines, loads that journal's VAT-account lines
        /// into a new DataTable with amount columns named by currency, then binds the table to the
        /// grid, pads the blank rows and adds sum summaries whose values become the totals. Nothing
        /// is loaded when selectedBankCode is null or blank.
        /// </summary>
        void loadJournals()
        {
            try
            {
                ZalmeNia.BussinessLogic.StockProperties stock;
                stock = new ZalmeNia.BussinessLogic.StockProperties();
                DataSet dsBankInfo; ;
                ZalmeNia.BussinessLogic.NLAccountList objNLAccListBAL = new ZalmeNia.BussinessLogic.NLAccountList();
                ZalmeNia.BussinessLogic.NLAccListProperties objNLAccListProp = new ZalmeNia.BussinessLogic.NLAccListProperties();

                DataSet dsNL = null;
                DataSet dsSpec = null;
                string VATAccCode = string.Empty;
                DataTable dt = new DataTable();
                DataSet dsCur = null;
                
                ZalmeNia.BussinessLogic.AddJournalEntry JournalEntry = new ZalmeNia.BussinessLogic.AddJournalEntry();
                DataSet dsJrnl = null;

                decimal lastJournalNo = 0.00M;
                // The window title follows the transaction mode. Any other TranForm value leaves
                // the title unchanged.
                if (TranForm == "BBP")
                {
                    this.Text = "Cashbook Payments Browsing-";
                }
                else if (TranForm == "BBR")
                {
                    this.Text = "Cashbook Receipts Browsing-";
                }

                dsNL = objNLAccListBAL.getNLSettings();
                if (selectedBankCode != null && selectedBankCode.Trim() != "")
                {
                    txtBankAcc.Text = selectedBankCode;
                    // The first lookup uses the current maxJrnlNo, which is 0 on a fresh form, so
                    // usually no lines are found and the fallback below runs.
                    dsJrnl = objNLAccListProp.getBankJrnlEntry(maxJrnlNo.ToString().Trim(), txtBankAcc.Text, TranForm);
                    if (dsJrnl == null || dsJrnl.Tables[0].Rows.Count <= 0)
                    {
                        // Fallback: only if the account exists is its highest journal number
                        // fetched and loaded. maxJrnlNo is updated only when that journal really
                        // has lines.
                        dsJrnl = objNLAccListProp.getSpecificAccDetails(txtBankAcc.Text);
                        if (dsJrnl != null && dsJrnl.Tables[0].Rows.Count > 0)
                        {
                            lastJournalNo = Convert.ToDecimal(objNLAccListProp.get_MaxNlJorlNoSpecAcc(TranForm, txtBankAcc.Text));
                            if (lastJournalNo != 0.00M)
                            {
                                dsJrnl = objNLAccListProp.getBankJrnlEntry(lastJournalNo.ToString().Trim(), txtBankAcc.Text, TranForm);
                                if (dsJrnl != null && dsJrnl.Tables[0].Rows.Count > 0)
                                {
                                    maxJrnlNo = lastJournalNo;
                                }
                            }
                            else
                            {
                                // A highest journal number of 0 means the account has no journals,
                                // so the result is cleared to force the new-entry branch.
                                dsJrnl = null;
                            }
                        }
                    }
                    // This is false when the account is unknown or its latest journal has no
                    // lines, and then the form goes to the new-entry branch.
                    if (dsJrnl != null && dsJrnl.Tables[0].Rows.Count > 0)
                    {
                        txtBankJournalNo.Text = maxJrnlNo.ToString();
                        dsBankInfo = dorrevikBank.get_AllBankDetail(txtBankAcc.Text);
                        if (dsBankInfo.Tables[0].Rows.Count > 0)
                        {
                            // Each row overwrites the description, so the last returned row's
                            // account name is the one shown.
                            foreach (DataRow dr in dsBankInfo.Tables[0].Rows)
                            {
                                txtBankAccountDesc.Text = Convert.ToString(dr["strNLAccName"]);
                            }
                            if (dsNL != null && dsNL.Tables[0].Rows.Count > 0)
                            {
                                // Payments use the payment VAT account. Receipts prefer the
                                // receipt VAT account and fall back to the payment one when it is
                                // blank.
                                if (TranForm == "BBP")
                                {
                                    if (dsNL.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "")
                                    {
                                        VATAccCode = dsNL.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim();
                                    }
                                }
                                else if (TranForm == "BBR")
                                {
                                    if (dsNL.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != "")
                                    {
                                        VATAccCode = dsNL.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim();
                                    }
                                    else if (dsNL.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "")
                                    {
                                        VATAccCode = dsNL.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim();
                                    }
                                }
                            }

                            if (VATAccCode.Trim() != "")
                            {
                                // The displayed lines are the journal's entries on the VAT
                                // account. With no VAT account code, dsSpec stays null and no grid
                                // is built.
                                dsSpec = objNLAccListBAL.getLastjournalDetails(maxJrnlNo.ToString().Trim(), VATAccCode, TranForm);
                            }

                            if (dsSpec != null && dsSpec.Tables[0].Rows.Count > 0)
                            {
                                curCode = JournalEntry.getCurrancycode();
                                vat = "VAT(" + curCode + ")";
                                net = "NET(" + curCode + ")";
                                gross = "Gross(" + curCode + ")";
                                period = "Period";

                                // Column order sets the grid column order after PopulateColumns.
                                // "VAT" holds the VAT code as text and the currency-named VAT
                                // column holds the VAT amount.
                                dt.Columns.Add("Date", typeof(DateTime));
                                dt.Columns.Add(period, typeof(string));
                                dt.Columns.Add("A/C", typeof(string));

                                if (dsNL != null && dsNL.Tables[0].Rows.Count > 0 && dsNL.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim() != "" && Convert.ToInt32(dsNL.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim()) == 1)
                                {
                                    // The Analysis column exists only when the analysis setting is
                                    // 1. Later code checks for the column and does not re-read the
                                    // setting.
                                    dt.Columns.Add("Analysis", typeof(string));
                                }

                                dt.Columns.Add(net, typeof(decimal));

                                dt.Columns.Add("VAT", typeof(string));
                                dt.Columns.Add(vat, typeof(decimal));

                                dt.Columns.Add(gross, typeof(decimal));

                                dt.Columns.Add("Folio", typeof(string));
                                dt.Columns.Add("Narration", typeof(string));
                                dt.Columns.Add("Reconcile?", typeof(bool));
                                // New rows default to not reconciled.
                                dt.Columns["Reconcile?"].DefaultValue = false;
                                dt.AcceptChanges();

                                foreach (DataRow dr in dsSpec.Tables[0].Rows)
                                {
                                    DataRow drClone = dt.NewRow();
                                    DateTime dt1;
                                    bool isReconcile = false;
                                    dt1 = Convert.ToDateTime(dr["datTranDate"].ToString().Trim());
                                    // The date is stored as its short-date string and the
                                    // DataTable converts it back into its DateTime column.
                                    drClone["Date"] = dt1.ToShortDateString();
                                    // The period is shown as period and year joined by a slash,
                                    // e.g. period 3 and year 5 give "3/5".
                                    drClone[period] = dr["intTranPeriod"].ToString().Trim() + "/" + dr["intTranYear"].ToString().Trim();
                                    drClone["A/C"] = dr["strNlAccCode"].ToString().Trim().TrimEnd(' ');

                                    if (dt.Columns.Contains("Analysis"))
                                    {
                                        drClone["Analysis"] = dr["strAnalCode"].ToString().Trim().TrimEnd(' ');
                                    }

                                    // Payments take the net from the debit column and receipts
                                    // from the credit column. Every other step is the same for
                                    // both modes.
                                    if (TranForm == "BBP")
                                    {
                                        drClone[net] = Math.Round(Convert.ToDecimal(dr["curDr"].ToString().Trim().TrimEnd(' ')), 2, MidpointRounding.AwayFromZero);

                                        if (dr["strVATCode"].ToString().Trim() != "")
                                        {
                                            drClone["VAT"] = dr["strVATCode"].ToString().Trim().TrimEnd(' ');
                                        }
                                        if (dr["curVatAmount"].ToString().Trim() != "")
                                        {
                                            drClone[vat] = Math.Round(Convert.ToDecimal(dr["curVatAmount"].ToString().Trim().TrimEnd(' ')), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            drClone[vat] = 0.00M;
                                        }

                                        // Gross is the net plus the VAT amount, each rounded to 2
                                        // places away from zero first, e.g. a debit of 10.005 and
                                        // VAT of 2.004 give 10.01 + 2.00 = 12.01.
                                        decimal paid = Math.Round(Convert.ToDecimal(dr["curDr"].ToString().Trim().TrimEnd(' ')), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDecimal(drClone[vat]), 2, MidpointRounding.AwayFromZero);
                                        drClone[gross] = paid;
                                    }
                                    else if (TranForm == "BBR")
                                    {
                                        drClone[net] = Math.Round(Convert.ToDecimal(dr["curCr"].ToString().Trim().TrimEnd(' ')), 2, MidpointRounding.AwayFromZero);

                                        if (dr["strVATCode"].ToString().Trim() != "")
                                        {
                                            drClone["VAT"] = dr["strVATCode"].ToString().Trim().TrimEnd(' ');
                                        }
                                        if (dr["curVatAmount"].ToString().Trim() != "")
                                        {
                                            drClone[vat] = Math.Round(Convert.ToDecimal(dr["curVatAmount"].ToString().Trim().TrimEnd(' ')), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            drClone[vat] = 0.00M;
                                        }

                                        decimal paid = Math.Round(Convert.ToDecimal(dr["curCr"].ToString().Trim().TrimEnd(' ')), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDecimal(drClone[vat]), 2, MidpointRounding.AwayFromZero);
                                        drClone[gross] = paid;
                                    }

                                    drClone["Folio"] = dr["strFolioNo"].ToString().Trim().TrimEnd(' ');
                                    // A blank or "0" cleared flag means not reconciled. Any other
                                    // non-blank value means reconciled.
                                    if (dr["fIsCleared"].ToString().Trim() != "")
                                    {
                                        if (dr["fIsCleared"].ToString().Trim() == "0")
                                        {
                                            isReconcile = false;
                                        }
                                        else
                                        {
                                            isReconcile = true;
                                        }
                                    }

                                    drClone["Reconcile?"] = isReconcile;
                                    // Doubled apostrophes in the stored narration are turned back
                                    // into single ones for display.
                                    drClone["Narration"] = dr["strNarration"].ToString().Trim().Replace("''", "'");
                                    dt.Rows.Add(drClone);

                                }
                                dt.AcceptChanges();
                                // BeginUpdate and EndUpdate wrap the rebinding so the grid redraws
                                // once, and PopulateColumns rebuilds the view's columns from the
                                // new table.
                                grdBankPayment.BeginUpdate();
                                grdBankPayment.DataSource = dt.DefaultView;
                                grdBankPayment.MainView.PopulateColumns();
                                grdBankPayment.EndUpdate();
                                grdvwBankPayment.FocusedRowHandle = 0;
                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[0];

                                

                                if (dsNL.Tables[0].Rows.Count > 0 && dsNL.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != "" && dsNL.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != null)
                                {
                                    // The row-count setting is applied here. loadGridRows reads it
                                    // again and caps it.
                                    length = Convert.ToInt32(dsNL.Tables[0].Rows[0]["intTranRowCount"]);
                                }
                                this.loadGridRows();

                                // Sum summaries are built per amount column with two-decimal
                                // formatting. Each column's old summaries are cleared first so
                                // repeated loads do not stack them.
                                GridColumnSummaryItem itemSUMNet = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, net, "{0:0.00}");
                                GridColumnSummaryItem itemSUMVat = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, vat, "{0:0.00}");
                                GridColumnSummaryItem itemSUMGross = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, gross, "{0:0.00}");

                                this.grdvwBankPayment.Columns[net].Summary.Clear();
                                this.grdvwBankPayment.Columns[vat].Summary.Clear();
                                this.grdvwBankPayment.Columns[gross].Summary.Clear();
                                this.grdvwBankPayment.Columns[net].Summary.Add(itemSUMNet);
                                this.grdvwBankPayment.Columns[vat].Summary.Add(itemSUMVat);
                                this.grdvwBankPayment.Columns[gross].Summary.Add(itemSUMGross);

                                // The totals are read from the summary items just added to the
                                // view and rounded to 2 places away from zero.
                                grossTotal = Math.Round(Convert.ToDecimal(itemSUMGross.SummaryValue), 2, MidpointRounding.AwayFromZero);
                                vatTotal = Math.Round(Convert.ToDecimal(itemSUMVat.SummaryValue), 2, MidpointRounding.AwayFromZero);
                                netTotal = Math.Round(Convert.ToDecimal(itemSUMNet.SummaryValue), 2, MidpointRounding.AwayFromZero);



                                // The entry number is shown as an integer, so a fractional journal
                                // number would be cut to its whole part.
                                lblEntryDetails.Text = "Entry No. : " + Convert.ToInt32(maxJrnlNo).ToString().Trim();
                                txtInputTotal.Text = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                this.TraverseControls(this, false);
                                // Browse state: Save, Cancel and Delete Line are disabled while
                                // Add and Report stay available.
                                btnSave.Enabled = false;
                                btnCancel.Enabled = false;
                                btnDeleteLine.Enabled = false;
                                btnAdd.Enabled = true;
                                btnReport.Enabled = true;
                            }


                        }
                    }
                    else
                    {
                        // New-entry state for an account with no journal lines: editing is enabled
                        // and Add and Report are disabled.
                        txtBankAcc.Focus();
                        this.TraverseControls(this, true);
                        btnSave.Enabled = true;
                        btnCancel.Enabled = true;
                        btnAdd.Enabled = false;
                        btnFinish.Enabled = true;
                        btnDeleteLine.Enabled = true;
                        btnReport.Enabled = false;
                        lblAccDesc.Text = "";
                        lblAnalysisDesc.Text = "";
                        // InitializeComponents runs again before the bank code is written back, so
                        // the box ends up holding selectedBankCode.
                        this.InitializeComponents();
                        txtBankAcc.Text = selectedBankCode;
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are reported with the same generic message as the form load and are not
                // rethrown.
                XtraMessageBox.Show("An error occurred while loading details", GlobalVeriables.CompanyName);
            }
        }





        /// <summary>
        /// Reloads the bank transaction list for TranForm and moves navigation to its last journal,
        /// rebinding txtBankJournalNo to the new table. If the list comes back empty but a binding
        /// already exists, dtDocumentList is instead rebuilt from the CurrencyManager's current
        /// DataView and the binding is refreshed and resumed. Exceptions are passed on to the
        /// caller.
        /// </summary>
        private void Update_CurrencyManager()
        {
            try
            {
                ZalmeNia.BussinessLogic.AddJournalEntry JournalEntry = new ZalmeNia.BussinessLogic.AddJournalEntry();
                DataSet ds = dorrevikBank.get_BankTransaction(TranForm);
                // The journal-number box is hidden on every call, whichever branch runs.
                txtBankJournalNo.Visible = false;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Unlike BankPayment_Load, the fetched table is bound directly and is not
                    // copied.
                    dtDocumentList = ds.Tables[0];
                    txtBankJournalNo.DataBindings.Clear();
                    txtBankJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                    objCurMng = (CurrencyManager)txtBankJournalNo.BindingContext[dtDocumentList];
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    txtBankJournalNo.Text = dtDocumentList.Rows[dtDocumentList.Rows.Count - 1]["Journal"].ToString();
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                }
                else if (objCurMng != null)
                {
                    // Binding a DataTable makes the CurrencyManager's list a DataView, which is
                    // why this cast holds. ToTable takes a snapshot of the view's current rows.
                    DataView stockView = (DataView)objCurMng.List;
                    dtDocumentList = null;
                    dtDocumentList = stockView.ToTable();
                    objCurMng.Refresh();
                    objCurMng.ResumeBinding();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Pads the grid with blank rows towards the row-count setting, adds one more through
        /// addNewRow and puts focus on the first cell. The setting replaces length when it is not
        /// blank and is capped at 50. Exceptions are passed on to the caller.
        /// </summary>
        void loadGridRows()
        {
            try
            {
                DataSet dsLength = null;
                dsLength = nl.getNLSettings();
                if (dsLength != null && dsLength.Tables[0].Rows.Count > 0 && dsLength.Tables[0].Rows.Count > 0 && dsLength.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != "" && dsLength.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != null)
                {
                    length = Convert.ToInt32(dsLength.Tables[0].Rows[0]["intTranRowCount"]);
                }
                if (length > 50)
                {
                    length = 50;
                }
                // The number of rows to add is the target minus the rows already present, e.g. a
                // target of 30 with 12 rows adds 18. When the grid already has more rows than the
                // target, 50 rows are added instead, e.g. 60 rows gives -30 and then 50.
                int rowCont = length - grdvwBankPayment.RowCount;
                if (rowCont < 0)
                {
                    rowCont = 50;
                }
                for (int i = 0; i < rowCont; i++)
                {
                    grdvwBankPayment.AddNewRow();
                }
                // addNewRow runs after the padding loop, so whatever it does happens after the
                // blank rows exist.
                this.addNewRow();

                grdvwBankPayment.FocusedRowHandle = 0;
                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[0];

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Adds a fixed block of 10 blank grid rows and then calls addNewRow. Unlike loadGridRows
        /// it ignores the row-count setting and the 50-row cap, so each call grows the grid by 10.
        /// Exceptions are rethrown unchanged.
        /// </summary>
        void AddGridRows()
        {

            try
            {
                for (int i = 0; i < 10; i++)
                {
                    grdvwBankPayment.AddNewRow();
                }

                this.addNewRow();

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

    }
}
