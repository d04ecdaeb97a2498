/*
 * Describes one warehouse as plain string properties with four separate address lines and no
 * validation, so building a full address is left to callers.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public partial class tblWhMst
    {
        public string strWhCode         { get; set; }
        public string strWhDesc         { get; set; }
        public string strWhAddress1     { get; set; }
        public string strWhAddress2     { get; set; }
        public string strWhAddress3     { get; set; }
        public string strWhAddress4     { get; set; }
        public string strWhType         { get; set; }
        public string strWhStage        { get; set; }
        /// <summary>
        /// Like intRecSource in the other tables this is byte?, so it holds values from 0 to 255 or
        /// null.
        /// </summary>
        public byte? intRecSource       { get; set; }
        public string strUserID         { get; set; }
        public DateTime? datModifiedOn  { get; set; }
        public string strNLDorrevikAcc       { get; set; }
    }
}
