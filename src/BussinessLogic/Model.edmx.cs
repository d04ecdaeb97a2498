/*
 * Wraps one stored-procedure call in a typed C# method on the accounts context. The method turns
 * each of its arguments into a named EF parameter, one at a time and in signature order, then
 * hands the whole list to the ObjectContext under the function name spAddDetailTran. No state is
 * shared between calls beyond the context itself, and nothing is checked or computed locally:
 * defaults, validation and any writes all happen in the database procedure. The class is partial,
 * so this method joins whatever else the context declares.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
namespace ZalmeNia.BussinessLogic
{
    public partial class AccountsEntities : DbContext
    {
        /// <summary>
        /// Builds one ObjectParameter per argument and executes spAddDetailTran through the
        /// context's ObjectContext. It returns the int that ExecuteFunction reports for the call;
        /// it does not read back any result set. A null argument is never dropped: it becomes a
        /// parameter with a declared CLR type and no value, so the procedure still receives every
        /// one of its parameters. Adding, renaming or retyping an argument means changing the
        /// signature, the matching parameter block and the argument list of the final call
        /// together, or the call will no longer match the function import.
        /// </summary>
        public virtual int spAddDetailTran(string sopDocNo, string docType, Nullable<int> recSlNo, string dorrevikCode, string dorrevikUnit, string dorrevikDesc, Nullable<int> partsPerUnit, string unitSeparator, string otherRef, Nullable<decimal> docQty, string whCode, string batchRef, Nullable<decimal> unitPrice, Nullable<decimal> discPercent, Nullable<decimal> discPrice, Nullable<decimal> priceForStock, Nullable<decimal> valueForStock, Nullable<decimal> invoiceAmt, Nullable<decimal> vatAmount, Nullable<decimal> totalTranAmt, Nullable<decimal> cOGS, Nullable<decimal> hCUnitPrice, Nullable<decimal> hCDiscPrice, Nullable<decimal> hCInvoiceAmt, Nullable<decimal> hCVatAmount, Nullable<decimal> hCTotalTranAmt, Nullable<decimal> hCCOGS, string prodVatCode, Nullable<decimal> servicedQty, Nullable<decimal> returnedQty, Nullable<decimal> clearedQty, Nullable<decimal> pendingQty, string priceCode, string prodGroupCode, string udSLAnalCode, string moveAnalCode, string nLAccountCode, string nLAnalCode, Nullable<global::System.DateTime> delDueDate, string binNo, string discCateg, Nullable<decimal> vatPer, Nullable<int> sourceDocQty, Nullable<int> sourceDocPendingQty, string extraProdDesc, string suppDorrevikDesc, string suppExtraProdDesc, string userID, Nullable<global::System.DateTime> modifiedOn, Nullable<int> fAllocateStock, Nullable<int> isSourceAvailable, string sourceDoc, Nullable<int> sourceSlNo, Nullable<int> isUpdate, global::System.DateTime? expDate, Nullable<int> isEditable, Nullable<decimal> markupValue)
        {
            // Reference-type arguments such as strings are tested with != null. A null string
            // produces a parameter typed as string with no value, which EF sends as a database
            // null. An empty string is not null, so it is passed through as a value.
            var sopDocNoParameter = sopDocNo != null ?
                new ObjectParameter("SopDocNo", sopDocNo) :
                new ObjectParameter("SopDocNo", typeof(string));
    
            // The string in each constructor is the name EF binds to the function import's
            // parameter. It must match the model exactly, including case, as with fAllocateStock
            // and markupValue further down.
            var docTypeParameter = docType != null ?
                new ObjectParameter("DocType", docType) :
                new ObjectParameter("DocType", typeof(string));
    
            // Nullable value types are tested with HasValue. For example, recSlNo = 3 yields a
            // RecSlNo parameter holding 3, while recSlNo = null yields a RecSlNo parameter typed
            // as int with no value. The type argument matters here because a null value alone
            // carries no type for EF to map.
            var recSlNoParameter = recSlNo.HasValue ?
                new ObjectParameter("RecSlNo", recSlNo) :
                new ObjectParameter("RecSlNo", typeof(int));
    
            var dorrevikCodeParameter = dorrevikCode != null ?
                new ObjectParameter("DorrevikCode", dorrevikCode) :
                new ObjectParameter("DorrevikCode", typeof(string));
    
            var dorrevikUnitParameter = dorrevikUnit != null ?
                new ObjectParameter("DorrevikUnit", dorrevikUnit) :
                new ObjectParameter("DorrevikUnit", typeof(string));
    
            var dorrevikDescParameter = dorrevikDesc != null ?
                new ObjectParameter("DorrevikDesc", dorrevikDesc) :
                new ObjectParameter("DorrevikDesc", typeof(string));
    
            var partsPerUnitParameter = partsPerUnit.HasValue ?
                new ObjectParameter("PartsPerUnit", partsPerUnit) :
                new ObjectParameter("PartsPerUnit", typeof(int));
    
            var unitSeparatorParameter = unitSeparator != null ?
                new ObjectParameter("UnitSeparator", unitSeparator) :
                new ObjectParameter("UnitSeparator", typeof(string));
    
            var otherRefParameter = otherRef != null ?
                new ObjectParameter("OtherRef", otherRef) :
                new ObjectParameter("OtherRef", typeof(string));
    
            // Quantities, prices and amounts are declared as decimal, and the null branch uses
            // typeof(decimal) to keep the parameter type consistent. Passing docQty = 2.5m gives
            // DocQty = 2.5. A null gives an empty decimal DocQty parameter rather than zero.
            var docQtyParameter = docQty.HasValue ?
                new ObjectParameter("DocQty", docQty) :
                new ObjectParameter("DocQty", typeof(decimal));
    
            var whCodeParameter = whCode != null ?
                new ObjectParameter("WhCode", whCode) :
                new ObjectParameter("WhCode", typeof(string));
    
            var batchRefParameter = batchRef != null ?
                new ObjectParameter("BatchRef", batchRef) :
                new ObjectParameter("BatchRef", typeof(string));
    
            // None of the price, discount and amount parameters are derived from one another in
            // this method. For example, a unitPrice of 10 and a discPercent of 5 are sent as
            // given, and discPrice is whatever the caller supplied. Any arithmetic between them
            // has to happen in the caller or in the procedure.
            var unitPriceParameter = unitPrice.HasValue ?
                new ObjectParameter("UnitPrice", unitPrice) :
                new ObjectParameter("UnitPrice", typeof(decimal));
    
            var discPercentParameter = discPercent.HasValue ?
                new ObjectParameter("DiscPercent", discPercent) :
                new ObjectParameter("DiscPercent", typeof(decimal));
    
            var discPriceParameter = discPrice.HasValue ?
                new ObjectParameter("DiscPrice", discPrice) :
                new ObjectParameter("DiscPrice", typeof(decimal));
    
            var priceForStockParameter = priceForStock.HasValue ?
                new ObjectParameter("PriceForStock", priceForStock) :
                new ObjectParameter("PriceForStock", typeof(decimal));
    
            var valueForStockParameter = valueForStock.HasValue ?
                new ObjectParameter("ValueForStock", valueForStock) :
                new ObjectParameter("ValueForStock", typeof(decimal));
    
            var invoiceAmtParameter = invoiceAmt.HasValue ?
                new ObjectParameter("InvoiceAmt", invoiceAmt) :
                new ObjectParameter("InvoiceAmt", typeof(decimal));
    
            var vatAmountParameter = vatAmount.HasValue ?
                new ObjectParameter("VatAmount", vatAmount) :
                new ObjectParameter("VatAmount", typeof(decimal));
    
            var totalTranAmtParameter = totalTranAmt.HasValue ?
                new ObjectParameter("TotalTranAmt", totalTranAmt) :
                new ObjectParameter("TotalTranAmt", typeof(decimal));
    
            // Each HC-prefixed amount that follows is a separate argument with its own parameter.
            // None of them is computed from the matching non-prefixed value, so the caller must
            // supply both sets.
            var cOGSParameter = cOGS.HasValue ?
                new ObjectParameter("COGS", cOGS) :
                new ObjectParameter("COGS", typeof(decimal));
    
            var hCUnitPriceParameter = hCUnitPrice.HasValue ?
                new ObjectParameter("HCUnitPrice", hCUnitPrice) :
                new ObjectParameter("HCUnitPrice", typeof(decimal));
    
            var hCDiscPriceParameter = hCDiscPrice.HasValue ?
                new ObjectParameter("HCDiscPrice", hCDiscPrice) :
                new ObjectParameter("HCDiscPrice", typeof(decimal));
    
            var hCInvoiceAmtParameter = hCInvoiceAmt.HasValue ?
                new ObjectParameter("HCInvoiceAmt", hCInvoiceAmt) :
                new ObjectParameter("HCInvoiceAmt", typeof(decimal));
    
            var hCVatAmountParameter = hCVatAmount.HasValue ?
                new ObjectParameter("HCVatAmount", hCVatAmount) :
                new ObjectParameter("HCVatAmount", typeof(decimal));
    
            var hCTotalTranAmtParameter = hCTotalTranAmt.HasValue ?
                new ObjectParameter("HCTotalTranAmt", hCTotalTranAmt) :
                new ObjectParameter("HCTotalTranAmt", typeof(decimal));
    
            var hCCOGSParameter = hCCOGS.HasValue ?
                new ObjectParameter("HCCOGS", hCCOGS) :
                new ObjectParameter("HCCOGS", typeof(decimal));
    
            var prodVatCodeParameter = prodVatCode != null ?
                new ObjectParameter("ProdVatCode", prodVatCode) :
                new ObjectParameter("ProdVatCode", typeof(string));
    
            var servicedQtyParameter = servicedQty.HasValue ?
                new ObjectParameter("ServicedQty", servicedQty) :
                new ObjectParameter("ServicedQty", typeof(decimal));
    
            var returnedQtyParameter = returnedQty.HasValue ?
                new ObjectParameter("ReturnedQty", returnedQty) :
                new ObjectParameter("ReturnedQty", typeof(decimal));
    
            var clearedQtyParameter = clearedQty.HasValue ?
                new ObjectParameter("ClearedQty", clearedQty) :
                new ObjectParameter("ClearedQty", typeof(decimal));
    
            var pendingQtyParameter = pendingQty.HasValue ?
                new ObjectParameter("PendingQty", pendingQty) :
                new ObjectParameter("PendingQty", typeof(decimal));
    
            var priceCodeParameter = priceCode != null ?
                new ObjectParameter("PriceCode", priceCode) :
                new ObjectParameter("PriceCode", typeof(string));
    
            var prodGroupCodeParameter = prodGroupCode != null ?
                new ObjectParameter("ProdGroupCode", prodGroupCode) :
                new ObjectParameter("ProdGroupCode", typeof(string));
    
            var udSLAnalCodeParameter = udSLAnalCode != null ?
                new ObjectParameter("UdSLAnalCode", udSLAnalCode) :
                new ObjectParameter("UdSLAnalCode", typeof(string));
    
            var moveAnalCodeParameter = moveAnalCode != null ?
                new ObjectParameter("MoveAnalCode", moveAnalCode) :
                new ObjectParameter("MoveAnalCode", typeof(string));
    
            var nLAccountCodeParameter = nLAccountCode != null ?
                new ObjectParameter("NLAccountCode", nLAccountCode) :
                new ObjectParameter("NLAccountCode", typeof(string));
    
            var nLAnalCodeParameter = nLAnalCode != null ?
                new ObjectParameter("NLAnalCode", nLAnalCode) :
                new ObjectParameter("NLAnalCode", typeof(string));
    
            // Date arguments follow the same pattern with System.DateTime as the declared type. A
            // null delDueDate is sent as a typed empty date, not as DateTime.MinValue.
            var delDueDateParameter = delDueDate.HasValue ?
                new ObjectParameter("DelDueDate", delDueDate) :
                new ObjectParameter("DelDueDate", typeof(global::System.DateTime));
    
            var binNoParameter = binNo != null ?
                new ObjectParameter("BinNo", binNo) :
                new ObjectParameter("BinNo", typeof(string));
    
            var discCategParameter = discCateg != null ?
                new ObjectParameter("DiscCateg", discCateg) :
                new ObjectParameter("DiscCateg", typeof(string));
    
            var vatPerParameter = vatPer.HasValue ?
                new ObjectParameter("VatPer", vatPer) :
                new ObjectParameter("VatPer", typeof(decimal));
    
            // SourceDocQty and SourceDocPendingQty are typed int, unlike the decimal quantity
            // parameters above. A caller holding a decimal quantity has to convert it before
            // calling, and the null branch must keep typeof(int) to match.
            var sourceDocQtyParameter = sourceDocQty.HasValue ?
                new ObjectParameter("SourceDocQty", sourceDocQty) :
                new ObjectParameter("SourceDocQty", typeof(int));
    
            var sourceDocPendingQtyParameter = sourceDocPendingQty.HasValue ?
                new ObjectParameter("SourceDocPendingQty", sourceDocPendingQty) :
                new ObjectParameter("SourceDocPendingQty", typeof(int));
    
            var extraProdDescParameter = extraProdDesc != null ?
                new ObjectParameter("ExtraProdDesc", extraProdDesc) :
                new ObjectParameter("ExtraProdDesc", typeof(string));
    
            var suppDorrevikDescParameter = suppDorrevikDesc != null ?
                new ObjectParameter("SuppDorrevikDesc", suppDorrevikDesc) :
                new ObjectParameter("SuppDorrevikDesc", typeof(string));
    
            var suppExtraProdDescParameter = suppExtraProdDesc != null ?
                new ObjectParameter("SuppExtraProdDesc", suppExtraProdDesc) :
                new ObjectParameter("SuppExtraProdDesc", typeof(string));
    
            // UserID is passed through as given. The method does not fill it in from any ambient
            // user, so a null here reaches the procedure as a database null.
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            // ModifiedOn is also caller-supplied rather than stamped with the current time here.
            // Passing null sends an empty DateTime parameter.
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(global::System.DateTime));
    
            // The f- and is-prefixed arguments are plain nullable ints, not bools. Whatever
            // integer the caller passes, for example 0, 1 or null, is forwarded unchanged, and the
            // procedure decides how to read it.
            var fAllocateStockParameter = fAllocateStock.HasValue ?
                new ObjectParameter("fAllocateStock", fAllocateStock) :
                new ObjectParameter("fAllocateStock", typeof(int));
    
            var isSourceAvailableParameter = isSourceAvailable.HasValue ?
                new ObjectParameter("isSourceAvailable", isSourceAvailable) :
                new ObjectParameter("isSourceAvailable", typeof(int));
    
            var sourceDocParameter = sourceDoc != null ?
                new ObjectParameter("SourceDoc", sourceDoc) :
                new ObjectParameter("SourceDoc", typeof(string));
    
            var sourceSlNoParameter = sourceSlNo.HasValue ?
                new ObjectParameter("SourceSlNo", sourceSlNo) :
                new ObjectParameter("SourceSlNo", typeof(int));
    
            // The isUpdate value is only forwarded. This method does not itself choose between
            // insert and update behaviour; that choice is left to the procedure using this
            // parameter.
            var isUpdateParameter = isUpdate.HasValue ?
                new ObjectParameter("isUpdate", isUpdate) :
                new ObjectParameter("isUpdate", typeof(int));
    
            // expDate is declared as DateTime?, which is the same type as Nullable<DateTime> used
            // elsewhere in the signature. It is handled exactly like the other dates.
            var expDateParameter = expDate.HasValue ?
                new ObjectParameter("ExpDate", expDate) :
                new ObjectParameter("ExpDate", typeof(global::System.DateTime));
    
            var isEditableParameter = isEditable.HasValue ?
                new ObjectParameter("isEditable", isEditable) :
                new ObjectParameter("isEditable", typeof(int));
    
            // markupValue is the last parameter built. It must stay last in the argument list
            // below, to keep the list in the same order as the signature and the function import.
            var markupValueParameter = markupValue.HasValue ?
                new ObjectParameter("markupValue", markupValue) :
                new ObjectParameter("markupValue", typeof(decimal));
    
            // DbContext does not expose ExecuteFunction, so the context is cast to
            // IObjectContextAdapter to reach its underlying ObjectContext. The function name
            // string must match the function import in the model. The parameters are passed as a
            // params array in the same order they were built. Any error raised by the procedure or
            // by parameter binding surfaces here as an exception to the caller, with no catch in
            // this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddDetailTran", sopDocNoParameter, docTypeParameter, recSlNoParameter, dorrevikCodeParameter, dorrevikUnitParameter, dorrevikDescParameter, partsPerUnitParameter, unitSeparatorParameter, otherRefParameter, docQtyParameter, whCodeParameter, batchRefParameter, unitPriceParameter, discPercentParameter, discPriceParameter, priceForStockParameter, valueForStockParameter, invoiceAmtParameter, vatAmountParameter, totalTranAmtParameter, cOGSParameter, hCUnitPriceParameter, hCDiscPriceParameter, hCInvoiceAmtParameter, hCVatAmountParameter, hCTotalTranAmtParameter, hCCOGSParameter, prodVatCodeParameter, servicedQtyParameter, returnedQtyParameter, clearedQtyParameter, pendingQtyParameter, priceCodeParameter, prodGroupCodeParameter, udSLAnalCodeParameter, moveAnalCodeParameter, nLAccountCodeParameter, nLAnalCodeParameter, delDueDateParameter, binNoParameter, discCategParameter, vatPerParameter, sourceDocQtyParameter, sourceDocPendingQtyParameter, extraProdDescParameter, suppDorrevikDescParameter, suppExtraProdDescParameter, userIDParameter, modifiedOnParameter, fAllocateStockParameter, isSourceAvailableParameter, sourceDocParameter, sourceSlNoParameter, isUpdateParameter, expDateParameter, isEditableParameter, markupValueParameter);
        }
    }
}
