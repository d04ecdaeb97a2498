/*
 * Describes a VAT code with its rates and audit fields as plain properties. Nothing here chooses
 * between curVATRate1 and curVATRate2 by datVATRate2Date, so callers decide which rate applies.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public partial class tblVatMaster
    {
        public string strVATCode                { get; set; }
        public string strVATDesc                { get; set; }
        public decimal? curVATRate1             { get; set; }
        public decimal? curVATRate2             { get; set; }
        public DateTime? datVATRate2Date        { get; set; }
        public string strVATType                { get; set; }
        public string strSaleListIndicator      { get; set; }
        public string strKenyaVAT3Box           { get; set; }
        public byte? intRecSource               { get; set; }
        public string strUserID                 { get; set; }
        public DateTime? datModifiedOn          { get; set; }
        public string strVerNo                  { get; set; }
        /// <summary>
        /// fIsUsed is byte? but fIsExclude is int?, so the two flags can't share comparison code
        /// without a conversion.
        /// </summary>
        public byte? fIsUsed                    { get; set; }
        public int? fIsExclude                  { get; set; }
        public decimal? ECVATRate               { get; set; }
    }
}
