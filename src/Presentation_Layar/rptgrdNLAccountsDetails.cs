/*
 * Builds the rows of the nominal accounts report and shows them in the inherited report grid. On
 * load, the header and status labels are filled from the public ranges and flags, which must be
 * set before the form loads. Then either buildSummary or buildDetails turns query results into a
 * fresh DataTable, which bindGrid displays. The details path keeps running debit and credit totals
 * for each account. These start from the brought-forward balance and end in the optional sub total
 * row.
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
    /// Customisable grid of the nominal accounts report: for each account in range either its
    /// debit and credit totals, or (with transaction details) its balance brought forward and
    /// transactions, optionally followed by an account sub total. rptNLAccountsFilterForm sets
    /// the ranges, the filter fragments it built and the accounts it found.
    /// </summary>
    public partial class rptgrdNLAccountsDetails : ReportGridForm
    {
        /// <summary>
        /// Accounts walked by buildDetails, in this order. Each row must supply strNLAccCode,
        /// strNLAccName and ActAccCode. When it is null the details table has its columns but no
        /// rows. The summary ignores it and runs its own query.
        /// </summary>
        public DataTable dtAccountList;
        /// <summary>
        /// Rows of tblTempCustOpenBal, keyed by the mirror code of each account (strCustCode).
        /// </summary>
        public DataTable dtOpeningBalance;
        /// <summary>
        /// The account, period or date, and analysis bounds are passed to the queries as they stand
        /// and echoed in the status line.
        /// </summary>
        public string fromAcc = "";
        public string toAcc = "";
        public string periodFrom = "";
        public string periodTo = "";
        public string fromAnal1 = "";
        public string toAnal1 = "";
        public string fromAnal2 = "";
        public string toAnal2 = "";
        public string fromAnal3 = "";
        public string toAnal3 = "";
        public string AnalysisFilterCondition = "";
        public string periodFilterCondition = "";
        public string filterCondition = "";
        public string JournalfilterCondition = "";
        /// <summary>
        /// Passed only to the transaction query of buildDetails; the summary query does not receive
        /// it.
        /// </summary>
        public int sortIndex;
        /// <summary>
        /// 0 selects by date, 1 by period.
        /// </summary>
        public int selectBy;
        /// <summary>
        /// Used only by the details layout, where it adds a total row after each account and
        /// switches off the footer sums of every amount column.
        /// </summary>
        public bool showSubTotal;
        public bool inclueTranDetl;
        /// <summary>
        /// Adds the exchange rate and foreign debit and credit columns to the details table and
        /// asks the transaction query for them; the summary never has foreign columns.
        /// </summary>
        public bool showFCAmount;
        public bool fIsFromPnL;
        public bool isFromFCAccount;
        /// <summary>
        /// Handed to bindGrid for the details and summary alike.
        /// </summary>
        public bool IsShowGridLines;
        NLReportQueries objNLReportQueries = new NLReportQueries();
        /// <summary>
        /// Source of CheckMirrorAccount, the only call made on it here.
        /// </summary>
        StockProperties objStockProp = new StockProperties();

        public rptgrdNLAccountsDetails()
        {
            InitializeComponent();
            ExcelSheetName = "Accounts";
        }

        /// <summary>
        /// Runs once when the form loads. It sets the names used for export and e-mail, fills the
        /// heading labels, then builds and binds the table. Any exception is caught and shown as a
        /// generic message instead of propagating, and the finally block restores the cursor either
        /// way.
        /// </summary>
        private void rptgrdNLAccountsDetails_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = "NL";
                ReportName = isFromFCAccount ? "FC Accounts" : "Accounts";
                GlobalVeriables.FormName = "AccountsDetails";
                PdfFileName = GlobalVeriables.ModuleType + "_AccountsDetails";

                lblCompany.Text = GlobalVeriables.CompanyName;
                // Foreign currency takes precedence over profit and loss; for example,
                // isFromFCAccount and inclueTranDetl both true give "Foreign Currency Accounts -
                // Details".
                lblReportHeader.Text = (isFromFCAccount ? "Foreign Currency Accounts" : (fIsFromPnL ? "Profit and Loss Accounts" : "Accounts")) + (inclueTranDetl ? " - Details" : " - Summary");
                // Any selectBy other than 1 is labelled Date. For example, accounts 1000 to 1999
                // with selectBy 1 and periods 1 to 3 give "Account from 1000 to 1999   Period from
                // 1 to 3", followed by any analysis ranges.
                lblStatus.Text = "Account from " + fromAcc + " to " + toAcc + "   " + (selectBy == 1 ? "Period" : "Date") + " from " + periodFrom + " to " + periodTo + getAnalysisRange();
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                DataTable dtList = inclueTranDetl ? buildDetails() : buildSummary();
                // Sub total rows are part of the rows, so the footer would count them twice; the
                // foreign amounts mix currencies and are not totalled.
                string[] amountCols = new string[] { "Debit", "Credit", "Exch Rate", "FC Debit", "FC Credit" };
                // The second array hides no columns; the third lists the columns left out of
                // footer sums.
                bindGrid(dtList, IsShowGridLines, new string[0], (inclueTranDetl && showSubTotal) ? amountCols : new string[] { "Exch Rate", "FC Debit", "FC Credit" });
                // The message comes after binding, so the empty grid with its headings is already
                // in place behind it.
                if (dtList.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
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
        /// Each analysis pair is appended when at least one end is set. For example, fromAnal2 "A"
        /// with an empty toAnal2 adds "   Analysis 2 from A to ".
        /// </summary>
        private string getAnalysisRange()
        {
            string strRange = "";
            if (fromAnal1 != "" || toAnal1 != "")
                strRange += "   Analysis 1 from " + fromAnal1 + " to " + toAnal1;
            if (fromAnal2 != "" || toAnal2 != "")
                strRange += "   Analysis 2 from " + fromAnal2 + " to " + toAnal2;
            if (fromAnal3 != "" || toAnal3 != "")
                strRange += "   Analysis 3 from " + fromAnal3 + " to " + toAnal3;
            return strRange;
        }

        /// <summary>
        /// One row per account with its debit or credit total in the range.
        /// </summary>
        private DataTable buildSummary()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Account", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Type", typeof(string));
            dt.Columns.Add("Debit", typeof(decimal));
            dt.Columns.Add("Credit", typeof(decimal));
            // One query covers the whole account range. Its first table must hold strNlAccCode,
            // strNLAccName, strGroupType, Debit and Credit.
            DataSet ds = objNLReportQueries.getAccountWithoutTranDetails(false, 0, fromAcc, toAcc, fromAnal1, toAnal1, fromAnal2, toAnal2, fromAnal3, toAnal3, periodFrom, periodTo, periodFilterCondition, "", "", JournalfilterCondition);
            foreach (DataRow acc in ds.Tables[0].Rows)
            {
                DataRow row = dt.NewRow();
                row["Account"] = acc["strNlAccCode"].ToString();
                row["Description"] = acc["strNLAccName"].ToString();
                // The group type code becomes its display name through a further call for each
                // account.
                row["Type"] = objNLReportQueries.getGroupName(acc["strGroupType"].ToString());
                // An empty amount leaves the cell DBNull, so the grid shows a blank rather than
                // zero. Present amounts are rounded half away from zero, so 12.345 becomes 12.35.
                if (acc["Debit"].ToString() != "")
                    row["Debit"] = Math.Round(Convert.ToDecimal(acc["Debit"]), 2, MidpointRounding.AwayFromZero);
                if (acc["Credit"].ToString() != "")
                    row["Credit"] = Math.Round(Convert.ToDecimal(acc["Credit"]), 2, MidpointRounding.AwayFromZero);
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// For each account with transactions in range: its balance brought forward, its
        /// transactions and, when asked, a total row for the account.
        /// </summary>
        private DataTable buildDetails()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Account", typeof(string));
            dt.Columns.Add("Account Name", typeof(string));
            dt.Columns.Add("Journal", typeof(string));
            dt.Columns.Add("Date", typeof(string));
            dt.Columns.Add("Type", typeof(string));
            dt.Columns.Add("Period", typeof(string));
            dt.Columns.Add("Analysis", typeof(string));
            dt.Columns.Add("Narration", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Reference", typeof(string));
            dt.Columns.Add("Debit", typeof(decimal));
            dt.Columns.Add("Credit", typeof(decimal));
            // Foreign columns exist only with showFCAmount, and every later write to them is
            // guarded by the same flag, since writing to a missing column would throw.
            if (showFCAmount)
            {
                dt.Columns.Add("Exch Rate", typeof(decimal));
                dt.Columns.Add("FC Debit", typeof(decimal));
                dt.Columns.Add("FC Credit", typeof(decimal));
            }
            if (dtAccountList == null)
            {
                return dt;
            }
            // Each account costs one transaction query.
            foreach (DataRow branch in dtAccountList.Rows)
            {
                string strmirrAcc = "";
                DataSet dsTran = objNLReportQueries.getAccountTranDetails(branch["strNLAccCode"].ToString(), branch["ActAccCode"].ToString(), false, showFCAmount, 0, fromAcc, toAcc, fromAnal1, toAnal1, fromAnal2, toAnal2, fromAnal3, toAnal3, periodFrom, periodTo, periodFilterCondition, "", "", JournalfilterCondition, sortIndex, out strmirrAcc);
                // An account with no transactions in range is dropped entirely, even when it has
                // an opening balance.
                if (dsTran.Tables[0].Rows.Count == 0)
                {
                    continue;
                }
                // These totals feed the sub total row. They start at zero for each account and
                // include the brought-forward amounts.
                decimal totDr = 0, totCr = 0, totFCDr = 0, totFCCr = 0;
                // Opening balances are stored under the account's mirror code, credit positive.
                string mirrorAccCode = objStockProp.CheckMirrorAccount(branch["strNLAccCode"].ToString());
                if (dtOpeningBalance != null)
                {
                    // Single quotes are doubled so a code containing one stays a valid DataTable
                    // filter literal. Only the first matching row is used.
                    DataRow[] rowcol = dtOpeningBalance.Select("strCustCode='" + mirrorAccCode.Replace("'", "''") + "'");
                    if (rowcol.Length > 0)
                    {
                        DataRow bf = dt.NewRow();
                        bf["Account"] = branch["strNLAccCode"].ToString();
                        bf["Account Name"] = branch["strNLAccName"].ToString();
                        bf["Narration"] = "Balance brought forward";
                        // An empty balance counts as zero.
                        decimal open = rowcol[0]["curOpenBal"].ToString() != "" ? Convert.ToDecimal(rowcol[0]["curOpenBal"]) : 0;
                        // The sign decides the side: -150 shows as Debit 150, while zero and
                        // positive balances go to Credit, so a zero balance prints Credit 0.
                        if (open < 0)
                        {
                            bf["Debit"] = Math.Abs(open);
                            totDr += Math.Abs(open);
                        }
                        else
                        {
                            bf["Credit"] = open;
                            totCr += open;
                        }
                        // The foreign balance is shown only when the opening balance table has a
                        // curFCOpenBal column; otherwise the brought-forward row's foreign cells
                        // stay blank.
                        if (showFCAmount && dtOpeningBalance.Columns.Contains("curFCOpenBal"))
                        {
                            decimal fcOpen = rowcol[0]["curFCOpenBal"].ToString() != "" ? Convert.ToDecimal(rowcol[0]["curFCOpenBal"]) : 0;
                            if (fcOpen < 0)
                            {
                                bf["FC Debit"] = Math.Abs(fcOpen);
                                totFCDr += Math.Abs(fcOpen);
                            }
                            else
                            {
                                bf["FC Credit"] = fcOpen;
                                totFCCr += fcOpen;
                            }
                        }
                        dt.Rows.Add(bf);
                    }
                }
                foreach (DataRow acc in dsTran.Tables[0].Rows)
                {
                    DataRow row = dt.NewRow();
                    row["Account"] = branch["strNLAccCode"].ToString();
                    row["Account Name"] = branch["strNLAccName"].ToString();
                    // Journal numbers are printed without decimals, so 1234.00 becomes "1234".
                    row["Journal"] = Convert.ToDecimal(acc["JrnlNo"]).ToString("0");
                    row["Date"] = acc["Date"].ToString();
                    row["Type"] = acc["Type"].ToString();
                    row["Period"] = acc["Period"].ToString();
                    row["Analysis"] = acc["Analysis"].ToString();
                    row["Narration"] = acc["Narration"].ToString();
                    row["Description"] = acc["Description"].ToString();
                    row["Reference"] = acc["Reference"].ToString();
                    // Amounts are rounded before they are added, so the sub total equals the sum
                    // of the figures shown.
                    decimal dr_ = Math.Round(Convert.ToDecimal(acc["Debit"]), 2, MidpointRounding.AwayFromZero);
                    decimal cr_ = Math.Round(Convert.ToDecimal(acc["Credit"]), 2, MidpointRounding.AwayFromZero);
                    row["Debit"] = dr_;
                    row["Credit"] = cr_;
                    totDr += dr_;
                    totCr += cr_;
                    if (showFCAmount)
                    {
                        decimal fcDr = Math.Round(Convert.ToDecimal(acc["FCDebit"]), 2, MidpointRounding.AwayFromZero);
                        decimal fcCr = Math.Round(Convert.ToDecimal(acc["FCCredit"]), 2, MidpointRounding.AwayFromZero);
                        // An empty exchange rate is shown as 0.
                        row["Exch Rate"] = acc["ExchRate"].ToString() != "" ? Convert.ToDecimal(acc["ExchRate"]) : 0;
                        row["FC Debit"] = fcDr;
                        row["FC Credit"] = fcCr;
                        totFCDr += fcDr;
                        totFCCr += fcCr;
                    }
                    dt.Rows.Add(row);
                }
                // For example, a brought-forward balance of -150 with transactions Dr 100 and Cr
                // 40 gives a total row of Debit 250 and Credit 40. The total row never has an
                // exchange rate.
                if (showSubTotal)
                {
                    DataRow sub = dt.NewRow();
                    sub["Account"] = branch["strNLAccCode"].ToString();
                    sub["Account Name"] = branch["strNLAccName"].ToString();
                    sub["Narration"] = "Account Total";
                    sub["Debit"] = totDr;
                    sub["Credit"] = totCr;
                    if (showFCAmount)
                    {
                        sub["FC Debit"] = totFCDr;
                        sub["FC Credit"] = totFCCr;
                    }
                    dt.Rows.Add(sub);
                }
            }
            return dt;
        }
    }
}
