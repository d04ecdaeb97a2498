/*
 * Rebuilds summary tables of the nominal, sales/purchase and stock data from their detail rows,
 * posts stock corrections, removes repeated order allocation lines and writes a CSV difference
 * report. Every public routine hands its work to RunInTransaction as a lambda. The lambda reads
 * detail rows, adds them up in in-memory dictionaries keyed by joined code strings, then deletes
 * and reinserts or updates the target rows through the same SqlTransaction, so all reads and
 * writes share one connection and commit or roll back together. Small helpers turn DBNull and
 * padded text into values, build parameters and stamp rows with the current user and version.
 * AccountSummaryCorrection reads tblPeriodSummary and the difference report reads the control
 * summaries, so both reflect the latest run of the routines that write those tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// The data-correction routines of the Dashboard's Window page. Each one brings a summary
    /// table back in line with the transaction tables it is posted from:
    /// tblPeriodSummary and tblDateSummary from the nominal journals (tblNlTran with
    /// tblJournalDescHead), tblAccountSummary from tblPeriodSummary, the customer balances and the
    /// control account summaries from the SL/PL transaction headers and invoice lines, and the
    /// warehouse figures of tblDorrevikSummary from the stock movements. Every routine runs in
    /// one transaction on the company database: it either completes or leaves the tables as they
    /// were. Rows flagged fIsDeleted are not counted, as in the program's own reports.
    /// </summary>
    public class TranscationCorrection
    {
        #region Common

        /// <summary>
        /// Table names the Dashboard passes to the customer balance and control table routines.
        /// Only these are accepted, because a table name cannot be a parameter.
        /// </summary>
        private static readonly string[] CustomerTables = { "tblCustomerMaster", "tblPLCustomerMaster" };
        /// <summary>
        /// Allowed transaction header, invoice line and control summary tables. Each argument is
        /// checked against its own list only, so nothing ties a sales table to its sales partner
        /// within one call.
        /// </summary>
        private static readonly string[] TranHeaderTables = { "tblTranHeader", "tblPLTranHeader" };
        private static readonly string[] InvoiceTables = { "tblInvoiceDetail", "tblPLInvoiceDetail" };
        private static readonly string[] ControlTables = { "tblControlAccSummary", "tblPLControlAccSummary" };

        /// <summary>
        /// Matches the given name case-insensitively after trimming and returns the spelling from
        /// the list, never the caller's text, so only these fixed names are concatenated into SQL.
        /// Example: " tblpltranheader " returns "tblPLTranHeader". Null becomes empty text and,
        /// like any unlisted name, throws ArgumentException; the public routines call this before
        /// opening a connection.
        /// </summary>
        private static string CheckTable(string tableName, string[] allowed)
        {
            string name = (tableName ?? string.Empty).Trim();
            foreach (string allowedName in allowed)
            {
                if (string.Equals(name, allowedName, StringComparison.OrdinalIgnoreCase))
                {
                    return allowedName;
                }
            }
            throw new ArgumentException("Table '" + name + "' can not be corrected by this routine.");
        }

        /// <summary>
        /// Runs the query on the transaction's own connection and returns only the first result
        /// table; every query passed here is a single SELECT.
        /// </summary>
        private static DataTable GetTable(SqlTransaction tran, string sql, params SqlParameter[] param)
        {
            DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql, param);
            return ds.Tables[0];
        }

        private static decimal ToDecimal(object value)
        {
            // Null, DBNull and blank or whitespace-only strings count as zero. Any other text must
            // parse as a number, or Convert.ToDecimal throws, which rolls back the running
            // transaction.
            if (value == null || value == DBNull.Value || value.ToString().Trim() == "")
            {
                return 0m;
            }
            return Convert.ToDecimal(value);
        }

        private static string ToText(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            // Trimming makes a padded char column value and its trimmed form give the same
            // dictionary key. Null and DBNull become empty text.
            return value.ToString().Trim();
        }

        private static SqlParameter Param(string name, object value)
        {
            // A null value becomes DBNull so the parameter is sent as SQL NULL; ADO.NET treats a
            // parameter whose Value is null as not supplied.
            return new SqlParameter(name, value ?? DBNull.Value);
        }

        private static string UserId
        {
            // Stamped on every row written or updated here; a null global reads as empty text.
            get { return GlobalVeriables.UserID ?? string.Empty; }
        }

        private static string VerNo
        {
            get { return GlobalVeriables.VersionNo ?? string.Empty; }
        }

        /// <summary>
        /// Runs work inside one transaction on the company database and commits it; any error
        /// rolls the transaction back and is passed to the caller.
        /// </summary>
        private static T RunInTransaction<T>(Func<SqlTransaction, T> work)
        {
            // The using block disposes the connection whether the work committed or rolled back.
            using (SqlConnection con = Connection.getDbConn())
            {
                con.Open();
                SqlTransaction tran = con.BeginTransaction();
                try
                {
                    // Commit runs only after the work returns without error, so a routine's reads,
                    // deletes and inserts land together.
                    T result = work(tran);
                    tran.Commit();
                    return result;
                }
                catch (Exception)
                {
                    // Rollback undoes every delete, insert and update made so far, so a failed
                    // rebuild leaves the old rows in place. The bare throw passes the original
                    // exception on to the caller.
                    tran.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Last day of the month of the given date.
        /// </summary>
        private static DateTime MonthEnd(DateTime date)
        {
            // Takes the first of the month, adds a month and steps back one day: 15 February of a
            // leap year gives 1 March less a day, which is 29 February.
            return new DateTime(date.Year, date.Month, 1).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Dr and Cr totals of every live nominal line, by account, analysis codes and the
        /// period, year and dates of its journal header.
        /// </summary>
        private const string NominalTotalsQuery =
            "SELECT t.strNlAccCode, ISNULL(t.strAnalCode,'') AS strAnalCode, ISNULL(t.strAnal1Code,'') AS strAnal1Code, " +
            "ISNULL(t.strAnal2Code,'') AS strAnal2Code, ISNULL(t.strAnal3Code,'') AS strAnal3Code, " +
            "h.intTranPeriod, h.intTranYear, h.datMEndDate, h.datTranDate, " +
            "SUM(ISNULL(t.curDr,0)) AS curDr, SUM(ISNULL(t.curCr,0)) AS curCr " +
            "FROM tblNlTran t INNER JOIN tblJournalDescHead h ON t.curNlJrnlNo = h.curNlJrnlNo " +
            "WHERE ISNULL(t.fIsDeleted,0) = 0 " +
            "GROUP BY t.strNlAccCode, ISNULL(t.strAnalCode,''), ISNULL(t.strAnal1Code,''), ISNULL(t.strAnal2Code,''), ISNULL(t.strAnal3Code,''), " +
            "h.intTranPeriod, h.intTranYear, h.datMEndDate, h.datTranDate";

        /// <summary>
        /// Running Dr/Cr (and budget) totals for one summary key.
        /// </summary>
        private class SummaryTotal
        {
            /// <summary>
            /// Key fields, copied from the row that first created the entry. A later row whose key
            /// differs only in letter case adds into this entry and keeps these values.
            /// </summary>
            public string NlAccCode;
            public string AnalCode;
            public string Anal1Code;
            public string Anal2Code;
            public string Anal3Code;
            /// <summary>
            /// Period is zero in date summary totals, and MonthEndDate is DateTime.MinValue in
            /// period summary totals, so each routine's key varies only by the fields it uses.
            /// </summary>
            public int Period;
            public long YearNo;
            public DateTime MonthEndDate;
            /// <summary>
            /// Dr, Cr and the budgets accumulate over every row that maps to this key.
            /// </summary>
            public decimal Dr;
            public decimal Cr;
            public decimal DrBudget;
            public decimal CrBudget;
        }

        #endregion

        #region Nominal summaries

        /// <summary>
        /// Rebuilds tblPeriodSummary from the nominal journals: one row per account, analysis
        /// codes, period and year with the Dr and Cr totals of the live lines and their net
        /// (Dr - Cr). The budget figures already held for a key are kept (summed when the key was
        /// stored more than once), and the group code is taken from the account.
        /// </summary>
        public void PeriodSummaryTableCorrection()
        {
            // Only this routine catches errors. It restores the cursor and shows a general
            // message, so the caller never sees the exception; by then RunInTransaction has
            // already rolled the table back.
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                int rows = RunInTransaction(tran =>
                {
                    // Keys compare case-insensitively, so account codes differing only in case
                    // land in one row.
                    Dictionary<string, SummaryTotal> totals = new Dictionary<string, SummaryTotal>(StringComparer.OrdinalIgnoreCase);

                    // The query groups by journal date as well, so several of its rows add into
                    // each period key here.
                    foreach (DataRow dr in GetTable(tran, NominalTotalsQuery).Rows)
                    {
                        SummaryTotal total = GetTotal(totals, ToText(dr["strNlAccCode"]), ToText(dr["strAnalCode"]), ToText(dr["strAnal1Code"]),
                            ToText(dr["strAnal2Code"]), ToText(dr["strAnal3Code"]), Convert.ToInt32(ToDecimal(dr["intTranPeriod"])),
                            Convert.ToInt64(ToDecimal(dr["intTranYear"])), DateTime.MinValue);
                        total.Dr += ToDecimal(dr["curDr"]);
                        total.Cr += ToDecimal(dr["curCr"]);
                    }

                    // Budgets are read from the table before the DELETE below; reading them
                    // afterwards would find nothing. HAVING keeps only keys with a nonzero budget,
                    // and SUM merges a key that was stored more than once.
                    string budgetQuery = "SELECT strNlAccCode, ISNULL(strAnalCode,'') AS strAnalCode, ISNULL(strAnal1Code,'') AS strAnal1Code, " +
                        "ISNULL(strAnal2Code,'') AS strAnal2Code, ISNULL(strAnal3Code,'') AS strAnal3Code, intPeriod, intYearNo, " +
                        "SUM(ISNULL(curDrBudget,0)) AS curDrBudget, SUM(ISNULL(curCrBudget,0)) AS curCrBudget FROM tblPeriodSummary " +
                        "GROUP BY strNlAccCode, ISNULL(strAnalCode,''), ISNULL(strAnal1Code,''), ISNULL(strAnal2Code,''), ISNULL(strAnal3Code,''), intPeriod, intYearNo " +
                        "HAVING SUM(ISNULL(curDrBudget,0)) <> 0 OR SUM(ISNULL(curCrBudget,0)) <> 0";
                    // A budget key with no live journal lines still creates an entry, which is
                    // reinserted with Dr and Cr of zero so its budget survives the rebuild.
                    foreach (DataRow dr in GetTable(tran, budgetQuery).Rows)
                    {
                        SummaryTotal total = GetTotal(totals, ToText(dr["strNlAccCode"]), ToText(dr["strAnalCode"]), ToText(dr["strAnal1Code"]),
                            ToText(dr["strAnal2Code"]), ToText(dr["strAnal3Code"]), Convert.ToInt32(ToDecimal(dr["intPeriod"])),
                            Convert.ToInt64(ToDecimal(dr["intYearNo"])), DateTime.MinValue);
                        total.DrBudget += ToDecimal(dr["curDrBudget"]);
                        total.CrBudget += ToDecimal(dr["curCrBudget"]);
                    }

                    // An account code repeated in tblAccountMaster keeps the group code of the
                    // last row read.
                    Dictionary<string, string> groupCodes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (DataRow dr in GetTable(tran, "SELECT strNLAccCode, strGroupcode FROM tblAccountMaster").Rows)
                    {
                        groupCodes[ToText(dr["strNLAccCode"])] = ToText(dr["strGroupcode"]);
                    }

                    // Deletes every row, including those for keys with no live lines and no
                    // budget; such keys are not reinserted.
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "DELETE FROM tblPeriodSummary");

                    string insert = "INSERT INTO tblPeriodSummary (strNlAccCode, strAnalCode, strAnal1Code, strAnal2Code, strAnal3Code, intPeriod, intYearNo, " +
                        "strGroupCode, curCr, curDr, curNetAmount, curCrBudget, curDrBudget, strUserId, datModifiedOn, strVerNo) " +
                        "VALUES (@NlAccCode, @AnalCode, @Anal1Code, @Anal2Code, @Anal3Code, @Period, @YearNo, @GroupCode, @Cr, @Dr, @Net, @CrBudget, @DrBudget, @UserId, @ModifiedOn, @VerNo)";
                    // One timestamp for the whole run, so every inserted row shows the same
                    // modification time.
                    DateTime now = DateTime.Now;
                    foreach (SummaryTotal total in totals.Values)
                    {
                        string groupCode;
                        // An account absent from tblAccountMaster leaves groupCode null, which is
                        // written as empty text.
                        groupCodes.TryGetValue(total.NlAccCode, out groupCode);
                        // Net example: Dr 500 and Cr 200 store curNetAmount 300; Dr 0 and Cr 80
                        // store -80.
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, insert,
                            Param("@NlAccCode", total.NlAccCode), Param("@AnalCode", total.AnalCode), Param("@Anal1Code", total.Anal1Code),
                            Param("@Anal2Code", total.Anal2Code), Param("@Anal3Code", total.Anal3Code), Param("@Period", total.Period),
                            Param("@YearNo", total.YearNo), Param("@GroupCode", groupCode ?? string.Empty), Param("@Cr", total.Cr), Param("@Dr", total.Dr),
                            Param("@Net", total.Dr - total.Cr), Param("@CrBudget", total.CrBudget), Param("@DrBudget", total.DrBudget),
                            Param("@UserId", UserId), Param("@ModifiedOn", now), Param("@VerNo", VerNo));
                    }
                    // The number of inserted rows, returned after commit and shown in the message
                    // below.
                    return totals.Count;
                });
                // The cursor is reset only after the transaction has committed, and again in the
                // catch block.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show("Period summary table corrected (" + rows.ToString() + " rows).", GlobalVeriables.CompanyName);
            }
            catch (Exception)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show("An error occurred while correcting the period summary table.", GlobalVeriables.CompanyName);
            }
        }

        private static SummaryTotal GetTotal(Dictionary<string, SummaryTotal> totals, string accCode, string anal, string anal1, string anal2, string anal3,
            int period, long yearNo, DateTime monthEnd)
        {
            string key = accCode + "\u0001" + anal + "\u0001" + anal1 + "\u0001" + anal2 + "\u0001" + anal3 + "\u0001" +
                period.ToString(CultureInfo.InvariantCulture) + "\u0001" + yearNo.ToString(CultureInfo.InvariantCulture) + "\u0001" +
                monthEnd.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            SummaryTotal total;
            // The first row seen for a key creates its entry with zero totals; later rows find it
            // and add to it.
            if (!totals.TryGetValue(key, out total))
            {
                total = new SummaryTotal
                {
                    NlAccCode = accCode,
                    AnalCode = anal,
                    Anal1Code = anal1,
                    Anal2Code = anal2,
                    Anal3Code = anal3,
                    Period = period,
                    YearNo = yearNo,
                    MonthEndDate = monthEnd
                };
                totals.Add(key, total);
            }
            return total;
        }

        /// <summary>
        /// Rebuilds tblDateSummary from the nominal journals: one row per account, analysis codes
        /// and month end (the journal's datMEndDate, or the end of the month of its date when that
        /// is empty) with the Dr and Cr totals of the live lines.
        /// </summary>
        public void DateSummaryCorrection()
        {
            // Unlike the period routine, this one catches nothing and shows no message: errors
            // reach the caller after the rollback.
            RunInTransaction(tran =>
            {
                Dictionary<string, SummaryTotal> totals = new Dictionary<string, SummaryTotal>(StringComparer.OrdinalIgnoreCase);
                foreach (DataRow dr in GetTable(tran, NominalTotalsQuery).Rows)
                {
                    DateTime monthEnd;
                    // The header's datMEndDate wins; otherwise the month end of its journal date
                    // is used. A header with neither date is skipped, and its lines are counted in
                    // no row.
                    if (dr["datMEndDate"] != DBNull.Value)
                    {
                        monthEnd = Convert.ToDateTime(dr["datMEndDate"]).Date;
                    }
                    else if (dr["datTranDate"] != DBNull.Value)
                    {
                        monthEnd = MonthEnd(Convert.ToDateTime(dr["datTranDate"]));
                    }
                    else
                    {
                        continue;
                    }
                    // Period is fixed at zero, so lines of every period sharing a month end and
                    // year add into one row. The year still comes from the header, so the same
                    // month end under two years gives two rows.
                    SummaryTotal total = GetTotal(totals, ToText(dr["strNlAccCode"]), ToText(dr["strAnalCode"]), ToText(dr["strAnal1Code"]),
                        ToText(dr["strAnal2Code"]), ToText(dr["strAnal3Code"]), 0, Convert.ToInt64(ToDecimal(dr["intTranYear"])), monthEnd);
                    total.Dr += ToDecimal(dr["curDr"]);
                    total.Cr += ToDecimal(dr["curCr"]);
                }

                // The whole table is emptied inside the transaction, so a failed insert restores
                // the previous rows.
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "DELETE FROM tblDateSummary");

                string insert = "INSERT INTO tblDateSummary (strNLAccCode, datMonthEndDate, strAnalCode, strAnal1Code, strAnal2Code, strAnal3Code, intYearNo, " +
                    "curCr, curDr, strUserId, datModifiedOn, strVerNo) " +
                    "VALUES (@NlAccCode, @MonthEndDate, @AnalCode, @Anal1Code, @Anal2Code, @Anal3Code, @YearNo, @Cr, @Dr, @UserId, @ModifiedOn, @VerNo)";
                DateTime now = DateTime.Now;
                foreach (SummaryTotal total in totals.Values)
                {
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, insert,
                        Param("@NlAccCode", total.NlAccCode), Param("@MonthEndDate", total.MonthEndDate), Param("@AnalCode", total.AnalCode),
                        Param("@Anal1Code", total.Anal1Code), Param("@Anal2Code", total.Anal2Code), Param("@Anal3Code", total.Anal3Code),
                        Param("@YearNo", total.YearNo), Param("@Cr", total.Cr), Param("@Dr", total.Dr),
                        Param("@UserId", UserId), Param("@ModifiedOn", now), Param("@VerNo", VerNo));
                }
                return totals.Count;
            });
        }

        /// <summary>
        /// Rebuilds tblAccountSummary from tblPeriodSummary: per account and year, the year to
        /// date Dr and Cr are the totals of its period summary rows.
        /// </summary>
        public void AccountSummaryCorrection()
        {
            // Reads tblPeriodSummary rather than the journals, so its figures are only as current
            // as the last PeriodSummaryTableCorrection. The totals are read before the DELETE in
            // the same transaction.
            int rows = RunInTransaction(tran =>
            {
                // Example: an account with period rows Dr 100 and Dr 250 and one Cr 40 in a year
                // gets curYTDDr 350 and curYTDCr 40. A NULL code or year forms its own group and
                // is written as empty text or year 0.
                DataTable dtTotals = GetTable(tran,
                    "SELECT strNlAccCode, intYearNo, SUM(ISNULL(curDr,0)) AS curDr, SUM(ISNULL(curCr,0)) AS curCr " +
                    "FROM tblPeriodSummary GROUP BY strNlAccCode, intYearNo");

                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "DELETE FROM tblAccountSummary");

                string insert = "INSERT INTO tblAccountSummary (strNlAccCode, intYearNo, curYTDDr, curYTDCr, strUSerId, datModifiedOn, strVerNO) " +
                    "VALUES (@NlAccCode, @YearNo, @Dr, @Cr, @UserId, @ModifiedOn, @VerNo)";
                DateTime now = DateTime.Now;
                foreach (DataRow dr in dtTotals.Rows)
                {
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, insert,
                        Param("@NlAccCode", ToText(dr["strNlAccCode"])), Param("@YearNo", Convert.ToInt64(ToDecimal(dr["intYearNo"]))),
                        Param("@Dr", ToDecimal(dr["curDr"])), Param("@Cr", ToDecimal(dr["curCr"])),
                        Param("@UserId", UserId), Param("@ModifiedOn", now), Param("@VerNo", VerNo));
                }
                return dtTotals.Rows.Count;
            });
            // Shown only after commit; an error skips the message and reaches the caller.
            XtraMessageBox.Show("Account summary table corrected (" + rows.ToString() + " rows).", GlobalVeriables.CompanyName);
        }

        #endregion

        #region Sales and purchase ledger

        /// <summary>
        /// Sets curCustBal of one customer (or of every customer when custCode is ALL) to the
        /// total of its live transactions in the ledger's transaction header table.
        /// </summary>
        public void CustomerBalCorrection(string customerMasterTbl, string tranMasterTbl, string custCode)
        {
            // Both table names are checked before any database work, so a bad name throws
            // ArgumentException without opening a connection.
            string custTable = CheckTable(customerMasterTbl, CustomerTables);
            string tranTable = CheckTable(tranMasterTbl, TranHeaderTables);
            string code = (custCode ?? string.Empty).Trim();
            // ALL in any letter case selects every customer; any other text is taken as one
            // customer code.
            bool isAll = string.Equals(code, "ALL", StringComparison.OrdinalIgnoreCase);

            RunInTransaction(tran =>
            {
                DataTable dtCustomers;
                if (isAll)
                {
                    dtCustomers = GetTable(tran, "SELECT strCustCode FROM " + custTable);
                }
                else
                {
                    // An unknown code throws inside the transaction, so it rolls back with nothing
                    // changed and the exception reaches the caller.
                    dtCustomers = GetTable(tran, "SELECT strCustCode FROM " + custTable + " WHERE strCustCode = @CustCode", Param("@CustCode", code));
                    if (dtCustomers.Rows.Count == 0)
                    {
                        throw new ArgumentException("Account " + code + " does not exist.");
                    }
                }

                // The customer filter is appended only for a single customer, and only then is the
                // @CustCode parameter passed.
                string balanceQuery = "SELECT strCustCode, SUM(ISNULL(curTotalTranAmount,0)) AS Balance FROM " + tranTable +
                    " WHERE ISNULL(fIsDeleted,0) = 0" + (isAll ? "" : " AND strCustCode = @CustCode") + " GROUP BY strCustCode";
                Dictionary<string, decimal> balances = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase);
                DataTable dtBalances = isAll ? GetTable(tran, balanceQuery) : GetTable(tran, balanceQuery, Param("@CustCode", code));
                foreach (DataRow dr in dtBalances.Rows)
                {
                    balances[ToText(dr["strCustCode"])] = ToDecimal(dr["Balance"]);
                }

                string update = "UPDATE " + custTable + " SET curCustBal = @CustBal WHERE strCustCode = @CustCode";
                foreach (DataRow dr in dtCustomers.Rows)
                {
                    string customer = ToText(dr["strCustCode"]);
                    decimal balance;
                    // A customer with no live transactions is absent from the dictionary, so
                    // TryGetValue leaves balance at zero and the stored balance is reset to 0.
                    balances.TryGetValue(customer, out balance);
                    // The balance is rounded to four places with halves away from zero, so
                    // 12.34565 becomes 12.3457. The code exactly as read from the row, not the
                    // trimmed key, goes into the WHERE clause.
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, update,
                        Param("@CustBal", Math.Round(balance, 4, MidpointRounding.AwayFromZero)), Param("@CustCode", dr["strCustCode"]));
                }
                // Number of customers updated, including those reset to zero.
                return dtCustomers.Rows.Count;
            });
        }

        /// <summary>
        /// Rebuilds the ledger's control account summary (tblControlAccSummary or
        /// tblPLControlAccSummary) per period and year from its live transactions. An invoice or
        /// credit note adds its net goods and VAT, taken from its invoice lines and signed like
        /// the transaction total; a payment or receipt adds its settlement discount to the
        /// discount column and the rest of its total to the payment column. So the four columns
        /// of a period always add up to the movement of the ledger's balances in that period.
        /// </summary>
        public void ControlTblCorrection(string conTable, string tranTable, string invTable)
        {
            // All three names are checked before any database work; an unlisted name throws
            // ArgumentException.
            string controlTable = CheckTable(conTable, ControlTables);
            string headerTable = CheckTable(tranTable, TranHeaderTables);
            string invoiceTable = CheckTable(invTable, InvoiceTables);

            RunInTransaction(tran =>
            {
                // LEFT JOIN keeps headers without invoice lines. COUNT on the line's column counts
                // only matched lines, so such a header gets LineCount 0 and zero line sums.
                // Grouping by the header's columns gives one row per live transaction; both
                // ledgers join on curSLJrnlNo.
                string query = "SELECT h.curSLJrnlNo, h.sngPeriod, h.intYearNo, h.strPrimaryDocType, h.curTotalTranAmount, h.curSettleDiscAmount, " +
                    "SUM(ISNULL(d.curBasicInvAmount,0)) AS curBasicInvAmount, SUM(ISNULL(d.curVATAmount,0)) AS curVATAmount, COUNT(d.curSLJrnlNo) AS LineCount " +
                    "FROM " + headerTable + " h LEFT JOIN " + invoiceTable + " d ON d.curSLJrnlNo = h.curSLJrnlNo " +
                    "WHERE ISNULL(h.fIsDeleted,0) = 0 " +
                    "GROUP BY h.curSLJrnlNo, h.sngPeriod, h.intYearNo, h.strPrimaryDocType, h.curTotalTranAmount, h.curSettleDiscAmount";

                // Key "year|period" -> Inv, Payt, VAT, SetlDisc.
                SortedDictionary<string, decimal[]> periods = new SortedDictionary<string, decimal[]>(StringComparer.Ordinal);
                // Maps each formatted key back to the year and period as read, so the insert
                // writes the original values instead of parsing the key text.
                Dictionary<string, KeyValuePair<long, float>> periodKeys = new Dictionary<string, KeyValuePair<long, float>>();

                foreach (DataRow dr in GetTable(tran, query).Rows)
                {
                    long yearNo = Convert.ToInt64(ToDecimal(dr["intYearNo"]));
                    float period = Convert.ToSingle(ToDecimal(dr["sngPeriod"]));
                    // The year is padded to six digits and the period to three integer digits, so
                    // ordinal key order is year order, then period order. Year 7, period 3 gives
                    // "000007|003" and period 10 gives "000007|010". A fractional period 3.5 gives
                    // "000007|003.5", which sorts after "000007|003".
                    string key = yearNo.ToString("D6", CultureInfo.InvariantCulture) + "|" + period.ToString("000.###", CultureInfo.InvariantCulture);
                    decimal[] sums;
                    if (!periods.TryGetValue(key, out sums))
                    {
                        sums = new decimal[4];
                        periods.Add(key, sums);
                        periodKeys.Add(key, new KeyValuePair<long, float>(yearNo, period));
                    }

                    decimal total = ToDecimal(dr["curTotalTranAmount"]);
                    int lineCount = Convert.ToInt32(dr["LineCount"]);
                    if (lineCount > 0 || ToText(dr["strPrimaryDocType"]).ToUpperInvariant() == "I")
                    {
                        decimal goods = ToDecimal(dr["curBasicInvAmount"]);
                        decimal vat = ToDecimal(dr["curVATAmount"]);
                        // With no lines to split, the whole total goes to goods and none to VAT.
                        if (lineCount == 0)
                        {
                            goods = total;
                            vat = 0m;
                        }
                        else if ((goods + vat) != 0 && total != 0 && Math.Sign(goods + vat) != Math.Sign(total))
                        {
                            goods = -goods;
                            vat = -vat;
                        }
                        sums[0] += goods;
                        sums[2] += vat;
                    }
                    else
                    {
                        // The discount takes the total's sign whatever sign it was stored with.
                        // Example: total -500 and discount 10 give a discount of -10 and a payment
                        // of -490, which together make -500.
                        decimal discount = Math.Abs(ToDecimal(dr["curSettleDiscAmount"])) * (total < 0 ? -1 : 1);
                        sums[1] += total - discount;
                        sums[3] += discount;
                    }
                }

                // Every existing control row is deleted; a period with no live transactions gets
                // no row back.
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "DELETE FROM " + controlTable);

                string insert = "INSERT INTO " + controlTable + " (strSLModuleCode, sngPeriod, intYearNo, curInvSummAmount, curPaytSummAmount, " +
                    "curVatSummAmount, curSetlDiscSummAmount, strUserID, datModifiedOn, strVerNo) " +
                    "VALUES (@SLModuleCode, @Period, @YearNo, @InvSumm, @PaytSumm, @VatSumm, @SetlDiscSumm, @UserID, @ModifiedOn, @VerNo)";
                DateTime now = DateTime.Now;
                // The SortedDictionary yields keys in order, so rows are inserted by year, then
                // period.
                foreach (KeyValuePair<string, decimal[]> item in periods)
                {
                    KeyValuePair<long, float> periodKey = periodKeys[item.Key];
                    // strSLModuleCode is always written as empty text.
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, insert,
                        Param("@SLModuleCode", string.Empty), Param("@Period", periodKey.Value), Param("@YearNo", periodKey.Key),
                        Param("@InvSumm", item.Value[0]), Param("@PaytSumm", item.Value[1]), Param("@VatSumm", item.Value[2]),
                        Param("@SetlDiscSumm", item.Value[3]), Param("@UserID", UserId), Param("@ModifiedOn", now), Param("@VerNo", VerNo));
                }
                return periods.Count;
            });
        }

        /// <summary>
        /// Writes the trial balance / control difference report into the folder reportPath: for
        /// the sales and the purchase ledger and for each year and period, the movement of the
        /// ledger's control accounts in the nominal ledger, the total of the ledger's live
        /// transactions and the total of its control account summary, with the differences. Only
        /// periods where the three figures disagree are listed.
        /// </summary>
        public void TBandControlDiffReport(string reportPath)
        {
            // CSV header row; AppendLedgerDifferences adds one line per differing period in the
            // same column order.
            StringBuilder report = new StringBuilder();
            report.AppendLine("Ledger,Year,Period,NL Control Movement,Ledger Transactions,Control Summary,NL - Ledger,Ledger - Control Summary");
            int differences = 0;

            // Both ledgers are read in one transaction, which commits without having written
            // anything. An error rolls back and reaches the caller before any file is written.
            RunInTransaction(tran =>
            {
                // The sales ledger compares the NL movement as Dr - Cr; the purchase ledger,
                // flagged as a credit ledger, compares it negated.
                differences += AppendLedgerDifferences(tran, report, "SL", "tblSLOptions", "tblCustomerMaster", "tblTranHeader", "tblControlAccSummary", false);
                differences += AppendLedgerDifferences(tran, report, "PL", "tblPLOptions", "tblPLCustomerMaster", "tblPLTranHeader", "tblPLControlAccSummary", true);
                return differences;
            });

            // Creates the folder and any missing parent folders; an existing folder is left as it
            // is.
            Directory.CreateDirectory(reportPath);
            // The name is time-stamped to the second, so runs in different seconds write separate
            // files.
            string fileName = Path.Combine(reportPath, "TB_AND_NL_DiffReport_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".csv");
            File.WriteAllText(fileName, report.ToString(), Encoding.UTF8);

            // The count covers both ledgers; the file is written in either case.
            if (differences == 0)
            {
                XtraMessageBox.Show("The nominal control accounts agree with the SL and PL ledgers and their control tables." + "\n" + "Report saved as " + fileName, GlobalVeriables.CompanyName);
            }
            else
            {
                XtraMessageBox.Show(differences.ToString() + " period(s) differ between the nominal control accounts and the ledgers." + "\n" + "Report saved as " + fileName, GlobalVeriables.CompanyName);
            }
        }

        private static int AppendLedgerDifferences(SqlTransaction tran, StringBuilder report, string ledger, string optionsTable, string customerTable,
            string tranTable, string controlTable, bool isCreditLedger)
        {
            // The ledger's control accounts: the one of its options and those set on accounts.
            List<string> controlAccounts = new List<string>();
            // Control codes come from every options row and from each customer's own control
            // account. Blanks are skipped, and the exact, case-sensitive Contains check keeps
            // duplicates out.
            foreach (DataRow dr in GetTable(tran, "SELECT strNLControlCode FROM " + optionsTable).Rows)
            {
                string code = ToText(dr["strNLControlCode"]);
                if (code != "" && !controlAccounts.Contains(code))
                {
                    controlAccounts.Add(code);
                }
            }
            foreach (DataRow dr in GetTable(tran, "SELECT DISTINCT strCustControlAccCode FROM " + customerTable + " WHERE strCustControlAccCode IS NOT NULL").Rows)
            {
                string code = ToText(dr["strCustControlAccCode"]);
                if (code != "" && !controlAccounts.Contains(code))
                {
                    controlAccounts.Add(code);
                }
            }

            // Key "year|period" -> NL, ledger, control summary.
            SortedDictionary<string, decimal[]> periods = new SortedDictionary<string, decimal[]>(StringComparer.Ordinal);

            // With no control accounts, the NL column stays zero for every period, so any period
            // whose other figures round to nonzero is listed.
            if (controlAccounts.Count > 0)
            {
                List<SqlParameter> accParams = new List<SqlParameter>();
                List<string> names = new List<string>();
                // One parameter per code, named @Acc0, @Acc1 and so on, is joined into the IN
                // list, so the codes themselves are never concatenated into the SQL.
                for (int i = 0; i < controlAccounts.Count; i++)
                {
                    names.Add("@Acc" + i.ToString(CultureInfo.InvariantCulture));
                    accParams.Add(Param("@Acc" + i.ToString(CultureInfo.InvariantCulture), controlAccounts[i]));
                }
                string nlQuery = "SELECT h.intTranYear AS intYearNo, h.intTranPeriod AS intPeriod, SUM(ISNULL(t.curDr,0)) AS curDr, SUM(ISNULL(t.curCr,0)) AS curCr " +
                    "FROM tblNlTran t INNER JOIN tblJournalDescHead h ON t.curNlJrnlNo = h.curNlJrnlNo " +
                    "WHERE ISNULL(t.fIsDeleted,0) = 0 AND t.strNlAccCode IN (" + string.Join(",", names.ToArray()) + ") " +
                    "GROUP BY h.intTranYear, h.intTranPeriod";
                foreach (DataRow dr in GetTable(tran, nlQuery, accParams.ToArray()).Rows)
                {
                    // Example: Dr 100 and Cr 250 give a movement of -150, reported as -150 for SL
                    // and as 150 for PL.
                    decimal movement = ToDecimal(dr["curDr"]) - ToDecimal(dr["curCr"]);
                    PeriodSums(periods, dr["intYearNo"], dr["intPeriod"])[0] += isCreditLedger ? -movement : movement;
                }
            }

            // All live transactions of the ledger, summed per year and period.
            foreach (DataRow dr in GetTable(tran, "SELECT intYearNo, sngPeriod, SUM(ISNULL(curTotalTranAmount,0)) AS Total FROM " + tranTable +
                " WHERE ISNULL(fIsDeleted,0) = 0 GROUP BY intYearNo, sngPeriod").Rows)
            {
                PeriodSums(periods, dr["intYearNo"], dr["sngPeriod"])[1] += ToDecimal(dr["Total"]);
            }

            // The four columns written by ControlTblCorrection, added together per period.
            foreach (DataRow dr in GetTable(tran, "SELECT intYearNo, sngPeriod, SUM(ISNULL(curInvSummAmount,0) + ISNULL(curPaytSummAmount,0) + " +
                "ISNULL(curVatSummAmount,0) + ISNULL(curSetlDiscSummAmount,0)) AS Total FROM " + controlTable + " GROUP BY intYearNo, sngPeriod").Rows)
            {
                PeriodSums(periods, dr["intYearNo"], dr["sngPeriod"])[2] += ToDecimal(dr["Total"]);
            }

            int differences = 0;
            foreach (KeyValuePair<string, decimal[]> item in periods)
            {
                // Each figure is rounded to two places, halves away from zero, before the
                // comparison, so only differences that survive that rounding are reported.
                decimal nl = Math.Round(item.Value[0], 2, MidpointRounding.AwayFromZero);
                decimal tranTotal = Math.Round(item.Value[1], 2, MidpointRounding.AwayFromZero);
                decimal control = Math.Round(item.Value[2], 2, MidpointRounding.AwayFromZero);
                // A period present in only one source has zeros for the other two, so it is listed
                // unless its own figure rounds to zero.
                if (nl == tranTotal && tranTotal == control)
                {
                    continue;
                }
                differences++;
                // Parsing the key back as numbers strips the padding: "000007|003" gives year 7
                // and period 3.
                string[] key = item.Key.Split('|');
                report.AppendLine(string.Join(",", new string[] {
                    ledger,
                    Convert.ToInt64(key[0], CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture),
                    Convert.ToInt32(key[1], CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture),
                    nl.ToString("0.00", CultureInfo.InvariantCulture),
                    tranTotal.ToString("0.00", CultureInfo.InvariantCulture),
                    control.ToString("0.00", CultureInfo.InvariantCulture),
                    (nl - tranTotal).ToString("0.00", CultureInfo.InvariantCulture),
                    (tranTotal - control).ToString("0.00", CultureInfo.InvariantCulture) }));
            }
            return differences;
        }

        /// <summary>
        /// Builds the year|period key, creating a zeroed slot of three sums on first use.
        /// Convert.ToInt32 rounds a fractional period to the nearest whole number with halves to
        /// even, so period 3.5 adds into period 4 and period 2.5 into period 2.
        /// </summary>
        private static decimal[] PeriodSums(SortedDictionary<string, decimal[]> periods, object yearNo, object period)
        {
            string key = Convert.ToInt64(ToDecimal(yearNo)).ToString("D6", CultureInfo.InvariantCulture) + "|" +
                Convert.ToInt32(ToDecimal(period)).ToString("D3", CultureInfo.InvariantCulture);
            decimal[] sums;
            if (!periods.TryGetValue(key, out sums))
            {
                sums = new decimal[3];
                periods.Add(key, sums);
            }
            return sums;
        }

        #endregion

        #region Stock

        /// <summary>
        /// The stock movements that change the quantity in a warehouse, as the stock reports
        /// count them: no allocations, purchase orders (PO) or allocation movements (ALC).
        /// </summary>
        private const string PhysicalMovementFilter = "ISNULL(d.fIsAllocation,0) = 0 AND NOT (h.strMoveType = 'PO' OR h.strMoveType = 'ALC')";

        /// <summary>
        /// Recomputes the warehouse figures of tblDorrevikSummary from the stock movements so that
        /// they match the movement report: quantity received (the positive movements), quantity
        /// issued (the negative ones), quantity adjusted (ADJ movements), physical quantity
        /// (opening stock plus all movements), free quantity (physical less allocated) and the
        /// last movement date.
        /// </summary>
        public void WareHouseDetailsCorrection()
        {
            // Only existing tblDorrevikSummary rows are updated; movements of a product and
            // warehouse without a summary row are read but never written.
            int rows = RunInTransaction(tran =>
            {
                // ADJ movements go only to the adjusted column. Other positive quantities go to
                // received, and other negative ones, made positive, go to issued. MoveQty sums
                // every counted movement, ADJ included. A NULL quantity fails both comparisons and
                // counts as zero.
                string query = "SELECT d.strDorrevikCode, d.strWhCode, " +
                    "SUM(CASE WHEN h.strMoveType <> 'ADJ' AND d.curMoveQty > 0 THEN d.curMoveQty ELSE 0 END) AS QtyReceived, " +
                    "SUM(CASE WHEN h.strMoveType <> 'ADJ' AND d.curMoveQty < 0 THEN -d.curMoveQty ELSE 0 END) AS QtyIssued, " +
                    "SUM(CASE WHEN h.strMoveType = 'ADJ' THEN d.curMoveQty ELSE 0 END) AS QtyAdjusted, " +
                    "SUM(ISNULL(d.curMoveQty,0)) AS MoveQty, MAX(h.datMoveDate) AS LastMoveDate " +
                    "FROM tblDorrevikTranDetl d INNER JOIN tblDorrevikTranHd h ON d.curMoveNo = h.curMoveNo " +
                    "WHERE " + PhysicalMovementFilter + " GROUP BY d.strDorrevikCode, d.strWhCode";
                Dictionary<string, DataRow> movements = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
                foreach (DataRow dr in GetTable(tran, query).Rows)
                {
                    // Key of product and warehouse joined by the separator, compared
                    // case-insensitively, with one grouped row per key.
                    movements[ToText(dr["strDorrevikCode"]) + "\u0001" + ToText(dr["strWhCode"])] = dr;
                }

                DataTable dtSummary = GetTable(tran, "SELECT strDorrevikCode, strWhCode, curOpenDorrevik, curAllocQty, datLastMoveDate FROM tblDorrevikSummary");
                string update = "UPDATE tblDorrevikSummary SET curQtyReceived = @QtyReceived, curQtyIssued = @QtyIssued, curQtyAdjusted = @QtyAdjusted, " +
                    "curPhysicalQty = @PhysicalQty, curFreeQty = @FreeQty, datLastMoveDate = @LastMoveDate, strUserID = @UserID, datModifiedOn = @ModifiedOn " +
                    "WHERE strDorrevikCode = @DorrevikCode AND strWhCode = @WhCode";
                DateTime now = DateTime.Now;
                foreach (DataRow dr in dtSummary.Rows)
                {
                    DataRow move;
                    movements.TryGetValue(ToText(dr["strDorrevikCode"]) + "\u0001" + ToText(dr["strWhCode"]), out move);
                    // Example: opening 10, receipts 5, issues 3 and an ADJ of -1 give received 5,
                    // issued 3, adjusted -1, MoveQty 1 and physical 11. With 4 allocated, the free
                    // quantity is 7.
                    decimal physical = ToDecimal(dr["curOpenDorrevik"]) + (move == null ? 0m : ToDecimal(move["MoveQty"]));
                    // A row with no counted movements, or only undated ones, keeps its stored last
                    // move date. Otherwise the latest movement date replaces it.
                    object lastMoveDate = (move != null && move["LastMoveDate"] != DBNull.Value) ? move["LastMoveDate"] : dr["datLastMoveDate"];
                    // A summary row with no counted movements has received, issued and adjusted
                    // reset to zero and its physical quantity set to its opening stock.
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, update,
                        Param("@QtyReceived", move == null ? 0m : ToDecimal(move["QtyReceived"])),
                        Param("@QtyIssued", move == null ? 0m : ToDecimal(move["QtyIssued"])),
                        Param("@QtyAdjusted", move == null ? 0m : ToDecimal(move["QtyAdjusted"])),
                        Param("@PhysicalQty", physical),
                        Param("@FreeQty", physical - ToDecimal(dr["curAllocQty"])),
                        Param("@LastMoveDate", lastMoveDate),
                        Param("@UserID", UserId), Param("@ModifiedOn", now),
                        Param("@DorrevikCode", dr["strDorrevikCode"]), Param("@WhCode", dr["strWhCode"]));
                }
                return dtSummary.Rows.Count;
            });
            XtraMessageBox.Show("Warehouse details updated for " + rows.ToString() + " product/warehouse rows.", GlobalVeriables.CompanyName);
        }

        /// <summary>
        /// Posts stock adjustments so that the stock reports, which count movements, agree with the
        /// stock held in tblDorrevikSummary: for every stock item and warehouse whose physical
        /// quantity differs from its opening stock plus its movements, one ADJ movement line for
        /// the difference is written (all under one movement number, dated today, in the current
        /// stock period), and the adjusted quantity of the summary row is increased by it.
        /// </summary>
        public void PostingAdjustmentinStock()
        {
            // When no row differs, nothing is posted, no header is written and the transaction
            // commits without changes.
            int lines = RunInTransaction(tran =>
            {
                // Uses the same movement filter as WareHouseDetailsCorrection. The ADJ lines
                // posted below pass that filter, so afterwards opening stock plus movements equals
                // each stored physical quantity.
                string query = "SELECT d.strDorrevikCode, d.strWhCode, SUM(ISNULL(d.curMoveQty,0)) AS MoveQty " +
                    "FROM tblDorrevikTranDetl d INNER JOIN tblDorrevikTranHd h ON d.curMoveNo = h.curMoveNo " +
                    "WHERE " + PhysicalMovementFilter + " GROUP BY d.strDorrevikCode, d.strWhCode";
                Dictionary<string, decimal> movements = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase);
                foreach (DataRow dr in GetTable(tran, query).Rows)
                {
                    movements[ToText(dr["strDorrevikCode"]) + "\u0001" + ToText(dr["strWhCode"])] = ToDecimal(dr["MoveQty"]);
                }

                // The inner join drops summary rows without a stock master row, and the filter
                // drops non-stock items. The ordering sets the serial number order of the posted
                // lines.
                DataTable dtSummary = GetTable(tran,
                    "SELECT s.strDorrevikCode, s.strWhCode, s.curOpenDorrevik, s.curPhysicalQty, m.curAvgCostPrice, m.lngPartsPerUnit " +
                    "FROM tblDorrevikSummary s INNER JOIN tblStockMst m ON s.strDorrevikCode = m.strDorrevikCode " +
                    "WHERE ISNULL(m.fIsNonStock,0) = 0 ORDER BY s.strDorrevikCode, s.strWhCode");

                List<DataRow> differing = new List<DataRow>();
                List<decimal> differences = new List<decimal>();
                foreach (DataRow dr in dtSummary.Rows)
                {
                    decimal moved;
                    movements.TryGetValue(ToText(dr["strDorrevikCode"]) + "\u0001" + ToText(dr["strWhCode"]), out moved);
                    // Example: physical 12, opening 10 and movements of 1 give a difference of 1,
                    // posted as +1; a physical quantity of 8 would give -3.
                    decimal difference = ToDecimal(dr["curPhysicalQty"]) - (ToDecimal(dr["curOpenDorrevik"]) + moved);
                    if (difference != 0)
                    {
                        differing.Add(dr);
                        differences.Add(difference);
                    }
                }
                if (differing.Count == 0)
                {
                    return 0;
                }

                // The global period and year are the fallback; the first tblStockOptions row
                // replaces them only when both of its values are set.
                int period = GlobalVeriables.curPeriod;
                long yearNo = GlobalVeriables.curYear;
                DataTable dtOptions = GetTable(tran, "SELECT intCrntPeriod, intCrntYear FROM tblStockOptions");
                if (dtOptions.Rows.Count > 0 && dtOptions.Rows[0]["intCrntPeriod"] != DBNull.Value && dtOptions.Rows[0]["intCrntYear"] != DBNull.Value)
                {
                    period = Convert.ToInt32(dtOptions.Rows[0]["intCrntPeriod"]);
                    yearNo = Convert.ToInt64(dtOptions.Rows[0]["intCrntYear"]);
                }

                // The next movement number is the highest existing one plus one. On an empty table
                // MAX is NULL, read as 0, so numbering starts at 1.
                decimal moveNo = ToDecimal(SqlHelper.ExecuteScalar(tran, CommandType.Text, "SELECT MAX(curMoveNo) FROM tblDorrevikTranHd")) + 1;
                // The highest master serial so far; the lines take the numbers after it, so after
                // 57 they get 58, 59 and so on.
                long masterMoveNo = Convert.ToInt64(ToDecimal(SqlHelper.ExecuteScalar(tran, CommandType.Text, "SELECT MAX(intMasterMoveSlNo) FROM tblDorrevikTranDetl")));
                DateTime now = DateTime.Now;
                // Reference of ADJ plus the time to the minute, shared by the header and every
                // line.
                string docRef = "ADJ" + now.ToString("yyyyMMddHHmm", CultureInfo.InvariantCulture);

                // One header for all lines, of type ADJ, dated today in the chosen stock period,
                // with fixed empty or zero values in its other columns.
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text,
                    "INSERT INTO tblDorrevikTranHd (curMoveNo, strDocRef, strMoveType, datMoveDate, strTranFrom, strCustCode, strSuppCode, strGenRef, strPriceCode, " +
                    "intPeriod, intYearNo, datPODueDate, strMoveAnalCode, strAdjCode, strSupplierRefNo, strRequisationNo, strSpecialInstructions, intRecSource, " +
                    "strUserID, datModifiedOn, strAnalCode) " +
                    "VALUES (@MoveNo, @DocRef, 'ADJ', @MoveDate, 'ST', '', '', @GenRef, 'C', @Period, @YearNo, @MoveDate, '', '', '', '', '', 0, @UserID, @ModifiedOn, '')",
                    Param("@MoveNo", moveNo), Param("@DocRef", docRef), Param("@MoveDate", now.Date), Param("@GenRef", "Posting adjustment for stock report"),
                    Param("@Period", period), Param("@YearNo", yearNo), Param("@UserID", UserId), Param("@ModifiedOn", now));

                // Each line carries the difference as both its movement and its pending quantity,
                // with fIsAllocation 0, so the movement filter counts it.
                string insertLine = "INSERT INTO tblDorrevikTranDetl (curMoveNo, intMoveSrlNo, intMasterMoveSlNo, strSourceDocRef, strDorrevikCode, strWhCode, " +
                    "strBatchRef, strNarration, curMoveQty, curAllocQty, curUnitPrice, curTransValue, lngCumQty, curCumAmount, curCumTransAvg, curCostOfGoods, " +
                    "curReceiptQty, curReturnQty, curClearedQty, curPendingQty, strVerNo, strUserID, datModifiedOn, strToWhCode, fIsAllocation) " +
                    "VALUES (@MoveNo, @SrlNo, @MasterMoveNo, @DocRef, @DorrevikCode, @WhCode, '', @Narration, @MoveQty, 0, @UnitPrice, @TransValue, 0, 0, 0, 0, " +
                    "0, 0, 0, @MoveQty, @VerNo, @UserID, @ModifiedOn, '', 0)";
                string updateSummary = "UPDATE tblDorrevikSummary SET curQtyAdjusted = ISNULL(curQtyAdjusted,0) + @Qty, datLastMoveDate = @MoveDate, " +
                    "strUserID = @UserID, datModifiedOn = @ModifiedOn WHERE strDorrevikCode = @DorrevikCode AND strWhCode = @WhCode";

                for (int i = 0; i < differing.Count; i++)
                {
                    DataRow dr = differing[i];
                    decimal qty = differences[i];
                    decimal unitPrice = ToDecimal(dr["curAvgCostPrice"]);
                    decimal partsPerUnit = ToDecimal(dr["lngPartsPerUnit"]);
                    // A zero or missing parts-per-unit is treated as 1, so the value division
                    // below cannot divide by zero.
                    if (partsPerUnit == 0)
                    {
                        partsPerUnit = 1;
                    }
                    // Line value is qty times average cost divided by parts per unit, rounded to
                    // two places. Qty 3, cost 12.50 and 5 parts give 7.50; qty -2, cost 4.125 and
                    // 1 part give -8.25.
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, insertLine,
                        Param("@MoveNo", moveNo), Param("@SrlNo", i + 1), Param("@MasterMoveNo", masterMoveNo + i + 1), Param("@DocRef", docRef),
                        Param("@DorrevikCode", dr["strDorrevikCode"]), Param("@WhCode", dr["strWhCode"]),
                        Param("@Narration", "Stock correction"), Param("@MoveQty", qty), Param("@UnitPrice", unitPrice),
                        Param("@TransValue", Math.Round(qty * unitPrice / partsPerUnit, 2, MidpointRounding.AwayFromZero)),
                        Param("@VerNo", VerNo), Param("@UserID", UserId), Param("@ModifiedOn", now));
                    // The summary's adjusted quantity grows by the posted difference and its last
                    // move date becomes today; its physical quantity is left unchanged.
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, updateSummary,
                        Param("@Qty", qty), Param("@MoveDate", now.Date), Param("@UserID", UserId), Param("@ModifiedOn", now),
                        Param("@DorrevikCode", dr["strDorrevikCode"]), Param("@WhCode", dr["strWhCode"]));
                }
                return differing.Count;
            });

            if (lines == 0)
            {
                XtraMessageBox.Show("Stock movements already agree with the stock summary. No adjustment posted.", GlobalVeriables.CompanyName);
            }
            else
            {
                XtraMessageBox.Show(lines.ToString() + " stock adjustment line(s) posted.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Removes the allocation lines that editing and saving a sales order posted a second time
        /// under a new movement number: for each order (tblHeaderTran type ORD), a line that
        /// repeats an earlier movement of the same order (same product, warehouse, line number
        /// and quantity) is deleted, and a movement header left without lines goes too.
        /// </summary>
        public void SalesOrderDocCorrection()
        {
            int removed = RunInTransaction(tran =>
            {
                // Selects only allocation lines of movements whose document reference is an ORD
                // sales order number. Ordering by document, movement number and serial makes the
                // lowest movement number the first one seen for each key.
                string query = "SELECT d.curMoveNo, d.intMoveSrlNo, h.strDocRef, d.strDorrevikCode, d.strWhCode, d.IntActualSrlNo, d.curMoveQty " +
                    "FROM tblDorrevikTranDetl d INNER JOIN tblDorrevikTranHd h ON d.curMoveNo = h.curMoveNo " +
                    "INNER JOIN tblHeaderTran s ON s.strSopDocNo = h.strDocRef " +
                    "WHERE s.strDocType = 'ORD' AND d.fIsAllocation = 1 " +
                    "ORDER BY h.strDocRef, d.curMoveNo, d.intMoveSrlNo";

                Dictionary<string, decimal> firstMove = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase);
                List<DataRow> duplicates = new List<DataRow>();
                foreach (DataRow dr in GetTable(tran, query).Rows)
                {
                    // A line's identity within its order is document, product, warehouse, actual
                    // line number and quantity, joined by the separator.
                    string key = ToText(dr["strDocRef"]) + "\u0001" + ToText(dr["strDorrevikCode"]) + "\u0001" + ToText(dr["strWhCode"]) + "\u0001" +
                        ToDecimal(dr["IntActualSrlNo"]).ToString(CultureInfo.InvariantCulture) + "\u0001" +
                        ToDecimal(dr["curMoveQty"]).ToString(CultureInfo.InvariantCulture);
                    decimal moveNo = ToDecimal(dr["curMoveNo"]);
                    decimal firstMoveNo;
                    // The first sighting records its movement number. A later line with the same
                    // key under another movement number is a repeat; repeats within the same
                    // movement are kept.
                    if (!firstMove.TryGetValue(key, out firstMoveNo))
                    {
                        firstMove.Add(key, moveNo);
                    }
                    else if (firstMoveNo != moveNo)
                    {
                        duplicates.Add(dr);
                    }
                }

                // Each movement that lost lines is listed once, so its header is checked only
                // once.
                List<decimal> touchedMoves = new List<decimal>();
                foreach (DataRow dr in duplicates)
                {
                    decimal moveNo = ToDecimal(dr["curMoveNo"]);
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text,
                        "DELETE FROM tblDorrevikTranDetl WHERE curMoveNo = @MoveNo AND intMoveSrlNo = @SrlNo",
                        Param("@MoveNo", moveNo), Param("@SrlNo", dr["intMoveSrlNo"]));
                    if (!touchedMoves.Contains(moveNo))
                    {
                        touchedMoves.Add(moveNo);
                    }
                }
                foreach (decimal moveNo in touchedMoves)
                {
                    object lineCount = SqlHelper.ExecuteScalar(tran, CommandType.Text,
                        "SELECT COUNT(*) FROM tblDorrevikTranDetl WHERE curMoveNo = @MoveNo", Param("@MoveNo", moveNo));
                    // A header is deleted only when none of its lines remain; movements that kept
                    // other lines keep their header.
                    if (Convert.ToInt32(lineCount) == 0)
                    {
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "DELETE FROM tblDorrevikTranHd WHERE curMoveNo = @MoveNo", Param("@MoveNo", moveNo));
                    }
                }
                // Number of deleted lines, which picks the message shown after commit.
                return duplicates.Count;
            });

            if (removed == 0)
            {
                XtraMessageBox.Show("No repeated sales order entries were found.", GlobalVeriables.CompanyName);
            }
            else
            {
                XtraMessageBox.Show(removed.ToString() + " repeated sales order movement line(s) removed.", GlobalVeriables.CompanyName);
            }
        }

        #endregion
    }
}
