/*
 * Holds one detail row as settable properties with no behaviour; curMoveNo and intMoveSrlNo are
 * non-nullable and read 0 until assigned, while the quantities and amounts are decimal? and stay
 * null when unset.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblErrDorrevikTranDetl
    {
        public decimal curMoveNo { get; set; }
        public int intMoveSrlNo { get; set; }
        public long intMasterMoveSlNo { get; set; }
        public string strSourceDocRef { get; set; }
        public string strDorrevikCode { get; set; }
        public string strWhCode { get; set; }
        public string strBatchRef { get; set; }
        public string strNarration { get; set; }
        public Nullable<decimal> curMoveQty { get; set; }
        public Nullable<decimal> curAllocQty { get; set; }
        public Nullable<decimal> curUnitPrice { get; set; }
        public Nullable<decimal> curTransValue { get; set; }
        /// <summary>
        /// Unlike the decimal? quantities around it, this is a whole-number long?; putting a
        /// decimal into it needs an explicit cast, which truncates toward zero, so 2.7 becomes 2.
        /// </summary>
        public Nullable<long> lngCumQty { get; set; }
        public Nullable<decimal> curCumAmount { get; set; }
        public Nullable<decimal> curCumTransAvg { get; set; }
        public Nullable<decimal> curCostOfGoods { get; set; }
        public Nullable<decimal> curReceiptQty { get; set; }
        public Nullable<decimal> curReturnQty { get; set; }
        public Nullable<decimal> curClearedQty { get; set; }
        public Nullable<decimal> curPendingQty { get; set; }
        public Nullable<System.DateTime> datDeliveryDate { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strToWhCode { get; set; }
        public Nullable<byte> fIsAllocation { get; set; }
    }
}
