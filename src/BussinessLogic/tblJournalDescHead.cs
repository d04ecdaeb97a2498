/*
 * Holds one journal description header as auto-properties. Only curNlJrnlNo is non-nullable, and
 * it reads 0m until set. Period, year and module id are int?, Int64? and int?, which are wider
 * than the matching fields of tblJournalDescHeadEdited.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblJournalDescHead
    {
        public decimal curNlJrnlNo { get; set; }
        public string strNlJrnlDesc { get; set; }
        public DateTime? datTranDate { get; set; }
        public DateTime? datMEndDate { get; set; }
        public int? intTranPeriod { get; set; }
        public Int64? intTranYear { get; set; }
        public string strTranFrom { get; set; }
        public string strTranType { get; set; }
        public decimal? curSlJrnlNo { get; set; }
        public int? intModuleId { get; set; }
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
