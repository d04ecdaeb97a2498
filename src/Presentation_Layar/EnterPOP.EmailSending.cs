/*
 * Exports the prepared FastReport document to a temporary file beside the executable and emails it
 * to the delivery account's supplier addresses. The export format comes from the customer master
 * row, and the sender, SMTP host, password, subject and body come from one of two sources. The
 * first source is the default email master settings; the second is the document-type row tied to
 * the current form's default layout. A host containing "gmail" is sent through a fixed port-587
 * SSL client reusing the message built first. Any other host gets a second message rebuilt from
 * the same settings, with port, user name and SSL taken from the document row. The temporary file
 * is deleted after sending or on a send failure, and the method reports success as a bool.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using System.Net;
using System.IO;
using System.Net.Mail;
using FastReport.Export.Pdf;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {

        #region "Send Email"
        /// <summary>
        /// Returns true only after a send completes; returns false when a precondition fails (RTF
        /// format, blank supplier email) or sending fails, and shows a settings dialog when an
        /// exception reaches the outer handler.
        /// </summary>
        private bool sendEmail()
        {
            try
            {
                bool isSecure = false;
                string smtpServer = "";
                string emailAttachFormat = string.Empty;
                string sqlStr = "select * from tblPLCustomerMaster where strCustCode=@CustCode";
                // Reads the customer master row for the account in txtDeliveryAcc; if no row
                // matches, Rows[0] throws and the outer catch reports the failure.
                DataSet dsEmailAttached = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlStr, new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                // Empty or "PDF" both produce a PDF below; "HTML" and "TEXT" pick the other
                // exporters, and "RTF" aborts.
                emailAttachFormat = dsEmailAttached.Tables[0].Rows[0]["strEmailAttachFormat"].ToString();

                globalDataSet gds = new globalDataSet();
                DataSet dsdefalutemail = null;
                // Default email master settings, used when the document-type row has no reply
                // address of its own.
                dsdefalutemail = gds.getEmailMasterSetting();

                string fileName = "";
                // Maps the current form name to the base name of the exported file, which is also
                // the attachment name and, for setting type 2, the subject; e.g. "Purchase Order"
                // gives PuOrder, so a PDF export is written as PuOrder.pdf.
                switch (GlobalVeriables.FormName)
                {
                    case "Purchase Request":
                        fileName = "PURequest";
                        break;
                    case "Quotation":
                        fileName = "Quatation";
                        break;
                    case "Purchase Order":
                        fileName = "PuOrder";
                        break;
                    case "Goods Receipt":
                        fileName = "GRN";
                        break;
                    case " Invoice":
                        fileName = "Invoice";
                        break;
                    case "Cash Purchase":
                        fileName = "CashINV";
                        break;
                    case "Purchase Return":
                        fileName = "PUReturn";
                        break;
                    case "Templates":
                        fileName = "Templates";
                        break;
                    case "Periodic Documents":
                        fileName = "PeriodicDoc";
                        break;
                }

                POPProperties popsetting = new POPProperties();
                DataTable DtPassword = null;
                string docPassword = string.Empty;
                string fileextention = "";

                // Hides the copy-name text object before Prepare so the emailed rendering is built
                // without it.
                FastReport.TextObject txtcopyname = (FastReport.TextObject)report.FindObject("txtCopyName");
                txtcopyname.Visible = false;
                report.Prepare();

                if (emailAttachFormat == "PDF" || emailAttachFormat == "")
                {
                    PDFExport pdf = new PDFExport();
                    fileextention = ".pdf";
                    // Looks up a document password for the current layout; with no row the PDF is
                    // exported unprotected.
                    DtPassword = popsetting.getPOPPassword(curLayoutCode.ToString()).Tables[0];
                    if (DtPassword.Rows.Count > 0)
                    {
                        docPassword = DtPassword.Rows[0]["strDocPassword"].ToString().Trim();
                        // Owner and user passwords are set to the same value, so the recipient
                        // needs that password to open the PDF.
                        pdf.OwnerPassword = docPassword;
                        pdf.UserPassword = docPassword;
                    }
                    // Every export writes to the application startup folder; the same path is
                    // rebuilt later for the attachment and the cleanup deletes.
                    report.Export(pdf, Application.StartupPath + @"\" + fileName + ".pdf");
                }
                else if (emailAttachFormat == "HTML")
                {
                    FastReport.Export.Html.HTMLExport HTMLExport = new FastReport.Export.Html.HTMLExport();
                    fileextention = ".html";
                    report.Export(HTMLExport, Application.StartupPath + @"\" + fileName + ".html");
                }
                else if (emailAttachFormat == "TEXT")
                {
                    FastReport.Export.Text.TextExport TEXTExport = new FastReport.Export.Text.TextExport();
                    fileextention = ".txt";
                    report.Export(TEXTExport, Application.StartupPath + @"\" + fileName + ".txt");
                }
                else if (emailAttachFormat == "RTF")
                {
                    // RTF is refused here before any file is written or opened, so there is
                    // nothing to clean up on this return.
                    XtraMessageBox.Show("Format not available.", GlobalVeriables.CompanyName);
                    return false;
                }
                string Mailpwd = "";
                // The open stream keeps the exported file locked until one of the later Close
                // calls, which must run before the File.Delete calls can succeed.
                FileStream fStream = File.OpenRead(Application.StartupPath + @"\" + fileName + fileextention);
                // The attachment name is only the file name part, e.g. PuOrder.pdf, not the full
                // startup-folder path.
                System.Net.Mail.Attachment mailattachment = new System.Net.Mail.Attachment(fStream, Path.GetFileName(Application.StartupPath + @"\" + fileName + fileextention));

                MailAddress fromAddress = null;
                MailMessage message = null;

                // Selects the document master row whose layout is the default layout of the
                // hierarchy entry named after the form and whose type matches that entry; the
                // branches below read Rows[0] of this result.
                string sql = "select * from tblPOPDocMaster where strLayoutCode=(select strDefaultLayout from tblPOPDocHierarchy WHERE strDocName=@FormName)and strDocType=(select strDocType from tblPOPDocHierarchy WHERE strDocName=@FormName)";
                // The null-coalesce keeps a value on the parameter when no form name has been set.
                DataSet dsEmailSettingTyp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@FormName", GlobalVeriables.FormName ?? string.Empty));
                // A blank supplier address stops the send with a message box before any SMTP
                // settings are read.
                if (dsEmailAttached.Tables[0].Rows[0]["strEmail"].ToString() == null || dsEmailAttached.Tables[0].Rows[0]["strEmail"].ToString().Trim() == "")
                {
                    XtraMessageBox.Show("Supplier email address not available.", GlobalVeriables.CompanyName);
                    return false;
                }
                // The four branches are tried in order: defaults when the document row has no
                // reply address, then setting type 1, then setting type 2, then any document row
                // with a reply address. If none applies, message stays null and the later
                // Attachments.Add throws into the outer catch.
                if (dsEmailSettingTyp.Tables[0].Rows[0]["strReplyAddress"].ToString() == "" && dsdefalutemail != null && dsdefalutemail.Tables[0].Rows.Count > 0)
                {
                    fromAddress = new MailAddress(dsdefalutemail.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim());
                    string[] Emailaddr=null;
                    // Semicolon is checked before comma, so "a@x;b@y" becomes two To entries; a
                    // list mixing both separators is split on semicolons only.
                    if (dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(";") == true)
                    {
                        Emailaddr = dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(';');
                    }
                    else if (dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(",") == true)
                    {
                        Emailaddr = dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(',');
                    }
                    if (Emailaddr != null)
                    {
                        message = new MailMessage();
                        message.From = fromAddress;
                        foreach (string emailAddress in Emailaddr)
                        {
                            MailAddress toAddress = new MailAddress(emailAddress);
                            message.To.Add(toAddress);
                        }
                    }
                    else
                    {
                        // With no separator the whole trimmed field is treated as one address.
                        MailAddress toAddress = new MailAddress(dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim());
                        message = new MailMessage(fromAddress, toAddress);
                    }
                    // Default-settings values are trimmed; the document-row branches below use the
                    // raw values.
                    smtpServer = dsdefalutemail.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim();
                    Mailpwd = dsdefalutemail.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                    message.Subject = dsdefalutemail.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                    message.Body = dsdefalutemail.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();


                }
                else if (dsEmailSettingTyp.Tables[0].Rows[0]["EmailSettingType"].ToString() != null && dsEmailSettingTyp.Tables[0].Rows[0]["EmailSettingType"].ToString() != "" && Convert.ToInt32(dsEmailSettingTyp.Tables[0].Rows[0]["EmailSettingType"]) == 1)
                {
                    // Setting type 1 takes sender, host, password, subject and cover note from the
                    // document row itself.
                    fromAddress = new MailAddress(dsEmailSettingTyp.Tables[0].Rows[0]["strReplyAddress"].ToString());
                    string[] Emailaddr = null;
                    if (dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(";") == true)
                    {
                        Emailaddr = dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(';');
                    }
                    else if (dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(",") == true)
                    {
                        Emailaddr = dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(',');
                    }
                    if (Emailaddr != null)
                    {
                        message = new MailMessage();
                        message.From = fromAddress;
                        foreach (string emailAddress in Emailaddr)
                        {
                            MailAddress toAddress = new MailAddress(emailAddress);
                            message.To.Add(toAddress);
                        }
                    }
                    else
                    {
                        MailAddress toAddress = new MailAddress(dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim());
                        message = new MailMessage(fromAddress, toAddress);
                    }


                    smtpServer = dsEmailSettingTyp.Tables[0].Rows[0]["strSMTPServer"].ToString();
                    Mailpwd = dsEmailSettingTyp.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                    message.Subject = dsEmailSettingTyp.Tables[0].Rows[0]["strSubjectLine"].ToString();
                    message.Body = dsEmailSettingTyp.Tables[0].Rows[0]["strCoverNote"].ToString();

                }
                else if (dsEmailSettingTyp.Tables[0].Rows[0]["EmailSettingType"].ToString() != null && dsEmailSettingTyp.Tables[0].Rows[0]["EmailSettingType"].ToString() != "" && Convert.ToInt32(dsEmailSettingTyp.Tables[0].Rows[0]["EmailSettingType"]) == 2)
                {
                    // Setting type 2 ignores the stored sender and host: it uses a fixed sender
                    // and host, adds the same fixed sender as reply-to, sets the subject to the
                    // file base name and leaves the body empty.
                    fromAddress = new MailAddress("noreply@docmailer.example", "Document Mailer");
                    string[] Emailaddr = null;
                    if (dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(";") == true)
                    {
                        Emailaddr = dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(';');
                    }
                    else if (dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(",") == true)
                    {
                        Emailaddr = dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(',');
                    }
                    if (Emailaddr != null)
                    {
                        message = new MailMessage();
                        message.From = fromAddress;
                        foreach (string emailAddress in Emailaddr)
                        {
                            MailAddress toAddress = new MailAddress(emailAddress);
                            message.To.Add(toAddress);
                        }
                    }
                    else
                    {
                        MailAddress toAddress = new MailAddress(dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim());
                        message = new MailMessage(fromAddress, toAddress);
                    }
                    Mailpwd = "SMTP_PASSWORD_PLACEHOLDER";
                    smtpServer = "smtp.ionos.co.uk";
                    message.ReplyToList.Add(new MailAddress("noreply@docmailer.example", "No Reply"));
                    message.Subject = fileName;
                    message.Body = "";

                }
                else if (dsEmailSettingTyp.Tables[0].Rows[0]["strReplyAddress"].ToString() != "")
                {
                    // Reached when the setting type is neither 1 nor 2 but the document row still
                    // carries a reply address; it reads the same columns as type 1.
                    fromAddress = new MailAddress(dsEmailSettingTyp.Tables[0].Rows[0]["strReplyAddress"].ToString());
                    string[] Emailaddr = null;
                    if (dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(";") == true)
                    {
                        Emailaddr = dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(';');
                    }
                    else if (dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(",") == true)
                    {
                        Emailaddr = dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(',');
                    }
                    if (Emailaddr != null)
                    {
                        message = new MailMessage();
                        message.From = fromAddress;
                        foreach (string emailAddress in Emailaddr)
                        {
                            MailAddress toAddress = new MailAddress(emailAddress);
                            message.To.Add(toAddress);
                        }
                    }
                    else
                    {
                        MailAddress toAddress = new MailAddress(dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim());
                        message = new MailMessage(fromAddress, toAddress);
                    }


                    smtpServer = dsEmailSettingTyp.Tables[0].Rows[0]["strSMTPServer"].ToString();
                    Mailpwd = dsEmailSettingTyp.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                    message.Subject = dsEmailSettingTyp.Tables[0].Rows[0]["strSubjectLine"].ToString();
                    message.Body = dsEmailSettingTyp.Tables[0].Rows[0]["strCoverNote"].ToString();
                }
                // CC addresses follow the same split rule as the To list and are added to the
                // first message only; the rebuilt message in the else branch adds its own CC list.
                if (dsEmailAttached.Tables[0].Rows[0]["strCCEMail"].ToString().Trim() != "")
                {
                    string[] ccEmailaddr = null;
                    if (dsEmailAttached.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Contains(";") == true)
                    {
                        ccEmailaddr = dsEmailAttached.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Split(';');
                    }
                    else if (dsEmailAttached.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Contains(",") == true)
                    {
                        ccEmailaddr = dsEmailAttached.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Split(',');
                    }
                    if (ccEmailaddr != null)
                    {
                        foreach (string emailAddress in ccEmailaddr)
                        {
                            System.Net.Mail.MailAddress m_ccmail = new System.Net.Mail.MailAddress(emailAddress);
                            message.CC.Add(m_ccmail);
                        }
                    }
                    else
                    {
                        System.Net.Mail.MailAddress m_ccmail = new System.Net.Mail.MailAddress(dsEmailAttached.Tables[0].Rows[0]["strCCEMail"].ToString().Trim());
                        message.CC.Add(m_ccmail);
                    }
                }

                // Only a host name containing "gmail" takes the fixed secure client; every other
                // host goes through the configurable client in the else branch.
                if (smtpServer.Contains("gmail"))
                {
                    isSecure = true;
                }
                // The attachment wraps the stream opened earlier, so the stream must stay open
                // until Send finishes.
                message.Attachments.Add(mailattachment);
                if (isSecure)
                {
                    SmtpClient smtp = new SmtpClient(smtpServer);
                    smtp.UseDefaultCredentials = false;
                    smtp.Port = 587;
                    smtp.EnableSsl = true;
                    smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                    // Logs in with the sender address as user name and the password chosen by the
                    // settings branch.
                    smtp.Credentials = new NetworkCredential(fromAddress.Address, Mailpwd);
                    // The timeout is in milliseconds; 2000000 is about 33 minutes.
                    smtp.Timeout = 2000000;
                    try
                    {
                        smtp.Send(message);
                        // Closing the stream after the send releases the lock so the final delete
                        // can remove the file.
                        fStream.Close();
                    }
                    catch (Exception)
                    {
                        fStream.Close();
                        if (File.Exists(Application.StartupPath + @"\" + fileName + fileextention))
                        {
                            File.Delete(Application.StartupPath + @"\" + fileName + fileextention);
                        }
                        // Rethrowing sends the failure to the outer catch, which shows the
                        // settings dialog; the non-gmail path below returns false instead, without
                        // that dialog.
                        throw;
                    }
                }
                else
                {
                    // A second message is built and sent on this path; the message assembled above
                    // is not the one sent here.
                    System.Net.Mail.MailMessage mess = new System.Net.Mail.MailMessage();
                    System.Net.Mail.SmtpClient Smtp_Server = new System.Net.Mail.SmtpClient();
                    try
                    {
                        string UserName = "";
                        string EMAIL_ADD = "";
                        string Password = "";
                        // Repeats the same four-way choice of settings as above, this time filling
                        // EMAIL_ADD, Password, the host and the subject and body of the new
                        // message.
                        if (dsEmailSettingTyp.Tables[0].Rows[0]["strReplyAddress"].ToString() == "" && dsdefalutemail != null && dsdefalutemail.Tables[0].Rows.Count > 0)
                        {
                            EMAIL_ADD = dsdefalutemail.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim();
                            Smtp_Server.Host = dsdefalutemail.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim();
                            Password = dsdefalutemail.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                            mess.Subject = dsdefalutemail.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                            mess.Body = dsdefalutemail.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        }
                        else if (dsEmailSettingTyp.Tables[0].Rows[0]["EmailSettingType"].ToString() != null && dsEmailSettingTyp.Tables[0].Rows[0]["EmailSettingType"].ToString() != "" && Convert.ToInt32(dsEmailSettingTyp.Tables[0].Rows[0]["EmailSettingType"]) == 1)
                        {
                            EMAIL_ADD = dsEmailSettingTyp.Tables[0].Rows[0]["strReplyAddress"].ToString();
                            Password = dsEmailSettingTyp.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                            mess.Subject = dsEmailSettingTyp.Tables[0].Rows[0]["strSubjectLine"].ToString();
                            mess.Body = dsEmailSettingTyp.Tables[0].Rows[0]["strCoverNote"].ToString();
                            Smtp_Server.Host = dsEmailSettingTyp.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }
                        else if (dsEmailSettingTyp.Tables[0].Rows[0]["EmailSettingType"].ToString() != null && dsEmailSettingTyp.Tables[0].Rows[0]["EmailSettingType"].ToString() != "" && Convert.ToInt32(dsEmailSettingTyp.Tables[0].Rows[0]["EmailSettingType"]) == 2)
                        {
                            // Setting type 2 again uses the fixed sender and host, subject equal
                            // to the file base name and an empty body.
                            EMAIL_ADD = "noreply@docmailer.example";
                            Password = "SMTP_PASSWORD_PLACEHOLDER";
                            mess.Subject = fileName;
                            mess.Body = "";
                            Smtp_Server.Host = "smtp.ionos.co.uk";
                        }
                        else if (dsEmailSettingTyp.Tables[0].Rows[0]["strReplyAddress"].ToString() != "")
                        {

                            EMAIL_ADD = dsEmailSettingTyp.Tables[0].Rows[0]["strReplyAddress"].ToString();
                            Password = dsEmailSettingTyp.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                            mess.Subject = dsEmailSettingTyp.Tables[0].Rows[0]["strSubjectLine"].ToString();
                            mess.Body = dsEmailSettingTyp.Tables[0].Rows[0]["strCoverNote"].ToString();
                            Smtp_Server.Host = dsEmailSettingTyp.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }

                        // Recipients are split again with the same semicolon-then-comma rule and
                        // added to the new message's To list.
                        string[] Emailaddr = null;
                        if (dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(";") == true)
                        {
                            Emailaddr = dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(';');
                        }
                        else if (dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(",") == true)
                        {
                            Emailaddr = dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(',');
                        }
                        if (Emailaddr != null)
                        {
                            message.From = fromAddress;
                            foreach (string emailAddress in Emailaddr)
                            {
                                MailAddress toAddress = new MailAddress(emailAddress);
                                mess.To.Add(toAddress);
                            }
                        }
                        else
                        {
                            MailAddress toAddress = new MailAddress(dsEmailAttached.Tables[0].Rows[0]["strEMail"].ToString().Trim());
                            mess.To.Add(toAddress);
                        }
                        if (dsEmailAttached.Tables[0].Rows[0]["strCCEMail"].ToString().Trim() != "")
                        {
                            string[] ccEmailaddr = null;
                            if (dsEmailAttached.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Contains(";") == true)
                            {
                                ccEmailaddr = dsEmailAttached.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Split(';');
                            }
                            else if (dsEmailAttached.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Contains(",") == true)
                            {
                                ccEmailaddr = dsEmailAttached.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Split(',');
                            }
                            if (ccEmailaddr != null)
                            {
                                foreach (string emailAddress in ccEmailaddr)
                                {
                                    System.Net.Mail.MailAddress m_ccmail = new System.Net.Mail.MailAddress(emailAddress);
                                    mess.CC.Add(m_ccmail);
                                }
                            }
                            else
                            {
                                System.Net.Mail.MailAddress m_ccmail = new System.Net.Mail.MailAddress(dsEmailAttached.Tables[0].Rows[0]["strCCEMail"].ToString().Trim());
                                mess.CC.Add(m_ccmail);
                            }
                        }

                        // The Columns.Contains check lets document rows without a strReplyUserName
                        // column fall back to the sender address as the login name.
                        if (dsEmailSettingTyp.Tables[0].Columns.Contains("strReplyUserName") && dsEmailSettingTyp.Tables[0].Rows[0]["strReplyUserName"].ToString() != null && dsEmailSettingTyp.Tables[0].Rows[0]["strReplyUserName"].ToString().Trim() != "")
                        {
                            UserName = dsEmailSettingTyp.Tables[0].Rows[0]["strReplyUserName"].ToString();
                        }
                        else
                        {
                            UserName = EMAIL_ADD;
                        }


                        // The sender is set from EMAIL_ADD for every branch; if no branch set it,
                        // the empty string makes this constructor throw into the catch below.
                        mess.From = new MailAddress(EMAIL_ADD);
                        // The cover note is sent as HTML, so stored markup in it is rendered
                        // rather than shown as text.
                        mess.IsBodyHtml = true;
                        // This attachment opens the exported file by path, separately from the
                        // stream opened earlier, and is released by the Attachments.Dispose after
                        // the send.
                        mess.Attachments.Add(new Attachment(Application.StartupPath + @"\" + fileName + fileextention));
                        //Credentials
                        Smtp_Server.Credentials = new NetworkCredential(UserName, Password);

                        //Port check
                        if (dsEmailSettingTyp.Tables[0].Rows[0]["intPortNo"].ToString() != null && dsEmailSettingTyp.Tables[0].Rows[0]["intPortNo"].ToString().Trim() != "" && Convert.ToInt32(dsEmailSettingTyp.Tables[0].Rows[0]["intPortNo"].ToString()) > 0)
                        {
                            // A positive stored port is used as is, e.g. "25" gives port 25; blank
                            // or zero falls back to 587.
                            Smtp_Server.Port = Convert.ToInt32(dsEmailSettingTyp.Tables[0].Rows[0]["intPortNo"].ToString());
                        }
                        else
                        {
                            Smtp_Server.Port = 587;
                        }
                        // Any host containing "smtp" or "outlook" forces SSL on; only other hosts
                        // read the fIsSSL flag.
                        if (Smtp_Server.Host.Contains("smtp"))
                        {
                            Smtp_Server.EnableSsl = true;
                        }
                        else if (Smtp_Server.Host.Contains("outlook"))
                        {
                            Smtp_Server.EnableSsl = true;
                        }
                        else if (dsEmailSettingTyp.Tables[0].Rows[0]["fIsSSL"].ToString() != null && dsEmailSettingTyp.Tables[0].Rows[0]["fIsSSL"].ToString().Trim() != "")
                        {
                            // The flag is converted through an integer, so "1" turns SSL on and
                            // "0" turns it off; a non-numeric value throws into the catch below.
                            Smtp_Server.EnableSsl = Convert.ToBoolean(Convert.ToInt32(dsEmailSettingTyp.Tables[0].Rows[0]["fIsSSL"]));
                        }
                        else
                        {
                            Smtp_Server.EnableSsl = false;
                        }
                        Smtp_Server.Send(mess);
                        // Disposing the attachments releases their file handle, and closing the
                        // first stream releases its lock, before the final delete.
                        mess.Attachments.Dispose();
                        fStream.Close();
                        Smtp_Server.Dispose();
                        mess.Dispose();
                        // The flag has no effect after this, since nothing later in the method
                        // reads it.
                        isSecure = false;
                    }
                    catch (Exception EX)
                    {
                        // On failure both handles are released and the temporary file removed
                        // before returning false; the outer catch and its dialog are not reached
                        // from here.
                        fStream.Close();
                        mess.Dispose();
                        Smtp_Server.Dispose();
                        if (File.Exists(Application.StartupPath + @"\" + fileName + fileextention))
                        {
                            File.Delete(Application.StartupPath + @"\" + fileName + fileextention);
                        }
                        return false;
                    }
                }
                // Success paths end here: the temporary export is deleted so a later run writes a
                // fresh file under the same name.
                if (File.Exists(Application.StartupPath + @"\" + fileName + fileextention))
                {
                    File.Delete(Application.StartupPath + @"\" + fileName + fileextention);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Catches failures from the lookups, export, address parsing and the gmail send;
                // the user is told to check settings and the email settings form opens modally
                // before false is returned.
                XtraMessageBox.Show("Email not sent.Check SMTP and Email setting.", GlobalVeriables.CompanyName);
                MasterEmailSetting Emailsetting = new MasterEmailSetting();
                Emailsetting.ShowDialog();
                return false;

            }
        }
        #endregion 
    }
}
