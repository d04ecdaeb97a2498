/*
 * Holds one link from a parent stock code to a child code and warehouse, with a rate, a quantity,
 * a level and a required flag; it has no logic, so nothing stops parent and child from being the
 * same code.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblDorrevikRelated
    {
        public string strRelationType
        {
            get;
            set;
        }

        public string strDorrevikParentCode
        {
            get;
            set;
        }

        public string strDorrevikChildCode
        {
            get;
            set;

        }

        public string strDorrevikChildWhCode
        {
            get;
            set;

        }

        public Nullable<decimal> curRate
        {
            get;
            set;
        }

        public Nullable<decimal> curRelationQty
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable int, so a new instance starts at 0, unlike the nullable numbers beside it.
        /// </summary>
        public int intLevel
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int rather than a nullable byte, so it defaults to 0 and accepts any int value.
        /// </summary>
        public int fIsRequired
        {
            get;
            set;
        }

        public string strUserID
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datModifiedOn
        {
            get;
            set;
        }

        public string strBOMExtraDesc
        {
            get;
            set;
        }
    }
}
