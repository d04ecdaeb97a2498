/*
 * Holds one statement row as auto-properties with no logic; curSLJrnlNo is the only value-type
 * member not wrapped in Nullable. Each FC-prefixed amount stands beside an unprefixed one, such as
 * curFCAllocAmount and curAllocAmount, and neither is computed here from the other or from
 * curExchangeRate. Several members drop the type prefixes used in the other classes: UserID,
 * ModifiedOn and VerNo correspond to strUserID, datModifiedOn and strVerNo there. Name-based
 * copying from those classes does not pair these members.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public partial class vwStatement
    {
        public decimal curSLJrnlNo { get; set; }
        public Nullable<decimal> curNlJrnlNo { get; set; }
        public string CustCode { get; set; }
        public Nullable<System.DateTime> datTranDate { get; set; }
        /// <summary>
        /// sngPeriod is float? while intYearNo is int?. float holds whole period numbers exactly,
        /// so 12f == 12 is true, but a computed fraction such as 0.1f summed ten times need not
        /// equal 1.
        /// </summary>
        public Nullable<float> sngPeriod { get; set; }
        public Nullable<int> intYearNo { get; set; }
        public string strVouchRef { get; set; }
        public string strVouchDesc { get; set; }
        public string strInvDocRef { get; set; }
        public Nullable<short> intPaytDays { get; set; }
        /// <summary>
        /// Relational tests on DateTime? are false when either side is null. A filter such as
        /// datDueDate &lt; cutoff therefore skips rows that have no due date.
        /// </summary>
        public Nullable<System.DateTime> datDueDate { get; set; }
        public Nullable<decimal> curSettleDiscAmount { get; set; }
        public Nullable<decimal> curBasicPaytAmount { get; set; }
        public Nullable<decimal> curTotalTranAmount { get; set; }
        public Nullable<decimal> curAllocAmount { get; set; }
        public Nullable<decimal> curUnAdjustAmount { get; set; }
        public Nullable<float> sngPeriodCleared { get; set; }
        public Nullable<int> intYearNoCleared { get; set; }
        public Nullable<System.DateTime> datDateCleared { get; set; }
        public Nullable<decimal> curOutStandAtStartOfPrd { get; set; }
        public string strPrimaryDocType { get; set; }
        public string strSecondDocType { get; set; }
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
        public string CurrencyCode { get; set; }
        public Nullable<decimal> curExchangeRate { get; set; }
        public string strConvMethod { get; set; }
        public Nullable<decimal> curSpareField { get; set; }
        public string strSpareText { get; set; }
        public Nullable<byte> RecSource { get; set; }
        public string UserID { get; set; }
        public Nullable<System.DateTime> ModifiedOn { get; set; }
        public string VerNo { get; set; }
        public Nullable<byte> fIsBankReconciled { get; set; }
        /// <summary>
        /// fIsDeleted and the other fIs members are byte?. A filter fIsDeleted != 1 keeps rows
        /// where it is null, while fIsDeleted == 0 drops them, so the two filters return different
        /// sets whenever unset values exist.
        /// </summary>
        public Nullable<byte> fIsDeleted { get; set; }
        public Nullable<byte> fIsDisputed { get; set; }
        public Nullable<byte> fIsExported { get; set; }
        public Nullable<byte> fIsForex { get; set; }
        public Nullable<byte> fIsHidden { get; set; }
        public Nullable<byte> fIsPostedToNL { get; set; }
        public Nullable<byte> fIsPrintAd { get; set; }
        public Nullable<byte> fIsReversed { get; set; }
        public Nullable<byte> fIsSpareField { get; set; }
        public string strNotes { get; set; }
        public string strExpEntryNo { get; set; }
        public string strDestCountry { get; set; }
    }
}
