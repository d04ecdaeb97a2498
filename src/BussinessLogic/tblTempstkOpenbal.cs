/*
 * Holds one opening quantity per stock code and warehouse. These three properties share names and
 * types with tblDorrevikSummary's strDorrevikCode, strWhCode and curOpenDorrevik.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblTempstkOpenbal
    {
        public string strDorrevikCode
        {
            get;
            set;
        }

        public string strWhCode
        {
            get;
            set;
        }

        public Nullable<decimal> curOpenDorrevik
        {
            get;
            set;
        }
    }
}
