/*
 * Holds one detail row as plain properties with no behaviour; curSLJrnlNo and curJrnlSLNo are
 * non-nullable decimals that read 0 until assigned, and the rest may be null.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblErrMCTranDetail
    {
        public decimal curSLJrnlNo { get; set; }
        public decimal curJrnlSLNo { get; set; }
        public string strProdCode { get; set; }
        public string strLocalCode { get; set; }
        public Nullable<decimal> curForexTranAmount { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
