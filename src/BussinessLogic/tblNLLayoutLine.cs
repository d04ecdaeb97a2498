/*
 * Describes one line of a layout: its number, type text, level, an optional source line number,
 * text, footnote id and account type. strFootNoteID has the same name as the footnote id in
 * tblNlLayoutNote.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblNlLayoutLine
    {
        public string strLayoutID { get; set; } 
        public string strLayoutCode { get; set; } 
        public Int64 intLineID { get; set; } 
        public Int64? numLineNo { get; set; } 
        public string strType { get; set; } 
        public Int64? numLevel { get; set; } 
        public Int64? intSourceLineNo { get; set; } 
        public string strText { get; set; } 
        public string strFootNoteID { get; set; } 
        public string strAccountType { get; set; } 
        public byte? fIsSubListItem { get; set; }
    }
}
