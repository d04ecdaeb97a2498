/*
 * Holds string codes and a description plus a nullable byte and user, date and version fields,
 * with no behaviour of its own.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblPLAnalMaster
    {
        public string strAnalType { get; set; }
        public string strAnalCode { get; set; }
        public string strAnalDesc { get; set; }
        public string strNLAccCode { get; set; }
        public string strAnal1Code { get; set; }
        public string strAnal2Code { get; set; }
        public string strAnal3Code { get; set; }
        public string strLocalAnalCode { get; set; }
        public string strSLModuleCode { get; set; }
        /// <summary>
        /// A nullable byte, so it holds either null or a value from 0 to 255.
        /// </summary>
        public Nullable<byte> intRecSource { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
