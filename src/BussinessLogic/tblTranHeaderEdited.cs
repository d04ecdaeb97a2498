/*
 * Holds an edited transaction header with the same properties as tblTranHeader apart from four
 * differences, again with no logic, so values are stored exactly as assigned. It adds a
 * non-nullable long Id, narrows intYearNo and intYearNoCleared to int? and intPaytDays to short?,
 * and has no strPayMonths. Code that moves data between the two classes must cast those three
 * fields and decide what happens to strPayMonths.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public partial class tblTranHeaderEdited
    {
        /// <summary>
        /// Id is a plain long and can't be null, so a record whose Id was never set reads 0.
        /// </summary>
        public long         Id                          { get; set; }
        /// <summary>
        /// This is also non-nullable, so it defaults to 0 just as curSLJrnlNo does in
        /// tblTranHeader.
        /// </summary>
        public decimal      curSLJrnlNo                 { get; set; }
        public decimal?     curNlJrnlNo                 { get; set; }
        public string       strCustCode                 { get; set; }
        public DateTime?    datTranDate                 { get; set; }
        public float?       sngPeriod                   { get; set; }
        /// <summary>
        /// This is int? where tblTranHeader uses long?. Filling it from there needs an (int) cast,
        /// and a checked cast throws OverflowException above Int32.MaxValue.
        /// </summary>
        public int?         intYearNo                   { get; set; }
        public string       strVouchRef                 { get; set; }
        public string       strVouchDesc                { get; set; }
        public string       strInvDocRef                { get; set; }
        public string       strExpEntryNo               { get; set; }
        public string       strDestCountry              { get; set; }
        /// <summary>
        /// A short? holds at most 32767 days, a smaller range than the int? in tblTranHeader.
        /// </summary>
        public short?       intPaytDays                 { get; set; }
        public DateTime?    datDueDate                  { get; set; }
        public decimal?     curSettleDiscAmount         { get; set; }
        public decimal?     curBasicPaytAmount          { get; set; }
        public decimal?     curTotalTranAmount          { get; set; }
        public decimal?     curAllocAmount              { get; set; }
        public decimal?     curUnAdjustAmount           { get; set; }
        public float?       sngPeriodCleared            { get; set; }
        /// <summary>
        /// This shares the int? width of intYearNo, so both year fields need the same narrowing
        /// cast when they come from tblTranHeader.
        /// </summary>
        public int?         intYearNoCleared            { get; set; }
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
        /// The flag bytes have the same types as in tblTranHeader, so they copy across without
        /// casts.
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
    }
}
