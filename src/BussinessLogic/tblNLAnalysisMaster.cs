/*
 * Holds three analysis codes with their descriptions, a combined strAnalCode, and a declared size
 * for each code as Int64?. Nothing checks a code against its size: a size of 4 with a
 * six-character code is stored as given.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblNlAnalysisMaster
    { 
        public string strAnal1Code { get; set; } 
        public string strAnal2Code { get; set; } 
        public string strAnal3Code { get; set; } 
        public string strAnal1Desc { get; set; } 
        public string strAnal2Desc { get; set; } 
        public string strAnal3Desc { get; set; } 
        public string strAnalCode { get; set; } 
        public Int64? intAnal1CodeSize { get; set; } 
        public Int64? intAnal2CodeSize { get; set; } 
        public Int64? intAnal3CodeSize { get; set; } 
        public byte? intRecSource { get; set; } 
        public string strUserId { get; set; } 
        public DateTime? datModifiedOn { get; set; } 
        public string strVerNo { get; set; } 
        public byte? fIsMasterCode { get; set; } 
    }
}
