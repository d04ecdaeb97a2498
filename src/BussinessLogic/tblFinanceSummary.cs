/*
 * Holds one summary row as four code and description pairs plus six decimal? columns, all plain
 * properties with no totals; lngCntId is the only non-nullable member and reads 0 until set.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblFinanceSummary
    {
        public long lngCntId { get; set; }
        public string strCode1 { get; set; }
        public string strDesc1 { get; set; }
        public string strCode2 { get; set; }
        public string strDesc2 { get; set; }
        public string strCode3 { get; set; }
        public string strDesc3 { get; set; }
        public string strCode4 { get; set; }
        public string strDesc4 { get; set; }
        /// <summary>
        /// curCol1 to curCol6 are separate nullable properties, so adding them with + gives null if
        /// any one is null; GetValueOrDefault() on each treats a missing value as 0.
        /// </summary>
        public Nullable<decimal> curCol1 { get; set; }
        public Nullable<decimal> curCol2 { get; set; }
        public Nullable<decimal> curCol3 { get; set; }
        public Nullable<decimal> curCol4 { get; set; }
        public Nullable<decimal> curCol5 { get; set; }
        public Nullable<decimal> curCol6 { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
