/*
 * Holds quantity figures for an order line as nullable decimals, beside text members for order
 * number, stock code, warehouse and supplier, plus audit fields.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblPOSummary
    {
        /// <summary>
        /// Despite the cur prefix, the order number is a string.
        /// </summary>
        public string curPoNo { get; set; }
        public string strstkCode { get; set; }
        public string strWhCode { get; set; }
        public Nullable<decimal> curPOQty { get; set; }
        public Nullable<decimal> curReceiptQty { get; set; }
        public Nullable<decimal> curReturnQty { get; set; }
        public Nullable<decimal> curAdjustQty { get; set; }
        /// <summary>
        /// The pending quantity is stored, not computed, so it only agrees with the order, receipt,
        /// return and adjust quantities if the writer keeps it so.
        /// </summary>
        public Nullable<decimal> curPendingQty { get; set; }
        public string strSuppCode { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
    }
}
