/*
 * Holds page and grid settings for one saved report: double? margins, sort column, row height,
 * frozen columns and display flags, where the flags mix int? and byte?. lngReportLayoutID shares
 * its name, apart from letter case in two of them, with the layout id in tblNLReportColumn,
 * tblNLReportFilter and tblNLReportFont.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblNLReportLayout
    { 
        public Int64 lngReportLayoutID { get; set; } 
        public string strUserReportName { get; set; } 
        public string strFormName { get; set; } 
        public double? dblTopMargin { get; set; } 
        public double? dblLeftMargin { get; set; } 
        public double? dblRightMargin { get; set; } 
        public double? dblBottomMargin { get; set; } 
        public int? intSortCol { get; set; } 
        public Int64? lngRowHeight { get; set; } 
        public int? fIsSkipZeroRec { get; set; } 
        public int? intColumnsFreezed { get; set; } 
        public int? fIsFreezeColShaded { get; set; } 
        public byte? fIsBlankIfZero { get; set; } 
        public byte? fIsDefault { get; set; } 
        public byte? fIsHorizontalLines { get; set; } 
        public byte? fIsReqThousandSep { get; set; } 
        public byte? fIsVerticalLines { get; set; } 
    }
}
