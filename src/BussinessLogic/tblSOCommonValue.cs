/*
 * Holds a code with description and value text for a module type, plus a second description and a
 * price field name. lngCntID is the only non-nullable member.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblSOCommonValue
    {
        public long lngCntID { get; set; }
        public string strCode { get; set; }
        /// <summary>
        /// strDesc and strDescription are separate strings, and the class does not keep them in
        /// step.
        /// </summary>
        public string strDesc { get; set; }
        public string strValue { get; set; }
        public string strModuleType { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strDescription { get; set; }
        public string strPriceFieldName { get; set; }
    }
}
