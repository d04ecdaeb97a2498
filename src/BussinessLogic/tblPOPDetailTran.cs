/*
 * Holds one document detail line: a document number, a document type, a long line number, and
 * quantities, prices and amounts in nullable decimal with a parallel set of curHC amounts. There
 * is no logic, so no amount is derived from another here. For example, curTotalTranAmt is whatever
 * the caller stored, not a sum of curInvoiceAmt and curVatAmount.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblPOPDetailTran
    {
        public string strSopDocNo { get; set; }
        public string strDocType { get; set; }
        /// <summary>
        /// lngRecSlNo is the only non-nullable value-type property, so it reads 0 until assigned.
        /// </summary>
        public long lngRecSlNo { get; set; }
        public string strDorrevikCode { get; set; }
        public string strDorrevikUnit { get; set; }
        public string strDorrevikDesc { get; set; }
        public Nullable<long> lngPartsPerUnit { get; set; }
        public string strUnitSeparator { get; set; }
        public string strOtherRef { get; set; }
        /// <summary>
        /// The quantity properties from curDocQty through curPendingQty are separate nullable
        /// decimals, and nothing here links their values to one another.
        /// </summary>
        public Nullable<decimal> curDocQty { get; set; }
        public string strWhCode { get; set; }
        public string strBatchRef { get; set; }
        public Nullable<decimal> curUnitPrice { get; set; }
        public Nullable<float> sngDiscPercent { get; set; }
        public Nullable<decimal> curDiscPrice { get; set; }
        public Nullable<decimal> curPriceForStock { get; set; }
        public Nullable<decimal> curValueForStock { get; set; }
        public Nullable<decimal> curInvoiceAmt { get; set; }
        public Nullable<decimal> curVatAmount { get; set; }
        public Nullable<decimal> curTotalTranAmt { get; set; }
        public Nullable<decimal> curCOGS { get; set; }
        public Nullable<decimal> curHCUnitPrice { get; set; }
        public Nullable<decimal> curHCDiscPrice { get; set; }
        public Nullable<decimal> curHCInvoiceAmt { get; set; }
        public Nullable<decimal> curHCVatAmount { get; set; }
        public Nullable<decimal> curHCTotalTranAmt { get; set; }
        public Nullable<decimal> curHCCOGS { get; set; }
        public string strProdVatCode { get; set; }
        public Nullable<decimal> curServicedQty { get; set; }
        public Nullable<decimal> curReturnedQty { get; set; }
        public Nullable<decimal> curClearedQty { get; set; }
        public Nullable<decimal> curPendingQty { get; set; }
        public string strPriceCode { get; set; }
        public string strProdGroupCode { get; set; }
        public string strUdSLAnalCode { get; set; }
        public string strMoveAnalCode { get; set; }
        public string strNLAccountCode { get; set; }
        public string strNLAnalCode { get; set; }
        public Nullable<System.DateTime> datDelDueDate { get; set; }
        public string strBinNo { get; set; }
        public string strDiscCateg { get; set; }
        public Nullable<float> sngVatPer { get; set; }
        /// <summary>
        /// curSourceDocQty and curSourceDocPendingQty are Nullable&lt;long&gt;, unlike the decimal
        /// quantities above. Assigning a decimal quantity to one needs an explicit cast that drops
        /// the fraction, so 2.75 becomes 2.
        /// </summary>
        public Nullable<long> curSourceDocQty { get; set; }
        public Nullable<long> curSourceDocPendingQty { get; set; }
        public string strExtraProdDesc { get; set; }
        public string strSuppDorrevikDesc { get; set; }
        public string strSuppExtraProdDesc { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public Nullable<byte> fAllocateStock { get; set; }
        public Nullable<System.DateTime> datExpDate { get; set; }
        /// <summary>
        /// lngSourceRecSlNo is Nullable&lt;int&gt; while lngRecSlNo is long, so a line number above
        /// 2,147,483,647 cannot be stored here without a narrowing explicit cast.
        /// </summary>
        public Nullable<int> lngSourceRecSlNo { get; set; }
        /// <summary>
        /// fIsEditable is Nullable&lt;int&gt; while fAllocateStock is Nullable&lt;byte&gt;, so the
        /// two flag-style values need different conversions when read or compared.
        /// </summary>
        public Nullable<int> fIsEditable { get; set; }
        public Nullable<decimal> markupValue { get; set; }
    }
}
