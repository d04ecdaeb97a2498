/*
 * Holds the width and hidden state of one column, identified by lngReportLayOutID and intColNum.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblNLReportColumn
    { 
        public Int64 lngReportLayOutID { get; set; } 
        public int intColNum { get; set; } 
        public Int64 lngColWidth { get; set; } 
        public byte? fIsHidden { get; set; } 
    }
}
