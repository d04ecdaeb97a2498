/*
 * Holds one summary row with invoice and VAT amounts as nullable decimals against a VAT code,
 * rate, period, year and customer code.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblPLVatSumm
    {
        public string strVATCode { get; set; }
        /// <summary>
        /// sngVATRate, sngPeriod and intYearNo are non-nullable, so an unset row reads 0 for each
        /// rather than null.
        /// </summary>
        public float sngVATRate { get; set; }
        public float sngPeriod { get; set; }
        public int intYearNo { get; set; }
        public string strCustCode { get; set; }
        public Nullable<decimal> curInvSummAmount { get; set; }
        public Nullable<decimal> curVATSummAmount { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
