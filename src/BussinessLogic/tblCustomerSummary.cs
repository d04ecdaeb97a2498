/*
 * Holds one customer's turnover for one year: a code, a non-nullable int year that reads 0 until
 * set, and nullable turnover and curFCTurnOver amounts.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblCustomerSummary
    {
        public string strCustCode { get; set; }
        public int intYearNo { get; set; }
        public Nullable<decimal> curTurnOver { get; set; }
        public Nullable<decimal> curFCTurnOver { get; set; }
    }
}
