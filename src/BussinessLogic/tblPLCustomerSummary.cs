/*
 * Holds two nullable decimal turnover amounts against strCustCode and a non-nullable int year that
 * reads 0 when unset.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblPLCustomerSummary
    {
        public string strCustCode { get; set; }
        public int intYearNo { get; set; }
        public Nullable<decimal> curTurnOver { get; set; }
        public Nullable<decimal> curFCTurnOver { get; set; }
    }
}
