/*
 * Plain record of an account code with two nullable decimal amounts, the same shape as PLTran.
 */
namespace ZalmeNia.BussinessLogic
{
    public class SLTran
    {
        public string AccountCode { get; set; }

        public decimal? TranBal { get; set; }

        public decimal? Balance { get; set; }
    }
}
