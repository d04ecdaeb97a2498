/*
 * Holds one customer's label data as strings and nullable decimals: code, name, balance, four
 * address lines, four comment lines, strCurCode and a turnover figure, with no formatting logic.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblTempLabel
    {
        public string strCustCode
        {
            get;
            set;
        }

        public string strCustName
        {
            get;
            set;
        }

        /// <summary>
        /// curCustBal and curTurnOver are nullable, so a label can carry no balance at all.
        /// </summary>
        public Nullable<decimal> curCustBal
        {
            get;
            set;
        }

        /// <summary>
        /// There are four fixed address lines. An address with more lines has no slot here, and
        /// unused lines stay null.
        /// </summary>
        public string strAddress1
        {
            get;
            set;
        }

        public string strAddress2
        {
            get;
            set;
        }

        public string strAddress3
        {
            get;
            set;
        }

        public string strAddress4
        {
            get;
            set;
        }

        public string strComment1
        {
            get;
            set;
        }

        public string strComment2
        {
            get;
            set;
        }

        public string strComment3
        {
            get;
            set;
        }

        public string strComment4
        {
            get;
            set;
        }

        public string strCurCode
        {
            get;
            set;
        }

        public Nullable<decimal> curTurnOver
        {
            get;
            set;
        }
    }
}
