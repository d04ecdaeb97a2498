/*
 * Carries the same values as tblNLTranEdited, except that it has no Id, types lngJrnlSlNo as long
 * and adds DateOfReconsile; all members are plain auto-properties.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblNlTran
    {
        /// <summary>
        /// curNlJrnlNo and lngJrnlSlNo are non-nullable, so an unassigned instance reports 0 for
        /// both rather than signalling a missing value.
        /// </summary>
        public decimal curNlJrnlNo { get; set; }
        public long lngJrnlSlNo { get; set; }
        public string strNlAccCode { get; set; }
        public string strAnal1Code { get; set; }
        public string strAnal2Code { get; set; }
        public string strAnal3Code { get; set; }
        public string strAnalCode { get; set; }
        /// <summary>
        /// Arithmetic on these nullable amounts lifts over null: curDr 100 minus a null curCr
        /// yields null, not 100, so callers need a default such as GetValueOrDefault before
        /// summing.
        /// </summary>
        public Nullable<decimal> curDr { get; set; }
        public Nullable<decimal> curCr { get; set; }
        public Nullable<decimal> curAmount { get; set; }
        public string strVATCode { get; set; }
        public string strNarration { get; set; }
        public string strSLNarration { get; set; }
        public string strFolioNo { get; set; }
        public Nullable<System.DateTime> datClearDate { get; set; }
        public Nullable<System.DateTime> datFCClearDate { get; set; }
        public Nullable<decimal> curVatAmount { get; set; }
        public Nullable<decimal> curFCDr { get; set; }
        public Nullable<decimal> curFCCr { get; set; }
        public Nullable<decimal> curFCVatAmount { get; set; }
        public string strCurrencyCode { get; set; }
        public Nullable<decimal> curExchangeRate { get; set; }
        public Nullable<decimal> curSpareField { get; set; }
        public string strSpareText { get; set; }
        public string strUserId { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        /// <summary>
        /// Each fIs flag is a nullable byte with three observable states (null, 0 and any nonzero
        /// value), and the class gives none of them a meaning.
        /// </summary>
        public Nullable<byte> fIsCleared { get; set; }
        public Nullable<byte> fIsDeleted { get; set; }
        public Nullable<byte> fIsExported { get; set; }
        public Nullable<byte> fIsFCCleared { get; set; }
        public Nullable<byte> fIsForex { get; set; }
        public Nullable<byte> fIsHeaderAccount { get; set; }
        public Nullable<byte> fIsReversed { get; set; }
        public Nullable<byte> fIsSpareField { get; set; }
        public Nullable<byte> fIsVatReconciled { get; set; }
        public Nullable<System.DateTime> DateOfReconsile { get; set; }
    }
}
