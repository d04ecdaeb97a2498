/*
 * Builds a statement report file, emails it to one account, and handles the statement filter
 * form's account and classification boxes, its report-type combo and its layout designer.
 * sendEmail exports the shared report object to a PDF in the application folder, protected by the
 * account's document password when one is stored. It sends the file through one of three SMTP
 * setups chosen from the first row of dtOptions (a fixed Gmail setup, a TLS setup or a plain
 * setup) and then deletes the file. The Leave handlers check a typed code against the sales or
 * purchase tables, chosen by GlobalVeriables.ModuleType, and open the matching lookup when nothing
 * matches. The KeyDown handlers open the same lookups on F7. getReportDesign sets a global report
 * name while it runs and clears it, together with ReportPart, when it ends.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FastReport;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Net.Mail;
using System.Net;
using System.IO;
using FastReport.Export.Pdf;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StatementFilter : DevExpress.XtraEditors.XtraForm
    {
        #region Methods
        /// <summary>
        /// Sends the statement for one account. Recipients, CC addresses and the attachment format
        /// come from the first row of dr. Sender, server, password, subject, body, port and
        /// security flags come from the first row of dtOptions. A successful send sets IsMailSend
        /// to true and adds one to mailcnt. With an empty dr nothing is exported or sent, and
        /// IsMailSend stays false. Errors that no inner handler catches end in the outer catch,
        /// which shows a message naming custId.
        /// </summary>
        private void sendEmail(string custId, DataRow[] dr)
        {
            // Declared outside the try so the finally block can close the attachment stream on
            // every exit path, including an exception thrown before any send.
            FileStream file = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool isgmail = false;
                // Reset first so that a failed or skipped send leaves false for the caller,
                // whatever an earlier call left here.
                IsMailSend = false;
                string strSMTPSERVER = "";
                string emailformat = string.Empty;
                // Every open, attach and delete below builds the file path as StartupPath + "\" +
                // reportname + fileext, so changing either value changes all of them together.
                string reportname = "StatementReport";
                // fileext becomes ".pdf" only inside the PDF branch. For any other format string
                // it stays empty, and nothing is exported in this method to the extensionless path
                // used below.
                string fileext = "";
                StockProperties stockprope = new StockProperties();
                DataTable passTable = null;
                string DocPassword = string.Empty;
                if (dr.Length > 0)
                {
                    emailformat = dr[0]["strEmailAttachFormat"].ToString().Trim();
                    // An empty format is treated as PDF, so an account with no format set still
                    // gets a PDF.
                    if (emailformat == "PDF" || emailformat == "")
                    {
                        // The exporter is disposed when this using block ends, after the file has
                        // been written.
                        using (PDFExport pdf = new PDFExport())
                        {
                            fileext = ".pdf";
                        // Sales-side module types (SL, IN, SO) read the document password through
                        // getSLPassword, and purchase-side types (PL, PO) through getPLPassword.
                        // Any other module type, or a lookup that returns no rows, exports the PDF
                        // without a password.
                        if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                        {
                            passTable = stockprope.getSLPassword(custId).Tables[0];
                            if (passTable.Rows.Count > 0)
                            {
                                DocPassword = passTable.Rows[0]["strDocPassword"].ToString().Trim();

                                // The same value is used as both the user password and the owner
                                // password, so the recipient needs only one password.
                                pdf.OwnerPassword = DocPassword;
                                pdf.UserPassword = DocPassword;
                            }
                        }

                        if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                        {
                            passTable = stockprope.getPLPassword(custId).Tables[0];
                            if (passTable.Rows.Count > 0)
                            {
                                DocPassword = passTable.Rows[0]["strDocPassword"].ToString().Trim();

                                pdf.OwnerPassword = DocPassword;
                                pdf.UserPassword = DocPassword;
                            }
                        }

                            // create the PDF export 
                            report.Export(pdf, Application.StartupPath + "\\" + reportname + ".pdf");
                        }
                        
                    }

                    string pwd = "";
                    // The file is opened here for every branch, but only the Gmail branch sends
                    // this stream as the attachment. The TLS and plain branches attach the file
                    // again by path and only close this stream. If no file exists at the path,
                    // OpenRead throws and the outer catch reports it.
                    file = File.OpenRead(Application.StartupPath + "\\" + reportname + fileext);
                    Attachment attachment = new Attachment(file, Path.GetFileName(Application.StartupPath + "\\" + reportname + fileext));
                    MailAddress from = null;
                    MailMessage message = null;

                    // The reply address is the sender in every branch. In the Gmail branch it is
                    // also the login user name.
                    from = new MailAddress(dtOptions.Rows[0]["strReplyAddress"].ToString().Trim());
                    message = new MailMessage();
                    message.From = from;
                    string[] toArr = null;
                    if (dr[0]["strEMail"].ToString().Trim().Contains(";"))
                    {

                        toArr = dr[0]["strEMail"].ToString().Trim().Split(';');

                    }
                    else if (dr[0]["strEMail"].ToString().Trim().Contains(","))
                    {
                        toArr = dr[0]["strEMail"].ToString().Trim().Split(',');
                    }

                    // Several recipients are added to the message built above. A single address
                    // replaces that message with a new one built from the same sender and that
                    // address.
                    if (toArr != null)
                    {
                        foreach (string s in toArr)
                        {
                            MailAddress to = new MailAddress(s);
                            message.To.Add(to);
                        }
                    }
                    else
                    {
                        MailAddress to = new MailAddress(dr[0]["strEMail"].ToString().Trim());
                        message = new MailMessage(from, to);
                    }

                    // This password is used only by the Gmail credential. The other two branches
                    // read it again from the same row.
                    pwd = dtOptions.Rows[0]["strSMTPPWD"].ToString().Trim();
                    message.Attachments.Add(attachment);
                    message.Subject = dtOptions.Rows[0]["strSubjectLine"].ToString().Trim();
                    message.Body = dtOptions.Rows[0]["strCoverNote"].ToString().Trim();
                    // Only commas split the CC list. A semicolon-separated CC value is parsed as a
                    // single address, and a blank value adds no CC.
                    if (dr[0]["strCCEMail"].ToString().Trim() != "")
                    {
                        if (dr[0]["strCCEMail"].ToString().Contains(','))
                        {
                            string[] arrCCMail;
                            arrCCMail = dr[0]["strCCEMail"].ToString().Trim().Split(',');
                            foreach (string ccMail in arrCCMail)
                            {
                                MailAddress cc = new MailAddress(ccMail.ToString());
                                message.CC.Add(cc);
                            }
                        }
                        else
                        {
                            MailAddress cc = new MailAddress(dr[0]["strCCEMail"].ToString().Trim());
                            message.CC.Add(cc);
                        }
                    }

                    strSMTPSERVER = dtOptions.Rows[0]["strSMTPServer"].ToString().Trim();

                    bool istls = false;
                    // Convert.ToInt32 throws on a DBNull fIsTLS, which sends the whole call to the
                    // outer catch before any mail goes out.
                    if (Convert.ToInt32(dtOptions.Rows[0]["fIsTLS"]) == 1)
                    {
                        istls = true;
                    }
                    // The test is a case-sensitive substring check on the server name, and it
                    // takes priority over fIsTLS: a server name containing "gmail" always takes
                    // this branch, whatever the TLS flag holds.
                    if (strSMTPSERVER.Contains("gmail"))
                    {
                        isgmail = true;
                    }
                    if (isgmail)
                    {
                        // Port 587 and SSL are fixed here, and the port and SSL columns of the
                        // options row are not read. The credential is the sender address plus the
                        // stored password.
                        SmtpClient smtpClient = new SmtpClient(strSMTPSERVER);

                        smtpClient.UseDefaultCredentials = false;
                        smtpClient.EnableSsl = true;
                        smtpClient.Port = 587;
                        smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                        smtpClient.Credentials = new NetworkCredential(from.Address, pwd);
                        // Timeout is in milliseconds, so 2000000 allows about 33 minutes before a
                        // send gives up.
                        smtpClient.Timeout = 2000000;
                        try
                        {
                            smtpClient.Send(message);
                            // Only the stream is closed here. The file itself is removed by the
                            // delete that runs after the branches.
                            file.Close();
                            IsMailSend = true;
                            mailcnt += 1;
                        }
                        catch (Exception ex)
                        {
                            // Fallback: the same message is sent once more over SSL. This
                            // happens only when the client's TargetName is non-empty. When
                            // TargetName is empty, the failure goes straight to cleanup with no
                            // message shown.
                            smtpClient.EnableSsl = true;
                            smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                            smtpClient.Credentials = new NetworkCredential(from.Address, pwd);
                            if (!string.IsNullOrEmpty(smtpClient.TargetName))
                            {
                                try
                                {
                                    smtpClient.Send(message);
                                    IsMailSend = true;
                                }
                                catch (Exception)
                                {
                                    // The message shows the first exception, ex, and not the one
                                    // thrown by the retry.
                                    XtraMessageBox.Show("Error Occured while sending mail." + ex, GlobalVeriables.CompanyName);
                                    file.Close();
                                    IsMailSend = false;
                                }
                            }

                            // This cleanup runs whether the retry was skipped, succeeded or
                            // failed. The file is closed and deleted, and mailcnt goes up by one
                            // in every one of these cases. IsMailSend is true only if the retry
                            // succeeded.
                            file.Close();
                            if (File.Exists(Application.StartupPath + "\\" + reportname + fileext))
                            {

                                File.Delete(Application.StartupPath + "\\" + reportname + fileext);
                            }

                            mailcnt += 1;
                        }
                    }
                    else
                    {
                        // Both non-Gmail branches build a fresh MailMessage instead of reusing
                        // message. Errors inside their try blocks, including malformed addresses,
                        // are handled by their own catch and not by the outer one.
                        if (istls)
                        {
                            MailMessage mail = null;
                            try
                            {
                                // ServicePointManager.SecurityProtocol is process-wide, and the
                                // second assignment replaces the first. After these lines only TLS
                                // 1.2 is enabled for every later connection in the application,
                                // not only for this send.
                                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls;
                                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                                string un = "";
                                string frm = dtOptions.Rows[0]["strReplyAddress"].ToString().Trim();
                                string pw = dtOptions.Rows[0]["strSMTPPWD"].ToString().Trim();
                                mail = new MailMessage();
                                string[] to = null;
                                // Recipients and CC follow the same parsing rules as the first
                                // message: semicolons before commas for To, and commas only for
                                // CC.
                                if (dr[0]["strEmail"].ToString().Trim().Contains(";"))
                                {

                                    to = dr[0]["strEmail"].ToString().Trim().Split(';');

                                }
                                else if (dr[0]["strEmail"].ToString().Trim().Contains(","))
                                {
                                    to = dr[0]["strEmail"].ToString().Trim().Split(',');
                                }

                                if (to != null)
                                {
                                    foreach (string s in to)
                                    {
                                        mail.To.Add(new MailAddress(s));
                                    }
                                }
                                else
                                {
                                    mail.To.Add(new MailAddress(dr[0]["strEmail"].ToString().Trim()));
                                }

                                mail.From = new MailAddress(frm);
                                mail.Subject = dtOptions.Rows[0]["strSubjectLine"].ToString().Trim();
                                mail.Body = dtOptions.Rows[0]["strCoverNote"].ToString().Trim();
                                if (dr[0]["strCCEMail"].ToString().Trim() != "")
                                {

                                    if (dr[0]["strCCEMail"].ToString().Contains(','))
                                    {
                                        string[] arrCCMail;
                                        arrCCMail = dr[0]["strCCEMail"].ToString().Trim().Split(',');
                                        foreach (string ccMail in arrCCMail)
                                        {
                                            MailAddress cc = new MailAddress(ccMail.ToString());
                                            mail.CC.Add(cc);
                                        }
                                    }
                                    else
                                    {
                                        MailAddress cc = new MailAddress(dr[0]["strCCEMail"].ToString().Trim());
                                        mail.CC.Add(cc);
                                    }
                                }
                                // The cover note is sent as HTML in both non-Gmail branches. The
                                // Gmail message keeps the default plain-text body.
                                mail.IsBodyHtml = true;
                                // The login name falls back to the reply address when
                                // strReplyUserName is empty. A DBNull value converts to an empty
                                // string and so also falls back.
                                if (dtOptions.Rows[0]["strReplyUserName"].ToString() != null && dtOptions.Rows[0]["strReplyUserName"].ToString() != "")
                                {
                                    un = dtOptions.Rows[0]["strReplyUserName"].ToString();
                                }
                                else
                                {
                                    un = frm;
                                }
                                // This attachment opens its own handle on the file by path.
                                // mail.Attachments.Dispose releases that handle after the send, so
                                // the later delete can remove the file.
                                mail.Attachments.Add(new System.Net.Mail.Attachment(Application.StartupPath + "\\" + reportname + fileext));

                                SmtpClient ssmtp = new SmtpClient();
                                ssmtp.Host = dtOptions.Rows[0]["strSMTPServer"].ToString().Trim();
                                ssmtp.Credentials = new NetworkCredential(un, pw);
                                // DBNull is not null, but its ToString is empty, so a missing
                                // fIsSSL takes the else branch and SSL is switched on. A stored 0
                                // turns SSL off, and any other integer turns it on.
                                if (dtOptions.Rows[0]["fIsSSL"] != null && dtOptions.Rows[0]["fIsSSL"].ToString().Trim() != "")
                                {
                                    ssmtp.EnableSsl = Convert.ToBoolean(Convert.ToInt32(dtOptions.Rows[0]["fIsSSL"]));
                                }
                                else
                                {
                                    ssmtp.EnableSsl = true;
                                }
                                // A missing, empty, zero or negative port falls back to 587. For
                                // example, a stored 465 is used as it is, while 0 gives 587.
                                if (dtOptions.Rows[0]["intPortNo"] != null && dtOptions.Rows[0]["intPortNo"].ToString().Trim() != ""
                                    && Convert.ToInt32(dtOptions.Rows[0]["intPortNo"]) > 0)
                                {
                                    ssmtp.Port = Convert.ToInt32(dtOptions.Rows[0]["intPortNo"]);
                                }
                                else
                                {
                                    ssmtp.Port = 587;
                                }
                                // This branch is entered only when fIsTLS is 1, so this test
                                // always passes and SSL ends up on even when fIsSSL is 0.
                                if (Convert.ToInt32(dtOptions.Rows[0]["fIsTLS"]) == 1)
                                {
                                    ssmtp.EnableSsl = true;
                                }

                                // MaxIdleTime is in milliseconds, so the pooled connection to this
                                // server is closed almost as soon as it goes idle, and a later
                                // send opens a new one.
                                ssmtp.ServicePoint.MaxIdleTime = 1;
                                // The send sits between two one-second pauses on the calling
                                // thread, so each TLS send blocks the form for at least two
                                // seconds plus the send time.
                                System.Threading.Thread.Sleep(1000);
                                ssmtp.Send(mail);
                                System.Threading.Thread.Sleep(1000);
                                mail.Attachments.Dispose();
                                file.Close();
                                ssmtp.Dispose();
                                mail.Dispose();
                                IsMailSend = true;
                                mailcnt += 1;
                                isgmail = false;
                            }
                            catch (Exception ex)
                            {
                                // On failure the stream and message are released, the full
                                // exception is shown and the file is deleted. IsMailSend stays
                                // false, and mailcnt is not increased on this path.
                                file.Close();
                                if (mail != null) mail.Dispose();
                                XtraMessageBox.Show(ex.ToString() ?? "", GlobalVeriables.CompanyName);
                                if (File.Exists(Application.StartupPath + "\\" + reportname + fileext))
                                {
                                    File.Delete(Application.StartupPath + "\\" + reportname + fileext);
                                }

                            }

                        }
                        else
                        {
                            // Works like the TLS branch with three differences: the security
                            // protocol setting is left unchanged, there are no pauses or idle-time
                            // setting around the send, and SSL follows fIsSSL alone, defaulting to
                            // on.
                            MailMessage mail = null;
                            try
                            {
                                string un = "";
                                string frm = dtOptions.Rows[0]["strReplyAddress"].ToString().Trim();
                                string pw = dtOptions.Rows[0]["strSMTPPWD"].ToString().Trim();
                                mail = new MailMessage();
                                string[] to = null;
                                if (dr[0]["strEmail"].ToString().Trim().Contains(";"))
                                {

                                    to = dr[0]["strEmail"].ToString().Trim().Split(';');

                                }
                                else if (dr[0]["strEmail"].ToString().Trim().Contains(","))
                                {
                                    to = dr[0]["strEmail"].ToString().Trim().Split(',');
                                }

                                if (to != null)
                                {
                                    foreach (string s in to)
                                    {
                                        mail.To.Add(new MailAddress(s));
                                    }
                                }
                                else
                                {
                                    mail.To.Add(new MailAddress(dr[0]["strEmail"].ToString().Trim()));
                                }
                                mail.From = new MailAddress(frm);
                                mail.Subject = dtOptions.Rows[0]["strSubjectLine"].ToString().Trim();
                                mail.Body = dtOptions.Rows[0]["strCoverNote"].ToString().Trim();
                                if (dr[0]["strCCEMail"].ToString().Trim() != "")
                                {

                                    if (dr[0]["strCCEMail"].ToString().Contains(','))
                                    {
                                        string[] arrCCMail;
                                        arrCCMail = dr[0]["strCCEMail"].ToString().Trim().Split(',');
                                        foreach (string ccMail in arrCCMail)
                                        {
                                            MailAddress cc = new MailAddress(ccMail.ToString());
                                            mail.CC.Add(cc);
                                        }
                                    }
                                    else
                                    {
                                        MailAddress cc = new MailAddress(dr[0]["strCCEMail"].ToString().Trim());
                                        mail.CC.Add(cc);
                                    }
                                }
                                mail.IsBodyHtml = true;
                                if (dtOptions.Rows[0]["strReplyUserName"].ToString() != null && dtOptions.Rows[0]["strReplyUserName"].ToString() != "")
                                {
                                    un = dtOptions.Rows[0]["strReplyUserName"].ToString();
                                }
                                else
                                {
                                    un = frm;
                                }
                                mail.Attachments.Add(new System.Net.Mail.Attachment(Application.StartupPath + "\\" + reportname + fileext));

                                SmtpClient ssmtp = new SmtpClient();
                                ssmtp.Host = dtOptions.Rows[0]["strSMTPServer"].ToString().Trim();
                                ssmtp.Credentials = new NetworkCredential(un, pw);
                                if (dtOptions.Rows[0]["fIsSSL"] != null && dtOptions.Rows[0]["fIsSSL"].ToString().Trim() != "")
                                {
                                    ssmtp.EnableSsl = Convert.ToBoolean(Convert.ToInt32(dtOptions.Rows[0]["fIsSSL"]));
                                }
                                else
                                {
                                    ssmtp.EnableSsl = true;
                                }
                                if (dtOptions.Rows[0]["intPortNo"] != null && dtOptions.Rows[0]["intPortNo"].ToString().Trim() != ""
                                    && Convert.ToInt32(dtOptions.Rows[0]["intPortNo"]) > 0)
                                {
                                    ssmtp.Port = Convert.ToInt32(dtOptions.Rows[0]["intPortNo"]);
                                }
                                else
                                {
                                    ssmtp.Port = 587;
                                }
                                ssmtp.Send(mail);
                                mail.Attachments.Dispose();
                                file.Close();
                                ssmtp.Dispose();
                                mail.Dispose();
                                IsMailSend = true;
                                mailcnt += 1;
                                isgmail = false;
                            }
                            catch (Exception ex)
                            {
                                // A failure is handled as in the TLS branch: the error is shown,
                                // the file is deleted, and IsMailSend stays false.
                                file.Close();
                                if (mail != null) mail.Dispose();
                                XtraMessageBox.Show(ex.ToString() ?? "", GlobalVeriables.CompanyName);
                                if (File.Exists(Application.StartupPath + "\\" + reportname + fileext))
                                {
                                    File.Delete(Application.StartupPath + "\\" + reportname + fileext);
                                }
                            }
                        }
                    }

                    // Removes the exported file after whichever branch ran. If a branch already
                    // deleted it, the File.Exists check skips the delete.
                    if (File.Exists(Application.StartupPath + "\\" + reportname + fileext))
                    {
                        File.Delete(Application.StartupPath + "\\" + reportname + fileext);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached for errors outside the inner send handlers, such as a missing options
                // row, a failed export, a bad address in the first message or a file that cannot
                // be opened. The exported file is not deleted on this path, and IsMailSend stays
                // false.
                XtraMessageBox.Show("Check Email setting and account " + custId + " Email Id." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                // Closing a FileStream a second time has no effect, so this close is harmless
                // after a branch has already closed the stream. The cursor is restored even after
                // an error message.
                if (file != null) file.Close();
                Cursor.Current = Cursors.Default;
            }


        }

        
        #endregion

        #region Textbox Events

        /// <summary>
        /// Runs when focus leaves the From account box. For SL a non-empty code is looked up in
        /// tblCustomerMaster, and for PL in tblplCustomerMaster. When no row matches, the user is
        /// warned and the From lookup opens as if its button had been clicked. An empty box and any
        /// other module type skip the check.
        /// </summary>
        private void txtCodeFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtCodeFrom.Text != "")
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        // The code is passed as a SQL parameter, not joined into the text. Select
                        // * only tests whether a row exists, and its columns are not read.
                        string strCustomerChk = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                        DataSet dsCustomerChk = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCustomerChk, new SqlParameter("@CustCode", txtCodeFrom.Text));
                        if (dsCustomerChk.Tables[0] == null || dsCustomerChk.Tables[0].Rows.Count == 0)
                        {
                            XtraMessageBox.Show("Invalid customer account.", GlobalVeriables.CompanyName);
                            // The lookup handler receives this handler's own sender and arguments,
                            // so its sender is the text box and not the button.
                            btnCodeFrom_Click(sender, e);
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        string strCustomerChk = "Select * from tblplCustomerMaster where strCustCode=@CustCode";
                        DataSet dsCustomerChk = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCustomerChk, new SqlParameter("@CustCode", txtCodeFrom.Text));
                        if (dsCustomerChk.Tables[0] == null || dsCustomerChk.Tables[0].Rows.Count == 0)
                        {
                            XtraMessageBox.Show("Invalid supplier account.", GlobalVeriables.CompanyName);
                            btnCodeFrom_Click(sender, e);
                        }
                    }

                }
                // The return inside the try still runs the finally block, which puts the cursor
                // back to the default. The other handlers below follow the same pattern.
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same check as the From account box, applied to the To box. A miss opens the To lookup.
        /// </summary>
        private void txtCodeTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtCodeTo.Text != "")
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        string strCustomerChk = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                        DataSet dsCustomerChk = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCustomerChk, new SqlParameter("@CustCode", txtCodeTo.Text));
                        if (dsCustomerChk.Tables[0] == null || dsCustomerChk.Tables[0].Rows.Count == 0)
                        {
                            XtraMessageBox.Show("Invalid customer account.", GlobalVeriables.CompanyName);
                            btnCodeTo_Click(sender, e);
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        string strCustomerChk = "Select * from tblplCustomerMaster where strCustCode=@CustCode";
                        DataSet dsCustomerChk = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCustomerChk, new SqlParameter("@CustCode", txtCodeTo.Text));
                        if (dsCustomerChk.Tables[0] == null || dsCustomerChk.Tables[0].Rows.Count == 0)
                        {
                            XtraMessageBox.Show("Invalid supplier account.", GlobalVeriables.CompanyName);
                            btnCodeTo_Click(sender, e);
                        }
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// For SL the code must exist in tblSlAnalMaster, and for PL in tblPlAnalMaster, in both
        /// cases with analysis type CC. A miss shows a warning and opens the From classification
        /// lookup. Here the module type is tested before the empty-text check, and the result is
        /// the same as in the account handlers.
        /// </summary>
        private void txtClassFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtClassFrom.Text != "")
                    {
                        string strClass;
                        DataSet ds;
                        strClass = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strClass, new SqlParameter("@AnalCode", txtClassFrom.Text));
                        // The null data set is tested before Tables[0] is read. A count of zero
                        // rows means the code has no CC entry for that ledger.
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid customer classification code.", GlobalVeriables.CompanyName);
                            btnCLassFrom_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtClassFrom.Text != "")
                    {
                        string strClass;
                        DataSet ds;
                        strClass = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strClass, new SqlParameter("@AnalCode", txtClassFrom.Text));
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid supplier classification code.", GlobalVeriables.CompanyName);
                            btnCLassFrom_Click(sender, e);
                        }
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating classification." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same check as the From classification box, applied to the To box. A miss opens the To
        /// classification lookup.
        /// </summary>
        private void txtClassTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtClassTo.Text != "")
                    {
                        string strClass;
                        DataSet ds;
                        strClass = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strClass, new SqlParameter("@AnalCode", txtClassTo.Text));
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid customer classification code.", GlobalVeriables.CompanyName);
                            btnClassTo_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtClassTo.Text != "")
                    {
                        string strClass;
                        DataSet ds;
                        strClass = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strClass, new SqlParameter("@AnalCode", txtClassTo.Text));
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid supplier classification code.", GlobalVeriables.CompanyName);
                            btnClassTo_Click(sender, e);
                        }
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching classification." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Textbox Events

        /// <summary>
        /// F7 opens the From account lookup. Every other key passes through, and the key event is
        /// not marked as handled.
        /// </summary>
        private void txtCodeFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnCodeFrom_Click(sender, e);
                }
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting account." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// F7 opens the To account lookup, the same way the From box does.
        /// </summary>
        private void txtCodeTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnCodeTo_Click(sender, e);
                }
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting account." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// F7 opens the From classification lookup.
        /// </summary>
        private void txtClassFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnCLassFrom_Click(sender, e);
                }
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting classification." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// F7 opens the To classification lookup.
        /// </summary>
        private void txtClassTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnClassTo_Click(sender, e);
                }
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting classification." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Combo

        /// <summary>
        /// Index 0 shows the Edit Layout button, and any other index hides it and shows the
        /// grid-lines label and checkbox. Going back to index 0 shows the button again but leaves
        /// the grid-line controls visible.
        /// </summary>
        private void cmbRportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbRportType.SelectedIndex == 0)
                {
                    btnEditLayout.Visible = true;
                }
                else
                {
                    btnEditLayout.Visible = false;
                    //check grid lines
                    lblGridLines.Visible = chkGridLines.Visible = true;
                }
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing report type." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
        #region get report design on choose
        /// <summary>
        /// getReportDesign
        /// Lets the user choose a saved report layout and opens it in the designer
        /// </summary>
        private void getReportDesign()
        {
            // The combo's selected text is stored in ChildReportName before the layout list is
            // fetched. The finally block clears it and ReportPart on every exit, so these globals
            // hold a value only while this method runs. With nothing selected in the combo,
            // SelectedItem.ToString throws before any dialog opens.
            try
            {
                int rptid = 0;
                string cntntStr = string.Empty;
                ZalmeNia.BussinessLogic.ReportLayoutsQueries query = new BussinessLogic.ReportLayoutsQueries();
                ZalmeNia.DataAccess.GlobalVeriables.ChildReportName =  this.cmbRportType.SelectedItem.ToString().Trim();
                DataTable dtRptList = query.getReportlayoutsList(string.Empty);
                // With a null or empty layout list, the designer opens on the current report
                // without loading any stored layout.
                if (dtRptList != null && dtRptList.Rows.Count > 0)
                {
                    OpenDialogForm ldg = new OpenDialogForm();
                    ldg.dtLayoutList = dtRptList;
                    ldg.ShowDialog();
                    // When a layout is picked, its id is stored in openedRptId even if nothing is
                    // loaded. The stored content is loaded and the designer opened only when
                    // isEditReport is set and the content is neither null nor empty.
                    if (ldg.isItemSelected)
                    {
                        rptid = ldg.rptid;
                        openedRptId = rptid;
                        cntntStr = query.getReportBytes(rptid);
                        if (isEditReport)
                        {
                            if ((cntntStr != "") && (cntntStr != null))
                            {
                                report.LoadFromString(cntntStr);
                                report.Design();
                            }

                        }
                    }
                    ldg.isItemSelected = false;
                }
                else
                {
                    report.Design();
                }

            }
            catch (Exception)
            {
                // Errors go back to the caller unchanged, after the finally block has cleared the
                // globals.
                throw;
            }
            finally
            {
                ZalmeNia.DataAccess.GlobalVeriables.ChildReportName = string.Empty;
                ZalmeNia.DataAccess.GlobalVeriables.ReportPart = string.Empty;
            }
        }
        #endregion
    }
}
