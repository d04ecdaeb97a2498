/*
 * Exposes two stored procedures to the rest of the program as methods on the Entity Framework 6
 * context. Both follow the same steps: each argument becomes a named ObjectParameter, and the
 * whole set goes to ObjectContext.ExecuteFunction under the procedure's name. One procedure links
 * a payment to an invoice for a customer, and the other records a reallocation that carries a
 * second set of payment-side journal and amount values. Neither method holds state of its own.
 * They share only the context's connection, so they run inside whatever connection and transaction
 * state that context instance has when they are called.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace ZalmeNia.BussinessLogic
{

/// <summary>
/// No Metadata Documentation available.
/// </summary>
public partial class AccountsEntities : DbContext
{
    /// <summary>
    /// Calls spPaymentInvPaytLink with 23 parameters and returns its rows as nullable ints.
    /// ExecuteFunction runs the procedure during this call, and the returned ObjectResult reads the
    /// rows as it is enumerated. An ObjectResult can be enumerated only once, so a caller that
    /// needs the value twice should copy it first, for example with ToList or FirstOrDefault. The
    /// method is virtual, so a subclass or test double can replace the database call without
    /// touching the parameter mapping.
    /// </summary>
    public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<int>> spPaymentInvPaytLink(string custCode, string paytRef, Nullable<int> payPeriod, Nullable<int> payYear, Nullable<System.DateTime> iNVDate, Nullable<System.DateTime> pAYDate, Nullable<decimal> invJrnlNo, Nullable<decimal> payJrnlNo, Nullable<decimal> amount, Nullable<decimal> fCAmount, string userID, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<int> fIsLocked, Nullable<decimal> sLJrnlNo, Nullable<decimal> nLJrnlNo, Nullable<decimal> settleDiscAmount, Nullable<decimal> allocAmount, Nullable<decimal> unAdjustAmount, Nullable<decimal> selectedForPayment, Nullable<decimal> fCAllocAmount, Nullable<decimal> fCUnAdjustAmount, string moduleType)
    {

        // For reference arguments a null check picks the constructor. With custCode "C001" the
        // parameter is named CustCode and carries the value "C001". With null it is built from
        // typeof(string) only, so its Value stays null and the procedure receives a database null
        // rather than an error.
        var custCodeParameter = custCode != null ?
            new System.Data.Entity.Core.Objects.ObjectParameter("CustCode", custCode) :
            new System.Data.Entity.Core.Objects.ObjectParameter("CustCode", typeof(string));


        // The string passed to ObjectParameter, PaytRef here, is the name the function import
        // binds to, not the C# argument name. Renaming the C# argument is harmless, but changing
        // this string breaks the binding.
        var paytRefParameter = paytRef != null ?
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytRef", paytRef) :
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytRef", typeof(string));


        // Nullable value types use HasValue instead of a null check. payPeriod = 3 yields an int
        // parameter holding 3. payPeriod null yields an int-typed parameter with no value, so the
        // parameter's type is known even when nothing is supplied.
        var payPeriodParameter = payPeriod.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("payPeriod", payPeriod) :
            new System.Data.Entity.Core.Objects.ObjectParameter("payPeriod", typeof(int));


        // Like payPeriod, this name is lower-case while most others are capitalised. It must stay
        // exactly as the function import declares it.
        var payYearParameter = payYear.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("payYear", payYear) :
            new System.Data.Entity.Core.Objects.ObjectParameter("payYear", typeof(int));


        // Date parameters keep System.DateTime as their declared type even when empty, so an
        // absent invoice date still reaches the procedure as a typed null.
        var iNVDateParameter = iNVDate.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("INVDate", iNVDate) :
            new System.Data.Entity.Core.Objects.ObjectParameter("INVDate", typeof(System.DateTime));


        var pAYDateParameter = pAYDate.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("PAYDate", pAYDate) :
            new System.Data.Entity.Core.Objects.ObjectParameter("PAYDate", typeof(System.DateTime));


        // Journal numbers travel as decimal, not int, so the declared types here must match the
        // function import's parameter types.
        var invJrnlNoParameter = invJrnlNo.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("InvJrnlNo", invJrnlNo) :
            new System.Data.Entity.Core.Objects.ObjectParameter("InvJrnlNo", typeof(decimal));


        var payJrnlNoParameter = payJrnlNo.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("PayJrnlNo", payJrnlNo) :
            new System.Data.Entity.Core.Objects.ObjectParameter("PayJrnlNo", typeof(decimal));


        // Amount and FCAmount are passed through separately and are never derived from each other
        // here. Any relation between them is left to the caller and the procedure.
        var amountParameter = amount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("Amount", amount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("Amount", typeof(decimal));


        var fCAmountParameter = fCAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("FCAmount", fCAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("FCAmount", typeof(decimal));


        // UserID and ModifiedOn come from the caller. Nothing in this method stamps the current
        // user or time, so a null here reaches the procedure as a database null.
        var userIDParameter = userID != null ?
            new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
            new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(string));


        var modifiedOnParameter = modifiedOn.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("ModifiedOn", modifiedOn) :
            new System.Data.Entity.Core.Objects.ObjectParameter("ModifiedOn", typeof(System.DateTime));


        var verNoParameter = verNo != null ?
            new System.Data.Entity.Core.Objects.ObjectParameter("VerNo", verNo) :
            new System.Data.Entity.Core.Objects.ObjectParameter("VerNo", typeof(string));


        // FIsLocked is the only int flag in this call and is passed as int. Zero and null stay
        // distinct: zero sends a value, while null sends a typed empty parameter.
        var fIsLockedParameter = fIsLocked.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("FIsLocked", fIsLocked) :
            new System.Data.Entity.Core.Objects.ObjectParameter("FIsLocked", typeof(int));


        var sLJrnlNoParameter = sLJrnlNo.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("SLJrnlNo", sLJrnlNo) :
            new System.Data.Entity.Core.Objects.ObjectParameter("SLJrnlNo", typeof(decimal));


        var nLJrnlNoParameter = nLJrnlNo.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("NLJrnlNo", nLJrnlNo) :
            new System.Data.Entity.Core.Objects.ObjectParameter("NLJrnlNo", typeof(decimal));


        // SettleDiscAmount appears only in this procedure's parameter list. The reallocation call
        // has no such parameter.
        var settleDiscAmountParameter = settleDiscAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("SettleDiscAmount", settleDiscAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("SettleDiscAmount", typeof(decimal));


        var allocAmountParameter = allocAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("AllocAmount", allocAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("AllocAmount", typeof(decimal));


        var unAdjustAmountParameter = unAdjustAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("UnAdjustAmount", unAdjustAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("UnAdjustAmount", typeof(decimal));


        // SelectedForPayment is declared decimal even though its name reads like a flag. The value
        // is passed unchanged with no range check.
        var selectedForPaymentParameter = selectedForPayment.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("SelectedForPayment", selectedForPayment) :
            new System.Data.Entity.Core.Objects.ObjectParameter("SelectedForPayment", typeof(decimal));


        // The FC allocation values are independent of their base-amount counterparts above.
        // Supplying only one of the pair sends a null for the other.
        var fCAllocAmountParameter = fCAllocAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("FCAllocAmount", fCAllocAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("FCAllocAmount", typeof(decimal));


        var fCUnAdjustAmountParameter = fCUnAdjustAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("FCUnAdjustAmount", fCUnAdjustAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("FCUnAdjustAmount", typeof(decimal));


        // ModuleType is the last parameter built and the last one passed. A null sends a typed
        // string null.
        var moduleTypeParameter = moduleType != null ?
            new System.Data.Entity.Core.Objects.ObjectParameter("ModuleType", moduleType) :
            new System.Data.Entity.Core.Objects.ObjectParameter("ModuleType", typeof(string));


        // DbContext implements IObjectContextAdapter explicitly, so the cast is needed to reach
        // the underlying ObjectContext. Every parameter object built above is passed here, and
        // ExecuteFunction matches them to the function import named spPaymentInvPaytLink. A
        // parameter left out of this list would never reach the procedure, even though it was
        // built.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<System.Nullable<int>>("spPaymentInvPaytLink", custCodeParameter, paytRefParameter, payPeriodParameter, payYearParameter, iNVDateParameter, pAYDateParameter, invJrnlNoParameter, payJrnlNoParameter, amountParameter, fCAmountParameter, userIDParameter, modifiedOnParameter, verNoParameter, fIsLockedParameter, sLJrnlNoParameter, nLJrnlNoParameter, settleDiscAmountParameter, allocAmountParameter, unAdjustAmountParameter, selectedForPaymentParameter, fCAllocAmountParameter, fCUnAdjustAmountParameter, moduleTypeParameter);
    }

    /// <summary>
    /// Calls spPaymentReallocationAdjustment with 29 parameters and returns its rows as nullable
    /// ints, with the same single-enumeration ObjectResult as the link method. The first sixteen
    /// arguments match the link call. After those come an invoice-side allocation group and a
    /// parallel Payt-prefixed group of journal numbers and amounts. ModuleType sits between the
    /// base groups and the four FC amounts.
    /// </summary>
    public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<int>> spPaymentReallocationAdjustment(string custCode, string paytRef, Nullable<int> payPeriod, Nullable<int> payYear, Nullable<System.DateTime> iNVDate, Nullable<System.DateTime> pAYDate, Nullable<decimal> invJrnlNo, Nullable<decimal> payJrnlNo, Nullable<decimal> amount, Nullable<decimal> fCAmount, string userID, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<int> fIsLocked, Nullable<decimal> sLJrnlNo, Nullable<decimal> nLJrnlNo, Nullable<decimal> allocAmount, Nullable<decimal> unAdjustAmount, Nullable<decimal> selectedForPayment, Nullable<decimal> paytSLJrnlNo, Nullable<decimal> paytNLJrnlNo, Nullable<decimal> paytAllocAmount, Nullable<decimal> paytUnAdjustAmount, Nullable<decimal> paytSelectedForPayment, string moduleType, Nullable<decimal> fCAllocAmount, Nullable<decimal> fCUnAdjustAmount, Nullable<decimal> fCPaytAllocAmount, Nullable<decimal> fCPaytUnAdjustAmount)
    {

        // The same null-to-typed-parameter rule applies as in the link method. A null customer
        // code reaches the procedure as a typed string null rather than failing here.
        var custCodeParameter = custCode != null ?
            new System.Data.Entity.Core.Objects.ObjectParameter("CustCode", custCode) :
            new System.Data.Entity.Core.Objects.ObjectParameter("CustCode", typeof(string));


        var paytRefParameter = paytRef != null ?
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytRef", paytRef) :
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytRef", typeof(string));


        // The lower-case payPeriod and payYear names are repeated here and must match this
        // function import as well.
        var payPeriodParameter = payPeriod.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("payPeriod", payPeriod) :
            new System.Data.Entity.Core.Objects.ObjectParameter("payPeriod", typeof(int));


        var payYearParameter = payYear.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("payYear", payYear) :
            new System.Data.Entity.Core.Objects.ObjectParameter("payYear", typeof(int));


        var iNVDateParameter = iNVDate.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("INVDate", iNVDate) :
            new System.Data.Entity.Core.Objects.ObjectParameter("INVDate", typeof(System.DateTime));


        var pAYDateParameter = pAYDate.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("PAYDate", pAYDate) :
            new System.Data.Entity.Core.Objects.ObjectParameter("PAYDate", typeof(System.DateTime));


        var invJrnlNoParameter = invJrnlNo.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("InvJrnlNo", invJrnlNo) :
            new System.Data.Entity.Core.Objects.ObjectParameter("InvJrnlNo", typeof(decimal));


        var payJrnlNoParameter = payJrnlNo.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("PayJrnlNo", payJrnlNo) :
            new System.Data.Entity.Core.Objects.ObjectParameter("PayJrnlNo", typeof(decimal));


        var amountParameter = amount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("Amount", amount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("Amount", typeof(decimal));


        var fCAmountParameter = fCAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("FCAmount", fCAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("FCAmount", typeof(decimal));


        // As in the link call, no user or timestamp is filled in automatically. The caller
        // supplies both or sends nulls.
        var userIDParameter = userID != null ?
            new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
            new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(string));


        var modifiedOnParameter = modifiedOn.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("ModifiedOn", modifiedOn) :
            new System.Data.Entity.Core.Objects.ObjectParameter("ModifiedOn", typeof(System.DateTime));


        var verNoParameter = verNo != null ?
            new System.Data.Entity.Core.Objects.ObjectParameter("VerNo", verNo) :
            new System.Data.Entity.Core.Objects.ObjectParameter("VerNo", typeof(string));


        var fIsLockedParameter = fIsLocked.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("FIsLocked", fIsLocked) :
            new System.Data.Entity.Core.Objects.ObjectParameter("FIsLocked", typeof(int));


        // SLJrnlNo and NLJrnlNo describe the invoice side. The Payt-prefixed pair further down
        // carries the payment side, and swapping the two groups would not be caught here, because
        // both are decimals.
        var sLJrnlNoParameter = sLJrnlNo.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("SLJrnlNo", sLJrnlNo) :
            new System.Data.Entity.Core.Objects.ObjectParameter("SLJrnlNo", typeof(decimal));


        var nLJrnlNoParameter = nLJrnlNo.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("NLJrnlNo", nLJrnlNo) :
            new System.Data.Entity.Core.Objects.ObjectParameter("NLJrnlNo", typeof(decimal));


        // Unlike the link call there is no SettleDiscAmount, so the allocation group starts
        // directly after the journal numbers.
        var allocAmountParameter = allocAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("AllocAmount", allocAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("AllocAmount", typeof(decimal));


        var unAdjustAmountParameter = unAdjustAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("UnAdjustAmount", unAdjustAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("UnAdjustAmount", typeof(decimal));


        var selectedForPaymentParameter = selectedForPayment.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("SelectedForPayment", selectedForPayment) :
            new System.Data.Entity.Core.Objects.ObjectParameter("SelectedForPayment", typeof(decimal));


        // This Payt group mirrors the invoice-side group above field for field: journal numbers,
        // allocated amount, unadjusted amount and selection value. Each field is an independent
        // nullable, so the two sides are never checked against each other here.
        var paytSLJrnlNoParameter = paytSLJrnlNo.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytSLJrnlNo", paytSLJrnlNo) :
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytSLJrnlNo", typeof(decimal));


        var paytNLJrnlNoParameter = paytNLJrnlNo.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytNLJrnlNo", paytNLJrnlNo) :
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytNLJrnlNo", typeof(decimal));


        var paytAllocAmountParameter = paytAllocAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytAllocAmount", paytAllocAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytAllocAmount", typeof(decimal));


        var paytUnAdjustAmountParameter = paytUnAdjustAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytUnAdjustAmount", paytUnAdjustAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytUnAdjustAmount", typeof(decimal));


        // PaytSelectedForPayment is decimal like its invoice-side counterpart and is passed
        // through without any check.
        var paytSelectedForPaymentParameter = paytSelectedForPayment.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytSelectedForPayment", paytSelectedForPayment) :
            new System.Data.Entity.Core.Objects.ObjectParameter("PaytSelectedForPayment", typeof(decimal));


        // ModuleType is built before the FC amounts here. That is the opposite of the link call,
        // where it comes last.
        var moduleTypeParameter = moduleType != null ?
            new System.Data.Entity.Core.Objects.ObjectParameter("ModuleType", moduleType) :
            new System.Data.Entity.Core.Objects.ObjectParameter("ModuleType", typeof(string));


        // The four FC amounts cover both sides: two invoice-side values followed by two
        // Payt-prefixed values. A null in any of them is sent as a typed decimal null.
        var fCAllocAmountParameter = fCAllocAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("FCAllocAmount", fCAllocAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("FCAllocAmount", typeof(decimal));


        var fCUnAdjustAmountParameter = fCUnAdjustAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("FCUnAdjustAmount", fCUnAdjustAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("FCUnAdjustAmount", typeof(decimal));


        // FCPaytAllocAmount and FCPaytUnAdjustAmount are the payment-side counterparts of the two
        // FC values just above.
        var fCPaytAllocAmountParameter = fCPaytAllocAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("FCPaytAllocAmount", fCPaytAllocAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("FCPaytAllocAmount", typeof(decimal));


        var fCPaytUnAdjustAmountParameter = fCPaytUnAdjustAmount.HasValue ?
            new System.Data.Entity.Core.Objects.ObjectParameter("FCPaytUnAdjustAmount", fCPaytUnAdjustAmount) :
            new System.Data.Entity.Core.Objects.ObjectParameter("FCPaytUnAdjustAmount", typeof(decimal));


        // All 29 parameter objects are passed to the function import
        // spPaymentReallocationAdjustment. The procedure runs during this call, and any rows it
        // returns are read when the result is enumerated.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<System.Nullable<int>>("spPaymentReallocationAdjustment", custCodeParameter, paytRefParameter, payPeriodParameter, payYearParameter, iNVDateParameter, pAYDateParameter, invJrnlNoParameter, payJrnlNoParameter, amountParameter, fCAmountParameter, userIDParameter, modifiedOnParameter, verNoParameter, fIsLockedParameter, sLJrnlNoParameter, nLJrnlNoParameter, allocAmountParameter, unAdjustAmountParameter, selectedForPaymentParameter, paytSLJrnlNoParameter, paytNLJrnlNoParameter, paytAllocAmountParameter, paytUnAdjustAmountParameter, paytSelectedForPaymentParameter, moduleTypeParameter, fCAllocAmountParameter, fCUnAdjustAmountParameter, fCPaytAllocAmountParameter, fCPaytUnAdjustAmountParameter);
    }
}
}
