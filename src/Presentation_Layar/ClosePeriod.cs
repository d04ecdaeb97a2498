/*
 * Lets the user move the current accounting period forward, separately, for the nominal, sales and
 * purchase ledgers and for stock control. On load it reads each ledger's option row, shows its
 * current period as "PP/year" and proposes the next one. For the sales and purchase ledgers it
 * also proposes a next period end date. The four option tables and the nominal period count stay
 * in fields, so the later Leave and Validating handlers can refill or check the New Period boxes.
 * Closing lists nominal periodic templates not yet posted for the current period, asks for
 * confirmation, then writes every ticked ledger's new period in one SQL transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class ClosePeriod : DevExpress.XtraEditors.XtraForm
    {
        NLAccListProperties objNLProp = new NLAccListProperties();
        StockProperties StockProp=new StockProperties();
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        /// <summary>
        /// Filled by ClosePeriod_Load and read again by the Leave handlers. Only row 0 of each
        /// table is used, so an empty table makes those handlers throw into their catch message.
        /// </summary>
        DataTable dtNLOption, dtSLOption, dtPLOption, dtStockOption;
        /// <summary>
        /// intNoOfPeriod comes only from the nominal options, yet it sets the rollover point and
        /// upper limit for all four ledgers. It stays 0 when no nominal row exists, and then every
        /// proposed period wraps to 01 of the following year.
        /// </summary>
        int intNoOfPeriod=0,MaxPeriodNo=12;
        Utils objUtlis = new Utils();
        DataSet dsNLSettings=null;
        bool isForeignAcc=false;
        public ClosePeriod()
        {
            InitializeComponent();
        }

        private void ClosePeriod_Load(object sender, EventArgs e)
        {
            try
            {
                // All four tables are fetched before any box is filled, so a failure in any fetch
                // leaves every box empty and shows the generic load error.
                dtNLOption = objNLProp.getNLOptionData().Tables[0];
                dtSLOption = objSLPLProp.getSLPLOptionsData("SL").Tables[0];
                dtPLOption = objSLPLProp.getSLPLOptionsData("PL").Tables[0];
                dtStockOption = StockProp.getStockOptions().Tables[0];

                if (dtNLOption.Rows.Count > 0)
                {
                    // The period is zero-padded to two digits but the year is shown as stored, so
                    // period 3 with year value 7 appears as "03/7".
                    dtCurPeriodNL.Text=dtNLOption.Rows[0]["intCrntPeriod"].ToString().PadLeft(2,'0')+"/"+dtNLOption.Rows[0]["intCrntYear"].ToString();
                    // The period count must be set before the first LoadNextPeriod call, because
                    // that method wraps against it for this ledger and for every ledger loaded
                    // after it.
                    intNoOfPeriod=Convert.ToInt16(dtNLOption.Rows[0]["intNoOfPeriods"]);
                    LoadNextPeriod(Convert.ToInt16(dtNLOption.Rows[0]["intCrntPeriod"]), Convert.ToInt64(dtNLOption.Rows[0]["intCrntYear"]), dtNewPeriodNL);
                }

                if (dtPLOption.Rows.Count > 0)
                {
                    dtCurPeriodPL.Text = dtPLOption.Rows[0]["sngCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dtPLOption.Rows[0]["sngNLYearNo"].ToString();
                    LoadNextPeriod(Convert.ToInt16(dtPLOption.Rows[0]["sngCrntPeriod"]), Convert.ToInt64(dtPLOption.Rows[0]["sngNLYearNo"]), dtNewPeriodPL);

                    // The next end date is the last day of the month after the stored end date:
                    // add a month, step back to the 1st, add a month, subtract a day. A stored 30
                    // April gives 30 May, then 1 May, then 31 May. Adding one month alone could
                    // keep a short day number, so the second step pins the result to the month
                    // end.
                    dtNextPeriodEndDatePL.DateTime = Convert.ToDateTime(dtPLOption.Rows[0]["datEndDate"]).AddMonths(1);
                    DateTime dtTemp = new DateTime(dtNextPeriodEndDatePL.DateTime.Year, dtNextPeriodEndDatePL.DateTime.Month, 1);
                    dtNextPeriodEndDatePL.DateTime = dtTemp.AddMonths(1).AddDays(-1);
                }

                if (dtSLOption.Rows.Count > 0)
                {
                    dtCurPeriodSL.Text = dtSLOption.Rows[0]["sngCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dtSLOption.Rows[0]["sngNLYearNo"].ToString();
                    LoadNextPeriod(Convert.ToInt16(dtSLOption.Rows[0]["sngCrntPeriod"]), Convert.ToInt64(dtSLOption.Rows[0]["sngNLYearNo"]), dtNewPeriodSL);

                    // Same month-end calculation as for the purchase ledger above.
                    dtNextPeriodEndDateSL.DateTime = Convert.ToDateTime(dtSLOption.Rows[0]["datEndDate"]).AddMonths(1);
                    DateTime dtTemp = new DateTime(dtNextPeriodEndDateSL.DateTime.Year, dtNextPeriodEndDateSL.DateTime.Month, 1);
                    dtNextPeriodEndDateSL.DateTime = dtTemp.AddMonths(1).AddDays(-1);
                }

                if (dtStockOption.Rows.Count > 0)
                {
                    dtCurPeriodStock.Text = dtStockOption.Rows[0]["intCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dtStockOption.Rows[0]["intCrntYear"].ToString();
                    LoadNextPeriod(Convert.ToInt16(dtStockOption.Rows[0]["intCrntPeriod"]), Convert.ToInt64(dtStockOption.Rows[0]["intCrntYear"]), dtNewPeriodStock);
                }

                // In the purchase ledger module the form switches to a green skin; other modules
                // keep the skin set in the designer.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    this.LookAndFeel.SetSkinStyle("Office 2007 Green");
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so the form stays open with whichever boxes were
                // filled before the failing step.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Adds one to the period and, once it passes intNoOfPeriod, wraps to period 1 of the next
        /// year, then writes "PP/year" into the given box. With 13 periods, period 12 becomes 13 of
        /// the same year, and 13 becomes 01 of the following year. The year is not padded.
        /// </summary>
        private void LoadNextPeriod(int curPeriod,long CurYear,TextEdit txt)
        {
            try
            {
                //This function loads the period next to the current period.
                curPeriod=curPeriod+1;
                if(curPeriod>intNoOfPeriod)
                {
                    curPeriod=1;
                    CurYear=CurYear+1;
                }
                txt.Text =curPeriod.ToString().PadLeft(2,'0')  + "/" + CurYear.ToString();
            }
            catch(Exception ex)
            {
                // Rethrows, so the calling handler's own catch reports the failure.
                throw;
            }
        }
    
        private void btnClosePeriod_Click(object sender, EventArgs e)
        {
            try
            {
                #region Check if current period has pending templates

                string strQuery = "";
                DataSet dsTemplates = null;
                isForeignAcc = false;
                // At least one ledger must be ticked. Otherwise the close path is skipped and only
                // the "No ledger is selected" message appears.
                if (chkNL.Checked || chkPL.Checked || chkSL.Checked || chkStock.Checked)
                {
                    if (chkPL.Checked && dtNewPeriodPL.Text == "")
                    {
                        XtraMessageBox.Show("Period should not been blank.", GlobalVeriables.CompanyName);
                        return;
                    }
                    if (chkSL.Checked && dtNewPeriodSL.Text == "")
                    {
                        XtraMessageBox.Show("Period should not been blank.", GlobalVeriables.CompanyName);
                        return;
                    }
                    if (chkStock.Checked && dtNewPeriodStock.Text == "")
                    {
                        XtraMessageBox.Show("Period should not been blank.", GlobalVeriables.CompanyName);
                        return;
                    }
                    if (chkNL.Checked)
                    {
                        if (dtNewPeriodNL.Text == "")
                        {
                            XtraMessageBox.Show("Period should not been blank.", GlobalVeriables.CompanyName);
                            return;
                        }

                        // The disabled current-period box holds "PP/year" from load, so index 0 is
                        // the period and index 1 the year. Text without "/" would throw here and
                        // end in the generic closing error.
                        string[] str = dtCurPeriodNL.Text.Split('/');
                        long intCurPeriodYear = Convert.ToInt64(str[1]);
                        int intCurPeriod = Convert.ToInt32(str[0]);

                        // Selects periodic template headers that end at or after the current
                        // period: either the same year with an end period no earlier, or any later
                        // end year. For current period 05 of year Y it picks templates ending
                        // 05/Y, 11/Y or in any period of Y+1.
                        DataTable dtTemp = objUtlis.getTable("Select * from tblTemplHeader where fIsPeriodic=1 and  ((intEndPeriod >="+intCurPeriod.ToString()+" and intEndYear ="+intCurPeriodYear.ToString()+") or (intEndYear >"+intCurPeriodYear.ToString()+"))");
                        if (dtTemp.Rows.Count > 0)
                        {
                            foreach(DataRow row in dtTemp.Rows)
                            {
                                // The template code goes in as a parameter; the period and year
                                // are concatenated from the integers parsed above.
                                strQuery = "Select * from tblPostedTemplate where strTemplCode=@TemplCode and (intPostPeriod=" + intCurPeriod.ToString() + " and intPostYear=" + intCurPeriodYear.ToString() +")";
                                dsTemplates = null;
                                dsTemplates = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@TemplCode", row["strTemplCode"].ToString()));

                                if(dsTemplates != null && dsTemplates.Tables[0].Rows.Count>0)
                                {
                                    // Delete only marks the row, so the foreach keeps walking the
                                    // same collection. This drops templates that already have a
                                    // posting for the current period.
                                    row.Delete();
                                }
                            }
                        }

                        // AcceptChanges removes the marked rows, so Rows.Count afterwards counts
                        // only templates not yet posted this period.
                        dtTemp.AcceptChanges();
                        if (dtTemp.Rows.Count > 0 && dtTemp.Rows.Count > 0)
                        {
                            // The pending list is shown modally, for information only. When it
                            // closes, the confirmation below still follows, so pending templates
                            // do not block the close.
                            PendingTemplates objPendingTemplates = new PendingTemplates();
                            objPendingTemplates.dtTemplates = dtTemp;
                            objPendingTemplates.CurrentPeriod = dtCurPeriodNL.Text;
                            objPendingTemplates.ShowDialog();
                        }
                    }
                #endregion

                    // No is the default button; only an explicit Yes runs the database update.
                    if (XtraMessageBox.Show("Do you want to close period?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        ClosePeriodFun();
                        XtraMessageBox.Show("Period close successfully.", GlobalVeriables.CompanyName);
                        this.Close();
                        this.Dispose();
                    }
                }
                else
                {
                    XtraMessageBox.Show("No ledger is selected to close.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Writes the new period of each ticked ledger on a fresh connection inside one
        /// transaction, in the order nominal, purchase, sales, stock. Each New Period text is split
        /// on "/" and both halves are sent as strings, so "06/Y" sends "06" and "Y". If any
        /// statement throws, the exception is rethrown before Commit and the using block disposes
        /// the connection with the transaction uncommitted, so none of the updates persist.
        /// </summary>
        private void ClosePeriodFun()
        {
            try
            {
                string []strPeriodYear = new string[2];
                string strQuery = "";
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction tran = conn.BeginTransaction("Rollback");
                    if (chkNL.Checked)
                    {
                        strPeriodYear = dtNewPeriodNL.Text.Split('/');
                        UpdatePeriodYear("tblNlOptions", "intCrntPeriod", "intCrntYear", strPeriodYear[0], strPeriodYear[1], tran);
                    }
                    if (chkPL.Checked)
                    {
                        strPeriodYear = dtNewPeriodPL.Text.Split('/');
                        UpdatePeriodYear("tblPLOptions", "sngCrntPeriod", "sngNLYearNo", strPeriodYear[0], strPeriodYear[1], tran);
                        // The end date goes in as a date parameter, without its time part. The
                        // statement has no WHERE, so every row in the table gets it.
                        strQuery = "update tblPLOptions set datEndDate=@EndDate";
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery, new SqlParameter("@EndDate", Convert.ToDateTime(dtNextPeriodEndDatePL.DateTime).Date));
                    }
                    if (chkSL.Checked)
                    {
                        strPeriodYear = dtNewPeriodSL.Text.Split('/');
                        UpdatePeriodYear("tblSLOptions", "sngCrntPeriod", "sngNLYearNo", strPeriodYear[0], strPeriodYear[1], tran);
                        strQuery = "update tblSLOptions set datEndDate=@EndDate";
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery, new SqlParameter("@EndDate", Convert.ToDateTime(dtNextPeriodEndDateSL.DateTime).Date));
                    }

                    if (chkStock.Checked)
                    {
                        strPeriodYear = dtNewPeriodStock.Text.Split('/');
                        UpdatePeriodYear("tblStockOptions", "intCrntPeriod", "intCrntYear", strPeriodYear[0], strPeriodYear[1], tran);
                        // Closing the stock period also resets curPeriodDemand to 0 in every row
                        // of tblDorrevikSummary, within the same transaction.
                        strQuery = "UPDATE tblDorrevikSummary SET curPeriodDemand = 0 ";
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery);
                    }

                    // Commit is reached only after every statement for every ticked ledger has
                    // succeeded.
                    tran.Commit();
                    conn.Close();
                    conn.Dispose();
                    tran.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
     
        /// <summary>
        /// The SQL text is built from the given table and column names; only the new period and
        /// year travel as parameters. There is no WHERE, so every row of the options table gets the
        /// new values.
        /// </summary>
        private void UpdatePeriodYear(string strTablName, string strPeriodField, string strYearField, string NewPeriod, string NewYear,SqlTransaction tran)
        {
            try
            {
                string strQuery = "Update " + strTablName + " set " + strPeriodField + "=@NewPeriod," + strYearField + "=@NewYear";
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery, new SqlParameter("@NewPeriod", NewPeriod), new SqlParameter("@NewYear", NewYear));
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Dispose follows Close here, in the same way as after a successful close and the
                // exit key.
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Shared Validating handler for all eight period boxes. It normalises the text, then
        /// checks the period against intNoOfPeriod; setting e.Cancel keeps focus in the box. In
        /// WinForms, Leave fires before Validating, so a blank New Period box has already been
        /// refilled by its Leave handler when this runs.
        /// </summary>
        private void dtNewPeriodNL_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                //This method is used to validate the period format.
                TextEdit objTxtBox = (TextEdit)sender;
                string strTextBoxName = objTxtBox.Name;
                if (objTxtBox.Text != "")
                {
                    int intPeriod = 0, intYear = 0;
                    // Any text that is not exactly seven characters long is split and rebuilt, so
                    // "3/25" becomes "03/25" and "3/5" becomes "03/05". Text without "/" makes the
                    // index into the split array throw; the catch shows a message and does not
                    // cancel, so focus can still move.
                    if (objTxtBox.Text.Trim() != "" && objTxtBox.Text.Length != 7)
                    {
                        string[] pariodYear = objTxtBox.Text.Split('/');

                        if (pariodYear[0].ToString().Trim() != "")
                            intPeriod = Convert.ToInt32(pariodYear[0]);
                        if (pariodYear[1].ToString().Trim() != "")
                            intYear = Convert.ToInt32(pariodYear[1]);
                        objTxtBox.Text = intPeriod.ToString().PadLeft(2, '0') + "/" + (intYear.ToString().Length == 1 ? intYear.ToString().PadLeft(2, '0') : intYear.ToString());
                    }

                    // A two-digit year gets a century. YearMarkPoint is the last two digits of the
                    // current year, and a value more than 12 above it becomes 19xx, any other
                    // value 20xx. With a mark of 30, 43 becomes 1943 and 42 becomes 2042.
                    if (objTxtBox.Text != "" && objTxtBox.Text != null && objTxtBox.Text.Substring(objTxtBox.Text.IndexOf("/") + 1).Length == 2)
                    {
                        int YearMarkPoint = Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2));
                        string strLast2Ch = objTxtBox.Text.Substring(objTxtBox.Text.IndexOf("/") + 1);
                        if (objTxtBox.Text.Substring(objTxtBox.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(objTxtBox.Text.Substring(objTxtBox.Text.IndexOf("/") + 1)) > (YearMarkPoint + 12))
                        {
                            objTxtBox.Text = objTxtBox.Text.Substring(0, objTxtBox.Text.IndexOf("/") + 1) + "19" + strLast2Ch;
                        }
                        else
                        {
                            objTxtBox.Text = objTxtBox.Text.Substring(0, objTxtBox.Text.IndexOf("/") + 1) + "20" + strLast2Ch;
                        }
                    }

                    // Only the upper bound is checked, so a period of 00 passes.
                    if (Convert.ToInt16((objTxtBox.Text.Split('/')[0])) > intNoOfPeriod)
                    {
                        XtraMessageBox.Show("Period is greater than maximum no. of period allowed for this company.", GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Shared Leave handler for the four New Period boxes. A cleared box is refilled with the
        /// default next period, built from the stored option row and chosen by the control's Name.
        /// The case labels must match the Name values set in the designer, or no case is chosen.
        /// </summary>
        private void dtNewPeriodNL_Leave(object sender, EventArgs e)
        {
            try
            {
                //If any period in textbox is blank then load default period
                TextEdit objTextBox = (TextEdit)sender;
                if(objTextBox.Text=="")
                {
                    switch(objTextBox.Name)
                    {
                        case "dtNewPeriodNL":
                            LoadNextPeriod(Convert.ToInt16(dtNLOption.Rows[0]["intCrntPeriod"]), Convert.ToInt64(dtNLOption.Rows[0]["intCrntYear"]), dtNewPeriodNL);
                            break;
                        case "dtNewPeriodSL":
                            LoadNextPeriod(Convert.ToInt16(dtSLOption.Rows[0]["sngCrntPeriod"]), Convert.ToInt64(dtSLOption.Rows[0]["sngNLYearNo"]), dtNewPeriodSL);
                            break;
                        case "dtNewPeriodPL":
                            LoadNextPeriod(Convert.ToInt16(dtPLOption.Rows[0]["sngCrntPeriod"]), Convert.ToInt64(dtPLOption.Rows[0]["sngNLYearNo"]), dtNewPeriodPL);
                            break;
                        case "dtNewPeriodStock":
                            LoadNextPeriod(Convert.ToInt16(dtStockOption.Rows[0]["intCrntPeriod"]), Convert.ToInt64(dtStockOption.Rows[0]["intCrntYear"]), dtNewPeriodStock);
                            break;

                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// A blank sales ledger end date is reset to the stored end date plus one month. It skips
        /// the month-end step used at load, so a stored 30 April gives 30 May here rather than 31
        /// May.
        /// </summary>
        private void dtNextPeriodEndDateSL_Leave(object sender, EventArgs e)
        {
            try
            {
                if (dtNextPeriodEndDateSL.Text == "")
                {
                    dtNextPeriodEndDateSL.DateTime = Convert.ToDateTime(dtSLOption.Rows[0]["datEndDate"]).AddMonths(1);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same rule as for the sales ledger date, using the purchase ledger's stored end date.
        /// </summary>
        private void dtNextPeriodEndDatePL_Leave(object sender, EventArgs e)
        {
            try
            {
                if (dtNextPeriodEndDatePL.Text == "")
                {
                    dtNextPeriodEndDatePL.DateTime = Convert.ToDateTime(dtPLOption.Rows[0]["datEndDate"]).AddMonths(1);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The caption mirrors the tick state as Yes or No; the designer starts every box unticked
        /// with the caption "No".
        /// </summary>
        private void chkNL_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNL.Checked)
                chkNL.Text = "Yes";
            else
                chkNL.Text = "No";
        }

        private void chkSL_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSL.Checked)
                chkSL.Text = "Yes";
            else
                chkSL.Text = "No";
        }

        private void chkPL_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPL.Checked)
                chkPL.Text = "Yes";
            else
                chkPL.Text = "No";
        }

        private void chkStock_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStock.Checked)
                chkStock.Text = "Yes";
            else
                chkStock.Text = "No";
        }

        /// <summary>
        /// Applies the same rebuilding and century rule as the Validating handler to the nominal
        /// current-period box, without the period-count check. If the year part is not two digits
        /// and the text is not seven characters long, e.g. "03/202", it reports an invalid period
        /// and returns focus with the text selected.
        /// </summary>
        private void dtCurPeriodNL_Leave(object sender, EventArgs e)
        {
            try
            {
                int intPeriod = 0, intYear = 0;
                if (dtCurPeriodNL.Text.Trim() != "" && dtCurPeriodNL.Text.Length != 7)
                {
                    string[] pariodYear = dtCurPeriodNL.Text.Split('/');

                    if (pariodYear[0].ToString().Trim() != "")
                        intPeriod = Convert.ToInt32(pariodYear[0]);
                    if (pariodYear[1].ToString().Trim() != "")
                        intYear = Convert.ToInt32(pariodYear[1]);
                    dtCurPeriodNL.Text = intPeriod.ToString().PadLeft(2, '0') + "/" + (intYear.ToString().Length == 1 ? intYear.ToString().PadLeft(2, '0') : intYear.ToString());
                }

                if (dtCurPeriodNL.Text != "" && dtCurPeriodNL.Text != null && dtCurPeriodNL.Text.Substring(dtCurPeriodNL.Text.IndexOf("/") + 1).Length == 2)
                {
                    int YearMarkPoint = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (dtCurPeriodNL.Text.Substring(dtCurPeriodNL.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(dtCurPeriodNL.Text.Substring(dtCurPeriodNL.Text.IndexOf("/") + 1)) > (YearMarkPoint + 12))
                    {
                        dtCurPeriodNL.Text = dtCurPeriodNL.Text.Substring(0, dtCurPeriodNL.Text.IndexOf("/") + 1) + "19" + dtCurPeriodNL.Text.Substring(dtCurPeriodNL.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        dtCurPeriodNL.Text = dtCurPeriodNL.Text.Substring(0, dtCurPeriodNL.Text.IndexOf("/") + 1) + "20" + dtCurPeriodNL.Text.Substring(dtCurPeriodNL.Text.IndexOf("/") + 1);
                    }
                }
                else if (dtCurPeriodNL.Text.Length != 7)
                {
                    XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                    dtCurPeriodNL.Focus();
                    dtCurPeriodNL.SelectAll();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Every key that reaches the form is compared, modifiers included, with the integer parsed
        /// from GlobalVeriables.Exit. On a match the form is closed and disposed, and returning
        /// true stops further handling of that key. intChk tells the catch whether the match had
        /// already been found, so a failed parse of the setting lands in the else branch. Other
        /// keys go on to base processing, and the cursor is reset in every case.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int intChk = 0;
            try
            {
                if ((int)keyData == Int32.Parse(GlobalVeriables.Exit))
                {
                    intChk = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (intChk == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
