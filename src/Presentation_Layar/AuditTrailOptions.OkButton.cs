/*
 * Handles the OK button of the audit trail options form by checking the chosen transaction type,
 * filter mode and account ranges, fetching the audit data in one call, and turning it into one of
 * three outputs before a report opens. A summary path groups lines per entry with LINQ. A detailed
 * path hands over the fetched rows after number conversion. A standard path builds named part
 * tables with per-entry subtotals and grand totals. The report type and group type combos pick
 * summary or detailed, and the transaction type index decides how many source tables are read and
 * which part name each one gets. Static members of the report class and two global strings carry
 * the settings to the report, and a connection and transaction opened at the start are released in
 * a finally block on every exit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AuditTrailOptions : XtraForm
    {
        #region IndivitualControlEvents



        /// <summary>
        /// Does the whole report request in one pass: validation that can return early with a
        /// message, one fetch, one of three output paths and, on the standard path, a modal report
        /// window. Every early return inside the try still goes through the finally block, which
        /// restores the cursor and disposes the connection and transaction. Any exception during
        /// the fetch or while the tables are shaped is caught and becomes one generic message. On
        /// the standard path the report window opens only after all of its part tables are built,
        /// so a failure part way never opens it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can reach them. They stay null when a
            // failure comes before they are created, which is why the finally block tests each one
            // for null before disposing it.
            SqlConnection con = null;
            SqlTransaction trn = null;
            try
            {
                // Both globals are cleared before the report is built and again after the dialog
                // closes at 2044, so each run starts with them empty.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                // The wait cursor is set before validation. The finally block restores it even
                // when a check returns early.
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The range checks below go through SqlHelper with the connection string. Only the
                // audit query at 160 uses this connection, through trn.
                con = new SqlConnection(Connection.conn);
                // The connection is opened before any validation. Even a run that stops at once
                // for a blank transaction type opens a database connection, which the finally
                // block then disposes.
                con.Open();
                // The transaction is handed to the audit query and is never committed in this
                // method.
                trn = con.BeginTransaction("Rollback");
                // Holds the SQL text of whichever range check runs. Each check assigns it just
                // before use, so text from an earlier check never carries over into a later query.
                string strSQL = string.Empty;
                DataSet dsCustomers = new DataSet();
                DataSet dsSuppliers = new DataSet();
                DataSet dsAccounts = new DataSet();
                DataSet dsAnalysis = new DataSet();
                DataSet dsTransactionType = new DataSet();
                DataSet dsInvReport = new DataSet();


                // A transaction type is required because the branches below depend on its index.
                if (cmbTransactionType.Text == "")
                {
                    // The message uses the company name as its caption, as every message in this
                    // handler does. Returning here leaves through the finally block, so the open
                    // connection and the transaction are still disposed and the cursor goes back
                    // to default.
                    XtraMessageBox.Show("Transaction type should not be blank.", GlobalVeriables.CompanyName);
                    return;
                }

                // At least one of number, period or date range must be chosen, or there is nothing
                // to filter on.
                if (chkTransactionNo.Checked == false && chkPeriod.Checked == false && chkDate.Checked == false)
                {
                    // Typing into the range boxes is not enough on its own. One of the three mode
                    // check boxes must be ticked for the run to go on, whatever the boxes contain.
                    XtraMessageBox.Show("Atleast one transaction should be selected.", GlobalVeriables.CompanyName);
                    return;
                }
                // Only the first checked mode is used, in the order number, period, date. The
                // header text at 1991 follows the same order. If either bound is blank, the
                // matching load method is called; if both are filled, nothing is loaded here.
                if (chkTransactionNo.Checked == true)
                {
                    // The three branches call the same method, so together they mean: load when at
                    // least one bound is blank. For example, From 100 with To blank calls
                    // loadTransactionNo, and From 100 with To 200 calls nothing. The boxes are
                    // read again when the audit query is built, so the fetch uses whatever they
                    // hold once this block has run.
                    if (txtTransNoFrom.Text == "" && txtTransNoTo.Text == "")
                    {
                        loadTransactionNo();
                    }
                    else if (txtTransNoFrom.Text == "")
                    {
                        loadTransactionNo();
                    }
                    else if (txtTransNoTo.Text == "")
                    {
                        loadTransactionNo();
                    }
                }
                else if (chkPeriod.Checked == true)
                {
                    // Periods follow the same rule: loadPeriod runs when either period bound is
                    // blank, and a pair with both bounds filled is passed on exactly as typed.
                    if (txtTransPeriodFrom.Text == "" && txtTransPeriodTo.Text == "")
                    {
                        loadPeriod();
                    }
                    else if (txtTransPeriodFrom.Text == "")
                    {
                        loadPeriod();
                    }
                    else if (txtTransPeriodTo.Text == "")
                    {
                        loadPeriod();
                    }
                }
                else if (chkDate.Checked == true)
                {
                    // Dates follow the same rule, tested on the editor text. A date box counts as
                    // blank only when its Text is the empty string, so any displayed value, valid
                    // or not, counts as filled.
                    if (datTransDateForm.Text == "" && datTransDateTo.Text == "")
                    {
                        loadDate();
                    }
                    else if (datTransDateForm.Text == "")
                    {
                        loadDate();
                    }
                    else if (datTransDateTo.Text == "")
                    {
                        loadDate();
                    }
                }

                // The customer or supplier range is checked only when both bounds are filled, so a
                // one-sided range is passed to the audit query unchecked. BETWEEN includes both
                // ends, and accounts with fIsMirrorAcc set are not counted.
                if (txtCustAcc.Text != "" && txtCustAccTo.Text != "")
                {
                    // SL checks tblCustomerMaster and PL checks tblPLCustomerMaster. Any other
                    // module type skips the check.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        // Only whether any row comes back is used, and the columns of the matching
                        // customers are never read. The two bounds are passed as parameters, so
                        // the typed codes reach the server as values and not as part of the SQL
                        // text.
                        strSQL = " select * from tblCustomerMaster where strCustCode BETWEEN @CustFrom and @CustTo and fIsMirrorAcc= 0";
                        DataSet ds = null;
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CustFrom", txtCustAcc.Text), new SqlParameter("@CustTo", txtCustAccTo.Text));
                        // A range with no matching account stops the run, and focus goes back to
                        // the "from" box with its text selected for retyping.
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid customer range.", GlobalVeriables.CompanyName);
                            txtCustAcc.Focus();
                            txtCustAcc.SelectAll();
                            return;
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        // The PL branch checks the purchase-side master table and reports the
                        // range as a supplier range. Its focus and selection handling matches the
                        // SL branch, with focus going to the same from box.
                        strSQL = " select * from tblPLCustomerMaster where strCustCode BETWEEN @CustFrom and @CustTo and fIsMirrorAcc= 0";
                        DataSet ds = null;
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CustFrom", txtCustAcc.Text), new SqlParameter("@CustTo", txtCustAccTo.Text));
                        // The null test comes first, so a null result never reaches Tables[0]. A
                        // missing dataset and an empty first table give the same message and the
                        // same focus change.
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid supplier range.", GlobalVeriables.CompanyName);
                            txtCustAcc.Focus();
                            txtCustAcc.SelectAll();
                            return;
                        }
                    }
                }

                // The nominal range follows the same rule: checked only when both bounds are
                // filled, inclusive, and mirror accounts excluded.
                if (txtNomAccFrom.Text != "" && txtNomAccTo.Text != "")
                {
                    // The nominal check does not depend on the module type. SL and PL runs both
                    // test the range against the same account master table, with the same
                    // inclusive bounds and the same mirror filter.
                    strSQL = "select * from tblAccountMaster where strNLAccCode BETWEEN @AccFrom and @AccTo and fIsMirrorAcc = 0";
                    DataSet ds = null;
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@AccFrom", txtNomAccFrom.Text), new SqlParameter("@AccTo", txtNomAccTo.Text));
                    if (ds == null || ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid nominal account range.", GlobalVeriables.CompanyName);
                        txtNomAccFrom.Focus();
                        txtNomAccFrom.SelectAll();
                        return;
                    }
                }

                // ModuleType must be SL or PL here. Otherwise dtSetting stays an empty table,
                // Rows[0] throws, and the outer catch shows the generic error.
                DataTable dtSetting = new DataTable();
                // Both settings objects are created on every run, but only the one that matches
                // the module type is asked for its settings below.
                StockProperties objStock = new StockProperties();
                POPProperties objPOP = new POPProperties();
                if (GlobalVeriables.ModuleType == "SL")
                {
                    // Only the first row of the first settings table is read below, so the
                    // settings source has to return at least one row. Otherwise Rows[0] throws and
                    // the run ends with the generic error.
                    dtSetting = objStock.getSLSettings().Tables[0];
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // PL reads its settings the same way, through the purchase-side settings call,
                    // and the same first-row rule applies.
                    dtSetting = objPOP.getPLSettings().Tables[0];
                }
                string strOptionalSearch = string.Empty;
                // A blank or null setting counts as off. DBNull.ToString() gives "", so
                // Convert.ToBoolean is only reached with a value present.
                if (((dtSetting.Rows[0]["isUseOptionalRef"].ToString().Trim() != "") && (Convert.ToBoolean(dtSetting.Rows[0]["isUseOptionalRef"]) == true)))
                {
                    // Passed unchanged as the last argument at 160. It stays empty when the
                    // optional reference setting is off.
                    strOptionalSearch = " strOptionalRef as [Extra Ref.],";
                }

                // One call fetches everything the chosen options select, and the caller handles
                // the rest. The standard path reads Tables[0]..Tables[6] for transaction type 0
                // and only Tables[0] for the others, so the returned shape has to match the type
                // index.
                DataSet dsTransaction = SLList.AuditTrailDetails(trn, cmbTransactionType.Text, cmbTransactionType.SelectedIndex, chkTransactionNo.Checked, chkPeriod.Checked, chkDate.Checked, txtTransNoFrom.Text, txtTransNoTo.Text, txtTransPeriodFrom.Text, txtTransPeriodTo.Text, datTransDateForm.Text, datTransDateTo.Text, txtCustAcc.Text, txtCustAccTo.Text, txtNomAccFrom.Text, txtNomAccTo.Text, chkFCAmount.Checked, cboReportType.SelectedIndex, isFCReport, strOptionalSearch);

                // Only report type 1 saves the current choices as defaults, and it does so before
                // the report is shown.
                if (cboReportType.SelectedIndex == 1)
                {
                    // This call comes after the fetch but before its result is checked, so the
                    // defaults are saved even when the run then ends with the no-information
                    // message. Report type 1 never matches the two report type 0 branches below,
                    // so a run that saves defaults always ends in the standard report.
                    SaveDefReportSettings();
                }

                // Three outcomes. Report type 0 with group type 1 gives the summary for
                // transaction types 0, 1, 3 and 4 and the detailed report for the rest. Report
                // type 0 with group type 0 always gives the detailed report. Anything else,
                // including a hidden cboReportType whatever its index, gives the standard
                // multi-part report.
                if (cboReportType.SelectedIndex == 0 && cboReportGroupType.SelectedIndex == 1 && cboReportType.Visible == true)
                {
                    // The null test guards the Tables[0] reads that follow. One no-information
                    // message covers both a null result and an empty first table, and no report
                    // opens for either.
                    if (dsTransaction != null && dsTransaction.Tables[0].Rows.Count > 0)
                    {
                        int tranType = 0;
                        // The selected index, not the combo text, picks the layout, so the item
                        // order in cmbTransactionType must stay in step with the numbers tested
                        // here and in the standard path.
                        tranType = cmbTransactionType.SelectedIndex;
                        // These four types are the ones whose rows carry Net, Vat, Total and
                        // DueDate, which the grouping below reads. The other types go to the
                        // detailed report.
                        if (tranType == 0 || tranType == 1 || tranType == 3 || tranType == 4)
                        {
                            // Set in one of the two branches below. It names both the source
                            // column read into the group key and the target column written in
                            // dtNew, so one value serves both ends.
                            string modtype = string.Empty;
                            // The account column is named Customer for SL and Supplier for any
                            // other module. modtype is used both to read the fetched row and to
                            // write dtNew, so the fetched data must use the same name.
                            DataTable dtNew = new DataTable("NewDataTable");
                            // dtNew is built with its own columns, not as a clone of the fetched
                            // table. Only the columns added here reach the summary report, and any
                            // other fetched column is dropped by the grouping.
                            dtNew.Columns.Add("Entry", typeof(decimal));
                            dtNew.Columns.Add("Period", typeof(string));
                            dtNew.Columns.Add("TransactionDate", typeof(DateTime));
                            dtNew.Columns.Add("DueDate", typeof(DateTime));
                            dtNew.Columns.Add("Reference", typeof(string));
                            dtNew.Columns.Add("Description", typeof(string));
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                dtNew.Columns.Add("Customer", typeof(string));
                                modtype = "Customer";
                            }
                            else
                            {
                                dtNew.Columns.Add("Supplier", typeof(string));
                                modtype = "Supplier";
                            }
                            dtNew.Columns.Add("NET", typeof(decimal));
                            dtNew.Columns.Add("VAT", typeof(decimal));
                            dtNew.Columns.Add("Total", typeof(decimal));
                            // The foreign currency columns exist only when the box is ticked, and
                            // the grouping writes them under the same test. The two places have to
                            // change together, or a write would target a column that does not
                            // exist.
                            if (chkFCAmount.Checked)
                            {
                                dtNew.Columns.Add("Currency", typeof(string));
                                dtNew.Columns.Add("ExchangeRate", typeof(decimal));
                                dtNew.Columns.Add("FCNet", typeof(decimal));
                                dtNew.Columns.Add("FCVat", typeof(decimal));
                                dtNew.Columns.Add("FCTotal", typeof(decimal));
                            }
                            // One summary row per entry. All lines of an entry that share these
                            // header values collapse into one row, with Net, Vat and Total summed.
                            // For example, lines of 100/20/120 and 50/10/60 on entry 12 give NET
                            // 150, VAT 30, Total 180. Currency and ExchangeRate are always part of
                            // the key, even when foreign amounts are not shown, so lines of one
                            // entry with two rates stay as two rows. Field<DateTime> and
                            // Field<decimal> throw on DBNull, so every fetched row needs Entry,
                            // both dates and ExchangeRate.
                            dsTransaction.Tables[0].AsEnumerable().GroupBy(grp => new
                            {
                                Entry = grp.Field<decimal>("Entry"),
                                Period = grp.Field<string>("Period"),
                                TransactionDate = grp.Field<DateTime>("TransactionDate"),
                                DueDate = grp.Field<DateTime>("DueDate"),
                                Reference = grp.Field<string>("Reference"),
                                Description = grp.Field<string>("Description"),
                                Currency = grp.Field<string>("Currency"),
                                ExchangeRate = grp.Field<decimal>("ExchangeRate"),
                                Account = grp.Field<string>(modtype)
                            }).Select(d =>
                            {
                                // NewRow only builds a detached row with dtNew's columns.
                                // CopyToDataTable then loads each row's values into dtNew while it
                                // enumerates the query, which is lazy, so no row is built before
                                // that call starts.
                                DataRow dr = dtNew.NewRow();
                                dr["Entry"] = d.Key.Entry;
                                dr["Period"] = d.Key.Period;
                                dr["TransactionDate"] = d.Key.TransactionDate;
                                dr["DueDate"] = d.Key.DueDate;
                                dr["Reference"] = d.Key.Reference;
                                dr["Description"] = d.Key.Description;
                                dr[modtype] = d.Key.Account;
                                // Field<decimal> throws on DBNull, so every line needs Net, Vat
                                // and Total values or the run ends with the generic error. The
                                // sums are exact decimal additions with no rounding.
                                dr["NET"] = d.Sum(r => r.Field<decimal>("Net"));
                                dr["VAT"] = d.Sum(r => r.Field<decimal>("Vat"));
                                dr["Total"] = d.Sum(r => r.Field<decimal>("Total"));
                                // The box is read while the query runs, so its state at that
                                // moment decides whether foreign amounts are written. That is the
                                // same state that decided whether the foreign columns were added.
                                if (chkFCAmount.Checked)
                                {
                                    dr["Currency"] = d.Key.Currency;
                                    dr["ExchangeRate"] = d.Key.ExchangeRate;
                                    dr["FCNet"] = d.Sum(r => r.Field<decimal>("FCNet"));
                                    dr["FCVat"] = d.Sum(r => r.Field<decimal>("FCVat"));
                                    dr["FCTotal"] = d.Sum(r => r.Field<decimal>("FCTotal"));
                                }
                                return dr;
                            }).CopyToDataTable<DataRow>(dtNew, LoadOption.OverwriteChanges);
                            dtNew.AcceptChanges();

                            // Rewrites each summary Entry as a whole number after grouping has
                            // run. Two lines whose Entry values were 12.4 and 12.0 formed separate
                            // groups, so they stay as two rows even though both now show 12.
                            foreach (System.Data.DataRow dr in dtNew.Rows)
                            {
                                // Entry is a decimal column in dtNew. Convert.ToInt32 rounds any
                                // fraction to the nearest whole number (half to even), and the
                                // result is stored back as a decimal.
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                if (dtNew.Columns.Contains("JournalNo"))
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                            }
                            // A second AcceptChanges leaves the summary table with no pending
                            // edits after the Entry rewrite, just before it is handed to the
                            // summary report.
                            dtNew.AcceptChanges();
                            // The summary table goes to the report method on its own, not inside a
                            // DataSet. No grand total or subtotal rows are added on this path; the
                            // table holds only the grouped entries.
                            callReportSummary(dtNew);
                        }
                        else
                        {
                            // The detailed report uses the fetched rows as they are, after
                            // whole-number conversion. When JournalNo exists it is converted with
                            // no blank check, so it must be non-null on every row.
                            foreach (DataRow dr in dsTransaction.Tables[0].Rows)
                            {
                                // Entry is rewritten on the fetched rows themselves, so the
                                // dataset given to the detailed report is the same object the
                                // fetch returned, now edited in place.
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                if (dsTransaction.Tables[0].Columns.Contains("JournalNo"))
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                            }
                            // Commits the rewritten values across every table of the dataset, not
                            // only the first, so no table reaches the report with pending changes.
                            dsTransaction.AcceptChanges();
                            // The detailed report receives the whole dataset, including any tables
                            // after the first, although only the first table's rows were converted
                            // here.
                            callReportDetailed(dsTransaction);
                        }

                    }
                    else
                    {
                        // Reached when the call returns null or the first table has no rows. No
                        // report is opened in that case.
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                else if (cboReportType.SelectedIndex == 0 && cboReportGroupType.SelectedIndex == 0 && cboReportType.Visible == true)
                {
                    // With group type 0, every transaction type goes to the detailed report, with
                    // no summary grouping.
                    if (dsTransaction != null && dsTransaction.Tables[0].Rows.Count > 0)
                    {
                        // Same conversion as the detailed case above: Entry on every row, and
                        // JournalNo on every row whenever that column exists.
                        foreach (DataRow dr in dsTransaction.Tables[0].Rows)
                        {
                            dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                            if (dsTransaction.Tables[0].Columns.Contains("JournalNo"))
                            {
                                dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                            }
                        }
                        dsTransaction.AcceptChanges();
                        // Hands over the same edited dataset. No totals or subtotal rows are added
                        // on this path, so the report gets the fetched lines only.
                        callReportDetailed(dsTransaction);
                    }
                    else
                    {
                        // Reached only for a null result or an empty first table. The handler ends
                        // here without opening any report, and the finally block releases the
                        // connection.
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                else
                {
                    // The standard report, built into ds as tables Part1..Part7. The total
                    // variables below are shared by every part and reset before each part and each
                    // entry's subtotal.
                    if (dsTransaction != null && dsTransaction.Tables[0].Rows.Count > 0)
                    {
                        // These accumulators serve the Net, Vat and Total parts, with the fc
                        // versions for foreign amounts. tgross and fctgross are also reused for
                        // the Total and FCTotal columns of the payment parts, so they are reset at
                        // the start of every part.
                        decimal tnet = 0.00M;
                        decimal tvat = 0.00M;
                        decimal tgross = 0.00M;

                        decimal fctnet = 0.00M;
                        decimal fctvat = 0.00M;
                        decimal fctgross = 0.00M;

                        // Used by the payment parts for their PaymentAmount and Discount grand
                        // totals. fctamt and fctdis carry the matching foreign amounts when the
                        // box is ticked.
                        decimal tamt = 0.00M;
                        decimal tdis = 0.00M;

                        decimal fctamt = 0.00M;
                        decimal fctdis = 0.00M;

                        // Used only by the last part, where it adds up the Outstand column for
                        // that part's grand row.
                        decimal tout = 0.00M;
                        // ds collects the finished part tables handed to the report. dsTransaction
                        // keeps the source rows and is edited in place along the way, including
                        // the grand rows added to it.
                        DataSet ds = new DataSet();
                        // Index 0 builds the combined report from seven source tables. Tables 0, 2
                        // and 3 have Net/Vat/Total lines with per-entry subtotals, tables 1, 4 and
                        // 5 have PaymentAmount/Discount/Total with a grand total only, and table 6
                        // has Outstand/Total. The call at 160 must return at least seven tables
                        // for this index, in this order.
                        if (cmbTransactionType.SelectedIndex == 0)
                        {
                            // dt ends up holding Part1. It is declared here so a table exists even
                            // when the first source table is empty and the block below is skipped.
                            DataTable dt = new DataTable();
                            // If the first source table is empty, dt stays a new table with no
                            // columns, and Part1 is added with no rows or columns.
                            if (dsTransaction.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in dsTransaction.Tables[0].Rows)
                                {
                                    // Convert.ToInt32 throws on DBNull, so every fetched row must
                                    // carry an Entry. JournalNo and the dates are converted only
                                    // when the column exists and the value is not blank.
                                    dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                    if (dsTransaction.Tables[0].Columns.Contains("JournalNo") && dr["JournalNo"].ToString().Trim() != "")
                                    {
                                        dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                    }
                                    // TransactionDate and DueDate are each converted only when the
                                    // column exists and holds a value. A table without a due date
                                    // column still passes this loop, and blank dates are left
                                    // blank.
                                    if (dsTransaction.Tables[0].Columns.Contains("TransactionDate") && dr["TransactionDate"].ToString().Trim() != "")
                                    {
                                        // Dates become text in the current culture's short date
                                        // format, with no time part.
                                        dr["TransactionDate"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                                    }
                                    if (dsTransaction.Tables[0].Columns.Contains("DueDate") && dr["DueDate"].ToString().Trim() != "")
                                    {
                                        dr["DueDate"] = Convert.ToDateTime(dr["DueDate"]).ToShortDateString();
                                    }
                                }
                                // AcceptChanges marks the edits as committed rows, so the copies
                                // taken below start with no pending changes.
                                dsTransaction.AcceptChanges();

                                // The totals are reset right before the grand total loop, so
                                // nothing from an earlier step leaks into Part1's figures.
                                tnet = 0.00M;
                                tvat = 0.00M;
                                tgross = 0.00M;

                                fctnet = 0.00M;
                                fctvat = 0.00M;
                                fctgross = 0.00M;

                                // For example, three lines with Net 100, 40 and 60 give a grand
                                // Net of 200. The Vat and Total columns add up the same way, line
                                // by line.
                                foreach (System.Data.DataRow dr in dsTransaction.Tables[0].Rows)
                                {
                                    // The grand total is computed before the grand row is added,
                                    // so it never counts itself. Rows are expected to have an
                                    // Entry at this point.
                                    if (dr["Entry"].ToString() != "")
                                    {
                                        // Convert.ToDecimal throws on DBNull, so every data line
                                        // needs Net, Vat and Total filled. A missing amount ends
                                        // the run with the generic error message.
                                        tnet += Convert.ToDecimal(dr["Net"]);
                                        tvat += Convert.ToDecimal(dr["Vat"]);
                                        tgross += Convert.ToDecimal(dr["Total"]);
                                        // Foreign amounts are read only when the box is ticked.
                                        // When it is not ticked, the FC columns are never touched
                                        // and their values do not matter.
                                        if (chkFCAmount.Checked)
                                        {
                                            fctnet += Convert.ToDecimal(dr["FCNet"]);
                                            fctvat += Convert.ToDecimal(dr["FCVat"]);
                                            fctgross += Convert.ToDecimal(dr["FCTotal"]);
                                        }

                                    }
                                }
                                dsTransaction.AcceptChanges();

                                // The grand row's Entry is left null, which is how later steps
                                // tell it apart from data rows. The label goes in the account
                                // column, with a trailing space kept as in the other labels.
                                DataRow drG = dsTransaction.Tables[0].NewRow();
                                // The label goes into the module's account column. Any other
                                // module would set no label, but such a run has already failed at
                                // the settings read because no settings row was loaded.
                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    drG["Customer"] = "Grand Total ";
                                }
                                else if (GlobalVeriables.ModuleType == "PL")
                                {
                                    drG["Supplier"] = "Grand Total ";
                                }
                                // Only the totals and the label are set on the grand row. Columns
                                // such as DocType, Reference and the dates stay empty on it, which
                                // is why the later text pass skips them there.
                                drG["Net"] = tnet;
                                drG["Vat"] = tvat;
                                drG["Total"] = tgross;
                                if (chkFCAmount.Checked)
                                {
                                    drG["FCNet"] = fctnet;
                                    drG["FCVat"] = fctvat;
                                    drG["FCTotal"] = fctgross;
                                }
                                // The grand row is appended last, so its null Entry is the last
                                // distinct value read at 386 and the grand total is always emitted
                                // after every entry and subtotal.
                                dsTransaction.Tables[0].Rows.Add(drG);

                                // Copy takes the rows, including the grand row, so the grouping
                                // works on a snapshot and not on the source table.
                                DataTable dtClone = new DataTable();
                                // Copy keeps the values and row states of the source, including
                                // the grand row added just above, which is still pending as a new
                                // row.
                                dtClone = dsTransaction.Tables[0].Copy();
                                DataTable newDt = new DataTable();
                                // A one-column string table that only carries the distinct Entry
                                // values in order. Whole-number entries are stored as their digit
                                // text, and the grand row's null Entry stays null, reading back as
                                // an empty string.
                                newDt.Columns.Add("Entry", typeof(string));
                                // Distinct Entry values in order of first appearance, with the
                                // blank grand-row Entry last. For example, rows with Entry 5, 5, 7
                                // and the grand row give 5, 7, blank. Rows of one entry are
                                // expected to sit together in the fetched order, since the output
                                // follows this list.
                                List<object> asd = dtClone.DefaultView.ToTable(true, "Entry").Rows.Cast<DataRow>().Select(row => row["Entry"]).ToList();
                                if (asd != null && asd.Count > 0)
                                {
                                    // Each distinct value becomes one row of newDt in the same
                                    // order, and that order is the order in which the part is
                                    // written.
                                    for (int i = 0; i < asd.Count; i++)
                                    {
                                        DataRow dr2 = newDt.NewRow();
                                        dr2["Entry"] = asd[i];
                                        newDt.Rows.Add(dr2);

                                    }
                                }
                                dt = new DataTable();
                                // Clone gives the same columns with no rows. Rows are then added
                                // in entry order followed by the grand row.
                                dt = dtClone.Clone();
                                // Walks the entries in first-appearance order. Each entry's lines,
                                // continuation rows and subtotal are all written before the next
                                // entry starts.
                                foreach (DataRow dr3 in newDt.Rows)
                                {
                                    // A blank Entry marks the grand total row, which has no Entry
                                    // because only the account label and amounts were set on it.
                                    // Every other row carries an Entry after the conversion at
                                    // 320.
                                    if (dr3["Entry"].ToString() != "")
                                    {
                                        // Entry holds only whole numbers after the conversion at
                                        // 320, so the quoted literal in this filter contains only
                                        // digits. Select returns the lines in table order, so the
                                        // first element is the first line fetched for that entry.
                                        DataRow[] dr1New = dtClone.Select("Entry = '" + dr3["Entry"].ToString() + "'");
                                        // An entry with several lines prints the first line in
                                        // full, then the later lines with only line-level columns
                                        // filled, so the header fields appear once. A Sub Total
                                        // row follows. For example, lines of 100/20/120 and
                                        // 40/8/48 give a subtotal of 140/28/168. A one-line entry
                                        // gets no subtotal.
                                        if (dr1New.Length > 1)
                                        {
                                            // The grand totals reuse these variables. That is
                                            // harmless because drG already holds its values, and
                                            // the subtotals are never added into the grand row.
                                            tnet = 0.00M;
                                            tvat = 0.00M;
                                            tgross = 0.00M;
                                            fctnet = 0.00M;
                                            fctvat = 0.00M;
                                            fctgross = 0.00M;
                                            // For example, an entry with three lines writes the
                                            // first line whole, then two continuation rows, then
                                            // one Sub Total row: four rows in dt for that entry.
                                            for (int i = 0; i < dr1New.Length; i++)
                                            {
                                                if (i == 0)
                                                {
                                                    dt.ImportRow(dr1New[i]);
                                                }
                                                else
                                                {
                                                    // Only the line-level columns are copied, so Entry,
                                                    // dates, reference, description and account stay
                                                    // empty on continuation lines. Any new line-level
                                                    // column has to be added to this list, or it will be
                                                    // missing from every line after the first.
                                                    DataRow drNew = dt.NewRow();
                                                    // GroupID through LineDetail are the line-level
                                                    // columns that continuation rows keep. The fetched
                                                    // table must have all of them whenever an entry has
                                                    // more than one line, or the assignment throws and
                                                    // the run ends with the generic error.
                                                    drNew["GroupID"] = dr1New[i]["GroupID"];
                                                    drNew["VatCode"] = dr1New[i]["VatCode"];
                                                    drNew["LocalAnalysis"] = dr1New[i]["LocalAnalysis"];
                                                    drNew["NLAnalysis"] = dr1New[i]["NLAnalysis"];
                                                    drNew["NLAccount"] = dr1New[i]["NLAccount"];
                                                    drNew["LineDetail"] = dr1New[i]["LineDetail"];
                                                    // The amounts are copied as they are. The subtotal
                                                    // below adds the same source values, so the printed
                                                    // lines and their Sub Total always agree.
                                                    drNew["Net"] = dr1New[i]["Net"];
                                                    drNew["Vat"] = dr1New[i]["Vat"];
                                                    drNew["Total"] = dr1New[i]["Total"];
                                                    if (chkFCAmount.Checked)
                                                    {
                                                        drNew["FCNet"] = dr1New[i]["FCNet"];
                                                        drNew["FCVat"] = dr1New[i]["FCVat"];
                                                        drNew["FCTotal"] = dr1New[i]["FCTotal"];
                                                    }
                                                    dt.Rows.Add(drNew);
                                                }

                                                // The first line is added to the subtotal as well,
                                                // even though it was imported whole above, so the
                                                // Sub Total covers every line of the entry.
                                                tnet += Convert.ToDecimal(dr1New[i]["Net"]);
                                                tvat += Convert.ToDecimal(dr1New[i]["Vat"]);
                                                tgross += Convert.ToDecimal(dr1New[i]["Total"]);
                                                if (chkFCAmount.Checked)
                                                {
                                                    fctnet += Convert.ToDecimal(dr1New[i]["FCNet"]);
                                                    fctvat += Convert.ToDecimal(dr1New[i]["FCVat"]);
                                                    fctgross += Convert.ToDecimal(dr1New[i]["FCTotal"]);
                                                }
                                            }
                                            // The subtotal row carries only the label and amounts.
                                            // Its Entry stays null, but it is never looked up
                                            // again because the distinct list was built at 386.
                                            DataRow drSt = dt.NewRow();
                                            // Like the grand row, the Sub Total row carries its
                                            // label in the account column and leaves Entry and the
                                            // header columns empty.
                                            if (GlobalVeriables.ModuleType == "SL")
                                            {
                                                drSt["Customer"] = "Sub Total ";
                                            }
                                            else if (GlobalVeriables.ModuleType == "PL")
                                            {
                                                drSt["Supplier"] = "Sub Total ";
                                            }
                                            drSt["Net"] = tnet;
                                            drSt["Vat"] = tvat;
                                            drSt["Total"] = tgross;
                                            if (chkFCAmount.Checked)
                                            {
                                                drSt["FCNet"] = fctnet;
                                                drSt["FCVat"] = fctvat;
                                                drSt["FCTotal"] = fctgross;
                                            }
                                            // The Sub Total row is added right after the entry's
                                            // last line, so it sits between this entry and the
                                            // next one.
                                            dt.Rows.Add(drSt);

                                        }
                                        else
                                        {
                                            // A single-line entry is copied whole, with no
                                            // subtotal.
                                            dt.ImportRow(dr1New[0]);
                                        }
                                    }
                                    else if (dr3["Entry"].ToString() == "")
                                    {
                                        // drG belongs to dsTransaction.Tables[0], not to dtClone.
                                        // ImportRow copies its values, so the original row is left
                                        // where it is.
                                        dt.ImportRow(drG);
                                    }
                                }
                                // Commits the rows added to dt before the copy below, so Part1
                                // enters the report dataset with no pending changes.
                                dt.AcceptChanges();
                            }



                        // The empty table named "First" is replaced twice. What gets added is
                        // dt.Copy(), a table not yet owned by any DataSet, which Tables.Add
                        // requires. The index set at 489 has to follow the order of the Add calls,
                        // so Part1..Part7 line up with Tables[0]..Tables[6].
                        DataTable First = new DataTable("First");
                        First = dt.Clone(); //copy structure
                        First = dt.Copy(); //copy structure with data
                        ds.Tables.Add(First);
                        // Renaming by index works because ds starts empty on this path, so the
                        // table just added is the one at index 0.
                        ds.Tables[0].TableName = "Part1";

                        // Payment parts keep the fetched row order and add only a grand total row
                        // at the end.
                        DataTable dt2 = new DataTable();
                        // An empty second source table leaves dt2 as a new table with no columns,
                        // and Part2 is then added with no rows or columns, as for Part1.
                        if (dsTransaction.Tables[1].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsTransaction.Tables[1].Rows)
                            {
                                // Payment tables get the Entry, JournalNo and TransactionDate
                                // conversions but no DueDate conversion, so any DueDate column
                                // there is left as fetched.
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                if (dsTransaction.Tables[1].Columns.Contains("JournalNo") && dr["JournalNo"].ToString().Trim() != "")
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                                if (dsTransaction.Tables[1].Columns.Contains("TransactionDate") && dr["TransactionDate"].ToString().Trim() != "")
                                {
                                    dr["TransactionDate"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                                }
                            }
                            dsTransaction.AcceptChanges();

                            // All six accumulators are reset, including tgross and fctgross, which
                            // still hold Part1's last subtotal or grand figures at this point.
                            tamt = 0.00M;
                            tdis = 0.00M;
                            fctamt = 0.00M;
                            fctdis = 0.00M;
                            tgross = 0.00M;
                            fctgross = 0.00M;
                            foreach (System.Data.DataRow dr in dsTransaction.Tables[1].Rows)
                            {
                                // For example, a payment of 200 with discount 5 and total 195 and
                                // a payment of 100 with discount 0 and total 100 give a grand row
                                // of 300, 5 and 295.
                                if (dr["Entry"].ToString() != "")
                                {
                                    // Sums PaymentAmount, Discount and Total in local currency,
                                    // plus the FC equivalents when foreign amounts are shown.
                                    tamt += Convert.ToDecimal(dr["PaymentAmount"]);
                                    tdis += Convert.ToDecimal(dr["Discount"]);
                                    tgross += Convert.ToDecimal(dr["Total"]);
                                    if (chkFCAmount.Checked)
                                    {
                                        // The foreign payment columns are named FCPaymentAmount
                                        // and FCDiscount, unlike FCNet and FCVat in the
                                        // invoice-style parts, so the two kinds of source table
                                        // carry different foreign column sets.
                                        fctamt += Convert.ToDecimal(dr["FCPaymentAmount"]);
                                        fctdis += Convert.ToDecimal(dr["FCDiscount"]);
                                        fctgross += Convert.ToDecimal(dr["FCTotal"]);
                                    }
                                }
                            }
                            dsTransaction.AcceptChanges();

                            // The grand row is created on the source table, so it has the same
                            // columns as the payment rows it totals.
                            DataRow drG = dsTransaction.Tables[1].NewRow();
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                drG["Customer"] = "Grand Total ";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                drG["Supplier"] = "Grand Total ";
                            }
                            drG["PaymentAmount"] = tamt;
                            drG["Discount"] = tdis;
                            drG["Total"] = tgross;
                            if (chkFCAmount.Checked)
                            {
                                drG["FCPaymentAmount"] = fctamt;
                                drG["FCDiscount"] = fctdis;
                                drG["FCTotal"] = fctgross;
                            }
                            // Appended after every payment row, so the grand total prints last.
                            // Payment parts get no per-entry subtotal.
                            dsTransaction.Tables[1].Rows.Add(drG);

                            DataTable dtClone = new DataTable();
                            // Copy takes every row including the grand row. The loop below imports
                            // each one into an empty clone, giving the same rows in the same
                            // order.
                            dtClone = dsTransaction.Tables[1].Copy();
                            // Clone followed by ImportRow gives a table owned by no DataSet,
                            // holding every row including the grand total.
                            dt2 = dtClone.Clone();
                            foreach (DataRow dr in dtClone.Rows)
                            {
                                // ImportRow keeps each row's values and state, so the pending
                                // grand row comes across as well and is committed just below.
                                dt2.ImportRow(dr);
                            }
                            dt2.AcceptChanges();
                        }

                        // As for Part1, the copy is what gets added, and the index 1 name must
                        // follow the second Add.
                        DataTable Second = new DataTable("Second");
                        Second = dt2.Clone(); //copy structure
                        Second = dt2.Copy(); //copy structure with data
                        ds.Tables.Add(Second);
                        // Index 1 is the second table added, so the Part2 name lands on the
                        // payment data, even when dt2 is empty.
                        ds.Tables[1].TableName = "Part2";






                        // Part3 is built the same way as Part1: grand total first, then per-entry
                        // lines with subtotals, then the grand row last.
                        DataTable dt3 = new DataTable();
                        // Same steps as Part1, run on the third source table and collected into
                        // dt3.
                        if (dsTransaction.Tables[2].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsTransaction.Tables[2].Rows)
                            {
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                if (dsTransaction.Tables[2].Columns.Contains("JournalNo") && dr["JournalNo"].ToString().Trim() != "")
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                                if (dsTransaction.Tables[2].Columns.Contains("TransactionDate") && dr["TransactionDate"].ToString().Trim() != "")
                                {
                                    dr["TransactionDate"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                                }
                                if (dsTransaction.Tables[2].Columns.Contains("DueDate") && dr["DueDate"].ToString().Trim() != "")
                                {
                                    dr["DueDate"] = Convert.ToDateTime(dr["DueDate"]).ToShortDateString();
                                }
                            }
                            dsTransaction.AcceptChanges();

                            tnet = 0.00M;
                            tvat = 0.00M;
                            tgross = 0.00M;

                            fctnet = 0.00M;
                            fctvat = 0.00M;
                            fctgross = 0.00M;

                            foreach (System.Data.DataRow dr in dsTransaction.Tables[2].Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    // These totals run over the third source table only. The reset
                                    // just above cleared every figure left over from Part2.
                                    tnet += Convert.ToDecimal(dr["Net"]);
                                    tvat += Convert.ToDecimal(dr["Vat"]);
                                    tgross += Convert.ToDecimal(dr["Total"]);

                                    if (chkFCAmount.Checked)
                                    {
                                        fctnet += Convert.ToDecimal(dr["FCNet"]);
                                        fctvat += Convert.ToDecimal(dr["FCVat"]);
                                        fctgross += Convert.ToDecimal(dr["FCTotal"]);
                                    }
                                }
                            }
                            dsTransaction.AcceptChanges();

                            DataRow drG = dsTransaction.Tables[2].NewRow();
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                drG["Customer"] = "Grand Total ";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                drG["Supplier"] = "Grand Total ";
                            }
                            drG["Net"] = tnet;
                            drG["Vat"] = tvat;
                            drG["Total"] = tgross;
                            if (chkFCAmount.Checked)
                            {
                                drG["FCNet"] = fctnet;
                                drG["FCVat"] = fctvat;
                                drG["FCTotal"] = fctgross;
                            }
                            dsTransaction.Tables[2].Rows.Add(drG);

                            DataTable dtClone = new DataTable();
                            dtClone = dsTransaction.Tables[2].Copy();
                            DataTable newDt = new DataTable();
                            newDt.Columns.Add("Entry", typeof(string));

                            // Distinct Entry values in first-appearance order. The grand row added
                            // at 637 is last, so its blank Entry comes last.
                            List<object> asd = dtClone.DefaultView.ToTable(true, "Entry").Rows.Cast<DataRow>().Select(row => row["Entry"]).ToList();
                            if (asd != null && asd.Count > 0)
                            {
                                for (int i = 0; i < asd.Count; i++)
                                {
                                    DataRow dr2 = newDt.NewRow();
                                    dr2["Entry"] = asd[i];
                                    newDt.Rows.Add(dr2);

                                }
                            }
                            dt3 = new DataTable();
                            // dt3 takes the columns of the third source table. Its continuation
                            // rows below still assume the same line-level column names as Part1.
                            dt3 = dtClone.Clone();
                            foreach (DataRow dr3 in newDt.Rows)
                            {
                                // A row whose Entry reads as blank can only be the grand row here,
                                // because every fetched row had its Entry converted to a number
                                // first.
                                if (dr3["Entry"].ToString() != "")
                                {
                                    // Entry is numeric after the conversion at 577, so the filter
                                    // literal contains only digits.
                                    DataRow[] dr1New = dtClone.Select("Entry = '" + dr3["Entry"].ToString() + "'");
                                    // Several lines for one entry give a full first line,
                                    // line-level continuations and a Sub Total row. A single line
                                    // is copied whole.
                                    if (dr1New.Length > 1)
                                    {
                                        // The subtotal for each multi-line entry starts from zero
                                        // again, as in Part1.
                                        tnet = 0.00M;
                                        tvat = 0.00M;
                                        tgross = 0.00M;
                                        fctnet = 0.00M;
                                        fctvat = 0.00M;
                                        fctgross = 0.00M;
                                        for (int i = 0; i < dr1New.Length; i++)
                                        {
                                            if (i == 0)
                                            {
                                                dt3.ImportRow(dr1New[i]);
                                            }
                                            else
                                            {
                                                DataRow drNew = dt3.NewRow();
                                                drNew["GroupID"] = dr1New[i]["GroupID"];
                                                drNew["VatCode"] = dr1New[i]["VatCode"];
                                                drNew["LocalAnalysis"] = dr1New[i]["LocalAnalysis"];
                                                drNew["NLAnalysis"] = dr1New[i]["NLAnalysis"];
                                                drNew["NLAccount"] = dr1New[i]["NLAccount"];
                                                drNew["LineDetail"] = dr1New[i]["LineDetail"];
                                                drNew["Net"] = dr1New[i]["Net"];
                                                drNew["Vat"] = dr1New[i]["Vat"];
                                                drNew["Total"] = dr1New[i]["Total"];
                                                if (chkFCAmount.Checked == true)
                                                {
                                                    drNew["FCNet"] = dr1New[i]["FCNet"];
                                                    drNew["FCVat"] = dr1New[i]["FCVat"];
                                                    drNew["FCTotal"] = dr1New[i]["FCTotal"];
                                                }
                                                dt3.Rows.Add(drNew);
                                            }

                                            tnet += Convert.ToDecimal(dr1New[i]["Net"]);
                                            tvat += Convert.ToDecimal(dr1New[i]["Vat"]);
                                            tgross += Convert.ToDecimal(dr1New[i]["Total"]);
                                            if (chkFCAmount.Checked == true)
                                            {
                                                fctnet += Convert.ToDecimal(dr1New[i]["FCNet"]);
                                                fctvat += Convert.ToDecimal(dr1New[i]["FCVat"]);
                                                fctgross += Convert.ToDecimal(dr1New[i]["FCTotal"]);
                                            }
                                        }
                                        DataRow drSt = dt3.NewRow();
                                        if (GlobalVeriables.ModuleType == "SL")
                                        {
                                            drSt["Customer"] = "Sub Total ";
                                        }
                                        else if (GlobalVeriables.ModuleType == "PL")
                                        {
                                            drSt["Supplier"] = "Sub Total ";
                                        }
                                        drSt["Net"] = tnet;
                                        drSt["Vat"] = tvat;
                                        drSt["Total"] = tgross;
                                        if (chkFCAmount.Checked)
                                        {
                                            drSt["FCNet"] = fctnet;
                                            drSt["FCVat"] = fctvat;
                                            drSt["FCTotal"] = fctgross;
                                        }
                                        dt3.Rows.Add(drSt);

                                    }
                                    else
                                    {
                                        // A single line is imported whole, header fields and
                                        // amounts together, and gets no Sub Total.
                                        dt3.ImportRow(dr1New[0]);
                                    }
                                }
                                else if (dr3["Entry"].ToString() == "")
                                {
                                    // The grand total row is imported last, after every entry.
                                    dt3.ImportRow(drG);
                                }
                            }
                            // Commits dt3 before it is copied into the report dataset.
                            dt3.AcceptChanges();
                        }

                        DataTable Third = new DataTable("Third");
                        Third = dt3.Clone(); //copy structure
                        Third = dt3.Copy(); //copy structure with data
                        // Third is added after Part1 and Part2, so it sits at index 2 and takes
                        // the Part3 name.
                        ds.Tables.Add(Third);
                        ds.Tables[2].TableName = "Part3";




                        // Part4 follows the same Net/Vat/Total layout as Part1 and Part3.
                        DataTable dtF = new DataTable();
                        // Part4 repeats the Part1 steps on the fourth source table, collected into
                        // dtF.
                        if (dsTransaction.Tables[3].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsTransaction.Tables[3].Rows)
                            {
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                if (dsTransaction.Tables[3].Columns.Contains("JournalNo") && dr["JournalNo"].ToString().Trim() != "")
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                                if (dsTransaction.Tables[3].Columns.Contains("TransactionDate") && dr["TransactionDate"].ToString().Trim() != "")
                                {
                                    dr["TransactionDate"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                                }
                                if (dsTransaction.Tables[3].Columns.Contains("DueDate") && dr["DueDate"].ToString().Trim() != "")
                                {
                                    dr["DueDate"] = Convert.ToDateTime(dr["DueDate"]).ToShortDateString();
                                }
                            }
                            dsTransaction.AcceptChanges();

                            tnet = 0.00M;
                            tvat = 0.00M;
                            tgross = 0.00M;

                            fctnet = 0.00M;
                            fctvat = 0.00M;
                            fctgross = 0.00M;
                            foreach (System.Data.DataRow dr in dsTransaction.Tables[3].Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    tnet += Convert.ToDecimal(dr["Net"]);
                                    tvat += Convert.ToDecimal(dr["Vat"]);
                                    tgross += Convert.ToDecimal(dr["Total"]);
                                    if (chkFCAmount.Checked)
                                    {
                                        fctnet += Convert.ToDecimal(dr["FCNet"]);
                                        fctvat += Convert.ToDecimal(dr["FCVat"]);
                                        fctgross += Convert.ToDecimal(dr["FCTotal"]);
                                    }

                                }
                            }
                            dsTransaction.AcceptChanges();
                            DataRow drG = dsTransaction.Tables[3].NewRow();
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                drG["Customer"] = "Grand Total ";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                drG["Supplier"] = "Grand Total ";
                            }
                            drG["Net"] = tnet;
                            drG["Vat"] = tvat;
                            drG["Total"] = tgross;
                            if (chkFCAmount.Checked)
                            {
                                drG["FCNet"] = fctnet;
                                drG["FCVat"] = fctvat;
                                drG["FCTotal"] = fctgross;
                            }
                            // The grand row goes in last again, so the distinct Entry list for
                            // this part ends with its blank value.
                            dsTransaction.Tables[3].Rows.Add(drG);
                            DataTable dtClone = new DataTable();
                            dtClone = dsTransaction.Tables[3].Copy();
                            DataTable newDt = new DataTable();
                            newDt.Columns.Add("Entry", typeof(string));
                            // Same distinct-entry order as at 386, with the grand row's blank
                            // Entry last.
                            List<object> asd = dtClone.DefaultView.ToTable(true, "Entry").Rows.Cast<DataRow>().Select(row => row["Entry"]).ToList();
                            if (asd != null && asd.Count > 0)
                            {
                                for (int i = 0; i < asd.Count; i++)
                                {
                                    DataRow dr2 = newDt.NewRow();
                                    dr2["Entry"] = asd[i];
                                    newDt.Rows.Add(dr2);

                                }
                            }
                            dtF = new DataTable();
                            // dtF starts with the fourth table's columns and no rows, and is
                            // filled in entry order below.
                            dtF = dtClone.Clone();
                            foreach (DataRow dr3 in newDt.Rows)
                            {
                                if (dr3["Entry"].ToString() != "")
                                {
                                    DataRow[] dr1New = dtClone.Select("Entry = '" + dr3["Entry"].ToString() + "'");
                                    // Same subtotal rule as Part1: only entries with more than one
                                    // line get a Sub Total row.
                                    if (dr1New.Length > 1)
                                    {
                                        tnet = 0.00M;
                                        tvat = 0.00M;
                                        tgross = 0.00M;
                                        fctnet = 0.00M;
                                        fctvat = 0.00M;
                                        fctgross = 0.00M;
                                        for (int i = 0; i < dr1New.Length; i++)
                                        {
                                            if (i == 0)
                                            {
                                                dtF.ImportRow(dr1New[i]);
                                            }
                                            else
                                            {
                                                DataRow drNew = dtF.NewRow();
                                                drNew["GroupID"] = dr1New[i]["GroupID"];
                                                drNew["VatCode"] = dr1New[i]["VatCode"];
                                                drNew["LocalAnalysis"] = dr1New[i]["LocalAnalysis"];
                                                drNew["NLAnalysis"] = dr1New[i]["NLAnalysis"];
                                                drNew["NLAccount"] = dr1New[i]["NLAccount"];
                                                drNew["LineDetail"] = dr1New[i]["LineDetail"];
                                                drNew["Net"] = dr1New[i]["Net"];
                                                drNew["Vat"] = dr1New[i]["Vat"];
                                                drNew["Total"] = dr1New[i]["Total"];
                                                if (chkFCAmount.Checked)
                                                {
                                                    drNew["FCNet"] = dr1New[i]["FCNet"];
                                                    drNew["FCVat"] = dr1New[i]["FCVat"];
                                                    drNew["FCTotal"] = dr1New[i]["FCTotal"];
                                                }
                                                dtF.Rows.Add(drNew);
                                            }

                                            tnet += Convert.ToDecimal(dr1New[i]["Net"]);
                                            tvat += Convert.ToDecimal(dr1New[i]["Vat"]);
                                            tgross += Convert.ToDecimal(dr1New[i]["Total"]);
                                            if (chkFCAmount.Checked)
                                            {
                                                fctnet += Convert.ToDecimal(dr1New[i]["FCNet"]);
                                                fctvat += Convert.ToDecimal(dr1New[i]["FCVat"]);
                                                fctgross += Convert.ToDecimal(dr1New[i]["FCTotal"]);
                                            }
                                        }
                                        DataRow drSt = dtF.NewRow();
                                        if (GlobalVeriables.ModuleType == "SL")
                                        {
                                            drSt["Customer"] = "Sub Total ";
                                        }
                                        else if (GlobalVeriables.ModuleType == "PL")
                                        {
                                            drSt["Supplier"] = "Sub Total ";
                                        }
                                        drSt["Net"] = tnet;
                                        drSt["Vat"] = tvat;
                                        drSt["Total"] = tgross;
                                        if (chkFCAmount.Checked)
                                        {
                                            drSt["FCNet"] = fctnet;
                                            drSt["FCVat"] = fctvat;
                                            drSt["FCTotal"] = fctgross;
                                        }
                                        dtF.Rows.Add(drSt);

                                    }
                                    else
                                    {
                                        // Single-line entries are copied as they are, without a
                                        // Sub Total.
                                        dtF.ImportRow(dr1New[0]);
                                    }
                                }
                                else if (dr3["Entry"].ToString() == "")
                                {
                                    // The grand row is imported from the source table. It stays
                                    // there as well, since ImportRow copies the row and does not
                                    // move it.
                                    dtF.ImportRow(drG);
                                }
                            }
                            dtF.AcceptChanges();
                        }

                        DataTable Forth = new DataTable("Forth");
                        Forth = dtF.Clone(); //copy structure
                        Forth = dtF.Copy(); //copy structure with data
                        // Added fourth, so the Part4 name lands at index 3.
                        ds.Tables.Add(Forth);
                        ds.Tables[3].TableName = "Part4";

                        // Part5 follows the payment layout of Part2: a grand total and no
                        // subtotals.
                        DataTable oDtnt2 = new DataTable();
                        // Part5 repeats the Part2 payment steps on the fifth source table.
                        if (dsTransaction.Tables[4].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsTransaction.Tables[4].Rows)
                            {
                                // Entry must be present on every payment row as well, since this
                                // conversion has no blank check and throws on DBNull.
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                if (dsTransaction.Tables[4].Columns.Contains("JournalNo") && dr["JournalNo"].ToString().Trim() != "")
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                                if (dsTransaction.Tables[4].Columns.Contains("TransactionDate") && dr["TransactionDate"].ToString().Trim() != "")
                                {
                                    dr["TransactionDate"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                                }
                            }
                            dsTransaction.AcceptChanges();

                            tamt = 0.00M;
                            tdis = 0.00M;
                            fctamt = 0.00M;
                            fctdis = 0.00M;
                            tgross = 0.00M;
                            fctgross = 0.00M;
                            foreach (System.Data.DataRow dr in dsTransaction.Tables[4].Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    tamt += Convert.ToDecimal(dr["PaymentAmount"]);
                                    tdis += Convert.ToDecimal(dr["Discount"]);
                                    tgross += Convert.ToDecimal(dr["Total"]);
                                    if (chkFCAmount.Checked)
                                    {
                                        fctamt += Convert.ToDecimal(dr["FCPaymentAmount"]);
                                        fctdis += Convert.ToDecimal(dr["FCDiscount"]);
                                        fctgross += Convert.ToDecimal(dr["FCTotal"]);
                                    }
                                }
                            }
                            dsTransaction.AcceptChanges();

                            DataRow drG = dsTransaction.Tables[4].NewRow();
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                drG["Customer"] = "Grand Total ";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                drG["Supplier"] = "Grand Total ";
                            }
                            drG["PaymentAmount"] = tamt;
                            drG["Discount"] = tdis;
                            drG["Total"] = tgross;
                            if (chkFCAmount.Checked)
                            {
                                drG["FCPaymentAmount"] = fctamt;
                                drG["FCDiscount"] = fctdis;
                                drG["FCTotal"] = fctgross;
                            }
                            // The grand row closes this part's payments. Its Entry stays null,
                            // like every other grand row.
                            dsTransaction.Tables[4].Rows.Add(drG);

                            DataTable dtClone = new DataTable();
                            dtClone = dsTransaction.Tables[4].Copy();
                            // oDtnt2 takes the fifth table's columns and then every row in order,
                            // with the grand row last.
                            oDtnt2 = dtClone.Clone();
                            foreach (DataRow dr in dtClone.Rows)
                            {
                                oDtnt2.ImportRow(dr);
                            }
                            oDtnt2.AcceptChanges();
                        }

                        DataTable Fifth = new DataTable("Fifth");
                        Fifth = oDtnt2.Clone(); //copy structure
                        Fifth = oDtnt2.Copy(); //copy structure with data
                        // Added fifth, so the Part5 name lands at index 4.
                        ds.Tables.Add(Fifth);
                        ds.Tables[4].TableName = "Part5";


                        // Part6 follows the payment layout of Part2 as well.
                        DataTable oDtnt3 = new DataTable();
                        // Part6 repeats the Part2 payment steps on the sixth source table.
                        if (dsTransaction.Tables[5].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsTransaction.Tables[5].Rows)
                            {
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                if (dsTransaction.Tables[5].Columns.Contains("JournalNo") && dr["JournalNo"].ToString().Trim() != "")
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                                if (dsTransaction.Tables[5].Columns.Contains("TransactionDate") && dr["TransactionDate"].ToString().Trim() != "")
                                {
                                    dr["TransactionDate"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                                }
                            }
                            dsTransaction.AcceptChanges();

                            tamt = 0.00M;
                            tdis = 0.00M;
                            fctamt = 0.00M;
                            fctdis = 0.00M;
                            tgross = 0.00M;
                            fctgross = 0.00M;
                            foreach (System.Data.DataRow dr in dsTransaction.Tables[5].Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    // For example, two payments of 80 and 20 with no discount give
                                    // a grand PaymentAmount of 100 and a grand Discount of 0.
                                    tamt += Convert.ToDecimal(dr["PaymentAmount"]);
                                    tdis += Convert.ToDecimal(dr["Discount"]);
                                    tgross += Convert.ToDecimal(dr["Total"]);
                                    if (chkFCAmount.Checked)
                                    {
                                        fctamt += Convert.ToDecimal(dr["FCPaymentAmount"]);
                                        fctdis += Convert.ToDecimal(dr["FCDiscount"]);
                                        fctgross += Convert.ToDecimal(dr["FCTotal"]);
                                    }
                                }
                            }
                            dsTransaction.AcceptChanges();

                            DataRow drG = dsTransaction.Tables[5].NewRow();
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                drG["Customer"] = "Grand Total ";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                drG["Supplier"] = "Grand Total ";
                            }
                            drG["PaymentAmount"] = tamt;
                            drG["Discount"] = tdis;
                            drG["Total"] = tgross;
                            if (chkFCAmount.Checked)
                            {
                                drG["FCPaymentAmount"] = fctamt;
                                drG["FCDiscount"] = fctdis;
                                drG["FCTotal"] = fctgross;
                            }
                            // Grand row last, as in the other payment parts.
                            dsTransaction.Tables[5].Rows.Add(drG);

                            DataTable dtClone = new DataTable();
                            dtClone = dsTransaction.Tables[5].Copy();
                            oDtnt3 = dtClone.Clone();
                            foreach (DataRow dr in dtClone.Rows)
                            {
                                oDtnt3.ImportRow(dr);
                            }
                            oDtnt3.AcceptChanges();
                        }

                        DataTable Sixth = new DataTable("Sixth");
                        Sixth = oDtnt3.Clone(); //copy structure
                        Sixth = oDtnt3.Copy(); //copy structure with data
                        // Added sixth, so the Part6 name lands at index 5.
                        ds.Tables.Add(Sixth);
                        ds.Tables[5].TableName = "Part6";


                        // Part7 differs from the payment parts in the local columns it totals; see
                        // 1092.
                        DataTable oDtnt4 = new DataTable();
                        // Part7 converts Entry, JournalNo and TransactionDate like the payment
                        // parts, with no DueDate step.
                        if (dsTransaction.Tables[6].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsTransaction.Tables[6].Rows)
                            {
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                if (dsTransaction.Tables[6].Columns.Contains("JournalNo") && dr["JournalNo"].ToString().Trim() != "")
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                                if (dsTransaction.Tables[6].Columns.Contains("TransactionDate") && dr["TransactionDate"].ToString().Trim() != "")
                                {
                                    dr["TransactionDate"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                                }
                            }
                            dsTransaction.AcceptChanges();

                            // This part totals Outstand and Total in local currency. For foreign
                            // amounts it totals FCPaymentAmount, FCDiscount and FCTotal. Only
                            // those columns, plus the account label, are set on its grand row.
                            tamt = 0.00M;
                            tdis = 0.00M;
                            tout = 0.00M;
                            fctamt = 0.00M;
                            fctdis = 0.00M;
                            tgross = 0.00M;
                            fctgross = 0.00M;
                            foreach (System.Data.DataRow dr in dsTransaction.Tables[6].Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    // For example, outstanding amounts of 50 and 30 give a grand
                                    // Outstand of 80. PaymentAmount and Discount are not read in
                                    // local currency for this part.
                                    tout += Convert.ToDecimal(dr["Outstand"]);
                                    tgross += Convert.ToDecimal(dr["Total"]);
                                    if (chkFCAmount.Checked)
                                    {
                                        fctamt += Convert.ToDecimal(dr["FCPaymentAmount"]);
                                        fctdis += Convert.ToDecimal(dr["FCDiscount"]);
                                        fctgross += Convert.ToDecimal(dr["FCTotal"]);
                                    }
                                }
                            }
                            dsTransaction.AcceptChanges();

                            DataRow drG = dsTransaction.Tables[6].NewRow();
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                drG["Customer"] = "Grand Total ";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                drG["Supplier"] = "Grand Total ";
                            }
                            // Total and Outstand are the only local amounts set on this grand row.
                            drG["Total"] = tgross;
                            drG["Outstand"] = tout;
                            if (chkFCAmount.Checked)
                            {
                                // The foreign grand columns use the payment names, so the seventh
                                // table needs FCPaymentAmount, FCDiscount and FCTotal when foreign
                                // amounts are ticked.
                                drG["FCPaymentAmount"] = fctamt;
                                drG["FCDiscount"] = fctdis;
                                drG["FCTotal"] = fctgross;
                            }
                            dsTransaction.Tables[6].Rows.Add(drG);

                            DataTable dtClone = new DataTable();
                            dtClone = dsTransaction.Tables[6].Copy();
                            // oDtnt4 takes the seventh table's rows in order, ending with the
                            // grand row.
                            oDtnt4 = dtClone.Clone();
                            foreach (DataRow dr in dtClone.Rows)
                            {
                                oDtnt4.ImportRow(dr);
                            }
                            oDtnt4.AcceptChanges();
                        }

                        // Part7 is the last of the seven tables that the leading-space pass at
                        // 1150 walks.
                        DataTable Seven = new DataTable("Seven");
                        Seven = oDtnt4.Clone(); //copy structure
                        Seven = oDtnt4.Copy(); //copy structure with data
                        // Added seventh, so the Part7 name lands at index 6, the last index the
                        // text loop below walks.
                        ds.Tables.Add(Seven);
                        ds.Tables[6].TableName = "Part7";

                        // A leading space is added to the text columns of every row in each filled
                        // part, including the Sub Total and Grand Total labels. Blank and null
                        // cells are skipped, so they stay empty instead of holding a lone space.
                        for (int i = 0; i < 7; i++)
                        {
                            // The check uses the source table because an empty source leaves
                            // ds.Tables[i] with no columns, and reading dr["Customer"] there would
                            // throw. Each filled part must have DocType, TransactionDate,
                            // Reference and Description, plus Customer for SL or Supplier for PL.
                            if (dsTransaction.Tables[i].Rows.Count > 0)
                            {
                                // The text is edited in ds, the report's own copies. The source
                                // tables in dsTransaction keep their values without the added
                                // space.
                                foreach (DataRow dr in ds.Tables[i].Rows)
                                {
                                    // For example, a Customer value of ABC becomes a space
                                    // followed by ABC, and the Grand Total label gains a leading
                                    // space as well as keeping its trailing one.
                                    if (GlobalVeriables.ModuleType == "SL" && dr["Customer"].ToString() != "")
                                    {
                                        // Runs after all totals are computed, so the added spaces
                                        // never reach a numeric sum. It only changes display text.
                                        dr["Customer"] = " " + dr["Customer"].ToString();
                                    }
                                    if (GlobalVeriables.ModuleType == "PL" && dr["Supplier"].ToString() != "")
                                    {
                                        dr["Supplier"] = " " + dr["Supplier"].ToString();
                                    }
                                    if (dr["DocType"].ToString() != "")
                                    {
                                        dr["DocType"] = " " + dr["DocType"].ToString();
                                    }
                                    // The transaction date gets the leading space too. Subtotal,
                                    // continuation and grand rows have no date, so they are
                                    // skipped here.
                                    if (dr["TransactionDate"].ToString() != "")
                                    {
                                        dr["TransactionDate"] = " " + dr["TransactionDate"].ToString();
                                    }
                                    if (dr["Reference"].ToString() != "")
                                    {
                                        dr["Reference"] = " " + dr["Reference"].ToString();
                                    }
                                    if (dr["Description"].ToString() != "")
                                    {
                                        dr["Description"] = " " + dr["Description"].ToString();
                                    }
                                }
                                // Commits the edited text so each part reaches the report with no
                                // pending changes.
                                ds.Tables[i].AcceptChanges();
                            }
                        }



                    }
                    else if (cmbTransactionType.SelectedIndex == 1)
                    {
                        // Each single type fills only ds.Tables[0] from dsTransaction.Tables[0]
                        // and names it after the part it occupies in the combined report. Index 1
                        // gives Part1, index 2 gives Part2, and so on up to index 6 giving Part6.
                        DataTable dt = new DataTable();
                        // Index 1 takes the Part1 layout: Net, Vat and Total lines with per-entry
                        // subtotals and a closing grand row, built from the single returned table.
                        if (dsTransaction.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsTransaction.Tables[0].Rows)
                            {
                                // Same conversions as in the combined report: Entry always,
                                // JournalNo and both dates only when the column exists and holds a
                                // value.
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                
                                if (dsTransaction.Tables[0].Columns.Contains("JournalNo") && dr["JournalNo"].ToString().Trim() != "")
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                                if (dsTransaction.Tables[0].Columns.Contains("TransactionDate") && dr["TransactionDate"].ToString().Trim() != "")
                                {
                                    dr["TransactionDate"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                                }
                                if (dsTransaction.Tables[0].Columns.Contains("DueDate") && dr["DueDate"].ToString().Trim() != "")
                                {
                                    dr["DueDate"] = Convert.ToDateTime(dr["DueDate"]).ToShortDateString();
                                }
                            }
                            dsTransaction.AcceptChanges();

                            tnet = 0.00M;
                            tvat = 0.00M;
                            tgross = 0.00M;

                            fctnet = 0.00M;
                            fctvat = 0.00M;
                            fctgross = 0.00M;

                            foreach (System.Data.DataRow dr in dsTransaction.Tables[0].Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    // For example, lines with Net 60, 40 and 25 give a grand Net
                                    // of 125, which is written to the grand row below.
                                    tnet += Convert.ToDecimal(dr["Net"]);
                                    tvat += Convert.ToDecimal(dr["Vat"]);
                                    tgross += Convert.ToDecimal(dr["Total"]);

                                    if (chkFCAmount.Checked)
                                    {
                                        fctnet += Convert.ToDecimal(dr["FCNet"]);
                                        fctvat += Convert.ToDecimal(dr["FCVat"]);
                                        fctgross += Convert.ToDecimal(dr["FCTotal"]);
                                    }
                                }
                            }
                            dsTransaction.AcceptChanges();

                            // The grand row is built on the source table, so its columns match the
                            // data lines.
                            DataRow drG = dsTransaction.Tables[0].NewRow();
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                drG["Customer"] = "Grand Total ";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                drG["Supplier"] = "Grand Total ";
                            }
                            drG["Net"] = tnet;
                            drG["Vat"] = tvat;
                            drG["Total"] = tgross;
                            if (chkFCAmount.Checked)
                            {
                                drG["FCNet"] = fctnet;
                                drG["FCVat"] = fctvat;
                                drG["FCTotal"] = fctgross;
                            }
                            dsTransaction.Tables[0].Rows.Add(drG);

                            DataTable dtClone = new DataTable();
                            dtClone = dsTransaction.Tables[0].Copy();
                            DataTable newDt = new DataTable();
                            newDt.Columns.Add("Entry", typeof(string));

                            // Distinct entries in first-appearance order, with the grand row last
                            // because it was added at 1256.
                            List<object> asd = dtClone.DefaultView.ToTable(true, "Entry").Rows.Cast<DataRow>().Select(row => row["Entry"]).ToList();
                            if (asd != null && asd.Count > 0)
                            {
                                for (int i = 0; i < asd.Count; i++)
                                {
                                    DataRow dr1 = newDt.NewRow();
                                    dr1["Entry"] = asd[i];
                                    newDt.Rows.Add(dr1);

                                }
                            }
                            dt = new DataTable();
                            dt = dtClone.Clone();
                            foreach (DataRow dr in newDt.Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    // Select reads the snapshot once per entry, so all lines of
                                    // that entry come back together, in table order.
                                    DataRow[] drNew = dtClone.Select("Entry = '" + dr["Entry"].ToString() + "'");
                                    // An entry with more than one line gets continuation rows and
                                    // a Sub Total. For example, 60/12/72 and 40/8/48 give
                                    // 100/20/120.
                                    if (drNew.Length > 1)
                                    {
                                        tnet = 0.00M;
                                        tvat = 0.00M;
                                        tgross = 0.00M;
                                        fctnet = 0.00M;
                                        fctvat = 0.00M;
                                        fctgross = 0.00M;
                                        for (int i = 0; i < drNew.Length; i++)
                                        {
                                            if (i == 0)
                                            {
                                                dt.ImportRow(drNew[i]);
                                            }
                                            else
                                            {
                                                DataRow dr2 = dt.NewRow();
                                                // Continuation rows keep the same line-level columns
                                                // as in the combined report. A new line-level column
                                                // must be copied here as well.
                                                dr2["GroupID"] = drNew[i]["GroupID"];
                                                dr2["VatCode"] = drNew[i]["VatCode"];
                                                dr2["LocalAnalysis"] = drNew[i]["LocalAnalysis"];
                                                dr2["NLAnalysis"] = drNew[i]["NLAnalysis"];
                                                dr2["NLAccount"] = drNew[i]["NLAccount"];
                                                dr2["LineDetail"] = drNew[i]["LineDetail"];
                                                dr2["Net"] = drNew[i]["Net"];
                                                dr2["Vat"] = drNew[i]["Vat"];
                                                dr2["Total"] = drNew[i]["Total"];
                                                if (chkFCAmount.Checked)
                                                {
                                                    dr2["FCNet"] = drNew[i]["FCNet"];
                                                    dr2["FCVat"] = drNew[i]["FCVat"];
                                                    dr2["FCTotal"] = drNew[i]["FCTotal"];
                                                }
                                                dt.Rows.Add(dr2);
                                            }

                                            tnet += Convert.ToDecimal(drNew[i]["Net"]);
                                            tvat += Convert.ToDecimal(drNew[i]["Vat"]);
                                            tgross += Convert.ToDecimal(drNew[i]["Total"]);
                                            if (chkFCAmount.Checked)
                                            {
                                                fctnet += Convert.ToDecimal(drNew[i]["FCNet"]);
                                                fctvat += Convert.ToDecimal(drNew[i]["FCVat"]);
                                                fctgross += Convert.ToDecimal(drNew[i]["FCTotal"]);
                                            }
                                        }
                                        DataRow dr3 = dt.NewRow();
                                        if (GlobalVeriables.ModuleType == "SL")
                                        {
                                            dr3["Customer"] = "Sub Total ";
                                        }
                                        else if (GlobalVeriables.ModuleType == "PL")
                                        {
                                            dr3["Supplier"] = "Sub Total ";
                                        }
                                        dr3["Net"] = tnet;
                                        dr3["Vat"] = tvat;
                                        dr3["Total"] = tgross;
                                        if (chkFCAmount.Checked)
                                        {
                                            dr3["FCNet"] = fctnet;
                                            dr3["FCVat"] = fctvat;
                                            dr3["FCTotal"] = fctgross;
                                        }
                                        dt.Rows.Add(dr3);

                                    }
                                    else
                                    {
                                        dt.ImportRow(drNew[0]);
                                    }
                                }
                                else if (dr["Entry"].ToString() == "")
                                {
                                    // The grand total row closes Part1.
                                    dt.ImportRow(drG);
                                }
                            }
                            dt.AcceptChanges();
                        }
                        else
                        {
                            XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                            return;
                        }

                        DataTable First = new DataTable("First");
                        First = dt.Clone(); //copy structure
                        First = dt.Copy(); //copy structure with data
                        ds.Tables.Add(First);
                        // ds starts empty on this path, so the only table added is at index 0 and
                        // carries the Part1 name.
                        ds.Tables[0].TableName = "Part1";
                    }
                    else if (cmbTransactionType.SelectedIndex == 2)
                    {
                        // Types 2, 5 and 6 use the payment layout of Part2, Part5 and Part6: a
                        // grand total row and no per-entry subtotals.
                        DataTable dt = new DataTable();
                        // Index 2 reads only the first returned table, so the fetch needs to
                        // return just one table for this type.
                        if (dsTransaction.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsTransaction.Tables[0].Rows)
                            {
                                // As in the payment parts, DueDate is not converted here.
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                if (dsTransaction.Tables[0].Columns.Contains("JournalNo") && dr["JournalNo"].ToString().Trim() != "")
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                                if (dsTransaction.Tables[0].Columns.Contains("TransactionDate") && dr["TransactionDate"].ToString().Trim() != "")
                                {
                                    dr["TransactionDate"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                                }
                            }
                            dsTransaction.AcceptChanges();

                            tamt = 0.00M;
                            tdis = 0.00M;
                            fctamt = 0.00M;
                            fctdis = 0.00M;
                            tgross = 0.00M;
                            fctgross = 0.00M;
                            foreach (System.Data.DataRow dr in dsTransaction.Tables[0].Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    // Sums the data lines only, because the grand row is not in
                                    // the table yet.
                                    tamt += Convert.ToDecimal(dr["PaymentAmount"]);
                                    tdis += Convert.ToDecimal(dr["Discount"]);
                                    tgross += Convert.ToDecimal(dr["Total"]);
                                    if (chkFCAmount.Checked)
                                    {
                                        fctamt += Convert.ToDecimal(dr["FCPaymentAmount"]);
                                        fctdis += Convert.ToDecimal(dr["FCDiscount"]);
                                        fctgross += Convert.ToDecimal(dr["FCTotal"]);
                                    }
                                }
                            }
                            dsTransaction.AcceptChanges();

                            DataRow drG = dsTransaction.Tables[0].NewRow();
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                drG["Customer"] = "Grand Total ";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                drG["Supplier"] = "Grand Total ";
                            }
                            drG["PaymentAmount"] = tamt;
                            drG["Discount"] = tdis;
                            drG["Total"] = tgross;
                            if (chkFCAmount.Checked)
                            {
                                drG["FCPaymentAmount"] = fctamt;
                                drG["FCDiscount"] = fctdis;
                                drG["FCTotal"] = fctgross;
                            }
                            // Appended last, so it is the final row copied into dt below.
                            dsTransaction.Tables[0].Rows.Add(drG);

                            DataTable dtClone = new DataTable();
                            dtClone = dsTransaction.Tables[0].Copy();
                            // Payment rows are copied unchanged, followed by the grand row added
                            // at 1431.
                            dt = dtClone.Clone();
                            foreach (DataRow dr in dtClone.Rows)
                            {
                                dt.ImportRow(dr);
                            }
                            dt.AcceptChanges();
                        }
                        else
                        {
                            XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                            return;
                        }

                        DataTable Second = new DataTable("Second");
                        Second = dt.Clone(); //copy structure
                        Second = dt.Copy(); //copy structure with data
                        // Added as the only table, at index 0, and renamed just below.
                        ds.Tables.Add(Second);
                        // Index 0 is named Part2 because this type occupies the second part of the
                        // combined report.
                        ds.Tables[0].TableName = "Part2";
                    }
                    else if (cmbTransactionType.SelectedIndex == 3)
                    {
                        // Types 1, 3 and 4 use the Net/Vat/Total layout with per-entry subtotals,
                        // the same as Part1, Part3 and Part4 of the combined report.
                        DataTable dt = new DataTable();
                        // Index 3 reads the first returned table and gives it the subtotal layout
                        // of Part1.
                        if (dsTransaction.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsTransaction.Tables[0].Rows)
                            {
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                
                                if (dsTransaction.Tables[0].Columns.Contains("JournalNo") && dr["JournalNo"].ToString().Trim() != "")
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                                if (dsTransaction.Tables[0].Columns.Contains("TransactionDate") && dr["TransactionDate"].ToString().Trim() != "")
                                {
                                    dr["TransactionDate"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                                }
                                if (dsTransaction.Tables[0].Columns.Contains("DueDate") && dr["DueDate"].ToString().Trim() != "")
                                {
                                    dr["DueDate"] = Convert.ToDateTime(dr["DueDate"]).ToShortDateString();
                                }
                            }
                            dsTransaction.AcceptChanges();

                            tnet = 0.00M;
                            tvat = 0.00M;
                            tgross = 0.00M;

                            fctnet = 0.00M;
                            fctvat = 0.00M;
                            fctgross = 0.00M;

                            foreach (System.Data.DataRow dr in dsTransaction.Tables[0].Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    tnet += Convert.ToDecimal(dr["Net"]);
                                    tvat += Convert.ToDecimal(dr["Vat"]);
                                    tgross += Convert.ToDecimal(dr["Total"]);

                                    if (chkFCAmount.Checked)
                                    {
                                        fctnet += Convert.ToDecimal(dr["FCNet"]);
                                        fctvat += Convert.ToDecimal(dr["FCVat"]);
                                        fctgross += Convert.ToDecimal(dr["FCTotal"]);
                                    }
                                }
                            }
                            dsTransaction.AcceptChanges();

                            DataRow drG = dsTransaction.Tables[0].NewRow();
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                drG["Customer"] = "Grand Total ";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                drG["Supplier"] = "Grand Total ";
                            }
                            drG["Net"] = tnet;
                            drG["Vat"] = tvat;
                            drG["Total"] = tgross;
                            if (chkFCAmount.Checked)
                            {
                                drG["FCNet"] = fctnet;
                                drG["FCVat"] = fctvat;
                                drG["FCTotal"] = fctgross;
                            }
                            dsTransaction.Tables[0].Rows.Add(drG);

                            DataTable dtClone = new DataTable();
                            dtClone = dsTransaction.Tables[0].Copy();
                            DataTable newDt = new DataTable();
                            newDt.Columns.Add("Entry", typeof(string));

                            // Same distinct-entry list as in the other Net/Vat/Total parts, with
                            // the blank grand-row Entry last.
                            List<object> asd = dtClone.DefaultView.ToTable(true, "Entry").Rows.Cast<DataRow>().Select(row => row["Entry"]).ToList();
                            if (asd != null && asd.Count > 0)
                            {
                                for (int i = 0; i < asd.Count; i++)
                                {
                                    DataRow dr1 = newDt.NewRow();
                                    dr1["Entry"] = asd[i];
                                    newDt.Rows.Add(dr1);

                                }
                            }
                            dt = new DataTable();
                            dt = dtClone.Clone();
                            foreach (DataRow dr in newDt.Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    // Each distinct entry is looked up again in the snapshot, so
                                    // its lines come back in their fetched order.
                                    DataRow[] drNew = dtClone.Select("Entry = '" + dr["Entry"].ToString() + "'");
                                    if (drNew.Length > 1)
                                    {
                                        tnet = 0.00M;
                                        tvat = 0.00M;
                                        tgross = 0.00M;
                                        fctnet = 0.00M;
                                        fctvat = 0.00M;
                                        fctgross = 0.00M;
                                        for (int i = 0; i < drNew.Length; i++)
                                        {
                                            if (i == 0)
                                            {
                                                dt.ImportRow(drNew[i]);
                                            }
                                            else
                                            {
                                                DataRow dr2 = dt.NewRow();
                                                dr2["GroupID"] = drNew[i]["GroupID"];
                                                dr2["VatCode"] = drNew[i]["VatCode"];
                                                dr2["LocalAnalysis"] = drNew[i]["LocalAnalysis"];
                                                dr2["NLAnalysis"] = drNew[i]["NLAnalysis"];
                                                dr2["NLAccount"] = drNew[i]["NLAccount"];
                                                dr2["LineDetail"] = drNew[i]["LineDetail"];
                                                dr2["Net"] = drNew[i]["Net"];
                                                dr2["Vat"] = drNew[i]["Vat"];
                                                dr2["Total"] = drNew[i]["Total"];
                                                // The foreign continuation columns are copied only
                                                // when the box is ticked; otherwise they stay empty
                                                // on continuation rows.
                                                if (chkFCAmount.Checked == true)
                                                {
                                                    dr2["FCNet"] = drNew[i]["FCNet"];
                                                    dr2["FCVat"] = drNew[i]["FCVat"];
                                                    dr2["FCTotal"] = drNew[i]["FCTotal"];
                                                }
                                                dt.Rows.Add(dr2);
                                            }

                                            tnet += Convert.ToDecimal(drNew[i]["Net"]);
                                            tvat += Convert.ToDecimal(drNew[i]["Vat"]);
                                            tgross += Convert.ToDecimal(drNew[i]["Total"]);
                                            if (chkFCAmount.Checked == true)
                                            {
                                                fctnet += Convert.ToDecimal(drNew[i]["FCNet"]);
                                                fctvat += Convert.ToDecimal(drNew[i]["FCVat"]);
                                                fctgross += Convert.ToDecimal(drNew[i]["FCTotal"]);
                                            }
                                        }
                                        DataRow dr3 = dt.NewRow();
                                        if (GlobalVeriables.ModuleType == "SL")
                                        {
                                            dr3["Customer"] = "Sub Total ";
                                        }
                                        else if (GlobalVeriables.ModuleType == "PL")
                                        {
                                            dr3["Supplier"] = "Sub Total ";
                                        }
                                        dr3["Net"] = tnet;
                                        dr3["Vat"] = tvat;
                                        dr3["Total"] = tgross;
                                        if (chkFCAmount.Checked)
                                        {
                                            dr3["FCNet"] = fctnet;
                                            dr3["FCVat"] = fctvat;
                                            dr3["FCTotal"] = fctgross;
                                        }
                                        dt.Rows.Add(dr3);

                                    }
                                    else
                                    {
                                        dt.ImportRow(drNew[0]);
                                    }
                                }
                                else if (dr["Entry"].ToString() == "")
                                {
                                    // The grand row is imported last, closing the part.
                                    dt.ImportRow(drG);
                                }
                            }
                            dt.AcceptChanges();
                        }
                        else
                        {
                            XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                            return;
                        }

                        DataTable Third = new DataTable("Third");
                        Third = dt.Clone(); //copy structure
                        Third = dt.Copy(); //copy structure with data
                        ds.Tables.Add(Third);
                        // Index 0 is named Part3 to match this type's place in the combined
                        // report.
                        ds.Tables[0].TableName = "Part3";
                    }
                    else if (cmbTransactionType.SelectedIndex == 4)
                    {
                        // Index 4 follows the same steps as index 3 on the single returned table.
                        DataTable dt = new DataTable();
                        if (dsTransaction.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsTransaction.Tables[0].Rows)
                            {
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                
                                if (dsTransaction.Tables[0].Columns.Contains("JournalNo") && dr["JournalNo"].ToString().Trim() != "")
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                                if (dsTransaction.Tables[0].Columns.Contains("TransactionDate") && dr["TransactionDate"].ToString().Trim() != "")
                                {
                                    dr["TransactionDate"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                                }
                                if (dsTransaction.Tables[0].Columns.Contains("DueDate") && dr["DueDate"].ToString().Trim() != "")
                                {
                                    dr["DueDate"] = Convert.ToDateTime(dr["DueDate"]).ToShortDateString();
                                }
                            }
                            dsTransaction.AcceptChanges();

                            tnet = 0.00M;
                            tvat = 0.00M;
                            tgross = 0.00M;

                            fctnet = 0.00M;
                            fctvat = 0.00M;
                            fctgross = 0.00M;

                            foreach (System.Data.DataRow dr in dsTransaction.Tables[0].Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    // For example, lines with Net 10, 20 and 30 give a grand Net
                                    // of 60.
                                    tnet += Convert.ToDecimal(dr["Net"]);
                                    tvat += Convert.ToDecimal(dr["Vat"]);
                                    tgross += Convert.ToDecimal(dr["Total"]);

                                    if (chkFCAmount.Checked)
                                    {
                                        fctnet += Convert.ToDecimal(dr["FCNet"]);
                                        fctvat += Convert.ToDecimal(dr["FCVat"]);
                                        fctgross += Convert.ToDecimal(dr["FCTotal"]);
                                    }
                                }
                            }
                            dsTransaction.AcceptChanges();

                            DataRow drG = dsTransaction.Tables[0].NewRow();
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                drG["Customer"] = "Grand Total ";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                drG["Supplier"] = "Grand Total ";
                            }
                            drG["Net"] = tnet;
                            drG["Vat"] = tvat;
                            drG["Total"] = tgross;
                            if (chkFCAmount.Checked)
                            {
                                drG["FCNet"] = fctnet;
                                drG["FCVat"] = fctvat;
                                drG["FCTotal"] = fctgross;
                            }
                            dsTransaction.Tables[0].Rows.Add(drG);

                            DataTable dtClone = new DataTable();
                            dtClone = dsTransaction.Tables[0].Copy();
                            DataTable newDt = new DataTable();
                            newDt.Columns.Add("Entry", typeof(string));

                            // Same distinct-entry list as above, with the grand row last.
                            List<object> asd = dtClone.DefaultView.ToTable(true, "Entry").Rows.Cast<DataRow>().Select(row => row["Entry"]).ToList();
                            if (asd != null && asd.Count > 0)
                            {
                                for (int i = 0; i < asd.Count; i++)
                                {
                                    DataRow dr1 = newDt.NewRow();
                                    dr1["Entry"] = asd[i];
                                    newDt.Rows.Add(dr1);

                                }
                            }
                            dt = new DataTable();
                            dt = dtClone.Clone();
                            foreach (DataRow dr in newDt.Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    // The filter value is the Entry text, so it matches every line
                                    // of that entry and no other.
                                    DataRow[] drNew = dtClone.Select("Entry = '" + dr["Entry"].ToString() + "'");
                                    if (drNew.Length > 1)
                                    {
                                        tnet = 0.00M;
                                        tvat = 0.00M;
                                        tgross = 0.00M;
                                        fctnet = 0.00M;
                                        fctvat = 0.00M;
                                        fctgross = 0.00M;
                                        for (int i = 0; i < drNew.Length; i++)
                                        {
                                            if (i == 0)
                                            {
                                                dt.ImportRow(drNew[i]);
                                            }
                                            else
                                            {
                                                DataRow dr2 = dt.NewRow();
                                                dr2["GroupID"] = drNew[i]["GroupID"];
                                                dr2["VatCode"] = drNew[i]["VatCode"];
                                                dr2["LocalAnalysis"] = drNew[i]["LocalAnalysis"];
                                                dr2["NLAnalysis"] = drNew[i]["NLAnalysis"];
                                                dr2["NLAccount"] = drNew[i]["NLAccount"];
                                                dr2["LineDetail"] = drNew[i]["LineDetail"];
                                                dr2["Net"] = drNew[i]["Net"];
                                                dr2["Vat"] = drNew[i]["Vat"];
                                                dr2["Total"] = drNew[i]["Total"];
                                                if (chkFCAmount.Checked == true)
                                                {
                                                    dr2["FCNet"] = drNew[i]["FCNet"];
                                                    dr2["FCVat"] = drNew[i]["FCVat"];
                                                    dr2["FCTotal"] = drNew[i]["FCTotal"];
                                                }
                                                dt.Rows.Add(dr2);
                                            }

                                            tnet += Convert.ToDecimal(drNew[i]["Net"]);
                                            tvat += Convert.ToDecimal(drNew[i]["Vat"]);
                                            tgross += Convert.ToDecimal(drNew[i]["Total"]);
                                            if (chkFCAmount.Checked == true)
                                            {
                                                fctnet += Convert.ToDecimal(drNew[i]["FCNet"]);
                                                fctvat += Convert.ToDecimal(drNew[i]["FCVat"]);
                                                fctgross += Convert.ToDecimal(drNew[i]["FCTotal"]);
                                            }
                                        }
                                        DataRow dr3 = dt.NewRow();
                                        if (GlobalVeriables.ModuleType == "SL")
                                        {
                                            dr3["Customer"] = "Sub Total ";
                                        }
                                        else if (GlobalVeriables.ModuleType == "PL")
                                        {
                                            dr3["Supplier"] = "Sub Total ";
                                        }
                                        dr3["Net"] = tnet;
                                        dr3["Vat"] = tvat;
                                        dr3["Total"] = tgross;
                                        if (chkFCAmount.Checked)
                                        {
                                            dr3["FCNet"] = fctnet;
                                            dr3["FCVat"] = fctvat;
                                            dr3["FCTotal"] = fctgross;
                                        }
                                        // The Sub Total row follows the entry's last line.
                                        dt.Rows.Add(dr3);

                                    }
                                    else
                                    {
                                        dt.ImportRow(drNew[0]);
                                    }
                                }
                                else if (dr["Entry"].ToString() == "")
                                {
                                    dt.ImportRow(drG);
                                }
                            }
                            dt.AcceptChanges();
                        }
                        else
                        {
                            XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                            return;
                        }

                        DataTable Forth = new DataTable("Forth");
                        Forth = dt.Clone(); //copy structure
                        Forth = dt.Copy(); //copy structure with data
                        ds.Tables.Add(Forth);
                        // Index 0 is named Part4 to match this type's place in the combined
                        // report.
                        ds.Tables[0].TableName = "Part4";
                    }
                    else if (cmbTransactionType.SelectedIndex == 5)
                    {
                        // Index 5 follows the payment steps of index 2 on the single returned
                        // table.
                        DataTable dt = new DataTable();
                        if (dsTransaction.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsTransaction.Tables[0].Rows)
                            {
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                if (dsTransaction.Tables[0].Columns.Contains("JournalNo") && dr["JournalNo"].ToString().Trim() != "")
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                                if (dsTransaction.Tables[0].Columns.Contains("TransactionDate") && dr["TransactionDate"].ToString().Trim() != "")
                                {
                                    dr["TransactionDate"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                                }
                            }
                            dsTransaction.AcceptChanges();

                            tamt = 0.00M;
                            tdis = 0.00M;
                            fctamt = 0.00M;
                            fctdis = 0.00M;
                            tgross = 0.00M;
                            fctgross = 0.00M;
                            foreach (System.Data.DataRow dr in dsTransaction.Tables[0].Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    // PaymentAmount, Discount and Total are summed over the data
                                    // lines only.
                                    tamt += Convert.ToDecimal(dr["PaymentAmount"]);
                                    tdis += Convert.ToDecimal(dr["Discount"]);
                                    tgross += Convert.ToDecimal(dr["Total"]);
                                    if (chkFCAmount.Checked)
                                    {
                                        fctamt += Convert.ToDecimal(dr["FCPaymentAmount"]);
                                        fctdis += Convert.ToDecimal(dr["FCDiscount"]);
                                        fctgross += Convert.ToDecimal(dr["FCTotal"]);
                                    }
                                }
                            }
                            dsTransaction.AcceptChanges();

                            DataRow drG = dsTransaction.Tables[0].NewRow();
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                drG["Customer"] = "Grand Total ";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                drG["Supplier"] = "Grand Total ";
                            }
                            drG["PaymentAmount"] = tamt;
                            drG["Discount"] = tdis;
                            drG["Total"] = tgross;
                            if (chkFCAmount.Checked)
                            {
                                drG["FCPaymentAmount"] = fctamt;
                                drG["FCDiscount"] = fctdis;
                                drG["FCTotal"] = fctgross;
                            }
                            // Appended after the payments, so it prints last.
                            dsTransaction.Tables[0].Rows.Add(drG);

                            DataTable dtClone = new DataTable();
                            dtClone = dsTransaction.Tables[0].Copy();
                            // Payment rows are copied unchanged, followed by the grand row.
                            dt = dtClone.Clone();
                            foreach (DataRow dr in dtClone.Rows)
                            {
                                dt.ImportRow(dr);
                            }
                            dt.AcceptChanges();
                        }
                        else
                        {
                            XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                            return;
                        }

                        DataTable Fifth = new DataTable("Fifth");
                        Fifth = dt.Clone(); //copy structure
                        Fifth = dt.Copy(); //copy structure with data
                        // The only table added, at index 0.
                        ds.Tables.Add(Fifth);
                        // Index 0 is named Part5 to match this type's place in the combined
                        // report.
                        ds.Tables[0].TableName = "Part5";
                    }
                    else if (cmbTransactionType.SelectedIndex == 6)
                    {
                        // Index 6 follows the payment steps as well, on the single returned table.
                        DataTable dt = new DataTable();
                        if (dsTransaction.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsTransaction.Tables[0].Rows)
                            {
                                dr["Entry"] = Convert.ToInt32(dr["Entry"]);
                                
                                if (dsTransaction.Tables[0].Columns.Contains("JournalNo") && dr["JournalNo"].ToString().Trim() != "")
                                {
                                    dr["JournalNo"] = Convert.ToInt32(dr["JournalNo"]);
                                }
                                if (dsTransaction.Tables[0].Columns.Contains("TransactionDate") && dr["TransactionDate"].ToString().Trim() != "")
                                {
                                    dr["TransactionDate"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                                }
                            }
                            dsTransaction.AcceptChanges();

                            tamt = 0.00M;
                            tdis = 0.00M;
                            fctamt = 0.00M;
                            fctdis = 0.00M;
                            tgross = 0.00M;
                            fctgross = 0.00M;
                            foreach (System.Data.DataRow dr in dsTransaction.Tables[0].Rows)
                            {
                                if (dr["Entry"].ToString() != "")
                                {
                                    // Sums only rows that have an Entry; the grand row is added
                                    // after this loop.
                                    tamt += Convert.ToDecimal(dr["PaymentAmount"]);
                                    tdis += Convert.ToDecimal(dr["Discount"]);
                                    tgross += Convert.ToDecimal(dr["Total"]);
                                    if (chkFCAmount.Checked)
                                    {
                                        fctamt += Convert.ToDecimal(dr["FCPaymentAmount"]);
                                        fctdis += Convert.ToDecimal(dr["FCDiscount"]);
                                        fctgross += Convert.ToDecimal(dr["FCTotal"]);
                                    }
                                }
                            }
                            dsTransaction.AcceptChanges();

                            DataRow drG = dsTransaction.Tables[0].NewRow();
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                drG["Customer"] = "Grand Total ";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                drG["Supplier"] = "Grand Total ";
                            }
                            drG["PaymentAmount"] = tamt;
                            drG["Discount"] = tdis;
                            drG["Total"] = tgross;
                            if (chkFCAmount.Checked)
                            {
                                drG["FCPaymentAmount"] = fctamt;
                                drG["FCDiscount"] = fctdis;
                                drG["FCTotal"] = fctgross;
                            }
                            dsTransaction.Tables[0].Rows.Add(drG);

                            DataTable dtClone = new DataTable();
                            dtClone = dsTransaction.Tables[0].Copy();
                            // Payment rows are copied unchanged, followed by the grand row.
                            dt = dtClone.Clone();
                            foreach (DataRow dr in dtClone.Rows)
                            {
                                dt.ImportRow(dr);
                            }
                            dt.AcceptChanges();
                        }
                        else
                        {
                            XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                            return;
                        }

                        DataTable Sixth = new DataTable("Sixth");
                        Sixth = dt.Clone(); //copy structure
                        Sixth = dt.Copy(); //copy structure with data
                        ds.Tables.Add(Sixth);
                        // Index 0 is named Part6 to match this type's place in the combined
                        // report.
                        ds.Tables[0].TableName = "Part6";
                    }

                    // These three strings feed the report's static settings below. They would stay
                    // empty only if no mode box were ticked, and the checks above already require
                    // one.
                    string strPrintHeader = string.Empty;
                    string grpName = string.Empty;
                    string labelNames = string.Empty;
                    // The group text and label follow the same priority as the range checks at 53:
                    // number, then period, then date.
                    if (chkTransactionNo.Checked == true)
                    {
                        // For example, From 100 and To 250 give Transaction No From 100 To 250.
                        // The text is built from the boxes as they stand, blanks included.
                        grpName = "Transaction No From " + txtTransNoFrom.Text + " To " + txtTransNoTo.Text;
                        labelNames = "TransactionNo";
                    }
                    else if (chkPeriod.Checked == true)
                    {
                        // Period bounds are written into the group text exactly as typed.
                        grpName = "Period From " + txtTransPeriodFrom.Text + " To " + txtTransPeriodTo.Text;
                        labelNames = "Period";
                    }
                    else if (chkDate.Checked == true)
                    {
                        // The date text comes from the editors' Text, so it shows in whatever
                        // format the editors display.
                        grpName = "Date From " + datTransDateForm.Text + " To " + datTransDateTo.Text;
                        labelNames = "Date";
                    }

                    // Index 0 always uses the fixed Invoices title. Other indexes put the combo
                    // text into the title.
                    if (cmbTransactionType.SelectedIndex > 0)
                    {
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            // The title places the combo text between the ledger prefix and
                            // Standard Report, with no dash, unlike the fixed titles used for
                            // index 0.
                            strPrintHeader = "Sales Ledger Audit Trial " + cmbTransactionType.Text + " Standard Report";
                            // FormName is set on this form and then copied to the report's static
                            // FormName below.
                            FormName = "Sales Ledger Audit Trial Report";
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            strPrintHeader = "Purchase Ledger Audit Trial " + cmbTransactionType.Text + " Standard Report";
                            FormName = "Purchase Ledger Audit Trial Report";
                        }
                    }
                    else
                    {
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            strPrintHeader = "Sales Ledger Audit Trial Invoices - Standard Report";
                            FormName = "Sales Ledger Audit Trial Report";
                        }
                        else
                        {
                            // Any module other than SL takes the purchase title here. By this
                            // point the settings read has already limited the run to SL or PL.
                            strPrintHeader = "Purchase Ledger Audit Trial Invoices - Standard Report";
                            FormName = "Purchase Ledger Audit Trial Report";
                        }

                    }
                    // Everything except IsShowGridLines is set on the class, not the instance, so
                    // these values remain after the dialog closes.
                    AuditTrailReport oAuditTrailGV = new AuditTrailReport();
                    // The report gets the finished ds, not dsTransaction, so only the Part tables
                    // reach it on this path.
                    AuditTrailReport.dsGridList = ds;
                    AuditTrailReport.ReportName = strPrintHeader;
                    AuditTrailReport.FormName = FormName;
                    AuditTrailReport.grpLevel = grpName;
                    AuditTrailReport.labelNames = labelNames;
                    // The report's child report name is fixed here, apart from the global one that
                    // is cleared before and after the run.
                    AuditTrailReport.ChildReportName = "Customisable";
                    // The report receives the transaction type index, which tells it whether ds
                    // holds seven parts or one.
                    AuditTrailReport.ReportType = cmbTransactionType.SelectedIndex;
                    // The grid line choice is the only value set on the instance rather than on
                    // the class.
                    oAuditTrailGV.IsShowGridLines = chkGridLines.Checked;
                    // ShowDialog blocks until the report closes. The globals are cleared only
                    // after that.
                    oAuditTrailGV.ShowDialog();
                    // Cleared again after the report closes, so the next run or another report
                    // starts with empty values.
                    GlobalVeriables.ChildReportName = "";
                    GlobalVeriables.ReportPart = "";
                }
                else
                {
                    // Reached only when the fetch returned no dataset or an empty first table. No
                    // report opens.
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    return;
                }
                }

                // The transaction is disposed without Commit, so anything it holds is rolled back.
                // The connection is closed and disposed afterwards.
                trn.Dispose();
                // Closing happens only on this normal path. Early returns and exceptions rely on
                // the finally block to release the connection.
                con.Close();
                con.Dispose();


            }
            catch (Exception)
            {
                // Any failure, such as a Convert call meeting an unexpected value or a missing
                // column, ends in this one message. The exception details are not shown.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                // The return ends the handler after the message, and the finally block still runs
                // before control leaves.
                return;
            }
            finally
            {
                // Runs on every exit, including the early returns inside the try, so the wait
                // cursor set at 29 is always restored.
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                // The transaction is disposed here as well, which covers the early returns that
                // never reach the end of the try.
                if (trn != null)
                {
                    trn.Dispose();
                }
                // Disposing closes the connection, so on every path that ends the try early the
                // finally block alone releases it.
                if (con != null)
                {
                    con.Dispose();
                }
            }
        }
        #endregion



    }
}
