/*
 * Exposes three database stored procedures as methods on the Entity Framework context, so callers
 * can run them with ordinary CLR values. Each method turns every argument into a named
 * ObjectParameter. It uses the valued constructor when the argument is present and the typed
 * constructor when it is null. It then hands the full set to ObjectContext.ExecuteFunction under
 * the procedure's name. The methods keep no state of their own and share only the context, reached
 * through IObjectContextAdapter, so nothing in them requires a call order. Each returns the
 * integer ExecuteFunction reports, not any result rows.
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
        /// Sends one transaction-detail record to the spPLTranDetails procedure, one named
        /// parameter per argument. The method is virtual, so a derived context can replace the
        /// database call. No argument is validated or defaulted here; whatever the caller passes,
        /// including null, goes straight to the procedure. There is no try/catch, so a database
        /// failure raised by ExecuteFunction reaches the caller unchanged.
        /// </summary>
        public virtual int spPLTranDetails(Nullable<decimal> sLJrnlNo, Nullable<decimal> nLJrnlNo, string custCode, Nullable<System.DateTime> tranDate, Nullable<int> period, Nullable<int> yearNo, string vouchRef, string vouchDesc, string invDocRef, Nullable<int> paytDays, Nullable<System.DateTime> dueDate, Nullable<decimal> settleDiscAmount, Nullable<decimal> basicPaytAmount, Nullable<decimal> totalTranAmount, Nullable<decimal> allocAmount, Nullable<decimal> unAdjustAmount, Nullable<int> periodCleared, Nullable<int> yearNoCleared, Nullable<System.DateTime> dateCleared, Nullable<decimal> outStandAtStartOfPrd, Nullable<decimal> allocAmountPY, Nullable<decimal> selectedForPayment, Nullable<decimal> amountForPayment, Nullable<decimal> amendedPayment, Nullable<decimal> amendedDisc, string primaryDocType, string secondDocType, string chequeNo, string tranType, string nLBankAccCode, string folioRef, string folioDesc, Nullable<decimal> fCSettleDiscAmount, Nullable<decimal> fCBasicPaytAmount, Nullable<decimal> fCTotalTranAmount, Nullable<decimal> fCAllocAmount, Nullable<decimal> fCUnAdjustAmount, Nullable<decimal> fCOutStandAtStartOfPrd, string currencyCode, Nullable<decimal> exchangeRate, string convMethod, Nullable<decimal> spareField, string spareText, Nullable<int> recSource, string userID, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<int> flsBankReconciled, Nullable<int> flsDeleted, Nullable<int> flsDisputed, Nullable<int> flsExported, Nullable<int> flsForex, Nullable<int> flsHidden, Nullable<int> flsPostedToNL, Nullable<int> flsPrintAd, Nullable<int> flsSelected, Nullable<int> flsReversed, Nullable<int> flsSpareField, string notes, string extraRef)
        {
            // The same two-branch pattern repeats for every argument below. A value is wrapped as
            // is. A missing value becomes a parameter that carries only its CLR type, so it still
            // has a type when sent as a database null. For example, sLJrnlNo = 1500m gives a
            // parameter whose value is the boxed decimal 1500; sLJrnlNo = null gives an empty
            // decimal-typed parameter.
            var sLJrnlNoParameter = sLJrnlNo.HasValue ?
                new ObjectParameter("SLJrnlNo", sLJrnlNo) :
                new ObjectParameter("SLJrnlNo", typeof(decimal));
    
            // Boxing a Nullable<decimal> that has a value yields the plain decimal. The parameter
            // therefore holds a decimal, matching the type used in the null branch.
            var nLJrnlNoParameter = nLJrnlNo.HasValue ?
                new ObjectParameter("NLJrnlNo", nLJrnlNo) :
                new ObjectParameter("NLJrnlNo", typeof(decimal));
    
            // String arguments are tested against null rather than emptiness. An empty custCode is
            // sent as an empty string, and only a null reference becomes a database null. Callers
            // that want the column left null must pass null, not "".
            var custCodeParameter = custCode != null ?
                new ObjectParameter("CustCode", custCode) :
                new ObjectParameter("CustCode", typeof(string));
    
            // Date arguments follow the nullable rule. A DateTime is sent with its full date and
            // time as given, since no truncation to the day happens here.
            var tranDateParameter = tranDate.HasValue ?
                new ObjectParameter("TranDate", tranDate) :
                new ObjectParameter("TranDate", typeof(System.DateTime));
    
            var periodParameter = period.HasValue ?
                new ObjectParameter("Period", period) :
                new ObjectParameter("Period", typeof(int));
    
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("YearNo", yearNo) :
                new ObjectParameter("YearNo", typeof(int));
    
            var vouchRefParameter = vouchRef != null ?
                new ObjectParameter("VouchRef", vouchRef) :
                new ObjectParameter("VouchRef", typeof(string));
    
            var vouchDescParameter = vouchDesc != null ?
                new ObjectParameter("VouchDesc", vouchDesc) :
                new ObjectParameter("VouchDesc", typeof(string));
    
            var invDocRefParameter = invDocRef != null ?
                new ObjectParameter("InvDocRef", invDocRef) :
                new ObjectParameter("InvDocRef", typeof(string));
    
            var paytDaysParameter = paytDays.HasValue ?
                new ObjectParameter("PaytDays", paytDays) :
                new ObjectParameter("PaytDays", typeof(int));
    
            var dueDateParameter = dueDate.HasValue ?
                new ObjectParameter("DueDate", dueDate) :
                new ObjectParameter("DueDate", typeof(System.DateTime));
    
            // Amounts are sent unchanged. A zero amount has a value, so settleDiscAmount = 0m is
            // passed as 0, not as null. Zero and "not supplied" therefore stay distinct on the
            // database side.
            var settleDiscAmountParameter = settleDiscAmount.HasValue ?
                new ObjectParameter("SettleDiscAmount", settleDiscAmount) :
                new ObjectParameter("SettleDiscAmount", typeof(decimal));
    
            var basicPaytAmountParameter = basicPaytAmount.HasValue ?
                new ObjectParameter("BasicPaytAmount", basicPaytAmount) :
                new ObjectParameter("BasicPaytAmount", typeof(decimal));
    
            var totalTranAmountParameter = totalTranAmount.HasValue ?
                new ObjectParameter("TotalTranAmount", totalTranAmount) :
                new ObjectParameter("TotalTranAmount", typeof(decimal));
    
            var allocAmountParameter = allocAmount.HasValue ?
                new ObjectParameter("AllocAmount", allocAmount) :
                new ObjectParameter("AllocAmount", typeof(decimal));
    
            var unAdjustAmountParameter = unAdjustAmount.HasValue ?
                new ObjectParameter("UnAdjustAmount", unAdjustAmount) :
                new ObjectParameter("UnAdjustAmount", typeof(decimal));
    
            var periodClearedParameter = periodCleared.HasValue ?
                new ObjectParameter("PeriodCleared", periodCleared) :
                new ObjectParameter("PeriodCleared", typeof(int));
    
            var yearNoClearedParameter = yearNoCleared.HasValue ?
                new ObjectParameter("YearNoCleared", yearNoCleared) :
                new ObjectParameter("YearNoCleared", typeof(int));
    
            var dateClearedParameter = dateCleared.HasValue ?
                new ObjectParameter("DateCleared", dateCleared) :
                new ObjectParameter("DateCleared", typeof(System.DateTime));
    
            var outStandAtStartOfPrdParameter = outStandAtStartOfPrd.HasValue ?
                new ObjectParameter("OutStandAtStartOfPrd", outStandAtStartOfPrd) :
                new ObjectParameter("OutStandAtStartOfPrd", typeof(decimal));
    
            var allocAmountPYParameter = allocAmountPY.HasValue ?
                new ObjectParameter("AllocAmountPY", allocAmountPY) :
                new ObjectParameter("AllocAmountPY", typeof(decimal));
    
            var selectedForPaymentParameter = selectedForPayment.HasValue ?
                new ObjectParameter("SelectedForPayment", selectedForPayment) :
                new ObjectParameter("SelectedForPayment", typeof(decimal));
    
            var amountForPaymentParameter = amountForPayment.HasValue ?
                new ObjectParameter("AmountForPayment", amountForPayment) :
                new ObjectParameter("AmountForPayment", typeof(decimal));
    
            var amendedPaymentParameter = amendedPayment.HasValue ?
                new ObjectParameter("AmendedPayment", amendedPayment) :
                new ObjectParameter("AmendedPayment", typeof(decimal));
    
            var amendedDiscParameter = amendedDisc.HasValue ?
                new ObjectParameter("AmendedDisc", amendedDisc) :
                new ObjectParameter("AmendedDisc", typeof(decimal));
    
            var primaryDocTypeParameter = primaryDocType != null ?
                new ObjectParameter("PrimaryDocType", primaryDocType) :
                new ObjectParameter("PrimaryDocType", typeof(string));
    
            var secondDocTypeParameter = secondDocType != null ?
                new ObjectParameter("SecondDocType", secondDocType) :
                new ObjectParameter("SecondDocType", typeof(string));
    
            var chequeNoParameter = chequeNo != null ?
                new ObjectParameter("ChequeNo", chequeNo) :
                new ObjectParameter("ChequeNo", typeof(string));
    
            var tranTypeParameter = tranType != null ?
                new ObjectParameter("TranType", tranType) :
                new ObjectParameter("TranType", typeof(string));
    
            var nLBankAccCodeParameter = nLBankAccCode != null ?
                new ObjectParameter("NLBankAccCode", nLBankAccCode) :
                new ObjectParameter("NLBankAccCode", typeof(string));
    
            var folioRefParameter = folioRef != null ?
                new ObjectParameter("FolioRef", folioRef) :
                new ObjectParameter("FolioRef", typeof(string));
    
            var folioDescParameter = folioDesc != null ?
                new ObjectParameter("FolioDesc", folioDesc) :
                new ObjectParameter("FolioDesc", typeof(string));
    
            // The FC-prefixed amounts get their own parameters, separate from the amounts above.
            // Nothing here converts one set into the other with exchangeRate; each value is passed
            // exactly as the caller supplied it.
            var fCSettleDiscAmountParameter = fCSettleDiscAmount.HasValue ?
                new ObjectParameter("FCSettleDiscAmount", fCSettleDiscAmount) :
                new ObjectParameter("FCSettleDiscAmount", typeof(decimal));
    
            var fCBasicPaytAmountParameter = fCBasicPaytAmount.HasValue ?
                new ObjectParameter("FCBasicPaytAmount", fCBasicPaytAmount) :
                new ObjectParameter("FCBasicPaytAmount", typeof(decimal));
    
            var fCTotalTranAmountParameter = fCTotalTranAmount.HasValue ?
                new ObjectParameter("FCTotalTranAmount", fCTotalTranAmount) :
                new ObjectParameter("FCTotalTranAmount", typeof(decimal));
    
            var fCAllocAmountParameter = fCAllocAmount.HasValue ?
                new ObjectParameter("FCAllocAmount", fCAllocAmount) :
                new ObjectParameter("FCAllocAmount", typeof(decimal));
    
            var fCUnAdjustAmountParameter = fCUnAdjustAmount.HasValue ?
                new ObjectParameter("FCUnAdjustAmount", fCUnAdjustAmount) :
                new ObjectParameter("FCUnAdjustAmount", typeof(decimal));
    
            var fCOutStandAtStartOfPrdParameter = fCOutStandAtStartOfPrd.HasValue ?
                new ObjectParameter("FCOutStandAtStartOfPrd", fCOutStandAtStartOfPrd) :
                new ObjectParameter("FCOutStandAtStartOfPrd", typeof(decimal));
    
            var currencyCodeParameter = currencyCode != null ?
                new ObjectParameter("CurrencyCode", currencyCode) :
                new ObjectParameter("CurrencyCode", typeof(string));
    
            // exchangeRate is forwarded as a decimal with no range check. Zero or a negative rate
            // is passed through like any other value.
            var exchangeRateParameter = exchangeRate.HasValue ?
                new ObjectParameter("ExchangeRate", exchangeRate) :
                new ObjectParameter("ExchangeRate", typeof(decimal));
    
            var convMethodParameter = convMethod != null ?
                new ObjectParameter("ConvMethod", convMethod) :
                new ObjectParameter("ConvMethod", typeof(string));
    
            var spareFieldParameter = spareField.HasValue ?
                new ObjectParameter("SpareField", spareField) :
                new ObjectParameter("SpareField", typeof(decimal));
    
            var spareTextParameter = spareText != null ?
                new ObjectParameter("SpareText", spareText) :
                new ObjectParameter("SpareText", typeof(string));
    
            // Integer arguments such as recSource use the int-typed empty parameter when null, so
            // the procedure receives a typed null rather than 0.
            var recSourceParameter = recSource.HasValue ?
                new ObjectParameter("RecSource", recSource) :
                new ObjectParameter("RecSource", typeof(int));
    
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            // modifiedOn and userID are taken from the caller; the method does not stamp the
            // current time or user itself. A null modifiedOn reaches the procedure as a typed
            // null.
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            // The fls-prefixed arguments are all Nullable<int> and are sent as given. A caller can
            // pass any integer, not just 0 or 1, and null stays distinct from 0.
            var flsBankReconciledParameter = flsBankReconciled.HasValue ?
                new ObjectParameter("FlsBankReconciled", flsBankReconciled) :
                new ObjectParameter("FlsBankReconciled", typeof(int));
    
            var flsDeletedParameter = flsDeleted.HasValue ?
                new ObjectParameter("FlsDeleted", flsDeleted) :
                new ObjectParameter("FlsDeleted", typeof(int));
    
            var flsDisputedParameter = flsDisputed.HasValue ?
                new ObjectParameter("FlsDisputed", flsDisputed) :
                new ObjectParameter("FlsDisputed", typeof(int));
    
            var flsExportedParameter = flsExported.HasValue ?
                new ObjectParameter("FlsExported", flsExported) :
                new ObjectParameter("FlsExported", typeof(int));
    
            var flsForexParameter = flsForex.HasValue ?
                new ObjectParameter("FlsForex", flsForex) :
                new ObjectParameter("FlsForex", typeof(int));
    
            var flsHiddenParameter = flsHidden.HasValue ?
                new ObjectParameter("FlsHidden", flsHidden) :
                new ObjectParameter("FlsHidden", typeof(int));
    
            var flsPostedToNLParameter = flsPostedToNL.HasValue ?
                new ObjectParameter("FlsPostedToNL", flsPostedToNL) :
                new ObjectParameter("FlsPostedToNL", typeof(int));
    
            var flsPrintAdParameter = flsPrintAd.HasValue ?
                new ObjectParameter("FlsPrintAd", flsPrintAd) :
                new ObjectParameter("FlsPrintAd", typeof(int));
    
            var flsSelectedParameter = flsSelected.HasValue ?
                new ObjectParameter("FlsSelected", flsSelected) :
                new ObjectParameter("FlsSelected", typeof(int));
    
            var flsReversedParameter = flsReversed.HasValue ?
                new ObjectParameter("FlsReversed", flsReversed) :
                new ObjectParameter("FlsReversed", typeof(int));
    
            var flsSpareFieldParameter = flsSpareField.HasValue ?
                new ObjectParameter("FlsSpareField", flsSpareField) :
                new ObjectParameter("FlsSpareField", typeof(int));
    
            // notes and extraRef close the list. Like the other strings, they are not trimmed or
            // length-checked before being sent.
            var notesParameter = notes != null ?
                new ObjectParameter("Notes", notes) :
                new ObjectParameter("Notes", typeof(string));
    
            var extraRefParameter = extraRef != null ?
                new ObjectParameter("ExtraRef", extraRef) :
                new ObjectParameter("ExtraRef", typeof(string));
    
            // The function name and each parameter name must match what the context's model
            // declares for this procedure, or the call fails at run time instead of compile time.
            // The returned int is the count the command reports, which ADO.NET gives as -1 when
            // the procedure suppresses row counts. No result set is read, and the local parameter
            // objects are discarded after the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPLTranDetails", sLJrnlNoParameter, nLJrnlNoParameter, custCodeParameter, tranDateParameter, periodParameter, yearNoParameter, vouchRefParameter, vouchDescParameter, invDocRefParameter, paytDaysParameter, dueDateParameter, settleDiscAmountParameter, basicPaytAmountParameter, totalTranAmountParameter, allocAmountParameter, unAdjustAmountParameter, periodClearedParameter, yearNoClearedParameter, dateClearedParameter, outStandAtStartOfPrdParameter, allocAmountPYParameter, selectedForPaymentParameter, amountForPaymentParameter, amendedPaymentParameter, amendedDiscParameter, primaryDocTypeParameter, secondDocTypeParameter, chequeNoParameter, tranTypeParameter, nLBankAccCodeParameter, folioRefParameter, folioDescParameter, fCSettleDiscAmountParameter, fCBasicPaytAmountParameter, fCTotalTranAmountParameter, fCAllocAmountParameter, fCUnAdjustAmountParameter, fCOutStandAtStartOfPrdParameter, currencyCodeParameter, exchangeRateParameter, convMethodParameter, spareFieldParameter, spareTextParameter, recSourceParameter, userIDParameter, modifiedOnParameter, verNoParameter, flsBankReconciledParameter, flsDeletedParameter, flsDisputedParameter, flsExportedParameter, flsForexParameter, flsHiddenParameter, flsPostedToNLParameter, flsPrintAdParameter, flsSelectedParameter, flsReversedParameter, flsSpareFieldParameter, notesParameter, extraRefParameter);
        }
    
        /// <summary>
        /// Passes one account and analysis-code combination, with its debit, credit, budget and
        /// period figures, to the spSavePeriodDate procedure. It uses the same null-aware parameter
        /// building as the other methods. There is no check that netAmount agrees with curDebit and
        /// curCredit; all three go to the procedure exactly as supplied.
        /// </summary>
        public virtual int spSavePeriodDate(string nlAccCode, string analCode, string anal1Code, string anal2Code, string anal3Code, Nullable<decimal> curDebit, Nullable<decimal> curCredit, Nullable<int> tRanPeriod, Nullable<int> tranYear, string groupCode, Nullable<decimal> netAmount, Nullable<decimal> crBudget, Nullable<decimal> drBudget, string userId, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<System.DateTime> monthEndDate)
        {
            // The five code strings map to parameters whose names differ from the arguments only
            // in the first letter's case, for example nlAccCode to "NlAccCode". A null code
            // becomes a string-typed database null, while an empty code is sent as "".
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
    
            // curDebit and curCredit are independent nullable decimals. Passing curDebit = 250m
            // and curCredit = null sends 250 and a decimal-typed null, not 250 and 0.
            var curDebitParameter = curDebit.HasValue ?
                new ObjectParameter("CurDebit", curDebit) :
                new ObjectParameter("CurDebit", typeof(decimal));
    
            var curCreditParameter = curCredit.HasValue ?
                new ObjectParameter("CurCredit", curCredit) :
                new ObjectParameter("CurCredit", typeof(decimal));
    
            // The period parameter keeps the name "TRanPeriod" exactly as written, capitals
            // included, because it has to match the name declared for the procedure in the model.
            var tRanPeriodParameter = tRanPeriod.HasValue ?
                new ObjectParameter("TRanPeriod", tRanPeriod) :
                new ObjectParameter("TRanPeriod", typeof(int));
    
            var tranYearParameter = tranYear.HasValue ?
                new ObjectParameter("TranYear", tranYear) :
                new ObjectParameter("TranYear", typeof(int));
    
            var groupCodeParameter = groupCode != null ?
                new ObjectParameter("GroupCode", groupCode) :
                new ObjectParameter("GroupCode", typeof(string));
    
            // netAmount, crBudget and drBudget use the decimal-typed null branch when absent. A
            // caller that omits a budget therefore sends null, not zero.
            var netAmountParameter = netAmount.HasValue ?
                new ObjectParameter("NetAmount", netAmount) :
                new ObjectParameter("NetAmount", typeof(decimal));
    
            var crBudgetParameter = crBudget.HasValue ?
                new ObjectParameter("CrBudget", crBudget) :
                new ObjectParameter("CrBudget", typeof(decimal));
    
            var drBudgetParameter = drBudget.HasValue ?
                new ObjectParameter("DrBudget", drBudget) :
                new ObjectParameter("DrBudget", typeof(decimal));
    
            var userIdParameter = userId != null ?
                new ObjectParameter("UserId", userId) :
                new ObjectParameter("UserId", typeof(string));
    
            // modifiedOn and monthEndDate are separate dates, and neither is derived from the
            // other or from tRanPeriod and tranYear. Each is forwarded as given.
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            var monthEndDateParameter = monthEndDate.HasValue ?
                new ObjectParameter("MonthEndDate", monthEndDate) :
                new ObjectParameter("MonthEndDate", typeof(System.DateTime));
    
            // The parameter set is passed to ExecuteFunction under the name spSavePeriodDate. The
            // method returns the reported row count, with the same -1 outcome if the procedure
            // turns counting off. Errors from the database propagate to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spSavePeriodDate", nlAccCodeParameter, analCodeParameter, anal1CodeParameter, anal2CodeParameter, anal3CodeParameter, curDebitParameter, curCreditParameter, tRanPeriodParameter, tranYearParameter, groupCodeParameter, netAmountParameter, crBudgetParameter, drBudgetParameter, userIdParameter, modifiedOnParameter, verNoParameter, monthEndDateParameter);
        }
    
        /// <summary>
        /// Sends one invoice line to the spStoreInvoices procedure, identified by batchNo and srNo
        /// along with the document, customer, amount and VAT fields. Parameter names here mix
        /// casing, for example "primDocType" beside "DocRef" and "GrossAmt". Each must match the
        /// model's declaration for this procedure exactly, so renaming one here alone breaks the
        /// call.
        /// </summary>
        public virtual int spStoreInvoices(Nullable<decimal> batchNo, Nullable<int> srNo, string primDocType, string secDocType, string tranType, string custCode, Nullable<System.DateTime> tranDate, Nullable<int> period, Nullable<int> yearNo, string docRef, string currencyCode, Nullable<decimal> exchangeRate, Nullable<int> crDays, Nullable<System.DateTime> dueDate, string prodGroupCode, string nlacccode, Nullable<decimal> netAmt, string vatCode, Nullable<decimal> vatAmount, Nullable<decimal> grossAmt, string desc, string lineNarration, string invType, string nlAnalCode, string localAnalCode, Nullable<int> fIsPosted, string extraRef, Nullable<System.DateTime> datStoredDate)
        {
            // batchNo is a nullable decimal and srNo a nullable int. Nothing here checks that
            // either is present or unique within a batch; a null batchNo goes out as a
            // decimal-typed null.
            var batchNoParameter = batchNo.HasValue ?
                new ObjectParameter("BatchNo", batchNo) :
                new ObjectParameter("BatchNo", typeof(decimal));
    
            var srNoParameter = srNo.HasValue ?
                new ObjectParameter("SrNo", srNo) :
                new ObjectParameter("SrNo", typeof(int));
    
            // The document-type and transaction-type strings go out as given, with an empty string
            // staying empty and null becoming a typed null.
            var primDocTypeParameter = primDocType != null ?
                new ObjectParameter("primDocType", primDocType) :
                new ObjectParameter("primDocType", typeof(string));
    
            var secDocTypeParameter = secDocType != null ?
                new ObjectParameter("secDocType", secDocType) :
                new ObjectParameter("secDocType", typeof(string));
    
            var tranTypeParameter = tranType != null ?
                new ObjectParameter("tranType", tranType) :
                new ObjectParameter("tranType", typeof(string));
    
            var custCodeParameter = custCode != null ?
                new ObjectParameter("custCode", custCode) :
                new ObjectParameter("custCode", typeof(string));
    
            // tranDate, period and yearNo are independent arguments. This method does not work out
            // the period or year from the date, so the caller must keep them consistent.
            var tranDateParameter = tranDate.HasValue ?
                new ObjectParameter("tranDate", tranDate) :
                new ObjectParameter("tranDate", typeof(System.DateTime));
    
            var periodParameter = period.HasValue ?
                new ObjectParameter("period", period) :
                new ObjectParameter("period", typeof(int));
    
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("yearNo", yearNo) :
                new ObjectParameter("yearNo", typeof(int));
    
            var docRefParameter = docRef != null ?
                new ObjectParameter("DocRef", docRef) :
                new ObjectParameter("DocRef", typeof(string));
    
            var currencyCodeParameter = currencyCode != null ?
                new ObjectParameter("currencyCode", currencyCode) :
                new ObjectParameter("currencyCode", typeof(string));
    
            // The currency code and exchange rate travel together, but neither is checked against
            // the other. A null exchangeRate is sent as a decimal-typed null, not as 1.
            var exchangeRateParameter = exchangeRate.HasValue ?
                new ObjectParameter("exchangeRate", exchangeRate) :
                new ObjectParameter("exchangeRate", typeof(decimal));
    
            // crDays and dueDate are both passed in. No due date is calculated here from tranDate
            // plus crDays, so a caller supplying only crDays sends a null dueDate.
            var crDaysParameter = crDays.HasValue ?
                new ObjectParameter("CrDays", crDays) :
                new ObjectParameter("CrDays", typeof(int));
    
            var dueDateParameter = dueDate.HasValue ?
                new ObjectParameter("dueDate", dueDate) :
                new ObjectParameter("dueDate", typeof(System.DateTime));
    
            var prodGroupCodeParameter = prodGroupCode != null ?
                new ObjectParameter("prodGroupCode", prodGroupCode) :
                new ObjectParameter("prodGroupCode", typeof(string));
    
            var nlacccodeParameter = nlacccode != null ?
                new ObjectParameter("nlacccode", nlacccode) :
                new ObjectParameter("nlacccode", typeof(string));
    
            // netAmt, vatAmount and grossAmt are forwarded separately. For example, netAmt 100,
            // vatAmount 20 and grossAmt 125 would be sent exactly like that, because no sum is
            // computed or compared here.
            var netAmtParameter = netAmt.HasValue ?
                new ObjectParameter("netAmt", netAmt) :
                new ObjectParameter("netAmt", typeof(decimal));
    
            var vatCodeParameter = vatCode != null ?
                new ObjectParameter("vatCode", vatCode) :
                new ObjectParameter("vatCode", typeof(string));
    
            var vatAmountParameter = vatAmount.HasValue ?
                new ObjectParameter("vatAmount", vatAmount) :
                new ObjectParameter("vatAmount", typeof(decimal));
    
            var grossAmtParameter = grossAmt.HasValue ?
                new ObjectParameter("GrossAmt", grossAmt) :
                new ObjectParameter("GrossAmt", typeof(decimal));
    
            // The desc argument maps to a parameter named "desc". That name is a SQL keyword, but
            // here it is only a parameter name that has to match the model's declaration.
            var descParameter = desc != null ?
                new ObjectParameter("desc", desc) :
                new ObjectParameter("desc", typeof(string));
    
            var lineNarrationParameter = lineNarration != null ?
                new ObjectParameter("LineNarration", lineNarration) :
                new ObjectParameter("LineNarration", typeof(string));
    
            var invTypeParameter = invType != null ?
                new ObjectParameter("invType", invType) :
                new ObjectParameter("invType", typeof(string));
    
            var nlAnalCodeParameter = nlAnalCode != null ?
                new ObjectParameter("nlAnalCode", nlAnalCode) :
                new ObjectParameter("nlAnalCode", typeof(string));
    
            var localAnalCodeParameter = localAnalCode != null ?
                new ObjectParameter("localAnalCode", localAnalCode) :
                new ObjectParameter("localAnalCode", typeof(string));
    
            // fIsPosted is a nullable int passed as is. Null and 0 reach the procedure as
            // different values.
            var fIsPostedParameter = fIsPosted.HasValue ?
                new ObjectParameter("fIsPosted", fIsPosted) :
                new ObjectParameter("fIsPosted", typeof(int));
    
            var extraRefParameter = extraRef != null ?
                new ObjectParameter("ExtraRef", extraRef) :
                new ObjectParameter("ExtraRef", typeof(string));
    
            // datStoredDate is whatever the caller supplies; a null value yields a DateTime-typed
            // null rather than the current time.
            var datStoredDateParameter = datStoredDate.HasValue ?
                new ObjectParameter("datStoredDate", datStoredDate) :
                new ObjectParameter("datStoredDate", typeof(System.DateTime));
    
            // All the parameters go to ExecuteFunction under spStoreInvoices, and the reported row
            // count is returned. Because each call carries a single line, storing several lines
            // means calling this once per line on the same context.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spStoreInvoices", batchNoParameter, srNoParameter, primDocTypeParameter, secDocTypeParameter, tranTypeParameter, custCodeParameter, tranDateParameter, periodParameter, yearNoParameter, docRefParameter, currencyCodeParameter, exchangeRateParameter, crDaysParameter, dueDateParameter, prodGroupCodeParameter, nlacccodeParameter, netAmtParameter, vatCodeParameter, vatAmountParameter, grossAmtParameter, descParameter, lineNarrationParameter, invTypeParameter, nlAnalCodeParameter, localAnalCodeParameter, fIsPostedParameter, extraRefParameter, datStoredDateParameter);
        }
    }
}
