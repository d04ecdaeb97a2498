/*
 * Holds one customer master record as settable properties with no logic: addresses, comments,
 * account and VAT codes, discounts, credit terms and balance, bank and contact details,
 * classification fields, turnover, flags, bank e-mail settings, a document password, a delivery
 * address and pay terms. It repeats most of tblCRMCustomerMaster's properties and adds
 * fIsExportAgent, curCustTurnOver, bank e-mail, fax, password, delivery-address and pay-term
 * fields. No base type links the two, so copying between them maps each property by name. Flag
 * properties mix nullable byte, nullable int and nullable double.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblCustomerMaster
    {
        public string strCustCode { get; set; }
        public string strCustName { get; set; }
        /// <summary>
        /// Billing address lines; the delivery address is held separately in strDelAddress1 to
        /// strDelAddress4 further down.
        /// </summary>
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
        /// Discounts are nullable decimals, so an unset discount is null rather than 0.
        /// </summary>
        public Nullable<decimal> curCustDisc { get; set; }
        public Nullable<int> intPaymentPriority { get; set; }
        public Nullable<decimal> curSetlDisc { get; set; }
        public string strDefaWHCode { get; set; }
        /// <summary>
        /// Credit days and settlement days are separate nullable ints with no relation enforced
        /// between them.
        /// </summary>
        public Nullable<int> intCrDays { get; set; }
        public Nullable<decimal> curCrLimit { get; set; }
        /// <summary>
        /// Balance and credit limit are independent nullable decimals; this class checks neither
        /// against the other.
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
        /// <summary>
        /// Main e-mail settings; a parallel set for the bank lives in strEMailBank, strCCEMailBank
        /// and strEmailAttachFormatBank.
        /// </summary>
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
        /// These four flags are Nullable&lt;int&gt;, while most later fIs flags are
        /// Nullable&lt;byte&gt;.
        /// </summary>
        public Nullable<int> fIsAllowCredit { get; set; }
        public Nullable<int> fIsTermsAgreed { get; set; }
        public Nullable<int> fIsRestrictMailing { get; set; }
        public Nullable<int> fIsOverrideProdVAT { get; set; }
        /// <summary>
        /// A nullable byte despite the int prefix, so it holds values 0 to 255 or null.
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
        /// Two contact blocks with the same five fields each; the number in the name picks the
        /// block.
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
        /// <summary>
        /// Present only in this customer class, not in tblCRMCustomerMaster.
        /// </summary>
        public Nullable<byte> fIsExportAgent { get; set; }
        public Nullable<System.DateTime> datLastCallDate { get; set; }
        /// <summary>
        /// Turnover held on the customer record itself, separate from the per-year figures in
        /// tblCustomerSummary.
        /// </summary>
        public Nullable<decimal> curCustTurnOver { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        public Nullable<byte> fIsDelvGoodsToReseller { get; set; }
        public Nullable<byte> fIsMirrorAcc { get; set; }
        public Nullable<byte> fIsOnHold { get; set; }
        public Nullable<byte> fIsOnlyDelivery { get; set; }
        public Nullable<byte> fIsPayByBacs { get; set; }
        public Nullable<byte> fIsSentByEmail { get; set; }
        public Nullable<byte> fIsSupportByReseller { get; set; }
        /// <summary>
        /// Bank copies of the main e-mail settings above, kept in the same order.
        /// </summary>
        public string strEMailBank { get; set; }
        public string strCCEMailBank { get; set; }
        public string strEmailAttachFormatBank { get; set; }

        /// <summary>
        /// A Nullable&lt;double&gt;, unlike the Nullable&lt;byte&gt; fIsSentByEmail above, so the
        /// two flags need different comparisons and a cast to copy one into the other.
        /// </summary>
        public Nullable<double> fIsSentByEmailBank { get; set; }

        /// <summary>
        /// Also a Nullable&lt;double&gt;; its name starts with capital F, so code matching fIs
        /// names case-sensitively will not find it under that pattern.
        /// </summary>
        public Nullable<double> FisSentByFax { get; set; }

        public string PrevDescription { get; set; }
        /// <summary>
        /// A nullable int flag that sits next to strDocPassword.
        /// </summary>
        public Nullable<int> fIsPass { get; set; }
        public string strDocPassword { get; set; }

        /// <summary>
        /// Four delivery address lines, parallel to strAddress1 to strAddress4.
        /// </summary>
        public string strDelAddress1 { get; set; }

        public string strDelAddress2 { get; set; }

        public string strDelAddress3 { get; set; }

        public string strDelAddress4 { get; set; }

        /// <summary>
        /// One post code string; the billing address has no post code property of its own in this
        /// class.
        /// </summary>
        public string strPostCode { get; set; }
        /// <summary>
        /// Pay days is a nullable int but pay months is a string, so the two cannot be combined
        /// arithmetically without parsing the string.
        /// </summary>
        public Nullable<int> PayDays { get; set; }
        public string PayMonths { get; set; }
    }
}
