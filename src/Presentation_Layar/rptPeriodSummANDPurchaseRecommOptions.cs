/*
 * Collects filter values for one of two reports on a single dialog, queries the database through
 * SqlHelper on Connection.conn, shapes the result into a DataTable and passes it to
 * rptgrdPeriodSummPurchaseRecomm, which is shown modally. The caller must set isPeriodSummRpt
 * before the form loads, because Load uses it to choose the visible group box and the lists to
 * fill, and OK uses it to choose the builder. Each builder adds one SQL parameter and one caption
 * fragment for every non-blank filter box, so the grid receives both the rows and a readable
 * description of the filter. Failures are caught in the event handlers and reported only as a
 * generic message.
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
    /// Options of two stock-side reports that share one screen: the period summary (document values
    /// of each account per period of a year, for the sales, invoicing or purchase order module in
    /// GlobalVeriables.ModuleType) and the purchase recommendation (products whose free stock has
    /// fallen below their minimum). OK builds the rows and opens rptgrdPeriodSummPurchaseRecomm.
    /// </summary>
    public partial class rptPeriodSummANDPurchaseRecommOptions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// true: period summary; false: purchase recommendation. Set by the caller before showing.
        /// </summary>
        public bool isPeriodSummRpt;

        public rptPeriodSummANDPurchaseRecommOptions()
        {
            InitializeComponent();
        }

        /// <summary>Purchase orders live in the POP tables, sales orders and invoices in the SOP ones.</summary>
        private bool isPurchase { get { return GlobalVeriables.ModuleType == "PO"; } }

        private void rptPeriodSummANDPurchaseRecommOptions_Load(object sender, EventArgs e)
        {
            try
            {
                // Both group boxes have the same location and size in the designer, so exactly one
                // must be visible. This is why the flag has to be set before the form is shown.
                grpPeriodSumm.Visible = isPeriodSummRpt;
                grpPurchRecomm.Visible = !isPeriodSummRpt;
                if (isPeriodSummRpt)
                {
                    Text = "Period Summary";
                    lblAccFrom.Text = isPurchase ? "Supplier From" : "Customer From";
                    // The table name is one of two fixed names chosen in code, never user text.
                    // The combo's text editor is disabled in the designer, so only the values
                    // listed here can be picked.
                    DataTable dtDocTypes = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                        "select distinct strDocType, strDocName from " + (isPurchase ? "tblPOPDocMaster" : "tblDocMaster") + " order by strDocType").Tables[0];
                    cboDocType.Properties.Items.Clear();
                    foreach (DataRow dr in dtDocTypes.Rows)
                        cboDocType.Properties.Items.Add(dr["strDocType"].ToString());
                    // Preselecting the first entry means OK's empty-type check only fires when the
                    // master table has no rows.
                    if (cboDocType.Properties.Items.Count > 0)
                        cboDocType.SelectedIndex = 0;
                    DataTable dtYears = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                        "select distinct intYearNo from " + (isPurchase ? "tblPOPHeaderTran" : "tblHeaderTran") + " order by intYearNo").Tables[0];
                    cboYear.Properties.Items.Clear();
                    foreach (DataRow dr in dtYears.Rows)
                        cboYear.Properties.Items.Add(dr["intYearNo"].ToString());
                    // The current year is added even when no transaction carries it yet, so the
                    // default selection always exists; it then sits after the sorted years. Items
                    // are strings, so Contains compares the text of the year.
                    if (!cboYear.Properties.Items.Contains(GlobalVeriables.curYear.ToString()))
                        cboYear.Properties.Items.Add(GlobalVeriables.curYear.ToString());
                    cboYear.EditValue = GlobalVeriables.curYear.ToString();
                }
                else
                {
                    Text = "Purchase Recommendation";
                }
            }
            catch (Exception)
            {
                // A failure leaves whichever lists were already filled; OK's check for an empty
                // type or year then stops the report.
                XtraMessageBox.Show("An error occurred while loading report filter.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// One row per account and currency, one column per period of the year with the value of
        /// that period's documents of the chosen type, and the year's total.
        /// </summary>
        private DataTable getPeriodSummary(out string range)
        {
            string header = isPurchase ? "tblPOPHeaderTran" : "tblHeaderTran";
            List<SqlParameter> parameters = new List<SqlParameter>();
            string where = " where strDocType = @DocType and intYearNo = @YearNo";
            parameters.Add(new SqlParameter("@DocType", cboDocType.Text));
            // The year list holds only numbers taken from intYearNo or curYear, and OK rejects
            // empty text before calling here. Any conversion failure still ends in btnOk_Click's
            // generic error.
            parameters.Add(new SqlParameter("@YearNo", Convert.ToInt32(cboYear.Text)));
            range = "Document Type: " + cboDocType.Text + ", Year: " + cboYear.Text;
            // Account bounds are inclusive string comparisons on strInvAccCode. Either bound can
            // be blank to leave that side open; the designer forces both boxes to upper case.
            if (txtAccFrom.Text.Trim() != "")
            {
                where += " and strInvAccCode >= @AccFrom";
                parameters.Add(new SqlParameter("@AccFrom", txtAccFrom.Text.Trim()));
                range += ", From: " + txtAccFrom.Text.Trim();
            }
            if (txtAccTo.Text.Trim() != "")
            {
                where += " and strInvAccCode <= @AccTo";
                parameters.Add(new SqlParameter("@AccTo", txtAccTo.Text.Trim()));
                range += ", To: " + txtAccTo.Text.Trim();
            }
            // Grouping by account, currency and period gives at most one row per triple. The
            // account name is taken with max because it is not in the group key. Null currencies
            // become empty strings, so they group together into a row of their own.
            DataTable dtValues = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                "select strInvAccCode, max(strInvAccName) as strInvAccName, isnull(strCurCode, '') as strCurCode, intPeriod, sum(isnull(curDocValue, 0)) as curValue from " + header +
                where + " group by strInvAccCode, isnull(strCurCode, ''), intPeriod order by strInvAccCode", parameters.ToArray()).Tables[0];
            // At least twelve period columns are always built. Example: rows with periods 1 to 12
            // plus one with intPeriod 13 give columns Period 1 to Period 13 on every row.
            int periods = 12;
            foreach (DataRow dr in dtValues.Rows)
                periods = Math.Max(periods, Convert.ToInt32(dr["intPeriod"]));

            DataTable dtSummary = new DataTable();
            dtSummary.Columns.Add("Name", typeof(string));
            dtSummary.Columns.Add("Account", typeof(string));
            dtSummary.Columns.Add("Currency", typeof(string));
            for (int p = 1; p <= periods; p++)
                dtSummary.Columns.Add("Period " + p, typeof(decimal));
            dtSummary.Columns.Add("Total", typeof(decimal));
            // Maps each account and currency pair to its output row, so several period rows fold
            // into one line. Output rows keep first-seen order, which is account order from the
            // query.
            Dictionary<string, DataRow> rows = new Dictionary<string, DataRow>();
            foreach (DataRow dr in dtValues.Rows)
            {
                string key = dr["strInvAccCode"] + "\u0001" + dr["strCurCode"];
                DataRow row;
                if (!rows.TryGetValue(key, out row))
                {
                    row = dtSummary.NewRow();
                    row["Name"] = dr["strInvAccName"];
                    row["Account"] = dr["strInvAccCode"];
                    row["Currency"] = dr["strCurCode"];
                    // Every period starts at zero, so the decimal cast when adding never meets
                    // DBNull.
                    for (int p = 1; p <= periods; p++)
                        row["Period " + p] = 0m;
                    row["Total"] = 0m;
                    dtSummary.Rows.Add(row);
                    rows.Add(key, row);
                }
                decimal value = Convert.ToDecimal(dr["curValue"]);
                int period = Convert.ToInt32(dr["intPeriod"]);
                // A period below 1 has no column, so it counts only in Total. Example: period 3
                // with 100 and period 0 with 20 give Period 3 = 100 and Total = 120.
                if (period >= 1)
                    row["Period " + period] = (decimal)row["Period " + period] + value;
                row["Total"] = (decimal)row["Total"] + value;
            }
            return dtSummary;
        }

        /// <summary>
        /// Free stock is physical stock plus quantity on order and work in progress, less what is
        /// allocated. A product whose free stock is below its minimum stock is recommended for
        /// purchase by the difference.
        /// </summary>
        private DataTable getPurchaseRecommendation(out string range)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            // The always-true condition lets every filter append with " and " without tracking
            // which one comes first.
            string where = " where 1 = 1";
            range = "";
            if (txtProductFrom.Text.Trim() != "")
            {
                where += " and S.strDorrevikCode >= @ProdFrom";
                parameters.Add(new SqlParameter("@ProdFrom", txtProductFrom.Text.Trim()));
                range += "Product From: " + txtProductFrom.Text.Trim() + " ";
            }
            if (txtProductTo.Text.Trim() != "")
            {
                where += " and S.strDorrevikCode <= @ProdTo";
                parameters.Add(new SqlParameter("@ProdTo", txtProductTo.Text.Trim()));
                range += "Product To: " + txtProductTo.Text.Trim() + " ";
            }
            if (txtSupplier.Text.Trim() != "")
            {
                where += " and M.strSuppCode = @SuppCode";
                parameters.Add(new SqlParameter("@SuppCode", txtSupplier.Text.Trim()));
                range += "Supplier: " + txtSupplier.Text.Trim() + " ";
            }
            if (txtWarehouse.Text.Trim() != "")
            {
                where += " and S.strWhCode = @WhCode";
                parameters.Add(new SqlParameter("@WhCode", txtWarehouse.Text.Trim()));
                range += "Warehouse: " + txtWarehouse.Text.Trim();
            }
            // Returns one row per product and warehouse, joined to the stock master. curQtyPRI is
            // the outstanding quantity (ordered less produced) of all work orders for the product,
            // filtered by product only, so each warehouse row of that product carries the same
            // figure. isnull turns every null into zero before the arithmetic below.
            DataTable dt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                "select S.strDorrevikCode, M.strDorrevikDesc, M.strUOM, M.strSuppCode, M.intLeadTime, S.strWhCode, isnull(S.curPhysicalQty, 0) as PhysicalStock, " +
                "isnull((select sum(isnull(W.curWOQty, 0) - isnull(W.curProducedQty, 0)) from tblWorkOrders W where W.strDorrevikCode = S.strDorrevikCode), 0) as curQtyPRI, " +
                "isnull(S.curQtyOnOrder, 0) as curQtyOnOrder, isnull(S.curAllocQty, 0) as curAllocQty, isnull(S.curMinDorrevikQty, 0) as curMinDorrevikQty, " +
                "isnull(S.curStdWeeklyUsage, 0) as curStdWeeklyUsage, isnull(S.curPeriodDemand, 0) as curPeriodDemand, isnull(S.curTotalDemand, 0) as curTotalDemand " +
                "from tblDorrevikSummary S inner join tblStockMst M on M.strDorrevikCode = S.strDorrevikCode" + where +
                " order by S.strDorrevikCode, S.strWhCode", parameters.ToArray()).Tables[0];
            dt.Columns.Add("ActionQty", typeof(decimal));
            dt.Columns.Add("Comments", typeof(string));
            // Walking backwards lets rows be removed without skipping the row that moves into the
            // freed index.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dt.Rows[i];
                // Example: physical 10, on order 5, work orders 2 and allocated 12 give free 5. A
                // minimum of 8 then gives ActionQty 3 and the comment; if free is at or above the
                // minimum, ActionQty is 0.
                decimal free = Convert.ToDecimal(dr["PhysicalStock"]) + Convert.ToDecimal(dr["curQtyOnOrder"]) + Convert.ToDecimal(dr["curQtyPRI"]) - Convert.ToDecimal(dr["curAllocQty"]);
                decimal minimum = Convert.ToDecimal(dr["curMinDorrevikQty"]);
                decimal action = free < minimum ? minimum - free : 0;
                dr["ActionQty"] = action;
                dr["Comments"] = action > 0 ? "Below minimum stock" : "";
                // With the box checked, only rows that need ordering remain. Unchecked, every
                // matched row is kept, with ActionQty 0 where nothing is needed.
                if (chkOnlyToOrder.Checked && action <= 0)
                    dt.Rows.RemoveAt(i);
            }
            return dt;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor on every exit path, including the early
                // returns.
                this.Cursor = Cursors.WaitCursor;
                string range;
                DataTable dtGridList;
                if (isPeriodSummRpt)
                {
                    if (cboDocType.Text == "" || cboYear.Text == "")
                    {
                        XtraMessageBox.Show("Document type and year should be selected.", GlobalVeriables.CompanyName);
                        return;
                    }
                    dtGridList = getPeriodSummary(out range);
                }
                else
                {
                    dtGridList = getPurchaseRecommendation(out range);
                }
                // An empty result stops here, so the grid form never opens without rows.
                if (dtGridList.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No records found.", GlobalVeriables.CompanyName);
                    return;
                }
                // Currency grouping only applies to the period summary. The grid opens modally, so
                // this dialog stays open and can be rerun with other filters.
                new rptgrdPeriodSummPurchaseRecomm()
                {
                    isPeriodSumm = isPeriodSummRpt,
                    dtGridList = dtGridList,
                    filterRange = range,
                    isGroupCurrency = isPeriodSummRpt && chkGroupCurrency.Checked
                }.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer makes this the CancelButton, so Esc also closes the dialog.
            Close();
        }
    }
}
