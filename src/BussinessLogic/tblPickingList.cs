/*
 * Holds codes, a quantity, a unit price, a status string and a byte flag as settable properties,
 * with no behaviour.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblPickingList
    {
        /// <summary>
        /// lngPickSlNo is a non-nullable long that reads 0 until set, while lngDetailRecSlNo may be
        /// null.
        /// </summary>
        public long lngPickSlNo { get; set; }
        public string strWhCode { get; set; }
        public string strModuleType { get; set; }
        public string strDorrevikCode { get; set; }
        public string strOrderNo { get; set; }
        public Nullable<long> lngDetailRecSlNo { get; set; }
        public string strBinCode { get; set; }
        public Nullable<decimal> curPickedQty { get; set; }
        public Nullable<decimal> curUnitPrice { get; set; }
        public string strBatchRef { get; set; }
        public string strStatus { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public Nullable<byte> fIsThisPartDelv { get; set; }
    }
}
