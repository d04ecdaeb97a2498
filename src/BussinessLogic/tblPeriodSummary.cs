using System;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Holds nullable decimal amounts and budgets against five string codes, a group code, an int
    /// period and a long year, as plain settable properties.
    /// </summary>
    public class tblPeriodSummary
    {
        public string strNlAccCode { get; set; }
        public string strAnalCode { get; set; }
        public string strAnal1Code { get; set; }
        public string strAnal2Code { get; set; }
        public string strAnal3Code { get; set; }
        public int intPeriod { get; set; }
        public long intYearNo { get; set; }
        public string strGroupCode { get; set; }
        public Nullable<decimal> curCr { get; set; }
        public Nullable<decimal> curDr { get; set; }
        /// <summary>
        /// curNetAmount is stored, not derived: with curDr 100 and curCr 40, it stays null until
        /// assigned.
        /// </summary>
        public Nullable<decimal> curNetAmount { get; set; }
        public Nullable<decimal> curCrBudget { get; set; }
        public Nullable<decimal> curDrBudget { get; set; }
        public string strUserId { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
