/*
 * Lets the user pick a bank account, a statement date and a statement balance, then opens a
 * reconciliation form preloaded with those values. On load it first looks for the newest saved
 * entry in tblbanklog for the static selectedBankCode; when there is none, FillDetails reads the
 * bank record and ledger total instead. Changing txtAcc, by typing or through the search dialog,
 * validates the code and calls FillDetails again, unless isFromBankRecon is set. Reconcile writes
 * a new tblbanklog row, then hands the values to BankReconcileIntegration or BankReconcilation
 * through their static fields and opens it modally, depending on isFromBankIntegration.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
namespace ZalmeNia.Presentation_Layar
{
    public partial class SelectBankToReconcile : DevExpress.XtraEditors.XtraForm
    {
        public SelectBankToReconcile()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Not read or filled here; it is only passed on to whichever reconciliation form Reconcile
        /// opens.
        /// </summary>
        public DataTable dtGridBankList = new DataTable();
        /// <summary>
        /// Data source for both bank lookups: get_AllBankDetail checks that a code exists, and
        /// get_SpecifiedBookDetails supplies the ledger total.
        /// </summary>
        StockProperties dorrevikBank = new StockProperties();
        /// <summary>
        /// decimal place used for bank currency/host currency values; fixed at 2.
        /// </summary>
        public int decimalPlaces = 2;
        /// <summary>
        /// Assigned in Load as the mask culture of the two balance editors, so their n2 masks
        /// format by en-GB rules.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        /// <summary>
        /// Static, so it keeps its value after this form closes and is read by the next instance's
        /// Load. It is written by the search button and by a valid txtAcc change, and it is the
        /// code Reconcile saves and passes on.
        /// </summary>
        public static string selectedBankCode = string.Empty;
        /// <summary>
        /// SelectBankToReconcile_Load to dynamically fill data while loading form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectBankToReconcile_Load(object sender, EventArgs e)
        {
            /// Initialized DataSet to null
            DataSet ds = null;
            // Any failure in the log query or in FillDetails ends here, and the user sees one
            // generic message instead of the form closing.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                /// we'll find the already saved details and fill whenever a new form is instantiated. 
                btnReconcile.Enabled = true;
                btnCancel.Enabled = true;
                btnExit.Enabled = true;
                EnableDisableControl(true);
                string FilterText = "select * from tblbanklog where strNLAccount=@strNLAccount order by id desc";
                // The rows are ordered by id descending, so row 0 is the newest log entry for the
                // account. A null code is sent as an empty string.
                ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, FilterText, new SqlParameter("@strNLAccount", selectedBankCode ?? string.Empty));
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Formats the date as dd/MM/yyyy so it fits the editor's day/month/year regex
                    // mask.
                    datEditDate.Text=Convert.ToDateTime(ds.Tables[0].Rows[0]["Date"]).ToString("dd/MM/yyyy");
                    txtStatement.Text=ds.Tables[0].Rows[0]["StateBalance"].ToString();
                    // Setting txtAcc.Text raises TextChanged synchronously. With this flag true,
                    // that handler skips FillDetails, which would otherwise overwrite the logged
                    // date and balance just loaded. The flag is cleared right after.
                    isFromBankRecon = true;
                    txtAcc.Text= ds.Tables[0].Rows[0]["strNLAccount"].ToString();
                    isFromBankRecon = false;
                }
                else
                {
                    // Runs only when the account has no log rows, so first-time accounts are
                    // filled from the bank record instead.
                    FillDetails(selectedBankCode);
                }
                // set focus on SelectBankToReconcile Form upon load
                datEditDate.Focus();
                datEditDate.SelectAll();
                // The bank balance is shown only; FillDetails sets it and the user cannot edit it.
                txtBankBalance.Enabled = false;
                txtBankBalance.Properties.Mask.Culture = CurrCulture;
                txtStatement.Properties.Mask.Culture = CurrCulture;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// FillDetails method to dynamically fill details or set data while loading form.
        /// </summary>
        /// <param name="BankCode">BankCode is passed as parameter.</param>
        private void FillDetails(string BankCode)
        {
            // Callers catch exceptions from this method, because the catch block below rethrows.
            Cursor.Current = Cursors.WaitCursor;
            DataSet DS, DS1;
            // this decimal variable will be used to check whether the bank balance is dr or cr
            decimal bankBalance=0.00M;
            // this decimal variable will be given with db value to show the statement balance
            decimal statementBalance =0.00M;
            DataSet dst = null;
            AddJournalEntry oNLjournal = new AddJournalEntry();
            // Read outside the try, so a failure here reaches the caller without the finally
            // resetting the cursor.
            dst = oNLjournal.getNLSettings();

            try
            {
                string strHostCurrCode = "", strBankCurrency = "";
                // With no settings row, the host currency stays empty, and the check below then
                // treats the bank as not foreign.
                if (dst != null && dst.Tables[0].Rows.Count > 0)
                {
                    strHostCurrCode = dst.Tables[0].Rows[0]["strHostCurCode"].ToString();
                }
                DS = dorrevikBank.get_AllBankDetail(BankCode);
                if (DS.Tables[0].Rows.Count > 0)
                {
                    // Fields are written for every returned row, so with several rows the last one
                    // wins.
                    foreach (DataRow dr in DS.Tables[0].Rows)
                    {
                        strBankCurrency = dr["strCurCode"].ToString();
                        // Foreign only when both codes are known and differ. For example, host GBP
                        // and bank EUR give true, while an empty bank code gives false.
                        if (strHostCurrCode != "" && strBankCurrency != "" && strBankCurrency != strHostCurrCode)
                        {
                            isForeignCurrency = true;
                        }
                        else
                        {
                            isForeignCurrency = false;
                        }
                        // fill the given db column 'strNLAccCode' value to account code textbox
                        txtAcc.Text = Convert.ToString(dr["strNLAccCode"]);
                        // based on the given db column 'datLastStatDate' value, data statement date field is filled
                        if ((Convert.ToString(dr["datLastStatDate"]) != "") && (Convert.ToString(dr["datLastStatDate"]) != null))
                        {
                            datEditDate.DateTime = Convert.ToDateTime(dr["datLastStatDate"]);
                        }
                        else
                        {
                            datEditDate.DateTime = System.DateTime.Now;
                        }
                        // based on the given db column 'curStatBalance', value will be filled to statement balance text field
                        if (Convert.ToString(dr["curStatBalance"]) != "")
                        {
                            statementBalance = Convert.ToDecimal(dr["curStatBalance"]);
                            // Rounds to two places with Math.Round's default to-even rule, so
                            // 10.125 becomes 10.12.
                            statementBalance = Math.Round(statementBalance, decimalPlaces);
                            // A positive balance gets "Dr". A negative one keeps its minus sign
                            // with a blank label, and zero is written as "0.00".
                            if (statementBalance < 0)
                            {
                                txtStatement.Text = Convert.ToString(statementBalance);
                                lblStatBalanceCrDr.Text = "";
                            }
                            else if (statementBalance > 0)
                            {
                                txtStatement.Text = Convert.ToString(statementBalance);
                                lblStatBalanceCrDr.Text = "Dr";
                            }
                            else
                            {
                                txtStatement.Text = "0.00";
                                lblStatBalanceCrDr.Text = "";
                            }
                        }
                        else
                        {
                            txtStatement.Text = "0.00";
                            lblStatBalanceCrDr.Text = "";
                        }

                        // The account code is read back from txtAcc, which was just set from this
                        // row. The foreign-currency flag is passed for both boolean arguments.
                        DS1 = dorrevikBank.get_SpecifiedBookDetails(txtAcc.Text, isForeignCurrency,isForeignCurrency);
                        if (DS1 != null)
                        {
                            if (DS1.Tables[0].Rows.Count > 0)
                            {
                                // Each row overwrites bankBalance, so only the last row's total
                                // counts. A blank total resets it to zero.
                                foreach (DataRow dr1 in DS1.Tables[0].Rows)
                                {
                                    if (dr1["total"].ToString().Trim() != "" )
                                    {
                                        bankBalance = Convert.ToDecimal(dr1["total"]);
                                    }
                                    else
                                    {
                                        bankBalance = 0.00M;
                                    }
                                }
                            }
                        }
                        bankBalance = Math.Round(bankBalance, decimalPlaces);
                        // The sign picks the label. For example, a total of -1234.567 rounds to
                        // -1234.57 and is shown as 1234.57 with "Dr", while +50 is shown as 50
                        // with "Cr".
                        if (bankBalance > 0)
                        {
                            txtBankBalance.Text = Convert.ToString(bankBalance);
                            lblBankBalanceCrDr.Text = "Cr";

                        }
                        else if (bankBalance < 0)
                        {
                            bankBalance = Math.Abs(bankBalance);
                            txtBankBalance.Text = Convert.ToString(bankBalance);
                            lblBankBalanceCrDr.Text = "Dr";
                        }
                        else
                        {
                            txtBankBalance.Text = "0.00";
                            lblBankBalanceCrDr.Text = "";
                        }
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor.Current =Cursors.Default;
            }
        }
        /// <summary>
        /// Set on each pass of FillDetails and passed to get_SpecifiedBookDetails.
        /// </summary>
        private bool isForeignCurrency = false;
        /// <summary>
        /// Chosen by the caller before showing the form. It decides which reconciliation form
        /// Reconcile opens.
        /// </summary>
        public bool isFromBankIntegration = false;
        /// <summary>
        /// Guard flag for txtAcc_TextChanged. It is true only while Load writes a logged account
        /// code.
        /// </summary>
        public bool isFromBankRecon = false;
        /// <summary>
        /// btnAccSearch to select bank code from list and initiate FillDetails from 
        /// txtAcc_TextChanged event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAccSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The search dialog is told through a static flag to list bank accounts; the flag
                // is reset after the dialog closes.
                SearchProduct.IsNLBankAccount = true;
                SearchProduct oSearchProduct = new SearchProduct();
                oSearchProduct.ShowDialog();
                // The dialog returns its choice in a global. A null or empty value means nothing
                // was picked, and the form is left unchanged.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    btnCancel.Enabled = false;
                    EnableDisableControl(false);
                    btnAccSearch.Enabled = true;
                    // This assignment raises txtAcc_TextChanged, which validates the code and
                    // calls FillDetails for it.
                    txtAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    selectedBankCode = txtAcc.Text;
                }

                SearchProduct.IsNLBankAccount = false;
                // Both globals are cleared so the next search does not see a stale selection.
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validaing account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        ///  To Enable and Disable the Control's while saving   
        /// </summary>

        private void EnableDisableControl(Boolean flg)
        {
            // Only the search button is toggled. The other controls keep their state.
            btnAccSearch.Enabled = flg;
        }

        /// <summary>
        /// Method for Enabling and Disabling the  Controls While Saving/UnSaving
        /// any Record while entering new Record.
        /// </summary>
        private void checkControl(object ctrl, Boolean blnFlag)
        {
            // Switches Enabled on the given control according to its editor type. Types not listed
            // are left as they are.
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
                else if (ctrl is System.Windows.Forms.Button)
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
            catch (Exception)
            {
                throw ;
            }
        }
        /// <summary>
        /// Method for Clearing the Controls.
        /// </summary>
        private void ClearFields()
        {
            try
            {
                // Resets the account, balance and date editors. An empty account raises
                // txtAcc_TextChanged, which does nothing for empty text.
                Object ctrl = new object();
                if (ctrl.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    ((CheckEdit)ctrl).Checked = false;
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
                {
                    ((TextEdit)ctrl).Text = "";
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit))
                {
                    ((ComboBoxEdit)ctrl).Text = "";
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    ((SpinEdit)ctrl).Value = 1;
                }
                
                txtAcc.Text = "";
                txtBankBalance.Text = "";
                txtStatement.Text = "";
                datEditDate.DateTime =  System.DateTime.Now;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// btnReconcile_Click initiates when button Reconcile is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReconcile_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A blank code is the only input checked here. Bad balance or date text makes the
                // conversions below throw, and the user gets the generic message.
                if (txtAcc.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Bank account code should not be blank.", GlobalVeriables.CompanyName);
                    return;
                }
                // A log row is written on every Reconcile, before the next form opens. The insert
                // relies on the table's column order, and the next Load reads this row first.
                string strsqll = "insert into tblbanklog values (@strNLAccount,@StateBalance,@Date)"; 
                // Saves selectedBankCode, not txtAcc.Text, so the code saved is the last one
                // picked or validated.
                SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strsqll,
                    new SqlParameter("@strNLAccount", selectedBankCode ?? string.Empty),
                    new SqlParameter("@StateBalance", Convert.ToDecimal(txtStatement.Text)),
                    new SqlParameter("@Date", DateTime.Parse(datEditDate.Text))); 

                // The next form reads its inputs from static fields, so they must be set before
                // ShowDialog.
                if (isFromBankIntegration)
                {
                    BankReconcileIntegration oRecon = new BankReconcileIntegration();
                    //1. set value for global veriables called from SelectBankToReconcile form.
                    BankReconcileIntegration.statBalance =  txtStatement.Text;
                    BankReconcileIntegration.statementDate = datEditDate.Text;
                    //set global value - BankSelected.BankCode for accessing bank list in grid
                    BankReconcileIntegration.selectedBankCode = selectedBankCode;
                    //2. set the filter name as uncleared before loading the Bank Reconcilation form
                    BankReconcileIntegration.FilterName = "Uncleared";
                    BankReconcileIntegration.FromDate = "";
                    BankReconcileIntegration.ToDate = "";
                    oRecon.dtGridBankList = dtGridBankList;
                    // Modal, so this form closes and is disposed only after the reconciliation
                    // form returns.
                    oRecon.ShowDialog();
                    this.Close();
                    this.Dispose();
                
                }
                else
                {
                    BankReconcilation oRecon = new BankReconcilation();
                    //1. set value for global veriables called from SelectBankToReconcile form.
                    BankReconcilation.IsOnEdit = true;
                    BankReconcilation.statementDate = datEditDate.Text;
                    BankReconcilation.statBalance = txtStatement.Text;
                    oRecon.dtGridBankList = dtGridBankList;
                    //set global value - BankSelected.BankCode for accessing bank list in grid
                    BankReconcilation.selectedBankCode = selectedBankCode;
                    //2. set the filter name as uncleared before loading the Bank ReconcilaOtion form
                    BankReconcilation.FilterName = "Uncleared";
                    oRecon.ShowDialog();
                    this.Close();
                    // The static date range is cleared only after the dialog returns. In the other
                    // branch it is cleared before the dialog opens.
                    this.Dispose();
                    Cursor.Current = Cursors.Default;
                    BankReconcilation.FromDate = "";
                    BankReconcilation.ToDate = "";
                } 
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// btnCancel_Click initiates when button Cancel is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Disables the search and Reconcile buttons and clears the fields, leaving only
                // Exit usable.
                EnableDisableControl(false);
                btnCancel.Enabled = false;
                btnReconcile.Enabled = false;
                btnExit.Enabled = true;
                ClearFields();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// btnExit_Click to close the form when Exit button is clicked.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes the form and then disposes it explicitly.
            this.Close();
            this.Dispose();
        }
        /// <summary>
        /// On Leave Events
        /// this format of decimal value would be applied in any place wh]ere bank currecu,host curr are used.
        /// </summary>
        /// 
        private void txtStatement_Leave(object sender, EventArgs e)
        {
            try
            {
                // Empty text is left as it is. Anything else is rounded, labelled and written
                // back, so 12.345 becomes 12.34 under to-even rounding.
                if (txtStatement.Text != "")
                {

                    decimal statementBalance = new decimal(0.00);
                    // Non-numeric text makes Convert.ToDecimal throw, which shows the validation
                    // message.
                    statementBalance = Math.Round(Convert.ToDecimal(txtStatement.Text), decimalPlaces);
                    //if dr/cr status is available, then convert them with appropriate folder.
                    if (statementBalance > 0)
                    {

                        lblStatBalanceCrDr.Text = "Dr";
                    }
                    else if ((statementBalance < 0) || statementBalance == 0)
                    {
                        lblStatBalanceCrDr.Text = "";
                    }
                    txtStatement.Text = Convert.ToString(statementBalance);

                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validaing statement balance.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// txtAcc_KeyDown to show search form when F7 is pressed.
        /// </summary>
        private void txtAcc_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 runs the same code as the search button.
            if (e.KeyCode == Keys.F7)
            {
                btnAccSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// On Leave Events
        /// </summary>
        private void txtAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtAcc.Text != "")
                {
                    // Checks that the typed code exists when the user leaves the field.
                    DataSet dsCheckValidCode = dorrevikBank.get_AllBankDetail(txtAcc.Text);
                    if (dsCheckValidCode == null || dsCheckValidCode.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid bank account code.", GlobalVeriables.CompanyName);
                        // Clearing the text also raises TextChanged, which does nothing for empty
                        // text. The search dialog then opens so the user can pick a valid account.
                        txtAcc.Text = "";
                        btnAccSearch_Click(sender, e);
                    }
                    else
                    {
                        datEditDate.Focus();
                        datEditDate.SelectAll();

                    }
                }
                else
                {
                    // An empty account resets both balances to zero and the date to today.
                    txtStatement.Text = "0.00";
                    txtBankBalance.Text = "0.00";
                    datEditDate.DateTime = DateTime.Today;
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account code", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// txtAcc_TextChanged to initiate FillDetails method while textbox has value
        /// and doesn't come from the development of onRecon
        /// </summary>
        private void txtAcc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtAcc.Text != "")
                {
                    // Runs the bank query on every change, so a partly typed code that does not
                    // exist yet simply does nothing.
                    DataSet dsCheckValidCode = dorrevikBank.get_AllBankDetail(txtAcc.Text);
                    // A known code loads its details, unless Load has set isFromBankRecon while
                    // writing a logged code.
                    if (dsCheckValidCode != null && dsCheckValidCode.Tables[0].Rows.Count > 0 && !isFromBankRecon)
                    {
                        selectedBankCode = txtAcc.Text;
                      
                            FillDetails(txtAcc.Text);
                      
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// datEditDate_Leave to set today's date by default.
        /// </summary>
        private void datEditDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty date is replaced by today when the editor loses focus.
                if (datEditDate.Text == "")
                {
                    datEditDate.DateTime = DateTime.Today;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validaing date.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// ProcessCmdKey

        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;


            try
            {
                // Compares the key, cast to an integer, with the key code stored as text in
                // GlobalVeriables.Exit. A match closes the form and consumes the key.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    // Marks that closing has started, so the catch block can tell a close failure
                    // from a failure to parse the stored key code.
                    i = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception)
            {
                if (i == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading reconcile form.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Every other key, and any case where an exception was caught above, goes to the
            // default key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
