/*
 * Plain data record of an account with code, name, group codes, currency, mirror settings,
 * statement and running balances, audit fields and an order value.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblAccountMaster
    {
        public string strNLAccCode { get; set; }

        public string strNLAccName { get; set; }

        public string strGroupcode { get; set; }

        public string strCurCode { get; set; }

        public byte? fIsMirrorAcc { get; set; }

        public string strMAccCode { get; set; }

        public string StrAGroupCode { get; set; }

        public decimal? curStatBalance { get; set; }

        public DateTime? datLastStatDate { get; set; }

        public byte? intRecSource { get; set; }

        public string strUserId { get; set; }

        public DateTime? datModifiedOn { get; set; }

        public string strVerNo { get; set; }

        /// <summary>
        /// Despite the int prefix this is a double?, so order values may be fractional.
        /// </summary>
        public double? intOrderNo { get; set; }

        public string PrevDescription { get; set; }

        public decimal? curRunningBalance { get; set; }

        /// <summary>
        /// A byte array, so comparing two values needs an element-by-element check rather than ==,
        /// which compares references.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }
    }
}
