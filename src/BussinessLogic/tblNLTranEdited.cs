/*
 * Holds one set of values as settable auto-properties with no constructor, methods or checks, so
 * any mix of values, including nulls, is stored and read back exactly as assigned.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblNLTranEdited
    {
        /// <summary>
        /// Id is the only member here with no counterpart in tblNlTran. Like the other non-nullable
        /// numbers, it reads 0 until assigned.
        /// </summary>
        public long Id { get; set; }
        public decimal curNlJrnlNo { get; set; }
        /// <summary>
        /// Declared int here but long in tblNlTran, so copying from that type needs an explicit
        /// cast, and a value above 2147483647 does not fit.
        /// </summary>
        public int lngJrnlSlNo { get; set; }
        public string strNlAccCode { get; set; }
        public string strAnal1Code { get; set; }
        public string strAnal2Code { get; set; }
        public string strAnal3Code { get; set; }
        public string strAnalCode { get; set; }
        /// <summary>
        /// curDr, curCr and curAmount are stored independently. Setting curDr to 100 and curCr to
        /// 40 leaves curAmount null until it is set itself.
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
        public Nullable<byte> fIsCleared { get; set; }
        public Nullable<byte> fIsDeleted { get; set; }
        public Nullable<byte> fIsExported { get; set; }
        public Nullable<byte> fIsFCCleared { get; set; }
        public Nullable<byte> fIsForex { get; set; }
        public Nullable<byte> fIsHeaderAccount { get; set; }
        public Nullable<byte> fIsReversed { get; set; }
        public Nullable<byte> fIsSpareField { get; set; }
        public Nullable<byte> fIsVatReconciled { get; set; }
    }
}
