/*
 * Records a template code with a posting period and year, plus user, modification date and version
 * text.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblPostedTemplate
    {
        public string strTemplCode { get; set; }
        /// <summary>
        /// The period (int) and year (long) are value types, so a new instance has 0 in both rather
        /// than null.
        /// </summary>
        public int intPostPeriod { get; set; }
        public long intPostYear { get; set; }
        public string strUserId { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
