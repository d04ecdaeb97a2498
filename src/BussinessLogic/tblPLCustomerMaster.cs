/*
 * Gathers a large set of settable codes, contact details, amounts, dates and flags in one class
 * with no methods, so nothing keeps related values consistent with each other.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblPLCustomerMaster
    {
        public string strCustCode { get; set; }
        public string strCustName { get; set; }
        public string strAddress1 { get; set; }
        public string strAddress2 { get; set; }
        public string strAddress3 { get; set; }
        public string strAddress4 { get; set; }
        public string strComment1 { get; set; }
        public string strComment2 { get; set; }
        public string strComment3 { get; set; }
        public string strComment4 { get; set; }
        public string strCurCode { get; set; }
        public string strStatementAccCode { get; set; }
        public string strCustClassCode { get; set; }
        public string strCountryCode { get; set; }
        public string strCustBankAccCode { get; set; }
        public string strCustSalesAccCode { get; set; }
        public string strCustControlAccCode { get; set; }
        public string strCustDiscAccCode { get; set; }
        public string strVATCode { get; set; }
        public string strVATRegnNo { get; set; }
        public string strInvPriceCode { get; set; }
        public string strDiscCateg { get; set; }
        /// <summary>
        /// Numeric settings such as intPaymentPriority, intCrDays and intSettlementDays are
        /// nullable, so an unset one reads null, not 0.
        /// </summary>
        public Nullable<int> intPaymentPriority { get; set; }
        public Nullable<decimal> curCustDisc { get; set; }
        public Nullable<decimal> curSetlDisc { get; set; }
        public string strDefaWHCode { get; set; }
        public Nullable<int> intCrDays { get; set; }
        public Nullable<decimal> curCrLimit { get; set; }
        /// <summary>
        /// curCustBal is only stored here; this class neither recomputes it nor checks it against
        /// curCrLimit.
        /// </summary>
        public Nullable<decimal> curCustBal { get; set; }
        public string strCustRemark { get; set; }
        public Nullable<System.DateTime> datLastTranDate { get; set; }
        public string strMirrorAccCode { get; set; }
        public string strPayeeName { get; set; }
        public string strCustBankAcc { get; set; }
        public string strSortCode { get; set; }
        public string strAutopayRef { get; set; }
        public string strExtraRef { get; set; }
        public string strCreditMemo { get; set; }
        public string strContactName { get; set; }
        public string strTelephoneNo { get; set; }
        public string strTelephoneNo1 { get; set; }
        public string strDirContTelNo { get; set; }
        public string strEMail { get; set; }
        public string strCCEMail { get; set; }
        public string strEmailAttachFormat { get; set; }
        public string strFax { get; set; }
        public string strWebSite { get; set; }
        public Nullable<decimal> curAdnlDiscount { get; set; }
        public string strDefaultNLCode { get; set; }
        public Nullable<int> intSettlementDays { get; set; }
        public string strTerms { get; set; }
        public string strCreditRef { get; set; }
        public Nullable<System.DateTime> datAcOpened { get; set; }
        public Nullable<System.DateTime> datLastCrReview { get; set; }
        public Nullable<System.DateTime> datNextCrReview { get; set; }
        public Nullable<System.DateTime> datAplnDate { get; set; }
        public Nullable<System.DateTime> datReceived { get; set; }
        /// <summary>
        /// fIsAllowCredit, fIsTermsAgreed and fIsRestrictMailing are nullable int, unlike the
        /// nullable byte flags further down, so copying one into the other kind needs a cast, and
        /// values above 255 do not fit a byte.
        /// </summary>
        public Nullable<int> fIsAllowCredit { get; set; }
        public Nullable<int> fIsTermsAgreed { get; set; }
        public Nullable<int> fIsRestrictMailing { get; set; }
        public Nullable<byte> fIsOverrideProdVAT { get; set; }
        public Nullable<byte> intRecSource { get; set; }
        /// <summary>
        /// curCustTurnOver is its own field, separate from curTurnOver in tblPLCustomerSummary,
        /// which is held with a year number; neither updates the other.
        /// </summary>
        public Nullable<decimal> curCustTurnOver { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        public Nullable<byte> fIsMirrorAcc { get; set; }
        public Nullable<byte> fIsOnHold { get; set; }
        public Nullable<byte> fIsOnlyDelivery { get; set; }
        public Nullable<byte> fIsPayByBacs { get; set; }
        public Nullable<byte> fIsSentByEmail { get; set; }
        public string strEMailBank { get; set; }
        public string strCCEMailBank { get; set; }
        public string strEmailAttachFormatBank { get; set; }
        /// <summary>
        /// fIsSentByEmailBank and FisSentByFax are nullable double, while fIsSentByEmail is
        /// nullable byte. Converting double to byte needs an explicit cast that truncates, so 1.9
        /// becomes 1.
        /// </summary>
        public Nullable<double> fIsSentByEmailBank { get; set; }
        /// <summary>
        /// Note the capital F. Member names are case-sensitive, so code looking up fIsSentByFax by
        /// exact name will not find this property.
        /// </summary>
        public Nullable<double> FisSentByFax { get; set; }
        public Nullable<int> RemittanceEmailType { get; set; }
        public string PrevDescription { get; set; }
        public Nullable<int> fIsPass { get; set; }
        /// <summary>
        /// strDocPassword and strDocPasswordRemit are plain strings paired with the nullable int
        /// flags fIsPass and fIsPassRemit; the class does not link or check these pairs.
        /// </summary>
        public string strDocPassword { get; set; }
        public Nullable<int> fIsPassRemit { get; set; }
        public string strDocPasswordRemit { get; set; }
        public string strDelAddress1 { get; set; }
        public string strDelAddress2 { get; set; }
        public string strDelAddress3 { get; set; }
        public string strDelAddress4 { get; set; }
        public string strPostCode { get; set; }
        /// <summary>
        /// PayDays is a nullable int but PayMonths is a string, so the two cannot be combined
        /// arithmetically without parsing PayMonths first.
        /// </summary>
        public Nullable<int> PayDays { get; set; }
        public string PayMonths { get; set; }
    }
}
