/*
 * Produces a period-summary dataset of up to three amount columns, grouped by any mix of product
 * group, local analysis code, customer or supplier account and classification code.
 * PeriodSummaryTransaction parses the period bounds, escapes the range bounds with
 * EscapeSqlLiteral, and turns the four combo values into ordered select, group and grouping lists
 * plus a range filter. It hands these to mSetQueryForTranAnalSummary once per amount column and
 * unions the returned subqueries inside an outer SUM query, which runs on the shared connection.
 * Each result row then gets its amounts rounded, its codes joined to descriptions through queries
 * on the transaction, and an optional variance. GlobalVeriables.ModuleType, read throughout, picks
 * between SL and PL tables and aliases, so it must be set before the call.
 */
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    internal partial class SLCustList : SLCustListProperties
    {
        /// <summary>
        /// Builds one subquery per amount column, unions them and sums per chosen grouping. Each of
        /// cmbProdGroup, cmbLocAnalysis, cmbCustAcc and cmbCustAnys marks its code as a first
        /// grouping level with 1 or a second level with 2, and any other value leaves the code out.
        /// Codes get their descriptions added, and column3 "Variance" adds a difference and a
        /// percentage.
        /// </summary>
        public System.Data.DataSet PeriodSummaryTransaction(System.Data.SqlClient.SqlTransaction tran, int cmbProdGroup, int cmbLocAnalysis, int cmbCustAcc, int cmbCustAnys, bool PeriodSummary, bool PeriodRange, bool YearRange, string FromDate, string ToDate, string FromPeriod, string ToPeriod, string FromCustAcc, string ToCustAcc, string FromProdGroup, string ToProdGroup, string FromLocalAnlys, string ToLocalAnlys, string FromCustClass, string ToCustClass, string column1, string column2, string column3, bool isForeignAmt)
        {
            try
            {
                // ds is returned as whatever ExecuteDataset gives, edited in place only when its
                // first table has rows.
                System.Data.DataSet ds = null;
                // mSQL accumulates the outer query in order: the select header, the subqueries
                // joined by UNION, then the closing alias and GROUP BY.
                string mSQL = string.Empty;
                // strFilter holds only the AND-prefixed range clauses, and stays empty unless
                // account, product group or local analysis is marked 1.
                string strFilter = string.Empty;
                string strColumns = string.Empty;
                // strWhere carries the table-qualified codes, separated by commas, and is passed
                // unchanged to each subquery call.
                string strWhere = string.Empty;
                // strColumns1 carries the same table-qualified codes with a comma after each
                // entry, and is also passed unchanged to each subquery call.
                string strColumns1 = string.Empty;
                // mExpectColumns is the outer select list, and each chosen code is followed by a
                // comma, e.g. strProdGroupCode,strCustCode, so the SUM terms can follow directly.
                string mExpectColumns = string.Empty;
                // mExpectGroupColumns names the same codes in the same order for the outer GROUP
                // BY, with no trailing comma.
                string mExpectGroupColumns = string.Empty;
                int Year1 = 0;
                int Year2 = 0;
                int CustAcc = 0;
                int CustAnys = 0;
                int AFromPeriod = 0;
                // The initial years are replaced by the values parsed from FromPeriod and ToPeriod
                // before any read.
                int AFromYear = 2016;
                int AToPeriod = 0;
                int AToYear = 2016;
                // The four combo values are copied once and only the copies are tested below.
                // Year1 holds the product group level and Year2 the local analysis level.
                Year1 = cmbProdGroup;
                Year2 = cmbLocAnalysis;
                CustAcc = cmbCustAcc;
                CustAnys = cmbCustAnys;
                // Periods arrive as "period/year". A value without '/' throws
                // IndexOutOfRangeException, and a non-numeric part throws FormatException.
                string[] splitPeriod1 = FromPeriod.Split('/');
                // Only the first two parts are read, so 7/30/1 gives period 7 and year 30.
                // Convert.ToInt32 accepts surrounding spaces, and a null FromPeriod throws
                // NullReferenceException at the Split.
                AFromPeriod = System.Convert.ToInt32(splitPeriod1[0]);
                AFromYear = System.Convert.ToInt32(splitPeriod1[1]);
                // ToPeriod is parsed the same way into AToPeriod and AToYear, and all four numbers
                // go unchanged to every subquery call.
                string[] splitPeriod2 = ToPeriod.Split('/');
                AToPeriod = System.Convert.ToInt32(splitPeriod2[0]);
                AToYear = System.Convert.ToInt32(splitPeriod2[1]);
                // Quotes are doubled once here, before the values go into the quoted literals
                // below. Escaping a value again would double its quotes a second time.
                FromCustAcc = EscapeSqlLiteral(FromCustAcc);
                ToCustAcc = EscapeSqlLiteral(ToCustAcc);
                FromProdGroup = EscapeSqlLiteral(FromProdGroup);
                ToProdGroup = EscapeSqlLiteral(ToProdGroup);
                FromLocalAnlys = EscapeSqlLiteral(FromLocalAnlys);
                ToLocalAnlys = EscapeSqlLiteral(ToLocalAnlys);
                FromCustClass = EscapeSqlLiteral(FromCustClass);
                ToCustClass = EscapeSqlLiteral(ToCustClass);
                // All level-1 blocks run before any level-2 block, so a code marked 1 always comes
                // before codes marked 2 in the select list, the group list and strWhere. Level-2
                // blocks add a comma separator when the list already holds an entry.
                if (Year1 > 0 && Year1 == 1)
                {
                    // Each grouping block appends the same code to every list in step, so the
                    // outer select, the outer GROUP BY and the subquery lists keep one order.
                    // Worked case, product group 1 and account 2: mExpectColumns becomes
                    // strProdGroupCode,strCustCode, and strWhere becomes
                    // I.strProdGroupCode,R.strCustCode.
                    mExpectColumns = mExpectColumns + "strProdGroupCode,";
                    mExpectGroupColumns = mExpectGroupColumns + "strProdGroupCode";
                    strColumns = strColumns + "I.strProdGroupCode as ProductGroup,";
                    strColumns1 = strColumns1 + "I.strProdGroupCode,";
                    strWhere = strWhere + "I.strProdGroupCode";
                }
                // Local analysis at level 1 is tested after product group, so with both marked 1
                // product group is listed first.
                if (Year2 > 0 && Year2 == 1)
                {
                    mExpectColumns = mExpectColumns + "strLocalAnalCode,";
                    mExpectGroupColumns = mExpectGroupColumns + "strLocalAnalCode";
                    strColumns = strColumns + "I.strLocalAnalCode as AnalysisCode,";
                    strColumns1 = strColumns1 + "I.strLocalAnalCode,";
                    strWhere = strWhere + "I.strLocalAnalCode";
                }
                if (CustAcc > 0 && CustAcc == 1)
                {
                    mExpectColumns = mExpectColumns + "strCustCode,";
                    mExpectGroupColumns = mExpectGroupColumns + "strCustCode";
                    if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                    {
                        strColumns = strColumns + "R.strCustCode as CustomerCode,";
                    }
                    else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                    {
                        strColumns = strColumns + "R.strCustCode as SupplierCode,";
                    }

                    strColumns1 = strColumns1 + "R.strCustCode ,";
                    strWhere = strWhere + "R.strCustCode";
                }
                if (CustAnys > 0 && CustAnys == 1)
                {
                    mExpectColumns = mExpectColumns + "strCustClassCode,";
                    mExpectGroupColumns = mExpectGroupColumns + "strCustClassCode";
                    strColumns = strColumns + "C.strCustClassCode as ClassificationCode,";
                    strColumns1 = strColumns1 + "C.strCustClassCode ,";
                    strWhere = strWhere + "C.strCustClassCode";
                }
                // Level-2 blocks test whether the list is empty rather than where they fall, so a
                // code marked 2 starts the list without a leading comma when nothing is marked 1.
                if (Year1 > 0 && Year1 == 2)
                {
                    mExpectColumns = mExpectColumns + "strProdGroupCode,";
                    if (mExpectGroupColumns == "")
                    {
                        mExpectGroupColumns = mExpectGroupColumns + "strProdGroupCode";
                    }
                    else
                    {
                        mExpectGroupColumns = mExpectGroupColumns + ",strProdGroupCode";
                    }
                    strColumns = strColumns + "I.strProdGroupCode as ProductGroup,";
                    strColumns1 = strColumns1 + "I.strProdGroupCode,";
                    if (strWhere == "")
                    {
                        strWhere = strWhere + "I.strProdGroupCode";
                    }
                    else
                    {
                        strWhere = strWhere + ",I.strProdGroupCode";
                    }

                }
                if (Year2 > 0 && Year2 == 2)
                {
                    mExpectColumns = mExpectColumns + "strLocalAnalCode,";
                    if (mExpectGroupColumns == "")
                    {
                        mExpectGroupColumns = mExpectGroupColumns + "strLocalAnalCode";
                    }
                    else
                    {
                        mExpectGroupColumns = mExpectGroupColumns + ",strLocalAnalCode";
                    }
                    strColumns = strColumns + "I.strLocalAnalCode as AnalysisCode,";
                    strColumns1 = strColumns1 + "I.strLocalAnalCode,";

                    if (strWhere == "")
                    {
                        strWhere = strWhere + "I.strLocalAnalCode";
                    }
                    else
                    {
                        strWhere = strWhere + ",I.strLocalAnalCode";
                    }

                }
                if (CustAcc > 0 && CustAcc == 2)
                {
                    mExpectColumns = mExpectColumns + "strCustCode,";
                    if (mExpectGroupColumns == "")
                    {
                        mExpectGroupColumns = mExpectGroupColumns + "strCustCode";
                    }
                    else
                    {
                        mExpectGroupColumns = mExpectGroupColumns + ",strCustCode";
                    }
                    if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                    {
                        strColumns = strColumns + "R.strCustCode as CustomerCode,";
                    }
                    else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                    {
                        strColumns = strColumns + "R.strCustCode as SupplierCode,";
                    }

                    strColumns1 = strColumns1 + "R.strCustCode ,";

                    if (strWhere == "")
                    {
                        strWhere = strWhere + "R.strCustCode";
                    }
                    else
                    {
                        strWhere = strWhere + ",R.strCustCode";
                    }
                }
                if (CustAnys > 0 && CustAnys == 2)
                {
                    mExpectColumns = mExpectColumns + "strCustClassCode,";
                    if (mExpectGroupColumns == "")
                    {
                        mExpectGroupColumns = mExpectGroupColumns + "strCustClassCode";
                    }
                    else
                    {
                        mExpectGroupColumns = mExpectGroupColumns + ",strCustClassCode";
                    }
                    strColumns = strColumns + "C.strCustClassCode as ClassificationCode,";
                    strColumns1 = strColumns1 + "C.strCustClassCode ,";
                    if (strWhere == "")
                    {
                        strWhere = strWhere + "C.strCustClassCode";
                    }
                    else
                    {
                        strWhere = strWhere + ",C.strCustClassCode";
                    }
                }
                // Range filters are applied only when some grouping is marked 1. The level-1 field
                // always gets its range, and at most one level-2 field also gets one, picked in a
                // fixed order that differs per branch. With account first, that order is
                // classification, then product group, then local analysis.
                if (CustAcc == 1)
                {
                    // The account branch is tested before the other level-1 branches, so when
                    // account is marked 1 no other level-1 branch is entered.
                    if (FromCustAcc.Trim() != "")
                    {
                        // Every clause starts with AND, so strFilter only works when appended
                        // after an existing condition. Bounds are inclusive and compared as
                        // strings, so "10" sorts before "9".
                        strFilter = strFilter + "AND (C.strCustCode >= '" + FromCustAcc + "') ";
                    }
                    // A blank bound adds no clause, so either end of a range can stay open: a
                    // from-bound of A with a blank to-bound keeps codes from A upward.
                    if (ToCustAcc.Trim() != "")
                    {
                        strFilter = strFilter + "AND (C.strCustCode <= '" + ToCustAcc + "') ";
                    }
                    if (CustAnys == 2)
                    {
                        if (FromCustClass.Trim() != "")
                        {
                            strFilter = strFilter + " AND ( C.strCustClassCode >= '" + FromCustClass + "') ";
                        }
                        if (ToCustClass.Trim() != "")
                        {
                            strFilter = strFilter + " AND ( C.strCustClassCode <= '" + ToCustClass + "') ";
                        }
                    }
                    else if (Year1 == 2)
                    {
                        if (FromProdGroup.Trim() != "")
                        {
                            strFilter = strFilter + " AND ( I.strProdGroupCode >= '" + FromProdGroup + "') ";
                        }
                        if (ToProdGroup.Trim() != "")
                        {
                            strFilter = strFilter + " AND ( I.strProdGroupCode <= '" + ToProdGroup + "') ";
                        }
                    }
                    else if (Year2 == 2)
                    {
                        if (FromLocalAnlys.Trim() != "")
                        {
                            strFilter = strFilter + " AND ( I.strLocalAnalCode >= '" + FromLocalAnlys + "') ";
                        }
                        if (ToLocalAnlys.Trim() != "")
                        {
                            strFilter = strFilter + " AND ( I.strLocalAnalCode <= '" + ToLocalAnlys + "') ";
                        }
                    }
                }
                else if (Year1 == 1)
                {
                    // This branch is reached only when account is not marked 1. After the product
                    // group range, the one level-2 range is picked in the order classification,
                    // account, local analysis.
                    if (FromProdGroup.Trim() != "")
                    {
                        strFilter = strFilter + " AND ( I.strProdGroupCode >= '" + FromProdGroup + "') ";
                    }
                    if (ToProdGroup != "")
                    {
                        strFilter = strFilter + " AND ( I.strProdGroupCode <= '" + ToProdGroup + "') ";
                    }
                    if (CustAnys == 2)
                    {
                        if (FromCustClass.Trim() != "")
                        {
                            strFilter = strFilter + " AND ( C.strCustClassCode >= '" + FromCustClass + "') ";
                        }
                        if (ToCustClass.Trim() != "")
                        {
                            strFilter = strFilter + " AND ( C.strCustClassCode <= '" + ToCustClass + "') ";
                        }
                    }
                    else if (CustAcc == 2)
                    {
                        if (FromCustAcc.Trim() != "")
                        {
                            strFilter = strFilter + "AND (C.strCustCode >= '" + FromCustAcc + "') ";
                        }
                        if (ToCustAcc.Trim() != "")
                        {
                            strFilter = strFilter + "AND (C.strCustCode <= '" + ToCustAcc + "') ";
                        }
                    }
                    else if (Year2 == 2)
                    {
                        if (FromLocalAnlys.Trim() != "")
                        {
                            strFilter = strFilter + " AND ( I.strLocalAnalCode >= '" + FromLocalAnlys + "') ";
                        }
                        if (ToLocalAnlys.Trim() != "")
                        {
                            strFilter = strFilter + " AND ( I.strLocalAnalCode <= '" + ToLocalAnlys + "') ";
                        }
                    }
                }
                else if (Year2 == 1)
                {

                    // This branch is reached only when neither account nor product group is marked
                    // 1. The level-2 range is picked in the order classification, account, product
                    // group.
                    if (FromLocalAnlys.Trim() != "")
                    {
                        strFilter = strFilter + " AND ( I.strLocalAnalCode >= '" + FromLocalAnlys + "') ";
                    }
                    if (ToLocalAnlys.Trim() != "")
                    {
                        strFilter = strFilter + " AND ( I.strLocalAnalCode <= '" + ToLocalAnlys + "') ";
                    }
                    if (CustAnys == 2)
                    {
                        if (FromCustClass.Trim() != "")
                        {
                            strFilter = strFilter + " AND ( C.strCustClassCode >= '" + FromCustClass + "') ";
                        }
                        if (ToCustClass.Trim() != "")
                        {
                            strFilter = strFilter + " AND (C.strCustClassCode <= '" + ToCustClass + "') ";
                        }
                    }
                    else if (CustAcc == 2)
                    {
                        if (FromCustAcc.Trim() != "")
                        {
                            strFilter = strFilter + "AND (C.strCustCode >= '" + FromCustAcc + "') ";
                        }
                        if (ToCustAcc.Trim() != "")
                        {
                            strFilter = strFilter + "AND (C.strCustCode <= '" + ToCustAcc + "')";
                        }
                    }
                    else if (Year1 == 2)
                    {
                        if (FromProdGroup.Trim() != "")
                        {
                            strFilter = strFilter + " AND ( I.strProdGroupCode >= '" + FromProdGroup + "') ";
                        }
                        if (ToProdGroup.Trim() != "")
                        {
                            strFilter = strFilter + " AND ( I.strProdGroupCode <= '" + ToProdGroup + "') ";
                        }
                    }
                }

                // mExpectColumns ends in a comma whenever a grouping is chosen, which lets SUM
                // follow it directly. The outer query folds the unioned subquery rows back into
                // one row per group.
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    // The outer select uses the plain code names, which must match column names
                    // returned from the derived table Query1, followed by the three summed
                    // amounts.
                    mSQL = "SELECT  " + mExpectColumns + " SUM(NetAmt1) As curAmount1, Sum(NetAmt2) AS curAmount2, SUM(NetAmt3) AS curAmount3   FROM (";
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    // Apart from the space before SUM, this builds the same statement as the SL
                    // branch.
                    mSQL = "SELECT  " + mExpectColumns + "SUM(NetAmt1) As curAmount1, Sum(NetAmt2) AS curAmount2, SUM(NetAmt3) AS curAmount3   FROM (";
                }

                // The column2 subquery is always built, so the first subquery is always followed
                // by UNION.
                string columnsValue = mSetQueryForTranAnalSummary(tran, AFromPeriod, AToPeriod, AFromYear, AToYear, column1, 1, strColumns1, strFilter, strWhere, isForeignAmt);
                // Every call gets the same period numbers, grouping lists, filter and isForeignAmt
                // flag. Only the column caption and the position 1, 2 or 3 differ.
                mSQL = mSQL + columnsValue + " UNION ";

                // The second subquery is built before column3 is examined, because each of the
                // three branches below appends it.
                string col2 = mSetQueryForTranAnalSummary(tran, AFromPeriod, AToPeriod, AFromYear, AToYear, column2, 2, strColumns1, strFilter, strWhere, isForeignAmt);
                // A third subquery is added only for a real third column. When column3 is
                // "Variance" or empty, only two are unioned, and the third amount is computed or
                // dropped after the query.
                if (column3 != "")
                {
                    // Worked case, column3 Budget: the statement becomes SELECT ... FROM ( sub1
                    // UNION sub2 UNION sub3 ) AS Query1 GROUP BY ... With Variance or an empty
                    // column3, it ends after sub2.
                    if (column3 != "Variance")
                    {
                        // UNION, unlike UNION ALL, drops rows that are identical across subqueries
                        // before the outer SUM sees them.
                        mSQL = mSQL + col2 + " UNION ";
                        string col3 = mSetQueryForTranAnalSummary(tran, AFromPeriod, AToPeriod, AFromYear, AToYear, column3, 3, strColumns1, strFilter, strWhere, isForeignAmt);
                        mSQL = mSQL + col3;
                    }
                    else
                    {
                        mSQL = mSQL + col2;
                    }
                }
                else
                {
                    mSQL = mSQL + col2;
                }
                // The closing parenthesis names the union Query1. The GROUP BY uses unqualified
                // names because only Query1's columns are visible at this level.
                mSQL = mSQL + ") AS Query1 GROUP BY " + mExpectGroupColumns;
                // This query runs on Connection.conn, while the description lookups below run on
                // tran.
                ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, System.Data.CommandType.Text, mSQL);
                // A null result is returned as null. A result with no rows is returned without any
                // renaming, so callers then see curAmount1 to curAmount3 and the raw code column
                // names.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // Accepting here makes the filled rows the baseline, so the edits in the loop
                    // below are the only pending changes until the next AcceptChanges.
                    ds.AcceptChanges();
                    if (column3 == "Variance")
                    {
                        // Added only for Variance. It is a string column, so each cell can hold
                        // the number with its percent sign.
                        ds.Tables[0].Columns.Add("Variance%", typeof(string));
                    }
                    // strSql and dsData1 are reused by every lookup in every row, and each lookup
                    // sets both before reading them.
                    string strSql = "";
                    System.Data.DataSet dsData1 = null;
                    // Rows are changed in place while iterating, which works because no row is
                    // added or removed inside the loop.
                    foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                    {
                        // A sum over no values comes back as DBNull, whose ToString is empty, so
                        // it becomes 0.00. Rounding is away from zero: 2.345 gives 2.35, where
                        // Math.Round's default to-even rounding would give 2.34. The rounded
                        // values are written back as strings.
                        if (dr["curAmount1"].ToString().Trim() == "")
                        {
                            dr["curAmount1"] = "0.00";
                        }
                        else
                        {
                            dr["curAmount1"] = (System.Math.Round(System.Convert.ToDecimal(dr["curAmount1"]), 2, System.MidpointRounding.AwayFromZero)).ToString();
                        }
                        if (dr["curAmount2"].ToString().Trim() == "")
                        {
                            dr["curAmount2"] = "0.00";
                        }
                        else
                        {
                            dr["curAmount2"] = (System.Math.Round(System.Convert.ToDecimal(dr["curAmount2"]), 2, System.MidpointRounding.AwayFromZero)).ToString();
                        }
                        // curAmount3 is always in the outer select list, so this step runs even
                        // when only two subqueries were unioned.
                        if (dr["curAmount3"].ToString().Trim() == "")
                        {
                            dr["curAmount3"] = "0.00";
                        }
                        else
                        {
                            dr["curAmount3"] = (System.Math.Round(System.Convert.ToDecimal(dr["curAmount3"]), 2, System.MidpointRounding.AwayFromZero)).ToString();
                        }
                        // These lookups address the raw code column names, so they must run before
                        // the rename further down. Each non-empty code costs one query per row.
                        // The cell becomes "code - description" and stays the bare code when the
                        // master has no match.
                        if (dr.Table.Columns.Contains("strProdGroupCode") && dr["strProdGroupCode"].ToString().Trim() != "")
                        {
                            if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                            {
                                // Product group descriptions come from analysis master rows of
                                // type PG. With a single code, the ORDER BY only settles which row
                                // is first when several match.
                                strSql = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblSLAnalMaster WHERE strAnalType='PG' and strAnalCode = '" + EscapeSqlLiteral(dr["strProdGroupCode"].ToString()) + "'  order by strAnalCode";
                            }
                            else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                            {
                                strSql = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblPLAnalMaster WHERE strAnalType='PG' and strAnalCode = '" + EscapeSqlLiteral(dr["strProdGroupCode"].ToString()) + "'  order by strAnalCode";
                            }
                            // The lookup runs on the caller's transaction, so that transaction
                            // must still be active when this method runs.
                            dsData1 = SqlHelper.ExecuteDataset(tran, System.Data.CommandType.Text, strSql);
                            if (dsData1 != null && dsData1.Tables[0].Rows.Count > 0)
                            {
                                // Only the first returned row is used. Worked case: code A1 with
                                // description Retail becomes A1 - Retail.
                                dr["strProdGroupCode"] = dr["strProdGroupCode"].ToString() + " - " + dsData1.Tables[0].Rows[0]["Description"];
                            }
                        }
                        if (dr.Table.Columns.Contains("strLocalAnalCode") && dr["strLocalAnalCode"].ToString().Trim() != "")
                        {
                            if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                            {
                                // Local analysis uses type LA, and its GROUP BY collapses
                                // duplicate code and description pairs into one row.
                                strSql = "SELECT tblSLAnalMaster.strAnalCode as Code, tblSLAnalMaster.strAnalDesc as Description From tblSLAnalMaster Where (((tblSLAnalMaster.strAnalType) = 'LA')) and tblSLAnalMaster.strAnalCode = '" + EscapeSqlLiteral(dr["strLocalAnalCode"].ToString()) + "' GROUP BY tblSLAnalMaster.strAnalDesc, tblSLAnalMaster.strAnalCode";
                            }
                            else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                            {
                                strSql = "SELECT tblPLAnalMaster.strAnalCode as Code, tblPLAnalMaster.strAnalDesc as Description From tblPLAnalMaster Where (((tblPLAnalMaster.strAnalType) = 'LA')) and tblPLAnalMaster.strAnalCode = '" + EscapeSqlLiteral(dr["strLocalAnalCode"].ToString()) + "' GROUP BY tblPLAnalMaster.strAnalDesc, tblPLAnalMaster.strAnalCode";
                            }
                            // A code that repeats in later rows is looked up again each time,
                            // because no result is kept between rows.
                            dsData1 = SqlHelper.ExecuteDataset(tran, System.Data.CommandType.Text, strSql);
                            if (dsData1 != null && dsData1.Tables[0].Rows.Count > 0)
                            {
                                dr["strLocalAnalCode"] = dr["strLocalAnalCode"].ToString() + " - " + dsData1.Tables[0].Rows[0]["Description"];
                            }
                        }
                        if (dr.Table.Columns.Contains("strCustClassCode") && dr["strCustClassCode"].ToString().Trim() != "")
                        {
                            if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                            {
                                // Classification descriptions use type CC in the same analysis
                                // master table as product groups and local analysis.
                                strSql = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = '" + EscapeSqlLiteral(dr["strCustClassCode"].ToString()) + "'";
                            }
                            else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                            {
                                strSql = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = '" + EscapeSqlLiteral(dr["strCustClassCode"].ToString()) + "'";
                            }
                            dsData1 = SqlHelper.ExecuteDataset(tran, System.Data.CommandType.Text, strSql);
                            if (dsData1 != null && dsData1.Tables[0].Rows.Count > 0)
                            {
                                dr["strCustClassCode"] = dr["strCustClassCode"].ToString() + " - " + dsData1.Tables[0].Rows[0]["Description"];
                            }
                        }
                        if (dr.Table.Columns.Contains("strCustCode") && dr["strCustCode"].ToString().Trim() != "")
                        {
                            if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                            {
                                // SL accounts are looked up in the customer master by strCustCode,
                                // with strCustName as the description.
                                strSql = "Select strCustCode as Code, strCustName as Description from tblCustomerMaster  where " +
                                            " strCustCode = '" + EscapeSqlLiteral(dr["strCustCode"].ToString()) + "'  order by strCustCode";
                            }
                            else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                            {
                                // PL accounts use the PL customer master with the same code and
                                // name columns.
                                strSql = "Select strCustCode as Code, strCustName as Description from tblPLCustomerMaster  where strCustCode = '" + EscapeSqlLiteral(dr["strCustCode"].ToString()) + "'  order by strCustCode";
                            }
                            dsData1 = SqlHelper.ExecuteDataset(tran, System.Data.CommandType.Text, strSql);
                            if (dsData1 != null && dsData1.Tables[0].Rows.Count > 0)
                            {
                                dr["strCustCode"] = dr["strCustCode"].ToString() + " - " + dsData1.Tables[0].Rows[0]["Description"];
                            }
                        }
                        // Variance replaces the third amount with amount 1 minus amount 2, and
                        // whatever curAmount3 held from the query is discarded. For example,
                        // 200.00 and 150.00 give 50.00 and 25.00%.
                        if (column3 == "Variance")
                        {
                            decimal vAmt1 = 00.00M;
                            decimal vAmt2 = 00.00M;
                            decimal vAmt3 = 00.00M;
                            decimal vPercentage = 00.00M;
                            // The amounts are read back from the strings written above, so they
                            // are already rounded to two places before the difference is taken.
                            if (dr["curAmount1"].ToString().Trim() != "")
                            {
                                vAmt1 = System.Convert.ToDecimal(dr["curAmount1"]);
                            }
                            if (dr["curAmount2"].ToString().Trim() != "")
                            {
                                vAmt2 = System.Convert.ToDecimal(dr["curAmount2"]);
                            }
                            if (dr["curAmount3"].ToString().Trim() != "")
                            {
                                vAmt3 = System.Convert.ToDecimal(dr["curAmount3"]);
                            }
                            vAmt3 = System.Math.Round((vAmt1 - vAmt2), 2, System.MidpointRounding.AwayFromZero);
                            // Testing amount 1 first avoids dividing by zero. If amount 1 is zero
                            // and amount 2 is not, the percentage is fixed at -100%: 0.00 and
                            // 80.00 give -80.00 and -100.00%. If both are zero, the result is
                            // 0.00%.
                            if (vAmt1 != 00.00M)
                            {
                                // Worked case: 300.00 and 100.00 give 200.00, and 200 / 300 * 100
                                // = 66.666..., which rounds to 66.67. The percentage is relative
                                // to amount 1, so it turns negative when amount 2 exceeds amount
                                // 1.
                                vPercentage = System.Math.Round((vAmt3 / vAmt1) * 100, 2, System.MidpointRounding.AwayFromZero);
                            }
                            else if (vAmt2 != 00.00M)
                            {
                                vPercentage = -100.00M;
                            }
                            else
                            {
                                vPercentage = 00.00M;
                            }
                            dr["curAmount3"] = vAmt3.ToString();
                            // Rounding again changes nothing, since vPercentage has at most two
                            // decimals here. The text uses the current culture's decimal
                            // separator, e.g. 66.67%.
                            dr["Variance%"] = System.Math.Round(vPercentage, 2, System.MidpointRounding.AwayFromZero).ToString() + "%";
                        }
                    }
                    // Marks the edited rows Unchanged, so the returned set carries no pending
                    // modifications.
                    ds.AcceptChanges();
                    // The account column is named Account in both SL and PL, whatever alias
                    // strColumns carried.
                    if (ds.Tables[0].Columns.Contains("strProdGroupCode"))
                    {
                        // The renames must follow the loop, because the lookups address the raw
                        // names. A code that was not chosen has no column, so Contains skips it.
                        ds.Tables[0].Columns["strProdGroupCode"].ColumnName = "ProductGroup";
                    }
                    if (ds.Tables[0].Columns.Contains("strLocalAnalCode"))
                    {
                        ds.Tables[0].Columns["strLocalAnalCode"].ColumnName = "AnalysisCode";
                    }
                    if (ds.Tables[0].Columns.Contains("strCustClassCode"))
                    {
                        ds.Tables[0].Columns["strCustClassCode"].ColumnName = "ClassificationCode";
                    }
                    if (ds.Tables[0].Columns.Contains("strCustCode"))
                    {
                        ds.Tables[0].Columns["strCustCode"].ColumnName = "Account";
                    }
                    // Amount captions are set in the order 1, 2, 3, so each later caption is
                    // checked against the ones already set. Blank captions fall back to Amount A
                    // and Amount B.
                    if (column1.Trim() != "")
                    {
                        ds.Tables[0].Columns["curAmount1"].ColumnName = column1;
                    }
                    else
                    {
                        ds.Tables[0].Columns["curAmount1"].ColumnName = "Amount A";
                    }
                    if (column2.Trim() != "")
                    {
                        // DataTable column names must be unique, so a caption that is already in
                        // use gets a trailing space. With "Budget" for both columns, column 2
                        // becomes "Budget ". Column 3 gets two spaces so it cannot collide with a
                        // column 2 that was already suffixed.
                        if (ds.Tables[0].Columns.Contains(column2))
                        {
                            column2 = column2 + " ";
                        }
                        ds.Tables[0].Columns["curAmount2"].ColumnName = column2;
                    }
                    else
                    {
                        ds.Tables[0].Columns["curAmount2"].ColumnName = "Amount B";
                    }
                    if (column3.Trim() != "")
                    {
                        // With Variance, curAmount3 is renamed Variance, or Variance with two
                        // trailing spaces if an earlier caption already took that name, and sits
                        // beside the Variance% text column.
                        if (ds.Tables[0].Columns.Contains(column3))
                        {
                            column3 = column3 + "  ";
                        }
                        ds.Tables[0].Columns["curAmount3"].ColumnName = column3;
                    }
                    else
                    {
                        // Without a third column, curAmount3 is removed entirely. With "Variance",
                        // it is kept and renamed, next to the added Variance% text column.
                        ds.Tables[0].Columns.Remove("curAmount3");
                    }
                    ds.AcceptChanges();
                }
                // The caller receives null, an untouched empty result, or the edited table with
                // captions as column names.
                return ds;
            }
            catch (System.Exception)
            {
                // The bare throw rethrows the caught exception with its original stack trace, so
                // parse, conversion and SQL errors reach the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Doubles each single quote, so a'b becomes a''b. The result is only valid inside a
        /// single-quoted literal. Null comes back as null, so a null bound that reaches a Trim
        /// check above throws NullReferenceException there.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Replace handles every quote, so two quotes in a row become four. Other characters
            // pass through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
