/*
 * Plain data record with no behaviour; every member is an auto-property. It carries the same
 * fields as Remit except ChequeNo and the currency symbol. It adds an entry id, journal numbers, a
 * payment amount, selection and priority values, and a foreign-currency total, rate and conversion
 * method.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.Runtime.CompilerServices;

    public class ReprintRemit
    {
        /// <summary>
        /// The only non-nullable number in the class, so it reads 0 until assigned.
        /// </summary>
        public decimal EntryId { get; set; }

        public decimal? curSLJrnlNo { get; set; }

        public decimal? PaymentAmount { get; set; }

        public string strCustCode { get; set; }

        public string strCustName { get; set; }

        public string strCurCode { get; set; }

        public string strAddress1 { get; set; }

        public string strAddress2 { get; set; }

        public string strAddress3 { get; set; }

        public string strAddress4 { get; set; }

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

        public decimal? curSelectedForPayment { get; set; }

        public decimal? Discount { get; set; }

        public byte? fIsPayByBacs { get; set; }

        public decimal? curUnAdjustAmount { get; set; }

        /// <summary>
        /// The selection and mirror flags are nullable bytes, not bools, so compare them
        /// numerically and allow for null.
        /// </summary>
        public byte? fIsSelected { get; set; }

        public byte? fIsMirrorAcc { get; set; }

        public int? intPaymentPriority { get; set; }

        public decimal? curTotalTranAmount { get; set; }

        /// <summary>
        /// Spelled fisForex, not fIsForex as in other records, so code that binds by exact property
        /// name must use this casing.
        /// </summary>
        public byte? fisForex { get; set; }

        public decimal? curFCTotalTranAmount { get; set; }

        public decimal? CurExchangeRate { get; set; }

        public string StrConvMethod { get; set; }

        public decimal? PaytJrnlNo { get; set; }

        public string strPostCode { get; set; }
    }
}
