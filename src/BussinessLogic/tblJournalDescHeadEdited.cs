/*
 * Repeats the tblJournalDescHead shape with a long Id added, but stores period and module id as
 * short? and year as int?. Moving values from the wider header type needs explicit casts, and an
 * unchecked cast wraps: a module id of 40000 becomes -25536 as a short.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblJournalDescHeadEdited
    {
        public long Id { get; set; } 
        public decimal curNlJrnlNo { get; set; } 
        public string strNlJrnlDesc { get; set; } 
        public DateTime? datTranDate { get; set; } 
        public DateTime? datMEndDate { get; set; } 
        public short? intTranPeriod { get; set; } 
        public int? intTranYear { get; set; } 
        public string strTranFrom { get; set; } 
        public string strTranType { get; set; } 
        public decimal? curSlJrnlNo { get; set; } 
        public short? intModuleId { get; set; } 
        public decimal? curSpareField { get; set; } 
        public string strSpareText { get; set; } 
        public byte? intRecSource { get; set; } 
        public string strConvMethod { get; set; } 
        public string strUserId { get; set; } 
        public DateTime? datModifiedOn { get; set; } 
        public string strVerNo { get; set; } 
        public byte? fIsSpareField { get; set; } 
    }
}
