/*
 * Reads and deletes sales-ledger and purchase-ledger account data in SQL Server for the account
 * list, account maintenance and control-balance screens, and returns DataSets, DataTables or
 * rounded decimals. Almost every method branches on GlobalVeriables.ModuleType to choose table
 * names: SL, SO and IN use the customer tables, PL and PO use the supplier tables, and a few
 * methods accept only SL and PL. The year, host currency code and paging settings also come from
 * GlobalVeriables, so they must be set before any call. Queries run through SqlHelper on
 * Connection.conn or through objUtils, except the delete, which runs on the caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using System.Windows.Forms;

namespace ZalmeNia.BussinessLogic
{
    partial class SLCustList:SLCustListProperties
    {
        #region Variable Declaration
            public bool fIsPaging;
            public int PageSize;
            public int StartIndex;
        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example
        /// ab'c becomes ab''c, which SQL Server reads back as ab'c. A null input is returned as
        /// null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per customer that has at least one summary row for
        /// GlobalVeriables.curYear; the inner join drops customers without such a row. Turnover is
        /// the sum of curTurnover over that customer's summary rows, and every other selected
        /// master column is in the GROUP BY, so each account appears once. Addr joins the four
        /// address lines with no separator, and under SQL Server's default null handling a single
        /// NULL line makes the whole Addr NULL.
        /// </summary>
        public DataSet SLCustAccADDData()
        {
            string sqldataadd = "select m.strcustcode AS CustomerAcc , m.strCustName AS CustomerName, m.strCurCode AS Currency, " +
               "m.curCrLimit AS CreditLimit, m.curCustBal AS Balance, sum(s.curTurnover) AS Turnover, m.strContactName AS ContactName," +
               " m.strTelephoneNo AS TelephoneNo, m.strEMail AS Email, (m.strAddress1 + m.strAddress2 + m.strAddress3 + m.strAddress4) AS Addr" +
               " from tblCustomerMaster AS m INNER JOIN tblCustomerSummary AS s ON m.strCustCode = s.strCustCode where s.intYearNo=@Year " +
                "group by m.strcustcode, m.strCustName,m.strCurCode, m.curCrLimit, m.curCustBal, m.strContactName, m.strTelephoneNo, " +
               " m.strEMail,m.strAddress1,m.strAddress2,m.strAddress3,m.strAddress4";
            // The year is sent as the @Year parameter, so its value never becomes part of the
            // command text.
            return SqlHelper.ExecuteDataset(Connection.conn, System.Data.CommandType.Text, sqldataadd, new SqlParameter("@Year", GlobalVeriables.curYear));
        }


        /// <summary>
        /// Runs the same query as SLCustAccADDData, but m.curCustBal &gt; 0 is part of the join
        /// condition. On an inner join this filters exactly like a WHERE clause, so accounts with a
        /// zero or negative balance are left out.
        /// </summary>
        public DataSet SLCustListBalance()
        {
            string sqldataadd = "select m.strcustcode AS CustomerAcc , m.strCustName AS CustomerName, m.strCurCode AS Currency, " +
               "m.curCrLimit AS CreditLimit, m.curCustBal AS Balance, sum(s.curTurnover) AS Turnover, m.strContactName AS ContactName," +
               " m.strTelephoneNo AS TelephoneNo, m.strEMail AS Email, (m.strAddress1 + m.strAddress2 + m.strAddress3 + m.strAddress4) AS Addr" +
               " from tblCustomerMaster AS m INNER JOIN tblCustomerSummary AS s ON m.strCustCode = s.strCustCode and m.curCustBal > 0 where s.intYearNo=@Year " +
                "group by m.strcustcode, m.strCustName,m.strCurCode, m.curCrLimit, m.curCustBal, m.strContactName, m.strTelephoneNo, " +
               " m.strEMail,m.strAddress1,m.strAddress2,m.strAddress3,m.strAddress4";
            return SqlHelper.ExecuteDataset(Connection.conn, System.Data.CommandType.Text, sqldataadd, new SqlParameter("@Year", GlobalVeriables.curYear));
        }
        
        /// <summary>
        /// Builds the account-list grid data. strQuery is appended verbatim after "where
        /// fIsMirrorAcc=0" and before ORDER BY, so it must be empty or begin with a connector such
        /// as "and". Only slot 0 of the returned array is filled; slots 1 and 2 stay null.
        /// </summary>
        public DataSet[] SLCustData(string strQuery)
        {
            DataTable dtPara = objCustProp.getNLOptionsData().Tables[0];
            DataSet[] ds = new DataSet[3];
            string strData = "";
            string strCustCode = "";
            string strCustName = "";
            string strCustomerTable = "tblCustomerMaster";
            string strSummaryTable = "tbLCustomerSummary";
            // The SL branch repeats the defaults above. The PL branch swaps in the supplier master
            // and summary tables and the Supplier captions, which become column names in the
            // result. Any other ModuleType keeps the customer tables but leaves both caption
            // strings empty.
            if (GlobalVeriables.ModuleType == "SL")
            {
                strCustomerTable = "tblCustomerMaster";
                strSummaryTable = "tbLCustomerSummary";
                strCustCode = "Customer A/c";
                strCustName = "Customer Name";
            }
            else if (GlobalVeriables.ModuleType == "PL")
            {
                strCustomerTable = "tblPLCustomerMaster";
                strSummaryTable = "tblPLCustomerSummary";
                strCustCode = "Supplier A/c";
                strCustName = "Supplier Name";
            }


            // custCurrTurnOver holds each account's turnover for curYear and custLastTurnOver
            // holds it for curYear - 1. Each takes curTurnOver when the account's currency equals
            // the host currency and curFCTurnOver otherwise, and ISNULL turns a missing value into
            // 0. An account with no summary row for that year falls out of the CTE, but the main
            // query's left joins keep the account, and ISNULL(t1,0) and ISNULL(t2,0) then report
            // 0. The inner join on tblCurrencyMaster supplies Symbol and drops accounts whose
            // currency code has no currency row.
            strData = "with custCurrTurnOver as " +
                      "( select " + strCustomerTable + ".strCustCode, (case when " + strCustomerTable + ".strCurCode='" + GlobalVeriables.gstrHostCurCode + "' then ISNULL(curTurnOver,0) ELSE ISNULL(curFCTurnOver,0) end) as 't1' from " + strCustomerTable +
                      " left join " + strSummaryTable + " " +
                      "on " + strCustomerTable + ".strCustCode=" + strSummaryTable + ".strCustCode where intYearNo=" + GlobalVeriables.curYear +
                      " and fIsMirrorAcc=0), " +
                      "custLastTurnOver as (select " + strCustomerTable + ".strCustCode,(case when " + strCustomerTable + ".strCurCode='" + GlobalVeriables.gstrHostCurCode + "' then ISNULL(curTurnOver,0) ELSE ISNULL(curFCTurnOver,0) end) as 't2'" +
                      " from " + strCustomerTable + " left join " + strSummaryTable + " on " + strCustomerTable + ".strCustCode=" + strSummaryTable + ".strCustCode " +
                      "where intYearNo=" + (GlobalVeriables.curYear - 1) + " and fIsMirrorAcc=0) " +

                      " select " + strCustomerTable + ".strCustCode as AccCode," + strCustomerTable + ".strCustCode as '" + strCustCode + "',strCustName as '" + strCustName + "',strTelephoneNo as 'Tel No.'," + strCustomerTable + ".strCurCode as 'Currency', CAST(curCrLimit as decimal(18,2)) as 'Credit Limit', CAST(curCustBal as decimal(18,2)) as 'Balance',strContactName as 'Contact',strFax as 'Fax',strAddress1 as 'Address 1', strAddress2 as 'Address 2'," +
                      "strAddress3 as 'Address 3', strAddress4 as 'Address 4',strComment1 as 'Comment 1',strComment2 as 'Comment 2', " +
                      "strComment3 as 'Comment 3',strComment4 as 'Comment 4', strCustClassCode as 'Classification', " +
                      "strCountryCode as 'Country',case when fIsOnHold=1 then  'Yes' end as 'On Hold?' ,case when fIsOnlyDelivery=1 then " +
                      " 'Yes' end as 'Delivery Address only?', " +
                      "case when fIsSentByEmail=1 then 'Yes' end  as 'Email?',strEMail as 'To emailId',strCCEMail as 'CC email Id', " +
                      "strStatementAccCode as 'A/c for Statement',strVATRegnNo as 'VAT Regn No.', strVATCode as 'Default VAT code',strInvPriceCode as 'Invoicing Price Code',strDefaWHCode as 'Usual Warehouse'," +
                      "cast(curCustDisc as decimal(18,2)) as 'Discount%',cast(curSetlDisc as decimal(18,2)) as 'Settl. Discount%', PayDays as 'Credit days', " +
                      "strCustControlAccCode as 'Debitors A/c',strCustDiscAccCode as 'Discount A/c', strCustBankAcc as 'Bank A/c',strPostCode as PostCode, strCustSalesAccCode as 'Sales A/c', ISNULL(t1,0) as 'Turnover',ISNULL(t2,0) as 'Turnover(Last year)', strCurSymbl as Symbol from " + strCustomerTable + "" +
                      " inner JOIN tblCurrencyMaster on tblCurrencyMaster.strCurCode=" + strCustomerTable + ".strCurCode " +
                      "  left join  custCurrTurnOver on " + strCustomerTable + ".strCustCode=custCurrTurnOver.strCustCode left join custLastTurnOver on " + strCustomerTable + ".strCustCode=custLastTurnOver.strCustCode where fIsMirrorAcc=0 " + strQuery + " order by AccCode ";

            // SQL Server accepts OFFSET ... FETCH only after an ORDER BY, which is why the query
            // always ends with "order by AccCode". StartIndex is the number of rows to skip: with
            // StartIndex 40 and PageSize 20 the query returns the 41st to 60th accounts by code.
            // When paging is off, or PageSize is 0 or less, every matching row is returned.
            if (GlobalVeriables.fIsPaging && GlobalVeriables.PageSize > 0)
            {
                strData = strData + " OFFSET " + GlobalVeriables.StartIndex + " ROWS FETCH NEXT " + GlobalVeriables.PageSize + " ROWS ONLY";
            }

            ds[0] = new DataSet();
            ds[0] = objUtils.getDataSet(strData);
            return ds;
        }
        /// <summary>
        /// To get Data of SL/PL Details
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public DataSet[] getData(string Code)
        {
            try
            {
                // The array order is fixed: [0] holds the master row, [1] the summary rows for
                // GlobalVeriables.curYear and [2] those for the year before, each read through
                // objUtils.getDataSet. Only SL, SO and IN read the customer tables and only PL and
                // PO the supplier tables; for any other ModuleType all three slots stay null.
                DataSet[] ds = new DataSet[3];
                string strData = "";
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    // Code passes through EscapeSqlValue before it is placed between quotes, and
                    // the same escaping is applied in each of the three statements.
                    strData = "select * from tblCustomerMaster where strCustCode='" + EscapeSqlValue(Code) + "'";
                    ds[0] = new DataSet();
                    ds[0] = objUtils.getDataSet(strData);
                    strData = "select * from tblCustomerSummary where intYearNo=" + GlobalVeriables.curYear + " and strCustCode='" + EscapeSqlValue(Code) + "'";
                    ds[1] = new DataSet();
                    ds[1] = objUtils.getDataSet(strData);
                    strData = "select * from tblCustomerSummary where intYearNo=" + (GlobalVeriables.curYear-1) + " and strCustCode='" + EscapeSqlValue(Code) + "'";
                    ds[2] = new DataSet();
                    ds[2] = objUtils.getDataSet(strData);
                }
                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    strData = "select * from tblPLCustomerMaster where strCustCode='" + EscapeSqlValue(Code) + "'";
                    ds[0] = new DataSet();
                    ds[0] = objUtils.getDataSet(strData);
                    strData = "select * from tblPLCustomerSummary where intYearNo=" + GlobalVeriables.curYear + " and strCustCode='" + EscapeSqlValue(Code) + "'";
                    ds[1] = new DataSet();
                    ds[1] = objUtils.getDataSet(strData);
                    strData = "select * from tblPLCustomerSummary where intYearNo=" + (GlobalVeriables.curYear - 1) + " and strCustCode='" + EscapeSqlValue(Code) + "'";
                    ds[2] = new DataSet();
                    ds[2] = objUtils.getDataSet(strData);
                }
                return ds;
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// To get Account Details of SL/PL
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public DataSet getAccountDetailsSLPL(string Code)
        {
            try
            {
                // Returns the master row for one code in a single DataSet, the same data as slot 0
                // of getData, but run directly on Connection.conn through SqlHelper. When
                // ModuleType is in neither group, the command text stays empty.
                string strData = "";
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    strData = "select * from tblCustomerMaster where strCustCode='" + EscapeSqlValue(Code) + "'";
                }
                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    strData = "select * from tblPLCustomerMaster where strCustCode='" + EscapeSqlValue(Code) + "'";
                }
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strData);
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// To get Mirror Account Details of SL/PL
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public DataSet getMirrorAccountDetailsSLPL(string Code)
        {
            try
            {
                // Matches strMirrorAccCode rather than strCustCode, so the result lists every
                // account whose mirror account is the given code, which can be more than one row.
                string strData = "";
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    strData = "select * from tblCustomerMaster where strMirrorAccCode='" + EscapeSqlValue(Code) + "'";
                }
                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    strData = "select * from tblPLCustomerMaster where strMirrorAccCode='" + EscapeSqlValue(Code) + "'";
                }
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strData);
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// To get Account Transaction Details of SL/PL
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public DataSet getAccountTransactionDetails(string Code)
        {
            try
            {
                // Returns all header rows for the account. No flag such as fIsHidden or fIsDeleted
                // is filtered, so hidden and deleted transactions are included.
                string strData = "";
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    strData = "select * from tblTranHeader where strCustCode='" + EscapeSqlValue(Code) + "'";
                }
                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    strData = "select * from tblPLTranHeader where strCustCode='" + EscapeSqlValue(Code) + "'";
                }
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strData);
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        ///  To Delete SL/PL Account
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public bool Delete_SLPLAccount(string Code, SqlTransaction tran)
        {
            try
            {
                // The statement runs on the caller's transaction, so the delete commits or rolls
                // back together with the rest of that transaction. Only the master row is removed
                // here; summary and transaction rows for the code are not touched.
                string strData = "";
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    strData = "Delete from tblCustomerMaster where strCustCode='" + EscapeSqlValue(Code) + "'";
                }
                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    strData = "Delete from tblPLCustomerMaster where strCustCode='" + EscapeSqlValue(Code) + "'";
                }
                // Convert.ToBoolean turns the affected-row count into the result: 0 gives false,
                // and any other count, such as 1, gives true.
                return Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strData));
            }
            catch (Exception)
            {

                throw;
            }
        }



        public DataTable getCustomerSummary(long Year, string StrCode)
        {
            try
            {
                // Unlike getData, this method takes the year from the caller instead of
                // GlobalVeriables.curYear and returns one DataTable from objUtils.getTable. The
                // two ModuleType tests are separate ifs, but the two groups share no value, so at
                // most one of them assigns the query.
                string strData = "";
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")

                {
                    strData = "select * from tblCustomerSummary where intYearNo=" + Year + " and strCustCode='" + EscapeSqlValue(StrCode) + "'";
                }
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    strData = "select * from tblPLCustomerSummary where intYearNo=" + Year + " and strCustCode='" + EscapeSqlValue(StrCode) + "'";
                }
                return objUtils.getTable(strData);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public DataSet get_SLPeriod()
        {
            // Reads tblSLOptions for SL and tblPLOptions for PL. Any other ModuleType, including
            // SO, PO and IN, returns null instead of a DataSet.
            string strData = "";
            DataSet ds = null;
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    strData = "SELECT * from tblSLOptions";
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strData);

                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strData = "SELECT * from tblPLOptions";
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strData);

                }
                
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataSet get_SLDetails()
        {
            string strData = "";
            try
            {
                // The joins are written as comma joins with their conditions in WHERE. Invoice
                // lines join headers on curSlJrnlNo, and headers join customers on strCustCode. A
                // tblHeaderTran row matches when its strInvAccCode equals the header's account and
                // its strSopDocNo equals the header's strVouchRef. Hidden invoice lines are
                // excluded, and amounts are summed for each combination of customer, transaction
                // date, reference and the two tblHeaderTran fields. The sales tables are read
                // whatever ModuleType is set.
                strData = "SELECT C.strCustCode as PIN,C.strCustName as NAME, c.strVATRegnNo as ETRSERIALNUMBER ,T.datTranDate as INVDate,  "
                                 + "T.strVouchRef as Reference,SUM(I.curBasicInvAmount) as INVAmount ,sum(I.curVATAmount) as VATAmount ,sum(i.curTotalInvAmount) as GrossAmount"
                                 + ",h.strSLTranDesc as RelevantINVNo, h.strUdField6 as RelavantINVDate"
                                 + " FROM tblTranHeader T,tblInvoiceDetail I,tblCustomerMaster C ,tblHeaderTran H"
                                 + " WHERE I.fIsHidden = 0 AND I.curSlJrnlNo = T.curSlJrnlNo   and T.strCustCode = H.strInvAccCode AND"
                                 + "	T.strVouchRef = h.strSopDocNo  AND T.strCustCode = C.strCustCode"
                                 + " GROUP BY C.strCustCode, C.strCustName, c.strVATRegnNo, T.datTranDate, T.strVouchRef, h.strSLTranDesc, h.strUdField6";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strData);

            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// To get Customer List
        /// </summary>
        /// <returns></returns>
        public DataSet getCustList()
        {
            try
            {
                // Lists only non-mirror account codes, as a single AccCode column. PL and PO read
                // the supplier master; SL, SO and IN read the customer master.
                string strquery = string.Empty;
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    strquery = "Select strCustCode as AccCode from tblPLCustomerMaster where fIsMirrorAcc=0";
                }
                else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    strquery = "Select strCustCode as AccCode from tblCustomerMaster where fIsMirrorAcc=0";
                }
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strquery);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// To get Customer Total Balance
        /// </summary>
        /// <returns></returns>
        public decimal getCustTotalBal()
        {
            try
            {
                string strTbl = "";
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTbl = "tblPLCustomerMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTbl = "tblCustomerMaster";
                }

                // Sums the stored balance of non-mirror accounts whose currency is the host
                // currency, so foreign-currency accounts are not counted. SUM over no rows still
                // returns one row, holding NULL. DBNull.ToString() gives an empty string, so the
                // test below keeps the result at 0 instead of passing DBNull to Convert.ToDecimal,
                // which would throw. The total is rounded to four places away from zero; for
                // example 1250.12345 becomes 1250.1235.
                string strquery = "Select SUM(curCustBal) AS CustBal FROM " + strTbl
                + " WHERE strCurCode = '" + GlobalVeriables.gstrHostCurCode + "' AND fIsMirrorAcc = 0 ";

                decimal dclCustBal = 0;
                DataSet dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strquery);
                if (dsTemp.Tables[0].Rows.Count > 0 && dsTemp.Tables[0].Rows[0]["CustBal"].ToString() != null && dsTemp.Tables[0].Rows[0]["CustBal"].ToString().Trim() != "")
                {
                    dclCustBal = Math.Round(Convert.ToDecimal(dsTemp.Tables[0].Rows[0]["CustBal"]), 4, MidpointRounding.AwayFromZero);
                }
                return dclCustBal;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// To get Customer Total Transaction Balance
        /// </summary>
        /// <returns></returns>
        public decimal getCustTotalTranBal()
        {
            try
            {
                string strTbl = string.Empty;
                string strCustTbl = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTbl = "tblPLTranHeader";
                    strCustTbl = "tblPLCustomerMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTbl = "tblTranHeader";
                    strCustTbl = "tblCustomerMaster";
                }

                // Sums curTotalTranAmount over the transaction headers of non-mirror,
                // host-currency accounts, counting only headers with fIsDeleted = 0. strCurCode,
                // fIsMirrorAcc and fIsDeleted are unqualified, so each must exist in only one of
                // the two joined tables, or SQL Server rejects the query as ambiguous. The
                // handling of a NULL sum and the four-place rounding match getCustTotalBal.
                string strquery = "SELECT SUM(curTotalTranAmount) AS TranBal " +
                                  " FROM " + strTbl + "," + strCustTbl +
                                  " WHERE " + strTbl + ".strCustCode = " + strCustTbl + ".strCustCode " +
                                  " AND strCurCode = '" + GlobalVeriables.gstrHostCurCode +
                                  "' AND fIsMirrorAcc = 0 AND fIsDeleted = 0 ";

                decimal dclTranBal = 0;
                DataSet dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strquery);
                if (dsTemp.Tables[0].Rows.Count > 0 && dsTemp.Tables[0].Rows[0]["TranBal"].ToString() != null && dsTemp.Tables[0].Rows[0]["TranBal"].ToString().Trim() != "")
                {
                    dclTranBal = Math.Round(Convert.ToDecimal(dsTemp.Tables[0].Rows[0]["TranBal"]), 4, MidpointRounding.AwayFromZero);
                }
                return dclTranBal;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// To find whether Adjus Account whether table exists otherwise get balance
        /// </summary>
        /// <returns></returns>
        public decimal getAdjustBal()
        {
            try
            {
                // Looks the name up in sysobjects first, so the select on TmpAdjustControl runs
                // only when that table exists. If the table is missing, or has no row for the
                // current ModuleType, the method returns 0.
                string strtemp = "SELECT * From sysobjects WHERE name = 'TmpAdjustControl'";
                decimal dclCustBal = 0;
                if (SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strtemp).Tables[0].Rows.Count > 0)
                {
                    // The row is chosen by Module_Type, so each module reads its own stored
                    // balance. Only the first matching row is used, a NULL value gives 0, and any
                    // other value is rounded to four places away from zero.
                    strtemp = "select curCustBalance from TmpAdjustControl Where Module_Type='" + GlobalVeriables.ModuleType + "'";
                    DataSet dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strtemp);
                    if (dsTemp.Tables[0].Rows.Count > 0)
                    {
                        if (dsTemp.Tables[0].Rows[0]["curCustBalance"].ToString().Trim() != null && dsTemp.Tables[0].Rows[0]["curCustBalance"].ToString().Trim() != "")
                        {
                            dclCustBal = Math.Round(Convert.ToDecimal(dsTemp.Tables[0].Rows[0]["curCustBalance"]), 4, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            dclCustBal = 0.00M;
                        }
                    }
                }
                return dclCustBal;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// To get Open Balance
        /// </summary>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="tblName"></param>
        /// <returns></returns>
        public decimal getOpenBal(int period, int year, string tblName)
        {
            try
            {
                // Adds the four summary sums over rows with a nonzero sngPeriod that lie earlier
                // in the same year or in any earlier year. For period 3 and year 5, it counts rows
                // of year 5 with sngPeriod below 3 and all rows with intYearNo below 5; rows with
                // sngPeriod 0 are always left out. If any of the four SUMs is NULL, the added
                // total is NULL, and the empty-string test turns that into 0. tblName is pasted
                // into the text, so it must be a plain table name.
                string strquery = "Select Sum(cursetlDiscSummAmount)+Sum(curPaytSummAmount) +Sum(curInvSummAmount)+Sum(curVatSummAmount) as ObTotal " +
                                  " From " + tblName + " Where sngPeriod <> 0 " +
                                  " and ((sngPeriod < " + period + " and  intYearNo = " + year + ") OR (intYearNo < " + year + "))";

                decimal dclOpenBal = 0;
                DataSet dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strquery);
                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    if (dsTemp.Tables[0].Rows[0]["ObTotal"].ToString().Trim() != null && dsTemp.Tables[0].Rows[0]["ObTotal"].ToString().Trim() != "")
                    {
                        dclOpenBal = Math.Round(Convert.ToDecimal(dsTemp.Tables[0].Rows[0]["ObTotal"]), 4, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        dclOpenBal = 0.00M;
                    }
                }
                return dclOpenBal;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// To Get Customer Summary Total Balance
        /// </summary>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="tblName"></param>
        /// <returns></returns>
        public DataSet getCustSummTotalBal(int period, int year, string tblName)
        {
            try
            {
                // Returns the four summary sums for a single period and year as separate columns
                // in one row: Goods, Vat, Pay and SetlDiscount. Unlike getOpenBal, the sums are
                // not added together, and a column holds DBNull when no row matches.
                string strquery = "Select Sum(curInvSummAmount) as Goods,Sum(curVatSummAmount) as Vat,Sum(curPaytSummAmount) as Pay, Sum(curSetlDiscsummAmount) as SetlDiscount " +
                                     " From " + tblName + " Where sngPeriod = " + period + " and  intYearNo = " + year;
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strquery);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// To Get Forex Gain Loss
        /// </summary>
        /// <returns></returns>
        public DataSet getForexGainLoss()
        {
            try
            {
                string strTbl = string.Empty;
                string strCustTbl = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTbl = "tblPLTranHeader";
                    strCustTbl = "tblPLCustomerMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTbl = "tblTranHeader";
                    strCustTbl = "tblCustomerMaster";
                }

                // Lists each transaction of accounts whose currency differs from the host
                // currency, together with the currency's conversion method and the stored rate
                // columns. No totals are computed, and deleted or hidden headers are not filtered
                // out.
                string strquery = "SELECT th.StrCustCode,th.curFCTotalTranAmount,th.CurExchangeRate,cur.strConvMethod AS ConvMethod," +
                                  "curRateForAgeing,curLastUprate, curTotalTranAmount FROM " + strTbl + " th," + strCustTbl + " cm,tblCurrencyMaster cur WHERE th.strCustCode = cm.strCustCode AND cm.strCurCode = cur.strCurCode " +
                                  " AND cm.strCurCode <> '" + GlobalVeriables.gstrHostCurCode +"'";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strquery);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// To get Adjusted Values.
        /// </summary>
        /// <param name="tranType"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        public decimal getAdjustedValues(string tranType, int period, int year)
        {
            try
            {
                string strTbl = string.Empty;
                string strCustTbl = string.Empty;
                string strInvTbl = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTbl = "tblPLTranHeader";
                    strCustTbl = "tblPLCustomerMaster";
                    strInvTbl = "tblPLInvoiceDetail";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTbl = "tblTranHeader";
                    strCustTbl = "tblCustomerMaster";
                    strInvTbl = "tblInvoiceDetail";
                }
                decimal dclAmount=0;

                 // A tranType of "I" selects invoice figures. The invoice detail table is added as
                 // D and joined on curSlJrnlNo, curBasicInvAmount is summed, and the FC-REVALUE
                 // marker is looked for in strVouchRef. Any other tranType sums the header's
                 // curBasicPaytAmount and checks strFolioRef instead. In both cases only hidden
                 // headers of foreign-currency accounts with the given primary document type,
                 // period and year are counted, and UPPER makes the marker test ignore case.
                 string strquery = "SELECT SUM(" + ((tranType == "I") ? "curBasicInvAmount" : "curBasicPaytAmount") + ") AS AdjustAmount " +
                                   "FROM " + ((tranType == "I") ? strInvTbl + " AS D," : "") + strTbl + " AS H, " + strCustTbl + " AS M  " +
                                   " WHERE H.strCustCode = M.strCustCode  AND " + ((tranType == "I") ? "H.curSlJrnlNo = D.curSlJrnlNo AND" : "") +
                                   " H.fIsHidden = 1  AND UPPER(" + ((tranType == "I") ? "strVouchRef" : "strFolioRef") +
                                   ")='FC-REVALUE' AND strCurCode <> @HostCurCode AND strPrimaryDocType = '" + EscapeSqlValue(tranType) + "'" +
                                   " AND sngPeriod = " + period + " AND intYearNo = " + year;

                // The host currency code is sent as the @HostCurCode parameter, tranType is
                // escaped, and period and year are integers. A NULL sum gives 0; any other sum is
                // rounded to two places away from zero, so 10.125 becomes 10.13, unlike the four
                // places used by the balance methods.
                DataSet dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strquery, new SqlParameter("@HostCurCode", GlobalVeriables.gstrHostCurCode));
                if (dsTemp.Tables[0].Rows.Count > 0 && (dsTemp.Tables[0].Rows[0]["AdjustAmount"].ToString()!= "" && dsTemp.Tables[0].Rows[0]["AdjustAmount"].ToString() != null))
                {
                    dclAmount = Math.Round(Convert.ToDecimal(dsTemp.Tables[0].Rows[0]["AdjustAmount"]), 2, MidpointRounding.AwayFromZero);
                }
                return dclAmount;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// To get TAX\VAT Detial List
        /// </summary>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        public DataSet getVatDetlList(int period, int year)
        {
            try
            {
                string strTbl = string.Empty;
                string strCustTbl = string.Empty;
                string strInvTbl = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTbl = "tblPLTranHeader";
                    strCustTbl = "tblPLCustomerMaster";
                    strInvTbl = "tblPLInvoiceDetail";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTbl = "tblTranHeader";
                    strCustTbl = "tblCustomerMaster";
                    strInvTbl = "tblInvoiceDetail";
                }
                // Returns one row for each journal number and VAT code, with the VAT on that
                // journal's lines summed, plus the account name, the account code and the header's
                // total amount. Lines with zero VAT are skipped, and rows are ordered by journal
                // number. intyearno is unqualified, so it must exist in only one of the three
                // tables.
                string strquery = "SELECT " + strCustTbl + ".StrCustName," + strInvTbl + ".cursljrnlno, " + strInvTbl + ".strvatcode," +
                                  "Sum(" + strInvTbl + ".curvatamount) As Vatamt, " + strTbl + ".StrCustCode," + strTbl + ".cURtOTALtRANaMOUNT FROM " + strInvTbl + "," + strTbl + "," + strCustTbl + " Where " +
                                  strInvTbl + ".cursljrnlno=" + strTbl + ".cursljrnlno And " + strTbl + ".StrCustCode=" + strCustTbl + ".StrCustCode " +
                                  " And  " + strTbl + ".sngperiod = " + period + " And intyearno = " + year + " And " + strInvTbl + ".curvatamount <> 0 GROUP BY " + strInvTbl + ".strvatcode, " + strInvTbl + ".cursljrnlno," +
                                  strTbl + ".StrCustCode," + strTbl + ".CurTotalTranAmount," + strCustTbl + ".StrCustName " +
                                  " Order By " + strInvTbl + ".cursljrnlno";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strquery);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// To get Tax/ Vat Summary List
        /// </summary>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        public DataSet getVatSummList(int period, int year)
        {
            try
            {
                string strTbl = string.Empty;
                string strInvTbl = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTbl = "tblPLTranHeader";
                    strInvTbl = "tblPLInvoiceDetail";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTbl = "tblTranHeader";
                    strInvTbl = "tblInvoiceDetail";
                }
                // Totals VAT per VAT code for one period and year, using invoice lines joined to
                // their headers by journal number and skipping zero-VAT lines. These are the lines
                // getVatDetlList lists individually, except that no matching account row is
                // required here.
                string strquery = "SELECT " + strInvTbl + ".strvatcode, Sum(" + strInvTbl + ".curvatamount) As Vatamt FROM " + strInvTbl + "," + strTbl + " Where " +
                                  strInvTbl + ".cursljrnlno=" + strTbl + ".cursljrnlno And " + strTbl + ".sngperiod = " + period + " And intyearno = " + year +
                                  " And " + strInvTbl + ".curvatamount <> 0 GROUP BY " + strInvTbl + ".strvatcode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strquery);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataSet get_SLoption()
        {
            string strData = string.Empty;
            // Always reads tblSLOptions, whatever ModuleType is, unlike get_SLPeriod, which
            // switches to tblPLOptions for PL and returns null for the other modules.
            strData = "Select * from tblSLOptions";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strData);
        }

    }
}
