/*
 * Reads, deletes and saves special price rows for one account code in tblSplCustPriceMaster and
 * TblSplCustPriceDesc. The read and delete methods read the shared static
 * DataAccess.GlobalVeriables.ModuleType on every call. "PL" or "PO" selects supplier flag 1 and,
 * where an account table is joined, tblPLCustomerMaster; any other value selects 0 and
 * tblCustomerMaster. That global must therefore be set first. Reads use the shared connection,
 * while the delete and the save run on a transaction the caller owns and commits or rolls back.
 * Every exception is rethrown unchanged.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Internal, so only this assembly can use it; the read and delete methods use none of the
    /// properties but still need an instance.
    /// </summary>
    internal class SLPLSpecialPrice
    {
        public string strCustCode { get; set; }

        public string strDorrevikCode { get; set; }

        public decimal curSplCustPrice { get; set; }

        public decimal curMinQty { get; set; }

        public DateTime? datExpiryDate { get; set; }

        public int intLeadTime { get; set; }

        public string strReference { get; set; }

        public int intRecSource { get; set; }

        /// <summary>
        /// Passed as-is to spAddSpecPrice, whereas the other methods compute 1 for PL or PO and 0
        /// otherwise, so set it to match before saving.
        /// </summary>
        public int fIsSupplier { get; set; }

        /// <summary>
        /// Not sent on save: the global UserID and DateTime.Now are used instead of strUserID and
        /// datModifiedOn.
        /// </summary>
        public string strUserID { get; set; }

        public DateTime? datModifiedOn { get; set; }

        public string strDorrevikDesc { get; set; }

        /// <summary>
        /// Returns one account's rows under the current supplier flag, ordered by product code. The
        /// display aliases (Product, Product Description, Price, Min., Expiry Date, Reference,
        /// Lead) become the DataTable column names, so consumers must read those names. A null
        /// strCode is sent as an empty string rather than NULL.
        /// </summary>
        public DataSet getSpecPrice(string strCode)
        {
            try
            {
                int ziFlag = 0;
                // Null or any value other than "PL" or "PO" leaves the flag at 0.
                if (DataAccess.GlobalVeriables.ModuleType == "PL" || DataAccess.GlobalVeriables.ModuleType == "PO")
                {
                    ziFlag = 1;
                }

                // The inner join on account code plus the WHERE match on product code pairs each
                // master row with its description row, so a master row with no description row is
                // left out. ziFlag is an int and is concatenated into the text; only the account
                // code is a parameter.
                string strSQl = "select tblSplCustPriceMaster.strDorrevikCode as 'Product',TblSplCustPriceDesc.strDorrevikDesc as 'Product Description'," +
                    "curSplCustPrice as 'Price'," +
                    "curMinQty as 'Min.',datExpiryDate as 'Expiry Date',strReference as 'Reference',tblSplCustPriceMaster.intLeadTime as 'Lead'" +
                                   " from tblSplCustPriceMaster" +
                                   " inner join TblSplCustPriceDesc on tblSplCustPriceMaster.strCustCode=TblSplCustPriceDesc.strCustCode" +
                                   " where TblSplCustPriceDesc.strDorrevikCode=tblSplCustPriceMaster.strDorrevikCode and tblSplCustPriceMaster.fIsSupplier=" + ziFlag + " and tblSplCustPriceMaster.strCustCode=@strCode order by tblSplCustPriceMaster.strDorrevikCode";

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strSQl, new SqlParameter("@strCode", strCode ?? string.Empty));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes every special price for one account under the current supplier flag, inside the
        /// caller's transaction. Master rows are read first because their product codes drive the
        /// description deletes, and the master rows are deleted last; deleting them first would
        /// leave nothing to enumerate. With no master rows the loop is skipped and the final delete
        /// matches nothing. A product code listed twice just repeats a delete that then matches no
        /// rows.
        /// </summary>
        public void deleteSpecPriceEntries(SqlTransaction tran, string strCode)
        {
            try
            {
                int ziFlag = 0;
                string strSQL = "";
                if (DataAccess.GlobalVeriables.ModuleType == "PL" || DataAccess.GlobalVeriables.ModuleType == "PO")
                {
                    ziFlag = 1;
                }

                Utils objut = new Utils();

                string strScc = "select * from tblSplCustPriceMaster  where strCustCode=@strCode and fIsSupplier=" + ziFlag;

                // Runs on the transaction, so it also sees changes made earlier in that same
                // transaction.
                DataTable dtscc = SqlHelper.ExecuteDataset(tran, CommandType.Text, strScc, new SqlParameter("@strCode", strCode ?? string.Empty)).Tables[0];
                if (dtscc.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtscc.Rows)
                    {
                        // The description delete also filters on fIsSupplier, so only description
                        // rows with the same flag are removed.
                        strSQL = "DELETE from TblSplCustPriceDesc where strCustCode=@strCode and strDorrevikCode=@strDorrevikCode and fIsSupplier=" + ziFlag;

                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL,
                            new SqlParameter("@strCode", strCode ?? string.Empty),
                            new SqlParameter("@strDorrevikCode", dr["strDorrevikCode"].ToString()));
                    }
                }

                strSQL = "DELETE from tblSplCustPriceMaster where strCustCode=@strCode and fIsSupplier=" + ziFlag;

                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, new SqlParameter("@strCode", strCode ?? string.Empty));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends this instance's values to the stored procedure spAddSpecPrice on the caller's
        /// transaction, so every row property must be filled first. The user id comes from the
        /// global UserID and the time from DateTime.Now in local time.
        /// </summary>
        public void saveSpecialPrice(SqlTransaction tran)
        {
            try
            {
                // Twelve slots, one per assignment below; adding a parameter means enlarging the
                // array as well.
                SqlParameter[] parm = new SqlParameter[12];

                parm[0] = new SqlParameter("@strCustCode", strCustCode);
                parm[1] = new SqlParameter("@strDorrevikCode", strDorrevikCode);
                parm[2] = new SqlParameter("@curSplCustPrice", curSplCustPrice);
                parm[3] = new SqlParameter("@curMinQty", curMinQty);
                parm[4] = new SqlParameter("@datExpiryDate", datExpiryDate);
                parm[5] = new SqlParameter("@intLeadTime", intLeadTime);
                parm[6] = new SqlParameter("@strReference", strReference);
                parm[7] = new SqlParameter("@intRecSource", intRecSource);
                parm[8] = new SqlParameter("@strUserID", DataAccess.GlobalVeriables.UserID);
                parm[9] = new SqlParameter("@datModifiedOn", DateTime.Now);
                parm[10] = new SqlParameter("@fIsSupplier", fIsSupplier);
                parm[11] = new SqlParameter("@strDorrevikDesc", strDorrevikDesc);
                SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spAddSpecPrice", parm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the same rows as getSpecPrice but with raw column names, adding the account name
        /// from the module's account table. For example, ModuleType "PO" joins tblPLCustomerMaster
        /// with fIsSupplier=1, while "SL" joins tblCustomerMaster with 0. The left join keeps price
        /// rows that have no account record; strCustName is then null.
        /// </summary>
        public DataSet getReportData(string strCode)
        {
            try
            {
                int ziFlag = 0;
                string strCustTable = "tblCustomerMaster";
                if (DataAccess.GlobalVeriables.ModuleType == "PL" || DataAccess.GlobalVeriables.ModuleType == "PO")
                {
                    strCustTable = "tblPLCustomerMaster";
                    ziFlag = 1;
                }

                // CONVERT style 105 formats the date as dd-mm-yyyy. A null expiry becomes an empty
                // string, so the column is always text.
                string strSQl = " select tblSplCustPriceMaster.strCustCode,strCustName,tblSplCustPriceMaster.strDorrevikCode,TblSplCustPriceDesc.strDorrevikDesc,"
                    + "curSplCustPrice,"
                    + "curMinQty,"
                    + "case when datExpiryDate is  null  then '' ELSE CONVERT(VARCHAR(20), datExpiryDate ,105) end as 'Expiry date' ,"
                    + "strReference,tblSplCustPriceMaster.intLeadTime"
                    + " from tblSplCustPriceMaster"
                    + " inner join TblSplCustPriceDesc  on tblSplCustPriceMaster.strCustCode=TblSplCustPriceDesc.strCustCode"
                    + " left join " + strCustTable + " on tblSplCustPriceMaster.strCustCode=" + strCustTable + ".strCustCode"
                      + " where TblSplCustPriceDesc.strDorrevikCode=tblSplCustPriceMaster.strDorrevikCode and tblSplCustPriceMaster.fIsSupplier=" + ziFlag +
                        " and tblSplCustPriceMaster.strCustCode=@strCode order by tblSplCustPriceMaster.strDorrevikCode";

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strSQl, new SqlParameter("@strCode", strCode ?? string.Empty));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the distinct account codes, in column AccCode, that have special price rows
        /// under the current supplier flag and fIsMirrorAcc = 0. The right join makes
        /// tblSplCustPriceMaster the driving side, so its codes are listed even when no account
        /// record exists.
        /// </summary>
        public DataSet getCustListWithSpclPrice()
        {
            try
            {
                int ziFlag = 0;
                string strCustTable = "";
                if (DataAccess.GlobalVeriables.ModuleType == "PL" || DataAccess.GlobalVeriables.ModuleType == "PO")
                {
                    strCustTable = "tblPLCustomerMaster";
                    ziFlag = 1;
                }
                else
                {
                    strCustTable = "tblCustomerMaster";
                }

                string strSQL = "Select distinct(tblSplCustPriceMaster.strCustCode) as AccCode from " + strCustTable + " right join tblSplCustPriceMaster on " + strCustTable + ".strCustCode=tblSplCustPriceMaster.strCustCode where fIsSupplier=" + ziFlag + " and fIsMirrorAcc=0";

                // No parameters are needed because the only varying parts, the table name and the
                // flag, are chosen from fixed values above.
                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strSQL);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
