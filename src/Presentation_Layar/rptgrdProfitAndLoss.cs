/*
 * Shows the profit and loss style reports from a table prepared before the form loads, working on
 * a copy of it. On load, the report type flags choose the report name, the export names and the
 * heading. The copy then has its descriptions indented by group level. Except for the balance
 * sheet, addTotalRows then appends income, expenditure and net profit rows. The result is bound
 * with the helper columns hidden and no footer sums.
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
    /// Customisable grid of the standard profit and loss, balance sheet, monthly analysis and
    /// cost-centre profit and loss. rptProfitAndLossOptionForm builds the rows (groups and
    /// accounts with their level and type) and the income and expenditure totals.
    /// </summary>
    public partial class rptgrdProfitAndLoss : ReportGridForm
    {
        /// <summary>
        /// The rows to display. Because the table is copied on load, indenting and total rows never
        /// change the caller's table. When it is null, an empty grid is shown.
        /// </summary>
        public DataTable dtProfitLossGridDetails;
        /// <summary>
        /// Analysis codes of the cost-centre report (one amount column each).
        /// </summary>
        public DataTable dtAnalysisList;
        /// <summary>
        /// When several type flags are set, the balance sheet takes precedence, then cost centre,
        /// then monthly. The monthly flag also changes how the Period and YTD totals are found.
        /// </summary>
        public bool fIsBalanceSheet;
        public bool fIsMonthlyAnalysis;
        public bool fIsCostCentrePnL;
        /// <summary>
        /// Changes only the wording of the status line, between period and date.
        /// </summary>
        public bool fIsByPeriod;
        public string fromPeriod = "";
        public string toPeriod = "";
        public string fromAnal1 = "";
        public string toAnal1 = "";
        public string fromAnal2 = "";
        public string toAnal2 = "";
        public string fromAnal3 = "";
        public string toAnal3 = "";
        /// <summary>
        /// Used as given for the Period and YTD columns of every layout except the monthly one;
        /// they are not checked against the rows.
        /// </summary>
        public decimal incomePeriodTotal;
        public decimal incomeYTDTotal;
        public decimal expenditurePeriodTotal;
        public decimal expenditureYTDTotal;
        /// <summary>
        /// Columns the option form adds for its own use, not shown.
        /// </summary>
        private readonly string[] hiddenCols = new string[] { "strAccCode", "groupLevel", "AccType", "GroupCode", "GroupType" };

        public rptgrdProfitAndLoss()
        {
            InitializeComponent();
            ExcelSheetName = "Profit and Loss";
        }

        /// <summary>
        /// Any exception ends in a generic message instead of propagating, and the cursor is reset
        /// in finally.
        /// </summary>
        private void rptgrdProfitAndLoss_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = "NL";
                if (fIsBalanceSheet)
                    ReportName = "Balance Sheet";
                else if (fIsCostCentrePnL)
                    ReportName = "Cost Centre Profit and Loss";
                else if (fIsMonthlyAnalysis)
                    ReportName = "Monthly Profit and Loss";
                else
                    ReportName = "Profit and Loss";
                ExcelSheetName = ReportName;
                // E-mail finds the PDF by these names.
                if (fIsBalanceSheet)
                {
                    GlobalVeriables.FormName = "Balance Sheet";
                    PdfFileName = GlobalVeriables.ModuleType + "_BalanceSheet";
                }
                else if (fIsCostCentrePnL)
                {
                    GlobalVeriables.FormName = "ProfitNLossCostCentre";
                    PdfFileName = GlobalVeriables.ModuleType + "_ProfitNLoss_CostCentre";
                }
                else if (fIsMonthlyAnalysis)
                {
                    GlobalVeriables.FormName = "ProfitNLossMonthly";
                    PdfFileName = GlobalVeriables.ModuleType + "_ProfitNLoss_monthly";
                }
                else
                {
                    GlobalVeriables.FormName = "ProfitNLossStandard";
                    PdfFileName = GlobalVeriables.ModuleType + "_ProfitNLoss_Standard";
                }

                lblCompany.Text = GlobalVeriables.CompanyName;
                lblReportHeader.Text = ReportName + " - Customisable Report";
                string strSelect = fIsByPeriod ? "Period" : "Date";
                // Only toPeriod is shown for the balance sheet, for example "As at period 12".
                if (fIsBalanceSheet)
                    lblStatus.Text = "As at " + strSelect.ToLower() + " " + toPeriod;
                else
                    lblStatus.Text = strSelect + " from " + fromPeriod + " to " + toPeriod;
                lblStatus.Text += getAnalysisRange();
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                DataTable dt = dtProfitLossGridDetails != null ? dtProfitLossGridDetails.Copy() : new DataTable();
                // Groups are shown indented by their level below the top level.
                if (dt.Columns.Contains("Description") && dt.Columns.Contains("groupLevel"))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // An empty level counts as the top level. For example, level 3 adds 8
                        // spaces, while levels 1 and 0 add none.
                        int level = dr["groupLevel"].ToString() != "" ? Convert.ToInt32(dr["groupLevel"]) : 1;
                        dr["Description"] = new string(' ', Math.Max(0, level - 1) * 4) + dr["Description"].ToString();
                    }
                }
                // The balance sheet gets no income or expenditure rows.
                if (!fIsBalanceSheet)
                {
                    addTotalRows(dt);
                }
                // Marks the edited and added rows as unchanged before binding.
                dt.AcceptChanges();
                // Group rows carry the sums of their accounts, so a footer total would count
                // amounts twice; the totals are rows of their own.
                string[] noSum = new string[dt.Columns.Count];
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    noSum[i] = dt.Columns[i].ColumnName;
                }
                // Grid lines are always on here, whatever the caller chose.
                bindGrid(dt, true, hiddenCols, noSum);
                if (dt.Rows.Count == 0)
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
        /// Appends total income, total expenditure and net profit rows. The standard layout
        /// takes the totals the options worked out; the monthly and cost-centre layouts add up
        /// the second-level groups of each type, column by column.
        /// </summary>
        private void addTotalRows(DataTable dt)
        {
            // Totals need both helper columns; without either one, the table is left as it is.
            if (!dt.Columns.Contains("groupLevel") || !dt.Columns.Contains("GroupType"))
            {
                return;
            }
            DataRow rowIncome = dt.NewRow();
            DataRow rowExpend = dt.NewRow();
            DataRow rowNet = dt.NewRow();
            rowIncome["Description"] = "Total Income";
            rowExpend["Description"] = "Total Expenditure";
            rowNet["Description"] = "Net Profit / (Loss)";
            // Each decimal column gets its own totals. Text columns and columns ending in % stay
            // blank in the total rows.
            foreach (DataColumn col in dt.Columns)
            {
                if (col.DataType != typeof(decimal) || col.ColumnName.EndsWith("%"))
                {
                    continue;
                }
                decimal income = 0, expend = 0;
                // Outside the monthly layout, the Period and YTD columns take the totals passed in
                // instead of summing the rows.
                if (!fIsMonthlyAnalysis && col.ColumnName == "Period")
                {
                    income = incomePeriodTotal;
                    expend = expenditurePeriodTotal;
                }
                else if (!fIsMonthlyAnalysis && col.ColumnName == "YTD")
                {
                    income = incomeYTDTotal;
                    expend = expenditureYTDTotal;
                }
                else
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["groupLevel"].ToString() == "" || Convert.ToInt32(dr["groupLevel"]) != 2 || dr[col].ToString() == "")
                        {
                            continue;
                        }
                        if (dr["GroupType"].ToString().ToUpper() == "I")
                            income += Convert.ToDecimal(dr[col]);
                        else if (dr["GroupType"].ToString().ToUpper() == "E")
                            expend += Convert.ToDecimal(dr[col]);
                    }
                }
                // For example, income groups of 1000 and 500 with one expenditure group of 900
                // give Total Income 1500, Total Expenditure 900 and Net Profit 600. A loss comes
                // out negative.
                rowIncome[col] = Math.Round(income, 2, MidpointRounding.AwayFromZero);
                rowExpend[col] = Math.Round(expend, 2, MidpointRounding.AwayFromZero);
                rowNet[col] = Math.Round(income - expend, 2, MidpointRounding.AwayFromZero);
            }
            // An empty row separates the totals from the report rows.
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(rowIncome);
            dt.Rows.Add(rowExpend);
            dt.Rows.Add(rowNet);
        }

        private string getAnalysisRange()
        {
            string strRange = "";
            if (fromAnal1 != "" || toAnal1 != "")
                strRange += "   Analysis 1 from " + fromAnal1 + " to " + toAnal1;
            if (fromAnal2 != "" || toAnal2 != "")
                strRange += "   Analysis 2 from " + fromAnal2 + " to " + toAnal2;
            if (fromAnal3 != "" || toAnal3 != "")
                strRange += "   Analysis 3 from " + fromAnal3 + " to " + toAnal3;
            // For the cost-centre report, the status also gives the number of cost centres, for
            // example "   Cost centres: 4".
            if (fIsCostCentrePnL && dtAnalysisList != null)
                strRange += "   Cost centres: " + dtAnalysisList.Rows.Count;
            return strRange;
        }
    }
}
