/*
 * Builds audit trail listings for the sales or purchase ledger by assembling SQL text from the
 * caller's options and running it with SqlHelper on the caller's transaction. AuditTrailDetails
 * either builds one statement and returns one table, or builds seven statements and returns them
 * as Part1 to Part7. Each statement is a select list, a FROM clause chosen by
 * GlobalVeriables.ModuleType, hidden-row filters and optional entry, doc type, customer and
 * nominal ranges, all joined as string pieces. The returned rows are then reshaped in memory with
 * a Period column, an account-and-name column, two-place rounding and column removal.
 * AuditTrailParameters gives every query the same seven named parameters.
 */
using System;
using System.Collections.Generic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Audit trail reporting for the sales or purchase ledger. GlobalVeriables.ModuleType "SL"
    /// selects tblTranHeader and tblCustomerMaster, and "PL" selects the tblPL tables. The Customer
    /// or Supplier column name follows the same setting.
    /// </summary>
    partial class SLCustList : SLCustListProperties
    {
        #region SLCustList
        /// <summary>
        /// Returns null when TransactionType is empty. Report type 0, or report type 1 with a
        /// non-zero TransType, gives one table. Any other report type with TransType 0 gives seven
        /// tables, Part1 to Part7. Every other combination also returns null. Only the first true
        /// flag among TransactionNo, TransactionPeriod and TransactionDate filters by entry; with
        /// none set, no entry range applies. Every query runs on tran, so the caller owns the
        /// transaction and its connection.
        /// </summary>
        public DataSet AuditTrailDetails(SqlTransaction tran, string TransactionType, int TransType, bool TransactionNo, bool TransactionPeriod, bool TransactionDate,
                                               string TransNoFrom, string TransNoTo, string TransPeriodFrom, string TransPeriodTo, string TransDateFrom, string TransDateTo, string CustAccFrom,
                                               string CustAccTo, string NomAccFrom, string NomAccTo, bool IsFCAmount, int cboReportType,bool isFCReport, string OptionalRef)
        {
            // No exception is handled in the method: parse errors from the period and date bounds
            // and any SQL error raised through SqlHelper all pass to the caller, and on the
            // seven-table path a failure in a later query discards the parts already read.
            try
            {
                // ds stays null on every path that does not run the single-table query, and the
                // final return hands that null back.
                DataSet ds = null;
                string SQLCmd = string.Empty;
                // amountColumns holds the amount part of the select list and entryFilter the entry
                // range for the single-table and invoice-side statements; paymentEntryFilter and
                // part7Filter are filled only on the seven-table path.
                string amountColumns = string.Empty;
                string entryFilter = string.Empty;
                string paymentEntryFilter = string.Empty;
                string part7Filter = string.Empty;
                // TransactionType is only compared with the empty string; its text never reaches
                // the SQL, and a null value is not equal to "" so it goes on like any other
                // non-empty value.
                if (TransactionType != "")
                {
                    // Worked cases: report type 0 with TransType 5 builds one table; report type 1
                    // with TransType 3 builds one table; report type 1 with TransType 0 misses
                    // this test and reaches the seven-table branch; report type 2 with TransType 4
                    // matches neither branch and returns null.
                    if (cboReportType == 0 || (cboReportType == 1 && (TransType != 0)))
                    {
                        if (TransType == 0 || TransType == 1 || TransType == 3 || TransType == 4)
                        {
                            // OptionalRef goes into the select list as it stands, between
                            // Reference and JournalNo. It must be empty or one or more select
                            // items ending in a comma, or the statement does not parse.
                            SQLCmd = "SELECT T.curSLJrnlNo  AS Entry, T.sngPeriod AS PeriodNo,T.intYearNo as TranYear, T.strSecondDocType as DocType,  T.datTranDate AS TransactionDate,  T.datDueDate AS DueDate, T.strVouchRef AS Reference, " + OptionalRef + " T.curNlJrnlNo AS JournalNo, T.strPrimaryDocType AS Type,  T.strVouchDesc AS Description,C.strCustCode As Account,C.strCustName AS Name, C.curSetlDisc AS SettlementDiscount, C.strCustClassCode AS Classification, ";


                            // isFCReport takes precedence over IsFCAmount. Foreign currency
                            // amounts then come back under the home column names Net, Vat and
                            // Total, and no FC-prefixed columns are selected.
                            if (isFCReport)
                            {
                                // Example: a line with curBasicInvAmount 100.00 and
                                // curFCBasicInvAmount 80.00 is reported with Net 80.00 here and
                                // with Net 100.00 in the two branches below.
                                amountColumns = @"I.curFCBasicInvAmount AS Net,I.curFCVATAmount AS Vat,
                                    I.curFCTotalInvAmount AS Total, T.strCurrencyCode AS [Currency],
                                    T.curExchangeRate as ExchangeRate,";
                            }
                            else
                             if (IsFCAmount)
                            {
                                // With IsFCAmount the home amounts stay under Net, Vat and Total,
                                // and FCNet, FCVat and FCTotal survive the reshaping, since the
                                // column removal below runs only when IsFCAmount is false.
                                amountColumns = @"I.curBasicInvAmount AS Net,I.curVATAmount AS Vat,
                                    I.curTotalInvAmount AS Total, T.strCurrencyCode AS [Currency], I.curFCBasicInvAmount AS FCNet,
                                     I.curFCVATAmount AS FCVat,I.curFCTotalInvAmount AS FCTotal,
                                    T.curExchangeRate as ExchangeRate,";
                            }
                            else
                            {
                                // The FC columns are selected even when IsFCAmount is false. They
                                // are removed only after rounding, and only when the result has
                                // rows.
                                amountColumns = @" I.curBasicInvAmount AS Net,I.curVATAmount AS Vat,
                                    I.curTotalInvAmount AS Total,T.strCurrencyCode AS [Currency],  
                                    I.curFCBasicInvAmount AS FCNet,I.curFCVATAmount AS FCVat,
                                    I.curFCTotalInvAmount AS FCTotal,T.curExchangeRate as ExchangeRate,";
                            }

                            // NULL fails the <> '' test, so a NULL local analysis code comes back
                            // as an empty string, not NULL.
                            SQLCmd = SQLCmd + amountColumns +
                           @" (CASE WHEN I.strLocalAnalCode <> '' THEN I.strLocalAnalCode ELSE '' END) AS LocalAnalysis,
                            I.strProdGroupCode AS GroupId, V.strVATCode AS VatCode, 
                            I.strNLAnalCode AS NLAnalysis,I.strNLAccCode AS NLAccount,I.strDorrevikDesc AS LineDetail,";
                            // Every piece added before this one ends in a comma and this one ends
                            // without, so the FROM clause can follow directly; a column added to
                            // amountColumns or to the analysis block must keep its trailing comma.
                            SQLCmd = SQLCmd + " T.fIsDeleted as IsDeleted,T.strUserId AS UserName , T.datModifiedOn AS DateOfModification";
                            // The IsFCAmount and non-IsFCAmount branches append identical FROM
                            // text, so only ModuleType chooses the tables.
                            if (IsFCAmount)
                            {
                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    // With inner joins, a header row appears once per invoice
                                    // detail line. It appears only when it has detail lines whose
                                    // VAT code exists in tblVatMaster. Rows in period 0 never
                                    // appear.
                                    SQLCmd = SQLCmd + @" FROM (((tblTranHeader AS T INNER JOIN tblCustomerMaster AS C ON T.strCustCode = C.strCustCode)
                                INNER JOIN tblInvoiceDetail AS I ON T.curSLJrnlNo = I.curSLJrnlNo) 
                                INNER JOIN tblVatMaster AS V ON I.strVATCode = V.strVatCode) Where T.sngPeriod <> 0 ";
                                }
                                else if (GlobalVeriables.ModuleType == "PL")
                                {
                                    // The PL statement swaps header, master and detail for their
                                    // tblPL counterparts but keeps tblVatMaster and every column
                                    // name, so one select list serves both ledgers.
                                    SQLCmd = SQLCmd + @" FROM (((tblPLTranHeader AS T INNER JOIN tblPLCustomerMaster AS C ON T.strCustCode = C.strCustCode)
                                INNER JOIN tblPLInvoiceDetail AS I ON T.curSLJrnlNo = I.curSLJrnlNo) 
                                INNER JOIN tblVatMaster AS V ON I.strVATCode = V.strVatCode) Where T.sngPeriod <> 0 ";
                                }
                            }
                            else
                            {
                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    SQLCmd = SQLCmd + @" FROM (((tblTranHeader AS T INNER JOIN tblCustomerMaster AS C ON T.strCustCode = C.strCustCode)
                                INNER JOIN tblInvoiceDetail AS I ON T.curSLJrnlNo = I.curSLJrnlNo) 
                                INNER JOIN tblVatMaster AS V ON I.strVATCode = V.strVatCode) Where T.sngPeriod <> 0 ";

                                }
                                else if (GlobalVeriables.ModuleType == "PL")
                                {
                                    SQLCmd = SQLCmd + @" FROM (((tblPLTranHeader AS T INNER JOIN tblPLCustomerMaster AS C ON T.strCustCode = C.strCustCode)
                                INNER JOIN tblPLInvoiceDetail AS I ON T.curSLJrnlNo = I.curSLJrnlNo) 
                                INNER JOIN tblVatMaster AS V ON I.strVATCode = V.strVatCode) Where T.sngPeriod <> 0 ";

                                }
                            }
                            // A NULL fIsHidden counts as not hidden.
                            SQLCmd += " AND (T.fIsHidden = 0 OR T.fIsHidden IS NULL)";
                            if (isFCReport)
                            {
                                // The foreign currency report keeps only accounts whose currency
                                // differs from the host currency in @HostCurCode.
                                SQLCmd += " AND C.strCurCode <> @HostCurCode ";
                            }

                        }
                        else
                        {
                            // Only 2, 5 and 6 reach this switch, because 0, 1, 3 and 4 took the
                            // invoice statement above.
                            switch (TransType)
                            {


                                case 2:
                                case 5:
                                case 6:
                                    // Payment-style entries read only the header. Reference and
                                    // Description come from the voucher fields when
                                    // strPrimaryDocType is 'I' and from the folio fields
                                    // otherwise.
                                    SQLCmd = @"Select T.curSlJrNlNo as Entry,T.sngPeriod AS PeriodNo,T.intYearNo AS TranYear,T.datTranDate as TransactionDate, (CASE WHEN T.strPrimaryDocType = 'I' THEN T.strVouchRef ELSE T.strFolioRef END) as Reference," + OptionalRef + " T.curNlJrnlNo AS JournalNo,";

                                    // amountColumns is still empty here, so += starts the column list.
                                    if (isFCReport)
                                    {
                                        // Payment, discount and total are negated, so a stored
                                        // payment of 150.00 is reported as -150.00.
                                        amountColumns += @" -(T.curFCBasicPaytAmount) as PaymentAmount, -(T.curFCSettleDiscAmount) as Discount,
                                          -(T.curFCTotalTranAmount) as Total, T.strCurrencyCode AS [Currency],
                                          T.curExchangeRate as ExchangeRate,";
                                    }
                                    else
                                    if (IsFCAmount)
                                    {
                                        
                                        // Both home and FC payment amounts are selected, each
                                        // negated, with the FC ones under FC-prefixed names.
                                        amountColumns += @" -(T.curBasicPaytAmount) as PaymentAmount, -(T.curSettleDiscAmount) as Discount,
                                          -(T.curTotalTranAmount) as Total, T.strCurrencyCode AS [Currency],
                                          -(T.curFCBasicPaytAmount) as FCPaymentAmount,-(T.curFCSettleDiscAmount) as FCDiscount,
                                           -(T.curFCTotalTranAmount) as FCTotal,T.curExchangeRate as ExchangeRate,";
                                    }
                                    else
                                    {
                                        // In the single table the removal step below drops only
                                        // FCNet, FCVat and FCTotal, so for payment types with
                                        // IsFCAmount false FCTotal goes while FCPaymentAmount and
                                        // FCDiscount stay in the result.
                                        amountColumns += @" -(T.curBasicPaytAmount) as PaymentAmount, -(T.curSettleDiscAmount) as Discount,
                                          -(T.curTotalTranAmount) as Total, T.strCurrencyCode AS [Currency],
                                          -(T.curFCBasicPaytAmount) as FCPaymentAmount, -(T.curFCSettleDiscAmount) as FCDiscount,
                                          -(T.curFCTotalTranAmount) as FCTotal,T.curExchangeRate as ExchangeRate,";
                                    }

                                    // NLAccount comes from the header's bank account code here,
                                    // not from a detail line, and Account and Name follow the
                                    // amounts instead of preceding them.
                                    SQLCmd = SQLCmd + amountColumns +
                                   @" T.strNLBankAccCode as NLAccount, C.strCustCode as Account,
                                    C.strCustName as Name,T.strSecondDocType as DocType,
                                    (CASE WHEN strPrimaryDocType = 'I' THEN T.strVouchDesc ELSE T.strFolioDesc END) as Description";

                                    // This piece opens with a comma because the Description alias
                                    // before it has none, the opposite convention to the invoice
                                    // statement.
                                    SQLCmd = SQLCmd + " , T.fIsDeleted as IsDeleted, T.strUserId AS UserName , T.datModifiedOn AS DateOfModification";
                                    // The header-only statement has no detail join, so each entry
                                    // appears once, whereas the invoice statement repeats an entry
                                    // for each detail line.
                                    if (GlobalVeriables.ModuleType == "SL")
                                    {
                                        if (IsFCAmount)
                                        {
                                            SQLCmd = SQLCmd +
                                           @" FROM (tblTranHeader as T INNER JOIN tblCustomerMaster as C ON T.strCustCode = C.strCustCode) Where T.sngPeriod <> 0";
                                        }
                                        else
                                        {
                                            SQLCmd = SQLCmd +
                                           @" FROM (tblTranHeader as T INNER JOIN tblCustomerMaster as C ON T.strCustCode = C.strCustCode) Where T.sngPeriod <> 0";
                                        }
                                    }
                                    else if (GlobalVeriables.ModuleType == "PL")
                                    {
                                        if (IsFCAmount)
                                        {
                                            SQLCmd = SQLCmd +
                                           @" FROM (tblPLTranHeader as T INNER JOIN tblPLCustomerMaster as C ON T.strCustCode = C.strCustCode) Where T.sngPeriod <> 0";
                                        }
                                        else
                                        {
                                            SQLCmd = SQLCmd +
                                           @" FROM (tblPLTranHeader as T INNER JOIN tblPLCustomerMaster as C ON T.strCustCode = C.strCustCode) Where T.sngPeriod <> 0";
                                        }
                                    }
                                    SQLCmd += " AND (T.fIsHidden = 0 OR T.fIsHidden IS NULL)";
                                    if (isFCReport)
                                    {
                                        SQLCmd += " AND C.strCurCode <> @HostCurCode ";
                                    }


                                    // Types 2, 5 and 6 share this one statement; they differ only
                                    // in the doc type filter added below.
                                    break;

                            }

                        }
                        // Only the invoice-side statements join alias I, so the detail hidden flag
                        // can be tested only for types 0, 1, 3 and 4.
                        if (TransType == 0 || TransType == 1 || TransType == 3 || TransType == 4)
                        {
                            SQLCmd += " AND (I.fIsHidden = 0 OR I.fIsHidden IS NULL)";
                        }
                        // The entry bounds travel as the @TransNoFrom and @TransNoTo parameters
                        // rather than as text. Here they are tested without Trim, so a bound made
                        // of spaces still adds its condition, while the seven-table branch trims
                        // first.
                        if (TransactionNo)
                        {
                            if (TransNoFrom != "")
                            {
                                entryFilter = entryFilter + " AND T.curSlJrNlNo >= @TransNoFrom ";
                            }
                            if (TransNoTo != "")
                            {
                                entryFilter = entryFilter + " AND T.curSlJrNlNo <= @TransNoTo ";
                            }
                        }
                        else if (TransactionPeriod)
                        {
                            // Period bounds must read "period/year", e.g. "3/2017". A value
                            // without '/' makes the second index throw IndexOutOfRangeException,
                            // and a non-numeric part throws FormatException; both reach the
                            // caller. The parsed values always replace the initial ones.
                            int prdFrom = 1; int prdTo = 12; int yrFrom = 2016; int yrTo = 2017;
                            string[] val1 = TransPeriodFrom.Split('/');
                            // The period and year parts are parsed into integers, so only their
                            // digits reach the concatenated SQL text; " 3/2017" gives 3 and 2017.
                            prdFrom = Convert.ToInt32(val1[0]);
                            yrFrom = Convert.ToInt32(val1[1]);
                            string[] val2 = TransPeriodTo.Split('/');
                            prdTo = Convert.ToInt32(val2[0]);
                            yrTo = Convert.ToInt32(val2[1]);
                            // Same year: "3/2017" to "6/2017" keeps periods 3 to 6 of 2017.
                            // Different years: "10/2016" to "3/2018" keeps periods 10 and later of
                            // 2016, every period of 2017, and periods up to 3 of 2018. AND binds
                            // tighter than OR, so the outer brackets keep the three cases
                            // together.
                            if (yrFrom == yrTo)
                            {
                                // Assignment rather than += loses nothing, because entryFilter
                                // starts empty and only one of the three range branches runs.
                                entryFilter = " AND  ( T.sngPeriod >= " + prdFrom.ToString() + " AND T.sngPeriod <= " + prdTo.ToString()
                                  + " AND T.intYearNo = " + yrFrom.ToString() + ") ";

                            }
                            else
                            {
                                // For 10/2016 to 3/2018 the text reads "( T.sngPeriod >= 10 AND
                                // T.intYearNo = 2016 OR (T.intYearNo < 2018 AND T.intYearNo >
                                // 2016) OR (T.sngPeriod <= 3 AND T.intYearNo = 2018))".
                                entryFilter = " AND  ( T.sngPeriod >= " + prdFrom.ToString() + " AND T.intYearNo = " + yrFrom.ToString()
                                  + " OR (T.intYearNo < " + yrTo.ToString() + " AND T.intYearNo > " + yrFrom.ToString() + ")  " +
                                  "OR (T.sngPeriod <= " + prdTo.ToString() + " AND T.intYearNo = " + yrTo.ToString() + "))";
                            }
                        }
                        else if (TransactionDate)
                        {
                            // Convert.ToDateTime parses with the current culture and throws
                            // FormatException on text it cannot read. A blank bound leaves that
                            // side open, and both bounds are inclusive.
                            if (TransDateFrom.Trim() != "")
                            {
                                DateTime auditFrom = Convert.ToDateTime(TransDateFrom);
                                // yyyyMMdd is an unseparated date literal that SQL Server reads
                                // the same way under any language or date format setting;
                                // "15/03/2017" under a day-first culture becomes '20170315'.
                                string auditFrom1 = auditFrom.ToString("yyyyMMdd");
                                entryFilter = entryFilter + " AND T.datTranDate >= '" + auditFrom1 + "' ";
                            }
                            if (TransDateTo.Trim() != "")
                            {
                                DateTime auditTo = Convert.ToDateTime(TransDateTo);
                                string auditTo1 = auditTo.ToString("yyyyMMdd");
                                entryFilter = entryFilter + " AND T.datTranDate <= '" + auditTo1 + "' ";
                            }
                        }
                        // Every filter piece starts with AND and relies on the base "Where
                        // T.sngPeriod <> 0", so the pieces can be appended in any order.
                        SQLCmd += entryFilter;
                        // Doc type filter for the single table. TransType 0 takes every listed
                        // type, but it still uses the invoice detail join above, so only entries
                        // with detail lines appear. 1 is INV/CSN/INX, 2 is PYT/PYC, 3 is CRN, 4 is
                        // IAP/IAN, 5 is PAP/PAN and 6 is PDC/PDW.
                        switch (TransType)
                        {
                            case 0:
                                SQLCmd += " AND (T.strSecondDocType = 'INV' OR T.strSecondDocType = 'CSN'OR T.strSecondDocType = 'CRN' OR T.strSecondDocType = 'INX' OR T.strSecondDocType = 'PYT' OR T.strSecondDocType = 'PYC' OR"+
                                    " T.strSecondDocType = 'CRN' OR T.strSecondDocType = 'IAP' OR T.strSecondDocType = 'IAN' OR T.strSecondDocType = 'PAP' OR T.strSecondDocType = 'PAN' OR T.strSecondDocType = 'PDC' OR T.strSecondDocType = 'PDW') ";
                                break;
                            case 1:
                                SQLCmd += " AND (T.strSecondDocType = 'INV' OR T.strSecondDocType = 'CSN' OR T.strSecondDocType = 'INX') ";
                                break;
                            case 2:
                                SQLCmd += " AND (T.strSecondDocType = 'PYT' OR T.strSecondDocType = 'PYC') ";
                                break;
                            case 3:
                                SQLCmd += " AND (T.strSecondDocType = 'CRN') ";
                                break;
                            case 4:
                                SQLCmd += " AND (T.strSecondDocType = 'IAP' OR T.strSecondDocType = 'IAN') ";
                                break;
                            case 5:
                                SQLCmd += " AND (T.strSecondDocType = 'PAP' OR T.strSecondDocType = 'PAN') ";
                                break;
                            case 6:
                                // The missing space before AND still parses, because every piece
                                // that can precede it ends with a space or a closing bracket.
                                SQLCmd += "AND (T.strSecondDocType = 'PDC' OR T.strSecondDocType = 'PDW') ";
                                break;


                        }

                        // Account bounds are inclusive string comparisons on the header's customer
                        // code. They follow the column collation, not numeric order, so "C10"
                        // sorts before "C9".
                        if (CustAccFrom.Trim() != "")
                        {
                            // The customer bounds compare the header's strCustCode, so entries are
                            // picked by the code they were posted under.
                            SQLCmd = SQLCmd + " AND (T.strCustCode >= @CustAccFrom) ";
                        }
                        if (CustAccTo.Trim() != "")
                        {
                            SQLCmd = SQLCmd + " AND (T.strCustCode <= @CustAccTo) ";
                        }
                        if (NomAccFrom.Trim() != "")
                        {
                            // The nominal range filters the detail line's nominal account for
                            // invoice types and the bank account for payments (type 2). It has no
                            // effect for types 5 and 6 in the single table.
                            if (TransType == 0 || TransType == 1 || TransType == 3 || TransType == 4)
                            {
                                // Here the nominal bounds test each detail line, so an invoice
                                // whose lines post to several accounts keeps only the lines inside
                                // the range.
                                SQLCmd = SQLCmd + " AND (I.strNLAccCode >= @NomAccFrom) ";
                            }
                        }
                        if (NomAccTo.Trim() != "")
                        {
                            if (TransType == 0 || TransType == 1 || TransType == 3 || TransType == 4)
                            {
                                SQLCmd = SQLCmd + " AND (I.strNLAccCode <= @NomAccTo) ";
                            }
                        }
                        if (NomAccFrom.Trim() != "")
                        {
                            if ((TransType == 2) )
                            {
                                SQLCmd = SQLCmd + " AND (T.strNLBankAccCode >= @NomAccFrom) ";
                            }
                        }
                        if (NomAccTo.Trim() != "")
                        {
                            if ((TransType == 2))
                            {
                                SQLCmd = SQLCmd + " AND (T.strNLBankAccCode <= @NomAccTo) ";
                            }
                        }

                        // Rows are ordered by entry number. Detail lines within one entry have no
                        // further order.
                        SQLCmd += " Order by T.curSlJrNlNo";

                        // All seven parameters are sent every time, whether or not the statement
                        // refers to them.
                        ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQLCmd, AuditTrailParameters(TransNoFrom, TransNoTo, CustAccFrom, CustAccTo, NomAccFrom, NomAccTo));
                        // Only the first table is read, since the statement returns a single
                        // result set.
                        if (ds != null)
                        {
                            // The reshaping below runs only when there are rows. An empty table
                            // keeps PeriodNo, TranYear, Name, Account and every FC column as
                            // selected.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // Period is filled row by row below; a row whose PeriodNo or
                                // TranYear is blank keeps a null Period.
                                ds.Tables[0].Columns.Add("Period", typeof(string));
                                foreach (DataRow dr in ds.Tables[0].Rows)
                                {
                                    // DBNull.ToString() yields an empty string, so a NULL period
                                    // or year fails this test instead of throwing.
                                    if (dr["PeriodNo"].ToString().Trim() != "" && dr["TranYear"].ToString().Trim() != "")
                                    {
                                        // Period is unpadded here, so period 3 of 2017 gives
                                        // "3/2017".
                                        dr["Period"] = dr["PeriodNo"].ToString() + "/" + dr["TranYear"].ToString();
                                    }
                                    // Example: Account "C001" with Name "Main Store" becomes "C001
                                    // - Main Store".
                                    if(dr["Account"].ToString().Trim() != "" && dr["Name"].ToString().Trim() != "")
                                    {
                                        // Account becomes "code - name" only when both parts are
                                        // non-blank. Otherwise the code stays alone.
                                        dr["Account"] = dr["Account"].ToString() + " - " + dr["Name"].ToString();
                                    }
                                    // The Contains checks give the same answer on every row, since
                                    // the statement fixes the columns; they let one loop serve
                                    // both the invoice and the payment column sets.
                                    if(ds.Tables[0].Columns.Contains("Entry"))
                                    {
                                        // Every rounded column must be non-NULL, because
                                        // Convert.ToDecimal throws on DBNull. Values round to 2
                                        // places with ties away from zero: 2.345 becomes 2.35 and
                                        // -2.345 becomes -2.35, where banker's rounding would give
                                        // 2.34. Entry and JournalNo go through the same step.
                                        dr["Entry"] = Math.Round(Convert.ToDecimal(dr["Entry"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (ds.Tables[0].Columns.Contains("JournalNo"))
                                    {
                                        dr["JournalNo"] = Math.Round(Convert.ToDecimal(dr["JournalNo"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    // SettlementDiscount comes from the master table and exists
                                    // only in the invoice statement.
                                    if (ds.Tables[0].Columns.Contains("SettlementDiscount"))
                                    {
                                        dr["SettlementDiscount"] = Math.Round(Convert.ToDecimal(dr["SettlementDiscount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (ds.Tables[0].Columns.Contains("Net"))
                                    {
                                        dr["Net"] = Math.Round(Convert.ToDecimal(dr["Net"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (ds.Tables[0].Columns.Contains("Vat"))
                                    {
                                        dr["Vat"] = Math.Round(Convert.ToDecimal(dr["Vat"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (ds.Tables[0].Columns.Contains("Total"))
                                    {
                                        dr["Total"] = Math.Round(Convert.ToDecimal(dr["Total"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (ds.Tables[0].Columns.Contains("FCNet"))
                                    {
                                        dr["FCNet"] = Math.Round(Convert.ToDecimal(dr["FCNet"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (ds.Tables[0].Columns.Contains("FCVat"))
                                    {
                                        dr["FCVat"] = Math.Round(Convert.ToDecimal(dr["FCVat"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (ds.Tables[0].Columns.Contains("FCTotal"))
                                    {
                                        dr["FCTotal"] = Math.Round(Convert.ToDecimal(dr["FCTotal"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    // PaymentAmount, Discount and the FC payment columns exist
                                    // only in the payment-style statement.
                                    if (ds.Tables[0].Columns.Contains("PaymentAmount"))
                                    {
                                        dr["PaymentAmount"] = Math.Round(Convert.ToDecimal(dr["PaymentAmount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (ds.Tables[0].Columns.Contains("Discount"))
                                    {
                                        dr["Discount"] = Math.Round(Convert.ToDecimal(dr["Discount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (ds.Tables[0].Columns.Contains("FCPaymentAmount"))
                                    {
                                        dr["FCPaymentAmount"] = Math.Round(Convert.ToDecimal(dr["FCPaymentAmount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (ds.Tables[0].Columns.Contains("FCDiscount"))
                                    {
                                        dr["FCDiscount"] = Math.Round(Convert.ToDecimal(dr["FCDiscount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if(ds.Tables[0].Columns.Contains("ExchangeRate"))
                                    {
                                        // The exchange rate is also cut to 2 places, so 1.23456 is
                                        // reported as 1.23.
                                        dr["ExchangeRate"] = Math.Round(Convert.ToDecimal(dr["ExchangeRate"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                }

                                // Resets the edited rows to unchanged, so callers see no pending
                                // edits.
                                ds.AcceptChanges();
                                // Period was appended last. Ordinal 1 puts it right after Entry,
                                // the first selected column.
                                ds.Tables[0].Columns["Period"].SetOrdinal(1);
                                // The account column is renamed Customer for "SL" and Supplier for
                                // "PL".
                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    // The renamed column already holds the combined "code - name"
                                    // text; with any other ModuleType it keeps the name Account.
                                    ds.Tables[0].Columns["Account"].ColumnName = "Customer";
                                }
                                else if (GlobalVeriables.ModuleType == "PL")
                                {
                                    ds.Tables[0].Columns["Account"].ColumnName = "Supplier";
                                }
                                // PeriodNo, TranYear and Name are dropped only after Period and
                                // Account have been built from them.
                                ds.Tables[0].Columns.Remove("PeriodNo");
                                ds.Tables[0].Columns.Remove("TranYear");
                                ds.Tables[0].Columns.Remove("Name");
                                ds.AcceptChanges();
                                // With isFCReport none of these FC columns were selected, so the
                                // tests find nothing and the FC amounts remain under Net, Vat and
                                // Total.
                                if (!IsFCAmount)
                                {
                                    if (ds.Tables[0].Columns.Contains("FCNet"))
                                    {
                                        ds.Tables[0].Columns.Remove("FCNet");
                                    }
                                    if (ds.Tables[0].Columns.Contains("FCVat"))
                                    {
                                        ds.Tables[0].Columns.Remove("FCVat");
                                    }
                                    if (ds.Tables[0].Columns.Contains("FCTotal"))
                                    {
                                        ds.Tables[0].Columns.Remove("FCTotal");
                                    }
                                }
                            }
                        }
                        // The single-table result is the DataSet SqlHelper filled, changed in
                        // place and returned without a copy.
                        return ds;
                    }
                    else if (TransType == 0)
                    {
                        // Seven-table layout: Part1 INV/CSN/INX, Part2 PYT/PYC, Part3 CRN, Part4
                        // IAP/IAN, Part5 PAP/PAN, Part6 PDC/PDW, and Part7 every doc type with its
                        // outstanding amount. Each part is its own query in the same transaction.
                        DataSet ds0 = new DataSet();
                        // Each of these DataSets is replaced by the one SqlHelper returns; their
                        // numbering follows query order, not part order.
                        DataSet ds1 = new DataSet();
                        DataSet ds2 = new DataSet();
                        DataSet ds3 = new DataSet();
                        DataSet ds4 = new DataSet();
                        DataSet ds5 = new DataSet();
                        DataSet outDs = new DataSet();
                        // SQLCmd1 to SQLCmd8 each hold one finished statement, except SQLCmd4,
                        // which is the shared prefix the three payment-style statements extend.
                        string SQLCmd1 = string.Empty;
                        string SQLCmd2 = string.Empty;
                        string SQLCmd3 = string.Empty;
                        string SQLCmd4 = string.Empty;
                        string SQLCmd5 = string.Empty;
                        string SQLCmd6 = string.Empty;
                        string SQLCmd7 = string.Empty;
                        string SQLCmd8 = string.Empty;

                        // This base repeats the single-table invoice statement, so a column change
                        // must be made in both places for the two layouts to stay alike.
                        SQLCmd = "SELECT T.curSLJrnlNo  AS Entry, T.sngPeriod AS PeriodNo,T.intYearNo as TranYear,  T.strSecondDocType as DocType,  T.datTranDate AS TransactionDate,  T.datDueDate AS DueDate, T.strVouchRef AS Reference," + OptionalRef + " T.curNlJrnlNo AS JournalNo, T.strPrimaryDocType AS Type,  T.strVouchDesc AS Description,C.strCustCode As Account,C.strCustName AS Name,  C.curSetlDisc AS SettlementDiscount,C.strCustClassCode AS Classification, ";


                        // The same three-way amount choice as the single-table invoice statement,
                        // with isFCReport checked first.
                        if (isFCReport)
                        {
                            amountColumns = @" I.curFCBasicInvAmount AS Net,I.curFCVATAmount AS Vat,
                                    I.curFCTotalInvAmount AS Total,T.strCurrencyCode AS [Currency],
                                    T.curExchangeRate as ExchangeRate,";
                        }
                        else
                        if (IsFCAmount)
                        {
                            amountColumns = @" I.curBasicInvAmount AS Net,I.curVATAmount AS Vat,
                                    I.curTotalInvAmount AS Total,T.strCurrencyCode AS [Currency], I.curFCBasicInvAmount AS FCNet,
                                     I.curFCVATAmount AS FCVat,I.curFCTotalInvAmount AS FCTotal,
                                    T.curExchangeRate as ExchangeRate,";
                        }
                        else
                        {
                            amountColumns = @" I.curBasicInvAmount AS Net,I.curVATAmount AS Vat,
                                    I.curTotalInvAmount AS Total,T.strCurrencyCode AS [Currency],  
                                    I.curFCBasicInvAmount AS FCNet,I.curFCVATAmount AS FCVat,
                                    I.curFCTotalInvAmount AS FCTotal,T.curExchangeRate as ExchangeRate,";
                        }
                        SQLCmd = SQLCmd + amountColumns +
                           @" (CASE WHEN I.strLocalAnalCode <> '' THEN I.strLocalAnalCode ELSE '' END) AS LocalAnalysis,
                            I.strProdGroupCode AS GroupId, V.strVATCode AS VatCode, 
                            I.strNLAnalCode AS NLAnalysis,I.strNLAccCode AS NLAccount,I.strDorrevikDesc AS LineDetail,";
                        SQLCmd = SQLCmd + " T.fIsDeleted as IsDeleted,T.strUserId AS UserName , T.datModifiedOn AS DateOfModification";
                        if (IsFCAmount)
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                SQLCmd = SQLCmd +
                               @" FROM (((tblTranHeader AS T INNER JOIN tblCustomerMaster AS C ON T.strCustCode = C.strCustCode)
                                INNER JOIN tblInvoiceDetail AS I ON T.curSLJrnlNo = I.curSLJrnlNo) 
                                INNER JOIN tblVatMaster AS V ON I.strVATCode = V.strVatCode) Where T.sngPeriod <> 0 ";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                SQLCmd = SQLCmd +
                               @" FROM (((tblPLTranHeader AS T INNER JOIN tblPLCustomerMaster AS C ON T.strCustCode = C.strCustCode)
                                INNER JOIN tblPLInvoiceDetail AS I ON T.curSLJrnlNo = I.curSLJrnlNo) 
                                INNER JOIN tblVatMaster AS V ON I.strVATCode = V.strVatCode) Where T.sngPeriod <> 0 ";
                            }
                        }
                        else
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                SQLCmd = SQLCmd +
                               @" FROM (((tblTranHeader AS T INNER JOIN tblCustomerMaster AS C ON T.strCustCode = C.strCustCode)
                                INNER JOIN tblInvoiceDetail AS I ON T.curSLJrnlNo = I.curSLJrnlNo) 
                                INNER JOIN tblVatMaster AS V ON I.strVATCode = V.strVatCode) Where T.sngPeriod <> 0 ";

                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                SQLCmd = SQLCmd +
                               @" FROM (((tblPLTranHeader AS T INNER JOIN tblPLCustomerMaster AS C ON T.strCustCode = C.strCustCode)
                                INNER JOIN tblPLInvoiceDetail AS I ON T.curSLJrnlNo = I.curSLJrnlNo) 
                                INNER JOIN tblVatMaster AS V ON I.strVATCode = V.strVatCode) Where T.sngPeriod <> 0 ";

                            }
                        }
                        SQLCmd += " AND (T.fIsHidden = 0 OR T.fIsHidden IS NULL)";
                        // This statement always joins I, so the detail hidden filter is added
                        // without the TransType test the single-table branch needs.
                        SQLCmd += " AND (I.fIsHidden = 0 OR I.fIsHidden IS NULL)";
                        if (isFCReport)
                        {
                            SQLCmd += " AND C.strCurCode <> @HostCurCode ";
                        }
                        if (TransactionNo)
                        {
                            // Here the bounds are tested after Trim, so a bound of spaces adds no
                            // condition.
                            if (TransNoFrom.Trim() != "")
                            {
                                entryFilter = entryFilter + " AND T.curSlJrNlNo >= @TransNoFrom ";
                            }
                            if (TransNoTo.Trim() != "")
                            {
                                entryFilter = entryFilter + " AND T.curSlJrNlNo <= @TransNoTo ";
                            }
                        }
                        else if (TransactionPeriod)
                        {
                            // A parse error here is raised before any of the seven queries has
                            // run.
                            int prdFrom = 1; int prdTo = 12; int yrFrom = 2016; int yrTo = 2017;
                            string[] val1 = TransPeriodFrom.Split('/');
                            prdFrom = Convert.ToInt32(val1[0]);
                            yrFrom = Convert.ToInt32(val1[1]);
                            string[] val2 = TransPeriodTo.Split('/');
                            prdTo = Convert.ToInt32(val2[0]);
                            yrTo = Convert.ToInt32(val2[1]);
                            if (yrFrom == yrTo)
                            {
                                entryFilter = " AND  ( T.sngPeriod >= " + prdFrom.ToString() + " AND T.sngPeriod <= " + prdTo.ToString()
                                  + " AND T.intYearNo = " + yrFrom.ToString() + ") ";

                            }
                            else
                            {
                                entryFilter = " AND  ( T.sngPeriod >= " + prdFrom.ToString() + " AND T.intYearNo = " + yrFrom.ToString()
                                  + " OR (T.intYearNo < " + yrTo.ToString() + " AND T.intYearNo > " + yrFrom.ToString() + ")  " +
                                  "OR (T.sngPeriod <= " + prdTo.ToString() + " AND T.intYearNo = " + yrTo.ToString() + "))";
                            }
                        }
                        else if (TransactionDate)
                        {
                            if (TransDateFrom.Trim() != "")
                            {
                                // The same date text is parsed again for the payment-style filter
                                // below, under the same culture, so both filters get the same
                                // bounds.
                                DateTime auditFrom = Convert.ToDateTime(TransDateFrom);
                                string auditFrom1 = auditFrom.ToString("yyyyMMdd");
                                entryFilter = entryFilter + " AND T.datTranDate >= '" + auditFrom1 + "' ";
                            }
                            if (TransDateTo.Trim() != "")
                            {
                                DateTime auditTo = Convert.ToDateTime(TransDateTo);
                                string auditTo1 = auditTo.ToString("yyyyMMdd");
                                entryFilter = entryFilter + " AND T.datTranDate <= '" + auditTo1 + "' ";
                            }
                        }
                        // entryFilter serves Parts 1, 3 and 4; the payment-style statements build
                        // their own copy below.
                        SQLCmd += entryFilter;
                        if (CustAccFrom.Trim() != "")
                        {
                            // The customer bounds added here act on Parts 1, 3 and 4 only; the
                            // payment-style prefix and Part7 add them separately below.
                            SQLCmd = SQLCmd + " AND (T.strCustCode >= @CustAccFrom) ";
                        }
                        if (CustAccTo.Trim() != "")
                        {
                            SQLCmd = SQLCmd + " AND (T.strCustCode <= @CustAccTo) ";
                        }
                        if (NomAccFrom.Trim() != "")
                        {
                            // The nominal bounds here test detail lines and apply to all three
                            // invoice-side parts.
                            SQLCmd = SQLCmd + " AND (I.strNLAccCode >= @NomAccFrom) ";
                        }
                        if (NomAccTo.Trim() != "")
                        {
                            SQLCmd = SQLCmd + " AND (I.strNLAccCode <= @NomAccTo) ";
                        }

                        // The three invoice-side tables share one statement and differ only in doc
                        // type.
                        SQLCmd1 = SQLCmd + " AND (T.strSecondDocType = 'INV' OR T.strSecondDocType = 'CSN' OR T.strSecondDocType = 'INX') Order by T.curSlJrNlNo";
                        // ds0 receives INV, CSN and INX entries and becomes Part1.
                        ds0 = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQLCmd1, AuditTrailParameters(TransNoFrom, TransNoTo, CustAccFrom, CustAccTo, NomAccFrom, NomAccTo));
                        SQLCmd2 = SQLCmd + " AND (T.strSecondDocType = 'CRN') Order by T.curSlJrNlNo";
                        // ds1 receives CRN entries and becomes Part3.
                        ds1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQLCmd2, AuditTrailParameters(TransNoFrom, TransNoTo, CustAccFrom, CustAccTo, NomAccFrom, NomAccTo));
                        SQLCmd3 = SQLCmd + " AND (T.strSecondDocType = 'IAP' OR T.strSecondDocType = 'IAN') Order by T.curSlJrNlNo";
                        // ds2 receives IAP and IAN entries and becomes Part4.
                        ds2 = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQLCmd3, AuditTrailParameters(TransNoFrom, TransNoTo, CustAccFrom, CustAccTo, NomAccFrom, NomAccTo));
                        // This is the base statement for the three payment-style tables. Unlike
                        // the single-table payment query, it puts Account and Name before the
                        // amounts.
                        SQLCmd4 = @"Select T.curSlJrNlNo as Entry,T.sngPeriod AS PeriodNo,T.intYearNo AS TranYear, T.datTranDate as TransactionDate, (CASE WHEN strPrimaryDocType = 'I' THEN T.strVouchRef ELSE T.strFolioRef END) as Reference," + OptionalRef + " T.curNlJrnlNo AS JournalNo, C.strCustCode as Account, C.strCustName as Name,";
                        // amountColumns still holds the invoice column list and the branches below append
                        // with +=, so it is cleared first. paymentEntryFilter and part7Filter collect the filters for
                        // the payment-style statement.
                        amountColumns = string.Empty;
                        paymentEntryFilter = string.Empty;
                        part7Filter = string.Empty;
                        // With isFCReport the payment amounts are the FC ones under home names,
                        // and no FC-prefixed payment columns are selected.
                        if (isFCReport)
                        {
                            amountColumns += @" -(T.curFCBasicPaytAmount) as PaymentAmount, -(T.curFCSettleDiscAmount) as Discount,
                                          -(T.curFCTotalTranAmount) as Total, T.strCurrencyCode AS [Currency],T.curExchangeRate as ExchangeRate,";
                        }
                        else
                        if (IsFCAmount)
                        {
                            amountColumns += @" -(T.curBasicPaytAmount) as PaymentAmount, -(T.curSettleDiscAmount) as Discount,
                                          -(T.curTotalTranAmount) as Total, T.strCurrencyCode AS [Currency],
                                          -(T.curFCBasicPaytAmount) as FCPaymentAmount,-(T.curFCSettleDiscAmount) as FCDiscount,
                                           -(T.curFCTotalTranAmount) as FCTotal,T.curExchangeRate as ExchangeRate,";
                        }
                        else
                        {
                            amountColumns += @" -(T.curBasicPaytAmount) as PaymentAmount, -(T.curSettleDiscAmount) as Discount,
                                          -(T.curTotalTranAmount) as Total, T.strCurrencyCode AS [Currency],
                                          -(T.curFCBasicPaytAmount) as FCPaymentAmount, -(T.curFCSettleDiscAmount) as FCDiscount,
                                          -(T.curFCTotalTranAmount) as FCTotal,T.curExchangeRate as ExchangeRate,";
                        }

                        // Account and Name already sit in the prefix, so this tail adds only
                        // NLAccount, DocType and Description.
                        SQLCmd4 = SQLCmd4 + amountColumns +
                       @" T.strNLBankAccCode as NLAccount,
                                   T.strSecondDocType as DocType,
                                    (CASE WHEN strPrimaryDocType = 'I' THEN T.strVouchDesc ELSE T.strFolioDesc END) as Description";

                        // Opens with a comma because the Description alias before it has none.
                        SQLCmd4 = SQLCmd4 + " , T.fIsDeleted as IsDeleted, T.strUserId AS UserName , T.datModifiedOn AS DateOfModification";
                        // Both branches append the same FROM text; only ModuleType chooses the
                        // tables.
                        if (IsFCAmount)
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                SQLCmd4 = SQLCmd4 +
                               @" FROM (tblTranHeader as T INNER JOIN tblCustomerMaster as C ON T.strCustCode = C.strCustCode) Where T.sngPeriod <> 0";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                SQLCmd4 = SQLCmd4 +
                               @" FROM (tblPLTranHeader as T INNER JOIN tblPLCustomerMaster as C ON T.strCustCode = C.strCustCode) Where T.sngPeriod <> 0";
                            }
                        }
                        else
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                SQLCmd4 = SQLCmd4 +
                               @" FROM (tblTranHeader as T INNER JOIN tblCustomerMaster as C ON T.strCustCode = C.strCustCode) Where T.sngPeriod <> 0";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                SQLCmd4 = SQLCmd4 +
                               @" FROM (tblPLTranHeader as T INNER JOIN tblPLCustomerMaster as C ON T.strCustCode = C.strCustCode) Where T.sngPeriod <> 0";
                            }
                        }
                        SQLCmd4 += " AND (T.fIsHidden = 0 OR T.fIsHidden IS NULL)";
                        if (isFCReport)
                        {
                            SQLCmd4 += " AND C.strCurCode <> @HostCurCode ";
                        }
                        // paymentEntryFilter is built the same way as the Trim-tested entryFilter
                        // above and is shared by Parts 2, 5, 6 and 7.
                        if (TransactionNo)
                        {
                            if (TransNoFrom.Trim() != "")
                            {
                                paymentEntryFilter = paymentEntryFilter + " AND T.curSlJrNlNo >= @TransNoFrom ";
                            }
                            if (TransNoTo.Trim() != "")
                            {
                                paymentEntryFilter = paymentEntryFilter + " AND T.curSlJrNlNo <= @TransNoTo ";
                            }
                        }
                        else if (TransactionPeriod)
                        {
                            int prdFrom = 1; int prdTo = 12; int yrFrom = 2016; int yrTo = 2017;
                            string[] val1 = TransPeriodFrom.Split('/');
                            prdFrom = Convert.ToInt32(val1[0]);
                            yrFrom = Convert.ToInt32(val1[1]);
                            string[] val2 = TransPeriodTo.Split('/');
                            prdTo = Convert.ToInt32(val2[0]);
                            yrTo = Convert.ToInt32(val2[1]);
                            if (yrFrom == yrTo)
                            {
                                // The same period text gives the same range as entryFilter; the
                                // two filters differ only in the variable that holds them.
                                paymentEntryFilter = " AND  ( T.sngPeriod >= " + prdFrom.ToString() + " AND T.sngPeriod <= " + prdTo.ToString()
                                  + " AND T.intYearNo = " + yrFrom.ToString() + ") ";

                            }
                            else
                            {
                                // The double space after the period bound does not change the
                                // statement.
                                paymentEntryFilter = " AND  ( T.sngPeriod >= " + prdFrom.ToString() + "  AND T.intYearNo = " + yrFrom.ToString()
                                  + " OR (T.intYearNo < " + yrTo.ToString() + " AND T.intYearNo > " + yrFrom.ToString() + ")  " +
                                  "OR (T.sngPeriod <= " + prdTo.ToString() + " AND T.intYearNo = " + yrTo.ToString() + "))";
                            }
                        }
                        else if (TransactionDate)
                        {
                            if (TransDateFrom.Trim() != "")
                            {
                                DateTime auditFrom = Convert.ToDateTime(TransDateFrom);
                                string auditFrom1 = auditFrom.ToString("yyyyMMdd");
                                paymentEntryFilter = paymentEntryFilter + " AND T.datTranDate >= '" + auditFrom1 + "' ";
                            }
                            if (TransDateTo.Trim() != "")
                            {
                                DateTime auditTo = Convert.ToDateTime(TransDateTo);
                                string auditTo1 = auditTo.ToString("yyyyMMdd");
                                paymentEntryFilter = paymentEntryFilter + " AND T.datTranDate <= '" + auditTo1 + "' ";
                            }
                        }
                        SQLCmd4 += paymentEntryFilter;
                        // part7Filter repeats the entry and account filters for the Part7 query. It
                        // leaves out the host currency filter and any doc type filter.
                        part7Filter += paymentEntryFilter;
                        // Each account bound goes into the payment-style prefix and into
                        // part7Filter in the same step, so Parts 2, 5, 6 and 7 share one account
                        // range.
                        if (CustAccFrom.Trim() != "")
                        {
                            SQLCmd4 = SQLCmd4 + " AND (T.strCustCode >= @CustAccFrom) ";
                            part7Filter = part7Filter + " AND (T.strCustCode >= @CustAccFrom) ";
                        }
                        if (CustAccTo.Trim() != "")
                        {
                            SQLCmd4 = SQLCmd4 + " AND (T.strCustCode <= @CustAccTo) ";
                            part7Filter = part7Filter + " AND (T.strCustCode <= @CustAccTo) ";
                        }
                        // In the seven-table branch the nominal range always filters the bank
                        // account. That covers payment adjustments and post-dated cheques as well
                        // as payments.
                        if (NomAccFrom.Trim() != "")
                        {
                            SQLCmd4 = SQLCmd4 + " AND (T.strNLBankAccCode >= @NomAccFrom) ";
                            // Part7 covers every doc type, yet its nominal bounds also test the
                            // header bank account, so when a nominal range is set only entries
                            // whose bank account code lies inside it remain in Part7.
                            part7Filter = part7Filter + " AND (T.strNLBankAccCode >= @NomAccFrom) ";
                        }
                        if (NomAccTo.Trim() != "")
                        {
                            SQLCmd4 = SQLCmd4 + " AND (T.strNLBankAccCode <= @NomAccTo) ";
                            part7Filter = part7Filter + " AND (T.strNLBankAccCode <= @NomAccTo) ";
                        }

                        SQLCmd5 = SQLCmd4 + " AND (T.strSecondDocType = 'PAP' OR T.strSecondDocType = 'PAN') Order by T.curSlJrNlNo";
                        // ds3 receives PAP and PAN entries and becomes Part5.
                        ds3 = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQLCmd5, AuditTrailParameters(TransNoFrom, TransNoTo, CustAccFrom, CustAccTo, NomAccFrom, NomAccTo));

                        // ds4 receives PDC and PDW entries and becomes Part6; the missing space
                        // before AND parses because SQLCmd4 always ends with a space or a closing
                        // bracket.
                        SQLCmd6 = SQLCmd4 + "AND (T.strSecondDocType = 'PDC' OR T.strSecondDocType = 'PDW') Order by T.curSlJrNlNo";
                        ds4 = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQLCmd6, AuditTrailParameters(TransNoFrom, TransNoTo, CustAccFrom, CustAccTo, NomAccFrom, NomAccTo));

                        SQLCmd7 = SQLCmd4 + " AND (T.strSecondDocType = 'PYT' OR T.strSecondDocType = 'PYC') Order by T.curSlJrNlNo";
                        // ds5 receives PYT and PYC entries and becomes Part2.
                        ds5 = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQLCmd7, AuditTrailParameters(TransNoFrom, TransNoTo, CustAccFrom, CustAccTo, NomAccFrom, NomAccTo));

                        // Part7's select list is fixed and takes no amountColumns, so IsFCAmount
                        // and isFCReport do not change its columns, and it has no Currency or
                        // ExchangeRate.
                        SQLCmd8 = string.Empty;
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            // Part7 lists every visible header row of any doc type in range. Total
                            // is the home currency total, not negated, and Outstand is
                            // curUnAdjustAmount. Outstand is not in the rounding list, so it keeps
                            // its stored precision.
                            SQLCmd8 = @"Select T.curSlJrNlNo as Entry,T.sngPeriod AS PeriodNo,T.intYearNo AS TranYear, T.datTranDate as TransactionDate, (CASE WHEN strPrimaryDocType = 'I' THEN T.strVouchRef ELSE T.strFolioRef END) as Reference," + OptionalRef + " T.curNlJrnlNo AS JournalNo, C.strCustCode as Account, C.strCustName as Name,T.strNLBankAccCode as NLAccount,T.strSecondDocType as DocType,(CASE WHEN strPrimaryDocType = 'I' THEN T.strVouchDesc ELSE T.strFolioDesc END) as Description, T.curTotalTranAmount AS Total ,T.curUnAdjustAmount AS Outstand,T.fIsDeleted as IsDeleted, T.strUserId AS UserName , T.datModifiedOn AS DateOfModification FROM(tblTranHeader as T INNER JOIN tblCustomerMaster as C ON T.strCustCode = C.strCustCode) Where T.sngPeriod <> 0 AND(T.fIsHidden = 0 OR T.fIsHidden IS NULL )" + part7Filter + " Order by T.curSlJrNlNo";
                        }
                        // The PL statement differs from the SL one only in its header and master
                        // tables.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            SQLCmd8 = @"Select T.curSlJrNlNo as Entry,T.sngPeriod AS PeriodNo,T.intYearNo AS TranYear, T.datTranDate as TransactionDate, (CASE WHEN strPrimaryDocType = 'I' THEN T.strVouchRef ELSE T.strFolioRef END) as Reference," + OptionalRef + " T.curNlJrnlNo AS JournalNo, C.strCustCode as Account, C.strCustName as Name,T.strNLBankAccCode as NLAccount,T.strSecondDocType as DocType,(CASE WHEN strPrimaryDocType = 'I' THEN T.strVouchDesc ELSE T.strFolioDesc END) as Description ,T.curTotalTranAmount AS Total ,T.curUnAdjustAmount AS Outstand,T.fIsDeleted as IsDeleted, T.strUserId AS UserName , T.datModifiedOn AS DateOfModification FROM(tblPLTranHeader as T INNER JOIN tblPLCustomerMaster as C ON T.strCustCode = C.strCustCode)  Where T.sngPeriod <> 0 AND(T.fIsHidden = 0 OR T.fIsHidden IS NULL )" + part7Filter + " Order by T.curSlJrNlNo";
                        }

                        // Query order differs from table order. ds5 holds payments and becomes
                        // Part2, ahead of credit notes in Part3.
                        DataSet ds6 = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQLCmd8, AuditTrailParameters(TransNoFrom, TransNoTo, CustAccFrom, CustAccTo, NomAccFrom, NomAccTo));

                        // ds7 gathers copies of the seven results in part order.
                        DataSet ds7 = new DataSet();
                        DataTable dtNew = new DataTable("First");

                        dtNew = ds0.Tables[0].Clone();
                        // Copy gives a filled table that belongs to no DataSet. Adding
                        // ds0.Tables[0] itself would throw ArgumentException, because a table can
                        // belong to only one DataSet.
                        dtNew = ds0.Tables[0].Copy();
                        ds7.Tables.Add(dtNew);
                        // Each table is renamed right after it is added, so two copies that arrive
                        // with the same name never sit in ds7 together.
                        ds7.Tables[0].TableName = "Part1";
                        DataTable dtNew1 = new DataTable("Second");
                        dtNew1 = ds5.Tables[0].Clone();
                        dtNew1 = ds5.Tables[0].Copy();
                        ds7.Tables.Add(dtNew1);
                        ds7.Tables[1].TableName = "Part2";
                        DataTable dtNew2 = new DataTable("Third");
                        dtNew2 = ds1.Tables[0].Clone();
                        dtNew2 = ds1.Tables[0].Copy();
                        ds7.Tables.Add(dtNew2);
                        ds7.Tables[2].TableName = "Part3";
                        DataTable dtNew3 = new DataTable("Forth");
                        dtNew3 = ds2.Tables[0].Clone();
                        dtNew3 = ds2.Tables[0].Copy();
                        ds7.Tables.Add(dtNew3);
                        ds7.Tables[3].TableName = "Part4";
                        DataTable dtNew4 = new DataTable("Fifth");
                        dtNew4 = ds3.Tables[0].Clone();
                        dtNew4 = ds3.Tables[0].Copy();
                        ds7.Tables.Add(dtNew4);
                        ds7.Tables[4].TableName = "Part5";
                        DataTable dtNew5 = new DataTable("Sixth");
                        dtNew5 = ds4.Tables[0].Clone();
                        dtNew5 = ds4.Tables[0].Copy();
                        ds7.Tables.Add(dtNew5);
                        ds7.Tables[5].TableName = "Part6";
                        DataTable dtNew6 = new DataTable("Seven");
                        dtNew6 = ds6.Tables[0].Clone();
                        dtNew6 = ds6.Tables[0].Copy();
                        ds7.Tables.Add(dtNew6);
                        ds7.Tables[6].TableName = "Part7";
                        // AcceptChanges marks the copied rows unchanged before the reshaping loop
                        // edits them.
                        ds7.AcceptChanges();

                        // Part1 to Part7 are reshaped in place. An empty part keeps its raw
                        // columns.
                        for (int xTable = 0; xTable <= 6; xTable++)
                        {

                            if (ds7 != null)
                            {
                                if (ds7.Tables[xTable].Rows.Count > 0)
                                {
                                    // Period is added to each part on its own, and only to parts
                                    // with rows.
                                    ds7.Tables[xTable].Columns.Add("Period", typeof(string));
                                    foreach (DataRow dr in ds7.Tables[xTable].Rows)
                                    {
                                        if (dr["PeriodNo"].ToString().Trim() != "" && dr["TranYear"].ToString().Trim() != "")
                                        {
                                            // Periods 1 to 9 are zero-padded here: 3/2017 gives
                                            // "03/2017" and 11/2017 gives "11/2017". The
                                            // single-table result is not padded.
                                            if (Convert.ToInt32(dr["PeriodNo"]) > 9)
                                            {
                                                dr["Period"] = dr["PeriodNo"].ToString() + "/" + dr["TranYear"].ToString();
                                            }
                                            else
                                            {
                                                dr["Period"] = "0" + dr["PeriodNo"].ToString() + "/" + dr["TranYear"].ToString();
                                            }
                                        }
                                        // The same "code - name" combination as in the
                                        // single-table result.
                                        if (dr["Account"].ToString().Trim() != "" && dr["Name"].ToString().Trim() != "")
                                        {
                                            dr["Account"] = dr["Account"].ToString() + " - " + dr["Name"].ToString();
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("Entry"))
                                        {
                                            dr["Entry"] = Math.Round(Convert.ToDecimal(dr["Entry"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("JournalNo"))
                                        {
                                            dr["JournalNo"] = Math.Round(Convert.ToDecimal(dr["JournalNo"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("SettlementDiscount"))
                                        {
                                            dr["SettlementDiscount"] = Math.Round(Convert.ToDecimal(dr["SettlementDiscount"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("Net"))
                                        {
                                            dr["Net"] = Math.Round(Convert.ToDecimal(dr["Net"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("Vat"))
                                        {
                                            dr["Vat"] = Math.Round(Convert.ToDecimal(dr["Vat"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        // In Part7 Total is rounded, while Outstand keeps its
                                        // stored value.
                                        if (ds7.Tables[xTable].Columns.Contains("Total"))
                                        {
                                            dr["Total"] = Math.Round(Convert.ToDecimal(dr["Total"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("FCNet"))
                                        {
                                            dr["FCNet"] = Math.Round(Convert.ToDecimal(dr["FCNet"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("FCVat"))
                                        {
                                            dr["FCVat"] = Math.Round(Convert.ToDecimal(dr["FCVat"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("FCTotal"))
                                        {
                                            dr["FCTotal"] = Math.Round(Convert.ToDecimal(dr["FCTotal"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("PaymentAmount"))
                                        {
                                            dr["PaymentAmount"] = Math.Round(Convert.ToDecimal(dr["PaymentAmount"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("Discount"))
                                        {
                                            dr["Discount"] = Math.Round(Convert.ToDecimal(dr["Discount"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("FCPaymentAmount"))
                                        {
                                            dr["FCPaymentAmount"] = Math.Round(Convert.ToDecimal(dr["FCPaymentAmount"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("FCDiscount"))
                                        {
                                            dr["FCDiscount"] = Math.Round(Convert.ToDecimal(dr["FCDiscount"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("ExchangeRate"))
                                        {
                                            dr["ExchangeRate"] = Math.Round(Convert.ToDecimal(dr["ExchangeRate"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                    }

                                    // Row edits are committed before the column layout of the part
                                    // changes.
                                    ds7.AcceptChanges();
                                    // Ordinal 1 places Period after Entry in every part.
                                    ds7.Tables[xTable].Columns["Period"].SetOrdinal(1);
                                    if (GlobalVeriables.ModuleType == "SL")
                                    {
                                        ds7.Tables[xTable].Columns["Account"].ColumnName = "Customer";
                                    }
                                    else if (GlobalVeriables.ModuleType == "PL")
                                    {
                                        ds7.Tables[xTable].Columns["Account"].ColumnName = "Supplier";
                                    }
                                    // PeriodNo, TranYear and Name are selected by all seven
                                    // statements, so these removals find their columns in every
                                    // part with rows.
                                    ds7.Tables[xTable].Columns.Remove("PeriodNo");
                                    ds7.Tables[xTable].Columns.Remove("TranYear");
                                    ds7.Tables[xTable].Columns.Remove("Name");
                                    // In the seven-table result, the FC payment and FC discount
                                    // columns are removed as well.
                                    if (!IsFCAmount)
                                    {
                                        if (ds7.Tables[xTable].Columns.Contains("FCNet"))
                                        {
                                            ds7.Tables[xTable].Columns.Remove("FCNet");
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("FCVat"))
                                        {
                                            ds7.Tables[xTable].Columns.Remove("FCVat");
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("FCTotal"))
                                        {
                                            ds7.Tables[xTable].Columns.Remove("FCTotal");
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("FCPaymentAmount"))
                                        {
                                            ds7.Tables[xTable].Columns.Remove("FCPaymentAmount");
                                        }
                                        if (ds7.Tables[xTable].Columns.Contains("FCDiscount"))
                                        {
                                            ds7.Tables[xTable].Columns.Remove("FCDiscount");
                                        }
                                    }
                                }
                            }

                            // Runs for every part, including empty ones left with their raw
                            // columns.
                            ds7.AcceptChanges();
                        }
                        ds7.AcceptChanges();
                        // The caller receives a copy of the seven tables.
                        outDs = ds7.Copy();
                        // The copy carries the Part names and the reshaped columns.
                        return outDs;
                    }
                }
                // Reached for an empty TransactionType or a report type combination with no
                // branch; ds is still null then.
                return ds;
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Returns a fresh set of the seven parameters for each query; a SqlParameter can belong to
        /// only one command's parameter collection at a time, so one array is not shared between
        /// the queries.
        /// </summary>
        private SqlParameter[] AuditTrailParameters(string TransNoFrom, string TransNoTo, string CustAccFrom, string CustAccTo, string NomAccFrom, string NomAccTo)
        {
            // The (object) cast gives ?? a common type with DBNull.Value, so a null bound is sent
            // as DBNull. The values are strings, so SqlParameter infers a string type for each,
            // and @HostCurCode is read from GlobalVeriables.gstrHostCurCode on every call.
            return new SqlParameter[]
            {
                new SqlParameter("@TransNoFrom", (object)TransNoFrom ?? DBNull.Value),
                new SqlParameter("@TransNoTo", (object)TransNoTo ?? DBNull.Value),
                new SqlParameter("@CustAccFrom", (object)CustAccFrom ?? DBNull.Value),
                new SqlParameter("@CustAccTo", (object)CustAccTo ?? DBNull.Value),
                new SqlParameter("@NomAccFrom", (object)NomAccFrom ?? DBNull.Value),
                new SqlParameter("@NomAccTo", (object)NomAccTo ?? DBNull.Value),
                new SqlParameter("@HostCurCode", (object)GlobalVeriables.gstrHostCurCode ?? DBNull.Value)
            };
        }
        #endregion
    }
}
