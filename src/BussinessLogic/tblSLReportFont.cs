/*
 * Keeps font settings for a report layout id and a type string. The font name is text, colours are
 * nullable longs, size is a nullable double, and bold and italic are nullable bytes.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblSLReportFont
    {
        public long lngReportLayoutID { get; set; }
        public string strType { get; set; }
        public string strFont { get; set; }
        /// <summary>
        /// Both colours are plain long values, and the class applies no format or range to them.
        /// </summary>
        public Nullable<long> lngFontColor { get; set; }
        public Nullable<long> lngBackColor { get; set; }
        public Nullable<double> dblFontSize { get; set; }
        public Nullable<byte> fIsFontBold { get; set; }
        public Nullable<byte> fIsFontItalic { get; set; }
    }
}
