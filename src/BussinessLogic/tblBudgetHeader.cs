/*
 * Holds one budget header as settable properties with no logic: a code and description, a year, a
 * strNlAccCode string and four analysis-code strings, plus user, modified-time and version fields.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblBudgetHeader
    {
        public string strBudgetCode { get; set; }
        public string strBudgetDesc { get; set; }
        /// <summary>
        /// A nullable long despite the int prefix, so callers must handle null and need an explicit
        /// cast to put it into an int.
        /// </summary>
        public Nullable<long> intYearNo { get; set; }
        public string strNlAccCode { get; set; }
        public string strAnalCode { get; set; }
        public string strAnal1Code { get; set; }
        public string strAnal2Code { get; set; }
        public string strAnal3Code { get; set; }
        public string strUserId { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
