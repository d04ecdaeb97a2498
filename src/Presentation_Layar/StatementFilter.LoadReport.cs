/*
 * Builds customer or supplier statements from the filter form. loadReport checks the period, code
 * and classification ranges, then copies every filter into the shared objAgeing object. It picks
 * sales or purchase tables from GlobalVeriables.ModuleType and calls get_AgeingData and then
 * gCreateStatementRptViews. Finally it previews the statements, emails them per customer, or does
 * both. The report object, dtOptions and the mail counters are form-level state shared with
 * PrepareReport, PreperCustReport and sendEmail. CallCustomiseReport passes a layout file from the
 * Layout folder to writeFileToArray, which parses it into a string table, and
 * cmbSelectBy_SelectedIndexChanged switches the range boxes between date and period entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using FastReport;
using FastReport.Utils;
using FastReport.Data;
using System.IO;
using System.Drawing.Printing;
using System.Net.Mail;
using ClosedXML.Excel;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StatementFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs one statement request from start to finish. Every validation failure shows a
        /// message, puts focus on the offending box and returns before any objAgeing property is
        /// assigned, so a rejected run sends nothing new to the ageing object.
        /// </summary>
        private void loadReport()
        {
            try
            {
                // Receives the saved layout text from getDefaultLayout. While it is empty or null,
                // each report keeps the layout that PrepareReport gave it.
                string classCode = string.Empty;

                // Both globals are cleared at the very start, ahead of every early return, so each
                // run begins with them empty.
                GlobalVeriables.ChildReportName = "";                 // Set Child Report Name.
                GlobalVeriables.ReportPart = "";                      // Reset Subreport value.

                // Customise Layout

                ReportLayoutsQueries objRptlayout = new ReportLayoutsQueries();


                DataTable dtFillCompanyValues = new DataTable();
                DataTable dtCustFilterData = new DataTable();

                string strCustTitle = string.Empty;

                // Date Filter

                loadPeriod();

                string strQuery = string.Empty;

                // These stay 0 when either period box is empty, and in that case the whole range
                // check below is skipped.
                int fmMonth = 0, fmYear = 0;
                string strFromPeriod = string.Empty;
                // The period order is checked only when both boxes hold text. With one box empty
                // no check runs, but both texts are still passed to objAgeing further down.
                if (txtFromPeriod.Text != "" && txtToPeriod.Text != "")
                {
                    strFromPeriod = txtFromPeriod.Text;

                    if (txtFromPeriod.Text != "")
                    {
                        string[] arrPerfrom = txtFromPeriod.Text.Split('/');
                        // A three-part date combines month and day into one number, month times
                        // 100 plus day, so day 15 of month 3 gives 315. A two-part period takes
                        // its first part alone, so month 3 gives 3. A non-numeric part makes
                        // Convert.ToInt32 throw, and the outer catch reports it.
                        fmMonth = arrPerfrom.Length > 2 ? Convert.ToInt32(arrPerfrom[1]) * 100 + Convert.ToInt32(arrPerfrom[0]) : Convert.ToInt32(arrPerfrom[0]);
                        // The year is the third part of a date and the second part of a period.
                        fmYear = Convert.ToInt32(arrPerfrom[arrPerfrom.Length > 2 ? 2 : 1]);
                    }

                    string strToPeriod = txtToPeriod.Text;

                    int toMonth = 0, toYear = 0;
                    if (txtToPeriod.Text != "")
                    {
                        string[] arrPerto = txtToPeriod.Text.Split('/');
                        // Parsed exactly like the from box, so the two numbers are on the same
                        // scale whenever both boxes use the same mask.
                        toMonth = arrPerto.Length > 2 ? Convert.ToInt32(arrPerto[1]) * 100 + Convert.ToInt32(arrPerto[0]) : Convert.ToInt32(arrPerto[0]);
                        toYear = Convert.ToInt32(arrPerto[arrPerto.Length > 2 ? 2 : 1]);
                    }

                    // A period ("MM/yyyy") gives the month and then the year; a date ("dd/MM/yyyy",
                    // By Date, unless loadPeriod filled in a period) combines month and day and reads
                    // the third part as the year. Example: 11/5 to
                    // 2/5 fails (same year, 11 > 2), while 11/4 to 2/5 passes.
                    if ((fmYear == toYear) && (fmMonth > toMonth))
                    {
                        XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                        txtFromPeriod.Focus();
                        txtFromPeriod.SelectAll();
                        return;
                    }
                    else if (fmYear > toYear)
                    {
                        // A later from year fails whatever the months are. An earlier from year
                        // passes even when its month number is higher; for example, month 12 of
                        // year 4 to month 1 of year 5 is accepted.
                        XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                        txtFromPeriod.Focus();
                        txtFromPeriod.SelectAll();
                        return;
                    }
                }

                // Customer Code Range

                int cCodeTo = 0;
                // Codes are compared by their position in the ledger's master table sorted by
                // strCustCode, not by comparing the two texts directly. The check needs both boxes
                // filled.
                if (txtCodeFrom.Text != "" && txtCodeTo.Text != "")
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        strQuery = "select Number from (select strCustCode, ROW_NUMBER() over (order by strCustCode) AS Number from tblcustomerMaster) t where strCustCode = @strCustCode";
                        // ROW_NUMBER gives each code its 1-based rank in strCustCode order. With
                        // codes A1, B2 and C3 the ranks are 1, 2 and 3, so a range from C3 to A1
                        // compares 3 with 1 and is rejected. If the call returns null,
                        // Convert.ToInt32 turns it into 0.
                        int cCodeFrm = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@strCustCode", txtCodeFrom.Text)));

                        strQuery = "select Number from (select strCustCode, ROW_NUMBER() over (order by strCustCode) AS Number from tblcustomerMaster) t where strCustCode = @strCustCode";
                        cCodeTo = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@strCustCode", txtCodeTo.Text)));

                        if (cCodeFrm > cCodeTo)
                        {
                            XtraMessageBox.Show("Customer range is invalid.", GlobalVeriables.CompanyName);

                            txtCodeFrom.Focus();
                            txtCodeFrom.SelectAll();
                            return;
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        // The same rank test runs against the purchase-ledger master; only the
                        // table and the wording of the message differ.
                        strQuery = "select Number from (select strCustCode, ROW_NUMBER() over (order by strCustCode) AS Number from tblPLcustomerMaster) t where strCustCode = @strCustCode";
                        int cCodeFrm = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@strCustCode", txtCodeFrom.Text)));

                        strQuery = "select Number from (select strCustCode, ROW_NUMBER() over (order by strCustCode) AS Number from tblPLcustomerMaster) t where strCustCode = @strCustCode";
                        cCodeTo = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@strCustCode", txtCodeTo.Text)));

                        if (cCodeFrm > cCodeTo)
                        {
                            XtraMessageBox.Show("Supplier range is invalid.", GlobalVeriables.CompanyName);

                            txtCodeFrom.Focus();
                            txtCodeFrom.SelectAll();
                            return;
                        }
                    }
                }
                else if (txtCodeFrom.Text == "" && txtCodeTo.Text != "")
                {
                    // With only the to code given, the from box is filled with the first code in
                    // code order among rows whose fIsOnHold is 0, so the range starts at the
                    // lowest such code. The rank check does not run for this pair.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        // The query returns several columns, but only the Code of the first row is
                        // read below.
                        strQuery = "Select strCustCode as Code, strCustName as Description, (strAddress1+','+strAddress2+','+strAddress3+','+strAddress4) as Address,"
                      + "strCustRemark as Memo, strContactName as [Contach Name], strTelephoneNo as [Telephone No] "
                      + "from tblCustomerMaster "
                      + " where fIsOnHold=0 "
                      + " order by strCustCode";
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        strQuery = "Select strCustCode as Code, strCustName as Description, (strAddress1+','+strAddress2+','+strAddress3+','+strAddress4) as Address,"
                      + "strCustRemark as Memo, strContactName as [Contach Name], strTelephoneNo as [Telephone No] "
                      + "from tblPLCustomerMaster "
                      + " where fIsOnHold=0 "
                      + " order by strCustCode";
                    }

                    DataSet dsFrmCode = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
                    // An empty result, or a blank first code, leaves the from box empty.
                    if (dsFrmCode != null && dsFrmCode.Tables[0].Rows.Count > 0 && dsFrmCode.Tables[0].Rows[0]["Code"].ToString().Trim() != "")
                    {
                        txtCodeFrom.Text = dsFrmCode.Tables[0].Rows[0]["Code"].ToString().Trim();
                    }
                }

                // Class Filter

                int cClassTo = 0;
                if (txtClassFrom.Text != "" && txtClassTo.Text != "")
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        // Classifications use the same rank test, ranking strAnalCode among the
                        // rows of the ledger's analysis master whose strAnalType is 'CC'.
                        strQuery = "select Number from (select strAnalCode, ROW_NUMBER() over (order by strAnalCode) AS Number from tblSlAnalMaster where strAnalType = 'CC') t where strAnalCode = @strAnalCode";
                        int cClassFrm = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@strAnalCode", txtClassFrom.Text)));

                        strQuery = "select Number from (select strAnalCode, ROW_NUMBER() over (order by strAnalCode) AS Number from tblSlAnalMaster where strAnalType = 'CC') t where strAnalCode = @strAnalCode";
                        cClassTo = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@strAnalCode", txtClassTo.Text)));

                        if (cClassFrm > cClassTo)
                        {
                            XtraMessageBox.Show("Customer classification range is invalid.", GlobalVeriables.CompanyName);

                            txtClassFrom.Focus();
                            txtClassFrom.SelectAll();
                            return;
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        // This is the purchase-ledger version of the classification rank test
                        // against tblPlAnalMaster.
                        strQuery = "select Number from (select strAnalCode, ROW_NUMBER() over (order by strAnalCode) AS Number from tblPlAnalMaster where strAnalType = 'CC') t where strAnalCode = @strAnalCode";
                        int cClassFrm = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@strAnalCode", txtClassFrom.Text)));

                        strQuery = "select Number from (select strAnalCode, ROW_NUMBER() over (order by strAnalCode) AS Number from tblPlAnalMaster where strAnalType = 'CC') t where strAnalCode = @strAnalCode";
                        cClassTo = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@strAnalCode", txtClassTo.Text)));

                        if (cClassFrm > cClassTo)
                        {
                            XtraMessageBox.Show("Supplier classification range is invalid.", GlobalVeriables.CompanyName);

                            txtClassFrom.Focus();
                            txtClassFrom.SelectAll();
                            return;
                        }
                    }
                }
                else if (txtClassFrom.Text == "" && txtClassTo.Text != "")
                {
                    // With only the to class given, the from box takes the lowest 'CC' code of the
                    // ledger, in the same way as the code range above.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        strQuery = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' order by strAnalCode";
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        strQuery = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' order by strAnalCode";
                    }
                    DataSet dsFrmCode = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
                    // An empty result, or a blank first code, leaves the from class box empty.
                    if (dsFrmCode != null && dsFrmCode.Tables[0].Rows.Count > 0 && dsFrmCode.Tables[0].Rows[0]["Code"].ToString().Trim() != "")
                    {
                        txtClassFrom.Text = dsFrmCode.Tables[0].Rows[0]["Code"].ToString().Trim();
                    }
                }


                // Date Range

                if (cmbSelectBy.SelectedIndex == 0)      // 0 = By Period, 1 = By Date
                {
                    // By Period passes the two box texts only as period strings and clears
                    // IsByDate.
                    objAgeing.IsByDate = false;

                    objAgeing.strFromPeriod = txtFromPeriod.Text;
                    objAgeing.strToPeriod = txtToPeriod.Text;
                }
                else
                {
                    // By Date passes the same two texts both as the date pair and as the period
                    // pair.
                    objAgeing.IsByDate = true;
                    objAgeing.strFromDate = txtFromPeriod.Text;
                    objAgeing.strToDate = txtToPeriod.Text;

                    objAgeing.strFromPeriod = txtFromPeriod.Text;
                    objAgeing.strToPeriod = txtToPeriod.Text;
                }


                if (GlobalVeriables.ModuleType == "SL")
                {
                    // The three table names point the ageing work at the sales ledger; the PL
                    // branch points them at the purchase ledger. With any other ModuleType these
                    // objAgeing properties keep whatever they held before.
                    objAgeing.tblTranMaster = "tblTranHeader";
                    objAgeing.tblCustomerMaster = "tblCustomerMaster";
                    objAgeing.tblAgeingMaster = "tblAgeing";
                }
                else if(GlobalVeriables.ModuleType == "PL")
                {
                    objAgeing.tblTranMaster = "tblPLTranHeader";
                    objAgeing.tblCustomerMaster = "tblPLCustomerMaster";
                    objAgeing.tblAgeingMaster = "tblPLAgeing";
                }

                objAgeing.strClassFrom = txtClassFrom.Text;
                objAgeing.strClassTo = txtClassTo.Text;

                // ToShortDateString formats the as-at date in the current culture's short date
                // pattern.
                objAgeing.gstrAsatDate = datAsAtDate.DateTime.ToShortDateString();

                // The selected index is passed on as a number, not as the item text.
                objAgeing.indexStatementFor = cmbStatementFor.SelectedIndex;
                objAgeing.mstrCustFrom = txtCodeFrom.Text;
                objAgeing.mstrCustTo = txtCodeTo.Text;

                objAgeing.chkIncludePDC = chkIncludePDC.Checked;

                if (!chkExFCAmt.Checked)
                {
                    // The flag is inverted relative to the box: ticking chkExFCAmt sets
                    // isForeignCurrency to false, and leaving it unticked sets it to true.
                    isForeignCurrency = true;
                }
                else
                {
                    isForeignCurrency = false;
                }

                if (chkUseEcchRate.Checked)
                {
                    // Unlike the flag above, isUseAcutalExchRate follows chkUseEcchRate directly.
                    isUseAcutalExchRate = true;
                }
                else
                {
                    isUseAcutalExchRate = false;
                }

                // Both form-level flags are copied into objAgeing only after they have been set
                // from the check boxes.
                objAgeing.isForeignCurrency = isForeignCurrency;
                objAgeing.isUseAcutalExchRate = isUseAcutalExchRate;

                // This call comes before dtCompDefa is read and before gCreateStatementRptViews
                // runs. A null dtCompDefa after it ends the run with the "No information found."
                // message.
                objAgeing.get_AgeingData();

                if (objAgeing.dtCompDefa != null)
                {
                    dtFillCompanyValues = objAgeing.dtCompDefa;
                    dtCustFilterData = objAgeing.gCreateStatementRptViews();

                    // The layout is fetched once here and reused for every report prepared in this
                    // run, including one per emailed customer.
                    classCode = objRptlayout.getDefaultLayout();

                    if (dtCustFilterData != null && dtCustFilterData.Rows.Count > 0)
                    {
                        // Print type 0 only previews. The detail statement is built here, while
                        // the summary leaves all the work to PreperCustReport.
                        if (cmbPrintType.SelectedIndex == 0)
                        {
                            if (cmbRportType.SelectedIndex == 0)                      // 0 = detail, 1 = summary 
                            {
                                PrepareReport(dtFillCompanyValues, dtCustFilterData);   
                                
                                if (classCode != "" && classCode != null)
                                {
                                    // A saved layout is loaded after PrepareReport has run.
                                    // Prepare then builds the pages, and Show opens the preview
                                    // only if Prepare returned true.
                                    report.LoadFromString(classCode);
                                }

                                if (report.Prepare())
                                {
                                    report.Show();
                                }
                            }
                            else
                            {
                                PreperCustReport(dtFillCompanyValues, dtCustFilterData);
                            }
                        }
                        // Multiple (Print + Email) of the detail statement emails here the
                        // customers flagged for email and prints the others below.
                        else if (cmbPrintType.SelectedIndex == 1 || (cmbPrintType.SelectedIndex == 2 && cmbRportType.SelectedIndex == 0))           // Send by Email
                        {
                            // Email needs an options row with both an SMTP password and a reply
                            // address. Without them nothing is sent or printed and the method
                            // returns.
                            if (dtOptions.Rows.Count > 0)
                            {
                                // Both strSMTPPWD and strReplyAddress in the first options row
                                // must be non-blank after trimming.
                                if (dtOptions.Rows[0]["strSMTPPWD"].ToString().Trim() == "" || dtOptions.Rows[0]["strReplyAddress"].ToString().Trim() == "")
                                {
                                    XtraMessageBox.Show("No email setting for company.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }          
                            }
                            else
                            {
                                // A missing options row gives the same message and also ends the
                                // run.
                                XtraMessageBox.Show("No email setting for company.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            if (cmbRportType.SelectedIndex == 0)  
                            {
                                // Builds one row per distinct customer. ToTable(true,
                                // "strCustCode") drops duplicate codes, so rows for C1, C1 and C2
                                // give C1 and C2.
                                DataTable dtCustomer = new DataTable();
                                dtCustomer.Columns.Add("strCustCode");
                                List<object> strCustomer = dtCustFilterData.DefaultView.ToTable(true, "strCustCode").Rows.Cast<DataRow>().Select(row => row["strCustCode"]).ToList();
                                if (strCustomer != null && strCustomer.Count > 0)
                                {
                                    for (int i = 0; i < strCustomer.Count; i++)
                                    {
                                        DataRow dr = dtCustomer.NewRow();
                                        dr["strCustCode"] = strCustomer[i];
                                        dtCustomer.Rows.Add(dr);
                                    }
                                }

                                if (dtCustomer.Rows.Count > 0)
                                {
                                    foreach (DataRow custdr in dtCustomer.Rows)
                                    {
                                        // Select picks that customer's rows, and they are copied
                                        // into an empty clone with the same columns, so the report
                                        // sees only this customer's data.
                                        DataRow[] dtFlCustPerCust = dtCustFilterData.Select("strCustCode='" + custdr["strCustCode"]?.ToString() + "'");

                                        DataTable dtCusFl = dtCustFilterData.Clone();
                                        foreach (DataRow row in dtFlCustPerCust)
                                        {
                                            dtCusFl.ImportRow(row);
                                        }


                                        // Only the customer's first row is read for fIsSentByEmail
                                        // and strEMail, so those two columns decide for all of the
                                        // customer's rows. A customer whose flag is not 1, or
                                        // whose email is blank, gets no email here.
                                        if (Convert.ToInt16(dtFlCustPerCust[0]["fIsSentByEmail"]) == 1 && dtFlCustPerCust[0]["strEMail"].ToString().Trim() != "")
                                        { 
                                            // The shared report is rebuilt, given the saved layout
                                            // if there is one, and prepared for this customer
                                            // alone. sendEmail is then called right after, with
                                            // the customer code and that customer's rows.
                                            PrepareReport(dtFillCompanyValues, dtCusFl);

                                            if (classCode != "" && classCode != null)
                                            {
                                                report.LoadFromString(classCode);
                                            }
                                            report.Prepare();
                                            sendEmail(custdr["strCustCode"].ToString().Trim(), dtFlCustPerCust); 
                                        }    
                                    }
                                }

                                // IsMailSend and mailcnt are form-level fields. The count is shown
                                // once after the loop, and IsMailSend is set back to false so that
                                // the next run starts without it.
                                if (IsMailSend)
                                {
                                    XtraMessageBox.Show(mailcnt.ToString() + " mail send successfully.", GlobalVeriables.CompanyName);
                                    IsMailSend = false;
                                }
                            }
                            else
                            {
                                // This branch is reached only with print type 1. Type 2 enters
                                // this block only for the detail report, and its summary is
                                // handled in the block below.
                                PreperCustReport(dtFillCompanyValues, dtCustFilterData);
                            }
                        }
                        // This is a separate if and not an else-if. With type 2 it runs after the
                        // email loop for the detail report, and on its own for the summary.
                        if (cmbPrintType.SelectedIndex == 2)                           // Multiple (Print + Email)
                        {
                            DataTable dtFinalReport = null;

                            dtFinalReport = dtCustFilterData.Clone();
                            // In Multiple mode, rows for customers flagged for email are left out,
                            // so only customers with fIsSentByEmail = 0 reach the printed or
                            // previewed report; the detail statement was emailed to the others
                            // above.
                            DataRow[] calcHrs = dtCustFilterData.Select($"fIsSentByEmail = 0");
                            if (calcHrs.Length != 0)
                            {
                                for (int i = 0; i < calcHrs.Length; i++)
                                {
                                    dtFinalReport.ImportRow(calcHrs[i]);
                                }
                            }
                           // AcceptChanges marks the imported rows as unchanged. A copy of the
                           // result then replaces dtCustFilterData for the print step. If no row
                           // has a flag of 0, the table keeps its columns but has no rows.
                           dtFinalReport.AcceptChanges();
                           dtCustFilterData = null;
                           dtCustFilterData = dtFinalReport.Copy();

                            if (cmbRportType.SelectedIndex == 0)                      // 0 = detail, 1 = summary 
                            {
                                PrepareReport(dtFillCompanyValues, dtCustFilterData);

                                if (classCode != "" && classCode != null)
                                {
                                    report.LoadFromString(classCode);
                                }
                                if (report.Prepare())
                                {
                                    report.Show();
                                }

                            }
                            else
                            {
                                PreperCustReport(dtFillCompanyValues, dtCustFilterData);
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                    }
                }
                else
                {
                    XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception sqlEx)
            {
                // The stack trace is shown to the user and the exception is then rethrown, so the
                // caller receives it as well.
                XtraMessageBox.Show(sqlEx.StackTrace.ToString(), GlobalVeriables.CompanyName);
                throw;
            }
        }

        /// <summary>
        /// Points the layout reader at the ledger's statement layout file (strStatRepFile) in the
        /// Layout folder under the application start-up path.
        /// </summary>
        private void CallCustomiseReport()
        {
            new System.Drawing.Printing.PrintDocument();
            try
            {
                string path = "";

                // The file name comes from strStatRepFile in the first options row. Any exception
                // in this method, such as a missing row or file, is caught by the empty catch and
                // the call ends without a message.
                path = Application.StartupPath + @"\" + "Layout" + @"\" + dtOptions.Rows[0]["strStatRepFile"].ToString().Trim();

                if (path.Trim() == "")
                {
                    XtraMessageBox.Show("Layout file not found.Can not proceed."
                        , GlobalVeriables.CompanyName);
                    return;
                }

                // The bool result is not used. The form's arrTabContents field receives the parsed
                // table through the out parameter.
                writeFileToArray(path, out arrTabContents);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the layout in two passes over its lines. The first pass counts the section headers
        /// in brackets to size the table, with one row per header and 12 columns. The second pass
        /// collects key=value lines into pending values and writes them as a row when fReportOption
        /// turns true, then clears them for the next item. Any exception is rethrown to the caller.
        /// </summary>
        private bool writeFileToArray(string fileName, out string[,] arrTabContents)
        {
            try
            {
                int i = 0;
                int rowsAdded = 0;
                string tmpStr1;
                string tmpStr2 = "---End of Layout---";
                int counter = 0;
                bool fReportOption = false;
                FileStream fs = File.OpenRead(fileName);

                string[] lines = File.ReadAllLines(fileName);

                // Blank lines are skipped, and the pass stops at the "---End of Layout---" line.
                // Three bracketed lines before that marker give a table with 3 rows.
                foreach (var splitLines in lines)
                {
                    if (splitLines == "")
                        continue;

                    if (splitLines != "")
                    {
                        rowsAdded = rowsAdded + 1;
                    }

                    if (splitLines == tmpStr2)
                        break;

                    // Checking the first character is possible here because blank lines were
                    // already skipped, so the line has at least one character.
                    if (splitLines.Substring(0, 1) == "[" && splitLines.Substring(splitLines.Length - 1) == "]")
                    {
                        counter = counter + 1;
                    }
                }

                // The 12 columns match indices 0 to 11 written below.
                arrTabContents = new string[counter, 12];
                string[,] myaddedArr = new string[11, 3];

                tmpStr1 = "";
                string fieldTag1 = "";
                string fieldValue1 = "";
                string fieldTag2 = "";
                string dataType = "";
                string valueTop = "";
                string valueLeft = "";
                string fontName = "";
                string fontSize = "";
                string fontBold = "";
                string fontUnderline = "";
                string fontItalic = "";

                foreach (var splitLines in lines)
                {
                    if (splitLines == "")
                        continue;

                    if (splitLines != "")
                    {
                        if (splitLines == tmpStr2)
                            break;

                        // A field line has the form <tag.name>. The text between '<' and the first
                        // '.' becomes fieldTag1, and the text after that '.' up to '>' becomes
                        // fieldValue1, so "<1.Name>" gives "1" and "Name". A field line without a
                        // '.' makes Substring throw.
                        if (splitLines.Substring(0, 1) == "<" && splitLines.Substring(splitLines.Length - 1) == ">") // for field
                        {
                            fieldTag1 = splitLines.Substring(1, splitLines.IndexOf(".") - 1);
                            fieldValue1 = splitLines.Substring(splitLines.IndexOf(".") + 1);
                            fieldValue1 = fieldValue1.Substring(0, fieldValue1.IndexOf(">"));
                        }
                        else if (splitLines.Length >= 10 ? splitLines.Substring(0, 10) == "Field Type" : false) // for DataType
                        {
                            dataType = splitLines.Substring(splitLines.IndexOf("=") + 1);
                        }
                        else if ((splitLines.Length >= 1 ? splitLines.Substring(0, 1) == "[" && splitLines.Substring(splitLines.Length - 1) == "]" : false)) // for header
                        {
                            // The brackets are stripped, so "[Customer]" gives "Customer".
                            fieldTag2 = splitLines.Substring(1, splitLines.Length - 2);

                        }
                        else if (splitLines.Length >= 5 ? splitLines.Substring(0, 5) == "Value" : false) // for value
                        {
                            // Value lines and TOP lines both write valueTop, so whichever of the
                            // two comes later in an item is the one kept.
                            valueTop = splitLines.Substring(splitLines.IndexOf("=") + 1).Trim();

                        }
                        else if (splitLines.Length >= 3 ? splitLines.Substring(0, 3) == "TOP" : false) // for top
                        {
                            valueTop = splitLines.Substring(splitLines.IndexOf("=") + 1).Trim();
                        }
                        else if (splitLines.Length >= 4 ? splitLines.Substring(0, 4) == "LEFT" : false) // for left
                        {
                            valueLeft = splitLines.Substring(splitLines.IndexOf("=") + 1).Trim();
                        }
                        else if (splitLines.Length >= 9 ? splitLines.Substring(0, 9) == "Font Name" : false) // for font name
                        {
                            fontName = splitLines.Substring(splitLines.IndexOf("=") + 1).Trim();

                        }
                        else if (splitLines.Length >= 9 ? splitLines.Substring(0, 9) == "Font Size" : false) // for font size
                        {
                            fontSize = splitLines.Substring(splitLines.IndexOf("=") + 1).Trim();
                        }
                        else if (splitLines.Length >= 4 ? splitLines.Substring(0, 4) == "Bold" : false) // for bold
                        {
                            fontBold = splitLines.Substring(splitLines.IndexOf("=") + 1).Trim();
                        }
                        else if (splitLines.Length >= 9 ? splitLines.Substring(0, 9) == "Underline" : false) // for underline
                        {
                            fontUnderline = splitLines.Substring(splitLines.IndexOf("=") + 1).Trim();
                        }
                        else if (splitLines.Length >= 6 ? splitLines.Substring(0, 6) == "Italic" : false) // for italic
                        {
                            fontItalic = splitLines.Substring(splitLines.IndexOf("=") + 1).Trim();
                        }
                        else if (splitLines.Length >= 5 ? splitLines.Substring(0, 5) == "SPACE" : false) // for space
                        {
                            string Sleft = splitLines.Substring(splitLines.IndexOf("=") + 1).Trim();
                        }

                        // The switch reads tmpStr1. When tmpStr1 is "Page", a line starting with
                        // Value turns fReportOption on. For the other listed sections, a line
                        // starting with Italic does.
                        switch (tmpStr1)                //tmpStr = section
                        {
                            case "Page":
                                if (splitLines.Substring(0, 5) == "Value")
                                    fReportOption = true;
                                break;
                            case "Reference":
                            case "Customer":
                            case "Document":
                            case "Invoice":
                            case "Summary":
                            case "Additional":
                            case "Message":
                                if (splitLines.Length >= 6 ? splitLines.Substring(0, 6) == "Italic" : false)
                                {
                                    fReportOption = true;
                                }
                                break;
                        }

                        if (fReportOption)
                        {
                            arrTabContents[i, 0] = tmpStr1;                      // Section
                            arrTabContents[i, 1] = fieldTag1;                    // Visible
                            arrTabContents[i, 2] = fieldValue1;                  // Field Name
                            arrTabContents[i, 3] = dataType;                     // DataType

                            arrTabContents[i, 4] = fieldTag2;                   // Header 
                            arrTabContents[i, 5] = valueTop;                    // Top
                            arrTabContents[i, 6] = valueLeft;                   // Left

                            // Font name and size fall back to Times New Roman and "10" only when
                            // both left and top differ from "0". An empty position also counts as
                            // different from "0", but a left of "0" leaves both font columns
                            // empty.
                            if (fontName.Trim() != "")
                            {
                                arrTabContents[i, 7] = fontName;                     // Font Name
                            }
                            else if (valueLeft.Trim() != "0" && valueTop.Trim() != "0")
                            {
                                arrTabContents[i, 7] = "Times New Roman";
                            }

                            if (fontSize.Trim() != "")
                            {
                                arrTabContents[i, 8] = fontSize;                     // Font Size
                            }
                            else if (valueLeft.Trim() != "0" && valueTop.Trim() != "0")
                            {
                                fontSize = "10";
                                arrTabContents[i, 8] = fontSize;
                            }

                            arrTabContents[i, 9] = fontBold;                     // Font Bold
                            arrTabContents[i, 10] = fontUnderline;               // Font Underline
                            arrTabContents[i, 11] = fontItalic;                  // Font Italic
                            i++;
                            // The pending values are cleared after each row so that the next item
                            // starts blank. fontBold is not cleared, so it carries over into later
                            // rows until another Bold line replaces it.
                            fieldTag1 = "";
                            fieldValue1 = "";
                            dataType = "";
                            fieldTag2 = "";

                            valueTop = "";
                            valueLeft = "";
                            fontName = "";
                            fontSize = "";
                            fontUnderline = "";
                            fontItalic = "";
                            fReportOption = false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Switches the two range boxes between date entry and period entry. loadReport reads the
        /// same boxes according to this choice.
        /// </summary>
        private void cmbSelectBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSelectBy.SelectedIndex == 1)
                {
                    // Date mode puts strTempAsAtDate into both boxes, so the range starts as a
                    // single day.
                    txtFromPeriod.Properties.Mask.EditMask = "dd/MM/yyyy";
                    txtFromPeriod.Text = strTempAsAtDate;

                    txtToPeriod.Properties.Mask.EditMask = "dd/MM/yyyy";
                    txtToPeriod.Text = strTempAsAtDate;

                    lblPeriod.Text = "Date";
                }
                else
                {
                    txtFromPeriod.Properties.Mask.EditMask = "MM/yyyy";
                    txtToPeriod.Properties.Mask.EditMask = "MM/yyyy";

                    if (dtOptions != null && dtOptions.Rows.Count > 0)
                    {
                        // The default period is built only when both option values are present.
                        // Otherwise the boxes keep their current text under the new mask.
                        if (dtOptions.Rows[0]["sngCrntPeriod"].ToString().Trim() != "" && dtOptions.Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                        {
                            // The period is current period, then '/', then year number, so values
                            // 3 and 12 give "3/12".
                            tempPeriod = dtOptions.Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dtOptions.Rows[0]["sngNLYearNo"].ToString().Trim();

                            txtFromPeriod.Text = tempPeriod;
                            txtToPeriod.Text = tempPeriod;
                        }
                    }
                    // loadPeriod runs after the boxes hold the default period and before the label
                    // changes.
                    loadPeriod();
                    lblPeriod.Text = "Period";
                }
            }
            catch (Exception ex)
            {
                // The message includes the exception text. The finally block still resets the
                // cursor after this return.
                XtraMessageBox.Show("An error occurred while changing filter type." + ex, GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                // Runs on both the normal path and the error path, so the cursor is always reset
                // to the default.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
