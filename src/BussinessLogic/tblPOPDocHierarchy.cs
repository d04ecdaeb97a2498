/*
 * Holds one entry of a document list: a non-nullable int intSlNo, a nullable int intDocOrder,
 * strings for name, type and default layout, and two nullable byte values.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblPOPDocHierarchy
    {
        public int intSlNo { get; set; }
        public string strDocName { get; set; }
        public Nullable<int> intDocOrder { get; set; }
        public string strDocType { get; set; }
        public string strDefaultLayout { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public Nullable<byte> fUpdateDorrevik { get; set; }
        public Nullable<byte> fUseInINV { get; set; }
    }
}
