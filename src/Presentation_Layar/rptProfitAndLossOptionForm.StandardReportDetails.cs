/*
 * Builds SQL-style filter fragments from the form's date or period inputs and analysis-code
 * ranges, then uses them to produce the rows of standard profit-and-loss and balance-sheet
 * reports. setFilterCondition fills the shared fields periodFilterCondition and
 * analysisFilterCondition. getTranAmount and both fill methods pass those fields to
 * NLReportQueries, so setFilterCondition has to run first. Each fill method walks an account/group
 * list, skips mirror accounts, and computes Period and YTD amounts for rows below group level 1.
 * When chkWithZeroBalance is unchecked, it then drops rows whose values are all zero. The
 * balance-sheet variant also adds a "Profit Year to date" row and retained-profit amounts for the
 * retained-profit account and its groups.
 */
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptProfitAndLossOptionForm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Every fragment starts with "and"/"AND", so both strings are shaped to follow an existing
        /// condition rather than stand alone.
        /// </summary>
        public void setFilterCondition()
        {
            try
            {
                // Resetting both fields first keeps a repeated call from stacking conditions left
                // by an earlier run.
                periodFilterCondition = "";
                analysisFilterCondition = "";
                // Index 0 filters by transaction date and index 1 by period and year number. Any
                // other index leaves periodFilterCondition empty, while the analysis ranges below
                // still apply.
                if (cboSelectBy.SelectedIndex == 0)
                {
                    if (datFromDate.Text != "" && datFromDate.Text != null)
                    {
                        // Convert.ToDateTime parses whatever text the control shows, and the
                        // result is rewritten month-first as MM/dd/yyyy inside quotes. A blank
                        // field adds no bound on that side.
                        periodFilterCondition = periodFilterCondition + " and ( datTrandate>='" + Convert.ToDateTime(datFromDate.Text).ToString("MM/dd/yyyy") + "')";
                    }
                    if (datToDate.Text != "" && datToDate.Text != null)
                    {
                        periodFilterCondition = periodFilterCondition + " and ( datTranDate<='" + Convert.ToDateTime(datToDate.Text).ToString("MM/dd/yyyy") + "')";
                    }

                }
                else if (cboSelectBy.SelectedIndex == 1)
                {
                    // A blank from or to field leaves its period and year at zero, and those zeros
                    // still reach the conditions below.
                    int intFromPeriod = 0, intFromYear = 0, intToPeriod = 0, intToYear = 0;
                    if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null)
                    {
                        // The text is read as "period/year". For example, "08/15" gives period 8
                        // and year 15. Text without a '/' makes IndexOf return -1, and Substring
                        // then throws ArgumentOutOfRangeException.
                        intFromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0,txtFromPeriod.Text.IndexOf('/')));
                        intFromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1)) ;
                    }
                    if (txtToPeriod.Text != "" && txtToPeriod.Text != null)
                    {
                        intToPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0,txtToPeriod.Text.IndexOf('/')));
                        intToYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));
                    }
                    // With both years equal, one range is enough. If both fields are blank, the
                    // years are both 0 and the condition becomes intPeriod between 0 and 0 in year
                    // 0.
                    if (intFromYear == intToYear)
                    {
                        periodFilterCondition = periodFilterCondition + " and (intPeriod >=" + intFromPeriod.ToString() + " and intPeriod<=" + intToPeriod.ToString() + " and intYearNo=" + intToYear.ToString() + ")";
                    }
                    else
                    {
                        // Across years, three parts are ORed together. The first runs from the
                        // start period to the last period of the start year, taken from
                        // intNoOfPeriods in the first settings row. The second covers every year
                        // strictly between the two. The third runs up to the end period in the end
                        // year. Example: 10/5 to 3/7 with 12 periods gives periods 10–12 of year
                        // 5, all of year 6 and periods up to 3 of year 7.
                        periodFilterCondition = periodFilterCondition + " and ((intPeriod >=" + intFromPeriod.ToString() + " AND intPeriod <= " + Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]).ToString() + " AND intYearNo = " + intFromYear.ToString() + ") OR (intYearNo < " + intToYear.ToString() + " AND intYearNo > " + intFromYear.ToString() + ") OR  (intPeriod <= " + intToPeriod.ToString() + " AND intYearNo = " + intToYear.ToString() + "))";
                    }

                }
                // The analysis bounds apply in both selection modes. Each of the three codes can
                // take a lower and/or upper bound, and comparison is string ordering. Single
                // quotes are doubled so the typed text stays inside the quoted literal.
                if (txtFromAnal1.Text != "" && txtFromAnal1.Text != null)
                {
                    analysisFilterCondition = analysisFilterCondition + " AND (strAnal1Code >= '" + txtFromAnal1.Text.Replace("'", "''") + "')";
                }
                if (txtToAnal1.Text != "" && txtToAnal1.Text != null)
                {
                    analysisFilterCondition = analysisFilterCondition + " AND (strAnal1Code <= '" + txtToAnal1.Text.Replace("'", "''") + "') ";
                }
                if (txtFromAnal2.Text != "" && txtFromAnal2.Text != null)
                {
                    analysisFilterCondition = analysisFilterCondition + " AND (strAnal2Code >= '" + txtFromAnal2.Text.Replace("'", "''") + "')";
                }
                if (txtToAnal2.Text != "" && txtToAnal2.Text != null)
                {
                    analysisFilterCondition = analysisFilterCondition + " AND ( strAnal2Code <= '" + txtToAnal2.Text.Replace("'", "''") + "') ";
                }
                if (txtFromAnal3.Text != "" && txtFromAnal3.Text != null)
                {
                    analysisFilterCondition = analysisFilterCondition + " AND (strAnal3Code >= '" + txtFromAnal3.Text.Replace("'", "''") + "')";
                }
                if (txtToAnal3.Text != "" && txtToAnal3.Text != null)
                {
                    analysisFilterCondition = analysisFilterCondition + " AND (strAnal3Code <= '" + txtToAnal3.Text.Replace("'", "''") + "') ";
                }
            }
            catch (Exception)
            {
                // The exception goes back to the caller unchanged, for example a FormatException
                // from an unparsable date or period.
                throw;
            }
        }

        /// <summary>
        /// Returns one code's amount, based on the current form state and on the filter fields set
        /// by setFilterCondition. The first flag is true only when GlobalVeriables.FormName is
        /// "rptBalanceSheet". The period argument is fixed at 0, and a blank date field is passed
        /// as an empty string. The flag for cboReportName index 2 is passed through. The result is
        /// rounded to 2 places away from zero, so 12.345 becomes 12.35.
        /// </summary>
        public decimal getTranAmount(string prmstrcode, bool prmblnIsGroupCode, bool prmblnChangePolarity, bool prmblnIsForYTD, int intLastYear)
        {
            try
            {
                NLReportQueries nLReportQueries = new NLReportQueries();
                // cboScalingFactor must have an item selected whose text parses as an integer.
                // Otherwise the conversion here throws.
                return Math.Round(nLReportQueries.getTranAmount(GlobalVeriables.FormName == "rptBalanceSheet", prmstrcode, prmblnIsGroupCode, prmblnChangePolarity, prmblnIsForYTD, false, 0, intLastYear, "", (cboSelectBy.SelectedIndex == 1), (datFromDate.Text != "" ? Convert.ToDateTime(datFromDate.Text).ToString("MM/dd/yyyy") : ""), (datToDate.Text != "" ? Convert.ToDateTime(datToDate.Text).ToString("MM/dd/yyyy") : ""), periodFilterCondition, analysisFilterCondition, Convert.ToInt32(cboScalingFactor.SelectedItem.ToString()), (cboReportName.SelectedIndex == 2)), 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The four totals are the denominators for the Period% and YTD% columns. The returned
        /// table has one row for each non-mirror entry of dtAllAccList, in the list's order.
        /// </summary>
        public DataTable fillStandardPnLDetails(DataTable dtAllAccList, decimal incomePeriodTotal, decimal incomeYTDTotal, decimal expenditurePeriodTotal, decimal expenditureYTDTotal)
        {
            try
            {
                NLReportQueries nLReportQueries = new NLReportQueries();
                DataTable dtGrossProfitLossDetails = new DataTable();
                dtGrossProfitLossDetails.Columns.Add("strAccCode", typeof(string));
                dtGrossProfitLossDetails.Columns.Add("Description", typeof(string));
                dtGrossProfitLossDetails.Columns.Add("Period", typeof(decimal));
                dtGrossProfitLossDetails.Columns.Add("Period%", typeof(decimal));
                dtGrossProfitLossDetails.Columns.Add("YTD", typeof(decimal));
                dtGrossProfitLossDetails.Columns.Add("YTD%", typeof(decimal));
                dtGrossProfitLossDetails.Columns.Add("groupLevel", typeof(int));
                dtGrossProfitLossDetails.Columns.Add("AccType", typeof(string));
                dtGrossProfitLossDetails.Columns.Add("GroupCode", typeof(string));
                dtGrossProfitLossDetails.Columns.Add("GroupType", typeof(string));
                dtGrossProfitLossDetails.AcceptChanges();

                foreach (DataRow dr in dtAllAccList.Rows)
                {
                    DataRow drDetails = dtGrossProfitLossDetails.NewRow();
                    // A row is skipped only when it has a master account code and is also flagged
                    // fIsMirrorAcc. The flag is read only when strMAccCode is non-empty, because
                    // of the short-circuit.
                    if ((dr["strMAccCode"].ToString() == "") || (Convert.ToBoolean(dr["fIsMirrorAcc"]) == false))
                    {
                        drDetails["strAccCode"] = dr["strCode"].ToString();
                        // Accounts ("A") show their code and description, and groups ("G") show
                        // the description only. Any other type leaves Description null.
                        if (dr["strCodeType"].ToString() == "A")
                        {
                            drDetails["Description"] = dr["strCode"].ToString() + " - " + dr["strDescription"].ToString();
                        }
                        else if (dr["strCodeType"].ToString() == "G")
                        {
                            drDetails["Description"] = dr["strDescription"].ToString();
                        }
                        // Level-1 rows act as headings: their amount and percentage columns stay
                        // DBNull.
                        if (Convert.ToInt32(dr["intGroupLevel"]) > 1)
                        {
                            decimal decAmount = 0;
                            // The period amount comes from getTranAmount with the YTD flag off and
                            // a last year of 0. Polarity is changed for rows whose group type is
                            // "E".
                            decAmount = Math.Round(getTranAmount(dr["strCode"].ToString(), (dr["strCodeType"].ToString() == "G"), (dr["strGroupType"].ToString().ToUpper() == "E"), false, 0), 2, MidpointRounding.AwayFromZero);
                            drDetails["Period"] = decAmount;
                            // Each percentage is the share of the matching total. For example, 250
                            // against an income total of 1000 gives 25.00. A zero total, or a type
                            // that is neither "I" nor "E", stores 0 instead of dividing.
                            if (dr["strGroupType"].ToString().ToUpper() == "I" && incomePeriodTotal != 0)
                            {
                                drDetails["Period%"] = Math.Round((decAmount * 100) / incomePeriodTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else if (dr["strGroupType"].ToString().ToUpper() == "E" && expenditurePeriodTotal != 0)
                            {
                                drDetails["Period%"] = Math.Round((decAmount * 100) / expenditurePeriodTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                drDetails["Period%"] = 0;
                            }

                            decAmount = 0;
                            // In date mode, the YTD query's year is the To date's year, or 0 when
                            // it is blank. In period mode, the period is read from the first two
                            // characters of txtToPeriod, so "08/15" gives period 8 and year 15.
                            int intLastYear = 0, intToPeriod = 0;
                            if (cboSelectBy.SelectedIndex == 0)
                            {
                                intLastYear = (datToDate.Text != "" ? Convert.ToDateTime(datToDate.Text).Year : 0);
                            }
                            else
                            {
                                intToPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, 2));
                                intLastYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));
                            }
                            // This calls NLReportQueries directly instead of getTranAmount so it
                            // can pass the YTD flag and the to-period. Every other argument
                            // matches getTranAmount.
                            decAmount = Math.Round(nLReportQueries.getTranAmount(GlobalVeriables.FormName == "rptBalanceSheet", dr["strCode"].ToString(), (dr["strCodeType"].ToString() == "G"), (dr["strGroupType"].ToString().ToUpper() == "E"), true, false, intToPeriod, intLastYear, "", (cboSelectBy.SelectedIndex == 1), (datFromDate.Text != "" ? Convert.ToDateTime(datFromDate.Text).ToString("MM/dd/yyyy") : ""), (datToDate.Text != "" ? Convert.ToDateTime(datToDate.Text).ToString("MM/dd/yyyy") : ""), periodFilterCondition, analysisFilterCondition, Convert.ToInt32(cboScalingFactor.SelectedItem.ToString()), (cboReportName.SelectedIndex == 2)), 2, MidpointRounding.AwayFromZero);
                            drDetails["YTD"] = decAmount;
                            if (dr["strGroupType"].ToString().ToUpper() == "I" && incomeYTDTotal != 0)
                            {
                                drDetails["YTD%"] = Math.Round((decAmount * 100) / incomeYTDTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else if (dr["strGroupType"].ToString().ToUpper() == "E" && expenditureYTDTotal != 0)
                            {
                                drDetails["YTD%"] = Math.Round((decAmount * 100) / expenditureYTDTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                drDetails["YTD%"] = 0;
                            }
                        }
                        // These columns are filled for every kept row, level-1 headings included.
                        drDetails["AccType"] = dr["strCodeType"].ToString();
                        drDetails["groupLevel"] = Convert.ToInt32(dr["intGroupLevel"]) ;
                        drDetails["GroupCode"] = dr["strPGroupCode"].ToString();
                        drDetails["GroupType"] = dr["strGroupType"].ToString();
                        dtGrossProfitLossDetails.Rows.Add(drDetails);
                    }
                }
                dtGrossProfitLossDetails.AcceptChanges();
                // Level-1 rows are kept without their null amounts being read. Deeper rows stay if
                // any of Period, Period%, YTD or YTD% is non-zero.
                if (chkWithZeroBalance.Checked == false)
                {
                    // Clone copies only the columns, and ImportRow then copies each kept row's
                    // values into the new table.
                    DataTable dtTemp = dtGrossProfitLossDetails.Clone();
                    foreach (DataRow drProfitAndLoss in dtGrossProfitLossDetails.Rows)
                    {
                        if (Convert.ToInt32(drProfitAndLoss["groupLevel"]) == 1 || (Convert.ToInt32(drProfitAndLoss["groupLevel"]) > 1 && Convert.ToDecimal(drProfitAndLoss["Period"]) != 0
                            || Convert.ToDecimal(drProfitAndLoss["Period%"]) != 0 || Convert.ToDecimal(drProfitAndLoss["YTD"]) != 0 || Convert.ToDecimal(drProfitAndLoss["YTD%"]) != 0))
                        {
                            dtTemp.ImportRow(drProfitAndLoss);
                        }
                    }
                    dtTemp.AcceptChanges();
                    return dtTemp;
                }
                else
                {
                    return dtGrossProfitLossDetails;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// retainProfitAcc is the retained-profit account code, and the other two strings are group
        /// codes that also receive retained-profit amounts. The Period column carries the balance;
        /// deeper rows get a YTD of 0.
        /// </summary>
        public DataTable fillStandardBalaceSheetDetails(DataTable dtAllAccList, String retainProfitAcc,string strRetPFAccGroup,string RetPFAccParentGroup)
        {
            try
            {
                NLReportQueries nLReportQueries = new NLReportQueries();
                DataTable dtGrossProfitLossDetails = new DataTable();
                dtGrossProfitLossDetails.Columns.Add("strAccCode", typeof(string));
                dtGrossProfitLossDetails.Columns.Add("Description", typeof(string));
                dtGrossProfitLossDetails.Columns.Add("Period", typeof(decimal));
                dtGrossProfitLossDetails.Columns.Add("YTD", typeof(decimal));
                dtGrossProfitLossDetails.Columns.Add("groupLevel", typeof(int));
                dtGrossProfitLossDetails.Columns.Add("AccType", typeof(string));
                dtGrossProfitLossDetails.Columns.Add("GroupCode", typeof(string));
                dtGrossProfitLossDetails.Columns.Add("GroupType", typeof(string));
                dtGrossProfitLossDetails.AcceptChanges();

                foreach (DataRow dr in dtAllAccList.Rows)
                {
                    DataRow drDetails = dtGrossProfitLossDetails.NewRow();
                    if ((dr["strMAccCode"].ToString() == "") || (Convert.ToBoolean(dr["fIsMirrorAcc"]) == false))
                    {
                        drDetails["strAccCode"] = dr["strCode"].ToString();
                        if (dr["strCodeType"].ToString() == "A")
                        {
                            drDetails["Description"] = dr["strCode"].ToString() + " - " + dr["strDescription"].ToString();
                        }
                        else if (dr["strCodeType"].ToString() == "G")
                        {
                            drDetails["Description"] = dr["strDescription"].ToString();
                        }

                        //Add Profit year to Profit and Loss Account
                        decimal decRetainProfitAmount = 0.00M;
                        // For the balance sheet, an extra "Profit Year to date" row is added just
                        // before the retained-profit account's own row, whatever the account's
                        // level. It takes the account's level, group and type. Its code gets a
                        // suffix so it differs from the account's code.
                        if (GlobalVeriables.FormName == "rptBalanceSheet" && dr["strCode"].ToString() == retainProfitAcc)
                        {
                            DataRow drRetainProfit = dtGrossProfitLossDetails.NewRow();
                            drRetainProfit["strAccCode"] = dr["strCode"].ToString() + " - RetainProfitAcc";
                            drRetainProfit["Description"] = "Profit Year to date";

                            // In period mode, the arguments are the first two characters of
                            // txtToPeriod and the year after its last '/'. In date mode, datToDate
                            // must hold a date, because empty text makes Convert.ToDateTime throw.
                            // The year start date comes from the first settings row.
                            decRetainProfitAmount = Math.Round(nLReportQueries.getProfitYearToDate(cboSelectBy.SelectedIndex == 1, (cboSelectBy.SelectedIndex == 1) ? Convert.ToInt32(txtToPeriod.Text.Substring(0, 2)) : 0, (cboSelectBy.SelectedIndex == 1) ? Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.LastIndexOf("/") + 1)) : 0, (cboSelectBy.SelectedIndex == 0) ? Convert.ToDateTime(datToDate.Text).ToString("MM/dd/yyyy") : "", analysisFilterCondition, Convert.ToInt32(cboScalingFactor.SelectedItem.ToString()), Convert.ToDateTime(dsNlSettings.Tables[0].Rows[0]["datYrStartDate"]).ToString("MM/dd/yyyy")), 2, MidpointRounding.AwayFromZero);
                            drRetainProfit["Period"] = Math.Round(decRetainProfitAmount, 2, MidpointRounding.AwayFromZero);
                            drRetainProfit["YTD"] = Math.Round(decRetainProfitAmount, 2, MidpointRounding.AwayFromZero);

                            drRetainProfit["AccType"] = dr["strCodeType"].ToString();
                            drRetainProfit["groupLevel"] = Convert.ToInt32(dr["intGroupLevel"]);
                            drRetainProfit["GroupCode"] = dr["strPGroupCode"].ToString();
                            drRetainProfit["GroupType"] = dr["strGroupType"].ToString();
                            dtGrossProfitLossDetails.Rows.Add(drRetainProfit);
                        }


                        if (Convert.ToInt32(dr["intGroupLevel"]) > 1)
                        {
                            decimal decAmount = 0;
                            // Unlike the profit-and-loss method, date mode here uses the From
                            // date's year, and period mode always passes 0.
                            int intLastYear;
                            if (cboSelectBy.SelectedIndex == 0)
                            {
                                intLastYear = (datFromDate.Text != "" ? Convert.ToDateTime(datFromDate.Text).Year : 0);
                            }
                            else
                            {
                                intLastYear = 0;
                            }
                            // Here polarity is changed for group type "L" rather than "E".
                            decAmount = Math.Round(getTranAmount(dr["strCode"].ToString(), (dr["strCodeType"].ToString() == "G"), (dr["strGroupType"].ToString().ToUpper() == "L"), false, intLastYear), 2, MidpointRounding.AwayFromZero);
                            // The retained-profit account's own balance also gets the earlier
                            // retained profit from getRetainProfitAmount. The year comes from the
                            // text after the last '/' of txtToPeriod in period mode, or is 0 in
                            // date mode.
                            if (GlobalVeriables.FormName == "rptBalanceSheet" && dr["strCode"].ToString() == retainProfitAcc)
                            {
                                decimal decLasYearRetainProfit = 0.00M;
                                decLasYearRetainProfit = Math.Round(nLReportQueries.getRetainProfitAmount(cboSelectBy.SelectedIndex == 1, (cboSelectBy.SelectedIndex == 1) ? Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.LastIndexOf("/") + 1)) : 0, (dr["strGroupType"].ToString().ToUpper() == "L"), analysisFilterCondition, Convert.ToInt32(cboScalingFactor.SelectedItem.ToString()), Convert.ToDateTime(dsNlSettings.Tables[0].Rows[0]["datYrStartDate"]).ToString("MM/dd/yyyy")), 2, MidpointRounding.AwayFromZero);
                                decAmount = decAmount + decLasYearRetainProfit;
                            }
                            else if (GlobalVeriables.FormName == "rptBalanceSheet")
                            {
                                // The account's group and parent group receive both figures: the
                                // retained amount the account row carries and the profit
                                // year-to-date the extra row carries. Their balance therefore
                                // becomes own amount + retained profit + profit year-to-date.
                                if (dr["strCode"].ToString() == strRetPFAccGroup || dr["strCode"].ToString() == RetPFAccParentGroup)
                                {
                                    decimal decLasYearRetainProfit = 0.00M;
                                    decLasYearRetainProfit = Math.Round(nLReportQueries.getRetainProfitAmount(cboSelectBy.SelectedIndex == 1, (cboSelectBy.SelectedIndex == 1) ? Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.LastIndexOf("/") + 1)) : 0, (dr["strGroupType"].ToString().ToUpper() == "L"), analysisFilterCondition, Convert.ToInt32(cboScalingFactor.SelectedItem.ToString()), Convert.ToDateTime(dsNlSettings.Tables[0].Rows[0]["datYrStartDate"]).ToString("MM/dd/yyyy")), 2, MidpointRounding.AwayFromZero);
                                    decAmount = decAmount + decLasYearRetainProfit;

                                    decimal decGroupYTD = 0.00M;
                                    decGroupYTD = Math.Round(nLReportQueries.getProfitYearToDate(cboSelectBy.SelectedIndex == 1, (cboSelectBy.SelectedIndex == 1) ? Convert.ToInt32(txtToPeriod.Text.Substring(0, 2)) : 0, (cboSelectBy.SelectedIndex == 1) ? Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.LastIndexOf("/") + 1)) : 0, (cboSelectBy.SelectedIndex == 0) ? Convert.ToDateTime(datToDate.Text).ToString("MM/dd/yyyy") : "", analysisFilterCondition, Convert.ToInt32(cboScalingFactor.SelectedItem.ToString()), Convert.ToDateTime(dsNlSettings.Tables[0].Rows[0]["datYrStartDate"]).ToString("MM/dd/yyyy")), 2, MidpointRounding.AwayFromZero);
                                    decAmount = decAmount + decGroupYTD;
                                }
                            }
                            // Only Period holds the computed balance. YTD is set to 0 for every
                            // row below level 1.
                            drDetails["Period"] = Math.Round(decAmount, 2, MidpointRounding.AwayFromZero);

                            decAmount = 0;
                            drDetails["YTD"] = Math.Round(decAmount, 2, MidpointRounding.AwayFromZero);
                        }
                        drDetails["AccType"] = dr["strCodeType"].ToString();
                        drDetails["groupLevel"] = Convert.ToInt32(dr["intGroupLevel"]);
                        drDetails["GroupCode"] = dr["strPGroupCode"].ToString();
                        drDetails["GroupType"] = dr["strGroupType"].ToString();

                        dtGrossProfitLossDetails.Rows.Add(drDetails);
                    }
                }
                dtGrossProfitLossDetails.AcceptChanges();
                // This is the same zero filter, checking only Period and YTD. The extra profit row
                // stays when its level is 1 or its amount is non-zero.
                if (chkWithZeroBalance.Checked == false)
                {
                    DataTable dtTemp = dtGrossProfitLossDetails.Clone();
                    foreach (DataRow drProfitAndLoss in dtGrossProfitLossDetails.Rows)
                    {
                        if (Convert.ToInt32(drProfitAndLoss["groupLevel"]) == 1 || (Convert.ToInt32(drProfitAndLoss["groupLevel"]) > 1 && Convert.ToDecimal(drProfitAndLoss["Period"]) != 0
                            || Convert.ToDecimal(drProfitAndLoss["YTD"]) != 0))
                        {
                            dtTemp.ImportRow(drProfitAndLoss);
                        }
                    }
                    dtTemp.AcceptChanges();
                    return dtTemp;
                }
                else
                {
                    return dtGrossProfitLossDetails;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
