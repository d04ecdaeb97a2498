/*
 * Holds general ledger transaction values, encoding template header values and per-account report
 * totals as public auto-properties with no logic, validation or links between them. Each property
 * keeps its type's default until a caller sets it: null for strings, 0 for numbers.
 */
using System;
using System.Text;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// The class has no access modifier, so it is internal and visible only inside its own
    /// assembly.
    /// </summary>
    class NLTranProperties
    {
        #region Properties(General Ledger Transaction Data)
        public decimal NlJrnlNo { get; set; }
        public string NlJrnlDesc { get; set; }
        public decimal NlSubJrnlNo { get; set; }
        /// <summary>
        /// Non-nullable dates such as TranDate, MEndDate and ModifiedOn read as DateTime.MinValue
        /// when never assigned, so an unset date cannot be told apart from that value.
        /// </summary>
        public DateTime TranDate { get; set; }
        public DateTime MEndDate { get; set; }
        public Int32 TRanPeriod { get; set; }
        public Int32 TranYear { get; set; }
        public string TranFrom { get; set; }
        public string TranType { get; set; }
        public decimal SLjrnlNo { get; set; }
        public int ModuleId { get; set; }
        public decimal SpareField { get; set; }
        public string SpareText { get; set; }
        public int RecSource { get; set; }
        public string ConvMethod { get; set; }
        public string UserId { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string VerNo { get; set; }
        /// <summary>
        /// Properties prefixed FIs are plain ints, so nothing limits them to 0 and 1; each starts
        /// at 0.
        /// </summary>
        public int FIsSpareField { get; set; }

        public string NlAccCode { get; set; }
        public string AnalCode { get; set; }
        public string Anal1Code { get; set; }
        public string Anal2Code { get; set; }
        public string Anal3Code { get; set; }

        /// <summary>
        /// Debit, credit and Amount are separate decimals, and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        public decimal CurDebit { get; set; }
        public decimal CurCredit { get; set; }
        public decimal Amount { get; set; }
        public string VatCode { get; set; }
        public string Narration { get; set; }
        public string SLNarration { get; set; }
        public string Folio { get; set; }
        /// <summary>
        /// ClearDate and FCClearDate are nullable, so null rather than a minimum date marks an
        /// unset value.
        /// </summary>
        public DateTime? ClearDate { get; set; }
        public DateTime? FCClearDate { get; set; }
        public decimal VatAmount { get; set; }
        public decimal FCDebit { get; set; }
        public decimal FCCredit { get; set; }
        public decimal FCVatAmount { get; set; }
        public string CurrencyCode { get; set; }
        public decimal ExchangeRate { get; set; }

        public int FIsCleared { get; set; }
        public int FIsDeleted { get; set; }
        public int FIsExported { get; set; }
        public int FIsFcCleared { get; set; }
        public int FIsForex { get; set; }
        public int FIsHeaderAccount { get; set; }
        public int FIsReversed { get; set; }
        public int FIsVatReconciled { get; set; }
        #endregion

        #region Properties(Encoding Template Header)
        public string ModuleType { get; set; }
        public string StrTemplCode { get; set; }
        public string StrTemplName { get; set; }

        public int IntStartPeriod { get; set; }
        public int IntStartYear { get; set; }
        public int IntEndPeriod { get; set; }
        public int IntEndYear { get; set; }
        /// <summary>
        /// DatLastPostDate is nullable, unlike the period and year ints beside it, which start at 0
        /// when unset.
        /// </summary>
        public DateTime? DatLastPostDate { get; set; }
        public int IntLastPostPeriod { get; set; }
        public int IntLastPostYear { get; set; }

        public int FIsPeriodic { get; set; }
        public int FIsReversing { get; set; }
        public int FIsStoredJrnl { get; set; }
        #endregion

        /// <summary>
        /// TempSubNo and IsEdit are ints with no enforced range.
        /// </summary>
        public int TempSubNo { get; set; }
        public int IsEdit { get; set; }

        public string DocumentNo { get; set; }
        public int FIsCashInvoiceEntry { get; set; }
        public int FIsBankEntry { get; set; }
        public int FIsPaymentEntry { get; set; }
        public int PostingCount { get; set; }
        public string PrimaryDocType { get; set; }
        public string SecondaryDocType { get; set; }

        public string strBankNarration { get; set; }

        #region Properties for individual acc reports
        /// <summary>
        /// These report totals are decimals that start at 0 until assigned.
        /// </summary>
        public decimal curActualCr { get; set; }
        public decimal curActualDr { get; set; }
        #endregion
    }
}
