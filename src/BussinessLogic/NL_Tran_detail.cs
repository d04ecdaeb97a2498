/*
 * Plain data carrier with four settable properties and no validation.
 */
namespace ZalmeNia.BussinessLogic
{
    public class NL_Tran_detail
    {
        public decimal curNlJrnlNo { get; set; }
        /// <summary>
        /// Nullable, unlike curNlJrnlNo, which reads zero until set.
        /// </summary>
        public decimal? curSlJrnlNo { get; set; }
        public decimal? Amount { get; set; }
        public string strTranfrom { get; set; }
    }
}
