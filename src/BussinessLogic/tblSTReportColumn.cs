/*
 * Holds one column's width and hidden flag, keyed by layout ID and column number.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblSTReportColumn
    {

        /// <summary>
        /// Spelled lngReportLayOutID with a capital O, which differs from lngReportLayoutID in any
        /// case-sensitive name match.
        /// </summary>
        public long lngReportLayOutID
        {
            get;
            set;
        }

        public int intColNum
        {
            get;
            set;
        }

        public long lngColWidth
        {
            get;
            set;
        }

        public Nullable<byte> fIsHidden
        {
            get;
            set;
        }

    }
}
