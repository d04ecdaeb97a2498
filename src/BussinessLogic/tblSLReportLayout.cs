/*
 * Describes one saved report layout. It has a non-nullable long id, a user report name, form name,
 * four margins, sort column, filter and grouping text, row height, frozen column count and display
 * flags. The id is spelled lngReportLayoutID here, while the column and filter classes use
 * lngReportLayOutID, so C# joins between them must name each spelling exactly. The font class
 * shares this spelling.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblSLReportLayout
    {
        public long lngReportLayoutID { get; set; }
        public string strUserReportName { get; set; }
        public string strFormName { get; set; }
        /// <summary>
        /// The four margins are Nullable&lt;double&gt;, and no unit is defined in this class.
        /// </summary>
        public Nullable<double> dblTopMargin { get; set; }
        public Nullable<double> dblLeftMargin { get; set; }
        public Nullable<double> dblRightMargin { get; set; }
        public Nullable<double> dblBottomMargin { get; set; }
        public Nullable<int> intSortCol { get; set; }
        public string strFilter { get; set; }
        public string strGroupOnValue { get; set; }
        public Nullable<long> lngRowHeight { get; set; }
        /// <summary>
        /// fIsSkipZeroRec and fIsFreezeColShaded are Nullable&lt;int&gt;, while the later
        /// f-prefixed flags are Nullable&lt;byte&gt;.
        /// </summary>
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
