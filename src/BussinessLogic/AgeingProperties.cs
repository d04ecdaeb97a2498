using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;
using System.Globalization;
using ZalmeNia.DataAccess;
namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Report filters and options are public fields the caller sets before a run, and the rest is
    /// working state shared by the methods below. Some fields, such as strFromPeriod, strToPeriod
    /// and fcrevalue, are rewritten or added to in place, so a second run on the same instance
    /// starts from the values the first run left.
    /// </summary>
    class AgeingProperties
    {
        #region Defenitions
        /// <summary>
        /// Every getTable, ExecuteQuery and insert_DataTable call in this class goes through this
        /// helper.
        /// </summary>
        Utils objUtils = new Utils();
        /// <summary>
        /// The row being built for the current account: gPerformAgeingActs creates it and sets the
        /// rate and balances, gAllocateAmount writes the AgeingBalance columns into the same row,
        /// and only then is it added to dtTblAgeing.
        /// </summary>
        DataRow drInsert;
        /// <summary>
        /// In-memory copy of the ageing table. add_AgeingTable rebuilds its columns to mirror the
        /// CREATE TABLE in gSetAgeingTableAndDate, and gPerformAgeingActs adds one row per account
        /// before copying them all out in one call.
        /// </summary>
        DataTable dtTblAgeing = new DataTable();

        /// <summary>
        /// Open amounts of the current account as returned by gSetDatewiseBalance, with Date and
        /// Balance columns. The chronological block and gAllocateAmount read this field instead of
        /// a parameter, and gAllocateAmount replaces it with a copy sorted newest first.
        /// </summary>
        DataTable dtDatDateWiseTotals = new DataTable();
        /// <summary>
        /// Table names are pasted into SQL as given. tblTranMaster, tblCustomerMaster and
        /// tblAgeingMaster must be set by the caller before get_AgeingData. gSetAgeingMainQuery and
        /// gFillAgeingDetailContionously set tblCustomerSummuryMaster and tblAnalMaster for the
        /// current module.
        /// </summary>
        public string tblCustomerSummuryMaster = "";
        public string tblTranMaster = "";
        public string tblCustomerMaster = "";
        public string tblAgeingMaster = "";

        public string tblAnalMaster = "";
        DataTable dtCompanyDefault = new DataTable();
        StockProperties objStock = new StockProperties();
        POPProperties objPop = new POPProperties();
        /// <summary>
        /// Settings of the active ledger, read from row 0: SL, SO and IN load them from
        /// getSLSettings, other module types from getPLSettings. Several methods reload it. Age
        /// periods, age method, statement method and the PDC flags are all read from row 0 without
        /// a row-count check, so an empty settings table makes those reads throw.
        /// </summary>
        DataTable dtOptions = new DataTable();

        /// <summary>
        /// Running total of the revaluation differences that gPerformAgeingActs adds for each
        /// foreign-currency account. Nothing in this class resets it, so repeated runs on one
        /// instance add up.
        /// </summary>
        public decimal fcrevalue = 0.00M;

        SqlConnection bulConn = Connection.getDbConn();

        /// <summary>
        /// Static, so one value is shared by every instance. gPerformAgeingActs passes it to
        /// gAllocateAmount as the flag that gives transactions dated after the as-at date a band of
        /// their own under age method 'I'.
        /// </summary>
        public static bool IsAgeingReports = false; //for FCR Report
        public bool IsAgeDetail = false;
        public bool gblnIsFCAgeing = false;
        public bool IsActualExchRate = false;
        public bool IsEmail = false;
        /// <summary>
        /// Switches the unadjusted amounts to the ...Ret columns (curUnAdjustAmountRet,
        /// curFCUnAdjustAmountRet) in the opening-balance, date-wise and report queries. It also
        /// makes host-currency accounts take their balance from the mode 1 result of
        /// mGetOpeningBalance instead of curCustBal.
        /// </summary>
        public bool IsRetroAge = false; // Retroactive Aging

        public bool chkIsIncludePrevPerItem = false;
        public bool chkIncludePDC = false;
        /// <summary>
        /// Month and year of the From and To periods, kept as integer text. strPeriodQuery sets
        /// them in period mode, and mGetOpeningBalance, mGetClearedTranTotAmt and
        /// gCreateStatementRptViews embed them in SQL, so strPeriodQuery must run before those
        /// methods.
        /// </summary>
        private string strFromMonth;
        private string strToMonth;
        private string strFromYear;
        private string strToYear;
        /// <summary>
        /// Date range used when IsByDate is set. The text goes into SQL as a quoted literal after
        /// its quotes are doubled, so it must be a form the database reads as a date. An empty or
        /// null strToDate leaves the range open at the end in strPeriodQuery.
        /// </summary>
        public string strFromDate;
        public string strToDate = null;
        /// <summary>
        /// Values 0 to 6 choose the ORDER BY in gSetAgeingMainQuery and
        /// gFillAgeingDetailContionously; 4 also drops DISTINCT from the summary select.
        /// </summary>
        public int indexAgeSortBy = 0;
        /// <summary>
        /// 0 keeps every account, 1 keeps accounts with a non-zero curCustBal, and 2 to 6 keep
        /// accounts with something left in progressively older AgeingBalance columns. Any non-zero
        /// value also limits gPerformAgeingActs to accounts whose curCustBal is not 0.
        /// </summary>
        public int indexStatementFor = 0;
        /// <summary>
        /// Chooses between date ranges (strFromDate, strToDate, datTranDate) and period ranges
        /// (strFromPeriod, strToPeriod, sngPeriod, intYearNo) in every query built here.
        /// </summary>
        public bool IsByDate = false;
        public bool IsExcludeFCAcc = false;

        /// <summary>
        /// Report period range, 'MM/yyyy' once get_AgeingData has normalised it. Null means the
        /// ledger's current period taken from dtOptions.
        /// </summary>
        public string strFromPeriod = null;
        public string strToPeriod = null;

        /// <summary>
        /// Inclusive ranges of account codes and class codes. An empty string leaves that side of
        /// the range open.
        /// </summary>
        public string mstrCustFrom = "";
        public string mstrCustTo = "";
        public string strClassFrom = "";
        public string strClassTo = "";
        public string gstrSelectedRangeOfAcc = string.Empty;
        public string gstrCustMainSql = "";

        public string mstrFontName = "";

        public string gstrTransql = "";

        private string mstrFrom;
        private string mstrTo;
        /// <summary>
        /// As-at date text, parsed by Convert.ToDateTime under the current culture to give
        /// gvntCurrentPeriod.
        /// </summary>
        public string gstrAsatDate = "";
        public string gstrCustCode = "";
        public string gstrAddress = "";

        /// <summary>
        /// Currency-code range, applied only when isFCreport is set. An empty value leaves that
        /// side open.
        /// </summary>
        public string fromCurrency = string.Empty;
        public string toCurrency = string.Empty;

        private string mstrPDtFrom;
        private string mstrPDtTo;
        private string mstrAccFrom;
        private string mstrAccTo;
        private string mstrMessage;

        public bool gblnTZero = false;
        public bool gblnOkClick = false;
        public bool gblnIsDos = false;
        public bool gblnMultiCurrency;

        public int gintAgePeriod1 = 0;
        public int gintAgePeriod2 = 0;
        public int gintAgePeriod3 = 0;
        public int gintAgePeriod4 = 0;
        public int gintAgePeriod5 = 0;
        public int mintFontSize = 12;
        private int mintSortbyindex = 0;
        private int mintStatTypeIndex = 0;
        private int mintPPrinted = 0;
        private decimal mdblOBCr = 0.00M;
        private decimal mdblObDr = 0.00M;
        private decimal mdblObNetOs = 0.00M;
        /// <summary>
        /// Band cut-offs set by gSetAgeingTableAndDate. gvntCurrentPeriod is the as-at date, and
        /// gvntAgeDate1 to 5 lie that many days or month ends before it, so with increasing periods
        /// each date is earlier than the one before.
        /// </summary>
        public DateTime gvntCurrentPeriod;
        public DateTime gvntAgeDate1;
        public DateTime gvntAgeDate2;
        public DateTime gvntAgeDate3;
        public DateTime gvntAgeDate4;
        public DateTime gvntAgeDate5;
        /// <summary>
        /// Number of age periods 1 to 5 set above zero. gAllocateAmount stops filling bands once it
        /// has used this many.
        /// </summary>
        public int gintAgePeriods = 0;

        public bool isShowSubTotal;
        /// <summary>
        /// With isForeignCurrency, amounts of foreign accounts are converted, either at each
        /// transaction's curExchangeRate when isUseAcutalExchRate is set or at the currency's
        /// ageing rate. isFCreport limits the accounts to non-host currencies and leaves
        /// gSetDatewiseBalance amounts unconverted.
        /// </summary>
        public bool isForeignCurrency;
        public bool isUseAcutalExchRate;
        public bool isShowBaseAmountInFC;
        public bool IsAgeingSummary;
        /// <summary>
        /// gAllocateAmount sets this to true for every account, and gSetDatewiseBalance reads it
        /// when it builds the zero-amount filter.
        /// </summary>
        public bool ischkChronicalOrder = false;
        public bool isFCreport = false;
        public bool isRetroAging = false;

        #endregion
        #region ExecuteNonQuery StoreProcedure
        /// <summary>
        /// Receives the same settings table as dtOptions at the end of get_AgeingData, so callers
        /// can read it.
        /// </summary>
        public DataTable dtCompDefa { get; set; }
        /// <summary>
        /// Runs the main ageing build. It loads the company defaults and the ledger settings, turns
        /// the From and To periods into 'MM/yyyy' (the current period and ledger year when they are
        /// null), lets strPeriodQuery set the month and year fields, and then builds the ageing
        /// table through gSetAgeingTableAndDate. Set the table names, filters and gstrAsatDate
        /// before calling it. Exceptions are rethrown unchanged.
        /// </summary>
        public void get_AgeingData()
        {
            try
            {
                // A separate connection from getDbConnXT is opened for the company defaults query
                // alone and is disposed by the using block.
                using (var conn = Connection.getDbConnXT())
                {
                    conn.Open();
                    SqlDataAdapter adptr = new SqlDataAdapter();
                    adptr.SelectCommand = new SqlCommand("select * from tblCompDefaults where intCompId=" + GlobalVeriables.CompanyId.ToString(), conn);
                    adptr.Fill(dtCompanyDefault);
                    conn.Close();
                }

                // SL, SO and IN read the sales settings; every other module type reads the
                // purchase settings.
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    dtOptions = objStock.getSLSettings().Tables[0];
                }
                else
                {
                    dtOptions = objPop.getPLSettings().Tables[0];
                }

                // In date mode the period text is left alone, because strPeriodQuery uses
                // strFromDate and strToDate instead.
                if (!IsByDate)
                {
                    if (strFromPeriod == null)
                    {

                        // Both a current period and a ledger year must be present. Without them
                        // strFromPeriod stays null, and strPeriodQuery then fails on Substring.
                        if (dtOptions != null && dtOptions.Rows.Count > 0 && dtOptions.Rows[0]["sngCrntPeriod"].ToString() != "" && dtOptions.Rows[0]["sngNLYearNo"].ToString() != "")
                        {

                            // Single-digit periods get a leading zero so the month always takes
                            // two characters, which strPeriodQuery relies on. Period 7 of year
                            // 2016 gives '07/2016'; period 11 gives '11/2016'.
                            if (Convert.ToInt32(dtOptions.Rows[0]["sngCrntPeriod"]) <= 9)
                            {
                                strFromPeriod = "0" + dtOptions.Rows[0]["sngCrntPeriod"].ToString() + "/" + dtOptions.Rows[0]["sngNLYearNo"].ToString();
                                
                            }
                            else
                            {
                                strFromPeriod = dtOptions.Rows[0]["sngCrntPeriod"].ToString() + "/" + dtOptions.Rows[0]["sngNLYearNo"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // Three parts means a full date such as '15/03/2016'. The middle and last
                        // parts are kept, giving '03/2016'.
                        if (strFromPeriod.Split('/').Length > 2)
                        {
                            strFromPeriod = strFromPeriod.Split('/')[1].ToString() + "/" + strFromPeriod.Split('/')[2].ToString();
                        }
                        else if (Convert.ToInt32(strFromPeriod.Split('/')[0].ToString()) < 13)
                        {
                            // Two parts whose first value is under 13 are read as month/year by
                            // Convert.ToDateTime under the current culture and rewritten with a
                            // two-digit month, so '3/2016' becomes '03/2016'. A first part of 13
                            // or more is kept as it is.
                            strFromPeriod = Convert.ToDateTime(strFromPeriod).ToString("MM/yyyy");
                        }
                    }

                    // The To period follows the same defaulting and reformatting rules as the From
                    // period.
                    if (strToPeriod == null)
                    {
                        if (dtOptions != null && dtOptions.Rows.Count > 0 && dtOptions.Rows[0]["sngCrntPeriod"].ToString() != "" && dtOptions.Rows[0]["sngNLYearNo"].ToString() != "")
                            if (Convert.ToInt32(dtOptions.Rows[0]["sngCrntPeriod"]) <= 9)
                            {
                                strToPeriod = "0" + dtOptions.Rows[0]["sngCrntPeriod"].ToString() + "/" + dtOptions.Rows[0]["sngNLYearNo"].ToString();
                            }
                            else
                            {
                                strToPeriod = dtOptions.Rows[0]["sngCrntPeriod"].ToString() + "/" + dtOptions.Rows[0]["sngNLYearNo"].ToString();
                            }
                    }
                    else
                    {
                        if (strToPeriod.Split('/').Length > 2)
                        {
                            strToPeriod = strToPeriod.Split('/')[1].ToString() + "/" + strToPeriod.Split('/')[2].ToString();
                        }
                        else if (Convert.ToInt32(strToPeriod.Split('/')[0].ToString()) < 13)
                        {
                            strToPeriod = Convert.ToDateTime(strToPeriod).ToString("MM/yyyy");
                        }
                    }
                }

                dtCompDefa = dtOptions;

                // Called here for its side effect of setting strFromMonth, strFromYear, strToMonth
                // and strToYear. The SQL fragment it returns is discarded and is rebuilt later by
                // gCreateStatementRptViews.
                strPeriodQuery(strFromPeriod, strToPeriod);

                gSetAgeingTableAndDate();
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces dtTblAgeing with an empty table whose columns and order match the CREATE TABLE
        /// in gSetAgeingTableAndDate. It must run before gPerformAgeingActs calls NewRow, and it
        /// discards any rows left from an earlier run.
        /// </summary>
        public void add_AgeingTable()
        {

            dtTblAgeing = new DataTable();

            dtTblAgeing.Columns.Add("strCustCode", typeof(string));
            dtTblAgeing.Columns.Add("curCustBalance", typeof(decimal));
            dtTblAgeing.Columns.Add("strCurrencyCode", typeof(string));
            dtTblAgeing.Columns.Add("AgeingBalance1", typeof(decimal));
            dtTblAgeing.Columns.Add("AgeingBalance2", typeof(decimal));
            dtTblAgeing.Columns.Add("AgeingBalance3", typeof(decimal));
            dtTblAgeing.Columns.Add("AgeingBalance4", typeof(decimal));
            dtTblAgeing.Columns.Add("AgeingBalance5", typeof(decimal));
            dtTblAgeing.Columns.Add("AgeingBalance6", typeof(decimal));
            dtTblAgeing.Columns.Add("AgeingBalance7", typeof(decimal));
            dtTblAgeing.Columns.Add("curAgeingExchRate", typeof(decimal));
            dtTblAgeing.Columns.Add("curOpBal", typeof(decimal));
            dtTblAgeing.Columns.Add("curCarriedBal", typeof(decimal));
            dtTblAgeing.Columns.Add("curOpOutStBal", typeof(decimal));
            dtTblAgeing.Columns.Add("curCarriedOutStBal", typeof(decimal));
            dtTblAgeing.Columns.Add("curClearedBal", typeof(decimal));
            dtTblAgeing.Columns.Add("curExcess", typeof(decimal));
            dtTblAgeing.Columns.Add("curFCRevalue", typeof(decimal));

            dtTblAgeing.AcceptChanges();

        }

        /// <summary>
        /// Returns a WHERE fragment for the report range on tblTranMaster and, in period mode, also
        /// stores the From and To month and year. Periods must be 'MM/yyyy': characters 0–1 are the
        /// month and 3–6 the year, and NumericSql turns each into integer text. So '07/2016' gives
        /// month 7 and year 2016, and non-numeric text throws FormatException. In date mode it
        /// returns an empty string when strFromDate is empty.
        /// </summary>
        public string strPeriodQuery(string fromPeriod, string toPeriod)
        {

            string strPeriodSql = "";
            // Periods per ledger year, used as the last period of the From year. It stays 12
            // unless the ledger options give a non-blank intNoOfPeriods.
            int noOfPeriods = 12;
            try
            {
                if (!IsByDate)
                {
                    strFromMonth = NumericSql(fromPeriod.Substring(0, 2));
                    strFromYear = NumericSql(fromPeriod.Substring(3, 4));
                    strToMonth = NumericSql(toPeriod.Substring(0, 2));
                    strToYear = NumericSql(toPeriod.Substring(3, 4));

                    NLAccListProperties objNL = new NLAccListProperties();

                    DataSet dsOption = null;
                    dsOption = objNL.getNLOptionData();

                    if (dsOption != null && dsOption.Tables[0].Rows.Count > 0 &&
                    dsOption.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                    {
                        noOfPeriods = Convert.ToInt32(dsOption.Tables[0].Rows[0]["intNoOfPeriods"]);
                    }

                    // Within one year a plain period range is enough; 03/2016 to 06/2016 gives
                    // sngPeriod 3 to 6 of intYearNo 2016.
                    if (strFromYear == strToYear)
                    {
                        strPeriodSql = "( " + tblTranMaster + ".sngPeriod >= " + strFromMonth + " AND " +
                        tblTranMaster + ".sngPeriod <= " + strToMonth + " AND " + tblTranMaster +
                        ".intYearNo = " + strFromYear + ")";
                    }
                    else
                    {
                        // Example with 12 periods, 10/2014 to 03/2016: periods 10 to 12 of 2014,
                        // any period of 2015, and periods up to 3 of 2016.
                        strPeriodSql = "( ( " + tblTranMaster + ".sngPeriod >= " + strFromMonth + " AND " +
                        tblTranMaster + ".sngPeriod <= " + noOfPeriods.ToString() + " AND " + tblTranMaster +
                        ".intYearNo = " + strFromYear + ")OR ( " + tblTranMaster + ".intYearNo < " + strToYear +
                        " AND " + tblTranMaster + ".intYearNo > " + strFromYear + ")OR(" + tblTranMaster +
                        ".sngPeriod <= " + strToMonth + " AND " + tblTranMaster + ".intYearNo = " + strToYear +
                        "))";
                    }
                }
                else
                {
                    // Date mode compares datTranDate with the quoted text, and both bounds are
                    // inclusive.
                    if (strFromDate != "")
                    {
                        if (strToDate != null && strToDate != "")
                        {
                            strPeriodSql = "(" + tblTranMaster + ".datTranDate >= '" + EscapeSql(strFromDate) + "' AND " +
                            tblTranMaster + ".datTranDate <='" + EscapeSql(strToDate) + "')";
                        }
                        else
                        {
                            strPeriodSql = "(" + tblTranMaster + ".datTranDate >= '" + EscapeSql(strFromDate) + "')";
                        }
                    }
                }
                return strPeriodSql;
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the days in a month under the Gregorian leap-year rule. February has 29 days
        /// when the year divides by 4 but not by 100, or divides by 400, so 2016 and 2000 give 29
        /// and 1900 gives 28. A month outside 1 to 12 matches no case and returns 30.
        /// </summary>
        public int gintNDays(int month, int year)
        {
            try
            {
                int days = 30;
                switch (month)
                {
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                    case 8:
                    case 10:
                    case 12:
                        days = 31;
                        break;
                    case 2:
                        days = 28;
                        if (year % 4 == 0 && (year % 100 != 0 || year % 400 == 0))
                        {
                            days = 29;
                        }
                        break;
                    case 4:
                    case 6:
                    case 9:
                    case 11:
                        days = 30;
                        break;
                }
                return days;
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        #endregion
        #region Functions
        /// <summary>
        /// Returns the last day of the month that lies prmintAgePeriod months before the as-at
        /// date's month. For 15/03/2016, period 1 points to February 2016 and returns 29/02/2016;
        /// period 3 reaches month 0, which wraps to December 2015 and returns 31/12/2015.
        /// </summary>
        public DateTime getEndDate(DateTime prmstrAsAtDate, int prmintAgePeriod)
        {

            int i, j;
            DateTime returnDate;
            try
            {
                j = prmstrAsAtDate.Year;
                i = prmstrAsAtDate.Month - prmintAgePeriod;
                //returns the number months subtratcted from asat date
                if (i <= 0) //if negative
                {
                    // Only one year is borrowed. The period can reach back at most to January of
                    // the previous year; a month still at or below zero after adding 12 makes the
                    // DateTime constructor throw ArgumentOutOfRangeException.
                    j--;
                    i = 12 + i;
                }
                else if (i > 13)
                {
                    j++;
                    i = i - 12;
                }

                // Taking day 1 of the target month, adding a month and subtracting a day gives
                // that month's last day. This covers 28, 29, 30 and 31-day months without a
                // lookup.
                returnDate = new DateTime(j, i, 1);
                returnDate = returnDate.AddMonths(1);
                returnDate = returnDate.AddDays(-1);//last day of the given month

            }
            catch (Exception Ex)
            {
                throw;
            }

            return returnDate;


        }


        /// <summary>
        /// Prepares one ageing run. It recreates tblAgeingMaster empty, drops the two report views,
        /// computes the band cut-off dates from gstrAsatDate and the settings, counts the
        /// configured periods, rebuilds dtTblAgeing and runs gPerformAgeingActs. It reads dtOptions
        /// row 0 without checking, so the settings must already be loaded, as get_AgeingData does.
        /// </summary>
        public void gSetAgeingTableAndDate()
        {
            try
            {
                // The IF/ELSE always returns a single row: 1 when the table exists, 0 when it does
                // not.
                DataTable dtAgeData = objUtils.getTable("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + tblAgeingMaster + "') SELECT 1 ELSE SELECT 0");

                if (dtAgeData.Rows.Count > 0)
                {
                    if (dtAgeData.Rows[0][0].ToString() == "1")
                    {
                        // Dropping and recreating the table clears the results of any earlier run
                        // and keeps its columns in step with add_AgeingTable.
                        objUtils.ExecuteQuery("Drop Table " + tblAgeingMaster);
                    }

                    string strsqlquery = "CREATE TABLE " + tblAgeingMaster + " (strCustCode char(8),curCustBalance money,"
                    + "strCurrencyCode char(3),AgeingBalance1 money,AgeingBalance2 money,AgeingBalance3 money,AgeingBalance4 money,"
                    + "AgeingBalance5 money,AgeingBalance6 money,AgeingBalance7 money,curAgeingExchRate money,"
                    + " curOpBal money, curCarriedBal money, curOpOutStBal money, curCarriedOutStBal money, curClearedBal money"
                    + ",curExcess     money"
                    + ",curFCRevalue  money"
                    + ")";

                    objUtils.ExecuteQuery(strsqlquery);
                }

                // The two report views from an earlier gCreateStatementRptViews call are dropped
                // here; that method creates them again.
                string strsqord = "if exists(select 1 from sys.views where name='vwStatements' and type='v')drop view vwStatements";
                objUtils.ExecuteQuery(strsqord);

                string strsqord1 = "if exists(select 1 from sys.views where name='vwAgeMaster' and type='v')drop view vwAgeMaster";
                objUtils.ExecuteQuery(strsqord1);

                // Monthly ageing puts each cut-off on a month end found by getEndDate. With as-at
                // 15/03/2016 and periods 1, 2 and 3 the dates are 29/02/2016, 31/01/2016 and
                // 31/12/2015.
                if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]))
                {
                    gvntCurrentPeriod = Convert.ToDateTime(gstrAsatDate);
                    // Both age methods derive their dates the same way here; the method makes a
                    // difference later, when transaction dates are compared with these cut-offs.
                    if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I")
                    {
                        gvntAgeDate1 = getEndDate(gvntCurrentPeriod, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod1"]));
                        gvntAgeDate2 = getEndDate(gvntCurrentPeriod, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod2"]));
                        gvntAgeDate3 = getEndDate(gvntCurrentPeriod, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod3"]));
                        gvntAgeDate4 = getEndDate(gvntCurrentPeriod, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod4"]));
                        gvntAgeDate5 = getEndDate(gvntCurrentPeriod, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod5"]));
                    }
                    else
                    {
                        gvntAgeDate1 = getEndDate(gvntCurrentPeriod, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod1"]));
                        gvntAgeDate2 = getEndDate(gvntCurrentPeriod, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod2"]));
                        gvntAgeDate3 = getEndDate(gvntCurrentPeriod, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod3"]));
                        gvntAgeDate4 = getEndDate(gvntCurrentPeriod, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod4"]));
                        gvntAgeDate5 = getEndDate(gvntCurrentPeriod, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod5"]));
                    }
                }
                else
                {
                    // Daily ageing counts back whole days. As-at 31/03/2016 with periods 30, 60
                    // and 90 gives 01/03/2016, 31/01/2016 and 01/01/2016, and a period of 0 leaves
                    // the cut-off on the as-at date itself.
                    gvntCurrentPeriod = Convert.ToDateTime(gstrAsatDate);
                    gvntAgeDate1 = gvntCurrentPeriod.AddDays(-Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod1"]));
                    gvntAgeDate2 = gvntCurrentPeriod.AddDays(-Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod2"]));
                    gvntAgeDate3 = gvntCurrentPeriod.AddDays(-Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod3"]));
                    gvntAgeDate4 = gvntCurrentPeriod.AddDays(-Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod4"]));
                    gvntAgeDate5 = gvntCurrentPeriod.AddDays(-Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod5"]));
                }

                // Counts the periods set above zero; settings 30, 60, 90, 0, 0 give 3.
                // gAllocateAmount uses this count to stop after the last configured band.
                gintAgePeriods = 0;

                if (Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod1"]) > 0)
                {
                    gintAgePeriods = gintAgePeriods + 1;
                }

                if (Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod2"]) > 0)
                {
                    gintAgePeriods = gintAgePeriods + 1;
                }

                if (Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod3"]) > 0)
                {
                    gintAgePeriods = gintAgePeriods + 1;
                }

                if (Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod4"]) > 0)
                {
                    gintAgePeriods = gintAgePeriods + 1;
                }

                if (Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod5"]) > 0)
                {
                    gintAgePeriods = gintAgePeriods + 1;
                }

                // Must come before gPerformAgeingActs, whose NewRow calls need these columns.
                add_AgeingTable();

                gPerformAgeingActs();


            }
            catch (Exception Ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the currency master row for one code. Quotes in the code are doubled before it
        /// goes into the SQL, and a null code throws at ToString.
        /// </summary>
        public DataSet getCurrencyDetails(string Currency)
        {
            string strSql = "";

            strSql = "select * from tblCurrencyMaster where strCurCode = '" + EscapeSql(Currency.ToString()) + "'";

            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
        }
        //+++++++++++++++++++++++++++++ Perform Ageing Actions ++++++++++++++++
        public void gPerformAgeingActs()
        {
            // For each account that passes the filters, fills one dtTblAgeing row with the
            // exchange rate, the opening, carried, cleared and closing balances and the
            // AgeingBalance bands, then inserts all rows into tblAgeingMaster in one call at the
            // end. Mirror accounts are skipped. When no account matches, nothing is inserted and
            // the freshly created table stays empty.
            DataTable tblCust = new DataTable();
            decimal curSLBalance = 0.00M;
            decimal exchRate = 0.0M;
            string strSelectSql;
            bool blnIsWhereAdded = false;
            string convMethod = "";

            decimal curOpBal = 0.00M;
            decimal curOutStBal = 0.00M;
            decimal statExchRate = 0.00M;
            string datPDCDate;
            // These starting values are overwritten by the out parameters of mGetOpeningBalance
            // before they are read.
            decimal temp_curCarriedBal = 1.000M;
            decimal temp_curCarriedOutBal = 0.00M;
            decimal temp_curOutOpBal = 0.00M;
            try
            {
                strSelectSql = "select * from " + this.tblCustomerMaster;

                // Any statement filter other than 0 limits the account list to non-zero balances
                // already at this stage.
                if (indexStatementFor != 0)
                {
                    strSelectSql += " WHERE curCustBal <> 0 ";
                    blnIsWhereAdded = true;
                }

                // Without that filter, a neutral condition opens the WHERE clause so every filter
                // below can start with AND.
                if (!blnIsWhereAdded)
                {
                    strSelectSql += " WHERE strCustCode <> '' ";
                }

                if (mstrCustFrom != "")
                {
                    strSelectSql = strSelectSql + " AND  strCustCode>='" + EscapeSql(mstrCustFrom) + "'";
                }

                if (mstrCustTo != "")
                {
                    strSelectSql = strSelectSql + " and strCustCode<='" + EscapeSql(mstrCustTo) + "'";
                }

                if (strClassFrom != "")
                {
                    if (strSelectSql != "")
                    {
                        strSelectSql = strSelectSql + " and " + this.tblCustomerMaster + ".strCustClassCode>='" + EscapeSql(strClassFrom) + "'";
                    }
                    else
                    {
                        strSelectSql = strSelectSql + " " + this.tblCustomerMaster + ".strCustClassCode>='" + EscapeSql(strClassFrom) + "'";
                    }
                }

                if (strClassTo != "")
                {
                    if (strSelectSql != "")
                    {
                        strSelectSql = strSelectSql + " and " + this.tblCustomerMaster + ".strCustClassCode<='" + EscapeSql(strClassTo) + "'";
                    }
                    else
                    {
                        strSelectSql = strSelectSql + " " + this.tblCustomerMaster + ".strCustClassCode<='" + EscapeSql(strClassTo) + "'";
                    }
                }

                // Host-currency accounts only, unless foreign-currency amounts are wanted. The FC
                // report instead takes only non-host currencies, inside the optional fromCurrency
                // to toCurrency range.
                if (!isForeignCurrency && !isFCreport)
                {
                    strSelectSql += " AND strCurCode = '" + GlobalVeriables.gstrHostCurCode + "'";
                }

                if (isFCreport)
                {
                    strSelectSql += " AND strCurCode <> '" + GlobalVeriables.gstrHostCurCode + "'";
                    if (fromCurrency != "")
                    {
                        strSelectSql = strSelectSql + " AND strCurCode >= '" + EscapeSql(fromCurrency) + "'";
                    }

                    if (toCurrency != "")
                    {
                        strSelectSql = strSelectSql + " AND strCurCode <= '" + EscapeSql(toCurrency) + "'";
                    }
                }

                if (IsEmail)
                {
                    strSelectSql += " AND fIsSentByEmail = 1";
                }
                    

                // An empty selection returns before insert_DataTable, leaving the ageing table
                // empty.
                tblCust = objUtils.getTable(strSelectSql);
                if (tblCust.Rows.Count < 1)
                {
                    return;
                }

                int n = -1;
                foreach (DataRow r in tblCust.Rows)
                {
                    curSLBalance = 0.00M;
                    // An empty fIsMirrorAcc counts as false; mirror accounts never get an ageing
                    // row.
                    if (r["fIsMirrorAcc"].ToString() == "" ? false : Convert.ToBoolean(r["fIsMirrorAcc"])) //If flMirror Account then Skip
                        continue;

                    n = n + 1;
                    drInsert = dtTblAgeing.NewRow();

                    // Host-currency accounts age at rate 1. Foreign accounts get the ageing rate
                    // and its conversion method from gcurGetAgeingExchRate, and both are passed on
                    // to mGetOpeningBalance.
                    if (r["strCurCode"].ToString() != GlobalVeriables.gstrHostCurCode)
                    {
                        exchRate = gcurGetAgeingExchRate(r["strCurCode"].ToString(), out convMethod);
                    }
                    else
                    {
                        exchRate = 1.00M;
                    }

                    drInsert["strCustCode"] = r["strCustCode"].ToString();
                    drInsert["curAgeingExchRate"] = exchRate;

                    //-- Opening period Balances
                    mGetOpeningBalance(r["strCustCode"].ToString(),
                                       r["strCurCode"].ToString(), exchRate, convMethod, out curOpBal, 1, out temp_curOutOpBal);

                    // Mode 1 above put the balance up to the end of the report range into
                    // curOpBal; mode 2 puts the balance over all dates into temp_curCarriedBal, so
                    // their difference is what lies after the range. With 1,500 overall and 1,200
                    // up to the To period, curCarriedBal is 300. The unadjusted totals are
                    // differenced the same way into curCarriedOutStBal.
                    mGetOpeningBalance(r["strCustCode"].ToString(),
                                       r["strCurCode"].ToString(), exchRate, convMethod, out temp_curCarriedBal, 2, out temp_curCarriedOutBal);

                    drInsert["curCarriedBal"] = temp_curCarriedBal - curOpBal;
                    drInsert["curCarriedOutStBal"] = temp_curCarriedOutBal - temp_curOutOpBal;

                    // Mode 0 gives the balance brought forward from before the From period or
                    // date. Periodic ('P') statements start from 0 instead, both for the balance
                    // and for the unadjusted amount.
                    if (dtOptions.Rows[0]["strStatementMethod"].ToString() != "P")  //Opening Balance For Open Item NOT Periodic
                    {
                        mGetOpeningBalance(r["strCustCode"].ToString(), r["strCurCode"].ToString(), exchRate, convMethod, out curSLBalance, 0, out curOutStBal);

                        if (curSLBalance != 0.00M)
                            drInsert["curOpBal"] = curSLBalance;
                        else
                            drInsert["curOpBal"] = 0;

                        if (curOutStBal != 0.00M)
                            drInsert["curOpOutStBal"] = curOutStBal;
                        else
                            drInsert["curOpOutStBal"] = 0;
                    }
                    else
                    {
                        drInsert["curOpBal"] = 0;
                        drInsert["curOpOutStBal"] = 0;
                    }

                    //-- Cleared balances
                    if (dtOptions.Rows[0]["strStatementMethod"].ToString() == "N")
                        drInsert["curClearedBal"] = mGetClearedTranTotAmt(r["strCustCode"].ToString());
                    else
                        drInsert["curClearedBal"] = 0;

                    // curSLBalance is reused: it held the mode 0 opening balance and is reset
                    // before the closing balance is worked out.
                    curSLBalance = 0.00M;

                    //-- Customer balances
                    if (r["strCurCode"].ToString().Trim() != GlobalVeriables.gstrHostCurCode)
                    {
                        // Both branches read curCustBal. For foreign accounts it is converted
                        // below only when isForeignCurrency is set and neither actual rates nor
                        // the FC report are in use.
                        if (GlobalVeriables.IsMultiCurrency)
                        {
                            curSLBalance = Convert.ToDecimal(r["curCustBal"]);
                        }
                        else
                        {
                            curSLBalance = Convert.ToDecimal(r["curCustBal"]);
                        }

                        //to find forex gain or loss amount
                        decimal curFCBalance = 0.00M;
                        curFCBalance = curSLBalance;
                        // Conversion at the currency's ageing rate: method 'D' divides and any
                        // other method multiplies. So 1,000 at 1.25 gives 800 with 'D' and 1,250
                        // otherwise.
                        if (isForeignCurrency && !isUseAcutalExchRate && !isFCreport)
                        {
                            decimal crntExRate = 1;
                            crntExRate = gcurGetAgeingExchRate(r["strCurCode"].ToString(), out convMethod);
                            if (convMethod == "D")
                            {
                                curSLBalance = curSLBalance / crntExRate;
                            }
                            else
                            {
                                curSLBalance = curSLBalance * crntExRate;
                            }
                        }

                        // The rounded difference between the converted and the unconverted balance
                        // is added to fcrevalue. With 1,000 converted to 1,250 it adds 250; when
                        // no conversion ran it adds 0.
                        fcrevalue += Math.Round((curSLBalance - curFCBalance), 2, MidpointRounding.AwayFromZero);

                    }
                    else
                    {
                        if (IsRetroAge)
                        {
                            // Retroactive ageing of host-currency accounts uses the mode 1
                            // balance instead of the stored balance.
                            curSLBalance = curOpBal;
                        }
                        else
                        {
                            curSLBalance = Convert.ToDecimal(r["curCustBal"]);
                        }

                        // With post-dated cheques included in statements, host-currency balances
                        // also get the total from mcurGetPDCChequeBalance; foreign-currency
                        // balances do not.
                        if (Convert.ToBoolean(dtOptions.Rows[0]["fIsIncludePDCInStatement"]))
                        {
                            curSLBalance = curSLBalance + mcurGetPDCChequeBalance(r["strCustCode"].ToString());
                        }
                    }

                    // Loaded before the chronological block and gAllocateAmount, both of which
                    // read the field rather than taking it as a parameter.
                    dtDatDateWiseTotals = gSetDatewiseBalance(r["strCustCode"].ToString(), r["strCurCode"].ToString());
                    //----------------------------------
                    if (dtOptions.Rows[0]["fIsAllocCrInChrono"].ToString().Trim() != "" &&
                            Convert.ToBoolean(dtOptions.Rows[0]["fIsAllocCrInChrono"]))
                    {
                        // Chronological credit allocation. Bands are walked oldest first, from
                        // AgeingBalance7 down to AgeingBalance2. Each band nets its credits
                        // against its debits, and a net credit is carried into the next newer band
                        // instead of being shown. Example: an oldest band of +100 and -300 shows 0
                        // and carries -200; a next band of +500 then shows 300.
                        decimal deCarriedBal = 0;
                        try
                        {
                            // Rows dated on or before gvntAgeDate5 form the oldest band. When no
                            // row matches, CopyToDataTable throws InvalidOperationException and
                            // the catch sets the band to 0; in the later bands any carried credit
                            // is then kept for the next band.
                            DataTable bandRows = dtDatDateWiseTotals
                                            .Select("Date<='" + gvntAgeDate5 + "'")
                                            .CopyToDataTable();

                            // Compute returns DBNull when no row matches the Balance filter, which
                            // prints as an empty string and counts as 0. no1 collects the negative
                            // amounts and no2 the positive ones.
                            decimal no1 = bandRows.Compute("Sum(Balance)", "Balance < 0").ToString() != "" ?
                                  Convert.ToDecimal(bandRows.Compute("Sum(Balance)", "Balance < 0")) : 0;

                            decimal no2 = bandRows.Compute("Sum(Balance)", "Balance > 0").ToString() != "" ?
                                Convert.ToDecimal(bandRows.Compute("Sum(Balance)", "Balance > 0")) : 0;

                            // No credit can arrive from an older band here. A net credit becomes
                            // the carry, and the band shows 0.
                            if (no1 < 0)
                            {
                                decimal total = no2 + no1 ;
                                if (total < 0)
                                {
                                    deCarriedBal = total;
                                    drInsert["AgeingBalance7"] = 0;
                                }
                                else
                                {
                                    drInsert["AgeingBalance7"] = total;
                                }

                            }
                            else
                            {
                                drInsert["AgeingBalance7"] = no2;
                            }


                        }
                        catch (Exception Ex)
                        {
                            drInsert["AgeingBalance7"] = 0;
                        }
                        try
                        {
                            // AgeingBalance6 covers gvntAgeDate5 < Date <= gvntAgeDate4. It
                            // absorbs the credit carried from the older band, and the carry is
                            // then cleared or replaced by this band's own net credit.
                            DataTable dt = dtDatDateWiseTotals
                                            .Select("Date<='" + gvntAgeDate4 + "' and Date >'" + gvntAgeDate5 + "'")
                                            .CopyToDataTable();

                            decimal no1Neg = dt.Compute("Sum(Balance)", "Balance < 0").ToString() != "" ?
                                Convert.ToDecimal(dt.Compute("Sum(Balance)", "Balance < 0")) : 0;

                            decimal no2Pos = dt.Compute("Sum(Balance)", "Balance > 0").ToString() != "" ?
                                Convert.ToDecimal(dt.Compute("Sum(Balance)", "Balance > 0")) : 0;

                            decimal total = 0.00M;
                            if (no1Neg < 0)
                            {
                                if (deCarriedBal != 0)
                                {
                                    total = no2Pos + no1Neg + deCarriedBal;
                                    deCarriedBal = 0;
                                }
                                else
                                {
                                    total = no2Pos + no1Neg;
                                }

                                if (total < 0)
                                {
                                    drInsert["AgeingBalance6"] = 0;
                                    deCarriedBal = total;
                                }
                                else
                                {
                                    drInsert["AgeingBalance6"] = total;
                                }
                            }
                            else
                            {
                                if (deCarriedBal != 0)
                                {
                                    total = no2Pos + deCarriedBal;
                                    deCarriedBal = 0;
                                }
                                else
                                {
                                    total =no2Pos;
                                }
                                if (total < 0)
                                {
                                    deCarriedBal = total;
                                    drInsert["AgeingBalance6"] = 0;
                                }
                                else
                                {
                                    drInsert["AgeingBalance6"] = total;
                                }
                            }


                        }
                        catch (Exception Ex)
                        {
                            drInsert["AgeingBalance6"] = 0;
                        }
                        try
                        {
                            // AgeingBalance5 uses the same netting over gvntAgeDate4 < Date <=
                            // gvntAgeDate3.
                            DataTable dt = dtDatDateWiseTotals.Select("Date<='" + gvntAgeDate3 + "' and Date >'" + gvntAgeDate4 + "'").CopyToDataTable();

                            decimal no1Neg = dt.Compute("Sum(Balance)", "Balance < 0").ToString() != "" ?
                                Convert.ToDecimal(dt.Compute("Sum(Balance)", "Balance < 0")) : 0;

                            decimal no2Pos = dt.Compute("Sum(Balance)", "Balance > 0").ToString() != "" ?
                                Convert.ToDecimal(dt.Compute("Sum(Balance)", "Balance > 0")) : 0;
                            decimal total = 0.00M;
                            if (no1Neg < 0)
                            {
                                if (deCarriedBal != 0)
                                {
                                    total = no2Pos + no1Neg + deCarriedBal;
                                    deCarriedBal = 0;
                                }
                                else
                                {
                                    total = no2Pos + no1Neg;
                                }

                                if (total < 0)
                                {
                                    deCarriedBal = total;
                                    drInsert["AgeingBalance5"] = 0;
                                }
                                else
                                {
                                    drInsert["AgeingBalance5"] = total;
                                }
                            }
                            else
                            {
                                if (deCarriedBal != 0)
                                {
                                    total = no2Pos + deCarriedBal;
                                    deCarriedBal = 0;
                                }
                                else
                                {
                                    total = no2Pos;
                                }
                                if (total < 0)
                                {
                                    deCarriedBal = total;
                                    drInsert["AgeingBalance5"] = 0;
                                }
                                else
                                {
                                    drInsert["AgeingBalance5"] = total;
                                }
                            }
                        }
                        catch (Exception Ex)
                        {
                            drInsert["AgeingBalance5"] = 0;
                        }
                        try
                        {
                            // AgeingBalance4 takes gvntAgeDate3 < Date <= gvntAgeDate2.
                            DataTable dt = dtDatDateWiseTotals.Select("Date<='" + gvntAgeDate2 + "' and Date >'" + gvntAgeDate3 + "'").CopyToDataTable();

                            decimal no1Neg = dt.Compute("Sum(Balance)", "Balance < 0").ToString() != "" ?
                                Convert.ToDecimal(dt.Compute("Sum(Balance)", "Balance < 0")) : 0;
                            decimal no2Pos = dt.Compute("Sum(Balance)", "Balance > 0").ToString() != "" ?
                                Convert.ToDecimal(dt.Compute("Sum(Balance)", "Balance > 0")) : 0;

                            decimal total = 0.00M;
                            if (no1Neg < 0)
                            {

                                if (deCarriedBal != 0)
                                {
                                    total = no2Pos + no1Neg + deCarriedBal;
                                    deCarriedBal = 0;
                                }
                                else
                                {
                                    total = no2Pos + no1Neg;
                                }

                                if (total < 0)
                                {
                                    deCarriedBal = total;
                                    drInsert["AgeingBalance4"] = 0;
                                }
                                else
                                {
                                    drInsert["AgeingBalance4"] = total;
                                }
                            }
                            else
                            {
                                if (deCarriedBal != 0)
                                {
                                    total = no2Pos + deCarriedBal;
                                    deCarriedBal = 0;
                                }
                                else
                                {
                                    total = no2Pos;
                                }
                                if (total < 0)
                                {
                                    deCarriedBal = total;
                                    drInsert["AgeingBalance4"] = 0;
                                }
                                else
                                {
                                    drInsert["AgeingBalance4"] = total;
                                }
                            }


                        }
                        catch (Exception Ex)
                        {
                            drInsert["AgeingBalance4"] = 0;
                        }
                        try
                        {
                            // AgeingBalance3 takes gvntAgeDate2 < Date <= gvntAgeDate1.
                            DataTable dt = dtDatDateWiseTotals.Select("Date<='" + gvntAgeDate1 + "' and Date >'" + gvntAgeDate2 + "'").CopyToDataTable();

                            decimal no1Neg = dt.Compute("Sum(Balance)", "Balance < 0").ToString() != "" ?
                                Convert.ToDecimal(dt.Compute("Sum(Balance)", "Balance < 0")) : 0;
                            decimal no2Pos = dt.Compute("Sum(Balance)", "Balance > 0").ToString() != "" ?
                              Convert.ToDecimal(dt.Compute("Sum(Balance)", "Balance > 0")) : 0;

                            decimal total = 0.00M;
                            if (no1Neg < 0)
                            {

                                if (deCarriedBal != 0)
                                {
                                    total = no2Pos + no1Neg + deCarriedBal;
                                    deCarriedBal = 0;
                                }
                                else
                                {
                                    total = no2Pos + no1Neg;
                                }
                                if (total < 0)
                                {
                                    drInsert["AgeingBalance3"] = 0;
                                    deCarriedBal = total;
                                }
                                else
                                {
                                    drInsert["AgeingBalance3"] = total;
                                }
                            }
                            else
                            {
                                if (deCarriedBal != 0)
                                {
                                    total = no2Pos + deCarriedBal;
                                    deCarriedBal = 0;
                                }
                                else
                                {
                                    total = no2Pos;
                                }
                                if (total < 0)
                                {
                                    deCarriedBal = total;
                                    drInsert["AgeingBalance3"] = 0;
                                }
                                else
                                {
                                    drInsert["AgeingBalance3"] = total;
                                }
                            }
                        }
                        catch (Exception Ex)
                        {
                            drInsert["AgeingBalance3"] = 0;
                        }

                        try
                        {
                            // The newest band, everything after gvntAgeDate1, goes into
                            // AgeingBalance2. Unlike the older bands it stores a negative net as
                            // it is, so a credit still left after all bands shows here whenever
                            // this band has rows.
                            DataTable dt = dtDatDateWiseTotals.Select("Date>'" + gvntAgeDate1 + "'").CopyToDataTable();

                            decimal no1Neg = dt.Compute("Sum(Balance)", "Balance < 0").ToString() != "" ?
                                Convert.ToDecimal(dt.Compute("Sum(Balance)", "Balance < 0")) : 0;
                            decimal no2Pos = dt.Compute("Sum(Balance)", "Balance > 0").ToString() != "" ?
                                Convert.ToDecimal(dt.Compute("Sum(Balance)", "Balance > 0")) : 0;

                            decimal total = 0.00M;
                            if (no1Neg < 0)
                            {

                                if (deCarriedBal != 0)
                                {
                                    total = no2Pos + no1Neg + deCarriedBal;
                                    deCarriedBal = 0;
                                }
                                else
                                {
                                    total = no2Pos + no1Neg;
                                }

                                if (total < 0)
                                {
                                    deCarriedBal = total;
                                    drInsert["AgeingBalance2"] = total;
                                }
                                else
                                {
                                    drInsert["AgeingBalance2"] = total;
                                }
                            }
                            else
                            {
                                if (deCarriedBal != 0)
                                {
                                    total = no2Pos + no1Neg + deCarriedBal;
                                    deCarriedBal = 0;
                                }
                                else
                                {
                                    total = no2Pos + no1Neg;
                                }
                                if (total < 0)
                                {
                                    deCarriedBal = total;
                                    drInsert["AgeingBalance2"] = total;
                                }
                                else
                                {
                                    drInsert["AgeingBalance2"] = total;
                                }
                            }
                        }
                        catch (Exception Ex)
                        {
                            drInsert["AgeingBalance2"] = 0;
                        }

                    }
                    //-----------------------------

                    if (curSLBalance > 0.00M)
                    {
                        drInsert["curCustBalance"] = curSLBalance;
                    }
                    else
                    {

                        if (dtOptions != null && dtOptions.Rows.Count > 0 && dtOptions.Rows[0]["fIsShowNegInAge"].ToString().Trim() != "" && Convert.ToBoolean(dtOptions.Rows[0]["fIsShowNegInAge"]))
                        {
                            drInsert["curCustBalance"] = curSLBalance;
                        }
                        else
                        {
                            drInsert["curCustBalance"] = curSLBalance;
                        }

                    }

                    drInsert["strCurrencyCode"] = r["strCurCode"].ToString();
                    // Writes AgeingBalance1 onward into drInsert by allocating curSLBalance over
                    // dtDatDateWiseTotals. Every column it writes replaces the value the
                    // chronological block put there.
                    gAllocateAmount(r["strCustCode"].ToString(), curSLBalance, IsAgeingReports);

                    // Rows are collected in memory and written to the database only after the
                    // loop, so an exception part way leaves tblAgeingMaster empty.
                    dtTblAgeing.Rows.Add(drInsert);

                    dtTblAgeing.AcceptChanges();
                }
                // Copies all rows to tblAgeingMaster in one call; the column names here are the
                // same as in the table created by gSetAgeingTableAndDate.
                objUtils.insert_DataTable(dtTblAgeing, tblAgeingMaster);
                
            }
            catch (Exception Ex)
            {
                throw;
            }
        }
        //----------------------------- PDC Balance -----------------------
        public decimal mcurGetPDCChequeBalance(string prmstrCustCode)
        {
            // Returns the sum of curTotalTranAmount for one account from the ledger's transaction
            // header table. With PDCs included in statements it sums only 'PDW' documents whose
            // voucher reference is still empty; otherwise it sums every document except 'PDC',
            // 'PDR' and 'PDW'. The module type must be SL, SO, IN, PL or PO, since only those name
            // a table.
            try
            {
                decimal pdcBalance = 0.00M;
                string strSql = "";
                DataTable dtPDC = null;
                strSql = "SELECT SUM( curTotalTranAmount ) AS PDCBalance FROM ";

                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    strSql += " tblTranHeader ";
                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    strSql += " tblPLTranHeader ";

                strSql = strSql + " WHERE strCustCode =  '" + EscapeSql(prmstrCustCode) + "'";

                if (Convert.ToBoolean(dtOptions.Rows[0]["fIsIncludePDCInStatement"]))
                    strSql += " AND ( strSecondDocType = 'PDW' AND strVouchRef = '') ";
                else
                    strSql += " AND (strSecondDocType NOT IN ('PDC','PDR','PDW')) ";

                dtPDC = objUtils.getTable(strSql);

                // SUM over no rows gives NULL, which reads as an empty string and leaves the
                // result at 0.
                if (dtPDC != null && dtPDC.Rows.Count > 0 && dtPDC.Rows[0]["PDCBalance"].ToString() != "" && dtPDC.Rows[0]["PDCBalance"].ToString() != null)
                    pdcBalance = Convert.ToDecimal(dtPDC.Rows[0]["PDCBalance"]);

                return pdcBalance;

            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Totals curTotalTranAmount of the account's fully settled transactions (curUnAdjustAmount
        /// = 0) inside the report range, after reloading dtOptions for sales or purchase modules.
        /// Period mode reads strFromMonth and the other period fields, so strPeriodQuery must have
        /// run first. An empty sum returns 0.
        /// </summary>
        public decimal mGetClearedTranTotAmt(string prmstrCustCode)
        {
            try
            {
                string strSql = string.Empty;
                string strWhere = string.Empty;
                DataTable dtCLTran = null;
                DataTable custdetails = new DataTable();

                StockProperties objStock = new StockProperties();
                decimal curClTranAmt = 0.00M;

                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    dtOptions = objStock.getSLSettings().Tables[0];
                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    dtOptions = objPop.getPLSettings().Tables[0];

                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    strSql = " SELECT SUM(curTotalTranAmount)  as ClearedTranTotAmt From tblTranHeader " +
                            "WHERE curUnAdjustAmount = 0 AND  strCustCode = '" + EscapeSql(prmstrCustCode) + "' ";

                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    strSql = " SELECT SUM(curTotalTranAmount)  as ClearedTranTotAmt From tblPLTranHeader " +
                            "WHERE curUnAdjustAmount = 0 AND  strCustCode = '" + EscapeSql(prmstrCustCode) + "' ";

                if (!IsByDate)
                {
                    // Across years, the From year takes every period from strFromMonth upward,
                    // whole years in between count, and the To year runs up to strToMonth.
                    if (strFromYear == strToYear)
                    {
                        strWhere = " AND (( sngPeriod >= " + strFromMonth + "  AND sngPeriod <= " + strToMonth +
                                    "  AND intYearNo = " + strFromYear + "))";
                    }
                    else
                    {
                        strWhere = " AND (( sngPeriod >= " + strFromMonth +
                               "  AND intYearNo = " + strFromYear + ") OR (intYearNo < " + strToYear +
                               " AND intYearNo > " + strFromYear + ") OR (sngPeriod <= " + strToMonth +
                               " AND intYearNo = " + strToYear + "))";
                    }

                }
                else
                {
                    // In date mode the start date is inclusive and the end date exclusive.
                    if (strFromDate != null && strFromDate != "")
                    {
                        strWhere = " AND dattranDate >= '" + EscapeSql(strFromDate) + "'";
                    }
                    if (strToDate != null && strToDate != "")
                    {
                        strWhere = strWhere + " AND dattranDate < '" + EscapeSql(strToDate) + "'";
                    }
                }

                strSql = strSql + strWhere;

                strSql = strSql + " AND fIsHidden = (CASE WHEN strSecondDocType <> 'PDW' THEN 0 ELSE 1 END)";

                // The PDC flag is read as an integer here; a value of 1 adds the PDC filter, which
                // leaves out 'PDR' and counts 'PDW' or 'PDC' only while their voucher reference is
                // empty.
                if (Convert.ToInt32(dtOptions.Rows[0]["fIsIncludePDCInStatement"]) == 1)
                {
                    strSql = strSql + " AND strSecondDocType <> 'PDR' AND " +
                        " 1 = ((CASE WHEN (strSecondDocType = 'PDW' AND strVouchRef = '') \r\n" +
                                     " OR (strSecondDocType = 'PDC' AND strVouchRef = '') THEN 1 ELSE (CASE WHEN (strSecondDocType <> 'PDW' \r\n"
                                     + " AND strSecondDocType <> 'PDC') THEN 1 ELSE 0 END) END) ) ";

                }

                dtCLTran = objUtils.getTable(strSql);

                if (dtCLTran != null && dtCLTran.Rows.Count > 0 && dtCLTran.Rows[0]["ClearedTranTotAmt"].ToString() != "" && dtCLTran.Rows[0]["ClearedTranTotAmt"].ToString() != null)
                    curClTranAmt = Convert.ToDecimal(dtCLTran.Rows[0]["ClearedTranTotAmt"]);

                return curClTranAmt;

            }
            catch (Exception Ex)
            {
                throw;
            }
        }
        //------------------------------- Opening Balance -------------------------------
        public void mGetOpeningBalance(string customerCode, string curCode, decimal exchRate, string strCurConvMethod,
                                               out decimal prmcurOpBal, int blnForClBal, out decimal prmcurOutStBal)
        {

            // Sums one account's transaction amounts (Amount) and unadjusted amounts
            // (OBUnAdjustAmount), converted by a rate inside the SQL, over a range chosen by
            // blnForClBal. 0 takes what lies before the From period or date, 1 everything up to
            // the end of the To period or date, and any other value, such as 2, all dates. Both
            // out values start at 0 and stay 0 when the sums are empty.
            DataTable dtOB = new DataTable();
            string strOpBalSql = "";
            decimal curOBAmt = 0;
            string strAmtCol = "";
            string strunBalCol = "";
            string mstrcurConvMethod = "";
            string strMultiOp = "";
            StockProperties objStock = new StockProperties();
            POPProperties objPop = new POPProperties();
            try
            {
                prmcurOpBal = 0.00M;
                prmcurOutStBal = 0.00M;
                // The credit, debit and net fields are reset on every call, so they hold only this
                // account's result.
                mdblOBCr = 0.00M; mdblObDr = 0.00M; mdblObNetOs = 0.00M;

                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    dtOptions = objStock.getSLSettings().Tables[0];
                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    dtOptions = objPop.getPLSettings().Tables[0];

                if (dtOptions != null && dtOptions.Rows.Count > 0)
                {
                    int curPeriod = dtOptions.Rows[0]["sngCrntPeriod"].ToString()
                                    != "" ? Convert.ToInt32(dtOptions.Rows[0]["sngCrntPeriod"]) : GlobalVeriables.curPeriod;

                    int curYear = dtOptions.Rows[0]["sngNLYearNo"].ToString() != "" ? Convert.ToInt32(dtOptions.Rows[0]["sngNLYearNo"]) : GlobalVeriables.curYear;
                }
                else
                {
                    int curPeriod = GlobalVeriables.curPeriod;
                    int curYear = GlobalVeriables.curYear;
                }

                // Host-currency accounts use the host columns and multiply by a rate that is 1
                // unless isUseAcutalExchRate is set.
                if (curCode == GlobalVeriables.gstrHostCurCode)
                {
                    strAmtCol = "curTotalTranAmount";
                    if (IsRetroAge)
                    {
                        strunBalCol = "curUnAdjustAmountRet";
                    }
                    else
                    {
                        strunBalCol = "curUnAdjustAmount";
                    }
                    strMultiOp = "*";
                }
                else
                {
                    strAmtCol = "curFCTotalTranAmount";
                    if (IsRetroAge)
                    {
                        strunBalCol = "curFCUnAdjustAmountRet";
                    }
                    else
                    {
                        strunBalCol = "curFCUnAdjustAmount";
                    }

                    // Method 'D' divides the FC amount by the rate, so 500 at 1.25 gives 400; any
                    // other method multiplies and gives 625.
                    if (strCurConvMethod == "D")
                    {
                        strMultiOp = "/";
                    }
                    else
                    {
                        strMultiOp = "*";
                    }
                }
                //----------  Opening Balance For Total Transaction Amount ------------------

                strOpBalSql = "SELECT Sum(" + strAmtCol + " " + strMultiOp + " ";

                // isUseAcutalExchRate uses each transaction's own curExchangeRate, with 0 read as
                // 1. Otherwise the single rate passed in is written into the SQL as a number.
                if (isUseAcutalExchRate)
                {
                    strOpBalSql = strOpBalSql + " (case when curExchangeRate=0 then 1 else curExchangeRate end) ";
                }
                else if (isForeignCurrency)
                {
                    if (isUseAcutalExchRate)
                    {
                        strOpBalSql = strOpBalSql + " curExchangeRate ";
                    }
                    else
                    {
                        strOpBalSql = strOpBalSql + " " + Convert.ToDecimal(exchRate).ToString();
                    }
                }
                else
                {
                    strOpBalSql = strOpBalSql + " " + Convert.ToDecimal(exchRate).ToString();
                }
                strOpBalSql = strOpBalSql + " ) as Amount,";
                //---------------- Opening balance for Unadjusted amuont ( Outstanding Amount )-------------

                strOpBalSql = strOpBalSql + " SUM ( " + strunBalCol + " " + strMultiOp;
                if (isUseAcutalExchRate)
                {
                    strOpBalSql = strOpBalSql + " (case when curExchangeRate=0 then 1 else curExchangeRate end) ";
                }
                else if (isForeignCurrency)
                {
                    if (isUseAcutalExchRate)
                    {
                        strOpBalSql = strOpBalSql + " curExchangeRate ";
                    }
                    else
                    {
                        strOpBalSql = strOpBalSql + " " + Convert.ToDecimal(exchRate).ToString();
                    }
                }
                else
                {
                    strOpBalSql = strOpBalSql + " " + Convert.ToDecimal(exchRate).ToString();
                }
                strOpBalSql = strOpBalSql + " ) as OBUnAdjustAmount ";
                //-------------- End------------------
                strOpBalSql = strOpBalSql + " from " + tblTranMaster + "," + this.tblCustomerMaster + " where ";

                strOpBalSql = strOpBalSql + " " + this.tblCustomerMaster + ".strCustCode = '" + EscapeSql(customerCode) + "' AND " + this.tblCustomerMaster + ".strCustCode = " +
                                   tblTranMaster + ".strCustCode";

                // Unless PDCs are included in statements, only transactions that are not hidden
                // count.
                if (!Convert.ToBoolean(dtOptions.Rows[0]["fIsIncludePDCInStatement"]))
                {
                    strOpBalSql = strOpBalSql + " AND " + tblTranMaster + ".fIsHidden = 0 ";
                }
                // Mode 0 takes everything before the From period: earlier periods of the From year
                // and every earlier year, or dates before strFromDate. For From 04/2016 that is
                // periods 1 to 3 of 2016 plus all of 2015 and before.
                if (blnForClBal == 0)
                {
                    if (!IsByDate)
                    {
                        strOpBalSql = strOpBalSql + " AND ((sngPeriod < " + strFromMonth + " AND intYearNo = " +
                        strFromYear + " ) OR intYearNo < " + strFromYear + ") ";
                    }
                    else
                    {
                        strOpBalSql = strOpBalSql + " AND dattranDate < '" + EscapeSql(strFromDate) + "'";
                    }
                }

                else if (blnForClBal == 1)
                {
                    // Mode 1 takes everything up to and including the To period, or up to and
                    // including strToDate.
                    if (!IsByDate)
                    {
                        strOpBalSql = strOpBalSql + " AND ((sngPeriod <= " + strToMonth + " AND intYearNo = " +
                        strToYear + " ) OR intYearNo < " + strToYear + ") ";
                    }
                    else
                    {
                        strOpBalSql = strOpBalSql + " AND dattranDate <= '" + EscapeSql(strToDate) + "'";
                    }
                }

                if (mstrCustFrom != "")
                {
                    strOpBalSql = strOpBalSql + " AND (" + this.tblCustomerMaster + ".strCustCode >= '" + EscapeSql(customerCode) + "')";
                }

                if (mstrCustTo != "")
                {
                    strOpBalSql = strOpBalSql + " AND (" + this.tblCustomerMaster + ".strCustCode <= '" + EscapeSql(customerCode) + "')";
                }
                // Without PDCs in statements, 'PDR' rows are left out and a 'PDW' counts only
                // while it is hidden and has no voucher reference; other types must not be hidden.
                // With PDCs included, 'PDW' and 'PDR' are both left out.
                if (!Convert.ToBoolean(dtOptions.Rows[0]["fIsIncludePDCInStatement"]))
                {
                    strOpBalSql = strOpBalSql + " AND strSecondDocType <> 'PDR' AND " +
                       "not (strSecondDocType = 'PDW' AND strVouchRef > '')";
                    strOpBalSql = strOpBalSql + " AND fIsHidden = ";
                    strOpBalSql = strOpBalSql + "(CASE " + "WHEN strSecondDocType <> 'PDW' THEN "
                                + "0 ELSE 1 END)";
                }
                else
                {
                    strOpBalSql = strOpBalSql + " AND strSecondDocType NOT IN ('PDW','PDR')";
                }

                // A single aggregate row comes back; empty sums arrive as DBNull and keep the zero
                // defaults.
                dtOB = objUtils.getTable(strOpBalSql);
                if (dtOB.Rows.Count > 0)
                {
                    if (dtOB.Rows[0]["Amount"].ToString() != "")
                        curOBAmt = Convert.ToDecimal(dtOB.Rows[0]["Amount"]);

                    if (dtOB.Rows[0]["OBUnAdjustAmount"].ToString() != "")
                        prmcurOutStBal = Convert.ToDecimal(dtOB.Rows[0]["OBUnAdjustAmount"]);

                    // For sales-type modules a negative total is recorded as a credit and a
                    // positive one as a debit, and the final assignment turns them back into one
                    // signed value: -250 gives mdblOBCr 250 and prmcurOpBal -250.
                    if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        if (curOBAmt < 0)
                        {
                            mdblOBCr = Math.Abs(curOBAmt);
                        }
                        else
                        {
                            mdblObDr = curOBAmt;
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        if (curOBAmt < 0)
                        {
                            mdblObDr = Math.Abs(curOBAmt);
                        }
                        else
                        {
                            mdblObDr = curOBAmt;
                        }
                    }
                    if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                        prmcurOpBal = (mdblOBCr == 0 ? mdblObDr : mdblOBCr * (-1));
                    else
                        prmcurOpBal = (mdblOBCr == 0 ? mdblObDr : mdblOBCr * (-1));
                }



            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the account's open amounts grouped by strCustCode, date, primary document type
        /// and journal number, newest first, with the columns strCustCode, Date, strPrimaryDocType,
        /// Balance and curSlJrnlNo. Date is datTranDate for age method 'I' and datDuedate
        /// otherwise. Balance is the unadjusted amount (FC columns for foreign accounts, Ret
        /// columns in retroactive mode) times a rate; rows whose amount is 0 are left out.
        /// </summary>
        public DataTable gSetDatewiseBalance(string prmstrCustCode, string strCustCur)
        {
            string strSql = "";
            string strDateCol = "";
            string strTranAmtCol = "";
            string strExRate = "1";
            decimal curExRate;
            string convMethod = "";
            DataTable dtDatWiseTotBal = new DataTable();
            try
            {
                if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I")
                {
                    strDateCol = "datTranDate";
                }
                else
                {
                    strDateCol = "datDuedate";
                }

                // For foreign accounts under isForeignCurrency the rate is each row's
                // curExchangeRate or the ageing rate written in as a number; without
                // isForeignCurrency it stays 1.
                if (strCustCur != GlobalVeriables.gstrHostCurCode)
                {
                    if (IsRetroAge)
                    {
                        strTranAmtCol = "curUnAdjustAmountRet";
                    }
                    else
                    {
                        strTranAmtCol = "curUnAdjustAmount";
                    }
                    strTranAmtCol = "curFCUnAdjustAmount";
                    if (IsRetroAge)
                    {
                        strTranAmtCol = "curFCUnAdjustAmountRet";
                    }
                    else
                    {
                        strTranAmtCol = "curFCUnAdjustAmount";
                    }

                    if (isForeignCurrency)
                    {
                        if (isUseAcutalExchRate)
                        {
                            strExRate = "curExchangeRate";
                        }
                        else
                        {
                            strExRate = (gcurGetAgeingExchRate(strCustCur, out convMethod)).ToString();
                        }
                    }
                    else
                    {
                        strExRate = "1";
                    }
                }
                else if (strCustCur == GlobalVeriables.gstrHostCurCode)
                {
                    strTranAmtCol = "curUnAdjustAmount";
                    if(IsRetroAge)
                    {
                        strTranAmtCol = "curUnAdjustAmountRet";
                    }
                    else
                    {
                        strTranAmtCol = "curUnAdjustAmount";
                    }
                    strExRate = "1";
                }
                else
                {
                    strTranAmtCol = "curFcTotalTranAmount";
                }

                strSql = "SELECT strCustCode, " + strDateCol + " AS [Date],strPrimaryDocType, ";

                if (strTranAmtCol != "")
                {
                    strSql = strSql + " SUM( " + strTranAmtCol ;


                    // The FC report keeps amounts in the account's own currency, so no rate is
                    // applied.
                    if (!isFCreport)
                    {
                        strSql += " * ";
                        strSql += strExRate;
                    }

                    strSql += ") AS Balance," +
                     "curSlJrnlNo FROM ";
                }
                else                
                {
                    strSql += "curSlJrnlNo FROM ";
                }

                strSql = strSql + tblTranMaster + "  WHERE strCustCode = '" + EscapeSql(prmstrCustCode) + "'";
                if (strTranAmtCol != "")
                {
                    if (dtOptions.Rows[0]["fIsAllocCrInChrono"].ToString().Trim() != "" &&
                             Convert.ToBoolean(dtOptions.Rows[0]["fIsAllocCrInChrono"]) && ischkChronicalOrder)
                    {
                        strSql = strSql + " AND " + strTranAmtCol + " <> 0 ";
                    }
                    else
                    {
                        if(ischkChronicalOrder)
                        { 
                            strSql = strSql + " AND " + strTranAmtCol + " <> 0 ";
                        }
                        else
                        {
                            strSql = strSql + " AND " + strTranAmtCol + " <> 0 ";
                        }
                    }
                }
                // A row counts when it is not hidden and not a 'PDW', or when it is a hidden
                // 'PDW'.
                strSql += " AND fIsHidden = (CASE WHEN strSecondDocType <> 'PDW' THEN 0 ELSE 1 END)";

                // With PDCs included, 'PDR' rows are left out and 'PDW' or 'PDC' rows count only
                // without a voucher reference. Otherwise 'PDW' and 'PDR' are left out, and a 'PDC'
                // counts only without a voucher reference.
                if (Convert.ToBoolean(dtOptions.Rows[0]["fIsIncludePDCInStatement"]))
                {
                    strSql += " AND strSecondDocType <> 'PDR' AND";
                    strSql += " 1 = (";
                    strSql += "(CASE WHEN (strSecondDocType = 'PDW' AND strVouchRef = '') OR (strSecondDocType = 'PDC' AND strVouchRef = '') THEN 1 ELSE (CASE WHEN (strSecondDocType <> 'PDW' " +
                               "AND strSecondDocType <> 'PDC') THEN 1 ELSE 0 END) END)";
                    strSql += " )";
                }
                else
                {
                    strSql += " AND strSecondDocType NOT IN ('PDW','PDR')";
                    strSql += " AND 1 = ((CASE WHEN strSecondDocType = 'PDC' AND strVouchRef > '' THEN 0 ELSE 1 END)" +
                        " )";
                }


                // ORDER BY 2 sorts by the second select column, the date, newest first.
                strSql = strSql + " GROUP BY strCustCode," + strDateCol + ",strPrimaryDocType,curSlJrnlNo " +
                   " ORDER BY 2 desc";

                dtDatWiseTotBal = objUtils.getTable(strSql);

                return dtDatWiseTotBal;

            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Spreads the balance prmcurCustBal over the AgeingBalance columns of drInsert, newest
        /// transactions first. Each band makes one pass over dtDatDateWiseTotals and hands the rows
        /// in its date range to mSubAllocate, whose sum becomes that band's column. Once a positive
        /// balance is covered, the last item is cut to fit, the next column is set to 0 and the
        /// method returns. Example: balance 500, with 300 in the first band and 400 in the next,
        /// gives AgeingBalance1 300, AgeingBalance2 200 and AgeingBalance3 0.
        /// </summary>
        public void gAllocateAmount(string prmstrCustCode, decimal prmcurCustBal, bool prmblnIsReqFuture)
        {


            decimal curAgeingSum = 0.00M;
            decimal curTotalAlloc = 0.00M;
            decimal curPrevTotalAlloc = 0.00M;
            bool blnContinue = true;

            DataTable sortedTotals = new DataTable();
            try
            {
                curAgeingSum = 0M;
                curPrevTotalAlloc = 0M;
                // Newest first, so the balance is matched to the latest transactions first and
                // older bands receive only what newer items do not cover.
                DataView dv = dtDatDateWiseTotals.DefaultView;
                dv.Sort = "Date desc";
                sortedTotals = dv.ToTable();
                dtDatDateWiseTotals = sortedTotals;
                curTotalAlloc = 0M;
                blnContinue = true;
                // Set for every account before the passes; gSetDatewiseBalance reads it on its
                // next call.
                ischkChronicalOrder = true;
                // First band, AgeingBalance1. For age method 'I' without the future flag it takes
                // dates after gvntAgeDate1. With the future flag, or for due-date ageing, it takes
                // dates after the as-at date.
                foreach (DataRow r in dtDatDateWiseTotals.Rows)
                {
                    if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]) && blnContinue != false)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && !(prmblnIsReqFuture))
                        {
                            if (Convert.ToDateTime(r["Date"]) > gvntAgeDate1)
                            {
                                // The arguments cross mSubAllocate's parameter names:
                                // curPrevTotalAlloc goes in and comes out as its running total,
                                // and curTotalAlloc as its previous total. mSubAllocate sets the
                                // previous total equal to the running total after every non-zero
                                // amount, so both locals hold the running total between calls.
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture)
                        {
                            if (Convert.ToDateTime(r["Date"]) > gvntCurrentPeriod)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(r["Date"]) > gvntCurrentPeriod)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                    }
                    else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && !(prmblnIsReqFuture) && blnContinue != false)
                    {
                        if (Convert.ToDateTime(r["Date"]) > gvntAgeDate1)
                        {
                            mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                        }
                    }
                    else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && blnContinue != false)
                    {
                        if (Convert.ToDateTime(r["Date"]) > gvntCurrentPeriod)
                        {
                            mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                        }
                    }
                    else
                    {
                        if (blnContinue && Convert.ToDateTime(r["Date"]) > gvntCurrentPeriod)
                        {
                            mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                        }
                    }

                }

                // No open items: the whole balance goes into AgeingBalance1 when it is positive,
                // or when it is negative and fIsShowNegInAge is set; otherwise AgeingBalance1 is
                // 0.
                if (dtDatDateWiseTotals == null || dtDatDateWiseTotals.Rows.Count == 0)
                {
                    if (prmcurCustBal > 0)
                    {
                        curAgeingSum = prmcurCustBal;
                    }
                    else if (dtOptions != null && dtOptions.Rows.Count > 0 && dtOptions.Rows[0]["fIsShowNegInAge"].ToString().Trim() != "" && Convert.ToBoolean(dtOptions.Rows[0]["fIsShowNegInAge"]))
                    {
                        curAgeingSum = prmcurCustBal;
                    }
                    else
                    {
                        curAgeingSum = 0;
                    }
                }

                // Applies only while ischkChronicalOrder is false. A negative balance then returns
                // before any AgeingBalance column is written.
                if (dtOptions != null && dtOptions.Rows.Count > 0 && dtOptions.Rows[0]["fIsShowNegInAge"].ToString().Trim() != "" && Convert.ToBoolean(dtOptions.Rows[0]["fIsShowNegInAge"]) &&
                                       !ischkChronicalOrder && prmcurCustBal < 0)
                {
                    curAgeingSum = prmcurCustBal;
                    return;
                }

                drInsert["AgeingBalance1"] = curAgeingSum;

                // Balance covered: the next column is set to 0 and the remaining bands are left as
                // they are. This check applies only to positive balances.
                if (prmcurCustBal > 0.00M && curTotalAlloc >= prmcurCustBal)
                {
                    drInsert["AgeingBalance2"] = 0;
                    return;
                }


                //-----------------Ageing Balance2 ----------------------
                curAgeingSum = 0.00M;

                // Second band, AgeingBalance2. For 'I' without the future flag it takes dates
                // between gvntAgeDate2 and gvntAgeDate1. With the future flag, or for due-date
                // ageing, it takes gvntAgeDate1 up to the as-at date, and with the future flag and
                // no periods configured, everything before the as-at date.
                foreach (DataRow r in dtDatDateWiseTotals.Rows)
                {
                    if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]))
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && !(prmblnIsReqFuture) && blnContinue != false)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate1 && Convert.ToDateTime(r["Date"]) > gvntAgeDate2)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods > 0 && blnContinue != false)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntCurrentPeriod && Convert.ToDateTime(r["Date"]) >= gvntAgeDate1)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods == 0 && blnContinue != false)
                        {
                            if (Convert.ToDateTime(r["Date"]) < gvntCurrentPeriod)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntCurrentPeriod && Convert.ToDateTime(r["Date"]) >= gvntAgeDate1)
                            {
                                if (blnContinue)
                                {
                                    mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                                }
                            }
                        }
                    }
                    else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && !(prmblnIsReqFuture) && blnContinue != false)
                    {
                        if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate1 && Convert.ToDateTime(r["Date"]) >= gvntAgeDate2)
                        {
                            mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                        }
                    }
                    else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods > 0 && blnContinue != false)
                    {
                        if (Convert.ToDateTime(r["Date"]) <= gvntCurrentPeriod && Convert.ToDateTime(r["Date"]) > gvntAgeDate1)
                        {
                            mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                        }
                    }
                    else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods == 0 && blnContinue != false)
                    {
                        if (Convert.ToDateTime(r["Date"]) < gvntCurrentPeriod)
                        {
                            mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                        }
                    }
                    else
                    {
                        if (Convert.ToDateTime(r["Date"]) <= gvntCurrentPeriod && Convert.ToDateTime(r["Date"]) >= gvntAgeDate1)
                        {
                            if (blnContinue)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                    }
                }

                drInsert["AgeingBalance2"] = curAgeingSum;

                if (prmcurCustBal > 0.00M && curTotalAlloc >= prmcurCustBal)
                {
                    drInsert["AgeingBalance3"] = 0;
                    return;
                }


                //-----------------Ageing Balance3 ----------------------
                curAgeingSum = 0.00M;

                // With no periods configured, allocation ends after AgeingBalance2.
                if (gintAgePeriods == 0)
                {
                    return;
                }

                // Third band, AgeingBalance3, one step older. For 'I' without the future flag it
                // takes gvntAgeDate3 to gvntAgeDate2; otherwise it takes gvntAgeDate2 to
                // gvntAgeDate1, or, under the future flag with a single period, everything older
                // than gvntAgeDate1.
                foreach (DataRow r in dtDatDateWiseTotals.Rows)
                {
                    if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]) && blnContinue != false)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && !(prmblnIsReqFuture))
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate2 && Convert.ToDateTime(r["Date"]) > gvntAgeDate3)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods > 1)
                        {
                            if (Convert.ToDateTime(r["Date"]) < gvntAgeDate1 && Convert.ToDateTime(r["Date"]) > gvntAgeDate2)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods == 1)
                        {
                            if (Convert.ToDateTime(r["Date"]) < gvntAgeDate1)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(r["Date"]) < gvntAgeDate1 && Convert.ToDateTime(r["Date"]) >= gvntAgeDate2)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                    }
                    else if (blnContinue)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && !(prmblnIsReqFuture))
                        {
                            if (Convert.ToDateTime(r["Date"]) < gvntAgeDate2 && Convert.ToDateTime(r["Date"]) >= gvntAgeDate3)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods > 1)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate1 && Convert.ToDateTime(r["Date"]) > gvntAgeDate2)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods == 1)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate1)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(r["Date"]) < gvntAgeDate1 && Convert.ToDateTime(r["Date"]) >= gvntAgeDate2)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                    }
                }

                drInsert["AgeingBalance3"] = curAgeingSum;

                if (prmcurCustBal > 0.00M && curTotalAlloc >= prmcurCustBal)
                {
                    drInsert["AgeingBalance4"] = 0;
                    return;
                }


                //-----------------Ageing Balance4 ----------------------
                curAgeingSum = 0;
                // With gintAgePeriods 1, allocation ends after AgeingBalance3.
                if (gintAgePeriods == 1)
                {
                    return;
                }

                // Fourth band, AgeingBalance4. For 'I' without the future flag it takes
                // gvntAgeDate4 to gvntAgeDate3, or everything up to gvntAgeDate3 when exactly
                // three periods exist. Otherwise it takes gvntAgeDate3 to gvntAgeDate2, or
                // everything up to gvntAgeDate2 under the future flag with two periods.
                foreach (DataRow r in dtDatDateWiseTotals.Rows)
                {
                    if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]) && blnContinue != false)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && !(prmblnIsReqFuture))
                        {
                            if (gintAgePeriods > 3)
                            {
                                if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate3 && Convert.ToDateTime(r["Date"]) > gvntAgeDate4)
                                {
                                    mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                                }
                            }
                            else if (gintAgePeriods == 3)
                            {
                                if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate3)
                                {
                                    mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                                }
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods > 2)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate2 && Convert.ToDateTime(r["Date"]) > gvntAgeDate3)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods == 2)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate2)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(r["Date"]) < gvntAgeDate2 && Convert.ToDateTime(r["Date"]) >= gvntAgeDate3)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                    }
                    else if (blnContinue)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && !(prmblnIsReqFuture))
                        {
                            if (gintAgePeriods > 3)
                            {
                                if (Convert.ToDateTime(r["Date"]) < gvntAgeDate3 && Convert.ToDateTime(r["Date"]) >= gvntAgeDate4)
                                {
                                    mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                                }
                            }
                            else if (gintAgePeriods == 3)
                            {
                                if (Convert.ToDateTime(r["Date"]) < gvntAgeDate3)
                                {
                                    mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                                }
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods > 2)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate2 && Convert.ToDateTime(r["Date"]) > gvntAgeDate3)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods == 2)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate2)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(r["Date"]) < gvntAgeDate2 && Convert.ToDateTime(r["Date"]) >= gvntAgeDate3)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                    }
                }

                drInsert["AgeingBalance4"] = curAgeingSum;

                if (prmcurCustBal > 0.00M && curTotalAlloc >= prmcurCustBal)
                {
                    drInsert["AgeingBalance5"] = 0;
                    return;
                }


                //-----------------Ageing Balance5 ----------------------
                curAgeingSum = 0.00M;

                // With gintAgePeriods 2, allocation ends after AgeingBalance4.
                if (gintAgePeriods == 2)
                {
                    return;
                }

                // Fifth band, AgeingBalance5, one step older again. For 'I' without the future
                // flag it takes gvntAgeDate5 to gvntAgeDate4, or everything up to gvntAgeDate4
                // with four periods. Otherwise it takes gvntAgeDate4 to gvntAgeDate3, or
                // everything up to gvntAgeDate3 under the future flag with three periods.
                foreach (DataRow r in dtDatDateWiseTotals.Rows)
                {
                    if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]) && blnContinue != false)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && !(prmblnIsReqFuture))
                        {
                            if (gintAgePeriods > 4)
                            {
                                if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate4 && Convert.ToDateTime(r["Date"]) > gvntAgeDate5)
                                {
                                    mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                                }
                            }
                            else if (gintAgePeriods == 4)
                            {
                                if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate4)
                                {
                                    mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                                }
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods > 3)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate3 && Convert.ToDateTime(r["Date"]) > gvntAgeDate4)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods == 3)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate3)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(r["Date"]) < gvntAgeDate3 && Convert.ToDateTime(r["Date"]) >= gvntAgeDate4)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                    }
                    else if (blnContinue)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && !(prmblnIsReqFuture))
                        {
                            if (gintAgePeriods > 4)
                            {
                                if (Convert.ToDateTime(r["Date"]) < gvntAgeDate4 && Convert.ToDateTime(r["Date"]) >= gvntAgeDate5)
                                {
                                    mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                                }
                            }
                            else if (gintAgePeriods == 4)
                            {
                                if (Convert.ToDateTime(r["Date"]) < gvntAgeDate4)
                                {
                                    mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                                }
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods > 3)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate3 && Convert.ToDateTime(r["Date"]) > gvntAgeDate4)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods == 3)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate3)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(r["Date"]) < gvntAgeDate3 && Convert.ToDateTime(r["Date"]) >= gvntAgeDate4)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                    }
                }

                drInsert["AgeingBalance5"] = curAgeingSum;

                if (prmcurCustBal > 0.00M && curTotalAlloc >= prmcurCustBal)
                {
                    drInsert["AgeingBalance6"] = 0;
                    return;
                }


                //-----------------Ageing Balance6 ----------------------
                curAgeingSum = 0.00M;

                // With gintAgePeriods 3, allocation ends after AgeingBalance5.
                if (gintAgePeriods == 3)
                {
                    return;
                }

                // Sixth band, AgeingBalance6. For 'I' without the future flag and five periods it
                // takes everything up to gvntAgeDate5. Under the future flag it takes gvntAgeDate5
                // to gvntAgeDate4, or everything up to gvntAgeDate4 with four periods; other
                // methods take everything before gvntAgeDate4.
                foreach (DataRow r in dtDatDateWiseTotals.Rows)
                {
                    if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]) && blnContinue != false)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && !(prmblnIsReqFuture))
                        {
                            if (gintAgePeriods > 4)
                            {
                                if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate5)
                                {
                                    mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                                }
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods > 4)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate4 && Convert.ToDateTime(r["Date"]) > gvntAgeDate5)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods == 4)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate4)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(r["Date"]) < gvntAgeDate4)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                    }
                    else if (blnContinue)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && !(prmblnIsReqFuture))
                        {
                            if (gintAgePeriods > 4)
                            {
                                if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate5)
                                {
                                    mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                                }
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods > 4)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate4 && Convert.ToDateTime(r["Date"]) > gvntAgeDate5)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture && gintAgePeriods == 4)
                        {
                            if (Convert.ToDateTime(r["Date"]) <= gvntAgeDate4)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(r["Date"]) < gvntAgeDate4)
                            {
                                mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                            }
                        }
                    }
                }

                drInsert["AgeingBalance6"] = curAgeingSum;

                if (prmcurCustBal > 0.00M && curTotalAlloc >= prmcurCustBal)
                {
                    drInsert["AgeingBalance7"] = 0;
                    return;
                }


                //-----------------Ageing Balance7 ----------------------
                curAgeingSum = 0.00M;

                // With gintAgePeriods 4, allocation ends after AgeingBalance6.
                if (gintAgePeriods == 4)
                {
                    return;
                }

                // Seventh band, AgeingBalance7: only age method 'I' with the future flag allocates
                // here, taking everything up to gvntAgeDate5. In every other mode the loop adds
                // nothing, and AgeingBalance7 is set to 0.
                foreach (DataRow r in dtDatDateWiseTotals.Rows)
                {
                    if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" & prmblnIsReqFuture)
                    {
                        if (blnContinue && Convert.ToDateTime(r["Date"]) <= gvntAgeDate5)
                        {
                            mSubAllocate(out curAgeingSum, out curPrevTotalAlloc, out curTotalAlloc, out blnContinue, prmcurCustBal, Convert.ToDecimal(r["Balance"]), curAgeingSum, curPrevTotalAlloc, curTotalAlloc);
                        }
                    }
                }

                drInsert["AgeingBalance7"] = curAgeingSum;
            }
            catch (Exception Ex)
            {
                throw;
            }


        }
        //-------- sub procedure --------------
        public void mSubAllocate(out decimal prmcurAgeSum, out decimal prmcurTotalAlloc, out decimal prmcurPrevTotalAlloc, out bool isContinue, decimal prmcurCustBal, decimal dateBalance, decimal tempprmcurAgeSum, decimal tempprmcurTotalAlloc, decimal tempprmcurPrevTotalAlloc)
        {

            // Adds one dated amount to the band sum and the running total and returns the new
            // values through the out parameters. When a positive balance would be exceeded, the
            // band gets only the part still uncovered, balance minus previous total, and
            // isContinue turns false: balance 500, previous total 300 and amount 400 add 200 to
            // the band. A zero amount changes nothing. With a zero or negative balance every
            // amount is added in full.
            try
            {

                prmcurAgeSum = 0;
                prmcurTotalAlloc = 0;
                prmcurPrevTotalAlloc = 0;

                prmcurAgeSum = tempprmcurAgeSum;
                prmcurTotalAlloc = tempprmcurTotalAlloc;
                prmcurPrevTotalAlloc = tempprmcurPrevTotalAlloc;

                // The running total keeps the full sum even after a cut (700 in the example), so
                // the caller's later 'total >= balance' test sees the balance as covered.
                if (dateBalance != 0.00M)
                {
                    prmcurAgeSum = prmcurAgeSum + dateBalance;
                    prmcurTotalAlloc = prmcurTotalAlloc + dateBalance;
                    if (prmcurCustBal > 0.00M && prmcurTotalAlloc > prmcurCustBal)
                    {
                        prmcurAgeSum = prmcurAgeSum - dateBalance + (prmcurCustBal - prmcurPrevTotalAlloc);
                        isContinue = false;
                    }
                    else if (prmcurCustBal < 0.00M && prmcurCustBal > prmcurTotalAlloc)
                    {
                        isContinue = true;
                    }

                    else
                    { isContinue = true; }
                    // From here the previous total equals the running total; the next call
                    // measures its cut from this value.
                    prmcurPrevTotalAlloc = prmcurTotalAlloc;
                }
                else
                {
                    isContinue = true;
                }


            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Recreates two views for statement reports and returns their join. vwAgeMaster joins
        /// tblAgeingMaster to the ledger master under the account, class and statement-for filters;
        /// vwStatements lists the transactions that the account range, statement method, report
        /// range and PDC settings let through. It reloads dtOptions and recalculates the period
        /// fields, so get_AgeingData must already have filled the ageing table.
        /// </summary>
        public DataTable gCreateStatementRptViews()
        {
            string strCreateQuery = "";
            string strFilter = "";
            string strCreateFilter = "";
            string strisPeriodQuery = "";

            DataTable tblVwAge = new DataTable();

            DataTable tblVwStat = new DataTable();
            DataTable tbl = new DataTable();
            try
            {
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    dtOptions = objStock.getSLSettings().Tables[0];
                }
                else
                {
                    dtOptions = objPop.getPLSettings().Tables[0];
                }

                strFilter = "";
                strCreateFilter = "";

                // Two filters are built: strFilter, qualified with the ledger master name, for
                // vwAgeMaster, and strCreateFilter on strCustCode alone for vwStatements, which
                // reads only the transaction table. The class range goes into strFilter only.
                if (mstrCustFrom != "")
                {
                    strFilter = strFilter + " " + this.tblCustomerMaster + ".strCustCode >= '" + EscapeSql(mstrCustFrom) + "' ";
                    strCreateFilter = " strCustCode >= '" + EscapeSql(mstrCustFrom) + "'";
                }

                if (mstrCustTo != "")
                {
                    if (mstrCustFrom != "")
                    {
                        strFilter = strFilter + " AND " + this.tblCustomerMaster + ".strCustCode <= '" + EscapeSql(mstrCustTo) + "'";
                        strCreateFilter = strCreateFilter + " AND strCustCode <= '" + EscapeSql(mstrCustTo) + "'";
                    }
                    else
                    {
                        strFilter = strFilter + " " + this.tblCustomerMaster + ".strCustCode <= '" + EscapeSql(mstrCustTo) + "' ";
                        strCreateFilter = strCreateFilter + " strCustCode <= '" + EscapeSql(mstrCustTo) + "'";
                    }
                }

                if (strClassFrom != "")
                {
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " and " + this.tblCustomerMaster + ".strCustClassCode>='" + EscapeSql(strClassFrom) + "'";
                    }
                    else
                    {
                        strFilter = strFilter + " " + this.tblCustomerMaster + ".strCustClassCode>='" + EscapeSql(strClassFrom) + "'";
                    }
                }

                if (strClassTo != "")
                {
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " and " + this.tblCustomerMaster + ".strCustClassCode<='" + EscapeSql(strClassTo) + "'";
                    }
                    else
                    {
                        strFilter = strFilter + " " + this.tblCustomerMaster + ".strCustClassCode<='" + EscapeSql(strClassTo) + "'";
                    }
                }

                // Also refreshes strFromMonth, strFromYear, strToMonth and strToYear, which the
                // periodic branch below uses.
                strisPeriodQuery = strPeriodQuery(strFromPeriod, strToPeriod);

                objUtils.ExecuteQuery("IF EXISTS(SELECT * FROM sys.views WHERE Name='vwAgeMaster') BEGIN drop view vwAgeMaster  END");
                 

                //---------------------- tblVwAge ------------------------------------
                strCreateQuery = "CREATE VIEW vwAgeMaster AS SELECT " + tblAgeingMaster + ".strCustCode As strCustCode, curCustBalance, strCurrencyCode, " +
                    "AgeingBalance1, AgeingBalance2, AgeingBalance3, AgeingBalance4, " +
                    " AgeingBalance5, AgeingBalance6, AgeingBalance7, curAgeingExchRate, curOpBal, curCarriedBal, curOpOutStBal, curCarriedOutStBal, curClearedBal, strCustName, strAddress1," +
                    " strAddress2, strAddress3, strAddress4," +
                    "strPostCode, strComment1, strComment3, strComment2, strComment4, " +
                    "strCurCode, strStatementAccCode, strCustClassCode, strCountryCode, strCustBankAccCode, strCustSalesAccCode, " +
                    "strCustControlAccCode, strCustDiscAccCode, strVATCode, strVATRegnNo, strInvPriceCode, " +
                    "strDiscCateg, curCustDisc, intPaymentPriority, curSetlDisc, strDefaWHCode, intCrDays, " +
                    "curCrLimit, curCustBal, strCustRemark, datLastTranDate, strMirrorAccCode, strPayeeName, strCustBankAcc, " +
                    "strSortCode, strAutopayRef, strExtraRef, strContactName, strTelephoneNo, strTelephoneNo1, strDirContTelNo, " +
                    "strEMail, strCCEMail, strEmailAttachFormat, strFax, " + this.tblCustomerMaster + ".strWebSite, curAdnlDiscount, strDefaultNLCode, " +
                    " intSettlementDays, strTerms, strCreditRef, datAcOpened, datLastCrReview, datNextCrReview, datAplnDate, datReceived, " +
                    "fIsAllowCredit,  fIsTermsAgreed, fIsRestrictMailing, fIsOverrideProdVAT, intRecSource, curCustTurnOver, strUserID, " +
                    "datModifiedOn, strVerNo, fIsMirrorAcc, " + " fIsOnHold, fIsOnlyDelivery, fIsPayByBacs, fIsSentByEmail";

                // Sales-type modules add their extra customer columns to the view.
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    strCreateQuery += ", strDealerAccountCode,strCustomerStatus, strCustomerPriority,  strOtherProductUsed1, strOtherProductUsed2," +
                    " strOtherProductUsed3, strNowUsing, strCustomerClassUDF1, strCustomerClassUDF2, strCustomerClassUDF3, strCustomerClassUDF4," +
                    " strCustomerClassUDF5, strCustomerClassUDF6, strContact1Title, strContact1Name, strContact1Pos, strContact1eMail, " +
                    " strContact1Phone, strContact2Title, strContact2Name, strContact2Pos, strContact2eMail, strContact2Phone, fIsExportAgent, datLastCallDate, fIsDelvGoodsToReseller, fIsSupportByReseller ";

                }

                strCreateQuery = strCreateQuery + " FROM " + tblAgeingMaster + " INNER JOIN " +
                this.tblCustomerMaster + " ON " + tblAgeingMaster + ".strCustCode = " + this.tblCustomerMaster + ".strCustCode";

                if (strFilter != "")
                {
                    strCreateQuery = strCreateQuery + " WHERE " + strFilter;
                }

                // A statement-for filter needs WHERE when no other filter exists and AND after
                // one; the value 0 adds nothing.
                if (strFilter != "")
                {
                    if (indexStatementFor > 0)
                    {
                        strCreateQuery += " AND ";
                    }
                }
                else
                {
                    if (indexStatementFor > 0)
                    {
                        strCreateQuery += " WHERE  ";
                    }
                }

                // 1 keeps accounts with a non-zero curCustBal. 2 keeps accounts with something
                // left in AgeingBalance2 to 6, 3 in AgeingBalance3 to 6, and so on down to 6,
                // which tests AgeingBalance6 alone.
                switch (indexStatementFor)
                {

                    //--- for showing   records where some balance is there in customer master for the customer filtered ----
                    case 1:
                        strCreateQuery += " curCustBal <> 0 ";
                        break;
                    case 2:
                        strCreateQuery += " (AgeingBalance2 <> 0 OR AgeingBalance3 <> 0 OR AgeingBalance4 <> 0 OR AgeingBalance5 <> 0 OR AgeingBalance6 <> 0)";
                        break;
                    case 3:
                        strCreateQuery += " (AgeingBalance3 <> 0 OR AgeingBalance4 <> 0 OR AgeingBalance5 <> 0 OR AgeingBalance6 <> 0)";
                        break;
                    case 4:
                        strCreateQuery += " (AgeingBalance4 <> 0 OR AgeingBalance5 <> 0 OR AgeingBalance6 <> 0)";
                        break;
                    case 5:
                        strCreateQuery += " (AgeingBalance5 <> 0 OR AgeingBalance6 <> 0)";
                        break;
                    case 6:
                        strCreateQuery += " AgeingBalance6 <> 0";
                        break;
                }

                //----Execute the Ageing  Range Query ----------
                objUtils.ExecuteQuery(strCreateQuery);


                objUtils.ExecuteQuery("IF EXISTS(SELECT * FROM sys.views WHERE Name='vwStatements') BEGIN drop view vwStatements   END");

                //---------------------- tblVwStat ------------------------------------
                strCreateQuery = "";
                strCreateQuery = "CREATE VIEW vwStatements AS SELECT curSLJrnlNo, curNlJrnlNo, strCustCode AS CustCode, datTranDate, sngPeriod, " +
                "intYearNo, strVouchRef, strVouchDesc, strInvDocRef, intPaytDays,  datDueDate, curSettleDiscAmount, curBasicPaytAmount, " +
                "curTotalTranAmount, curAllocAmount, curUnAdjustAmount, sngPeriodCleared, intYearNoCleared,  datDateCleared, curOutStandAtStartOfPrd, " +
                "strPrimaryDocType, strSecondDocType, strTranType, strNLBankAccCode, strFolioRef, strFolioDesc,  curFCSettleDiscAmount, " +
                "curFCBasicPaytAmount, curFCTotalTranAmount, curFCAllocAmount, curFCUnAdjustAmount, curFCOutStandAtStartOfPrd, " +
                " strCurrencyCode AS CurrencyCode, curExchangeRate, strConvMethod, curSpareField, strSpareText, intRecSource AS RecSource, " +
                "strUserID AS UserID,  datModifiedOn AS ModifiedOn, strVerNo AS VerNo, fIsBankReconciled, fIsDeleted, fIsDisputed, " +
                "fIsExported, fIsForex, fIsHidden, fIsPostedToNL,  fIsPrintAd, fIsReversed, fIsSpareField, strNotes ";
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    strCreateQuery += " , strExpEntryNo, strDestCountry ";

                }
                strCreateQuery = strCreateQuery + " FROM " + tblTranMaster;

                // WHERE is always written; the ' 1 = 1 ' guard below completes it when nothing
                // follows.
                strCreateQuery += " WHERE ";

                // Method 'N' statements list only transactions that still have an unadjusted
                // amount.
                if (dtOptions.Rows[0]["strStatementMethod"].ToString() == "N")
                {
                    strCreateQuery += " curUnAdjustAmount <> 0 AND ";
                }

                if (strCreateFilter != "")
                {
                    strCreateQuery += strCreateFilter;

                }
                // All statements except periodic ones are limited by the report range from
                // strPeriodQuery.
                if (dtOptions.Rows[0]["strStatementMethod"].ToString() != "P")
                {

                    if (strCreateFilter != "" && strisPeriodQuery != "")
                    {
                        strCreateQuery = strCreateQuery + " AND " + strisPeriodQuery;
                    }
                    else if (strisPeriodQuery != "")
                    {
                        strCreateQuery = strCreateQuery + " " + strisPeriodQuery;
                    }

                }
                else
                {
                    // open item periodic statement
                    if (!IsByDate)
                    {
                        if (strCreateFilter != "")
                        {
                            strCreateQuery += " AND ";
                        }

                        // Periodic statements by period take rows up to and including the To
                        // period. The CASE then keeps every row of the To period itself and, from
                        // earlier periods, only rows still outstanding: for To 03/2016 a settled
                        // February invoice is left out, an unpaid one is kept, and every March row
                        // is kept. In date mode periodic statements add no range.
                        strCreateQuery += " ((( sngPeriod >= 1 AND sngPeriod <= 12 AND intYearNo < "
                        + GlobalVeriables.curYear + ") OR ";
                        strCreateQuery = strCreateQuery + " (intYearNo < " + strToYear + ") OR (sngPeriod <= " +
                        strToMonth + " AND intYearNo = " + strToYear + " ))) AND ";

                        strCreateQuery += " 1 = ";
                        strCreateQuery = strCreateQuery + " (CASE WHEN (sngPeriod = " + strToMonth + " and intYearNo = " + strToYear +
                        ") THEN 1 ELSE (CASE WHEN curUnAdjustAmount<>0 THEN 1 ELSE 0 END) END)";
                    }
                }

                // Completes a clause left ending in WHERE or AND, for example when there is no
                // filter and no range.
                if (strCreateQuery.TrimEnd().EndsWith("WHERE") || strCreateQuery.TrimEnd().EndsWith("AND"))
                {
                    strCreateQuery += " 1 = 1 ";
                }
                strCreateQuery += " AND fIsHidden = (CASE WHEN strSecondDocType <> 'PDW' THEN 0 ELSE 1 END)";

                if (Convert.ToBoolean(dtOptions.Rows[0]["fIsIncludePDCInStatement"]))
                {
                    strCreateQuery += " AND strSecondDocType <> 'PDR' AND";
                    strCreateQuery += " 1 = ((CASE WHEN (strSecondDocType = 'PDW' AND strVouchRef = '') OR (strSecondDocType = 'PDC' AND strVouchRef = '') THEN 1 ELSE (CASE WHEN (strSecondDocType <> 'PDW' AND strSecondDocType <> 'PDC') THEN 1 ELSE 0 END) END))";
                }
                else
                {
                    strCreateQuery += " AND strSecondDocType NOT IN ('PDW','PDR') ";
                    strCreateQuery += " AND 1 = ((CASE WHEN strSecondDocType = 'PDC' AND strVouchRef > '' THEN 0 ELSE 1 END))";
                }
                //---Execute the Ageing  Range Query ----------
                objUtils.ExecuteQuery(strCreateQuery);
                //-----------For Retrieving the Result ------------------------------
                strCreateQuery = "";
                // Joins each account's ageing row to its statement transactions, giving one result
                // row per transaction.
                strCreateQuery = "select * from vwAgeMaster inner join vwStatements on vwAgeMaster.strCustCode=vwStatements.CustCode";


                tbl = objUtils.getTable(strCreateQuery);
                // Accounts without transactions still appear: the fallback returns the vwAgeMaster
                // rows with blank or zero transaction columns named like those of vwStatements.
                if (tbl.Rows.Count < 1)
                {
                    strCreateQuery = "select *,'' as curSLJrnlNo, '' as curNlJrnlNo, '' as " +
                        " CustCode, '' as datTranDate, 0 as sngPeriod, 0 as intYearNo, '' as strVouchRef, '' as strVouchDesc, '' as strInvDocRef, 0 as intPaytDays, " +
                        " '' as datDueDate, 0.00 as curSettleDiscAmount,0.00 as curBasicPaytAmount, 0.00 as curTotalTranAmount,0.00 as curAllocAmount, 0.00 as curUnAdjustAmount, " +
                        "0 as sngPeriodCleared, 0 as intYearNoCleared, " +
                        "'' as  datDateCleared, 0.00 as curOutStandAtStartOfPrd, '' as strPrimaryDocType," +
                        "'' as  strSecondDocType,'' as  strTranType, '' as strNLBankAccCode,'' as  strFolioRef, '' as strFolioDesc,0.00 as  curFCSettleDiscAmount, " +
                        "0.00 as curFCBasicPaytAmount, 0.00 as curFCTotalTranAmount, 0.00 as  curFCAllocAmount,0.00 as  curFCUnAdjustAmount, 0.00 as curFCOutStandAtStartOfPrd, " +
                        " '' as  CurrencyCode,0.0 as  curExchangeRate,'' as  strConvMethod,0.00 as  curSpareField,'' as  strSpareText,0 as RecSource, '' as UserID, " +
                        "'' as ModifiedOn, '' as VerNo, 0 as fIsBankReconciled,0 as fIsDeleted,0 as fIsDisputed,0 as fIsExported,0 as  fIsForex,0 as fIsHidden,0 as fIsPostedToNL," +
                        "0 as  fIsPrintAd,0 as fIsReversed,0 as fIsSpareField,'' as  strNotes  " +
                        ",'' as  strExpEntryNo,'' as  strDestCountry from vwAgeMaster";
                    tbl = objUtils.getTable(strCreateQuery);
                }


                return tbl;
            }
            catch (Exception Ex)
            {
                throw;
            }

        }
        /// <summary>
        /// Returns the ageing rate of a foreign currency and, through convMethod, its conversion
        /// method from tblCurrencyMaster. curRateForAgeing is used when it is set and non-zero,
        /// otherwise curLastUprate, and a resulting 0 becomes 1. The host currency or an unknown
        /// code gives 1 with an empty convMethod, which callers treat as multiply because they test
        /// only for 'D'.
        /// </summary>
        public decimal gcurGetAgeingExchRate(string custCurCode, out string convMethod)
        {
            decimal retMvar = 0.00M;
            DataTable tbl = new DataTable();

            try
            {
                convMethod = "";

                if (GlobalVeriables.gstrHostCurCode == custCurCode)
                {
                    retMvar = 1;
                    return retMvar;
                }

                tbl = objUtils.getTable("Select curLastUprate,curRateForAgeing,strConvMethod FROM tblCurrencyMaster WHERE strCurCode = '" + EscapeSql(custCurCode) + "'");

                if (tbl.Rows.Count < 1)
                {
                    retMvar = 1;
                    return retMvar;
                }

                // GET EXCHANGE RATE TO DISPLAY ON AGEING REPORT
                // FROM CURRENCY MASTER
                // IF NOT AVAILABLE USE THE LAST UPDATED RATE

                if (tbl.Rows[0]["curRateForAgeing"].ToString().Trim() != "" && Convert.ToDecimal(tbl.Rows[0]["curRateForAgeing"]) != 0.00M)
                {
                    retMvar = Convert.ToDecimal(tbl.Rows[0]["curRateForAgeing"]);

                }
                else
                {

                    retMvar = Convert.ToDecimal(tbl.Rows[0]["curLastUprate"]);
                }

              
                if (retMvar == 0)
                {
                    retMvar = 1.00M;
                }

                convMethod = tbl.Rows[0]["strConvMethod"].ToString();

                return retMvar;

            }
            catch (Exception Ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns the summary ageing report: one row per account from the ledger master joined
        /// with tblAgeingMaster. Each row has balances, address, comment and contact fields,
        /// unallocated credits (curUnAdjust), the year's turnover, credit limit and currency. It
        /// sets tblAnalMaster and tblCustomerSummuryMaster for the module and reloads dtOptions.
        /// For foreign accounts under isForeignCurrency, turnover and credits are converted
        /// afterwards in C#, and curAgeingExchRate is dropped from the result.
        /// </summary>
        public DataTable gSetAgeingMainQuery()
        {
            DataTable dtDetails = new DataTable();
            string strSql = "";
            string strFilter = "";
            bool blnGroupSortByCust = false;
            string strShowExZeroAcc = "";
            StockProperties objStock = new StockProperties();
            POPProperties objPop = new POPProperties();
            int curYear = 2016;
            try
            {
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    tblAnalMaster = "tblSLAnalMaster";
                    tblCustomerSummuryMaster = "tblCustomerSummary";
                    dtOptions = objStock.getSLSettings().Tables[0];
                }
                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    tblAnalMaster = "tblPLAnalMaster";
                    tblCustomerSummuryMaster = "tblPLCustomerSummary";
                    dtOptions = objPop.getPLSettings().Tables[0];
                }

                // The ledger year from the settings, or GlobalVeriables.curYear when the settings
                // give none, selects the turnover year.
                if (dtOptions != null && dtOptions.Rows.Count > 0)
                {
                    int curPeriod = dtOptions.Rows[0]["sngCrntPeriod"].ToString()
                                    != "" ? Convert.ToInt32(dtOptions.Rows[0]["sngCrntPeriod"]) : GlobalVeriables.curPeriod;

                    curYear = dtOptions.Rows[0]["sngNLYearNo"].ToString() != "" ? Convert.ToInt32(dtOptions.Rows[0]["sngNLYearNo"]) : GlobalVeriables.curYear;
                }
                else
                {
                    int curPeriod = GlobalVeriables.curPeriod;
                    curYear = GlobalVeriables.curYear;
                }


                // A class range joins the analysis master too; its join condition is added after
                // the select list.
                if (strClassFrom != "" || strClassTo != "")
                {
                    strFilter = " , " + tblAnalMaster;
                }

                if (!IsAgeDetail)
                {
                    // Sort 4 selects without DISTINCT; every other sort uses SELECT DISTINCT.
                    if (indexAgeSortBy == 4)
                    {
                        strSql = " SELECT ";
                    }
                    else
                    {
                        strSql = " SELECT DISTINCT ";
                    }

                    strSql = strSql + this.tblCustomerMaster + ".strCustCode AS Code ,strCustName AS Name, " +
                   tblAgeingMaster + ".curCustBalance AS CustBal, AgeingBalance1,AgeingBalance2,AgeingBalance3, " +
                   "AgeingBalance4,AgeingBalance5,AgeingBalance6, AgeingBalance7,curAgeingExchRate,CurFcRevalue,CurExcess, strAddress1 AS Address1," +
                   "strAddress2 AS Address2,  straddress3 AS Address3,strAddress4 AS Address4,  " +
                   "strComment1 AS Comment1,strComment2 AS Comment2,  " +
                   "strComment3 AS Comment3,strComment4 AS Comment4,strContactName,strTelephoneNo, ";

                    // curUnAdjust sums the account's negative unadjusted amounts on transactions
                    // that are not hidden, in FC for foreign accounts and in host currency
                    // otherwise; retroactive mode reads the Ret columns.
                    if (IsRetroAge)
                    {

                        strSql = strSql + " (CASE WHEN strCurCode <> '" + GlobalVeriables.gstrHostCurCode + "' THEN " +
                                "(Select (SUM(curFCUnAdjustAmountRet)) " +
                                "FROM " + tblTranMaster + " WHERE " + tblTranMaster + ".strCustCode = " +
                                this.tblCustomerMaster + ".strCustCode AND curUnAdjustAmountRet < 0 AND " + tblTranMaster + ".fIsHidden = 0 " +
                                ") ELSE " +
                                "(Select (SUM(curUnAdjustAmountRet)) " +
                                "FROM " + tblTranMaster + " WHERE " + tblTranMaster + ".strCustCode = " +
                                this.tblCustomerMaster + ".strCustCode AND curUnAdjustAmountRet < 0 AND " + tblTranMaster + ".fIsHidden = 0" +
                                ") " +
                            " END) ";
                        strSql = strSql + " AS curUnAdjust,";
                    }
                    else
                    {
                        strSql = strSql + " (CASE WHEN strCurCode <> '" + GlobalVeriables.gstrHostCurCode + "' THEN " +
                                "(Select (SUM(curFCUnAdjustAmount)) " +
                                "FROM " + tblTranMaster + " WHERE " + tblTranMaster + ".strCustCode = " +
                                this.tblCustomerMaster + ".strCustCode AND curUnAdjustAmount < 0 AND " + tblTranMaster + ".fIsHidden = 0 " +
                                ") ELSE " +
                                "(Select (SUM(curUnAdjustAmount)) " +
                                "FROM " + tblTranMaster + " WHERE " + tblTranMaster + ".strCustCode = " +
                                this.tblCustomerMaster + ".strCustCode AND curUnAdjustAmount < 0 AND " + tblTranMaster + ".fIsHidden = 0" +
                                ") " +
                            " END) ";
                        strSql = strSql + " AS curUnAdjust,";
                    }
                    // Turnover comes from the ledger summary table for curYear, using FC turnover
                    // for foreign accounts.
                    strSql = strSql + "  (CASE WHEN strCurCode <> '" + GlobalVeriables.gstrHostCurCode +
                    "' THEN (SELECT SUM(curFCTurnOver) FROM " + tblCustomerSummuryMaster + " WHERE intYearNo = " + curYear +
                    " AND strCustCode = " + this.tblCustomerMaster + ".strCustCode ) ELSE" +
                    " (SELECT SUM(curTurnOver) FROM " + tblCustomerSummuryMaster + " WHERE intYearNo = " + curYear +
                    " AND strCustCode = " + this.tblCustomerMaster + ".strCustCode)" +
                    "  END) ";
                    strSql = strSql + " AS TurnOver, ";

                    strSql = strSql + "  CurCrLimit AS CrLimit,datLastTranDate AS LastTranDate,strCurCode FROM " +
                             this.tblCustomerMaster + " , " + tblAgeingMaster +
                    strFilter + " where " + this.tblCustomerMaster + ".strCustCode = " + tblAgeingMaster + ".strCustCode";
                }
                // Class codes are matched against analysis entries of type 'CC'.
                if (strClassFrom != "" || strClassTo != "")
                {
                    strSql = strSql + " AND (" + this.tblCustomerMaster + ".strCustClassCode = " +
                    tblAnalMaster + ".strAnalCode AND " + tblAnalMaster + ".strAnalType = 'CC')";
                }

                switch (indexStatementFor)
                {
                    //--- for showing   records where some balance is there in customer master for the customer filtered ----
                    case 1:
                        strSql = strSql + " AND " + this.tblCustomerMaster + ".curCustBal <> 0 ";
                        break;
                    case 2:
                        strSql += " AND (AgeingBalance3 <> 0 OR AgeingBalance3 <> 0 OR AgeingBalance4 <> 0 OR AgeingBalance5 <> 0 OR AgeingBalance6 <> 0)";
                        break;
                    case 3:
                        strSql += " AND (AgeingBalance3 <> 0 OR AgeingBalance4 <> 0 OR AgeingBalance5 <> 0 OR AgeingBalance6 <> 0)";
                        break;
                    case 4:
                        strSql += " AND (AgeingBalance4 <> 0 OR AgeingBalance5 <> 0 OR AgeingBalance6 <> 0)";
                        break;
                    case 5:
                        strSql += " AND (AgeingBalance5 <> 0 OR AgeingBalance6 <> 0)";
                        break;
                    case 6:
                        strSql += " AND AgeingBalance6 <> 0";
                        break;
                }

                // Account range: either bound may be empty, and both together give an inclusive
                // range.
                if (mstrCustFrom == "")
                {
                    if (mstrCustTo != "")
                    {
                        strSql = strSql + " AND " + this.tblCustomerMaster + ".strCustCode<='" + EscapeSql(mstrCustTo) + "'";
                    }
                }
                else
                {
                    if (mstrCustTo == "")
                    {
                        if (mstrCustFrom != "")
                        {
                            strSql = strSql + " AND " + this.tblCustomerMaster + ".strCustCode>='" + EscapeSql(mstrCustFrom) + "'";
                        }
                    }
                    else
                    {
                        strSql = strSql + " AND " + this.tblCustomerMaster + ".strCustCode>='" + EscapeSql(mstrCustFrom) + "' AND " +
                       this.tblCustomerMaster + ".strCustCode<='" + EscapeSql(mstrCustTo) + "'";
                    }
                }

                if (strClassFrom == "")
                {
                    if (strClassTo != "")
                    {
                        strSql = strSql + " AND " + this.tblCustomerMaster + ".strCustClassCode <= '" + EscapeSql(strClassTo) + "'";
                    }
                }
                else
                {
                    if (strClassTo == "")
                    {
                        if (strClassFrom != "")
                        {
                            strSql = strSql + " AND " + this.tblCustomerMaster + ".strCustClassCode >= '" + EscapeSql(strClassFrom) + "'";
                        }
                    }
                    else
                    {
                        strSql = strSql + " AND " + this.tblCustomerMaster + ".strCustClassCode >= '" + EscapeSql(strClassFrom) +
                       "' AND " + this.tblCustomerMaster + ".strCustClassCode <= '" + EscapeSql(strClassTo) + "'";
                    }
                }

                if (IsAgeDetail)
                {
                    blnGroupSortByCust = true;
                }

                strShowExZeroAcc = "";
                // Orders by account (0), name (1), comment 1 (2), comment 2 (3), class (4),
                // balance descending (5) or select column 19 (6), which in this select list is
                // Comment2. With IsAgeDetail, sorts other than 4 and 6 also add the transaction
                // date and journal number.
                switch (indexAgeSortBy)
                {
                    // to Ordered by Account
                    case 0:
                        strSql = strSql + " Order by " + strShowExZeroAcc + this.tblCustomerMaster + ".strCustCode";
                        if (blnGroupSortByCust)   // Detailed Report - Group by Cust Code, date & Doc No.
                        {
                            strSql = strSql + ",datTranDate Asc, " + tblTranMaster + ".curSlJrnlNo";
                        }
                        break;
                    case 1:
                        strSql = strSql + " ORDER BY " + strShowExZeroAcc + this.tblCustomerMaster + ".STRCUSTNAME, ";
                        strSql = strSql + this.tblCustomerMaster + ".strCustCode ";
                        if (blnGroupSortByCust)   // Detailed Report - Group by Cust Code, date & Doc No.
                        {
                            strSql = strSql + ",datTranDate Asc, " + tblTranMaster + ".curSlJrnlNo";
                        }
                        break;
                    case 2:
                        // To by Customer Group Comment 1
                        strSql = strSql + " Order by " + strShowExZeroAcc + this.tblCustomerMaster + ".strComment1 ," + this.tblCustomerMaster + ".strCustCode";
                        if (blnGroupSortByCust)   // Detailed Report - Group by Cust Code, date & Doc No.
                        {
                            strSql = strSql + ",datTranDate Asc, " + tblTranMaster + ".curSlJrnlNo";
                        }
                        break;
                    case 3:
                        strSql = strSql + " Order by " + strShowExZeroAcc + this.tblCustomerMaster + ".strComment2," + this.tblCustomerMaster + ".strCustCode";
                        if (blnGroupSortByCust)   // Detailed Report - Group by Cust Code, date & Doc No.
                        {
                            strSql = strSql + ",datTranDate Asc, " + tblTranMaster + ".curSlJrnlNo";
                        }
                        break;
                    case 4:
                        strSql = strSql + " ORDER BY " + strShowExZeroAcc + this.tblCustomerMaster + ".strCustClassCode";
                        break;
                    // by Detailed Balance
                    case 5:
                        strSql = strSql + " order by " + strShowExZeroAcc + tblAgeingMaster + ".curCustBalance Desc," + this.tblCustomerMaster + ".strCustCode";
                        if (blnGroupSortByCust) // Detailed Report - Group by Cust Code, date & Doc No.
                        {
                            strSql = strSql + ",datTranDate Asc, " + tblTranMaster + ".curSlJrnlNo";
                        }
                        break;
                    case 6: // SORT BY Sales Rep Analysis
                        strSql = strSql + " ORDER BY " + strShowExZeroAcc + " 19 Asc," + this.tblCustomerMaster + ".strCustCode";
                        break;
                }

                dtDetails = objUtils.getTable(strSql);

                // For foreign accounts, blank turnover and credits become 0 and both are converted
                // with the currency's method, 'D' dividing and others multiplying, rounded to 2
                // places. With actual rates the row's stored curAgeingExchRate is used, 0 read as
                // 1; otherwise the currency's ageing rate. 2,000 turnover at 1.25 with 'D' becomes
                // 1,600.00.
                if (isForeignCurrency && dtDetails.Rows.Count > 0)
                {
                    foreach (DataRow r in dtDetails.Rows)
                    {
                        if (r["Code"].ToString() != "")
                        {
                            if (r["strCurCode"].ToString().Trim() != "" && r["strCurCode"].ToString().Trim() != GlobalVeriables.gstrHostCurCode)
                            {
                                decimal curExRate = 1.00M;
                                string convMethod = "M";

                                curExRate = gcurGetAgeingExchRate(r["strCurCode"].ToString().Trim(), out convMethod);
                                if (curExRate == 0.00M)
                                {
                                    curExRate = 1.00M;
                                }
                                if (r["TurnOver"].ToString() == null || r["TurnOver"].ToString() == "")
                                {
                                    r["TurnOver"] = "0.00";
                                }

                                if (r["curUnAdjust"].ToString() == null || r["curUnAdjust"].ToString() == "")
                                {
                                    r["curUnAdjust"] = "0.00";
                                }

                                if (isUseAcutalExchRate)
                                {
                                    if (Convert.ToDecimal(r["curAgeingExchRate"]) == 0)
                                    {
                                        r["curAgeingExchRate"] = "1.00";
                                    }
                                    if (convMethod == "D")
                                    {
                                        r["TurnOver"] = Math.Round(Convert.ToDecimal(r["TurnOver"]) / Convert.ToDecimal(r["curAgeingExchRate"]), 2, MidpointRounding.AwayFromZero);
                                        r["curUnAdjust"] = Math.Round(Convert.ToDecimal(r["curUnAdjust"]) / Convert.ToDecimal(r["curAgeingExchRate"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        r["TurnOver"] = Math.Round(Convert.ToDecimal(r["TurnOver"]) * Convert.ToDecimal(r["curAgeingExchRate"]), 2, MidpointRounding.AwayFromZero);
                                        r["curUnAdjust"] = Math.Round(Convert.ToDecimal(r["curUnAdjust"]) * Convert.ToDecimal(r["curAgeingExchRate"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    if (convMethod == "D")
                                    {
                                        r["TurnOver"] = Math.Round(Convert.ToDecimal(r["TurnOver"]) / curExRate, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        r["TurnOver"] = Math.Round(Convert.ToDecimal(r["TurnOver"]) * curExRate, 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (convMethod == "D")
                                    {
                                        r["curUnAdjust"] = Math.Round(Convert.ToDecimal(r["curUnAdjust"]) / curExRate, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        r["curUnAdjust"] = Math.Round(Convert.ToDecimal(r["curUnAdjust"]) * curExRate, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                        }
                    }
                }
                // curAgeingExchRate served only the conversion above and is removed before the
                // table is returned.
                if (dtDetails.Columns.Contains("curAgeingExchRate"))
                {
                    dtDetails.Columns.Remove("curAgeingExchRate");
                }
                return dtDetails;

            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the exchange difference over all foreign-currency transactions of the SL or PL
        /// ledger. Each FC amount is converted at the first rate that is set and non-zero: the
        /// transaction's own rate (only with isUseAcutalExchRate), the ageing rate, then the last
        /// updated rate. The recorded host amounts are subtracted from the sum: FC 1,000 at 1.30
        /// multiplied gives 1,300 against 1,250 recorded, a gain of 50. It returns 0 for other
        /// modules, without isForeignCurrency, or when anything throws.
        /// </summary>
        public decimal gcurSLCalculateForexGainLoss()
        {

            decimal dblForexGainLoss = 0.00M;

            try
            {
                string strSql = "";
                DataSet dsCust = null;
                string tblTranNam = "";
                string tblLedgerName = "";
                decimal dblFCTotAmnt = 0.00M;
                decimal dblHCTotAmnt = 0.00M;
                decimal dblFCAmount = 0.00M;
                decimal dblExRate = 1.0M;
                decimal dblGain = 0.00M;

                if (GlobalVeriables.ModuleType == "SL")
                {
                    tblTranNam = "tblTranHeader";
                    tblLedgerName = "tblCustomerMaster";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    tblTranNam = "tblPLTranHeader";
                    tblLedgerName = "tblPLCustomerMaster";
                }

                if (tblTranNam != "" && tblLedgerName != "" && isForeignCurrency)
                {
                    strSql = "SELECT " +
                            "T.StrCustCode,T.curFCTotalTranAmount,T.CurExchangeRate,T.strConvMethod AS ConvMethod, " +
                            "curRateForAgeing,curLastUprate, curTotalTranAmount " +
                            " FROM " +
                            tblTranNam + " as T," + tblLedgerName + " as C,tblCurrencyMaster " +
                            "WHERE T.strCustCode = C.strCustCode " +
                            "AND C.strCurCode = tblCurrencyMaster.strCurCode " +
                            " AND C.strCurCode <> @HostCurCode";

                    // The host currency code goes in as a parameter, with null sent as an empty
                    // string.
                    dsCust = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@HostCurCode", GlobalVeriables.gstrHostCurCode ?? string.Empty));

                    if (dsCust != null && dsCust.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow r in dsCust.Tables[0].Rows)
                        {
                            if (r["curFCTotalTranAmount"].ToString() != null && r["curFCTotalTranAmount"].ToString().Trim() != "")
                            {
                                dblFCAmount = Convert.ToDecimal(r["curFCTotalTranAmount"]);

                                if (isUseAcutalExchRate && r["CurExchangeRate"].ToString() != null && r["CurExchangeRate"].ToString().Trim() != ""
                                    && Convert.ToDecimal(r["CurExchangeRate"]) != 0)
                                {
                                    dblExRate = Convert.ToDecimal(r["CurExchangeRate"]);
                                }
                                else if (r["curRateForAgeing"].ToString() != null && r["curRateForAgeing"].ToString().Trim() != ""
                                    && Convert.ToDecimal(r["curRateForAgeing"]) != 0)
                                {
                                    dblExRate = Convert.ToDecimal(r["curRateForAgeing"]);

                                } 
                                else if (r["curLastUprate"].ToString() != null && r["curLastUprate"].ToString().Trim() != ""
                                    && Convert.ToDecimal(r["curLastUprate"]) != 0)
                                {
                                    dblExRate = Convert.ToDecimal(r["curLastUprate"]);

                                }

                                // Method 'D' divides the FC amount by the rate; any other method
                                // multiplies.
                                if (r["ConvMethod"].ToString() != null && r["ConvMethod"].ToString().Trim() != "" &&
                                    r["ConvMethod"].ToString().Trim() == "D")
                                {
                                    dblFCAmount = dblFCAmount / dblExRate;
                                }
                                else
                                {
                                    dblFCAmount = dblFCAmount * dblExRate;
                                }

                                dblFCTotAmnt = dblFCTotAmnt + dblFCAmount;
                                dblHCTotAmnt = dblHCTotAmnt + Convert.ToDecimal(r["curTotalTranAmount"]);
                                // The difference is recomputed after every row, so the last row
                                // leaves the full total.
                                dblGain = dblFCTotAmnt - dblHCTotAmnt;
                            }
                        }
                    }
                }

                dblForexGainLoss = Math.Round(dblGain, 2, MidpointRounding.AwayFromZero);

                return dblForexGainLoss;

            }
            catch (Exception Ex)
            {
                return dblForexGainLoss;
            }
        }

        /// <summary>
        /// Returns the detailed ageing report: one row per transaction that is not hidden, for each
        /// selected account, with the account's ageing row, transaction amount, outstanding amount,
        /// dates, type, description and reference. It reads dtOptions without reloading it, so an
        /// earlier call such as get_AgeingData must have loaded the settings. Foreign amounts are
        /// converted in C# afterwards under isForeignCurrency, and the references of disputed
        /// transactions get '***' appended.
        /// </summary>
        public DataTable gFillAgeingDetailContionously()
        {
            DataTable dtDtlCon = new DataTable();
            string strSql = "";
            string strFilter = "";
            string strUnAdjust = "";
            string strBalance = "";
            bool ViewByDocNo = false;

            string strShowExZeroAcc = "";
            try
            {

                if (IsAgeDetail)
                {
                    ViewByDocNo = true;
                }

                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    tblAnalMaster = "tblSLAnalMaster";
                    tblCustomerSummuryMaster = "tblCustomerSummary";
                }
                else
                {
                    tblAnalMaster = "tblPLAnalMaster";
                    tblCustomerSummuryMaster = "tblPLCustomerSummary";
                }

                if (strClassFrom != "" || strClassTo != "")
                {
                    strFilter = ", " + tblAnalMaster;
                }

                if (IsRetroAge)
                {
                    strUnAdjust = " (CASE WHEN strCurCode <> '" + GlobalVeriables.gstrHostCurCode + "' THEN curFCUnAdjustAmountRet ELSE curUnAdjustAmountRet END) ";
                }
                else
                {
                    strUnAdjust = " (CASE WHEN strCurCode <> '" + GlobalVeriables.gstrHostCurCode + "' THEN curFCUnAdjustAmount ELSE curUnAdjustAmount END) ";
                }

                // TranAmount and Outstanding take the FC columns for foreign accounts and the host
                // columns otherwise.
                strBalance = " (CASE WHEN strCurCode <> '" + GlobalVeriables.gstrHostCurCode + "' THEN curFCTotalTranAmount ELSE curTotalTranAmount END) ";

                strSql = " SELECT " + this.tblCustomerMaster + ".strCustCode as Code ,strCustName as Name, " +
                " " + tblAgeingMaster + ".curCustBalance AS CustBal, AgeingBalance1,AgeingBalance2,AgeingBalance3, " +
                "AgeingBalance4,AgeingBalance5,AgeingBalance6,datTranDate, AgeingBalance7,CurFcRevalue,CurExcess, strAddress1 as Address1,strAddress2 as Address2,  " +
                "straddress3 as Address3,strAddress4 as Address4, " +
                "strTelephoneNo,  " +
                "strComment1 as Comment1,strComment2 as Comment2,  " +
                "strComment3 as Comment3,strComment4 as Comment4,  " +
                strBalance + " AS TranAmount," + strUnAdjust + " AS Outstanding, CurSLJrnlNo, ";

                // Turnover here is for GlobalVeriables.curYear, not the settings' ledger year that
                // gSetAgeingMainQuery uses.
                strSql = strSql + " (CASE WHEN strCurCode <> '" + GlobalVeriables.gstrHostCurCode +
                "' THEN  (SELECT SUM(curFCTurnOver) FROM " +
                tblCustomerSummuryMaster + " WHERE intYearNo = " + GlobalVeriables.curYear + " And " + tblCustomerSummuryMaster +
                ".strCustCode = " + this.tblCustomerMaster + ".strCustCode) ELSE " +
                " (SELECT SUM(curTurnOver) FROM " + tblCustomerSummuryMaster + " WHERE intYearNo = " +
                GlobalVeriables.curYear + " And " + tblCustomerSummuryMaster +
                ".strCustCode = " + this.tblCustomerMaster + ".strCustCode) END) ";
                strSql = strSql + " AS TurnOver, ";

                strSql = strSql + " CurCrLimit as CrLimit,datLastTranDate as LastTranDate, " +
                " datTranDate as TranDate,CurExchangeRate ,datDuedate as DueDate, " +
                " strSecondDocType as Type," + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END) as Descr," +
                         "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END) as Ref,strPrimaryDocType as TranType," +
                         this.tblCustomerMaster + ".strCurCode,fIsDisputed " +
                        " FROM " + this.tblCustomerMaster + "," + tblTranMaster + "," + tblAgeingMaster + strFilter +
                        " Where " + tblTranMaster + ".FisHidden=0 And  " + tblTranMaster + ".strCustCode = " + this.tblCustomerMaster + ".strCustCode" +
                        " AND " + this.tblCustomerMaster + ".strCustCode = " + tblAgeingMaster + ".strCustCode  ";

                if (strClassFrom != "" || strClassTo != "")
                {
                    strSql = strSql + " AND ( " + this.tblCustomerMaster + ".strCustClassCode = " + tblAnalMaster + ".strAnalCode AND " +
                        tblAnalMaster + ".strAnalType = 'CC')";
                }

                switch (indexStatementFor)
                {
                    //--- for showing   records where some balance is there in customer master for the customer filtered ----
                    case 1:
                        strSql = strSql + " AND " + this.tblCustomerMaster + ".curCustBal <> 0 ";
                        break;
                    case 2:
                        strSql += " AND (AgeingBalance3 <> 0 OR AgeingBalance3 <> 0 OR AgeingBalance4 <> 0 OR AgeingBalance5 <> 0 OR AgeingBalance6 <> 0)";
                        break;
                    case 3:
                        strSql += " AND (AgeingBalance3 <> 0 OR AgeingBalance4 <> 0 OR AgeingBalance5 <> 0 OR AgeingBalance6 <> 0)";
                        break;
                    case 4:
                        strSql += " AND (AgeingBalance4 <> 0 OR AgeingBalance5 <> 0 OR AgeingBalance6 <> 0)";
                        break;
                    case 5:
                        strSql += " AND (AgeingBalance5 <> 0 OR AgeingBalance6 <> 0)";
                        break;
                    case 6:
                        strSql += " AND AgeingBalance6 <> 0";
                        break;
                }

                if (mstrCustFrom == "")
                {
                    if (mstrCustTo != "")
                    {
                        strSql = strSql + " AND " + this.tblCustomerMaster + ".strCustCode<='" + EscapeSql(mstrCustTo) + "'";
                    }
                }
                else
                {
                    if (mstrCustTo == "")
                    {
                        if (mstrCustFrom != "")
                        {
                            strSql = strSql + " AND " + this.tblCustomerMaster + ".strCustCode>='" + EscapeSql(mstrCustFrom) + "'";
                        }
                    }
                    else
                    {
                        strSql = strSql + " AND " + this.tblCustomerMaster + ".strCustCode>='" + EscapeSql(mstrCustFrom) + "' AND " +
                        this.tblCustomerMaster + ".strCustCode<='" + EscapeSql(mstrCustTo) + "'";
                    }
                }

                if (strClassFrom == "")
                {
                    if (strClassTo != "")
                    {
                        strSql = strSql + " AND " + this.tblCustomerMaster + ".strCustClassCode <= '" + EscapeSql(strClassTo) + "'";
                    }
                }
                else
                {
                    if (strClassTo == "")
                    {
                        if (strClassFrom != "")
                        {
                            strSql = strSql + " AND " + this.tblCustomerMaster + ".strCustClassCode >= '" + EscapeSql(strClassFrom) + "'";
                        }
                    }
                    else
                    {
                        strSql = strSql + " AND " + this.tblCustomerMaster + ".strCustClassCode >= '" + EscapeSql(strClassFrom) +
                        "' AND " + this.tblCustomerMaster + ".strCustClassCode <= '" + EscapeSql(strClassTo) + "'";
                    }
                }

                // Unless earlier items are wanted, only transactions with a non-zero unadjusted
                // amount are kept; the period clauses after that test together take in every
                // period before, at and after the current one.
                if (!chkIsIncludePrevPerItem)
                {
                    if (IsRetroAge)
                    {
                        strSql += " AND curUnAdjustAmountRet <> 0 AND  ( ( ((sngPeriod < " + dtOptions.Rows[0]["sngCrntPeriod"] + " AND intYearNo = " + GlobalVeriables.curYear + ") OR intYearNo < " + GlobalVeriables.curYear +
                            ")) OR ((sngPeriod >= " + dtOptions.Rows[0]["sngCrntPeriod"] + " AND intYearNo = " + GlobalVeriables.curYear + ") OR intYearNo > " + GlobalVeriables.curYear + ")) ";
                    }
                    else
                    {
                        strSql += " AND curUnAdjustAmount <> 0 AND (( ( (sngPeriod < " + dtOptions.Rows[0]["sngCrntPeriod"] + " AND intYearNo = " + GlobalVeriables.curYear + ") OR intYearNo < " + GlobalVeriables.curYear +
                       ")) OR ((sngPeriod >= " + dtOptions.Rows[0]["sngCrntPeriod"] + " AND intYearNo = " + GlobalVeriables.curYear + ") OR intYearNo > " + GlobalVeriables.curYear + ")) ";
                    }

                }

                if (!Convert.ToBoolean(dtOptions.Rows[0]["fIsIncludePDCInStatement"]))
                {
                    strSql += " AND strSecondDocType NOT IN ('PDW','PDR')";
                    strSql += " AND 1 = ((CASE WHEN strSecondDocType = 'PDC' AND strVouchRef > '' THEN 0 ELSE 1 END))";
                }
                // Same ordering choices as gSetAgeingMainQuery, except that column 19 of this
                // select list is Comment1.
                switch (indexAgeSortBy)
                {
                    // to Ordered by Account
                    case 0:
                        strSql = strSql + " Order by " + strShowExZeroAcc + this.tblCustomerMaster + ".strCustCode";
                        if (ViewByDocNo)   // Detailed Report - Group by Cust Code, date & Doc No.
                        {
                            strSql = strSql + ",datTranDate Asc, " + tblTranMaster + ".curSlJrnlNo";
                        }
                        break;
                    case 1:
                        strSql = strSql + " ORDER BY " + strShowExZeroAcc + this.tblCustomerMaster + ".STRCUSTNAME, ";
                        strSql = strSql + this.tblCustomerMaster + ".strCustCode ";
                        if (ViewByDocNo)   // Detailed Report - Group by Cust Code, date & Doc No.
                        {
                            strSql = strSql + ",datTranDate Asc, " + tblTranMaster + ".curSlJrnlNo";
                        }
                        break;
                    case 2:
                        // To by Customer Group Comment 1
                        strSql = strSql + " Order by " + strShowExZeroAcc + this.tblCustomerMaster + ".strComment1 ," + this.tblCustomerMaster + ".strCustCode";
                        if (ViewByDocNo)   // Detailed Report - Group by Cust Code, date & Doc No.
                        {
                            strSql = strSql + ",datTranDate Asc, " + tblTranMaster + ".curSlJrnlNo";
                        }
                        break;
                    case 3:
                        strSql = strSql + " Order by " + strShowExZeroAcc + this.tblCustomerMaster + ".strComment2," + this.tblCustomerMaster + ".strCustCode";
                        if (ViewByDocNo)   // Detailed Report - Group by Cust Code, date & Doc No.
                        {
                            strSql = strSql + ",datTranDate Asc, " + tblTranMaster + ".curSlJrnlNo";
                        }
                        break;
                    case 4:
                        strSql = strSql + " ORDER BY " + strShowExZeroAcc + this.tblCustomerMaster + ".strCustClassCode";
                        break;
                    // by Detailed Balance
                    case 5:
                        strSql = strSql + " order by " + strShowExZeroAcc + tblAgeingMaster + ".curCustBalance Desc," + this.tblCustomerMaster + ".strCustCode";
                        if (ViewByDocNo) // Detailed Report - Group by Cust Code, date & Doc No.
                        {
                            strSql = strSql + ",datTranDate Asc, " + tblTranMaster + ".curSlJrnlNo";
                        }
                        break;
                    case 6: // SORT BY Sales Rep Analysis
                        strSql = strSql + " ORDER BY " + strShowExZeroAcc + " 19 Asc," + this.tblCustomerMaster + ".strCustCode";
                        break;
                }

                dtDtlCon = objUtils.getTable(strSql);

                //convert trans into fc amount
                if (isForeignCurrency && dtDtlCon.Rows.Count > 0)
                {
                    // For foreign rows, blanks become 0 and TranAmount, Outstanding and TurnOver
                    // are converted with the currency's method and rounded to 2 places. With
                    // isUseAcutalExchRate each transaction's CurExchangeRate is used, blank or 0
                    // read as 1; otherwise the currency's ageing rate is used.
                    foreach (DataRow r in dtDtlCon.Rows)
                    {
                        if (r["Code"].ToString() != "")
                        {
                            if (r["strCurCode"].ToString().Trim() != "" && r["strCurCode"].ToString().Trim() != GlobalVeriables.gstrHostCurCode)
                            {

                                decimal curExRate = 1.00M;
                                string convMethod = "M";

                                curExRate = gcurGetAgeingExchRate(r["strCurCode"].ToString().Trim(), out convMethod);
                                if (curExRate == 0.00M)
                                {
                                    curExRate = 1.00M;
                                }
                                if (r["TranAmount"].ToString() == "")
                                {
                                    r["TranAmount"] = "0.00";
                                }

                                if (r["Outstanding"].ToString() == "")
                                {
                                    r["Outstanding"] = "0.00";
                                }
                                if (r["TurnOver"].ToString() == "")
                                {
                                    r["TurnOver"] = "0.00";
                                }
                                if (isUseAcutalExchRate)
                                {
                                    if (r["CurExchangeRate"].ToString() == "" || Convert.ToDecimal(r["CurExchangeRate"]) == 0)
                                    {
                                        r["CurExchangeRate"] = "1";
                                    }

                                    if (convMethod == "D")
                                    {
                                        r["TranAmount"] = Math.Round(Convert.ToDecimal(r["TranAmount"]) / Convert.ToDecimal(r["CurExchangeRate"]), 2, MidpointRounding.AwayFromZero);
                                        r["Outstanding"] = Math.Round(Convert.ToDecimal(r["Outstanding"]) / Convert.ToDecimal(r["CurExchangeRate"]), 2, MidpointRounding.AwayFromZero);
                                        r["TurnOver"] = Math.Round(Convert.ToDecimal(r["TurnOver"]) / Convert.ToDecimal(r["CurExchangeRate"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        r["TranAmount"] = Math.Round(Convert.ToDecimal(r["TranAmount"]) * Convert.ToDecimal(r["CurExchangeRate"]), 2, MidpointRounding.AwayFromZero);
                                        r["Outstanding"] = Math.Round(Convert.ToDecimal(r["Outstanding"]) * Convert.ToDecimal(r["CurExchangeRate"]), 2, MidpointRounding.AwayFromZero);
                                        r["TurnOver"] = Math.Round(Convert.ToDecimal(r["TurnOver"]) * Convert.ToDecimal(r["CurExchangeRate"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    if (convMethod == "D")
                                    {

                                        r["TranAmount"] = Math.Round(Convert.ToDecimal(r["TranAmount"]) / curExRate, 2, MidpointRounding.AwayFromZero);
                                        r["Outstanding"] = Math.Round(Convert.ToDecimal(r["Outstanding"]) / curExRate, 2, MidpointRounding.AwayFromZero);
                                        r["TurnOver"] = Math.Round(Convert.ToDecimal(r["TurnOver"]) / curExRate, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        r["TranAmount"] = Math.Round(Convert.ToDecimal(r["TranAmount"]) * curExRate, 2, MidpointRounding.AwayFromZero);
                                        r["Outstanding"] = Math.Round(Convert.ToDecimal(r["Outstanding"]) * curExRate, 2, MidpointRounding.AwayFromZero);
                                        r["TurnOver"] = Math.Round(Convert.ToDecimal(r["TurnOver"]) * curExRate, 2, MidpointRounding.AwayFromZero);
                                    }
                                }


                            }
                        }
                    }
                }

                //add *** to disput transaction references
                if (dtDtlCon.Rows.Count > 0)
                {
                    // An fIsDisputed value of 1 marks the reference with '***'; rows with a blank
                    // flag are skipped.
                    foreach (DataRow r in dtDtlCon.Rows)
                    {
                        if (r["fIsDisputed"].ToString() != null && r["fIsDisputed"].ToString() != "")
                        {
                            if (Convert.ToInt32(r["fIsDisputed"]) == 1)
                            {
                                r["Ref"] = r["Ref"].ToString() + "***";
                            }
                        }
                    }
                }
                 
                return dtDtlCon;


            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        // To get ageing dates when report not be datewise
        private string getMonthEndDate(string asAtDate, int agePeriod)
        {

          
            // Returns the month end agePeriod months before the as-at month as 'day/month/year'
            // text without leading zeros: as-at 15/03/2016 and period 2 give '31/1/2016'. The
            // input is parsed by Convert.ToDateTime under the current culture, and, as in
            // getEndDate, the month wraps into the previous year at most once, so month 0 becomes
            // month 12 of the year before.
            try {
                int j = System.Convert.ToDateTime(asAtDate).Year;
                int i = System.Convert.ToDateTime(asAtDate).Month - agePeriod;

                if (i <= 0)
                {
                    j -= 1;
                    i = (12 + i);
                }
                else
                {
                    if (i > 13)
                    {
                        j += 1;
                        i = i - 12;
                    }
                }

                // DateTime.DaysInMonth applies the leap-year rule, so February 2016 gives 29.
                int daysInMonth = DateTime.DaysInMonth(j, i);

                string monthEndText = daysInMonth.ToString() + "/" + i.ToString() + "/" + j.ToString();

                int endDay = DateTime.DaysInMonth(j, i);

                // The month-end text is parsed back with the current culture, so that culture must
                // read it day first; the result repeats the same day/month/year layout.
                j = System.Convert.ToDateTime(monthEndText).Year;
                i = System.Convert.ToDateTime(monthEndText).Month;

                return endDay.ToString() + "/" + i.ToString() + "/" + j.ToString();
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Works out the as-at text and five band dates as text for the retroactive queries.
        /// Monthly method 'I' uses the five periods as they are. Other monthly methods take
        /// agePeriod1 - 1 for the first date and move periods 1 to 4 into dates 2 to 5: with
        /// periods 1, 2, 3 from 15/03/2016 the dates start 31/3/2016, 29/2/2016, 31/1/2016. Daily
        /// ageing subtracts each period in days and writes short dates in the current culture.
        /// </summary>
        public void getAgeingDates(string asAtDate, int agePeriod1, int agePeriod2, int agePeriod3, int agePeriod4, int agePeriod5,
            bool isMonthlyAgeing, string ageingMethod, out string currentDate, out string ageDate1, out string ageDate2,
            out string ageDate3, out string ageDate4, out string ageDate5)
        {
            try
            {
                currentDate = asAtDate;

                if (isMonthlyAgeing)
                {
                    if (ageingMethod == "I")
                    {
                        ageDate1 = getMonthEndDate(asAtDate, agePeriod1);
                        ageDate2 = getMonthEndDate(asAtDate, agePeriod2);
                        ageDate3 = getMonthEndDate(asAtDate, agePeriod3);
                        ageDate4 = getMonthEndDate(asAtDate, agePeriod4);
                        ageDate5 = getMonthEndDate(asAtDate, agePeriod5);
                    }
                    else
                    {

                        ageDate1 = getMonthEndDate(asAtDate, (agePeriod1 - 1));
                        ageDate2 = getMonthEndDate(asAtDate, agePeriod1);
                        ageDate3 = getMonthEndDate(asAtDate, agePeriod2);
                        ageDate4 = getMonthEndDate(asAtDate, agePeriod3);
                        ageDate5 = getMonthEndDate(asAtDate, agePeriod4);
                    }
                }
                else
                {
                    DateTime dt = Convert.ToDateTime(asAtDate);
                    dt = dt.AddDays(-agePeriod1);

                    ageDate1 = dt.ToShortDateString();


                    dt = Convert.ToDateTime(asAtDate);
                    dt = dt.AddDays(-agePeriod2);
                    ageDate2 = dt.ToShortDateString();

                    dt = Convert.ToDateTime(asAtDate);
                    dt = dt.AddDays(-agePeriod3);
                    ageDate3 = dt.ToShortDateString();

                    dt = Convert.ToDateTime(asAtDate);
                    dt = dt.AddDays(-agePeriod4);
                    ageDate4 = dt.ToShortDateString();

                    dt = Convert.ToDateTime(asAtDate);
                    dt = dt.AddDays(-agePeriod5);
                    ageDate5 = dt.ToShortDateString();


                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the SQL for one band (ageingPeriod 1 to 6) of the retroactive ageing, where each
        /// item counts only what was still open at the payment date or period. The summary form
        /// returns Account and a summed Balance per account, or per account and journal number with
        /// isSortbyAnalysis; the detailed form returns one row per transaction with its document
        /// fields. Only SL and PL set table names. Periods are 'MM/yyyy', and dates are written to
        /// SQL as yyyyMMdd.
        /// </summary>
        public string buildRetroSQLQuery(bool isdateWise, bool isMOnthlyageing, string ageMethod, string reportdate,
           string paytdate, bool isReqFuturePrd, int ageingPeriod, bool isForDetailedRpt, bool isSortbyAnalysis,
           string currentDate, string ageDate1, string ageDate2, string ageDate3, string ageDate4, string ageDate5,
           bool isChkZero)
        {
            try
            {
                string strSql = "";
                string strDateCol = "";
                string strTranAmtCol = "";
                string strExRate = "";
                string tblTran = "";
                string tblLedger = "";

                if (GlobalVeriables.ModuleType == "PL")
                {
                    tblTran = "tblPLTranHeader";
                    tblLedger = "tblPLCustomerMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    tblTran = "tblTranHeader";
                    tblLedger = "tblCustomerMaster";
                }

                if (isdateWise)
                {
                    // With no payment date every allocation counts: the latest possible date in
                    // date mode, or period '01/9999', which takes in every year before 9999, in
                    // period mode.
                    if (paytdate == "")
                    {
                        paytdate = "31/12/9999";
                    }
                    // strDateCol is set only in date mode; period mode compares sngPeriod and
                    // intYearNo instead.
                    if (ageMethod == "I")
                    {
                        strDateCol = "datTranDate";
                    }
                    else
                    {
                        strDateCol = "datDuedate";
                    }
                }
                else
                {
                    if (paytdate == "")
                    {
                        paytdate = "01/9999";
                    }
                }
                // Amounts are in FC for foreign accounts and in host currency otherwise; FC
                // amounts are then multiplied by the currency's curLastUprate.
                strTranAmtCol = "(CASE WHEN " + tblLedger + ".strCurCode <> '" + GlobalVeriables.gstrHostCurCode +
                    "' THEN curFCTotalTranAmount ELSE curTotalTranAmount END)";
                strExRate = "(CASE WHEN " + tblLedger + ".strCurCode <> '" + GlobalVeriables.gstrHostCurCode +
                    "' THEN curLastUprate ELSE 1 END)";
                if (isSortbyAnalysis)
                {
                    strSql = "SELECT " + tblTran + ".strCustCode AS Account, " + tblTran + ".curSlJrnlno,";
                }
                else
                {
                    strSql = "SELECT " + tblTran + ".strCustCode AS Account,";
                }
                if (isForDetailedRpt)
                {
                    strSql = strSql + " strPrimaryDocType AS PrimaryDocType,curSLJrnlNo AS EntryNo,strSecondDocType, strVouchRef,strVouchDesc,strFolioRef,strFolioDesc,sngPeriod as periodNo,intYearNo as YearNo, ";
                }
                if (!isForDetailedRpt)
                {
                    strSql += " SUM(";

                }
                else
                {
                    strSql += "(";
                }
                // Each item counts what is left of it after the allocations made up to the payment
                // date or period (an invoice cleared by then counts 0, a payment allocated by then
                // counts 0), whichever side of the allocation it is on.
                string strAllocCut = isdateWise ? "datPaymentDate <= '" + Convert.ToDateTime(paytdate).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'" :
                    "((intPayPeriodNo <= " + NumericSql(paytdate.Substring(0, 2)) + " AND intPayYearNo = " + NumericSql(paytdate.Substring(paytdate.IndexOf("/") + 1)) + ") OR intPayYearNo < " + NumericSql(paytdate.Substring(paytdate.IndexOf("/") + 1)) + ")";
                // Sums the absolute amounts of allocation links where this transaction is either
                // the invoice side or the payment side, counting only allocations made up to the
                // payment date or period; with no links the sum is 0.
                string strAllocated = "(SELECT COALESCE(SUM(ABS(CASE WHEN " + tblLedger + ".strCurCode <> '" + GlobalVeriables.gstrHostCurCode + "' THEN curFCAmount ELSE curAmount END)), 0) FROM " +
                    (GlobalVeriables.ModuleType == "PL" ? "tblPLInvPaytLink" : "tblInvPaytLink") + " WHERE (curInvJrnlNo = " + tblTran + ".curSLJrnlNo OR curPaytJrnlNo = " + tblTran + ".curSLJrnlNo) AND " + strAllocCut + ")";
                // The open part is amount minus sign(amount) times the allocations. An invoice of
                // 1,000 with 600 allocated gives 400; a payment of -600 fully allocated gives -600
                // + 600 = 0. The result is then multiplied by the rate.
                strSql = strSql + "(" + strTranAmtCol + " - SIGN(" + strTranAmtCol + ") * " + strAllocated + ") * " + strExRate + ")"
                                + " AS Balance FROM ((" + tblTran + " INNER JOIN " + tblLedger + " ON " + tblTran + ".strCustCode = " + tblLedger + ".strCustCode) INNER JOIN " +
                                             " tblCurrencyMaster ON " + tblLedger + ".strCurCode = tblCurrencyMaster.strCurCode) where " + strTranAmtCol + " <>0";

                // Positive items count when dated on or before the report date or period, negative
                // items when dated on or before the payment date or period. For band 1 with
                // isReqFuturePrd the positive-item test is dropped, and any row with a non-zero
                // curTotalTranAmount is admitted instead.
                if (!isReqFuturePrd || ageingPeriod != 1)
                {
                    strSql = strSql + " AND (" +
                                "  (" + strTranAmtCol + " >0 and " +
                                (isdateWise ? " datTranDate <= '" + Convert.ToDateTime(reportdate).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'" :
                                "((sngPeriod <=" + NumericSql(reportdate.Substring(0, 2)) + " AND intYearNo = " + NumericSql(reportdate.Substring(reportdate.IndexOf("/") + 1)) + ") OR intYearNo < " +
                                NumericSql(reportdate.Substring(reportdate.IndexOf("/") + 1)) + ")") +
                                " ) OR";
                }
                if (isReqFuturePrd && ageingPeriod == 1)
                {
                    strSql += " AND (";
                }
                strSql += " (";
                if (isdateWise && paytdate != "")
                {
                    strSql += " datTranDate <= '" + Convert.ToDateTime(paytdate).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                }
                else
                {
                    if (!isdateWise && paytdate != "")
                    {
                        strSql += "((sngPeriod <= " + NumericSql(paytdate.Substring(0, 2)) + " AND intYearNo = " + NumericSql(paytdate.Substring(paytdate.IndexOf("/") + 1)) + ") OR intYearNo < " +
                         NumericSql(paytdate.Substring(paytdate.IndexOf("/") + 1)) + ")";
                    }
                }
                // Closes the negative-item test: amounts below zero dated up to the payment date
                // or period.
                strSql += " AND " + strTranAmtCol + " <0)";

                if (isReqFuturePrd && ageingPeriod == 1)
                {
                    strSql += " OR curTotalTranAmount <> 0 ";
                }

                strSql += " )";
                // 'PDW' and 'PDR' documents are left out of every band.
                strSql += " AND NOT (strSecondDocType = 'PDW' or strSecondDocType = 'PDR') ";
                // Bands 3, 4 and 5 share getAgePeriod3SQL, with the three dates moved one step
                // older each time; band 6 takes what is older than band 5.
                switch (ageingPeriod)
                {
                    case 1:
                        strSql += getAgePeriod1SQL(isdateWise, isMOnthlyageing, ageMethod, isReqFuturePrd, strDateCol, currentDate, ageDate1);
                        break;
                    case 2:
                        strSql += getAgePeriod2SQL(isdateWise, isMOnthlyageing, ageMethod, isReqFuturePrd, strDateCol, currentDate, ageDate1, ageDate2);
                        break;
                    case 3:
                        strSql += getAgePeriod3SQL(isdateWise, isMOnthlyageing, ageMethod, isReqFuturePrd, strDateCol, ageDate1, ageDate2, ageDate3);
                        break;
                    case 4:
                        strSql += getAgePeriod3SQL(isdateWise, isMOnthlyageing, ageMethod, isReqFuturePrd, strDateCol, ageDate2, ageDate3, ageDate4);
                        break;
                    case 5:
                        strSql += getAgePeriod3SQL(isdateWise, isMOnthlyageing, ageMethod, isReqFuturePrd, strDateCol, ageDate3, ageDate4, ageDate5);
                        break;
                    case 6:
                        strSql += getAgePeriod6SQL(isdateWise, isMOnthlyageing, ageMethod, isReqFuturePrd, strDateCol, ageDate4, ageDate5);
                        break;
                }

                // Deleted and hidden transactions are left out.
                strSql += " AND fIsDeleted = 0 AND fIsHidden = 0 ";

                // Account and class ranges are optional; a null or empty bound leaves that side
                // open.
                if (mstrCustFrom != null && mstrCustFrom != "")
                {
                    strSql = strSql + " AND " + tblTran + ".strCustCode >= '" + EscapeSql(mstrCustFrom) + "'";
                }

                if (mstrCustTo != null && mstrCustTo != "")
                {
                    strSql = strSql + " AND " + tblTran + ".strCustCode <= '" + EscapeSql(mstrCustTo) + "'";
                }
                if (strClassFrom != null && strClassFrom != "")
                {
                    strSql = strSql + " and " + tblLedger + ".strCustClassCode>='" + EscapeSql(strClassFrom) + "'";
                }
                if (strClassTo != null && strClassTo != "")
                {
                    strSql = strSql + " and " + tblLedger + ".strCustClassCode<='" + EscapeSql(strClassTo) + "'";
                }
                // Detailed queries are sorted by account and journal number unless sorted by
                // analysis. Summary queries are grouped, with the journal number in the group for
                // analysis sorting, so that updateAgeingAnalTbl gets one row per transaction.
                if (isForDetailedRpt)
                {
                    if (!isSortbyAnalysis)
                    {
                        strSql = strSql + " ORDER BY " + tblTran + ".strCustCode," + tblTran + ".CurSlJrnlNo";
                    }
                }
                else
                {
                    if (isSortbyAnalysis)
                    {
                        strSql = strSql + " GROUP BY " + tblTran + ".strCustCode," + tblTran + ".CurSlJrnlNo";
                    }
                    else
                    {
                        strSql = strSql + " GROUP BY " + tblTran + ".strCustCode";
                    }
                }

                return strSql;

            }
            catch (Exception Ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Condition for band 1. Period mode keeps periods after the current one, which requires
        /// currDate in 'MM/yyyy' form. Date mode keeps dates after currDate, except daily ageing
        /// with method 'I' and no future band, which keeps dates on or after ageDate1.
        /// </summary>
        private string getAgePeriod1SQL(bool isDateWise, bool isMonthlyAgeing, string AgeingMethod, bool isReqFuture,
            string dateField, string currDate, string ageDate1)
        {
            try
            {
                string strQueryCond = " AND ";

                if (!isDateWise)
                {
                    strQueryCond += "((sngPeriod > " + NumericSql(currDate.Substring(0, 2)) + " AND intYearNo = " + NumericSql(currDate.Substring(currDate.IndexOf("/")+1)) + ") OR intYearNo > " + NumericSql(currDate.Substring(currDate.IndexOf("/") + 1)) + ")";
                    return strQueryCond;
                }

                if (isMonthlyAgeing)
                {
                    strQueryCond += dateField + " > '" + Convert.ToDateTime(currDate).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                }
                else
                {
                    if (AgeingMethod == "I" && !isReqFuture)
                    {
                        strQueryCond += dateField + " >= '" + Convert.ToDateTime(ageDate1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                    }
                    else
                    {
                        if (AgeingMethod == "I" & isReqFuture)
                        {
                            strQueryCond += dateField + " > '" + Convert.ToDateTime(currDate).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                        }
                        else
                        {
                            strQueryCond += dateField + " > '" + Convert.ToDateTime(currDate).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                        }
                    }
                }
                return strQueryCond;

            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Condition for band 2. Period mode keeps exactly the current period. In date mode,
        /// monthly ageing takes (ageDate1, currDate]; daily 'I' without future takes [ageDate2,
        /// ageDate1); daily 'I' with future takes (ageDate1, currDate]; other methods take
        /// [ageDate1, currDate].
        /// </summary>
        private string getAgePeriod2SQL(bool isDateWise, bool isMonthlyAgeing, string AgeingMethod, bool isReqFuture,
            string dateField, string currDate, string ageDate1, string ageDate2)
        {
            try
            {
                string strQueryCond = "";
                if (!isDateWise)
                {
                    strQueryCond = " AND (sngPeriod = " + NumericSql(currDate.Substring(0, 2)) + " AND intYearNo = " + NumericSql(currDate.Substring(currDate.IndexOf("/") + 1)) + ")";
                    return strQueryCond;
                }

                if (isMonthlyAgeing)
                {
                    strQueryCond = " and (" + dateField + " <='" + Convert.ToDateTime(currDate).ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                                      + "' and " + dateField + " >'" + Convert.ToDateTime(ageDate1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
                }
                else
                {
                    if (AgeingMethod == "I" && !isReqFuture)
                    {
                        strQueryCond = " and (" + dateField + " <'" + Convert.ToDateTime(ageDate1).ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                                        + "' and " + dateField + " >='" + Convert.ToDateTime(ageDate2).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
                    }
                    else
                    {
                        if (AgeingMethod == "I" & isReqFuture)
                        {
                            strQueryCond = " and (" + dateField + " <='" + Convert.ToDateTime(currDate).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and " + dateField +
                                            " >'" + Convert.ToDateTime(ageDate1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
                        }
                        else
                        {
                            strQueryCond = " and (" + dateField + " <='" + Convert.ToDateTime(currDate).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and " + dateField +
                                            " >='" + Convert.ToDateTime(ageDate1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
                        }
                    }
                }

                return strQueryCond;

            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Condition shared by bands 3 to 5, whose callers pass the dates one step older each time.
        /// Period mode keeps exactly the period of ageDate1. In date mode, monthly ageing and daily
        /// 'I' with future take (ageDate2, ageDate1]; daily 'I' without future takes [ageDate3,
        /// ageDate2); other methods take [ageDate2, ageDate1).
        /// </summary>
        private string getAgePeriod3SQL(bool isDateWise, bool isMonthlyAgeing, string AgeingMethod, bool isReqFuture,
            string dateField, string ageDate1, string ageDate2, string ageDate3)
        {
            try
            {
                string strQueryCond = "";
                if (!isDateWise)
                {
                    strQueryCond = " AND (sngPeriod = " + NumericSql(ageDate1.Substring(0, 2)) + " AND intYearNo = " + NumericSql(ageDate1.Substring(ageDate1.IndexOf("/") + 1)) + ")";
                    return strQueryCond;
                }

                if (isMonthlyAgeing)
                {
                    strQueryCond = " and (" + dateField + " <='" + Convert.ToDateTime(ageDate1).ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                                   + "' and " + dateField + " >'" + Convert.ToDateTime(ageDate2).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";

                }
                else
                {
                    if (AgeingMethod == "I" && !isReqFuture)
                    {
                        strQueryCond = " and (" + dateField + " <'" + Convert.ToDateTime(ageDate2).ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                                       + "' and " + dateField + " >='" + Convert.ToDateTime(ageDate3).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
                    }
                    else
                    {
                        if (AgeingMethod == "I" & isReqFuture)
                        {
                            strQueryCond = " and (" + dateField + " <='" + Convert.ToDateTime(ageDate1).ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                                        + "' and " + dateField + " >'" + Convert.ToDateTime(ageDate2).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
                        }
                        else
                        {
                            strQueryCond = " and (" + dateField + " <'" + Convert.ToDateTime(ageDate1).ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                                        + "' and " + dateField + " >='" + Convert.ToDateTime(ageDate2).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
                        }
                    }
                }

                return strQueryCond;

            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Condition for the oldest band. Period mode keeps the period of ageDate4 and every
        /// earlier one. In date mode, monthly ageing and daily 'I' with future keep dates on or
        /// before ageDate4; daily 'I' without future keeps dates before ageDate5; other methods
        /// keep dates before ageDate4.
        /// </summary>
        private string getAgePeriod6SQL(bool isDateWise, bool isMonthlyAgeing, string AgeingMethod, bool isReqFuture,
            string dateField, string ageDate4, string ageDate5)
        {
            try
            {
                string strQueryCond = "";
                if (!isDateWise)
                {
                    strQueryCond = " AND ((sngPeriod <= " + NumericSql(ageDate4.Substring(0, 2)) + " AND intYearNo = " + NumericSql(ageDate4.Substring(ageDate4.IndexOf("/") + 1)) + ") OR intYearNo < " + NumericSql(ageDate4.Substring(ageDate4.IndexOf("/") + 1)) + ")";
                    return strQueryCond;
                }

                if (isMonthlyAgeing)
                {
                    strQueryCond = " and " + dateField + " <='" + Convert.ToDateTime(ageDate4).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                }
                else
                {
                    if (AgeingMethod == "I" && !isReqFuture)
                    {
                        strQueryCond = " and " + dateField + " <'" + Convert.ToDateTime(ageDate5).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                    }
                    else
                    {
                        if (AgeingMethod == "I" & isReqFuture)
                        {
                            strQueryCond = " and " + dateField + " <='" + Convert.ToDateTime(ageDate4).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                        }
                        else
                        {
                            strQueryCond = " and " + dateField + " <'" + Convert.ToDateTime(ageDate4).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                        }
                    }
                }
                return strQueryCond;

            }
            catch (Exception Ex)
            {
                throw;
            }
        }
        #endregion
        #region SubFunctions
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; null stays null
        /// and concatenates as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses the text as a whole number with the invariant culture and writes it back, so '07'
        /// becomes '7' and null becomes '0'. Text that is not an integer throws FormatException.
        /// </summary>
        private static string NumericSql(string value)
        {
            return Convert.ToInt32(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Deletes every row of the named table; the name goes into the SQL as given.
        /// </summary>
        public void deleteEntries(string tblName)
        {
            try
            {

                string strSql = "delete from " + tblName;

                int retInt = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSql));
            }
            catch (Exception Ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Adds the code of every non-mirror account of tblCustName to tblName, one row each in
        /// code order; only strCustCode is filled.
        /// </summary>
        public void insertAllCust(string tblName, string tblCustName)
        {
            try
            {

                string strSql = "insert into " + tblName + "(strCustCode) select strCustCode FROM " + tblCustName + " where fIsMirrorAcc = 0  ORDER BY " + tblCustName + ".strCustCode";

                int retInt = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSql));
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Does the same as insertAllCust for the inclusive code range fromCust to toCust.
        /// </summary>
        public void insertCust(string tblName, string tblCustName, string fromCust, string toCust)
        {
            try
            {

                string strSql = "insert into " + tblName + "(strCustCode) select strCustCode FROM " + tblCustName + " where fIsMirrorAcc = 0 and (strCustCode >= '" + EscapeSql(fromCust) + "'and strCustCode <= '" + EscapeSql(toCust) + "')  ORDER BY " + tblCustName + ".strCustCode";

                int retInt = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSql));
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills column AgeingBalance&lt;ageingColNo&gt; of the ageing table from a summary query
        /// built by buildRetroSQLQuery: each row takes the Balance whose Account equals its
        /// strCustCode. The query may return at most one row per account, or the database rejects
        /// the subquery. Accounts with no row get NULL, which the second statement turns into 0.
        /// </summary>
        public void updateDataTbl(int ageingColNo, string strQuery, string ageingTbl)
        {
            try
            {
                string strSql = "UPDATE " + ageingTbl + " SET AgeingBalance" + ageingColNo.ToString() +
                    " = (Select Balance FROM ( " + strQuery + " ) AS AmountQuery WHERE Account " +
                    "= strCustCode) ";

                int retInt = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSql));

                strSql = "UPDATE " + ageingTbl + " SET AgeingBalance" + ageingColNo.ToString() + " = 0 "
                    + " WHERE AgeingBalance" + ageingColNo.ToString() + " IS NULL ";


                retInt = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSql));
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns every row of the named table.
        /// </summary>
        public DataSet getReportData(string tblName)
        {
            try
            {

                string strSql = "Select * from " + tblName;
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Spreads a band's transactions over analysis codes in tblAnalAgeing. strQuery must return
        /// Account and curSlJrnlno, as buildRetroSQLQuery does with isSortbyAnalysis. For each
        /// transaction it reads the invoice detail lines whose analysisFieldName value is not blank
        /// and, once per line, adds the selected curUnAdjustAmount to the account's row for that
        /// code. With an empty analysisFieldName, rows are keyed by account alone.
        /// </summary>
        public void updateAgeingAnalTbl(int ageingColNo, string strQuery, string analysisFieldName)
        {
            try
            {
                string tblInvoiceDetail = "";
                string tblTranHeader = "";

                if (GlobalVeriables.ModuleType == "PL")
                {
                    tblInvoiceDetail = "tblPLInvoiceDetail";
                    tblTranHeader = "tblPLTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    tblInvoiceDetail = "tblInvoiceDetail";
                    tblTranHeader = "tblTranHeader";
                }

                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        string strAnalysis = "";
                        if (analysisFieldName != "")
                        {
                            strAnalysis = analysisFieldName + ",";
                        }

                        string strInvSql = "Select " + strAnalysis + "curUnAdjustAmount from " + tblInvoiceDetail + " INNER JOIN " + tblTranHeader + " on " + tblInvoiceDetail
                            + ".curSLJrnlNo=" + tblTranHeader + ".curSLJrnlNo where " + tblInvoiceDetail + ".curSlJrnlno=" + Convert.ToInt32(r["curSlJrnlno"]);

                        if (analysisFieldName != "")
                        {
                            strInvSql = strInvSql + " and " + analysisFieldName + "<>''";
                        }

                        DataSet dsAnal = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strInvSql);

                        if (dsAnal.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow iAnal in dsAnal.Tables[0].Rows)
                            {

                                string strSelSql = "Select * from tblAnalAgeing where strCustCode='" + EscapeSql(r["Account"].ToString()) + "' ";

                                if (analysisFieldName != "")
                                {
                                    strSelSql = strSelSql + "and strAnalCode='" + EscapeSql(iAnal[analysisFieldName].ToString()) + "'";
                                }

                                // Select, then update or insert: an existing row gets the amount
                                // added to its band column; otherwise a new row is inserted with
                                // only that band filled.
                                if (SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSelSql).Tables[0].Rows.Count > 0)
                                {
                                    string strUpdSql = "Update tblAnalAgeing set AgeingBalance" + ageingColNo.ToString() + "=" +
                                        "(AgeingBalance" + ageingColNo.ToString() + "+" + Convert.ToDecimal(iAnal["curUnAdjustAmount"]) + ") where strCustCode='" + EscapeSql(r["Account"].ToString()) + "' ";

                                    if (analysisFieldName != "")
                                    {
                                        strUpdSql = strUpdSql + "and strAnalCode='" + EscapeSql(iAnal[analysisFieldName].ToString()) + "'";
                                    }

                                    int retInt = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strUpdSql));
                                }
                                else
                                {
                                    string strInsSql = "";
                                    if (analysisFieldName != "")
                                    {
                                        strInsSql = "insert into tblAnalAgeing (strCustCode,AgeingBalance" + ageingColNo.ToString() + ",strAnalCode) values('" +
                                            EscapeSql(r["Account"].ToString()) + "'," + Convert.ToDecimal(iAnal["curUnAdjustAmount"]) + ",'" + EscapeSql(iAnal[analysisFieldName].ToString()) + "')";
                                    }
                                    else
                                    {
                                        strInsSql = "insert into tblAnalAgeing (strCustCode,AgeingBalance" + ageingColNo.ToString() + ") values('" +
                                                EscapeSql(r["Account"].ToString()) + "'," + Convert.ToDecimal(iAnal["curUnAdjustAmount"]) + ")";
                                    }
                                    int retInt = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strInsSql));
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Inserts one tblAgeingTranDetail row per transaction from a detailed band query. Payments
        /// ("P") use the folio reference; other types use the voucher reference. Unless isShowNegAgeing
        /// is set, the last band's call nets the credits into the items (mNetRetroCredits).
        /// </summary>
        public void updateAgeingTranDetailTbl(int ageingColNo, string strQuery, bool isShowNegAgeing)
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);

                if (ds.Tables[0].Rows.Count > 0)
                {

                    foreach (DataRow r in ds.Tables[0].Rows)
                    {

                        // Only the column AgeingBalance<ageingColNo> is filled, which is how
                        // mNetRetroCredits finds each item's band. strQuery must be the detailed
                        // form, returning Account, PrimaryDocType, strFolioRef, strVouchRef,
                        // strSecondDocType, EntryNo and Balance.
                        string strTranSql = "Insert Into tblAgeingTranDetail ( strCustcode , strVouchRef ,strPrimaryDocType, strSecondDocType,curSLJrnlNo,AgeingBalance" + ageingColNo.ToString()
                            + ") values ('" + EscapeSql(r["Account"].ToString()) + "','" +
                                (r["PrimaryDocType"].ToString() == "P" ? r["strFolioRef"].ToString().Replace("'", "''") : r["strVouchRef"].ToString().Replace("'", "''")) + "','" + EscapeSql(r["PrimaryDocType"].ToString()) + "','" + EscapeSql(r["strSecondDocType"].ToString()) + "'," + r["EntryNo"].ToString() + "," + Convert.ToDecimal(r["Balance"]) + ")";

                        int retInt = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strTranSql));
                    }
                }
                // Negatives hidden: once the last band is in, each account's credits are netted.
                if (ageingColNo == 6 && !isShowNegAgeing)
                {
                    mNetRetroCredits();
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// With negative items hidden, an account's credits and payments left unallocated are
        /// taken off its oldest items first (as gAllocateAmount leaves the balance in the newest
        /// bands), and the credits show 0. Items of the Future band (band 1, after the report date
        /// or period) were not owed then: they are netted among themselves, not into older items.
        /// </summary>
        private void mNetRetroCredits()
        {
            // Rows are read ordered by account and journal number, and the grouping key is the
            // account plus a flag for a filled AgeingBalance1.
            DataTable dt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, "SELECT * FROM tblAgeingTranDetail ORDER BY strCustcode, curSLJrnlNo").Tables[0];
            foreach (var group in dt.AsEnumerable().GroupBy(r => new { Account = r["strCustcode"].ToString(), Future = r["AgeingBalance1"] != DBNull.Value }))
            {
                string account = group.Key.Account;
                // Each item sits in one band: its column is the only one filled.
                var items = group
                    .Select(r => new { Row = r, Band = Enumerable.Range(1, 6).First(b => r["AgeingBalance" + b] != DBNull.Value) })
                    .OrderByDescending(i => i.Band).ToList();
                // credit is the total of the negative items as a positive number. Items are
                // visited oldest band first; each positive item gives up as much of the credit as
                // it holds, and each negative item is cleared to 0. Band 6 +300, band 4 +200 and
                // band 2 -400 give credit 400 and end as 0, 100 and 0. When credits exceed the
                // positive items, every item ends at 0. An item with no band filled makes First
                // throw.
                decimal credit = -items.Sum(i => Math.Min(0, Convert.ToDecimal(i.Row["AgeingBalance" + i.Band])));
                foreach (var item in items)
                {
                    decimal amount = Convert.ToDecimal(item.Row["AgeingBalance" + item.Band]);
                    decimal taken = amount < 0 ? amount : Math.Min(amount, credit);
                    if (amount > 0) credit -= taken;
                    // Only items that change are written back, matched by account and journal
                    // number, with the new value amount minus what was taken.
                    if (taken != 0)
                    {
                        SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, "UPDATE tblAgeingTranDetail SET AgeingBalance" + item.Band + " = @Amount WHERE strCustcode = @Account AND curSLJrnlNo = @JrnlNo",
                            new SqlParameter("@Amount", amount - taken), new SqlParameter("@Account", account), new SqlParameter("@JrnlNo", item.Row["curSLJrnlNo"]));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the six column headings. Period mode keeps the defaults, 'Future', 'Current' and
        /// 'Over 1 prd.' to 'Over 4 prd.'. Date mode labels by the periods in days or months: 'I'
        /// without future gives 'Current' then 'Over' each of the five periods; 'I' with future
        /// gives 'Future', 'Current' and 'Over' periods 1 to 4; other methods give 'Not Yet Due',
        /// 'Upto' period 1, then 'Over' periods 1 to 4, so 30-day periods read 'Upto 30 days',
        /// 'Over 30 days'.
        /// </summary>
        public void getAgeingHeaderDesc(bool isDateWise, int agePeriod1, int agePeriod2, int agePeriod3, int agePeriod4,
            int agePeriod5, bool isMonthlyAgeing, string ageingMethod, bool isReqFuture, out string strAgeingDesc1, out string strAgeingDesc2,
            out string strAgeingDesc3, out string strAgeingDesc4, out string strAgeingDesc5, out string strAgeingDesc6)
        {
            try
            {
                strAgeingDesc1 = "Future";
                strAgeingDesc2 = "Current";
                strAgeingDesc3 = "Over 1 prd.";
                strAgeingDesc4 = "Over 2 prd.";
                strAgeingDesc5 = "Over 3 prd.";
                strAgeingDesc6 = "Over 4 prd.";

                string monthEnd = "";

                if (isDateWise)
                {
                    if (isMonthlyAgeing)
                    {
                        monthEnd = " months";
                    }
                    else
                    {
                        monthEnd = " days";
                    }

                    if (ageingMethod == "I" && !isReqFuture)
                    {
                        strAgeingDesc1 = "Current";
                        strAgeingDesc2 = "Over " + agePeriod1.ToString() + (monthEnd);
                        strAgeingDesc3 = "Over " + agePeriod2.ToString() + (monthEnd);
                        strAgeingDesc4 = "Over " + agePeriod3.ToString() + (monthEnd);
                        strAgeingDesc5 = "Over " + agePeriod4.ToString() + (monthEnd);
                        strAgeingDesc6 = "Over " + agePeriod5.ToString() + (monthEnd);
                    }
                    else
                    {
                        if (ageingMethod == "I" & isReqFuture)
                        {
                            strAgeingDesc1 = "Future";
                            strAgeingDesc2 = "Current";
                            strAgeingDesc3 = "Over " + agePeriod1.ToString() + (monthEnd);
                            strAgeingDesc4 = "Over " + agePeriod2.ToString() + (monthEnd);
                            strAgeingDesc5 = "Over " + agePeriod3.ToString() + (monthEnd);
                            strAgeingDesc6 = "Over " + agePeriod4.ToString() + (monthEnd);
                        }
                        else
                        {
                            strAgeingDesc1 = "Not Yet Due";
                            strAgeingDesc2 = "Upto " + agePeriod1.ToString() + (monthEnd);
                            strAgeingDesc3 = "Over " + agePeriod1.ToString() + (monthEnd);
                            strAgeingDesc4 = "Over " + agePeriod2.ToString() + (monthEnd);
                            strAgeingDesc5 = "Over " + agePeriod3.ToString() + (monthEnd);
                            strAgeingDesc6 = "Over " + agePeriod4.ToString() + (monthEnd);
                        }
                    }



                }

            }
            catch (Exception Ex)
            {
                throw;
            }
        }
        #endregion
    }
}
