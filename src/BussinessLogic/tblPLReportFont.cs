/*
 * Holds one font entry under a long layout ID and a type string: a font name, foreground and
 * background colors as nullable longs, a nullable double size, and nullable byte bold and italic
 * values.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblPLReportFont
    {
        public long lngReportLayoutID { get; set; }
        public string strType { get; set; }
        public string strFont { get; set; }
        public Nullable<long> lngFontColor { get; set; }
        public Nullable<long> lngBackColor { get; set; }
        public Nullable<double> dblFontSize { get; set; }
        public Nullable<byte> fIsFontBold { get; set; }
        public Nullable<byte> fIsFontItalic { get; set; }
    }
}
