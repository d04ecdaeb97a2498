/*
 * Lets the user allocate a supplier payment (PL module) or customer receipt (SL module) across an
 * account's transactions shown in a grid. On load, InitializeComponents calls bindPayments to
 * build the grid's columns, pads the grid with blank rows and calls addNewRow to lay the columns
 * out; the form then fills in the account details. When opened from bank reconciliation, the form
 * prefills its fields from the public *FromBank fields, and in import mode it saves and closes at
 * once. Clear resets every input, rebuilds the grid through InitializeComponents and recomputes
 * the date, period and currency controls. The column-name strings set in bindPayments are reused
 * as column keys by addNewRow, so bindPayments must run first.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using System.Data.OleDb;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using System.Xml.Serialization;


namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Grid column captions built by bindPayments, such as "Amount(USD)". They embed the
        /// currency code and are also the keys used to look the columns up in addNewRow.
        /// </summary>
        private string Amount;
        private string Outstand;
        private string Payment;
        private string Discount;
        private decimal TotalAmount;
        private decimal TotalOutstand;
        private decimal TotalPayment;
        private decimal TotalDiscount;
        private bool isPayfull;
        private bool isPaymentAllocated;
        private bool ActiveRowFlag;
        public bool NoUpdate;
        public bool updateUnadjust;
        private bool isForeignCurrAcc;
        private bool isConvMethod;
        private bool isPayAmtLeave;
        private bool isCheckPayInFull;
        private bool isPytAmtDefault;
        public bool saveforBankReconcile;
        public bool isImport;
        /// <summary>
        /// Public flags and values set by the caller before the form is shown. They steer the
        /// bank-reconciliation and import paths in the Load handler.
        /// </summary>
        public decimal reprintremittpytNo;

        private DevExpress.XtraEditors.SimpleButton btnFindBankAccount;

        PLProperties PL = new PLProperties();
        SLCustList SL = new SLCustList();
        NLAccListProperties NlProp = new NLAccListProperties();
        /// <summary>
        /// Applied to every amount mask, so amounts are parsed and shown with en-GB separators
        /// whatever the machine culture is.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new CultureInfo("en-GB");

        AddNewCode objCheck = new AddNewCode();

        SLCustListProperties objSLPLProp = new SLCustListProperties();

        /// <summary>
        /// InitializeComponents overwrites this default with the options value intTranRowCount and
        /// caps it at 50.
        /// </summary>
        public int length = 20;           // num of row index to be widen
        Utils objutils = new Utils();
        string curCode = string.Empty;

        DataTable dtGridAcutalData = new DataTable();
        decimal preGridAmount = Convert.ToDecimal(0.00);
        decimal preGridOutstand = Convert.ToDecimal(0.00);
        decimal preGridPayment = Convert.ToDecimal(0.00);
        decimal PreGridDiscount = Convert.ToDecimal(0.00);
        decimal selectedJrnlNo = Convert.ToDecimal(0.00);
        decimal SLJrnlNo = 1.00m;
        decimal NLJrnlNo = 1.00m;
        decimal amountToAllocated = Convert.ToDecimal(0.00);
        public string ReportName = string.Empty;
        FastReport.Report report = new FastReport.Report();
        string HostCurSymbol = string.Empty;
        string FCCurSymbol = string.Empty;
        string HostCurrency = string.Empty;
        string FCCurrency = string.Empty;
        string strMirrorAcc = string.Empty;
        PLProperties objPlProp = new PLProperties();
        /// <summary>
        /// When non-empty, Clear uses this as the entry date. Otherwise Clear uses today's date.
        /// </summary>
        string savedDate = string.Empty;
        public string bankAccount = string.Empty;
        /// <summary>
        /// Amounts and texts passed in from bank reconciliation. The amount stays a string and is
        /// copied straight into the payment textboxes.
        /// </summary>
        public string PayAmtFromBank = "0";
        public string CustNameFromBank = "";
        public string DatefromBank = "";
        public string PeriodfromBank = "";
        public string DescriptionFromBank = "";
        public string FolioFromBank = "";


        public PaymentsMadeRecevieFrom()
        {
            InitializeComponent();
        }

        private void PaymentsMadeRecevieFrom_Load(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the default cursor even if loading fails.
                Cursor.Current = Cursors.WaitCursor;

                ZalmeNia.BussinessLogic.NLAccountList objNl = new ZalmeNia.BussinessLogic.NLAccountList();

                this.Text = FormshowName;
               isCheckPayInFull = false;
                // Builds the grid and its columns before any account data is loaded into the form.
                InitializeComponents();

                if (selectedAccount != null && selectedAccount.Trim() != "")
                {
                    txtAccount.Text = selectedAccount;
                }
                // Single quotes are stripped from the account code before it is passed to
                // FillDetails.
                if (txtAccount.Text.Contains("'"))
                {
                    txtAccount.Text = txtAccount.Text.Replace("'", "");
                }



                // An account code takes priority. Only when it is empty does the
                // bank-reconciliation case prefill the bank account, and then only if
                // isValidBankAcc returns a non-empty result.
                if (txtAccount.Text.Trim() != "")
                {
                    FillDetails(txtAccount.Text);
                }
                else if (isFromBankReconcile && bankAccount != "" && objNl.isValidBankAcc(bankAccount) != "")
                {
                    txtBankAcc.Text = bankAccount;
                }
                
                btnPayInFull.Enabled = false;
                btnAutomatic.Enabled = false;

                // Every amount and rate editor shares the en-GB culture, so separators match the
                // grid masks.
                txtPaytAmt.Properties.Mask.Culture = CurrCulture;
                txtAccBal.Properties.Mask.Culture = CurrCulture;
                txtAmttoAlloc.Properties.Mask.Culture = CurrCulture;
                txtAnalysisTotal.Properties.Mask.Culture = CurrCulture;
                txtExchRate.Properties.Mask.Culture = CurrCulture;
                txtPaytAmtFC.Properties.Mask.Culture = CurrCulture;


                // Counts as foreign-currency only when both FC payment controls are visible and
                // the host and FC currency codes differ after trimming. If both codes are empty,
                // they are equal and the flag is false.
                if (lblPaymentAmtFC.Visible && txtPaytAmtFC.Visible && HostCurrency.Trim() != FCCurrency.Trim())
                {
                    isForeignCurrAcc = true;
                }
                else
                {
                    isForeignCurrAcc = false;
                }

                #region Bindingfrom Bank Reconcile
                

                // Import mode forces both reconciliation flags, so an import always takes the
                // save-immediately branch below.
                if (isImport)
                {
                    isFromBankReconcile = true;
                    saveforBankReconcile = true;
                }

                if (isFromBankReconcile && saveforBankReconcile)
                {

                    // The account is replaced by CustNameFromBank even when selectedAccount was
                    // set earlier. If it is empty, the account box ends up blank and FillDetails
                    // is skipped.
                    txtAccount.Text = CustNameFromBank;
                    if (txtAccount.Text.Trim() != "")
                    {
                        FillDetails(txtAccount.Text);
                    }

                    //get the bank account
                    if (bankAccount != "")
                    {
                        txtBankAcc.Text = bankAccount;
                        // Parameterised lookup of the bank account's name. Only the first returned
                        // row is used, and the description stays unchanged when no row matches.
                        string strSelect = "Select * from tblAccountMaster where strNLAccCode=@NLAccCode";
                        DataSet dsBankAcc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSelect, new SqlParameter("@NLAccCode", txtBankAcc.Text));
                        if (dsBankAcc != null)
                        {
                            if (dsBankAcc.Tables[0].Rows.Count > 0)
                            {
                                txtBankDesc.Text = dsBankAcc.Tables[0].Rows[0]["strNLAccName"].ToString().Trim();
                            }

                        }

                    }

                    txtPaytAmt.Text = PayAmtFromBank.ToString();
                    txtDescription.Text = DescriptionFromBank;
                    txtFolio.Text = FolioFromBank;

                    if (isImport)
                    {
                        // An empty folio defaults to "TT". The save handler then runs with this
                        // prefilled data, and the form closes and disposes itself without waiting
                        // for user input.
                        txtFolio.Text = txtFolio.Text == "" ? "TT" : txtFolio.Text;
                        btnSave_Click(sender, e);
                        Close();
                        Dispose();
                        isImport = false;
                    }

                }
                else if (isFromBankReconcile)
                {

                    if (CustNameFromBank != "")
                    {
                        txtAccount.Text = CustNameFromBank;
                        if (txtAccount.Text.Trim() != "")
                        {
                            FillDetails(txtAccount.Text);
                        }

                    }

                    //get the bank account
                    if (bankAccount != "")
                    {
                        txtBankAcc.Text = bankAccount;
                        string strSelect = "Select * from tblAccountMaster where strNLAccCode=@NLAccCode";
                        DataSet dsBankAcc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSelect, new SqlParameter("@NLAccCode", txtBankAcc.Text));
                        if (dsBankAcc != null)
                        {
                            if (dsBankAcc.Tables[0].Rows.Count > 0)
                            {
                                txtBankDesc.Text = dsBankAcc.Tables[0].Rows[0]["strNLAccName"].ToString().Trim();
                            }

                        }

                    }

                    txtPaytAmt.Text = PayAmtFromBank.ToString();
                    txtAmttoAlloc.Text = PayAmtFromBank.ToString();
                    txtDescription.Text = DescriptionFromBank;

                    if (DatefromBank != "")
                    {
                        // The bank date is set first, so the period lookup below works from that
                        // date.
                        datDate.Text = DatefromBank.ToString();
                        #region For Period
                        AddJournalEntry objJourn = new AddJournalEntry();
                        DataSet dsPeriodMappingDatails = objJourn.getPeriodMappingDetl();
                        if (dsPeriodMappingDatails.Tables[0].Rows.Count > 0)
                        {
                            // Picks the first period-mapping row whose datFrom–datTo range
                            // contains the date and formats it as a two-digit period plus year,
                            // e.g. period 3 of year 2 gives "03/2" and period 11 gives "11/2". If
                            // no row matches, txtPeriod keeps its previous text.
                            for (int i = 0; i < dsPeriodMappingDatails.Tables[0].Rows.Count; i++)
                            {
                                datDate.Text = Convert.ToDateTime(datDate.Text).ToShortDateString();

                                if (Convert.ToDateTime(datDate.Text) >= Convert.ToDateTime(dsPeriodMappingDatails.Tables[0].Rows[i]["datFrom"]) && Convert.ToDateTime(datDate.Text) <= Convert.ToDateTime(dsPeriodMappingDatails.Tables[0].Rows[i]["datTo"]))
                                {
                                    if (System.Convert.ToInt32(dsPeriodMappingDatails.Tables[0].Rows[i]["intPeriod"].ToString().Trim()) > 9)
                                    {
                                        txtPeriod.Text = dsPeriodMappingDatails.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + dsPeriodMappingDatails.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                                        
                                    }

                                    else
                                    {
                                        txtPeriod.Text = "0" + dsPeriodMappingDatails.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + dsPeriodMappingDatails.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                                        
                                    }
                                        
                                    break;
                                }
                            }
                        }
                        #endregion
                    }
                    // Puts the cursor on the folio, since the other fields are already prefilled.
                    txtFolio.Focus();
                }

                #endregion



            }
            catch (Exception ex)
            {

                // The exception text is appended to the message shown to the user.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form details." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        //to initialize
        private void InitializeComponents()
        {
            try
            {
                
                Cursor.Current = Cursors.WaitCursor;
                SalesInvoiceEntry objSale = new SalesInvoiceEntry();
                StockProperties objStockProp = new StockProperties();
                AddJournalEntry objJrnlEntry = new ZalmeNia.BussinessLogic.AddJournalEntry();

                ZalmeNia.BussinessLogic.NLAccountList objNl = new ZalmeNia.BussinessLogic.NLAccountList();
                DataSet dsOptions = null;

                // Options come from the sales or purchase ledger depending on the module. The
                // purchase ledger also switches the form to the green skin.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    dsOptions = SL.get_SLoption();
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    this.LookAndFeel.SetSkinStyle("Office 2007 Green");
                    dsOptions = PL.get_PLoption();
                }

                // Builds a numeric editor with a two-decimal, en-GB mask.
                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "n2";
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                //Grid rows is been binded with while initialize..its is for payments purpose..its the inital binding
                bindPayments();

                //counts the numbers of rows have to read defaultly
                if (dsOptions.Tables[0].Rows.Count > 0 && dsOptions.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != "" && dsOptions.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != null)
                {
                    length = Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intTranRowCount"]);
                }

                //checks the length  is less than 50
                if (length > 50)
                {
                    length = 50;
                }

                //count  the rows to display the add new rows
                int rowCount = length - grdvwPayment.RowCount;
                if (rowCount < 0)
                {
                    rowCount = 50;
                }

                if (rowCount > 0)
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        grdvwPayment.AddNewRow();
                    }
                }
                // Despite its name, addNewRow adds no rows; it only sets column widths,
                // editability and alignment.
                addNewRow();

                // Starts editing at the first row and the first visible column.
                grdvwPayment.FocusedRowHandle = 0;
                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[0];

                btnPayInFull.Enabled = false;
                btnAutomatic.Enabled = false;
            }
            catch (Exception ex)
            {
                // Any failure here, including one rethrown from bindPayments, ends in this generic
                // message.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while initializing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        //To add new row
        private void addNewRow()
        {
            try
            {
                grdvwPayment.Columns["Date"].Width = 100;
                grdvwPayment.Columns["Date"].OptionsColumn.AllowEdit = false;

                grdvwPayment.Columns["Type"].Width = 80;
                grdvwPayment.Columns["Type"].OptionsColumn.AllowEdit = false;

                grdvwPayment.Columns["Description"].Width = 180;
                grdvwPayment.Columns["Description"].OptionsColumn.AllowEdit = false;

                grdvwPayment.Columns[Amount].Width = 140;
                grdvwPayment.Columns[Amount].OptionsColumn.AllowEdit = false;

                grdvwPayment.Columns[Outstand].Width = 140;
                grdvwPayment.Columns[Outstand].OptionsColumn.AllowEdit = false;

                grdvwPayment.Columns[Payment].Width = 140;
                grdvwPayment.Columns[Payment].OptionsColumn.AllowEdit = true;

                grdvwPayment.Columns[Discount].Width = 140;
                grdvwPayment.Columns[Discount].OptionsColumn.AllowEdit = true;

                grdvwPayment.Columns[Amount].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwPayment.Columns[Outstand].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwPayment.Columns[Payment].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwPayment.Columns[Discount].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;


                grdvwPayment.Columns[Amount].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwPayment.Columns[Outstand].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwPayment.Columns[Payment].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwPayment.Columns[Discount].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred grid rows setting.", GlobalVeriables.CompanyName);
            }
        }



        //To bind payments
        private void bindPayments()
        {
            try
            {
                DataTable dt = new DataTable();
                AddJournalEntry objJourn = new AddJournalEntry();
                // Starts from the default currency code. When a currency is entered, the code is
                // replaced by that currency's symbol from tblCurrencyMaster.
                curCode = objJourn.getCurrancycode();

                if (txtCurrency.Text.Trim() != "")
                {
                    string sqlCommText = "select strCursymbl from tblCurrencyMaster where strCurCode= @CurCode";
                    curCode = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlCommText, new SqlParameter("@CurCode", txtCurrency.Text)).ToString();
                }

                // With code USD, the captions become Amount(USD), Outstand.(USD), Discount(USD),
                // and Receipts(USD) for SL or Payment(USD) for PL.
                Amount = "Amount" + "(" + curCode + ")";
                Outstand = "Outstand." + "(" + curCode + ")";
                if (GlobalVeriables.ModuleType == "SL")
                {
                    Payment = "Receipts" + "(" + curCode + ")";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    Payment = "Payment" + "(" + curCode + ")"; ;
                }
                Discount = "Discount" + "(" + curCode + ")";


                // Only Date and the four money columns are typed. The money columns are decimal,
                // so grid sorting and masks work on numbers rather than text.
                dt.Columns.Add("Date", typeof(DateTime));
                dt.Columns.Add("Type", typeof(string));
                dt.Columns.Add("Description", typeof(string));
                dt.Columns.Add(Amount, typeof(decimal));
                dt.Columns.Add(Outstand, typeof(decimal));
                dt.Columns.Add(Payment, typeof(decimal));
                dt.Columns.Add(Discount, typeof(decimal));
                dt.AcceptChanges();

                // BeginUpdate and EndUpdate batch the change. PopulateColumns regenerates the grid
                // columns from the new table, so the column names match the caption strings above.
                grdPayment.BeginUpdate();
                grdPayment.DataSource = dt.DefaultView;
                grdPayment.MainView.PopulateColumns();

                grdPayment.EndUpdate();


            }
            catch (Exception)
            {
                // Rethrown so the caller's handler reports the failure.
                throw;
            }
        }



        //To clear the previos values
        private void Clear()
        {
            try
            {

                DataSet dsOptions = null;
                NLAccountList objNl = new NLAccountList();


                // Resets all header fields. Clearing txtCurrency here makes the next bindPayments
                // call fall back to the default currency code for the column captions.
                txtAccount.Text = "";
                txtAccDesc.Text = "";
                txtBankAcc.Text = "";
                txtBankDesc.Text = ""; ;
                datDate.Text = "";
                txtPeriod.Text = "";
                txtDescription.Text = "";
                txtCurrency.Text = "";
                txtFolio.Text = "";


                // The exchange rate is reset to 1 only when its control is currently shown.
                if (txtExchRate.Visible)
                {
                    txtExchRate.Text = "1.0000000000";
                    lblExchRate.Text = "Exch. Rate";
                }
                txtAccount.Text = "";
                txtAccBal.Text = "0.00";
                lblPaymentAmt.Text = "Payment Amount " ;
                txtPaytAmt.Text = "0.00";
                txtAmttoAlloc.Text = "0.00";
                txtAnalysisTotal.Text = "0.00";
                txtPaytAmtFC.Text = "0.00";

                // The settlement-discount box is unticked and its caption reset to "No".
                chkSettDisc.Checked = false;
                chkSettDisc.Text = "No";


                // Hides the foreign-currency payment controls. This affects the isForeignCurrAcc
                // test on the next load.
                lblPaymentAmtFC.Visible = false;
                txtPaytAmtFC.Visible = false;
                




                // Rebuilds the grid from scratch, dropping every allocation row entered so far.
                InitializeComponents();
                // Reuses the remembered entry date when one exists, so consecutive entries keep
                // the same date. Otherwise today's date is used.
                if (savedDate.Trim() != "")
                {
                    datDate.Text = Convert.ToDateTime(savedDate).ToShortDateString();
                }
                else
                {
                    datDate.Text = DateTime.Today.ToShortDateString();
                }

                AddJournalEntry objAddJrnlEntry = new AddJournalEntry();
                DataSet dsPeriodMappingDatails = objAddJrnlEntry.getPeriodMappingDetl();

                // Uses the same period-mapping lookup as the Load handler. It falls back to the
                // module's current period and year only when there are no mapping rows at all, not
                // when the date falls outside every range.
                if (dsPeriodMappingDatails.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsPeriodMappingDatails.Tables[0].Rows.Count; i++)
                    {
                        datDate.Text = Convert.ToDateTime(datDate.Text).ToShortDateString();

                        if (Convert.ToDateTime(datDate.Text) >= Convert.ToDateTime(dsPeriodMappingDatails.Tables[0].Rows[i]["datFrom"]) && Convert.ToDateTime(datDate.Text) <= Convert.ToDateTime(dsPeriodMappingDatails.Tables[0].Rows[i]["datTo"]))
                        {
                            if (System.Convert.ToInt32(dsPeriodMappingDatails.Tables[0].Rows[i]["intPeriod"].ToString().Trim()) > 9)
                            {
                                txtPeriod.Text = dsPeriodMappingDatails.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + dsPeriodMappingDatails.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                            }

                            else
                            {
                                txtPeriod.Text = "0" + dsPeriodMappingDatails.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + dsPeriodMappingDatails.Tables[0].Rows[i]["intYearNo"].ToString().Trim();

                            }

                            break;
                        }
                    }
                }
                else
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        dsOptions = SL.get_SLoption();
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {                        
                        dsOptions = PL.get_PLoption();
                    }


                    if (dsOptions.Tables[0].Rows.Count > 0)
                    {
                        // Pads single-digit periods with a leading zero, e.g. period 7 of year 3
                        // gives "07/3".
                        if (System.Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim()) > 9)
                        {
                            txtPeriod.Text = dsOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + '/' + dsOptions.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                        }
                        else
                            txtPeriod.Text = "0" + dsOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + '/' + dsOptions.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                    }
                }



               


                // Uses the general-ledger options to decide the currency and exchange-rate
                // controls.
                DataSet dsNlEnablerequir = new DataSet();
                dsNlEnablerequir = NlProp.getNLOptionData();

                if (dsNlEnablerequir.Tables[0].Rows.Count > 0)
                {
                    // Since txtCurrency was cleared above, it is filled with the host currency
                    // code from the options when one is set. Otherwise the currency controls are
                    // hidden.
                    if (txtCurrency.Text.Trim() == "")
                    {


                        if (dsNlEnablerequir.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "" && dsNlEnablerequir.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != null)
                        {
                            lblCurrency.Visible = true;
                            txtCurrency.Visible = true;

                            txtCurrency.Text = dsNlEnablerequir.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();


                        }
                        else
                        {
                            lblCurrency.Visible = false;
                            txtCurrency.Visible = false;
                        }
                    }

                    // Re-evaluated only while the rate box is visible. A value of 1 for
                    // fIsReqMultiCur shows it with a rate of 1. Any other value hides both the
                    // currency and rate controls, and later calls then skip this block.
                    if (txtExchRate.Visible)
                    {
                        if (dsNlEnablerequir.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && dsNlEnablerequir.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != null)
                        {
                            if (Convert.ToInt32(dsNlEnablerequir.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim()) == 1)
                            {
                                lblExchRate.Visible = true;
                                txtExchRate.Visible = true;
                                txtExchRate.Text = "1.0000000000";
                            }
                            else
                            {
                                lblCurrency.Visible = false;
                                txtCurrency.Visible = false;
                                lblExchRate.Visible = false;
                                txtExchRate.Visible = false;
                            }
                        }


                    }


                }
                else
                {
                    // With no options row, every currency and exchange-rate control is hidden.
                    lblCurrency.Visible = false;
                    txtCurrency.Visible = false;
                    lblExchRate.Visible = false;
                    txtExchRate.Visible = false;
                }

                // Clears the pay-in-full state so the next entry starts without it.
                isCheckPayInFull = false;

            }
            catch (Exception)
            {
                // Rethrown so the caller handles the failure.
                throw;
            }
        }

      


       
    }



}
