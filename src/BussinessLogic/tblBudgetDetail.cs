/*
 * Holds one budget detail entry as settable properties with no logic: a code and period, nullable
 * debit and credit amounts, and user, modified-time and version fields.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblBudgetDetail
    {
        public string strBudgetCode { get; set; }
        /// <summary>
        /// A non-nullable int, so a new instance reads period 0 until it is set.
        /// </summary>
        public int intPeriod { get; set; }
        public Nullable<decimal> curBudgetDr { get; set; }
        public Nullable<decimal> curBudgetCr { get; set; }
        public string strUserId { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
