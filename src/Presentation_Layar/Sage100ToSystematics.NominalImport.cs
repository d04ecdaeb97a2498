/*
 * Imports nominal ledger data from space-aligned text reports and a CSV export at fixed paths,
 * working inside the caller's SqlTransaction. NominalAccount turns an account listing into account
 * records and passes each to NLAccListProperties.Update. NominalTransaction parses a trial balance
 * and matches each parsed account to tblaccountmaster with up to three LIKE queries. It turns
 * non-zero totals into import rows and hands accounts it cannot match to an Excel export.
 * NewNominalTransaction builds the same kind of import rows from a CSV read by LoadCSV. Both
 * transaction paths post through SaveGridDetails, which reuses one AddJournalEntry for every line
 * and adds the header entry last; the three import methods turn any exception into a false result.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace ZalmeNia.Presentation_Layar
{
    public partial class Sage100ToSystematics : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the account listing line by line, parses each line into code, number, name and
        /// trailing text, and reduces the parsed rows to a set per code. Only rows whose trailing
        /// text mentions "Posting" are sent to Update. Any failure, from opening the file to
        /// Update, comes back only as false, so the caller cannot tell which step failed or how
        /// many accounts were already sent.
        /// </summary>
        private bool NominalAccount(System.Data.SqlClient.SqlTransaction tran)
        {
            try
            {
                string line = string.Empty;
                System.IO.StreamReader sr = new System.IO.StreamReader(@"E:\Sage\NLAccounts_C1.txt");
                string AccountCode = string.Empty;
                string AccountNumber = string.Empty;
                string AccountName = string.Empty;
                string AccountDescription = string.Empty;

                // dt holds one row per accepted line; the columns are added without a type, so
                // they hold strings.
                DataTable dt = new DataTable();
                dt.Columns.Add("AccountCode");
                dt.Columns.Add("AccountNumber");
                dt.Columns.Add("AccountName");
                dt.Columns.Add("ExtraDesc");
                dt.AcceptChanges();
                // line2 holds the token index where one scan stopped, and the next scan on the
                // same line starts from it.
                int line2 = 0;
                while ((line = sr.ReadLine()) != null)
                {
                    AccountNumber = "";
                    AccountName = "";
                    AccountDescription = "";
                    // Splitting on a single space keeps every extra space as an empty token, so
                    // tokens keep their place in the aligned line and the loops below skip ""
                    // entries; for example "1200  Bank" gives ["1200", "", "Bank"].
                    string[] L = line.Split(new char[] { ' ' });

                    // Skips rule lines whose first token contains "---" and any line without a
                    // space; an empty line splits into one empty token and is skipped as well.
                    if (L[0].Contains("---") == false && L.Length != 1 && L.Length > 1)
                    {
                        int reset = 0;
                        // The first token seeds both code and number. The first token containing
                        // "/" then has its non-empty slash-separated parts appended to the number,
                        // and the name scan starts after it; ["1001","","A/B","Cash","Posting"]
                        // gives code "1001", number "1001AB" and line2 = 3.
                        for (int i = 0; i < L.Length; i++)
                        {
                            if (i == 0)
                            {
                                AccountCode = L[0].ToString();
                                AccountNumber = L[0].ToString();

                            }
                            if (L[i].ToString().Contains("/"))
                            {
                                reset++;
                                if (L[i].ToString() != "")
                                {
                                    string[] accnum = L[i].Split(new char[] { '/' });
                                    for (int j = 0; j < accnum.Length; j++)
                                    {
                                        if (accnum[j].ToString() != "")
                                        { AccountNumber += accnum[j].ToString(); }
                                    }
                                    line2 = i + 1;
                                    break;
                                }
                            }
                        }

                        // The name gathers non-empty tokens from line2 until a "Posting" or
                        // "Group" token, leaving line2 on that token, or on the last name word
                        // when neither appears; the example above gives name "Cash" and line2 = 4.
                        for (int i = line2; i < L.Length; i++)
                        {
                            if (L[i].ToString() == "Posting" || L[i].ToString() == "Group")
                            {
                                line2 = i;
                                break;
                            }
                            if (L[i].ToString() != "")
                            {
                                AccountName += L[i].ToString();
                                AccountName += " ";
                                line2 = i;
                            }

                        }
                        // A line with no name words takes the account number as its name, so the
                        // name is empty afterwards only when the number is empty too.
                        if (AccountName != "")
                        {
                            AccountName = AccountName.Trim();
                        }
                        else { AccountName = AccountNumber; }

                        // The trailing text starts one token before where the name scan stopped,
                        // so it repeats the last name word and runs to the end of the line; the
                        // example gives "Cash Posting". If line2 is 0 at this point, the start
                        // index is -1 and the indexer throws, which the catch turns into false.
                        for (int i = line2 - 1; i < L.Length; i++)
                        {
                            if (L[i].ToString() != "")
                            {
                                AccountDescription += L[i].ToString();
                                AccountDescription += " ";
                            }

                        }
                        AccountDescription = AccountDescription.Trim();

                        // A row is dropped when the number is empty, which happens when the line
                        // begins with a space and no slash token adds text.
                        if (AccountNumber != "" && AccountName != "")
                        {
                            DataRow dr = dt.NewRow();
                            dr["AccountCode"] = AccountCode;
                            dr["AccountNumber"] = AccountNumber;
                            dr["AccountName"] = AccountName;
                            dr["ExtraDesc"] = AccountDescription;
                            dt.Rows.Add(dr);
                            dt.AcceptChanges();
                        }
                    }
                }

                // dtAccounts gets dt's columns but none of its rows; it receives the reduced set
                // built below.
                DataTable dtAccounts = dt.Clone();
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataView view = new DataView(dt);
                    // ToTable with distinct set to true lists each AccountCode once, so the loop
                    // handles every code exactly one time.
                    DataTable accountcode = view.ToTable(true, "AccountCode");


                    if (accountcode != null && accountcode.Rows.Count > 0)
                    {

                        foreach (DataRow drrr in accountcode.Rows)
                        {
                            // Gathers every parsed row with this code; how many there are decides
                            // which branch below handles them.
                            DataRow[] accounts = dt.Select("AccountCode = '" + drrr["AccountCode"] + "'");
                            if (accounts.Length > 0)
                            {
                                int code = 1;
                                // The suffix letter starts again from 'A' for each distinct code.
                                char accountcode2 = 'A';
                                // With more than two rows for one code, each row whose number is
                                // under 7 characters is added, and a code already present gets the
                                // next suffix letter from "A", so "4000" becomes "4000A", then "4000B".
                                if (accounts.Length > 2)
                                {
                                    for (int i = 0; i < accounts.Length; i++)
                                    {

                                        DataRow dr = dtAccounts.NewRow();
                                        // Only rows whose number is under 7 characters go on, so a
                                        // number grown by slash parts, such as "1001ABC", is
                                        // dropped, while "1001AB" stays.
                                        if (accounts[i]["AccountNumber"].ToString().Length < 7 || accounts.Length == 1)
                                        {
                                            dr["AccountCode"] = accounts[i]["AccountCode"].ToString();
                                            if (dtAccounts != null && dtAccounts.Rows.Count > 0)
                                            {
                                                if (dtAccounts.Select("AccountCode = '" + dr["AccountCode"].ToString() + "'").Length > 0)
                                                {
                                                    dr["AccountCode"] = accounts[i]["AccountCode"].ToString() + accountcode2.ToString();
                                                    code++;
                                                    accountcode2++;
                                                }
                                            }
                                            // A code over six characters is not added, and this
                                            // also applies after suffixing: "4000" becomes "4000A"
                                            // and is kept, but "400000" becomes "400000A" and is
                                            // dropped.
                                            if (dr["AccountCode"].ToString().Length <= 6)
                                            {
                                                if (accounts[i]["AccountName"].ToString().Contains("/"))
                                                {
                                                    // The slash is removed from the source row in dt
                                                    // itself, not only from the copy that is added here.
                                                    accounts[i]["AccountName"] = accounts[i]["AccountName"].ToString().Replace("/", "");
                                                }
                                                dr["AccountNumber"] = accounts[i]["AccountNumber"].ToString();
                                                dr["AccountName"] = accounts[i]["AccountName"].ToString();
                                                dr["ExtraDesc"] = accounts[i]["ExtraDesc"].ToString();
                                                dtAccounts.Rows.Add(dr);
                                                dtAccounts.AcceptChanges();
                                            }
                                        }
                                    }
                                }
                                else if (accounts[0]["AccountNumber"].ToString().Length < 7)
                                {
                                    DataRow dr1 = dtAccounts.NewRow();
                                    dr1["AccountCode"] = accounts[0]["AccountCode"].ToString();
                                    if (accounts[0]["AccountName"].ToString().Contains("/"))
                                    {
                                        accounts[0]["AccountName"] = accounts[0]["AccountName"].ToString().Replace("/", "");
                                    }
                                    dr1["AccountNumber"] = accounts[0]["AccountNumber"].ToString();
                                    dr1["AccountName"] = accounts[0]["AccountName"].ToString().Trim();
                                    dr1["ExtraDesc"] = accounts[0]["ExtraDesc"].ToString();
                                    dtAccounts.Rows.Add(dr1);
                                    dtAccounts.AcceptChanges();
                                }
                            }
                        }
                    }

                }

                dtAccounts.AcceptChanges();
                dt.AcceptChanges();

                int number = 1000;
                DataTable dtNominalAccounts = dtAccounts.Clone();
                if (dtAccounts != null && dtAccounts.Rows.Count > 0)
                {
                    foreach (DataRow drr in dtAccounts.Rows)
                    {
                        // Only accounts with a non-blank name whose trailing text contains
                        // "Posting" (case-sensitive) are written; lines that stopped at "Group"
                        // and have no "Posting" are left out.
                        if (drr["AccountName"].ToString().Trim() != "" && drr["ExtraDesc"].ToString().Contains("Posting"))
                        {
                            dtNominalAccounts.ImportRow(drr);
                        }
                    }

                }
                dtNominalAccounts.AcceptChanges();
                if (dtNominalAccounts != null && dtNominalAccounts.Rows.Count > 0)
                {
                    foreach (DataRow dtt in dtNominalAccounts.Rows)
                    {
                        // Each account is sent with the fixed group "RG01", currency "GBP", a zero
                        // statistics balance and the current user and version. Update receives the
                        // code, false and the caller's transaction.
                        NLAccListProperties NLAccList = new NLAccListProperties();
                        NLAccList.NLAccCode = dtt["AccountCode"].ToString();
                        NLAccList.NLAccName = dtt["AccountName"].ToString();
                        NLAccList.Groupcode = "RG01";
                        NLAccList.CurCode = "GBP";
                        NLAccList.AGroupCode = "RG01";
                        NLAccList.MirrorAcc = 0;
                        NLAccList.StatBalance = 0.00m;
                        NLAccList.RecSource = 0;
                        NLAccList.OrderNo = 0;
                        NLAccList.UserID = GlobalVeriables.UserID;
                        NLAccList.VerNo = GlobalVeriables.VersionNo;
                        NLAccList.ModifiedOn = DateTime.Now;
                        NLAccList.MAccCode = string.Empty;

                        NLAccList.Update(NLAccList.NLAccCode, false, tran);
                        number++;

                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Parses a comma-delimited file with quoted fields into a DataTable whose columns come
        /// from the first record and whose rows come from every later record. Blank fields are
        /// stored as DBNull. On any error it shows a message box and rethrows, and the finally
        /// block restores the cursor on both paths.
        /// </summary>
        public DataTable LoadCSV(string temp)
        {

            DataTable csvData = new DataTable();


            try
            {

                Cursor.Current = Cursors.WaitCursor;
                using (TextFieldParser csvReader = new TextFieldParser(temp))
                {
                    csvReader.SetDelimiters(new string[] { "," });
                    csvReader.HasFieldsEnclosedInQuotes = true;
                    string[] colFields = csvReader.ReadFields();

                    // The branch tests the form's txtBoxCSVPath text, not the temp argument, so a
                    // path passed in that ends in .csv still takes this branch when the text box
                    // holds a ".txt" path.
                    if (txtBoxCSVPath.Text.Contains(".txt"))
                    {

                        foreach (string column in colFields)
                        {
                            // && binds tighter than ||, so a header "IMPORT" is always expanded,
                            // while "Import" is expanded only when the ledger combo shows "Bank"
                            // or "Nominal Ledger". The single header becomes 25 fixed journal
                            // columns, and data values, which fill columns by position, land in
                            // them from that header's position and the 24 positions after it.
                            if (column == "IMPORT" || column == "Import" && (cmbLedgerName.SelectedItem == (object)"Bank" || cmbLedgerName.SelectedItem == (object)"Nominal Ledger"))
                            {
                                csvData.Columns.Add("Nl Journal Number");
                                csvData.Columns.Add("Transaction Date");
                                csvData.Columns.Add("Transaction Period");
                                csvData.Columns.Add("Transaction Year");
                                csvData.Columns.Add("Journal Description");
                                csvData.Columns.Add("SourceofTransaction");
                                csvData.Columns.Add("Type of Transaction");
                                csvData.Columns.Add("Serial Number");
                                csvData.Columns.Add("Account Code");
                                csvData.Columns.Add("Debit");
                                csvData.Columns.Add("Credit");
                                csvData.Columns.Add("Analysis Code-1");
                                csvData.Columns.Add("Analysis Code-2");
                                csvData.Columns.Add("Analysis Code-3");
                                csvData.Columns.Add("Analysis Code");
                                csvData.Columns.Add("Transaction Amount");
                                csvData.Columns.Add("Narration");
                                csvData.Columns.Add("Is Forex");
                                csvData.Columns.Add("Folio No");
                                csvData.Columns.Add("Is Cleared");
                                csvData.Columns.Add("VAT");
                                csvData.Columns.Add("Forex Debit(Obsolute)");
                                csvData.Columns.Add("Forex Credit(Obsolute)");
                                csvData.Columns.Add("Currency");
                                csvData.Columns.Add("Exchange Rate");
                            }
                            else
                            {
                                // A header name that repeats, including a second expanded
                                // "IMPORT", makes Columns.Add throw DuplicateNameException, which
                                // reaches the catch below.
                                DataColumn dc = new DataColumn(column);
                                dc.AllowDBNull = true;
                                csvData.Columns.Add(dc);
                            }
                        }
                    }
                    else
                    {
                        // Without the ".txt" text, headers map to columns one for one.
                        foreach (string column in colFields)
                        {
                            DataColumn dc = new DataColumn(column);
                            dc.AllowDBNull = true;
                            csvData.Columns.Add(dc);
                        }
                    }


                    while (!csvReader.EndOfData)
                    {
                        string[] fieldData = csvReader.ReadFields();
                        //Making empty value as null
                        for (int i = 0; i < fieldData.Length; i++)
                        {
                            if (fieldData[i] == "")
                            {
                                fieldData[i] = null;
                            }
                        }
                        // Rows.Add fills columns by position and stores nulls as DBNull. A record
                        // with fewer fields leaves the remaining columns DBNull, and one with more
                        // fields than columns throws ArgumentException.
                        csvData.Rows.Add(fieldData);

                    }
                }
                return csvData;
            }
            catch (Exception)
            { XtraMessageBox.Show("An error occurred while loading CSV.", GlobalVeriables.CompanyName); throw; }
            finally { Cursor.Current = Cursors.Default; }


        }
        /// <summary>
        /// Parses a trial balance report into amounts per account and matches each account to
        /// tblaccountmaster within tran. Non-zero total credits and debits go to SaveGridDetails as
        /// journal lines, and unmatched accounts are passed to ExportDataToExcel. Exceptions from
        /// any step, including those SaveGridDetails rethrows, come back as false.
        /// </summary>
        private bool NominalTransaction(System.Data.SqlClient.SqlTransaction tran)
        {
            try
            {
                string line = string.Empty;
                System.IO.StreamReader sr = new System.IO.StreamReader(@"E:\Sage\NLTrialBalace_C1.txt");

                // i counts every line read, skipped ones included, so the first twelve lines of
                // the report are never parsed, whatever they contain.
                int i = 0;
                string TotalBalance = "";
                string TotalCredit = "";
                string TotalDebit = "";
                string Balance = "";
                string Credit = "";
                string Debit = "";
                string Account = "";
                string AccountDesc = "";

                DataTable dt = new DataTable();
                dt.Columns.Add("AccountDescription");
                dt.Columns.Add("AccountNumber");
                dt.Columns.Add("TotalBalance");
                dt.Columns.Add("TotalCredit");
                dt.Columns.Add("TotalDebit");
                dt.Columns.Add("Balance");
                dt.Columns.Add("Credit");
                dt.Columns.Add("Debit");
                dt.AcceptChanges();
                int line2 = 0;
                while ((line = sr.ReadLine()) != null)
                {
                    i++;
                    string[] L = line.Split(new char[] { ' ' });

                    // Skips rule lines ("---"), lines whose first token contains "Ledger" and
                    // lines without a space; the two length tests together mean more than one
                    // token.
                    if (L[0].Contains("---") == false && L[0].Contains("Ledger") == false && L.Length != 1 && L.Length >= 1)
                    {
                        Account = "";
                        AccountDesc = "";
                        TotalBalance = "";
                        TotalCredit = "";
                        TotalDebit = "";
                        Balance = "";
                        Credit = "";
                        Debit = "";
                        if (i >= 13)
                        {

                            // The search for the first token containing "/" starts at token 14,
                            // and the description ends six tokens before that slash token; a slash
                            // at token 20 puts line2 at 14. With no slash token, line2 stays 14.
                            line2 = 14;
                            for (int j = line2; j < L.Length; j++)
                            {
                                if (L[j].ToString() != "" && L[j].ToString().Contains("/"))
                                {
                                    line2 = j - 6;
                                    break;
                                }
                            }
                            // The description joins the non-empty tokens before line2 with single
                            // spaces.
                            for (int k = 0; k < line2 && k < L.Length; k++)
                            {
                                if (L[k].ToString() != "")
                                {
                                    if (AccountDesc != "")
                                    {
                                        AccountDesc += " " + L[k].ToString();
                                    }
                                    else
                                    {
                                        AccountDesc += L[k].ToString();
                                    }
                                }
                            }

                            // The account starts as the first non-empty token at or after line2,
                            // and line2 moves onto it.
                            for (int j = line2; j < L.Length; j++)
                            {
                                if (L[j].ToString() != "")
                                {
                                    Account += L[j].ToString();
                                    line2 = j;
                                    break;
                                }
                            }
                            // The first slash token from there has its non-empty parts appended to
                            // the account, so "7200" followed by "A/B" gives "7200AB". The token
                            // after it becomes the lower bound for the amount scans; without a
                            // slash token, line2 stays on the account token.
                            for (int j = line2; j < L.Length; j++)
                            {

                                if (L[j].ToString().Contains("/") && L[j].ToString() != "")
                                {
                                    string[] accnum = L[j].Split(new char[] { '/' });
                                    for (int l = 0; l < accnum.Length; l++)
                                    {
                                        if (accnum[l].ToString() != "")
                                        {
                                            Account += accnum[l].ToString();
                                        }
                                    }
                                    line2 = j + 1;
                                    break;
                                }
                            }
                            // Amounts are read right to left. Each scan starts at lengthcheck,
                            // goes down to just above line2, and stops early at any token
                            // containing "/".
                            int lengthcheck = L.Length;
                            bool check = true;

                            // The total balance is looked for only among the last five positions;
                            // with 60 tokens, that means tokens 59 down to 55.
                            for (int j = L.Length - 1; j > line2; j--)
                            {
                                if (L[j].ToString() != "" && L[j].ToString().Contains("/"))
                                {
                                    check = false;
                                    break;
                                }
                                if (j > lengthcheck - 6 && L[j].ToString() != "" && TotalBalance == "")
                                {
                                    TotalBalance = L[j].ToString();
                                    lengthcheck = j - 1;
                                    break;
                                }
                            }
                            // When a value was found, TotalBalance is replaced with "0.00" and
                            // only the moved lengthcheck carries forward. When none was found,
                            // check becomes false, every later scan is skipped, and all six
                            // amounts end up as "0".
                            if (TotalBalance == "")
                            {
                                check = false;
                            }
                            else
                            {
                                TotalBalance = "0.00";
                                check = true;
                            }
                            if (check == true)
                            {
                                // Each later scan looks at no more than ten positions. When it
                                // finds nothing, lengthcheck moves back ten places so the next
                                // scan starts past that blank column; a lengthcheck of 50 with no
                                // total credit starts the total debit scan at 40.
                                for (int j = lengthcheck; j > line2; j--)
                                {
                                    if (L[j].ToString() != "" && L[j].ToString().Contains("/"))
                                    {
                                        check = false;
                                        break;
                                    }
                                    if (j > lengthcheck - 10 && L[j].ToString() != "" && TotalCredit == "")
                                    {

                                        TotalCredit = L[j].ToString();
                                        lengthcheck = j - 1;
                                        break;
                                    }
                                }
                            }

                            // check is set true again whenever a total balance was found, so a
                            // slash token met in the credit scan does not block the debit scan.
                            // After later stages check is not restored, so a slash token there
                            // ends all remaining scans.
                            if (TotalCredit == "")
                            {
                                lengthcheck = lengthcheck - 10;
                                if (TotalBalance != "")
                                {
                                    check = true;
                                }
                            }
                            else
                            {
                                if (TotalBalance != "")
                                {
                                    check = true;
                                }
                            }

                            if (check == true)
                            {
                                for (int j = lengthcheck; j > line2; j--)
                                {
                                    if (L[j].ToString() != "" && L[j].ToString().Contains("/"))
                                    {
                                        check = false;
                                        break;
                                    }
                                    if (j > lengthcheck - 10 && L[j].ToString() != "" && TotalDebit == "")
                                    {
                                        TotalDebit = L[j].ToString();
                                        lengthcheck = j - 1;
                                        break;
                                    }
                                }
                            }

                            if (TotalDebit == "")
                            {
                                lengthcheck = lengthcheck - 10;
                            }

                            if (check == true)
                            {
                                for (int j = lengthcheck; j > line2; j--)
                                {
                                    if (L[j].ToString() != "" && L[j].ToString().Contains("/"))
                                    {
                                        check = false;
                                        break;
                                    }
                                    if (j > lengthcheck - 10 && L[j].ToString() != "" && Balance == "")
                                    {
                                        Balance = L[j].ToString();
                                        lengthcheck = j - 1;
                                        break;
                                    }
                                }
                            }

                            if (Balance == "")
                            {
                                lengthcheck = lengthcheck - 10;
                            }
                            if (check == true)
                            {
                                for (int j = lengthcheck; j > line2; j--)
                                {
                                    if (L[j].ToString() != "" && L[j].ToString().Contains("/"))
                                    {
                                        check = false;
                                        break;
                                    }
                                    if (j > lengthcheck - 10 && L[j].ToString() != "" && Credit == "")
                                    {
                                        Credit = L[j].ToString();
                                        lengthcheck = j - 1;
                                        break;
                                    }
                                }
                            }

                            if (Credit == "")
                            {
                                lengthcheck = lengthcheck - 10;
                            }
                            if (check == true)
                            {
                                for (int j = lengthcheck; j > line2; j--)
                                {
                                    if (L[j].ToString() != "" && L[j].ToString().Contains("/"))
                                    {
                                        check = false;
                                        break;
                                    }
                                    // The debit scan has no ten-position window and takes the
                                    // nearest non-empty token above line2.
                                    if (j > line2 && L[j].ToString() != "" && Debit == "")
                                    {
                                        Debit = L[j].ToString();
                                        lengthcheck = j;
                                        break;
                                    }
                                }
                            }
                            // Rows without an account are dropped, and blank amounts become "0".
                            // Text that does not parse as a number makes Convert.ToDecimal throw
                            // during matching, before SaveGridDetails runs, and the catch returns
                            // false.
                            if (Account != "")
                            {
                                DataRow dr = dt.NewRow();
                                dr["AccountDescription"] = AccountDesc;
                                dr["AccountNumber"] = Account;
                                if (TotalBalance == "")
                                { TotalBalance = "0"; }
                                if (TotalCredit == "")
                                { TotalCredit = "0"; }
                                if (TotalDebit == "")
                                { TotalDebit = "0"; }
                                if (Balance == "")
                                { Balance = "0"; }
                                if (Credit == "")
                                { Credit = "0"; }
                                if (Debit == "")
                                { Debit = "0"; }
                                dr["TotalBalance"] = TotalBalance;
                                dr["TotalCredit"] = TotalCredit;
                                dr["TotalDebit"] = TotalDebit;
                                dr["Balance"] = Balance;
                                dr["Credit"] = Credit;
                                dr["Debit"] = Debit;
                                dt.Rows.Add(dr);
                            }

                        }//End Of If For Getting Lines

                    }
                }
                dt.AcceptChanges();
                // dt2 shares dt's columns and collects the rows that none of the three queries
                // matched.
                DataTable dt2 = dt.Clone();
                // linenumber numbers the import lines from 1 across all accounts; SaveGridDetails
                // does not read lngNo.
                int linenumber = 1;
                // Credit and Debit are string columns, so the decimals stored in them become text
                // and are parsed back in SaveGridDetails.
                DataTable dtImport = new DataTable();
                dtImport.Columns.Add("AccountCode", typeof(string));
                dtImport.Columns.Add("lngNo", typeof(string));
                dtImport.Columns.Add("AccountDesc", typeof(string));
                dtImport.Columns.Add("Credit", typeof(string));
                dtImport.Columns.Add("Debit", typeof(string));
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow drr in dt.Rows)
                    {
                        if (drr["AccountNumber"].ToString() != "")
                        {
                            // Matching falls through three queries: account name containing the
                            // parsed number, then account name containing the description, then
                            // account code containing the number. The first two queries count as
                            // a match only when they return exactly one row. The third uses the
                            // first row returned, and with no ORDER BY, which of several matches
                            // comes first is left to the server. Quotes are doubled so they stay
                            // inside the literal. A % or _ in the value still acts as a LIKE wildcard.
                            string query = "select *,strnlacccode as AccCode,strNLAccName as Name  from tblaccountmaster where strNLAccName like '%" + drr["AccountNumber"].ToString().Replace("'", "''") + "%'";
                            DataSet dsacc = SqlHelper.ExecuteDataset(tran, CommandType.Text, query);
                            if (dsacc != null && dsacc.Tables[0].Rows.Count == 1)
                            {
                                // A matched account yields up to two lines: a credit from
                                // TotalCredit and a debit from TotalDebit, each only when
                                // non-zero. Balance, Credit and Debit are parsed but not posted.
                                // TotalCredit "0" with TotalDebit "125.00" gives one line with
                                // Debit 125.00 and Credit 0.
                                if (Convert.ToDecimal(drr["TotalCredit"]) != 0)
                                {
                                    DataRow dr = dtImport.NewRow();
                                    dr["AccountCode"] = dsacc.Tables[0].Rows[0]["AccCode"].ToString();
                                    dr["AccountDesc"] = dsacc.Tables[0].Rows[0]["Name"].ToString();
                                    dr["lngNo"] = linenumber;
                                    dr["Credit"] = Convert.ToDecimal(drr["TotalCredit"]);
                                    dr["Debit"] = 0;
                                    dtImport.Rows.Add(dr);
                                    linenumber++;
                                }
                                if (Convert.ToDecimal(drr["TotalDebit"]) != 0)
                                {
                                    DataRow dr = dtImport.NewRow();
                                    dr["AccountCode"] = dsacc.Tables[0].Rows[0]["AccCode"].ToString();
                                    dr["AccountDesc"] = dsacc.Tables[0].Rows[0]["Name"].ToString();
                                    dr["lngNo"] = linenumber;
                                    dr["Debit"] = Convert.ToDecimal(drr["TotalDebit"]);
                                    dr["Credit"] = 0;
                                    dtImport.Rows.Add(dr);
                                    linenumber++;
                                }
                            }
                            else
                            {
                                // An empty description gives the pattern '%%', which matches every
                                // account name, so such a row matches here only when a single account exists.
                                query = "select *,strnlacccode as AccCode,strNLAccName as Name from tblaccountmaster where strNLAccName like '%" + drr["AccountDescription"].ToString().Replace("'", "''") + "%'";

                                dsacc = SqlHelper.ExecuteDataset(tran, CommandType.Text, query);

                                if (dsacc != null && dsacc.Tables[0].Rows.Count == 1)
                                {
                                    if (Convert.ToDecimal(drr["TotalCredit"]) != 0)
                                    {
                                        DataRow dr = dtImport.NewRow();
                                        dr["AccountCode"] = dsacc.Tables[0].Rows[0]["AccCode"].ToString();
                                        dr["AccountDesc"] = dsacc.Tables[0].Rows[0]["Name"].ToString();
                                        dr["lngNo"] = linenumber;
                                        dr["Credit"] = Convert.ToDecimal(drr["TotalCredit"]);
                                        dr["Debit"] = 0;
                                        dtImport.Rows.Add(dr);
                                        linenumber++;
                                    }
                                    if (Convert.ToDecimal(drr["TotalDebit"]) != 0)
                                    {
                                        DataRow dr = dtImport.NewRow();
                                        dr["AccountCode"] = dsacc.Tables[0].Rows[0]["AccCode"].ToString();
                                        dr["AccountDesc"] = dsacc.Tables[0].Rows[0]["Name"].ToString();
                                        dr["lngNo"] = linenumber;
                                        dr["Debit"] = Convert.ToDecimal(drr["TotalDebit"]);
                                        dr["Credit"] = 0;
                                        dtImport.Rows.Add(dr);
                                        linenumber++;
                                    }
                                }
                                else
                                {
                                    query = "select *,strnlacccode as AccCode,strNLAccName as Name from tblaccountmaster where strnlacccode like '%" + drr["AccountNumber"].ToString().Replace("'", "''") + "%'";

                                    dsacc = SqlHelper.ExecuteDataset(tran, CommandType.Text, query);

                                    if (dsacc != null && dsacc.Tables[0].Rows.Count > 0)
                                    {
                                        if (Convert.ToDecimal(drr["TotalCredit"]) != 0)
                                        {
                                            DataRow dr = dtImport.NewRow();
                                            dr["AccountCode"] = dsacc.Tables[0].Rows[0]["AccCode"].ToString();
                                            dr["AccountDesc"] = dsacc.Tables[0].Rows[0]["Name"].ToString();
                                            dr["lngNo"] = linenumber;
                                            dr["Credit"] = Convert.ToDecimal(drr["TotalCredit"]);
                                            dr["Debit"] = 0;
                                            dtImport.Rows.Add(dr);
                                            linenumber++;
                                        }
                                        if (Convert.ToDecimal(drr["TotalDebit"]) != 0)
                                        {
                                            DataRow dr = dtImport.NewRow();
                                            dr["AccountCode"] = dsacc.Tables[0].Rows[0]["AccCode"].ToString();
                                            dr["AccountDesc"] = dsacc.Tables[0].Rows[0]["Name"].ToString();
                                            dr["lngNo"] = linenumber;
                                            dr["Debit"] = Convert.ToDecimal(drr["TotalDebit"]);
                                            dr["Credit"] = 0;
                                            dtImport.Rows.Add(dr);
                                            linenumber++;
                                        }
                                    }
                                    else
                                    {
                                        // The unmatched row is copied with all its parsed amounts
                                        // for the export below.
                                        dt2.ImportRow(drr);
                                    }

                                }

                            }
                        }
                    }
                }
                // SaveGridDetails runs even when nothing matched; with an empty dtImport it only
                // calls AddJournalDescHeadEntry.
                SaveGridDetails(tran, dtImport);
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    // The export parameters form a single "Company Name" column whose three rows
                    // hold the company name, a title and today's date.
                    globalDataSet objGlobalDataSet = new globalDataSet();
                    DataTable p_dtParameters = new DataTable();
                    DataColumn dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Company Name";
                    p_dtParameters.Columns.Add(dc);

                    for (int j = 0; j < 3; j++)
                    {

                        DataRow dr_Parameter = p_dtParameters.NewRow();
                        switch (j)
                        {
                            case 0:
                                dr_Parameter[0] = GlobalVeriables.CompanyName;
                                break;
                            case 1:
                                dr_Parameter[0] = "Not impoted in Nominal Journal";
                                break;
                            case 2:
                                // In a custom format string, "/" stands for the current culture's
                                // date separator, so the text uses that separator.
                                dr_Parameter[0] = DateTime.Today.ToString("yyyy/MM/dd");
                                break;
                        }
                        p_dtParameters.Rows.Add(dr_Parameter);

                    }

                    // The unmatched rows and the parameter rows go to ExportDataToExcel with a
                    // name in the application's startup folder.
                    objGlobalDataSet.ExportDataToExcel(p_dtParameters, dt2, System.Windows.Forms.Application.StartupPath + "\\" + "NotImportedAccounts", "NotImported Accounts", false);

                }
                return true;
            }
            catch (Exception ex)
            {
                // An exception thrown by the export comes after SaveGridDetails has already run,
                // yet the method still returns false.
                return false;
            }

        }

        /// <summary>
        /// Loads a CSV from a fixed path through LoadCSV and turns each record into one import line
        /// for SaveGridDetails, using the columns strNLAccCode, strNLAccName, lngJrnlSlNo, curcr
        /// and curdr. A missing column makes the indexer throw ArgumentException, which ends as
        /// false, the same as an error LoadCSV shows and rethrows.
        /// </summary>
        private bool NewNominalTransaction(System.Data.SqlClient.SqlTransaction tran)
        {
            try
            {
                string line = string.Empty;

                DataTable dt = new DataTable();
                dt.Columns.Add("AccountNumber");
                dt.Columns.Add("TotalBalance");
                dt.Columns.Add("TotalCredit");
                dt.Columns.Add("TotalDebit");
                dt.Columns.Add("Balance");
                dt.Columns.Add("Credit");
                dt.Columns.Add("Debit");
                dt.AcceptChanges();

                string p_strPath = @"E:\Sage\PB Journal.csv";
                DataTable dtcsv = LoadCSV(p_strPath);


                DataTable dtImport = new DataTable();
                dtImport.Columns.Add("AccountCode", typeof(string));
                dtImport.Columns.Add("lngNo", typeof(string));
                dtImport.Columns.Add("AccountDesc", typeof(string));
                dtImport.Columns.Add("Credit", typeof(string));
                dtImport.Columns.Add("Debit", typeof(string));
                if (dtcsv != null && dtcsv.Rows.Count > 0)
                {
                    foreach (DataRow drrr in dtcsv.Rows)
                    {
                        DataRow dr = dtImport.NewRow();
                        // The code starts as the CSV's own code. When another account with a
                        // different code has the same name, the first such code returned is used
                        // instead; for example, a line for "1200" named "Bank" goes to "1210" when
                        // "Bank" exists under "1210". With no ORDER BY, which of several such
                        // accounts comes first is left to the server.
                        string code = drrr["strNLAccCode"].ToString();

                        // A row with an empty code skips the lookup and keeps the empty code, and
                        // SaveGridDetails later skips it.
                        if (drrr["strNLAccCode"].ToString() != "")
                        {
                            string query = "Select * from tblAccountMaster where strNLAccName= '" + drrr["strNLAccName"].ToString().Replace("'", "''") + "' and strNLAccCode not in ('" + drrr["strNLAccCode"].ToString().Replace("'", "''") + "')";
                            DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, query);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                code = ds.Tables[0].Rows[0]["strNLAccCode"].ToString();
                            }
                        }
                        dr["AccountCode"] = code;
                        dr["AccountDesc"] = drrr["strNLAccName"].ToString();
                        // The serial number is copied over, but SaveGridDetails reads only
                        // AccountCode, Debit and Credit from these rows.
                        dr["lngNo"] = drrr["lngJrnlSlNo"];
                        // Amounts come from the CSV unchecked. An empty curcr or curdr is DBNull
                        // after LoadCSV and is taken as zero.
                        dr["Credit"] = drrr["curcr"] == DBNull.Value ? 0m : Convert.ToDecimal(drrr["curcr"]);
                        dr["Debit"] = drrr["curdr"] == DBNull.Value ? 0m : Convert.ToDecimal(drrr["curdr"]);
                        dtImport.Rows.Add(dr);
                    }
                }
                DataTable dt2 = dt.Clone();

                SaveGridDetails(tran, dtImport);




                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }
        /// <summary>
        /// Posts dtImport as one nominal journal. A single AddJournalEntry is given the header
        /// values, AddNlEntries is called for each row with a non-empty AccountCode, and
        /// AddJournalDescHeadEntry is called once after the loop. Exceptions are rethrown to the
        /// caller.
        /// </summary>
        private void SaveGridDetails(System.Data.SqlClient.SqlTransaction trans, DataTable dtImport)
        {


            try
            {

                AddJournalEntry objJournalEntry = new AddJournalEntry();
                string _CompanyName = String.Empty;
                // ModuleType is a shared global and stays "NL" after this method returns.
                GlobalVeriables.ModuleType = "NL";

                // The journal number, period and year are fixed values, not derived from TranDate.
                objJournalEntry.NlJrnlNo = 2;
                objJournalEntry.TranDate = DateTime.Today;
                objJournalEntry.GetJournalInfoToBind(trans);
                objJournalEntry.TRanPeriod = 1;
                objJournalEntry.TranYear = 2018;
                // MEndDate is the last day of TranDate's month: a TranDate of 15 March gives 1
                // March, then 1 April, then 31 March.
                objJournalEntry.MEndDate = new DateTime(objJournalEntry.TranDate.Year, objJournalEntry.TranDate.Month, 1).AddMonths(1).AddDays(-1);
                objJournalEntry.NlJrnlDesc = string.Empty;
                objJournalEntry.ExchangeRate = 1.0M;
                objJournalEntry.CurrencyCode = "GBP";
                objJournalEntry.TranFrom = "JE";
                objJournalEntry.TranType = "NT";
                objJournalEntry.SLjrnlNo = 0;
                objJournalEntry.ModuleId = 1;
                objJournalEntry.RecSource = 0;
                objJournalEntry.ModifiedOn = DateTime.Now;
                objJournalEntry.FIsSpareField = 0;

                // The same object is reused for every line, so any property not set again for a
                // row keeps its header value or the value from the previous row.
                foreach (DataRow dr in dtImport.Rows)
                {
                    if (dr["AccountCode"].ToString() != "")
                    {
                        objJournalEntry.NlAccCode = dr["AccountCode"].ToString();
                        objJournalEntry.AnalCode = "";
                        objJournalEntry.Anal1Code = string.Empty;
                        objJournalEntry.Anal2Code = string.Empty;
                        objJournalEntry.Anal3Code = string.Empty;
                        objJournalEntry.GetJournalInfoToBind(trans);


                        // The amounts are parsed from their text form; an empty or non-numeric
                        // value throws FormatException and stops the posting at that row, after
                        // earlier rows have already gone to AddNlEntries.
                        objJournalEntry.CurDebit = Convert.ToDecimal(dr["Debit"].ToString());
                        objJournalEntry.CurCredit = Convert.ToDecimal(dr["Credit"].ToString());
                        objJournalEntry.Folio = "";
                        objJournalEntry.FIsCleared = 0;
                        objJournalEntry.Amount = 0.00M;
                        objJournalEntry.ClearDate = null;
                        objJournalEntry.FCClearDate = null;
                        objJournalEntry.Narration = "";
                        objJournalEntry.VatAmount = 0.00M;
                        objJournalEntry.FCDebit = 0.00M;
                        objJournalEntry.FCCredit = 0.00M;
                        objJournalEntry.FCVatAmount = 0.00M;
                        objJournalEntry.FIsForex = 0;
                        objJournalEntry.FIsDeleted = 0;
                        objJournalEntry.FIsExported = 0;
                        objJournalEntry.FIsFcCleared = 0;
                        objJournalEntry.FIsHeaderAccount = 0;
                        objJournalEntry.FIsReversed = 0;
                        objJournalEntry.FIsVatReconciled = 0;
                        objJournalEntry.SpareField = 0.00M;
                        objJournalEntry.SpareText = "";
                        objJournalEntry.ConvMethod = "M";
                        objJournalEntry.UserId = GlobalVeriables.UserID;
                        objJournalEntry.VerNo = GlobalVeriables.VersionNo;
                        objJournalEntry.VatCode = "";
                        objJournalEntry.SLNarration = "";
                        objJournalEntry.IsEdit = 1;
                        objJournalEntry.AddNlEntries(trans);
                    }
                }

                // The header entry is added once, after every line has been added, and is reached
                // only when no line threw.
                objJournalEntry.AddJournalDescHeadEntry(trans);
            }
            catch (Exception ex)
            { throw ex; }
        }
    }
}
