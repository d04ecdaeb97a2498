/*
 * Stores one component name and value pair for a report identified by id, type and name, with a
 * nullable long sequence number.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblReportDesign
    {
        public string strReportId { get; set; }
        public string strReportType { get; set; }
        public string strReportName { get; set; }
        public string strComponentName { get; set; }
        /// <summary>
        /// The value is text, so a numeric or on/off setting has to be parsed by the reader.
        /// </summary>
        public string strComponentValue { get; set; }
        public Nullable<long> intComponentSeq { get; set; }
    }
}
