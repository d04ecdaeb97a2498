/*
 * Holds debit and credit totals for one account and month end, split by four analysis codes, as
 * settable properties with no logic.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;


    public class tblDateSummary
    {
        public string strNLAccCode { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset instance reads DateTime.MinValue, not null.
        /// </summary>
        public System.DateTime datMonthEndDate { get; set; }
        public string strAnalCode { get; set; }
        public string strAnal1Code { get; set; }
        public string strAnal2Code { get; set; }
        public string strAnal3Code { get; set; }
        /// <summary>
        /// Year is a nullable long here, as in tblBudgetHeader, but a non-nullable long in
        /// tblControlAccSummary.
        /// </summary>
        public Nullable<long> intYearNo { get; set; }
        public Nullable<decimal> curCr { get; set; }
        public Nullable<decimal> curDr { get; set; }
        public string strUserId { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
