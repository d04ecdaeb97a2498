/*
 * Like tblSLClosePeriod, records a period, year and closed flag, but adds strModuleType as a
 * further string member.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblSOClosePeriod
    {
        public int intPeriod { get; set; }
        public long intYearNo { get; set; }
        public string strModuleType { get; set; }
        public string strUserId { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        /// <summary>
        /// This is spelled fIsClosed here, which differs in case from fisClosed in
        /// tblSLClosePeriod.
        /// </summary>
        public Nullable<byte> fIsClosed { get; set; }
    }
}
