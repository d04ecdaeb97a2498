/*
 * Holds amounts, strCurCode, curExchRate and byte flags as settable properties, with the same
 * shape as tblPLErrMCTranHeader.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblPLMultiCurrencyTranHeader
    {
        public decimal curSLJrnlNo { get; set; }
        public string strCustCode { get; set; }
        public Nullable<decimal> curForexTotalTranAmount { get; set; }
        public string strCurCode { get; set; }
        /// <summary>
        /// curExchRate is a nullable decimal that nothing here applies to curForexTotalTranAmount;
        /// multiplying by a null rate yields null.
        /// </summary>
        public Nullable<decimal> curExchRate { get; set; }
        public Nullable<decimal> curAllocAmount { get; set; }
        public Nullable<decimal> curUnAdjustAmount { get; set; }
        public Nullable<decimal> curSpareField { get; set; }
        public string strSpareText { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        /// <summary>
        /// Four nullable byte flags follow, each null until set.
        /// </summary>
        public Nullable<byte> fIsBankReconciled { get; set; }
        public Nullable<byte> fIsDisputed { get; set; }
        public Nullable<byte> fIsSpareField { get; set; }
        public Nullable<byte> fIsVatReconciled { get; set; }
    }
}
