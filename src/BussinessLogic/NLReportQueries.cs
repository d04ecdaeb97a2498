/*
 * Builds and runs the SQL Server queries behind nominal-ledger reports: a group and account tree,
 * net amounts for accounts and groups, retained and year-to-date profit, account lists over a
 * range, per-account transaction listings and opening balances. Most methods put a SQL string
 * together from fixed text, values and filter fragments that the caller supplies, run it against
 * Connection.conn through SqlHelper or getQueryDataSet, and return a DataSet, DataTable, string or
 * decimal. The tree is built by getNLAccountTree, which recreates the shared dsGroupList table;
 * getGroupList and getNlAccountList then append rows to it depth first. fillOpenBalance rewrites
 * tblTempCustOpenBal on every call, so that table only holds the result of the latest run. Period
 * arguments are read as text with the period number before a "/" and a four-digit year after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Instances keep state between calls. dsGroupList gathers tree rows across the recursive
    /// calls, and dsAccountDetails holds the latest detail listing. Two tree builds running at the
    /// same time on one instance would mix their rows into one table.
    /// </summary>
    class NLReportQueries
    {
         /// <summary>
         /// The output table of the tree walk. getNLAccountTree replaces it and defines its eight
         /// columns; getGroupList and getNlAccountList only add rows. Until a tree build has run,
         /// the table has no columns, so setting a named column on a new row throws.
         /// </summary>
         private DataTable dsGroupList = new DataTable();
         /// <summary>
         /// Replaced on every getAccountTranDetails call and returned from it. The caller and this
         /// field therefore share the same DataSet until the next call.
         /// </summary>
         DataSet dsAccountDetails = new DataSet();
         /// <summary>
         /// Holds the intGroupLevel of the group row that getGroupList added most recently. It is
         /// read straight away as the parent level for that group's recursive call, so nested calls
         /// that overwrite it later do not change the value already passed down.
         /// </summary>
         public int grpLevele;
        public string filterCriterial { get; set; }
        public int groupLevel { get; set; }
        public int MyProperty { get; set; }
        public DataTable getNLAccountTree(bool fIsBalanceSheet)
        {
            try
            {
                string strCriteria = string.Empty;

                // Balance Sheet Accounts
                if (fIsBalanceSheet)
                {
                    strCriteria = " intGroupLevel = 1  AND (strGroupType = 'A' or strGroupType = 'L')";
                }
                else
                {
                    strCriteria = " intGroupLevel = 1  AND (strGroupType = 'I' or strGroupType = 'E')";
                }

                // A new table on each call keeps rows from an earlier tree out of this one. The
                // columns must exist before getGroupList adds its first row.
                dsGroupList = new DataTable();
                dsGroupList.Columns.Add("strCode", typeof(string));
                dsGroupList.Columns.Add("strDescription", typeof(string));
                dsGroupList.Columns.Add("strPGroupCode", typeof(string));
                dsGroupList.Columns.Add("strGroupType", typeof(string));
                dsGroupList.Columns.Add("intGroupLevel", typeof(int));
                dsGroupList.Columns.Add("fIsMirrorAcc", typeof(int));
                dsGroupList.Columns.Add("strMAccCode", typeof(string));
                dsGroupList.Columns.Add("strCodeType", typeof(string));
                dsGroupList.AcceptChanges();

                // The root call passes level 1, but its criteria contains "intGroupLevel = 1", so
                // getGroupList fetches no accounts at this level. Only the recursive calls keyed
                // by parent code do.
                getGroupList(strCriteria, 1);

                // The copy is returned, so the caller can edit or keep the result without sharing
                // rows with dsGroupList. The next tree build replaces that table anyway.
                DataTable dsCopyGroupList = dsGroupList.Copy();
                dsCopyGroupList.AcceptChanges();
                return dsCopyGroupList;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds every group that matches strCriteria, then recurses into that group's children.
        /// After the loop, for any call other than the root call, it also adds the accounts of the
        /// parent group named in the criteria. strCriteria is raw SQL placed straight after WHERE.
        /// It must not be empty, because the statement would then read "WHERE  ORDER BY" and fail.
        /// groupLevel is the level of the parent group whose children are being listed.
        /// </summary>
        public void getGroupList(string strCriteria, int groupLevel)
        {

            try
            {
                string strQuery = "";

                strQuery = "SELECT strGroupCode, strGroupName, intGroupLevel, strPGroupCode, strGroupType  FROM tblGroupMaster " +
                          "WHERE ";

                if (strCriteria != "")
                {
                    strQuery += strCriteria;
                }

                strQuery += " ORDER BY strGroupCode asc";

                // Groups come back ordered by strGroupCode, so siblings appear in the tree in code
                // order and each is followed by its whole subtree.
                DataSet dsStaff = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);

                if (dsStaff.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in dsStaff.Tables[0].Rows)
                    {
                        DataRow dRow = dsGroupList.NewRow();

                        dRow["strCode"] = row["strGroupCode"].ToString();
                        dRow["strDescription"] = row["strGroupName"].ToString();
                        dRow["strPGroupCode"] = row["strPGroupCode"].ToString();
                        dRow["strGroupType"] = row["strGroupType"].ToString();
                        dRow["intGroupLevel"] = Convert.ToInt32(row["intGroupLevel"]);
                        // Group rows are never mirror accounts and carry no mirror code.
                        // strCodeType "G" tells group rows apart from account rows, which
                        // getNlAccountList marks "A".
                        dRow["fIsMirrorAcc"] = 0;
                        dRow["strMAccCode"] = string.Empty;
                        dRow["strCodeType"] = "G";
                        
                        dsGroupList.Rows.Add(dRow);
                        dsGroupList.AcceptChanges();

                        // Hold group level
                        grpLevele = Convert.ToInt32(row["intGroupLevel"]);

                        // Recursive Function
                        getGroupList("strPGroupCode='" + row["strGroupCode"].ToString() + "'", grpLevele);
                    }
                }

                // Fetch NL accounts realted to last group of the tree
                if (!strCriteria.Contains("intGroupLevel = 1"))
                {
                    // Reached only from recursive calls, whose criteria has the form
                    // strPGroupCode='X'. The text between the first and the last single quote is
                    // the parent group code. Example: "strPGroupCode='110'" has quotes at indexes
                    // 14 and 18, so Substring(15, 3) gives "110". Because of this step, a group's
                    // accounts are listed after all of its child groups.
                    string strLastGroupCode = strCriteria.Substring(strCriteria.IndexOf("'") + 1, strCriteria.LastIndexOf("'") - (strCriteria.IndexOf("'") + 1));
                    // Accounts are placed one level below their group. A group at intGroupLevel 2
                    // lists its accounts at level 3.
                    getNlAccountList("tblAccountMaster.strGroupCode = '" + strLastGroupCode + "'", groupLevel + 1);
                }
            }
            catch (Exception)
            {
                throw;
            }  
        }


        /// <summary>
        /// Appends account rows that match strCriteria to dsGroupList. Each account is joined to
        /// its group to get strGroupType. As in getGroupList, the criteria follows a trailing "AND"
        /// and must not be empty.
        /// </summary>
        public void getNlAccountList(string strCriteria, int level)
        {
            try
            {
                string strQuery = "";

                strQuery = "SELECT strNlAccCode, strNlAccName, tblAccountMaster.strGroupCode, fIsMirrorAcc, " +
                            "strGroupType, strMAccCode  FROM  " +
                            "tblAccountMaster, tblGroupMaster  " +
                            "WHERE tblGroupMaster.strGroupCode = tblAccountMaster.strGroupCode " +
                            "AND fIsMirrorAcc=0  AND ";

                if (strCriteria != "")
                {
                    strQuery += strCriteria;
                }

                strQuery += " ORDER BY  strNlAccCode";

                DataSet dsStaff = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);

                if (dsStaff.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in dsStaff.Tables[0].Rows)
                    {
                        DataRow dRow = dsGroupList.NewRow();

                        dRow["strCode"] = row["strNlAccCode"].ToString();
                        dRow["strDescription"] = row["strNlAccName"].ToString();
                        dRow["strPGroupCode"] = row["strGroupCode"].ToString();
                        dRow["strGroupType"] = row["strGroupType"].ToString();
                        // The level comes from the caller instead of the database, because this
                        // query returns no level for accounts.
                        dRow["intGroupLevel"] = level;
                        dRow["fIsMirrorAcc"] = Convert.ToBoolean(row["fIsMirrorAcc"]);
                        dRow["strMAccCode"] = row["strMAccCode"].ToString();
                        dRow["strCodeType"] = "A";
                        
                        dsGroupList.Rows.Add(dRow);
                        dsGroupList.AcceptChanges();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Returns the strMAccCode of every mirror account, one row per mirror account. There is no
        /// DISTINCT, so two mirror accounts that point at the same code give two rows.
        /// </summary>
        public DataSet getNLFCAccountList()
        {
            try
            {
                string defaultQuery = string.Empty;
                defaultQuery = "select strMAccCode from tblAccountMaster where fIsMirrorAcc =1";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, defaultQuery);
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Lists each distinct code of one analysis column whose value lies between the two bounds,
        /// both bounds included. GROUP BY collapses repeated codes into one row. A null bound is
        /// sent as an empty string.
        /// </summary>
        public DataSet getAnalysisList(int analCode, string fromAnalCode, string toAnalCode)
        {
            try
            {
                // The column name comes from the integer, so only digits enter the SQL text here.
                // For example, 2 selects strAnal2Code. A number with no matching column makes the
                // query fail.
                string analColCode = "strAnal" + analCode.ToString() + "Code";
                string defaultQuery = "Select " + analColCode + " as analysisCode " +
                   "FROM tblNlAnalysisMaster WHERE " + analColCode + " BETWEEN @fromAnalCode AND @toAnalCode " +
                   "GROUP BY " + analColCode;

                return getQueryDataSet(defaultQuery,
                                       new SqlParameter("@fromAnalCode", fromAnalCode ?? string.Empty),
                                       new SqlParameter("@toAnalCode", toAnalCode ?? string.Empty));
            }
            catch (Exception)
            {
                throw;
            }  
        }


        /// <summary>
        /// Returns each distinct non-null code of the chosen analysis column as strAnalCode. There
        /// is no ORDER BY, so the row order is whatever the server returns.
        /// </summary>
        public DataSet getAnalCodeList(int analCode)
        {
            try
            {
                string analColCode = "strAnal" + analCode.ToString() + "Code";
                string defaultQuery = "SELECT distinct " + analColCode + " as strAnalCode From tblNlAnalysisMaster " +
                   "where " + analColCode + " is not null";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, defaultQuery);
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Returns the net amount for one account, or for a group plus its direct child groups,
        /// over a window set by the flags. The result is then optionally negated and divided by the
        /// scaling factor. Example: a balance-sheet account with 1500 debit and 500 credit gives
        /// 1000. With polarity changed it becomes -1000, and with a factor of 1000 it becomes -1.
        /// </summary>
        public decimal getTranAmount(bool fIsBalanceSheet, string prmstrcode, bool prmblnIsGroupCode, bool prmblnChangePolarity, 
                                    bool prmblnIsForYTD, bool prmblnDoNotShowZeroAcc, int prmintPeriod, int prmintYear, string prmstrAnalysisCode,
                                    bool fIsSelectByPeriod, string firstdate, string lastdate, string periodFilter, string analysisFilter, 
                                    int cboScalingFactor, bool isRptCostCentre)
        {
            try
            {
                
                decimal tranAmount;
                tranAmount = 0;
                string defaultQuery = string.Empty;

                string colName = "";

                // Balance-sheet amounts are debit minus credit; income-statement amounts are
                // credit minus debit. An income account with more credits therefore comes out
                // positive.
                if (fIsBalanceSheet)
                {
                    colName = "SUM(curDr) - SUM(curCr)";
                }
                else
                {
                    colName = "SUM(curCr) - SUM(curDr)";
                }

                defaultQuery = "";

                defaultQuery = " Select " + colName + " AS Amount FROM ";

                // In period mode the amount is read from TemptblPeriodSummary. Otherwise it is
                // read from journal headers joined to their tblNlTran lines, which lets the date
                // filters below apply to datTranDate.
                if (fIsSelectByPeriod == true)
                {
                    defaultQuery += "TemptblPeriodSummary";
                }
                else
                {
                    defaultQuery += "tblJournalDescHead, tblNlTran";
                }

                defaultQuery += ", tblAccountMaster";

                if (prmblnIsGroupCode)
                {
                    defaultQuery += ", tblGroupMaster";
                }

                if (fIsSelectByPeriod == true)
                {
                    defaultQuery += " WHERE TemptblPeriodSummary.strNlAccCode = tblAccountMaster.strNlAccCode " + "";
                }
                else
                {
                    defaultQuery += " WHERE tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo ";
                    defaultQuery += " AND tblNlTran.strNlAccCode = tblAccountMaster.strNlAccCode ";
                }
                if (prmblnIsGroupCode)
                {
                    // Group mode matches accounts whose group is the code, or whose group's parent
                    // is the code. This reaches only one level down. With 110 under 100 and 111
                    // under 110, code 100 covers the accounts of 100 and 110, but not those of
                    // 111.
                    defaultQuery = defaultQuery + " " +
                                    "AND tblAccountMaster.strGroupCode = tblGroupMaster.strGroupCode " +
                                    "AND (tblAccountMaster.strGroupCode = @strCode";
                    defaultQuery = defaultQuery + " OR tblGroupMaster.strPGroupCode = @strCode)";

                }
                else
                {
                    defaultQuery = defaultQuery + " " +
                                    "AND tblAccountMaster.strNlAccCode = @strCode";
                }

                // Balance-sheet amounts are cumulative. In both modes the caller's periodFilter is
                // extended so that the total includes everything before the window, not just the
                // window itself.
                if (fIsBalanceSheet)
                {
                    if (fIsSelectByPeriod == true)
                    {
                        // periodFilter must begin, once trimmed, with a three-character connector
                        // such as "AND"; Substring(3) strips it. Example: " AND (intYearNo = 7 AND
                        // intPeriod <= 6)" becomes " AND ( (intYearNo = 7 AND intPeriod <= 6) OR
                        // (intYearNo  < 7) ) ", which adds every earlier year. A trimmed filter
                        // shorter than three characters throws.
                        periodFilter = periodFilter.Trim();
                        periodFilter = periodFilter.Substring(3);
                        periodFilter = periodFilter + " OR (intYearNo  < " + prmintYear.ToString() + ") ";
                        periodFilter = " AND (" + periodFilter + ") ";
                    }
                    else
                    {
                        // In date mode the caller's periodFilter is kept, and the dates are
                        // further limited to the inclusive range between @firstDate and @lastDate.
                        periodFilter = periodFilter + " AND (datTranDate >= @firstDate AND datTranDate <= @lastDate) ";
                    }
                    defaultQuery = defaultQuery + periodFilter + analysisFilter;
                }
                else
                {
                    if (fIsSelectByPeriod == true)
                    {
                        // When both a period and a year are given, year to date covers periods 1
                        // through prmintPeriod of that year. For example, period 4 gives intPeriod
                        // 1 to 4. Otherwise only that single period is used. Cost-centre reports
                        // leave out analysisFilter in the year-to-date case only.
                        if (prmintPeriod != 0 && prmintYear != 0)
                        {
                            if (prmblnIsForYTD) // Year To Date
                            {
                                defaultQuery = defaultQuery + " AND ( intPeriod >= " + 1.ToString() + " and intPeriod <= " + prmintPeriod.ToString() + " AND intYearNo = " + prmintYear.ToString() + ") " + (isRptCostCentre ? "" : analysisFilter);
                            }
                            else
                            {
                                defaultQuery = defaultQuery + " AND ( intPeriod = " + prmintPeriod.ToString() + " AND intYearNo = " + prmintYear.ToString() + ") " + analysisFilter;
                            }
                        }
                        else
                        {
                            // A period or year of 0 hands the window entirely to the caller's
                            // periodFilter.
                            defaultQuery = defaultQuery + periodFilter + analysisFilter;
                        }
                    }
                    else
                    {
                        // Year to date by date runs from the first of January of prmintYear up to
                        // @lastDate. This needs a last date; without one, the caller's
                        // periodFilter is used instead.
                        if (prmblnIsForYTD && lastdate != "")
                        {
                            defaultQuery = defaultQuery + " AND ( datTrandate >= '01/01/" + prmintYear.ToString() + "' and datTrandate <= @lastDate) " + analysisFilter;
                        }
                        else
                        {
                            defaultQuery = defaultQuery + periodFilter + analysisFilter;
                        }
                    }
                }

                // There is no GROUP BY, so HAVING tests the single total row. When debit minus
                // credit nets to zero, no row comes back and the amount stays 0. The test always
                // uses debit minus credit, whichever sign convention applies.
                if (prmblnDoNotShowZeroAcc)
                {
                    defaultQuery += " HAVING SUM(curDr) - SUM(curCr) <> 0 ";
                }

                // All three parameters are always added. The query text decides which of them are
                // actually referenced.
                DataSet dsTrn = getQueryDataSet(defaultQuery,
                                                new SqlParameter("@strCode", prmstrcode ?? string.Empty),
                                                new SqlParameter("@firstDate", firstdate ?? string.Empty),
                                                new SqlParameter("@lastDate", lastdate ?? string.Empty));

                if (dsTrn.Tables[0].Rows.Count > 0)
                {
                    // SUM over no matching lines returns NULL. NULL reads as an empty string here,
                    // so the amount becomes 0.
                    tranAmount = dsTrn.Tables[0].Rows[0]["Amount"].ToString() != "" ? Convert.ToDecimal(dsTrn.Tables[0].Rows[0]["Amount"]) : 0;
                }

                if (prmblnChangePolarity)
                {
                    tranAmount = -1 * tranAmount;
                }
                // A factor of 0 or 1 leaves the amount unscaled. Example: 2500 with a factor of
                // 1000 returns 2.5.
                if(cboScalingFactor > 1)
                {
                    tranAmount = tranAmount / cboScalingFactor;
                }
                return tranAmount;

            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Runs the caller's query as a scalar and reports whether the first column of the first
        /// row holds non-blank text. No rows, NULL or whitespace all give false. A numeric 0
        /// becomes "0" and gives true, so a COUNT(*) query returns true even when the count is
        /// zero.
        /// </summary>
        public bool IsExist(string defaultQuery)
        {
            try
            {
                string recExist =  Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, defaultQuery));

                if(recExist == null){
                    return false;
                }
                else if (recExist.Trim() == ""){
                    return false;
                }
                else{
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Returns the non-blank strMAccCode values of the accounts in the range as a
        /// comma-separated list of quoted codes. Example: M1 and M2 give "'M1','M2'", which
        /// getUnionMasterQuery puts inside an IN (...) list. An empty bound drops that side of the
        /// range. When no account has a mirror code, the result is "".
        /// </summary>
        public string getNlMirrAccountList(string fromNlAccCode, string toNlAccCode)
        {
            try
            {
                string mirrorList;
                mirrorList = "";
                string defaultQuery = "";
                defaultQuery = "select * from tblAccountMaster  where strNlAccCode<>'' " +
                               ((fromNlAccCode != "") ? " and strNlAccCode>=@fromNlAccCode " : "");

                defaultQuery += (toNlAccCode != "") ? " and strNlAccCode<=@toNlAccCode " : "";

                DataSet nlDs = getQueryDataSet(defaultQuery,
                                               new SqlParameter("@fromNlAccCode", fromNlAccCode ?? string.Empty),
                                               new SqlParameter("@toNlAccCode", toNlAccCode ?? string.Empty));

                mirrorList = "";
                if (nlDs.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in nlDs.Tables[0].Rows)
                    {
                        if (row["strMAccCode"].ToString().Trim() != "")
                        {
                            if (mirrorList != "")
                            {
                                mirrorList += ",";
                            }
                            // Each code is inserted exactly as stored, between single quotes. A
                            // comma goes before every code except the first.
                            mirrorList = mirrorList + "'" + row["strMAccCode"].ToString() + "'";
                        }
                    }
                }
                return mirrorList;
            }
            catch (Exception)
            {
                throw;
            }  
        }

        public DataSet getNlAccountListInRange(string mrrAccList, bool isMultiCur, bool fIsSelectByPeriod, string fromAcc, string toAcc, string fromAnal1, string toAnal1,
                                                string fromAnal2, string toAnal2, string fromAnal3, string toAnal3, string fromPeriod, string toPeriod, string periodFilterCondition,
                                                string fromCur, string toCur, string JournalfilterCondition)
        {
            try
            {
                DataSet nlDs = new DataSet(); 
                string unionQry = "";

                unionQry = getUnionMasterQuery(mrrAccList, true, true, isMultiCur, fIsSelectByPeriod, fromAcc, toAcc, fromAnal1, toAnal1,
                                                 fromAnal2, toAnal2, fromAnal3, toAnal3, fromPeriod, toPeriod, periodFilterCondition,
                                                fromCur, toCur, JournalfilterCondition);

                unionQry += " UNION ";

                unionQry += getUnionMasterQuery(mrrAccList, false, true, isMultiCur, fIsSelectByPeriod, fromAcc, toAcc, fromAnal1, toAnal1,
                                                fromAnal2, toAnal2, fromAnal3, toAnal3, fromPeriod, toPeriod, periodFilterCondition,fromCur, toCur, JournalfilterCondition);

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, unionQry);

            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Builds one SELECT that lists each account with its net amount for either the
        /// balance-sheet or the income-statement group types. Balance-sheet rows are cumulative up
        /// to toPeriod; income rows cover fromPeriod to toPeriod. Both calls in this class pass
        /// fIsAccount as true, which limits the range by T.strNlAccCode. Filter strings from the
        /// caller are appended unchanged, so each must start with a connector such as " AND", or be
        /// empty.
        /// </summary>
        public string getUnionMasterQuery(string mrrAccList, bool fIsForALAccounts, bool fIsAccount, bool isMultiCur, bool fIsSelectByPeriod, 
                                          string fromAcc, string toAcc, string fromAnal1, string toAnal1, string fromAnal2, string toAnal2,
                                          string fromAnal3, string toAnal3, string fromPeriod, string toPeriod, string periodFilterCondition, 
                                          string fromCur, string toCur, string JournalfilterCondition)
        {
            try
        {
            string defaultQuery = "";

             // A mirror account is listed under the code it mirrors (strMAccCode) as strNLAccCode,
             // while ActAccCode keeps its own code. This lets callers merge the account with its
             // target and still query the real one.
             defaultQuery += "SELECT DISTINCT (CASE WHEN A.fIsMirrorAcc = 1 THEN A.strMAccCode ELSE A.strNLAccCode END) AS strNLAccCode, A.strNlAccCode AS ActAccCode, A.strNLAccName,A.strGroupcode,A.strCurCode,A.fIsMirrorAcc, A.strMAccCode,G.strGroupType, ";

                // In multi-currency mode NetAmount sums the foreign-currency columns; otherwise it
                // sums the base debit and credit.
                if(isMultiCur){
                    defaultQuery += " SUM(curFCDr-curFCCr) AS NetAmount";
                }
                else{
                    defaultQuery += " SUM(curDr-curCr) AS NetAmount";
                }

                // The Source literal is added only in period mode. It keeps the two halves of the
                // UNION in getNlAccountListInRange apart.
                if (fIsSelectByPeriod == true)
                {
                    if (fIsForALAccounts)
                    {
                        defaultQuery += " ,'Q1' as Source ";
                    }
                    else
                    {
                        defaultQuery += " ,'Q2' as Source ";
                    }
                }

            defaultQuery += " FROM tblAccountMaster AS A,tblGroupMaster AS G,tblJournalDescHead, tblNlTran AS T WHERE A.strGroupCode = G.strGroupCode AND T.strNlAccCode = A.strNlAccCode AND tblJournalDescHead.curNlJrnlNo = T.curNlJrnlNo";

            if(fIsForALAccounts)
            {defaultQuery += " AND (strGroupType = 'A' OR strGroupType = 'L')";}
            else
            {defaultQuery += " AND (strGroupType = 'I' OR strGroupType = 'E')";}

            string tableName = "";
            string searchQuery = "";

            if(fIsAccount){
            tableName = "T";

                // The bounds go into quoted literals after sqlLiteral doubles any quotes. When
                // both bounds are given they are joined with "and".
                if(fromAcc != ""){
                    searchQuery = " (T.strNlAccCode>='" + sqlLiteral(fromAcc) + "') ";
                }

                if(toAcc != ""){
                    if(searchQuery != ""){
                        searchQuery += " and";
                    }
                    searchQuery = searchQuery + " (T.strNlAccCode<='" + sqlLiteral(toAcc) + "') ";
                }

                // The mirror list is ORed in only when at least one bound exists. This keeps
                // mirror target accounts outside the range. Example: range 1000 to 1999 with
                // mrrAccList "'5000'" gives " (( (T.strNlAccCode>='1000')  and
                // (T.strNlAccCode<='1999') ) OR T.strNlAccCode IN ('5000'))". With no bounds, no
                // account filter is added at all.
                if(searchQuery != ""){
                    defaultQuery += " and ";
                    if(mrrAccList != ""){
                        searchQuery = " ((" + searchQuery + ") OR T.strNlAccCode IN (" + mrrAccList + "))";
                    }
                }

                defaultQuery += searchQuery;

                }
            else{
                tableName = "tblNlTran";
                searchQuery = setFilterCondition(fromAcc, toAcc, "tblGroupMaster.strGroupCode");
                defaultQuery += searchQuery;
                }

                // Each analysis filter starts with " and" or is empty, so the three can be chained
                // directly. tableName sets which table's columns they test.
                defaultQuery += setFilterCondition(fromAnal1, toAnal1, tableName + ".strAnal1Code");
                defaultQuery += setFilterCondition(fromAnal2, toAnal2, tableName + ".strAnal2Code");
                defaultQuery += setFilterCondition(fromAnal3, toAnal3, tableName + ".strAnal3Code");

                if (fIsSelectByPeriod == true)
                {
                    if (fIsForALAccounts)
                    {
                        // The balance-sheet period window covers everything up to toPeriod: years
                        // up to the year after the last "/", minus the periods after the first two
                        // characters within that final year. Example: "06/YYYY" keeps periods 1 to
                        // 6 of YYYY plus all earlier years. toPeriod must start with a two-digit
                        // period.
                        defaultQuery = defaultQuery + " AND (intTranYear <= " + Convert.ToInt32(toPeriod.Substring(toPeriod.LastIndexOf("/") + 1, 4)) + " AND NOT(intTranPeriod > " + Convert.ToInt32(toPeriod.Substring(0, 2)) + " AND intTranYear = " + Convert.ToInt32(toPeriod.Substring(toPeriod.LastIndexOf("/") + 1, 4)) + ")) " + "AND strGroupType In ('L','A')";
                    }
                    else
                    {
                        // The income-statement period window is entirely the caller's
                        // periodFilterCondition.
                        defaultQuery = defaultQuery + periodFilterCondition + " AND strGroupType In ('E','I')"; ;
                    }
                }
                else
                {
                    // Date mode parses fromPeriod and toPeriod with Convert.ToDateTime using the
                    // current culture, then writes them as MM/dd/yyyy literals. Balance-sheet rows
                    // take every line up to toPeriod. Income rows take lines between the two
                    // dates, both ends included.
                    if (fIsForALAccounts)
                    {
                        defaultQuery = defaultQuery + " AND (datTrandate <='" + Convert.ToDateTime(toPeriod).ToString("MM/dd/yyyy") + "')";
                    }
                    else
                    {
                        defaultQuery = defaultQuery + " AND (datTrandate >='" + Convert.ToDateTime(fromPeriod).ToString("MM/dd/yyyy") + "' AND datTrandate <='" + Convert.ToDateTime(toPeriod).ToString("MM/dd/yyyy") + "')";
                    }
                }
                // Multi-currency mode also limits the currency range and drops accounts held in
                // the host currency GlobalVeriables.gstrHostCurCode.
                if (isMultiCur)
                {
                    defaultQuery += setFilterCondition(fromCur, toCur, "strCurrencyCode");
                    defaultQuery = defaultQuery + " AND A.strCurCode <> '" + GlobalVeriables.gstrHostCurCode + "'";
                }

                // Deleted transaction lines are excluded. JournalfilterCondition is placed before
                // that clause.
                defaultQuery = defaultQuery + JournalfilterCondition + " and fIsDeleted = 0";


                // Grouping per account turns NetAmount into one total per account row.
                defaultQuery +=  " GROUP BY A.strNLAccCode,A.strNlAccCode,A.strNLAccName,A.strGroupcode,A.strCurCode,A.fIsMirrorAcc,A.strMAccCode,G.strGroupType";

               return defaultQuery;

            }
            catch (Exception)
            {
                throw;
            } 
        }


        /// <summary>
        /// Returns zero, one or two " and (...)" clauses for an inclusive range on strVariable,
        /// skipping any bound that is an empty string. Example: ("A1", "", "x") gives " and
        /// (x&gt;='A1')". The values pass through sqlLiteral, but strVariable is inserted as raw
        /// SQL. A null bound is not "", so it adds a clause that compares against ''.
        /// </summary>
        public string setFilterCondition(string fromControl, string toControl, string strVariable)
        {
            try
            {
                string searchQuery;
                searchQuery = "";
                if (fromControl != "")
                {
                    searchQuery = searchQuery + " and (" + strVariable + ">='" + sqlLiteral(fromControl) + "')";
                }

                if (toControl != "")
                {
                    searchQuery = searchQuery + " and (" + strVariable + "<='" + sqlLiteral(toControl) + "')";
                }

                return searchQuery;
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. For
        /// example, a'b becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string sqlLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }


        /// <summary>
        /// Returns one row with the lowest and highest journal numbers. Both are NULL when
        /// tblJournalDescHead is empty.
        /// </summary>
        public DataSet getMinMaxJrnlNo()
        {
            try
            {
                DataSet JNoDs = new DataSet();
                string defaultQueryJrnl = "select MIN(curNlJrnlNo) as minJrnl,max(curNlJrnlNo) as maxjrnl from tblJournalDescHead";
                JNoDs = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, defaultQueryJrnl);
                return JNoDs;
            }
            catch (Exception ex)
            {
                throw ex;
            }  
        }

        /// <summary>
        /// Returns the currency symbol of the account's currency, taken from the first joined row.
        /// It is "" when the account is not found or its currency is missing from
        /// tblCurrencyMaster.
        /// </summary>
        public string getCurCode(string NLAcc)
        {
            try
            {
                string curCode = "";
                string defaultQueryCur = "Select strCurSymbl from tblCurrencyMaster as C,tblAccountMaster as A " +
                                        "WHERE C.strCurCode = A.strCurCode AND A.strNLAccCode = @nlAccCode";
                DataSet curDs = getQueryDataSet(defaultQueryCur, new SqlParameter("@nlAccCode", NLAcc ?? string.Empty));
                if (curDs.Tables[0].Rows.Count > 0)
                {
                    curCode = curDs.Tables[0].Rows[0]["strCurSymbl"].ToString();
                }
                return curCode;
            }
            catch (Exception)
            {
                throw;
            }  
        }

        //Function To Get Account Transaction Detail
        public DataSet getAccountTranDetails(string NLAccCode, string ActAccCode, bool fisShowFC, bool fIsMultiCurr, int rptListIndex, string fromAcc, string toAcc, string fromAnal1, string toAnal1,
                                            string fromAnal2, string toAnal2, string fromAnal3, string toAnal3, string fromPeriod, string toPeriod, string periodFilterCondition,
                                            string fromCur, string toCur, string JournalfilterCondition, int sortIndex, out string strSummQuery)
        {
            try
            {
                // Builds and runs the line-by-line listing for one account. Through strSummQuery
                // it also returns a debit and credit totals query carrying the same filters, which
                // the caller can run for footer totals. Every filter below is appended to both
                // strings in the same order, so the two stay in step.
                dsAccountDetails = new DataSet();
                string strDefaultSQLQuery = "";
                string strSummQry = "";
                // The account code is escaped once here because it is embedded as a literal in
                // both queries.
                ActAccCode = sqlLiteral(ActAccCode);

                // The multi-currency listing always includes the exchange rate and the
                // foreign-currency columns, and its totals sum foreign-currency amounts. The other
                // listing adds those columns only when fisShowFC is set, and its totals use base
                // currency.
                if (fIsMultiCurr)
                {
                    // Each line's net amount goes to Debit when positive and to Credit when
                    // negative. Example: 0 debit and 40 credit gives Debit 0 and Credit 40. Period
                    // reads as year, "/", then the zero-padded period, such as "/03" for period 3.
                    // The left join to the sales and purchase headers keeps lines with no voucher.
                    // Description and Reference are chosen by strTranFrom.
                    strDefaultSQLQuery = "SELECT  tblNlTran.curNlJrnlNo AS [JrnlNo], Convert(varchar(10),CONVERT(date,tblJournalDescHead.datTranDate,106),103) AS [Date] ,tblJournalDescHead.strTranFrom AS [Type], cast((tblJournalDescHead.intTranYear) as varchar(4)) + '/' + RIGHT('0' + LTRIM(STR(tblJournalDescHead.intTranPeriod, 2)), 2) AS [Period],  tblNlTran.strAnalCode AS [Analysis], tblNlTran.strNarration AS [Narration], Case When strTranFrom='JE' then StrNlJrnlDesc When strTranFrom='BBP' then StrNarration Else StrVouchDesc End As [Description], Case When strTranFrom='BBP' Then StrFoliono Else StrVouchRef End As [Reference],curExchangeRate AS ExchRate, (CASE WHEN curDr-curCr > 0 THEN curDr-curCr ELSE 0 END) AS Debit, (CASE WHEN curCr-curDr > 0 THEN curCr-curDr ELSE 0 END) AS Credit, (CASE WHEN curFCDr - curFCCr > 0 THEN curFCDr - curFCCr ELSE 0 END) AS FCDebit, (CASE WHEN curFCCr - curFCDr > 0 THEN curFCCr - curFCDr ELSE 0 END) AS FCCredit FROM ((tblNlTran  INNER JOIN tblJournalDescHead ON tblNlTran.curNlJrnlNo =  tblJournalDescHead.curNlJrnlNo) Left Join  (Select CurnlJrnlNo, StrVouchDesc,StrVouchRef From tblTranHeader Union Select CurnlJrnlNo, StrVouchDesc,StrVouchRef From tblPlTranHeader) As SlPlTran ON tblnltran.CurNlJrnlNo =SlPlTran.CurNlJrnlNo)  WHERE tblNlTran.strNLAccCode = '" + ActAccCode + "' ";

                    strSummQry = "SELECT SUM(tblNlTran.curFCDr) AS [Debit],sum(tblNlTran.curFCCr) AS [Credit] FROM (tblNlTran INNER JOIN tblJournalDescHead ON tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo) WHERE tblNlTran.strNLAccCode = '" + ActAccCode + "' ";
                }
                else
                {
                    strDefaultSQLQuery = "SELECT tblNlTran.curNlJrnlNo AS [JrnlNo], Convert(varchar(10),CONVERT(date,tblJournalDescHead.datTranDate,106),103) AS [Date], strTranFrom AS [Type], cast((tblJournalDescHead.intTranYear) as varchar(4)) + '/' + RIGHT('0' + LTRIM(STR(tblJournalDescHead.intTranPeriod, 2)), 2) AS [Period],  tblNlTran.strAnalCode AS [Analysis], strNarration AS [Narration], Case When strTranFrom='JE' Then StrNlJrnlDesc When strTranFrom='BBP' then StrNarration Else StrVouchDesc ENd As [Description], Case When strTranFrom='BBP' then StrFoliono Else StrVouchRef End As [Reference], (CASE WHEN curDr-curCr > 0 THEN curDr-curCr ELSE 0 END) AS Debit, (CASE WHEN curCr-curDr > 0 THEN curCr-curDr ELSE 0 END) AS Credit";
                    if (fisShowFC)
                    {
                        strDefaultSQLQuery += ",tblNlTran.curExchangeRate AS ExchRate, (CASE WHEN tblNlTran.curFCDr - tblNlTran.curFCCr > 0 THEN tblNlTran.curFCDr - tblNlTran.curFCCr ELSE 0 END) AS FCDebit,  (CASE WHEN tblNlTran.curFCCr - tblNlTran.curFCDr > 0 THEN tblNlTran.curFCCr - tblNlTran.curFCDr ELSE 0 END) AS FCCredit ";
                    }
                    strDefaultSQLQuery += " FROM ((tblNlTran Inner Join tblJournalDescHead on tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo) Left Join  (Select CurnlJrnlNo, StrVouchDesc,StrVouchRef From tblTranHeader Union Select CurnlJrnlNo, StrVouchDesc,StrVouchRef From  tblPlTranHeader) As SlPlTran ON tblnltran.CurNlJrnlNo =SlPlTran.CurNlJrnlNo) ";
                    strDefaultSQLQuery += "where tblNlTran.strNLAccCode = '" + ActAccCode + "'  AND tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo ";

                    strSummQry = "SELECT SUM(tblNlTran.curDr) as [Debit], SUM(tblNlTran.curCr) as [Credit] FROM tblNlTran,tblJournalDescHead  where tblNlTran.strNLAccCode = '" + ActAccCode + "'  AND tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo ";
                }

                if (rptListIndex == 1)
                {
                }

                // periodFilterCondition and, further down, JournalfilterCondition are appended
                // exactly as given. Each must begin with a connector such as " AND", or be empty.
                strDefaultSQLQuery += periodFilterCondition;
                strSummQry += periodFilterCondition;

                if (fIsMultiCurr)
                {
                    strDefaultSQLQuery += setFilterCondition(fromCur, toCur, "strCurrencyCode");
                    strSummQry += setFilterCondition(fromCur, toCur, "strCurrencyCode");
                }

                strDefaultSQLQuery += setFilterCondition(fromAnal1, toAnal1, "tblNlTran.strAnal1Code");
                strSummQry += setFilterCondition(fromAnal1, toAnal1, "tblNlTran.strAnal1Code");

                strDefaultSQLQuery += setFilterCondition(fromAnal2, toAnal2, "tblNlTran.strAnal2Code");
                strSummQry += setFilterCondition(fromAnal2, toAnal2, "tblNlTran.strAnal2Code");

                strDefaultSQLQuery += setFilterCondition(fromAnal3, toAnal3, "tblNlTran.strAnal3Code");
                strSummQry += setFilterCondition(fromAnal3, toAnal3, "tblNlTran.strAnal3Code");
                strDefaultSQLQuery += " AND tblNlTran.fIsDeleted = 0 ";
                strSummQry += " AND tblNlTran.fIsDeleted = 0 ";
                strDefaultSQLQuery += JournalfilterCondition;
                strSummQry += JournalfilterCondition;

                // sortIndex values 0 to 3 choose the order of the listing; any other value leaves
                // it unordered. The totals query is never ordered.
                switch (sortIndex)
                {
                    case 0:
                        strDefaultSQLQuery += " ORDER BY tblNlTran.curNlJrnlNo ";
                        break;
                    case 1:
                        strDefaultSQLQuery += " ORDER BY tblJournalDescHead.intTranYear,tblJournalDescHead.intTranPeriod,tblJournalDescHead.curNlJrnlNo ";
                        break;
                    case 2:
                        strDefaultSQLQuery += " ORDER BY tblJournalDescHead.datTranDate,tblJournalDescHead.curNlJrnlNo ";
                        break;
                    case 3:
                        strDefaultSQLQuery += " ORDER BY tblNlTran.strAnalCode,tblNlTran.curNlJrnlNo ";
                        break;
                }

                strSummQuery = strSummQry;

                // A CommandTimeout of 0 lets the listing run without a time limit. Fill opens and
                // closes the connection itself if it is closed.
                SqlDataAdapter dadAccDetails = new SqlDataAdapter(strDefaultSQLQuery, Connection.conn);
                dadAccDetails.SelectCommand.CommandTimeout = 0;
                dadAccDetails.Fill(dsAccountDetails);
                return dsAccountDetails;
            }
            catch (Exception ex)
            {
                throw ex;
            }  
        }


        /// <summary>
        /// Returns the name of the first group of the given type. There is no ORDER BY, so when
        /// several groups share the type, which one is returned is not fixed. Returns "" when none
        /// exists.
        /// </summary>
        public string getGroupName(string groupType)
        {
            try
            {
                string strGrpName = "";
                string defaultQuery = "select strGroupName from tblGroupMaster where strGroupType=@groupType";

                DataSet grpDs = getQueryDataSet(defaultQuery, new SqlParameter("@groupType", groupType ?? string.Empty));
                if (grpDs.Tables[0].Rows.Count > 0)
                {
                    strGrpName = grpDs.Tables[0].Rows[0]["strGroupName"].ToString();
                }
                return strGrpName;
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Returns one row per reported code with its net balance put in either Debit or Credit.
        /// Example: 300 debit against 1000 credit gives Debit 0 and Credit 700. Mirror accounts
        /// report under their target code. Because the grouping also includes name and group type,
        /// a mirror account whose name differs from its target's still forms its own row.
        /// </summary>
        public DataSet getAccountWithoutTranDetails(bool fIsMultiCurr, int rptListIndex, string fromAcc, string toAcc, string fromAnal1, string toAnal1,
                                                    string fromAnal2, string toAnal2, string fromAnal3, string toAnal3, string fromPeriod, string toPeriod, 
                                                    string periodFilterCondition, string fromCur, string toCur, string JournalfilterCondition)
        {
            try
            {
                string strDefaultSQLQuery = "";

                if (fIsMultiCurr)
                {
                    strDefaultSQLQuery = "SELECT (CASE WHEN A.fIsMirrorAcc = 1 THEN A.strMAccCode ELSE A.strNlAccCode END) as strNlAccCode," +
                                                    "A.strNLAccName, G.strGroupType,  " +
                                                    "(CASE WHEN SUM(curFCDr)- SUM(curFCCr) > 0 THEN SUM(curFCDr)- SUM(curFCCr) ELSE 0 END) as [Debit], " +
                                                    "(CASE WHEN SUM(curFCCr)-SUM(curFCDr) > 0 THEN SUM(curFCCr)-SUM(curFCDr) ELSE 0 END) AS [Credit]" +
                                                    " FROM tblAccountMaster AS A, tblNlTran,  tblGroupMaster AS G,  tblJournalDescHead " +
                                                    " Where A.strNlAccCode = tblNlTran.strNlAccCode AND tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo AND " +
                                                    " A.strGroupCode=G.strGroupCode ";
                }
                else
                {
                    strDefaultSQLQuery = "SELECT (CASE WHEN A.fIsMirrorAcc = 1 THEN A.strMAccCode ELSE A.strNlAccCode END) as strNlAccCode," +
                                                    "A.strNLAccName, G.strGroupType,  " +
                                                    "(CASE WHEN SUM(curDr)- sum(curCr) > 0 THEN SUM(curDr)- sum(curCr) ELSE 0 END) as [Debit], " +
                                                    "(CASE WHEN sum(curCr)- SUM(curDr) > 0 THEN sum(curCr)- SUM(curDr) ELSE 0 END) AS [Credit]" +
                                                    " FROM tblAccountMaster AS A, tblNlTran,  tblGroupMaster AS G,  tblJournalDescHead " +
                                                    " Where A.strNlAccCode = tblNlTran.strNlAccCode AND tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo AND" +
                                                    " A.strGroupCode=G.strGroupCode ";
                }

                if (rptListIndex == 1)
                {
                }

                strDefaultSQLQuery += periodFilterCondition;

                // The account range tests the reported code, so a mirror account is selected by
                // the code it mirrors, not by its own code.
                strDefaultSQLQuery += setFilterCondition(fromAcc, toAcc, "(CASE WHEN A.fIsMirrorAcc = 1 THEN A.strMAccCode ELSE A.strNlAccCode END)");

                if (fIsMultiCurr)
                {
                    strDefaultSQLQuery += setFilterCondition(fromCur, toCur, "strCurrencyCode");
                }
                strDefaultSQLQuery += setFilterCondition(fromAnal1, toAnal1, "tblNlTran.strAnal1Code");
                strDefaultSQLQuery += setFilterCondition(fromAnal2, toAnal2, "tblNlTran.strAnal2Code");
                strDefaultSQLQuery += setFilterCondition(fromAnal3, toAnal3, "tblNlTran.strAnal3Code");
                if (fIsMultiCurr)
                {
                    // As in getUnionMasterQuery, multi-currency output leaves out accounts in the
                    // host currency.
                    strDefaultSQLQuery = strDefaultSQLQuery + " AND A.strCurCode <> '" + GlobalVeriables.gstrHostCurCode + "'";
                }
                strDefaultSQLQuery += " AND tblNlTran.fIsDeleted = 0 ";
                strDefaultSQLQuery += JournalfilterCondition;
                // One row per reported code, name and group type. Debit and Credit are computed
                // from the grouped sums, not from single lines.
                strDefaultSQLQuery += "GROUP BY (CASE WHEN A.fIsMirrorAcc = 1 THEN A.strMAccCode ELSE A.strNlAccCode END), A.strNLAccName, G.strGroupType";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strDefaultSQLQuery);
            }
            catch (Exception ex)
            {
                throw ex;
            }  
        }

        //Function to Fill an Open Balance
        public void fillOpenBalance(DataTable dtNLAccList, bool fisShowFC, bool fIsMultiCurr, int rptListIndex, string fromAnal1, string toAnal1,
                                    string fromAnal2, string toAnal2, string fromAnal3, string toAnal3, string fromPeriod, string toPeriod, string fromCur, string toCur, string retainProfitAcc, int curYear, bool fIsSelectByPeriod)
        {
            try
            {
                // Rebuilds tblTempCustOpenBal. It first clears the table and gives every account a
                // zero balance, then stores for each row of dtNLAccList the credit-minus-debit
                // balance before the report window. dtNLAccList needs the strGroupType,
                // ActAccCode, strNLAccCode and fIsMirrorAcc columns, like the rows of
                // getNlAccountListInRange. Accounts not listed keep 0.
                DataSet openBalDs = new DataSet();
                string strDefaultSQLQuery = "DELETE FROM tblTempCustOpenBal";
                // Deleting before inserting ensures each account appears once. The later UPDATE
                // statements rely on a row already existing for each ActAccCode.
                Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strDefaultSQLQuery));

                strDefaultSQLQuery = "INSERT INTO tblTempCustOpenBal(strCustCode,curOpenBal)  Select strNlAccCode,0 AS Amount FROM tblAccountMaster  ORDER BY strNlAccCode ";
                Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strDefaultSQLQuery));

                foreach (DataRow row in dtNLAccList.Rows)
	            {
                
                strDefaultSQLQuery = "";
                Int32 fisAccBalFromBf = 0;

                if (fromPeriod != "" && toPeriod != "")
                {
                    // The difference between the four-digit years that follow the last "/" in
                    // toPeriod and in fromPeriod. Example: "04/Y" to "03/Y+1" gives 1, meaning the
                    // window crosses a year end.
                    fisAccBalFromBf = Convert.ToInt32(toPeriod.Substring(toPeriod.LastIndexOf("/") + 1, 4)) - Convert.ToInt32(fromPeriod.Substring(fromPeriod.LastIndexOf("/") + 1, 4));
                }

                decimal openBal;
                openBal = 0;
                decimal FCopenBal;
                FCopenBal = 0;

                // Income and expense accounts open at zero when the window crosses a year end, or
                // when the number before the first "/" in fromPeriod is 1, as in "01/YYYY". Their
                // balance starts again each year.
                if ((((row["strGroupType"].ToString() == "I") || (row["strGroupType"].ToString() == "E")) && fisAccBalFromBf != 0) ||
                    (((row["strGroupType"].ToString() == "I") || (row["strGroupType"].ToString() == "E")) && fromPeriod != "" && Convert.ToInt32(fromPeriod.Substring(0, fromPeriod.IndexOf("/"))) == 1))
                {
                    openBal = 0;
                }
                else
                {
                    if (fIsMultiCurr)
                    {
                        // Multi-currency opening balances sum the foreign-currency columns of the
                        // account's own code, ActAccCode.
                        strDefaultSQLQuery = "SELECT SUM(curFCCr - curFCDr) AS amount " +
                                    "FROM (tblNlTran INNER JOIN tblJournalDescHead ON tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo) " +
                                    "WHERE tblNlTran.strNlAccCode= '" + sqlLiteral(row["ActAccCode"].ToString()) + "'";
                    }
                    else
                    {
                        strDefaultSQLQuery = "Select Sum(CurCr-CurDr) as amount ";
                        if (fisShowFC)
                        {
                            strDefaultSQLQuery += " ,Sum(tblNlTran.curFCcr-tblNlTran.curFCDr) AS FCAmount ";
                        }
                        // For mirror rows the real account code is queried. For other rows
                        // strNLAccCode already equals the account's own code.
                        strDefaultSQLQuery = strDefaultSQLQuery + " from tblNlTran,tblJournalDescHead Where tblNltran.strNlAccCode='" + sqlLiteral(Convert.ToBoolean(row["fIsMirrorAcc"]) ? row["ActAccCode"].ToString() : row["strNLAccCode"].ToString()) + "' AND tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo ";
                    }

                    // In period mode, income accounts take the earlier periods of fromPeriod's
                    // year. Example: "04/YYYY" gives periods 1 to 3 of YYYY. Balance-sheet
                    // accounts also add every earlier year. Here the year is read from the four
                    // characters after the first "/".
                    if (fIsSelectByPeriod == true)
                    {
                            if ((row["strGroupType"].ToString() == "I") || (row["strGroupType"].ToString() == "E"))
                            {
                                if (fromPeriod != "")
                                {
                                    strDefaultSQLQuery = strDefaultSQLQuery + " AND ((tblJournalDescHead.intTranPeriod <" + Convert.ToInt32(fromPeriod.Substring(0, fromPeriod.IndexOf("/"))) + ") AND tblJournalDescHead.intTranYear = " + Convert.ToInt32(fromPeriod.Substring(fromPeriod.IndexOf("/") + 1, 4)) + ")";
                                }
                            }
                            else
                            {
                                if (fromPeriod != "")
                                {
                                    strDefaultSQLQuery = strDefaultSQLQuery + " AND ((tblJournalDescHead.intTranPeriod < " + Convert.ToInt32(fromPeriod.Substring(0, fromPeriod.IndexOf("/"))) + " AND tblJournalDescHead.intTranYear = " + Convert.ToInt32(fromPeriod.Substring(fromPeriod.IndexOf("/") + 1, 4)) + ") OR (tblJournalDescHead.intTranYear < " + Convert.ToInt32(fromPeriod.Substring(fromPeriod.IndexOf("/") + 1, 4)) + "))";
                                }
                            }
                    }
                    else
                    {
                            // In date mode, fromPeriod must parse as a date. Income accounts take
                            // lines from the first of January of that year up to the day before
                            // it. Balance-sheet accounts take every line before it.
                            if ((row["strGroupType"].ToString() == "I") || (row["strGroupType"].ToString() == "E"))
                            {
                                strDefaultSQLQuery = strDefaultSQLQuery + " AND tblJournalDescHead.datTrandate < '" + Convert.ToDateTime(fromPeriod).ToString("MM/dd/yyyy") + "' AND tblJournalDescHead.datTrandate >= '01/01/" + Convert.ToDateTime(fromPeriod).Year.ToString() + "'";
                            }
                            else
                            {
                                strDefaultSQLQuery = strDefaultSQLQuery + " AND tblJournalDescHead.datTrandate < '" + Convert.ToDateTime(fromPeriod).ToString("MM/dd/yyyy") + "'";
                            }
                    }
                    if (fIsMultiCurr)
                    {
                        if (rptListIndex == 1)
                        {
                            setFilterCondition("tblNlTran.curFCcr", "tblNlTran.curFCDr", "");
                        }

                        setFilterCondition(fromCur, toCur, "tblNlTran.strCurrencyCode");
                    }
                    else
                    {
                        if (rptListIndex == 1)
                        {
                            setFilterCondition("curCr", "curDr", "");
                        }
                    }

                    // The analysis ranges limit the opening balance in the same way as the report
                    // lines, so the balance matches the filtered listing.
                    strDefaultSQLQuery = strDefaultSQLQuery + setFilterCondition(fromAnal1, toAnal1, "tblNlTran.strAnal1Code");
                    strDefaultSQLQuery = strDefaultSQLQuery + setFilterCondition(fromAnal2, toAnal2, "tblNlTran.strAnal2Code");
                    strDefaultSQLQuery = strDefaultSQLQuery + setFilterCondition(fromAnal3, toAnal3, "tblNlTran.strAnal3Code");
                    strDefaultSQLQuery += " AND fIsDeleted = 0";

                    DataSet divDs = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strDefaultSQLQuery);
                    if (divDs.Tables[0].Rows.Count > 0)
                    {
                        // SUM over no lines returns NULL, which reads as "" and is treated as 0.
                        // FCAmount is read only when fisShowFC added that column to the query.
                        openBal = (divDs.Tables[0].Rows[0]["amount"].ToString() != "" && divDs.Tables[0].Rows[0]["amount"].ToString() != null) ? Convert.ToDecimal(divDs.Tables[0].Rows[0]["amount"]) : 0;
                        if (fisShowFC)
                        {
                            FCopenBal = (divDs.Tables[0].Rows[0]["FCAmount"].ToString() != "" && divDs.Tables[0].Rows[0]["FCAmount"].ToString() != null) ? Convert.ToDecimal(divDs.Tables[0].Rows[0]["FCAmount"]) : 0;
                        }
                    }
                }

                // The retained-profit account also carries the total income and expense result of
                // all years before fromPeriod's year, which getRetainProfit computes.
                if (row["ActAccCode"].ToString() == retainProfitAcc)
                {
                    openBal = openBal + getRetainProfit(Convert.ToInt32(fromPeriod.Substring(fromPeriod.LastIndexOf("/") + 1, 4)));
                }

                // The row is keyed by ActAccCode, so a mirror row updates the real account's row.
                // The foreign-currency balance is written only when fisShowFC is set.
                strDefaultSQLQuery = "Update tblTempCustOpenBal SET  curOpenBal = " + openBal.ToString() + ((fisShowFC) ? ",curFCOpenBal =" + FCopenBal.ToString() : "") +
                                        " WHERE strCustCode = '" + sqlLiteral(row["ActAccCode"].ToString()) + "'";

                Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strDefaultSQLQuery));

                }
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Sums credit minus debit in tblPeriodSummary for all income and expense accounts in years
        /// before fromYearNo. Example: fromYearNo Y covers every year up to Y-1. Returns 0 when the
        /// sum is NULL.
        /// </summary>
        private decimal getRetainProfit(int fromYearNo)
        {
            try
            {
                decimal retAmt;
                retAmt = 0;
                string defaultQuery = "";

                defaultQuery = "SELECT SUM(p.curCr-p.curDr) as Amount FROM " +
                               " tblAccountMaster a,tblPeriodSummary AS p,tblGroupMaster AS g " +
                               " WHERE p.strNlAccCode = a.strNlAccCode " +
                               " AND a.strGroupCode = g.strGroupCode AND " +
                               " (g.strGroupType='I' or g.strGroupType='E')" +
                              " AND  ( p.intYearNo " + "<" + fromYearNo.ToString() + " )";


                DataSet divDs = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, defaultQuery);
                if (divDs.Tables[0].Rows.Count > 0)
                {
                    if ((divDs.Tables[0].Rows[0]["Amount"].ToString() != "") && (divDs.Tables[0].Rows[0]["Amount"].ToString() != null))
                        retAmt = Convert.ToDecimal(divDs.Tables[0].Rows[0]["Amount"]);
                }
                return retAmt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns one row with the earliest and latest transaction years. Both are NULL when there
        /// are no journals.
        /// </summary>
        public DataSet getMinMaxYears()
        {
            try
            {
                string defaultQuery = "SELECT MIN(intTranYear) AS FromYear,MAX(intTranYear) AS ToYear FROM tblJournalDescHead ";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, defaultQuery);
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Returns one row with the first and last journal dates. Both are NULL when there are no
        /// journals.
        /// </summary>
        public DataSet getMinMaxTrandate()
        {
            try
            {
                string defaultQuery = "SELECT MIN(datTranDate) AS FirstDate,MAX(datTranDate) AS LastDate FROM tblJournalDescHead ";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, defaultQuery);
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Returns the group code of the given account, or "" when the account does not exist.
        /// </summary>
        public string getRetainProfitGroupAcc(string retainProfitAcc)
        {
            try
            {
                string defaultQuery = "Select strGroupCode From tblAccountMaster WHERE strNlAccCode = @retainProfitAcc";
                DataSet retainGrpCode = getQueryDataSet(defaultQuery, new SqlParameter("@retainProfitAcc", retainProfitAcc ?? string.Empty));

                if (retainGrpCode.Tables[0].Rows.Count > 0)
                {
                    return retainGrpCode.Tables[0].Rows[0]["strGroupCode"].ToString();
                }

                return "";
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Returns the parent code of the given group. It returns "" both when the group is missing
        /// and when its parent is NULL, since DBNull reads as "".
        /// </summary>
        public string getRetainProfitParentGroup(string retainProfitAccGroupCode)
        {
            try
            {
                string defaultQuery = "SELECT strPGroupCode FROM tblGroupMaster WHERE strGroupCode = @groupCode";
                DataSet retainGrpCode = getQueryDataSet(defaultQuery, new SqlParameter("@groupCode", retainProfitAccGroupCode ?? string.Empty));

                if (retainGrpCode.Tables[0].Rows.Count > 0)
                {
                    return retainGrpCode.Tables[0].Rows[0]["strPGroupCode"].ToString();
                }

                return "";
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Sums earlier-year income and expense as debit minus credit, the opposite sign to
        /// getRetainProfit, so a profit comes out negative unless polarity is changed. Example:
        /// 5000 credit and 3000 debit give -2000; changing polarity gives 2000; a factor of 1000
        /// gives 2. Period mode uses years before upToYear. Date mode uses month ends before
        /// yearStartDate.
        /// </summary>
        public decimal getRetainProfitAmount(bool fIsSelectByPeriod, int upToYear, bool prmblnChangePolarity, string analysisFilter, 
                                            int cboScalingFactor, string yearStartDate)
        {
            try
            {
                decimal retainAmt;
                retainAmt = 0;
                string defaultQuery = "";

                defaultQuery = "Select SUM(curDr-curCr) as Amount FROM tblAccountMaster,tblGroupMaster ";

                if (fIsSelectByPeriod == true)
                {
                    defaultQuery = defaultQuery + ",tblPeriodSummary AS SUMMREC ";
                }
                else
                {
                    defaultQuery = defaultQuery + ",tblDateSummary AS SUMMREC ";
                }

                // This clause ends with "AND ", and both branches below supply the condition that
                // follows it.
                defaultQuery = defaultQuery + " WHERE tblAccountMaster.strNlAccCode = SUMMREC.strNlAccCode " +
                                "AND tblAccountMaster.strGroupCode = tblGroupMaster.strGroupCode  " +
                                "AND (strGroupType = 'I' OR strGroupType = 'E') AND ";
                if (fIsSelectByPeriod == true)
                {
                    defaultQuery = defaultQuery + " (intYearNo < " + upToYear.ToString() + ")";
                }
                else
                {
                    defaultQuery = defaultQuery + " (datMonthEndDate < @yearStartDate)";
                }
                // analysisFilter is appended exactly as given, so it must start with a connector
                // or be empty.
                defaultQuery = defaultQuery + analysisFilter;

                DataSet divDs = getQueryDataSet(defaultQuery, new SqlParameter("@yearStartDate", yearStartDate ?? string.Empty));
                if (divDs.Tables[0].Rows.Count > 0)
                {
                    retainAmt = divDs.Tables[0].Rows[0]["Amount"].ToString() != "" ? Convert.ToDecimal(divDs.Tables[0].Rows[0]["Amount"]) : 0;

                    if (prmblnChangePolarity)
                    {
                        retainAmt = -1 * retainAmt;
                    }
                    // A factor of 0 is treated as 1, so the amount is not divided. Only factors
                    // above 1 scale it.
                    cboScalingFactor = (cboScalingFactor == 0 ? 1 : cboScalingFactor);
                    if(cboScalingFactor > 1)
                    {
                        retainAmt = retainAmt / cboScalingFactor;
                    }
                }
                return retainAmt;
            }
            catch (Exception)
            {
                throw;
            } 
        }

        /// <summary>
        /// Returns the current year's profit as credit minus debit over income and expense
        /// accounts. Period mode covers periods up to PeriodUpTo of YearUpTo. Date mode covers
        /// yearStartDate to DateUpTo, both included. Example: 8000 credit and 6500 debit give 1500,
        /// or 1.5 with a factor of 1000. There is no polarity option.
        /// </summary>
        public decimal getProfitYearToDate(bool fIsSelectByPeriod, int PeriodUpTo, int YearUpTo, string DateUpTo, string analysisFilter,
                                            int cboScalingFactor, string yearStartDate)
        {
            try
            {
                decimal retAmt;
                retAmt = 0;
                string defaultQuery = "";
                defaultQuery = "Select Sum(CurCr) - Sum(curDr) As Amount " +
                                   " FROM tblAccountMaster,tblGroupMaster";
                     if (fIsSelectByPeriod ==true)
                     {
                         defaultQuery = defaultQuery + ",tblPeriodSummary " +
                                        "WHERE tblPeriodSummary.strNlAccCode = tblAccountMaster.strNlAccCode ";
                     }
                     else
                     {
                         defaultQuery = defaultQuery + ",tblJournalDescHead,tblNlTran" +
                                        " WHERE tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo " +
                                        " AND tblNlTran.strNlAccCode = tblAccountMaster.strNlAccCode ";
                     }

                     defaultQuery = defaultQuery + " AND tblAccountMaster.strGroupCode = tblGroupMaster.strGroupCode  " +
                                    "AND (strGroupType = 'I' OR strGroupType = 'E')";

                     if (fIsSelectByPeriod ==true)
                     {
                         defaultQuery = defaultQuery + " AND intPeriod <= " + PeriodUpTo.ToString() +
                                        " AND intYearNo = " + YearUpTo.ToString();
                     }
                     else
                     {
                         defaultQuery = defaultQuery + " AND datTranDate >= @yearStartDate"; // -CURRENT YR FIRST PERIOD FIRST DATE
                         defaultQuery = defaultQuery + " AND datTranDate <= @dateUpTo";
                     }
                     defaultQuery = defaultQuery + analysisFilter;

                     DataSet divDs = getQueryDataSet(defaultQuery,
                                                     new SqlParameter("@yearStartDate", yearStartDate ?? string.Empty),
                                                     new SqlParameter("@dateUpTo", DateUpTo ?? string.Empty));
                     if (divDs.Tables[0].Rows.Count > 0)
                     {
                         retAmt = divDs.Tables[0].Rows[0]["Amount"].ToString() != "" ? Convert.ToDecimal(divDs.Tables[0].Rows[0]["Amount"]) : 0;
                     }
                     cboScalingFactor = (cboScalingFactor == 0 ? 1 : cboScalingFactor);
                     if (cboScalingFactor > 1)
                     {
                         retAmt = retAmt / cboScalingFactor;
                     }
                return retAmt;
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// orderBy follows "order by strAnalCode" directly. "" or "asc" returns the row with the
        /// lowest code; "desc" returns the highest. Only one row comes back.
        /// </summary>
        public DataSet getFirstLastNLAnalysisCodes(string orderBy)
        {
            try
            {
                string defaultQuery = "SELECT top 1 strAnalCode, strAnal1Code, strAnal2Code, strAnal3Code From tblNlAnalysisMaster " +
                    " order by strAnalCode " + orderBy;

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, defaultQuery);
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// The inner joins drop accounts whose currency or group is missing from the master tables.
        /// BETWEEN includes both bounds, and null bounds are sent as empty strings.
        /// </summary>
        public DataSet getAccCodeList(string fromAcc, string toAcc)
        {
            try
            {
                string defaultQuery = "select a.strNLAccCode,a.strNLAccName,a.strGroupcode,a.strCurCode,c.StrCurDesc,g.strGroupName from tblAccountMaster a join tblCurrencyMaster c on a.strCurCode=c.strCurCode join tblGroupMaster g on a.strGroupcode=g.strGroupCode where a.strNLAccCode BETWEEN @fromAcc AND @toAcc";

                return getQueryDataSet(defaultQuery,
                                       new SqlParameter("@fromAcc", fromAcc ?? string.Empty),
                                       new SqlParameter("@toAcc", toAcc ?? string.Empty));
            }
            catch (Exception)
            {
                throw;
            }  
        }

        /// <summary>
        /// Runs a parameterised query and returns its rows in a new DataSet. Each caller builds new
        /// SqlParameter objects, because a parameter can belong to only one command's collection.
        /// Fill opens and closes the connection itself if it is closed.
        /// </summary>
        private DataSet getQueryDataSet(string query, params SqlParameter[] parameters)
        {
            DataSet resultDs = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter(query, Connection.conn);
            adapter.SelectCommand.Parameters.AddRange(parameters);
            adapter.Fill(resultDs);
            return resultDs;
        }

    }
}
