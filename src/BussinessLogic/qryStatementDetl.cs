/*
 * Plain data record with no behaviour, holding one transaction line. Its members cover journal
 * numbers, the account code, dates, period and year, and references. It also holds base and
 * foreign-currency amounts, currency and rate, audit fields, notes and a set of flags.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class qryStatementDetl
    {
        /// <summary>
        /// Non-nullable, unlike every other member, so it reads 0 until set.
        /// </summary>
        public decimal curSLJrnlNo { get; set; }

        public decimal? curNlJrnlNo { get; set; }

        public string CustCode { get; set; }

        public DateTime? datTranDate { get; set; }

        /// <summary>
        /// Periods are float?, but the year fields differ in width: intYearNo is int? and
        /// intYearNoCleared is long?, so copying the cleared year into intYearNo needs a cast.
        /// </summary>
        public float? sngPeriod { get; set; }

        public int? intYearNo { get; set; }

        public string strVouchRef { get; set; }

        public string strVouchDesc { get; set; }

        public string strInvDocRef { get; set; }

        public int? intPaytDays { get; set; }

        public DateTime? datDueDate { get; set; }

        public decimal? curSettleDiscAmount { get; set; }

        public decimal? curBasicPaytAmount { get; set; }

        public decimal? curTotalTranAmount { get; set; }

        public decimal? curAllocAmount { get; set; }

        public decimal? curUnAdjustAmount { get; set; }

        public float? sngPeriodCleared { get; set; }

        public long? intYearNoCleared { get; set; }

        public DateTime? datDateCleared { get; set; }

        public decimal? curOutStandAtStartOfPrd { get; set; }

        public string strPrimaryDocType { get; set; }

        public string strSecondDocType { get; set; }

        public string strTranType { get; set; }

        public string strNLBankAccCode { get; set; }

        public string strFolioRef { get; set; }

        public string strFolioDesc { get; set; }

        /// <summary>
        /// Each curFC amount has a base-currency property above with the same name minus FC, from
        /// curSettleDiscAmount through curOutStandAtStartOfPrd.
        /// </summary>
        public decimal? curFCSettleDiscAmount { get; set; }

        public decimal? curFCBasicPaytAmount { get; set; }

        public decimal? curFCTotalTranAmount { get; set; }

        public decimal? curFCAllocAmount { get; set; }

        public decimal? curFCUnAdjustAmount { get; set; }

        public decimal? curFCOutStandAtStartOfPrd { get; set; }

        public string CurrencyCode { get; set; }

        public decimal? curExchangeRate { get; set; }

        public string strConvMethod { get; set; }

        public decimal? curSpareField { get; set; }

        public string strSpareText { get; set; }

        /// <summary>
        /// A nullable byte, and unlike the other fields here, RecSource, UserID, ModifiedOn and
        /// VerNo carry no type prefix.
        /// </summary>
        public byte? RecSource { get; set; }

        public string UserID { get; set; }

        public DateTime? ModifiedOn { get; set; }

        public string VerNo { get; set; }

        /// <summary>
        /// The fIs flags are nullable bytes rather than bools, so test them numerically and allow
        /// for null.
        /// </summary>
        public byte? fIsBankReconciled { get; set; }

        public byte? fIsDeleted { get; set; }

        public byte? fIsDisputed { get; set; }

        public byte? fIsExported { get; set; }

        public byte? fIsForex { get; set; }

        public byte? fIsHidden { get; set; }

        public byte? fIsPostedToNL { get; set; }

        public byte? fIsPrintAd { get; set; }

        public byte? fIsReversed { get; set; }

        public byte? fIsSpareField { get; set; }

        public string strNotes { get; set; }
    }
}
