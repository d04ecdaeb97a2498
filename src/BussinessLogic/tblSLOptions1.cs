/*
 * Holds the same kind of option set as tblPLOptions1, as auto-properties with no logic, but
 * without strDebitAccType, strBenefAccType, strWin2000ChqFormName and fIsRemitAdvice. With no
 * constructor, every Nullable and string member starts as null and intOptionID starts as 0. Its
 * key is spelled intOptionID, differing only in case from intOPtionID there. strDefaultPrintFont,
 * intFontSize and strFCAllocExchRateMethod sit before the Bacs members instead of after them. Any
 * mapping keyed on exact property names between the two classes must allow for these differences.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public partial class tblSLOptions1
    {
        /// <summary>
        /// intOptionID is a non-nullable byte holding 0 to 255, defaulting to 0. A lookup by
        /// property name must use this exact casing, which differs from intOPtionID in
        /// tblPLOptions1.
        /// </summary>
        public byte intOptionID { get; set; }
        /// <summary>
        /// sngNLYearNo is float?, so comparing it with an int converts the int to float. Whole
        /// numbers up to 16,777,216 convert exactly, so 2024 matches 2024f.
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
        public Nullable<System.DateTime> datAsAtDate { get; set; }
        public Nullable<System.DateTime> datEndDate { get; set; }
        public Nullable<float> sngCrntPeriod { get; set; }
        /// <summary>
        /// sngAgePeriod1 to sngAgePeriod5 are set independently. Nothing orders them or requires
        /// all five, so any one may be null while the others hold values.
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
        public Nullable<short> intStatFontSize { get; set; }
        public Nullable<short> intPrePrint { get; set; }
        public string strGenlMessage { get; set; }
        public string strStatementMethod { get; set; }
        public string strRemittanceFont { get; set; }
        public Nullable<short> intRemitFontSize { get; set; }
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
        /// curLastSLJrnlNo is decimal?, the same type as vwStatement.curSLJrnlNo apart from
        /// nullability, so comparing them needs no cast. When this side is null, == is false and !=
        /// is true.
        /// </summary>
        public Nullable<decimal> curLastSLJrnlNo { get; set; }
        public string strCustComment1 { get; set; }
        public string strCustComment2 { get; set; }
        public string strNLForexFluctCode { get; set; }
        public Nullable<short> intTranRowCount { get; set; }
        public Nullable<short> intDefaultReportType { get; set; }
        public Nullable<byte> intFCConvertMethod { get; set; }
        /// <summary>
        /// These three members come before the Bacs members here but after them in tblPLOptions1.
        /// Access by property name is unaffected by the order.
        /// </summary>
        public string strDefaultPrintFont { get; set; }
        public Nullable<short> intFontSize { get; set; }
        public string strFCAllocExchRateMethod { get; set; }
        public string strBacsFileLocation { get; set; }
        public string strBacsFileName { get; set; }
        public Nullable<short> intBacsPrintType { get; set; }
        public string strCompBankAccNo { get; set; }
        public string strCompAccName { get; set; }
        public string strCompSortCode { get; set; }
        public string strBOBSCustNo { get; set; }
        public string strBOBSApplNo { get; set; }
        public string strApplicationName { get; set; }
        public string strSpareText1 { get; set; }
        public string strSpareText2 { get; set; }
        public string strSpareText3 { get; set; }
        public Nullable<decimal> curSpareCurField { get; set; }
        public Nullable<int> lngSpareNumberField { get; set; }
        public Nullable<int> lngNextJournalToExport { get; set; }
        public string strDefaultSearchCol { get; set; }
        /// <summary>
        /// fIsAllocCrInChrono and fIsUsePaymentTrack are short?, whereas the fIs members from
        /// fIsAllowFuturePost onward are byte?. Code reading every flag through one byte? helper
        /// must cast these two.
        /// </summary>
        public Nullable<short> fIsAllocCrInChrono { get; set; }
        public Nullable<short> fIsUsePaymentTrack { get; set; }
        public string strWin2000StatFormName { get; set; }
        public string strWin2000RemitFormName { get; set; }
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
        /// <summary>
        /// Every fIs member from here on is byte? rather than bool?, and nothing limits it to 0 or
        /// 1. GetValueOrDefault() yields 0 for an unset member, and == 1 is false for both null and
        /// 2.
        /// </summary>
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
        /// <summary>
        /// This last flag also starts as null, so a test written as != 0 counts an unset record as
        /// true, while == 1 counts it as false.
        /// </summary>
        public Nullable<byte> fIsIncludePDCInStatement { get; set; }
    }
}
