/*
 * Holds one header row as plain properties with no behaviour, and only curSLJrnlNo is
 * non-nullable. No member is computed, so this class neither keeps curUnAdjustAmount equal to
 * curForexTotalTranAmount minus curAllocAmount nor converts any amount with curExchRate.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblErrMCTranHeader
    {
        public decimal curSLJrnlNo { get; set; }
        public string strCustCode { get; set; }
        public Nullable<decimal> curForexTotalTranAmount { get; set; }
        public string strCurCode { get; set; }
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
