/*
 * Holds one font setting for a layout: a nullable key, colors, size, and bold and italic bytes.
 * Its shape matches tblSOReportFont property for property.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblSTReportFont
    {
        public Nullable<long> lngReportLayoutID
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

        public Nullable<long> lngFontColor
        {
            get;
            set;
        }

        public Nullable<long> lngBackColor
        {
            get;
            set;
        }

        public Nullable<double> dblFontSize
        {
            get;
            set;
        }

        /// <summary>
        /// Bold and italic are nullable bytes, not bools, so null, 0 and every other byte value are
        /// all possible.
        /// </summary>
        public Nullable<byte> fIsFontBold
        {
            get;
            set;
        }

        public Nullable<byte> fIsFontItalic
        {
            get;
            set;
        }
    }
}
