/*
 * Holds one code with a description, a value and a price field name, all as strings, plus a user
 * ID and modified date.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblSTCommonValue
    {
        public string strCode
        {
            get;
            set;
        }

        public string strDescription
        {
            get;
            set;
        }

        /// <summary>
        /// A string, so any number stored here must be parsed by whoever reads it.
        /// </summary>
        public string strValue
        {
            get;
            set;
        }

        public string strPriceFieldName
        {
            get;
            set;
        }

        public string strUserID
        {
            get;
            set;
        }

        public System.Nullable<System.DateTime> datModifiedOn
        {
            get;
            set;
        }
    }
}
