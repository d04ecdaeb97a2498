/*
 * Holds one invoice detail line as public auto-properties with no logic. curSLJrnlNo and
 * curJrnlSlNo are the only non-nullable members, so a new instance starts with both at 0m while
 * every other field starts as null.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblInvoiceDetail
    { 
        public decimal curSLJrnlNo { get; set; } 
        public decimal curJrnlSlNo { get; set; } 
        /// <summary>
        /// The basic, VAT and total amounts are independent properties. Nothing here checks that
        /// basic plus VAT equals total: 100 and 20 are stored next to a total of 125 without
        /// complaint.
        /// </summary>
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
        public DateTime? DateOfReconsile { get; set; } 
    }
}
