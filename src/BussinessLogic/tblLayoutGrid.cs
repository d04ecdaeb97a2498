/*
 * Stores one grid column setting for a layout: the table and field it shows, its caption, and a
 * nullable width and order that read null when unset.
 */
namespace ZalmeNia.BussinessLogic
{
    public class tblLayoutGrid
    {
        public long ID { get; set; } 
        public string strLayoutCode { get; set; } 
        public string strGridName { get; set; } 
        public string strColumnFieldName { get; set; } 
        public string strColumnTableName { get; set; } 
        public string strColumnCaption { get; set; } 
        public double? dblColumnWidth { get; set; } 
        public int? intColumnOrder { get; set; } 
    }
}
