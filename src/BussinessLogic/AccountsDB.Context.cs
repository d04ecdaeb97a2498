/*
 * Exposes three stored procedures of the accounts database as typed methods on the Entity
 * Framework context, so callers can run them without building SQL. Each method turns every
 * argument into an ObjectParameter, then passes the full set to ObjectContext.ExecuteFunction
 * under the procedure's import name and returns the integer it reports. An argument with a value
 * becomes a value parameter, and a null argument becomes a typed empty parameter. The methods
 * share no state beyond the context itself, need no call order among themselves, and run at once
 * on each call rather than waiting for SaveChanges. Because the class is partial, these members
 * merge with any other declarations of AccountsEntities in the same assembly.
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
        /// Runs sp_TranDetails with 61 arguments and returns the integer ExecuteFunction reports,
        /// which for a non-query import is the row count the store returns. No argument is required
        /// at the C# level. A null nullable or a null string becomes a database NULL rather than an
        /// omitted parameter, so the procedure always receives all 61. Being virtual, the method
        /// can be replaced by a derived context.
        /// </summary>
        public virtual int sp_TranDetails(Nullable<decimal> sLJrnlNo, Nullable<decimal> nLJrnlNo, string custCode, Nullable<System.DateTime> tranDate, Nullable<int> period, Nullable<int> yearNo, string vouchRef, string vouchDesc, string invDocRef, string expEntryNo, string destCountry, Nullable<int> paytDays, Nullable<System.DateTime> dueDate, Nullable<decimal> settleDiscAmount, Nullable<decimal> basicPaytAmount, Nullable<decimal> totalTranAmount, Nullable<decimal> allocAmount, Nullable<decimal> unAdjustAmount, Nullable<int> periodCleared, Nullable<int> yearNoCleared, Nullable<System.DateTime> dateCleared, Nullable<decimal> outStandAtStartOfPrd, Nullable<decimal> allocAmountPY, Nullable<decimal> selectedForPayment, Nullable<decimal> amountForPayment, Nullable<decimal> amendedPayment, Nullable<decimal> amendedDisc, string chequeNo, string primaryDocType, string secondDocType, string tranType, string nLBankAccCode, string folioRef, string folioDesc, Nullable<decimal> fCSettleDiscAmount, Nullable<decimal> fCBasicPaytAmount, Nullable<decimal> fCTotalTranAmount, Nullable<decimal> fCAllocAmount, Nullable<decimal> fCUnAdjustAmount, Nullable<decimal> fCOutStandAtStartOfPrd, string currencyCode, Nullable<decimal> exchangeRate, string convMethod, Nullable<decimal> spareField, string spareText, Nullable<int> recSource, string userID, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<int> flsBankReconciled, Nullable<int> flsDeleted, Nullable<int> flsDisputed, Nullable<int> flsExported, Nullable<int> flsForex, Nullable<int> flsHidden, Nullable<int> flsPostedToNL, Nullable<int> flsPrintAd, Nullable<int> flsReversed, Nullable<int> flsSpareField, string notes, string extraRef)
        {
            // Every parameter below follows this pattern. When a value exists, the value
            // constructor infers the parameter type from the boxed value, and a Nullable<decimal>
            // holding 42 boxes as a plain decimal 42. When the argument is null there is nothing
            // to infer from, so the type constructor states decimal and leaves the value empty.
            // Traced: sLJrnlNo = 42 yields SLJrnlNo = 42 of type decimal, and sLJrnlNo = null
            // yields SLJrnlNo = NULL of type decimal.
            var sLJrnlNoParameter = sLJrnlNo.HasValue ?
                new ObjectParameter("SLJrnlNo", sLJrnlNo) :
                new ObjectParameter("SLJrnlNo", typeof(decimal));
    
            // NLJrnlNo is handled independently of SLJrnlNo. Nothing here requires either one to
            // be set, so a call with both null still reaches the procedure.
            var nLJrnlNoParameter = nLJrnlNo.HasValue ?
                new ObjectParameter("NLJrnlNo", nLJrnlNo) :
                new ObjectParameter("NLJrnlNo", typeof(decimal));
    
            // Strings are only tested against null. An empty string is not null, so "" is sent as
            // an empty value while null is sent as NULL, and the procedure receives those as
            // different inputs.
            var custCodeParameter = custCode != null ?
                new ObjectParameter("CustCode", custCode) :
                new ObjectParameter("CustCode", typeof(string));
    
            // Dates follow the same rule. No conversion is applied here, so the value reaches the
            // procedure exactly as the caller built it, time part included.
            var tranDateParameter = tranDate.HasValue ?
                new ObjectParameter("TranDate", tranDate) :
                new ObjectParameter("TranDate", typeof(System.DateTime));
    
            // Period and YearNo are ints with no range check in this method, so any integer,
            // including 0 or a negative value, is passed on as given.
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
    
            var expEntryNoParameter = expEntryNo != null ?
                new ObjectParameter("ExpEntryNo", expEntryNo) :
                new ObjectParameter("ExpEntryNo", typeof(string));
    
            var destCountryParameter = destCountry != null ?
                new ObjectParameter("DestCountry", destCountry) :
                new ObjectParameter("DestCountry", typeof(string));
    
            // PaytDays and DueDate are passed separately and neither is derived from the other
            // here. A caller that sets only PaytDays sends DueDate as NULL.
            var paytDaysParameter = paytDays.HasValue ?
                new ObjectParameter("PaytDays", paytDays) :
                new ObjectParameter("PaytDays", typeof(int));
    
            var dueDateParameter = dueDate.HasValue ?
                new ObjectParameter("DueDate", dueDate) :
                new ObjectParameter("DueDate", typeof(System.DateTime));
    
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
    
            // PeriodCleared, YearNoCleared and DateCleared are three independent nullable values.
            // Leaving all three null sends three NULLs, and setting only some of them is not
            // rejected here.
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
    
            // SelectedForPayment is declared decimal, not int or bool, so whatever value the
            // procedure expects for it must be supplied as a decimal.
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
    
            var chequeNoParameter = chequeNo != null ?
                new ObjectParameter("ChequeNo", chequeNo) :
                new ObjectParameter("ChequeNo", typeof(string));
    
            var primaryDocTypeParameter = primaryDocType != null ?
                new ObjectParameter("PrimaryDocType", primaryDocType) :
                new ObjectParameter("PrimaryDocType", typeof(string));
    
            var secondDocTypeParameter = secondDocType != null ?
                new ObjectParameter("SecondDocType", secondDocType) :
                new ObjectParameter("SecondDocType", typeof(string));
    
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
    
            // The FC-prefixed amounts run parallel to the plain amounts above, one for one. This
            // method keeps no link between the pairs and applies no exchange rate to either, so
            // any consistency between them is left to the caller or the procedure.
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
    
            // ExchangeRate is passed as given. A null rate becomes NULL; no default value is
            // substituted here.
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
    
            var recSourceParameter = recSource.HasValue ?
                new ObjectParameter("RecSource", recSource) :
                new ObjectParameter("RecSource", typeof(int));
    
            // UserID, ModifiedOn and VerNo appear with the same parameter names in both
            // sp_TranDetails and spAddAccountDetails, so both imports must declare them under
            // exactly these names.
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            // ModifiedOn is not filled in automatically. A null here reaches the procedure as
            // NULL, so any timestamp must come from the caller or from the procedure itself.
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            // FlsBankReconciled through FlsSpareField are ten int parameters passed through
            // unchanged. No range or value check is made on them here.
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
    
            var flsReversedParameter = flsReversed.HasValue ?
                new ObjectParameter("FlsReversed", flsReversed) :
                new ObjectParameter("FlsReversed", typeof(int));
    
            var flsSpareFieldParameter = flsSpareField.HasValue ?
                new ObjectParameter("FlsSpareField", flsSpareField) :
                new ObjectParameter("FlsSpareField", typeof(int));
    
            // Notes and ExtraRef are the last two parameters, matching the tail of the argument
            // list given to ExecuteFunction below.
            var notesParameter = notes != null ?
                new ObjectParameter("Notes", notes) :
                new ObjectParameter("Notes", typeof(string));
    
            var extraRefParameter = extraRef != null ?
                new ObjectParameter("ExtraRef", extraRef) :
                new ObjectParameter("ExtraRef", typeof(string));
    
            // DbContext does not expose its ObjectContext directly, so the cast to
            // IObjectContextAdapter is how the call reaches ExecuteFunction. The string
            // "sp_TranDetails" is looked up as a function import in the model, and each
            // ObjectParameter name must match that import's parameter names. Changing either here
            // without the model makes the call fail at run time. Execution is immediate, pending
            // tracked changes are not saved first, and entities already loaded in this context are
            // not refreshed with what the procedure writes.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_TranDetails", sLJrnlNoParameter, nLJrnlNoParameter, custCodeParameter, tranDateParameter, periodParameter, yearNoParameter, vouchRefParameter, vouchDescParameter, invDocRefParameter, expEntryNoParameter, destCountryParameter, paytDaysParameter, dueDateParameter, settleDiscAmountParameter, basicPaytAmountParameter, totalTranAmountParameter, allocAmountParameter, unAdjustAmountParameter, periodClearedParameter, yearNoClearedParameter, dateClearedParameter, outStandAtStartOfPrdParameter, allocAmountPYParameter, selectedForPaymentParameter, amountForPaymentParameter, amendedPaymentParameter, amendedDiscParameter, chequeNoParameter, primaryDocTypeParameter, secondDocTypeParameter, tranTypeParameter, nLBankAccCodeParameter, folioRefParameter, folioDescParameter, fCSettleDiscAmountParameter, fCBasicPaytAmountParameter, fCTotalTranAmountParameter, fCAllocAmountParameter, fCUnAdjustAmountParameter, fCOutStandAtStartOfPrdParameter, currencyCodeParameter, exchangeRateParameter, convMethodParameter, spareFieldParameter, spareTextParameter, recSourceParameter, userIDParameter, modifiedOnParameter, verNoParameter, flsBankReconciledParameter, flsDeletedParameter, flsDisputedParameter, flsExportedParameter, flsForexParameter, flsHiddenParameter, flsPostedToNLParameter, flsPrintAdParameter, flsReversedParameter, flsSpareFieldParameter, notesParameter, extraRefParameter);
        }
    
        /// <summary>
        /// Runs sp_updateFinanSummTable with four code strings, four description strings and six
        /// decimal column values, 14 parameters in all, and returns the count ExecuteFunction
        /// reports. Unlike the other two methods, its parameter names keep the lower-case str and
        /// cur prefixes of the C# arguments. Those exact names are what the model's import must
        /// declare.
        /// </summary>
        public virtual int sp_updateFinanSummTable(string strCode1, string strCode2, string strCode3, string strCode4, string strDesc1, string strDesc2, string strDesc3, string strDesc4, Nullable<decimal> curCol1Value, Nullable<decimal> curCol2Value, Nullable<decimal> curCol3Value, Nullable<decimal> curCol4Value, Nullable<decimal> curCol5Value, Nullable<decimal> curCol6Value)
        {
            // Each code and description string is null-checked on its own, so a caller can set
            // strCode1 and leave strDesc1 as NULL. No pairing between codes and descriptions is
            // enforced here.
            var strCode1Parameter = strCode1 != null ?
                new ObjectParameter("strCode1", strCode1) :
                new ObjectParameter("strCode1", typeof(string));
    
            var strCode2Parameter = strCode2 != null ?
                new ObjectParameter("strCode2", strCode2) :
                new ObjectParameter("strCode2", typeof(string));
    
            var strCode3Parameter = strCode3 != null ?
                new ObjectParameter("strCode3", strCode3) :
                new ObjectParameter("strCode3", typeof(string));
    
            var strCode4Parameter = strCode4 != null ?
                new ObjectParameter("strCode4", strCode4) :
                new ObjectParameter("strCode4", typeof(string));
    
            var strDesc1Parameter = strDesc1 != null ?
                new ObjectParameter("strDesc1", strDesc1) :
                new ObjectParameter("strDesc1", typeof(string));
    
            var strDesc2Parameter = strDesc2 != null ?
                new ObjectParameter("strDesc2", strDesc2) :
                new ObjectParameter("strDesc2", typeof(string));
    
            var strDesc3Parameter = strDesc3 != null ?
                new ObjectParameter("strDesc3", strDesc3) :
                new ObjectParameter("strDesc3", typeof(string));
    
            var strDesc4Parameter = strDesc4 != null ?
                new ObjectParameter("strDesc4", strDesc4) :
                new ObjectParameter("strDesc4", typeof(string));
    
            // The six column values are decimals. A missing value becomes NULL rather than zero,
            // so the procedure can tell an absent column value apart from 0.
            var curCol1ValueParameter = curCol1Value.HasValue ?
                new ObjectParameter("curCol1Value", curCol1Value) :
                new ObjectParameter("curCol1Value", typeof(decimal));
    
            var curCol2ValueParameter = curCol2Value.HasValue ?
                new ObjectParameter("curCol2Value", curCol2Value) :
                new ObjectParameter("curCol2Value", typeof(decimal));
    
            var curCol3ValueParameter = curCol3Value.HasValue ?
                new ObjectParameter("curCol3Value", curCol3Value) :
                new ObjectParameter("curCol3Value", typeof(decimal));
    
            var curCol4ValueParameter = curCol4Value.HasValue ?
                new ObjectParameter("curCol4Value", curCol4Value) :
                new ObjectParameter("curCol4Value", typeof(decimal));
    
            var curCol5ValueParameter = curCol5Value.HasValue ?
                new ObjectParameter("curCol5Value", curCol5Value) :
                new ObjectParameter("curCol5Value", typeof(decimal));
    
            var curCol6ValueParameter = curCol6Value.HasValue ?
                new ObjectParameter("curCol6Value", curCol6Value) :
                new ObjectParameter("curCol6Value", typeof(decimal));
    
            // Parameters are passed in declaration order: codes, then descriptions, then column
            // values. The same rules as sp_TranDetails apply here: the import name must match the
            // model, and execution is immediate and independent of SaveChanges.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_updateFinanSummTable", strCode1Parameter, strCode2Parameter, strCode3Parameter, strCode4Parameter, strDesc1Parameter, strDesc2Parameter, strDesc3Parameter, strDesc4Parameter, curCol1ValueParameter, curCol2ValueParameter, curCol3ValueParameter, curCol4ValueParameter, curCol5ValueParameter, curCol6ValueParameter);
        }
    
        /// <summary>
        /// Runs spAddAccountDetails with seven parameters and returns the count ExecuteFunction
        /// reports. They are an account code, the user, modification time and version values, a
        /// year number, and year-to-date debit and credit amounts.
        /// </summary>
        public virtual int spAddAccountDetails(string nLAccCode, string userID, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<int> yearNo, Nullable<decimal> yTDDr, Nullable<decimal> yTDCr)
        {
            // NLAccCode is null-checked like every other string. A call with no account code still
            // reaches the procedure, carrying NULL, and whether that is accepted is decided by the
            // procedure.
            var nLAccCodeParameter = nLAccCode != null ?
                new ObjectParameter("NLAccCode", nLAccCode) :
                new ObjectParameter("NLAccCode", typeof(string));
    
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("YearNo", yearNo) :
                new ObjectParameter("YearNo", typeof(int));
    
            // YTDDr and YTDCr are sent separately and are not netted here. For example, YTDDr =
            // 150 and YTDCr = 100 arrive as 150 and 100, never as a single 50.
            var yTDDrParameter = yTDDr.HasValue ?
                new ObjectParameter("YTDDr", yTDDr) :
                new ObjectParameter("YTDDr", typeof(decimal));
    
            var yTDCrParameter = yTDCr.HasValue ?
                new ObjectParameter("YTDCr", yTDCr) :
                new ObjectParameter("YTDCr", typeof(decimal));
    
            // The import name spAddAccountDetails has no underscore after sp, unlike the other
            // two, and the model must contain an import with exactly this spelling for the call to
            // resolve.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddAccountDetails", nLAccCodeParameter, userIDParameter, modifiedOnParameter, verNoParameter, yearNoParameter, yTDDrParameter, yTDCrParameter);
        }
    }
}
