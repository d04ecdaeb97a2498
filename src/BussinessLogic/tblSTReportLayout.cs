/*
 * Holds one report layout's names, margins, sort, filter, grouping, row height and display flags,
 * with no logic. Its properties mirror tblSOReportLayout's, except that lngReportLayoutID here is
 * nullable.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblSTReportLayout
    {
        /// <summary>
        /// Nullable, so a layout can exist here with no ID. tblSTReportColumn and tblSTReportFilter
        /// use a plain long lngReportLayOutID, which cannot hold null.
        /// </summary>
        public Nullable<long> lngReportLayoutID
        {
            get;
            set;
        }

        public string strUserReportName
        {
            get;
            set;
        }

        public string strFormName
        {
            get;
            set;
        }

        /// <summary>
        /// The four margins are nullable doubles, and nothing here keeps them non-negative.
        /// </summary>
        public Nullable<double> dblTopMargin
        {
            get;
            set;
        }

        public Nullable<double> dblLeftMargin
        {
            get;
            set;
        }

        public Nullable<double> dblRightMargin
        {
            get;
            set;
        }

        public Nullable<double> dblBottomMargin
        {
            get;
            set;
        }

        public Nullable<int> intSortCol
        {
            get;
            set;
        }

        public string strFilter
        {
            get;
            set;
        }

        public string strGroupOnValue
        {
            get;
            set;
        }

        public Nullable<long> lngRowHeight
        {
            get;
            set;
        }

        /// <summary>
        /// fIsSkipZeroRec, intColumnsFreezed and fIsFreezeColShaded are nullable ints, while the
        /// later flags are nullable bytes.
        /// </summary>
        public Nullable<int> fIsSkipZeroRec
        {
            get;
            set;
        }

        public Nullable<int> intColumnsFreezed
        {
            get;
            set;
        }

        public Nullable<int> fIsFreezeColShaded
        {
            get;
            set;
        }

        public Nullable<byte> fIsBlankIfZero
        {
            get;
            set;
        }

        public Nullable<byte> fIsDefault
        {
            get;
            set;
        }

        public Nullable<byte> fIsHorizontalLines
        {
            get;
            set;
        }

        public Nullable<byte> fIsReqThousandSep
        {
            get;
            set;
        }

        public Nullable<byte> fIsVerticalLines
        {
            get;
            set;
        }
    }
}
