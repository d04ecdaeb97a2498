/*
 * Holds one flat record that serves sales-ledger and purchase-ledger transaction headers, their
 * invoice lines, invoice-to-payment links and stored invoice batches, and maps its properties onto
 * stored-procedure parameters through SqlHelper. Callers set the properties a call needs, then
 * call a write method with an open SqlTransaction. Each write builds a fresh SqlParameter array
 * and returns the count from SqlHelper.ExecuteNonQuery as an int. Journal, line and batch numbers
 * come from max queries over the header, detail and batch tables, run inside the caller's
 * transaction so they see rows it has already written. User ID, version number and, where it is
 * sent, module type come from GlobalVeriables rather than from the matching properties.
 */
using System;
using System.Linq;
using ZalmeNia.DataAccess;
using System.Data;
using System.Data.SqlClient;

namespace ZalmeNia.BussinessLogic
{
   /// <summary>
   /// One instance serves several roles, and each write method reads only its own subset of
   /// properties. Properties a method does not send keep their default values (0, null or
   /// DateTime.MinValue), so callers only need to fill the fields used by the procedure they call.
   /// </summary>
   internal class TranHeaderNInvoiceDetails
    {
        #region Datamember
        public decimal SLJrnlNo { get; set; }
        public decimal NLJrnlNo { get; set; }
        public string CustCode { get; set; }
        public DateTime TranDate { get; set; }
        public int Period { get; set; }
        public int YearNo { get; set; }
        public string VouchRef { get; set; }
        public string VouchDesc { get; set; }
        public string InvDocRef { get; set; }
        /// <summary>
        /// ExpEntryNo and DestCountry are sent only by AddTranHeader and AddPaymentTranHeader.
        /// AddPLTranHeader leaves them out.
        /// </summary>
        public string ExpEntryNo { get; set; }
        public string DestCountry { get; set; }
        public int PaytDays { get; set; }
        public DateTime DueDate { get; set; }
        public decimal SettleDiscAmount { get; set; }
        public decimal BasicPaytAmount { get; set; }
        public decimal TotalTranAmount { get; set; }
        /// <summary>
        /// AllocAmount and UnAdjustAmount are the amounts sent to every header insert, to
        /// updateTranHeader and to the link methods. In UpdateAdjustmentINVPayt they belong to the
        /// invoice side, and the Payt-prefixed properties hold the payment side.
        /// </summary>
        public decimal AllocAmount { get; set; }
        public decimal UnAdjustAmount { get; set; }
        public int PeriodCleared { get; set; }
        public int YearNoCleared { get; set; }
        public DateTime DateCleared { get; set; }
        public decimal OutStandAtStartOfPrd { get; set; }
        public decimal AllocAmountPY { get; set; }
        /// <summary>
        /// Sent by the header inserts and by UpdateTranHeadAddINVPayt and UpdateAdjustmentINVPayt.
        /// In the two link methods it goes alongside the allocation amounts of the same header.
        /// </summary>
        public decimal SelectedForPayment { get; set; }
        public decimal AmountForPayment { get; set; }
        public decimal AmendedPayment { get; set; }
        public decimal AmendedDisc { get; set; }
        public string ChequeNo { get; set; }

        public string PrimaryDocType { get; set; }
        public string SecondDocType { get; set; }
        public string TranType { get; set; }
        public string NLBankAccCode { get; set; }

        public string FolioRef { get; set; }
        public string FolioDesc { get; set; }
        /// <summary>
        /// The FC-prefixed amounts are the foreign-currency counterparts of the same-named home
        /// amounts. Each write method that sends an FC value also sends its home counterpart, so
        /// callers should fill both.
        /// </summary>
        public decimal FCSettleDiscAmount { get; set; }
        public decimal FCBasicPaytAmount { get; set; }
        public decimal FCTotalTranAmount { get; set; }
        public decimal FCAllocAmount { get; set; }
        public decimal FCUnAdjustAmount { get; set; }
        public decimal FCOutStandAtStartOfPrd { get; set; }

        public string CurrencyCode { get; set; }
        /// <summary>
        /// Sent by the header inserts and by StoreInvoices. This class does not convert any amount
        /// with it. Both the home and FC amounts are supplied by the caller.
        /// </summary>
        public decimal ExchangeRate { get; set; }
        public string ConvMethod { get; set; }
        public decimal SpareField { get; set; }
        public string SpareText { get; set; }
        public int RecSource { get; set; }

        /// <summary>
        /// None of the write methods read this property. They send GlobalVeriables.UserID instead,
        /// so setting it here has no effect on what is stored.
        /// </summary>
        public string UserID { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string VerNo { get; set; }

        /// <summary>
        /// The Fls-prefixed integers are flag values passed straight through as parameters. This
        /// class does not check their range; whatever the caller sets is sent as is.
        /// </summary>
        public int FlsBankReconciled { get; set; }
        public int FlsDeleted { get; set; }
        public int FlsDisputed { get; set; }
        public int FlsExported { get; set; }
        public int FlsForex { get; set; }
        public int FlsHidden { get; set; }
        public int FlsPostedToNL { get; set; }
        public int FlsPrintAd { get; set; }
        public int FlsReversed { get; set; }
        /// <summary>
        /// Only AddPaymentTranHeader and AddPLTranHeader send this flag. AddTranHeader leaves it
        /// out.
        /// </summary>
        public int FlsSelected { get; set; }
        public int FlsSpareField { get; set; }
        public string Notes { get; set; }
        public string ExtraRef { get; set; }
        public string PaymentRef { get; set; }
        public DateTime datINVDate { get; set; }
        public DateTime datPaytDate { get; set; }
        public decimal INVjrnlNo { get; set; }
        public decimal PaytJrnlNo { get; set; }
        public decimal CurAmount { get; set; }
        public decimal FcAmount { get; set; }
        public int flsLocked { get; set; }
        public string ModuleType { get; set; }

        public decimal SubSLJrnlNo { get; set; }
        /// <summary>
        /// BasicInvAmount, VATAmount and TotalInvAmount are per-line amounts. This class never
        /// computes one from another; each is sent exactly as set.
        /// </summary>
        public decimal BasicInvAmount { get; set; }
        public string VATCode { get; set; }
        public decimal VATAmount { get; set; }
        public decimal TotalInvAmount { get; set; }
        public string ProdGroupCode { get; set; }
        public string LocalAnalCode { get; set; }
        public string NLAccCode { get; set; }
        public string NLAnalCode { get; set; }
        public string NLAnalCode1 { get; set; }
        public string NLAnalCode2 { get; set; }
        public string NLAnalCode3 { get; set; }
        public string DorrevikDesc { get; set; }
        public decimal FCBasicInvAmount { get; set; }
        public decimal FCVATAmount { get; set; }
        public decimal FCTotalInvAmount { get; set; }
        public int FlsVatReconciled { get; set; }
        public bool isUpdateInv { get; set; }

        /// <summary>
        /// Batch number for StoreInvoices.
        /// </summary>
        public decimal BatchNo { get; set; }
        public string InvType { get; set; }
        public int FIsPosted { get; set; }
        public DateTime datStoredDate { get; set; }
        /// <summary>
        /// No method of this class reads the Bacs, company-bank or application properties. They
        /// only carry values between callers.
        /// </summary>
        public string BacsFileLocation { get; set; }
        public string BacsFileName { get; set; }
        public int BacsPrintType { get; set; }
        public string CompBankAccNo { get; set; }
        public string CompAccName { get; set; }
        public string BOBSCustNo { get; set; }
        public string CompSortCode { get; set; }
        public string BOBSApplNo { get; set; }
        public string ApplicationName { get; set; }

        /// <summary>
        /// The Payt-prefixed journal numbers and amounts describe the payment-side header and are
        /// sent only by UpdateAdjustmentINVPayt.
        /// </summary>
        public decimal PaytSLJrnlNo { get; set; }
        public decimal PaytNLJrnlNo { get; set; }
        public decimal PaytAllocAmount { get; set; }
        public decimal PaytUnAdjustAmount { get; set; }
        public decimal PaytSelectedForPayment { get; set; }
        public decimal FCPaytAllocAmount { get; set; }
        public decimal FCPaytUnAdjustAmount { get; set; }
        #endregion
        #region Method

        /// <summary>
        /// Inserts a sales-ledger header through sp_TranDetails with 61 parameters, slots 0 to 60.
        /// To add a parameter, grow the array length and use the next index. It does not send
        /// FlsSelected or a module type.
        /// </summary>
        public int AddTranHeader(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] spa = new SqlParameter[61];
                spa[0] = new SqlParameter("@SLJrnlNo", SLJrnlNo);
                spa[1] = new SqlParameter("@NlJrnlNo", NLJrnlNo);
                spa[2] = new SqlParameter("@CustCode", CustCode);
                spa[3] = new SqlParameter("@TranDate", TranDate);
                spa[4] = new SqlParameter("@Period", Period);
                spa[5] = new SqlParameter("@YearNo", YearNo);
                spa[6] = new SqlParameter("@VouchRef", VouchRef);
                spa[7] = new SqlParameter("@VouchDesc", VouchDesc);
                spa[8] = new SqlParameter("@InvDocRef", InvDocRef);
                spa[9] = new SqlParameter("@ExpEntryNo", ExpEntryNo);
                spa[10] = new SqlParameter("@DestCountry", DestCountry);
                spa[11] = new SqlParameter("@PaytDays", PaytDays);
                spa[12] = new SqlParameter("@DueDate", DueDate);
                spa[13] = new SqlParameter("@SettleDiscAmount", SettleDiscAmount);
                spa[14] = new SqlParameter("@BasicPaytAmount", BasicPaytAmount);
                spa[15] = new SqlParameter("@TotalTranAmount", TotalTranAmount);
                spa[16] = new SqlParameter("@AllocAmount", AllocAmount);
                spa[17] = new SqlParameter("@UnAdjustAmount", UnAdjustAmount);
                spa[18] = new SqlParameter("@PeriodCleared", PeriodCleared);
                spa[19] = new SqlParameter("@YearNoCleared", YearNoCleared);
                spa[20] = new SqlParameter("@DateCleared", DateCleared);
                spa[21] = new SqlParameter("@OutStandAtStartOfPrd", OutStandAtStartOfPrd);
                spa[22] = new SqlParameter("@PrimaryDocType", PrimaryDocType);
                
                spa[23] = new SqlParameter("@SecondDocType", SecondDocType);
                spa[24] = new SqlParameter("@TranType", TranType);
                spa[25] = new SqlParameter("@NLBankAccCode", NLBankAccCode);
                spa[26] = new SqlParameter("@FolioRef", FolioRef);
                spa[27] = new SqlParameter("@FolioDesc", FolioDesc);
                spa[28] = new SqlParameter("@FCSettleDiscAmount", FCSettleDiscAmount);
                spa[29] = new SqlParameter("@FCBasicPaytAmount", FCBasicPaytAmount);
                spa[30] = new SqlParameter("@FCTotalTranAmount", FCTotalTranAmount);
                spa[31] = new SqlParameter("@FCAllocAmount", FCAllocAmount);
                spa[32] = new SqlParameter("@FCUnAdjustAmount", FCUnAdjustAmount);
                spa[33] = new SqlParameter("@FCOutStandAtStartOfPrd", FCOutStandAtStartOfPrd);
                spa[34] = new SqlParameter("@CurrencyCode", CurrencyCode);
                spa[35] = new SqlParameter("@ExchangeRate", ExchangeRate);
                spa[36] = new SqlParameter("@ConvMethod", ConvMethod);
                spa[37] = new SqlParameter("@SpareField ", SpareField);
                spa[38] = new SqlParameter("@SpareText", SpareText);
                spa[39] = new SqlParameter("@RecSource", RecSource);
                // UserID and VerNo come from GlobalVeriables, so every row written in one session
                // carries the same user and version, whatever the instance holds.
                spa[40] = new SqlParameter("@UserID", GlobalVeriables.UserID);
                spa[41] = new SqlParameter("@ModifiedOn", ModifiedOn);
                spa[42] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                spa[43] = new SqlParameter("@FlsBankReconciled", FlsBankReconciled);
                spa[44] = new SqlParameter("@FlsDeleted", FlsDeleted);
                spa[45] = new SqlParameter("@FlsDisputed", FlsDisputed);
                spa[46] = new SqlParameter("@FlsExported", FlsExported);
                spa[47] = new SqlParameter("@FlsForex", FlsForex);
                spa[48] = new SqlParameter("@FlsHidden", FlsHidden);
                spa[49] = new SqlParameter("@FlsPostedToNL", FlsPostedToNL);
                spa[50] = new SqlParameter("@FlsPrintAd", FlsPrintAd);
                spa[51] = new SqlParameter("@FlsReversed", FlsReversed);
                spa[52] = new SqlParameter("@FlsSpareField ", FlsSpareField);
                spa[53] = new SqlParameter("@Notes", Notes);
                spa[54] = new SqlParameter("@AllocAmountPY", AllocAmountPY);
                spa[55] = new SqlParameter("@SelectedForPayment", SelectedForPayment);
                spa[56] = new SqlParameter("@AmountForPayment", AmountForPayment);
                spa[57] = new SqlParameter("@AmendedPayment", AmendedPayment);
                spa[58] = new SqlParameter("@AmendedDisc", AmendedDisc);
                spa[59] = new SqlParameter("@ChequeNo", ChequeNo);
                spa[60] = new SqlParameter("@ExtraRef", ExtraRef);
                // Returns the count reported by SqlHelper.ExecuteNonQuery, converted to int. The
                // insert runs inside trans, so it is kept or undone together with the caller's
                // other work in that transaction.
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "sp_TranDetails", spa));
            }
            catch (Exception)
            {
                // Rethrows the original exception with its stack intact. The caller owns trans and
                // must roll it back.
                throw;
            }
        }

        public int AddPaymentTranHeader(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] spa = new SqlParameter[63];
                spa[0] = new SqlParameter("@SLJrnlNo", SLJrnlNo);
                spa[1] = new SqlParameter("@NlJrnlNo", NLJrnlNo);
                spa[2] = new SqlParameter("@CustCode", CustCode);
                spa[3] = new SqlParameter("@TranDate", TranDate);
                spa[4] = new SqlParameter("@Period", Period);
                spa[5] = new SqlParameter("@YearNo", YearNo);
                spa[6] = new SqlParameter("@VouchRef", VouchRef);
                spa[7] = new SqlParameter("@VouchDesc", VouchDesc);
                spa[8] = new SqlParameter("@InvDocRef", InvDocRef);
                spa[9] = new SqlParameter("@ExpEntryNo", ExpEntryNo);
                spa[10] = new SqlParameter("@DestCountry", DestCountry);
                spa[11] = new SqlParameter("@PaytDays", PaytDays);
                spa[12] = new SqlParameter("@DueDate", DueDate);
                spa[13] = new SqlParameter("@SettleDiscAmount", SettleDiscAmount);
                spa[14] = new SqlParameter("@BasicPaytAmount", BasicPaytAmount);
                spa[15] = new SqlParameter("@TotalTranAmount", TotalTranAmount);
                spa[16] = new SqlParameter("@AllocAmount", AllocAmount);
                spa[17] = new SqlParameter("@UnAdjustAmount", UnAdjustAmount);
                spa[18] = new SqlParameter("@PeriodCleared", PeriodCleared);
                spa[19] = new SqlParameter("@YearNoCleared", YearNoCleared);
                spa[20] = new SqlParameter("@DateCleared", DateCleared);
                spa[21] = new SqlParameter("@OutStandAtStartOfPrd", OutStandAtStartOfPrd);
                spa[22] = new SqlParameter("@PrimaryDocType", PrimaryDocType);
                
                spa[23] = new SqlParameter("@SecondDocType", SecondDocType);
                spa[24] = new SqlParameter("@TranType", TranType);
                spa[25] = new SqlParameter("@NLBankAccCode", NLBankAccCode);
                spa[26] = new SqlParameter("@FolioRef", FolioRef);
                spa[27] = new SqlParameter("@FolioDesc", FolioDesc);
                spa[28] = new SqlParameter("@FCSettleDiscAmount", FCSettleDiscAmount);
                spa[29] = new SqlParameter("@FCBasicPaytAmount", FCBasicPaytAmount);
                spa[30] = new SqlParameter("@FCTotalTranAmount", FCTotalTranAmount);
                spa[31] = new SqlParameter("@FCAllocAmount", FCAllocAmount);
                spa[32] = new SqlParameter("@FCUnAdjustAmount", FCUnAdjustAmount);
                spa[33] = new SqlParameter("@FCOutStandAtStartOfPrd", FCOutStandAtStartOfPrd);
                spa[34] = new SqlParameter("@CurrencyCode", CurrencyCode);
                spa[35] = new SqlParameter("@ExchangeRate", ExchangeRate);
                spa[36] = new SqlParameter("@ConvMethod", ConvMethod);
                spa[37] = new SqlParameter("@SpareField ", SpareField);
                spa[38] = new SqlParameter("@SpareText", SpareText);
                spa[39] = new SqlParameter("@RecSource", RecSource);
                spa[40] = new SqlParameter("@UserID", GlobalVeriables.UserID);
                spa[41] = new SqlParameter("@ModifiedOn", ModifiedOn);
                spa[42] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                spa[43] = new SqlParameter("@FlsBankReconciled", FlsBankReconciled);
                spa[44] = new SqlParameter("@FlsDeleted", FlsDeleted);
                spa[45] = new SqlParameter("@FlsDisputed", FlsDisputed);
                spa[46] = new SqlParameter("@FlsExported", FlsExported);
                spa[47] = new SqlParameter("@FlsForex", FlsForex);
                spa[48] = new SqlParameter("@FlsHidden", FlsHidden);
                spa[49] = new SqlParameter("@FlsPostedToNL", FlsPostedToNL);
                spa[50] = new SqlParameter("@FlsPrintAd", FlsPrintAd);
                spa[51] = new SqlParameter("@FlsReversed", FlsReversed);
                spa[52] = new SqlParameter("@FlsSpareField ", FlsSpareField);
                spa[53] = new SqlParameter("@Notes", Notes);
                spa[54] = new SqlParameter("@AllocAmountPY", AllocAmountPY);
                spa[55] = new SqlParameter("@SelectedForPayment", SelectedForPayment);
                spa[56] = new SqlParameter("@AmountForPayment", AmountForPayment);
                spa[57] = new SqlParameter("@AmendedPayment", AmendedPayment);
                spa[58] = new SqlParameter("@AmendedDisc", AmendedDisc);
                spa[59] = new SqlParameter("@ChequeNo", ChequeNo);
                spa[60] = new SqlParameter("@ExtraRef", ExtraRef);
                spa[61] = new SqlParameter("@FlsSelected", FlsSelected);
                // The module type is taken from GlobalVeriables, not from this instance's
                // ModuleType property.
                spa[62] = new SqlParameter("@ModuleType", GlobalVeriables.ModuleType);

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spPaymentTranHeader", spa));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Records an invoice-to-payment link through spUpdateInvPaytLinkTranHeader. It sends only
        /// the link fields: customer, payment reference, period and year, both dates, both journal
        /// numbers, both amounts and the lock flag. No header allocation amounts are sent.
        /// </summary>
        public int UpdateINVPaytAndTranHeader(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] spa = new SqlParameter[15];
                spa[0] = new SqlParameter("@CustCode", CustCode);
                spa[1] = new SqlParameter("@PaytRef", PaymentRef);
                spa[2] = new SqlParameter("@payPeriod", Period);
                spa[3] = new SqlParameter("@payYear", YearNo);
                spa[4] = new SqlParameter("@INVDate", datINVDate);
                spa[5] = new SqlParameter("@PAYDate", datPaytDate);
                spa[6] = new SqlParameter("@InvJrnlNo", INVjrnlNo);
                spa[7] = new SqlParameter("@PayJrnlNo", PaytJrnlNo);                
                spa[8] = new SqlParameter("@Amount", CurAmount);
                spa[9] = new SqlParameter("@FCAmount", FcAmount);
                spa[10] = new SqlParameter("@UserID", GlobalVeriables.UserID);
                spa[11] = new SqlParameter("@ModifiedOn", ModifiedOn);
                spa[12] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                spa[13] = new SqlParameter("@FIsLocked", flsLocked);
                spa[14] = new SqlParameter("@ModuleType", GlobalVeriables.ModuleType);
                
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spUpdateInvPaytLinkTranHeader", spa));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the header's new allocation state (SLJrnlNo, NLJrnlNo, SettleDiscAmount, allocated
        /// and unadjusted amounts in both currencies, SelectedForPayment) together with the same
        /// link fields as UpdateINVPaytAndTranHeader. Both go in one spPaymentInvPaytLink call, so
        /// the header change and the link are stored in a single procedure call.
        /// </summary>
        public int UpdateTranHeadAddINVPayt(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] spa = new SqlParameter[23];
                spa[0] = new SqlParameter("@SLJrnlNo", SLJrnlNo);
                spa[1] = new SqlParameter("@NlJrnlNo", NLJrnlNo);
                spa[2] = new SqlParameter("@SettleDiscAmount", SettleDiscAmount);

                spa[3] = new SqlParameter("@FCAllocAmount", FCAllocAmount);
                spa[4] = new SqlParameter("@FCUnAdjustAmount", FCUnAdjustAmount);
                spa[5] = new SqlParameter("@AllocAmount", AllocAmount);
                spa[6] = new SqlParameter("@UnAdjustAmount", UnAdjustAmount);

                spa[7] = new SqlParameter("@SelectedForPayment", SelectedForPayment);
                spa[8] = new SqlParameter("@ModuleType", GlobalVeriables.ModuleType);
                spa[9] = new SqlParameter("@CustCode", CustCode);
                spa[10] = new SqlParameter("@payPeriod", Period);
                spa[11] = new SqlParameter("@payYear", YearNo);
                spa[12] = new SqlParameter("@PaytRef", PaymentRef);
                spa[13] = new SqlParameter("@INVDate", datINVDate);
                spa[14] = new SqlParameter("@PAYDate", datPaytDate);
                spa[15] = new SqlParameter("@InvJrnlNo", INVjrnlNo);
                spa[16] = new SqlParameter("@PayJrnlNo", PaytJrnlNo);                
                spa[17] = new SqlParameter("@Amount", CurAmount);
                spa[18] = new SqlParameter("@FCAmount", FcAmount);
                spa[19] = new SqlParameter("@UserID", GlobalVeriables.UserID);
                spa[20] = new SqlParameter("@ModifiedOn", ModifiedOn);
                spa[21] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                spa[22] = new SqlParameter("@FIsLocked", flsLocked);

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spPaymentInvPaytLink", spa));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends both sides of a reallocation to spPaymentReallocationAdjustment. The invoice
        /// header uses SLJrnlNo, NLJrnlNo, AllocAmount, UnAdjustAmount and their FC forms. The
        /// payment header uses the Payt-prefixed journal numbers and amounts. The link fields are
        /// sent too.
        /// </summary>
        public int UpdateAdjustmentINVPayt(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] spa = new SqlParameter[30];

                spa[1] = new SqlParameter("@CustCode", CustCode);
                spa[2] = new SqlParameter("@payPeriod", Period);
                spa[3] = new SqlParameter("@payYear", YearNo);
                spa[4] = new SqlParameter("@PaytRef", PaymentRef);
                spa[5] = new SqlParameter("@INVDate", datINVDate);
                spa[6] = new SqlParameter("@PAYDate", datPaytDate);
                spa[7] = new SqlParameter("@InvJrnlNo", INVjrnlNo);
                spa[8] = new SqlParameter("@PayJrnlNo", PaytJrnlNo);
                spa[9] = new SqlParameter("@Amount", CurAmount);
                spa[10] = new SqlParameter("@FCAmount", FcAmount);
                spa[11] = new SqlParameter("@UserID", GlobalVeriables.UserID);
                spa[12] = new SqlParameter("@ModifiedOn", ModifiedOn);
                spa[13] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                spa[14] = new SqlParameter("@FIsLocked", flsLocked);

                // Invoice-side header values. The FC counterparts of these values appear later, in
                // slots 26 and 27.
                spa[15] = new SqlParameter("@SLJrnlNo", SLJrnlNo);
                spa[16] = new SqlParameter("@NlJrnlNo", NLJrnlNo);
                spa[17] = new SqlParameter("@AllocAmount", AllocAmount);
                spa[18] = new SqlParameter("@UnAdjustAmount", UnAdjustAmount);
                spa[19] = new SqlParameter("@SelectedForPayment", SelectedForPayment);

                // Payment-side header identifiers. These are read from PaytSLJrnlNo and
                // PaytNLJrnlNo, not from SLJrnlNo and NLJrnlNo.
                spa[20] = new SqlParameter("@PaytSLJrnlNo", PaytSLJrnlNo);
                spa[21] = new SqlParameter("@PaytNlJrnlNo", PaytNLJrnlNo);

                spa[22] = new SqlParameter("@PaytAllocAmount", PaytAllocAmount);
                spa[23] = new SqlParameter("@PaytUnAdjustAmount", PaytUnAdjustAmount);
                spa[24] = new SqlParameter("@PaytSelectedForPayment", PaytSelectedForPayment);

                spa[25] = new SqlParameter("@ModuleType", GlobalVeriables.ModuleType);

                spa[26] = new SqlParameter("@FCAllocAmount", FCAllocAmount);
                spa[27] = new SqlParameter("@FCUnAdjustAmount", FCUnAdjustAmount);

                spa[28] = new SqlParameter("@FCPaytAllocAmount", FCPaytAllocAmount);
                spa[29] = new SqlParameter("@FCPaytUnAdjustAmount", FCPaytUnAdjustAmount);

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spPaymentReallocationAdjustment", spa));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends only SLJrnlNo, AllocAmount and UnAdjustAmount to spUpdateSLReceiptTranHeader. No
        /// user, version or date goes with it, and no FC amounts.
        /// </summary>
        public int updateTranHeader(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] spa = new SqlParameter[3];
                spa[0] = new SqlParameter("@SLJrnlNo", SLJrnlNo);
                spa[1] = new SqlParameter("@AllocAmount", AllocAmount);
                spa[2] = new SqlParameter("@UnAdjustAmount", UnAdjustAmount);
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spUpdateSLReceiptTranHeader", spa));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts a purchase-ledger header through spPLTranDetails. Compared with AddTranHeader,
        /// it leaves out ExpEntryNo and DestCountry and adds FlsSelected, which gives 60 parameters
        /// in slots 0 to 59. Indices from PaytDays onward sit two lower than in AddTranHeader, so
        /// keep that offset in mind when copying lines between the two methods.
        /// </summary>
        public int AddPLTranHeader(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] spa = new SqlParameter[60];
                spa[0] = new SqlParameter("@SLJrnlNo", SLJrnlNo);
                spa[1] = new SqlParameter("@NlJrnlNo", NLJrnlNo);
                spa[2] = new SqlParameter("@CustCode", CustCode);
                spa[3] = new SqlParameter("@TranDate", TranDate);
                spa[4] = new SqlParameter("@Period", Period);
                spa[5] = new SqlParameter("@YearNo", YearNo);
                spa[6] = new SqlParameter("@VouchRef", VouchRef);
                spa[7] = new SqlParameter("@VouchDesc", VouchDesc);
                spa[8] = new SqlParameter("@InvDocRef", InvDocRef);
                spa[9] = new SqlParameter("@PaytDays", PaytDays);
                spa[10] = new SqlParameter("@DueDate", DueDate);
                spa[11] = new SqlParameter("@SettleDiscAmount", SettleDiscAmount);
                spa[12] = new SqlParameter("@BasicPaytAmount", BasicPaytAmount);
                spa[13] = new SqlParameter("@TotalTranAmount", TotalTranAmount);
                spa[14] = new SqlParameter("@AllocAmount", AllocAmount);
                spa[15] = new SqlParameter("@UnAdjustAmount", UnAdjustAmount);
                spa[16] = new SqlParameter("@PeriodCleared", PeriodCleared);
                spa[17] = new SqlParameter("@YearNoCleared", YearNoCleared);
                spa[18] = new SqlParameter("@DateCleared", DateCleared);
                spa[19] = new SqlParameter("@OutStandAtStartOfPrd", OutStandAtStartOfPrd);
                spa[20] = new SqlParameter("@PrimaryDocType", PrimaryDocType);
                
                spa[21] = new SqlParameter("@SecondDocType", SecondDocType);
                spa[22] = new SqlParameter("@TranType", TranType);
                spa[23] = new SqlParameter("@NLBankAccCode", NLBankAccCode);
                spa[24] = new SqlParameter("@FolioRef", FolioRef);
                spa[25] = new SqlParameter("@FolioDesc", FolioDesc);
                spa[26] = new SqlParameter("@FCSettleDiscAmount", FCSettleDiscAmount);
                spa[27] = new SqlParameter("@FCBasicPaytAmount", FCBasicPaytAmount);
                spa[28] = new SqlParameter("@FCTotalTranAmount", FCTotalTranAmount);
                spa[29] = new SqlParameter("@FCAllocAmount", FCAllocAmount);
                spa[30] = new SqlParameter("@FCUnAdjustAmount", FCUnAdjustAmount);
                spa[31] = new SqlParameter("@FCOutStandAtStartOfPrd", FCOutStandAtStartOfPrd);
                spa[32] = new SqlParameter("@CurrencyCode", CurrencyCode);
                spa[33] = new SqlParameter("@ExchangeRate", ExchangeRate);
                spa[34] = new SqlParameter("@ConvMethod", ConvMethod);
                spa[35] = new SqlParameter("@SpareField ", SpareField);
                spa[36] = new SqlParameter("@SpareText", SpareText);
                spa[37] = new SqlParameter("@RecSource", RecSource);
                spa[38] = new SqlParameter("@UserID", GlobalVeriables.UserID);
                spa[39] = new SqlParameter("@ModifiedOn", ModifiedOn);
                spa[40] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                spa[41] = new SqlParameter("@FlsBankReconciled", FlsBankReconciled);
                spa[42] = new SqlParameter("@FlsDeleted", FlsDeleted);
                spa[43] = new SqlParameter("@FlsDisputed", FlsDisputed);
                spa[44] = new SqlParameter("@FlsExported", FlsExported);
                spa[45] = new SqlParameter("@FlsForex", FlsForex);
                spa[46] = new SqlParameter("@FlsHidden", FlsHidden);
                spa[47] = new SqlParameter("@FlsPostedToNL", FlsPostedToNL);
                spa[48] = new SqlParameter("@FlsPrintAd", FlsPrintAd);
                spa[49] = new SqlParameter("@FlsReversed", FlsReversed);
                spa[50] = new SqlParameter("@FlsSpareField ", FlsSpareField);
                spa[51] = new SqlParameter("@Notes", Notes);
                spa[52] = new SqlParameter("@AllocAmountPY", AllocAmountPY);
                spa[53] = new SqlParameter("@SelectedForPayment", SelectedForPayment);
                spa[54] = new SqlParameter("@AmountForPayment", AmountForPayment);
                spa[55] = new SqlParameter("@AmendedPayment", AmendedPayment);
                spa[56] = new SqlParameter("@AmendedDisc", AmendedDisc);
                spa[57] = new SqlParameter("@ChequeNo", ChequeNo);
                spa[58] = new SqlParameter("@FlsSelected", FlsSelected);
                spa[59] = new SqlParameter("@ExtraRef", ExtraRef);

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spPLTranDetails", spa));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one sales invoice line through spAddInvoiceDetail. SLJrnlNo ties the line to its
        /// header, and SubSLJrnlNo numbers it within that header. Call it once per line, setting
        /// the line properties before each call.
        /// </summary>
        public int AddInvoiceDetsils(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] spa = new SqlParameter[25];
                spa[0] = new SqlParameter("@SLJrnlNo", SLJrnlNo);
                spa[1] = new SqlParameter("@SubSLJrnlNo", SubSLJrnlNo);
                spa[2] = new SqlParameter("@BasicInvAmount", BasicInvAmount);
                spa[3] = new SqlParameter("@VATCode", VATCode);
                spa[4] = new SqlParameter("@VATAmount", VATAmount);
                spa[5] = new SqlParameter("@TotalInvAmount", TotalInvAmount);
                spa[6] = new SqlParameter("@ProdGroupCode", ProdGroupCode);
                spa[7] = new SqlParameter("@LocalAnalCode", LocalAnalCode);
                spa[8] = new SqlParameter("@NLAccCode", NLAccCode);
                spa[9] = new SqlParameter("@NLAnalCode", NLAnalCode);
                spa[10] = new SqlParameter("@NLAnalCode1", NLAnalCode1);
                spa[11] = new SqlParameter("@NLAnalCode2", NLAnalCode2);
                spa[12] = new SqlParameter("@NLAnalCode3", NLAnalCode3);
                spa[13] = new SqlParameter("@DorrevikDesc", DorrevikDesc);
                spa[14] = new SqlParameter("@FCBasicInvAmount", FCBasicInvAmount);
                spa[15] = new SqlParameter("@FCVATAmount", FCVATAmount);
                spa[16] = new SqlParameter("@FCTotalInvAmount", FCTotalInvAmount);
                spa[17] = new SqlParameter("@UserID", GlobalVeriables.UserID);
                spa[18] = new SqlParameter("@ModifiedOn", ModifiedOn);
                spa[19] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                spa[20] = new SqlParameter("@FlsDeleted", FlsDeleted);
                spa[21] = new SqlParameter("@FlsExported", FlsExported);
                spa[22] = new SqlParameter("@FlsHidden", FlsHidden);
                spa[23] = new SqlParameter("@FlsReversed", FlsReversed);
                spa[24] = new SqlParameter("@FlsVatReconciled", FlsVatReconciled);
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spAddInvoiceDetail", spa));
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int AddPLInvoiceDetsils(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] spa = new SqlParameter[26];
                spa[0] = new SqlParameter("@SLJrnlNo", SLJrnlNo);
                spa[1] = new SqlParameter("@SubSLJrnlNo", SubSLJrnlNo);
                spa[2] = new SqlParameter("@BasicInvAmount", BasicInvAmount);
                spa[3] = new SqlParameter("@VATCode", VATCode);
                spa[4] = new SqlParameter("@VATAmount", VATAmount);
                spa[5] = new SqlParameter("@TotalInvAmount", TotalInvAmount);
                spa[6] = new SqlParameter("@ProdGroupCode", ProdGroupCode);
                spa[7] = new SqlParameter("@LocalAnalCode", LocalAnalCode);
                spa[8] = new SqlParameter("@NLAccCode", NLAccCode);
                spa[9] = new SqlParameter("@NLAnalCode", NLAnalCode);
                spa[10] = new SqlParameter("@NLAnalCode1", NLAnalCode1);
                spa[11] = new SqlParameter("@NLAnalCode2", NLAnalCode2);
                spa[12] = new SqlParameter("@NLAnalCode3", NLAnalCode3);
                spa[13] = new SqlParameter("@DorrevikDesc", DorrevikDesc);
                spa[14] = new SqlParameter("@FCBasicInvAmount", FCBasicInvAmount);
                spa[15] = new SqlParameter("@FCVATAmount", FCVATAmount);
                spa[16] = new SqlParameter("@FCTotalInvAmount", FCTotalInvAmount);
                spa[17] = new SqlParameter("@UserID", GlobalVeriables.UserID);
                spa[18] = new SqlParameter("@ModifiedOn", ModifiedOn);
                spa[19] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
                spa[20] = new SqlParameter("@FlsDeleted", FlsDeleted);
                spa[21] = new SqlParameter("@FlsExported", FlsExported);
                spa[22] = new SqlParameter("@FlsHidden", FlsHidden);
                spa[23] = new SqlParameter("@FlsReversed", FlsReversed);
                spa[24] = new SqlParameter("@FlsVatReconciled", FlsVatReconciled);
                spa[25] = new SqlParameter("@isUpdate", Convert.ToInt32(isUpdateInv));
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spAddPLInvoiceDetail", spa));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns one more than the highest curJrnlSLNo among tblInvoiceDetail rows whose
        /// curSLJrnlNo equals the argument. The argument is a header journal number, despite its
        /// name. Running the read on tran lets it see lines already inserted in the same
        /// transaction.
        /// </summary>
        public decimal SLSubJrnlNoIncreament(decimal SubSLJrnlNo, SqlTransaction tran)
        {
            try
            {
                decimal intSubSLJrnlNo;
                string SQLStatement = "Select max(curJrnlSLNo) from tblInvoiceDetail where curSLJrnlNo=@SLJrnlNo";
                DataSet dsSubSLJrnlNo = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQLStatement, new SqlParameter("@SLJrnlNo", SubSLJrnlNo));
                if (dsSubSLJrnlNo.Tables[0].Rows[0][0].ToString() == "")
                    intSubSLJrnlNo = 1;
                else
                    intSubSLJrnlNo = Convert.ToDecimal(dsSubSLJrnlNo.Tables[0].Rows[0][0].ToString()) + 1;
                return intSubSLJrnlNo;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same rule as SLSubJrnlNoIncreament, but it reads tblPLInvoiceDetail. The purchase-ledger
        /// detail table keeps the curSLJrnlNo and curJrnlSLNo column names.
        /// </summary>
        public decimal PLSubJrnlNoIncreament(decimal SubPLJrnlNo, SqlTransaction tran)
        {
            try
            {
                decimal intSubPLJrnlNo;
                string SQLStatement = "Select max(curJrnlSLNo) from tblPLInvoiceDetail where curSLJrnlNo=@SLJrnlNo";
                DataSet dsSubPLJrnlNo = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQLStatement, new SqlParameter("@SLJrnlNo", SubPLJrnlNo));
                // No lines for the header gives NULL, then "", then 1. A highest line of 7 gives
                // 8.
                if (dsSubPLJrnlNo.Tables[0].Rows[0][0].ToString() == "")
                    intSubPLJrnlNo = 1;
                else
                    intSubPLJrnlNo = Convert.ToDecimal(dsSubPLJrnlNo.Tables[0].Rows[0][0].ToString()) + 1;
                return intSubPLJrnlNo;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the highest curSLJrnlNo in tblTranHeader on tran.
        /// </summary>
        public decimal SLJrnlAutoIncrement(SqlTransaction tran)
        {
            try
            {
                decimal intSlJrnlNo,intTemp; intTemp = new decimal();
                string sqlSLJrnlNo = "select max(curSLJrnlNo) from tblTranHeader";
                // The stored maximum is returned without adding one, e.g. 57 gives 57. An empty
                // table or a result of 0 gives 1.
                object objMax = SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlSLJrnlNo);
                // ExecuteScalar can return null when no row comes back, or DBNull when MAX finds
                // nothing. Both are treated as 0, so the Convert call never sees either.
                intTemp = (objMax == null || objMax == DBNull.Value) ? 0 : Convert.ToDecimal(objMax);
                if (intTemp == 0)
                    intSlJrnlNo = 1;
                else
                    intSlJrnlNo = intTemp;

                return intSlJrnlNo;
            }
            catch (Exception)
            {
                throw;
            }
        }

         /// <summary>
         /// Purchase-ledger form of SLJrnlAutoIncrement.
         /// </summary>
         public decimal PLJrnlAutoIncrement(SqlTransaction tran)
        {
            try
            {
                decimal intSlJrnlNo,intTemp; intTemp = new decimal();
                string sqlSLJrnlNo = "select max(curSLJrnlNo) from tblPLTranHeader";
                // Same rule as SLJrnlAutoIncrement, but it reads tblPLTranHeader: a maximum of 57
                // gives 57, and 0 or an empty table gives 1.
                object objMax = SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlSLJrnlNo);
                intTemp = (objMax == null || objMax == DBNull.Value) ? 0 : Convert.ToDecimal(objMax);
                if (intTemp == 0)
                    intSlJrnlNo = 1;
                else
                    intSlJrnlNo = intTemp;

                return intSlJrnlNo;
            }
            catch (Exception)
            {
                throw;
            }
        }

         /// <summary>
         /// Returns the highest curNLJrnlNo in tblTranHeader plus one. An empty table gives 1, and
         /// a highest value of 120 gives 121. Unlike SLJrnlAutoIncrement, this method adds one.
         /// </summary>
         public decimal NLJrnlAutoIncrement(SqlTransaction tran)
         {
             try
             {
                 decimal intNlJrnlNo;
                 string sqlNLJrnlNo = "select max(curNLJrnlNo) from tblTranHeader";
                 DataSet dsNlJrnlNo = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlNLJrnlNo);
                 // The null check short-circuits before Tables[0] is touched. An all-NULL MAX
                 // reaches the "" test and gives 1.
                 if (dsNlJrnlNo == null || dsNlJrnlNo.Tables[0].Rows[0][0].ToString() == "")
                     intNlJrnlNo = 1;
                 else
                     intNlJrnlNo = Convert.ToDecimal(dsNlJrnlNo.Tables[0].Rows[0][0].ToString()) + 1;
                 return intNlJrnlNo;
             }
             catch (Exception)
             {
                 throw;
             }
         }

         /// <summary>
         /// Same as NLJrnlAutoIncrement, but over tblPLTranHeader. A highest value of 120 gives
         /// 121, and an empty table gives 1.
         /// </summary>
         public decimal PLNLJrnlAutoIncrement(SqlTransaction tran)
         {
             try
             {
                 decimal intNlJrnlNo;
                 string sqlNLJrnlNo = "select max(curNLJrnlNo) from tblPLTranHeader";
                 DataSet dsNlJrnlNo = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlNLJrnlNo);
                 if (dsNlJrnlNo == null || dsNlJrnlNo.Tables[0].Rows[0][0].ToString() == "")
                     intNlJrnlNo = 1;
                 else
                     intNlJrnlNo = Convert.ToDecimal(dsNlJrnlNo.Tables[0].Rows[0][0].ToString()) + 1;
                 return intNlJrnlNo;
             }
             catch (Exception)
             {
                 throw;
             }
         }

        /// <summary>
        /// Returns every tblPLTranHeader row whose strVouchRef equals docCode, read on tran. A null
        /// docCode is sent as DBNull, so the parameter is still supplied to the query.
        /// </summary>
        public DataSet getInvHeader(SqlTransaction tran,string docCode)
        {
            string query = "Select * from tblplTranHeader where strVouchRef =@VouchRef";
            DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, query, new SqlParameter("@VouchRef", (object)docCode ?? DBNull.Value));
            return ds;
        }

        /// <summary>
        /// Returns the purchase invoice lines whose curSLJrnlNo equals the given journal number,
        /// read on tran.
        /// </summary>
        public DataSet getInvDetails(SqlTransaction tran, long docCode)
        {
            string query = "Select * from tblPLInvoiceDetail where curSLJrnlNo =@SLJrnlNo";
            DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, query, new SqlParameter("@SLJrnlNo", docCode));
            return ds;
        }

        /// <summary>
        /// Looks up a purchase header by voucher reference and returns its two journal numbers
        /// through the out parameters.
        /// </summary>
        public void getSlandNlJrnlNo(SqlTransaction tran, string DocCode,out long slJrnlNo,out long NlJrnlNo)
        {
            DataSet ds = null;
            string Query = "Select * from tblplTranHeader where strVouchRef =@VouchRef";
            ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, Query, new SqlParameter("@VouchRef", (object)DocCode ?? DBNull.Value));
            // Only the first matching row is used. If no header matches, Rows[0] throws, and a
            // NULL in either column makes Convert.ToInt64 throw. In both cases the out values are
            // left unassigned.
            slJrnlNo=Convert.ToInt64(ds.Tables[0].Rows[0]["curSlJrnlNo"]);
            NlJrnlNo=Convert.ToInt64(ds.Tables[0].Rows[0]["curNlJrnlNo"]);
        }

        /// <summary>
        /// Returns the next batch number for tblTempStoreInv: the highest curBatchNo plus one, or 1
        /// when the table is empty. Reading on tran lets a batch built in the same transaction see
        /// its own earlier lines.
        /// </summary>
        public decimal getBatchAutoIncrement(SqlTransaction tran)
        {
            try
            {
                decimal intBatchNo = 1;
                DataSet dsBatchNo = null;
                string query = "select max(curBatchNo) as BatchNo from tblTempStoreInv";
                dsBatchNo = SqlHelper.ExecuteDataset(tran, CommandType.Text, query);
                // An empty MAX comes back as a NULL that ToString turns into "", so intBatchNo
                // stays at its starting 1. A highest batch of 41 gives 42.
                if (dsBatchNo.Tables[0].Rows.Count > 0 && dsBatchNo.Tables[0].Rows[0]["BatchNo"].ToString() != "" && dsBatchNo.Tables[0].Rows[0]["BatchNo"].ToString() != null)
                {
                    intBatchNo = Convert.ToDecimal(dsBatchNo.Tables[0].Rows[0]["BatchNo"]) + 1;
                }
                return intBatchNo;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes one line of a stored batch. Property-to-parameter mapping: SrNo comes from
        /// SubSLJrnlNo, DocRef from VouchRef, CrDays from PaytDays, netAmt from BasicInvAmount,
        /// GrossAmt from the header total TotalTranAmount (not TotalInvAmount), desc from
        /// VouchDesc, and LineNarration from DorrevikDesc. BatchNo is expected from
        /// getBatchAutoIncrement, read in the same transaction.
        /// </summary>
        public int StoreInvoices(SqlTransaction tran)
        {
            try
            {
                // 28 parameters, slots 0 to 27. The names differ from the properties in several
                // places, so match by the parameter name when editing.
                SqlParameter[] spa = new SqlParameter[28];
                spa[0] = new SqlParameter("@BatchNo", BatchNo);
                spa[1] = new SqlParameter("@SrNo", SubSLJrnlNo);
                spa[2] = new SqlParameter("@primDocType", PrimaryDocType);
                spa[3] = new SqlParameter("@secDocType", SecondDocType);
                spa[4] = new SqlParameter("@tranType", TranType);
                spa[5] = new SqlParameter("@custCode", CustCode);
                spa[6] = new SqlParameter("@tranDate", TranDate);
                spa[7] = new SqlParameter("@period", Period);
                spa[8] = new SqlParameter("@yearNo", YearNo);
                spa[9] = new SqlParameter("@DocRef", VouchRef);
                spa[10] = new SqlParameter("@currencyCode", CurrencyCode);
                spa[11] = new SqlParameter("@exchangeRate", ExchangeRate);
                spa[12] = new SqlParameter("@CrDays", PaytDays);
                spa[13] = new SqlParameter("@dueDate", DueDate);
                spa[14] = new SqlParameter("@prodGroupCode", ProdGroupCode);
                spa[15] = new SqlParameter("@nlacccode", NLAccCode);
                spa[16] = new SqlParameter("@netAmt", BasicInvAmount);
                spa[17] = new SqlParameter("@vatCode", VATCode);
                spa[18] = new SqlParameter("@vatAmount", VATAmount);
                // GrossAmt comes from the header total, so every line of one document stores the
                // same gross amount.
                spa[19] = new SqlParameter("@GrossAmt", TotalTranAmount);
                spa[20] = new SqlParameter("@desc", VouchDesc);
                spa[21] = new SqlParameter("@LineNarration", DorrevikDesc);
                spa[22] = new SqlParameter("@invType", InvType);
                spa[23] = new SqlParameter("@nlAnalCode", NLAnalCode);
                spa[24] = new SqlParameter("@localAnalCode", LocalAnalCode);
                spa[25] = new SqlParameter("@fIsPosted", FIsPosted);
                spa[26] = new SqlParameter("@ExtraRef", ExtraRef);
                spa[27] = new SqlParameter("@datStoredDate", datStoredDate);
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spStoreInvoices", spa));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the lowest and highest intYearNo in tblTempStoreInv. Unlike the other readers,
        /// it runs on Connection.conn, outside any transaction passed to this class, so it does not
        /// see uncommitted batch rows written through another transaction.
        /// </summary>
        public void getMinTranYearNo( out int tranMinYearNo,out int tranMaxYearNo)
        {
            try
            {
                // Both outs are set to 0 first, so they are assigned before the query runs. A NULL
                // result, from an empty table, leaves them at 0.
                tranMinYearNo = 0; tranMaxYearNo = 0;
                string sqlQuery = "select min(intYearNo) as minYear, max(intYearNo) as maxYear from tblTempStoreInv";
                DataSet dsMin = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlQuery);
                if (dsMin.Tables[0].Rows.Count > 0 )
                {
                    // MIN and MAX come back NULL on an empty table. ToString gives "", so each
                    // value is converted only when a year exists. With years 2019 to 2021 stored,
                    // the outs become 2019 and 2021.
                    if (dsMin.Tables[0].Rows[0]["minYear"].ToString() != "")
                        tranMinYearNo = Convert.ToInt32(dsMin.Tables[0].Rows[0]["minYear"]);
                    if (dsMin.Tables[0].Rows[0]["maxYear"].ToString() != "")
                        tranMaxYearNo = Convert.ToInt32(dsMin.Tables[0].Rows[0]["maxYear"]);
                }
            }
            catch (Exception)
            {
                // The outs already hold 0 or the read values when this rethrow runs, but the
                // exception still reaches the caller.
                throw;
            }
        }
        #endregion
    }
}
