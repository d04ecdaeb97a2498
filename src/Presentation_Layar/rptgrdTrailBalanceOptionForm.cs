/*
 * Collects the options for a trial balance and then builds and shows it. The user picks a Fixed or
 * Customisable layout, a period or an as-at date, and whether to keep zero-balance rows and add
 * sub totals. Load fills in the current period, the date and the maximum period count from the
 * nominal-ledger settings. The check-box handlers set each other's Checked values, which keeps
 * exactly one report type and one range type selected. On OK, btnOk_Click creates the database
 * table TemptblPeriodSummary, queries opening and current amounts for each account into a grid
 * table, and optionally regroups it with sub totals. It then passes the table to callReport for
 * the fixed template or to rptgrdTrailBalanceReport for the customisable view, and finally drops
 * the temporary table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
using FastReport;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using System.Collections.Generic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class rptgrdTrailBalanceOptionForm : DevExpress.XtraEditors.XtraForm
    {
        //Global veriables
        Report report = new Report();
        /// <summary>
        /// Used only to read tblTBSubTotals when sub totals are requested.
        /// </summary>
        Utils objUtils = new Utils();
        /// <summary>
        /// Default of 12 periods, replaced in Load by intNoOfPeriods when that setting is not
        /// blank; txtPeriodFrom_Validating rejects any period above it.
        /// </summary>
        int MaxPeriodNo = 12;
        //Constructor
        public rptgrdTrailBalanceOptionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the defaults before the form is shown. Fixed is checked first, so its handler runs
        /// and forces Period selection before the settings are read.
        /// </summary>
        private void rptgrdTrailBalanceOptionForm_Load(object sender, EventArgs e)
        {
            try
            {
                NLAccountList objNLAccount = new NLAccountList();
                // Raises chkFixedReport_CheckedChanged, which clears Customisable, disables the
                // Date choice and checks Period; chkPeriod's handler then disables the date
                // editor.
                chkFixedReport.Checked = true;// this is fixed report
              
                DataSet ds = null;
                ds = objNLAccount.getNLSettings();

                // A DBNull setting converts to an empty string, so a blank intNoOfPeriods leaves
                // MaxPeriodNo at 12 instead of throwing in Convert.ToInt32.
                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                {
                    MaxPeriodNo = Convert.ToInt32(ds.Tables[0].Rows[0]["intNoOfPeriods"]);
                }

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // The period box is filled only when both the current period and the current
                    // year are present; otherwise it stays empty.
                    if ((ds.Tables[0].Rows[0]["intCrntPeriod"].ToString() != null) && (ds.Tables[0].Rows[0]["intCrntPeriod"].ToString() != "") && (ds.Tables[0].Rows[0]["intCrntYear"].ToString() != null) && (ds.Tables[0].Rows[0]["intCrntYear"].ToString() != ""))
                    {
                        // Pads single-digit periods to two characters so the text always has the
                        // seven-character PP/YYYY form that txtPeriodFrom_Leave treats as already
                        // complete. For example, period 3 of 2024 gives 03/2024, and period 11
                        // gives 11/2024.
                        if (Convert.ToInt32(ds.Tables[0].Rows[0]["intCrntPeriod"]) <= 9)
                        {
                            txtPeriodFrom.Text = "0" + ds.Tables[0].Rows[0]["intCrntPeriod"].ToString() + "/" + ds.Tables[0].Rows[0]["intCrntYear"].ToString();

                        }
                        else
                        {
                            txtPeriodFrom.Text = ds.Tables[0].Rows[0]["intCrntPeriod"].ToString() + "/" + ds.Tables[0].Rows[0]["intCrntYear"].ToString();
                        }
                    }
                    if ((ds.Tables[0].Rows[0]["datAsAtDate"].ToString() != null) && (ds.Tables[0].Rows[0]["datAsAtDate"].ToString().Trim() != ""))
                    {
                        // The stored as-at date is shown in the current culture's short date
                        // format, which is the form Convert.ToDateTime parses back in btnOk_Click.
                        datTransDateForm.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                    }
                }
                // Falls back to today's date when no as-at date is stored, so the date branch
                // always has a date to start from.
                if (datTransDateForm.Text == "")
                {
                    datTransDateForm.Text = DateTime.Today.ToShortDateString();
                }
                
            }
            catch (Exception)
            {
                // Any failure while reading settings is reported here and the form stays open with
                // whatever values were already set.
                XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #region Event Handler

        /// <summary>
        /// Keeps the two report-type boxes exclusive: checking Fixed clears Customisable and
        /// restricts the range to Period, and unchecking Fixed turns Customisable on through that
        /// box's own handler.
        /// </summary>
        private void chkFixedReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkFixedReport.Checked == true)
                {
                    chkCustomisableReport.Checked = false;
                    // The fixed report is period-only. Checking chkPeriod here also disables the
                    // date editor through chkPeriod_CheckedChanged.
                    chkDate.Enabled = false;
                    chkPeriod.Checked = true;
                    lblSubTotal.Visible = false;
                    chkSubTotal.Visible = false;
                    btnSubTotal.Visible = false;
                }
                else if (chkFixedReport.Checked == false)
                {
                    // Prevents a state with no report type selected: clearing Fixed immediately
                    // checks Customisable, and that handler then shows the sub-total controls.
                    chkCustomisableReport.Checked = true;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Customisable is the only mode that allows the Date range and the sub-total options.
        /// Selecting it re-enables chkDate and reveals the sub-total label, check box and setup
        /// button.
        /// </summary>
        private void chkCustomisableReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkCustomisableReport.Checked == true)
                {
                    chkFixedReport.Checked = false;
                    chkDate.Enabled = true;
                    // Period is re-selected as the starting range whenever the mode changes, so a
                    // Date choice left over from before is cleared.
                    chkPeriod.Checked = true;
                    lblSubTotal.Visible = true;
                    chkSubTotal.Visible = true;
                    btnSubTotal.Visible = true;
               
                }
                else if (chkCustomisableReport.Checked == false)
                {
                    // Clearing Customisable falls back to Fixed and hides the sub-total controls
                    // again, so only one report type is ever unchecked at a time.
                    chkFixedReport.Checked = true;
                    lblSubTotal.Visible = false;
                    chkSubTotal.Visible = false;
                    btnSubTotal.Visible = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Keeps Period and Date exclusive. Checking Period enables the period box and disables the
        /// date editor.
        /// </summary>
        private void chkPeriod_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPeriod.Checked == true)
                {
                    chkDate.Checked = false;
                    lblPeriod.Enabled = true;
                    txtPeriodFrom.Enabled = true;
                    lblDate.Enabled = false;
                    datTransDateForm.Enabled = false;
                }
                else if (chkPeriod.Checked == false)
                {
                    // When Period is cleared in Customisable mode the range switches to Date. In
                    // Fixed mode Period is checked again at once, so the fixed report can never
                    // lose its period range.
                    if (chkFixedReport.Checked == false)
                    {
                        lblPeriod.Enabled = false;
                        txtPeriodFrom.Enabled = false;
                        chkDate.CheckState = CheckState.Checked;
                        chkDate.Enabled = true;
                    }
                    else
                    {
                        // Re-checking inside its own handler raises this handler again with
                        // Checked true, which reapplies the period-mode enable states.
                        chkPeriod.CheckState = CheckState.Checked;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The mirror image of chkPeriod_CheckedChanged. Checking Date clears Period and enables
        /// the date editor, and clearing Date turns Period back on, so one range type stays
        /// selected.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkDate.Checked == true)
                {
                    chkPeriod.Checked = false;
                    lblPeriod.Enabled = false;
                    txtPeriodFrom.Enabled = false;
                    lblDate.Enabled = true;
                    datTransDateForm.Enabled = true;
                }
                else if (chkDate.Checked == false)
                {
                    lblDate.Enabled = false;
                    datTransDateForm.Enabled = false;
                    chkPeriod.CheckState = CheckState.Checked;
                    chkPeriod.Enabled = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the account's master code (strMAccCode) from tblAccountMaster when it is set,
        /// otherwise the code it was given. For example, an account 1000 whose strMAccCode is 2000
        /// returns 2000, while a blank strMAccCode or no matching row returns 1000.
        /// </summary>
        private string CheckMirrorAccount(string Account)
        {
            try
            {

            
            string Str = "";
            DataSet _mirrorDs = null;
            //for main account
            Str = "select strMAccCode from tblAccountMaster where strNLAccCode = '" + Account.Replace("'", "''") + "'";
            _mirrorDs = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Str);
            // No matching row means the code is not in tblAccountMaster, so the input is returned
            // unchanged.
            if (_mirrorDs != null && _mirrorDs.Tables[0].Rows.Count > 0)
            {
                if (_mirrorDs.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                {
                    Str = _mirrorDs.Tables[0].Rows[0]["strMAccCode"].ToString();
                }
                else
                {
                    Str = Account;
                }
            }
            else
            {
                Str = Account;
            }

            return Str;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the trial balance. It validates the choices, derives the period or date
        /// boundaries, and loads the sub-total group map. It then rebuilds TemptblPeriodSummary,
        /// computes each account's opening, current and closing amounts into dtGrdData, adds a
        /// profit and loss row when needed, filters zero rows, applies sub totals, shows the chosen
        /// report and drops the temporary table.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Global report-name values are cleared before every run so the report forms do
                // not pick up values left by an earlier report.
                DataAccess.GlobalVeriables.ChildReportName = "";
                DataAccess.GlobalVeriables.ReportPart = "";

                Cursor.Current = Cursors.WaitCursor;
                DataSet CurrentDs = null;

                DataSet Masterds = null;
                // These running amounts are declared once for the whole loop and reset to zero at
                // the end of each account. Without the reset, an account with no movements would
                // inherit the previous account's figures, because the query results only overwrite
                // them when they are not blank.
                decimal OpenBalDr = 0.00M;
                decimal OpenBalCr = 0.00M;
                decimal ThisDebit = 0.00M;
                decimal ThisCredit = 0.00M;
                decimal Balanceamt = 0.00M;
                decimal CurrBalanceAmt = 0.00M;
                decimal CloseBalance = 0.00M;
                DataSet Reportds = null;
                string Str;

                // MinPeriod and MinYear hold the selected period and year once the period text is
                // parsed; the defaults apply only when Date is chosen. MinYear1 becomes the
                // earliest journal year and stays 0 when there are no journals.
                int MinPeriod = 1;
                int MinYear = 2016;
                int MinYear1 = 0;
                DateTime TransDate;
                DateTime TranEndDate;
                DateTime FYTranEndDate;
                DateTime CFYTranEndDate;
                DateTime PFYTranEndDate;
                string CTranEndDate = string.Empty;
                string CTranStartDate = string.Empty;

                string CurrEndDneMonth = string.Empty;
                string CurrStartMonth = string.Empty;
                string YearEndDate = string.Empty;

             
                // One row per account. Code and Name are followed by six amount columns and the
                // sub-total Group; the fixed template and the sub-total Compute calls refer to
                // these exact column names.
                DataTable dtGrdData = new DataTable();
                NLAccountList objNLAccount = new NLAccountList();
                DataSet dsNLAccountSetting = null;
                // The settings supply strRetainProfitAccCode, which decides how prior-year income
                // and expense is carried forward.
                dsNLAccountSetting = objNLAccount.getNLSettings();

                DataSet dsExisting = null;
                List<string[]> list = new List<string[]>();

                // Maps each account code (Acc) to the sub-total group it belongs to. It stays
                // empty when sub totals are off, which sends every account to the Remaining group.
                DataTable dtSubTotal = new DataTable();
                dtSubTotal.Columns.Add("Acc", typeof(string));
                dtSubTotal.Columns.Add("intLevelNo", typeof(string));
                dtSubTotal.Columns.Add("Group", typeof(string));
                DataTable dtTBSubTotals = new DataTable();

                #region Validation
                // The report-type handlers keep one type checked, so this message only shows if
                // both boxes were cleared some other way.
                if (chkFixedReport.Checked == false && chkCustomisableReport.Checked == false)
                {
                    XtraMessageBox.Show("Please select report type.", DataAccess.GlobalVeriables.CompanyName);
                    chkFixedReport.Focus();
                    return;
                }

                // The range handlers also keep one range checked, so this guard covers the same
                // kind of case for Period and Date.
                if (chkDate.Checked == false && chkPeriod.Checked == false)
                {
                    XtraMessageBox.Show("Please select the range.", DataAccess.GlobalVeriables.CompanyName);
                    chkPeriod.Focus();
                    return;
                }

                #endregion
                #region pass the date

                if (chkPeriod.Checked)
                {
                    if (txtPeriodFrom.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Please enter period range.", DataAccess.GlobalVeriables.CompanyName);
                        txtPeriodFrom.Focus();
                        return;
                    }
                    // Splits PP/YYYY into the selected period and year: 03/2024 gives MinPeriod 3
                    // and MinYear 2024. Text that is not numeric, or has no slash, throws here and
                    // reaches the outer catch, which shows the loading message.
                    string[] SplitPeriodFrom = txtPeriodFrom.Text.Split('/');
                    MinPeriod = Convert.ToInt32(SplitPeriodFrom[0]);
                    MinYear = Convert.ToInt32(SplitPeriodFrom[1]);

                    DataSet MYeards = null;
                    // The two MIN aggregates are computed independently over tblJournalDescHead.
                    // Only MinYear is used, as the earliest year with journals, when the opening
                    // range is chosen below.
                    Str = "select min(tblJournalDescHead.intTranPeriod) as MinPeriod,min(tblJournalDescHead.intTranYear) as MinYear from tblJournalDescHead";
                    MYeards = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Str);
                    if (MYeards != null && MYeards.Tables[0].Rows.Count > 0)
                    {
                        if (MYeards.Tables[0].Rows[0]["MinPeriod"].ToString() != null && MYeards.Tables[0].Rows[0]["MinPeriod"].ToString().Trim() != "" && MYeards.Tables[0].Rows[0]["MinYear"].ToString() != null && MYeards.Tables[0].Rows[0]["MinYear"].ToString().Trim() != "")
                        {
                            MinYear1 = Convert.ToInt32(MYeards.Tables[0].Rows[0]["MinYear"]);
                        }
                    }
                }

                if (chkDate.Checked)
                {
                    if (datTransDateForm.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Please enter date range.", DataAccess.GlobalVeriables.CompanyName);
                        datTransDateForm.Focus();
                        return;
                    }

                    // Derives every date boundary the date branch needs, all formatted as
                    // MM/dd/yyyy text for the SQL literals. For 15 March 2024: CTranEndDate is
                    // 03/15/2024, CurrEndDneMonth is 03/31/2024, CTranStartDate is 03/01/2024,
                    // CurrStartMonth is 02/29/2024 (the end of the previous month) and YearEndDate
                    // is 12/31/2023.
                    TransDate = Convert.ToDateTime(datTransDateForm.Text);
                    CTranEndDate = TransDate.ToString("MM/dd/yyyy"); //current date
                    TranEndDate = new DateTime(TransDate.Year, TransDate.Month, 1);
                    TranEndDate = TranEndDate.AddMonths(1);
                    TranEndDate = TranEndDate.AddDays(-1);
                    CurrEndDneMonth = TranEndDate.ToString("MM/dd/yyyy"); //current month end date

                    FYTranEndDate = new DateTime(TransDate.Year, TransDate.Month, 1);
                    CTranStartDate = FYTranEndDate.ToString("MM/dd/yyyy"); //current month first date

                    // Going to the first of the month and subtracting one day gives the last day
                    // of the previous month, correct for leap years and for 31-day months.
                    // AddMonths(0) leaves the value unchanged.
                    FYTranEndDate = new DateTime(TransDate.Year, TransDate.Month, 1);
                    FYTranEndDate = FYTranEndDate.AddMonths(0);
                    FYTranEndDate = FYTranEndDate.AddDays(-1);
                    CurrStartMonth = FYTranEndDate.ToString("MM/dd/yyyy"); //previous month end date

                    // The previous calendar year-end is the cutoff for carrying earlier income and
                    // expense into retained profit in the date branch.
                    CFYTranEndDate = new DateTime(TransDate.Year, 12, 31);
                    PFYTranEndDate = CFYTranEndDate.AddYears(-1);
                    YearEndDate = PFYTranEndDate.ToString("MM/dd/yyyy");//previous year end date
                }
                #endregion

                #region Grid Table Design

                dtGrdData.Columns.Add("Code", typeof(string));
                dtGrdData.Columns.Add("Name", typeof(string));
                dtGrdData.Columns.Add("OpeningDr", typeof(decimal));
                dtGrdData.Columns.Add("OpeningCr", typeof(decimal));
                dtGrdData.Columns.Add("CurrentDr", typeof(decimal));
                dtGrdData.Columns.Add("CurrentCr", typeof(decimal));
                dtGrdData.Columns.Add("ClosingDr", typeof(decimal));
                dtGrdData.Columns.Add("ClosingCr", typeof(decimal));
                dtGrdData.Columns.Add("Group", typeof(string));
                dtGrdData.AcceptChanges();

                #endregion

                // The settings are read a second time, and this copy is the one used by the
                // account loop and the profit and loss step.
                dsNLAccountSetting = objNLAccount.getNLSettings();
                #region Sub Total
                // Expands tblTBSubTotals into one dtSubTotal row per listed account. A
                // strAccountList of '1000', '1100' in group G1 gives the rows Acc=1000/G1 and
                // Acc=1100/G1, because spaces and surrounding single quotes are trimmed. Empty
                // entries are skipped.
                if (chkSubTotal.Checked == true)
                {
                    Str = "select * from tblTBSubTotals";
                    dtTBSubTotals = objUtils.getTable(Str);
                    if (dtTBSubTotals.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtTBSubTotals.Rows)
                        {
                            if (dr["strAccountList"].ToString() != "")
                            {
                                string[] words = dr["strAccountList"].ToString().Split(',');
                                for (int i = 0; i < words.Length; i++)
                                {
                                    DataRow dr1 = dtSubTotal.NewRow();
                                    list.Add(new string[] { words[i].Trim(), dr["strTBGroupCode"].ToString() });
                                    dr1["Acc"] = words[i].Trim().TrimStart('\'').TrimEnd('\'');
                                    dr1["intLevelNo"] = dr["intLevelNo"].ToString();
                                    dr1["Group"] = dr["strTBGroupCode"].ToString();
                                    if (dr1["Acc"].ToString() != "")
                                    {
                                        dtSubTotal.Rows.Add(dr1);
                                    }
                                }
                            }
                        }
                    }
                    dtSubTotal.AcceptChanges();
                }
                #endregion

                // Only non-mirror accounts are loaded (fIsMirrorAcc NULL or not 1), in code order,
                // which is the row order of the grid before sub totals are applied.
                Str = "Select strNLAccCode,strNLAccName,strGroupcode,strCurCode,curStatBalance from tblAccountMaster where fIsMirrorAcc is NULL OR fIsMirrorAcc <> 1 ORDER by strNLAccCode ";
                dsExisting = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Str);

                #region Customized & Fixed
                try
                {
                    // SELECT INTO below fails if TemptblPeriodSummary already exists, so any table
                    // left by an earlier run is dropped first. The drop fails when there is no
                    // such table, so its error is ignored, and the updates run in their own block.
                    Str = "drop table TemptblPeriodSummary ";
                    SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, Str);
                }
                catch (Exception)
                {
                }
                // These updates change the stored transactions themselves: NULL analysis codes in
                // tblNlTran become empty strings before the summary is grouped. Running the report
                // therefore rewrites those rows, and any failure of these updates is ignored.
                try
                {
                    Utils objUtils1 = new Utils();
                    Str = "update tblNlTran set strAnal1Code='' where strAnal1Code is null";
                    objUtils1.ExecuteQuery(Str);

                    Str = "update tblNlTran set strAnal2Code = '' where strAnal2Code is null";
                    objUtils1.ExecuteQuery(Str);

                    Str = "update tblNlTran set strAnal3Code='' where strAnal3Code is null";
                    objUtils1.ExecuteQuery(Str);

                    Str = "update tblNlTran set strAnalCode='' where strAnalCode is null";
                    objUtils1.ExecuteQuery(Str);
                }
                catch (Exception)
                {
                }

                //insert into summary table
                Str = "SELECT sum(curCr)curCr,sum(curDr)curDr, strNlAccCode, strAnalCode, strAnal1Code,intTranPeriod as\tintPeriod, intTranYear  as intYearNo INTO TemptblPeriodSummary from tblNlTran t inner join tblJournalDescHead h on t.curNlJrnlNo = h.curNlJrnlNo  where fIsDeleted = 0 group by t.strNlAccCode, t.strAnalCode, t.strAnal1Code, h.intTranYear, h.intTranPeriod";
                // SELECT INTO creates TemptblPeriodSummary with the summed debits and credits of
                // non-deleted journals for each account, analysis code, analysis-1 code, year and
                // period. The period branch and the profit and loss row both sum from this table.
                SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, Str);

                // With no accounts the else branch shows a message and returns. The temporary
                // table created above is then left in place until the drop at the start of the
                // next run removes it.
                if (dsExisting != null && dsExisting.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dw in dsExisting.Tables[0].Rows)
                    {

                        if (dw["strNLAccCode"].ToString() != null && dw["strNLAccCode"].ToString().Trim() != "")
                        {
                            // The code is replaced by its master code before any query runs, so
                            // the amounts are filtered on the resolved code.
                            dw["strNLAccCode"] = CheckMirrorAccount(dw["strNLAccCode"].ToString());

                            #region get opening details
                            if (chkPeriod.Checked && txtPeriodFrom.Text.Trim() != "")
                            {
                                int MinPeriodNo = 1;
                                int PeriodYear = MinYear;
                                int MinPeriod1 = MinPeriod;
                                int Range = 0;
                                string opStr2 = "";

                                // Range is the earliest journal year, or the selected year when
                                // there are no journals. It decides whether the selected year is
                                // the first year of the ledger.
                                if (MinYear1 <= 0)
                                {
                                    Range = PeriodYear;
                                }
                                else
                                {
                                    Range = MinYear1;
                                }

                                string GroupType = "";

                                Str = "SELECT strGroupType FROM tblGroupMaster WHERE  strGroupCode = '" + dw["strGroupcode"].ToString().Replace("'", "''") + "'";
                                Reportds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Str);
                                if (Reportds != null && Reportds.Tables[0].Rows.Count > 0 && Reportds.Tables[0].Rows[0]["strGroupType"].ToString() != null && Reportds.Tables[0].Rows[0]["strGroupType"].ToString().Trim() != "")
                                {
                                    GroupType = Reportds.Tables[0].Rows[0]["strGroupType"].ToString();
                                }
                                // Chooses the opening-balance filter. If the selected year is the
                                // first year, only periods 1 to MinPeriod-1 of that year count, so
                                // 04/2024 takes periods 1 to 3. For asset (A) and liability (L)
                                // groups in later years, every earlier year also counts. Other
                                // group types count only the selected year's earlier periods, so
                                // they start each year from zero.
                                if (Range == PeriodYear || (GroupType != "" && GroupType == "A") || (GroupType != "" && GroupType == "L"))
                                {
                                    if (Range == PeriodYear)
                                    {
                                        // For period 1 the upper bound becomes 0, so no rows match
                                        // and the opening balance stays zero.
                                        opStr2 = "AND (  TemptblPeriodSummary.intPeriod  >= " + MinPeriodNo + " AND TemptblPeriodSummary.intPeriod <= " + (MinPeriod1 - 1) + " AND TemptblPeriodSummary.intYearNo  = " + Range + ")";
                                    }
                                    else
                                    {
                                        // For 04/2024 this reads: year before 2024, OR periods 1
                                        // to 3 of 2024. For period 1 only the earlier years
                                        // remain, and the bracket is closed on its own.
                                        opStr2 = "AND (TemptblPeriodSummary.intYearNo < " + PeriodYear + " ";
                                        if (MinPeriod1 > 1)
                                        {
                                            opStr2 += "OR (  TemptblPeriodSummary.intPeriod >= " + 1 + " AND TemptblPeriodSummary.intPeriod <= " + (MinPeriod1 - 1) + " AND  TemptblPeriodSummary.intYearNo = " + PeriodYear + "))";
                                        }
                                        else
                                        {
                                            opStr2 += ")";
                                        }

                                    }

                                }
                                else
                                {
                                    opStr2 = "AND TemptblPeriodSummary.intPeriod <= " + (MinPeriod1 - 1) + " AND intYearNo = " + PeriodYear + " ";
                                }

                                // Sums opening debits and credits for this single account under
                                // the filter chosen above. Grouping on code and name returns at
                                // most one row, with NULL sums when no summary rows match.
                                Str = "(SELECT (CASE WHEN tblAccountMaster.fisMirrorAcc = 1 THEN tblAccountMaster.strMAccCode ELSE tblAccountMaster.strNlAccCode END),  tblAccountMaster.strNlAccName, sum(TemptblPeriodSummary.curDr) as openbaldr, sum(TemptblPeriodSummary.curCr) as openbalcr,  0 as ThisDebit, 0 as ThisCredit " +
                                    " FROM TemptblPeriodSummary,tblAccountMaster  where  TemptblPeriodSummary.strNlAccCode = tblAccountMaster.strNlAccCode   and tblAccountMaster.strNlAccCode = '" + dw["strNLAccCode"].ToString().Replace("'", "''") + "'  " + opStr2 + "  group by (CASE WHEN tblAccountMaster.fisMirrorAcc = 1 THEN tblAccountMaster.strMAccCode ELSE tblAccountMaster.strNlAccCode END),  tblAccountMaster.strNlAccName) ";
                                Masterds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Str);

                                // Current movements are exactly the selected period and year, for
                                // example period 4 of 2024 alone.
                                Str = "(SELECT (CASE WHEN tblAccountMaster.fisMirrorAcc = 1 THEN tblAccountMaster.strMAccCode ELSE tblAccountMaster.strNlAccCode END), tblAccountMaster.strNlAccName,0 as openbaldr,0 as openbalcr, sum(TemptblPeriodSummary.curDr) as ThisDebit,sum(TemptblPeriodSummary.curCr) As ThisCredit " +
                                    " FROM TemptblPeriodSummary,tblAccountMaster  where TemptblPeriodSummary.strNlAccCode = tblAccountMaster.strNlAccCode  and tblAccountMaster.strNlAccCode = '" + dw["strNLAccCode"].ToString().Replace("'", "''") + "'  and TemptblPeriodSummary.intPeriod = " + MinPeriod + " and intYearNo = " + MinYear + "  group by (CASE WHEN tblAccountMaster.fisMirrorAcc = 1 THEN tblAccountMaster.strMAccCode ELSE tblAccountMaster.strNlAccCode END), tblAccountMaster.strNlAccName)";
                                CurrentDs = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Str);

                                // NULL sums arrive as empty strings and are skipped, which leaves
                                // the amounts at zero for accounts with no activity.
                                if (Masterds != null && Masterds.Tables[0].Rows.Count > 0)
                                {
                                    if (Masterds.Tables[0].Rows[0]["OpenBalDr"].ToString().Trim() != "")
                                    {
                                        OpenBalDr = Convert.ToDecimal(Masterds.Tables[0].Rows[0]["OpenBalDr"]);
                                    }
                                    if (Masterds.Tables[0].Rows[0]["OpenBalCr"].ToString().Trim() != "")
                                    {
                                        OpenBalCr = Convert.ToDecimal(Masterds.Tables[0].Rows[0]["OpenBalCr"]);
                                    }
                                }
                                Masterds = null;

                                if (CurrentDs != null && CurrentDs.Tables[0].Rows.Count > 0)
                                {
                                    if (CurrentDs.Tables[0].Rows[0]["ThisDebit"].ToString().Trim() != "")
                                    {
                                        ThisDebit = Convert.ToDecimal(CurrentDs.Tables[0].Rows[0]["ThisDebit"]);
                                    }
                                    if (CurrentDs.Tables[0].Rows[0]["ThisCredit"].ToString().Trim() != "")
                                    {
                                        ThisCredit = Convert.ToDecimal(CurrentDs.Tables[0].Rows[0]["ThisCredit"]);
                                    }
                                }

                                CurrentDs = null;

                                // Amounts are signed so that credit is positive. Example:
                                // OpenBalDr 500 and OpenBalCr 200 give Balanceamt -300; ThisDebit
                                // 100 and ThisCredit 400 give CurrBalanceAmt +300; CloseBalance is
                                // 200+400-(500+100) = 0.
                                Balanceamt = OpenBalCr - OpenBalDr;
                                CurrBalanceAmt = ThisCredit - ThisDebit;
                                CloseBalance = OpenBalCr + ThisCredit - (OpenBalDr + ThisDebit);

                                // For the retained profit account, the net credit of all income
                                // (I) and expense (E) accounts in years before the selected one is
                                // added to the opening and closing balances. The current-period
                                // amount is unchanged. OpenBalCr and OpenBalDr are reused here to
                                // hold that net.
                                if (dsNLAccountSetting != null && dsNLAccountSetting.Tables[0].Rows.Count > 0 && dsNLAccountSetting.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString() != null && dsNLAccountSetting.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString().Trim() != "" && dsNLAccountSetting.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString() == dw["strNLAccCode"].ToString())
                                {
                                    //for opening and closing balance

                                    OpenBalCr = 0.00M;
                                    OpenBalDr = 0.00M;
                                    Str = " SELECT  sum(TemptblPeriodSummary.curCr - TemptblPeriodSummary.curDr) as Vals " +
                                         " FROM TemptblPeriodSummary,tblAccountMaster,tblGroupMaster  where  TemptblPeriodSummary.strNlAccCode = tblAccountMaster.strNlAccCode " +
                                         " and tblGroupMaster.strGroupCode = tblAccountMaster.strGroupCode  and tblGroupMaster.strGroupType in ('I','E') " +
                                         " and intYearNo < " + MinYear;
                                    DataSet totalOPds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Str);
                                    if (totalOPds != null && totalOPds.Tables[0].Rows.Count > 0 && totalOPds.Tables[0].Rows[0]["Vals"].ToString() != null && totalOPds.Tables[0].Rows[0]["Vals"].ToString() != "")
                                    {
                                        // A positive net is a credit and a negative net a debit.
                                        // For example, Vals 1250.505 rounds to 1250.51 credit, and
                                        // Vals -80 gives 80 debit. Both are then folded into the
                                        // signed balances below.
                                        if (Convert.ToDecimal(totalOPds.Tables[0].Rows[0]["Vals"]) > 0)
                                        {
                                            OpenBalCr = Math.Round(Convert.ToDecimal(totalOPds.Tables[0].Rows[0]["Vals"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (Convert.ToDecimal(totalOPds.Tables[0].Rows[0]["Vals"]) < 0)
                                        { OpenBalDr = Math.Round(Math.Abs(Convert.ToDecimal(totalOPds.Tables[0].Rows[0]["Vals"])), 2, MidpointRounding.AwayFromZero); }

                                    }

                                    Balanceamt = Balanceamt + OpenBalCr - OpenBalDr;
                                    CloseBalance = CloseBalance + OpenBalCr - OpenBalDr;

                                }

                                // The code is resolved again, so an account whose master code
                                // itself has a strMAccCode is followed one step further before the
                                // grid row is keyed.
                                dw["strNLAccCode"] = CheckMirrorAccount(dw["strNLAccCode"].ToString());

                                string Group = "";

                                // An account listed in a sub-total group takes that group's code.
                                // Every other account, and every account when sub totals are off,
                                // is placed in Remaining. If an account is listed in several
                                // groups, the first matching row wins.
                                if (dtSubTotal.Rows.Count > 0)
                                {
                                    DataRow[] dt = dtSubTotal.Select("Acc ='" + dw["strNLAccCode"].ToString() + "'");

                                    if (dt.Length > 0)
                                    {
                                        string levelno = dt[0]["intLevelNo"].ToString();
                                        Group = dt[0]["Group"].ToString();
                                    }

                                    else
                                    { 
                                        Group = "Remaining"; }
                                }
                                else
                                { 
                                    Group = "Remaining"; }
                                // The row is added with zero amounts, then found again by Code and
                                // filled in, so each amount column is set only when its signed
                                // value is not zero.
                                dtGrdData.Rows.Add(dw["strNLAccCode"].ToString(), dw["strNlAccName"].ToString(), 0.00M, 0.00M, 0.00M, 0.00M, 0.00M, 0.00M, Group);
                                dtGrdData.AcceptChanges();

                                if (dtGrdData != null && dtGrdData.Rows.Count > 0)
                                {
                                    DataRow[] drrow;
                                    drrow = dtGrdData.Select("[Code] = '" + dw["strNLAccCode"].ToString() + "'");
                                    if (drrow != null && drrow.Length > 0)
                                    {
                                        //for opening balance and closing balance
                                        if (Balanceamt > 0)
                                        {
                                            // A positive signed amount goes to the credit column
                                            // and a negative one to the debit column as its
                                            // absolute value, rounded to two places away from
                                            // zero. For example, -300.005 becomes OpeningDr
                                            // 300.01; a zero amount leaves both columns at 0.
                                            drrow[0]["OpeningCr"] = Math.Round(Convert.ToDecimal(Balanceamt), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (Balanceamt < 0)
                                        { drrow[0]["OpeningDr"] = Math.Round(Math.Abs(Convert.ToDecimal(Balanceamt)), 2, MidpointRounding.AwayFromZero); }

                                        if (CurrBalanceAmt > 0)
                                        {
                                            drrow[0]["CurrentCr"] = Math.Round(Convert.ToDecimal(CurrBalanceAmt), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (CurrBalanceAmt < 0)
                                        {
                                            drrow[0]["CurrentDr"] = Math.Abs(Math.Round(Convert.ToDecimal(CurrBalanceAmt), 2, MidpointRounding.AwayFromZero));
                                        }

                                        if (CloseBalance > 0)
                                        {
                                            drrow[0]["ClosingCr"] = Math.Round(Convert.ToDecimal(CloseBalance), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (CloseBalance < 0)
                                        {
                                            drrow[0]["ClosingDr"] = Math.Abs(Math.Round(Convert.ToDecimal(CloseBalance), 2, MidpointRounding.AwayFromZero));
                                        }
                                    }
                                }
                                dtGrdData.AcceptChanges();
                                // Resets all running amounts before the next account, for the
                                // reason given where they are declared.
                                ThisDebit = 0.00M;
                                ThisCredit = 0.00M;
                                OpenBalDr = 0.00M;
                                OpenBalCr = 0.00M;
                                Balanceamt = 0.00M;
                                CurrBalanceAmt = 0.00M;
                                CloseBalance = 0.00M;
                                Balanceamt = 0.00M;
                                CurrBalanceAmt = 0.00M;
                                CloseBalance = 0.00M;
                            }
                            else if (chkDate.Checked && datTransDateForm.Text.Trim() != "")
                            {

                                // The date branch does the same work from tblDateSummary
                                // (month-end totals) for the opening amounts and from tblNlTran
                                // for the current month to the selected date.
                                string GroupTYpe = "";
                                DateTime minDate;
                                string MinMEDate = "";
                                // The earliest stored month-end is the start of all history.
                                // MinMEDate stays empty when tblDateSummary has no rows.
                                Str = "Select min(datMonthEndDate) as minDate from tblDateSummary";

                                DataSet MinDateDs = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Str);
                                if (MinDateDs != null && MinDateDs.Tables[0].Rows.Count > 0 && MinDateDs.Tables[0].Rows[0]["minDate"].ToString() != null && MinDateDs.Tables[0].Rows[0]["minDate"].ToString().Trim() != "")
                                {
                                    minDate = Convert.ToDateTime(MinDateDs.Tables[0].Rows[0]["minDate"].ToString());
                                    MinMEDate = minDate.ToString("MM/dd/yyyy");
                                }
                                Str = "SELECT strGroupType FROM tblGroupMaster WHERE  strGroupCode = '" + dw["strGroupcode"].ToString().Replace("'", "''") + "'";
                                Reportds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Str);
                                if (Reportds != null && Reportds.Tables[0].Rows.Count > 0 && Reportds.Tables[0].Rows[0]["strGroupType"].ToString() != null && Reportds.Tables[0].Rows[0]["strGroupType"].ToString().Trim() != "")
                                {
                                    GroupTYpe = Reportds.Tables[0].Rows[0]["strGroupType"].ToString();

                                }

                                // The opening range starts at the earliest month-end for asset and
                                // liability accounts, or when that month-end equals the selected
                                // date. Otherwise it starts at 31 January of the selected year, so
                                // other account types start each year afresh. This replaces
                                // CurrEndDneMonth, which was computed earlier, for each account.
                                if ((MinMEDate != "" && MinMEDate == CTranEndDate) || (GroupTYpe != "" && GroupTYpe == "A") || (GroupTYpe != "" && GroupTYpe == "L"))
                                {
                                    CurrEndDneMonth = MinMEDate;
                                }
                                else
                                {
                                    TransDate = Convert.ToDateTime(datTransDateForm.Text);
                                    TranEndDate = new DateTime(TransDate.Year, 1, 31);
                                    CurrEndDneMonth = TranEndDate.ToString("MM/dd/yyyy");
                                }

                                // Opening amounts run from the start month-end chosen above up to
                                // the end of the previous month. For an expense account and 15
                                // March 2024 that is 01/31/2024 to 02/29/2024; for an asset
                                // account it is the earliest month-end to 02/29/2024.
                                Str = "Select tblAccountMaster.strNlAccCode,tblAccountMaster.strNlAccName, sum(tblDateSummary.curDr) as openbaldr, sum(tblDateSummary.curCr) as openbalcr,  0 as ThisDebit, 0 as ThisCredit  FROM tblDateSummary,tblAccountMaster  where  tblDateSummary.strNlAccCode = tblAccountMaster.strNlAccCode   and tblAccountMaster.strNlAccCode = '" + dw["strNLAccCode"].ToString().Replace("'", "''") + "'  AND (  tblDateSummary.datMonthEndDate >= '" + CurrEndDneMonth + "' and tblDateSummary.datMonthEndDate <= '" + CurrStartMonth + "' )   group by tblAccountMaster.strNlAccCode,tblAccountMaster.strNlAccName  ";
                                Masterds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Str);

                                // Current amounts come from individual non-deleted transactions
                                // dated from the first of the selected month to the selected date
                                // inclusive, for example 03/01/2024 to 03/15/2024.
                                Str = "Select tblAccountMaster.strNlAccCode,tblAccountMaster.strNlAccName,0 as openbaldr,0 as openbalcr, sum(tblNlTran.curDr) as ThisDebit,sum(tblNlTran.curCr) As ThisCredit  FROM tblNlTran,tblJournalDescHead,tblAccountMaster  where  tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo and tblNlTran.strNlAccCode = tblAccountMaster.strNlAccCode  and tblAccountMaster.strNlAccCode = '" + dw["strNLAccCode"].ToString().Replace("'", "''") + "'  and fIsDeleted = 0 and datTranDate >= '" + CTranStartDate + "' and datTranDate <= '" + CTranEndDate + "'  Group by tblAccountMaster.strNlAccCode,tblAccountMaster.strNlAccName";
                                CurrentDs = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Str);

                                if (Masterds != null && Masterds.Tables[0].Rows.Count > 0)
                                {
                                    if (Masterds.Tables[0].Rows[0]["OpenBalDr"].ToString().Trim() != "")
                                    {
                                        OpenBalDr = Convert.ToDecimal(Masterds.Tables[0].Rows[0]["OpenBalDr"]);
                                    }
                                    if (Masterds.Tables[0].Rows[0]["OpenBalCr"].ToString().Trim() != "")
                                    {
                                        OpenBalCr = Convert.ToDecimal(Masterds.Tables[0].Rows[0]["OpenBalCr"]);
                                    }
                                }
                                Masterds = null;

                                if (CurrentDs != null && CurrentDs.Tables[0].Rows.Count > 0)
                                {
                                    if (CurrentDs.Tables[0].Rows[0]["ThisDebit"].ToString().Trim() != "")
                                    {
                                        ThisDebit = Convert.ToDecimal(CurrentDs.Tables[0].Rows[0]["ThisDebit"]);
                                    }
                                    if (CurrentDs.Tables[0].Rows[0]["ThisCredit"].ToString().Trim() != "")
                                    {
                                        ThisCredit = Convert.ToDecimal(CurrentDs.Tables[0].Rows[0]["ThisCredit"]);
                                    }
                                }

                                CurrentDs = null;
                                Balanceamt = OpenBalCr - OpenBalDr;
                                CurrBalanceAmt = ThisCredit - ThisDebit;
                                CloseBalance = OpenBalCr + ThisCredit - (OpenBalDr + ThisDebit);

                                // The retained profit adjustment as in the period branch, except
                                // that the cutoff is month-ends up to the previous calendar
                                // year-end (YearEndDate) instead of years before MinYear.
                                if (dsNLAccountSetting != null && dsNLAccountSetting.Tables[0].Rows.Count > 0 && dsNLAccountSetting.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString() != null && dsNLAccountSetting.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString().Trim() != "" && dsNLAccountSetting.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString() == dw["strNLAccCode"].ToString())
                                {
                                    //for opening and closing balance

                                    OpenBalCr = 0.00M;
                                    OpenBalDr = 0.00M;
                                    Str = " Select sum(tblDateSummary.curCr - tblDateSummary.curDr) as Vals " +
                                         " FROM tblDateSummary,tblAccountMaster,tblGroupMaster  where  tblDateSummary.strNlAccCode = tblAccountMaster.strNlAccCode " +
                                         " and tblGroupMaster.strGroupCode = tblAccountMaster.strGroupCode  and tblGroupMaster.strGroupType in ('I','E') " +
                                         " and tblDateSummary.datMonthEndDate <= '" + YearEndDate + "'";
                                    DataSet totalOPds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Str);
                                    if (totalOPds != null && totalOPds.Tables[0].Rows.Count > 0 && totalOPds.Tables[0].Rows[0]["Vals"].ToString() != null && totalOPds.Tables[0].Rows[0]["Vals"].ToString() != "")
                                    {
                                        if (Convert.ToDecimal(totalOPds.Tables[0].Rows[0]["Vals"]) > 0)
                                        {
                                            OpenBalCr = Math.Round(Convert.ToDecimal(totalOPds.Tables[0].Rows[0]["Vals"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (Convert.ToDecimal(totalOPds.Tables[0].Rows[0]["Vals"]) < 0)
                                        { OpenBalDr = Math.Round(Math.Abs(Convert.ToDecimal(totalOPds.Tables[0].Rows[0]["Vals"])), 2, MidpointRounding.AwayFromZero); }

                                    }

                                    Balanceamt = Balanceamt + OpenBalCr - OpenBalDr;
                                    CloseBalance = CloseBalance + OpenBalCr - OpenBalDr;

                                }
                                // The code is resolved a second time and the group lookup is
                                // repeated, matching the period branch step for step.
                                dw["strNLAccCode"] = CheckMirrorAccount(dw["strNLAccCode"].ToString());

                                string Group = "";


                                if (dtSubTotal.Rows.Count > 0)
                                {
                                    DataRow[] dt = dtSubTotal.Select("Acc ='" + dw["strNLAccCode"].ToString() + "'");

                                    if (dt.Length > 0)
                                    {
                                        string levelno = dt[0]["intLevelNo"].ToString();
                                        Group = dt[0]["Group"].ToString();
                                    }

                                    else
                                    { 
                                        Group = "Remaining"; }
                                }
                                else
                                { 
                                    Group = "Remaining"; }

                                // The row is added and filled the same way as in the period
                                // branch, with the same sign and rounding rules.
                                dtGrdData.Rows.Add(dw["strNLAccCode"].ToString(), dw["strNlAccName"].ToString(), 0.00M, 0.00M, 0.00M, 0.00M, 0.00M, 0.00M, Group);
                                dtGrdData.AcceptChanges();

                                if (dtGrdData != null && dtGrdData.Rows.Count > 0)
                                {
                                    DataRow[] drrow;
                                    drrow = dtGrdData.Select("[Code] = '" + dw["strNLAccCode"].ToString() + "'");
                                    if (drrow != null && drrow.Length > 0)
                                    {
                                        //for opening balance and closing balance
                                        if (Balanceamt > 0)
                                        {
                                            drrow[0]["OpeningCr"] = Math.Round(Convert.ToDecimal(Balanceamt), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (Balanceamt < 0)
                                        { drrow[0]["OpeningDr"] = Math.Round(Math.Abs(Convert.ToDecimal(Balanceamt)), 2, MidpointRounding.AwayFromZero); }

                                        if (CurrBalanceAmt > 0)
                                        {
                                            drrow[0]["CurrentCr"] = Math.Round(Convert.ToDecimal(CurrBalanceAmt), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (CurrBalanceAmt < 0)
                                        {
                                            drrow[0]["CurrentDr"] = Math.Abs(Math.Round(Convert.ToDecimal(CurrBalanceAmt), 2, MidpointRounding.AwayFromZero));
                                        }

                                        if (CloseBalance > 0)
                                        {
                                            drrow[0]["ClosingCr"] = Math.Round(Convert.ToDecimal(CloseBalance), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (CloseBalance < 0)
                                        {
                                            drrow[0]["ClosingDr"] = Math.Abs(Math.Round(Convert.ToDecimal(CloseBalance), 2, MidpointRounding.AwayFromZero));
                                        }
                                    }
                                }
                                dtGrdData.AcceptChanges();
                                // Amounts are reset per account in this branch too, so no figures
                                // carry over to the next account.
                                ThisDebit = 0.00M;
                                ThisCredit = 0.00M;
                                OpenBalDr = 0.00M;
                                OpenBalCr = 0.00M;
                                Balanceamt = 0.00M;
                                CurrBalanceAmt = 0.00M;
                                CloseBalance = 0.00M;
                                Balanceamt = 0.00M;
                                CurrBalanceAmt = 0.00M;
                                CloseBalance = 0.00M;
                            }
                            #endregion

                        }

                    }
                #endregion

                #region Grid Row Total
                    dtGrdData.AcceptChanges();
                    if (dtGrdData != null && dtGrdData.Rows.Count > 0 && dsNLAccountSetting != null && dsNLAccountSetting.Tables[0].Rows.Count > 0)
                    {

                        //for profit and loss account
                        if (dsNLAccountSetting.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString() == null || dsNLAccountSetting.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString().Trim() == "")
                        {
                            // When no retained profit account is configured, earlier income and
                            // expense is shown as a separate Profit and Loss Account row instead.
                            // Its code is a single space, which trims to empty, so the gross total
                            // loop below leaves it out.
                            Str = "";
                            // The period mode sums the summary table for years before the selected
                            // year. The date mode sums month-ends up to the previous calendar
                            // year-end.
                            if (chkPeriod.Checked && txtPeriodFrom.Text.Trim() != "")
                            {
                                Str = "SELECT  sum(TemptblPeriodSummary.curCr - TemptblPeriodSummary.curDr) as Vals  " +
                                     " FROM TemptblPeriodSummary,tblAccountMaster,tblGroupMaster where  TemptblPeriodSummary.strNlAccCode = tblAccountMaster.strNlAccCode " +
                                     " and tblGroupMaster.strGroupCode = tblAccountMaster.strGroupCode " +
                                     " and tblGroupMaster.strGroupType in ('I','E')  and intYearNo < " + MinYear;
                            }
                            else
                            {
                                Str = "SELECT  sum(curCr - curDr) as Vals  FROM tblDateSummary,tblAccountMaster,tblGroupMaster  where  tblDateSummary.strNlAccCode = tblAccountMaster.strNlAccCode and tblGroupMaster.strGroupCode = tblAccountMaster.strGroupCode   and tblGroupMaster.strGroupType in ('I','E') " +
                                    " and tblDateSummary.datMonthEndDate <= '" + YearEndDate + "'";
                            }
                            DataSet totalds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Str);

                            if (totalds != null && totalds.Tables[0].Rows.Count > 0 && totalds.Tables[0].Rows[0]["Vals"].ToString() != null && totalds.Tables[0].Rows[0]["Vals"].ToString().Trim() != "")
                            {
                                // A positive net appears as both opening and closing credit, and a
                                // zero or negative net as opening and closing debit. For example,
                                // Vals -800 gives OpeningDr 800 and ClosingDr 800, with the
                                // current columns left at 0; a zero net gives a row of zeros.
                                if (Convert.ToDecimal(totalds.Tables[0].Rows[0]["Vals"]) > 0)
                                { 
                                    dtGrdData.Rows.Add(" ", "Profit and Loss Account", 0.00M, Math.Round(Math.Abs(Convert.ToDecimal(totalds.Tables[0].Rows[0]["Vals"])), 2, MidpointRounding.AwayFromZero), 0.00M, 0.00M, 0.00M, Math.Round(Math.Abs(Convert.ToDecimal(totalds.Tables[0].Rows[0]["Vals"])), 2, MidpointRounding.AwayFromZero), "Remaining"); }
                                else
                                
                                { 
                                    dtGrdData.Rows.Add(" ", "Profit and Loss Account", Math.Round(Math.Abs(Convert.ToDecimal(totalds.Tables[0].Rows[0]["Vals"])), 2, MidpointRounding.AwayFromZero), 0.00M, 0.00M, 0.00M, Math.Round(Math.Abs(Convert.ToDecimal(totalds.Tables[0].Rows[0]["Vals"])), 2, MidpointRounding.AwayFromZero), 0.00M, "Remaining"); }
                            }
                        }
                    }

                    //remove zero balane
                    if (dtGrdData != null && dtGrdData.Rows.Count > 0 && chkZeroBalance.Checked == false)
                    {
                        // The loop runs backwards so removing a row does not shift the rows still
                        // to be checked. Rows are removed only when all six amounts are zero, and
                        // they are kept when Include Zero Balance is Yes.
                        for (int i = dtGrdData.Rows.Count - 1; i >= 0; i--)
                        {
                            DataRow dr = dtGrdData.Rows[i];
                            if (Convert.ToDecimal(dr["OpeningCr"]) == 0.00M && Convert.ToDecimal(dr["OpeningDr"]) == 0.00M && Convert.ToDecimal(dr["CurrentCr"]) == 0.00M && Convert.ToDecimal(dr["CurrentDr"]) == 0.00M && Convert.ToDecimal(dr["ClosingCr"]) == 0.00M && Convert.ToDecimal(dr["ClosingDr"]) == 0.00M)
                            {
                                dtGrdData.Rows.Remove(dr);
                            }
                        }
                    }
                    dtGrdData.AcceptChanges();
                    // Rebuilds the grid in sub-total layout. For each tblTBSubTotals row that has
                    // accounts left after filtering, the layout takes that group's rows, then a
                    // total row named with the group description plus "  Total", then an empty
                    // spacer row. All Remaining rows follow, and a gross total row ends the table.
                    if (chkSubTotal.Checked == true)
                    {
                        DataTable dtNew = dtGrdData.Clone();

                        if (dtGrdData.Rows.Count > 0)
                        {
                            if (dtSubTotal.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dtTBSubTotals.Rows)
                                {
                                    // Groups whose accounts were all removed, for example as zero
                                    // balances, get no total row or spacer.
                                    if (dtGrdData.Select("Group='" + dr["strTBGroupCode"].ToString() + "'").Length > 0)
                                    {
                                        dtGrdData.AsEnumerable()
                                            .Where(row => Convert.ToString(row["Group"]) == dr["strTBGroupCode"].ToString())
                                            .ToList()
                                            .ForEach(row => dtNew.ImportRow(row));


                                        DataRow dr1 = dtNew.NewRow();
                                        dr1["Name"] = dr["strTBGroupDesc"].ToString() + "  Total";
                                        // Each group total is a DataTable Compute sum over rows
                                        // whose Group equals the group code; the group has at
                                        // least one row at this point.
                                        dr1["OpeningDr"] = Convert.ToDecimal(dtGrdData.Compute("Sum(OpeningDr)", "Group='" + dr["strTBGroupCode"].ToString() + "'"));
                                        dr1["OpeningCr"] = Convert.ToDecimal(dtGrdData.Compute("Sum(OpeningCr)", "Group='" + dr["strTBGroupCode"].ToString() + "'"));
                                        dr1["CurrentCr"] = Convert.ToDecimal(dtGrdData.Compute("Sum(CurrentCr)", "Group='" + dr["strTBGroupCode"].ToString() + "'"));
                                        dr1["CurrentDr"] = Convert.ToDecimal(dtGrdData.Compute("Sum(CurrentDr)", "Group='" + dr["strTBGroupCode"].ToString() + "'"));
                                        dr1["ClosingCr"] = Convert.ToDecimal(dtGrdData.Compute("Sum(ClosingCr)", "Group='" + dr["strTBGroupCode"].ToString() + "'"));
                                        dr1["ClosingDr"] = Convert.ToDecimal(dtGrdData.Compute("Sum(ClosingDr)", "Group='" + dr["strTBGroupCode"].ToString() + "'"));
                                        dtNew.Rows.Add(dr1);

                                        // The spacer row has every column null. Like the total
                                        // rows, its Code converts to an empty string, so the gross
                                        // total loop skips it.
                                        DataRow dr2 = dtNew.NewRow();
                                        dtNew.Rows.Add(dr2);
                                    }
                                }
                            }
                            dtNew.AcceptChanges();


                            // Remaining rows, including the profit and loss row, are appended
                            // after all groups and get no total of their own.
                            dtGrdData.AsEnumerable()
                                           .Where(row => Convert.ToString(row["Group"]).Contains("Remaining"))
                                           .ToList()
                                           .ForEach(row => dtNew.ImportRow(row));
                        }

                        // The grid is swapped for the rebuilt table. When sub totals are on but
                        // tblTBSubTotals is empty, every account is in Remaining and the rows only
                        // change order.
                        dtGrdData.Rows.Clear();
                        dtGrdData = dtNew.Copy();

                        dtGrdData.AcceptChanges();

                        // Gross totals add up only rows with a non-blank Code, which are the
                        // account rows. Group totals, spacers and the profit and loss row are
                        // excluded, so no amount is counted twice. Each sum is rounded to two
                        // places.
                        decimal od = 0.00M;
                        decimal oc = 0.00M;
                        decimal cd = 0.00M;
                        decimal cc = 0.00M;
                        decimal cld = 0.00M;
                        decimal clc = 0.00M;
                        foreach (DataRow dr in dtGrdData.Rows)
                        {
                            if (dr["Code"].ToString().Trim() != "")
                            {
                                od = od + Convert.ToDecimal(dr["OpeningDr"]); ;
                                oc = oc + Convert.ToDecimal(dr["OpeningCr"]);
                                cd = cd + Convert.ToDecimal(dr["CurrentDr"]);
                                cc = cc + Convert.ToDecimal(dr["CurrentCr"]);
                                cld = cld + Convert.ToDecimal(dr["ClosingDr"]);
                                clc = clc + Convert.ToDecimal(dr["ClosingCr"]);
                            }
                        }
                        od = Math.Round(od, 2, MidpointRounding.AwayFromZero);
                        oc = Math.Round(oc, 2, MidpointRounding.AwayFromZero);
                        cd = Math.Round(cd, 2, MidpointRounding.AwayFromZero);
                        cc = Math.Round(cc, 2, MidpointRounding.AwayFromZero);
                        cld = Math.Round(cld, 2, MidpointRounding.AwayFromZero);
                        clc = Math.Round(clc, 2, MidpointRounding.AwayFromZero);
                        // The gross total row has an empty Code, which marks it as a total row
                        // rather than an account.
                        dtGrdData.Rows.Add("", "Gross Total ", od, oc, cd, cc, cld, clc,"");
                        dtGrdData.AcceptChanges();


                    }

                #endregion

                    // Fixed report: Code and Name are merged into one text such as "1000 - Cash",
                    // the column caption becomes Account, and Name is removed. Only the caption
                    // changes; the column keeps the name Code.
                    if (chkFixedReport.Checked == true)
                    {
                        #region Grid Data setup


                        if (dtGrdData != null && dtGrdData.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtGrdData.Rows)
                            {
                                dr["Code"] = dr["Code"].ToString() + " - " + dr["Name"].ToString();
                            }
                        }
                        dtGrdData.AcceptChanges();
                        dtGrdData.Columns[0].Caption = "Account";
                        dtGrdData.Columns.Remove("Name");

                        dtGrdData.AcceptChanges();
                        #endregion
                        // callReport shows the fixed template. It is reached even when the grid is
                        // empty.
                        callReport(dtGrdData);

                    }
                    else
                    {
                        // Customisable report: the finished table and the range labels are handed
                        // to rptgrdTrailBalanceReport, shown modally. Nothing is shown when no
                        // rows remain.
                        if (dtGrdData != null && dtGrdData.Rows.Count > 0)
                        {
                            //for build free report
                            rptgrdTrailBalanceReport objTB = new rptgrdTrailBalanceReport();

                            objTB.dtReport = dtGrdData;
                            objTB.ReportName = "Trial Balance";
                            objTB.FormName = "Trial Balance";
                            objTB.IsSubTotal = chkSubTotal.Checked;
                            if (chkPeriod.Checked)
                            {
                                objTB.datePeriod = "Till Period : " + txtPeriodFrom.Text;
                                objTB.SubName = "Period";
                                objTB.PeriodCheck = true;
                                objTB.DateCheck = false;
                            }
                            else if (chkDate.Checked)
                            {
                                objTB.datePeriod = "As at Date : " + datTransDateForm.Text;
                                objTB.SubName = "Date";
                                objTB.DateCheck = true;
                                objTB.PeriodCheck = false;
                            }

                            // Both the period text and the date text are passed whichever range
                            // was chosen; PeriodCheck and DateCheck say which one applies.
                            objTB.Period = txtPeriodFrom.Text;
                            objTB.Date = datTransDateForm.Text;
                            objTB.ShowDialog();
                        }
                    }
                    // The temporary table is dropped once the report has been shown or closed, and
                    // a failure here is ignored.
                    try
                    {
                        Str = "drop table TemptblPeriodSummary ";
                        SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, Str);
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // Reached when tblAccountMaster returns no usable accounts.
                    XtraMessageBox.Show("Nominal accounts not available.", DataAccess.GlobalVeriables.CompanyName);
                    return;
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                // Any failure in the build, including a bad period or date text, a SQL error or a
                // report error, ends here with one generic message.
                XtraMessageBox.Show("An error occurred while loading report.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Fills the fixed trial balance template from dtData. It loads the template file into the
        /// shared report object, registers the table under the name dtData, and binds the data band
        /// and group header. It then sets the company name, the period line, today's date and the
        /// last journal number, maps the text objects to the table columns, prepares the report and
        /// shows it.
        /// </summary>
        private void callReport(DataTable dtData)
        {
            try
            {
                NLAccountList objNLAccount = new NLAccountList();
                AddJournalEntry objADD = new AddJournalEntry();
                globalDataSet objGlobalDataSet = new globalDataSet();
                DataSet resultDs = null;

                // Settings supply strCompName for the header. The first settings row is read
                // without a check, so missing settings throw to the caller's catch.
                resultDs = objNLAccount.getNLSettings();
                long MaxJrnlno = 0;
                string Period = "";

                //this is fixed report
                Period = "Period : " + txtPeriodFrom.Text;
                DataTable dt = new DataTable();
                // The highest journal number is printed as "Last Journal No. Posted"; it stays 0
                // when tblJournalDescHead is empty, because MAX then returns NULL.
                dt = objGlobalDataSet.getDataset("select MIN(curNlJrnlNo) as minJrnl,max(curNlJrnlNo) as maxjrnl from tblJournalDescHead").Tables[0];

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["maxjrnl"].ToString() != "")
                    {
                        MaxJrnlno = Convert.ToInt64(dt.Rows[0]["maxjrnl"]);
                    }
                }
                // The template is read from Reports\NL under the application's startup folder, so
                // the file must be deployed there.
                report.Load(Application.StartupPath + "\\Reports\\NL\\rptTrailBalance.frx");
                report.RegisterData(dtData, "dtData");
                report.GetDataSource("dtData");
                report.GetDataSource("dtData").Enabled = true;
                ((DataBand)report.FindObject("Data1")).DataSource = report.GetDataSource("dtData");
                ((GroupHeaderBand)report.FindObject("GroupHeader1")).Condition = "[dtData.Account]";

                ((TextObject)report.FindObject("lblCompanyName")).Text = resultDs.Tables[0].Rows[0]["strCompName"].ToString();
                ((TextObject)report.FindObject("lblPeriodDateStatus")).Text = Period;
                ((TextObject)report.FindObject("txtCurrentDate")).Text = DateTime.Today.ToShortDateString();
                ((TextObject)report.FindObject("txtLastJournalNo")).Text = "Last Journal No. Posted " + MaxJrnlno.ToString();

                ((TextObject)report.FindObject("txtAccount")).Text = "[dtData.Account]";
                ((TextObject)report.FindObject("txtOpenDebit")).Text = "[dtData.OpeningDr]";
                ((TextObject)report.FindObject("txtOpenCredit")).Text = "[dtData.OpeningCr]";
                ((TextObject)report.FindObject("txtTranDebit")).Text = "[dtData.CurrentDr]";
                ((TextObject)report.FindObject("txtTranCredit")).Text = "[dtData.CurrentCr]";
                ((TextObject)report.FindObject("txtCloseDebit")).Text = "[dtData.ClosingDr]";
                ((TextObject)report.FindObject("txtCloseCredit")).Text = "[dtData.ClosingCr]";

                // The report window opens only when preparation reports success.
                if (report.Prepare(true))
                {
                    report.Show();
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Cancel closes and disposes the form without building anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// The check box caption mirrors its state as Yes or No.
        /// </summary>
        private void chkSubTotal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSubTotal.Checked == true)
                {
                    chkSubTotal.Text = "Yes";
                }
                else
                {
                    chkSubTotal.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the sub-total setup dialog modally; the next OK click reads tblTBSubTotals afresh.
        /// </summary>
        private void btnSubTotal_Click(object sender, EventArgs e)
        {
            try
            {
                TrialBalanceSubTotal TrlBalance = new TrialBalanceSubTotal();
                TrlBalance.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reapplies the Yes/No caption when focus leaves, matching the CheckedChanged handler.
        /// </summary>
        private void chkZeroBalance_Leave(object sender, EventArgs e)
        {
            if (chkZeroBalance.Checked == true)
            {
                chkZeroBalance.Text = "Yes";
            }
            else
            {
                chkZeroBalance.Text = "No";
            }
        }

        /// <summary>
        /// Same caption refresh for the sub-total box when it loses focus.
        /// </summary>
        private void chkSubTotal_Leave(object sender, EventArgs e)
        {
            if (chkSubTotal.Checked == true)
            {
                chkSubTotal.Text = "Yes";
            }
            else
            {
                chkSubTotal.Text = "No";
            }
        }

        /// <summary>
        /// Normalises the period text to PP/YYYY when focus leaves. It pads the period to two
        /// digits, expands a two-digit year, and checks the period against the company's period
        /// count.
        /// </summary>
        private void txtPeriodFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box for Cancel skips all checks, so a half-typed period does not
                // block closing the form.
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                int period = 0;
                int year = 0;
                // Rebuilds text that is not already seven characters. 3/24 becomes 03/24, 3/2024
                // becomes 03/2024 and 3/5 becomes 03/05; an empty year part becomes 00. Text
                // without a slash throws on values[1] and reaches the catch below.
                if (txtPeriodFrom.Text.Trim() != "" && txtPeriodFrom.Text.Length != 7)
                {

                    string[] values = txtPeriodFrom.Text.Split('/');
                    if (values[0].ToString().Trim() != "")
                    {
                        period = Convert.ToInt32(values[0]);
                    }
                    if (values[1].ToString().Trim() != "")
                    {
                        year = Convert.ToInt32(values[1]);
                    }
                    txtPeriodFrom.Text = period.ToString().PadLeft(2, '0') + "/" + (year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());
                }

                // A two-digit year is widened using the current year plus 12 as the pivot. If the
                // year is 2024 the limit is 36, so 03/37 becomes 03/1937 and 03/24 becomes
                // 03/2024.
                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2)
                {

                    int currentyear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2) // 2 digit, convert to 4 digit
                    {
                        if (Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1)) > (currentyear + 12))
                        {
                            txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "19" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                        }
                        else
                        {
                            txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "20" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                        }
                    }

                }
                else if (txtPeriodFrom.Text.Length != 7)
                {
                    XtraMessageBox.Show("Invalid period.", DataAccess.GlobalVeriables.CompanyName);
                    txtPeriodFrom.Focus();
                    txtPeriodFrom.SelectAll();
                    return;

                }


                // Only complete PP/YYYY text is range-checked: with 12 periods, 13/2024 or 00/2024
                // is refused and focus returns to the box.
                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Length == 7)
                {

                    period = Convert.ToInt32(txtPeriodFrom.Text.Split('/')[0]);

                    AddJournalEntry objADD = new AddJournalEntry();
                
                    if (period > objADD.getNoOfPeriods() || period <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objADD.getNoOfPeriods().ToString(), DataAccess.GlobalVeriables.CompanyName);
                        txtPeriodFrom.Focus();
                        return;
                    }
                
                }
                    
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while validating summary period.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        private bool validatePeriod()
        {
            try
            {
                bool isValid = true;

                if (txtPeriodFrom.Text != "")
                {
                    int cntPeriod = 0;
                    int cntYear = 0;
                    int validatePeriod = 0;
                    int validateYear = 0;

                    cntPeriod = Convert.ToInt32(txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf('/')));
                    cntYear = Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1));
                  
                    if ((cntYear == validateYear && cntPeriod > validatePeriod) || cntYear > validateYear)
                    {
                        isValid = false;
                    }
                }
                return isValid;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rejects a period above MaxPeriodNo, which Load set from the settings. Cancelling keeps
        /// focus in the box until the value is corrected. Text with no slash throws on Substring
        /// and only shows the error message.
        /// </summary>
        private void txtPeriodFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text.Length > 2)
                {
                    string str = txtPeriodFrom.Text;
                    str = str.Substring(0, txtPeriodFrom.Text.IndexOf("/"));

                    if (MaxPeriodNo < Convert.ToInt32(str))
                    {
                        XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company..", DataAccess.GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Shows Yes or No on the zero-balance box as its state changes; Yes keeps all-zero rows in
        /// the report.
        /// </summary>
        private void chkZeroBalance_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkZeroBalance.Checked == true)
                {
                    chkZeroBalance.Text = "Yes";
                }
                else
                {
                    chkZeroBalance.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #region Key Press
        /// <summary>
        /// Treats the configured exit key, stored as a key code in GlobalVeriables.Exit, as a close
        /// command. It closes and disposes the form and returns true so the key goes no further;
        /// every other key falls through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            int buttonpress = 0;
            try
            {
                // If the stored exit code is not a valid integer, int.Parse throws. buttonpress is
                // then still 0, so the catch shows the report-loading message rather than the
                // closing one.
                if ((int)keyData == int.Parse(DataAccess.GlobalVeriables.Exit))
                {
                    buttonpress = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception)
            {
                if (buttonpress == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", DataAccess.GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", DataAccess.GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                // The cursor is reset to the default after every key this override sees, whether
                // or not it was the exit key.
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion key press
}
}
