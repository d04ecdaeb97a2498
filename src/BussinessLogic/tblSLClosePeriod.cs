/*
 * Records a period and year with a nullable byte closed flag, plus user, date and version text.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblSLClosePeriod
    {
        public int intPeriod { get; set; }
        public long intYearNo { get; set; }
        public string strUserId { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        /// <summary>
        /// This is spelled fisClosed here but fIsClosed in tblSOClosePeriod. C# property names are
        /// case-sensitive, so shared code must use each spelling.
        /// </summary>
        public Nullable<byte> fisClosed { get; set; }
    }
}
