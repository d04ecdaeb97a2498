/*
 * Plain record of debit and credit totals for one account code and year, with audit fields. The
 * year is a non-nullable long.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblAccountSummary
    {
        public string strNlAccCode { get; set; }

        public long intYearNo { get; set; }

        public decimal? curYTDDr { get; set; }

        public decimal? curYTDCr { get; set; }

        public string strUSerId { get; set; }

        public DateTime? datModifiedOn { get; set; }

        public string strVerNO { get; set; }
    }
}
