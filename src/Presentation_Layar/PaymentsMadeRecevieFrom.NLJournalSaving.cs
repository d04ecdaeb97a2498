/*
 * Posts the nominal-ledger journal for the payment or receipt entered on this form, using the
 * transaction the caller passes in. It first adds up the discounts in the payment grid. It then
 * fills one AddJournalEntry object from form controls, form fields and GlobalVeriables. Through
 * AddBankNlEntries it writes up to three lines in a fixed order: bank, then discount, then
 * control. Each account code is first passed through CheckMirrorAccount. A header is written last
 * through AddJournalDescHeadEntry. The same entry object is changed between writes, so each line
 * starts from the fields the previous line left behind.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using ClosedXML.Excel;

using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This Function is Used to Save Journal
        /// </summary>
        /// <param name="tran">Used To passes SqlTransaction Object</param>
        private void saveNLJournalDetails(SqlTransaction tran)
        {
            try
            {
                // These are running totals over the grid rows. Of them, only Dis is read further
                // down, where it sets the size of the discount line and is added into the control
                // line.
                decimal PaytTotal = 0.00M;
                decimal Dis = 0.00M;
                decimal Amnt = 0.00M;
                decimal Outstan = 0.00M;
                // With an empty grid the loop never runs and Dis stays zero. No discount line is
                // written, and the control line carries only the payment amount.
                if (this.grdvwPayment.RowCount > 0)
                {
                    // The cast needs the grid's data source to be a DataView. Any other source
                    // type throws InvalidCastException, and the catch below rethrows it.
                    DataView dv = (DataView)this.grdvwPayment.DataSource;
                    DataTable dt = null;
                    // Pending grid edits are committed first, so the copy holds the values on
                    // screen.
                    dv.Table.AcceptChanges();
                    if (dv != null)
                        dt = dv.Table.Copy();
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Blank or DBNull cells become zero, because Convert.ToDecimal throws on
                        // an empty string or DBNull.
                        if ((dr[Payment].ToString().Trim()) == "")
                        {
                            // Payment, Discount, Amount and Outstand are form fields that hold the
                            // column names. The cells are read through those fields rather than
                            // through fixed names.
                            dr[Payment] = "0.00";
                        }
                        if ((dr[Discount].ToString().Trim()) == "")
                        {
                            dr[Discount] = "0.00";
                        }
                        if ((dr[Amount].ToString().Trim()) == "")
                        {
                            dr[Amount] = "0.00";
                        }
                        if ((dr[Outstand].ToString().Trim()) == "")
                        {
                            dr[Outstand] = "0.00";
                        }
                        // Dis only sums discounts above zero, so a zero or negative discount in a
                        // row leaves Dis unchanged and Dis can never be negative.
                        Amnt = Amnt + Convert.ToDecimal(dr[Amount]);
                        Outstan = Outstan + Convert.ToDecimal(dr[Outstand]);
                        
                        // Rows with a negative amount reduce the payment total instead of adding
                        // to it.
                        if (Convert.ToDecimal(dr[Amount]) < 0)
                        {
                            // For example, one row with Amount 200 and Payment 200 and a second
                            // row with Amount -50 and Payment 50 leave PaytTotal at 150.
                            PaytTotal = PaytTotal - Convert.ToDecimal(dr[Payment]);
                        }
                        else
                        {
                            PaytTotal = PaytTotal + Convert.ToDecimal(dr[Payment]);
                        }

                        /* Changed for Payment Discount Transaction */
                        if (Convert.ToDecimal(dr[Discount]) > 0.00M)
                            Dis = Dis + Convert.ToDecimal(dr[Discount]);
                       
                    }
                }

                #region "Variables"
                // The header values set in this region apply to every line written below and to
                // the header. These include the journal numbers, dates, period, source, flags,
                // currency and rate.
                AddJournalEntry JEntry = new AddJournalEntry();
                JEntry.NlJrnlNo = NLJrnlNo;
                // Used when the rate box is blank.
                decimal exRate = 1.00M;
                // A non-numeric rate throws FormatException. Rounding keeps 9 decimal places with
                // half away from zero, so 1.2345678905 becomes 1.234567891.
                if (txtExchRate.Text.Trim() != "") exRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 9, MidpointRounding.AwayFromZero);
                // A zero rate is replaced so the divisions below never divide by zero.
                if (exRate == 0) exRate = 1.0000M;
                JEntry.SLjrnlNo = SLJrnlNo;
                // With a module type other than PL or SL, no description is set and none of the
                // amount branches below run.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    // formName separates the Refunds form from the others. Only refunds take a
                    // description code from the sign of the payment.
                    if (formName == "Refunds")
                    {
                        if (Convert.ToDecimal(txtPaytAmt.Text) >=0 )
                        {
                            // The sub-ledger journal number is parsed as a whole number, which
                            // drops leading zeros, so "000123" gives "P123". A non-numeric value
                            // throws. For refunds, zero or positive amounts give PAP and negative
                            // amounts give PAN.
                            JEntry.NlJrnlDesc = "P" + Convert.ToInt64(JEntry.SLjrnlNo).ToString() +" " + "PAP " + txtAccount.Text;
                        }
                        else if (Convert.ToDecimal(txtPaytAmt.Text) < 0)
                        {
                            JEntry.NlJrnlDesc = "P" + Convert.ToInt64(JEntry.SLjrnlNo).ToString() + " " + "PAN " + txtAccount.Text;
                        }
                    }
                    else
                    {
                        // Non-refund forms use PYT whatever the sign of the payment. For example,
                        // journal number "42" and account "ABC01" give "P42 PYT ABC01".
                        JEntry.NlJrnlDesc = "P" + Convert.ToInt64(JEntry.SLjrnlNo).ToString() + " " + "PYT " + txtAccount.Text;
                    }
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    if (formName == "Refunds")
                    {
                        if (Convert.ToDecimal(txtPaytAmt.Text) >=0)
                            JEntry.NlJrnlDesc = "S" + Convert.ToInt64(JEntry.SLjrnlNo).ToString() + " " + "PAP " + txtAccount.Text;
                           
                        else if (Convert.ToDecimal(txtPaytAmt.Text) < 0)
                            JEntry.NlJrnlDesc = "S" + Convert.ToInt64(JEntry.SLjrnlNo).ToString() + " " + "PAN " + txtAccount.Text;
                    }
                    else
                    {
                        // In the sales ledger the prefix is S, so the same inputs give "S42 PYT
                        // ABC01".
                        JEntry.NlJrnlDesc = "S" + Convert.ToInt64(JEntry.SLjrnlNo).ToString() + " " + "PYT " + txtAccount.Text;
                    }
                }
                    
                // The date text is parsed with the current culture. A value that cannot be read as
                // a date throws FormatException.
                JEntry.TranDate = Convert.ToDateTime(datDate.Text);
                // First day of the transaction's month plus one month minus one day gives that
                // month's last day.
                JEntry.MEndDate = new DateTime(Convert.ToDateTime(datDate.Text).Year, Convert.ToDateTime(datDate.Text).Month, 1).AddMonths(1).AddDays(-1);
                // The period box must read "period/year". Without a slash, arr[1] throws, and
                // non-numeric parts throw on conversion.
                string[] arr = txtPeriod.Text.Split('/');
                // For example, "5/10" gives period 5 and year 10. Any parts after a second slash
                // are ignored.
                JEntry.TRanPeriod = Convert.ToInt32(arr[0]);
                JEntry.TranYear = Convert.ToInt32(arr[1]);
                // For a module type other than SL or PL, TranFrom is not assigned here.
                if (GlobalVeriables.ModuleType == "SL") { JEntry.TranFrom = "SL"; }
                else if (GlobalVeriables.ModuleType == "PL") { JEntry.TranFrom = "PL"; }
                // Every line and header written by this method carries type NT, module id 1, an
                // empty SL narration and zeroed spare fields.
                JEntry.TranType = "NT";
                JEntry.SLNarration = "";
                JEntry.ModuleId = 1;
                JEntry.SpareField = 0.00M;
                JEntry.SpareText = string.Empty;
                JEntry.RecSource = 0;
                // The letter records which conversion, divide or multiply, produced the amounts.
                if (isConvMethod)
                    JEntry.ConvMethod = "D";
                else
                    JEntry.ConvMethod = "M";
                   
                // User, version and timestamp are stamped once here, so every line written by this
                // call shares the same ModifiedOn value, in local time.
                JEntry.UserId = GlobalVeriables.UserID;
                JEntry.ModifiedOn = DateTime.Now;
                JEntry.VerNo = GlobalVeriables.VersionNo;
                JEntry.FIsSpareField = 0;
                // Amount and VAT fields stay zero on every line. Only the current and
                // foreign-currency debit and credit pairs are filled in further down.
                JEntry.Amount = 0.00M;
                JEntry.VatAmount = 0.00M;
                JEntry.FCDebit = 0.00M;
                JEntry.FCCredit = 0.00M;
                JEntry.FCVatAmount = 0.00M;
                JEntry.FIsCleared = 0;
                JEntry.FIsDeleted = 0;
                JEntry.FIsExported = 0;
                JEntry.FIsFcCleared = 0;
                // FIsForex is set again from isForeignCurrAcc before each write, so this zero only
                // applies until the bank line is built.
                JEntry.FIsForex = 0;
                JEntry.FIsReversed = 0;
                JEntry.FIsVatReconciled = 0;
                JEntry.FIsHeaderAccount = 0;
                // The currency code is copied as typed, without trimming, and shared by all lines.
                JEntry.CurrencyCode = txtCurrency.Text;
                // The stored rate is taken from the box only when it is visible. Otherwise it is
                // stored as zero, while exRate above still drives the conversion.
                if (txtExchRate.Visible) JEntry.ExchangeRate = exRate;
                else JEntry.ExchangeRate = 0.00M;
                // Analysis and VAT codes are blank on all the lines this method writes.
                JEntry.AnalCode = string.Empty;
                JEntry.Anal1Code = string.Empty;
                JEntry.Anal2Code = string.Empty;
                JEntry.Anal3Code = string.Empty;
                JEntry.VatCode = string.Empty;

                // The query text depends on the ledger. Both queries take the first row as the one
                // that matters: the customer row for account-level settings and the options row
                // for ledger defaults.
                string CustCmd = string.Empty;
                string OptCmd = string.Empty;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    CustCmd = "select * from tblcustomermaster where strcustcode=@CustCode";
                    OptCmd = "select * from tblSLOptions";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    CustCmd = "select * from tblPLCustomerMaster where strcustcode=@CustCode";
                    OptCmd = "select * from tblPLOptions";
                }
                // Both lookups run on the caller's transaction, so they see rows written earlier
                // in it.
                DataSet CustDs = SqlHelper.ExecuteDataset(tran, CommandType.Text, CustCmd, new SqlParameter("@CustCode", txtAccount.Text));
                // The options query has no filter, and later code only ever looks at its first
                // row.
                DataSet OptDs = SqlHelper.ExecuteDataset(tran, CommandType.Text, OptCmd);
                // From bank reconciliation, a non-empty bank description replaces the customer
                // name as narration.
                if(isFromBankReconcile == false)
                { 
                    // Expects the account code to match a customer row. With none, Rows[0] throws
                    // and the exception leaves this method.
                    JEntry.Narration = CustDs.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                } else {
                    // The bank text is compared with the empty string only. Whitespace-only text
                    // still counts as a description.
                    if(DescriptionFromBank != "")
                    { 
                        JEntry.Narration = DescriptionFromBank;
                    } else { 
                        JEntry.Narration = CustDs.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                    }
            
                }
                JEntry.Folio = txtFolio.Text;
                #endregion
                // When a mirror account with a non-blank code exists for the bank account, the
                // line is posted to the mirror instead.
                JEntry.NlAccCode = txtBankAcc.Text;
                // If the bank account box is blank, the mirror lookup is skipped and the line
                // keeps the blank code. The write below depends only on the amount.
                DataSet RetSet = null;
                if (txtBankAcc.Text.Trim() != "")
                {
                    RetSet = null;
                    RetSet = this.CheckMirrorAccount(tran, txtBankAcc.Text);
                    // The lookup is used only when it returns a table with at least one row and
                    // the first row's mirror code is not blank after trimming.
                    if (RetSet != null && RetSet.Tables[0].Rows.Count > 0 && RetSet.Tables[0].Rows[0]["strMAccCode"].ToString() != null && RetSet.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        // The mirror code is stored untrimmed, although the check above trims it.
                        JEntry.NlAccCode = RetSet.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                }
                // A purchase payment of zero or more credits the bank account and a negative one
                // debits it. Sales receipts take the opposite sides below.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    // The sign is taken from the payment box text each time it is needed. A
                    // non-numeric value throws FormatException before any line is written.
                    if (Convert.ToDecimal(txtPaytAmt.Text) >= 0)
                    {
                        // isConvMethod chooses division or multiplication by the rate. For 150.00
                        // at a rate of 1.5, dividing gives 100.00 and multiplying gives 225.00.
                        // Results are rounded to 2 places, half away from zero.
                        if (isConvMethod)
                            JEntry.CurCredit = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) / exRate, 2, MidpointRounding.AwayFromZero);
                        else
                            JEntry.CurCredit = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) * exRate, 2, MidpointRounding.AwayFromZero);
                        // The debit is cleared so that a credit line never also carries a debit
                        // from this object.
                        JEntry.CurDebit = 0.00M;
                        // Foreign currency amounts are the unconverted payment. Otherwise they
                        // keep the zero set above.
                        if (isForeignCurrAcc)
                        {
                            JEntry.FCDebit = 0.00M;
                            // The foreign-currency credit is the typed amount rounded to 2 places,
                            // so 150.005 becomes 150.01.
                            JEntry.FCCredit = Math.Round(Convert.ToDecimal(txtPaytAmt.Text), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // For example, a payment of -80 at a rate of 2 with division gives -40.00.
                        // Math.Abs stores it as a debit of 40.00.
                        JEntry.CurCredit = 0.00M;
                        if (isConvMethod)
                            JEntry.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) / exRate, 2, MidpointRounding.AwayFromZero));
                        else
                            JEntry.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) * exRate, 2, MidpointRounding.AwayFromZero));
                        if (isForeignCurrAcc)
                        {
                            JEntry.FCDebit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text), 2, MidpointRounding.AwayFromZero));
                            JEntry.FCCredit = 0.00M;
                        }
                    }
                }
                /* Sales ledger: debit for other currency */
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    // A sales receipt of zero or more debits the bank account. The customer side
                    // is credited later on the control line.
                    if (Convert.ToDecimal(txtPaytAmt.Text) >=0)
                    {
                        JEntry.CurCredit = 0.00M;
                        if (isConvMethod)
                        {
                            // For example, 300 at a rate of 1.2 with division gives a bank debit
                            // of 250.00.
                            JEntry.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) / exRate, 2, MidpointRounding.AwayFromZero));
                        }
                        else
                            JEntry.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) * exRate, 2, MidpointRounding.AwayFromZero));
                        if (isForeignCurrAcc)
                        {
                            JEntry.FCCredit = 0.00M;
                            JEntry.FCDebit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text), 2, MidpointRounding.AwayFromZero));
                        }
                    }
                    else
                    {
                        if (isConvMethod)
                        {
                            // For example, a receipt of -60 at a rate of 1.5 with multiplication
                            // gives a bank credit of 90.00.
                            JEntry.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) / exRate, 2, MidpointRounding.AwayFromZero));
                        }
                        else
                            JEntry.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) * exRate, 2, MidpointRounding.AwayFromZero));

                        JEntry.CurDebit = 0.00M;
                        if (isForeignCurrAcc)
                        {
                            JEntry.FCCredit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text), 2, MidpointRounding.AwayFromZero));
                            JEntry.FCDebit = 0.00M;
                        }
                    }
                }
                // isForeignCurrAcc decides the forex flag on this line, in step with the FC
                // amounts filled in above.
                if (isForeignCurrAcc)
                {
                    JEntry.FIsForex = 1;
                }
                else
                {
                    JEntry.FIsForex = 0;
                }
                // A line is written only with a non-zero amount, so a zero payment writes no bank
                // line.
                if ((JEntry.CurCredit + JEntry.CurDebit) > 0.00M )
                   JEntry.AddBankNlEntries(tran);

                // A discount line is built only when at least one grid row had a positive
                // discount.
                if (Dis > 0.00M)
                {

                    // JEntry is reused for every line, so narration, folio and account are reset
                    // here. Every field not reassigned below carries over from the bank line.
                    JEntry.Narration = JEntry.NlJrnlDesc;
                    JEntry.Folio = "";
                    JEntry.NlAccCode = "";
                    // The customer's own discount account is used first, then the ledger options
                    // default. If neither gives a code, no discount line is written.
                    if (CustDs.Tables[0].Rows.Count > 0 && CustDs.Tables[0].Rows[0]["strCustDiscAccCode"].ToString().Trim() != "")
                    {
                        // The customer's discount code is trimmed before use, both here and in the
                        // options default below.
                        JEntry.NlAccCode = CustDs.Tables[0].Rows[0]["strCustDiscAccCode"].ToString().Trim();
                    }
                    else if (OptDs.Tables[0].Rows.Count > 0 && OptDs.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString().Trim() != "" && OptDs.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString().Trim() != null)
                    {
                        JEntry.NlAccCode = OptDs.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString().Trim();
                    }
                    // The chosen discount account goes through the same mirror lookup as the bank
                    // account. A non-blank mirror code replaces it.
                    if (JEntry.NlAccCode.Trim() != "")
                    {
                        RetSet = null;
                        RetSet = this.CheckMirrorAccount(tran, JEntry.NlAccCode);
                        if (RetSet != null && RetSet.Tables[0].Rows.Count > 0 && RetSet.Tables[0].Rows[0]["strMAccCode"].ToString() != null && RetSet.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            JEntry.NlAccCode = RetSet.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }
                    // Checked again after the mirror lookup, so a discount line is never written
                    // with a blank account.
                    if (JEntry.NlAccCode.Trim() != "")
                    {
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            // The side of the discount line follows the sign of the payment
                            // amount, not of the discount. Dis only ever holds positive row
                            // discounts.
                            if (Convert.ToDecimal(txtPaytAmt.Text) >= 0)
                            {
                                // For example, Dis of 10 at a rate of 2 with division credits the
                                // discount account with 5.00, on the same side as the bank line.
                                if (isConvMethod)
                                    JEntry.CurCredit = Math.Round(Dis / exRate, 2, MidpointRounding.AwayFromZero);
                                else
                                    JEntry.CurCredit = Math.Round(Dis * exRate, 2, MidpointRounding.AwayFromZero);
                                JEntry.CurDebit = 0.00M;
                                if (isForeignCurrAcc)
                                {
                                    JEntry.FCCredit = Math.Round(Dis, 2, MidpointRounding.AwayFromZero);
                                    JEntry.FCDebit = 0.00M;
                                }
                            }
                            else
                            {
                                // A negative payment puts the discount on the debit side, matching
                                // the bank line.
                                JEntry.CurCredit = 0.00M;
                                if (isConvMethod)
                                    JEntry.CurDebit = Math.Abs(Math.Round(Dis / exRate, 2, MidpointRounding.AwayFromZero));
                                else
                                    JEntry.CurDebit = Math.Abs(Math.Round(Dis * exRate, 2, MidpointRounding.AwayFromZero));
                                if (isForeignCurrAcc)
                                {
                                    JEntry.FCCredit = 0.00M;
                                    JEntry.FCDebit = Math.Abs(Math.Round(Dis, 2, MidpointRounding.AwayFromZero));
                                }
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            // For example, in the sales ledger Dis of 10 at a rate of 1.5 with
                            // multiplication debits the discount account with 15.00, beside the
                            // bank debit.
                            if (Convert.ToDecimal(txtPaytAmt.Text) >= 0)
                            {
                                JEntry.CurCredit = 0.00M;
                                if (isConvMethod)
                                {
                                    JEntry.CurDebit = Math.Abs(Math.Round(Dis / exRate, 2, MidpointRounding.AwayFromZero));
                                }
                                else
                                    JEntry.CurDebit = Math.Abs(Math.Round(Dis * exRate, 2, MidpointRounding.AwayFromZero));
                                if (isForeignCurrAcc)
                                {
                                    JEntry.FCCredit = 0.00M;
                                    JEntry.FCDebit = Math.Abs(Math.Round(Dis, 2, MidpointRounding.AwayFromZero));
                                }
                            }
                            else
                            {
                                // A negative receipt credits the discount account, matching the
                                // bank credit.
                                if (isConvMethod)
                                {
                                    JEntry.CurCredit = Math.Abs(Math.Round(Dis / exRate, 2, MidpointRounding.AwayFromZero));
                                }
                                else
                                    JEntry.CurCredit = Math.Abs(Math.Round(Dis * exRate, 2, MidpointRounding.AwayFromZero));

                                JEntry.CurDebit = 0.00M;
                                if (isForeignCurrAcc)
                                {
                                    JEntry.FCCredit = Math.Abs(Math.Round(Dis, 2, MidpointRounding.AwayFromZero));
                                    JEntry.FCDebit = 0.00M;
                                }
                            }
                        }
                        // The forex flag is set again here because this line may be written
                        // without passing through the bank-line branch.
                        if (isForeignCurrAcc)
                        {
                            JEntry.FIsForex = 1;
                        }
                        else
                        {
                            JEntry.FIsForex = 0;
                        }
                        // Rounding can bring a small discount down to zero. For example, Dis of
                        // 0.004 rounds to 0.00 and no discount line is written.
                        if ((JEntry.CurCredit + JEntry.CurDebit) > 0.00M)
                        {
                            JEntry.AddBankNlEntries(tran);
                        }
                    }
                }
                // These resets run whether or not a discount line was built, so the control line
                // never inherits the bank line's folio or account.
                JEntry.Narration = JEntry.NlJrnlDesc;
                JEntry.Folio = "";
                JEntry.NlAccCode = "";
                // Control account comes from the customer first, then the ledger options default.
                // If both are blank, no control line is written.
                if (CustDs.Tables[0].Rows.Count > 0 && CustDs.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() != "")
                {
                    // The customer's control code is stored untrimmed, while the options default
                    // below is trimmed.
                    JEntry.NlAccCode = CustDs.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                }
                else if (OptDs.Tables[0].Rows.Count > 0 && OptDs.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim() != "" && OptDs.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim() != null)
                {
                    JEntry.NlAccCode = OptDs.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                }
                // The control account goes through the mirror lookup in the same way as the bank
                // and discount accounts.
                if (JEntry.NlAccCode.Trim() != "")
                {
                    RetSet = null;
                    RetSet = this.CheckMirrorAccount(tran, JEntry.NlAccCode);
                    if (RetSet != null && RetSet.Tables[0].Rows.Count > 0 && RetSet.Tables[0].Rows[0]["strMAccCode"].ToString() != null && RetSet.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        JEntry.NlAccCode = RetSet.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                }
                if (JEntry.NlAccCode.Trim() != "")
                {
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        // The control debit is the payment plus the discount. For example, a
                        // payment of 90 and Dis of 10 at a rate of 1 give a debit of 100.00,
                        // balancing the bank credit of 90.00 and the discount credit of 10.00.
                        if (Convert.ToDecimal(txtPaytAmt.Text) >= 0)
                        {
                            JEntry.CurCredit = 0.00M;
                            if (isConvMethod)
                                JEntry.CurDebit = Math.Round((Convert.ToDecimal(txtPaytAmt.Text) + Dis) / exRate, 2, MidpointRounding.AwayFromZero);
                            else
                                JEntry.CurDebit = Math.Round((Convert.ToDecimal(txtPaytAmt.Text) + Dis) * exRate, 2, MidpointRounding.AwayFromZero);
                            if (isForeignCurrAcc)
                            {
                                JEntry.FCCredit = 0.00M;
                                JEntry.FCDebit = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) + Dis, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            // For a negative payment the discount is subtracted before Math.Abs.
                            // For example, -90 and Dis of 10 give -100, stored as a credit of
                            // 100.00.
                            if (isConvMethod)
                                JEntry.CurCredit = Math.Abs(Math.Round((Convert.ToDecimal(txtPaytAmt.Text) - Dis) / exRate, 2, MidpointRounding.AwayFromZero));
                            else
                                JEntry.CurCredit = Math.Abs(Math.Round((Convert.ToDecimal(txtPaytAmt.Text) - Dis) * exRate, 2, MidpointRounding.AwayFromZero));
                            JEntry.CurDebit = 0.00M;
                            if (isForeignCurrAcc)
                            {
                                JEntry.FCCredit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Dis, 2, MidpointRounding.AwayFromZero));
                                JEntry.FCDebit = 0.00M;
                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (Convert.ToDecimal(txtPaytAmt.Text) >= 0)
                        {
                            if (isConvMethod)
                            {
                                // For example, a receipt of 90 with Dis of 10 credits the control
                                // account with 100.00, against the bank debit of 90.00 and the
                                // discount debit of 10.00.
                                JEntry.CurCredit = Math.Abs(Math.Round((Convert.ToDecimal(txtPaytAmt.Text) + Dis) / exRate, 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                JEntry.CurCredit = Math.Abs(Math.Round((Convert.ToDecimal(txtPaytAmt.Text) + Dis) * exRate, 2, MidpointRounding.AwayFromZero));
                            }
                            JEntry.CurDebit = 0.0M;
                            if (isForeignCurrAcc)
                            {

                                JEntry.FCCredit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) + Dis, 2, MidpointRounding.AwayFromZero));
                                JEntry.FCDebit = 0.00M;
                            }
                        }
                        else
                        {
                            JEntry.CurCredit = 0.00M;
                            if (isConvMethod)
                            {
                                // For example, a receipt of -90 with Dis of 10 gives -100, stored
                                // as a control debit of 100.00.
                                JEntry.CurDebit = Math.Abs(Math.Round((Convert.ToDecimal(txtPaytAmt.Text) - Dis) / exRate, 2, MidpointRounding.AwayFromZero));
                            }
                            else
                                JEntry.CurDebit = Math.Abs(Math.Round((Convert.ToDecimal(txtPaytAmt.Text) - Dis) * exRate, 2, MidpointRounding.AwayFromZero));

                            JEntry.CurCredit = 0.0M;
                            if (isForeignCurrAcc)
                            {
                                JEntry.FCCredit = 0.00M;
                                JEntry.FCDebit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Dis, 2, MidpointRounding.AwayFromZero));
                            }
                        }
                    }
                    // The flag is set again for the control line from the same isForeignCurrAcc
                    // value as the earlier lines.
                    if (isForeignCurrAcc)
                    {
                        JEntry.FIsForex = 1;
                    }
                    else
                    {
                        JEntry.FIsForex = 0;
                    }
                    // As with the other lines, the control line is written only when its amounts
                    // add up to more than zero.
                    if ((JEntry.CurCredit + JEntry.CurDebit) > 0.00M)
                        JEntry.AddBankNlEntries(tran);
                }
                // The header is written only when the amounts left on JEntry are non-zero. These
                // come from the last line built: the control line, or the discount or bank line
                // when no control account was found.
                if ((JEntry.CurCredit + JEntry.CurDebit) != 0.00M)
                    JEntry.AddJournalDescHeadEntry(tran);
            }
            catch (Exception ex)
            {
                // Rethrown so the caller, which owns tran, sees the failure.
                throw ex;
            }

        }
    }
}
