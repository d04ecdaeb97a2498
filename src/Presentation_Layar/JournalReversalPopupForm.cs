/*
 * Saves the lines of a journal, passed in as two data sets, as a template row plus one row per
 * line, after the user gives a unique template code and optional period range. Load copies the
 * description from the header set and disables the period boxes, the periodic check box turns them
 * on and off, and OK checks the input before writing every line and then the header in one
 * transaction. One AddJournalEntry object carries the values to each write, so header fields set
 * before the loop are still in place when the header is written after it. isStoreJournal must be
 * set before the form is shown, because Load reads it for the title.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Saves the lines of a journal (Journal, VATJournal) as a journal template: the user names
    /// the template and says whether it is reversing and/or periodic. The first data set holds
    /// the description (strNlJrnlDesc), the second the lines (strNLACCCode, strAnalCode, the
    /// three analysis parts, curDr, curCr, strFolioNo, strNarration and, from the VAT journal,
    /// strVATCode).
    /// </summary>
    public partial class JournalReversalPopupForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True stores the template as a stored journal (fIsStoredJrnl); the callers save plain
        /// templates.
        /// </summary>
        public bool isStoreJournal = false;
        /// <summary>
        /// Only the first row of the first table is read, for its description.
        /// </summary>
        private DataSet dsHeader;
        /// <summary>
        /// The first table must have the account, analysis, amount, folio and narration columns
        /// read in btnOk_Click; a missing column throws and ends in the general save error.
        /// </summary>
        private DataSet dsDetails;
        /// <summary>
        /// Shared by every write in one save: its line properties are overwritten for each row, and
        /// its header properties are set once.
        /// </summary>
        AddJournalEntry objJournalEntry = new AddJournalEntry();

        public JournalReversalPopupForm(DataSet dsHeader, DataSet dsDetails)
        {
            InitializeComponent();
            this.dsHeader = dsHeader;
            this.dsDetails = dsDetails;
        }

        private void JournalReversalPopupForm_Load(object sender, EventArgs e)
        {
            try
            {
                // With no header row the description stays blank, and the save later falls back to
                // "Template - " plus the code.
                if (dsHeader != null && dsHeader.Tables.Count > 0 && dsHeader.Tables[0].Rows.Count > 0)
                {
                    txtDescription.Text = dsHeader.Tables[0].Rows[0]["strNlJrnlDesc"].ToString();
                }
                this.Text = isStoreJournal ? "Store Journal" : "Save Journal Template";
                // The period boxes start disabled; only chkPeriodic_CheckedChanged enables them.
                txtStartPeriod.Enabled = txtEndPeriod.Enabled = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void chkPeriodic_CheckedChanged(object sender, EventArgs e)
        {
            txtStartPeriod.Enabled = txtEndPeriod.Enabled = chkPeriodic.Checked;
            // Clearing on uncheck means re-checking starts from empty boxes, and the save ignores
            // them while unchecked anyway.
            if (!chkPeriodic.Checked)
            {
                txtStartPeriod.Text = "";
                txtEndPeriod.Text = "";
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string strCode = txtName.Text.Trim();
                // A name of spaces only trims to empty and is rejected here.
                if (strCode == "")
                {
                    XtraMessageBox.Show("Please enter template name.", GlobalVeriables.CompanyName);
                    txtName.Focus();
                    return;
                }
                // A count above zero means a template with this code exists, so nothing is written
                // and the user must pick another name.
                int intExists = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text,
                    "select count(*) from tblTemplHeader where strTemplCode = @TemplCode", new SqlParameter("@TemplCode", strCode)));
                if (intExists > 0)
                {
                    XtraMessageBox.Show("Template name already exists.", GlobalVeriables.CompanyName);
                    txtName.Focus();
                    txtName.SelectAll();
                    return;
                }
                // A non-periodic template is stored with zeros for all four values.
                int startPeriod = 0, startYear = 0, endPeriod = 0, endYear = 0;
                if (chkPeriodic.Checked)
                {
                    int intNoOfPeriods = objJournalEntry.getNoOfPeriods();
                    // readPeriod shows its own message, so the caller just returns; with || the
                    // end box is not read when the start box fails.
                    if (!readPeriod(txtStartPeriod, intNoOfPeriods, out startPeriod, out startYear) || !readPeriod(txtEndPeriod, intNoOfPeriods, out endPeriod, out endYear))
                    {
                        return;
                    }
                    // Years are compared first: 12/2023 to 1/2024 passes because 2023 < 2024,
                    // while 5/2024 to 3/2024 fails because the years match and 5 > 3.
                    if (startYear > endYear || (startYear == endYear && startPeriod > endPeriod))
                    {
                        XtraMessageBox.Show("Start period is greater than end period.", GlobalVeriables.CompanyName);
                        txtEndPeriod.Focus();
                        txtEndPeriod.SelectAll();
                        return;
                    }
                }

                // The header and the lines are written in one transaction.
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    // The same transaction is handed to every write below, so either all rows are
                    // kept or none are.
                    SqlTransaction trans = conn.BeginTransaction();
                    try
                    {
                        objJournalEntry.StrTemplCode = strCode;
                        objJournalEntry.StrTemplName = txtDescription.Text.Trim() != "" ? txtDescription.Text.Trim() : "Template - " + strCode;
                        objJournalEntry.FIsPeriodic = chkPeriodic.Checked ? 1 : 0;
                        objJournalEntry.IntStartPeriod = startPeriod;
                        objJournalEntry.IntStartYear = startYear;
                        objJournalEntry.IntEndPeriod = endPeriod;
                        objJournalEntry.IntEndYear = endYear;
                        objJournalEntry.FIsReversing = chkReversing.Checked ? 1 : 0;
                        objJournalEntry.FIsStoredJrnl = isStoreJournal ? 1 : 0;
                        objJournalEntry.ModifiedOn = DateTime.Now;
                        objJournalEntry.UserId = GlobalVeriables.UserID;
                        objJournalEntry.VerNo = GlobalVeriables.VersionNo;

                        DataTable dtLines = dsDetails.Tables[0];
                        foreach (DataRow row in dtLines.Rows)
                        {
                            // Rows with no account code, such as an empty row left at the end of a
                            // grid, are skipped and get no sub number.
                            if (row["strNLACCCode"].ToString().Trim() == "")
                            {
                                continue;
                            }
                            objJournalEntry.NlAccCode = row["strNLACCCode"].ToString().Trim();
                            objJournalEntry.AnalCode = row["strAnalCode"].ToString();
                            objJournalEntry.Anal1Code = row["strAnal1Code"].ToString();
                            objJournalEntry.Anal2Code = row["strAnal2Code"].ToString();
                            objJournalEntry.Anal3Code = row["strAnal3Code"].ToString();
                            // A blank or DBNull amount gives an empty string here and is taken as
                            // 0.
                            objJournalEntry.CurDebit = row["curDr"].ToString().Trim() != "" ? Convert.ToDecimal(row["curDr"]) : 0;
                            objJournalEntry.CurCredit = row["curCr"].ToString().Trim() != "" ? Convert.ToDecimal(row["curCr"]) : 0;
                            // A debit is stored as a negative amount and a credit as a positive one.
                            objJournalEntry.Amount = objJournalEntry.CurDebit > 0 ? -objJournalEntry.CurDebit : objJournalEntry.CurCredit;
                            objJournalEntry.Folio = row["strFolioNo"].ToString();
                            objJournalEntry.Narration = row["strNarration"].ToString();
                            // Only the VAT journal's lines have this column; other journals store
                            // an empty VAT code.
                            objJournalEntry.VatCode = dtLines.Columns.Contains("strVATCode") ? row["strVATCode"].ToString() : "";
                            // The sub number is taken for each line, inside the transaction,
                            // before that line is written.
                            objJournalEntry.TempSubNo = objJournalEntry.TemplateNoIncreament(strCode, trans);
                            objJournalEntry.IsEdit = 0;
                            objJournalEntry.AddTemplateNlEntries(trans);
                        }
                        // The header goes in after the lines; if every row was skipped, a header
                        // with no lines is still written.
                        objJournalEntry.AddTemplateJournalHeadEntry(trans);
                        trans.Commit();
                    }
                    catch (Exception)
                    {
                        // A failure in any write or in Commit undoes everything, and the rethrow
                        // reaches the outer catch, which shows the general error and leaves the
                        // form open.
                        trans.Rollback();
                        throw;
                    }
                }
                XtraMessageBox.Show("Template " + strCode + " saved successfully.", GlobalVeriables.CompanyName);
                // The form closes only after a successful commit, so after a validation or save
                // error the user can correct the input and retry.
                this.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving template.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on every way out of the try, including the early returns from validation,
                // so the wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads a "PP/YYYY" period whose number the ledger has; says what is wrong otherwise.
        /// </summary>
        private bool readPeriod(TextEdit txt, int intNoOfPeriods, out int period, out int year)
        {
            // Both out values are set first, because the method can return before parsing.
            period = 0;
            year = 0;
            // Accepts a one- or two-digit period and a four-digit year, such as "3/2024" or
            // "03/2024"; "3-2024" and "3/24" are rejected.
            if (!Regex.IsMatch(txt.Text.Trim(), @"^\d{1,2}/\d{4}$"))
            {
                XtraMessageBox.Show("Enter the period as PP/YYYY.", GlobalVeriables.CompanyName);
                txt.Focus();
                txt.SelectAll();
                return false;
            }
            // After the pattern check the split always gives two digit-only parts, short enough
            // that the conversions cannot overflow.
            string[] parts = txt.Text.Trim().Split('/');
            period = Convert.ToInt32(parts[0]);
            year = Convert.ToInt32(parts[1]);
            // With 12 periods, "13/2024" and "0/2024" both pass the pattern but are rejected here.
            if (period < 1 || period > intNoOfPeriods)
            {
                XtraMessageBox.Show("Period must be between 1 and " + intNoOfPeriods + ".", GlobalVeriables.CompanyName);
                txt.Focus();
                txt.SelectAll();
                return false;
            }
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything; the Escape key reaches here as well, through the
            // form's CancelButton.
            this.Close();
        }
    }
}
