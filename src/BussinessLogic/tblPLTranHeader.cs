/*
 * Holds one transaction header as auto-properties with no logic: amounts in decimal, dates as
 * nullable DateTime, periods as nullable float and flag-style values as nullable byte.
 * tblPLTranHeaderEdited carries nearly the same property names, so code moving values between the
 * two has to handle the places where their types differ.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblPLTranHeader
    {
        /// <summary>
        /// curSLJrnlNo is the only non-nullable property here, so a header never assigned one reads
        /// 0 rather than null.
        /// </summary>
        public decimal curSLJrnlNo { get; set; }
        public Nullable<decimal> curNlJrnlNo { get; set; }
        public string strCustCode { get; set; }
        public Nullable<System.DateTime> datTranDate { get; set; }
        public Nullable<float> sngPeriod { get; set; }
        /// <summary>
        /// intYearNo and intPaytDays are Nullable&lt;int&gt; here but Nullable&lt;short&gt; in
        /// tblPLTranHeaderEdited, so copying them across needs an explicit cast. A value of 40000
        /// exceeds short's 32,767 limit: it wraps to -25,536 unchecked and throws OverflowException
        /// in a checked context.
        /// </summary>
        public Nullable<int> intYearNo { get; set; }
        public string strVouchRef { get; set; }
        public string strVouchDesc { get; set; }
        public string strInvDocRef { get; set; }
        public Nullable<int> intPaytDays { get; set; }
        public Nullable<System.DateTime> datDueDate { get; set; }
        public Nullable<decimal> curSettleDiscAmount { get; set; }
        public Nullable<decimal> curBasicPaytAmount { get; set; }
        public Nullable<decimal> curTotalTranAmount { get; set; }
        public Nullable<decimal> curAllocAmount { get; set; }
        public Nullable<decimal> curUnAdjustAmount { get; set; }
        public Nullable<float> sngPeriodCleared { get; set; }
        /// <summary>
        /// intYearNoCleared is Nullable&lt;long&gt; here but Nullable&lt;int&gt; in the edited
        /// class, so copying it across needs an explicit cast. Any value beyond 2,147,483,647 has
        /// the same narrowing problem.
        /// </summary>
        public Nullable<long> intYearNoCleared { get; set; }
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
        /// lngChequeNo is a string, so it keeps leading zeros and letters and compares as text:
        /// "10" sorts before "9".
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
        /// <summary>
        /// strPayMonths has no counterpart in tblPLTranHeaderEdited, so its value does not carry
        /// over when a header is copied property by property into that class.
        /// </summary>
        public string strPayMonths { get; set; }
    }
}
