/*
 * Holds one analysis row: five sort fields with a description for the first, an entry number,
 * date, voucher reference and description, and net, VAT and gross amounts.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblTempTranAnal1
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

        /// <summary>
        /// Plain decimal, so a new row reads 0 here.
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

        public string SortField2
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

        /// <summary>
        /// Nothing here computes Gross from Net and VAT. With nullables, Net 100 plus VAT null
        /// gives null, so use GetValueOrDefault() where zero is meant.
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
