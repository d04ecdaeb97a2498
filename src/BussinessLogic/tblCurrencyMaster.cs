namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblCurrencyMaster
    {
        public string strCurCode { get; set; }
        public string strSOCode { get; set; }
        public string StrCurDesc { get; set; }
        public string strCurSymbl { get; set; }
        public string strCurFractDesc { get; set; }
        /// <summary>
        /// curEuroRate is held as a string, unlike the decimal rate fields below, so it must be
        /// parsed before any arithmetic.
        /// </summary>
        public string curEuroRate { get; set; }
        public Nullable<System.DateTime> datLastUpdate { get; set; }
        public Nullable<decimal> curLastUprate { get; set; }
        public Nullable<decimal> curRateForAgeing { get; set; }
        public string strConvMethod { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        public Nullable<decimal> curCustomFCRate { get; set; }
    }
}
