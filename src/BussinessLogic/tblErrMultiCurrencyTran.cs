/*
 * Holds one row as plain properties with no behaviour; curForexDr and curForexCr are independent
 * decimal? values, and nothing here stops both being set or both being null.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblErrMultiCurrencyTran
    {
        public decimal curNlJrnlNo { get; set; }
        /// <summary>
        /// A non-nullable long beside the non-nullable decimal curNlJrnlNo; both read 0 until
        /// assigned.
        /// </summary>
        public long lngJrnlSlNo { get; set; }
        public string strNlAccCode { get; set; }
        public string strAnalCode { get; set; }
        public string strAnal1Code { get; set; }
        public string strAnal2Code { get; set; }
        public string strAnal3Code { get; set; }
        public Nullable<decimal> curForexDr { get; set; }
        public Nullable<decimal> curForexCr { get; set; }
        public string strCurCode { get; set; }
        public Nullable<decimal> curExchRate { get; set; }
        public string strUserId { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        public Nullable<byte> fIsDeleted { get; set; }
        public Nullable<byte> fIsExported { get; set; }
        public Nullable<byte> fIsReversed { get; set; }
        public Nullable<byte> fIsVatReconciled { get; set; }
    }
}
