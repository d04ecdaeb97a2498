/*
 * Holds one group row: a code, a nullable level, a description and an account list kept as one
 * string, which nothing here splits or checks.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblTBSubTotal
    {
        
        public string strTBGroupCode
        {
            get;
            set;
        }

        public Nullable<long> intLevelNo
        {
            get;
            set;
        }

        public string strTBGroupDesc
        {
            get;
            set;
        }

        public string strAccountList
        {
            get;
            set;
        }
    }
}
