namespace ZalmeNia.BussinessLogic
{
    using System;
    
    /// <summary>
    /// One stock category keyed by strDorrevikCategCode, with the strNL account codes for that category.
    /// The account codes are plain strings, and nothing here checks them against any ledger.
    /// </summary>
    public class tblDorrevikCategMst
    {

        public string strDorrevikCategCode
        {
            get;
            set;
        }

        public string strDorrevikCategDesc
        {
            get;
            set;
        }

        public System.Nullable<byte> intRecSource
        {
            get;
            set;
        }

        public string strNLDorrevikAcc
        {
            get;
            set;
        }

        public string strNLDorrevikCstRlAcc
        {
            get;
            set;
        }

        public string strNLPRGRNAcc
        {
            get;
            set;
        }

        public string strNLDorrevikGnLsAcc
        {
            get;
            set;
        }

        public string strNLCOFGSStdCostAcc
        {
            get;
            set;
        }

        public string strNLCstSlAcc
        {
            get;
            set;
        }

        public string strUserID
        {
            get;
            set;
        }

        public System.Nullable<System.DateTime> datModifiedOn
        {
            get;
            set;
        }
    }
}
