/*
 * Loads a selected customer or supplier account into the payment form, and behaves differently for
 * sales ledger and purchase ledger according to GlobalVeriables.ModuleType ("SL" or "PL").
 * FillDetails sets the payment date and accounting period, picks and validates a bank account, and
 * reads the account's name, balance and currency. It then decides whether the account is in a
 * foreign currency, which controls the exchange-rate and amount fields that are shown. Next it
 * loads the account's items, reshapes them into display columns holding two-decimal text, binds
 * them to grdPayment and pads the grid with blank rows. The results are left in form-level state
 * such as isForeignCurrAcc, FCCurrency, HostCurrency, the currency symbols and, on the SL path,
 * dtGridAcutalData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Principal;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using System.Management;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using FastReport;
using FastReport.Data;
namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Refills every header field, label and the item grid for AccountCode. A null or blank
        /// code clears txtAccount, but the method still runs and passes AccountCode unchanged to
        /// the customer, supplier and item lookups. Any exception is passed back to the caller
        /// after the cursor is reset.
        /// </summary>
        public void FillDetails(string AccountCode)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // isCheckPayInFull is set to false at the start of every load, so the value left
                // by a previously shown account is not kept.
                isCheckPayInFull = false;
                DataSet ds = null;
                DataSet dsOption = null;
                DataSet dsAccount = null;
                DataTable dtFilter = null;
                NLAccountList NlAccList = new NLAccountList();
                PLProperties PlProp = new PLProperties();
                SLCustListProperties SLProp = new SLCustListProperties();
                DataSet dsCustDetla = null;
                DataSet dsPLOption = null;
                // A null or whitespace code leaves txtAccount empty. A real code is shown as
                // passed and is not trimmed first.
                if(AccountCode != null && AccountCode.Trim() !="")
                txtAccount.Text = AccountCode;
                else
                    txtAccount.Text ="";
                // The date is chosen in this order: a non-empty date passed from bank
                // reconciliation, then a saved date normalised through ToShortDateString, then
                // today's date. savedDate is trimmed here, so it must not be null.
                if (isFromBankReconcile == true && DatefromBank != "")
                {
                    datDate.Text = DatefromBank;
                }
                else
                if (savedDate.Trim() != "")
                    datDate.Text = Convert.ToDateTime(savedDate).ToShortDateString();
                else
                    datDate.Text = System.DateTime.Today.ToShortDateString();
                // The first mapping row whose datFrom..datTo range contains the date sets the
                // period, written as a two-digit period, a slash and the year number. For example,
                // intPeriod 3 with intYearNo 5 gives "03/5", and intPeriod 11 gives "11/5". If no
                // row matches, txtPeriod stays empty.
                AddJournalEntry ajEntry = new AddJournalEntry();
                DataSet dsjentry = ajEntry.getPeriodMappingDetl();
                txtPeriod.Text = "";
                if (dsjentry.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsjentry.Tables[0].Rows.Count; i++)
                    {
                        // The date text is converted to DateTime and back so the range comparisons
                        // below parse the same short-date string. Date text that cannot be parsed
                        // throws here.
                        datDate.Text = Convert.ToDateTime(datDate.Text).ToShortDateString();
                        if (Convert.ToDateTime(datDate.Text) >= Convert.ToDateTime(dsjentry.Tables[0].Rows[i]["datFrom"]) && Convert.ToDateTime(datDate.Text) <= Convert.ToDateTime(dsjentry.Tables[0].Rows[i]["datTo"]))
                        {
                            if (Convert.ToInt32(dsjentry.Tables[0].Rows[i]["intPeriod"].ToString().Trim()) > 9)
                            {
                                txtPeriod.Text = dsjentry.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + dsjentry.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                                break;
                            }
                            else
                            {
                                txtPeriod.Text = "0" + dsjentry.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + dsjentry.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                                break;
                            }
                        }
                    }
                }
                // When the date lies outside every mapped range, the period falls back to the
                // current period and year from the SL or PL options row, padded to two digits in
                // the same way.
                if (txtPeriod.Text.Trim() == "")
                {
                    if (GlobalVeriables.ModuleType == "SL")
                        dsPLOption = SL.get_SLoption();
                    else if (GlobalVeriables.ModuleType == "PL")
                        dsPLOption = PL.get_PLoption();
                    if (dsPLOption.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(dsPLOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim()) > 9)
                        {
                            txtPeriod.Text = dsPLOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dsPLOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                        }
                        else
                        {
                            txtPeriod.Text = "0" + dsPLOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dsPLOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                        }
                    }
                }

                // On the SL path the customer's own bank code is tried first. It is kept only if
                // isValidBankAcc returns a non-blank result; otherwise both bank fields are
                // cleared.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    dsOption = SL.get_SLoption();
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        dsCustDetla = SLProp.Check_Customer(AccountCode);
                    }
                    if (dsCustDetla != null && dsCustDetla.Tables[0].Rows.Count > 0)
                    {
                        if (dsCustDetla.Tables[0].Rows[0]["strCustBankAccCode"].ToString().Trim() != "")
                        {
                            txtBankAcc.Text = dsCustDetla.Tables[0].Rows[0]["strCustBankAccCode"].ToString();
                            if (NlAccList.isValidBankAcc(txtBankAcc.Text).Trim() == "") { txtBankAcc.Text = ""; txtBankDesc.Text = ""; }
                        }
                        else { txtBankAcc.Text = ""; txtBankDesc.Text = ""; }
                    }
                    // The second choice is the options' strNLBankCode. It is used only when no
                    // customer code survived, the option code is non-blank and fIsLinkedWithNL is
                    // true, and it is validated in the same way.
                    if (txtBankAcc.Text == "" && dsOption != null && dsOption.Tables[0].Rows.Count > 0 && dsOption.Tables[0].Rows[0]["strNLBankCode"].ToString().Trim() != "" && Convert.ToBoolean(dsOption.Tables[0].Rows[0]["fIsLinkedWithNL"]) == true)
                    {
                        txtBankAcc.Text = dsOption.Tables[0].Rows[0]["strNLBankCode"].ToString().Trim();
                        if (NlAccList.isValidBankAcc(txtBankAcc.Text).Trim() == "") { txtBankAcc.Text = ""; txtBankDesc.Text = ""; }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // The PL path mirrors the SL one, using the supplier record and the PL
                    // options. Here, when the options row has no usable linked bank code, the bank
                    // fields are cleared explicitly.
                    dsPLOption = PL.get_PLoption();
                    dsCustDetla = null;
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        dsCustDetla = PlProp.Check_Supplier(AccountCode);
                    }
                    if (dsCustDetla != null && dsCustDetla.Tables[0].Rows.Count > 0)
                    {
                        if (dsCustDetla.Tables[0].Rows[0]["strCustBankAccCode"].ToString().Trim() != "")
                        {
                            txtBankAcc.Text = dsCustDetla.Tables[0].Rows[0]["strCustBankAccCode"].ToString();
                            if (NlAccList.isValidBankAcc(txtBankAcc.Text).Trim() == "") { txtBankAcc.Text = ""; txtBankDesc.Text = ""; }
                        }
                        else { txtBankAcc.Text = ""; txtBankDesc.Text = ""; }
                    }
                    if (txtBankAcc.Text == "" && dsPLOption != null && dsPLOption.Tables[0].Rows.Count > 0)
                    {
                        if (dsPLOption.Tables[0].Rows[0]["strNLBankCode"].ToString().Trim() != "" && Convert.ToBoolean(dsPLOption.Tables[0].Rows[0]["fIsLinkedWithNL"]) == true)
                        {
                            txtBankAcc.Text = dsPLOption.Tables[0].Rows[0]["strNLBankCode"].ToString().Trim();
                            if (NlAccList.isValidBankAcc(txtBankAcc.Text) == "") { txtBankAcc.Text = ""; txtBankDesc.Text = ""; }
                        }
                        else
                        {
                            txtBankAcc.Text = "";
                            txtBankDesc.Text = "";
                           
                        }
                    }
                }

                // A valid bank account handed over from bank reconciliation replaces whatever the
                // customer, supplier or option lookup chose.
                if (isFromBankReconcile == true && bankAccount != "" && NlAccList.isValidBankAcc(bankAccount) != "")
                {
                    txtBankAcc.Text = bankAccount;
                }

                // The bank description is taken from the nominal ledger header of the chosen code,
                // replacing any earlier text. If the header lookup returns no row, the description
                // is blanked.
                if (txtBankAcc.Text != "")
                {
                    dsAccount = NlAccList.GetNLHeaderData(txtBankAcc.Text);
                    if (dsAccount != null && dsAccount.Tables[0].Rows.Count > 0)
                    {
                        txtBankDesc.Text = dsAccount.Tables[0].Rows[0]["strNLAccName"].ToString().Trim();
                    }
                    else
                    {
                        txtBankDesc.Text = "";
                    }
                }
                // The account's name and balance are read directly from the customer (SL) or
                // supplier (PL) master with a parameterised query. An unknown code shows a message
                // and returns focus to txtAccount, but loading continues with the remaining steps.
                if (txtAccount.Text.Trim() != "")
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        string strsql = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                        dsCustDetla = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strsql, new SqlParameter("@CustCode", txtAccount.Text));
                        if (dsCustDetla.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = dsCustDetla.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                            txtAccBal.Text = dsCustDetla.Tables[0].Rows[0]["curCustBal"].ToString().Trim();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Customer account is invalid.", GlobalVeriables.CompanyName);
                            txtAccount.Focus();
                            txtAccount.Select();
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        string strsql = "Select * from tblplCustomerMaster where strCustCode=@CustCode";
                        dsCustDetla = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strsql, new SqlParameter("@CustCode", txtAccount.Text));
                        if (dsCustDetla.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = dsCustDetla.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                            txtAccBal.Text =dsCustDetla.Tables[0].Rows[0]["curCustBal"].ToString().Trim() ;

                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Supplier account is invalid.", GlobalVeriables.CompanyName);
                            txtAccount.Focus();
                            txtAccount.Select();
                        }
                    }
                }
                // Currency state is reset on every load. isForeignCurrAcc and FCCurrency start as
                // false and empty and are set again only when the account and the options call for
                // it.
                isForeignCurrAcc = false;
                FCCurrency = "";
                DataSet dsCurr = new DataSet();
                dsCustDetla = null;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    dsCustDetla = SLProp.Check_Customer(AccountCode);
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    dsCustDetla = PlProp.Check_Supplier(AccountCode);
                }
                // A found account always shows the currency controls, and its strCurCode fills
                // txtCurrency. When that code is non-blank, the matching symbol goes to
                // FCCurSymbol and the code to FCCurrency. The code is built into the SQL text with
                // single quotes doubled, so O'X becomes 'O''X'.
                if (dsCustDetla != null && dsCustDetla.Tables[0].Rows.Count > 0)
                {
                    lblCurrency.Visible = true;
                    txtCurrency.Visible = true;
                    if (dsCustDetla.Tables[0].Rows[0]["strCurCode"].ToString().Trim() != "")
                    {
                        txtCurrency.Text = dsCustDetla.Tables[0].Rows[0]["strCurCode"].ToString();
                    }
                    else { txtCurrency.Text = ""; }
                    if (txtCurrency.Text.Trim() != "")
                    {
                        string strcursymble = "select strCurSymbl from tblCurrencyMaster where strCurCode='" + dsCustDetla.Tables[0].Rows[0]["strCurCode"].ToString().Replace("'", "''") + "'";
                        FCCurSymbol = SLProp.CurrecySymbo(strcursymble);
                        FCCurrency = txtCurrency.Text.Trim();
                    }
                }

                // The host currency code and symbol come from the nominal ledger options. If the
                // account has no currency of its own, txtCurrency shows the host code; if there is
                // no host code either, the currency controls are hidden.
                dsCurr = NlProp.getNLOptionData();
                if (dsCurr.Tables[0].Rows.Count > 0)
                {
                    if (dsCurr.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "" && dsCurr.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != null)
                    {
                        string strcursymble = "select strCurSymbl from tblCurrencyMaster where strCurCode='" + dsCurr.Tables[0].Rows[0]["strHostCurCode"].ToString().Replace("'", "''") + "'";
                        HostCurSymbol = SLProp.CurrecySymbo(strcursymble);
                        HostCurrency = dsCurr.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                    }
                    if (txtCurrency.Text.Trim() == "")
                    {
                        if (dsCurr.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "" && dsCurr.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != null)
                        {
                            lblCurrency.Visible = true;
                            txtCurrency.Visible = true;
                            txtCurrency.Text = dsCurr.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                        }
                        else
                        {
                            lblCurrency.Visible = false;
                            txtCurrency.Visible = false;
                        }

                    }
                    // A fIsReqMultiCur value of 1 turns on the exchange-rate controls, and any
                    // other value hides the currency, rate and second amount controls. A blank
                    // flag runs neither branch and leaves visibility as set above.
                    if (dsCurr.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && dsCurr.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != null)
                    {
                        if (Convert.ToInt32(dsCurr.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim()) == 1)
                        {
                            lblExchRate.Visible = true;
                            txtExchRate.Visible = true;
                            // FCCurrency is only assigned when the account has a currency code.
                            // With no code, it is empty and the account is treated as host
                            // currency.
                            if (FCCurrency.Trim() != "" && HostCurrency.Trim() != FCCurrency.Trim())
                            {
                                lblPaymentAmtFC.Visible = true;
                                txtPaytAmtFC.Visible = true;
                                isForeignCurrAcc = true;
                                // For a foreign account, the currency master row for txtCurrency
                                // supplies the conversion method and the last rate. If that row is
                                // missing, the form falls back to a rate of 1.0000000000 and shows
                                // only the single amount.
                                string strForUprate = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                                DataSet dsUprate = null;
                                dsUprate = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strForUprate, new SqlParameter("@CurCode", txtCurrency.Text.Trim()));

                                if (dsUprate != null && dsUprate.Tables[0].Rows.Count > 0)
                                {
                                    // A conversion method of "D" on the currency, or failing that
                                    // on the NL options, sets isConvMethod, and the label then
                                    // reads as a division; any other value reads as a
                                    // multiplication. For example, with host symbol H, foreign
                                    // symbol F and rate 1.25, the label is "Exch. Rate (H=F/1.25)"
                                    // for "D" and "Exch. Rate (H=F*1.25)" otherwise.
                                    if (dsUprate.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dsUprate.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dsUprate.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                                        isConvMethod = true;
                                    else if (dsCurr.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dsCurr.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dsCurr.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                                        isConvMethod = true;
                                    else
                                        isConvMethod = false;

                                    if (dsUprate.Tables[0].Rows[0]["curLastUprate"].ToString().Trim() != "")
                                    {
                                        txtExchRate.Text = dsUprate.Tables[0].Rows[0]["curLastUprate"].ToString();
                                        if (isConvMethod == true)
                                            lblExchRate.Text = "Exch. Rate (" + HostCurSymbol + "=" + FCCurSymbol + "/" + txtExchRate.Text + ")";
                                        else
                                            lblExchRate.Text = "Exch. Rate (" + HostCurSymbol + "=" + FCCurSymbol + "*" + txtExchRate.Text + ")";

                                        // The first amount is labelled with the account's currency
                                        // and the second with the host currency.
                                        lblPaymentAmt.Text = "Payment Amount (" + FCCurrency + ")";
                                        lblPaymentAmtFC.Text = "Payment Amount (" + HostCurrency + ")";
                                    }
                                    else
                                    {
                                        // A blank last rate is handled like a host-currency
                                        // account: the rate is 1.0000000000 and the second amount
                                        // is hidden. isForeignCurrAcc stays true until it is
                                        // recomputed after the grid loads.
                                        lblExchRate.Text = "Exch. Rate ";
                                        txtExchRate.Text = "1.0000000000";
                                        lblPaymentAmt.Text = "Payment Amount ";
                                        lblPaymentAmtFC.Visible = false;
                                        txtPaytAmtFC.Visible = false;
                                    }
                                }
                                else
                                {
                                    lblExchRate.Text = "Exch. Rate ";
                                    txtExchRate.Text = "1.0000000000";
                                    lblPaymentAmt.Text = "Payment Amount ";
                                    lblPaymentAmtFC.Visible = false;
                                    txtPaytAmtFC.Visible = false;
                                }
                            }
                            else
                            {
                                // For a host-currency account, meaning no account currency or one
                                // equal to the host, the rate is fixed at 1.0000000000 and only
                                // one amount field is shown.
                                lblExchRate.Text = "Exch. Rate ";
                                txtExchRate.Text = "1.0000000000";
                                lblPaymentAmt.Text = "Payment Amount ";
                                lblPaymentAmtFC.Visible = false;
                                txtPaytAmtFC.Visible = false;
                            }
                        }
                        else
                        {
                            // With multi-currency off, the currency, rate and second amount
                            // controls are hidden, even if the currency was made visible above.
                            lblPaymentAmt.Text = "Payment Amount ";
                            lblCurrency.Visible = false;
                            txtCurrency.Visible = false;
                            lblExchRate.Visible = false;
                            txtExchRate.Visible = false;
                            lblPaymentAmtFC.Visible = false;
                            txtPaytAmtFC.Visible = false;
                        }
                    }
                }
                else
                {
                    lblPaymentAmt.Text = "Payment Amount ";
                    lblCurrency.Visible = false;
                    txtCurrency.Visible = false;
                    lblExchRate.Visible = false;
                    txtExchRate.Visible = false;
                    lblPaymentAmtFC.Visible = false;
                    txtPaytAmtFC.Visible = false;
                }
                // The label column moves left from x 724 to x 660 when the account is foreign. The
                // y positions 11, 36, 63, 90 and 114 are the same in both layouts.
                if (isForeignCurrAcc == false)
                {
                    lblFolio.Location = new System.Drawing.Point(724, 11);
                    lblExchRate.Location = new System.Drawing.Point(724, 36);
                    lblPaymentAmt.Location = new System.Drawing.Point(724, 63);
                    lblPaymentAmtFC.Location = new System.Drawing.Point(724, 90);
                    lblAmttoAloc.Location = new System.Drawing.Point(724, 114);
                }
                else
                {
                    lblFolio.Location = new System.Drawing.Point(660, 11);
                    lblExchRate.Location = new System.Drawing.Point(660, 36);
                    lblPaymentAmt.Location = new System.Drawing.Point(660, 63);
                    lblPaymentAmtFC.Location = new System.Drawing.Point(660, 90);
                    lblAmttoAloc.Location = new System.Drawing.Point(660, 114);
                }
                // bindPayments runs before the amounts are zeroed, and the four amount fields then
                // start at "0.00".
                bindPayments();
                txtPaytAmt.Text = "0.00";
                txtAmttoAlloc.Text = "0.00";
                txtAnalysisTotal.Text = "0.00";
                txtPaytAmtFC.Text = "0.00";
                // From bank reconciliation, the payment and the amount to allocate both start at
                // PayAmtFromBank. The bank date is applied again and its period looked up with the
                // same first-matching-range rule as above, so txtPeriod keeps its earlier value if
                // no range matches.
                if (isFromBankReconcile == true)
                {
                    txtPaytAmt.Text = PayAmtFromBank.ToString();
                    txtAmttoAlloc.Text = PayAmtFromBank.ToString();
                    if (DatefromBank != "")
                    {
                        datDate.Text = DatefromBank.ToString();
                        DataSet dsPeriod = ajEntry.getPeriodMappingDetl();
                        if (dsPeriod.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsPeriod.Tables[0].Rows.Count; i++)
                            {
                                datDate.Text = Convert.ToDateTime(datDate.Text).ToShortDateString();
                                if (Convert.ToDateTime(datDate.Text) >= Convert.ToDateTime(dsPeriod.Tables[0].Rows[i]["datFrom"]) && Convert.ToDateTime(datDate.Text) <= Convert.ToDateTime(dsPeriod.Tables[0].Rows[i]["datTo"]))
                                {
                                    if (Convert.ToInt32(dsPeriod.Tables[0].Rows[i]["intPeriod"].ToString().Trim()) > 9)
                                    {
                                        txtPeriod.Text = dsPeriod.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + dsPeriod.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                                        break;
                                    }
                                    else
                                    {
                                        txtPeriod.Text = "0" + dsPeriod.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + dsPeriod.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // SL hides the remittance button and the settlement discount controls, while PL
                // shows the remittance button. Both load items through PL.get_PaymentMadeDetails
                // with the account code and the currency now in txtCurrency, so the currency step
                // must run before this one.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    btnPrintRemittance.Visible = false;
                    lblApplySettDisc.Visible = false;
                    chkSettDisc.Visible = false;
                    dsOption = SL.get_SLoption();
                    ds = PL.get_PaymentMadeDetails(AccountCode, txtCurrency.Text);

                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    btnPrintRemittance.Visible = true;
                    dsOption = PL.get_PLoption();
                    ds = PL.get_PaymentMadeDetails(AccountCode, txtCurrency.Text);
                }
               
                // When no item table comes back, InitializeComponents runs instead of binding the
                // grid.
                if (ds != null && ds.Tables.Count > 0)
                {

                    // For SL, the period, year and disputed columns are dropped. The form-level
                    // column names in Amount, Outstand, Payment and Discount are then added as new
                    // columns beside the source columns "Amount", "Outstand", "Payments" and
                    // "Discount", and the source columns are removed once copied.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        ds.AcceptChanges();
                        dtFilter = ds.Tables[0].Copy();
                        dtFilter.AcceptChanges();
                        dtFilter.Columns.Remove("sngPeriod");
                        dtFilter.Columns.Remove("intYearNo");
                        dtFilter.Columns.Remove("fIsDisputed");
                        dtFilter.AcceptChanges();
                        dtFilter.Columns.Add(Amount);
                        dtFilter.Columns.Add(Outstand);
                        dtFilter.Columns.Add(Payment);
                        dtFilter.Columns.Add(Discount);
                        dtFilter.AcceptChanges();
                        foreach (DataRow dr in dtFilter.Rows)
                        {

                            // Source values are rounded to two places away from zero and stored as
                            // text. For example, 12.345 becomes "12.35" and -0.125 becomes
                            // "-0.13"; blank cells stay blank.
                            if (dr["Amount"].ToString().Trim() != "")
                                dr["Amount"] = Math.Round(Convert.ToDecimal(dr["Amount"]), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                            if (dr["Outstand"].ToString().Trim() != "")
                                dr["Outstand"] = Math.Round(Convert.ToDecimal(dr["Outstand"]), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                            if (dr["Payments"].ToString().Trim() != "")
                                dr["Payments"] = Math.Round(Convert.ToDecimal(dr["Payments"]), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                            // The rounded text is copied into the display columns: Amount,
                            // Outstand and Payment take the source columns "Amount", "Outstand"
                            // and "Payments".
                            dr[Amount] = dr["Amount"].ToString().Trim();
                            dr[Outstand] = dr["Outstand"].ToString().Trim();
                            dr[Payment] = dr["Payments"].ToString().Trim();
                            if (dr["Discount"].ToString().Trim() == "0.0000")
                                dr[Discount] = "";
                            else
                                dr[Discount] = "";
                        }
                        dtFilter.AcceptChanges();
                        dtFilter.Columns.Remove("Amount");
                        dtFilter.Columns.Remove("Outstand");
                        dtFilter.Columns.Remove("Payments");
                        dtFilter.Columns.Remove("Discount");
                        dtFilter.AcceptChanges();
                        // A copy of the reshaped SL table is kept in dtGridAcutalData, apart from
                        // the table bound to the grid, so later edits in the grid do not reach it.
                        dtGridAcutalData = dtFilter.Copy();
                        dtGridAcutalData.AcceptChanges();
                        // Binding inside BeginUpdate/EndUpdate and calling PopulateColumns
                        // rebuilds the grid columns from dtFilter, so every column setting below
                        // has to come after this.
                        grdPayment.BeginUpdate();
                        grdPayment.DataSource = dtFilter.DefaultView;
                        grdPayment.MainView.PopulateColumns();
                        grdPayment.EndUpdate();
                        if (dtFilter.Columns.Contains("curSlJrnlNo"))
                            grdvwPayment.Columns["curSlJrnlNo"].Visible = false;
                        if (dtFilter.Columns.Contains("fIsDisputed"))
                            grdvwPayment.Columns["fIsDisputed"].Visible = false;
                        if (dtFilter.Columns.Contains("Reference"))
                        {
                            grdvwPayment.Columns["Reference"].OptionsColumn.AllowEdit = false;
                            grdvwPayment.Columns["Reference"].OptionsColumn.AllowFocus = false;
                        }
                        // The four display columns are right-aligned in both cells and headers so
                        // the two-decimal amounts line up.
                        grdvwPayment.Columns[Amount].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Outstand].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Payment].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Discount].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Amount].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Outstand].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Payment].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Discount].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        // When fewer than 100 rows are loaded, AddNewRow is called
                        // existingRowCount + 5 times; for example, 10 rows lead to 15 calls, and
                        // 100 or more lead to none. addNewRow then runs, and focus moves to the
                        // first row and the first visible column.
                        int existingRowCount = grdvwPayment.RowCount;
                        if (existingRowCount < 100)
                        {
                            for (int pp = 0; pp < existingRowCount + 5; pp++)
                            {
                                grdvwPayment.AddNewRow();
                            }
                        }
                        addNewRow();
                        grdvwPayment.FocusedRowHandle = 0;
                        grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[0];
                        // Every column is best-fitted. All columns except those with handle 7 or 8
                        // are made read-only and unfocusable, so only those two columns accept
                        // input.
                        foreach (GridColumn gd in grdvwPayment.Columns)
                        {
                            grdvwPayment.Columns[gd.ColumnHandle].BestFit();
                            if (gd.ColumnHandle != 7 && gd.ColumnHandle != 8)
                            {
                                grdvwPayment.Columns[gd.ColumnHandle].OptionsColumn.AllowEdit = false;
                                grdvwPayment.Columns[gd.ColumnHandle].OptionsColumn.AllowFocus = false;
                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        // PL reshaping also drops the selection and amended-discount columns, but
                        // it keeps fIsDisputed so disputed items can be marked.
                        ds.AcceptChanges();
                        dtFilter = ds.Tables[0].Copy();
                        dtFilter.AcceptChanges();
                        dtFilter.Columns.Remove("sngPeriod");
                        dtFilter.Columns.Remove("intYearNo");
                        dtFilter.Columns.Remove("fIsSelected");
                        dtFilter.Columns.Remove("curSelectedForPayment");
                        dtFilter.Columns.Remove("curAmendedDisc");
                        dtFilter.AcceptChanges();
                        dtFilter.Columns.Add(Amount);
                        dtFilter.Columns.Add(Outstand);
                        dtFilter.Columns.Add(Payment);
                        dtFilter.Columns.Add(Discount);
                        dtFilter.AcceptChanges();
                        foreach (DataRow dr in dtFilter.Rows)
                        {
                            if (dr["Amount"].ToString().Trim() != "")
                                dr["Amount"] = Math.Round(Convert.ToDecimal(dr["Amount"]), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                            if (dr["Outstand"].ToString().Trim() != "")
                                dr["Outstand"] = Math.Round(Convert.ToDecimal(dr["Outstand"]), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                            if (dr["Payments"].ToString().Trim() != "")
                                dr["Payments"] = Math.Round(Convert.ToDecimal(dr["Payments"]), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                            dr[Amount] = dr["Amount"].ToString().Trim();
                            dr[Outstand] = dr["Outstand"].ToString().Trim();
                            dr[Payment] = dr["Payments"].ToString().Trim();
                            // A stored discount of "0.0000" shows as blank. Any other discount is
                            // shown rounded to two places only when chkSettDisc is checked, and is
                            // blank when it is not.
                            if (dr["Discount"].ToString().Trim() == "0.0000")
                                dr[Discount] = "";
                            else if (chkSettDisc.Checked == true)
                            {
                                if (dr["Discount"].ToString().Trim() != "")
                                    dr["Discount"] = Math.Round(Convert.ToDecimal(dr["Discount"]), 2, MidpointRounding.AwayFromZero).ToString().Trim();

                                dr[Discount] = dr["Discount"].ToString().Trim();
                                
                            }
                            else
                                dr[Discount] = "";

                            // A true fIsDisputed appends "*" to the Reference text, so "INV100"
                            // becomes "INV100*". A false or blank flag is written as 0, so the
                            // column holds no blanks.
                            if (dr["fIsDisputed"].ToString() != null && dr["fIsDisputed"].ToString() != "" && Convert.ToBoolean(dr["fIsDisputed"]) == true)
                            { dr["Reference"] = dr["Reference"].ToString() + "*"; }
                            else
                            {
                                dr["fIsDisputed"] = 0;
                            }
                        }
                        dtFilter.AcceptChanges();

                        dtFilter.Columns.Remove("Amount");
                        dtFilter.Columns.Remove("Outstand");
                        dtFilter.Columns.Remove("Payments");
                        dtFilter.Columns.Remove("Discount");
                        dtFilter.AcceptChanges();

                        grdPayment.BeginUpdate();
                        grdPayment.DataSource = dtFilter.DefaultView;
                        grdPayment.MainView.PopulateColumns();
                        grdPayment.EndUpdate();
                        // On this path fIsDisputed is still present and is hidden, as is
                        // curSlJrnlNo when it exists. Reference stays visible but cannot be edited
                        // or focused.
                        if (dtFilter.Columns.Contains("curSlJrnlNo"))
                            grdvwPayment.Columns["curSlJrnlNo"].Visible = false;
                        if (dtFilter.Columns.Contains("fIsDisputed"))
                            grdvwPayment.Columns["fIsDisputed"].Visible = false;
                        if (dtFilter.Columns.Contains("Reference"))
                        {
                            grdvwPayment.Columns["Reference"].OptionsColumn.AllowEdit = false;
                            grdvwPayment.Columns["Reference"].OptionsColumn.AllowFocus = false;
                        }
                        grdvwPayment.Columns[Amount].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Payment].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Outstand].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Discount].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Amount].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Payment].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Outstand].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwPayment.Columns[Discount].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        {

                            // The padding, focus and editability rules are the same as for the SL
                            // grid: rows are padded under 100, and only the columns with handle 7
                            // or 8 stay editable.
                            int existingRowCount = grdvwPayment.RowCount;
                            if (existingRowCount < 100)
                            {
                                for (int pp = 0; pp < existingRowCount + 5; pp++)
                                {
                                    grdvwPayment.AddNewRow();
                                }
                            }
                            addNewRow();
                            grdvwPayment.FocusedRowHandle = 0;
                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[0];
                            foreach (GridColumn gd in grdvwPayment.Columns)
                            {
                                grdvwPayment.Columns[gd.ColumnHandle].BestFit();
                                if (gd.ColumnHandle != 7 && gd.ColumnHandle != 8)
                                {
                                    grdvwPayment.Columns[gd.ColumnHandle].OptionsColumn.AllowEdit = false;
                                    grdvwPayment.Columns[gd.ColumnHandle].OptionsColumn.AllowFocus = false;
                                }
                            }
                        }

                    }
                    // isForeignCurrAcc is recomputed from the final state of the form. It is true
                    // only when the second amount label and box are visible and the host and
                    // account currencies differ.
                    if (lblPaymentAmtFC.Visible == true && txtPaytAmtFC.Visible == true && HostCurrency.Trim() != FCCurrency.Trim())
                    {
                        isForeignCurrAcc = true;
                    }
                    else
                        isForeignCurrAcc = false;
                }
                else
                {
                    InitializeComponents();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The normal cursor is restored after both success and failure, undoing the wait
                // cursor set at the start.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
