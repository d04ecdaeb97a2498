/*
 * Reads and updates supplier master rows, transaction headers and invoice-to-payment links by
 * building SQL text and running it through SqlHelper on ZalmeNia.DataAccess.Connection.conn, or on
 * a caller's SqlTransaction for the allocation updates. The payment-run methods share state
 * through columns of tblPLTranHeader: bulk UPDATEs set fIsSelected, curSelectedForPayment and
 * curAmendedDisc, and the totals and report queries then read those columns back, so they depend
 * on the updates having run first. Many allocation and report methods test
 * GlobalVeriables.ModuleType and switch between the sales tables ("SL", tblTranHeader family) and
 * the purchase tables ("PL", tblPL* family). When a foreign-currency account is involved, amounts
 * are converted with the curExchangeRate stored on a transaction header, and both the base and the
 * FC columns are written. The only per-instance state is objUtils and con; every other value comes
 * from the database or from GlobalVeriables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Windows.Forms;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    class PLProperties
    {
        #region "Private Member"
        /// <summary>
        /// Helper used by UpdateCustCode to run the narration and journal-description UPDATE
        /// statements, and by get_PaymentMadeDetails to fill a DataTable from a query string.
        /// </summary>
        Utils objUtils = new Utils();
        /// <summary>
        /// Instance-level connection used only by UpdateCustCode to check whether a table exists.
        /// Each check opens it, runs one scalar query and closes it again, because opening a
        /// SqlConnection that is already open throws.
        /// </summary>
        SqlConnection con = new SqlConnection(ZalmeNia.DataAccess.Connection.conn);

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL string
        /// literal without ending it early. For example, O'Neil becomes O''Neil. A null input stays
        /// null, and concatenating null into the command adds nothing, which gives an empty literal
        /// ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region "Get All Supplier"
       
        /// <summary>
        /// Returns every supplier master row sorted by strCustCode. get_Transactions depends on
        /// this order to take the first and last rows as the lowest and highest codes.
        /// </summary>
        public DataSet get_AllSupplier()
        {
            try
            {
                string sCommand = string.Empty;

                sCommand = "Select * from tblPLCustomerMaster order by strCustCode";

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "Get Supplier Name"

        /// <summary>
        /// Exact-match lookup of one supplier master row by code. An unknown code gives a DataSet
        /// whose first table has no rows rather than null.
        /// </summary>
        public DataSet get_SupplierCode(string sCode)
        {
            try
            {
                string sCommand = string.Empty;

                sCommand = "Select * from tblPLCustomerMaster where strCustCode='" + EscapeSql(sCode) + "'";

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region " Update CustCode "

        /// <summary>
        /// Renames a supplier code everywhere it is stored: the master row, mirror references,
        /// ledger transactions, summaries, VAT summaries, payment links, multi-currency headers,
        /// purchase order headers, two error tables when they exist, and the trailing code in
        /// journal narrations and descriptions. Most updates run on tran, so the caller owns commit
        /// or rollback. Any exception is rethrown unchanged. Both codes must be non-null, because
        /// ToUpper on null throws before anything is written.
        /// </summary>
        public void UpdateCustCode(SqlTransaction tran, string oldCode, string newCode)
        {
            try
            {
                string sCommand = "";

                // Both codes are upper-cased before use, so a caller passing "abc1" renames rows
                // stored as "ABC1". The narration checks further down compare with C# ordinal
                // equality, so they match only trailing codes that are already stored in upper
                // case.
                oldCode = oldCode.ToUpper();
                newCode = newCode.ToUpper();

                // The master row is renamed first. The mirror update that follows filters on
                // strMirrorAccCode, which this statement does not touch, so the order does not
                // change which row it finds.
                sCommand = "Update tblPLCustomerMaster set strCustCode ='" + EscapeSql(newCode) + "' where strCustCode = '" + EscapeSql(oldCode) + "'";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sCommand));

                sCommand = "";
                // Points the mirror link at the new code. The subquery finds the row whose
                // strMirrorAccCode still holds the old code, and its strCustCode selects the row
                // to update. Because it is compared with =, the subquery must return at most one
                // row. If several rows mirror the old code, SQL Server raises an error, and the
                // exception propagates out of the method.
                sCommand = "Update tblPLCustomerMaster set strMirrorAccCode ='" + EscapeSql(newCode) + "' where strCustCode=(select strCustCode from tblPLCustomerMaster where strMirrorAccCode = '" + EscapeSql(oldCode) + "')";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sCommand));

                sCommand = "";
                // The next five statements follow the same pattern: every child table keyed by
                // strCustCode has its rows moved from the old code to the new one inside the same
                // transaction, so the references stay consistent with the renamed master row.
                sCommand = "Update tblPLTranHeader set strCustCode ='" + EscapeSql(newCode) + "' where strCustCode = '" + EscapeSql(oldCode) + "'";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sCommand));

                sCommand = "";
                sCommand = "Update tblPLCustomerSummary set strCustCode ='" + EscapeSql(newCode) + "' where strCustCode = '" + EscapeSql(oldCode) + "'";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sCommand));

                sCommand = "";
                sCommand = "Update tblPLVatSumm set strCustCode ='" + EscapeSql(newCode) + "' where strCustCode = '" + EscapeSql(oldCode) + "'";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sCommand));

                sCommand = "";
                sCommand = "Update tblPLInvPaytLink set strCustCode ='" + EscapeSql(newCode) + "' where strCustCode = '" + EscapeSql(oldCode) + "'";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sCommand));

                sCommand = "";
                sCommand = "Update tblPLMultiCurrencyTranHeader set strCustCode ='" + EscapeSql(newCode) + "' where strCustCode = '" + EscapeSql(oldCode) + "'";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sCommand));

                sCommand = "";
                // LIKE '%code' selects journal lines whose narration ends with the old code. The
                // loop below then keeps only those where the code is the whole last word, so a
                // narration ending in "XABC1" is fetched for old code "ABC1" but left unchanged.
                string sComm = "select * from tblNlTran where strNarration like '%" + EscapeSql(oldCode) + "'";
                DataSet ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sComm);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Trimming removes trailing spaces before the last space is located.
                        // Example: "Paid to ABC1" gives pos 7, and Substring(8, 4) is "ABC1",
                        // which equals oldCode, so the row is rewritten. For "Paid to XABC1",
                        // Substring(8, 4) is "XABC", so it is skipped.
                        string s = ds.Tables[0].Rows[i]["strNarration"].ToString().Trim();
                        int pos = s.LastIndexOf(' ');
                        if (s.Substring(pos + 1, oldCode.Length) == oldCode)
                        {
                            // Keeps everything up to and including the last space and then appends
                            // the new code, so "Paid to ABC1" becomes "Paid to XYZ9". When the
                            // narration has no space (pos is -1), the prefix is empty and the
                            // whole narration becomes the new code. Apostrophes in the prefix are
                            // stripped before the new code is appended.
                            string narration = pos < 0 ? "" : s.Substring(0, pos) + " ";
                            if (narration.Contains("'"))
                            {
                                narration = narration.Replace("'", "");
                            }
                            narration = narration + newCode;
                            // The row is addressed by curNlJrnlNo plus LngJrnlSlNo, taken from the
                            // fetched row and inserted as unquoted numbers. This statement goes
                            // through objUtils.UpdateRecord instead of tran.
                            sCommand = "Update tblNLTran set strNarration='" + EscapeSql(narration) + "' where curNlJrnlNo=" + ds.Tables[0].Rows[i]["curNlJrnlNo"].ToString().Trim() + " and LngJrnlSlNo=" + ds.Tables[0].Rows[i]["LngJrnlSlNo"].ToString().Trim();
                            objUtils.UpdateRecord(sCommand);
                        }

                    }
                }

                sCommand = "";

                // Same suffix-matching rename as the narration loop, applied to
                // tblJournalDescHead.strNlJrnlDesc. Here each header is keyed by curNlJrnlNo
                // alone.
                string s1 = "select * from tblJournalDescHead where strNlJrnlDesc like '%" + EscapeSql(oldCode) + "'";
                DataSet ds1 = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, s1);
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        // Apostrophes are removed from the whole description before the last space
                        // is located, so positions are measured on the stripped text. The rebuilt
                        // description is inserted without EscapeSql, and it contains no quotes by
                        // this point.
                        string desc = ds1.Tables[0].Rows[i]["strNlJrnlDesc"].ToString().Trim().Replace("'", "");
                        int pos = desc.LastIndexOf(' ');
                        if (desc.Substring(pos + 1, oldCode.Length) == oldCode)
                        {
                            string newdesc = pos < 0 ? "" : desc.Substring(0, pos) + " ";
                            newdesc = newdesc + newCode;
                            newdesc = newdesc.Replace("'", "");
                            sCommand = "Update tblJournalDescHead set strNlJrnlDesc='" + newdesc + "' where curNlJrnlNo='" + ds1.Tables[0].Rows[i]["curNlJrnlNo"].ToString().Trim() + "'";
                            objUtils.UpdateRecord(sCommand);
                        }

                    }
                }


                // Purchase order headers hold the supplier in two separate columns, invoice
                // account and delivery account. Each is renamed on its own, so a header that uses
                // the old code in both columns is updated by both statements.
                sCommand = "Update tblPOPHeaderTran set strInvAccCode ='" + EscapeSql(newCode) + "' where strInvAccCode = '" + EscapeSql(oldCode) + "'";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sCommand));

                sCommand = "Update tblPOPHeaderTran set strDelAccCode ='" + EscapeSql(newCode) + "' where strDelAccCode = '" + EscapeSql(oldCode) + "'";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sCommand));
                // tblDorrevikTranHd stores the supplier under strSuppCode rather than strCustCode,
                // so it needs its own statement.
                sCommand = "Update tblDorrevikTranHd set strSuppCode ='" + EscapeSql(newCode) + "' where strSuppCode = '" + EscapeSql(oldCode) + "'";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sCommand));

                try
                {
                    // Checks INFORMATION_SCHEMA for tblPLErrMCTranHeader on the separate con
                    // connection. The rename UPDATE runs on tran only when the scalar is 1, so a
                    // database without this table skips the step instead of failing the whole
                    // transaction.
                    con.Open();

                    int count = Convert.ToInt32(new System.Data.SqlClient.SqlCommand("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='tblPLErrMCTranHeader') SELECT 1 ELSE SELECT 0", con).ExecuteScalar());
                    con.Close();
                    if (count == 1)
                    {
                        sCommand = "";
                        sCommand = "Update tblPLErrMCTranHeader set strCustCode ='" + EscapeSql(newCode) + "' where strCustCode = '" + EscapeSql(oldCode) + "'";
                        Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sCommand));
                    }
                }
                catch (Exception)
                {
                    throw;
                }

                try
                {
                    // Same existence check and conditional rename for tblPLErrTranHeader. Reusing
                    // con works because the previous block closed it.
                    con.Open();
                    int count = Convert.ToInt32(new System.Data.SqlClient.SqlCommand("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='tblPLErrTranHeader') SELECT 1 ELSE SELECT 0", con).ExecuteScalar());

                    con.Close();
                    if (count == 1)
                    {
                        sCommand = "";
                        sCommand = "Update tblPLErrTranHeader set strCustCode ='" + EscapeSql(newCode) + "' where strCustCode = '" + EscapeSql(oldCode) + "'";

                        Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sCommand));
                    }

                }
                catch (Exception)
                {
                    throw;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "Payment Processing"

        #region "Get All Supplier By Currency"

        /// <summary>
        /// Overload taking a currency code. It returns suppliers whose strCurCode matches, sorted
        /// by code. Rows whose code starts with "@@" are left out.
        /// </summary>
        public DataSet get_AllSupplier(string currency)
        {
            try
            {
                string sCommand = string.Empty;

                sCommand = "Select * from tblPLCustomerMaster where strCurCode = '" + EscapeSql(currency) + "' and LEFT(tblPLCustomerMaster.strCustCode,2) <> '@@' order by strCustCode";

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "Check Supplier"

        /// <summary>
        /// Returns the supplier master row for one code. Callers can test Tables[0].Rows.Count to
        /// see whether the code exists.
        /// </summary>
        public DataSet Check_Supplier(string Supplier)
        {
            try
            {
                string sCommand = string.Empty;

                sCommand = "Select * from tblPLCustomerMaster where strCustCode='" + EscapeSql(Supplier) + "'";

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inclusive range on strCustCode using SQL string comparison, not numeric comparison. For
        /// example, "A15" falls between "A100" and "A199", because its third character '5' sorts
        /// after '0' and before '9'.
        /// </summary>
        public DataSet Check_SupplierRange(string SupplierFrom, string SupplierTo)
        {
            try
            {
                string sCommand = string.Empty;

                sCommand = "select * from tblPLCustomerMaster where strCustCode >= '" + EscapeSql(SupplierFrom) + "' and strCustCode <= '" + EscapeSql(SupplierTo) + "' order by strCustCode";

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region "get Transactions form Supplier master"

        /// <summary>
        /// Returns tblPLTranHeader rows for a supplier code range. When either bound is empty, both
        /// bounds are taken from the first and last codes returned by get_AllSupplier, which is
        /// sorted by code, so any single bound the caller supplied is replaced as well. The result
        /// is null when the supplier master is empty.
        /// </summary>
        public DataSet get_Transactions(string SupplierFrom, string SupplierTo)
        {
            try
            {
                string sCommand = string.Empty;

                DataSet ds = null;

                // Both bounds must be non-empty to use the caller's range. A null bound is not
                // equal to "", so it also takes this branch, and EscapeSql turns it into an empty
                // literal.
                if (SupplierFrom != "" && SupplierTo != "")
                {
                    sCommand = "select * from tblPLTranHeader where strCustCode >= '" + EscapeSql(SupplierFrom) + "' and strCustCode <='" + EscapeSql(SupplierTo) + "'";
                    ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
                }
                else
                {
                    DataSet dsAll = null;
                    dsAll = get_AllSupplier(); ;
                    if (dsAll != null && dsAll.Tables[0].Rows.Count > 0)
                    {
                        int iCount = dsAll.Tables[0].Rows.Count;
                        // The first row holds the lowest code and the last row the highest,
                        // because get_AllSupplier orders by strCustCode. For codes A1, B2 and C3
                        // the range becomes A1..C3, which covers every supplier that has a
                        // non-empty code.
                        if (dsAll.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                            SupplierFrom = dsAll.Tables[0].Rows[0]["strCustCode"].ToString();
                        if (dsAll.Tables[0].Rows[iCount - 1]["strCustCode"].ToString() != "")
                            SupplierTo = dsAll.Tables[0].Rows[iCount - 1]["strCustCode"].ToString();

                        sCommand = "select * from tblPLTranHeader where strCustCode >= '" + EscapeSql(SupplierFrom) + "' and strCustCode <='" + EscapeSql(SupplierTo) + "'";
                        ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
                    }
                }

                // Still null when the supplier master returned no rows, so callers must test for
                // null before reading Tables.
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
        
        #region "Update tbl Pl Tarn Header"

        /// <summary>
        /// Clears the selection flag and the selected payment amount on every transaction header,
        /// with no filter. Later selection steps then build curSelectedForPayment from zero instead
        /// of adding to an earlier run.
        /// </summary>
        public void update_PlTanHeader_selected()
        {
            try
            {
                string sCommand = string.Empty;

                sCommand = "UPDATE tblPLTranHeader SET fIsSelected = 0, curSelectedForPayment = 0";

                Convert.ToBoolean(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "Delete PL WT Details"

       /// <summary>
       /// Deletes every tblPLWTDetails row with fIsPaid = 0 and keeps the rows marked paid.
       /// </summary>
       public void delete_PLWTDetails_fIsPaid()
        {
            try
            {
                string sCommand = string.Empty;

                sCommand = "DELETE FROM tblPLWTDetails WHERE fIsPaid = 0";

                Convert.ToBoolean(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "Update tblPL Tran Header"

        #region "Transfer Unadjusting to SelectForPayment"

        /// <summary>
        /// For undisputed invoices ('I') due on or before INVDate with a non-zero outstanding
        /// amount, this copies the outstanding amount into curSelectedForPayment and zeroes both
        /// amended fields. UnAdjField is inserted as a raw column name, such as curUnAdjustAmount
        /// or curFCUnAdjustAmount, so it must be a column of tblPLTranHeader.
        /// </summary>
        public void update_transfer_unadjust_selectedPay(string INVDate, string UnAdjField)
        {
            try
            {
                string sCommand = string.Empty;

                // Convert.ToDateTime parses INVDate with the current culture, and the result is
                // written month first (MM/dd/yyyy) into the SQL literal. A string the culture
                // cannot parse throws FormatException before any SQL runs.
                sCommand = "UPDATE tblPLTranHeader SET curSelectedForPayment = " + UnAdjField + ",  curAmendedDisc = 0 ,curAmendedPayment = 0 "
                          + " WHERE strPrimaryDocType = 'I' AND " + UnAdjField + " <> 0  AND fIsDisputed = 0 "
                          + " AND datDueDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "'";

                Convert.ToBoolean(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion   

        #region "Deduct Sett. Disc. From SelectPay"

        /// <summary>
        /// Subtracts the settlement discount from the amount already selected for payment, for
        /// undisputed invoices still inside the discount window. The window is a due date on or
        /// after PAYSettDate and a transaction date on or before INVDate. Example: 100.00 selected
        /// with a 2.50 discount leaves 97.50.
        /// </summary>
        public void update_DeductSettDiscfromPay(string INVDate, string PAYSettDate, string UnAdjField)
        {
            try
            {
                string sCommand = string.Empty;

                // The statement is relative to the current value, so it has to follow the step
                // that copies the outstanding amount into curSelectedForPayment. Running it twice
                // would deduct 2.50 twice and leave 95.00.
                sCommand = "UPDATE tblPLTranHeader SET  curSelectedForPayment = (curSelectedForPayment - curSettleDiscAmount) " +
                          " WHERE strPrimaryDocType = 'I'  AND " + UnAdjField + " <> 0  AND fIsDisputed = 0" +
                          " AND datDueDate >= '" + Convert.ToDateTime(PAYSettDate).ToString("MM/dd/yyyy") + "' AND datTranDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "'";

                Convert.ToBoolean(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "Disc with Sett.Disc to be used"

        /// <summary>
        /// Records the settlement discount as the amended discount for rows in the same date window
        /// as update_DeductSettDiscfromPay. Unlike that method, it has no strPrimaryDocType filter,
        /// so any undisputed row type with a non-zero UnAdjField in the window is changed.
        /// </summary>
        public void update_DiscWithSettDisc(string INVDate, string PAYSettDate, string UnAdjField)
        {
            try
            {
                string sCommand = string.Empty;

                sCommand = "UPDATE tblPLTranHeader SET curAmendedDisc = curSettleDiscAmount " +
                          " WHERE " + UnAdjField + " <> 0 AND fIsDisputed = 0 " +
                          " AND datDueDate >= '" + Convert.ToDateTime(PAYSettDate).ToString("MM/dd/yyyy") + "' AND datTranDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "'";

                Convert.ToBoolean(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "Update Unadjusting Pay to SelectPay"

        /// <summary>
        /// Payments ('P') get their whole non-zero outstanding amount copied into
        /// curSelectedForPayment, with the amended fields zeroed. No date filter applies, so
        /// undisputed payments of any date are included.
        /// </summary>
        public void update_UnadjustPay_To_SelectPay(string UnAdjField)
        {
            try
            {
                string sCommand = string.Empty;

                sCommand = "UPDATE tblPLTranHeader SET curSelectedForPayment = " + UnAdjField + ", curAmendedDisc = 0, curAmendedPayment = 0 " +
                          " WHERE strPrimaryDocType = 'P' AND " + UnAdjField + " <> 0 AND fIsDisputed = 0";

                Convert.ToBoolean(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "get Total Transaction"

        /// <summary>
        /// Returns one row per supplier with the sum of curSelectedForPayment over undisputed
        /// invoices due by INVDate that have a non-zero UnAdjField, within the priority range and
        /// for suppliers in the given currency. The supplier range is applied only when both bounds
        /// are non-empty. Example: invoices with 40 and 60 selected for supplier S1 give a single
        /// S1 row with TotalTranAmount 100.
        /// </summary>
        public DataSet get_totalTransaction(string INVDate, string SupplierFrom, string SupplierTo, int PriorityFrom, int PriorityTo, string Currency, string UnAdjField)
        {
            try
            {
                string sCommand = string.Empty;

                if (SupplierFrom != "" && SupplierTo != "")
                {
                    #region
                    sCommand = "SELECT tblPLTranHeader.strCustCode, SUM(curSelectedForPayment) AS [TotalTranAmount] " +
                               " FROM tblPLCustomerMaster, tblPLTranHeader " +
                               " WHERE  strPrimaryDocType = 'I' AND datDueDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "' And  tblPLTranHeader.strCustCode >= '" + EscapeSql(SupplierFrom) + "' And tblPLTranHeader.strCustCode <= '" + EscapeSql(SupplierTo) + "'" +
                               " And intPaymentPriority >= " + PriorityFrom.ToString() + " And intPaymentPriority <= " + PriorityTo.ToString() + " AND" +
                               "    tblPLCustomerMaster.strCustCode = tblPLTranHeader.strCustCode AND " + UnAdjField + " <> 0 AND fIsDisputed = 0 " +
                               "  AND tblPLTranHeader.strCustCode IN (SELECT strCustCode FROM tblPLCustomerMaster WHERE strCurCode = '" + EscapeSql(Currency) + "') " +
                               "   GROUP BY tblPLTranHeader.strCustCode ";
                    #endregion
                }
                else
                {
                    #region

                    sCommand = "SELECT tblPLTranHeader.strCustCode, SUM(curSelectedForPayment) AS [TotalTranAmount] " +
                               " FROM tblPLCustomerMaster, tblPLTranHeader " +
                               " WHERE  strPrimaryDocType = 'I' AND datDueDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "'" +
                               " And intPaymentPriority >= " + PriorityFrom.ToString() + " And intPaymentPriority <= " + PriorityTo.ToString() + " AND" +
                               "    tblPLCustomerMaster.strCustCode = tblPLTranHeader.strCustCode AND " + UnAdjField + " <> 0 AND fIsDisputed = 0 " +
                               "  AND tblPLTranHeader.strCustCode IN (SELECT strCustCode FROM tblPLCustomerMaster WHERE strCurCode = '" + EscapeSql(Currency) + "') " +
                               "   GROUP BY tblPLTranHeader.strCustCode ";


                    #endregion
                }

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Same grouping as get_totalTransaction, except that the outstanding filter is fixed to
        /// curFCUnAdjustAmount instead of a column passed in. The summed value is still
        /// curSelectedForPayment.
        /// </summary>
        public DataSet get_FCtotalTransaction(string INVDate, string SupplierFrom, string SupplierTo, int PriorityFrom, int PriorityTo, string Currency)
        {
            try
            {
                string sCommand = string.Empty;

                if (SupplierFrom != "" && SupplierTo != "")
                {
                  
                    sCommand = "SELECT tblPLTranHeader.strCustCode, SUM(curSelectedForPayment) AS [TotalTranAmount] " +
                               " FROM tblPLCustomerMaster, tblPLTranHeader " +
                               " WHERE  strPrimaryDocType = 'I' AND datDueDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "' And  tblPLTranHeader.strCustCode >= '" + EscapeSql(SupplierFrom) + "' And tblPLTranHeader.strCustCode <= '" + EscapeSql(SupplierTo) + "'" +
                               " And intPaymentPriority >= " + PriorityFrom.ToString() + " And intPaymentPriority <= " + PriorityTo.ToString() + " AND" +
                               "    tblPLCustomerMaster.strCustCode = tblPLTranHeader.strCustCode AND curFCUnAdjustAmount <> 0 AND fIsDisputed = 0 " +
                               "  AND tblPLTranHeader.strCustCode IN (SELECT strCustCode FROM tblPLCustomerMaster WHERE strCurCode = '" + EscapeSql(Currency) + "') " +
                               "   GROUP BY tblPLTranHeader.strCustCode ";
                    
                }
                else
                {
                    sCommand = "SELECT tblPLTranHeader.strCustCode, SUM(curSelectedForPayment) AS [TotalTranAmount] " +
                               " FROM tblPLCustomerMaster, tblPLTranHeader " +
                               " WHERE  strPrimaryDocType = 'I' AND datDueDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "'" +
                               " And intPaymentPriority >= " + PriorityFrom.ToString() + " And intPaymentPriority <= " + PriorityTo.ToString() + " AND" +
                               "    tblPLCustomerMaster.strCustCode = tblPLTranHeader.strCustCode AND curFCUnAdjustAmount <> 0 AND fIsDisputed = 0 " +
                               "  AND tblPLTranHeader.strCustCode IN (SELECT strCustCode FROM tblPLCustomerMaster WHERE strCurCode = '" + EscapeSql(Currency) + "') " +
                               "   GROUP BY tblPLTranHeader.strCustCode ";
                }

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Sums the outstanding amount (the UnAdjField column) of undisputed payments ('P') per
        /// supplier in the priority range and currency, giving the UnAllocPayment column. No date
        /// limit applies. The supplier range is used only when both bounds are given.
        /// </summary>
        public DataSet get_unallocatedPayments(string INVDate, string SupplierFrom, string SupplierTo, int PriorityFrom, int PriorityTo, string Currency, string UnAdjField)
        {
            try
            {
                string sCommand = string.Empty;

                if (SupplierFrom != "" && SupplierTo != "")
                {
                    sCommand = "SELECT tblPLTranHeader.strCustCode, SUM(" + UnAdjField + ") AS UnAllocPayment " +
                               " FROM tblPLTranHeader, tblPLCustomerMaster WHERE strPrimaryDocType = 'P' " +
                               " AND tblPLTranHeader.strCustCode = tblPLCustomerMaster.strCustCode  " +
                               " AND " + UnAdjField + " <> 0 AND fIsDisputed = 0 And tblPLTranHeader.strCustCode >= '" + EscapeSql(SupplierFrom) + "' And tblPLTranHeader.strCustCode <= '" + EscapeSql(SupplierTo) + "' " +
                               " And intPaymentPriority >= " + PriorityFrom.ToString() + " And intPaymentPriority <= " + PriorityTo.ToString() + " " +
                               " AND tblPLTranHeader.strCustCode IN (SELECT strCustCode FROM tblPLCustomerMaster WHERE strCurCode = '" + EscapeSql(Currency) + "') "+
                               " GROUP BY tblPLTranHeader.strCustCode";
                }
                else
                {
                    sCommand = "SELECT tblPLTranHeader.strCustCode, SUM(" + UnAdjField + ") AS UnAllocPayment " +
                               " FROM tblPLTranHeader, tblPLCustomerMaster WHERE strPrimaryDocType = 'P' AND " +
                               " tblPLTranHeader.strCustCode = tblPLCustomerMaster.strCustCode  " +
                               " AND " + UnAdjField + " <> 0 AND fIsDisputed = 0 " +
                               " And intPaymentPriority >= " + PriorityFrom.ToString() + " And intPaymentPriority <= " + PriorityTo.ToString() + " " +
                               " AND tblPLTranHeader.strCustCode IN (SELECT strCustCode FROM tblPLCustomerMaster WHERE strCurCode = '" + EscapeSql(Currency) + "') " +
                               " GROUP BY tblPLTranHeader.strCustCode";
                }

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Per-supplier total of curSettleDiscAmount over undisputed invoices inside the settlement
        /// window: due on or after PAYSettDate and dated on or before INVDate. This is the same
        /// window update_DeductSettDiscfromPay used, so the total matches what was deducted for the
        /// same dates.
        /// </summary>
        public DataSet get_TotalDisc(string INVDate, string PAYSettDate, string SupplierFrom, string SupplierTo, int PriorityFrom, int PriorityTo, string Currency, string UnAdjField)
        {
            try
            {
                string sCommand = string.Empty;

                if (SupplierFrom != "" && SupplierTo != "")
                {
                    sCommand = "SELECT tblPLTranHeader.strCustCode,Sum(curSettleDiscAmount) as [TotalSetlAmount] " +
                               " FROM tblPLCustomerMaster, tblPLTranHeader Where " +
                               " datDueDate >= '" + Convert.ToDateTime(PAYSettDate).ToString("MM/dd/yyyy") + "' AND datTranDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "'" +
                               " And tblPLTranHeader.strCustCode >= '" + EscapeSql(SupplierFrom) + "' And tblPLTranHeader.strCustCode <= '" + EscapeSql(SupplierTo) + "'" +
                               " And intPaymentPriority >= " + PriorityFrom.ToString() + " And intPaymentPriority <= " + PriorityTo.ToString() + " AND" +
                               " strPrimaryDocType = 'I' And" +
                               " tblPLCustomerMaster.strCustCode = tblPLTranHeader.strCustCode AND " + UnAdjField + " <> 0 AND fIsDisputed = 0" +
                               " AND  tblPLTranHeader.strCustCode IN (SELECT strCustCode FROM tblPLCustomerMaster WHERE strCurCode = '" + EscapeSql(Currency) + "') " +
                               " Group By tblPLTranHeader.strCustCode";
                }
                else
                {
                    sCommand = "SELECT tblPLTranHeader.strCustCode,Sum(curSettleDiscAmount) as [TotalSetlAmount] " +
                               " FROM tblPLCustomerMaster, tblPLTranHeader Where " +
                               " datDueDate >= '" + Convert.ToDateTime(PAYSettDate).ToString("MM/dd/yyyy") + "' AND datTranDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "'" +
                               " And intPaymentPriority >= " + PriorityFrom.ToString() + " And intPaymentPriority <= " + PriorityTo.ToString() + " AND" +
                               " strPrimaryDocType = 'I' And" +
                               " tblPLCustomerMaster.strCustCode = tblPLTranHeader.strCustCode AND " + UnAdjField + " <> 0 AND fIsDisputed = 0" +
                               " AND  tblPLTranHeader.strCustCode IN (SELECT strCustCode FROM tblPLCustomerMaster WHERE strCurCode = '" + EscapeSql(Currency) + "') " +
                               " Group By tblPLTranHeader.strCustCode";
                }

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets fIsSelected = 1 on undisputed rows with a non-zero UnAdjField that are either
        /// invoices due by INVDate or payments of any date. An empty Supplier applies the flag
        /// across all suppliers; otherwise it is limited to that one code.
        /// </summary>
        public void update_selected(string INVDate, string Supplier, string UnAdjField)
        {
            try
            {
                string sCommand = string.Empty;

                if (Supplier != "")
                {
                    sCommand = "Update tblPLTranHeader Set fIsSelected = 1 Where " + UnAdjField + " <> 0 AND fIsDisputed = 0 AND " +
                               " ((strPrimaryDocType = 'I' AND datDueDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "') " +
                               " OR (strPrimaryDocType = 'P' AND " + UnAdjField + " <> 0)) " +
                               " AND tblPLTranHeader.strCustCode = '" + EscapeSql(Supplier) + "'";
                }
                else
                {
                    sCommand = "Update tblPLTranHeader Set fIsSelected = 1 Where " + UnAdjField + " <> 0 AND fIsDisputed = 0 AND " +
                               " ((strPrimaryDocType = 'I' AND datDueDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "') " +
                               " OR (strPrimaryDocType = 'P' AND " + UnAdjField + " <> 0)) ";
                }
                Convert.ToBoolean(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Mirror of update_selected with the same filter, setting fIsSelected = 0. Calling it with
        /// the same arguments undoes exactly the rows that update_selected flagged, provided the
        /// underlying amounts have not changed since.
        /// </summary>
        public void update_unselected(string INVDate, string Supplier, string UnAdjField)
        {
            try
            {
                string sCommand = string.Empty;

                if (Supplier != "")
                {
                    sCommand = "Update tblPLTranHeader Set fIsSelected = 0 Where " + UnAdjField + " <> 0 AND fIsDisputed = 0 AND " +
                               " ((strPrimaryDocType = 'I' AND datDueDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "') " +
                               " OR (strPrimaryDocType = 'P' AND " + UnAdjField + " <> 0)) " +
                               " AND tblPLTranHeader.strCustCode = '" + EscapeSql(Supplier) + "'";
                }
                else
                {
                    sCommand = "Update tblPLTranHeader Set fIsSelected = 0 Where " + UnAdjField + " <> 0 AND fIsDisputed = 0 AND " +
                               " ((strPrimaryDocType = 'I' AND datDueDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "') " +
                               " OR (strPrimaryDocType = 'P' AND " + UnAdjField + " <> 0)) ";
                }
                Convert.ToBoolean(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "Update PlTranHeader"

        #region "get Transaction Proceed"

        /// <summary>
        /// Returns a single row whose Accounts column counts the joined transaction rows due by
        /// INVDate within the priority range and currency. DISTINCT applies to that one result row,
        /// so the count is of transaction rows, not of separate suppliers. The supplier bounds
        /// apply only when both are non-empty.
        /// </summary>
        public DataSet get_TransactionProceed(string INVDate, string SupplierFrom, string SupplierTo, int PriorityFrom, int PriorityTo, string Currency)
        {
            try
            {
                string sCommand = string.Empty;
                DataSet dsTranProceed = null;

                if (SupplierFrom != "" && SupplierTo != "")
                {
                    sCommand = "SELECT DISTINCT COUNT(tblPLTranHeader.strCustCode) AS Accounts " +
                               " FROM tblPLCustomerMaster, tblPLTranHeader " +
                               " WHERE " +
                               " datDueDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "' And tblPLTranHeader.strCustCode >= '" + EscapeSql(SupplierFrom) + "' And tblPLTranHeader.strCustCode <= '" + EscapeSql(SupplierTo) + "'" +
                               " And intPaymentPriority >= " + PriorityFrom.ToString() + " And intPaymentPriority <= " + PriorityTo.ToString() +
                               " AND tblPLTranHeader.strCustCode IN (SELECT strCustCode FROM tblPLCustomerMaster WHERE strCurCode = '" + EscapeSql(Currency) + "') " +
                               " AND tblPLCustomerMaster.strCustCode = tblPLTranHeader.strCustCode";

                    dsTranProceed = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);

                }
                else
                {

                    sCommand = "SELECT DISTINCT COUNT(tblPLTranHeader.strCustCode) AS Accounts " +
                               " FROM tblPLCustomerMaster, tblPLTranHeader " +
                               " WHERE " +
                               " datDueDate <= '" + Convert.ToDateTime(INVDate).ToString("MM/dd/yyyy") + "'" +
                               " And intPaymentPriority >= " + PriorityFrom.ToString() + " And intPaymentPriority <= " + PriorityTo.ToString() +
                               " AND tblPLTranHeader.strCustCode IN (SELECT strCustCode FROM tblPLCustomerMaster WHERE strCurCode = '" + EscapeSql(Currency) + "') " +
                               " AND tblPLCustomerMaster.strCustCode = tblPLTranHeader.strCustCode";

                    dsTranProceed = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);

                }

                return dsTranProceed;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "get Report Data"

        /// <summary>
        /// Returns the detail lines for the payment report: rows flagged fIsSelected = 1, not
        /// deleted, with a non-zero total and within the priority range, sorted by supplier and
        /// then transaction date. The results depend on the selection updates having run first.
        /// PaymentMethod maps fIsPayByBacs = 1 to 'BACS' and anything else to 'Chq'.
        /// </summary>
        public DataSet get_ReportData(string INVDate, string SupplierFrom, string SupplierTo, int PriorityFrom, int PriorityTo, string Currency)
        {
            try
            {
                string sCommand = string.Empty;
                DataSet ds = null;
                if (SupplierFrom != "" && SupplierTo != "")
                {
                    sCommand = "Select tblPLTranHeader.strCustCode as Account,strCustName as Name,fIsPayByBacs,(CASE WHEN fIsPayByBacs = 1 THEN 'BACS' ELSE 'Chq' END) AS PaymentMethod,"
                            + "datTranDate as InvoiceDate,strSecondDocType,strVouchRef as Reference,datDueDate as DueDate,strVouchDesc as Description, strCurrencyCode as Currency,"
                            + "curUnAdjustAmount ,strPrimaryDocType,strFolioDesc,strFolioRef,curTotalTranAmount as AmountDue,"
                            + "curAmendedDisc AS SettlementDiscount,curSelectedForPayment as PaymentAmount FROM tblPLCustomerMaster,tblPLTranHeader "
                            + "WHERE tblPLCustomerMaster.strCustCode = tblPLTranHeader.strCustCode "
                            + " AND fIsSelected = 1  and fIsDeleted = 0 "
                            + " AND (intPaymentPriority >=  " + PriorityFrom.ToString() + " ) "
                            + " AND ( intPaymentPriority <=  " + PriorityTo.ToString() + " ) "
                            + " AND curTotalTranAmount <> 0 "
                            + " AND tblPLTranHeader.strCustCode >= '" + EscapeSql(SupplierFrom) + "' And tblPLTranHeader.strCustCode <= '" + EscapeSql(SupplierTo) + "'  "
                            + "ORDER BY tblPLTranHeader.strCustCode,datTranDate";

                    ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
                }
                else
                {
                    sCommand = "Select tblPLTranHeader.strCustCode as Account,strCustName as Name,fIsPayByBacs,(CASE WHEN fIsPayByBacs = 1 THEN 'BACS' ELSE 'Chq' END) AS PaymentMethod,"
                            + "datTranDate as InvoiceDate,strSecondDocType,strVouchRef as Reference,datDueDate as DueDate,strVouchDesc as Description, strCurrencyCode as Currency,"
                            + "curUnAdjustAmount ,strPrimaryDocType,strFolioDesc,strFolioRef,curTotalTranAmount as AmountDue,"
                            + "curAmendedDisc AS SettlementDiscount,curSelectedForPayment as PaymentAmount FROM tblPLCustomerMaster,tblPLTranHeader "
                            + "WHERE tblPLCustomerMaster.strCustCode = tblPLTranHeader.strCustCode "
                            + " AND fIsSelected = 1  and fIsDeleted = 0 "
                            + " AND (intPaymentPriority >=  " + PriorityFrom.ToString() + " ) "
                            + " AND ( intPaymentPriority <=  " + PriorityTo.ToString() + " ) "
                            + " AND curTotalTranAmount <> 0 "
                            + "ORDER BY tblPLTranHeader.strCustCode,datTranDate";

                    ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
                }

                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// ISNULL turns the MAX over an empty table into 0, so Convert.ToDecimal receives a number
        /// rather than DBNull, and an empty ledger reports 0.
        /// </summary>
        public decimal get_maxPlJournalNo()
        {
            string query = string.Empty;
            query = "select isnull(max(curSLJrnlNo),0) from tblPLTranHeader";
            return Convert.ToDecimal(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, query));
        }

        /// <summary>
        /// Returns all tblPLOptions rows. Readers in this class take settings from row 0, such as
        /// sngCrntPeriod, sngNLYearNo and strFCAllocExchRateMethod.
        /// </summary>
        public DataSet get_PLoption()
        {
            try
            {
                string sCommand = string.Empty;

                sCommand = "Select * from tblPLOptions";

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #endregion

        #region "Allocation List"

        /// <summary>
        /// Lists a customer's or supplier's outstanding, non-deleted transactions in date order.
        /// ModuleType picks the sales or purchase tables. FC columns are used when Currency differs
        /// from the host currency read from NL settings; otherwise base columns are used. PL
        /// results also carry fIsSelected, curSelectedForPayment and curAmendedDisc. When no row
        /// matches, the DataSet comes back with no tables at all, so callers must check
        /// Tables.Count before reading Tables[0].
        /// </summary>
        public DataSet get_PaymentMadeDetails(string AccountCode, string Currency)
        {
            try
            {
                DataSet ds = new DataSet();
                string sCommand = string.Empty;

                NLAccountList objNLAcclist = new NLAccountList();
                DataSet ds1 = null;
                string sHostCurCode = string.Empty;

                // The host currency is looked up only for a non-empty Currency. When it stays
                // empty, the condition below fails and the base-currency query is used.
                if (Currency != "" && Currency != "")
                {
                    ds1 = objNLAcclist.getNLSettings();
                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        if (ds1.Tables[0].Rows[0]["strHostCurCode"].ToString() != "")
                            sHostCurCode = ds1.Tables[0].Rows[0]["strHostCurCode"].ToString();
                    }
                }


                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    if (sHostCurCode != "" && sHostCurCode != null && Currency != "" && Currency != null)
                    {
                        // A currency different from the host selects curFCTotalTranAmount,
                        // curFCUnAdjustAmount and curFCSettleDiscAmount under the same aliases, so
                        // callers read Amount, Outstand and Discount whichever branch ran.
                        if (Currency != sHostCurCode)
                        {
                            sCommand = "Select DISTINCT tblTranHeader.curSlJrnlNo,sngPeriod,intYearNo,datTranDate as Date,strSecondDocType as Type,"
                                     + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Reference,"
                                     + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description, "
                                     + "curFCTotalTranAmount AS Amount,"
                                     + "curFCUnAdjustAmount AS Outstand,'' as Payments,"
                                     + "curFCSettleDiscAmount AS Discount,fIsDisputed "
                                     + "FROM tblTranHeader LEFT JOIN tblInvoiceDetail ON tblTranHeader.curSlJrnlNo = tblInvoiceDetail.curSlJrnlNo "
                                     + "WHERE strCustCode = '" + EscapeSql(AccountCode) + "' AND curFCUnAdjustAmount <> 0 AND tblTranHeader.fIsDeleted = 0 "
                                     + " ORDER BY datTranDate,tblTranHeader.curSlJrnlNo ";
                        }
                        else
                        {
                            sCommand = "Select DISTINCT tblTranHeader.curSlJrnlNo,sngPeriod,intYearNo,datTranDate as Date,strSecondDocType as Type,"
                                     + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Reference,"
                                     + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description, "
                                     + "curTotalTranAmount AS Amount,"
                                     + "curUnAdjustAmount AS Outstand,'' as Payments,"
                                     + "curSettleDiscAmount AS Discount,fIsDisputed "
                                     + "FROM tblTranHeader LEFT JOIN tblInvoiceDetail ON tblTranHeader.curSlJrnlNo = tblInvoiceDetail.curSlJrnlNo "
                                     + "WHERE strCustCode = '" + EscapeSql(AccountCode) + "' AND curUnAdjustAmount <> 0 AND tblTranHeader.fIsDeleted = 0 "
                                     + " ORDER BY datTranDate,tblTranHeader.curSlJrnlNo ";
                        }
                    }
                    else
                    {
                        sCommand = "Select DISTINCT tblTranHeader.curSlJrnlNo,sngPeriod,intYearNo,datTranDate as Date,strSecondDocType as Type,"
                                + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Reference,"
                                + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description, "
                                + "curTotalTranAmount AS Amount,"
                                + "curUnAdjustAmount AS Outstand,'' as Payments,"
                                + "curSettleDiscAmount AS Discount,fIsDisputed "
                                + "FROM tblTranHeader LEFT JOIN tblInvoiceDetail ON tblTranHeader.curSlJrnlNo = tblInvoiceDetail.curSlJrnlNo "
                                + "WHERE strCustCode = '" + EscapeSql(AccountCode) + "' AND curUnAdjustAmount <> 0 AND tblTranHeader.fIsDeleted = 0 "
                                + " ORDER BY datTranDate,tblTranHeader.curSlJrnlNo ";

                    }
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    if (sHostCurCode != "" && sHostCurCode != null && Currency != "" && Currency != null)
                    {
                        if (Currency != sHostCurCode)
                        {
                            // The LEFT JOIN to the invoice detail table can repeat a header once
                            // per detail line. DISTINCT collapses those copies, because the
                            // selected columns stay equal across them.
                            sCommand = "Select DISTINCT tblPLTranHeader.curSlJrnlNo,sngPeriod,intYearNo,datTranDate as Date,strSecondDocType as Type,"
                                + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Reference,"
                                + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description, "
                                + "curFCTotalTranAmount AS Amount,"
                                + "curFCUnAdjustAmount AS Outstand,'' as Payments,"
                                + "curFCSettleDiscAmount AS Discount,fIsDisputed ,"
                                + " fIsSelected,curSelectedForPayment,curAmendedDisc "
                                + "FROM tblPLTranHeader LEFT JOIN tblPLInvoiceDetail ON tblPLTranHeader.curSlJrnlNo = tblPLInvoiceDetail.curSlJrnlNo "
                                + "WHERE strCustCode = '" + EscapeSql(AccountCode) + "' AND curFCUnAdjustAmount <> 0 AND tblPLTranHeader.fIsDeleted = 0 "
                                + " ORDER BY datTranDate,tblPLTranHeader.curSlJrnlNo";
                        }
                        else
                        {
                            sCommand = "Select DISTINCT tblPLTranHeader.curSlJrnlNo,sngPeriod,intYearNo,datTranDate as Date,strSecondDocType as Type,"
                                + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Reference,"
                                + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description, "
                                + "curTotalTranAmount AS Amount,"
                                + "curUnAdjustAmount AS Outstand,'' as Payments,"
                                + "curSettleDiscAmount AS Discount,fIsDisputed , "
                                + "fIsSelected,curSelectedForPayment,curAmendedDisc "
                                + "FROM tblPLTranHeader LEFT JOIN tblPLInvoiceDetail ON tblPLTranHeader.curSlJrnlNo = tblPLInvoiceDetail.curSlJrnlNo "
                                + "WHERE strCustCode = '" + EscapeSql(AccountCode) + "' AND curUnAdjustAmount <> 0 AND tblPLTranHeader.fIsDeleted = 0 "
                                + " ORDER BY datTranDate,tblPLTranHeader.curSlJrnlNo";
                        }
                    }
                    else
                    {
                        sCommand = "Select DISTINCT tblPLTranHeader.curSlJrnlNo,sngPeriod,intYearNo,datTranDate as Date,strSecondDocType as Type,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Reference,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description, "
                                 + "curTotalTranAmount AS Amount,"
                                 + "curUnAdjustAmount AS Outstand,'' as Payments,"
                                 + "curSettleDiscAmount AS Discount,fIsDisputed , "
                                 + "fIsSelected,curSelectedForPayment,curAmendedDisc "
                                 + "FROM tblPLTranHeader LEFT JOIN tblPLInvoiceDetail ON tblPLTranHeader.curSlJrnlNo = tblPLInvoiceDetail.curSlJrnlNo "
                                 + "WHERE strCustCode = '" + EscapeSql(AccountCode) + "' AND curUnAdjustAmount <> 0 AND tblPLTranHeader.fIsDeleted = 0 "
                                 + " ORDER BY datTranDate,tblPLTranHeader.curSlJrnlNo";
                    }
                }

                // objUtils.getTable runs the chosen command. Its table is added to ds only when it
                // has rows, which is why an empty result leaves ds without any table.
                DataTable dt = objUtils.getTable(sCommand);
                if (dt.Rows.Count > 0)
                {
                    #region "Get Allocation Details"

                    ds.Tables.Add(dt);

                    #endregion
                }

                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the settlement discount stored on one transaction header. When no row matches,
        /// ExecuteScalar returns null and Convert.ToDecimal(null) yields 0.
        /// </summary>
        public decimal get_DiscountAmount(string curSLJrnlNo)
        {
            try
            {
                string sCommand = string.Empty;

                sCommand = "select curSettleDiscAmount from tblPLTranHeader" +
                           "\twhere curSLJrnlNo = '" + EscapeSql(curSLJrnlNo) + "'";

                return Convert.ToDecimal(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Lists the existing invoice-to-payment allocations for one account within a period
        /// window, choosing the SL or PL link and header tables by ModuleType and base or FC
        /// amounts by comparing Currency with the host currency. Payment-side fields come from
        /// correlated subqueries on curPaytJrnlNo. Invoice-side fields come from the joined header
        /// on curInvJrnlNo. Periods arrive as "MM/YYYY" strings, and an empty one is filled in from
        /// the journal period bounds or from the module options.
        /// </summary>
        public DataSet get_PaymentReallocationDeatils(string AccountCode, string Currency, string PeriodFrom, string PeriodTo)
        {
            try
            {
                #region
                PLProperties objPropP = new PLProperties();
                SLCustList objProp = new SLCustList();
                string SCommand = string.Empty;
                // An empty PeriodFrom is built from the FromPeriodNo and FromYear of the
                // getMINMAXPeriods result. If that result has no rows, the current period and NL
                // year from the SL or PL options are used instead.
                if (PeriodFrom == "")
                {
                    #region
                   
                    DataSet dsOption = null;
                    NLAccountList objNLAcclist = new NLAccountList();
                    AddJournalEntry objAJE = new AddJournalEntry();
                    DataSet ds = objAJE.getMINMAXPeriods();
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            string fromPerNo = string.Empty;
                            string fromYr = string.Empty;


                            fromPerNo = ds.Tables[0].Rows[j]["FromPeriodNo"].ToString();
                            fromYr = ds.Tables[0].Rows[j]["FromYear"].ToString();
                            // Every path through this check ends in break, so only the first row
                            // of the period table is ever used. Single-digit periods get a leading
                            // zero, so period 3 becomes "03/" followed by the year.
                            if (PeriodFrom == "")
                            {
                                if (Convert.ToInt32(fromPerNo) > 9)
                                {
                                    PeriodFrom = fromPerNo + "/" + fromYr;
                                    break;

                                }
                                else
                                {
                                    PeriodFrom = "0" + fromPerNo + "/" + fromYr;
                                    break;
                                }
                            }

                        }
                    }
                    else
                    {
                        if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                        {
                            dsOption = objProp.get_SLoption();
                        }
                        else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                        {
                            dsOption = objPropP.get_PLoption();
                        }

                        if (dsOption.Tables[0].Rows.Count > 0)
                        {
                            // Same zero-padding rule for the options fallback. When the options
                            // table is empty as well, PeriodFrom stays empty and the preset
                            // integers below are used.
                            if (Convert.ToInt32(dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString()) > 9)
                            {
                                PeriodFrom = dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                            }
                            else
                            {
                                PeriodFrom = "0" + dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                            }
                        }

                    }
                    #endregion
                }
                // Builds PeriodTo the same way, from the ToPeriodNo and ToYear columns or the
                // options fallback.
                if (PeriodTo == "")
                {
                    #region
                    DataSet dsOption = null;
                    NLAccountList objNLAcclist = new NLAccountList();
                    AddJournalEntry objAJE = new AddJournalEntry();
                    DataSet ds = objAJE.getMINMAXPeriods();
                    if (ds.Tables[0].Rows.Count > 0)
                    {

                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            string fromPerNo = string.Empty;
                            string fromYr = string.Empty;


                            fromPerNo = ds.Tables[0].Rows[j]["ToPeriodNo"].ToString();
                            fromYr = ds.Tables[0].Rows[j]["ToYear"].ToString();
                            if (PeriodTo == "")
                            {
                                if (Convert.ToInt32(fromPerNo) > 9)
                                {
                                    PeriodTo = fromPerNo + "/" + fromYr;
                                    break;

                                }
                                else
                                {
                                    PeriodTo = "0" + fromPerNo + "/" + fromYr;
                                    break;
                                }
                            }

                        }

                    }
                    else
                    {
                        if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                        {
                            dsOption = objProp.get_SLoption();
                        }
                        else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                        {
                            dsOption = objPropP.get_PLoption();
                        }

                        if (dsOption.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString()) > 9)
                            {
                                PeriodTo = dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                            }
                            else
                            {
                                PeriodTo = "0" + dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                            }
                        }

                    }
                    #endregion
                }

                // These preset values apply only when a period string is still empty after the
                // lookups above. Otherwise they are overwritten by the parsed "MM/YYYY" parts.
                int priodFrom = 1;
                int priodTo = 12;
                int yrFrom = 2017;
                int yrTo = 2017;

                // Splits "MM/YYYY" on '/' into period and year. A string without '/' makes
                // ArrPeriod[1] throw IndexOutOfRangeException.
                if (PeriodFrom != "")
                {
                    string[] ArrPeriod = PeriodFrom.Split('/');
                    priodFrom = Convert.ToInt32(ArrPeriod[0]);
                    yrFrom = Convert.ToInt32(ArrPeriod[1]);
                }

                if (PeriodTo != "")
                {
                    string[] ArrPeriod = PeriodTo.Split('/');
                    priodTo = Convert.ToInt32(ArrPeriod[0]);
                    yrTo = Convert.ToInt32(ArrPeriod[1]);
                }

                string sHostCurCode = string.Empty;

                // The host currency is read directly from tblNlOptions. Matching it means
                // base-currency columns (curUnAdjustAmount, curAmount); otherwise FC columns
                // (curFCUnAdjustAmount, curFCAmount) fill the same aliases.
                string sString = "select strHostCurCode from tblNlOptions";
                sHostCurCode = Convert.ToString(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sString));
                #endregion

                if (Currency == sHostCurCode)
                {
                    #region
                    if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                    {
                        SCommand = " SELECT tblInvPaytLink.strCustCode As Code, "
                                 + " tblInvPaytLink.curPaytJrnlNo As PaymentEntry, "
                                 + "(SELECT tblTranHeader.strFolioRef FROM tblTranHeader WHERE curSlJrnlNo = tblInvPaytLink.curPaytJrnlNo) As Folio, "
                                 + "(SELECT tblTranHeader.datTranDate FROM tblTranHeader WHERE curSlJrnlNo = tblInvPaytLink.curPaytJrnlNo) As PaymentDate, "
                                 + "(SELECT tblTranHeader.curUnAdjustAmount FROM tblTranHeader WHERE curSlJrnlNo = tblInvPaytLink.curPaytJrnlNo) As PaymentAmt,"
                                 + "(SELECT tblTranHeader.curTotalTranAmount FROM tblTranHeader WHERE curSlJrnlNo = tblInvPaytLink.curPaytJrnlNo) As TotalPayAmt,"
                                 + "tblInvPaytLink.curInvJrnlNo As InvoiceEntry, tblTranHeader.datTranDate As InvoiceDate, tblTranHeader.strVouchRef As InvoiceRef,"
                                 + "(SELECT tblTranHeader.curTotalTranAmount FROM tblTranHeader WHERE curSlJrnlNo = tblInvPaytLink.curInvJrnlNo) As InvoiceAmt,tblInvPaytLink.curAmount As PrevAllocation,"
                                 + "(SELECT tblTranHeader.curUnAdjustAmount FROM tblTranHeader WHERE curSlJrnlNo = tblInvPaytLink.curInvJrnlNo) As InvoiceDue"
                                 + " From tblInvPaytLink, tblTranHeader"
                                 + " Where tblInvPaytLink.strCustCode = tblTranHeader.strCustCode And tblInvPaytLink.curInvJrnlNo = tblTranHeader.curSlJrnlNo "
                                 + " And tblInvPaytLink.strCustCode='" + EscapeSql(AccountCode) + "'";

                        // Period filter on the payment's period and year. In a single year it is
                        // either one exact period or an inclusive period range.
                        if (yrFrom == yrTo)
                        {
                            if (priodFrom == priodTo)
                            {
                                SCommand = SCommand + "AND  ( intPayPeriodNo = " + priodFrom.ToString() + " AND intPayYearNo = " + yrFrom.ToString() + ")";
                            }
                            else
                            {
                                SCommand = SCommand + "AND  ( intPayPeriodNo >= " + priodFrom.ToString() + " AND intPayPeriodNo <= " + priodTo.ToString() + " AND intPayYearNo = " + yrFrom.ToString() + ")";
                            }
                        }
                        else
                        {
                            // Across years it is three parts: periods from priodFrom onward in the
                            // start year, every period of any year strictly between, and periods
                            // up to priodTo in the end year. Example: 10 of year A to 2 of year
                            // A+2 keeps periods 10 to 12 of A, all of A+1, and 1 to 2 of A+2.
                            SCommand = SCommand + "AND  (( intPayPeriodNo >= " + priodFrom.ToString() + " AND intPayYearNo = " + yrFrom.ToString() + ")"
                                     + " OR ( intPayYearNo > " + yrFrom.ToString() + " AND intPayYearNo < " + yrTo.ToString() + ")"
                                     + " OR ( intPayPeriodNo <= " + priodTo.ToString() + " AND intPayYearNo = " + yrTo.ToString() + "))";
                        }

                        // Sorting by payment and then invoice journal groups each payment's
                        // allocations together.
                        SCommand = SCommand + "ORDER BY tblInvPaytLink.curPaytJrnlNo,tblInvPaytLink.curInvJrnlNo";

                    }
                    else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                    {
                      
                        SCommand = " SELECT tblPLInvPaytLink.strCustCode As Code, "
                                 + " tblPLInvPaytLink.curPaytJrnlNo As PaymentEntry, "
                                 + "(SELECT tblPLTranHeader.strFolioRef FROM tblPLTranHeader WHERE curSlJrnlNo = tblPLInvPaytLink.curPaytJrnlNo) As Folio, "
                                 + "(SELECT tblPLTranHeader.datTranDate FROM tblPLTranHeader WHERE curSlJrnlNo = tblPLInvPaytLink.curPaytJrnlNo) As PaymentDate, "
                                 + "(SELECT tblPLTranHeader.curUnAdjustAmount FROM tblPLTranHeader WHERE curSlJrnlNo = tblPLInvPaytLink.curPaytJrnlNo) As PaymentAmt,"
                                 + "(SELECT tblPLTranHeader.curTotalTranAmount FROM tblPLTranHeader WHERE curSlJrnlNo = tblPLInvPaytLink.curPaytJrnlNo) As TotalPayAmt,"
                                 + "tblPLInvPaytLink.curInvJrnlNo As InvoiceEntry, tblPLTranHeader.datTranDate As InvoiceDate, tblPLTranHeader.strVouchRef As InvoiceRef,"
                                 + "(SELECT tblPLTranHeader.curTotalTranAmount FROM tblPLTranHeader WHERE curSlJrnlNo = tblPLInvPaytLink.curInvJrnlNo) As InvoiceAmt,tblPLInvPaytLink.curAmount As PrevAllocation, "
                                 + "(SELECT tblPLTranHeader.curUnAdjustAmount FROM tblPLTranHeader WHERE curSlJrnlNo = tblPLInvPaytLink.curInvJrnlNo) As InvoiceDue"
                                 + " From tblPLInvPaytLink, tblPLTranHeader"
                                 + " Where tblPLInvPaytLink.strCustCode = tblPLTranHeader.strCustCode And tblPLInvPaytLink.curInvJrnlNo = tblPLTranHeader.curSlJrnlNo "
                                 + " And tblPLInvPaytLink.strCustCode='" + EscapeSql(AccountCode) + "'";

                        if (yrFrom == yrTo)
                        {
                            if (priodFrom == priodTo)
                            {
                                SCommand = SCommand + "AND  ( intPayPeriodNo = " + priodFrom.ToString() + " AND intPayYearNo = " + yrFrom.ToString() + ")";
                            }
                            else
                            {
                                SCommand = SCommand + "AND  ( intPayPeriodNo >= " + priodFrom.ToString() + " AND intPayPeriodNo <= " + priodTo.ToString() + " AND intPayYearNo = " + yrFrom.ToString() + ")";
                            }
                        }
                        else
                        {
                            SCommand = SCommand + "AND  (( intPayPeriodNo >= " + priodFrom.ToString() + " AND intPayYearNo = " + yrFrom.ToString() + ")"
                                     + " OR ( intPayYearNo > " + yrFrom.ToString() + " AND intPayYearNo < " + yrTo.ToString() + ")"
                                     + " OR ( intPayPeriodNo <= " + priodTo.ToString() + " AND intPayYearNo = " + yrTo.ToString() + "))";
                        }

                        SCommand = SCommand + "ORDER BY tblPLInvPaytLink.curPaytJrnlNo,tblPLInvPaytLink.curInvJrnlNo";
                    }

                    #endregion
                }
                else
                {
                    if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                    {
                        #region
                        SCommand = " SELECT tblInvPaytLink.strCustCode As Code, "
                                 + " tblInvPaytLink.curPaytJrnlNo As PaymentEntry, "
                                 + "(SELECT tblTranHeader.strFolioRef FROM tblTranHeader WHERE curSlJrnlNo = tblInvPaytLink.curPaytJrnlNo) As Folio, "
                                 + "(SELECT tblTranHeader.datTranDate FROM tblTranHeader WHERE curSlJrnlNo = tblInvPaytLink.curPaytJrnlNo) As PaymentDate, "
                                 + "(SELECT tblTranHeader.curFCUnAdjustAmount FROM tblTranHeader WHERE curSlJrnlNo = tblInvPaytLink.curPaytJrnlNo) As PaymentAmt,"
                                 + "(SELECT tblTranHeader.curFCTotalTranAmount FROM tblTranHeader WHERE curSlJrnlNo = tblInvPaytLink.curPaytJrnlNo) As TotalPayAmt,"
                                 + "tblInvPaytLink.curInvJrnlNo As InvoiceEntry, tblTranHeader.datTranDate As InvoiceDate, tblTranHeader.strVouchRef As InvoiceRef,"
                                 + "(SELECT tblTranHeader.curFCTotalTranAmount FROM tblTranHeader WHERE curSlJrnlNo = tblInvPaytLink.curInvJrnlNo) As InvoiceAmt,"
                                 + "tblInvPaytLink.curFCAmount As PrevAllocation, "
                                 + "(SELECT tblTranHeader.curFCUnAdjustAmount FROM tblTranHeader WHERE curSlJrnlNo = tblInvPaytLink.curInvJrnlNo) As InvoiceDue"
                                 + " From tblInvPaytLink, tblTranHeader"
                                 + " Where tblInvPaytLink.strCustCode = tblTranHeader.strCustCode And tblInvPaytLink.curInvJrnlNo = tblTranHeader.curSlJrnlNo "
                                 + " And tblInvPaytLink.strCustCode='" + EscapeSql(AccountCode) + "'";

                        if (yrFrom == yrTo)
                        {
                            if (priodFrom == priodTo)
                            {
                                SCommand = SCommand + "AND  ( intPayPeriodNo = " + priodFrom.ToString() + " AND intPayYearNo = " + yrFrom.ToString() + ")";
                            }
                            else
                            {
                                SCommand = SCommand + "AND  ( intPayPeriodNo >= " + priodFrom.ToString() + " AND intPayPeriodNo <= " + priodTo.ToString() + " AND intPayYearNo = " + yrFrom.ToString() + ")";
                            }
                        }
                        else
                        {
                            SCommand = SCommand + "AND  (( intPayPeriodNo >= " + priodFrom.ToString() + " AND intPayYearNo = " + yrFrom.ToString() + ")"
                                     + " OR ( intPayYearNo > " + yrFrom.ToString() + " AND intPayYearNo < " + yrTo.ToString() + ")"
                                     + " OR ( intPayPeriodNo <= " + priodTo.ToString() + " AND intPayYearNo = " + yrTo.ToString() + "))";
                        }

                        SCommand = SCommand + "ORDER BY tblInvPaytLink.curPaytJrnlNo,tblInvPaytLink.curInvJrnlNo";

                        #endregion
                    }
                    else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                    {
                        #region
                        SCommand = " SELECT tblPLInvPaytLink.strCustCode As Code, "
                                 + " tblPLInvPaytLink.curPaytJrnlNo As PaymentEntry, "
                                 + "(SELECT tblPLTranHeader.strFolioRef FROM tblPLTranHeader WHERE curSlJrnlNo = tblPLInvPaytLink.curPaytJrnlNo) As Folio, "
                                 + "(SELECT tblPLTranHeader.datTranDate FROM tblPLTranHeader WHERE curSlJrnlNo = tblPLInvPaytLink.curPaytJrnlNo) As PaymentDate, "
                                 + "(SELECT tblPLTranHeader.curFCUnAdjustAmount FROM tblPLTranHeader WHERE curSlJrnlNo = tblPLInvPaytLink.curPaytJrnlNo) As PaymentAmt,"
                                 + "(SELECT tblPLTranHeader.curFCTotalTranAmount FROM tblPLTranHeader WHERE curSlJrnlNo = tblPLInvPaytLink.curPaytJrnlNo) As TotalPayAmt,"
                                 + "tblPLInvPaytLink.curInvJrnlNo As InvoiceEntry, tblPLTranHeader.datTranDate As InvoiceDate, tblPLTranHeader.strVouchRef As InvoiceRef,"
                                 + "(SELECT tblPLTranHeader.curFCTotalTranAmount FROM tblPLTranHeader WHERE curSlJrnlNo = tblPLInvPaytLink.curInvJrnlNo) As InvoiceAmt, "
                                 + " tblPLInvPaytLink.curFCAmount As PrevAllocation, "
                                 + "(SELECT tblPLTranHeader.curFCUnAdjustAmount FROM tblPLTranHeader WHERE curSlJrnlNo = tblPLInvPaytLink.curInvJrnlNo) As InvoiceDue"
                                 + " From tblPLInvPaytLink, tblPLTranHeader"
                                 + " Where tblPLInvPaytLink.strCustCode = tblPLTranHeader.strCustCode And tblPLInvPaytLink.curInvJrnlNo = tblPLTranHeader.curSlJrnlNo "
                                 + " And tblPLInvPaytLink.strCustCode='" + EscapeSql(AccountCode) + "'";

                        if (yrFrom == yrTo)
                        {
                            if (priodFrom == priodTo)
                            {
                                SCommand = SCommand + "AND  ( intPayPeriodNo = " + priodFrom.ToString() + " AND intPayYearNo = " + yrFrom.ToString() + ")";
                            }
                            else
                            {
                                SCommand = SCommand + "AND  ( intPayPeriodNo >= " + priodFrom.ToString() + " AND intPayPeriodNo <= " + priodTo.ToString() + " AND intPayYearNo = " + yrFrom.ToString() + ")";
                            }
                        }
                        else
                        {
                            SCommand = SCommand + "AND  (( intPayPeriodNo >= " + priodFrom.ToString() + " AND intPayYearNo = " + yrFrom.ToString() + ")"
                                     + " OR ( intPayYearNo > " + yrFrom.ToString() + " AND intPayYearNo < " + yrTo.ToString() + ")"
                                     + " OR ( intPayPeriodNo <= " + priodTo.ToString() + " AND intPayYearNo = " + yrTo.ToString() + "))";
                        }
                        SCommand = SCommand + "ORDER BY tblPLInvPaytLink.curPaytJrnlNo,tblPLInvPaytLink.curInvJrnlNo";
                        #endregion
                    }
                }
                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, SCommand);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes a new allocated amount onto one invoice-to-payment link row inside tran. For a
        /// foreign-currency account, NewAllocAmount is taken as the FC amount and stored rounded in
        /// curFCAmount. The base amount for curAmount is found by dividing (isConvMethod) or
        /// multiplying by a stored exchange rate. For other accounts, curAmount gets NewAllocAmount
        /// unchanged and curFCAmount gets 0.
        /// </summary>
        public void update_INVPaytLink(decimal NewAllocAmount, string Account, long PaytJrnlNo, long InvJrnlNo, SqlTransaction tran, bool isFCAccount, bool isConvMethod)
        {
            try
            {
                string sCommand = string.Empty;
                decimal FCAmt = new Decimal(00.00);
                decimal FCExch = new Decimal(1.00);
                DataSet ds1 = null;
                string GetExchRateCmd = "";

                DataSet dsOption = null;
                string FCAllocRateMethod = string.Empty;
                SLCustList objProp = new SLCustList();

                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    dsOption = objProp.get_SLoption();
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    dsOption = get_PLoption();
                }

                // The allocation rate method is read only when the options table has the
                // strFCAllocExchRateMethod column and the value is non-empty. Otherwise it stays
                // empty, which selects the invoice's rate below.
                if (dsOption != null && dsOption.Tables[0].Rows.Count > 0 && dsOption.Tables[0].Columns.Contains("strFCAllocExchRateMethod"))
                {
                    if (dsOption.Tables[0].Rows[0]["strFCAllocExchRateMethod"].ToString() != "")
                    {
                        FCAllocRateMethod = dsOption.Tables[0].Rows[0]["strFCAllocExchRateMethod"].ToString();
                    }
                }

                if (isFCAccount == true)
                {
                    // Method "P" takes the exchange rate from the payment's header; any other
                    // value uses the invoice's header.
                    if (FCAllocRateMethod == "P")
                    {
                        #region
                        if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                        {
                            GetExchRateCmd = "select curExchangeRate from tblPLTranHeader where curSLJrnlNo =" + PaytJrnlNo.ToString();
                        }
                        else
                        {
                            GetExchRateCmd = "select curExchangeRate from tblTranHeader where curSLJrnlNo =" + PaytJrnlNo.ToString();
                        }
                        #endregion
                    }
                    else
                    {
                        #region
                        if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                        {
                            GetExchRateCmd = "select curExchangeRate from tblPLTranHeader where curSLJrnlNo =" + InvJrnlNo.ToString();
                        }
                        else
                        {
                            GetExchRateCmd = "select curExchangeRate from tblTranHeader where curSLJrnlNo =" + InvJrnlNo.ToString();
                        }
                        #endregion
                    }
                    // The rate is read on tran, so a header changed earlier in the same
                    // transaction is read with those changes. When no row or an empty rate comes
                    // back, FCExch keeps its default of 1.00 and the base amount equals the FC
                    // amount.
                    ds1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, GetExchRateCmd);

                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        if (ds1.Tables[0].Rows[0]["curExchangeRate"].ToString().Trim() != "")
                        {
                            FCExch = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curExchangeRate"].ToString());
                        }
                    }
                    // Example: NewAllocAmount 120 at rate 1.2 gives curFCAmount 120.00 and, with
                    // isConvMethod, curAmount 100.00. Without isConvMethod, curAmount is 144.00.
                    // Rounding is to 2 places with midpoints away from zero. A stored rate of 0
                    // makes the divide branch throw DivideByZeroException.
                    FCAmt = Math.Round(NewAllocAmount, 2, MidpointRounding.AwayFromZero);
                    if (isConvMethod == true)
                    {
                        NewAllocAmount = Math.Round(NewAllocAmount / FCExch, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        NewAllocAmount = Math.Round(NewAllocAmount * FCExch, 2, MidpointRounding.AwayFromZero);
                    }
                }
                // A ModuleType other than "SL" or "PL" leaves sCommand empty.
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    sCommand = "UPDATE tblInvPaytLink SET curAmount = " + NewAllocAmount.ToString() + ",curFCAmount = " + FCAmt.ToString() + " Where strCustCode = '" + EscapeSql(Account) + "' "
                              + " And curPaytJrnlNo = " + PaytJrnlNo.ToString() + " And curInvJrnlNo = " + InvJrnlNo.ToString();
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    sCommand = "UPDATE tblPLInvPaytLink SET curAmount = " + NewAllocAmount.ToString() + ",curFCAmount = " + FCAmt.ToString() + " Where strCustCode = '" + EscapeSql(Account) + "' "
                              + " And curPaytJrnlNo = " + PaytJrnlNo.ToString() + " And curInvJrnlNo = " + InvJrnlNo.ToString();
                }

                Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, sCommand));
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds the allocated and unadjusted amounts to an invoice header in both base and FC
        /// columns, inside tran. The FC amounts are the inputs rounded to 2 places. The base
        /// amounts are converted with the invoice's own exchange rate. For a non-FC account, the FC
        /// increments stay 0 and the inputs are added unconverted. Example: allocating 50 at rate 2
        /// with isConvMethod adds 25.00 to curAllocAmount and 50.00 to curFCAllocAmount.
        /// </summary>
        public void update_TranHeaderForINV(decimal AllocAmount, decimal unAdjustAmount, string Account, long InvJrnlNo, SqlTransaction tran, bool isFCAccount, bool isConvMethod)
        {
            try
            {
                string sCommand = string.Empty;
                decimal TmpFCAlloc = new Decimal(00.00);
                decimal TmpFCUnAdjust = new Decimal(00.00);
                decimal FCExch = new Decimal(1.00);
                DataSet ds1 = null;
                string GetExchRateCmd = "";

                // This method always uses the invoice journal's rate. It does not consult
                // strFCAllocExchRateMethod as update_INVPaytLink does, so with method "P" the link
                // and the invoice header may be converted at different rates.
                if (isFCAccount == true)
                {
                    if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                    {
                        GetExchRateCmd = "select curExchangeRate from tblPLTranHeader where curSLJrnlNo =" + InvJrnlNo.ToString();
                    }
                    else
                    {
                        GetExchRateCmd = "select curExchangeRate from tblTranHeader where curSLJrnlNo =" + InvJrnlNo.ToString();
                    }
                    ds1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, GetExchRateCmd);
                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        if (ds1.Tables[0].Rows[0]["curExchangeRate"].ToString().Trim() != "")
                        {
                            FCExch = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curExchangeRate"].ToString());
                        }
                    }
                    TmpFCAlloc = Math.Round(AllocAmount, 2, MidpointRounding.AwayFromZero);
                    TmpFCUnAdjust = Math.Round(unAdjustAmount, 2, MidpointRounding.AwayFromZero);
                    if (isConvMethod == true)
                    {
                        AllocAmount = Math.Round(AllocAmount / FCExch, 2, MidpointRounding.AwayFromZero);
                        unAdjustAmount = Math.Round(unAdjustAmount / FCExch, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        AllocAmount = Math.Round(AllocAmount * FCExch, 2, MidpointRounding.AwayFromZero);
                        unAdjustAmount = Math.Round(unAdjustAmount * FCExch, 2, MidpointRounding.AwayFromZero);

                    }
                }
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    // The increments are added to the current column values, so calling this twice
                    // for the same allocation applies it twice. The WHERE clause requires both the
                    // account code and the journal number to match.
                    sCommand = "UPDATE tblTranHeader SET curAllocAmount = curAllocAmount + " + AllocAmount.ToString() + ", curUnAdjustAmount = curUnAdjustAmount + " + unAdjustAmount.ToString()
                       + ",   curFCAllocAmount = curFCAllocAmount + " + TmpFCAlloc.ToString() + ",curFCUnAdjustAmount = curFCUnAdjustAmount + " + TmpFCUnAdjust.ToString() + "  WHERE strCustCode ='" + EscapeSql(Account)
                       + "' AND curSlJrnlNo =" + InvJrnlNo.ToString();
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    sCommand = "UPDATE tblPLTranHeader SET curAllocAmount = curAllocAmount + " + AllocAmount.ToString() + ", curUnAdjustAmount = curUnAdjustAmount + " + unAdjustAmount.ToString()
                        + ",  curFCAllocAmount = curFCAllocAmount + " + TmpFCAlloc.ToString() + ",curFCUnAdjustAmount = curFCUnAdjustAmount + " + TmpFCUnAdjust.ToString() + "  WHERE strCustCode ='" + EscapeSql(Account)
                        + "' AND curSlJrnlNo =" + InvJrnlNo.ToString();
                }


                Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, sCommand));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Counterpart of update_TranHeaderForINV for the payment side. The same kind of conversion
        /// uses the payment journal's rate, and the amounts are subtracted rather than added, so an
        /// allocation of 50 raises the invoice's curAllocAmount by 50 and lowers the payment's by
        /// 50 when both calls get the same inputs.
        /// </summary>
        public void update_TranHeaderForPayment(decimal AllocAmount, decimal unAdjustAmount, string Account, long PaytJrnlNo, SqlTransaction tran, bool isFCAccount, bool isConvMethod)
        {
            try
            {
                string sCommand = string.Empty;
                decimal TmpFCAlloc = new Decimal(00.00);
                decimal TmpFCUnAdjust = new Decimal(00.00);
                decimal FCExch = new Decimal(1.00);
                DataSet ds1 = null;
                string GetExchRateCmd = "";

                if (isFCAccount == true)
                {
                    if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                    {
                        GetExchRateCmd = "select curExchangeRate from tblPLTranHeader where curSLJrnlNo =" + PaytJrnlNo.ToString();
                    }
                    else
                    {
                        GetExchRateCmd = "select curExchangeRate from tblTranHeader where curSLJrnlNo =" + PaytJrnlNo.ToString();
                    }
                    ds1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, GetExchRateCmd);
                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        if (ds1.Tables[0].Rows[0]["curExchangeRate"].ToString().Trim() != "")
                        {
                            FCExch = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curExchangeRate"].ToString());
                        }
                    }
                    TmpFCAlloc = Math.Round(AllocAmount, 2, MidpointRounding.AwayFromZero);
                    TmpFCUnAdjust = Math.Round(unAdjustAmount, 2, MidpointRounding.AwayFromZero);
                    if (isConvMethod == true)
                    {
                        AllocAmount = Math.Round(AllocAmount / FCExch, 2, MidpointRounding.AwayFromZero);
                        unAdjustAmount = Math.Round(unAdjustAmount / FCExch, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        AllocAmount = Math.Round(AllocAmount * FCExch, 2, MidpointRounding.AwayFromZero);
                        unAdjustAmount = Math.Round(unAdjustAmount * FCExch, 2, MidpointRounding.AwayFromZero);
                    }
                }
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    // Subtraction from the current values, so the same rule applies as on the
                    // invoice side: each call applies its amounts once more.
                    sCommand = "UPDATE tblTranHeader SET curAllocAmount = curAllocAmount - " + AllocAmount.ToString() + ", curUnAdjustAmount = curUnAdjustAmount - " + unAdjustAmount.ToString()
                       + ",  curFCAllocAmount = curFCAllocAmount - " + TmpFCAlloc.ToString() + ",curFCUnAdjustAmount = curFCUnAdjustAmount - " + TmpFCUnAdjust.ToString() + "  WHERE strCustCode ='" + EscapeSql(Account)
                       + "' AND curSlJrnlNo =" + PaytJrnlNo.ToString();
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    sCommand = "UPDATE tblPLTranHeader SET curAllocAmount = curAllocAmount - " + AllocAmount.ToString() + ", curUnAdjustAmount = curUnAdjustAmount - " + unAdjustAmount.ToString()
                       + ",  curFCAllocAmount = curFCAllocAmount - " + TmpFCAlloc.ToString() + ",curFCUnAdjustAmount = curFCUnAdjustAmount - " + TmpFCUnAdjust.ToString() + "  WHERE strCustCode ='" + EscapeSql(Account)
                       + "' AND curSlJrnlNo =" + PaytJrnlNo.ToString();
                }

                Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, sCommand));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "Adjustment Entries" 

        /// <summary>
        /// Lists a customer's or supplier's non-hidden transactions for allocation, choosing SL or
        /// PL tables by ModuleType and base or FC columns by comparing Currency with the host
        /// currency in tblNlOptions. UnallocatedCheck true keeps only rows with a non-zero
        /// outstanding amount. Otherwise settled rows are listed too.
        /// </summary>
        public DataSet get_Allocation_Un_Adjustment_Entries(string Account, bool UnallocatedCheck, string Currency, decimal currInvNo)
        {
            SLCustList ObjPropS = new SLCustList();
            string sCommand = string.Empty;

            string sInv = string.Empty;
            // currInvNo 0 means no limit. Any other value keeps only journals numbered below it,
            // so 500 lists entries 1 to 499 and leaves out the current entry and later ones.
            if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
            {
                sInv = (currInvNo == 0 ? "" : " And tblTranHeader.curSlJrnlNo< " + currInvNo.ToString());
            }
            else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
            {
                sInv = (currInvNo == 0 ? "" : " And tblPLTranHeader.curSlJrnlNo< " + currInvNo.ToString());
            }
            string sHostCurCode = string.Empty;
            string strQuery = "select strHostCurCode from tblNlOptions";
            sHostCurCode = Convert.ToString(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strQuery));

            // The two outer branches cover every case, since Currency either equals the host code
            // or it does not. An empty host code matches only an empty Currency.
            if (Currency == sHostCurCode)
            {
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    #region

                    if (UnallocatedCheck == true)
                    {
                        sCommand = "SELECT DISTINCT tblTranHeader.curSlJrnlNo as PaymentEntry,sngPeriod,intYearNo,datTranDate,strSecondDocType,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Ref,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description,"
                                 + "curTotalTranAmount AS TranAmount,curUnAdjustAmount as UnAdjust,fIsDisputed,curSettleDiscAmount as SettleDisc "
                                 + "FROM tblTranHeader LEFT JOIN tblInvoiceDetail ON tblTranHeader.curSlJrnlNo = tblInvoiceDetail.curSlJrnlNo "
                                 + " WHERE strCustCode = '" + EscapeSql(Account) + "' AND curUnAdjustAmount <> 0 AND tblTranHeader.fIsHidden = 0 "
                                 + sInv + " ORDER BY datTranDate,tblTranHeader.curSljrnlNo";
                    }
                    else
                    {
                        sCommand = "SELECT DISTINCT tblTranHeader.curSlJrnlNo as PaymentEntry,sngPeriod,intYearNo,datTranDate ,strSecondDocType,"
                                    + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Ref,"
                                    + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description,"
                                    + "curTotalTranAmount AS TranAmount,curUnAdjustAmount as UnAdjust,fIsDisputed,curSettleDiscAmount as SettleDisc "
                                    + "FROM tblTranHeader LEFT JOIN tblInvoiceDetail ON tblTranHeader.curSlJrnlNo = tblInvoiceDetail.curSlJrnlNo "
                                    + " WHERE strCustCode = '" + EscapeSql(Account) + "' AND tblTranHeader.fIsHidden = 0 "
                                    + "" + sInv + " ORDER BY datTranDate,tblTranHeader.curSljrnlNo";
                    }
                    #endregion
                }         

                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    #region

                    if (UnallocatedCheck == true)
                    {
                        sCommand = " SELECT DISTINCT tblPLTranHeader.curSlJrnlNo as PaymentEntry,sngPeriod,intYearNo,datTranDate,strSecondDocType,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Ref,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description,"
                                 + "curTotalTranAmount AS TranAmount,curUnAdjustAmount as UnAdjust,fIsDisputed,curSettleDiscAmount as SettleDisc "
                                 + "FROM tblPLTranHeader LEFT JOIN tblPLInvoiceDetail ON tblPLTranHeader.curSlJrnlNo = tblPLInvoiceDetail.curSlJrnlNo "
                                 + " WHERE strCustCode = '" + EscapeSql(Account) + "' AND curUnAdjustAmount <> 0 AND tblPLTranHeader.fIsHidden = 0 "
                                 + "" + sInv + " ORDER BY datTranDate,tblPLTranHeader.curSljrnlNo";
                    }
                    else
                    {
                        sCommand = "SELECT DISTINCT tblPLTranHeader.curSlJrnlNo as PaymentEntry,sngPeriod,intYearNo,datTranDate,strSecondDocType,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Ref,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description,"
                                 + "curTotalTranAmount AS TranAmount,curUnAdjustAmount as UnAdjust,fIsDisputed,curSettleDiscAmount as SettleDisc "
                                 + "FROM tblPLTranHeader LEFT JOIN tblPLInvoiceDetail ON tblPLTranHeader.curSlJrnlNo = tblPLInvoiceDetail.curSlJrnlNo "
                                 + "WHERE strCustCode = '" + EscapeSql(Account) + "' AND tblPLTranHeader.fIsHidden = 0 "
                                 + "" + sInv + " ORDER BY datTranDate,tblPLTranHeader.curSljrnlNo";
                    }
                    #endregion
                }
            }
            else if (Currency != sHostCurCode)
            {
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    #region

                    if (UnallocatedCheck == true)
                    {
                        sCommand = "SELECT DISTINCT tblTranHeader.curSlJrnlNo as PaymentEntry,sngPeriod,intYearNo,datTranDate,strSecondDocType,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Ref,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description,"
                                 + "curFCTotalTranAmount AS TranAmount,curFCUnAdjustAmount as UnAdjust,fIsDisputed,curFCSettleDiscAmount as SettleDisc "
                                 + "FROM tblTranHeader LEFT JOIN tblInvoiceDetail ON tblTranHeader.curSlJrnlNo = tblInvoiceDetail.curSlJrnlNo "
                                 + " WHERE strCustCode = '" + EscapeSql(Account) + "' AND curFCUnAdjustAmount <> 0 AND tblTranHeader.fIsHidden = 0 "
                                 + "" + sInv + " ORDER BY datTranDate,tblTranHeader.curSljrnlNo";
                    }
                    else
                    {
                        sCommand = "SELECT DISTINCT tblTranHeader.curSlJrnlNo as PaymentEntry,sngPeriod,intYearNo,datTranDate ,strSecondDocType,"
                                    + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Ref,"
                                    + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description,"
                                    + "curFCTotalTranAmount AS TranAmount,curFCUnAdjustAmount as UnAdjust,fIsDisputed,curFCSettleDiscAmount as SettleDisc "
                                    + "FROM tblTranHeader LEFT JOIN tblInvoiceDetail ON tblTranHeader.curSlJrnlNo = tblInvoiceDetail.curSlJrnlNo "
                                    + " WHERE strCustCode = '" + EscapeSql(Account) + "' AND tblTranHeader.fIsHidden = 0 "
                                    + "" + sInv + " ORDER BY datTranDate,tblTranHeader.curSljrnlNo";
                    }
                    #endregion
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    #region

                    if (UnallocatedCheck == true)
                    {
                        sCommand = " SELECT DISTINCT tblPLTranHeader.curSlJrnlNo as PaymentEntry,sngPeriod,intYearNo,datTranDate,strSecondDocType,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Ref,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description,"
                                 + "curFCTotalTranAmount AS TranAmount,curFCUnAdjustAmount as UnAdjust,fIsDisputed,curFCSettleDiscAmount as SettleDisc "
                                 + "FROM tblPLTranHeader LEFT JOIN tblPLInvoiceDetail ON tblPLTranHeader.curSlJrnlNo = tblPLInvoiceDetail.curSlJrnlNo "
                                 + " WHERE strCustCode = '" + EscapeSql(Account) + "' AND curFCUnAdjustAmount <> 0 AND tblPLTranHeader.fIsHidden = 0 "
                                 + "" + sInv + " ORDER BY datTranDate,tblPLTranHeader.curSljrnlNo";
                    }
                    else
                    {
                        sCommand = "SELECT DISTINCT tblPLTranHeader.curSlJrnlNo as PaymentEntry,sngPeriod,intYearNo,datTranDate,strSecondDocType,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Ref,"
                                 + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description,"
                                 + "curFCTotalTranAmount AS TranAmount,curFCUnAdjustAmount as UnAdjust,fIsDisputed,curFCSettleDiscAmount as SettleDisc "
                                 + "FROM tblPLTranHeader LEFT JOIN tblPLInvoiceDetail ON tblPLTranHeader.curSlJrnlNo = tblPLInvoiceDetail.curSlJrnlNo "
                                 + "WHERE strCustCode = '" + EscapeSql(Account) + "' AND tblPLTranHeader.fIsHidden = 0 "
                                 + "" + sInv + " ORDER BY datTranDate,tblPLTranHeader.curSljrnlNo";
                    }
                    #endregion
                }
            }
            return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sCommand);
        }

        #endregion

        #region "Analytical analysis report"

        /// <summary>
        /// Builds and runs the transaction listing report. ModuleType chooses the header, master
        /// and detail tables. strCondition can prefix the amount columns with (-1)* to flip their
        /// sign. Optional columns are added for the document type, detail lines and FC values. The
        /// caller's strQuery is appended to the WHERE clause, and the result is filled on a
        /// dedicated connection.
        /// </summary>
        public DataSet getTranListingReportData(string strQuery, int tranIndex, int reportType, bool IsFCShow, bool Isdetailed)
        {
            // This method opens its own connection from Connection.getDbConn and closes it in
            // finally, so it is released whether the fill succeeds or throws.
            SqlConnection sqlConn = Connection.getDbConn();
            try
            {
                DataSet dsReport = new DataSet();
                string strTable = "";
                string strOpt = "";
                string strSuppCol = "";
                string strCondition = "";
                string strDetail = "";

                if (GlobalVeriables.ModuleType == "SL")
                {
                    strTable = "tblTranHeader";
                    strOpt = "tblCustomerMaster";
                    strDetail = "tblInvoiceDetail";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strTable = "tblPLTranHeader";
                    strOpt = "tblPLCustomerMaster";
                    strDetail = "tblPLInvoiceDetail";
                }

                // Sign rules: a summary report (reportType 1) negates every transaction index
                // above 1. For reportType 0, PL negates indexes 2, 3 and 5, and SL negates 3, plus
                // 2 when FC columns are shown. In every other case amounts keep their stored sign.
                // Example: PL with reportType 0 and tranIndex 5 yields "(-1)*curTotalTranAmount AS
                // Total".
                if (tranIndex > 1 && reportType == 1)
                {
                    strCondition = "(-1)*";
                }
                else if (reportType == 0)
                {
                    if (tranIndex == 5 || tranIndex == 3 || tranIndex == 2)
                    {
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            strCondition = "(-1)*";
                        }
                    }
                    if (tranIndex == 3 && GlobalVeriables.ModuleType == "SL")
                    {
                        strCondition = "(-1)*";
                    }
                    if (tranIndex == 2 & IsFCShow == true && GlobalVeriables.ModuleType == "SL")
                    {
                        strCondition = "(-1)*";
                    }
                }

                string strCmd = "";

                if (reportType == 0)
                {
                    // Only reportType 0 gets the type column. Detailed mode also adds nominal
                    // code, analysis code and per-line invoice amounts from the detail table.
                    strSuppCol = ",strSecondDoctype AS type";
                    if (Isdetailed == true)
                    {
                        strSuppCol = strSuppCol + ",strNLAccCode,strNLAnalCode,curTotalInvAmount,curFCTotalInvAmount ";
                    }
                }

                if (IsFCShow == true)
                {
                    // FC columns reuse strCondition, so foreign totals and outstanding amounts are
                    // sign-flipped exactly like the base amounts.
                    strSuppCol = strSuppCol + "," + strTable + ".strCurrencyCode AS Currency," + strTable + ".curExchangeRate as [Exch.Rate]," + strCondition + "curFCTotalTranAmount AS 'TotalFC', " + strCondition + "curFCUnAdjustAmount AS 'OutstandingFC'";
                }

                // Entry is the journal number cast to text. Date and DueDate use SQL style 103,
                // giving dd/mm/yyyy. Period pads the period to two digits before the year, so
                // sngPeriod 4 shows as "04/" followed by intYearNo.
                strCmd = "SELECT  CAST(convert(DECIMAL(15)," + strTable + ".curSlJrNlNo,1) as VARCHAR(MAX)) AS Entry,Convert(varchar(10),CONVERT(date,datTranDate,106),103) as Date,Convert(varchar(10),CONVERT(date,datDueDate,106),103) as DueDate,RIGHT('0' + LTRIM(STR(" + strTable + ".sngPeriod, 2)), 2) + '/' + LTRIM(STR(" + strTable + ".intYearNo))  as [Period],intYearNo,sngPeriod,(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) AS Ref," + strOpt + ".strCustCode AS Account," + strOpt + ".strCustName AS AccountDesc," + strCondition + "curTotalTranAmount AS Total," + strCondition + strTable + ".curUnAdjustAmount AS Outstanding,(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) AS Description " + strSuppCol;

                if (Isdetailed == true)
                {
                    // Detailed mode INNER JOINs the detail table, so each detail line becomes its
                    // own row and headers with no detail lines drop out of the report.
                    strCmd = strCmd + " FROM ((" + strTable + " INNER JOIN " + strDetail + " on " + strTable + ".curSLJrnlNo=" + strDetail + ".curSLJrnlNo) INNER JOIN " + strOpt + " ON " + strTable + ".strCustCode = " + strOpt + ".strCustCode) ";
                }
                else
                {
                    strCmd = strCmd + " FROM (" + strTable + " INNER JOIN " + strOpt + " ON " + strTable + ".strCustCode = " + strOpt + ".strCustCode) ";
                }

                // Hidden rows and rows with period 0 are always excluded. Because WHERE already
                // has conditions, strQuery must begin with a connector such as " AND ..." or be
                // empty.
                strCmd = strCmd + " WHERE " + strTable + ".fIsHidden = 0 AND  " + strTable + ".sngPeriod <> 0 ";

                // strQuery is appended as raw SQL text, so any filter or ORDER BY the caller needs
                // has to be written in valid T-SQL for these table names.
                strCmd += strQuery;

                SqlDataAdapter da = new SqlDataAdapter();
                SqlCommand cmd = sqlConn.CreateCommand();
                cmd.CommandText = strCmd;
                // Allows 60 seconds for the report query, where SqlCommand's default is 30.
                cmd.CommandTimeout = 60;
                da.SelectCommand = cmd;

                DataSet ds = new DataSet();
                sqlConn.Open();
                da.Fill(dsReport);

                return dsReport;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlConn.Close();
            }
        }

        #endregion

        #region "Activity Report"

        /// <summary>
        /// Builds the customer or supplier activity report: each non-deleted transaction joined to
        /// its master row and to the summary row for GlobalVeriables.curYear, with debit and credit
        /// columns and an asterisk in Star when an amount is still outstanding. Mirror accounts are
        /// excluded. With IsDetail = 1, every invoice detail line is joined in and amounts come
        /// from curTotalInvAmount. The caller's strQuery is appended after the built conditions.
        /// </summary>
        public DataSet getCustSuppActivityData(string strQuery, int IsDetail)
        {
            try
            {
                string strtable = "";
                string strdetail = "";
                string strentries = "";
                string stropt = "";
                string strsummary = "";
                string strrest = "";

                if (GlobalVeriables.ModuleType == "SL")
                {
                    strtable = "tblTranHeader";
                    strdetail = "tblInvoiceDetail";
                    stropt = "tblCustomerMaster";
                    strsummary = "tblCustomerSummary";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strtable = "tblPLTranHeader";
                    strdetail = "tblPLInvoiceDetail";
                    stropt = "tblPLCustomerMaster";
                    strsummary = "tblPLCustomerSummary";
                }

                string strdbcr = "";

                // Sales ledger sign convention: a positive transaction total is a debit and a
                // negative one is a credit, shown as a positive number. Example: -80 gives debit 0
                // and credit 80.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (IsDetail == 1)
                    {
                        strdbcr = ",case when curTotalTranAmount >0 then curTotalInvAmount ELSE 0 end AS debit,case when curTotalTranAmount <0 then curTotalInvAmount*(-1) ELSE 0 end AS credit";
                    }
                    else
                    {
                        strdbcr = ",case when curTotalTranAmount >0 then curTotalTranAmount ELSE 0 end AS debit,case when curTotalTranAmount <0 then curTotalTranAmount*(-1) ELSE 0 end AS credit";
                    }

                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // The purchase ledger reverses the mapping: a positive total goes to credit
                    // and a negative one to debit. So 250 gives credit 250, and -80 gives debit
                    // 80. In detail mode the header's sign decides the column, while the value
                    // comes from the line's curTotalInvAmount.
                    if (IsDetail == 1)
                    {
                        strdbcr = ",case when curTotalTranAmount <0 then curTotalInvAmount*(-1) ELSE 0 end AS debit,case when curTotalTranAmount >0 then curTotalInvAmount ELSE 0 end AS credit";
                    }
                    else
                    {
                        strdbcr = ",case when curTotalTranAmount <0 then curTotalTranAmount*(-1) ELSE 0 end AS debit,case when curTotalTranAmount >0 then curTotalTranAmount ELSE 0 end AS credit";
                    }
                }

                if (IsDetail == 1)
                {
                    // A LEFT JOIN keeps headers that have no detail lines, and their detail
                    // columns come back NULL. The extra columns add the line value, nominal code,
                    // product group, local analysis and VAT code.
                    strentries = " left join " + strdetail + " on " + strdetail + ".curSLJrnlNo=" + strtable + ".curSLJrnlNo ";
                    strrest = ",case when curTotalTranAmount>0 then curTotalInvAmount ELSE curTotalInvAmount end as Value,strNLAccCode,strProdGroupCode,strLocalAnalCode," + strdetail + ".strVATCode ";
                }

                // The summary join is an INNER JOIN on the current year, so an account without a
                // summary row for GlobalVeriables.curYear has no transactions in the report.
                string strcmd = "select " + stropt + ".strCustCode,strCustName,strContactName,strTelephoneNo,convert(DECIMAL(15)," + strtable + ".curSlJrNlNo,1) as curSlJrNlNo, strSecondDocType,datTranDate,case when strPrimaryDocType='I' then strVouchRef else strFolioRef   end as [Refn]," + stropt + ".curCustBal, case when strPrimaryDocType='I' then strVouchDesc ELSE strFolioDesc end as [Details],curTotalTranAmount,curUnAdjustAmount,curTurnOver,curCrLimit, case when curUnAdjustAmount<>0 then '*' end as [Star] " + strdbcr + strrest + "  from " + strtable + " inner join " + stropt + " on " + strtable + ".strCustCode=" + stropt + ".strCustCode inner join " + strsummary + " on " + strsummary + ".strCustCode=" + strtable + ".strCustCode " + strentries + " where fIsMirrorAcc=0 and " + strsummary + ".intYearNo=" + GlobalVeriables.curYear.ToString() + " and " + strtable + ".fIsDeleted=0 " + strQuery;

                return SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strcmd);
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        #region "Get Document Password"

        /// <summary>
        /// Returns the document password for a supplier's remittance sent to the bank. The
        /// supplier's own strDocPasswordRemit is used when password-protected remittance is on,
        /// RemittanceEmailType is 0 and fIsSentByEmailBank is 1. Otherwise the global password from
        /// tblPLOptions is used when fIsPass = 1. The result is null when neither source has a row.
        /// </summary>
        public DataSet getBankDocPass(string strCustCode)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet dsresult = null;
                string strcmd = "";

                strcmd = "select strDocPasswordRemit as [DocPassword] from tblPLCustomerMaster where fIsPassRemit=1 and RemittanceEmailType=0 and fIsSentByEmailBank=1 and strCustCode='" + EscapeSql(strCustCode) + "'";

                ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strcmd);

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    dsresult = ds;
                }
                else
                {
                    // Fallback path: the supplier row did not meet the flags, so the password from
                    // the options table is used whenever it is enabled.
                    ds = null;

                    strcmd = "select strDocPassword as [DocPassword] from tblPLOptions where fIsPass=1";

                    ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strcmd);

                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        dsresult = ds;
                    }
                }

                // Either a DataSet with a DocPassword column and at least one row, or null, so
                // callers must check for null before reading it.
                return dsresult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Supplier-facing variant of getBankDocPass. It reads strDocPassword from the supplier row
        /// when fIsPass is 1, RemittanceEmailType is 1 and fIsSentByEmailBank is 0. Otherwise it
        /// falls back to the same options password and returns null when that is not enabled
        /// either.
        /// </summary>
        public DataSet getSuppDocPass(string strCustCode)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet dsresult = null;
                string strcmd = "";

                strcmd = "select strDocPassword as [DocPassword] from tblPLCustomerMaster where fIsPass=1 and RemittanceEmailType=1 and fIsSentByEmailBank=0 and strCustCode='" + EscapeSql(strCustCode) + "'";
                ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strcmd);

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    dsresult = ds;
                }
                else
                {
                    ds = null;

                    strcmd = "select strDocPassword as [DocPassword] from tblPLOptions where fIsPass=1";

                    ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strcmd);

                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        dsresult = ds;
                    }
                }

                return dsresult;
            }
            catch (Exception)
            {
                throw;
            }
        }


        #endregion

    }
}
