/*
 * Plain data record pairing a customer code with nullable balance, total, allocated and unadjusted
 * amounts.
 */
namespace ZalmeNia.BussinessLogic
{
    public class PLCustTran
    {
        public string strCustCode { get; set; }

        public decimal? curCustBal { get; set; }

        public decimal? total { get; set; }

        public decimal? allocAmt { get; set; }

        public decimal? unAdjAmt { get; set; }
    }
}
