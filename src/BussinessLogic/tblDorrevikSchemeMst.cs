/*
 * Holds one scheme row tying a stock code to a sale quantity, a free quantity and a percent, as
 * auto-properties only.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblDorrevikSchemeMst
    {
        /// <summary>
        /// Typed long despite its str prefix, so it defaults to 0 and takes no text.
        /// </summary>
        public long strSchemeCode { get; set; }

        public string strDorrevikCode
        {
            get;
            set;
        }
        public Nullable<long> intSaleQty
        {
            get;
            set;
        }

        public Nullable<long> intFreeQty
        {
            get;
            set;
        }

        public Nullable<decimal> curPercent
        {
            get;
            set;
        }
    }
}
