/*
 * Reads and writes NL account rows, NL option settings, TB sub-totals, group and bank-rule lists,
 * and transaction listings in SQL Server, and exports DataTables to Excel workbooks. A form fills
 * the instance's properties and then calls Update, UpdateNLOptions or UpdateAddTBSubTotals, which
 * turn those properties into named SqlParameters. Read methods return DataSets through SqlHelper,
 * mostly on Connection.conn, while company header, defaults and module rows are written through
 * Connection.connXT. Before the number of periods is changed, ValidationOfPeriod asks the user to
 * confirm and uses checkPeriodNoExist to refuse a count below the highest posted period. The three
 * export methods build a workbook in the same fixed order (header rows, then captions, then data,
 * then an optional footer), save it as .xlsx and quit Excel.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Works as a property bag and as the data access object at once: a caller sets only the
    /// properties that the method it calls reads, then calls that method on the same instance.
    /// </summary>
    class NLAccListProperties
    {
        /// <summary>
        /// Read only by the first ExportToExel overload. When true, that overload writes no caption
        /// text and applies neither the text format to string columns nor the "0.00" format to data
        /// cells; it only draws the caption row borders.
        /// </summary>
        public bool isHideColumn;
        #region  NL Account listing Properties
        /// <summary>
        /// The account fields below map to tblAccountMaster columns. Update sends NLAccName through
        /// OrderNo, except LastStatDate, ModifiedOn, TimeStamp, YearNo, YTDDr and YTDCr, and takes
        /// the key from its strAccCode argument, not from this property.
        /// </summary>
        public string NLAccCode 
        {
            get;
            set;
        }
        public string NLAccName 
        {
            get;
            set;
        }
        public string Groupcode 
        {
            get;
            set;
        }
        public string CurCode 
        {
            get;
            set;
        }
        /// <summary>
        /// Update sends this through Convert.ToByte, so a value outside 0 to 255 throws
        /// OverflowException before any SQL runs.
        /// </summary>
        public int MirrorAcc 
        {
            get;
            set;
        }
        public string MAccCode 
        {
            get;
            set;
        }
        public string AGroupCode 
        {
            get;
            set;
        }
        public decimal StatBalance 
        {
            get;
            set;
        }
        public DateTime LastStatDate 
        {
            get;
            set;
        }
        /// <summary>
        /// Converted with Convert.ToByte in Update, so it shares MirrorAcc's 0 to 255 range.
        /// </summary>
        public int RecSource 
        {
            get;
            set;
        }
        public string UserID 
        {
            get;
            set;
        }
        public DateTime ModifiedOn 
        {
            get;
            set;
        }
        public string VerNo 
        {
            get;
            set;
        }
        public decimal OrderNo 
        {
            get;
            set;
        }
        public string TimeStamp 
        {
            get;
            set;
        }
        public int YearNo 
        {
            get;
            set;
        }
        public decimal YTDDr 
        {
            get;
            set;
        }
        public decimal YTDCr
        {
            get;
            set;
        }
        #endregion

        #region NlOption Properties
        /// <summary>
        /// UpdateNLOptions writes this to tblCompDetail for the NL module row, with null turned
        /// into an empty string. It does not set it in tblNlOptions.
        /// </summary>
        public string strModuleName 
        {
            get;
            set;
        }
        /// <summary>
        /// UpdateNLOptions writes the company name, address, phone, fax, e-mail and registration
        /// fields twice: to tblNlOptions, and to the tblCompHeader row whose intCompId equals
        /// GlobalVeriables.CompanyId.
        /// </summary>
        public string strCompName 
        {
            get;
            set;
        }
        public string strCompShort 
        {
            get;
            set;
        }
        public string strAddress1 
        {
            get;
            set;
        }
        public string strAddress2 
        {
            get;
            set;
        }
        public string strAddress3 
        {
            get;
            set;
        }
        public string strAddress4 
        {
            get;
            set;
        }
        public string strPhone1 
        {
            get;
            set;
        }
        public string strPhone2 
        {
            get;
            set;
        }
        public string strFax 
        {
            get;
            set;
        }
        public string strEMail 
        {
            get;
            set;
        }
        public string strVatRegNo 
        {
            get;
            set;
        }
        public string strCompanyRegNo 
        {
            get;
            set;
        }
        /// <summary>
        /// The year start and end dates and intNoOfPeriods are also copied into the tblCompDefaults
        /// row of the current company by UpdateNLOptions.
        /// </summary>
        public DateTime? datYrStartDate 
        {
            get;
            set;
        }
        public DateTime? datYrEndDate 
        {
            get;
            set;
        }
        /// <summary>
        /// ValidationOfPeriod is the check in this class for changing this value. UpdateNLOptions
        /// and UpdateNoOfPeriods store it without checking it again.
        /// </summary>
        public int intNoOfPeriods 
        {
            get;
            set;
        }
        public string strHostCurCode 
        {
            get;
            set;
        }
        public DateTime datAsAtDate 
        {
            get;
            set;
        }
        public decimal curLastJrnlNo 
        {
            get;
            set;
        }
        public int intCrntYear 
        {
            get;
            set;
        }
        public int intCrntPeriod 
        {
            get;
            set;
        }
        public DateTime? datLastTranDate 
        {
            get;
            set;
        }
        public int intNlAnalCode1Size 
        {
            get;
            set;
        }
        public int intNlAnalCode2Size 
        {
            get;
            set;
        }
        public int intNlAnalCode3Size 
        {
            get;
            set;
        }
        public string strNlAnalDesc1 
        {
            get;
            set;
        }
        public string strNlAnalDesc2 
        {
            get;
            set;
        }
        public string strNlAnalDesc3 
        {
            get;
            set;
        }
        /// <summary>
        /// These four account codes also drive the rebuild of tblControlAccounts in
        /// UpdateNLOptions. Each must be non-null there, because Trim is called on it.
        /// </summary>
        public string strRetainProfitAccCode 
        {
            get;
            set;
        }
        public string strRcptVatAccCode 
        {
            get;
            set;
        }
        public string strPaytVatAccCode 
        {
            get;
            set;
        }
        public string strForexFluctAccCode 
        {
            get;
            set;
        }
        public int intTranRowCount 
        {
            get;
            set;
        }
        public int intMaxSubGroups 
        {
            get;
            set;
        }
        public string strFinancialColumn1 
        {
            get;
            set;
        }
        public string strFinanCialColumn2 
        {
            get;
            set;
        }
        public string strFinancialColumn3 
        {
            get;
            set;
        }
        public string strFinancialColumn4 
        {
            get;
            set;
        }
        public string strFinancialColumn5 
        {
            get;
            set;
        }
        public string strFinancialColumn6 
        {
            get;
            set;
        }
        public string strConvMethod 
        {
            get;
            set;
        }
        public int intDefaultReportType 
        {
            get;
            set;
        }
        public string strDefaultPrintFont 
        {
            get;
            set;
        }
        /// <summary>
        /// Declared as string even though its name and column carry an int prefix; it is passed to
        /// SqlParameter as a string.
        /// </summary>
        public string intFontSize 
        {
            get;
            set;
        }
        public string strSpareText1 
        {
            get;
            set;
        }
        public string strSpareText2 
        {
            get;
            set;
        }
        public string strSpareText3 
        {
            get;
            set;
        }
        public decimal curSpareCurField 
        {
            get;
            set;
        }
        public string lngSpareNumberField 
        {
            get;
            set;
        }
        public string lngNextJournalToExport 
        {
            get;
            set;
        }
        public string strDefaultSearchCol 
        {
            get;
            set;
        }
        public string strLastVATRecStPrd 
        {
            get;
            set;
        }
        public string strLastVATRecEndPrd 
        {
            get;
            set;
        }
        public string strTranListRepFile 
        {
            get;
            set;
        }
        public string strTrialBalRepFile 
        {
            get;
            set;
        }
        /// <summary>
        /// The fIs flags are ints, not bools, and are sent as int parameters. Going by the column
        /// names, callers hold them as 0 or 1.
        /// </summary>
        public int fIsAllowInstSearch 
        {
            get;
            set;
        }
        public int fIsAllowPostFutureYear 
        {
            get;
            set;
        }
        public int fIsAllowPostPrevYear 
        {
            get;
            set;
        }
        public int fIsAutoForexRate 
        {
            get;
            set;
        }
        public int fIsBrowseFirst 
        {
            get;
            set;
        }
        public int fIsCompInfoTransfered 
        {
            get;
            set;
        }
        public int fIsFCDataTransfered 
        {
            get;
            set;
        }
        public int fIsFCPrefixConverted 
        {
            get;
            set;
        }
        public int fIsFiltFirst 
        {
            get;
            set;
        }
        public int fIsMergedDatabase 
        {
            get;
            set;
        }
        public int fIsReqMultiCur 
        {
            get;
            set;
        }
        public int fIsReqNlAnal 
        {
            get;
            set;
        }
        public int fIsReqThouSep 
        {
            get;
            set;
        }
        public int fIsShowFileStatistics 
        {
            get;
            set;
        }
        public int fIsShowStartupform 
        {
            get;
            set;
        }
        public int fIsSpareBooleanField1 
        {
            get;
            set;
        }
        public int fIsSpareBooleanField2 
        {
            get;
            set;
        }
        public int fIsSysDatePrint 
        {
            get;
            set;
        }
        public int fIsAllowPostFuturePeriod 
        {
            get;
            set;
        }
        public int fIsAllowPostPrevPeriod 
        {
            get;
            set;
        }
        public int fIsIncludeJrnlVAT 
        {
            get;
            set;
        }
        public int fIsLandscapePaper 
        {
            get;
            set;
        }
        public int fIsShowCurrentBalance 
        {
            get;
            set;
        }
        #endregion

        #region TBSubTotal Properties

        /// <summary>
        /// Read by UpdateAddTBSubTotals. strTBGroupCode is both the value written and the key of
        /// the row that an edit updates.
        /// </summary>
        public string strTBGroupCode 
        {
            get;
            set;
        }
        public string strTBGroupDesc 
        {
            get;
            set;
        }
        public string strAccountList 
        {
            get;
            set;
        }
        public int intLevelNo 
        {
            get;
            set;
        }
        #endregion

        #region Group Trial Balance Properties
        public string strCode1 
        {
            get;
            set;
        }
        public string strCode2 
        {
            get;
            set;
        }
        public string strCode3 
        {
            get;
            set;
        }
        public string strCode4 
        {
            get;
            set;
        }
        public string strDesc1 
        {
            get;
            set;
        }
        public string strDesc2 
        {
            get;
            set;
        }
        public string strDesc3 
        {
            get;
            set;
        }
        public string strDesc4 
        {
            get;
            set;
        }
        public decimal curCol1 
        {
            get;
            set;
        }
        public decimal curCol2 
        {
            get;
            set;
        }
        public decimal curCol3 
        {
            get;
            set;
        }
        public decimal curCol4 
        {
            get;
            set;
        }
        public decimal curCol5 
        {
            get;
            set;
        }
        public decimal curCol6 
        {
            get;
            set;
        }
        #endregion

        public int PageSize { get; set; }

        public int fIsAllowPaging { get; set; }

        public int fisShowDeleteOption { get; set; }

        /// <summary>
        /// The GC values are saved by UpdateNLOptions into tblNlOptions columns of the same names,
        /// except GCAccessToken, which goes to strGCAccessToken.
        /// </summary>
        public string strGCVATcode
        {
            get;
            set;
        }
        public string GCAccessToken { get; set; }

        public string strGCCurCode { get; set; }

        /// <summary>
        /// Despite the str prefix this is a decimal, and it is sent to column strGCCharges as a
        /// decimal parameter.
        /// </summary>
        public decimal strGCCharges { get; set; }

        public string strGCNlAccCode { get; set; }

       public DateTime strGCcreatedAfter { get; set; }

        public string strGCpostDocument { get; set; }

        #region Methods
        /// <summary>
        /// Updates or inserts the account; inside tran when one is given, so that it is kept only
        /// when the caller commits.
        /// </summary>
        public void Update(string strAccCode, bool IsOnEdit, SqlTransaction tran = null) {
            try {
                // Both branches share one parameter array, so the insert and update texts must use
                // exactly these twelve names.
                string Qrystring = "";
                SqlParameter[] arrParm = new SqlParameter[12];
                // The account code comes from the argument. A null string becomes "" here and in
                // the other text parameters, so those columns get an empty string and not NULL.
                arrParm[0] = new SqlParameter("@strNLAccCode", strAccCode ?? "");
                arrParm[1] = new SqlParameter("@strNLAccName", this.NLAccName ?? "");
                arrParm[2] = new SqlParameter("@strGroupcode", this.Groupcode ?? "");
                arrParm[3] = new SqlParameter("@strCurCode", this.CurCode ?? "");
                arrParm[4] = new SqlParameter("@fIsMirrorAcc", Convert.ToByte(this.MirrorAcc));
                arrParm[5] = new SqlParameter("@strMAccCode", this.MAccCode ?? "");
                arrParm[6] = new SqlParameter("@StrAGroupCode", this.AGroupCode ?? "");
                arrParm[7] = new SqlParameter("@curStatBalance", this.StatBalance);
                arrParm[8] = new SqlParameter("@intRecSource", Convert.ToByte(this.RecSource));
                arrParm[9] = new SqlParameter("@strUserId", this.UserID ?? "");
                arrParm[10] = new SqlParameter("@strVerNo", this.VerNo ?? "");
                arrParm[11] = new SqlParameter("@intOrderNo", Convert.ToDouble(this.OrderNo));
                // On edit the row is found by strNLAccCode. If no row matches, nothing changes and
                // no error is raised.
                if (IsOnEdit) {
                    Qrystring = "update tblAccountMaster set strNLAccName=@strNLAccName,strGroupcode=@strGroupcode," +
                        "strCurCode=@strCurCode,fIsMirrorAcc=@fIsMirrorAcc,strMAccCode=@strMAccCode," +
                        "StrAGroupCode=@StrAGroupCode,curStatBalance=@curStatBalance,intRecSource=@intRecSource," +
                        "strUserId=@strUserId,strVerNo=@strVerNo,intOrderNo=@intOrderNo where strNLAccCode=@strNLAccCode";
                    // With a transaction the statement joins it and its work is kept only when the
                    // caller commits; without one it runs on the shared Connection.conn.
                    if (tran != null) SqlHelper.ExecuteNonQuery(tran, CommandType.Text, Qrystring, arrParm);
                    else SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, Qrystring, arrParm);
                }
                else {
                    // The insert lists the same twelve columns in the same order as the parameter
                    // names. Columns not listed take their table defaults.
                    Qrystring = "insert into tblAccountMaster(strNLAccCode,strNLAccName,strGroupcode,strCurCode,fIsMirrorAcc,strMAccCode," +
                        "StrAGroupCode,curStatBalance,intRecSource,strUserId,strVerNo,intOrderNo) values(" +
                        "@strNLAccCode,@strNLAccName,@strGroupcode,@strCurCode," +
                        "@fIsMirrorAcc,@strMAccCode,@StrAGroupCode,@curStatBalance," +
                        "@intRecSource,@strUserId,@strVerNo,@intOrderNo)";
                    if (tran != null) SqlHelper.ExecuteNonQuery(tran, CommandType.Text, Qrystring, arrParm);
                    else SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, Qrystring, arrParm);
                }
            }
            catch (Exception ex) {
                // throw; rethrows the caught exception with its stack trace intact, as do the
                // other catch blocks in this class that only rethrow.
                throw;
            }
        }

        /// <summary>
        /// Runs the caller's SQL text exactly as given, with no parameters, and returns whatever
        /// result sets it produces.
        /// </summary>
        public DataSet getCurrencyData(string strQuery) {
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
        }
        /// <summary>
        /// Returns every row of tblFinanceSumColumn with all its columns.
        /// </summary>
        public DataSet getFinSumm() {
            try {
                string Qrystring = "select * from tblFinanceSumColumn";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qrystring);
            }
            catch (Exception ex) {
                throw;
            }
        }
        /// <summary>
        /// Returns all of tblNlOptions. UpdateNLOptions changes every row of that table, since its
        /// statement has no WHERE.
        /// </summary>
        public DataSet getNLOptionData() {
            try {
                string Qrystring = "select * from tblNlOptions";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qrystring);

            }
            catch (Exception ex) {
                throw;
            }
        }
        /// <summary>
        /// Updates the tblCompHeader row with intCompId 1 through Connection.connXT. Unlike
        /// UpdateNLOptions, it does not use GlobalVeriables.CompanyId.
        /// </summary>
        public Boolean updateXTCompName(string CompName,string Address1,string Address2,string Address3,string Address4,string Phone1,string Phone2,
            string Fax,string Email,string VATRegNo, string CompanyRegNo) {
            // Stays false unless the update runs and returns a nonzero value.
            Boolean retBol= false;
            
            try
            {
                    string Qry ="";
                    Qry="update tblCompHeader set strCompName = @CompName,strAddress1 = @Address1,strAddress2 = @Address2,"+
                    "strAddress3 =@Address3,strAddress4 =@Address4, "+
                    "strPhone1=@Phone1,strPhone2= @Phone2,strFax=@Fax,strEMail=@Email,strVatRegNo =@VATRegNo,"+
                    "strCompanyRegNo=@CompanyRegNo where intCompId =1";
                    SqlParameter[] arrParm = new SqlParameter[11];
                    arrParm[0] = new SqlParameter("@CompName", CompName ?? "");
                    arrParm[1] = new SqlParameter("@Address1", Address1 ?? "");
                    arrParm[2] = new SqlParameter("@Address2", Address2 ?? "");
                    arrParm[3] = new SqlParameter("@Address3", Address3 ?? "");
                    arrParm[4] = new SqlParameter("@Address4", Address4 ?? "");
                    arrParm[5] = new SqlParameter("@Phone1", Phone1 ?? "");
                    arrParm[6] = new SqlParameter("@Phone2", Phone2 ?? "");
                    arrParm[7] = new SqlParameter("@Fax", Fax ?? "");
                    arrParm[8] = new SqlParameter("@Email", Email ?? "");
                    arrParm[9] = new SqlParameter("@VATRegNo", VATRegNo ?? "");
                    arrParm[10] = new SqlParameter("@CompanyRegNo", CompanyRegNo ?? "");
                    // Convert.ToBoolean maps the nonzero result of SqlHelper.ExecuteNonQuery to
                    // true and zero to false. For example, 1 gives true and 0 gives false.
                    retBol = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(Connection.connXT, CommandType.Text, Qry, arrParm));
                return retBol;
            }
            catch (Exception)
            {
                // Any exception, including a connection failure, ends here and returns false, so
                // the caller cannot tell a failure from an update that matched no row.
                return retBol;
            }
        }

        /// <summary>
        /// Runs five separate steps in order: tblNlOptions on conn, then tblCompHeader,
        /// tblCompDefaults and tblCompDetail on connXT, then the rebuild of tblControlAccounts on
        /// conn. There is no transaction, so if a later step throws, the earlier updates stay
        /// saved.
        /// </summary>
        public void UpdateNLOptions() {
            try {                
                // All 91 parameters go into one array, which is passed to the tblNlOptions,
                // tblCompHeader and tblCompDefaults statements alike. Each of those statements
                // names only some of them, so every name in the array must be unique.
                SqlParameter[] arrParm = new SqlParameter[91];
                arrParm[0] = new SqlParameter("@strModuleName", this.strModuleName);
                arrParm[1] = new SqlParameter("@strCompName", this.strCompName);
                arrParm[2] = new SqlParameter("@strCompShort", this.strCompShort);
                arrParm[3] = new SqlParameter("@strAddress1", this.strAddress1);
                arrParm[4] = new SqlParameter("@strAddress2", this.strAddress2);
                arrParm[5] = new SqlParameter("@strAddress3", this.strAddress3);
                arrParm[6] = new SqlParameter("@strAddress4", this.strAddress4);
                arrParm[7] = new SqlParameter("@strPhone1", this.strPhone1);
                arrParm[8] = new SqlParameter("@strPhone2", this.strPhone2);
                arrParm[9] = new SqlParameter("@strFax", this.strFax);
                arrParm[10] = new SqlParameter("@strEMail", this.strEMail);
                arrParm[11] = new SqlParameter("@strVatRegNo", this.strVatRegNo);
                arrParm[12] = new SqlParameter("@strCompanyRegNo", this.strCompanyRegNo);
                arrParm[13] = new SqlParameter("@datYrStartDate", this.datYrStartDate);
                arrParm[14] = new SqlParameter("@datYrEndDate", this.datYrEndDate);
                arrParm[15] = new SqlParameter("@intNoOfPeriods", this.intNoOfPeriods);
                arrParm[16] = new SqlParameter("@strHostCurCode", this.strHostCurCode);
                arrParm[17] = new SqlParameter("@datAsAtDate", this.datAsAtDate);
                arrParm[18] = new SqlParameter("@curLastJrnlNo", this.curLastJrnlNo);
                arrParm[19] = new SqlParameter("@intCrntYear", this.intCrntYear);
                arrParm[20] = new SqlParameter("@intCrntPeriod", this.intCrntPeriod);
                arrParm[21] = new SqlParameter("@datLastTranDate", this.datLastTranDate);
                arrParm[22] = new SqlParameter("@intNlAnalCode1Size", this.intNlAnalCode1Size);
                arrParm[23] = new SqlParameter("@intNlAnalCode2Size", this.intNlAnalCode2Size);
                arrParm[24] = new SqlParameter("@intNlAnalCode3Size", this.intNlAnalCode3Size);
                arrParm[25] = new SqlParameter("@strNlAnalDesc1", this.strNlAnalDesc1);
                arrParm[26] = new SqlParameter("@strNlAnalDesc2", this.strNlAnalDesc2);
                arrParm[27] = new SqlParameter("@strNlAnalDesc3", this.strNlAnalDesc3);
                arrParm[28] = new SqlParameter("@strRetainProfitAccCode", this.strRetainProfitAccCode);
                arrParm[29] = new SqlParameter("@strRcptVatAccCode", this.strRcptVatAccCode);
                arrParm[30] = new SqlParameter("@strPaytVatAccCode", this.strPaytVatAccCode);
                arrParm[31] = new SqlParameter("@strForexFluctAccCode", this.strForexFluctAccCode);
                arrParm[32] = new SqlParameter("@intTranRowCount", this.intTranRowCount);
                arrParm[33] = new SqlParameter("@intMaxSubGroups", this.intMaxSubGroups);
                arrParm[34] = new SqlParameter("@strFinancialColumn1", this.strFinancialColumn1);
                arrParm[35] = new SqlParameter("@strFinanCialColumn2", this.strFinanCialColumn2);
                arrParm[36] = new SqlParameter("@strFinancialColumn3", this.strFinancialColumn3);
                arrParm[37] = new SqlParameter("@strFinancialColumn4", this.strFinancialColumn4);
                arrParm[38] = new SqlParameter("@strFinancialColumn5", this.strFinancialColumn5);
                arrParm[39] = new SqlParameter("@strFinancialColumn6", this.strFinancialColumn6);
                arrParm[40] = new SqlParameter("@strConvMethod", this.strConvMethod);
                arrParm[41] = new SqlParameter("@intDefaultReportType", this.intDefaultReportType);
                arrParm[42] = new SqlParameter("@strDefaultPrintFont", this.strDefaultPrintFont);
                arrParm[43] = new SqlParameter("@intFontSize", this.intFontSize);
                arrParm[44] = new SqlParameter("@strSpareText1", this.strSpareText1);
                arrParm[45] = new SqlParameter("@strSpareText2", this.strSpareText2);
                arrParm[46] = new SqlParameter("@strSpareText3", this.strSpareText3);
                arrParm[47] = new SqlParameter("@curSpareCurField", this.curSpareCurField);
                arrParm[48] = new SqlParameter("@lngSpareNumberField", this.lngSpareNumberField);
                arrParm[49] = new SqlParameter("@lngNextJournalToExport", this.lngNextJournalToExport);
                arrParm[50] = new SqlParameter("@strDefaultSearchCol", this.strDefaultSearchCol);
                arrParm[51] = new SqlParameter("@strLastVATRecStPrd", this.strLastVATRecStPrd);
                arrParm[52] = new SqlParameter("@strLastVATRecEndPrd", this.strLastVATRecEndPrd);
                arrParm[53] = new SqlParameter("@strTranListRepFile", this.strTranListRepFile);
                arrParm[54] = new SqlParameter("@strTrialBalRepFile", this.strTrialBalRepFile);
                arrParm[55] = new SqlParameter("@fIsAllowInstSearch", this.fIsAllowInstSearch);
                arrParm[56] = new SqlParameter("@fIsAllowPostFutureYear", this.fIsAllowPostFutureYear);
                arrParm[57] = new SqlParameter("@fIsAllowPostPrevYear", this.fIsAllowPostPrevYear);
                arrParm[58] = new SqlParameter("@fIsAutoForexRate", this.fIsAutoForexRate);
                arrParm[59] = new SqlParameter("@fIsBrowseFirst", this.fIsBrowseFirst);
                arrParm[60] = new SqlParameter("@fIsCompInfoTransfered", this.fIsCompInfoTransfered);
                arrParm[61] = new SqlParameter("@fIsFCDataTransfered", this.fIsFCDataTransfered);
                arrParm[62] = new SqlParameter("@fIsFCPrefixConverted", this.fIsFCPrefixConverted);
                arrParm[63] = new SqlParameter("@fIsFiltFirst", this.fIsFiltFirst);
                arrParm[64] = new SqlParameter("@fIsMergedDatabase", this.fIsMergedDatabase);
                arrParm[65] = new SqlParameter("@fIsReqMultiCur", this.fIsReqMultiCur);
                arrParm[66] = new SqlParameter("@fIsReqNlAnal", this.fIsReqNlAnal);
                arrParm[67] = new SqlParameter("@fIsReqThouSep", this.fIsReqThouSep);
                arrParm[68] = new SqlParameter("@fIsShowFileStatistics", this.fIsShowFileStatistics);
                arrParm[69] = new SqlParameter("@fIsShowStartupform", this.fIsShowStartupform);
                arrParm[70] = new SqlParameter("@fIsSpareBooleanField1", this.fIsSpareBooleanField1);
                arrParm[71] = new SqlParameter("@fIsSpareBooleanField2", this.fIsSpareBooleanField2);
                arrParm[72] = new SqlParameter("@fIsSysDatePrint", this.fIsSysDatePrint);
                arrParm[73] = new SqlParameter("@fIsAllowPostFuturePeriod", this.fIsAllowPostFuturePeriod);
                arrParm[74] = new SqlParameter("@fIsAllowPostPrevPeriod", this.fIsAllowPostPrevPeriod);
                arrParm[75] = new SqlParameter("@fIsIncludeJrnlVAT", this.fIsIncludeJrnlVAT);
                // The user, modification time and version come from GlobalVeriables and the clock,
                // not from this instance's properties.
                arrParm[76] = new SqlParameter("@strUserId", GlobalVeriables.UserID);
                arrParm[77] = new SqlParameter("@datModifiedOn", DateTime.Now);
                arrParm[78] = new SqlParameter("@strVerNo", GlobalVeriables.VersionNo);
                arrParm[79] = new SqlParameter("@fIsLandscapePaper", this.fIsLandscapePaper);
                arrParm[80] = new SqlParameter("@fIsShowCurrentBalance", this.fIsShowCurrentBalance);
                arrParm[81] = new SqlParameter("@fIsAllowPaging", this.fIsAllowPaging);
                arrParm[82] = new SqlParameter("@PageSize", this.PageSize);
                arrParm[83] = new SqlParameter("@fisDeleteOption", this.fisShowDeleteOption);
                arrParm[84] = new SqlParameter("@strGCCharges", this.strGCCharges);
                arrParm[85] = new SqlParameter("@strGCNlAccCode", this.strGCNlAccCode);
                arrParm[86] = new SqlParameter("@strGCAccessToken", this.GCAccessToken);
                arrParm[87] = new SqlParameter("@strGCVATcode", this.strGCVATcode);
                arrParm[88] = new SqlParameter("@strGCCurCode", this.strGCCurCode);
                arrParm[89] = new SqlParameter("@strGCDate", this.strGCcreatedAfter);
                arrParm[90] = new SqlParameter("@strGCpostDocument", this.strGCpostDocument);
                // The SET list has no WHERE clause, so every row of tblNlOptions receives these
                // values.
                string Qrystring = "update tblNlOptions SET strCompName=@strCompName,strAddress1=@strAddress1,strAddress2=@strAddress2,strAddress3=@strAddress3,strAddress4=@strAddress4,"+
                                     "strPhone1=@strPhone1,strPhone2=@strPhone2,strFax=@strFax,strEMail=@strEMail,strVatRegNo=@strVatRegNo,strCompanyRegNo=@strCompanyRegNo,"+
                                     "datYrStartDate=@datYrStartDate,datYrEndDate=@datYrEndDate,intNoOfPeriods=@intNoOfPeriods,strHostCurCode=@strHostCurCode,"+
                                     "datAsAtDate=@datAsAtDate,curLastJrnlNo=@curLastJrnlNo,intCrntYear=@intCrntYear,intCrntPeriod=@intCrntPeriod,"+
                                     "intNlAnalCode1Size=@intNlAnalCode1Size,intNlAnalCode2Size=@intNlAnalCode2Size,"+
                                     "intNlAnalCode3Size=@intNlAnalCode3Size,strNlAnalDesc1=@strNlAnalDesc1,strNlAnalDesc2=@strNlAnalDesc2," +
                                     "strNlAnalDesc3=@strNlAnalDesc3,strRetainProfitAccCode=@strRetainProfitAccCode,strRcptVatAccCode=@strRcptVatAccCode," +
                                     "strPaytVatAccCode=@strPaytVatAccCode,strForexFluctAccCode=@strForexFluctAccCode,intTranRowCount=@intTranRowCount,strFinancialColumn1=@strFinancialColumn1,strFinanCialColumn2=@strFinanCialColumn2,"+
                                     "strFinancialColumn3=@strFinancialColumn3,strFinancialColumn4=@strFinancialColumn4,strFinancialColumn5=@strFinancialColumn5,"+
                                     "strFinancialColumn6=@strFinancialColumn6,intDefaultReportType=@intDefaultReportType,"+
                                     "strDefaultSearchCol=@strDefaultSearchCol," +
                                     "fIsAllowInstSearch=@fIsAllowInstSearch,fIsAllowPostFutureYear=@fIsAllowPostFutureYear,fIsAllowPostPrevYear=@fIsAllowPostPrevYear,fIsBrowseFirst=@fIsBrowseFirst,"+
                                     "fIsReqMultiCur=@fIsReqMultiCur,fIsReqNlAnal=@fIsReqNlAnal,fIsReqThouSep=@fIsReqThouSep,fIsSpareBooleanField1=@fIsSpareBooleanField1,fIsAllowPostFuturePeriod=@fIsAllowPostFuturePeriod,"+
                                     "fIsAllowPostPrevPeriod=@fIsAllowPostPrevPeriod,fIsIncludeJrnlVAT=@fIsIncludeJrnlVAT,strUserId=@strUserId,datModifiedOn=@datModifiedOn,"+
                                     "strVerNo=@strVerNo,fIsLandscapePaper=@fIsLandscapePaper,fIsShowCurrentBalance = @fIsShowCurrentBalance,fIsAllowPaging=@fIsAllowPaging,PageSize=@PageSize,fisShowDeleteOption=@fisDeleteOption,"+
                                     "strGCCharges=@strGCCharges,strGCCurCode=@strGCCurCode,strGCVATcode=@strGCVATcode,strGCNlAccCode=@strGCNlAccCode,strGCAccessToken=@strGCAccessToken,strGCDate=@strGCDate, strGCpostDocument=@strGCpostDocument";
                SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, Qrystring, arrParm);

                Qrystring = "";
                // Writes the company details again, this time to the header row of the current
                // company. The company id is concatenated into the text, while the field values
                // come from the shared parameters.
                Qrystring = "update tblCompHeader set strCompName=@strCompName,strAddress1=@strAddress1,strAddress2=@strAddress2,strAddress3=@strAddress3,strAddress4=@strAddress4, "+
                                     "strPhone1=@strPhone1,strPhone2=@strPhone2,strFax=@strFax,strEMail=@strEMail,strVatRegNo=@strVatRegNo,strCompanyRegNo=@strCompanyRegNo  where intCompId = " + GlobalVeriables.CompanyId.ToString();
                SqlHelper.ExecuteNonQuery(Connection.connXT, CommandType.Text, Qrystring, arrParm);

                Qrystring = "";
                // Copies the year number, period count and year dates into the current company's
                // defaults row on connXT.
                Qrystring = "update tblCompDefaults  SET intYearNo=@intCrntYear,intNoOfPeriods=@intNoOfPeriods,datYrStartDate=@datYrStartDate,datYrEndDate=@datYrEndDate where intCompId=" + GlobalVeriables.CompanyId.ToString();
                SqlHelper.ExecuteNonQuery(Connection.connXT, CommandType.Text, Qrystring, arrParm);

                string XTRetQry = "update tblCompDetail set strModuleName = @strModuleName where intCompId = " + GlobalVeriables.CompanyId.ToString() +" and strModuleType = 'NL' ";
                // A separate single parameter is used because this statement runs apart from the
                // big array. Null becomes "" so the module name is never set to NULL here.
                SqlParameter moduleNameParm = new SqlParameter("@strModuleName", this.strModuleName ?? "");
                Boolean retVal = Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text, XTRetQry, moduleNameParm));



                // All control account rows of the current module type are deleted first, so that
                // the loop below recreates the set from scratch and old codes do not remain beside
                // new ones.
                Qrystring = "delete from tblControlAccounts where strModuleType='" + GlobalVeriables.ModuleType + "'";
                SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, Qrystring);
                // i from 0 to 3 picks the retained profit, receipt VAT, payment VAT and forex
                // fluctuation codes in that order.
                for (int i = 0; i < 4; i++) {
                    string controlAcc = "";
                    switch (i) {
                        case 0:
                            controlAcc = this.strRetainProfitAccCode;
                            break;
                        case 1:
                            controlAcc = this.strRcptVatAccCode;
                            break;
                        case 2:
                            controlAcc = this.strPaytVatAccCode;
                            break;
                        case 3:
                            controlAcc = this.strForexFluctAccCode;
                            break;
                    }
                    // Blank codes are skipped. For example, if only the retained profit and
                    // payment VAT codes are filled, two rows are inserted.
                    if (controlAcc.Trim() != "") {
                        // Inserts the code, the literal 1 and the module type by column position,
                        // so this depends on the column order of tblControlAccounts.
                        Qrystring = "insert into tblControlAccounts values(@strControlAcc,1,'" + GlobalVeriables.ModuleType + "')";
                        SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, Qrystring, new SqlParameter("@strControlAcc", controlAcc));
                    }                   
                }

                
            }
            catch (Exception ex) {
                throw;
            }
        }
        /// <summary>
        /// Returns whether the new period count EnteredPeriod may replace actualPeriod, showing
        /// DevExpress message boxes along the way. An equal value returns true without a prompt.
        /// </summary>
        public Boolean ValidationOfPeriod(int actualPeriod, int EnteredPeriod) {
            try {
                // Zero or a negative count is refused outright.
                if (EnteredPeriod <= 0) {
                    XtraMessageBox.Show("Invalid Number of Period.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                else if (actualPeriod > EnteredPeriod) {                   
                    // Lowering the count is allowed only when no posted transaction uses a later
                    // period. For example, going from 12 to 10 while period 11 holds a posting
                    // shows the warning and returns false.
                    if (checkPeriodNoExist(EnteredPeriod)) {
                        if (XtraMessageBox.Show("Do you wish to decrease the total number of periods to " + EnteredPeriod.ToString() + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            return true;
                        else
                            return false;
                    }
                    else {
                        XtraMessageBox.Show("There are transaction posted to periods greator than " + EnteredPeriod.ToString() + "!\nCan not decrease total number of periods to " + EnteredPeriod.ToString() + "...", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                else if (actualPeriod < EnteredPeriod) {
                    // Raising the count needs only the user's Yes. For example, going from 12 to
                    // 13 asks once, and No returns false.
                    if (XtraMessageBox.Show("Do you wish to increase the total number of periods to " + EnteredPeriod.ToString() + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        return true;
                    else
                        return false;
                }

                return true;
                
            }
            catch (Exception ex) {
                throw;
            }
        }
        /// <summary>
        /// Returns false as soon as the highest period in any of four transaction tables exceeds
        /// EnteredPeriod, checked in the order tblTranHeader, tblPLTranHeader, tblJournalDescHead,
        /// tblDorrevikTranHd. A maximum equal to EnteredPeriod passes.
        /// </summary>
        private Boolean checkPeriodNoExist(int EnteredPeriod) {
            try {
                int MaxPeriod = 0;
                object Result = null;
                string Qry = "";
                Qry = "select max(sngPeriod)as MaxPeriod from tblTranHeader";
                Result = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, Qry);
                // An empty table gives NULL, which leaves MaxPeriod at the previous table's value.
                // That value has already passed the test, so the result does not change.
                if (Result != null && Result != DBNull.Value) {
                    MaxPeriod = Convert.ToInt32(Result);
                }
                // Example: with EnteredPeriod 10, a maximum of 9 here passes, but a maximum of 11
                // in tblPLTranHeader then returns false.
                if (EnteredPeriod < MaxPeriod) {
                    return false;
                }
                Qry = "select MAX(sngPeriod) as MaxPeriod from tblPLTranHeader";
                Result = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, Qry);
                if (Result != null && Result != DBNull.Value) {
                    MaxPeriod = Convert.ToInt32(Result);
                }
                if (EnteredPeriod < MaxPeriod) {
                    return false;
                }
                Qry = "select MAX(intTranPeriod) as MaxPeriod from tblJournalDescHead";
                Result = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, Qry);
                if (Result != null && Result != DBNull.Value) {
                    MaxPeriod = Convert.ToInt32(Result);
                }
                if (EnteredPeriod < MaxPeriod) {
                    return false;
                }
                Qry = "select max(intPeriod) as MaxPeriod  from tblDorrevikTranHd";
                Result = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, Qry);
                if (Result != null && Result != DBNull.Value) {
                    MaxPeriod = Convert.ToInt32(Result);
                }
                if (EnteredPeriod < MaxPeriod) {
                    return false;
                }
                return true;
            }
            catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// Joins the lines of one journal with their journal header. It drops header-account lines
        /// and lines posted to vatAcc, and keeps only lines from the given source code. Null
        /// arguments become "".
        /// </summary>
        public DataSet getLastjournalDetails(string LastJournlNo, string vatAcc,string TranForm) {
            string Qry = "select * from tblNlTran,tblJournalDescHead where tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo and\t" +
                               "tblNlTran.curNlJrnlNo = @LastJournlNo AND( fIsHeaderAccount = 0 and strNlAccCode <> @vatAcc) and strTranFrom = @TranForm";
            SqlParameter[] arrParm = new SqlParameter[3];
            arrParm[0] = new SqlParameter("@LastJournlNo", LastJournlNo ?? "");
            arrParm[1] = new SqlParameter("@vatAcc", vatAcc ?? "");
            arrParm[2] = new SqlParameter("@TranForm", TranForm ?? "");
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, arrParm);
        }

        /// <summary>
        /// When BankAcc and TranForm are both non-blank, the journal's lines are narrowed to that
        /// account and source; otherwise every line of the journal is returned. Both arguments must
        /// be non-null, because Trim is called on them.
        /// </summary>
        public DataSet getBankJrnlEntry(string LastJournlNo,string BankAcc,string TranForm) {
            string Qry = string.Empty;
            if (BankAcc.Trim() != "" && TranForm.Trim() != "") {
                Qry = "select * from tblNlTran,tblJournalDescHead where tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo and\t" +
                                "tblNlTran.curNlJrnlNo = @LastJournlNo AND strNlAccCode = @BankAcc and strTranFrom = @TranForm";
            }
            else {
                Qry = "select * from tblNlTran,tblJournalDescHead where tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo and\t" +
                                "tblNlTran.curNlJrnlNo = @LastJournlNo ";
            }
            // All three parameters are passed in either case. The shorter query references only
            // @LastJournlNo.
            SqlParameter[] arrParm = new SqlParameter[3];
            arrParm[0] = new SqlParameter("@LastJournlNo", LastJournlNo ?? "");
            arrParm[1] = new SqlParameter("@BankAcc", BankAcc);
            arrParm[2] = new SqlParameter("@TranForm", TranForm);
                               
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, arrParm);
        }
        /// <summary>
        /// Returns every journal line of the given account whose journal source is the fixed code
        /// 'BBP', across all journals.
        /// </summary>
        public DataSet getSpecificAccDetails(string BankAcc) {
            string Qry = "select * from tblNlTran,tblJournalDescHead where tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo and strNlAccCode = @BankAcc and strTranFrom = 'BBP'";              
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, new SqlParameter("@BankAcc", BankAcc ?? ""));
        }
       
        /// <summary>
        /// Returns the highest journal number that has a line on BankAcc from source TranForm, or 0
        /// when there is none.
        /// </summary>
        public decimal get_MaxNlJorlNoSpecAcc(string TranForm, string BankAcc) {
            try {
                decimal Result = 0.00M;
                string Qry = "Select Max(tblJournalDescHead.curNlJrnlNo) as cou from tblJournalDescHead,tblNlTran where tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo AND strTranFrom = @TranForm and strNlAccCode = @BankAcc";
                SqlParameter[] arrParm = new SqlParameter[2];
                arrParm[0] = new SqlParameter("@TranForm", TranForm ?? "");
                arrParm[1] = new SqlParameter("@BankAcc", BankAcc ?? "");
                // MAX over no rows yields NULL, and Convert.ToString turns DBNull into "", so the
                // else branch returns 0.00. For example, no matching rows gives 0 and a maximum of
                // 154 gives 154.
                string result = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, Qry, arrParm));
                if (result != "" && result != null) {
                    Result = Convert.ToDecimal(result);
                }
                else {
                    Result = 0.00M;
                }
                return Result;
            }
            catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// Despite the parameter name, AccName is matched against the account code strNLAccCode.
        /// </summary>
        public DataSet get_AccountDetails(string AccName) {
            string Qry = "select * from tblAccountMaster where strNLAccCode = @AccName";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, new SqlParameter("@AccName", AccName ?? ""));
        }

        /// <summary>
        /// Returns every tblNlTran line posted to the given account code; callers can test the row
        /// count to see whether the account has postings.
        /// </summary>
        public DataSet get_NLAccountTransaction(string AccName) {
            try {
                string Qry = "select * from tblNlTran where strNlAccCode = @AccName";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, new SqlParameter("@AccName", AccName ?? ""));
            }
            catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// Finds the accounts whose mirror code strMAccCode equals the given code, that is, the
        /// accounts that mirror it.
        /// </summary>
        public DataSet get_MirrorAcountDetails(string AccName) {
            try {
                string Qry = "select * from tblAccountMaster where strMAccCode = @AccName";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, new SqlParameter("@AccName", AccName ?? ""));
            }
            catch (Exception ex) {
                throw;
            }
        }
        /// <summary>
        /// Runs only inside the caller's transaction, so the delete is kept only if that
        /// transaction commits. Returns true when the delete returns a nonzero value.
        /// </summary>
        public Boolean Delete_NLAccount(string AccName,SqlTransaction tran) {
            try {
                string Qry = "delete from tblAccountMaster where strNlAccCode = @AccName";
                return Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, Qry, new SqlParameter("@AccName", AccName ?? "")));
            }
            catch (Exception ex) {
                throw;
            }
        }
        /// <summary>
        /// Returns the tblNlAnalysisMaster rows for one analysis code.
        /// </summary>
        public DataSet get_AnalysisDetails(string AnalCode) {
            string Qry = "SELECT * from tblNlAnalysisMaster where strAnalCode = @AnalCode";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, new SqlParameter("@AnalCode", AnalCode ?? ""));
        }
        /// <summary>
        /// Returns every transaction line that carries the given folio number; an empty table means
        /// the number has not been used.
        /// </summary>
        public DataSet get_FolioNoAvailable(string FolioNo) {
            string Qry = "SELECT * from tblNltran where strFolioNo = @FolioNo";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, new SqlParameter("@FolioNo", FolioNo ?? ""));
        }

        /// <summary>
        /// Builds a cash book listing for one account by appending, in turn, date, period,
        /// reconcile and receipt/payment filters to a base join of transaction lines and journal
        /// headers. Rows are sorted by date, folio, cleared state, journal and clear date.
        /// </summary>
        public DataSet get_AllCashbookListing(string BankCode, string ReconcileFilter,
            string CashbookFilter, string FromDate, string ToDate, int PeriodFromP,int PeriodFromY, int PeriodToP,int PeriodToY) {
            string Qry = "";
            string Criteria = "";
            try {
                StockProperties objsock = new StockProperties();
                // The bank code is passed through StockProperties.CheckMirrorAccount before it
                // becomes @BankCode.
                BankCode = objsock.CheckMirrorAccount(BankCode);
                Qry = "select (JD.datTranDate) AS Date,jd.intTranPeriod as PeriodNo,jd.intTranYear as PeriodYear,nl.strNarration as Description,\r\n                                  Nl.strFolioNo as FolioNo, NL.fIsCleared as IsCleared, NL.datClearDate as DateClrd ,\r\n                                  CAST(Nl.curCr AS DECIMAL(16,2)) as TotalCr ,CAST(nl.curDr AS DECIMAL(16,2)) as TotalDr , JD.strTranFrom as TranForm,cast(JD.curNlJrnlNo as int) as Journal\r\n                                  from tblNlTran as NL,tblJournalDescHead as JD\r\n                                  Where  NL.curNlJrnlNo = JD.curNlJrnlNo and (NL.strNlAccCode = @BankCode) ";

                //Date Condition
                if (FromDate != "" && FromDate != null && ToDate != "" && ToDate != null) {
                    // The dates are reformatted to yyyyMMdd strings, which SQL Server reads the
                    // same way whatever its language setting. If either date is empty or null, no
                    // date filter is added, although both parameters are still sent.
                    FromDate = Convert.ToDateTime(FromDate).ToString("yyyyMMdd");
                    ToDate = Convert.ToDateTime(ToDate).ToString("yyyyMMdd");
                    Criteria = Criteria + "AND (JD.datTranDate >= @FromDate) AND (JD.datTranDate <= @ToDate) ";
                }

                //Period Condition
                if (PeriodFromY == PeriodToY) {//Equal Year Condition
                     // Same year and same period selects one period. For example, 2024 and 5 to
                     // 2024 and 5 gives intTranYear = 2024 AND intTranPeriod = 5.
                     if (PeriodFromP == PeriodToP) {//Equal Period Condition
                        Criteria = Criteria + "AND ( JD.intTranYear = " + PeriodFromY.ToString() + " AND JD.intTranPeriod = " + PeriodToP.ToString() + ")";
                    }
                    else if (PeriodFromP != PeriodToP) {//UNEqual Period Condition
                        // Same year with different periods gives a closed period range within that
                        // year, for example periods 3 to 7 of 2024.
                        Criteria = Criteria + "AND ( JD.intTranYear = " + PeriodFromY.ToString() + " AND (JD.intTranPeriod >= " + PeriodFromP.ToString() + " AND JD.intTranPeriod <= " + PeriodToP.ToString() + "))";
                    }
                }
                else {//UNEqual Year Condition
                    //Equal Period Condition
                    if (PeriodFromP == PeriodToP) {
                        // Different years with the same period number keeps only that period
                        // number in each year of the range. For example, 2022/5 to 2024/5 returns
                        // period 5 of 2022, 2023 and 2024.
                        Criteria = Criteria + "AND ( (JD.intTranYear >= " + PeriodFromY.ToString() + " AND JD.intTranYear <= " + PeriodToY.ToString() + " ) AND JD.intTranPeriod = " + PeriodToP.ToString() + ")";
                    }
                    //UNEqual Period Condition
                    else if (PeriodFromP != PeriodToP) {
                        // Different years and periods give a continuous span. For example, 2023/10
                        // to 2024/3 keeps years after 2023 or 2023 from period 10, and years
                        // before 2024 or 2024 up to period 3.
                        Criteria = Criteria + "AND ( (JD.intTranYear > " + PeriodFromY.ToString() + " OR (JD.intTranYear = " + PeriodFromY.ToString() + " AND JD.intTranPeriod >= " + PeriodFromP.ToString() + ")) AND (JD.intTranYear < " + PeriodToY.ToString() + " OR (JD.intTranYear = " + PeriodToY.ToString() + " AND JD.intTranPeriod <= " + PeriodToP.ToString() + ")))";
                    }
                }

                //Reconcile Filter Condition
                switch (ReconcileFilter) {
                    // Each fragment starts with its own AND, so fragments can be appended after a
                    // closing bracket without an extra space. Filter strings other than the listed
                    // cases add nothing.
                    case "All":
                        //No Conditions
                        break;
                    case "UnCleared":
                        // Uncleared includes rows whose fIsCleared is NULL as well as 0; Cleared
                        // treats NULL as 0, so it keeps only rows set to 1.
                        Criteria += "AND (NL.fIsCleared = 0 or (NL.fIsCleared) is null)  ";
                        break;
                    case "Cleared":
                        Criteria += "AND ( ISNULL(NL.fIsCleared,0)  = 1 )";
                        break;
                }

                //CashbookFilter Condiiton
                switch (CashbookFilter) {
                    case "Receipts":
                        // A receipt is any line with a nonzero debit and a payment any line with a
                        // nonzero credit, so a line with both would match either filter.
                        Criteria += "and (NL.curDr <> 0)";
                        break;
                    case "Payments":
                        Criteria += "and (NL.curCr <> 0)";
                        break;
                    case "Both":
                        //No Conditions
                        break;
                }
                Qry = Qry + Criteria + "ORDER by JD.datTranDate,nl.strFolioNo,nl.fIsCleared DESC,JD.curNlJrnlNo,NL.datClearDate";

                SqlParameter[] arrParm = new SqlParameter[3];
                arrParm[0] = new SqlParameter("@BankCode", BankCode ?? "");
                arrParm[1] = new SqlParameter("@FromDate", FromDate ?? "");
                arrParm[2] = new SqlParameter("@ToDate", ToDate ?? "");
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, arrParm);
                // AcceptChanges marks every filled row as unchanged before the DataSet is
                // returned.
                ds.AcceptChanges();
                return ds;
            }
            catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// Sets intNoOfPeriods on every row of tblNlOptions and does no check of its own.
        /// </summary>
        public void UpdateNoOfPeriods(int NoOfPeriod) {
            try {
                string Qry = "Update tblNlOptions set intNoOfPeriods=" + NoOfPeriod.ToString();
                SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, Qry);
            }
            catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// Runs the transaction listing on its own connection from Connection.getDbConn, opened
        /// just before Fill and closed in finally even when the query fails. strQuery is appended
        /// straight after the WHERE test, so it must be empty or start with AND.
        /// </summary>
        public DataSet getTransactionListingData(string strQuery, bool IsShowFC) {
            SqlConnection conn = Connection.getDbConn();
            try {
                string Qry = "";
                string inColumn = "";
                DataSet retDS = new DataSet();
                // When IsShowFC is set, four columns (Currency, Exch Rate, Debit(FC) and
                // Credit(FC)) go between Credit and Narration. Currency falls back to the
                // account's currency when the line's code is blank.
                if (IsShowFC) {
                    //Show FC Columns
                    inColumn = @"(CASE WHEN strCurrencyCode = '' THEN tblAccountmaster.strCurCode ELSE strCurrencyCode END) AS [Currency],curExchangeRate AS [Exch Rate],curFCDR as [Debit(FC)],  curFCCR  as [Credit(FC)],";
                }
                // Jrnl is the journal number cast to DECIMAL(15) and then to text. Date uses style
                // 103, dd/mm/yyyy. Period pads the period to two digits: for period 3 of 2024,
                // '0'+'3' gives '03/2024', and for period 11 RIGHT('011',2) gives '11/2024'.
                // Account shows the mirror code when fIsMirrorAcc is 1.
                Qry = @"SELECT  CAST(convert(DECIMAL(15),tblnltran.curNlJrNlNo,1) as VARCHAR(MAX)) AS [Jrnl], (tblnltran.lngJrnlSlNo) AS [SubJrnlNo], tblJournalDescHead.strTranFrom AS [From],tblJournalDescHead.strTranType AS [Type],strNlJrnlDesc,  Convert(varchar(10),CONVERT(date,tblJournalDescHead.datTranDate,106),103) as [Date], RIGHT('0' + LTRIM(STR(tblJournalDescHead.intTranPeriod, 2)), 2) + '/' + LTRIM(STR(tblJournaldescHead.intTranYear)) AS [Period], (CASE WHEN tblAccountmaster.fIsMirrorAcc = 1 THEN tblAccountmaster.strMAccCode ELSE tblAccountmaster.strNlAccCode END) + '- ' + tblAccountMaster.strNLACCNAME AS [Account], (CASE WHEN tblNlTran.strAnalCode='' THEN '' ELSE tblNlAnalysisMaster.strAnal1Code  + tblNlAnalysisMaster.strAnal2Code   + tblNlAnalysisMaster.strAnal3Code  END)as [Analysis],  tblnltran.curDR as Debit,tblnltran.curCR  as Credit, " + inColumn + @" tblnltran.strNarration as Narration,  tblNlTran.strFolioNo as Ref, StrVouchDesc as Description, (CASE WHEN tblNlTran.fIsCleared = 1 THEN 'Yes' ELSE '' END) as [Clr ?], (CASE WHEN tblNlTran.fIsForex = 1 THEN 'Yes' ELSE '' END) as [FC ?], (CASE WHEN tblNlTran.fIsExported = 1 THEN 'Yes' ELSE '' END) as [Exported ?], tblNlTran.strUserId as [User_Name], tblNlTran.datModifiedOn as Date_Modified ";               
                // Description comes from a UNION of tblTranHeader and tblPlTranHeader. A journal
                // number found in both with different StrVouchDesc values yields one listing row
                // per description.
                Qry = Qry + @" From  (((tblNlTran INNER JOIN tblAccountMaster ON  tblnltran.strNlAccCode = tblAccountMaster.strNlAccCode)
                    INNER JOIN tblJournalDescHead ON tblNlTran.curNlJrNlNo =  tblJournalDescHead.curNlJrNlNo)
                    LEFT JOIN tblNlAnalysisMaster ON tblnltran.strAnalCode =  tblNlAnalysisMaster.strAnalCode) 
                    LEFT JOIN (Select CurnlJrnlNo, StrVouchDesc From tblTranHeader 
                    Union Select CurnlJrnlNo, StrVouchDesc From tblPlTranHeader) As SlPlTran ON 
                    tblnltran.CurNlJrnlNo =  SlPlTran.CurNlJrnlNo 
                    WHERE tblnltran.strNlAccCode = tblAccountMaster.strNlAccCode " + strQuery + " ORDER BY tblJournalDescHead.curNlJrNlNo,tblNlTran.lngJrnlSlNo";

                SqlDataAdapter da = new SqlDataAdapter();                
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = Qry;
                // Allows 250 seconds for the query, in place of the SqlCommand default of 30.
                cmd.CommandTimeout = 250;
                da.SelectCommand = cmd;
                DataSet ds = new DataSet();
                conn.Open();
                // Fill is called on a connection that is already open, so it leaves the connection
                // open, and the finally block closes it.
                da.Fill(retDS);
                return retDS;
            }
            catch (Exception ex) {
                throw;
            }
            finally {
                conn.Close();                
            }

        }
        /// <summary>
        /// Returns every currency except the host currency code held in tblNlOptions.
        /// </summary>
        public DataSet getFCCurrency() {
            try {
                string Qry = "";
                Qry = "select * from tblCurrencyMaster where strCurCode not in (select strHostCurCode from tblNlOptions)";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry);
            }
            catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// Writes the header table's first column from row 1, leaves a blank row, puts captions on
        /// row header count + 2, and starts data on the next row. For example, 3 header rows put
        /// captions on row 5 and data from row 6.
        /// </summary>
        public Boolean ExportToExel(System.Data.DataTable dtHeader, System.Data.DataTable dtData, string FileName, string FormName) {
            try {
                object misValue = System.Reflection.Missing.Value;

                Excel.Application excel;
                Excel.Workbook worKBooK;
                Excel.Worksheet worKSheeT;
                excel = new Excel.Application();
                // Excel stays hidden while the sheet is filled. The sheet is renamed to FormName,
                // which must be a name Excel accepts for a worksheet.
                excel.Visible = false;
                worKBooK = excel.Workbooks.Add(misValue);
                worKSheeT = worKBooK.ActiveSheet as Excel.Worksheet;
                ((Excel.Worksheet)worKSheeT).Name = FormName;

                System.Data.DataColumnCollection dc = dtData.Columns;
                for (int i = 0; i < dtHeader.Rows.Count; i++) {
                    // Only column 0 of each header row is written, in bold italic in column A.
                    worKSheeT.Cells[i + 1, 1] = dtHeader.Rows[i][0];
                    Excel.Range xlRange = (Excel.Range)worKSheeT.Cells[i + 1, 1];
                    xlRange.Font.Bold = true;
                    xlRange.Font.Italic = true;
                }
                
                if (isHideColumn == false) {
                    for (int i = 0; i < dtData.Columns.Count; i++) {
                        if (dtData.Columns[i].DataType == System.Type.GetType("System.String")) {
                            // A string column gets the text format "@" for the whole column before
                            // data arrives, so codes such as leading-zero account numbers keep
                            // their form.
                            worKSheeT.Columns[i + 1].NumberFormat = "@";
                        }
                        worKSheeT.Cells[dtHeader.Rows.Count + 2, i + 1] = dtData.Columns[i].Caption;
                        Excel.Range xlRange = (Excel.Range)worKSheeT.Cells[dtHeader.Rows.Count + 2, i + 1];
                        xlRange.Font.Size = 8;
                        xlRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                        xlRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                        xlRange.Font.Name = "MS Sans Serif";
                    }
                }
                else {

                    for (int i = 0; i < dtData.Columns.Count; i++) {
                        Excel.Range xlRange = (Excel.Range)worKSheeT.Cells[dtHeader.Rows.Count + 2, i + 1];
                        xlRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                        xlRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    }
                }
                for (int k = 0; k < dtData.Rows.Count; k++) {
                    for (int l = 0; l < dtData.Columns.Count; l++) {
                        // Every value is written as its ToString text, so numbers arrive as text
                        // cells. The "0.00" format is applied to each data cell when isHideColumn
                        // is false.
                        worKSheeT.Cells[k + dtHeader.Rows.Count + 3, l + 1] = dtData.Rows[k][l].ToString();
                        Excel.Range xlRange = (Excel.Range)worKSheeT.Cells[k + dtHeader.Rows.Count + 3, l + 1];
                        xlRange.Font.Name = "MS Sans Serif";
                        xlRange.Font.Size = 8;  
                        if (isHideColumn == false) {
                            xlRange.NumberFormat = "0.00"; 
                        }                       
                    }                   
                }

                // ".xlsx" is appended only when the name contains neither ".xls" nor ".xlsx"; a
                // name that already contains ".xls" keeps it. The workbook is always saved in Open
                // XML format.
                if (FileName.Contains(".xls") == false && FileName.Contains(".xlsx") == false)
                {
                    FileName = FileName + ".xlsx";
                }
                worKBooK.SaveAs(FileName, Excel.XlFileFormat.xlOpenXMLWorkbook, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlNoChange, misValue, misValue, misValue, misValue, misValue);
                worKBooK.Close(misValue, misValue, misValue);
                // UserControl is set before Quit, and the wait cursor is reset to default on
                // success.
                excel.UserControl = true;
                excel.Quit();                
                Cursor.Current = Cursors.Default;
                return true;
            }
            catch (Exception ex) {
                // Any failure is shown in a message box with the full exception text, and false is
                // returned.
                XtraMessageBox.Show(ex.ToString(), GlobalVeriables.CompanyName);
                return false;
            }
        }

        /// <summary>
        /// Same layout as the first overload, but values are written as objects, so numbers stay
        /// numeric. Footer rows start at header + data count + 7. For example, 3 header and 10 data
        /// rows put captions on row 5, data on rows 6 to 15 and the footer from row 20.
        /// </summary>
        public Boolean ExportToExel(System.Data.DataTable dtHeader, System.Data.DataTable dtData,
            System.Data.DataTable dtFooter, string FileName, string FormName) {
            try {
                object misValue = System.Reflection.Missing.Value;

                Excel.Application excel;
                Excel.Workbook worKBooK;
                Excel.Worksheet worKSheeT;
                excel = new Excel.Application();
                excel.Visible = false;
                worKBooK = excel.Workbooks.Add(misValue);
                worKSheeT = worKBooK.ActiveSheet as Excel.Worksheet;
                ((Excel.Worksheet)worKSheeT).Name = FormName;

                System.Data.DataColumnCollection dc = dtData.Columns;
                for (int i = 0; i < dtHeader.Rows.Count; i++) {
                    worKSheeT.Cells[i + 1, 1] = dtHeader.Rows[i][0];
                    Excel.Range xlRange = (Excel.Range)worKSheeT.Cells[i + 1, 1];
                    xlRange.Font.Bold = true;
                    xlRange.Font.Italic = true;
                }


                // Captions, borders and text formats are applied unconditionally here;
                // isHideColumn plays no part in this overload.
                for (int i = 0; i < dtData.Columns.Count; i++) {
                    if (dtData.Columns[i].DataType == System.Type.GetType("System.String")) {
                        worKSheeT.Columns[i + 1].NumberFormat = "@";
                    }
                    worKSheeT.Cells[dtHeader.Rows.Count + 2, i + 1] = dtData.Columns[i].Caption;
                    Excel.Range xlRange = (Excel.Range)worKSheeT.Cells[dtHeader.Rows.Count + 2, i + 1];
                    xlRange.Font.Size = 8;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xlRange.Font.Name = "MS Sans Serif";
                    
                }

                for (int k = 0; k < dtData.Rows.Count; k++) {
                    for (int l = 0; l < dtData.Columns.Count; l++) {
                        worKSheeT.Cells[k + dtHeader.Rows.Count + 3, l + 1] = dtData.Rows[k][l];
                        Excel.Range xlRange = (Excel.Range)worKSheeT.Cells[k + dtHeader.Rows.Count + 3, l + 1];
                        xlRange.Font.Name = "MS Sans Serif";
                        xlRange.Font.Size = 8;     
                         xlRange.NumberFormat="0.00";                    
                    }
                }

                for (int h = 0; h < dtFooter.Rows.Count; h++) {
                    // Only column 0 of each footer row is written, in bold italic in column A.
                    worKSheeT.Cells[h + dtHeader.Rows.Count + dtData.Rows.Count + 7, 1] = dtFooter.Rows[h][0];
                    Excel.Range xlRange = (Excel.Range)worKSheeT.Cells[h + dtHeader.Rows.Count + dtData.Rows.Count + 7, 1];
                    xlRange.Font.Bold = true;
                    xlRange.Font.Italic = true;
                }


                if (FileName.Contains(".xls") == false && FileName.Contains(".xlsx") == false) {
                    FileName = FileName + ".xlsx";
                }
                worKBooK.SaveAs(FileName, Excel.XlFileFormat.xlOpenXMLWorkbook, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlNoChange, misValue, misValue, misValue, misValue, misValue);
                worKBooK.Close(misValue, misValue, misValue);
                excel.UserControl = true;
                excel.Quit();
                Cursor.Current = Cursors.Default;
                return true;
            }
            catch (Exception ex) {
                // Any failure returns false without a message, unlike the first overload.
                return false;
            }
        }

        /// <summary>
        /// Like the second ExportToExel overload, except that the footer sits closer and writes
        /// every footer column. For example, 3 header and 10 data rows put data on rows 6 to 15 and
        /// the footer from row 17.
        /// </summary>
        public Boolean ExportToExelStatments(System.Data.DataTable dtHeader, System.Data.DataTable dtData,
            System.Data.DataTable dtFooter, string FileName, string FormName) {

            try {
                object misValue = System.Reflection.Missing.Value;

                Excel.Application excel;
                Excel.Workbook worKBooK;
                Excel.Worksheet worKSheeT;
                excel = new Excel.Application();
                excel.Visible = false;
                worKBooK = excel.Workbooks.Add(misValue);
                worKSheeT = worKBooK.ActiveSheet as Excel.Worksheet;
                ((Excel.Worksheet)worKSheeT).Name = FormName;

                System.Data.DataColumnCollection dc = dtData.Columns;
                for (int i = 0; i < dtHeader.Rows.Count; i++) {
                    worKSheeT.Cells[i + 1, 1] = dtHeader.Rows[i][0];
                    Excel.Range xlRange = (Excel.Range)worKSheeT.Cells[i + 1, 1];
                    xlRange.Font.Bold = true;
                    xlRange.Font.Italic = true;
                }
                for (int i = 0; i < dtData.Columns.Count; i++) {

                    if (dtData.Columns[i].DataType == System.Type.GetType("System.String")) {
                        worKSheeT.Columns[i + 1].NumberFormat = "@";
                    }

                    worKSheeT.Cells[dtHeader.Rows.Count + 2, i + 1] = dtData.Columns[i].Caption;
                    Excel.Range xlRange = (Excel.Range)worKSheeT.Cells[dtHeader.Rows.Count + 2, i + 1];
                    xlRange.Font.Size = 8;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xlRange.Font.Name = "MS Sans Serif";
                }
                for (int k = 0; k < dtData.Rows.Count; k++) {
                    for (int l = 0; l < dtData.Columns.Count; l++) {
                        worKSheeT.Cells[k + dtHeader.Rows.Count + 3, l + 1] = dtData.Rows[k][l];
                        

                        Excel.Range xlRange = (Excel.Range)worKSheeT.Cells[k + dtHeader.Rows.Count + 3, l + 1];
                        xlRange.Font.Name = "MS Sans Serif";
                        xlRange.Font.Size = 8;
                        xlRange.NumberFormat = "0.00"; 
                    }
                }
                for (int m = 0; m < dtFooter.Rows.Count; m++) {
                    for (int n = 0; n < dtFooter.Columns.Count; n++) {
                        // Footer cells are written across all footer columns, in bold italic,
                        // starting right after one blank row below the data.
                        worKSheeT.Cells[m + dtHeader.Rows.Count + dtData.Rows.Count + 4, n + 1] = dtFooter.Rows[m][n];
                        Excel.Range xlRange = (Excel.Range)worKSheeT.Cells[m + dtHeader.Rows.Count + dtData.Rows.Count + 4, n + 1];
                        xlRange.Font.Bold = true;
                        xlRange.Font.Italic = true;
                    }
                }
                if (FileName.Contains(".xls") == false && FileName.Contains(".xlsx") == false) {
                    FileName = FileName + ".xlsx";
                }
                worKBooK.SaveAs(FileName, Excel.XlFileFormat.xlOpenXMLWorkbook, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlNoChange, misValue, misValue, misValue, misValue, misValue);
                worKBooK.Close(misValue, misValue, misValue);
                excel.UserControl = true;
                excel.Quit();
                Cursor.Current = Cursors.Default;

                return true;
            }
            catch (Exception ex) {
                return false;
            }
        }

        /// <summary>
        /// Inserts or updates one tblTBSubTotals row from the TB properties. The strTbCode argument
        /// is not part of the statement.
        /// </summary>
        public void UpdateAddTBSubTotals(string strTbCode, Boolean IsOnEdit) {
            try {
                SqlParameter[] arrParm = new SqlParameter[5];
                arrParm[0] = new SqlParameter("@strTBGroupCode", this.strTBGroupCode);
                arrParm[1] = new SqlParameter("@strTBGroupDesc", this.strTBGroupDesc);
                arrParm[2] = new SqlParameter("@strAccountList", this.strAccountList);
                arrParm[3] = new SqlParameter("@intLevelNo", this.intLevelNo);
                string Qry = "";
                if (IsOnEdit) {
                    // The WHERE uses the same @strTBGroupCode as the SET, so an edit updates the
                    // row whose code equals the property. Changing a code therefore needs a new
                    // row, not an edit.
                    Qry = "update tblTBSubTotals SET strTBGroupCode=@strTBGroupCode,strTBGroupDesc=@strTBGroupDesc,strAccountList=@strAccountList,intLevelNo=@intLevelNo where strTBGroupCode=@strTBGroupCode";
                }
                else {
                    Qry = "Insert into tblTBSubTotals(strTBGroupCode,strTBGroupDesc,strAccountList,intLevelNo) values(@strTBGroupCode,@strTBGroupDesc,@strAccountList,@intLevelNo)";
                }
                SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, Qry, arrParm);
            }
            catch (Exception ex) {
                throw;
            }
        }

        public DataSet getGroupNameList() {
            try {
                string  Qry = "Select strGroupName, strGroupCode from tblGroupMaster WHERE intGroupLevel = 1  AND (strGroupType = 'A' or strGroupType = 'L' or strGroupType = 'I' or strGroupType = 'E')";                 
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry);
            }
            catch (Exception ex) {
                throw;
            }
        }

        public DataSet getGroupsList(string parentCode) {
            try {
                // Returns the direct children of parentCode. The subquery yields the code only if
                // that group exists, so an unknown parent returns an empty table.
                string Qry = "SELECT strGroupCode, strGroupName FROM tblGroupMaster WHERE strPGroupCode=(select strGroupCode from tblGroupMaster where strGroupCode=@parentCode)";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, new SqlParameter("@parentCode", parentCode ?? ""));
            }
            catch (Exception ex) {
                throw;
            }
        }

        public DataSet getGroupTransactionData(string condition) {
            try {
                // condition is appended after WHERE and must be a complete predicate. The query
                // has no ORDER BY, so callers cannot rely on row order.
                string Qry = @"SELECT
 convert(DECIMAL(15),tblnltran.curNlJrNlNo,1)  AS [Jrnl No.],
Convert(varchar(10),CONVERT(date,tblJournalDescHead.datTranDate,106),103) as [Date],
tblJournalDescHead.strTranType AS [Type], 
 RIGHT('0' + LTRIM(STR(tblJournalDescHead.intTranPeriod, 2)), 2) + '/' +  
LTRIM(STR(tblJournaldescHead.intTranYear)) AS [Period],  (CASE WHEN tblNlTran.strAnalCode='' THEN '' ELSE tblNlAnalysisMaster.strAnal1Code  + 
            tblNlAnalysisMaster.strAnal2Code   + 
            tblNlAnalysisMaster.strAnal3Code  END)as [Analysis],
 tblnltran.strNarration as Narration,
  tblnltran.curDR as Debit,
  tblnltran.curCR  as Credit
from tblnltran
INNER JOIN tblAccountMaster on tblNlTran.strNlAccCode=tblAccountMaster.strNLAccCode
INNER JOIN tblGroupMaster on tblAccountMaster.strGroupcode =tblGroupMaster.strGroupCode
INNER JOIN tblJournalDescHead ON tblNlTran.curNlJrNlNo =  tblJournalDescHead.curNlJrNlNo
LEFT JOIN tblNlAnalysisMaster ON tblnltran.strAnalCode =  tblNlAnalysisMaster.strAnalCode 
where " + condition;
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry);
            }
            catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// Returns every bank rule header row.
        /// </summary>
        public DataSet getAllBankRuleList() {
            try {
                string Qry = "SELECT  * from tblBankRuleMaster";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry);
            }
            catch (Exception ex) {
                throw;
            }
        }

        public DataSet getSpecificBankRule(string BankRuleName) {
            try {
                // Returns the header row of one bank rule, matched by name.
                string Qry = "SELECT  * from tblBankRuleMaster where strBankRuleName = @BankRuleName";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, new SqlParameter("@BankRuleName", BankRuleName ?? ""));
            }
            catch (Exception ex) {
                throw;
            }
        }

        public DataSet getSpecificBankRuleDetails(string BankRuleName) {
            try {
                // Joins the rule header with its detail lines by name, so a rule with no detail
                // lines returns no rows.
                string Qry = "SELECT  * from tblBankRuleMaster, tblBankRuleDetails where tblBankRuleDetails.strBankRuleName =tblBankRuleMaster.strBankRuleName and  tblBankRuleMaster.strBankRuleName = @BankRuleName";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, new SqlParameter("@BankRuleName", BankRuleName ?? ""));
            }
            catch (Exception ex) {
                throw;
            }
        }
        public DataSet getAllBankNames() {
            try {
                // Lists accounts in groups whose strGroupSubType ends in B, leaving out mirror
                // accounts. GROUP BY collapses duplicate code and name pairs into one row.
                string Qry = @"select AccM.strNLAccCode as Code, AccM.strNLAccName as Description from tblAccountMaster as AccM inner join tblGroupMaster as GM on AccM.strGroupcode = GM.strGroupCode 
                                  where   GM.strGroupSubType like '%B' and AccM.fIsMirrorAcc = 0 GROUP by AccM.strNLAccCode , AccM.strNLAccName";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry);
            }
            catch (Exception ex) {
                throw;
            }
        }
        #endregion
    }
}
