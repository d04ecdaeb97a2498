/*
 * Builds and runs the SQL behind supplier payment runs. It covers lookups for bank accounts,
 * suppliers and currencies, the per-supplier totals printed on cheques or sent by BACS, and the
 * writes that record payment selections and invoice-to-payment links. Read-only lookups run on the
 * shared Connection.conn, while methods that take a SqlTransaction run inside the caller's
 * transaction, so several steps commit or fail together. Most queries use one selection rule: a
 * tblPLTranHeader row counts when fIsSelected = 1, and the supplier's fIsPayByBacs splits the run
 * into cheque and BACS halves. Callers pass a condition fragment appended after the fixed
 * predicates, so it must be empty or start with AND.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Win32;
using ZalmeNia.DataAccess;


namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Values such as CustCode, Period, SLJrnlNo and the BACS option fields are not declared here
    /// and are read from this instance, so they must be set before saveInvPaytLink or
    /// updatePLOptions is called.
    /// </summary>
    class RemittanceAdviceProperies : TranHeaderNInvoiceDetails
    {

        public int isFromBacs { get; set; }
      

        public int isForex { get; set; }
        


        /// <summary>
        /// Set currency code according to Bank Code or Supplier
        /// </summary>
        /// <param name="tblName1"></param>
        /// <param name="tblName2"></param>
        /// <param name="BankCode"></param>
        /// <returns></returns>
        public string getCurCode(string tblName1, string tblName2, string BankCode)
        {

            try
            {
                string strSQL = string.Empty;

                // A non-empty bank code wins, and the supplier branch is used only when BankCode
                // is empty.
                if (BankCode != "")   //if bank code is specified 
                {
                    strSQL = "Select strCurCode from tblAccountMaster where strNLAccCode = @BankCode";
                }
                else
                {
                    // tblName1 and tblName2 are spliced in as table names and must be a supplier
                    // master and transaction header pair. The currency comes from a single
                    // selected supplier, picked by TOP 1 with no ORDER BY.
                    strSQL = "SELECT strCurCode FROM " + tblName1 + " WHERE strCustCode IN " +
                             "(SELECT TOP 1 strCustCode FROM " + tblName2 + " WHERE fIsSelected = 1)";
                }
                // @BankCode is passed in both branches but only the first query refers to it.
                // Convert.ToString turns a missing row or a NULL currency into an empty string
                // rather than null.
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@BankCode", (object)BankCode ?? DBNull.Value)));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the last updated rate of a currency from tblCurrencyMaster. It returns 0 when no
        /// row matches, so a caller that multiplies by the result gets 0 for an unknown code
        /// instead of an exception.
        /// </summary>
        public decimal getExchngRate(string curCode)
        {

            try
            {
                string strSQL = string.Empty;

                decimal curRate = 0;

                if (curCode != "")   
                {
                    strSQL = "SELECT curLastUpRate FROM tblCurrencyMaster WHERE strCurCode = @CurCode";
                }

                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CurCode", (object)curCode ?? DBNull.Value));

                // Only the first row is read, so strCurCode is expected to identify one currency.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    curRate = Convert.ToDecimal(ds.Tables[0].Rows[0]["curLastUpRate"]);
                }

                return curRate;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        
        /// <summary>
        /// Get Account list to set up in combox
        /// </summary>
        /// <returns></returns>
        public DataSet getBankAccList()
        {
            try
            {
                // Mirror accounts are listed under strMAccCode and other accounts under
                // strNlAccCode. DISTINCT applies to the Code and Description pair, so one code
                // with two names is listed twice.
                string sSQLBuilder = "Select  DISTINCT(case when fIsMirrorAcc = 1 then strMAccCode else strNlAccCode end) AS Code" +
                                    " ,strNlAccName AS Description FROM tblAccountMaster ,tblGroupMaster WHERE" +
                                    " tblAccountMaster.strGroupCode = tblGroupMaster.strGroupCode " +
                                    " And tblGroupMaster.strGroupSubType IN ('LB','SB','LP','SP') ";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSQLBuilder);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get suppliers that are selected for payment
        /// </summary>
        /// <returns></returns>
        public DataSet getCustListForRemit()
        {
            try
            {
                // Returns the supplier code twice, as strMAccCode and as Code, giving the same
                // column shape as getInvPaytLink so one combo binding can take either list.
                // DISTINCT keeps each supplier once however many of its lines are selected, and
                // mirror and BACS suppliers are left out.
                string sSQLBuilder = "Select DISTINCT tblPLCustomerMaster.strCustCode as strMAccCode,tblPLCustomerMaster.strCustCode AS Code ,strCustName AS Description" +
                                    " FROM tblPLCustomerMaster ,tblPLTranHeader WHERE " +
                                    " (fIsMirrorAcc = 0) AND (fIsPaybyBacs = 0) AND fIsSelected = 1 " +
                                    "  AND tblPLTranHeader.strCustCode = tblPLCustomerMaster.strCustCode ";


                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSQLBuilder);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Cheque print detail information for preview and printing
        /// </summary>
        /// <returns></returns>
        /// 
        public DataSet getChequeListDetl(string condition, string tbl1, string tbl2)
        {
            try
            {
                // Returns one row per cheque supplier, with Amount and Discount summed over its
                // selected, undeleted lines. Every non-aggregated column is in GROUP BY, so two
                // suppliers never merge. tbl1 and tbl2 are table names joined on strCustCode, and
                // tbl2 supplies the reported code.
                string sSQLBuilder = "Select " + tbl2 + ".strCustCode,strCustName,strCurCode,strAddress1,strAddress2, " +
                                     "strAddress3,strAddress4,strPayeeName,strCustBankAccCode, " +
                                     "strCustControlAccCode,strCustDiscAccCode,sum(curSelectedForPayment) AS Amount, " +
                                     "sum(curAmendedDisc) as Discount,fIsPayByBacs " +
                                     "from " + tbl2 + "," + tbl1 +
                                     " WHERE fIsSelected = 1 AND " +
                                     "" + tbl2 + ".strCustCode = " + tbl1 + ".strCustCode AND fIsPayByBacs = 0 and fIsDeleted = 0 " + condition + " AND curSelectedForPayment <> 0 " +
                                     "GROUP BY " + tbl2 + ".strCustCode,strCustName,strCurCode,strAddress1,strAddress2,strAddress3,strAddress4, " +
                                     "strPayeeName,strCustBankAccCode,strCustControlAccCode, strCustDiscAccCode,fIsPayByBacs";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSQLBuilder);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Add temp data either for cheque or BACS
        /// </summary>
        /// <returns></returns>
        public DataSet getRemitTblDetl(string condition, string tbl1, string tbl2, int firstChqNo, int lastChqNo, int noOfCheques, string curCode, bool isFromBacs ,bool fISFromActivity , string activityRemitQuery)
        {
            try
            {

                DataSet DS = null;
                // This method owns its connection, unlike the others. The drop, rebuild, numbering
                // and read all run on one transaction, and if any step throws, the uncommitted
                // transaction is rolled back when the using block closes the connection.
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    // The string only names the transaction and has no effect on commit or
                    // rollback.
                    SqlTransaction tran = conn.BeginTransaction("Rollback");

                    // Remit is a real table shared by every call and is dropped and recreated by
                    // SELECT INTO each time. Its columns therefore always follow the query chosen
                    // below, and a new run replaces the previous run's rows.
                    string sSQLBuilder = "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='Remit') drop table Remit";
                    int retVal = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sSQLBuilder));

                    // With fISFromActivity the caller's query is used verbatim, and isFromBacs
                    // then only decides whether cheque numbers are assigned below.
                    if (fISFromActivity )
                    {
                        sSQLBuilder = "Select * INTO Remit FROM (" + activityRemitQuery + " ) as Query1";

                    }
                    else
                    {
                        if (isFromBacs)
                        {
                            // Produces one Remit row per selected transaction line, not per
                            // supplier, with the currency symbol from tblCurrencyMaster. The inner
                            // join drops lines whose supplier currency has no master row, and
                            // ChequeNo starts as 1 on every row. This branch and the cheque branch
                            // differ only in the fIsPayByBacs filter.
                            sSQLBuilder = "Select * INTO Remit FROM (Select " + tbl2 + ".strCustCode,strCustName," + tbl1 + ".strCurCode,strAddress1,strAddress2, " +
                                 "strAddress3,strAddress4,strPostCode, strPayeeName,strCustBankAcc,strSortCode, " +
                                 "datTrandate,strPrimaryDocType,strSecondDocType,strVouchDesc, " +
                                 "strVouchRef,strFolioDesc,strFolioRef,  " +
                                 "curSelectedForPayment AS Amount,curAmendedDisc as Discount,fIsPayByBacs,curUnAdjustAmount,curSelectedForPayment, " +
                                 "000001 AS ChequeNo, strCurSymbl FROM " + tbl2 + " inner join " + tbl1 + " on " + tbl2 + ".strCustCode = " + tbl1 + ".strCustCode  " +
                                 "inner join tblCurrencyMaster  on " + tbl1 + ".strCurCode=tblCurrencyMaster.strCurCode " +  
                                 "WHERE fIsSelected = 1  AND fIsPayByBacs = 1 AND fIsDeleted = 0 " + condition + " AND curSelectedForPayment <> 0 AND curUnAdjustAmount <>0 ) AS Query1 ";
                        }
                        else
                        {
                            // strCurSymbl is included so that the currency symbol can be set correctly on the cheque remittance.
                            sSQLBuilder = "Select * INTO Remit FROM (Select " + tbl2 + ".strCustCode,strCustName," + tbl1 + ".strCurCode,strAddress1,strAddress2, " +
                               "strAddress3,strAddress4,strPostCode, strPayeeName,strCustBankAcc,strSortCode, " +
                               "datTrandate,strPrimaryDocType,strSecondDocType,strVouchDesc, " +
                               "strVouchRef,strFolioDesc,strFolioRef,  " +
                               "curSelectedForPayment AS Amount,curAmendedDisc as Discount,fIsPayByBacs,curUnAdjustAmount,curSelectedForPayment, " +
                               "000001 AS ChequeNo, strCurSymbl FROM " + tbl2 + " inner join " + tbl1 + " on " + tbl2 + ".strCustCode = " + tbl1 + ".strCustCode  " +
                               "inner join tblCurrencyMaster  on " + tbl1 + ".strCurCode=tblCurrencyMaster.strCurCode " +
                               "WHERE fIsSelected = 1  AND fIsPayByBacs = 0 AND fIsDeleted = 0 " + condition + " AND curSelectedForPayment <> 0 AND curUnAdjustAmount <>0 ) AS Query1 ";
                        }

                    }

                    retVal = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sSQLBuilder));



                    // Cheque runs get one cheque number per supplier, while BACS rows keep
                    // ChequeNo 1.
                    if (!isFromBacs) //Not required for BACS
                    {
                        // There is no ORDER BY, so numbering follows the order in which SQL Server
                        // returns the distinct codes.
                        sSQLBuilder = "Select distinct(strCustCode) from Remit";

                        DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sSQLBuilder);
                        // Example: firstChqNo 100 with suppliers A, B and C gives ChequeNo 100,
                        // 101 and 102 on all of each supplier's lines, and i ends at 103.
                        int i = firstChqNo;
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            sSQLBuilder = "Update Remit set ChequeNo=" + i.ToString() + " where strCustCode=@CustCode";
                            retVal = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sSQLBuilder, new SqlParameter("@CustCode", dr["strCustCode"].ToString())));
                            i++;
                        }

                        // Continuing the example with lastChqNo 101, i is 103, so lines numbered
                        // 102 are deleted and only A and B stay in Remit. With lastChqNo 103 the
                        // test is false and nothing is removed.
                        if (i != lastChqNo)
                        {
                            sSQLBuilder = "delete from Remit where ChequeNo>" + lastChqNo.ToString() + "";
                            retVal = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sSQLBuilder));
                        }
                    }

                    // The result is read before Commit, inside the same transaction, so it
                    // reflects the numbering and deletions above.
                    sSQLBuilder = "Select * from Remit";
                    DS = SqlHelper.ExecuteDataset(tran, CommandType.Text, sSQLBuilder);
                    
                    tran.Commit();

                    conn.Close();
                    conn.Dispose();
                    tran.Dispose();
                }
                return DS;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Updating temporary table
        /// </summary>
        /// <param name="tran"></param>
        public void updateBacsTempTbl(SqlTransaction tran)
        {
            try
            {
                // Empties tblTempBacsPay or creates it, so afterwards it exists with no rows. This
                // runs on the caller's transaction and is committed or rolled back with it.
                string strSQLBuilder = "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='tblTempBacsPay')" +
                                        " delete from tblTempBacsPay" +
                                        " else Create Table tblTempBacsPay (strCustCode VarChar(8) ,CurSLJrnlNo Money)";
                int retVal = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQLBuilder));

                // Stores one row per selected BACS line with a non-zero unadjusted amount, holding
                // the supplier code and journal number, for non-mirror suppliers only.
                strSQLBuilder = "Insert Into tblTempBacsPay Select tblPLTranHeader.strCustCode,curSLJrnlNo" +
                              " FROM tblplTranHeader,tblplCustomerMaster  WHERE fIsSelected = 1" +
                              " AND curUnAdjustAmount <>0 AND tblplTranHeader.strCustCode =tblplCustomerMaster.strCustCode" +
                              " AND fIsPayByBacs = 1 AND fIsMirrorAcc = 0  ORDER BY tblplTranHeader.strCustCode";

                retVal = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQLBuilder));

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        /// <summary>
        /// Get Account list for invoice and payment linkage purpose
        /// </summary>
        /// <returns></returns>
        public DataSet getInvPaytLink()
        {
            try
            {
                // Uses the same account filter and Code rule as getBankAccList, but repeats the
                // chosen code as strMAccCode.
                string sSQLBuilder = "Select DISTINCT (case when fIsMirrorAcc = 1 then strMAccCode else strNlAccCode end) as strMAccCode, (case when fIsMirrorAcc = 1 then strMAccCode else strNlAccCode end) AS Code" +
                                    " ,strNlAccName AS Description FROM tblAccountMaster ,tblGroupMaster WHERE" +
                                    " tblAccountMaster.strGroupCode = tblGroupMaster.strGroupCode " +
                                    " And tblGroupMaster.strGroupSubType IN ('LB','SB','LP','SP') ";


                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSQLBuilder);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Records one invoice-to-payment link through spAddInvPaytLink, using values set on this
        /// instance, inside whatever transaction the caller passes.
        /// </summary>
        public void saveInvPaytLink(SqlTransaction tran)
        {
            try
            {
                SqlParameter[] objParam = new SqlParameter[16];
                objParam[0] = new SqlParameter("@CustCode", CustCode);
                objParam[1] = new SqlParameter("@PaytRef", InvDocRef);
                objParam[2] = new SqlParameter("@payPeriod", Period);
                objParam[3] = new SqlParameter("@payYear", YearNo);
                // Dates are sent as month/day/year text rather than DateTime values, so the server
                // does the conversion. The payment date comes from DueDate and the payment journal
                // from SubSLJrnlNo.
                objParam[4] = new SqlParameter("@INVDate", TranDate.ToString("MM/dd/yyyy"));
                objParam[5] = new SqlParameter("@PAYDate", DueDate.ToString("MM/dd/yyyy"));
                objParam[6] = new SqlParameter("@InvJrnlNo", SLJrnlNo);
                objParam[7] = new SqlParameter("@PayJrnlNo", SubSLJrnlNo);
                objParam[8] = new SqlParameter("@Amount", AllocAmount);
                objParam[9] = new SqlParameter("@FCAmount", FCAllocAmount);
                objParam[10] = new SqlParameter("@UserID", UserID);
                objParam[11] = new SqlParameter("@ModifiedOn", ModifiedOn.ToString("MM/dd/yyyy"));
                objParam[12] = new SqlParameter("@VerNo", VerNo);
                // FIsPosted is sent under the procedure's @FIsLocked name.
                objParam[13] = new SqlParameter("@FIsLocked", FIsPosted);
                objParam[14] = new SqlParameter("@isFromBacs",isFromBacs);
                objParam[15] = new SqlParameter("@isForexAcc", isForex);

                int retVal = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spAddInvPaytLink", objParam));

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        public DataSet getRemitINVList(SqlTransaction tran, string condition, bool isFromBacs)
        {
            try
            {
                string sSQLBuilder = "";
                if (isFromBacs)
                {
                    // Returns one row per selected line, ordered by supplier code, so a caller can
                    // walk consecutive rows per supplier. Only this BACS branch returns intYearNo
                    // and sngPeriod, so readers of those columns must know which branch ran.
                    sSQLBuilder = "Select curSLJrnlNo,tblPLTranHeader.strCustCode,curSelectedForPayment AS Amount, " +
                                                          "tblPLTranHeader.curAmendedDisc as Discount,intYearNo,sngPeriod, strConvMethod,datTranDate,tblPLTranHeader.fIsForex,curExchangeRate,tblPLTranHeader.strCurrencyCode " +
                                                          "FROM tblPLTranHeader,tblPLCustomerMaster  WHERE fIsSelected = 1 " +
                                                           "AND tblPLTranHeader.strCustCode = tblPLCustomerMaster.strCustCode" +
                                                           " AND curUnAdjustAmount <>0 AND fIsPayByBacs = 1 AND fIsMirrorAcc = 0 " + condition + " ORDER BY tblPLTranHeader.strCustCode";
                }
                else
                {
                    // Uses the same rules as the BACS query, but for fIsPayByBacs = 0.
                    sSQLBuilder = "SELECT curSLJrnlNo,tblPLTranHeader.strCustCode,curSelectedForPayment AS Amount,"
                                  + "tblPLTranHeader.curAmendedDisc as Discount, "
                                  + "tblPLTranHeader.datTranDate, "
                                  + "tblPLTranHeader.fIsForex, "
                                  + "tblPLTranHeader.curExchangeRate, "
                                  + "tblPLTranHeader.strConvMethod, "
                                  + "tblPLTranHeader.strCurrencyCode "
                                  + "FROM tblPLTranHeader,tblPLCustomerMaster " +
                                  "WHERE fIsSelected = 1 AND "
                                  + "tblPLTranHeader.strCustCode = tblPLCustomerMaster.strCustCode" +
                                  " AND curUnAdjustAmount <>0 AND fIsPayByBacs = 0 AND fIsMirrorAcc = 0 "
                                  + condition + " ORDER BY tblPLTranHeader.strCustCode";
                }


                return SqlHelper.ExecuteDataset(tran, CommandType.Text, sSQLBuilder);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Get Remittence Invoice Exchange Rate
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="entryNo"></param>
        /// <returns></returns>
        public DataSet getRemitINVExchngRate(SqlTransaction tran, decimal entryNo)
        {

            // Returns a one-column data set, which is empty when no line has that journal number.
            // entryNo is written into the SQL text.
            string sSQLBuilder = "Select curExchangeRate FROM tblPLTranHeader WHERE curSlJrnlNo =" + entryNo;
            return SqlHelper.ExecuteDataset(tran, CommandType.Text, sSQLBuilder);

        }
        

        /// <summary>
        /// Get Cheque or BACS details for given customer group
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="condition"></param>
        /// <param name="isFromBacs"></param>
        /// <returns></returns>
        public DataSet getCustDetlsForPayt(SqlTransaction tran, string condition, int isFromBacs)
        {
            try
            {
                // isFromBacs is written straight into the SQL, so 1 selects BACS suppliers and 0
                // selects cheque suppliers. Rows are per supplier with summed Amount and Discount,
                // as in getChequeListDetl, but the tables are fixed and the query runs on the
                // caller's transaction.
                string sSQLBuilder = "Select tblPLTranHeader.strCustCode,strCustName,strCurCode,strAddress1,strAddress2, " +
                                     "strAddress3,strAddress4,strPayeeName,strCustBankAccCode, " +
                                     "strCustControlAccCode,strCustDiscAccCode,sum(curSelectedForPayment) AS Amount, " +
                                     "sum(curAmendedDisc) as Discount,fIsPayByBacs " +
                                     " from tblPLTranHeader,tblPLCustomerMaster WHERE fIsSelected = 1 " +
                                     " AND tblPLTranHeader.strCustCode = tblPLCustomerMaster.strCustCode AND " +
                                     " fIsPayByBacs = " + isFromBacs + "  and fIsDeleted = 0  " + condition + " AND curSelectedForPayment <> 0 " +
                                     " GROUP BY tblPLTranHeader.strCustCode,strCustName, " +
                                     " strCurCode,strAddress1,strAddress2,strAddress3,strAddress4, " +
                                     "strPayeeName,strCustBankAccCode,strCustControlAccCode,strCustDiscAccCode, " +
                                     "fIsPayByBacs";
                return SqlHelper.ExecuteDataset(tran, CommandType.Text, sSQLBuilder);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// Supplier list for payment amendment
        /// </summary>
        /// <returns></returns>
        public DataSet getSuppListForPaytAmend()
        {
            try
            {
                string tblName = "";

                // Module type "SL" reads tblCustomerMaster, and any other value, including null,
                // reads tblPLCustomerMaster.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    tblName = "tblCustomerMaster";
                }
                else
                {
                    tblName = "tblPLCustomerMaster";
                }

                // Address appends each non-blank field followed by ", ", skipping NULL and
                // all-space fields. For example, Address1 "Unit 4", Address2 NULL and Address3
                // "Leeds" with the rest blank give "Unit 4, Leeds, ", trailing separator included.
                // Codes beginning with '@@' are excluded.
                string sSQLBuilder = "SELECT " + tblName + ".strCustCode as Code, " + tblName + ".strCustName as Description " +
                                    ", (CASE WHEN LTRIM(strAddress1) = '' OR strAddress1 IS NULL THEN '' ELSE strAddress1 + ', ' END) +" +
                                    "(CASE WHEN LTRIM(strAddress2) = '' OR strAddress2 IS NULL THEN '' ELSE strAddress2 + ', ' END) +" +
                                    "(CASE WHEN LTRIM(strAddress3) = '' OR strAddress3 IS NULL THEN '' ELSE strAddress3 + ', ' END) +" +
                                    "(CASE WHEN LTRIM(strAddress4) = '' OR  strAddress4 IS NULL THEN '' ELSE strAddress4 + ', ' END) +" +
                                    "(CASE WHEN LTRIM(strComment1) = '' OR  strComment1 IS NULL THEN '' ELSE strComment1 + ', ' END) +" +
                                    "(CASE WHEN LTRIM(strComment2) = '' OR  strComment2 IS NULL THEN '' ELSE strComment2 + ', ' END) +" +
                                    "(CASE WHEN LTRIM(strComment3) = '' OR  strComment3 IS NULL THEN '' ELSE strComment3 + ', ' END) +" +
                                    "(CASE WHEN LTRIM(strComment4) = '' OR  strComment4 IS NULL THEN '' ELSE strComment4 + ', ' END) +" +
                                    "(CASE WHEN LTRIM(strContactName) = '' OR  strContactName IS NULL THEN '' ELSE strContactName + ', ' END) +" +
                                    "(CASE WHEN LTRIM(strTelephoneNo) = '' OR  strTelephoneNo IS NULL THEN '' ELSE strTelephoneNo + ', '  END) AS Address" +
                                    " FROM  " + tblName + "  WHERE LEFT(" + tblName + ".strCustCode,2) <> '@@'";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSQLBuilder);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Get INV list for a particular customer
        /// </summary>
        /// <param name="suppCode"></param>
        /// <returns></returns>
        public DataSet getINVListToAmend(string suppCode)
        {
            try
            {
                string tblName = "";


                tblName = "tblPLTranHeader";


                // fISDeleted <> 1 also drops rows where the flag is NULL, because that comparison
                // is not true for NULL. Rows come oldest date first, with journal number breaking
                // ties.
                string sSQLBuilder = "select * from  " + tblName +
                                     " WHERE strCustCode=@SuppCode AND fISDeleted <> 1 AND intyearno > 2010 AND curUnAdjustAmount <> 0 " +
                                     " ORDER BY datTranDate, curSLJrnlNo";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSQLBuilder, new SqlParameter("@SuppCode", (object)suppCode ?? DBNull.Value));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Update payment list available in the payment grid
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="SLJrnlNo"></param>
        /// <param name="Discount"></param>
        /// <param name="Payt"></param>
        /// <param name="isSelected"></param>
        /// <returns></returns>
        public int UpdatePaytList(SqlTransaction tran,decimal SLJrnlNo, decimal Discount, decimal Payt, bool isSelected, bool isDisputed)
        {

            try
            {
                SqlParameter[] objParam = new SqlParameter[5];
                objParam[0] = new SqlParameter("@SLJrnlNo", SLJrnlNo);
                objParam[1] = new SqlParameter("@Discount", Discount);
                objParam[2] = new SqlParameter("@Payment", Payt);
                // The flags reach the procedure as 0 or 1.
                objParam[3] = new SqlParameter("@isSelected", Convert.ToInt32(isSelected));
                objParam[4] = new SqlParameter("@isDisputed", Convert.ToInt32(isDisputed));
                // Returns whatever SqlHelper.ExecuteNonQuery reports for the procedure.
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spUpdatePaymentList", objParam));
  
            }
            catch (Exception ex)
            {
                throw ex;
            }
         
        }

        /// <summary>
        /// Get selected INV list to pay either with cheque or BACS
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataSet getSelectedPaymentList(string condition)
        {
            try
            {
                // Returns one row per selected line of both payment kinds, labelled 'BACS' or
                // 'Chq' in Pay and ordered by supplier then journal. Lines with a zero total or a
                // zero unadjusted amount are left out.
                string sSQLBuilder = "Select tblPLTranHeader.strCustCode,strCustName,fIsPayByBacs,(CASE WHEN fIsPayByBacs = 1 THEN 'BACS' ELSE 'Chq' END) AS Pay, datTranDate,strSecondDocType,strVouchRef,datDueDate,strVouchDesc, " +
                                        "curUnAdjustAmount,strPrimaryDocType,strFolioDesc,strFolioRef,curAmendedDisc AS Discount,curSelectedForPayment,curTotalTranAmount,strCurrencyCode FROM tblPLCustomerMaster,tblPLTranHeader" +
                                        " WHERE tblPLCustomerMaster.strCustCode = tblPLTranHeader.strCustCode" +
                                        " AND fIsSelected = 1  and fIsDeleted = 0 " + condition + " AND curTotalTranAmount <> 0 and curUnAdjustAmount <> 0 ORDER BY tblPLTranHeader.strCustCode,tblPLTranHeader.curSlJrnlNo";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSQLBuilder);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Bacs Payment Details
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataSet getBacsPaytList(string condition)
        {
            try
            {
                // Builds per-supplier BACS totals limited to suppliers whose currency equals the
                // host currency, so foreign-currency BACS suppliers never appear here. strCurCode
                // is grouped so that it can be returned.
                string sSQLBuilder =
                  " Select tblPLTranHeader.strCustCode,strCustName,strCurCode,strSortCode,strAddress1, " +
                  " strAddress2,strAddress3,strAddress4,strCustBankAcc, " +
                  " strPayeeName,strCustBankAccCode,strCustControlAccCode,strCustDiscAccCode, " +
                  " SUM(curSelectedForPayment) AS Amount,SUM(curAmendedDisc) as Discount, " +
                  " tblPLCustomerMaster.strExtraRef,strAutopayRef " +
                  " FROM tblPLTranHeader,tblPLCustomerMaster WHERE fIsSelected = 1 " +
                  " AND " +
                  " tblPLTranHeader.strCustCode = tblPLCustomerMaster.strCustCode" +
                  " AND fIsPayByBacs = 1 AND fIsMirrorAcc = 0 and curUnAdjustAmount <> 0 " +
                  " AND " +
                  " strCurCode = @HostCurCode " +
                  condition +
                  " GROUP BY tblPLTranHeader.strCustCode,strCustName,strAddress1,strAddress2,strAddress3,strAddress4, " +
                  " strSortCode,strCustBankAcc,strExtraRef, " +
                  " strAutopayRef,strPayeeName,strCustBankAccCode,strCustControlAccCode,strCustDiscAccCode,strCurCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSQLBuilder, new SqlParameter("@HostCurCode", (object)GlobalVeriables.gstrHostCurCode ?? DBNull.Value));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves the BACS file and bank settings held on this instance through spUpdateBACSDetails.
        /// It runs on the shared connection, outside any transaction, and returns what
        /// ExecuteNonQuery reports.
        /// </summary>
        public int updatePLOptions()
        {

            {
                try
                {
                    SqlParameter[] objParam = new SqlParameter[9];
                    objParam[0] = new SqlParameter("@FileLocation", BacsFileLocation);
                    objParam[1] = new SqlParameter("@FileName", BacsFileName);
                    objParam[2] = new SqlParameter("@PrintType", BacsPrintType);
                    objParam[3] = new SqlParameter("@BankAccNo", CompBankAccNo);
                    objParam[4] = new SqlParameter("@AccName", CompAccName);
                    objParam[5] = new SqlParameter("@CustNo", BOBSCustNo);
                    objParam[6] = new SqlParameter("@SortCode", CompSortCode);
                    objParam[7] = new SqlParameter("@ApplNo", BOBSApplNo);
                    objParam[8] = new SqlParameter("@AppName", ApplicationName); 

                    return Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.StoredProcedure, "spUpdateBACSDetails", objParam));

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
    }
}
