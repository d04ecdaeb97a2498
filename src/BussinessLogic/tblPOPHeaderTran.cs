/*
 * Represents one document header as auto-properties, with no computed member. It covers document
 * identity, references and status, delivery and invoice parties with four address lines each,
 * period and year, and pricing and discount terms. It also holds currency totals, posting states,
 * payment details and twelve user-defined fields. Totals, dates and statuses are only as
 * consistent as the code that assigns them. Amounts are decimal while the two sng discounts are
 * float, which matters when they meet in arithmetic.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblPOPHeaderTran
    {
        public string strSopDocNo { get; set; }
        public string strDocType { get; set; }
        public Nullable<System.DateTime> datDocDate { get; set; }
        public string strDocGenType { get; set; }
        public string strSourceDocNo { get; set; }
        public string strRefDocType { get; set; }
        public string strRefDocNo { get; set; }
        public string strDocStatus { get; set; }
        public string strDelAccCode { get; set; }
        public string strDelAccName { get; set; }
        /// <summary>
        /// strDelAdd1 to strDelAdd4 and strInvAdd1 to strInvAdd4 are fixed four-line blocks. Their
        /// post codes sit at the end of the class as strDelPostCode and strInvPostCode.
        /// </summary>
        public string strDelAdd1 { get; set; }
        public string strDelAdd2 { get; set; }
        public string strDelAdd3 { get; set; }
        public string strDelAdd4 { get; set; }
        public string strDelComment1 { get; set; }
        public string strDelComment2 { get; set; }
        public string strInvAccCode { get; set; }
        public string strInvAccName { get; set; }
        public string strInvAdd1 { get; set; }
        public string strInvAdd2 { get; set; }
        public string strInvAdd3 { get; set; }
        public string strInvAdd4 { get; set; }
        public string strInvComment { get; set; }
        public string strInvComment1 { get; set; }
        /// <summary>
        /// The period is int but the year is long. An expression such as intYearNo * 100 +
        /// intPeriod is therefore evaluated as long?, and it yields null if either member is null.
        /// </summary>
        public Nullable<int> intPeriod { get; set; }
        public Nullable<long> intYearNo { get; set; }
        public string strPayDays { get; set; }
        public string strCountryCode { get; set; }
        public string strCustClass { get; set; }
        public string strVatCode { get; set; }
        public string strVATRegnNo { get; set; }
        public string strCustOrderRef { get; set; }
        public Nullable<System.DateTime> datDelDueDate { get; set; }
        public string strWhCode { get; set; }
        public string strDiscCategory { get; set; }
        /// <summary>
        /// sngDiscount and sngCustSetlDiscount are float, while curSettlDiscAmt is decimal. C# has
        /// no implicit conversion between float and decimal, so combining them needs an explicit
        /// cast such as (decimal)sngDiscount.
        /// </summary>
        public Nullable<float> sngDiscount { get; set; }
        public Nullable<decimal> curSettlDiscAmt { get; set; }
        public Nullable<float> sngCustSetlDiscount { get; set; }
        public Nullable<int> intOrderPriority { get; set; }
        public string strPriceCode { get; set; }
        public string strUdSLAnalCode { get; set; }
        public string strMoveAnalCode { get; set; }
        public string strUdField1 { get; set; }
        public string strUdField2 { get; set; }
        public string strUdField3 { get; set; }
        public string strUdField4 { get; set; }
        public string strUdField5 { get; set; }
        public string strUdField6 { get; set; }
        /// <summary>
        /// The print counter is a nullable int. The class neither increments it nor sets
        /// fisPrinted.
        /// </summary>
        public Nullable<int> intNoofPrints { get; set; }
        public Nullable<System.DateTime> datPayDueDate { get; set; }
        /// <summary>
        /// These four totals are mirrored by the curHC group below with the same types. curExchRate
        /// is stored beside them, but no conversion between the two groups happens in this class.
        /// </summary>
        public Nullable<decimal> curInvoiceTotal { get; set; }
        public Nullable<decimal> curVatTotal { get; set; }
        public Nullable<decimal> curDocValue { get; set; }
        public Nullable<decimal> curDocCost { get; set; }
        public Nullable<decimal> curHCInvoiceTotal { get; set; }
        public Nullable<decimal> curHCVatTotal { get; set; }
        public Nullable<decimal> curHCDocValue { get; set; }
        public Nullable<decimal> curHCDocCost { get; set; }
        public Nullable<decimal> curExchRate { get; set; }
        public string strCurCode { get; set; }
        public string strConvMethod { get; set; }
        public string strSLTranDesc { get; set; }
        /// <summary>
        /// The journal number is held as Nullable&lt;decimal&gt;, not as an integer type.
        /// </summary>
        public Nullable<decimal> curSLJrnlNo { get; set; }
        public string strNotes { get; set; }
        /// <summary>
        /// The stock and sales posting states are separate nullable ints, with no values defined in
        /// this class.
        /// </summary>
        public Nullable<int> intStockPostStatus { get; set; }
        public Nullable<int> intSalesPostStatus { get; set; }
        public Nullable<System.DateTime> datPrevFollowUp { get; set; }
        public Nullable<System.DateTime> datNextFollowUp { get; set; }
        /// <summary>
        /// Despite the mem prefix, this is an ordinary string.
        /// </summary>
        public string memFollowUpNotes { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public Nullable<long> intDocRevisionNo { get; set; }
        public string strPaytBankAcc { get; set; }
        public string strFolioNumber { get; set; }
        public string strPaytDescription { get; set; }
        public Nullable<byte> intRecSource { get; set; }
        /// <summary>
        /// These flags are Nullable&lt;byte&gt;, so null, 0 and 1 are three distinct states.
        /// </summary>
        public Nullable<byte> fIsExcessDeliv { get; set; }
        public Nullable<byte> fIsPartDeliv { get; set; }
        public Nullable<byte> fisPrinted { get; set; }
        public Nullable<byte> fIsUsed { get; set; }
        public string strVatAcc { get; set; }
        public string strControlAcc { get; set; }
        public string strSettAcc { get; set; }
        public Nullable<decimal> curPaytDiscAmt { get; set; }
        /// <summary>
        /// User fields 7 to 12 continue strUdField1 to strUdField6 above, giving twelve string
        /// slots, but they are declared apart from the first six.
        /// </summary>
        public string strUdField7 { get; set; }
        public string strUdField8 { get; set; }
        public string strUdField9 { get; set; }
        public string strUdField10 { get; set; }
        public string strUdField11 { get; set; }
        public string strUdField12 { get; set; }
        public string strInvPostCode { get; set; }
        public string strDelPostCode { get; set; }
    }
}
