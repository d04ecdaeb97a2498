/*
 * Holds one parent and child pairing as plain auto-properties with no logic, so any value is
 * stored as given, including null or a negative quantity. intLevel is the only value-type member
 * not wrapped in Nullable, so it reads 0 until it is set.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public partial class BOMListing
    {
        public string strDorrevikParentCode { get; set; }
        public string ParentDesc { get; set; }
        public string strDorrevikChildCode { get; set; }
        public string ChildDesc { get; set; }
        public string strDorrevikChildWhCode { get; set; }
        public string strDorrevikDrawNo { get; set; }
        public string strDorrevikDrawRev { get; set; }
        public string strMOC { get; set; }
        public string strDorrevikType { get; set; }
        /// <summary>
        /// Lifted arithmetic works across these types. For example, curRelationQty *
        /// lngPartsPerUnit gives a decimal? because the long converts to decimal implicitly: 2.5
        /// and 4 give 10.0. A null in either operand makes the result null.
        /// </summary>
        public Nullable<decimal> curRelationQty { get; set; }
        public string strRelationType { get; set; }
        public Nullable<decimal> curRate { get; set; }
        public Nullable<long> lngPartsPerUnit { get; set; }
        public string strUnitSeperator { get; set; }
        public short intLevel { get; set; }
        public Nullable<decimal> curUdCostPrice { get; set; }
        public Nullable<decimal> CostPart { get; set; }
        public Nullable<decimal> CostLabour { get; set; }
       
    }
}
