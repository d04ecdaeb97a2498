/*
 * Plain record of one bank rule with its account, transaction type and description-matching
 * fields.
 */
namespace ZalmeNia.BussinessLogic
{
    public class tblBankRuleDetail
    {
        public int BankID { get; set; }

        /// <summary>
        /// Despite the lng prefix this is an int?.
        /// </summary>
        public int? lngBKNo { get; set; }

        public string strBankRuleName { get; set; }

        public string strMoney { get; set; }

        public string strBankAccount { get; set; }

        public string strTranType { get; set; }

        public string strAccount { get; set; }

        public string strDescription { get; set; }

        public string strDescContain { get; set; }

        public string strDescText { get; set; }

        /// <summary>
        /// Held as a string despite the cur prefix, so it must be parsed before any arithmetic or
        /// numeric comparison.
        /// </summary>
        public string curAmount { get; set; }
    }
}
