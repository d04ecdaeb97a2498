/*
 * Holds one entry of a document list as settable properties with no logic: row number, name,
 * order, type, default layout, user and time, and two nullable byte flags.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblDocHierarchy
    {
        /// <summary>
        /// A non-nullable int, so it reads 0 until set.
        /// </summary>
        public int intSlNo { get; set; }
        public string strDocName { get; set; }
        /// <summary>
        /// The order is nullable, so callers sorting on it must decide where null entries go.
        /// </summary>
        public Nullable<int> intDocOrder { get; set; }
        public string strDocType { get; set; }
        public string strDefaultLayout { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public Nullable<byte> fUpdateDorrevik { get; set; }
        public Nullable<byte> fUseInINV { get; set; }
    }
}
