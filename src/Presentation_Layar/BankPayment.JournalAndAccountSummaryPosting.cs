/*
 * Posts the rows of a cashbook payment or receipt into the nominal ledger inside a SqlTransaction
 * that the caller supplies. newsaveNLJournalDetails writes journal entries, and
 * newsaveAccountSummary adds year-to-date summary amounts for the same rows. Both methods look up
 * the bank code typed in txtBankAcc in tblAccountMaster and read tblNlOptions for the VAT
 * accounts. They then walk drPayments until the first row whose A/C is blank, posting a bank line
 * for the gross, an account line for the net and a VAT line for the VAT. Debit or credit depends
 * on whether the form is a payment or a receipt and on each amount's sign. Neither method commits
 * or rolls back tran; exceptions go back to the caller, and an invalid bank account only shows a
 * message and returns.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;


#endregion
namespace ZalmeNia.Presentation_Layar
{
    public partial class BankPayment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Writes one journal for the grid rows: a new journal number, then per row a bank line, an
        /// account line and an optional VAT line, then a single description header after the loop.
        /// Amounts are rounded to two places and stored as positive debit or credit values. For a
        /// payment row with gross 120, net 100 and VAT 20, the bank is credited 120, the row's A/C
        /// is debited 100 and the payment VAT account is debited 20, so each side totals 120. A
        /// receipt swaps every side.
        /// </summary>
        private void newsaveNLJournalDetails(SqlTransaction tran)
        {
            try
            {

                POPProperties objProperties = new POPProperties();
                AddJournalEntry objJournal = new AddJournalEntry();
                TranHeaderNInvoiceDetails objTranHeadInvNNavigator = new TranHeaderNInvoiceDetails();


                // The new number is stored on objJournal and copied as trimmed text into the
                // form's NLJrnlNo, so the two agree after this step. Every entry posted below
                // reuses this objJournal and so carries this number.
                objJournal.NlJrnlNo = objJournal.NlJrnlNoAutoIncreament(tran);
                if (NLJrnlNo != (objJournal.NlJrnlNo).ToString().Trim())
                    NLJrnlNo = (objJournal.NlJrnlNo).ToString().Trim();

                string strNLOption = string.Empty;
                string strAccMaster = string.Empty;

                //Currency Setting
                strNLOption = "select * from tblNlOptions";
                // Only the first row of tblNlOptions is used below: for the host currency and for
                // the payment and receipt VAT account codes.
                DataSet dsNLOption = SqlHelper.ExecuteDataset(tran, System.Data.CommandType.Text, strNLOption);

                //Get bank currency
                strAccMaster = "select * from tblaccountmaster where strNlaccCode=@AccCode";
                // Runs on the same transaction as the postings, using the bank code exactly as
                // typed in txtBankAcc.
                DataSet dsAccMaster = SqlHelper.ExecuteDataset(tran, System.Data.CommandType.Text, strAccMaster, new SqlParameter("@AccCode", txtBankAcc.Text));

                // A missing account row and a blank strNLAccCode are handled alike. A message is
                // shown, focus returns to the bank box with its text selected, and the method
                // returns without throwing. Nothing is posted by this call, and the caller's
                // transaction stays open.
                if (dsAccMaster != null && dsAccMaster.Tables[0].Rows.Count > 0)
                {
                    if (dsAccMaster.Tables[0].Rows[0]["strNLAccCode"].ToString().Trim() == "")
                    {
                        XtraMessageBox.Show("Bank Account is invalid", GlobalVeriables.CompanyName);
                        txtBankAcc.Focus();
                        txtBankAcc.SelectAll();
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("Bank Account is invalid", GlobalVeriables.CompanyName);
                    txtBankAcc.Focus();
                    txtBankAcc.SelectAll();
                    return;
                }

                // Values shared by every entry of this journal. Inside the loop, each row
                // overwrites the dates, period, narration, analysis, clearing flag, account and
                // amounts.
                objJournal.NlJrnlDesc = "";
                objJournal.SLjrnlNo = 0.00M;
                objJournal.SLNarration = "";
                objJournal.TranDate = DateTime.Now;
                objJournal.MEndDate = DateTime.Now;
                objJournal.TranFrom = TranForm;
                objJournal.TranType = "NT";
                objJournal.ModuleId = 0;
                objJournal.SpareField = 0.00M;
                objJournal.SpareText = string.Empty;

                objJournal.RecSource = 0;
                objJournal.ConvMethod = "M";
                objJournal.Amount = 0.00M;
                objJournal.VatAmount = 0.00M;
                objJournal.FCDebit = 0.00M;
                objJournal.FCCredit = 0.00M;
                objJournal.FCVatAmount = 0.00M;

                // CurrencyCode starts null and is filled by the currency block below. That block
                // always runs at that point, because a missing account row has already returned.
                // ExchangeRate stays 1 for every entry.
                objJournal.CurrencyCode = null;
                objJournal.ExchangeRate = 1.00M;

                objJournal.SpareField = 0.00M;
                objJournal.SpareText = string.Empty;
                // All flags start at 0. Of these, only FIsCleared changes later, set per row from
                // the Reconcile? column.
                objJournal.UserId = GlobalVeriables.UserID;
                objJournal.ModifiedOn = DateTime.Now;
                objJournal.VerNo = GlobalVeriables.VersionNo;
                objJournal.FIsCleared = 0;
                objJournal.FIsDeleted = 0;
                objJournal.FIsExported = 0;
                objJournal.FIsFcCleared = 0;
                objJournal.FIsForex = 0;
                objJournal.FIsReversed = 0;
                objJournal.FIsVatReconciled = 0;

                //currency assignment
                if (dsAccMaster != null && dsAccMaster.Tables[0].Rows.Count > 0)
                {
                    if (dsAccMaster.Tables[0].Rows[0]["strCurCode"].ToString().Trim() != "")
                        objJournal.CurrencyCode = dsAccMaster.Tables[0].Rows[0]["strCurCode"].ToString();
                    else if (dsNLOption.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                        objJournal.CurrencyCode = dsNLOption.Tables[0].Rows[0]["strHostCurCode"].ToString();
                    else
                        objJournal.CurrencyCode = GlobalVeriables.gstrHostCurCode;
                }

                // Rows are handled in order, and the loop ends at the first row with a blank A/C.
                // Filled rows after a blank one are never posted. With no rows at all, only the
                // header entry after the loop is written.
                for (int i = 0; i < drPayments.Length; i++)
                {
                    if (Convert.ToString(drPayments[i]["A/C"]).Trim() != null && Convert.ToString(drPayments[i]["A/C"]).Trim() != "")
                    {
                        // The Date text is parsed by Convert.ToDateTime using the current
                        // culture's format rules.
                        objJournal.TranDate = Convert.ToDateTime(drPayments[i]["Date"].ToString().Trim());
                        
                        // Period text is split on '/': the first part becomes TRanPeriod and the
                        // second becomes TranYear. Text without a slash makes strArrayPeriod[1]
                        // throw IndexOutOfRangeException, which reaches the caller.
                        string[] strArrayPeriod = drPayments[i]["Period"].ToString().Trim().Split(new char[] { '/' });
                        
                        objJournal.TRanPeriod = Convert.ToInt32(strArrayPeriod[0]);
                        objJournal.TranYear = Convert.ToInt32(strArrayPeriod[1]);
                        DateTime d = objJournal.TranDate;
                        // Month end is the last day of TranDate's month: the first of that month,
                        // plus one month, minus one day. A February TranDate gives the 28th, or
                        // the 29th in a leap year.
                        objJournal.MEndDate = new DateTime(d.Year, d.Month, 1).AddMonths(1).AddDays(-1);

                        // Single quotes are doubled, so it's becomes it''s before it is placed on
                        // objJournal.
                        objJournal.Narration = drPayments[i]["Narration"].ToString().Trim().Replace("'", "''");
                        objJournal.Folio = drPayments[i]["Folio"].ToString().Trim();

                        // Analysis codes come from the grid only when the form's Analysis flag is
                        // set. Otherwise AnalCode is empty, and the split below clears all three
                        // parts.
                        if (Analysis)
                            objJournal.AnalCode = Convert.ToString(drPayments[i]["Analysis"]);
                        else
                            objJournal.AnalCode = "";

                        bool bolcheked = false;
                        // The Reconcile? tick becomes 1 or 0 in FIsCleared. A cleared row gets the
                        // current time as ClearDate; FCClearDate is null in both cases.
                        bolcheked = Convert.ToBoolean(drPayments[i]["Reconcile?"]);
                        objJournal.FIsCleared = Convert.ToInt32(bolcheked);

                        if (objJournal.FIsCleared == 1)
                        {
                            objJournal.ClearDate = DateTime.Now;
                            objJournal.FCClearDate = null;
                        }
                        else
                        {
                            objJournal.ClearDate = null;
                            objJournal.FCClearDate = null;
                        }

                        objJournal.VatCode = Convert.ToString(drPayments[i]["VAT"]);

                        DataSet dsLength;

                        // Read again for each row. Only the first row's intNlAnalCode1Size,
                        // intNlAnalCode2Size and intNlAnalCode3Size are used, as the widths for
                        // cutting AnalCode into three parts.
                        dsLength = objJournal.GetJournalInfoToBind(tran);

                        // Example with widths 2, 3 and 4. ABCDEFGHI gives AB, CDE and FGHI.
                        // ABCDEFG is too short for a full third part, so Anal3Code takes the
                        // remainder, FG. ABCD is too short for a full second part, so Anal2Code
                        // takes CD and Anal3Code is empty.
                        if (objJournal.AnalCode.Trim() != "" && objJournal.AnalCode != null)
                        {
                            objJournal.Anal1Code = objJournal.AnalCode.Substring(0, Convert.ToInt32(dsLength.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                            if (((objJournal.AnalCode).Length) >= (objJournal.Anal1Code).Length + Convert.ToInt32(dsLength.Tables[0].Rows[0]["intNlAnalCode2Size"]))
                            {
                                objJournal.Anal2Code = objJournal.AnalCode.Substring(Convert.ToInt32(dsLength.Tables[0].Rows[0]["intNlAnalCode1Size"]),
                                    Convert.ToInt32(dsLength.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                if ((objJournal.AnalCode).Length >= (objJournal.Anal1Code).Length + (objJournal.Anal2Code).Length + Convert.ToInt32(dsLength.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                                {
                                    objJournal.Anal3Code = objJournal.AnalCode.Substring(Convert.ToInt32(dsLength.Tables[0].Rows[0]["intNlAnalCode2Size"]) +
                                        Convert.ToInt32(dsLength.Tables[0].Rows[0]["intNlAnalCode1Size"]),
                                        Convert.ToInt32(dsLength.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                }
                                else
                                {
                                    objJournal.Anal3Code = objJournal.AnalCode.Substring(Convert.ToInt32(dsLength.Tables[0].Rows[0]["intNlAnalCode2Size"]) +
                                        Convert.ToInt32(dsLength.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                }
                            }
                            else
                            {
                                objJournal.Anal2Code = objJournal.AnalCode.Substring(Convert.ToInt32(dsLength.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                objJournal.Anal3Code = string.Empty;
                            }
                        }
                        else
                        {
                            // A blank analysis clears every part, so codes from an earlier row do
                            // not carry into this one.
                            objJournal.AnalCode = string.Empty;
                            objJournal.Anal1Code = string.Empty;
                            objJournal.Anal2Code = string.Empty;
                            objJournal.Anal3Code = string.Empty;
                        }

                        // The first line of each row goes to the bank account from the account
                        // master. Debit and credit are reset here so that no amounts carry over
                        // from the previous row.
                        objJournal.NlAccCode = dsAccMaster.Tables[0].Rows[0]["strNLAccCode"].ToString().Trim();
                        objJournal.CurCredit = 0.00M;
                        objJournal.CurDebit = 0.00M;

                        //Add transaction to NL Journel Header table
                        //Payments
                        if (ModuleName == "Cashbook Payment" || TranForm == "BBP")
                        {
                            // For a payment, a positive gross credits the bank and a negative
                            // gross debits it. With a zero gross neither side is assigned here, so
                            // CurDebit and CurCredit stay at zero.
                            if (Convert.ToDecimal(drPayments[i][gross]) > 0.00M)
                            {
                                objJournal.CurDebit = 0.00M;
                                // Rounding is to two places, away from zero, before Math.Abs.
                                // 10.125 becomes 10.13, and in the branch below -10.125 also
                                // becomes 10.13, stored in CurDebit.
                                objJournal.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][gross]), 2, MidpointRounding.AwayFromZero));
                            }
                            else if (Convert.ToDecimal(drPayments[i][gross]) < 0.00M)
                            {
                                objJournal.CurCredit = 0.00M;
                                objJournal.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][gross]), 2, MidpointRounding.AwayFromZero));
                            }
                            // VatAmount is stored as a positive value whatever the sign of the VAT
                            // column, and it is set again to the same value before the account
                            // line.
                            if (Convert.ToDecimal(drPayments[i][vat]) != 0.00M)
                            {
                                objJournal.VatAmount = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                objJournal.VatAmount = 0.00M;
                            }
                        }
                        else if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                        {
                            // Receipts mirror payments: a positive gross debits the bank and a
                            // negative gross credits it.
                            if (Convert.ToDecimal(drPayments[i][gross]) > 0.00M)
                            {
                                objJournal.CurCredit = 0.00M;
                                objJournal.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][gross]), 2, MidpointRounding.AwayFromZero));
                            }
                            else if (Convert.ToDecimal(drPayments[i][gross]) < 0.00M)
                            {
                                objJournal.CurDebit = 0.00M;
                                objJournal.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][gross]), 2, MidpointRounding.AwayFromZero));
                            }
                            if (Convert.ToDecimal(drPayments[i][vat]) != 0.00M)
                            {
                                objJournal.VatAmount = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                objJournal.VatAmount = 0.00M;
                            }
                        }

                        // FIsHeaderAccount 1 marks the bank line. It is set back to 0 for the
                        // account line and to 1 again for a VAT line. If ModuleName and TranForm
                        // match neither the payment nor the receipt test, the bank and account
                        // lines are still posted, with zero debit and credit.
                        objJournal.FIsHeaderAccount = 1;
                        objJournal.AddBankNlEntries(tran);

                        // The second line goes to the row's own A/C text, taken as it stands, and
                        // uses the net amount.
                        objJournal.NlAccCode = Convert.ToString(drPayments[i]["A/C"]);
                        objJournal.FIsHeaderAccount = 0;

                        objJournal.CurCredit = 0.00M;
                        objJournal.CurDebit = 0.00M;

                        if (ModuleName == "Cashbook Payment" || TranForm == "BBP")
                        {
                            // For a payment, the account side is the opposite of the bank side: a
                            // positive net is a debit and a negative net is a credit.
                            if (Convert.ToDecimal(drPayments[i][net]) > 0.00M)
                            {
                                objJournal.CurCredit = 0.00M;
                                objJournal.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][net]), 2, MidpointRounding.AwayFromZero));
                            }
                            else if (Convert.ToDecimal(drPayments[i][net]) < 0.00M)
                            {
                                objJournal.CurDebit = 0.00M;
                                objJournal.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][net]), 2, MidpointRounding.AwayFromZero));
                            }
                            if (Convert.ToDecimal(drPayments[i][vat]) != 0.00M)
                            {
                                objJournal.VatAmount = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                objJournal.VatAmount = 0.00M;
                            }
                        }
                        else if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                        {
                            // For a receipt, a positive net credits the account and a negative net
                            // debits it.
                            if (Convert.ToDecimal(drPayments[i][net]) > 0.00M)
                            {
                                objJournal.CurDebit = 0.00M;
                                objJournal.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][net]), 2, MidpointRounding.AwayFromZero));
                            }
                            else if (Convert.ToDecimal(drPayments[i][net]) < 0.00M)
                            {
                                objJournal.CurCredit = 0.00M;
                                objJournal.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][net]), 2, MidpointRounding.AwayFromZero));
                            }
                            if (Convert.ToDecimal(drPayments[i][vat]) != 0.00M)
                            {
                                objJournal.VatAmount = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                objJournal.VatAmount = 0.00M;
                            }
                        }

                        //Add transaction to NL Journel Detail table
                        objJournal.AddBankNlEntries(tran);

                        //Add VAT Transactions
                        objJournal.CurCredit = 0.00M;
                        objJournal.CurDebit = 0.00M;

                        // VAT lines are posted only when tblNlOptions has a row and the VAT
                        // account for this direction is not blank. Otherwise the row's journal has
                        // only the bank and account lines.
                        if (dsNLOption.Tables[0].Rows.Count > 0)
                        {
                            // The payment test comes first in this else-if chain. A row that
                            // passes both the payment and the receipt tests therefore gets only
                            // payment VAT here.
                            if (ModuleName == "Cashbook Payment" || TranForm == "BBP")
                            {
                                if ((dsNLOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "") &&
                                    (dsNLOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != null))
                                {
                                    objJournal.NlAccCode = dsNLOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim();

                                    if (ModuleName == "Cashbook Payment" || TranForm == "BBP")
                                    {
                                        objJournal.NlAccCode = dsNLOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim();

                                        // Payment VAT is debited when positive and credited when
                                        // negative, the same side as the payment's account line.
                                        if (Convert.ToDecimal(drPayments[i][vat]) > 0.00M)
                                        {
                                            objJournal.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero));
                                            objJournal.CurCredit = 0.00M;

                                        }
                                        else if (Convert.ToDecimal(drPayments[i][vat]) < 0.00M)
                                        {
                                            objJournal.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero));
                                            objJournal.CurDebit = 0.00M;
                                        }
                                    }

                                    // A VAT line is posted only for non-zero VAT, flagged as a
                                    // header account. Zero VAT only resets VatAmount and posts
                                    // nothing.
                                    if (Convert.ToDecimal(drPayments[i][vat]) != 0.00M)
                                    {
                                        // This VatAmount is read from the grid view at row handle
                                        // i, not from drPayments. It relies on row i of
                                        // grdvwBankPayment holding the same line as drPayments[i].
                                        objJournal.VatAmount = Math.Abs(Math.Round(Convert.ToDecimal(grdvwBankPayment.GetRowCellValue(i, grdvwBankPayment.Columns[vat])), 2, MidpointRounding.AwayFromZero));

                                        objJournal.FIsHeaderAccount = 1;

                                        //Add transaction to NL Journel Detail table
                                        objJournal.AddBankNlEntries(tran);
                                    }
                                    else
                                    {
                                        objJournal.VatAmount = 0.00m;
                                    }
                                }
                            }
                            else if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                            {
                                if ((dsNLOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != "") &&
                                    (dsNLOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != null))
                                {
                                    if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                                    {
                                        objJournal.NlAccCode = dsNLOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim();

                                        // Receipt VAT is credited when positive and debited when
                                        // negative, the same side as the receipt's account line.
                                        if (Convert.ToDecimal(drPayments[i][vat]) > 0.00M)
                                        {
                                            objJournal.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero));
                                            objJournal.CurDebit = 0.00M;
                                        }
                                        else if (Convert.ToDecimal(drPayments[i][vat]) < 0.00M)
                                        {
                                            objJournal.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero));
                                            objJournal.CurCredit = 0.00M;
                                        }
                                    }

                                    if (Convert.ToDecimal(drPayments[i][vat]) != 0.00M)
                                    {
                                        // As on the payment side, the VAT amount comes from grid
                                        // row handle i.
                                        objJournal.VatAmount = Math.Abs(Math.Round(Convert.ToDecimal(grdvwBankPayment.GetRowCellValue(i, grdvwBankPayment.Columns[vat])), 2, MidpointRounding.AwayFromZero));

                                        objJournal.FIsHeaderAccount = 1;

                                        //Add transaction to NL Journel Detail table
                                        objJournal.AddBankNlEntries(tran);
                                    }
                                    else
                                    {
                                        objJournal.VatAmount = 0.00m;
                                    }
                                }
                            }
                        }
                    }
                    else
                        break;
                }



                // Called once, after the loop, while objJournal still holds the journal number and
                // the last row's values. It runs even when the loop posted nothing.
                objJournal.AddJournalDescHeadEntry(tran);
            }
            catch (Exception ex)
            {
                // Any failure, including a failed conversion of a grid value, is rethrown to the
                // caller that holds tran.
                throw ex;
            }
        }

        /// <summary>
        /// Adds the same rows' amounts to year-to-date summaries through
        /// NLAccountList.AddAccountSummary. Each row gets one call for the bank, one for its A/C
        /// and, when VAT is non-zero and a VAT account is set, one for the VAT account. The sides
        /// match newsaveNLJournalDetails: the payment row with gross 120, net 100 and VAT 20 adds
        /// 120 to the bank's YTDCr, 100 to the A/C's YTDDr and 20 to the VAT account's YTDDr.
        /// </summary>
        private void newsaveAccountSummary(SqlTransaction tran)
        {
            try
            {
                string strAccount = string.Empty;
                AddJournalEntry objAddNl = new AddJournalEntry();
                DataSet dsLength = objAddNl.GetJournalInfoToBind(tran);

                string strNLOption = string.Empty;


                strNLOption = "select * from tblNlOptions";

                strAccount = "select * from tblAccountMaster where strNLAccCode =@AccCode";

                DataSet dsNLOption = SqlHelper.ExecuteDataset(tran, System.Data.CommandType.Text, strNLOption);
                // The bank code comes from txtBankAcc as typed. The check below shows the same
                // message as the journal method for a blank code, then returns without throwing.
                DataSet dsAccount = SqlHelper.ExecuteDataset(tran, System.Data.CommandType.Text, strAccount, new SqlParameter("@AccCode", txtBankAcc.Text));

                if (dsAccount.Tables[0].Rows[0]["strNLAccCode"].ToString().Trim() == "")
                {
                    XtraMessageBox.Show("Bank Account is invalid", GlobalVeriables.CompanyName);
                    txtBankAcc.Focus();
                    txtBankAcc.SelectAll();
                    return;
                }

                // One NLAccountList is reused for every call. UserID, VerNo and ModifiedOn stay
                // the same for all rows, and ModifiedOn holds today's date with no time part.
                NLAccountList objAccountList = new NLAccountList();

                objAccountList.UserID = GlobalVeriables.UserID;
                objAccountList.VerNo = GlobalVeriables.VersionNo;
                objAccountList.ModifiedOn = DateTime.Now.Date;

                // As in the journal loop, processing stops at the first row with a blank A/C.
                for (int i = 0; i < drPayments.Length; i++)
                {
                    if (Convert.ToString(drPayments[i]["A/C"]).Trim() != null && Convert.ToString(drPayments[i]["A/C"]).Trim() != "")
                    {
                        // Only the part after the slash is used, as YearNo. The period number
                        // before it is not passed to the summary.
                        string[] strArrayPeriod = Convert.ToString(drPayments[i]["Period"]).Split(new char[] { '/' });
                        objAccountList.YearNo = Convert.ToInt32(strArrayPeriod[1]);
                        objAccountList.YTDCr = 0.00M;
                        objAccountList.YTDDr = 0.00M;

                        // For the bank, a zero gross leaves both YTDCr and YTDDr at 0, and
                        // AddAccountSummary is still called.
                        objAccountList.NLAccCode = dsAccount.Tables[0].Rows[0]["strNLAccCode"].ToString().Trim();

                        // A payment puts a positive gross into YTDCr and a negative gross into
                        // YTDDr as its absolute value. A receipt reverses both.
                        if (ModuleName == "Cashbook Payment" || TranForm == "BBP")
                        {
                            if (Convert.ToDecimal(drPayments[i][gross]) > 0.00M)
                            {
                                objAccountList.YTDCr = Math.Round(Convert.ToDecimal(drPayments[i][gross]), 2, MidpointRounding.AwayFromZero);
                                objAccountList.YTDDr = 0.00M;
                            }
                            else if (Convert.ToDecimal(drPayments[i][gross]) < 0.00M)
                            {
                                objAccountList.YTDDr = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][gross]), 2, MidpointRounding.AwayFromZero));
                                objAccountList.YTDCr = 0.00M;
                            }
                        }
                        else if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                        {
                            if (Convert.ToDecimal(drPayments[i][gross]) > 0.00M)
                            {
                                objAccountList.YTDDr = Math.Round(Convert.ToDecimal(drPayments[i][gross]), 2, MidpointRounding.AwayFromZero);
                                objAccountList.YTDCr = 0.00M;
                            }
                            else if (Convert.ToDecimal(drPayments[i][gross]) < 0.00M)
                            {
                                objAccountList.YTDCr = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][gross]), 2, MidpointRounding.AwayFromZero));
                                objAccountList.YTDDr = 0.00M;
                            }
                        }


                        //Add transaction to YTD Summary
                        objAccountList.AddAccountSummary(tran);

                        // Reset between calls, so a zero net adds zero rather than repeating the
                        // bank's figures.
                        objAccountList.YTDCr = 0.00M;
                        objAccountList.YTDDr = 0.00M;



                        // The account summary uses the row's A/C text as it stands, together with
                        // the net amount, on the side opposite the bank.
                        objAccountList.NLAccCode = Convert.ToString(drPayments[i]["A/C"]);

                        if (ModuleName == "Cashbook Payment" || TranForm == "BBP")
                        {
                            if (Convert.ToDecimal(drPayments[i][net]) > 0.00M)
                            {
                                objAccountList.YTDDr = Math.Round(Convert.ToDecimal(drPayments[i][net]), 2, MidpointRounding.AwayFromZero);
                                objAccountList.YTDCr = 0.00M;
                            }
                            else if (Convert.ToDecimal(drPayments[i][net]) < 0.00M)
                            {
                                objAccountList.YTDCr = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][net]), 2, MidpointRounding.AwayFromZero));
                                objAccountList.YTDDr = 0.00M;
                            }
                        }
                        else if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                        {
                            if (Convert.ToDecimal(drPayments[i][net]) > 0.00M)
                            {
                                objAccountList.YTDCr = Math.Round(Convert.ToDecimal(drPayments[i][net]), 2, MidpointRounding.AwayFromZero);
                                objAccountList.YTDDr = 0.00M;
                            }
                            else if (Convert.ToDecimal(drPayments[i][net]) < 0.00M)
                            {
                                objAccountList.YTDDr = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][net]), 2, MidpointRounding.AwayFromZero));
                                objAccountList.YTDCr = 0.00M;
                            }
                        }
                        //Add transaction to YTD Summary
                        objAccountList.AddAccountSummary(tran);

                        // Cleared again before VAT, so a row whose VAT is skipped leaves nothing
                        // behind for the next row's bank call.
                        objAccountList.YTDCr = 0.00M;
                        objAccountList.YTDDr = 0.00M;

                        //Add VAT Transactions
                        if (dsNLOption.Tables[0].Rows.Count > 0)
                        {
                            // Payment VAT goes to strPaytVatAccCode: positive VAT to YTDDr,
                            // negative VAT to YTDCr. The summary is added only when VAT is
                            // non-zero.
                            if (ModuleName == "Cashbook Payment" || TranForm == "BBP")
                            {
                                if (dsNLOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "" && dsNLOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != null)
                                {
                                    objAccountList.NLAccCode = dsNLOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim();

                                    if (ModuleName == "Cashbook Payment" || TranForm == "BBP")
                                    {
                                        if (Convert.ToDecimal(drPayments[i][vat]) > 0.00M)
                                        {
                                            objAccountList.YTDDr = Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero);
                                            objAccountList.YTDCr = 0.00M;
                                        }
                                        else if (Convert.ToDecimal(drPayments[i][vat]) < 0.00M)
                                        {
                                            objAccountList.YTDCr = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero));
                                            objAccountList.YTDDr = 0.00M;
                                        }
                                    }

                                    if (Math.Abs(Convert.ToDecimal(drPayments[i][vat])) != 0.00M)
                                    {
                                        //Add transaction to YTD Summary
                                        objAccountList.AddAccountSummary(tran);
                                    }
                                    // continue skips the receipt test below for this row. It is
                                    // reached only when the payment VAT account is set; if that
                                    // account is blank, the receipt test still runs.
                                    continue;
                                }
                            }

                            // Receipt VAT goes to strRcptVatAccCode: positive VAT to YTDCr,
                            // negative VAT to YTDDr. It is added only when non-zero.
                            if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                            {
                                if (dsNLOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != "" && dsNLOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != null)
                                {

                                    if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                                    {
                                        objAccountList.NLAccCode = dsNLOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim();

                                        if (Convert.ToDecimal(drPayments[i][vat]) > 0.00M)
                                        {
                                            objAccountList.YTDCr = Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero);
                                            objAccountList.YTDDr = 0.00M;
                                        }
                                        else if (Convert.ToDecimal(drPayments[i][vat]) < 0.00M)
                                        {
                                            objAccountList.YTDDr = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero));
                                            objAccountList.YTDCr = 0.00M;
                                        }
                                    }

                                    if (Math.Abs(Convert.ToDecimal(drPayments[i][vat])) != 0.00M)
                                    {
                                        //Add transaction to YTD Summary
                                        objAccountList.AddAccountSummary(tran);
                                    }
                                }
                            }
                        }
                    }
                    else
                        break;
                }

            }
            catch (Exception ex)
            {
                // Exceptions are rethrown to the caller that holds tran. Nothing in this method
                // undoes summaries already added during the loop.
                throw ex;
            }
        }

    }
}
