/*
 * Holds one customer or supplier account and the sales or purchase ledger option settings as flat
 * properties, and carries the database calls that read and write them. Most methods choose their
 * tables from GlobalVeriables.ModuleType. SL, SO and IN use the customer tables and PL and PO the
 * supplier ones, though several methods test only SL and PL. Write methods take the values to save
 * from this instance's properties, so a caller fills the properties first and then calls the
 * method. UpdateCustSummaryForEdit sets CustCode, YearNo, CustBal, TurnOver and FCTurnOver itself
 * before passing them to the summary procedures. Lookup methods return the code they found, or an
 * empty string when nothing matches, and every caught exception is rethrown unchanged.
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
    /// One instance serves both as the data carrier and as the gateway to the database. The save
    /// methods read property values that a form has set, and some methods overwrite properties as a
    /// side effect. An instance reused across calls therefore keeps whatever the last call left
    /// behind.
    /// </summary>
    public class SLCustListProperties
    {
        #region Properties

        /// <summary>
        /// Key of the row written by the summary, balance and master-save methods.
        /// UpdateCustSummaryForEdit overwrites it, first with the document's customer and then with
        /// that customer's mirror account when one exists.
        /// </summary>
        public string CustCode
        { get; set; }
        /// <summary>
        /// Copied to strCustName of whichever master row UpdateCustSuppAcc saves.
        /// </summary>
        public string CustName
        { get; set; }
        public string Address1
        { get; set; }
        public string Address2
        { get; set; }
        public string Address3
        { get; set; }
        public string Address4
        { get; set; }
        public string Comment1
        { get; set; }
        public string Comment2
        { get; set; }
        public string Comment3
        { get; set; }
        public string Comment4
        { get; set; }
        /// <summary>
        /// Saved as strCurCode. RevalueAccounts selects only rows whose stored currency differs
        /// from the host currency in tblNlOptions.
        /// </summary>
        public string CurCode
        { get; set; }
        /// <summary>
        /// Saved as strStatementAccCode on both customer and supplier rows.
        /// </summary>
        public string StatementAccCode
        { get; set; }
        public string CustClassCode
        { get; set; }
        public string CountryCode
        { get; set; }
        public string CustBankAccCode
        { get; set; }
        public string CustSalesAccCode
        { get; set; }
        public string CustControlAccCode
        { get; set; }
        public string CustDiscAccCode
        { get; set; }
        public string VATCode
        { get; set; }
        public string VATRegnNo
        { get; set; }
        public string InvPriceCode
        { get; set; }
        public string DiscCateg
        { get; set; }
        public decimal CustDisc
        { get; set; }
        public int PaymentPriority
        { get; set; }
        public decimal SetlDisc
        { get; set; }
        public string DefaWHCode
        { get; set; }
        public int CrDays
        { get; set; }
        public decimal CrLimit
        { get; set; }
        public decimal CustBal
        { get; set; }
        public string CustRemark
        { get; set; }
        public DateTime LastTranDate
        { get; set; }
        /// <summary>
        /// Saved as strMirrorAccCode. UpdateCustSummaryForEdit and RevalueAccounts find an
        /// account's mirror by searching for other rows whose strMirrorAccCode equals that
        /// account's code.
        /// </summary>
        public string MirrorAccCode
        { get; set; }
        public string PayeeName
        { get; set; }
        public string CustBankAcc
        { get; set; }
        public string SortCode
        { get; set; }
        public string AutopayRef
        { get; set; }
        public string ExtraRef
        { get; set; }
        public string CreditMemo
        { get; set; }
        public string ContactName
        { get; set; }
        public string TelephoneNo
        { get; set; }
        public string TelephoneNo1
        { get; set; }
        public string DirContTelNo
        { get; set; }
        public string Email
        { get; set; }
        public string CCEmail
        { get; set; }
        public string EmailAttachFormat
        { get; set; }
        public string Fax
        { get; set; }
        public string WebSite
        { get; set; }
        public decimal AdnlDiscount
        { get; set; }
        public string DefaultNLCode
        { get; set; }
        public int SettlementDays
        { get; set; }
        public string Terms
        { get; set; }
        public string CreditRef
        { get; set; }
        public DateTime AcOpened
        { get; set; }
        public DateTime LastCrReview
        { get; set; }
        public DateTime NextCrReview
        { get; set; }
        public DateTime AplnDate
        { get; set; }
        public DateTime Received
        { get; set; }
        public int FIsAllowCredit
        { get; set; }
        public int FIsTermAgreed
        { get; set; }
        public int FIsOverrideProdVAT
        { get; set; }
        public int RecSource
        { get; set; }
        public string DealerAccountCode
        { get; set; }
        public string CustomerStatus
        { get; set; }
        public string CustomerPriority
        { get; set; }
        public string OtherProductUsed1
        { get; set; }
        public string OtherProductUsed2
        { get; set; }
        public string OtherProductUsed3
        { get; set; }
        public string NowUsing
        { get; set; }
        public string CustomerClassUDF1
        { get; set; }
        public string CustomerClassUDF2
        { get; set; }
        public string CustomerClassUDF3
        { get; set; }
        public string CustomerClassUDF4
        { get; set; }
        public string CustomerClassUDF5
        { get; set; }
        public string CustomerClassUDF6
        { get; set; }
        public string Contact1Title
        { get; set; }
        public string Contact1Name
        { get; set; }
        public string Contact1Pos
        { get; set; }
        public string Contact1Email
        { get; set; }
        public string Contact1Phone
        { get; set; }
        public string Contact2Title
        { get; set; }
        public string Contact2Name
        { get; set; }
        public string Contact2Pos
        { get; set; }
        public string Contact2Email
        { get; set; }
        public string Contact2Phone
        { get; set; }
        public int FIsExportAgent
        { get; set; }
        public DateTime LastCallDate
        { get; set; }
        public decimal CustTurnOver
        { get; set; }
        /// <summary>
        /// Copied to strUserID of the master row. UpdateSLPLOptions ignores it and sends
        /// GlobalVeriables.UserID instead.
        /// </summary>
        public string UserID
        { get; set; }
        /// <summary>
        /// Copied to datModifiedOn of the master row. The options save stamps DateTime.Now rather
        /// than using this value.
        /// </summary>
        public DateTime ModifiedOn
        { get; set; }
        public string VerNo
        { get; set; }
        public int DelvGoodsToReseller
        { get; set; }
        /// <summary>
        /// Integer flag stored as fIsMirrorAcc through Convert.ToByte, so it must lie between 0 and
        /// 255 or the save throws an OverflowException. The revaluation queries select only rows
        /// where this column is 0.
        /// </summary>
        public int MirrorAcc
        { get; set; }
        /// <summary>
        /// Saved as fIsOnHold. isValidDeliveryAcc and isValidInvoiceAcc reject any code whose
        /// stored flag is not 0.
        /// </summary>
        public int OnHold
        { get; set; }
        /// <summary>
        /// Saved as fIsOnlyDelivery. isValidInvoiceAcc accepts only rows where it is 0, while
        /// isValidDeliveryAcc ignores it.
        /// </summary>
        public int OnlyDelivery
        { get; set; }
        /// <summary>
        /// Written only for suppliers, as fIsPayByBacs, through Convert.ToByte.
        /// </summary>
        public int FIsPavByBacs
        { get; set; }
        /// <summary>
        /// Saved in the fIsSentByEmail column of both master tables.
        /// </summary>
        public int FIsSendByMail
        { get; set; }
        public int FIsSupportByReseller
        { get; set; }
        /// <summary>
        /// Supplier-only bank e-mail address. updateRemittanceEmailSetting with type 0 touches only
        /// rows where the stored strEMailBank is not empty.
        /// </summary>
        public string EMailBank
        { get; set; }
        public string CCEmailBank
        { get; set; }
        public string EmailAttachFormatBank
        { get; set; }
        /// <summary>
        /// Supplier-only flag, saved as fIsSentByEmailBank. updateRemittanceEmailSetting with type
        /// 0 sets this column to 1 in bulk.
        /// </summary>
        public int FIsSentByEmailBank
        { get; set; }
        public int FIsSentByFax
        { get; set; }
        public int FIsDocPass
        { get; set; }
        /// <summary>
        /// Stored as strDocPassword in either the master row or the options row, following the same
        /// split as FIsDocPass.
        /// </summary>
        public string DocumentPassword
        { get; set; }
        /// <summary>
        /// Supplier-only. Saved as fIsPassRemit, together with BankDocPassword as
        /// strDocPasswordRemit.
        /// </summary>
        public int FIsBnkDocPass
        { get; set; }
        public string BankDocPassword
        { get; set; }
        public string DeliveryAddress1
        { get; set; }
        public string DeliveryAddress2
        { get; set; }
        public string DeliveryAddress3
        { get; set; }
        public string DeliveryAddress4
        { get; set; }
        /// <summary>
        /// Copied to strPostCode of whichever master row is saved.
        /// </summary>
        public string strPostCode
        { get; set; }
        /// <summary>
        /// A string, unlike PayDays, which is an int. Both are copied to master columns of the same
        /// name.
        /// </summary>
        public string PayMonths
        { get; set; }
        public int PayDays
        { get; set; }
        public int fIsRestrictMailing
        { get; set; }
        public bool isForex
        { get; set; }
        /// <summary>
        /// Customer-only. UpdateCustSuppAcc copies this property, not DiscCateg, into strDiscCateg,
        /// and supplier rows receive neither.
        /// </summary>
        public string strDiscCateg
        { get; set; }
        public int YearNo
        { get; set; }
        public decimal TurnOver
        { get; set; }
        public decimal FCTurnOver
        { get; set; }
        /// <summary>
        /// From here on the properties hold ledger option settings rather than account data.
        /// UpdateSLPLOptions sends them as parameters with matching names to tblSLOptions or
        /// tblPLOptions.
        /// </summary>
        public int sngNLYearNo
        { get; set; }
        /// <summary>
        /// Saved in the options row. It is also written as strModuleName to tblCompDetail for the
        /// current company and module, with null sent there as an empty string.
        /// </summary>
        public string strModuleDesc
        { get; set; }
        public string strStatCompName
        { get; set; }
        public string strStatAddress1
        { get; set; }
        public string strStatAddress2
        { get; set; }
        public string strStatAddress3
        { get; set; }
        public string strStatAddress4
        { get; set; }
        public string strStatPhone1
        { get; set; }
        public string strStatPhone2
        { get; set; }
        public string strStatFax
        { get; set; }
        public string strStatEMail
        { get; set; }
        public string strStatCompRegNo
        { get; set; }
        public DateTime datAsAtDate
        { get; set; }
        public DateTime datEndDate
        { get; set; }
        public int sngCrntPeriod
        { get; set; }
        public int sngAgePeriod1
        { get; set; }
        public int sngAgePeriod2
        { get; set; }
        public int sngAgePeriod3
        { get; set; }
        public int sngAgePeriod4
        { get; set; }
        public int sngAgePeriod5
        { get; set; }
        public string strAgeMethod
        { get; set; }
        public string strDiscType
        { get; set; }
        public string strCountryCode
        { get; set; }
        public string strVatRegNo
        { get; set; }
        public string strBranchID
        { get; set; }
        public string strStatementFont
        { get; set; }
        public int intStatFontSize
        { get; set; }
        public int intPrePrint
        { get; set; }
        public string strGenlMessage
        { get; set; }
        public string strStatementMethod
        { get; set; }
        public string strRemittanceFont
        { get; set; }
        public int intRemitFontSize
        { get; set; }
        /// <summary>
        /// First of the four codes that UpdateSLPLOptions writes into tblControlAccounts for the
        /// current module after clearing that module's rows.
        /// </summary>
        public string strNLControlCode
        { get; set; }
        /// <summary>
        /// Second control-account code, inserted after the control code when it is not blank.
        /// </summary>
        public string strNLSetlDiscCode
        { get; set; }
        /// <summary>
        /// Third control-account code in the rebuild loop.
        /// </summary>
        public string strNLVATCode
        { get; set; }
        public string strNLBankCode
        { get; set; }
        public string strNLCashCode
        { get; set; }
        public string strNLAccLookup
        { get; set; }
        public string strNLAnal1Lookup
        { get; set; }
        public string strNLAnal2Lookup
        { get; set; }
        public string strNLAnal3Lookup
        { get; set; }
        public string strLocalAnalName
        { get; set; }
        public decimal curLastSLJrnlNo
        { get; set; }
        public string strCustComment1
        { get; set; }
        public string strCustComment2
        { get; set; }
        /// <summary>
        /// Fourth and last code inserted into tblControlAccounts.
        /// </summary>
        public string strNLForexFluctCode
        { get; set; }
        public int intTranRowCount
        { get; set; }
        public int intDefaultReportType
        { get; set; }
        public int intFCConvertMethod
        { get; set; }
        public string strBacsFileLocation
        { get; set; }
        public string strBacsFileName
        { get; set; }
        public int intBacsPrintType
        { get; set; }
        public string strCompBankAccNo
        { get; set; }
        public string strCompAccName
        { get; set; }
        public string strCompSortCode
        { get; set; }
        public string strBOBSCustNo
        { get; set; }
        public string strBOBSApplNo
        { get; set; }
        public string strApplicationName
        { get; set; }
        public string strDebitAccType
        { get; set; }
        public string strBenefAccType
        { get; set; }
        public string strDefaultPrintFont
        { get; set; }
        public int intFontSize
        { get; set; }
        public string strFCAllocExchRateMethod
        { get; set; }
        public string strSpareText1
        { get; set; }
        public string strSpareText2
        { get; set; }
        public string strSpareText3
        { get; set; }
        public string curSpareCurField
        { get; set; }
        public int lngSpareNumberField
        { get; set; }
        public int lngNextJournalToExport
        { get; set; }
        public string strDefaultSearchCol
        { get; set; }
        public int fIsAllocCrInChrono
        { get; set; }
        public int fIsUsePaymentTrack
        { get; set; }
        public string strWin2000StatFormName
        { get; set; }
        public string strWin2000RemitFormName
        { get; set; }
        public string strWin2000ChqFormName
        { get; set; }
        public string strStatPrinterName
        { get; set; }
        public string strRemitPrinterName
        { get; set; }
        public string strSMTPServer
        { get; set; }
        public string strReplyAddress
        { get; set; }
        public string strReplyUserName
        { get; set; }
        public string strSubjectLine
        { get; set; }
        public string strCoverNote
        { get; set; }
        public string strAddlAttachFile
        { get; set; }
        public string strAuditRep1File
        { get; set; }
        public string strAuditRep2File
        { get; set; }
        public string strTranListRep1File
        { get; set; }
        public string strTranListRep2File
        { get; set; }
        public string strStatRepFile
        { get; set; }
        public string strFCStatRepFile
        { get; set; }
        public int fIsAllowFuturePost
        { get; set; }
        public int fIsAllowInstSearch
        { get; set; }
        public int fIsAllowPrevPost
        { get; set; }
        public int fIsAutoForexRate
        { get; set; }
        public int fIsBrowseFirst
        { get; set; }
        public int fIsBypassAnal
        { get; set; }
        public int fIsConvertedFromAccord
        { get; set; }
        public int fIsFCDataTransfered
        { get; set; }
        public int fIsFCPrefixConverted
        { get; set; }
        public int fIsFilterFirst
        { get; set; }
        public int fIsInclEmailCustPrnt
        { get; set; }
        public int fIsLinkedWithNL
        { get; set; }
        public int fIsOpenItem
        { get; set; }
        public int fIsPrintAddress
        { get; set; }
        public int fIsPrintAging
        { get; set; }
        public int fIsPrintMessage
        { get; set; }
        public int fISPrintSystemDate
        { get; set; }
        public int fIsRemitAdvice
        { get; set; }
        public int fIsReqFCAutoAlloc
        { get; set; }
        public int fIsReqMonthlyAge
        { get; set; }
        public int fIsReqSecAnal
        { get; set; }
        public int fIsReqThouSep
        { get; set; }
        public int fIsSecAnalFromProdGroup
        { get; set; }
        public int fIsShowFileStatistics
        { get; set; }
        public int fIsShowNegInAge
        { get; set; }
        public int fIsShowRunBalInLC
        { get; set; }
        public int fIsShowStartupform
        { get; set; }
        public int fIsSpareBooleanField1
        { get; set; }
        public int fIsSpareBooleanField2
        { get; set; }
        public int fIsUseECVat
        { get; set; }
        public int fIsUseTransDefa
        { get; set; }
        public int fIsIncludePDCInStatement
        { get; set; }
        public string strNLWTCode
        { get; set; }
        public string curWTRate
        { get; set; }
        public string strSMTPPWD
        { get; set; }
        public string FaxServerLocation
        { get; set; }
        public float LastFaxno
        { get; set; }
        public string FisSubtotal
        { get; set; }
        public int isUseOptionalRef
        { get; set; }
        public string strAnalysis
        { get; set; }
        /// <summary>
        /// fIsDateInv through fIsRefPayt go only to the transaction-defaults table, in the second
        /// UPDATE of UpdateSLPLOptions.
        /// </summary>
        public int fIsDateInv
        { get; set; }
        public int fIsDateOthers
        { get; set; }
        public int fIsDatePayt
        { get; set; }
        public int fIsNarrInv
        { get; set; }
        public int fIsNarrOthers
        { get; set; }
        public int fIsNarrPayt
        { get; set; }
        public int fIsRefInv
        { get; set; }
        public int fIsRefOthers
        { get; set; }
        public int fIsRefPayt
        { get; set; }

        /// <summary>
        /// Used twice. UpdateCustSuppAcc saves it on each supplier row, and for the PL module
        /// UpdateSLPLOptions also writes it to tblPLOptions.
        /// </summary>
        public int RemittanceEmailType { get; set; }
        public int WarnBeforePosting { get; set; }
        public int ReprintRemit { get; set; }
        public int fIsSSL { get; set; }
        public int fIsTLS { get; set; }
        public string intPortNo { get; set; }
        #endregion

        #region SQL Execution

        /// <summary>
        /// Posts this instance's CustCode, YearNo, TurnOver, FCTurnOver and CustBal to
        /// spAddCustomerSummary inside the caller's transaction. Returns the affected-row count
        /// from SqlHelper.ExecuteNonQuery. The properties must be set first;
        /// UpdateCustSummaryForEdit does this for the SL module.
        /// </summary>
        public int UpdateCustomerTable(SqlTransaction tran)
        {
            SqlParameter[] parSalesOrder = new SqlParameter[5];
            parSalesOrder[0] = new SqlParameter("@CustCode", CustCode);
            parSalesOrder[1] = new SqlParameter("@YearNo", YearNo);                  // curTurnovers1 to curTurnovers8, curFCTurnOvers1 TO curFCTurnOvers8   
            parSalesOrder[2] = new SqlParameter("@TurnOver", TurnOver);
            parSalesOrder[3] = new SqlParameter("@FCTurnOver", FCTurnOver);
            parSalesOrder[4] = new SqlParameter("@CustBal", CustBal);               //curCustBal   

            // Runs on the transaction's connection, so this change commits or rolls back with the
            // caller's other work. The count returned depends on what the procedure reports.
            int affectedRows = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran,
                                    CommandType.StoredProcedure, "spAddCustomerSummary", parSalesOrder));
            return affectedRows;
        }

        /// <summary>
        /// Sets the remittance e-mail type on every supplier row that has an address of the
        /// matching kind, not on a single account.
        /// </summary>
        public void updateRemittanceEmailSetting(int emailType)
        {
            SqlConnection con = Connection.getDbConn();
            string sql = "";
            try
            {
                
                // Type 0 also turns FIsSentByEmailBank on and is limited to rows with a non-empty
                // bank e-mail. Any other value changes only RemittanceEmailType and is limited to
                // rows with a non-empty strEMail. Rows whose address column is NULL fail the <> ''
                // test in SQL and are left unchanged.
                if (emailType == 0)
                {
                    sql = "update tblPLCustomerMaster set FIsSentByEmailBank=1,RemittanceEmailType=" + emailType.ToString() + " where strEMailBank <> ''"; 
                }
                else
                {
                    sql = "update tblPLCustomerMaster set RemittanceEmailType=" + emailType.ToString() + " where strEMail <> ''";  
                }
                // The statement itself is run by objUtils.UpdateRecord. The connection opened here
                // is closed on success, and again in the catch block before the exception is
                // rethrown.
                con.Open();
                objUtils.UpdateRecord(sql);
                con.Close();
            }
            catch (Exception)
            {
                con.Close();
                throw;
            }
        }

        /// <summary>
        /// Sends only CustCode and CustBal to spUpdateCustMasetrSLReceipt within the caller's
        /// transaction. The turnover properties play no part here.
        /// </summary>
        public int UpdateSLReceiptCustomerTable(SqlTransaction tran)
        {
            SqlParameter[] parReceipt = new SqlParameter[2];
            parReceipt[0] = new SqlParameter("@CustCode", CustCode);                 // curTurnovers1 to curTurnovers8   
            parReceipt[1] = new SqlParameter("@CustBal", CustBal);                //curCustBal   

            int affectedRows = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran,
                                    CommandType.StoredProcedure, "spUpdateCustMasetrSLReceipt", parReceipt));
            return affectedRows;
        }

        /// <summary>
        /// Supplier counterpart of UpdateCustomerTable: the same five parameters from the same
        /// properties, sent to spAddPLCustomerSummary.
        /// </summary>
        public int UpdatePLCustomerTable(SqlTransaction tran)
        {
            SqlParameter[] parSalesOrder = new SqlParameter[5];
            parSalesOrder[0] = new SqlParameter("@CustCode", CustCode);
            parSalesOrder[1] = new SqlParameter("@YearNo", YearNo);                  // curTurnovers1 to curTurnovers8, curFCTurnOvers1 TO curFCTurnOvers8   
            parSalesOrder[2] = new SqlParameter("@TurnOver", TurnOver);
            parSalesOrder[3] = new SqlParameter("@FCTurnOver", FCTurnOver);
            parSalesOrder[4] = new SqlParameter("@CustBal", CustBal);               //curCustBal   

            int affectedRows = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran,
                                    CommandType.StoredProcedure, "spAddPLCustomerSummary", parSalesOrder));
            return affectedRows;
        }

        /// <summary>
        /// Posts negated balance and turnover amounts for a saved invoice, cash invoice or credit
        /// note. The amounts come from the first header row and netTotal and are written to the
        /// document's account. For foreign-currency accounts, a converted balance is then also
        /// written to the account that names this one as its mirror. The document kind comes from
        /// GlobalVeriables.FormName and the table set from GlobalVeriables.ModuleType; only PL and
        /// SL post anything.
        /// </summary>
        public void UpdateCustSummaryForEdit(SqlTransaction tran,bool isForeignCurrAcc, DataTable dtHeader, decimal netTotal)
        {
            try
            {
                decimal exchRate = 1.0000M;
                string docCurr = "";
                string allocate = "";
                bool isDivide = false;
                // The rate is rounded to four places before any use, so 1.234567 becomes 1.2346. A
                // zero rate is later replaced by 1, which keeps the divide branch from dividing by
                // zero.
                exchRate = Math.Round(Convert.ToDecimal(dtHeader.Rows[0]["curExchangeRate"]), 4, MidpointRounding.AwayFromZero);
                //If the Invoice,Credit Note or Cash Invoic in the curency other than the host currency then get the currency, exchange method & exchange rate
                if (isForeignCurrAcc && dtHeader.Rows[0]["strCurrencyCode"].ToString() != null && (dtHeader.Rows[0]["strCurrencyCode"].ToString() != ""))
                {
                    // Reached only for a foreign-currency account whose header has a currency. The
                    // conversion method is read from tblCurrencyMaster on Connection.conn, outside
                    // the caller's transaction. The currency must exist there, because a missing
                    // row gives a null scalar and ToString on it throws.
                    docCurr = dtHeader.Rows[0]["strCurrencyCode"].ToString();
                    string currCode = "select strConvMethod from tblCurrencyMaster where strCurCode=@CurCode";
                    allocate = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, currCode, new SqlParameter("@CurCode", docCurr)).ToString();
                    //If exchange method = D then divide otherwise multiply 
                    if (allocate == "M")
                    {
                        // Only 'D' selects division. 'M' and any other value leave isDivide false,
                        // so amounts are multiplied by the rate.
                        isDivide = false; //Multiply
                    }
                    else if (allocate == "D")
                    {
                        isDivide = true; //Divide
                    }
                }
                // Applies on every path, including host-currency documents, where the rate is not
                // otherwise used.
                if (exchRate == 0)
                    exchRate = 1.0000M;

                // The header's customer and year become the instance's key values before the first
                // post. The mirror step below overwrites CustCode again.
                CustCode = dtHeader.Rows[0]["strCustCode"].ToString();
                YearNo = Convert.ToInt32(dtHeader.Rows[0]["intYearNo"]);

                // Cash invoices leave the balance alone (CustBal 0) and reverse only host
                // turnover. For a foreign account with netTotal 100 and rate 1.25, dividing gives
                // TurnOver -80.00 and multiplying gives -125.00, while FCTurnOver stays 0. A
                // FormName other than the three handled here leaves CustBal, TurnOver and
                // FCTurnOver at whatever values the instance already held.
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    CustBal = 0;
                    TurnOver = -Math.Round(netTotal, 2, MidpointRounding.AwayFromZero); // curTurnover1
                    FCTurnOver = 0;
                    //If the Cash  Invoice in the curency other than host currency( isFcDoc) then update Cust Summary in both host and document curency 
                    if (isForeignCurrAcc)
                    {
                        CustBal = 0;
                        if (isDivide) { TurnOver = -Math.Round(netTotal / exchRate, 2, MidpointRounding.AwayFromZero); }
                        else { TurnOver = -Math.Round(netTotal * exchRate, 2, MidpointRounding.AwayFromZero); }
                        FCTurnOver = 0;
                    }
                }
                else if (GlobalVeriables.FormName == "DetailInvoice")
                {
                    // Detail invoices reverse the balance by the header's total transaction amount
                    // and the turnover by netTotal, so the two can differ. Both are rounded to two
                    // places away from zero before negation, so 10.005 becomes -10.01.
                    CustBal = -Math.Round(Convert.ToDecimal(dtHeader.Rows[0]["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero); // curCustBal
                    TurnOver = -Math.Round(netTotal, 2, MidpointRounding.AwayFromZero);                 // curTurnover1
                    FCTurnOver = 0;
                    //If the DetailInvoice Invoice in the curency other than host currency( isFcDoc) then update Cust Summary in both host and document curency
                    if (isForeignCurrAcc)
                    {
                        // For a foreign account the balance still uses the header total. Host
                        // turnover is netTotal converted at the rate, and FCTurnOver carries the
                        // unconverted netTotal. With netTotal 200, rate 0.8 and method M, TurnOver
                        // is -160.00 and FCTurnOver is -200.00.
                        CustBal = -Math.Round(Convert.ToDecimal(dtHeader.Rows[0]["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero); // curCustBal
                        if (isDivide) { TurnOver = -Math.Round(netTotal / exchRate, 2, MidpointRounding.AwayFromZero); }
                        else { TurnOver = -Math.Round(netTotal * exchRate, 2, MidpointRounding.AwayFromZero); }
                        FCTurnOver = -Math.Round(netTotal, 2, MidpointRounding.AwayFromZero);
                    }
                }
                else if (GlobalVeriables.FormName == "CreditNote")
                {
                    // Credit notes use exactly the same amounts and signs as detail invoices, so
                    // any sign difference between the two must already be present in netTotal and
                    // curTotalTranAmount.
                    CustBal = -Math.Round(Convert.ToDecimal(dtHeader.Rows[0]["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero); // curCustBal
                    TurnOver = -Math.Round(netTotal, 2, MidpointRounding.AwayFromZero);                 // curTurnover1
                    FCTurnOver = 0;
                    //If the CreditNote Invoice in the curency other than host currency( isFcDoc) then update Cust Summary in both host and document curency
                    if (isForeignCurrAcc)
                    {
                        CustBal = -Math.Round(Convert.ToDecimal(dtHeader.Rows[0]["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero); // curCustBal
                        if (isDivide) { TurnOver = -Math.Round(netTotal / exchRate, 2, MidpointRounding.AwayFromZero); }
                        else { TurnOver = -Math.Round(netTotal * exchRate, 2, MidpointRounding.AwayFromZero); }
                        FCTurnOver = -Math.Round(netTotal, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // The first post goes to the supplier procedure for PL and to the customer
                // procedure for SL. Any other module posts nothing here.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    UpdatePLCustomerTable(tran);
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    UpdateCustomerTable(tran);
                }

                //Get the Mirror Account of the Header Customer 
                if (isForeignCurrAcc)
                {
                    // Mirror handling runs only for foreign-currency accounts. It looks for the
                    // account whose strMirrorAccCode is the header customer, in the same master
                    // table as the first post.
                    string strMirrorAcc = string.Empty;
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        strMirrorAcc = "select strCustCode from tblPLCustomerMaster where strMirrorAccCode = @CustCode";
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        strMirrorAcc = "select strCustCode from tblCustomerMaster where strMirrorAccCode = @CustCode";
                    }
                    DataSet ds = null;
                    // This lookup uses the caller's transaction, so it sees rows written earlier
                    // within it. Only the first returned row is used, and an empty code or no rows
                    // at all skips the second post.
                    ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strMirrorAcc, new SqlParameter("@CustCode", dtHeader.Rows[0]["strCustCode"].ToString()));
                    if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                    {
                        // CustCode now holds the mirror account and keeps that value after the
                        // method returns.
                        CustCode = ds.Tables[0].Rows[0]["strCustCode"].ToString();
                        YearNo = Convert.ToInt32(dtHeader.Rows[0]["intYearNo"]);

                        // The mirror account gets no change for cash invoices and a converted
                        // balance reversal for detail invoices and credit notes, and never any
                        // turnover. With netTotal 100, rate 1.25 and method D, CustBal becomes
                        // -80.00.
                        if (GlobalVeriables.FormName == "CashInvoice")
                        {
                            CustBal = 0;
                            TurnOver = 0;
                            FCTurnOver = 0;
                        }
                        else if (GlobalVeriables.FormName == "DetailInvoice")
                        {
                            if (isDivide) { CustBal = -Math.Round(netTotal / exchRate, 2, MidpointRounding.AwayFromZero); } // curCustBal
                            else { CustBal = -Math.Round(netTotal * exchRate, 2, MidpointRounding.AwayFromZero); }
                            TurnOver = 0;                 // curTurnover1
                            FCTurnOver = 0;
                        }
                        else if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (isDivide) { CustBal = -Math.Round(netTotal / exchRate, 2, MidpointRounding.AwayFromZero); } // curCustBal
                            else { CustBal = -Math.Round(netTotal * exchRate, 2, MidpointRounding.AwayFromZero); }
                            TurnOver = 0;                 // curTurnover1
                            FCTurnOver = 0;
                        }

                        // Second post through the same procedure as the first, now keyed by the
                        // mirror code.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            UpdatePLCustomerTable(tran);
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            UpdateCustomerTable(tran);
                        }

                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reports whether an invoice journal number has any allocation link with a non-zero host
        /// or foreign amount for the given account. The link table is chosen by module, PL or SL,
        /// and a null account code is searched as an empty string.
        /// </summary>
        public bool isAllocatedINV(decimal INVNo, string custCode)
        {
            try
            {
                bool isAllocated = false;
                string tblName = "";
                if (GlobalVeriables.ModuleType == "PL")
                {
                    tblName = "tblPLInvPaytLink";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    tblName = "tblInvPaytLink";
                }
                // Zero-amount links are ignored, so an invoice whose links all have curAmount and
                // curFCAmount equal to 0 reports false.
                string sql = "select * from " + tblName + " where strCustCode=@CustCode and curInvJrnlNo= " + INVNo.ToString() + " and (curAmount<>0 or curFCAmount<>0)";
                DataSet dsInvDesc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@CustCode", custCode ?? ""));
                if (dsInvDesc.Tables[0].Rows.Count > 0)
                {
                    isAllocated = true;
                }
                return isAllocated;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Sends CustBal, and FCTurnOver as the foreign-currency balance, to
        /// spUpdatePLCustomerBalance inside the caller's transaction, with isForex as 0 or 1.
        /// Returns the affected-row count.
        /// </summary>
        public int UpdatePLCustomerBalOnly(SqlTransaction tran)
        {
            SqlParameter[] parSalesOrder = new SqlParameter[4];
            parSalesOrder[0] = new SqlParameter("@CustCode", CustCode);
            parSalesOrder[1] = new SqlParameter("@CustBal", CustBal);               //curCustBal   
            parSalesOrder[2] = new SqlParameter("@FCCustBal", FCTurnOver);          //curFCCustBal   
            parSalesOrder[3] = new SqlParameter("@isForex", Convert.ToInt32(isForex));

            int affectedRows = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran,
                                    CommandType.StoredProcedure, "spUpdatePLCustomerBalance", parSalesOrder));
            return affectedRows;
        }

        /// <summary>
        /// Returns the supplier code itself when it exists in tblPLCustomerMaster, otherwise an
        /// empty string, because Convert.ToString turns a null scalar into an empty string. Callers
        /// therefore test the result against empty rather than null. The argument holds a code, not
        /// a name.
        /// </summary>
        public string isValidSupplier(string suppName)
        {
            try
            {
                string strSuppName = string.Empty;
                string strSQL = "select strCustCode from tblplcustomerMaster where strCustCode=@CustCode";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CustCode", suppName ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same found-or-empty contract, matching strOtherRef across all of tblDetailTran, so any
        /// existing use of the reference returns it.
        /// </summary>
        public string isValidSupplierRef(string SuppRef)
        {
            try
            {
                string strSuppRef = string.Empty;
                string strSQL = "select strOtherRef from tblDetailTran where strOtherRef=@OtherRef";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@OtherRef", SuppRef ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Found-or-empty lookup of a customer that exists and is not on hold. An account on hold
        /// returns empty, just as an unknown code does.
        /// </summary>
        public string isValidDeliveryAcc(string deliveryAcc)
        {
            try
            {
                string strDelvAcc = string.Empty;
                string strSQL = "select strCustCode from tblcustomerMaster where strCustCode=@CustCode and fIsOnHold=0";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CustCode", deliveryAcc ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stricter than isValidDeliveryAcc: the customer must also not be marked delivery-only.
        /// </summary>
        public string isValidInvoiceAcc(string deliveryAcc)
        {
            try
            {
                string strDelvAcc = string.Empty;
                string strSQL = "select strCustCode from tblcustomerMaster where strCustCode=@CustCode and fIsOnHold=0 and fIsOnlyDelivery = 0";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CustCode", deliveryAcc ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Found-or-empty lookup against the supplier master for PO and PL, and against the
        /// customer master for every other module value.
        /// </summary>
        public string isValidAcc(string InvoiceAcc)
        {
            try
            {
                string strAcc = string.Empty;
                string strSQL = string.Empty;
                if (GlobalVeriables.ModuleType == "PO" || GlobalVeriables.ModuleType == "PL")
                {
                    strSQL = "select strCustCode from tblPLCustomerMaster where strCustCode=@CustCode";
                }
                else
                {
                    strSQL = "select strCustCode from tblcustomerMaster where strCustCode=@CustCode ";
                }

                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CustCode", InvoiceAcc ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Two-step check. The form name is first mapped to a document type through the document
        /// hierarchy table, and the document number is then looked up in the header table with that
        /// type. PO uses the tblPOP tables and every other module the sales ones. Returns the
        /// document number when found, or empty when the form name has no type or the number does
        /// not exist for that type.
        /// </summary>
        public string isValidDocument(string DocumentNo, string formName)
        {
            try
            {
                string strDocNo = string.Empty;
                string strSQL = string.Empty;
                string strDocType = string.Empty;
                string strDoc = string.Empty;
                if (GlobalVeriables.ModuleType == "PO")
                {
                    strSQL = "select strDocType from tblPOPDocHierarchy where strDocName = @DocName";
                    strDocType = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@DocName", formName ?? "")));
                    if (strDocType != "")
                    {
                        strDoc = "select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocNo and strDocType = @DocType ";
                        strDocNo = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strDoc, new SqlParameter("@DocNo", DocumentNo ?? ""), new SqlParameter("@DocType", strDocType)));
                    }
                }
                else
                {
                    strSQL = "select strDocType from tblDocHierarchy where strDocName = @DocName";
                    strDocType = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@DocName", formName ?? "")));
                    if (strDocType != "")
                    {
                        strDoc = "select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo and strDocType = @DocType ";
                        strDocNo = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strDoc, new SqlParameter("@DocNo", DocumentNo ?? ""), new SqlParameter("@DocType", strDocType)));
                    }

                }

                return strDocNo;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the stored credit limit for a customer. For an unknown code the scalar is null
        /// and Convert.ToDecimal turns it into 0, so a zero result does not separate an unknown
        /// account from one with a zero limit. A NULL column value arrives as DBNull and makes the
        /// conversion throw.
        /// </summary>
        public decimal checkCreditLimit(string InvoiceAcc)
        {
            try
            {
                string strSQL = "select curCrLimit from tblCustomerMaster where strCustCode = @CustCode ";
                return Convert.ToDecimal(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CustCode", InvoiceAcc ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same conversion rules as checkCreditLimit, reading curCustBal instead. It always reads
        /// the customer master, whatever the module.
        /// </summary>
        public decimal checkBalance(string InvoiceAcc)
        {
            try
            {

                string strSQL = "select curCustBal from tblCustomerMaster where strCustCode = @CustCode ";
                return Convert.ToDecimal(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CustCode", InvoiceAcc ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Found-or-empty lookup of a class code among the purchase-ledger analysis codes of type
        /// 'CC'.
        /// </summary>
        public string isValidSupplierClass(string suppClass)
        {
            try
            {
                string strSuppClass = string.Empty;
                string strSQL = "select strAnalCode from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode=@AnalCode";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@AnalCode", suppClass ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sales-ledger counterpart of isValidSupplierClass, using tblSlAnalMaster.
        /// </summary>
        public string isValidCustomerClass(string custClass)
        {
            try
            {
                string strCustClass = string.Empty;
                string strSQL = "select strAnalCode from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode=@AnalCode";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@AnalCode", custClass ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the customer's class code only when the sales-ledger option strNLAccLookup is
        /// 'CC'. Any other setting, or an unknown customer, returns empty. The options query has no
        /// filter, so the setting comes from the first row the server returns.
        /// </summary>
        public string isNLAccountForInvoiceAcc(string InvAcc)
        {
            try
            {
                string strAcc = string.Empty;
                string strAccLookUp = string.Empty;
                string strSQL = "select strNLAccLookup from tblSLOptions";
                strAccLookUp = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL));
                if (strAccLookUp == "CC")
                {
                    string strSQLCustClass = "SELECT strCustClassCode from tblCustomerMaster where strCustCode = @CustCode";

                    strAcc = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQLCustClass, new SqlParameter("@CustCode", InvAcc ?? "")));
                }

                return strAcc;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Found-or-empty lookup of a purchase-ledger analysis code of type 'LA'.
        /// </summary>
        public string isValidLocalAnal(string LAnalCode)
        {
            try
            {
                string strSQL = "SELECT strAnalCode From tblPLAnalMaster Where strAnalType= 'LA' and  strAnalCode=@AnalCode";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@AnalCode", LAnalCode ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sales-ledger version of isValidLocalAnal, reading tblSLAnalMaster.
        /// </summary>
        public string isValidSLLocalAnal(string LSLAnalCode)
        {
            try
            {
                string strSQL = "SELECT strAnalCode From tblSLAnalMaster Where strAnalType= 'LA' and  strAnalCode=@AnalCode";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@AnalCode", LSLAnalCode ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Found-or-empty lookup of a movement analysis code in tblMoveAnalMst.
        /// </summary>
        public string isValidMoveRef(string MoveRef)
        {
            try
            {
                string strSQL = "SELECT strMoveAnalCode From tblMoveAnalMst where strMoveAnalCode=@MoveAnalCode";

                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@MoveAnalCode", MoveRef ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the caller's complete statement text with no parameters on Connection.conn and
        /// discards the affected-row count.
        /// </summary>
        public void insertReport(string strInsertQuery)
        {
            try
            {
                SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strInsertQuery);
            }
            catch (Exception)
            {
                throw;
            }

        }

        //Check default Reportlayout is available
        public bool IsDefaultReport(string defaultQuery)
        {
            try
            {
                // The query must return a string. The cast throws InvalidCastException for any
                // other type, such as a bit column, and Convert.ToBoolean accepts only 'True' or
                // 'False' in any letter case, throwing FormatException otherwise. No row gives
                // null, which converts to false.
                return Convert.ToBoolean((string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, defaultQuery));
            }
            catch (Exception)
            {
                throw;
            }
        }


        //Byte form ReportLayout
        public string getReportLayout(string strReportQuery)
        {
            // Starts empty and stays so unless the first row of the first table has a non-empty
            // reportBytes value. Rows after the first are never read.
            string strReportLayout = "";
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strReportQuery);
                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["reportBytes"].ToString() != "")
                {
                    strReportLayout = ds.Tables[0].Rows[0]["reportBytes"].ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return strReportLayout;
        }

        /// <summary>
        /// Returns true only when the first column of the first row is non-blank text. No row gives
        /// null and returns false, and whitespace-only text also returns false. A NULL value
        /// arrives as DBNull, and it or any non-string column fails the cast and throws.
        /// </summary>
        public bool IsDataExist(string defaultQuery)
        {
            try
            {
                string myResult = (string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, defaultQuery);
                if (myResult == null)
                {
                    return false;
                }
                else
                {
                    if (myResult.Trim() == "")
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns every account with its group's type and subtype. The left join keeps accounts
        /// whose group code has no match, with those two columns NULL.
        /// </summary>
        public DataSet getAccountMaster()
        {
            try
            {
                string strSQL = "select strNLAccCode,strNLAccName,strGroupType,strGroupSubType from tblAccountMaster left join tblGroupMaster on tblAccountMaster.strGroupcode=tblGroupMaster.strGroupCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL);
            }
            catch (Exception)
            {
                throw;
            }


        }

        //Update Cust Supp master
        public void UpdateCustSuppAcc(string strCustCode, bool IsEdit)
        {
            try
            {
                // Inserts or updates one master row through Entity Framework from this instance's
                // properties. SL, SO and IN work on tblCustomerMaster and PL and PO on
                // tblPLCustomerMaster, so at most one of these two objects is ever non-null.
                tblPLCustomerMaster tblPLCustomerMasterObj = null;
                tblCustomerMaster tblCustomerMasterObj = null;

                // The context is disposed at the end of the block, so the load, the changes and
                // the single SaveChanges all happen inside it.
                using (AccountsEntities accEntity = new AccountsEntities())
                {
                    if ((ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL") || (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SO") || (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "IN"))
                    {
                        if (IsEdit)
                        {
                            // SingleOrDefault returns null when the code is absent and throws when
                            // more than one row has it. A missing row means neither copy block
                            // runs, and SaveChanges then has nothing to write, so the call
                            // completes without changing data.
                            tblCustomerMasterObj = (from rec in accEntity.tblCustomerMasters
                                                    where rec.strCustCode == strCustCode
                                                    select rec).SingleOrDefault();
                        }
                        else
                        {
                            tblCustomerMasterObj = new tblCustomerMaster();
                        }
                    }
                    else if ((ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL") || (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PO"))
                    {
                        if (IsEdit)
                        {
                            // Supplier rows follow the same load-or-create rule as customers,
                            // including the null result for an unknown code.
                            tblPLCustomerMasterObj = (from rec in accEntity.tblPLCustomerMasters
                                                      where rec.strCustCode == strCustCode
                                                      select rec).SingleOrDefault();
                        }
                        else
                        {
                            tblPLCustomerMasterObj = new tblPLCustomerMaster();
                        }
                    }

                    if (tblCustomerMasterObj != null)
                    {
                        // The key is set only on new rows. In edit mode strCustCode is never
                        // reassigned, so an edit cannot change an account's code.
                        if (!IsEdit)
                        {
                            tblCustomerMasterObj.strCustCode = strCustCode;
                        }
                        tblCustomerMasterObj.strCustName = this.CustName;
                        tblCustomerMasterObj.strAddress1 = this.Address1;
                        tblCustomerMasterObj.strAddress2 = this.Address2;
                        tblCustomerMasterObj.strAddress3 = this.Address3;
                        tblCustomerMasterObj.strAddress4 = this.Address4;
                        tblCustomerMasterObj.strComment1 = this.Comment1;
                        tblCustomerMasterObj.strComment2 = this.Comment2;
                        tblCustomerMasterObj.strComment3 = this.Comment3;
                        tblCustomerMasterObj.strComment4 = this.Comment4;
                        tblCustomerMasterObj.strCurCode = this.CurCode;
                        tblCustomerMasterObj.strCountryCode = this.CountryCode;
                        tblCustomerMasterObj.strCustClassCode = this.CustClassCode;
                        // Integer flags are narrowed with Convert.ToByte, which throws
                        // OverflowException for values below 0 or above 255.
                        tblCustomerMasterObj.fIsOnHold = Convert.ToByte(this.OnHold);
                        tblCustomerMasterObj.fIsOnlyDelivery = Convert.ToByte(this.OnlyDelivery);
                        tblCustomerMasterObj.strEMail = this.Email;
                        tblCustomerMasterObj.strCCEMail = this.CCEmail;
                        tblCustomerMasterObj.strEmailAttachFormat = this.EmailAttachFormat;
                        tblCustomerMasterObj.strFax = this.Fax;
                        tblCustomerMasterObj.fIsSentByEmail = Convert.ToByte(this.FIsSendByMail);
                        tblCustomerMasterObj.FisSentByFax = Convert.ToByte(this.FIsSentByFax);
                        tblCustomerMasterObj.strStatementAccCode = this.StatementAccCode;
                        // fIsPass takes the int directly, unlike the byte-converted flags around
                        // it.
                        tblCustomerMasterObj.fIsPass = this.FIsDocPass;
                        tblCustomerMasterObj.strDocPassword = this.DocumentPassword;
                        tblCustomerMasterObj.strCustBankAccCode = this.CustBankAccCode;
                        tblCustomerMasterObj.strCustSalesAccCode = this.CustSalesAccCode;
                        tblCustomerMasterObj.strCustControlAccCode = this.CustControlAccCode;
                        tblCustomerMasterObj.strCustDiscAccCode = this.CustDiscAccCode;
                        tblCustomerMasterObj.strVATCode = this.VATCode;
                        tblCustomerMasterObj.strVATRegnNo = this.VATRegnNo;
                        tblCustomerMasterObj.strInvPriceCode = this.InvPriceCode;
                        tblCustomerMasterObj.curCustDisc = this.CustDisc;
                        tblCustomerMasterObj.curSetlDisc = this.SetlDisc;
                        tblCustomerMasterObj.strDefaWHCode = this.DefaWHCode;
                        tblCustomerMasterObj.intCrDays = this.CrDays;
                        tblCustomerMasterObj.PayDays = this.PayDays;
                        tblCustomerMasterObj.PayMonths = this.PayMonths;
                        tblCustomerMasterObj.curCrLimit = this.CrLimit;
                        // The saved balance is whatever CustBal holds. An edit form must load the
                        // current balance into it, or the stored balance is replaced.
                        tblCustomerMasterObj.curCustBal = this.CustBal;
                        tblCustomerMasterObj.fIsMirrorAcc = Convert.ToByte(this.MirrorAcc);
                        tblCustomerMasterObj.strMirrorAccCode = this.MirrorAccCode;
                        tblCustomerMasterObj.strCustRemark = this.CustRemark;
                        tblCustomerMasterObj.strContactName = this.ContactName;
                        tblCustomerMasterObj.strTelephoneNo = this.TelephoneNo;
                        tblCustomerMasterObj.strUserID = this.UserID;
                        tblCustomerMasterObj.datModifiedOn = this.ModifiedOn;
                        tblCustomerMasterObj.strVerNo = this.VerNo;

                        // Customer rows take strDiscCateg. The supplier block below has no
                        // discount-category assignment.
                        tblCustomerMasterObj.strDiscCateg = this.strDiscCateg;

                        tblCustomerMasterObj.strPostCode = this.strPostCode;
                        tblCustomerMasterObj.PayDays = this.PayDays;
                        tblCustomerMasterObj.PayMonths = this.PayMonths;
                    }
                    else if (tblPLCustomerMasterObj != null)
                    {
                        if (!IsEdit)
                        {
                            tblPLCustomerMasterObj.strCustCode = strCustCode;
                        }
                        tblPLCustomerMasterObj.strCustName = this.CustName;
                        tblPLCustomerMasterObj.strAddress1 = this.Address1;
                        tblPLCustomerMasterObj.strAddress2 = this.Address2;
                        tblPLCustomerMasterObj.strAddress3 = this.Address3;
                        tblPLCustomerMasterObj.strAddress4 = this.Address4;
                        tblPLCustomerMasterObj.strComment1 = this.Comment1;
                        tblPLCustomerMasterObj.strComment2 = this.Comment2;
                        tblPLCustomerMasterObj.strComment3 = this.Comment3;
                        tblPLCustomerMasterObj.strComment4 = this.Comment4;
                        tblPLCustomerMasterObj.strCurCode = this.CurCode;
                        tblPLCustomerMasterObj.strCountryCode = this.CountryCode;
                        tblPLCustomerMasterObj.strCustClassCode = this.CustClassCode;
                        tblPLCustomerMasterObj.fIsOnHold = Convert.ToByte(this.OnHold);
                        tblPLCustomerMasterObj.fIsOnlyDelivery = Convert.ToByte(this.OnlyDelivery);
                        tblPLCustomerMasterObj.strEMail = this.Email;
                        tblPLCustomerMasterObj.fIsSentByEmail = Convert.ToByte(this.FIsSendByMail);
                        tblPLCustomerMasterObj.strCCEMail = this.CCEmail;
                        tblPLCustomerMasterObj.strEmailAttachFormat = this.EmailAttachFormat;
                        tblPLCustomerMasterObj.strFax = this.Fax;
                        tblPLCustomerMasterObj.FisSentByFax =Convert.ToByte( this.FIsSentByFax);
                        tblPLCustomerMasterObj.strStatementAccCode = this.StatementAccCode;
                        // Supplier-only fields begin here: remittance password, payment priority,
                        // bank and BACS details, and the bank e-mail settings.
                        tblPLCustomerMasterObj.fIsPassRemit = this.FIsBnkDocPass;
                        tblPLCustomerMasterObj.strDocPasswordRemit = this.BankDocPassword;
                        tblPLCustomerMasterObj.fIsPass = this.FIsDocPass;
                        tblPLCustomerMasterObj.strDocPassword = this.DocumentPassword;
                        tblPLCustomerMasterObj.strCustBankAccCode = this.CustBankAccCode;
                        tblPLCustomerMasterObj.strCustSalesAccCode = this.CustSalesAccCode;
                        tblPLCustomerMasterObj.strCustControlAccCode = this.CustControlAccCode;
                        tblPLCustomerMasterObj.strCustDiscAccCode = this.CustDiscAccCode;
                        tblPLCustomerMasterObj.strVATCode = this.VATCode;
                        tblPLCustomerMasterObj.strVATRegnNo = this.VATRegnNo;
                        tblPLCustomerMasterObj.strInvPriceCode = this.InvPriceCode;
                        tblPLCustomerMasterObj.curCustDisc = this.CustDisc;
                        tblPLCustomerMasterObj.curSetlDisc = this.SetlDisc;
                        tblPLCustomerMasterObj.strDefaWHCode = this.DefaWHCode;
                        tblPLCustomerMasterObj.intCrDays = this.CrDays;
                        tblPLCustomerMasterObj.PayDays = this.PayDays;
                        tblPLCustomerMasterObj.PayMonths = this.PayMonths;
                        tblPLCustomerMasterObj.curCrLimit = this.CrLimit;
                        tblPLCustomerMasterObj.curCustBal = this.CustBal;
                        tblPLCustomerMasterObj.intPaymentPriority = this.PaymentPriority;
                        tblPLCustomerMasterObj.strPayeeName = this.PayeeName;
                        tblPLCustomerMasterObj.strCustBankAcc = this.CustBankAcc;
                        tblPLCustomerMasterObj.strSortCode = this.SortCode;
                        tblPLCustomerMasterObj.strAutopayRef = this.AutopayRef;
                        tblPLCustomerMasterObj.strExtraRef = this.ExtraRef;
                        tblPLCustomerMasterObj.fIsPayByBacs = Convert.ToByte(this.FIsPavByBacs);
                        tblPLCustomerMasterObj.RemittanceEmailType = this.RemittanceEmailType;
                        tblPLCustomerMasterObj.strEMailBank = this.EMailBank;
                        tblPLCustomerMasterObj.strCCEMailBank = this.CCEmailBank;
                        tblPLCustomerMasterObj.strEmailAttachFormatBank = this.EmailAttachFormatBank;
                        tblPLCustomerMasterObj.fIsSentByEmailBank = Convert.ToByte(this.FIsSentByEmailBank);
                        tblPLCustomerMasterObj.strCustRemark = this.CustRemark;
                        tblPLCustomerMasterObj.strContactName = this.ContactName;
                        tblPLCustomerMasterObj.strTelephoneNo = this.TelephoneNo;
                        tblPLCustomerMasterObj.fIsMirrorAcc = Convert.ToByte(this.MirrorAcc);
                        tblPLCustomerMasterObj.strMirrorAccCode = this.MirrorAccCode;
                        tblPLCustomerMasterObj.strUserID = this.UserID;
                        tblPLCustomerMasterObj.datModifiedOn = this.ModifiedOn;
                        tblPLCustomerMasterObj.strVerNo = this.VerNo;

                        tblPLCustomerMasterObj.strPostCode = this.strPostCode;
                        tblPLCustomerMasterObj.PayDays = this.PayDays;
                        tblPLCustomerMasterObj.PayMonths = this.PayMonths;
                    }

                    // Only a new entity needs adding to its set. An edited one is already tracked
                    // by the context that loaded it, so SaveChanges writes its changes without an
                    // Add.
                    if (!IsEdit)
                    {
                        if ((ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL") || (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SO") || (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "IN"))
                        {
                            // When ModuleType is none of the listed values neither object exists
                            // and nothing is added.
                            accEntity.tblCustomerMasters.Add(tblCustomerMasterObj);
                        }
                        else if ((ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL") || (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PO"))
                        {
                            accEntity.tblPLCustomerMasters.Add(tblPLCustomerMasterObj);
                        }
                    }
                    // One save serves both insert and edit. Any database error raised here
                    // propagates after the context is disposed.
                    accEntity.SaveChanges();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Returns every column of the general-ledger options table.
        /// </summary>
        public DataSet getNLOptionsData()
        {
            try
            {
                string strSQL = "select * from tblNlOptions";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL);

            }            
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns every column of the sales-ledger options for SL, IN and SO, or of the
        /// purchase-ledger options for PL and PO. The argument decides, not
        /// GlobalVeriables.ModuleType.
        /// </summary>
        public DataSet getSLPLOptionsData(string strSLPL)
        {
            try
            {
                string strSQL = "";
                if (strSLPL == "SL" || strSLPL == "IN" || strSLPL == "SO")
                {
                    strSQL = "select * from tblSLOptions";
                }
                else if (strSLPL == "PL" || strSLPL == "PO")
                {
                    strSQL = "select * from tblPLOptions";
                }

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same test as IsDataExist: true only when the first value is non-blank text.
        /// </summary>
        public bool IsExist(string defaultQuery)
        {             
            try
            { 
                string myResult = (string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, defaultQuery);
                if (myResult == null)
                {
                    return false;
                }
                else
                {
                    if (myResult.Trim() == "")
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the supplied query and returns its first value as text. A query with no rows gives
        /// a null scalar and ToString on it throws NullReferenceException, so the query must return
        /// a row.
        /// </summary>
        public string CurrecySymbo(string str)
        {
            try
            {
                return SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, str).ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the ledger options in four steps, each running on its own: the options row, the
        /// transaction defaults, the control-account list, and the module name in the company
        /// table. No transaction joins them, so an exception in a later step leaves the earlier
        /// statements applied.
        /// </summary>
        public void UpdateSLPLOptions()
        {
            try
            {
                string strSLPLOptions = "";
                string strCntrlAcc = "";
                // Indexes 0 to 139 are all filled below. Adding a setting means enlarging the
                // array, filling the new slot and naming its column in the SET text.
                SqlParameter[] parmHrdMst = new SqlParameter[140];
                parmHrdMst[0] = new SqlParameter("@sngNLYearNo", sngNLYearNo);
                parmHrdMst[1] = new SqlParameter("@strModuleDesc", strModuleDesc);
                parmHrdMst[2] = new SqlParameter("@strStatCompName", strStatCompName);
                parmHrdMst[3] = new SqlParameter("@strStatAddress1", strStatAddress1);
                parmHrdMst[4] = new SqlParameter("@strStatAddress2", strStatAddress2);
                parmHrdMst[5] = new SqlParameter("@strStatAddress3", strStatAddress3);
                parmHrdMst[6] = new SqlParameter("@strStatAddress4", strStatAddress4);
                parmHrdMst[7] = new SqlParameter("@strStatPhone1", strStatPhone1);
                parmHrdMst[8] = new SqlParameter("@strStatPhone2", strStatPhone2);
                parmHrdMst[9] = new SqlParameter("@strStatFax", strStatFax);
                parmHrdMst[10] = new SqlParameter("@strStatEMail", strStatEMail);
                parmHrdMst[11] = new SqlParameter("@strStatCompRegNo", strStatCompRegNo);
                parmHrdMst[12] = new SqlParameter("@datAsAtDate", datAsAtDate);
                parmHrdMst[13] = new SqlParameter("@datEndDate", datEndDate);
                parmHrdMst[14] = new SqlParameter("@sngCrntPeriod", sngCrntPeriod);
                parmHrdMst[15] = new SqlParameter("@sngAgePeriod1", sngAgePeriod1);
                parmHrdMst[16] = new SqlParameter("@sngAgePeriod2", sngAgePeriod2);
                parmHrdMst[17] = new SqlParameter("@sngAgePeriod3", sngAgePeriod3);
                parmHrdMst[18] = new SqlParameter("@sngAgePeriod4", sngAgePeriod4);
                parmHrdMst[19] = new SqlParameter("@sngAgePeriod5", sngAgePeriod5);
                parmHrdMst[20] = new SqlParameter("@strAgeMethod", strAgeMethod);
                parmHrdMst[21] = new SqlParameter("@strDiscType", strDiscType);
                parmHrdMst[22] = new SqlParameter("@strCountryCode", strCountryCode);
                parmHrdMst[23] = new SqlParameter("@strVatRegNo", strVatRegNo);
                parmHrdMst[24] = new SqlParameter("@strBranchID", strBranchID);
                parmHrdMst[25] = new SqlParameter("@strStatementFont", strStatementFont);
                parmHrdMst[26] = new SqlParameter("@intStatFontSize", intStatFontSize);
                parmHrdMst[27] = new SqlParameter("@intPrePrint", intPrePrint);
                parmHrdMst[28] = new SqlParameter("@strGenlMessage", strGenlMessage);
                parmHrdMst[29] = new SqlParameter("@strStatementMethod", strStatementMethod);
                parmHrdMst[30] = new SqlParameter("@strRemittanceFont", strRemittanceFont);
                parmHrdMst[31] = new SqlParameter("@intRemitFontSize", intRemitFontSize);
                parmHrdMst[32] = new SqlParameter("@strNLControlCode", strNLControlCode);
                parmHrdMst[33] = new SqlParameter("@strNLSetlDiscCode", strNLSetlDiscCode);
                parmHrdMst[34] = new SqlParameter("@strNLVATCode", strNLVATCode);
                parmHrdMst[35] = new SqlParameter("@strNLBankCode", strNLBankCode);
                parmHrdMst[36] = new SqlParameter("@strNLCashCode", strNLCashCode);
                parmHrdMst[37] = new SqlParameter("@strNLAccLookup", strNLAccLookup);
                parmHrdMst[38] = new SqlParameter("@strNLAnal1Lookup", strNLAnal1Lookup);
                parmHrdMst[39] = new SqlParameter("@strNLAnal2Lookup", strNLAnal2Lookup);
                parmHrdMst[40] = new SqlParameter("@strNLAnal3Lookup", strNLAnal3Lookup);
                parmHrdMst[41] = new SqlParameter("@strLocalAnalName", strLocalAnalName);
                parmHrdMst[42] = new SqlParameter("@curLastSLJrnlNo", curLastSLJrnlNo);
                parmHrdMst[43] = new SqlParameter("@strCustComment1", strCustComment1);
                parmHrdMst[44] = new SqlParameter("@strCustComment2", strCustComment2);
                parmHrdMst[45] = new SqlParameter("@strNLForexFluctCode", strNLForexFluctCode);
                parmHrdMst[46] = new SqlParameter("@intTranRowCount", intTranRowCount);
                parmHrdMst[47] = new SqlParameter("@intDefaultReportType", intDefaultReportType);
                parmHrdMst[48] = new SqlParameter("@intFCConvertMethod", intFCConvertMethod);
                parmHrdMst[49] = new SqlParameter("@strBacsFileLocation", strBacsFileLocation);
                parmHrdMst[50] = new SqlParameter("@strBacsFileName", strBacsFileName);
                parmHrdMst[51] = new SqlParameter("@intBacsPrintType", intBacsPrintType);
                parmHrdMst[52] = new SqlParameter("@strCompBankAccNo", strCompBankAccNo);
                parmHrdMst[53] = new SqlParameter("@strCompAccName", strCompAccName);
                parmHrdMst[54] = new SqlParameter("@strCompSortCode", strCompSortCode);
                parmHrdMst[55] = new SqlParameter("@strBOBSCustNo", strBOBSCustNo);
                parmHrdMst[56] = new SqlParameter("@strBOBSApplNo", strBOBSApplNo);
                parmHrdMst[57] = new SqlParameter("@strApplicationName", strApplicationName);
                parmHrdMst[58] = new SqlParameter("@strDebitAccType", strDebitAccType);
                parmHrdMst[59] = new SqlParameter("@strBenefAccType", strBenefAccType);
                parmHrdMst[60] = new SqlParameter("@strDefaultPrintFont", strDefaultPrintFont);
                parmHrdMst[61] = new SqlParameter("@intFontSize", intFontSize);
                parmHrdMst[62] = new SqlParameter("@strFCAllocExchRateMethod", strFCAllocExchRateMethod);
                parmHrdMst[63] = new SqlParameter("@strSpareText1", strSpareText1);
                parmHrdMst[64] = new SqlParameter("@strSpareText2", strSpareText2);
                parmHrdMst[65] = new SqlParameter("@strSpareText3", strSpareText3);
                parmHrdMst[66] = new SqlParameter("@curSpareCurField", curSpareCurField);
                parmHrdMst[67] = new SqlParameter("@lngSpareNumberField", lngSpareNumberField);
                parmHrdMst[68] = new SqlParameter("@lngNextJournalToExport", lngNextJournalToExport);
                parmHrdMst[69] = new SqlParameter("@strDefaultSearchCol", strDefaultSearchCol);
                parmHrdMst[70] = new SqlParameter("@fIsAllocCrInChrono", fIsAllocCrInChrono);
                parmHrdMst[71] = new SqlParameter("@fIsUsePaymentTrack", fIsUsePaymentTrack);
                parmHrdMst[72] = new SqlParameter("@strWin2000StatFormName", strWin2000StatFormName);
                parmHrdMst[73] = new SqlParameter("@strWin2000RemitFormName", strWin2000RemitFormName);
                parmHrdMst[74] = new SqlParameter("@strWin2000ChqFormName", strWin2000ChqFormName);
                parmHrdMst[75] = new SqlParameter("@strStatPrinterName", strStatPrinterName);
                parmHrdMst[76] = new SqlParameter("@strRemitPrinterName", strRemitPrinterName);
                parmHrdMst[77] = new SqlParameter("@strSMTPServer", strSMTPServer);
                parmHrdMst[78] = new SqlParameter("@strReplyAddress", strReplyAddress);
                parmHrdMst[79] = new SqlParameter("@strSubjectLine", strSubjectLine);
                parmHrdMst[80] = new SqlParameter("@strCoverNote", strCoverNote);
                parmHrdMst[81] = new SqlParameter("@strAddlAttachFile", strAddlAttachFile);
                parmHrdMst[82] = new SqlParameter("@strAuditRep1File", strAuditRep1File);
                parmHrdMst[83] = new SqlParameter("@strAuditRep2File", strAuditRep2File);
                parmHrdMst[84] = new SqlParameter("@strTranListRep1File", strTranListRep1File);
                parmHrdMst[85] = new SqlParameter("@strTranListRep2File", strTranListRep2File);
                parmHrdMst[86] = new SqlParameter("@strStatRepFile", strStatRepFile);
                parmHrdMst[87] = new SqlParameter("@strFCStatRepFile", strFCStatRepFile);
                // The audit fields come from the session and the clock, not from the instance's
                // UserID, ModifiedOn or VerNo properties.
                parmHrdMst[88] = new SqlParameter("@strUserID", GlobalVeriables.UserID);
                parmHrdMst[89] = new SqlParameter("@datModifiedOn", DateTime.Now);
                parmHrdMst[90] = new SqlParameter("@strVerNo", GlobalVeriables.VersionNo);
                parmHrdMst[91] = new SqlParameter("@fIsAllowFuturePost", fIsAllowFuturePost);
                parmHrdMst[92] = new SqlParameter("@fIsAllowInstSearch", fIsAllowInstSearch);
                parmHrdMst[93] = new SqlParameter("@fIsAllowPrevPost", fIsAllowPrevPost);
                parmHrdMst[94] = new SqlParameter("@fIsAutoForexRate", fIsAutoForexRate);
                parmHrdMst[95] = new SqlParameter("@fIsBrowseFirst", fIsBrowseFirst);
                parmHrdMst[96] = new SqlParameter("@fIsBypassAnal", fIsBypassAnal);
                parmHrdMst[97] = new SqlParameter("@fIsConvertedFromAccord", fIsConvertedFromAccord);
                parmHrdMst[98] = new SqlParameter("@fIsFCDataTransfered", fIsFCDataTransfered);
                parmHrdMst[99] = new SqlParameter("@fIsFCPrefixConverted", fIsFCPrefixConverted);
                parmHrdMst[100] = new SqlParameter("@fIsFilterFirst", fIsFilterFirst);
                parmHrdMst[101] = new SqlParameter("@fIsInclEmailCustPrnt", fIsInclEmailCustPrnt);
                parmHrdMst[102] = new SqlParameter("@fIsLinkedWithNL", fIsLinkedWithNL);
                parmHrdMst[103] = new SqlParameter("@fIsOpenItem", fIsOpenItem);
                parmHrdMst[104] = new SqlParameter("@fIsPrintAddress", fIsPrintAddress);
                parmHrdMst[105] = new SqlParameter("@fIsPrintAging", fIsPrintAging);
                parmHrdMst[106] = new SqlParameter("@fIsPrintMessage", fIsPrintMessage);
                parmHrdMst[107] = new SqlParameter("@fISPrintSystemDate", fISPrintSystemDate);
                parmHrdMst[108] = new SqlParameter("@fIsRemitAdvice", fIsRemitAdvice);
                parmHrdMst[109] = new SqlParameter("@fIsReqFCAutoAlloc", fIsReqFCAutoAlloc);
                parmHrdMst[110] = new SqlParameter("@fIsReqMonthlyAge", fIsReqMonthlyAge);
                parmHrdMst[111] = new SqlParameter("@fIsReqSecAnal", fIsReqSecAnal);
                parmHrdMst[112] = new SqlParameter("@fIsReqThouSep", fIsReqThouSep);
                parmHrdMst[113] = new SqlParameter("@fIsSecAnalFromProdGroup", fIsSecAnalFromProdGroup);
                parmHrdMst[114] = new SqlParameter("@fIsShowFileStatistics", fIsShowFileStatistics);
                parmHrdMst[115] = new SqlParameter("@fIsShowNegInAge", fIsShowNegInAge);
                parmHrdMst[116] = new SqlParameter("@fIsShowRunBalInLC", fIsShowRunBalInLC);
                parmHrdMst[117] = new SqlParameter("@fIsShowStartupform", fIsShowStartupform);
                parmHrdMst[118] = new SqlParameter("@fIsSpareBooleanField1", fIsSpareBooleanField1);
                parmHrdMst[119] = new SqlParameter("@fIsSpareBooleanField2", fIsSpareBooleanField2);
                parmHrdMst[120] = new SqlParameter("@fIsUseECVat", fIsUseECVat);
                parmHrdMst[121] = new SqlParameter("@fIsUseTransDefa", fIsUseTransDefa);
                parmHrdMst[122] = new SqlParameter("@fIsIncludePDCInStatement", fIsIncludePDCInStatement);
                parmHrdMst[123] = new SqlParameter("@strNLWTCode", strNLWTCode);
                parmHrdMst[124] = new SqlParameter("@curWTRate", curWTRate);
                parmHrdMst[125] = new SqlParameter("@strSMTPPWD", strSMTPPWD);
                parmHrdMst[126] = new SqlParameter("@FaxServerLocation", FaxServerLocation);
                parmHrdMst[127] = new SqlParameter("@LastFaxno", LastFaxno);
                parmHrdMst[128] = new SqlParameter("@FisSubtotal", FisSubtotal);
                parmHrdMst[129] = new SqlParameter("@isUseOptionalRef", isUseOptionalRef);
                parmHrdMst[130] = new SqlParameter("@strAnalysis", strAnalysis);
                parmHrdMst[131] = new SqlParameter("@RemittanceEmailType", RemittanceEmailType);
                parmHrdMst[132] = new SqlParameter("@WarnBeforePosting", WarnBeforePosting);             
                parmHrdMst[133] = new SqlParameter("@fIsReprintRemit", ReprintRemit);
                parmHrdMst[134] = new SqlParameter("@fIsPass", FIsDocPass);
                parmHrdMst[135] = new SqlParameter("@strDocPassword", DocumentPassword);
                parmHrdMst[136] = new SqlParameter("@strReplyUserName", strReplyUserName);
                parmHrdMst[137] = new SqlParameter("@fIsSSL", fIsSSL);
                parmHrdMst[138] = new SqlParameter("@intPortNo", intPortNo);
                parmHrdMst[139] = new SqlParameter("@fIsTLS", fIsTLS);


                // PL updates tblPLOptions and every other module updates tblSLOptions.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strSLPLOptions = "Update tblPLOptions ";
                }
                else
                {
                    strSLPLOptions = "Update tblSLOptions ";
                }

                // The UPDATE has no WHERE clause, so every row of the options table receives these
                // values.
                strSLPLOptions += @" SET sngNLYearNo=@sngNLYearNo,strModuleDesc=@strModuleDesc,strStatCompName=@strStatCompName,strStatAddress1=@strStatAddress1,strStatAddress2=@strStatAddress2,strStatAddress3=@strStatAddress3,strStatAddress4=@strStatAddress4,strStatPhone1=@strStatPhone1,strStatPhone2=@strStatPhone2,strStatFax=@strStatFax,strStatEMail=@strStatEMail,strStatCompRegNo=@strStatCompRegNo,datAsAtDate=@datAsAtDate,datEndDate=@datEndDate,sngCrntPeriod=@sngCrntPeriod,sngAgePeriod1=@sngAgePeriod1,sngAgePeriod2=@sngAgePeriod2,
                                   sngAgePeriod3=@sngAgePeriod3,sngAgePeriod4=@sngAgePeriod4,sngAgePeriod5=@sngAgePeriod5,strAgeMethod=@strAgeMethod,strDiscType=@strDiscType,strCountryCode=@strCountryCode,strVatRegNo=@strVatRegNo,strBranchID=@strBranchID,strStatementFont=@strStatementFont,intStatFontSize=@intStatFontSize,intPrePrint=@intPrePrint,strGenlMessage=@strGenlMessage,strStatementMethod=@strStatementMethod,strNLControlCode=@strNLControlCode,
                                   strNLSetlDiscCode=@strNLSetlDiscCode,strNLVATCode=@strNLVATCode,strNLBankCode=@strNLBankCode,strNLCashCode=@strNLCashCode,strNLAccLookup=@strNLAccLookup,strNLAnal1Lookup=@strNLAnal1Lookup,strNLAnal2Lookup=@strNLAnal2Lookup,strNLAnal3Lookup=@strNLAnal3Lookup,strLocalAnalName=@strLocalAnalName,curLastSLJrnlNo=@curLastSLJrnlNo,strNLForexFluctCode=@strNLForexFluctCode,intTranRowCount=@intTranRowCount,intDefaultReportType=@intDefaultReportType,
                                   strBacsFileLocation=@strBacsFileLocation,strBacsFileName=@strBacsFileName,intBacsPrintType=@intBacsPrintType,strCompBankAccNo=@strCompBankAccNo,strCompAccName=@strCompAccName,strCompSortCode=@strCompSortCode,strBOBSCustNo=@strBOBSCustNo,strBOBSApplNo=@strBOBSApplNo,strApplicationName=@strApplicationName,strDefaultSearchCol=@strDefaultSearchCol,fIsAllocCrInChrono=@fIsAllocCrInChrono,fIsUsePaymentTrack=@fIsUsePaymentTrack,
            
                                   strSMTPServer=@strSMTPServer,strReplyAddress=@strReplyAddress,strSubjectLine=@strSubjectLine,strCoverNote=@strCoverNote,strUserID=@strUserID,datModifiedOn=@datModifiedOn,strVerNo=@strVerNo,fIsAllowFuturePost=@fIsAllowFuturePost,strAddlAttachFile=@strAddlAttachFile,
                                   fIsAllowInstSearch=@fIsAllowInstSearch,fIsAllowPrevPost=@fIsAllowPrevPost,fIsBypassAnal=@fIsBypassAnal,fIsInclEmailCustPrnt=@fIsInclEmailCustPrnt,fIsLinkedWithNL=@fIsLinkedWithNL,fIsPrintAddress=@fIsPrintAddress,fIsPrintAging=@fIsPrintAging,fIsPrintMessage=@fIsPrintMessage,
                                   fIsReqMonthlyAge=@fIsReqMonthlyAge,fIsReqSecAnal=@fIsReqSecAnal,fIsReqThouSep=@fIsReqThouSep,fIsSecAnalFromProdGroup=@fIsSecAnalFromProdGroup,fIsShowNegInAge=@fIsShowNegInAge,fIsSpareBooleanField1=@fIsSpareBooleanField1,fIsUseECVat=@fIsUseECVat,
                                   strSMTPPWD=@strSMTPPWD,isUseOptionalRef=@isUseOptionalRef,strAnalysis=@strAnalysis, isWarnBeforePosting=@WarnBeforePosting,fIsPass=@fIsPass,strDocPassword=@strDocPassword,strReplyUserName=@strReplyUserName,fIsSSL =@fIsSSL,intPortNo=@intPortNo,fIsTLS=@fIsTLS";                   

                if (GlobalVeriables.ModuleType == "PL")
                {
                    // Purchase-ledger options carry five extra columns, appended after the shared
                    // list and before execution.
                    strSLPLOptions += ",strDebitAccType=@strDebitAccType,strBenefAccType=@strBenefAccType,fIsRemitAdvice=@fIsRemitAdvice,RemittanceEmailType=@RemittanceEmailType,fIsReprintRemit = @fIsReprintRemit";
                }

                // The whole parameter array is sent with the statement, including entries whose
                // names appear only in the PL-only tail.
                SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSLPLOptions, parmHrdMst);

                // The second statement writes the nine transaction-default flags. Like the first,
                // it updates every row of tblPLTransDefaults for PL or of tblTransDefaults
                // otherwise.
                SqlParameter[] parTransDefa = new SqlParameter[9];

                parTransDefa[0] = new SqlParameter("@fIsDateInv", fIsDateInv);
                parTransDefa[1] = new SqlParameter("@fIsDateOthers", fIsDateOthers);
                parTransDefa[2] = new SqlParameter("@fIsDatePayt", fIsDatePayt);
                parTransDefa[3] = new SqlParameter("@fIsNarrInv", fIsNarrInv);
                parTransDefa[4] = new SqlParameter("@fIsNarrOthers", fIsNarrOthers);
                parTransDefa[5] = new SqlParameter("@fIsNarrPayt", fIsNarrPayt);
                parTransDefa[6] = new SqlParameter("@fIsRefInv", fIsRefInv);
                parTransDefa[7] = new SqlParameter("@fIsRefOthers", fIsRefOthers);
                parTransDefa[8] = new SqlParameter("@fIsRefPayt", fIsRefPayt);

                if (GlobalVeriables.ModuleType == "PL")
                {
                    strSLPLOptions = "Update tblPLTransDefaults ";
                }
                else
                {
                    strSLPLOptions = "Update tblTransDefaults ";
                }

                strSLPLOptions += @" SET fIsDateInv=@fIsDateInv,fIsDateOthers=@fIsDateOthers,fIsDatePayt=@fIsDatePayt,fIsNarrInv=@fIsNarrInv,fIsNarrOthers=@fIsNarrOthers,fIsNarrPayt=@fIsNarrPayt,fIsRefInv=@fIsRefInv,fIsRefOthers=@fIsRefOthers,fIsRefPayt=@fIsRefPayt";

                SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSLPLOptions, parTransDefa);
                // The module's control accounts are deleted and rebuilt from the current codes, so
                // the table follows the latest settings even when a code has been cleared.
                strSLPLOptions = "delete from tblControlAccounts where strModuleType='" + GlobalVeriables.ModuleType + "'";
                SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSLPLOptions);
                // The four codes are taken in a fixed order and each is inserted with intModuleId
                // 1 unless blank. With the VAT code blank, only three rows are written. A code
                // that appears in two slots is inserted twice.
                for (int i = 0; i < 4; i++)
                {
                    string strCntrlAcc1 = "";
                    switch (i)
                    {
                        case 0:
                            strCntrlAcc1 = strNLControlCode;
                            break;
                        case 1:
                            strCntrlAcc1 = strNLSetlDiscCode;
                            break;
                        case 2:
                            strCntrlAcc1 = strNLVATCode;
                            break;
                        case 3:
                            strCntrlAcc1 = strNLForexFluctCode;
                            break;
                    }
                    // Trim on a null code throws NullReferenceException, so all four control codes
                    // must be set, if only to empty strings.
                    if (strCntrlAcc1.Trim() != "")
                    {
                        strCntrlAcc = "insert into tblControlAccounts(strAccCode,intModuleId,strModuleType) values(@AccCode,1,'" + GlobalVeriables.ModuleType + "')";
                        SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strCntrlAcc, new SqlParameter("@AccCode", strCntrlAcc1));
                    }
                }
                string strCompInfo = "";
                // The module-name update runs on Connection.connXT, a different connection from
                // the rest of the method. Its scalar result is converted and then discarded.
                strCompInfo = "update tblCompDetail set strModuleName = @ModuleName where intCompId = " + ZalmeNia.DataAccess.GlobalVeriables.CompanyId.ToString() + " and strModuleType = '" + ZalmeNia.DataAccess.GlobalVeriables.ModuleType + "' ";
                Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text, strCompInfo, new SqlParameter("@ModuleName", this.strModuleDesc ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true when any row of the given table has the journal number as either its
        /// invoice or its payment journal. This method has no try block, so exceptions pass
        /// straight to the caller.
        /// </summary>
        public bool IsAllocated(decimal curSLJrnlNo, string tblName)
        {
            bool blnIsAllocated = false;
            DataSet dsAllocated = null;
            string strSQL = @"Select * from " + tblName + " where curInvJrnlNo = '" + curSLJrnlNo.ToString() + "' or curPaytJrnlNo ='" + curSLJrnlNo.ToString() + "' ";
            dsAllocated = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL);
            if (dsAllocated != null && dsAllocated.Tables[0].Rows.Count > 0)
            {
                blnIsAllocated = true;
            }
            else
            {
                blnIsAllocated = false;
            }
            return blnIsAllocated;
        }

        /// <summary>
        /// Returns true when the given table holds a row for this general-ledger journal with
        /// fIsCleared = 1. Uncleared rows alone give false.
        /// </summary>
        public bool IsReconcile(decimal curNLJrnlNo, string tblName)
        {
            bool blnIsReconcile = false;
            DataSet dsReconcile = null;
            string strSQL = @"Select * from " + tblName + " where curNlJrnlNo = '" + curNLJrnlNo.ToString() + "' and fIsCleared =1  ";
            dsReconcile = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL);
            if (dsReconcile != null && dsReconcile.Tables[0].Rows.Count > 0)
            {
                blnIsReconcile = true;
            }
            else
            {
                blnIsReconcile = false;
            }
            return blnIsReconcile;
        }

        /// <summary>
        /// Returns every column of the customer row with this code. The first table is empty when
        /// no such customer exists.
        /// </summary>
        public DataSet Check_Customer(string Customer)
        {
            try
            {
                string strSql = string.Empty;
                strSql = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@CustCode", Customer ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Lists SL or PL master rows whose currency is in the given list and is not the host
        /// currency, excluding mirror accounts. Each row also gets a MirrorAccCode column. The
        /// subquery compares C.strMirrorAccCode with the outer row's code, so every match carries
        /// that same code and DISTINCT reduces them to one value. The column therefore holds the
        /// row's own code when some account mirrors it, or NULL when none does.
        /// </summary>
        public DataSet RevalueAccounts(string prmstrCurString)
        {
            try
            {
                string strSql = string.Empty;
                string strCustSuppMaster = string.Empty;
                if (GlobalVeriables.ModuleType == "SL" )
                {
                    strCustSuppMaster = "tblCustomerMaster";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strCustSuppMaster = "tblPLCustomerMaster";
                }
                List<SqlParameter> curParams = new List<SqlParameter>();
                // The currency list is turned into parameter placeholders by BuildCurrencyInList,
                // so 'USD','EUR' becomes @CurCode0,@CurCode1.
                string curList = BuildCurrencyInList(prmstrCurString, curParams);
                strSql = "SELECT " + strCustSuppMaster + ".*,(SELECT DISTINCT C.strMirrorAccCode AS MirrorAccCode FROM " + strCustSuppMaster + " AS C " +
                              " WHERE C.strMirrorAccCode = " + strCustSuppMaster + ".strCustCode ) AS MirrorAccCode " +
                              " FROM  " + strCustSuppMaster + "  WHERE strCurCode <> (select strHostCurCode from tblNlOptions) AND strCurCode IN (" + curList + ") AND fIsMirrorAcc = 0 ";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, curParams.ToArray());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same currency filter for general-ledger accounts, limited to groups of type A or L and
        /// to accounts with fIsMirrorAcc 0. The inner join drops accounts whose group code has no
        /// match.
        /// </summary>
        public DataSet RevalueNLAccounts(string prmstrCurString)
        {
            try
            {
                string strSql = string.Empty;
                string strCustSuppMaster = string.Empty;
                List<SqlParameter> curParams = new List<SqlParameter>();
                string curList = BuildCurrencyInList(prmstrCurString, curParams);
                strSql = @"SELECT tblAccountMaster.* FROM tblAccountMaster 
                            INNER JOIN 
                            tblGroupMaster ON tblAccountMaster.strGroupCode =  tblGroupMaster.strGroupCode   
                            WHERE ((tblAccountMaster.strCurCode  <> (select strHostCurCode from tblNlOptions))  AND tblAccountMaster.strCurCode in (" + curList + ") AND tblAccountMaster.fIsMirrorAcc = 0)  AND (strGroupType = 'A' OR strGroupType = 'L') ";                    
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, curParams.ToArray());
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static string BuildCurrencyInList(string prmstrCurString, List<SqlParameter> parameters)
        {
            List<string> names = new List<string>();
            foreach (string item in (prmstrCurString ?? "").Split(','))
            {
                string code = item.Trim().Trim('\'').Trim();
                string name = "@CurCode" + parameters.Count.ToString();
                parameters.Add(new SqlParameter(name, code));
                names.Add(name);
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// Sums a caller-named amount column for one account over all periods up to and including
        /// periodNo of periodYear, skipping deleted rows. With periodNo 3 in year 7, it covers
        /// every period of earlier years and periods 1 to 3 of year 7. Runs inside the caller's
        /// transaction against tblTranHeader for SL or tblPLTranHeader for PL, and rounds the
        /// result to two places.
        /// </summary>
        public decimal mcurGetTranBalance(SqlTransaction tran, string prmstrCustCode, string prmstrTranAmtField, int periodNo, int periodYear)
        {
            try
            {
                decimal decTranBalance = 0;
                string strTranBalnceSql = string.Empty;
                DataSet dsCustTranBalance = null;
                string strTranTableName = string.Empty;

                if (GlobalVeriables.ModuleType == "SL")
                {
                    strTranTableName = "tblTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strTranTableName = "tblPLTranHeader";
                }

                // prmstrTranAmtField is placed into the text as a column expression, so it must
                // name a column of the chosen header table.
                strTranBalnceSql = "SELECT SUM(" + prmstrTranAmtField + ") AS TranBalance " +
                                    " FROM " + strTranTableName + " " +
                                    " WHERE strCustCode = @CustCode AND (intYearNo < " + periodYear.ToString() + " OR (sngPeriod <= " + periodNo.ToString() + " AND intYearNo = " + periodYear.ToString() + " )) " +
                                    "  AND " + strTranTableName + ".fIsDeleted = 0";

                dsCustTranBalance = SqlHelper.ExecuteDataset(tran, CommandType.Text, strTranBalnceSql, new SqlParameter("@CustCode", prmstrCustCode ?? ""));
                // SUM over no rows yields NULL, which reads as an empty string, so an account with
                // nothing posted returns 0.
                if (dsCustTranBalance != null && dsCustTranBalance.Tables[0].Rows.Count > 0 && dsCustTranBalance.Tables[0].Rows[0]["TranBalance"].ToString() != null && dsCustTranBalance.Tables[0].Rows[0]["TranBalance"].ToString().Trim() != "")
                {
                    decTranBalance = Math.Round(Convert.ToDecimal(dsCustTranBalance.Tables[0].Rows[0]["TranBalance"]), 2, MidpointRounding.AwayFromZero);
                }
                return decTranBalance;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a printable allocation report as a DataTable of strings. The main query takes
        /// transactions whose curSlJrnlNo equals the strSort1Field column of some link row,
        /// filtered by account, date and period ranges. For each transaction it adds one row with
        /// VAT and basic sums from strINVDetail, then one row per linked transaction found through
        /// strSort2Field, then a blank row. Two total rows and a final blank row close the table.
        /// </summary>
        public DataTable getInvoicePaymentAnalysis(string strSort1Field, string strSort2Field, string strTranTable, string strPaytTable, string strINVDetail, string fromCust, string toCust, string fromPeriod, string toPeriod, string fromDate, string toDate, bool chkInvoices)
        {
            try
            {
                DataTable dtReportData = new DataTable();
                string strSQL = string.Empty;
                // DISTINCT collapses the duplicate rows this join produces when one transaction
                // has several links. Sort1 holds the link's strSort1Field value, which equals the
                // transaction's curSlJrnlNo.
                strSQL = "Select DISTINCT " + strSort1Field + " AS Sort1," + strTranTable + ".* FROM " + strPaytTable + " , " + strTranTable + " where " +
                         strPaytTable + "." + strSort1Field + " = curSlJrnlNo ";

                // Each filter is added only when its input is non-blank, so an empty bound leaves
                // that side of the range open.
                if (fromCust.Trim() != "")
                {
                    strSQL += " AND " + strTranTable + ".strCustCode >= @FromCust ";
                }
                if (toCust.Trim() != "")
                {
                    strSQL += " AND " + strTranTable + ".strCustCode <= @ToCust ";
                }
                if (fromDate.Trim() != "")
                {
                    // The date is parsed with the current culture and written back in
                    // month/day/year order. An unparsable string throws FormatException.
                    string fdate = Convert.ToDateTime(fromDate).ToString("MM/dd/yyyy");
                    strSQL += "AND datTranDate >= '" + fdate + "' ";
                }
                if (toDate.Trim() != "")
                {
                    string tdate = Convert.ToDateTime(toDate).ToString("MM/dd/yyyy");
                    strSQL += "AND datTranDate <= '" + tdate + "' ";
                }

                // Defaults of 12 periods and single currency apply when tblNlOptions has no row or
                // holds blank values.
                int intNoOfPeriods = 12;
                bool reqMultiCurr = false;
                DataSet dsNlOptions = null;
                string strNlOptions = "select * from tblNlOptions";
                dsNlOptions = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strNlOptions);
                if (dsNlOptions != null && dsNlOptions.Tables[0].Rows.Count > 0)
                {
                    if (dsNlOptions.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                    {
                        intNoOfPeriods = Convert.ToInt32(dsNlOptions.Tables[0].Rows[0]["intNoOfPeriods"]);
                    }
                    // Multi-currency mode adds three base-currency columns. For rows with a
                    // non-zero foreign total, it also switches the plain amount columns to
                    // foreign-currency values.
                    if (dsNlOptions.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && Convert.ToBoolean(dsNlOptions.Tables[0].Rows[0]["fIsReqMultiCur"]))
                    {
                        reqMultiCurr = true;
                    }
                    else
                    {
                        reqMultiCurr = false;
                    }
                }

                int intFromPeriod = 1;
                int intToPeriod = 12;
                int intFromYear = 2016;
                int intToYear = 2017;
                // Periods arrive as period/year strings, and the filter joins three ranges. The
                // first runs from the start period to year end, or to the end period when both
                // years match. The second covers every whole year strictly between the two, and
                // the third the end year up to the end period. For 11/7 to 02/8 with 12 periods
                // this gives periods 11 to 12 of year 7 and periods 1 to 2 of year 8. For 03/7 to
                // 05/7 it gives periods 3 to 5 of year 7 only, because the other two ranges need a
                // year after 7.
                if (fromPeriod.Trim() != "" && toPeriod.Trim() != "")
                {
                    string[] strFrmPeriods = fromPeriod.Split('/');
                    intFromPeriod = Convert.ToInt32(strFrmPeriods[0]);
                    intFromYear = Convert.ToInt32(strFrmPeriods[1]);

                    string[] strToPeriods = toPeriod.Split('/');
                    intToPeriod = Convert.ToInt32(strToPeriods[0]);
                    intToYear = Convert.ToInt32(strToPeriods[1]);

                    strSQL += "AND  (( sngPeriod >= " + intFromPeriod.ToString() + " AND sngPeriod <= " + (intFromYear == intToYear ? intToPeriod : intNoOfPeriods).ToString() + " AND intYearNo = " + intFromYear.ToString() +
                            ") OR (intYearNo < " + intToYear.ToString() + " AND intYearNo > " + intFromYear.ToString() +
                            ") OR (sngPeriod <= " + intToPeriod.ToString() + " AND intYearNo = " + intToYear.ToString() + " AND intYearNo > " + intFromYear.ToString() + "))";
                }

                DataSet ds = null;
                // Both range placeholders are supplied on every run, even when a blank bound has
                // left its clause out of the text.
                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@FromCust", fromCust), new SqlParameter("@ToCust", toCust));
                decimal totPaytAmt = 0.00M;
                decimal totPaytAmtBC = 0.00M;
                decimal totInvAmt = 0.00M;
                decimal totInvAmtBC = 0.00M;
                // Columns are created only when rows exist, so with no matching transactions the
                // caller gets a table with no columns.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    string strCustSupp = string.Empty;
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        strCustSupp = "Customer";
                    }
                    else
                    {
                        strCustSupp = "Supplier";
                    }

                    // The first column is titled Customer for SL and Supplier for every other
                    // module.
                    dtReportData.Columns.Add(strCustSupp, typeof(string));
                    dtReportData.Columns.Add("Entry No.", typeof(string));
                    dtReportData.Columns.Add("Date", typeof(string));
                    dtReportData.Columns.Add("Period", typeof(string));
                    dtReportData.Columns.Add("Type", typeof(string));
                    dtReportData.Columns.Add("Reference", typeof(string));
                    dtReportData.Columns.Add("Description", typeof(string));
                    dtReportData.Columns.Add("VAT Amount", typeof(string));
                    dtReportData.Columns.Add("Basic Amt.", typeof(string));
                    dtReportData.Columns.Add("Amount", typeof(string));
                    dtReportData.Columns.Add("Allocated", typeof(string));
                    dtReportData.Columns.Add("O/S", typeof(string));
                    if (reqMultiCurr)
                    {
                        dtReportData.Columns.Add("Amount(BC)", typeof(string));
                        dtReportData.Columns.Add("Allocated(BC)", typeof(string));
                        dtReportData.Columns.Add("O/S(BC)", typeof(string));
                    }
                    // Each main row appends, in order, itself, its linked rows and one blank row.
                    foreach (DataRow datarow in ds.Tables[0].Rows)
                    {
                        DataRow dr = dtReportData.NewRow();
                        if (datarow["strCustCode"].ToString().Trim() != "")
                        { dr[strCustSupp] = datarow["strCustCode"].ToString(); }
                        // Entry numbers and periods are formatted for display. A Sort1 of 1005.00
                        // shows as 1005, and period 3 of year 7 shows as 03/7.
                        if (datarow["Sort1"].ToString() != "")
                        { dr["Entry No."] = Convert.ToInt32(datarow["Sort1"]).ToString(); }
                        if (datarow["datTranDate"].ToString() != "")
                        { dr["Date"] = Convert.ToDateTime(datarow["datTranDate"].ToString()).ToShortDateString(); }
                        if (datarow["sngPeriod"].ToString() != "" && datarow["intYearNo"].ToString() != "")
                        {
                            int period = Convert.ToInt32(datarow["sngPeriod"]);
                            dr["Period"] = period.ToString().PadLeft(2, '0') + "/" + datarow["intYearNo"].ToString();
                        }
                        if (datarow["strSecondDocType"].ToString() != "")
                        { dr["Type"] = datarow["strSecondDocType"].ToString(); }
                        // The voucher reference and description are preferred. Folio values are
                        // used only when the voucher ones are empty.
                        if (datarow["strVouchRef"].ToString() != "")
                        { dr["Reference"] = datarow["strVouchRef"].ToString(); }
                        else if (datarow["strFolioRef"].ToString() != "")
                        { dr["Reference"] = datarow["strFolioRef"].ToString(); }
                        if (datarow["strVouchDesc"].ToString() != "")
                        { dr["Description"] = datarow["strVouchDesc"].ToString(); }
                        else if (datarow["strFolioDesc"].ToString() != "")
                        { dr["Description"] = datarow["strFolioDesc"].ToString(); }

                        string strINVDetailSQL = string.Empty;
                        // Sums the VAT and basic amounts in the detail table for this journal. A
                        // journal with no detail lines yields NULL sums and leaves both cells
                        // empty.
                        strINVDetailSQL = "Select sum(curVATAmount) as VATAmount , sum(curBasicInvAmount) as BasicAmount from " + strINVDetail + " where curSLJrnlNo = " + datarow["Sort1"].ToString();
                        DataSet dsINVDetail = null;
                        dsINVDetail = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strINVDetailSQL);
                        if (dsINVDetail != null && dsINVDetail.Tables[0].Rows.Count > 0)
                        {
                            if (dsINVDetail.Tables[0].Rows[0]["VATAmount"].ToString() != "")
                            { dr["VAT Amount"] = Math.Round(Convert.ToDecimal(dsINVDetail.Tables[0].Rows[0]["VATAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                            if (dsINVDetail.Tables[0].Rows[0]["BasicAmount"].ToString() != "")
                            { dr["Basic Amt."] = Math.Round(Convert.ToDecimal(dsINVDetail.Tables[0].Rows[0]["BasicAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                        }

                        // A row shows foreign-currency figures in Amount, Allocated and O/S, and
                        // base figures in the (BC) columns, only in multi-currency mode with a
                        // non-zero foreign total. Otherwise the base figures go in the plain
                        // columns and the (BC) columns stay empty.
                        if (reqMultiCurr && datarow["curFCTotalTranAmount"].ToString() != "" && Convert.ToDecimal(datarow["curFCTotalTranAmount"].ToString()) != new decimal(00.00))
                        {
                            if (datarow["curTotalTranAmount"].ToString() != "")
                            { dr["Amount(BC)"] = Math.Round(Convert.ToDecimal(datarow["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                            if (datarow["curAllocAmount"].ToString() != "")
                            { dr["Allocated(BC)"] = Math.Round(Convert.ToDecimal(datarow["curAllocAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                            if (datarow["curUnAdjustAmount"].ToString() != "")
                            { dr["O/S(BC)"] = Math.Round(Convert.ToDecimal(datarow["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }

                            if (datarow["curFCTotalTranAmount"].ToString() != "")
                            { dr["Amount"] = Math.Round(Convert.ToDecimal(datarow["curFCTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                            if (datarow["curFCAllocAmount"].ToString() != "")
                            { dr["Allocated"] = Math.Round(Convert.ToDecimal(datarow["curFCAllocAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                            if (datarow["curFCUnAdjustAmount"].ToString() != "")
                            { dr["O/S"] = Math.Round(Convert.ToDecimal(datarow["curFCUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                            // chkInvoices sets the role of the main rows: when true they count as
                            // invoices and their linked rows as payments, and when false the other
                            // way round. An empty Amount is written as 0.00 before being added, so
                            // an Amount of 250.00 followed by an empty one adds 250.00 to the
                            // total.
                            if (chkInvoices)
                            {
                                if (dr["Amount"].ToString() == "")
                                {
                                    dr["Amount"] = "0.00";
                                }
                                totInvAmt += Convert.ToDecimal(dr["Amount"]);
                                if (dr["Amount(BC)"].ToString() == "")
                                {
                                    dr["Amount(BC)"] = "0.00";
                                }
                                totInvAmtBC += Convert.ToDecimal(dr["Amount(BC)"]);
                            }
                            else
                            {
                                if (dr["Amount"].ToString() == "")
                                {
                                    dr["Amount"] = "0.00";
                                }
                                totPaytAmt += Convert.ToDecimal(dr["Amount"]);

                                if (dr["Amount(BC)"].ToString() == "")
                                {
                                    dr["Amount(BC)"] = "0.00";
                                }
                                totPaytAmtBC += Convert.ToDecimal(dr["Amount(BC)"]);
                            }
                        }
                        else
                        {
                            // Single-currency path: only the base figures are shown, and only the
                            // plain total for the chosen side is updated.
                            if (datarow["curTotalTranAmount"].ToString() != "")
                            { dr["Amount"] = Math.Round(Convert.ToDecimal(datarow["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                            if (datarow["curAllocAmount"].ToString() != "")
                            { dr["Allocated"] = Math.Round(Convert.ToDecimal(datarow["curAllocAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                            if (datarow["curUnAdjustAmount"].ToString() != "")
                            { dr["O/S"] = Math.Round(Convert.ToDecimal(datarow["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                            if (chkInvoices)
                            {
                                if (dr["Amount"].ToString() == "")
                                {
                                    dr["Amount"] = "0.00";
                                }
                                totInvAmt += Convert.ToDecimal(dr["Amount"]);
                            }
                            else
                            {
                                if (dr["Amount"].ToString() == "")
                                {
                                    dr["Amount"] = "0.00";
                                }
                                totPaytAmt += Convert.ToDecimal(dr["Amount"]);
                            }
                        }
                        dtReportData.Rows.Add(dr);

                        string strTranSQL = "";
                        DataSet dsTran = null;
                        // Linked rows are the transactions whose curSlJrnlNo equals strSort2Field
                        // of a link row whose strSort1Field is this row's Sort1. The link's
                        // curAmount and curFCAmount serve as the allocated figures. The same
                        // account, date and period filters as the main query are appended.
                        strTranSQL = "Select " + strTranTable + ".*, curAmount,curFCAmount FROM " + strTranTable + "," + strPaytTable + " where " + strTranTable + ".curSlJrnlNo = " + strPaytTable + "." + strSort2Field +
                                   " AND " + strSort1Field + " = " + datarow["Sort1"].ToString() + " AND curSlJrnlNo IN (Select " + strSort2Field + " AS Sort2 FROM " + strPaytTable + " WHERE " + strSort1Field + " = " + datarow["Sort1"].ToString() + ")";

                        if (fromCust.Trim() != "")
                        {
                            strTranSQL += " AND " + strTranTable + ".strCustCode >= @FromCust ";
                        }
                        if (toCust.Trim() != "")
                        {
                            strTranSQL += " AND " + strTranTable + ".strCustCode <= @ToCust ";
                        }
                        if (fromDate.Trim() != "")
                        {
                            string fdate = Convert.ToDateTime(fromDate).ToString("MM/dd/yyyy");
                            strTranSQL += "AND datTranDate >= '" + fdate + "' ";
                        }
                        if (toDate.Trim() != "")
                        {
                            string tdate = Convert.ToDateTime(toDate).ToString("MM/dd/yyyy");
                            strTranSQL += "AND datTranDate <= '" + tdate + "' ";
                        }
                        if (fromPeriod.Trim() != "" && toPeriod.Trim() != "")
                        {
                            strTranSQL += "AND  (( sngPeriod >= " + intFromPeriod.ToString() + " AND sngPeriod <= " + (intFromYear == intToYear ? intToPeriod : intNoOfPeriods).ToString() + " AND intYearNo = " + intFromYear.ToString() +
                            ") OR (intYearNo < " + intToYear.ToString() + " AND intYearNo > " + intFromYear.ToString() +
                            ") OR (sngPeriod <= " + intToPeriod.ToString() + " AND intYearNo = " + intToYear.ToString() + " AND intYearNo > " + intFromYear.ToString() + "))";
                        }
                        dsTran = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strTranSQL, new SqlParameter("@FromCust", fromCust), new SqlParameter("@ToCust", toCust));
                        if (dsTran != null && dsTran.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow row in dsTran.Tables[0].Rows)
                            {
                                DataRow r = dtReportData.NewRow();
                                if (row["curSlJrnlNo"].ToString() != "")
                                { r["Entry No."] = Convert.ToInt32(row["curSlJrnlNo"]).ToString(); }
                                if (row["datTranDate"].ToString() != "")
                                { r["Date"] = Convert.ToDateTime(row["datTranDate"].ToString()).ToShortDateString(); }
                                if (row["sngPeriod"].ToString() != "" && row["intYearNo"].ToString() != "")
                                {
                                    int period1 = Convert.ToInt32(row["sngPeriod"]);
                                    r["Period"] = period1.ToString().PadLeft(2, '0') + "/" + row["intYearNo"].ToString();
                                }
                                // The Type column of each linked row repeats the main row's
                                // strSecondDocType, not the linked transaction's own.
                                if (datarow["strSecondDocType"].ToString() != "")
                                { r["Type"] = datarow["strSecondDocType"].ToString(); }
                                if (row["strVouchRef"].ToString() != "")
                                { r["Reference"] = row["strVouchRef"].ToString(); }
                                else if (row["strFolioRef"].ToString() != "")
                                { r["Reference"] = row["strFolioRef"].ToString(); }
                                if (row["strVouchDesc"].ToString() != "")
                                { r["Description"] = row["strVouchDesc"].ToString(); }
                                else if (row["strFolioDesc"].ToString() != "")
                                { r["Description"] = row["strFolioDesc"].ToString(); }

                                // Same column choice as for the main row, except that Allocated
                                // takes the link amount rather than the transaction's total
                                // allocation. The totals go to the side opposite the main row's.
                                if (reqMultiCurr && row["curFCTotalTranAmount"].ToString() != "" && Convert.ToDecimal(row["curFCTotalTranAmount"].ToString()) != new decimal(00.00))
                                {
                                    if (row["curFCTotalTranAmount"].ToString() != "")
                                    { r["Amount"] = Math.Round(Convert.ToDecimal(row["curFCTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                                    if (row["curFCAmount"].ToString() != "")
                                    { r["Allocated"] = Math.Round(Convert.ToDecimal(row["curFCAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                                    if (row["curFCUnAdjustAmount"].ToString() != "")
                                    { r["O/S"] = Math.Round(Convert.ToDecimal(row["curFCUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                                    if (row["curTotalTranAmount"].ToString() != "")
                                    { r["Amount(BC)"] = Math.Round(Convert.ToDecimal(row["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                                    if (row["curAmount"].ToString() != "")
                                    { r["Allocated(BC)"] = Math.Round(Convert.ToDecimal(row["curAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                                    if (row["curUnAdjustAmount"].ToString() != "")
                                    { r["O/S(BC)"] = Math.Round(Convert.ToDecimal(row["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }

                                    if (chkInvoices)
                                    {
                                        if (r["Amount"].ToString() == "")
                                        {
                                            r["Amount"] = "0.00";
                                        }
                                        totPaytAmt += Convert.ToDecimal(r["Amount"]);
                                        if (r["Amount(BC)"].ToString() == "")
                                        {
                                            r["Amount(BC)"] = "0.00";
                                        }
                                        totPaytAmtBC += Convert.ToDecimal(r["Amount(BC)"]);
                                    }
                                    else
                                    {
                                        if (r["Amount"].ToString() == "")
                                        {
                                            r["Amount"] = "0.00";
                                        }
                                        totInvAmt += Convert.ToDecimal(r["Amount"]);
                                        if (r["Amount(BC)"].ToString() == "")
                                        {
                                            r["Amount(BC)"] = "0.00";
                                        }
                                        totInvAmtBC += Convert.ToDecimal(r["Amount(BC)"]);
                                    }
                                }
                                else
                                {
                                    if (row["curTotalTranAmount"].ToString() != "")
                                    { r["Amount"] = Math.Round(Convert.ToDecimal(row["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                                    if (row["curAmount"].ToString() != "")
                                    { r["Allocated"] = Math.Round(Convert.ToDecimal(row["curAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }
                                    if (row["curUnAdjustAmount"].ToString() != "")
                                    { r["O/S"] = Math.Round(Convert.ToDecimal(row["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString(); }

                                    if (chkInvoices)
                                    {
                                        if (r["Amount"].ToString() == "")
                                        {
                                            r["Amount"] = "0.00";
                                        }
                                        totPaytAmt += Convert.ToDecimal(r["Amount"]);
                                    }
                                    else
                                    {
                                        if (r["Amount"].ToString() == "")
                                        {
                                            r["Amount"] = "0.00";
                                        }
                                        totInvAmt += Convert.ToDecimal(r["Amount"]);
                                    }
                                }
                                dtReportData.Rows.Add(r);
                            }
                        }
                        // An empty row separates each group of main and linked rows.
                        dtReportData.Rows.Add();
                    }
                    // Total rows put their label in Amount and the value in Allocated. The (BC)
                    // totals are added only when multi-currency mode is on and the first main row
                    // has a non-zero foreign total, whatever the other rows hold.
                    DataRow drtot = dtReportData.NewRow();                    
                        drtot["Amount"] = "Total Payment";
                        drtot["Allocated"] = Math.Round(totPaytAmt, 2, MidpointRounding.AwayFromZero);

                    if (reqMultiCurr && ds.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString() != "" && Convert.ToDecimal(ds.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString()) != new decimal(00.00))
                    {
                        drtot["Amount(BC)"] = "Total Payment (BC)";
                        drtot["Allocated(BC)"] = Math.Round(totPaytAmtBC, 2, MidpointRounding.AwayFromZero);
                    }
                    dtReportData.Rows.Add(drtot);

                    DataRow drINVtot = dtReportData.NewRow();
                    drINVtot["Amount"] = "Total Invoice";
                    drINVtot["Allocated"] = Math.Round(totInvAmt, 2, MidpointRounding.AwayFromZero);
                    if (reqMultiCurr && ds.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString() != "" && Convert.ToDecimal(ds.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString()) != new decimal(00.00))
                    {
                        drINVtot["Amount(BC)"] = "Total Invoice (BC)";
                        drINVtot["Allocated(BC)"] = Math.Round(totInvAmtBC, 2, MidpointRounding.AwayFromZero);
                    }
                    dtReportData.Rows.Add(drINVtot);
                    dtReportData.Rows.Add();
                    // AcceptChanges marks all added rows as unchanged, so the returned table
                    // reports no pending changes.
                    dtReportData.AcceptChanges();
                }
                return dtReportData;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataSet getDisputeList(string strCustCode)
        {
            try
            {
                string strTranTbl = "";
                if (GlobalVeriables.ModuleType == "SL")
                {
                    strTranTbl = "tblTranHeader";
                }
                else
                {
                    strTranTbl = "tblPLTranHeader";
                }

                string strSQLDispute = "Select curSlJrnlNo,datTranDate as Date,strSecondDocType as Type,(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Reference,(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description," +
                                        "curTotalTranAmount as Amount,curUnAdjustAmount as Outstanding,fIsDisputed " +
                                        " FROM " + strTranTbl + " WHERE strCustCode = @CustCode " +
                                        "AND curUnAdjustAmount <> 0  AND fIsDeleted = 0 ";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQLDispute, new SqlParameter("@CustCode", strCustCode ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets fIsDisputed to 1 or 0 for one journal number within the caller's transaction. The
        /// result comes from ExecuteScalar on an UPDATE, which produces no result set, so the
        /// scalar is null and Convert.ToBoolean returns false. A failure shows up only as the
        /// rethrown exception.
        /// </summary>
        public bool updateDisputeItem(SqlTransaction tran, bool isDisputed, decimal slJrnlNo)
        {
            try
            {
                string strTranTbl = "";
                if (GlobalVeriables.ModuleType == "SL")
                {
                    strTranTbl = "tblTranHeader";
                }
                else
                {
                    strTranTbl = "tblPLTranHeader";
                }
                // Convert.ToInt16 turns the flag into 1 or 0, and the journal number is written
                // with decimal.ToString.
                string strSQl = "update " + strTranTbl + " set fIsDisputed= " + Convert.ToInt16(isDisputed) + " where curSlJrnlNo = " + slJrnlNo + " ";
                return Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSQl));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Assignment
        /// <summary>
        /// Helper that updateRemittanceEmailSetting uses to run its UPDATE. A new one is created
        /// with each instance.
        /// </summary>
        Utils objUtils = new Utils();
        #endregion
    }
}
