/*
 * Holds VAT totals for a company over a period range as plain properties with no computation, so
 * NetVat and TotVatDue hold whatever the caller assigns.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public partial class tblVATCalculate
    {
        public int VATCalId { get; set; }
        public Nullable<int> CompanyID { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// Periods are strings, so sorting or comparing them compares text, not dates.
        /// </summary>
        public string StartPeriod { get; set; }
        public string EndPeriod { get; set; }
        public Nullable<decimal> SalesVATAmt { get; set; }
        public Nullable<decimal> ECQue { get; set; }
        public Nullable<decimal> TotVatDue { get; set; }
        public Nullable<decimal> ReclaimPur { get; set; }
        public Nullable<decimal> NetVat { get; set; }
        /// <summary>
        /// The value fields are int? while the VAT amounts are decimal?, so a fractional value must
        /// be rounded before it is assigned.
        /// </summary>
        public Nullable<int> SalesVal { get; set; }
        public Nullable<int> PurchaseVal { get; set; }
        public Nullable<int> EcSalesVal { get; set; }
        public Nullable<int> EcPurchaseVal { get; set; }
        public Nullable<System.DateTime> DateOfReconsile { get; set; }
    }
}
