/*
 * Posts ledger transaction rows to per-period summary records in the database.
 * updateDatePeriodSummary reads the period, year and conversion method from the first header row
 * and the exchange rate from the first transaction row. For each transaction row it fills the
 * properties and calls SavePeriodDateSummary, which passes them to the spSavePeriodDate stored
 * procedure inside the caller's transaction. The properties are shared state between the two
 * methods and are overwritten row by row. When a save reports no affected rows, a row is written
 * to tblSummaryLog and the save is run once more.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using System.Windows.Forms;

namespace ZalmeNia.BussinessLogic
{
    class DatePeriodProperties
    {
        public string NlAccCode { get; set; }
        public string AnalCode { get; set; }
        public string Anal1Code { get; set; }
        public string Anal2Code { get; set; }
        public string Anal3Code { get; set; }
        public decimal CurDebit { get; set; }
        public decimal CurCredit { get; set; }
        public Int32 TRanPeriod { get; set; }
        public Int32 TranYear { get; set; }
        public string GroupCode { get; set; }
        public decimal NetAmount { get; set; }
        public decimal CrBudget { get; set; }
        public decimal DrBudget { get; set; }
        public string UserId { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string VerNo { get; set; }
        public DateTime MonthEndDate { get; set; }

        /// <summary>
        /// Returns the affected-row count from spSavePeriodDate. UserId, ModifiedOn and VerNo are
        /// taken from GlobalVeriables and the current clock, not from the matching properties.
        /// </summary>
        public Int32 SavePeriodDateSummary(SqlTransaction tran)
        { 
             SqlParameter[] param = new SqlParameter[17];
             param[0] = new SqlParameter("@NlAccCode", NlAccCode);
             param[1] = new SqlParameter("@AnalCode", AnalCode);
             param[2] = new SqlParameter("@Anal1Code", Anal1Code);
             param[3] = new SqlParameter("@Anal2Code", Anal2Code);
             param[4] = new SqlParameter("@Anal3Code", Anal3Code);
             param[5] = new SqlParameter("@CurDebit", CurDebit);
             param[6] = new SqlParameter("@CurCredit", CurCredit);
             param[7] = new SqlParameter("@TRanPeriod", TRanPeriod);
             param[8] = new SqlParameter("@TranYear", TranYear);
             param[9] = new SqlParameter("@GroupCode", GroupCode);
             param[10] = new SqlParameter("@NetAmount", NetAmount);
             param[11] = new SqlParameter("@CrBudget", CrBudget);
             param[12] = new SqlParameter("@DrBudget", DrBudget);
             param[13] = new SqlParameter("@UserId", GlobalVeriables.UserID);
             param[14] = new SqlParameter("@ModifiedOn", System.DateTime.Now);
             param[15] = new SqlParameter("@VerNo", GlobalVeriables.VersionNo);
             param[16] = new SqlParameter("@MonthEndDate", MonthEndDate);
             return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spSavePeriodDate", param));
        }

        public void updateDatePeriodSummary(SqlTransaction tran, DataTable dtHeader, DataTable dtTran, string tranDate)
        {
            try
            {
                // The first transaction row's rate is applied to every row. An empty dtTran or
                // dtHeader throws here, and the catch rethrows it unchanged.
                decimal exRate = Convert.ToDecimal(dtTran.Rows[0]["curExchangeRate"]);
                TRanPeriod = Convert.ToInt32(dtHeader.Rows[0]["intTranPeriod"]);
                TranYear = Convert.ToInt32(dtHeader.Rows[0]["intTranYear"]);
                string convMethod = dtHeader.Rows[0]["strConvMethod"].ToString();
                // Group code, net amount and both budgets go out as empty or zero for every row.
                GroupCode = "";
                NetAmount = 0;
                CrBudget = 0;
                DrBudget = 0;
                var dt = Convert.ToDateTime(tranDate);
                int year = dt.Year, month = Convert.ToDateTime(tranDate).Month;
                // This steps to the first of the month, then forward one month, then back one day.
                // For a transaction on 15 February in a leap year, that gives 1 February, then 1
                // March, then 29 February as MonthEndDate.
                dt = Convert.ToDateTime(tranDate);dt = new DateTime(year, month, 1);dt = dt.AddMonths(1);
                MonthEndDate = dt.AddDays(-1);
                foreach (DataRow dr in dtTran.Rows)
                {
                    NlAccCode = dr["strNlAccCode"].ToString();
                    AnalCode = dr["strAnalCode"].ToString();
                    Anal1Code = dr["strAnal1Code"].ToString();
                    Anal2Code = dr["strAnal2Code"].ToString();
                    Anal3Code = dr["strAnal3Code"].ToString();
                    // Method D divides by the rate and any other value multiplies by it, and both
                    // amounts have their sign flipped. For example, a curDr of 100 at rate 4 under
                    // D is saved as a debit of -25, and under any other method as -400.
                    if (convMethod == "D")
                    {
                        CurDebit = -(Convert.ToDecimal(dr["curDr"]) / exRate);
                        CurCredit = -(Convert.ToDecimal(dr["curCr"]) / exRate);
                    }
                    else
                    {
                        CurDebit = -(Convert.ToDecimal(dr["curDr"]) * exRate);
                        CurCredit = -(Convert.ToDecimal(dr["curCr"]) * exRate);
                    }
                    // A zero result means the procedure changed no rows. The log insert runs
                    // through Utils rather than on tran, and then the same properties are saved
                    // once more.
                    if (SavePeriodDateSummary(tran) == 0)
                    {
                        // SqlText doubles any quotes in the global values so each stays inside its
                        // string literal.
                        string currentQuery = "INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm', '" + SqlText(GlobalVeriables.FormName) + "','" + SqlText(GlobalVeriables.ModuleType) + "','" + SqlText(GlobalVeriables.VersionNo) + "','" + SqlText(GlobalVeriables.UserID) + "','" + System.DateTime.Now.Date.ToString() + "'); ";
                        objutils.ExecuteQuery(currentQuery);
                        SavePeriodDateSummary(tran);
                    }
                }
                
            }
            catch (Exception)
            {
                throw;
            }
       }

        private static string SqlText(string value)
        {
            // Doubles each single quote for use inside a T-SQL string literal; null is returned as
            // null.
            return value == null ? null : value.Replace("'", "''");
        }

        Utils objutils = new Utils();
    }
}
