/*
 * Handles the invoice-account side of the domestic invoice form: it builds the document number,
 * looks up a customer and copies their details into the form's fields, works out payment due dates
 * and payment days, and wires F7 and click shortcuts on the input boxes. The search handler writes
 * the chosen code into txtInvoiceAcc. txtInvoiceAcc_TextChanged then reads that code back, queries
 * tblCustomerMaster, tblSLOptions, NL options, tblcustomerSummary and tblCurrencyMaster, and fills
 * the other tabs. State is shared with the rest of the form through fields such as fIsAutoDocNo,
 * tempNo, isCrLimitExceed, isForeignCurrAcc, src, isEdit, IsPeriodicDoc, defaultWh,
 * isFromBankReconcile and BankAccountReconcile, and with other forms through
 * GlobalVeriables.searchItem and GlobalVeriables.FormName.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Views.Base;
using System.Data.OleDb;
using DevExpress.XtraBars;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the numbering settings for curLayoutCode and uses only the first row returned.
        /// With auto-numbering on, the document number is the prefix plus intNextDocNo zero-padded
        /// to intNoofDigits, and the box is locked. With it off, the box is unlocked and holds just
        /// the prefix for the user to complete. An empty result makes Rows[0] throw, and the
        /// exception goes back to the caller.
        /// </summary>
        private void AutoIncriment()
        {
            try
            {
                string sqlInc = @"select intNextDocNo,intNoofDigits,strDocPrefix,fNoAuto 
                                from tblDocMaster  inner join tblDocHierarchy on tblDocMaster.strDocType=tblDocHierarchy.strDocType
                                where tblDocMaster.strLayoutCode=@layoutCode";
                DataSet dsInc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlInc, new SqlParameter("@layoutCode", curLayoutCode));
                string docPrefix = dsInc.Tables[0].Rows[0]["strDocPrefix"].ToString();
                // Both values are stored in form fields, so they stay available to other methods
                // of the form after this one returns.
                fIsAutoDocNo = Convert.ToBoolean(dsInc.Tables[0].Rows[0]["fNoAuto"]);
                tempNo = Convert.ToInt32(dsInc.Tables[0].Rows[0]["intNextDocNo"]);
                if (fIsAutoDocNo)
                {
                    int noOfDigits = Convert.ToInt32(dsInc.Tables[0].Rows[0]["intNoofDigits"]);
                    // PadLeft only adds zeros and never truncates. For example, prefix "INV", next
                    // number 42 and 6 digits give "INV000042", while 1234567 with 6 digits stays
                    // "1234567".
                    String number = tempNo.ToString().PadLeft(noOfDigits, '0');
                    this.txtDocumentNo.Text = docPrefix + number;
                    this.txtDocumentNo.Enabled = false;
                }
                else
                {
                    txtDocumentNo.Enabled = true;
                    this.txtDocumentNo.Properties.ReadOnly = false;
                    txtDocumentNo.Text = docPrefix;
                }
                // The same document number is mirrored into the number boxes on the delivery,
                // supplier-info, document-info and periodic tabs, so those tabs show the number
                // this method just produced.
                txtDeliveryInfoDocNo.Text = txtDocumentNo.Text;
                txtSupplerInfoDocumentNo.Text = txtDocumentNo.Text;
                txtDeliveryInfoDocNo.Text = txtDocumentNo.Text;
                txtDocumentInfoDocNo.Text = txtDocumentNo.Text;
                txtPeriodicDocumentNo.Text = txtDocumentNo.Text;
            }
            catch (Exception ex)
            {
                // Rethrown unchanged, so the method that calls AutoIncriment decides how a failed
                // lookup is reported.
                throw ex;
            }
        }

        /// <summary>
        /// When the user types a due date by hand, payment days are recalculated as the whole days
        /// between the document date and that due date. For example, 10 Mar to 15 Apr gives 36.
        /// Customers whose PayMonths is "End of Month" keep their stored days, because their due
        /// date is derived from month ends instead. The customer row is looked up by the delivery
        /// account code. This handler has no catch, so a code with no row lets the Rows[0]
        /// exception escape.
        /// </summary>
        private void dateEditPaymentDueOn_Leave(object sender, EventArgs e)
        {
            if (dateEditPaymentDueOn.Text != "")
            {
                string str = "Select * from tblCustomerMaster where strCustCode=@custCode";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str, new SqlParameter("@custCode", txtDeliveryAcc.Text));
                string payMonth = ds.Tables[0].Rows[0]["PayMonths"].ToString();
                if (payMonth != "End of Month")
                {
                    TimeSpan timeDiff = dateEditPaymentDueOn.DateTime - dateEditDate.DateTime;
                    // TotalDays is fractional when the two values carry different times of day;
                    // Convert.ToInt32 rounds it to the nearest whole number.
                    int days = Convert.ToInt32(timeDiff.TotalDays);
                    txtPaymentDays.Text = days.ToString();
                }
            }

        }

        /// <summary>
        /// Opens the find dialog in customer-code mode and treats a non-empty
        /// GlobalVeriables.searchItem afterwards as a selection. The customer row then comes from
        /// BindCustomerListForInv and only its first row is used. Writing the code into
        /// txtInvoiceAcc is what lets txtInvoiceAcc_TextChanged, which reads that box, fill the
        /// rest of the customer fields.
        /// </summary>
        private void btnFindInvoiceAcc_Click(object sender, EventArgs e)
        {
            try
            {
                FindDomecticInvoice findDomestic = new FindDomecticInvoice();
                findDomestic.isCustomerCode = true;
                findDomestic.showAddBtn = true;
                // ShowDialog blocks until the dialog closes. The two flags are cleared afterwards
                // so that a later use of the same dialog object does not start in customer mode.
                findDomestic.ShowDialog();
                findDomestic.isCustomerCode = false;
                findDomestic.showAddBtn = false;

                SalesInvoiceEntry bl = new SalesInvoiceEntry();

                if (GlobalVeriables.searchItem != "")
                {
                    // The credit-limit flag is cleared because a different customer is being
                    // chosen, and any earlier result no longer applies.
                    isCrLimitExceed = false;
                    DataSet ds = bl.BindCustomerListForInv();

                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        txtInvoiceAcc.Text = ds.Tables[0].Rows[0]["strCustCode"].ToString();
                        // An on-hold customer needs an explicit Yes. Answering No clears the box
                        // and returns early, which also skips bind_Ageing and the reset of
                        // GlobalVeriables.searchItem at the end of the method.
                        if (ds.Tables[0].Rows[0]["fIsOnHold"].ToString() != null && Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsOnHold"]))
                        {
                            DialogResult dr = XtraMessageBox.Show("Customer '" + ds.Tables[0].Rows[0]["strCustCode"].ToString() + "' is on stop. Do you wish to continue? ", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (dr == DialogResult.No)
                            {
                                txtInvoiceAcc.Text = "";
                                txtInvoiceAcc.Focus();
                                return;
                            }
                        }

                        // A customer flagged as delivery-only is rejected as an invoice account,
                        // and the customer fields are cleared. Any other customer becomes the
                        // delivery account too, but only when no delivery account has been entered
                        // yet.
                        if (Convert.ToBoolean(ds.Tables[0].Rows[0]["FIsOnlyDelivery"]) == false)
                        {
                            if (txtDeliveryAcc.Text == "")
                            {
                                txtDeliveryAcc.Text = ds.Tables[0].Rows[0]["strCustCode"].ToString();
                            }
                        }
                        else if (Convert.ToBoolean(ds.Tables[0].Rows[0]["FIsOnlyDelivery"]) == true)
                        {
                            XtraMessageBox.Show("Delivery account can not be used as Invoice account.", GlobalVeriables.CompanyName);
                            txtInvoiceAcc.Text = "";
                            ClearCustInfoFields();
                        }

                        // bind_Ageing runs on both branches above, including after a delivery-only
                        // customer has been rejected.
                        bind_Ageing();
                        txtInvoiceAcc.Focus();
                    }
                }
                // Cleared so that the next search does not reuse this selection.
                GlobalVeriables.searchItem = "";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching invoice account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Fills the form from the customer whose code is in txtInvoiceAcc and from the
        /// sales-ledger options row. Each run issues several database queries. A code with no
        /// customer row changes nothing, except that it clears the payment description on a Cash
        /// Invoice. Any exception, for example from an empty options table or an unparsable date,
        /// is reported through the catch at the end.
        /// </summary>
        private void txtInvoiceAcc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SLCustListProperties _bl = new SLCustListProperties();
                NLAccountList _nlAccountList = new NLAccountList();

                NLAccListProperties _nlAccListProperties = new NLAccListProperties();
                SOPProperties _sop = new SOPProperties();
                string hostCurr = string.Empty;
                string invAccCurr = string.Empty;
                string currExRate = string.Empty;

                DataSet dsHostCurrency = null;
                dsHostCurrency = _nlAccListProperties.getNLOptionData();

                // The delivery account is saved in src before the lines below can overwrite it
                // with the invoice account.
                src = txtDeliveryAcc.Text;
                string strSQLCustomerMaster = "Select * from tblCustomerMaster where strCustCode=@custCode";
                DataSet dsCustomerMaster = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQLCustomerMaster, new SqlParameter("@custCode", txtInvoiceAcc.Text));
                string strSQLSOp = "select * from tblSLOptions";
                DataSet dsStrSOp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQLSOp);

                SLCustListProperties bl = new SLCustListProperties();
                if (dsCustomerMaster.Tables[0].Rows.Count > 0)
                {
                    // An empty delivery account defaults to the invoice account, which mirrors the
                    // rule in btnFindInvoiceAcc_Click.
                    if (txtDeliveryAcc.Text == "")
                    {
                        txtDeliveryAcc.Text = txtInvoiceAcc.Text;
                    }

                    // Currency, post code, email and remark are only overwritten when the customer
                    // has a non-blank value, so blank customer fields leave the previous text in
                    // place.
                    if (dsCustomerMaster.Tables[0].Rows[0]["strCurCode"].ToString().Trim() != "")
                    {
                        txtCurrency.Text = dsCustomerMaster.Tables[0].Rows[0]["strCurCode"].ToString();
                    }
                    if (dsCustomerMaster.Tables[0].Rows[0]["strPostCode"].ToString().Trim() != "")
                    {
                        txtInvPostCode.Text = dsCustomerMaster.Tables[0].Rows[0]["strPostCode"].ToString();
                    }

                    if (dsCustomerMaster.Tables[0].Rows[0]["strEmail"].ToString() != null && dsCustomerMaster.Tables[0].Rows[0]["strEmail"].ToString().Trim() != "")
                    {
                        txtInvEmail.Text = dsCustomerMaster.Tables[0].Rows[0]["strEmail"].ToString().Trim();
                    }

                    if (dsCustomerMaster.Tables[0].Rows[0]["strCustRemark"].ToString() != null && dsCustomerMaster.Tables[0].Rows[0]["strCustRemark"].ToString().Trim() != "")
                    {
                        memoInv.Text = dsCustomerMaster.Tables[0].Rows[0]["strCustRemark"].ToString().Trim();
                    }

                    // When PayDays is set, the due date follows PayMonths. Any PayMonths value
                    // other than the two handled here leaves the due date unchanged, while the
                    // payment-days box still takes PayDays.
                    if (dsCustomerMaster.Tables[0].Rows[0]["PayDays"].ToString() != "" && dsCustomerMaster.Tables[0].Rows[0]["PayDays"].ToString() != null)
                    {
                        txtPaymentDays.Text = dsCustomerMaster.Tables[0].Rows[0]["PayDays"].ToString();
                        string payMonth = dsCustomerMaster.Tables[0].Rows[0]["PayMonths"].ToString();
                        // dateEditDate.Text is parsed with the current culture's date format. Text
                        // that does not parse throws, and the outer catch reports it.
                        DateTime effectiveDate = Convert.ToDateTime(dateEditDate.Text);
                        if (payMonth != "" && payMonth == "End of Month")
                        {
                            // Due date is day PayDays of the following month. For example, invoice
                            // 10 Mar with PayDays 15 goes to 1 Apr, moves back 1 day to 31 Mar,
                            // then forward 15 days, giving 15 Apr.
                            dateEditPaymentDueOn.Text = effectiveDate.AddDays(1 - effectiveDate.Day).AddMonths(1).AddDays(-1 + Convert.ToDouble(txtPaymentDays.Text)).ToShortDateString();
                        }
                        else if (payMonth != "" && payMonth == "Date of Invoice")
                        {
                            // Under "Date of Invoice", a document dated after day PayDays gets
                            // PayDays added to its date. Otherwise the due date is day PayDays of
                            // the same month. For example, 28 Mar with 25 gives 22 Apr, and 10 Mar
                            // with 25 gives 25 Mar.
                            if (effectiveDate.Day > Convert.ToInt32(txtPaymentDays.Text))
                            {
                                dateEditPaymentDueOn.Text = effectiveDate.AddDays((Convert.ToDouble(txtPaymentDays.Text))).ToShortDateString();
                            }
                            else
                            {
                                dateEditPaymentDueOn.Text = effectiveDate.AddDays(-effectiveDate.Day + (Convert.ToDouble(txtPaymentDays.Text))).ToShortDateString();
                            }
                        }
                    }
                    else
                    {
                        // Without PayDays, the payment days come from intCrDays, or 0 when that is
                        // blank, and the due date is simply the document date plus those days. For
                        // example, 10 Mar with 30 days gives 9 Apr.
                        if (dsCustomerMaster.Tables[0].Rows[0]["intCrDays"].ToString().Trim() != "" && dsCustomerMaster.Tables[0].Rows[0]["intCrDays"].ToString() != null)
                        {
                            txtPaymentDays.Text = dsCustomerMaster.Tables[0].Rows[0]["intCrDays"].ToString();
                        }
                        else
                        {
                            txtPaymentDays.Text = "0";
                        }
                        dateEditPaymentDueOn.Text = Convert.ToDateTime(dateEditDate.Text.ToString()).AddDays(Convert.ToInt32(txtPaymentDays.Text)).ToShortDateString();
                    }
                    // The rate is reset to 1 for every customer. It is replaced further down
                    // whenever a currency code is known.
                    txtExchRate.Text = "1.00000";
                    txtCustomerAccount.Text = txtInvoiceAcc.Text;
                    txtName.Text = dsCustomerMaster.Tables[0].Rows[0]["strCustName"].ToString();
                    lblCustDesc.Visible = true;
                    lblCustDesc.Text = dsCustomerMaster.Tables[0].Rows[0]["strCustName"].ToString();
                    txtSupplierInfoAddress1.Text = dsCustomerMaster.Tables[0].Rows[0]["strAddress1"].ToString();
                    txtSupplierInfoAddress2.Text = dsCustomerMaster.Tables[0].Rows[0]["strAddress2"].ToString();
                    txtSupplierInfoAddress3.Text = dsCustomerMaster.Tables[0].Rows[0]["strAddress3"].ToString();
                    txtSupplierInfoAddress4.Text = dsCustomerMaster.Tables[0].Rows[0]["strAddress4"].ToString();
                    txtSupplierInfoComment1.Text = dsCustomerMaster.Tables[0].Rows[0]["strComment1"].ToString();
                    txtSupplierInfoComment2.Text = dsCustomerMaster.Tables[0].Rows[0]["strComment2"].ToString();
                    // Outside bank reconciliation, the bank account is the customer's own bank
                    // code, or else the sales-ledger default; when both are blank, the box keeps
                    // its previous value. From reconciliation, the account passed in through
                    // BankAccountReconcile is used, and the payment description becomes the
                    // customer name.
                    if (isFromBankReconcile == false)
                    {
                        if (dsCustomerMaster.Tables[0].Rows[0]["strCustBankAccCode"].ToString().Trim() != "")
                        {
                            txtNLBankAccount.Text = dsCustomerMaster.Tables[0].Rows[0]["strCustBankAccCode"].ToString();
                        }
                        else if (dsStrSOp.Tables[0].Rows[0]["strNLBankCode"].ToString().Trim() != "")
                        {
                            txtNLBankAccount.Text = dsStrSOp.Tables[0].Rows[0]["strNLBankCode"].ToString();
                        }
                    }
                    else
                    {
                        txtNLBankAccount.Text = BankAccountReconcile;
                        txtPaymentDescription.Text = dsCustomerMaster.Tables[0].Rows[0]["strCustName"].ToString().Trim();

                    }


                    txtVatReg.Text = dsCustomerMaster.Tables[0].Rows[0]["strVATRegnNo"].ToString();

                    txtCountryCode.Text = dsCustomerMaster.Tables[0].Rows[0]["strCountryCode"].ToString();
                    txtVatCode.Text = dsCustomerMaster.Tables[0].Rows[0]["strVATCode"].ToString();
                    // Balance, credit limit, discount and settlement discount fall back to "0.00"
                    // when blank, so the numeric boxes never end up empty.
                    if (dsCustomerMaster.Tables[0].Rows[0]["curCustBal"].ToString().Trim() != "" && dsCustomerMaster.Tables[0].Rows[0]["curCustBal"].ToString() != null)
                    {
                        txtCreditBalence.Text = dsCustomerMaster.Tables[0].Rows[0]["curCustBal"].ToString();
                    }
                    else
                    {
                        txtCreditBalence.Text = "0.00";
                    }
                    if (dsCustomerMaster.Tables[0].Rows[0]["curCrLimit"].ToString().Trim() != "" && dsCustomerMaster.Tables[0].Rows[0]["curCrLimit"].ToString() != null)
                    {
                        txtCreditLimit.Text = dsCustomerMaster.Tables[0].Rows[0]["curCrLimit"].ToString();
                    }
                    else
                    {
                        txtCreditLimit.Text = "0.00";
                    }
                    if (dsCustomerMaster.Tables[0].Rows[0]["curCustDisc"].ToString().Trim() != "" && dsCustomerMaster.Tables[0].Rows[0]["curCustDisc"].ToString() != null)
                    {
                        txtDiscount.Text = dsCustomerMaster.Tables[0].Rows[0]["curCustDisc"].ToString();
                    }
                    else
                    {
                        txtDiscount.Text = "0.00";
                    }
                    if (dsCustomerMaster.Tables[0].Rows[0]["cursetlDisc"].ToString().Trim() != "" && dsCustomerMaster.Tables[0].Rows[0]["cursetlDisc"].ToString() != null)
                    {
                        txtSetlDisc.Text = dsCustomerMaster.Tables[0].Rows[0]["cursetlDisc"].ToString();
                    }
                    else
                    {
                        txtSetlDisc.Text = "0.00";
                    }
                    if (dsCustomerMaster.Tables[0].Rows[0]["strCustClassCode"].ToString().Trim() != "" && dsCustomerMaster.Tables[0].Rows[0]["strCustClassCode"].ToString() != null)
                    {
                        txtSupplierClasfn.Text = dsCustomerMaster.Tables[0].Rows[0]["strCustClassCode"].ToString();
                    }
                    else
                    {
                        txtSupplierClasfn.Text = "";
                    }


                    // The price code must be a single character. 'C' and '0' both select index 0,
                    // '1' to '7' select the matching index, and any other character leaves the
                    // current selection. A value longer than one character makes Convert.ToChar
                    // throw, and the outer catch reports it.
                    if (Convert.ToString(dsCustomerMaster.Tables[0].Rows[0]["strInvPriceCode"]).Trim() != "")
                    {
                        switch (Convert.ToChar(dsCustomerMaster.Tables[0].Rows[0]["strInvPriceCode"]))
                        {
                            case 'C':
                                {
                                    this.cboPriceCode.SelectedIndex = 0;
                                    break;
                                }
                            case '0':
                                {
                                    cboPriceCode.SelectedIndex = 0;
                                    break;
                                }

                            case '1':
                                {
                                    cboPriceCode.SelectedIndex = 1;
                                    break;
                                }
                            case '2':
                                {
                                    cboPriceCode.SelectedIndex = 2;
                                    break;
                                }
                            case '3':
                                {
                                    cboPriceCode.SelectedIndex = 3;
                                    break;
                                }
                            case '4':
                                {
                                    cboPriceCode.SelectedIndex = 4;
                                    break;
                                }
                            case '5':
                                {
                                    cboPriceCode.SelectedIndex = 5;
                                    break;
                                }
                            case '6':
                                {
                                    cboPriceCode.SelectedIndex = 6;
                                    break;
                                }
                            case '7':
                                {
                                    cboPriceCode.SelectedIndex = 7;
                                    break;
                                }
                        }
                    }
                    else
                    {
                        cboPriceCode.SelectedIndex = 0;
                    }

                    #region Get This Year / Last Year Turnover
                    // Turnover is read for two years: the year is the integer after the first
                    // three characters of the period text, and the other is the year before it.
                    // For example, a period text of "03/2024" queries 2024 and 2023. A year with
                    // no summary row leaves its turnover box unchanged.
                    if ((this.txtInvoiceAcc.Text != "") && (this.dateEditPeriod.Text != ""))
                    {
                        string sqlSlSummary = @"Select * from tblcustomerSummary where strCustCode=@custCode and intYearNo=" + (Convert.ToInt32(this.dateEditPeriod.Text.Substring(3))).ToString() + "";
                        DataSet dsSlSummary = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlSlSummary, new SqlParameter("@custCode", this.txtInvoiceAcc.Text));
                        if (dsSlSummary.Tables[0].Rows.Count > 0)
                        {
                            this.txtThisYearTurnOver.Text = dsSlSummary.Tables[0].Rows[0]["curTurnOver"].ToString();
                        }

                        string sqlSlSummaryPrevYr = @"Select * from tblcustomerSummary where strCustCode=@custCode and intYearNo=" + (Convert.ToInt32(this.dateEditPeriod.Text.Substring(3)) - 1).ToString() + "";
                        DataSet dsSlSummaryPrevYr = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlSlSummaryPrevYr, new SqlParameter("@custCode", this.txtInvoiceAcc.Text));
                        if (dsSlSummaryPrevYr.Tables[0].Rows.Count > 0)
                        {
                            this.txtPrevYearTurnOver.Text = dsSlSummaryPrevYr.Tables[0].Rows[0]["curTurnOver"].ToString();
                        }
                    }
                    #endregion
                    // Get Host Currency
                    if (dsHostCurrency.Tables[0].Rows.Count > 0 && dsHostCurrency.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "" && dsHostCurrency.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != ""
                        && dsHostCurrency.Tables[0].Rows[0]["strHostCurCode"] != null)
                    {
                        // hostCurr stays empty when the NL options hold no host currency. In that
                        // case the account is never treated as foreign below.
                        hostCurr = dsHostCurrency.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                    }

                    // A customer with no currency of its own is given the host currency.
                    if (txtCurrency.Text.Trim() == "" && dsHostCurrency.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                    {
                        txtCurrency.Text = dsHostCurrency.Tables[0].Rows[0]["strHostCurCode"].ToString();
                        invAccCurr = txtCurrency.Text;
                    }
                    invAccCurr = txtCurrency.Text;
                    if (invAccCurr.Trim() != "")
                    {
                        string strCurSql = string.Empty;
                        // Single quotes in the currency code are doubled, so the code stays inside
                        // the SQL string literal. The rate comes back as text and goes straight
                        // into the rate box.
                        strCurSql = @"select curLastUprate from tblCurrencyMaster where strCurCode='" + invAccCurr.ToString().Replace("'", "''") + "'";
                        currExRate = _bl.CurrecySymbo(strCurSql);
                        txtExchRate.Text = currExRate;
                    }

                    // The account counts as foreign only when its currency is known, the host
                    // currency is known, and the two differ. Only a foreign account lets the user
                    // edit the exchange rate.
                    if (invAccCurr.Trim() != "" && hostCurr != "" && invAccCurr.Trim() != hostCurr.Trim())
                    {
                        isForeignCurrAcc = true;
                        txtExchRate.Enabled = true;
                    }
                    else
                    {
                        isForeignCurrAcc = false;
                        txtExchRate.Enabled = false;
                    }

                    string defWH = dsCustomerMaster.Tables[0].Rows[0]["strDefaWHCode"].ToString().Trim();

                    // For a new document, an empty customer default warehouse falls back to
                    // defaultWh on periodic documents, and to the sales-order default on the
                    // others. When editing, the customer's default is copied even if it is blank.
                    if (isEdit == false)
                    {
                        if (dsCustomerMaster.Tables[0].Rows[0]["strDefaWHCode"].ToString().Trim() == "" || dsCustomerMaster.Tables[0].Rows[0]["strDefaWHCode"].ToString() == null)
                        {
                            if (IsPeriodicDoc == true)
                            {
                                txtWareHouse.Text = defaultWh;
                            }
                            else
                            {
                                txtWareHouse.Text = _sop.getDefaultWareHouse();
                            }
                        }
                        else
                        {
                            txtWareHouse.Text = dsCustomerMaster.Tables[0].Rows[0]["strDefaWHCode"].ToString();
                        }
                    }
                    else
                    {
                        txtWareHouse.Text = dsCustomerMaster.Tables[0].Rows[0]["strDefaWHCode"].ToString();
                    }
                    // The classification is copied again here, but on a new document without a
                    // source document it is only copied when the form is not an Invoice, Cash
                    // Invoice or Credit Note.
                    if (isEdit == false && txtSourceDoc.Text == "")
                    {
                        if (GlobalVeriables.FormName != "Invoice"
                                    && GlobalVeriables.FormName != "Cash Invoice"
                                    && GlobalVeriables.FormName != "Credit Note"
                                    && dsCustomerMaster.Tables[0].Rows[0]["strCustClassCode"].ToString().Trim() != "" && dsCustomerMaster.Tables[0].Rows[0]["strCustClassCode"].ToString() != null)
                        {
                            txtSupplierClasfn.Text = dsCustomerMaster.Tables[0].Rows[0]["strCustClassCode"].ToString();
                        }
                    }
                    else if (dsCustomerMaster.Tables[0].Rows[0]["strCustClassCode"].ToString().Trim() != "" && dsCustomerMaster.Tables[0].Rows[0]["strCustClassCode"].ToString() != null)
                    {
                        txtSupplierClasfn.Text = dsCustomerMaster.Tables[0].Rows[0]["strCustClassCode"].ToString();
                    }

                    // The customer's discount category goes into the discount matrix box only when
                    // the sales-ledger discount type is "M".
                    if (dsStrSOp != null && dsStrSOp.Tables[0].Rows.Count > 0 && dsStrSOp.Tables[0].Rows[0]["strDiscType"].ToString() != "" && dsStrSOp.Tables[0].Rows[0]["strDiscType"].ToString() == "M")
                    {
                        txtDicountMatrix.Text = dsCustomerMaster.Tables[0].Rows[0]["strDiscCateg"].ToString();
                    }
                }
                else
                {
                    if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        txtPaymentDescription.Text = "";
                    }
                }
            }
            catch (Exception)
            {
                // Every failure above ends in this one generic message, and any fields already
                // filled before the failure are left as they are.
                XtraMessageBox.Show("An error occurred while validating invoice account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Leaving the delivery account box empty clears the delivery information fields.
        /// </summary>
        private void txtDeliveryAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtDeliveryAcc.Text == "")
                {
                    ClearDelivrtyInfoFields();
                }
                if (txtDeliveryAcc.Text != "")
                {
                    string tmpCustomer = txtDeliveryAcc.Text;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating delivery account.", GlobalVeriables.CompanyName);
            }
        }

        private void txtInvoiceAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                SLCustListProperties bl = new SLCustListProperties();
                if (txtInvoiceAcc.Text != "")
                {
                    string tmpCustomer = txtInvoiceAcc.Text;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers in this part, this one shows the exception's own
                // message instead of a fixed text.
                XtraMessageBox.Show(ex.Message, GlobalVeriables.CompanyName);
            }
        }

        #region TextBox KeyDown,Click..

        /// <summary>
        /// F7 in each lookup box runs the same search handler as the matching button. The key event
        /// arguments are passed as the handler's EventArgs.
        /// </summary>
        private void txtSourceDoc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnFindSourceDoc_Click(sender, e);
            }

        }
        private void txtDeliveryAcc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnFindDeliveryAcc_Click(sender, e);
            }
        }

        private void txtInvoiceAcc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnFindInvoiceAcc_Click(sender, e);
            }
        }

        private void txtWareHouse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnFindWareHouse_Click(sender, e);
            }
        }

        private void txtShipto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnSearchShipTo_Click(sender, e);
            }
        }

        private void txtVatCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnSearchVatCode_Click(sender, e);
            }
        }

        private void btnSupplierClasfn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnSupplierClasfn_Click(sender, e);
            }
        }

        private void btnSearchMovementRef_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnSearchMovementRef_Click(sender, e);
            }
        }

        /// <summary>
        /// Each click handler passes the clicked editor to GlobalVeriables.selectDeselect. The cast
        /// to DateEdit or TextEdit throws InvalidCastException if the handler is attached to a
        /// control of another type.
        /// </summary>
        private void dateEditDate_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.DateEdit)sender);
        }
        /// <summary>
        /// The period editor is cast to TextEdit, not DateEdit, so this handler works for any
        /// editor that derives from TextEdit.
        /// </summary>
        private void dateEditPeriod_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtSourceDoc_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtDeliveryAcc_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtInvoiceAcc_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtCurrency_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtExchRate_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void dateEditDeliveryDueOn_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.DateEdit)sender);
        }

        private void txtPaymentDays_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void dateEditPaymentDueOn_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.DateEdit)sender);
        }

        private void txtDocumentPriority_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtWareHouse_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtCustOrderRef_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtSLDescription_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtDeliveryInfoDocNo_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtShipto_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtDeliveryName_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtAddress1_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtAddress2_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtAddress3_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtAddress4_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtComment1_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtComment2_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtSupplerInfoDocumentNo_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtCustomerAccount_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }

        private void txtName_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
        }
        #endregion
    }
}
