/*
 * Repeats the fields of tblInvoiceDetail with a long Id added and DateOfReconsile absent, and has
 * no behaviour. Copying a tblInvoiceDetail into this type therefore drops the reconciliation date.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblInvoiceDetailEdited
    { 
        /// <summary>
        /// long is not nullable, so an Id that was never set reads as 0 rather than null.
        /// </summary>
        public long Id { get; set; } 
        public decimal curSLJrnlNo { get; set; } 
        public decimal curJrnlSlNo { get; set; } 
        public decimal? curBasicInvAmount { get; set; } 
        public string strVATCode { get; set; } 
        public decimal? curVATAmount { get; set; } 
        public decimal? curTotalInvAmount { get; set; } 
        public string strProdGroupCode { get; set; } 
        public string strLocalAnalCode { get; set; } 
        public string strNLAccCode { get; set; } 
        public string strNLAnalCode { get; set; } 
        public string strNLAnalCode1 { get; set; } 
        public string strNLAnalCode2 { get; set; } 
        public string strNLAnalCode3 { get; set; } 
        public string strDorrevikDesc { get; set; } 
        public decimal? curFCBasicInvAmount { get; set; } 
        public decimal? curFCVATAmount { get; set; } 
        public decimal? curFCTotalInvAmount { get; set; } 
        public string strUserID { get; set; } 
        public DateTime? datModifiedOn { get; set; } 
        public string strVerNo { get; set; } 
        public byte? fIsDeleted { get; set; } 
        public byte? fIsExported { get; set; } 
        public byte? fIsHidden { get; set; } 
        public byte? fIsReversed { get; set; }
        public byte? fIsVatReconciled { get; set; } 
    }
}
