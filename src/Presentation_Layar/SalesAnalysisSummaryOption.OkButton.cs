/*
 * Checks the options chosen on the analysis summary dialog, runs one summary query, reshapes its
 * result into report rows and opens the report viewer. The OK handler validates the range mode,
 * each filled code range and the grouping levels, calling ExecuteRangeQuery once per range on its
 * own short-lived connection. It then makes one summary call inside a transaction on a second
 * connection, commits, and from then on works only on the returned DataSet. Header, detail,
 * subtotal and grand-total rows are built according to the number of levels, and the final table
 * and captions are written to static members of the viewer before it is shown modally.
 */
namespace ZalmeNia.Presentation_Layar {
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;
    using ZalmeNia.DataAccess;
    using ZalmeNia.BussinessLogic;


    public partial class SalesAnalysisSummaryOption : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles OK for the analysis dialog. It checks the chosen range mode, the code ranges and
        /// the grouping levels, runs the summary query inside a transaction, reshapes the result
        /// into grouped rows with subtotals and a grand total, and then opens the report viewer.
        /// Each level combo uses index 0 for unused, 1 for the first grouping level and 2 for the
        /// second.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Everything from validation to showing the viewer runs inside this try. A failed
            // check shows its own message and returns, while any thrown exception, including a
            // failed number conversion or a missing column name, goes to the catch below. The
            // finally block runs in both cases, so the wait cursor is reset whichever way the
            // handler ends.
            try
            {
                // The wait cursor stays set through the range lookups, the summary call and the
                // modal viewer, because it is reset only in the finally block, which runs when
                // control leaves this try.
                Cursor.Current = Cursors.WaitCursor;
                // Both report markers on GlobalVeriables are cleared at the start of every run,
                // before any check. A run that stops during validation therefore still leaves them
                // blank rather than holding the values of the previous report.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                // q holds the SQL text of the current lookup and is overwritten for each range
                // check. r holds the analysis table name picked from the module type, and it is
                // the only value spliced into those queries besides fixed literals; the user's
                // bounds are sent as parameters.
                string q, r;

                // These receive the selected index of each level combo after the summary call, so
                // the caption and grouping code below works on plain numbers: 0 for unused, 1 for
                // level one, 2 for level two.
                int pgType, laType, acType, caType;
                // This connection is opened before any validation and is used solely for the
                // transaction passed to the summary call. The range lookups below do not use it,
                // since ExecuteRangeQuery opens a connection of its own for each query.
                var connection = new SqlConnection(Connection.conn);
                connection.Open();
                // The string is the transaction's name. The transaction must exist before the
                // summary call because that call receives it as its first argument, and it is
                // committed right after whichever summary call runs.
                var transaction = connection.BeginTransaction("Rollback");

                // At least one mode must be checked. When more than one is checked, the mode used
                // later is decided by branch order: period range first, then year range, then
                // period summary.
                if (chkRangeofPeriod.Checked == false && chkRangeofYears.Checked == false && chkPeriodSummary.Checked == false)
                {
                    // The message uses the company name as its caption. Focus then moves to the
                    // period range box so the user can choose a mode, and the handler returns
                    // before the transaction is used.
                    XtraMessageBox.Show("Select Range to show Report", GlobalVeriables.CompanyName);
                    chkRangeofPeriod.Select();
                    chkRangeofPeriod.Focus();
                    return;
                }

                // These parsed limits are used only by the order checks in this section. The
                // report code further down parses the same text again into separate variables, so
                // these values are not carried forward.
                string strfrmPeriod = string.Empty;
                int itfrmPeriod_Yr = 0;
                int itfrmPeriod_Prd = 0;

                string strToPeriod = string.Empty;
                int itTo_Yr = 0;
                int itTo_Prd = 0;

                // The year branch is an else, so with Range of Period checked the year fields are
                // not checked here, even when Range of Years is checked as well.
                if (chkRangeofPeriod.Checked)
                {
                    // The order check runs only when both period fields are filled. With either
                    // field blank it is skipped.
                    if (txtPeriodFrom.Text.Trim() != "" && txtPeriodTo.Text.Trim() != "")
                    {
                        // Example: From 5/2020 and To 3/2020 have equal second fields of 2020 and
                        // first fields 5 and 3, so the first check below rejects them. From 3/2021
                        // and To 5/2020 reach the second check, where 2021 is greater than 2020.
                        strfrmPeriod = txtPeriodFrom.Text;
                        if (txtPeriodFrom.Text.Trim() != "")
                        {
                            // Split keeps every field between '/' characters. Text without a '/'
                            // gives a single part, so reading periodParts[1] throws, and
                            // non-numeric text makes Convert.ToInt32 throw; either way the catch
                            // shows its generic message.
                            string[] periodParts = txtPeriodFrom.Text.Split(new char[] { '/' });
                            itfrmPeriod_Yr = Convert.ToInt32(periodParts[0]);
                            itfrmPeriod_Prd = Convert.ToInt32(periodParts[1]);
                        }

                        strToPeriod = txtPeriodTo.Text;
                        if (txtPeriodTo.Text.Trim() != "")
                        {
                            string[] periodParts = txtPeriodTo.Text.Split(new char[] { '/' });
                            itTo_Yr = Convert.ToInt32(periodParts[0]);
                            itTo_Prd = Convert.ToInt32(periodParts[1]);
                        }

                        // This rejects the range when the second '/' field of From is greater than
                        // that of To. It also rejects it when those fields are equal and the first
                        // field of From is greater.
                        if (itfrmPeriod_Prd == itTo_Prd && itfrmPeriod_Yr > itTo_Yr)
                        {
                            // Focus goes back to From with its text selected, and the handler
                            // returns before any query runs, so the user can correct the value and
                            // press OK again.
                            XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                            txtPeriodFrom.Focus();
                            txtPeriodFrom.SelectAll();
                            return;
                        }
                        else if (itfrmPeriod_Prd > itTo_Prd)
                        {
                            XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                            txtPeriodFrom.Focus();
                            txtPeriodFrom.SelectAll();
                            return;
                        }
                    }
                }
                else if (chkRangeofYears.Checked)
                {
                    // Year limits are held in the period variables. A blank year stays 0, so From
                    // 2020 with a blank To is rejected, while a blank From always passes.
                    if (datEditFromYear.Text.Trim() != "")
                    {
                        // The year editors' text goes through Convert.ToInt32. Example: From 2021
                        // and To 2020 set itfrmPeriod_Prd to 2021 and itTo_Prd to 2020, and the
                        // comparison below rejects the range with focus on the From year.
                        itfrmPeriod_Prd = Convert.ToInt32(datEditFromYear.Text);
                    }
                    if (datEditToYear.Text.Trim() != "")
                    {
                        itTo_Prd = Convert.ToInt32(datEditToYear.Text);
                    }
                    if (itfrmPeriod_Prd > itTo_Prd)
                    {
                        XtraMessageBox.Show("From Year range is greater than to year range.", GlobalVeriables.CompanyName);
                        datEditFromYear.Focus();
                        datEditFromYear.SelectAll();
                        return;
                    }
                }


                q = string.Empty;

                // r is spliced into the product group, local analysis and classification lookups
                // below, so both analysis tables must carry strAnalType, strAnalCode and
                // strAnalDesc for those queries to run.
                r = "";
                // Any module type other than "SL" reads the purchase analysis table.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    r = "tblSLAnalMaster";
                }
                else
                {
                    r = "tblPLAnalMaster";
                }

                DataSet analysisDS = null;

                // Each code range is checked only when both ends are filled. It is rejected when
                // no code falls between the bounds, which includes a From that sorts after To.
                if (txtProdGroup.Text.Trim() != "" && txtProductGroupTo.Text.Trim() != "")
                {
                    // Only this check trims its bounds; the other range checks pass the box text
                    // as typed, so surrounding spaces become part of those bounds. BETWEEN
                    // compares the codes as strings, so From A10 and To A20 also take in A100,
                    // because A100 sorts between them.
                    q = "select * from " + r + " where strAnalType='PG' and strAnalCode BETWEEN @RangeFrom and @RangeTo";
                    analysisDS = ExecuteRangeQuery(q, txtProdGroup.Text.Trim(), txtProductGroupTo.Text.Trim());
                    // ExecuteRangeQuery returns the filled DataSet and not null, so the row count
                    // alone decides. An empty first table means no code lies in the range, and the
                    // handler stops with focus on the From box.
                    if (analysisDS == null || analysisDS.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Product group range is invalid.", GlobalVeriables.CompanyName);
                        txtProdGroup.Focus();
                        txtProdGroup.SelectAll();
                        return;
                    }
                }

                // analysisDS is reused as scratch space by each range check. Only the latest
                // lookup's rows are tested, and the variable is replaced again by the summary call
                // further down.
                if (txtLocalAnalysis.Text.Trim() != "" && txtLocalAnalysisTo.Text.Trim() != "")
                {
                    analysisDS = null;
                    // This lookup returns code and description columns, but only its row count is
                    // tested, so the column list has no effect on the outcome.
                    q = "SELECT strAnalCode as Code, strAnalDesc as Description From " + r + " Where (strAnalType = 'LA') and strAnalCode between @RangeFrom and @RangeTo";
                    analysisDS = ExecuteRangeQuery(q, txtLocalAnalysis.Text, txtLocalAnalysisTo.Text);
                    if (analysisDS == null || analysisDS.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Local Analysis range is invalid.", GlobalVeriables.CompanyName);
                        txtLocalAnalysis.Focus();
                        txtLocalAnalysis.SelectAll();
                        return;
                    }
                }

                if (txtCustomerAcc.Text.Trim() != "" && txtCustomerAccTo.Text.Trim() != "")
                {
                    // The account range is checked only for the SL and PL modules. Any other
                    // module type skips it.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        // fIsMirrorAcc = 0 limits the lookup to accounts with that flag at zero,
                        // so a range that contains only flagged accounts is reported as invalid.
                        q = " select * from tblCustomerMaster where strCustCode BETWEEN @RangeFrom and @RangeTo and fIsMirrorAcc= 0";
                        analysisDS = null;
                        analysisDS = ExecuteRangeQuery(q, txtCustomerAcc.Text, txtCustomerAccTo.Text);
                        if (analysisDS == null || analysisDS.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Customer range is invalid.", GlobalVeriables.CompanyName);
                            txtCustomerAcc.Focus();
                            txtCustomerAcc.SelectAll();
                            return;
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        // The purchase module checks the same range against tblPLCustomerMaster
                        // and words its message for suppliers; the columns named in the query are
                        // the same as in the sales check.
                        q = " select * from tblPLCustomerMaster where strCustCode BETWEEN @RangeFrom and @RangeTo and fIsMirrorAcc= 0";
                        analysisDS = null;
                        analysisDS = ExecuteRangeQuery(q, txtCustomerAcc.Text, txtCustomerAccTo.Text);
                        if (analysisDS == null || analysisDS.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Supplier range is invalid.", GlobalVeriables.CompanyName);
                            txtCustomerAcc.Focus();
                            txtCustomerAcc.SelectAll();
                            return;
                        }
                    }
                }

                if (txtCustAnalysis.Text.Trim() != "" && txtCustAnalysisTo.Text.Trim() != "")
                {
                    analysisDS = null;
                    // strAnalCode is selected twice, once plain and once as Code. Only the row
                    // count of this result is used, so the extra column does not affect the check.
                    q = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from " + r + " where strAnalType = 'CC' and strAnalCode BETWEEN @RangeFrom and @RangeTo";
                    analysisDS = ExecuteRangeQuery(q, txtCustAnalysis.Text, txtCustAnalysisTo.Text);
                    if (analysisDS == null || analysisDS.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Customer classification range is invalid.", GlobalVeriables.CompanyName);
                        txtCustAnalysis.Focus();
                        txtCustAnalysis.SelectAll();
                        return;
                    }
                }

                // These reject a selection with no level at all, and a selection whose only level
                // is level 2.
                if (cmbProductGroup.SelectedIndex == 0 && (cmbLocalAnalysis.SelectedIndex == 0 && (cmbCustAccount.SelectedIndex == 0 && cmbCustAnalysis.SelectedIndex == 0)))
                {
                    XtraMessageBox.Show("Selection is not logical of levels", GlobalVeriables.CompanyName);
                    return;
                }
                if (cmbProductGroup.SelectedIndex == 2 && (cmbLocalAnalysis.SelectedIndex == 0 && (cmbCustAccount.SelectedIndex == 0 && cmbCustAnalysis.SelectedIndex == 0)))
                {
                    XtraMessageBox.Show("Selection is not logical of levels", GlobalVeriables.CompanyName);
                    return;
                }
                if (cmbProductGroup.SelectedIndex == 0 && (cmbLocalAnalysis.SelectedIndex == 2 && (cmbCustAccount.SelectedIndex == 0 && cmbCustAnalysis.SelectedIndex == 0)))
                {
                    XtraMessageBox.Show("Selection is not logical of levels", GlobalVeriables.CompanyName);
                    return;
                }
                if (cmbProductGroup.SelectedIndex == 0 && (cmbLocalAnalysis.SelectedIndex == 0 && (cmbCustAccount.SelectedIndex == 2 && cmbCustAnalysis.SelectedIndex == 0)))
                {
                    XtraMessageBox.Show("Selection is not logical of levels", GlobalVeriables.CompanyName);
                    return;
                }
                // These five checks reject only patterns in which every other combo is 0. A choice
                // such as product group 2 with local analysis 2 and no level 1 passes them and is
                // stopped by the repetition checks below, since two non-zero indexes are equal.
                if (cmbProductGroup.SelectedIndex == 0 && cmbLocalAnalysis.SelectedIndex == 0 && cmbCustAccount.SelectedIndex == 0 && cmbCustAnalysis.SelectedIndex == 2)
                {
                    XtraMessageBox.Show("Selection is not logical of levels", GlobalVeriables.CompanyName);
                    return;
                }
                // Each combo with a non-zero level is compared with the others. The
                // order is product group, local analysis, account, classification. Example:
                // product group 1 against local analysis 1 is rejected here.
                if (cmbProductGroup.SelectedIndex > 0)
                {
                    if (cmbProductGroup.SelectedIndex == cmbLocalAnalysis.SelectedIndex)
                    {
                        XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbProductGroup.SelectedIndex == cmbCustAccount.SelectedIndex)
                    {
                        XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbProductGroup.SelectedIndex == cmbCustAnalysis.SelectedIndex)
                    {
                        XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                // Each pair is compared from both sides, so this block repeats tests already made
                // in the product group block; the outcome does not change, because only equal
                // non-zero indexes show the message.
                if (cmbLocalAnalysis.SelectedIndex > 0)
                {
                    if (cmbLocalAnalysis.SelectedIndex == cmbProductGroup.SelectedIndex)
                    {
                        XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbLocalAnalysis.SelectedIndex == cmbCustAccount.SelectedIndex)
                    {
                        XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbLocalAnalysis.SelectedIndex == cmbCustAnalysis.SelectedIndex)
                    {
                        XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                // The classification block is an else of this one, so it runs only when the
                // account combo is 0. With the account combo set, its comparison with
                // classification is made here instead. Example: account 1 and classification 1
                // stop in this block.
                if (cmbCustAccount.SelectedIndex > 0)
                {
                    if (cmbCustAccount.SelectedIndex == cmbProductGroup.SelectedIndex)
                    {
                        XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbCustAccount.SelectedIndex == cmbLocalAnalysis.SelectedIndex)
                    {
                        XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbCustAccount.SelectedIndex == cmbCustAnalysis.SelectedIndex)
                    {
                        XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                else if (cmbCustAnalysis.SelectedIndex > 0)
                {
                    if (cmbCustAnalysis.SelectedIndex == cmbProductGroup.SelectedIndex)
                    {
                        XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbCustAnalysis.SelectedIndex == cmbLocalAnalysis.SelectedIndex)
                    {
                        XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbCustAnalysis.SelectedIndex == cmbCustAccount.SelectedIndex)
                    {
                        XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                        return;
                    }
                }


                // isForeignAmt is not declared in this method. It is reset to false on every run
                // before being passed as the last argument of whichever summary call runs, so the
                // choice from an earlier run does not carry over.
                isForeignAmt = false;
                // Foreign amounts are requested only while the checkbox is visible and checked. A
                // hidden but checked box is ignored.
                if (chkShowFCAmt.Visible && chkShowFCAmt.Checked)
                {
                    isForeignAmt = true;
                }

                // The period and year ranges are tested before the period summary. If summary is
                // checked together with either range, the range branch runs.
                if (chkRangeofPeriod.Checked || chkRangeofYears.Checked)
                {
                    analysisDS = null;
                    // The call receives the four level indexes, both mode flags, the raw year and
                    // period text and every range bound as typed, not the integers parsed above.
                    // The code below reads the returned table by the grouping names chosen next
                    // and by one column per period label.
                    analysisDS = SL.SummaryPeriodYearTransaction(transaction, cmbProductGroup.SelectedIndex, cmbLocalAnalysis.SelectedIndex, cmbCustAccount.SelectedIndex, cmbCustAnalysis.SelectedIndex, chkRangeofPeriod.Checked, chkRangeofYears.Checked, datEditFromYear.Text, datEditToYear.Text, txtPeriodFrom.Text, txtPeriodTo.Text, txtCustomerAcc.Text, txtCustomerAccTo.Text, txtProdGroup.Text, txtProductGroupTo.Text, txtLocalAnalysis.Text, txtLocalAnalysisTo.Text, txtCustAnalysis.Text, txtCustAnalysisTo.Text, isForeignAmt);
                    // The summary call runs inside this transaction. It is committed and the
                    // connection closed before any report shaping, so the code below works only on
                    // the in-memory DataSet.
                    transaction.Commit();
                    connection.Close();
                    connection.Dispose();
                    transaction.Dispose();

                    // The validation above ensures that levels 1 and 2 are each held by at most
                    // one combo, so each filter name below is set by at most one block.
                    pgType = cmbProductGroup.SelectedIndex;
                    laType = cmbLocalAnalysis.SelectedIndex;
                    acType = cmbCustAccount.SelectedIndex;
                    caType = cmbCustAnalysis.SelectedIndex;

                    // Pieces are appended in a fixed order: product group at either level, then
                    // the level-1 checks for local analysis, account and classification, then
                    // their level-2 checks. Example: product group 1 and local analysis 2 give "1
                    // / Product Group , 2 / Local Analysis ".
                    string grpLevel = "";
                    string labelNames = "";

                    // Level names here use spaced column names such as "Product Group" and
                    // "Analysis Code". The summary branch uses unspaced ones. Each set must match
                    // the columns returned by its own SL call.
                    string groupByFilter1 = "";
                    string groupByFilter2 = "";

                    if (pgType > 0)
                    {
                        if (pgType == 1)
                        {
                            grpLevel = grpLevel + "1 / Product Group ";
                            groupByFilter1 = "Product Group";
                        }
                        if (pgType == 2)
                        {
                            grpLevel = grpLevel + " , 2 / Product Group ";
                            groupByFilter2 = "Product Group";
                        }
                    }

                    if (laType > 0)
                    {
                        if (laType == 1)
                        {
                            grpLevel = grpLevel + "1 / Local Analysis ";
                            groupByFilter1 = "Analysis Code";
                        }
                    }

                    if (acType > 0)
                    {
                        // For level 1, account and classification names are set only when the
                        // module type is SL or PL. The level-2 blocks further down use a plain
                        // else, so any other module type gets the supplier names there.
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (acType == 1)
                            {
                                grpLevel = grpLevel + "1 / Customer Account ";
                                groupByFilter1 = "Customer";
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (acType == 1)
                            {
                                grpLevel = grpLevel + "1 / Supplier Account ";
                                groupByFilter1 = "Supplier";
                            }
                        }
                    }

                    if (caType > 0)
                    {
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (caType == 1)
                            {
                                grpLevel = grpLevel + "1 / Customer Classification ";
                                groupByFilter1 = "Customer Classification";
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (caType == 1)
                            {
                                grpLevel = grpLevel + "1 / Supplier Classification";
                                groupByFilter1 = "Supplier Classification";
                            }
                        }
                    }

                    if (laType > 0)
                    {
                        if (laType == 2)
                        {
                            grpLevel = grpLevel + ", 2 / Local Analysis ";
                            groupByFilter2 = "Analysis Code";
                        }
                    }

                    if (acType > 0)
                    {
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (acType == 2)
                            {
                                grpLevel = grpLevel + " , 2 / Customer Account ";
                                groupByFilter2 = "Customer";
                            }
                        }
                        else
                        {
                            if (acType == 2)
                            {
                                grpLevel = grpLevel + " , 2 / Supplier Account ";
                                groupByFilter2 = "Supplier";
                            }
                        }
                    }

                    if (caType > 0)
                    {
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (caType == 2)
                            {
                                grpLevel = grpLevel + " , 2 / Customer Classification ";
                                groupByFilter2 = "Customer Classification";
                            }
                        }
                        else if (caType == 2)
                        {
                            grpLevel = grpLevel + " , 2 / Supplier Classification";
                            groupByFilter2 = "Supplier Classification";
                        }
                    }

                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        // labelNames is a fixed caption list for the viewer whose last entry takes
                        // the current text of this form's local analysis label. Module types other
                        // than SL and PL leave it empty.
                        labelNames = "All Customer Accounts, All Customer Classification,All Product Group, All " + lblLocalAnalysis.Text;
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        labelNames = "All Supplier Accounts, All Supplier Classification,All Product Group, All " + lblLocalAnalysis.Text;
                    }


                    // dsPeriods is a one-column table of period labels. Row order sets the index
                    // used by perTotal and subTotal, and each label is also read as a column name
                    // of the summary result.
                    DataSet dsPeriods = new DataSet();
                    int prd_Frm = 0, prd_To = 0;
                    // Both range modes below assign these before they are used, so the starting
                    // values do not reach the labels.
                    int yr_Frm = 2016, yr_To = 2016;
                    string strPrd = string.Empty;
                    // iNoOfPrd is read through the connection string directly, after the
                    // transaction's connection was closed above. Convert.ToInt32 turns a null
                    // scalar into 0, and with 0 the first-year and middle-year loops add no
                    // labels.
                    string noOfPrd = "select intNoOfPeriods from tblNLOptions";
                    // The configured number of periods per year sets the last period of every year
                    // that is not the final one.
                    int iNoOfPrd = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, noOfPrd));
                    dsPeriods.Tables.Add(new DataTable());
                    dsPeriods.Tables[0].Columns.Add("Periods", typeof(string));
                    dsPeriods.AcceptChanges();

                    // The text is read as period first and year second, separated by '/'. This
                    // matches the "period/year" labels built below, which must equal the result's
                    // period column names.
                    if (chkRangeofPeriod.Checked)
                    {
                        // Example: From 10/2020 and To 2/2021 give prd_Frm 10, yr_Frm 2020, prd_To
                        // 2 and yr_To 2021. A blank box, for which the order check did not run,
                        // makes Convert.ToInt32 throw here and ends in the catch.
                        string[] strFrmPrd = txtPeriodFrom.Text.Split(new char[] { '/' });
                        prd_Frm = Convert.ToInt32(strFrmPrd[0]);
                        yr_Frm = Convert.ToInt32(strFrmPrd[1]);

                        string[] strtoPrd = txtPeriodTo.Text.Split(new char[] { '/' });
                        prd_To = Convert.ToInt32(strtoPrd[0]);
                        yr_To = Convert.ToInt32(strtoPrd[1]);
                    }

                    if (chkRangeofPeriod.Checked)
                    {
                        // Same-year ranges count up from prd_Frm. If prd_Frm is greater than
                        // prd_To the loop adds nothing; the order check rejects such text when
                        // both boxes are filled.
                        if (yr_Frm == yr_To)
                        {
                            if (prd_Frm == prd_To)
                            {
                                // A single period gives one label, such as "3/2020".
                                strPrd = prd_Frm.ToString() + "/" + yr_Frm.ToString();
                                dsPeriods.Tables[0].Rows.Add(new object[] { strPrd });
                            }
                            else
                            {
                                // Within one year, each period from From to To gets a label.
                                // Example: 3/2020 to 5/2020 gives 3/2020, 4/2020 and 5/2020.
                                for (int i_strFrmPrd = prd_Frm; i_strFrmPrd <= prd_To; i_strFrmPrd++)
                                {
                                    strPrd = i_strFrmPrd.ToString() + "/" + yr_Frm.ToString();
                                    dsPeriods.Tables[0].Rows.Add(new object[] { strPrd });
                                }
                            }
                        }
                        else
                        {
                            // Both cases of a multi-year range run the same three loops: the rest
                            // of the first year, every full middle year, then the last year up to
                            // prd_To. Equal period numbers therefore give the same kind of label
                            // list as different ones.
                            if (prd_Frm == prd_To)
                            {
                                // When the years differ, the first year runs from the From period
                                // up to intNoOfPeriods. Example with 12 periods, From 10/2020 To
                                // 2/2021: the labels are 10/2020, 11/2020, 12/2020, 1/2021,
                                // 2/2021.
                                for (int i_strFrmPrd = prd_Frm; i_strFrmPrd <= iNoOfPrd; i_strFrmPrd++)
                                {
                                    strPrd = i_strFrmPrd.ToString() + "/" + yr_Frm.ToString();
                                    dsPeriods.Tables[0].Rows.Add(new object[] { strPrd });
                                }
                                // yr_Frm is advanced in place, so after this loop it holds the
                                // year before yr_To. Example with 12 periods, 11/2019 to 2/2022:
                                // 11/2019 and 12/2019, then all of 2020 and 2021, then 1/2022 and
                                // 2/2022, giving 28 labels.
                                while (yr_To != (yr_Frm + 1))
                                {
                                    yr_Frm++;
                                    for (int i_strFrmPrd = 1; i_strFrmPrd <= iNoOfPrd; i_strFrmPrd++)
                                    {
                                        strPrd = i_strFrmPrd.ToString() + "/" + yr_Frm.ToString();
                                        dsPeriods.Tables[0].Rows.Add(new object[] { strPrd });
                                    }
                                }
                                // The last year is filled from 1 up to prd_To. Label order becomes
                                // column order for perTotal and for the dsPeriods table handed to
                                // the viewer.
                                for (int i_strFrmPrd = 1; i_strFrmPrd <= prd_To; i_strFrmPrd++)
                                {
                                    strPrd = i_strFrmPrd.ToString() + "/" + yr_To.ToString();
                                    dsPeriods.Tables[0].Rows.Add(new object[] { strPrd });
                                }
                            }
                            else
                            {
                                for (int i_strFrmPrd = prd_Frm; i_strFrmPrd <= iNoOfPrd; i_strFrmPrd++)
                                {
                                    strPrd = i_strFrmPrd.ToString() + "/" + yr_Frm.ToString();
                                    dsPeriods.Tables[0].Rows.Add(new object[] { strPrd });
                                }
                                while (yr_To != (yr_Frm + 1))
                                {
                                    yr_Frm++;
                                    for (int i_strFrmPrd = 1; i_strFrmPrd <= iNoOfPrd; i_strFrmPrd++)
                                    {
                                        strPrd = i_strFrmPrd.ToString() + "/" + yr_Frm.ToString();
                                        dsPeriods.Tables[0].Rows.Add(new object[] { strPrd });
                                    }
                                }
                                for (int i_strFrmPrd = 1; i_strFrmPrd <= prd_To; i_strFrmPrd++)
                                {
                                    strPrd = i_strFrmPrd.ToString() + "/" + yr_To.ToString();
                                    dsPeriods.Tables[0].Rows.Add(new object[] { strPrd });
                                }
                            }
                        }
                    }
                    else if (chkRangeofYears.Checked)
                    {
                        // The year texts are parsed again here. A blank year, which the earlier
                        // check treated as 0, makes Convert.ToInt32 throw and ends in the catch.
                        yr_Frm = Convert.ToInt32(datEditFromYear.Text);
                        yr_To = Convert.ToInt32(datEditToYear.Text);
                        if (yr_Frm == yr_To)
                        {
                            strPrd = yr_Frm.ToString().Trim();
                            dsPeriods.Tables[0].Rows.Add(new object[] { strPrd });
                        }
                        else
                        {
                            // A year range gives one label per year. Example: 2019 to 2021 gives
                            // "2019", "2020" and "2021", and each must be a column name in the
                            // result.
                            for (int i_strFrmPrd = yr_Frm; i_strFrmPrd <= yr_To; i_strFrmPrd++)
                            {
                                strPrd = i_strFrmPrd.ToString().Trim();
                                dsPeriods.Tables[0].Rows.Add(new object[] { strPrd });
                            }
                        }
                    }
                    dsPeriods.AcceptChanges();

                    // A null or empty summary result skips all shaping and only shows the message
                    // in the else branch; the viewer is not opened.
                    if (analysisDS != null && analysisDS.Tables[0].Rows.Count > 0)
                    {
                        if (dsPeriods != null && dsPeriods.Tables[0].Rows.Count > 0)
                        {
                            // perTotal[i] holds the total for the period in row i of dsPeriods. It
                            // is summed over all raw rows, so the grand total does not depend on
                            // how the rows are grouped.
                            decimal[] perTotal = new decimal[dsPeriods.Tables[0].Rows.Count];
                            DataTable allAnalDT;
                            // Example: two rows whose 3/2020 cells hold 100 and 50 leave
                            // perTotal[0] at 150 when 3/2020 is the first label.
                            foreach (DataRow row1 in analysisDS.Tables[0].Rows)
                            {
                                for (int i_strFrmPrd = 0; i_strFrmPrd < dsPeriods.Tables[0].Rows.Count; i_strFrmPrd++)
                                {
                                    // Every period label is used as a column name in the query
                                    // result. A label with no matching column throws, and a DBNull
                                    // cell fails the decimal conversion.
                                    perTotal[i_strFrmPrd] = perTotal[i_strFrmPrd] + Convert.ToDecimal(row1[dsPeriods.Tables[0].Rows[i_strFrmPrd][0].ToString()]);
                                }
                            }


                            // Clone copies the schema only. With no level-1 filter, the table
                            // stays empty, and the check further down then passes the raw result
                            // to the viewer unchanged.
                            allAnalDT = new DataTable();
                            allAnalDT = analysisDS.Tables[0].Clone();
                            allAnalDT.AcceptChanges();
                            // Two-level shaping needs both names. Validation rejects a level 2
                            // without a level 1, and when groupByFilter1 is empty neither branch
                            // runs, leaving allAnalDT as the empty clone.
                            if (groupByFilter1 != "" && groupByFilter2 != "")
                            {
                                // distr copies the distinct level-1 values into a one-column
                                // string table, and its rows drive the group loop below.
                                DataTable distr = new DataTable();
                                distr.Columns.Add(groupByFilter1, typeof(string));

                                // ToTable(true, ...) returns one row per distinct level-1 value.
                                // Each value becomes a header row followed by its detail rows and
                                // a subtotal.
                                List<object> distVals = (from DataRow row in analysisDS.Tables[0].DefaultView.ToTable(true, groupByFilter1.ToString()).Rows select row[groupByFilter1]).ToList();
                                if (distVals != null && distVals.Count > 0)
                                {
                                    for (int i_strFrmPrd = 0; i_strFrmPrd < distVals.Count; i_strFrmPrd++)
                                    {
                                        DataRow newRow = distr.NewRow();
                                        newRow[groupByFilter1] = distVals[i_strFrmPrd];
                                        distr.Rows.Add(newRow);
                                    }
                                }
                                distr.AcceptChanges();

                                // The clone already has every result column, including both
                                // grouping columns and one per period label, so the new rows can
                                // set them by name; Description is the only added column.
                                allAnalDT.Columns.Add("Description", typeof(string));
                                allAnalDT.AcceptChanges();

                                decimal[] subTotal = new decimal[dsPeriods.Tables[0].Rows.Count];
                                if (distr.Rows.Count > 0)
                                {
                                    foreach (DataRow fistRow in distr.Rows)
                                    {
                                        // Brackets allow column names with spaces, such as
                                        // "Product Group". Doubling ' keeps a code that contains
                                        // an apostrophe from ending the filter string literal.
                                        DataRow[] rows = analysisDS.Tables[0].Select("[" + groupByFilter1 + "] = '" + fistRow[groupByFilter1].ToString().Replace("'", "''") + "'");

                                        // Example for a level-1 value A with level-2 values X and
                                        // Y: the rows added are A, then X and Y each with a
                                        // leading space and their period amounts, then the
                                        // subtotal row. The grand-total row follows after the last
                                        // group.
                                        DataRow newfirstRow = allAnalDT.NewRow();
                                        // The header row carries only the level-1 value, with no
                                        // amounts. Detail rows below blank the level-1 column and
                                        // prefix the level-2 value with a space.
                                        newfirstRow[groupByFilter1] = fistRow[groupByFilter1];
                                        newfirstRow["Description"] = fistRow[groupByFilter1];

                                        allAnalDT.Rows.Add(newfirstRow);
                                        allAnalDT.AcceptChanges();

                                        if (rows != null && rows.Length > 0)
                                        {
                                            // The subtotals are cleared for each level-1 group, so
                                            // the amounts never carry over from the group before.
                                            Array.Clear(subTotal, 0, subTotal.Length);

                                            for (int i = 0; i < rows.Length; i++)
                                            {
                                                DataRow newGrpRow = allAnalDT.NewRow();
                                                newGrpRow[groupByFilter1] = "";
                                                newGrpRow[groupByFilter2] = " " + rows[i][groupByFilter2];
                                                newGrpRow["Description"] = " " + rows[i][groupByFilter2];

                                                for (int j = 0; j < dsPeriods.Tables[0].Rows.Count; j++)
                                                {
                                                    // Detail rows copy each period cell as it is, while
                                                    // the same value is added into subTotal[j] at the
                                                    // same period index.
                                                    newGrpRow[dsPeriods.Tables[0].Rows[j][0].ToString()] = rows[i][dsPeriods.Tables[0].Rows[j][0].ToString()];
                                                    // Example: if X and Y hold 100 and 40 under 3/2020,
                                                    // subTotal for that label reaches 140 and is written
                                                    // to the subtotal row.
                                                    subTotal[j] = subTotal[j] + Convert.ToDecimal(rows[i][dsPeriods.Tables[0].Rows[j][0].ToString()]);
                                                }
                                                allAnalDT.Rows.Add(newGrpRow);
                                            }

                                            // The subtotal row leaves the level-1 column empty and
                                            // puts its label in the level-2 column and
                                            // Description; its period cells come from subTotal in
                                            // dsPeriods order.
                                            DataRow grpSubroww = allAnalDT.NewRow();
                                            grpSubroww[groupByFilter2] = " Sub Total";
                                            grpSubroww["Description"] = " Sub Total";

                                            for (int u = 0; u < dsPeriods.Tables[0].Rows.Count; u++)
                                            {
                                                grpSubroww[dsPeriods.Tables[0].Rows[u][0].ToString()] = subTotal[u];
                                            }
                                            allAnalDT.Rows.Add(grpSubroww);
                                        }
                                    }
                                    {
                                        // This bare block only scopes grandTotroww. It sits inside
                                        // the check on distr, so it runs once after every group
                                        // has been written, and a result with no distinct level-1
                                        // values gets no grand-total row.
                                        DataRow grandTotroww = allAnalDT.NewRow();
                                        grandTotroww[groupByFilter2] = " Grand Total";
                                        grandTotroww["Description"] = " Grand Total";

                                        for (int y = 0; y < dsPeriods.Tables[0].Rows.Count; y++)
                                        {
                                            // Grand-total cells come from perTotal, which was
                                            // summed over every raw row, not from adding the
                                            // subtotals. A raw row that no group filter matched
                                            // still counts in the grand total.
                                            grandTotroww[dsPeriods.Tables[0].Rows[y][0].ToString()] = perTotal[y];
                                        }
                                        allAnalDT.Rows.Add(grandTotroww);
                                    }
                                }
                                allAnalDT.AcceptChanges();

                                // Description is moved to the front, then both grouping columns
                                // are dropped. The viewer gets the label column, then the
                                // remaining result columns.
                                allAnalDT.Columns["Description"].SetOrdinal(0);
                                allAnalDT.Columns.Remove(groupByFilter1);
                                allAnalDT.Columns.Remove(groupByFilter2);
                                allAnalDT.AcceptChanges();
                            }
                            else if (groupByFilter1 != "")
                            {
                                allAnalDT = new DataTable();
                                // Copy keeps every result row. Single-level output is the raw rows
                                // with a description added, plus one grand-total row.
                                allAnalDT = analysisDS.Tables[0].Copy();
                                allAnalDT.AcceptChanges();

                                allAnalDT.Columns.Add("Description", typeof(string));
                                allAnalDT.AcceptChanges();

                                foreach (DataRow row in allAnalDT.Rows)
                                {
                                    // Columns[groupByFilter1].ToString() yields that column's
                                    // name, so each row's Description gets its own level-1 value
                                    // as text; a DBNull value becomes an empty string.
                                    row["Description"] = row[analysisDS.Tables[0].Columns[groupByFilter1].ToString()].ToString();
                                }

                                DataRow grandTotroww = allAnalDT.NewRow();
                                // The label is also written to the grouping column, but that
                                // column is removed below, so only Description keeps it. The
                                // leading space matches the total labels of the two-level layout.
                                grandTotroww[groupByFilter1] = " Grand Total";
                                grandTotroww["Description"] = " Grand Total";

                                for (int y = 0; y < dsPeriods.Tables[0].Rows.Count; y++)
                                {
                                    grandTotroww[dsPeriods.Tables[0].Rows[y][0].ToString()] = perTotal[y];
                                }
                                allAnalDT.Rows.Add(grandTotroww);
                                allAnalDT.AcceptChanges();

                                allAnalDT.Columns["Description"].SetOrdinal(0);
                                allAnalDT.Columns.Remove(groupByFilter1);
                                allAnalDT.AcceptChanges();
                            }

                            // analysisDS is replaced only when the rebuilt table has rows.
                            // Otherwise the unreshaped result goes to the viewer.
                            if (allAnalDT != null && allAnalDT.Rows.Count > 0)
                            {
                                analysisDS = new DataSet();
                                analysisDS.Tables.Add(allAnalDT);
                                analysisDS.AcceptChanges();
                            }
                        }

                        // AcceptChanges runs whether or not the table was replaced, so the viewer
                        // receives a DataSet with no pending row changes.
                        analysisDS.AcceptChanges();
                        // The values set below belong to the viewer type, not to tov, so creating
                        // tov first does not affect them; only FormFilter is set on the instance.
                        SalesAnalysisReportJalrozo tov = new SalesAnalysisReportJalrozo();
                        // These are static members of the viewer, so each run overwrites the
                        // values left by the previous run. They are all set before ShowDialog.
                        SalesAnalysisReportJalrozo.dsGridList = analysisDS;
                        SalesAnalysisReportJalrozo.grpLevel = grpLevel;
                        SalesAnalysisReportJalrozo.labelNames = labelNames;
                        SalesAnalysisReportJalrozo.groupByFilter1 = groupByFilter1;
                        SalesAnalysisReportJalrozo.groupByFilter2 = groupByFilter2;
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            SalesAnalysisReportJalrozo.ReportName = "Summary Sales Analysis- Standard Report";
                            SalesAnalysisReportJalrozo.FormName = "Summary Sales Analysis Report";
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            SalesAnalysisReportJalrozo.ReportName = "Summary Purchase Analysis- Standard Report";
                            SalesAnalysisReportJalrozo.FormName = "Summary Purchase Analysis Report";
                        }
                        // dsPeriods is handed over as built, so the viewer gets the labels in the
                        // same order in which the period columns were totalled.
                        SalesAnalysisReportJalrozo.dsPeriod = dsPeriods;
                        // When both range flags are checked the period values are sent, matching
                        // the label building above, which also gave the period range priority.
                        if (chkRangeofPeriod.Checked)
                        {
                            SalesAnalysisReportJalrozo.Range = "PeriodRange";
                            SalesAnalysisReportJalrozo.ChildReportName = "PeriodRangeSummary";
                        }
                        else if (chkRangeofYears.Checked)
                        {
                            SalesAnalysisReportJalrozo.Range = "YearRange";
                            SalesAnalysisReportJalrozo.ChildReportName = "YearRangeSummary";
                        }
                        // When any combo is at level 2, the viewer gets the first two column names
                        // of the final table. Otherwise it gets only the first.
                        if (acType > 1 || caType > 1 || pgType > 1 || laType > 1)
                        {
                            // After two-level shaping Columns[0] is Description, since it was
                            // moved to position 0. Without shaping, the first columns are whatever
                            // the summary result returned first.
                            SalesAnalysisReportJalrozo.column1 = analysisDS.Tables[0].Columns[0].ColumnName;
                            SalesAnalysisReportJalrozo.column2 = analysisDS.Tables[0].Columns[1].ColumnName;
                            SalesAnalysisReportJalrozo.column3 = "";
                        }
                        else
                        {
                            SalesAnalysisReportJalrozo.column1 = analysisDS.Tables[0].Columns[0].ColumnName;
                            SalesAnalysisReportJalrozo.column2 = "";
                            SalesAnalysisReportJalrozo.column3 = "";
                        }
                        // FormFilter is the only value set on the instance. ShowDialog blocks here
                        // until the viewer closes, so the finally block and the cursor reset run
                        // only after that.
                        tov.FormFilter = "SalesAnalysisSummaryOptions";
                        tov.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                    }
                }
                else if (chkPeriodSummary.Checked)
                {
                    analysisDS = null;
                    // The summary mode sends the summary period boxes rather than the range boxes,
                    // plus the trimmed text of the three amount-column combos. ToString is called
                    // directly on each SelectedItem, so a combo with no item selected throws into
                    // the catch.
                    analysisDS = SL.PeriodSummaryTransaction(transaction, cmbProductGroup.SelectedIndex, cmbLocalAnalysis.SelectedIndex, cmbCustAccount.SelectedIndex, cmbCustAnalysis.SelectedIndex, chkPeriodSummary.Checked, chkRangeofPeriod.Checked, chkRangeofYears.Checked, datEditFromYear.Text, datEditToYear.Text, txtSummaryPeriodFrom.Text, txtSummaryPeriodTo.Text, txtCustomerAcc.Text, txtCustomerAccTo.Text, txtProdGroup.Text, txtProductGroupTo.Text, txtLocalAnalysis.Text, txtLocalAnalysisTo.Text, txtCustAnalysis.Text, txtCustAnalysisTo.Text, cmbFirstColumn.SelectedItem.ToString().Trim(), cmbSecondColumn.SelectedItem.ToString().Trim(), cmbThirdColumn.SelectedItem.ToString().Trim(), isForeignAmt);
                    transaction.Commit();
                    connection.Close();
                    connection.Dispose();
                    transaction.Dispose();

                    pgType = cmbProductGroup.SelectedIndex;
                    laType = cmbLocalAnalysis.SelectedIndex;
                    acType = cmbCustAccount.SelectedIndex;
                    caType = cmbCustAnalysis.SelectedIndex;

                    string grpLevel = "";
                    string labelNames = "";

                    string groupByFilter1 = "";
                    string groupByFilter2 = "";

                    // Summary mode uses one if/else-if per combo, so each combo yields at most one
                    // level. Account and classification map to the same names, Account and
                    // ClassificationCode, in both modules; only the caption wording differs.
                    if (pgType > 0)
                    {
                        if (pgType == 1)
                        {
                            grpLevel = grpLevel + "1 / Product Group ";
                            groupByFilter1 = "ProductGroup";
                        }
                        else if (pgType == 2)
                        {
                            grpLevel = grpLevel + " , 2 / Product Group ";
                            groupByFilter2 = "ProductGroup";
                        }
                    }

                    if (laType > 0)
                    {
                        if (laType == 1)
                        {
                            grpLevel = grpLevel + "1 / Local Analysis ";
                            groupByFilter1 = "AnalysisCode";
                        }
                        else if (laType == 2)
                        {
                            grpLevel = grpLevel + ", 2 / Local Analysis ";
                            groupByFilter2 = "AnalysisCode";
                        }
                    }

                    if (acType > 0)
                    {
                        if (GlobalVeriables.ModuleType == "SL")
                        {

                            if (acType == 1)
                            {
                                grpLevel = grpLevel + "1 / Customer Account ";
                                groupByFilter1 = "Account";
                            }
                            else if (acType == 2)
                            {
                                grpLevel = grpLevel + " , 2 / Customer Account ";
                                groupByFilter2 = "Account";
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (acType == 1)
                            {
                                grpLevel = grpLevel + "1 / Supplier Account ";
                                groupByFilter1 = "Account";
                            }
                            else if (acType == 2)
                            {
                                grpLevel = grpLevel + " , 2 / Supplier Account ";
                                groupByFilter2 = "Account";
                            }
                        }
                    }

                    if (caType > 0)
                    {
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (caType == 1)
                            {
                                grpLevel = grpLevel + "1 / Customer Classification ";
                                groupByFilter1 = "ClassificationCode";
                            }
                            else if (caType == 2)
                            {
                                grpLevel = grpLevel + " , 2 / Customer Classification ";
                                groupByFilter2 = "ClassificationCode";
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (caType == 1)
                            {
                                grpLevel = grpLevel + "1 / Supplier Classification";
                                groupByFilter1 = "ClassificationCode";
                            }
                            else if (caType == 2)
                            {
                                grpLevel = grpLevel + " , 2 / Supplier Classification";
                                groupByFilter2 = "ClassificationCode";
                            }
                        }
                    }

                    // Only a non-empty result is reshaped. When neither filter name is set, the
                    // result goes to the viewer as returned.
                    if (analysisDS != null && analysisDS.Tables[0].Rows.Count > 0)
                    {
                        if (groupByFilter1.Trim() != "" && groupByFilter2.Trim() != "")
                        {
                            string strAmt1 = string.Empty;
                            string strAmt2 = string.Empty;
                            string strAmt3 = string.Empty;
                            string strTotAmt = string.Empty;
                            // The test below compares SelectedIndex values turned into text, so it
                            // matches positions, not item text. Example: with all three combos on
                            // the same item Sales, strAmt1 is Sales, strAmt2 is Sales with one
                            // trailing space and strAmt3 is Sales with two. A blank item falls
                            // back to Amount A, Amount B or no third column.
                            if (cmbFirstColumn.SelectedItem.ToString().Trim() != "")
                            {
                                strAmt1 = cmbFirstColumn.SelectedItem.ToString().Trim();
                            }
                            else
                            {
                                strAmt1 = "Amount A";
                            }

                            if (cmbSecondColumn.SelectedItem.ToString().Trim() != "")
                            {
                                // Repeating an amount item gives it trailing spaces, so the column
                                // names stay distinct. Second and first both set to the same item
                                // gives the second one trailing space. A third that matches either
                                // earlier column gets two. Row lookups by strAmt2 and strAmt3 only
                                // work if the result's column names carry the same spaces.
                                if (cmbSecondColumn.SelectedIndex.ToString() == cmbFirstColumn.SelectedIndex.ToString() || cmbSecondColumn.SelectedIndex.ToString() == cmbThirdColumn.SelectedIndex.ToString())
                                {
                                    strAmt2 = cmbSecondColumn.SelectedItem.ToString().Trim() + " ";
                                }
                                else
                                {
                                    strAmt2 = cmbSecondColumn.SelectedItem.ToString().Trim();
                                }

                            }
                            else
                            {
                                strAmt2 = "Amount B";
                            }

                            if (cmbThirdColumn.SelectedItem.ToString().Trim() != "")
                            {
                                if (cmbThirdColumn.SelectedIndex.ToString() == cmbFirstColumn.SelectedIndex.ToString() || cmbThirdColumn.SelectedIndex.ToString() == cmbSecondColumn.SelectedIndex.ToString())
                                {
                                    strAmt3 = cmbThirdColumn.SelectedItem.ToString().Trim() + "  ";
                                }
                                else
                                {
                                    strAmt3 = cmbThirdColumn.SelectedItem.ToString().Trim();
                                }
                            }
                            else
                            {
                                strAmt3 = "";
                            }

                            /************** Grand Total ****************************/
                            decimal tAmt1 = 0.00m;
                            decimal tAmt2 = 0.00m;
                            decimal tAmt3 = 0.00m;

                            if (analysisDS != null && analysisDS.Tables[0].Rows.Count > 0)
                            {
                                // These grand totals are summed over every row of the raw result
                                // before any reshaping, so they do not depend on how the groups
                                // are formed.
                                foreach (DataRow row in analysisDS.Tables[0].Rows)
                                {
                                    // Blank cells are skipped here, because DBNull converts to an
                                    // empty string. An empty strAmt3 means no third amount was
                                    // chosen.
                                    if (strAmt1 != "" && row[strAmt1].ToString().Trim() != "")
                                    {
                                        tAmt1 = tAmt1 + Convert.ToDecimal(row[strAmt1]);
                                    }
                                    if (strAmt2 != "" && row[strAmt2].ToString().Trim() != "")
                                    {
                                        tAmt2 = tAmt2 + Convert.ToDecimal(row[strAmt2]);
                                    }
                                    if (strAmt3 != "" && row[strAmt3].ToString().Trim() != "")
                                    {
                                        tAmt3 = tAmt3 + Convert.ToDecimal(row[strAmt3]);
                                    }
                                }
                            }
                            /************** Grand Total ****************************/
                            DataTable allAnalDT;

                            allAnalDT = new DataTable();
                            // The clone holds the schema only, with Description added next. Rows
                            // are added group by group below, as in the range branch, but with the
                            // chosen amount columns in place of period columns.
                            allAnalDT = analysisDS.Tables[0].Clone();
                            allAnalDT.AcceptChanges();

                            allAnalDT.Columns.Add("Description", typeof(string));
                            allAnalDT.AcceptChanges();

                            decimal amt1 = 0.00m;
                            decimal amt2 = 0.00m;
                            decimal amt3 = 0.00m;

                            DataTable distr = new DataTable();
                            distr.Columns.Add(groupByFilter1, typeof(string));

                            // Distinct level-1 values are read the same way as in the range branch
                            // and copied into distr, whose rows drive the group loop.
                            List<object> distVals = (from DataRow row in analysisDS.Tables[0].DefaultView.ToTable(true, groupByFilter1.ToString()).Rows select row[groupByFilter1]).ToList();
                            if (distVals != null && distVals.Count > 0)
                            {
                                for (int i_strFrmPrd = 0; i_strFrmPrd < distVals.Count; i_strFrmPrd++)
                                {
                                    DataRow newRow = distr.NewRow();
                                    newRow[groupByFilter1] = distVals[i_strFrmPrd];
                                    distr.Rows.Add(newRow);
                                }
                            }
                            distr.AcceptChanges();

                            if (distr.Rows.Count > 0)
                            {
                                foreach (DataRow fistRow in distr.Rows)
                                {
                                    // Same filter rule as in the range branch: the name is
                                    // bracketed and single quotes are doubled.
                                    DataRow[] rows = analysisDS.Tables[0].Select("[" + groupByFilter1 + "] = '" + fistRow[groupByFilter1].ToString().Replace("'", "''") + "'");

                                    // The header row holds only the level-1 value, in its grouping
                                    // column and in Description; its amount cells stay empty.
                                    DataRow newfirstRow = allAnalDT.NewRow();
                                    newfirstRow[groupByFilter1] = fistRow[groupByFilter1];
                                    newfirstRow["Description"] = fistRow[groupByFilter1];


                                    allAnalDT.Rows.Add(newfirstRow);
                                    allAnalDT.AcceptChanges();

                                    if (rows != null && rows.Length > 0)
                                    {
                                        // The running amounts are reset at the start of each
                                        // group, so each subtotal covers that group's rows only.
                                        amt1 = 0.00m;
                                        amt2 = 0.00m;
                                        amt3 = 0.00m;
                                        for (int i = 0; i < rows.Length; i++)
                                        {
                                            // The grouped sums do not skip blank cells, unlike the
                                            // grand-total pass. Every grouped row needs a value in
                                            // each chosen amount column. strAmt1 and strAmt2 are
                                            // never empty because of the "Amount A" and "Amount B"
                                            // fallbacks. Only strAmt3 may be empty.
                                            amt1 = amt1 + Convert.ToDecimal(rows[i][strAmt1]);
                                            amt2 = amt2 + Convert.ToDecimal(rows[i][strAmt2]);
                                            if (strAmt3.Trim() != "")
                                            {
                                                amt3 = amt3 + Convert.ToDecimal(rows[i][strAmt3]);
                                            }

                                            // Only the grouping values, Description, the chosen
                                            // amount columns and Variance% are filled in the
                                            // detail row; any other result column stays empty in
                                            // it.
                                            DataRow newGrpRow = allAnalDT.NewRow();
                                            newGrpRow[groupByFilter1] = "";
                                            newGrpRow[groupByFilter2] = " " + rows[i][groupByFilter2];
                                            newGrpRow["Description"] = " " + rows[i][groupByFilter2];
                                            newGrpRow[strAmt1] = rows[i][strAmt1];
                                            newGrpRow[strAmt2] = rows[i][strAmt2];
                                            if (strAmt3.Trim() != "")
                                                newGrpRow[strAmt3] = rows[i][strAmt3];
                                            // Variance% is copied only when the query result has
                                            // that column. Totals are computed for it only in that
                                            // case too.
                                            if (allAnalDT.Columns.Contains("Variance%"))
                                            {
                                                newGrpRow["Variance%"] = rows[i]["Variance%"];
                                            }
                                            allAnalDT.Rows.Add(newGrpRow);
                                        }

                                        // Example: a group whose rows hold 120.005 and 80 under
                                        // strAmt1 gets 200.01 in its subtotal row after rounding
                                        // away from zero.
                                        DataRow grpSubroww = allAnalDT.NewRow();
                                        grpSubroww[groupByFilter2] = " Sub Total";
                                        grpSubroww["Description"] = " Sub Total";
                                        // Subtotals are rounded to 2 places away from zero. Grand
                                        // totals are written unrounded.
                                        grpSubroww[strAmt1] = Math.Round(amt1, 2, MidpointRounding.AwayFromZero);
                                        grpSubroww[strAmt2] = Math.Round(amt2, 2, MidpointRounding.AwayFromZero);
                                        if (strAmt3.Trim() != "")
                                            grpSubroww[strAmt3] = Math.Round(amt3, 2, MidpointRounding.AwayFromZero);

                                        if (allAnalDT.Columns.Contains("Variance%"))
                                        {
                                            decimal percentage = 0.00m;
                                            if (amt1 != 0.00m)
                                            {
                                                // Variance is the third amount as a percentage of
                                                // the first, rounded to 2 places away from zero,
                                                // with "%" added. Example: amt1 = 200 and amt3 = 50
                                                // give 25. When amt1 is 0 the value is 100 if amt2
                                                // is non-zero, otherwise 0. Without a third column,
                                                // amt3 stays 0.
                                                percentage = ((amt3 / amt1) * 100);
                                            }
                                            else if (amt2 != 0.00m)
                                            {
                                                percentage = 100.00m;
                                            }
                                            else
                                            {
                                                percentage = 0.00m;
                                            }

                                            // The value is stored as text ending in %. The number
                                            // is formatted with the current culture, so its
                                            // decimal separator follows the machine's settings.
                                            grpSubroww["Variance%"] = Math.Round(percentage, 2, MidpointRounding.AwayFromZero) + "%";
                                        }
                                        allAnalDT.Rows.Add(grpSubroww);
                                    }
                                }
                                allAnalDT.AcceptChanges();
                            }
                            {
                                DataRow grandTotroww = allAnalDT.NewRow();
                                grandTotroww[groupByFilter2] = " Grand Total";
                                grandTotroww["Description"] = " Grand Total";
                                grandTotroww[strAmt1] = tAmt1;
                                grandTotroww[strAmt2] = tAmt2;
                                if (strAmt3.Trim() != "")
                                    grandTotroww[strAmt3] = tAmt3;

                                if (allAnalDT.Columns.Contains("Variance%"))
                                {
                                    decimal percentage = 0.00m;
                                    if (tAmt1 != 0.00m)
                                    {
                                        // The grand-total variance uses the same rule as the
                                        // subtotals, but on the totals summed over every source
                                        // row.
                                        percentage = ((tAmt3 / tAmt1) * 100);
                                    }
                                    else if (tAmt2 != 0.00m)
                                    {
                                        percentage = 100.00m;
                                    }
                                    else
                                    {
                                        percentage = 0.00m;
                                    }

                                    grandTotroww["Variance%"] = Math.Round(percentage, 2, MidpointRounding.AwayFromZero) + "%";
                                }
                                allAnalDT.Rows.Add(grandTotroww);
                                allAnalDT.AcceptChanges();

                                // The first two columns of the source result are removed by
                                // position, not by the filter names. The result must therefore
                                // start with the two grouping columns, or amount columns would be
                                // dropped instead.
                                allAnalDT.Columns.Remove(analysisDS.Tables[0].Columns[0].ToString());
                                allAnalDT.Columns.Remove(analysisDS.Tables[0].Columns[1].ToString());
                                // Description goes to position 0 after the grouping columns are
                                // dropped; the amount and Variance% columns keep their order from
                                // the result.
                                allAnalDT.Columns["Description"].SetOrdinal(0);
                                allAnalDT.AcceptChanges();

                                // From here analysisDS holds the reshaped table, which has at
                                // least the grand-total row.
                                analysisDS = new DataSet();
                                analysisDS.Tables.Add(allAnalDT);
                                analysisDS.AcceptChanges();
                            }
                        }
                        else if (groupByFilter1.Trim() != "")
                        {
                            string strAmt1 = string.Empty;
                            string strAmt2 = string.Empty;
                            string strAmt3 = string.Empty;
                            string strTotAmt = string.Empty;
                            // This copy of the amount-name logic matches the two-level branch step
                            // for step, with the same fallbacks and trailing spaces.
                            if (cmbFirstColumn.SelectedItem.ToString().Trim() != "")
                            {
                                strAmt1 = cmbFirstColumn.SelectedItem.ToString().Trim();
                            }
                            else
                            {
                                strAmt1 = "Amount A";
                            }

                            if (cmbSecondColumn.SelectedItem.ToString().Trim() != "")
                            {
                                if (cmbSecondColumn.SelectedIndex.ToString() == cmbFirstColumn.SelectedIndex.ToString() || cmbSecondColumn.SelectedIndex.ToString() == cmbThirdColumn.SelectedIndex.ToString())
                                {
                                    strAmt2 = cmbSecondColumn.SelectedItem.ToString().Trim() + " ";
                                }
                                else
                                {
                                    strAmt2 = cmbSecondColumn.SelectedItem.ToString().Trim();
                                }

                            }
                            else
                            {
                                strAmt2 = "Amount B";
                            }

                            if (cmbThirdColumn.SelectedItem.ToString().Trim() != "")
                            {
                                if (cmbThirdColumn.SelectedIndex.ToString() == cmbFirstColumn.SelectedIndex.ToString() || cmbThirdColumn.SelectedIndex.ToString() == cmbSecondColumn.SelectedIndex.ToString())
                                {
                                    strAmt3 = cmbThirdColumn.SelectedItem.ToString().Trim() + "  ";
                                }
                                else
                                {
                                    strAmt3 = cmbThirdColumn.SelectedItem.ToString().Trim();
                                }
                            }
                            else
                            {
                                strAmt3 = "";
                            }

                            /************** Grand Total ****************************/
                            decimal tAmt1 = 0.00m;
                            decimal tAmt2 = 0.00m;
                            decimal tAmt3 = 0.00m;

                            if (analysisDS != null && analysisDS.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow row in analysisDS.Tables[0].Rows)
                                {
                                    if (strAmt1 != "" && row[strAmt1].ToString().Trim() != "")
                                    {
                                        tAmt1 = tAmt1 + Convert.ToDecimal(row[strAmt1]);
                                    }
                                    if (strAmt2 != "" && row[strAmt2].ToString().Trim() != "")
                                    {
                                        tAmt2 = tAmt2 + Convert.ToDecimal(row[strAmt2]);
                                    }
                                    if (strAmt3 != "" && row[strAmt3].ToString().Trim() != "")
                                    {
                                        tAmt3 = tAmt3 + Convert.ToDecimal(row[strAmt3]);
                                    }
                                }
                            }
                            /************** Grand Total ****************************/

                            DataTable allAnalDT;

                            allAnalDT = new DataTable();
                            // Copy keeps every raw row, so the detail lines here are the result's
                            // own rows, with no header or subtotal rows; only the grand-total row
                            // is added.
                            allAnalDT = analysisDS.Tables[0].Copy();
                            allAnalDT.AcceptChanges();

                            allAnalDT.Columns.Add("Description", typeof(string));
                            allAnalDT.AcceptChanges();

                            foreach (DataRow row in allAnalDT.Rows)
                            {
                                // The description is copied from column 0 of the result, not from
                                // the groupByFilter1 column. The level-1 grouping column must be
                                // the first column returned.
                                row["Description"] = row[analysisDS.Tables[0].Columns[0].ToString()].ToString();
                            }

                            DataRow grandTotroww = allAnalDT.NewRow();
                            // In the single-level summary the grand-total label has no leading
                            // space and goes into column 0. The two-level layouts use " Grand
                            // Total".
                            grandTotroww[analysisDS.Tables[0].Columns[0].ToString()] = "Grand Total";
                            grandTotroww["Description"] = "Grand Total";
                            // The single-level grand total sums all raw rows, which are also the
                            // detail rows, so it equals the sum of the shown amounts except for
                            // blank cells.
                            grandTotroww[strAmt1] = tAmt1;
                            grandTotroww[strAmt2] = tAmt2;
                            if (strAmt3 != "")
                                grandTotroww[strAmt3] = tAmt3;

                            if (allAnalDT.Columns.Contains("Variance%"))
                            {
                                decimal percentage = 0.00m;
                                if (tAmt1 != 0.00m)
                                {
                                    percentage = ((tAmt3 / tAmt1) * 100);
                                }
                                else if (tAmt2 != 0.00m)
                                {
                                    percentage = 100.00m;
                                }
                                else
                                {
                                    percentage = 0.00m;
                                }

                                grandTotroww["Variance%"] = Math.Round(percentage, 2, MidpointRounding.AwayFromZero) + "%";
                            }
                            allAnalDT.Rows.Add(grandTotroww);
                            allAnalDT.AcceptChanges();

                            // This removes column 0 by position, for the same reason as the
                            // description copy above. Only the description and the amount columns
                            // stay.
                            allAnalDT.Columns.Remove(analysisDS.Tables[0].Columns[0].ToString());
                            allAnalDT.Columns["Description"].SetOrdinal(0);
                            allAnalDT.AcceptChanges();

                            analysisDS = new DataSet();
                            analysisDS.Tables.Add(allAnalDT);
                            analysisDS.AcceptChanges();

                        }

                        // labelNames is set after shaping and reaches the viewer only when the
                        // table checked below has rows.
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            labelNames = "All Customer Accounts, All Customer Classification,All Product Group, All " + lblLocalAnalysis.Text;
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            labelNames = "All Supplier Accounts, All Supplier Classification,All Product Group, All " + lblLocalAnalysis.Text;
                        }

                        // analysisDS here is either a reshaped table, which holds at least its
                        // grand-total row, or the unreshaped result that the earlier check found
                        // non-empty.
                        if (analysisDS != null && analysisDS.Tables[0].Rows.Count > 0)
                        {
                            analysisDS.AcceptChanges();
                            SalesAnalysisReportJalrozo tov = new SalesAnalysisReportJalrozo();
                            SalesAnalysisReportJalrozo.dsGridList = analysisDS;
                            SalesAnalysisReportJalrozo.grpLevel = grpLevel;
                            SalesAnalysisReportJalrozo.labelNames = labelNames;
                            SalesAnalysisReportJalrozo.groupByFilter1 = groupByFilter1;
                            SalesAnalysisReportJalrozo.groupByFilter2 = groupByFilter2;
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                SalesAnalysisReportJalrozo.ReportName = "Summary Sales Analysis- Standard Report";
                                SalesAnalysisReportJalrozo.FormName = "Summary Sales Analysis Report";
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                SalesAnalysisReportJalrozo.ReportName = "Summary Purchase Analysis- Standard Report";
                                SalesAnalysisReportJalrozo.FormName = "Summary Purchase Analysis Report";
                            }
                            // The period summary uses the same value for both the range and the
                            // child report name.
                            SalesAnalysisReportJalrozo.Range = "PeriodSummary";
                            SalesAnalysisReportJalrozo.ChildReportName = "PeriodSummary";
                            // This builds the same column names as the strAmt1 to strAmt3 logic
                            // above, with the same fallbacks and trailing spaces. The two must
                            // stay in step, or the viewer will look for columns that the reshaped
                            // table does not have.
                            if (cmbFirstColumn.SelectedItem.ToString().Trim() != "")
                            {
                                SalesAnalysisReportJalrozo.column1 = cmbFirstColumn.SelectedItem.ToString().Trim();
                            }
                            else
                            {
                                SalesAnalysisReportJalrozo.column1 = "Amount A";
                            }

                            if (cmbSecondColumn.SelectedItem.ToString().Trim() != "")
                            {
                                if (cmbSecondColumn.SelectedIndex.ToString() == cmbFirstColumn.SelectedIndex.ToString() || cmbSecondColumn.SelectedIndex.ToString() == cmbThirdColumn.SelectedIndex.ToString())
                                {
                                    SalesAnalysisReportJalrozo.column2 = cmbSecondColumn.SelectedItem.ToString().Trim() + " ";
                                }
                                else
                                {
                                    SalesAnalysisReportJalrozo.column2 = cmbSecondColumn.SelectedItem.ToString().Trim();
                                }

                            }
                            else
                            {
                                SalesAnalysisReportJalrozo.column2 = "Amount B";
                            }

                            if (cmbThirdColumn.SelectedItem.ToString().Trim() != "")
                            {
                                if (cmbThirdColumn.SelectedIndex.ToString() == cmbFirstColumn.SelectedIndex.ToString() || cmbThirdColumn.SelectedIndex.ToString() == cmbSecondColumn.SelectedIndex.ToString())
                                {
                                    SalesAnalysisReportJalrozo.column3 = cmbThirdColumn.SelectedItem.ToString().Trim() + "  ";
                                }
                                else
                                {
                                    SalesAnalysisReportJalrozo.column3 = cmbThirdColumn.SelectedItem.ToString().Trim();
                                }
                            }
                            else
                            {
                                SalesAnalysisReportJalrozo.column3 = "";
                            }
                            // As in the range branch, ShowDialog blocks until the viewer closes,
                            // and the cursor is reset only afterwards.
                            tov.FormFilter = "SalesAnalysisSummaryOptions";
                            tov.ShowDialog();
                        }
                        else
                        {
                            XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                        }
                    }
                    else
                    {
                        // This message covers a null or empty result from the summary call; the
                        // other message covers an empty table after shaping.
                        XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the handler ends here with one generic message. This includes a
                // FormatException from malformed period or year text.
                con.Close();
                con.Dispose();
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // This runs on every path out of the handler, including early returns from
                // validation, a return after the viewer closes, and the catch.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs a range query that returns its rows for the caller to test. Both bounds are sent as
        /// string parameters, and Fill opens and closes the connection itself. A query that matches
        /// nothing gives a DataSet whose first table has no rows.
        /// </summary>
        private static DataSet ExecuteRangeQuery(string query, string rangeFrom, string rangeTo)
        {
            // Each call opens its own connection, so these lookups do not run inside the dialog's
            // transaction. The three using blocks dispose the adapter, command and connection in
            // reverse order when the method returns.
            using (SqlConnection rangeConnection = new SqlConnection(Connection.conn))
            using (SqlCommand command = new SqlCommand(query, rangeConnection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                // AddWithValue with string values sends both bounds as text parameters, so a quote
                // inside a code is passed as data rather than ending the SQL literal. The order
                // used by BETWEEN is then set by the database column's collation.
                command.Parameters.AddWithValue("@RangeFrom", rangeFrom);
                command.Parameters.AddWithValue("@RangeTo", rangeTo);
                DataSet result = new DataSet();
                adapter.Fill(result);
                return result;
            }
        }
    }
}
