/*
 * Holds one layout record: margins as nullable doubles, sort, filter and grouping settings, row
 * height and several display values, identified by a non-nullable long lngReportLayoutID.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblPLReportLayout
    {
        /// <summary>
        /// The same long ID appears in tblPLReportColumn, tblPLReportFilter and tblPLReportFont.
        /// The column class spells it lngReportLayOutID, and C# names are case-sensitive, so code
        /// that matches properties by exact name will not pair it with this one.
        /// </summary>
        public long lngReportLayoutID { get; set; }
        public string strUserReportName { get; set; }
        public string strFormName { get; set; }
        public Nullable<double> dblTopMargin { get; set; }
        public Nullable<double> dblLeftMargin { get; set; }
        public Nullable<double> dblRightMargin { get; set; }
        public Nullable<double> dblBottomMargin { get; set; }
        public Nullable<int> intSortCol { get; set; }
        public string strFilter { get; set; }
        public string strGroupOnValue { get; set; }
        public Nullable<long> lngRowHeight { get; set; }
        public Nullable<int> fIsSkipZeroRec { get; set; }
        public Nullable<int> intColumnsFreezed { get; set; }
        public Nullable<int> fIsFreezeColShaded { get; set; }
        public Nullable<byte> fIsBlankIfZero { get; set; }
        public Nullable<byte> fIsDefault { get; set; }
        public Nullable<byte> fIsHorizontalLines { get; set; }
        public Nullable<byte> fIsReqThousandSep { get; set; }
        public Nullable<byte> fIsVerticalLines { get; set; }
    }
}
