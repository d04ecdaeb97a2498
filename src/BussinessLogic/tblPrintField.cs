/*
 * Describes one printable field by serial number, table name, field name, caption and type text.
 */
namespace ZalmeNia.BussinessLogic
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblPrintField
    {
        /// <summary>
        /// The serial number is a non-nullable int and is 0 until assigned.
        /// </summary>
        public int intSlNo { get; set; }
        public string strTableName { get; set; }
        public string strFieldName { get; set; }
        public string strFieldCaption { get; set; }
        public string strFieldType { get; set; }
    }
}
