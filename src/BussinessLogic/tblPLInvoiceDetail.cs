/*
 * Holds amounts, codes, dates and byte flags as settable auto-properties; tblPLInvoiceDetailEdited
 * has the same members plus Id and minus DateOfReconsile.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblPLInvoiceDetail
    {
        public decimal curSLJrnlNo { get; set; }
        public decimal curJrnlSlNo { get; set; }
        /// <summary>
        /// curBasicInvAmount, curVATAmount and curTotalInvAmount are stored independently. Adding
        /// 100 to a null curVATAmount gives null, so a default is needed before summing.
        /// </summary>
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
        public Nullable<byte> fIsDeleted { get; set; }
        public Nullable<byte> fIsExported { get; set; }
        public Nullable<byte> fIsHidden { get; set; }
        public Nullable<byte> fIsReversed { get; set; }
        /// <summary>
        /// fIsVatReconciled and DateOfReconsile are separate properties: setting the flag does not
        /// set the date, and either can be null on its own.
        /// </summary>
        public Nullable<byte> fIsVatReconciled { get; set; }
        public Nullable<System.DateTime> DateOfReconsile { get; set; }
    }
}
