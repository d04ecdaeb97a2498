/*
 * Pairs an int period and a long year with two nullable byte flags and user, date and version
 * fields.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblPLClosePeriod
    {
        public int intPeriod { get; set; }
        public long intYearNo { get; set; }
        public string strUserId { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        public Nullable<byte> fIsClosed { get; set; }
        public Nullable<byte> fisLocked { get; set; }
    }
}
