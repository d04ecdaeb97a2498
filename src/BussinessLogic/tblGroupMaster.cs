/*
 * Holds one group row as plain properties with no behaviour; strPGroupCode is just a string and
 * intGroupLevel is not derived from it, so keeping them consistent is up to callers.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblGroupMaster
    {
        public string strGroupCode { get; set; }
        public string strGroupName { get; set; }
        public string strPGroupCode { get; set; }
        public string strGroupType { get; set; }
        public string strGroupSubType { get; set; }
        public Nullable<int> intGroupLevel { get; set; }
        public Nullable<byte> fIsDefaultGroup { get; set; }
        public string strUserId { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
        /// <summary>
        /// Holds a double? despite the int prefix; sorting on it with
        /// Comparer&lt;double?&gt;.Default places nulls before every number.
        /// </summary>
        public Nullable<double> intOrderNo { get; set; }
    }
}
