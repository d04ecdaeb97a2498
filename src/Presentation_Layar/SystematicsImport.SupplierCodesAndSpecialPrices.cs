/*
 * Reads rows with LoadCSV and writes them to the database, running every statement inside the
 * SqlTransaction the caller passes in, so nothing here commits or rolls back. SupplierCodesImport
 * takes each row's "Old Code" and "New Code" and, when the new code is already a customer code,
 * replaces the old code with the new one across the purchase-ledger, nominal-journal,
 * purchase-order and tblDorrevikTranHd tables, including the old code at the end of journal
 * narrations. SpecialPricesImport inserts special-price and description rows that are not yet
 * stored, and saves the newly priced rows to a workbook next to the file in txtBoxCSVPath. It then
 * adds description rows for stored prices that lack one. Both methods rethrow any exception, so
 * the caller's transaction decides the outcome of the whole batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using System.Linq;
using System.Windows.Forms;
using ClosedXML;
using ClosedXML.Excel;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SystematicsImport : Form
    {
        /// <summary>
        /// Returns true whenever it finishes, also when LoadCSV yields null or an empty table. A
        /// failing statement throws instead of returning false, so true only means that no SQL
        /// error occurred.
        /// </summary>
        public bool SupplierCodesImport(SqlTransaction tran)
        {
            try
            {
                DataTable dt = LoadCSV();
                string strSQL;
                if (dt != null && dt.Rows.Count > 0)
                {

                    foreach (DataRow dr in dt.Rows)
                    {
                        // A row is applied only if its trimmed "New Code" already exists in
                        // strCustCode. Rows whose new code is not yet a customer are skipped
                        // without any message.
                        strSQL = "select * from tblPLCustomerMaster where strCustCode=@NewCode";
                        DataSet dsChk = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSQL, new SqlParameter("@NewCode", dr["New Code"].ToString().Trim()));
                        if (dsChk != null && dsChk.Tables[0].Rows.Count > 0)
                        {
                            string strNewCode = dr["New Code"].ToString().Trim();
                            string strOldCode = dr["Old Code"].ToString().Trim();

                            #region Update tblPLCustomerMaster

                            strSQL = "";
                            // The subquery finds the customer whose mirror account is the old code
                            // and points that mirror at the new code. It must return at most one
                            // strCustCode, because SQL Server raises an error for a scalar
                            // subquery with several rows, and that error ends the import.
                            strSQL = "Update tblPLCustomerMaster set strMirrorAccCode =@NewCode where strCustCode=(select strCustCode from tblPLCustomerMaster where strMirrorAccCode = @OldCode)";
                            // Convert.ToBoolean turns the affected-row count into true when it is
                            // not zero.
                            bool btran = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, new SqlParameter("@NewCode", strNewCode), new SqlParameter("@OldCode", strOldCode)));

                            #endregion Update tblPLCustomerMaster

                            #region Update tblPLTranHeader

                            strSQL = "";
                            // This and the following plain updates each change a code column only
                            // where it equals the old code exactly. Rows holding any other value
                            // are left as they are.
                            strSQL = "Update tblPLTranHeader set strCustCode =@NewCode where strCustCode = @OldCode";
                            btran = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, new SqlParameter("@NewCode", strNewCode), new SqlParameter("@OldCode", strOldCode)));

                            #endregion Update tblPLTranHeader

                            #region Update tblPLCustomerSummary

                            strSQL = "";
                            strSQL = "Update tblPLCustomerSummary set strCustCode =@NewCode where strCustCode = @OldCode";
                            btran = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, new SqlParameter("@NewCode", strNewCode), new SqlParameter("@OldCode", strOldCode)));

                            #endregion Update tblPLCustomerSummary

                            #region Update tblPLVatSumm

                            strSQL = "";
                            strSQL = "Update tblPLVatSumm set strCustCode =@NewCode where strCustCode = @OldCode";
                            btran = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, new SqlParameter("@NewCode", strNewCode), new SqlParameter("@OldCode", strOldCode)));

                            #endregion Update tblPLVatSumm

                            #region Update tblPLInvPaytLink

                            strSQL = "";
                            strSQL = "Update tblPLInvPaytLink set strCustCode =@NewCode where strCustCode = @OldCode";
                            btran = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, new SqlParameter("@NewCode", strNewCode), new SqlParameter("@OldCode", strOldCode)));

                            #endregion Update tblPLInvPaytLink

                            #region Update tblPLMultiCurrencyTranHeader

                            strSQL = "";
                            strSQL = "Update tblPLMultiCurrencyTranHeader set strCustCode =@NewCode where strCustCode = @OldCode";
                            btran = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, new SqlParameter("@NewCode", strNewCode), new SqlParameter("@OldCode", strOldCode)));

                            #endregion Update tblPLMultiCurrencyTranHeader

                            #region Update tblNLTran

                            strSQL = "";

                            // LIKE '%' + @OldCode selects the narrations that end with the old
                            // code. The C# check below then decides which of them are rewritten.
                            string strSQLqry = "select * from tblNlTran where strNarration like '%' + @OldCode";
                            DataSet dsNlTran = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSQLqry, new SqlParameter("@OldCode", strOldCode));

                            if (dsNlTran.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < dsNlTran.Tables[0].Rows.Count; i++)
                                {

                                    string strDesc = dsNlTran.Tables[0].Rows[i]["strNarration"].ToString().Trim();

                                    // j is the index of the last space. For "abc xyz 000014P040" j
                                    // is 7, Substring(8, length of old code) is compared with the
                                    // old code, and on a match the narration becomes "abc xyz "
                                    // followed by the new code. When there is no space, j is -1,
                                    // the comparison starts at index 0 and the narration becomes
                                    // just the new code.
                                    int j = strDesc.LastIndexOf(' ');
                                    if (strDesc.Substring(j + 1, strOldCode.Length) == strOldCode)
                                    {
                                        //abc xyz 000014P040
                                        string strDesc1 = j < 0 ? "" : strDesc.Substring(0, j) + " ";
                                        // Only the kept prefix is stripped of single quotes here.
                                        // The new code is appended unchanged.
                                        if (strDesc1.Contains("'"))
                                        {
                                            strDesc1 = strDesc1.Replace("'", "");
                                        }
                                        strDesc1 = strDesc1 + strNewCode;
                                        // Each ledger line is keyed by both journal number and
                                        // serial number, so only that single line gets its
                                        // narration.
                                        strSQL = "Update tblNLTran set strNarration=@Narration where curNlJrnlNo=@JrnlNo and LngJrnlSlNo=@JrnlSlNo";
                                        btran = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL,
                                            new SqlParameter("@Narration", strDesc1),
                                            new SqlParameter("@JrnlNo", dsNlTran.Tables[0].Rows[i]["curNlJrnlNo"]),
                                            new SqlParameter("@JrnlSlNo", dsNlTran.Tables[0].Rows[i]["LngJrnlSlNo"])));
                                    }
                                }
                            }
                            #endregion Update tblNLTran

                            #region Update tblJournalDescHead

                            strSQL = "";
                            string strSQLqry1 = "select * from tblJournalDescHead where strNlJrnlDesc like '%' + @OldCode";
                            DataSet dsJournalDescHead = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSQLqry1, new SqlParameter("@OldCode", strOldCode));
                            if (dsJournalDescHead.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < dsJournalDescHead.Tables[0].Rows.Count; i++)
                                {
                                    // Here the quotes are removed before the last space is
                                    // searched for, so j and the comparison work on the text
                                    // without quotes.
                                    string strDesc = dsJournalDescHead.Tables[0].Rows[i]["strNlJrnlDesc"].ToString().Trim().Replace("'", "");

                                    int j = strDesc.LastIndexOf(' ');
                                    if (strDesc.Substring(j + 1, strOldCode.Length) == strOldCode)
                                    {
                                        //abc xyz 000014P040
                                        string strDesc1 = j < 0 ? "" : strDesc.Substring(0, j) + " ";

                                        strDesc1 = strDesc1 + strNewCode;

                                        // This also removes quotes from the appended new code,
                                        // which the tblNLTran branch does not do.
                                        strDesc1 = strDesc1.Replace("'", "");
                                        // The key is the journal number alone, so every header row
                                        // with that number receives the same rebuilt description.
                                        strSQL = "Update tblJournalDescHead set strNlJrnlDesc=@JrnlDesc where curNlJrnlNo=@JrnlNo";
                                        btran = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL,
                                            new SqlParameter("@JrnlDesc", strDesc1),
                                            new SqlParameter("@JrnlNo", dsJournalDescHead.Tables[0].Rows[i]["curNlJrnlNo"].ToString().Trim())));
                                    }
                                }
                            }

                            #endregion Update tblJournalDescHead

                            #region Update tblPOPHeaderTran

                            strSQL = "";
                            // The invoice account and the delivery account columns are updated by
                            // separate statements, so an order is corrected whichever of the two
                            // holds the old code.
                            strSQL = "Update tblPOPHeaderTran set strInvAccCode =@NewCode where strInvAccCode = @OldCode";
                            btran = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, new SqlParameter("@NewCode", strNewCode), new SqlParameter("@OldCode", strOldCode)));

                            #endregion Update tblPOPHeaderTran

                            #region Update tblPOPHeaderTran

                            strSQL = "";
                            strSQL = "Update tblPOPHeaderTran set strDelAccCode =@NewCode where strDelAccCode = @OldCode";
                            btran = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, new SqlParameter("@NewCode", strNewCode), new SqlParameter("@OldCode", strOldCode)));

                            #endregion Update tblPOPHeaderTran

                            #region Update tblDorrevikTranHd

                            strSQL = "";
                            // The supplier code in tblDorrevikTranHd is renamed last, still inside
                            // the same transaction as all earlier updates.
                            strSQL = "Update tblDorrevikTranHd set strSuppCode =@NewCode where strSuppCode = @OldCode";
                            btran = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, new SqlParameter("@NewCode", strNewCode), new SqlParameter("@OldCode", strOldCode)));

                            #endregion Update tblDorrevikTranHd
                        }
                    }
                }

                // Reached after all rows, whether or not any statement changed data.
                return true;
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, leaving the rollback to whoever owns
                // tran.
                throw;
            }
        }

        /// <summary>
        /// Returns whether anything was inserted, not whether the import succeeded. Errors
        /// propagate as exceptions.
        /// </summary>
        public bool SpecialPricesImport(SqlTransaction tran)
        {
            try
            {
                DataTable dt = LoadCSV();
                // Clone copies only the column layout, so dt1 starts empty and collects the rows
                // that receive a new price master, with the same columns as the file.
                DataTable dt1 = dt.Clone();
                bool anyInserted = false;

                string strSQL = "";
                string strInsertQry = "";

                if (dt != null && dt.Rows.Count > 0)
                {

                    foreach (DataRow dr in dt.Rows)
                    {
                        // The existence check uses the customer code together with the row's
                        // strDorrevikCode value. This result decides between adding only a
                        // description and inserting a full price.
                        string strSQLChk = "select * from tblSplCustPriceMaster where strCustCode = @CustCode and strstkCode=@DorrevikCode  order by strDorrevikCode ";
                        DataSet dsChk = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSQLChk,
                            new SqlParameter("@CustCode", dr["strCustCode"]?.ToString()),
                            new SqlParameter("@DorrevikCode", dr["strDorrevikCode"]?.ToString()));
                        if (dsChk != null && dsChk.Tables[0].Rows.Count > 0)
                        {
                            string strGetdescq = "select * from TblSplCustPriceDesc where strCustCode = @CustCode and strstkCode=@DorrevikCode  order by strDorrevikCode ";
                            DataSet dsdesc = SqlHelper.ExecuteDataset(tran, CommandType.Text, strGetdescq,
                                new SqlParameter("@CustCode", dr["strCustCode"]?.ToString()),
                                new SqlParameter("@DorrevikCode", dr["strDorrevikCode"]?.ToString()));
                            // When a price already exists, its price values in this row are never
                            // written. Only a missing description row is added.
                            if (dsdesc == null || dsdesc.Tables[0].Rows.Count <= 0)
                            {
                                strSQL = "insert into TblSplCustPriceDesc(strDorrevikCode,strDorrevikDesc,strCustCode) values(@DorrevikCode,@DorrevikDesc,@CustCode)";
                                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL,
                                    new SqlParameter("@DorrevikCode", dr["strDorrevikCode"].ToString()),
                                    new SqlParameter("@DorrevikDesc", dr["strDorrevikDesc"].ToString()),
                                    new SqlParameter("@CustCode", dr["strCustCode"].ToString()));
                                anyInserted = true;
                            }
                        }
                        else
                        {
                            // The file's values are passed as text parameters, so the conversion
                            // to each column's type happens in SQL Server. A value that cannot be
                            // converted raises an error that aborts the import.
                            List<SqlParameter> insertParams = new List<SqlParameter>();
                            insertParams.Add(new SqlParameter("@CustCode", dr["strCustCode"]?.ToString()));
                            insertParams.Add(new SqlParameter("@DorrevikCode", dr["strDorrevikCode"]?.ToString()));
                            insertParams.Add(new SqlParameter("@SplCustPrice", dr["curSplCustPrice"]?.ToString()));
                            insertParams.Add(new SqlParameter("@MinQty", dr["curMinQty"]?.ToString()));
                            insertParams.Add(new SqlParameter("@LeadTime", dr["intLeadTime"]?.ToString()));
                            insertParams.Add(new SqlParameter("@Reference", dr["strReference"]?.ToString()));
                            insertParams.Add(new SqlParameter("@RecSource", dr["intRecSource"]?.ToString()));
                            insertParams.Add(new SqlParameter("@UserID", dr["strUserID"]?.ToString()));
                            // The modified date is always today's date with the time removed, not
                            // a value from the file.
                            insertParams.Add(new SqlParameter("@ModifiedOn", (DateTime.Now).Date));
                            insertParams.Add(new SqlParameter("@IsSupplier", dr["fIsSupplier"]?.ToString()));
                            insertParams.Add(new SqlParameter("@DorrevikDesc", dr["strDorrevikDesc"]?.ToString()));

                            // The literal text "NULL" or a blank expiry cell means no expiry. The
                            // column is then left out of the insert rather than given a value.
                            if (dr["datExpiryDate"].ToString() == "NULL" || string.IsNullOrWhiteSpace(dr["datExpiryDate"].ToString()))
                            {
                                strInsertQry = "insert into tblSplCustPriceMaster(strCustCode,strDorrevikCode,curSplCustPrice,curMinQty,intLeadTime,strReference,intRecSource,strUserID,datModifiedOn,fIsSupplier,strDorrevikDesc) values(@CustCode,@DorrevikCode,@SplCustPrice,@MinQty,@LeadTime,@Reference,@RecSource,@UserID,@ModifiedOn,@IsSupplier,@DorrevikDesc)";
                            }
                            else
                            {
                                strInsertQry = "insert into tblSplCustPriceMaster(strCustCode,strDorrevikCode,curSplCustPrice,curMinQty,datExpiryDate,intLeadTime,strReference,intRecSource,strUserID,datModifiedOn,fIsSupplier,strDorrevikDesc) values(@CustCode,@DorrevikCode,@SplCustPrice,@MinQty,@ExpiryDate,@LeadTime,@Reference,@RecSource,@UserID,@ModifiedOn,@IsSupplier,@DorrevikDesc)";
                                // @ExpiryDate is only added in this branch, because the other
                                // query text has no such placeholder.
                                insertParams.Add(new SqlParameter("@ExpiryDate", dr["datExpiryDate"]?.ToString()));
                            }

                            // The price master is inserted first and its description right after,
                            // both through tran, so a later failure can roll back both.
                            SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strInsertQry, insertParams.ToArray());

                            strSQL = "insert into TblSplCustPriceDesc(strDorrevikCode,strDorrevikDesc,strCustCode) values(@DorrevikCode,@DorrevikDesc,@CustCode)";
                            SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL,
                                new SqlParameter("@DorrevikCode", dr["strDorrevikCode"].ToString()),
                                new SqlParameter("@DorrevikDesc", dr["strDorrevikDesc"].ToString()),
                                new SqlParameter("@CustCode", dr["strCustCode"].ToString()));
                            anyInserted = true;

                            // ImportRow copies the row's values into dt1. AcceptChanges then marks
                            // the copied rows as unchanged.
                            dt1.ImportRow(dr);
                            dt1.AcceptChanges();

                        }
                    }
                }

                // Rows that only got a description are not exported. With no new price rows, no
                // workbook is written at all.
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    using (XLWorkbook wb = new XLWorkbook())
                    {
                        wb.Worksheets.Add("Data");
                        // InsertTable writes the column names as a header row at A2 and the data
                        // below it, leaving row 1 empty.
                        wb.Worksheet(1).Cell("A2").InsertTable(dt1);
                        // The file is written beside the imported file, while the transaction is
                        // still open, so it lists rows that the caller may yet roll back.
                        wb.SaveAs(Path.Combine(Path.GetDirectoryName(txtBoxCSVPath.Text), "NewSpecialPrices.xlsx"));
                    }
                }

                // Backfills descriptions from the text stored in the price master. Because NOT IN
                // compares strDorrevikCode alone, a code that already has a description for any
                // customer counts as covered, even when the customer differs.
                string q = "select strDorrevikCode,strDorrevikDesc,strcustcode from tblSplCustPriceMaster where strDorrevikCode not in(select strDorrevikCode from TblSplCustPriceDesc  )  order by strDorrevikCode";
                DataSet d = SqlHelper.ExecuteDataset(tran, CommandType.Text, q);
                if (d != null && d.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in d.Tables[0].Rows)
                    {
                        string strInsert = "insert into TblSplCustPriceDesc(strDorrevikCode,strDorrevikDesc,strCustCode) values(@DorrevikCode,@DorrevikDesc,@CustCode)";
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strInsert,
                            new SqlParameter("@DorrevikCode", dr["strDorrevikCode"].ToString()),
                            new SqlParameter("@DorrevikDesc", dr["strDorrevikDesc"].ToString()),
                            new SqlParameter("@CustCode", dr["strCustCode"].ToString()));
                        // Setting the flag here makes the method return true even when the file
                        // itself added nothing.
                        anyInserted = true;
                    }
                }

                // anyInserted is true if any price or description was inserted, including rows added
                // by the backfill.
                return anyInserted;
            }
            catch (Exception)
            {
                // Rethrows unchanged, so the caller's handler sees the original exception and
                // decides whether to roll back tran.
                throw;
            }
        }
    }
}
