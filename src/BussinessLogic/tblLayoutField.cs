/*
 * Describes one field offered to layouts: a numeric intSlNo, a table name, a field name, a
 * caption, and the field type held as free text.
 */
namespace ZalmeNia.BussinessLogic
{
    public class tblLayoutField
    {
        public int intSlNo { get; set; } 
        public string strTableName { get; set; } 
        public string strFieldName { get; set; } 
        public string strFieldCaption { get; set; } 
        public string strFieldType { get; set; } 
    }
}
