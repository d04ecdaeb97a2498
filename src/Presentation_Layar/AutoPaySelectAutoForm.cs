/*
 * Collects the filters for an automatic supplier payment list (currency, supplier code range,
 * priority range, an invoice due-by date, a settlement-discount payment date and whether to apply
 * that discount) and turns them into a selection run on OK. Load and the Leave handlers fill blank
 * fields from option data and check typed codes against the database. When a code is rejected they
 * reopen the shared SearchProduct dialog, which is driven through static flags and hands its pick
 * back through GlobalVeriables. btnOK_Click works out the ranges and runs a fixed sequence of PL
 * updates. It then reads per-supplier totals and unallocated payments, nets them row by row and
 * passes everything to AutoSelectedPaymentForm. The enter and needSelect fields are shared by
 * several editors and make a click that gives an editor focus select its whole text.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AutoPaySelectAutoForm : DevExpress.XtraEditors.XtraForm
    {
        #region Class Level Declarations

        /// <summary>
        /// NlProp supplies the option row read for strHostCurCode and datAsAtDate. PL carries every
        /// payables lookup and update that the OK path runs.
        /// </summary>
        NLAccListProperties NlProp = new NLAccListProperties();
        PLProperties PL = new PLProperties();
        public static string selectedSuppCode=string.Empty; 
        public DataTable dtSupplierList;
        #endregion

        #region Constructor

        public AutoPaySelectAutoForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Function Definitions

        #region Form Events

        /// <summary>
        /// Prepares the filters: it clears the supplier range, fills empty date editors from the PL
        /// option row or today, and fills an empty currency with the host currency. Focus then goes
        /// to the supplier field.
        /// </summary>
        private void AutoPaySelectAutoForm_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                txtSuppAccFrom.Text = "";

                txtSuppCodeTo.Text = "";

                DataSet ds = new DataSet();
                ds = NlProp.getNLOptionData();

                DataSet dsPl = new DataSet();
                dsPl = PL.get_PLoption();

                // The dates are filled here only when the PL option table has a row. Otherwise
                // they stay blank until btnOK_Click repeats this step or falls back to today.
                if (dsPl != null && dsPl.Tables[0].Rows.Count > 0)
                {
                    if (datDateINVDue.Text == "")
                    {
                        // The stored datAsAtDate is used only when DefaultDateinLoginScreen is
                        // exactly "A" and the column is not blank. Any other setting, or a blank
                        // column, gives today's date.
                        if (GlobalVeriables.DefaultDateinLoginScreen != null && GlobalVeriables.DefaultDateinLoginScreen != "" && GlobalVeriables.DefaultDateinLoginScreen == "A" && dsPl.Tables[0].Rows[0]["datAsAtDate"].ToString().Trim() != "")
                        {
                            datDateINVDue.Text = Convert.ToDateTime(dsPl.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                        }
                        else
                        {
                            datDateINVDue.Text = System.DateTime.Today.ToShortDateString();
                        }

                    }

                    if (datDatePaySett.Text == "")
                    {
                        if (GlobalVeriables.DefaultDateinLoginScreen != null && GlobalVeriables.DefaultDateinLoginScreen != "" && GlobalVeriables.DefaultDateinLoginScreen == "A" && dsPl.Tables[0].Rows[0]["datAsAtDate"].ToString().Trim() != "")
                        {
                            datDatePaySett.Text = Convert.ToDateTime(dsPl.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                        }
                        else
                        {
                            datDatePaySett.Text = System.DateTime.Today.ToShortDateString();
                        }
                    }
                }

                // The host currency is written only into a blank editor, so a currency already in
                // the field is kept.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (txtCurrency.Text =="")
                    {
                        txtCurrency.Text = ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim().Trim();
                    }
                }
                txtSuppAccFrom.Focus();
                txtSuppAccFrom.SelectAll();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading data.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        #endregion

        #region Search button click

        /// <summary>
        /// Opens the search dialog in currency mode. A pick replaces the currency and empties both
        /// supplier codes, because the supplier Leave checks match codes against the selected
        /// currency.
        /// </summary>
        private void btnCurrencySearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The search dialog reads its mode from static flags and returns its choice
                // through GlobalVeriables.dorrevikAttachmentCode. Both are cleared after the dialog
                // closes so the next search does not see a stale pick.
                SearchProduct.IsCurrency = true;

                SearchProduct Srch = new SearchProduct();
                Srch.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtCurrency.Text = GlobalVeriables.dorrevikAttachmentCode;
                    // Old supplier codes may not exist under the newly picked currency, so they
                    // are dropped and focus moves to the From code.
                    txtSuppAccFrom.Text = "";
                    txtSuppCodeTo.Text = "";
                    txtSuppAccFrom.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsCurrency = false;

            }

            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching currency code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the search dialog in supplier mode and passes the current currency through
        /// SearchProduct.currency. A returned code becomes the start of the range and focus moves
        /// to the priority field.
        /// </summary>
        private void btnSuppAccSearchFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                SearchProduct.IsSupplierCode = true;
                SearchProduct.IsAutoPay = true;
                SearchProduct.currency=txtCurrency.Text;
                SearchProduct Srch = new SearchProduct();
                Srch.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                   
                    txtSuppAccFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtPriorityFrom.Focus();

                }

                // The static search state is reset here so the next dialog opened from any screen
                // does not inherit this pick or its currency.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSupplierCode = false;
                SearchProduct.IsAutoPay = true;
                SearchProduct.currency = "";
            }

            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Same flow as the From search, but the pick fills the end of the supplier range. Focus
        /// still goes to txtPriorityFrom.
        /// </summary>
        private void btnSuppAccSearchTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                SearchProduct.IsSupplierCode = true;
                SearchProduct.IsAutoPay = true;
                SearchProduct.currency=txtCurrency.Text;
                SearchProduct Srch = new SearchProduct();
                Srch.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                   
                    txtSuppCodeTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtPriorityFrom.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSupplierCode = false;
                SearchProduct.IsAutoPay = true;
                SearchProduct.currency = "";
            }

            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
        
        #region Ok Cancel Button

        /// <summary>
        /// Close ends the form; Dispose then releases its controls through the designer's Dispose
        /// override.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Builds the payment selection. It fills the dates, chooses the amount column, works out
        /// the priority and supplier ranges and rejects bad ranges before any update runs. It then
        /// runs the PL updates, reads the totals, nets unallocated payments per supplier and opens
        /// AutoSelectedPaymentForm with the results. Any exception is caught and shows one general
        /// message.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataSet ds = new DataSet();
                ds = NlProp.getNLOptionData();

                DataSet dsPl = new DataSet();
                dsPl = PL.get_PLoption();

                // Repeats the Load defaulting so that dates cleared after Load are filled again
                // before use.
                if (dsPl != null && dsPl.Tables[0].Rows.Count > 0)
                {
                    if (datDateINVDue.Text == "")
                    {
                        if (GlobalVeriables.DefaultDateinLoginScreen != null && GlobalVeriables.DefaultDateinLoginScreen != "" && GlobalVeriables.DefaultDateinLoginScreen == "A" && dsPl.Tables[0].Rows[0]["datAsAtDate"].ToString().Trim() != "")
                        {
                            datDateINVDue.Text = Convert.ToDateTime(dsPl.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                        }
                        else
                        {
                            datDateINVDue.Text = System.DateTime.Today.ToShortDateString();
                        }
                    }

                    if (datDatePaySett.Text == "")
                    {
                        if (GlobalVeriables.DefaultDateinLoginScreen != null && GlobalVeriables.DefaultDateinLoginScreen != "" && GlobalVeriables.DefaultDateinLoginScreen == "A" && dsPl.Tables[0].Rows[0]["datAsAtDate"].ToString().Trim() != "")
                        {
                            datDatePaySett.Text = Convert.ToDateTime(dsPl.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                        }
                        else
                        {
                            datDatePaySett.Text = System.DateTime.Today.ToShortDateString();
                        }
                    }
                }

                string currency = string.Empty;
                string strSuppCodeFrom =  string.Empty;
                string strSuppCodeTo = string.Empty;
                int Pfrom = 0;
                int PTo = 0;
                string INVDATE = string.Empty;
                string PAYSettDate = string.Empty;
                string strFCcurrency = string.Empty;
                bool chkSettDiscount = false;
                DataSet dsTotalTrans = null;
                DataSet dsPayment = null;
                DataSet dsUnallocatedPayments = null;
                string hostCurrency = string.Empty;

                // Chooses which amount column the PL calls work on. A blank currency uses
                // curFCUnAdjustAmount and sends the host code as the currency. A typed currency
                // uses curFCUnAdjustAmount only when both it and the host code are non-blank and
                // differ. For example, host GBP with USD typed gives the FC column, while GBP
                // typed, or a blank host code, gives curUnAdjustAmount.
                if (txtCurrency.Text == "")
                {
                    strFCcurrency = "curFCUnAdjustAmount";
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        currency = ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                    }
                }
                else
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        hostCurrency = ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                    }
                    if (hostCurrency != "" && txtCurrency.Text.Trim() != "" && hostCurrency != txtCurrency.Text.Trim())
                    {
                        strFCcurrency = "curFCUnAdjustAmount";
                    }
                    else
                    {
                        strFCcurrency = "curUnAdjustAmount";
                    }
                    
                    currency = txtCurrency.Text;
                }

                if (txtSuppAccFrom.Text != "")
                {
                    strSuppCodeFrom = txtSuppAccFrom.Text;
                }

                if (txtSuppCodeTo.Text != "")
                {
                    strSuppCodeTo = txtSuppCodeTo.Text;
                }

                // These fallbacks to today matter only when the PL option table had no row, since
                // the block above already fills blank dates in every other case.
                if (datDateINVDue.Text != "" )
                {
                    INVDATE = datDateINVDue.Text;
                }
                else
                {
                    INVDATE = System.DateTime.Today.ToShortDateString();
                }

                if (datDatePaySett.Text != "" )
                {
                    PAYSettDate = datDatePaySett.Text;
                }
                else
                {
                    PAYSettDate = System.DateTime.Today.ToShortDateString();
                }

                // Each priority mask allows a single digit 0 to 9. A blank field counts as 0.
                if (txtPriorityFrom.Text != "")
                {
                    Pfrom = Convert.ToInt32(txtPriorityFrom.Text);
                }

                if (txtPriorityTo.Text != "")
                {
                    PTo = Convert.ToInt32(txtPriorityTo.Text);
                }

                // For example, From 5 and To 3 shows the message and returns before any PL update,
                // so no data is touched. A blank To counts as 0, so From 1 with a blank To is also
                // rejected.
                if (Convert.ToInt32(Pfrom) > Convert.ToInt32(PTo))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("End value should be greater than Start value.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    return;
                }

                if (chkSettdisc.Checked)
                {
                    chkSettDiscount = true;
                }
                else
                {
                    chkSettDiscount = false;
                }

                // With only a start code, the range is narrowed to that one supplier.
                if (txtSuppAccFrom.Text != "" && txtSuppCodeTo.Text == "")
                {
                    strSuppCodeFrom = txtSuppAccFrom.Text;
                    strSuppCodeTo = txtSuppAccFrom.Text;
                }
                // With only an end code, the start becomes the first strCustCode that
                // get_AllSupplier returns for the currency. If that list is empty or its first
                // code is blank, the start is the end code itself.
                if (txtSuppAccFrom.Text == "" && txtSuppCodeTo.Text != "")
                {
                    DataSet dsAllSupplier = null;
                    dsAllSupplier = PL.get_AllSupplier(txtCurrency.Text);
                    if (dsAllSupplier != null && dsAllSupplier.Tables[0].Rows.Count > 0)
                    {
                        if (dsAllSupplier.Tables[0].Rows[0]["strCustCode"].ToString().Trim() != "")
                        {
                            strSuppCodeFrom = dsAllSupplier.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                        }
                        else
                        {
                            strSuppCodeFrom = txtSuppCodeTo.Text;
                        }                       
                    }
                    else
                    {
                        strSuppCodeFrom = txtSuppCodeTo.Text;
                    }
                    strSuppCodeTo = txtSuppCodeTo.Text;
                }
                // With neither code, the range runs from the first to the last row of
                // get_AllSupplier. If that list is empty, both bounds stay empty strings.
                if (txtSuppAccFrom.Text == "" && txtSuppCodeTo.Text == "")
                {
                    DataSet dsAllSupplier = null;
                    dsAllSupplier = PL.get_AllSupplier(txtCurrency.Text);
                    if (dsAllSupplier != null && dsAllSupplier.Tables[0].Rows.Count > 0)
                    {
                        int rowCount = dsAllSupplier.Tables[0].Rows.Count;
                        if (dsAllSupplier.Tables[0].Rows[0]["strCustCode"].ToString().Trim() != "")
                        {
                            strSuppCodeFrom = dsAllSupplier.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                        }
                        if (dsAllSupplier.Tables[0].Rows[rowCount - 1]["strCustCode"].ToString().Trim() != "")
                        {
                            strSuppCodeTo = dsAllSupplier.Tables[0].Rows[rowCount - 1]["strCustCode"].ToString().Trim();
                        }
                    }
                }

                DataSet dsRange = null;
                // The range check uses the typed codes and runs only when both were entered. No
                // rows back means the range is refused and focus returns to the end code.
                if (txtSuppAccFrom.Text != "" && txtSuppCodeTo.Text != "")
                {
                    dsRange = PL.Check_SupplierRange(txtSuppAccFrom.Text, txtSuppCodeTo.Text);
                    if (dsRange == null || dsRange.Tables[0].Rows.Count <=0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Supplier range is invalid.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtSuppCodeTo.Focus();
                        txtSuppCodeTo.SelectAll();
                        return;
                    }
                }

                // These updates run in this fixed order, and all of them finish before any total
                // is read. The discount pair runs only when the checkbox is ticked.
                PL.update_PlTanHeader_selected();

                //Delete WT
                PL.delete_PLWTDetails_fIsPaid();                               

                PL.update_transfer_unadjust_selectedPay(INVDATE, strFCcurrency);

                if (chkSettDiscount)
                {
                    PL.update_DeductSettDiscfromPay(INVDATE, PAYSettDate, strFCcurrency);
                    PL.update_DiscWithSettDisc(INVDATE, PAYSettDate, strFCcurrency);
                }

                PL.update_UnadjustPay_To_SelectPay(strFCcurrency);
               
                // The column name picks the query. The host-currency path passes the column on,
                // while the FC path calls a separate query without it.
                if (strFCcurrency == "curUnAdjustAmount")
                {
                    dsTotalTrans = PL.get_totalTransaction(INVDATE, strSuppCodeFrom, strSuppCodeTo, Pfrom, PTo, currency, strFCcurrency);
                }
                else if (strFCcurrency == "curFCUnAdjustAmount")
                {
                    dsTotalTrans = PL.get_FCtotalTransaction(INVDATE, strSuppCodeFrom, strSuppCodeTo, Pfrom, PTo, currency);
                }

                dsUnallocatedPayments = PL.get_unallocatedPayments(INVDATE, strSuppCodeFrom, strSuppCodeTo, Pfrom, PTo, currency, strFCcurrency);

                // dsPayment stays null when the discount is off, and it is passed on to the next
                // form that way.
                if (chkSettDiscount)
                {
                    dsPayment = PL.get_TotalDisc(INVDATE, PAYSettDate, strSuppCodeFrom, strSuppCodeTo, Pfrom, PTo, currency, strFCcurrency);
                }

                // This branch nets each supplier's total against its unallocated payment. The next
                // branch runs when there are totals but no unallocated payment rows.
                if (dsUnallocatedPayments != null && dsUnallocatedPayments.Tables[0].Rows.Count > 0 && dsTotalTrans != null && dsTotalTrans.Tables[0].Rows.Count > 0)
                {                   

                    foreach (DataRow dr in dsTotalTrans.Tables[0].Rows)
                    {
                        if (dr["strCustCode"].ToString().Trim() != "")
                        {
                            DataRow[] dsDedPayment = null;
                            // Single quotes in the code are doubled so that the DataTable.Select
                            // filter expression stays well formed.
                            dsDedPayment = dsUnallocatedPayments.Tables[0].Select("strCustCode =  '" + dr["strCustCode"].ToString().Replace("'", "''").Trim() + "'");

                            // Each supplier is marked selected first, and the netting below may
                            // then unselect it.
                            PL.update_selected(INVDATE, dr["strCustCode"].ToString().Trim(), strFCcurrency);

                            if (dsDedPayment != null && dsDedPayment.Length > 0)
                            {

                                decimal invAmount = 0.00m;
                                decimal PaymentAmount = 0.00m;
                                decimal TotalTran = 0.00m;

                                // Both amounts are rounded to 2 places with halves rounded away
                                // from zero, so 10.005 becomes 10.01.
                                invAmount = Math.Round(Convert.ToDecimal(dr["TotalTranAmount"]), 2, MidpointRounding.AwayFromZero);
                                PaymentAmount = Math.Round(Convert.ToDecimal(dsDedPayment[0]["UnAllocPayment"]), 2, MidpointRounding.AwayFromZero);

                                // For example, a total of 500.00 with UnAllocPayment -600.00 gives
                                // 600 ≥ 500, so the total becomes 0.00 and the supplier is
                                // unselected. With -120.00 the test fails and the total becomes
                                // 500 + (-120) = 380.00.
                                if (Math.Abs(PaymentAmount) >= invAmount)
                                {
                                    dr["TotalTranAmount"] = "0.00";
                                    PL.update_unselected(INVDATE, dr["strCustCode"].ToString().Trim(), strFCcurrency);
                                }
                                else
                                {
                                    TotalTran = Math.Round(invAmount + PaymentAmount, 2, MidpointRounding.AwayFromZero);
                                    dr["TotalTranAmount"] = TotalTran.ToString().Trim();
                                    PL.update_selected(INVDATE, dr["strCustCode"].ToString().Trim(), strFCcurrency);
                                }
                            }
                            else
                            {

                                // When no unallocated payment row matches, PaymentAmount stays 0.
                                // The test then unselects any supplier whose rounded total is 0.00
                                // or less.
                                decimal invAmount = 0.00m;
                                decimal PaymentAmount = 0.00m;
                                decimal TotalTran = 0.00m;

                                invAmount = Math.Round(Convert.ToDecimal(dr["TotalTranAmount"]), 2, MidpointRounding.AwayFromZero);

                                if (Math.Abs(PaymentAmount) >= invAmount)
                                {

                                    dr["TotalTranAmount"] = "0.00";
                                    PL.update_unselected(INVDATE, dr["strCustCode"].ToString().Trim(), strFCcurrency);
                                }
                                else
                                {
                                    TotalTran = Math.Round(invAmount + PaymentAmount, 2, MidpointRounding.AwayFromZero);
                                    dr["TotalTranAmount"] = TotalTran.ToString().Trim();
                                    PL.update_selected(INVDATE, dr["strCustCode"].ToString().Trim(), strFCcurrency);
                                }
                            }
                        
                        }
                    }

                    // Commits the rewritten TotalTranAmount values so the table handed on shows no
                    // pending row changes.
                    dsTotalTrans.AcceptChanges();
                }
                else if (dsTotalTrans != null && dsTotalTrans.Tables[0].Rows.Count > 0)
                {
                    // With no unallocated payment data, PaymentAmount stays 0 for every row.
                    foreach (DataRow dr in dsTotalTrans.Tables[0].Rows)
                    {
                        decimal invAmount = 0.00m;
                        decimal PaymentAmount = 0.00m;
                        decimal TotalTran = 0.00m;

                        invAmount = Math.Round(Convert.ToDecimal(dr["TotalTranAmount"]), 2, MidpointRounding.AwayFromZero);                       
                        // The comparison is strict here, so a total of exactly 0.00 stays
                        // selected, while a negative total such as -5.00 is zeroed and unselected.
                        if (Math.Abs(PaymentAmount) > invAmount)
                        {
                            dr["TotalTranAmount"] = "0.00";
                            PL.update_unselected(INVDATE, dr["strCustCode"].ToString().Trim(), strFCcurrency);
                        }
                        else
                        {
                            TotalTran = Math.Round(invAmount + PaymentAmount, 2, MidpointRounding.AwayFromZero);
                            dr["TotalTranAmount"] = TotalTran.ToString().Trim();
                            PL.update_selected(INVDATE, dr["strCustCode"].ToString().Trim(), strFCcurrency);
                        }
                    }
                }

                // The next form opens only when totals exist. The filter values are set as static
                // members on the class and the data sets on the instance before ShowDialog.
                if (dsTotalTrans != null && dsTotalTrans.Tables[0].Rows.Count > 0)
                {
                    AutoSelectedPaymentForm selpayAuto = new AutoSelectedPaymentForm();
                    AutoSelectedPaymentForm.Currency = currency;
                    AutoSelectedPaymentForm.SupplierFrom = strSuppCodeFrom;
                    AutoSelectedPaymentForm.SupplierTo = strSuppCodeTo;
                    AutoSelectedPaymentForm.PriorityFrom = Pfrom;
                    AutoSelectedPaymentForm.PriorityTo = PTo;
                    AutoSelectedPaymentForm.INVDate = INVDATE;
                    AutoSelectedPaymentForm.PAYSettDate = PAYSettDate;
                    AutoSelectedPaymentForm.strExcludeFCCust = strFCcurrency;
                    AutoSelectedPaymentForm.strchkSettDisc = chkSettDiscount;
                    selpayAuto.dsTotalTrans = dsTotalTrans;
                    selpayAuto.dsUnallocatedPayments = dsUnallocatedPayments;
                    selpayAuto.dsTotalDisc = dsPayment;     
                    selpayAuto.ShowDialog();
                }
                else
                {
                    // An empty total set leaves the form open and puts focus back on the supplier
                    // start code so the filters can be changed.
                    DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    txtSuppAccFrom.Focus();
                    txtSuppAccFrom.SelectAll();
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading details.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Date_Leave

        /// <summary>
        /// On leaving, a blank due date is filled from the NlProp option row's datAsAtDate, not the
        /// PL row used at Load. A value that cannot convert to a date ends in the catch message.
        /// </summary>
        private void datDateINVDue_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataSet ds1 = new DataSet();
                ds1 = NlProp.getNLOptionData();

                if (ds1.Tables[0].Rows.Count > 0)
                {
                    if (datDateINVDue.Text == "")
                    {
                        datDateINVDue.Text = Convert.ToDateTime(ds1.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                    }


                }
            }

            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while chosing date.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }


        /// <summary>
        /// Same fill-on-blank rule as the due date, applied to the settlement payment date.
        /// </summary>
        private void datDatePaySett_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataSet ds1 = new DataSet();
                ds1 = NlProp.getNLOptionData();

                if (ds1.Tables[0].Rows.Count > 0)
                {
                    if (datDatePaySett.Text == "")
                    {
                        datDatePaySett.Text = Convert.ToDateTime(ds1.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                    }

                }
            }

            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while chosing date.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        #endregion

        #region Account Leave

        /// <summary>
        /// Checks that the typed start code exists in tblPLCustomerMaster under the current
        /// currency. A code not found is cleared and the supplier search opens at once.
        /// </summary>
        private void txtSuppAccFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtSuppAccFrom.Text.Trim() != "")
                {
                    StockProperties objProduct = new StockProperties();

                    // Quotes are doubled in both values so that a code containing an apostrophe
                    // stays inside its string literal in the query.
                    if (objProduct.IsProductExist("select strCustCode from tblPLCustomerMaster where strCustCode='" + txtSuppAccFrom.Text.Replace("'", "''") + "' and strCurCode = '" + txtCurrency.Text.Replace("'", "''") + "'") == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid supplier code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtSuppAccFrom.Text = "";
                        // The click handler is called directly, so the dialog opens as soon as
                        // focus leaves the field.
                        btnSuppAccSearchFrom_Click(sender, e);
                    }


                }
            }

            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }


        /// <summary>
        /// Same check for the end code. A failure clears it and opens the end-code search.
        /// </summary>
        private void txtSuppCodeTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtSuppCodeTo.Text != "")
                {
                    StockProperties objProduct = new StockProperties();

                    if (objProduct.IsProductExist("select strCustCode from tblPLCustomerMaster where strCustCode='" + txtSuppCodeTo.Text.Replace("'", "''") + "' and strCurCode = '" + txtCurrency.Text.Replace("'", "''") + "'") == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid supplier code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtSuppCodeTo.Text = "";
                        btnSuppAccSearchTo_Click(sender, e);
                    }


                }
            }

            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Checked Box

        /// <summary>
        /// Keeps the checkbox text in step with its state, showing Yes when ticked and No when not.
        /// </summary>
        private void chkSettdisc_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSettdisc.Checked)
                {
                    chkSettdisc.Text = "Yes";
                }
                else
                {
                    chkSettdisc.Text = "No";
                }
            }

            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing discount.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Priority Leave

        /// <summary>
        /// A blank start priority becomes 0, which matches how btnOK_Click reads a blank field.
        /// </summary>
        private void txtPriorityFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtPriorityFrom.Text == "")
                {
                    txtPriorityFrom.Text = "0";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing priority.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// A blank end priority also becomes 0, not the designer default of 9. A non-zero start
        /// then fails the start-not-above-end check.
        /// </summary>
        private void txtPriorityTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtPriorityTo.Text == "")
                {
                    txtPriorityTo.Text = "0";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing priority.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Currency Leave

        /// <summary>
        /// This runs every time focus leaves the editor. A blank currency is left alone, an unknown
        /// code is cleared and the search reopens, and a known code empties both supplier fields.
        /// </summary>
        private void txtCurrency_Leave(object sender, EventArgs e)
        {
            try
            {
                StockProperties objProperties = new StockProperties();
                if (txtCurrency.Text.Trim() != "")
                {
                    if (objProperties.IsProductExist("select strCurCode from tblCurrencyMaster where strCurCode='" + txtCurrency.Text.Replace("'", "''") + "'") == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid currency code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtCurrency.Text = "";
                        btnCurrencySearch_Click(sender, e);
                    }
                    else
                    {
                        // The supplier codes are cleared on each exit from a valid currency, even
                        // when the currency did not change, since they are validated against that
                        // currency.
                        txtSuppAccFrom.Text = "";
                        txtSuppCodeTo.Text = "";
                    }
                }            
            }

            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching currency.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region KeyDown

        /// <summary>
        /// F7 opens the search that matches the editor raising the key. Only txtCurrency's KeyDown
        /// is wired in the designer, and the other cases apply if this handler is attached to those
        /// editors.
        /// </summary>
        private void txtCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    // The switch goes by the control's Name string, so renaming an editor silently
                    // disables its case.
                    switch( ((TextEdit)sender).Name)
                    {
                        case "txtCurrency": btnCurrencySearch_Click(sender, e);
                            break;
                        case "txtSuppAccFrom": btnSuppAccSearchFrom_Click(sender, e);
                            break;
                        case "txtSuppCodeTo": btnSuppAccSearchTo_Click(sender, e);
                            break;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region SelectAll Methods

        /// <summary>
        /// Runs after the current message has been handled, which closes the short window in which
        /// a click counts as the click that entered the editor.
        /// </summary>
        void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Sets enter and queues its reset. A MouseDown handled before the queued reset runs, as
        /// when a click itself gave the focus, still sees enter as true.
        /// </summary>
        private void txtCurrency_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                // BeginInvoke posts ResetEnterFlag to the message queue instead of calling it, so
                // the flag outlives the rest of the current focus change.
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Copies the flag into needSelect for MouseUp and then flips it. After a focusing click it
        /// turns false; after a later click while it is false it turns true, so later clicks
        /// alternate.
        /// </summary>
        private void txtCurrency_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;

            enter = !enter;
        }

        /// <summary>
        /// Selecting the text on MouseUp rather than MouseDown keeps the editor's own click
        /// handling from moving the caret afterwards and cancelling the selection.
        /// </summary>
        private void txtCurrency_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
            {
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
            }
        }

        #endregion

        #region SelectAll Methods

        /// <summary>
        /// Same entry logic for the date editors. It shares the enter and needSelect fields with
        /// the text editors.
        /// </summary>
        private void datDateINVDue_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void datDateINVDue_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;

            enter = !enter;
        }

        /// <summary>
        /// DateEdit derives from TextEdit, so the cast succeeds for both date editors.
        /// </summary>
        private void datDateINVDue_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
            {
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
            }
        }

        #endregion

        #region Shortcut Keys

        /// <summary>
        /// Maps configurable keys to Exit and OK. The codes come from GlobalVeriables as strings
        /// and are compared with the numeric KeyCode, and a non-numeric setting makes int.Parse
        /// throw into the catch.
        /// </summary>
        private void AutoPaySelectAutoForm_KeyDown(object sender, KeyEventArgs e)
        {
            int i = 0;
            try
            {
                // i records that the exit branch ran, so the catch can tell a failure while
                // closing from one while saving.
                if ((int)e.KeyCode == int.Parse(ZalmeNia.DataAccess.GlobalVeriables.Exit))
                {
                    i = 1;
                    btnCancel_Click(sender, e);
                }

                if ((int)e.KeyCode == int.Parse(ZalmeNia.DataAccess.GlobalVeriables.Save))
                {
                    btnOK_Click(sender, e);
                }
            }
            catch (Exception)
            {
                if (i == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving record.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
            }
        }

        #endregion
        #endregion
        #region Class Level Declarations
        /// <summary>
        /// Shared by every editor wired to the Enter, MouseDown and MouseUp handlers. enter marks a
        /// focus change still being handled, and needSelect tells MouseUp to select all.
        /// </summary>
        private bool enter = false;
        private bool needSelect = false;
        #endregion

    }
}
