/*
 * Builds and opens the general ledger profit and loss or balance sheet report chosen on this form,
 * and handles the form's lookup and cancel buttons. On OK it rebuilds the temporary table
 * TemptblPeriodSummary from posted transactions and fills any empty period or date bounds. It then
 * opens either a standard grid report (rptgrdProfitAndLoss) or a custom layout report
 * (rptGrdNLCustomDesignReports), and drops the temporary table afterwards. State is shared through
 * form fields such as dsNlSettings and the filter conditions, and through
 * DataAccess.GlobalVeriables, whose FormName decides between balance sheet and profit and loss
 * behaviour. loadDatePeriod seeds the bounds, and txtFromPeriod_Leave normalises and checks a
 * typed start period before OK is pressed.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptProfitAndLossOptionForm : DevExpress.XtraEditors.XtraForm
    {
        #region Event Declearations

        /// <summary>
        /// Any exception thrown anywhere in the click ends in one generic message, and finally
        /// always restores the cursor. The early returns (invalid period range, or getRetainPnLAcc
        /// returning false) skip the closing drop, so TemptblPeriodSummary stays in the database
        /// until the opening drop of the next click removes it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Both report globals are reset to empty strings before a new report is built.
                DataAccess.GlobalVeriables.ChildReportName = "";
                DataAccess.GlobalVeriables.ReportPart = "";

                BussinessLogic.NLReportQueries NLRptQueris = new ZalmeNia.BussinessLogic.NLReportQueries();
                string strSQL = "";
                BussinessLogic.Utils util = new BussinessLogic.Utils();

                #region CreateTemptblPeriodSummary

                // The drop throws when no table is left from an earlier run; the empty catch
                // swallows it, and the four updates below still run in their own block.
                try
                {
                    strSQL = "drop table TemptblPeriodSummary ";
                    SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSQL);
                }
                catch (Exception)
                {
                }
                // These updates change the stored rows of tblNlTran, not a copy. Afterwards no row
                // holds NULL in the four analysis code columns, so the summary below groups empty
                // codes under '' rather than NULL. A failure in any update is swallowed, and the
                // remaining updates in the block are skipped.
                try
                {
                    strSQL = "update tblNlTran set strAnal1Code='' where strAnal1Code is null";
                    util.ExecuteQuery(strSQL);

                    strSQL = "update tblNlTran set strAnal2Code = '' where strAnal2Code is null";
                    util.ExecuteQuery(strSQL);

                    strSQL = "update tblNlTran set strAnal3Code='' where strAnal3Code is null";
                    util.ExecuteQuery(strSQL);

                    strSQL = "update tblNlTran set strAnalCode='' where strAnalCode is null";
                    util.ExecuteQuery(strSQL);

                }
                catch (Exception)
                {
                  
                }


                // SELECT INTO creates TemptblPeriodSummary, holding summed curCr and curDr for
                // each account, strAnalCode, strAnal1Code, year and period, taken from the journal
                // header and limited to rows with fIsDeleted = 0. It fails if the table still
                // exists, and unlike the drop it is not caught locally, so a failure here reaches
                // the outer catch and no report opens.
                strSQL = "SELECT sum(curCr)curCr,sum(curDr)curDr, strNlAccCode, strAnalCode, strAnal1Code,intTranPeriod as	intPeriod, intTranYear  as intYearNo INTO TemptblPeriodSummary from tblNlTran t inner join tblJournalDescHead h on t.curNlJrnlNo = h.curNlJrnlNo  where fIsDeleted = 0 group by t.strNlAccCode, t.strAnalCode, t.strAnal1Code, h.intTranYear, h.intTranPeriod";
                SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSQL);
                #endregion

                // SelectedIndex 1 means the range is chosen by period in txtFromPeriod and
                // txtToPeriod as "PP/YYYY". Any other index uses datFromDate and datToDate.
                if (cboSelectBy.SelectedIndex == 1)
                {
                    #region Get Default Period If Not Selected
                    // Only an empty box is filled; a box with text keeps it. For example, FromYear
                    // 2019, ToYear 2021 and intNoOfPeriods 4 give "01/2019" and "04/2021". The end
                    // period is always the settings period count padded to two digits.
                    if (txtFromPeriod.Text == "" || txtToPeriod.Text == "")
                    {
                        DataSet dsMinMaxYears = NLRptQueris.getMinMaxYears();

                        if (dsMinMaxYears.Tables[0].Rows.Count > 0)
                        {
                            if (txtFromPeriod.Text == "")
                            {
                                // A DBNull year turns into "" through ToString, so that case falls
                                // back to intCrntYear from the first row of dsNlSettings.
                                if (dsMinMaxYears.Tables[0].Rows[0]["FromYear"].ToString() != "" && dsMinMaxYears.Tables[0].Rows[0]["FromYear"].ToString() != null)
                                {
                                    txtFromPeriod.Text = "01/" + dsMinMaxYears.Tables[0].Rows[0]["FromYear"].ToString();
                                }
                                else
                                {
                                    txtFromPeriod.Text = "01/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString();
                                }
                            }


                            if (txtToPeriod.Text == "")
                            {
                                if (dsMinMaxYears.Tables[0].Rows[0]["ToYear"].ToString() != "" && dsMinMaxYears.Tables[0].Rows[0]["ToYear"].ToString() != null)
                                {
                                    txtToPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dsMinMaxYears.Tables[0].Rows[0]["ToYear"].ToString();
                                }
                                else
                                {
                                    txtToPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString();
                                }
                            }
                        }
                        else
                        {
                            // With no min/max row at all, both bounds span the whole current year
                            // from the settings, overwriting the box that was not empty.
                            txtFromPeriod.Text = "01/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString();
                            txtToPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString();
                        }
                    }
                    #endregion

                    #region validate Period
                    // The range is checked only when both period boxes are visible. On failure the
                    // report is not built. Focus stays put when the active control's parent is
                    // txtToPeriod and otherwise moves to txtFromPeriod.
                    if (txtFromPeriod.Visible == true && txtToPeriod.Visible == true && validatePeriod() == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", DataAccess.GlobalVeriables.CompanyName);
                        if (this.ActiveControl.Parent.Name == "txtToPeriod")
                        { return; }

                        txtFromPeriod.Focus();
                        return;
                    }
                    #endregion
                }
                else
                {
                    #region Get Default Date If Not Selected

                    // Date defaults come from the first and last transaction dates, or today when
                    // a date is missing or no row comes back. They are written with
                    // ToShortDateString, so they follow the current culture's short date format.
                    if (datFromDate.Text == "" || datToDate.Text == "")
                    {
                        DataSet dsMinMaxTrandate = NLRptQueris.getMinMaxTrandate();

                        if (dsMinMaxTrandate.Tables[0].Rows.Count > 0)
                        {
                            if (datFromDate.Text == "")
                            {
                                if (dsMinMaxTrandate.Tables[0].Rows[0]["FirstDate"].ToString() != "" && dsMinMaxTrandate.Tables[0].Rows[0]["FirstDate"].ToString() != null)
                                {
                                    datFromDate.Text = Convert.ToDateTime(dsMinMaxTrandate.Tables[0].Rows[0]["FirstDate"]).ToShortDateString();
                                }
                                else
                                {
                                    datFromDate.Text = System.DateTime.Now.ToShortDateString();
                                }
                            }

                            if (datToDate.Text == "")
                            {
                                if (dsMinMaxTrandate.Tables[0].Rows[0]["LastDate"].ToString() != "" && dsMinMaxTrandate.Tables[0].Rows[0]["LastDate"].ToString() != null)
                                {
                                    datToDate.Text = Convert.ToDateTime(dsMinMaxTrandate.Tables[0].Rows[0]["LastDate"]).ToShortDateString();
                                }
                                else
                                {
                                    datToDate.Text = System.DateTime.Now.ToShortDateString();
                                }
                            }
                        }
                        else
                        {
                            datFromDate.Text = System.DateTime.Now.ToShortDateString();
                            datToDate.Text = System.DateTime.Now.ToShortDateString();
                        }
                    }
                    #endregion
                }

                // Runs after the default period or dates have been written into the boxes and
                // before any report total or grid is built.
                setFilterCondition();
                #region Get days to close for BalanceSheet

                string strScrapYear = "";
                string strExcelDateFormat = "";
                string strRevalAcc = "";
                
                // Only the balance sheet needs getRetainPnLAcc. When it returns false the click
                // ends with no report. For profit and loss the three strings stay empty and are
                // passed on as "".
                if (DataAccess.GlobalVeriables.FormName == "rptBalanceSheet")
                {
                    if (!this.getRetainPnLAcc(out strScrapYear, out strExcelDateFormat, out strRevalAcc))
                    {
                        return;
                    }
                }

                #endregion

                // Report type 0 opens the standard grid report and 1 opens a custom layout report.
                // Any other index builds nothing but still drops the temporary table.
                if (cboReportType.SelectedIndex == 0)
                {
                    DataTable dtAccGroupLevel = new DataTable();

                    if (DataAccess.GlobalVeriables.FormName == "rptBalanceSheet")
                    {
                        dtAccGroupLevel = NLRptQueris.getNLAccountTree(true);
                    }
                    else
                    {
                        dtAccGroupLevel = NLRptQueris.getNLAccountTree(false);
                    }

                    rptgrdProfitAndLoss objProfitAndLoss = new rptgrdProfitAndLoss();
                    // The balance sheet always takes this standard branch whatever report name is
                    // chosen. For profit and loss, report name 0 is the standard report and 1 or 2
                    // are the monthly reports handled below.
                    if (cboReportName.SelectedIndex == 0 || DataAccess.GlobalVeriables.FormName == "rptBalanceSheet")
                    {
                        decimal decIPeriod = 0.00M;
                        decimal decIYTD = 0.00M;
                        decimal decEPeriod = 0.00M;
                        decimal decEYTD = 0.00M;

                        // Income and expenditure totals are computed only for profit and loss. For
                        // the balance sheet all four totals are passed as 0.
                        if(DataAccess.GlobalVeriables.FormName == "rptProfitAndLoss")
                        { 
                            // day receives a year and period receives the two-digit period. In
                            // period mode "06/2023" gives period 6 and day 2023. In date mode day
                            // is the year of datToDate and period stays 0.
                            int day = 0;
                            int period = 0;
                            if (cboSelectBy.SelectedIndex == 0)
                            {
                                day = this.datToDate.Text != "" ? Convert.ToDateTime(datToDate.Text).Year : 0;
                            }
                            else
                            {
                                period = Convert.ToInt32(txtToPeriod.Text.Substring(0, 2));
                                day = Convert.ToInt32(txtToPeriod.Text.Substring(3));
                            }
                           
                            // Only rows with intGroupLevel 2 contribute. Group type "I" feeds the
                            // income totals and "E" the expenditure totals, matched
                            // case-insensitively; every other type is ignored. Each addition is
                            // rounded to 2 places away from zero, so a running total of 10.004
                            // plus 0.001 becomes 10.01.
                            foreach (DataRow rw in dtAccGroupLevel.Rows)
                            {
                                if (Convert.ToInt32(rw["intGroupLevel"]) == 2)
                                {
                                    if (rw["strGroupType"].ToString().ToUpper() == "I")
                                    {
                                        #region getIncomeTotal

                                        // The period amount comes from this form's getTranAmount
                                        // and the year-to-date amount from
                                        // NLRptQueris.getTranAmount. In both calls the third
                                        // argument is false for income and true for expenditure.
                                        // Inside this block FormName is rptProfitAndLoss and
                                        // report name is 0, so the balance sheet flag and the
                                        // final cost centre flag passed here are both always
                                        // false. Dates go as invariant "MM/dd/yyyy" or "" when
                                        // blank, and the scaling factor is parsed as an int from
                                        // the selected item's text.
                                        decIPeriod = Math.Round(decIPeriod + getTranAmount(rw["strCode"].ToString(), (rw["strCodeType"].ToString() == "G" ? true : false), false, false, day), 2, MidpointRounding.AwayFromZero);
                                        decIYTD = Math.Round(decIYTD + NLRptQueris.getTranAmount((DataAccess.GlobalVeriables.FormName == "rptBalanceSheet" ? true : false), rw["strCode"].ToString(), (rw["strCodeType"].ToString() == "G" ? true : false), false, true, false, period, day, strExcelDateFormat, (cboSelectBy.SelectedIndex == 1), (datFromDate.Text != "") ? Convert.ToDateTime(datFromDate.Text).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : "", (datToDate.Text != "") ? Convert.ToDateTime(datToDate.Text).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : "", periodFilterCondition, analysisFilterCondition, Convert.ToInt32(cboScalingFactor.SelectedItem.ToString()), (cboReportName.SelectedIndex == 2) ? true : false), 2, MidpointRounding.AwayFromZero);

                                        #endregion
                                    }
                                    else if (rw["strGroupType"].ToString().ToUpper() == "E")
                                    {
                                        #region getExpenditureTotal

                                        decEPeriod = Math.Round(decEPeriod + getTranAmount(rw["strCode"].ToString(), (rw["strCodeType"].ToString() == "G" ? true : false), true, false, day), 2, MidpointRounding.AwayFromZero);
                                        decEYTD = Math.Round(decEYTD + NLRptQueris.getTranAmount((DataAccess.GlobalVeriables.FormName == "rptBalanceSheet" ? true : false), rw["strCode"].ToString(), (rw["strCodeType"].ToString() == "G" ? true : false), true, true, false, period, day, strExcelDateFormat, (cboSelectBy.SelectedIndex == 1), (datFromDate.Text != "") ? Convert.ToDateTime(datFromDate.Text).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : "", (datToDate.Text != "") ? Convert.ToDateTime(datToDate.Text).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : "", periodFilterCondition, analysisFilterCondition, Convert.ToInt32(cboScalingFactor.SelectedItem.ToString()), (cboReportName.SelectedIndex == 2) ? true : false), 2, MidpointRounding.AwayFromZero);

                                        #endregion
                                    }

                                }
                            }
                        }
                        if (DataAccess.GlobalVeriables.FormName == "rptBalanceSheet")
                            objProfitAndLoss.fIsBalanceSheet = true;
                        else
                            objProfitAndLoss.fIsBalanceSheet = false;

                        objProfitAndLoss.fIsMonthlyAnalysis = false;
                        objProfitAndLoss.fIsCostCentrePnL = false;

                        objProfitAndLoss.incomePeriodTotal = decIPeriod;
                        objProfitAndLoss.incomeYTDTotal = decIYTD;
                        objProfitAndLoss.expenditurePeriodTotal = decEPeriod;
                        objProfitAndLoss.expenditureYTDTotal = decEYTD;

                        objProfitAndLoss.fIsByPeriod = (cboSelectBy.SelectedIndex == 1);

                        // In date mode the report receives the date texts as its from and to
                        // period, and in period mode the period texts.
                        if (cboSelectBy.SelectedIndex == 0)
                        {
                            objProfitAndLoss.fromPeriod = datFromDate.Text;
                            objProfitAndLoss.toPeriod = datToDate.Text;
                        }
                        else if (cboSelectBy.SelectedIndex == 1)
                        {
                            objProfitAndLoss.fromPeriod = txtFromPeriod.Text;
                            objProfitAndLoss.toPeriod = txtToPeriod.Text;
                        }

                        objProfitAndLoss.fromAnal1 = txtFromAnal1.Text;
                        objProfitAndLoss.toAnal1 = txtToAnal1.Text;
                        objProfitAndLoss.fromAnal2 = txtFromAnal2.Text;
                        objProfitAndLoss.toAnal2 = txtToAnal2.Text;
                        objProfitAndLoss.fromAnal3 = txtFromAnal3.Text;
                        objProfitAndLoss.toAnal3 = txtToAnal3.Text;

                        // If FormName is neither rptBalanceSheet nor rptProfitAndLoss,
                        // dtProfitLossGridDetails is left unset and the dialog still opens.
                        if (DataAccess.GlobalVeriables.FormName == "rptBalanceSheet")
                        {
                            objProfitAndLoss.dtProfitLossGridDetails = fillStandardBalaceSheetDetails(dtAccGroupLevel, strExcelDateFormat, strScrapYear, strRevalAcc);
                        }
                        else if (DataAccess.GlobalVeriables.FormName == "rptProfitAndLoss")
                        {
                            objProfitAndLoss.dtProfitLossGridDetails = fillStandardPnLDetails(dtAccGroupLevel, decIPeriod, decIYTD, decEPeriod, decEYTD);
                        }

                        objProfitAndLoss.ShowDialog();
                    }
                    else if (cboReportName.SelectedIndex == 1 || cboReportName.SelectedIndex == 2)
                    {
                        // Monthly reports always take the period boxes as their range, even in
                        // date mode, and their four totals are 0. Report name 2 also marks the
                        // report as cost centre and, when fillMonthlyPnLDetails returns a data
                        // set, passes its first table as dtAnalysisList.
                        objProfitAndLoss.fIsBalanceSheet = false;
                        objProfitAndLoss.fIsMonthlyAnalysis = true;
                        if (cboReportName.SelectedIndex == 2)
                        {
                            objProfitAndLoss.fIsCostCentrePnL = true;
                        }
                        else
                        {
                            objProfitAndLoss.fIsCostCentrePnL = false;
                        }
                        objProfitAndLoss.incomePeriodTotal = 0;
                        objProfitAndLoss.incomeYTDTotal = 0;
                        objProfitAndLoss.expenditurePeriodTotal = 0;
                        objProfitAndLoss.expenditureYTDTotal = 0;

                        objProfitAndLoss.fIsByPeriod = (cboSelectBy.SelectedIndex == 1);

                        objProfitAndLoss.fromPeriod = txtFromPeriod.Text;
                        objProfitAndLoss.toPeriod = txtToPeriod.Text;

                        objProfitAndLoss.fromAnal1 = txtFromAnal1.Text;
                        objProfitAndLoss.toAnal1 = txtToAnal1.Text;
                        objProfitAndLoss.fromAnal2 = txtFromAnal2.Text;
                        objProfitAndLoss.toAnal2 = txtToAnal2.Text;
                        objProfitAndLoss.fromAnal3 = txtFromAnal3.Text;
                        objProfitAndLoss.toAnal3 = txtToAnal3.Text;

                        DataSet dsMontnlyRpt;

                        objProfitAndLoss.dtProfitLossGridDetails = fillMonthlyPnLDetails(dtAccGroupLevel, out dsMontnlyRpt);

                        if (cboReportName.SelectedIndex == 2 && dsMontnlyRpt != null)
                        {
                            objProfitAndLoss.dtAnalysisList = dsMontnlyRpt.Tables[0];
                        }
                        
                        objProfitAndLoss.ShowDialog();
                    }
                }
                else if (cboReportType.SelectedIndex == 1)
                {
                    // dsLayoutLevelDetails, dtCustomGridPnLRpt and strColFieldHeadArr are form
                    // fields read only after buildPnLCustomeReport returns true. When it returns
                    // false, only "No information available" is shown.
                    rptGrdNLCustomDesignReports obj = new ZalmeNia.Presentation_Layar.rptGrdNLCustomDesignReports();

                    bool buildPnL = buildPnLCustomeReport();

                    if (buildPnL == true)
                    {
                        obj.dtLevelDetails = dsLayoutLevelDetails.Tables[0];
                        obj.dtAccountDetailList = dtCustomGridPnLRpt;
                        obj.strColFieldHeadArr = strColFieldHeadArr;
                        obj.strAnalysisRanges = this.setRanges();
                        obj.strTitle = this.txtMainTitle.Text;

                        // Convert.ToBoolean of the index is true for any non-zero report name, so
                        // both 1 and 2 mark the report as monthly.
                        obj.isMonthlyAnalysis = Convert.ToBoolean(cboReportName.SelectedIndex);

                        // For report name 0 the secondary title shows one period after a tab: the
                        // end period for the balance sheet and the start period otherwise, as in
                        // "Period : 12/2023". Other report names show "From ... to ...".
                        if (cboReportName.SelectedIndex == 0)
                            obj.strSecTitleNPeriod = this.txtSecondaryTitle.Text + "\tPeriod : " + ((DataAccess.GlobalVeriables.FormName == "rptBalanceSheet") ? this.txtToPeriod.Text : this.txtFromPeriod.Text);
                        else
                            obj.strSecTitleNPeriod = this.txtSecondaryTitle.Text + "\tPeriod : From " + this.txtFromPeriod.Text + " to " + this.txtToPeriod.Text;

                        obj.IsShowGridLines = chkGridLines.Checked;                        
                        obj.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No information available", DataAccess.GlobalVeriables.CompanyName);
                    }
                }

                #region DropTempTable

                // Runs only when no early return happened; any drop error is ignored.
                try
                {
                    strSQL = "drop table TemptblPeriodSummary ";
                    SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, strSQL);
                }
                catch (Exception)
                {
                    
                }

                #endregion
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes the form and then disposes it; any failure ends in a generic message.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The static layout flag and id limit the modal search to custom layouts for BS, MN or PL,
        /// and are reset after it closes. The chosen code comes back through dorrevikAttachmentCode;
        /// both globals are cleared so the next search starts empty.
        /// </summary>
        private void btnNameList_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SearchProduct.isCustomReportLayout = true;
                SearchProduct objSearchProduct = new SearchProduct();
                // rptBalanceSheet maps to "BS" and rptNLACCManagement to "MN". Every other
                // FormName, including rptProfitAndLoss, maps to "PL".
                objSearchProduct.layoutID = (DataAccess.GlobalVeriables.FormName == "rptBalanceSheet") ? "BS" :
                    DataAccess.GlobalVeriables.FormName == "rptNLACCManagement" ? "MN" : "PL";
                objSearchProduct.ShowDialog();
                SearchProduct.isCustomReportLayout = false;
                objSearchProduct.layoutID = string.Empty;

                if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtName.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    txtName.Focus();
                }

                DataAccess.GlobalVeriables.searchItem = string.Empty;
                DataAccess.GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting name.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// setAnalysisCode gets the analysis level (1 to 3), the box to fill, and the next box in
        /// the chain From1, To1, From2, To2, From3, To3. The last handler passes null because no
        /// box follows txtToAnal3.
        /// </summary>
        private void btnFromAnal1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                setAnalysisCode(1, txtFromAnal1, txtToAnal1);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-1.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        private void btnToAnal1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(1, txtToAnal1, txtFromAnal2);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-1.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnFromAnal2_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(2, txtFromAnal2, txtToAnal2);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-2.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnToAnal2_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(2, txtToAnal2, txtFromAnal3);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-2.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnFromAnal3_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(3, txtFromAnal3, txtToAnal3);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-3.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnToAnal3_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(3, txtToAnal3, null);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-3.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// In period mode the bounds become the whole current settings year, for example "01/2023"
        /// and "12/2023" with 12 periods; if dsNlSettings has no rows the boxes are left unchanged.
        /// In date mode both dates become today. For the balance sheet the start boxes are cleared
        /// afterwards, so only the end bound keeps a default.
        /// </summary>
        void loadDatePeriod()
        {
            try
            {
                if (cboSelectBy.SelectedIndex == 1)
                {
                    if (dsNlSettings.Tables[0].Rows.Count > 0)
                    {
                        
                        txtFromPeriod.Text = "01/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                        txtToPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                    }
                }
                else if (cboSelectBy.SelectedIndex == 0)
                {
                    datFromDate.Text = System.DateTime.Now.ToShortDateString();
                    datToDate.Text = System.DateTime.Now.ToShortDateString();
                }

                if (DataAccess.GlobalVeriables.FormName == "rptBalanceSheet")
                {
                    txtFromPeriod.Text = "";
                    datFromDate.Text = "";
                }                
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        #endregion

        /// <summary>
        /// Leaving the box is not validated when focus moves to btnCancel, so the form can still be
        /// cancelled with a bad period. Empty text is accepted without checks. Errors such as text
        /// without "/" reach the catch and show a generic message.
        /// </summary>
        private void txtFromPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                if (txtFromPeriod.Text.Trim() != "")
                {
                    // Text that is not yet 7 characters ("PP/YYYY") is rebuilt with a two-digit
                    // period: "3/23" becomes "03/23", "3/5" becomes "03/05", and "3/" becomes
                    // "03/00".
                    if (txtFromPeriod.Text.Length != 7)
                    {
                        string[] split = txtFromPeriod.Text.Split('/');
                        int period = Convert.ToInt32(split[0]);
                        int year = (split[1].Length == 0) ? 0 : Convert.ToInt32(split[1]);

                        txtFromPeriod.Text = period.ToString().PadLeft(2, '0') + "/" + ((year.ToString().Length == 1) ? year.ToString().PadLeft(2, '0') : year.ToString());
                    }

                    // A two-digit year is expanded against the last two digits of the current year
                    // plus 12. If the current year ends in 24, the limit is 36: "03/40" becomes
                    // "03/1940" and "03/30" becomes "03/2030".
                    if (txtFromPeriod.Text != null && txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1).Length == 2)
                    {
                        int CuPostingYear = Convert.ToInt32(System.DateTime.Now.Year.ToString().Trim().Substring(2));                        
                        if (txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1)) > (CuPostingYear + 12))
                            txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) + "19" + txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1);
                        else
                            txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) + "20" + txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1);
                    }
                    else if (txtFromPeriod.Text.Length != 7)
                    {
                        // Reached when the year after the slash has neither 2 digits nor a full
                        // "PP/YYYY" length, for example "03/202" or "03/20231".
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period.", DataAccess.GlobalVeriables.CompanyName);
                        txtFromPeriod.Focus();
                        txtFromPeriod.SelectAll();
                        return;
                    }


                    // The period number must lie between 1 and getNoOfPeriods. With 12 periods,
                    // "13/2023" and "00/2023" are rejected and focus returns to the box.
                    if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null && txtFromPeriod.Text.Length == 7)
                    {
                        int postingPeriod = Convert.ToInt32(txtFromPeriod.Text.Split('/')[0]);
                        BussinessLogic.AddJournalEntry objAddJrnl = new ZalmeNia.BussinessLogic.AddJournalEntry();
                        if (postingPeriod > objAddJrnl.getNoOfPeriods() || postingPeriod <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + objAddJrnl.getNoOfPeriods().ToString(), DataAccess.GlobalVeriables.CompanyName);
                            txtFromPeriod.Focus();
                            return;
                        }

                    }

                    // Same range check and focus rule as in the OK handler, run here so an
                    // out-of-order range is reported as soon as the start period is left.
                    if (txtFromPeriod.Visible == true && txtToPeriod.Visible == true && validatePeriod() == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", DataAccess.GlobalVeriables.CompanyName);
                        if (this.ActiveControl.Parent.Name == "txtToPeriod")
                        { return; }
                        txtFromPeriod.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
