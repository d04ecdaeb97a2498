/*
 * Holds one row of document settings as plain auto-properties. The settings cover layout and
 * numbering, printing and copies, e-mail delivery, and data-entry rules, with no behaviour or
 * validation of its own. No property here reads or changes another, so any link between them has
 * to be kept by the code that fills the object. One example is the copy count against the filled
 * copy slots. Most members are nullable, and the f-prefixed settings are split across
 * Nullable<int>, Nullable<byte> and Nullable<double>, so a reader must test for null and compare
 * in each member's own type.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblPOPDocMaster
    {
        public string strLayoutCode { get; set; }
        public string strDocType { get; set; }
        public string strDocPrefix { get; set; }
        public string strDocName { get; set; }
        public string strServiceItem { get; set; }
        public string strServiceNlAccCode { get; set; }
        /// <summary>
        /// The page count is nullable and starts as null rather than 0 on a new instance, so
        /// arithmetic on it needs a default such as intNoOfPages ?? 0.
        /// </summary>
        public Nullable<int> intNoOfPages { get; set; }
        /// <summary>
        /// This setting and fIsShowPreview are Nullable&lt;int&gt;, while most later f-prefixed
        /// settings are Nullable&lt;byte&gt;, so one helper cannot toggle both kinds without a
        /// conversion.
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
        /// The copy count is a separate nullable int, and the eight strCopyN and strCopyNPrintTo
        /// slots below are independent strings. Setting this to 2 leaves strCopy3 to strCopy8
        /// exactly as they were.
        /// </summary>
        public Nullable<int> intNoofCopies { get; set; }
        public string strCopy1 { get; set; }
        public string strCopy2 { get; set; }
        public string strCopy3 { get; set; }
        public string strCopy4 { get; set; }
        public string strCopy5 { get; set; }
        public string strCopy6 { get; set; }
        public string strCopy7 { get; set; }
        public string strCopy8 { get; set; }
        /// <summary>
        /// Digits 1 to 8 line up by name with strCopy1 to strCopy8 above, and with the
        /// strPrintEmailN, fIsEmailOptionsN, strEmailIdN and strLayoutNameN groups further down. No
        /// array ties them together, so a ninth slot means one new property in each group.
        /// </summary>
        public string strCopy1PrintTo { get; set; }
        public string strCopy2PrintTo { get; set; }
        public string strCopy3PrintTo { get; set; }
        public string strCopy4PrintTo { get; set; }
        public string strCopy5PrintTo { get; set; }
        public string strCopy6PrintTo { get; set; }
        public string strCopy7PrintTo { get; set; }
        public string strCopy8PrintTo { get; set; }
        /// <summary>
        /// Both numbering values are Nullable&lt;long&gt;. The class neither advances intNextDocNo
        /// nor checks it against intNoofDigits; whoever issues a number reads, advances and stores
        /// it.
        /// </summary>
        public Nullable<long> intNoofDigits { get; set; }
        public Nullable<long> intNextDocNo { get; set; }
        public Nullable<int> fIsPromptCreditNoteReturn { get; set; }
        /// <summary>
        /// This is a second paper-size member, typed Nullable&lt;int&gt;, while strPaperSize above
        /// is a string. The class does not keep the two in step.
        /// </summary>
        public Nullable<int> intPaperSize { get; set; }
        public string strWin2000CustFormName { get; set; }
        /// <summary>
        /// From here the f-prefixed settings are Nullable&lt;byte&gt;, so null, 0 and 1 are three
        /// distinct states and a test for 1 must compare against a byte value.
        /// </summary>
        public Nullable<byte> fIsDisallowAmendPrice { get; set; }
        public string strSMTPServer { get; set; }
        public string strReplyAddress { get; set; }
        public string strSubjectLine { get; set; }
        public string strCoverNote { get; set; }
        public Nullable<byte> intRecSource { get; set; }
        public string strUserID { get; set; }
        /// <summary>
        /// datModifiedOn and strUserID are not stamped by this class; they hold whatever the caller
        /// assigns.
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
        public Nullable<byte> fIsEnableSLDorrevikNLPost { get; set; }
        /// <summary>
        /// This group, through fStopCrLimit, is Nullable&lt;double&gt;. A test such as == 1 works
        /// for whole values, but the type also admits fractions such as 0.5.
        /// </summary>
        public Nullable<double> FisUseBarCodeScanner { get; set; }
        public Nullable<double> FisSendDocByFax { get; set; }
        public Nullable<double> fRemovePrintAgain { get; set; }
        public Nullable<double> fDisAllowSaleCostBelow { get; set; }
        public Nullable<double> fStopCrLimit { get; set; }
        public string strSMTPPWD { get; set; }
        /// <summary>
        /// Despite the str prefix, this member holds a Nullable&lt;double&gt;, not text.
        /// </summary>
        public Nullable<double> strUseBarCodeScanner { get; set; }
        /// <summary>
        /// EmailSettingType and WarnPrintMsg lack the prefixes used elsewhere but are ordinary
        /// nullable ints with no values defined here.
        /// </summary>
        public Nullable<int> EmailSettingType { get; set; }
        public Nullable<int> WarnPrintMsg { get; set; }
        public string strEmailMethod { get; set; }
        public Nullable<int> fIsShowEmailPreview { get; set; }
        /// <summary>
        /// fIsSSL and fIsTLS are separate nullable ints, so the object allows both to be set at
        /// once. Any choice between them is made by the caller.
        /// </summary>
        public Nullable<int> fIsSSL { get; set; }
        public Nullable<int> fIsTLS { get; set; }
        public Nullable<int> intPortNo { get; set; }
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
        /// This is a raw byte array exposed as a settable property, with no attribute declared on
        /// it in this file.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }
    }
}
