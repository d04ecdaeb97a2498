/*
 * Holds a long period number, a long year number and a nullable byte Status.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblPeriodStatu
    {
        public long intPeriodNo { get; set; }
        public long intYearNo { get; set; }
        public Nullable<byte> Status { get; set; }
    }
}
