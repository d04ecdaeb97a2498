/*
 * Stores one named component value for a report layout as a pair of strings.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblNLReportFilter
    { 
        public Int64 lngReportLayOutID { get; set; } 
        public string strComponentName { get; set; } 
        public string strComponentValue { get; set; } 
    }
}
