/*
 * Holds summarised invoice and VAT amounts as plain properties. The rate, period and year are
 * non-nullable and start at 0, while both amounts can be null.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public partial class tblVatSumm
    {
        public string strVATCode            { get; set; }
        public float sngVATRate             { get; set; }
        public float sngPeriod              { get; set; }
        public long intYearNo               { get; set; }
        public string strCustCode           { get; set; }
        public decimal? curInvSummAmount    { get; set; }
        public decimal? curVATSummAmount    { get; set; }
        public string strUserID             { get; set; }
        public DateTime? datModifiedOn      { get; set; }
        public string strVerNo              { get; set; }
    }
}
