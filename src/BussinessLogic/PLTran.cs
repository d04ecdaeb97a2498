/*
 * Plain record of an account code with two nullable decimal amounts.
 */
namespace ZalmeNia.BussinessLogic
{
    public class PLTran
    {
        public string AccountCode { get; set; }

        public decimal? TranBal { get; set; }

        public decimal? Balance { get; set; }
    }
}
