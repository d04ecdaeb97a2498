/*
 * Stores the account list text for one line of one layout, identified by strLayoutID,
 * strLayoutCode and the non-nullable intLineID.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblNlLayoutAccount
    {
        public string strLayoutID{ get; set; } 
        public string strLayoutCode { get; set; } 
        public Int64 intLineID { get; set; } 
        public string strLineAccounts { get; set; }
    }
}
