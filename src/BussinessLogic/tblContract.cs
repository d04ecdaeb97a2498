namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblContract
    {
        public string strCustCode { get; set; }
        public string strProductCode { get; set; }
        public string strWhCode { get; set; }
        public string strSiteCode { get; set; }
        public string strProdcutModelNo { get; set; }
        public string strProductSerialNumber { get; set; }
        /// <summary>
        /// Both dates are nullable, so any expiry or date-range check must first handle a missing
        /// start or expiry date.
        /// </summary>
        public Nullable<System.DateTime> datStartDate { get; set; }
        public Nullable<System.DateTime> datExpiryDate { get; set; }
        public string strRemarks { get; set; }
        public string memSpecialNotes { get; set; }
    }
}
