/*
 * Holds one line of a sales document as settable properties with no logic: document number, type
 * and line number, a strDorrevikCode with unit and description, quantities, prices, discounts,
 * VAT, totals and cost, a second HC-prefixed set of those amounts, analysis and account codes,
 * source-document links, and flags. Money fields are nullable decimals, percentages are floats,
 * and some quantity and source fields are long or int. No base type or method ties it to the other
 * classes here. Any arithmetic across the mixed numeric types must cast explicitly.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblDetailTran
    {
        public string strSopDocNo { get; set; }
        public string strDocType { get; set; }
        /// <summary>
        /// Line number within the document; a non-nullable long, so it reads 0 until set.
        /// </summary>
        public long lngRecSlNo { get; set; }
        public string strDorrevikCode { get; set; }
        public string strDorrevikUnit { get; set; }
        public string strDorrevikDesc { get; set; }
        public Nullable<long> lngPartsPerUnit { get; set; }
        public string strUnitSeparator { get; set; }
        public string strOtherRef { get; set; }
        /// <summary>
        /// A nullable decimal quantity, so fractional amounts such as 2.5 are allowed here.
        /// </summary>
        public Nullable<decimal> curDocQty { get; set; }
        public string strWhCode { get; set; }
        public string strBatchRef { get; set; }
        public Nullable<decimal> curUnitPrice { get; set; }
        /// <summary>
        /// A float, while prices are decimals; C# has no implicit conversion between float and
        /// decimal, so computing curDiscPrice from curUnitPrice and this percent needs an explicit
        /// cast, e.g. (decimal)10f gives 10m.
        /// </summary>
        public Nullable<float> sngDiscPercent { get; set; }
        public Nullable<decimal> curDiscPrice { get; set; }
        public Nullable<decimal> curPriceForStock { get; set; }
        public Nullable<decimal> curValueForStock { get; set; }
        public Nullable<decimal> curInvoiceAmt { get; set; }
        public Nullable<decimal> curVatAmount { get; set; }
        public Nullable<decimal> curTotalTranAmt { get; set; }
        public Nullable<decimal> curCOGS { get; set; }
        /// <summary>
        /// HC-prefixed amounts mirror curUnitPrice, curDiscPrice, curInvoiceAmt, curVatAmount,
        /// curTotalTranAmt and curCOGS, one for one.
        /// </summary>
        public Nullable<decimal> curHCUnitPrice { get; set; }
        public Nullable<decimal> curHCDiscPrice { get; set; }
        public Nullable<decimal> curHCInvoiceAmt { get; set; }
        public Nullable<decimal> curHCVatAmount { get; set; }
        public Nullable<decimal> curHCTotalTranAmt { get; set; }
        public Nullable<decimal> curHCCOGS { get; set; }
        public string strProdVatCode { get; set; }
        /// <summary>
        /// Four separate nullable quantities; this class does not keep them in step with curDocQty.
        /// </summary>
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
        /// <summary>
        /// VAT percent is a float like sngDiscPercent, and needs the same explicit cast before use
        /// with decimal amounts.
        /// </summary>
        public Nullable<float> sngVatPer { get; set; }
        /// <summary>
        /// Nullable&lt;long&gt; despite the cur prefix, so copying curDocQty into it needs an
        /// explicit cast that drops the fraction: 2.5m becomes 2.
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
        /// Nullable&lt;int&gt; while lngRecSlNo is a long, so copying a line number into it needs
        /// an explicit cast and loses values above int.MaxValue.
        /// </summary>
        public Nullable<int> lngSourceRecSlNo { get; set; }
        /// <summary>
        /// Nullable decimal, so it mixes with price fields without casts.
        /// </summary>
        public Nullable<decimal> markupValue { get; set; }
        /// <summary>
        /// A nullable int flag, while fAllocateStock is a nullable byte.
        /// </summary>
        public Nullable<int> fIsEditable { get; set; }
    }
}
