/*
 * Same shape as tblSLReportColumn: a layout id, column number, column width and a nullable byte
 * hidden flag.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblSOReportColumn
    {
        /// <summary>
        /// The id, column number and width are value types, so they start at 0 on a new instance.
        /// </summary>
        public long lngReportLayOutID { get; set; }
        public int intColNum { get; set; }
        public long lngColWidth { get; set; }
        public Nullable<byte> fIsHidden { get; set; }
    }
}
