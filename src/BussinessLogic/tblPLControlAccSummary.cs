/*
 * Stores four nullable decimal amounts against a module code, period and year, with nothing
 * derived between them.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblPLControlAccSummary
    {
        public string strSLModuleCode { get; set; }
        /// <summary>
        /// A float period is exact for whole numbers such as 12, but converting to int truncates,
        /// so 3.7f becomes 3.
        /// </summary>
        public float sngPeriod { get; set; }
        public int intYearNo { get; set; }
        public Nullable<decimal> curInvSummAmount { get; set; }
        public Nullable<decimal> curPaytSummAmount { get; set; }
        public Nullable<decimal> curVatSummAmount { get; set; }
        public Nullable<decimal> curSetlDiscSummAmount { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
