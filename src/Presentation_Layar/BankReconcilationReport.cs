/*
 * Fills a read-only report form from values another screen leaves in static fields before opening
 * it. The Load handler formats each amount with its Cr/Dr side through figure, copies the
 * handed-over table into the report grid, hides its row-key columns and renames the rest.
 * figureLines then reads those same labels back as caption and value lines. Because the inputs are
 * static, they outlive each form instance and must be set again before every show, or the previous
 * account's figures reappear.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Bank reconciliation report: the cash-book entries of the reconciliation screen as they
    /// stand (cleared ticks included) under the bank balance, statement balance, uncleared total,
    /// total, difference and running figures, each with its Cr/Dr side.
    /// </summary>
    public partial class BankReconcilationReport : ReportGridForm
    {
        /// <summary>
        /// Set by the reconciliation screen before ShowDialog: the account, its figures as shown
        /// there and a copy of its grid.
        /// </summary>
        public static string selectedBankCode = string.Empty;
        public static string BankDesc = string.Empty;
        public static string BankBalance = string.Empty;
        public static string BankBalanceCrDr = string.Empty;
        public static string StatementBalance = string.Empty;
        public static string StatementBalanceCrDr = string.Empty;
        public static string Uncleared = string.Empty;
        public static string UnclearedCrDr = string.Empty;
        public static string Total = string.Empty;
        public static string TotalCrDr = string.Empty;
        public static string Diff = string.Empty;
        public static string DiffCrDr = string.Empty;
        public static string RunningQty = string.Empty;
        public static string RunningQtyCrDr = string.Empty;
        /// <summary>
        /// Load only ever reads a copy of this table, so edits in the report grid never reach the
        /// caller's rows; null gives an empty grid.
        /// </summary>
        public static DataTable dtGridBankDetl;
        /// <summary>
        /// The foreign-currency suffix goes on the header only when both flags are true.
        /// </summary>
        public static bool isForeignCurrency = false;
        public static bool iscboFCSort = false;

        public BankReconcilationReport()
        {
            InitializeComponent();
            ReportType = "Bank";
            ReportName = "BankReconcilation";
            ExcelSheetName = "Bank Reconciliation";
        }

        private void BankReconcilationReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The company name is stored before any other step, so the caption of the error
                // box in the catch carries it when a later step fails.
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                lblCompany.Text = GlobalVeriables.CompanyName;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();
                lblReportHeader.Text = "Bank Reconciliation" + (isForeignCurrency && iscboFCSort ? " (Foreign Currency)" : "");
                lblStatus.Text = "Bank Account: " + selectedBankCode + " " + BankDesc;
                lblBankBalance.Text = figure(BankBalance, BankBalanceCrDr);
                lblStatementBalance.Text = figure(StatementBalance, StatementBalanceCrDr);
                lblUncleared.Text = figure(Uncleared, UnclearedCrDr);
                lblTotal.Text = figure(Total, TotalCrDr);
                lblDiff.Text = figure(Diff, DiffCrDr);
                lblRunning.Text = figure(RunningQty, RunningQtyCrDr);

                DataTable dtReport = dtGridBankDetl == null ? new DataTable() : dtGridBankDetl.Copy();
                grdReport.DataSource = dtReport;
                // Columns are built from the copied table here, so hiding and captioning must come
                // after this call; a name the table lacks returns null, hence the check below.
                grdVwReport.PopulateColumns();
                // Row keys of the screen stay out of the report.
                foreach (string hidden in new string[] { "SerialNo", "IsCleared", "IsFCCleared", "TranForm" })
                {
                    if (grdVwReport.Columns[hidden] != null)
                    {
                        grdVwReport.Columns[hidden].Visible = false;
                    }
                }
                setCaption("EntryNo", "Entry No");
                setCaption("CBDate", "Date");
                setCaption("FolioCheque", "Folio/Cheque");
                setCaption("TrnDescription", "Type");
                setCaption("Reconcile?", "Cleared");
                setNumericColumns();
                // Runs last so the widths fit the final captions and only the visible columns.
                grdVwReport.BestFitColumns();
            }
            catch (Exception)
            {
                // Every failure gets this one message; whatever labels and columns were set before
                // the failure stay on the form.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Blank amounts become 0.00, and the last Trim drops the trailing space when the side is
        /// empty: ("  1,250.00 ", "Cr") gives "1,250.00 Cr", ("", "Dr") gives "0.00 Dr", (null,
        /// null) gives "0.00".
        /// </summary>
        private static string figure(string amount, string crDr)
        {
            string text = (amount ?? "").Trim();
            if (text == "")
            {
                text = "0.00";
            }
            return (text + " " + (crDr ?? "").Trim()).Trim();
        }

        /// <summary>
        /// The reconciliation figures as caption and value, one per line.
        /// </summary>
        protected override string[] figureLines()
        {
            // Built from the label texts rather than the static fields, so these lines match what
            // Load put on screen, blanks shown as 0.00 included.
            return new string[]
            {
                lblBankBalanceCaption.Text + " " + lblBankBalance.Text,
                lblStatementBalanceCaption.Text + " " + lblStatementBalance.Text,
                lblUnclearedCaption.Text + " " + lblUncleared.Text,
                lblTotalCaption.Text + " " + lblTotal.Text,
                lblDiffCaption.Text + " " + lblDiff.Text,
                lblRunningCaption.Text + " " + lblRunning.Text
            };
        }
    }
}
