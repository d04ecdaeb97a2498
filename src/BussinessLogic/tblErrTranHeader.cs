/*
 * Holds one transaction header row as plain properties with no behaviour, and only curSLJrnlNo is
 * non-nullable. Amounts appear twice, once plain and once with an FC prefix, as independent stored
 * values; nothing here converts one set into the other through curExchangeRate or derives
 * curUnAdjustAmount from the total and allocated amounts. Status lives in a run of byte? flags
 * that can each be null, 0 or any other byte.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblErrTranHeader
    {
        public decimal curSLJrnlNo { get; set; }
        /// <summary>
        /// A nullable decimal next to the non-nullable curSLJrnlNo, so an instance can exist here
        /// without this number.
        /// </summary>
        public Nullable<decimal> curNlJrnlNo { get; set; }
        public string strCustCode { get; set; }
        public Nullable<System.DateTime> datTranDate { get; set; }
        /// <summary>
        /// float? stores the period in single precision: whole numbers are exact up to 16,777,216,
        /// but a fraction such as 0.1 is held only approximately, so equality tests on fractional
        /// values can fail.
        /// </summary>
        public Nullable<float> sngPeriod { get; set; }
        public Nullable<long> intYearNo { get; set; }
        public string strVouchRef { get; set; }
        public string strVouchDesc { get; set; }
        public string strInvDocRef { get; set; }
        public string strExpEntryNo { get; set; }
        public string strDestCountry { get; set; }
        /// <summary>
        /// Stored independently of datTranDate and datDueDate; the class does not compute the due
        /// date from this number.
        /// </summary>
        public Nullable<int> intPaytDays { get; set; }
        public Nullable<System.DateTime> datDueDate { get; set; }
        public Nullable<decimal> curSettleDiscAmount { get; set; }
        public Nullable<decimal> curBasicPaytAmount { get; set; }
        public Nullable<decimal> curTotalTranAmount { get; set; }
        public Nullable<decimal> curAllocAmount { get; set; }
        public Nullable<decimal> curUnAdjustAmount { get; set; }
        /// <summary>
        /// Uses float? like sngPeriod, so comparing the two periods is a floating-point comparison
        /// with the same rounding limits.
        /// </summary>
        public Nullable<float> sngPeriodCleared { get; set; }
        public Nullable<long> intYearNoCleared { get; set; }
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
        public Nullable<byte> fIsSpareField { get; set; }
        public string strNotes { get; set; }
        public string strOptionalRef { get; set; }
        public string strComments { get; set; }
    }
}
