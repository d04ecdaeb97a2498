/*
 * Plain record of a bank rule keyed by an int BankID, holding its name, money, bank account,
 * transaction type and account as strings.
 */
namespace ZalmeNia.BussinessLogic
{
    public class tblBankRuleMaster
    {
        public int BankID { get; set; }

        public string strBankRuleName { get; set; }

        public string strMoney { get; set; }

        public string strBankAccount { get; set; }

        public string strTranType { get; set; }

        public string strAccount { get; set; }
    }
}
