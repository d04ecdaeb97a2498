/*
 * Holds one document header record as public auto-properties, with no constructor, validation or
 * behaviour, so outside code sets and reads every value. Every member is nullable, so an unset
 * field reads as null rather than zero or a default date, and callers must handle null before
 * doing arithmetic or formatting. Amounts use decimal, two discount rates use float, counters mix
 * int and Int64, and the fIs fields are nullable bytes.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblHeaderTran
    {
        public string strSopDocNo { get; set; }
        public string strDocType { get; set; }
        /// <summary>
        /// Because this is a nullable DateTime, a missing date reads as null, not
        /// DateTime.MinValue. The same holds for every DateTime? below.
        /// </summary>
        public DateTime? datDocDate { get; set; }
        public string strDocGenType { get; set; }
        public string strSourceDocNo { get; set; }
        public string strRefDocType { get; set; }
        public string strRefDocNo { get; set; }
        public string strDocStatus { get; set; }
        public string strDelAccCode { get; set; }
        public string strDelAccName { get; set; }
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
        /// intPeriod is a 32-bit int but intYearNo is a 64-bit Int64. Assigning the year to an int
        /// needs an explicit cast, and that cast overflows for values above int.MaxValue.
        /// </summary>
        public int? intPeriod { get; set; }
        public Int64? intYearNo { get; set; }
        public string strPayDays { get; set; }
        public string strCountryCode { get; set; }
        public string strCustClass { get; set; }
        public string strVatCode { get; set; }
        public string strVATRegnNo { get; set; }
        public string strCustOrderRef { get; set; }
        public DateTime? datDelDueDate { get; set; }
        public string strWhCode { get; set; }
        public string strDiscCategory { get; set; }
        /// <summary>
        /// float is binary floating point with about seven significant digits, so a rate such as
        /// 0.1 is not stored exactly. Multiplying it with the decimal amounts needs an explicit
        /// cast to decimal first.
        /// </summary>
        public float? sngDiscount { get; set; }
        public decimal? curSettlDiscAmt { get; set; }
        public float? sngCustSetlDiscount { get; set; }
        public int? intOrderPriority { get; set; }
        public string strPriceCode { get; set; }
        public string strUdSLAnalCode { get; set; }
        public string strMoveAnalCode { get; set; }
        public string strUdField1 { get; set; }
        public string strUdField2 { get; set; }
        public string strUdField3 { get; set; }
        public string strUdField4 { get; set; }
        public string strUdField5 { get; set; }
        public string strUdField6 { get; set; }
        public int? intNoofPrints { get; set; }
        public DateTime? datPayDueDate { get; set; }
        /// <summary>
        /// Each cur total has a curHC counterpart further down. The class keeps no link between
        /// them, so nothing here derives one from the other or from curExchRate.
        /// </summary>
        public decimal? curInvoiceTotal { get; set; }
        public decimal? curVatTotal { get; set; }
        public decimal? curDocValue { get; set; }
        public decimal? curDocCost { get; set; }
        public decimal? curHCInvoiceTotal { get; set; }
        public decimal? curHCVatTotal { get; set; }
        public decimal? curHCDocValue { get; set; }
        public decimal? curHCDocCost { get; set; }
        public decimal? curExchRate { get; set; }
        public string strCurCode { get; set; } 
        public string strConvMethod { get; set; }
        public string strSLTranDesc { get; set; }
        /// <summary>
        /// This is nullable, while tblInvoiceDetail.curSLJrnlNo is a plain decimal. Moving a value
        /// there needs .Value or a fallback, and .Value throws InvalidOperationException when this
        /// is null.
        /// </summary>
        public decimal? curSLJrnlNo { get; set; }
        public string strNotes { get; set; }
        public DateTime? datPrevFollowUp { get; set; }
        public DateTime? datNextFollowUp { get; set; }
        public string memFollowUpNotes { get; set; }
        public int? intStockPostStatus { get; set; }
        public int? intSalesPostStatus { get; set; }
        public string strUserID { get; set; }
        public DateTime? datModifiedOn { get; set; }
        public Int64? intDocRevisionNo { get; set; }
        public string strPaytBankAcc { get; set; }
        public string strFolioNumber { get; set; }
        public string strPaytDescription { get; set; }
        public string strExpEntryNo { get; set; }
        public string strDestCountry { get; set; }
        /// <summary>
        /// This and the fIs byte fields below accept null and any value from 0 to 255. Nothing in
        /// the class limits them to 0 and 1.
        /// </summary>
        public byte? intRecSource { get; set; }
        public byte? fIsExcessDeliv { get; set; }
        public byte? fIsPartDeliv { get; set; }
        public byte? fisPrinted { get; set; }
        public byte? fIsUsed { get; set; }
        public string strVatAcc { get; set; }
        public string strControlAcc { get; set; }
        public string strSettAcc { get; set; }
        public decimal? curPaytDiscAmt { get; set; }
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
