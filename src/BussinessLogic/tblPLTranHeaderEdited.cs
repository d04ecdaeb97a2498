/*
 * Holds one edited copy of a transaction header. It matches tblPLTranHeader property for property,
 * except for an added long Id, no strPayMonths, and different integer widths for intYearNo,
 * intPaytDays and intYearNoCleared.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblPLTranHeaderEdited
    {
        /// <summary>
        /// Id and curSLJrnlNo are the only non-nullable properties, so a fresh instance reads 0 for
        /// both. Nothing here stops two instances from sharing the same curSLJrnlNo.
        /// </summary>
        public long Id { get; set; }
        public decimal curSLJrnlNo { get; set; }
        public Nullable<decimal> curNlJrnlNo { get; set; }
        public string strCustCode { get; set; }
        public Nullable<System.DateTime> datTranDate { get; set; }
        public Nullable<float> sngPeriod { get; set; }
        /// <summary>
        /// intYearNo and intPaytDays are Nullable&lt;short&gt; and hold -32,768 to 32,767. Reading
        /// them back into tblPLTranHeader's Nullable&lt;int&gt; properties is an implicit widening
        /// and needs no cast.
        /// </summary>
        public Nullable<short> intYearNo { get; set; }
        public string strVouchRef { get; set; }
        public string strVouchDesc { get; set; }
        public string strInvDocRef { get; set; }
        public Nullable<short> intPaytDays { get; set; }
        public Nullable<System.DateTime> datDueDate { get; set; }
        public Nullable<decimal> curSettleDiscAmount { get; set; }
        public Nullable<decimal> curBasicPaytAmount { get; set; }
        public Nullable<decimal> curTotalTranAmount { get; set; }
        public Nullable<decimal> curAllocAmount { get; set; }
        public Nullable<decimal> curUnAdjustAmount { get; set; }
        public Nullable<float> sngPeriodCleared { get; set; }
        /// <summary>
        /// intYearNoCleared is Nullable&lt;int&gt; here and Nullable&lt;long&gt; in
        /// tblPLTranHeader. Copying from this class widens implicitly, while copying into it needs
        /// an explicit cast.
        /// </summary>
        public Nullable<int> intYearNoCleared { get; set; }
        public Nullable<System.DateTime> datDateCleared { get; set; }
        public Nullable<decimal> curOutStandAtStartOfPrd { get; set; }
        public Nullable<decimal> curAllocAmountPY { get; set; }
        public Nullable<decimal> curSelectedForPayment { get; set; }
        public Nullable<decimal> curAmountForPayment { get; set; }
        public Nullable<decimal> curAmendedPayment { get; set; }
        public Nullable<decimal> curAmendedDisc { get; set; }
        public string strPrimaryDocType { get; set; }
        public string strSecondDocType { get; set; }
        /// <summary>
        /// lngChequeNo is a string, as in tblPLTranHeader, so values pass between the two classes
        /// unchanged and still compare as text.
        /// </summary>
        public string lngChequeNo { get; set; }
        public string strTranType { get; set; }
        public string strNLBankAccCode { get; set; }
        public string strFolioRef { get; set; }
        public string strFolioDesc { get; set; }
        public Nullable<decimal> curFCSettleDiscAmount { get; set; }
        public Nullable<decimal> curFCBasicPaytAmount { get; set; }
        public Nullable<decimal> curFCTotalTranAmount { get; set; }
        public Nullable<decimal> curFCAllocAmount { get; set; }
        public Nullable<decimal> curFCUnAdjustAmount { get; set; }
        public Nullable<decimal> curFCOutStandAtStartOfPrd { get; set; }
        public string strCurrencyCode { get; set; }
        public Nullable<decimal> curExchangeRate { get; set; }
        public string strConvMethod { get; set; }
        public Nullable<decimal> curSpareField { get; set; }
        public string strSpareText { get; set; }
        public Nullable<byte> intRecSource { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        public Nullable<byte> fIsBankReconciled { get; set; }
        /// <summary>
        /// The flag-style values are Nullable&lt;byte&gt;, as in tblPLTranHeader, so null, 0 and 1
        /// through 255 are all distinct values a reader may meet.
        /// </summary>
        public Nullable<byte> fIsDeleted { get; set; }
        public Nullable<byte> fIsDisputed { get; set; }
        public Nullable<byte> fIsExported { get; set; }
        public Nullable<byte> fIsForex { get; set; }
        public Nullable<byte> fIsHidden { get; set; }
        public Nullable<byte> fIsPostedToNL { get; set; }
        public Nullable<byte> fIsPrintAd { get; set; }
        public Nullable<byte> fIsReversed { get; set; }
        public Nullable<byte> fIsSelected { get; set; }
        public Nullable<byte> fIsSpareField { get; set; }
        public string strNotes { get; set; }
        public string strOptionalRef { get; set; }
    }
}
