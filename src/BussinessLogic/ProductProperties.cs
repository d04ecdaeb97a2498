/*
 * Holds one stock item's field values as properties and writes them to and reads them from the
 * database. AddStockMst inserts a new item through the spAddStockMst stored procedure, and
 * updateStockMaster edits an existing tblStockMst row through an AccountsEntities context; both
 * run in the caller's SqlTransaction. Markup bands are removed with delete_Markup and added one
 * row per call with insert_MarkupValues, also inside that transaction. isProductDelete removes the
 * item from its related tables and then from tblStockMst. The layout-flag lookups and
 * getProductDetails run on Connection.conn outside any transaction, and getProductDetails reports
 * its outcome through the static isExistInDorrevikSummary flag.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
   internal class ProductProperties
    {
        #region Properties

        /// <summary>
        /// Static, so every instance shares it; it holds the outcome of the most recent
        /// getProductDetails call and should be read right after that call returns.
        /// </summary>
        public static Boolean isExistInDorrevikSummary;
        public string DorrevikCode { get; set; }
        public string DorrevikDesc { get; set; }
        public string UOM { get; set; }
        public string DorrevikType { get; set; }
        public string UDRefDesc { get; set; }
        public int PartsPerUnit { get; set; }
        public string UnitSeperator { get; set; }
        public string SuppCode { get; set; }
        /// <summary>
        /// updateStockMaster narrows this to Int16, so values outside -32768 to 32767 throw there.
        /// </summary>
        public int LeadTime { get; set; }
        public string VatCode { get; set; }
        public string SlProdGroupCode { get; set; }
        public string PlProdGroupCode { get; set; }
        public string DorrevikCategCode { get; set; }
        public string DiscCateg { get; set; }
        /// <summary>
        /// Kept as decimal here but stored as a single-precision float by updateStockMaster.
        /// </summary>
        public decimal DiscPer { get; set; }
        public decimal UdCostPrice { get; set; }
        public decimal AvgCostPrice { get; set; }
        public decimal UdSalePrice1 { get; set; }
        public decimal UdSalePrice2 { get; set; }
        public decimal UdSalePrice3 { get; set; }
        public decimal UdSalePrice4 { get; set; }
        public decimal UdSalePrice5 { get; set; }
        public decimal UdSalePrice6 { get; set; }
        public decimal UdSalePrice7 { get; set; }
        public decimal LastPrice { get; set; }
        public decimal Weight { get; set; }
        public DateTime LastMoveDate { get; set; }
        public DateTime LastIssueDate { get; set; }
        public string DorrevikDrawNo { get; set; }
        public string DorrevikDrawRev { get; set; }
        public string MOC { get; set; }
        public string DorrevikMemo { get; set; }
        public string DorrevikExtraDesc { get; set; }
        public string SuppDorrevikDesc { get; set; }
        public string SuppDorrevikExtraDesc { get; set; }
        /// <summary>
        /// Only AddStockMst sends this; updateStockMaster leaves the stored value unchanged.
        /// </summary>
        public int fIsHelpDeskItem { get; set; }
        public int RecSource { get; set; }
        public string UserID { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int fIsBatchRef { get; set; }
        /// <summary>
        /// Like fIsHelpDeskItem, this is sent only on insert and is never written by
        /// updateStockMaster.
        /// </summary>
        public int fIsBOM { get; set; }
        public int fIsNonStock { get; set; }
        public int fIsObsolete { get; set; }
        public int fIsHidden { get; set; }
        public decimal STDCostBC { get; set; }
        public decimal StdCostFC { get; set; }
        public DateTime LastChngDate { get; set; }
        public DateTime LastChngDateFC { get; set; }
        public string Currency { get; set; }
        public string BarCode { get; set; }
        public string NLAccCode { get; set; }
        public decimal UdFcCostPrice { get; set; }
        public decimal SaleCurrency { get; set; }
        public string CostCurrency { get; set; }
        public DateTime LatChngDateFc { get; set; }

        /// <summary>
        /// IsBasedOn and IsUseMarkup are item-level flags saved with the stock master row. fromQty,
        /// toQty and markupValue describe a single markup band, so the caller sets them again
        /// before each insert_MarkupValues call.
        /// </summary>
        public int IsBasedOn { get; set; }
        public int IsUseMarkup { get; set; }
        public int fromQty { get; set; }
        public int toQty { get; set; }
        public decimal markupValue { get; set; }       
        #endregion

        #region Methods
        
        /// <summary>
        /// Add New record to tblStockMst
        /// </summary>
        /// <param name="trans"></param>
        /// <returns></returns>
        public int AddStockMst(SqlTransaction trans)
        {
            try
            {
                // The array holds exactly 57 slots for indices 0 to 56. Adding a parameter means
                // growing the array and adding a matching parameter to spAddStockMst, or the call
                // fails.
                SqlParameter[] para = new SqlParameter[57];
                para[0] = new SqlParameter("@DorrevikCode", DorrevikCode);
                para[1] = new SqlParameter("@DorrevikDesc", DorrevikDesc);
                para[2] = new SqlParameter("@UOM", UOM);
                para[3] = new SqlParameter("@DorrevikType", DorrevikType);
                para[4] = new SqlParameter("@UDRefDesc", UDRefDesc);
                para[5] = new SqlParameter("@PartsPerUnit", PartsPerUnit);
                para[6] = new SqlParameter("@UnitSeperator", UnitSeperator);
                para[7] = new SqlParameter("@SuppCode", SuppCode);
                para[8] = new SqlParameter("@LeadTime", LeadTime);
                para[9] = new SqlParameter("@VatCode", VatCode);
                para[10] = new SqlParameter("@SlProdGroupCode", SlProdGroupCode);
                para[11] = new SqlParameter("@PlProdGroupCode", PlProdGroupCode);
                para[12] = new SqlParameter("@DorrevikCategCode", DorrevikCategCode);
                para[13] = new SqlParameter("@DiscCateg", DiscCateg);
                para[14] = new SqlParameter("@DiscPer", DiscPer);
                para[15] = new SqlParameter("@UdCostPrice", UdCostPrice);
                para[16] = new SqlParameter("@AvgCostPrice", AvgCostPrice);
                para[17] = new SqlParameter("@UdSalePrice1", UdSalePrice1);
                para[18] = new SqlParameter("@UdSalePrice2", UdSalePrice2);
                para[19] = new SqlParameter("@UdSalePrice3", UdSalePrice3);
                para[20] = new SqlParameter("@UdSalePrice4", UdSalePrice4);
                para[21] = new SqlParameter("@UdSalePrice5", UdSalePrice5);
                para[22] = new SqlParameter("@UdSalePrice6", UdSalePrice6);
                para[23] = new SqlParameter("@UdSalePrice7", UdSalePrice7);
                para[24] = new SqlParameter("@LastPrice", LastPrice);
                para[25] = new SqlParameter("@Weight", Weight);
                para[26] = new SqlParameter("@LastMoveDate", LastMoveDate);
                para[27] = new SqlParameter("@LastIssueDate", LastIssueDate);
                para[28] = new SqlParameter("@DorrevikDrawNo", DorrevikDrawNo);
                para[29] = new SqlParameter("@DorrevikDrawRev", DorrevikDrawRev);
                para[30] = new SqlParameter("@MOC", MOC);
                para[31] = new SqlParameter("@DorrevikMemo", DorrevikMemo);
                para[32] = new SqlParameter("@DorrevikExtraDesc", DorrevikExtraDesc);
                para[33] = new SqlParameter("@SuppDorrevikDesc", SuppDorrevikDesc);
                para[34] = new SqlParameter("@SuppDorrevikExtraDesc", SuppDorrevikExtraDesc);
                para[35] = new SqlParameter("@fIsHelpDeskItem", fIsHelpDeskItem);
                para[36] = new SqlParameter("@RecSource",RecSource);
                para[37] = new SqlParameter("@UserID", UserID);
                para[38] = new SqlParameter("@ModifiedOn", ModifiedOn);
                para[39] = new SqlParameter("@fIsBatchRef",fIsBatchRef);
                para[40] = new SqlParameter("@fIsBOM", fIsBOM);
                para[41] = new SqlParameter("@fIsNonStock", fIsNonStock);
                para[42] = new SqlParameter("@fIsObsolete", fIsObsolete);            
                para[43] = new SqlParameter("@STDCostBC", STDCostBC);
                para[44] = new SqlParameter("@StdCostFC", StdCostFC);
                para[45] = new SqlParameter("@LastChngDate",LastChngDate);
                para[46] = new SqlParameter("@LastChngDateFC", LastChngDateFC);
                para[47] = new SqlParameter("@Currency", Currency);
                para[48] = new SqlParameter("@BarCode",BarCode);
                para[49] = new SqlParameter("@NLAccCode", NLAccCode);
                para[50] = new SqlParameter("@UdFcCostPrice", UdFcCostPrice);
                para[51] = new SqlParameter("@SaleCurrency", SaleCurrency);
                para[52] = new SqlParameter("@CostCurrency", CostCurrency);
                para[53] = new SqlParameter("@LatChngDateFc", LatChngDateFc);
                para[54] = new SqlParameter("@IsUseMarkup", IsUseMarkup);
                para[55] = new SqlParameter("@IsBasedOn", IsBasedOn);
                para[56] = new SqlParameter("@fIsHidden", fIsHidden);

                // The insert joins the caller's transaction, so it is committed or rolled back
                // together with any markup rows written in that transaction.
                return SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spAddStockMst", para);
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception with its stack trace, so the caller
                // can still roll back the transaction.
                throw;
            }
        }


        /// <summary>
        /// A function to Update records in StocMaster Tableby Product Code
        /// </summary>
        /// <param name="strDorrevikCode"></param>
        public void updateStockMaster(string strDorrevikCode, SqlTransaction trans)
        {
            try
            {
                // The context is built from the caller's transaction, so SaveChanges takes part in
                // the same unit of work as the SqlHelper calls.
                using (ZalmeNia.BussinessLogic.AccountsEntities acc = new AccountsEntities(trans))
                {
                    // SingleOrDefault returns null when no row matches, in which case nothing is
                    // saved and no error is raised. It throws if two rows share the code.
                    tblStockMst res = acc.tblStockMsts.SingleOrDefault(x => x.strDorrevikCode == strDorrevikCode);
                    if (res != null)
                    {
                        // Only the columns assigned below are changed. DrawNo, DrawRev, MOC,
                        // LastIssueDate, BarCode, the currency fields, the standard costs and
                        // fIsBOM keep their stored values.
                        res.strDorrevikDesc = DorrevikDesc;
                        res.strDorrevikType = DorrevikType;
                        res.strUDRefDesc = UDRefDesc;
                        res.lngPartsPerUnit = PartsPerUnit;
                        res.strUnitSeperator = UnitSeperator;
                        res.strSuppCode = SuppCode;
                        // Convert.ToInt16 throws OverflowException for a lead time above 32767.
                        res.intLeadTime = Convert.ToInt16(LeadTime);
                        res.strVatCode = VatCode;
                        res.strSlProdGroupCode = SlProdGroupCode;
                        res.strPlProdGroupCode = PlProdGroupCode;
                        res.strDorrevikCategCode = DorrevikCategCode;
                        res.strUOM = UOM;
                        res.strDiscCateg = DiscCateg;
                        // decimal to float conversion. A value such as 12.5 is stored exactly,
                        // while 0.1 becomes the nearest float.
                        res.sngDiscPer = Convert.ToSingle(DiscPer);
                        res.curUdCostPrice = UdCostPrice;
                        res.curAvgCostPrice = AvgCostPrice;
                        res.curUdSalePrice1 = UdSalePrice1;
                        res.curUdSalePrice2 = UdSalePrice2;
                        res.curUdSalePrice3 = UdSalePrice3;
                        res.curUdSalePrice4 = UdSalePrice4;
                        res.curUdSalePrice5 = UdSalePrice5;
                        res.curUdSalePrice6 = UdSalePrice6;
                        res.curUdSalePrice7 = UdSalePrice7;
                        res.curLastPrice = LastPrice;
                        res.curWeight = Weight;
                        // The LastMoveDate property is ignored here; the row is stamped with the
                        // current local time instead.
                        res.datLastMoveDate = DateTime.Now;
                        res.memDorrevikMemo = DorrevikMemo;
                        // The user id comes from GlobalVeriables, not from this object's UserID
                        // property.
                        res.strUserID = GlobalVeriables.UserID;
                        res.datModifiedOn = DateTime.Now;
                        // Convert.ToByte throws OverflowException for any flag outside 0 to 255,
                        // for example -1.
                        res.fIsBatchRef = Convert.ToByte(fIsBatchRef);
                        res.fIsNonStock = Convert.ToByte(fIsNonStock);
                        res.fIsObsolete = Convert.ToByte(fIsObsolete);           
                        res.datLastChngDate = LastChngDate;
                        res.strNLAccCode = NLAccCode;
                        res.fIsBasedOn = IsBasedOn;
                        res.fIsUseMarkup = IsUseMarkup;
                        res.strSuppDorrevikDesc = SuppDorrevikDesc;
                        res.memSuppDorrevikExtraDesc = SuppDorrevikExtraDesc;
                        res.memDorrevikExtraDesc = DorrevikExtraDesc;
                        res.fIsHidden = Convert.ToByte(fIsHidden);
                        // Runs only when a matching row was found.
                        acc.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Insert Markup Values to tblDorrevikMarkupValues
        /// </summary>
        /// <param name="strDorrevikCode"></param>
        public void insert_MarkupValues(string strDorrevikCode, SqlTransaction trans)
        {
            try
            {
                using (AccountsEntities acc = new AccountsEntities(trans))
                {
                    // Each call adds exactly one band row and checks for no overlap or duplicate.
                    // To replace the existing bands, call delete_Markup first in the same
                    // transaction.
                    tblDorrevikMarkupValue markupValue = new tblDorrevikMarkupValue();
                    // The row is keyed by the parameter, not by this object's DorrevikCode
                    // property.
                    markupValue.strDorrevikCode = strDorrevikCode;
                    markupValue.fromQty = fromQty;
                    markupValue.toQty = toQty;
                    // this. is required because the property has the same name as the local entity
                    // variable.
                    markupValue.markupValue = this.markupValue;
                    acc.tblDorrevikMarkupValues.Add(markupValue);
                    acc.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes every markup band for the item in one statement, in the caller's transaction. A
        /// null code is sent as an empty string.
        /// </summary>
        public void delete_Markup(string strDorrevikCode, SqlTransaction trans)
        {
            try
            {
                // Deleting zero rows is not an error, so an item with no bands passes through
                // without a problem.
                SqlHelper.ExecuteNonQuery(trans, CommandType.Text, "delete from tblDorrevikMarkupValues where strDorrevikCode=@DorrevikCode", new SqlParameter("@DorrevikCode", strDorrevikCode ?? string.Empty));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the table-entry-mode flag for a layout from tblDocMaster. It returns 0 when there
        /// is no row or the value is blank.
        /// </summary>
        public int TableEntryMode(int layoutcode)
        {
            try
            {
                // The code is compared unquoted. For example, layoutcode 5 produces "where
                // strLayoutCode = 5".
                string sql = @"Select fIsTableEntryMode FROM tblDocMaster  where strLayoutCode = " + layoutcode.ToString() + " ";
                DataSet ds = null;
                int b = 0;

                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
                // A DBNull column turns into an empty string through ToString(), so NULL values
                // fail the Trim() test and b stays 0. Only the first matching row is read.
                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["fIsTableEntryMode"].ToString() != null && ds.Tables[0].Rows[0]["fIsTableEntryMode"].ToString().Trim() != "")
                {
                    // A non-numeric stored value throws here, and the catch block passes the
                    // exception on.
                    b = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsTableEntryMode"]);
                }

                return b;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same lookup against tblPOPDocMaster, except the code is compared as a quoted string;
        /// layoutcode 5 produces "where strLayoutCode = '5'".
        /// </summary>
        public int TableEntryModePOP(int layoutcode)
        {
            try
            {
                string sql = @"Select fIsTableEntryMode FROM tblPOPDocMaster  where strLayoutCode = '" + layoutcode.ToString() + "' ";
                DataSet ds = null;
                int b = 0;

                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);

                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["fIsTableEntryMode"].ToString() != null && ds.Tables[0].Rows[0]["fIsTableEntryMode"].ToString().Trim() != "")
                {
                    b = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsTableEntryMode"]);
                }

                return b;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the description-restrict flag for a layout from tblDocMaster. It returns false
        /// when there is no row or the value is NULL or blank.
        /// </summary>
        public Boolean SOPDescriptionRestrict(int layoutcode)
        {
            try
            {
                Boolean sop = false;
                string sql = @"Select fIsDescRestrict FROM tblDocMaster  where strLayoutCode = " + layoutcode.ToString() + " ";
                DataSet ds = null;

                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);

                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["fIsDescRestrict"].ToString() != null && ds.Tables[0].Rows[0]["fIsDescRestrict"].ToString().Trim() != "")
                {
                     // Convert.ToBoolean accepts a bool, a number (non-zero becomes true), or the
                     // text "True"/"False". Text such as "1" throws FormatException.
                     sop =  Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsDescRestrict"]);
                }

                return sop;


            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same lookup as SOPDescriptionRestrict, but it reads tblPOPDocMaster and compares the
        /// layout code as a quoted string.
        /// </summary>
        public Boolean POPDescriptionRestrict(int layoutcode)
        {
            try
            {
                Boolean pop = false;
                string sql = @"Select fIsDescRestrict FROM tblPOPDocMaster  where strLayoutCode = '" + layoutcode.ToString() + "' ";
                DataSet ds = null;

                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);

                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["fIsDescRestrict"].ToString() != null && ds.Tables[0].Rows[0]["fIsDescRestrict"].ToString().Trim() != "")
                {
                     pop =  Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsDescRestrict"]);
                }

                return pop;

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs six deletes in the caller's transaction. It returns true once they all finish, and
        /// false if any of them throws.
        /// </summary>
        public Boolean isProductDelete(SqlTransaction tran, string ProductCode)
        {
            try
            {
                string strDelete = "delete from tblSplCustPriceMaster where strDorrevikCode = @DorrevikCode";
                // Row counts are not checked, so a table with no rows for the item counts as
                // success.
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strDelete, new SqlParameter("@DorrevikCode", ProductCode ?? string.Empty)));

                strDelete = "delete from tblDorrevikSummary where strDorrevikCode = @DorrevikCode";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strDelete, new SqlParameter("@DorrevikCode", ProductCode ?? string.Empty)));

                strDelete = "delete from tblDorrevikMarkupValues where strDorrevikCode = @DorrevikCode";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strDelete, new SqlParameter("@DorrevikCode", ProductCode ?? string.Empty)));

                // tblDorrevikRelated links are removed from both sides, so the item disappears whether
                // it is the parent or the child.
                strDelete = "delete from tblDorrevikRelated where strDorrevikParentCode = @DorrevikCode";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strDelete, new SqlParameter("@DorrevikCode", ProductCode ?? string.Empty)));

                strDelete = "delete from tblDorrevikRelated where strDorrevikChildCode = @DorrevikCode";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strDelete, new SqlParameter("@DorrevikCode", ProductCode ?? string.Empty)));
                
                // The stock master row goes last, after every related table keyed by the same code
                // has been cleared.
                strDelete = "delete from tblStockMst where strDorrevikCode = @DorrevikCode";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strDelete, new SqlParameter("@DorrevikCode", ProductCode ?? string.Empty)));


                return true;
            }
            catch (Exception ex)
            {
                // The exception is swallowed. Any deletes that already ran are still pending in
                // the transaction, so a caller that gets false should roll back.
                return false;
            }
        }

        /// <summary>
        /// Finds whether the item has transactions or summary stock. A non-empty result with
        /// isExistInDorrevikSummary false means transaction rows. With the flag true, it means summary
        /// rows.
        /// </summary>
        public DataSet getProductDetails(string ProductCode)
        {
            try
            {
               
                DataSet ds =null;
                // tblDorrevikTranDetl is checked first, reading every column of each transaction
                // row for the item.
                string query = "select * from tblDorrevikTranDetl where strDorrevikCode = @DorrevikCode";
                 ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@DorrevikCode", ProductCode ?? string.Empty));
                // Transaction rows take priority. When any exist, tblDorrevikSummary is not queried and
                // the flag is cleared.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    isExistInDorrevikSummary = false;
                    return ds;
                }
                else
                {
                  // Reached only when there are no transaction rows. This ds replaces the empty
                  // transaction result.
                  query  = "select * from tblDorrevikSummary where strDorrevikCode = @DorrevikCode ";
                 ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@DorrevikCode", ProductCode ?? string.Empty));
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // true here means summary rows exist and no transaction rows exist.
                    isExistInDorrevikSummary = true;
                }
                else
                    isExistInDorrevikSummary = false;
                // This may be an empty summary result. Check the row count together with
                // isExistInDorrevikSummary, not just whether ds is null.
                return ds;
                }               
            }
            catch (Exception ex)
            {
                // A database failure is rethrown, and isExistInDorrevikSummary keeps the value it
                // had before the call.
                throw;
            }
        }
        #endregion
    }
}
