/*
 * Shows statements for a list of ledger accounts one account at a time in the inherited report
 * grid, with an account picker above the grid. The caller fills the public tables before showing
 * the form. Load lists the accounts from dtList and shows the first one, and each change of
 * selection calls showStatement. showStatement cuts dtGridData down to one account, fills the
 * name, address and balance labels and rebuilds the grid columns. E-mail sends the shown account,
 * or every listed account when IsSendMail is set, exporting each account's grid to a PDF and
 * sending it over SMTP with the settings in dtAgeing.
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
using System.Net;
using System.Net.Mail;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Statements of the sales or purchase ledger accounts one account at a time, as a grid that
    /// prints, exports and goes by e-mail to the account's address.
    /// </summary>
    public partial class CustomiseStatementReport : ReportGridForm
    {
        /// <summary>
        /// Set by the statement filter before ShowDialog. dtGridData holds the statement lines of
        /// every account (strCustCode, dates, type, description, reference, debit, credit,
        /// balance and journal numbers), dtList the accounts in order, dtCustReport the full
        /// report rows, dtCompData the statement heading of the company and dtAgeing the ledger
        /// options row, which also holds the mail settings.
        /// </summary>
        public DataTable dtGridData;
        /// <summary>
        /// The strCustCode of each row becomes one entry of the picker, in the table's order.
        /// </summary>
        public DataTable dtList;
        public DataTable dtCustReport;
        public DataTable dtCompData;
        public DataTable dtAgeing;
        /// <summary>
        /// When false, load turns off the grid lines both on screen and in print.
        /// </summary>
        public bool IsShowGridLines;
        /// <summary>
        /// Static, so the choice stays until the filter assigns it again. When set, the
        /// statements go by e-mail to the accounts that take them that way.
        /// </summary>
        public static bool IsSendMail;
        /// <summary>
        /// Holds the rows of the single account now bound to the grid; showStatement rebuilds it on
        /// every call.
        /// </summary>
        DataTable dtStatement;

        public CustomiseStatementReport()
        {
            InitializeComponent();
            // Sheet name used by the inherited Excel export.
            ExcelSheetName = "Statement";
        }

        private void CustomiseStatementReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Refreshes the shared company name before it serves as the message caption and as
                // the fallback heading.
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = GlobalVeriables.ModuleType;
                ReportName = "Statement";
                GlobalVeriables.FormName = "Statement";
                // The statement heading of the options replaces the company name when set.
                if (dtCompData != null && dtCompData.Rows.Count > 0 && dtCompData.Columns.Contains("strStatCompName") && dtCompData.Rows[0]["strStatCompName"].ToString().Trim() != "")
                    lblCompany.Text = dtCompData.Rows[0]["strStatCompName"].ToString().Trim();
                else
                    lblCompany.Text = GlobalVeriables.CompanyName;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();
                lblReportHeader.Text = "Statement";

                if (!IsShowGridLines)
                {
                    grdVwReport.OptionsPrint.PrintHorzLines = grdVwReport.OptionsPrint.PrintVertLines = false;
                    grdVwReport.OptionsView.ShowHorizontalLines = grdVwReport.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
                }

                cmbCustomer.Properties.Items.Clear();
                foreach (DataRow dr in dtList.Rows)
                {
                    cmbCustomer.Properties.Items.Add(dr["strCustCode"].ToString());
                }
                if (cmbCustomer.Properties.Items.Count > 0)
                {
                    // The first account is shown at once; choosing another one in the list shows
                    // that account through SelectedIndexChanged.
                    cmbCustomer.SelectedIndex = 0;
                    showStatement(cmbCustomer.Properties.Items[0].ToString());
                }
                if (IsSendMail)
                {
                    // Only the caption changes here; barBtnEmail_ItemClick reads IsSendMail itself
                    // to choose the accounts.
                    barBtnEmail.Caption = "Email All";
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

        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared selection gives -1, and the grid keeps what it shows.
                if (cmbCustomer.SelectedIndex >= 0)
                {
                    showStatement(cmbCustomer.Properties.Items[cmbCustomer.SelectedIndex].ToString());
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading statement.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Shows the lines and the address of one account; the account code itself moves from
        /// the grid to the heading.
        /// </summary>
        private void showStatement(string strCustCode)
        {
            // Clone copies only the schema, so the filtered table keeps every column and its type
            // until strCustCode is dropped below.
            dtStatement = dtGridData.Clone();
            foreach (DataRow dr in dtGridData.Rows)
            {
                if (dr["strCustCode"].ToString() == strCustCode)
                    dtStatement.ImportRow(dr);
            }
            // The column is removed only after filtering, because the filter above needs it; the
            // code then shows in lblStatus instead of the grid.
            dtStatement.Columns.Remove("strCustCode");
            // The e-mail export names its PDF from this value, so it has to be set for each
            // account before that account is exported.
            PdfFileName = GlobalVeriables.ModuleType + "_Statement_" + strCustCode;

            DataRow drCust = getCustomer(strCustCode);
            string strName = strCustCode;
            string strAddress = "";
            if (drCust != null)
            {
                strName = strCustCode + " - " + drCust["strCustName"].ToString().Trim();
                foreach (string strCol in new string[] { "strAddress1", "strAddress2", "strAddress3", "strAddress4", "strPostCode" })
                {
                    if (drCust.Table.Columns.Contains(strCol) && drCust[strCol].ToString().Trim() != "")
                        strAddress = strAddress + (strAddress == "" ? "" : ", ") + drCust[strCol].ToString().Trim();
                }
            }
            lblStatus.Text = strName;
            lblAddress.Text = strAddress;
            decimal balance = 0;
            // The Balance of the last row is taken as the account's balance, so the rows must
            // arrive in running order. No rows, or a null balance, shows 0.00.
            if (dtStatement.Rows.Count > 0 && dtStatement.Columns.Contains("Balance") && dtStatement.Rows[dtStatement.Rows.Count - 1]["Balance"] != DBNull.Value)
            {
                balance = Convert.ToDecimal(dtStatement.Rows[dtStatement.Rows.Count - 1]["Balance"]);
            }
            lblBalance.Text = "Balance : " + balance.ToString("n2");

            grdReport.DataSource = dtStatement;
            // PopulateColumns rebuilds the columns for the new table, so the formats and sums
            // below are applied again for each account.
            grdVwReport.PopulateColumns();
            foreach (string strCol in new string[] { "Debit", "Credit", "Balance", "DebitFC", "CreditFC", "BalanceFC" })
            {
                if (grdVwReport.Columns[strCol] != null)
                {
                    grdVwReport.Columns[strCol].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    grdVwReport.Columns[strCol].DisplayFormat.FormatString = "n2";
                }
            }
            foreach (string strCol in new string[] { "Debit", "Credit", "DebitFC", "CreditFC" })
            {
                if (grdVwReport.Columns[strCol] != null)
                {
                    // Each column's summary list is cleared first, so it carries a single sum
                    // item.
                    grdVwReport.Columns[strCol].Summary.Clear();
                    grdVwReport.Columns[strCol].Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strCol, "{0:n2}"));
                }
            }
            grdVwReport.BestFitColumns();
        }

        /// <summary>
        /// The account's row of the report data when it carries the name, otherwise the ledger's
        /// customer or supplier master.
        /// </summary>
        private DataRow getCustomer(string strCustCode)
        {
            // Both columns must exist in the report data. If they don't, or if no row matches, the
            // master table is queried instead.
            if (dtCustReport != null && dtCustReport.Columns.Contains("strCustCode") && dtCustReport.Columns.Contains("strCustName"))
            {
                foreach (DataRow dr in dtCustReport.Rows)
                {
                    if (dr["strCustCode"].ToString() == strCustCode)
                        return dr;
                }
            }
            // Takes the first match in the master table. If the code is not found, null leaves the
            // heading as the bare code and the address blank.
            DataTable dt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                "select * from " + getMasterTable() + " where strCustCode=@CustCode", new SqlParameter("@CustCode", strCustCode)).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        private static string getMasterTable()
        {
            // Uses the same module test as the e-mail query, so names, addresses and e-mail
            // addresses all come from one master table.
            return (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO") ? "tblPLCustomerMaster" : "tblCustomerMaster";
        }

        private void barBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The report is closed and disposed first, so the filter dialog opens without this
                // report behind it.
                this.Close();
                this.Dispose();
                StatementFilter frmFilter = new StatementFilter();
                frmFilter.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Sends the statement shown, or with IsSendMail every account's statement, to the
        /// account's e-mail address with the mail settings of the ledger options.
        /// </summary>
        protected override void barBtnEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Captured before sending, because the loop calls showStatement for each account. The
            // finally block uses it to show the selected account again.
            string strCurrent = cmbCustomer.SelectedIndex >= 0 ? cmbCustomer.Properties.Items[cmbCustomer.SelectedIndex].ToString() : "";
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Both an SMTP server and a reply address are required. sendMail uses the reply
                // address as the sender and as the fallback user name.
                if (dtAgeing == null || dtAgeing.Rows.Count == 0 || !dtAgeing.Columns.Contains("strSMTPServer") ||
                    dtAgeing.Rows[0]["strSMTPServer"].ToString().Trim() == "" || dtAgeing.Rows[0]["strReplyAddress"].ToString().Trim() == "")
                {
                    XtraMessageBox.Show("No email setting for company.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                int sent = 0;
                int skipped = 0;
                System.Collections.Generic.List<string> accounts = new System.Collections.Generic.List<string>();
                // Without IsSendMail only the selected account is sent. With nothing selected the
                // list stays empty and 0 statements are reported.
                if (IsSendMail)
                {
                    foreach (object item in cmbCustomer.Properties.Items)
                        accounts.Add(item.ToString());
                }
                else if (strCurrent != "")
                {
                    accounts.Add(strCurrent);
                }
                foreach (string strCustCode in accounts)
                {
                    DataTable dtMail = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                        "select strEMail, strCCEMail from " + getMasterTable() + " where strCustCode=@CustCode", new SqlParameter("@CustCode", strCustCode)).Tables[0];
                    // Accounts with no e-mail address are counted and passed over; the final
                    // message reports the count.
                    if (dtMail.Rows.Count == 0 || dtMail.Rows[0]["strEMail"].ToString().Trim() == "")
                    {
                        skipped++;
                        continue;
                    }
                    // Binds this account to the grid and sets PdfFileName, so the PDF written
                    // below holds this account's statement.
                    showStatement(strCustCode);
                    string strFile = Application.StartupPath + "\\" + PdfFileName + ".pdf";
                    PrintingSystem printingSystem1 = new PrintingSystem();
                    // A new print link is built for each account and disposed as soon as the PDF
                    // is written.
                    PrintableComponentLink link1 = getPrintLink(printingSystem1, false);
                    link1.CreateDocument();
                    link1.ExportToPdf(strFile);
                    link1.Dispose();
                    printingSystem1.Dispose();
                    // A failure while sending any account ends the whole loop; only the error
                    // message then appears, without the counts.
                    sendMail(dtMail.Rows[0]["strEMail"].ToString().Trim(), dtMail.Rows[0]["strCCEMail"].ToString().Trim(), strFile);
                    sent++;
                }
                XtraMessageBox.Show(sent + " statement(s) sent." + (skipped > 0 ? "\n" + skipped + " account(s) have no email address." : ""), GlobalVeriables.CompanyName);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while sending email.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs even after a failure or after the return for missing settings, and puts the
                // selected account back in the grid.
                if (strCurrent != "")
                    showStatement(strCurrent);
                Cursor.Current = Cursors.Default;
            }
        }

        private void sendMail(string strTo, string strCC, string strFile)
        {
            DataRow drOpt = dtAgeing.Rows[0];
            MailMessage mail = new MailMessage();
            // One field may hold several addresses separated by semicolons or commas; empty pieces
            // are dropped.
            foreach (string strAddress in strTo.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                mail.To.Add(new MailAddress(strAddress.Trim()));
            foreach (string strAddress in strCC.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                mail.CC.Add(new MailAddress(strAddress.Trim()));
            string strFrom = drOpt["strReplyAddress"].ToString().Trim();
            mail.From = new MailAddress(strFrom);
            // Missing subject or cover note columns fall back to "Statement" and an empty body.
            // The body is sent as HTML.
            mail.Subject = dtAgeing.Columns.Contains("strSubjectLine") ? drOpt["strSubjectLine"].ToString().Trim() : "Statement";
            mail.Body = dtAgeing.Columns.Contains("strCoverNote") ? drOpt["strCoverNote"].ToString().Trim() : "";
            mail.IsBodyHtml = true;
            // The attachment is disposed when this block ends, after the send; the message itself
            // is disposed after that.
            using (Attachment attachFile = new Attachment(strFile))
            {
                mail.Attachments.Add(attachFile);
                SmtpClient smtp = new SmtpClient(drOpt["strSMTPServer"].ToString().Trim());
                // A blank, zero or negative port falls back to 587, as the statement run does.
                int port = 0;
                if (dtAgeing.Columns.Contains("intPortNo") && drOpt["intPortNo"].ToString().Trim() != "")
                    port = Convert.ToInt32(drOpt["intPortNo"]);
                smtp.Port = port > 0 ? port : 587;
                // SSL stays on unless the fIsSSL column exists, is not blank and converts to 0.
                smtp.EnableSsl = !dtAgeing.Columns.Contains("fIsSSL") || drOpt["fIsSSL"].ToString().Trim() == "" || Convert.ToInt32(drOpt["fIsSSL"]) != 0;
                // The login falls back to the reply address when no user name is set. A missing
                // password column gives an empty password.
                string strUser = dtAgeing.Columns.Contains("strReplyUserName") && drOpt["strReplyUserName"].ToString().Trim() != "" ? drOpt["strReplyUserName"].ToString().Trim() : strFrom;
                string strPwd = dtAgeing.Columns.Contains("strSMTPPWD") ? drOpt["strSMTPPWD"].ToString() : "";
                smtp.Credentials = new NetworkCredential(strUser, strPwd);
                smtp.Send(mail);
            }
            mail.Dispose();
        }
    }
}
