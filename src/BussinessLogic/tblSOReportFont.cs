/*
 * Holds one font setting for a report layout. Its eight properties have the same names and types
 * as tblSTReportFont's, so values copy across field by field.
 */
namespace ZalmeNia.BussinessLogic
{
    public class tblSOReportFont
    {
        public System.Nullable<long> lngReportLayoutID
        {
            get;
            set;
        }

        public string strType
        {
            get;
            set;
        }

        public string strFont
        {
            get;
            set;
        }

        /// <summary>
        /// Colors are nullable longs and bold and italic are nullable bytes; nothing here limits
        /// their range.
        /// </summary>
        public System.Nullable<long> lngFontColor
        {
            get;
            set;
        }

        public System.Nullable<long> lngBackColor
        {
            get;
            set;
        }

        public System.Nullable<double> dblFontSize
        {
            get;
            set;
        }

        public System.Nullable<byte> fIsFontBold
        {
            get;
            set;
        }

        public System.Nullable<byte> fIsFontItalic
        {
            get;
            set;
        }

    }
}
