/*
 * Plain record of an adjustment code with its description, type text, a nullable byte source value
 * and audit fields.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblAdjustmentMaster
    {
        public string strAdjCode { get; set; }

        public string strAdjDesc { get; set; }

        public string strAdjType { get; set; }

        public byte? intRecSource { get; set; }

        public string strUserID { get; set; }

        public DateTime? datModifiedOn { get; set; }
    }
}
