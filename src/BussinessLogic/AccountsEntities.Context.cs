/*
 * Exposes database procedures as methods on the Entity Framework context AccountsEntities, one
 * method per procedure import. Each method turns every argument into an ObjectParameter, hands
 * them to the underlying ObjectContext's ExecuteFunction under the import's name, and returns the
 * int that call reports. A null argument still yields a parameter, built from its CLR type alone,
 * so the procedure receives the full parameter set with a database null wherever the caller gave
 * none. The methods share no state beyond the context itself and need no order of calls; each call
 * stands alone.
 */
namespace ZalmeNia.BussinessLogic {
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    public partial class AccountsEntities : DbContext
    {
        /// <summary>
        /// Sends one stock summary record to the spAddStockSummary import. The arguments run in
        /// this order: identifying codes, running quantities, minimum and maximum levels, demand
        /// figures, the Ob-prefixed group, the DelSum group, last-movement dates and quantities,
        /// audit fields, yearly demand, then document fields, cost and integer flags. The method
        /// does no checks of its own: a negative quantity or any string reaches the procedure
        /// exactly as passed. Any exception raised by the database call propagates to the caller.
        /// </summary>
        public virtual int spAddStockSummary(string formName, string moduleName, string dorrevikCode, string whCode, string binCode, Nullable<decimal> openDorrevik, Nullable<decimal> qtyIssued, Nullable<decimal> qtyReceived, Nullable<decimal> qtyAdjusted, Nullable<decimal> allocQty, Nullable<decimal> rtReceiptQty, Nullable<decimal> rtIssueQty, Nullable<decimal> qtyOnOrder, Nullable<decimal> physicalQty, Nullable<decimal> freeQty, Nullable<decimal> minDorrevikQty, Nullable<decimal> maxDorrevikQty, Nullable<decimal> stdWeeklyUsage, Nullable<decimal> periodDemand, Nullable<decimal> totalDemand, Nullable<decimal> obAllocQty, Nullable<decimal> obQtyOnOrder, Nullable<decimal> obPeriodDemand, Nullable<decimal> obTotalDemand, Nullable<decimal> qtyIssuedDelSum, Nullable<decimal> qtyReceivedDelSum, Nullable<decimal> qtyAdjustedDelSum, Nullable<decimal> allocQtyDelSum, Nullable<decimal> rtReceiptQtyDelSum, Nullable<decimal> rtIssueQtyDelSum, Nullable<decimal> qtyOnOrderDelSum, Nullable<System.DateTime> lastIssueDate, Nullable<System.DateTime> lastMoveDate, Nullable<decimal> lastDorrevikTakeQty, Nullable<decimal> lastDorrevikTakeAdj, Nullable<System.DateTime> lastDorrevikTakeDate, string userID, Nullable<System.DateTime> modifiedOn, Nullable<decimal> yearDemand, Nullable<decimal> prYearDemand, Nullable<decimal> obYearDemand, Nullable<decimal> obPrYearDemand, Nullable<decimal> manualAdjustQty, Nullable<int> isSourceAvailable, string sourceDoc, string currentDoc, string docStatus, Nullable<decimal> curCost, Nullable<int> sourceDocQty, Nullable<int> isUpdate, Nullable<int> sourceRecSrNo, Nullable<int> isSourceProgress, Nullable<int> isDelete, Nullable<decimal> qtyForAvgPrice)
        {
            // String arguments are tested against null. A null string gives a parameter that
            // carries only the type string, so the procedure still receives FormName, but with no
            // value. Any non-null string goes through unchanged.
            var formNameParameter = formName != null ?
                new ObjectParameter("FormName", formName) :
                new ObjectParameter("FormName", typeof(string));
    
            var moduleNameParameter = moduleName != null ?
                new ObjectParameter("ModuleName", moduleName) :
                new ObjectParameter("ModuleName", typeof(string));
    
            var dorrevikCodeParameter = dorrevikCode != null ?
                new ObjectParameter("DorrevikCode", dorrevikCode) :
                new ObjectParameter("DorrevikCode", typeof(string));
    
            var whCodeParameter = whCode != null ?
                new ObjectParameter("WhCode", whCode) :
                new ObjectParameter("WhCode", typeof(string));
    
            var binCodeParameter = binCode != null ?
                new ObjectParameter("BinCode", binCode) :
                new ObjectParameter("BinCode", typeof(string));
    
            // Nullable value arguments are tested with HasValue instead of a null check. For
            // example, openDorrevik = 12.5 gives an OpenDorrevik parameter holding 12.5m.
            // openDorrevik = null gives one declared as decimal with no value, so the type is
            // known even though nothing was supplied.
            var openDorrevikParameter = openDorrevik.HasValue ?
                new ObjectParameter("OpenDorrevik", openDorrevik) :
                new ObjectParameter("OpenDorrevik", typeof(decimal));
    
            var qtyIssuedParameter = qtyIssued.HasValue ?
                new ObjectParameter("QtyIssued", qtyIssued) :
                new ObjectParameter("QtyIssued", typeof(decimal));
    
            var qtyReceivedParameter = qtyReceived.HasValue ?
                new ObjectParameter("QtyReceived", qtyReceived) :
                new ObjectParameter("QtyReceived", typeof(decimal));
    
            var qtyAdjustedParameter = qtyAdjusted.HasValue ?
                new ObjectParameter("QtyAdjusted", qtyAdjusted) :
                new ObjectParameter("QtyAdjusted", typeof(decimal));
    
            var allocQtyParameter = allocQty.HasValue ?
                new ObjectParameter("AllocQty", allocQty) :
                new ObjectParameter("AllocQty", typeof(decimal));
    
            var rtReceiptQtyParameter = rtReceiptQty.HasValue ?
                new ObjectParameter("RtReceiptQty", rtReceiptQty) :
                new ObjectParameter("RtReceiptQty", typeof(decimal));
    
            var rtIssueQtyParameter = rtIssueQty.HasValue ?
                new ObjectParameter("RtIssueQty", rtIssueQty) :
                new ObjectParameter("RtIssueQty", typeof(decimal));
    
            var qtyOnOrderParameter = qtyOnOrder.HasValue ?
                new ObjectParameter("QtyOnOrder", qtyOnOrder) :
                new ObjectParameter("QtyOnOrder", typeof(decimal));
    
            var physicalQtyParameter = physicalQty.HasValue ?
                new ObjectParameter("PhysicalQty", physicalQty) :
                new ObjectParameter("PhysicalQty", typeof(decimal));
    
            var freeQtyParameter = freeQty.HasValue ?
                new ObjectParameter("FreeQty", freeQty) :
                new ObjectParameter("FreeQty", typeof(decimal));
    
            var minDorrevikQtyParameter = minDorrevikQty.HasValue ?
                new ObjectParameter("MinDorrevikQty", minDorrevikQty) :
                new ObjectParameter("MinDorrevikQty", typeof(decimal));
    
            var maxDorrevikQtyParameter = maxDorrevikQty.HasValue ?
                new ObjectParameter("MaxDorrevikQty", maxDorrevikQty) :
                new ObjectParameter("MaxDorrevikQty", typeof(decimal));
    
            var stdWeeklyUsageParameter = stdWeeklyUsage.HasValue ?
                new ObjectParameter("StdWeeklyUsage", stdWeeklyUsage) :
                new ObjectParameter("StdWeeklyUsage", typeof(decimal));
    
            var periodDemandParameter = periodDemand.HasValue ?
                new ObjectParameter("PeriodDemand", periodDemand) :
                new ObjectParameter("PeriodDemand", typeof(decimal));
    
            var totalDemandParameter = totalDemand.HasValue ?
                new ObjectParameter("TotalDemand", totalDemand) :
                new ObjectParameter("TotalDemand", typeof(decimal));
    
            // The Ob-prefixed parameters sit beside the plain quantity and demand parameters with
            // the same stems. Each is bound on its own, and nothing here copies or derives one
            // from its counterpart.
            var obAllocQtyParameter = obAllocQty.HasValue ?
                new ObjectParameter("ObAllocQty", obAllocQty) :
                new ObjectParameter("ObAllocQty", typeof(decimal));
    
            var obQtyOnOrderParameter = obQtyOnOrder.HasValue ?
                new ObjectParameter("ObQtyOnOrder", obQtyOnOrder) :
                new ObjectParameter("ObQtyOnOrder", typeof(decimal));
    
            var obPeriodDemandParameter = obPeriodDemand.HasValue ?
                new ObjectParameter("ObPeriodDemand", obPeriodDemand) :
                new ObjectParameter("ObPeriodDemand", typeof(decimal));
    
            var obTotalDemandParameter = obTotalDemand.HasValue ?
                new ObjectParameter("ObTotalDemand", obTotalDemand) :
                new ObjectParameter("ObTotalDemand", typeof(decimal));
    
            // The DelSum group repeats the stems of the quantity parameters above with a suffix.
            // Each is a separate parameter, so a value given here does not fill in the matching
            // plain quantity, nor the reverse.
            var qtyIssuedDelSumParameter = qtyIssuedDelSum.HasValue ?
                new ObjectParameter("QtyIssuedDelSum", qtyIssuedDelSum) :
                new ObjectParameter("QtyIssuedDelSum", typeof(decimal));
    
            var qtyReceivedDelSumParameter = qtyReceivedDelSum.HasValue ?
                new ObjectParameter("QtyReceivedDelSum", qtyReceivedDelSum) :
                new ObjectParameter("QtyReceivedDelSum", typeof(decimal));
    
            var qtyAdjustedDelSumParameter = qtyAdjustedDelSum.HasValue ?
                new ObjectParameter("QtyAdjustedDelSum", qtyAdjustedDelSum) :
                new ObjectParameter("QtyAdjustedDelSum", typeof(decimal));
    
            var allocQtyDelSumParameter = allocQtyDelSum.HasValue ?
                new ObjectParameter("AllocQtyDelSum", allocQtyDelSum) :
                new ObjectParameter("AllocQtyDelSum", typeof(decimal));
    
            var rtReceiptQtyDelSumParameter = rtReceiptQtyDelSum.HasValue ?
                new ObjectParameter("RtReceiptQtyDelSum", rtReceiptQtyDelSum) :
                new ObjectParameter("RtReceiptQtyDelSum", typeof(decimal));
    
            var rtIssueQtyDelSumParameter = rtIssueQtyDelSum.HasValue ?
                new ObjectParameter("RtIssueQtyDelSum", rtIssueQtyDelSum) :
                new ObjectParameter("RtIssueQtyDelSum", typeof(decimal));
    
            var qtyOnOrderDelSumParameter = qtyOnOrderDelSum.HasValue ?
                new ObjectParameter("QtyOnOrderDelSum", qtyOnOrderDelSum) :
                new ObjectParameter("QtyOnOrderDelSum", typeof(decimal));
    
            // Date arguments follow the same pattern, with System.DateTime as the declared type.
            // The value passes as given, including its time of day, and no time zone conversion is
            // done here.
            var lastIssueDateParameter = lastIssueDate.HasValue ?
                new ObjectParameter("LastIssueDate", lastIssueDate) :
                new ObjectParameter("LastIssueDate", typeof(System.DateTime));
    
            var lastMoveDateParameter = lastMoveDate.HasValue ?
                new ObjectParameter("LastMoveDate", lastMoveDate) :
                new ObjectParameter("LastMoveDate", typeof(System.DateTime));
    
            var lastDorrevikTakeQtyParameter = lastDorrevikTakeQty.HasValue ?
                new ObjectParameter("LastDorrevikTakeQty", lastDorrevikTakeQty) :
                new ObjectParameter("LastDorrevikTakeQty", typeof(decimal));
    
            var lastDorrevikTakeAdjParameter = lastDorrevikTakeAdj.HasValue ?
                new ObjectParameter("LastDorrevikTakeAdj", lastDorrevikTakeAdj) :
                new ObjectParameter("LastDorrevikTakeAdj", typeof(decimal));
    
            var lastDorrevikTakeDateParameter = lastDorrevikTakeDate.HasValue ?
                new ObjectParameter("LastDorrevikTakeDate", lastDorrevikTakeDate) :
                new ObjectParameter("LastDorrevikTakeDate", typeof(System.DateTime));
    
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            // ModifiedOn comes from the caller rather than from the clock. A caller that passes
            // null sends a null date, and no current time is filled in by this method.
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            // The four yearly demand values are independent parameters. For example, yearDemand =
            // 40 with obYearDemand = null sends 40m and a typed null, and neither value is
            // combined with the other.
            var yearDemandParameter = yearDemand.HasValue ?
                new ObjectParameter("YearDemand", yearDemand) :
                new ObjectParameter("YearDemand", typeof(decimal));
    
            var prYearDemandParameter = prYearDemand.HasValue ?
                new ObjectParameter("PrYearDemand", prYearDemand) :
                new ObjectParameter("PrYearDemand", typeof(decimal));
    
            var obYearDemandParameter = obYearDemand.HasValue ?
                new ObjectParameter("ObYearDemand", obYearDemand) :
                new ObjectParameter("ObYearDemand", typeof(decimal));
    
            var obPrYearDemandParameter = obPrYearDemand.HasValue ?
                new ObjectParameter("ObPrYearDemand", obPrYearDemand) :
                new ObjectParameter("ObPrYearDemand", typeof(decimal));
    
            var manualAdjustQtyParameter = manualAdjustQty.HasValue ?
                new ObjectParameter("ManualAdjustQty", manualAdjustQty) :
                new ObjectParameter("ManualAdjustQty", typeof(decimal));
    
            // isSourceAvailable, isUpdate, isSourceProgress and isDelete keep a lower-case first
            // letter in their parameter names, unlike the other names in this method. These
            // strings must stay as written to match the import. The flags are nullable ints rather
            // than bools, so a null is sent as a typed null, not as 0.
            var isSourceAvailableParameter = isSourceAvailable.HasValue ?
                new ObjectParameter("isSourceAvailable", isSourceAvailable) :
                new ObjectParameter("isSourceAvailable", typeof(int));
    
            var sourceDocParameter = sourceDoc != null ?
                new ObjectParameter("SourceDoc", sourceDoc) :
                new ObjectParameter("SourceDoc", typeof(string));
    
            var currentDocParameter = currentDoc != null ?
                new ObjectParameter("CurrentDoc", currentDoc) :
                new ObjectParameter("CurrentDoc", typeof(string));
    
            var docStatusParameter = docStatus != null ?
                new ObjectParameter("DocStatus", docStatus) :
                new ObjectParameter("DocStatus", typeof(string));
    
            // CurCost is a nullable decimal like the quantities. A null cost is sent as a typed
            // null, not as zero, so the procedure can tell a missing cost from a cost of 0.
            var curCostParameter = curCost.HasValue ?
                new ObjectParameter("CurCost", curCost) :
                new ObjectParameter("CurCost", typeof(decimal));
    
            // SourceDocQty and SourceRecSrNo are typed int, unlike the decimal quantities, so a
            // fractional amount cannot be passed through them.
            var sourceDocQtyParameter = sourceDocQty.HasValue ?
                new ObjectParameter("SourceDocQty", sourceDocQty) :
                new ObjectParameter("SourceDocQty", typeof(int));
    
            var isUpdateParameter = isUpdate.HasValue ?
                new ObjectParameter("isUpdate", isUpdate) :
                new ObjectParameter("isUpdate", typeof(int));
    
            var sourceRecSrNoParameter = sourceRecSrNo.HasValue ?
                new ObjectParameter("SourceRecSrNo", sourceRecSrNo) :
                new ObjectParameter("SourceRecSrNo", typeof(int));
    
            var isSourceProgressParameter = isSourceProgress.HasValue ?
                new ObjectParameter("isSourceProgress", isSourceProgress) :
                new ObjectParameter("isSourceProgress", typeof(int));
    
            var isDeleteParameter = isDelete.HasValue ?
                new ObjectParameter("isDelete", isDelete) :
                new ObjectParameter("isDelete", typeof(int));
    
            // QtyForAvgPrice is the last parameter in both the signature and the call. A caller
            // using positional arguments must place it after isDelete.
            var qtyForAvgPriceParameter = qtyForAvgPrice.HasValue ?
                new ObjectParameter("QtyForAvgPrice", qtyForAvgPrice) :
                new ObjectParameter("QtyForAvgPrice", typeof(decimal));
    
            // DbContext implements IObjectContextAdapter explicitly, so this cast is needed to
            // reach the ObjectContext that runs function imports. The parameters are listed in the
            // same order as the method's arguments. The result is the count of rows affected as
            // reported by the database. It is returned unchecked, and no exception is thrown on
            // zero, so a caller that must know whether a row changed has to test the value itself.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddStockSummary", formNameParameter, moduleNameParameter, dorrevikCodeParameter, whCodeParameter, binCodeParameter, openDorrevikParameter, qtyIssuedParameter, qtyReceivedParameter, qtyAdjustedParameter, allocQtyParameter, rtReceiptQtyParameter, rtIssueQtyParameter, qtyOnOrderParameter, physicalQtyParameter, freeQtyParameter, minDorrevikQtyParameter, maxDorrevikQtyParameter, stdWeeklyUsageParameter, periodDemandParameter, totalDemandParameter, obAllocQtyParameter, obQtyOnOrderParameter, obPeriodDemandParameter, obTotalDemandParameter, qtyIssuedDelSumParameter, qtyReceivedDelSumParameter, qtyAdjustedDelSumParameter, allocQtyDelSumParameter, rtReceiptQtyDelSumParameter, rtIssueQtyDelSumParameter, qtyOnOrderDelSumParameter, lastIssueDateParameter, lastMoveDateParameter, lastDorrevikTakeQtyParameter, lastDorrevikTakeAdjParameter, lastDorrevikTakeDateParameter, userIDParameter, modifiedOnParameter, yearDemandParameter, prYearDemandParameter, obYearDemandParameter, obPrYearDemandParameter, manualAdjustQtyParameter, isSourceAvailableParameter, sourceDocParameter, currentDocParameter, docStatusParameter, curCostParameter, sourceDocQtyParameter, isUpdateParameter, sourceRecSrNoParameter, isSourceProgressParameter, isDeleteParameter, qtyForAvgPriceParameter);
        }
    
        /// <summary>
        /// Passes one line of a template transaction to the spAddTemplateTranDetails import. It
        /// carries the template code and a sub number, NlAccCode with four analysis codes, debit
        /// and credit amounts, a VAT code and amount, narration, audit fields, then VerNo, Folio
        /// and an IsEdit flag. As in the other methods, values are forwarded without validation.
        /// </summary>
        public virtual int spAddTemplateTranDetails(string strTemplCode, Nullable<int> tempSubNo, string nlAccCode, string analCode, string anal1Code, string anal2Code, string anal3Code, Nullable<decimal> curDebit, Nullable<decimal> curCredit, string strVATCode, Nullable<decimal> amount, string narration, string userId, Nullable<System.DateTime> modifiedOn, string verNo, string folio, Nullable<int> isEdit)
        {
            var strTemplCodeParameter = strTemplCode != null ?
                new ObjectParameter("StrTemplCode", strTemplCode) :
                new ObjectParameter("StrTemplCode", typeof(string));
    
            // TempSubNo is a nullable int. A null sub number is sent as a typed null rather than
            // being assigned or defaulted here.
            var tempSubNoParameter = tempSubNo.HasValue ?
                new ObjectParameter("TempSubNo", tempSubNo) :
                new ObjectParameter("TempSubNo", typeof(int));
    
            var nlAccCodeParameter = nlAccCode != null ?
                new ObjectParameter("NlAccCode", nlAccCode) :
                new ObjectParameter("NlAccCode", typeof(string));
    
            // AnalCode and Anal1Code to Anal3Code are four independent string parameters. Leaving
            // some null while setting others sends nulls only for the ones left out.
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
    
            // CurDebit, CurCredit and Amount are separate parameters. This method neither derives
            // one from the others nor checks that debit and credit balance, so a line with debit
            // 100 and credit 0, or both 0, is forwarded as given.
            var curDebitParameter = curDebit.HasValue ?
                new ObjectParameter("CurDebit", curDebit) :
                new ObjectParameter("CurDebit", typeof(decimal));
    
            var curCreditParameter = curCredit.HasValue ?
                new ObjectParameter("CurCredit", curCredit) :
                new ObjectParameter("CurCredit", typeof(decimal));
    
            // strVATCode keeps its lower-case prefix in the parameter name, while StrTemplCode
            // above is capitalised. Each string must match the import exactly as written.
            var strVATCodeParameter = strVATCode != null ?
                new ObjectParameter("strVATCode", strVATCode) :
                new ObjectParameter("strVATCode", typeof(string));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var narrationParameter = narration != null ?
                new ObjectParameter("Narration", narration) :
                new ObjectParameter("Narration", typeof(string));
    
            var userIdParameter = userId != null ?
                new ObjectParameter("UserId", userId) :
                new ObjectParameter("UserId", typeof(string));
    
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            // VerNo and Folio are plain strings sent as given. Null becomes a typed null, and no
            // default is supplied here.
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            var folioParameter = folio != null ?
                new ObjectParameter("Folio", folio) :
                new ObjectParameter("Folio", typeof(string));
    
            // IsEdit is a nullable int sent as given. A null reaches the procedure as a typed
            // null, not as 0.
            var isEditParameter = isEdit.HasValue ?
                new ObjectParameter("IsEdit", isEdit) :
                new ObjectParameter("IsEdit", typeof(int));
    
            // Same call shape as spAddStockSummary: the parameters follow the signature order, and
            // the procedure's row count comes back unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddTemplateTranDetails", strTemplCodeParameter, tempSubNoParameter, nlAccCodeParameter, analCodeParameter, anal1CodeParameter, anal2CodeParameter, anal3CodeParameter, curDebitParameter, curCreditParameter, strVATCodeParameter, amountParameter, narrationParameter, userIdParameter, modifiedOnParameter, verNoParameter, folioParameter, isEditParameter);
        }
    
        /// <summary>
        /// Sends one VAT and control account summary to the spAddVatAndControlAccSummary import. It
        /// carries the VAT code and rate, period, year and customer code, invoice and VAT summary
        /// amounts, audit fields, SLModuleCode, and finally the payment and settlement discount
        /// summary amounts.
        /// </summary>
        public virtual int spAddVatAndControlAccSummary(string vATCode, Nullable<decimal> vATRate, Nullable<int> period, Nullable<int> yearNo, string custCode, Nullable<decimal> invSummAmount, Nullable<decimal> vATSummAmount, string userID, Nullable<System.DateTime> modifiedOn, string verNo, string sLModuleCode, Nullable<decimal> paytSummAmount, Nullable<decimal> setlDiscSummAmount)
        {
            var vATCodeParameter = vATCode != null ?
                new ObjectParameter("VATCode", vATCode) :
                new ObjectParameter("VATCode", typeof(string));
    
            // VATRate is passed as a decimal as given. Nothing here computes VATSummAmount from it
            // and InvSummAmount, so the caller must supply values that agree.
            var vATRateParameter = vATRate.HasValue ?
                new ObjectParameter("VATRate", vATRate) :
                new ObjectParameter("VATRate", typeof(decimal));
    
            // Period and YearNo are nullable ints with no range check here. A value such as period
            // 13 or year 0 is forwarded unchanged for the procedure to accept or reject.
            var periodParameter = period.HasValue ?
                new ObjectParameter("Period", period) :
                new ObjectParameter("Period", typeof(int));
    
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("YearNo", yearNo) :
                new ObjectParameter("YearNo", typeof(int));
    
            var custCodeParameter = custCode != null ?
                new ObjectParameter("CustCode", custCode) :
                new ObjectParameter("CustCode", typeof(string));
    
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
    
            // The parameter name "SLModuleCode" keeps both leading capitals while the argument is
            // sLModuleCode. Only the quoted string has to match the import.
            var sLModuleCodeParameter = sLModuleCode != null ?
                new ObjectParameter("SLModuleCode", sLModuleCode) :
                new ObjectParameter("SLModuleCode", typeof(string));
    
            // PaytSummAmount and SetlDiscSummAmount come after the audit fields in both the
            // signature and the call. Positional callers must follow this order and not group them
            // with the other amounts.
            var paytSummAmountParameter = paytSummAmount.HasValue ?
                new ObjectParameter("PaytSummAmount", paytSummAmount) :
                new ObjectParameter("PaytSummAmount", typeof(decimal));
    
            var setlDiscSummAmountParameter = setlDiscSummAmount.HasValue ?
                new ObjectParameter("SetlDiscSummAmount", setlDiscSummAmount) :
                new ObjectParameter("SetlDiscSummAmount", typeof(decimal));
    
            // Returns the row count from ExecuteFunction unchanged. A null in any amount reaches
            // the procedure as a typed null, not as zero.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddVatAndControlAccSummary", vATCodeParameter, vATRateParameter, periodParameter, yearNoParameter, custCodeParameter, invSummAmountParameter, vATSummAmountParameter, userIDParameter, modifiedOnParameter, verNoParameter, sLModuleCodeParameter, paytSummAmountParameter, setlDiscSummAmountParameter);
        }
    
        /// <summary>
        /// Records a work order through the spAddWorkOrders import. It carries work order and sub
        /// work order numbers, a move type and move transaction number, a production entry number,
        /// SoRef, a description and date, period and year, a DorrevikCode, ordered and produced
        /// quantities, instructions and audit fields.
        /// </summary>
        public virtual int spAddWorkOrders(Nullable<int> workOrderNo, string subWorkOrderNo, string moveType, Nullable<int> moveTranNo, Nullable<int> productionEntryNo, string soRef, string wODesc, Nullable<System.DateTime> wODate, Nullable<int> period, Nullable<int> year, string dorrevikCode, Nullable<int> wOQty, Nullable<int> producedQty, string wOInstructions, string userID, Nullable<System.DateTime> modifiedOn)
        {
            // WorkOrderNo is a nullable int while subWorkOrderNo is a string, so the two are bound
            // with different declared types.
            var workOrderNoParameter = workOrderNo.HasValue ?
                new ObjectParameter("WorkOrderNo", workOrderNo) :
                new ObjectParameter("WorkOrderNo", typeof(int));
    
            // Several names in this method start in lower case ("subWorkOrderNo", "moveType",
            // "dorrevikCode") while "DorrevikCode" is capitalised in spAddStockSummary. Each string must
            // follow its own function import, not the others.
            var subWorkOrderNoParameter = subWorkOrderNo != null ?
                new ObjectParameter("subWorkOrderNo", subWorkOrderNo) :
                new ObjectParameter("subWorkOrderNo", typeof(string));
    
            var moveTypeParameter = moveType != null ?
                new ObjectParameter("moveType", moveType) :
                new ObjectParameter("moveType", typeof(string));
    
            // moveTranNo and productionEntryNo are nullable ints. A null sends a typed null, so
            // the procedure can tell "not given" from 0.
            var moveTranNoParameter = moveTranNo.HasValue ?
                new ObjectParameter("moveTranNo", moveTranNo) :
                new ObjectParameter("moveTranNo", typeof(int));
    
            var productionEntryNoParameter = productionEntryNo.HasValue ?
                new ObjectParameter("productionEntryNo", productionEntryNo) :
                new ObjectParameter("productionEntryNo", typeof(int));
    
            var soRefParameter = soRef != null ?
                new ObjectParameter("SoRef", soRef) :
                new ObjectParameter("SoRef", typeof(string));
    
            var wODescParameter = wODesc != null ?
                new ObjectParameter("WODesc", wODesc) :
                new ObjectParameter("WODesc", typeof(string));
    
            // WODate is a nullable DateTime passed with its time of day as given. Nothing here
            // checks it against Period and Year, so a date outside the stated period is forwarded
            // as is.
            var wODateParameter = wODate.HasValue ?
                new ObjectParameter("WODate", wODate) :
                new ObjectParameter("WODate", typeof(System.DateTime));
    
            var periodParameter = period.HasValue ?
                new ObjectParameter("Period", period) :
                new ObjectParameter("Period", typeof(int));
    
            // The year argument is bound as "Year" here, while spAddVatAndControlAccSummary uses
            // "YearNo". Each name belongs to its own import.
            var yearParameter = year.HasValue ?
                new ObjectParameter("Year", year) :
                new ObjectParameter("Year", typeof(int));
    
            var dorrevikCodeParameter = dorrevikCode != null ?
                new ObjectParameter("dorrevikCode", dorrevikCode) :
                new ObjectParameter("dorrevikCode", typeof(string));
    
            // WOQty and ProducedQty are ints, not decimals. Nothing here compares them, so a
            // produced quantity above the ordered one, say 12 against 10, is passed through
            // unchanged.
            var wOQtyParameter = wOQty.HasValue ?
                new ObjectParameter("WOQty", wOQty) :
                new ObjectParameter("WOQty", typeof(int));
    
            var producedQtyParameter = producedQty.HasValue ?
                new ObjectParameter("ProducedQty", producedQty) :
                new ObjectParameter("ProducedQty", typeof(int));
    
            var wOInstructionsParameter = wOInstructions != null ?
                new ObjectParameter("WOInstructions", wOInstructions) :
                new ObjectParameter("WOInstructions", typeof(string));
    
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            // Runs the import with the parameters in signature order and returns the reported row
            // count. Any failure from the database surfaces as an exception to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddWorkOrders", workOrderNoParameter, subWorkOrderNoParameter, moveTypeParameter, moveTranNoParameter, productionEntryNoParameter, soRefParameter, wODescParameter, wODateParameter, periodParameter, yearParameter, dorrevikCodeParameter, wOQtyParameter, producedQtyParameter, wOInstructionsParameter, userIDParameter, modifiedOnParameter);
        }
    }
}
