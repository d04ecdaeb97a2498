/*
 * Applies the New Company wizard's choices to a newly created company database and runs the
 * wizard's page-level interactions. addCompanyDetails, addChartOfAcc and addFinancialYrDetl each
 * open their own connection through Connection.getDbConn. Each runs all its statements in one
 * transaction, rolls back on any failure and rethrows to its caller. Page handlers switch which
 * tab is visible and which Back/Next/Finish buttons are enabled. Check boxes show Yes/No captions,
 * and some enable or clear their dependent fields. Country and currency codes and the copied
 * company's currency are checked against the system database through Connection.connXT, not the
 * new company's.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class NewCompanyWizard
    {
        /// <summary>
        /// Writes the wizard's company, integration, control, VAT and analysis settings into the
        /// single options rows that script.sql gives the new company database. Runs after
        /// createNewCompanyDB, when the "ConnectionString" entry already names that database.
        /// </summary>
        private void addCompanyDetails()
        {
            try
            {
                // Both names are kept in fields, and the ledger loop below reads them. Without
                // secondary analysis they are blank whatever the text boxes still hold.
                SLSecAnalName = chkReqSecAnal.Checked ? txtSecAnalNAmeSales.Text.Trim() : "";
                PLSecAnalName = chkReqSecAnal.Checked ? txtSecAnalNamePurchase.Text.Trim() : "";
                using (SqlConnection con = Connection.getDbConn())
                {
                    con.Open();
                    SqlTransaction myTrans = con.BeginTransaction("Rollback");
                    try
                    {
                        string sql = "update tblNLOptions set strCompName=@CompName,strCompShort=@CompShort," +
                                     "strAddress1=@Address1,strAddress2=@Address2,strAddress3=@Address3,strAddress4=@Address4," +
                                     "strPhone1=@Phone1,strPhone2=@Phone2,strFax=@Fax,strEMail=@Email,strVatRegNo=@VatRegNo," +
                                     "strCompanyRegNo=@CompanyRegNo,strHostCurCode=@HostCurCode,fIsReqMultiCur=@ReqMultiCur," +
                                     "fIsReqNlAnal=@ReqNlAnal,strNlAnalDesc1=@AnalDesc1,strNlAnalDesc2=@AnalDesc2,strNlAnalDesc3=@AnalDesc3," +
                                     "intNlAnalCode1Size=@AnalSize1,intNlAnalCode2Size=@AnalSize2,intNlAnalCode3Size=@AnalSize3," +
                                     "fIsAllowPostPrevYear=@PrevYear,fIsAllowPostFutureYear=@FutureYear," +
                                     "fIsAllowPostPrevPeriod=@PrevPeriod,fIsAllowPostFuturePeriod=@FuturePeriod," +
                                     "strUserId=@UserId,datModifiedOn=@ModifiedOn";
                        // With no where clause, this update sets every row of tblNLOptions. Check
                        // boxes pass as booleans, and the spin edits' values are converted to int
                        // for the code size columns.
                        SqlHelper.ExecuteNonQuery(myTrans, CommandType.Text, sql,
                                     new SqlParameter("@CompName", txtCompanyName.Text.Trim()),
                                     new SqlParameter("@CompShort", txtShrtNAme.Text.Trim()),
                                     new SqlParameter("@Address1", txtAdrs1.Text.Trim()),
                                     new SqlParameter("@Address2", txtAdrs2.Text.Trim()),
                                     new SqlParameter("@Address3", txtAdrs3.Text.Trim()),
                                     new SqlParameter("@Address4", txtAdrs4.Text.Trim()),
                                     new SqlParameter("@Phone1", txtTel1.Text.Trim()),
                                     new SqlParameter("@Phone2", txtTel2.Text.Trim()),
                                     new SqlParameter("@Fax", txtFax.Text.Trim()),
                                     new SqlParameter("@Email", txtEmail.Text.Trim()),
                                     new SqlParameter("@VatRegNo", txtVATRegNo.Text.Trim()),
                                     new SqlParameter("@CompanyRegNo", txtCompRegnNO.Text.Trim()),
                                     new SqlParameter("@HostCurCode", txtHostCur.Text.Trim()),
                                     new SqlParameter("@ReqMultiCur", chkMultiCur.Checked),
                                     new SqlParameter("@ReqNlAnal", chkReqAnal.Checked),
                                     new SqlParameter("@AnalDesc1", txtPrimaryAnal.Text.Trim()),
                                     new SqlParameter("@AnalDesc2", txtSecAnal.Text.Trim()),
                                     new SqlParameter("@AnalDesc3", txtTerAnal.Text.Trim()),
                                     new SqlParameter("@AnalSize1", Convert.ToInt32(spinEditPrimary.Value)),
                                     new SqlParameter("@AnalSize2", Convert.ToInt32(spinEditSec.Value)),
                                     new SqlParameter("@AnalSize3", Convert.ToInt32(spinEditTer.Value)),
                                     new SqlParameter("@PrevYear", chkPrevYr.Checked),
                                     new SqlParameter("@FutureYear", chkFutureYr.Checked),
                                     new SqlParameter("@PrevPeriod", chkPrevPr.Checked),
                                     new SqlParameter("@FuturePeriod", chkFuturePr.Checked),
                                     new SqlParameter("@UserId", GlobalVeriables.UserID ?? ""),
                                     new SqlParameter("@ModifiedOn", DateTime.Now));

                        // The sales and purchase ledgers keep their own copy of the company details
                        // for statements and remittances, and their own integration and analysis
                        // switches.
                        string[] ledgers = new string[] { "tblSLOptions", "tblPLOptions" };
                        // The table name comes only from this fixed array, so each pass runs the
                        // same statement against one ledger's options.
                        foreach (string ledger in ledgers)
                        {
                            // isSales picks the ledger-specific values: the integration check box
                            // (chkIntSale or chkIntPurchase) and the analysis name (SLSecAnalName
                            // or PLSecAnalName). Every other value is the same for both ledgers.
                            bool isSales = ledger == "tblSLOptions";
                            sql = "update " + ledger + " set strStatCompName=@CompName," +
                                  "strStatAddress1=@Address1,strStatAddress2=@Address2,strStatAddress3=@Address3,strStatAddress4=@Address4," +
                                  "strStatPhone1=@Phone1,strStatPhone2=@Phone2,strStatFax=@Fax,strStatEMail=@Email," +
                                  "strStatCompRegNo=@CompanyRegNo,strVatRegNo=@VatRegNo,strCountryCode=@CountryCode," +
                                  "fIsUseECVat=@UseECVat,fIsLinkedWithNL=@LinkedWithNL,fIsBypassAnal=@BypassAnal," +
                                  "fIsReqSecAnal=@ReqSecAnal,strLocalAnalName=@LocalAnalName," +
                                  "fIsAllowPrevPost=@PrevPost,fIsAllowFuturePost=@FuturePost," +
                                  "strUserID=@UserId,datModifiedOn=@ModifiedOn";
                            // The ledgers' prior and future posting flags take the period check
                            // boxes (chkPrevPr, chkFuturePr), not the year ones.
                            SqlHelper.ExecuteNonQuery(myTrans, CommandType.Text, sql,
                                  new SqlParameter("@CompName", txtCompanyName.Text.Trim()),
                                  new SqlParameter("@Address1", txtAdrs1.Text.Trim()),
                                  new SqlParameter("@Address2", txtAdrs2.Text.Trim()),
                                  new SqlParameter("@Address3", txtAdrs3.Text.Trim()),
                                  new SqlParameter("@Address4", txtAdrs4.Text.Trim()),
                                  new SqlParameter("@Phone1", txtTel1.Text.Trim()),
                                  new SqlParameter("@Phone2", txtTel2.Text.Trim()),
                                  new SqlParameter("@Fax", txtFax.Text.Trim()),
                                  new SqlParameter("@Email", txtEmail.Text.Trim()),
                                  new SqlParameter("@CompanyRegNo", txtCompRegnNO.Text.Trim()),
                                  new SqlParameter("@VatRegNo", txtVATRegNo.Text.Trim()),
                                  new SqlParameter("@CountryCode", txtCntryCode.Text.Trim()),
                                  new SqlParameter("@UseECVat", chkReqVAT.Checked),
                                  new SqlParameter("@LinkedWithNL", isSales ? chkIntSale.Checked : chkIntPurchase.Checked),
                                  new SqlParameter("@BypassAnal", chkBypassAnal.Checked),
                                  new SqlParameter("@ReqSecAnal", chkReqSecAnal.Checked),
                                  new SqlParameter("@LocalAnalName", isSales ? SLSecAnalName : PLSecAnalName),
                                  new SqlParameter("@PrevPost", chkPrevPr.Checked),
                                  new SqlParameter("@FuturePost", chkFuturePr.Checked),
                                  new SqlParameter("@UserId", GlobalVeriables.UserID ?? ""),
                                  new SqlParameter("@ModifiedOn", DateTime.Now));
                        }

                        sql = "update tblStockOptions set fIsLinkedWithNL=@LinkedWithNL,fIsLinkedWithSL=@LinkedWithSL," +
                              "fIsLinkedWithPL=@LinkedWithPL,fUseMultiWh=@UseMultiWh,fPeriodOverride=@PeriodOverride," +
                              "strUserID=@UserId,datModifiedOn=@ModifiedOn";
                        // The three integration flags come from the chkDorrevik boxes for the
                        // nominal, sales and purchase ledgers.
                        SqlHelper.ExecuteNonQuery(myTrans, CommandType.Text, sql,
                              new SqlParameter("@LinkedWithNL", chkDorrevikNL.Checked),
                              new SqlParameter("@LinkedWithSL", chkDorrevikSL.Checked),
                              new SqlParameter("@LinkedWithPL", ChkDorrevikPL.Checked),
                              new SqlParameter("@UseMultiWh", chkMultiWarehs.Checked),
                              new SqlParameter("@PeriodOverride", chkOverrideTran.Checked),
                              new SqlParameter("@UserId", GlobalVeriables.UserID ?? ""),
                              new SqlParameter("@ModifiedOn", DateTime.Now));
                        // The commit comes only after the nominal, both ledger and stock updates
                        // have all succeeded. A failure in any of them rolls back the whole set
                        // and rethrows to the caller.
                        myTrans.Commit();
                    }
                    catch (Exception)
                    {
                        myTrans.Rollback();
                        throw;
                    }
                    con.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The new database comes with the standard business chart (script.sql). "Blank" removes
        /// its accounts and control accounts and keeps the group structure; either way the
        /// remaining accounts are kept in the host currency chosen on the Currency page.
        /// </summary>
        private void addChartOfAcc()
        {
            try
            {
                using (SqlConnection con = Connection.getDbConn())
                {
                    con.Open();
                    SqlTransaction myTrans = con.BeginTransaction("Rollback");
                    try
                    {
                        // The match is on the exact trimmed text "Blank"; any other choice keeps
                        // the script's accounts.
                        if (cmbStdCharts.Text.Trim() == "Blank")
                        {
                            // Both deletes share one transaction, so either both tables are
                            // emptied or neither is. The groups are left untouched.
                            SqlHelper.ExecuteNonQuery(myTrans, CommandType.Text, "delete from tblControlAccounts");
                            SqlHelper.ExecuteNonQuery(myTrans, CommandType.Text, "delete from tblAccountMaster");
                        }
                        else
                        {
                            // With no where clause, every account in the standard chart gets the
                            // host currency typed on the Currency page.
                            SqlHelper.ExecuteNonQuery(myTrans, CommandType.Text,
                                "update tblAccountMaster set strCurCode=@CurCode,strUserId=@UserId,datModifiedOn=@ModifiedOn",
                                new SqlParameter("@CurCode", txtHostCur.Text.Trim()),
                                new SqlParameter("@UserId", GlobalVeriables.UserID ?? ""),
                                new SqlParameter("@ModifiedOn", DateTime.Now));
                        }
                        myTrans.Commit();
                    }
                    catch (Exception)
                    {
                        myTrans.Rollback();
                        throw;
                    }
                    con.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces the period mapping of the new database with the wizard's periods (the mapping
        /// grid when automatic mapping is on, otherwise the number of monthly periods from the
        /// manual year start) and the same months of the following year, and sets the current
        /// year, period and dates of every ledger's options.
        /// </summary>
        private void addFinancialYrDetl()
        {
            try
            {
                List<DateTime[]> periodDates = new List<DateTime[]>();
                List<int[]> periodNos = new List<int[]>();
                DateTime yrStart;
                DateTime yrEnd;
                DateTime asAtDate;
                // Automatic mapping is used only when the grid is actually bound to a DataView.
                // Otherwise the manual branch runs even with the box checked.
                if (chkAutoMap.Checked && grdPeriodMapping.DataSource is DataView)
                {
                    DataView dvPeriods = (DataView)grdPeriodMapping.DataSource;
                    foreach (DataRowView row in dvPeriods)
                    {
                        // Dates must be exactly dd/MM/yyyy; anything else throws FormatException,
                        // which reaches the caller.
                        DateTime fromDt = DateTime.ParseExact(row["From Date"].ToString().Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        DateTime toDt = DateTime.ParseExact(row["To Date"].ToString().Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        // "Period" reads "NN/YYYY", as mapPeriods writes it.
                        string[] prd = row["Period"].ToString().Split(new char[] { '/' });
                        periodDates.Add(new DateTime[] { fromDt, toDt });
                        // For example, "03/2024" gives period 3 of year 2024.
                        periodNos.Add(new int[] { Convert.ToInt32(prd[0]), Convert.ToInt32(prd[1]) });
                    }
                    yrStart = dateEditStrt.DateTime.Date;
                    yrEnd = dateEditEnd.DateTime.Date;
                    // In automatic mode the as-at date is always the year start.
                    asAtDate = yrStart;
                }
                else
                {
                    // An empty period count means 12. Non-numeric text throws.
                    int noOfPeriods = txtNoOfPeriods.Text.Trim() == "" ? 12 : Convert.ToInt32(txtNoOfPeriods.Text.Trim());
                    yrStart = (dateEditYrStrtDt.Text != "" ? dateEditYrStrtDt.DateTime : dateEditStrt.DateTime).Date;
                    // Without a typed end date, the year ends the day before the start's
                    // anniversary: a start of 1 Apr 2024 gives 31 Mar 2025.
                    yrEnd = (dateEditYrEndDt.Text != "" ? dateEditYrEndDt.DateTime : yrStart.AddYears(1).AddDays(-1)).Date;
                    asAtDate = dateEditAtDt.Text != "" ? dateEditAtDt.DateTime.Date : yrStart;
                    int year = yrStart.Year;
                    if (txtCurPeriod.Text.Trim() != "" && txtCurPeriod.Text.Contains("/"))
                    {
                        // A current period typed as "NN/YYYY" sets the year for every generated
                        // period; for example, "04/2025" numbers them all in 2025.
                        year = Convert.ToInt32(txtCurPeriod.Text.Split(new char[] { '/' })[1]);
                    }
                    for (int i = 1; i <= noOfPeriods; i++)
                    {
                        DateTime fromDt = yrStart.AddMonths(i - 1);
                        // Each period runs from the start plus i−1 months to the day before the
                        // start plus i months. From 1 Apr 2024, period 1 is 1–30 Apr and period 2
                        // is 1–31 May.
                        DateTime toDt = yrStart.AddMonths(i).AddDays(-1);
                        periodDates.Add(new DateTime[] { fromDt, toDt });
                        periodNos.Add(new int[] { i, year });
                    }
                }

                // The current period follows the same precedence as addCompanyDetlToXT.
                int iPrd;
                int iYr;
                // The typed current period counts only in manual mode. Otherwise the period is 1
                // of the chosen year, or of the current calendar year when no year is chosen.
                if (!chkAutoMap.Checked && txtCurPeriod.Text.Trim() != "" && txtCurPeriod.Text.Contains("/"))
                {
                    string[] arrayPeriods = txtCurPeriod.Text.Split(new char[] { '/' });
                    iPrd = Convert.ToInt32(arrayPeriods[0]);
                    iYr = Convert.ToInt32(arrayPeriods[1]);
                }
                else if (cmbPeriodYr.Text != "")
                {
                    iPrd = 1;
                    iYr = Convert.ToInt32(cmbPeriodYr.Text);
                }
                else
                {
                    iPrd = 1;
                    iYr = DateTime.Now.Year;
                }

                using (SqlConnection con = Connection.getDbConn())
                {
                    con.Open();
                    SqlTransaction myTrans = con.BeginTransaction("Rollback");
                    try
                    {
                        // With no periods built, for instance an empty mapping grid, the existing
                        // tblMapPeriod rows stay as they are.
                        if (periodDates.Count > 0)
                        {
                            // The old mapping is deleted and rewritten inside one transaction, so
                            // a failure leaves the previous mapping in place.
                            SqlHelper.ExecuteNonQuery(myTrans, CommandType.Text, "delete from tblMapPeriod");
                            for (int i = 0; i < periodDates.Count; i++)
                            {
                                objMainProp.SavePeriodMappingData(myTrans, periodDates[i][0], periodDates[i][1], periodNos[i][0], periodNos[i][1]);
                            }
                            // The same months of the following year, so postings into the next
                            // year find their period too.
                            for (int i = 0; i < periodDates.Count; i++)
                            {
                                DateTime fromDt = periodDates[i][0].AddYears(1);
                                // Moving the day after the end forward a year and stepping back
                                // one day keeps month ends on month ends. 28 Feb 2023 becomes 1
                                // Mar 2023, then 1 Mar 2024, then 29 Feb 2024.
                                DateTime toDt = periodDates[i][1].AddDays(1).AddYears(1).AddDays(-1);
                                objMainProp.SavePeriodMappingData(myTrans, fromDt, toDt, periodNos[i][0], periodNos[i][1] + 1);
                            }
                        }

                        SqlHelper.ExecuteNonQuery(myTrans, CommandType.Text,
                            "update tblNLOptions set datYrStartDate=@YrStart,datYrEndDate=@YrEnd,intNoOfPeriods=@NoOfPeriods," +
                            "intCrntYear=@Year,intCrntPeriod=@Period,datAsAtDate=@AsAtDate",
                            new SqlParameter("@YrStart", yrStart),
                            new SqlParameter("@YrEnd", yrEnd),
                            new SqlParameter("@NoOfPeriods", periodDates.Count > 0 ? periodDates.Count : 12),
                            new SqlParameter("@Year", iYr),
                            new SqlParameter("@Period", iPrd),
                            new SqlParameter("@AsAtDate", asAtDate));
                        // The ledgers hold the same year, period and as-at date, plus the year end
                        // as their end date.
                        foreach (string ledger in new string[] { "tblSLOptions", "tblPLOptions" })
                        {
                            SqlHelper.ExecuteNonQuery(myTrans, CommandType.Text,
                                "update " + ledger + " set sngNLYearNo=@Year,sngCrntPeriod=@Period,datAsAtDate=@AsAtDate,datEndDate=@YrEnd",
                                new SqlParameter("@Year", iYr),
                                new SqlParameter("@Period", iPrd),
                                new SqlParameter("@AsAtDate", asAtDate),
                                new SqlParameter("@YrEnd", yrEnd));
                        }
                        SqlHelper.ExecuteNonQuery(myTrans, CommandType.Text,
                            "update tblStockOptions set intCrntYear=@Year,intCrntPeriod=@Period,datAsOfDate=@AsAtDate",
                            new SqlParameter("@Year", iYr),
                            new SqlParameter("@Period", iPrd),
                            new SqlParameter("@AsAtDate", asAtDate));
                        // Sales order and purchase order options get the same current year, period
                        // and as-at date as the ledgers.
                        foreach (string module in new string[] { "tblSOPOptions", "tblPOPOptions" })
                        {
                            SqlHelper.ExecuteNonQuery(myTrans, CommandType.Text,
                                "update " + module + " set intCrntYear=@Year,intCrntPeriod=@Period,datAsAtdate=@AsAtDate",
                                new SqlParameter("@Year", iYr),
                                new SqlParameter("@Period", iPrd),
                                new SqlParameter("@AsAtDate", asAtDate));
                        }
                        myTrans.Commit();
                    }
                    catch (Exception)
                    {
                        myTrans.Rollback();
                        throw;
                    }
                    con.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The "Transaction List" step: what to copy from the company chosen on the Chart of
        /// Accounts page (customers, suppliers, ledger setups).
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Every other wizard page is hidden, so only the Transaction List page can be
                // shown.
                xtraTabPageWelcome.PageVisible = false;
                xtraTabPageCompany.PageVisible = false;
                xtraTabPageChartOfAcc.PageVisible = false;
                xtraTabPageCurrency.PageVisible = false;
                xtraTabPageFinancialYr.PageVisible = false;
                xtraTabPageIntegration.PageVisible = false;
                xtraTabPageControlSetting.PageVisible = false;
                xtraTabPageVAT.PageVisible = false;
                xtraTabPageAnalysis.PageVisible = false;
                xtraTabPage1.PageVisible = true;
                xtraTabControl2.SelectedTabPage = xtraTabPage1;
                this.btnTransactionList.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                btnBack.Enabled = true;
                // Finish stays off on this step, while Back and Next remain available.
                btnFinish.Enabled = false;
                btnNext.Enabled = true;
                btnCancel.Enabled = true;
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occured while adding company", "New Company");
            }
        }

        /// <summary>
        /// Shows the current state of a Yes/No check box in its caption, as chkMultiCur does.
        /// </summary>
        private void setYesNoCaption(CheckEdit chk)
        {
            // The caption is rewritten on each change, so it always matches the box's state.
            chk.Text = chk.Checked ? "Yes" : "No";
        }

        private void chkReqAnal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                setYesNoCaption(chkReqAnal);
                // The analysis names and sizes are only asked for when analysis is required.
                txtPrimaryAnal.Enabled = chkReqAnal.Checked;
                txtSecAnal.Enabled = chkReqAnal.Checked;
                txtTerAnal.Enabled = chkReqAnal.Checked;
                spinEditPrimary.Enabled = chkReqAnal.Checked;
                spinEditSec.Enabled = chkReqAnal.Checked;
                spinEditTer.Enabled = chkReqAnal.Checked;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkBypassAnal_CheckedChanged(object sender, EventArgs e)
        {
            setYesNoCaption(chkBypassAnal);
        }

        private void chkReqSecAnal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                setYesNoCaption(chkReqSecAnal);
                txtSecAnalNAmeSales.Enabled = chkReqSecAnal.Checked;
                txtSecAnalNamePurchase.Enabled = chkReqSecAnal.Checked;
                // Unchecking clears both names, so no stale name is shown again if the box is
                // ticked later.
                if (!chkReqSecAnal.Checked)
                {
                    txtSecAnalNAmeSales.Text = "";
                    txtSecAnalNamePurchase.Text = "";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkReqVAT_CheckedChanged(object sender, EventArgs e)
        {
            setYesNoCaption(chkReqVAT);
        }

        private void chkPrevYr_CheckedChanged(object sender, EventArgs e)
        {
            setYesNoCaption(chkPrevYr);
        }

        private void chkFutureYr_CheckedChanged(object sender, EventArgs e)
        {
            setYesNoCaption(chkFutureYr);
        }

        private void chkPrevPr_CheckedChanged(object sender, EventArgs e)
        {
            setYesNoCaption(chkPrevPr);
        }

        private void chkFuturePr_CheckedChanged(object sender, EventArgs e)
        {
            setYesNoCaption(chkFuturePr);
        }

        private void chkMultiWarehs_CheckedChanged(object sender, EventArgs e)
        {
            setYesNoCaption(chkMultiWarehs);
        }

        private void chkOverrideTran_CheckedChanged(object sender, EventArgs e)
        {
            setYesNoCaption(chkOverrideTran);
        }

        private void chkIntSale_CheckedChanged(object sender, EventArgs e)
        {
            setYesNoCaption(chkIntSale);
        }

        private void chkIntPurchase_CheckedChanged(object sender, EventArgs e)
        {
            setYesNoCaption(chkIntPurchase);
        }

        private void chkDorrevikNL_CheckedChanged(object sender, EventArgs e)
        {
            setYesNoCaption(chkDorrevikNL);
        }

        private void chkDorrevikSL_CheckedChanged(object sender, EventArgs e)
        {
            setYesNoCaption(chkDorrevikSL);
        }

        private void ChkDorrevikPL_CheckedChanged(object sender, EventArgs e)
        {
            setYesNoCaption(ChkDorrevikPL);
        }

        /// <summary>
        /// The country code must be one of the system's countries (the list btnSrchCntryCode
        /// shows); an empty code is allowed.
        /// </summary>
        private void txtCntryCode_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txtCntryCode.Text.Trim() == "")
                {
                    return;
                }
                // The lookup goes to the system database (connXT), not the new company's.
                object found = SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text,
                    "select strCountryCode from tblCountryMaster where strCountryCode=@Code",
                    new SqlParameter("@Code", txtCntryCode.Text.Trim()));
                // A null result means no matching row; DBNull means the row exists but its code
                // column is null. Both count as invalid.
                if (found == null || found == DBNull.Value)
                {
                    XtraMessageBox.Show("Invalid country code.", "New Company");
                    txtCntryCode.SelectAll();
                    // Cancelling keeps focus in the field until a valid or empty code is entered.
                    // If the lookup throws, the message shows but focus may still leave.
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating country code.", "New Company");
            }
        }

        /// <summary>
        /// The host currency must be one of the system's currencies (the list btnSrchCur shows).
        /// </summary>
        private void txtHostCur_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txtHostCur.Text.Trim() == "")
                {
                    return;
                }
                object found = SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text,
                    "select strCurCode from tblCurrencyMaster where strCurCode=@CurCode",
                    new SqlParameter("@CurCode", txtHostCur.Text.Trim()));
                if (found == null || found == DBNull.Value)
                {
                    XtraMessageBox.Show("Invalid currency code.", "New Company");
                    txtHostCur.SelectAll();
                    // As with the country code, a failed lookup only shows a message and does not
                    // cancel.
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating currency code.", "New Company");
            }
        }

        private void txtEmail_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex reEmail = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

                // An empty address passes, so the e-mail field is optional.
                if (txtEmail.Text.Length > 0 && !reEmail.IsMatch(txtEmail.Text))
                {
                    XtraMessageBox.Show("Invalid email address.", "New Company", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtEmail.SelectAll();
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating email.", "New Company");
            }
        }

        /// <summary>
        /// Enter in the year start date completes it the way leaving the field does.
        /// </summary>
        private void dateEditStrt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Runs the same completion as leaving the field, then moves on to the end date
                    // only when the start now holds at least ten characters.
                    dateEditStrt_Leave(sender, e);
                    if (dateEditStrt.Text != "" && dateEditStrt.Text.Length >= 10)
                    {
                        dateEditEnd.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Please enter valid date", "New Company");
            }
        }

        private void cmbPeriodYr_Leave(object sender, EventArgs e)
        {
            try
            {
                // Changing the financial year rebuilds the period mapping grid through mapPeriods
                // when the combo loses focus.
                mapPeriods();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shows the host currency of the company whose chart is copied.
        /// </summary>
        private void cmbCompanyLst_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string sql = "select d.strHostCurCode from tblCompDefaults d inner join tblCompHeader h on h.intCompId=d.intCompId " +
                             "where h.strCompName=@CompName";
                // The name is matched in the system database, and the currency comes from that
                // company's defaults row.
                object curCode = SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text, sql,
                             new SqlParameter("@CompName", cmbCompanyLst.Text.Trim()));
                // With no match, txtCompCur keeps whatever it already showed.
                if (curCode != null && curCode != DBNull.Value)
                {
                    txtCompCur.Text = curCode.ToString().Trim();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while reading the company currency.", "New Company");
            }
        }

        /// <summary>
        /// A click on the page tabs brings the step buttons and Back/Next/Finish in line with the
        /// page now shown.
        /// </summary>
        private void xtraTabControl2_Click(object sender, EventArgs e)
        {
            try
            {
                // Each page is routed to its step button's handler, so clicking a tab and clicking
                // the button leave the wizard in the same state.
                if (xtraTabControl2.SelectedTabPage == xtraTabPageWelcome) btnWelcome_Click(sender, e);
                else if (xtraTabControl2.SelectedTabPage == xtraTabPageCompany) btnCompany_Click(sender, e);
                else if (xtraTabControl2.SelectedTabPage == xtraTabPageChartOfAcc) btnChartOfAcc_Click(sender, e);
                else if (xtraTabControl2.SelectedTabPage == xtraTabPage1) simpleButton1_Click(sender, e);
                else if (xtraTabControl2.SelectedTabPage == xtraTabPageCurrency) btnCurrency_Click(sender, e);
                else if (xtraTabControl2.SelectedTabPage == xtraTabPageFinancialYr) btnFinancialYr_Click(sender, e);
                else if (xtraTabControl2.SelectedTabPage == xtraTabPageIntegration) btnIntegration_Click(sender, e);
                else if (xtraTabControl2.SelectedTabPage == xtraTabPageControlSetting) btnControlSetting_Click(sender, e);
                else if (xtraTabControl2.SelectedTabPage == xtraTabPageVAT) btnVAT_Click(sender, e);
                else if (xtraTabControl2.SelectedTabPage == xtraTabPageAnalysis) btnAnalysis_Click(sender, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while adding company", "New Company");
            }
        }

        /// <summary>
        /// Draws the line that parts the step buttons from the wizard pages.
        /// </summary>
        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {
            // The line runs 10 pixels left of the tab control, from 10 pixels below the panel's
            // top to 10 pixels above its bottom.
            int x = xtraTabControl2.Left - 10;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, 10, x, panelControl1.Height - 10);
        }
    }
}
