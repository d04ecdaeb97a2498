/*
 * Imports journals from a table loaded from CSV into the nominal ledger, using a SQL transaction
 * the caller supplies and neither commits nor rolls back. BankJournalImport groups the rows by
 * journal number and checks the debit and credit totals. It then picks a journal number and, row
 * by row, fills one shared AddJournalEntry object and posts the line, plus a separate VAT line
 * where one applies. After each row the same amounts go into the account year-to-date summary
 * (NLAccountList) and the period summary (DatePeriodProperties). Once every row of a journal is
 * written, its header entry is added. IsAccountExist and IsDataExist are scalar lookups that run
 * on the same transaction.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SystematicsImport : Form
    {
        /// <summary>
        /// Combo box created with the form; BankJournalImport compares its SelectedItem with
        /// "Nominal Ledger" to set ModuleId and with "Bank" to decide whether the first line of
        /// each journal must be a bank account.
        /// </summary>
        ComboBox cmbLedgerName = new ComboBox();

        /// <summary>
        /// Posts every journal in the loaded CSV through the given transaction and returns true
        /// when all are written. It returns false after showing a message on unbalanced totals, an
        /// unknown account or a non-bank first line. Any exception also gives false, with no
        /// message. Rows already written under tran stay pending until the caller decides what to
        /// do with the transaction.
        /// </summary>
        private bool BankJournalImport(SqlTransaction tran)
        {
            try
            {
                // LoadCSV supplies the rows; a null or empty table skips all posting, so the
                // method still returns true.
                DataTable details_dt = LoadCSV();
                POPProperties pop = new POPProperties();
                // One AddJournalEntry instance is reused for every journal and every line, so each
                // property read by AddBankImportEntries must be set or reset before each call.
                AddJournalEntry objcls_bank_import = new AddJournalEntry();
                TranHeaderNInvoiceDetails ptrh = new TranHeaderNInvoiceDetails();
                // nlac and dp are also reused across rows; their amount fields are zeroed after
                // each save so a later VAT save starts clean.
                NLAccountList nlac = new NLAccountList();
                DatePeriodProperties dp = new DatePeriodProperties();
                // deb and cred are declared outside the journal loop, so the comparison below uses
                // the totals gathered over all journals handled so far.
                decimal deb = 0.00M;
                decimal cred = 0.00M;
                if (details_dt != null && details_dt.Rows.Count > 0)
                {
                    DataView view = new DataView(details_dt);
                    DataTable distinctValues;
                    // ToTable with distinct set to true returns one row for each different "Nl
                    // Journal Number" value, so each journal is processed once however many lines
                    // it has.
                    distinctValues = view.ToTable(true, "Nl Journal Number");
                    
                    if (distinctValues != null && distinctValues.Rows.Count > 0)
                    {
                        foreach (DataRow dr0 in distinctValues.Rows)
                        {
                            string jurnal_no = dr0["Nl Journal Number"].ToString().Trim();
                            DataRow[] foundRows;
                            // Single quotes in the journal number are doubled so the value forms a
                            // valid string literal in the DataTable filter expression; for example
                            // O'1 becomes '[Nl Journal Number] = 'O''1''.
                            foundRows = details_dt.Select("[Nl Journal Number] = '" + dr0["Nl Journal Number"].ToString().Trim().Replace("'", "''") + "'");
                            if (foundRows != null && foundRows.Length > 0)
                            {
                                foreach (DataRow dr in foundRows)
                                {
                                    // Convert.ToDecimal throws on an empty or non-numeric Debit or
                                    // Credit cell, which ends the import through the catch block
                                    // with false.
                                    deb = deb + Convert.ToDecimal(dr["Debit"]);
                                    cred = cred + Convert.ToDecimal(dr["Credit"]);
                                }
                                // Any difference between the totals stops the whole import before
                                // this journal writes anything; a line of 100 debit against 99.99
                                // credit is enough to fail.
                                if (cred != deb)
                                {
                                    XtraMessageBox.Show("Debit and Credit are not equal for Journal Number" + dr0["Nl Journal Number"].ToString().Trim(), GlobalVeriables.CompanyName);
                                    return false;
                                }
                                // Journal number choice: a blank number, or one that
                                // getNlJornaldetails already finds, takes the next number from
                                // NlJrnlNoAutoIncreament; otherwise the file's own number is kept.
                                // A non-numeric number that is not found makes Convert.ToDecimal
                                // throw.
                                if (jurnal_no != "")
                                {
                                    DataSet ds1 = null;
                                    ds1 = objcls_bank_import.getNlJornaldetails(jurnal_no);
                                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                                    {
                                        objcls_bank_import.NlJrnlNo = objcls_bank_import.NlJrnlNoAutoIncreament(tran);

                                    }
                                    else
                                    {
                                        objcls_bank_import.NlJrnlNo = Convert.ToDecimal(jurnal_no);
                                    }
                                }
                                else
                                {
                                    objcls_bank_import.NlJrnlNo = objcls_bank_import.NlJrnlNoAutoIncreament(tran);
                                }

                                // Fields from here to NlSubJrnlNo are the same for every line of
                                // the journal, so they are set once before the line loop.
                                objcls_bank_import.SLNarration = "";
                                objcls_bank_import.ModuleId = 0;
                                // ModuleId stays 0 unless the combo box selection is "Nominal
                                // Ledger", in which case it becomes 1.
                                if (cmbLedgerName.SelectedItem == "Nominal Ledger")
                                {
                                    objcls_bank_import.ModuleId = 1;
                                }
                                objcls_bank_import.SpareField = 0;
                                objcls_bank_import.SpareText = string.Empty;
                                objcls_bank_import.RecSource = 0;
                                objcls_bank_import.ConvMethod = "M";
                                objcls_bank_import.FCDebit = 0.00M;
                                objcls_bank_import.FCCredit = 0.00M;
                                objcls_bank_import.FCVatAmount = 0.00M;
                                objcls_bank_import.FIsDeleted = 0;
                                objcls_bank_import.FIsExported = 0;
                                objcls_bank_import.FIsFcCleared = 0;
                                objcls_bank_import.FIsReversed = 0;
                                objcls_bank_import.FIsVatReconciled = 0;
                                objcls_bank_import.UserId = GlobalVeriables.UserID;
                                objcls_bank_import.ModifiedOn = DateTime.Now;
                                objcls_bank_import.VerNo = GlobalVeriables.VersionNo;
                                // NlSubJrnlNo restarts at 0 for each journal and is raised by one
                                // for each posted line and again for each separate VAT line, so
                                // lines are numbered 1, 2, 3 and so on within the journal.
                                objcls_bank_import.NlSubJrnlNo = 0;
                                // z counts the lines already handled in this journal; the
                                // bank-account check below only runs while it is 0, that is, for
                                // the first line.
                                int z = 0;
                                foreach (DataRow dr1 in foundRows)
                                {
                                    
                                    objcls_bank_import.NlSubJrnlNo = objcls_bank_import.NlSubJrnlNo + 1;
                                    objcls_bank_import.TranDate = Convert.ToDateTime(dr1["Transaction Date"].ToString().Trim());
                                    DateTime tran_dt = objcls_bank_import.TranDate;
                                    // Month-end date: the first day of the transaction's month,
                                    // plus one month, minus one day. A date on the 15th of a
                                    // 30-day month gives the 30th of that month.
                                    objcls_bank_import.MEndDate = new DateTime(tran_dt.Year, tran_dt.Month, 1).AddMonths(1).AddDays(-1);
                                    objcls_bank_import.TRanPeriod = Convert.ToInt32(dr1["Transaction Period"].ToString().Trim());
                                    objcls_bank_import.TranYear = Convert.ToInt32(dr1["Transaction Year"].ToString().Trim());
                                    objcls_bank_import.NlJrnlDesc = dr1["Journal Description"].ToString().Trim();
                                    objcls_bank_import.Narration = dr1["Narration"].ToString().Trim();
                                    objcls_bank_import.Folio = dr1["Folio No"].ToString().Trim();
                                    bool is_cleared = false;
                                    bool is_forex = false;
                                    // Only the exact lower-case text "true" marks a line as
                                    // cleared; any other value, including "True" or "1", leaves it
                                    // uncleared.
                                    if (dr1["Is Cleared"].ToString().Trim() != "" && dr1["Is Cleared"].ToString().Trim() == "true")
                                    {
                                        is_cleared = Convert.ToBoolean(dr1["Is Cleared"]);
                                    }
                                    else
                                    {
                                        is_cleared = false;
                                    }
                                    // Same rule for the forex flag; here the untrimmed cell is
                                    // compared, so "true" with surrounding spaces counts as not
                                    // forex.
                                    if (dr1["Is Forex"].ToString().Trim() != "" && dr1["Is Forex"].ToString() == "true")
                                    {
                                        is_forex = Convert.ToBoolean(dr1["Is Forex"].ToString());
                                    }
                                    else
                                    {
                                        is_forex = false;
                                    }
                                    objcls_bank_import.FIsCleared = Convert.ToInt32(is_cleared);
                                    objcls_bank_import.FIsForex = Convert.ToInt32(is_forex);
                                    // Cleared lines get the current time as their clear date;
                                    // uncleared lines get none. FCClearDate is null in both cases.
                                    if (objcls_bank_import.FIsCleared == 1)
                                    {
                                        objcls_bank_import.ClearDate = DateTime.Now;
                                        objcls_bank_import.FCClearDate = null;

                                    }
                                    else
                                    {
                                        objcls_bank_import.ClearDate = null;
                                        objcls_bank_import.FCClearDate = null;
                                    }
                                    objcls_bank_import.VatCode = Convert.ToString(dr1["VAT"].ToString().Trim());
                                    objcls_bank_import.VatAmount = 0.00M;
                                    // A blank VAT Amount leaves the 0.00 set above, which later
                                    // allows the amount to be worked out from the VAT rate.
                                    if (dr1["VAT Amount"].ToString() != "")
                                    {
                                        objcls_bank_import.VatAmount = Convert.ToDecimal(dr1["VAT Amount"].ToString().Trim());
                                    }
                                    // Only spaces are trimmed from the analysis code, not tabs or
                                    // other whitespace.
                                    objcls_bank_import.AnalCode = Convert.ToString(dr1["Analysis Code"]).Trim(' ');
                                    // The returned row supplies the segment sizes
                                    // intNlAnalCode1Size, 2Size and 3Size that are used to split
                                    // the analysis code here and again for the period summary.
                                    DataSet ds = objcls_bank_import.GetJournalInfoToBind(tran);
                                    // Split of the analysis code by the segment sizes: with sizes
                                    // 2, 3 and 4, "AB123WXYZ" gives "AB", "123" and "WXYZ".
                                    // "AB123WX" is too short for a full third segment, so the
                                    // third gets the rest, "WX". "AB12" is too short for a full
                                    // second segment, so the second gets "12" and the third is
                                    // empty. A code shorter than the first size makes Substring
                                    // throw.
                                    if (objcls_bank_import.AnalCode != "" && objcls_bank_import.AnalCode != null)
                                    {
                                        objcls_bank_import.Anal1Code = objcls_bank_import.AnalCode.Substring(0, Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                        if (objcls_bank_import.AnalCode.Length >= objcls_bank_import.Anal1Code.Length + Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"]))
                                        {
                                            objcls_bank_import.Anal2Code = objcls_bank_import.AnalCode.Substring(Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                            if (objcls_bank_import.AnalCode.Length >= objcls_bank_import.Anal1Code.Length + objcls_bank_import.Anal2Code.Length + Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                                            {
                                                objcls_bank_import.Anal3Code = objcls_bank_import.AnalCode.Substring(Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                            }
                                            else
                                            {
                                                objcls_bank_import.Anal3Code = objcls_bank_import.AnalCode.Substring(Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                            }
                                        }
                                        else
                                        {
                                            objcls_bank_import.Anal2Code = objcls_bank_import.AnalCode.Substring(Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                            objcls_bank_import.Anal3Code = string.Empty;
                                        }
                                    }
                                    else
                                    {
                                        objcls_bank_import.AnalCode = string.Empty;
                                        objcls_bank_import.Anal1Code = string.Empty;
                                        objcls_bank_import.Anal2Code = string.Empty;
                                        objcls_bank_import.Anal3Code = string.Empty;
                                    }
                                    // An empty account code skips the existence check and is
                                    // posted as it is.
                                    objcls_bank_import.NlAccCode = dr1["Account Code"].ToString().Trim();
                                    if (objcls_bank_import.NlAccCode != "")
                                    {
                                        // IsAccountExist looks the code up in tblAccountMaster
                                        // under the same transaction; an unknown code stops the
                                        // whole import.
                                        if (IsAccountExist(objcls_bank_import.NlAccCode, tran) == false)
                                        {
                                            XtraMessageBox.Show("Nominal account not present in database.",GlobalVeriables.CompanyName);
                                            return false;
                                        }
                                    }
                                    objcls_bank_import.TranFrom = dr1["SourceofTransaction"].ToString().Trim();
                                    objcls_bank_import.FIsHeaderAccount = 0;
                                    // The first line of a journal is checked against the bank
                                    // accounts from get_BankAcc in two cases: when the combo box
                                    // selection is "Bank", or when that line has a VAT code and a
                                    // source of BBP or BBR. A match marks the line as the header
                                    // account.
                                    if ((cmbLedgerName.SelectedItem == "Bank" && z == 0) || (objcls_bank_import.VatCode != "" && z == 0 && (objcls_bank_import.TranFrom == "BBP" || objcls_bank_import.TranFrom == "BBR")))
                                    {
                                        DataSet ds_bnk = null;
                                        ds_bnk = dorrevik.get_BankAcc();
                                        if (objcls_bank_import.NlAccCode != "")
                                        {
                                            DataRow[] foundanalrows;
                                            // The apostrophe is doubled again so the account code
                                            // is a valid literal in the Code filter.
                                            foundanalrows = ds_bnk.Tables[0].Select("Code = '" + objcls_bank_import.NlAccCode.Replace("'", "''") + "'");
                                            if (foundanalrows != null && foundanalrows.Length > 0)
                                            {
                                                // A header-account line gets its VAT added into its
                                                // own amount below and never gets a separate VAT
                                                // line.
                                                objcls_bank_import.FIsHeaderAccount = 1;
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show("Entered Nominal account not present in Bank, Please Select valid Bank Acccount on line 1 for Bank Transcation.", GlobalVeriables.CompanyName);
                                                return false;
                                            }
                                        }
                                    }
                                    // z rises after the check, so only the first row of each
                                    // journal can ever become a header account.
                                    z = z + 1;

                                    // A blank "Type of Transaction" defaults to "NT".
                                    if (dr1["Type of Transaction"].ToString().Trim() != "")
                                    {
                                        objcls_bank_import.TranType = dr1["Type of Transaction"].ToString().Trim();
                                    }
                                    else
                                    {
                                        objcls_bank_import.TranType = "NT";
                                    }
                                    if (objcls_bank_import.VatCode != "")
                                    {
                                        DataSet ds_vatcode = new DataSet();
                                        // The VAT code is passed as a parameter, and the lookup
                                        // runs on the import's connection and transaction.
                                        using (SqlCommand cmd_vat = new SqlCommand("select * from tblVatMaster Where strVATCode = @vatCode", tran.Connection, tran))
                                        {
                                            cmd_vat.Parameters.AddWithValue("@vatCode", objcls_bank_import.VatCode);
                                            using (SqlDataAdapter da_vat = new SqlDataAdapter(cmd_vat))
                                            {
                                                da_vat.Fill(ds_vatcode);
                                            }
                                        }
                                        if (ds_vatcode != null && ds_vatcode.Tables[0].Rows.Count > 0)
                                        {
                                            // The VAT amount is only worked out when the file gave
                                            // none, taking the debit side first and the credit
                                            // side if the debit is zero. For example 100.00 at a
                                            // curVATRate1 of 20 gives 20.00, and 2.50 at 5 gives
                                            // 0.125, which rounds away from zero to 0.13. An
                                            // unknown VAT code leaves the file's amount as it is.
                                            if (Convert.ToDecimal(dr1["Debit"]) != 0.00M && objcls_bank_import.VatAmount == 0.00M)
                                            {
                                                objcls_bank_import.VatAmount = Math.Round(Convert.ToDecimal(dr1["Debit"]) * Convert.ToDecimal(ds_vatcode.Tables[0].Rows[0]["curVATRate1"]) / 100, 2, MidpointRounding.AwayFromZero);
                                            }
                                            else if (Convert.ToDecimal(dr1["Credit"]) != 0.00M && objcls_bank_import.VatAmount == 0.00M)
                                            {
                                                objcls_bank_import.VatAmount = Math.Round(Convert.ToDecimal(dr1["Credit"]) * Convert.ToDecimal(ds_vatcode.Tables[0].Rows[0]["curVATRate1"]) / 100, 2, MidpointRounding.AwayFromZero);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        objcls_bank_import.VatAmount = 0.00M;
                                    }
                                    // The amounts are cleared first, so a header line with both
                                    // Debit and Credit at zero posts nothing on either side.
                                    objcls_bank_import.Amount = 0.00M;
                                    objcls_bank_import.CurDebit = 0.00M;
                                    objcls_bank_import.CurCredit = 0.00M;
                                    // Header lines post the gross amount on their non-zero side,
                                    // so a 100.00 debit with 20.00 VAT posts CurDebit 120.00.
                                    // Other lines post Debit and Credit exactly as given, rounded
                                    // to two places.
                                    if (objcls_bank_import.FIsHeaderAccount == 1)
                                    {
                                        if (Convert.ToDecimal(dr1["Debit"]) != 0.00M)
                                        {
                                            objcls_bank_import.CurDebit = Math.Round(Convert.ToDecimal(dr1["Debit"]) + objcls_bank_import.VatAmount, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (Convert.ToDecimal(dr1["Credit"]) != 0.00M)
                                        {
                                            objcls_bank_import.CurCredit = Math.Round(Convert.ToDecimal(dr1["Credit"]) + objcls_bank_import.VatAmount, 2, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                    else
                                    {
                                        objcls_bank_import.CurDebit = Math.Round(Convert.ToDecimal(dr1["Debit"]), 2, MidpointRounding.AwayFromZero);
                                        objcls_bank_import.CurCredit = Math.Round(Convert.ToDecimal(dr1["Credit"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    string host_cur_code = string.Empty;
                                    string cur_code = string.Empty;
                                    string nl_query = string.Empty;
                                    nl_query = "SELECT strHostCurCode from tblNlOptions";
                                    // The home currency comes from tblNlOptions for every row; a
                                    // non-blank Currency cell in the row replaces it.
                                    host_cur_code = Convert.ToString(SqlHelper.ExecuteScalar(tran,CommandType.Text,nl_query));
                                    if (dr1["Currency"].ToString().Trim() != "")
                                    {
                                        host_cur_code = dr1["Currency"].ToString().Trim();
                                    }
                                    objcls_bank_import.CurrencyCode = host_cur_code;
                                    string exch_rate = string.Empty;
                                    // A blank exchange rate is taken as 1.00; a non-numeric one
                                    // makes Convert.ToDecimal throw.
                                    if (dr1["Exchange Rate"].ToString().Trim() != "")
                                    {
                                        exch_rate = dr1["Exchange Rate"].ToString().Trim();
                                    }
                                    else
                                    {
                                        exch_rate = "1.00";
                                    }
                                    objcls_bank_import.ExchangeRate = Convert.ToDecimal(exch_rate);
                                    // First write for the row: the main line, using every property
                                    // set above.
                                    objcls_bank_import.AddBankImportEntries(tran);
                                    // These copies keep the main line's amounts, because CurDebit
                                    // and CurCredit are about to be reused for the VAT line. The
                                    // account and period summaries below are fed from these
                                    // copies.
                                    decimal posted_debit = objcls_bank_import.CurDebit;
                                    decimal posted_credit = objcls_bank_import.CurCredit;
                                    string nlOptionsQuery = "select * from tblNlOptions ";
                                    DataSet ds_option = SqlHelper.ExecuteDataset(tran, CommandType.Text, nlOptionsQuery);
                                    objcls_bank_import.CurDebit = 0.00M;
                                    objcls_bank_import.CurCredit = 0.00M;
                                    // A separate VAT line is only posted for non-header lines that
                                    // have a VAT code and a VAT amount above zero, and only when
                                    // tblNlOptions has a row with a non-blank strPaytVatAccCode.
                                    if (objcls_bank_import.FIsHeaderAccount != 1 && objcls_bank_import.VatCode != "" && objcls_bank_import.VatAmount > 0.00M)
                                    {
                                        objcls_bank_import.NlSubJrnlNo = objcls_bank_import.NlSubJrnlNo + 1;
                                        if (ds_option != null && ds_option.Tables[0].Rows.Count > 0 && ds_option.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "" && ds_option.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "")
                                        {
                                            // VAT account choice: a debit line normally goes to
                                            // the payment VAT account and a credit line to the
                                            // receipt account. When TranFrom is "NL" and TranType
                                            // is "RJ" the two are swapped.
                                            if (Convert.ToDecimal(dr1["Debit"]) != 0.00M)
                                            {
                                                if (objcls_bank_import.TranFrom == "NL" && objcls_bank_import.TranType == "RJ")
                                                {
                                                    objcls_bank_import.NlAccCode = ds_option.Tables[0].Rows[0]["strRcptVatAccCode"].ToString();
                                                }
                                                else
                                                {
                                                    objcls_bank_import.NlAccCode = ds_option.Tables[0].Rows[0]["strPaytVatAccCode"].ToString();
                                                }                                                
                                            }
                                            else if (Convert.ToDecimal(dr1["Credit"]) != 0.00M)
                                            {
                                                if(objcls_bank_import.TranFrom == "NL" && objcls_bank_import.TranType == "RJ")
                                                {
                                                    objcls_bank_import.NlAccCode = ds_option.Tables[0].Rows[0]["strPaytVatAccCode"].ToString();
                                                }
                                                else
                                                {
                                                    objcls_bank_import.NlAccCode = ds_option.Tables[0].Rows[0]["strRcptVatAccCode"].ToString();
                                                }
                                               
                                            }
                                            // The VAT line carries the VAT amount on the same side
                                            // as the main line: a debit line gives a VAT debit, a
                                            // credit line a VAT credit.
                                            if (Convert.ToDecimal(dr1["Debit"]) != 0.00M)
                                            {
                                                objcls_bank_import.CurDebit = Math.Round(Convert.ToDecimal(objcls_bank_import.VatAmount), 2, MidpointRounding.AwayFromZero);
                                                objcls_bank_import.CurCredit = 0.00M;
                                            }
                                            else if (Convert.ToDecimal(dr1["Credit"]) != 0.00M)
                                            {
                                                objcls_bank_import.CurDebit = 0.00M;
                                                objcls_bank_import.CurCredit = Math.Round(Convert.ToDecimal(objcls_bank_import.VatAmount), 2, MidpointRounding.AwayFromZero);
                                            }
                                            // Second write for the row, reusing every other
                                            // property of the main line, including dates,
                                            // narration and the analysis code.
                                            objcls_bank_import.AddBankImportEntries(tran);
                                        }
                                    }
                                    //Update Account Summary
                                    nlac.YearNo = Convert.ToInt32(dr1["Transaction Year"].ToString().Trim());
                                    nlac.UserID = GlobalVeriables.UserID;
                                    nlac.VerNo = GlobalVeriables.VersionNo;
                                    nlac.ModifiedOn = DateTime.Now.Date;
                                    
                                    // The summary uses the account code from the row, not the VAT
                                    // account NlAccCode may now hold, so the existence check runs
                                    // again on that code.
                                    nlac.NLAccCode = dr1["Account Code"].ToString().Trim();
                                    if (nlac.NLAccCode != "")
                                    {
                                        if (IsAccountExist(nlac.NLAccCode, tran) == false)
                                        {
                                            XtraMessageBox.Show("Nominal account not present in database.", GlobalVeriables.CompanyName);
                                            return false;
                                        }
                                    }
                                    // The main line's posted amounts, VAT included for a header
                                    // line, are added to the account's summary for the transaction
                                    // year.
                                    nlac.YTDDr = posted_debit;
                                    nlac.YTDCr = posted_credit;
                                    nlac.AddAccountSummary(tran);
                                    // The amounts are zeroed so that, when no VAT line applies, no
                                    // VAT figure is carried into the next row's summary.
                                    nlac.YTDDr = 0.00M;
                                    nlac.YTDCr = 0.00M;
                                    // This repeats the VAT-line condition and the account choice
                                    // from the posting above, so the VAT account's summary matches
                                    // the VAT line that was written.
                                    if (objcls_bank_import.FIsHeaderAccount != 1 && objcls_bank_import.VatCode != "" && objcls_bank_import.VatAmount > 0.00M && ds_option != null && ds_option.Tables[0].Rows.Count > 0 && ds_option.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "" && ds_option.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "")
                                    {
                                        if (Convert.ToDecimal(dr1["Debit"]) != 0.00M)
                                        {
                                            if (objcls_bank_import.TranFrom == "NL" && objcls_bank_import.TranType == "RJ")
                                            {
                                                nlac.NLAccCode = ds_option.Tables[0].Rows[0]["strRcptVatAccCode"].ToString();
                                            }
                                            else
                                            {
                                                nlac.NLAccCode = ds_option.Tables[0].Rows[0]["strPaytVatAccCode"].ToString();
                                            }
                                        }
                                        else if (Convert.ToDecimal(dr1["Credit"]) != 0.00M)
                                        {
                                            if (objcls_bank_import.TranFrom == "NL" && objcls_bank_import.TranType == "RJ")
                                            {
                                                nlac.NLAccCode = ds_option.Tables[0].Rows[0]["strPaytVatAccCode"].ToString();
                                            }
                                            else
                                            {
                                                nlac.NLAccCode = ds_option.Tables[0].Rows[0]["strRcptVatAccCode"].ToString();
                                            }
                                        }
                                        
                                        // Only one side gets the VAT amount, matching the side of
                                        // the original line; for a 20.00 VAT on a debit line,
                                        // YTDDr is 20.00 and YTDCr is 0.00.
                                        if (Convert.ToDecimal(dr1["Debit"]) != 0.00M)
                                        {                                            
                                            nlac.YTDDr = Math.Round(Convert.ToDecimal(objcls_bank_import.VatAmount), 2, MidpointRounding.AwayFromZero);
                                            nlac.YTDCr = 0.00M;
                                        }
                                        else if (Convert.ToDecimal(dr1["Credit"]) != 0.00M)
                                        {
                                            nlac.YTDDr = 0.00M;
                                            nlac.YTDCr = Math.Round(Convert.ToDecimal(objcls_bank_import.VatAmount), 2, MidpointRounding.AwayFromZero);
                                        }
                                        nlac.AddAccountSummary(tran);
                                    }
                                    //Update Period Date Summary
                                    
                                    dp.TRanPeriod = Convert.ToInt32(dr1["Transaction Period"].ToString().Trim());
                                    dp.TranYear = Convert.ToInt32(dr1["Transaction Year"].ToString().Trim());
                                    // The period summary is keyed by period, year, analysis
                                    // segments, month-end date and account code; the budget and
                                    // net amount fields are always sent as zero here.
                                    dp.UserId = GlobalVeriables.UserID;
                                    dp.VerNo = GlobalVeriables.VersionNo;
                                    dp.ModifiedOn = DateTime.Now.Date;
                                    dp.GroupCode = string.Empty;
                                    dp.NetAmount = 0.00M;
                                    dp.CrBudget = 0.00M;
                                    dp.DrBudget = 0.00M;
                                    dp.AnalCode = string.Empty;
                                    // This assignment replaces the empty string set just above, so
                                    // the period summary gets the row's own analysis code.
                                    dp.AnalCode = Convert.ToString(dr1["Analysis Code"]).Trim(' ');
                                    // The same split as for the journal line, using the segment
                                    // sizes in ds from GetJournalInfoToBind; the same examples
                                    // apply.
                                    if (dp.AnalCode != "" && dp.AnalCode != null)
                                    {
                                        dp.Anal1Code = dp.AnalCode.Substring(0, Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                        if (dp.AnalCode.Length >= dp.Anal1Code.Length + Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"]))
                                        {
                                            dp.Anal2Code = dp.AnalCode.Substring(Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                            if (dp.AnalCode.Length >= dp.Anal1Code.Length + dp.Anal2Code.Length + Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                                            {
                                                dp.Anal3Code = dp.AnalCode.Substring(Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                            }
                                            else
                                            {
                                                dp.Anal3Code = dp.AnalCode.Substring(Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                            }
                                        }
                                        else
                                        {
                                            dp.Anal2Code = dp.AnalCode.Substring(Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                            dp.Anal3Code = string.Empty;
                                        }
                                    }
                                    else
                                    {
                                        dp.AnalCode = string.Empty;
                                        dp.Anal1Code = string.Empty;
                                        dp.Anal2Code = string.Empty;
                                        dp.Anal3Code = string.Empty;
                                    }
                                    // tran_dt is this row's transaction date, so the period
                                    // summary uses the same month end as the posted line.
                                    dp.MonthEndDate = new DateTime(tran_dt.Year, tran_dt.Month, 1).AddMonths(1).AddDays(-1);
                                    dp.NlAccCode = dr1["Account Code"].ToString().Trim();
                                    // As with the account summary, the period summary receives the
                                    // main line's amounts held before the VAT line reused the
                                    // posting fields.
                                    dp.CurDebit = posted_debit;
                                    dp.CurCredit = posted_credit;
                                    dp.SavePeriodDateSummary(tran);
                                    dp.CurDebit = 0.00M;
                                    dp.CurCredit = 0.00M;
                                    // The VAT account's period summary follows the same condition,
                                    // account choice and sides as the VAT line itself.
                                    if (objcls_bank_import.FIsHeaderAccount != 1 && objcls_bank_import.VatCode != "" && objcls_bank_import.VatAmount > 0.00M && ds_option != null && ds_option.Tables[0].Rows.Count > 0 && ds_option.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "" && ds_option.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "")
                                    {
                                        if (Convert.ToDecimal(dr1["Debit"]) != 0.00M)
                                        {
                                            if (objcls_bank_import.TranFrom == "NL" && objcls_bank_import.TranType == "RJ")
                                            {
                                                dp.NlAccCode = ds_option.Tables[0].Rows[0]["strRcptVatAccCode"].ToString();
                                            }
                                            else
                                            {
                                                dp.NlAccCode = ds_option.Tables[0].Rows[0]["strPaytVatAccCode"].ToString();
                                            }
                                        }
                                        else if (Convert.ToDecimal(dr1["Credit"]) != 0.00M)
                                        {
                                            if (objcls_bank_import.TranFrom == "NL" && objcls_bank_import.TranType == "RJ")
                                            {
                                                dp.NlAccCode = ds_option.Tables[0].Rows[0]["strPaytVatAccCode"].ToString();
                                            }
                                            else
                                            {
                                                dp.NlAccCode = ds_option.Tables[0].Rows[0]["strRcptVatAccCode"].ToString();
                                            }
                                        }
                                        if (Convert.ToDecimal(dr1["Debit"]) != 0.00M)
                                        {
                                            dp.CurDebit = Math.Round(Convert.ToDecimal(objcls_bank_import.VatAmount), 2, MidpointRounding.AwayFromZero);
                                            dp.CurCredit = 0.00M;
                                        }
                                        else if (Convert.ToDecimal(dr1["Credit"]) != 0.00M)
                                        {
                                            dp.CurDebit = 0.00M;
                                            dp.CurCredit = Math.Round(Convert.ToDecimal(objcls_bank_import.VatAmount), 2, MidpointRounding.AwayFromZero);
                                        }
                                        // Written only when a VAT line was posted, so the VAT
                                        // account's period total matches that line.
                                        dp.SavePeriodDateSummary(tran);
                                    }
                                }
                                // Runs once per journal after all its lines. It uses whatever
                                // header values the shared object holds at that point, including
                                // the journal number and the description from the last row
                                // processed.
                                objcls_bank_import.AddJournalDescHeadEntry(tran);
                            }
                        }
                    }
                }
                // Reached only when every journal passed its checks and no call threw an
                // exception.
                return true;
            }
            catch (Exception)
            {
                // Exceptions are swallowed here with no message, so the caller sees the same false
                // as for a failed check and must decide what to do with the transaction.
                return false;
            }
        }



        /// <summary>
        /// Returns true when the lookup's first column on the first matching row is a non-blank
        /// string. No match gives a null scalar and false. The query runs inside the caller's
        /// transaction, so accounts added earlier in that transaction are visible.
        /// </summary>
        private bool IsAccountExist(string accCode, SqlTransaction tran)
        {
            using (SqlCommand cmd = new SqlCommand("Select * from tblAccountMaster where strNLAccCode = @accCode", tran.Connection, tran))
            {
                cmd.Parameters.AddWithValue("@accCode", accCode);
                // ExecuteScalar reads only the first column of the first row from the select-all
                // query, so the result depends on the column order of tblAccountMaster.
                string strx = (string)cmd.ExecuteScalar();
                return strx != null && strx.Trim() != "";
            }
        }

        /// <summary>
        /// Runs the given query text as it is, on the transaction's connection, and reports whether
        /// it returned a non-blank string scalar. A null result or an all-whitespace string gives
        /// false.
        /// </summary>
        public bool IsDataExist(string defaultQuery, SqlTransaction tran)
        {
            try
            {
                // The query text is executed unchanged, so any value placed in it must already be
                // in valid SQL form when the caller builds defaultQuery.
                string strx = (string)SqlHelper.ExecuteScalar(tran, CommandType.Text, defaultQuery);
                if (strx == null)
                {
                    return false;
                }
                else if (strx.Trim() == "")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                // Exceptions are rethrown with their stack trace intact, so query failures reach
                // the caller rather than turning into false.
                throw;
            }
        }
    }
}
