/*
 * Holds one record of option settings as a flat set of auto-properties with no constructor,
 * methods or checks, so whatever is assigned is kept as given and any property never assigned
 * stays at its default. Strings and Nullable<T> properties start as null, and the single
 * non-nullable property, RemittanceEmailType, starts at 0. Any rule about ranges or about how
 * values fit together has to be applied by the code that fills or reads an instance.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    /// <summary>
    /// Every property is independent, so setting one never changes another. Related values such as
    /// the two dates or the five age periods can therefore disagree unless the caller keeps them in
    /// step.
    /// </summary>
    public class tblPLOption
    {
        /// <summary>
        /// sngNLYearNo is a nullable float rather than an integer type. Whole numbers up to
        /// 16,777,216 round-trip exactly in float. Reading it into an int needs a null check and an
        /// explicit cast.
        /// </summary>
        public Nullable<float> sngNLYearNo { get; set; }
        public string strModuleDesc { get; set; }
        public string strStatCompName { get; set; }
        public string strStatAddress1 { get; set; }
        public string strStatAddress2 { get; set; }
        public string strStatAddress3 { get; set; }
        public string strStatAddress4 { get; set; }
        public string strStatPhone1 { get; set; }
        public string strStatPhone2 { get; set; }
        public string strStatFax { get; set; }
        public string strStatEMail { get; set; }
        public string strStatCompRegNo { get; set; }
        /// <summary>
        /// datAsAtDate and datEndDate are separate nullable dates with no ordering enforced, so
        /// either may be null or one may fall before the other.
        /// </summary>
        public Nullable<System.DateTime> datAsAtDate { get; set; }
        public Nullable<System.DateTime> datEndDate { get; set; }
        public Nullable<float> sngCrntPeriod { get; set; }
        /// <summary>
        /// The five age periods are independent nullable floats, and nothing here requires them to
        /// be set together. A reader must handle any of them being null, for example sngAgePeriod3
        /// null while 1, 2, 4 and 5 hold values.
        /// </summary>
        public Nullable<float> sngAgePeriod1 { get; set; }
        public Nullable<float> sngAgePeriod2 { get; set; }
        public Nullable<float> sngAgePeriod3 { get; set; }
        public Nullable<float> sngAgePeriod4 { get; set; }
        public Nullable<float> sngAgePeriod5 { get; set; }
        public string strAgeMethod { get; set; }
        public string strDiscType { get; set; }
        public string strCountryCode { get; set; }
        public string strVatRegNo { get; set; }
        public string strBranchID { get; set; }
        public string strStatementFont { get; set; }
        public Nullable<int> intStatFontSize { get; set; }
        public Nullable<int> intPrePrint { get; set; }
        public string strGenlMessage { get; set; }
        public string strStatementMethod { get; set; }
        public string strRemittanceFont { get; set; }
        public Nullable<int> intRemitFontSize { get; set; }
        public string strNLControlCode { get; set; }
        public string strNLSetlDiscCode { get; set; }
        public string strNLVATCode { get; set; }
        public string strNLBankCode { get; set; }
        public string strNLCashCode { get; set; }
        public string strNLAccLookup { get; set; }
        public string strNLAnal1Lookup { get; set; }
        public string strNLAnal2Lookup { get; set; }
        public string strNLAnal3Lookup { get; set; }
        public string strLocalAnalName { get; set; }
        /// <summary>
        /// curLastSLJrnlNo is a nullable decimal, while tblPLTranHeader.curSLJrnlNo has the same
        /// decimal type but is non-nullable. Moving a value from here into a header therefore needs
        /// a null check or .Value.
        /// </summary>
        public Nullable<decimal> curLastSLJrnlNo { get; set; }
        public string strCustComment1 { get; set; }
        public string strCustComment2 { get; set; }
        public string strNLForexFluctCode { get; set; }
        public Nullable<int> intTranRowCount { get; set; }
        public Nullable<int> intDefaultReportType { get; set; }
        /// <summary>
        /// intFCConvertMethod is a nullable byte, so any value assigned must fit 0 to 255. A value
        /// of 300 needs an explicit cast, which wraps it to 44 in an unchecked context.
        /// </summary>
        public Nullable<byte> intFCConvertMethod { get; set; }
        public string strBacsFileLocation { get; set; }
        public string strBacsFileName { get; set; }
        public Nullable<int> intBacsPrintType { get; set; }
        public string strCompBankAccNo { get; set; }
        public string strCompAccName { get; set; }
        public string strCompSortCode { get; set; }
        public string strBOBSCustNo { get; set; }
        public string strBOBSApplNo { get; set; }
        public string strApplicationName { get; set; }
        public string strDebitAccType { get; set; }
        public string strBenefAccType { get; set; }
        public string strDefaultPrintFont { get; set; }
        public Nullable<int> intFontSize { get; set; }
        public string strFCAllocExchRateMethod { get; set; }
        public string strSpareText1 { get; set; }
        public string strSpareText2 { get; set; }
        public string strSpareText3 { get; set; }
        public Nullable<decimal> curSpareCurField { get; set; }
        public Nullable<long> lngSpareNumberField { get; set; }
        public Nullable<long> lngNextJournalToExport { get; set; }
        public string strDefaultSearchCol { get; set; }
        /// <summary>
        /// fIsAllocCrInChrono and fIsUsePaymentTrack are Nullable&lt;int&gt;, while the block from
        /// fIsAllowFuturePost onward is Nullable&lt;byte&gt;. Code that copies or compares these
        /// values has to convert between the two types and treat null separately from 0.
        /// </summary>
        public Nullable<int> fIsAllocCrInChrono { get; set; }
        public Nullable<int> fIsUsePaymentTrack { get; set; }
        public string strWin2000StatFormName { get; set; }
        public string strWin2000RemitFormName { get; set; }
        public string strWin2000ChqFormName { get; set; }
        public string strStatPrinterName { get; set; }
        public string strRemitPrinterName { get; set; }
        public string strSMTPServer { get; set; }
        public string strReplyAddress { get; set; }
        public string strSubjectLine { get; set; }
        public string strCoverNote { get; set; }
        public string strAddlAttachFile { get; set; }
        public string strAuditRep1File { get; set; }
        public string strAuditRep2File { get; set; }
        public string strTranListRep1File { get; set; }
        public string strTranListRep2File { get; set; }
        public string strStatRepFile { get; set; }
        public string strFCStatRepFile { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        public Nullable<byte> fIsAllowFuturePost { get; set; }
        public Nullable<byte> fIsAllowInstSearch { get; set; }
        public Nullable<byte> fIsAllowPrevPost { get; set; }
        public Nullable<byte> fIsAutoForexRate { get; set; }
        public Nullable<byte> fIsBrowseFirst { get; set; }
        public Nullable<byte> fIsBypassAnal { get; set; }
        public Nullable<byte> fIsConvertedFromAccord { get; set; }
        public Nullable<byte> fIsFCDataTransfered { get; set; }
        public Nullable<byte> fIsFCPrefixConverted { get; set; }
        public Nullable<byte> fIsFilterFirst { get; set; }
        public Nullable<byte> fIsInclEmailCustPrnt { get; set; }
        public Nullable<byte> fIsLinkedWithNL { get; set; }
        public Nullable<byte> fIsOpenItem { get; set; }
        public Nullable<byte> fIsPrintAddress { get; set; }
        public Nullable<byte> fIsPrintAging { get; set; }
        public Nullable<byte> fIsPrintMessage { get; set; }
        public Nullable<byte> fISPrintSystemDate { get; set; }
        public Nullable<byte> fIsRemitAdvice { get; set; }
        public Nullable<byte> fIsReqFCAutoAlloc { get; set; }
        public Nullable<byte> fIsReqMonthlyAge { get; set; }
        public Nullable<byte> fIsReqSecAnal { get; set; }
        public Nullable<byte> fIsReqThouSep { get; set; }
        public Nullable<byte> fIsSecAnalFromProdGroup { get; set; }
        public Nullable<byte> fIsShowFileStatistics { get; set; }
        public Nullable<byte> fIsShowNegInAge { get; set; }
        public Nullable<byte> fIsShowRunBalInLC { get; set; }
        public Nullable<byte> fIsShowStartupform { get; set; }
        public Nullable<byte> fIsSpareBooleanField1 { get; set; }
        public Nullable<byte> fIsSpareBooleanField2 { get; set; }
        public Nullable<byte> fIsUseECVat { get; set; }
        public Nullable<byte> fIsUseTransDefa { get; set; }
        public Nullable<byte> fIsIncludePDCInStatement { get; set; }
        public string strNLWTCode { get; set; }
        public Nullable<decimal> curWTRate { get; set; }
        public string strSMTPPWD { get; set; }
        public string FaxServerLocation { get; set; }
        /// <summary>
        /// LastFaxno and FisSubtotal are nullable doubles, so whole numbers stay exact only up to
        /// 9,007,199,254,740,992. Beyond that, adding 1 to a stored value can return the same
        /// value.
        /// </summary>
        public Nullable<double> LastFaxno { get; set; }
        public Nullable<double> FisSubtotal { get; set; }
        /// <summary>
        /// Because this is a plain int, an unset value cannot be told apart from an explicit 0.
        /// </summary>
        public int RemittanceEmailType { get; set; }
        public Nullable<int> isUseOptionalRef { get; set; }
        public string strAnalysis { get; set; }
        public Nullable<int> isWarnBeforePosting { get; set; }
        /// <summary>
        /// fIsSSL, intPortNo, fIsReprintRemit and fIsPass are Nullable&lt;int&gt;, like
        /// isUseOptionalRef and isWarnBeforePosting, unlike the Nullable&lt;byte&gt; values above.
        /// Going from byte? to int? is implicit, but going from int? to byte? needs an explicit
        /// cast.
        /// </summary>
        public Nullable<int> fIsSSL { get; set; }
        public Nullable<int> intPortNo { get; set; }
        public Nullable<int> fIsReprintRemit { get; set; }
        public Nullable<int> fIsPass { get; set; }
        public string strDocPassword { get; set; }
        public string strReplyUserName { get; set; }
    }
}
