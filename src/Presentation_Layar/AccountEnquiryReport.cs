/*
 * Builds a ledger-style enquiry for one nominal account, all on form load. The static code,
 * description and "MM/YYYY" periods are read once, split by splitPeriod, and used to fetch a
 * stored opening total and the detail rows from NLAccountList. A brought-forward row comes first,
 * then each transaction in period and journal order, each carrying the balance so far. The
 * finished table goes to bindGrid. Any exception in the load shows one generic message, and the
 * wait cursor is reset in finally either way.
 */
using System;
using System.Data;
using System.Data.SqlClient;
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
    /// Transactions of one nominal account between two periods, with the balance brought
    /// forward and a running balance. The callers (account enquiry, bank account) set the static
    /// inputs before ShowDialog; periods are "MM/YYYY".
    /// </summary>
    public partial class AccountEnquiryReport : ReportGridForm
    {
        /// <summary>
        /// Static, so values stay set between openings. Each caller must assign all four before
        /// showing the form, or the previous enquiry's values are used.
        /// </summary>
        public static string selectedCode = "";
        public static string Desc = "";
        public static string PeriodFrom = "";
        public static string PeriodTo = "";
        NLAccountList objNLAccList = new NLAccountList();

        public AccountEnquiryReport()
        {
            InitializeComponent();
            ExcelSheetName = "Account Enquiry";
        }

        private void AccountEnquiryReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = "NL";
                ReportName = "Account Enquiry";
                GlobalVeriables.FormName = "Account Enquiry Report";
                PdfFileName = GlobalVeriables.ModuleType + "_AccountEnquiryReport";

                lblCompany.Text = GlobalVeriables.CompanyName;
                lblReportHeader.Text = "Account Enquiry - " + selectedCode + " " + Desc;
                lblStatus.Text = "Period from " + PeriodFrom + " to " + PeriodTo;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                int fromPeriod, fromYear, toPeriod, toYear;
                splitPeriod(PeriodFrom, out fromPeriod, out fromYear);
                splitPeriod(PeriodTo, out toPeriod, out toYear);

                DataTable dtList = new DataTable();
                dtList.Columns.Add("Date", typeof(string));
                dtList.Columns.Add("Period", typeof(string));
                dtList.Columns.Add("Journal", typeof(string));
                dtList.Columns.Add("Analysis", typeof(string));
                dtList.Columns.Add("Description", typeof(string));
                dtList.Columns.Add("Debit", typeof(decimal));
                dtList.Columns.Add("Credit", typeof(decimal));
                dtList.Columns.Add("Balance", typeof(decimal));

                // The stored opening total is credits less debits before the from-period; the
                // report shows balances as debits less credits.
                decimal balance = -objNLAccList.get_openingBalance(selectedCode, fromPeriod, fromYear);
                DataRow rowBf = dtList.NewRow();
                rowBf["Description"] = "Balance brought forward";
                // Worked example: a stored total of 150 gives balance -150, so the row shows
                // Credit 150.00 and Balance -150.00. A zero balance lands in Debit as 0.00.
                if (balance >= 0)
                {
                    rowBf["Debit"] = Math.Round(balance, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    rowBf["Credit"] = Math.Round(-balance, 2, MidpointRounding.AwayFromZero);
                }
                rowBf["Balance"] = Math.Round(balance, 2, MidpointRounding.AwayFromZero);
                dtList.Rows.Add(rowBf);

                DataSet ds = objNLAccList.get_AccountEnquiryDetails(selectedCode, fromPeriod, toPeriod, fromYear, toYear);
                // Sorting happens in memory, so the running balance builds up in
                // period-then-journal order whatever order the query returns.
                foreach (DataRow dr in ds.Tables[0].Select("", "Period, Journal"))
                {
                    // A null amount comes out of ToString as "", so it counts as 0 rather than
                    // throwing.
                    decimal dr_ = dr["curDr"].ToString() != "" ? Convert.ToDecimal(dr["curDr"]) : 0;
                    decimal cr_ = dr["curCr"].ToString() != "" ? Convert.ToDecimal(dr["curCr"]) : 0;
                    // Continuing the example, a row with curDr 200 and a blank curCr moves the
                    // balance from -150 to 50.
                    balance = balance + dr_ - cr_;
                    DataRow row = dtList.NewRow();
                    row["Date"] = dr["Date"].ToString() != "" ? Convert.ToDateTime(dr["Date"]).ToShortDateString() : "";
                    // The query gives "yyyy/MM"; the report shows periods as "MM/yyyy".
                    string[] per = dr["Period"].ToString().Trim().Split('/');
                    // A value that does not split into exactly two parts is shown trimmed but not
                    // reordered.
                    row["Period"] = per.Length == 2 ? per[1].Trim() + "/" + per[0].Trim() : dr["Period"].ToString().Trim();
                    // Journal numbers are shown with no decimal places; a fractional value would
                    // be rounded by the "0" format.
                    row["Journal"] = dr["Journal"].ToString() != "" ? Convert.ToDecimal(dr["Journal"]).ToString("0") : "";
                    row["Analysis"] = dr["Analysis"].ToString().Trim();
                    row["Description"] = dr["Description"].ToString().Trim();
                    // A zero amount leaves its cell empty instead of showing 0.00.
                    if (dr_ != 0)
                    {
                        row["Debit"] = Math.Round(dr_, 2, MidpointRounding.AwayFromZero);
                    }
                    if (cr_ != 0)
                    {
                        row["Credit"] = Math.Round(cr_, 2, MidpointRounding.AwayFromZero);
                    }
                    // Only the shown value is rounded; the balance carried to later rows keeps
                    // full precision.
                    row["Balance"] = Math.Round(balance, 2, MidpointRounding.AwayFromZero);
                    dtList.Rows.Add(row);
                }
                bindGrid(dtList, true, new string[0], new string[] { "Balance" });
                // Tests the source rows, not dtList, because dtList always holds the
                // brought-forward row. The grid is already bound when the message appears.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    XtraMessageBox.Show("No transactions in this period range.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Splits "MM/YYYY" into period and year; anything else throws, and the load reports it.
        /// </summary>
        private void splitPeriod(string strPeriod, out int period, out int year)
        {
            string[] parts = (strPeriod ?? "").Trim().Split('/');
            // No slash makes parts[1] throw an index error, and non-numeric text throws a format
            // error. Both end in the load's catch.
            period = Convert.ToInt32(parts[0]);
            year = Convert.ToInt32(parts[1]);
        }
    }
}
