/*
 * Holds the foreign currency header for one curSLJrnlNo: customer code, total, currency, rate, and
 * allocated and unadjusted amounts. The class does not keep curUnAdjustAmount in step with
 * curForexTotalTranAmount and curAllocAmount, so the caller must set it.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblMultiCurrencyTranHeader
    { 
        public decimal curSLJrnlNo { get; set; } 
        public string strCustCode { get; set; } 
        public decimal? curForexTotalTranAmount { get; set; } 
        public string strCurCode { get; set; } 
        public decimal? curExchRate { get; set; } 
        public decimal? curAllocAmount { get; set; } 
        public decimal? curUnAdjustAmount { get; set; } 
        public decimal? curSpareField { get; set; } 
        public string strSpareText { get; set; } 
        public string strUserID { get; set; } 
        public DateTime? datModifiedOn { get; set; } 
        public string strVerNo { get; set; } 
        public byte? fIsBankReconciled { get; set; } 
        public byte? fIsDisputed { get; set; } 
        public byte? fIsSpareField { get; set; } 
        public byte? fIsVatReconciled { get; set; } 
    }
}
