/*
 * Holds one foreign currency amount per line, identified by the non-nullable curSLJrnlNo and
 * curJrnlSLNo, with product and local codes and edit details.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblMultiCurrencyTranDetail
    { 
        public decimal curSLJrnlNo { get; set; } 
        public decimal curJrnlSLNo { get; set; } 
        public string strProdCode { get; set; } 
        public string strLocalCode { get; set; } 
        public decimal? curForexTranAmount { get; set; } 
        public string strUserID { get; set; } 
        public DateTime? datModifiedOn { get; set; } 
        public string strVerNo { get; set; } 
    }
}
