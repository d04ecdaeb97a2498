/*
 * Writes general-ledger journals and reads the lookup data that journal screens and postings need.
 * The Add methods copy this instance's current property values, plus the user and version held in
 * GlobalVeriables, into stored-procedure parameters, and run them on a transaction the caller
 * supplies. The number helpers read column maxima inside that same transaction, so a typical
 * posting gets a journal number, stores it in NlJrnlNo, writes the header, then writes each line;
 * each line picks its own next serial. The read helpers use either the shared Connection.conn or a
 * caller transaction, and GlobalVeriables.ModuleType chooses tables or parameter values in several
 * of them. Editing a journal uses three steps: copy the old rows to the Edited tables, reverse
 * their effect on the summary tables and delete them, then save under a number from
 * JrnlAutoIncrement.
 */
using ZalmeNia.DataAccess;
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Holds no state of its own except a Utils instance. Every value it sends, such as NlJrnlNo,
    /// TranDate or CurDebit, is read from the instance when the method runs, so callers must set
    /// those properties before each call. Reusing one instance for several lines is possible
    /// because only NlSubJrnlNo is overwritten by the line methods.
    /// </summary>
    class AddJournalEntry: NLTranProperties
    {
        #region Add Transaction Header 
        /// <summary>
        /// Inserts one journal header through spAddJournalDescHead on the caller's transaction.
        /// NlJrnlNo must already hold the number the lines will use, because AddNlEntries keys each
        /// line by the same value. The return value is whatever SqlHelper.ExecuteNonQuery reports,
        /// passed through Convert.ToInt32.
        /// </summary>
        public int AddJournalDescHeadEntry(SqlTransaction trans)
        {
            // The catch only rethrows. Nothing is rolled back here, so the caller's transaction
            // decides whether a failed header is discarded.
            try
            {
                // The array length must equal the number of slots filled below. Adding a procedure
                // argument means growing the array and the index range together.
                SqlParameter[] sqlParams = new SqlParameter[18];
                sqlParams[0] = new SqlParameter("@NlJrnlNo", NlJrnlNo);
                sqlParams[1] = new SqlParameter("@NlJrnlDesc", NlJrnlDesc);
                sqlParams[2] = new SqlParameter("@TranDate", TranDate);
                sqlParams[3] = new SqlParameter("@MEndDate", MEndDate);
                sqlParams[4] = new SqlParameter("@TRanPeriod", TRanPeriod);
                sqlParams[5] = new SqlParameter("@TranYear", TranYear);
                sqlParams[6] = new SqlParameter("@TranFrom", TranFrom);
                sqlParams[7] = new SqlParameter("TranType", TranType);
                sqlParams[8] = new SqlParameter("@SLjrnlNo", SLjrnlNo);
                sqlParams[9] = new SqlParameter("@ModuleId", ModuleId);
                sqlParams[10] = new SqlParameter("@SpareField", SpareField);
                sqlParams[11] = new SqlParameter("@SpareText", SpareText);
                sqlParams[12] = new SqlParameter("@RecSource", RecSource);
                sqlParams[13] = new SqlParameter("@ConvMethod", ConvMethod);
                // User and version are taken from GlobalVeriables rather than from the instance,
                // so every row is stamped with the session's values.
                sqlParams[14] = new SqlParameter("@UserId", GlobalVeriables.UserID);
                sqlParams[15] = new SqlParameter("@ModifiedOn", ModifiedOn);
                sqlParams[16] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                sqlParams[17] = new SqlParameter("@FIsSpareField", FIsSpareField);

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure,
                "spAddJournalDescHead", sqlParams));
            }
            catch (Exception) { throw; }
        }
        #endregion
        #region Add Nl Transaction Entries
        //trans variable added for journal posting to avoid deadlock
        public int AddNlEntries(SqlTransaction trans)
        {
            // Inserts one journal line through spAddNLTranDetails on the caller's transaction. It
            // allocates the line's serial number itself, so callers only need to set NlJrnlNo and
            // the line's amounts and codes.
            try
            {
                // The array holds 38 entries: 36 fixed ones, plus the two set in either branch of
                // the module test below.
                SqlParameter[] sqlParams = new SqlParameter[38];
                sqlParams[0] = new SqlParameter("@NlJrnlNo", NlJrnlNo);
                this.NlSubJrnlNo = NlSubJrnlNoIncreament(NlJrnlNo, trans);
                sqlParams[1] = new SqlParameter("@NlSubJrnlNo", NlSubJrnlNo);
                sqlParams[2] = new SqlParameter("@NlAccCode", NlAccCode);
                sqlParams[3] = new SqlParameter("@AnalCode", AnalCode);
                sqlParams[4] = new SqlParameter("@Anal1Code", Anal1Code);
                sqlParams[5] = new SqlParameter("@Anal2Code", Anal2Code);
                sqlParams[6] = new SqlParameter("@Anal3Code", Anal3Code);
                sqlParams[7] = new SqlParameter("@CurDebit", CurDebit);
                sqlParams[8] = new SqlParameter("@CurCredit", CurCredit);
                sqlParams[9] = new SqlParameter("@Amount", Amount);
                sqlParams[10] = new SqlParameter("@VatCode", VatCode);
                sqlParams[11] = new SqlParameter("@Narration", Narration);
                sqlParams[12] = new SqlParameter("@SLNarration", SLNarration);
                sqlParams[13] = new SqlParameter("@Folio", Folio);
                sqlParams[14] = new SqlParameter("@ClearDate", ClearDate);
                sqlParams[15] = new SqlParameter("@FCClearDate", FCClearDate);
                sqlParams[16] = new SqlParameter("@VatAmount", VatAmount);
                sqlParams[17] = new SqlParameter("@FCDebit", FCDebit);
                sqlParams[18] = new SqlParameter("@FCCredit", FCCredit);
                sqlParams[19] = new SqlParameter("@FCVatAmount", FCVatAmount);
                sqlParams[20] = new SqlParameter("@ExchangeRate", ExchangeRate);
                sqlParams[21] = new SqlParameter("@CurrencyCode", CurrencyCode);
                sqlParams[22] = new SqlParameter("@FIsCleared", FIsCleared);
                sqlParams[23] = new SqlParameter("@FIsDeleted", FIsDeleted);
                sqlParams[24] = new SqlParameter("@FIsExported", FIsExported);
                sqlParams[25] = new SqlParameter("@SpareField", SpareField);
                sqlParams[26] = new SqlParameter("@SpareText", SpareText);
                sqlParams[27] = new SqlParameter("@UserId", GlobalVeriables.UserID);
                sqlParams[28] = new SqlParameter("@ModifiedOn", ModifiedOn);
                sqlParams[29] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                sqlParams[30] = new SqlParameter("@FIsFcCleared", FIsFcCleared);
                sqlParams[31] = new SqlParameter("@FIsForex", FIsForex);
                sqlParams[32] = new SqlParameter("@FIsHeaderAccount", FIsHeaderAccount);
                sqlParams[33] = new SqlParameter("@FIsReversed", FIsReversed);
                sqlParams[34] = new SqlParameter("@FIsVatReconciled", FIsVatReconciled);
                sqlParams[35] = new SqlParameter("@FIsSpareField", FIsSpareField);

                // Only the NL module marks the line as coming from a journal and passes IsEdit as
                // the update flag. Any other module sends both parameters without a value.
                if (GlobalVeriables.ModuleType == "NL")
                {
                    // The literal 1 is sent as an int parameter.
                    sqlParams[36] = new SqlParameter("@FIsFromJournal", 1);
                    sqlParams[37] = new SqlParameter("@FisUpdateJrnl", IsEdit);
                }
                else
                {
                    // These parameters are typed BigInt, but no Value is assigned. How an
                    // unsupplied value is treated depends on spAddNLTranDetails.
                    sqlParams[36] = new SqlParameter("@FIsFromJournal", SqlDbType.BigInt);
                    sqlParams[37] = new SqlParameter("@FisUpdateJrnl", SqlDbType.BigInt);
                }

                // Each call inserts one line. Posting a journal means calling this once per line,
                // inside the same transaction as the header.
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure,
                    "spAddNLTranDetails", sqlParams));
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Inserts a bank line through spAddBankNLTranDetails. It allocates the next serial exactly
        /// as AddNlEntries does. It differs only in its last two parameters: the session's module
        /// type and TranFrom replace the two journal flags.
        /// </summary>
        public int AddBankNlEntries(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] sqlParams = new SqlParameter[38];
                sqlParams[0] = new SqlParameter("@NlJrnlNo", NlJrnlNo);
                // This assignment means repeated calls on one instance produce consecutive serials
                // for the same NlJrnlNo.
                this.NlSubJrnlNo = NlSubJrnlNoIncreament(NlJrnlNo, trans);
                sqlParams[1] = new SqlParameter("@NlSubJrnlNo", NlSubJrnlNo);
                sqlParams[2] = new SqlParameter("@NlAccCode", NlAccCode);
                sqlParams[3] = new SqlParameter("@AnalCode", AnalCode);
                sqlParams[4] = new SqlParameter("@Anal1Code", Anal1Code);
                sqlParams[5] = new SqlParameter("@Anal2Code", Anal2Code);
                sqlParams[6] = new SqlParameter("@Anal3Code", Anal3Code);
                sqlParams[7] = new SqlParameter("@CurDebit", CurDebit);
                sqlParams[8] = new SqlParameter("@CurCredit", CurCredit);
                sqlParams[9] = new SqlParameter("@Amount", Amount);
                sqlParams[10] = new SqlParameter("@VatCode", VatCode);
                sqlParams[11] = new SqlParameter("@Narration", Narration);
                sqlParams[12] = new SqlParameter("@SLNarration", SLNarration);
                sqlParams[13] = new SqlParameter("@Folio", Folio);
                sqlParams[14] = new SqlParameter("@ClearDate", ClearDate);
                sqlParams[15] = new SqlParameter("@FCClearDate", FCClearDate);
                sqlParams[16] = new SqlParameter("@VatAmount", VatAmount);
                sqlParams[17] = new SqlParameter("@FCDebit", FCDebit);
                sqlParams[18] = new SqlParameter("@FCCredit", FCCredit);
                sqlParams[19] = new SqlParameter("@FCVatAmount", FCVatAmount);
                sqlParams[20] = new SqlParameter("@ExchangeRate", ExchangeRate);
                sqlParams[21] = new SqlParameter("@CurrencyCode", CurrencyCode);
                sqlParams[22] = new SqlParameter("@FIsCleared", FIsCleared);
                sqlParams[23] = new SqlParameter("@FIsDeleted", FIsDeleted);
                sqlParams[24] = new SqlParameter("@FIsExported", FIsExported);
                sqlParams[25] = new SqlParameter("@SpareField", SpareField);
                sqlParams[26] = new SqlParameter("@SpareText", SpareText);
                sqlParams[27] = new SqlParameter("@UserId", GlobalVeriables.UserID);
                sqlParams[28] = new SqlParameter("@ModifiedOn", ModifiedOn);
                sqlParams[29] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                sqlParams[30] = new SqlParameter("@FIsFcCleared", FIsFcCleared);
                sqlParams[31] = new SqlParameter("@FIsForex", FIsForex);
                sqlParams[32] = new SqlParameter("@FIsHeaderAccount", FIsHeaderAccount);
                sqlParams[33] = new SqlParameter("@FIsReversed", FIsReversed);
                sqlParams[34] = new SqlParameter("@FIsVatReconciled", FIsVatReconciled);
                sqlParams[35] = new SqlParameter("@FIsSpareField", FIsSpareField);
                // The module type comes from GlobalVeriables here, not from the instance's
                // ModuleType property.
                sqlParams[36] = new SqlParameter("@ModuleType", GlobalVeriables.ModuleType);
                // The parameter name stays as the procedure expects it, and TranFrom is its value.
                sqlParams[37] = new SqlParameter("@Tranform", TranFrom);

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure,
                    "spAddBankNLTranDetails", sqlParams));
            }
            catch (Exception) { throw; }
        }
        #endregion

        #region Add Transaction Path Entries
        //trans variable added for journal posting to avoid deadlock
        public int AddBankIntegrationEntry(SqlTransaction trans)
        {
            // Writes one bank-integration record through spAddBankIntegration on the caller's
            // transaction. It links the SL journal number, the NL journal number and the document
            // number with the account, amounts and currency.
            try
            {
                // No line serial is allocated here. Unlike the line methods, this call takes
                // SLjrnlNo, DocumentNo, PrimaryDocType and SecondaryDocType directly from the
                // instance.
                SqlParameter[] sqlParams = new SqlParameter[29];
                sqlParams[0] = new SqlParameter("@SLjrnlNo", SLjrnlNo);
                sqlParams[1] = new SqlParameter("@NlJrnlNo", NlJrnlNo);
                sqlParams[2] = new SqlParameter("@strSopDocNo", DocumentNo);
                sqlParams[3] = new SqlParameter("@strNlAccCode", NlAccCode);
                sqlParams[4] = new SqlParameter("@Narration", Narration);
                sqlParams[5] = new SqlParameter("@TranDate", TranDate);
                sqlParams[6] = new SqlParameter("@TRanPeriod", TRanPeriod);
                sqlParams[7] = new SqlParameter("@TranYear", TranYear);
                // The instance's ModuleType property is used here, whereas the bank line methods
                // use GlobalVeriables.ModuleType.
                sqlParams[8] = new SqlParameter("@ModuleType", ModuleType);
                sqlParams[9] = new SqlParameter("@strPrimaryDocType", PrimaryDocType);
                sqlParams[10] = new SqlParameter("@strSecondDocType", SecondaryDocType);
                sqlParams[11] = new SqlParameter("TranType", TranType);
                sqlParams[12] = new SqlParameter("@CurDebit", CurDebit);
                sqlParams[13] = new SqlParameter("@CurCredit", CurCredit);
                sqlParams[14] = new SqlParameter("@FCDebit", FCDebit);
                sqlParams[15] = new SqlParameter("@FCCredit", FCCredit);
                sqlParams[16] = new SqlParameter("@CurrencyCode", CurrencyCode);
                sqlParams[17] = new SqlParameter("@ExchangeRate", ExchangeRate);
                // The posting count is always sent as 1 from this method.
                sqlParams[18] = new SqlParameter("@PostingCount", 1);
                sqlParams[19] = new SqlParameter("@UserId", GlobalVeriables.UserID);
                sqlParams[20] = new SqlParameter("@ModifiedOn", ModifiedOn);
                sqlParams[21] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                sqlParams[22] = new SqlParameter("@FIsForex", FIsForex);
                sqlParams[23] = new SqlParameter("@FIsPaymentEntry", FIsPaymentEntry);
                sqlParams[24] = new SqlParameter("@FIsCashInvoiceEntry", FIsCashInvoiceEntry);
                sqlParams[25] = new SqlParameter("@FIsBankEntry", FIsBankEntry);
                // The bank narration and the actual credit and debit are sent separately from
                // Narration, CurCredit and CurDebit, so callers set both pairs.
                sqlParams[26] = new SqlParameter("@strBankNarration", strBankNarration);
                sqlParams[27] = new SqlParameter("@curActualCr", curActualCr);
                sqlParams[28] = new SqlParameter("@curActualDr", curActualDr);

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure,
                    "spAddBankIntegration", sqlParams));
            }
            catch (Exception) { throw; }
        }
        #endregion

        #region bank import ,voucher print
        /// <summary>
        /// Sends the same 38 parameters, to the same procedure, as AddBankNlEntries. The difference
        /// is that NlSubJrnlNo is not recalculated, so the caller must assign the serial for each
        /// imported line before calling.
        /// </summary>
        public int AddBankImportEntries(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] sqlParams = new SqlParameter[38];
                sqlParams[0] = new SqlParameter("@NlJrnlNo", NlJrnlNo);
                // The serial is taken as it stands on the instance. Two calls without changing it
                // send the same serial.
                sqlParams[1] = new SqlParameter("@NlSubJrnlNo", NlSubJrnlNo);
                sqlParams[2] = new SqlParameter("@NlAccCode", NlAccCode);
                sqlParams[3] = new SqlParameter("@AnalCode", AnalCode);
                sqlParams[4] = new SqlParameter("@Anal1Code", Anal1Code);
                sqlParams[5] = new SqlParameter("@Anal2Code", Anal2Code);
                sqlParams[6] = new SqlParameter("@Anal3Code", Anal3Code);
                sqlParams[7] = new SqlParameter("@CurDebit", CurDebit);
                sqlParams[8] = new SqlParameter("@CurCredit", CurCredit);
                sqlParams[9] = new SqlParameter("@Amount", Amount);
                sqlParams[10] = new SqlParameter("@VatCode", VatCode);
                sqlParams[11] = new SqlParameter("@Narration", Narration);
                sqlParams[12] = new SqlParameter("@SLNarration", SLNarration);
                sqlParams[13] = new SqlParameter("@Folio", Folio);
                sqlParams[14] = new SqlParameter("@ClearDate", ClearDate);
                sqlParams[15] = new SqlParameter("@FCClearDate", FCClearDate);
                sqlParams[16] = new SqlParameter("@VatAmount", VatAmount);
                sqlParams[17] = new SqlParameter("@FCDebit", FCDebit);
                sqlParams[18] = new SqlParameter("@FCCredit", FCCredit);
                sqlParams[19] = new SqlParameter("@FCVatAmount", FCVatAmount);
                sqlParams[20] = new SqlParameter("@ExchangeRate", ExchangeRate);
                sqlParams[21] = new SqlParameter("@CurrencyCode", CurrencyCode);
                sqlParams[22] = new SqlParameter("@FIsCleared", FIsCleared);
                sqlParams[23] = new SqlParameter("@FIsDeleted", FIsDeleted);
                sqlParams[24] = new SqlParameter("@FIsExported", FIsExported);
                sqlParams[25] = new SqlParameter("@SpareField", SpareField);
                sqlParams[26] = new SqlParameter("@SpareText", SpareText);
                sqlParams[27] = new SqlParameter("@UserId", GlobalVeriables.UserID);
                sqlParams[28] = new SqlParameter("@ModifiedOn", ModifiedOn);
                sqlParams[29] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                sqlParams[30] = new SqlParameter("@FIsFcCleared", FIsFcCleared);
                sqlParams[31] = new SqlParameter("@FIsForex", FIsForex);
                sqlParams[32] = new SqlParameter("@FIsHeaderAccount", FIsHeaderAccount);
                sqlParams[33] = new SqlParameter("@FIsReversed", FIsReversed);
                sqlParams[34] = new SqlParameter("@FIsVatReconciled", FIsVatReconciled);
                sqlParams[35] = new SqlParameter("@FIsSpareField", FIsSpareField);
                sqlParams[36] = new SqlParameter("@ModuleType", GlobalVeriables.ModuleType);
                sqlParams[37] = new SqlParameter("@Tranform", TranFrom);

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure,
                    "spAddBankNLTranDetails", sqlParams));
            }
            catch (Exception) { throw; }
        }
        #endregion

        #region Template
        /// <summary>
        /// Inserts a template header through spTemplateJournalHeadEntry on the caller's
        /// transaction. The record holds the active period range, the last posting date, period and
        /// year, and the periodic, reversing and stored flags that the template listing filters on.
        /// </summary>
        public int AddTemplateJournalHeadEntry(SqlTransaction trans)
        {
            try
            {
                {
                    // The 15 slots match the 15 assignments below. The extra inner braces only
                    // scope the array.
                    SqlParameter[] sqlParams = new SqlParameter[15];
                    sqlParams[0] = new SqlParameter("@StrTemplCode", StrTemplCode);
                    sqlParams[1] = new SqlParameter("@StrTemplName", StrTemplName);
                    sqlParams[2] = new SqlParameter("@IntStartPeriod", IntStartPeriod);
                    sqlParams[3] = new SqlParameter("@IntStartYear", IntStartYear);
                    sqlParams[4] = new SqlParameter("@IntEndPeriod", IntEndPeriod);
                    sqlParams[5] = new SqlParameter("@IntEndYear", IntEndYear);
                    sqlParams[6] = new SqlParameter("@DatLastPostDate", DatLastPostDate);
                    sqlParams[7] = new SqlParameter("@IntLastPostPeriod", IntLastPostPeriod);
                    sqlParams[8] = new SqlParameter("@IntLastPostYear", IntLastPostYear);
                    sqlParams[9] = new SqlParameter("@UserId", GlobalVeriables.UserID);
                    sqlParams[10] = new SqlParameter("@ModifiedOn", ModifiedOn);
                    sqlParams[11] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                    sqlParams[12] = new SqlParameter("@FIsPeriodic", FIsPeriodic);
                    sqlParams[13] = new SqlParameter("@FIsReversing", FIsReversing);
                    sqlParams[14] = new SqlParameter("@FIsStoredJrnl", FIsStoredJrnl);


                    return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure,
                        "spTemplateJournalHeadEntry", sqlParams));

                }
            }
            catch (Exception) { throw; }

        }

        /// <summary>
        /// Inserts one template line through spAddTemplateTranDetails. Unlike AddNlEntries, the
        /// serial is not computed here. TempSubNo must already hold it, for example from
        /// TemplateNoIncreament using the same template code and transaction.
        /// </summary>
        public int AddTemplateNlEntries(SqlTransaction trans)
        {
            try
            {
                {
                    SqlParameter[] sqlParams = new SqlParameter[17];

                    sqlParams[0] = new SqlParameter("@StrTemplCode", StrTemplCode);
                    sqlParams[1] = new SqlParameter("@TempSubNo", TempSubNo);
                    sqlParams[2] = new SqlParameter("@NlAccCode", NlAccCode);
                    sqlParams[3] = new SqlParameter("@AnalCode", AnalCode);
                    sqlParams[4] = new SqlParameter("@Anal1Code", Anal1Code);
                    sqlParams[5] = new SqlParameter("@Anal2Code", Anal2Code);
                    sqlParams[6] = new SqlParameter("@Anal3Code", Anal3Code);
                    sqlParams[7] = new SqlParameter("@CurDebit", CurDebit);
                    sqlParams[8] = new SqlParameter("@CurCredit", CurCredit);
                    sqlParams[9] = new SqlParameter("@Amount", Amount);
                    sqlParams[10] = new SqlParameter("@Narration", Narration);
                    sqlParams[11] = new SqlParameter("@UserId", GlobalVeriables.UserID);
                    sqlParams[12] = new SqlParameter("@ModifiedOn", ModifiedOn);
                    sqlParams[13] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                    sqlParams[14] = new SqlParameter("@Folio", Folio);
                    // IsEdit is passed to the procedure, which makes the edit-or-insert decision
                    // itself.
                    sqlParams[15] = new SqlParameter("@IsEdit", IsEdit);
                    // The VAT code goes under a different parameter name than in the journal line
                    // procedures.
                    sqlParams[16] = new SqlParameter("@strVATCode", VatCode);
                    

                    return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure,
                        "spAddTemplateTranDetails", sqlParams));
                }
            }
            catch (Exception) { throw; }

        }
#endregion
        #region ***FETCH DATA FROM DATABASE***

        #region  Jrnl Auto Increment Code
        /// <summary>
        /// Computes the next NL journal number inside the caller's transaction as one more than the
        /// largest of three values: the header table maximum, the stored last number in
        /// tblNLOptions, and the line table maximum. For example, header max 120, options 118 and
        /// line max 121 give 122. With all three empty or NULL the result is 1.
        /// </summary>
        public decimal NlJrnlNoAutoIncreament(SqlTransaction tran)
        {
            try
            {
                decimal NlJrnlNoJE, NlJrnlNoNL, NlJrnlDescHead;
                string SqlNLOptions = string.Empty;
                string SqlTransactionTable = string.Empty;
                string SqlJournalTable = string.Empty;

                // The maximum is read within the caller's transaction, so a header this posting
                // has just inserted is included.
                SqlJournalTable = "select max(curNlJrnlNo) from tblJournalDescHead";
                DataSet dsJournalTable = SqlHelper.ExecuteDataset(tran, CommandType.Text, SqlJournalTable);

                // MAX over an empty table still returns one row, with a NULL value. Its ToString
                // is empty, so the value is treated as 0 instead of reaching Convert.ToDecimal.
                if (dsJournalTable.Tables[0].Rows[0][0].ToString() == "")
                    NlJrnlDescHead = 0;
                else
                    NlJrnlDescHead = Convert.ToDecimal(dsJournalTable.Tables[0].Rows[0][0].ToString());

                // This query has no aggregate, so tblNLOptions must contain at least one row; only
                // the first row's value is used.
                SqlNLOptions = "Select curLastJrnlNo from tblNLOptions";
                DataSet dsNLOptions = SqlHelper.ExecuteDataset(tran, CommandType.Text, SqlNLOptions);

                if (dsNLOptions.Tables[0].Rows[0][0].ToString() == "")
                    NlJrnlNoJE = 0;
                else
                    NlJrnlNoJE = Convert.ToDecimal(dsNLOptions.Tables[0].Rows[0][0].ToString());

                SqlTransactionTable = "Select max(curNlJrnlNo) from tblNlTran";
                DataSet dsTransactionTable = SqlHelper.ExecuteDataset(tran, CommandType.Text, SqlTransactionTable);

                if (dsTransactionTable.Tables[0].Rows[0][0].ToString() == "")
                    NlJrnlNoNL = 0;
                else
                    NlJrnlNoNL = Convert.ToDecimal(dsTransactionTable.Tables[0].Rows[0][0].ToString());

                // Taking the largest of the three keeps the new number above any number already
                // present in any of the three sources.
                return Math.Max(Math.Max(NlJrnlNoJE, NlJrnlNoNL) ,NlJrnlDescHead) + 1;
            }
            #endregion
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Returns one more than the highest curSLJrnlNo recorded in journal headers, read within
        /// the caller's transaction. For example, a maximum of 45 gives 46.
        /// </summary>
        public decimal PLJrnlAutoIncrement(SqlTransaction tran)
        {
            try
            {
                decimal NlJrnlNo, PlJrnlNoNL;
                PlJrnlNoNL = 0;

                string QrPlJrnlNoNl = "select max(curSLJrnlNo) from tblJournalDescHead";
                object maxSlJrnlNo = SqlHelper.ExecuteScalar(tran, CommandType.Text, QrPlJrnlNoNl);
                // ExecuteScalar results are checked for both null and DBNull, so an empty table or
                // an all-NULL column becomes 0.
                PlJrnlNoNL = (maxSlJrnlNo == null || maxSlJrnlNo == DBNull.Value) ? 0 : Convert.ToDecimal(maxSlJrnlNo);

                // A maximum of 0, including the empty case, yields 1. Every other maximum is
                // simply incremented.
                if (PlJrnlNoNL == 0)
                    NlJrnlNo = 1;
                else
                    NlJrnlNo = PlJrnlNoNL + 1;

                return NlJrnlNo;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Function To fetch the No of sub Journal
        /// <summary>
        /// Returns the next line serial for a journal: max(lngJrnlSlNo) + 1 within that journal, or
        /// 1 when the journal has no lines yet. The decimal argument is compared against
        /// curNlJrnlNo, so callers pass the journal number, as AddNlEntries does with NlJrnlNo.
        /// </summary>
        public decimal NlSubJrnlNoIncreament(decimal NlSubJrnlNo, SqlTransaction tran)
        {
            try
            {
                decimal NlSubJrnlNoNL;

                // The journal number is written into the SQL text with decimal.ToString, so the
                // caller's whole-number value appears as it is formatted.
                string SqlTransactionTable = "Select max(lngJrnlSlNo) from tblNlTran where curNlJrnlNo=" + NlSubJrnlNo.ToString();

                DataSet dsTransactionTable = SqlHelper.ExecuteDataset(tran, CommandType.Text, SqlTransactionTable);

                // No lines for this journal give a NULL maximum, whose text is empty. That starts
                // the serial at 1.
                if (dsTransactionTable.Tables[0].Rows[0][0].ToString() == "")
                    NlSubJrnlNoNL = 1;
                else
                    NlSubJrnlNoNL = Convert.ToDecimal(dsTransactionTable.Tables[0].Rows[0][0].ToString()) + 1;

                return NlSubJrnlNoNL;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Returns the next serial within a template: max(lngSerialNo) + 1 for rows with the given
        /// code, or 1 when the template has no detail rows. A null code is sent as an empty string.
        /// </summary>
        public int TemplateNoIncreament(string tempCode, SqlTransaction tran)
        {
            try
            {
                int SerialNoNL;

                string Qry = "Select max(lngSerialNo) from tblTemplDetail where strTemplCode=@TemplCode";

                DataSet dsSerialTable = SqlHelper.ExecuteDataset(tran, CommandType.Text, Qry, new SqlParameter("@TemplCode", tempCode ?? string.Empty));

                // A null DataSet from the helper is treated the same as an empty template and also
                // yields 1.
                if (dsSerialTable == null || dsSerialTable.Tables[0].Rows[0][0].ToString() == "")
                    SerialNoNL = 1;
                else
                    SerialNoNL = Convert.ToInt32(dsSerialTable.Tables[0].Rows[0][0].ToString()) + 1;

                return SerialNoNL;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Get Currency Symbol Based on CurCode
        /// <summary>
        /// Returns the currency symbol of the host currency named in tblNlOptions. It runs on the
        /// shared connection, outside any transaction.
        /// </summary>
        public string getCurrancycode()
        {
            try
            {
                // The equality subquery must return at most one row, so SQL Server raises an error
                // if tblNlOptions holds several host currency codes.
                string sqlcurrency = "select strCursymbl from tblCurrencyMaster where " +
                                     "strCurCode=(select strHostCurcode from tblNlOptions)";

                // The scalar result is converted with ToString directly, so a matching currency
                // row is expected.
                string CurSymbol = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlcurrency).ToString();

                return CurSymbol;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region Get Cust supp email id
        /// <summary>
        /// Returns the e-mail stored for an account code. The module type chooses the master table:
        /// SO, IN and SL read tblCustomerMaster, and every other module reads tblPLCustomerMaster.
        /// Both tables are keyed by strCustCode.
        /// </summary>
        public string getCustSuppEmailId(string Account)
        {
            try
            {
                string Query = "";
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SL")
                {
                    Query = "select strEMail from tblCustomerMaster where strCustCode = @Account";
                }
                else
                {
                    Query = "select strEMail from tblPLCustomerMaster where strCustCode = @Account";
                }
                // A null account is sent as an empty string. The result is converted with
                // ToString, so a matching row is expected.
                string EmailId = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, Query, new SqlParameter("@Account", Account ?? string.Empty)).ToString();
                return EmailId;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region Get Cust supp Telephone no
        /// <summary>
        /// Uses the same module-based table choice as getCustSuppEmailId, but returns
        /// strTelephoneNo. The local is still called EmailId.
        /// </summary>
        public string getCustSuppTelephoneNo(string Account)
        {
            try
            {
                string Query = "";
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SL")
                {
                    Query = "select strTelephoneNo from tblCustomerMaster where strCustCode = @Account";
                }
                else
                {
                    Query = "select strTelephoneNo from tblPLCustomerMaster where strCustCode = @Account";
                }

                string EmailId = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, Query, new SqlParameter("@Account", Account ?? string.Empty)).ToString();

                return EmailId;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region Get Currency Symbol
        /// <summary>
        /// Returns the symbol for an explicit currency code. The overload without arguments always
        /// uses the host currency instead.
        /// </summary>
        public string getCurrancycode(string Currency)
        {
            try
            {
                string sqlcurrency = "select strCursymbl from tblCurrencyMaster where " +
                                    "strCurCode=@Currency";

                string CurSymbol = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlcurrency, new SqlParameter("@Currency", Currency ?? string.Empty)).ToString();

                return CurSymbol;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Get currency Symbol 
        /// <summary>
        /// Returns the symbol of the currency recorded against a customer code in the named table.
        /// Table names cannot be SQL parameters, so tblName is concatenated into the query text.
        /// The table must have strCustCode and strCurCode columns.
        /// </summary>
        public string getFCCurrancycode(string tblName,string custCode)
        {
            try
            {
                string sqlcurrency = "select strCursymbl from tblCurrencyMaster where strCurCode=(select strCurCode from "+ tblName + " where strCustCode=@CustCode)";

                string CurSymbol = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlcurrency, new SqlParameter("@CustCode", custCode ?? string.Empty)).ToString();

                return CurSymbol;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region Function for get NLsetting  Data
        /// <summary>
        /// Copies four settings from the first tblNLOptions row into GlobalVeriables:
        /// multi-currency flag, host currency code, company registration number and VAT
        /// registration number. When the table has no rows, the globals keep their previous values.
        /// </summary>
        public void bindGlobalValues()
        {

            DataSet dsNlSettings = getNLSettings();
            if (dsNlSettings.Tables[0].Rows.Count > 0)
            {
                // Convert.ToBoolean needs a non-NULL fIsReqMultiCur value. The three
                // Convert.ToString calls below turn a NULL column into an empty string.
                GlobalVeriables.IsMultiCurrency = Convert.ToBoolean(dsNlSettings.Tables[0].Rows[0]["fIsReqMultiCur"]);
                GlobalVeriables.gstrHostCurCode = Convert.ToString(dsNlSettings.Tables[0].Rows[0]["strHostCurCode"]);
                GlobalVeriables.CompRegNo = Convert.ToString(dsNlSettings.Tables[0].Rows[0]["strCompanyRegNo"]);
                GlobalVeriables.VATRegNo = Convert.ToString(dsNlSettings.Tables[0].Rows[0]["strVatRegNo"]);
            }
        }
        #endregion
        #region Get Currency Symbol

        /// <summary>
        /// Transaction-bound version of the host currency symbol lookup. It runs on the caller's
        /// transaction, so it sees uncommitted changes to tblNlOptions made there.
        /// </summary>
        public string getCurrancycode(SqlTransaction tran)
        {
            string sqlcurrency = "select strCursymbl from tblCurrencyMaster where strCurCode=(select strHostCurcode from tblNlOptions)";

            string CurSymbol = SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlcurrency).ToString();

            return CurSymbol;
        }
        #endregion
        #region Get Current Period
        /// <summary>
        /// Returns the current period and year, as intCrntPeriod and intCrntYear, read on the
        /// caller's transaction.
        /// </summary>
        public DataSet getPeriod(SqlTransaction tran)
        {
            string Qry = "select intCrntPeriod, intCrntYear from tblNlOptions";
            return SqlHelper.ExecuteDataset(tran, CommandType.Text, Qry);
        }

        /// <summary>
        /// Same query on the shared connection, for callers outside a posting.
        /// </summary>
        public DataSet getPeriod()
        {
            string Qry = "select intCrntPeriod, intCrntYear from tblNlOptions";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry);
        }
        #endregion
        #region Get Period Information(No of role over period count)
        /// <summary>
        /// Returns the number of periods configured per year. The value goes through ToString and
        /// then Convert.ToInt32, so the column must hold an integer.
        /// </summary>
        public int getNoOfPeriods()
        {
            string Qry = "select intNoOfPeriods from tblNlOptions ";
            return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, Qry).ToString());
        }
        #endregion
        #region Get Analysis Info
        /// <summary>
        /// Returns the three analysis segment sizes used to split or validate analysis codes, read
        /// on the caller's transaction.
        /// </summary>
        public DataSet GetJournalInfoToBind(SqlTransaction tran)
        {
            string Qry = "Select intNlAnalCode1Size,intNlAnalCode2Size,intNlAnalCode3Size from tblNlOptions";

            return SqlHelper.ExecuteDataset(tran, CommandType.Text, Qry);
        }
        public DataSet GetJournalInfoToBind()
        {
            string Qry = "Select intNlAnalCode1Size,intNlAnalCode2Size,intNlAnalCode3Size from tblNlOptions";

            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry);
        }
        /// <summary>
        /// Returns the three analysis sub-codes recorded for a combined analysis code. A null code
        /// is sent as an empty string, which yields the row stored under an empty code, if any.
        /// </summary>
        public DataSet GetAnalInfo(string NlAnalCode, SqlTransaction tran)
        {
            string Qry = "Select strAnal1Code,strAnal2Code,strAnal3Code from tblNlAnalysisMaster where strAnalCode=@AnalCode";

            return SqlHelper.ExecuteDataset(tran, CommandType.Text, Qry, new SqlParameter("@AnalCode", NlAnalCode ?? string.Empty));
        }

        #endregion

        #region  Get Description
        /// <summary>
        /// The argument is an account code matched against strNLAccCode, despite its name. The
        /// method returns that account's name, read on the caller's transaction.
        /// </summary>
        public string GetDescription(string Description, SqlTransaction tran)
        {
            string Qry = "Select strNLAccName from tblAccountMaster where strNLAccCode=@AccCode";
            string NlAccDesc = SqlHelper.ExecuteScalar(tran, CommandType.Text, Qry, new SqlParameter("@AccCode", Description ?? string.Empty)).ToString();

            return NlAccDesc;
        }
        /// <summary>
        /// Same account-name lookup on the shared connection.
        /// </summary>
        public string GetDescription(string Description)
        {
            string Qry = "Select strNLAccName from tblAccountMaster where strNLAccCode=@AccCode";
            string NlAccDesc = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, Qry, new SqlParameter("@AccCode", Description ?? string.Empty)).ToString();

            return NlAccDesc;
        }
        #endregion
        #region Grid Fill
        /// <summary>
        /// Returns every row of tblMapPeriod with no filter applied in the query.
        /// </summary>
        public DataSet getPeriodMappingDetl()
        {
            Int32 Year = GlobalVeriables.curYear;
            string Qry = "select * from tblMapPeriod";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry);
        }
        #endregion
        #region Get NL Settings
        /// <summary>
        /// Returns the whole tblNLOptions table. bindGlobalValues reads its first row.
        /// </summary>
        public DataSet getNLSettings()
        {
            string QrySetting = "select * from tblNLOptions";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, QrySetting);
        }
        #endregion
        #region Get MIN & MAX Period
        /// <summary>
        /// Returns the earliest and latest year and period found in the SL or PL transaction
        /// headers, chosen by module type. Other module types leave the query text empty. The four
        /// aggregates are computed independently: rows for period 10 of 2023 and period 2 of 2024
        /// give FromYear 2023 and FromPeriodNo 2.
        /// </summary>
        public DataSet getMINMAXPeriods()
        {
            string Qry = string.Empty;
            if (GlobalVeriables.ModuleType == "SL")
            {
                Qry = @"SELECT MIN(intYearNo) AS FromYear,MAX(intYearNo) AS ToYear,MIN(sngPeriod) AS FromPeriodNo,MAX(sngPeriod) AS ToPeriodNo FROM tblTranHeader";
            }
            else if (GlobalVeriables.ModuleType == "PL")
            {
                Qry = @"SELECT MIN(intYearNo) AS FromYear,MAX(intYearNo) AS ToYear,MIN(sngPeriod) AS FromPeriodNo,MAX(sngPeriod) AS ToPeriodNo FROM tblPLTranHeader";
            }
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry);
        }

        /// <summary>
        /// Same ranges, limited to one customer or supplier code. The account parameter is supplied
        /// even when no table was chosen.
        /// </summary>
        public DataSet getMINMAXPeriodsForAccount(string Account)
        {
            string Qry = string.Empty;
            if (GlobalVeriables.ModuleType == "SL")
            {
                Qry = "SELECT MIN(intYearNo) AS FromYear,MAX(intYearNo) AS ToYear,MIN(sngPeriod) AS FromPeriodNo,MAX(sngPeriod) AS ToPeriodNo FROM tblTranHeader " +
                    "where strCustCode = @Account";
            }
            else if (GlobalVeriables.ModuleType == "PL")
            {
                Qry = "SELECT MIN(intYearNo) AS FromYear,MAX(intYearNo) AS ToYear,MIN(sngPeriod) AS FromPeriodNo,MAX(sngPeriod) AS ToPeriodNo FROM tblPLTranHeader " +
                    "where strCustCode = @Account";
            }
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, new SqlParameter("@Account", Account ?? string.Empty));
        }
        #endregion

        #region Fill for Edit
        //Fetch the Details to Fill Into the Jornal Entry Form
        public void getJournalDetails(decimal NLJrnlNo, out DataSet dsNLTranDetails, out DataSet dsNLDescHead)
        {
            // Loads one journal's header and lines for editing, both through one transaction on a
            // new connection. Lines are ordered by lngJrnlSlNo, so they appear in the order they
            // were posted.
            try
            {
                using (SqlConnection cnn = Connection.getDbConn())
                {
                    cnn.Open();
                    SqlTransaction tran = cnn.BeginTransaction("Rollback");
                    
                    string SqlJournalEntry = string.Empty;
                    string SqlTransactionTable = string.Empty;

                    // The journal number is written into both queries as text from
                    // decimal.ToString.
                    SqlJournalEntry = "select * from tblJournalDescHead where curNlJrnlNo=" + NLJrnlNo.ToString();
                    SqlTransactionTable = "select * from tblNLTran where curNlJrnlNo=" + NLJrnlNo.ToString() + " order BY lngJrnlSlNo";

                    dsNLDescHead = SqlHelper.ExecuteDataset(tran, CommandType.Text, SqlJournalEntry);
                    dsNLTranDetails = SqlHelper.ExecuteDataset(tran, CommandType.Text, SqlTransactionTable);

                    // If either read throws, Commit is skipped and the using block disposes the
                    // connection, which ends the uncommitted transaction. On success the explicit
                    // Close and Dispose calls come before the using block's own disposal.
                    tran.Commit();
                    cnn.Close();
                    cnn.Dispose();
                    tran.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Fetching of Data For journalList
        /// <summary>
        /// Lists every journal header for a picker. The period is formatted as a two-digit period,
        /// a slash and the year. For period 5 of 2024, STR(5,2) gives " 5", LTRIM gives "5",
        /// prefixing gives "05", and RIGHT keeps "05", producing "05/2024". Period 12 gives "012",
        /// which becomes "12".
        /// </summary>
        public DataSet getJournalList()
        {
            try
            {
                string Qry = @"SELECT curNlJrnlNo as Journal, RIGHT('0' + LTRIM(STR(intTranPeriod, 2)), 2) + '/' + RTRIM(LTRIM(STR(intTranYear))) AS Period, 
                             datTranDate AS Date,strNlJrnlDesc as Description FROM tblJournalDescHead ";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry);
            }
            catch (Exception) { throw; }
        }
        #endregion

        #region Fetching of Data For JournalTemplateList
        /// <summary>
        /// Lists every template with its code as Name and its name as Description.
        /// </summary>
        public DataSet getTemplateList()
        {
            try
            {
                string Qry = @" SELECT  strTemplCode as Name,strTemplName as Description FROM tblTemplHeader";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry);
            }
            catch (Exception) { throw; }
        }

        #endregion

        #region Function To fetch all the Details of Journal Template
        /// <summary>
        /// Returns header and detail rows for templates whose codes fall between TemplateFrom and
        /// TemplateTo, both ends included, using the column's string comparison. Passing false for
        /// an include flag restricts results to templates where that flag is 0. Passing true adds
        /// no condition, so both kinds are returned.
        /// </summary>
        public DataSet getTemplateListingDetails(string TemplateFrom, string TemplateTo,bool isPeriodicInclude,bool isReversingInclude)
        {
            try
            {
                DataSet ds = null;
                string Qry = string.Empty;
                Qry = "select *,tblTemplHeader.strTemplCode as TemplateName from tblTemplHeader,tblTemplDetail where tblTemplDetail.strTemplCode = tblTemplHeader.strTemplCode and tblTemplHeader.strTemplCode BETWEEN @TemplateFrom and @TemplateTo";
                if(!isPeriodicInclude)
                {
                    // Reaching this point means isPeriodicInclude is false, so the appended value
                    // is always 0.
                    Qry = Qry + " and fIsPeriodic  = " + Convert.ToInt32(isPeriodicInclude) + " ";
                }
                if(!isReversingInclude)
                {
                    Qry = Qry + " and fIsReversing = " + Convert.ToInt32(isReversingInclude) + " ";
                }
                    // Ordering by template code keeps each template's lines together in the
                    // listing.
                    Qry = Qry + " order by tblTemplHeader.strTemplCode";
                ds=SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry,
                    new SqlParameter("@TemplateFrom", TemplateFrom ?? string.Empty),
                    new SqlParameter("@TemplateTo", TemplateTo ?? string.Empty));
                // Normalises the debit and credit columns in memory before the rows are returned;
                // the database is not changed.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // A NULL column's text is empty, so missing amounts become 0.00.
                        if (dr["CurDr"].ToString() == null || dr["CurDr"].ToString() == "")
                        {
                            dr["CurDr"] = 0.00m;
                        }
                        else
                        {
                            // Rounds to two places with halves away from zero. For example, 10.125
                            // becomes 10.13 and -10.125 becomes -10.13.
                            dr["CurDr"] = Math.Round(Convert.ToDecimal(dr["CurDr"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }

                        if (dr["CurCr"].ToString() == null || dr["CurCr"].ToString() == "")
                        {
                            dr["CurCr"] = 0.00m;
                        }
                        else
                        {
                            dr["CurCr"] = Math.Round(Convert.ToDecimal(dr["CurCr"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        
                    }
                }
               
                return ds;
            }
            catch (Exception) { throw; }
        }
        #endregion
        #region Function To fetch all the Details of Journal Template
        /// <summary>
        /// Loads one template's header and its detail lines, ordered by lngSerialNo, through one
        /// transaction on its own connection. It follows the same pattern as getJournalDetails, but
        /// binds the code as a parameter.
        /// </summary>
        public void getTemplateDetails(string TemplateName,out DataSet dsTempDetails, out DataSet dsTempHeader)
        {
                try
                {
                    using (SqlConnection cnn = Connection.getDbConn())
                    {
                        cnn.Open();
                        SqlTransaction tran = cnn.BeginTransaction("Rollback");
                        string SqlTemplEntry = string.Empty;
                        string SqlTemplateTable = string.Empty;

                        SqlTemplEntry = "select * from tblTemplHeader where strTemplCode=@TemplCode";
                        SqlTemplateTable = "select * from tblTemplDetail where strTemplCode=@TemplCode order by lngSerialNo";

                        dsTempHeader = SqlHelper.ExecuteDataset(tran, CommandType.Text, SqlTemplEntry, new SqlParameter("@TemplCode", TemplateName ?? string.Empty));
                        dsTempDetails = SqlHelper.ExecuteDataset(tran, CommandType.Text, SqlTemplateTable, new SqlParameter("@TemplCode", TemplateName ?? string.Empty));

                        // If a read fails, Commit is skipped and disposing the connection in the
                        // using block ends the transaction.
                        tran.Commit();
                        cnn.Close();
                        cnn.Dispose();
                        tran.Dispose();
                    }

                }
                catch (Exception ex)
                {
                    throw ex;
                }
        }
        #endregion
        #region Journal Delete
        /// <summary>
        /// Deletes a template's header and detail rows on the caller's transaction, so both
        /// deletions are committed or rolled back together by the caller.
        /// </summary>
        public void deleteJournalTemplate(SqlTransaction tran, string TemplateName)
        {
            try
            {
                string sqlHeader = string.Empty;
                string sqlDetail = string.Empty;


                sqlHeader = "delete tblTemplHeader where strTemplCode=@TemplCode";
                sqlDetail = "delete tblTemplDetail where strTemplCode=@TemplCode";
                

                // ExecuteScalar is used for the DELETE, and the converted result is discarded;
                // only the deletion itself has an effect.
                Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlHeader, new SqlParameter("@TemplCode", TemplateName ?? string.Empty)));
                Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlDetail, new SqlParameter("@TemplCode", TemplateName ?? string.Empty)));
            }
            
            catch (Exception) { throw; }
        }
        #endregion
        #region Function To get Journal based
        /// <summary>
        /// Returns the header row for a journal number given as text. The number is bound as a
        /// string parameter, and a null number is sent as an empty string.
        /// </summary>
        public DataSet getNlJornaldetails(string NLJournalNo)
        {
            try
            {
                string str = string.Empty;
                str = "Select * from tblJournalDescHead where curNlJrnlNo=@NlJrnlNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str, new SqlParameter("@NlJrnlNo", NLJournalNo ?? string.Empty));
            }
            catch (Exception)
            { 
                throw; 
            }

        }
        #endregion
        #region Function To get Template Description
        /// <summary>
        /// Returns a template's name, or an empty string when the code matches no header.
        /// </summary>
        public string getTempDescription(string TempName)
        {
            try
            {
                string strTemp=string.Empty;
                DataSet dsTemp = null;
                string Qry = string.Empty;
                Qry = "select * from tblTemplHeader where strTemplCode = @TemplCode";

                dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, new SqlParameter("@TemplCode", TempName ?? string.Empty));
                if (dsTemp != null)
                {
                    if (dsTemp.Tables[0].Rows.Count > 0)
                    {
                        
                        strTemp = dsTemp.Tables[0].Rows[0]["strTemplName"].ToString();
                        
                    }
                }
                  
                return strTemp;

            }
            catch (Exception){throw;}
        }
        #endregion
        #region Function To check whether Journal is posted or not
        /// <summary>
        /// Reports whether a template has already been posted for a period. It takes the template's
        /// name and looks for a JE journal header with exactly that description in the given period
        /// and year. Template "Rent" with period 3 of 2024 returns true if such a header exists.
        /// Matching is by description text alone.
        /// </summary>
        public bool getTempPostedJournal(string TempName,int periodNo,int YearNo)
        {
            bool isExists = false;
            try
            {
                DataSet dsTemp = null;
                string Qry = string.Empty;
                string strJrnlDesc = string.Empty;

                Qry = "select * from tblTemplHeader where strTemplCode = @TemplCode";
                dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry, new SqlParameter("@TemplCode", TempName ?? string.Empty));
                // When the template code is not found, dsTemp keeps the empty header result, so
                // the check further down returns false.
                if (dsTemp != null && dsTemp.Tables[0].Rows.Count > 0)
                {
                    strJrnlDesc = dsTemp.Tables[0].Rows[0]["strTemplName"].ToString();
                    // Single quotes in the template name are doubled so the name stays inside its
                    // SQL string literal. Period and year are integers written directly into the
                    // text.
                    Qry = "select * from tblJournalDescHead where strNlJrnlDesc = '" + strJrnlDesc.ToString().Replace("'", "''") +"' and intTranPeriod = "+ periodNo +" and intTranYear = " + YearNo + " and strTranFrom = 'JE'";
                    dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Qry);
                }
                if (dsTemp != null)
                {
                    if (dsTemp.Tables[0].Rows.Count > 0)
                    {

                        isExists = true;

                    }
                    else { isExists = false; }
                }
                else { isExists = false; }

                return isExists;
               
            }
            catch (Exception){isExists = false;throw;}
        }
        #endregion

        #endregion

        #region ***ADJUSTMENTS FOR EDIT***

        #region ADJUSTMENTS FOR EDIT
        /// <summary>
        /// Deletes every line of one journal on the caller's transaction, leaving its header in
        /// place. It returns what ExecuteNonQuery reports.
        /// </summary>
        public int deleteNLTranEntries(SqlTransaction tran, decimal curNlJrnlNo)
        {
            try
            {
                string sqlEntry = "Delete from tblNLTran where curNlJrnlNo=" + curNlJrnlNo.ToString();
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlEntry));
            }
            catch (Exception) { throw; }

        }
        #endregion
        #region Reverse the summary table Entries
        /// <summary>
        /// Reverses the effect of an old journal on the three summary tables, then deletes its
        /// lines and header, inside the caller's transaction. Pass the rows as they were before the
        /// edit: the amounts come only from these DataTables, so running this twice for the same
        /// rows reverses them twice.
        /// </summary>
        public void UpdateJournalEditMode(SqlTransaction tran, string jrnlNo, DataTable dtOldHeaderTbl, DataTable dtOldDetailTbl)
        {
            string strQuery = "";
            try
            {

                // All lines share the header's month-end date, period and year. The date is
                // formatted for the datMonthEndDate comparison in tblDateSummary.
                string strEndDate = Convert.ToDateTime(dtOldHeaderTbl.Rows[0]["datMEndDate"]).ToString("yyyy/MM/dd");
                Int32 PeriodNo = Convert.ToInt32(dtOldHeaderTbl.Rows[0]["intTranPeriod"].ToString());

                Int32 YearNo = Convert.ToInt32(dtOldHeaderTbl.Rows[0]["intTranYear"].ToString());
                foreach (DataRow dr in dtOldDetailTbl.Rows)
                {
                    // Trimmed codes are used in the WHERE clauses, with single quotes doubled so
                    // the values stay inside their literals.
                    string NlAccCode=dr["strNlAccCode"].ToString().Trim().Replace("'", "''");
                    string Analysis=dr["strAnalCode"].ToString().Trim().Replace("'", "''");
                    Decimal dCubCr=0, dCurDr=0;
                    dCubCr = 0;
                    dCurDr = 0;
                    // The credit used is the local-currency credit when present and non-zero,
                    // otherwise the foreign-currency credit. For example, curCr 0 and curFCCr 50
                    // gives 50. The empty-text check comes first, so Convert.ToDecimal never sees
                    // DBNull.
                    if (dr["curCr"].ToString() != "" && Convert.ToDecimal(dr["curCr"]) != 0)
                    {
                        dCubCr = Convert.ToDecimal(dr["curCr"]);
                    }
                    else if (dr["curFCCr"].ToString() != "" && Convert.ToDecimal(dr["curFCCr"]) != 0)
                    {
                        dCubCr = Convert.ToDecimal(dr["curFCCr"]);
                    }


                    // The debit is chosen the same way, from curDr and then curFCDr. A line with
                    // neither gives 0.
                    if (dr["curDr"].ToString() != "" && Convert.ToDecimal(dr["curDr"]) != 0)
                    {
                        dCurDr = Convert.ToDecimal(dr["curDr"]);
                    }
                    else if (dr["curFCDr"].ToString() != "" && Convert.ToDecimal(dr["curFCDr"]) != 0)
                    {
                        dCurDr = Convert.ToDecimal(dr["curFCDr"]);
                    }
                    // A negative credit, or failing that a negative debit, is treated as an amount
                    // whose original posting lowered the totals. Its absolute value is therefore
                    // added back. For example, curCr -40 adds 40 to the stored credit totals.
                    if (dCubCr < 0)
                    {
                        dCubCr = Math.Abs(dCubCr);
                        dCurDr = Math.Abs(dCurDr);
                        // Each line touches three summaries. The date summary is matched by
                        // account, month-end date, year and analysis code. The period summary is
                        // matched by account, period, year and analysis code. The account summary
                        // is matched by account and year only, in its YTD columns. datModifiedOn
                        // is set to today's date.
                        strQuery = "update tblDateSummary set curCr=curCr + " + dCubCr.ToString() + ", curDr=curDr+" + dCurDr.ToString() + ",datModifiedOn='" + DateTime.Now.ToString("yyyy/MM/dd") + "' where strNLAccCode='" + NlAccCode + "' and datMonthEndDate='" + strEndDate + "' and intYearNo=" + YearNo.ToString() + " and strAnalCode ='" + Analysis + "'";
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery);
                        strQuery = "update tblPeriodSummary set curCr =curCr+" + dCubCr.ToString() + ", curDr=curDr+" + dCurDr.ToString() + ",datModifiedOn='" + DateTime.Now.ToString("yyyy/MM/dd") + "' where strNlAccCode='" + NlAccCode + "' and intPeriod=" + PeriodNo.ToString() + " and intYearNo=" + YearNo.ToString() + " and strAnalCode ='" + Analysis + "'";
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery);
                        strQuery = "update tblAccountSummary set curYTDCr = curYTDCr+" + dCubCr.ToString() + ",curYTDDr=curYTDDr+" + dCurDr.ToString() + ",datModifiedOn='" + DateTime.Now.ToString("yyyy/MM/dd") + "' where strNlAccCode='" + NlAccCode + "' and intYearNo=" + YearNo.ToString();
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery);
                    }
                    else if (dCurDr < 0)
                    {
                        // Same add-back as the branch above, reached when only the debit is
                        // negative.
                        dCubCr = Math.Abs(dCubCr);
                        dCurDr = Math.Abs(dCurDr);
                        strQuery = "update tblDateSummary set curCr=curCr + " + dCubCr.ToString() + ", curDr=curDr+" + dCurDr.ToString() + ",datModifiedOn='" + DateTime.Now.ToString("yyyy/MM/dd") + "' where strNLAccCode='" + NlAccCode + "' and datMonthEndDate='" + strEndDate + "' and intYearNo=" + YearNo.ToString() + " and strAnalCode ='" + Analysis + "'";
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery);
                        strQuery = "update tblPeriodSummary set curCr =curCr+" + dCubCr.ToString() + ", curDr=curDr+" + dCurDr.ToString() + ",datModifiedOn='" + DateTime.Now.ToString("yyyy/MM/dd") + "' where strNlAccCode='" + NlAccCode + "' and intPeriod=" + PeriodNo.ToString() + " and intYearNo=" + YearNo.ToString() + " and strAnalCode ='" + Analysis + "'";
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery);
                        strQuery = "update tblAccountSummary set curYTDCr = curYTDCr+" + dCubCr.ToString() + ",curYTDDr=curYTDDr+" + dCurDr.ToString() + ",datModifiedOn='" + DateTime.Now.ToString("yyyy/MM/dd") + "' where strNlAccCode='" + NlAccCode + "' and intYearNo=" + YearNo.ToString();
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery);
                    }
                   
                    else
                    {
                        // Ordinary non-negative amounts are subtracted from the same three
                        // summaries. For example, a line with curDr 250 and curCr 0 lowers curDr
                        // and curYTDDr by 250 and leaves the credits unchanged.
                        strQuery = "update tblDateSummary set curCr=curCr - " + dCubCr.ToString() + ", curDr=curDr-" + dCurDr.ToString() + ",datModifiedOn='" + DateTime.Now.ToString("yyyy/MM/dd") + "' where strNLAccCode='" + NlAccCode + "' and datMonthEndDate='" + strEndDate + "' and intYearNo=" + YearNo.ToString() + " and strAnalCode ='" + Analysis + "'";
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery);
                        strQuery = "update tblPeriodSummary set curCr =curCr-" + dCubCr.ToString() + ", curDr=curDr-" + dCurDr.ToString() + ",datModifiedOn='" + DateTime.Now.ToString("yyyy/MM/dd") + "' where strNlAccCode='" + NlAccCode + "' and intPeriod=" + PeriodNo.ToString() + " and intYearNo=" + YearNo.ToString() + " and strAnalCode ='" + Analysis + "'";
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery);
                        strQuery = "update tblAccountSummary set curYTDCr = curYTDCr-" + dCubCr.ToString() + ",curYTDDr=curYTDDr-" + dCurDr.ToString() + ",datModifiedOn='" + DateTime.Now.ToString("yyyy/MM/dd") + "' where strNlAccCode='" + NlAccCode + "' and intYearNo=" + YearNo.ToString();
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery);
                    }
                }


                //Delete the Journals  
                strQuery = "delete from tblNlTran where curNlJrnlNo='" + jrnlNo.Replace("'", "''") + "'";
                // The lines are deleted first, then the header, using the same quoted journal
                // number. Both deletions follow the summary reversal within one transaction.
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery);
                strQuery = "delete from tblJournalDescHead where curNlJrnlNo='" + jrnlNo.Replace("'", "''") + "'";
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery);

            }
            catch (Exception) { throw; }
        }
        #endregion
        #region Save For edit
        //Copy the old entries to the edited tables
        public void updateOldEntries(SqlConnection con, SqlTransaction tran, DataTable dtOldHeaderTbl, DataTable dtOldDetailTbl)
        {
            try
            {
                // Copies only when both the header and detail tables have rows. A header without
                // lines, or lines without a header, writes nothing.
                if (dtOldHeaderTbl.Rows.Count > 0 && dtOldDetailTbl.Rows.Count > 0)
                {
                    // Both bulk copies run on the caller's connection and transaction, which must
                    // belong together. The archive rows are therefore rolled back with the rest of
                    // the edit if the caller rolls back. KeepIdentity carries source identity
                    // values into the destination instead of letting it generate new ones.
                    using (SqlBulkCopy sbc = new SqlBulkCopy(con, SqlBulkCopyOptions.KeepIdentity, tran))
                    {
                        // The mappings are by name, so the source DataTable needs every mapped
                        // column. Tables loaded with select *, as getJournalDetails does, carry
                        // the stored column names.
                        sbc.DestinationTableName = "tblJournalDescHeadEdited";
                        sbc.ColumnMappings.Add("curNlJrnlNo", "curNlJrnlNo");
                        sbc.ColumnMappings.Add("strNlJrnlDesc", "strNlJrnlDesc");
                        sbc.ColumnMappings.Add("datTranDate", "datTranDate");
                        sbc.ColumnMappings.Add("datMEndDate", "datMEndDate");
                        sbc.ColumnMappings.Add("intTranPeriod", "intTranPeriod");
                        sbc.ColumnMappings.Add("intTranYear", "intTranYear");
                        sbc.ColumnMappings.Add("strTranFrom", "strTranFrom");
                        sbc.ColumnMappings.Add("strTranType", "strTranType");
                        sbc.ColumnMappings.Add("curSlJrnlNo", "curSlJrnlNo");
                        sbc.ColumnMappings.Add("intModuleId", "intModuleId");
                        sbc.ColumnMappings.Add("curSpareField", "curSpareField");
                        sbc.ColumnMappings.Add("strSpareText", "strSpareText");
                        sbc.ColumnMappings.Add("intRecSource", "intRecSource");
                        sbc.ColumnMappings.Add("strConvMethod", "strConvMethod");
                        sbc.ColumnMappings.Add("strUserId", "strUserId");
                        sbc.ColumnMappings.Add("datModifiedOn", "datModifiedOn");
                        sbc.ColumnMappings.Add("strVerNo", "strVerNo");
                        sbc.ColumnMappings.Add("fIsSpareField", "fIsSpareField");
                        // The DataTables are in memory, so this copy still works after
                        // UpdateJournalEditMode has deleted the database rows they came from.
                        sbc.WriteToServer(dtOldHeaderTbl);
                    }
                    using (SqlBulkCopy sbc = new SqlBulkCopy(con, SqlBulkCopyOptions.KeepIdentity, tran))
                    {
                        // The line archive uses the same column names in source and destination,
                        // including every flag and foreign-currency column.
                        sbc.DestinationTableName = "tblNLTranEdited";
                        sbc.ColumnMappings.Add("curNlJrnlNo", "curNlJrnlNo");
                        sbc.ColumnMappings.Add("lngJrnlSlNo", "lngJrnlSlNo");
                        sbc.ColumnMappings.Add("strNlAccCode", "strNlAccCode");
                        sbc.ColumnMappings.Add("strAnal1Code", "strAnal1Code");
                        sbc.ColumnMappings.Add("strAnal2Code", "strAnal2Code");
                        sbc.ColumnMappings.Add("strAnal3Code", "strAnal3Code");
                        sbc.ColumnMappings.Add("strAnalCode", "strAnalCode");
                        sbc.ColumnMappings.Add("curDr", "curDr");
                        sbc.ColumnMappings.Add("curCr", "curCr");
                        sbc.ColumnMappings.Add("curAmount", "curAmount");
                        sbc.ColumnMappings.Add("strVATCode", "strVATCode");
                        sbc.ColumnMappings.Add("strNarration", "strNarration");
                        sbc.ColumnMappings.Add("strSLNarration", "strSLNarration");
                        sbc.ColumnMappings.Add("strFolioNo", "strFolioNo");
                        sbc.ColumnMappings.Add("datClearDate", "datClearDate");
                        sbc.ColumnMappings.Add("datFCClearDate", "datFCClearDate");
                        sbc.ColumnMappings.Add("curVatAmount", "curVatAmount");
                        sbc.ColumnMappings.Add("curFCDr", "curFCDr");
                        sbc.ColumnMappings.Add("curFCCr", "curFCCr");
                        sbc.ColumnMappings.Add("curFCVatAmount", "curFCVatAmount");
                        sbc.ColumnMappings.Add("strCurrencyCode", "strCurrencyCode");
                        sbc.ColumnMappings.Add("curExchangeRate", "curExchangeRate");
                        sbc.ColumnMappings.Add("curSpareField", "curSpareField");
                        sbc.ColumnMappings.Add("strSpareText", "strSpareText");
                        sbc.ColumnMappings.Add("strUserId", "strUserId");
                        sbc.ColumnMappings.Add("datModifiedOn", "datModifiedOn");
                        sbc.ColumnMappings.Add("strVerNo", "strVerNo");
                        sbc.ColumnMappings.Add("fIsCleared", "fIsCleared");
                        sbc.ColumnMappings.Add("fIsDeleted", "fIsDeleted");
                        sbc.ColumnMappings.Add("fIsExported", "fIsExported");
                        sbc.ColumnMappings.Add("fIsFCCleared", "fIsFCCleared");
                        sbc.ColumnMappings.Add("fIsForex", "fIsForex");
                        sbc.ColumnMappings.Add("fIsHeaderAccount", "fIsHeaderAccount");
                        sbc.ColumnMappings.Add("fIsReversed", "fIsReversed");
                        sbc.ColumnMappings.Add("fIsSpareField", "fIsSpareField");
                        sbc.ColumnMappings.Add("fIsVatReconciled", "fIsVatReconciled");
                        sbc.WriteToServer(dtOldDetailTbl);
                    }
                }
            }
            catch (Exception) { throw; }
        }
        #endregion

        #endregion
        #region New journalNo Generation on edit
        /// <summary>
        /// Computes the next journal number the same way as NlJrnlNoAutoIncreament, but on its own
        /// connection and transaction, committed before returning. Nothing is written, so two calls
        /// before a journal is saved return the same number.
        /// </summary>
        public decimal JrnlAutoIncrement()
        {
            try
            {
                decimal NlJrnlNo, NlJrnlNoJE, NlJrnlNoNL,NlJrnlDescHead;
                NlJrnlNoJE = 0;
                NlJrnlNoNL = 0;
                string SqlNLOptions = string.Empty;
                string SqlTransactionTable = string.Empty;
                string SqlJournalTable = string.Empty;

                using (SqlConnection cnn = Connection.getDbConn())
                {
                    cnn.Open();
                    SqlTransaction tran = cnn.BeginTransaction("Rollback");


                    SqlJournalTable = "select max(curNlJrnlNo) from tblJournalDescHead";
                    DataSet dsJournalTable = SqlHelper.ExecuteDataset(tran, CommandType.Text, SqlJournalTable);

                    // An empty table yields a NULL maximum, whose text is empty, and is counted as
                    // 0.
                    if (dsJournalTable.Tables[0].Rows[0][0].ToString() == "")
                        NlJrnlDescHead = 0;
                    else
                        NlJrnlDescHead = Convert.ToDecimal(dsJournalTable.Tables[0].Rows[0][0].ToString());


                    // As in NlJrnlNoAutoIncreament, tblNLOptions must contain at least one row.
                    SqlNLOptions = "Select curLastJrnlNo from tblNLOptions";
                    DataSet dsNLOptions = SqlHelper.ExecuteDataset(tran, CommandType.Text, SqlNLOptions);

                    if (dsNLOptions.Tables[0].Rows[0][0].ToString() == "")
                        NlJrnlNoJE = 0;
                    else
                        NlJrnlNoJE = Convert.ToDecimal(dsNLOptions.Tables[0].Rows[0][0].ToString());

                    SqlTransactionTable = "Select max(curNlJrnlNo) from tblNlTran";
                    DataSet dsTransactionTable = SqlHelper.ExecuteDataset(tran, CommandType.Text, SqlTransactionTable);

                    if (dsTransactionTable.Tables[0].Rows[0][0].ToString() == "")
                        NlJrnlNoNL = 0;
                    else
                        NlJrnlNoNL = Convert.ToDecimal(dsTransactionTable.Tables[0].Rows[0][0].ToString());


                    // The transaction only wraps the three reads. It is committed before the
                    // result is computed outside the using block.
                    tran.Commit();
                    cnn.Close();
                    cnn.Dispose();
                    tran.Dispose();
                }
                // The largest of the three sources plus one. With all three empty the result is 1.
                NlJrnlNo = Math.Max(Math.Max(NlJrnlNoJE, NlJrnlNoNL),NlJrnlDescHead) + 1;
                return NlJrnlNo;
            }
            catch (Exception) { throw; }
        }
        #endregion
        /// <summary>
        /// Each instance creates its own Utils object when it is constructed.
        /// </summary>
        Utils objUtils = new Utils();

        

    }
}
