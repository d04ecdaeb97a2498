/*
 * Holds stock figures for one code, warehouse and bin as auto-properties, with no logic to derive
 * one figure from another. The quantities are Nullable<decimal> except curManualAdjustQty, which
 * is a plain decimal.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblDorrevikSummary
    {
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

        public string strBinCode
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a sum over these fields turns null when any operand is null:
        /// curOpenDorrevik 100 plus curQtyReceived null gives null, not 100. Use
        /// GetValueOrDefault() where a missing figure should count as zero.
        /// </summary>
        public Nullable<decimal> curOpenDorrevik
        {
            get;
            set;
        }

        public Nullable<decimal> curQtyIssued
        {
            get;
            set;
        }

        public Nullable<decimal> curQtyReceived
        {
            get;
            set;
        }

        public Nullable<decimal> curQtyAdjusted
        {
            get;
            set;
        }

        public Nullable<decimal> curAllocQty
        {
            get;
            set;
        }

        public Nullable<decimal> curRtReceiptQty
        {
            get;
            set;
        }

        public Nullable<decimal> curRtIssueQty
        {
            get;
            set;
        }

        public Nullable<decimal> curQtyOnOrder
        {
            get;
            set;
        }

        public Nullable<decimal> curPhysicalQty
        {
            get;
            set;
        }

        public Nullable<decimal> curFreeQty
        {
            get;
            set;
        }

        public Nullable<decimal> curMinDorrevikQty
        {
            get;
            set;
        }

        public Nullable<decimal> curMaxDorrevikQty
        {
            get;
            set;
        }

        public Nullable<decimal> curStdWeeklyUsage
        {
            get;
            set;
        }

        public Nullable<decimal> curPeriodDemand
        {
            get;
            set;
        }

        public Nullable<decimal> curTotalDemand
        {
            get;
            set;
        }

        /// <summary>
        /// The six curOb fields pair by name with curAllocQty, curQtyOnOrder, curPeriodDemand,
        /// curTotalDemand, curYearDemand and curPrYearDemand; nothing here keeps the pairs in step.
        /// </summary>
        public Nullable<decimal> curObAllocQty
        {
            get;
            set;
        }

        public Nullable<decimal> curObQtyOnOrder
        {
            get;
            set;
        }

        public Nullable<decimal> curObPeriodDemand
        {
            get;
            set;
        }

        public Nullable<decimal> curObTotalDemand
        {
            get;
            set;
        }

        /// <summary>
        /// The seven DelSum fields pair by name with curQtyIssued through curQtyOnOrder above; each
        /// is a separate value, and setting one leaves its partner unchanged.
        /// </summary>
        public Nullable<decimal> curQtyIssuedDelSum
        {
            get;
            set;
        }

        public Nullable<decimal> curQtyReceivedDelSum
        {
            get;
            set;
        }

        public Nullable<decimal> curQtyAdjustedDelSum
        {
            get;
            set;
        }

        public Nullable<decimal> curAllocQtyDelSum
        {
            get;
            set;
        }

        public Nullable<decimal> curRtReceiptQtyDelSum
        {
            get;
            set;
        }

        public Nullable<decimal> curRtIssueQtyDelSum
        {
            get;
            set;
        }

        public Nullable<decimal> curQtyOnOrderDelSum
        {
            get;
            set;
        }

        /// <summary>
        /// These dates share names with datLastIssueDate and datLastMoveDate on tblStockMst, but
        /// this row is per warehouse and bin, and nothing links the two.
        /// </summary>
        public Nullable<System.DateTime> datLastIssueDate
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datLastMoveDate
        {
            get;
            set;
        }

        public Nullable<decimal> curLastDorrevikTakeQty
        {
            get;
            set;
        }

        public Nullable<decimal> curLastDorrevikTakeAdj
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datLastDorrevikTakeDate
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

        public Nullable<decimal> curYearDemand
        {
            get;
            set;
        }

        public Nullable<decimal> curPrYearDemand
        {
            get;
            set;
        }

        public Nullable<decimal> curObYearDemand
        {
            get;
            set;
        }

        public Nullable<decimal> curObPrYearDemand
        {
            get;
            set;
        }

        /// <summary>
        /// Plain decimal, so it reads 0 on a new instance and can never be null, unlike every other
        /// quantity in this class.
        /// </summary>
        public decimal curManualAdjustQty
        {
            get;
            set;
        }


    }
}
