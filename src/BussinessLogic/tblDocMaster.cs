/*
 * Carries one configuration record as public auto-properties with no constructor, logic or
 * validation, so each value is whatever the caller last assigned and unset members stay null.
 * Properties whose names start with f are typed as int?, byte? or double? in different places, and
 * several settings come as eight parallel numbered properties rather than collections. Any rule
 * tying fields together is left to the code that fills or reads an instance.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblDocMaster
    {
        public string strLayoutCode { get; set; }
        public string strDocType { get; set; }
        public string strDocPrefix { get; set; }
        public string strDocName { get; set; }
        public string strServiceItem { get; set; }
        public string strServiceNlAccCode { get; set; }
        /// <summary>
        /// Nullable, so a missing value reads as null rather than 0; .Value throws
        /// InvalidOperationException on null, while GetValueOrDefault() returns 0.
        /// </summary>
        public Nullable<int> intNoOfPages { get; set; }
        /// <summary>
        /// This and the other int? f-properties accept any int, so a test like == 1 is false for
        /// null and for 2 alike.
        /// </summary>
        public Nullable<int> fIsUseA4PlainPaper { get; set; }
        public Nullable<int> fIsShowPreview { get; set; }
        public string strReportFileName { get; set; }
        public string strPaperSize { get; set; }
        public string strOrientation { get; set; }
        public string strPrintMethod { get; set; }
        public string strPrintTo { get; set; }
        public string strDNLayOutCode { get; set; }
        public string strLineSortSeq { get; set; }
        public string strPosttoLedger { get; set; }
        /// <summary>
        /// Nothing bounds this count, while the numbered copy properties stop at eight, so a value
        /// of 9 has no strCopy9 to match.
        /// </summary>
        public Nullable<int> intNoofCopies { get; set; }
        /// <summary>
        /// strCopy1 to strCopy8 and strCopy1PrintTo to strCopy8PrintTo are separate properties, not
        /// arrays, so code that walks them by number must name each one and keep the two sets
        /// paired itself.
        /// </summary>
        public string strCopy1 { get; set; }
        public string strCopy2 { get; set; }
        public string strCopy3 { get; set; }
        public string strCopy4 { get; set; }
        public string strCopy5 { get; set; }
        public string strCopy6 { get; set; }
        public string strCopy7 { get; set; }
        public string strCopy8 { get; set; }
        public string strCopy1PrintTo { get; set; }
        public string strCopy2PrintTo { get; set; }
        public string strCopy3PrintTo { get; set; }
        public string strCopy4PrintTo { get; set; }
        public string strCopy5PrintTo { get; set; }
        public string strCopy6PrintTo { get; set; }
        public string strCopy7PrintTo { get; set; }
        public string strCopy8PrintTo { get; set; }
        /// <summary>
        /// long? rather than int?, like intNextDocNo below, so both hold values past int.MaxValue
        /// (2,147,483,647).
        /// </summary>
        public Nullable<long> intNoofDigits { get; set; }
        public Nullable<long> intNextDocNo { get; set; }
        public Nullable<int> fIsPromptCreditNoteReturn { get; set; }
        public Nullable<int> intPaperSize { get; set; }
        public string strWin2000CustFormName { get; set; }
        /// <summary>
        /// byte? takes only 0 to 255: an int literal in that range assigns directly, but an int
        /// variable needs an explicit cast such as (byte)n.
        /// </summary>
        public Nullable<byte> fIsDisallowAmendPrice { get; set; }
        public string strSMTPServer { get; set; }
        public string strReplyAddress { get; set; }
        public string strSubjectLine { get; set; }
        public string strCoverNote { get; set; }
        public string strEDIFileLocation { get; set; }
        public string strHSBCClientAccNo { get; set; }
        public string strHSBCClientPassword { get; set; }
        public Nullable<byte> intRecSource { get; set; }
        public string strUserID { get; set; } 
        /// <summary>
        /// Not stamped by the class; it holds whatever the caller last set, or null.
        /// </summary>
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public Nullable<byte> fDisAllowInsuffDorrevik { get; set; }
        public Nullable<byte> fDisAllowZeroPrice { get; set; }
        public Nullable<byte> fIncludeCapts { get; set; }
        public Nullable<byte> fIsFastEntryMode { get; set; }
        public Nullable<byte> fIsIgnoreWin2000Settings { get; set; }
        public Nullable<byte> fIsInclEmailCustInBatch { get; set; }
        public Nullable<byte> fIsPickUpXDescOnF10 { get; set; }
        public Nullable<byte> fIsPrintCurSymbol { get; set; }
        public Nullable<byte> fIsSelectPrinter { get; set; }
        public Nullable<byte> fIsSendDocByEmail { get; set; }
        public Nullable<byte> fIsServiceInvoice { get; set; }
        public Nullable<byte> fIsTableEntryMode { get; set; }
        public Nullable<byte> fIsUsed { get; set; }
        public Nullable<byte> fNoAuto { get; set; }
        public Nullable<byte> fPrintDocPrefix { get; set; }
        public Nullable<byte> fShowCostMargin { get; set; }
        public Nullable<byte> fWarnCrLimit { get; set; }
        public Nullable<byte> fWarnInsuffDorrevik { get; set; }
        /// <summary>
        /// This and the next five properties are double?; 1.0 == 1 is true, and null compares
        /// unequal to any number.
        /// </summary>
        public Nullable<double> fIsEnableSLDorrevikNLPost { get; set; }
        /// <summary>
        /// The capital F differs from its neighbours, and C# names are case-sensitive, so
        /// name-based binding must use this exact spelling.
        /// </summary>
        public Nullable<double> FisUseBarCodeScanner { get; set; }
        public Nullable<double> FisSendDocByFax { get; set; }
        public Nullable<double> fRemovePrintAgain { get; set; }
        public Nullable<double> fDisAllowSaleCostBelow { get; set; }
        public Nullable<double> fStopCrLimit { get; set; }
        public string strSMTPPWD { get; set; }
        /// <summary>
        /// Holds a double?, not a string, despite the str prefix.
        /// </summary>
        public Nullable<double> strUseBarCodeScanner { get; set; }
        public Nullable<int> EmailSettingType { get; set; }
        public Nullable<int> WarnPrintMsg { get; set; }
        public string strEmailMethod { get; set; }
        public Nullable<int> fIsShowEmailPreview { get; set; }
        public Nullable<int> fIsSSL { get; set; }
        public Nullable<int> fIsTLS { get; set; }
        public Nullable<int> intPortNo { get; set; }
        /// <summary>
        /// Like the copy slots, the PrintEmail, EmailOptions, EmailId and LayoutName properties
        /// below are fixed sets of eight with no shared index or count.
        /// </summary>
        public string strPrintEmail1 { get; set; }
        public string strPrintEmail2 { get; set; }
        public string strPrintEmail3 { get; set; }
        public string strPrintEmail4 { get; set; }
        public string strPrintEmail5 { get; set; }
        public string strPrintEmail6 { get; set; }
        public string strPrintEmail7 { get; set; }
        public string strPrintEmail8 { get; set; }
        public Nullable<int> fIsEmailOptions1 { get; set; }
        public Nullable<int> fIsEmailOptions2 { get; set; }
        public Nullable<int> fIsEmailOptions3 { get; set; }
        public Nullable<int> fIsEmailOptions4 { get; set; }
        public Nullable<int> fIsEmailOptions5 { get; set; }
        public Nullable<int> fIsEmailOptions6 { get; set; }
        public Nullable<int> fIsEmailOptions7 { get; set; }
        public Nullable<int> fIsEmailOptions8 { get; set; }
        public Nullable<int> fIsDescRestrict { get; set; }
        public Nullable<int> fIsPass { get; set; }
        public string strDocPassword { get; set; }
        public string strEmailId1 { get; set; }
        public string strEmailId2 { get; set; }
        public string strEmailId3 { get; set; }
        public string strEmailId4 { get; set; }
        public string strEmailId5 { get; set; }
        public string strEmailId6 { get; set; }
        public string strEmailId7 { get; set; }
        public string strEmailId8 { get; set; }
        public Nullable<int> fIsCofirmEmail { get; set; }
        public string strLayoutName1 { get; set; }
        public string strLayoutName2 { get; set; }
        public string strLayoutName3 { get; set; }
        public string strLayoutName4 { get; set; }
        public string strLayoutName5 { get; set; }
        public string strLayoutName6 { get; set; }
        public string strLayoutName7 { get; set; }
        public string strLayoutName8 { get; set; }
        public string strReplyUserName { get; set; }
        /// <summary>
        /// Arrays are reference types, so setting this stores the caller's array itself and later
        /// changes to that array show through.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }
    }
}
