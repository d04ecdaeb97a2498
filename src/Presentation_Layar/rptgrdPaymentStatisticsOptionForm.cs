/*
 * Takes a payment-date range from this dialog, checks it, and opens rptgrdPaymentStatistics with
 * summary figures and a grid for either the sales or the purchase ledger, chosen by
 * GlobalVeriables.ModuleType. The OK handler checks the range and calls loadReport. loadReport
 * first works out the average days to payment and the share of payments in each age band, then
 * calls getGridData to fill the shared dtReport field. getGridData lists each invoice, then the
 * payments linked to it, then a blank row, and finishes with total rows. The Enter, MouseDown and
 * MouseUp handlers on the from-date editor share the enter and needSelect flags so that the click
 * which focuses the editor selects all of its text.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// This class contains all the validations and method to
    /// generate the Payment Statistics Report
    /// </summary>
    public partial class rptgrdPaymentStatisticsOptionForm : Form
    {
        #region Members

        /// <summary>
        /// Data access helper; loadReport uses its getTable method to run the statistics query into
        /// a DataTable.
        /// </summary>
        Utils objutils = new Utils();
        /// <summary>
        /// True from the moment datFromPeriod gains focus until the queued ResetEnterFlag runs, so
        /// MouseDown can tell the click that gave focus from later clicks.
        /// </summary>
        private bool enter;
        /// <summary>
        /// Set in MouseDown and read in MouseUp, so the select-all happens only after the editor
        /// has finished placing the caret for that click.
        /// </summary>
        private bool needSelect;
        /// <summary>
        /// Report rows built by getGridData and read by loadReport; getGridData swaps in a new
        /// table on each run, so results from an earlier run do not carry over.
        /// </summary>
        DataTable dtReport = new DataTable();

        #endregion Members

        #region Constructor

        public rptgrdPaymentStatisticsOptionForm()
        {
            // The report-type combo is created disabled, so the two date editors and the checkbox
            // are the only inputs the user can change.
            InitializeComponent();
        }

        #endregion Constructor

        #region Events
        /// <summary>
        /// This method validates the from date , to date and will call corresponding method for the report
        /// to be generated.
        /// </summary>
        /// <param name="sender"> sender as a object type.</param>
        /// <param name="e"> e as a EventArgs type .</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Exceptions that loadReport rethrows end up in the catch below as one generic
            // message, and the finally block resets the cursor whether the range check returns
            // early or the load fails.
            try
            {
                // The wait cursor is set before the range check, and the finally block resets it
                // on every path out.
                Cursor.Current = Cursors.WaitCursor;

                // Equal dates pass and give a single-day range; a from date later than the to
                // date, e.g. 10/03 against 01/03, stops here and puts the To editor back in focus
                // with its text selected for retyping.
                if (datFromPeriod.DateTime > datToPeriod.DateTime)
                {
                    XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName);
                    datToPeriod.Focus();
                    datToPeriod.SelectAll();
                    return;
                }

                // loadReport also shows the report form modally, so this call returns only after
                // the user closes that form.
                loadReport();
            }
            catch (Exception ex)
            {
                // The exception detail is not shown; the user sees only this fixed text.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This method closes the window .
        /// </summary>
        /// <param name="sender"> sender as a object type.</param>
        /// <param name="e"> e as a EventArgs type .</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Close is followed by an explicit Dispose, which releases the editors at once
                // instead of leaving that to the framework.
                Close();
                Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Resets the cursor here as well, in case a wait cursor from an earlier load is
                // still showing.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This method is used to check selection through mouse
        /// </summary>
        private void ResetEnterFlag()
        {
            // Runs through BeginInvoke after the current message has been handled, so a MouseDown
            // raised by the same click that gave focus still sees enter as true.
            enter = false;
        }
        /// <summary>
        /// This method is used to check selection through mouse.
        /// </summary>
        /// <param name="sender"> sender as a object type.</param>
        /// <param name="e"> e as a EventArgs type .</param>
        private void datFromPeriod_Enter(object sender, EventArgs e)
        {
            try
            {
                // Setting the flag and queuing its reset as a pair limits the "just focused" state
                // to the input that caused focus.
                enter = true;
                // Reaching the editor by keyboard queues the reset with no click following it, so
                // enter is already false by the next mouse press.
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// This method validates the date entered in the control.
        /// </summary>
        /// <param name="sender"> sender as a object type.</param>
        /// <param name="e"> e as a EventArgs type .</param>
        private void datFromPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // Empty text is accepted here; getGridData then leaves that end of the range
                // unbounded.
                if (datFromPeriod.Text != "")
                {
                    DateTime d;
                    // TryParse is tested first, so the short-circuit stops DateTime.Parse from
                    // running on text that cannot be parsed. Dates before the 1900 bound, which is
                    // parsed with the current culture, are rejected as well.
                    if (!DateTime.TryParse(datFromPeriod.Text, out d) || DateTime.Parse(datFromPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        // Focus goes back to the editor but the value stays as typed, so the same
                        // check runs again when the user next leaves.
                        datFromPeriod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only if something in the check throws; the date itself is left
                // unchanged.
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// This method is used to check selection through mouse.
        /// </summary>
        /// <param name="sender"> sender as a object type.</param>
        /// <param name="e"> e as a EventArgs type .</param>
        private void datFromPeriod_MouseDown(object sender, MouseEventArgs e)
        {
            // needSelect takes the value enter had, and enter is then flipped. On a focusing
            // click, Enter sets true, so needSelect becomes true and the text is selected. A
            // second click while focused sees false, so the caret is placed normally.
            needSelect = enter;
            enter = !enter;
        }
        /// <summary>
        /// This method is used to check selection through mouse.
        /// </summary>
        /// <param name="sender"> sender as a object type.</param>
        /// <param name="e"> e as a EventArgs type .</param>
        private void datFromPeriod_MouseUp(object sender, MouseEventArgs e)
        {
            // Selecting on MouseUp rather than MouseDown keeps the editor's own click handling
            // from clearing the selection straight away. The handler is attached only to
            // datFromPeriod, a DateEdit, which the TextEdit cast accepts.
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }
        /// <summary>
        /// This method validates the date entered in the control.
        /// </summary>
        /// <param name="sender"> sender as a object type.</param>
        /// <param name="e"> e as a EventArgs type .</param>
        private void datToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same rules as the from-date check. This editor has no mouse handlers attached,
                // so clicking into it does not select its text.
                if (datToPeriod.Text != "")
                {
                    DateTime d;
                    // Short-circuit order as in the from-date check: Parse runs only after
                    // TryParse has succeeded.
                    if (!DateTime.TryParse(datToPeriod.Text, out d) || DateTime.Parse(datToPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        // Returns focus without clearing the bad value, so btnOk_Click can still
                        // read whatever DateTime the editor holds.
                        datToPeriod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }

        #endregion Events

        #region Methods
        /// <summary>
        /// This method will load the Payment Statistics report.
        /// </summary>
        private void loadReport()
        {
            // The catch only rethrows, so any failure here goes to btnOk_Click's message and
            // cursor reset.
            try
            {

                // added as part of the report customisation functionality
                GlobalVeriables.ChildReportName = "";
                // Both globals are cleared before any query runs; getGridData clears them again at
                // its start.
                GlobalVeriables.ReportPart = "";

                // The accumulators below start at zero, so when no payment rows match, the report
                // labels read "0 Days" and "0 %".
                DataTable dtTemp = new DataTable();
                string strSqlSelectTemp = "";
                decimal decAvgDayTesting = 0;
                decimal t = 0;
                decimal decPer30Days = 0;
                decimal decPer60Days = 0;
                decimal decPer61Days = 0;
                decimal decPerDueDays = 0;

                #region Gather Data

                // Get the average days and percentage for the 30,60,61, and due date from start to end of the date entered
                if (GlobalVeriables.ModuleType == "SL")
                {
                    // Sales ledger: DiffDays is days from invoice to payment and DueDiff is days
                    // from due date to payment, negative when paid before the due date. BETWEEN
                    // includes both ends of the yyyy/MM/dd range.
                    strSqlSelectTemp = "  select DiffDays = (CONVERT(decimal(7, 2), DATEDIFF(DAY, tblInvPaytLink.datInvoiceDate, tblInvPaytLink.datPaymentDate))), DueDiff = (CONVERT(decimal(7, 2), DATEDIFF(DAY, tblTranHeader.datDueDate, tblInvPaytLink.datPaymentDate))),* from tblInvPaytLink inner Join tblTranHeader on tblInvPaytLink.curInvJrnlNo = tblTranHeader.curSLJrnlNo " +
                        "where tblInvPaytLink.datPaymentDate between '" + datFromPeriod.DateTime.ToString("yyyy/MM/dd") + "' and '" + datToPeriod.DateTime.ToString("yyyy/MM/dd") + "' ";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // Purchase ledger: the same shape as the sales query, built on the PL link and
                    // header tables and joined on the same journal-number columns.
                    strSqlSelectTemp = "     select DiffDays = (CONVERT(decimal(7, 2), DATEDIFF(DAY, tblPLInvPaytLink.datInvoiceDate, tblPLInvPaytLink.datPaymentDate))), DueDiff = (CONVERT(decimal(7, 2), DATEDIFF(DAY, tblPLTranHeader.datDueDate, tblPLInvPaytLink.datPaymentDate))),* from tblPLInvPaytLink inner Join tblPLTranHeader on tblPLInvPaytLink.curInvJrnlNo = tblPLTranHeader.curSLJrnlNo " +
                        "where tblPLInvPaytLink.datPaymentDate between '" + datFromPeriod.DateTime.ToString("yyyy/MM/dd") + "' and '" + datToPeriod.DateTime.ToString("yyyy/MM/dd") + "' ";
                }
                else
                {
                    // Any other module type leaves the query empty; the null and row-count check
                    // below then covers whatever getTable returns.
                    strSqlSelectTemp = "";
                }

                // One row per invoice-payment link in the range; every percentage below is a share
                // of these rows.
                dtTemp = objutils.getTable(strSqlSelectTemp);
                if (dtTemp != null && dtTemp.Rows.Count > 0)
                {
                    // t is the row count used as the denominator for every percentage.
                    t = Convert.ToDecimal(dtTemp.Rows.Count);

                    // AVG over the column returns DBNull when there are no values, and its
                    // ToString is empty, hence the guard. Only a positive average is kept.
                    // Convert.ToInt32 rounds a .5 to the even neighbour, so 12.5 gives 12 and 13.5
                    // gives 14.
                    if (dtTemp.Compute("AVG(DiffDays)", "").ToString() != "" && Convert.ToDecimal(dtTemp.Compute("AVG(DiffDays)", "")) > 0)
                    {
                        decAvgDayTesting = Convert.ToInt32(dtTemp.Compute("AVG(DiffDays)", ""));
                    }

                    // Up to 30 days, including negative values for payments dated before the
                    // invoice. Example: 5 of 8 rows gives 5 / 8 * 100 = 62.5, shown as 62.50.
                    if (dtTemp.Compute("Count(DiffDays)", " DiffDays <= 30").ToString() != "" && Convert.ToDecimal(dtTemp.Compute("Count(DiffDays)", " DiffDays <= 30")) > 0)
                    {
                        decPer30Days = Math.Round(Convert.ToDecimal(dtTemp.Compute("Count(DiffDays)", "DiffDays <= 30 ")) / t * 100, 2);
                    }

                    // 31 to 60 days. DiffDays comes from a whole-day DATEDIFF, so the three bands
                    // between them cover every row.
                    if (dtTemp.Compute("Count(DiffDays)", "DiffDays >= 31 and DiffDays <= 60 ").ToString() != "" && Convert.ToDecimal(dtTemp.Compute("Count(DiffDays)", "DiffDays >= 31 and DiffDays <= 60  ")) > 0)
                    {
                        decPer60Days = Math.Round(Convert.ToDecimal(dtTemp.Compute("Count(DiffDays)", "DiffDays >= 31 and DiffDays <= 60")) / t * 100, 2);
                    }

                    // Over 60 days; with the two bands above, this share makes up the rest of the
                    // rows, within rounding.
                    if (dtTemp.Compute("Count(DiffDays)", " DiffDays > 60").ToString() != "" && Convert.ToDecimal(dtTemp.Compute("Count(DiffDays)", " DiffDays > 60 ")) > 0)
                    {
                        decPer61Days = Math.Round(Convert.ToDecimal(dtTemp.Compute("Count(DiffDays)", " DiffDays > 60")) / t * 100, 2);
                    }

                    if (dtTemp.Compute("count(DueDiff)", " DiffDays > 0").ToString() != "" && Convert.ToDecimal(dtTemp.Compute("Count(DueDiff)", " DueDiff > 0")) > 0)
                    {
                        // Share paid after the due date, counted by DueDiff > 0. Example: 3 late
                        // rows out of 8 gives 37.50.
                        decPerDueDays = Math.Round(Convert.ToDecimal(dtTemp.Compute("Count(DueDiff)", " DueDiff > 0")) / t * 100, 2);
                    }
                }
                // Get the average days and percentage for the 30,60,61, and due date from start to end of the date entered

                // Get the report data
                getGridData();
                #endregion Gather Data

                #region Output Data to the Report Form
                // getGridData leaves dtReport with no rows when its query finds nothing or fails,
                // so this branch shows a message instead of an empty report.
                if (dtReport.Rows.Count > 0)
                {
                    // Fields and labels on the report form are set before ShowDialog, which blocks
                    // until the user closes it.
                    rptgrdPaymentStatistics form = new rptgrdPaymentStatistics();
                    form.dtReport = dtReport;
                    // The average is a whole number of days; the four percentages carry two
                    // decimals from the rounding above.
                    form.lblAvarageDays.Text = decAvgDayTesting.ToString() + " Days ";
                    form.lbl30Days.Text = decPer30Days.ToString() + " % ";
                    form.lbl60Days.Text = decPer60Days.ToString() + " % ";
                    form.lbl61Days.Text = decPer61Days.ToString() + " % ";
                    form.lblDueDays.Text = decPerDueDays.ToString() + " % ";
                    // The report header comes from the global form name, not from this dialog.
                    form.lblReportHeader.Text = GlobalVeriables.FormName.ToString();
                    form.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                }
                #endregion Output Data to the Report Form

            }
            catch (Exception)
            {
                // throw with no operand keeps the original stack trace for the caller's handler.
                throw;
            }
        }
        /// <summary>
        /// This method will load the Payment Statistics data to filter and sort in the Payment Statistics data .
        /// </summary>
        private void getGridData()
        {
            try
            {
                // Sets the wait cursor again because this method may run for a long time, issuing
                // one query per invoice row.
                Cursor.Current = Cursors.WaitCursor;
                // A fresh table at the start means an early return or an exception leaves zero
                // rows, which loadReport reads as no data.
                dtReport = new DataTable();

                #region Declaration

                //String objects
                string strPeriodSelect = string.Empty;
                string strTranno = string.Empty;
                string strTranReceiptNo = string.Empty;
                string strTranHeader = string.Empty;
                string strSLReceipt = string.Empty;
                string strSLInvoice = string.Empty;
                string strHeader = string.Empty;
                string strBasic = string.Empty;

                #endregion

                #region Table Names

                // added as part of the report customisation functionality
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                // Picks the header, link and invoice-detail tables for the ledger. For any other
                // module type the names stay empty, the SQL built from them cannot run, and the
                // catch at the end handles the error.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    strTranHeader = "tblTranHeader";
                    strSLReceipt = "tblInvPaytLink";
                    strSLInvoice = "tblInvoiceDetail";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strTranHeader = "tblPLTranHeader";
                    strSLReceipt = "tblPLInvPaytLink";
                    strSLInvoice = "tblPLInvoiceDetail";
                }


                if (datFromPeriod.Text != "" && datToPeriod.Text != "")
                {
                    strHeader += ", Date from " + datFromPeriod.Text + " To " + datToPeriod.Text + " ";
                }

                #endregion

                #region Select Condition

                // curInvJrnlNo identifies the invoice in the link table and curPaytJrnlNo the
                // payment; both are joined to the header's curSlJrnlNo.
                strTranno = "curInvJrnlNo";
                strTranReceiptNo = "curPaytJrnlNo";

                DataSet dsTemp = null;
                string strSqlPassingQuery = string.Empty;
                List<SqlParameter> lstParameters = new List<SqlParameter>();

                // The link table joined to the header on the invoice journal gives one row per
                // invoice-payment link. DISTINCT covers every selected column, so an invoice paid
                // by two payments still yields two rows. Sort1 is the invoice number, and PayDiff
                // and LatePaidDays are whole-day versions of DiffDays and DueDiff.
                strSqlPassingQuery = "Select DISTINCT " + strTranno + " AS Sort1," +
                    "PayDiff = (CONVERT(decimal(7), DATEDIFF(DAY, " + strSLReceipt + ".datInvoiceDate, " + strSLReceipt + ".datPaymentDate))),LatePaidDays = (CONVERT(decimal(7), DATEDIFF(DAY, " + strTranHeader + ".datDueDate, " + strSLReceipt + ".datPaymentDate))),* FROM " + strSLReceipt + " , " + strTranHeader
                    + " where " + strSLReceipt + "." + strTranno + " = curSlJrnlNo ";


                // Bounds are passed as parameters and .Date drops the time part; both ends are
                // inclusive. Convert.ToDateTime reads the text with the current culture.
                if (datFromPeriod.Text.Trim() != "")
                {
                    DateTime dtFromDate = Convert.ToDateTime(datFromPeriod.Text).Date;
                    strSqlPassingQuery = strSqlPassingQuery + "AND datPaymentDate >= @FromDate ";
                    lstParameters.Add(new SqlParameter("@FromDate", dtFromDate));
                }

                // An empty to-date skips this bound and leaves the range open-ended above.
                if (datToPeriod.Text.Trim() != "")
                {
                    DateTime dtToDate = Convert.ToDateTime(datToPeriod.Text).Date;
                    strSqlPassingQuery = strSqlPassingQuery + "AND datPaymentDate <= @ToDate ";
                    lstParameters.Add(new SqlParameter("@ToDate", dtToDate));
                }

                //Getting Multi Currency and Multi Period Details 
                bool blnMultiCurrency = false;

                dsTemp = null;

                string strSql = string.Empty;
                // Only the first options row is read. Its fIsReqMultiCur value decides whether the
                // (BC) columns exist and whether foreign-currency amounts are shown.
                strSql = "select * from tblNlOptions";

                dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);

                if (dsTemp != null && dsTemp.Tables[0].Rows.Count > 0)
                {
                    if (dsTemp.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                    {
                        Convert.ToInt32(dsTemp.Tables[0].Rows[0]["intNoOfPeriods"]);
                    }

                    // A blank value counts as false; only a non-blank value that converts to true
                    // turns multi-currency on.
                    if (dsTemp.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && Convert.ToBoolean(dsTemp.Tables[0].Rows[0]["fIsReqMultiCur"]))
                    {
                        blnMultiCurrency = true;
                    }
                    else
                    {
                        blnMultiCurrency = false;
                    }

                    if (dsTemp.Tables[0].Rows[0]["strCompName"].ToString().Trim() != "")
                    {
                        dsTemp.Tables[0].Rows[0]["strCompName"].ToString().Trim();
                    }
                    else
                    {
                        GlobalVeriables.CompanyName.ToString();
                    }
                }
                //Getting Multi Currency and Multi Period Details 
                #region Declaration

                DataSet dsView = null;

                // decTotSales sums each invoice row's Amount column, which holds the FC figure in
                // the multi-currency branch. decTotSalesFC sums the Amount(BC) column, which that
                // branch alone fills.
                decimal decTotSales = 0.00m;
                decimal decTotSalesFC = 0.00m;
                // decTotRecpt and decTotRecptFC follow the same split for payment rows, counting
                // each payment once.
                decimal decTotRecpt = 0.0m;
                decimal decTotRecptFC = 0.0m;
                // A payment that paid several invoices is listed under each; the totals count it once.
                HashSet<string> hsCountedPayments = new HashSet<string>();

                #endregion Declaration

                #endregion

                // Runs the main query with the date parameters built above.
                dsView = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqlPassingQuery, lstParameters.ToArray());

                //Filterin the Result

                if (dsView != null && dsView.Tables[0].Rows.Count > 0)
                {
                    // Replaced again so the columns below are added to an empty table.
                    dtReport = new DataTable();
                    string strgetCust = string.Empty;

                    //Based on the button Selection Customer number or Supplier number is added in the Data Table
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        // The first column header is Customer for the sales ledger and Supplier
                        // otherwise; rows write to it by the same variable, so header and cells
                        // stay in step.
                        strgetCust = "Customer";
                    }
                    else
                    {
                        strgetCust = "Supplier";
                    }

                    //Creating Columns for the Data table
                    dtReport.Columns.Add(strgetCust, typeof(string));
                    // Every column is a string, so blank separator rows and text labels such as
                    // "Total Payment" can share columns with numbers.
                    dtReport.Columns.Add("Entry No.", typeof(string));
                    dtReport.Columns.Add("Date", typeof(string));
                    dtReport.Columns.Add("Period", typeof(string));
                    dtReport.Columns.Add("Type", typeof(string));
                    dtReport.Columns.Add("Reference", typeof(string));
                    dtReport.Columns.Add("Description", typeof(string));
                    dtReport.Columns.Add("VAT Amount", typeof(string));
                    dtReport.Columns.Add("Basic Amt.", typeof(string));
                    dtReport.Columns.Add("Amount", typeof(string));
                    dtReport.Columns.Add("Allocated", typeof(string));
                    dtReport.Columns.Add("O/S", typeof(string));

                    //If Multicurrency Columns are allowed then add columns in the Datatable
                    if (blnMultiCurrency)
                    {
                        // These columns exist only in multi-currency mode. Rows write to them only
                        // inside branches gated by blnMultiCurrency, because writing to a column
                        // that does not exist would throw.
                        dtReport.Columns.Add("Amount(BC)", typeof(string));
                        dtReport.Columns.Add("Allocated(BC)", typeof(string));
                        dtReport.Columns.Add("O/S(BC)", typeof(string));
                    }

                    // The payment-date and day-count columns come after the amounts and are filled
                    // only on invoice rows.
                    dtReport.Columns.Add("Date Of Payment", typeof(string));
                    dtReport.Columns.Add("Paid Days (Days)", typeof(string));
                    dtReport.Columns.Add("Paid After DueDate (Days)", typeof(string));

                    // For each invoice link row: build the invoice row, add its VAT and basic
                    // totals, add the payments linked to it, then add a blank separator row.
                    foreach (DataRow dr in dsView.Tables[0].Rows)
                    {
                        //Creating the data row for the Data table
                        DataRow drow = dtReport.NewRow();

                        //Customer or Supplier Number
                        if (dr["strCustCode"].ToString().Trim() != "")
                        {
                            // A blank customer code leaves the cell empty rather than writing
                            // whitespace.
                            drow[strgetCust] = dr["strCustCode"].ToString();
                        }
                        //Entry Number
                        if (dr["Sort1"].ToString() != "")
                        {
                            // The journal number goes through Int32, so it is shown without
                            // decimal places.
                            drow["Entry No."] = Convert.ToInt32(dr["Sort1"]).ToString();
                        }
                        //Date
                        if (dr["datTranDate"].ToString() != "")
                        {
                            // The date is reformatted to the current culture's short date pattern.
                            drow["Date"] = Convert.ToDateTime(dr["datTranDate"].ToString()).ToShortDateString();
                        }
                        //Period
                        if (dr["sngPeriod"].ToString() != "" && dr["intYearNo"].ToString() != "")
                        {
                            // The period is zero-padded to two digits and followed by the year
                            // number, e.g. sngPeriod 3 and intYearNo 5 give "03/5".
                            drow["Period"] = (Convert.ToInt32(dr["sngPeriod"])).ToString().PadLeft(2, '0') + "/" + dr["intYearNo"].ToString();
                        }

                        //Type
                        if (dr["strSecondDocType"].ToString() != "")
                        {
                            drow["Type"] = (dr["strSecondDocType"].ToString());
                        }
                        //Reference
                        if (dr["strVouchRef"].ToString() != "")
                        {
                            // The voucher reference is preferred and the folio reference is the
                            // fallback; the description below uses the same order.
                            drow["Reference"] = dr["strVouchRef"].ToString();
                        }
                        else if (dr["strFolioRef"].ToString() != "")
                        {
                            drow["Reference"] = dr["strFolioRef"].ToString();
                        }
                        //Description
                        if (dr["strVouchDesc"].ToString() != "")
                        {
                            drow["Description"] = dr["strVouchDesc"].ToString();
                        }
                        else if (dr["strFolioDesc"].ToString() != "")
                        {
                            drow["Description"] = dr["strFolioDesc"].ToString();
                        }

                        // paid Days
                        if (dr["strSecondDocType"].ToString() != "")
                        {
                            // The day counts are filled only when the row has a document type;
                            // otherwise both cells stay blank.
                            drow["Paid Days (Days)"] = dr["PayDiff"].ToString();
                        }

                        // paid under days
                        if (dr["strSecondDocType"].ToString() != "")
                        {
                            drow["Paid After DueDate (Days)"] = dr["LatePaidDays"].ToString();
                        }

                        //Date of Payment
                        if (dr["datPaymentDate"].ToString() != "")
                        {
                            // The payment date is shown as a short date, like the transaction date
                            // above.
                            drow["Date Of Payment"] = Convert.ToDateTime(dr["datPaymentDate"].ToString()).ToShortDateString();
                        }

                        string strSqlPassinginQueryTemp = string.Empty;
                        // Sums the VAT and basic amounts across every detail line of this invoice.
                        // SUM with no matching lines returns a single row of NULLs, which the
                        // empty-string checks below leave blank.
                        strSqlPassinginQueryTemp = "Select sum(curVATAmount) as VATAmount , sum(curBasicInvAmount) as BasicAmount from " + strSLInvoice + " where curSLJrnlNo = @JrnlNo";
                        DataSet dsViewTemp = null;

                        dsViewTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqlPassinginQueryTemp, new SqlParameter("@JrnlNo", dr["Sort1"]));
                        if (dsViewTemp != null && dsViewTemp.Tables[0].Rows.Count > 0)
                        {
                            if (dsViewTemp.Tables[0].Rows[0]["VATAmount"].ToString() != "")
                            {
                                // AwayFromZero rounding, e.g. 2.345 becomes 2.35, whereas the
                                // default to-even rounding would give 2.34.
                                drow["VAT Amount"] = Math.Round(Convert.ToDecimal(dsViewTemp.Tables[0].Rows[0]["VATAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }

                            if (dsViewTemp.Tables[0].Rows[0]["BasicAmount"].ToString() != "")
                            {
                                drow["Basic Amt."] = Math.Round(Convert.ToDecimal(dsViewTemp.Tables[0].Rows[0]["BasicAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                        }

                        //For Multi Currency are alowed and If the FC Amount is not Null Then consider the FC amount column or else consider the Local Currency column values
                        if (blnMultiCurrency && dr["curFCTotalTranAmount"].ToString() != "" && Convert.ToDecimal(dr["curFCTotalTranAmount"].ToString()) != 0)
                        {
                            //Amounts
                            if (dr["curTotalTranAmount"].ToString() != "")
                            {
                                // In this branch the (BC) columns get the base-currency figures
                                // and the plain columns get the foreign-currency ones.
                                drow["Amount(BC)"] = Math.Round(Convert.ToDecimal(dr["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }

                            //Allocation
                            if (dr["curAllocAmount"].ToString() != "")
                            {
                                drow["Allocated(BC)"] = Math.Round(Convert.ToDecimal(dr["curAllocAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }

                            //Balance
                            if (dr["curUnAdjustAmount"].ToString() != "")
                            {
                                drow["O/S(BC)"] = Math.Round(Convert.ToDecimal(dr["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }

                            //Forign Currency
                            //Amounts
                            if (dr["curFCTotalTranAmount"].ToString() != "")
                            {
                                // Amount, Allocated and O/S show the invoice in its foreign
                                // currency.
                                drow["Amount"] = Math.Round(Convert.ToDecimal(dr["curFCTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            //Allocation
                            if (dr["curFCAllocAmount"].ToString() != "")
                            {
                                drow["Allocated"] = Math.Round(Convert.ToDecimal(dr["curFCAllocAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            //Balance
                            if (dr["curFCUnAdjustAmount"].ToString() != "")
                            {
                                drow["O/S"] = Math.Round(Convert.ToDecimal(dr["curFCUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }

                            #region Sum Values for last row

                            // A blank amount becomes "0.00", so Convert.ToDecimal does not fail
                            // and the cell shows zero.
                            if (drow["Amount"].ToString() == "")
                            {
                                drow["Amount"] = "0.00";
                            }
                            // This branch adds the FC amount to decTotSales and the base amount to
                            // decTotSalesFC.
                            decTotSales = decTotSales + Convert.ToDecimal(drow["Amount"]);

                            if (drow["Amount(BC)"].ToString() == "")
                            {
                                drow["Amount(BC)"] = "0.00";
                            }
                            decTotSalesFC = decTotSalesFC + Convert.ToDecimal(drow["Amount(BC)"]);

                            #endregion

                        }
                        else
                        {

                            //Amounts
                            if (dr["curTotalTranAmount"].ToString() != "")
                            {
                                // Single-currency layout: base amounts go in the plain columns and
                                // the (BC) columns stay blank.
                                drow["Amount"] = Math.Round(Convert.ToDecimal(dr["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }

                            //Allocation
                            if (dr["curAllocAmount"].ToString() != "")
                            {
                                drow["Allocated"] = Math.Round(Convert.ToDecimal(dr["curAllocAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }

                            //Balance
                            if (dr["curUnAdjustAmount"].ToString() != "")
                            {
                                drow["O/S"] = Math.Round(Convert.ToDecimal(dr["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            #region Sum Values for last row

                            if (drow["Amount"].ToString() == "")
                            {
                                drow["Amount"] = "0.00";
                            }
                            // Only decTotSales grows in this branch, so the BC invoice total
                            // leaves out such invoices.
                            decTotSales = decTotSales + Convert.ToDecimal(drow["Amount"]);

                            #endregion
                        }

                        //Adding the data row to the Data Table
                        dtReport.Rows.Add(drow);

                        string strPeriodSelectTemp = "";
                        DataSet dsARdetailsTemp = null;
                        List<SqlParameter> lstLinkParameters = new List<SqlParameter>();
                        // Finds the header rows of every payment linked to this invoice, joined to
                        // the link row so that curAmount and curFCAmount give the part of each
                        // payment applied to this invoice.
                        lstLinkParameters.Add(new SqlParameter("@JrnlNo", dr["Sort1"]));

                        // Select for the Ling records
                        strPeriodSelectTemp = "Select " + strTranHeader + ".*, curAmount,curFCAmount FROM " + strTranHeader + "," + strSLReceipt +
                        " where " + strTranHeader + ".curSlJrnlNo = " + strSLReceipt + "." + strTranReceiptNo + " AND " + strTranno + " = @JrnlNo" +
                        " AND curSlJrnlNo IN (Select " + strTranReceiptNo + " AS Sort2 FROM " + strSLReceipt + " WHERE " + strTranno + " = @JrnlNo)";
                        // Payments are filtered by their own header transaction date, not by the
                        // link row's payment date.
                        if (datFromPeriod.Text.Trim() != "")
                        {
                            DateTime dtFromDate = Convert.ToDateTime(datFromPeriod.Text).Date;
                            strPeriodSelectTemp = strPeriodSelectTemp + "AND datTranDate >= @FromDate ";
                            lstLinkParameters.Add(new SqlParameter("@FromDate", dtFromDate));
                        }
                        if (datToPeriod.Text.Trim() != "")
                        {
                            DateTime dtToDate = Convert.ToDateTime(datToPeriod.Text).Date;
                            strPeriodSelectTemp = strPeriodSelectTemp + "AND datTranDate <= @ToDate ";
                            lstLinkParameters.Add(new SqlParameter("@ToDate", dtToDate));
                        }

                        // One extra query per invoice row; a large range means many round trips.
                        dsARdetailsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strPeriodSelectTemp, lstLinkParameters.ToArray());

                        //Main For
                        if (dsARdetailsTemp != null && dsARdetailsTemp.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow drl in dsARdetailsTemp.Tables[0].Rows)
                            {
                                //Creating a Date row
                                DataRow drowLinkRec = dtReport.NewRow();
                                // HashSet.Add returns false for a payment number already seen. A
                                // payment of 500 split over two invoices is listed under both but
                                // adds 500 to the totals once, not 1000.
                                bool blnNewPayment = hsCountedPayments.Add(drl["curSlJrnlNo"].ToString());

                                //Entry Number
                                if (drl["curSlJrnlNo"].ToString() != "")
                                {
                                    // Shows the payment's journal number, not the invoice's.
                                    drowLinkRec["Entry No."] = Convert.ToInt32(drl["curSlJrnlNo"]).ToString();
                                }
                                //Date
                                if (drl["datTranDate"].ToString() != "")
                                {
                                    drowLinkRec["Date"] = Convert.ToDateTime(drl["datTranDate"].ToString()).ToShortDateString();
                                }
                                //Period
                                if (drl["sngPeriod"].ToString() != "" && drl["intYearNo"].ToString() != "")
                                {
                                    drowLinkRec["Period"] = (Convert.ToInt32(drl["sngPeriod"])).ToString().PadLeft(2, '0') + "/" + drl["intYearNo"].ToString();
                                }

                                //Type
                                if (drl["strSecondDocType"].ToString() != "")
                                {
                                    drowLinkRec["Type"] = (drl["strSecondDocType"].ToString());
                                }
                                //Reference
                                if (drl["strVouchRef"].ToString() != "")
                                {
                                    drowLinkRec["Reference"] = drl["strVouchRef"].ToString();
                                }
                                else if (drl["strFolioRef"].ToString() != "")
                                {
                                    drowLinkRec["Reference"] = drl["strFolioRef"].ToString();
                                }
                                //Description
                                if (drl["strVouchDesc"].ToString() != "")
                                {
                                    drowLinkRec["Description"] = drl["strVouchDesc"].ToString();
                                }
                                else if (drl["strFolioDesc"].ToString() != "")
                                {
                                    drowLinkRec["Description"] = drl["strFolioDesc"].ToString();
                                }

                                // The invoice row dr, not the payment row, decides the currency
                                // layout, so payment rows follow the layout of the invoice they
                                // sit under.
                                if (blnMultiCurrency && dr["curFCTotalTranAmount"].ToString() != "" && Convert.ToDecimal(dr["curFCTotalTranAmount"].ToString()) != 0)
                                {
                                    //Forign Currency
                                    //Amounts
                                    if (drl["curFCTotalTranAmount"].ToString() != "")
                                    {
                                        // Amount is the payment's full FC total, while Allocated
                                        // is only the FC part applied to this invoice.
                                        drowLinkRec["Amount"] = Math.Round(Convert.ToDecimal(drl["curFCTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    //Allocation
                                    if (drl["curFCAmount"].ToString() != "")
                                    {
                                        drowLinkRec["Allocated"] = Math.Round(Convert.ToDecimal(drl["curFCAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    //Balance
                                    if (drl["curFCUnAdjustAmount"].ToString() != "")
                                    {
                                        drowLinkRec["O/S"] = Math.Round(Convert.ToDecimal(drl["curFCUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }

                                    //For Multi Currency are alowed and If the FC Amount is not Null Then consider the FC amount column or else consider the Local Currency column values
                                    //Amounts
                                    if (drl["curTotalTranAmount"].ToString() != "")
                                    {
                                        // Base-currency copies of the same three figures go in the
                                        // (BC) columns.
                                        drowLinkRec["Amount(BC)"] = Math.Round(Convert.ToDecimal(drl["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    //Allocation
                                    if (drl["curAmount"].ToString() != "")
                                    {
                                        drowLinkRec["Allocated(BC)"] = Math.Round(Convert.ToDecimal(drl["curAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    //Balance
                                    if (drl["curUnAdjustAmount"].ToString() != "")
                                    {
                                        drowLinkRec["O/S(BC)"] = Math.Round(Convert.ToDecimal(drl["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }

                                    #region Sum Values for last row

                                    if (drowLinkRec["Amount"].ToString() == "")
                                    {
                                        drowLinkRec["Amount"] = "0.00";
                                    }
                                    // The payment total adds the full payment Amount, not the
                                    // allocated part, and only on the payment's first appearance.
                                    if (blnNewPayment) decTotRecpt = decTotRecpt + Convert.ToDecimal(drowLinkRec["Amount"]);

                                    if (drowLinkRec["Amount(BC)"].ToString() == "")
                                    {
                                        drowLinkRec["Amount(BC)"] = "0.00";
                                    }
                                    // Same first-appearance rule for the base-currency payment
                                    // total.
                                    if (blnNewPayment) decTotRecptFC = decTotRecptFC + Convert.ToDecimal(drowLinkRec["Amount(BC)"]);

                                    #endregion
                                }
                                else
                                {
                                    //Amounts
                                    if (drl["curTotalTranAmount"].ToString() != "")
                                    {
                                        // Single-currency payment row: Allocated comes from
                                        // curAmount on the link row.
                                        drowLinkRec["Amount"] = Math.Round(Convert.ToDecimal(drl["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }

                                    //Allocation
                                    if (drl["curAmount"].ToString() != "")
                                    {
                                        drowLinkRec["Allocated"] = Math.Round(Convert.ToDecimal(drl["curAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    //Balance
                                    if (drl["curUnAdjustAmount"].ToString() != "")
                                    {
                                        drowLinkRec["O/S"] = Math.Round(Convert.ToDecimal(drl["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }

                                    #region Sum Values for last row

                                    if (drowLinkRec["Amount"].ToString() == "")
                                    {
                                        drowLinkRec["Amount"] = "0.00";
                                    }
                                    // Only decTotRecpt grows here; decTotRecptFC is left
                                    // unchanged.
                                    if (blnNewPayment) decTotRecpt = decTotRecpt + Convert.ToDecimal(drowLinkRec["Amount"]);

                                    #endregion
                                }
                                //Adding the data row to the Data Table
                                dtReport.Rows.Add(drowLinkRec);
                            }
                        }

                        //Adding empty row
                        dtReport.Rows.Add();
                    }

                    //adding a new row to summarize the total
                    DataRow drLR = dtReport.NewRow();
                    // Total rows put the label in the Amount column and the figure in the
                    // Allocated column; the rounded decimal is stored as text because the column
                    // is a string.
                    drLR["Amount"] = "Total Payment";
                    drLR["Allocated"] = Math.Round(decTotRecpt, 2, MidpointRounding.AwayFromZero);

                    //For Multi Currency are alowed and If the FC Amount is not Null Then consider the FC amount column or else consider the Local Currency column values
                    if (blnMultiCurrency && dsView.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString() != "" && Convert.ToDecimal(dsView.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString()) != 0)
                    {
                        // Whether the BC totals appear depends only on the first result row's FC
                        // amount, checked the same way as the per-row test.
                        drLR["Amount(BC)"] = "Total Payment (BC)";
                        drLR["Allocated(BC)"] = Math.Round(decTotRecptFC, 2, MidpointRounding.AwayFromZero);
                    }
                    //Adding the data row to the Data Table
                    dtReport.Rows.Add(drLR);

                    //adding a new row to summarize the total
                    DataRow drT = dtReport.NewRow();
                    // Invoice totals use the same label and figure placement as the payment
                    // totals.
                    drT["Amount"] = "Total Invoice";
                    drT["Allocated"] = Math.Round(decTotSales, 2, MidpointRounding.AwayFromZero);

                    //For Multi Currency are alowed and If the FC Amount is not Null Then consider the FC amount column or else consider the Local Currency column values
                    if (blnMultiCurrency && dsView.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString() != "" && Convert.ToDecimal(dsView.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString()) != 0)
                    {
                        // Shown under the same first-row condition as the BC payment total.
                        drT["Amount(BC)"] = "Total Invoice (BC)";
                        drT["Allocated(BC)"] = Math.Round(decTotSalesFC, 2, MidpointRounding.AwayFromZero);
                    }
                    //Adding the data row to the Data Table
                    dtReport.Rows.Add(drT);

                    // A trailing blank row ends the grid, and AcceptChanges marks every row
                    // unchanged before the table is handed over.
                    dtReport.Rows.Add();
                    dtReport.AcceptChanges();
                }
                else
                {
                    // After this message the caller finds zero rows in dtReport and shows its own
                    // "No information available." message too.
                    XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                    return;
                }
            }
            catch (Exception ex)
            {
                // The error is reported here and not rethrown, so loadReport carries on with
                // dtReport as it stands.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on every path, including the early return above.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion Methods
    }
}
