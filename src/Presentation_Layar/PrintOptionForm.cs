using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Options of the stored (held) invoices list of the current ledger (SL or PL): the range of
    /// entry numbers, the order, the column the list is grouped by and the report type. OK
    /// reads the stored, not yet posted invoices through SalesInvoiceEntry.printPostHoldInv and
    /// opens them in rptPostHoldInvCustom.
    /// </summary>
    public partial class PrintOptionForm : XtraForm
    {
        private SalesInvoiceEntry objSalesInvoice = new SalesInvoiceEntry();

        public PrintOptionForm()
        {
            InitializeComponent();
        }

        private string AccountColumn
        {
            get { return GlobalVeriables.ModuleType == "PL" ? "Supplier" : "Customer"; }
        }

        private void PrintOptionForm_Load(object sender, EventArgs e)
        {
            try
            {
                int minEntryNo, maxEntryNo;
                objSalesInvoice.getMinMaxEntryNo(out minEntryNo, out maxEntryNo);
                txtFromEntry.Text = minEntryNo.ToString();
                txtToEntry.Text = maxEntryNo.ToString();

                cboGroupBy.Properties.Items.Clear();
                cboGroupBy.Properties.Items.AddRange(new object[] {
                    AccountColumn, "Product Group", "NL Analysis", "NL Account", "Transaction Period", "Transaction Date" });
                cboGroupBy.SelectedIndex = 0;
                cboSortBy.SelectedIndex = 0;
                cboReportType.SelectedIndex = 0;
                txtFromEntry.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Grouping applies only to the grouped list.
            cboGroupBy.Enabled = cboReportType.SelectedIndex == 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                int fromEntry, toEntry;
                if (!int.TryParse(txtFromEntry.Text.Trim(), out fromEntry))
                {
                    XtraMessageBox.Show("Please enter a valid from entry number.", GlobalVeriables.CompanyName);
                    txtFromEntry.Focus();
                    return;
                }
                if (!int.TryParse(txtToEntry.Text.Trim(), out toEntry))
                {
                    XtraMessageBox.Show("Please enter a valid to entry number.", GlobalVeriables.CompanyName);
                    txtToEntry.Focus();
                    return;
                }
                if (fromEntry > toEntry)
                {
                    XtraMessageBox.Show("From entry number should not be greater than to entry number.", GlobalVeriables.CompanyName);
                    txtFromEntry.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;

                string custTable = GlobalVeriables.ModuleType == "PL" ? "tblPLCustomerMaster" : "tblCustomerMaster";
                // Both limits are whole numbers, so the range goes into the condition as numbers.
                string conditions = " and ts.curBatchNo between " + fromEntry.ToString() + " and " + toEntry.ToString();
                DataSet ds = objSalesInvoice.printPostHoldInv(custTable, conditions);
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    return;
                }

                DataTable dtList = BuildList(ds.Tables[0]);
                rptPostHoldInvCustom report = new rptPostHoldInvCustom(dtList, fromEntry.ToString(), toEntry.ToString(),
                    cboSortBy.SelectedIndex, cboGroupBy.SelectedIndex, cboReportType.SelectedIndex);
                report.ShowDialog();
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
        /// The report's table: the grouping columns (account, product group, NL analysis, NL
        /// account, transaction period and date) and the list columns, in the chosen order.
        /// </summary>
        private DataTable BuildList(DataTable dtStored)
        {
            DataTable dtList = new DataTable();
            dtList.Columns.Add(AccountColumn, typeof(string));
            dtList.Columns.Add("Product Group", typeof(string));
            dtList.Columns.Add("NLAnalysis", typeof(string));
            dtList.Columns.Add("NLAccount", typeof(string));
            dtList.Columns.Add("Transaction Period", typeof(string));
            dtList.Columns.Add("Transaction Date", typeof(DateTime));
            dtList.Columns.Add("Entry Number", typeof(int));
            dtList.Columns.Add("Date", typeof(DateTime));
            dtList.Columns.Add("Due Date", typeof(DateTime));
            dtList.Columns.Add("Reference", typeof(string));
            dtList.Columns.Add("Period", typeof(string));
            dtList.Columns.Add("Account", typeof(string));
            dtList.Columns.Add("Account Desc", typeof(string));
            dtList.Columns.Add("NL Account", typeof(string));
            dtList.Columns.Add("NL Analysis", typeof(string));
            dtList.Columns.Add("Description", typeof(string));
            dtList.Columns.Add("Net", typeof(decimal));
            dtList.Columns.Add("VAT", typeof(decimal));
            dtList.Columns.Add("Total", typeof(decimal));

            foreach (DataRow dr in dtStored.Rows)
            {
                DataRow row = dtList.NewRow();
                string account = dr["strCustCode"].ToString().Trim();
                string period = Convert.ToInt32(Convert.ToDecimal(dr["sngPeriod"] == DBNull.Value ? 0 : dr["sngPeriod"])).ToString() + "/" +
                    (dr["intYearNo"] == DBNull.Value ? "" : dr["intYearNo"].ToString());
                row[AccountColumn] = account;
                row["Product Group"] = dr["strProdGroup"].ToString().Trim();
                row["NLAnalysis"] = dr["strNLAnal"].ToString().Trim();
                row["NLAccount"] = dr["strNLAcc"].ToString().Trim();
                row["Transaction Period"] = period;
                row["Transaction Date"] = dr["DatTranDate"];
                row["Entry Number"] = Convert.ToInt32(Convert.ToDecimal(dr["CurBatchNo"] == DBNull.Value ? 0 : dr["CurBatchNo"]));
                row["Date"] = dr["DatTranDate"];
                row["Due Date"] = dr["datDueDate"];
                row["Reference"] = dr["strDocRef"].ToString().Trim();
                row["Period"] = period;
                row["Account"] = account;
                row["Account Desc"] = dr["strCustName"].ToString().Trim();
                row["NL Account"] = dr["strNLAcc"].ToString().Trim();
                row["NL Analysis"] = dr["strNLAnal"].ToString().Trim();
                row["Description"] = dr["strDesc"].ToString().Trim();
                row["Net"] = dr["curNetAmt"] == DBNull.Value ? 0m : Math.Round(Convert.ToDecimal(dr["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                row["VAT"] = dr["curVatAmt"] == DBNull.Value ? 0m : Math.Round(Convert.ToDecimal(dr["curVatAmt"]), 2, MidpointRounding.AwayFromZero);
                row["Total"] = dr["curGrossAmt"] == DBNull.Value ? 0m : Math.Round(Convert.ToDecimal(dr["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                dtList.Rows.Add(row);
            }

            string[] sortColumns = { "Entry Number", "Date", "Account", "Reference" };
            int sortIndex = cboSortBy.SelectedIndex < 0 ? 0 : cboSortBy.SelectedIndex;
            dtList.DefaultView.Sort = "[" + sortColumns[sortIndex] + "], [Entry Number]";
            return dtList.DefaultView.ToTable();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
