/*
 * Holds one work order as plain properties with no logic. curWorkOrderNo, curTranHeadNo and
 * datWODate are non-nullable, so an unset instance reads 0 and DateTime.MinValue rather than null.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public partial class tblWorkOrder
    {
        public decimal curWorkOrderNo       { get; set; }
        public string strWorkOrderSub       { get; set; }
        public string strMoveType           { get; set; }
        public decimal curTranHeadNo        { get; set; }
        public decimal? curProductionEntryNo    { get; set; }
        public string strSORef              { get; set; }
        public string strWODescription      { get; set; }
        public DateTime datWODate           { get; set; }
        /// <summary>
        /// This is int? here, while tblTranHeader and tblVatSumm store periods as float.
        /// </summary>
        public int? intPeriod               { get; set; }
        public long? intYearNo              { get; set; }
        public string strDorrevikCode            { get; set; }
        public decimal? curWOQty            { get; set; }
        public decimal? curProducedQty      { get; set; }
        public string strWOInstructions     { get; set; }
        public string strUserID             { get; set; }
        public DateTime? datModifiedOn      { get; set; }
    }
}
