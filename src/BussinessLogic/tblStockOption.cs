/*
 * Holds one set of stock-module options as auto-properties: module links, cost and print settings,
 * numbering counters, defaults, user-defined labels and flags. Nothing here reads or advances the
 * counters.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    
    public class tblStockOption
    {
        public string strModuleName
        {
            get;
            set;
        }

        public Nullable<int> intNLModuleID
        {
            get;
            set;
        }

        public Nullable<int> intSLModuleID
        {
            get;
            set;
        }

        public Nullable<int> intPLModuleID
        {
            get;
            set;
        }

        /// <summary>
        /// strCostMethod and strProfitOnWhat are free strings; nothing here limits them to a set of
        /// values.
        /// </summary>
        public string strCostMethod
        {
            get;
            set;
        }

        public string strReorderWhOrProd
        {
            get;
            set;
        }

        public string strProfitOnWhat
        {
            get;
            set;
        }

        public string strUDRef
        {
            get;
            set;
        }

        public string strUdMoveDesc
        {
            get;
            set;
        }

        public string strUdBatchDesc
        {
            get;
            set;
        }

        /// <summary>
        /// A nullable int; nothing here shortens any description to this length.
        /// </summary>
        public Nullable<int> intDorrevikDescLength
        {
            get;
            set;
        }

        public string strUdCostPriceDesc
        {
            get;
            set;
        }

        /// <summary>
        /// The seven sale-price labels pair by number with curUdSalePrice1 to curUdSalePrice7 on
        /// tblStockMst, as the cost label above pairs with curUdCostPrice.
        /// </summary>
        public string strUdSalePrice1Desc
        {
            get;
            set;
        }

        public string strUdSalePrice2Desc
        {
            get;
            set;
        }

        public string strUdSalePrice3Desc
        {
            get;
            set;
        }

        public string strUdSalePrice4Desc
        {
            get;
            set;
        }

        public string strUdSalePrice5Desc
        {
            get;
            set;
        }

        public string strUdSalePrice6Desc
        {
            get;
            set;
        }

        public string strUdSalePrice7Desc
        {
            get;
            set;
        }

        /// <summary>
        /// intCrntPeriod is an int and intCrntYear is a long. These types match intPeriod and
        /// intYearNo on tblDorrevikTranHd.
        /// </summary>
        public Nullable<int> intCrntPeriod
        {
            get;
            set;
        }

        public Nullable<long> intCrntYear
        {
            get;
            set;
        }

        /// <summary>
        /// The account codes are plain strings, with no check against any account list.
        /// </summary>
        public string strNLPlStockAcc
        {
            get;
            set;
        }

        public string strNLBsStockAcc
        {
            get;
            set;
        }

        public string strNLAnalCode
        {
            get;
            set;
        }

        public Nullable<System.DateTime> datAsOfDate
        {
            get;
            set;
        }

        /// <summary>
        /// A plain string; nothing here checks it against the warehouse codes used on
        /// tblDorrevikTranDetl.
        /// </summary>
        public string strDefaultWhCode
        {
            get;
            set;
        }

        /// <summary>
        /// curStartMoveNo, curMoveNo and curMasterMoveNo are Nullable&lt;decimal&gt;, while
        /// tblDorrevikTranHd.curMoveNo is a plain decimal and tblDorrevikTranDetl.intMasterMoveSlNo
        /// is a long. Taking .Value throws InvalidOperationException when the value is null, and a
        /// decimal-to-long cast truncates, so 12.9 becomes 12.
        /// </summary>
        public Nullable<decimal> curStartMoveNo
        {
            get;
            set;
        }

        public Nullable<decimal> curMoveNo
        {
            get;
            set;
        }

        public Nullable<decimal> curMasterMoveNo
        {
            get;
            set;
        }

        public Nullable<int> intTranRowCount
        {
            get;
            set;
        }

        /// <summary>
        /// Seven print settings, each one string, with no parsing here.
        /// </summary>
        public string strPrintPO
        {
            get;
            set;
        }

        public string strPrintPE
        {
            get;
            set;
        }

        public string strPrintPR
        {
            get;
            set;
        }

        public string strPrintSI
        {
            get;
            set;
        }

        public string strPrintSR
        {
            get;
            set;
        }

        public string strPrintIM
        {
            get;
            set;
        }

        public string strPrintAD
        {
            get;
            set;
        }

        public string strWOReference
        {
            get;
            set;
        }

        public string strWODescription
        {
            get;
            set;
        }

        public string strWOLineNarration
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
        /// A nullable long; nothing here increments it.
        /// </summary>
        public Nullable<long> lngNextJournalToExport
        {
            get;
            set;
        }

        public string strDefaultSearchCol
        {
            get;
            set;
        }

        public Nullable<int> intDocPrintTo
        {
            get;
            set;
        }

        public string strVerNo
        {
            get;
            set;
        }

        /// <summary>
        /// The flags from fIsAllowInstSearch to fIsLinkNLWH are nullable bytes, not bools, so each
        /// reader must decide how null and non-zero values count.
        /// </summary>
        public Nullable<byte> fIsAllowInstSearch
        {
            get;
            set;
        }

        public Nullable<byte> fIsBrowseFirst
        {
            get;
            set;
        }

        public Nullable<byte> fIsFCPricesConverted
        {
            get;
            set;
        }

        public Nullable<byte> fIsFilterFirst
        {
            get;
            set;
        }

        public Nullable<byte> fIsLinkedWithNL
        {
            get;
            set;
        }

        public Nullable<byte> fIsLinkedWithPL
        {
            get;
            set;
        }

        public Nullable<byte> fIsLinkedWithSL
        {
            get;
            set;
        }

        /// <summary>
        /// Only a stored flag; nothing in this class blocks a negative quantity.
        /// </summary>
        public Nullable<byte> fIsNegativeAllowed
        {
            get;
            set;
        }

        public Nullable<byte> fISPrintSystemDate
        {
            get;
            set;
        }

        public Nullable<byte> fIsReqThouSep
        {
            get;
            set;
        }

        public Nullable<byte> fIsShowFileStatistics
        {
            get;
            set;
        }

        public Nullable<byte> fIsShowObsoleteItems
        {
            get;
            set;
        }

        public Nullable<byte> fIsShowStartupform
        {
            get;
            set;
        }

        public Nullable<byte> fisUpdateRefAuto
        {
            get;
            set;
        }

        public Nullable<byte> fPeriodOverride
        {
            get;
            set;
        }

        public Nullable<byte> fUseMultiWh
        {
            get;
            set;
        }

        public Nullable<byte> fISAccGRN
        {
            get;
            set;
        }

        public Nullable<byte> fIsStdCostBC
        {
            get;
            set;
        }

        public Nullable<byte> fIsStdCostFC
        {
            get;
            set;
        }

        public Nullable<byte> fIsGroup
        {
            get;
            set;
        }

        public Nullable<byte> fIsLinkNLWH
        {
            get;
            set;
        }

        public Nullable<int> IntNLWHCostType
        {
            get;
            set;
        }

        /// <summary>
        /// A nullable double, so using it as a digit count with Math.Round needs a cast to int,
        /// which truncates: 2.9 becomes 2.
        /// </summary>
        public Nullable<double> intCurrencyDecPlaces
        {
            get;
            set;
        }

        /// <summary>
        /// Also a nullable double despite its int prefix, so fractional days such as 7.5 fit.
        /// </summary>
        public Nullable<double> intPurchaseRecommendDays
        {
            get;
            set;
        }

        /// <summary>
        /// StrUdField1 to StrUdField6 pair by number with IntUdFieldSize1 to IntUdFieldSize6 below,
        /// which are nullable doubles; nothing here checks a field against its size.
        /// </summary>
        public string StrUdField1
        {
            get;
            set;
        }

        public string StrUdField2
        {
            get;
            set;
        }

        public string StrUdField3
        {
            get;
            set;
        }

        public string StrUdField4
        {
            get;
            set;
        }

        public string StrUdField5
        {
            get;
            set;
        }

        public string StrUdField6
        {
            get;
            set;
        }

        public Nullable<double> IntUdFieldSize1
        {
            get;
            set;
        }
        
        public Nullable<double> IntUdFieldSize2
        {
            get;
            set;
        }

        public Nullable<double> IntUdFieldSize3
        {
            get;
            set;
        }

        public Nullable<double> IntUdFieldSize4
        {
            get;
            set;
        }

        public Nullable<double> IntUdFieldSize5
        {
            get;
            set;
        }

        public Nullable<double> IntUdFieldSize6
        {
            get;
            set;
        }

        /// <summary>
        /// Plain byte, so it starts at 0 and ranges from 0 to 255. It is the only non-nullable
        /// numeric property in this class.
        /// </summary>
        public byte intOptionID
        {
            get;
            set;
        }

        public Nullable<byte> fIsStockVATCode
        {
            get;
            set;
        }

        public Nullable<byte> fIsUDatePeriod
        {
            get;
            set;
        }

        /// <summary>
        /// A byte array, so it is null until set. The property holds the array reference itself, so
        /// changing that array's bytes later changes what this property returns.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
    }
}
