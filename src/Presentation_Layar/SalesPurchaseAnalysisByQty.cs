/*
 * Builds a sales or purchase quantity analysis (chosen by the module type) as a period-by-period
 * table and shows it in SLPLAnalysisByQtyReport. On load, the captions and the group-by choices
 * are set for the module, and the period range defaults to the whole current year. MaxPeriodNo is
 * read from the nominal-ledger options, so Load must run before OK. OK validates the inputs and
 * runs one grouped query that sums signed quantities per group, product and period. It pivots the
 * result into item rows, a subtotal row per group and a closing grand-total row, then passes the
 * table and the ordered period list to the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Options of the sales analysis by quantity (invoicing and SOP) and of the purchase
    /// analysis by quantity (POP, module PO): the quantity of each product invoiced per period,
    /// optionally grouped by product category, account or classification, with subtotals. OK
    /// builds the table and opens SLPLAnalysisByQtyReport.
    /// </summary>
    public partial class SalesPurchaseAnalysisByQty : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Number of periods in a year. It stays 12 unless Load finds intNoOfPeriods, and it
        /// controls both the default to-period and where the period-column loop in OK wraps to the
        /// next year.
        /// </summary>
        int MaxPeriodNo = 12;

        public SalesPurchaseAnalysisByQty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read on every use, so tables, captions and labels always follow the current module type.
        /// </summary>
        private bool isPO
        {
            get { return GlobalVeriables.ModuleType == "PO"; }
        }

        private void SalesPurchaseAnalysisByQty_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = (isPO ? "Purchase" : "Sales") + " Analysis By Qty - Options";
                lblFromAcc.Text = isPO ? "Supplier from" : "Customer from";
                lblFromClass.Text = isPO ? "Supplier class from" : "Customer class from";
                cmbGroupBy.Properties.Items.Clear();
                cmbGroupBy.Properties.Items.AddRange(new object[] { "None", "Product Category", isPO ? "Supplier" : "Customer", isPO ? "Supplier Classification" : "Customer Classification" });
                cmbGroupBy.SelectedIndex = 0;

                DataTable dtNl = new NLAccListProperties().getNLOptionData().Tables[0];
                // A blank value, including a database null (whose ToString is empty), keeps the
                // default of 12.
                if (dtNl.Rows.Count > 0 && dtNl.Rows[0]["intNoOfPeriods"].ToString() != "")
                    MaxPeriodNo = Convert.ToInt32(dtNl.Rows[0]["intNoOfPeriods"]);
                int year = DateTime.Today.Year;
                DataTable dtStock = new StockProperties().getStockOptions().Tables[0];
                // Without a stock current year the default range falls back to today's calendar
                // year.
                if (dtStock.Rows.Count > 0 && dtStock.Rows[0]["intCrntYear"].ToString().Trim() != "")
                    year = Convert.ToInt32(dtStock.Rows[0]["intCrntYear"]);
                txtFromPeriod.Text = "01/" + year;
                // With MaxPeriodNo 13 this gives "13/" plus the year; ToString("00") pads single
                // digits, so 12 periods give "12/".
                txtToPeriod.Text = MaxPeriodNo.ToString("00") + "/" + year;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Accepts only two positive integers separated by one slash. For example, "03/25" gives
        /// period 3 and year 25, while "3", "0/25" and "a/25" all return false.
        /// </summary>
        private static bool tryParsePeriod(string text, out int period, out int year)
        {
            period = 0;
            year = 0;
            string[] parts = text.Trim().Split('/');
            return parts.Length == 2 && int.TryParse(parts[0], out period) && int.TryParse(parts[1], out year) && period > 0 && year > 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int fromPeriod, fromYear, toPeriod, toYear;
                if (!tryParsePeriod(txtFromPeriod.Text, out fromPeriod, out fromYear) || !tryParsePeriod(txtToPeriod.Text, out toPeriod, out toYear))
                {
                    XtraMessageBox.Show("Enter the period as PP/YYYY.", GlobalVeriables.CompanyName);
                    txtFromPeriod.Focus();
                    return;
                }
                // Compares the year first and the period only within the same year, so 12 of one
                // year precedes 1 of the next.
                if (fromYear > toYear || (fromYear == toYear && fromPeriod > toPeriod))
                {
                    XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                    txtFromPeriod.Focus();
                    return;
                }
                foreach (TextEdit[] range in new TextEdit[][] { new TextEdit[] { txtFromProduct, txtToProduct }, new TextEdit[] { txtFromAcc, txtToAcc }, new TextEdit[] { txtFromClass, txtToClass } })
                {
                    // Checked only when both ends are filled; a one-sided range always passes. The
                    // comparison is ordinal and case-insensitive after trimming.
                    if (range[0].Text.Trim() != "" && range[1].Text.Trim() != "" && string.Compare(range[0].Text.Trim(), range[1].Text.Trim(), StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        XtraMessageBox.Show("Invalid range.", GlobalVeriables.CompanyName);
                        range[1].Focus();
                        return;
                    }
                }

                // The period columns run from the first to the last period, named "P/YYYY" like
                // the periods of the transactions.
                List<string> periods = new List<string>();
                // Trace with MaxPeriodNo 12, from 11/7 to 2/8: 11/7, 12/7, 1/8, 2/8. Names carry
                // no leading zero so they match the keys built from the integer columns later.
                for (int y = fromYear, p = fromPeriod; y < toYear || (y == toYear && p <= toPeriod); )
                {
                    periods.Add(p + "/" + y);
                    p++;
                    if (p > MaxPeriodNo) { p = 1; y++; }
                }

                string strHdr = isPO ? "tblPOPHeaderTran" : "tblHeaderTran";
                string strDetl = isPO ? "tblPOPDetailTran" : "tblDetailTran";
                string strAcc = isPO ? "tblPLCustomerMaster" : "tblCustomerMaster";
                string strAnal = isPO ? "tblPLAnalMaster" : "tblSLAnalMaster";
                // Invoices, cash documents and credit notes, as the analysis by value counts them;
                // credit notes count negative.
                string strDocTypes = "'INV', 'CSN', 'CRN'";
                // Multiplies each quantity so credit notes subtract from the same product and
                // period.
                string strSign = "(CASE WHEN h.strDocType = 'CRN' THEN -1 ELSE 1 END)";

                List<SqlParameter> parameters = new List<SqlParameter>();
                // Encodes year and period as one sortable number, e.g. year 7 period 4 gives 704,
                // so a range can cross a year boundary in a single comparison.
                string filter = " WHERE h.strDocType IN (" + strDocTypes + ") AND (h.intYearNo * 100 + h.intPeriod) >= @FromPeriod AND (h.intYearNo * 100 + h.intPeriod) <= @ToPeriod";
                parameters.Add(new SqlParameter("@FromPeriod", fromYear * 100 + fromPeriod));
                parameters.Add(new SqlParameter("@ToPeriod", toYear * 100 + toPeriod));
                // Each range gets its own parameter prefix so the names stay unique in the same
                // command.
                addRange(ref filter, parameters, "d.strDorrevikCode", txtFromProduct.Text, txtToProduct.Text, "Prod");
                addRange(ref filter, parameters, "h.strInvAccCode", txtFromAcc.Text, txtToAcc.Text, "Acc");
                // The classification column comes from the left-joined account, so any class bound
                // drops documents whose account has no master row, because comparisons with NULL
                // are never true.
                addRange(ref filter, parameters, "c.strCustClassCode", txtFromClass.Text, txtToClass.Text, "Class");

                string strGroupCode = "''";
                string strGroupDesc = "''";
                string strGroupName = "";
                // Index 0 keeps the constant '' for code and description, so every row falls in
                // one group and strGroupName stays empty, which disables the group column and
                // subtotals.
                switch (cmbGroupBy.SelectedIndex)
                {
                    case 1:
                        strGroupCode = "ISNULL(s.strDorrevikCategCode, '')"; strGroupDesc = "ISNULL(cat.strDorrevikCategDesc, '')"; strGroupName = "Product Category";
                        break;
                    case 2:
                        strGroupCode = "ISNULL(h.strInvAccCode, '')"; strGroupDesc = "ISNULL(c.strCustName, '')"; strGroupName = isPO ? "Supplier" : "Customer";
                        break;
                    case 3:
                        strGroupCode = "ISNULL(c.strCustClassCode, '')"; strGroupDesc = "ISNULL(cls.strAnalDesc, '')"; strGroupName = "Classification";
                        break;
                }
                // Grouping by year and period as well gives one row per product per period.
                // Ordering by group then product keeps each group's and each product's rows
                // contiguous, which the pivot loop below depends on.
                string strSql = "SELECT " + strGroupCode + " AS GroupCode, MAX(" + strGroupDesc + ") AS GroupDesc, d.strDorrevikCode AS StockCode, MAX(s.strDorrevikDesc) AS StockDesc, " +
                    "h.intPeriod, h.intYearNo, SUM(" + strSign + " * ISNULL(d.curDocQty, 0)) AS Qty " +
                    "FROM " + strHdr + " h INNER JOIN " + strDetl + " d ON d.strSopDocNo = h.strSopDocNo AND d.strDocType = h.strDocType " +
                    "INNER JOIN tblStockMst s ON s.strDorrevikCode = d.strDorrevikCode " +
                    "LEFT JOIN " + strAcc + " c ON c.strCustCode = h.strInvAccCode " +
                    "LEFT JOIN tblDorrevikCategMst cat ON cat.strDorrevikCategCode = s.strDorrevikCategCode " +
                    "LEFT JOIN " + strAnal + " cls ON cls.strAnalCode = c.strCustClassCode AND cls.strAnalType = 'CC' " +
                    filter +
                    " GROUP BY " + strGroupCode + ", d.strDorrevikCode, h.intYearNo, h.intPeriod ORDER BY " + strGroupCode + ", d.strDorrevikCode";
                DataTable dtData = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, parameters.ToArray()).Tables[0];
                if (dtData.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    return;
                }

                // The first column holds the group label when grouping; "Product" is only the name
                // passed on when there is no group column.
                string strGroupCol = strGroupName != "" ? strGroupName : "Product";
                DataTable dtReport = new DataTable();
                if (strGroupName != "")
                    dtReport.Columns.Add(strGroupCol, typeof(string));
                dtReport.Columns.Add("Stock Code", typeof(string));
                dtReport.Columns.Add("Description", typeof(string));
                foreach (string strPeriod in periods)
                    dtReport.Columns.Add(strPeriod, typeof(decimal));
                dtReport.Columns.Add("Total", typeof(decimal));
                // 1 marks subtotal and grand-total rows, 0 marks product rows.
                dtReport.Columns.Add("IsTotal", typeof(int));

                // One row per group and product; a subtotal row closes each group.
                string lastGroup = null;
                DataRow rowItem = null;
                DataRow rowSub = null;
                // Built up through the loop but added only at the end, so it is always the last
                // row; its period cells start as DBNull, hence the null checks when accumulating.
                DataRow rowGrand = dtReport.NewRow();
                foreach (DataRow dr in dtData.Rows)
                {
                    string strGroup = dr["GroupCode"].ToString().Trim();
                    string strLabel = strGroup + (dr["GroupDesc"].ToString().Trim() != "" ? " - " + dr["GroupDesc"].ToString().Trim() : "");
                    // On a new group, the previous subtotal is added first so it follows its own
                    // items. rowItem is cleared so a product repeated in the new group starts a
                    // fresh row.
                    if (strGroupName != "" && strGroup != lastGroup)
                    {
                        if (rowSub != null)
                            dtReport.Rows.Add(rowSub);
                        rowSub = newTotalRow(dtReport, periods, strGroupCol, strLabel + " Total");
                        lastGroup = strGroup;
                        rowItem = null;
                    }
                    // Consecutive query rows for the same product (different periods) share one
                    // report row; this only works because of the ORDER BY.
                    if (rowItem == null || rowItem["Stock Code"].ToString() != dr["StockCode"].ToString().Trim())
                    {
                        rowItem = dtReport.NewRow();
                        if (strGroupName != "")
                            rowItem[strGroupCol] = strLabel;
                        rowItem["Stock Code"] = dr["StockCode"].ToString().Trim();
                        rowItem["Description"] = dr["StockDesc"].ToString().Trim();
                        foreach (string strPeriod in periods)
                            rowItem[strPeriod] = 0m;
                        rowItem["Total"] = 0m;
                        rowItem["IsTotal"] = 0;
                        dtReport.Rows.Add(rowItem);
                    }
                    string strCol = Convert.ToInt32(dr["intPeriod"]) + "/" + Convert.ToInt32(dr["intYearNo"]);
                    // Skips query rows with no matching column, such as a period number above
                    // MaxPeriodNo that the numeric key range still admits. The product row has
                    // already been added with zeros.
                    if (!dtReport.Columns.Contains(strCol))
                        continue;
                    decimal qty = Convert.ToDecimal(dr["Qty"]);
                    rowItem[strCol] = Convert.ToDecimal(rowItem[strCol]) + qty;
                    rowItem["Total"] = Convert.ToDecimal(rowItem["Total"]) + qty;
                    if (rowSub != null)
                    {
                        rowSub[strCol] = Convert.ToDecimal(rowSub[strCol]) + qty;
                        rowSub["Total"] = Convert.ToDecimal(rowSub["Total"]) + qty;
                    }
                    if (rowGrand[strCol] == DBNull.Value) rowGrand[strCol] = 0m;
                    rowGrand[strCol] = Convert.ToDecimal(rowGrand[strCol]) + qty;
                    rowGrand["Total"] = (rowGrand["Total"] == DBNull.Value ? 0m : Convert.ToDecimal(rowGrand["Total"])) + qty;
                }
                // The last group's subtotal is never flushed inside the loop, so it is added here
                // before the grand total.
                if (rowSub != null)
                    dtReport.Rows.Add(rowSub);
                // The grand-total label goes in the first column of whichever layout is in use.
                if (strGroupName != "")
                    rowGrand[strGroupCol] = "Grand Total";
                else
                    rowGrand["Stock Code"] = "Grand Total";
                rowGrand["IsTotal"] = 1;
                dtReport.Rows.Add(rowGrand);

                // Summary line for the report header. For example, empty product fields give ",
                // Product all", and only a from value gives ", Product from X".
                string status = "Period from " + txtFromPeriod.Text.Trim() + " to " + txtToPeriod.Text.Trim() +
                    rangeText(", Product", txtFromProduct.Text, txtToProduct.Text) + rangeText(", " + (isPO ? "Supplier" : "Customer"), txtFromAcc.Text, txtToAcc.Text) +
                    rangeText(", Classification", txtFromClass.Text, txtToClass.Text);

                // Passes the period names in column order as a one-column table, one row per
                // period.
                DataSet dsPeriods = new DataSet();
                DataTable dtPeriods = dsPeriods.Tables.Add();
                dtPeriods.Columns.Add("Periods", typeof(string));
                foreach (string strPeriod in periods)
                    dtPeriods.Rows.Add(strPeriod);

                SLPLAnalysisByQtyReport objForm = new SLPLAnalysisByQtyReport();
                objForm.ReportName = isPO ? "Purchase Analysis By Qty." : "Sales Analysis By Qty.";
                objForm.Status = status;
                objForm.dtReport = dtReport;
                objForm.dsPeriods = dsPeriods;
                objForm.isByValue = false;
                objForm.isShowMargin = false;
                objForm.isShowVerticalLine = chkVertLine.Checked;
                objForm.isGroupByProdCat = cmbGroupBy.SelectedIndex == 1;
                // Only one of ProdCat, CustAcc and CustClass can be 1, matching the chosen
                // group-by index.
                objForm.ProdCat = cmbGroupBy.SelectedIndex == 1 ? 1 : 0;
                objForm.CustAcc = cmbGroupBy.SelectedIndex == 2 ? 1 : 0;
                objForm.CustClass = cmbGroupBy.SelectedIndex == 3 ? 1 : 0;
                objForm.MaxCount = 1;
                // Without grouping the report groups on stock code alone; with grouping it nests
                // stock code under the group column.
                objForm.groupByField1 = strGroupName != "" ? strGroupCol : "Stock Code";
                objForm.groupByField2 = strGroupName != "" ? "Stock Code" : "";
                objForm.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while loading report", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Starts a subtotal with zero in every period and in Total, and puts the label in the
        /// group column. It is only called when grouping, because only then does that column exist.
        /// </summary>
        private static DataRow newTotalRow(DataTable dtReport, List<string> periods, string strGroupCol, string label)
        {
            DataRow row = dtReport.NewRow();
            row[strGroupCol] = label;
            foreach (string strPeriod in periods)
                row[strPeriod] = 0m;
            row["Total"] = 0m;
            row["IsTotal"] = 1;
            return row;
        }

        private static void addRange(ref string filter, List<SqlParameter> parameters, string column, string from, string to, string name)
        {
            if (from.Trim() != "")
            {
                filter += " AND " + column + " >= @" + name + "From";
                parameters.Add(new SqlParameter("@" + name + "From", from.Trim()));
            }
            if (to.Trim() != "")
            {
                filter += " AND " + column + " <= @" + name + "To";
                parameters.Add(new SqlParameter("@" + name + "To", to.Trim()));
            }
        }

        /// <summary>
        /// Both ends empty give "all"; otherwise only the filled ends appear, trimmed.
        /// </summary>
        private static string rangeText(string label, string from, string to)
        {
            if (from.Trim() == "" && to.Trim() == "")
                return label + " all";
            return label + (from.Trim() != "" ? " from " + from.Trim() : "") + (to.Trim() != "" ? " to " + to.Trim() : "");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
    }
}
