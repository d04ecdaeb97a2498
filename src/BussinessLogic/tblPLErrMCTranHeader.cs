/*
 * Same members and types as tblPLMultiCurrencyTranHeader, as plain settable properties.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblPLErrMCTranHeader
    {
        public decimal curSLJrnlNo { get; set; }
        public string strCustCode { get; set; }
        /// <summary>
        /// curForexTotalTranAmount, curAllocAmount and curUnAdjustAmount are independent nullable
        /// decimals, so setting one leaves the others as they were.
        /// </summary>
        public Nullable<decimal> curForexTotalTranAmount { get; set; }
        public string strCurCode { get; set; }
        /// <summary>
        /// curExchRate is only stored; no amount in this class is multiplied or divided by it.
        /// </summary>
        public Nullable<decimal> curExchRate { get; set; }
        public Nullable<decimal> curAllocAmount { get; set; }
        public Nullable<decimal> curUnAdjustAmount { get; set; }
        public Nullable<decimal> curSpareField { get; set; }
        public string strSpareText { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        public Nullable<byte> fIsBankReconciled { get; set; }
        public Nullable<byte> fIsDisputed { get; set; }
        public Nullable<byte> fIsSpareField { get; set; }
        public Nullable<byte> fIsVatReconciled { get; set; }
    }
}
