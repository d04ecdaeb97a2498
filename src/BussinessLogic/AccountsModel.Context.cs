/*
 * Exposes five stored procedures as typed methods on the Entity Framework context, so callers pass
 * ordinary nullable C# values instead of building database parameters. Every method follows one
 * path: each argument becomes a named ObjectParameter, built from the value when there is one and
 * from the type alone when the argument is null. The whole set then goes to
 * ObjectContext.ExecuteFunction under the procedure's name. Each call runs against the database as
 * soon as it is made; it is not queued for SaveChanges and does not touch entities the context is
 * tracking. The methods keep no fields of their own and need no particular call order among
 * themselves.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;

    public partial class AccountsEntities : DbContext
    {
        /// <summary>
        /// Sends 25 values to spAddInvoiceDetail, one ObjectParameter per argument, and returns
        /// what ExecuteFunction reports. Nothing here checks that BasicInvAmount plus VATAmount
        /// equals TotalInvAmount, or that the three FC amounts agree with each other. Each value
        /// passes through untouched. The journal numbers are decimal here, unlike the int journal
        /// numbers of spAddJournalDescHead and spAddNLTranDetails, so a value moved between these
        /// methods needs a type conversion.
        /// </summary>
        public virtual int spAddInvoiceDetail(Nullable<decimal> sLJrnlNo, Nullable<decimal> subSLJrnlNo, Nullable<decimal> basicInvAmount, string vATCode, Nullable<decimal> vATAmount, Nullable<decimal> totalInvAmount, string prodGroupCode, string localAnalCode, string nLAccCode, string nLAnalCode, string nLAnalCode1, string nLAnalCode2, string nLAnalCode3, string dorrevikDesc, Nullable<decimal> fCBasicInvAmount, Nullable<decimal> fCVATAmount, Nullable<decimal> fCTotalInvAmount, Nullable<int> flsVatReconciled, string userID, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<int> flsDeleted, Nullable<int> flsHidden, Nullable<int> flsExported, Nullable<int> flsReversed)
        {
            // Nullable arguments are tested with HasValue. When one is empty, the parameter is
            // built from the type alone, because the value constructor of ObjectParameter does not
            // accept null; the type still lets EF send a typed database null. For example,
            // sLJrnlNo = 1042m gives an SLJrnlNo parameter holding 1042, while sLJrnlNo = null
            // gives a decimal-typed SLJrnlNo whose value is null.
            var sLJrnlNoParameter = sLJrnlNo.HasValue ?
                new ObjectParameter("SLJrnlNo", sLJrnlNo) :
                new ObjectParameter("SLJrnlNo", typeof(decimal));
    
            var subSLJrnlNoParameter = subSLJrnlNo.HasValue ?
                new ObjectParameter("SubSLJrnlNo", subSLJrnlNo) :
                new ObjectParameter("SubSLJrnlNo", typeof(decimal));
    
            var basicInvAmountParameter = basicInvAmount.HasValue ?
                new ObjectParameter("BasicInvAmount", basicInvAmount) :
                new ObjectParameter("BasicInvAmount", typeof(decimal));
    
            // Strings are tested against null only, so an empty string is sent as an empty string,
            // not as a database null. The same holds for every string argument in these five
            // methods.
            var vATCodeParameter = vATCode != null ?
                new ObjectParameter("VATCode", vATCode) :
                new ObjectParameter("VATCode", typeof(string));
    
            var vATAmountParameter = vATAmount.HasValue ?
                new ObjectParameter("VATAmount", vATAmount) :
                new ObjectParameter("VATAmount", typeof(decimal));
    
            var totalInvAmountParameter = totalInvAmount.HasValue ?
                new ObjectParameter("TotalInvAmount", totalInvAmount) :
                new ObjectParameter("TotalInvAmount", typeof(decimal));
    
            var prodGroupCodeParameter = prodGroupCode != null ?
                new ObjectParameter("ProdGroupCode", prodGroupCode) :
                new ObjectParameter("ProdGroupCode", typeof(string));
    
            var localAnalCodeParameter = localAnalCode != null ?
                new ObjectParameter("LocalAnalCode", localAnalCode) :
                new ObjectParameter("LocalAnalCode", typeof(string));
    
            var nLAccCodeParameter = nLAccCode != null ?
                new ObjectParameter("NLAccCode", nLAccCode) :
                new ObjectParameter("NLAccCode", typeof(string));
    
            var nLAnalCodeParameter = nLAnalCode != null ?
                new ObjectParameter("NLAnalCode", nLAnalCode) :
                new ObjectParameter("NLAnalCode", typeof(string));
    
            var nLAnalCode1Parameter = nLAnalCode1 != null ?
                new ObjectParameter("NLAnalCode1", nLAnalCode1) :
                new ObjectParameter("NLAnalCode1", typeof(string));
    
            var nLAnalCode2Parameter = nLAnalCode2 != null ?
                new ObjectParameter("NLAnalCode2", nLAnalCode2) :
                new ObjectParameter("NLAnalCode2", typeof(string));
    
            var nLAnalCode3Parameter = nLAnalCode3 != null ?
                new ObjectParameter("NLAnalCode3", nLAnalCode3) :
                new ObjectParameter("NLAnalCode3", typeof(string));
    
            var dorrevikDescParameter = dorrevikDesc != null ?
                new ObjectParameter("DorrevikDesc", dorrevikDesc) :
                new ObjectParameter("DorrevikDesc", typeof(string));
    
            // The FC amounts follow the same rule as the base amounts above. A zero has a value
            // and goes through as 0, so the procedure receives 0 rather than null and can tell an
            // explicit zero from an omitted amount.
            var fCBasicInvAmountParameter = fCBasicInvAmount.HasValue ?
                new ObjectParameter("FCBasicInvAmount", fCBasicInvAmount) :
                new ObjectParameter("FCBasicInvAmount", typeof(decimal));
    
            var fCVATAmountParameter = fCVATAmount.HasValue ?
                new ObjectParameter("FCVATAmount", fCVATAmount) :
                new ObjectParameter("FCVATAmount", typeof(decimal));
    
            var fCTotalInvAmountParameter = fCTotalInvAmount.HasValue ?
                new ObjectParameter("FCTotalInvAmount", fCTotalInvAmount) :
                new ObjectParameter("FCTotalInvAmount", typeof(decimal));
    
            // The Fls flags are plain ints with no range check, so any integer the caller passes
            // is forwarded unchanged.
            var flsVatReconciledParameter = flsVatReconciled.HasValue ?
                new ObjectParameter("FlsVatReconciled", flsVatReconciled) :
                new ObjectParameter("FlsVatReconciled", typeof(int));
    
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            // ModifiedOn is passed as supplied and no timestamp is filled in here. A null
            // therefore arrives as a null DateTime parameter, not as the current time.
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            var flsDeletedParameter = flsDeleted.HasValue ?
                new ObjectParameter("FlsDeleted", flsDeleted) :
                new ObjectParameter("FlsDeleted", typeof(int));
    
            var flsHiddenParameter = flsHidden.HasValue ?
                new ObjectParameter("FlsHidden", flsHidden) :
                new ObjectParameter("FlsHidden", typeof(int));
    
            var flsExportedParameter = flsExported.HasValue ?
                new ObjectParameter("FlsExported", flsExported) :
                new ObjectParameter("FlsExported", typeof(int));
    
            var flsReversedParameter = flsReversed.HasValue ?
                new ObjectParameter("FlsReversed", flsReversed) :
                new ObjectParameter("FlsReversed", typeof(int));
    
            // DbContext exposes its ObjectContext only through the explicit IObjectContextAdapter
            // implementation, hence the cast. The string passed to ExecuteFunction must name a
            // function import in the model. The quoted ObjectParameter names, not the C# argument
            // names, are what line up with that import's parameters, so renaming a C# argument
            // changes nothing sent, while editing a quoted name changes what the import receives.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddInvoiceDetail", sLJrnlNoParameter, subSLJrnlNoParameter, basicInvAmountParameter, vATCodeParameter, vATAmountParameter, totalInvAmountParameter, prodGroupCodeParameter, localAnalCodeParameter, nLAccCodeParameter, nLAnalCodeParameter, nLAnalCode1Parameter, nLAnalCode2Parameter, nLAnalCode3Parameter, dorrevikDescParameter, fCBasicInvAmountParameter, fCVATAmountParameter, fCTotalInvAmountParameter, flsVatReconciledParameter, userIDParameter, modifiedOnParameter, verNoParameter, flsDeletedParameter, flsHiddenParameter, flsExportedParameter, flsReversedParameter);
        }
    
        /// <summary>
        /// Calls spAddInvPaytLink with 16 values: customer code and payment reference, payment
        /// period and year, invoice and payment dates, invoice and payment journal numbers, Amount
        /// and FCAmount, UserID, ModifiedOn, VerNo and three int flags. No relation between the two
        /// dates, between the period and year and PAYDate, or between Amount and FCAmount is
        /// checked. Each argument becomes one parameter under the same null rule as in
        /// spAddInvoiceDetail.
        /// </summary>
        public virtual int spAddInvPaytLink(string custCode, string paytRef, Nullable<int> payPeriod, Nullable<int> payYear, Nullable<System.DateTime> iNVDate, Nullable<System.DateTime> pAYDate, Nullable<decimal> invJrnlNo, Nullable<decimal> payJrnlNo, Nullable<decimal> amount, Nullable<decimal> fCAmount, string userID, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<int> fIsLocked, Nullable<int> isFromBacs, Nullable<int> isForexAcc)
        {
            var custCodeParameter = custCode != null ?
                new ObjectParameter("CustCode", custCode) :
                new ObjectParameter("CustCode", typeof(string));
    
            var paytRefParameter = paytRef != null ?
                new ObjectParameter("PaytRef", paytRef) :
                new ObjectParameter("PaytRef", typeof(string));
    
            // The quoted names payPeriod and payYear, like isFromBacs and isForexAcc below, begin
            // in lower case, unlike the rest. Copy their exact spelling when adding or editing
            // parameters.
            var payPeriodParameter = payPeriod.HasValue ?
                new ObjectParameter("payPeriod", payPeriod) :
                new ObjectParameter("payPeriod", typeof(int));
    
            var payYearParameter = payYear.HasValue ?
                new ObjectParameter("payYear", payYear) :
                new ObjectParameter("payYear", typeof(int));
    
            var iNVDateParameter = iNVDate.HasValue ?
                new ObjectParameter("INVDate", iNVDate) :
                new ObjectParameter("INVDate", typeof(System.DateTime));
    
            var pAYDateParameter = pAYDate.HasValue ?
                new ObjectParameter("PAYDate", pAYDate) :
                new ObjectParameter("PAYDate", typeof(System.DateTime));
    
            // InvJrnlNo and PayJrnlNo are decimal, the same type as SLJrnlNo in spAddInvoiceDetail
            // and not the int used for journal numbers in spAddJournalDescHead.
            var invJrnlNoParameter = invJrnlNo.HasValue ?
                new ObjectParameter("InvJrnlNo", invJrnlNo) :
                new ObjectParameter("InvJrnlNo", typeof(decimal));
    
            var payJrnlNoParameter = payJrnlNo.HasValue ?
                new ObjectParameter("PayJrnlNo", payJrnlNo) :
                new ObjectParameter("PayJrnlNo", typeof(decimal));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var fCAmountParameter = fCAmount.HasValue ?
                new ObjectParameter("FCAmount", fCAmount) :
                new ObjectParameter("FCAmount", typeof(decimal));
    
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            // FIsLocked, isFromBacs and isForexAcc are unchecked ints like the flags of the other
            // methods. A null flag becomes a typed int null rather than 0.
            var fIsLockedParameter = fIsLocked.HasValue ?
                new ObjectParameter("FIsLocked", fIsLocked) :
                new ObjectParameter("FIsLocked", typeof(int));
    
            var isFromBacsParameter = isFromBacs.HasValue ?
                new ObjectParameter("isFromBacs", isFromBacs) :
                new ObjectParameter("isFromBacs", typeof(int));
    
            var isForexAccParameter = isForexAcc.HasValue ?
                new ObjectParameter("isForexAcc", isForexAcc) :
                new ObjectParameter("isForexAcc", typeof(int));
    
            // The call runs at once on the context's connection and is not part of any SaveChanges
            // batch. No try or catch surrounds it, so any exception from ExecuteFunction
            // propagates to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddInvPaytLink", custCodeParameter, paytRefParameter, payPeriodParameter, payYearParameter, iNVDateParameter, pAYDateParameter, invJrnlNoParameter, payJrnlNoParameter, amountParameter, fCAmountParameter, userIDParameter, modifiedOnParameter, verNoParameter, fIsLockedParameter, isFromBacsParameter, isForexAccParameter);
        }
    
        /// <summary>
        /// Calls spAddJournalDescHead with 18 values: journal number and description, TranDate and
        /// MEndDate, TRanPeriod and TranYear, TranFrom and TranType, SLjrnlNo, ModuleId, SpareField
        /// and SpareText, RecSource, ConvMethod, UserId, ModifiedOn, VerNo and FIsSpareField.
        /// Nothing derives the period or year from TranDate; the caller supplies all three. For
        /// example, TranDate in March with TRanPeriod 7 is sent exactly as given.
        /// </summary>
        public virtual int spAddJournalDescHead(Nullable<int> nlJrnlNo, string nlJrnlDesc, Nullable<System.DateTime> tranDate, Nullable<System.DateTime> mEndDate, Nullable<int> tRanPeriod, Nullable<int> tranYear, string tranFrom, string tranType, Nullable<int> sLjrnlNo, Nullable<int> moduleId, Nullable<int> spareField, string spareText, Nullable<int> recSource, string convMethod, string userId, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<int> fIsSpareField)
        {
            // NlJrnlNo is an int and is supplied by the caller. No number is generated here and
            // none is read back after the call.
            var nlJrnlNoParameter = nlJrnlNo.HasValue ?
                new ObjectParameter("NlJrnlNo", nlJrnlNo) :
                new ObjectParameter("NlJrnlNo", typeof(int));
    
            var nlJrnlDescParameter = nlJrnlDesc != null ?
                new ObjectParameter("NlJrnlDesc", nlJrnlDesc) :
                new ObjectParameter("NlJrnlDesc", typeof(string));
    
            var tranDateParameter = tranDate.HasValue ?
                new ObjectParameter("TranDate", tranDate) :
                new ObjectParameter("TranDate", typeof(System.DateTime));
    
            var mEndDateParameter = mEndDate.HasValue ?
                new ObjectParameter("MEndDate", mEndDate) :
                new ObjectParameter("MEndDate", typeof(System.DateTime));
    
            // The quoted name is TRanPeriod with that casing; keep it when editing, since the
            // quoted names are what ExecuteFunction sends.
            var tRanPeriodParameter = tRanPeriod.HasValue ?
                new ObjectParameter("TRanPeriod", tRanPeriod) :
                new ObjectParameter("TRanPeriod", typeof(int));
    
            var tranYearParameter = tranYear.HasValue ?
                new ObjectParameter("TranYear", tranYear) :
                new ObjectParameter("TranYear", typeof(int));
    
            var tranFromParameter = tranFrom != null ?
                new ObjectParameter("TranFrom", tranFrom) :
                new ObjectParameter("TranFrom", typeof(string));
    
            var tranTypeParameter = tranType != null ?
                new ObjectParameter("TranType", tranType) :
                new ObjectParameter("TranType", typeof(string));
    
            // SLjrnlNo is an int here, while spAddInvoiceDetail sends its SLJrnlNo as a decimal,
            // so values passed between the two need conversion.
            var sLjrnlNoParameter = sLjrnlNo.HasValue ?
                new ObjectParameter("SLjrnlNo", sLjrnlNo) :
                new ObjectParameter("SLjrnlNo", typeof(int));
    
            var moduleIdParameter = moduleId.HasValue ?
                new ObjectParameter("ModuleId", moduleId) :
                new ObjectParameter("ModuleId", typeof(int));
    
            // SpareField is an int here but a string in spAddNLTranDetails, so the same quoted
            // name carries different C# types in the two methods.
            var spareFieldParameter = spareField.HasValue ?
                new ObjectParameter("SpareField", spareField) :
                new ObjectParameter("SpareField", typeof(int));
    
            var spareTextParameter = spareText != null ?
                new ObjectParameter("SpareText", spareText) :
                new ObjectParameter("SpareText", typeof(string));
    
            var recSourceParameter = recSource.HasValue ?
                new ObjectParameter("RecSource", recSource) :
                new ObjectParameter("RecSource", typeof(int));
    
            var convMethodParameter = convMethod != null ?
                new ObjectParameter("ConvMethod", convMethod) :
                new ObjectParameter("ConvMethod", typeof(string));
    
            var userIdParameter = userId != null ?
                new ObjectParameter("UserId", userId) :
                new ObjectParameter("UserId", typeof(string));
    
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            var fIsSpareFieldParameter = fIsSpareField.HasValue ?
                new ObjectParameter("FIsSpareField", fIsSpareField) :
                new ObjectParameter("FIsSpareField", typeof(int));
    
            // Returns the ExecuteFunction count. The parameters are locals, so if the procedure
            // writes a value back into any of them, that value stays in the local ObjectParameter
            // and is discarded when the method returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddJournalDescHead", nlJrnlNoParameter, nlJrnlDescParameter, tranDateParameter, mEndDateParameter, tRanPeriodParameter, tranYearParameter, tranFromParameter, tranTypeParameter, sLjrnlNoParameter, moduleIdParameter, spareFieldParameter, spareTextParameter, recSourceParameter, convMethodParameter, userIdParameter, modifiedOnParameter, verNoParameter, fIsSpareFieldParameter);
        }
    
        /// <summary>
        /// Calls spAddNLTranDetails with 38 values for one line: journal and sub-journal numbers,
        /// the account and four analysis codes, CurDebit, CurCredit and Amount, VatCode, narrations
        /// and Folio, two clear dates, VatAmount, FC debit, credit and VAT with CurrencyCode and
        /// ExchangeRate, spare fields, UserId, ModifiedOn, VerNo and eleven int flags. No
        /// arithmetic happens here: Amount is not computed from the debit and credit, and no FC
        /// value is derived from ExchangeRate. A call with CurDebit 100, ExchangeRate 1.25 and
        /// FCDebit null sends FCDebit as a typed null, not 125.
        /// </summary>
        public virtual int spAddNLTranDetails(Nullable<int> nlJrnlNo, Nullable<int> nlSubJrnlNo, string nlAccCode, string analCode, string anal1Code, string anal2Code, string anal3Code, Nullable<decimal> curDebit, Nullable<decimal> curCredit, Nullable<decimal> amount, string vatCode, string narration, string sLNarration, string folio, Nullable<System.DateTime> clearDate, Nullable<System.DateTime> fCClearDate, Nullable<decimal> vatAmount, Nullable<decimal> fCDebit, Nullable<decimal> fCCredit, Nullable<decimal> fCVatAmount, string currencyCode, Nullable<decimal> exchangeRate, string spareField, string spareText, string userId, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<int> fIsCleared, Nullable<int> fIsDeleted, Nullable<int> fIsExported, Nullable<int> fIsFcCleared, Nullable<int> fIsForex, Nullable<int> fIsHeaderAccount, Nullable<int> fIsReversed, Nullable<int> fIsVatReconciled, Nullable<int> fIsSpareField, Nullable<int> fIsFromJournal, Nullable<int> fisUpdateJrnl)
        {
            var nlJrnlNoParameter = nlJrnlNo.HasValue ?
                new ObjectParameter("NlJrnlNo", nlJrnlNo) :
                new ObjectParameter("NlJrnlNo", typeof(int));
    
            // NlSubJrnlNo is a separate int from NlJrnlNo. Nothing here numbers lines or checks
            // that a sub-journal number is unique, so the caller chooses it.
            var nlSubJrnlNoParameter = nlSubJrnlNo.HasValue ?
                new ObjectParameter("NlSubJrnlNo", nlSubJrnlNo) :
                new ObjectParameter("NlSubJrnlNo", typeof(int));
    
            var nlAccCodeParameter = nlAccCode != null ?
                new ObjectParameter("NlAccCode", nlAccCode) :
                new ObjectParameter("NlAccCode", typeof(string));
    
            var analCodeParameter = analCode != null ?
                new ObjectParameter("AnalCode", analCode) :
                new ObjectParameter("AnalCode", typeof(string));
    
            var anal1CodeParameter = anal1Code != null ?
                new ObjectParameter("Anal1Code", anal1Code) :
                new ObjectParameter("Anal1Code", typeof(string));
    
            var anal2CodeParameter = anal2Code != null ?
                new ObjectParameter("Anal2Code", anal2Code) :
                new ObjectParameter("Anal2Code", typeof(string));
    
            var anal3CodeParameter = anal3Code != null ?
                new ObjectParameter("Anal3Code", anal3Code) :
                new ObjectParameter("Anal3Code", typeof(string));
    
            // CurDebit and CurCredit are independent nullable decimals. Passing 0 for one side
            // sends 0, while null sends a typed decimal null, and both sides may be set at once
            // because nothing here stops it.
            var curDebitParameter = curDebit.HasValue ?
                new ObjectParameter("CurDebit", curDebit) :
                new ObjectParameter("CurDebit", typeof(decimal));
    
            var curCreditParameter = curCredit.HasValue ?
                new ObjectParameter("CurCredit", curCredit) :
                new ObjectParameter("CurCredit", typeof(decimal));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var vatCodeParameter = vatCode != null ?
                new ObjectParameter("VatCode", vatCode) :
                new ObjectParameter("VatCode", typeof(string));
    
            var narrationParameter = narration != null ?
                new ObjectParameter("Narration", narration) :
                new ObjectParameter("Narration", typeof(string));
    
            var sLNarrationParameter = sLNarration != null ?
                new ObjectParameter("SLNarration", sLNarration) :
                new ObjectParameter("SLNarration", typeof(string));
    
            var folioParameter = folio != null ?
                new ObjectParameter("Folio", folio) :
                new ObjectParameter("Folio", typeof(string));
    
            // ClearDate and FCClearDate are independent of the FIsCleared and FIsFcCleared flags
            // further down. A date can be sent with its flag at 0, or a flag at 1 with a null
            // date.
            var clearDateParameter = clearDate.HasValue ?
                new ObjectParameter("ClearDate", clearDate) :
                new ObjectParameter("ClearDate", typeof(System.DateTime));
    
            var fCClearDateParameter = fCClearDate.HasValue ?
                new ObjectParameter("FCClearDate", fCClearDate) :
                new ObjectParameter("FCClearDate", typeof(System.DateTime));
    
            var vatAmountParameter = vatAmount.HasValue ?
                new ObjectParameter("VatAmount", vatAmount) :
                new ObjectParameter("VatAmount", typeof(decimal));
    
            var fCDebitParameter = fCDebit.HasValue ?
                new ObjectParameter("FCDebit", fCDebit) :
                new ObjectParameter("FCDebit", typeof(decimal));
    
            var fCCreditParameter = fCCredit.HasValue ?
                new ObjectParameter("FCCredit", fCCredit) :
                new ObjectParameter("FCCredit", typeof(decimal));
    
            var fCVatAmountParameter = fCVatAmount.HasValue ?
                new ObjectParameter("FCVatAmount", fCVatAmount) :
                new ObjectParameter("FCVatAmount", typeof(decimal));
    
            var currencyCodeParameter = currencyCode != null ?
                new ObjectParameter("CurrencyCode", currencyCode) :
                new ObjectParameter("CurrencyCode", typeof(string));
    
            // ExchangeRate is forwarded as a decimal with no check for zero or sign.
            var exchangeRateParameter = exchangeRate.HasValue ?
                new ObjectParameter("ExchangeRate", exchangeRate) :
                new ObjectParameter("ExchangeRate", typeof(decimal));
    
            // SpareField here is a string, tested against null like the other strings, whereas the
            // spAddJournalDescHead SpareField is an int.
            var spareFieldParameter = spareField != null ?
                new ObjectParameter("SpareField", spareField) :
                new ObjectParameter("SpareField", typeof(string));
    
            var spareTextParameter = spareText != null ?
                new ObjectParameter("SpareText", spareText) :
                new ObjectParameter("SpareText", typeof(string));
    
            var userIdParameter = userId != null ?
                new ObjectParameter("UserId", userId) :
                new ObjectParameter("UserId", typeof(string));
    
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            var fIsClearedParameter = fIsCleared.HasValue ?
                new ObjectParameter("FIsCleared", fIsCleared) :
                new ObjectParameter("FIsCleared", typeof(int));
    
            var fIsDeletedParameter = fIsDeleted.HasValue ?
                new ObjectParameter("FIsDeleted", fIsDeleted) :
                new ObjectParameter("FIsDeleted", typeof(int));
    
            var fIsExportedParameter = fIsExported.HasValue ?
                new ObjectParameter("FIsExported", fIsExported) :
                new ObjectParameter("FIsExported", typeof(int));
    
            var fIsFcClearedParameter = fIsFcCleared.HasValue ?
                new ObjectParameter("FIsFcCleared", fIsFcCleared) :
                new ObjectParameter("FIsFcCleared", typeof(int));
    
            var fIsForexParameter = fIsForex.HasValue ?
                new ObjectParameter("FIsForex", fIsForex) :
                new ObjectParameter("FIsForex", typeof(int));
    
            var fIsHeaderAccountParameter = fIsHeaderAccount.HasValue ?
                new ObjectParameter("FIsHeaderAccount", fIsHeaderAccount) :
                new ObjectParameter("FIsHeaderAccount", typeof(int));
    
            var fIsReversedParameter = fIsReversed.HasValue ?
                new ObjectParameter("FIsReversed", fIsReversed) :
                new ObjectParameter("FIsReversed", typeof(int));
    
            var fIsVatReconciledParameter = fIsVatReconciled.HasValue ?
                new ObjectParameter("FIsVatReconciled", fIsVatReconciled) :
                new ObjectParameter("FIsVatReconciled", typeof(int));
    
            var fIsSpareFieldParameter = fIsSpareField.HasValue ?
                new ObjectParameter("FIsSpareField", fIsSpareField) :
                new ObjectParameter("FIsSpareField", typeof(int));
    
            var fIsFromJournalParameter = fIsFromJournal.HasValue ?
                new ObjectParameter("FIsFromJournal", fIsFromJournal) :
                new ObjectParameter("FIsFromJournal", typeof(int));
    
            // The last quoted name is FisUpdateJrnl, with a lower-case s unlike the FIs prefix of
            // the flags above; copy it exactly when editing.
            var fisUpdateJrnlParameter = fisUpdateJrnl.HasValue ?
                new ObjectParameter("FisUpdateJrnl", fisUpdateJrnl) :
                new ObjectParameter("FisUpdateJrnl", typeof(int));
    
            // A new argument needs both its ObjectParameter built above and an entry in this list.
            // A parameter that is built but left out of the list is never sent.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddNLTranDetails", nlJrnlNoParameter, nlSubJrnlNoParameter, nlAccCodeParameter, analCodeParameter, anal1CodeParameter, anal2CodeParameter, anal3CodeParameter, curDebitParameter, curCreditParameter, amountParameter, vatCodeParameter, narrationParameter, sLNarrationParameter, folioParameter, clearDateParameter, fCClearDateParameter, vatAmountParameter, fCDebitParameter, fCCreditParameter, fCVatAmountParameter, currencyCodeParameter, exchangeRateParameter, spareFieldParameter, spareTextParameter, userIdParameter, modifiedOnParameter, verNoParameter, fIsClearedParameter, fIsDeletedParameter, fIsExportedParameter, fIsFcClearedParameter, fIsForexParameter, fIsHeaderAccountParameter, fIsReversedParameter, fIsVatReconciledParameter, fIsSpareFieldParameter, fIsFromJournalParameter, fisUpdateJrnlParameter);
        }
    
        /// <summary>
        /// Calls spAddPeriodicDocument with 12 values: DocNo, ModuleType, DocName, DocPrefix, an
        /// int Frequency with its text FreqDesc, FirstDate, FinalDate and RecentDate, Copies,
        /// DocType and NoGenerated. Frequency and FreqDesc are separate arguments, so nothing keeps
        /// the text in step with the number. FirstDate is not checked to come before FinalDate, and
        /// Copies or NoGenerated may be zero or negative.
        /// </summary>
        public virtual int spAddPeriodicDocument(string docNo, string moduleType, string docName, string docPrefix, Nullable<int> frequency, string freqDesc, Nullable<System.DateTime> firstDate, Nullable<System.DateTime> finalDate, Nullable<int> copies, Nullable<System.DateTime> recentDate, string docType, Nullable<int> noGenerated)
        {
            var docNoParameter = docNo != null ?
                new ObjectParameter("DocNo", docNo) :
                new ObjectParameter("DocNo", typeof(string));
    
            var moduleTypeParameter = moduleType != null ?
                new ObjectParameter("ModuleType", moduleType) :
                new ObjectParameter("ModuleType", typeof(string));
    
            var docNameParameter = docName != null ?
                new ObjectParameter("DocName", docName) :
                new ObjectParameter("DocName", typeof(string));
    
            var docPrefixParameter = docPrefix != null ?
                new ObjectParameter("DocPrefix", docPrefix) :
                new ObjectParameter("DocPrefix", typeof(string));
    
            var frequencyParameter = frequency.HasValue ?
                new ObjectParameter("Frequency", frequency) :
                new ObjectParameter("Frequency", typeof(int));
    
            var freqDescParameter = freqDesc != null ?
                new ObjectParameter("FreqDesc", freqDesc) :
                new ObjectParameter("FreqDesc", typeof(string));
    
            var firstDateParameter = firstDate.HasValue ?
                new ObjectParameter("FirstDate", firstDate) :
                new ObjectParameter("FirstDate", typeof(System.DateTime));
    
            var finalDateParameter = finalDate.HasValue ?
                new ObjectParameter("FinalDate", finalDate) :
                new ObjectParameter("FinalDate", typeof(System.DateTime));
    
            // A Copies value of 0 has a value and is sent as 0; only null becomes a typed int
            // null. The same applies to Frequency and NoGenerated.
            var copiesParameter = copies.HasValue ?
                new ObjectParameter("Copies", copies) :
                new ObjectParameter("Copies", typeof(int));
    
            var recentDateParameter = recentDate.HasValue ?
                new ObjectParameter("RecentDate", recentDate) :
                new ObjectParameter("RecentDate", typeof(System.DateTime));
    
            var docTypeParameter = docType != null ?
                new ObjectParameter("DocType", docType) :
                new ObjectParameter("DocType", typeof(string));
    
            var noGeneratedParameter = noGenerated.HasValue ?
                new ObjectParameter("NoGenerated", noGenerated) :
                new ObjectParameter("NoGenerated", typeof(int));
    
            // Returns the ExecuteFunction count like the other four methods. Unlike them, it sends
            // no user, ModifiedOn or VerNo parameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddPeriodicDocument", docNoParameter, moduleTypeParameter, docNameParameter, docPrefixParameter, frequencyParameter, freqDescParameter, firstDateParameter, finalDateParameter, copiesParameter, recentDateParameter, docTypeParameter, noGeneratedParameter);
        }
    }
}
