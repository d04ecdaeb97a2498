/*
 * Holds one detail line as settable properties with no computation: curTotalInvAmount is stored on
 * its own and is not derived from curBasicInvAmount plus curVATAmount, so the three can disagree
 * unless the caller keeps them aligned. The FC-prefixed amounts are a second, independent set of
 * the same three figures.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblErrInvoiceDetail
    {
        public decimal curSLJrnlNo { get; set; }
        public decimal curJrnlSlNo { get; set; }
        public Nullable<decimal> curBasicInvAmount { get; set; }
        public string strVATCode { get; set; }
        public Nullable<decimal> curVATAmount { get; set; }
        public Nullable<decimal> curTotalInvAmount { get; set; }
        public string strProdGroupCode { get; set; }
        public string strLocalAnalCode { get; set; }
        public string strNLAccCode { get; set; }
        public string strNLAnalCode { get; set; }
        public string strNLAnalCode1 { get; set; }
        public string strNLAnalCode2 { get; set; }
        public string strNLAnalCode3 { get; set; }
        public string strDorrevikDesc { get; set; }
        public Nullable<decimal> curFCBasicInvAmount { get; set; }
        public Nullable<decimal> curFCVATAmount { get; set; }
        public Nullable<decimal> curFCTotalInvAmount { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        /// <summary>
        /// The f-prefixed flags are byte? here, so tests compare against byte values and null
        /// counts as neither set nor clear.
        /// </summary>
        public Nullable<byte> fIsDeleted { get; set; }
        public Nullable<byte> fIsExported { get; set; }
        public Nullable<byte> fIsHidden { get; set; }
        public Nullable<byte> fIsReversed { get; set; }
        public Nullable<byte> fIsVatReconciled { get; set; }
        public string strComments { get; set; }
    }
}
