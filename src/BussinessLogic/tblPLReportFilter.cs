/*
 * Pairs a component name with a component value, both strings, under a long layout ID.
 */
namespace ZalmeNia.BussinessLogic
{
    public class tblPLReportFilter
    {
        public long lngReportLayOutID { get; set; }
        public string strComponentName { get; set; }
        public string strComponentValue { get; set; }
    }
}
