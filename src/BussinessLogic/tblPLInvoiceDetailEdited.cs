/*
 * Copies the members of tblPLInvoiceDetail, adds a long Id and leaves out DateOfReconsile, so
 * DateOfReconsile has nowhere to go when values are copied across.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblPLInvoiceDetailEdited
    {
        /// <summary>
        /// Id is non-nullable and reads 0 until assigned; nothing here generates it.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// curSLJrnlNo and curJrnlSlNo keep the same decimal types as in tblPLInvoiceDetail, so
        /// they copy across without conversion.
        /// </summary>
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
        /// The five fIs flags are nullable bytes holding null, 0 or a nonzero value, with no
        /// meaning given here.
        /// </summary>
        public Nullable<byte> fIsDeleted { get; set; }
        public Nullable<byte> fIsExported { get; set; }
        public Nullable<byte> fIsHidden { get; set; }
        public Nullable<byte> fIsReversed { get; set; }
        public Nullable<byte> fIsVatReconciled { get; set; }
    }
}
