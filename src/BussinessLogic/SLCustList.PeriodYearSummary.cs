/*
 * Builds a pivoted goods report from invoice data, with one output row per sort value and one text
 * column per period or year. First it fixes which dimension fills each sort slot, builds the range
 * filters, reads the number of periods per year and fills dstPeriods with the column headings. It
 * then composes and runs one grouped SQL query, joins each code with its description, renames the
 * sort columns for display and copies each result row's total into the heading cell that matches
 * its period or year text. Finally it drops unused output rows and converts and rounds every
 * heading cell. strSortField1 and strSortField2 hold SQL fragments while the query is built, and
 * display column names once the copy starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    partial class SLCustList : SLCustListProperties
    {
        /// <summary>
        /// Returns a DataSet with one table: the sort column or columns, named after the chosen
        /// dimensions, then one text column per period ("p/yyyy") or per year holding goods totals
        /// rounded to two places. In the single-level period layout a DiscCategory column is also
        /// kept. Returns null when the query yields no rows. Each cmb argument places its
        /// dimension: 1 as the first sort field, 2 as the second, and 0 leaves it out. PeriodRange
        /// takes precedence over YearRange.
        /// </summary>
        public DataSet SummaryPeriodYearTransaction(SqlTransaction tran, int cmbProdGroup, int cmbLocAnalysis, int cmbCustAcc, int cmbCustAnys,
            bool PeriodRange, bool YearRange, string FromDate, string ToDate, string FromPeriod, string ToPeriod, string FromCustAcc, string ToCustAcc,
            string FromProdGroup, string ToProdGroup, string FromLocalAnlys, string ToLocalAnlys, string FromCustClass, string ToCustClass,
            bool isForeignAmt)
        {
            try
            {
                // dstDataSource receives the grouped query result, and dstExcel becomes the
                // pivoted table handed back to the caller. dstPeriods holds the heading list. It
                // is filled before the query runs and read twice afterwards: once to add the
                // output columns and once to convert and round them.
                DataSet dstDataSource = null;
                DataSet dstPeriods = new DataSet();
                DataSet dstExcel = null;

                string strTableName = string.Empty;
                string strWhereClause = string.Empty;
                string strSelect = string.Empty;
                string strPeriods = string.Empty;

                string strPGroupCol = string.Empty;

                string strGroupOrderBy = string.Empty;
                string strDescCol = string.Empty;

                // These start as SELECT fragments that alias the chosen code column as SortField1
                // or SortField2. After the query has run, both variables are reused to hold the
                // display names of the renamed columns, which the copy loop uses as column keys.
                string strSortField1 = string.Empty;
                string strSortField2 = string.Empty;

                // The description fragments are aliased SortFieldDesc1 and SortFieldDesc2. For
                // customer codes they read C.strCustName from the joined customer row. For the
                // other dimensions they are scalar subqueries against an analysis master table,
                // and SQL Server raises an error at run time if one code and type match more than
                // one master row.
                string strSortFieldDesc1 = string.Empty;
                string strSortFieldDesc2 = string.Empty;
                string strPeriod = string.Empty;

                // Local copies of the cmb arguments, each expected to be 0, 1 or 2. Later tests
                // use both the exact value (slot choice, range filters, placeholder labels, column
                // names) and the comparison greater than 1, which picks the two-level query
                // layout.
                int PGroup = 0;
                int LAnalysis = 0;
                int CustAccount = 0;
                int CustAnlys = 0;

                // Both range modes replace these start values before use. PeriodRange parses all
                // four from FromPeriod and ToPeriod, and YearRange sets the two years from
                // FromDate and ToDate. If neither flag is set, no heading, period filter or query
                // text is built.
                int NLFromPeriod = 1;
                int NLToPeriod = 12;

                int NLFromYear = 2016;
                int NLToYear = 2016;


                PGroup = cmbProdGroup;
                LAnalysis = cmbLocAnalysis;
                CustAccount = cmbCustAcc;
                CustAnlys = cmbCustAnys;

                // Every value below that is placed between quotes in the SQL text passes through
                // here first, so embedded single quotes are doubled. Null stays null, and the Trim
                // calls in the WHERE section then throw NullReferenceException for any null bound
                // they reach.
                FromCustAcc = EscapeSqlLiteral(FromCustAcc);
                ToCustAcc = EscapeSqlLiteral(ToCustAcc);
                FromProdGroup = EscapeSqlLiteral(FromProdGroup);
                ToProdGroup = EscapeSqlLiteral(ToProdGroup);
                FromLocalAnlys = EscapeSqlLiteral(FromLocalAnlys);
                ToLocalAnlys = EscapeSqlLiteral(ToLocalAnlys);
                FromCustClass = EscapeSqlLiteral(FromCustClass);
                ToCustClass = EscapeSqlLiteral(ToCustClass);

                // FromPeriod and ToPeriod are "period/year" text such as "3/2016"; they are read
                // only for PeriodRange, as YearRange takes its years from FromDate and ToDate.
                if (PeriodRange)
                {
                    // Split puts the period before the slash and the year after it, so "3/2016"
                    // gives period 3 and year 2016. Text without a slash throws
                    // IndexOutOfRangeException at index 1, and a part that is not an integer
                    // throws FormatException.
                    string[] strFromPeriodDisplay = FromPeriod.Split('/');
                    NLFromPeriod = Convert.ToInt32(strFromPeriodDisplay[0]);
                    NLFromYear = Convert.ToInt32(strFromPeriodDisplay[1]);


                    // No order check is made between the two bounds. The heading and filter code
                    // below alone decides what a range whose start lies after its end produces.
                    string[] strToPeriodDisplay = ToPeriod.Split('/');
                    NLToPeriod = Convert.ToInt32(strToPeriodDisplay[0]);
                    NLToYear = Convert.ToInt32(strToPeriodDisplay[1]);
                }


                #region Select String

                // Each dimension writes to slot 1 or slot 2 according to its cmb value. When two
                // dimensions claim the same slot, the later block overwrites it. The blocks run in
                // this order: product group, local analysis, customer account, customer
                // classification. Descriptions come from tblSLAnalMaster or tblPLAnalMaster
                // depending on ModuleType, filtered by the analysis type code of the dimension.
                if (PGroup > 0)
                {
                    // Slot 1 takes the product group code from the invoice detail row (alias I),
                    // so totals are grouped per detail line's code.
                    if (PGroup == 1)
                    {
                        strPGroupCol = strPGroupCol + " I.strProdGroupCode,";
                        strGroupOrderBy = strGroupOrderBy + " I.strProdGroupCode,";
                        strSortField1 = " I.strProdGroupCode AS SortField1";
                        // Here any ModuleType other than "SL" reads tblPLAnalMaster. The customer
                        // classification block further down tests for "PL" explicitly instead.
                        if (GlobalVeriables.ModuleType == "SL")
                            strSortFieldDesc1 = " (Select strAnalDesc From tblSLAnalMaster WHERE strAnalcode = I.strProdGroupCode AND strAnalType = 'PG') AS SortFieldDesc1";
                        else
                            strSortFieldDesc1 = " (Select strAnalDesc From tblPLAnalMaster WHERE strAnalcode = I.strProdGroupCode AND strAnalType = 'PG') AS SortFieldDesc1";
                    }
                    else if (PGroup == 2)
                    {
                        strPGroupCol = strPGroupCol + " I.strProdGroupCode,";
                        strGroupOrderBy = strGroupOrderBy + " I.strProdGroupCode,";
                        // Slot 2 gets the same code and description under the SortField2 aliases.
                        // Only the two-level queries select SortField2 and SortFieldDesc2, and any
                        // slot-2 choice selects that layout.
                        strSortField2 = " I.strProdGroupCode AS SortField2";
                        if (GlobalVeriables.ModuleType == "SL")
                            strSortFieldDesc2 = " (Select strAnalDesc From tblSLAnalMaster WHERE strAnalcode = I.strProdGroupCode AND strAnalType = 'PG') AS SortFieldDesc2";
                        else
                            strSortFieldDesc2 = " (Select strAnalDesc From tblPLAnalMaster WHERE strAnalcode = I.strProdGroupCode AND strAnalType = 'PG') AS SortFieldDesc2";
                    }
                }

                if (LAnalysis > 0)
                {
                    if (LAnalysis == 1)
                    {
                        strPGroupCol = strPGroupCol + " I.strLocalAnalCode,";
                        strGroupOrderBy = strGroupOrderBy + " I.strLocalAnalCode,";
                        strSortField1 = " I.strLocalAnalCode AS SortField1";
                        if (GlobalVeriables.ModuleType == "SL")
                            strSortFieldDesc1 = " (Select strAnalDesc From tblSLAnalMaster WHERE strAnalcode = I.strLocalAnalCode AND strAnalType = 'LA') AS SortFieldDesc1";
                        else
                            strSortFieldDesc1 = " (Select strAnalDesc From tblPLAnalMaster WHERE strAnalcode = I.strLocalAnalCode AND strAnalType = 'LA') AS SortFieldDesc1";
                    }
                    else if (LAnalysis == 2)
                    {
                        strPGroupCol = strPGroupCol + " I.strLocalAnalCode ,";
                        strGroupOrderBy = strGroupOrderBy + " I.strLocalAnalCode,";
                        strSortField2 = " I.strLocalAnalCode AS SortField2";
                        if (GlobalVeriables.ModuleType == "SL")
                            strSortFieldDesc2 = " (Select strAnalDesc From tblSLAnalMaster WHERE strAnalcode = I.strLocalAnalCode AND strAnalType = 'LA') AS SortFieldDesc2";
                        else
                            strSortFieldDesc2 = " (Select strAnalDesc From tblPLAnalMaster WHERE strAnalcode = I.strLocalAnalCode AND strAnalType = 'LA') AS SortFieldDesc2";
                    }
                }
                // strDescCol is set whatever CustAccount is. Only the single-level period query
                // uses it.
                if (CustAccount > 0)
                {
                    // The customer dimension needs no subquery. Code and name come straight from
                    // the customer master joined through alias C, which is tblCustomerMaster or
                    // tblPLCustomerMaster depending on ModuleType.
                    if (CustAccount == 1)
                    {
                        strPGroupCol = strPGroupCol + " C.strCustCode,";
                        strGroupOrderBy = strGroupOrderBy + " C.strCustCode";
                        strSortField1 = " C.strCustCode AS SortField1";
                        strSortFieldDesc1 = " C.strCustName AS SortFieldDesc1";

                        strDescCol = "C.strDiscCateg As DiscCategory,";
                    }
                    else if (CustAccount == 2)
                    {
                        strPGroupCol = strPGroupCol + "C.strCustCode,";
                        strGroupOrderBy = strGroupOrderBy + ",C.strCustCode";
                        strSortField2 = " C.strCustCode AS SortField2";
                        strSortFieldDesc2 = " C.strCustName AS SortFieldDesc2";

                        strDescCol = "C.strDiscCateg As DiscCategory,";
                    }
                }
                else
                {
                    strDescCol = "C.strDiscCateg As DiscCategory,";
                }

                if (CustAnlys > 0)
                {
                    if (CustAnlys == 1)
                    {
                        strPGroupCol = strPGroupCol + " C.strCustClassCode,";
                        strGroupOrderBy = strGroupOrderBy + " C.strCustClassCode ,";
                        strSortField1 = "C.strCustClassCode AS SortField1";
                        // This block tests for "PL" explicitly. For any other ModuleType, the
                        // description variable keeps what an earlier block set, or stays empty.
                        if (GlobalVeriables.ModuleType == "SL")
                            strSortFieldDesc1 = "(Select strAnalDesc From tblSLAnalMaster WHERE strAnalcode = C.strCustClassCode AND strAnalType = 'CC') AS SortFieldDesc1";
                        else if (GlobalVeriables.ModuleType == "PL")
                            strSortFieldDesc1 = "(Select strAnalDesc From tblPLAnalMaster WHERE strAnalcode = C.strCustClassCode AND strAnalType = 'CC') AS SortFieldDesc1";
                    }
                    else if (CustAnlys == 2)
                    {
                        strPGroupCol = strPGroupCol + " C.strCustClassCode,";
                        strGroupOrderBy = strGroupOrderBy + " C.strCustClassCode ,";
                        strSortField2 = "C.strCustClassCode AS SortField2";
                        if (GlobalVeriables.ModuleType == "SL")
                            strSortFieldDesc2 = "(Select strAnalDesc From tblSLAnalMaster WHERE strAnalcode = C.strCustClassCode AND strAnalType = 'CC') AS SortFieldDesc2";
                        else if (GlobalVeriables.ModuleType == "PL")
                            strSortFieldDesc2 = "(Select strAnalDesc From tblPLAnalMaster WHERE strAnalcode = C.strCustClassCode AND strAnalType = 'CC') AS SortFieldDesc2";
                    }
                }
                #endregion

                #region [WHERE CLAUSE]

                // Range filters apply to the first-level dimension and to at most one second-level
                // dimension, chosen in the order of the branches below. Every fragment starts with
                // AND because it is appended after the join conditions in the SELECT. A blank
                // bound leaves that side open. Comparisons are on the code text, so "10" sorts
                // before "9".
                if (CustAccount == 1)
                {
                    // Each bound is escaped earlier and then written into the SQL between quotes.
                    // For example, FromCustAcc "C100" with a blank ToCustAcc adds only "AND
                    // (C.strCustCode >= 'C100') ", which keeps every code from C100 upward.
                    if (FromCustAcc.Trim() != "")
                        strWhereClause = strWhereClause + "AND (C.strCustCode >= '" + FromCustAcc + "') ";

                    if (ToCustAcc.Trim() != "")
                        strWhereClause = strWhereClause + "AND (C.strCustCode <= '" + ToCustAcc + "') ";

                    // Only the first matching second-level branch adds bounds. With CustAnlys at
                    // 2, product group and local analysis bounds are not applied, even if one of
                    // them was also given slot 2.
                    if (CustAnlys == 2)
                    {
                        if (FromCustClass.Trim() != "")
                            strWhereClause = strWhereClause + " AND ( C.strCustClassCode >= '" + FromCustClass + "') ";
                        if (ToCustClass.Trim() != "")
                            strWhereClause = strWhereClause + " AND ( C.strCustClassCode <= '" + ToCustClass + "') ";
                    }
                    else if (PGroup == 2)
                    {
                        // Here the product group bounds act as a second-level filter. The same
                        // From and To values act as a first-level filter in the PGroup 1 branch
                        // below.
                        if (FromProdGroup.Trim() != "")
                            strWhereClause = strWhereClause + " AND ( I.strProdGroupCode >= '" + FromProdGroup + "') ";
                        if (ToProdGroup.Trim() != "")
                            strWhereClause = strWhereClause + " AND ( I.strProdGroupCode <= '" + ToProdGroup + "') ";
                    }
                    else if (LAnalysis == 2)
                    {
                        if (FromLocalAnlys.Trim() != "")
                            strWhereClause = strWhereClause + " AND ( I.strLocalAnalCode >= '" + FromLocalAnlys + "') ";
                        if (ToLocalAnlys.Trim() != "")
                            strWhereClause = strWhereClause + " AND ( I.strLocalAnalCode <= '" + ToLocalAnlys + "') ";
                    }
                }
                else if (PGroup == 1)
                {
                    // When product group is the first-level dimension, its bounds are applied
                    // here. Customer account bounds are used only if the customer dimension sits
                    // in slot 2 and customer classification does not.
                    if (FromProdGroup.Trim() != "")
                        strWhereClause = strWhereClause + " AND ( I.strProdGroupCode >= '" + FromProdGroup + "') ";
                    if (ToProdGroup != "")
                        strWhereClause = strWhereClause + " AND ( I.strProdGroupCode <= '" + ToProdGroup + "') ";

                    if (CustAnlys == 2)
                    {
                        if (FromCustClass.Trim() != "")
                            strWhereClause = strWhereClause + " AND ( C.strCustClassCode >= '" + FromCustClass + "') ";
                        if (ToCustClass.Trim() != "")
                            strWhereClause = strWhereClause + " AND ( C.strCustClassCode <= '" + ToCustClass + "') ";
                    }
                    else if (CustAccount == 2)
                    {
                        if (FromCustAcc.Trim() != "")
                            strWhereClause = strWhereClause + "AND (C.strCustCode >= '" + FromCustAcc + "') ";

                        if (ToCustAcc.Trim() != "")
                            strWhereClause = strWhereClause + "AND (C.strCustCode <= '" + ToCustAcc + "') ";
                    }
                    else if (LAnalysis == 2)
                    {
                        if (FromLocalAnlys.Trim() != "")
                            strWhereClause = strWhereClause + " AND ( I.strLocalAnalCode >= '" + FromLocalAnlys + "') ";
                        if (ToLocalAnlys.Trim() != "")
                            strWhereClause = strWhereClause + " AND ( I.strLocalAnalCode <= '" + ToLocalAnlys + "') ";
                    }
                }
                else if (LAnalysis == 1)
                {
                    // Local analysis as the first-level dimension follows the same pattern. Its
                    // own bounds come first, then at most one of the classification, customer
                    // account or product group bound pairs.
                    if (FromLocalAnlys.Trim() != "")
                        strWhereClause = strWhereClause + " AND ( I.strLocalAnalCode >= '" + FromLocalAnlys + "') ";
                    if (ToLocalAnlys.Trim() != "")
                        strWhereClause = strWhereClause + " AND ( I.strLocalAnalCode <= '" + ToLocalAnlys + "') ";

                    if (CustAnlys == 2)
                    {
                        if (FromCustClass.Trim() != "")
                            strWhereClause = strWhereClause + " AND ( C.strCustClassCode >= '" + FromCustClass + "') ";
                        if (ToCustClass.Trim() != "")
                            strWhereClause = strWhereClause + " AND (C.strCustClassCode <= '" + ToCustClass + "') ";
                    }
                    else if (CustAccount == 2)
                    {
                        if (FromCustAcc.Trim() != "")
                            strWhereClause = strWhereClause + "AND (C.strCustCode >= '" + FromCustAcc + "') ";

                        if (ToCustAcc.Trim() != "")
                            strWhereClause = strWhereClause + "AND (C.strCustCode <= '" + ToCustAcc + "')";
                    }
                    else if (PGroup == 2)
                    {
                        if (FromProdGroup.Trim() != "")
                            strWhereClause = strWhereClause + " AND ( I.strProdGroupCode >= '" + FromProdGroup + "') ";
                        if (ToProdGroup.Trim() != "")
                            strWhereClause = strWhereClause + " AND ( I.strProdGroupCode <= '" + ToProdGroup + "') ";
                    }
                }

                #endregion

                #region [Default table for dataset]

                // Number of periods per year, used as the last period of the start year in the
                // multi-year column list and filter. A null scalar converts to 0, which leaves the
                // start year without columns.
                string nlocalquery = "select intNoOfPeriods from tblNLOptions";
                // ExecuteScalar reads the first column of the first row, so only the first
                // tblNLOptions row counts. For example, a value of 12 makes the start-year
                // headings and the start-year filter run up to period 12.
                int nPeriod = Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, nlocalquery));

                // Holds one row per output column heading, in column order. Each heading must
                // exactly match the text built from a result row, for example "3/2016". That text
                // is sngPeriod + "/" + intYearNo, or intYearNo alone in year mode. A value whose
                // text matches no heading is dropped by the Contains checks in the copy loop.
                dstPeriods.Tables.Add(new DataTable());
                // Headings are stored as rows of a single string column named Periods. Later code
                // reads them by that name when adding output columns and by index 0 when
                // converting and rounding.
                dstPeriods.Tables[0].Columns.Add("Periods",typeof(string));
                dstPeriods.AcceptChanges();
              

                // Headings for period mode have no leading zeros. Each must equal the plain text
                // of a result row's sngPeriod and intYearNo joined by a slash, or that row's total
                // is never placed.
                if (PeriodRange)
                {
                    // The same-year test compares years only, so 3/2016 to 3/2016 and 3/2016 to
                    // 7/2016 both land here.
                    if (NLFromYear == NLToYear)
                    {
                        // A single period in one year gives exactly one column.
                        if (NLFromPeriod == NLToPeriod)
                        {
                            strPeriod = NLFromPeriod.ToString() + "/" + NLFromYear.ToString();
                            dstPeriods.Tables[0].Rows.Add(strPeriod);
                        }
                        else
                        {
                            for (int i = NLFromPeriod; i <= NLToPeriod; i++)
                            {
                                strPeriod = i.ToString() + "/" + NLFromYear.ToString();
                                dstPeriods.Tables[0].Rows.Add(strPeriod);
                            }
                        }

                        // Same-year filter and columns. For example, 3/2016 to 5/2016 gives
                        // columns 3/2016, 4/2016 and 5/2016. A from-period after the to-period
                        // adds no columns and matches no rows.
                        strPeriods = " AND  ( sngPeriod >= " + NLFromPeriod.ToString() + " AND sngPeriod <= " + NLToPeriod.ToString() + " AND intYearNo = " + NLToYear.ToString() + ") ";

                    }// same year case
                    else if (NLToYear != NLFromYear)
                    {
                        // The loops below advance NLFromYear, so the original start year is kept
                        // here for the multi-year filter.
                        int NLStartYear = NLFromYear;

                        // In both branches the start year runs from NLFromPeriod to nPeriod. A
                        // start period greater than nPeriod adds no start-year headings, but the
                        // end-year headings are still added.
                        if (NLFromPeriod == NLToPeriod)
                        {
                            for (int j = NLFromPeriod; j <= nPeriod; j++)
                            {
                                strPeriod = j.ToString() + "/" + NLFromYear.ToString();
                                dstPeriods.Tables[0].Rows.Add(strPeriod);
                            }
                            // The loop adds every whole year strictly between the start and end
                            // years. For adjacent years, or an end year before the start year, it
                            // adds nothing.
                            while (NLFromYear + 1 < NLToYear)
                            {
                                // NLFromYear moves one year forward per pass. For 2015 to 2018 the
                                // passes add all periods of 2016, then of 2017, and the loop stops
                                // when NLFromYear is 2017.
                                NLFromYear = NLFromYear + 1;
                                for (int j = 1; j <= nPeriod; j++)
                                {
                                    strPeriod = j.ToString() + "/" + NLFromYear.ToString();
                                    dstPeriods.Tables[0].Rows.Add(strPeriod);
                                }

                            }
                            // End-year columns run from 1 up to NLToPeriod. For example, 10/2015 to
                            // 3/2016 with 12 periods gives 10/2015, 11/2015, 12/2015, 1/2016,
                            // 2/2016, 3/2016.
                            for (int a = 1; a <= NLToPeriod; a++)
                            {
                                strPeriod = a.ToString() + "/" + NLToYear.ToString();
                                dstPeriods.Tables[0].Rows.Add(strPeriod);
                            }

                        }
                        else
                        {
                            // With 12 periods, 5/2015 to 2/2016 adds 5/2015 through 12/2015 here,
                            // none in the middle loop, and 1/2016 and 2/2016 in the end-year loop
                            // below.
                            for (int k = NLFromPeriod; k <= nPeriod; k++)
                            {
                                strPeriod = k.ToString() + "/" + NLFromYear.ToString();
                                dstPeriods.Tables[0].Rows.Add(strPeriod);
                            }
                            while (NLFromYear + 1 < NLToYear)
                            {
                                NLFromYear = NLFromYear + 1;
                                for (int k = 1; k <= nPeriod; k++)
                                {
                                    strPeriod = k.ToString() + "/" + NLFromYear.ToString();
                                    dstPeriods.Tables[0].Rows.Add(strPeriod);
                                }

                            }

                            // End-year headings always start at period 1, whatever NLFromPeriod
                            // is, which matches the end-year part of the filter built next.
                            for (int c = 1; c <= NLToPeriod; c++)
                            {
                                strPeriod = c.ToString() + "/" + NLToYear.ToString();
                                dstPeriods.Tables[0].Rows.Add(strPeriod);
                            }


                        }

                        // The filter has three alternatives: the start year from NLFromPeriod to
                        // the last period, every whole year strictly between, and the end year up
                        // to NLToPeriod. Example with 12 periods, 10/2015 to 3/2017: periods 10-12
                        // of 2015, all of 2016, and periods 1-3 of 2017.
                        strPeriods = " AND  ( (sngPeriod >= " + NLFromPeriod.ToString() + " AND sngPeriod <= " + nPeriod.ToString() + " AND intYearNo = " + NLStartYear.ToString() + " ) OR (intYearNo > " + NLStartYear.ToString() + " AND intYearNo < " + NLToYear.ToString() + ") OR (sngPeriod <= " + NLToPeriod.ToString() + " AND intYearNo = " + NLToYear.ToString() + ") )";

                    }

                }
                else if (YearRange)
                {
                    // In year mode FromDate and ToDate carry plain year numbers such as "2016",
                    // not dates. Text that is not an integer throws FormatException.
                    NLFromYear = Convert.ToInt32(FromDate);
                    NLToYear = Convert.ToInt32(ToDate);

                    if (NLFromYear == NLToYear)
                    {
                        // One year gives one heading, the year text alone, such as "2016", and the
                        // copy loop looks up result rows by that same text.
                        strPeriods = " AND  ( intYearNo = " + NLToYear.ToString() + ") ";
                        strPeriod = NLToYear.ToString();
                        dstPeriods.Tables[0].Rows.Add(strPeriod);
                    }
                    else
                    {
                        // Each year in the range gets its own column; 2015 to 2017 gives 2015,
                        // 2016 and 2017.
                        strPeriods = " AND  ( intYearNo >= " + NLFromYear.ToString() + " AND intYearNo <= " + NLToYear.ToString() + " )";
                        // A from-year later than the to-year adds no headings, and the filter then
                        // matches no row. The query returns nothing, so the method returns null.
                        for (int i = NLFromYear; i <= NLToYear; i++)
                        {
                            strPeriod = i.ToString();
                            dstPeriods.Tables[0].Rows.Add(strPeriod);
                        }
                    }
                }

                dstPeriods.AcceptChanges();
                #endregion

                #region [PeriodRange]
                if (PeriodRange)
                {
                    // Any dimension in slot 2 selects the two-level layout, which groups by both
                    // sort fields and their descriptions.
                    if (CustAccount > 1 || CustAnlys > 1 || PGroup > 1 || LAnalysis > 1)
                    {
                        // The inner SELECT is wrapped as the derived table PrdAnalQuery so the
                        // outer query can group and order by the SortField aliases. SQL Server
                        // does not accept a column alias in the GROUP BY of the SELECT that
                        // defines it.
                        strTableName = "SELECT SortField1,SortFieldDesc1,SortField2,SortFieldDesc2,sngPeriod,intYearNo,SUM(GOODS) AS GOODS FROM (";

                        // ModuleType picks the sales tables or the tblPL purchase tables. Both
                        // sets share the same column names, so everything after the query is the
                        // same for both.
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            // The comma-separated tables with equality tests in WHERE act as inner
                            // joins. A detail row is counted only if its journal number finds a
                            // header and the header's customer code finds a master row. In foreign
                            // mode each detail row picks its amount column by comparing the
                            // customer's currency code with GlobalVeriables.gstrHostCurCode.
                            if (isForeignAmt)//Use the foreign basic amount where the account currency differs from the host currency
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + ", " + strSortField2 + ", " + strSortFieldDesc2 + ", sngPeriod,intYearNo,(CASE WHEN c.strCurCode  <> '" + GlobalVeriables.gstrHostCurCode + "' THEN curFCBasicInvAmount ELSE curBasicInvAmount END) AS GOODS  from tblInvoiceDetail I,tblTranHeader T,tblCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                            else
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + ", " + strSortField2 + ", " + strSortFieldDesc2 + ", sngPeriod,intYearNo,curBasicInvAmount AS GOODS  from tblInvoiceDetail I,tblTranHeader T,tblCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {

                            if (isForeignAmt)
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + ", " + strSortField2 + ", " + strSortFieldDesc2 + ", sngPeriod,intYearNo,(CASE WHEN c.strCurCode  <> '" + GlobalVeriables.gstrHostCurCode + "' THEN curFCBasicInvAmount ELSE curBasicInvAmount END) AS GOODS  from tblPLInvoiceDetail I,tblPLTranHeader T,tblPLCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                            else
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + ", " + strSortField2 + ", " + strSortFieldDesc2 + ", sngPeriod,intYearNo,curBasicInvAmount AS GOODS  from tblPLInvoiceDetail I,tblPLTranHeader T,tblPLCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                        }

                        // The final text is the outer SELECT, the inner SELECT with its join
                        // conditions, the range fragments and the period fragment, closed as
                        // PrdAnalQuery. The ORDER BY keeps all rows of one sort pair together,
                        // which the copy loop depends on. Within a pair, rows follow period number
                        // before year, so 1/2016 comes before 10/2015. Values are placed by
                        // heading name, so that order does not move them between columns.
                        strTableName = strTableName + strSelect + strWhereClause + strPeriods + ") AS PrdAnalQuery  GROUP BY SortField1,SortFieldDesc1 ,SortField2,SortFieldDesc2,sngPeriod,intYearNo  ORDER BY SortField1,SortFieldDesc1 ,SortField2,SortFieldDesc2,sngPeriod,intYearNo";


                    }
                    else
                    {



                        // This layout also groups by DiscCategory, so a sort value spread over
                        // several discount categories yields several rows for the same period.
                        strTableName = "SELECT SortField1,SortFieldDesc1,DiscCategory,sngPeriod,intYearNo,SUM(GOODS) AS GOODS FROM (";





                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            // strDescCol ends with a comma and supplies the DiscCategory alias
                            // that the outer SELECT and GROUP BY of this layout expect.
                            if (isForeignAmt)
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + "," + strDescCol + " sngPeriod,intYearNo,(CASE WHEN c.strCurCode  <> '" + GlobalVeriables.gstrHostCurCode + "' THEN curFCBasicInvAmount ELSE curBasicInvAmount END) AS GOODS  from tblInvoiceDetail I,tblTranHeader T,tblCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                            else
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + "," + strDescCol + " sngPeriod,intYearNo,curBasicInvAmount AS GOODS  from tblInvoiceDetail I,tblTranHeader T,tblCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {

                            if (isForeignAmt)
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + "," + strDescCol + " sngPeriod,intYearNo,(CASE WHEN c.strCurCode  <> '" + GlobalVeriables.gstrHostCurCode + "' THEN curFCBasicInvAmount ELSE curBasicInvAmount END) AS GOODS  from tblPLInvoiceDetail I,tblPLTranHeader T,tblPLCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                            else
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + "," + strDescCol + " sngPeriod,intYearNo,curBasicInvAmount AS GOODS  from tblPLInvoiceDetail I,tblPLTranHeader T,tblPLCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                        }




                        // The outer ORDER BY leaves DiscCategory out. Rows of one sort value and
                        // period that differ only in category therefore come in no fixed order.
                        // The copy loop adds them into one cell, so their order does not change
                        // the total.
                        strTableName = strTableName + strSelect + strWhereClause + strPeriods + ") AS PrdAnalQuery  GROUP BY SortField1,SortFieldDesc1 ,DiscCategory,sngPeriod,intYearNo  ORDER BY SortField1,SortFieldDesc1 ,sngPeriod,intYearNo";


                    }
                }

                #endregion

                #region[Yearrange] 
                else if (YearRange)
                {
                    if (CustAccount > 1 || CustAnlys > 1 || PGroup > 1 || LAnalysis > 1)
                    {
                        // The inner query still returns sngPeriod, but the outer grouping leaves
                        // it out, so goods are summed per year.
                        strTableName = "SELECT SortField1,SortFieldDesc1,SortField2,SortFieldDesc2,intYearNo,SUM(GOODS) AS GOODS FROM (";

                        // Year mode uses the same joins and amount choice as period mode. Only the
                        // outer SELECT and grouping differ.
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (isForeignAmt)
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + ", " + strSortField2 + ", " + strSortFieldDesc2 + ", sngPeriod,intYearNo,(CASE WHEN c.strCurCode  <> '" + GlobalVeriables.gstrHostCurCode + "' THEN curFCBasicInvAmount ELSE curBasicInvAmount END) AS GOODS  from tblInvoiceDetail I,tblTranHeader T,tblCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                            else
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + ", " + strSortField2 + ", " + strSortFieldDesc2 + ", sngPeriod,intYearNo,curBasicInvAmount AS GOODS  from tblInvoiceDetail I,tblTranHeader T,tblCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (isForeignAmt)
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + ", " + strSortField2 + ", " + strSortFieldDesc2 + ", sngPeriod,intYearNo,(CASE WHEN c.strCurCode  <> '" + GlobalVeriables.gstrHostCurCode + "' THEN curFCBasicInvAmount ELSE curBasicInvAmount END) AS GOODS  from tblPLInvoiceDetail I,tblPLTranHeader T,tblPLCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                            else
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + ", " + strSortField2 + ", " + strSortFieldDesc2 + ", sngPeriod,intYearNo,curBasicInvAmount AS GOODS  from tblPLInvoiceDetail I,tblPLTranHeader T,tblPLCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                        }
                        // Grouping without sngPeriod gives one row per sort pair and year, one for
                        // each year heading built earlier.
                        strTableName = strTableName + strSelect + strWhereClause + strPeriods + ") AS PrdAnalQuery  GROUP BY SortField1,SortFieldDesc1 ,SortField2,SortFieldDesc2,intYearNo  ORDER BY SortField1,SortFieldDesc1 ,SortField2,SortFieldDesc2,intYearNo";

                    }
                    else
                    {
                        // The single-level year query selects neither sngPeriod nor DiscCategory,
                        // so each sort value has at most one row per year and no cell needs adding
                        // up later.
                        strTableName = "SELECT SortField1,SortFieldDesc1,intYearNo,SUM(GOODS) AS GOODS FROM (";
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (isForeignAmt)
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + ", intYearNo,(CASE WHEN c.strCurCode  <> '" + GlobalVeriables.gstrHostCurCode + "' THEN curFCBasicInvAmount ELSE curBasicInvAmount END) AS GOODS  from tblInvoiceDetail I,tblTranHeader T,tblCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                            else
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + ", intYearNo,curBasicInvAmount AS GOODS  from tblInvoiceDetail I,tblTranHeader T,tblCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (isForeignAmt)
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + ", intYearNo,(CASE WHEN c.strCurCode  <> '" + GlobalVeriables.gstrHostCurCode + "' THEN curFCBasicInvAmount ELSE curBasicInvAmount END) AS GOODS  from tblPLInvoiceDetail I,tblPLTranHeader T,tblPLCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                            else
                                strSelect = "SELECT " + strSortField1 + ", " + strSortFieldDesc1 + ", intYearNo,curBasicInvAmount AS GOODS  from tblPLInvoiceDetail I,tblPLTranHeader T,tblPLCustomerMaster C  WHERE T.curSlJrnlNo = I.curSlJrnlNo AND T.strCustCode = C.strCustCode ";
                        }
                        strTableName = strTableName + strSelect + strWhereClause + strPeriods + ") AS PrdAnalQuery  GROUP BY SortField1,SortFieldDesc1 ,intYearNo  ORDER BY SortField1,SortFieldDesc1 ,intYearNo";

                    }

                }
                #endregion

                // The period count above is read through tran, but this query is given
                // Connection.conn.
                dstDataSource = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strTableName);

                // dstExcel stays null unless the query returns rows, so callers get null for an
                // empty result.
                if (dstDataSource != null && dstDataSource.Tables[0].Rows.Count > 0)
                {
                    dstDataSource.AcceptChanges();

                    #region[SortFieldDesc concatenate with SortField ]
                    // Code and description are joined with two spaces. When both are empty, Trim
                    // removes the separator and the row gets a placeholder naming the blank
                    // dimension. The single-level layout joins with " - ", which never trims to
                    // empty, so it gets no placeholder.
                    if (CustAccount > 1 || CustAnlys > 1 || PGroup > 1 || LAnalysis > 1)
                    {
                        // For example, code "C001" with name "Acme" becomes "C001  Acme". A null
                        // code or description converts to empty text, so "C001" with no name
                        // becomes "C001  ", which does not trim to empty and gets no placeholder.
                        foreach (DataRow dtrw in dstDataSource.Tables[0].Rows)
                        {
                            dtrw["SortField1"] = dtrw["SortField1"].ToString() + "  " + dtrw["SortFieldDesc1"].ToString();
                            dtrw["SortField2"] = dtrw["SortField2"].ToString() + "  " + dtrw["SortFieldDesc2"].ToString();

                            // Each dimension tests only its own slot. With CustAccount at 2 in SL
                            // mode, a row whose customer code and name are both null shows "Blank
                            // Customer" in SortField2.
                            if (CustAccount == 1)
                            {
                                if (dtrw["SortField1"].ToString().Trim() == "")
                                {
                                    if (GlobalVeriables.ModuleType == "SL")
                                        dtrw["SortField1"] = "Blank Customer";
                                    else if (GlobalVeriables.ModuleType == "PL")
                                        dtrw["SortField1"] = "Blank Supplier";
                                }
                            }
                            else if (CustAccount == 2)
                            {
                                if (dtrw["SortField2"].ToString().Trim() == "")
                                {
                                    if (GlobalVeriables.ModuleType == "SL")
                                        dtrw["SortField2"] = "Blank Customer";
                                    else if (GlobalVeriables.ModuleType == "PL")
                                        dtrw["SortField2"] = "Blank Supplier";
                                }
                            }
                            if (CustAnlys == 1)
                            {
                                if (dtrw["SortField1"].ToString().Trim() == "")
                                    dtrw["SortField1"] = "Blank Classification";
                            }
                            else if (CustAnlys == 2)
                            {
                                if (dtrw["SortField2"].ToString().Trim() == "")
                                    dtrw["SortField2"] = "Blank Classification";
                            }
                            if (PGroup == 1)
                            {
                                if (dtrw["SortField1"].ToString().Trim() == "")
                                    dtrw["SortField1"] = "Blank Product Group";
                            }
                            else if (PGroup == 2)
                            {
                                if (dtrw["SortField2"].ToString().Trim() == "")
                                    dtrw["SortField2"] = "Blank Product Group";
                            }
                            if (LAnalysis == 1)
                            {
                                if (dtrw["SortField1"].ToString().Trim() == "")
                                    dtrw["SortField1"] = "Blank Analysis Code";
                            }
                            else if (LAnalysis == 2)
                            {
                                if (dtrw["SortField2"].ToString().Trim() == "")
                                    dtrw["SortField2"] = "Blank Analysis Code";
                            }
                        }
                        // The descriptions are now part of the sort fields, so their columns go
                        // before the table is cloned for output.
                        dstDataSource.Tables[0].Columns.Remove("SortFieldDesc1");
                        dstDataSource.Tables[0].Columns.Remove("SortFieldDesc2");
                        dstDataSource.AcceptChanges();
                    }
                    else
                    {
                        foreach (DataRow dtrw in dstDataSource.Tables[0].Rows)
                        {
                            // For example, "PG1" with "Widgets" becomes "PG1 - Widgets", and a
                            // missing description gives "PG1 - ".
                            dtrw["SortField1"] = dtrw["SortField1"].ToString() + " - " + dtrw["SortFieldDesc1"].ToString();
                        }
                        dstDataSource.Tables[0].Columns.Remove("SortFieldDesc1");
                        dstDataSource.AcceptChanges();
                    }
                    #endregion

                    #region [Sort Field binding For Excel Source]


                    // The sort columns are renamed for display, and strSortField1/strSortField2
                    // take the new names because the copy loop indexes both tables by them.
                    if (CustAccount > 1 || CustAnlys > 1 || PGroup > 1 || LAnalysis > 1)
                    {
                        // Renaming changes only the column header, not the values. Because
                        // strSortField1 and strSortField2 take the new names, the Contains tests
                        // and row lookups in the copy loop find the renamed columns.
                        if (CustAccount == 1)
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                dstDataSource.Tables[0].Columns["SortField1"].ColumnName = "Customer";
                                strSortField1 = "Customer";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                dstDataSource.Tables[0].Columns["SortField1"].ColumnName = "Supplier";
                                strSortField1 = "Supplier";
                            }
                        }
                        else if (CustAccount == 2)
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                dstDataSource.Tables[0].Columns["SortField2"].ColumnName = "Customer";
                                strSortField2 = "Customer";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                dstDataSource.Tables[0].Columns["SortField2"].ColumnName = "Supplier";
                                strSortField2 = "Supplier";
                            }
                        }

                        if (CustAnlys == 1)
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                dstDataSource.Tables[0].Columns["SortField1"].ColumnName = "Customer Classification";
                                strSortField1 = "Customer Classification";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                dstDataSource.Tables[0].Columns["SortField1"].ColumnName = "Supplier Classification";
                                strSortField1 = "Supplier Classification";
                            }
                        }
                        else if (CustAnlys == 2)
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                dstDataSource.Tables[0].Columns["SortField2"].ColumnName = "Customer Classification";
                                strSortField2 = "Customer Classification";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                dstDataSource.Tables[0].Columns["SortField2"].ColumnName = "Supplier Classification";
                                strSortField2 = "Supplier Classification";
                            }
                        }
                        // Product group and local analysis headers are the same whatever
                        // ModuleType is. Only customer and classification headers switch between
                        // customer and supplier wording.
                        if (PGroup == 1)
                        {
                            dstDataSource.Tables[0].Columns["SortField1"].ColumnName = "Product Group";
                            strSortField1 = "Product Group";
                        }
                        else if (PGroup == 2)
                        {
                            dstDataSource.Tables[0].Columns["SortField2"].ColumnName = "Product Group";
                            strSortField2 = "Product Group";
                        }

                        if (LAnalysis == 1)
                        {
                            dstDataSource.Tables[0].Columns["SortField1"].ColumnName = "Analysis Code";
                            strSortField1 = "Analysis Code";
                        }
                        else if (LAnalysis == 2)
                        {
                            dstDataSource.Tables[0].Columns["SortField2"].ColumnName = "Analysis Code";
                            strSortField2 = "Analysis Code";
                        }
                    }
                    else
                    {
                        // The single-level layout has only SortField1, so only slot-1 choices
                        // rename anything here.
                        if (CustAccount == 1)
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                dstDataSource.Tables[0].Columns["SortField1"].ColumnName = "Customer";
                                strSortField1 = "Customer";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                dstDataSource.Tables[0].Columns["SortField1"].ColumnName = "Supplier";
                                strSortField1 = "Supplier";
                            }
                        }
                        if (CustAnlys == 1)
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                dstDataSource.Tables[0].Columns["SortField1"].ColumnName = "Customer Classification";
                                strSortField1 = "Customer Classification";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                dstDataSource.Tables[0].Columns["SortField1"].ColumnName = "Supplier Classification";
                                strSortField1 = "Supplier Classification";
                            }
                        }
                        if (PGroup == 1)
                        {
                            dstDataSource.Tables[0].Columns["SortField1"].ColumnName = "Product Group";
                            strSortField1 = "Product Group";
                        }

                        if (LAnalysis == 1)
                        {
                            dstDataSource.Tables[0].Columns["SortField1"].ColumnName = "Analysis Code";
                            strSortField1 = "Analysis Code";
                        }
                    }
                    dstDataSource.AcceptChanges();

                    #endregion

                    #region [For Excel]

                    // Clone copies the schema without rows. The value, period and year columns are
                    // then replaced by one text column per heading, in the order of dstPeriods.
                    dstExcel = dstDataSource.Clone();

                    if (dstExcel != null)
                    {
                        // The Contains guards are needed because the single-level year query
                        // returns no sngPeriod column. DiscCategory, where present, is kept and
                        // sits before the heading columns.
                        if (dstExcel.Tables[0].Columns.Contains("GOODS"))
                            dstExcel.Tables[0].Columns.Remove("GOODS");

                        if (dstExcel.Tables[0].Columns.Contains("sngPeriod"))
                            dstExcel.Tables[0].Columns.Remove("sngPeriod");

                        if (dstExcel.Tables[0].Columns.Contains("intYearNo"))
                            dstExcel.Tables[0].Columns.Remove("intYearNo");

                        dstExcel.AcceptChanges();

                        foreach (DataRow dtrwnew in dstPeriods.Tables[0].Rows)
                        {
                            // Headings are appended in dstPeriods order, for example 10/2015,
                            // 11/2015, 12/2015, 1/2016. Columns therefore run in time order even
                            // though result rows do not.
                            dstExcel.Tables[0].Columns.Add(dtrwnew["Periods"].ToString(), typeof(string));
                        }

                        dstExcel.AcceptChanges();

                        // Adds one empty output row per result row, the most the pivot can need.
                        // Rows left unused are removed after the copy.
                        for (int i = 0; i < dstDataSource.Tables[0].Rows.Count; i++)
                        {
                            dstExcel.Tables[0].Rows.Add();
                        }

                        // counter points at the next free output row. Result rows arrive ordered
                        // by the sort fields, so all periods of one sort value are consecutive and
                        // land in one output row. When the first sort field differs from that of
                        // the last filled row, the next row is started.
                        int counter = 0;

                        // Each result row is handled once. The branch taken depends on whether
                        // both renamed sort columns exist and on which mode flag is set.
                        foreach (DataRow dtrw in dstDataSource.Tables[0].Rows)
                        {
                            // The two-column branch runs only when both renamed sort columns exist
                            // in the result. Otherwise only the first sort column is filled.
                            if (dstDataSource.Tables[0].Columns.Contains(strSortField1) && dstDataSource.Tables[0].Columns.Contains(strSortField2))
                            {
                                // In the two-column branch the mode flag chooses the cell key:
                                // period and year text in period mode, and year text alone in year
                                // mode.
                                if (PeriodRange)
                                {
                                    if (dstExcel.Tables[0].Rows.Count > 0)
                                    {
                                        // Output row 0 is filled by the first result row whose
                                        // period matches a column. After that, each result row is
                                        // compared with the last filled output row.
                                        if (dstExcel.Tables[0].Rows[0][strSortField1].ToString().Trim() == "")
                                        {
                                            // The key joins the two values, so sngPeriod 3 and
                                            // intYearNo 2016 give "3/2016". A key with no matching
                                            // heading skips the row and leaves row 0 blank, so the
                                            // next result row tries row 0 again.
                                            if ((dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()).Trim() != "" && dstExcel.Tables[0].Columns.Contains(dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()))
                                            {
                                                dstExcel.Tables[0].Rows[0][strSortField1] = dtrw[strSortField1].ToString();
                                                dstExcel.Tables[0].Rows[0][strSortField2] = dtrw[strSortField2].ToString();
                                                // A null total becomes the text "0.00" before it is
                                                // stored in the text column.
                                                if (dtrw["GOODS"].ToString().Trim() == "")
                                                    dtrw["GOODS"] = "0.00";
                                                dstExcel.Tables[0].Rows[0][(dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()).ToString()] = dtrw["GOODS"].ToString();
                                                // If the value written to row 0 trims to empty, the
                                                // next result row takes this branch again and
                                                // counter would reach 2. The clamp keeps it at 1, so
                                                // counter - 1 still points at row 0.
                                                counter = counter + 1;

                                                if (counter > 1)
                                                {
                                                    counter = 1;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Both sort fields must equal those of the last filled
                                            // row exactly, without trimming, for the value to join
                                            // that row.
                                            if (dstExcel.Tables[0].Rows[counter - 1][strSortField1].ToString() == dtrw[strSortField1].ToString() && dstExcel.Tables[0].Rows[counter - 1][strSortField2].ToString() == dtrw[strSortField2].ToString())
                                            {
                                                if ((dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()).Trim() != "" && dstExcel.Tables[0].Columns.Contains(dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()))
                                                {
                                                    if (dtrw["GOODS"].ToString().Trim() == "")
                                                        dtrw["GOODS"] = "0.00";
                                                    // The cell is assigned rather than added, because
                                                    // the two-level GROUP BY gives at most one result
                                                    // row per sort pair and heading.
                                                    dstExcel.Tables[0].Rows[counter - 1][(dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()).ToString()] = dtrw["GOODS"].ToString();
                                                }
                                            }
                                            else
                                            {
                                                if ((dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()).Trim() != "" && dstExcel.Tables[0].Columns.Contains(dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()))
                                                {

                                                    // A new pair starts the output row at counter. For
                                                    // example, rows (A,X,1/2016), (A,X,2/2016) and
                                                    // (A,Y,1/2016) fill row 0 with A, X and two period
                                                    // cells, then row 1 with A and Y, and counter ends
                                                    // at 2.
                                                    dstExcel.Tables[0].Rows[counter][strSortField1] = dtrw[strSortField1].ToString();
                                                    dstExcel.Tables[0].Rows[counter][strSortField2] = dtrw[strSortField2].ToString();
                                                    if (dtrw["GOODS"].ToString().Trim() == "")
                                                        dtrw["GOODS"] = "0.00";
                                                    dstExcel.Tables[0].Rows[counter][(dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()).ToString()] = dtrw["GOODS"].ToString();
                                                    counter = counter + 1;

                                                }
                                            }
                                        }

                                    }
                                }
                                else if (YearRange)
                                {
                                    // Year mode takes the same three steps as period mode: fill
                                    // row 0, join the last filled row on a match, or start the
                                    // next row. The key is only the year text.
                                    if (dstExcel.Tables[0].Rows.Count > 0)
                                    {
                                        if (dstExcel.Tables[0].Rows[0][strSortField1].ToString().Trim() == "")
                                        {
                                            // In year mode the column key is the year text alone,
                                            // e.g. "2016".
                                            if (dtrw["intYearNo"].ToString().Trim() != "" && dstExcel.Tables[0].Columns.Contains(dtrw["intYearNo"].ToString()))
                                            {
                                                dstExcel.Tables[0].Rows[0][strSortField1] = dtrw[strSortField1].ToString();
                                                dstExcel.Tables[0].Rows[0][strSortField2] = dtrw[strSortField2].ToString();
                                                if (dtrw["GOODS"].ToString().Trim() == "")
                                                    dtrw["GOODS"] = "0.00";
                                                dstExcel.Tables[0].Rows[0][dtrw["intYearNo"].ToString()] = dtrw["GOODS"].ToString();

                                                counter = counter + 1;

                                                if (counter > 1)
                                                {
                                                    counter = 1;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (dstExcel.Tables[0].Rows[counter - 1][strSortField1].ToString() == dtrw[strSortField1].ToString() && dstExcel.Tables[0].Rows[counter - 1][strSortField2].ToString() == dtrw[strSortField2].ToString())
                                            {
                                                if (dtrw["intYearNo"].ToString().Trim() != "" && dstExcel.Tables[0].Columns.Contains(dtrw["intYearNo"].ToString()))
                                                {
                                                    if (dtrw["GOODS"].ToString().Trim() == "")
                                                        dtrw["GOODS"] = "0.00";
                                                    dstExcel.Tables[0].Rows[counter - 1][dtrw["intYearNo"].ToString()] = dtrw["GOODS"].ToString();
                                                }
                                            }
                                            else
                                            {
                                                if (dtrw["intYearNo"].ToString().Trim() != "" && dstExcel.Tables[0].Columns.Contains(dtrw["intYearNo"].ToString()))
                                                {
                                                    dstExcel.Tables[0].Rows[counter][strSortField1] = dtrw[strSortField1].ToString();
                                                    dstExcel.Tables[0].Rows[counter][strSortField2] = dtrw[strSortField2].ToString();
                                                    if (dtrw["GOODS"].ToString().Trim() == "")
                                                        dtrw["GOODS"] = "0.00";
                                                    dstExcel.Tables[0].Rows[counter][dtrw["intYearNo"].ToString()] = dtrw["GOODS"].ToString();
                                                    counter = counter + 1;

                                                }
                                            }
                                        }

                                    }
                                }
                            }
                            else if (dstDataSource.Tables[0].Columns.Contains(strSortField1))
                            {
                                // Reached when strSortField2 names no column of the result, as in
                                // the single-level layout, so only the first sort column is
                                // filled.
                                if (PeriodRange)
                                {
                                    if (dstExcel.Tables[0].Rows.Count > 0)
                                    {
                                        if (dstExcel.Tables[0].Rows[0][strSortField1].ToString().Trim() == "")
                                        {
                                            if (dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString() != "" && dstExcel.Tables[0].Columns.Contains(dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()))
                                            {
                                                dstExcel.Tables[0].Rows[0][strSortField1] = dtrw[strSortField1].ToString();
                                                if (dtrw["GOODS"].ToString().Trim() == "")
                                                    dtrw["GOODS"] = "0.00";
                                                dstExcel.Tables[0].Rows[0][(dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()).ToString()] = dtrw["GOODS"].ToString();
                                                counter = counter + 1;
                                            }
                                        }
                                        else
                                        {
                                            // Only SortField1 is compared, because it is the only
                                            // sort column in this layout.
                                            if (dstExcel.Tables[0].Rows[counter - 1][strSortField1].ToString() == dtrw[strSortField1].ToString())
                                            {
                                                if (dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString() != "" && dstExcel.Tables[0].Columns.Contains(dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()))
                                                {
                                                    if (dtrw["GOODS"].ToString().Trim() == "")
                                                        dtrw["GOODS"] = "0.00";
                                                    // Single-level period rows can repeat a sort value
                                                    // and heading when their DiscCategory differs, so
                                                    // the cell accumulates. For example, 100.50 then
                                                    // 20.25 for 3/2016 give "120.75", and a blank cell
                                                    // just takes the first total.
                                                    string strCell = dstExcel.Tables[0].Rows[counter - 1][(dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()).ToString()].ToString();
                                                    dstExcel.Tables[0].Rows[counter - 1][(dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()).ToString()] = strCell.Trim() == "" ? dtrw["GOODS"].ToString() : (Convert.ToDecimal(strCell) + Convert.ToDecimal(dtrw["GOODS"])).ToString();
                                                }
                                            }
                                            else
                                            {
                                                if (dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString() != "" && dstExcel.Tables[0].Columns.Contains(dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()))
                                                {
                                                    dstExcel.Tables[0].Rows[counter][strSortField1] = dtrw[strSortField1].ToString();
                                                    if (dtrw["GOODS"].ToString().Trim() == "")
                                                        dtrw["GOODS"] = "0.00";
                                                    dstExcel.Tables[0].Rows[counter][(dtrw["sngPeriod"].ToString() + "/" + dtrw["intYearNo"].ToString()).ToString()] = dtrw["GOODS"].ToString();
                                                    counter = counter + 1;
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (YearRange)
                                {
                                    if (dstExcel.Tables[0].Rows.Count > 0)
                                    {
                                        // Without DiscCategory, each sort value and year appears
                                        // once in the single-level year result, so the cells below
                                        // are assigned and never added.
                                        if (dstExcel.Tables[0].Rows[0][strSortField1].ToString() == "")
                                        {
                                            if (dtrw["intYearNo"].ToString().Trim() != "" && dstExcel.Tables[0].Columns.Contains(dtrw["intYearNo"].ToString()))
                                            {
                                                dstExcel.Tables[0].Rows[0][strSortField1] = dtrw[strSortField1].ToString();
                                                if (dtrw["GOODS"].ToString() == "")
                                                    dtrw["GOODS"] = "0.00";
                                                dstExcel.Tables[0].Rows[0][dtrw["intYearNo"].ToString()] = dtrw["GOODS"].ToString();
                                                counter = counter + 1;
                                            }
                                        }
                                        else
                                        {
                                            if (dstExcel.Tables[0].Rows[counter - 1][strSortField1].ToString() == dtrw[strSortField1].ToString())
                                            {
                                                if (dtrw["intYearNo"].ToString().Trim() != "" && dstExcel.Tables[0].Columns.Contains(dtrw["intYearNo"].ToString()))
                                                {
                                                    if (dtrw["GOODS"].ToString().Trim() == "")
                                                        dtrw["GOODS"] = "0.00";
                                                    dstExcel.Tables[0].Rows[counter - 1][dtrw["intYearNo"].ToString()] = dtrw["GOODS"].ToString();
                                                }
                                            }
                                            else
                                            {
                                                if (dtrw["intYearNo"].ToString().Trim() != "" && dstExcel.Tables[0].Columns.Contains(dtrw["intYearNo"].ToString()))
                                                {
                                                    dstExcel.Tables[0].Rows[counter][strSortField1] = dtrw[strSortField1].ToString();
                                                    if (dtrw["GOODS"].ToString().Trim() == "")
                                                        dtrw["GOODS"] = "0.00";
                                                    dstExcel.Tables[0].Rows[counter][dtrw["intYearNo"].ToString()] = dtrw["GOODS"].ToString();
                                                    counter = counter + 1;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        dstExcel.AcceptChanges();

                        #region [Remove Blank Rows from Details]


                        DataTable dt = new DataTable();
                        // Keeps only output rows with at least one non-blank cell, which drops the
                        // spare rows added before the copy loop. CopyToDataTable throws
                        // InvalidOperationException when no row survives, which happens when no
                        // result row's period or year text matched a column heading.
                        dt = dstExcel.Tables[0].Rows.Cast<DataRow>().Where(row => !row.ItemArray.All(field =>
                          field is System.DBNull ||
                          string.IsNullOrWhiteSpace(field as string))).CopyToDataTable();


                        dt.AcceptChanges();

                        #endregion

                        // The period columns are switched to decimal on an empty clone because
                        // DataColumn.DataType can only be changed while the table holds no rows.
                        // The rows are imported afterwards so their text values are converted into
                        // the new type.
                        DataTable dtblTemp = dt.Clone();

                        foreach (DataRow dtrwnew in dstPeriods.Tables[0].Rows)
                        {
                            // dtrwnew[0] is the heading text from the Periods column, so each
                            // heading column of the clone becomes decimal, while sort and
                            // DiscCategory columns keep their types.
                            dtblTemp.Columns[dtrwnew[0].ToString()].DataType = typeof(System.Decimal);
                        }

                        dtblTemp.AcceptChanges();

                        foreach (DataRow rw in dt.Rows)
                        {
                            dtblTemp.ImportRow(rw);
                        }

                        dtblTemp.AcceptChanges();
                        // Every heading of every kept row is visited, so blank cells and totals
                        // alike leave this loop as decimals with at most two decimal places.
                        foreach (DataRow rw in dtblTemp.Rows)
                        {
                            foreach (DataRow dtrwnew in dstPeriods.Tables[0].Rows)
                            {
                                // A cell never assigned is DBNull, whose text is empty, so it
                                // becomes zero. Other cells are rounded to two places with
                                // midpoints away from zero. For example, 12.345 becomes 12.35 and
                                // -12.345 becomes -12.35, where the default banker's rounding
                                // would give 12.34.
                                if (rw[dtrwnew[0]?.ToString()??""].ToString().Trim() == "")
                                {
                                    rw[dtrwnew[0]?.ToString()??""] = 0.00m;
                                }
                                else
                                    rw[dtrwnew[0]?.ToString()??""] = Math.Round(Convert.ToDecimal(rw[dtrwnew[0]?.ToString()??""]), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        dtblTemp.AcceptChanges();
                        // dstExcel keeps its string-typed period columns, so after this re-import
                        // the returned cells hold the rounded values as text.
                        dstExcel.Tables[0].Rows.Clear();
                        foreach (DataRow rw in dtblTemp.Rows)
                        {
                            // Importing back into the string-typed columns turns each decimal into
                            // text. A zero cell set as 0.00m keeps its scale of two, so it shows
                            // two decimal places.
                            dstExcel.Tables[0].ImportRow(rw);
                        }
                        dstExcel.Tables[0].AcceptChanges();
                    }
                    #endregion


                }


                return dstExcel;
            }
            catch (Exception)
            {
                // throw without an operand rethrows with the original stack trace.
                throw;
            }
        }

    }
}
