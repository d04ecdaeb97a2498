namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    public partial class AccountsEntities : DbContext
    {
          public virtual int spAddSpecPrice(string strCustCode, string strDorrevikCode, Nullable<decimal> curSplCustPrice, Nullable<decimal> curMinQty, Nullable<System.DateTime> datExpiryDate, Nullable<int> intLeadTime, string strReference, Nullable<int> intRecSource, string strUserID, Nullable<System.DateTime> datModifiedOn, Nullable<int> fIsSupplier, string strDorrevikDesc)
        {
            var strCustCodeParameter = strCustCode != null ?
                new ObjectParameter("strCustCode", strCustCode) :
                new ObjectParameter("strCustCode", typeof(string));
    
            var strDorrevikCodeParameter = strDorrevikCode != null ?
                new ObjectParameter("strDorrevikCode", strDorrevikCode) :
                new ObjectParameter("strDorrevikCode", typeof(string));
    
            var curSplCustPriceParameter = curSplCustPrice.HasValue ?
                new ObjectParameter("curSplCustPrice", curSplCustPrice) :
                new ObjectParameter("curSplCustPrice", typeof(decimal));
    
            var curMinQtyParameter = curMinQty.HasValue ?
                new ObjectParameter("curMinQty", curMinQty) :
                new ObjectParameter("curMinQty", typeof(decimal));
    
            var datExpiryDateParameter = datExpiryDate.HasValue ?
                new ObjectParameter("datExpiryDate", datExpiryDate) :
                new ObjectParameter("datExpiryDate", typeof(System.DateTime));
    
            var intLeadTimeParameter = intLeadTime.HasValue ?
                new ObjectParameter("intLeadTime", intLeadTime) :
                new ObjectParameter("intLeadTime", typeof(int));
    
            var strReferenceParameter = strReference != null ?
                new ObjectParameter("strReference", strReference) :
                new ObjectParameter("strReference", typeof(string));
    
            var intRecSourceParameter = intRecSource.HasValue ?
                new ObjectParameter("intRecSource", intRecSource) :
                new ObjectParameter("intRecSource", typeof(int));
    
            var strUserIDParameter = strUserID != null ?
                new ObjectParameter("strUserID", strUserID) :
                new ObjectParameter("strUserID", typeof(string));
    
            var datModifiedOnParameter = datModifiedOn.HasValue ?
                new ObjectParameter("datModifiedOn", datModifiedOn) :
                new ObjectParameter("datModifiedOn", typeof(System.DateTime));
    
            var fIsSupplierParameter = fIsSupplier.HasValue ?
                new ObjectParameter("fIsSupplier", fIsSupplier) :
                new ObjectParameter("fIsSupplier", typeof(int));
    
            var strDorrevikDescParameter = strDorrevikDesc != null ?
                new ObjectParameter("strDorrevikDesc", strDorrevikDesc) :
                new ObjectParameter("strDorrevikDesc", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddSpecPrice", strCustCodeParameter, strDorrevikCodeParameter, curSplCustPriceParameter, curMinQtyParameter, datExpiryDateParameter, intLeadTimeParameter, strReferenceParameter, intRecSourceParameter, strUserIDParameter, datModifiedOnParameter, fIsSupplierParameter, strDorrevikDescParameter);
        }
    
        public virtual int spAddDorrevikTranDetl(Nullable<decimal> moveNo, Nullable<int> moveSrlNo, Nullable<long> masterMoveSlNo, string sourceDocRef, string dorrevikCode, string whCode, string batchRef, string narration, Nullable<decimal> moveQty, Nullable<decimal> allocQty, Nullable<decimal> unitPrice, Nullable<decimal> transValue, Nullable<long> cumQty, Nullable<decimal> cumAmount, Nullable<decimal> cumTransAvg, Nullable<decimal> costOfGoods, Nullable<decimal> receiptQty, Nullable<decimal> returnQty, Nullable<decimal> clearedQty, Nullable<decimal> pendingQty, Nullable<System.DateTime> deliveryDate, string verNo, string userID, Nullable<System.DateTime> modifiedOn, string toWhCode, Nullable<byte> fIsAllocation, Nullable<System.DateTime> expDate, Nullable<decimal> actutalSrlNo, Nullable<int> sourceActutalSrlNo, Nullable<int> isSourceAvailable, string sourceDoc, Nullable<int> isUpdate, Nullable<int> isSourceProgress)
        {
            var moveNoParameter = moveNo.HasValue ?
                new ObjectParameter("MoveNo", moveNo) :
                new ObjectParameter("MoveNo", typeof(decimal));
    
            var moveSrlNoParameter = moveSrlNo.HasValue ?
                new ObjectParameter("MoveSrlNo", moveSrlNo) :
                new ObjectParameter("MoveSrlNo", typeof(int));
    
            var masterMoveSlNoParameter = masterMoveSlNo.HasValue ?
                new ObjectParameter("MasterMoveSlNo", masterMoveSlNo) :
                new ObjectParameter("MasterMoveSlNo", typeof(long));
    
            var sourceDocRefParameter = sourceDocRef != null ?
                new ObjectParameter("SourceDocRef", sourceDocRef) :
                new ObjectParameter("SourceDocRef", typeof(string));
    
            var dorrevikCodeParameter = dorrevikCode != null ?
                new ObjectParameter("DorrevikCode", dorrevikCode) :
                new ObjectParameter("DorrevikCode", typeof(string));
    
            var whCodeParameter = whCode != null ?
                new ObjectParameter("WhCode", whCode) :
                new ObjectParameter("WhCode", typeof(string));
    
            var batchRefParameter = batchRef != null ?
                new ObjectParameter("BatchRef", batchRef) :
                new ObjectParameter("BatchRef", typeof(string));
    
            var narrationParameter = narration != null ?
                new ObjectParameter("Narration", narration) :
                new ObjectParameter("Narration", typeof(string));
    
            var moveQtyParameter = moveQty.HasValue ?
                new ObjectParameter("MoveQty", moveQty) :
                new ObjectParameter("MoveQty", typeof(decimal));
    
            var allocQtyParameter = allocQty.HasValue ?
                new ObjectParameter("AllocQty", allocQty) :
                new ObjectParameter("AllocQty", typeof(decimal));
    
            var unitPriceParameter = unitPrice.HasValue ?
                new ObjectParameter("UnitPrice", unitPrice) :
                new ObjectParameter("UnitPrice", typeof(decimal));
    
            var transValueParameter = transValue.HasValue ?
                new ObjectParameter("TransValue", transValue) :
                new ObjectParameter("TransValue", typeof(decimal));
    
            var cumQtyParameter = cumQty.HasValue ?
                new ObjectParameter("CumQty", cumQty) :
                new ObjectParameter("CumQty", typeof(long));
    
            var cumAmountParameter = cumAmount.HasValue ?
                new ObjectParameter("CumAmount", cumAmount) :
                new ObjectParameter("CumAmount", typeof(decimal));
    
            var cumTransAvgParameter = cumTransAvg.HasValue ?
                new ObjectParameter("CumTransAvg", cumTransAvg) :
                new ObjectParameter("CumTransAvg", typeof(decimal));
    
            var costOfGoodsParameter = costOfGoods.HasValue ?
                new ObjectParameter("CostOfGoods", costOfGoods) :
                new ObjectParameter("CostOfGoods", typeof(decimal));
    
            var receiptQtyParameter = receiptQty.HasValue ?
                new ObjectParameter("ReceiptQty", receiptQty) :
                new ObjectParameter("ReceiptQty", typeof(decimal));
    
            var returnQtyParameter = returnQty.HasValue ?
                new ObjectParameter("ReturnQty", returnQty) :
                new ObjectParameter("ReturnQty", typeof(decimal));
    
            var clearedQtyParameter = clearedQty.HasValue ?
                new ObjectParameter("ClearedQty", clearedQty) :
                new ObjectParameter("ClearedQty", typeof(decimal));
    
            var pendingQtyParameter = pendingQty.HasValue ?
                new ObjectParameter("PendingQty", pendingQty) :
                new ObjectParameter("PendingQty", typeof(decimal));
    
            var deliveryDateParameter = deliveryDate.HasValue ?
                new ObjectParameter("DeliveryDate", deliveryDate) :
                new ObjectParameter("DeliveryDate", typeof(System.DateTime));
    
            var verNoParameter = verNo != null ?
                new ObjectParameter("VerNo", verNo) :
                new ObjectParameter("VerNo", typeof(string));
    
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var toWhCodeParameter = toWhCode != null ?
                new ObjectParameter("ToWhCode", toWhCode) :
                new ObjectParameter("ToWhCode", typeof(string));
    
            var fIsAllocationParameter = fIsAllocation.HasValue ?
                new ObjectParameter("FIsAllocation", fIsAllocation) :
                new ObjectParameter("FIsAllocation", typeof(byte));
    
            var expDateParameter = expDate.HasValue ?
                new ObjectParameter("ExpDate", expDate) :
                new ObjectParameter("ExpDate", typeof(System.DateTime));
    
            var actutalSrlNoParameter = actutalSrlNo.HasValue ?
                new ObjectParameter("ActutalSrlNo", actutalSrlNo) :
                new ObjectParameter("ActutalSrlNo", typeof(decimal));
    
            var sourceActutalSrlNoParameter = sourceActutalSrlNo.HasValue ?
                new ObjectParameter("SourceActutalSrlNo", sourceActutalSrlNo) :
                new ObjectParameter("SourceActutalSrlNo", typeof(int));
    
            var isSourceAvailableParameter = isSourceAvailable.HasValue ?
                new ObjectParameter("isSourceAvailable", isSourceAvailable) :
                new ObjectParameter("isSourceAvailable", typeof(int));
    
            var sourceDocParameter = sourceDoc != null ?
                new ObjectParameter("SourceDoc", sourceDoc) :
                new ObjectParameter("SourceDoc", typeof(string));
    
            var isUpdateParameter = isUpdate.HasValue ?
                new ObjectParameter("isUpdate", isUpdate) :
                new ObjectParameter("isUpdate", typeof(int));
    
            var isSourceProgressParameter = isSourceProgress.HasValue ?
                new ObjectParameter("isSourceProgress", isSourceProgress) :
                new ObjectParameter("isSourceProgress", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddDorrevikTranDetl", moveNoParameter, moveSrlNoParameter, masterMoveSlNoParameter, sourceDocRefParameter, dorrevikCodeParameter, whCodeParameter, batchRefParameter, narrationParameter, moveQtyParameter, allocQtyParameter, unitPriceParameter, transValueParameter, cumQtyParameter, cumAmountParameter, cumTransAvgParameter, costOfGoodsParameter, receiptQtyParameter, returnQtyParameter, clearedQtyParameter, pendingQtyParameter, deliveryDateParameter, verNoParameter, userIDParameter, modifiedOnParameter, toWhCodeParameter, fIsAllocationParameter, expDateParameter, actutalSrlNoParameter, sourceActutalSrlNoParameter, isSourceAvailableParameter, sourceDocParameter, isUpdateParameter, isSourceProgressParameter);
        }
    
        public virtual int spAddstkTranHd(Nullable<decimal> moveNo, string docRef, string moveType, Nullable<System.DateTime> moveDate, string tranFrom, string custCode, string suppCode, string genRef, string priceCode, Nullable<int> period, Nullable<long> yearNo, Nullable<System.DateTime> pODueDate, string moveAnalCode, string adjCode, string supplierRefNo, string requisationNo, string specialInstructions, Nullable<byte> recSource, string userID, Nullable<System.DateTime> modifiedOn, string analCode)
        {
            var moveNoParameter = moveNo.HasValue ?
                new ObjectParameter("MoveNo", moveNo) :
                new ObjectParameter("MoveNo", typeof(decimal));
    
            var docRefParameter = docRef != null ?
                new ObjectParameter("DocRef", docRef) :
                new ObjectParameter("DocRef", typeof(string));
    
            var moveTypeParameter = moveType != null ?
                new ObjectParameter("MoveType", moveType) :
                new ObjectParameter("MoveType", typeof(string));
    
            var moveDateParameter = moveDate.HasValue ?
                new ObjectParameter("MoveDate", moveDate) :
                new ObjectParameter("MoveDate", typeof(System.DateTime));
    
            var tranFromParameter = tranFrom != null ?
                new ObjectParameter("TranFrom", tranFrom) :
                new ObjectParameter("TranFrom", typeof(string));
    
            var custCodeParameter = custCode != null ?
                new ObjectParameter("CustCode", custCode) :
                new ObjectParameter("CustCode", typeof(string));
    
            var suppCodeParameter = suppCode != null ?
                new ObjectParameter("SuppCode", suppCode) :
                new ObjectParameter("SuppCode", typeof(string));
    
            var genRefParameter = genRef != null ?
                new ObjectParameter("GenRef", genRef) :
                new ObjectParameter("GenRef", typeof(string));
    
            var priceCodeParameter = priceCode != null ?
                new ObjectParameter("PriceCode", priceCode) :
                new ObjectParameter("PriceCode", typeof(string));
    
            var periodParameter = period.HasValue ?
                new ObjectParameter("Period", period) :
                new ObjectParameter("Period", typeof(int));
    
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("YearNo", yearNo) :
                new ObjectParameter("YearNo", typeof(long));
    
            var pODueDateParameter = pODueDate.HasValue ?
                new ObjectParameter("PODueDate", pODueDate) :
                new ObjectParameter("PODueDate", typeof(System.DateTime));
    
            var moveAnalCodeParameter = moveAnalCode != null ?
                new ObjectParameter("MoveAnalCode", moveAnalCode) :
                new ObjectParameter("MoveAnalCode", typeof(string));
    
            var adjCodeParameter = adjCode != null ?
                new ObjectParameter("AdjCode", adjCode) :
                new ObjectParameter("AdjCode", typeof(string));
    
            var supplierRefNoParameter = supplierRefNo != null ?
                new ObjectParameter("SupplierRefNo", supplierRefNo) :
                new ObjectParameter("SupplierRefNo", typeof(string));
    
            var requisationNoParameter = requisationNo != null ?
                new ObjectParameter("RequisationNo", requisationNo) :
                new ObjectParameter("RequisationNo", typeof(string));
    
            var specialInstructionsParameter = specialInstructions != null ?
                new ObjectParameter("SpecialInstructions", specialInstructions) :
                new ObjectParameter("SpecialInstructions", typeof(string));
    
            var recSourceParameter = recSource.HasValue ?
                new ObjectParameter("RecSource", recSource) :
                new ObjectParameter("RecSource", typeof(byte));
    
            var userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            var modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            var analCodeParameter = analCode != null ?
                new ObjectParameter("AnalCode", analCode) :
                new ObjectParameter("AnalCode", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddstkTranHd", moveNoParameter, docRefParameter, moveTypeParameter, moveDateParameter, tranFromParameter, custCodeParameter, suppCodeParameter, genRefParameter, priceCodeParameter, periodParameter, yearNoParameter, pODueDateParameter, moveAnalCodeParameter, adjCodeParameter, supplierRefNoParameter, requisationNoParameter, specialInstructionsParameter, recSourceParameter, userIDParameter, modifiedOnParameter, analCodeParameter);
        }
    }
}
