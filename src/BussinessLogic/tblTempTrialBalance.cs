/*
 * Holds one account's code, name and three nullable balances. Nothing here derives curCloseBal
 * from curOpenBal and curCurrentBal, and 100 plus null would sum to null anyway.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblTempTrialBalance
    {
        public string strNlAccCode
        {
            get;
            set;
        }

        public string strNlAccName
        {
            get;
            set;
        }

        public Nullable<decimal> curOpenBal
        {
            get;
            set;
        }

        public Nullable<decimal> curCurrentBal
        {
            get;
            set;
        }

        public Nullable<decimal> curCloseBal
        {
            get;
            set;
        }
    }
}
