/*
 * Carries one movement line as auto-properties in a partial class, so other declarations may add
 * members. Apart from curMoveNo, intMoveSrlNo and intMasterMoveSlNo, every value-type member is
 * Nullable, so a line can exist with no quantity, price or date set.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public partial class tblDorrevikTranDetlOri
    {
        /// <summary>
        /// curMoveNo and intMoveSrlNo are both non-nullable, so every line carries them. curMoveNo
        /// matches the movement number on tblDorrevikTranHdOri.
        /// </summary>
        public decimal curMoveNo { get; set; }
        public short intMoveSrlNo { get; set; }
        public int intMasterMoveSlNo { get; set; }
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
        /// lngCumQty is int? while the quantities around it are decimal?. Putting a decimal into it
        /// needs an explicit cast, which drops the fraction (2.7m becomes 2) and throws
        /// OverflowException outside the int range.
        /// </summary>
        public Nullable<int> lngCumQty { get; set; }
        public Nullable<decimal> curCumAmount { get; set; }
        public Nullable<decimal> curCumTransAvg { get; set; }
        public Nullable<decimal> curCostOfGoods { get; set; }
        public Nullable<decimal> curReceiptQty { get; set; }
        public Nullable<decimal> curReturnQty { get; set; }
        public Nullable<decimal> curClearedQty { get; set; }
        public Nullable<decimal> curPendingQty { get; set; }
        public Nullable<System.DateTime> datDeliveryDate { get; set; }
        public string strVerNo { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strToWhCode { get; set; }
        /// <summary>
        /// fIsAllocation is byte?, not bool?, and nothing here limits it to 0 or 1. A test such as
        /// fIsAllocation == 1 is false both for null and for 2, while fIsAllocation != 0 is true
        /// for null.
        /// </summary>
        public Nullable<byte> fIsAllocation { get; set; }
        public Nullable<System.DateTime> datExpDate { get; set; }
        public Nullable<int> IntActualSrlNo { get; set; }
    }
}
