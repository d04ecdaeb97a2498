/*
 * Holds five settable values with no behaviour; curQtyToOrder * curUnitPrice on these decimal?
 * properties gives null when either is null.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblGeneratePO
    {
        public string strDorrevikCode { get; set; }
        public string strCustCode { get; set; }
        public string strWhCode { get; set; }
        public Nullable<decimal> curQtyToOrder { get; set; }
        public Nullable<decimal> curUnitPrice { get; set; }
    }
}
