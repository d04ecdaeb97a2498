/*
 * Holds one CRM customer record as settable properties with no logic and no rule tying fields
 * together: addresses, comments, account and VAT codes, discounts, credit terms and balance, bank
 * and contact details, classification fields, and several flags. Most property names and types
 * match tblCustomerMaster. This class has no fIsExportAgent, curCustTurnOver, bank e-mail, fax,
 * password, delivery-address or pay-term properties. The two classes share no base type or
 * interface, so any copy between them has to map each property by name and skip the ones only one
 * side has. Flags are stored as nullable byte or nullable int, not bool.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblCRMCustomerMaster
    {
        /// <summary>
        /// Customer code, also used by tblCRMCallLog, tblContract and other classes in this
        /// namespace.
        /// </summary>
        public string strCustCode { get; set; }
        public string strCustName { get; set; }
        /// <summary>
        /// Four separate address lines rather than one string; callers joining them must skip
        /// nulls.
        /// </summary>
        public string strAddress1 { get; set; }
        public string strAddress2 { get; set; }
        public string strAddress3 { get; set; }
        public string strAddress4 { get; set; }
        /// <summary>
        /// Four free comment lines, kept in the same numbered layout as the address lines.
        /// </summary>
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
        /// Discount and settlement discount are nullable decimals, so an unset value is null, not
        /// 0.
        /// </summary>
        public Nullable<decimal> curCustDisc { get; set; }
        public Nullable<int> intPaymentPriority { get; set; }
        public Nullable<decimal> curSetlDisc { get; set; }
        public string strDefaWHCode { get; set; }
        /// <summary>
        /// Credit days, credit limit and balance are independent nullable values; nothing here
        /// checks curCustBal against curCrLimit.
        /// </summary>
        public Nullable<int> intCrDays { get; set; }
        public Nullable<decimal> curCrLimit { get; set; }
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
        /// <summary>
        /// A nullable byte flag, while the fIsAllowCredit group below uses nullable int, so the
        /// same test needs different types.
        /// </summary>
        public Nullable<byte> fIsSentByEmail{ get; set; }
        public string strEMail { get; set; }
        public string strCCEMail { get; set; }
        public string strEmailAttachFormat { get; set; }
        public string strFax { get; set; }
        public string strWebSite{ get; set; }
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
        /// These four flags are Nullable&lt;int&gt;, unlike most other fIs properties in this
        /// class, which are Nullable&lt;byte&gt;.
        /// </summary>
        public Nullable<int> fIsAllowCredit { get; set; }
        public Nullable<int> fIsTermsAgreed { get; set; }
        public Nullable<int> fIsRestrictMailing { get; set; }
        public Nullable<int> fIsOverrideProdVAT { get; set; }
        /// <summary>
        /// A nullable byte despite the int prefix, so values above 255 cannot be stored.
        /// </summary>
        public Nullable<byte> intRecSource { get; set; }
        public string strDealerAccountCode { get; set; }
        public string strCustomerStatus { get; set; }
        public string strCustomerPriority { get; set; }
        public string strOtherProductUsed1 { get; set; }
        public string strOtherProductUsed2 { get; set; }
        public string strOtherProductUsed3 { get; set; }
        public string strNowUsing { get; set; }
        /// <summary>
        /// Six free string slots with no fixed meaning in this class.
        /// </summary>
        public string strCustomerClassUDF1 { get; set; }
        public string strCustomerClassUDF2 { get; set; }
        public string strCustomerClassUDF3 { get; set; }
        public string strCustomerClassUDF4 { get; set; }
        public string strCustomerClassUDF5 { get; set; }
        public string strCustomerClassUDF6 { get; set; }
        /// <summary>
        /// Two contact blocks with the same five fields each (title, name, position, e-mail,
        /// phone); code handling one block can be reused for the other by swapping the number.
        /// </summary>
        public string strContact1Title { get; set; }
        public string strContact1Name { get; set; }
        public string strContact1Pos { get; set; }
        public string strContact1eMail { get; set; }
        public string strContact1Phone { get; set; }
        public string strContact2Title { get; set; }
        public string strContact2Name { get; set; }
        public string strContact2Pos { get; set; }
        public string strContact2eMail { get; set; }
        public string strContact2Phone { get; set; }
        public Nullable<byte> fIsSupportByReseller { get; set; }
        public Nullable<byte> fIsDelvGoodsToReseller { get; set; }
        public Nullable<System.DateTime> datLastCallDate { get; set; }
        /// <summary>
        /// Spelled strUserID here but strUserId in the budget classes; code that looks up property
        /// names with case-sensitive matching must use the exact spelling per class.
        /// </summary>
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        /// <summary>
        /// Four more nullable byte flags; null is distinct from 0 for each of them.
        /// </summary>
        public Nullable<byte> fIsMirrorAcc { get; set; }
        public Nullable<byte> fIsOnHold { get; set; }
        public Nullable<byte> fIsOnlyDelivery { get; set; }
        public Nullable<byte> fIsPayByBacs { get; set; }
    }
}
