/*
 * Saves one payment or receipt for the SL or PL module, entered against an account on this form,
 * in a single handler, btnSave_Click. It first runs a chain of checks, each of which shows a
 * message and returns before anything is written: account, bank account, exchange rate, header,
 * active rows, amounts and cheque number. It then fills a default description, offers remittance
 * or receipt printing, and totals the allocation grid. Writing happens in two database
 * transactions, one that advances journal counters and one that posts the entry. The flow relies
 * on form fields that helper methods set, such as isPaymentAllocated and ActiveRowFlag, and it
 * resets the form afterwards.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Data;
using FastReport;
using DevExpress.XtraBars;
using FastReport.Utils;


namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Summary description for PaymentsMade.
    /// </summary>
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Each check returns early from inside the try, so the finally block still restores the
        /// cursor. Any exception, including a failed decimal or date conversion of a text box,
        /// lands in the single catch and is shown to the user.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The account code is the key for the customer lookup further down, so a blank
                // code stops the save before any query runs.
                if (txtAccount.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Account should not be blank.", GlobalVeriables.CompanyName);
                    return;
                }
                //Getting analysis codes
                DataSet dsnoloption = null;
                dsnoloption = NlProp.getNLOptionData();
                DataSet dsoption = null;
                // dsoption stays null for any module type other than SL or PL. It is read again
                // later for the print prompt and the reprint-remittance test.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    dsoption = SL.get_SLoption();

                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    dsoption = PL.get_PLoption();
                }
                // Calls the payment box's Leave handler directly, so whatever it does to the
                // amount fields is applied before they are validated and read below.
                txtPaytAmt_Leave(sender, e);
                // The user is only asked to confirm when the NL option fIsReqNlAnal is present,
                // non-empty and true and the bank account is blank. Answering No cancels the save;
                // Yes continues without NL posting for this entry.
                if (dsnoloption != null && dsnoloption.Tables[0].Rows.Count > 0 && dsnoloption.Tables[0].Rows[0]["fIsReqNlAnal"].ToString() != ""
                    && Convert.ToBoolean(dsnoloption.Tables[0].Rows[0]["fIsReqNlAnal"]) && txtBankAcc.Text.Trim() == "")
                {


                    if (XtraMessageBox.Show("This bank account is blank, the transaction will not affect the nominal ledger." + "\n" + "Do you Wish to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {

                        return;
                    }
                }


                // The account is treated as foreign currency only when the foreign-amount label
                // and box are both visible and the host currency code differs from FCCurrency. The
                // result is kept in the isForeignCurrAcc field, which also decides whether
                // SaveExchangeRate runs later.
                if (lblPaymentAmtFC.Visible && txtPaytAmtFC.Visible && HostCurrency.Trim() != FCCurrency.Trim())
                    isForeignCurrAcc = true;
                else
                    isForeignCurrAcc = false;

                // The rate defaults to 1 and stays 1 for a home-currency account or a blank rate
                // box.
                decimal CurValue = 1.0000M;
                if (isForeignCurrAcc)
                {
                    string curr_Det = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                    DataSet CurrencyDet = null;
                    CurrencyDet = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, curr_Det, new SqlParameter("@CurCode", txtCurrency.Text.Trim()));
                    // isConvMethod becomes true when the currency's own strConvMethod is "D", or
                    // failing that when the NL option's strConvMethod is "D". If the currency code
                    // finds no row, the field keeps whatever value it already had.
                    if (CurrencyDet != null && CurrencyDet.Tables[0].Rows.Count > 0)
                        if (CurrencyDet.Tables[0].Rows[0]["strConvMethod"].ToString() != null && CurrencyDet.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && CurrencyDet.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                            isConvMethod = true;
                        else if (dsnoloption != null && dsnoloption.Tables[0].Rows.Count > 0 && dsnoloption.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dsnoloption.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dsnoloption.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                            isConvMethod = true;
                        else
                            isConvMethod = false;

                    if (txtExchRate.Text.Trim() != "")
                        CurValue = Convert.ToDecimal(txtExchRate.Text);

                    // An explicit rate of 0 is rejected. A blank box does not reach this check
                    // with 0, because CurValue stays at its default of 1.
                    if (CurValue == 0)
                    {
                        XtraMessageBox.Show("Exchange rate should be entered.", GlobalVeriables.CompanyName);
                        return;
                    }
                }

                // ValidateHeader returning true means a header problem was found, so the save
                // stops.
                if (ValidateHeader())
                    return;

                // ActiveRowFlag is a shared field that ValidateActiveRows sets. It must be cleared
                // first so that a flag left over from an earlier attempt does not block this save.
                ActiveRowFlag = false;
                ValidateActiveRows();
                if (ActiveRowFlag)
                    return;

                // validate for zero
                bool ispaymentisNegativeValue = false;
                // The negative-amount check is skipped when the form was opened from, or is saving
                // for, bank reconciliation. ispaymentisNegativeValue then stays false for the
                // description and allocation tests below.
                if (!isFromBankReconcile && !saveforBankReconcile)
                {
                    ispaymentisNegativeValue = ValidatePaymentAmount();
                    if (ispaymentisNegativeValue)
                        return;
                }

                //For Description for Refunds
                if (txtDescription.Text.Trim() == "")
                {
                    // For Refunds, any non-zero payment or analysis total first gives "Payment
                    // Adjustment". The equality test after it can then overwrite that. Example:
                    // PL, payment 100, analysis 100 gives "Payment Adjustment" and then "Purchase
                    // Payment". Payment 100 with analysis 40 keeps "Payment Adjustment".
                    if (formName == "Refunds")
                    {
                        if (!ispaymentisNegativeValue && Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAnalysisTotal.Text) > 0)
                            txtDescription.Text = "Payment Adjustment";
                        else if (Math.Abs(Convert.ToDecimal(txtPaytAmt.Text)) > 0)
                            txtDescription.Text = "Payment Adjustment";
                        else if (Math.Abs(Convert.ToDecimal(txtAnalysisTotal.Text)) > 0)
                            txtDescription.Text = "Payment Adjustment";
                        // This test runs after the chain above, not as part of it. A zero
                        // difference therefore always replaces the adjustment text with the
                        // module's own text.
                        if (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAnalysisTotal.Text) == 0 && GlobalVeriables.ModuleType == "PL")
                            txtDescription.Text = "Purchase Payment";
                        else if (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAnalysisTotal.Text) == 0 && GlobalVeriables.ModuleType == "SL")
                            txtDescription.Text = "Sales Receipts";
                    }
                    else
                    {
                        // Outside Refunds, any non-zero payment or analysis total gives "Payment
                        // on Account". The module-specific text is reached only when both are
                        // zero.
                        if (!ispaymentisNegativeValue && Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAnalysisTotal.Text) > 0)
                            txtDescription.Text = "Payment on Account";
                        else if (Math.Abs(Convert.ToDecimal(txtPaytAmt.Text)) > 0)
                            txtDescription.Text = "Payment on Account";
                        else if (Math.Abs(Convert.ToDecimal(txtAnalysisTotal.Text)) > 0)
                            txtDescription.Text = "Payment on Account";
                        // for receipt form
                        else if (GlobalVeriables.ModuleType == "SL")
                            txtDescription.Text = "Sales Receipts";
                        // for payment form
                        else if (GlobalVeriables.ModuleType == "PL")
                            txtDescription.Text = "Purchase Payment";

                    }

                }


                // isPaymentAllocated is reset and then set by ValidatePaymentGrid. It decides both
                // this zero-amount check and which of the two save paths runs below.
                isPaymentAllocated = false;
                ValidatePaymentGrid();
                if (isPaymentAllocated == false)
                {
                    // An unallocated entry needs a payment or an analysis total. With both at 0.00
                    // there is nothing to post.
                    if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00M && Convert.ToDecimal(txtAnalysisTotal.Text) == 0.00M)
                    {
                        XtraMessageBox.Show("Payment amount should be entered.", GlobalVeriables.CompanyName);
                        txtPaytAmt.Focus();
                        txtPaytAmt.SelectAll();
                        return;
                    }
                }

                // For PL, a cheque number in txtFolio is required whenever the payment is
                // non-zero. A zero-payment allocation can be saved without one.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtFolio.Text.Trim() == "" && Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                    {
                        XtraMessageBox.Show("Cheque number should be entered.", GlobalVeriables.CompanyName);
                        txtFolio.Focus();
                        txtFolio.SelectAll();
                        return;
                    }

                }
                    string Custsql = string.Empty;
                    string queryoption = string.Empty;
                    // The customer and options tables are chosen by module. For any other module
                    // type both query strings stay empty.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        Custsql = "select * from tblcustomermaster where strcustcode=@CustCode";
                        queryoption = "select * from tblSLOptions";
                    }

                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        Custsql = "select * from tblPLCustomerMaster where strcustcode=@CustCode";
                        queryoption = "select * from tblPLOptions";
                    }

                    DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Custsql, new SqlParameter("@CustCode", txtAccount.Text));
                    DataSet dsSLOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, queryoption);
                    bool fIsLinkedWithNL = false;
                    // When the options table has a row, its NL control code must be set.
                    // fIsLinkedWithNL is true only for a non-empty true flag. With no options row
                    // it stays false, and the NL journal, period summary and account-detail writes
                    // are skipped.
                    if (dsSLOption.Tables[0].Rows.Count > 0)
                    {
                        if (dsSLOption.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim() == "")
                        {
                            XtraMessageBox.Show("NL control account is blank. Go to setting", GlobalVeriables.CompanyName);
                            return;
                        }

                        if (dsSLOption.Tables[0].Rows[0]["fIsLinkedWithNL"].ToString() != null && dsSLOption.Tables[0].Rows[0]["fIsLinkedWithNL"].ToString().Trim() != "" && Convert.ToBoolean(dsSLOption.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                            fIsLinkedWithNL = true;


                    }
                    DataTable dtRemittance = null;
                    // The remittance table is loaded only for PL. The user is offered a print
                    // before saving, with No as the default button, and the same table is used
                    // later for SaveReprintRemittance.
                    if (GlobalVeriables.ModuleType == "PL")
                        dtRemittance = loadRemittance();
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (dtRemittance != null && dtRemittance.Rows.Count > 0)
                        {
                        if (XtraMessageBox.Show("Print remittance advice report?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            btnPrintRemittance_Click(sender, e);
                        }
                    }
                }


                else if (dsoption.Tables[0].Rows.Count > 0 && dsoption.Tables[0].Rows[0]["fIsPrintMessage"].ToString() != "" && Convert.ToBoolean(dsoption.Tables[0].Rows[0]["fIsPrintMessage"]))
                {
                    if (XtraMessageBox.Show("Do you want to print receipts?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        loadPrintReport();
                }



                decimal AnalysisTotal = 0.00M, discAmtTotal = 0.00M, amountTotal = 0.00M, outstandTotal = 0.00M;
                if (grdvwPayment.RowCount > 0)
                {
                    // AcceptChanges commits pending grid edits on the bound table. The totals are
                    // then taken from a copy, so filling blanks with "0.00" below never changes
                    // the grid's own rows.
                    DataView dvAnal = (DataView)grdvwPayment.DataSource;
                    DataTable dtAnal = null;
                    dvAnal.Table.AcceptChanges();
                    if (dvAnal != null)
                        dtAnal = dvAnal.Table.Copy();

                    if (dtAnal != null && dtAnal.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtAnal.Rows)
                        {
                            if (dr[Payment].ToString().Trim() == "")
                                dr[Payment] = "0.00";
                            if (dr[Discount].ToString().Trim() == "")
                                dr[Discount] = "0.00";
                            if (dr[Amount].ToString().Trim() == "")
                                dr[Amount] = "0.00";
                            if (dr[Outstand].ToString().Trim() == "")
                                dr[Outstand] = "0.00";
                            amountTotal += Convert.ToDecimal(dr[Amount]);
                            outstandTotal += Convert.ToDecimal(dr[Outstand]);
                            // A row with a negative Amount subtracts its Payment instead of adding
                            // it. Example: one row with Amount 200 and Payment 150 plus one with
                            // Amount -30 and Payment 30 give AnalysisTotal 150 - 30 = 120. Only
                            // positive discounts add to discAmtTotal.
                            if (Convert.ToDecimal(dr[Amount]) < 0)
                                AnalysisTotal -= Convert.ToDecimal(dr[Payment]);
                            else
                                AnalysisTotal += Convert.ToDecimal(dr[Payment]);
                            if (Convert.ToDecimal(dr[Discount]) > 0.00M)
                                discAmtTotal += Convert.ToDecimal(dr[Discount]);
                        }
                    }
                    // The sign check applies only when analysis plus discount is positive and the
                    // payment is non-zero. Example: payment -50 against an analysis of 120 gives
                    // signs -1 and 1, so the save is refused.
                    if (txtPaytAmt.Text.Trim() != "" && (AnalysisTotal + discAmtTotal) > 0.00M)

                        if ((Convert.ToDecimal(txtPaytAmt.Text) != 0.00M) && (Math.Sign(Convert.ToDecimal(txtPaytAmt.Text)) != Math.Sign(AnalysisTotal + discAmtTotal)))
                        {
                            XtraMessageBox.Show("Cheque amount can not be less than the analysis total.", GlobalVeriables.CompanyName);
                            txtPaytAmt.Focus();
                            txtPaytAmt.SelectAll();
                            return;
                        }


                }

                //Getting analysis codes
                DataSet dsOption = null;
                ZalmeNia.BussinessLogic.AddJournalEntry clsAddEntry = new ZalmeNia.BussinessLogic.AddJournalEntry();
                ZalmeNia.BussinessLogic.TranHeaderNInvoiceDetails saveTrans = new TranHeaderNInvoiceDetails();

                // The journal counters are advanced only when there is a positive analysis or
                // discount total. This happens in a separate transaction that is committed before
                // the posting transaction opens.
                if (AnalysisTotal > 0.00M || discAmtTotal > 0.00M)
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        dsOption = SL.get_SLoption();

                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        dsOption = PL.get_PLoption();
                    }

                    using (SqlConnection con = Connection.getDbConn())
                    {
                        con.Open();
                        SqlTransaction transaction = con.BeginTransaction("Rollback");

                        // The converted values here are not stored. What matters are the calls to
                        // SLJrnlAutoIncrement or PLJrnlAutoIncrement and then
                        // NlJrnlNoAutoIncreament, which all run on this one transaction.
                        if (dsOption != null && dsOption.Tables[0].Rows.Count > 0 && dsOption.Tables[0].Rows[0]["curLastSLJrnlNo"].ToString().Trim() != "")
                            Convert.ToDecimal(dsOption.Tables[0].Rows[0]["curLastSLJrnlNo"]);
                        if (GlobalVeriables.ModuleType == "SL")
                            Convert.ToDecimal(saveTrans.SLJrnlAutoIncrement(transaction));
                        else if (GlobalVeriables.ModuleType == "PL")
                            Convert.ToDecimal(saveTrans.PLJrnlAutoIncrement(transaction));

                        clsAddEntry.NlJrnlNoAutoIncreament(transaction);

                        transaction.Commit();
                        con.Close();
                        con.Dispose();
                        transaction.Dispose();
                    }
                }

                // An amount to allocate is kept only when the payment-minus-analysis difference is
                // non-zero, the payment is not flagged negative, and the difference's size equals
                // txtAmttoAlloc's. Example: payment 500, analysis 300, box 200 gives 200. With the
                // box showing 150 it gives 0.
                if (Math.Abs(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAnalysisTotal.Text)) > 0
                    && ispaymentisNegativeValue == false
                    && Math.Abs(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAnalysisTotal.Text)) == (Math.Abs(Convert.ToDecimal(txtAmttoAlloc.Text))))
                {
                    amountToAllocated = Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAnalysisTotal.Text);
                }
                else
                    amountToAllocated = 0;


                //Save the Payment Details
                int CreateForPostingNoofPaymantAndRefunds = 0;
                // The allocated path posts the header only in one of two cases: a positive payment
                // with a positive amount left to allocate, or a non-zero analysis total. In either
                // case SaveAllocation always runs.
                if (isPaymentAllocated)
                {
                    using (SqlConnection con = Connection.getDbConn())
                    {
                        con.Open();
                        SqlTransaction transaction = con.BeginTransaction("Rollback");
                        if (Convert.ToDecimal(txtPaytAmt.Text) > 0 && Convert.ToDecimal(txtAmttoAlloc.Text) > 0)
                        {
                            // The write order is header, then NL journal, period summary and
                            // account details, then customer master and bank reconciliation. The
                            // NL-side writes run only when a bank account is set and the ledger is
                            // linked to NL.
                            savePLTranHeader(transaction);
                            if (txtBankAcc.Text.Trim() != "" & fIsLinkedWithNL)
                            {
                                saveNLJournalDetails(transaction);
                                SaveDatePeriodSummary(transaction);
                                saveAccountdetails(transaction);
                            }
                            UpdateCustomerMaster(transaction);
                            if (isFromBankReconcile && txtBankAcc.Text != "")
                            {
                                saveBankReconcileIntegration(transaction);
                            }
                            CreateForPostingNoofPaymantAndRefunds++;
                        }
                        else if (Math.Abs(Convert.ToDecimal(txtAnalysisTotal.Text)) > 0)
                        {
                            // A zero or negative payment with a non-zero analysis total needs
                            // confirmation. Answering No leaves the using block before Commit, so
                            // no writes from this transaction are kept.
                            if (Convert.ToDecimal(txtPaytAmt.Text) <= 0)
                            {

                                if (XtraMessageBox.Show("The payment amount is zero." + "\n" + "Do you Wish to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {

                                    return;
                                }
                            }
                            savePLTranHeader(transaction);
                            if (txtBankAcc.Text.Trim() != "" & fIsLinkedWithNL)
                            {
                                saveNLJournalDetails(transaction);
                                SaveDatePeriodSummary(transaction);
                                saveAccountdetails(transaction);
                            }
                            UpdateCustomerMaster(transaction);
                            if (isFromBankReconcile && txtBankAcc.Text != "")
                            {
                                saveBankReconcileIntegration(transaction);
                            }
                            CreateForPostingNoofPaymantAndRefunds++;
                        }
                        SaveAllocation(transaction);
                        if (isForeignCurrAcc)
                            SaveExchangeRate(transaction);
                        // A reprint-remittance record is saved only for PL, when remittance rows
                        // were loaded and the fIsReprintRemit option is true. That option is read
                        // from dsoption, which was loaded at the start of the save.
                        if (GlobalVeriables.ModuleType == "PL" && dtRemittance != null && dtRemittance.Rows.Count > 0 && dsoption.Tables[0].Rows[0]["fIsReprintRemit"].ToString() != null &&
                            dsoption.Tables[0].Rows[0]["fIsReprintRemit"].ToString() != "" && Convert.ToBoolean(dsoption.Tables[0].Rows[0]["fIsReprintRemit"]))
                        {
                            SaveReprintRemittance(transaction, dtRemittance);
                        }
                        // TraverseControls is called with false here, before Commit, and with true
                        // again after Clear once the save has finished.
                        TraverseControls(this, false);
                        // Save the date in login details
                        if (GlobalVeriables.DefaultDateinLoginScreen != null && GlobalVeriables.DefaultDateinLoginScreen != "" &&
                            GlobalVeriables.DefaultDateinLoginScreen == "A")
                        {
                            // When the login default date mode is "A", the entry date is stored as
                            // the as-at date. SL, SO and IN update tblSLOptions and every other
                            // module updates tblPLOptions, with the date written as yyyy/MM/dd
                            // inside the posting transaction.
                            string option = "";
                            if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                                option = "update tblSLOptions set datAsAtDate ='" + Convert.ToDateTime(datDate.Text).ToString("yyyy/MM/dd") + "'";
                            else
                                option = "update tblPLOptions set datAsAtDate ='" + Convert.ToDateTime(datDate.Text).ToString("yyyy/MM/dd") + "'";
                            Convert.ToBoolean(SqlHelper.ExecuteNonQuery(transaction, CommandType.Text, option));
                        }
                        transaction.Commit();
                        con.Close();
                        con.Dispose();
                        transaction.Dispose();
                    }
                }
                else
                {
                    using (SqlConnection con = Connection.getDbConn())
                    {
                        con.Open();
                        SqlTransaction transaction = con.BeginTransaction("Rollback");
                        // The unallocated path posts only when the payment is non-zero, in either
                        // sign, and never calls SaveAllocation. Its other optional writes match
                        // the allocated path.
                        if (Math.Abs(Convert.ToDecimal(txtPaytAmt.Text)) > 0)
                        {
                            savePLTranHeader(transaction);
                            if (txtBankAcc.Text.Trim() != "" & fIsLinkedWithNL)
                            {
                                saveNLJournalDetails(transaction);
                                SaveDatePeriodSummary(transaction);
                                saveAccountdetails(transaction);
                            }
                            UpdateCustomerMaster(transaction);
                            if (isFromBankReconcile && txtBankAcc.Text != "")
                            {
                                saveBankReconcileIntegration(transaction);
                            }
                            CreateForPostingNoofPaymantAndRefunds++;
                        }
                        if (isForeignCurrAcc)
                            SaveExchangeRate(transaction);
                        if (GlobalVeriables.ModuleType == "PL" && dtRemittance != null && dtRemittance.Rows.Count > 0 && dsoption.Tables[0].Rows[0]["fIsReprintRemit"].ToString() != null &&
                            dsoption.Tables[0].Rows[0]["fIsReprintRemit"].ToString() != "" && Convert.ToBoolean(dsoption.Tables[0].Rows[0]["fIsReprintRemit"]))
                        {
                            SaveReprintRemittance(transaction, dtRemittance);
                        }
                        // Save the date in login details
                        if (GlobalVeriables.DefaultDateinLoginScreen != null && GlobalVeriables.DefaultDateinLoginScreen != "" &&
                            GlobalVeriables.DefaultDateinLoginScreen == "A")
                        {
                            string option = "";
                            if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                                option = "update tblSLOptions set datAsAtDate ='" + Convert.ToDateTime(datDate.Text).ToString("yyyy/MM/dd") + "'";
                            else
                                option = "update tblPLOptions set datAsAtDate ='" + Convert.ToDateTime(datDate.Text).ToString("yyyy/MM/dd") + "'";
                            Convert.ToBoolean(SqlHelper.ExecuteNonQuery(transaction, CommandType.Text, option));
                        }
                        TraverseControls(this, false);

                        transaction.Commit();
                        con.Close();
                        con.Dispose();
                        transaction.Dispose();
                        // These buttons are disabled after Commit. The reset below turns Save and
                        // Cancel back on, while Automatic and Pay In Full stay off until another
                        // step enables them.
                        btnSave.Enabled = false;
                        btnCancel.Enabled = false;
                        btnAutomatic.Enabled = false;
                        btnPayInFull.Enabled = false;
                    }
                }

                // The message shows SLJrnlNo and NLJrnlNo rounded to two decimals, plus the cheque
                // reference. A save that posted nothing clears the text instead.
                if (CreateForPostingNoofPaymantAndRefunds == 1)
                    txtSavingDetails.Text = "Entry No: " + Math.Round(SLJrnlNo, 2, MidpointRounding.AwayFromZero) + "" + " .  NL Journal: " + Math.Round(NLJrnlNo, 2, MidpointRounding.AwayFromZero) + " Posted." + " Reference: " + txtFolio.Text + " .";
                else
                    txtSavingDetails.Text = "";
                // The entry date is kept in savedDate before Clear resets the form for the next
                // entry on the same account box.
                savedDate = datDate.Text;
                Clear();
                TraverseControls(this, true);
                txtFolio.Text = "";
                txtDescription.Text = "";
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnAutomatic.Enabled = false;
                btnPayInFull.Enabled = false;
                // The allocation and pay-in-full flags are cleared so that the next entry starts
                // with no allocation state carried over.
                isPaymentAllocated = false;
                txtAccount.Focus();
                txtAccount.SelectAll();
                isCheckPayInFull = false;
                // A form opened from bank reconciliation handles a single entry, so it closes
                // itself after a successful save.
                if (isFromBankReconcile)
                {
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The message includes the full exception text. Any transaction that had not
                // reached Commit is left behind when its using block disposes the connection.
                XtraMessageBox.Show("An error occurred while saving details." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                // The finally block runs after every early return as well, so the wait cursor
                // never stays on.
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
