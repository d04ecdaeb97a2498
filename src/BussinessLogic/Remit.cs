/*
 * Plain data record with no behaviour. It holds a customer's code, name and currency, four address
 * lines and a post code, and payee and bank details. It also holds a transaction date, document
 * types, voucher and folio references, and several payment amounts.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class Remit
    {
        public string strCustCode { get; set; }

        public string strCustName { get; set; }

        public string strCurCode { get; set; }

        public string strAddress1 { get; set; }

        public string strAddress2 { get; set; }

        public string strAddress3 { get; set; }

        public string strAddress4 { get; set; }

        public string strPostCode { get; set; }

        public string strPayeeName { get; set; }

        public string strCustBankAcc { get; set; }

        public string strSortCode { get; set; }

        public DateTime? datTrandate { get; set; }

        public string strPrimaryDocType { get; set; }

        public string strSecondDocType { get; set; }

        public string strVouchDesc { get; set; }

        public string strVouchRef { get; set; }

        public string strFolioDesc { get; set; }

        public string strFolioRef { get; set; }

        public decimal? Amount { get; set; }

        public decimal? Discount { get; set; }

        /// <summary>
        /// Held as a nullable byte rather than a bool, so callers test it numerically and must
        /// allow for null.
        /// </summary>
        public byte? fIsPayByBacs { get; set; }

        public decimal? curUnAdjustAmount { get; set; }

        public decimal? curSelectedForPayment { get; set; }

        /// <summary>
        /// The only non-nullable number here, so it reads 0 until it is set.
        /// </summary>
        public int ChequeNo { get; set; }
        public string strCurSymbl { get; set; }
    }
}
