/*
 * A dialog that posts a transfer between two bank accounts. On load it caches the bank list, fills
 * in the default date, amount and description, and works out the period. Typing a code or picking
 * one from the search dialog shows the matching name from that cache. Save calls validateTransfer,
 * which reads the period text back into numbers and rounds the amount. It then opens one SQL
 * transaction in which postTransfer writes both journal lines, the header and the period and
 * year-to-date summaries, so a failure at any step rolls all of them back. The search dialog is
 * driven through static shared values, which searchBank always resets afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Moves an amount from one bank account to another as one nominal journal: the bank paid
    /// from is credited and the bank paid into is debited, on the date and period entered, with
    /// the reference as folio and the description as narration. The period and year-to-date
    /// summaries of both accounts are posted in the same transaction.
    /// </summary>
    public partial class BankTransfer : DevExpress.XtraEditors.XtraForm
    {
        private NLAccListProperties objBanks = new NLAccListProperties();
        /// <summary>
        /// Holds the bank list loaded once at startup; every name lookup and validation check reads
        /// this in-memory table instead of the database.
        /// </summary>
        private DataTable dtBanks = new DataTable();

        public BankTransfer()
        {
            InitializeComponent();
        }

        private void BankTransfer_Load(object sender, EventArgs e)
        {
            try
            {
                // Accounts added while the form is open are not in this snapshot, so they show no
                // name and fail validation until the form is reopened.
                dtBanks = objBanks.getAllBankNames().Tables[0];
                datDate.DateTime = DateTime.Today;
                txtAmount.Text = "0.00";
                txtDescription.Text = "Bank Transfer";
                // Called directly so the period box matches the default date before the user
                // changes anything.
                setPeriod();
            }
            catch (Exception)
            {
                // On failure the form stays open with only the defaults that were set before the
                // error.
                XtraMessageBox.Show("An error occurred while loading bank transfer form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Name of the bank account with the code, or an empty string when the code is no bank.
        /// </summary>
        private string bankName(string code)
        {
            // Single quotes are doubled so that a code containing an apostrophe still builds a
            // valid filter: AB'C becomes Code = 'AB''C'. The match follows the DataTable's case
            // setting, which is case-insensitive by default.
            DataRow[] rows = dtBanks.Select("Code = '" + code.Trim().Replace("'", "''") + "'");
            // Only the first matching row is used. The empty string means "not a bank", and
            // validateTransfer relies on that.
            return rows.Length == 0 ? "" : rows[0]["Description"].ToString().Trim();
        }

        /// <summary>
        /// The period of the transfer date from the period mapping, as "PP/Y".
        /// </summary>
        private void setPeriod()
        {
            // With no date, the period is cleared. validateTransfer then rejects it, because
            // splitting an empty string on '/' gives one part, not two.
            if (datDate.Text.Trim() == "")
            {
                txtPeriod.Text = "";
                return;
            }
            PeriodicDocumentPosting objPeriod = new PeriodicDocumentPosting();
            // The text is later split on '/' by validateTransfer; for example, 03/1 becomes period
            // 3 and year 1.
            txtPeriod.Text = objPeriod.getPeriodForPosting(datDate.DateTime.Date);
        }

        private void datDate_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                setPeriod();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while finding the period of the date.", GlobalVeriables.CompanyName);
            }
        }

        private void txtFromBank_Leave(object sender, EventArgs e)
        {
            // The name is refreshed only when the box loses focus. An unknown code is not rejected
            // here; it just blanks the name.
            lblFromName.Text = bankName(txtFromBank.Text);
        }

        private void txtToBank_Leave(object sender, EventArgs e)
        {
            lblToName.Text = bankName(txtToBank.Text);
        }

        /// <summary>
        /// Shows SearchProduct modally with its static bank-account flag set, and reads the pick
        /// from GlobalVeriables.dorrevikAttachmentCode. That value is cleared first so a stale
        /// earlier pick is not taken. The finally block resets the flag and shared values even if
        /// the dialog throws, so other screens that use SearchProduct do not open in bank mode.
        /// Returns an empty string when nothing was picked, and callers then leave the box
        /// unchanged.
        /// </summary>
        private string searchBank()
        {
            string code = "";
            try
            {
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsNLBankAccount = true;
                SearchProduct objClientList = new SearchProduct();
                objClientList.ShowDialog();
                if (!string.IsNullOrEmpty(GlobalVeriables.dorrevikAttachmentCode))
                {
                    code = GlobalVeriables.dorrevikAttachmentCode.Trim();
                }
            }
            finally
            {
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsNLBankAccount = false;
            }
            return code;
        }

        private void btnFromSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string code = searchBank();
                if (code != "")
                {
                    txtFromBank.Text = code;
                    lblFromName.Text = bankName(code);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        private void btnToSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string code = searchBank();
                if (code != "")
                {
                    txtToBank.Text = code;
                    lblToName.Text = bankName(code);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks run in order and the first failing message is returned. An empty string means
        /// every check passed and all three out values are usable. The outs are zeroed first
        /// because every return path must assign them.
        /// </summary>
        private string validateTransfer(out decimal amount, out int period, out int year)
        {
            amount = 0; period = 0; year = 0;
            if (txtFromBank.Text.Trim() == "" || bankName(txtFromBank.Text) == "") return "Please select the bank account to transfer from.";
            if (txtToBank.Text.Trim() == "" || bankName(txtToBank.Text) == "") return "Please select the bank account to transfer to.";
            // The comparison ignores case, so bank1 and BANK1 count as the same account.
            if (string.Equals(txtFromBank.Text.Trim(), txtToBank.Text.Trim(), StringComparison.OrdinalIgnoreCase)) return "The two bank accounts must be different.";
            if (datDate.Text.Trim() == "") return "Please enter the date.";
            string[] parts = txtPeriod.Text.Trim().Split('/');
            // A malformed period means setPeriod found no mapping for the date, which is why the
            // message blames the date. For example, 12/2 passes, while an empty string or 12 alone
            // fails.
            if (parts.Length != 2 || !int.TryParse(parts[0], out period) || !int.TryParse(parts[1], out year)) return "The date is outside the financial periods.";
            // Parsed under the current culture, to match the n2 mask of the amount box. Zero and
            // negative amounts are rejected.
            if (!decimal.TryParse(txtAmount.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out amount) || amount <= 0) return "Please enter an amount greater than zero.";
            // Rounding away from zero turns 10.005 into 10.01, where default banker's rounding
            // would give 10.00. Both journal lines and summaries carry this rounded value.
            amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
            return "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount;
            int period, year;
            string message = validateTransfer(out amount, out period, out year);
            if (message != "")
            {
                XtraMessageBox.Show(message, GlobalVeriables.CompanyName);
                return;
            }
            // One connection and one transaction cover every write in postTransfer, so the lines,
            // header and summaries are stored together or not at all.
            SqlConnection con = Connection.getDbConn();
            SqlTransaction tran = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                con.Open();
                tran = con.BeginTransaction();
                decimal journalNo = postTransfer(tran, amount, period, year);
                // The commit comes before the message, so the journal number reported is already
                // saved.
                tran.Commit();
                XtraMessageBox.Show("Bank transfer posted as journal " + journalNo.ToString("0") + ".", GlobalVeriables.CompanyName);
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                // SqlTransaction.Connection becomes null once the transaction has completed. This
                // check therefore skips the rollback if the commit has already happened.
                if (tran != null && tran.Connection != null) tran.Rollback();
                XtraMessageBox.Show("An error occurred while saving bank transfer.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Closing in finally releases the connection on both the success path and the
                // failure path.
                con.Close();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the journal lines, the journal header and both accounts' summaries; returns the
        /// journal number.
        /// </summary>
        private decimal postTransfer(SqlTransaction tran, decimal amount, int period, int year)
        {
            string fromBank = txtFromBank.Text.Trim();
            string toBank = txtToBank.Text.Trim();
            DateTime tranDate = datDate.DateTime.Date;
            // The last day of the transfer's month: the first of the month plus one month, minus
            // one day. A date in a 30-day month gives day 30, and February gives the 28th or 29th.
            DateTime monthEnd = new DateTime(tranDate.Year, tranDate.Month, 1).AddMonths(1).AddDays(-1);

            AddJournalEntry objJournal = new AddJournalEntry();
            // The journal number is drawn through the same transaction as the writes that use it.
            objJournal.NlJrnlNo = objJournal.NlJrnlNoAutoIncreament(tran);
            objJournal.NlJrnlDesc = txtDescription.Text.Trim();
            objJournal.TranDate = tranDate;
            objJournal.MEndDate = monthEnd;
            objJournal.TRanPeriod = period;
            objJournal.TranYear = year;
            objJournal.TranFrom = "JE";
            objJournal.TranType = "NT";
            objJournal.SLjrnlNo = 0.00M;
            objJournal.ModuleId = 0;
            objJournal.SpareField = 0.00M;
            objJournal.SpareText = string.Empty;
            objJournal.RecSource = 0;
            objJournal.ConvMethod = "M";
            objJournal.ModifiedOn = DateTime.Now;
            objJournal.FIsSpareField = 0;
            objJournal.AnalCode = string.Empty;
            objJournal.Anal1Code = string.Empty;
            objJournal.Anal2Code = string.Empty;
            objJournal.Anal3Code = string.Empty;
            objJournal.Amount = 0.00M;
            objJournal.VatCode = string.Empty;
            objJournal.VatAmount = 0.00M;
            objJournal.FCDebit = 0.00M;
            objJournal.FCCredit = 0.00M;
            objJournal.FCVatAmount = 0.00M;
            objJournal.ExchangeRate = 1.00M;
            // The currency is the paying bank's own, else the host currency, as the cash book posts it.
            object bankCurrency = SqlHelper.ExecuteScalar(tran, CommandType.Text, "select strCurCode from tblAccountMaster where strNLAccCode = @AccCode", new SqlParameter("@AccCode", fromBank));
            object hostCurrency = SqlHelper.ExecuteScalar(tran, CommandType.Text, "select strHostCurCode from tblNlOptions");
            if (bankCurrency != null && bankCurrency != DBNull.Value && bankCurrency.ToString().Trim() != "")
                objJournal.CurrencyCode = bankCurrency.ToString().Trim();
            else if (hostCurrency != null && hostCurrency != DBNull.Value && hostCurrency.ToString().Trim() != "")
                objJournal.CurrencyCode = hostCurrency.ToString().Trim();
            else
                objJournal.CurrencyCode = GlobalVeriables.gstrHostCurCode;
            objJournal.Narration = txtDescription.Text.Trim();
            objJournal.SLNarration = string.Empty;
            objJournal.Folio = txtReference.Text.Trim();
            objJournal.ClearDate = null;
            objJournal.FCClearDate = null;
            objJournal.FIsCleared = 0;
            objJournal.FIsDeleted = 0;
            objJournal.FIsExported = 0;
            objJournal.FIsFcCleared = 0;
            objJournal.FIsForex = 0;
            objJournal.FIsReversed = 0;
            objJournal.FIsVatReconciled = 0;
            objJournal.FIsHeaderAccount = 1;
            objJournal.IsEdit = 0;

            // Money leaves the first bank (credit) and arrives in the second (debit).
            objJournal.NlAccCode = fromBank;
            objJournal.CurDebit = 0.00M;
            objJournal.CurCredit = amount;
            // The same object is reused for both lines. Only the account, amounts and header flag
            // change between the two calls, so every other field set above is shared by both
            // lines.
            objJournal.AddNlEntries(tran);

            objJournal.NlAccCode = toBank;
            objJournal.CurDebit = amount;
            objJournal.CurCredit = 0.00M;
            objJournal.FIsHeaderAccount = 0;
            objJournal.AddNlEntries(tran);

            // Written once, after both lines, for the journal number they share.
            objJournal.AddJournalDescHeadEntry(tran);

            DatePeriodProperties objDatePeriod = new DatePeriodProperties();
            objDatePeriod.UserId = GlobalVeriables.UserID;
            objDatePeriod.VerNo = GlobalVeriables.VersionNo;
            objDatePeriod.ModifiedOn = DateTime.Now.Date;
            objDatePeriod.GroupCode = string.Empty;
            objDatePeriod.NetAmount = 0;
            objDatePeriod.CrBudget = 0;
            objDatePeriod.DrBudget = 0;
            objDatePeriod.AnalCode = string.Empty;
            objDatePeriod.Anal1Code = string.Empty;
            objDatePeriod.Anal2Code = string.Empty;
            objDatePeriod.Anal3Code = string.Empty;
            objDatePeriod.MonthEndDate = monthEnd;
            objDatePeriod.TRanPeriod = period;
            objDatePeriod.TranYear = year;
            objDatePeriod.NlAccCode = fromBank;
            objDatePeriod.CurDebit = 0;
            objDatePeriod.CurCredit = amount;
            // Each account gets a period summary with the same debit and credit split as its
            // journal line, so the period totals agree with the journal.
            objDatePeriod.SavePeriodDateSummary(tran);
            objDatePeriod.NlAccCode = toBank;
            objDatePeriod.CurDebit = amount;
            objDatePeriod.CurCredit = 0;
            objDatePeriod.SavePeriodDateSummary(tran);

            NLAccountList objAccountList = new NLAccountList();
            objAccountList.UserID = GlobalVeriables.UserID;
            objAccountList.VerNo = GlobalVeriables.VersionNo;
            objAccountList.ModifiedOn = DateTime.Now.Date;
            objAccountList.YearNo = year;
            objAccountList.NLAccCode = fromBank;
            objAccountList.YTDDr = 0.00M;
            objAccountList.YTDCr = amount;
            // The year-to-date summary follows the same split: a credit on the paying bank and a
            // debit on the receiving bank, for the parsed year.
            objAccountList.AddAccountSummary(tran);
            objAccountList.NLAccCode = toBank;
            objAccountList.YTDDr = amount;
            objAccountList.YTDCr = 0.00M;
            objAccountList.AddAccountSummary(tran);

            // The number assigned at the start, returned for the confirmation message.
            return objJournal.NlJrnlNo;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // The exit key is stored as a numeric string and cast to Keys. A match closes the
                // form and returns true so the key goes no further. A non-numeric value throws;
                // the error message is shown and the key then passes to the base handler.
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
