/*
 * Same members and types as tblPLMultiCurrencyTranDetail, with no behaviour.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblPLErrMCTranDetail
    {
        public decimal curSLJrnlNo { get; set; }
        /// <summary>
        /// curJrnlSLNo has a capital L, unlike curJrnlSlNo in the invoice detail classes, so
        /// case-sensitive name matching keeps them apart.
        /// </summary>
        public decimal curJrnlSLNo { get; set; }
        public string strProdCode { get; set; }
        public string strLocalCode { get; set; }
        public Nullable<decimal> curForexTranAmount { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
