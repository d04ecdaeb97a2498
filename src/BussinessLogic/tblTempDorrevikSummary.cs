/*
 * Holds one summary row as three string codes followed by Nullable quantities, dates and audit
 * fields, with no computed members. curPhysicalQty and curFreeQty are stored like the others, so
 * nothing in this class keeps them in step with the issued, received or adjusted quantities. Every
 * value-type member is Nullable, so an unset field reads null rather than 0.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public partial class tblTempDorrevikSummary
    {
        public string strDorrevikCode { get; set; }
        public string strWhCode { get; set; }
        public string strBinCode { get; set; }
        /// <summary>
        /// Adding these with + uses lifted arithmetic. For example, curOpenDorrevik +
        /// curQtyReceived with 10 and null gives null rather than 10, so a caller that wants 10
        /// must apply GetValueOrDefault() or ?? to each operand first.
        /// </summary>
        public Nullable<decimal> curOpenDorrevik { get; set; }
        public Nullable<decimal> curQtyIssued { get; set; }
        public Nullable<decimal> curQtyReceived { get; set; }
        public Nullable<decimal> curQtyAdjusted { get; set; }
        public Nullable<decimal> curAllocQty { get; set; }
        public Nullable<decimal> curRtReceiptQty { get; set; }
        public Nullable<decimal> curRtIssueQty { get; set; }
        public Nullable<decimal> curQtyOnOrder { get; set; }
        public Nullable<decimal> curPhysicalQty { get; set; }
        public Nullable<decimal> curFreeQty { get; set; }
        public Nullable<decimal> curMinDorrevikQty { get; set; }
        public Nullable<decimal> curMaxDorrevikQty { get; set; }
        public Nullable<decimal> curStdWeeklyUsage { get; set; }
        public Nullable<decimal> curPeriodDemand { get; set; }
        public Nullable<decimal> curTotalDemand { get; set; }
        /// <summary>
        /// Each Ob-prefixed member stands beside an unprefixed one of similar name, such as
        /// curAllocQty and curObAllocQty. Each is an independent stored value, and neither is
        /// derived from the other here.
        /// </summary>
        public Nullable<decimal> curObAllocQty { get; set; }
        public Nullable<decimal> curObQtyOnOrder { get; set; }
        public Nullable<decimal> curObPeriodDemand { get; set; }
        public Nullable<decimal> curObTotalDemand { get; set; }
        /// <summary>
        /// Seven members carry a DelSum suffix beside a same-named member without it, from
        /// curQtyIssued through curQtyOnOrder. The class stores both and computes neither from the
        /// other.
        /// </summary>
        public Nullable<decimal> curQtyIssuedDelSum { get; set; }
        public Nullable<decimal> curQtyReceivedDelSum { get; set; }
        public Nullable<decimal> curQtyAdjustedDelSum { get; set; }
        public Nullable<decimal> curAllocQtyDelSum { get; set; }
        public Nullable<decimal> curRtReceiptQtyDelSum { get; set; }
        public Nullable<decimal> curRtIssueQtyDelSum { get; set; }
        public Nullable<decimal> curQtyOnOrderDelSum { get; set; }
        public Nullable<System.DateTime> datLastIssueDate { get; set; }
        public Nullable<System.DateTime> datLastMoveDate { get; set; }
        public Nullable<decimal> curLastDorrevikTakeQty { get; set; }
        public Nullable<decimal> curLastDorrevikTakeAdj { get; set; }
        public Nullable<System.DateTime> datLastDorrevikTakeDate { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public Nullable<decimal> curYearDemand { get; set; }
        public Nullable<decimal> curPrYearDemand { get; set; }
        public Nullable<decimal> curObYearDemand { get; set; }
        public Nullable<decimal> curObPrYearDemand { get; set; }
        public Nullable<decimal> curManualAdjustQty { get; set; }
    }
}
