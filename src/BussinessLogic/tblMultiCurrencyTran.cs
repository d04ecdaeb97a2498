/*
 * Holds one foreign currency journal line. curNlJrnlNo and lngJrnlSlNo are non-nullable and read 0
 * until set, while every other field starts as null.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblMultiCurrencyTran
    { 
        public decimal curNlJrnlNo { get; set; } 
        public Int64 lngJrnlSlNo { get; set; } 
        public string strNlAccCode { get; set; } 
        public string strAnalCode { get; set; } 
        public string strAnal1Code { get; set; } 
        public string strAnal2Code { get; set; } 
        public string strAnal3Code { get; set; } 
        /// <summary>
        /// Debit and credit are separate nullable fields, and nothing stops both from being set. No
        /// amount here is converted with curExchRate.
        /// </summary>
        public decimal? curForexDr { get; set; } 
        public decimal? curForexCr { get; set; } 
        public string strCurCode { get; set; } 
        public decimal? curExchRate { get; set; } 
        public string strUserId { get; set; } 
        public DateTime? datModifiedOn { get; set; } 
        public string strVerNo { get; set; } 
        public byte? fIsDeleted { get; set; } 
        public byte? fIsExported { get; set; } 
        public byte? fIsReversed { get; set; } 
        public byte? fIsVatReconciled { get; set; } 
    }
}
