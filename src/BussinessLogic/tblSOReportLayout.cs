/*
 * Holds one report layout's name, form, margins, sort column, filter and grouping strings, row
 * height and display flags, with no logic. It has the same nineteen properties as
 * tblSTReportLayout, except that lngReportLayoutID here is a plain long.
 */
namespace ZalmeNia.BussinessLogic
{
    public class tblSOReportLayout
    {
        /// <summary>
        /// Non-nullable, so it starts at 0. Copying tblSTReportLayout's Nullable&lt;long&gt; key
        /// into it needs .Value or a default, and .Value throws InvalidOperationException on null.
        /// </summary>
        public long lngReportLayoutID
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

        public System.Nullable<double> dblTopMargin
        {
            get;
            set;
        }

        public System.Nullable<double> dblLeftMargin
        {
            get;
            set;
        }

        public System.Nullable<double> dblRightMargin
        {
            get;
            set;
        }

        public System.Nullable<double> dblBottomMargin
        {
            get;
            set;
        }

        public System.Nullable<int> intSortCol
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

        public System.Nullable<long> lngRowHeight
        {
            get;
            set;
        }

        /// <summary>
        /// The flags are mixed: fIsSkipZeroRec and fIsFreezeColShaded are nullable ints, while the
        /// flags from fIsBlankIfZero on are nullable bytes, so assigning from one group to the
        /// other needs a cast.
        /// </summary>
        public System.Nullable<int> fIsSkipZeroRec
        {
            get;
            set;
        }

        public System.Nullable<int> intColumnsFreezed
        {
            get;
            set;
        }

        public System.Nullable<int> fIsFreezeColShaded
        {
            get;
            set;
        }

        public System.Nullable<byte> fIsBlankIfZero
        {
            get;
            set;
        }

        public System.Nullable<byte> fIsDefault
        {
            get;
            set;
        }

        public System.Nullable<byte> fIsHorizontalLines
        {
            get;
            set;
        }

        public System.Nullable<byte> fIsReqThousandSep
        {
            get;
            set;
        }

        public System.Nullable<byte> fIsVerticalLines
        {
            get;
            set;
        }

    }
}
