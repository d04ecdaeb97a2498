/*
 * Adds two wrappers to the AccountsEntities Entity Framework context, each of which runs a stored
 * procedure through the ObjectContext behind the DbContext. Each wrapper turns every argument into
 * a named ObjectParameter. A present argument becomes a parameter holding its value. A null
 * argument becomes a parameter that declares only its CLR type, so the procedure receives a typed
 * null. The full set then goes to ExecuteFunction in signature order, and the integer it returns
 * is passed back unchanged. The two methods share no state beyond the context, and neither needs
 * the other to be called first; both are virtual, so a derived context can override them.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;

namespace ZalmeNia.BussinessLogic
{
    public partial class AccountsEntities : DbContext
    {
        #region "ExecuteFunction Call Stored Procedure Implementation"

        /// <summary>
        /// Calls the stored procedure spAddPOPHeaderTran to save a purchase order header.
        /// </summary>
        public virtual int spAddPOPHeaderTran(String sopDocNo, String docType, Nullable<System.DateTime> docDate, String docGenType, String sourceDocNo, String refDocType, String refDocNo, String docStatus, String delAccCode, String delAccName, String delAdd1, String delAdd2, String delAdd3, String delAdd4, String delComment1, String delComment2, String invAccCode, String invAccName, String invAdd1, String invAdd2, String invAdd3, String invAdd4, String invComment, String invComment1, Nullable<int> period, Nullable<int> yearNo, String payDays, String countryCode, String custClass, String vatCode, String vATRegnNo, String custOrderRef, Nullable<System.DateTime> delDueDate, String whCode, String discCategory, Nullable<decimal> discount, Nullable<decimal> settlDiscAmt, Nullable<decimal> custSetlDiscount, Nullable<int> orderPriority, String priceCode, String udSLAnalCode, String moveAnalCode, String udField1, String udField2, String udField3, String udField4, String udField5, String udField6, Nullable<int> noofPrints, Nullable<System.DateTime> payDueDate, Nullable<decimal> invoiceTotal, Nullable<decimal> vatTotal, Nullable<decimal> docValue, Nullable<decimal> docCost, Nullable<decimal> hCInvoiceTotal, Nullable<decimal> hCVatTotal, Nullable<decimal> hCDocValue, Nullable<decimal> hCDocCost, Nullable<decimal> exchRate, String curCode, String convMethod, String sLTranDesc, Nullable<decimal> sLJrnlNo, String notes, Nullable<int> stockPostStatus, Nullable<int> salesPostStatus, Nullable<System.DateTime> prevFollowUp, Nullable<System.DateTime> nextFollowUp, String followUpNotes, String userID, Nullable<System.DateTime> modifiedOn, Nullable<int> docRevisionNo, String paytBankAcc, String folioNumber, String paytDescription, Nullable<int> recSource, Nullable<int> excessDeliv, Nullable<int> partDeliv, Nullable<int> printed, Nullable<int> used, Nullable<int> isUpdate, String vatAcc, String controlAcc, String settAcc, Nullable<decimal> paymentDiscAmt, Nullable<long> nextDocNo, String udField7, String udField8, String udField9, String udField10, String udField11, String udField12, String strInvPostCode, String strDelPostCode)
        {
            // Each parameter is built in one of two ways. A non-null argument uses the value
            // constructor, so the parameter's type comes from the runtime value. A null argument
            // uses the Type constructor, which declares the type but leaves the value unset, and
            // the call then sends a database null. For example, sopDocNo = "PO1" yields a String
            // parameter holding that text, while sopDocNo = null yields a String-typed parameter
            // with no value. Only a null reference takes the second branch; any non-null string is
            // passed as given, whatever it contains.
            var sopDocNoParameter = sopDocNo != null ? new ObjectParameter("SopDocNo", sopDocNo) : new ObjectParameter("SopDocNo", typeof(String));
            var docTypeParameter = docType != null ? new ObjectParameter("DocType", docType) : new ObjectParameter("DocType", typeof(String));
            // Nullable value types are tested with HasValue instead of a null check. Passing
            // docDate itself boxes the underlying DateTime, so a present date arrives as a plain
            // DateTime parameter. An absent date becomes a DateTime-typed parameter with no value;
            // the argument is still sent, not dropped.
            var docDateParameter = docDate.HasValue ? new ObjectParameter("DocDate", docDate) : new ObjectParameter("DocDate", typeof(System.DateTime));
            var docGenTypeParameter = docGenType != null ? new ObjectParameter("DocGenType", docGenType) : new ObjectParameter("DocGenType", typeof(String));
            var sourceDocNoParameter = sourceDocNo != null ? new ObjectParameter("SourceDocNo", sourceDocNo) : new ObjectParameter("SourceDocNo", typeof(String));
            var refDocTypeParameter = refDocType != null ? new ObjectParameter("RefDocType", refDocType) : new ObjectParameter("RefDocType", typeof(String));
            var refDocNoParameter = refDocNo != null ? new ObjectParameter("RefDocNo", refDocNo) : new ObjectParameter("RefDocNo", typeof(String));
            var docStatusParameter = docStatus != null ? new ObjectParameter("DocStatus", docStatus) : new ObjectParameter("DocStatus", typeof(String));
            var delAccCodeParameter = delAccCode != null ? new ObjectParameter("DelAccCode", delAccCode) : new ObjectParameter("DelAccCode", typeof(String));
            var delAccNameParameter = delAccName != null ? new ObjectParameter("DelAccName", delAccName) : new ObjectParameter("DelAccName", typeof(String));
            var delAdd1Parameter = delAdd1 != null ? new ObjectParameter("DelAdd1", delAdd1) : new ObjectParameter("DelAdd1", typeof(String));
            var delAdd2Parameter = delAdd2 != null ? new ObjectParameter("DelAdd2", delAdd2) : new ObjectParameter("DelAdd2", typeof(String));
            var delAdd3Parameter = delAdd3 != null ? new ObjectParameter("DelAdd3", delAdd3) : new ObjectParameter("DelAdd3", typeof(String));
            var delAdd4Parameter = delAdd4 != null ? new ObjectParameter("DelAdd4", delAdd4) : new ObjectParameter("DelAdd4", typeof(String));
            var delComment1Parameter = delComment1 != null ? new ObjectParameter("DelComment1", delComment1) : new ObjectParameter("DelComment1", typeof(String));
            var delComment2Parameter = delComment2 != null ? new ObjectParameter("DelComment2", delComment2) : new ObjectParameter("DelComment2", typeof(String));
            var invAccCodeParameter = invAccCode != null ? new ObjectParameter("InvAccCode", invAccCode) : new ObjectParameter("InvAccCode", typeof(String));
            var invAccNameParameter = invAccName != null ? new ObjectParameter("InvAccName", invAccName) : new ObjectParameter("InvAccName", typeof(String));
            var invAdd1Parameter = invAdd1 != null ? new ObjectParameter("InvAdd1", invAdd1) : new ObjectParameter("InvAdd1", typeof(String));
            var invAdd2Parameter = invAdd2 != null ? new ObjectParameter("InvAdd2", invAdd2) : new ObjectParameter("InvAdd2", typeof(String));
            var invAdd3Parameter = invAdd3 != null ? new ObjectParameter("InvAdd3", invAdd3) : new ObjectParameter("InvAdd3", typeof(String));
            var invAdd4Parameter = invAdd4 != null ? new ObjectParameter("InvAdd4", invAdd4) : new ObjectParameter("InvAdd4", typeof(String));
            var invCommentParameter = invComment != null ? new ObjectParameter("InvComment", invComment) : new ObjectParameter("InvComment", typeof(String));
            var invComment1Parameter = invComment1 != null ? new ObjectParameter("InvComment1", invComment1) : new ObjectParameter("InvComment1", typeof(String));
            // Period and YearNo follow the same HasValue pattern, with int as the declared type.
            // For example, period = 3 becomes an int parameter holding 3, and period = null
            // becomes an int-typed parameter with no value. No range check happens here, so any
            // number the caller passes reaches the procedure unchanged.
            var periodParameter = period.HasValue ? new ObjectParameter("Period", period) : new ObjectParameter("Period", typeof(int));
            var yearNoParameter = yearNo.HasValue ? new ObjectParameter("YearNo", yearNo) : new ObjectParameter("YearNo", typeof(int));
            // PayDays is a string in the signature, so it is forwarded as text under the string
            // null rule rather than as a number.
            var payDaysParameter = payDays != null ? new ObjectParameter("PayDays", payDays) : new ObjectParameter("PayDays", typeof(String));
            var countryCodeParameter = countryCode != null ? new ObjectParameter("CountryCode", countryCode) : new ObjectParameter("CountryCode", typeof(String));
            var custClassParameter = custClass != null ? new ObjectParameter("CustClass", custClass) : new ObjectParameter("CustClass", typeof(String));
            var vatCodeParameter = vatCode != null ? new ObjectParameter("VatCode", vatCode) : new ObjectParameter("VatCode", typeof(String));
            var vATRegnNoParameter = vATRegnNo != null ? new ObjectParameter("VATRegnNo", vATRegnNo) : new ObjectParameter("VATRegnNo", typeof(String));
            var custOrderRefParameter = custOrderRef != null ? new ObjectParameter("CustOrderRef", custOrderRef) : new ObjectParameter("CustOrderRef", typeof(String));
            // Dates such as DelDueDate, PayDueDate and the follow-up dates are forwarded without
            // conversion or validation. The method never compares them with DocDate or with each
            // other.
            var delDueDateParameter = delDueDate.HasValue ? new ObjectParameter("DelDueDate", delDueDate) : new ObjectParameter("DelDueDate", typeof(System.DateTime));
            var whCodeParameter = whCode != null ? new ObjectParameter("WhCode", whCode) : new ObjectParameter("WhCode", typeof(String));
            var discCategoryParameter = discCategory != null ? new ObjectParameter("DiscCategory", discCategory) : new ObjectParameter("DiscCategory", typeof(String));
            // Amounts and rates declare decimal when absent, so a missing discount reaches the
            // procedure as a decimal-typed null rather than as zero. Zero is treated as a real
            // value: discount = 0 takes the first branch and is sent as 0.
            var discountParameter = discount.HasValue ? new ObjectParameter("Discount", discount) : new ObjectParameter("Discount", typeof(decimal));
            var settlDiscAmtParameter = settlDiscAmt.HasValue ? new ObjectParameter("SettlDiscAmt", settlDiscAmt) : new ObjectParameter("SettlDiscAmt", typeof(decimal));
            var custSetlDiscountParameter = custSetlDiscount.HasValue ? new ObjectParameter("CustSetlDiscount", custSetlDiscount) : new ObjectParameter("CustSetlDiscount", typeof(decimal));
            var orderPriorityParameter = orderPriority.HasValue ? new ObjectParameter("OrderPriority", orderPriority) : new ObjectParameter("OrderPriority", typeof(int));
            var priceCodeParameter = priceCode != null ? new ObjectParameter("PriceCode", priceCode) : new ObjectParameter("PriceCode", typeof(String));
            var udSLAnalCodeParameter = udSLAnalCode != null ? new ObjectParameter("UdSLAnalCode", udSLAnalCode) : new ObjectParameter("UdSLAnalCode", typeof(String));
            var moveAnalCodeParameter = moveAnalCode != null ? new ObjectParameter("MoveAnalCode", moveAnalCode) : new ObjectParameter("MoveAnalCode", typeof(String));
            // UdField1 to UdField6 sit here, while UdField7 to UdField12 come later, after
            // NextDocNo. This order mirrors the method signature, and the ExecuteFunction call
            // below lists the parameters in that same order.
            var udField1Parameter = udField1 != null ? new ObjectParameter("UdField1", udField1) : new ObjectParameter("UdField1", typeof(String));
            var udField2Parameter = udField2 != null ? new ObjectParameter("UdField2", udField2) : new ObjectParameter("UdField2", typeof(String));
            var udField3Parameter = udField3 != null ? new ObjectParameter("UdField3", udField3) : new ObjectParameter("UdField3", typeof(String));
            var udField4Parameter = udField4 != null ? new ObjectParameter("UdField4", udField4) : new ObjectParameter("UdField4", typeof(String));
            var udField5Parameter = udField5 != null ? new ObjectParameter("UdField5", udField5) : new ObjectParameter("UdField5", typeof(String));
            var udField6Parameter = udField6 != null ? new ObjectParameter("UdField6", udField6) : new ObjectParameter("UdField6", typeof(String));
            var noofPrintsParameter = noofPrints.HasValue ? new ObjectParameter("NoofPrints", noofPrints) : new ObjectParameter("NoofPrints", typeof(int));
            var payDueDateParameter = payDueDate.HasValue ? new ObjectParameter("PayDueDate", payDueDate) : new ObjectParameter("PayDueDate", typeof(System.DateTime));
            // The header totals and their HC counterparts are separate inputs. Nothing here
            // derives one from another or applies ExchRate, so the caller must supply every figure
            // consistently.
            var invoiceTotalParameter = invoiceTotal.HasValue ? new ObjectParameter("InvoiceTotal", invoiceTotal) : new ObjectParameter("InvoiceTotal", typeof(decimal));
            var vatTotalParameter = vatTotal.HasValue ? new ObjectParameter("VatTotal", vatTotal) : new ObjectParameter("VatTotal", typeof(decimal));
            var docValueParameter = docValue.HasValue ? new ObjectParameter("DocValue", docValue) : new ObjectParameter("DocValue", typeof(decimal));
            var docCostParameter = docCost.HasValue ? new ObjectParameter("DocCost", docCost) : new ObjectParameter("DocCost", typeof(decimal));
            var hCInvoiceTotalParameter = hCInvoiceTotal.HasValue ? new ObjectParameter("HCInvoiceTotal", hCInvoiceTotal) : new ObjectParameter("HCInvoiceTotal", typeof(decimal));
            var hCVatTotalParameter = hCVatTotal.HasValue ? new ObjectParameter("HCVatTotal", hCVatTotal) : new ObjectParameter("HCVatTotal", typeof(decimal));
            var hCDocValueParameter = hCDocValue.HasValue ? new ObjectParameter("HCDocValue", hCDocValue) : new ObjectParameter("HCDocValue", typeof(decimal));
            var hCDocCostParameter = hCDocCost.HasValue ? new ObjectParameter("HCDocCost", hCDocCost) : new ObjectParameter("HCDocCost", typeof(decimal));
            var exchRateParameter = exchRate.HasValue ? new ObjectParameter("ExchRate", exchRate) : new ObjectParameter("ExchRate", typeof(decimal));
            // CurCode and ConvMethod are passed as text exactly as given; nothing checks them
            // against ExchRate here.
            var curCodeParameter = curCode != null ? new ObjectParameter("CurCode", curCode) : new ObjectParameter("CurCode", typeof(String));
            var convMethodParameter = convMethod != null ? new ObjectParameter("ConvMethod", convMethod) : new ObjectParameter("ConvMethod", typeof(String));
            var sLTranDescParameter = sLTranDesc != null ? new ObjectParameter("SLTranDesc", sLTranDesc) : new ObjectParameter("SLTranDesc", typeof(String));
            // SLJrnlNo is declared as decimal in both the signature and the null branch, so a
            // missing value is sent as a decimal-typed null.
            var sLJrnlNoParameter = sLJrnlNo.HasValue ? new ObjectParameter("SLJrnlNo", sLJrnlNo) : new ObjectParameter("SLJrnlNo", typeof(decimal));
            var notesParameter = notes != null ? new ObjectParameter("Notes", notes) : new ObjectParameter("Notes", typeof(String));
            var stockPostStatusParameter = stockPostStatus.HasValue ? new ObjectParameter("StockPostStatus", stockPostStatus) : new ObjectParameter("StockPostStatus", typeof(int));
            var salesPostStatusParameter = salesPostStatus.HasValue ? new ObjectParameter("SalesPostStatus", salesPostStatus) : new ObjectParameter("SalesPostStatus", typeof(int));
            var prevFollowUpParameter = prevFollowUp.HasValue ? new ObjectParameter("PrevFollowUp", prevFollowUp) : new ObjectParameter("PrevFollowUp", typeof(System.DateTime));
            var nextFollowUpParameter = nextFollowUp.HasValue ? new ObjectParameter("NextFollowUp", nextFollowUp) : new ObjectParameter("NextFollowUp", typeof(System.DateTime));
            var followUpNotesParameter = followUpNotes != null ? new ObjectParameter("FollowUpNotes", followUpNotes) : new ObjectParameter("FollowUpNotes", typeof(String));
            // UserID and ModifiedOn come only from the caller. The method stamps no user or time
            // of its own, so a null modifiedOn is sent as a DateTime-typed null.
            var userIDParameter = userID != null ? new ObjectParameter("UserID", userID) : new ObjectParameter("UserID", typeof(String));
            var modifiedOnParameter = modifiedOn.HasValue ? new ObjectParameter("ModifiedOn", modifiedOn) : new ObjectParameter("ModifiedOn", typeof(System.DateTime));
            var docRevisionNoParameter = docRevisionNo.HasValue ? new ObjectParameter("DocRevisionNo", docRevisionNo) : new ObjectParameter("DocRevisionNo", typeof(int));
            var paytBankAccParameter = paytBankAcc != null ? new ObjectParameter("PaytBankAcc", paytBankAcc) : new ObjectParameter("PaytBankAcc", typeof(String));
            var folioNumberParameter = folioNumber != null ? new ObjectParameter("FolioNumber", folioNumber) : new ObjectParameter("FolioNumber", typeof(String));
            var paytDescriptionParameter = paytDescription != null ? new ObjectParameter("PaytDescription", paytDescription) : new ObjectParameter("PaytDescription", typeof(String));
            // RecSource, ExcessDeliv, PartDeliv, Printed and Used are ints, not booleans. A caller
            // holding true or false must convert it before calling, and a null is sent as an
            // int-typed null.
            var recSourceParameter = recSource.HasValue ? new ObjectParameter("RecSource", recSource) : new ObjectParameter("RecSource", typeof(int));
            var excessDelivParameter = excessDeliv.HasValue ? new ObjectParameter("ExcessDeliv", excessDeliv) : new ObjectParameter("ExcessDeliv", typeof(int));
            var partDelivParameter = partDeliv.HasValue ? new ObjectParameter("PartDeliv", partDeliv) : new ObjectParameter("PartDeliv", typeof(int));
            var printedParameter = printed.HasValue ? new ObjectParameter("Printed", printed) : new ObjectParameter("Printed", typeof(int));
            var usedParameter = used.HasValue ? new ObjectParameter("Used", used) : new ObjectParameter("Used", typeof(int));
            // IsUpdate is an int passed through untouched. This wrapper does the same for every
            // value, and any meaning the value carries is left to the procedure.
            var isUpdateParameter = isUpdate.HasValue ? new ObjectParameter("IsUpdate", isUpdate) : new ObjectParameter("IsUpdate", typeof(int));
            var vatAccParameter = vatAcc != null ? new ObjectParameter("VatAcc", vatAcc) : new ObjectParameter("VatAcc", typeof(String));
            var controlAccParameter = controlAcc != null ? new ObjectParameter("ControlAcc", controlAcc) : new ObjectParameter("ControlAcc", typeof(String));
            var settAccParameter = settAcc != null ? new ObjectParameter("SettAcc", settAcc) : new ObjectParameter("SettAcc", typeof(String));
            var paymentDiscAmtParameter = paymentDiscAmt.HasValue ? new ObjectParameter("PaymentDiscAmt", paymentDiscAmt) : new ObjectParameter("PaymentDiscAmt", typeof(decimal));
            // NextDocNo is the only long in the header call. Its null branch uses typeof(long) so
            // the declared type matches the signature.
            var nextDocNoParameter = nextDocNo.HasValue ? new ObjectParameter("NextDocNo", nextDocNo) : new ObjectParameter("NextDocNo", typeof(long));
            var udField7Parameter = udField7 != null ? new ObjectParameter("UdField7", udField7) : new ObjectParameter("UdField7", typeof(String));
            var udField8Parameter = udField8 != null ? new ObjectParameter("UdField8", udField8) : new ObjectParameter("UdField8", typeof(String));
            var udField9Parameter = udField9 != null ? new ObjectParameter("UdField9", udField9) : new ObjectParameter("UdField9", typeof(String));
            var udField10Parameter = udField10 != null ? new ObjectParameter("UdField10", udField10) : new ObjectParameter("UdField10", typeof(String));
            var udField11Parameter = udField11 != null ? new ObjectParameter("UdField11", udField11) : new ObjectParameter("UdField11", typeof(String));
            var udField12Parameter = udField12 != null ? new ObjectParameter("UdField12", udField12) : new ObjectParameter("UdField12", typeof(String));
            // These two names keep their str prefix, unlike the capitalised argument names used
            // for most parameters here. The name string, not the C# variable name, is what
            // identifies the parameter in the ExecuteFunction call.
            var strInvPostCodeParameter = strInvPostCode != null ? new ObjectParameter("strInvPostCode", strInvPostCode) : new ObjectParameter("strInvPostCode", typeof(String));
            var strDelPostCodeParameter = strDelPostCode != null ? new ObjectParameter("strDelPostCode", strDelPostCode) : new ObjectParameter("strDelPostCode", typeof(String));

            // The cast to IObjectContextAdapter reaches the ObjectContext behind this DbContext,
            // because DbContext itself does not expose ExecuteFunction. The function name and all
            // parameters go in one call. The method returns the resulting rows-affected count
            // without inspecting it. Any database or mapping error surfaces here, after every
            // parameter has been built, and is not caught.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddPOPHeaderTran", sopDocNoParameter, docTypeParameter, docDateParameter, docGenTypeParameter, sourceDocNoParameter, refDocTypeParameter, refDocNoParameter, docStatusParameter, delAccCodeParameter, delAccNameParameter, delAdd1Parameter, delAdd2Parameter, delAdd3Parameter, delAdd4Parameter, delComment1Parameter, delComment2Parameter, invAccCodeParameter, invAccNameParameter, invAdd1Parameter, invAdd2Parameter, invAdd3Parameter, invAdd4Parameter, invCommentParameter, invComment1Parameter, periodParameter, yearNoParameter, payDaysParameter, countryCodeParameter, custClassParameter, vatCodeParameter, vATRegnNoParameter, custOrderRefParameter, delDueDateParameter, whCodeParameter, discCategoryParameter, discountParameter, settlDiscAmtParameter, custSetlDiscountParameter, orderPriorityParameter, priceCodeParameter, udSLAnalCodeParameter, moveAnalCodeParameter, udField1Parameter, udField2Parameter, udField3Parameter, udField4Parameter, udField5Parameter, udField6Parameter, noofPrintsParameter, payDueDateParameter, invoiceTotalParameter, vatTotalParameter, docValueParameter, docCostParameter, hCInvoiceTotalParameter, hCVatTotalParameter, hCDocValueParameter, hCDocCostParameter, exchRateParameter, curCodeParameter, convMethodParameter, sLTranDescParameter, sLJrnlNoParameter, notesParameter, stockPostStatusParameter, salesPostStatusParameter, prevFollowUpParameter, nextFollowUpParameter, followUpNotesParameter, userIDParameter, modifiedOnParameter, docRevisionNoParameter, paytBankAccParameter, folioNumberParameter, paytDescriptionParameter, recSourceParameter, excessDelivParameter, partDelivParameter, printedParameter, usedParameter, isUpdateParameter, vatAccParameter, controlAccParameter, settAccParameter, paymentDiscAmtParameter, nextDocNoParameter, udField7Parameter, udField8Parameter, udField9Parameter, udField10Parameter, udField11Parameter, udField12Parameter, strInvPostCodeParameter, strDelPostCodeParameter);
        }

        /// <summary>
        /// Calls the stored procedure spAddPOSummary to save a purchase order summary line.
        /// </summary>
        public virtual int spAddPOSummary(String poNo, String dorrevikCode, String whCode, Nullable<decimal> pOQty, Nullable<decimal> receiptQty, Nullable<decimal> returnQty, Nullable<decimal> adjustQty, Nullable<decimal> pendingQty, String suppCode, String userID, Nullable<System.DateTime> modifiedOn, String docStatus, Nullable<int> isUpdate)
        {
            // The summary call uses the same rule as the header call: non-null strings and present
            // numbers become valued parameters, and nulls become typed parameters with no value.
            var poNoParameter = poNo != null ? new ObjectParameter("PoNo", poNo) : new ObjectParameter("PoNo", typeof(String));
            // The dorrevikCode parameter name starts in lower case, unlike its neighbours. It must
            // match the procedure's parameter name exactly as written.
            var dorrevikCodeParameter = dorrevikCode != null ? new ObjectParameter("dorrevikCode", dorrevikCode) : new ObjectParameter("dorrevikCode", typeof(String));
            // WhCode is sent as text under the same name the header call uses. The two methods
            // still build their own parameter objects and share none.
            var whCodeParameter = whCode != null ? new ObjectParameter("WhCode", whCode) : new ObjectParameter("WhCode", typeof(String));
            // The five quantities are independent decimal inputs, and the method does not compute
            // PendingQty from the others. For example, POQty 10, ReceiptQty 4 and PendingQty 6 are
            // sent exactly as given. A null among them becomes a decimal-typed null, not 0.
            var pOQtyParameter = pOQty.HasValue ? new ObjectParameter("POQty", pOQty) : new ObjectParameter("POQty", typeof(decimal));
            var receiptQtyParameter = receiptQty.HasValue ? new ObjectParameter("ReceiptQty", receiptQty) : new ObjectParameter("ReceiptQty", typeof(decimal));
            var returnQtyParameter = returnQty.HasValue ? new ObjectParameter("ReturnQty", returnQty) : new ObjectParameter("ReturnQty", typeof(decimal));
            var adjustQtyParameter = adjustQty.HasValue ? new ObjectParameter("AdjustQty", adjustQty) : new ObjectParameter("AdjustQty", typeof(decimal));
            var pendingQtyParameter = pendingQty.HasValue ? new ObjectParameter("PendingQty", pendingQty) : new ObjectParameter("PendingQty", typeof(decimal));
            var suppCodeParameter = suppCode != null ? new ObjectParameter("SuppCode", suppCode) : new ObjectParameter("SuppCode", typeof(String));
            var userIDParameter = userID != null ? new ObjectParameter("UserID", userID) : new ObjectParameter("UserID", typeof(String));
            // As in the header call, ModifiedOn is whatever the caller supplies; a null date is
            // not replaced with the current time.
            var modifiedOnParameter = modifiedOn.HasValue ? new ObjectParameter("ModifiedOn", modifiedOn) : new ObjectParameter("ModifiedOn", typeof(System.DateTime));
            var docStatusParameter = docStatus != null ? new ObjectParameter("DocStatus", docStatus) : new ObjectParameter("DocStatus", typeof(String));
            // Here the name is spelled "isUpdate" with a lower-case first letter, like
            // dorrevikCode above, while the header call uses "IsUpdate". The two strings are
            // independent of each other.
            var isUpdateParameter = isUpdate.HasValue ? new ObjectParameter("isUpdate", isUpdate) : new ObjectParameter("isUpdate", typeof(int));

            // All thirteen parameters go to spAddPOSummary in signature order. As in the header
            // call, the rows-affected count from ExecuteFunction is returned unchanged, and errors
            // propagate to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddPOSummary", poNoParameter, dorrevikCodeParameter, whCodeParameter, pOQtyParameter, receiptQtyParameter, returnQtyParameter, adjustQtyParameter, pendingQtyParameter, suppCodeParameter, userIDParameter, modifiedOnParameter, docStatusParameter, isUpdateParameter);
        }

        #endregion
   }
}
