/*
 * Holds the footnote text for one strFootNoteID within one layout.
 */
namespace ZalmeNia.BussinessLogic
{
    public class tblNlLayoutNote
    {
        public string strLayoutID { get; set; }
        public string strLayoutCode { get; set; }
        public string strFootNoteID { get; set; }
        public string strFootNoteText { get; set; }
    }
}
