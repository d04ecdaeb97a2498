/*
 * Holds one header row as plain properties with no behaviour; nothing ties it to the detail class,
 * and apart from the user and modified-on fields the decimal curMoveNo is the only member the two
 * share.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblErrDorrevikTranHd
    {
        public decimal curMoveNo { get; set; }
        public string strDocRef { get; set; }
        public string strMoveType { get; set; }
        /// <summary>
        /// Not nullable, so an unset instance holds DateTime.MinValue rather than null; test for
        /// that value where an unset date must be told apart.
        /// </summary>
        public System.DateTime datMoveDate { get; set; }
        public string strCustCode { get; set; }
        public string strSuppCode { get; set; }
        public string strGenRef { get; set; }
        public string strPriceCode { get; set; }
        public Nullable<int> intPeriod { get; set; }
        public Nullable<long> intYearNo { get; set; }
        public Nullable<System.DateTime> datPODueDate { get; set; }
        public string strMoveAnalCode { get; set; }
        public string strAdjCode { get; set; }
        public string strSupplierRefNo { get; set; }
        public string strRequisationNo { get; set; }
        public string strSpecialInstructions { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
    }
}
