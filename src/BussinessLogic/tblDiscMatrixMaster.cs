/*
 * Holds one row of a discount matrix as settable properties with no logic: two discount codes, a
 * row number, a quantity range and a discount percent.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblDiscMatrixMaster
    {
        public string strCustDiscCode { get; set; }
        public string strDorrevikDiscCode { get; set; }
        public long lngSlNo { get; set; }
        /// <summary>
        /// The lower bound is a non-nullable decimal that reads 0 until set, while curToQty below
        /// may be null.
        /// </summary>
        public decimal curFromQty { get; set; }
        public Nullable<decimal> curToQty { get; set; }
        /// <summary>
        /// A non-nullable float, so applying it to decimal amounts needs an explicit cast.
        /// </summary>
        public float sngDiscPer { get; set; }
        public Nullable<byte> intRecSource { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
    }
}
