/*
 * Same three members as tblSLReportFilter: a non-nullable long layout id and a component name and
 * value, both strings.
 */
namespace ZalmeNia.BussinessLogic
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblSOReportFilter
    {
        /// <summary>
        /// This uses the lngReportLayOutID casing, matching the column classes rather than the
        /// layout class.
        /// </summary>
        public long lngReportLayOutID { get; set; }
        public string strComponentName { get; set; }
        public string strComponentValue { get; set; }
    }
}
