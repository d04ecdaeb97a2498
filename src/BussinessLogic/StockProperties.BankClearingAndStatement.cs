/*
 * Supports bank reconciliation and bank statements on the nominal ledger, plus two stock look-ups.
 * Bank codes are passed through CheckMirrorAccount, so reads and writes land on the mirror account
 * when tblAccountMaster names one; update_AccountMaster skips this under foreign-currency sorting.
 * The three clearing methods change one tblNlTran row inside the caller's SqlTransaction. They
 * then read strTranFrom from tblJournalDescHead to set or reset fIsBankReconciled on the linked
 * purchase or sales header. The balance and statement methods build SQL text with dates as
 * MM/dd/yyyy literals and run it on Connection.conn, and every catch block rethrows.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    partial class StockProperties
    {
        /// <summary>
        /// Marks one bank journal line as cleared and flags its source purchase or sales header as
        /// bank reconciled. All statements run on tran, so they are committed or rolled back
        /// together by whoever holds it. The row is found by journal number, mirror-mapped bank
        /// code and journal serial.
        /// </summary>
        public void update_NlTran(SqlTransaction tran, string EntryNo, string BankCode, string FolioNo, string strNarration,
            int SerialNo, bool isForeignCurrency, bool iscboFCSort)
        {

            try
            {
                string strSql = string.Empty;
                string strsql2 = string.Empty;
                DataSet dset = null;
                string strTranFrom = string.Empty;
                string strFieldName = string.Empty;



                // The foreign-currency column is chosen only when the account is foreign currency
                // and the foreign-currency sort is also chosen. If either is false, the
                // base-currency fIsCleared column is used.
                if (isForeignCurrency && iscboFCSort)
                {
                    strFieldName = "fIsFCCleared";
                }
                else
                {
                    strFieldName = "fIsCleared";
                }

                // Mapping happens before the update, so the WHERE clause matches the mirror
                // account's rows when tblAccountMaster names one.
                BankCode = CheckMirrorAccount(BankCode);

                // datModifiedOn gets today's date only, with no time part, written as an
                // MM/dd/yyyy literal.
                strSql = " update tblNlTran SET " + strFieldName + " = 1,datModifiedOn = '" + DateTime.Now.ToString("MM/dd/yyyy") +
                          "' where curNlJrnlNo = @EntryNo and strNlAccCode = @BankCode" +
                          "  and lngJrnlSlNo = " + SerialNo.ToString();


                // The boolean result is discarded; the call runs only for the effect of the
                // update.
                Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSql,
                    new SqlParameter("@EntryNo", EntryNo ?? string.Empty), new SqlParameter("@BankCode", BankCode ?? string.Empty)));


                // strTranFrom on the journal head tells which subledger posted the entry. If no
                // head row exists, it stays empty and neither header branch below runs.
                strsql2 = "Select * from tblJournalDescHead where curNlJrnlNo = @EntryNo";
                dset = SqlHelper.ExecuteDataset(tran, CommandType.Text, strsql2, new SqlParameter("@EntryNo", EntryNo ?? string.Empty));

                if (dset != null && dset.Tables[0].Rows.Count > 0)
                {
                    strTranFrom = dset.Tables[0].Rows[0]["strTranFrom"].ToString();
                }

                // Here the purchase-side codes are PL and POP. The header is reached through the
                // curSlJrnlNo stored on the journal head.
                if (strTranFrom == "PL" || strTranFrom == "POP")
                {
                    dset = null;
                    strsql2 = " select * from tblPLTranHeader where curSLJrnlNo = (select curSlJrnlNo from tblJournalDescHead where curNlJrnlNo = @EntryNo) ";
                    dset = SqlHelper.ExecuteDataset(tran, CommandType.Text, strsql2, new SqlParameter("@EntryNo", EntryNo ?? string.Empty));

                    // Only the first matched header row's curSlJrnlNo is used, and the update then
                    // flags every tblPLTranHeader row carrying that number.
                    if (dset != null && dset.Tables[0].Rows.Count > 0)
                    {
                        string strSql1 = " update tblPLTranHeader set fIsBankReconciled = 1 where curSLJrnlNo = @SlJrnlNo";

                        Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSql1,
                            new SqlParameter("@SlJrnlNo", dset.Tables[0].Rows[0]["curSlJrnlNo"].ToString())));
                    }
                }

                else if (strTranFrom == "SL" || strTranFrom == "SOP" || strTranFrom == "IN")
                {
                    // Here the sales-side codes are SL, SOP and IN, and they are resolved the same
                    // way against tblTranHeader.
                    strsql2 = " select * from tblTranHeader  where curSLJrnlNo = (select curSlJrnlNo from tblJournalDescHead where curNlJrnlNo = @EntryNo)  ";
                    dset = SqlHelper.ExecuteDataset(tran, CommandType.Text, strsql2, new SqlParameter("@EntryNo", EntryNo ?? string.Empty));

                    if (dset != null && dset.Tables[0].Rows.Count > 0)
                    {
                        string strSql1 = " update tblTranHeader set fIsBankReconciled = 1  where curSLJrnlNo = @SlJrnlNo";


                        Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSql1,
                            new SqlParameter("@SlJrnlNo", dset.Tables[0].Rows[0]["curSlJrnlNo"].ToString())));
                    }
                }
            }
            catch (Exception)
            {
                // Rethrowing leaves the failure to the caller, which holds tran and decides
                // whether to roll back.
                throw;
            }

        }

        /// <summary>
        /// Clears a bank line like update_NlTran and also stamps a clear date from StatDate, unless
        /// the line already has one. Clearing a line again therefore keeps its first clear date
        /// while still setting the flag.
        /// </summary>
        public void update_NlTran_Cleared_date(SqlTransaction tran, string EntryNo, string BankCode, string FolioNo, string strNarration,
            string StatDate, int SerialNo, bool isForeignCurrency, bool iscboFCSort)
        {

            try
            {
                string strSql = string.Empty;
                string strsql2 = string.Empty;
                DataSet dset = null;
                string strTranFrom = string.Empty;
                string strFieldName = string.Empty;

                DataTable dtNlTran = null;
                string strSql3;
                bool isClearedDateAlreadySet = false;


                // This read uses BankCode as passed in; mirror mapping is applied only further
                // down, just before the update.
                strSql3 = "Select * from tblNlTran where curNlJrnlNo = @EntryNo and strNlAccCode = @BankCode  and lngJrnlSlNo = " + SerialNo.ToString();


                dtNlTran = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql3,
                    new SqlParameter("@EntryNo", EntryNo ?? string.Empty), new SqlParameter("@BankCode", BankCode ?? string.Empty)).Tables[0];

                // A NULL clear date reads back as DBNull, whose string is empty, so it counts as
                // not set. If no row matches, the flag stays false and a date is written.
                if (dtNlTran != null && dtNlTran.Rows.Count > 0)
                {
                    // Tests the date column that belongs to the cleared flag chosen below:
                    // datFCClearDate under foreign-currency sorting, datClearDate otherwise.
                    if (isForeignCurrency && iscboFCSort)
                    {
                        if (dtNlTran.Rows[0]["datFCClearDate"].ToString().Trim() != "")
                        {
                            isClearedDateAlreadySet = true;
                        }
                    }
                    else
                    {
                        if (dtNlTran.Rows[0]["datClearDate"].ToString().Trim() != "")
                        {
                            isClearedDateAlreadySet = true;
                        }
                    }
                }


                if (isForeignCurrency && iscboFCSort)
                {
                    strFieldName = "fIsFCCleared";
                }
                else
                {
                    strFieldName = "fIsCleared";
                }

                BankCode = CheckMirrorAccount(BankCode);

                // StatDate is parsed only in this branch, so an unparsable StatDate throws here
                // but is never read when a date already exists. Example: datClearDate already
                // holds a date and StatDate is later; the else branch sets the flag and keeps the
                // old date.
                if (!isClearedDateAlreadySet)
                {
                    if (strFieldName == "fIsCleared")
                    {
                        strSql = " update tblNlTran SET " + strFieldName + " = 1, datClearDate = '" + Convert.ToDateTime(StatDate).ToString("MM/dd/yyyy") + "',datModifiedOn = '" + DateTime.Now.ToString("MM/dd/yyyy") +
                              "' where curNlJrnlNo = @EntryNo and strNlAccCode = @BankCode" +
                              "  and lngJrnlSlNo = " + SerialNo.ToString();
                    }
                    else if (strFieldName == "fIsFCCleared")
                    {
                        strSql = " update tblNlTran SET " + strFieldName + " = 1, datFCClearDate = '" + Convert.ToDateTime(StatDate).ToString("MM/dd/yyyy") + "',datModifiedOn = '" + DateTime.Now.ToString("MM/dd/yyyy") +
                              "' where curNlJrnlNo = @EntryNo and strNlAccCode = @BankCode" +
                              "  and lngJrnlSlNo = " + SerialNo.ToString();
                    }


                }
                else
                {
                    // The line is already dated, so only the cleared flag and datModifiedOn
                    // change.
                    strSql = " update tblNlTran SET " + strFieldName + " = 1,datModifiedOn = '" + DateTime.Now.ToString("MM/dd/yyyy") +
                              "' where curNlJrnlNo = @EntryNo and strNlAccCode = @BankCode" +
                              "  and lngJrnlSlNo = " + SerialNo.ToString();
                }


                Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSql,
                    new SqlParameter("@EntryNo", EntryNo ?? string.Empty), new SqlParameter("@BankCode", BankCode ?? string.Empty)));


                strsql2 = "Select * from tblJournalDescHead where curNlJrnlNo = @EntryNo";
                dset = SqlHelper.ExecuteDataset(tran, CommandType.Text, strsql2, new SqlParameter("@EntryNo", EntryNo ?? string.Empty));

                if (dset != null && dset.Tables[0].Rows.Count > 0)
                {
                    strTranFrom = dset.Tables[0].Rows[0]["strTranFrom"].ToString();
                }

                // Here the purchase-side codes are PL and PO, and the sales-side codes below are
                // SL, SO and IN.
                if (strTranFrom == "PL" || strTranFrom == "PO")
                {
                    dset = null;
                    strsql2 = " select * from tblPLTranHeader where curSLJrnlNo = (select curSlJrnlNo from tblJournalDescHead where curNlJrnlNo = @EntryNo) ";
                    dset = SqlHelper.ExecuteDataset(tran, CommandType.Text, strsql2, new SqlParameter("@EntryNo", EntryNo ?? string.Empty));

                    if (dset != null && dset.Tables[0].Rows.Count > 0)
                    {
                        string strSql1 = " update tblPLTranHeader set fIsBankReconciled = 1 where curSLJrnlNo = @SlJrnlNo";

                        Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSql1,
                            new SqlParameter("@SlJrnlNo", dset.Tables[0].Rows[0]["curSlJrnlNo"].ToString())));
                    }

                }

                else if (strTranFrom == "SL" || strTranFrom == "SO" || strTranFrom == "IN")
                {
                    strsql2 = " select * from tblTranHeader  where curSLJrnlNo = (select curSlJrnlNo from tblJournalDescHead where curNlJrnlNo = @EntryNo)  ";
                    dset = SqlHelper.ExecuteDataset(tran, CommandType.Text, strsql2, new SqlParameter("@EntryNo", EntryNo ?? string.Empty));

                    if (dset != null && dset.Tables[0].Rows.Count > 0)
                    {
                        string strSql1 = " update tblTranHeader set fIsBankReconciled = 1  where curSLJrnlNo = @SlJrnlNo";


                        Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSql1,
                            new SqlParameter("@SlJrnlNo", dset.Tables[0].Rows[0]["curSlJrnlNo"].ToString())));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// Reverses a clearing: sets the chosen flag to 0, nulls datClearDate, and sets
        /// fIsBankReconciled back to 0 on the linked header. Only datClearDate is nulled, whichever
        /// flag is chosen, so datFCClearDate keeps its value.
        /// </summary>
        public void update_NlTranUncleared(SqlTransaction tran, string EntryNo, string BankCode, string FolioNo, string strNarration,
            int SerialNo, bool isForeignCurrency, bool iscboFCSort)
        {

            try
            {
                string strSql = string.Empty;
                string strsql2 = string.Empty;
                DataSet dset = null;
                string strTranFrom = string.Empty;
                string strFieldName = string.Empty;



                if (isForeignCurrency && iscboFCSort)
                {
                    strFieldName = "fIsFCCleared";
                }
                else
                {
                    strFieldName = "fIsCleared";
                }

                BankCode = CheckMirrorAccount(BankCode);

                strSql = " update tblNlTran SET " + strFieldName + " = 0, datClearDate= NULL,datModifiedOn = '" + DateTime.Now.ToString("MM/dd/yyyy") +
                          "' where curNlJrnlNo = @EntryNo and strNlAccCode = @BankCode" +
                          "  and lngJrnlSlNo = " + SerialNo.ToString() + " ";


                Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSql,
                    new SqlParameter("@EntryNo", EntryNo ?? string.Empty), new SqlParameter("@BankCode", BankCode ?? string.Empty)));


                strsql2 = "Select * from tblJournalDescHead where curNlJrnlNo = @EntryNo";
                dset = SqlHelper.ExecuteDataset(tran, CommandType.Text, strsql2, new SqlParameter("@EntryNo", EntryNo ?? string.Empty));

                if (dset != null && dset.Tables[0].Rows.Count > 0)
                {
                    strTranFrom = dset.Tables[0].Rows[0]["strTranFrom"].ToString();
                }

                // The source codes match update_NlTran_Cleared_date: PL or PO lead to purchase
                // headers, and SL, SO or IN lead to sales headers.
                if (strTranFrom == "PL" || strTranFrom == "PO")
                {
                    dset = null;
                    strsql2 = " select * from tblPLTranHeader where curSLJrnlNo = (select curSlJrnlNo from tblJournalDescHead where curNlJrnlNo = @EntryNo) ";
                    dset = SqlHelper.ExecuteDataset(tran, CommandType.Text, strsql2, new SqlParameter("@EntryNo", EntryNo ?? string.Empty));

                    // The reset applies to every header row with the journal head's curSlJrnlNo,
                    // even though only one journal line was uncleared.
                    if (dset != null && dset.Tables[0].Rows.Count > 0)
                    {
                        string strSql1 = " update tblPLTranHeader set fIsBankReconciled =0 where curSLJrnlNo = @SlJrnlNo";

                        Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSql1,
                            new SqlParameter("@SlJrnlNo", dset.Tables[0].Rows[0]["curSlJrnlNo"].ToString())));
                    }
                }

                else if (strTranFrom == "SL" || strTranFrom == "SO" || strTranFrom == "IN")
                {
                    strsql2 = " select * from tblTranHeader  where curSLJrnlNo = (select curSlJrnlNo from tblJournalDescHead where curNlJrnlNo = @EntryNo)  ";
                    dset = SqlHelper.ExecuteDataset(tran, CommandType.Text, strsql2, new SqlParameter("@EntryNo", EntryNo ?? string.Empty));

                    if (dset != null && dset.Tables[0].Rows.Count > 0)
                    {
                        string strSql1 = " update tblTranHeader set fIsBankReconciled = 0  where curSLJrnlNo = @SlJrnlNo";


                        Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSql1,
                            new SqlParameter("@SlJrnlNo", dset.Tables[0].Rows[0]["curSlJrnlNo"].ToString())));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the statement balance, statement date and running balance on the bank's
        /// tblAccountMaster row. StatBalance, StatDate and runningBalance are parsed while the SQL
        /// text is built, before it runs. Input that cannot be parsed throws FormatException, and
        /// nothing is written.
        /// </summary>
        public void update_AccountMaster(SqlTransaction tran, string BankCode, string StatBalance, string StatDate, bool isForeignCurrency, bool iscboFCSort, string runningBalance)
        {


            //Checking whether the Account has a Mirror id 

            try
            {
                if (isForeignCurrency && iscboFCSort)
                {
                    BankCode = BankCode;
                }

                else
                {
                    // Outside foreign-currency sorting, the balance is stored on the mirror
                    // account when one exists.
                    BankCode = CheckMirrorAccount(BankCode);
                }


                string strSql = " update tblAccountMaster SET curStatBalance = " + Convert.ToDecimal(StatBalance).ToString() + ", datLastStatDate = '" + Convert.ToDateTime(StatDate).ToString("MM/dd/yyyy") +
                                    "', curRunningBalance = " + Convert.ToDecimal(runningBalance).ToString() + " where strNlAccCode = @BankCode";

                Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSql, new SqlParameter("@BankCode", BankCode ?? string.Empty)));

            }

            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns strFolioDesc of the sales header posted under this nominal journal number, read
        /// outside any transaction. When several rows match, ExecuteScalar gives the first column
        /// of the first row. No row or a NULL value becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        public string get_SLFolio(string NLJrnlNo)
        {
            try
            {
                string slFolio = string.Empty;

                string strSql = "select strFolioDesc from tblTranHeader where curNlJrnlNo	= @NLJrnlNo";

                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql, new SqlParameter("@NLJrnlNo", NLJrnlNo ?? string.Empty)));
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Does the same look-up against tblPLTranHeader for purchase headers.
        /// </summary>
        public string get_PLFolio(string NLJrnlNo)
        {
            try
            {
                string PLFolio = string.Empty;

                string strSql = "select strFolioDesc from tblPLTranHeader where curNlJrnlNo = @NLJrnlNo";

                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql, new SqlParameter("@NLJrnlNo", NLJrnlNo ?? string.Empty)));
            }
            catch (Exception)
            {
                throw;
            }

        }

        //Checking Mirror Account
        public string CheckMirrorAccount(string Account)
        {
            try
            {

                string strSql = "";

                DataSet dset = null;

                // Maps an account to the strMAccCode on its tblAccountMaster row. A missing row or
                // a blank mirror code returns Account unchanged. The mapping is one step only: the
                // mirror account's own mirror code is not followed.
                strSql = "select strMAccCode from tblAccountMaster where strNLAccCode = @Account";

                dset = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@Account", Account ?? string.Empty));


                if (dset != null && dset.Tables[0].Rows.Count > 0)
                {
                    // Only the emptiness test trims; a non-blank code is returned as stored,
                    // untrimmed.
                    if (dset.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        strSql = dset.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }

                    else
                    {
                        strSql = Account;
                    }

                }
                else
                {
                    // A null Account is queried as an empty string and, when nothing matches, is
                    // returned as null.
                    strSql = Account;
                }

                return strSql;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns every tblNlTran row posted to the bank's mirror-mapped code, read on
        /// Connection.conn outside any transaction.
        /// </summary>
        public DataSet check_BankTransaction(string BankCode)
        {

            BankCode = CheckMirrorAccount(BankCode);

            string strSql = "select * from tblNlTran where strNlAccCode = @BankCode";

            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@BankCode", BankCode ?? string.Empty));
        }

        /// <summary>
        /// Computes the bank balance from lines cleared on or before Date, as the sum of debits
        /// minus the sum of credits, rounded to two places. Foreign-currency sorting switches to
        /// the curFC columns.
        /// </summary>
        public decimal openingBalance_Bank(string BankCode, string Date, string FilterName, bool isForeignCurrency, bool iscboFCSort)
        {

            decimal curOpenBal = (decimal)0.00;

            string strSql = string.Empty;
            string strsql2 = string.Empty;
            string strWhereStmt = string.Empty;

            DataSet dset = null;

            string strDr = string.Empty;
            string strCr = string.Empty;

            try
            {



                if (isForeignCurrency && iscboFCSort)
                {
                    // The names are crossed: strDr holds the credit column and strCr the debit
                    // column, so Sum(strCr) - Sum(strDr) below is debit minus credit.
                    strDr = "tblNlTran.curFCCr";
                    strCr = "tblNlTran.curFCDr";
                }
                else
                {
                    strDr = "tblNlTran.curCr";
                    strCr = "tblNlTran.curDr";
                }

                BankCode = CheckMirrorAccount(BankCode);


                DateTime dt_date = Convert.ToDateTime(Date);



                // Rows with a NULL datClearDate fail the <= comparison, and fisDeleted <> 1 also
                // rejects NULL. Only cleared lines whose delete flag is set and not 1 are counted.
                strsql2 = "Select Sum(" + strCr + ") - Sum(" + strDr + ") AS OpenBal FROM tblJournalDescHead,tblNlTran  WHERE " +
                                "tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo " +
                                " AND tblNlTran.strNLAccCode = @BankCode and fisDeleted <>1 AND tblNlTran.datClearDate <= '" + dt_date.ToString("MM/dd/yyyy") + "'";



                strsql2 = strsql2 + strWhereStmt;


                dset = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strsql2, new SqlParameter("@BankCode", BankCode ?? string.Empty));

                // With no matching rows SUM returns NULL, the field reads as an empty string, and
                // the balance comes out as 0.00.
                if (dset != null && dset.Tables[0].Rows.Count > 0)
                {
                    if (dset.Tables[0].Rows[0]["OpenBal"].ToString() != "")
                        strSql = Math.Round(Convert.ToDecimal(dset.Tables[0].Rows[0]["OpenBal"]), 2, MidpointRounding.AwayFromZero).ToString();
                    else
                        strSql = "0.00";
                }

                if (strSql == "" || strSql == null)
                {
                    curOpenBal = (decimal)0.00;

                }
                else
                {
                    curOpenBal = Convert.ToDecimal(strSql);
                }

                return curOpenBal;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Builds the statement rows for one bank account from tblNlTran joined to the journal
        /// heads. Deleted lines are excluded, and a NULL delete flag counts as not deleted. Dates
        /// take priority, and the period and year range is used only when FromDate or ToDate is
        /// empty or null. Balance comes back as an empty text column and is not computed here.
        /// </summary>
        public DataSet get_AllBankStatement(string BankCode, string FilterName, string FromDate, string ToDate, int PeriodFromP, int PeriodFromY, int PeriodToP,
            int PeriodToY, bool DetailReportCheck)
        {

            string strSql = "";

            string strWhere = "";

            try
            {
                BankCode = CheckMirrorAccount(BankCode);

                strSql = "select (JD.datTranDate) AS Date,nl.strNarration as Description," +
                "  Nl.strFolioNo as FolioNo, NL.fIsCleared as IsCleared, NL.datClearDate as DateClrd , " +
                "  Round(NL.curCr,2) as Payments , " +
                "  Round(nl.curDr,2) as Receipts" +
                " ,'' as Balance" +
                " from tblNlTran as NL,tblJournalDescHead as JD" +
                " Where  NL.curNlJrnlNo = JD.curNlJrnlNo and (NL.strNlAccCode = @BankCode) AND  ( ISNULL(NL.fIsDeleted,0)  = 0)";



                if (FromDate != "" && FromDate != null && ToDate != "" && ToDate != null)
                {
                    // Both dates are parsed and rewritten as MM/dd/yyyy, and both bounds are
                    // inclusive.
                    FromDate = Convert.ToDateTime(FromDate).ToString("MM/dd/yyyy");
                    ToDate = Convert.ToDateTime(ToDate).ToString("MM/dd/yyyy");
                    strWhere = "AND (JD.datTranDate >= '" + FromDate + "') AND (JD.datTranDate <= '" + ToDate + "') ";
                }

                else if (PeriodFromY == PeriodToY)
                {
                    // Same year: either a single period or an inclusive period range within that
                    // year.
                    if (PeriodFromP == PeriodToP)
                    {
                        strWhere = "AND ( JD.intTranYear = " + PeriodFromY.ToString() + " AND JD.intTranPeriod = " + PeriodToP.ToString() + ")";
                    }

                    else if (PeriodFromP != PeriodToP)
                    {
                        strWhere = "AND ( JD.intTranYear = " + PeriodFromY.ToString() + " AND (JD.intTranPeriod >= " + PeriodFromP.ToString() + " AND JD.intTranPeriod <= " + PeriodToP.ToString() + "))";
                    }
                }

                else if (PeriodFromP == PeriodToP)
                {
                    // The years differ but the periods match, so only that one period is taken in
                    // each year of the range. Example: years 5 to 7 with period 4 gives period 4
                    // of years 5, 6 and 7.
                    strWhere = "AND ( (JD.intTranYear >= " + PeriodFromY.ToString() + " AND JD.intTranYear <= " + PeriodToY.ToString() + " ) " +
                                " AND JD.intTranPeriod = " + PeriodToP.ToString() + ")";
                }

                else if (PeriodFromP != PeriodToP)
                {
                    // The years and periods both differ, so a continuous span is taken, ordered by
                    // year and then by period. Example: year 5 period 10 to year 6 period 3 keeps
                    // year 5 from period 10 on and year 6 up to period 3, plus whole years in
                    // between.
                    strWhere = "AND ( (JD.intTranYear > " + PeriodFromY.ToString() + " OR (JD.intTranYear = " + PeriodFromY.ToString() + " AND JD.intTranPeriod >= " + PeriodFromP.ToString() + ")) " +
                                " AND (JD.intTranYear < " + PeriodToY.ToString() + " OR (JD.intTranYear = " + PeriodToY.ToString() + " AND JD.intTranPeriod <= " + PeriodToP.ToString() + ")))";
                }

                // FilterName narrows the rows by cleared status, and an unknown name behaves like
                // All. UnCleared treats a NULL flag as uncleared, and Cleared treats NULL as 0.
                switch (FilterName)
                {
                    case "All":

                        strWhere = strWhere;

                        break;

                    case "UnCleared":

                        strWhere = strWhere + "AND (NL.fIsCleared = 0 or (NL.fIsCleared) is null)  ";

                        break;

                    case "Cleared":

                        strWhere = strWhere + "AND ( ISNULL(NL.fIsCleared,0)  = 1 )";

                        break;

                    default:

                        strWhere = strWhere;

                        break;

                }


                // Within the same date and folio, cleared lines sort ahead of uncleared ones;
                // journal number and clear date break the remaining ties.
                strSql = strSql + strWhere + "ORDER by JD.datTranDate,nl.strFolioNo,nl.fIsCleared DESC,JD.curNlJrnlNo,NL.datClearDate";


                DataSet dset = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@BankCode", BankCode ?? string.Empty));


                // AcceptChanges marks the loaded rows as unchanged, so only the caller's later
                // edits show as pending changes.
                dset.AcceptChanges();


                return dset;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gives the balance brought forward before the statement range: debits minus credits of
        /// lines dated before FromDate. When FromDate is null, the cut-off is period PeriodFromP of
        /// year PeriodFromY. Only null switches to periods; an empty FromDate reaches
        /// Convert.ToDateTime and throws FormatException. Unlike openingBalance_Bank, this sum is
        /// not rounded.
        /// </summary>
        public decimal BankStatment_OpeningBalance(string BankCode, string FromDate, int PeriodFromP, int PeriodFromY, string FilterName)
        {
            try
            {
                decimal curOpenBal = (decimal)0.00;

                string strSql = string.Empty;

                string strsql2 = string.Empty;

                string strWhereStmt = string.Empty;

                BankCode = CheckMirrorAccount(BankCode);


                // As in openingBalance_Bank, fisDeleted <> 1 leaves out rows whose delete flag is
                // NULL.
                strsql2 = "Select Sum(curDr) - Sum(curCr) AS OpenBal FROM tblJournalDescHead,tblNlTran  WHERE " +
                                "tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo " +
                                "AND tblNlTran.strNLAccCode = @BankCode and fisDeleted <>1";


                if (FromDate != null)
                {
                    DateTime dt_date = Convert.ToDateTime(FromDate);

                    strWhereStmt = " AND (tblJournalDescHead.datTranDate < '" + dt_date.ToString("MM/dd/yyyy") + "')";
                }
                else
                {
                    // Example: year 5 period 3 keeps every row of the years before 5, plus year 5
                    // periods below 3.
                    strWhereStmt = "AND ((tblJournalDescHead.intTranYear < " + PeriodFromY.ToString() + ") OR " +
                                " tblJournalDescHead.intTranYear = " + PeriodFromY.ToString() + " AND tblJournalDescHead.intTranPeriod < " + PeriodFromP.ToString() + ")";
                }

                // Applies the same cleared-status filter as get_AllBankStatement, so the
                // brought-forward figure matches the chosen statement view.
                switch (FilterName)
                {

                    case "All":

                        strWhereStmt = strWhereStmt;

                        break;

                    case "UnCleared":

                        strWhereStmt = strWhereStmt + " AND (fIsCleared = 0 or (fIsCleared) is null)";

                        break;

                    case "Cleared":

                        strWhereStmt = strWhereStmt + " AND fIsCleared = 1";

                        break;

                    default:

                        strWhereStmt = strWhereStmt;

                        break;
                }

                strsql2 = strsql2 + strWhereStmt;

                // ExecuteScalar returns the single SUM. A NULL from an empty set converts to an
                // empty string, and the balance becomes 0.00.
                strSql = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strsql2, new SqlParameter("@BankCode", BankCode ?? string.Empty)));

                if (strSql == "" || strSql == null)
                {
                    curOpenBal = (decimal)0.00;
                }
                else
                {
                    curOpenBal = Convert.ToDecimal(strSql);

                }

                return curOpenBal;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Lists the stock lines of one party's documents for the module in
        /// GlobalVeriables.ModuleType. PL or PO reads moves of type PUR matched on strSuppCode, and
        /// SL, SO or IN reads moves of type SAI matched on strCustCode. Rows whose
        /// strSpecialInstructions equals RefDoc are left out. Results are sorted by code, newest
        /// move date first.
        /// </summary>
        public DataSet getLedgerInvDocEntries(string custCode, int period, int year)
        {

            try
            {
                string strSql = "SELECT StockMaster.strDorrevikCode AS Code, StockMaster.strDorrevikDesc AS Name, TransMaster.strDocRef AS DocumentRef,  TransMaster.datMoveDate AS TransactionDate,TransMaster.intPeriod as PeriodRange, TransMaster.intYearNo As YearNo,";
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    strSql = strSql + " TransDetail.curMoveQty AS Qty, TransDetail.curUnitPrice AS UnitPrice, TransDetail.curTransValue AS RowValue,";
                }
                else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    // Quantity and value are negated on this side; for example, a stored
                    // curMoveQty of -5 comes back as 5.
                    strSql = strSql + " TransDetail.curMoveQty * -1 AS Qty, TransDetail.curUnitPrice AS UnitPrice, TransDetail.curTransValue * -1 AS RowValue,";
                }
                strSql = strSql + " StockMaster.lngPartsPerUnit AS PartsPerUnit, StockMaster.strUnitSeperator as UnitSeperator,TransDetail.strWhCode AS WhCode, TransDetail.strBatchRef As BatchRef "
                                + 	"FROM tblStockMst AS StockMaster, tblDorrevikTranHd AS TransMaster, tblDorrevikTranDetl AS TransDetail";
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                   strSql = strSql +  " WHERE TransMaster.strMoveType = 'PUR' AND TransMaster.strSuppCode = @CustCode";
                }
                else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                   strSql = strSql + " WHERE TransMaster.strMoveType = 'SAI' AND TransMaster.strCustCode = @CustCode";
                }
                strSql = strSql + " AND StockMaster.strDorrevikCode = TransDetail.strDorrevikCode AND TransDetail.CurMoveNo = TransMaster.CurMoveNo ";
                // A period or year of 0 or less adds no filter on that field, so 0 and 0 return
                // every period of every year.
                if (period > 0)
                {
                    strSql = strSql + " AND TransMaster.intPeriod =" + period.ToString();
              
                }

                if (year > 0)
                {
                    strSql = strSql + " AND TransMaster.IntYearNo =" + year.ToString();
                
                }

                strSql = strSql + "AND TransMaster.strSpecialInstructions != 'RefDoc'";
                strSql = strSql + " ORDER BY StockMaster.strDorrevikCode Asc, TransMaster.datMoveDate Desc";

                DataSet docDataSet = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@CustCode", custCode ?? string.Empty));

                return docDataSet;
            }
            catch (Exception e)
            {
                throw e;
            }
            
        
        }


        /// <summary>
        /// Returns the opening stock for one code in one warehouse before the given period. It is
        /// the summary's curOpenDorrevik plus the net curMoveQty of all earlier movements. Earlier
        /// means any lower year, or the same year with a lower period. Moves of type PO or ALC are
        /// excluded, as are rows whose fIsAllocation is not 0, NULL included.
        /// </summary>
        public int getDorrevikOpeningBal(string dorrevikCode, string whCode, int period, int year)
        {
            try
            {

                int openStock = 0;

                string strSql = "";

                strSql = "Select curOpenDorrevik AS OpenStock from tblDorrevikSummary WHERE strDorrevikCode = @DorrevikCode AND strWhCode = @WhCode";

                DataSet dset = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql,
                    new SqlParameter("@DorrevikCode", dorrevikCode ?? string.Empty), new SqlParameter("@WhCode", whCode ?? string.Empty));

                // With no summary row or a NULL opening, openStock stays at 0 and no error is
                // raised.
                if ((dset.Tables[0].Rows.Count > 0) && ((dset.Tables[0].Rows[0]["OpenStock"].ToString() != null) && (dset.Tables[0].Rows[0]["OpenStock"].ToString() != "")))
                {
                    // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves
                    // going to the even one: 2.5 becomes 2 and 3.5 becomes 4. The two parts are
                    // rounded separately and then added; for example, opening 10.4 and movements
                    // 7.5 give 10 + 8 = 18.
                    openStock = Convert.ToInt32(Convert.ToDecimal(dset.Tables[0].Rows[0]["OpenStock"].ToString()));

                }

                strSql = "Select Sum(curMoveQty) AS OpenStock FROM tblDorrevikTranDetl INNER JOIN tblDorrevikTranHd ON tblDorrevikTranDetl.curMoveNo = tblDorrevikTranHd.curMoveNo " +
                                    " WHERE " +
                                    " ((intPeriod < " + period.ToString() + " AND intYearNo = " + year.ToString() + ") OR intYearNo < " + year.ToString() + ") " +
                                    " AND tblDorrevikTranDetl.strDorrevikCode = @DorrevikCode AND tblDorrevikTranDetl.strWhCode = @WhCode " +
                                    " AND NOT (strMoveType = 'PO' OR strMoveType = 'ALC') AND fIsAllocation = 0 ";

                dset = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql,
                    new SqlParameter("@DorrevikCode", dorrevikCode ?? string.Empty), new SqlParameter("@WhCode", whCode ?? string.Empty));

                // When there are no earlier movements, SUM is NULL, its string is empty, and only
                // the summary figure is returned.
                if ((dset.Tables[0].Rows.Count > 0) && ((dset.Tables[0].Rows[0]["OpenStock"].ToString() != null) && (dset.Tables[0].Rows[0]["OpenStock"].ToString() != "")))
                {
                    openStock = openStock + Convert.ToInt32(Convert.ToDecimal(dset.Tables[0].Rows[0]["OpenStock"].ToString()));

                }


                return openStock;
            }



            catch (Exception)
            {
                throw;
            }
        }
    }
}
