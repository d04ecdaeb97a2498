/*
 * Holds one customer code with two independent nullable opening balances, curOpenBal and
 * curFCOpenBal; nothing here converts one into the other.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblTempCustOpenBal
    {

        public string strCustCode
        {
            get;
            set;
        }

        public Nullable<decimal> curOpenBal
        {
            get;
            set;
        }

        public Nullable<decimal> curFCOpenBal
        {
            get;
            set;
        }
    }
}
