/*
 * Holds the text format for one level of a layout: indent, skipped lines, font name, size and
 * colour. The bold, italic, underline and strikethrough flags are Int64?, so they accept any
 * 64-bit value, not only 0 and 1.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblNlLayoutLevel
    {
        public string strLayoutID { get; set; } 
        public string strLayoutCode { get; set; } 
        public Int64 numLevelNo { get; set; } 
        public Int64? intIndentbyChr { get; set; } 
        public Int64? intSkipbyLines { get; set; } 
        public string strFontName { get; set; } 
        public double? dblFontSize { get; set; } 
        public Int64? fIsFontBold { get; set; } 
        public Int64? fIsFontItalic { get; set; } 
        public Int64? dblFontColor { get; set; } 
        public Int64? fIsFontUnderLine { get; set; } 
        public Int64? fIsFontStrikeThru { get; set; }    
    }
}
