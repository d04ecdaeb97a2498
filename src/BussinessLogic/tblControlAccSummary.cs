namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblControlAccSummary
    {
        public string strSLModuleCode { get; set; }
        /// <summary>
        /// sngPeriod is a float, unlike the int intPeriod on tblBudgetDetail, so matching periods
        /// across the two needs an explicit cast.
        /// </summary>
        public float sngPeriod { get; set; }
        public long intYearNo { get; set; }
        public Nullable<decimal> curInvSummAmount { get; set; }
        public Nullable<decimal> curPaytSummAmount { get; set; }
        public Nullable<decimal> curVatSummAmount { get; set; }
        public Nullable<decimal> curSetlDiscSummAmount { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
