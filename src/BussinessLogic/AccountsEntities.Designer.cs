namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    public partial class AccountsEntities : DbContext
    {
        public virtual int spAddPLCustomerSummary(string custCode, Nullable<int> yearNo, Nullable<decimal> turnOver, Nullable<decimal> fCTurnOver, Nullable<decimal> custBal)
        {
            var custCodeParameter = custCode != null ?
                new ObjectParameter("CustCode", custCode) :
                new ObjectParameter("CustCode", typeof(string));
    
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("YearNo", yearNo) :
                new ObjectParameter("YearNo", typeof(int));
    
            var turnOverParameter = turnOver.HasValue ?
                new ObjectParameter("TurnOver", turnOver) :
                new ObjectParameter("TurnOver", typeof(decimal));
    
            var fCTurnOverParameter = fCTurnOver.HasValue ?
                new ObjectParameter("FCTurnOver", fCTurnOver) :
                new ObjectParameter("FCTurnOver", typeof(decimal));
    
            var custBalParameter = custBal.HasValue ?
                new ObjectParameter("CustBal", custBal) :
                new ObjectParameter("CustBal", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddPLCustomerSummary", custCodeParameter, yearNoParameter, turnOverParameter, fCTurnOverParameter, custBalParameter);
        }
    
        public virtual int spAddPLInvoiceDetail(Nullable<decimal> sLJrnlNo, Nullable<decimal> subSLJrnlNo, Nullable<decimal> basicInvAmount, string vATCode, Nullable<decimal> vATAmount, Nullable<decimal> totalInvAmount, string prodGroupCode, string localAnalCode, string nLAccCode, string nLAnalCode, string nLAnalCode1, string nLAnalCode2, string nLAnalCode3, string dorrevikDesc, Nullable<decimal> fCBasicInvAmount, Nullable<decimal> fCVATAmount, Nullable<decimal> fCTotalInvAmount, Nullable<int> flsVatReconciled, string userID, Nullable<System.DateTime> modifiedOn, string verNo, Nullable<int> flsDeleted, Nullable<int> flsHidden, Nullable<int> flsExported, Nullable<int> flsReversed, Nullable<int> isUpdate)
        {
            var sLJrnlNoParameter = sLJrnlNo.HasValue ?
                new ObjectParameter("SLJrnlNo", sLJrnlNo) :
                new ObjectParameter("SLJrnlNo", typeof(decimal));
    
            var subSLJrnlNoParameter = subSLJrnlNo.HasValue ?
                new ObjectParameter("SubSLJrnlNo", subSLJrnlNo) :
                new ObjectParameter("SubSLJrnlNo", typeof(decimal));
    
            var basicInvAmountParameter = basicInvAmount.HasValue ?
                new ObjectParameter("BasicInvAmount", basicInvAmount) :
                new ObjectParameter("BasicInvAmount", typeof(decimal));
    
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
    
            var fCBasicInvAmountParameter = fCBasicInvAmount.HasValue ?
                new ObjectParameter("FCBasicInvAmount", fCBasicInvAmount) :
                new ObjectParameter("FCBasicInvAmount", typeof(decimal));
    
            var fCVATAmountParameter = fCVATAmount.HasValue ?
                new ObjectParameter("FCVATAmount", fCVATAmount) :
                new ObjectParameter("FCVATAmount", typeof(decimal));
    
            var fCTotalInvAmountParameter = fCTotalInvAmount.HasValue ?
                new ObjectParameter("FCTotalInvAmount", fCTotalInvAmount) :
                new ObjectParameter("FCTotalInvAmount", typeof(decimal));
    
            var flsVatReconciledParameter = flsVatReconciled.HasValue ?
                new ObjectParameter("FlsVatReconciled", flsVatReconciled) :
                new ObjectParameter("FlsVatReconciled", typeof(int));
    
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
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
    
            var isUpdateParameter = isUpdate.HasValue ?
                new ObjectParameter("isUpdate", isUpdate) :
                new ObjectParameter("isUpdate", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddPLInvoiceDetail", sLJrnlNoParameter, subSLJrnlNoParameter, basicInvAmountParameter, vATCodeParameter, vATAmountParameter, totalInvAmountParameter, prodGroupCodeParameter, localAnalCodeParameter, nLAccCodeParameter, nLAnalCodeParameter, nLAnalCode1Parameter, nLAnalCode2Parameter, nLAnalCode3Parameter, dorrevikDescParameter, fCBasicInvAmountParameter, fCVATAmountParameter, fCTotalInvAmountParameter, flsVatReconciledParameter, userIDParameter, modifiedOnParameter, verNoParameter, flsDeletedParameter, flsHiddenParameter, flsExportedParameter, flsReversedParameter, isUpdateParameter);
        }
    
        public virtual int spAddPLVatAndControlAccSummary(string vATCode, Nullable<decimal> vATRate, Nullable<int> period, Nullable<int> yearNo, string custCode, Nullable<decimal> invSummAmount, Nullable<decimal> vATSummAmount, string userID, Nullable<System.DateTime> modifiedOn, string verNo, string sLModuleCode, Nullable<decimal> paytSummAmount, Nullable<decimal> setlDiscSummAmount)
        {
            var vATCodeParameter = vATCode != null ?
                new ObjectParameter("VATCode", vATCode) :
                new ObjectParameter("VATCode", typeof(string));
    
            var vATRateParameter = vATRate.HasValue ?
                new ObjectParameter("VATRate", vATRate) :
                new ObjectParameter("VATRate", typeof(decimal));
    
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
    
            var sLModuleCodeParameter = sLModuleCode != null ?
                new ObjectParameter("SLModuleCode", sLModuleCode) :
                new ObjectParameter("SLModuleCode", typeof(string));
    
            var paytSummAmountParameter = paytSummAmount.HasValue ?
                new ObjectParameter("PaytSummAmount", paytSummAmount) :
                new ObjectParameter("PaytSummAmount", typeof(decimal));
    
            var setlDiscSummAmountParameter = setlDiscSummAmount.HasValue ?
                new ObjectParameter("SetlDiscSummAmount", setlDiscSummAmount) :
                new ObjectParameter("SetlDiscSummAmount", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddPLVatAndControlAccSummary", vATCodeParameter, vATRateParameter, periodParameter, yearNoParameter, custCodeParameter, invSummAmountParameter, vATSummAmountParameter, userIDParameter, modifiedOnParameter, verNoParameter, sLModuleCodeParameter, paytSummAmountParameter, setlDiscSummAmountParameter);
        }
    
        public virtual int spAddPOPDetailTran(string sopDocNo, string docType, Nullable<int> recSlNo, string dorrevikCode, string dorrevikUnit, string dorrevikDesc, Nullable<int> partsPerUnit, string unitSeparator, string otherRef, Nullable<decimal> docQty, string whCode, string batchRef, Nullable<decimal> unitPrice, Nullable<decimal> discPercent, Nullable<decimal> discPrice, Nullable<decimal> priceForStock, Nullable<decimal> valueForStock, Nullable<decimal> invoiceAmt, Nullable<decimal> vatAmount, Nullable<decimal> totalTranAmt, Nullable<decimal> cOGS, Nullable<decimal> hCUnitPrice, Nullable<decimal> hCDiscPrice, Nullable<decimal> hCInvoiceAmt, Nullable<decimal> hCVatAmount, Nullable<decimal> hCTotalTranAmt, Nullable<decimal> hCCOGS, string prodVatCode, Nullable<decimal> servicedQty, Nullable<decimal> returnedQty, Nullable<decimal> clearedQty, Nullable<decimal> pendingQty, string priceCode, string prodGroupCode, string udSLAnalCode, string moveAnalCode, string nLAccountCode, string nLAnalCode, Nullable<System.DateTime> delDueDate, string binNo, string discCateg, Nullable<decimal> vatPer, Nullable<int> sourceDocQty, Nullable<int> sourceDocPendingQty, string extraProdDesc, string suppDorrevikDesc, string suppExtraProdDesc, string userID, Nullable<System.DateTime> modifiedOn, Nullable<int> fAllocateStock, Nullable<System.DateTime> expDate, Nullable<int> isSourceAvailable, string sourceDoc, Nullable<int> sourceSlNo, Nullable<int> isUpdate, Nullable<int> isSourceProgress, string docStatus, Nullable<int> isEditable, Nullable<decimal> markupValue)
        {
            var sopDocNoParameter = sopDocNo != null ?
                new ObjectParameter("SopDocNo", sopDocNo) :
                new ObjectParameter("SopDocNo", typeof(string));
    
            var docTypeParameter = docType != null ?
                new ObjectParameter("DocType", docType) :
                new ObjectParameter("DocType", typeof(string));
    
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
    
            var docQtyParameter = docQty.HasValue ?
                new ObjectParameter("DocQty", docQty) :
                new ObjectParameter("DocQty", typeof(decimal));
    
            var whCodeParameter = whCode != null ?
                new ObjectParameter("WhCode", whCode) :
                new ObjectParameter("WhCode", typeof(string));
    
            var batchRefParameter = batchRef != null ?
                new ObjectParameter("BatchRef", batchRef) :
                new ObjectParameter("BatchRef", typeof(string));
    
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
    
            var delDueDateParameter = delDueDate.HasValue ?
                new ObjectParameter("DelDueDate", delDueDate) :
                new ObjectParameter("DelDueDate", typeof(System.DateTime));
    
            var binNoParameter = binNo != null ?
                new ObjectParameter("BinNo", binNo) :
                new ObjectParameter("BinNo", typeof(string));
    
            var discCategParameter = discCateg != null ?
                new ObjectParameter("DiscCateg", discCateg) :
                new ObjectParameter("DiscCateg", typeof(string));
    
            var vatPerParameter = vatPer.HasValue ?
                new ObjectParameter("VatPer", vatPer) :
                new ObjectParameter("VatPer", typeof(decimal));
    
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
    
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var fAllocateStockParameter = fAllocateStock.HasValue ?
                new ObjectParameter("fAllocateStock", fAllocateStock) :
                new ObjectParameter("fAllocateStock", typeof(int));
    
            var expDateParameter = expDate.HasValue ?
                new ObjectParameter("ExpDate", expDate) :
                new ObjectParameter("ExpDate", typeof(System.DateTime));
    
            var isSourceAvailableParameter = isSourceAvailable.HasValue ?
                new ObjectParameter("isSourceAvailable", isSourceAvailable) :
                new ObjectParameter("isSourceAvailable", typeof(int));
    
            var sourceDocParameter = sourceDoc != null ?
                new ObjectParameter("SourceDoc", sourceDoc) :
                new ObjectParameter("SourceDoc", typeof(string));
    
            var sourceSlNoParameter = sourceSlNo.HasValue ?
                new ObjectParameter("SourceSlNo", sourceSlNo) :
                new ObjectParameter("SourceSlNo", typeof(int));
    
            var isUpdateParameter = isUpdate.HasValue ?
                new ObjectParameter("isUpdate", isUpdate) :
                new ObjectParameter("isUpdate", typeof(int));
    
            var isSourceProgressParameter = isSourceProgress.HasValue ?
                new ObjectParameter("isSourceProgress", isSourceProgress) :
                new ObjectParameter("isSourceProgress", typeof(int));
    
            var docStatusParameter = docStatus != null ?
                new ObjectParameter("DocStatus", docStatus) :
                new ObjectParameter("DocStatus", typeof(string));
    
            var isEditableParameter = isEditable.HasValue ?
                new ObjectParameter("isEditable", isEditable) :
                new ObjectParameter("isEditable", typeof(int));
    
            var markupValueParameter = markupValue.HasValue ?
                new ObjectParameter("markupValue", markupValue) :
                new ObjectParameter("markupValue", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddPOPDetailTran", sopDocNoParameter, docTypeParameter, recSlNoParameter, dorrevikCodeParameter, dorrevikUnitParameter, dorrevikDescParameter, partsPerUnitParameter, unitSeparatorParameter, otherRefParameter, docQtyParameter, whCodeParameter, batchRefParameter, unitPriceParameter, discPercentParameter, discPriceParameter, priceForStockParameter, valueForStockParameter, invoiceAmtParameter, vatAmountParameter, totalTranAmtParameter, cOGSParameter, hCUnitPriceParameter, hCDiscPriceParameter, hCInvoiceAmtParameter, hCVatAmountParameter, hCTotalTranAmtParameter, hCCOGSParameter, prodVatCodeParameter, servicedQtyParameter, returnedQtyParameter, clearedQtyParameter, pendingQtyParameter, priceCodeParameter, prodGroupCodeParameter, udSLAnalCodeParameter, moveAnalCodeParameter, nLAccountCodeParameter, nLAnalCodeParameter, delDueDateParameter, binNoParameter, discCategParameter, vatPerParameter, sourceDocQtyParameter, sourceDocPendingQtyParameter, extraProdDescParameter, suppDorrevikDescParameter, suppExtraProdDescParameter, userIDParameter, modifiedOnParameter, fAllocateStockParameter, expDateParameter, isSourceAvailableParameter, sourceDocParameter, sourceSlNoParameter, isUpdateParameter, isSourceProgressParameter, docStatusParameter, isEditableParameter, markupValueParameter);
        }
    }
}
