/*
 * Holds one account code with a nullable count of documents and a mark type string, with no logic.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblTempOpticalMark
    {
        public string strInvAccCode
        {
            get;
            set;
        }

        public Nullable<long> SopDocsCount
        {
            get;
            set;
        }

        public string OpticalMarkType
        {
            get;
            set;
        }
        }
}
