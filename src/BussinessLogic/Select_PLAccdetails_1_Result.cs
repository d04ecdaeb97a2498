/*
 * Plain data record with eighteen auto-properties and no behaviour, matching the other Accdetails
 * result types member for member.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class Select_PLAccdetails_1_Result
    {
        /// <summary>
        /// The only non-nullable member, so it reads 0 until set; every other value may be null.
        /// </summary>
        public decimal curSlJrnlNo { get; set; }

        public decimal? curTotalTranAmount { get; set; }

        public decimal? curUnAdjustAmount { get; set; }

        public DateTime? datTranDate { get; set; }

        public string strSecondDocType { get; set; }

        public string strVouchDesc { get; set; }

        public string strVouchRef { get; set; }

        public string strPrimaryDocType { get; set; }

        public string strFolioRef { get; set; }

        public string strFolioDesc { get; set; }

        /// <summary>
        /// The flags are nullable bytes rather than bools, so test them numerically and allow for
        /// null.
        /// </summary>
        public byte? fIsDisputed { get; set; }

        public decimal? NetAmt { get; set; }

        public decimal? NetVatAmt { get; set; }

        public byte? fIsVatReconciled { get; set; }

        public decimal? curNlJrnlNo { get; set; }

        public decimal? DueAmt { get; set; }

        public byte? fIsHidden { get; set; }

        public byte? fIsReversed { get; set; }
    }
}
