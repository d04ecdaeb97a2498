/*
 * Holds one analysis code definition. It has a type, code and description, strNLAccCode, three
 * further analysis codes, a local code, a module code, record source and audit fields.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblSLAnalMaster
    {
        public string strAnalType { get; set; }
        public string strAnalCode { get; set; }
        public string strAnalDesc { get; set; }
        public string strNLAccCode { get; set; }
        /// <summary>
        /// strAnal1Code to strAnal3Code are three fixed string slots. Nothing here checks that they
        /// name existing analysis codes.
        /// </summary>
        public string strAnal1Code { get; set; }
        public string strAnal2Code { get; set; }
        public string strAnal3Code { get; set; }
        public string strLocalAnalCode { get; set; }
        public string strSLModuleCode { get; set; }
        /// <summary>
        /// The record source is Nullable&lt;byte&gt;, so it holds 0 to 255 or null.
        /// </summary>
        public Nullable<byte> intRecSource { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
