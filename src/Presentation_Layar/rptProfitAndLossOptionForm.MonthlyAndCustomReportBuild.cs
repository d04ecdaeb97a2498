/*
 * Builds the data behind the profit-and-loss option form. fillMonthlyPnLDetails turns a flat list
 * of accounts and groups into a DataTable. It has one decimal column per accounting period
 * (monthly report, cboReportName index 1) or per analysis code (cost-centre report, index 2), plus
 * a YTD column, and it drops all-zero detail rows unless the matching zero-balance box is ticked.
 * Period boxes hold "PP/YYYY" text parsed by position, and every period loop rolls over to period
 * 1 of the next year once it passes intNoOfPeriods from dsNlSettings. The Leave and Validating
 * handlers check dates, periods and layout codes as focus moves. buildPnLCustomeReport loads a
 * saved layout into form-level datasets, runs the monthly or standard fill, then prunes zero ITEM
 * rows from dtCustomGridPnLRpt.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class rptProfitAndLossOptionForm : DevExpress.XtraEditors.XtraForm
    {
        #region Advance MonthlyPnL

        /// <summary>
        /// Returns one row per input row of dtAllAccList and passes the analysis-code list out for
        /// the caller when the cost-centre layout is used. It reads the form's period boxes, combos
        /// and checkboxes directly, and the analCode, fromAnalCode and toAnalCode fields it sets
        /// stay on the form after it returns.
        /// </summary>
        public DataTable fillMonthlyPnLDetails(DataTable dtAllAccList, out DataSet dsAnalCodeList)
        {

            try
            {
                ZalmeNia.BussinessLogic.NLReportQueries objNlRpt = new ZalmeNia.BussinessLogic.NLReportQueries();
                DataTable dtMonthlyPnL = new DataTable();
                // An out parameter must be assigned on every path, so it starts as null; it is
                // replaced only in the cost-centre branch when an analysis level was chosen.
                dsAnalCodeList = null;
                // Characters 0-1 are the period and everything after index 3 is the year, so
                // "03/Y" gives period 3 and year Y; text not in this shape throws and the catch
                // below rethrows it.
                int intFromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, 2));
                int intFromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(3));

                int intToPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, 2));
                int intToYear = Convert.ToInt32(txtToPeriod.Text.Substring(3));

                //Declare column headers
                int iCounter = 1;

                dtMonthlyPnL.Columns.Add("strAccCode", typeof(string));
                dtMonthlyPnL.Columns.Add("Description", typeof(string));
                // Monthly mode: add one decimal column per period from the From period to the To
                // period, named "PP/YYYY" so the fill and filter loops can rebuild the same names.
                if (cboReportName.SelectedIndex == 1)
                {
                    // Worked case with 12 periods, From 11/Y and To 02/Y+1: columns 11/Y, 12/Y,
                    // then 13 wraps to 01/Y+1, then 02/Y+1. The loop stops when the counter
                    // reaches 03 in year Y+1. A To period equal to the last period also stops,
                    // because the counter reaches 13 in the To year before any wrap.
                    do
                    {
                        if (intFromPeriod > Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]))
                        {
                            intFromYear = intFromYear + 1;
                            intFromPeriod = 1;
                        }
                        String strColumnName;
                        strColumnName = (intFromPeriod.ToString().PadLeft(2,'0') + "/" + intFromYear.ToString());
                        dtMonthlyPnL.Columns.Add(strColumnName, typeof(decimal));
                        intFromPeriod = intFromPeriod + 1;
                        iCounter = iCounter + 1;
                    } while (!(intFromPeriod == intToPeriod + 1 && intFromYear == intToYear));
                }
                else if (cboReportName.SelectedIndex == 2)
                {
                    // Cost-centre mode picks one analysis level. Level 2 is used if either of its
                    // boxes has text, otherwise level 3, otherwise level 1. Only the chosen
                    // level's range is applied.
                    if (txtFromAnal2.Text != "" || txtToAnal2.Text != "")
                    {
                        analCode = 2;
                        DataSet dsAnal2CodeList = objNlRpt.getAnalCodeList(analCode);

                        // An empty From or To box falls back to the first or last code returned by
                        // getAnalCodeList, so a one-sided range is still closed.
                        fromAnalCode = txtFromAnal2.Text == "" ? dsAnal2CodeList.Tables[0].Rows[0]["strAnalCode"].ToString() : txtFromAnal2.Text;
                        toAnalCode = txtToAnal2.Text == "" ? dsAnal2CodeList.Tables[0].Rows[dsAnal2CodeList.Tables[0].Rows.Count - 1]["strAnalCode"].ToString() : txtToAnal2.Text;
                    }
                    else if (txtFromAnal3.Text != "" || txtToAnal3.Text != "")
                    {
                        analCode = 3;
                        DataSet dsAnal3CodeList = objNlRpt.getAnalCodeList(analCode);

                        fromAnalCode = txtFromAnal3.Text == "" ? dsAnal3CodeList.Tables[0].Rows[0]["strAnalCode"].ToString() : txtFromAnal3.Text;
                        toAnalCode = txtToAnal3.Text == "" ? dsAnal3CodeList.Tables[0].Rows[dsAnal3CodeList.Tables[0].Rows.Count - 1]["strAnalCode"].ToString() : txtToAnal3.Text;
                    }
                    else
                    {
                        // Level 1 is always recorded as the analysis level here, but its range is
                        // only refreshed when the From box is enabled; otherwise fromAnalCode and
                        // toAnalCode keep whatever values the form fields already held.
                        analCode = 1;
                        if (txtFromAnal1.Enabled)
                        {
                            DataSet dsAnal1CodeList = objNlRpt.getAnalCodeList(analCode);
                            fromAnalCode = txtFromAnal1.Text == "" ? dsAnal1CodeList.Tables[0].Rows[0]["strAnalCode"].ToString() : txtFromAnal1.Text;
                            toAnalCode = txtToAnal1.Text == "" ? dsAnal1CodeList.Tables[0].Rows[dsAnal1CodeList.Tables[0].Rows.Count - 1]["strAnalCode"].ToString() : txtToAnal1.Text;
                        }
                    }

                    // analCode is a form field, so this test sees any value left from earlier runs
                    // as well as the one just set.
                    if (analCode != 0)
                    {
                        dsAnalCodeList = objNlRpt.getAnalysisList(analCode, fromAnalCode, toAnalCode);
                        foreach (DataRow dRow in dsAnalCodeList.Tables[0].Rows)
                        {
                            // Each returned analysisCode becomes a column name, and the fill and
                            // filter loops below index cells by the same string.
                            string  strColumnName=dRow["analysisCode"].ToString();
                            dtMonthlyPnL.Columns.Add(strColumnName, typeof(decimal));
                        }
                    }


                }
                // YTD and the four bookkeeping columns are always added after the period or
                // analysis columns, so the value columns sit between Description and YTD.
                dtMonthlyPnL.Columns.Add("YTD", typeof(decimal));

                dtMonthlyPnL.Columns.Add("groupLevel", typeof(int));
                dtMonthlyPnL.Columns.Add("AccType", typeof(string));
                dtMonthlyPnL.Columns.Add("GroupCode", typeof(string));
                dtMonthlyPnL.Columns.Add("GroupType", typeof(string));

                dtMonthlyPnL.AcceptChanges();

                foreach (DataRow dRow in dtAllAccList.Rows)
                {
                    DataRow dNewRow = dtMonthlyPnL.NewRow();

                    dNewRow["strAccCode"] = dRow["strCode"].ToString();

                    // Accounts (type "A") show "code - description"; groups (type "G") show only
                    // the description; any other type leaves Description empty.
                    if (dRow["strCodeType"].ToString() == "A")
                    {
                        dNewRow["Description"] = dRow["strCode"].ToString() + " - " + dRow["strDescription"].ToString();
                    }
                    else if (dRow["strCodeType"].ToString() == "G")
                    {
                        dNewRow["Description"] = dRow["strDescription"].ToString();
                    }

                    // Only rows deeper than level 1 get amounts; level 1 rows keep DBNull in every
                    // value column and serve as headings.
                    if (Convert.ToInt32(dRow["intGroupLevel"]) > 1)
                    {

                        // The period counters are reset from the text boxes for each row because
                        // the header loop above left them past the To period.
                        intFromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, 2));
                        intFromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(3));
                        decimal decCurBalance;
                        if (cboReportName.SelectedIndex == 1)
                        {
                            do
                            {
                                if (intFromPeriod > Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]))
                                {
                                    intFromYear = intFromYear + 1;
                                    intFromPeriod = 1;
                                }
                                string strColumnName;
                                strColumnName = (intFromPeriod.ToString().PadLeft(2, '0') + "/" + intFromYear.ToString());
                                decCurBalance = 0;


                                // The third argument is true for group rows and the fourth true
                                // when strGroupType is "E" (compared in upper case). The Boolean
                                // after those is false here but true for the YTD call. The result
                                // is rounded to 2 places with midpoints away from zero, so 2.345
                                // becomes 2.35 and -2.345 becomes -2.35.
                                decCurBalance = Math.Round(objNlRpt.getTranAmount(false, dRow["strCode"].ToString(), (dRow["strCodeType"].ToString() == "G" ? true : false),
                                    (dRow["strGroupType"].ToString().ToUpper() == "E" ? true : false),
                                    false, false, intFromPeriod, intFromYear, "", cboSelectBy.SelectedIndex == 1 ? true : false, "", "", periodFilterCondition, analysisFilterCondition, Convert.ToInt32(cboScalingFactor.SelectedItem.ToString()),cboReportName.SelectedIndex == 2),2, MidpointRounding.AwayFromZero);
                                
                                // The column name is rebuilt with the same padding and wrap rule
                                // as the header loop, so it always names an existing column.
                                dNewRow[strColumnName] = decCurBalance;
                                intFromPeriod = intFromPeriod + 1;
                            } while (!(intFromPeriod == intToPeriod + 1 && intFromYear == intToYear));
                        }
                        else if(dsAnalCodeList!=null && dsAnalCodeList.Tables[0].Rows.Count>0)
                        {
                            // One amount per analysis code, filling the columns added from
                            // dsAnalCodeList; rows are skipped entirely if that list is null or
                            // empty.
                            foreach (DataRow dRow1 in dsAnalCodeList.Tables[0].Rows)
                            {
                                string  strAnalType = "";
                                if (analCode == 1)
                                {
                                     // A per-code clause on the chosen level's column replaces
                                     // analysisFilterCondition for this call; single quotes in the
                                     // code are doubled so the value stays inside its quoted
                                     // literal.
                                     strAnalType = " and strAnal1code='" + dRow1["analysisCode"].ToString().Replace("'", "''") + "'";

                                }
                                else if (analCode == 2)
                                {
                                    strAnalType = " and strAnal2code='" + dRow1["analysisCode"].ToString().Replace("'", "''") + "'";

                                }
                                else if (analCode == 3)
                                {
                                    strAnalType = " and strAnal3code='" + dRow1["analysisCode"].ToString().Replace("'", "''") + "'";

                                }

                                decCurBalance = 0;


                                // Period and year are passed as 0 here, unlike the monthly call,
                                // and strAnalType narrows the amount to one analysis code.
                                decCurBalance = Math.Round(objNlRpt.getTranAmount(false, dRow["strCode"].ToString(), (dRow["strCodeType"].ToString() == "G" ? true : false),
                                    (dRow["strGroupType"].ToString().ToUpper() == "E" ? true : false),
                                    false, false, 0, 0, "", cboSelectBy.SelectedIndex == 1 ? true : false, "", "", periodFilterCondition, strAnalType, Convert.ToInt32(cboScalingFactor.SelectedItem.ToString()),cboReportName.SelectedIndex == 2),2, MidpointRounding.AwayFromZero);

                                dNewRow[dRow1["analysisCode"].ToString()] = decCurBalance;
                            }
                        }

                        decCurBalance = 0;


                        // The YTD amount is taken at the To period and year, with the Boolean
                        // after the group-type flag set to true and the form-wide
                        // analysisFilterCondition.
                        decCurBalance = Math.Round(objNlRpt.getTranAmount(false, dRow["strCode"].ToString(),
                            (dRow["strCodeType"].ToString() == "G" ? true : false),
                                    (dRow["strGroupType"].ToString().ToUpper() == "E" ? true : false),
                                    true, false, intToPeriod, intToYear, "", cboSelectBy.SelectedIndex == 1 ? true : false, "", "",
                                    periodFilterCondition, analysisFilterCondition, Convert.ToInt32(cboScalingFactor.SelectedItem.ToString()), cboReportName.SelectedIndex == 2), 2, MidpointRounding.AwayFromZero);

                        dNewRow["YTD"] = decCurBalance;

                    }
                    dNewRow["AccType"] = dRow["strCodeType"].ToString();
                    dNewRow["groupLevel"] = Convert.ToInt32(dRow["intGroupLevel"]);
                    dNewRow["GroupCode"] = dRow["strPGroupCode"].ToString();
                    dNewRow["GroupType"] = dRow["strGroupType"].ToString();
                    dtMonthlyPnL.Rows.Add(dNewRow);

                }
                // The row data is committed before any filtering; the unfiltered table is returned
                // as-is when the zero-balance option for the current mode is ticked.
                dtMonthlyPnL.AcceptChanges();

                // Monthly mode checks chkWithZeroBalance and cost-centre mode checks
                // chkCostCentreZeroBalance; either one ticked keeps all-zero rows.
                if ((cboReportName.SelectedIndex==1 && chkWithZeroBalance.Checked) || (cboReportName.SelectedIndex==2 && chkCostCentreZeroBalance.Checked))
                {
                    return dtMonthlyPnL;
                }

                if (cboReportName.SelectedIndex == 1)
                {
                    // Clone copies the columns but no rows, so the filtered table has the same
                    // schema and receives kept rows through ImportRow.
                    DataTable dtFilteredPnL = dtMonthlyPnL.Clone();
                    foreach (DataRow dRow in dtMonthlyPnL.Rows)
                    {
                        bool blnHaveValue = false;
                        intFromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, 2));
                        intFromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(3));
                        do
                        {
                            if (intFromPeriod > Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]))
                            {
                                intFromYear = intFromYear + 1;
                                intFromPeriod = 1;
                            }
                            string strColumnName;
                            strColumnName = (intFromPeriod.ToString().PadLeft(2, '0') + "/" + intFromYear.ToString());
                            // Level 1 rows hold DBNull, so only deeper rows are converted; a row
                            // counts as having value if any period cell or YTD is non-zero.
                            if (Convert.ToInt32(dRow["groupLevel"]) > 1)
                            {
                                if (Convert.ToDecimal(dRow[strColumnName]) != 0 || Convert.ToDecimal(dRow["YTD"]) != 0)
                                {
                                    blnHaveValue = true;

                                }
                            }


                            intFromPeriod = intFromPeriod + 1;
                        } while (!(intFromPeriod == intToPeriod + 1 && intFromYear == intToYear));

                        // Headings (level 1) are always kept; a detail row whose period cells and
                        // YTD are all zero is dropped. Example: 0, 0, 0 with YTD 0 is dropped,
                        // while 0, 12.50, 0 is kept.
                        if (Convert.ToInt32(dRow["groupLevel"]) == 1 || blnHaveValue == true)
                        {
                            dtFilteredPnL.ImportRow(dRow);
                        }


                    }
                    dtFilteredPnL.AcceptChanges();
                    return dtFilteredPnL;
                }
                else
                {
                    // Cost-centre filter: same keep rule as the monthly branch, but it tests the
                    // analysis-code columns instead of period columns.
                    DataTable dtFilteredPnL = dtMonthlyPnL.Clone();
                    foreach (DataRow dRow in dtMonthlyPnL.Rows)
                    {
                        bool blnHaveValue = false;

                        foreach (DataRow dRow1 in dsAnalCodeList.Tables[0].Rows)
                        {
                            
                            if (Convert.ToInt32(dRow["groupLevel"]) > 1)
                            {
                                // Each analysis column is read by the analysisCode string used
                                // when the column was added.
                                if (Convert.ToDecimal(dRow[dRow1["analysisCode"].ToString()]) != 0 || Convert.ToDecimal(dRow["YTD"]) != 0)
                                {
                                    blnHaveValue = true;

                                }
                            }
                        }


                        if (Convert.ToInt32(dRow["groupLevel"]) == 1 || blnHaveValue == true)
                        {
                            dtFilteredPnL.ImportRow(dRow);
                        }
                    }
                        dtFilteredPnL.AcceptChanges();
                        return dtFilteredPnL;
                }

            }
            catch (Exception ex)
            {
                // A bare throw passes the exception up with its original stack trace; the caller
                // receives any parse or data error from above.
                throw;
            }
        }

 
        #endregion

        /// <summary>
        /// When the From date loses focus, checks the range with ValidateDatePeriod and, on
        /// failure, warns and puts focus back with the text selected. The wait cursor is reset in
        /// finally, even on the early returns.
        /// </summary>
        private void datFromDate_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Leaving for the Cancel button skips validation, so the form can be closed with a
                // bad date.
                if (ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                // Moving straight into the To date editor also skips the check, leaving the range
                // to be checked when that editor is left.
                if (ActiveControl.Parent.Name == "datToDate")
                {
                    return;
                }

                // An empty From date is not validated.
                if (datFromDate.Text != "" && ValidateDatePeriod() != true)
                {
                    XtraMessageBox.Show("Invalid date range.", DataAccess.GlobalVeriables.CompanyName);
                    datFromDate.Focus();
                    datFromDate.SelectAll();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of the From-date handler for the To date, except that it never validates when
        /// GlobalVeriables.FormName is "rptBalanceSheet".
        /// </summary>
        private void datToDate_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (ActiveControl.Parent.Name == "datFromDate")
                {
                    return;
                }

                if (DataAccess.GlobalVeriables.FormName != "rptBalanceSheet" && datToDate.Text != "" && ValidateDatePeriod() != true)
                {
                    XtraMessageBox.Show("Invalid date range.", DataAccess.GlobalVeriables.CompanyName);
                    datToDate.Focus();
                    datToDate.SelectAll();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }



        //Validtaion
        private bool getRetainPnLAcc(out  string strRetPFAccGroup, out string strRetPFAccCode, out string RetPFAccParentGroup)
        {
            // Looks up the retained-profit account from dsNlSettings, its group and that group's
            // parent. It returns false after showing a message when the account code or its group
            // is empty.
            try
            {
                ZalmeNia.BussinessLogic.NLReportQueries objNlRpt = new ZalmeNia.BussinessLogic.NLReportQueries();
                // Both outputs are set to empty first because out parameters must be assigned
                // before the early false returns below.
                RetPFAccParentGroup = "";
                strRetPFAccGroup = "";
                strRetPFAccCode = dsNlSettings.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString();

                // An empty settings value means no retained earnings account is configured, so no
                // lookup is attempted.
                if (strRetPFAccCode == "")
                {
                    XtraMessageBox.Show("Retained earnings account not defined. Please check nominal options.", DataAccess.GlobalVeriables.CompanyName);
                    return false;
                }

                // An empty group back from the lookup is reported as the account having been
                // removed.
                strRetPFAccGroup = objNlRpt.getRetainProfitGroupAcc(dsNlSettings.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString());

                if (strRetPFAccGroup == "")
                {

                    XtraMessageBox.Show("Retained profit account ' " + dsNlSettings.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString() + "' deleted by some other user.", DataAccess.GlobalVeriables.CompanyName);
                    return false;
                }

                // The parent group is only fetched once both the code and the group are known.
                RetPFAccParentGroup = objNlRpt.getRetainProfitParentGroup(strRetPFAccGroup);

                return true;

            }
            catch (Exception ex)
            {

                throw;
            }
        }
        /// <summary>
        /// Checks only a full seven-character "PP/YYYY" entry: the number before '/' must lie
        /// between 1 and the period count from AddJournalEntry.getNoOfPeriods(). Shorter or longer
        /// text passes without a check.
        /// </summary>
        private void txtFromPeriod_Validating(object sender, CancelEventArgs e)
        {

            try
            {
                if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null && txtFromPeriod.Text.Length == 7)
                {

                    // Split('/')[0] takes the period part, so "13/Y" gives 13, which fails when
                    // the count is 12.
                    int intPeriod = System.Convert.ToInt32(txtFromPeriod.Text.Split('/')[0]);
                    AddJournalEntry objAddJEntry = new AddJournalEntry();
                    if (intPeriod > objAddJEntry.getNoOfPeriods() || intPeriod <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objAddJEntry.getNoOfPeriods().ToString(), DataAccess.GlobalVeriables.CompanyName);
                        txtToPeriod.Focus();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Same range check as the From-period handler, applied to the To-period box.
        /// </summary>
        private void txtToPeriod_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txtToPeriod.Text != "" && txtToPeriod.Text != null && txtToPeriod.Text.Length == 7)
                {

                    int intPeriod = System.Convert.ToInt32(txtToPeriod.Text.Split('/')[0]);
                    AddJournalEntry objAddJEntry = new AddJournalEntry();
                    if (intPeriod > objAddJEntry.getNoOfPeriods() || intPeriod <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objAddJEntry.getNoOfPeriods().ToString(), DataAccess.GlobalVeriables.CompanyName);
                        txtToPeriod.Focus();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Fetches the saved layout for layoutID and the code in txtName and copies its analysis
        /// ranges, titles and scale factor into the form. It returns false and leaves every field
        /// unchanged when no row comes back.
        /// </summary>
        private bool loadReportLayoutInfo(string layoutID)
        {
            try
            {
                ZalmeNia.BussinessLogic.ReportLayoutsQueries objRp = new ZalmeNia.BussinessLogic.ReportLayoutsQueries();
                DataSet dsLayoutInfo = objRp.getNLLayoutDetails(layoutID, txtName.Text);
                bool retVal = false;
                // Only the first returned row is used.
                if (dsLayoutInfo.Tables[0].Rows.Count > 0)
                {
                    retVal = true;

                    txtName.Text = dsLayoutInfo.Tables[0].Rows[0]["strLayoutCode"].ToString();
                    txtFromAnal1.Text = dsLayoutInfo.Tables[0].Rows[0]["strAnalCode1"].ToString();
                    txtFromAnal2.Text = dsLayoutInfo.Tables[0].Rows[0]["strAnalCode2"].ToString();
                    txtFromAnal3.Text = dsLayoutInfo.Tables[0].Rows[0]["strAnalCode3"].ToString();

                    txtToAnal1.Text = dsLayoutInfo.Tables[0].Rows[0]["strAnalToCode1"].ToString();
                    txtToAnal2.Text = dsLayoutInfo.Tables[0].Rows[0]["strAnalToCode2"].ToString();
                    txtToAnal3.Text = dsLayoutInfo.Tables[0].Rows[0]["strAnalToCode3"].ToString();

                    txtMainTitle.Text = dsLayoutInfo.Tables[0].Rows[0]["strMainTitle"].ToString();
                    // A blank stored secondary title falls back to "To Period".
                    txtSecondaryTitle.Text = dsLayoutInfo.Tables[0].Rows[0]["strSecondTitle"].ToString() == "" ? "To Period" : dsLayoutInfo.Tables[0].Rows[0]["strSecondTitle"].ToString();

                    // A stored scale factor of 0 is shown as "1"; any other stored value is shown
                    // as stored.
                    cboScalingFactor.SelectedText = Convert.ToInt32(dsLayoutInfo.Tables[0].Rows[0]["intScaleFactor"]) == 0 ? "1" : dsLayoutInfo.Tables[0].Rows[0]["intScaleFactor"].ToString();

                }
                return retVal;

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// When the layout code box loses focus, it requires a non-empty code and loads that
        /// layout. If the code matches nothing, it warns and reselects the text.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {
                // Moving to Cancel or to the name-list button skips the check, and this happens
                // before the wait cursor is set.
                if (ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnNameList")
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                if (txtName.Text == "")
                {
                    XtraMessageBox.Show("Please select layout code.", DataAccess.GlobalVeriables.CompanyName);
                    txtName.Focus();
                    return;
                }

                // loadReportLayoutInfo both validates the code and fills the form, so a valid code
                // immediately replaces the analysis ranges, titles and scale factor.
                if (!loadReportLayoutInfo(customeRptLayoutID))
                {
                    XtraMessageBox.Show("Enter valid layout code.", DataAccess.GlobalVeriables.CompanyName);
                    txtName.Focus();
                    txtName.SelectAll();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting name.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #region Custome Report_
        /// <summary>
        /// Returns true when the layout named in txtName has at least one row; only then does it
        /// load the rest of the layout, build the grid and prune it.
        /// </summary>
        private bool buildPnLCustomeReport()
        {

            try
            {
                bool blnCustRptDataAvlb = false;
                ZalmeNia.BussinessLogic.ReportLayoutsQueries objRp = new ZalmeNia.BussinessLogic.ReportLayoutsQueries();
                // The row details are kept on the form in dsLayoutRowDetails and are replaced even
                // when the layout turns out to be empty.
                dsLayoutRowDetails = objRp.getLayoutDetails(customeRptLayoutID, txtName.Text);

                if (dsLayoutRowDetails.Tables[0].Rows.Count > 0)
                {
                    blnCustRptDataAvlb = true;

                    // Level details, footnotes and line accounts are loaded into form fields
                    // before the fill call below.
                    dsLayoutLevelDetails = objRp.getLayoutLevelDetails(customeRptLayoutID, txtName.Text);

                    dsLayoutFootNote = objRp.getlayoutFootNotes(customeRptLayoutID, txtName.Text);
                    dsLayoutCurLineAcc = objRp.getlayoutAccounts(customeRptLayoutID, txtName.Text);

                    // Monthly report uses the monthly fill; every other report choice uses the
                    // standard fill. Both get empty strings for the first three arguments and the
                    // scaling factor converted to decimal.
                    if (cboReportName.SelectedIndex == 1)
                    {
                        fillPnLCustomMonthly("", "", "", Convert.ToDecimal(cboScalingFactor.SelectedItem));
                    }
                    else
                    {
                        fillPnLCustomStanderd("", "", "", Convert.ToDecimal(cboScalingFactor.SelectedItem));
                    }

                    // When zero balances are not wanted, rows of Type "ITEM" (any case) with no
                    // non-zero value column are deleted; other row types are never removed.
                    if (chkWithZeroBalance.Checked == false)
                    {
                        for (int intRCount = 0; intRCount < dtCustomGridPnLRpt.Rows.Count; intRCount++)
                        {
                            if (dtCustomGridPnLRpt.Rows[intRCount]["Type"].ToString() != "" && dtCustomGridPnLRpt.Rows[intRCount]["Type"].ToString().ToUpper() == "ITEM")
                            {
                                bool blnValueAvlb = false;
                                // Column names are probed as Col1 up to Col(N+1) for N columns;
                                // names that do not exist are skipped, so the loop tolerates gaps
                                // in the numbering.
                                for (int intGC = 0; intGC <= dtCustomGridPnLRpt.Columns.Count; intGC++)
                                {
                                    if (dtCustomGridPnLRpt.Columns.Contains("Col" + (intGC + 1).ToString()))
                                    {
                                        // The first non-zero ColX keeps the row. Example: Col1 =
                                        // 0, Col2 = 150 keeps it, while every ColX = 0 deletes it.
                                        if (Convert.ToDecimal(dtCustomGridPnLRpt.Rows[intRCount]["Col" + (intGC + 1).ToString()]) != 0)
                                        {
                                            blnValueAvlb = true;
                                            break;
                                        }
                                        blnValueAvlb = false;
                                    }
                                    else
                                    {
                                        blnValueAvlb = false;
                                    }

                                }


                                // The flag ends true only if the scan broke out on a non-zero
                                // value.
                                if (blnValueAvlb == false)
                                {
                                    dtCustomGridPnLRpt.Rows[intRCount].Delete();
                                }
                            }
                        }
                        // AcceptChanges commits the deletions so deleted rows no longer appear in
                        // the table.
                        dtCustomGridPnLRpt.AcceptChanges();
                    }
                    // The invalid-account list is shown only when the layout had rows and the
                    // checkbox is ticked.
                    if (chkPrintInvalidAccList.Checked)
                    {
                        showInvalidAccounts();
                    }



                }

                // False means the layout code returned no rows and the grid was not rebuilt.
                return blnCustRptDataAvlb;
            }
            catch (Exception ex)
            {
                
                throw;
            }
                 

        }
        #endregion
    }
}
