/*
 * Holds one special price for a pair of customer code and stock code, with a minimum quantity, an
 * expiry date, a lead time and a reference. Nothing here compares the expiry with the current
 * date.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblSplCustPriceMaster
    {
        public string strCustCode
        {
            get;
            set;
        }

        public string strDorrevikCode
        {
            get;
            set;
        }

        public System.Nullable<decimal> curSplCustPrice
        {
            get;
            set;
        }

        /// <summary>
        /// A nullable decimal, so it can hold part quantities such as 0.5.
        /// </summary>
        public System.Nullable<decimal> curMinQty
        {
            get;
            set;
        }

        public System.Nullable<System.DateTime> datExpiryDate
        {
            get;
            set;
        }

        public System.Nullable<int> intLeadTime
        {
            get;
            set;
        }

        public string strReference
        {
            get;
            set;
        }

        public System.Nullable<byte> intRecSource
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
        /// <summary>
        /// strDorrevikDesc has the same name as the description on tblStockMst but is held
        /// separately here, and nothing keeps the two equal.
        /// </summary>
        public System.Nullable<byte> fIsSupplier { get; set; }
        public string strDorrevikDesc { get; set; }
    }
}
