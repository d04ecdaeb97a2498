/*
 * Records whether one period of one year is closed. intPeriod and intYearNo are non-nullable and
 * read 0 when unset.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblNLClosePeriod
    { 
        public int intPeriod { get; set; } 
        public Int64 intYearNo { get; set; } 
        public string strUserId { get; set; } 
        public DateTime? datModifiedOn { get; set; } 
        public string strVerNo { get; set; } 
        public byte? fIsClosed { get; set; } 
    }
}
