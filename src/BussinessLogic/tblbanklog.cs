/*
 * Plain record keyed by an int Id; the balance and date are held as strings and must be parsed
 * before numeric or date use.
 */
namespace ZalmeNia.BussinessLogic
{
    public class tblbanklog
    {
        public int Id { get; set; }

        public string strNLAccount { get; set; }

        public string StateBalance { get; set; }

        public string Date { get; set; }
    }
}
