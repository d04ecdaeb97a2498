/*
 * Holds one analysis row like tblTempTranAnal1's, but with six sort fields and descriptions for
 * the first two, then the entry number, date, voucher text, and net, VAT and gross amounts.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblTempTranAnal2
    {

        public string SortField1
        {
            get;
            set;
        }

        public string SortFieldDesc1
        {
            get;
            set;
        }

        public string SortField2
        {
            get;
            set;
        }

        public string SortFieldDesc2
        {
            get;
            set;
        }

        /// <summary>
        /// Plain decimal, so it is 0 until set, unlike TranDate and the amounts, which stay null.
        /// </summary>
        public decimal EntryNo
        {
            get;
            set;
        }

        public Nullable<System.DateTime> TranDate
        {
            get;
            set;
        }

        public string VouchRef
        {
            get;
            set;
        }

        public string VouchDesc
        {
            get;
            set;
        }

        public string SortField3
        {
            get;
            set;
        }

        public string SortField4
        {
            get;
            set;
        }

        public string SortField5
        {
            get;
            set;
        }

        public string SortField6
        {
            get;
            set;
        }

        /// <summary>
        /// The three amounts are independent; nothing keeps Gross equal to Net plus VAT.
        /// </summary>
        public Nullable<decimal> Net
        {
            get;
            set;
        }

        public Nullable<decimal> VAT
        {
            get;
            set;
        }

        public Nullable<decimal> Gross
        {
            get;
            set;
        }
    }
}
