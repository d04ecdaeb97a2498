/*
 * Holds one component name and value pair for a report layout, the same shape as
 * tblSOReportFilter.
 */
namespace ZalmeNia.BussinessLogic
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblSLReportFilter
    {
        public long lngReportLayOutID { get; set; }
        public string strComponentName { get; set; }
        /// <summary>
        /// The value is kept as text whatever the component is.
        /// </summary>
        public string strComponentValue { get; set; }
    }
}
