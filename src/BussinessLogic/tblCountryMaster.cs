namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblCountryMaster
    {
        public string strCountryCode { get; set; }
        public string strCountryName { get; set; }
        public string strCurCode { get; set; }
        /// <summary>
        /// These flags are nullable bytes rather than bools, so test them against a value and treat
        /// null apart from zero.
        /// </summary>
        public Nullable<byte> fIsEMUMember { get; set; }
        public Nullable<byte> fIsECMember { get; set; }
        public Nullable<byte> fIsUsed { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public string strVerNo { get; set; }
    }
}
