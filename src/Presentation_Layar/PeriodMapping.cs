/*
 * Shows and edits the date range of each period in one financial year, kept as one row per period
 * in tblMapPeriod. The load handler reads the period count, current year and year start from the
 * nominal settings into fields, fills the year list and shows the current year. loadYear and the
 * Default button both replace dtPeriods and rebind the grid, so the grid always edits whatever
 * table dtPeriods holds. Save checks that table in period order, then replaces all of the year's
 * rows inside one transaction. The isLoading flag stops the year list's change handler from
 * loading a year while the list is being filled.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Maps the periods of a financial year to date ranges (tblMapPeriod). Postings look up the
    /// period of a transaction date here and fall back to the ledger's current period when no
    /// range holds the date. A year without a mapping is proposed from the year start date and
    /// the number of periods in the nominal options.
    /// </summary>
    public partial class PeriodMapping : DevExpress.XtraEditors.XtraForm
    {
        AddJournalEntry objJournal = new AddJournalEntry();
        globalDataSet objGlobal = new globalDataSet();
        /// <summary>
        /// The one table the grid edits and Save reads; it is replaced, not merged, so edits not
        /// yet saved are lost when another year is loaded or proposed.
        /// </summary>
        private DataTable dtPeriods;
        /// <summary>
        /// These three defaults stay in force when the settings are missing or a column is blank.
        /// </summary>
        private int intNoOfPeriods = 12;
        private int intCrntYear = DateTime.Now.Year;
        private DateTime datYrStart = new DateTime(DateTime.Now.Year, 1, 1);
        private bool isLoading;

        public PeriodMapping()
        {
            InitializeComponent();
        }

        private void PeriodMapping_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet dsSettings = objJournal.getNLSettings();
                // If the settings come back null or with no row, the defaults above are used.
                if (dsSettings != null && dsSettings.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsSettings.Tables[0].Rows[0];
                    // A NULL column gives DBNull, whose ToString() is an empty string, so a NULL
                    // keeps the default rather than failing in Convert.
                    if (dr["intNoOfPeriods"].ToString() != "")
                        intNoOfPeriods = Convert.ToInt32(dr["intNoOfPeriods"]);
                    if (dr["intCrntYear"].ToString() != "")
                        intCrntYear = Convert.ToInt32(dr["intCrntYear"]);
                    if (dr["datYrStartDate"].ToString() != "")
                        datYrStart = Convert.ToDateTime(dr["datYrStartDate"]).Date;
                }
                // The years offered: those already mapped, the current year and the next.
                isLoading = true;
                cboYear.Properties.Items.Clear();
                DataSet dsYears = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, "select distinct intYearNo from tblMapPeriod where intYearNo is not null order by intYearNo");
                foreach (DataRow dr in dsYears.Tables[0].Rows)
                {
                    cboYear.Properties.Items.Add(dr["intYearNo"].ToString());
                }
                // The current and next year are added only when not already stored, so no year
                // appears twice; they follow the stored years in the list.
                foreach (int y in new int[] { intCrntYear, intCrntYear + 1 })
                {
                    if (!cboYear.Properties.Items.Contains(y.ToString()))
                    {
                        cboYear.Properties.Items.Add(y.ToString());
                    }
                }
                // Setting the selection raises cboYear_SelectedIndexChanged, which isLoading makes
                // return early, so the year is loaded only once, on the next line.
                cboYear.SelectedItem = intCrntYear.ToString();
                isLoading = false;
                loadYear(intCrntYear);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading period mapping.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Also clears the flag when an exception skipped the reset in the try block, so
                // later year changes still load.
                isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the stored ranges of a year, or proposed ones when the year has none.
        /// </summary>
        private void loadYear(int year)
        {
            DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                "select intPeriod, datFrom, datTo from tblMapPeriod where intYearNo = @YearNo order by intPeriod", new SqlParameter("@YearNo", year));
            if (ds.Tables[0].Rows.Count > 0)
            {
                dtPeriods = newPeriodTable();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Times are dropped, so the From/To comparisons in btnSave_Click work on whole
                    // days.
                    dtPeriods.Rows.Add(Convert.ToInt32(dr["intPeriod"]), Convert.ToDateTime(dr["datFrom"]).Date, Convert.ToDateTime(dr["datTo"]).Date);
                }
                lblStatus.Text = "Stored mapping of " + year + ".";
            }
            else
            {
                dtPeriods = proposePeriods(year);
                lblStatus.Text = "No mapping stored for " + year + "; the periods shown are proposed. Save to keep them.";
            }
            bindGrid();
        }

        private DataTable newPeriodTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Period", typeof(int));
            dt.Columns.Add("From", typeof(DateTime));
            dt.Columns.Add("To", typeof(DateTime));
            return dt;
        }

        /// <summary>
        /// Splits the year into the ledger's number of periods from its start date: twelve
        /// periods are calendar months from the start day, other counts equal shares of the year.
        /// </summary>
        private DataTable proposePeriods(int year)
        {
            DataTable dt = newPeriodTable();
            // The stored year start is moved by the distance between the requested year and the
            // current year, so the next year starts one year after the stored start date, on the
            // same day and month.
            DateTime start = datYrStart.AddYears(year - intCrntYear);
            // The year ends the day before the start date's anniversary, which gives 365 or 366
            // days.
            DateTime end = start.AddYears(1).AddDays(-1);
            // With a period count of zero or less the loop does not run and the proposed table is
            // empty; no division happens.
            for (int p = 1; p <= intNoOfPeriods; p++)
            {
                DateTime from, to;
                if (intNoOfPeriods == 12)
                {
                    // Each month period ends the day before the next one starts, so the twelve
                    // ranges follow each other with no gap.
                    from = start.AddMonths(p - 1);
                    to = start.AddMonths(p).AddDays(-1);
                }
                else
                {
                    // Integer division spreads the odd days. For example, 365 days in 13 periods
                    // gives period 1 offsets 0 to 27 and period 2 offsets 28 to 55. The last
                    // period always ends at offset 364, the year's end.
                    int days = (end - start).Days + 1;
                    from = start.AddDays(days * (p - 1) / intNoOfPeriods);
                    to = start.AddDays(days * p / intNoOfPeriods - 1);
                }
                dt.Rows.Add(p, from, to);
            }
            return dt;
        }

        private void bindGrid()
        {
            grdPeriods.DataSource = dtPeriods;
            // PopulateColumns rebuilds the columns from the new table and drops their old
            // settings, so the read-only flag and date formats are set again on every bind.
            grdvwPeriods.PopulateColumns();
            // Period numbers are not editable because Save orders rows by them and stores them as
            // the period keys.
            grdvwPeriods.Columns["Period"].OptionsColumn.AllowEdit = false;
            grdvwPeriods.Columns["From"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            grdvwPeriods.Columns["From"].DisplayFormat.FormatString = "dd/MM/yyyy";
            grdvwPeriods.Columns["To"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            grdvwPeriods.Columns["To"].DisplayFormat.FormatString = "dd/MM/yyyy";
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the event raised while the load handler fills the list, and the state with
                // nothing selected.
                if (isLoading || cboYear.SelectedItem == null)
                {
                    return;
                }
                loadYear(Convert.ToInt32(cboYear.SelectedItem.ToString()));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading period mapping.", GlobalVeriables.CompanyName);
            }
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboYear.SelectedItem == null)
                {
                    return;
                }
                // Discards any stored or edited ranges in the grid in favour of the proposal;
                // nothing is written until Save.
                dtPeriods = proposePeriods(Convert.ToInt32(cboYear.SelectedItem.ToString()));
                bindGrid();
                lblStatus.Text = "Proposed periods shown. Save to keep them.";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while proposing periods.", GlobalVeriables.CompanyName);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being edited into dtPeriods, or the last typed date would be
                // missed by the checks below.
                grdvwPeriods.CloseEditor();
                if (cboYear.SelectedItem == null)
                {
                    XtraMessageBox.Show("Please select the year.", GlobalVeriables.CompanyName);
                    return;
                }
                int year = Convert.ToInt32(cboYear.SelectedItem.ToString());
                // Every period needs both dates, in order, and each starts after the one before
                // ends, so no date falls in two periods.
                DateTime? lastTo = null;
                // Sorting by period lets each row be checked against the one before. For example,
                // period 1 ending on day 31 and period 2 starting on day 31 is rejected. Gaps
                // between periods pass the check.
                foreach (DataRow dr in dtPeriods.Select("", "Period"))
                {
                    // A cleared grid cell holds DBNull, which Convert.ToDateTime would not accept.
                    if (dr["From"] == DBNull.Value || dr["To"] == DBNull.Value)
                    {
                        XtraMessageBox.Show("Enter both dates of period " + dr["Period"] + ".", GlobalVeriables.CompanyName);
                        return;
                    }
                    DateTime from = Convert.ToDateTime(dr["From"]).Date;
                    DateTime to = Convert.ToDateTime(dr["To"]).Date;
                    if (from > to)
                    {
                        XtraMessageBox.Show("The from date of period " + dr["Period"] + " is after its to date.", GlobalVeriables.CompanyName);
                        return;
                    }
                    if (lastTo.HasValue && from <= lastTo.Value)
                    {
                        XtraMessageBox.Show("Period " + dr["Period"] + " overlaps the period before it.", GlobalVeriables.CompanyName);
                        return;
                    }
                    lastTo = to;
                }
                // Writes use their own connection from getDbConn, so the delete and inserts share
                // the one transaction passed to both calls.
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction trans = conn.BeginTransaction();
                    try
                    {
                        // The year's old rows are deleted before the new ones are inserted. If any
                        // insert fails, the rollback keeps the old rows, and the rethrow lets the
                        // outer catch report the error.
                        objGlobal.deletePeriodMapping(year, trans);
                        foreach (DataRow dr in dtPeriods.Select("", "Period"))
                        {
                            objGlobal.SavePeriodMappingData(trans, Convert.ToDateTime(dr["From"]).Date, Convert.ToDateTime(dr["To"]).Date, Convert.ToInt32(dr["Period"]), year);
                        }
                        trans.Commit();
                    }
                    catch (Exception)
                    {
                        trans.Rollback();
                        throw;
                    }
                }
                // Reached only after the commit, so the status claims a stored mapping only when
                // the save succeeded.
                lblStatus.Text = "Stored mapping of " + year + ".";
                XtraMessageBox.Show("Period mapping saved successfully.", GlobalVeriables.CompanyName);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving period mapping.", GlobalVeriables.CompanyName);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Intercepts keys before the focused control so the exit key closes the form from any
        /// field.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                // GlobalVeriables.Exit holds the exit key as an integer key code in text.
                if (keyData == (System.Windows.Forms.Keys)int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    return true;
                }
            }
            catch (System.Exception)
            {
                // If the key setting does not parse, this message appears and the key is still
                // passed to the base handler below.
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
