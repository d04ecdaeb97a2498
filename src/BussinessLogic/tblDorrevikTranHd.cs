/*
 * Holds one movement header as auto-properties: a move number, type, date, customer and supplier
 * codes, period and year, and free-text references. It does no checking between fields.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblDorrevikTranHd
    {
        /// <summary>
        /// Plain decimal, so a new header carries 0 until a number is set.
        /// </summary>
        public decimal curMoveNo
        {
            get;
            set;
        }

        public string strDocRef
        {
            get;
            set;
        }

        public string strMoveType
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable DateTime, so an unset header reads DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime datMoveDate
        {
            get;
            set;
        }

        public string strTranFrom
        {
            get;
            set;
        }

        /// <summary>
        /// strCustCode and strSuppCode both exist; nothing here requires one, the other or both to
        /// be filled.
        /// </summary>
        public string strCustCode
        {
            get;
            set;
        }

        public string strSuppCode
        {
            get;
            set;
        }

        public string strGenRef
        {
            get;
            set;
        }

        public string strPriceCode
        {
            get;
            set;
        }

        /// <summary>
        /// intPeriod and intYearNo are both nullable, so a header may carry no period at all.
        /// </summary>
        public Nullable<int> intPeriod
        {
            get;
            set;
        }

        public Nullable<long> intYearNo
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datPODueDate
        {
            get;
            set;
        }

        public string strMoveAnalCode
        {
            get;
            set;
        }

        public string strAdjCode
        {
            get;
            set;
        }

        public string strSupplierRefNo
        {
            get;
            set;
        }

        public string strRequisationNo
        {
            get;
            set;
        }

        public string strSpecialInstructions
        {
            get;
            set;
        }

        public Nullable<byte> intRecSource
        {
            get;
            set;
        }

        public string strUserID
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datModifiedOn
        {
            get;
            set;
        }
        public string strAnalCode { get; set; }

        public string strEmail { get; set; }
    }
}
