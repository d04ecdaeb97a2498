/*
 * Exposes a set of database function imports as typed methods on the AccountsEntities context.
 * Each method turns its arguments into named ObjectParameter objects. A null argument becomes a
 * parameter that carries only a type and no value. All the parameters are then passed, under the
 * function's name, to ExecuteFunction on the underlying ObjectContext. The methods share no state
 * except the context, need no call order among themselves, and each runs its function as soon as
 * it is called. All but one return the int from the non-generic ExecuteFunction;
 * spUpdateInvPaytLinkTranHeader returns an ObjectResult of nullable ints instead.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace ZalmeNia.BussinessLogic
{
    public partial class AccountsEntities : DbContext
    {
        /// <summary>
        /// Sends fifteen template-head values to the spTemplateJournalHeadEntry function. The
        /// method does no validation of its own, so any combination of nulls reaches the function.
        /// The int it returns is whatever the non-generic ExecuteFunction reports for this call. It
        /// is virtual, so a derived context or test double can replace it without touching the
        /// database.
        /// </summary>
        public virtual int spTemplateJournalHeadEntry(string strTemplCode, string strTemplName, Nullable<int> intStartPeriod, Nullable<int> intStartYear, Nullable<int> intEndPeriod, Nullable<int> intEndYear, Nullable<System.DateTime> datLastPostDate, Nullable<int> intLastPostPeriod, Nullable<int> intLastPostYear, string userId, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<int> fIsPeriodic, Nullable<int> fIsReversing, Nullable<int> fIsStoredJrnl)
        {
            // Every string argument follows this pattern: a non-null value such as "TPL01" becomes
            // the parameter's Value, while null produces a parameter carrying only typeof(string).
            // The type is needed because a bare null carries no type information, and the typed
            // form lets the function receive a database NULL.
            var strTemplCodeParameter = strTemplCode != null ?
                new ObjectParameter("StrTemplCode", strTemplCode) :
                new ObjectParameter("StrTemplCode", typeof(string));
    
            var strTemplNameParameter = strTemplName != null ?
                new ObjectParameter("StrTemplName", strTemplName) :
                new ObjectParameter("StrTemplName", typeof(string));
    
            // Nullable ints follow the same rule through HasValue: intStartPeriod = 3 produces a
            // parameter whose Value is 3, while null produces a valueless parameter typed int. The
            // parameter name string must match the function import's parameter name exactly, so
            // renaming either side breaks the call.
            var intStartPeriodParameter = intStartPeriod.HasValue ?
                new ObjectParameter("IntStartPeriod", intStartPeriod) :
                new ObjectParameter("IntStartPeriod", typeof(int));
    
            var intStartYearParameter = intStartYear.HasValue ?
                new ObjectParameter("IntStartYear", intStartYear) :
                new ObjectParameter("IntStartYear", typeof(int));
    
            var intEndPeriodParameter = intEndPeriod.HasValue ?
                new ObjectParameter("IntEndPeriod", intEndPeriod) :
                new ObjectParameter("IntEndPeriod", typeof(int));
    
            var intEndYearParameter = intEndYear.HasValue ?
                new ObjectParameter("IntEndYear", intEndYear) :
                new ObjectParameter("IntEndYear", typeof(int));
    
            // Dates are handled the same way, so an omitted last-post date is sent as NULL rather
            // than as a default DateTime value.
            var datLastPostDateParameter = datLastPostDate.HasValue ?
                new ObjectParameter("DatLastPostDate", datLastPostDate) :
                new ObjectParameter("DatLastPostDate", typeof(System.DateTime));
    
            var intLastPostPeriodParameter = intLastPostPeriod.HasValue ?
                new ObjectParameter("IntLastPostPeriod", intLastPostPeriod) :
                new ObjectParameter("IntLastPostPeriod", typeof(int));
    
            var intLastPostYearParameter = intLastPostYear.HasValue ?
                new ObjectParameter("IntLastPostYear", intLastPostYear) :
                new ObjectParameter("IntLastPostYear", typeof(int));
    
            var userIdParameter = userId != null ?
                new ObjectParameter("UserId", userId) :
                new ObjectParameter("UserId", typeof(string));
    
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            // The three F-prefixed flags are ints, not bools, so a caller's 1 or 0 (or any other
            // int) is passed through unchanged; no conversion or range check happens here.
            var fIsPeriodicParameter = fIsPeriodic.HasValue ?
                new ObjectParameter("FIsPeriodic", fIsPeriodic) :
                new ObjectParameter("FIsPeriodic", typeof(int));
    
            var fIsReversingParameter = fIsReversing.HasValue ?
                new ObjectParameter("FIsReversing", fIsReversing) :
                new ObjectParameter("FIsReversing", typeof(int));
    
            var fIsStoredJrnlParameter = fIsStoredJrnl.HasValue ?
                new ObjectParameter("FIsStoredJrnl", fIsStoredJrnl) :
                new ObjectParameter("FIsStoredJrnl", typeof(int));
    
            // DbContext does not expose ExecuteFunction itself, so the context is cast to
            // IObjectContextAdapter to reach its ObjectContext. The non-generic overload runs the
            // function immediately and returns an int instead of reading rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spTemplateJournalHeadEntry", strTemplCodeParameter, strTemplNameParameter, intStartPeriodParameter, intStartYearParameter, intEndPeriodParameter, intEndYearParameter, datLastPostDateParameter, intLastPostPeriodParameter, intLastPostYearParameter, userIdParameter, modifiedOnParameter, verNoParameter, fIsPeriodicParameter, fIsReversingParameter, fIsStoredJrnlParameter);
        }
    
        /// <summary>
        /// Passes nine file and bank-detail values to spUpdateBACSDetails. Eight of them are
        /// strings, so a null for any of them reaches the function as NULL, not as an empty string.
        /// </summary>
        public virtual int spUpdateBACSDetails(string fileLocation, string fileName, Nullable<int> printType, string bankAccNo, string accName, string custNo, string sortCode, string applNo, string appName)
        {
            var fileLocationParameter = fileLocation != null ?
                new ObjectParameter("FileLocation", fileLocation) :
                new ObjectParameter("FileLocation", typeof(string));
    
            var fileNameParameter = fileName != null ?
                new ObjectParameter("FileName", fileName) :
                new ObjectParameter("FileName", typeof(string));
    
            // printType is the only numeric argument here; for example, 2 becomes a parameter with
            // Value 2, and null becomes a valueless int-typed parameter.
            var printTypeParameter = printType.HasValue ?
                new ObjectParameter("PrintType", printType) :
                new ObjectParameter("PrintType", typeof(int));
    
            var bankAccNoParameter = bankAccNo != null ?
                new ObjectParameter("BankAccNo", bankAccNo) :
                new ObjectParameter("BankAccNo", typeof(string));
    
            var accNameParameter = accName != null ?
                new ObjectParameter("AccName", accName) :
                new ObjectParameter("AccName", typeof(string));
    
            var custNoParameter = custNo != null ?
                new ObjectParameter("CustNo", custNo) :
                new ObjectParameter("CustNo", typeof(string));
    
            var sortCodeParameter = sortCode != null ?
                new ObjectParameter("SortCode", sortCode) :
                new ObjectParameter("SortCode", typeof(string));
    
            var applNoParameter = applNo != null ?
                new ObjectParameter("ApplNo", applNo) :
                new ObjectParameter("ApplNo", typeof(string));
    
            var appNameParameter = appName != null ?
                new ObjectParameter("AppName", appName) :
                new ObjectParameter("AppName", typeof(string));
    
            // The int from ExecuteFunction is returned to the caller unchanged; this method
            // neither inspects nor interprets it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateBACSDetails", fileLocationParameter, fileNameParameter, printTypeParameter, bankAccNoParameter, accNameParameter, custNoParameter, sortCodeParameter, applNoParameter, appNameParameter);
        }
    
        /// <summary>
        /// Passes a period, a year, four decimal summary amounts and audit fields (user, modified
        /// time, version) to spUpdateControlAccSummary in a single call.
        /// </summary>
        public virtual int spUpdateControlAccSummary(Nullable<int> period, Nullable<int> yearNo, Nullable<decimal> invSummAmount, Nullable<decimal> vATSummAmount, string userID, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<decimal> paytSummAmount, Nullable<decimal> setlDiscSummAmount)
        {
            var periodParameter = period.HasValue ?
                new ObjectParameter("Period", period) :
                new ObjectParameter("Period", typeof(int));
    
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("YearNo", yearNo) :
                new ObjectParameter("YearNo", typeof(int));
    
            // Amounts are nullable decimals. A caller passing 1250.75m sends exactly that value,
            // because decimal avoids binary floating-point rounding, while null sends NULL rather
            // than zero.
            var invSummAmountParameter = invSummAmount.HasValue ?
                new ObjectParameter("InvSummAmount", invSummAmount) :
                new ObjectParameter("InvSummAmount", typeof(decimal));
    
            var vATSummAmountParameter = vATSummAmount.HasValue ?
                new ObjectParameter("VATSummAmount", vATSummAmount) :
                new ObjectParameter("VATSummAmount", typeof(decimal));
    
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            var paytSummAmountParameter = paytSummAmount.HasValue ?
                new ObjectParameter("PaytSummAmount", paytSummAmount) :
                new ObjectParameter("PaytSummAmount", typeof(decimal));
    
            var setlDiscSummAmountParameter = setlDiscSummAmount.HasValue ?
                new ObjectParameter("SetlDiscSummAmount", setlDiscSummAmount) :
                new ObjectParameter("SetlDiscSummAmount", typeof(decimal));
    
            // The order of the arguments here follows the declaration order of the local
            // parameters, not the method's argument list; both end with paytSumm and setlDiscSumm.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateControlAccSummary", periodParameter, yearNoParameter, invSummAmountParameter, vATSummAmountParameter, userIDParameter, modifiedOnParameter, verNoParameter, paytSummAmountParameter, setlDiscSummAmountParameter);
        }
    
        /// <summary>
        /// The smallest wrapper in the file: one customer code and one balance go to
        /// spUpdateCustMasetrSLReceipt. A null balance is sent as NULL, so the function receives no
        /// value rather than 0.
        /// </summary>
        public virtual int spUpdateCustMasetrSLReceipt(string custCode, Nullable<decimal> custBal)
        {
            var custCodeParameter = custCode != null ?
                new ObjectParameter("CustCode", custCode) :
                new ObjectParameter("CustCode", typeof(string));
    
            var custBalParameter = custBal.HasValue ?
                new ObjectParameter("CustBal", custBal) :
                new ObjectParameter("CustBal", typeof(decimal));
    
            // Both parameter names must match the function import's names, and the function name
            // string must match the import exactly as spelled here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateCustMasetrSLReceipt", custCodeParameter, custBalParameter);
        }
    
        /// <summary>
        /// Builds fifteen parameters for spUpdateInvPaytLinkTranHeader. Unlike the other wrappers,
        /// it uses the generic ExecuteFunction, so the caller receives the function's result set as
        /// nullable ints instead of a single count.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spUpdateInvPaytLinkTranHeader(string custCode, string paytRef, Nullable<int> payPeriod, Nullable<int> payYear, Nullable<System.DateTime> iNVDate, Nullable<System.DateTime> pAYDate, Nullable<decimal> invJrnlNo, Nullable<decimal> payJrnlNo, Nullable<decimal> amount, Nullable<decimal> fCAmount, string userID, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<int> fIsLocked, string moduleType)
        {
            var custCodeParameter = custCode != null ?
                new ObjectParameter("CustCode", custCode) :
                new ObjectParameter("CustCode", typeof(string));
    
            var paytRefParameter = paytRef != null ?
                new ObjectParameter("PaytRef", paytRef) :
                new ObjectParameter("PaytRef", typeof(string));
    
            // These two parameter names start with lowercase letters, unlike their neighbours; the
            // strings are passed exactly as written, so they must match the import's names
            // exactly.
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
    
            // Journal numbers are typed as decimal, not int, both in the argument list and in the
            // typed-null fallback, so the parameter types stay consistent whether or not a value
            // is supplied.
            var invJrnlNoParameter = invJrnlNo.HasValue ?
                new ObjectParameter("InvJrnlNo", invJrnlNo) :
                new ObjectParameter("InvJrnlNo", typeof(decimal));
    
            var payJrnlNoParameter = payJrnlNo.HasValue ?
                new ObjectParameter("PayJrnlNo", payJrnlNo) :
                new ObjectParameter("PayJrnlNo", typeof(decimal));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            // FCAmount sits beside Amount as a second decimal; each is checked separately, so one
            // can be NULL while the other carries a value.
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
    
            var fIsLockedParameter = fIsLocked.HasValue ?
                new ObjectParameter("FIsLocked", fIsLocked) :
                new ObjectParameter("FIsLocked", typeof(int));
    
            var moduleTypeParameter = moduleType != null ?
                new ObjectParameter("ModuleType", moduleType) :
                new ObjectParameter("ModuleType", typeof(string));
    
            // The ObjectResult comes back from the generic overload; each row's single column is
            // read as a nullable int, so a NULL value in the result appears as a null element. An
            // ObjectResult can be enumerated only once, so a caller needing the values twice
            // should copy them, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spUpdateInvPaytLinkTranHeader", custCodeParameter, paytRefParameter, payPeriodParameter, payYearParameter, iNVDateParameter, pAYDateParameter, invJrnlNoParameter, payJrnlNoParameter, amountParameter, fCAmountParameter, userIDParameter, modifiedOnParameter, verNoParameter, fIsLockedParameter, moduleTypeParameter);
        }

        /// <summary>
        /// Passes a master movement serial number, a quantity and a form name to
        /// spUpdateIssuedStockAfterRecieve, and returns the non-generic ExecuteFunction result.
        /// </summary>
        public virtual int spUpdateIssuedStockAfterRecieve(Nullable<int> masterMoveSrlNo, Nullable<decimal> moveQty, string formName)
        {
            var masterMoveSrlNoParameter = masterMoveSrlNo.HasValue ?
                new ObjectParameter("MasterMoveSrlNo", masterMoveSrlNo) :
                new ObjectParameter("MasterMoveSrlNo", typeof(int));

            // The quantity is a decimal, so fractional amounts such as 2.5m are passed through
            // unchanged; null sends NULL.
            var moveQtyParameter = moveQty.HasValue ?
                new ObjectParameter("MoveQty", moveQty) :
                new ObjectParameter("MoveQty", typeof(decimal));

            var formNameParameter = formName != null ?
                new ObjectParameter("FormName", formName) :
                new ObjectParameter("FormName", typeof(string));

            // The three parameters go to the function under the method's own name, so the string
            // must match the function import's spelling exactly.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateIssuedStockAfterRecieve", masterMoveSrlNoParameter, moveQtyParameter, formNameParameter);
        }
    
        /// <summary>
        /// Sends one payment-list row's values (journal number, discount, payment and two int
        /// flags) to spUpdatePaymentList in a single call.
        /// </summary>
        public virtual int spUpdatePaymentList(Nullable<decimal> sLJrnlNo, Nullable<decimal> discount, Nullable<decimal> payment, Nullable<int> isSelected, Nullable<int> isDisputed)
        {
            var sLJrnlNoParameter = sLJrnlNo.HasValue ?
                new ObjectParameter("SLJrnlNo", sLJrnlNo) :
                new ObjectParameter("SLJrnlNo", typeof(decimal));
    
            var discountParameter = discount.HasValue ?
                new ObjectParameter("Discount", discount) :
                new ObjectParameter("Discount", typeof(decimal));
    
            var paymentParameter = payment.HasValue ?
                new ObjectParameter("Payment", payment) :
                new ObjectParameter("Payment", typeof(decimal));
    
            // isSelected and isDisputed are ints with lowercase parameter names; a caller passing
            // 1 sends 1, and null sends a valueless int-typed parameter.
            var isSelectedParameter = isSelected.HasValue ?
                new ObjectParameter("isSelected", isSelected) :
                new ObjectParameter("isSelected", typeof(int));
    
            var isDisputedParameter = isDisputed.HasValue ?
                new ObjectParameter("isDisputed", isDisputed) :
                new ObjectParameter("isDisputed", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdatePaymentList", sLJrnlNoParameter, discountParameter, paymentParameter, isSelectedParameter, isDisputedParameter);
        }
    
        /// <summary>
        /// Passes a customer code, a balance, a foreign-currency balance and an isForex flag to
        /// spUpdatePLCustomerBalance. Both balances are passed as given, even when only one of them
        /// is relevant.
        /// </summary>
        public virtual int spUpdatePLCustomerBalance(string custCode, Nullable<decimal> custBal, Nullable<decimal> fCCustBal, Nullable<int> isForex)
        {
            var custCodeParameter = custCode != null ?
                new ObjectParameter("CustCode", custCode) :
                new ObjectParameter("CustCode", typeof(string));
    
            var custBalParameter = custBal.HasValue ?
                new ObjectParameter("CustBal", custBal) :
                new ObjectParameter("CustBal", typeof(decimal));
    
            var fCCustBalParameter = fCCustBal.HasValue ?
                new ObjectParameter("FCCustBal", fCCustBal) :
                new ObjectParameter("FCCustBal", typeof(decimal));
    
            // isForex is an int, not a bool, and is passed through without checks, so any int
            // value reaches the function.
            var isForexParameter = isForex.HasValue ?
                new ObjectParameter("isForex", isForex) :
                new ObjectParameter("isForex", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdatePLCustomerBalance", custCodeParameter, custBalParameter, fCCustBalParameter, isForexParameter);
        }
    
        /// <summary>
        /// Matches spUpdateControlAccSummary's argument list plus sLModuleCode, which comes after
        /// verNo. Callers must keep this positional order, because the two signatures are otherwise
        /// easy to mix up.
        /// </summary>
        public virtual int spUpdateSlReceiptCtrlAccSummry(Nullable<int> period, Nullable<int> yearNo, Nullable<decimal> invSummAmount, Nullable<decimal> vATSummAmount, string userID, Nullable<System.DateTime> modifiedOn, string verNo, string sLModuleCode, Nullable<decimal> paytSummAmount, Nullable<decimal> setlDiscSummAmount)
        {
            var periodParameter = period.HasValue ?
                new ObjectParameter("Period", period) :
                new ObjectParameter("Period", typeof(int));
    
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("YearNo", yearNo) :
                new ObjectParameter("YearNo", typeof(int));
    
            var invSummAmountParameter = invSummAmount.HasValue ?
                new ObjectParameter("InvSummAmount", invSummAmount) :
                new ObjectParameter("InvSummAmount", typeof(decimal));
    
            var vATSummAmountParameter = vATSummAmount.HasValue ?
                new ObjectParameter("VATSummAmount", vATSummAmount) :
                new ObjectParameter("VATSummAmount", typeof(decimal));
    
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            // sLModuleCode is the only argument this wrapper adds; when it is null, a string-typed
            // parameter with no value is sent.
            var sLModuleCodeParameter = sLModuleCode != null ?
                new ObjectParameter("SLModuleCode", sLModuleCode) :
                new ObjectParameter("SLModuleCode", typeof(string));
    
            var paytSummAmountParameter = paytSummAmount.HasValue ?
                new ObjectParameter("PaytSummAmount", paytSummAmount) :
                new ObjectParameter("PaytSummAmount", typeof(decimal));
    
            var setlDiscSummAmountParameter = setlDiscSummAmount.HasValue ?
                new ObjectParameter("SetlDiscSummAmount", setlDiscSummAmount) :
                new ObjectParameter("SetlDiscSummAmount", typeof(decimal));
    
            // The ten parameters are passed in declaration order and the int result is returned
            // unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateSlReceiptCtrlAccSummry", periodParameter, yearNoParameter, invSummAmountParameter, vATSummAmountParameter, userIDParameter, modifiedOnParameter, verNoParameter, sLModuleCodeParameter, paytSummAmountParameter, setlDiscSummAmountParameter);
        }
    
        /// <summary>
        /// Passes a journal number plus an allocated amount and an unadjusted amount to
        /// spUpdateSLReceiptTranHeader; all three are nullable decimals.
        /// </summary>
        public virtual int spUpdateSLReceiptTranHeader(Nullable<decimal> sLJrnlNo, Nullable<decimal> allocAmount, Nullable<decimal> unAdjustAmount)
        {
            var sLJrnlNoParameter = sLJrnlNo.HasValue ?
                new ObjectParameter("SLJrnlNo", sLJrnlNo) :
                new ObjectParameter("SLJrnlNo", typeof(decimal));
    
            var allocAmountParameter = allocAmount.HasValue ?
                new ObjectParameter("AllocAmount", allocAmount) :
                new ObjectParameter("AllocAmount", typeof(decimal));
    
            var unAdjustAmountParameter = unAdjustAmount.HasValue ?
                new ObjectParameter("UnAdjustAmount", unAdjustAmount) :
                new ObjectParameter("UnAdjustAmount", typeof(decimal));

            // The method checks nothing about the relation between AllocAmount and UnAdjustAmount;
            // for example, 100m and 40m are sent exactly as given.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateSLReceiptTranHeader", sLJrnlNoParameter, allocAmountParameter, unAdjustAmountParameter);
        }
    
        /// <summary>
        /// Passes a work order number, a sub work order, a movement serial number, a movement type,
        /// a quantity and a form name to spUpdateSourceIssuedStock.
        /// </summary>
        public virtual int spUpdateSourceIssuedStock(Nullable<int> workOrderNo, string subWorkOrderNo, Nullable<int> moveSrlNo, string moveType, Nullable<decimal> moveQty, string formName)
        {
            var workOrderNoParameter = workOrderNo.HasValue ?
                new ObjectParameter("WorkOrderNo", workOrderNo) :
                new ObjectParameter("WorkOrderNo", typeof(int));
    
            // The work order is split across an int workOrderNo and a string subWorkOrderNo; each
            // is null-checked separately, so either can be sent as NULL alone.
            var subWorkOrderNoParameter = subWorkOrderNo != null ?
                new ObjectParameter("subWorkOrderNo", subWorkOrderNo) :
                new ObjectParameter("subWorkOrderNo", typeof(string));
    
            var moveSrlNoParameter = moveSrlNo.HasValue ?
                new ObjectParameter("MoveSrlNo", moveSrlNo) :
                new ObjectParameter("MoveSrlNo", typeof(int));
    
            // moveType is a string with a lowercase parameter name, sent as written; null becomes
            // a string-typed parameter with no value.
            var moveTypeParameter = moveType != null ?
                new ObjectParameter("moveType", moveType) :
                new ObjectParameter("moveType", typeof(string));
    
            var moveQtyParameter = moveQty.HasValue ?
                new ObjectParameter("MoveQty", moveQty) :
                new ObjectParameter("MoveQty", typeof(decimal));
    
            var formNameParameter = formName != null ?
                new ObjectParameter("FormName", formName) :
                new ObjectParameter("FormName", typeof(string));
    
            // Six parameters go to the function in declaration order, and the non-generic
            // ExecuteFunction's int is returned to the caller unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateSourceIssuedStock", workOrderNoParameter, subWorkOrderNoParameter, moveSrlNoParameter, moveTypeParameter, moveQtyParameter, formNameParameter);
        }
    }
}
