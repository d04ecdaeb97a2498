/*
 * Builds and runs a sales- or purchase-ledger transaction analysis, and builds SQL text for one
 * column of a period-comparison summary. Transactions assembles a grouped SELECT over transaction
 * header, invoice detail and customer tables. It adds optional analysis columns, a period or year
 * filter and parameterised code ranges, then runs the query on the shared connection. It then
 * enriches each row through the passed SqlTransaction with code descriptions, reference numbers
 * and credit-note details, rounds the amounts, and drops DocType. mSetQueryForTranAnalSummary
 * shifts a period window according to a column label and returns SELECT text for the caller to
 * run. Both choose their tables from DataAccess.GlobalVeriables.ModuleType, and only "SL" and "PL"
 * select a table set.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

#endregion
namespace ZalmeNia.BussinessLogic
{
    partial class SLCustList : SLCustListProperties
    {
        /// <summary>
        /// Each cmb selector works the same way: 0 leaves that dimension out, while 1 or 2 adds its
        /// column to the output and grouping. For the range filters, the first selector equal to 1
        /// is taken as the main range, checked in the order customer account, product group, local
        /// analysis, nominal account. At most one further range, from a selector equal to 2, is
        /// added after it. FromDate and ToDate carry years, and FromPeriod and ToPeriod carry
        /// "period/year" text. Returns the filled DataSet, with extra columns only when rows came
        /// back.
        /// </summary>
        public DataSet Transactions(SqlTransaction tran, int cmbProdGroup, int cmbLocAnalysis, int cmbCustAcc, int cmbCustAnys, int cmbNomAcc, bool PeriodRange, bool YearRange,string FromDate, string ToDate, string FromPeriod, string ToPeriod, string FromCustAcc, string ToCustAcc, string FromProdGroup, string ToProdGroup, string FromLocalAnlys, string ToLocalAnlys, string FromCustClass, string ToCustClass, string FromNomAcc, string ToNomAcc, bool isForeignAmt)
        {
            // The catch rethrows with a bare throw, so callers get the original exception and
            // stack trace.
            try
            {
                DataSet ds = null;
                string strQuery = string.Empty;
                string strGroup = string.Empty;
                string strGroup2 = string.Empty;
                string strCol = string.Empty;
                string strCol2 = string.Empty;
               

                // All later branches read these local copies rather than the cmb parameters.
                int prmProdGroup = 0;
                int prmLocalAnalysis = 0;
                int prmCustAcc = 0;
                int prmCustAys = 0;
                int prmNomAcc = 0;

                prmProdGroup = cmbProdGroup;
                prmLocalAnalysis = cmbLocAnalysis;
                prmCustAcc = cmbCustAcc;
                prmCustAys = cmbCustAnys;
                prmNomAcc = cmbNomAcc;

                // strCol collects "expression as alias," pieces for the SELECT list, and strCol2
                // collects the bare expressions for GROUP BY and ORDER BY. Every piece ends in a
                // comma because fixed columns always follow. Values 1 and 2 append the same text,
                // and any other positive value appends nothing.
                if (prmProdGroup > 0)
                {
                    if (prmProdGroup == 1)
                    {
                        strCol += " I.strProdGroupCode as ProductGroup,";
                        strCol2 += " I.strProdGroupCode,";
                    }
                    else if (prmProdGroup == 2)
                    {
                        strCol += " I.strProdGroupCode as ProductGroup,";
                        strCol2 += " I.strProdGroupCode,";
                    }
                }
                if (prmLocalAnalysis > 0)
                {
                    if (prmLocalAnalysis == 1)
                    {
                        strCol += " I.strLocalAnalCode as AnalysisCode,";
                        strCol2 += " I.strLocalAnalCode,";
                    }
                    else if (prmLocalAnalysis == 2)
                    {
                        strCol += " I.strLocalAnalCode as AnalysisCode,";
                        strCol2 += " I.strLocalAnalCode,";
                    }
                }
                // When customer account is set to 1 and product group, local analysis and
                // classification are all 0, both column lists are cleared. The classification and
                // nominal columns are appended after this check, so a nominal account column added
                // below is kept.
                if (prmCustAcc > 0)
                {
                    if (prmCustAcc == 1 && prmLocalAnalysis == 0 && prmCustAys == 0 && prmProdGroup == 0)
                    {
                        strCol = "";
                        strCol2 = "";
                    }
                }
                if (prmCustAys > 0)
                {
                    if (prmCustAys == 1)
                    {
                        strCol += " C.strCustClassCode as ClassificationCode,";
                        strCol2 += " C.strCustClassCode ,";
                    }
                    else if (prmCustAys == 2)
                    {
                        strCol += " C.strCustClassCode as ClassificationCode,";
                        strCol2 += " C.strCustClassCode ,";
                    }
                }
                if (prmNomAcc > 0)
                {
                    if (prmNomAcc == 1)
                    {
                        strCol += " I.strNLAccCode as NominalAccountCode,";
                        strCol2 += " I.strNLAccCode ,";
                    }
                    else if (prmNomAcc == 2)
                    {
                        strCol += " I.strNLAccCode as NominalAccountCode,";
                        strCol2 += " I.strNLAccCode ,";
                    }
                }
                // The head joins the three tables with comma joins. It links invoice lines to
                // headers by journal number and drops lines whose fIsHidden is 1, treating NULL as
                // 0. The customer link T.strCustCode = C.strCustCode is not part of the head: it
                // arrives with the period or year condition, and the head ends in a bare AND for
                // that condition to follow. CONVERT style 103 renders the date as dd/mm/yyyy text.
                // The journal number is cast to int and then to text.
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    // For customers whose currency code differs from the host currency, the
                    // foreign-currency columns are summed; for the rest, the base columns are
                    // used. Customer code is part of the GROUP BY, so each group uses one currency
                    // branch. For example, a customer in a non-host currency gets a sum of
                    // curFCBasicInvAmount only.
                    if (isForeignAmt)
                    {
                        strQuery = ("SELECT C.strCustCode as PIN,C.strCustName as NAME, " + strCol + " c.strVATRegnNo as ETRSERIALNUMBER ,Convert(varchar(10),CONVERT(date,T.datTranDate,106),103) as INVDate,    T.strVouchRef as Reference, SUM(CASE WHEN c.strCurCode  <> '" + DataAccess.GlobalVeriables.gstrHostCurCode + "' THEN I.curFCBasicInvAmount ELSE I.curBasicInvAmount END) as INVAmount ,sum(CASE WHEN c.strCurCode  <> '" + DataAccess.GlobalVeriables.gstrHostCurCode + "' THEN I.curFCVATAmount ELSE I.curVATAmount END) as VATAmount ,sum(CASE WHEN c.strCurCode  <> '" + DataAccess.GlobalVeriables.gstrHostCurCode + "' THEN I.curFCTotalInvAmount ELSE I.curTotalInvAmount END) as GrossAmount ,t.strSecondDocType as DocType ,i.strNLAnalCode as AnalysisCode,  Convert(varchar(max),Convert(int ,T.curSLJrnlNo)) as EntryNO FROM tblTranHeader T,tblInvoiceDetail I,tblCustomerMaster C  WHERE (case when I.fIsHidden is null then 0 else I.fIsHidden end) = 0 AND I.curSlJrnlNo = T.curSlJrnlNo    AND");
                    }
                    else
                    {
                        strQuery = ("SELECT C.strCustCode as PIN,C.strCustName as NAME, " + strCol + " c.strVATRegnNo as ETRSERIALNUMBER ,Convert(varchar(10),CONVERT(date,T.datTranDate,106),103) as INVDate,    T.strVouchRef as Reference, SUM(I.curBasicInvAmount) as INVAmount ,sum(I.curVATAmount) as VATAmount ,sum(i.curTotalInvAmount) as GrossAmount ,t.strSecondDocType as DocType ,i.strNLAnalCode as AnalysisCode,  Convert(varchar(max),Convert(int ,T.curSLJrnlNo)) as EntryNO FROM tblTranHeader T,tblInvoiceDetail I,tblCustomerMaster C  WHERE (case when I.fIsHidden is null then 0 else I.fIsHidden end) = 0 AND I.curSlJrnlNo = T.curSlJrnlNo    AND");
                    }
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    // Same shape as the SL head, but over the PL tables. The PL tables use the
                    // same column names, including curSlJrnlNo.
                    if (isForeignAmt)
                    {
                        strQuery = ("SELECT C.strCustCode as PIN,C.strCustName as NAME, " + strCol + " c.strVATRegnNo as ETRSERIALNUMBER ,Convert(varchar(10),CONVERT(date,T.datTranDate,106),103) as INVDate,    T.strVouchRef as Reference, SUM(CASE WHEN c.strCurCode  <> '" + DataAccess.GlobalVeriables.gstrHostCurCode + "' THEN I.curFCBasicInvAmount ELSE I.curBasicInvAmount END) as INVAmount ,sum(CASE WHEN c.strCurCode  <> '" + DataAccess.GlobalVeriables.gstrHostCurCode + "' THEN I.curFCVATAmount ELSE I.curVATAmount END) as VATAmount ,sum(CASE WHEN c.strCurCode  <> '" + DataAccess.GlobalVeriables.gstrHostCurCode + "' THEN I.curFCTotalInvAmount ELSE I.curTotalInvAmount END) as GrossAmount ,t.strSecondDocType as DocType,i.strNLAnalCode as AnalysisCode,  Convert(varchar(max),Convert(int ,T.curSLJrnlNo)) as EntryNO FROM tblPLTranHeader T,tblPLInvoiceDetail I,tblPLCustomerMaster C  WHERE (case when I.fIsHidden is null then 0 else I.fIsHidden end) = 0 AND I.curSlJrnlNo = T.curSlJrnlNo    AND");
                    }
                    else
                    {
                        strQuery = ("SELECT C.strCustCode as PIN,C.strCustName as NAME, " + strCol + " c.strVATRegnNo as ETRSERIALNUMBER ,Convert(varchar(10),CONVERT(date,T.datTranDate,106),103) as INVDate,    T.strVouchRef as Reference, SUM(I.curBasicInvAmount) as INVAmount ,sum(I.curVATAmount) as VATAmount ,sum(i.curTotalInvAmount) as GrossAmount ,t.strSecondDocType as DocType,i.strNLAnalCode as AnalysisCode,  Convert(varchar(max),Convert(int ,T.curSLJrnlNo)) as EntryNO FROM tblPLTranHeader T,tblPLInvoiceDetail I,tblPLCustomerMaster C  WHERE (case when I.fIsHidden is null then 0 else I.fIsHidden end) = 0 AND I.curSlJrnlNo = T.curSlJrnlNo    AND");
                    }
                }

                // Stays empty unless PeriodRange or YearRange is true. PeriodRange is checked
                // first, so it wins when both are set.
                string strCondition = string.Empty;
                if (PeriodRange)
                {
                    // Each period string must be "period/year", for example "3/2021", which gives
                    // period 3 and year 2021. Text that is not numeric makes Convert.ToInt32 throw
                    // FormatException, and text without a slash makes the [1] index throw
                    // IndexOutOfRangeException.
                    string[] arrFromPeriod = FromPeriod.Split(new char[] { '/' });
                    int intPrdFrom = Convert.ToInt32(arrFromPeriod[0]);
                    int intYearFrom = Convert.ToInt32(arrFromPeriod[1]);
                    string[] arrToPeriod = ToPeriod.Split(new char[] { '/' });
                    int intPrdTo = Convert.ToInt32(arrToPeriod[0]);
                    int intYearTo = Convert.ToInt32(arrToPeriod[1]);
                    // Within one year the filter is a plain period band. For example, 3/2021 to
                    // 5/2021 keeps periods 3 to 5 of year 2021.
                    if (intYearFrom == intYearTo)
                    {
                        int intYear = intYearFrom;
                        strCondition = " T.strCustCode = C.strCustCode  AND  ( T.sngPeriod >= " + intPrdFrom.ToString() + " AND T.sngPeriod <= " + intPrdTo.ToString() + " AND T.intYearNo = " + intYear.ToString() + ") ";
                    }
                    else
                    {
                        // Across years, AND binds tighter than OR, so the test reads as three
                        // alternatives: the start year from its period onward, any year strictly
                        // between, or the end year up to its period. For example, 10/2020 to
                        // 2/2022 keeps periods 10 to 12 of 2020, all of 2021, and periods 1 and 2
                        // of 2022.
                        strCondition = " T.strCustCode = C.strCustCode  AND  ( T.sngPeriod >= " + intPrdFrom.ToString() + "  AND T.intYearNo = " + intYearFrom.ToString() + " OR (T.intYearNo < " + intYearTo.ToString() + " AND T.intYearNo > " + intYearFrom.ToString() + ")  OR (T.sngPeriod <= " + intPrdTo.ToString() + " AND T.intYearNo = " + intYearTo.ToString() + " ))";
                    }
                }
                else if (YearRange)
                {
                    // In this mode FromDate and ToDate hold plain year numbers such as "2021", not
                    // dates.
                    int intYearFrom = Convert.ToInt32(FromDate);
                    int intYearTo = Convert.ToInt32(ToDate);
                    if (intYearFrom == intYearTo)
                    {
                        int intYear = intYearFrom;
                        strCondition = "  T.strCustCode = C.strCustCode  AND  ( T.intYearNo = " + intYear.ToString() + ") ";
                    }
                    else
                    {
                        strCondition = " T.strCustCode = C.strCustCode  AND  (T.intYearNo >= " + intYearFrom.ToString() + " AND T.intYearNo <= " + intYearTo.ToString() + " ) ";
                    }
                }

                // Code ranges compare text with >= and <=, so ordering follows the database
                // collation, not numeric order. A blank bound is skipped, which allows one-sided
                // ranges. Only one secondary range is applied, picked in the order shown. For
                // example, customer=1 with classification=2 and product group=2 filters on
                // customer and classification only. The range strings are dereferenced with Trim,
                // so they need to be non-null; only ToNomAcc is checked for null.
                if (prmCustAcc == 1)
                {
                    if (FromCustAcc.Trim() != "")
                    {
                        // Bound values never enter the SQL text. They go in through the @
                        // parameters built below.
                        strCondition = strCondition + "AND (C.strCustCode >= @FromCustAcc) ";
                    }
                    if (ToCustAcc.Trim() != "")
                    {
                        strCondition = strCondition + "AND (C.strCustCode <= @ToCustAcc) ";
                    }
                    if (prmCustAys == 2)
                    {
                        if (FromCustClass.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( C.strCustClassCode >= @FromCustClass) ";
                        }
                        if (ToCustClass.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( C.strCustClassCode <= @ToCustClass) ";
                        }
                    }
                    else if (prmProdGroup == 2)
                    {
                        if (FromProdGroup.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strProdGroupCode >= @FromProdGroup) ";
                        }
                        if (ToProdGroup.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strProdGroupCode <= @ToProdGroup) ";
                        }
                    }
                    else if (prmLocalAnalysis == 2)
                    {
                        if (FromLocalAnlys.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strLocalAnalCode >= @FromLocalAnlys) ";
                        }
                        if (ToLocalAnlys.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strLocalAnalCode <= @ToLocalAnlys) ";
                        }
                    }
                    else if (prmNomAcc == 2)
                    {
                        if (FromNomAcc.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strNLAccCode >= @FromNomAcc) ";
                        }
                        if (ToNomAcc != null && ToNomAcc.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strNLAccCode <= @ToNomAcc) ";
                        }
                    }
                }
                else if (prmProdGroup == 1)
                {
                    if (FromProdGroup.Trim() != "")
                    {
                        strCondition = strCondition + " AND ( I.strProdGroupCode >= @FromProdGroup) ";
                    }
                    // This bound is compared without Trim, so an all-space value still adds the
                    // upper filter.
                    if (ToProdGroup != "")
                    {
                        strCondition = strCondition + " AND ( I.strProdGroupCode <= @ToProdGroup) ";
                    }
                    if (prmCustAys == 2)
                    {
                        if (FromCustClass.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( C.strCustClassCode >= @FromCustClass) ";
                        }
                        if (ToCustClass.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( C.strCustClassCode <= @ToCustClass) ";
                        }
                    }
                    else if (prmCustAcc == 2)
                    {
                        if (FromCustAcc.Trim() != "")
                        {
                            strCondition = strCondition + "AND (C.strCustCode >= @FromCustAcc) ";
                        }
                        if (ToCustAcc.Trim() != "")
                        {
                            strCondition = strCondition + "AND (C.strCustCode <= @ToCustAcc) ";
                        }
                    }
                    else if (prmLocalAnalysis == 2)
                    {
                        if (FromLocalAnlys.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strLocalAnalCode >= @FromLocalAnlys) ";
                        }
                        if (ToLocalAnlys.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strLocalAnalCode <= @ToLocalAnlys) ";
                        }
                    }
                    else if (prmNomAcc == 2)
                    {
                        if (FromNomAcc.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strNLAccCode >= @FromNomAcc) ";
                        }
                        if (ToNomAcc != null && ToNomAcc.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strNLAccCode <= @ToNomAcc) ";
                        }
                    }
                }
                else if (prmLocalAnalysis == 1)
                {
                    if (FromLocalAnlys.Trim() != "")
                    {
                        strCondition = strCondition + " AND ( I.strLocalAnalCode >= @FromLocalAnlys) ";
                    }
                    if (ToLocalAnlys.Trim() != "")
                    {
                        strCondition = strCondition + " AND ( I.strLocalAnalCode <= @ToLocalAnlys) ";
                    }
                    if (prmCustAys == 2)
                    {
                        if (FromCustClass.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( C.strCustClassCode >= @FromCustClass) ";
                        }
                        if (ToCustClass.Trim() != "")
                        {
                            strCondition = strCondition + " AND (C.strCustClassCode <= @ToCustClass) ";
                        }
                    }
                    else if (prmCustAcc == 2)
                    {
                        if (FromCustAcc.Trim() != "")
                        {
                            strCondition = strCondition + "AND (C.strCustCode >= @FromCustAcc) ";
                        }
                        if (ToCustAcc.Trim() != "")
                        {
                            strCondition = strCondition + "AND (C.strCustCode <= @ToCustAcc)";
                        }
                    }
                    else if (prmProdGroup == 2)
                    {
                        if (FromProdGroup.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strProdGroupCode >= @FromProdGroup) ";
                        }
                        if (ToProdGroup.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strProdGroupCode <= @ToProdGroup) ";
                        }
                    }
                    else if (prmNomAcc == 2)
                    {
                        if (FromNomAcc.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strNLAccCode >= @FromNomAcc) ";
                        }
                        if (ToNomAcc != null && ToNomAcc.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strNLAccCode <= @ToNomAcc) ";
                        }
                    }
                }
                else if (prmNomAcc == 1)
                {
                    if (FromNomAcc.Trim() != "")
                    {
                        strCondition = strCondition + " AND ( I.strNLAccCode >= @FromNomAcc) ";
                    }
                    if (ToNomAcc != null && ToNomAcc.Trim() != "")
                    {
                        strCondition = strCondition + " AND (  I.strNLAccCode <= @ToNomAcc) ";
                    }
                    if (prmCustAys == 2)
                    {
                        if (FromCustClass.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( C.strCustClassCode >= @FromCustClass) ";
                        }
                        if (ToCustClass.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( C.strCustClassCode <= @ToCustClass) ";
                        }
                    }
                    else if (prmCustAcc == 2)
                    {
                        if (FromCustAcc.Trim() != "")
                        {
                            strCondition = strCondition + "AND (C.strCustCode >= @FromCustAcc) ";
                        }
                        if (ToCustAcc.Trim() != "")
                        {
                            strCondition = strCondition + "AND (C.strCustCode <= @ToCustAcc) ";
                        }
                    }
                    else if (prmProdGroup == 2)
                    {
                        if (FromProdGroup.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strProdGroupCode >= @FromProdGroup) ";
                        }
                        if (ToProdGroup.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strProdGroupCode <= @ToProdGroup) ";
                        }
                    }
                    else if (prmLocalAnalysis == 2)
                    {
                        if (FromLocalAnlys.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strLocalAnalCode >= @FromLocalAnlys) ";
                        }
                        if (ToLocalAnlys.Trim() != "")
                        {
                            strCondition = strCondition + " AND ( I.strLocalAnalCode <= @ToLocalAnlys) ";
                        }
                    }
                }

                // GROUP BY holds every non-aggregated column in the SELECT head, plus the optional
                // columns in strCol2. It groups on the raw datTranDate while the SELECT shows it
                // formatted. The ORDER BY is appended to the same string, so it follows the
                // grouping.
                string strGroupBy = string.Empty;
                strGroupBy = " GROUP BY C.strCustCode,C.strCustName , " + strCol2 + " T.datTranDate,T.strVouchRef, c.strVATRegnNo ,t.strSecondDocType,i.strNLAnalCode, T.curSLJrnlNo  ";

                // The optional columns lead the sort when present. Because strCol2 ends in a
                // comma, it joins straight onto c.strCustCode.
                if (strCol2 != "")
                {
                    strGroupBy = strGroupBy + "ORDER by " + strCol2 + "  c.strCustCode, T.datTranDate,T.strVouchRef";
                }
                else
                {
                    strGroupBy += "ORDER by  c.strCustCode, T.datTranDate,T.strVouchRef";
                }

                // The pieces are joined in this order: the head ending in AND, then the period or
                // year condition, then the range fragments, then GROUP BY and ORDER BY.
                strQuery = strQuery + strCondition + strGroupBy;

                // All ten parameters are always supplied, so any mix of range fragments finds its
                // names. Null arguments are sent as DBNull.Value.
                SqlParameter[] prmRanges = new SqlParameter[]
                {
                    new SqlParameter("@FromCustAcc", (object)FromCustAcc ?? DBNull.Value),
                    new SqlParameter("@ToCustAcc", (object)ToCustAcc ?? DBNull.Value),
                    new SqlParameter("@FromProdGroup", (object)FromProdGroup ?? DBNull.Value),
                    new SqlParameter("@ToProdGroup", (object)ToProdGroup ?? DBNull.Value),
                    new SqlParameter("@FromLocalAnlys", (object)FromLocalAnlys ?? DBNull.Value),
                    new SqlParameter("@ToLocalAnlys", (object)ToLocalAnlys ?? DBNull.Value),
                    new SqlParameter("@FromCustClass", (object)FromCustClass ?? DBNull.Value),
                    new SqlParameter("@ToCustClass", (object)ToCustClass ?? DBNull.Value),
                    new SqlParameter("@FromNomAcc", (object)FromNomAcc ?? DBNull.Value),
                    new SqlParameter("@ToNomAcc", (object)ToNomAcc ?? DBNull.Value)
                };

                // The main query runs on DataAccess.Connection.conn. The per-row lookups below run
                // on tran instead.
                ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strQuery, prmRanges);

                // Enrichment runs only when the first table has rows. Otherwise the DataSet is
                // returned without the three added columns and still holding DocType.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // The three added columns start as DBNull in every row and are filled in the
                    // loop below.
                    ds.AcceptChanges();
                    ds.Tables[0].Columns.Add("RelevantINVNo", typeof(string));
                    ds.Tables[0].Columns.Add("RelevantINVDate", typeof(string));
                    ds.Tables[0].Columns.Add("ReferenceNo", typeof(string));
                    ds.AcceptChanges();

                    // The credit-note document type is read once, before the loop. If nothing
                    // matches, ExecuteScalar yields null and Convert.ToString turns it into an
                    // empty string. Every string contains the empty string, so every row then
                    // takes the credit-note branch.
                    string CreditNotes = "select strDocType from tblDocHierarchy where strDocName = 'Credit Note'";
                    string NoteType = Convert.ToString(SqlHelper.ExecuteScalar(DataAccess.Connection.conn, CommandType.Text, CreditNotes));
                    DataSet dsRef = null;
                    string strRef = string.Empty;
                    DataSet dsRefDesc = null;
                    // Each row can trigger up to five lookups, one per description column and one
                    // for its reference, all on tran.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // The optional columns exist only when their selector was set, so each one
                        // is checked by name first. A match rewrites the cell as "code -
                        // description", for example "A1" becomes "A1 - Retail". An unmatched code
                        // is left as it was.
                        if (dr.Table.Columns.Contains("ProductGroup") && dr["ProductGroup"].ToString().Trim()!= "")
                        {
                            if (DataAccess.GlobalVeriables.ModuleType == "SL")
                            {

                                // Product group descriptions are rows of analysis type 'PG' in the
                                // ledger's analysis master. When the lookup finds several rows,
                                // only the first is used.
                                strRef = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblSLAnalMaster WHERE strAnalType='PG' and strAnalCode = @Code  order by strAnalCode";
                            }
                            else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                            {
                                strRef = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblPLAnalMaster WHERE strAnalType='PG' and strAnalCode = @Code  order by strAnalCode";
                            }
                            dsRefDesc = SqlHelper.ExecuteDataset(tran, CommandType.Text, strRef, new SqlParameter("@Code", dr["ProductGroup"].ToString()));
                            
                            if (dsRefDesc != null && dsRefDesc.Tables[0].Rows.Count > 0)
                            {
                                dr["ProductGroup"] = dr["ProductGroup"].ToString() + " - " + dsRefDesc.Tables[0].Rows[0]["Description"].ToString();
                            }
                        }

                        // The SELECT head always returns an AnalysisCode column from
                        // i.strNLAnalCode, so this lookup runs for every row where that value is
                        // non-blank. It matches analysis type 'LA'.
                        if (dr.Table.Columns.Contains("AnalysisCode") && dr["AnalysisCode"].ToString().Trim() != "")
                        {
                            if (DataAccess.GlobalVeriables.ModuleType == "SL")
                            {
                                strRef = "SELECT tblSLAnalMaster.strAnalCode as Code, tblSLAnalMaster.strAnalDesc as Description From tblSLAnalMaster Where (((tblSLAnalMaster.strAnalType) = 'LA')) and tblSLAnalMaster.strAnalCode = @Code GROUP BY tblSLAnalMaster.strAnalDesc, tblSLAnalMaster.strAnalCode";
                            }
                            else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                            {
                                strRef = "SELECT tblPLAnalMaster.strAnalCode as Code, tblPLAnalMaster.strAnalDesc as Description From tblPLAnalMaster Where (((tblPLAnalMaster.strAnalType) = 'LA')) and tblPLAnalMaster.strAnalCode = @Code GROUP BY tblPLAnalMaster.strAnalDesc, tblPLAnalMaster.strAnalCode";
                            }
                            dsRefDesc = SqlHelper.ExecuteDataset(tran, CommandType.Text, strRef, new SqlParameter("@Code", dr["AnalysisCode"].ToString()));

                            if (dsRefDesc != null && dsRefDesc.Tables[0].Rows.Count > 0)
                            {
                                dr["AnalysisCode"] = dr["AnalysisCode"].ToString() + " - " + dsRefDesc.Tables[0].Rows[0]["Description"].ToString();
                            }
                        }

                        // Classification codes are rows of analysis type 'CC' in the ledger's
                        // analysis master.
                        if (dr.Table.Columns.Contains("ClassificationCode") && dr["ClassificationCode"].ToString().Trim() != "")
                        {
                            if (DataAccess.GlobalVeriables.ModuleType == "SL")
                            {
                                strRef = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = @Code";
                            }
                            else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                            {
                                strRef = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = @Code";
                            }
                            dsRefDesc = SqlHelper.ExecuteDataset(tran, CommandType.Text, strRef, new SqlParameter("@Code", dr["ClassificationCode"].ToString()));

                            if (dsRefDesc != null && dsRefDesc.Tables[0].Rows.Count > 0)
                            {
                                dr["ClassificationCode"] = dr["ClassificationCode"].ToString() + " - " + dsRefDesc.Tables[0].Rows[0]["Description"].ToString();
                            }
                        }

                        // Nominal accounts come from tblAccountMaster for both ledgers, limited to
                        // rows with fIsMirrorAcc = 0.
                        if (dr.Table.Columns.Contains("NominalAccountCode") && dr["NominalAccountCode"].ToString().Trim() != "")
                        {
                            strRef = "SELECT strNlAccCode, strNlAccCode as Code, strNlAccName as Description From tblAccountMaster where fIsMirrorAcc = 0 AND strNlAccCode = @Code";
                            dsRefDesc = SqlHelper.ExecuteDataset(tran, CommandType.Text, strRef, new SqlParameter("@Code", dr["NominalAccountCode"].ToString()));

                            if (dsRefDesc != null && dsRefDesc.Tables[0].Rows.Count > 0)
                            {
                                dr["NominalAccountCode"] = dr["NominalAccountCode"].ToString() + " - " + dsRefDesc.Tables[0].Rows[0]["Description"].ToString();
                            }
                        }

                        // A row counts as a credit note when its DocType contains the credit-note
                        // type as a substring. This query reuses strQuery, which is safe here
                        // because the main query has already run.
                        if (!dr["DocType"].ToString().Contains(NoteType))
                        {
                            if (DataAccess.GlobalVeriables.ModuleType == "SL")
                            {
                                strQuery = "select * from tblHeaderTran where strSopDocNo = @Reference";
                            }
                            else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                            {
                                strQuery = "select * from tblPOPHeaderTran where strSopDocNo = @Reference";
                            }
                            dsRef = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@Reference", dr["Reference"].ToString()));
                            if (dsRef != null && dsRef.Tables[0].Rows.Count > 0)
                            {
                                // ReferenceNo is the reference without its first three characters,
                                // so "INV1234" gives "1234". It is set only when a matching header
                                // exists and the reference is longer than three characters.
                                if (dr["Reference"].ToString().Trim() != "" && dr["Reference"].ToString().Length > 3)
                                {
                                    dr["ReferenceNo"] = dr["Reference"].ToString().Remove(0, 3);
                                }
                            }
                            // Rows that are not credit notes get empty strings here. In the
                            // credit-note branch these cells stay DBNull when nothing is found.
                            dr["RelevantINVNo"] = "";
                            dr["RelevantINVDate"] = "";
                        }
                        else
                        {
                            if (DataAccess.GlobalVeriables.ModuleType == "SL")
                            {
                                // RelevantINVNo comes from strSLTranDesc, and RelevantINVDate
                                // comes from strUdField1 and strUdField6 joined with SQL +. If
                                // either field is NULL, the joined value is NULL.
                                strQuery = "select strSLTranDesc as Reference,strUdField1 +strUdField6 as RelevantINVDate from tblHeaderTran where strSopDocNo = @Reference";
                            }
                            else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                            {
                                strQuery = "select strSLTranDesc as Reference,strUdField1 +strUdField6 as RelevantINVDate from tblPOPHeaderTran where strSopDocNo = @Reference";
                            }
                            dsRef = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@Reference", dr["Reference"].ToString()));
                            if (dsRef != null && dsRef.Tables[0].Rows.Count > 0)
                            {
                                if (dr["Reference"].ToString().Trim() != "" && dr["Reference"].ToString().Length > 3)
                                {
                                    dr["ReferenceNo"] = dr["Reference"].ToString().Remove(0, 3);
                                }
                                // Only the first matching header is read. A NULL or blank value
                                // turns into empty text through ToString, so the cell keeps its
                                // earlier value.
                                if (dsRef.Tables[0].Rows[0]["Reference"].ToString().Trim() != "")
                                {
                                    dr["RelevantINVNo"] = dsRef.Tables[0].Rows[0]["Reference"].ToString();
                                }
                                if (dsRef.Tables[0].Rows[0]["RelevantINVDate"].ToString().Trim() != "")
                                {
                                    dr["RelevantINVDate"] = dsRef.Tables[0].Rows[0]["RelevantINVDate"].ToString();
                                }
                            }
                        }
                        // The amounts are rounded to two places, with halves rounded away from
                        // zero. For example, 2.345 becomes 2.35 and -2.345 becomes -2.35.
                        dr["INVAmount"] = Math.Round(Convert.ToDecimal(dr["INVAmount"]), 2, MidpointRounding.AwayFromZero);
                        dr["VATAmount"] = Math.Round(Convert.ToDecimal(dr["VATAmount"]), 2, MidpointRounding.AwayFromZero);
                        dr["GrossAmount"] = Math.Round(Convert.ToDecimal(dr["GrossAmount"]), 2, MidpointRounding.AwayFromZero);
                    }
                    // Changes are committed before DocType is dropped, so the returned rows have
                    // no pending edits. DocType is needed only for the credit-note test above.
                    ds.AcceptChanges();
                    ds.Tables[0].Columns.Remove("DocType");
                }
                // The result is whatever ExecuteDataset returned, enriched only when it had rows.
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns SELECT text that sums the net invoice amount into one of three slots, NetAmt1 to
        /// NetAmt3, picked by prmintCol; the other two slots are 0.00. The column label decides how
        /// the period window is shifted first. "Variance" and any prmintCol outside 1 to 3 leave
        /// out the amount part, and "Variance" returns an empty string. groupFields, condition and
        /// groupbyFields are pasted in verbatim.
        /// </summary>
        public string mSetQueryForTranAnalSummary(SqlTransaction tran, int prmintPrdFrom, int prmintPrdTo, int prmintYearFrom, int prmintYearTo, string column, int prmintCol, string groupFields, string condition, string groupbyFields, bool isForeignAmt)
        {
            string strQuery = string.Empty; ;
            string strQry1 = string.Empty;
            string strQry2 = string.Empty;
            int prmintNumOfMonths = 0;
            bool isVariance = false;
            // The labels are matched exactly and case-sensitively. Any other label leaves the
            // window as passed in.
            switch (column)
            {
                case "Previous Period":
                    // Moves both ends back by the number of periods in the range, treating a year
                    // as 12 periods. For example, 3..5 of 2021 is three periods and becomes
                    // 12/2020..2/2021. A range that crosses a year boundary counts 12 periods for
                    // each year between its ends.
                    prmintNumOfMonths = (prmintYearTo - prmintYearFrom) * 12 + prmintPrdTo - prmintPrdFrom + 1;
                    // Stepping back one period at a time applies the year borrow correctly for any
                    // count. For example, one step from 1/2021 lands on 12/2020.
                    for (int prmintIndex = 1; prmintIndex <= prmintNumOfMonths; prmintIndex++)
                    {
                        prmintPrdFrom = prmintPrdFrom - 1;
                        if (prmintPrdFrom < 1)
                        {
                            prmintPrdFrom = 12;
                            prmintYearFrom = prmintYearFrom - 1;
                        }
                    }
                    // The end of the window is stepped back by the same count on its own, so the
                    // shifted window keeps the same length.
                    for (int prmintIndex2 = 1; prmintIndex2 <= prmintNumOfMonths; prmintIndex2++)
                    {
                        prmintPrdTo = prmintPrdTo - 1;
                        if (prmintPrdTo < 1)
                        {
                            prmintPrdTo = 12;
                            prmintYearTo = prmintYearTo - 1;
                        }
                    }
                    break;
                // Runs from period 1 of the end year up to the end period. For example, 3..5 of
                // 2021 becomes 1..5 of 2021.
                case "This Year YTD":
                    {
                        prmintPrdFrom = 1;
                        prmintYearFrom = prmintYearTo;
                    }
                    break;
                // Keeps the same periods one year earlier. For example, 3..5 of 2021 becomes 3..5
                // of 2020.
                case "Previous Year This Period":
                    {
                        prmintYearFrom = prmintYearFrom - 1;
                        prmintYearTo = prmintYearTo - 1;
                    }
                    break;
                // The end year is lowered before the start year copies it, so both land on the
                // previous year. For example, 3..5 of 2021 becomes 1..5 of 2020.
                case "Previous Year YTD":
                    {
                        prmintYearTo = prmintYearTo - 1;
                        prmintYearFrom = prmintYearTo;
                        prmintPrdFrom = 1;
                    }
                    break;
                // No query is built for this label, so the method returns an empty string.
                case "Variance":
                    isVariance = true;
                    break;
            }

            if (!isVariance)
            {
                // groupFields is followed directly by the amount expression, so any non-empty
                // value must end with a comma.
                strQry1 = "SELECT  " + groupFields + " ";
                if (prmintCol == 1)
                {
                    if (isForeignAmt)
                    {
                        // Uses the same per-customer currency choice as Transactions:
                        // foreign-currency amounts when the customer currency differs from the
                        // host code.
                        strQry2 = strQry2 + "SUM((CASE WHEN c.strCurCode  <> '" + DataAccess.GlobalVeriables.gstrHostCurCode + "' THEN curFCBasicInvAmount ELSE curBasicInvAmount END)) as NetAmt1,0.00 as NetAmt2,0.00 as NetAmt3";
                    }
                    else
                    {
                        strQry2 += "SUM(curBasicInvAmount) as NetAmt1,0.00 as NetAmt2,0.00 as NetAmt3";
                    }
                }
                else if (prmintCol == 2)
                {
                    if (isForeignAmt)
                    {
                        strQry2 = strQry2 + "0.00 as NetAmt1,SUM((CASE WHEN c.strCurCode  <> '" + DataAccess.GlobalVeriables.gstrHostCurCode + "' THEN curFCBasicInvAmount ELSE curBasicInvAmount END)) as NetAmt2,0.00 as NetAmt3";
                    }
                    else
                    {
                        strQry2 += "0.00 as NetAmt1,SUM(curBasicInvAmount) as NetAmt2,0.00 as NetAmt3";
                    }
                }
                else if (prmintCol == 3)
                {
                    // Column 3 follows isForeignAmt like the other columns.
                    if (isForeignAmt)
                    {
                        strQry2 = strQry2 + "0.00 as NetAmt1,0.00 as NetAmt2,SUM((CASE WHEN c.strCurCode  <> '" + DataAccess.GlobalVeriables.gstrHostCurCode + "' THEN curFCBasicInvAmount ELSE curBasicInvAmount END)) as NetAmt3 ";
                    }
                    else
                    {
                        strQry2 += "0.00 as NetAmt1,0.00 as NetAmt2,SUM(curBasicInvAmount) as NetAmt3 ";
                    }
                }

                strQry1 = strQry1 + strQry2;
                
                // Here I.fIsHidden = 0 does not match NULL, so lines with a NULL flag are left
                // out, unlike the CASE form used in Transactions. The header alias R is what the
                // period filter and condition refer to.
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    strQry1 = strQry1 + " FROM tblInvoiceDetail I, tblCustomerMaster C,tblTranHeader as R \r\n                                WHERE I.fIsHidden = 0 AND C.strCustCode =  R.strCustCode AND I.curSlJrnlNo = R.curSlJrnlNo";
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    strQry1 = strQry1 + " FROM tblPLInvoiceDetail I, tblPLCustomerMaster C,tblPLTranHeader as R \r\n                                WHERE I.fIsHidden = 0 AND C.strCustCode =  R.strCustCode AND I.curSlJrnlNo = R.curSlJrnlNo";
                }

                // The period filter has the same shape as in Transactions but uses the shifted
                // values. For example, a Previous Period window of 12/2020..2/2021 takes the
                // cross-year branch.
                if (prmintYearFrom == prmintYearTo)
                {
                    strQry2 = " AND  ( R.sngPeriod >= " + prmintPrdFrom.ToString() + " AND R.sngPeriod <= " + prmintPrdTo.ToString() + " AND R.intYearNo = " + prmintYearTo.ToString() + ") ";
                }
                else
                {
                    strQry2 = " AND  ( R.sngPeriod >= " + prmintPrdFrom.ToString() + " AND R.intYearNo = " + prmintYearFrom.ToString() + " OR (R.intYearNo < " + prmintYearTo.ToString() + " AND R.intYearNo > " + prmintYearFrom.ToString() + ") OR ( R.sngPeriod <= " + prmintPrdTo.ToString() + " AND R.intYearNo = " + prmintYearTo.ToString() + " ))";
                }
                strQry1 = strQry1 + strQry2;
                // condition goes in unchanged right before "GROUP BY" with no space between. It
                // therefore needs to start with AND and end with a space, or be empty.
                strQry1 = strQry1 + condition + "GROUP BY " + groupbyFields + " ";
            }
            // The text is returned, not run, so the caller executes it. For "Variance" the result
            // is an empty string.
            return strQry1;
        }
    }
}
