/*
 * Runs the database reads and writes behind ledger invoice entry, switching between sales-ledger
 * and purchase-ledger tables by the shared GlobalVeriables.ModuleType value, "SL" or "PL". Most
 * methods build SQL text and run it through SqlHelper, either on the shared Connection.conn or
 * inside a caller's SqlTransaction, or through Utils.getDataSet, then hand back a DataSet or out
 * values. The two summary writers read all their inputs from inherited properties, so those must
 * be set before the call. Other shared state read here is GlobalVeriables.searchItem, which the
 * customer lookups bind, and GlobalVeriables.gstrHostCurCode, which picks host or foreign currency
 * columns for balances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
                                   
namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Inherits VatSummaryProperty, whose properties (VATCode, Period, YearNo, InvSummAmount and
    /// the rest) supply every parameter value sent by the two summary writers below.
    /// </summary>
    class SalesInvoiceEntry : VatSummaryProperty
    {
        /// <summary>
        /// Shared helper whose getDataSet takes only SQL text, so queries sent through it are given
        /// neither this class's connection objects nor any caller transaction.
        /// </summary>
        Utils objutils = new Utils();
        #region Transaction Methods

        /// <summary>
        /// Posts one VAT summary figure inside the caller's transaction. Every parameter is read
        /// from an inherited property at call time, so the caller fills VATCode, VATRate, Period,
        /// YearNo, CustCode, the amounts and the audit fields first. Returns whatever
        /// SqlHelper.ExecuteNonQuery reports for the stored procedure, converted to int.
        /// </summary>
        public int AddVatSumm(SqlTransaction tran)
        {
            try
            {
                // Eleven parameters, indexes 0 to 10; adding one means growing the array size as
                // well, or the new assignment throws IndexOutOfRangeException.
                SqlParameter[] spVatSumm = new SqlParameter[11];
                spVatSumm[0] = new SqlParameter("@VATCode", VATCode);
                spVatSumm[1] = new SqlParameter("@VATRate", VATRate);
                spVatSumm[2] = new SqlParameter("@Period", Period);
                spVatSumm[3] = new SqlParameter("@YearNo", YearNo);
                spVatSumm[4] = new SqlParameter("@CustCode", CustCode);
                spVatSumm[5] = new SqlParameter("@InvSummAmount", InvSummAmount);
                spVatSumm[6] = new SqlParameter("@VATSummAmount", VATSummAmount);
                spVatSumm[7] = new SqlParameter("@UserID", UserID);
                spVatSumm[8] = new SqlParameter("@ModifiedOn", ModifiedOn);
                spVatSumm[9] = new SqlParameter("@VerNo", VerNo);
                // Both summary writers call spAddVatAndControlAccSummary; this call sends VAT
                // code, rate and customer code but no payment or discount totals, while
                // ControlAccSummary sends the opposite mix.
                spVatSumm[10] = new SqlParameter("@SLModuleCode", SLModuleCode);

                // Convert.ToInt32 turns the helper's result into the returned count; no check on
                // it happens here, so a zero or negative value reaches the caller as is.
                int j = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spAddVatAndControlAccSummary", spVatSumm));
                return j;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace; tran is not rolled back here, so
                // the code that began it decides what happens to the transaction.
                throw;
            }
        }

        /// <summary>
        /// Writes a control-account summary through the same stored procedure as AddVatSumm, inside
        /// the caller's transaction, sending the module code, period, year and the invoice,
        /// payment, VAT and settlement-discount totals taken from inherited properties set
        /// beforehand.
        /// </summary>
        public int ControlAccSummary(SqlTransaction tran)
        {
            try
            {
                // Ten parameters; compared with AddVatSumm this omits VATCode, VATRate and
                // CustCode and adds PaytSummAmount and SetlDiscSummAmount.
                SqlParameter[] spControlSumm = new SqlParameter[10];
                spControlSumm[0] = new SqlParameter("@SLModuleCode", SLModuleCode);
                spControlSumm[1] = new SqlParameter("@Period", Period);
                spControlSumm[2] = new SqlParameter("@YearNo", YearNo);
                spControlSumm[3] = new SqlParameter("@InvSummAmount", InvSummAmount);
                spControlSumm[4] = new SqlParameter("@PaytSummAmount", PaytSummAmount);
                spControlSumm[5] = new SqlParameter("@VATSummAmount", VATSummAmount);
                spControlSumm[6] = new SqlParameter("@SetlDiscSummAmount", SetlDiscSummAmount);
                spControlSumm[7] = new SqlParameter("@UserID", UserID);
                spControlSumm[8] = new SqlParameter("@ModifiedOn", ModifiedOn);
                spControlSumm[9] = new SqlParameter("@VerNo", VerNo);

                int j = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spAddVatAndControlAccSummary", spControlSumm));
                return j;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Transaction Methods

        /// <summary>
        /// Reads strLocalAnalName from tblSlOptions inside the given transaction. ExecuteScalar
        /// takes the first column of the first row; a DBNull value becomes an empty string, while
        /// an options table with no rows yields null and the ToString call throws
        /// NullReferenceException.
        /// </summary>
        public string getAnalysisName(System.Data.SqlClient.SqlTransaction tran)
        {
            string sqlNoOfAnalysis = "select strLocalAnalName from tblSlOptions";
            return (SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlNoOfAnalysis)).ToString();
        }

        /// <summary>
        /// Returns the current period and year stored in tblSLOptions, read inside the caller's
        /// transaction so it sees any change that transaction has already made to the options row.
        /// </summary>
        public DataSet getPeriod(SqlTransaction tran)
        {
            string sqlPeriod;
            sqlPeriod = "select sngCrntPeriod, sngNLYearNo from tblSLOptions";
            return SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlPeriod);
        }

        /// <summary>
        /// Same query as the transactional overload, run on the shared Connection.conn outside any
        /// transaction.
        /// </summary>
        public DataSet getPeriod()
        {
            string sqlPeriod;
            sqlPeriod = "select sngCrntPeriod, sngNLYearNo from tblSLOptions";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlPeriod);
        }

        /// <summary>
        /// Lists sales customers for a picker: code and name plus contact fields, with the four
        /// address lines and post code joined by commas into one Address column and the four
        /// comments into Comments. Customers flagged fIsOnlyDelivery and codes starting with '@@'
        /// are left out; rows are sorted by code.
        /// </summary>
        public DataSet GetCustomerList()
        {
            // The CASE turns a NULL post code into an empty string so it joins as an empty
            // trailing field; the other address and comment columns are joined as they are, so
            // under SQL Server's default null handling a NULL in any of them makes that whole
            // joined column NULL.
            string sql = "Select tblCustomerMaster.strCustCode as Code, tblCustomerMaster.strCustName as Description, (strAddress1+','+strAddress2+','+strAddress3+','+strAddress4+','+(case when (strPostCode IS NULL) then '' else strPostCode end)) as Address, tblCustomerMaster.strCustRemark as Memo, tblCustomerMaster.strContactName as [Contach Name], tblCustomerMaster.strTelephoneNo as [Telephone No] ,strEMail as [Email],(strComment1+','+strComment2+','+strComment3+','+strComment4) as Comments from tblCustomerMaster where tblCustomerMaster.fIsOnlyDelivery = 0 and  LEFT(tblCustomerMaster.strCustCode,2) <> '@@' order by tblCustomerMaster.strCustCode";
            
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
        }
        /// <summary>
        /// Same columns as GetCustomerList but without the fIsOnlyDelivery test, so delivery-only
        /// customers are listed too; only the '@@' prefix exclusion remains.
        /// </summary>
        public DataSet GetDeliveryCustomerList()
        {
            string sql = "Select tblCustomerMaster.strCustCode as Code, tblCustomerMaster.strCustName as Description, (strAddress1+','+strAddress2+','+strAddress3+','+strAddress4+','+(case when (strPostCode IS NULL) then '' else strPostCode end)) as Address,tblCustomerMaster.strCustRemark as Memo, tblCustomerMaster.strContactName as [Contach Name], tblCustomerMaster.strTelephoneNo as [Telephone No] ,strEMail as [Email],(strComment1+','+strComment2+','+strComment3+','+strComment4) as Comments from tblCustomerMaster  where LEFT(tblCustomerMaster.strCustCode,2) <> '@@'  order by tblCustomerMaster.strCustCode";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
        }

        /// <summary>
        /// Purchase-ledger counterpart of GetCustomerList over tblPLCustomerMaster, with no
        /// delivery filter. The aliases, including [Contach Name], become the column names of the
        /// returned table, so changing one changes the key callers read.
        /// </summary>
        public DataSet GetPLCustomerList()
        {
            string sql = "Select tblPLCustomerMaster.strCustCode as Code, tblPLCustomerMaster.strCustName as Description, (strAddress1+','+strAddress2+','+strAddress3+','+strAddress4+','+(case when (strPostCode IS NULL) then '' else strPostCode end)) as Address, tblPLCustomerMaster.strCustRemark as Memo, tblPLCustomerMaster.strContactName as [Contach Name], tblPLCustomerMaster.strTelephoneNo as [Telephone No] ,strEMail as [Email],(strComment1+','+strComment2+','+strComment3+','+strComment4) as Comments from tblPLCustomerMaster where LEFT(tblPLCustomerMaster.strCustCode,2) <> '@@'order by tblPLCustomerMaster.strCustCode asc ";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
        }

        /// <summary>
        /// Returns every nominal account code and name from tblAccountMaster with no filter and no
        /// ORDER BY, so row order is whatever the server returns.
        /// </summary>
        public DataSet GetAccountListList()
        {
            string sql = "select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
        }

        /// <summary>
        /// Looks up the sales customer whose code equals GlobalVeriables.searchItem, so the caller
        /// sets that shared value first; an empty table means the code is not on file.
        /// </summary>
        public DataSet BindCustomerList()
        {
            string sql = "Select strCustCode from tblCustomerMaster where strCustCode=@CustCode";
            // ADO.NET treats a parameter whose Value is null as not supplied and fails the
            // command, so a null searchItem is bound as an empty string instead.
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@CustCode", (object)GlobalVeriables.searchItem ?? string.Empty));
        }
        /// <summary>
        /// Purchase-ledger version of BindCustomerList against tblPLCustomerMaster, keyed the same
        /// way on GlobalVeriables.searchItem.
        /// </summary>
        public DataSet BindPLCustomerList()
        {
            string sql = "Select strCustCode from tblPLCustomerMaster where strCustCode=@CustCode";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@CustCode", (object)GlobalVeriables.searchItem ?? string.Empty));
        }

        /// <summary>
        /// Returns every column of the sales customer matching GlobalVeriables.searchItem, giving
        /// zero rows when the code is unknown.
        /// </summary>
        public DataSet BindCustomerListForInv()
        {
            string sql = "Select * from tblCustomerMaster where strCustCode=@CustCode ";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@CustCode", (object)GlobalVeriables.searchItem ?? string.Empty));
        }

        /// <summary>
        /// Purchase-ledger twin of BindCustomerListForInv, reading all columns of
        /// tblPLCustomerMaster for the searched code.
        /// </summary>
        public DataSet BindPLCustomerListForInv()
        {
            string sql = "Select * from tblPLCustomerMaster where strCustCode=@CustCode ";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@CustCode", (object)GlobalVeriables.searchItem ?? string.Empty));
        }


        #region Invoice Entry
        
        
          /// <summary>
          /// Lists distinct non-blank document references of held entries in tblTempStoreInv for
          /// the current module, with the account code column titled Supplier for PL or Customer
          /// for SL. With any other ModuleType the title stays empty, the alias has no name and the
          /// SQL does not parse.
          /// </summary>
          public DataSet getReferenceList()
        {
            string CustTitle = string.Empty;
           
            if (GlobalVeriables.ModuleType == "PL")
            {
                CustTitle = "Supplier";
            }
            else if (GlobalVeriables.ModuleType == "SL")
            {
                CustTitle = "Customer";
            }
            // strTranType is compared with the ModuleType text itself. DISTINCT applies to the
            // whole trimmed reference and account pair, so one reference used for two accounts
            // returns two rows.
            string sql = "Select distinct(RTRIM(strDocRef)) as Code, RTRIM(strCustCode) as " + CustTitle + " from tblTempStoreInv where strDocRef<>'' and strTranType='" + GlobalVeriables.ModuleType + "'";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
        }
        
        
        /// <summary>
        /// Lists unposted held invoice entries for the current module, joined to the customer table
        /// named by tblCustName, which needs strCustCode and strCustName columns. Amounts are cast
        /// to two decimals and rows come back ordered by batch, then serial number. conditions is
        /// appended straight after the FIsPosted test, so it must be empty or begin with " and".
        /// </summary>
        public DataSet getStoredInvEntries(string conditions, string tblCustName)
        {
            try
            {
                // Period pads sngPeriod to two digits before the year: period 3 gives '00'+'3' =
                // '003', and RIGHT keeps '03'; period 12 gives '0012', kept as '12'. The inner
                // join drops held rows whose account code has no match in the customer table.
                string sql = "select  cast(ts.CurBatchNo as int) as [Entry Number], ts.StrCustCode as Account, " +
                                        "cm.strCustName as [Account Name]," +
                                        "RIGHT('00'+cast(ts.sngPeriod as varchar(2)),2)+'/'+cast(ts.intYearNo as VARCHAR(4)) as Period, " +
                                        "ts.DatTranDate as Date, RTRIM(ts.strDocRef) as Reference,RTRIM(ts.strDesc) as Description, " +
                                        "cast(ts.curNetAmt as decimal(18,2)) as NetAmount, cast(ts.curVatAmt as decimal(18,2)) as VatAmount," +
                                        "cast(ts.curGrossAmt as decimal(18,2)) as Amount," +
                                        "RTRIM(ts.strNLAcc) as [N/L Account], RTRIM(ts.strNLAnal) as [NL Anal], ts.intSrNo as SrNo, " +
                                        "ts.StrInvType as InvType, ts.strSecDocType as SecDocType," +
                                        "ts.datStoredDate as [Stored Date] from tblTempStoreInv ts " +
                                        "inner join " + tblCustName + " cm" +
                                        " on ts.StrCustCode=cm.strCustCode " +
                                        "where ts.StrTranType='" + GlobalVeriables.ModuleType + "' and ts.FIsPosted<>1 " + conditions +
                                        " order by ts.CurBatchNo, ts.intSrNo";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns every column of the held rows in one batch that are not yet posted; strTranType
        /// is not tested, so rows of both modules with that batch number come back, and an unknown
        /// batch gives an empty table.
        /// </summary>
        public DataSet postHoldInvDetl(decimal batchNo)
        {
            try
            {
                // A NULL FIsPosted also fails the <> 1 test, so only rows holding a non-null value
                // other than 1 are returned.
                string sql = "select * from tblTempStoreInv where FIsPosted<>1 and curBatchNo=" + batchNo;
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
            }
            catch (Exception)
            {
                throw;
            }
        }


          /// <summary>
          /// Works out the next sales journal number inside the caller's transaction as one more
          /// than the largest of three values: curLastSlJrnlNo in tblSLOptions and the highest
          /// curSLJrnlNo in tblinvoicedetail and in tbltranheader. For example 120, 118 and 125
          /// give 126. Nothing is written here; recording the number is left to the caller.
          /// </summary>
          public decimal maxSLInvoiceNumber(SqlTransaction tran)
        {
            decimal maxNoInLastJrnl;
            decimal maxNoInInvDetl, maxNoInTranHdr;
            string sqlMax = "Select curLastSlJrnlNo from tblSLOptions";
            DataSet dsMax = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlMax);
          // A NULL column becomes an empty string through ToString and is read as 0; an options
          // table with no rows makes Rows[0] throw instead.
          if(dsMax.Tables[0].Rows[0][0].ToString()=="")
            {
                maxNoInLastJrnl=0;
            }
            else
            {
                maxNoInLastJrnl = Convert.ToDecimal(dsMax.Tables[0].Rows[0][0].ToString());
                }
          // MAX over an empty table still returns one row holding NULL, so this empty-string
          // check, not a row count, covers the first-invoice case and yields 0.
          string sqlMaxInvDtl = "Select max(curSLJrnlNo) from tblinvoicedetail";
            DataSet dsMaxInvDtl = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlMaxInvDtl);
            if(dsMaxInvDtl.Tables[0].Rows[0][0].ToString()=="")
            {
                maxNoInInvDetl = 0;
            }
            else
            {
                maxNoInInvDetl = Convert.ToDecimal(dsMaxInvDtl.Tables[0].Rows[0][0].ToString());
            }
            // These two lookups always read the sales tables tblinvoicedetail and tbltranheader,
            // whatever ModuleType holds.
            string sqlMaxTranHdr = "Select max(curSLJrnlNo) from tbltranheader";
            DataSet dsMaxTranHdr = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlMaxTranHdr);
            if (dsMaxTranHdr.Tables[0].Rows[0][0].ToString() == "")
            {
                maxNoInTranHdr = 0;
            }
            else
            {
                maxNoInTranHdr = Convert.ToDecimal(dsMaxTranHdr.Tables[0].Rows[0][0].ToString());
            }
            // Nested Math.Max keeps the largest of the three; with every source empty the maximum
            // is 0 and the method returns 1.
            decimal maxNoAmongTbl = Math.Max(Math.Max(maxNoInLastJrnl, maxNoInInvDetl),maxNoInTranHdr);
            return maxNoAmongTbl + 1;
            
        }

        /// <summary>
        /// Returns distinct journal numbers whose header has at least one detail line, since the
        /// comma join acts as an inner join, and whose primary and secondary document types match.
        /// Tables come from ModuleType; for anything other than PL or SL sql stays empty and the
        /// call fails.
        /// </summary>
        public DataSet getInvoiceList(string PrimaryDocType, string secDocType)
        {
            try
            {
                string sql = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                     sql = "select distinct(tblPLTranHeader.curSlJrnlNo) from tblPLTranHeader,tblPLInvoiceDetail " +
                                       " where tblPLTranHeader.curSlJrnlNo=tblPLInvoiceDetail.curSlJrnlNo and strPrimaryDocType=@PrimaryDocType and strSecondDocType=@SecDocType";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                     sql = "select distinct(tblTranHeader.curSlJrnlNo) from tblTranHeader,tblInvoiceDetail " +
                                      " where tblTranHeader.curSlJrnlNo=tblInvoiceDetail.curSlJrnlNo and strPrimaryDocType=@PrimaryDocType and strSecondDocType=@SecDocType";
                }
                  


                // Null document types are bound as empty strings, which match only rows storing an
                // empty type.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql,
                    new SqlParameter("@PrimaryDocType", PrimaryDocType ?? string.Empty),
                    new SqlParameter("@SecDocType", secDocType ?? string.Empty));
            }
            catch (Exception)
            {
                throw;
            }
        }
    
        /// <summary>
        /// Like getInvoiceList, but also returns date, voucher reference and account code per
        /// journal and skips headers flagged deleted, treating a NULL fisdeleted as not deleted.
        /// DISTINCT folds the one-row-per-detail-line repeats of the join; the account column is
        /// titled Supplier Code or Customer Code by module.
        /// </summary>
        public DataSet getInvoiceDetlsList(string PrimaryDocType, string secDocType)
        {
            try
            {
                string sql = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                     sql = "select distinct(tblPLTranHeader.curSlJrnlNo) as [Transaction No.], tblPLTranHeader.datTranDate as [Date], tblPLTranHeader.strVouchRef as Reference, tblPLTranHeader.strCustCode as [Supplier Code] from tblPLTranHeader,tblPLInvoiceDetail  where tblPLTranHeader.curSlJrnlNo=tblPLInvoiceDetail.curSlJrnlNo and (tblPLTranHeader.fisdeleted =0 OR tblPLTranHeader.fisdeleted is NULL)  and strPrimaryDocType=@PrimaryDocType and strSecondDocType=@SecDocType";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                     sql = "select distinct(tblTranHeader.curSlJrnlNo) as [Transaction No.], tblTranHeader.datTranDate as [Date], tblTranHeader.strVouchRef as Reference, tblTranHeader.strCustCode as [Customer Code] from tblTranHeader,tblInvoiceDetail  where tblTranHeader.curSlJrnlNo=tblInvoiceDetail.curSlJrnlNo and (tblTranHeader.fisdeleted =0 OR tblTranHeader.fisdeleted is NULL)  and strPrimaryDocType=@PrimaryDocType and strSecondDocType=@SecDocType";
                }
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql,
                    new SqlParameter("@PrimaryDocType", PrimaryDocType ?? string.Empty),
                    new SqlParameter("@SecDocType", secDocType ?? string.Empty));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the header rows and detail rows of one journal into two DataSets for the current
        /// module, opening its own connection and transaction around the two reads and committing
        /// before disposing them.
        /// </summary>
        public void getInvDetails(decimal slJrnlNo, out DataSet dsInvHeaderList, out DataSet dsInvDetailList)
        {
            try
            {
                using (SqlConnection con = Connection.getDbConn())
                {
                    con.Open();
                    SqlTransaction tran = con.BeginTransaction("Rollback");
                    string sqlInvHeaderList = string.Empty;
                   string sqlInvDetailList = string.Empty;
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        // slJrnlNo is joined into the text through decimal's ToString; for a
                        // ModuleType other than PL or SL both query strings stay empty.
                        sqlInvHeaderList = "select * from tblPLTranHeader where curSlJrnlNo=" + slJrnlNo + "";
                        sqlInvDetailList = "select * from tblPLInvoiceDetail where curSlJrnlNo=" + slJrnlNo + "";
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        sqlInvHeaderList = "select * from tblTranHeader where curSlJrnlNo=" + slJrnlNo + "";
                        sqlInvDetailList = "select * from tblInvoiceDetail where curSlJrnlNo=" + slJrnlNo + "";
                    }
                    
                    dsInvHeaderList = objutils.getDataSet(sqlInvHeaderList);
                    dsInvDetailList = objutils.getDataSet(sqlInvDetailList);
                    // If a read throws, Commit is skipped and the using block disposes the
                    // connection, which rolls back its open transaction; the caller then gets the
                    // exception and no DataSets.
                    tran.Commit();
                    con.Close();
                    con.Dispose();
                    tran.Dispose();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reports which order module a ledger journal came from: it looks for a row with the same
        /// curSLJrnlNo in tblHeaderTran for SL or tblPOPHeaderTran for PL and returns "SO" or "PO"
        /// when one exists with a non-null number, otherwise an empty string.
        /// </summary>
        public string isDocFromSOPPOP(decimal sljrnlNo)
        {
            try
            {
                string sql = string.Empty;
                string module=string.Empty;
                if (GlobalVeriables.ModuleType == "SL")
                {
                     sql = "select * from tblHeaderTran where curSLJrnlNo=" + sljrnlNo + "";
                    module = "SO";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                     sql = "select * from tblPOPHeaderTran where curSLJrnlNo=" + sljrnlNo + "";
                    module = "PO";
                }
                
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
                // The empty-string test rejects a DBNull journal number, because DBNull's ToString
                // gives an empty string; only the first matching row is examined.
                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["curSLJrnlNo"].ToString() !="" && ds.Tables[0].Rows[0]["curSLJrnlNo"].ToString() != null)
                {
                    return module;
                }
                else
                    return string.Empty;
            }
            catch (Exception)
            {
                throw;
            }
        }

          /// <summary>
          /// Returns full held-entry rows plus the account name for printing, limited to unposted
          /// rows of the current module. custTableName picks the customer table and conditions is
          /// appended straight after the module test, so it must be empty or start with " and".
          /// Rows are ordered by batch only, so lines inside one batch keep server order.
          /// </summary>
          public DataSet printPostHoldInv(string custTableName, string conditions)
        {
            try
            {
                DataSet dsHoldInvEntries = new DataSet();
                string sql = "select ts.*, cm.strCustName from tblTempStoreInv ts inner join " + custTableName + " cm" +
                                    " on ts.StrCustCode=cm.strCustCode where ts.FIsPosted<>1 and ts.StrTranType='" + GlobalVeriables.ModuleType + "'" + conditions +
                                    " order by ts.curBatchNo";
                return objutils.getDataSet(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// Finds the lowest and highest batch numbers in tblTempStoreInv across every module and
        /// posted state. On an empty table MIN and MAX return NULL, which maps to 0 for both;
        /// Convert.ToInt32 rounds a fractional batch number to the nearest integer, with ties going
        /// to the even one.
        /// </summary>
        public void getMinMaxEntryNo(out int minEntryNo, out int maxEntryNo)
        {
            try
            {
                string sql = "Select MAX(CurBatchNo) as maxNo,MIN(CurBatchNo) as minNo from tblTempStoreInv";
                DataSet ds = objutils.getDataSet(sql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    minEntryNo = ds.Tables[0].Rows[0]["minNo"] == DBNull.Value ? 0 : Convert.ToInt32(ds.Tables[0].Rows[0]["minNo"]);
                    maxEntryNo = ds.Tables[0].Rows[0]["maxNo"] == DBNull.Value ? 0 : Convert.ToInt32(ds.Tables[0].Rows[0]["maxNo"]);
                }
                else
                {
                    minEntryNo = 0;
                    maxEntryNo = 0;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns every row of SendEmailId, including the isLastEntered flag that getLastEmailId
        /// and isEmailIdAVailable maintain.
        /// </summary>
        public DataSet getEmailIdList()
        {
            try
            {
                string sql = "select * from SendEmailId";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the address flagged isLastEntered=1. With none flagged ExecuteScalar gives null
        /// and Convert.ToString turns it into an empty string; with several flagged, the first row
        /// the server returns wins.
        /// </summary>
        public string getLastEmailId()
        {
            try
            {
                string sql = "select EmailId from SendEmailId  where isLastEntered=1";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sql));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Records EmailId as the most recently used address: a matching row gets isLastEntered=1
        /// and every other row is cleared, otherwise all rows are cleared and a new flagged row is
        /// inserted. Each statement runs on its own on the shared connection, with no transaction
        /// around them.
        /// </summary>
        public void isEmailIdAVailable(string EmailId)
        {
            try
            {
                string sql = "select * from SendEmailId where EmailId=@EmailId";
                DataSet dsid = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@EmailId", EmailId ?? string.Empty));
                if (dsid.Tables[0].Rows.Count > 0)
                {
                    // Flagging the match first and clearing every other Id second leaves only that
                    // Id flagged; when several rows hold the same address only the first one's Id
                    // is kept. Convert.ToInt16 throws OverflowException for an Id above 32767.
                    string sqlUpdate = "Update SendEmailId set isLastEntered=1 where Id=" + Convert.ToInt16(dsid.Tables[0].Rows[0]["Id"]);
                    int j = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, sqlUpdate));
                    string sqlUpdatePrev = "Update SendEmailId set isLastEntered=0 where Id<>" + Convert.ToInt16(dsid.Tables[0].Rows[0]["Id"]);
                    int jPrev = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, sqlUpdatePrev));
                }
                else
                {
                    // Clearing every flag before the insert makes the new row the only one
                    // flagged.
                    string sqlUpdate = "Update SendEmailId set isLastEntered=0";
                    int j = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, sqlUpdate));
                    string sqlInsert = "insert into SendEmailId(EmailId,isLastEntered) values(@EmailId,1)";
                    int jInsert = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, sqlInsert, new SqlParameter("@EmailId", EmailId ?? string.Empty)));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Activity Analysis

        #region Activity InvBreakup
        /// <summary>
        /// Reads the analysis rows of one type and code from the table named by tblName, which must
        /// have strAnalType and strAnalCode columns; null type or code values are bound as empty
        /// strings.
        /// </summary>
        public DataSet getAnalDetails(string tblName, string analType, string analCode)
        {
            try
            {
                string sql = "select * from " + tblName + " where strAnalType=@AnalType and strAnalCode=@AnalCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql,
                    new SqlParameter("@AnalType", analType ?? string.Empty),
                    new SqlParameter("@AnalCode", analCode ?? string.Empty));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same as getAnalDetails without the code test, returning every row of one analysis type
        /// from the named table.
        /// </summary>
        public DataSet getClassificationDetails(string tblName, string analType)
        {
            try
            {
                string sql = "select * from " + tblName + " where strAnalType=@AnalType";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@AnalType", analType ?? string.Empty));
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// True when tblNLAnalysisMaster holds at least one row with this analysis code; a null
        /// code is searched as an empty string and so matches only an empty stored code.
        /// </summary>
        public bool isNlAnalExist(string AnalCode)
        {
            try
            {
                string sql="select * from tblNLAnalysisMaster where strAnalCode=@AnalCode";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@AnalCode", AnalCode ?? string.Empty));
                bool boolret=false;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    boolret=true;
                }
                return boolret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Inv/ Payt Breakup
        /// <summary>
        /// Returns one customer's transactions with net, VAT and due amounts in host or foreign
        /// currency. Foreign columns are used only when the nominal ledger settings require
        /// multi-currency and both the host code and the customer's strCurCode are non-blank and
        /// differ: host A with customer B switches to the curFC columns, while host A with customer
        /// A, or a blank customer code, stays on host columns. strTbl1 holds the transaction
        /// totals, strTbl2 the per-line amounts, strCustTbl the customers; condition is appended
        /// after the customer test.
        /// </summary>
        public DataSet getActivityEntries(string customerCode, string condition, string strTbl1, string strTbl2, string strCustTbl)
        {
            try
            {
                DataSet dsSettings = null;
                AddJournalEntry objAddJournalEntry = new AddJournalEntry();
                string strHostCurCode = string.Empty;
                string strCustCurCode = string.Empty;
                bool fIsMultiCur = false;

                dsSettings = objAddJournalEntry.getNLSettings();
                // The blank test runs first because a DBNull flag gives an empty string here and
                // Convert.ToBoolean would throw on DBNull; && stops at the first failed check.
                if (dsSettings != null && dsSettings.Tables[0].Rows.Count > 0 && dsSettings.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != ""
                    && Convert.ToBoolean(dsSettings.Tables[0].Rows[0]["fIsReqMultiCur"]) == true)
                {
                      strHostCurCode = dsSettings.Tables[0].Rows[0]["strHostCurCode"].ToString();
                    string sqlCustMaster = "Select * from " + strCustTbl + " where strCustCode = @CustCode";
                    DataSet dsCustMaster = null;
                    dsCustMaster = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCustMaster, new SqlParameter("@CustCode", customerCode ?? string.Empty));
                    // A missing customer row or a blank strCurCode leaves strCustCurCode empty,
                    // which keeps the host columns.
                    if (dsCustMaster != null && dsCustMaster.Tables[0].Rows.Count > 0 && dsCustMaster.Tables[0].Rows[0]["strCurCode"].ToString() != null
                        && dsCustMaster.Tables[0].Rows[0]["strCurCode"].ToString().Trim() != "")
                    {
                        strCustCurCode = dsCustMaster.Tables[0].Rows[0]["strCurCode"].ToString();
                    }
                    if (strHostCurCode.Trim() != "" && strCustCurCode.Trim() != "" && strHostCurCode != strCustCurCode)
                    {
                        fIsMultiCur = true;
                    }
                }

                
                string sql = string.Empty;
                if (fIsMultiCur)
                {
                    // NetAmt and NetVatAmt are correlated subqueries summing each journal's detail
                    // lines, so they stay right although the LEFT JOIN repeats the header once per
                    // line; DISTINCT folds those repeats, except that a journal whose lines differ
                    // in fIsVatReconciled appears once per value. DueAmt is total minus allocated:
                    // 500 with 200 allocated gives 300. A journal with no detail lines still
                    // appears, with NULL sums.
                    sql = "SELECT DISTINCT " + strTbl1 + ".curSlJrnlNo,curFCTotalTranAmount,curFCUnAdjustAmount, datTranDate,strSecondDocType,strVouchDesc,strVouchRef, " +
              "strPrimaryDocType,strFolioRef,strFolioDesc,fIsDisputed, " +
              "(SELECT Sum(curFCBasicInvAmount) FROM " + strTbl2 + " Where " + strTbl1 + ".curSLJrnlNo = " + strTbl2 + ".curSLJrnlNo)  AS NetAmt, " +
              "(SELECT Sum(curFCVatAmount) from " + strTbl2 + "  Where " + strTbl1 + ".curSLJrnlNo = " + strTbl2 + ".curSLJrnlNo)  as NetVatAmt, " +
              strTbl2 + ".fIsVatReconciled, " + strTbl1 + ".fIsBankReconciled,  " + strTbl1 + ".curNlJrnlNo,(" + strTbl1 + ".curFCTotalTranAmount - " +
              strTbl1 + ".curFCAllocAmount) As DueAmt, " + strTbl1 + ".fIsHidden,  " + strTbl1 + ".fIsReversed, " + strCustTbl + ".strCustCode " +
              "FROM ((" + strTbl1 + " INNER JOIN " + strCustTbl + " ON  " + strTbl1 + ".strCustCode = " + strCustTbl + ".strCustCode)  " +
              "LEFT JOIN " + strTbl2 + " ON  " + strTbl1 + ".curSLJrnlNo = " + strTbl2 + ".curSLJrnlNo) WHERE " + strCustTbl + ".strCustCode = @CustCode " + condition;
                    
                }
                else
                {
                     // Host-currency form of the same query, identical in shape, reading
                     // curTotalTranAmount, curUnAdjustAmount, curBasicInvAmount, curVatAmount and
                     // curAllocAmount instead of their curFC forms.
                     sql = "SELECT DISTINCT " + strTbl1 + ".curSlJrnlNo,curTotalTranAmount,curUnAdjustAmount, datTranDate,strSecondDocType,strVouchDesc,strVouchRef, " +
                "strPrimaryDocType,strFolioRef,strFolioDesc,fIsDisputed, " +
                "(SELECT Sum(curBasicInvAmount) FROM " + strTbl2 + " Where " + strTbl1 + ".curSLJrnlNo = " + strTbl2 + ".curSLJrnlNo)  AS NetAmt, " +
                "(SELECT Sum(curVatAmount) from " + strTbl2 + "  Where " + strTbl1 + ".curSLJrnlNo = " + strTbl2 + ".curSLJrnlNo)  as NetVatAmt, " +
                strTbl2 + ".fIsVatReconciled, " + strTbl1 + ".fIsBankReconciled,  " + strTbl1 + ".curNlJrnlNo,(" + strTbl1 + ".curTotalTranAmount - " +
                strTbl1 + ".curAllocAmount) As DueAmt, " + strTbl1 + ".fIsHidden,  " + strTbl1 + ".fIsReversed, " + strCustTbl + ".strCustCode " +
                "FROM ((" + strTbl1 + " INNER JOIN " + strCustTbl + " ON  " + strTbl1 + ".strCustCode = " + strCustTbl + ".strCustCode)  " +
                "LEFT JOIN " + strTbl2 + " ON  " + strTbl1 + ".curSLJrnlNo = " + strTbl2 + ".curSLJrnlNo) WHERE " + strCustTbl + ".strCustCode = @CustCode " + condition;
                }
                
                // The one @CustCode parameter serves the customer filter of whichever query was
                // built; a null customerCode binds as an empty string.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@CustCode", customerCode ?? string.Empty));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns entry slEntryNo from tbl1 when tbl2 has at least one link naming it as the
        /// payment side, with Sort1 holding that payment number. DISTINCT folds the
        /// one-row-per-link repeats, so a payment linked to three invoices still returns one row;
        /// with no link the result is empty. condition is appended after the number test.
        /// </summary>
        public DataSet getInvPaytBreakupLink(string condition, decimal slEntryNo, string tbl1, string tbl2)
        {
            try
            {
                string sql = "Select DISTINCT curPaytJrnlNo AS Sort1," + tbl1 + ".* FROM " + tbl2 + "," + tbl1 +
                " WHERE " + tbl2 + ".curPaytJrnlNo = curSlJrnlNo " +
                 " AND curSlJrnlNo =" + slEntryNo.ToString() + condition;
                return objutils.getDataSet(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Invoice-side twin of getInvPaytBreakupLink: the entry comes back once when tbl2 links it
        /// through curInvJrnlNo, with Sort1 holding that invoice number, and not at all without a
        /// link.
        /// </summary>
        public DataSet getInvBreakupLink(string condition, decimal slEntryNo, string tbl1, string tbl2)
        {
            try
            {
                string sql = "Select DISTINCT curInvJrnlNo AS Sort1," + tbl1 + ".* FROM " + tbl2 + "," + tbl1 +
                " WHERE " + tbl2 + ".curInvJrnlNo = curSlJrnlNo " +
                 " AND curSlJrnlNo =" + slEntryNo.ToString() + condition;
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// For payment slEntryNo, returns each tbl1 entry it was allocated against, together with
        /// the link row's curAmount and curFCAmount. There is one row per link row, so an invoice
        /// linked twice to the same payment appears twice; condition is appended last.
        /// </summary>
        public DataSet getInvPaytLinkEntries(string condition, decimal slEntryNo, string tbl1, string tbl2)
        {
            try
            {
                string sql = "Select " + tbl1 + ".*, curAmount,curFCAmount FROM " + tbl1 + "," + tbl2 +
                            " WHERE " + tbl1 + ".curSlJrnlNo = " + tbl2 + ".curInvJrnlNo " +
                            " AND curPaytJrnlNo =" + slEntryNo.ToString() +
                            " AND curSlJrnlNo IN (Select curInvJrnlNo AS Sort2 FROM " + tbl2 + " WHERE curPaytJrnlNo = " + slEntryNo.ToString() +
                            ")" + condition;
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reverse of getInvPaytLinkEntries: for invoice slEntryNo, returns each payment entry
        /// allocated to it, with the allocated curAmount and curFCAmount taken from the link row.
        /// </summary>
        public DataSet getInvLinkEntries(string condition, decimal slEntryNo, string tbl1, string tbl2)
        {
            try
            {
                string sql = "Select " + tbl1 + ".*, curAmount,curFCAmount FROM " + tbl1 + "," + tbl2 +
                " WHERE " + tbl1 + ".curSlJrnlNo = " + tbl2 + ".curPaytJrnlNo " +
                " AND curInvJrnlNo =" + slEntryNo.ToString() +
                " AND curSlJrnlNo IN (Select curPaytJrnlNo AS Sort2 FROM " + tbl2 + " WHERE curInvJrnlNo = " + slEntryNo.ToString() +
                ")" + condition;
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
            }
            catch (Exception ex)

            {
                throw ex;
            }
        }

        /// <summary>
        /// Sums VAT and basic amounts over one journal's detail lines in tblPLInvoiceDetail or
        /// tblInvoiceDetail, chosen by module. The aggregate always yields one row; with no lines
        /// both columns are NULL, so a caller converting them must allow for DBNull.
        /// </summary>
        public DataSet getBAsicNVATForActivityPayt(int slEntryNo)
        {
            try
            {
               
                string tblName = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    tblName = "tblPLInvoiceDetail";
                }
                if (GlobalVeriables.ModuleType == "SL")
                {
                    tblName = "tblInvoiceDetail";
                }

                string sql = "SELECT  SUM(curVATAmount) AS VAT_AMT, SUM(curBasicInvAmount) AS BasicAmount" +
                " FROM " + tblName + "  WHERE curSLJrnlNo =" + slEntryNo.ToString();
                return objutils.getDataSet(sql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Total allocated from payment slEntryNo across its rows in tblPLInvPaytLink or
        /// tblInvPaytLink; the single result row holds NULL rather than 0 when the payment has no
        /// links.
        /// </summary>
        public DataSet getActivityAllocatedPayt(int slEntryNo)
        {
            try
            {
                string tblName = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    tblName = "tblPLInvPaytLink";
                }
                if (GlobalVeriables.ModuleType == "SL")
                {
                    tblName = "tblInvPaytLink";
                }
                string sql = "SELECT SUM(curAmount) AS AllocAmount FROM " + tblName + " WHERE curPaytJrnlNo = " + slEntryNo.ToString();
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same total taken from the invoice side: sums link amounts whose curInvJrnlNo is
        /// slEntryNo, giving how much has been allocated against that invoice, or NULL when nothing
        /// is linked.
        /// </summary>
        public DataSet getActivityAllocatedINV(int slEntryNo)
        {
            try
            {
                string tblName = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    tblName = "tblPLInvPaytLink";
                }
                if (GlobalVeriables.ModuleType == "SL")
                {
                    tblName = "tblInvPaytLink";
                }
                string sql = "SELECT SUM(curAmount) AS AllocAmount FROM " + tblName + " WHERE curInvJrnlNo = " + slEntryNo.ToString();
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns every column of one journal's header row from tblTranHeader for SL or
        /// tblPLTranHeader for PL, through objutils.getDataSet; an unknown journal gives an empty
        /// table.
        /// </summary>
        public DataSet getTranDetails(decimal curSLjrnlNo, SqlTransaction tran)
        {
            try
            {
                string sql = string.Empty;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    sql = "Select * from tblTranHeader where curSLJrnlNo = " + curSLjrnlNo;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    sql = "Select * from tblPLTranHeader where curSLJrnlNo = " + curSLjrnlNo;
                }
                    
                
                return objutils.getDataSet(sql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
        #region Ledger Card
        /// <summary>
        /// Lists each non-mirror customer that has at least one non-hidden transaction in tbl1,
        /// with its ageing balance, credit limit and currency. CodeRefId is strMirrorAccCode when
        /// that is non-empty, else the customer's own code; a NULL mirror code fails the &lt;&gt;
        /// test and also falls back to the own code. DISTINCT folds the one-row-per-transaction
        /// repeats; condition is appended last and must start with " AND".
        /// </summary>
        public DataSet getLedgerCardEntries(string tbl1, string custTbl, string tblAgeing, string condition)
        {
            try
            {
                string sql = "SELECT DISTINCT " + custTbl + ".strCustCode,strCustName," + tblAgeing + ".curCustBalance AS Balance,  " +
                "curCrLimit," + custTbl + ".strCurCode, (CASE WHEN strMirrorAccCode <> '' THEN strMirrorAccCode " +
                "ELSE " + custTbl + ".strCustCode END) AS CodeRefId  FROM " + custTbl + "," + tbl1 + "," + tblAgeing +
                " WHERE " + custTbl + ".strCustCode = " + tbl1 + ".strCustCode AND " + custTbl + ".strCustCode = " + tblAgeing + ".strCustCode" +
                " AND fIsMirrorAcc = 0 AND " + tbl1 + ".fIsHidden = 0" + condition;

                return objutils.getDataSet(sql);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Finds the rate and conversion method used to age a currency: curRateForAgeing when it is
        /// non-zero, otherwise curLastUprate. An unknown code returns rate 1 with method "*", which
        /// multiplies by 1 and leaves amounts unchanged. A NULL curRateForAgeing makes
        /// Convert.ToDecimal throw.
        /// </summary>
        public void getAgeingCurRate(string curCode, out string convMethod, out decimal ExchRate)
        {
            string sqlAgeingCur = "Select curLastUprate,curRateForAgeing,strConvMethod FROM tblCurrencyMaster WHERE strCurCode = @CurCode";
            DataSet dsAgeingCur = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlAgeingCur, new SqlParameter("@CurCode", curCode ?? string.Empty));
            if (dsAgeingCur.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToDecimal(dsAgeingCur.Tables[0].Rows[0]["curRateForAgeing"]) != 0)
                {
                    ExchRate = Convert.ToDecimal(dsAgeingCur.Tables[0].Rows[0]["curRateForAgeing"]);
                }
                else
                {
                    ExchRate = Convert.ToDecimal(dsAgeingCur.Tables[0].Rows[0]["curLastUprate"]);
                }
                convMethod = dsAgeingCur.Tables[0].Rows[0]["strConvMethod"].ToString();

            }
            else
            {
                ExchRate = 1;
                convMethod = "*";
            }
        }
        /// <summary>
        /// Builds one customer's ledger-card lines: each transaction's primary amount split into
        /// Credit and Debit by sign, plus its unadjusted amount and the same split for the
        /// secondary currency columns. When prmstrCurCode is the host currency the host columns are
        /// primary and the foreign ones secondary; otherwise they swap. Rows with sngPeriod 0 are
        /// always left out, and the customer filter is bound to prmstrMAccIntRefId.
        /// </summary>
        public DataSet getLCardCustDetl(string condition, string prmstrCustCode, string prmstrCustName, string prmstrMAccIntRefId, string prmstrCurCode, decimal prmcurExchRate, bool IsUseTranExchRate, string prmstrCurConvOperatorSql, bool isShowFCVal, bool isShowFCRevEntries, bool isMultiCurr, string filterBy, string OptionalRef)
        {
            try
            {
                string strOb, strCurExchRate, strAdTranAmt, strFcTranAmt, strFcAdTranAmt;
                string sql = string.Empty, strTblTypeRef=string.Empty, strTblHdr=string.Empty;
                // The column names carry surrounding spaces because they are pasted between SQL
                // keywords and operators without separators of their own.
                if (prmstrCurCode == GlobalVeriables.gstrHostCurCode)
                {
                    strOb = " curTotalTranAmount ";
                    strAdTranAmt = " curUnAdjustAmount ";
                    strFcTranAmt = " curFCTotalTranAmount ";
                    strFcAdTranAmt = " curFCUnAdjustAmount ";
                }
                else
                {
                    strOb = " curFCTotalTranAmount ";
                    strAdTranAmt = " curFCUnAdjustAmount ";
                    strFcTranAmt = " curTotalTranAmount ";
                    strFcAdTranAmt = " curUnAdjustAmount ";
                }
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTblTypeRef = "tblPLCustomerMaster";
                    strTblHdr = "tblPLTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTblTypeRef = "tblCustomerMaster";
                    strTblHdr = "tblTranHeader";
                }
                  


                // The rate is either the per-row curExchangeRate column or prmcurExchRate written
                // into the SQL as a number; the per-row rate applies only to a non-host currency
                // with IsUseTranExchRate set.
                if (IsUseTranExchRate && prmstrCurCode != GlobalVeriables.gstrHostCurCode)
                {
                    strCurExchRate = " curExchangeRate ";
                }
                else
                {
                    strCurExchRate = prmcurExchRate.ToString();
                }

                // The multi-currency branches show each amount in its own column and apply neither
                // the rate nor prmstrCurConvOperatorSql.
                if (isMultiCurr)
                {
                    // Showing reversal entries drops the fIsHidden=0 test and fills Cr_2, Dr_2,
                    // FcCr_2 and FcDr_2 for hidden rows whose foreign total is zero:
                    // curTotalTranAmount -50 on such a row gives Cr_2 50 and Dr_2 0. Other rows
                    // get 0 in all four.
                    if (isShowFCRevEntries)
                    {
                        // OptionalRef is pasted into the select list just before the Credit
                        // expression, so it must be empty or a column expression ending in a
                        // comma. Credit negates a negative amount: -120 gives Credit 120 and Debit
                        // 0.
                        sql = "SELECT " + strTblTypeRef + ".strCustCode AS Code, " + strTblTypeRef + ".strCustName as CustName," +
                        "curNlJrnlNo as Journal,curSlJrnlNo as Tranno, curCrLimit AS CrLimit, curCustBal AS Balance," +
                        "sngPeriod as Period,intYearNo AS TranYear,datTranDate AS TranDate,datDueDate as DueDate," +
                        "strSecondDocType as Type,(case when strPrimaryDocType = 'I' then strVouchDesc else strFolioDesc end) as Description," +
                        "(case when strPrimaryDocType = 'I' then strVouchRef else strFolioRef end) AS Ref," + OptionalRef + "(case when " + strOb + " < 0 then -1 * " +
                        strOb + " else 0 end) AS Credit, " +
                        "(case when " + strOb + " > 0 then " + strOb + " else 0 end) AS Debit," + strAdTranAmt + " AS UAdAmount, " +
                        " (Case When curFCTotalTranAmount=0 And curTotalTranAmount < 0 And FisHidden=1 Then -1 * curTotalTranAmount Else 0 End) As Cr_2, " +
                        " (Case When curFCTotalTranAmount=0 And curTotalTranAmount>0 And FisHidden=1 Then curTotalTranAmount Else 0 End) As Dr_2, " +
                        " (case when " + strFcTranAmt + " < 0 then -1 * " + strFcTranAmt + " else 0 end) AS FcCredit, (case when " + strFcTranAmt + " > 0 then " + strFcTranAmt + " else 0 end) AS FcDebit, " + strFcAdTranAmt + " AS UFcAdAmount," +
                        "(Case When curFCTotalTranAmount=0 And curTotalTranAmount < 0 And FisHidden=1 Then -1 * curTotalTranAmount Else 0 End) As FcCr_2, " +
                        "(Case When curFCTotalTranAmount=0 And curTotalTranAmount>0 And FisHidden=1 Then curTotalTranAmount Else 0 End) As FcDr_2" +
                        "," + strTblHdr + ".fIsDeleted, " + strTblHdr + ".fIsReversed ,fIsDisputed " +
                        " FROM " + strTblTypeRef + "," + strTblHdr + " WHERE " + strTblTypeRef + ".strCustCode = " + strTblHdr + ".strCustCode AND " + strTblTypeRef + ".strCustCode = @CustCode " +
                        " AND " + strTblHdr + ".sngPeriod <> 0";
                    }
                    else
                    {
                        // Without reversal entries hidden rows are filtered out and the four _2
                        // columns are constant zeros, so every branch returns the same column set.
                        sql = "SELECT " + strTblTypeRef + ".strCustCode AS Code, " + strTblTypeRef + ".strCustName as CustName," +
                        "curNlJrnlNo as Journal,curSlJrnlNo as Tranno, curCrLimit AS CrLimit, curCustBal AS Balance," +
                        "sngPeriod as Period,intYearNo AS TranYear,datTranDate AS TranDate,datDueDate as DueDate," +
                        "strSecondDocType as Type,(case when strPrimaryDocType = 'I' then strVouchDesc else strFolioDesc end) as Description," +
                        "(case when strPrimaryDocType = 'I' then strVouchRef else strFolioRef end) AS Ref," + OptionalRef + "(case when " + strOb + " < 0 then -1 * " +
                        strOb + " else 0 end) AS Credit, " +
                        "(case when " + strOb + " > 0 then " + strOb + " else 0 end) AS Debit," + strAdTranAmt + " AS UAdAmount, " +
                        " 0 as Cr_2,0 As Dr_2, " +
                        " (case when " + strFcTranAmt + " < 0 then -1 * " + strFcTranAmt + " else 0 end) AS FcCredit, (case when " + strFcTranAmt + " > 0 then " + strFcTranAmt + " else 0 end) AS FcDebit, " + strFcAdTranAmt + " AS UFcAdAmount," +
                        "0 as FcCr_2,0 As FcDr_2" +
                        "," + strTblHdr + ".fIsDeleted, " + strTblHdr + ".fIsReversed ,fIsDisputed " +
                        " FROM " + strTblTypeRef + "," + strTblHdr + " WHERE " + strTblTypeRef + ".strCustCode = " + strTblHdr + ".strCustCode AND " + strTblTypeRef + ".strCustCode = @CustCode " +
                        " AND " + strTblHdr + ".sngPeriod <> 0 and " + strTblHdr + ".fIsHidden = 0";
                    }
                }
                else
                {
                    // The single-currency branches convert Credit, Debit and the Fc columns: with
                    // operator "*" and rate 1.5, an amount of -120 gives Credit -1 * -120 * 1.5 =
                    // 180; with "/" and rate 2 it gives 60. UAdAmount and UFcAdAmount stay
                    // unconverted.
                    if (isShowFCRevEntries)
                    {
                        sql = "SELECT " + strTblTypeRef + ".strCustCode AS Code, " + strTblTypeRef + ".strCustName as CustName," +
                        "curNlJrnlNo as Journal,curSlJrnlNo as Tranno, curCrLimit AS CrLimit, curCustBal AS Balance," +
                        "sngPeriod as Period,intYearNo AS TranYear,datTranDate AS TranDate,datDueDate as DueDate," +
                        "strSecondDocType as Type,(case when strPrimaryDocType = 'I' then strVouchDesc else strFolioDesc end) as Description," +
                        "(case when strPrimaryDocType = 'I' then strVouchRef else strFolioRef end) AS Ref," + OptionalRef + "(case when " + strOb + " < 0 then -1 * " +
                        strOb + prmstrCurConvOperatorSql + strCurExchRate + " else 0 end) AS Credit, " +
                        "(case when " + strOb + " > 0 then " + strOb + prmstrCurConvOperatorSql + strCurExchRate + " else 0 end) AS Debit," + strAdTranAmt + " AS UAdAmount, " +
                        "(Case When curFCTotalTranAmount=0 And curTotalTranAmount < 0 And FisHidden=1 Then -1 * curTotalTranAmount Else 0 End) As Cr_2, " +
                        " (Case When curFCTotalTranAmount=0 And curTotalTranAmount>0 And FisHidden=1 Then curTotalTranAmount Else 0 End) As Dr_2, " +
                        " (case when " + strFcTranAmt + " < 0 then -1 * " + strFcTranAmt + prmstrCurConvOperatorSql + strCurExchRate + " else 0 end) AS FcCredit, (case when " + strFcTranAmt + " > 0 then " + strFcTranAmt + prmstrCurConvOperatorSql + strCurExchRate + " else 0 end) AS FcDebit, " + strFcAdTranAmt + " AS UFcAdAmount," +
                        "(Case When curFCTotalTranAmount=0 And curTotalTranAmount < 0 And FisHidden=1 Then -1 * curTotalTranAmount Else 0 End) As FcCr_2, " +
                        "(Case When curFCTotalTranAmount=0 And curTotalTranAmount>0 And FisHidden=1 Then curTotalTranAmount Else 0 End) As FcDr_2" +
                        "," + strTblHdr + ".fIsDeleted, " + strTblHdr + ".fIsReversed ,fIsDisputed" +
                        " FROM " + strTblTypeRef + "," + strTblHdr + " WHERE " + strTblTypeRef + ".strCustCode = " + strTblHdr + ".strCustCode AND " + strTblTypeRef + ".strCustCode = @CustCode " +
                        " AND " + strTblHdr + ".sngPeriod <> 0";
                    }
                    else
                    {
                        // isShowFCVal keeps raw amounts, skipping the rate even outside
                        // multi-currency mode; otherwise the amounts are converted as in the
                        // reversal branch, with hidden rows excluded.
                        if (!isShowFCVal)
                        {
                            sql = "SELECT " + strTblTypeRef + ".strCustCode AS Code, " + strTblTypeRef + ".strCustName as CustName," +
                           "curNlJrnlNo as Journal,curSlJrnlNo as Tranno, curCrLimit AS CrLimit, curCustBal AS Balance," +
                           "sngPeriod as Period,intYearNo AS TranYear,datTranDate AS TranDate,datDueDate as DueDate," +
                           "strSecondDocType as Type,(case when strPrimaryDocType = 'I' then strVouchDesc else strFolioDesc end) as Description," +
                           "(case when strPrimaryDocType = 'I' then strVouchRef else strFolioRef end) AS Ref," + OptionalRef + "(case when " + strOb + " < 0 then -1 * " +
                           strOb + prmstrCurConvOperatorSql + strCurExchRate + " else 0 end) AS Credit, " +
                           "(case when " + strOb + " > 0 then " + strOb + prmstrCurConvOperatorSql + strCurExchRate + " else 0 end) AS Debit," + strAdTranAmt + " AS UAdAmount, " +
                           " 0 as Cr_2,0 As Dr_2, " +
                           " (case when " + strFcTranAmt + " < 0 then -1 * " + strFcTranAmt + prmstrCurConvOperatorSql + strCurExchRate + " else 0 end) AS FcCredit, (case when " + strFcTranAmt + " > 0 then " + strFcTranAmt + prmstrCurConvOperatorSql + strCurExchRate + " else 0 end) AS FcDebit, " + strFcAdTranAmt + " AS UFcAdAmount," +
                           "0 as FcCr_2,0 As FcDr_2" +
                           "," + strTblHdr + ".fIsDeleted, " + strTblHdr + ".fIsReversed  ,fIsDisputed" +
                           " FROM " + strTblTypeRef + "," + strTblHdr + " WHERE " + strTblTypeRef + ".strCustCode = " + strTblHdr + ".strCustCode AND " + strTblTypeRef + ".strCustCode = @CustCode " +
                           " AND " + strTblHdr + ".sngPeriod <> 0 and " + strTblHdr + ".fIsHidden = 0";
                        }
                        else
                        {
                            sql = "SELECT " + strTblTypeRef + ".strCustCode AS Code, " + strTblTypeRef + ".strCustName as CustName," +
                            "curNlJrnlNo as Journal,curSlJrnlNo as Tranno, curCrLimit AS CrLimit, curCustBal AS Balance," +
                            "sngPeriod as Period,intYearNo AS TranYear,datTranDate AS TranDate,datDueDate as DueDate," +
                            "strSecondDocType as Type,(case when strPrimaryDocType = 'I' then strVouchDesc else strFolioDesc end) as Description," +
                            "(case when strPrimaryDocType = 'I' then strVouchRef else strFolioRef end) AS Ref," + OptionalRef + "(case when " + strOb + " < 0 then -1 * " +
                            strOb + " else 0 end) AS Credit, " +
                            "(case when " + strOb + " > 0 then " + strOb + " else 0 end) AS Debit," + strAdTranAmt + " AS UAdAmount, " +
                            " 0 as Cr_2,0 As Dr_2, " +
                            "(case when " + strFcTranAmt + " < 0 then -1 * " + strFcTranAmt + " else 0 end) AS FcCredit, (case when " + strFcTranAmt + " > 0 then " + strFcTranAmt + " else 0 end) AS FcDebit, " + strFcAdTranAmt + " AS UFcAdAmount," +
                            "0 as FcCr_2,0 As FcDr_2" +
                            "," + strTblHdr + ".fIsDeleted, " + strTblHdr + ".fIsReversed ,fIsDisputed" +
                            " FROM " + strTblTypeRef + "," + strTblHdr + " WHERE " + strTblTypeRef + ".strCustCode = " + strTblHdr + ".strCustCode AND " + strTblTypeRef + ".strCustCode = @CustCode " +
                            " AND " + strTblHdr + ".sngPeriod <> 0 and " + strTblHdr + ".fIsHidden = 0";
                        }
                    }
                }
                // condition lands after the fixed WHERE tests and before ORDER BY, so it must be
                // empty or begin with " AND".
                sql += condition;
                // Any filterBy other than TranNo orders by transaction date, with the journal
                // number breaking ties between entries of the same day.
                if (filterBy == "TranNo")
                {
                    sql += " ORDER BY " + strTblHdr + ".curSlJrnlNo ";
                }
                else
                {
                    sql += " ORDER BY " + strTblHdr + ".datTranDate, " + strTblHdr + ".curSlJrnlNo ";
                }
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@CustCode", prmstrMAccIntRefId ?? string.Empty));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Computes a customer's balance before a filter start point, or before the end point when
        /// isItClosing is set, as credit, debit and unadjusted totals converted by the ageing rate.
        /// Open-item accounts and a blank filertFrom return all zeros, even when closing. filterBy
        /// values other than Period, Date or TranNo add no cut-off, so every non-hidden transaction
        /// counts.
        /// </summary>
        public void getCustOpenBal(string condition, string prmstIntRefId, string prmstrCurCode, bool fIsOpenItem, bool IsUseTranExchRate, string filterBy, string filertFrom, string filertTo, bool isShowRunnBal, bool isItClosing, out decimal mdblOBCr, out  decimal mdblObDr, out decimal mdblobOStanding)
        {
            try
            {

                decimal mbltemp=0;
                decimal prmcurExchRate=0;   
                string strOb, strAdTranAmt, strCurExchRate, sql;
                string convMethod = string.Empty;
                string strTblTypeRef = string.Empty, strTblHdr = string.Empty;
                string strConvOperatorSql = string.Empty;
                mdblOBCr = 0;
                mdblObDr = 0;
                mdblobOStanding = 0;
               

                // The host currency uses the host columns at rate 1; otherwise the foreign columns
                // are used with getAgeingCurRate's rate, divided when its method is "D" and
                // multiplied for anything else.
                if (prmstrCurCode == GlobalVeriables.gstrHostCurCode)
                {
                    prmcurExchRate = 1;
                    strOb = "curTotalTranAmount";
                    strAdTranAmt = "curUnAdjustAmount";
                    strConvOperatorSql = "*";
                }
                else
                {
                    getAgeingCurRate(prmstrCurCode, out convMethod, out prmcurExchRate);
                    strOb = "curFCTotalTranAmount";
                    strAdTranAmt = "curFCUnAdjustAmount";
                    strConvOperatorSql = (convMethod == "D" ? "/" : "*");

                }

                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTblTypeRef = "tblPLCustomerMaster";
                    strTblHdr = "tblPLTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTblTypeRef = "tblCustomerMaster";
                    strTblHdr = "tblTranHeader";
                }
                     


                // For open-item accounts all three outputs come back as zero before any query is
                // built or run.
                if (Convert.ToInt32(fIsOpenItem) == 1)
                {
                    mdblOBCr = 0;
                    mdblObDr = 0;
                    mdblobOStanding = 0;
                    return;
                }
                else
                {
                    if (IsUseTranExchRate && prmstrCurCode != GlobalVeriables.gstrHostCurCode)
                    {
                        strCurExchRate = " curExchangeRate ";
                    }
                    else
                    {
                        strCurExchRate = prmcurExchRate.ToString();
                    }

                    List<SqlParameter> parameters = new List<SqlParameter>();
                    parameters.Add(new SqlParameter("@CustCode", prmstIntRefId ?? string.Empty));

                    // Each CASE has no ELSE, so rows of the other sign give NULL, which SUM skips;
                    // if no row qualifies the SUM itself is NULL. Credit sums negated negative
                    // amounts, debit the positive ones, and the third total sums the unadjusted
                    // column, all converted by the operator and rate.
                    sql = "SELECT SUM( (case when " + strOb + " < 0 then -" + strOb + strConvOperatorSql +
                    strCurExchRate + " end )) AS OBCredit, SUM( (case when " + strOb + " > 0 then " +
                    strOb + strConvOperatorSql + strCurExchRate + " end)) AS OBDebit,  SUM(" + strAdTranAmt +
                    strConvOperatorSql + strCurExchRate + ") AS OBUAdAmount FROM " +
                    strTblTypeRef + "," + strTblHdr + " WHERE " + strTblTypeRef + ".strCustCode = " + strTblHdr + ".strCustCode AND " + strTblHdr + ".fIsHidden = 0 AND " + strTblTypeRef + ".strCustCode = " +
                    "@CustCode";

                    // The period filters read their text as PP/YYYY: the first two characters give
                    // the period and the text from index 3, after the slash, gives the year. They
                    // keep earlier periods of that year and every earlier year, so the named
                    // period itself is excluded.
                    if (filterBy == "Period")
                    {
                        if (filertFrom != "")
                        {
                            if (!isItClosing)
                            {
                                sql += " AND ((" + strTblHdr + ".sngPeriod < @FilterPeriod AND " + strTblHdr + ".intYearno = @FilterYear)" +
                               "OR (" + strTblHdr + ".intYearNo < @FilterYear)" + ")";
                                parameters.Add(new SqlParameter("@FilterPeriod", filertFrom.Substring(0, 2)));
                                // Both values are bound as strings; the server converts them when
                                // comparing with the numeric period and year columns.
                                parameters.Add(new SqlParameter("@FilterYear", filertFrom.Substring(3)));
                            }
                            else
                            {
                                sql += " AND ((" + strTblHdr + ".sngPeriod < @FilterPeriod AND " + strTblHdr + ".intYearno = @FilterYear)" +
                                "OR (" + strTblHdr + ".intYearNo < @FilterYear)" + ")";
                                parameters.Add(new SqlParameter("@FilterPeriod", filertTo.Substring(0, 2)));
                                parameters.Add(new SqlParameter("@FilterYear", filertTo.Substring(3)));
                            }

                        }
                        else
                        {
                            mdblOBCr = 0;
                            mdblObDr = 0;
                            mdblobOStanding = 0;
                            return;
                        }
                    }

                    else if (filterBy == "Date")
                    {
                        if (filertFrom != "")
                        {
                            if (!isItClosing)
                            {
                                // The date is written into a quoted MM/dd/yyyy literal;
                                // Convert.ToDateTime parses the input with the current culture and
                                // throws on text it cannot read.
                                sql += " AND (" + strTblHdr + ".datTranDate < '" + Convert.ToDateTime(filertFrom).ToString("MM/dd/yyyy") + "')";
                            }
                            else
                            {
                                sql += " AND (" + strTblHdr + ".datTranDate < '" + Convert.ToDateTime(filertTo).ToString("MM/dd/yyyy") + "')";
                            }

                        }
                        else
                        {
                            mdblOBCr = 0;
                            mdblObDr = 0;
                            mdblobOStanding = 0;
                            return;
                        }
                    }
                    else if (filterBy == "TranNo")
                    {
                        // Transaction-number cut-off: only journals numbered below the start, or
                        // below the end when closing, are counted.
                        if (filertFrom != "")
                        {
                            if (!isItClosing)
                            {
                                sql += " AND (" + strTblHdr + ".curSlJrnlNo < @FilterTranNo)";
                                parameters.Add(new SqlParameter("@FilterTranNo", filertFrom));
                            }
                            else
                            {
                                sql += " AND (" + strTblHdr + ".curSlJrnlNo < @FilterTranNo)";
                                parameters.Add(new SqlParameter("@FilterTranNo", filertTo ?? string.Empty));
                            }

                        }
                        else
                        {
                            mdblOBCr = 0;
                            mdblObDr = 0;
                            mdblobOStanding = 0;
                            return;
                        }
                    }

                    // The parameters come from the list built above, so each filter branch
                    // contributes only its own values, with @CustCode always present.
                    DataSet dsCustOpenBalList = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, parameters.ToArray());
                    if (dsCustOpenBalList.Tables[0].Rows.Count > 0)
                    {

                        // Looking up "ObCredit" and "ObDebit" finds the OBCredit and OBDebit
                        // columns because DataTable column names match case-insensitively when
                        // there is no exact-case match. NULL sums read as empty strings and become
                        // 0.
                        mdblOBCr = dsCustOpenBalList.Tables[0].Rows[0]["ObCredit"].ToString() == "" ? 0 : Convert.ToDecimal(dsCustOpenBalList.Tables[0].Rows[0]["ObCredit"]);
                        mdblObDr = dsCustOpenBalList.Tables[0].Rows[0]["ObDebit"].ToString() == "" ? 0 : Convert.ToDecimal(dsCustOpenBalList.Tables[0].Rows[0]["ObDebit"]);
                        mdblobOStanding = dsCustOpenBalList.Tables[0].Rows[0]["OBUAdAmount"].ToString() == "" ? 0 : Convert.ToDecimal(dsCustOpenBalList.Tables[0].Rows[0]["OBUAdAmount"]);

                        // For an opening balance the purchase ledger swaps credit and debit, then
                        // the outstanding figure replaces the unadjusted total. fIsOpenItem is
                        // always false at this point, so that replacement always runs: SL with
                        // credit 200 and debit 500 gives 500 - 200 = 300; PL with the same totals
                        // swaps to credit 500 and debit 200 and also gives 300.
                        if (!isItClosing)
                        {
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                mbltemp = mdblOBCr;
                                mdblOBCr = mdblObDr;
                                mdblObDr = mbltemp;
                            }

                            if ((isShowRunnBal || !fIsOpenItem))
                            {
                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    mdblobOStanding = (mdblObDr - mdblOBCr);
                                }
                                else
                                {
                                    mdblobOStanding = (mdblOBCr - mdblObDr);
                                }
                            }
                        }
                        else
                        {
                            // For a closing balance only the unadjusted total from the query is
                            // kept; credit and debit are zeroed.
                            mdblOBCr = 0;
                            mdblObDr = 0;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs a caller-built query and reads the Amount column of its first row; no rows or a
        /// NULL amount give 0, and a result without an Amount column makes the row lookup throw
        /// ArgumentException.
        /// </summary>
        public void getTurnOver(string query, out decimal curTurnOverField)
        {
            try
            {
                DataSet dsTurnOver = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query);
                if (dsTurnOver.Tables[0].Rows.Count > 0)
                {
                    curTurnOverField = dsTurnOver.Tables[0].Rows[0]["Amount"].ToString() == "" ? 0 : Convert.ToDecimal(dsTurnOver.Tables[0].Rows[0]["Amount"]);

                }
                else
                {
                    curTurnOverField = 0;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Computes a customer's balance up to and including a period or date as credit total minus
        /// debit total, converted the same way as getCustOpenBal: credit 300 and debit 100 give
        /// 200. With no qualifying rows both sums are NULL and periodBal stays 0. filterBy values
        /// other than Period or Date apply no cut-off.
        /// </summary>
        public void getPeriodBal(string custCode, out decimal periodBal, string prmstrCurCode, string filterBy, string filertTo)
        {
            try
            {
                decimal mdecAntiRecFracRateOB=0;
                string strOb, strAdTranAmt;
                string convMethod = string.Empty;
                string strConvOperatorSql = string.Empty;

                string strTblTypeRef = string.Empty, strTblHdr = string.Empty;


                periodBal = 0;
               
                if (prmstrCurCode == GlobalVeriables.gstrHostCurCode)
                {
                    mdecAntiRecFracRateOB = 1;
                    strOb = "curTotalTranAmount";
                    strAdTranAmt = "curUnAdjustAmount";
                    strConvOperatorSql = "*";
                }
                else
                {
                    getAgeingCurRate(prmstrCurCode, out convMethod, out mdecAntiRecFracRateOB);
                    strOb = "curFCTotalTranAmount";
                    strAdTranAmt = "curFCUnAdjustAmount";
                    strConvOperatorSql = (convMethod == "D" ? "/" : "*");

                }

                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTblTypeRef = "tblPLCustomerMaster";
                    strTblHdr = "tblPLTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTblTypeRef = "tblCustomerMaster";
                    strTblHdr = "tblTranHeader";
                }

                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@CustCode", custCode ?? string.Empty));

                // Hidden transactions are excluded, and the CASE forms without ELSE keep rows of
                // the other sign out of each SUM.
                string sql = "SELECT SUM( (case when " + strOb + "<0 then -" + strOb + strConvOperatorSql + mdecAntiRecFracRateOB + " end)) AS OBCredit, " +
                                        "SUM( (case when " + strOb + ">0 then " + strOb + strConvOperatorSql + mdecAntiRecFracRateOB + " end)) AS OBDebit,  " +
                                        "SUM(" + strAdTranAmt + strConvOperatorSql + mdecAntiRecFracRateOB + ") AS OBUAdAmount " +
                                        "From " + strTblTypeRef + "," + strTblHdr + " where " + strTblHdr + ".FisHidden=0  " +
                                        "and " + strTblTypeRef + ".strCustCode = " + strTblHdr + ".strCustCode and " + strTblTypeRef + ".strCustCode=@CustCode";

                if (filterBy == "Period")
                {
                    // The three clauses reduce to: period at or before the filter period within
                    // the filter year, or any earlier year. So period 4 of year Y takes periods 1
                    // to 4 of Y and everything before Y, and nothing from later years.
                    sql = sql + " AND (" + strTblHdr + ".SngPeriod <= @FilterPeriod OR " + strTblHdr + ".intYearNo < @FilterYear)" +
                    " and " + strTblHdr + ".intYearNo <= @FilterYear" +
                    " and ((" + strTblHdr + ".sngPeriod <= @FilterPeriod and " + strTblHdr + ".intYearno = @FilterYear or " +
                    "(" + strTblHdr + ".intYearNo<@FilterYear)))";
                    parameters.Add(new SqlParameter("@FilterPeriod", filertTo.Substring(0, 2)));
                    parameters.Add(new SqlParameter("@FilterYear", filertTo.Substring(3)));
                }

                else if (filterBy == "Date")
                {
                    sql += " AND " + strTblHdr + ".datTranDate <= @FilterDate";
                    // A blank filertTo uses today's date in MM/dd/yyyy form; otherwise the text
                    // from index 6 onward is bound as @FilterDate and the server converts it when
                    // comparing with datTranDate.
                    parameters.Add(new SqlParameter("@FilterDate", (filertTo != "" ? filertTo.Substring(6) : System.DateTime.Now.ToString("MM/dd/yyyy"))));
                }

                DataSet dsCustPeriodBalList = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, parameters.ToArray());
                if (dsCustPeriodBalList.Tables[0].Rows.Count > 0)
                {
                    // Credit minus debit is positive when credits outweigh debits, the opposite
                    // sign from getCustOpenBal's sales-ledger outstanding figure, which is debit
                    // minus credit.
                    periodBal = (dsCustPeriodBalList.Tables[0].Rows[0]["OBCredit"].ToString() == "" ? 0 : Convert.ToDecimal(dsCustPeriodBalList.Tables[0].Rows[0]["OBCredit"])) -
                        (dsCustPeriodBalList.Tables[0].Rows[0]["OBDebit"].ToString() == "" ? 0 : Convert.ToDecimal(dsCustPeriodBalList.Tables[0].Rows[0]["OBDebit"]));
                }
                
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #endregion
        #region Modify INV Transaction

        /// <summary>
        /// Copies the pre-edit header and detail rows of an invoice into the module's Edited
        /// tables, using the caller's connection and transaction so the copy commits or rolls back
        /// with the caller's other work on tran. Nothing is copied unless both tables have rows.
        /// KeepIdentity writes the source identity values instead of letting the server assign new
        /// ones.
        /// </summary>
        public void updateOldINVEntries(SqlConnection con, SqlTransaction tran, DataTable dtOldHeaderTbl, DataTable dtOldDetailTbl)
        {
            try
            {
                string hdrTbl = string.Empty;
                string dtlTbl = string.Empty;

                if (GlobalVeriables.ModuleType == "PL")
                {
                    hdrTbl = "tblPLTranHeaderEdited";
                    dtlTbl = "tblPLInvoiceDetailEdited";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    hdrTbl = "tblTranHeaderEdited";
                    dtlTbl = "tblInvoiceDetailEdited";
                }

                if (dtOldHeaderTbl.Rows.Count > 0 && dtOldDetailTbl.Rows.Count > 0)
                {
                    // Mappings pair columns by name; every mapped source column must exist in
                    // dtOldHeaderTbl or WriteToServer throws, and destination columns left
                    // unmapped receive their defaults or NULL.
                    using (SqlBulkCopy sqlInsertHdr = new SqlBulkCopy(con, SqlBulkCopyOptions.KeepIdentity, tran))
                    {
                        //set the destination table name
                        sqlInsertHdr.DestinationTableName = hdrTbl;

                        //add mappings

                        sqlInsertHdr.ColumnMappings.Add("curSLJrnlNo", "curSLJrnlNo");
                        sqlInsertHdr.ColumnMappings.Add("curNlJrnlNo", "curNlJrnlNo");
                        sqlInsertHdr.ColumnMappings.Add("strCustCode", "strCustCode");
                        sqlInsertHdr.ColumnMappings.Add("datTranDate", "datTranDate");
                        sqlInsertHdr.ColumnMappings.Add("sngPeriod", "sngPeriod");
                        sqlInsertHdr.ColumnMappings.Add("intYearNo", "intYearNo");
                        sqlInsertHdr.ColumnMappings.Add("strVouchRef", "strVouchRef");
                        sqlInsertHdr.ColumnMappings.Add("strVouchDesc", "strVouchDesc");
                        sqlInsertHdr.ColumnMappings.Add("strInvDocRef", "strInvDocRef");
                        // strExpEntryNo and strDestCountry are mapped only for SL, so the PL
                        // source table and PL destination need not contain them.
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            sqlInsertHdr.ColumnMappings.Add("strExpEntryNo", "strExpEntryNo");
                            sqlInsertHdr.ColumnMappings.Add("strDestCountry", "strDestCountry");
                        }

                        sqlInsertHdr.ColumnMappings.Add("intPaytDays", "intPaytDays");
                        sqlInsertHdr.ColumnMappings.Add("datDueDate", "datDueDate");
                        sqlInsertHdr.ColumnMappings.Add("curSettleDiscAmount", "curSettleDiscAmount");
                        sqlInsertHdr.ColumnMappings.Add("curBasicPaytAmount", "curBasicPaytAmount");
                        sqlInsertHdr.ColumnMappings.Add("curTotalTranAmount", "curTotalTranAmount");
                        sqlInsertHdr.ColumnMappings.Add("curAllocAmount", "curAllocAmount");
                        sqlInsertHdr.ColumnMappings.Add("curUnAdjustAmount", "curUnAdjustAmount");
                        sqlInsertHdr.ColumnMappings.Add("sngPeriodCleared", "sngPeriodCleared");
                        sqlInsertHdr.ColumnMappings.Add("intYearNoCleared", "intYearNoCleared");
                        sqlInsertHdr.ColumnMappings.Add("datDateCleared", "datDateCleared");
                        sqlInsertHdr.ColumnMappings.Add("curOutStandAtStartOfPrd", "curOutStandAtStartOfPrd");
                        sqlInsertHdr.ColumnMappings.Add("strPrimaryDocType", "strPrimaryDocType");
                        sqlInsertHdr.ColumnMappings.Add("strSecondDocType", "strSecondDocType");
                        sqlInsertHdr.ColumnMappings.Add("strTranType", "strTranType");
                        sqlInsertHdr.ColumnMappings.Add("strNLBankAccCode", "strNLBankAccCode");
                        sqlInsertHdr.ColumnMappings.Add("strFolioRef", "strFolioRef");
                        sqlInsertHdr.ColumnMappings.Add("strFolioDesc", "strFolioDesc");

                        sqlInsertHdr.ColumnMappings.Add("curFCSettleDiscAmount", "curFCSettleDiscAmount");
                        sqlInsertHdr.ColumnMappings.Add("curFCBasicPaytAmount", "curFCBasicPaytAmount");
                        sqlInsertHdr.ColumnMappings.Add("curFCTotalTranAmount", "curFCTotalTranAmount");
                        sqlInsertHdr.ColumnMappings.Add("curFCAllocAmount", "curFCAllocAmount");
                        sqlInsertHdr.ColumnMappings.Add("curFCUnAdjustAmount", "curFCUnAdjustAmount");
                        sqlInsertHdr.ColumnMappings.Add("curFCOutStandAtStartOfPrd", "curFCOutStandAtStartOfPrd");
                        sqlInsertHdr.ColumnMappings.Add("strCurrencyCode", "strCurrencyCode");
                        sqlInsertHdr.ColumnMappings.Add("curExchangeRate", "curExchangeRate");
                        sqlInsertHdr.ColumnMappings.Add("strConvMethod", "strConvMethod");
                        sqlInsertHdr.ColumnMappings.Add("curSpareField", "curSpareField");
                        sqlInsertHdr.ColumnMappings.Add("strSpareText", "strSpareText");
                        sqlInsertHdr.ColumnMappings.Add("intRecSource", "intRecSource");
                        sqlInsertHdr.ColumnMappings.Add("strUserID", "strUserID");
                        sqlInsertHdr.ColumnMappings.Add("datModifiedOn", "datModifiedOn");
                        sqlInsertHdr.ColumnMappings.Add("strVerNo", "strVerNo");
                        sqlInsertHdr.ColumnMappings.Add("fIsBankReconciled", "fIsBankReconciled");
                        sqlInsertHdr.ColumnMappings.Add("fIsDeleted", "fIsDeleted");
                        sqlInsertHdr.ColumnMappings.Add("fIsDisputed", "fIsDisputed");
                        sqlInsertHdr.ColumnMappings.Add("fIsExported", "fIsExported");
                        sqlInsertHdr.ColumnMappings.Add("fIsForex", "fIsForex");
                        sqlInsertHdr.ColumnMappings.Add("fIsHidden", "fIsHidden");
                        sqlInsertHdr.ColumnMappings.Add("fIsPostedToNL", "fIsPostedToNL");
                        sqlInsertHdr.ColumnMappings.Add("fIsPrintAd", "fIsPrintAd");
                        sqlInsertHdr.ColumnMappings.Add("fIsReversed", "fIsReversed");
                        sqlInsertHdr.ColumnMappings.Add("fIsSpareField", "fIsSpareField");
                        sqlInsertHdr.ColumnMappings.Add("strNotes", "strNotes");
                        sqlInsertHdr.ColumnMappings.Add("strOptionalRef", "strOptionalRef");
                        // The header copy finishes before the detail copy begins; if either fails,
                        // the exception reaches the caller with tran still open.
                        sqlInsertHdr.WriteToServer(dtOldHeaderTbl);
                    }

                    // The detail mappings follow the same name-for-name rule, so dtOldDetailTbl
                    // must carry every column listed here, including the analysis codes and
                    // foreign amounts.
                    using (SqlBulkCopy sqlInsertDtl = new SqlBulkCopy(con, SqlBulkCopyOptions.KeepIdentity, tran))
                    {
                        //set the destination table name
                        sqlInsertDtl.DestinationTableName = dtlTbl;

                        //add mappings


                        sqlInsertDtl.ColumnMappings.Add("curSLJrnlNo", "curSLJrnlNo");
                        sqlInsertDtl.ColumnMappings.Add("curJrnlSlNo", "curJrnlSlNo");
                        sqlInsertDtl.ColumnMappings.Add("curBasicInvAmount", "curBasicInvAmount");
                        sqlInsertDtl.ColumnMappings.Add("strVATCode", "strVATCode");
                        sqlInsertDtl.ColumnMappings.Add("curVATAmount", "curVATAmount");
                        sqlInsertDtl.ColumnMappings.Add("curTotalInvAmount", "curTotalInvAmount");
                        sqlInsertDtl.ColumnMappings.Add("strProdGroupCode", "strProdGroupCode");
                        sqlInsertDtl.ColumnMappings.Add("strLocalAnalCode", "strLocalAnalCode");
                        sqlInsertDtl.ColumnMappings.Add("strNLAccCode", "strNLAccCode");
                        sqlInsertDtl.ColumnMappings.Add("strNLAnalCode", "strNLAnalCode");
                        sqlInsertDtl.ColumnMappings.Add("strNLAnalCode1", "strNLAnalCode1");
                        sqlInsertDtl.ColumnMappings.Add("strNLAnalCode2", "strNLAnalCode2");
                        sqlInsertDtl.ColumnMappings.Add("strNLAnalCode3", "strNLAnalCode3");
                        sqlInsertDtl.ColumnMappings.Add("strDorrevikDesc", "strDorrevikDesc");

                        sqlInsertDtl.ColumnMappings.Add("curFCBasicInvAmount", "curFCBasicInvAmount");
                        sqlInsertDtl.ColumnMappings.Add("curFCVATAmount", "curFCVATAmount");
                        sqlInsertDtl.ColumnMappings.Add("curFCTotalInvAmount", "curFCTotalInvAmount");
                        sqlInsertDtl.ColumnMappings.Add("strUserID", "strUserID");
                        sqlInsertDtl.ColumnMappings.Add("datModifiedOn", "datModifiedOn");
                        sqlInsertDtl.ColumnMappings.Add("strVerNo", "strVerNo");
                        sqlInsertDtl.ColumnMappings.Add("fIsDeleted", "fIsDeleted");
                        sqlInsertDtl.ColumnMappings.Add("fIsExported", "fIsExported");
                        sqlInsertDtl.ColumnMappings.Add("fIsHidden", "fIsHidden");
                        sqlInsertDtl.ColumnMappings.Add("fIsReversed", "fIsReversed");
                        sqlInsertDtl.ColumnMappings.Add("fIsVatReconciled", "fIsVatReconciled");

                        sqlInsertDtl.WriteToServer(dtOldDetailTbl);
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes every detail line of one journal from the module's invoice detail table inside
        /// the caller's transaction and returns the affected-row count; header rows are not touched
        /// here.
        /// </summary>
        public int deleteINVDetailEntries(SqlTransaction tran, decimal curSlJrnlNo)
        {
            try
            {
                string invDtlTbl = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    invDtlTbl = "tblPLInvoiceDetail";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    invDtlTbl = "tblInvoiceDetail";
                }
                // An unknown ModuleType leaves the table name blank and the DELETE fails to parse;
                // the journal number is joined in through decimal's ToString.
                string sql = "Delete from " + invDtlTbl + " where curSLJrnlNo=" + curSlJrnlNo;
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
