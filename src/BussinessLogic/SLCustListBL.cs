/*
 * Extends the partial SLCustList class with CalculatePeriod, which returns a constant string.
 */
using System;
using System.Data.SqlClient;

namespace ZalmeNia.BussinessLogic
{
    partial class SLCustList : SLCustListProperties
    {
        public string CalculatePeriod()
        {
             try
             {
               return "";
             }
             catch(Exception)
             {
              // A bare throw keeps the original stack trace.
              throw;
             }
        }
    }
}
