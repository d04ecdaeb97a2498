/*
 * Holds one column's width and hidden value together with a long layout ID and an int column
 * number.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblPLReportColumn
    {
        public long lngReportLayOutID { get; set; }
        public int intColNum { get; set; }
        public long lngColWidth { get; set; }
        public Nullable<byte> fIsHidden { get; set; }
    }
}
