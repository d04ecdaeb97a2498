/*
 * Holds one markup row as auto-properties: an Id, a stock code, a fromQty to toQty band and a
 * markupValue, with no logic of its own.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblDorrevikMarkupValue
    {
        public long Id
        {
            get;
            set;
        }

        public string strDorrevikCode
        {
            get;
            set;
        }

        public Nullable<int> fromQty
        {
            get;
            set;
        }

        /// <summary>
        /// Either bound may be null, and nothing here checks that toQty is at or above fromQty.
        /// </summary>
        public Nullable<int> toQty
        {
            get;
            set;
        }

        public Nullable<decimal> markupValue
        {
            get;
            set;
        }
        
    }
}
