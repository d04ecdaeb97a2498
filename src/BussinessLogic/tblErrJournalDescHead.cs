/*
 * Holds one header row as plain properties with no behaviour; every member except the decimal
 * curNlJrnlNo is nullable or a reference type, so only that number always has a value, 0 by
 * default.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblErrJournalDescHead
    {
        public decimal curNlJrnlNo { get; set; }
        public string strNlJrnlDesc { get; set; }
        public Nullable<System.DateTime> datTranDate { get; set; }
        public Nullable<System.DateTime> datMEndDate { get; set; }
        public Nullable<int> intTranPeriod { get; set; }
        public Nullable<long> intTranYear { get; set; }
        public string strTranFrom { get; set; }
        public string strTranType { get; set; }
        /// <summary>
        /// Nullable, unlike the non-nullable curSLJrnlNo members of other classes here, and spelled
        /// with a lower-case l, so name-based mapping will not match them and assignment needs
        /// .Value or GetValueOrDefault().
        /// </summary>
        public Nullable<decimal> curSlJrnlNo { get; set; }
        public Nullable<int> intModuleId { get; set; }
        public Nullable<decimal> curSpareField { get; set; }
        public string strSpareText { get; set; }
        public Nullable<byte> intRecSource { get; set; }
        public string strConvMethod { get; set; }
        public string strUserId { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        public Nullable<byte> fIsSpareField { get; set; }
        public string strComments { get; set; }
    }
}
