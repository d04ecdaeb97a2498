/*
 * Exports the form's report to a file next to the executable and emails it to the customer whose
 * code is in txtInvoiceAcc. The customer row sets the attachment format, and
 * GlobalVeriables.FormName sets the file's base name. The sender, server, password, subject and
 * body come from one of three places: the tblDocMaster row for curLayoutCode and the current
 * document type, a fixed set, or the central email settings. A server name containing "gmail" uses
 * a send path with a fixed port and SSL. Any other server uses a second message whose port and SSL
 * come from the layout row. After a successful send or a failed send, the exported file is deleted
 * before the method returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.IO;
using System.Data.SqlClient;
using ClosedXML.Excel;
using System.Threading;
using System.Net.Mail;
using FastReport;
using FastReport.Export.Pdf;
using FastReport.Export.Html;
using FastReport.Export.Text;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {



        /// <summary>
        /// Returns true only when the SMTP send completed without an exception. Every early exit
        /// returns false. A failure in the gmail path, or anything thrown outside the inner send
        /// blocks, ends in the outer catch, which shows the error and opens the email settings
        /// dialog. A failed send in the other path returns false with no message at all.
        /// </summary>
        private bool sendEmail()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool isSSL = false;
                string SMTPSvr = "";
                int conLoc = 0;
                string strAttachFormat = string.Empty;
                // Looks up the customer by the code typed into txtInvoiceAcc. Rows[0] is read
                // without a count check, so an unknown code throws and lands in the outer catch.
                // The row's strEmailAttachFormat decides the export format below.
                string CustomerCode = "select * from tblCustomerMaster where strCustCode=@CustCode";
                DataSet dsCust = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, CustomerCode, new SqlParameter("@CustCode", txtInvoiceAcc.Text ?? ""));
                strAttachFormat = dsCust.Tables[0].Rows[0]["strEmailAttachFormat"].ToString();
                globalDataSet gb = new globalDataSet();
                DataSet dsEmailSettings = null;
                // Central email settings. The last sender branch uses them, and so does the
                // non-gmail path, but only when they have at least one row and the layout row has
                // no reply address.
                dsEmailSettings = gb.getEmailMasterSetting(); 

                string fileName = "";
                // Maps the calling form's name to the base name of the exported file, which is
                // also the subject line for setting type 2. For example, "Sales Order" gives
                // SuOrder, so a PDF export lands at StartupPath\SuOrder.pdf. A form name not
                // listed here leaves fileName empty, and the file is then named only by its
                // extension.
                switch (GlobalVeriables.FormName)
                {
                    case "Quotation":
                        fileName = "Quotation";
                        break;
                    case "Proforma":
                        fileName = "Proforma";
                        break;
                    case "Sales Order":
                        fileName = "SuOrder";
                        break;
                    case "Despatch Note":
                        fileName = "DES";
                        break;
                    case "Invoice":
                        fileName = "Invoice";
                        break;
                    case "Cash Invoice":
                        fileName = "CashINV";
                        break;
                    case "Credit Note":
                        fileName = "CreditNote";
                        break;
                    case "Templates":
                        fileName = "Templates";
                        break;
                    case "Periodic Documents":
                        fileName = "PeriodicDoc";
                        break;
                }
                // Hides the copy-name text before Prepare, so the prepared pages and the exported
                // file carry no copy label. A layout without that object is left unchanged.
                TextObject txtObj = report.FindObject("txtCopyName") as TextObject;
                if (txtObj != null)
                {
                    txtObj.Visible = false;
                }
                // Prepare must run after the label is hidden and before any Export, because the
                // exporters write out the prepared pages.
                report.Prepare();
                POPProperties popBl = new POPProperties();
                DataTable dtDoc = null;
                string password = string.Empty;
                string fileExtension = "";
                // An empty format counts as PDF. Any value other than PDF, HTML, TEXT or RTF
                // writes no file and leaves fileExtension empty, so the OpenRead below then looks
                // for a file named only by fileName.
                if (strAttachFormat == "PDF" || strAttachFormat == "")
                {
                    PDFExport export = new PDFExport();
                    // The layout may carry a document password. When a row comes back, the trimmed
                    // value becomes both the owner and the user password, so the recipient needs
                    // it even to open the PDF.
                    dtDoc = popBl.getSOPPassword(curLayoutCode.ToString()).Tables[0];
                    
                    if (dtDoc.Rows.Count > 0)
                    {
                        password = dtDoc.Rows[0]["strDocPassword"].ToString().Trim();
                        export.OwnerPassword = password;
                        export.UserPassword = password; 
                    }
                    fileExtension = ".pdf";
                    report.Export(export, Application.StartupPath + "\\" + fileName + ".pdf");
                }
                else if (strAttachFormat == "HTML")
                {
                    HTMLExport export = new HTMLExport();
                    fileExtension = ".html";
                    report.Export(export, Application.StartupPath + "\\" + fileName + ".html");
                }
                else if (strAttachFormat == "TEXT")
                {
                    TextExport export = new TextExport();
                    fileExtension = ".txt";
                    report.Export(export, Application.StartupPath + "\\" + fileName + ".txt");
                }
                else if (strAttachFormat == "RTF")
                {
                    // RTF is refused before any file is written, so there is nothing to clean up
                    // on this exit.
                    XtraMessageBox.Show("Format not available.", GlobalVeriables.CompanyName);
                    return false;
                }
                string smtpPassword = "";
                // This stream stays open until after the send. Every later exit closes it by hand
                // before deleting the file, because an open handle would make File.Delete fail.
                FileStream ms1 = System.IO.File.OpenRead(Application.StartupPath + "\\" + fileName + fileExtension);
                System.Net.Mail.Attachment attach = new System.Net.Mail.Attachment(ms1, Path.GetFileName(Application.StartupPath + "\\" + fileName + fileExtension));
                System.Net.Mail.MailAddress EmailReplyAdd = null;
                System.Net.Mail.MailMessage Email = null;
                // The document master row for this layout and document type supplies the reply
                // address, setting type, SMTP server, password, subject, cover note, port and SSL
                // flag. Rows[0] is read without a check, so a missing row throws into the outer
                // catch.
                string strFormat = "select * from tblDocMaster where strLayoutCode=" + curLayoutCode.ToString() + " and strDocType=@DocType";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strFormat, new SqlParameter("@DocType", GlobalVeriables.curDocType + ""));

                // A blank or whitespace-only customer address stops here. The stream is closed
                // first so that the file just exported can be deleted.
                if ((dsCust.Tables[0].Rows[0]["strEmail"].ToString() == null || dsCust.Tables[0].Rows[0]["strEmail"].ToString().Trim() == ""))
                {
                    XtraMessageBox.Show("Customer email address not available.", GlobalVeriables.CompanyName);
                    ms1.Close();
                    if (System.IO.File.Exists(Application.StartupPath + "\\" + fileName + fileExtension))
                    {
                        System.IO.File.Delete(Application.StartupPath + "\\" + fileName + fileExtension);
                    }
                    return false;
                }
                // The branch order sets precedence. A reply address on the layout wins over
                // EmailSettingType. Type 1 and type 2 are checked only when that address is empty.
                // The central settings in dsEmailSettings are used only when none of these match
                // and dsEmailSettings has rows.
                if (ds.Tables[0].Rows[0]["strReplyAddress"].ToString() != "")
                {
                    // The layout row's reply address is the sender, and in this path its text is
                    // also the SMTP login name further down.
                    EmailReplyAdd = new System.Net.Mail.MailAddress(ds.Tables[0].Rows[0]["strReplyAddress"].ToString());
                    string[] ToEMails = null;
                    if (dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(";"))
                    {
                        ToEMails = dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(';');
                    }
                    else if (dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(","))
                    {
                        ToEMails = dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(',');
                    }
                    if (ToEMails != null)
                    {
                        Email = new System.Net.Mail.MailMessage();
                        Email.From = EmailReplyAdd;
                        foreach (string strTo in ToEMails)
                        {
                            System.Net.Mail.MailAddress EmailTo = new System.Net.Mail.MailAddress(strTo);
                            Email.To.Add(EmailTo);
                        }
                    }
                    else
                    {
                        // With a single recipient, the two-argument MailMessage constructor sets
                        // From and To in one step.
                        System.Net.Mail.MailAddress EmailTo = new System.Net.Mail.MailAddress(dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim());
                        Email = new System.Net.Mail.MailMessage(EmailReplyAdd, EmailTo);
                    }
                    // The server, password, subject and cover note all come from the same layout
                    // row as the sender address.
                    SMTPSvr = ds.Tables[0].Rows[0]["strSMTPServer"].ToString();
                    smtpPassword = ds.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                    Email.Subject = ds.Tables[0].Rows[0]["strSubjectLine"].ToString();
                    Email.Body = ds.Tables[0].Rows[0]["strCoverNote"].ToString();
                }
                else if (ds.Tables[0].Rows[0]["EmailSettingType"].ToString() != null && ds.Tables[0].Rows[0]["EmailSettingType"].ToString() != "" && Convert.ToInt32(ds.Tables[0].Rows[0]["EmailSettingType"]) == 1)
                {
                    // Setting type 1 reads the sender, server, password, subject and body from the
                    // same layout columns as the branch above.
                    EmailReplyAdd = new System.Net.Mail.MailAddress(ds.Tables[0].Rows[0]["strReplyAddress"].ToString());
                    string[] ToEMails = null;
                    if (dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(";"))
                    {
                        ToEMails = dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(';');
                    }
                    else if (dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(","))
                    {
                        ToEMails = dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(',');
                    }
                    if (ToEMails != null)
                    {
                        Email = new System.Net.Mail.MailMessage();
                        Email.From = EmailReplyAdd;
                        foreach (string strTo in ToEMails)
                        {
                            System.Net.Mail.MailAddress EmailTo = new System.Net.Mail.MailAddress(strTo);
                            Email.To.Add(EmailTo);
                        }
                    }
                    else
                    {
                        System.Net.Mail.MailAddress EmailTo = new System.Net.Mail.MailAddress(dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim());
                        Email = new System.Net.Mail.MailMessage(EmailReplyAdd, EmailTo);
                    }
                    SMTPSvr = ds.Tables[0].Rows[0]["strSMTPServer"].ToString();
                    smtpPassword = ds.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                    Email.Subject = ds.Tables[0].Rows[0]["strSubjectLine"].ToString();
                    Email.Body = ds.Tables[0].Rows[0]["strCoverNote"].ToString();
                }
                else if (ds.Tables[0].Rows[0]["EmailSettingType"].ToString() != null && ds.Tables[0].Rows[0]["EmailSettingType"].ToString() != "" && Convert.ToInt32(ds.Tables[0].Rows[0]["EmailSettingType"]) == 2)
                {
                    
                    // Setting type 2 ignores the layout row's mail fields. The sender, reply-to,
                    // server and password are fixed, the subject is the base file name chosen by
                    // the switch above, and the body is empty.
                    EmailReplyAdd = new System.Net.Mail.MailAddress("noreply@mailer.example", "Document Mailer");
                    string[] ToEMails = null;
                    if (dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(";"))
                    {
                        ToEMails = dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(';');
                    }
                    else if (dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(","))
                    {
                        ToEMails = dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(',');
                    }
                    if (ToEMails != null)
                    {
                        Email = new System.Net.Mail.MailMessage();
                        Email.From = EmailReplyAdd;
                        foreach (string strTo in ToEMails)
                        {
                            System.Net.Mail.MailAddress EmailTo = new System.Net.Mail.MailAddress(strTo);
                            Email.To.Add(EmailTo);
                        }
                    }
                    else
                    {
                        System.Net.Mail.MailAddress EmailTo = new System.Net.Mail.MailAddress(dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim());
                        Email = new System.Net.Mail.MailMessage(EmailReplyAdd, EmailTo);
                    }
                    
                    smtpPassword = "<SMTP_PASSWORD>" ;
                    SMTPSvr = "smtp.ionos.co.uk";
                    // Only this branch sets ReplyTo. In the other branches, replies go to the From
                    // address.
                    Email.ReplyTo = new System.Net.Mail.MailAddress("noreply@mailer.example", "No Reply");
                    Email.Subject = fileName;
                    Email.Body  = "";
                }
                else if (ds.Tables[0].Rows[0]["strReplyAddress"].ToString() == "" && dsEmailSettings != null && dsEmailSettings.Tables[0].Rows.Count > 0)
                {
                    // The central settings are trimmed before use, unlike the layout-row values in
                    // the branches above.
                    EmailReplyAdd = new System.Net.Mail.MailAddress(dsEmailSettings.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim());
                    string[] ToEMails = null;
                    if (dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(";"))
                    {
                        ToEMails = dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(';');
                    }
                    else if (dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(","))
                    {
                        ToEMails = dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(',');
                    }
                    if (ToEMails != null)
                    {
                        Email = new System.Net.Mail.MailMessage();
                        Email.From = EmailReplyAdd;
                        foreach (string strTo in ToEMails)
                        {
                            System.Net.Mail.MailAddress EmailTo = new System.Net.Mail.MailAddress(strTo);
                            Email.To.Add(EmailTo);
                        }
                    }
                    else
                    {
                        System.Net.Mail.MailAddress EmailTo = new System.Net.Mail.MailAddress(dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim());
                        Email = new System.Net.Mail.MailMessage(EmailReplyAdd, EmailTo);
                    }
                    SMTPSvr = dsEmailSettings.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim();
                    smtpPassword = dsEmailSettings.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                    Email.Subject = dsEmailSettings.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                    Email.Body = dsEmailSettings.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                }

                // CC addresses from the customer row follow the same split rule as the To list. A
                // blank field adds no CC.
                if (dsCust.Tables[0].Rows[0]["strCCEMail"].ToString().Trim() != "")
                {
                    string[] CCEMails = null;
                    if (dsCust.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Contains(";"))
                    {
                        CCEMails = dsCust.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Split(';');
                    }
                    else if (dsCust.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Contains(","))
                    {
                        CCEMails = dsCust.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Split(',');
                    }
                    if (CCEMails != null)
                    {
                        foreach (string strCC in CCEMails)
                        {
                            System.Net.Mail.MailAddress CCEMail = new System.Net.Mail.MailAddress(strCC);
                            Email.CC.Add(CCEMail);
                        }
                    }
                    else
                    {
                        System.Net.Mail.MailAddress CCEMail = new System.Net.Mail.MailAddress(dsCust.Tables[0].Rows[0]["strCCEMail"].ToString().Trim());
                        Email.CC.Add(CCEMail);
                    }

                }
                // The attachment wraps ms1, which was opened above, so the stream must still be
                // open when Send reads it.
                Email.Attachments.Add(attach);
                // Only a server name containing "gmail" takes this path, with port 587 and SSL
                // fixed. Every other server, including an empty name, takes the configurable path
                // below.
                if (SMTPSvr.Contains("gmail"))
                {
                    isSSL = true;
                }
                if (isSSL)
                {
                    System.Net.Mail.SmtpClient SmtpMail = new System.Net.Mail.SmtpClient(SMTPSvr);
                    SmtpMail.UseDefaultCredentials = false;
                    SmtpMail.EnableSsl = true;
                    SmtpMail.Port = 587;
                    SmtpMail.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                    // The login name is the sender address itself, and the password is whichever
                    // one the chosen branch set.
                    SmtpMail.Credentials = new System.Net.NetworkCredential(EmailReplyAdd.Address, smtpPassword);
                    // Timeout is in milliseconds, so 2000000 allows about 33 minutes (2000000 /
                    // 60000 ≈ 33.3) before Send gives up.
                    SmtpMail.Timeout = 2000000;
                    try
                    {
                        SmtpMail.Send(Email);
                        ms1.Close();
                        conLoc++;
                    }
                    catch (Exception)
                    {
                        // On failure, the stream is closed and the file deleted before the
                        // rethrow. The outer catch then shows the error and opens the settings
                        // dialog.
                        ms1.Close();
                        if (System.IO.File.Exists(Application.StartupPath + "\\" + fileName + fileExtension))
                        {
                            System.IO.File.Delete(Application.StartupPath + "\\" + fileName + fileExtension);
                        }
                        throw;
                    }
                }
                else
                {
                    // This path builds a second message, email, from scratch and works out the
                    // sender, server, subject and body again. It checks in a different order:
                    // central settings first, then type 1, then type 2, then the layout reply
                    // address. An empty EmailSettingType is neither type.
                    MailMessage email = null;
                    try
                    {
                        string strUserName = "";
                        string strFrom = "";
                        string strPWD = "";
                        email = new MailMessage();
                        // Whichever branch matches below sets Host. The port, credentials and SSL
                        // flag are set after the recipients.
                        System.Net.Mail.SmtpClient mailClient=new System.Net.Mail.SmtpClient();
                        // Here the central settings are checked first, but they win only when the
                        // layout row has no reply address.
                        if (ds.Tables[0].Rows[0]["strReplyAddress"].ToString() == "" && dsEmailSettings != null && dsEmailSettings.Tables[0].Rows.Count > 0)
                        {
                            strFrom = dsEmailSettings.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim();
                            mailClient.Host = dsEmailSettings.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim();
                            strPWD = dsEmailSettings.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                            email.Subject = dsEmailSettings.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                            email.Body = dsEmailSettings.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        }
                        else if (ds.Tables[0].Rows[0]["EmailSettingType"].ToString() != "" && Convert.ToInt32(ds.Tables[0].Rows[0]["EmailSettingType"]) == 1)
                        {
                            strFrom = ds.Tables[0].Rows[0]["strReplyAddress"].ToString();
                            strPWD = ds.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                            email.Subject = ds.Tables[0].Rows[0]["strSubjectLine"].ToString();
                            email.Body = ds.Tables[0].Rows[0]["strCoverNote"].ToString();
                            mailClient.Host = ds.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }
                        else if (ds.Tables[0].Rows[0]["EmailSettingType"].ToString() != "" && Convert.ToInt32(ds.Tables[0].Rows[0]["EmailSettingType"]) == 2)
                        {
                            // Uses the same fixed sender, password and server as setting type 2
                            // above, with the base file name as the subject and an empty body.
                            strFrom = "noreply@mailer.example";
                            strPWD = "<SMTP_PASSWORD>";
                            email.Subject = fileName;
                            email.Body = "";
                            mailClient.Host = "smtp.ionos.co.uk";
                        }
                        else if (ds.Tables[0].Rows[0]["strReplyAddress"].ToString() != "")
                        {
                            strFrom = ds.Tables[0].Rows[0]["strReplyAddress"].ToString();
                            strPWD = ds.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                            email.Subject = ds.Tables[0].Rows[0]["strSubjectLine"].ToString();
                            email.Body = ds.Tables[0].Rows[0]["strCoverNote"].ToString();
                            mailClient.Host = ds.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }
                        // A separate login name is used only when the layout table has a
                        // strReplyUserName column with a non-blank value. Otherwise the sender
                        // address also serves as the user name.
                        if (ds.Tables[0].Columns.Contains("strReplyUserName") && ds.Tables[0].Rows[0]["strReplyUserName"].ToString() != null && ds.Tables[0].Rows[0]["strReplyUserName"].ToString().Trim() != "")
                        {
                            strUserName = ds.Tables[0].Rows[0]["strReplyUserName"].ToString();
                        }
                        else
                        {
                            strUserName = strFrom;
                        }
                        string[] ToEMails = null;
                        // To addresses are split by the same rule as above (semicolon before
                        // comma), but they are added to the new message, email.
                        if (dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(";"))
                        {
                            ToEMails = dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(';');
                        }
                        else if (dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Contains(","))
                        {
                            ToEMails = dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim().Split(',');
                        }
                        if (ToEMails != null)
                        {
                            Email.From = EmailReplyAdd;
                            foreach (string strTo in ToEMails)
                            {
                                System.Net.Mail.MailAddress EmailTo = new System.Net.Mail.MailAddress(strTo);
                                email.To.Add(EmailTo);
                            }
                        }
                        else
                        {
                            System.Net.Mail.MailAddress EmailTo = new System.Net.Mail.MailAddress(dsCust.Tables[0].Rows[0]["strEMail"].ToString().Trim());
                            email.To.Add(EmailTo);
                        }  
                        if (dsCust.Tables[0].Rows[0]["strCCEMail"].ToString().Trim() != "")
                        {
                            string[] CCEMails = null;
                            if (dsCust.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Contains(";"))
                            {
                                CCEMails = dsCust.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Split(';');
                            }
                            else if (dsCust.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Contains(","))
                            {
                                CCEMails = dsCust.Tables[0].Rows[0]["strCCEMail"].ToString().Trim().Split(',');
                            }
                            if (CCEMails != null)
                            {
                                foreach (string strCC in CCEMails)
                                {
                                    System.Net.Mail.MailAddress CCEMail = new System.Net.Mail.MailAddress(strCC);
                                    email.CC.Add(CCEMail);
                                }
                            }
                            else
                            {
                                System.Net.Mail.MailAddress CCEMail = new System.Net.Mail.MailAddress(dsCust.Tables[0].Rows[0]["strCCEMail"].ToString().Trim());
                                email.CC.Add(CCEMail);
                            }

                        }
                        // From is set only after all branches, so strFrom must hold an address by
                        // this point. When no branch matched, strFrom is empty, MailAddress
                        // throws, and the catch below returns false.
                        email.From = new System.Net.Mail.MailAddress(strFrom);
                        // The cover note is sent as HTML.
                        email.IsBodyHtml = true;
                        // This attachment opens the exported file by its path, separately from
                        // ms1, and holds its own handle until the attachments are disposed after
                        // the send.
                        email.Attachments.Add(new System.Net.Mail.Attachment(Application.StartupPath + "\\" + fileName + fileExtension));
                        mailClient.Credentials = new System.Net.NetworkCredential(strUserName, strPWD);
                        // A positive intPortNo from the layout row wins, and a blank or zero value
                        // falls back to 587. For example, "465" gives port 465 and "0" gives 587.
                        // A non-numeric value makes Convert throw into the catch below.
                        if (ds.Tables[0].Rows[0]["intPortNo"].ToString() != null && ds.Tables[0].Rows[0]["intPortNo"].ToString().Trim() != "" && Convert.ToInt32(ds.Tables[0].Rows[0]["intPortNo"].ToString()) > 0)
                        {
                            mailClient.Port = Convert.ToInt32(ds.Tables[0].Rows[0]["intPortNo"].ToString());
                        }
                        else
                        {
                            mailClient.Port = 587;
                        }
                        // SSL is decided from the layout row's server name, not from the host
                        // chosen above. A name containing "smtp" or "outlook" turns SSL on, for
                        // example "smtp.example.com". Otherwise a non-blank fIsSSL is read as an
                        // integer, where 1 gives true and 0 gives false. Otherwise SSL stays off.
                        if (ds.Tables[0].Rows[0]["strSMTPServer"].ToString().Contains("smtp"))
                        {
                            mailClient.EnableSsl = true;
                        }
                        else if (ds.Tables[0].Rows[0]["strSMTPServer"].ToString().Contains("outlook"))
                        {
                            mailClient.EnableSsl = true;
                        }
                        else if (ds.Tables[0].Rows[0]["fIsSSL"].ToString() != null && ds.Tables[0].Rows[0]["fIsSSL"].ToString().Trim() != "")
                        {
                            mailClient.EnableSsl = System.Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["fIsSSL"]));
                        }
                        else
                        {
                            mailClient.EnableSsl = false;
                        }
                        // This callback is set on ServicePointManager, so it applies to every
                        // later TLS connection in the process, not just this send. It accepts a
                        // certificate only when there are no policy errors.
                        System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate(object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };
                        mailClient.Send(email);
                        // Disposing the attachments first releases the handle on the exported
                        // file, so the delete at the end of the method can succeed.
                        email.Attachments.Dispose();
                        ms1.Close();
                        mailClient.Dispose();
                        email.Dispose();
                        conLoc++;
                        isSSL = false;
                    }
                    catch (Exception)
                    {
                        // A failed send here closes the stream, disposes the message and deletes
                        // the file, then returns false without showing a message or the settings
                        // dialog.
                        ms1.Close();
                        if (email != null)
                        {
                            email.Dispose();
                        }
                        if (System.IO.File.Exists(Application.StartupPath + "\\" + fileName + fileExtension))
                        {
                            System.IO.File.Delete(Application.StartupPath + "\\" + fileName + fileExtension);
                        }
                        return false;
                    }
                }
                // After a successful send, the exported file is removed, so the next send starts
                // from a fresh export.
                if (System.IO.File.Exists(Application.StartupPath + "\\" + fileName + fileExtension))
                {
                    System.IO.File.Delete(Application.StartupPath + "\\" + fileName + fileExtension);
                }
                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                // Shows the exception text with a hint to check the settings, then opens
                // MasterEmailSetting modally before returning false. This catch also receives
                // exceptions from the lookups, the export or message building above, and in those
                // cases the exported file can remain on disk.
                XtraMessageBox.Show("Email not sent. Check Email settings.\n" + ex.Message, GlobalVeriables.CompanyName);
                MasterEmailSetting s = new MasterEmailSetting();
                s.ShowDialog();
                return false;
            }
        }
    }
}
