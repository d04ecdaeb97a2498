/*
 * Holds one set of module and company options: company details, year dates, current period and
 * year, analysis sizes, default accounts, report settings and many flags. Most members are
 * nullable, so unset options read as null and callers need a fallback. fIsAllowPaging, PageSize
 * and fisShowDeleteOption are non-nullable and read 0 instead. Flags mix byte?, int? and byte.
 * Nothing here validates or links values.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblNlOption
    { 
        public string strModuleName { get; set; } 
        public string strCompName { get; set; } 
        public string strCompShort { get; set; } 
        public string strAddress1 { get; set; } 
        public string strAddress2 { get; set; } 
        public string strAddress3 { get; set; } 
        public string strAddress4 { get; set; } 
        public string strPhone1 { get; set; } 
        public string strPhone2 { get; set; } 
        public string strFax { get; set; } 
        public string strEMail { get; set; } 
        public string strVatRegNo { get; set; } 
        public string strCompanyRegNo { get; set; } 
        /// <summary>
        /// The start and end dates are independent, and the class does not check that the start
        /// comes before the end.
        /// </summary>
        public DateTime? datYrStartDate { get; set; } 
        public DateTime? datYrEndDate { get; set; } 
        /// <summary>
        /// intNoOfPeriods and intCrntPeriod are separate values. With 12 periods, a current period
        /// of 13 is still stored as given.
        /// </summary>
        public int? intNoOfPeriods { get; set; } 
        public string strHostCurCode { get; set; } 
        public DateTime? datAsAtDate { get; set; } 
        /// <summary>
        /// Nothing here advances curLastJrnlNo, so the caller must work out and store any next
        /// journal number.
        /// </summary>
        public decimal? curLastJrnlNo { get; set; }
        public Int64? intCrntYear { get; set; }
        public int? intCrntPeriod { get; set; }
        public DateTime? datLastTranDate { get; set; }
        /// <summary>
        /// These sizes are int?, while tblNlAnalysisMaster holds its sizes as Int64?. Copying from
        /// there needs explicit casts.
        /// </summary>
        public int? intNlAnalCode1Size { get; set; } 
        public int? intNlAnalCode2Size { get; set; } 
        public int? intNlAnalCode3Size { get; set; } 
        public string strNlAnalDesc1 { get; set; } 
        public string strNlAnalDesc2 { get; set; } 
        public string strNlAnalDesc3 { get; set; } 
        public string strRetainProfitAccCode { get; set; } 
        public string strRcptVatAccCode { get; set; } 
        public string strPaytVatAccCode { get; set; } 
        public string strForexFluctAccCode { get; set; } 
        public int? intTranRowCount { get; set; } 
        public Int64? intMaxSubGroups { get; set; } 
        public string strFinancialColumn1 { get; set; } 
        public string strFinanCialColumn2 { get; set; } 
        public string strFinancialColumn3 { get; set; } 
        public string strFinancialColumn4 { get; set; } 
        public string strFinancialColumn5 { get; set; } 
        public string strFinancialColumn6 { get; set; } 
        public string strConvMethod { get; set; }
        public int? intDefaultReportType { get; set; } 
        public string strDefaultPrintFont { get; set; } 
        public int? intFontSize { get; set; } 
        public string strSpareText1 { get; set; } 
        public string strSpareText2 { get; set; } 
        public string strSpareText3 { get; set; } 
        public decimal? curSpareCurField { get; set; } 
        public Int64? lngSpareNumberField { get; set; } 
        /// <summary>
        /// lngNextJournalToExport is Int64? while curLastJrnlNo is decimal?. Comparing them widens
        /// the Int64 implicitly, but storing a decimal here needs an explicit cast. That cast drops
        /// any fraction and throws OverflowException when the value is out of range.
        /// </summary>
        public Int64? lngNextJournalToExport { get; set; } 
        public string strDefaultSearchCol { get; set; } 
        public string strLastVATRecStPrd { get; set; } 
        public string strLastVATRecEndPrd { get; set; } 
        public string strTranListRepFile { get; set; } 
        public string strTrialBalRepFile { get; set; } 
        public byte? fIsAllowInstSearch { get; set; } 
        public byte? fIsAllowPostFutureYear { get; set; } 
        public byte? fIsAllowPostPrevYear { get; set; } 
        public byte? fIsAutoForexRate { get; set; } 
        public byte? fIsBrowseFirst { get; set; } 
        public byte? fIsCompInfoTransfered { get; set; } 
        public byte? fIsFCDataTransfered { get; set; } 
        public byte? fIsFCPrefixConverted { get; set; } 
        public byte? fIsFiltFirst { get; set; } 
        public byte? fIsMergedDatabase { get; set; } 
        public byte? fIsReqMultiCur { get; set; } 
        public byte? fIsReqNlAnal { get; set; } 
        public byte? fIsReqThouSep { get; set; } 
        public byte? fIsShowFileStatistics { get; set; } 
        public byte? fIsShowStartupform { get; set; } 
        public byte? fIsSpareBooleanField1 { get; set; } 
        public byte? fIsSpareBooleanField2 { get; set; } 
        public byte? fIsSysDatePrint { get; set; } 
        public byte? fIsAllowPostFuturePeriod { get; set; } 
        public byte? fIsAllowPostPrevPeriod { get; set; } 
        public byte? fIsIncludeJrnlVAT { get; set; } 
        public string strUserId { get; set; } 
        public DateTime? datModifiedOn { get; set; } 
        public string strVerNo { get; set; } 
        /// <summary>
        /// These two flags are int? while most neighbouring flags are byte?, so code that treats
        /// every flag alike needs conversions.
        /// </summary>
        public int? fIsLandscapePaper { get; set; } 
        public int? fIsShowCurrentBalance { get; set; }
        public string MTDUserId { get; set; }
        public string MTDPassword { get; set; }
        public string MTDUniqueId { get; set; }
        /// <summary>
        /// fIsAllowPaging and PageSize are non-nullable and read 0 when never set. A missing
        /// setting therefore cannot be told apart from an explicit 0.
        /// </summary>
        public byte fIsAllowPaging { get; set; }
        public int PageSize { get; set; }
        public Byte fisShowDeleteOption { get; set; }
        public string strGCAccessToken { get; set; } 
        public string strGCVATcode { get; set; } 
        public string strGCCurCode { get; set; } 
        /// <summary>
        /// Despite the str prefix, strGCCharges is decimal? and strGCDate below is DateTime?, so
        /// they hold a number and a date.
        /// </summary>
        public decimal? strGCCharges { get; set; } 
        public string strGCNlAccCode { get; set; } 
        public DateTime? strGCDate { get; set; } 
        public string strGCpostDocument { get; set; }
    }
}
