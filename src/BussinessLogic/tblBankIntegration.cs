/*
 * Plain data record of one posting line with no behaviour. It holds journal numbers, a document
 * number, account code, narrations, date, period and year. It also holds module and document
 * types, base and foreign-currency debit and credit, currency and rate, audit fields, entry-kind
 * flags and actual debit and credit amounts.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblBankIntegration
    {
        /// <summary>
        /// Both journal numbers are non-nullable decimals and read 0 until set.
        /// </summary>
        public decimal curSLJrnlNo { get; set; }

        public decimal curNlJrnlNo { get; set; }

        public string strSopDocNo { get; set; }

        public string strNlAccCode { get; set; }

        public string strNarration { get; set; }

        public DateTime? datTranDate { get; set; }

        /// <summary>
        /// The period is a short? while the year is an int?, so moving values between them needs a
        /// cast.
        /// </summary>
        public short? intTranPeriod { get; set; }

        public int? intTranYear { get; set; }

        public string ModuleType { get; set; }

        public string strPrimaryDocType { get; set; }

        public string strSecondDocType { get; set; }

        public string strTranType { get; set; }

        public decimal? curDr { get; set; }

        public decimal? curCr { get; set; }

        public decimal? curFCDr { get; set; }

        public decimal? curFCCr { get; set; }

        public string strCurrencyCode { get; set; }

        public decimal? curExchangeRate { get; set; }

        public int? PostingCount { get; set; }

        public string strUserID { get; set; }

        public DateTime? datModifiedOn { get; set; }

        public string strVerNo { get; set; }

        /// <summary>
        /// The fIs flags are nullable bytes rather than bools, so compare them numerically and
        /// allow for null.
        /// </summary>
        public byte? fIsFCAccount { get; set; }

        public byte? fIsCashInvoiceEntry { get; set; }

        public byte? fIsPaymentEntry { get; set; }

        public byte? fIsBankEntry { get; set; }

        public string strBankNarration { get; set; }

        public decimal? curActualCr { get; set; }

        public decimal? curActualDr { get; set; }
    }
}
