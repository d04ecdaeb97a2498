/*
 * Pairs a movement analysis code with its description, plus the record source and who last changed
 * it and when.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblMoveAnalMst
    { 
        public string strMoveAnalCode { get; set; } 
        public string strMoveAnalDesc { get; set; } 
        public byte? intRecSource { get; set; } 
        public string strUserID { get; set; } 
        public DateTime? datModifiedOn { get; set; } 
    }
}
