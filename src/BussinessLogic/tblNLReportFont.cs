/*
 * Holds font settings for one strType of a report layout: font name and size, font and back
 * colours as Int64?, and bold and italic flags as byte?.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblNLReportFont
    { 
        public Int64 lngReportLayoutID { get; set; } 
        public string strType { get; set; } 
        public string strFont { get; set; } 
        public Int64? lngFontColor { get; set; } 
        public Int64? lngBackColor { get; set; } 
        public double? dblFontSize { get; set; } 
        public byte? fIsFontBold { get; set; } 
        public byte? fIsFontItalic { get; set; } 
    }
}
