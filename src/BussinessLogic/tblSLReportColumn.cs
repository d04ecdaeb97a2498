/*
 * Stores the width and hidden state of one column number within a report layout, matching
 * tblSOReportColumn member for member.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblSLReportColumn
    {
        /// <summary>
        /// This is spelled lngReportLayOutID here, while the font and layout classes use
        /// lngReportLayoutID.
        /// </summary>
        public long lngReportLayOutID { get; set; }
        public int intColNum { get; set; }
        public long lngColWidth { get; set; }
        public Nullable<byte> fIsHidden { get; set; }
    }
}
