/*
 * Maintains one bank account record in tblAccountMaster and shows that account's transaction
 * activity with credit, debit and balance totals. The form works in two modes kept in the static
 * IsOnEdit flag and in btnSave's caption: edit mode shows a stored account read-only and steps
 * through dtGridBankList with the First, Previous, Next and Last bar buttons, using a
 * CurrencyManager bound to txtAcc; add mode clears the fields and prefills the host currency and
 * an 'SB' group. In edit mode any change to txtAcc's text, from navigation, a search dialog or
 * Load, runs FillDetails, which reloads the name, group, currency, grid and totals for the
 * selected period and year. Save is two-step: the first click unlocks the fields, the second
 * validates them and writes through objNLProp.InsertOrUpdate inside a transaction, then returns to
 * edit mode and reloads the list. Static fields and GlobalVeriables carry values between this
 * form, the calling form and the SearchProduct lookup dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DataAccess = ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Globalization;


namespace ZalmeNia.Presentation_Layar
{
    public partial class AddBankAccount : XtraForm
    {
        /// <summary>
        /// Position manager for dtGridBankList, shared with the txtAcc Text binding. Setting
        /// Position puts that row's Account value into txtAcc, and in edit mode the resulting
        /// TextChanged loads the account through FillDetails. It stays null until a non-empty list
        /// is bound in Load or Update_CurrencyManager; the navigation handlers use it without a
        /// null check, so in that state their catch shows the loading message.
        /// </summary>
        CurrencyManager objCurMng;

        /// <summary>
        /// When true in add mode, Load blanks txtAcc so the user starts from an empty code.
        /// </summary>
        public bool isNewAccount;
        /// <summary>
        /// When true, a successful Save or a confirmed Cancel closes the form and reports through
        /// IsAccAdded and GlobalVeriables.searchItem, instead of keeping the form open in edit
        /// mode.
        /// </summary>
        public bool IsOtherForm;
        /// <summary>
        /// Earliest and latest intTranYear in tblJournalDescHead, held as strings. Load falls back
        /// to "2000" and "2030" when the table has no years, and FillDetails compares them with
        /// those two bounds to decide whether to add an extra year to the year combo.
        /// </summary>
        string minYear;
        string maxYear;

        /// <summary>
        /// Accounts stepped through by the navigation buttons; every row needs an "Account" column,
        /// which is bound to txtAcc. A caller can fill it before the form opens, and
        /// Update_CurrencyManager replaces it after a save or cancel.
        /// </summary>
        public DataTable dtGridBankList = new DataTable();

        /// <summary>
        /// Data helper for the account detail, the list of accounts, the period count, the group
        /// and currency descriptions and the transaction rows.
        /// </summary>
        StockProperties dorrevikBank = new StockProperties();
        DataTable dtNLOption = new DataTable();
        /// <summary>
        /// Supplies the NL settings row (current year, current period, multi-currency flag),
        /// currency lookups, the transaction period range and the insert or update used on save.
        /// </summary>
        NLAccountList objNLProp = new NLAccountList();
        /// <summary>
        /// Target number of rows for loadGridRows; values above 50 are capped there.
        /// </summary>
        int length = 25;
        /// <summary>
        /// Last account detail read by FillDetails.
        /// </summary>
        DataSet dsBankList = new DataSet();
        /// <summary>
        /// Last transaction set read for the grid and totals.
        /// </summary>
        DataSet dsNLTran = new DataSet();
        /// <summary>
        /// Account code the form starts on or returns to. Cancel sets it to the last account of the
        /// reloaded list.
        /// </summary>
        string firstAccount = "";
        /// <summary>
        /// Used by the Validating handler to check that a typed group or currency code exists.
        /// </summary>
        AddNewCode objCheck = new AddNewCode();
        /// <summary>
        /// Account code a calling form hands over. In add mode Load writes it into txtAcc after the
        /// isNewAccount clear, so a non-empty value takes precedence.
        /// </summary>
        public string OtherFormAccNo = string.Empty;


        public AddBankAccount()
        {
            InitializeComponent();
        }
        /// <summary>
        /// These members are static, so they keep their values across instances of this form. A
        /// caller sets IsOnEdit and selectedBankCode before opening it, and reads IsAccAdded
        /// afterwards; AccCode is the upper-cased current code that the Previous and Next handlers
        /// look up in dtGridBankList.
        /// </summary>
        public static bool IsOnEdit = false;
        public static string selectedBankCode = string.Empty;
        public static string selectedCode = "";
        public static string AccCode = string.Empty;
        public static bool IsAccAdded = false;
        /// <summary>
        /// Applied in Load to the debit, credit and total masks so their number format does not
        /// follow the machine's culture.
        /// </summary>
        CultureInfo CurrCulture = new CultureInfo("en-GB");

        /// <summary>
        /// Sets up the form each time it opens: year defaults, year bounds, period items, the list
        /// binding, then either edit-mode or add-mode state, and finally the currency visibility
        /// and mask cultures. Any exception shows a single generic message, and the finally block
        /// restores the cursor.
        /// </summary>
        private void AddBankAccount_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Start the hidden year editor at today's date, then move it to 1 January of the
                // ledger's current year when settings provide one. For intCrntYear 2024 the string
                // is "01/01/2024"; day and month are both 1, so either date order parses to the
                // same date. Setting DateTime raises datEditYear_EditValueChanged, which reloads
                // details only when txtAcc already has text.
                datEditYear.DateTime = System.DateTime.Now;
                DataSet ds = objNLProp.getNLSettings();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    string year = string.Empty; 
                    year = Convert.ToString(ds.Tables[0].Rows[0]["intCrntYear"]);                                      
                       
                    if (year != "")
                    {
                        string dt = "01/01/" + year;
                        datEditYear.DateTime = Convert.ToDateTime(dt);                        
                    }                    
                }

                //================ Get Min and Max Year ====================//

                comboBoxEditYear.SelectedItem = System.DateTime.Now.Year.ToString();

                // MIN over a table with no rows still returns one row holding NULL, so the row
                // count alone cannot detect "no years"; NULL turns into an empty string through
                // ToString, and the trimmed-empty test sends that case to the default.
                string qry = "select min(intTranYear) as MINYear from tblJournalDescHead ";
                DataSet dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qry);

                if (dsTemp.Tables[0].Rows.Count > 0 && dsTemp.Tables[0].Rows[0]["MINYear"].ToString().Trim() != "")
                {
                    minYear = dsTemp.Tables[0].Rows[0]["MINYear"].ToString().Trim();
                }
                else
                {
                    minYear = "2000";
                }

                // Same handling for the latest year, with NULL falling back to "2030".
                string qry1 = "select max(intTranYear) as MAXYear from tblJournalDescHead";
                DataSet dsTemp1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qry1);

                if (dsTemp1.Tables[0].Rows.Count > 0 && dsTemp1.Tables[0].Rows[0]["MAXYear"].ToString().Trim() != "")
                {
                    maxYear = dsTemp1.Tables[0].Rows[0]["MAXYear"].ToString().Trim();
                }
                else
                {
                    maxYear = "2030";
                }

                // Appends period entries from the ledger's period count to the items the designer
                // already placed in cboPeriod.
                FillComboBox();

                // Clearing the bindings first matters: binding txtAcc.Text a second time without
                // clearing makes WinForms throw for a property that is already bound. The
                // BindingContext lookup returns the CurrencyManager that the bound text follows.
                if (dtGridBankList != null && dtGridBankList.Rows.Count > 0)
                {
                    this.txtAcc.DataBindings.Clear();
                    this.txtAcc.DataBindings.Add("Text", dtGridBankList, "Account");
                    objCurMng = (CurrencyManager)this.txtAcc.BindingContext[dtGridBankList];
                }

                // Edit mode: the "Edit" caption is what btnSave_Click tests to unlock the fields
                // on the next click.
                if (IsOnEdit == true)
                {
                    this.btnSave.Text = "Edit";
                    this.btnFinish.Enabled = true;
                    this.btnCancel.Enabled = false;
                    EnableDisableControl(false);

                    // A non-empty selectedBankCode overrides whatever the binding put into txtAcc;
                    // because IsOnEdit is true, the text change runs FillDetails for that account.
                    firstAccount = selectedBankCode;

                    if (firstAccount != "")
                    {
                        this.txtAcc.Text = firstAccount;
                    }
                    
                    // Upper-cased so Previous and Next can find the row with the same code in
                    // dtGridBankList.
                    AccCode = this.txtAcc.Text.ToUpper();

                    // When no code was handed in, remember the first listed account as the
                    // selection, provided the list has rows and that code is not blank.
                    if (dtGridBankList != null && dtGridBankList.Rows.Count > 0 && selectedBankCode == "" && dtGridBankList.Rows[0]["Account"].ToString().Trim() != "")
                    {
                        selectedBankCode = dtGridBankList.Rows[0]["Account"].ToString().Trim();
                    }

                    this.buttonFirst.Enabled = true;
                    this.buttonNext.Enabled = true;
                    this.buttonPrev.Enabled = true;
                    this.buttonLast.Enabled = true;
                    this.btnAccSearch.Enabled = true;
                }
                else
                {
                    // Add mode: fields open, navigation and account search off, currency and group
                    // prefilled.
                    this.btnSave.Text = "Save";
                    this.btnFinish.Enabled = true;
                    this.btnCancel.Enabled = true;
                    EnableDisableControl(true);
                    SetCurrency();
                    DataSet result = null;
                    // Keeps whatever the binding placed in txtAcc before the clear and override
                    // below.
                    firstAccount = this.txtAcc.Text;

                    // Prefill the group with the first 'SB' group returned, when there is one with
                    // a non-blank code.
                    result = SetGroup();

                    if (result != null && result.Tables[0].Rows.Count > 0 && result.Tables[0].Rows[0]["strGroupCode"].ToString().Trim() != "")
                    {
                        this.txtGroup.Text = result.Tables[0].Rows[0]["strGroupCode"].ToString().Trim();
                        this.txtGroupDesc.Text = result.Tables[0].Rows[0]["strGroupName"].ToString().Trim();
                    }

                    if (isNewAccount == true)
                    {
                        this.txtAcc.Text = "";
                    }

                    if (OtherFormAccNo != "")
                    {
                        this.txtAcc.Text = OtherFormAccNo;
                    }

                    this.btnAdd.Enabled = false;
                    this.buttonFirst.Enabled = false;
                    this.buttonNext.Enabled = false;
                    this.buttonPrev.Enabled = false;
                    this.buttonLast.Enabled = false;
                    this.btnAccSearch.Enabled = false;
                }

                // Hides the four currency controls when the multi-currency setting is false. A
                // NULL setting turns into an empty string through ToString, and the empty test
                // skips Convert.ToBoolean for it, so the controls stay visible. Hiding txtCurrency
                // also turns off the currency-change check in btnSave_Click, but its text is still
                // required there.
                DataSet ds2 = null;
                ds2 = objNLProp.getNLSettings();
                if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
                    if (ds2.Tables[0].Rows[0]["fIsReqMultiCur"].ToString() != null && ds2.Tables[0].Rows[0]["fIsReqMultiCur"].ToString() != "")
                    {
                        if (Convert.ToBoolean(ds2.Tables[0].Rows[0]["fIsReqMultiCur"]) == false)
                        {
                            this.lblCurrency.Visible = false;
                            this.txtCurrency.Visible = false;
                            this.btnSeacrhCurrency.Visible = false;
                            this.txtCurrencyDesc.Visible = false;
                        }
                    }

                // Set after the controls are created; the masks use en-GB for parsing and showing
                // amounts.
                this.txtDebit.Properties.Mask.Culture = CurrCulture;
                this.txtCredit.Properties.Mask.Culture = CurrCulture;
                this.txtTotal.Properties.Mask.Culture = CurrCulture;

                Cursor.Current = Cursors.Default;
            }
            catch(Exception ex)
            {
                // The exception details are not shown; every failure during load gives the same
                // message.
                XtraMessageBox.Show("An error occurred while loading details",DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads the account list after a save or cancel and moves the binding to its last row.
        /// IsOnEdit is set to true before the position changes, so the text change loads that
        /// account through FillDetails. When get_BankDetail returns no rows, it instead rebuilds
        /// dtGridBankList from the rows the current CurrencyManager sees, if one exists. Exceptions
        /// are rethrown to the calling handler's catch.
        /// </summary>
        private void Update_CurrencyManager()
        {

            try
            {

                DataSet ds1 = dorrevikBank.get_BankDetail();

                if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                {
                    dtGridBankList = ds1.Tables[0];
                    if (dtGridBankList != null && dtGridBankList.Rows.Count > 0)
                    {
                        IsOnEdit = true;
                        this.txtAcc.DataBindings.Clear();
                        this.txtAcc.DataBindings.Add("Text", dtGridBankList, "Account");
                        objCurMng = (CurrencyManager)this.txtAcc.BindingContext[dtGridBankList];

                        // Position is zero-based: with 5 accounts it becomes 4. Next and Last are
                        // turned off because the last row is shown; First and Previous keep their
                        // current state.
                        objCurMng.Position = dtGridBankList.Rows.Count - 1;

                        this.buttonLast.Enabled = false;
                        this.buttonNext.Enabled = false;
                    }
                }

                else
                {
                    if (objCurMng != null)
                    {
                        // Binding a DataTable yields its DefaultView as the list, which is why the
                        // cast to DataView works; ToTable copies the rows in view order into a new
                        // table.
                        DataView dataView = (DataView)objCurMng.List;
                        dtGridBankList = null;
                        dtGridBankList = dataView.ToTable();

                        objCurMng.Refresh();
                        objCurMng.ResumeBinding();
                    }
                }
                
            }
            catch (Exception excep)
            { 
                          
                throw;
            }
        }


        /// <summary>
        /// Adds "All" and then 1 to N, with N taken from get_NoofPeriod. For N = 12 it appends
        /// "All", 1, ..., 12 as integers, after the strings already in the combo;
        /// SelectedItem.ToString() gives the same text for either kind. A count of 0 adds only
        /// "All".
        /// </summary>
        private void FillComboBox()
        {
            int NoOfperiod = 0;

            NoOfperiod = dorrevikBank.get_NoofPeriod();
            if (NoOfperiod == 0)
            {
                this.cboPeriod.Properties.Items.Add("All");
            }
            else
            {
                cboPeriod.Properties.Items.Add("All");
                for (int i = 1; i <= NoOfperiod; i++)
                {
                    this.cboPeriod.Properties.Items.Add(i);
                }
            }
        }

        /// <summary>
        /// Loads one account into the form: its name, group and currency with their descriptions,
        /// then the transactions for the selected period and year into grdActivity, then the
        /// credit, debit and balance boxes. The body runs once for each row that get_AllBankDetail
        /// returns, so a later row overwrites an earlier one; no rows leaves the form unchanged.
        /// Errors, including a null period or year selection, end in the catch, which shows the
        /// exception text.
        /// </summary>
        private void FillDetails(string BankCode)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                dsBankList = dorrevikBank.get_AllBankDetail(BankCode);
                if (dsBankList.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drow in dsBankList.Tables[0].Rows)
                    {
                        this.txtName.Text = Convert.ToString(drow["strNLAccName"]).Trim();
                        this.txtGroup.Text = Convert.ToString(drow["strGroupcode"]).Trim();
                        if (this.txtGroup.Text != "")
                        {
                            // Descriptions are looked up only for non-empty codes; an empty code
                            // leaves the old description in place.
                            this.txtGroupDesc.Text = dorrevikBank.get_GroupDescDetails(this.txtGroup.Text);
                        }

                        this.txtCurrency.Text = Convert.ToString(drow["strCurCode"]).Trim();
                        if (this.txtCurrency.Text != "")
                        {
                            this.txtCurrencyDesc.Text = dorrevikBank.get_CurrencyDescDetails(this.txtCurrency.Text);
                        }

                        // A blank period selection is replaced with item 0, which is "All" in the
                        // designer's list.
                        if (cboPeriod.SelectedItem.ToString() == "")
                        {
                            cboPeriod.SelectedItem = 0;
                        }
                        

                        // Extends the year list when the data reaches past the designer's 2000 to
                        // 2030 range. For minYear "1998" the list becomes "All", "1998", "2000",
                        // ...; only when minYear is above 2000 is maxYear checked, and for "2031"
                        // it is appended at the end. The test is inclusive, so minYear "2000" also
                        // inserts "2000" at index 1.
                        if (Convert.ToInt32(minYear) <= 2000)
                        {
                            comboBoxEditYear.Items.Insert(1, minYear);

                        }
                        else if (Convert.ToInt32(maxYear) >= 2030)
                        {
                            comboBoxEditYear.Items.Add(maxYear);
                        }

                        // "All" sends an empty year to get_NLtranDetails and disables the "Show
                        // all years" box; any other item sends its text as the year. The period is
                        // passed as the combo text, so it is "All" or a number.
                        if (comboBoxEditYear.SelectedItem.ToString() == "All")
                        {
                            ckbShowAllYr.Enabled = false;
                            dsNLTran = dorrevikBank.get_NLtranDetails(this.txtAcc.Text, cboPeriod.SelectedItem.ToString(), String.Empty);
                        }
                        else
                        {
                            dsNLTran = dorrevikBank.get_NLtranDetails(this.txtAcc.Text, cboPeriod.SelectedItem.ToString(), comboBoxEditYear.SelectedItem.ToString());
                        }

                        // BeginUpdate and EndUpdate batch the rebind; PopulateColumns creates one
                        // grid column per DataTable column, so the loop below can index grid
                        // columns by the DataTable's column names, best-fit them and make them
                        // read-only.
                        grdActivity.BeginUpdate();
                        grdActivity.DataSource = dsNLTran.Tables[0].DefaultView;
                        grdActivity.MainView.PopulateColumns();
                        grdActivity.EndUpdate();
                        foreach (DataColumn dataCol in dsNLTran.Tables[0].Columns)
                        {
                            grdvwActivity.Columns[dataCol.ColumnName].BestFit();
                            grdvwActivity.Columns[dataCol.ColumnName].OptionsColumn.AllowEdit = false;
                        }
                        // Focus and select the first row and first visible column;
                        // VisibleColumns[0] needs at least one column in the result.
                        grdvwActivity.FocusedRowHandle = 0;
                        grdvwActivity.SelectRow(0);
                        grdvwActivity.FocusedColumn = grdvwActivity.VisibleColumns[0];


                        // The sums need Credit, Debit and Total columns in the result set. Compute
                        // returns one value per column, collected in a one-row typed table before
                        // being copied into the text boxes.
                        if (dsNLTran != null && dsNLTran.Tables[0].Rows.Count > 0)
                        {
                            DataTable dtDorrevikTransaction = new DataTable();

                            dtDorrevikTransaction.Columns.Add("Credit", typeof(decimal));
                            dtDorrevikTransaction.Columns.Add("Debit", typeof(decimal));
                            dtDorrevikTransaction.Columns.Add("Total", typeof(decimal));

                            DataRow drDorrevikTransaction = dtDorrevikTransaction.NewRow();
                            drDorrevikTransaction["Credit"] = dsNLTran.Tables[0].Compute("sum(Credit)", "");
                            drDorrevikTransaction["Debit"] = dsNLTran.Tables[0].Compute("sum(Debit)", "");
                            drDorrevikTransaction["Total"] = dsNLTran.Tables[0].Compute("sum(Total)", "");

                            dtDorrevikTransaction.Rows.Add(drDorrevikTransaction);
                            dtDorrevikTransaction.AcceptChanges();

                            if (dtDorrevikTransaction != null && dtDorrevikTransaction.Rows.Count > 0)
                            {
                                this.txtCredit.Text = dtDorrevikTransaction.Rows[0]["Credit"].ToString().Trim();
                                this.txtDebit.Text = dtDorrevikTransaction.Rows[0]["Debit"].ToString().Trim();
                                // The balance is credit minus debit, rounded to 2 places with
                                // halves away from zero, then marked by side. Credit 150.005 and
                                // debit 50 give 100.005, then 100.01 and "100.01Cr"; credit 40 and
                                // debit 100 give -60 and "60Dr". Only a positive balance is "Cr",
                                // so zero shows as "0Dr" (or "0.00Dr" with two-place inputs). The
                                // summed Total column is not used for this box.
                                decimal bal = 0.00m;
                                bal = Convert.ToDecimal(dtDorrevikTransaction.Rows[0]["Credit"]) - Convert.ToDecimal(dtDorrevikTransaction.Rows[0]["Debit"]);
                                string strTot = "";

                                bal = Math.Round(bal, 2, MidpointRounding.AwayFromZero);
                                
                                if (bal > 0.0M)
                                    strTot = Convert.ToString(Math.Abs(bal)) + "Cr";

                                else
                                    strTot = Convert.ToString(Math.Abs(bal)) + "Dr";

                                this.txtTotal.Text = strTot;
                            }
                            else
                            {
                                this.txtCredit.Text = "0.00";
                                this.txtDebit.Text = "0.00";
                                this.txtTotal.Text = "0.00";
                            }
                        }
                        else
                        {
                            // No transactions: zeros in the total boxes, and the grid is padded
                            // with empty rows by loadGridRows.
                            this.txtCredit.Text = "0.00";
                            this.txtDebit.Text = "0.00";
                            this.txtTotal.Text = "0.00";
                            loadGridRows();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading details" + exc, DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds blank rows to the activity grid up to the length target. With length 25 and 0 rows,
        /// 25 rows are added; with 30 rows already shown, rows is -5 and 50 rows are added.
        /// Exceptions are rethrown to FillDetails.
        /// </summary>
        private void loadGridRows()
        {
            try
            {
                if (length > 50)
                {
                    length = 50;
                }
                int rows = length - this.grdvwActivity.RowCount;

                if (rows < 0)
                {
                    rows = 50;
                }

                for (int i = 0; i < rows; i++)
                {
                    this.grdvwActivity.AddNewRow();
                }

                this.grdvwActivity.FocusedRowHandle = 0;
                this.grdvwActivity.FocusedColumn = this.grdvwActivity.VisibleColumns[0];
            }
            catch (Exception exc)
            {
                
                throw;
            }
        }

        /// <summary>
        /// Switches the form into add mode. IsOnEdit goes false first so that ClearFields emptying
        /// txtAcc does not run a lookup in txtAcc_TextChanged. Any error shows the validation
        /// message.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                IsOnEdit = false;

                // EnableDisableControl(true) turns the account search button on, so it is turned
                // off again right after; the code stays typed by hand in add mode.
                EnableDisableControl(true);
                txtAcc.Enabled = true;
                btnAccSearch.Enabled = false;
                ClearFields();
                btnSave.Text = "Save";
                // Drops the previous account's grid columns and data so nothing from it stays on
                // screen.
                grdvwActivity.Columns.Clear();
                grdActivity.DataSource = null;
                
                

                this.btnAdd.Enabled = false;
                this.btnCancel.Enabled = true;
                this.btnSave.Enabled = true;
                // SetCurrency only fills an empty currency box; ClearFields has just emptied it.
                SetCurrency();
                DataSet result = null;

                
                result = SetGroup();

                if (result != null && result.Tables[0].Rows.Count > 0 && result.Tables[0].Rows[0]["strGroupCode"].ToString().Trim() != "")
                {
                    this.txtGroup.Text = result.Tables[0].Rows[0]["strGroupCode"].ToString().Trim();
                    this.txtGroupDesc.Text = result.Tables[0].Rows[0]["strGroupName"].ToString().Trim();
                }

                this.buttonFirst.Enabled = false;
                this.buttonNext.Enabled = false;
                this.buttonPrev.Enabled = false;
                this.buttonLast.Enabled = false;
                this.btnAccSearch.Enabled = false;

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while validating bank account",GlobalVeriables.CompanyName);
            }
        }
        
        /// <summary>
        /// Puts the host currency from the first tblNlOptions row into an empty currency box and
        /// looks up its description in tblCurrencyMaster. A currency already entered is left as it
        /// is. Single quotes in the code are doubled so the value fits inside the SQL string
        /// literal. Exceptions are rethrown to the caller.
        /// </summary>
        private void SetCurrency()
        {

            try
            {
                string qry = string.Empty;

                qry = "Select * from tblNlOptions";
                dtNLOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qry).Tables[0];
                if (dtNLOption.Rows.Count > 0 && this.txtCurrency.Text == "")
                {
                    this.txtCurrency.Text = dtNLOption.Rows[0]["strHostCurCode"].ToString().Trim();

                    DataTable dt = objNLProp.getCurrencyData("select * from tblCurrencyMaster where strCurCode='" + this.txtCurrency.Text.Replace("'", "''") + "'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        this.txtCurrencyDesc.Text = dt.Rows[0]["StrCurDesc"].ToString().Trim();
                    }
                }
            
            }
            catch (Exception exc)
            {
                
                throw;
            }
        
        }

        /// <summary>
        /// Returns every group whose strGroupSubType is 'SB'; callers use only the first row, and
        /// the result may hold no rows. Exceptions are rethrown.
        /// </summary>
        private DataSet SetGroup()
        {
            try
            {
                string qry = string.Empty;
                qry = "select strGroupCode,strGroupName from tblGroupMaster where strGroupSubType = 'SB'";

               return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qry);
            }
            catch (Exception exc)
            {
                
                throw;
            }
        }

        /// <summary>
        /// Two-step handler driven by the button caption. "Edit" unlocks the fields except the
        /// account code, which is the record's key, and changes the caption to "Save"; "Save"
        /// validates, writes and locks the form again. Any other caption does nothing. The Save
        /// shortcut in AddBankAccount_KeyDown also lands here.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (btnSave.Text == "Edit")
                {
                    EnableDisableControl(true);
                    this.txtAcc.Enabled = false;
                    this.btnAccSearch.Enabled = false;
                    this.btnSave.Text = "Save";
                    this.btnAdd.Enabled = false;
                    this.btnCancel.Enabled = true;
                    this.buttonFirst.Enabled = false;
                    this.buttonNext.Enabled = false;
                    this.buttonPrev.Enabled = false;
                    this.buttonLast.Enabled = false;
                    // IsOnEdit false stops txtAcc_TextChanged from reloading stored values over
                    // the user's edits.
                    IsOnEdit = false;
                }
                else if (btnSave.Text == "Save")
                {
                    // Required fields are checked in screen order; the first empty one gets a
                    // message and focus, and nothing is written. The currency is required even
                    // when its box is hidden; SetCurrency or FillDetails fills it in that case.
                    if (this.txtAcc.Text == "")
                    {
                        XtraMessageBox.Show("Account code should be entered.", DataAccess.GlobalVeriables.CompanyName);
                        this.txtAcc.Focus();
                        return;
                    }
                    if (this.txtName.Text == "")
                    {
                        XtraMessageBox.Show("Name  should be entered.",DataAccess.GlobalVeriables.CompanyName);
                        this.txtName.Focus();
                        return;
                    }

                    if (this.txtGroup.Text == "")
                    {
                        XtraMessageBox.Show("Group code should be entered.", DataAccess.GlobalVeriables.CompanyName);
                        this.txtGroup.Focus();
                        return;
                    }

                    if (this.txtCurrency.Text == "")
                    {
                        XtraMessageBox.Show("Currency code should be entered.", DataAccess.GlobalVeriables.CompanyName);
                        this.txtCurrency.Focus();
                        return;
                    }


                    // For a code that already exists, the stored group and currency may not
                    // change. A blank stored value accepts any entry, and the currency check
                    // applies only while the currency box is visible. For example, a stored group
                    // of "SB1" against an entered "SB2" stops the save.
                    if(this.txtAcc.Text != "")
                    {
                    DataSet ds=null;

                    ds = dorrevikBank.get_AllBankDetail(this.txtAcc.Text);
                   
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["strGroupcode"].ToString() != "" && ds.Tables[0].Rows[0]["strGroupcode"].ToString().Trim() != this.txtGroup.Text.Trim())
                        {
                            XtraMessageBox.Show("Group code should not be changed.", DataAccess.GlobalVeriables.CompanyName);
                            this.txtGroup.Focus();
                            return;
                        }
                        if (this.txtCurrency.Visible == true && ds.Tables[0].Rows[0]["strCurCode"].ToString() != "" && ds.Tables[0].Rows[0]["strCurCode"].ToString().Trim() != this.txtCurrency.Text.Trim())
                        {
                            XtraMessageBox.Show("Currency code should not be changed.", DataAccess.GlobalVeriables.CompanyName);
                            this.txtCurrency.Focus();
                            return;
                        }
                    }
                    
                    }

                    // A connection of its own is opened before BeginTransaction, which needs an
                    // open connection.
                    SqlConnection conn = Connection.getDbConn();
                    conn.Open();


                    // The write runs inside one transaction on its own connection. "Rollback" is
                    // only the transaction's name. The connection is closed even when the write
                    // fails, which rolls back the uncommitted transaction.
                    SqlTransaction transaction = conn.BeginTransaction("Rollback");

                    try
                    {
                        // There is no catch here: on failure the finally closes the connection,
                        // then the outer catch shows the save message and none of the state
                        // changes below run.
                        objNLProp.InsertOrUpdate(this.txtAcc.Text, transaction, this.txtGroup.Text, this.txtCurrency.Text,this.txtName.Text);
                        transaction.Commit();
                    }
                    finally
                    {
                        conn.Close();
                        conn.Dispose();
                        transaction.Dispose();
                    }
                    

                    // Called from another form: report the new account through IsAccAdded and
                    // searchItem, then close.
                    if (IsOtherForm == true)
                    {
                        IsAccAdded = true;
                        DataAccess.GlobalVeriables.searchItem = this.txtAcc.Text;
                        this.Close();
                        this.Dispose();
                    }
                    else
                    {
                        // Back to read-only edit mode with navigation. Update_CurrencyManager then
                        // moves to the last row of the reloaded list, so the account shown
                        // afterwards is whichever one get_BankDetail returns last.
                        EnableDisableControl(false);

                        this.btnSave.Text = "Edit";
                        this.btnAdd.Enabled = true;
                        this.btnCancel.Enabled = false;
                        this.buttonFirst.Enabled = true;
                        this.buttonNext.Enabled = true;
                        this.buttonPrev.Enabled = true;
                        this.buttonLast.Enabled = true;
                        this.btnAccSearch.Enabled = true;
                        IsOnEdit = true;
                        Update_CurrencyManager();
                    }

                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while saving details",DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills an NLAccListProperties object from the form with fixed defaults (no mirror
        /// account, zero statement balance, source 0, order 0) plus the current user, version and
        /// time, and passes IsOnEdit to Update to choose between editing and adding.
        /// </summary>
        private void SaveBankAccount()
        {

            NLAccListProperties objNLAccListProp = new NLAccListProperties();

            objNLAccListProp.NLAccCode = this.txtAcc.Text;
            objNLAccListProp.NLAccName = this.txtName.Text;
            objNLAccListProp.Groupcode = this.txtGroup.Text;
            objNLAccListProp.CurCode = this.txtCurrency.Text;
            objNLAccListProp.AGroupCode = this.txtGroup.Text;
            objNLAccListProp.MirrorAcc = 0;
            objNLAccListProp.MAccCode = string.Empty;
            objNLAccListProp.StatBalance = 0.00M;
            objNLAccListProp.RecSource = 0;
            objNLAccListProp.OrderNo = 00;
            objNLAccListProp.UserID = DataAccess.GlobalVeriables.UserID;
            objNLAccListProp.VerNo = DataAccess.GlobalVeriables.VersionNo;
            objNLAccListProp.ModifiedOn = System.DateTime.Now;

            objNLAccListProp.Update(this.txtAcc.Text, IsOnEdit);
        }
        /// <summary>
        /// Writes the form's name, group and currency for bankCode inside the caller's transaction:
        /// updates the row when the code exists, otherwise inserts it with an empty mirror account
        /// code, the group repeated as StrAGroupCode, zero balances and flags, the user, the
        /// version and today's date. Every text value has its single quotes doubled for the SQL
        /// literals. Exceptions are rethrown so the caller's transaction is not committed.
        /// </summary>
        public void InsertOrUpdate(string bankCode, SqlTransaction tran)
        {

            try
            {
                string safeCode = (bankCode ?? "").Replace("'", "''");
                string safeName = this.txtName.Text.Replace("'", "''");
                string safeGroup = this.txtGroup.Text.Replace("'", "''");
                string safeCurrency = this.txtCurrency.Text.Replace("'", "''");

                string qry = "select * from tblAccountMaster where strNLAccCode = '" + safeCode + "'";
                DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, qry);

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    qry = "update tblAccountMaster set strNLAccName = '" + safeName + "', strGroupcode = '" + safeGroup + "',strCurCode = '" + safeCurrency + "' where strNLAccCode = '" + safeCode + "'";
                    int i = Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, qry));
                }

                else
                {
                    qry = "Insert into tblAccountMaster (strNLAccCode,strNLAccName,strGroupcode,strCurCode,strMAccCode,StrAGroupCode,curStatBalance,intRecSource,strUserId,datModifiedOn,strVerNo,fIsMirrorAcc,intOrderNo,curRunningBalance) values ('" + safeCode + "','" + safeName + "','" + safeGroup + "','" + safeCurrency + "','','" + safeGroup + "'," +
                         "0.00,0,'" + Convert.ToString(DataAccess.GlobalVeriables.UserID).Replace("'", "''") + "','" + System.DateTime.Today.ToString("MM/dd/yyyy") + "','" + Convert.ToString(DataAccess.GlobalVeriables.VersionNo).Replace("'", "''") + "',0,0,0)";
                    int i = Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, qry));
                }
            }

            catch (Exception exc)
            {
                
                throw;
            }
        }
        /// <summary>
        /// Three paths. Opened from another form: after a Yes, close with IsAccAdded false; a No
        /// keeps the form. In edit mode: lock the fields and reload the stored values from the
        /// database, dropping unsaved edits; IsOnEdit stays true, so the last block is skipped. In
        /// add mode with a list: a Yes reloads the list and shows its last account, while a No
        /// calls btnAdd_Click, which clears the fields and starts a new add.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsOtherForm == true)
                {
                    if (XtraMessageBox.Show("Do you want to ignore the changes?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        IsAccAdded = false;
                        this.Close();
                        this.Dispose();
                    }
                    return;
                }
                if (IsOnEdit == true)
                {
                    this.btnSave.Text = "Edit";
                    IsOnEdit = true;
                    this.btnAdd.Enabled = true;
                    this.btnCancel.Enabled = false;
                    this.btnAccSearch.Enabled = true;
                    this.txtAcc.Enabled = true;
                    EnableDisableControl(false);
                    if (this.txtAcc.Text != "")
                    {
                        FillDetails(this.txtAcc.Text);
                    }
                }
                if (dtGridBankList.Rows.Count > 0 && IsOnEdit == false)
                {
                    if (XtraMessageBox.Show("Do you want to ignore the changes?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        Update_CurrencyManager();
                        // Update_CurrencyManager has already moved to the last row; the code is
                        // set again after the fields are locked.
                        firstAccount = dtGridBankList.Rows[dtGridBankList.Rows.Count - 1]["Account"].ToString().Trim();

                        if (firstAccount != "")
                        {
                            this.btnSave.Text = "Edit";
                            IsOnEdit = true;
                            this.btnAdd.Enabled = true;
                            this.btnCancel.Enabled = false;
                            this.btnAccSearch.Enabled = true;
                            EnableDisableControl(false);
                            this.txtAcc.Text = firstAccount;
                            this.buttonFirst.Enabled = true;
                            this.buttonNext.Enabled = true;
                            this.buttonPrev.Enabled = true;
                            this.buttonLast.Enabled = true;
                        }
                    }
                    else
                    {
                        btnAdd_Click(sender, e);
                    }
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading details",DataAccess.GlobalVeriables.CompanyName);
            }

        }
        /// <summary>
        /// Closes without a prompt; unsaved edits are dropped.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Sets the editors in both panels to flg through checkControl, then overrides some of
        /// them: the three lookup buttons follow flg, the description and total boxes are always
        /// disabled, and the grid is always enabled (the designer starts it disabled). It also
        /// rereads the multi-currency setting and hides the currency controls when it is false.
        /// </summary>
        private void EnableDisableControl(bool flg)
        {

            object ctrl = null;

            // Controls of a type checkControl does not test, such as the plain WinForms year combo
            // and check box, keep their current state.
            foreach(Control ctrls in this.panelControl1.Controls)
            {

                ctrl = ctrls;
                checkControl(ctrl, flg);
            }

            foreach (Control ctrls in this.panelControl2.Controls)
            {
                ctrl = ctrls;
                checkControl(ctrl, flg);
            }

            this.btnAccSearch.Enabled = flg;
            this.btnFindGroup.Enabled = flg;
            this.btnSeacrhCurrency.Enabled = flg;
            this.txtGroupDesc.Enabled = false;
            this.txtCurrencyDesc.Enabled = false;
            this.txtDebit.Enabled = false;
            this.txtCredit.Enabled = false;
            this.txtTotal.Enabled = false;
            this.grdActivity.Enabled = true;

            DataSet dsDesc = null;
            dsDesc = objNLProp.getNLSettings();
            if (dsDesc != null && dsDesc.Tables[0].Rows.Count > 0)
                if (dsDesc.Tables[0].Rows[0]["fIsReqMultiCur"].ToString() != null && dsDesc.Tables[0].Rows[0]["fIsReqMultiCur"].ToString() != "")
                {
                    if (Convert.ToBoolean(dsDesc.Tables[0].Rows[0]["fIsReqMultiCur"]) == false)
                    {
                        this.lblCurrency.Visible = false;
                        this.txtCurrency.Visible = false;
                        this.btnSeacrhCurrency.Visible = false;
                        this.txtCurrencyDesc.Visible = false;
                    }
                }

        }

        /// <summary>
        /// Sets Enabled by control type, and the first matching test wins, so the order of the
        /// tests matters for types that derive from one another. Types that match none of the tests
        /// are left unchanged.
        /// </summary>
        private static void checkControl(object ctrl, bool blnFlag)
        {
            try
            {
                if (ctrl is CheckEdit)
                {
                    ((CheckEdit)ctrl).Enabled = blnFlag;
                }
                else if (ctrl is TextEdit)
                {
                    ((TextEdit)ctrl).Enabled = blnFlag;
                }
                else if (ctrl is Button)
                {
                    ((SimpleButton)ctrl).Enabled = blnFlag;
                }
                else if (ctrl is ComboBoxEdit)
                {
                    ((ComboBoxEdit)ctrl).Enabled = blnFlag;
                }
                else if (ctrl is SpinEdit)
                {
                    ((SpinEdit)ctrl).Enabled = blnFlag;
                }
            }
            catch (Exception exc)
            {
                
                throw;
            }
        }

        /// <summary>
        /// Resets the inputs for a new record. txtAcc is cleared first, so the period and year
        /// changes below, which raise their change handlers, find no account code and skip
        /// FillDetails. Period index 0 is "All".
        /// </summary>
        private void ClearFields()
        {
            this.txtAcc.Text = "";

            this.txtCurrency.Text = "";
            this.txtCurrencyDesc.Text = "";
            this.txtGroup.Text = "";
            this.txtGroupDesc.Text = "";
            this.txtName.Text = "";
            this.txtCredit.Text = "0.00";
            this.txtDebit.Text = "0.00";
            this.txtTotal.Text = "0.00";
            this.cboPeriod.SelectedIndex = 0;
            this.datEditYear.DateTime = System.DateTime.Now;

            grdvwActivity.Columns.Clear();
            grdActivity.DataSource = null;
        }

        /// <summary>
        /// Opens SearchProduct in bank-account mode, using the static flag for that mode, and reads
        /// the choice back from GlobalVeriables.dorrevikAttachmentCode and Desc. A chosen code puts
        /// the form in read-only edit mode and writes the code into txtAcc. IsOnEdit is set before
        /// the text, so txtAcc_TextChanged loads the account. The shared globals and the flag are
        /// reset afterwards so the next lookup starts empty.
        /// </summary>
        private void btnAccSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLBankAccount = true;
                SearchProduct SProduct = new SearchProduct();
                SProduct.ShowDialog();

                if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "" && DataAccess.GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.btnAdd.Enabled = true;
                    this.btnCancel.Enabled = false;
                    
                    this.btnSave.Text = "Edit";
                    IsOnEdit = true;
                    EnableDisableControl(false);

                    this.btnAccSearch.Enabled = true;
                    this.btnSave.Enabled = true;
                    // The caption was set to "Edit" just above, so this always disables Cancel.
                    if (this.btnSave.Text == "Save")
                        this.btnCancel.Enabled = true;
                    else
                        this.btnCancel.Enabled = false;
                    this.btnFinish.Enabled = true;
                    this.txtAcc.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    AccCode = this.txtAcc.Text.ToUpper();
                    this.buttonFirst.Enabled = true;
                    this.buttonNext.Enabled = true;
                    this.buttonPrev.Enabled = true;
                    this.buttonLast.Enabled = true;
                }
                // The name returned by the dialog replaces the name FillDetails just loaded.
                if (DataAccess.GlobalVeriables.dorrevikAttachmentDesc != "" && DataAccess.GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    this.txtName.Text = DataAccess.GlobalVeriables.dorrevikAttachmentDesc;
                }

                DataAccess.GlobalVeriables.searchItem = "";
                DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                DataAccess.GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLBankAccount = false;
            }
            catch (Exception exc)
            {
                    XtraMessageBox.Show("An error occurred while validating account code.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same lookup pattern for the group: SearchProduct in group mode, with code and
        /// description read back from the shared globals, which are then reset.
        /// </summary>
        private void btnFindGroup_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsGroupMaster = true;
                SearchProduct SProduct = new SearchProduct();
                SProduct.ShowDialog();
                if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "" && DataAccess.GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.txtGroup.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                }
                if (DataAccess.GlobalVeriables.dorrevikAttachmentDesc != "" && DataAccess.GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    this.txtGroupDesc.Text = DataAccess.GlobalVeriables.dorrevikAttachmentDesc;
                }

                DataAccess.GlobalVeriables.searchItem = "";
                DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                DataAccess.GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsGroupMaster = false;
            }
            catch (Exception exc)
            {
                    XtraMessageBox.Show("An error occurred while validating group code.",DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// A new period reloads the grid and totals when an account code is present; FillDetails
        /// reads the period from this combo.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string Code = this.txtAcc.Text;
                if (Code != null && Code != "")
                {
                    FillDetails(Code);
                }
            }
            catch (Exception exc)
            {
                    XtraMessageBox.Show("An error occurred while validating period.",DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Reloads details when an account code is present. FillDetails reads the year from
        /// comboBoxEditYear, not from this editor.
        /// </summary>
        private void datEditYear_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string Code = this.txtAcc.Text;
                if (Code != "" && Code != null)
                {
                    FillDetails(Code);
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while validating year.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Same lookup pattern for the currency: SearchProduct in currency mode, with the shared
        /// globals read back and reset.
        /// </summary>
        private void btnSeacrhCurrency_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsCurrency = true;
                SearchProduct SProduct = new SearchProduct();
                SProduct.ShowDialog();
                if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "" && DataAccess.GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.txtCurrency.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                }
                if (DataAccess.GlobalVeriables.dorrevikAttachmentDesc != "" && DataAccess.GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    this.txtCurrencyDesc.Text = DataAccess.GlobalVeriables.dorrevikAttachmentDesc;
                }

                DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                DataAccess.GlobalVeriables.dorrevikAttachmentDesc = "";
                DataAccess.GlobalVeriables.searchItem = "";
                SearchProduct.IsCurrency = false;
            }
            catch (Exception exc)
            {
                    XtraMessageBox.Show("An error occurred while validating currency code.",DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on every text change, including typed keys and binding moves, but only in edit
        /// mode. A code is loaded only when it exists in tblAccountMaster, so a partly typed code
        /// does nothing. AccCode is updated only in that case, which keeps Previous and Next tied
        /// to the last code found.
        /// </summary>
        private void txtAcc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (IsOnEdit == true)
                {
                    string sql = "";
                    sql = "Select * from tblAccountMaster where strNLAccCode='" + this.txtAcc.Text.Replace("'", "''") + "'";

                    DataSet result = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);

                    if (result != null && result.Tables[0].Rows.Count > 0)
                    {
                        AccCode = this.txtAcc.Text.ToUpper();
                        FillDetails(this.txtAcc.Text);
                    }
                    
                }
            }
            catch (Exception exc)
            {
                    XtraMessageBox.Show("An error occurred while validating account code.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The search shortcut is stored as the integer value of a Keys member; for example "114"
        /// matches Keys.F3. A value that is not an integer makes int.Parse throw.
        /// </summary>
        private void txtAcc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys)int.Parse(DataAccess.GlobalVeriables.Search))
            {
                btnAccSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// The same shortcut opens the group lookup.
        /// </summary>
        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys)int.Parse(DataAccess.GlobalVeriables.Search))
            {
                btnFindGroup_Click(sender, e);
            }
        }

        /// <summary>
        /// The same shortcut opens the currency lookup.
        /// </summary>
        private void txtCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys)int.Parse(DataAccess.GlobalVeriables.Search))
            {
                btnSeacrhCurrency_Click(sender, e);
            }
        }

        /// <summary>
        /// In Save mode a code that already exists is rejected and selected for retyping; that
        /// return also skips the AccCode update. In Edit mode an unknown code is cleared and the
        /// search dialog opens, while a known code fills the name. A blank code skips the query and
        /// only updates AccCode.
        /// </summary>
        private void txtAcc_Leave(object sender, EventArgs e)
        {

            try
            {
                if (this.txtAcc.Text.Trim() != "")
                {
                    string sql = "";
                    sql = "Select * from tblAccountMaster where strNLAccCode='" + this.txtAcc.Text.Replace("'", "''") + "'";

                    DataSet result = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);

                    if (this.btnSave.Text == "Save")
                    {
                        if (result != null && result.Tables[0].Rows.Count > 0)
                        {
                            XtraMessageBox.Show("Bank Account number already exist.", DataAccess.GlobalVeriables.CompanyName);
                            txtAcc.Focus();
                            txtAcc.SelectAll();
                            return;
                        }
                    }
                    else
                    {
                        if (result == null || result.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid Bank account.", DataAccess.GlobalVeriables.CompanyName);
                            // Clearing the text raises txtAcc_TextChanged, which finds no account
                            // for an empty code and loads nothing.
                            txtAcc.Text = "";
                            btnAccSearch_Click(sender, e);
                        }

                        else if (result.Tables[0].Rows.Count > 0 && result.Tables[0].Rows[0]["strNLAccName"].ToString().Trim() != "")
                        {
                            this.txtName.Text = result.Tables[0].Rows[0]["strNLAccName"].ToString().Trim();
                        }
                    }
                }

                AccCode = this.txtAcc.Text.ToUpper();
            }

            catch (Exception exc)
            {
                    XtraMessageBox.Show("An error occurred while validating account code.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Moves the binding to row 0, which changes txtAcc and, in edit mode, loads that account.
        /// Position was just set to 0, so the first branch sets the buttons: First and Previous
        /// off, Next and Last on.
        /// </summary>
        private void buttonFirst_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                objCurMng.Position = 0;

                if (objCurMng.Position == 0)
                {
                    this.buttonPrev.Enabled = false;
                    this.buttonFirst.Enabled = false;
                    this.buttonLast.Enabled = true;
                    this.buttonNext.Enabled = true;
                }
                else
                {
                    this.buttonLast.Enabled = true;
                    this.buttonNext.Enabled = true;
                    this.buttonPrev.Enabled = true;
                    this.buttonFirst.Enabled = true;
                }
            }
            catch (Exception exc)
            {
                    XtraMessageBox.Show("An error occurred while loading account code.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Finds the shown account's row by looking up AccCode in dtGridBankList and moves one row
        /// back. AccCode at row 3 gives position 2; at row 0, or when the code is not found, the
        /// position becomes 0. AccCode is placed inside quotes in the Select filter expression.
        /// </summary>
        private void buttonPrev_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataRow[] foundAccounts = null;
                foundAccounts = dtGridBankList.Select("Account='" + AccCode + "'");
                int index = 0;
                if (foundAccounts != null)
                {
                    if ((foundAccounts.Length != 0))
                    {
                        index = dtGridBankList.Rows.IndexOf(foundAccounts[0]);
                    }
                }

                if (index - 1 == -1)
                {
                    objCurMng.Position = 0;
                }
                else
                {
                    objCurMng.Position = index - 1;
                }

                if (objCurMng.Position == 0)
                {
                    this.buttonPrev.Enabled = false;
                    this.buttonFirst.Enabled = false;
                    this.buttonLast.Enabled = true;
                    this.buttonNext.Enabled = true;
                }
                else
                {
                    this.buttonLast.Enabled = true;
                    this.buttonNext.Enabled = true;
                    this.buttonPrev.Enabled = true;
                    this.buttonFirst.Enabled = true;
                }
            }
            catch (Exception exc)
            {
                    XtraMessageBox.Show("An error occurred while loading account code.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves one row past the row holding AccCode. With 5 rows and AccCode at row 3 the
        /// position becomes 4, which is the last row, so Next and Last turn off. A code that is not
        /// found counts as row 0, so Next goes to row 1. With one row or none, all four navigation
        /// buttons turn off.
        /// </summary>
        private void buttonNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] foundAccounts = null;
                foundAccounts = dtGridBankList.Select("Account='" + AccCode + "'");
                int index = 0;
                if (foundAccounts != null)
                {
                    if ((foundAccounts.Length != 0))
                    {
                        index = dtGridBankList.Rows.IndexOf(foundAccounts[0]);
                    }
                }
                if (dtGridBankList.Rows.Count > 1)
                {
                    objCurMng.Position = index + 1;

                    if (objCurMng.Position == dtGridBankList.Rows.Count - 1)
                    {
                        this.buttonLast.Enabled = false;
                        this.buttonNext.Enabled = false;
                        this.buttonPrev.Enabled = true;
                        this.buttonFirst.Enabled = true;
                    }
                    else
                    {
                        this.buttonLast.Enabled = true;
                        this.buttonNext.Enabled = true;
                        this.buttonPrev.Enabled = true;
                        this.buttonFirst.Enabled = true;
                    }
                }
                else
                {
                    this.buttonLast.Enabled = false;
                    this.buttonNext.Enabled = false;
                    this.buttonPrev.Enabled = false;
                    this.buttonFirst.Enabled = false;
                }
            }
            catch (Exception exc)
            {
                    XtraMessageBox.Show("An error occurred while loading account code.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves to the last row; with 5 rows, position 4. Next and Last then turn off, and First
        /// and Previous turn on.
        /// </summary>
        private void buttonLast_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                objCurMng.Position = dtGridBankList.Rows.Count - 1;

                if (objCurMng.Position == dtGridBankList.Rows.Count - 1)
                {
                    this.buttonLast.Enabled = false;
                    this.buttonNext.Enabled = false;
                    this.buttonPrev.Enabled = true;
                    this.buttonFirst.Enabled = true;
                }
                else
                {
                    this.buttonLast.Enabled = true;
                    this.buttonNext.Enabled = true;
                    this.buttonPrev.Enabled = true;
                    this.buttonFirst.Enabled = true;
                }
            }
            catch (Exception exc)
            {
                    XtraMessageBox.Show("An error occurred while loading account code.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtGroup_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the code and description of a non-empty currency; a database error shows the
        /// currency message.
        /// </summary>
        private void txtCurrency_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtCurrency.Text != "")
                {
                    string sql = "";
                    sql = "select strCurCode as 'Code',StrCurDesc as Description from tblCurrencyMaster where strCurCode = '" + this.txtCurrency.Text.Replace("'", "''") + "'";

                    DataSet result = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
                }
            }
            catch (Exception exc)
            {
                    XtraMessageBox.Show("An error occurred while validating currency code.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Handler of the bar's Find item, which the designer hides; it opens the same account
        /// search as the button next to txtAcc.
        /// </summary>
        private void btnFindNavigation_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnAccSearch_Click(sender, e);
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading account code.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Sets the report's static parameters from this form, then shows AccountEnquiryReport as a
        /// dialog. PeriodFrom is the first non-empty result of get_MinTranPeriod(), then
        /// get_MinTranPeriod(account), then the settings' current period and year as "PP/YYYY";
        /// period 3 of 2024 gives "03/2024" and period 11 gives "11/2024". PeriodTo follows the
        /// same order with get_MaxTranPeriod. When no source gives a value, the static keeps its
        /// previous value.
        /// </summary>
        private void barbtnAccountEnquiry_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataSet dsLocation = objNLProp.getNLSettings();
                AccountEnquiryReport rpt = new AccountEnquiryReport();
                AccountEnquiryReport.selectedCode = this.txtAcc.Text;
                AccountEnquiryReport.Desc = this.txtName.Text;

                        if (objNLProp.get_MinTranPeriod().ToString().Trim() != "")
                        {
                            AccountEnquiryReport.PeriodFrom = objNLProp.get_MinTranPeriod().ToString().Trim();
                        }
                        else if (objNLProp.get_MinTranPeriod(this.txtAcc.Text).ToString().Trim() != "")
                        {
                            AccountEnquiryReport.PeriodFrom = objNLProp.get_MinTranPeriod(this.txtAcc.Text).ToString().Trim();
                        }
                        else if (dsLocation != null && dsLocation.Tables[0].Rows.Count > 0 && dsLocation.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim() != "" && dsLocation.Tables[0].Rows[0]["intCrntYear"].ToString().Trim() != "")
                        {
                            if (Convert.ToInt32(dsLocation.Tables[0].Rows[0]["intCrntPeriod"]) <= 9)
                            {
                                AccountEnquiryReport.PeriodFrom = "0" + dsLocation.Tables[0].Rows[0]["intCrntPeriod"].ToString() + "/" + dsLocation.Tables[0].Rows[0]["intCrntYear"].ToString();
                            }
                            else
                            {
                                AccountEnquiryReport.PeriodFrom = dsLocation.Tables[0].Rows[0]["intCrntPeriod"].ToString() + "/" + dsLocation.Tables[0].Rows[0]["intCrntYear"].ToString();
                            }
                        }
                        if (objNLProp.get_MaxTranPeriod().ToString().Trim() != "")
                        {
                            AccountEnquiryReport.PeriodTo = objNLProp.get_MaxTranPeriod().ToString().Trim();
                        }

                        else if (objNLProp.get_MaxTranPeriod().ToString().Trim() != "")
                        {
                            AccountEnquiryReport.PeriodTo = objNLProp.get_MaxTranPeriod().ToString().Trim();
                        }
                        else if (dsLocation != null && dsLocation.Tables[0].Rows.Count > 0 && dsLocation.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim() != "" && dsLocation.Tables[0].Rows[0]["intCrntYear"].ToString().Trim() != "")
                        {
                            if (Convert.ToInt32(dsLocation.Tables[0].Rows[0]["intCrntPeriod"]) <= 9)
                            {
                                AccountEnquiryReport.PeriodTo = "0" + dsLocation.Tables[0].Rows[0]["intCrntPeriod"].ToString() + "/" + dsLocation.Tables[0].Rows[0]["intCrntYear"].ToString();
                            }
                            else
                            {
                                AccountEnquiryReport.PeriodTo = dsLocation.Tables[0].Rows[0]["intCrntPeriod"].ToString() + "/" + dsLocation.Tables[0].Rows[0]["intCrntYear"].ToString();
                            }
                        }


                        rpt.ShowDialog();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading account enquiry report.",DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The designer wires this one handler to txtAcc, txtGroup and txtCurrency, and the switch
        /// picks the check by control name. Only the group and currency codes are checked with
        /// CheckCode; a false result sets e.Cancel, which keeps focus in the box. An empty box and
        /// txtAcc pass without a check, and an exception shows a message without cancelling.
        /// </summary>
        private void txtCurrency_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            string strID = "";
            TextEdit txtObj = ((TextEdit)sender);

            try
            {
                if (txtObj.Text != "")
                {
                    strID = txtObj.Text.Trim().ToUpper();
                    switch (txtObj.Name)
                    {
                        case "txtCurrency":
                            if (!objCheck.CheckCode(strID, "tblCurrencyMaster", "strCurCode", "Currency"))
                                e.Cancel = true;
                            break;
                        case "txtGroup":
                            if (!objCheck.CheckCode(strID, "tblGroupMaster", "strGroupCode", "AccountGroup"))
                                e.Cancel = true;
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                if (txtObj.Name == "txtCurrency")
                {
                        XtraMessageBox.Show("An error occurred while validating currency code.", DataAccess.GlobalVeriables.CompanyName);
                }
                else
                {
                        XtraMessageBox.Show("An error occurred while validating group code.", DataAccess.GlobalVeriables.CompanyName);

                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form gets keys before its controls. The Exit and Save shortcuts
        /// are integer Keys values from GlobalVeriables. Exit asks before closing; Save calls
        /// btnSave_Click, which acts on the current caption, so in edit mode the key only unlocks
        /// the fields. Exceptions are rethrown.
        /// </summary>
        private void AddBankAccount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)int.Parse(DataAccess.GlobalVeriables.Exit))
                {

                    if (XtraMessageBox.Show("Do you want to exit?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        btnFinish_Click(sender, e);
                    }
                }
                if (e.KeyCode == (Keys)int.Parse(DataAccess.GlobalVeriables.Save))
                {
                    btnSave_Click(sender, e);
                }
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Checking the box selects "All" in the year combo, and that change reloads the grid for
        /// all years when an account is present; the fetch here also stores the all-years set in
        /// dsNLTran. Clearing the box does nothing, because the combo handler does the clearing
        /// when a year is picked.
        /// </summary>
        private void ckbShowAllYr_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.ckbShowAllYr.Checked == true)
                {
                    this.comboBoxEditYear.SelectedItem = "All";
                    this.ckbShowAllYr.Enabled = false;
                    dsNLTran = dorrevikBank.get_NLtranDetails(this.txtAcc.Text, cboPeriod.SelectedItem.ToString(),String.Empty);
                }
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// "All" checks and disables the all-years box, and a specific year clears and enables it;
        /// setting Checked raises ckbShowAllYr_CheckedChanged, which selects "All" only when it is
        /// checked. The grid is reloaded for the current account, then focus moves to Save and the
        /// first grid row is selected. A null selection makes ToString throw, which ends in the
        /// catch message.
        /// </summary>
        private void comboBoxEditYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboBoxEditYear.SelectedItem.ToString() != "")
                {
                    Cursor.Current = Cursors.WaitCursor;

                    if (comboBoxEditYear.SelectedItem.ToString() == "All")
                    {
                        this.ckbShowAllYr.Checked = true;
                        this.ckbShowAllYr.Enabled = false;
                    }
                    else
                    {
                        this.ckbShowAllYr.Checked = false;
                        this.ckbShowAllYr.Enabled = true;
                    }

                    string Code = this.txtAcc.Text;
                    if (Code != null && Code != "")
                    {
                        FillDetails(Code);
                    }

                    btnSave.Focus();
                    grdvwActivity.FocusedRowHandle = 0;
                    grdvwActivity.SelectRow(0);
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading data.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
