/*
 * Carries one row of module options as auto-properties. It holds the current year and period,
 * linked module ids, twelve user-defined field captions with matching sizes, document and delivery
 * flags, and a non-nullable byte intOptionID. tblSOPOption declares every member of this class
 * with the same type and adds four more, so values can be copied between the two name for name.
 * Flags here use Nullable<byte>, Nullable<double> or Nullable<int>, so readers must use each
 * member's own type.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblPOPOption
    {
        public string strModuleName { get; set; }
        public Nullable<System.DateTime> datAsAtdate { get; set; }
        /// <summary>
        /// The year is Nullable&lt;long&gt; and the period Nullable&lt;int&gt;, the same split used
        /// in the header and close-period classes.
        /// </summary>
        public Nullable<long> intCrntYear { get; set; }
        public Nullable<int> intCrntPeriod { get; set; }
        public Nullable<int> intSOPModuleCode { get; set; }
        public Nullable<int> intSLModuleID { get; set; }
        public Nullable<int> intStModuleID { get; set; }
        /// <summary>
        /// strUdFieldN pairs with intUdFieldSizeN by digit. The sizes are nullable ints, and
        /// nothing here checks a field against its size.
        /// </summary>
        public string strUdField1 { get; set; }
        public string strUdField2 { get; set; }
        public string strUdField3 { get; set; }
        public string strUdField4 { get; set; }
        public string strUdField5 { get; set; }
        public string strUdField6 { get; set; }
        public Nullable<int> intUdFieldSize1 { get; set; }
        public Nullable<int> intUdFieldSize2 { get; set; }
        public Nullable<int> intUdFieldSize3 { get; set; }
        public Nullable<int> intUdFieldSize4 { get; set; }
        public Nullable<int> intUdFieldSize5 { get; set; }
        public Nullable<int> intUdFieldSize6 { get; set; }
        public string strInvConsolMethod { get; set; }
        public string strPickListSeq { get; set; }
        public string strProdCatForCar { get; set; }
        public string strUserID { get; set; }
        public Nullable<System.DateTime> datModifiedOn { get; set; }
        public Nullable<long> lngNextJournalToExport { get; set; }
        public string strDefaultSearchCol { get; set; }
        public string strWin2000CustFormName { get; set; }
        public Nullable<long> intSOPStartupPeriod { get; set; }
        public string strViewDocSOPStartup { get; set; }
        public string strVerNo { get; set; }
        public Nullable<byte> fAllowExcessDeliv { get; set; }
        public Nullable<byte> fAllowPartDeliv { get; set; }
        public Nullable<byte> fCombineInvDn { get; set; }
        public Nullable<byte> fIsAllowInstSearch { get; set; }
        public Nullable<byte> fIsBrowseFirst { get; set; }
        public Nullable<byte> fIsFilterFirst { get; set; }
        public Nullable<byte> fISPrintSystemDate { get; set; }
        public Nullable<byte> fIsShowFileStatistics { get; set; }
        public Nullable<byte> fPreventDataEntry { get; set; }
        public Nullable<byte> fShowAgeingBal { get; set; }
        public Nullable<byte> fSplitWhDoc { get; set; }
        /// <summary>
        /// chkDocZero, FisIncl2Dectotal, fisShowBal and FisBATType below are
        /// Nullable&lt;double&gt;, unlike the byte flags above.
        /// </summary>
        public Nullable<double> chkDocZero { get; set; }
        public Nullable<double> FisIncl2Dectotal { get; set; }
        public Nullable<double> fisShowBal { get; set; }
        /// <summary>
        /// This member is not nullable, so a new instance starts at 0 and values above 255 cannot
        /// be stored.
        /// </summary>
        public byte intOptionID { get; set; }
        public string strWebOrderLytID { get; set; }
        public Nullable<double> FisBATType { get; set; }
        public string TxtBATCode { get; set; }
        public string strUdField7 { get; set; }
        public string strUdField8 { get; set; }
        public string strUdField9 { get; set; }
        public string strUdField10 { get; set; }
        public string strUdField11 { get; set; }
        public string strUdField12 { get; set; }
        public Nullable<int> intUdFieldSize7 { get; set; }
        public Nullable<int> intUdFieldSize8 { get; set; }
        public Nullable<int> intUdFieldSize9 { get; set; }
        public Nullable<int> intUdFieldSize10 { get; set; }
        public Nullable<int> intUdFieldSize11 { get; set; }
        public Nullable<int> intUdFieldSize12 { get; set; }
        /// <summary>
        /// The four Required members are Nullable&lt;int&gt;, a third flag type in this class.
        /// </summary>
        public Nullable<int> fIsDateRequired { get; set; }
        public Nullable<int> fIsAnalysisRequired { get; set; }
        public Nullable<int> fIsSuppRefRequired { get; set; }
        public Nullable<int> fIsLastRateRequired { get; set; }
        /// <summary>
        /// This is a raw byte array with no attribute declared on it here.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }
    }
}
