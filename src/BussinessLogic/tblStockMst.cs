/*
 * Holds one stock item's master values as auto-properties, with no logic linking one field to
 * another. Codes such as strSuppCode, strVatCode and strDorrevikCategCode are plain strings, and
 * strDorrevikCategCode matches tblDorrevikCategMst only by name.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    /// <summary>
    /// One stock item keyed by strDorrevikCode, with its prices, costs, descriptions and flags. Most
    /// values are nullable, so a missing figure reads as null, not zero.
    /// </summary>
    public class tblStockMst
    {
        public string strDorrevikCode
        {
            get;
            set;
        }

        public string strDorrevikDesc
        {
            get;
            set;
        }

        public string strUOM
        {
            get;
            set;
        }

        public string strDorrevikType
        {
            get;
            set;
        }

        public string strUDRefDesc
        {
            get;
            set;
        }

        /// <summary>
        /// A nullable long, so parts per unit must be a whole number; nothing here rejects zero or
        /// negatives.
        /// </summary>
        public Nullable<long> lngPartsPerUnit
        {
            get;
            set;
        }

        public string strUnitSeperator
        {
            get;
            set;
        }

        public string strSuppCode
        {
            get;
            set;
        }

        public Nullable<int> intLeadTime
        {
            get;
            set;
        }

        public string strVatCode
        {
            get;
            set;
        }

        public string strSlProdGroupCode
        {
            get;
            set;
        }

        public string strPlProdGroupCode
        {
            get;
            set;
        }

        public string strDorrevikCategCode
        {
            get;
            set;
        }

        public string strDiscCateg
        {
            get;
            set;
        }

        /// <summary>
        /// sngDiscPer is a float while the prices are decimals. A float needs an explicit cast to
        /// become a decimal, and binary floats hold values like 0.1 only approximately.
        /// </summary>
        public Nullable<float> sngDiscPer
        {
            get;
            set;
        }

        public Nullable<decimal> curUdCostPrice
        {
            get;
            set;
        }

        public Nullable<decimal> curAvgCostPrice
        {
            get;
            set;
        }

        /// <summary>
        /// curUdSalePrice1 to curUdSalePrice7 are seven separate price slots. They pair by number
        /// with strUdSalePrice1Desc to strUdSalePrice7Desc on tblStockOption.
        /// </summary>
        public Nullable<decimal> curUdSalePrice1
        {
            get;
            set;
        }

        public Nullable<decimal> curUdSalePrice2
        {
            get;
            set;
        }

        public Nullable<decimal> curUdSalePrice3
        {
            get;
            set;
        }

        public Nullable<decimal> curUdSalePrice4
        {
            get;
            set;
        }

        public Nullable<decimal> curUdSalePrice5
        {
            get;
            set;
        }

        public Nullable<decimal> curUdSalePrice6
        {
            get;
            set;
        }

        public Nullable<decimal> curUdSalePrice7
        {
            get;
            set;
        }

        public Nullable<decimal> curLastPrice
        {
            get;
            set;
        }

        public Nullable<decimal> curWeight
        {
            get;
            set;
        }

        /// <summary>
        /// The last move and issue dates share names with fields on tblDorrevikSummary; nothing
        /// here updates either one from the other.
        /// </summary>
        public Nullable<System.DateTime> datLastMoveDate
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datLastIssueDate
        {
            get;
            set;
        }

        public string strDorrevikDrawNo
        {
            get;
            set;
        }

        public string strDorrevikDrawRev
        {
            get;
            set;
        }

        public string strMOC
        {
            get;
            set;
        }

        public string memDorrevikMemo
        {
            get;
            set;
        }

        public string memDorrevikExtraDesc
        {
            get;
            set;
        }

        public string strSuppDorrevikDesc
        {
            get;
            set;
        }

        public string memSuppDorrevikExtraDesc
        {
            get;
            set;
        }

        public Nullable<byte> fIsHelpDeskItem
        {
            get;
            set;
        }

        public Nullable<byte> intRecSource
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

        /// <summary>
        /// fIsBatchRef, fIsBOM, fIsNonStock and fIsObsolete are nullable bytes, so a reader must
        /// handle null as well as each byte value.
        /// </summary>
        public Nullable<byte> fIsBatchRef
        {
            get;
            set;
        }

        public Nullable<byte> fIsBOM
        {
            get;
            set;
        }

        public Nullable<byte> fIsNonStock
        {
            get;
            set;
        }

        public Nullable<byte> fIsObsolete
        {
            get;
            set;
        }

        /// <summary>
        /// curSTDCostBC and curStdCostFC are two independent costs. datLastChngDate and
        /// datLastChngDateFC sit beside them, and nothing here sets a date when a cost changes.
        /// </summary>
        public Nullable<decimal> curSTDCostBC
        {
            get;
            set;
        }

        public Nullable<decimal> curStdCostFC
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datLastChngDate
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datLastChngDateFC
        {
            get;
            set;
        }

        public string strCurrency
        {
            get;
            set;
        }

        public string strBarCode
        {
            get;
            set;
        }

        public string strNLAccCode
        {
            get;
            set;
        }

        public Nullable<decimal> curUdFcCostPrice
        {
            get;
            set;
        }
        /// <summary>
        /// Typed Nullable&lt;decimal&gt; despite its str prefix, so it takes a number or null, not
        /// text, unlike strCostCurrency below it.
        /// </summary>
        public Nullable<decimal> strSaleCurrency
        { get; set; }
        public string strCostCurrency
        { get; set; }
        /// <summary>
        /// DatLatChngDateFc is a separate property from datLastChngDateFC. The two names differ in
        /// spelling and case, and setting one leaves the other unchanged.
        /// </summary>
        public Nullable<System.DateTime> DatLatChngDateFc
        { get; set; }
        /// <summary>
        /// fIsUseMarkup and fIsBasedOn are nullable ints, unlike the byte flags above.
        /// </summary>
        public Nullable<int> fIsUseMarkup
        { get; set; }

        public Nullable<int> fIsBasedOn
        { get; set; }

        /// <summary>
        /// Plain byte, so a new item reads 0 here and the value can never be null.
        /// </summary>
        public byte fIsHidden { get; set; }
	
    }
}
