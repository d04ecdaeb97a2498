/*
 * Reads general-ledger data for bank reconciliation through SqlHelper on the shared
 * Connection.conn, and returns DataSets, DataTables, decimals and period strings. Bank accounts
 * are found by joining tblAccountMaster to tblGroupMaster on a group sub type ending in B.
 * Transaction lines come from tblNlTran joined to tblJournalDescHead by journal number. Many
 * methods first pass the bank code through CheckMirrorAccount and query with the code it returns.
 * Balances are credits minus debits, taken from the foreign-currency columns only when both
 * isForeignCurrency and iscboFCSort are true, and money values are mostly rounded to 2 places with
 * midpoints away from zero.
 */
using ZalmeNia.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalmeNia.BussinessLogic
{
    partial class StockProperties
    {
        /// <summary>
        /// ADO.NET treats a parameter whose Value is null as not supplied, so a null value is bound
        /// as an empty string. A query comparing a column to such a parameter then matches '' and
        /// never a NULL column.
        /// </summary>
        private static SqlParameter CreateTextParameter(string name, string value)
        {
            return new SqlParameter(name, (object)value ?? string.Empty);
        }

        /// <summary>
        /// Returns the bank account list shown for reconciliation, with columns Account, Name,
        /// Currency, Balance and Symbol. It reads the host currency from tblNlOptions, blanks null
        /// analysis codes in tblNlTran, queries accounts with group sub type SB, then drops
        /// non-mirror accounts whose currency differs from the host currency. The helper columns
        /// are removed before returning.
        /// </summary>
        public System.Data.DataSet get_BankDetail()
        {
            try
            {
                string selectQuery = "";
                DataSet ds = null;
                string whereClause = "";
                string Query = string.Empty;
                string HostCountryCode = string.Empty;
                string BankAccCurrency = string.Empty;

                // Only the first options row is read. If the table has no rows, HostCountryCode
                // stays empty, and every non-mirror account with a non-empty currency code is
                // dropped below.
                Query = "select * from tblNlOptions";

                DataSet dsNLOption = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, Query);

                if (dsNLOption != null && dsNLOption.Tables[0].Rows.Count > 0)
                {
                    if (dsNLOption.Tables[0].Rows[0]["intNoOfPeriods"].ToString() != "")
                    {
                        int noOfPeriod = Convert.ToInt32(dsNLOption.Tables[0].Rows[0]["intNoOfPeriods"]);
                    }

                    if (dsNLOption.Tables[0].Rows[0]["intCrntYear"].ToString() != "")
                    {
                        int Year = Convert.ToInt32(dsNLOption.Tables[0].Rows[0]["intCrntYear"]);
                    }

                    // The account currencies are compared with this code in the loop below.
                    HostCountryCode = dsNLOption.Tables[0].Rows[0]["strHostCurCode"].ToString();

                }

                // Null analysis codes are turned into empty strings before anything is read. Any
                // exception from these updates is caught here, so the account list is still built.
                try
                {
                    Utils u = new Utils();

                    // Each column is updated by its own statement through Utils.ExecuteQuery, so
                    // an update that has already run stays applied even if a later one fails.
                    Query = "update tblNlTran set strAnal1Code='' where strAnal1Code is null";
                    u.ExecuteQuery(Query);

                    Query = "update tblNlTran set strAnal2Code = '' where strAnal2Code is null";
                    u.ExecuteQuery(Query);
                    Query = "update tblNlTran set strAnal3Code='' where strAnal3Code is null";
                    u.ExecuteQuery(Query);
                    Query = "update tblNlTran set strAnalCode='' where strAnalCode is null";
                    u.ExecuteQuery(Query);
                }
                catch (Exception exe)
                {

                }

                // Rows flagged deleted are left out, so Balance below counts only live
                // transactions, summed across every year and period of the account.
                // Mirror accounts show strMAccCode as Account. Balance is credits minus debits,
                // and 0 when the account has no summary rows.
                selectQuery = "SELECT (CASE WHEN fIsMirrorAcc = 1 THEN strMAccCode ELSE strNlAccCode END) AS Account, strNlAccName as Name,tblAccountMaster.strCurCode AS Currency,fIsMirrorAcc, (SELECT (case when SUM(t.curCr)-SUM(t.curDr) is null then 0 else SUM(t.curCr)-SUM(t.curDr) end)FROM tblNlTran t inner join tblJournalDescHead h on t.curNlJrnlNo = h.curNlJrnlNo  WHERE fIsDeleted = 0 AND t.strNlAccCode = tblAccountMaster.strNlAccCode ) AS Balance,strGroupSubType,strGroupType,tblCurrencyMaster.strCurSymbl as Symbol FROM tblAccountMaster,tblGroupMaster, tblCurrencyMaster WHERE tblAccountMaster.strGroupCode = tblGroupMaster.strGroupCode AND tblCurrencyMaster.strCurCode=tblAccountMaster.strCurCode and strGroupSubType IN ('SB')  order by Account";
                ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, selectQuery);

                whereClause = "select AC.strNLAccCode as Account,AC.strNLAccName as Name,AC.strCurCode AS Currency, 0 as Balance,CM.strCurCode as Symbol from tblAccountMaster as AC \r\n                                 INNER join tblGroupMaster as GM on AC.strGroupcode = GM.strGroupCode inner join tblCurrencyMaster as CM on AC.strCurCode=CM.strCurCode \r\n                                 where GM.strGroupSubType like '%B'  and AC.fIsMirrorAcc = 0";

                SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause);


                // Example: with a host currency of GBP, a USD account with fIsMirrorAcc 0 is
                // removed, while a USD mirror account and every GBP account stay. Delete only
                // marks a row while the loop runs, so the foreach can keep going over Rows.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {

                    foreach (DataRow n in ds.Tables[0].Rows)
                    {
                        BankAccCurrency = n["Currency"].ToString();
                        if (HostCountryCode != BankAccCurrency)
                        {
                            if (Convert.ToInt32(n["fIsMirrorAcc"]) == 0)
                                n.Delete();

                        }
                    }
                    // AcceptChanges drops the rows marked by Delete. Without it they would stay in
                    // the table in the Deleted state.
                    ds.AcceptChanges();
                }
                // fIsMirrorAcc, strGroupSubType and strGroupType were needed only for filtering,
                // so callers get just the display columns.
                ds.Tables[0].Columns.Remove("fIsMirrorAcc");
                ds.Tables[0].Columns.Remove("strGroupSubType");
                ds.Tables[0].Columns.Remove("strGroupType");
                ds.AcceptChanges();

                return ds;

            }
            catch (Exception ex)
            {
                // A bare throw rethrows the exception and keeps its original stack trace.
                throw;
            }

        }
        /// <summary>
        /// Looks up the TmpAdjustControl row whose Module_Type is "Bank-" followed by BankName, and
        /// returns its curCustBalance rounded to 2 places. Example: BankName "Main" gives
        /// "Bank-Main"; a stored 12.345 returns 12.35 and -12.345 returns -12.35. Only the first
        /// row counts. The result is 0 when there is no row or the value is blank.
        /// </summary>
        public decimal calculateTmpAdjust(string BankName)
        {
            decimal TempValue = 0.00M;
            try
            {
                string selectQuery = "";
                DataSet ds = null;
                string Module_Type = string.Empty;

                Module_Type = "Bank-" + BankName;
                selectQuery = "Select * from TmpAdjustControl where Module_Type = @ModuleType";
                ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, selectQuery, CreateTextParameter("@ModuleType", Module_Type));


                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["curCustBalance"].ToString().Trim() != "")
                {
                    TempValue = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curCustBalance"]), 2, MidpointRounding.AwayFromZero);
                }

                return TempValue;
            }
            catch (Exception ex)
            {
                TempValue = 0.00M;
                throw;
            }
        }
        /// <summary>
        /// Returns the journal headers whose strTranFrom equals TranForm, with Journal, Period and
        /// Date columns. The SQL builds Period as a two-digit period and a year. Example: period 3
        /// in 2020 gives STR " 3", LTRIM "3", prefixed "03", RIGHT 2 "03", so "03/2020". Period 11
        /// becomes "011", then "11".
        /// </summary>
        public System.Data.DataSet get_BankTransaction(string TranForm)
        {
            string whereClause = "";

            try
            {
                whereClause = " SELECT curNlJrnlNo as Journal, RIGHT('0' + LTRIM(STR(intTranPeriod, 2)), 2) + '/' + RTRIM(LTRIM(STR(intTranYear))) AS Period,  datTranDate AS Date from tblJournalDescHead where ( strTranFrom = @TranForm)";
                DataSet ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause, CreateTextParameter("@TranForm", TranForm));
                ds.AcceptChanges();

                return ds;

            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// Returns every column of the account, group and currency join for one account code. The
        /// code is used as given, without CheckMirrorAccount. The table is empty when the code is
        /// not in a group whose sub type ends in B.
        /// </summary>
        public DataSet get_AllBankDetail(string BankCode)
        {
            string whereClause = "";

            try
            {
                whereClause = "select * from tblAccountMaster as AC \r\n                                 INNER join tblGroupMaster as GM on AC.strGroupcode = GM.strGroupCode inner join tblCurrencyMaster as CM on AC.strCurCode=CM.strCurCode \r\n                                 where GM.strGroupSubType like '%B'  and  AC.strNLAccCode =@BankCode";
                DataSet ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause, CreateTextParameter("@BankCode", BankCode));
                ds.AcceptChanges();

                return ds;

            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// Convert.ToString turns both a missing row (null) and a NULL name (DBNull) into an empty
        /// string. An unknown group code therefore returns "".
        /// </summary>
        public string get_GroupDescDetails(string GroupCode)
        {
            string whereClause = "";
            try
            {
                whereClause = "select strGroupName from tblGroupMaster where strGroupCode =@GroupCode";
                return Convert.ToString(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause, CreateTextParameter("@GroupCode", GroupCode)));

            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// Returns the currency description for a currency code. It returns "" when the code is not
        /// found, in the same way as get_GroupDescDetails.
        /// </summary>
        public string get_CurrencyDescDetails(string Currency)
        {
            string whereClause = "";
            try
            {
                whereClause = "select StrCurDesc from tblCurrencyMaster where strCurCode =@Currency";
                return Convert.ToString(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause, CreateTextParameter("@Currency", Currency)));

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns intNoOfPeriods from the first options row. If the table is empty, ExecuteScalar
        /// gives null and Convert.ToInt32 returns 0. If the value is NULL, DBNull makes
        /// Convert.ToInt32 throw InvalidCastException.
        /// </summary>
        public int get_NoofPeriod()
        {

            string Query = string.Empty;

            Query = "select intNoOfPeriods from tblNlOptions";
            return Convert.ToInt32(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, Query));

        }
        /// <summary>
        /// Returns the current year as text. The result is "" when the options table is empty or
        /// the value is NULL.
        /// </summary>
        public string get_Year()
        {

            string Query = string.Empty;

            Query = "select intCrntYear from tblNlOptions";
            return Convert.ToString(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, Query));

        }
        /// <summary>
        /// Lists the journals posted to the bank account. There is one row per journal and
        /// narration, with Debit and Credit sums and Total as their absolute difference. An empty
        /// Year means all years. PeriodNo "ALL" or "All" means all periods; any other text, such as
        /// "all", is compared as a period number.
        /// </summary>
        public DataSet get_NLtranDetails(string BankCode, string PeriodNo, string Year)
        {
            string whereClause = "";
            DataSet ds = null;
            string andClause = "";

            // The code returned here, not the one passed in, is the code matched against
            // strNlAccCode.
            BankCode = CheckMirrorAccount(BankCode);

            try
            {
                if (Year != "")
                {
                    andClause = " and JD.intTranYear = @Year ";
                }

                if (PeriodNo == "ALL" || PeriodNo == "All")
                {
                    // Example: a journal with credits 150 and debits 50 on this account gives
                    // Credit 150, Debit 50 and Total 100. Narration is in the GROUP BY, so one
                    // journal with two narrations on the account gives two rows.
                    whereClause = "select NL.curNlJrnlNo as JournalNo, JD.strNlJrnlDesc as Period,JD.intTranPeriod as NoofPeriod ,JD.intTranYear as YearPeriod,JD.datTranDate As JournalDate,\r\n                                    JD.strTranFrom as JournalType,NL.strNarration as JournalDescription,\r\n                                    ABS(sum(NL.curCr)-sum(NL.curDr)) as Total,sum(NL.curDr) as Debit,sum(NL.curCr) as Credit\r\n                                    from tblNlTran as NL inner join tblJournalDescHead as JD on JD.curNlJrnlNo = NL.curNlJrnlNo \r\n                                    where NL.strNlAccCode = @BankCode " +
                        andClause + "\tGROUP BY NL.curNlJrnlNo,JD.intTranPeriod,JD.intTranYear\t ,JD.datTranDate,   JD.strTranFrom,\tNL.strNarration,JD.strNlJrnlDesc" +
                        "\torder by   NL.curNlJrnlNo ";
                }
                else
                {
                    whereClause = "select NL.curNlJrnlNo as JournalNo,JD.strNlJrnlDesc as Period,JD.intTranPeriod as NoofPeriod ,JD.intTranYear as YearPeriod,JD.datTranDate As JournalDate,\r\n                                    JD.strTranFrom as JournalType,NL.strNarration as JournalDescription,\r\n                                    ABS(sum(NL.curCr)-sum(NL.curDr)) as Total,sum(NL.curDr) as Debit,sum(NL.curCr) as Credit\r\n                                    from tblNlTran as NL inner join tblJournalDescHead as JD on JD.curNlJrnlNo = NL.curNlJrnlNo \r\n                                    where NL.strNlAccCode = @BankCode " + andClause + " and JD.intTranPeriod = @PeriodNo" +
                        "\tGROUP BY NL.curNlJrnlNo,JD.intTranPeriod,JD.intTranYear\t ,JD.datTranDate,   JD.strTranFrom,\tNL.strNarration,JD.strNlJrnlDesc" +
                        "\torder by   NL.curNlJrnlNo ";
                }

                // All three parameters are bound every time. SQL Server accepts parameters that
                // the command text does not reference, so the same call serves both query forms.
                ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause,
                    CreateTextParameter("@BankCode", BankCode), CreateTextParameter("@Year", Year), CreateTextParameter("@PeriodNo", PeriodNo));
                ds.AcceptChanges();

                // Period first held strNlJrnlDesc and is overwritten here with a two-digit period
                // and the year. Example: NoofPeriod 4 and YearPeriod 2021 give "04/2021", and
                // NoofPeriod 12 gives "12/2021".
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (Convert.ToInt32(dr["NoofPeriod"]) > 9)
                        {
                            dr["Period"] = dr["NoofPeriod"].ToString() + "/" + dr["YearPeriod"].ToString();
                        }
                        else
                        {
                            dr["Period"] = "0" + dr["NoofPeriod"].ToString() + "/" + dr["YearPeriod"].ToString();
                        }

                        // Convert.ToInt32 rounds a fractional value to the nearest whole number,
                        // with ties going to the even number.
                        dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                        dr["Total"] = Math.Round(Convert.ToDecimal(dr["Total"]), 2, MidpointRounding.AwayFromZero);
                        dr["Debit"] = Math.Round(Convert.ToDecimal(dr["Debit"]), 2, MidpointRounding.AwayFromZero);
                        dr["Credit"] = Math.Round(Convert.ToDecimal(dr["Credit"]), 2, MidpointRounding.AwayFromZero);
                    }
                }

                // NoofPeriod and YearPeriod were needed only to build Period, so they are removed
                // before the set is returned.
                ds.Tables[0].Columns.Remove("NoofPeriod");
                ds.Tables[0].Columns.Remove("YearPeriod");
                ds.AcceptChanges();
                return ds;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the tblNlTran lines of one bank account for reconciliation, filtered by
        /// FilterName. It returns null when FilterName is empty. A name that matches no case adds
        /// no filter, so deleted lines and all dates are included. The Debit and Credit amounts
        /// come from the foreign-currency columns when both flags are true; IsCleared and
        /// IsFCCleared are always returned.
        /// </summary>
        public DataSet get_AllBankReconcilationDetail(string BankCode, string FilterName, string FromDate, string ToDate, string FolioNo, decimal AmountFrom, decimal AmountTo, bool isForeignCurrency, bool iscboFCSort)
        {
            string whereClause = "";
            string andClause = "";
            DataSet ds = null;
            // Convert.ToDateTime parses with the current culture and throws on empty or unreadable
            // text, so the later checks for "" never see an empty string. The / in the format is
            // the culture's date separator, so the exact text depends on the current culture.
            FromDate = Convert.ToDateTime(FromDate).ToString("yyyy/MM/dd");
            ToDate = Convert.ToDateTime(ToDate).ToString("yyyy/MM/dd");
            try
            {

                string fisclear = string.Empty;
                string fisdebit = string.Empty;

                // The non-short-circuit & evaluates both flags but gives the same result as &&.
                // Foreign-currency amounts are used only when both are true.
                if (isForeignCurrency & iscboFCSort)
                {
                    fisclear = "NL.curFCCr";
                    fisdebit = "NL.curFCDr";
                }
                else
                {
                    fisclear = "NL.curCr";
                    fisdebit = "NL.curDr";
                }

                BankCode = CheckMirrorAccount(BankCode);
  
                if (FilterName != "")
                {
                    // whereClause ends with a tab, and each andClause starts with AND or a
                    // parenthesis, so the joined SQL keeps its tokens apart.
                    whereClause = "select nl.curNlJrnlNo as Entry,nl.lngJrnlSlNo as SerialNo, (JD.datTranDate) AS CBDate, Nl.strFolioNo as FolioCheque, nl.strNarration as Narration,Round(" + fisdebit + ",2) as Debit , Round(" + fisclear + ",2) as Credit ,NL.fIsCleared as IsCleared,JD.strTranFrom as TranForm,NL.fIsFCCleared as IsFCCleared from tblNlTran as NL,tblJournalDescHead as JD Where  NL.curNlJrnlNo = JD.curNlJrnlNo and (NL.strNlAccCode = @BankCode)  \t";
                    switch (FilterName)
                    {
                        case "All Items":
                            andClause = "AND ( ISNULL(NL.fIsDeleted,0)  = 0)";
                            if (FromDate.ToString() != "" && ToDate.ToString() != "")
                            {
                                andClause = andClause + "AND (JD.datTranDate >= @FromDate)  AND (JD.datTranDate <= @ToDate)";
                            }
                            break;
                        // Uncleared, Specific Date and Amount Range all keep lines whose chosen
                        // clear flag is 0 or NULL. The flag checked is fIsFCCleared in
                        // foreign-currency mode and fIsCleared otherwise.
                        case "Uncleared":
                            if (isForeignCurrency & iscboFCSort)
                            {
                                andClause = "AND (NL.fIsFCCleared = 0 or (NL.fIsFCCleared) is null)  And ( ISNULL(NL.fIsDeleted,0)  = 0)";
                            }
                            else
                            {
                                andClause = "AND (NL.fIsCleared = 0 or (NL.fIsCleared) is null)  And ( ISNULL(NL.fIsDeleted,0)  = 0)";
                            }
                            if (FromDate.ToString() != "" && ToDate.ToString() != "")
                            {
                                andClause = andClause + "AND (JD.datTranDate >= @FromDate)  AND (JD.datTranDate <= @ToDate)";
                            }
                            break;
                        // ISNULL treats a NULL flag as 0, so only lines flagged 1 count as
                        // cleared.
                        case "Cleared":
                            if (isForeignCurrency & iscboFCSort)
                            {
                                andClause = "AND ( ISNULL(NL.fIsFCCleared,0)  = 1 ) AND ( ISNULL(NL.fIsDeleted,0)  = 0)";
                            }
                            else
                            {
                                andClause = "AND ( ISNULL(NL.fIsCleared,0)  = 1 ) AND ( ISNULL(NL.fIsDeleted,0)  = 0)";
                            }
                            if (FromDate.ToString() != "" && ToDate.ToString() != "")
                            {
                                andClause = andClause + "AND (JD.datTranDate >= @FromDate)  AND (JD.datTranDate <= @ToDate)";
                            }
                            break;
                        // FolioNo is compared exactly. A null FolioNo is bound as '' and so
                        // matches only empty folio text.
                        case "Specific Folio":
                            andClause = " AND (NL.strFolioNo = @FolioNo) AND ( ISNULL(NL.fIsDeleted,0)  = 0) ";
                            if (FromDate.ToString() != "" && ToDate.ToString() != "")
                            {
                                andClause = andClause + "AND (JD.datTranDate >= @FromDate)  AND (JD.datTranDate <= @ToDate)";
                            }
                            break;
                        case "Specific Date":
                            if (isForeignCurrency & iscboFCSort)
                            {
                                andClause = "AND (NL.fIsFCCleared = 0 or (NL.fIsFCCleared) is null)  And ( ISNULL(NL.fIsDeleted,0)  = 0)";
                            }
                            else
                            {
                                andClause = "AND (NL.fIsCleared = 0 or (NL.fIsCleared) is null)  And ( ISNULL(NL.fIsDeleted,0)  = 0)";
                            }

                            if (FromDate.ToString() != "" && ToDate.ToString() != "")
                            {
                                andClause = andClause + "AND (JD.datTranDate >= @FromDate)  AND (JD.datTranDate <= @ToDate)";
                            }
                            break;
                        case "Amount Range":
                            if (isForeignCurrency & iscboFCSort)
                            {
                                andClause = "AND (NL.fIsFCCleared = 0 or (NL.fIsFCCleared) is null)  And ( ISNULL(NL.fIsDeleted,0)  = 0)";
                            }
                            else
                            {
                                andClause = "AND (NL.fIsCleared = 0 or (NL.fIsCleared) is null)  And ( ISNULL(NL.fIsDeleted,0)  = 0)";
                            }

                            if (FromDate.ToString() != "" && ToDate.ToString() != "")
                            {
                                andClause = andClause + "AND (JD.datTranDate >= @FromDate)  AND (JD.datTranDate <= @ToDate)";
                            }

                            // With AmountFrom 100 and AmountTo 500 (or 0 and 500), an item passes
                            // if its credit or its debit is not 0 and lies between them, so a
                            // credit does not pass on its empty debit side. With both at 0, no
                            // amount filter is added.
                            if (AmountFrom != 0 || AmountTo != 0)
                            {
                                andClause = andClause + " AND (";
                            }

                            if (AmountFrom != 0 || AmountTo != 0)
                            {
                                andClause = andClause + " (" + fisclear + " <> 0 AND " + fisclear + "  >= @AmountFrom AND " + fisclear + " <= @AmountTo) ";
                                if (AmountTo != 0)
                                {
                                    andClause = andClause + " OR ";
                                }
                            }
                            if (AmountTo != 0)
                            {
                                andClause = andClause + " (" + fisdebit + " <> 0 AND " + fisdebit + " >= @AmountFrom AND " + fisdebit + " <= @AmountTo)";
                            }

                            if (AmountFrom != 0 || AmountTo != 0)
                            {
                                andClause = andClause + ")";
                            }
                            break;
                        // Unlike the other cases, the date range applies to the clear date
                        // (datClearDate), not to the transaction date.
                        case "Reconcilation Date":
                            if (isForeignCurrency & iscboFCSort)
                            {
                                andClause = "AND (NL.fIsFCCleared =1)  And ( ISNULL(NL.fIsDeleted,0)  = 0)";
                            }
                            else
                            {
                                andClause = "AND (NL.fIsCleared = 1)  And ( ISNULL(NL.fIsDeleted,0)  = 0)";
                            }

                            if (FromDate.ToString() != "" && ToDate.ToString() != "")
                            {
                                andClause = andClause + "AND (NL.datClearDate >= @FromDate)  AND (NL.datClearDate <= @ToDate)";
                            }
                            break;

                    }

                    // All six parameters are bound whatever the case. The amounts go in as
                    // decimals and the rest as text.
                    whereClause = whereClause + andClause + "ORDER by JD.datTranDate,nl.strFolioNo,nl.fIsCleared,JD.curNlJrnlNo,NL.fIsFCCleared";
                    ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause,
                        CreateTextParameter("@BankCode", BankCode), CreateTextParameter("@FolioNo", FolioNo),
                        CreateTextParameter("@FromDate", FromDate), CreateTextParameter("@ToDate", ToDate),
                        new SqlParameter("@AmountFrom", AmountFrom), new SqlParameter("@AmountTo", AmountTo));
                    ds.AcceptChanges();

                }

                return ds;

            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns one row for the bank account with total as the sum of the year-to-date credits
        /// minus the year-to-date debits over all its tblAccountSummary rows. The inner join gives
        /// no row when the account has no summary rows.
        /// </summary>
        public DataSet get_SpecifiedBankDetail(string BankCode)
        {
            string whereClause = "";

            try
            {
                BankCode = CheckMirrorAccount(BankCode);

                whereClause = "select AccM.strNLAccCode as AccountName, AccM.strNLAccName as Name,AccM.strCurCode AS Currency,\r\n                                  (SUM(AccS.curYTDCr)-SUM(AccS.curYTDDr))as total  , AccM.strCurCode as Balance   from tblAccountMaster as AccM inner join tblAccountSummary as AccS \r\n                                  on AccM.strNLAccCode = AccS.strNlAccCode inner join tblGroupMaster as GM on AccM.strGroupcode = GM.strGroupCode \r\n                                  where   GM.strGroupSubType like '%B' and AccM.strNLAccCode = @BankCode GROUP by AccM.strNLAccCode , AccM.strNLAccName\t,AccM.strCurCode";

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause, CreateTextParameter("@BankCode", BankCode));

            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns the book balance as a one-row table: the credits minus the debits of non-deleted
        /// lines. An aggregate without GROUP BY always yields one row, and total is NULL when no
        /// lines match.
        /// </summary>
        public DataSet get_SpecifiedBookDetails(string BankCode, bool isForeignCurrency, bool iscboFCSort)
        {

            try
            {

                string whereClause = "";
                string fisclear = string.Empty;
                string fisdebit = string.Empty;

                if (isForeignCurrency & iscboFCSort)
                {
                   fisclear = "tblNlTran.curFCCr";
                   fisdebit = "tblNlTran.curFCDr";
                }
                else
                {
                    fisclear = "tblNlTran.curCr";
                    fisdebit = "tblNlTran.curDr";
                }

                BankCode = CheckMirrorAccount(BankCode);

                whereClause = "Select (Sum(" + fisclear + ") - Sum(" + fisdebit + ")) as total  From tblNlTran,tblJournalDescHead Where tblNlTran.FisDeleted=0 AND  tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo and (strNlAccCode = @BankCode) ";

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause, CreateTextParameter("@BankCode", BankCode));

            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns the credits minus the debits of non-deleted lines whose chosen clear flag is 0
        /// or NULL, rounded to 2 places. Example: uncleared credits 500 and debits 120.456 give
        /// 379.544, which returns 379.54.
        /// </summary>
        public decimal Uncleared_Balance(string BankCode, bool isForeignCurrency, bool iscboFCSort)
        {
            try
            {
                decimal curTotalSum = 0.00M;
                DataSet ds = null;
                string innerquery = string.Empty;
                string fisdebit = string.Empty;
                string andClause = string.Empty;

                if (isForeignCurrency & iscboFCSort)
                {
                    innerquery = "tblNlTran.curFCCr";
                    fisdebit = "tblNlTran.curFCDr";
                }
                else
                {
                    innerquery = "tblNlTran.curCr";
                    fisdebit = "tblNlTran.curDr";
                }

                BankCode = CheckMirrorAccount(BankCode);


                string whereClause = "Select (SUM(" + innerquery + ") - SUM(" + fisdebit + ")) as curTotalSum  From tblNlTran,tblJournalDescHead Where  tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo and (strNlAccCode = @BankCode)   ";

                if (isForeignCurrency & iscboFCSort)
                {
                    andClause = " AND (fIsFCCleared = 0 or (fIsFCCleared) is null)  And FisDeleted= 0";
                }
                else
                {
                    andClause = " AND (fIsCleared = 0 or (fIsCleared) is null)  And FisDeleted= 0";
                }
                whereClause = whereClause + andClause;
                ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause, CreateTextParameter("@BankCode", BankCode));

                // SUM over no matching lines is NULL, which reads as "" through ToString, so the
                // method returns 0 in that case instead of converting DBNull.
                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["curTotalSum"].ToString() != "")
                {
                    curTotalSum = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curTotalSum"]), 2, MidpointRounding.AwayFromZero);
                }

                return curTotalSum;

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Counterpart of Uncleared_Balance for lines whose chosen clear flag is exactly 1. When
        /// the flag holds only 0, 1 or NULL, the two results split the get_SpecifiedBookDetails
        /// total. Each is rounded on its own, so their sum can differ from the rounded total by a
        /// cent.
        /// </summary>
        public decimal Cleared_Balance(string BankCode, bool isForeignCurrency, bool iscboFCSort)
        {

            try
            {
                decimal curTotalSum = 0.00M;
                DataSet ds = null;

                BankCode = CheckMirrorAccount(BankCode);

                string innerquery = string.Empty;
                string fisdebit = string.Empty;
                string andclause = string.Empty;
                if (isForeignCurrency & iscboFCSort)
                {
                    innerquery = "tblNlTran.curFCCr";
                    fisdebit = "tblNlTran.curFCDr";
                }
                else
                {
                    innerquery = "tblNlTran.curCr";
                    fisdebit = "tblNlTran.curDr";
                }

                string whereClause = "Select (SUM(" + innerquery + ") - SUM(" + fisdebit + ")) as curTotalSum  From tblNlTran,tblJournalDescHead Where  tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo and (strNlAccCode = @BankCode) ";

                if (isForeignCurrency & iscboFCSort)
                {
                    andclause = " AND (fIsFCCleared = 1 )  And FisDeleted= 0";
                }
                else
                {
                    andclause = " AND (fIsCleared = 1)  And FisDeleted= 0";
                }
                whereClause = whereClause + andclause;
                ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause, CreateTextParameter("@BankCode", BankCode));

                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["curTotalSum"].ToString() != "")
                {
                    curTotalSum = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curTotalSum"]), 2, MidpointRounding.AwayFromZero);
                }

                return curTotalSum;

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns Code and Description for every account in a group whose sub type ends in B,
        /// mirror accounts included. The GROUP BY collapses duplicate code and name pairs.
        /// </summary>
        public DataSet get_BankAcc()
        {
            string whereClause = "";

            try
            {
                whereClause = "select AccM.strNLAccCode as Code, AccM.strNLAccName as Description from tblAccountMaster as AccM inner join tblGroupMaster as GM on AccM.strGroupcode = GM.strGroupCode \r\n                                  where   GM.strGroupSubType like '%B' GROUP by AccM.strNLAccCode , AccM.strNLAccName";
                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause);

            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Same list as get_BankAcc, but keeps only accounts with fIsMirrorAcc 0 and a strMAccCode
        /// that is empty or NULL.
        /// </summary>
        public DataSet get_PaymentBankAcc()
        {
            string whereClause = "";

            try
            {
                whereClause = "select AccM.strNLAccCode as Code, AccM.strNLAccName as Description from tblAccountMaster as AccM inner join tblGroupMaster as GM on AccM.strGroupcode = GM.strGroupCode \r\n                                  where   GM.strGroupSubType like '%B' and AccM.fIsMirrorAcc = 0 and (strMAccCode = '' OR strMAccCode is NULL) GROUP by AccM.strNLAccCode , AccM.strNLAccName";
                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause);

            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns the full tblNlTran rows that match the journal, the serial number, the bank
        /// code, the folio and the narration. Every key is bound as text and converted by SQL
        /// Server for comparison. A NULL folio or narration in the table never equals the bound
        /// value, so such lines are not returned.
        /// </summary>
        public DataSet get_BankNlTranDetails(string EntryNo, string BankCode, string FolioNo, string TrnDescription, string SerialNo)
        {
            string whereClause = "";
            try
            {
                BankCode = CheckMirrorAccount(BankCode);
                whereClause = "select * from tblNlTran where curNlJrnlNo = @EntryNo and lngJrnlSlNo = @SerialNo and strNlAccCode = @BankCode and strFolioNo = @FolioNo and strNarration= @TrnDescription";
                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause,
                    CreateTextParameter("@EntryNo", EntryNo), CreateTextParameter("@SerialNo", SerialNo), CreateTextParameter("@BankCode", BankCode),
                    CreateTextParameter("@FolioNo", FolioNo), CreateTextParameter("@TrnDescription", TrnDescription));

            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Builds rows for the comma-separated journal numbers in AllNumber. Each number is parsed
        /// as a decimal and duplicates are removed. Each remaining journal's lines for this bank
        /// and folio are appended to an empty copy of dtOldData. Example: "12,15,12" runs two
        /// queries, for 12 and then 15. An empty string or a non-numeric item makes
        /// Convert.ToDecimal throw.
        /// </summary>
        public DataTable get_BankReconDetails(string BankCode, string FolioNo, string AllNumber, bool Allocate, DataTable dtOldData)
        {
            try
            {
                DataTable dt = null;
                DataTable dtTotal = null;
                // Clone copies only the schema, so the returned table holds only the lines found
                // here and none of dtOldData's rows.
                dtTotal = dtOldData.Clone();

                Utils u = new Utils();

                DataTable idList = new DataTable();
                DataColumn thisColumn = idList.Columns.Add("Id", typeof(decimal));

                string[] _Data = AllNumber.Split(',');

                for (int i = 0; i < _Data.Length; i++)
                {
                    DataRow dr = idList.NewRow();
                    dr.SetField<decimal>(thisColumn, Convert.ToDecimal(_Data[i]));
                    idList.Rows.Add(dr);
                }

                idList.AcceptChanges();

                DataView view = new DataView(idList);
                // ToTable with distinct set to true keeps the first occurrence of each Id, in
                // input order.
                DataTable distinctValues = view.ToTable(true, "Id");

                string whereClause = string.Empty;

                foreach (DataRow row in distinctValues.Rows)
                {


                    // The bank code is used as given here, without CheckMirrorAccount.
                    whereClause = "Select nl.curNlJrnlNo as EntryNo, (JD.datTranDate) AS CBDate, Nl.strFolioNo as FolioCheque, '' as TrnDescription,  nl.strNarration as Narration,Round(curDr,2) as Debit , Round(curCr,2) as Credit ,nl.lngJrnlSlNo as SerialNo,JD.strTranFrom as TranForm from tblNlTran as NL,tblJournalDescHead as JD Where  NL.curNlJrnlNo = JD.curNlJrnlNo and (NL.strNlAccCode = @BankCode) and NL.curNlJrnlNo = @EntryNo and NL.strFolioNo  = @FolioNo";
                    dt = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause,
                        CreateTextParameter("@BankCode", BankCode), CreateTextParameter("@EntryNo", row["Id"].ToString()), CreateTextParameter("@FolioNo", FolioNo)).Tables[0];

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Lines from the SL and PL sources get their description from
                            // get_SLFolio or get_PLFolio, keyed by the trimmed entry number. Lines
                            // from other sources keep ''.
                            if (Convert.ToString(dr["TranForm"]) == "SL")
                            {
                                dr["TrnDescription"] = get_SLFolio(dr["EntryNo"].ToString().Trim());
                            }
                            else if (Convert.ToString(dr["TranForm"]) == "PL")
                            {
                                dr["TrnDescription"] = get_PLFolio(dr["EntryNo"].ToString().Trim());
                            }

                            dr["Debit"] = Math.Round(Convert.ToDecimal(dr["Debit"]), 2, MidpointRounding.AwayFromZero);
                            dr["Credit"] = Math.Round(Convert.ToDecimal(dr["Credit"]), 2, MidpointRounding.AwayFromZero);

                            // Values are added by position, so dtOldData must have nine columns in
                            // this order: entry, date, folio, description, narration, credit,
                            // debit, allocate flag, serial number. Credit comes before Debit here.
                            // Every row gets the same Allocate value.
                            dtTotal.Rows.Add(dr["EntryNo"].ToString(), dr["CBDate"].ToString(), dr["FolioCheque"].ToString(), dr["TrnDescription"].ToString(), dr["Narration"].ToString(), dr["Credit"].ToString(), dr["Debit"].ToString(), Allocate, dr["SerialNo"].ToString());

                        }
                    }

                }

                dtTotal.AcceptChanges();

                return dtTotal;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the earliest transaction date. On an empty table, MIN yields NULL and
        /// Convert.ToDateTime(DBNull) throws, so the catch returns 1 January 2000. That text reads
        /// as the same day whether the culture puts day or month first.
        /// </summary>
        public DateTime get_minDate()
        {
            try
            {
                string whereClause = "Select min(datTranDate) as minDate from tblJournalDescHead";
                return Convert.ToDateTime(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause));
            }
            catch (Exception ex)
            {
                return Convert.ToDateTime("01/01/2000");
            }
        }

        /// <summary>
        /// The fallback passes today's date through its short-date string, which gives today at
        /// midnight in the current culture.
        /// </summary>
        public DateTime get_maxDate()
        {
            try
            {
                string whereClause = "Select max(datTranDate) as minDate from tblJournalDescHead";
                return Convert.ToDateTime(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause));
            }
            catch (Exception ex)
            {
                return Convert.ToDateTime(DateTime.Now.ToShortDateString());
            }
        }

        /// <summary>
        /// Returns the lowest period and the lowest year as "period/year". The two are queried
        /// separately, so they can come from different journals. Example: period 3 and year 2019
        /// give "03/2019". A year whose text is not four digits long is replaced by 2016.
        /// </summary>
        public string get_MinTranPeriod()
        {
            string whereClause = string.Empty;

            string DateString = string.Empty;

            int MinPeriod = 1;
            int Minyear = 2016;
            string MinperiodString = "01";
            
            whereClause = "select min(intTranPeriod) from tblJournalDescHead";
            MinPeriod = Convert.ToInt32(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause));

            DateString = "Select min(intTranYear) as minDate from tblJournalDescHead";

            Minyear = Convert.ToInt32(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, DateString));

            // Single-digit periods get a leading zero, so 3 becomes "03".
            if (MinPeriod <= 9)
            {
                MinperiodString = "0" + MinPeriod.ToString();
            }

            if (Minyear.ToString().Length != 4)
            {
                Minyear = 2016;
            }

            return MinperiodString + "/" + Minyear.ToString();

        }

        /// <summary>
        /// Mirror of get_MinTranPeriod using MAX. Example: period 7 and year 2021 give "07/2021". A
        /// year that is not four digits long is again replaced by 2016.
        /// </summary>
        public string get_MaxTranPeriod()
        {
            string whereClause = string.Empty;

            string DateString = string.Empty;

            int MaxPeriod = 12;
            int Maxyear = 2016;
            string MaxperiodString = "12";

            whereClause = "select max(intTranPeriod) from tblJournalDescHead";
            MaxPeriod = Convert.ToInt32(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, whereClause));

            DateString = "Select max(intTranYear) as minDate from tblJournalDescHead";

            Maxyear = Convert.ToInt32(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, DateString));

            // The leading zero is added the same way as in get_MinTranPeriod, so 7 becomes "07".
            if (MaxPeriod <= 9)
            {
                MaxperiodString = "0" + MaxPeriod.ToString();
            }

            if (Maxyear.ToString().Length != 4)
            {
                Maxyear = 2016;
            }

            return MaxperiodString + "/" + Maxyear.ToString();
        }
    }
}
