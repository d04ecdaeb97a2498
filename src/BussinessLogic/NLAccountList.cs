/*
 * Reads and writes nominal-ledger data in SQL Server through SqlHelper: account lists with
 * year-to-date totals, transaction listings, period bounds, opening balances, account creation
 * with mirror accounts, bank rules and a financial summary report. Most methods build one SQL
 * text, run it on either the shared Connection.conn or a caller's SqlTransaction, and return the
 * DataSet or scalar. The report runs getFinancialSummaryReport, setfinSummFilters,
 * setPeriodFilter, setRangeFilters, addFinSummData, insertFinSummData and then AddTblFinSummary,
 * passing each row through the instance members strCode1–4, strDesc1–4 and curCol1–6.
 * UpdateAccountDetails likewise sets NLAccCode, YearNo, YTDDr and YTDCr before each
 * AddAccountSummary call. An account in a currency other than the host currency gets a paired "@@"
 * mirror account, linked both ways through strMAccCode, and several queries resolve or skip those
 * pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DevExpress;
using DevExpress.XtraGrid;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Per-call values live in instance members (NLAccCode, YearNo, YTDDr, YTDCr, strCode1, curCol1
    /// and so on), so two postings or report runs on one instance would overwrite each other's
    /// values between the set and the stored-procedure call.
    /// </summary>
    class NLAccountList : NLAccListProperties
    {
        /// <summary>
        /// Utils helper used by UpdateAccountDetails and the bank-rule methods to run SQL text;
        /// none of its calls here receive the caller's SqlTransaction.
        /// </summary>
        Utils objutils = new Utils();

        /// <summary>
        /// Escape a value for use inside a SQL string literal
        /// </summary>
        string SqlText(string value)
        {
            // Doubling each single quote lets the value sit between quotes in a SQL literal, so
            // "it's" becomes "it''s"; null becomes an empty string rather than the word null.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Parameters for inserting or updating an account
        /// </summary>
        SqlParameter[] getAccountParams(string NLAccCode, string MAccCode, string Group, string Currency, string Description)
        {
            // Every null argument becomes an empty string, so the columns receive "" instead of
            // DBNull. The account insert in InsertOrUpdate uses all eight parameters; the updates
            // reference only NLAccCode, Description, Group and Currency, and the extra parameters
            // are passed unused.
            SqlParameter[] param = new SqlParameter[8];
            param[0] = new SqlParameter("@NLAccCode", NLAccCode ?? "");
            param[1] = new SqlParameter("@MAccCode", MAccCode ?? "");
            param[2] = new SqlParameter("@Description", Description ?? "");
            param[3] = new SqlParameter("@Group", Group ?? "");
            param[4] = new SqlParameter("@Currency", Currency ?? "");
            param[5] = new SqlParameter("@UserID", GlobalVeriables.UserID ?? "");
            // DateTime.Today carries no time of day, unlike the DateTime.Now stamp used in
            // AddAccountSummary.
            param[6] = new SqlParameter("@ModifiedOn", DateTime.Today);
            param[7] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo ?? "");
            return param;
        }

        #region NominalLedger
        /// <summary>
        /// Get NLAccADDData
        /// </summary>
        /// <returns></returns>
        public DataSet NLAccADDData()
        {
            // The inner join drops accounts that have no tblAccountSummary row, and the sums cover
            // every year in the summary. Total is Debit minus Credit, so summed debits of 500 and
            // credits of 200 give 300.
            string str = "select a.strNLAccCode AS NLAccount, a.strNLAccName AS AccountName, a.strGroupcode AS GroupCode, sum(c.curYTDDr) AS Debit, sum(c.curYTDCr) AS Credit,"+
                         "(sum(c.curYTDDr)-sum(c.curYTDCr)) AS Total from tblAccountMaster a Inner Join tblAccountSummary c on a.strNLAccCode = c.strNlAccCode group by "+
                         "a.strNlAccCode,a.strNLAccName,a.strGroupcode";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str);
        }

        /// <summary>
        /// Add Account Summary
        /// </summary>
        /// <returns></returns>
        public int AddAccountSummary(SqlTransaction tran)
        {
            try
            {
                // All values come from instance members, so NLAccCode, YearNo, YTDDr and YTDCr
                // must be assigned just before the call; UpdateAccountDetails does this for each
                // transaction row.
                SqlParameter[] param = new SqlParameter[7];
                param[0] = new SqlParameter("@NLAccCode", NLAccCode);
                param[1] = new SqlParameter("@YearNo", YearNo);
                param[2] = new SqlParameter("@YTDDr", YTDDr);
                param[3] = new SqlParameter("@YTDCr", YTDCr);
                param[4] = new SqlParameter("@UserID", GlobalVeriables.UserID);
                param[5] = new SqlParameter("@ModifiedOn", DateTime.Now);
                param[6] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);

                string strAccSumProc = "spAddAccountDetails";
                // Returns the row count reported by spAddAccountDetails; UpdateAccountDetails
                // treats 0 as a failed write, logs it and calls again once.
                return (Int32)(SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, strAccSumProc, param));

            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace; this catch, like the others
                // in the class, adds no handling.
                throw;
            }
        }

        /// <summary>
        /// Get Account Details
        /// </summary>
        /// <returns></returns>
        public DataSet getAccDetl(string strNLAcc, int year)
        {
            try
            {
                // The year is joined in as integer text while the account goes in as a parameter.
                // Grouping on the single account gives at most one row, and no row when the
                // account has no summary for that year.
                string str = " select strNlAccCode AS NLAccount,  sum(curYTDDr) AS Debit, sum(curYTDCr) AS Credit from "+
                             " tblAccountSummary where strNlAccCode=@NLAccCode and intYearNo="+year.ToString()+" group by strNlAccCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str, new SqlParameter("@NLAccCode", strNLAcc ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Check valid BankAcc
        /// </summary>
        /// <returns></returns>
        public string isValidBankAcc(string BankAcc)
        {
            try
            {
                string _returnName = string.Empty;
                string strSQLCommand = "Select strNLAccCode from tblAccountMaster where strNLAccCode=@NLAccCode";

                // Returns the account code itself when the row exists. With no row ExecuteScalar
                // gives null, and Convert.ToString(null) gives "", so callers test for an empty
                // string.
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQLCommand, new SqlParameter("@NLAccCode", BankAcc ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get NL Account Data 
        /// </summary>
        /// <returns></returns>
        public DataSet getNLDataList(int index)
        {
            try
            {
                // Looks up the currency symbol of the host currency named in tblnloptions; the
                // checks below keep symbolDesc empty when nothing or a blank symbol comes back.
                string curricol = "select strCurSymbl from tblCurrencyMaster where strCurCode=(select strHostCurCode from tblnloptions )";

                DataSet dsCursymbol = null;

                dsCursymbol = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, curricol);

                string symbolDesc = "";

                if(dsCursymbol != null && dsCursymbol.Tables[0].Rows.Count>0 && dsCursymbol.Tables[0].Rows[0]["strCurSymbl"].ToString()!="")
                {
                    symbolDesc = dsCursymbol.Tables[0].Rows[0]["strCurSymbl"].ToString();
                }

                DataSet ds = null;

                // The options row is read only for fIsShowCurrentBalance, which picks the year
                // condition further down.
                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, "Select * from tblNlOptions");


                string strQuery = "";

                string strFilter = "";
                // strFilter applies only to strQuery1. Index 1 limits it to group types 'A' and
                // 'L', index 2 to 'I' and 'E', and index 0 adds no group filter.
                if(index==1)
                {
                    strFilter = " AND G.strGroupType  in ('A','L')";
                }
                else if(index==2)
                {
                    strFilter = " AND G.strGroupType  in ('I','E')";
                }

                #region BudgetCondition

                string strFilterBudget = "";
                string strBudgetQuery = "";

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // A flag value of 1 restricts the summed rows to GlobalVeriables.curYear. An
                    // empty flag or any other value falls to the else branch, which takes every
                    // year except year number 0.
                    if (ds.Tables[0].Rows[0]["fIsShowCurrentBalance"].ToString() != null && ds.Tables[0].Rows[0]["fIsShowCurrentBalance"].ToString() != "" && Convert.ToInt32(ds.Tables[0].Rows[0]["fIsShowCurrentBalance"]) == 1)
                    {
                        strFilterBudget = "intYearNo =" + GlobalVeriables.curYear.ToString() + "";
                    }
                    else
                    {
                        strFilterBudget = "intYearNo != 0";
                    }
                   
                }
                else
                {
                    // With no options row the query also takes every non-zero year.
                    strFilterBudget = "intYearNo != 0";
                }

                #endregion
    

                // First part: accounts that have no tblAccountSummary row at all, listed with zero
                // totals. It keeps plain accounts without a link plus every mirror account.
                // Because Account shows strMAccCode when set, a mirror row appears under its
                // linked account's code, so a linked pair shows up once.
                string strQuery1 = "SELECT (CASE WHEN A.strMAccCode <> '' THEN A.strMAccCode ELSE A.strNLAccCode END)"+
                            " AS Account, A.strNLAccName as Description,A.strCurCode AS [Currency],  A.strGroupcode AS [Group], 0 AS Debit,0 AS Credit,"+
                            "0 AS Balance, strCurSymbl as Symbol FROM (((tblAccountMaster AS A LEFT JOIN tblGroupMaster AS G  ON A.strGroupCode ="+
                            " G.strGroupCode) LEFT JOIN tblGroupMaster AS GR ON A.strAGroupCode = GR.strGroupCode) "+
                            "LEFT JOIN tblCurrencyMaster ON A.strCurCode = tblCurrencyMaster.strCurCode) WHERE "+
                            "((A.fIsMirrorAcc = 0  And strMAccCode ='') Or A.FisMirrorAcc=1)"+ strFilter +" AND A.strNLAccCode not in"+
                            " (Select DISTINCT tblAccountSummary.strNLAccCode FROM tblAccountSummary WHERE tblAccountSummary.strNLAccCode <> '') "+
                            "GROUP BY (CASE WHEN A.strMAccCode <> '' THEN A.strMAccCode ELSE A.strNLAccCode END) ,A.strNLAccName,"+
                            "A.strCurCode,A.strGroupcode,strCurSymbl";

                // Second part: 'A' and 'L' accounts with summary rows in the chosen years. The
                // WHERE on intYearNo drops the rows the LEFT JOIN adds without a summary. The CASE
                // gives an account with a mirror link its "@@" mirror code, so the '@@' test drops
                // it, while its mirror row is summed under the linked code. Debit and Credit are
                // absolute sums and Balance is signed: sums of -300 and -100 give Debit 300,
                // Credit 100 and Balance -200.
                string strQuery2 = " UNION SELECT (CASE WHEN A.strMAccCode <> '' THEN A.strMAccCode ELSE A.strNLAccCode END)"+
                                " AS Account, A.strNLAccName as Description,A.strCurCode AS [Currency],  A.strGroupcode AS [Group], "+
                                "abs(SUM(curYTDDr)) AS Debit,abs(SUM(curYTDCr)) AS Credit,(SUM(curYTDDr) - SUM(curYTDCr)) AS Balance,"+
                                " strCurSymbl as Symbol  FROM ((((tblAccountMaster AS A LEFT JOIN tblGroupMaster AS G  ON A.strGroupCode"+
                                " = G.strGroupCode) LEFT JOIN tblGroupMaster AS GR ON A.strAGroupCode = GR.strGroupCode) "+
                                " LEFT JOIN tblCurrencyMaster ON A.strCurCode = tblCurrencyMaster.strCurCode)"+
                                "  LEFT JOIN tblAccountSummary ON A.strNlAccCode = tblAccountSummary.strNlAccCode) "+
                                " WHERE "+ strFilterBudget +" AND G.strGroupType IN ('A','L') "+
                                " AND left((CASE WHEN A.strMAccCode <> '' THEN A.strMAccCode ELSE A.strNLAccCode END),2)"+
                                "  <> '@@' GROUP BY (CASE WHEN A.strMAccCode <> '' THEN A.strMAccCode ELSE A.strNLAccCode END),"+
                                "A.strNLAccName,A.strCurCode, A.strGroupcode,strCurSymbl";

                // Third part: the same totals for 'I' and 'E' accounts, with the year condition in
                // brackets. The condition on G.strGroupType discards summary rows that the RIGHT
                // JOIN brings in without a matching account.
                string strQuery3 = " UNION SELECT (CASE WHEN A.strMAccCode <> '' THEN A.strMAccCode ELSE A.strNLAccCode END) "+
                                "AS Account, A.strNLAccName as Description,A.strCurCode AS [Currency],  A.strGroupcode AS [Group],"+
                                "abs(SUM(curYTDDr)) AS Debit,abs(SUM(curYTDCr)) AS Credit,(SUM(curYTDDr) - SUM(curYTDCr)) AS Balance,"+
                                "strCurSymbl as Symbol FROM ((((tblAccountMaster AS A LEFT JOIN tblGroupMaster AS G  ON A.strGroupCode"+ 
                                " = G.strGroupCode)  LEFT JOIN tblGroupMaster AS GR ON A.strAGroupCode = GR.strGroupCode)"+ 
                                " LEFT JOIN tblCurrencyMaster ON A.strCurCode = tblCurrencyMaster.strCurCode)"+ 
                                " RIGHT JOIN tblAccountSummary ON A.strNlAccCode = tblAccountSummary.strNlAccCode)"+ 
                                " WHERE ( "+ strFilterBudget +" ) AND G.strGroupType IN ('I','E') AND left((CASE WHEN A.strMAccCode <> '' THEN A.strMAccCode"+ 
                                " ELSE A.strNLAccCode END),2)  <> '@@' GROUP BY (CASE WHEN A.strMAccCode <> '' THEN A.strMAccCode"+ 
                                " ELSE A.strNLAccCode END),A.strNLAccName,A.strCurCode, A.strGroupcode,strCurSymbl";
                // Ordinal 1 sorts the whole union by the Account column. OFFSET below needs this
                // ORDER BY to be present.
                string strQueryorder = "  ORDER BY 1 ASC";
               

                // Index 0 joins all three parts, index 1 joins only the 'A'/'L' totals and index 2
                // only the 'I'/'E' totals. UNION removes identical rows.
                if (index == 0)
                {
                    strQuery = strQuery1 + strQuery2 + strQuery3 + strQueryorder;
                }
                else if (index == 1)
                {
                    strQuery = strQuery1 + strQuery2 + strQueryorder;
                }
                else if (index == 2)
                {
                    strQuery = strQuery1 + strQuery3 + strQueryorder;
                }
                if (GlobalVeriables.fIsPaging)
                {
                    if (GlobalVeriables.PageSize > 0)
                    {
                        // OFFSET skips StartIndex rows and FETCH returns at most PageSize rows, so
                        // StartIndex 50 with PageSize 25 returns rows 51 to 75. A PageSize of 0 or
                        // less returns everything even with paging on.
                        strQuery = strQuery + " OFFSET " + GlobalVeriables.StartIndex.ToString() + " ROWS" +
                                        " FETCH NEXT " + GlobalVeriables.PageSize.ToString() + " ROWS ONLY";
                    }

                }
                DataSet ds_Full = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
                if (ds_Full != null)
                {
                    int countflg = ds_Full.Tables[0].Rows.Count;
                }
                return ds_Full;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get IsExist
        /// </summary>
        /// <returns></returns>
        public bool IsExist(string defaultQuery)
        {
            try
            {
                // Runs the caller's full query text and takes the first column of the first row.
                // No row gives null and so false, and a blank or whitespace-only string also gives
                // false. The cast requires a character column: an SQL NULL or a non-string value
                // makes the cast throw InvalidCastException.
                string avalue = (string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, defaultQuery);

                if (avalue == null)
                    return false;
                if (avalue.Trim() == "")
                    return false;
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get NL Account Data*
        /// </summary>
        /// <param name="NLAccCode"></param>
        /// <returns></returns>
        public DataSet GetNLAccData(string NLAccCode,string strQuery)
        {
            try
            {
                // Reads the account row first to find out whether it is linked to another code
                // through strMAccCode.
                string strnlquery1 = "select * from tblaccountmaster where strnlacccode = @NLAccCode";
                DataSet ds = null;
                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strnlquery1, new SqlParameter("@NLAccCode", NLAccCode ?? ""));

                string strnlcode = "";
                bool IsrealAccount = false;
                // When strMAccCode is set and differs from the requested code, the transaction
                // query switches to the linked code and uses the foreign-currency columns curFCDr
                // and curFCCr.
                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["strmaccCode"].ToString().Trim() != null && ds.Tables[0].Rows[0]["strmaccCode"].ToString().Trim() != "")
                {
                    strnlcode = ds.Tables[0].Rows[0]["strmaccCode"].ToString().Trim();
                    if (strnlcode != NLAccCode)
                    {
                        NLAccCode = strnlcode;
                        IsrealAccount = true;
                    }
                }

                string strnlquery = string.Empty;

                if (IsrealAccount)
                {
                    // strQuery is the caller's SQL fragment, placed straight after the account
                    // condition, so it must be empty or start with AND. Period pads the period to
                    // two digits, so period 3 gives '03/' followed by the year, and the rows sort
                    // by year and then by this text. Amount adds both sides, so Dr 50 with Cr 0
                    // gives 50.
                    strnlquery = "select  cast(tblNlTran.curNlJrnlNo as int) as 'Jnrl No.',RIGHT('00'+ cast(intTranPeriod as varchar(50)),2)+'/'+cast(intTranYear as varchar(50))as Period, cast (datTranDate as DATE) as Date,"+
                               "strTranFrom as Type,strNlJrnlDesc as Description,cast((curFCDr+curFCCr)as decimal(18,2)) as Amount, cast(curFCDr as decimal(18,2))as Debit,"+
                               "cast(curFCCr as decimal(18,2)) as Credit from tblAccountMaster left join tblNlTran on  tblAccountMaster.strNLAccCode=tblNlTran.strNlAccCode left join tblJournalDescHead on "+
                               "tblJournalDescHead.curNlJrnlNo=tblNlTran.curNlJrnlNo where  tblNlTran.strNLAccCode=@NLAccCode " + strQuery
                               + " order by [intTranYear] ,[Period]";
                }
                else
                {
                    // Same listing as above, but on the base-currency columns curDr and curCr for
                    // accounts without a link.
                    strnlquery = "select  cast(tblNlTran.curNlJrnlNo as int) as 'Jnrl No.',RIGHT('00'+ cast(intTranPeriod as varchar(50)),2)+'/'+cast(intTranYear as varchar(50))as Period, cast (datTranDate as DATE) as Date," +
                              "strTranFrom as Type,strNlJrnlDesc as Description,cast((curDr+curCr)as decimal(18,2)) as Amount, cast(curDr as decimal(18,2))as Debit," +
                              "cast(curCr as decimal(18,2)) as Credit from tblAccountMaster left join tblNlTran on  tblAccountMaster.strNLAccCode=tblNlTran.strNlAccCode left join tblJournalDescHead on " +
                              "tblJournalDescHead.curNlJrnlNo=tblNlTran.curNlJrnlNo where  tblNlTran.strNLAccCode=@NLAccCode " + strQuery + " order by [intTranYear] ,[Period]";
                }

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strnlquery, new SqlParameter("@NLAccCode", NLAccCode ?? ""));
            }
            catch (Exception)
            {
                throw;
            }

        }

        public DataSet GetNLHeaderData(string NLAccCode)
        {
            try
            {
                // The left joins return the account row even when its group or currency has no
                // master row; the group name and currency description are then null.
                string strQuery = "select strNLAccCode,strNLAccName,tblAccountMaster.strGroupCode,tblGroupMaster.strGroupName,tblAccountMaster.strCurCode,StrCurDesc from tblAccountMaster " +
                                  "left join tblGroupMaster on tblAccountMaster.strGroupcode=tblGroupMaster.strGroupCode left join tblCurrencyMaster on tblAccountMaster.strCurCode=tblCurrencyMaster.strCurCode" +
                                  " where strNLAccCode=@NLAccCode ";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@NLAccCode", NLAccCode ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }


        ///<summary>
        ///Getting Nominal ledger Settings
        ///</summary>
        public DataSet getNLSettings()
        {
            try
            {
                // Callers read only Rows[0] of the result, and several of them index it without
                // checking that a row exists.
                string strQuery = "select * from tblNLOptions";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///<summary>
        ///Getting Nominal ledger Filter By Account
        ///</summary>

        public DataSet getNLAccounts(SqlTransaction tran)
        {
            try
            {
                string sqlstr = string.Empty;
                // Lists only non-mirror accounts. The code is returned twice, once under its own
                // name and once as Code.
                sqlstr = " SELECT strNlAccCode, strNlAccCode as Code, strNlAccName as Description From tblAccountMaster where fIsMirrorAcc = 0 ";
                return SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlstr);
            }
            catch (Exception)
            {
                throw;
            }
        }
         ///<summary>
        ///Getting Nominal ledger Filter By Account
        ///</summary>
        public DataSet getNLAccounts()
        {
            try
            {
                string sqlstr = string.Empty;
                // Same list on the shared connection. The overload above runs on the transaction's
                // connection, so it also sees accounts written earlier in that transaction.
                sqlstr = " SELECT strNlAccCode, strNlAccCode as Code, strNlAccName as Description From tblAccountMaster where fIsMirrorAcc = 0 ";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlstr);
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///<summary>
        ///Getting Nominal RollNumber
        ///</summary>
        public int getRollNumberNLAcc(SqlTransaction tran, string AccountCode)
        {
            try
            {
                // Returns the 1-based position of the account in code order; with codes 1000, 1100
                // and 1200, 1100 gives 2. An absent code gives a null scalar, which
                // Convert.ToInt32 turns into 0.
                string sqlStr = "Select RowNo from (Select strNLAccCode, ROW_NUMBER() over (order by strNLAccCode) as RowNo from tblAccountMaster) as R where strNLAccCode= @AccountCode";
                return Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlStr, new SqlParameter("@AccountCode", AccountCode ?? "")));
            }
            catch (Exception)
            {
                throw;
            }

        }

        ///<summary>
        ///Getting Nominal Analysis
        ///</summary>
        public DataSet getNLAnalysis(SqlTransaction tran, string AnalCode)
        {
            try
            {
                string sqlstr = string.Empty;
                // AnalCode is inserted as the column list itself, so it must name one or more
                // tblNlAnalysisMaster columns. Unlike the overload below, this one keeps repeated
                // values.
                sqlstr = " SELECT " + AnalCode + " From tblNlAnalysisMaster";
                return SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlstr);
            }
            catch (Exception)
            {
                throw;
            }
        }

         ///<summary>
        ///Getting Nominal Analysis
        ///</summary>
        public DataSet getNLAnalysis(string AnalCode)
        {
            try
            {
                string sqlstr = string.Empty;
                // DISTINCT returns each value of the named column once.
                sqlstr = " SELECT distinct " + AnalCode + " From tblNlAnalysisMaster";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlstr);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int getRollNumberNLAnal(SqlTransaction tran, string AnalCode, string AnalysisCode)
        {
            try
            {
                // Same 1-based position as getRollNumberNLAcc, but counted over the analysis
                // column named by AnalCode. A value that repeats gets several row numbers, and
                // ExecuteScalar returns the first one the server sends.
                string sqlStr = "SELECT RowNo From (SELECT " + AnalCode + ", ROW_NUMBER() over (order by " + AnalCode + ") as RowNo From tblNlAnalysisMaster) as R Where " + AnalCode + " = @AnalysisCode";
                return Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlStr, new SqlParameter("@AnalysisCode", AnalysisCode ?? "")));
            }
            catch (Exception)
            {
                throw;
            }

        }

        ///<summary>
        ///Getting Financial Summary Report
        ///</summary>
        public void getFinancialSummaryReport(SqlTransaction tran, string strFromPeriodNo, string strToPeriodNo, int FromPeriodNo, int FromPeriodYear, int ToPeriodNo, int ToPeriodYear, string amountType, int colNo,
                                       int NLLevelNo, int NLAnalysisL1, int NLAnalysisL2, int NLAnalysisL3,
                                       string fromAcc, string toAcc, string fromAnalysis1, string toAnalysis1, string fromAnalysis2, string toAnalysis2, string fromAnalysis3, string toAnalysis3)
        {
            try
            {
                string gstrAmountFieldName = string.Empty;
                string @alias = string.Empty;
                string strFilter = "";
                string strPeriodFilter = "";
                string strRangeFilter = "";
                string gstrGroupFilter = "";
                string gstrOrderFilter = "";
                string gstrListFields = "";
                string gstrTableOrder = "";

                // To Set Query for Budget or Normal Transactions 
                if (amountType == "BUDGET")
                {
                    // BUDGET sums credit minus debit from tblBudgetDetail (BD) and uses BH for
                    // code columns and range filters; NORMAL does the same on tblPeriodSummary
                    // (PS). A credit of 700 against a debit of 250 gives NetAmt 450.
                    gstrAmountFieldName = ",Sum(BD.curBudgetCr - BD.curBudgetDR) as [NetAmt]";
                    @alias = "BH";
                }
                else if (amountType == "NORMAL")
                {
                    gstrAmountFieldName = ",Sum(PS.curCr - PS.curDR) as [NetAmt]";
                    @alias = "PS";
                }
                else
                {
                    // Any other amountType ends the method without querying or writing a summary
                    // row.
                    return;
                }

               DataTable dtFinSumm = new System.Data.DataTable();// Creting Structure for Group

               // Returns the grouping levels as a table and fills the SELECT list, FROM clause,
               // GROUP BY and ORDER BY through the out parameters.
               dtFinSumm = setfinSummFilters(gstrAmountFieldName,@alias,NLLevelNo, NLAnalysisL1, NLAnalysisL2, NLAnalysisL3,amountType,
                                             out gstrGroupFilter,out gstrOrderFilter,out gstrListFields,out gstrTableOrder);
             
               // To Create Filter for Period 
                strPeriodFilter = setPeriodFilter(strFromPeriodNo, strToPeriodNo);

                // To Create Filter for Range 
                strRangeFilter = setRangeFilters(@alias, fromAcc, toAcc, fromAnalysis1, toAnalysis1, fromAnalysis2, toAnalysis2, fromAnalysis3, toAnalysis3);
            
                //SQL Query
               string Query = "Select " + gstrListFields + gstrAmountFieldName + "  From " + gstrTableOrder + " Where " +
                                   strPeriodFilter + strRangeFilter + gstrGroupFilter + gstrOrderFilter;

               // The WHERE clause is the period filter, then range conditions that each begin with
               // " and", followed straight away by the GROUP BY and ORDER BY text.
               DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, Query);

               // Only a non-empty result reaches the insert step, so a report with no matching
               // rows writes nothing to tblFinanceSummary.
               if (ds.Tables[0].Rows.Count > 0)
               {
                   // The query result goes in as the rows to store and dtFinSumm, the level table,
                   // as the grouping levels; the parameter names in addFinSummData are in the
                   // reverse sense.
                   addFinSummData(tran, ds.Tables[0],dtFinSumm,@alias,colNo);
               }
            }
            catch (Exception)
            {
                throw;
            }
        }

        void addFinSummData(SqlTransaction tran, DataTable dtFinSumm, DataTable dtGroupLevel, string @alias, int colNo)
        {
            try
            {
                // Four slots, one per grouping level: the account plus the three analyses. Slot
                // order follows the order of the level table.
                string[] strCode = new string[4];
                string[] strDesc = new string[4];
                string[] strValue = new string[4];

                string strCodeDesc = "";
                string strHeaderCode = string.Empty;
                string strHeaderCodeDesc = string.Empty;
                string strCodeValue = string.Empty;

                foreach (DataRow dr in dtFinSumm.Rows)
                {
                    int i = 0;
                    // For each level getCodeFieldName gives names such as "PS.strNLAccCode" and
                    // "AM.strNLAccName". Substring(3) cuts the three-character alias prefix,
                    // leaving the column alias that setfinSummFilters put in the SELECT list;
                    // "PS.", "BH.", "AM." and "AN." are all three characters long.
                    foreach (DataRow drGrpLev in dtGroupLevel.Rows)
                    {
                        if (Convert.ToInt32(drGrpLev["AnalLevel"]) != 0)
                        {
                           
                            strCodeValue =  getCodeFieldName(@alias, drGrpLev, out strCodeDesc, out strHeaderCode, out strHeaderCodeDesc);
                            strCode[i] = strCodeValue.Substring(3);
                            strDesc[i] = strCodeDesc.Substring(3);
                            i = i + 1;
                        }
                    }

                    // Unused slots are set to empty strings so insertFinSummData stores "" for
                    // those levels instead of a name left from an earlier row.
                    for (; i < 4; i++)
                    {
                        strValue[i] = "";
                        strCode[i] = "";
                        strDesc[i] = "";
                    }

                    // Column lookups in insertFinSummData use these names on the DataRow.
                    // DataTable matches column names without regard to case when only one column
                    // fits, so "strNLAccCode" also finds "strNlAccCode".
                    insertFinSummData(tran, dr, strValue, strCode, strDesc, colNo);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        void insertFinSummData(SqlTransaction tran, DataRow dr, string[] codeValue, string[] codeName, string[] codeDesc,int colunmNo)
        {
            try
            {
                // Each non-empty name selects a column of the query row, and its text goes into
                // the matching strCode or strDesc member that AddTblFinSummary sends.
                if (codeName[0] != "") strCode1 = dr[codeName[0]].ToString(); else strCode1 = "";
                if (codeName[1] != "") strCode2 = dr[codeName[1]].ToString(); else strCode2 = "";
                if (codeName[2] != "") strCode3 = dr[codeName[2]].ToString(); else strCode3 = "";
                if (codeName[3] != "") strCode4 = dr[codeName[3]].ToString(); else strCode4 = "";

                if (codeDesc[0] != "") strDesc1 = dr[codeDesc[0]].ToString(); else strDesc1 = "";
                if (codeDesc[1] != "") strDesc2 = dr[codeDesc[1]].ToString(); else strDesc2 = "";
                if (codeDesc[2] != "") strDesc3 = dr[codeDesc[2]].ToString(); else strDesc3 = "";
                if (codeDesc[3] != "") strDesc4 = dr[codeDesc[3]].ToString(); else strDesc4 = "";
                
                // Only column colunmNo gets NetAmt and the other five are set to 0, so one call
                // fills one of the six report columns. A NULL sum reads as "" and is stored as 0;
                // a colunmNo outside 1 to 6 leaves every column at 0.
                if (colunmNo == 1)
                    curCol1 = dr["NetAmt"].ToString() != "" ? Convert.ToDecimal(dr["NetAmt"]) : 0.0m;
                else
                    curCol1 = 0.0m;

                if (colunmNo == 2)
                    curCol2 = dr["NetAmt"].ToString() != "" ? Convert.ToDecimal(dr["NetAmt"]) : 0.0m;
                else
                    curCol2 = 0.0m;

                if (colunmNo == 3)
                    curCol3 = dr["NetAmt"].ToString() != "" ? Convert.ToDecimal(dr["NetAmt"]) : 0.0m;
                else
                    curCol3 = 0.0m;

                if (colunmNo == 4)
                    curCol4 = dr["NetAmt"].ToString() != "" ? Convert.ToDecimal(dr["NetAmt"]) : 0.0m;
                else
                    curCol4 = 0.0m;

                if (colunmNo == 5)
                    curCol5 = dr["NetAmt"].ToString() != "" ? Convert.ToDecimal(dr["NetAmt"]) : 0.0m;
                else
                    curCol5 = 0.0m;

                if (colunmNo == 6)
                    curCol6 = dr["NetAmt"].ToString() != "" ? Convert.ToDecimal(dr["NetAmt"]) : 0.0m;
                else
                    curCol6 = 0.0m;
                
                // Must run after all fourteen members above are set, because the procedure
                // parameters are read from them.
                AddTblFinSummary(tran);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// To set Period
        /// </summary>
        /// <param name="strFromPeriodNo"></param>
        /// <param name="strToPeriodNo"></param>
        /// <returns></returns>
        string setPeriodFilter(string strFromPeriodNo, string strToPeriodNo)
        {
            try
            {
                int FromPeriodNo = 0, FromPeriodYear = 0, ToPeriodNo = 0, ToPeriodYear = 0;

                // Splits text such as "4/" plus a year at the slash into period 4 and that year.
                // Text without a slash makes IndexOf return -1, and Substring(0, -1) throws
                // ArgumentOutOfRangeException.
                FromPeriodNo = Convert.ToInt32(strFromPeriodNo.Substring(0, strFromPeriodNo.IndexOf('/')));
                FromPeriodYear = Convert.ToInt32(strFromPeriodNo.Substring(strFromPeriodNo.IndexOf('/') + 1));

                ToPeriodNo = Convert.ToInt32(strToPeriodNo.Substring(0, strToPeriodNo.IndexOf('/')));
                ToPeriodYear = Convert.ToInt32(strToPeriodNo.Substring(strToPeriodNo.IndexOf('/') + 1));
                string strPeriod = "";

                // The settings are read on the shared connection, not on the report's transaction,
                // and only the cross-year branch uses them.
                NLAccountList NL = new NLAccountList();
                DataSet dsNLOptions = NL.getNLSettings();


                // Within one year the filter is a plain period range. Across years it joins three
                // ranges: from period 10 of year Y to period 3 of Y+2 with 12 periods per year
                // gives periods 10–12 of Y, all of Y+1 and periods 1–3 of Y+2. The cross-year
                // branch reads intNoOfPeriods from Rows[0], so tblNLOptions must have a row.
                if (FromPeriodYear == ToPeriodYear)
                    strPeriod = " (intPeriod >=" + FromPeriodNo.ToString() + " and intPeriod<=" + ToPeriodNo.ToString() + " and intYearNo=" + ToPeriodYear.ToString() + ")";
                else
                    strPeriod = " ((intPeriod >=" + FromPeriodNo.ToString() +
                        " AND intPeriod <= " + Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"]).ToString() +
                        " AND intYearNo = " + FromPeriodYear.ToString() + ") OR (intYearNo < " + ToPeriodYear.ToString() + " AND" +
                        " intYearNo > " + FromPeriodYear.ToString() + ") OR  (intPeriod <= " + ToPeriodNo.ToString() +
                        " AND intYearNo = " + ToPeriodYear.ToString() + "))";

                return strPeriod;
            }
            catch (Exception)
            {
                throw;
            }
        }

        string setRangeFilters(string strAlias, string fromAcc, string toAcc, string fromAnalysis1, string toAnalysis1, string fromAnalysis2, string toAnalysis2, string fromAnalysis3, string toAnalysis3)
        {
            try
            {
                // Each non-empty bound adds an inclusive condition on the given alias. The values
                // are compared as text, so '900' sorts above '1000'. A null bound passes the != ""
                // test and becomes a comparison with ''.
                string SetFilter = "";
                

                if (fromAcc != "")
                    SetFilter += " and " + strAlias + ".strNlAccCode>='" + SqlText(fromAcc) + "'";

                if (toAcc != "")
                    SetFilter += " and " + strAlias + ".strNlAccCode<='" + SqlText(toAcc) + "'";

                if (fromAnalysis1 != "")
                    SetFilter += " and " + strAlias + ".strAnal1Code>='" + SqlText(fromAnalysis1) + "'";

                if (toAnalysis1 != "")
                    SetFilter += " and " + strAlias + ".strAnal1Code<='" + SqlText(toAnalysis1) + "'";

                if (fromAnalysis2 != "")
                    SetFilter += " and " + strAlias + ".strAnal2Code>='" + SqlText(fromAnalysis2) + "'";


                if (toAnalysis2 != "")
                    SetFilter += " and " + strAlias + ".strAnal2Code<='" + SqlText(toAnalysis2) + "'";

                if (fromAnalysis3 != "")
                    SetFilter += " and " + strAlias + ".strAnal3Code>='" + SqlText(fromAnalysis3) + "'";

                if (toAnalysis3 != "")
                    SetFilter += " and " + strAlias + ".strAnal3Code<='" + SqlText(toAnalysis3) + "'";
            
                return SetFilter;            
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get Account or Analysis CodeValue
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        string getCodeFieldName(string prmstrAlias, DataRow fieldName, out string gstrCodeDesc, out string gstrHeaderCode, out string gstrHeaderCodeDesc)
        {
            try
            {
                string strCodeValue = "";
                
                // An empty alias falls back to the period-summary alias PS.
                if (prmstrAlias == "")
                    prmstrAlias = "PS";

                gstrCodeDesc = "";
                gstrHeaderCode = "";
                gstrHeaderCodeDesc = "";

                // Maps the level code to the SELECT column and its description column: accounts
                // take names from AM, analyses take descriptions from AN. Any other code leaves
                // all four strings empty, and the callers' Substring(3) then throws.
                if (fieldName["Code"].ToString() == "AccountCode")
                {
                    strCodeValue = prmstrAlias + ".strNLAccCode";
                    gstrCodeDesc = "AM.strNLAccName";
                    gstrHeaderCode = "Acc. Code";
                    gstrHeaderCodeDesc = "Acc. Name";
                }
                else if (fieldName["Code"].ToString() == "Analysis1")
                {
                    strCodeValue = prmstrAlias + ".strAnal1Code";
                    gstrCodeDesc = "AN.strAnal1Desc";
                    gstrHeaderCode = fieldName["Code"].ToString() + " Code";
                    gstrHeaderCodeDesc = fieldName["Code"].ToString() + " Name";
                }
                else if (fieldName["Code"].ToString() == "Analysis2")
                {
                    strCodeValue = prmstrAlias + ".strAnal2Code";
                    gstrCodeDesc = "AN.strAnal2Desc";
                    gstrHeaderCode = fieldName["Code"].ToString() + " Code";
                    gstrHeaderCodeDesc = fieldName["Code"].ToString() + " Name";
                }
                else if (fieldName["Code"].ToString() == "Analysis3")
                {
                    strCodeValue = prmstrAlias + ".strAnal3Code";
                    gstrCodeDesc = "AN.strAnal3Desc";
                    gstrHeaderCode = fieldName["Code"].ToString() + " Code";
                    gstrHeaderCodeDesc = fieldName["Code"].ToString() + " Name";
                }
                return strCodeValue;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable setfinSummFilters(string gstrAmountFieldName,string strAlias,int NLLevelNo,int NLAnalysisL1,int NLAnalysisL2, int NLAnalysisL3,
            string amountType, out string setGroupCondition, out string setOrderCondition, out string setFleidList, out string setTableOrder)
        {
            try
            {
                    DataSet ds = null;
                    // The settings supply display names for the analysis levels; whenever any
                    // analysis level is non-zero, Rows[0] must exist.
                    ds = getNLSettings();

                    DataTable dtFinSumm = new DataTable();
                    string strLevel = string.Empty;

                    // One row per requested level: Name is the display label, Code is the key that
                    // getCodeFieldName understands and AnalLevel is the position the caller asked
                    // for.
                    dtFinSumm.Columns.Add("Name", typeof(string));
                    dtFinSumm.Columns.Add("Code", typeof(string));
                    dtFinSumm.Columns.Add("AnalLevel", typeof(int));

                    // Each non-zero level adds one row. The analysis rows take their label from
                    // tblNLOptions and fall back to "Local Analysis" plus the number when it is
                    // blank.
                    if (NLLevelNo != 0)
                    {
                        strLevel = "Nominal Account";
                        dtFinSumm.Rows.Add(new object[] { strLevel, "AccountCode", NLLevelNo});
                    }

                    if (NLAnalysisL1 != 0)
                    {
                        if (ds.Tables[0].Rows[0]["strNlAnalDesc1"].ToString().Trim() != "")
                                    strLevel = ds.Tables[0].Rows[0]["strNlAnalDesc1"].ToString().Trim();
                        else
                                    strLevel = "Local Analysis1";
                        dtFinSumm.Rows.Add(new object[] { strLevel, "Analysis1", NLAnalysisL1});
                    }

                    if (NLAnalysisL2 != 0)
                    {
                        if (ds.Tables[0].Rows[0]["strNlAnalDesc2"].ToString().Trim() != "")
                                    strLevel = ds.Tables[0].Rows[0]["strNlAnalDesc2"].ToString().Trim();
                        else
                                    strLevel = "Local Analysis2";
                        dtFinSumm.Rows.Add(new object[] { strLevel, "Analysis2", NLAnalysisL2 });
                    }

                    if (NLAnalysisL3 != 0)
                    {
                        if (ds.Tables[0].Rows[0]["strNlAnalDesc3"].ToString().Trim() != "")
                            strLevel = ds.Tables[0].Rows[0]["strNlAnalDesc3"].ToString().Trim();
                        else
                            strLevel = "Local Analysis3";
                        dtFinSumm.Rows.Add(new object[] { strLevel, "Analysis3", NLAnalysisL3 });
                    }

                    dtFinSumm.AcceptChanges();

                    // With no analysis level the query always groups by account, whatever
                    // NLLevelNo holds, and the level table comes back unsorted. When NLLevelNo is
                    // also 0 the table is empty, so every stored row has blank codes and only its
                    // amount.
                    if (NLAnalysisL1 == 0 && NLAnalysisL2 == 0 && NLAnalysisL3 == 0)
                    {
                        if (amountType == "NORMAL")
                        {
                            setGroupCondition = " Group By PS.strNLAccCode, AM.strNLAccName ";
                            setOrderCondition = " Order By PS.strNLAccCode ";
                            setFleidList = " PS.strNLAccCode as strNlAccCode, AM.strNLAccName as strNLAccName ";
                            setTableOrder = " (tblPeriodSummary as PS Inner Join tblAccountMaster as AM On PS.strNLAccCode= AM.strNLAccCode) ";
                        }
                        else
                        {
                            setGroupCondition = " Group By BH.strNLAccCode, AM.strNLAccName ";
                            setOrderCondition = " Order By BH.strNLAccCode ";
                            setFleidList = " BH.strNLAccCode as strNlAccCode, AM.strNLAccName as strNLAccName ";
                            setTableOrder = " (((tblBudgetHeader AS BH INNER JOIN tblBudgetDetail AS BD ON BH.strBudgetCode = BD.strBudgetCode)" +
                                        " INNER JOIN tblAccountMaster AS AM  ON BH.strNLAccCode= AM.strNLAccCode)" +
                                        " LEFT JOIN tblNlAnalysisMAster AS AN ON BH.strAnalCode = An.strANalCode) ";
                        }
                        return dtFinSumm;
                    }

                    // Sorting on AnalLevel orders the columns by the requested level numbers:
                    // NLLevelNo 2 and NLAnalysisL1 1 put Analysis1 before the account in the
                    // SELECT, GROUP BY and ORDER BY clauses.
                    DataView dr = dtFinSumm.DefaultView;
                    dr.Sort = "AnalLevel";
                    dtFinSumm = dr.ToTable();
                    dtFinSumm.AcceptChanges();

                    int cntGrpLevel = 0;
                    string gstrGroupFilter = "";
                    string gstrOrderFilter = "";
                    string gstrListFields = "";
                    string gstrTableOrder = "";

                    if (amountType == "NORMAL")
                    {
                        // Period summaries join the analysis master by the three analysis codes
                        // joined into one string on each side; budgets join it through
                        // BH.strAnalCode.
                        gstrTableOrder = " ((tblPeriodSummary as PS Inner Join tblAccountMaster as AM On PS.strNLAccCode= AM.strNLAccCode)" +
                            "Left Join tblNlAnalysisMaster as AN On PS.strAnal1Code +  PS.strAnal2Code+  PS.strAnal3Code" +
                            " = AN.strAnal1Code +AN.strAnal2Code + AN.strAnal3Code )";
                    }
                    else
                    {
                        gstrTableOrder = " (((tblBudgetHeader AS BH INNER JOIN tblBudgetDetail AS BD ON BH.strBudgetCode = BD.strBudgetCode)" +
                            " INNER JOIN tblAccountMaster AS AM  ON BH.strNLAccCode= AM.strNLAccCode)" +
                            " LEFT JOIN tblNlAnalysisMAster AS AN ON BH.strAnalCode = An.strANalCode) ";
                    }



                    foreach (DataRow drGrpLev in dtFinSumm.Rows)
                    {
                        string strCodeValue = "";
                        string strCodeDesc = string.Empty;
                        string strHeaderCode = string.Empty;
                        string strHeaderCodeDesc = string.Empty;

                        if (Convert.ToInt32(drGrpLev["AnalLevel"]) != 0)
                        {
                            strCodeValue = getCodeFieldName(strAlias, drGrpLev, out strCodeDesc, out strHeaderCode, out strHeaderCodeDesc);

                            if (cntGrpLevel == 0)
                            {
                                // The first level starts each clause and later levels are appended
                                // after a comma. With Analysis1 then account the list reads
                                // "PS.strAnal1Code As strAnal1Code, AN.strAnal1Desc As
                                // strAnal1Desc ,PS.strNLAccCode As strNLAccCode, AM.strNLAccName
                                // As strNLAccName". The description columns are grouped too so
                                // that they can be selected.
                                gstrGroupFilter = "Group by " + strCodeValue + ", " + strCodeDesc;
                                gstrOrderFilter = " Order by " + strCodeValue;
                                gstrListFields = strCodeValue + " As " + strCodeValue.Substring(3) + ", " + strCodeDesc + " As " + strCodeDesc.Substring(3);
                            }
                            else
                            {
                                gstrGroupFilter = gstrGroupFilter + " ," + strCodeValue + ", " + strCodeDesc;
                                gstrOrderFilter = gstrOrderFilter + " ," + strCodeValue;
                                gstrListFields = gstrListFields + " ," + strCodeValue + " As " + strCodeValue.Substring(3) + ", " + strCodeDesc + " As " + strCodeDesc.Substring(3);
                            }
                            cntGrpLevel = cntGrpLevel + 1;
                        }
                    }
                    
                    setGroupCondition = gstrGroupFilter;
                    setOrderCondition = gstrOrderFilter;
                    setFleidList = gstrListFields;
                    setTableOrder = gstrTableOrder;

                    return dtFinSumm;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #region Financial Summery
        /// <summary>
        /// Update Summary Table difference column
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="colNo"></param>
        /// <returns></returns>
        public int updateTblFinSummary(SqlTransaction tran, int colNo)
        {
            // This method has no try block; exceptions reach the caller unchanged, as they do
            // elsewhere.
            int IntResult = 0;
            string strquery;
            // For colNo above 2, every row gets curColN = curCol(N-2) - curCol(N-1); for colNo 3,
            // values of 500 and 320 give 180. A colNo of 2 or less runs nothing and returns 0.
            if (colNo > 2)
            {
                strquery = "Update tblFinanceSummary set curCol"+colNo+"=(curCol"+(colNo-2)+"- curCol"+(colNo-1)+")";
            
                IntResult = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strquery));
            }

            return IntResult;
        }

        /// <summary>
        /// Add Data to Financial Summary Table
        /// </summary>
        /// <returns></returns>
        public int AddTblFinSummary(SqlTransaction tran)
        {
            try
            {
                // The values come from the members set by insertFinSummData for the current row,
                // in a fixed order: four codes, four descriptions, six column amounts.
                SqlParameter[] param = new SqlParameter[14];
                param[0] = new SqlParameter("@strCode1", strCode1);
                param[1] = new SqlParameter("@strCode2", strCode2);
                param[2] = new SqlParameter("@strCode3", strCode3);
                param[3] = new SqlParameter("@strCode4", strCode4);
                param[4] = new SqlParameter("@strDesc1", strDesc1);
                param[5] = new SqlParameter("@strDesc2", strDesc2);
                param[6] = new SqlParameter("@strDesc3", strDesc3);
                param[7] = new SqlParameter("@strDesc4", strDesc4);
                param[8] = new SqlParameter("@curCol1Value", curCol1);
                param[9] = new SqlParameter("@curCol2Value", curCol2);
                param[10] = new SqlParameter("@curCol3Value", curCol3);
                param[11] = new SqlParameter("@curCol4Value", curCol4);
                param[12] = new SqlParameter("@curCol5Value", curCol5);
                param[13] = new SqlParameter("@curCol6Value", curCol6);

                string strAccSumProc = "sp_updateFinanSummTable";
                return (Int32)(SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, strAccSumProc, param));
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataSet getFinSummTbl()
        {
            try
            {
                // Reads the whole table on the shared connection, not on the report's transaction.
                string Query = "select * from tblFinanceSummary";
               
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Query);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        public decimal get_MaxNlJournalNo(string TranForm,SqlTransaction tran)
        {
            try
            {
                decimal JNrlNo = 0.0m;
                DataSet ds = null;

                // Takes the highest journal number across all sources. An empty table gives a NULL
                // maximum, which comes back as "" and leaves the result at 0. Running on tran
                // means journals written earlier in the same transaction count.
                string strQuery = "Select Max(curNlJrnlNo) as MaxNo from tblJournalDescHead";
                ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery);
                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["MaxNo"].ToString() != null && ds.Tables[0].Rows[0]["MaxNo"].ToString() != "")
                {
                    JNrlNo = Convert.ToDecimal(ds.Tables[0].Rows[0]["MaxNo"]);
                }

                return JNrlNo;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public decimal get_MinNlJournalNo(string TranForm, SqlTransaction tran)
        {
            try
            {
                decimal JNrlNo = 0.0m;
                DataSet ds = null;

                // Lowest journal number for the given source only; when the source has no journals
                // the result stays 0.
                string strQuery = "Select Min(curNlJrnlNo) as MINNo from tblJournalDescHead where strTranFrom = @TranForm";
                ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@TranForm", TranForm ?? ""));
                if (ds!=null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["MINNo"].ToString() != null && ds.Tables[0].Rows[0]["MINNo"].ToString() != "")
                {
                    JNrlNo = Convert.ToDecimal(ds.Tables[0].Rows[0]["MINNo"]);
                }

                return JNrlNo;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public string get_MinTranPeriod(string AccountCode)
        {
            string _minPeriod = string.Empty;

            DataSet ds = null;
            string strQuery = string.Empty;
            // Fallback year used when the account has no transactions.
            int year = 2016;
            string Period = "01";

            // Only the earliest year is looked up; the period part is always "01", so an earliest
            // year Y gives "01/Y".
            strQuery = "select MIN(tblJournalDescHead.intTranYear) as TranYear from tblNlTran,tblJournalDescHead "+
                           " where tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo "+
                           " AND strNlAccCode = @AccountCode";

            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@AccountCode", AccountCode ?? ""));
            if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["TranYear"].ToString() != "")
            {
                year = Convert.ToInt32(ds.Tables[0].Rows[0]["TranYear"]);
            }

            _minPeriod = Period + "/" + year;
            
            return _minPeriod;
        }

        public string get_MaxTranPeriod()
        {
            string _maxPeriod = string.Empty;

            DataSet ds = null;
            string strQuery = string.Empty;
            int year = 2016;
            int period = 12;
            int noperiod = 12;


            // Reads the current year, current period and number of periods from the options row;
            // each empty value keeps its default.
            strQuery = "select intCrntYear,intCrntPeriod,intNoOfPeriods from tblNlOptions";

            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["intCrntYear"].ToString() != "")
                {
                    year = Convert.ToInt32(ds.Tables[0].Rows[0]["intCrntYear"]);
                }
                if (ds.Tables[0].Rows[0]["intCrntPeriod"].ToString() != "")
                {
                    period = Convert.ToInt32(ds.Tables[0].Rows[0]["intCrntPeriod"]);
                }
                if (ds.Tables[0].Rows[0]["intNoOfPeriods"].ToString() != "")
                {
                    noperiod = Convert.ToInt32(ds.Tables[0].Rows[0]["intNoOfPeriods"]);
                }

                // A current period below the number of periods is raised to it, so period 5 of a
                // 12-period year gives "12/" plus the year; a current period above the count is
                // kept as it is.
                if (period < noperiod)
                {
                    period = noperiod;
                }
            }

            // Single-digit periods get a leading zero, so 9 becomes "09"; two-digit periods are
            // used unchanged.
            if (period <= 9)
            {
                _maxPeriod = Convert.ToString("0" + period.ToString() + "/"  + year.ToString());
            }
            else
            {
                _maxPeriod = Convert.ToString(period.ToString() + "/" + year.ToString());
            }
            return _maxPeriod;
        }

        public string get_MinTranPeriod()
        {
            string _minPeriod = string.Empty;

            DataSet ds = null;
            string strQuery = string.Empty;
            int year = 2016;
            // Same lookup as the overload above but across all accounts; the fixed period "1" is
            // padded to "01" below.
            string period = "1";


            strQuery = "select MIN(tblJournalDescHead.intTranYear) as TranYear from tblNlTran,tblJournalDescHead "+
                           " where tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo ";

            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["TranYear"].ToString() !="")
            {
                year = Convert.ToInt32(ds.Tables[0].Rows[0]["TranYear"]);
            }

            if (Convert.ToInt32(period) <= 9)
            {
                _minPeriod = Convert.ToString("0" + period + "/" + year.ToString());
            }
            else
            {
                _minPeriod = Convert.ToString(period + "/" + year.ToString());
            }


            return _minPeriod;
        }

        public DataSet get_AccountEnquiryDetails(string AccountCode,int FromPeriodNo,int ToPeriodNo,int FromPeriodYear,int ToPeriodYear)
        {
            try
            {

                DataSet ds_Header = new DataSet();
                string strQuery = string.Empty;
                string strRangeFilter = string.Empty;
                DataSet dsNLOptions = null;
                int period = 12;

                // intNoOfPeriods bounds the first year of a cross-year range; without an options
                // row 12 is used.
                dsNLOptions = getNLSettings();

                if (dsNLOptions != null && dsNLOptions.Tables[0].Rows.Count > 0)
                {
                    period = Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"]);
                }
                 

                // Period is year first here, and STR pads the year to ten characters with leading
                // spaces. Amount is display text such as "25.50 Cr" or "40.00 Dr", and SortAmount
                // makes credits negative (-25.50) so the rows can sort by value. Deleted journals
                // (fIsDeleted not 0) are left out.
                strQuery = "Select datTranDate as Date,str(intTranYear) + '/' +  RIGHT('0' + LTRIM(STR(intTranPeriod, 2)), 2)  AS Period," +
                               "  tblJournalDescHead.curNlJrnlNo as Journal,curCr,curDr,"+
                               "   (CASE WHEN curCr <> 0 THEN cast(cast(curCr as decimal(18,2))as varchar) + ' Cr' ELSE cast(cast(curDr as decimal(18,2))as varchar) + ' Dr' END) AS Amount,"+
                               "  (CASE WHEN curCr <> 0 THEN cast(curCr * -1 as decimal(18,2)) ELSE cast(curDr as decimal(18,2)) END) AS SortAmount,"+
                               " strAnalCode as Analysis,strNarration as Description  From tblJournalDescHead,tblNlTran  Where "+
                               "tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo "+
                               " AND strNlAccCode = @AccountCode AND fIsDeleted = 0 ";

                // Same three-range window as setPeriodFilter, built on the journal header's period
                // and year columns.
                if (FromPeriodYear == ToPeriodYear)
                    strRangeFilter =" AND  ( tblJournalDescHead.intTranPeriod >= "+FromPeriodNo.ToString()+" AND tblJournalDescHead.intTranPeriod <= "+ToPeriodNo.ToString()+" AND tblJournalDescHead.intTranYear = "+FromPeriodYear.ToString()+")";
                else
                    strRangeFilter = " AND  (( tblJournalDescHead.intTranPeriod >= " + FromPeriodNo.ToString() + " AND tblJournalDescHead.intTranPeriod <= " + period.ToString() + 
                    " AND tblJournalDescHead.intTranYear = " + FromPeriodYear.ToString() + ") OR (tblJournalDescHead.intTranYear < " + ToPeriodYear.ToString() + 
                    " AND tblJournalDescHead.intTranYear > " + FromPeriodYear.ToString() + ") OR (tblJournalDescHead.intTranPeriod <= " + ToPeriodNo.ToString() + 
                    " AND tblJournalDescHead.intTranYear = " + ToPeriodYear.ToString() + "))";

                strQuery = strQuery + strRangeFilter;
                

               return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@AccountCode", AccountCode ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }
        public string get_Grouptype(string AccountCode)
        {
            try
            {

                string strGroupType = string.Empty;
                string strQuery_strGroupType = string.Empty;

                // Returns the group type of the account's group, or "" when the account or its
                // group row is absent.
                strQuery_strGroupType = "Select strGroupType from tblGroupMaster as G,tblAccountMaster as A "+
                                     " where A.strGroupcode = G.strGroupcode AND  A.strNLAccCode = @AccountCode";

                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery_strGroupType, new SqlParameter("@AccountCode", AccountCode ?? "")));

            }
            catch (Exception)
            {
                throw;
            }
        }

        public decimal get_openingBalance(string AccountCode, int ToPeriodNo, int ToPeriodYear)
        {
            decimal rtnValue = 0.0m;

            DataSet ds_opening = new DataSet();
            string strQuery_opening = string.Empty;

            // Sums every line strictly before ToPeriodNo of ToPeriodYear, with credits positive
            // and debits negative: Cr 100 and Dr 40 lines give 60. The CASE takes the credit
            // whenever it is non-zero, so a line with both sides set counts only its credit. No
            // lines give a NULL sum and 0.
            strQuery_opening = "Select sum((CASE WHEN curCr <> 0 THEN curCr ELSE -curDr END)) as Total "+ 
                                " From tblJournalDescHead,tblNlTran  Where tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo "+
                                " AND strNlAccCode = @AccountCode AND ((intTranPeriod < "+ToPeriodNo.ToString()+ 
                                " AND intTranYear = "+ToPeriodYear.ToString()+") OR (intTranYear < "+ToPeriodYear.ToString()+"))";

            ds_opening=SqlHelper.ExecuteDataset( Connection.conn, CommandType.Text, strQuery_opening, new SqlParameter("@AccountCode", AccountCode ?? ""));
            if (ds_opening != null && ds_opening.Tables[0].Rows.Count > 0 && ds_opening.Tables[0].Rows[0]["Total"].ToString() != "")
            {
                rtnValue = Convert.ToDecimal(ds_opening.Tables[0].Rows[0]["Total"]);
            }

            return rtnValue;
        }

        public decimal get_openingBalance(string AccountCode, int ToPeriodNo, int ToPeriodYear,int FromPeriodNo, int fromYearNo)
        {
            decimal rtnValue = 0.0m;

            DataSet ds_opening = new DataSet();
            string strQuery_opening = string.Empty;
            string strOtherFilter = string.Empty;

             // Despite the name, this overload sums the lines inside the window from
             // FromPeriodNo/fromYearNo to ToPeriodNo/ToPeriodYear, both ends included, with the
             // same sign rule.
             strQuery_opening = "Select sum((CASE WHEN curCr <> 0 THEN curCr ELSE -curDr END)) as Total "+ 
                                " From tblJournalDescHead,tblNlTran  Where tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo "+
                                " AND strNlAccCode = @AccountCode";

            // Within one year only the period range applies. Across years it takes the later
            // periods of the first year, all years between and the earlier periods of the last
            // year.
            if (ToPeriodYear==fromYearNo)
            {
                strOtherFilter = " AND ((intTranPeriod >= " + FromPeriodNo.ToString() + " AND intTranPeriod <= " + ToPeriodNo.ToString() +
                                " AND intTranYear = " + ToPeriodYear.ToString() + "))";
            }
            else
            {
                strOtherFilter = " AND ((intTranPeriod >= " + FromPeriodNo.ToString() + " AND intTranYear = " + fromYearNo.ToString() + ")" +
                                " OR (intTranYear > " + fromYearNo.ToString() + " AND intTranYear < " + ToPeriodYear.ToString() + ")" +
                                " OR (intTranPeriod <= " + ToPeriodNo.ToString() + " AND intTranYear = " + ToPeriodYear.ToString() + "))";
            }

            strQuery_opening = strQuery_opening+strOtherFilter;

            ds_opening = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery_opening, new SqlParameter("@AccountCode", AccountCode ?? ""));
            if (ds_opening != null && ds_opening.Tables[0].Rows.Count > 0 && ds_opening.Tables[0].Rows[0]["Total"].ToString() != "")
            {
                rtnValue = Convert.ToDecimal(ds_opening.Tables[0].Rows[0]["Total"]);
            }

            return rtnValue;
        }

        public DataSet get_RetainProfitAcc()
        {
            string strQuery = string.Empty;
            DataSet dsAccount = new DataSet();
            // Returns the retained profit account and the current year from the options row.
            strQuery = "SELECT strRetainProfitAccCode,intCrntYear FROM tblNlOptions";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
        }

        public DataSet get_RetainProfitAmount(int CurrentYear)
        {
            string strQuery = string.Empty;
            DataSet ds_profit = new DataSet();

            // Net credit minus debit of all 'I' and 'E' accounts in years before CurrentYear:
            // credits of 900 and debits of 600 give an Amount of 300. No matching rows give a NULL
            // Amount.
            strQuery = " SELECT SUM(p.curCr-p.curDr) as Amount FROM  tblAccountMaster a,tblPeriodSummary AS p,tblGroupMaster AS g "+
                        " WHERE p.strNlAccCode = a.strNlAccCode  AND a.strGroupCode = g.strGroupCode  AND  (g.strGroupType='I' or g.strGroupType='E') AND "+
                        " ( p.intYearNo < " + CurrentYear.ToString() + " )";

            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
        }

        public string mGenerateMirrorAccount(SqlTransaction tran)
        {
            try
            {
                string lngNextNumber = string.Empty;
                // MAX compares the codes as text. The code is read on tran, so mirrors inserted
                // earlier in the same transaction are counted.
                string strSQLCommand = "SELECT MAX (strNLAccCode) as strCustCode FROM tblAccountMaster where fIsMirrorAcc=1";

                DataSet dsMaxCode = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSQLCommand);
                int lngMaxNumber = 0;

                if (dsMaxCode.Tables[0].Rows.Count > 0)
                {
                    if (dsMaxCode.Tables[0].Rows[0]["strCustCode"] != null && dsMaxCode.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                    {
                        // Remove(0, 2) drops the two-character prefix and parses the rest, so
                        // "@@0041" becomes 41 and then 42. A tail that is not a number throws
                        // FormatException.
                        lngMaxNumber = Convert.ToInt32(dsMaxCode.Tables[0].Rows[0]["strCustCode"].ToString().Remove(0, 2));
                        lngMaxNumber++;
                    }
                    else
                    {
                        lngMaxNumber++;
                    }
                }
                else
                {
                    lngMaxNumber++;
                }

                // The number is padded to four digits, so 42 becomes "@@0042", and with no mirror
                // accounts the first code is "@@0001".
                return "@@" + lngMaxNumber.ToString().PadLeft(4, '0');

            }
            catch (Exception)
            {
                throw;
            }
        }
        private string CheckMirrorAccount(SqlTransaction tran, string Account)
        {
            try
            {
                string strQuery = "";
                DataSet ds = null;
                // Returns the account's linked code when strMAccCode is non-blank, and otherwise
                // the account code itself, including when the account row is not found. strQuery
                // is reused to hold the result.
                strQuery = "select strMAccCode from tblAccountMaster where strNLAccCode = @Account";
                ds = SqlHelper.ExecuteDataset(tran,CommandType.Text, strQuery, new SqlParameter("@Account", Account ?? ""));
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        strQuery = ds.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                    else
                    {
                        strQuery = Account;
                    }
                }
                else
                {
                    strQuery = Account;
                }

                return strQuery;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void InsertOrUpdate(string bankCode,SqlTransaction tran, string Group, string Currency, string Description)
        {
            try
            {
                DataSet ds=null;
                string strCurrency=string.Empty;
                string strTrannsCur=string.Empty;
                string strMirrorAcc=string.Empty;
                // The host currency comes from the options row; Currency is copied to strTrannsCur
                // only when that row exists, so without it no mirror account is created or
                // updated.
                ds=getNLSettings();

                string sqlStr = "select * from tblAccountMaster where strNLAccCode = @NLAccCode";
                // Read on tran so an account inserted earlier in the same transaction is treated
                // as existing.
                DataSet dsAccount1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlStr, new SqlParameter("@NLAccCode", bankCode ?? ""));

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    strCurrency = ds.Tables[0].Rows[0]["strHostCurCode"].ToString();
                    strTrannsCur = Currency;
                }
                
                if (dsAccount1 != null && dsAccount1.Tables[0].Rows.Count > 0)
                {
                    // An existing account in a currency other than the host currency has its name,
                    // group and currency written to both itself and its linked code. With no link,
                    // CheckMirrorAccount returns bankCode and the same row is updated twice.
                    if (strCurrency != "" && strTrannsCur != "" && strCurrency != strTrannsCur)
                    {
                        strMirrorAcc = CheckMirrorAccount(tran,bankCode);

                        sqlStr = "update tblAccountMaster set strNLAccName = @Description, strGroupcode = @Group," +
                                          "strCurCode = @Currency where strNLAccCode = @NLAccCode";
                        // ExecuteScalar on an UPDATE yields null, Convert.ToInt32 turns that into
                        // 0, and the value is discarded.
                        Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlStr, getAccountParams(bankCode, "", Group, Currency, Description)));

                        sqlStr = "update tblAccountMaster set strNLAccName = @Description, strGroupcode = @Group," +
                                          "strCurCode = @Currency where strNLAccCode = @NLAccCode";
                        Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlStr, getAccountParams(strMirrorAcc, "", Group, Currency, Description)));
                    }
                    else
                    {
                        sqlStr = "update tblAccountMaster set strNLAccName = @Description, strGroupcode = @Group," +
                                          "strCurCode = @Currency where strNLAccCode = @NLAccCode";
                        Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlStr, getAccountParams(bankCode, "", Group, Currency, Description)));
                    }
                   
                }
                else
                {
                    // A new account in another currency gets a generated "@@" code. The mirror row
                    // (fIsMirrorAcc 1) points at bankCode through strMAccCode, and the real row
                    // (fIsMirrorAcc 0) points back at the mirror code, so each side can find the
                    // other.
                    if (strCurrency != "" && strTrannsCur != "" && strCurrency != strTrannsCur)
                    {
                        strMirrorAcc = mGenerateMirrorAccount(tran);

                        sqlStr = "Insert into tblAccountMaster (strNLAccCode,strNLAccName,strGroupcode,strCurCode,strMAccCode,StrAGroupCode,curStatBalance,intRecSource,strUserId,datModifiedOn," +
                            "strVerNo,fIsMirrorAcc,intOrderNo) values (@NLAccCode,@Description,@Group,@Currency,@MAccCode,@Group,0.00,0,@UserID," +
                            "@ModifiedOn,@VerNo,1,0)";
                        Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlStr, getAccountParams(strMirrorAcc, bankCode, Group, Currency, Description)));

                        sqlStr = "Insert into tblAccountMaster (strNLAccCode,strNLAccName,strGroupcode,strCurCode,strMAccCode,StrAGroupCode,curStatBalance,intRecSource,strUserId,datModifiedOn," +
                           "strVerNo,fIsMirrorAcc,intOrderNo) values (@NLAccCode,@Description,@Group,@Currency,@MAccCode,@Group,0.00,0,@UserID," +
                           "@ModifiedOn,@VerNo,0,0)";
                        Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlStr, getAccountParams(bankCode, strMirrorAcc, Group, Currency, Description)));
                    }
                    else
                    {
                        // Host-currency or blank-currency accounts get a single row with an empty
                        // strMAccCode. Group is written to both strGroupcode and StrAGroupCode.
                        sqlStr = "Insert into tblAccountMaster (strNLAccCode,strNLAccName,strGroupcode,strCurCode,strMAccCode,StrAGroupCode,curStatBalance,intRecSource,strUserId,datModifiedOn," +
                           "strVerNo,fIsMirrorAcc,intOrderNo) values (@NLAccCode,@Description,@Group,@Currency,@MAccCode,@Group,0.00,0,@UserID," +
                           "@ModifiedOn,@VerNo,0,0)";
                        Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlStr, getAccountParams(bankCode, "", Group, Currency, Description)));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void UpdateAccountDetails(SqlTransaction tran,DataTable dtHeader, DataTable dtTran)
        {
            try
            {
                // The exchange rate of the first transaction row and the year of the header apply
                // to every row posted here.
                decimal curExchRate = Convert.ToDecimal(dtTran.Rows[0]["curExchangeRate"]);
                YearNo = Convert.ToInt32(dtHeader.Rows[0]["intTranYear"]);
                string _ConvMethod = dtHeader.Rows[0]["strConvMethod"].ToString();
                bool IsRealAccount = false;

                foreach (DataRow dr in dtTran.Rows)
                {
                    // Each row's account goes into NLAccCode because AddAccountSummary reads it
                    // from there.
                    NLAccCode = dr["strNlAccCode"].ToString();
                    IsRealAccount = false;

                    if (NLAccCode.Trim() != "")
                    {
                        // Finds an account whose strMAccCode equals this code. Since the match is
                        // on that column, the value copied back is the same code; the effect of a
                        // match is the IsRealAccount flag.
                        DataTable dtAccount = objutils.getTable("select * from tblAccountMaster where strMAccCode = '" + SqlText(NLAccCode) + "' ");

                        if (dtAccount != null && dtAccount.Rows.Count > 0 && dtAccount.Rows[0]["strMAccCode"].ToString() != null && dtAccount.Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            NLAccCode = dtAccount.Rows[0]["strMAccCode"].ToString();
                            IsRealAccount = true;
                        }
                    }

                    if (!IsRealAccount)
                    {
                        // Unlinked accounts convert base amounts by the header's method: "D"
                        // divides by the rate and any other value multiplies. curDr 200 at rate 4
                        // gives -50 with "D" and -800 otherwise. Both sides are stored negated,
                        // and a rate of 0 under "D" throws DivideByZeroException.
                        if (_ConvMethod == "D")
                        {
                            YTDDr = -(Convert.ToDecimal(dr["curDr"]) / curExchRate);
                            YTDCr = -(Convert.ToDecimal(dr["curCr"]) / curExchRate);
                        }
                        else
                        {
                            YTDDr = -(Convert.ToDecimal(dr["curDr"]) * curExchRate);
                            YTDCr = -(Convert.ToDecimal(dr["curCr"]) * curExchRate);
                        }
                    }
                    else
                    {
                        // Linked accounts use the foreign-currency amounts as they are, also
                        // negated.
                        YTDDr = -Convert.ToDecimal(dr["curFCDr"]);
                        YTDCr = -Convert.ToDecimal(dr["curFCCr"]);
                    }

                    // When the procedure reports no rows, a tblSummaryLog entry is written through
                    // objutils, which is not given tran, and the summary call is made once more
                    // with its result ignored. DateTime.Now.Date enters the literal as text in the
                    // current culture's format.
                    if (AddAccountSummary(tran) == 0)
                    {
                        string strQuery = "INSERT INTO tblSummaryLog " + " VALUES('AccountSumm', '" + SqlText(GlobalVeriables.FormName) + "','" + SqlText(GlobalVeriables.ModuleType) +
                                    "','" + SqlText(GlobalVeriables.VersionNo) + "','" + SqlText(GlobalVeriables.UserID) + "','" + DateTime.Now.Date + "'); ";
                        objutils.ExecuteQuery(strQuery);

                        AddAccountSummary(tran);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        public DataSet getNLAnalysisDetails(string frmAnlcd, string toAnlcd)
        {
            try
            {

                // tblNLOptions is joined without a condition so each analysis row carries the
                // three level labels; with more than one options row every analysis row would
                // repeat. BETWEEN compares the codes as text and includes both ends.
                string strQuery = "select strAnalCode ,[tblNLOptions].[strNlAnalDesc1],[tblNLOptions].[strNlAnalDesc2],[tblNLOptions].[strNlAnalDesc3],strAnal1Code,strAnal1Desc,strAnal2Code,strAnal2Desc,strAnal3Code,strAnal3Desc "+
                    " from tblNlAnalysisMaster,tblNLOptions where strAnalCode between @FromCode and @ToCode order by strAnalCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@FromCode", frmAnlcd ?? ""), new SqlParameter("@ToCode", toAnlcd ?? ""));

            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataSet getNLAccGroupList(string parentCode)
        {
            try
            {

                 DataSet ds;

                 // Three parts joined by UNION. First, child groups of parentCode with totals
                 // summed over the accounts whose StrAGroupCode is that child. Second, child
                 // groups used as no account's strGroupcode, with zero totals. Third, accounts
                 // directly in parentCode. Indicator is 'G' for group rows and 'A' for account
                 // rows.
                 string strQuery = "select g.strGroupName as Description,m.strGroupcode as Code,(select strGroupName from tblGroupMaster where strGroupcode= @ParentCode) as Type, "+
                    "abs(SUM(curYTDDr)) as Debit,abs(SUM(curYTDCr)) as Credit,  (SUM(curYTDDr) - SUM(curYTDCr)) as Balance, 'G' as Indicator  from tblAccountSummary s inner join tblAccountMaster m "+
                    "on s.strNlAccCode=m.strNLAccCode left join tblGroupMaster g on m.StrAGroupCode = g.strGroupCode where g.strPGroupCode = @ParentCode group by m.strGroupcode,g.strGroupName "+
                    " UNION select strGroupName as Description,strGroupCode as Code,(select strGroupName from tblGroupMaster where strGroupcode= @ParentCode) as Type, 0.00 as Debit,0.00 as Credit,0.00 as Balance, " + 
                    "'G' as Indicator from tblGroupMaster where strGroupCode not in (select strGroupcode from tblAccountMaster) and strPGroupCode=@ParentCode  "+
                    "UNION select acc.strNLAccName as Description,acc.strNlAccCode as Code,grp.strGroupName as Type, "+
                    "abs(SUM(curYTDDr)) AS Debit,abs(SUM(curYTDCr)) AS Credit,(SUM(curYTDDr) - SUM(curYTDCr)) AS Balance, 'A' as Indicator from tblAccountMaster as acc left join tblGroupMaster as grp on acc.strGroupcode=grp.strGroupCode"+
                    " left join tblAccountSummary as acSum on acc.strNlAccCode=acSum.strNlAccCode where grp.strGroupCode=@ParentCode group by acc.strNLAccName,acc.strNlAccCode,grp.strGroupName";
               

                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@ParentCode", parentCode ?? ""));


                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Each amount is rounded to two decimals with halves away from zero,
                            // so 12.345 becomes 12.35, and written back as text. Accounts with no
                            // summary rows keep their NULL sums.
                            if (dr["Debit"].ToString() != "")
                            {
                                dr["Debit"] = Math.Round(Convert.ToDecimal(dr["Debit"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (dr["Credit"].ToString() != "")
                            {
                                dr["Credit"] = Math.Round(Convert.ToDecimal(dr["Credit"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (dr["Balance"].ToString() != "")
                            {
                                dr["Balance"] = Math.Round(Convert.ToDecimal(dr["Balance"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                        }
                    }
                
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public DataSet getAcc(string strAccCode)
        {
            try
            {

                DataSet ds;

                // Same account row as the third part of getNLAccGroupList, for one account code.
                string strQuery = "select acc.strNLAccName as Description,acc.strNlAccCode as Code,grp.strGroupName as Type, "+
                    "abs(SUM(curYTDDr)) AS Debit,abs(SUM(curYTDCr)) AS Credit,(SUM(curYTDDr) - SUM(curYTDCr)) AS Balance from tblAccountMaster as acc left join tblGroupMaster as grp on acc.strGroupcode=grp.strGroupCode"+
                    " left join tblAccountSummary as acSum on acc.strNlAccCode=acSum.strNlAccCode where acc.strNlAccCode=@AccCode group by acc.strNLAccName,acc.strNlAccCode,grp.strGroupName order by acc.strNLAccName";


                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@AccCode", strAccCode ?? ""));


                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Rounded the same way as in getNLAccGroupList: two decimals with halves
                        // away from zero, and NULL sums are left as they are.
                        if (dr["Debit"].ToString() != "")
                        {
                            dr["Debit"] = Math.Round(Convert.ToDecimal(dr["Debit"]), 2, MidpointRounding.AwayFromZero).ToString();
                        }
                        if (dr["Credit"].ToString() != "")
                        {
                            dr["Credit"] = Math.Round(Convert.ToDecimal(dr["Credit"]), 2, MidpointRounding.AwayFromZero).ToString();
                        }
                        if (dr["Balance"].ToString() != "")
                        {
                            dr["Balance"] = Math.Round(Convert.ToDecimal(dr["Balance"]), 2, MidpointRounding.AwayFromZero).ToString();
                        }
                    }
                }

                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataSet getAccNameForGroups(string parentCode)
        {
            try
            {

                // The GROUP BY returns each account of the group once, and the results are ordered
                // by account name.
                string strQuery = "select acc.strNLAccName,acc.strNlAccCode from tblAccountMaster as acc left join tblGroupMaster as grp on acc.strGroupcode=grp.strGroupCode"+
                    " where grp.strGroupCode=@ParentCode group by acc.strNLAccName,acc.strNlAccCode,grp.strGroupName order by acc.strNLAccName";
                

              return  SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@ParentCode", parentCode ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataSet getNLAnalysisCode(string NLAnalysisCode)
        {
            try
            {
                // Returns the three component analysis codes that make up the combined analysis
                // code.
                string strQuery = "SELECT strAnal1Code,strAnal2Code,strAnal3Code  From tblNlAnalysisMaster where strAnalCode=@AnalCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@AnalCode", NLAnalysisCode ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region BankingRules
        public bool InsertBankRule(SqlTransaction tran, String BankRule, string BankCode, string MoneyType, string TranType, string NLAccount, string condition, string sortby, string desc, string CompareCond, string CustAcc, string amount, string VatCode, string ProductCode)
        {
            try
            {
                bool retValue=true;
                // The compare condition is cleared only when amount is exactly the text "0";
                // "0.00" keeps it. Convert.ToDecimal parses amount in the current culture and
                // throws FormatException on text that is not a number.
                CompareCond=amount=="0"?"":CompareCond;
                string strQuery = "insert into tblBankRuleDetails (strBankAccunt,strTranType,strNLAccount,strDescription,strDescContain,strDescText,curAmount,strCompareCondition,strCustAccount,strVatCode,strProductCode) values(" +
                    "'" + SqlText(BankCode) + "','"+SqlText(TranType)+"','"+ SqlText(NLAccount) + "','" + SqlText(condition) + "','"+ SqlText(sortby) + "','" + SqlText(desc) + "'," + Convert.ToDecimal(amount).ToString()
                    + ",'" + SqlText(CompareCond) + "','" + SqlText(CustAcc) + "','" + SqlText(VatCode) + "','" + SqlText(ProductCode) + "')";

                // Written through objutils rather than tran; the method returns true whenever no
                // exception occurs.
                objutils.InsertRecord(strQuery);

                return retValue;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool UpdateBankRule(SqlTransaction tran,int bankId, String BankRule, string BankCode, string MoneyType, string TranType,
                                   string Account, string condition, string sortby, string desc, string amtCondition, string amount,DataTable dtData)
        {
            try
            {
                bool retValue = false;

                string strQuery = "";
                int bankid = 0;

                // Reads the master row of the named rule to get its BankID.
                strQuery = "Select * from tblbankrulemaster where strBankRuleName = @BankRule";
                DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@BankRule", BankRule ?? ""));

                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["BankID"].ToString() != null && ds.Tables[0].Rows[0]["BankID"].ToString() != "")
                {
                    bankid = Convert.ToInt32(ds.Tables[0].Rows[0]["BankID"].ToString());
                }

                // Updates the master row that matches both the rule name and the bankId argument.
                // The text values are quoted with SqlText, and bankId goes in as quoted integer
                // text.
                strQuery = "update tblBankRuleMaster set strBankAccount= '" + SqlText(BankCode) + "',strTranType ='" + SqlText(TranType) + "',strAccount ='" + SqlText(Account) + "' where strBankRuleName = '" + SqlText(BankRule) + "' and BankID = '" + bankId.ToString() + "'";
                objutils.UpdateRecord(strQuery);

                strQuery=string.Empty;

                // The detail rows for the same rule and id get the same account fields plus the
                // description rules and the amount test; the amount is written as quoted text.
                strQuery = "update tblBankRuleDetails set strBankAccount= '" + SqlText(BankCode) + "', strTranType='" + SqlText(TranType) + "',strAccount='" + SqlText(Account) + "',strDescription='" + SqlText(condition) +
                    "',strDescContain='" + SqlText(sortby) + "',strDescText='" + SqlText(desc) + "',curAmount='" + SqlText(amount) + "',CompareAMT='" + SqlText(amtCondition) + "' where BankID='" + bankId.ToString() + "' and strBankRuleName='" + SqlText(BankRule) + "'";
                objutils.UpdateRecord(strQuery);

                // retValue is never changed after it is set, so the method returns false even when
                // the updates succeed.
                return retValue;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public bool DeleteBankRule(SqlTransaction tran, string BankRule)
        {
            try
            {
                string strQuery = "";


                // The master row is deleted before the detail rows, both by rule name within tran.
                strQuery = "delete tblBankRuleMaster where strBankRuleName = @BankRule";
                // A DELETE returns no result set, so ExecuteScalar gives null and
                // Convert.ToBoolean turns it into false. The first result is discarded, and the
                // second is what the method returns.
                Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQuery, new SqlParameter("@BankRule", BankRule ?? "")));

                strQuery = "delete tblBankRuleDetails where strBankRuleName = @BankRule";
                return Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQuery, new SqlParameter("@BankRule", BankRule ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
