/*
 * Holds one VAT row per document and VAT code, with goods, rate and totals stored side by side.
 * Nothing here multiplies goods by rate, so curVatTotals is whatever is set.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblTempVatAnalysi
    {
        public string strSOPDocNo
        {
            get;
            set;
        }

        public string strDocType
        {
            get;
            set;
        }

        public string strVatCode
        {
            get;
            set;
        }

        public Nullable<decimal> curGoods
        {
            get;
            set;
        }

        public Nullable<decimal> curVatRate
        {
            get;
            set;
        }

        public Nullable<decimal> curVatTotals
        {
            get;
            set;
        }
        public Nullable<int> intPrintOpticalMark { get; set; }
    }
}
