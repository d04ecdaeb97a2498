/*
 * Pairs a string code with a nullable int level; neither is validated.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblGroupLevel
    {
        public string strCode { get; set; }
        public Nullable<int> intAnalLevel { get; set; }
    }
}
