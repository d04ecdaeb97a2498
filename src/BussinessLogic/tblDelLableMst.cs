/*
 * Holds one delivery label header as settable properties with no logic: label number and date,
 * customer code, and print and system flags as nullable bytes.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblDelLableMst
    {
        /// <summary>
        /// The label number that tblDelLableDetail lines also carry in their own strLableNo.
        /// </summary>
        public string strLableNo { get; set; }
        public Nullable<System.DateTime> datLableDate { get; set; }
        public string strCustCode { get; set; }
        public Nullable<byte> fIsPrint { get; set; }
        public Nullable<byte> fIsSystem { get; set; }
    }
}
