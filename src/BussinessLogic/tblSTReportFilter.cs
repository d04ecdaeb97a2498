/*
 * Holds one named component value saved against a layout ID, as two strings and a long key.
 */
namespace ZalmeNia.BussinessLogic
{
    public class tblSTReportFilter
    {
        public long lngReportLayOutID
        {
            get;
            set;
        }
        
        public string strComponentName
        {
            get;
            set;
        }

        public string strComponentValue
        {
            get;
            set;
        }

    }
}
