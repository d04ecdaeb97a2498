/*
 * Holds one movement header as plain auto-properties with no logic. curMoveNo and datMoveDate are
 * the only value-type members without Nullable, so until they are assigned they read 0 and
 * DateTime.MinValue rather than null.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public partial class tblDorrevikTranHdOri
    {
        public decimal curMoveNo { get; set; }
        public string strDocRef { get; set; }
        public string strMoveType { get; set; }
        public System.DateTime datMoveDate { get; set; }
        public string strTranFrom { get; set; }
        public string strCustCode { get; set; }
        public string strSuppCode { get; set; }
        public string strGenRef { get; set; }
        public string strPriceCode { get; set; }
        /// <summary>
        /// intPeriod is short? here, whereas vwStatement keeps sngPeriod as float?. Comparing the
        /// two converts the short to float implicitly, and a null on either side makes == false.
        /// </summary>
        public Nullable<short> intPeriod { get; set; }
        public Nullable<int> intYearNo { get; set; }
        public Nullable<System.DateTime> datPODueDate { get; set; }
        public string strMoveAnalCode { get; set; }
        public string strAdjCode { get; set; }
        public string strSupplierRefNo { get; set; }
        public string strRequisationNo { get; set; }
        public string strSpecialInstructions { get; set; }
        public Nullable<byte> intRecSource { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strAnalCode { get; set; }
    }
}
