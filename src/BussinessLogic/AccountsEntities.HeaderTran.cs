/*
 * Sends one header record to the database stored procedure mapped as "spAddHeaderTran", through
 * Entity Framework's ObjectContext function-import mechanism. The single method turns each of its
 * nearly one hundred arguments into an ObjectParameter, in a fixed order, and then makes one
 * ExecuteFunction call with all of them. No state is kept between calls. Every parameter object is
 * built fresh inside the method, so nothing is shared with other callers. The method adds no
 * validation, defaulting or computation of its own, so any rule about these values must be
 * enforced by callers or by the procedure.
 */
namespace ZalmeNia.BussinessLogic
{
    #region Namespaces

    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
 
    #endregion

    public partial class AccountsEntities : DbContext
    {
           /// <summary>
           /// Returns the integer that ObjectContext.ExecuteFunction reports for the procedure
           /// call. The method does not interpret that number itself. It is virtual, so a derived
           /// context can override it, for example to stand in for the database during tests. The
           /// argument list is long and positional, and many neighbouring arguments share a type,
           /// such as the long runs of strings or nullable decimals. Swapping two of them compiles
           /// without any error and silently sends the values to the wrong procedure parameters, so
           /// named arguments at call sites are the safer choice when changing calls.
           /// </summary>
           public virtual int spAddHeaderTran(string sopDocNo, string docType, Nullable<System.DateTime> docDate, string docGenType, string sourceDocNo, string refDocType, string refDocNo, string docStatus, string delAccCode, string delAccName, string delAdd1, string delAdd2, string delAdd3, string delAdd4, string delComment1, string delComment2, string invAccCode, string invAccName, string invAdd1, string invAdd2, string invAdd3, string invAdd4, string invComment, string invComment1, Nullable<int> period, Nullable<int> yearNo, string payDays, string countryCode, string custClass, string vatCode, string vATRegnNo, string custOrderRef, Nullable<System.DateTime> delDueDate, string whCode, string discCategory, Nullable<int> sngDiscount, Nullable<decimal> settlDiscAmt, Nullable<int> custSetlDiscount, Nullable<int> orderPriority, string priceCode, string udSLAnalCode, string moveAnalCode, string udField1, string udField2, string udField3, string udField4, string udField5, string udField6, Nullable<int> noofPrints, Nullable<System.DateTime> payDueDate, Nullable<decimal> invoiceTotal, Nullable<decimal> vatTotal, Nullable<decimal> docValue, Nullable<decimal> docCost, Nullable<decimal> hCInvoiceTotal, Nullable<decimal> hCVatTotal, Nullable<decimal> hCDocValue, Nullable<decimal> hCDocCost, Nullable<decimal> exchRate, string curCode, string convMethod, string sLTranDesc, Nullable<decimal> sLJrnlNo, string notes, Nullable<System.DateTime> prevFollowUp, Nullable<System.DateTime> nextFollowUp, string followUpNotes, Nullable<int> stockPostStatus, Nullable<int> salesPostStatus, string userID, Nullable<System.DateTime> modifiedOn, Nullable<int> docRevisionNo, string paytBankAcc, string folioNumber, string paytDescription, string expEntryNo, string destCountry, Nullable<int> recSource, Nullable<int> flsExcessDeliv, Nullable<int> flsPartDeliv, Nullable<int> flsPrinted, Nullable<int> flsUsed, Nullable<decimal> paymentDiscAmt, Nullable<bool> isUpdate, string vatAcc, string controlAcc, string settAcc, Nullable<long> nextDocNo, string udField7, string udField8, string udField9, string udField10, string udField11, string udField12, string strInvPostCode, string strDelPostCode)
        {
            // Every argument below follows the same two-way choice. A non-null value goes into the
            // value constructor, where the parameter's type is taken from the value. A null
            // argument instead uses the constructor that takes only a name and a CLR type. That
            // gives the parameter a declared type but no value, so the procedure receives a
            // database null. Only null is tested here, so an empty or whitespace-only string is
            // sent through as given rather than being turned into a null.
            var sopDocNoParameter = sopDocNo != null ?
                new ObjectParameter("SopDocNo", sopDocNo) :
                new ObjectParameter("SopDocNo", typeof(string));
    
            // The name string given to each ObjectParameter must match a parameter name in the
            // function import. The local variable name has no effect on the call; only the string
            // passed to the constructor does.
            var docTypeParameter = docType != null ?
                new ObjectParameter("DocType", docType) :
                new ObjectParameter("DocType", typeof(string));
    
            // Nullable value types are tested with HasValue instead of a null comparison. Take a
            // docDate holding a value: it is boxed as a plain DateTime, so the parameter is typed
            // DateTime and carries that date. With docDate null, the parameter is created from
            // typeof(System.DateTime) with no value. The same pattern applies to the later
            // DelDueDate, PayDueDate, PrevFollowUp, NextFollowUp and ModifiedOn arguments.
            var docDateParameter = docDate.HasValue ?
                new ObjectParameter("DocDate", docDate) :
                new ObjectParameter("DocDate", typeof(System.DateTime));
    
            var docGenTypeParameter = docGenType != null ?
                new ObjectParameter("DocGenType", docGenType) :
                new ObjectParameter("DocGenType", typeof(string));
    
            var sourceDocNoParameter = sourceDocNo != null ?
                new ObjectParameter("SourceDocNo", sourceDocNo) :
                new ObjectParameter("SourceDocNo", typeof(string));
    
            var refDocTypeParameter = refDocType != null ?
                new ObjectParameter("RefDocType", refDocType) :
                new ObjectParameter("RefDocType", typeof(string));
    
            var refDocNoParameter = refDocNo != null ?
                new ObjectParameter("RefDocNo", refDocNo) :
                new ObjectParameter("RefDocNo", typeof(string));
    
            var docStatusParameter = docStatus != null ?
                new ObjectParameter("DocStatus", docStatus) :
                new ObjectParameter("DocStatus", typeof(string));
    
            // The Del-prefixed account, name, address and comment strings are each forwarded on
            // their own. Nothing here copies one group into another or fills a missing line from a
            // neighbouring one.
            var delAccCodeParameter = delAccCode != null ?
                new ObjectParameter("DelAccCode", delAccCode) :
                new ObjectParameter("DelAccCode", typeof(string));
    
            var delAccNameParameter = delAccName != null ?
                new ObjectParameter("DelAccName", delAccName) :
                new ObjectParameter("DelAccName", typeof(string));
    
            var delAdd1Parameter = delAdd1 != null ?
                new ObjectParameter("DelAdd1", delAdd1) :
                new ObjectParameter("DelAdd1", typeof(string));
    
            var delAdd2Parameter = delAdd2 != null ?
                new ObjectParameter("DelAdd2", delAdd2) :
                new ObjectParameter("DelAdd2", typeof(string));
    
            var delAdd3Parameter = delAdd3 != null ?
                new ObjectParameter("DelAdd3", delAdd3) :
                new ObjectParameter("DelAdd3", typeof(string));
    
            var delAdd4Parameter = delAdd4 != null ?
                new ObjectParameter("DelAdd4", delAdd4) :
                new ObjectParameter("DelAdd4", typeof(string));
    
            var delComment1Parameter = delComment1 != null ?
                new ObjectParameter("DelComment1", delComment1) :
                new ObjectParameter("DelComment1", typeof(string));
    
            var delComment2Parameter = delComment2 != null ?
                new ObjectParameter("DelComment2", delComment2) :
                new ObjectParameter("DelComment2", typeof(string));
    
            // The Inv-prefixed strings are not defaulted from the Del-prefixed ones above. If a
            // caller passes null for InvAdd1 while DelAdd1 holds text, InvAdd1 still reaches the
            // procedure as a null.
            var invAccCodeParameter = invAccCode != null ?
                new ObjectParameter("InvAccCode", invAccCode) :
                new ObjectParameter("InvAccCode", typeof(string));
    
            var invAccNameParameter = invAccName != null ?
                new ObjectParameter("InvAccName", invAccName) :
                new ObjectParameter("InvAccName", typeof(string));
    
            var invAdd1Parameter = invAdd1 != null ?
                new ObjectParameter("InvAdd1", invAdd1) :
                new ObjectParameter("InvAdd1", typeof(string));
    
            var invAdd2Parameter = invAdd2 != null ?
                new ObjectParameter("InvAdd2", invAdd2) :
                new ObjectParameter("InvAdd2", typeof(string));
    
            var invAdd3Parameter = invAdd3 != null ?
                new ObjectParameter("InvAdd3", invAdd3) :
                new ObjectParameter("InvAdd3", typeof(string));
    
            var invAdd4Parameter = invAdd4 != null ?
                new ObjectParameter("InvAdd4", invAdd4) :
                new ObjectParameter("InvAdd4", typeof(string));
    
            var invCommentParameter = invComment != null ?
                new ObjectParameter("InvComment", invComment) :
                new ObjectParameter("InvComment", typeof(string));
    
            var invComment1Parameter = invComment1 != null ?
                new ObjectParameter("InvComment1", invComment1) :
                new ObjectParameter("InvComment1", typeof(string));
    
            // Period and YearNo are passed through without any range check. A period of 0 or 13,
            // or a negative year, reaches the procedure unchanged. Null becomes a typed int null,
            // not zero.
            var periodParameter = period.HasValue ?
                new ObjectParameter("Period", period) :
                new ObjectParameter("Period", typeof(int));
    
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("YearNo", yearNo) :
                new ObjectParameter("YearNo", typeof(int));
    
            var payDaysParameter = payDays != null ?
                new ObjectParameter("PayDays", payDays) :
                new ObjectParameter("PayDays", typeof(string));
    
            var countryCodeParameter = countryCode != null ?
                new ObjectParameter("CountryCode", countryCode) :
                new ObjectParameter("CountryCode", typeof(string));
    
            var custClassParameter = custClass != null ?
                new ObjectParameter("CustClass", custClass) :
                new ObjectParameter("CustClass", typeof(string));
    
            var vatCodeParameter = vatCode != null ?
                new ObjectParameter("VatCode", vatCode) :
                new ObjectParameter("VatCode", typeof(string));
    
            var vATRegnNoParameter = vATRegnNo != null ?
                new ObjectParameter("VATRegnNo", vATRegnNo) :
                new ObjectParameter("VATRegnNo", typeof(string));
    
            var custOrderRefParameter = custOrderRef != null ?
                new ObjectParameter("CustOrderRef", custOrderRef) :
                new ObjectParameter("CustOrderRef", typeof(string));
    
            var delDueDateParameter = delDueDate.HasValue ?
                new ObjectParameter("DelDueDate", delDueDate) :
                new ObjectParameter("DelDueDate", typeof(System.DateTime));
    
            var whCodeParameter = whCode != null ?
                new ObjectParameter("WhCode", whCode) :
                new ObjectParameter("WhCode", typeof(string));
    
            var discCategoryParameter = discCategory != null ?
                new ObjectParameter("DiscCategory", discCategory) :
                new ObjectParameter("DiscCategory", typeof(string));
    
            // The CLR type used in each type-only constructor has to agree with the type the
            // function import declares for that parameter. For that reason SngDiscount and
            // CustSetlDiscount use typeof(int) while SettlDiscAmt uses typeof(decimal). Changing a
            // parameter's C# type here without changing the model mapping would make the two
            // disagree.
            var sngDiscountParameter = sngDiscount.HasValue ?
                new ObjectParameter("SngDiscount", sngDiscount) :
                new ObjectParameter("SngDiscount", typeof(int));
    
            var settlDiscAmtParameter = settlDiscAmt.HasValue ?
                new ObjectParameter("SettlDiscAmt", settlDiscAmt) :
                new ObjectParameter("SettlDiscAmt", typeof(decimal));
    
            var custSetlDiscountParameter = custSetlDiscount.HasValue ?
                new ObjectParameter("CustSetlDiscount", custSetlDiscount) :
                new ObjectParameter("CustSetlDiscount", typeof(int));
    
            var orderPriorityParameter = orderPriority.HasValue ?
                new ObjectParameter("OrderPriority", orderPriority) :
                new ObjectParameter("OrderPriority", typeof(int));
    
            var priceCodeParameter = priceCode != null ?
                new ObjectParameter("PriceCode", priceCode) :
                new ObjectParameter("PriceCode", typeof(string));
    
            var udSLAnalCodeParameter = udSLAnalCode != null ?
                new ObjectParameter("UdSLAnalCode", udSLAnalCode) :
                new ObjectParameter("UdSLAnalCode", typeof(string));
    
            var moveAnalCodeParameter = moveAnalCode != null ?
                new ObjectParameter("MoveAnalCode", moveAnalCode) :
                new ObjectParameter("MoveAnalCode", typeof(string));
    
            // UdField1 to UdField6 sit in the middle of the argument list, but UdField7 to
            // UdField12 come much later, after NextDocNo. Their position in ExecuteFunction's
            // argument list matches this same order.
            var udField1Parameter = udField1 != null ?
                new ObjectParameter("UdField1", udField1) :
                new ObjectParameter("UdField1", typeof(string));
    
            var udField2Parameter = udField2 != null ?
                new ObjectParameter("UdField2", udField2) :
                new ObjectParameter("UdField2", typeof(string));
    
            var udField3Parameter = udField3 != null ?
                new ObjectParameter("UdField3", udField3) :
                new ObjectParameter("UdField3", typeof(string));
    
            var udField4Parameter = udField4 != null ?
                new ObjectParameter("UdField4", udField4) :
                new ObjectParameter("UdField4", typeof(string));
    
            var udField5Parameter = udField5 != null ?
                new ObjectParameter("UdField5", udField5) :
                new ObjectParameter("UdField5", typeof(string));
    
            var udField6Parameter = udField6 != null ?
                new ObjectParameter("UdField6", udField6) :
                new ObjectParameter("UdField6", typeof(string));
    
            // NoofPrints is forwarded exactly as given. The count is not incremented here, so any
            // counting has to happen either in the caller or inside the procedure.
            var noofPrintsParameter = noofPrints.HasValue ?
                new ObjectParameter("NoofPrints", noofPrints) :
                new ObjectParameter("NoofPrints", typeof(int));
    
            var payDueDateParameter = payDueDate.HasValue ?
                new ObjectParameter("PayDueDate", payDueDate) :
                new ObjectParameter("PayDueDate", typeof(System.DateTime));
    
            // The document money values are forwarded independently of one another. No rounding is
            // applied, and no check ties them together. For example, InvoiceTotal 120 with
            // VatTotal 50 and DocValue 10 is sent exactly as given, even though the three do not
            // reconcile.
            var invoiceTotalParameter = invoiceTotal.HasValue ?
                new ObjectParameter("InvoiceTotal", invoiceTotal) :
                new ObjectParameter("InvoiceTotal", typeof(decimal));
    
            var vatTotalParameter = vatTotal.HasValue ?
                new ObjectParameter("VatTotal", vatTotal) :
                new ObjectParameter("VatTotal", typeof(decimal));
    
            var docValueParameter = docValue.HasValue ?
                new ObjectParameter("DocValue", docValue) :
                new ObjectParameter("DocValue", typeof(decimal));
    
            var docCostParameter = docCost.HasValue ?
                new ObjectParameter("DocCost", docCost) :
                new ObjectParameter("DocCost", typeof(decimal));
    
            // The HC-prefixed amounts are not derived from the plain amounts and ExchRate. Passing
            // InvoiceTotal 100 with ExchRate 2 and a null HCInvoiceTotal still sends a null
            // HCInvoiceTotal, not 200.
            var hCInvoiceTotalParameter = hCInvoiceTotal.HasValue ?
                new ObjectParameter("HCInvoiceTotal", hCInvoiceTotal) :
                new ObjectParameter("HCInvoiceTotal", typeof(decimal));
    
            var hCVatTotalParameter = hCVatTotal.HasValue ?
                new ObjectParameter("HCVatTotal", hCVatTotal) :
                new ObjectParameter("HCVatTotal", typeof(decimal));
    
            var hCDocValueParameter = hCDocValue.HasValue ?
                new ObjectParameter("HCDocValue", hCDocValue) :
                new ObjectParameter("HCDocValue", typeof(decimal));
    
            var hCDocCostParameter = hCDocCost.HasValue ?
                new ObjectParameter("HCDocCost", hCDocCost) :
                new ObjectParameter("HCDocCost", typeof(decimal));
    
            // A null ExchRate is sent as a decimal-typed null. It is not replaced with 1, so any
            // fallback rate has to come from the caller or from the procedure.
            var exchRateParameter = exchRate.HasValue ?
                new ObjectParameter("ExchRate", exchRate) :
                new ObjectParameter("ExchRate", typeof(decimal));
    
            var curCodeParameter = curCode != null ?
                new ObjectParameter("CurCode", curCode) :
                new ObjectParameter("CurCode", typeof(string));
    
            var convMethodParameter = convMethod != null ?
                new ObjectParameter("ConvMethod", convMethod) :
                new ObjectParameter("ConvMethod", typeof(string));
    
            var sLTranDescParameter = sLTranDesc != null ?
                new ObjectParameter("SLTranDesc", sLTranDesc) :
                new ObjectParameter("SLTranDesc", typeof(string));
    
            // SLJrnlNo is a nullable decimal rather than an integer type. Its type-only branch
            // therefore uses typeof(decimal), and a fractional value would be passed through
            // without rounding.
            var sLJrnlNoParameter = sLJrnlNo.HasValue ?
                new ObjectParameter("SLJrnlNo", sLJrnlNo) :
                new ObjectParameter("SLJrnlNo", typeof(decimal));
    
            var notesParameter = notes != null ?
                new ObjectParameter("Notes", notes) :
                new ObjectParameter("Notes", typeof(string));
    
            var prevFollowUpParameter = prevFollowUp.HasValue ?
                new ObjectParameter("PrevFollowUp", prevFollowUp) :
                new ObjectParameter("PrevFollowUp", typeof(System.DateTime));
    
            var nextFollowUpParameter = nextFollowUp.HasValue ?
                new ObjectParameter("NextFollowUp", nextFollowUp) :
                new ObjectParameter("NextFollowUp", typeof(System.DateTime));
    
            var followUpNotesParameter = followUpNotes != null ?
                new ObjectParameter("FollowUpNotes", followUpNotes) :
                new ObjectParameter("FollowUpNotes", typeof(string));
    
            // StockPostStatus and SalesPostStatus are plain ints. The method accepts any value for
            // them and does not restrict them to a set of allowed codes.
            var stockPostStatusParameter = stockPostStatus.HasValue ?
                new ObjectParameter("StockPostStatus", stockPostStatus) :
                new ObjectParameter("StockPostStatus", typeof(int));
    
            var salesPostStatusParameter = salesPostStatus.HasValue ?
                new ObjectParameter("SalesPostStatus", salesPostStatus) :
                new ObjectParameter("SalesPostStatus", typeof(int));
    
            // The UserID argument is not filled from the current user, and ModifiedOn is not
            // filled from the clock. A caller that passes null for either one sends a null to the
            // procedure.
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            // DocRevisionNo is forwarded exactly as supplied. It is not incremented or compared
            // against any stored revision in this method.
            var docRevisionNoParameter = docRevisionNo.HasValue ?
                new ObjectParameter("DocRevisionNo", docRevisionNo) :
                new ObjectParameter("DocRevisionNo", typeof(int));
    
            var paytBankAccParameter = paytBankAcc != null ?
                new ObjectParameter("PaytBankAcc", paytBankAcc) :
                new ObjectParameter("PaytBankAcc", typeof(string));
    
            var folioNumberParameter = folioNumber != null ?
                new ObjectParameter("FolioNumber", folioNumber) :
                new ObjectParameter("FolioNumber", typeof(string));
    
            var paytDescriptionParameter = paytDescription != null ?
                new ObjectParameter("PaytDescription", paytDescription) :
                new ObjectParameter("PaytDescription", typeof(string));
    
            var expEntryNoParameter = expEntryNo != null ?
                new ObjectParameter("ExpEntryNo", expEntryNo) :
                new ObjectParameter("ExpEntryNo", typeof(string));
    
            var destCountryParameter = destCountry != null ?
                new ObjectParameter("DestCountry", destCountry) :
                new ObjectParameter("DestCountry", typeof(string));
    
            var recSourceParameter = recSource.HasValue ?
                new ObjectParameter("RecSource", recSource) :
                new ObjectParameter("RecSource", typeof(int));
    
            // The Fls-prefixed values are nullable ints, not bools. Any integer, including values
            // other than 0 and 1, is passed through, and null becomes an int-typed null.
            var flsExcessDelivParameter = flsExcessDeliv.HasValue ?
                new ObjectParameter("FlsExcessDeliv", flsExcessDeliv) :
                new ObjectParameter("FlsExcessDeliv", typeof(int));
    
            var flsPartDelivParameter = flsPartDeliv.HasValue ?
                new ObjectParameter("FlsPartDeliv", flsPartDeliv) :
                new ObjectParameter("FlsPartDeliv", typeof(int));
    
            var flsPrintedParameter = flsPrinted.HasValue ?
                new ObjectParameter("FlsPrinted", flsPrinted) :
                new ObjectParameter("FlsPrinted", typeof(int));
    
            var flsUsedParameter = flsUsed.HasValue ?
                new ObjectParameter("FlsUsed", flsUsed) :
                new ObjectParameter("FlsUsed", typeof(int));
    
            var paymentDiscAmtParameter = paymentDiscAmt.HasValue ?
                new ObjectParameter("PaymentDiscAmt", paymentDiscAmt) :
                new ObjectParameter("PaymentDiscAmt", typeof(decimal));
    
            // IsUpdate is the only nullable bool argument. The method does not branch on it: true,
            // false and null all lead to the same single ExecuteFunction call, with the value
            // simply forwarded.
            var isUpdateParameter = isUpdate.HasValue ?
                new ObjectParameter("IsUpdate", isUpdate) :
                new ObjectParameter("IsUpdate", typeof(bool));
    
            // VatAcc, ControlAcc and SettAcc are account strings forwarded without any lookup or
            // check that they exist. Null again becomes a string-typed null.
            var vatAccParameter = vatAcc != null ?
                new ObjectParameter("VatAcc", vatAcc) :
                new ObjectParameter("VatAcc", typeof(string));
    
            var controlAccParameter = controlAcc != null ?
                new ObjectParameter("ControlAcc", controlAcc) :
                new ObjectParameter("ControlAcc", typeof(string));
    
            var settAccParameter = settAcc != null ?
                new ObjectParameter("SettAcc", settAcc) :
                new ObjectParameter("SettAcc", typeof(string));
    
            // NextDocNo is a nullable long and is not generated or reserved here. The caller
            // supplies it, and a null sends a long-typed null.
            var nextDocNoParameter = nextDocNo.HasValue ?
                new ObjectParameter("NextDocNo", nextDocNo) :
                new ObjectParameter("NextDocNo", typeof(long));
    
            // UdField7 to UdField12 follow NextDocNo in both the signature and the ExecuteFunction
            // argument list. A positional call site must put them after NextDocNo, not next to
            // UdField6.
            var udField7Parameter = udField7 != null ?
                new ObjectParameter("UdField7", udField7) :
                new ObjectParameter("UdField7", typeof(string));
    
            var udField8Parameter = udField8 != null ?
                new ObjectParameter("UdField8", udField8) :
                new ObjectParameter("UdField8", typeof(string));
    
            var udField9Parameter = udField9 != null ?
                new ObjectParameter("UdField9", udField9) :
                new ObjectParameter("UdField9", typeof(string));
    
            var udField10Parameter = udField10 != null ?
                new ObjectParameter("UdField10", udField10) :
                new ObjectParameter("UdField10", typeof(string));
    
            var udField11Parameter = udField11 != null ?
                new ObjectParameter("UdField11", udField11) :
                new ObjectParameter("UdField11", typeof(string));
    
            var udField12Parameter = udField12 != null ?
                new ObjectParameter("UdField12", udField12) :
                new ObjectParameter("UdField12", typeof(string));
    
            // These last two parameter names start with a lowercase "str" prefix, unlike every
            // other name in this method. The strings are used exactly as they stand, and they
            // still have to match the function import's parameter names.
            var strInvPostCodeParameter = strInvPostCode != null ?
                new ObjectParameter("strInvPostCode", strInvPostCode) :
                new ObjectParameter("strInvPostCode", typeof(string));
    
            var strDelPostCodeParameter = strDelPostCode != null ?
                new ObjectParameter("strDelPostCode", strDelPostCode) :
                new ObjectParameter("strDelPostCode", typeof(string));
    
            // The cast to IObjectContextAdapter is needed because DbContext implements that
            // interface explicitly, so ObjectContext is not reachable directly from this. Calling
            // ExecuteFunction with only a function name resolves it against the context's default
            // container. The parameters are passed as a params array in the same order as the
            // method's arguments. The method has no try or catch, so any exception raised while
            // executing the procedure reaches the caller unchanged. Nothing is saved through the
            // change tracker here, so a pending SaveChanges on this context is neither triggered
            // nor required by this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddHeaderTran", sopDocNoParameter, docTypeParameter, docDateParameter, docGenTypeParameter, sourceDocNoParameter, refDocTypeParameter, refDocNoParameter, docStatusParameter, delAccCodeParameter, delAccNameParameter, delAdd1Parameter, delAdd2Parameter, delAdd3Parameter, delAdd4Parameter, delComment1Parameter, delComment2Parameter, invAccCodeParameter, invAccNameParameter, invAdd1Parameter, invAdd2Parameter, invAdd3Parameter, invAdd4Parameter, invCommentParameter, invComment1Parameter, periodParameter, yearNoParameter, payDaysParameter, countryCodeParameter, custClassParameter, vatCodeParameter, vATRegnNoParameter, custOrderRefParameter, delDueDateParameter, whCodeParameter, discCategoryParameter, sngDiscountParameter, settlDiscAmtParameter, custSetlDiscountParameter, orderPriorityParameter, priceCodeParameter, udSLAnalCodeParameter, moveAnalCodeParameter, udField1Parameter, udField2Parameter, udField3Parameter, udField4Parameter, udField5Parameter, udField6Parameter, noofPrintsParameter, payDueDateParameter, invoiceTotalParameter, vatTotalParameter, docValueParameter, docCostParameter, hCInvoiceTotalParameter, hCVatTotalParameter, hCDocValueParameter, hCDocCostParameter, exchRateParameter, curCodeParameter, convMethodParameter, sLTranDescParameter, sLJrnlNoParameter, notesParameter, prevFollowUpParameter, nextFollowUpParameter, followUpNotesParameter, stockPostStatusParameter, salesPostStatusParameter, userIDParameter, modifiedOnParameter, docRevisionNoParameter, paytBankAccParameter, folioNumberParameter, paytDescriptionParameter, expEntryNoParameter, destCountryParameter, recSourceParameter, flsExcessDelivParameter, flsPartDelivParameter, flsPrintedParameter, flsUsedParameter, paymentDiscAmtParameter, isUpdateParameter, vatAccParameter, controlAccParameter, settAccParameter, nextDocNoParameter, udField7Parameter, udField8Parameter, udField9Parameter, udField10Parameter, udField11Parameter, udField12Parameter, strInvPostCodeParameter, strDelPostCodeParameter);
        }
    }
}
