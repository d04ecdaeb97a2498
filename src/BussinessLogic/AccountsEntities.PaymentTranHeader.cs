/*
 * Forwards one payment transaction header, as a fixed list of named values, to the
 * spPaymentTranHeader function import through the ObjectContext behind the AccountsEntities
 * DbContext. Every argument becomes one ObjectParameter, either carrying its value or typed as a
 * database null. All of them are then handed to a single ExecuteFunction call. The method reads
 * and writes no fields of the context, so it keeps no state between calls and needs no earlier
 * call. No rule linking one value to another is applied here.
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
        /// Sends one payment transaction header to spPaymentTranHeader. Nothing here validates,
        /// defaults or derives a value; each argument reaches the procedure exactly as the caller
        /// gave it. Many neighbouring parameters share a type, so swapping two amounts, two dates
        /// or two flags at a call site still compiles.
        /// </summary>
        public virtual int spPaymentTranHeader(Nullable<decimal> sLJrnlNo, Nullable<decimal> nLJrnlNo, string custCode, Nullable<System.DateTime> tranDate, Nullable<int> period, Nullable<int> yearNo, string vouchRef, string vouchDesc, string invDocRef, string expEntryNo, string destCountry, Nullable<int> paytDays, Nullable<System.DateTime> dueDate, Nullable<decimal> settleDiscAmount, Nullable<decimal> basicPaytAmount, Nullable<decimal> totalTranAmount, Nullable<decimal> allocAmount, Nullable<decimal> unAdjustAmount, Nullable<int> periodCleared, Nullable<int> yearNoCleared, Nullable<System.DateTime> dateCleared, Nullable<decimal> outStandAtStartOfPrd, Nullable<decimal> allocAmountPY, Nullable<decimal> selectedForPayment, Nullable<decimal> amountForPayment, Nullable<decimal> amendedPayment, Nullable<decimal> amendedDisc, string chequeNo, string primaryDocType, string secondDocType, string tranType, string nLBankAccCode, string folioRef, string folioDesc, Nullable<decimal> fCSettleDiscAmount, Nullable<decimal> fCBasicPaytAmount, Nullable<decimal> fCTotalTranAmount, Nullable<decimal> fCAllocAmount, Nullable<decimal> fCUnAdjustAmount, Nullable<decimal> fCOutStandAtStartOfPrd, string currencyCode, Nullable<decimal> exchangeRate, string convMethod, Nullable<decimal> spareField, string spareText, Nullable<int> recSource, string userID, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<int> flsBankReconciled, Nullable<int> flsDeleted, Nullable<int> flsDisputed, Nullable<int> flsExported, Nullable<int> flsForex, Nullable<int> flsHidden, Nullable<int> flsPostedToNL, Nullable<int> flsPrintAd, Nullable<int> flsReversed, Nullable<int> flsSpareField, Nullable<int> flsSelected, string notes, string extraRef, string moduleType)
        {
            // A missing value builds the parameter from the type alone, so it carries a database
            // null while still being typed as decimal. Zero is a value, not a missing one, so 0 is
            // sent as 0 and never turned into null.
            var sLJrnlNoParameter = sLJrnlNo.HasValue ?
                new ObjectParameter("SLJrnlNo", sLJrnlNo) :
                new ObjectParameter("SLJrnlNo", typeof(decimal));
    
            // SLJrnlNo and NLJrnlNo are forwarded independently, and neither is checked against
            // the other. For example, sLJrnlNo = 12 with nLJrnlNo = null reaches the procedure as
            // SLJrnlNo 12 and NLJrnlNo as a typed database null.
            var nLJrnlNoParameter = nLJrnlNo.HasValue ?
                new ObjectParameter("NLJrnlNo", nLJrnlNo) :
                new ObjectParameter("NLJrnlNo", typeof(decimal));
    
            // Strings are tested only against null. An empty or blank string is sent as that
            // string, so a caller that wants a database null must pass null.
            var custCodeParameter = custCode != null ?
                new ObjectParameter("CustCode", custCode) :
                new ObjectParameter("CustCode", typeof(string));
    
            // TranDate is passed with whatever time part the caller's DateTime holds. It is not
            // cut down to midnight here, so 14:30 on the day reaches the procedure as 14:30.
            var tranDateParameter = tranDate.HasValue ?
                new ObjectParameter("TranDate", tranDate) :
                new ObjectParameter("TranDate", typeof(System.DateTime));
    
            // Period and YearNo are not range-checked here. Any int is passed on as given.
            var periodParameter = period.HasValue ?
                new ObjectParameter("Period", period) :
                new ObjectParameter("Period", typeof(int));
    
            // YearNo is an int here, while the stock header call in the same context declares its
            // YearNo as long. A value moved between the two calls may therefore need a conversion
            // at the call site.
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("YearNo", yearNo) :
                new ObjectParameter("YearNo", typeof(int));
    
            // VouchRef and the text values after it have no length checked here. A string of any
            // length is handed on unchanged.
            var vouchRefParameter = vouchRef != null ?
                new ObjectParameter("VouchRef", vouchRef) :
                new ObjectParameter("VouchRef", typeof(string));
    
            // VouchDesc follows the same null test as the other strings, so a description of only
            // spaces is sent as spaces.
            var vouchDescParameter = vouchDesc != null ?
                new ObjectParameter("VouchDesc", vouchDesc) :
                new ObjectParameter("VouchDesc", typeof(string));
    
            // InvDocRef is not looked up or matched to any invoice here. Whatever reference the
            // caller gives is what the procedure receives.
            var invDocRefParameter = invDocRef != null ?
                new ObjectParameter("InvDocRef", invDocRef) :
                new ObjectParameter("InvDocRef", typeof(string));
    
            // ExpEntryNo is a string rather than a number, so any leading zeros or letters the
            // caller includes are kept as typed.
            var expEntryNoParameter = expEntryNo != null ?
                new ObjectParameter("ExpEntryNo", expEntryNo) :
                new ObjectParameter("ExpEntryNo", typeof(string));
    
            var destCountryParameter = destCountry != null ?
                new ObjectParameter("DestCountry", destCountry) :
                new ObjectParameter("DestCountry", typeof(string));
    
            // PaytDays and DueDate travel as separate values, and the due date is not derived from
            // TranDate plus PaytDays. For example, TranDate 1 March with PaytDays 30 still sends
            // DueDate as null unless the caller fills it in.
            var paytDaysParameter = paytDays.HasValue ?
                new ObjectParameter("PaytDays", paytDays) :
                new ObjectParameter("PaytDays", typeof(int));
    
            // A DueDate earlier than TranDate is not rejected here.
            var dueDateParameter = dueDate.HasValue ?
                new ObjectParameter("DueDate", dueDate) :
                new ObjectParameter("DueDate", typeof(System.DateTime));
    
            // SettleDiscAmount is forwarded as given, and no sign is enforced, so a negative
            // discount reaches the procedure unchanged.
            var settleDiscAmountParameter = settleDiscAmount.HasValue ?
                new ObjectParameter("SettleDiscAmount", settleDiscAmount) :
                new ObjectParameter("SettleDiscAmount", typeof(decimal));
    
            // BasicPaytAmount is not combined here with the discount to form any other amount.
            var basicPaytAmountParameter = basicPaytAmount.HasValue ?
                new ObjectParameter("BasicPaytAmount", basicPaytAmount) :
                new ObjectParameter("BasicPaytAmount", typeof(decimal));
    
            // TotalTranAmount is not computed from BasicPaytAmount and SettleDiscAmount. Each of
            // the three is sent exactly as supplied, even if they do not add up.
            var totalTranAmountParameter = totalTranAmount.HasValue ?
                new ObjectParameter("TotalTranAmount", totalTranAmount) :
                new ObjectParameter("TotalTranAmount", typeof(decimal));
    
            // AllocAmount is not compared with TotalTranAmount, so an allocation larger than the
            // total is still forwarded.
            var allocAmountParameter = allocAmount.HasValue ?
                new ObjectParameter("AllocAmount", allocAmount) :
                new ObjectParameter("AllocAmount", typeof(decimal));
    
            // UnAdjustAmount is not derived either. With total 100 and allocation 40, nothing here
            // sets it to 60; the caller's own figure, or null, is sent.
            var unAdjustAmountParameter = unAdjustAmount.HasValue ?
                new ObjectParameter("UnAdjustAmount", unAdjustAmount) :
                new ObjectParameter("UnAdjustAmount", typeof(decimal));
    
            // The cleared period, year and date are passed as separate values, and nothing here
            // checks that they agree with each other or with the transaction period.
            var periodClearedParameter = periodCleared.HasValue ?
                new ObjectParameter("PeriodCleared", periodCleared) :
                new ObjectParameter("PeriodCleared", typeof(int));
    
            // YearNoCleared is an int, like YearNo, and is forwarded whether or not PeriodCleared
            // has a value.
            var yearNoClearedParameter = yearNoCleared.HasValue ?
                new ObjectParameter("YearNoCleared", yearNoCleared) :
                new ObjectParameter("YearNoCleared", typeof(int));
    
            // A DateCleared may be sent while PeriodCleared and YearNoCleared are null, or the
            // other way round, because each is tested on its own.
            var dateClearedParameter = dateCleared.HasValue ?
                new ObjectParameter("DateCleared", dateCleared) :
                new ObjectParameter("DateCleared", typeof(System.DateTime));
    
            // OutStandAtStartOfPrd is taken as given rather than worked out from earlier periods.
            var outStandAtStartOfPrdParameter = outStandAtStartOfPrd.HasValue ?
                new ObjectParameter("OutStandAtStartOfPrd", outStandAtStartOfPrd) :
                new ObjectParameter("OutStandAtStartOfPrd", typeof(decimal));
    
            // AllocAmountPY is passed alongside AllocAmount and is not added to it or taken from
            // it here.
            var allocAmountPYParameter = allocAmountPY.HasValue ?
                new ObjectParameter("AllocAmountPY", allocAmountPY) :
                new ObjectParameter("AllocAmountPY", typeof(decimal));
    
            // SelectedForPayment is typed decimal, not bool or int, so any decimal, including
            // fractions such as 0.5, is forwarded.
            var selectedForPaymentParameter = selectedForPayment.HasValue ?
                new ObjectParameter("SelectedForPayment", selectedForPayment) :
                new ObjectParameter("SelectedForPayment", typeof(decimal));
    
            // AmountForPayment is not limited to the outstanding amount here.
            var amountForPaymentParameter = amountForPayment.HasValue ?
                new ObjectParameter("AmountForPayment", amountForPayment) :
                new ObjectParameter("AmountForPayment", typeof(decimal));
    
            // AmendedPayment and AmendedDisc do not replace AmountForPayment or SettleDiscAmount.
            // All four values are sent side by side.
            var amendedPaymentParameter = amendedPayment.HasValue ?
                new ObjectParameter("AmendedPayment", amendedPayment) :
                new ObjectParameter("AmendedPayment", typeof(decimal));
    
            var amendedDiscParameter = amendedDisc.HasValue ?
                new ObjectParameter("AmendedDisc", amendedDisc) :
                new ObjectParameter("AmendedDisc", typeof(decimal));
    
            // ChequeNo is text, so a number such as 000123 keeps its leading zeros.
            var chequeNoParameter = chequeNo != null ?
                new ObjectParameter("ChequeNo", chequeNo) :
                new ObjectParameter("ChequeNo", typeof(string));
    
            // PrimaryDocType and SecondDocType are not checked against any list of allowed codes.
            var primaryDocTypeParameter = primaryDocType != null ?
                new ObjectParameter("PrimaryDocType", primaryDocType) :
                new ObjectParameter("PrimaryDocType", typeof(string));
    
            var secondDocTypeParameter = secondDocType != null ?
                new ObjectParameter("SecondDocType", secondDocType) :
                new ObjectParameter("SecondDocType", typeof(string));
    
            // TranType is any string, with no restriction to a known set of codes.
            var tranTypeParameter = tranType != null ?
                new ObjectParameter("TranType", tranType) :
                new ObjectParameter("TranType", typeof(string));
    
            // NLBankAccCode is not checked against CurrencyCode or any bank record.
            var nLBankAccCodeParameter = nLBankAccCode != null ?
                new ObjectParameter("NLBankAccCode", nLBankAccCode) :
                new ObjectParameter("NLBankAccCode", typeof(string));
    
            // FolioRef and FolioDesc are independent; either may be null while the other has text.
            var folioRefParameter = folioRef != null ?
                new ObjectParameter("FolioRef", folioRef) :
                new ObjectParameter("FolioRef", typeof(string));
    
            var folioDescParameter = folioDesc != null ?
                new ObjectParameter("FolioDesc", folioDesc) :
                new ObjectParameter("FolioDesc", typeof(string));
    
            // The FC amounts are not computed here from the matching base amounts and
            // exchangeRate. A caller that changes one side must supply the other side itself.
            var fCSettleDiscAmountParameter = fCSettleDiscAmount.HasValue ?
                new ObjectParameter("FCSettleDiscAmount", fCSettleDiscAmount) :
                new ObjectParameter("FCSettleDiscAmount", typeof(decimal));
    
            var fCBasicPaytAmountParameter = fCBasicPaytAmount.HasValue ?
                new ObjectParameter("FCBasicPaytAmount", fCBasicPaytAmount) :
                new ObjectParameter("FCBasicPaytAmount", typeof(decimal));
    
            // FCTotalTranAmount, like the other FC values, is not checked against its base amount
            // for sign or size.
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
    
            // CurrencyCode is not compared with FlsForex, so a foreign currency code with FlsForex
            // 0 is still forwarded.
            var currencyCodeParameter = currencyCode != null ?
                new ObjectParameter("CurrencyCode", currencyCode) :
                new ObjectParameter("CurrencyCode", typeof(string));
    
            // The exchange rate is forwarded unchecked, so a rate of 0, a negative rate or a null
            // rate reaches the procedure as given.
            var exchangeRateParameter = exchangeRate.HasValue ?
                new ObjectParameter("ExchangeRate", exchangeRate) :
                new ObjectParameter("ExchangeRate", typeof(decimal));
    
            // ConvMethod is only text here and is not applied. With a rate of 1.25 and a base
            // amount of 100, no FC figure is calculated, whichever method is named.
            var convMethodParameter = convMethod != null ?
                new ObjectParameter("ConvMethod", convMethod) :
                new ObjectParameter("ConvMethod", typeof(string));
    
            // SpareField and SpareText are forwarded like any other value, with no meaning given
            // to them here.
            var spareFieldParameter = spareField.HasValue ?
                new ObjectParameter("SpareField", spareField) :
                new ObjectParameter("SpareField", typeof(decimal));
    
            var spareTextParameter = spareText != null ?
                new ObjectParameter("SpareText", spareText) :
                new ObjectParameter("SpareText", typeof(string));
    
            // RecSource is an int here, while the stock header call in the same context declares
            // its RecSource as byte.
            var recSourceParameter = recSource.HasValue ?
                new ObjectParameter("RecSource", recSource) :
                new ObjectParameter("RecSource", typeof(int));
    
            // UserID is not filled from any session or login here; the caller's string, or null,
            // is sent.
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            // ModifiedOn is not stamped here. If the caller passes null, null is what the
            // procedure receives, so a caller that wants a timestamp must set one.
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            // VerNo is a string, so no numeric ordering or increment happens here.
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            // The Fls values are ints rather than bools, and any int, including values other than
            // 0 and 1, is forwarded unchanged.
            var flsBankReconciledParameter = flsBankReconciled.HasValue ?
                new ObjectParameter("FlsBankReconciled", flsBankReconciled) :
                new ObjectParameter("FlsBankReconciled", typeof(int));
    
            // FlsDeleted is only a value sent to the procedure; this method removes no rows
            // itself.
            var flsDeletedParameter = flsDeleted.HasValue ?
                new ObjectParameter("FlsDeleted", flsDeleted) :
                new ObjectParameter("FlsDeleted", typeof(int));
    
            var flsDisputedParameter = flsDisputed.HasValue ?
                new ObjectParameter("FlsDisputed", flsDisputed) :
                new ObjectParameter("FlsDisputed", typeof(int));
    
            var flsExportedParameter = flsExported.HasValue ?
                new ObjectParameter("FlsExported", flsExported) :
                new ObjectParameter("FlsExported", typeof(int));
    
            // FlsForex is not derived from CurrencyCode or ExchangeRate, so the caller must keep
            // them in step.
            var flsForexParameter = flsForex.HasValue ?
                new ObjectParameter("FlsForex", flsForex) :
                new ObjectParameter("FlsForex", typeof(int));
    
            var flsHiddenParameter = flsHidden.HasValue ?
                new ObjectParameter("FlsHidden", flsHidden) :
                new ObjectParameter("FlsHidden", typeof(int));
    
            // FlsPostedToNL is not checked against NLJrnlNo, so a posted flag with a null journal
            // number is still sent.
            var flsPostedToNLParameter = flsPostedToNL.HasValue ?
                new ObjectParameter("FlsPostedToNL", flsPostedToNL) :
                new ObjectParameter("FlsPostedToNL", typeof(int));
    
            var flsPrintAdParameter = flsPrintAd.HasValue ?
                new ObjectParameter("FlsPrintAd", flsPrintAd) :
                new ObjectParameter("FlsPrintAd", typeof(int));
    
            // FlsReversed is forwarded alone; no opposing entry is created here.
            var flsReversedParameter = flsReversed.HasValue ?
                new ObjectParameter("FlsReversed", flsReversed) :
                new ObjectParameter("FlsReversed", typeof(int));
    
            var flsSpareFieldParameter = flsSpareField.HasValue ?
                new ObjectParameter("FlsSpareField", flsSpareField) :
                new ObjectParameter("FlsSpareField", typeof(int));
    
            // FlsSelected is an int flag, separate from the decimal SelectedForPayment, and the
            // two are not compared.
            var flsSelectedParameter = flsSelected.HasValue ?
                new ObjectParameter("FlsSelected", flsSelected) :
                new ObjectParameter("FlsSelected", typeof(int));
    
            // Notes has no length limit applied here and may hold any text, including line breaks.
            var notesParameter = notes != null ?
                new ObjectParameter("Notes", notes) :
                new ObjectParameter("Notes", typeof(string));
    
            var extraRefParameter = extraRef != null ?
                new ObjectParameter("ExtraRef", extraRef) :
                new ObjectParameter("ExtraRef", typeof(string));
    
            // ModuleType is the last parameter built, and like every other value it is only named
            // here, not interpreted.
            var moduleTypeParameter = moduleType != null ?
                new ObjectParameter("ModuleType", moduleType) :
                new ObjectParameter("ModuleType", typeof(string));
    
            // ExecuteFunction matches each ObjectParameter by its name string to the function
            // import of the same name, so a misspelt or renamed parameter is not caught by the
            // compiler and only shows up when the call runs. The int returned is the number of
            // rows affected as reported for the call, not a key or status value from the
            // procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPaymentTranHeader", sLJrnlNoParameter, nLJrnlNoParameter, custCodeParameter, tranDateParameter, periodParameter, yearNoParameter, vouchRefParameter, vouchDescParameter, invDocRefParameter, expEntryNoParameter, destCountryParameter, paytDaysParameter, dueDateParameter, settleDiscAmountParameter, basicPaytAmountParameter, totalTranAmountParameter, allocAmountParameter, unAdjustAmountParameter, periodClearedParameter, yearNoClearedParameter, dateClearedParameter, outStandAtStartOfPrdParameter, allocAmountPYParameter, selectedForPaymentParameter, amountForPaymentParameter, amendedPaymentParameter, amendedDiscParameter, chequeNoParameter, primaryDocTypeParameter, secondDocTypeParameter, tranTypeParameter, nLBankAccCodeParameter, folioRefParameter, folioDescParameter, fCSettleDiscAmountParameter, fCBasicPaytAmountParameter, fCTotalTranAmountParameter, fCAllocAmountParameter, fCUnAdjustAmountParameter, fCOutStandAtStartOfPrdParameter, currencyCodeParameter, exchangeRateParameter, convMethodParameter, spareFieldParameter, spareTextParameter, recSourceParameter, userIDParameter, modifiedOnParameter, verNoParameter, flsBankReconciledParameter, flsDeletedParameter, flsDisputedParameter, flsExportedParameter, flsForexParameter, flsHiddenParameter, flsPostedToNLParameter, flsPrintAdParameter, flsReversedParameter, flsSpareFieldParameter, flsSelectedParameter, notesParameter, extraRefParameter, moduleTypeParameter);
        }
    }
}
