/*
 * Mirrors tblPLInvoiceDetail member for member, except that it has no DateOfReconsile and adds
 * strComments; all members are settable, with no checks.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblPLErrInvoiceDetail
    {
        /// <summary>
        /// curSLJrnlNo and curJrnlSlNo are non-nullable decimals, so an instance built without them
        /// carries 0 in both.
        /// </summary>
        public decimal curSLJrnlNo { get; set; }
        public decimal curJrnlSlNo { get; set; }
        public Nullable<decimal> curBasicInvAmount { get; set; }
        public string strVATCode { get; set; }
        public Nullable<decimal> curVATAmount { get; set; }
        /// <summary>
        /// curTotalInvAmount is not computed from curBasicInvAmount and curVATAmount. With 100 and
        /// 20 set, it still reads null until assigned.
        /// </summary>
        public Nullable<decimal> curTotalInvAmount { get; set; }
        public string strProdGroupCode { get; set; }
        public string strLocalAnalCode { get; set; }
        public string strNLAccCode { get; set; }
        public string strNLAnalCode { get; set; }
        public string strNLAnalCode1 { get; set; }
        public string strNLAnalCode2 { get; set; }
        public string strNLAnalCode3 { get; set; }
        public string strDorrevikDesc { get; set; }
        /// <summary>
        /// The FC amounts are separate nullable decimals, with no conversion between them and the
        /// amounts above.
        /// </summary>
        public Nullable<decimal> curFCBasicInvAmount { get; set; }
        public Nullable<decimal> curFCVATAmount { get; set; }
        public Nullable<decimal> curFCTotalInvAmount { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        public Nullable<byte> fIsDeleted { get; set; }
        public Nullable<byte> fIsExported { get; set; }
        public Nullable<byte> fIsHidden { get; set; }
        public Nullable<byte> fIsReversed { get; set; }
        public Nullable<byte> fIsVatReconciled { get; set; }
        public string strComments { get; set; }
    }
}
