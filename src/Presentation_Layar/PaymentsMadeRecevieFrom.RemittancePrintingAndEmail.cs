/*
 * Builds a remittance advice report from the payment grid for the account in txtAccount, shows it,
 * and can then email it as a PDF to the supplier. The click handler copies the grid's table,
 * totals payments and discounts to confirm there is something to report, and then builds remitadd.
 * remitadd holds the rows with a non-zero payment, with credit payments made negative, and adds
 * customer address, cheque number, currency, a 6% withholding amount for INV and CRN rows and a
 * payment date. Each preview or export uses the form's shared report object in the same order:
 * PrintRemitanceAdviceNotes is called with a table, the default layout is loaded, and Prepare runs
 * before Show or Export. For email, the handler writes "Remittance Advice.pdf" into the start-up
 * folder, and sendEmail opens, attaches, sends and deletes that file using the module's SMTP
 * settings. Suppliers whose email settings match neither sending mode are collected and offered
 * for printing instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraBars;
using FastReport.Export.Pdf;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Customer data is loaded only when ModuleType is "PL", and the main branch needs that
        /// data. So the report and email steps run only for that module type, which is also what
        /// makes ds non-null wherever ds.Tables[0] is read. Any exception in the flow, including
        /// the cast of the grid source and the report calls, ends in the single generic message at
        /// the bottom.
        /// </summary>
        private void btnPrintRemittance_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the shared report naming globals before this report sets its own names
                // further down.
                GlobalVeriables.ChildReportName = ""; GlobalVeriables.ReportPart = "";
                // Turns off FastReport's progress window for the Prepare and Export calls below.
                FastReport.Utils.Config.ReportSettings.ShowProgress = false;
                string strLayout = string.Empty;
                // The wait cursor is reset in the finally block on every exit path, including the
                // early returns.
                Cursor.Current = Cursors.WaitCursor;
                // If the payment amount or account is blank, or the grid has no rows, the method
                // falls through to the return without showing any message.
                if (txtPaytAmt.Text.Trim() != "" && txtAccount.Text.Trim() != "" && grdvwPayment.RowCount > 0)
                {
                    // The grid must be bound to a DataView; any other data source throws here and
                    // lands in the outer catch.
                    DataView dv = (DataView)grdvwPayment.DataSource;
                    DataTable remit = null;
                    DataTable remitadd = null;
                    DataSet custdata = null;

                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        // Parameterised lookup of the customer. Only row 0 of the result is read
                        // below.
                        string sqlQuery = "select * from tblPLCustomerMaster where strCustCode = @CustCode ";
                        custdata = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sqlQuery, new SqlParameter("@CustCode", txtAccount.Text));
                    }


                    // Commits pending row changes before the copy, so remit starts with every row
                    // in the unchanged state.
                    dv.Table.AcceptChanges();
                    if (dv != null)
                    {
                        // remit is a detached copy, so the defaults and sign changes written below
                        // never reach the grid.
                        remit = dv.Table.Copy();
                    }
                    // Both the grid copy and the customer lookup must return rows. Otherwise the
                    // else branch tells the user there is nothing to report.
                    if (remit != null && remit.Rows.Count > 0 && custdata != null && custdata.Tables[0].Rows.Count > 0)
                    {
                        decimal PaymentAmt = 0.00M;
                        decimal DiscountAmt = 0.00M;
                        // Set whenever a row has a positive payment or discount. This lets a
                        // credit that exactly cancels an invoice still pass the zero-total test
                        // below.
                        bool IsCNA = false;
                        foreach (DataRow dr in remit.Rows)
                        {
                            // Rows are read in order and the loop stops at the first row with a
                            // blank Date, so rows after it are not totalled.
                            if (dr["Date"].ToString().Trim() == "")
                            {
                                break;
                            }
                            // Blank cells, which include DBNull since its ToString is empty,
                            // become 0.00 so that the Convert.ToDecimal calls below do not throw.
                            if (dr[Payment].ToString().Trim() == "")
                            {
                                dr[Payment] = "0.00";
                            }
                            if (dr[Discount].ToString().Trim() == "")
                            {
                                dr[Discount] = "0.00";
                            }
                            // A positive payment on a row with a negative Amount (a credit) is
                            // subtracted, and any other positive payment is added. For example,
                            // 100 paid on an invoice and 30 paid on an Amount of -30 give
                            // PaymentAmt 70.
                            if (Convert.ToDecimal(dr[Payment])>0)
                            {
                                if (Convert.ToDecimal(dr[Amount]) < 0)
                                {
                                    PaymentAmt = PaymentAmt - Convert.ToDecimal(dr[Payment]);
                                    IsCNA = true;
                                }
                                else
                                {
                                    PaymentAmt = PaymentAmt + Convert.ToDecimal(dr[Payment]);
                                    IsCNA = true;
                                }   
                            }
                            if (Convert.ToDecimal(dr[Discount]) > 0)
                            {
                                DiscountAmt = DiscountAmt + Convert.ToDecimal(dr[Discount]);
                                IsCNA = true;
                            }
                        } 
                        // Both totals only change on positive payments or discounts, so this is
                        // true only when no row had either.
                        if(PaymentAmt+DiscountAmt==0.00M && !IsCNA)
                        {
                            XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                            txtPaytAmt.Focus();
                            txtPaytAmt.SelectAll();
                            return;
                        }
                        // A cheque number is required because it is copied onto every report row
                        // as ChequeNo. Focus still returns to the payment amount box.
                        if(txtFolio.Text=="")
                        {
                            XtraMessageBox.Show("Cheque number should be entered.", GlobalVeriables.CompanyName);
                            txtPaytAmt.Focus();
                            txtPaytAmt.SelectAll();
                            return;
                        }
                       

                        // Clone copies the column schema but no rows, so remitadd starts empty
                        // with the grid's columns plus the report columns added next.
                        remitadd = remit.Clone();
                        remitadd.Columns.Add("strCustCode", typeof(string));
                        remitadd.Columns.Add("strCustName", typeof(string));
                        remitadd.Columns.Add("strAddress1", typeof(string));
                        remitadd.Columns.Add("strAddress2", typeof(string));
                        remitadd.Columns.Add("strAddress3", typeof(string));
                        remitadd.Columns.Add("strAddress4", typeof(string));
                        remitadd.Columns.Add("ChequeNo", typeof(string));
                        remitadd.Columns.Add("Discount", typeof(decimal));
                        remitadd.Columns.Add("Amount", typeof(decimal));
                        remitadd.Columns.Add("strCurCode", typeof(string));
                        remitadd.Columns.Add("datTranDate", typeof(DateTime));
                        remitadd.Columns.Add("strSecondDocType", typeof(string));
                        remitadd.Columns.Add("strVouchDesc", typeof(string));
                        remitadd.Columns.Add("strVouchRef", typeof(string));
                        remitadd.Columns.Add("strCurSymbl", typeof(string));
                        remitadd.Columns.Add("strPostCode", typeof(string));
                        remitadd.AcceptChanges();

                        DataSet ds;
                        // Second pass, again stopping at the first blank Date. It flips the
                        // payment sign on every row whose Amount is negative, so credits reach the
                        // report as negative payments: a payment of 30 on an Amount of -30 becomes
                        // -30.
                        foreach (DataRow dr in remit.Rows)
                        {
                            if (dr["Date"].ToString().Trim() == "")
                            {
                                break;
                            }
                            if (Convert.ToDecimal(dr[Amount]) < 0.00M)
                            {
                                dr[Payment] = -Convert.ToDecimal(dr[Payment]);
                            }
                        }
                        remit.AcceptChanges();

                        foreach (DataRow dr in remit.Rows)
                        {
                            // Keeps only dated rows with a non-zero payment. Unlike the loops
                            // above, this one skips blank-Date rows instead of stopping at them,
                            // and rows with a discount but zero payment are left out.
                            if (dr["Date"].ToString().Trim() != "" && Convert.ToDecimal(dr[Payment]) != 0.00M)
                            {
                                remitadd.ImportRow(dr);
                            }


                        }
                        remitadd.AcceptChanges();

                        if (remitadd.Rows.Count > 0)
                        {
                            foreach (DataRow dr in remitadd.Rows)
                            {
                                // Every row takes the same details from row 0 of the customer
                                // lookup, so all of remitadd carries one customer code.
                                dr["strCustCode"] = custdata.Tables[0].Rows[0]["strCustCode"];
                                dr["strCustName"] = custdata.Tables[0].Rows[0]["strCustName"];
                                dr["strAddress1"] = custdata.Tables[0].Rows[0]["strAddress1"];
                                dr["strAddress2"] = custdata.Tables[0].Rows[0]["strAddress2"];
                                dr["strAddress3"] = custdata.Tables[0].Rows[0]["strAddress3"];
                                dr["strAddress4"] = custdata.Tables[0].Rows[0]["strAddress4"];
                                // A blank post code is stored as an empty string.
                                if (custdata.Tables[0].Rows[0]["strPostCode"].ToString() != null && custdata.Tables[0].Rows[0]["strPostCode"].ToString() != "")
                                {
                                    dr["strPostCode"] = custdata.Tables[0].Rows[0]["strPostCode"].ToString();
                                }
                                else
                                {
                                    dr["strPostCode"] = "";
                                }
                                // The cheque number and currency code are taken from the form's
                                // text boxes as typed.
                                dr["ChequeNo"] = txtFolio.Text;
                                dr["strCurCode"] = txtCurrency.Text;
                                dr["Discount"] = dr[Discount];
                                // The report's Amount column receives the signed payment, not the
                                // document amount, so the withholding below is computed on what is
                                // being paid.
                                dr["Amount"] = dr[Payment];
                                // The DateTime column converts the short-date string back to a
                                // date, which leaves the transaction date without a time part.
                                dr["datTranDate"] = Convert.ToDateTime(dr["Date"]).ToShortDateString();
                                dr["strSecondDocType"] = dr["Type"];
                                dr["strVouchDesc"] = dr["Description"];
                                dr["strVouchRef"] = dr["Reference"];
                                // Every row gets the same value from the form's FCCurSymbol.
                                dr["strCurSymbl"] = FCCurSymbol;
                            }
                        }
                        remitadd.AcceptChanges();
                        {
                            ds = null;
                            // ds stays null for other module types. The enclosing branch only runs
                            // for "PL", so ds is always set when it is used below.
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                ds = PL.get_PLoption();
                            }


                            if (remitadd != null && remitadd.Rows.Count > 0)
                            {
                                if (remitadd != null && remitadd.Rows.Count > 0)
                                {
                                    // Withholding is 6% of the signed payment for INV and CRN
                                    // rows, rounded to two places with halves away from zero, and
                                    // 0.00 for any other or blank type. For example, 0.06 × 12.25
                                    // = 0.735 becomes 0.74, and a CRN payment of -12.25 gives
                                    // -0.74.
                                    remitadd.Columns.Add("WithholdingTax", typeof(decimal));
                                    remitadd.AcceptChanges();

                                    foreach (DataRow row in remitadd.Rows)
                                    {
                                        if (row["strSecondDocType"].ToString() != null && row["strSecondDocType"].ToString() != "")
                                        {
                                            if (row["strSecondDocType"].ToString() == "INV" || row["strSecondDocType"].ToString() == "CRN")
                                            {
                                                decimal getCalcAmt = 0.00M;
                                                getCalcAmt = Convert.ToDecimal(row["Amount"]);
                                                getCalcAmt = getCalcAmt * 0.06M;
                                                row["WithholdingTax"] = Math.Round(getCalcAmt, 2, MidpointRounding.AwayFromZero);
                                            }
                                            else
                                            {
                                                // The string is converted to decimal by the column's
                                                // declared type.
                                                row["WithholdingTax"] = "0.00";
                                            }
                                        }
                                        else
                                        {
                                            row["WithholdingTax"] = "0.00";
                                        }
                                    }
                                }
                                // The payment date is the date box text as typed, or today's short
                                // date when the box is blank. It is stored in a string column, so
                                // no parsing happens here.
                                remitadd.Columns.Add("PaymentDate", typeof(string));
                                remitadd.AcceptChanges();

                                foreach (DataRow prow in remitadd.Rows)
                                {
                                    if (datDate.Text != "")
                                    {
                                        prow["PaymentDate"] = datDate.Text;
                                    }
                                    else {
                                        prow["PaymentDate"] = DateTime.Today.ToShortDateString();
                                    }
                                }
                                remitadd.AcceptChanges();
                            }
                            GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                            // The sub-report name is the module type followed by Remittance, so
                            // for this branch it is PLRemittance.
                            GlobalVeriables.subReportName = GlobalVeriables.ModuleType+"Remittance";
                            // The full table is passed for the on-screen preview. The same call is
                            // repeated later with per-supplier tables for the emailed PDF and for
                            // the unsent list.
                            PrintRemitanceAdviceNotes(remitadd, ds.Tables[0]);
                        }
                        ZalmeNia.BussinessLogic.ReportLayoutsQueries ReportLayoutsQueries = new BussinessLogic.ReportLayoutsQueries();
                        // If no default layout comes back, the report keeps whatever layout it
                        // already holds. Prepare builds the pages from the current layout and data
                        // before Show displays them.
                        strLayout = ReportLayoutsQueries.getDefaultLayout();
                        if (strLayout != "" && strLayout != null)
                        {
                            report.LoadFromString(strLayout);
                        }
                        report.Prepare();
                        report.Show();

                        bool IsEmailIdAvail = false;
                        // Email is offered only when the customer has an address for its chosen
                        // mode: the bank address when fIsSentByEmailBank is 1, otherwise the
                        // general address. A blank flag means no email offer at all.
                        if (custdata.Tables[0].Rows.Count > 0 && custdata.Tables[0].Rows[0]["fIsSentByEmailBank"].ToString().Trim() != "" )
                        {
                            if(Convert.ToInt32(custdata.Tables[0].Rows[0]["fIsSentByEmailBank"])==1)
                            {
                                if (custdata.Tables[0].Rows[0]["strEMailBank"].ToString().Trim() != "")
                                {
                                    IsEmailIdAvail = true;
                                }
                            }
                            else
                            {
                                if (custdata.Tables[0].Rows[0]["strEMail"].ToString().Trim() != "")
                                {
                                    IsEmailIdAvail = true;
                                }
                            }
                        }
                        
                        if (IsEmailIdAvail == true)
                        {
                            // The default button is No, so pressing Enter skips the email step.
                            if (XtraMessageBox.Show("Do you want to send email for this report?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo,
                              MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                //code for email
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    // Stops the whole email step when the options row has no SMTP
                                    // password or reply address. If the options table has no rows,
                                    // this check is skipped and sendEmail checks its own settings
                                    // later.
                                    if (ds.Tables[0].Rows[0]["strSMTPPWD"].ToString() == "" || ds.Tables[0].Rows[0]["strReplyAddress"].ToString() == "")
                                    {
                                        XtraMessageBox.Show("No email setting for company.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                }
                                // Takes the distinct customer codes of the report rows. All rows
                                // carry the same code, so this holds at most one row, and the loop
                                // below works per code.
                                DataView view = new DataView(remitadd);
                                DataTable RemitInfo = view.ToTable(true, "strCustCode");
                                DataTable supMail = new DataTable();
                                DataTable supReportMail = new DataTable();
                                // supMail collects, across the whole loop, rows for suppliers that
                                // cannot be emailed. supReportMail is emptied for each code and
                                // holds only that supplier's rows for the PDF.
                                supMail = remitadd.Clone();
                                supReportMail = remitadd.Clone();
                                if (RemitInfo.Rows.Count > 0)
                                {
                                    foreach (DataRow mRow in RemitInfo.Rows)
                                    {
                                        supReportMail.Rows.Clear();
                                        // Re-reads the supplier's email settings. Row 0 must
                                        // exist, otherwise the indexing below throws into the
                                        // outer catch.
                                        DataTable dt = objPlProp.Check_Supplier(mRow["strCustCode"].ToString().Trim()).Tables[0];
                                        DataRow[] rows;
                                        // Single quotes in the code are doubled so the filter
                                        // stays a valid string literal; a code AB'1 becomes
                                        // strCustCode = 'AB''1'.
                                        rows = remitadd.Select("strCustCode = '" + mRow["strCustCode"].ToString().Replace("'", "''") + "'");
                                        try
                                        {
                                            // Removes a PDF left from an earlier send so the
                                            // export writes a fresh file. A failure to delete is
                                            // ignored.
                                            if (System.IO.File.Exists(Application.StartupPath + "\\Remittance Advice.pdf"))
                                            {
                                                System.IO.File.Delete(Application.StartupPath + "\\Remittance Advice.pdf");
                                            }
                                        }
                                        catch (System.Exception ex)
                                        {

                                        }

                                        // Bank-email mode needs RemittanceEmailType 0,
                                        // fIsSentByEmailBank 1 and a non-blank bank address.
                                        // sendEmail is passed 0 so it reads the bank address
                                        // fields.
                                        if (dt.Rows[0]["RemittanceEmailType"].ToString() != null && dt.Rows[0]["RemittanceEmailType"].ToString().Trim() != "" && Convert.ToInt32(dt.Rows[0]["RemittanceEmailType"]) == 0 && Convert.ToInt32(dt.Rows[0]["fIsSentByEmailBank"])==1 && dt.Rows[0]["strEMailBank"].ToString().Trim() != "")
                                        {
                                            foreach (DataRow vRow in rows)
                                            {
                                                supReportMail.ImportRow(vRow);
                                                supReportMail.AcceptChanges();
                                            }
                                            PrintRemitanceAdviceNotes(supReportMail, ds.Tables[0]);
                                            // Same load-and-prepare order as the preview, now
                                            // built from this supplier's rows only.
                                            strLayout = ReportLayoutsQueries.getDefaultLayout();
                                            if (strLayout != "" && strLayout != null)
                                            {
                                                report.LoadFromString(strLayout);
                                            }
                                            report.Prepare();
                                            string getpdfName = string.Empty;
                                            string reportName = "Remittance Advice";
                                            getpdfName = "PDF";
                                            string sReportName = "";
                                            // getpdfName is always PDF here, so the export always
                                            // runs and sReportName is ".pdf".
                                            if (getpdfName == "PDF" || getpdfName == "")
                                            {
                                                PDFExport exporter = new PDFExport();
                                                sReportName = ".pdf";
                                                // The path must match the one sendEmail opens:
                                                // start-up folder, report name, then .pdf.
                                                report.Export(exporter, System.Windows.Forms.Application.StartupPath + "\\" + reportName + ".pdf");
                                            }
                                            // sendEmail catches its own errors and shows its own
                                            // messages, so a failed send does not stop this loop.
                                            sendEmail(reportName, sReportName, mRow["strCustCode"].ToString().Trim(), 0);
                                        }
                                        else if (dt.Rows[0]["RemittanceEmailType"].ToString() != null && dt.Rows[0]["RemittanceEmailType"].ToString().Trim() != "" && Convert.ToInt32(dt.Rows[0]["RemittanceEmailType"]) == 1 && Convert.ToInt32(dt.Rows[0]["fIsSentByEmailBank"]) == 0 && dt.Rows[0]["strEMail"].ToString().Trim() != "")
                                        {
                                            // General-email mode needs RemittanceEmailType 1,
                                            // fIsSentByEmailBank 0 and a non-blank general
                                            // address, and sendEmail is passed 1. Any other
                                            // combination, such as type 0 with flag 0, falls to
                                            // the unsent list.
                                            foreach (DataRow vRow in rows)
                                            {
                                                supReportMail.ImportRow(vRow);
                                                supReportMail.AcceptChanges();
                                            }
                                            PrintRemitanceAdviceNotes(supReportMail, ds.Tables[0]);
                                            strLayout = ReportLayoutsQueries.getDefaultLayout();
                                            if (strLayout != "" && strLayout != null)
                                            {
                                                report.LoadFromString(strLayout);
                                            }
                                            report.Prepare();
                                            string getpdfName = string.Empty;
                                            string reportName = "Remittance Advice";
                                            getpdfName = "PDF";
                                            string sReportName = "";
                                            if (getpdfName == "PDF" || getpdfName == "")
                                            {
                                                PDFExport exporter = new PDFExport();
                                                sReportName = ".pdf";
                                                report.Export(exporter, System.Windows.Forms.Application.StartupPath + "\\" + reportName + ".pdf");
                                            }

                                            sendEmail(reportName, sReportName, mRow["strCustCode"].ToString().Trim(), 1);
                                        }
                                        else
                                        {
                                            // Suppliers matching neither mode are collected so
                                            // they can be printed instead of emailed.
                                            foreach (DataRow vRow in rows)
                                            {
                                                supMail.ImportRow(vRow);
                                                supMail.AcceptChanges();
                                            }
                                        }

                                    }
                                }
                                if (supMail.Rows.Count > 0)
                                {
                                    DataView supMailView = new DataView(supMail);
                                    // Counts the distinct supplier codes among the unsent rows for
                                    // the prompt text.
                                    int count = supMailView.ToTable(true, "strCustCode").Rows.Count;

                                    if (XtraMessageBox.Show("Remittance advice note is not sent to " + count.ToString() + " suppliers. Do you want to print?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        // Prints only the unsent suppliers' rows, using the same
                                        // load, prepare and show order as the first preview.
                                        PrintRemitanceAdviceNotes(supMail, ds.Tables[0]);
                                        strLayout = ReportLayoutsQueries.getDefaultLayout();
                                        if (strLayout != "" && strLayout != null)
                                        {
                                            report.LoadFromString(strLayout);
                                        }
                                        report.Prepare();
                                        report.Show();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached when the grid copy is empty or no customer row was found.
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        txtPaytAmt.Focus();
                        txtPaytAmt.SelectAll();
                    }
                }
                return;
            }
            catch (System.Exception exc)
            {
                // The exception detail is not shown. Any failure in loading, building, previewing
                // or exporting ends here.
                XtraMessageBox.Show("An error occurred while printing remittance details.", GlobalVeriables.CompanyName);
            }
            finally
            {

                // Restores the cursor after a normal exit, an early return or an error.
                Cursor.Current = Cursors.Default;
            }
        }

        #region report code
        /// <summary>
        /// Emails the PDF at the start-up folder plus DocumentFileName plus .pdf to one supplier.
        /// It uses the bank address fields when RemittanceType is 0 and the general ones otherwise,
        /// and deletes the file after a send or a failed send. SMTP settings come from
        /// getPLSettings or getSLSettings depending on ModuleType. Every exception ends in the
        /// catch at the bottom, which offers to open the email settings form.
        /// </summary>
        private void sendEmail(string DocumentFileName, string fileExtension, string supplierCode, int RemittanceType)
        {
            // Declared outside the try so the catch can close the stream if a later step throws.
            System.IO.FileStream fs = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                bool IsGmail = false;
                string toMailAddress = "";
                string ccMailAddress = "";
                string strPwd = "";
                string strServer = "";

                // The file must already exist. If it does not, OpenRead throws and the user gets
                // the email settings prompt.
                fs = System.IO.File.OpenRead(Application.StartupPath + "\\"+ DocumentFileName + ".pdf");
                // This stream-based attachment is the one sent on the Gmail path. The other path
                // attaches the same file again by its path.
                Attachment attachment = new Attachment(fs, System.IO.Path.GetFileName(Application.StartupPath + "\\" + DocumentFileName + ".pdf"));

                System.Net.Mail.MailAddress mail = null;
                MailAddress sendMail;
                MailMessage mmsg = null;
                POPProperties objPOPProperties = new POPProperties();
                StockProperties objStockProperties = new StockProperties();
                AddJournalEntry objAddJournalEntry = new AddJournalEntry();

                DataSet objDataSet = null;

                // For any module type other than PL or SL, objDataSet stays null.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    objDataSet = objPOPProperties.getPLSettings();
                }
                if (GlobalVeriables.ModuleType == "SL")
                {
                    objDataSet = objStockProperties.getSLSettings();
                }
                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    strPwd = objDataSet.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                    strServer = objDataSet.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim();

                    // Password, server and reply address must all be non-blank. Otherwise the user
                    // is asked to provide settings and nothing is sent.
                    if (strPwd != "" && strPwd != null && strServer != "" && strServer != null && objDataSet.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() != "" && objDataSet.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() != null)
                    {
                        DataTable dt = objPlProp.Check_Supplier(supplierCode).Tables[0];
                        int remittanceEmailType = Convert.ToInt32(dt.Rows[0]["RemittanceEmailType"]);
                        // The reply address is the sender on both paths, and on the Gmail path it
                        // is also the login user name.
                        mail = new System.Net.Mail.MailAddress(objDataSet.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim());
                        mmsg = new MailMessage();
                        mmsg.From = mail;
                        if (RemittanceType == 0)
                        {
                            string[] arr = null;
                            if (dt.Rows[0]["strEMailBank"].ToString().Trim().Contains(";"))
                            {
                                arr = dt.Rows[0]["strEMailBank"].ToString().Trim().Split(';');

                            }
                            else if (dt.Rows[0]["strEMailBank"].ToString().Trim().Contains(","))
                            {
                                arr = dt.Rows[0]["strEMailBank"].ToString().Trim().Split(',');
                            }
                            if (arr != null)
                            {
                                foreach (string str in arr)
                                {
                                    sendMail = new MailAddress(str);
                                    mmsg.To.Add(sendMail);
                                }
                            }
                            else
                            {
                                sendMail = new MailAddress(dt.Rows[0]["strEMailBank"].ToString().Trim());
                                mmsg = new MailMessage(mail, sendMail);
                            }
                            // The raw address strings are kept because the non-Gmail path rebuilds
                            // its recipients from them.
                            toMailAddress = dt.Rows[0]["strEMailBank"].ToString().Trim();
                            // CC addresses are parsed the same way, and only when the CC field is
                            // non-blank.
                            if (dt.Rows[0]["strCCEMailBank"].ToString().Trim() != "")
                            {
                                string[] ccAddresses = null;
                                if (dt.Rows[0]["strCCEMailBank"].ToString().Trim().Contains(";"))
                                {
                                    ccAddresses = dt.Rows[0]["strCCEMailBank"].ToString().Trim().Split(';');

                                }
                                else if (dt.Rows[0]["strCCEMailBank"].ToString().Trim().Contains(","))
                                {
                                    ccAddresses = dt.Rows[0]["strCCEMailBank"].ToString().Trim().Split(',');
                                }
                                if (ccAddresses != null)
                                {
                                    foreach (string str in ccAddresses)
                                    {
                                        MailAddress sendMail2 = new MailAddress(str);
                                        mmsg.CC.Add(sendMail2);
                                    }
                                }
                                else
                                {
                                    MailAddress sendMail2 = new MailAddress(dt.Rows[0]["strCCEMailBank"].ToString().Trim());
                                    mmsg.CC.Add(sendMail2);
                                }
                                ccMailAddress = dt.Rows[0]["strCCEMailBank"].ToString().Trim();
                            }
                        }
                        else
                        {
                            // General-address mode mirrors the bank branch, using strEMail and
                            // strCCEMail.
                            string[] arr = null;
                            if (dt.Rows[0]["strEMail"].ToString().Trim().Contains(";"))
                            {
                                arr = dt.Rows[0]["strEMail"].ToString().Trim().Split(';');

                            }
                            else if (dt.Rows[0]["strEMail"].ToString().Trim().Contains(","))
                            {
                                arr = dt.Rows[0]["strEMail"].ToString().Trim().Split(',');
                            }
                            if (arr != null)
                            {
                                foreach (string str in arr)
                                {
                                    sendMail = new MailAddress(str);
                                    mmsg.To.Add(sendMail);
                                }
                            }
                            else
                            {
                                sendMail = new MailAddress(dt.Rows[0]["strEMail"].ToString().Trim());
                                mmsg = new MailMessage(mail, sendMail);
                            }
                            toMailAddress = dt.Rows[0]["strEMail"].ToString().Trim();
                            if (dt.Rows[0]["strCCEMail"].ToString().Trim() != "")
                            {
                                string[] ccAddresses = null;
                                if (dt.Rows[0]["strCCEMail"].ToString().Trim().Contains(";"))
                                {
                                    ccAddresses = dt.Rows[0]["strCCEMail"].ToString().Trim().Split(';');

                                }
                                else if (dt.Rows[0]["strCCEMail"].ToString().Trim().Contains(","))
                                {
                                    ccAddresses = dt.Rows[0]["strCCEMail"].ToString().Trim().Split(',');
                                }
                                if (ccAddresses != null)
                                {
                                    foreach (string str in ccAddresses)
                                    {
                                        MailAddress sendMail2 = new MailAddress(str);
                                        mmsg.CC.Add(sendMail2);
                                    }
                                }
                                else
                                {
                                    MailAddress sendMail2 = new MailAddress(dt.Rows[0]["strCCEMail"].ToString().Trim());
                                    mmsg.CC.Add(sendMail2);
                                }
                                ccMailAddress = dt.Rows[0]["strCCEMail"].ToString().Trim();
                            }
                        }

                        mmsg.Attachments.Add(attachment);
                        // Subject and body come from the module's settings row.
                        mmsg.Subject = objDataSet.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                        mmsg.Body = objDataSet.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();

                        // The check is case-sensitive. A server name containing gmail gets port
                        // 587 with SSL, whatever port and SSL flag are stored.
                        if (strServer.Contains("gmail"))
                        {
                            IsGmail = true;
                        }
                        if (IsGmail == true)
                        {
                            SmtpClient client = new SmtpClient(strServer);
                            client.UseDefaultCredentials = false;
                            client.Port = 587;
                            client.EnableSsl = true;
                            client.DeliveryMethod = SmtpDeliveryMethod.Network;
                            client.Credentials = new NetworkCredential(mail.Address, strPwd);
                            // The timeout is in milliseconds, so 2000000 is about 33 minutes.
                            client.Timeout = 2000000;
                            try
                            {
                                // On success the stream is closed and the message and its
                                // attachments are disposed.
                                client.Send(mmsg);
                                fs.Close();
                                mmsg.Attachments.Dispose();
                                mmsg.Dispose();
                            }
                            catch (System.Exception ex)
                            {
                                // On failure the message and stream are released first so the file
                                // can be deleted. The exception is then rethrown to the outer
                                // catch.
                                mmsg.Attachments.Dispose();
                                mmsg.Dispose();
                                fs.Close();


                                if (System.IO.File.Exists(Application.StartupPath + "\\" + DocumentFileName + ".pdf"))
                                {
                                    System.IO.File.Delete(Application.StartupPath + "\\" + DocumentFileName + ".pdf");
                                }
                                throw;
                            }

                        }
                        else
                        {
                            // Other servers log in with the stored user name when one is set,
                            // otherwise with the reply address, and use the stored port and SSL
                            // flag.
                            string mailsendfrom = objDataSet.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim();
                            string mailsendfromPassword = objDataSet.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();


                            string username = "";

                            if (objDataSet.Tables[0].Rows[0]["strReplyusername"].ToString() != null && objDataSet.Tables[0].Rows[0]["strReplyusername"].ToString().Trim() != "")
                            {
                                username = objDataSet.Tables[0].Rows[0]["strReplyusername"].ToString();
                            }
                            else {
                                username = mailsendfrom;
                            }
                            // mail2 is built afresh from the saved address strings and attaches
                            // the file by path rather than through fs.
                            MailMessage mail2 = new MailMessage();
                            SmtpClient SmtpServer = new SmtpClient();
                            try
                            {
                                string[] toAddresses = null;
                                if (toMailAddress.Contains(";"))
                                {
                                    toAddresses = toMailAddress.Split(';');

                                }
                                else if (toMailAddress.Contains(","))
                                {
                                    toAddresses = toMailAddress.Split(',');
                                }
                                if (toAddresses != null)
                                {
                                    foreach (string str in toAddresses)
                                    {
                                        mail2.To.Add(new MailAddress(str));
                                    }
                                }
                                else
                                {
                                    mail2.To.Add(new MailAddress(toMailAddress));
                                }
                              
                                if (ccMailAddress != "")
                                {
                                    string[] ccAddresses = null;
                                    if (ccMailAddress.Contains(";"))
                                    {
                                        ccAddresses = ccMailAddress.Split(';');

                                    }
                                    else if (ccMailAddress.Contains(","))
                                    {
                                        ccAddresses = ccMailAddress.Split(',');
                                    }
                                    if (ccAddresses != null)
                                    {
                                        foreach (string str in ccAddresses)
                                        {
                                            mail2.CC.Add(new MailAddress(str));
                                        }
                                    }
                                    else
                                    {
                                        mail2.CC.Add(new MailAddress(ccMailAddress));
                                    }
                                }


                                mail2.From = new MailAddress(mailsendfrom);
                                mail2.Subject = objDataSet.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim(); ;
                                mail2.Body = objDataSet.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                                // The cover note is sent as HTML only on this path.
                                mail2.IsBodyHtml = true;
                                mail2.Attachments.Add(new Attachment(Application.StartupPath + "\\" + DocumentFileName + ".pdf"));
                                SmtpServer.Host = objDataSet.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim();
                                SmtpServer.Credentials = new NetworkCredential(username, mailsendfromPassword);
                                // A missing, blank or non-positive port falls back to 587. A
                                // non-numeric value throws into the outer catch.
                                if (objDataSet.Tables[0].Rows[0]["intPortNo"].ToString() != null && objDataSet.Tables[0].Rows[0]["intPortNo"].ToString().Trim() != "" && Convert.ToInt32(objDataSet.Tables[0].Rows[0]["intPortNo"].ToString()) > 0)
                                {
                                    SmtpServer.Port = Convert.ToInt32(objDataSet.Tables[0].Rows[0]["intPortNo"].ToString());
                                }
                                else { SmtpServer.Port = 587; }
                                if (objDataSet.Tables[0].Rows[0]["fIsSSL"].ToString() != null && objDataSet.Tables[0].Rows[0]["fIsSSL"].ToString().Trim() != "")
                                {
                                    // fIsSSL is read as an integer, so "1" turns SSL on and "0"
                                    // turns it off. A blank value turns it on.
                                    SmtpServer.EnableSsl = Convert.ToBoolean(Convert.ToInt32(objDataSet.Tables[0].Rows[0]["fIsSSL"].ToString()));
                                }
                                else
                                {
                                    SmtpServer.EnableSsl = true;
                                }

                                // Sets a process-wide callback that accepts a server certificate
                                // only when there are no SSL policy errors. It stays in effect for
                                // later connections made anywhere in the application.
                                ServicePointManager.ServerCertificateValidationCallback = delegate(object s, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == SslPolicyErrors.None; };
                                
                                SmtpServer.Send(mail2);

                                // Attachments are disposed here so the file is no longer held open
                                // when it is deleted further down.
                                mail2.Attachments.Dispose();
                                fs.Close();
                                SmtpServer.Dispose();
                                mail2.Dispose();
                                IsGmail = false;
                            }
                            catch (System.Exception ex)
                            {
                                mail2.Attachments.Dispose();
                                fs.Close();
                                SmtpServer.Dispose();
                                mail2.Dispose();
                                if (System.IO.File.Exists(Application.StartupPath + "\\" + DocumentFileName + ".pdf"))
                                {
                                    System.IO.File.Delete(Application.StartupPath + "\\" + DocumentFileName + ".pdf");
                                }
                                throw;
                            }

                        }
                        // Shown once for each successful send, so once per emailed supplier.
                        XtraMessageBox.Show("Email sent successfully.", GlobalVeriables.CompanyName);
                    }
                    else
                    {
                        XtraMessageBox.Show("Please provide email settings.", GlobalVeriables.CompanyName);
                    }
                }
                // Reached both after a send and after the missing-settings message, and the file
                // is deleted in both cases.
                attachment.Dispose();
                fs.Dispose();
                if (System.IO.File.Exists(Application.StartupPath + "\\" + DocumentFileName + ".pdf"))
                {
                    System.IO.File.Delete(Application.StartupPath + "\\" + DocumentFileName + ".pdf");
                }

                this.Cursor = Cursors.Default;
                return;



            }
            catch (System.Exception ex)
            {
                // fs may already have been closed by an inner handler. Closing a FileStream again
                // has no effect.
                if (fs != null)
                {
                    fs.Close();
                }
                // The default button is No. Yes opens the options form limited to email settings
                // and clears that flag once the modal form closes.
                if (XtraMessageBox.Show("An error occurred while sending an email. Do you want to check Email Settings?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                      MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    SLPLOptions SLPLOptionsForm = new SLPLOptions();
                    SLPLOptionsForm.IsOnlyEmailSetting = true;
                    SLPLOptionsForm.ShowDialog();
                    SLPLOptionsForm.IsOnlyEmailSetting = false;

                }
            }
            finally
            {
                // Restores the cursor whether the send succeeded or failed.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
