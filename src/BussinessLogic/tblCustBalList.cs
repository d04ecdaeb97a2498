namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblCustBalList
    {
        public string strCustCode { get; set; }
        /// <summary>
        /// Bala may be null, which is not the same as a zero balance.
        /// </summary>
        public Nullable<decimal> Bala { get; set; }
    }
}
