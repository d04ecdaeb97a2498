/*
 * Reads and maintains customer and supplier ledger data in SQL Server. Most methods pick a table,
 * and sometimes a column, from GlobalVeriables.ModuleType, build a SQL string and return a DataSet
 * or scalar through SqlHelper. The methods look up mirror accounts and generate the next mirror
 * code, list analysis, classification and customer codes with their first and last values in sort
 * order, and rename a customer code across many tables inside a caller's transaction. They also
 * build the customer list and turnover summary reports with optional code and class ranges, and
 * read option flags. All user values travel as SqlParameters, while table and column names come
 * only from fixed strings chosen in code. The module type global and the shared connection field
 * are the only state the methods share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
namespace ZalmeNia.BussinessLogic
{
    partial class SLCustList : SLCustListProperties
    {
        SLCustListProperties objCustProp = new SLCustListProperties();
        /// <summary>
        /// Runs the MAX query in getMirrorAccCode and returns its result as a DataTable.
        /// </summary>
        Utils objUtils = new Utils();

        /// <summary>
        /// One connection per instance, opened and closed around each table-existence check in
        /// UpdateSLCustCode, so two of those checks on the same instance must not run at once.
        /// </summary>
        SqlConnection con = new SqlConnection(Connection.conn);

        #region Section 1 :   Common Functions

        /// <summary>
        /// Returns the mirror-account rows whose mirror code equals strCode. In the NL module it
        /// can also narrow the rows to one currency.
        /// </summary>
        public DataSet getMirrorAccRecord(string strCode, string strCurr)
        {
            try
            {
                string tblAC = "";
                string Code = "";
                // SL, SO and IN share the sales customer master, and PL and PO share the purchase
                // one. NL uses the account master, whose mirror column has a different name.
                if ((GlobalVeriables.ModuleType == "SL") || (GlobalVeriables.ModuleType == "SO") || (GlobalVeriables.ModuleType == "IN"))
                {
                    tblAC = "tblCustomerMaster";
                    Code = "strMirrorAccCode";
                }
                else if ((GlobalVeriables.ModuleType == "PL") || (GlobalVeriables.ModuleType == "PO"))
                {
                    tblAC = "tblPLCustomerMaster";
                    Code = "strMirrorAccCode";
                }
                else if (GlobalVeriables.ModuleType == "NL")
                {
                    tblAC = "tblAccountMaster";
                    Code = "strMAccCode";
                }

                // Only the table and column names are concatenated, and they come from the fixed
                // strings above. fIsMirrorAcc=1 keeps ordinary accounts out even if they share the
                // code.
                string strSql = "SELECT * from " + tblAC + " where " + Code + "=@strCode and fIsMirrorAcc=1";
                // The currency filter applies only to NL, and only when a currency is given. In SL
                // or PL a currency argument is ignored.
                if ((GlobalVeriables.ModuleType == "NL") && (strCurr != string.Empty))
                {
                    strSql = strSql + " and strCurCode=@strCurr";
                }

                // @strCurr is always supplied, even when the text does not use it. SQL Server
                // accepts the unused parameter, and a null code or currency is sent as an empty
                // string.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@strCode", strCode ?? ""), new SqlParameter("@strCurr", strCurr ?? ""));
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the next mirror account code for the current module. It takes the highest
        /// existing code that starts with "@@", strips the prefix, adds one and pads the number
        /// back to four digits.
        /// </summary>
        public string getMirrorAccCode()
        {
            try
            {
                string tblAC = "";
                string Code = "";
                if ((GlobalVeriables.ModuleType == "SL") || (GlobalVeriables.ModuleType == "SO") || (GlobalVeriables.ModuleType == "IN"))
                {
                    tblAC = "tblCustomerMaster";
                    Code = "strCustCode";
                }
                else if ((GlobalVeriables.ModuleType == "PL") || (GlobalVeriables.ModuleType == "PO"))
                {
                    tblAC = "tblPLCustomerMaster";
                    Code = "strCustCode";
                }
                else if (GlobalVeriables.ModuleType == "NL")
                {
                    tblAC = "tblAccountMaster";
                    Code = "strNLAccCode";
                }

                // '@@%' is a literal LIKE pattern inside the SQL text, not a parameter, so it
                // matches stored codes that begin with the two characters @@. MAX over the string
                // column returns the highest such code.
                string strsql = "SELECT MAX(" + Code + ") as strCustCode FROM " + tblAC + " where fIsMirrorAcc=1 and " + Code + " like '@@%'";
                DataTable dt = objUtils.getTable(strsql);
                int no = 0;
                // An empty table, a NULL MAX (no mirror codes yet) or an empty string each fall
                // through to no++, so the first code generated is "@@0001".
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["strCustCode"] != null && dt.Rows[0]["strCustCode"].ToString() != "")
                    {
                        // Remove(0, 2) drops the "@@" prefix before parsing. For example, "@@0012"
                        // becomes "0012", then 12, and the next line makes it 13.
                        no = Convert.ToInt32(dt.Rows[0]["strCustCode"].ToString().Remove(0, 2));
                        no++;
                    }
                    else
                    {
                        no++;
                    }
                }
                else
                {
                    no++;
                }
                // Pads to four digits, so 13 becomes "@@0013". Equal-width codes keep the string
                // MAX above in step with numeric order for values up to 9999.
                return "@@" + no.ToString().PadLeft(4, '0');
            }
            catch (Exception )
            {
                throw;
            }

        }

        #endregion Section 1 :   Common Functions

        #region Section 2 :   Analysis Functions

        /// <summary>
        /// Lists code and description of every analysis entry of the given type. It is only
        /// meaningful for PL or SL, the two modules that set a table name here.
        /// </summary>
        public DataSet getSLPLAnalysisCodeList(string AnalType)
        {
            try
            {
                String strCode = "";
                string tbl = "";
                // The purchase and sales analysis masters share the same column layout, so one
                // query text serves both.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    tbl = "tblPLAnalMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    tbl = "tblSLAnalMaster";
                }
                strCode = "Select strAnalCode,strAnalDesc from " + tbl + " where strAnalType=@AnalType";

               return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCode, new SqlParameter("@AnalType", AnalType ?? ""));
            }
            catch (Exception )
            {
                throw;
            }

        }
        /// <summary>
        /// Returns the lowest analysis code of the given type in sort order, as a single-row
        /// DataSet, or an empty table when the type has no codes.
        /// </summary>
        public DataSet getSLPLAnalCodeTop(string AnalType)
        {
            try
            {
                String strCode = "";
                string tbl = "";
                if (GlobalVeriables.ModuleType == "PL")
                {
                    tbl = "tblPLAnalMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    tbl = "tblSLAnalMaster";
                }
                strCode = "Select top 1 strAnalCode from " + tbl + " where strAnalType=@AnalType order by strAnalCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCode, new SqlParameter("@AnalType", AnalType ?? ""));
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Mirror of getSLPLAnalCodeTop with descending order, giving the highest code of the type.
        /// </summary>
        public DataSet getSLPLAnalCodeLast(string AnalType)
        {
            try
            {
                String strCode = "";
                string tbl = "";
                if (GlobalVeriables.ModuleType == "PL")
                {
                    tbl = "tblPLAnalMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    tbl = "tblSLAnalMaster";
                }
                strCode = "Select top 1 strAnalCode from " + tbl + " where strAnalType=@AnalType order by strAnalCode desc";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCode, new SqlParameter("@AnalType", AnalType ?? ""));
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Returns analysis codes of one type within an inclusive code range, with their ledger
        /// account codes.
        /// </summary>
        public DataSet getSLPLAnalysisDetails(string AnalType, string frmAnalCode, string toAnalCode)
        {
            try
            {
                String strCode = "";
                string tbl = "";
                if (GlobalVeriables.ModuleType == "PL")
                {
                    tbl = "tblPLAnalMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    tbl = "tblSLAnalMaster";
                }
                // BETWEEN includes both ends. Passing the results of getSLPLAnalCodeTop and
                // getSLPLAnalCodeLast as the bounds therefore returns every code of that type,
                // while an empty bound yields a range that matches little or nothing.
                strCode = "select strAnalCode,strAnalDesc,strNLAccCode from " + tbl + " where strAnalType = @AnalType and strAnalCode between @frmAnalCode and @toAnalCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCode, new SqlParameter("@AnalType", AnalType ?? ""), new SqlParameter("@frmAnalCode", frmAnalCode ?? ""), new SqlParameter("@toAnalCode", toAnalCode ?? ""));
            }
            catch (Exception )
            {
                throw;
            }
        }

        #endregion Section 2 :   Analysis Functions

        #region Section 3 :   customer master code

        /// <summary>
        /// Fetches the full sales customer master row for one code, whatever the module type. An
        /// unknown code gives an empty table.
        /// </summary>
        public DataSet get_CustomerCode(string sCode)
        {
            try
            {
                String strCode = string.Empty;
                strCode = "Select * from tblCustomerMaster where strCustCode=@sCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCode, new SqlParameter("@sCode", sCode ?? ""));
            }
            catch (Exception )
            {
                throw;
            }
        }
        #endregion Section 3 :   customer master code

        #region Section 4 :   update in customer master

        /// <summary>
        /// Builds a fresh parameter pair for each statement in the rename, because a SqlParameter
        /// can belong to only one command's collection at a time.
        /// </summary>
        private SqlParameter[] getCodeParams(string oldCode, string newCode)
        {
            return new SqlParameter[] { new SqlParameter("@oldCode", oldCode ?? ""), new SqlParameter("@newCode", newCode ?? "") };
        }

        /// <summary>
        /// Runs one parameterised statement on its own new connection, outside any transaction the
        /// caller holds. It opens and disposes that connection per call.
        /// </summary>
        private void executeUpdate(string strSQL, params SqlParameter[] parameters)
        {
            using (SqlConnection cn = new SqlConnection(Connection.conn))
            using (SqlCommand cmd = new SqlCommand(strSQL, cn))
            {
                cmd.Parameters.AddRange(parameters);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Renames a sales customer code everywhere it is stored. Most updates join the caller's
        /// transaction tran, so they commit or roll back together. The journal narration rewrites
        /// use executeUpdate and commit on their own, and the table-existence checks use the con
        /// field.
        /// </summary>
        public void UpdateSLCustCode(SqlTransaction tran, string oldCode, string newCode)
        {
            String strSQL;
            try
            {
                strSQL = "";
                // Both codes are upper-cased and trimmed once up front, so every table below
                // matches and receives the same normalised form. A null code throws here.
                oldCode = oldCode.ToUpper().Trim();
                newCode = newCode.ToUpper().Trim();
                strSQL = "Update " + "tblCustomerMaster" + " set strCustCode =@newCode where strCustCode = @oldCode";
                // The affected-row count is converted and discarded. A table with no rows for the
                // old code is not an error, and the rename simply continues.
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, getCodeParams(oldCode, newCode)));

                strSQL = "";
                // Sets the mirror code on the sales customer whose code equals the strCustCode of
                // the purchase customer whose mirror code is the old code. The subquery must
                // return at most one row, or SQL Server raises an error.
                strSQL = "Update " + "tblCustomerMaster" + " set strMirrorAccCode =@newCode where strCustCode= (select strCustCode from tblPLCustomerMaster where strMirrorAccCode = @oldCode)";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, getCodeParams(oldCode, newCode)));

                strSQL = "";
                // The remaining statements repeat the same pattern for each table that stores the
                // customer code: transaction headers, summaries, special prices and VAT summaries.
                strSQL = "Update " + "tblTranHeader" + " set strCustCode =@newCode where strCustCode = @oldCode";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, getCodeParams(oldCode, newCode)));

                strSQL = "";
                strSQL = "Update " + "tblCustomerSummary" + " set strCustCode =@newCode where strCustCode = @oldCode";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, getCodeParams(oldCode, newCode)));

                strSQL = "";
                strSQL = "Update " + "tblSplCustPriceMaster" + " set strCustCode =@newCode where strCustCode = @oldCode";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, getCodeParams(oldCode, newCode)));

                strSQL = "";
                strSQL = "Update " + "TblSplCustPriceDesc" + " set strCustCode =@newCode where strCustCode = @oldCode";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, getCodeParams(oldCode, newCode)));

                strSQL = "";
                strSQL = "Update " + "tblVatSumm" + " set strCustCode =@newCode where strCustCode = @oldCode";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, getCodeParams(oldCode, newCode)));

                strSQL = "";

                string Query;
                // Selects journal lines whose narration ends with the old code. The LIKE pattern
                // puts the wildcard only in front, and the read runs on a separate connection, not
                // on tran.
                Query = "select * from tblNlTran where strNarration like '%' + @oldCode";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Query, new SqlParameter("@oldCode", oldCode));
                if (ds.Tables[0].Rows.Count > 0)
                {
                    {
                        // Each matching row is checked and rewritten one at a time, keyed by its
                        // journal number and line serial number.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            string Narration = ds.Tables[0].Rows[i]["strNarration"].ToString().Trim();
                            // The code is expected to be the last space-separated word of the
                            // narration. idx is -1 when the narration has no space.
                            int idx = Narration.LastIndexOf(' ');
                            // Tests that the last word begins with the old code. For example,
                            // "Invoice ABC01" with oldCode "ABC01" gives idx 7 and Substring(8, 5)
                            // = "ABC01", so the row is rewritten.
                            if (Narration.Substring(idx + 1, oldCode.Length) == oldCode)
                            {
                                // Keeps everything before the last word plus one space. "Invoice
                                // ABC01" renamed to "XYZ09" becomes "Invoice XYZ09". With no
                                // space, the narration becomes just the new code.
                                string newNarration = idx < 0 ? "" : Narration.Substring(0, idx) + " ";
                                newNarration = newNarration + newCode;
                                // Removes apostrophes from the whole rebuilt narration, including
                                // the kept prefix, not only from the new code.
                                newNarration = newNarration.Replace("'", "");
                                // Each row's update runs through executeUpdate, so it stays
                                // committed even if tran is later rolled back.
                                strSQL = "Update tblNLTran set strNarration=@strNarration where curNlJrnlNo=@curNlJrnlNo and LngJrnlSlNo=@LngJrnlSlNo";
                                executeUpdate(strSQL, new SqlParameter("@strNarration", newNarration), new SqlParameter("@curNlJrnlNo", ds.Tables[0].Rows[i]["curNlJrnlNo"]), new SqlParameter("@LngJrnlSlNo", ds.Tables[0].Rows[i]["LngJrnlSlNo"]));
                            }
                        }
                    }
                }

                strSQL = "";
                // Applies the same last-word rewrite to journal description headers. These are
                // keyed by journal number alone, so every header of a matched journal is
                // rewritten.
                Query = "select * from tblJournalDescHead where strNlJrnlDesc like '%' + @oldCode";
                DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Query, new SqlParameter("@oldCode", oldCode));
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    {
                        for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                        {
                            string Narration = ds1.Tables[0].Rows[i]["strNlJrnlDesc"].ToString().Trim();
                            int idx = Narration.LastIndexOf(' ');
                            if (Narration.Substring(idx + 1, oldCode.Length) == oldCode)
                            {
                                string newNarration = idx < 0 ? "" : Narration.Substring(0, idx) + " ";
                                newNarration = newNarration + newCode;
                                newNarration = newNarration.Replace("'", "");
                                strSQL = "Update tblJournalDescHead set strNlJrnlDesc=@strNlJrnlDesc where curNlJrnlNo=@curNlJrnlNo";
                                executeUpdate(strSQL, new SqlParameter("@strNlJrnlDesc", newNarration), new SqlParameter("@curNlJrnlNo", ds1.Tables[0].Rows[i]["curNlJrnlNo"]));
                            }
                        }
                    }
                }

                strSQL = "";
                // The invoice and delivery account columns of tblHeaderTran are updated in two
                // separate statements, so a row holding the old code in both columns gets both
                // changed.
                strSQL = "Update " + "tblHeaderTran" + " set strInvAccCode =@newCode where strInvAccCode = @oldCode";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, getCodeParams(oldCode, newCode)));

                strSQL = "";
                strSQL = "Update " + "tblHeaderTran" + " set strDelAccCode =@newCode where strDelAccCode = @oldCode";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, getCodeParams(oldCode, newCode)));
                
                strSQL = "";
                // Back inside tran, the Dorrevik transaction headers get the new code as well.
                strSQL = "Update " + "tblDorrevikTranHd" + " set strCustCode =@newCode where strCustCode = @oldCode";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, getCodeParams(oldCode, newCode)));

                try
                {
                    // The shared con field is used here instead of tran's connection, so the
                    // existence check runs outside the transaction.
                    con.Open();
                    // INFORMATION_SCHEMA.TABLES reports whether the optional error table exists.
                    // The query returns 1 when it does and 0 otherwise.
                    int iRV = Convert.ToInt32(new SqlCommand("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='tblErrMCTranHeader') SELECT 1 ELSE SELECT 0", con).ExecuteScalar());
                    con.Close();

                    // Updates the table only when it exists, so databases without it skip this
                    // step instead of failing the whole rename.
                    if (iRV == 1)
                    {
                        strSQL = "";
                        strSQL = "Update " + "tblErrMCTranHeader" + " set strCustCode =@newCode where strCustCode = @oldCode";
                        Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, getCodeParams(oldCode, newCode)));
                    }
                }
                catch (Exception )
                {
                    throw;
                }

                try
                {
                    con.Open();
                    // Same existence check and conditional update for the second optional error
                    // header table.
                    int iRV = Convert.ToInt32(new SqlCommand("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='tblErrTranHeader') SELECT 1 ELSE SELECT 0", con).ExecuteScalar());
                    con.Close();

                    if (iRV == 1)
                    {
                        strSQL = "";
                        strSQL = "Update " + "tblErrTranHeader" + " set strCustCode =@newCode where strCustCode = @oldCode";
                        Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, getCodeParams(oldCode, newCode)));
                    }
                }
                catch (Exception )
                {
                    throw;
                }


            }
            catch (Exception )
            {
                throw;
            }

        }

        #endregion Section 4 :   update in customer master

        #region Section 5 :   Customer master Code details

        /// <summary>
        /// Returns the lowest customer code in sort order for the PL or SL module as a single-row
        /// DataSet. For any other module the table name stays empty.
        /// </summary>
        public DataSet getSLPLCustCodeTop()
        {
            try
            {
                string strSql = "";
                string strTable = "";
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTable = "tblPLCustomerMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTable = "tblCustomerMaster";
                }


                strSql = "Select top 1 strCustCode from " + strTable + " order by strCustCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the highest customer code for PL or SL. With getSLPLCustCodeTop it gives the
        /// full code span of the ledger.
        /// </summary>
        public DataSet getSLPLCustCodeLast()
        {
            try
            {
                string strSql = "";
                string strTable = "";
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTable = "tblPLCustomerMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTable = "tblCustomerMaster";
                }


                strSql = "Select top 1 strCustCode from " + strTable + " order by strCustCode desc";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception )
            {
                throw;
            }

        }
        #endregion Section 5 :   Customer master Code details

        #region  Section 6 :     Setting from Customer master value

        /// <summary>
        /// Returns the lowest classification code. Classifications are analysis entries stored
        /// under the fixed type 'CC' in the module's analysis master.
        /// </summary>
        public DataSet getSLPLClassificationCodeTop()
        {
            try
            {
                string strSql = "";
                string strTable = "";

                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTable = "tblPLAnalMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTable = "tblSLAnalMaster";
                }

                // 'CC' is a literal in the SQL text, so this method needs no parameters. It is
                // equivalent to getSLPLAnalCodeTop("CC").
                strSql = "Select top 1 strAnalCode from " + strTable + " where strAnalType='CC' order by strAnalCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the highest 'CC' classification code, the counterpart of
        /// getSLPLClassificationCodeTop.
        /// </summary>
        public DataSet getSLPLClassificationCodeLast()
        {
            try
            {
                string strSql = "";
                string strTable = "";
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTable = "tblPLAnalMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTable = "tblSLAnalMaster";
                }

                strSql = "Select top 1 strAnalCode from " + strTable + " where strAnalType='CC' order by strAnalCode desc";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);

            }
            catch (Exception )
            {
                throw;
            }
        }

        #endregion Section 6 :    Setting from Customer master value

        #region Report Section

        #region Cust List Report

        /// <summary>
        /// Supplies all four range parameters on every report query, whether or not the built text
        /// uses them. A null bound is sent as an empty string.
        /// </summary>
        private SqlParameter[] getRangeParams(string frmCustCode, string toCustCode, string frmClassCode, string toClassCode)
        {
            return new SqlParameter[] { new SqlParameter("@frmCustCode", frmCustCode ?? ""), new SqlParameter("@toCustCode", toCustCode ?? ""), new SqlParameter("@frmClassCode", frmClassCode ?? ""), new SqlParameter("@toClassCode", toClassCode ?? "") };
        }

        /// <summary>
        /// Returns the customer list report rows, optionally limited to a customer code range and a
        /// classification code range. When fIsDelivery is true, only-delivery customers are left
        /// out.
        /// </summary>
        public DataSet getCustListDetails(string frmCustCode, string toCustCode, string frmClassCode, string toClassCode, bool fIsDelivery)
        {
            try
            {
                string strSql = "";
                string strTable = "";
                // Unlike the methods above, this also accepts PO, SO and IN, mapping them to the
                // purchase or sales customer master.
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    strTable = "tblPLCustomerMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    strTable = "tblCustomerMaster";
                }
                string condt = "";
                #region Condtion for only delivery
                // When fIsDelivery is true, the query keeps only rows with fIsOnlyDelivery='0'.
                // When it is false, the delivery flag is not checked at all.
                if (fIsDelivery)
                {
                    // A range applies only when both bounds are non-empty, so passing one bound
                    // alone lists all codes. A null bound is not equal to "", so it counts as
                    // given and is sent as an empty string.
                    if (frmCustCode != "" && toCustCode != "")
                    {
                        condt = strTable + ".strCustCode between @frmCustCode and @toCustCode ";
                    }

                    // The class range is joined with " and " only when a code range already
                    // exists. Either range can stand alone, and each condition ends in a space.
                    if (frmClassCode != "" && toClassCode != "")
                    {
                        if (condt != "")
                        {
                            condt = condt + " and " + strTable + ".strCustClassCode between @frmClassCode and @toClassCode ";
                        }
                        else
                        {
                            condt = condt + strTable + ".strCustClassCode between @frmClassCode and @toClassCode ";
                        }
                    }
                    if(condt !="")
                    {
                        // The trailing space left in condt is what separates it from "and
                        // fIsOnlyDelivery". Removing that space would run the two words together
                        // and break the SQL.
                        strSql = "select " + strTable + ".strCustCode as CustCode,strCustName as CustName,strCustClassCode as ClassCode,strAddress1,strAddress2,strAddress3,strAddress4,strComment1 as Comment1,strComment2 as Comment2,strComment3 as Comment3,strComment4 as Comment4,intCrDays,curCrLimit,curCustBal as Balance,curCustDisc,curSetlDisc,strVATCOde,strTelephoneNo,strCountryCode,strVATRegnNo,strEMail from " + strTable + " where " + condt + "and fIsOnlyDelivery='0'";
                    }
                    else
                    {
                        strSql = "select " + strTable + ".strCustCode as CustCode,strCustName as CustName,strCustClassCode as ClassCode,strAddress1,strAddress2,strAddress3,strAddress4,strComment1 as Comment1,strComment2 as Comment2,strComment3 as Comment3,strComment4 as Comment4,intCrDays,curCrLimit,curCustBal as Balance,curCustDisc,curSetlDisc,strVATCOde,strTelephoneNo,strCountryCode,strVATRegnNo,strEMail from " + strTable + " where fIsOnlyDelivery='0'";
                    }
                }
                #endregion
                #region Condtion for without only delivery
                else
                {
                    // Same range building as the delivery branch, without the delivery flag.
                    if (frmCustCode != "" && toCustCode != "")
                    {
                        condt = strTable + ".strCustCode between @frmCustCode and @toCustCode ";
                    }

                    if (frmClassCode != "" && toClassCode != "")
                    {
                        if (condt != "")
                        {
                            condt = condt + " and " + strTable + ".strCustClassCode between @frmClassCode and @toClassCode ";
                        }
                        else
                        {
                            condt = condt + strTable + ".strCustClassCode between @frmClassCode and @toClassCode ";
                        }
                    }
                    if(condt !="" )
                    {
                        // Same column list as the other branches. The report expects aliases such
                        // as CustCode, CustName, ClassCode and Balance.
                        strSql = "select " + strTable + ".strCustCode as CustCode,strCustName as CustName,strCustClassCode as ClassCode,strAddress1,strAddress2,strAddress3,strAddress4,strComment1 as Comment1,strComment2 as Comment2,strComment3 as Comment3,strComment4 as Comment4,intCrDays,curCrLimit,curCustBal as Balance,curCustDisc,curSetlDisc,strVATCOde,strTelephoneNo,strCountryCode,strVATRegnNo,strEMail from " + strTable + "  where " + condt;
                    }
                    else
                    {
                        // With no range given, every customer in the table is listed.
                        strSql = "select " + strTable + ".strCustCode as CustCode,strCustName as CustName,strCustClassCode as ClassCode,strAddress1,strAddress2,strAddress3,strAddress4,strComment1 as Comment1,strComment2 as Comment2,strComment3 as Comment3,strComment4 as Comment4,intCrDays,curCrLimit,curCustBal as Balance,curCustDisc,curSetlDisc,strVATCOde,strTelephoneNo,strCountryCode,strVATRegnNo,strEMail from " + strTable + " ";
                    }
                }
                #endregion
                // All four range parameters are always passed. Those not referenced by the built
                // text are ignored by SQL Server.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, getRangeParams(frmCustCode, toCustCode, frmClassCode, toClassCode));
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the customer list with a Turnover column summed from the summary table for the
        /// year numbers stored in the options table, one row per customer.
        /// </summary>
        public DataSet getCustSummary(string frmCustCode, string toCustCode, string frmClassCode, string toClassCode, bool fIsDelivery)
        {
            try
            {
                string strSql = "";
                string strTable = "";
                string strTable1 = "";
                string strTable2 = "";
                // strTable2 names the options table whose sngNLYearNo values choose the summary
                // years. Both module groups here use tblPLOptions.
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    strTable = "tblPLCustomerMaster";
                    strTable1 = "tblPLCustomerSummary";
                    strTable2 = "tblPLOptions";
                }
                else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    strTable = "tblCustomerMaster";
                    strTable1 = "tblCustomerSummary";
                    strTable2 = "tblPLOptions";
                }
                strSql = "";
                string condt = "";

                #region Condtion for only delivery
                // Here the only-delivery filter applies when fIsDelivery is false, the reverse of
                // getCustListDetails. A true value returns only-delivery customers as well.
                if (fIsDelivery == false)
                {
                    if (frmCustCode != "" && toCustCode != "")
                    {
                        condt = strTable + ".strCustCode between @frmCustCode and @toCustCode ";
                    }

                    if (frmClassCode != "" && toClassCode != "")
                    {
                        if (condt != "")
                        {
                            condt = condt + " and " + strTable + ".strCustClassCode between @frmClassCode and @toClassCode ";
                        }
                        else
                        {
                            condt = condt + strTable + ".strCustClassCode between @frmClassCode and @toClassCode ";
                        }
                    }
                    if(condt !="")
                    {
                        // The left join brings in summary rows, and the IN subquery keeps those
                        // whose intYearNo is one of the option years. The long GROUP BY repeats
                        // every non-summed column so each customer collapses to one row with its
                        // turnover total.
                        strSql = "select " + strTable + ".strCustCode as CustCode,strCustName as CustName,strCustClassCode as ClassCode,strAddress1,strAddress2,strAddress3,strAddress4,strComment1 as Comment1,strComment2 as Comment2,strComment3 as Comment3,strComment4 as Comment4,Sum(" + strTable1 + ".curTurnOver) as Turnover,intCrDays,curCrLimit,curCustBal as Balance,curCustDisc,curSetlDisc,strVATCOde,strTelephoneNo,strCountryCode,strVATRegnNo,strEMail from " + strTable + " left join " + strTable1 + " on " + strTable + ".strCustCode=" + strTable1 + ".strCustCode where " + condt + "and fIsOnlyDelivery='0' and intYearNo IN (select sngNLYearNo from " + strTable2 + ") group by " + strTable + ".strCustCode ,strCustName ,strCustClassCode ,strAddress1,strAddress2,strAddress3,strAddress4,strComment1 ,strComment2 ,strComment3 ,strComment4 ,intCrDays,curCrLimit,curCustBal,curCustDisc,curSetlDisc,strVATCOde,strTelephoneNo,strCountryCode,strVATRegnNo,strEMail ";
                    }
                    else
                    {
                        strSql = "select " + strTable + ".strCustCode as CustCode,strCustName as CustName,strCustClassCode as ClassCode,strAddress1,strAddress2,strAddress3,strAddress4,strComment1 as Comment1,strComment2 as Comment2,strComment3 as Comment3,strComment4 as Comment4,Sum(" + strTable1 + ".curTurnOver) as Turnover,intCrDays,curCrLimit,curCustBal as Balance,curCustDisc,curSetlDisc,strVATCOde,strTelephoneNo,strCountryCode,strVATRegnNo,strEMail from " + strTable + " left join " + strTable1 + " on " + strTable + ".strCustCode=" + strTable1 + ".strCustCode where fIsOnlyDelivery='0' and intYearNo IN (select sngNLYearNo from " + strTable2 + ") group by " + strTable + ".strCustCode ,strCustName ,strCustClassCode ,strAddress1,strAddress2,strAddress3,strAddress4,strComment1 ,strComment2 ,strComment3 ,strComment4 ,intCrDays,curCrLimit,curCustBal,curCustDisc,curSetlDisc,strVATCOde,strTelephoneNo,strCountryCode,strVATRegnNo,strEMail ";
                    }
                }
                #endregion
                #region Condtion for without only delivery

                else
                {
                    // Same range conditions as the branch above, without the delivery flag.
                    if (frmCustCode != "" && toCustCode != "")
                    {
                        condt = strTable + ".strCustCode between @frmCustCode and @toCustCode ";
                    }

                    if (frmClassCode != "" && toClassCode != "")
                    {
                        if (condt != "")
                        {
                            condt = condt + " and " + strTable + ".strCustClassCode between @frmClassCode and @toClassCode ";
                        }
                        else
                        {
                            condt = condt + strTable + ".strCustClassCode between @frmClassCode and @toClassCode ";
                        }
                    }
                    if(condt !="")
                    {
                        strSql = "select " + strTable + ".strCustCode as CustCode,strCustName as CustName,strCustClassCode as ClassCode,strAddress1,strAddress2,strAddress3,strAddress4,strComment1 as Comment1,strComment2 as Comment2,strComment3 as Comment3,strComment4 as Comment4,Sum(" + strTable1 + ".curTurnOver) as Turnover,intCrDays,curCrLimit,curCustBal as Balance,curCustDisc,curSetlDisc,strVATCOde,strTelephoneNo,strCountryCode,strVATRegnNo,strEMail from " + strTable + " left join " + strTable1 + " on " + strTable + ".strCustCode=" + strTable1 + ".strCustCode where " + condt + " and intYearNo IN (select sngNLYearNo from " + strTable2 + ") group by " + strTable + ".strCustCode ,strCustName ,strCustClassCode ,strAddress1,strAddress2,strAddress3,strAddress4,strComment1 ,strComment2 ,strComment3 ,strComment4 ,intCrDays,curCrLimit,curCustBal,curCustDisc,curSetlDisc,strVATCOde,strTelephoneNo,strCountryCode,strVATRegnNo,strEMail ";
                    }
                    else
                    {
                        strSql = "select " + strTable + ".strCustCode as CustCode,strCustName as CustName,strCustClassCode as ClassCode,strAddress1,strAddress2,strAddress3,strAddress4,strComment1 as Comment1,strComment2 as Comment2,strComment3 as Comment3,strComment4 as Comment4,Sum(" + strTable1 + ".curTurnOver) as Turnover,intCrDays,curCrLimit,curCustBal as Balance,curCustDisc,curSetlDisc,strVATCOde,strTelephoneNo,strCountryCode,strVATRegnNo,strEMail from " + strTable + " left join " + strTable1 + " on " + strTable + ".strCustCode=" + strTable1 + ".strCustCode where intYearNo IN (select sngNLYearNo from " + strTable2 + ") group by " + strTable + ".strCustCode ,strCustName ,strCustClassCode ,strAddress1,strAddress2,strAddress3,strAddress4,strComment1 ,strComment2 ,strComment3 ,strComment4 ,intCrDays,curCrLimit,curCustBal,curCustDisc,curSetlDisc,strVATCOde,strTelephoneNo,strCountryCode,strVATRegnNo,strEMail ";
                    }
                }
                #endregion
                // Sends the same four range parameters as getCustListDetails, whether or not the
                // chosen text uses them.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, getRangeParams(frmCustCode, toCustCode, frmClassCode, toClassCode));
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Looks up a country's name by its code, for example for the country code shown on the
        /// customer reports.
        /// </summary>
        public string getCountryName(string CountryCode)
        {
            try
            {
                string strSql = "select strCountryName from tblCountryMaster where strCountryCode=@CountryCode";
                // Convert.ToString turns a missing row (null) or a NULL name (DBNull) into an
                // empty string, so callers get "" rather than null for an unknown code.
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql, new SqlParameter("@CountryCode", CountryCode ?? "")));
            }
            catch (Exception )
            {
                throw;
            }

        }
        #endregion Cust List Report

        #endregion Report Section

        /// <summary>
        /// Returns 1 when the module's options table has any row with the EC VAT flag set,
        /// otherwise 0.
        /// </summary>
        public int IsUseECVAT()
        {
            try
            {
                string tbl = "";
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    tbl = "tblPLOptions";
                }
                else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    tbl = "tblSLOptions";
                }
                // The WHERE clause returns only rows where the flag is set, so the result alone
                // tells whether EC VAT is on.
                string strSql = "select fIsUseECVAT from " + tbl + " where fIsUseECVAT='1'";

                // ExecuteScalar yields null when no row matches, and Convert.ToInt32(null) gives
                // 0.
                return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql));
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Returns 1 when at least one sales customer is marked only-delivery, otherwise 0. It
        /// always reads the sales customer master, whatever the module type.
        /// </summary>
        public int IsOnlyDelivery()
        {
            try
            {
                // Selecting only flagged rows means the scalar is the flag itself (1) or null when
                // none exist, which the conversion turns into 0.
                string strSql = "select fIsOnlyDelivery from tblCustomerMaster where fIsOnlyDelivery='1'";
                return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql));
            }
            catch (Exception )
            {
                throw;
            }
        }

    }
}
