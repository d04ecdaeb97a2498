/*
 * Saves and reads the setup master data (countries, nominal analysis codes, currencies, VAT codes,
 * SL/PL analysis codes, warehouses, movement analysis, adjustment codes and product categories)
 * through SqlHelper on the shared DataAccess.Connection.conn connection. Most save methods read
 * their values from the instance properties, so a caller fills the matching property group first
 * and then calls the method. A boolean argument chooses between an UPDATE keyed on the record's
 * code and an INSERT, and its sense differs from method to method, so each call site must pass it
 * the way that method reads it. The AddEdit methods take their values as arguments instead and
 * look for an existing code before inserting. The other methods are lookups that return tables,
 * datasets or a yes/no answer about whether a code exists. Every catch block rethrows, so database
 * errors reach the caller unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Holds the field values for several unrelated setup screens together with the methods that
    /// persist them; no method resets the properties, so values left by an earlier call stay on the
    /// instance and are picked up by the next save that reads them.
    /// </summary>
    class AllSetUp
    {
        #region Country Master properties
        /// <summary>
        /// Key of tblCountryMaster: UpdateCountryMaster matches on it in the WHERE clause when
        /// updating and writes it as the new key when inserting.
        /// </summary>
        public string strCountryCode { get; set; }
        public string strCountryName { get; set; }
        public string strCurCode { get; set; }
        /// <summary>
        /// Flag columns: the country listing shows 0 as 'No' and any other value as 'Yes', so
        /// storing 1 here lists the country as a member.
        /// </summary>
        public int fIsEMUMember { get; set; }
        public int fIsECMember { get; set; }
        public int fIsUsed { get; set; }
        public int fIsExclude { get; set; }
        /// <summary>
        /// Read only by UpdateMovmentAnalysisMaster; the country, currency, VAT, analysis and
        /// warehouse saves take the user from GlobalVeriables.UserID instead.
        /// </summary>
        public string strUserID { get; set; }
        public string strVerNo { get; set; }
        /// <summary>
        /// Also read only by UpdateMovmentAnalysisMaster; the other saves stamp System.DateTime.Now
        /// at the moment they run.
        /// </summary>
        public DateTime datModifiedOn { get; set; }

        #endregion

        #region Parameter FiScode
        /// <summary>
        /// The three segment codes, their descriptions and sizes are written together with
        /// strAnalCode into tblNlAnalysisMaster by UpdateAnalysisCode.
        /// </summary>
        public string strAnal1Code { get; set; }
        public string strAnal2Code { get; set; }
        public string strAnal3Code { get; set; }
        public string strAnal1Desc { get; set; }
        public string strAnal2Desc { get; set; }
        public string strAnal3Desc { get; set; }
        /// <summary>
        /// UpdateAnalysisCode uses this as the WHERE key on update; that update rewrites only
        /// descriptions and audit columns, so segment codes and sizes keep the values they were
        /// inserted with.
        /// </summary>
        public string strAnalCode { get; set; }
        public int intAnal1CodeSize { get; set; }
        public int intAnal2CodeSize { get; set; }
        public int intAnal3CodeSize { get; set; }
        /// <summary>
        /// Shared by several saves: analysis codes, VAT codes, SL/PL analysis codes, warehouses and
        /// movement analysis codes all bind this same value, so set it before each of those calls.
        /// </summary>
        public int intRecSource { get; set; }
        public string strUserId { get; set; }
        public int fIsMasterCode { get; set; }

        #endregion
        #region Currency Master Properties
        /// <summary>
        /// On update only the descriptive columns and strConvMethod change; the three rate
        /// properties below are written only when a currency is inserted.
        /// </summary>
        public string strSOCode { get; set; }
        public string StrCurDesc { get; set; }
        public string strCurSymbl { get; set; }
        public string strCurFractDesc { get; set; }
        public decimal curEuroRate { get; set; }
        public decimal curLastUprate { get; set; }
        public decimal curRateForAgeing { get; set; }
        public string strConvMethod { get; set; }
        public decimal curCustomFCRate { get; set; }
        #endregion

        #region VAT Master Properties
        /// <summary>
        /// Key of tblVatMaster, matched by updateVATMaster on update and checked by isValidVatCode.
        /// </summary>
        public string strVATCode { get; set; }
        public string strVATDesc { get; set; }
        public decimal curVATRate1 { get; set; }
        public decimal curVATRate2 { get; set; }
        public decimal ECVATRate { get; set; }
        /// <summary>
        /// Nullable so that no second-rate date need be stored; updateVATMaster sends DBNull.Value
        /// when this has no value.
        /// </summary>
        public Nullable<DateTime> datVATRate2Date { get; set; }
        public string strVATType { get; set; }
        public string strSaleListIndicator { get; set; }
        public string strKenyaVAT3Box { get; set; }
        #endregion
        #region PL/SL Parameter

        /// <summary>
        /// The pair analType + analCode locates a row for both updateSLPLAnalysis and
        /// deleteSLPLAnalysis.
        /// </summary>
        public string analType { get; set; }
        public string analCode { get; set; }
        public string analDesc { get; set; }
        /// <summary>
        /// Optional links: updateSLPLAnalysis writes each of these only when it is neither null nor
        /// empty.
        /// </summary>
        public string NLAccCode { get; set; }
        public string NLAnalCode1 { get; set; }
        public string NLAnalCode2 { get; set; }
        public string NLAnalCode3 { get; set; }
        public string LocalAnal { get; set; }
        /// <summary>
        /// Written by updateSLPLAnalysis only when inserting; an update leaves the stored module
        /// code unchanged.
        /// </summary>
        public string SLModuleCode { get; set; }

        public int recSource { get; set; }
        public string userID { get; set; }
        public DateTime modifiedOn { get; set; }
        public string verNo { get; set; }

        #endregion
        #region Warehouse Master
        /// <summary>
        /// Key of tblWhMst used by updateStockMaster, and the code stored as the default warehouse
        /// when IsDefualtwarehouse is true.
        /// </summary>
        public string strWhCode { get; set; }
        public string strWhDesc { get; set; }
        public string strWhAddress1 { get; set; }
        public string strWhAddress2 { get; set; }
        public string strWhAddress3 { get; set; }
        public string strWhAddress4 { get; set; }
        public string strWhType { get; set; }
        public string strWhStage { get; set; }
        /// <summary>
        /// Written only when the stock options link warehouses to the nominal ledger, that is when
        /// fIsLinkNLWH converts to true.
        /// </summary>
        public string strNLDorrevikAcc { get; set; }
        /// <summary>
        /// When true, updateStockMaster makes strWhCode the default warehouse in tblStockOptions
        /// after the warehouse row is saved.
        /// </summary>
        public Boolean IsDefualtwarehouse { get; set; }
        #endregion

        #region Movement Analysis Option
        public string strMaDesc { get; set; }
        public string strMaCode { get; set; }
        /// <summary>
        /// Code and description saved to tblMoveAnalMst by UpdateMovmentAnalysisMaster.
        /// </summary>
        public string strMoveAnalCode { get; set; }
        public string strMoveAnalDesc { get; set; }
        #endregion
        #region Adjestment Details
        public string strAdjType { get; set; }
        public string strAdjCode { get; set; }
        public string strAdjDesc { get; set; }
        #endregion
        #region Product Cate
        public string strDorrevikCategCode { get; set; }
        public string strDorrevikCategDesc { get; set; }

        #endregion
        #region Stock Option
        public string strNLDorrevikCstRlAcc { get; set; }
        public string strNLPRGRNAcc { get; set; }
        public string strNLDorrevikGnLsAcc { get; set; }
        public string strNLCOFGSStdCostAcc { get; set; }
        public string strNLCstSlAcc { get; set; }
        #endregion

        /// <summary>
        /// Update into table tblCountryMaster
        /// </summary>
        /// <param name="IsOnEdit">if value is False update else insert if value is True</param>
        public void UpdateCountryMaster(bool IsOnEdit)
        {
            string strSQL = "";
            /// Parameter needed for query
            SqlParameter[] objCountrypara = new SqlParameter[80];
            // Both statements share this parameter set; the update matches on @strCountryCode, so
            // this method cannot change a country's code.
            objCountrypara[0] = new SqlParameter("@strCountryCode", strCountryCode);
            objCountrypara[1] = new SqlParameter("@strCountryName", strCountryName);
            objCountrypara[2] = new SqlParameter("@strCurCode", strCurCode);
            objCountrypara[3] = new SqlParameter("@fIsEMUMember", fIsEMUMember);
            objCountrypara[4] = new SqlParameter("@fIsECMember", fIsECMember);
            objCountrypara[5] = new SqlParameter("@fIsUsed", fIsUsed);
            // The audit values come from the logged-in session and the clock, not from the
            // strUserID, strVerNo and datModifiedOn properties.
            objCountrypara[6] = new SqlParameter("@strUserID", GlobalVeriables.UserID);
            objCountrypara[7] = new SqlParameter("@strVerNo", GlobalVeriables.VersionNo);
            objCountrypara[8] = new SqlParameter("@datModifiedOn", System.DateTime.Now);
          
            /// update query
            if (!IsOnEdit)
            {
                strSQL = "Update tblCountryMaster set strCountryName=@strCountryName,strCurCode=@strCurCode,fIsEMUMember=@fIsEMUMember,fIsECMember=@fIsECMember,fIsUsed=@fIsUsed,strUserId=@strUserID,strVerNo=@strVerNo,datModifiedOn=@datModifiedOn where strCountryCode=@strCountryCode";
            }
            /// insert query
            else
            {
                strSQL = " Insert into tblCountryMaster(strCountryCode,strCountryName,strCurCode,fIsEMUMember,fIsECMember,fIsUsed,strUserID,strVerNo,datModifiedOn) values(@strCountryCode,@strCountryName,@strCurCode,@fIsEMUMember,@fIsECMember,@fIsUsed,@strUserID,@strVerNo,@datModifiedOn)";
            }
            /// execute query
            SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSQL, objCountrypara);

        }

        /// <summary>
        /// Builds the query for the named listing and returns the result as a DataSet; only the
        /// name 'Country Listing' selects a query here.
        /// </summary>
        public DataSet getListingData(string reportName, string strcond)
        {
            try
            {
                string strSQL = "";
                // strcond is appended verbatim after "where strCountryCode<>''", so it must be
                // empty or begin with a connector: " and fIsECMember=1" gives "... where
                // strCountryCode<>'' and fIsECMember=1".
                if (reportName == "Country Listing")
                    strSQL = "select strCountryCode as Code,strCountryName as [Description],case when fIsEMUMember=0 then 'No' ELSE 'Yes' end as [EMU Member],case when fIsECMember=0 then 'No' ELSE 'Yes' end as [EC Member] from tblCountryMaster where strCountryCode<>'' " + strcond;

                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSQL);
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace, so the
                // catch changes nothing for the caller.
                throw;
            }
        }

        /// <summary>
        /// Helper used for the unfiltered read in getMasterData and for the single-value reads that
        /// follow the warehouse and movement analysis saves.
        /// </summary>
        private Utils objUtil = new Utils();
        /// <summary>
        /// Returns the rows of any table, filtered on one column when a code is given; the table
        /// and column names are joined into the SQL text, while the code travels as a parameter.
        /// </summary>
        public DataTable getMasterData(string strCode, string tablename, string fieldName)
        {
            try
            {
                string strSql = "";
                // A null strCode is not equal to string.Empty, so it takes this branch and,
                // through ?? "", filters on an empty code instead of returning every row; only an
                // actual empty string returns the whole table.
                if (strCode != string.Empty)
                {
                    strSql = "SELECT * from " + tablename + " where " + fieldName + "=@strCode";
                    return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter[] { new SqlParameter("@strCode", strCode ?? "") }).Tables[0];
                }
                else
                {
                    strSql = "SELECT * from " + tablename;
                }
                // Only the unfiltered query reaches this line, because the filtered branch has
                // already returned its table.
                return objUtil.getTable(strSql);
            }
            catch (Exception)
            {
                
                throw;
            }
        }


        /// <summary>
        /// isOnEdit false updates the row found by strAnalCode and true inserts a complete new row,
        /// the same sense as UpdateCountryMaster.
        /// </summary>
        public void UpdateAnalysisCode(bool isOnEdit)
        {
            try
            {
                string strSQL = "";
                SqlParameter[] objAnalysisPara = new SqlParameter[15];
                objAnalysisPara[0] = new SqlParameter("@strAnal1Code", strAnal1Code);
                objAnalysisPara[1] = new SqlParameter("@strAnal2Code", strAnal2Code);
                objAnalysisPara[2] = new SqlParameter("@strAnal3Code", strAnal3Code);
                objAnalysisPara[3] = new SqlParameter("@strAnal1Desc", strAnal1Desc);
                objAnalysisPara[4] = new SqlParameter("@strAnal2Desc", strAnal2Desc);
                objAnalysisPara[5] = new SqlParameter("@strAnal3Desc", strAnal3Desc);
                objAnalysisPara[6] = new SqlParameter("@strAnalCode", strAnalCode);
                objAnalysisPara[7] = new SqlParameter("@intAnal1CodeSize", intAnal1CodeSize);
                objAnalysisPara[8] = new SqlParameter("@intAnal2CodeSize", intAnal2CodeSize);
                objAnalysisPara[9] = new SqlParameter("@intAnal3CodeSize", intAnal3CodeSize);
                objAnalysisPara[10] = new SqlParameter("@intRecSource", intRecSource);
                objAnalysisPara[11] = new SqlParameter("@strUserId", GlobalVeriables.UserID);
                objAnalysisPara[12] = new SqlParameter("@fIsMasterCode", fIsMasterCode);
                objAnalysisPara[13] = new SqlParameter("@strVerNo", GlobalVeriables.VersionNo);
                objAnalysisPara[14] = new SqlParameter("@datModifiedOn", System.DateTime.Now);
                if (!isOnEdit)
                {
                    // Only the descriptions and audit columns change; segment codes, sizes,
                    // intRecSource and fIsMasterCode keep their inserted values.
                    strSQL = "update tblNlAnalysisMaster set strAnal1Desc=@strAnal1Desc,strAnal2Desc=@strAnal2Desc,strAnal3Desc=@strAnal3Desc,strUserId=@strUserId,datModifiedOn=@datModifiedOn,strVerNo=@strVerNo where strAnalCode=@strAnalCode";
                }
                else
                {
                    strSQL = "insert into tblNlAnalysisMaster(strAnal1Code,strAnal2Code,strAnal3Code,strAnal1Desc,strAnal2Desc,strAnal3Desc,strAnalCode,intAnal1CodeSize,intAnal2CodeSize,intAnal3CodeSize,intRecSource,strUserId,datModifiedOn,strVerNo,fIsMasterCode) values (@strAnal1Code,@strAnal2Code,@strAnal3Code,@strAnal1Desc,@strAnal2Desc,@strAnal3Desc,@strAnalCode,@intAnal1CodeSize,@intAnal2CodeSize,@intAnal3CodeSize,@intRecSource,@strUserId,@datModifiedOn,@strVerNo,@fIsMasterCode)";
                }
                SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSQL, objAnalysisPara);
                
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Reports whether any row of strTableName holds strCode in column strFiledName. It loads
        /// the matching rows and counts them, so one match or many both give true; a null code is
        /// compared as an empty string.
        /// </summary>
        public bool CheckCodeInTransaction(string strFiledName, string strTableName,string strCode)
        {
            string strSql = "select * from " + strTableName + " where " + strFiledName + "=@strCode";
             if (SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter[] { new SqlParameter("@strCode", strCode ?? "") }).Tables[0].Rows.Count > 0)
                return true;

            else  return false;
        }

        /// <summary>
        /// Same flag sense as the other property-based saves: false updates the row keyed by
        /// strCurCode, true inserts.
        /// </summary>
        public void UpdateCurrencyData(bool isOnEdit)
        {
            try
            {
                string strSQL = "";
                SqlParameter[] objCurrencyPara = new SqlParameter[15];
                objCurrencyPara[0] = new SqlParameter("@strCurCode", strCurCode);
                objCurrencyPara[1] = new SqlParameter("@strSOCode", strSOCode);
                objCurrencyPara[2] = new SqlParameter("@StrCurDesc", StrCurDesc);
                objCurrencyPara[3] = new SqlParameter("@strCurSymbl", strCurSymbl);
                objCurrencyPara[4] = new SqlParameter("@strCurFractDesc", strCurFractDesc);
                objCurrencyPara[5] = new SqlParameter("@curEuroRate", curEuroRate);
                objCurrencyPara[6] = new SqlParameter("@curLastUprate", curLastUprate);
                objCurrencyPara[7] = new SqlParameter("@curRateForAgeing", curRateForAgeing);
                objCurrencyPara[8] = new SqlParameter("@strConvMethod", strConvMethod);
                objCurrencyPara[9] = new SqlParameter("@strUserID", GlobalVeriables.UserID);
                objCurrencyPara[10] = new SqlParameter("@datModifiedOn", System.DateTime.Now);
                objCurrencyPara[11] = new SqlParameter("@strVerNo", GlobalVeriables.VersionNo);
                if(!isOnEdit)
                {
                    // The update leaves curEuroRate, curLastUprate and curRateForAgeing unchanged,
                    // even though their parameters are bound.
                    strSQL = "update tblCurrencyMaster set strSOCode=@strSOCode,StrCurDesc=@StrCurDesc,strCurSymbl=@strCurSymbl,strCurFractDesc=@strCurFractDesc,strConvMethod=@strConvMethod,strUserID=@strUserID,datModifiedOn=@datModifiedOn,strVerNo=@strVerNo where strCurCode=@strCurCode";
                }
                else
                {
                    strSQL = "insert into tblCurrencyMaster(strCurCode,strSOCode,StrCurDesc,strCurSymbl,strCurFractDesc,curEuroRate,curLastUprate,curRateForAgeing,strConvMethod,strUserID,datModifiedOn,strVerNo) values (@strCurCode,@strSOCode,@StrCurDesc,@strCurSymbl,@strCurFractDesc,@curEuroRate,@curLastUprate,@curRateForAgeing,@strConvMethod,@strUserID,@datModifiedOn,@strVerNo)";
                }
                SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSQL, objCurrencyPara);
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        /// <summary>
        /// Saves a movement analysis code from arguments rather than properties, and here IsEdit
        /// true means update. Returns false only when an insert finds the code already present, and
        /// true after any completed write; an edit of a missing code also returns true, because the
        /// update's row count is not checked.
        /// </summary>
        public bool AddEditMovAnalMaster(bool IsEdit, string strCode, string strDescription)
        {
            string strSql = "";
            try
            {
                if (IsEdit)
                {
                    strSql = "update tblMoveAnalMst set strMoveAnalDesc=@strDescription,strUserID=@strUserID,datModifiedOn=@datModifiedOn where strMoveAnalCode=@strCode";
                    // The modification date is sent as a "yyyy/MM/dd" string, so only the day is
                    // stored and the time of day is dropped.
                    SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter[] { new SqlParameter("@strCode", strCode ?? ""), new SqlParameter("@strDescription", strDescription ?? ""), new SqlParameter("@strUserID", GlobalVeriables.UserID), new SqlParameter("@datModifiedOn", DateTime.Now.ToString("yyyy/MM/dd")) });
                }
                else
                {
                    // Duplicate check before inserting: an existing code returns false and nothing
                    // is written.
                    if (SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, "select * from tblMoveAnalMst where strMoveAnalCode=@strCode", new SqlParameter[] { new SqlParameter("@strCode", strCode ?? "") }).Tables[0].Rows.Count > 0)
                        return false;
                       
                    // The insert lists no columns, so its five values must follow the table's
                    // column order: code, description, 0, user, date.
                    strSql = "insert into tblMoveAnalMst values(@strCode,@strDescription,0,@strUserID,@datModifiedOn)";
                    SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter[] { new SqlParameter("@strCode", strCode ?? ""), new SqlParameter("@strDescription", strDescription ?? ""), new SqlParameter("@strUserID", GlobalVeriables.UserID), new SqlParameter("@datModifiedOn", DateTime.Now.ToString("yyyy/MM/dd")) });
                }
                return true;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Same add/edit pattern as AddEditMovAnalMaster for tblAdjustmentMaster, storing the
        /// adjustment type next to the description; null arguments are saved as empty strings.
        /// </summary>
        public bool AddEditAdjCodes(bool IsEdit, string strAdjCode, string strAdjDescription, string strAdjType)
        {
            string strSql = "";
            try
            {
                if (IsEdit)
                {
                    strSql = "update tblAdjustmentMaster set strAdjDesc=@strAdjDesc, strAdjType=@strAdjType,strUserID=@strUserID,datModifiedOn=@datModifiedOn where strAdjCode=@strAdjCode";
                    SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter[] { new SqlParameter("@strAdjCode", strAdjCode ?? ""), new SqlParameter("@strAdjDesc", strAdjDescription ?? ""), new SqlParameter("@strAdjType", strAdjType ?? ""), new SqlParameter("@strUserID", GlobalVeriables.UserID), new SqlParameter("@datModifiedOn", DateTime.Now.ToString("yyyy/MM/dd")) });
                }
                else
                {
                    // An existing adjustment code stops the insert and returns false.
                    if (SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, "select * from tblAdjustmentMaster where strAdjCode=@strAdjCode", new SqlParameter[] { new SqlParameter("@strAdjCode", strAdjCode ?? "") }).Tables[0].Rows.Count > 0)
                        return false;
                    
                    // Positional insert of six values, so it depends on tblAdjustmentMaster
                    // keeping this column order.
                    strSql = "insert into tblAdjustmentMaster values(@strAdjCode,@strAdjDesc,@strAdjType,0,@strUserID,@datModifiedOn)";
                    SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter[] { new SqlParameter("@strAdjCode", strAdjCode ?? ""), new SqlParameter("@strAdjDesc", strAdjDescription ?? ""), new SqlParameter("@strAdjType", strAdjType ?? ""), new SqlParameter("@strUserID", GlobalVeriables.UserID), new SqlParameter("@datModifiedOn", DateTime.Now.ToString("yyyy/MM/dd")) });
                }
                return true;

            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Same add/edit pattern for product categories in tblDorrevikCategMst; its insert names
        /// the columns, so it does not depend on column order, and it sets intRecSource to 0.
        /// </summary>
        public bool AddEditProdCat(bool IsEdit, string strDorrevikCategCode, string strDorrevikCategDesc)
        {
            string strSql = "";
            try
            {
                if (IsEdit)
                {

                    strSql = "update tblDorrevikCategMst set strDorrevikCategDesc=@strDorrevikCategDesc,strUserID=@strUserID,datModifiedOn=@datModifiedOn where strDorrevikCategCode=@strDorrevikCategCode";
                    SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter[] { new SqlParameter("@strDorrevikCategCode", strDorrevikCategCode ?? ""), new SqlParameter("@strDorrevikCategDesc", strDorrevikCategDesc ?? ""), new SqlParameter("@strUserID", GlobalVeriables.UserID), new SqlParameter("@datModifiedOn", DateTime.Now.ToString("yyyy/MM/dd")) });
                }
                else
                {
                    // A category code that already exists returns false before anything is
                    // written.
                    if (SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, "select * from tblDorrevikCategMst where strDorrevikCategCode=@strDorrevikCategCode", new SqlParameter[] { new SqlParameter("@strDorrevikCategCode", strDorrevikCategCode ?? "") }).Tables[0].Rows.Count > 0)
                        return false;
                    
                    strSql = "insert into tblDorrevikCategMst(strDorrevikCategCode,strDorrevikCategDesc,intRecSource,strUserID,datModifiedOn) values(@strDorrevikCategCode,@strDorrevikCategDesc,0,@strUserID,@datModifiedOn)";
                    SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter[] { new SqlParameter("@strDorrevikCategCode", strDorrevikCategCode ?? ""), new SqlParameter("@strDorrevikCategDesc", strDorrevikCategDesc ?? ""), new SqlParameter("@strUserID", GlobalVeriables.UserID), new SqlParameter("@datModifiedOn", DateTime.Now.ToString("yyyy/MM/dd")) });
                }
                return true;
            }
            catch (Exception)
            {

                throw;
            }
        }

        

        /// <summary>
        /// Saves one VAT code from the VAT Master properties; isOnEdit false updates the row keyed
        /// by strVATCode, true inserts.
        /// </summary>
        public void updateVATMaster(bool isOnEdit)
        {
            try
            {
                string strSQL = "";
                SqlParameter[] objVATPara = new SqlParameter[15];
                objVATPara[0] = new SqlParameter("@strVATCode", strVATCode);
                objVATPara[1] = new SqlParameter("@strVATDesc", strVATDesc);
                objVATPara[2] = new SqlParameter("@curVATRate1", curVATRate1);
                objVATPara[3] = new SqlParameter("@curVATRate2", curVATRate2);
                // An empty Nullable<DateTime> boxes to null, which ?? turns into DBNull.Value, so
                // SQL stores NULL.
                objVATPara[4] = new SqlParameter("@datVATRate2Date", (object)datVATRate2Date ?? DBNull.Value);
                objVATPara[5] = new SqlParameter("@strVATType", strVATType);
                objVATPara[6] = new SqlParameter("@strSaleListIndicator", strSaleListIndicator);
                objVATPara[7] = new SqlParameter("@strKenyaVAT3Box", strKenyaVAT3Box);
                objVATPara[8] = new SqlParameter("@intRecSource", intRecSource);
                objVATPara[9] = new SqlParameter("@strUserID", GlobalVeriables.UserID);
                objVATPara[10] = new SqlParameter("@datModifiedOn", System.DateTime.Now);
                objVATPara[11] = new SqlParameter("@strVerNo", GlobalVeriables.VersionNo);
                objVATPara[12] = new SqlParameter("@fIsUsed", fIsUsed);
                objVATPara[13] = new SqlParameter("@fIsExclude", fIsExclude);
                objVATPara[14] = new SqlParameter("@ECVATRate", ECVATRate);
                
                if (!isOnEdit)
                {
                    // Converting to VARCHAR with style 111 and back keeps only the date, so a time
                    // of day is stored as midnight. The update leaves intRecSource and fIsUsed
                    // unchanged; those two are written only on insert.
                    strSQL = "update tblVatMaster set strVATDesc=@strVATDesc,curVATRate1=@curVATRate1,curVATRate2=@curVATRate2,datVATRate2Date=CONVERT(DATETIME , CONVERT(VARCHAR, @datVATRate2Date ,111),111),strVATType=@strVATType,strSaleListIndicator=@strSaleListIndicator,strKenyaVAT3Box=@strKenyaVAT3Box,strUserID=@strUserID,datModifiedOn=CONVERT(DATETIME , CONVERT(VARCHAR, @datModifiedOn ,111),111),strVerNo=@strVerNo,fIsExclude=@fIsExclude,ECVATRate=@ECVATRate where strVATCode=@strVATCode";
                }
                else
                {
                    strSQL = "insert into tblVatMaster (strVATCode,strVATDesc,curVATRate1,curVATRate2,datVATRate2Date,strVATType,strSaleListIndicator,strKenyaVAT3Box,intRecSource,strUserID,datModifiedOn,strVerNo,fIsUsed,fIsExclude,ECVATRate) values (@strVATCode,@strVATDesc,@curVATRate1,@curVATRate2,CONVERT(DATETIME , CONVERT(VARCHAR, @datVATRate2Date ,111),111),@strVATType,@strSaleListIndicator,@strKenyaVAT3Box,@intRecSource,@strUserID,CONVERT(DATETIME , CONVERT(VARCHAR, @datModifiedOn ,111),111),@strVerNo,@fIsUsed,@fIsExclude,@ECVATRate)";
                }
                SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSQL, objVATPara);

            }
            catch (Exception)
            {

                throw;
            }
        }

       
        /// <summary>
        /// Saves one SL or PL analysis code and returns the row count from ExecuteNonQuery. Unlike
        /// most saves here, isUpdate true means update and false means insert.
        /// </summary>
        public int updateSLPLAnalysis(bool isUpdate)
        {
            try
            {
                string strSql = "", strValues = "", modName = "";

                // The target table follows the current module: PL and PO use tblPLAnalMaster,
                // while SL, SO and IN use tblSLAnalMaster.
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    modName = "tblPLAnalMaster";
                else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    modName = "tblSLAnalMaster";
                
                // All thirteen parameters are bound even when the SQL built below refers to only
                // some of them.
                SqlParameter[] objAnalysisPara = new SqlParameter[13];
                objAnalysisPara[0] = new SqlParameter("@analType", analType);
                objAnalysisPara[1] = new SqlParameter("@analCode", analCode);
                objAnalysisPara[2] = new SqlParameter("@analDesc", analDesc);
                objAnalysisPara[3] = new SqlParameter("@NLAccCode", NLAccCode);
                objAnalysisPara[4] = new SqlParameter("@NLAnalCode1", NLAnalCode1);
                objAnalysisPara[5] = new SqlParameter("@NLAnalCode2", NLAnalCode2);
                objAnalysisPara[6] = new SqlParameter("@NLAnalCode3", NLAnalCode3);
                objAnalysisPara[7] = new SqlParameter("@LocalAnal", LocalAnal);
                objAnalysisPara[8] = new SqlParameter("@intRecSource", intRecSource);
                objAnalysisPara[9] = new SqlParameter("@strUserID", GlobalVeriables.UserID);
                objAnalysisPara[10] = new SqlParameter("@datModifiedOn", System.DateTime.Now);
                objAnalysisPara[11] = new SqlParameter("@strVerNo", GlobalVeriables.VersionNo);
                objAnalysisPara[12] = new SqlParameter("@SLModuleCode", SLModuleCode);

                if (isUpdate)
                {
                    // Optional columns are appended only when their value is non-empty, so a blank
                    // field leaves the stored value as it was instead of clearing it.
                    strSql = "update " + modName + " set strAnalDesc=@analDesc";
                    
                    if(NLAccCode != ""&& NLAccCode !=null)
                    strSql += ",strNLAccCode=@NLAccCode";

                    if(NLAnalCode1 !=""&& NLAnalCode1 !=null)
                    strSql += ",strAnal1Code=@NLAnalCode1";
                    
                    if(NLAnalCode2 != "" && NLAnalCode2 !=null) 
                    strSql += ",strAnal2Code=@NLAnalCode2";

                    if(NLAnalCode3 != "" && NLAnalCode3 !=null)
                    strSql += " ,strAnal3Code=@NLAnalCode3";
                    
                    if(LocalAnal != "" && LocalAnal !=null)
                    strSql += ",strLocalAnalCode=@LocalAnal";

                    // The type and code in the WHERE clause are never changed by this update, and
                    // neither are strSLModuleCode and intRecSource.
                    strSql += ",strUserID=@strUserID,datModifiedOn=CONVERT(DATETIME , CONVERT(VARCHAR, @datModifiedOn ,111),111),strVerNo=@strVerNo where strAnalType=@analType and strAnalCode=@analCode";
                }
                else
                {
                    // Column names and parameter names are built in two parallel strings, which
                    // must gain entries in the same order.
                    strSql = "insert into " + modName + " (strAnalType,strAnalCode,strAnalDesc";
                    
                    if (NLAccCode != "" && NLAccCode != null)
                    {
                        strSql += ",strNLAccCode";
                        strValues += ",@NLAccCode" ;
                    }
                    if (NLAnalCode1 != "" && NLAnalCode1 != null)
                    {
                        strSql += ",strAnal1Code";
                        strValues += ",@NLAnalCode1";
                    }
                    if (NLAnalCode2 != "" && NLAnalCode2 != null)
                    {
                        strSql += ",strAnal2Code";
                        strValues += ",@NLAnalCode2";
                    }
                    if (NLAnalCode3 != "" && NLAnalCode3 != null)
                    {
                        strSql += " ,strAnal3Code";
                        strValues += ",@NLAnalCode3";
                    }
                    if (LocalAnal != "" && LocalAnal != null)
                    {
                        strSql += ",strLocalAnalCode";
                        strValues += ",@LocalAnal";
                    }

                    // Example: with only NLAccCode filled, the columns read
                    // (strAnalType,strAnalCode,strAnalDesc,strNLAccCode,strSLModuleCode,...) and
                    // the values (@analType,@analCode,@analDesc,@NLAccCode,@SLModuleCode,...).
                    strSql += ",strSLModuleCode,intRecSource,strUserID,datModifiedOn,strVerNo) values (@analType,@analCode,@analDesc" + strValues + ",@SLModuleCode,@intRecSource,@strUserID,CONVERT(DATETIME , CONVERT(VARCHAR, @datModifiedOn ,111),111),@strVerNo)";
                }
                // The returned count lets a caller see whether an update matched a row: 0 means no
                // row has that type and code.
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSql, objAnalysisPara));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the row matching analType and analCode from the module's analysis table, chosen
        /// as in updateSLPLAnalysis, and returns the affected row count; 0 means nothing matched.
        /// </summary>
        public int deleteSLPLAnalysis()
        {
            try
            {
                string strSql = "", modName = "";

                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    modName = "tblPLAnalMaster";
                else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    modName = "tblSLAnalMaster";

                SqlParameter[] objAnalysisPara = new SqlParameter[2];
                objAnalysisPara[0] = new SqlParameter("@analType", analType);
                objAnalysisPara[1] = new SqlParameter("@analCode", analCode);

                strSql = "delete from " + modName + " where strAnalType=@analType and strAnalCode=@analCode";
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSql, objAnalysisPara));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the account row for accCode with its group's type and subtype. The LEFT JOIN
        /// keeps an account that has no matching group and gives it null group columns; an unknown
        /// account gives an empty table.
        /// </summary>
        public DataSet getAccCodeGroupInfo(string accCode)
        {
            try
            {
                string strSql = "select *,strGroupType,strGroupSubType from tblAccountMaster left join tblGroupMaster on  tblAccountMaster.strGroupcode=tblGroupMaster.strGroupCode where strNLAccCode=@accCode";
                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter[] { new SqlParameter("@accCode", accCode ?? "") });
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Saves one warehouse from the Warehouse Master properties and can then make it the
        /// default; isOnEdit false updates the row keyed by strWhCode, true inserts.
        /// </summary>
        public void updateStockMaster(bool isOnEdit)
        {
            try
            {
                string strSQL = "";
                SqlParameter[] stkparam = new SqlParameter[12];
                stkparam[0] = new SqlParameter("@strWhCode", strWhCode);
                stkparam[1] = new SqlParameter("@strWhDesc", strWhDesc);
                stkparam[2] = new SqlParameter("@strWhAddress1", strWhAddress1);
                stkparam[3] = new SqlParameter("@strWhAddress2", strWhAddress2);
                stkparam[4] = new SqlParameter("@strWhAddress3", strWhAddress3);
                stkparam[5] = new SqlParameter("@strWhAddress4", strWhAddress4);
                stkparam[6] = new SqlParameter("@strWhType", strWhType);
                stkparam[7] = new SqlParameter("@strWhStage", strWhStage);
                stkparam[8] = new SqlParameter("@strUserID", GlobalVeriables.UserID);
                stkparam[9] = new SqlParameter("@datModifiedOn", System.DateTime.Now);
                // This parameter is given an explicit BigInt type and then assigned the int value.
                stkparam[10] = new SqlParameter("@intRecSource", SqlDbType.BigInt) { Value = intRecSource };
                stkparam[11] = new SqlParameter("@strNLDorrevikAcc", strNLDorrevikAcc);

                StockProperties objStockProp = new StockProperties();
                DataTable dt = new DataTable();
                // tblStockOptions must already hold at least one row, because the first row is
                // read without checking the count.
                dt = objStockProp.getStockOptions().Tables[0];   
                
                // A blank fIsLinkNLWH counts as false; only a value that converts to true adds
                // strNLDorrevikAcc to the statement.
                if (dt.Rows[0]["fIsLinkNLWH"].ToString() != "" && Convert.ToBoolean(dt.Rows[0]["fIsLinkNLWH"]))
                {
                    if (!isOnEdit)
                    {
                        strSQL = "update tblWhMst set strWhDesc=@strWhDesc,strWhAddress1=@strWhAddress1,strWhAddress2=@strWhAddress2,strWhAddress3=@strWhAddress3,strWhAddress4=@strWhAddress4,strWhType=@strWhType,strWhStage=@strWhStage,strUserID=@strUserID,datModifiedOn=@datModifiedOn,strNLDorrevikAcc=@strNLDorrevikAcc where strWhCode=@strWhCode";
                    }
                    else
                    {
                        // Inserts keep only the date of datModifiedOn through style 111, while the
                        // updates store the full timestamp.
                        strSQL = "insert into tblWhMst (strWhCode,strWhDesc,strWhAddress1,strWhAddress2,strWhAddress3,strWhAddress4,strWhType,strWhStage,strUserID,datModifiedOn,strNLDorrevikAcc,intRecSource) values (@strWhCode,@strWhDesc,@strWhAddress1,@strWhAddress2,@strWhAddress3,@strWhAddress4,@strWhType,@strWhStage,@strUserID,CONVERT(DATETIME , CONVERT(VARCHAR, @datModifiedOn ,111),111),@strNLDorrevikAcc,@intRecSource)";
                    }
                }
                else
                {
                    if (!isOnEdit)
                    {
                        strSQL = "update tblWhMst set strWhDesc=@strWhDesc,strWhAddress1=@strWhAddress1,strWhAddress2=@strWhAddress2,strWhAddress3=@strWhAddress3,strWhAddress4=@strWhAddress4,strWhType=@strWhType,strWhStage=@strWhStage,strUserID=@strUserID,datModifiedOn=@datModifiedOn where strWhCode=@strWhCode";
                    }
                    else
                    {
                        strSQL = "insert into tblWhMst (strWhCode,strWhDesc,strWhAddress1,strWhAddress2,strWhAddress3,strWhAddress4,strWhType,strWhStage,strUserID,datModifiedOn,intRecSource) values (@strWhCode,@strWhDesc,@strWhAddress1,@strWhAddress2,@strWhAddress3,@strWhAddress4,@strWhType,@strWhStage,@strUserID,CONVERT(DATETIME , CONVERT(VARCHAR, @datModifiedOn ,111),111),@intRecSource)";
                    
                    }
                }

                SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSQL, stkparam);
                // The current default is read after the save, so the warehouse row already exists
                // by the time it can become the default.
                string strWHCD = objUtil.ExecuteScalar("SELECT strDefaultWhCode from tblStockOptions").ToString();
                if (IsDefualtwarehouse)
                {
                    if (strWhCode != strWHCD)
                    {
                        // This statement has no WHERE clause, so it sets the default on every row
                        // of tblStockOptions; it runs only when the code really differs from the
                        // current default.
                        SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, "update tblStockOptions set strDefaultWhCode=@strWhCode", new SqlParameter[] { new SqlParameter("@strWhCode", strWhCode ?? "") });
                    }
                }

            }
            catch (Exception)
            {

                throw;
            }
        }
        
        /// <summary>
        /// Saves a movement analysis code from properties. Unlike the other property-based saves,
        /// the user and modification time come from the strUserID and datModifiedOn properties,
        /// which the caller must set; isOnEdit false updates, true inserts.
        /// </summary>
        public void UpdateMovmentAnalysisMaster(bool isOnEdit)
        {
            try
            {  
                string strSQL = "";
                SqlParameter[] objAnalysisPara = new SqlParameter[5];
                objAnalysisPara[0] = new SqlParameter("@strMoveAnalCode", strMoveAnalCode);
                objAnalysisPara[1] = new SqlParameter("@strMoveAnalDesc", strMoveAnalDesc);
                objAnalysisPara[2] = new SqlParameter("@intRecSource", intRecSource);
                objAnalysisPara[3] = new SqlParameter("@strUserID", strUserID);
                objAnalysisPara[4] = new SqlParameter("@datModifiedOn", datModifiedOn);

                if (!isOnEdit)
                {
                    // The code is both set from and matched on @strMoveAnalCode, so the key itself
                    // never changes.
                    strSQL ="update tblMoveAnalMst set strMoveAnalCode=@strMoveAnalCode,strMoveAnalDesc=@strMoveAnalDesc,intRecSource=@intRecSource,strUserID=@strUserID,datModifiedOn=@datModifiedOn where strMoveAnalCode=@strMoveAnalCode";
                }
                else
                {
                    strSQL = "insert into tblMoveAnalMst (strMoveAnalCode,strMoveAnalDesc,intRecSource,strUserID,datModifiedOn) values (@strMoveAnalCode,@strMoveAnalDesc,@intRecSource,@strUserID,CONVERT(DATETIME , CONVERT(VARCHAR, @datModifiedOn ,111),111))";
                }
                SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSQL, objAnalysisPara);
                string strMVCD = objUtil.ExecuteScalar("SELECT strMoveAnalCode from tblMoveAnalMst").ToString();
                if (this.IsDefualtwarehouse)
                {
                    if (this.strWhCode != strMVCD)
                    {
                        SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, "update tblMoveAnalMst set strMoveAnalCode=@strMoveAnalCode where strMoveAnalCode=@strMoveAnalCode", new SqlParameter[] { new SqlParameter("@strMoveAnalCode", strMoveAnalCode ?? "") });
                    }
                }

            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Returns true only when tblVatMaster has a row for vatCode whose code is non-empty. A
        /// null vatCode is looked up as an empty string, and that fails the non-empty test even if
        /// such a row exists.
        /// </summary>
        public bool isValidVatCode(string vatCode)
        {
                try
                {
                   bool valid=false;     
                  string strSql = "select strVATCode from tblVatMaster where strVATCode=@vatCode";
                   DataSet dsVatTab = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter[] { new SqlParameter("@vatCode", vatCode ?? "") });
                   // Only the first returned row is checked, and since the match is on strVATCode,
                   // one row is enough to decide.
                   if (dsVatTab != null && dsVatTab.Tables[0].Rows.Count > 0 && dsVatTab.Tables[0].Rows[0]["strVATCode"].ToString()!="" && dsVatTab.Tables[0].Rows[0]["strVATCode"].ToString() !=null) valid = true;
                   
                   return valid;
                }
                catch(Exception)
                {
                   throw;
                 }
                   
            
        }
    }
}
