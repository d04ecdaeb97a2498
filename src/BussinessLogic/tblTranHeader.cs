/*
 * Holds one transaction header as public auto-properties with no logic, so each value is stored
 * exactly as assigned and nothing is validated or derived. Because the class is partial, other
 * declarations of tblTranHeader in the same namespace and assembly can add members to it. Only
 * curSLJrnlNo is a non-nullable value type, so a new instance starts with it at 0 and every other
 * property at null.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public partial class tblTranHeader
    {
        /// <summary>
        /// This is the only property that can't be null, so an instance that never had it set still
        /// reads 0, which looks the same as a real 0.
        /// </summary>
        public decimal      curSLJrnlNo                 { get; set; }
        public decimal?     curNlJrnlNo                 { get; set; }
        public string       strCustCode                 { get; set; }
        public DateTime?    datTranDate                 { get; set; }
        public float?       sngPeriod                   { get; set; }
        /// <summary>
        /// intYearNo and intYearNoCleared are long? here but int? in tblTranHeaderEdited. Copying a
        /// year across needs an explicit cast, and in an unchecked context that cast silently wraps
        /// any value above Int32.MaxValue.
        /// </summary>
        public long?        intYearNo                   { get; set; }
        public string       strVouchRef                 { get; set; }
        public string       strVouchDesc                { get; set; }
        public string       strInvDocRef                { get; set; }
        public string       strExpEntryNo               { get; set; }
        public string       strDestCountry              { get; set; }
        /// <summary>
        /// This is int? here but short? in tblTranHeaderEdited, so a day count above 32767 won't
        /// survive a cast into the edited record.
        /// </summary>
        public int?          intPaytDays                 { get; set; }
        public DateTime?    datDueDate                  { get; set; }
        /// <summary>
        /// Each base amount from here to curOutStandAtStartOfPrd has a curFC counterpart below.
        /// Nothing in the class ties the pairs together or to curExchangeRate, so whatever sets
        /// them must keep them consistent.
        /// </summary>
        public decimal?     curSettleDiscAmount         { get; set; }
        public decimal?     curBasicPaytAmount          { get; set; }
        public decimal?     curTotalTranAmount          { get; set; }
        public decimal?     curAllocAmount              { get; set; }
        public decimal?     curUnAdjustAmount           { get; set; }
        public float?       sngPeriodCleared            { get; set; }
        public long?        intYearNoCleared            { get; set; }
        public DateTime?    datDateCleared              { get; set; }
        public decimal?     curOutStandAtStartOfPrd     { get; set; }
        public string       strPrimaryDocType           { get; set; }
        public string       strSecondDocType            { get; set; }
        public string       strTranType                 { get; set; }
        public string       strNLBankAccCode            { get; set; }
        public string       strFolioRef                 { get; set; }
        public string       strFolioDesc                { get; set; }
        public decimal?     curFCSettleDiscAmount       { get; set; }
        public decimal?     curFCBasicPaytAmount        { get; set; }
        public decimal?     curFCTotalTranAmount        { get; set; }
        public decimal?     curFCAllocAmount            { get; set; }
        public decimal?     curFCUnAdjustAmount         { get; set; }
        public decimal?     curFCOutStandAtStartOfPrd   { get; set; }
        public string       strCurrencyCode             { get; set; }
        public decimal?     curExchangeRate             { get; set; }
        public string       strConvMethod               { get; set; }
        public decimal?     curSpareField               { get; set; }
        public string       strSpareText                { get; set; }
        public byte?        intRecSource                { get; set; }
        public string       strUserID                   { get; set; }
        public DateTime?    datModifiedOn               { get; set; }
        public string       strVerNo                    { get; set; }
        /// <summary>
        /// The flags are byte? rather than bool, so tests compare numbers, and null is a third
        /// state separate from 0.
        /// </summary>
        public byte?        fIsBankReconciled           { get; set; }
        public byte?        fIsDeleted                  { get; set; }
        public byte?        fIsDisputed                 { get; set; }
        public byte?        fIsExported                 { get; set; }
        public byte?        fIsForex                    { get; set; }
        public byte?        fIsHidden                   { get; set; }
        public byte?        fIsPostedToNL               { get; set; }
        public byte?        fIsPrintAd                  { get; set; }
        public byte?        fIsReversed                 { get; set; }
        public byte?        fIsSpareField               { get; set; }
        public string       strNotes                    { get; set; }
        public string       strOptionalRef              { get; set; }
        /// <summary>
        /// tblTranHeaderEdited has no property of this name, so a property-by-property copy into it
        /// has nowhere to put this value.
        /// </summary>
        public string       strPayMonths                { get; set; }
    }
}
