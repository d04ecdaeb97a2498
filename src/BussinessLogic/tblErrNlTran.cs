/*
 * Holds one transaction line as plain properties with no behaviour; curNlJrnlNo and lngJrnlSlNo
 * are the only non-nullable members. Amounts come in two parallel sets, curDr, curCr and
 * curVatAmount and the FC-prefixed curFCDr, curFCCr and curFCVatAmount, and curAmount stands
 * beside them as a separate stored value the class never derives, so nothing stops it from
 * disagreeing with curDr and curCr.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblErrNlTran
    {
        public decimal curNlJrnlNo { get; set; }
        public long lngJrnlSlNo { get; set; }
        public string strNlAccCode { get; set; }
        public string strAnal1Code { get; set; }
        public string strAnal2Code { get; set; }
        public string strAnal3Code { get; set; }
        public string strAnalCode { get; set; }
        public Nullable<decimal> curDr { get; set; }
        public Nullable<decimal> curCr { get; set; }
        public Nullable<decimal> curAmount { get; set; }
        public string strVATCode { get; set; }
        public string strNarration { get; set; }
        public string strSLNarration { get; set; }
        public string strFolioNo { get; set; }
        /// <summary>
        /// datClearDate and fIsCleared, like datFCClearDate and fIsFCCleared, are set separately;
        /// the class allows a clear date while the matching flag is null or 0.
        /// </summary>
        public Nullable<System.DateTime> datClearDate { get; set; }
        public Nullable<System.DateTime> datFCClearDate { get; set; }
        public Nullable<decimal> curVatAmount { get; set; }
        public Nullable<decimal> curFCDr { get; set; }
        public Nullable<decimal> curFCCr { get; set; }
        public Nullable<decimal> curFCVatAmount { get; set; }
        public string strCurrencyCode { get; set; }
        /// <summary>
        /// Null and 0 are distinct here; the class converts nothing, so any multiplication by this
        /// rate is done by callers, who must handle null.
        /// </summary>
        public Nullable<decimal> curExchangeRate { get; set; }
        public Nullable<decimal> curSpareField { get; set; }
        public string strSpareText { get; set; }
        public string strUserId { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        public Nullable<byte> fIsCleared { get; set; }
        public Nullable<byte> fIsDeleted { get; set; }
        public Nullable<byte> fIsExported { get; set; }
        public Nullable<byte> fIsFCCleared { get; set; }
        public Nullable<byte> fIsForex { get; set; }
        public Nullable<byte> fIsHeaderAccount { get; set; }
        public Nullable<byte> fIsReversed { get; set; }
        public Nullable<byte> fIsSpareField { get; set; }
        public Nullable<byte> fIsVatReconciled { get; set; }
        public string strComments { get; set; }
    }
}
