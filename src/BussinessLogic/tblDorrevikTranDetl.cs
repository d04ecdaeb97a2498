/*
 * Carries one movement line's values as auto-properties and computes nothing: curTransValue, the
 * running totals and the pending quantity hold whatever the caller sets.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    /// <summary>
    /// One line of a stock movement. It shares curMoveNo with a tblDorrevikTranHd header and also
    /// carries its own intMoveSrlNo and intMasterMoveSlNo.
    /// </summary>
    public class tblDorrevikTranDetl
    {
        /// <summary>
        /// Non-nullable decimal that starts at 0. tblStockOption keeps a nullable curMoveNo, so
        /// taking a number from there needs .Value, which throws InvalidOperationException when it
        /// is null.
        /// </summary>
        public decimal curMoveNo
        {
            get;
            set;
        }

        /// <summary>
        /// The three numbering fields differ in type: intMoveSrlNo is int, intMasterMoveSlNo is
        /// long and IntActualSrlNo is Nullable&lt;decimal&gt;, so copying between them needs
        /// explicit conversions.
        /// </summary>
        public int intMoveSrlNo
        {
            get;
            set;
        }

        public long intMasterMoveSlNo
        {
            get;
            set;
        }

        public string strSourceDocRef
        {
            get;
            set;
        }

        public string strDorrevikCode
        {
            get;
            set;
        }

        public string strWhCode
        {
            get;
            set;
        }

        public string strBatchRef
        {
            get;
            set;
        }

        public string strNarration
        {
            get;
            set;
        }

        public Nullable<decimal> curMoveQty
        {
            get;
            set;
        }

        public Nullable<decimal> curAllocQty
        {
            get;
            set;
        }

        public Nullable<decimal> curUnitPrice
        {
            get;
            set;
        }

        public Nullable<decimal> curTransValue
        {
            get;
            set;
        }

        /// <summary>
        /// lngCumQty is a long while curMoveQty is a decimal, so adding a move quantity into it
        /// needs an explicit cast that truncates toward zero: 2.5 becomes 2.
        /// </summary>
        public Nullable<long> lngCumQty
        {
            get;
            set;
        }

        public Nullable<decimal> curCumAmount
        {
            get;
            set;
        }

        public Nullable<decimal> curCumTransAvg
        {
            get;
            set;
        }

        public Nullable<decimal> curCostOfGoods
        {
            get;
            set;
        }

        public Nullable<decimal> curReceiptQty
        {
            get;
            set;
        }

        public Nullable<decimal> curReturnQty
        {
            get;
            set;
        }

        public Nullable<decimal> curClearedQty
        {
            get;
            set;
        }

        public Nullable<decimal> curPendingQty
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datDeliveryDate
        {
            get;
            set;
        }

        public string strVerNo
        {
            get;
            set;
        }

        public string strUserID
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datModifiedOn
        {
            get;
            set;
        }

        /// <summary>
        /// A second warehouse code beside strWhCode; nothing here requires the two to differ or
        /// either to be set.
        /// </summary>
        public string strToWhCode
        {
            get;
            set;
        }

        /// <summary>
        /// A nullable byte, not a bool, so null and any value from 0 to 255 fit.
        /// </summary>
        public Nullable<byte> fIsAllocation
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datExpDate
        {
            get;
            set;
        }

        public Nullable<decimal> IntActualSrlNo
        {
            get;
            set;
        }
    }
}
