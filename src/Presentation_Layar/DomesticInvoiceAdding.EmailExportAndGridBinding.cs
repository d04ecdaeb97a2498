/*
 * Exports the form's prepared report to a file in the application's startup folder and emails it,
 * and builds and rebuilds the product-line grid the invoice form edits. NewsendEmail reads the
 * customer's attachment format and names the file from GlobalVeriables.FormName. It then exports
 * the report, picks sender and SMTP settings from the document master row or the global email
 * settings, sends, and deletes the file. bindDomesticInvoiceAdding binds an empty table whose
 * optional columns depend on fIsDateRequired, fIsLastRateRequired, fIsSuppRefRequired,
 * fIsAnalysisRequired and lblSalesman. addNewRow casts that DataSource back to a DataView, appends
 * a blank row to a copy, rebinds, and reapplies widths, edit rules and totals.
 * btnFindSalesman_Click fills txtSalesman from a search dialog that reports back through static
 * fields.
 */
#region using directives

using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using ZalmeNia.BussinessLogic;
using System.IO;
using System.Windows.Forms;
using System.Net.Mail;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FastReport;
using FastReport.Export.Html;
using ZalmeNia.DataAccess;

#endregion

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : XtraForm
    {
        #region Data Members

        #endregion
     
        #region Other Methods

        /// <summary>
        /// Returns true when either send path finishes, and false for RTF, for a failure in the
        /// non-gmail path, or for any other exception. Those other exceptions also show a message
        /// and open the email settings dialog. ToEmailId may hold several addresses separated by
        /// ';' or ','. If it contains ';', only ';' is used to split, so a piece that still holds a
        /// comma reaches MailAddress as one string.
        /// </summary>
        bool NewsendEmail(string ToEmailId)
        {
            // These three are declared outside the try so the outer catch can close the stream and
            // delete the exported file using the same name and extension.
            string attachmentName = "";
            string attachmentType = "";
            FileStream fs = null;

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                bool fIsSSL = false;
                string fBool = "";
                int noMailSent = 0;
                string format = string.Empty;
                // Rows[0] needs a customer row for txtInvoiceAcc.Text; with none, the index throws
                // and control goes to the outer catch, which shows the settings dialog.
                string qry1 = "select * from tblCustomerMaster where strCustCode=@custCode";
                format = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, qry1, new SqlParameter("@custCode", this.txtInvoiceAcc.Text)).Tables[0].Rows[0]["strEmailAttachFormat"].ToString();

                globalDataSet gblDS = new globalDataSet();
                DataSet ds = null;
                // The global email settings are the first choice for sender and SMTP values when
                // the document's own reply address is blank.
                ds = gblDS.getEmailMasterSetting();

                // The file base name follows the calling form; a form name not listed here leaves
                // attachmentName empty, so the file is saved as just its extension, e.g. "\.pdf".
                switch (GlobalVeriables.FormName)
                {
                    case "Quotation":
                        attachmentName = "Quotation";
                        break;

                    case "Proforma":
                        attachmentName = "Proforma";
                        break;

                    case "Sales Order":
                        attachmentName = "SuOrder";
                        break;

                    case "Despatch Note":
                        attachmentName = "DES";
                        break;

                    case "Invoice":
                        attachmentName = "Invoice";
                        break;

                    case "Cash Invoice":
                        attachmentName = "CashINV";
                        break;

                    case "Credit Note":
                        attachmentName = "CreditNote";
                        break;
                    case "Templates":
                        attachmentName = "Templates";
                        break;
                    case "Periodic Documents":
                        attachmentName = "PeriodicDoc";
                        break;
                }

                // The copy-name text object is hidden before Prepare so the emailed pages are
                // built without it; reports lacking that object skip this.
                TextObject textObject = report.FindObject("txtCopyName") as TextObject;
                if (textObject != null)
                {
                    textObject.Visible = false;
                }

                // Export writes the prepared pages, so Prepare must run first or the file would
                // hold nothing current.
                report.Prepare();

                POPProperties obPOPProp = new POPProperties();
                DataTable dt = null;
                string passwordstr =string.Empty;
                // A blank format is treated as PDF. A value other than PDF, HTML, TEXT or RTF
                // exports nothing and leaves attachmentType empty.
                if (format == "PDF" || format == "")
                {
                    FastReport.Export.Pdf.PDFExport pdfExport = new FastReport.Export.Pdf.PDFExport();
                    // When the layout has a password row, the same trimmed string becomes both
                    // owner and user password, so the recipient needs it to open the PDF; with no
                    // row the PDF is unprotected.
                    dt = obPOPProp.getSOPPassword(curLayoutCode.ToString()).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        passwordstr = dt.Rows[0]["strDocPassword"].ToString().Trim();
                        pdfExport.OwnerPassword = passwordstr;
                        pdfExport.UserPassword = passwordstr;
                    }

                    attachmentType = ".pdf";
                    report.Export(pdfExport, Application.StartupPath + "\\" + attachmentName + ".pdf");
                }
                else if (format == "HTML")
                {
                    HTMLExport html = new HTMLExport();
                    attachmentType = ".html";
                    report.Export(html, Application.StartupPath + "\\" + attachmentName + ".html");
                }
                else if (format == "TEXT")
                {
                    FastReport.Export.Text.TextExport text = new FastReport.Export.Text.TextExport();
                    attachmentType = ".txt";
                    report.Export(text, Application.StartupPath + "\\" + attachmentName + ".txt");
                }
                else if (format == "RTF")
                {
                    // RTF stops here, before any file is written or stream opened, so nothing
                    // needs cleaning up.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Format not available.", GlobalVeriables.CompanyName);
                    return false;
                }

                string strSenderPassword = "";


                // The path is built the same way at every use: startup folder, base name,
                // extension, e.g. "Invoice" + ".pdf" gives "<startup>\Invoice.pdf". The stream
                // feeds the attachment used in the gmail path.
                fs = File.OpenRead(Application.StartupPath + "\\" + attachmentName + attachmentType);
                Attachment attachment = new Attachment(fs, Path.GetFileName(Application.StartupPath + "\\" + attachmentName + attachmentType));
                System.Net.Mail.MailAddress sender = null;
                System.Net.Mail.MailMessage message = null;
                // Loads the document master row for the current layout and document type; a null
                // curDocType is passed as DBNull. Rows[0] below needs this row to exist.
                string qry = "select * from tblDocMaster where strLayoutCode=" + curLayoutCode.ToString() + " and strDocType=@docType";

                DataSet dts = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, qry, new SqlParameter("@docType", (object)GlobalVeriables.curDocType ?? DBNull.Value));
                // Settings are chosen in this order. First, the global settings, when the
                // document's reply address is blank and a global row exists. Next, the document
                // row's own values when EmailSettingType is 1. Then a fixed sender and server when
                // it is 2. Last, the document row's values when its reply address is set.
                // DBNull.ToString() gives "", so a null column counts as blank.
                if ((dts.Tables[0].Rows[0]["strReplyAddress"].ToString() == "" || dts.Tables[0].Rows[0]["strReplyAddress"].ToString() == null) && ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    sender = new MailAddress(ds.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim());

                    string[] parsedString = null;
                    if (ToEmailId.Trim().Contains(";"))
                    {
                        parsedString = ToEmailId.Trim().Split(';');
                    }
                    else if (ToEmailId.Trim().Contains(","))
                    {
                        parsedString = ToEmailId.Trim().Split(',');
                    }

                    if (parsedString != null)
                    {
                        message = new MailMessage();
                        message.From = sender;
                        foreach (var parsedEmailid in parsedString)
                        {
                            MailAddress reciever = new MailAddress(parsedEmailid);
                            message.To.Add(reciever);
                        }
                    }
                    else
                    {
                        MailAddress reciever = new MailAddress(ToEmailId);
                        message = new MailMessage(sender, reciever);
                    }

                    // fBool receives the SMTP host; only whether it contains "gmail" decides which
                    // send path runs below. Values from the global settings are trimmed; the
                    // document-row branches do not trim.
                    fBool = ds.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim();
                    strSenderPassword = ds.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                    message.Subject = ds.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                    message.Body = ds.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                }
                else if (dts.Tables[0].Rows[0]["EmailSettingType"].ToString() != null && dts.Tables[0].Rows[0]["EmailSettingType"].ToString() != "" && Convert.ToInt32(dts.Tables[0].Rows[0]["EmailSettingType"]) == 1)
                {
                    // EmailSettingType 1 takes sender, server, password, subject and body from the
                    // document master row as stored.
                    sender = new MailAddress(dts.Tables[0].Rows[0]["strReplyAddress"].ToString());
                    string[] parsedString = null;
                    if (ToEmailId.Trim().Contains(";"))
                    {
                        parsedString = ToEmailId.Trim().Split(';');
                    }
                    else if (ToEmailId.Trim().Contains(","))
                    {
                        parsedString = ToEmailId.Trim().Split(',');
                    }

                    if (parsedString != null)
                    {
                        message = new MailMessage();
                        message.From = sender;
                        foreach (var parsedEmailid in parsedString)
                        {
                            MailAddress reciever = new MailAddress(parsedEmailid);
                            message.To.Add(reciever);
                        }
                    }
                    else
                    {
                        MailAddress reciever = new MailAddress(ToEmailId);
                        message = new MailMessage(sender, reciever);
                    }
                    fBool = dts.Tables[0].Rows[0]["strSMTPServer"].ToString();
                    strSenderPassword = dts.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                    message.Subject = dts.Tables[0].Rows[0]["strSubjectLine"].ToString();
                    message.Body = dts.Tables[0].Rows[0]["strCoverNote"].ToString();
                }
                else if (dts.Tables[0].Rows[0]["EmailSettingType"].ToString() != null && dts.Tables[0].Rows[0]["EmailSettingType"].ToString() != "" && Convert.ToInt32(dts.Tables[0].Rows[0]["EmailSettingType"]) == 2)
                {
                    // EmailSettingType 2 ignores the row's mail fields: fixed sender, reply-to,
                    // password and server, with the subject set to the attachment name and an
                    // empty body.
                    sender = new MailAddress("noreply@mailer.example", "Mailer");
                    string[] parsedString = null;
                    if (ToEmailId.Trim().Contains(";"))
                    {
                        parsedString = ToEmailId.Trim().Split(';');
                    }
                    else if (ToEmailId.Trim().Contains(","))
                    {
                        parsedString = ToEmailId.Trim().Split(',');
                    }

                    if (parsedString != null)
                    {
                        message = new MailMessage();
                        message.From = sender;
                        foreach (var parsedEmailid in parsedString)
                        {
                            MailAddress reciever = new MailAddress(parsedEmailid);
                            message.To.Add(reciever);
                        }
                    }
                    else
                    {
                        MailAddress reciever = new MailAddress(ToEmailId);
                        message = new MailMessage(sender, reciever);
                    }
                    strSenderPassword = "<SMTP_PASSWORD>";
                    fBool = "smtp.ionos.co.uk";
                    message.ReplyTo = new System.Net.Mail.MailAddress("noreply@mailer.example", "No Reply");
                    message.Subject = attachmentName;
                    message.Body = "";
                }
                else if (dts.Tables[0].Rows[0]["strReplyAddress"].ToString() != "")
                {
                    // Reached when EmailSettingType is blank or another number and the document
                    // has its own reply address.
                    sender = new MailAddress(dts.Tables[0].Rows[0]["strReplyAddress"].ToString());

                    string[] parsedString = null;
                    if (ToEmailId.Trim().Contains(";"))
                    {
                        parsedString = ToEmailId.Trim().Split(';');
                    }
                    else if (ToEmailId.Trim().Contains(","))
                    {
                        parsedString = ToEmailId.Trim().Split(',');
                    }

                    if (parsedString != null)
                    {
                        message = new MailMessage();
                        message.From = sender;
                        foreach (var parsedEmailid in parsedString)
                        {
                            MailAddress reciever = new MailAddress(parsedEmailid);
                            message.To.Add(reciever);
                        }
                    }
                    else
                    {
                        MailAddress reciever = new MailAddress(ToEmailId);
                        message = new MailMessage(sender, reciever);
                    }
                    fBool = dts.Tables[0].Rows[0]["strSMTPServer"].ToString();
                    strSenderPassword = dts.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                    message.Subject = dts.Tables[0].Rows[0]["strSubjectLine"].ToString();
                    message.Body = dts.Tables[0].Rows[0]["strCoverNote"].ToString();
                }

                // The attachment wraps the fs stream opened above; it is added only to message,
                // which is sent only in the gmail path.
                message.Attachments.Add(attachment);

                // Only a host containing "gmail" takes the SSL path on port 587 with message.
                // Every other host goes to the else branch, which repeats the same settings choice
                // into a separate replymessage and SmtpClient.
                if (fBool.Contains("gmail"))
                {
                    fIsSSL = true;
                }

                if (fIsSSL == true)
                {
                    System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(fBool);
                    smtp.UseDefaultCredentials = false;
                    smtp.EnableSsl = true;
                    smtp.Port = 587;
                    smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                    // The sender's address doubles as the SMTP user name here.
                    smtp.Credentials = new NetworkCredential(sender.Address, strSenderPassword);
                    // Timeout is in milliseconds: 2,000,000 ms is about 33 minutes.
                    smtp.Timeout = 2000000;

                    try
                    {
                        // On success the stream is closed and flow falls through to the file
                        // deletion and return true at the end.
                        smtp.Send(message);
                        fs.Close();
                        noMailSent = noMailSent + 1;
                    }
                    catch (Exception)
                    {
                        smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                        smtp.Credentials = new NetworkCredential(sender.Address, strSenderPassword);
                        if (!string.IsNullOrEmpty(smtp.TargetName))
                        {
                            smtp.Send(message);
                        }
                        fs.Close();

                        if (File.Exists(Application.StartupPath + "\\" + attachmentName + attachmentType))
                        {
                            File.Delete(Application.StartupPath + "\\" + attachmentName + attachmentType);
                        }
                        noMailSent = noMailSent + 1;
                        return true;
                    }

                }
                else
                {
                    // replymessage is built separately from message. Its attachment is opened from
                    // the file path, not from fs.
                    MailMessage replymessage = new MailMessage();
                    try
                    {
                        string fromAdd = "";
                        string fromPwd = "";
                        string senderadd = "";

                        SmtpClient smtp = new SmtpClient();

                        // Same branch order as above, but the values go into fromAdd, fromPwd,
                        // smtp.Host and replymessage instead of message.
                        if ((dts.Tables[0].Rows[0]["strReplyAddress"].ToString() == "" || dts.Tables[0].Rows[0]["strReplyAddress"].ToString() == null) && ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            fromAdd = ds.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim();

                            smtp.Host = ds.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim();
                            fromPwd = ds.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                            replymessage.Subject = ds.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                            replymessage.Body = ds.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        }
                        else if (dts.Tables[0].Rows[0]["EmailSettingType"].ToString() != "" && Convert.ToInt32(dts.Tables[0].Rows[0]["EmailSettingType"]) == 1)
                        {
                            fromAdd = dts.Tables[0].Rows[0]["strReplyAddress"].ToString();
                            fromPwd = dts.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                            replymessage.Subject = dts.Tables[0].Rows[0]["strSubjectLine"].ToString();
                            replymessage.Body = dts.Tables[0].Rows[0]["strCoverNote"].ToString();
                            smtp.Host = dts.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }
                        else if (dts.Tables[0].Rows[0]["EmailSettingType"].ToString() != "" && Convert.ToInt32(dts.Tables[0].Rows[0]["EmailSettingType"]) == 2)
                        {
                            fromAdd = "noreply@mailer.example";
                            fromPwd = "<SMTP_PASSWORD>";
                            replymessage.Subject = attachmentName;
                            replymessage.Body = "";
                            smtp.Host = "smtp.ionos.co.uk";
                        }
                        else if (dts.Tables[0].Rows[0]["strReplyAddress"].ToString() != "")
                        {
                            fromAdd = dts.Tables[0].Rows[0]["strReplyAddress"].ToString();

                            fromPwd = dts.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                            replymessage.Subject = dts.Tables[0].Rows[0]["strSubjectLine"].ToString();
                            replymessage.Body = dts.Tables[0].Rows[0]["strCoverNote"].ToString();
                            smtp.Host = dts.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }


                        // Recipients are split with the same ';'-then-',' rule as the gmail path.
                        string[] parsedString = null;
                        if (ToEmailId.Trim().Contains(";"))
                        {
                            parsedString = ToEmailId.Trim().Split(';');
                        }
                        else if (ToEmailId.Trim().Contains(","))
                        {
                            parsedString = ToEmailId.Trim().Split(',');
                        }

                        if (parsedString != null)
                        {
                            replymessage.From = sender;
                            foreach (var parsedEmailid in parsedString)
                            {
                                MailAddress receiver = new MailAddress(parsedEmailid);
                                replymessage.To.Add(receiver);
                            }
                        }
                        else
                        {
                            MailAddress reciever = new MailAddress(ToEmailId);
                            message = new MailMessage(sender, reciever);
                            replymessage.From = sender;
                            replymessage.To.Add(reciever);
                        }
                        // This overwrites the From set from sender above, so fromAdd decides the
                        // From address in this path.
                        replymessage.From = new MailAddress(fromAdd);
                        replymessage.IsBodyHtml = true;

                        // The credential user name is strReplyUserName when that column exists and
                        // is not blank, otherwise the From address. Columns.Contains keeps tables
                        // without the column from throwing on the lookup.
                        if (dts.Tables[0].Columns.Contains("strReplyUserName") && (dts.Tables[0].Rows[0]["strReplyUserName"].ToString() != null) && (dts.Tables[0].Rows[0]["strReplyUserName"].ToString().Trim() != ""))
                        {
                            senderadd = dts.Tables[0].Rows[0]["strReplyUserName"].ToString();
                        }
                        else
                        {
                            senderadd = fromAdd;
                        }

                        // The file is opened by path here; disposing the attachments after sending
                        // releases it so the deletion below can succeed.
                        replymessage.Attachments.Add(new Attachment(Application.StartupPath + "\\" + attachmentName + attachmentType));
                        smtp.Credentials = new NetworkCredential(senderadd, fromPwd);

                        // The port always comes from the document row, even when host and password
                        // came from the global settings. A positive number is used; blank or 0
                        // gives 587, and a non-numeric value throws into the catch below.
                        if (dts.Tables[0].Rows[0]["intPortNo"].ToString() != null && dts.Tables[0].Rows[0]["intPortNo"].ToString().Trim() != "" && Convert.ToInt32(dts.Tables[0].Rows[0]["intPortNo"].ToString()) > 0)
                        {
                            smtp.Port = Convert.ToInt32(dts.Tables[0].Rows[0]["intPortNo"].ToString());
                        }
                        else
                        {
                            smtp.Port = 587;
                        }

                        smtp.UseDefaultCredentials = false;
                        smtp.DeliveryMethod = SmtpDeliveryMethod.Network;

                        // SSL is decided from the document row's server text, not smtp.Host.
                        // "smtp" or "outlook" in it turns SSL on. Otherwise fIsSSL is read as an
                        // integer, so 0 gives false and 1 gives true. A blank fIsSSL leaves SSL
                        // off.
                        if (dts.Tables[0].Rows[0]["strSMTPServer"].ToString().Contains("smtp"))
                        {
                            smtp.EnableSsl = true;
                        }
                        else if (dts.Tables[0].Rows[0]["strSMTPServer"].ToString().Contains("outlook"))
                        {
                            smtp.EnableSsl = true;
                        }
                        else if (dts.Tables[0].Rows[0]["fIsSSL"].ToString() != null && dts.Tables[0].Rows[0]["fIsSSL"].ToString().Trim() != "")
                        {
                            smtp.EnableSsl = Convert.ToBoolean(Convert.ToInt32(dts.Tables[0].Rows[0]["fIsSSL"]));
                        }
                        else
                        {
                            smtp.EnableSsl = false;
                        }

                        // The callback is set on the static ServicePointManager, so it applies to
                        // every later connection in the process; it accepts a certificate only
                        // when there are no policy errors.
                        System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
                        {
                            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
                        };

                        // After sending, the attachments, the stream, the client and the message
                        // are disposed so no handle stays open on the exported file.
                        smtp.Send(replymessage);
                        replymessage.Attachments.Dispose();
                        fs.Close();
                        smtp.Dispose();
                        replymessage.Dispose();
                        noMailSent = noMailSent + 1;
                        fIsSSL = false;
                    }
                    catch (Exception)
                    {
                        // Disposing the message releases the handle its attachment holds on the
                        // file, so the file can be deleted.
                        replymessage.Dispose();
                        // Returns false without the settings dialog, unlike the outer catch.
                        fs.Close();
                        if (File.Exists(Application.StartupPath + "\\" + attachmentName + attachmentType))
                        {
                            File.Delete(Application.StartupPath + "\\" + attachmentName + attachmentType);
                        }
                        return false;
                    }
                }

                // Both successful paths end here: the exported file is removed from the startup
                // folder before reporting success.
                if (File.Exists(Application.StartupPath + "\\" + attachmentName + attachmentType))
                {
                    File.Delete(Application.StartupPath + "\\" + attachmentName + attachmentType);
                }
                return true;
            }
            catch (Exception ex)
            {
                // fs is still null when the failure happens before the file is opened, e.g. in the
                // customer lookup or the export.
                if (fs != null)
                {
                    fs.Close();
                }
                if (File.Exists(Application.StartupPath + "\\" + attachmentName + attachmentType))
                {
                    File.Delete(Application.StartupPath + "\\" + attachmentName + attachmentType);
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("Email not sent. Check Email settings.\n" + ex.Message, GlobalVeriables.CompanyName);
                // After the message, the email settings form opens modally so the user can correct
                // them; false is returned once it closes.
                var OnEmail = new MasterEmailSetting();
                OnEmail.ShowDialog();
                return false;
            }
        }
        
        /// <summary>
        /// SearchProduct is switched into salesman mode through the static IsSalesman flag and
        /// returns its pick in GlobalVeriables.searchItem. An empty pick leaves txtSalesman
        /// unchanged.
        /// </summary>
        private void btnFindSalesman_Click(object sender, EventArgs e)
        {
            try
            {
                var frmSrcProduct = new SearchProduct();
                frmSrcProduct.showAddBtn = true;
                SearchProduct.IsSalesman = true;
                frmSrcProduct.ShowDialog();
                frmSrcProduct.showAddBtn = false;

                if (GlobalVeriables.searchItem != "")
                {
                    txtSalesman.Text = GlobalVeriables.searchItem;
                }

                // The shared search fields and the static flag are reset afterwards, so a later
                // search elsewhere neither starts in salesman mode nor reads this result.
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.searchItem = "";
                SearchProduct.IsSalesman = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.\n" + ex.Message, GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Builds and binds an empty line table. PopulateColumns creates grid columns in table
        /// order, so optional columns appear where they are added. The salesman column is named by
        /// lblSalesman.Text, and addNewRow must look it up with the same text and flags.
        /// </summary>
        private void bindDomesticInvoiceAdding()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DataTable dtProduct = new DataTable();
                dtProduct.Columns.Add("Product", typeof(System.String));
                // Each optional column exists only when its flag is set; addNewRow checks the same
                // flags before touching these columns.
                if (fIsDateRequired)
                {
                    dtProduct.Columns.Add("DeptDate", typeof(System.DateTime));

                }
                if (fIsLastRateRequired)
                {
                    dtProduct.Columns.Add("LastRate", typeof(System.String));
                }
                if (fIsSuppRefRequired)
                {
                    dtProduct.Columns.Add("SuppRef", typeof(System.String));
                }
                dtProduct.Columns.Add("Description", typeof(System.String));
                dtProduct.Columns.Add("Quantity", typeof(System.String));
                dtProduct.Columns.Add("Rate", typeof(System.Decimal));
                dtProduct.Columns.Add("Discounted Rate", typeof(System.Decimal));
                dtProduct.Columns.Add("VAT Code", typeof(System.String));
                dtProduct.Columns.Add("VAT", typeof(System.Decimal));
                dtProduct.Columns.Add("Total Value Exc VAT", typeof(System.Decimal));
                dtProduct.Columns.Add("Total Value", typeof(System.Decimal));
                dtProduct.Columns.Add("Weight", typeof(System.Decimal));
                dtProduct.Columns.Add("IsSpecPrice", typeof(System.Boolean));
                dtProduct.Columns.Add("sourceSlNo", typeof(System.Int32));
                dtProduct.Columns.Add("curDocSrNo", typeof(System.Int32));
                dtProduct.Columns.Add("IsProgress", typeof(System.Boolean));
                dtProduct.Columns.Add("DocStatus", typeof(System.String));
                dtProduct.Columns.Add("markupValue", typeof(System.Decimal));
                if (lblSalesman.Visible && fIsAnalysisRequired)
                {
                    dtProduct.Columns.Add(lblSalesman.Text, typeof(System.String));
                }

                // BeginUpdate and EndUpdate hold repainting while the source is swapped and
                // columns are generated.
                grdDomesticInvoice.BeginUpdate();
                grdDomesticInvoice.DataSource = dtProduct.DefaultView;
                grdDomesticInvoice.MainView.PopulateColumns();
                grdDomesticInvoice.EndUpdate();



                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Requires the grid's DataSource to be a DataView, as set by bindDomesticInvoiceAdding or
        /// an earlier call to this method; any other source makes the cast throw.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                InitProduct();
                InitVatCode();
                InitSLAnalCode();
                System.Data.DataView dvDomesticInvoice = (DataView)grdDomesticInvoice.DataSource;
                // AcceptChanges commits pending edits so the copy holds current values with every
                // row marked unchanged. Copy takes both schema and rows, and the new blank row is
                // added to the copy only.
                dvDomesticInvoice.Table.AcceptChanges();
                System.Data.DataTable dtDomesticInvoice = dvDomesticInvoice.Table.Copy();

                System.Data.DataRow item = dtDomesticInvoice.NewRow();
                dtDomesticInvoice.Rows.Add(item);

                // Clearing the source and columns makes PopulateColumns rebuild every column from
                // the copy. Widths, edit rules and summaries are lost in the rebuild, so all of
                // them are set again below.
                grdDomesticInvoice.DataSource = null;
                grdViewDomesticInvoice.Columns.Clear();
                grdDomesticInvoice.BeginUpdate();
                grdDomesticInvoice.DataSource = dtDomesticInvoice.DefaultView;
                grdDomesticInvoice.MainView.PopulateColumns();
                grdDomesticInvoice.EndUpdate();

                // Fixed pixel widths for the always-present visible columns; optional columns keep
                // the grid's default width.
                this.grdViewDomesticInvoice.Columns["Product"].Width = 100;
                this.grdViewDomesticInvoice.Columns["Description"].Width = 220;
                this.grdViewDomesticInvoice.Columns["Quantity"].Width = 70;
                this.grdViewDomesticInvoice.Columns["Rate"].Width = 75;
                this.grdViewDomesticInvoice.Columns["Discounted Rate"].Width = 77;
                this.grdViewDomesticInvoice.Columns["VAT Code"].Width = 60;
                this.grdViewDomesticInvoice.Columns["VAT"].Width = 90;
                this.grdViewDomesticInvoice.Columns["Total Value Exc VAT"].Width = 140;
                this.grdViewDomesticInvoice.Columns["Total Value"].Width = 100;

                // Computed values are read-only and unfocusable, so keyboard navigation skips
                // them.
                this.grdViewDomesticInvoice.Columns["VAT"].OptionsColumn.AllowEdit = false;
                this.grdViewDomesticInvoice.Columns["Total Value"].OptionsColumn.AllowEdit = false;
                this.grdViewDomesticInvoice.Columns["Discounted Rate"].OptionsColumn.AllowEdit = false;
                this.grdViewDomesticInvoice.Columns["Total Value Exc VAT"].OptionsColumn.AllowEdit = false;

                this.grdViewDomesticInvoice.Columns["VAT"].OptionsColumn.AllowFocus = false;
                this.grdViewDomesticInvoice.Columns["Total Value"].OptionsColumn.AllowFocus = false;
                this.grdViewDomesticInvoice.Columns["Discounted Rate"].OptionsColumn.AllowFocus = false;
                this.grdViewDomesticInvoice.Columns["Total Value Exc VAT"].OptionsColumn.AllowFocus = false;
                this.grdViewDomesticInvoice.Columns["Weight"].OptionsColumn.AllowFocus = false;
                this.grdViewDomesticInvoice.Columns["IsSpecPrice"].OptionsColumn.AllowFocus = false;
                this.grdViewDomesticInvoice.Columns["sourceSlNo"].OptionsColumn.AllowFocus = false;
                this.grdViewDomesticInvoice.Columns["curDocSrNo"].OptionsColumn.AllowFocus = false;
                this.grdViewDomesticInvoice.Columns["IsProgress"].OptionsColumn.AllowFocus = false;
                this.grdViewDomesticInvoice.Columns["markupValue"].OptionsColumn.AllowFocus = false;

                // Optional columns are only touched under the same flags that created them;
                // looking up an absent column name would give null.
                if (fIsDateRequired)
                {
                    this.grdViewDomesticInvoice.Columns["DeptDate"].OptionsColumn.AllowFocus = true;
                    this.grdViewDomesticInvoice.Columns["DeptDate"].OptionsColumn.AllowEdit = true;
                }
                if (fIsLastRateRequired)
                {
                    this.grdViewDomesticInvoice.Columns["LastRate"].OptionsColumn.AllowFocus = false;
                    this.grdViewDomesticInvoice.Columns["LastRate"].OptionsColumn.AllowEdit = false;
                }
                if (fIsSuppRefRequired)
                {
                    this.grdViewDomesticInvoice.Columns["SuppRef"].OptionsColumn.AllowFocus = true;
                    this.grdViewDomesticInvoice.Columns["SuppRef"].OptionsColumn.AllowEdit = true;
                }
                if (lblSalesman.Visible && fIsAnalysisRequired)
                {
                    this.grdViewDomesticInvoice.Columns[lblSalesman.Text].OptionsColumn.AllowFocus = true;
                    this.grdViewDomesticInvoice.Columns[lblSalesman.Text].OptionsColumn.AllowEdit = true;
                }

                // Bookkeeping columns such as the source and document serial numbers and the
                // markup are locked against editing.
                this.grdViewDomesticInvoice.Columns["Weight"].OptionsColumn.AllowEdit = false;
                this.grdViewDomesticInvoice.Columns["IsSpecPrice"].OptionsColumn.AllowEdit = false;
                this.grdViewDomesticInvoice.Columns["sourceSlNo"].OptionsColumn.AllowEdit = false;
                this.grdViewDomesticInvoice.Columns["curDocSrNo"].OptionsColumn.AllowEdit = false;
                this.grdViewDomesticInvoice.Columns["IsProgress"].OptionsColumn.AllowEdit = false;
                this.grdViewDomesticInvoice.Columns["markupValue"].OptionsColumn.AllowEdit = false;

                // Money totals use N with decimalPlaces digits, e.g. decimalPlaces 2 gives
                // "{0:N2}", showing 1234.5 as "1,234.50"; weight always uses two decimals.
                DevExpress.XtraGrid.GridColumnSummaryItem totalVat = new DevExpress.XtraGrid.GridColumnSummaryItem();
                totalVat = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + decimalPlaces.ToString() + "}");

                DevExpress.XtraGrid.GridColumnSummaryItem totalValue = new DevExpress.XtraGrid.GridColumnSummaryItem();
                totalValue = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + decimalPlaces.ToString() + "}");

                DevExpress.XtraGrid.GridColumnSummaryItem totalWeight = new DevExpress.XtraGrid.GridColumnSummaryItem();
                totalWeight = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:0.00}");



                DevExpress.XtraGrid.GridColumnSummaryItem totalValueExcVAT = new DevExpress.XtraGrid.GridColumnSummaryItem();
                totalValueExcVAT = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value Exc VAT", "{0:N" + decimalPlaces.ToString() + "}");

                // Clearing first leaves exactly one sum per total column.
                this.grdViewDomesticInvoice.Columns["VAT"].Summary.Clear();
                this.grdViewDomesticInvoice.Columns["Total Value"].Summary.Clear();
                this.grdViewDomesticInvoice.Columns["Total Value Exc VAT"].Summary.Clear();
                this.grdViewDomesticInvoice.Columns["Weight"].Summary.Clear();

                this.grdViewDomesticInvoice.Columns["VAT"].Summary.Add(totalVat);
                this.grdViewDomesticInvoice.Columns["Total Value"].Summary.Add(totalValue);
                this.grdViewDomesticInvoice.Columns["Weight"].Summary.Add(totalWeight);
                this.grdViewDomesticInvoice.Columns["Total Value Exc VAT"].Summary.Add(totalValueExcVAT);

                // The sums are read straight after being attached and rounded to decimalPlaces,
                // e.g. 10.456 with 2 places gives 10.46. These totals are kept in form fields, and
                // the weight is shown in txtTotalWeight.
                grossTatalValue = Math.Round(Convert.ToDecimal(totalValue.SummaryValue), decimalPlaces);
                grossVat = Math.Round(Convert.ToDecimal(totalVat.SummaryValue), decimalPlaces);
                txtTotalWeight.Text = Math.Round(Convert.ToDecimal(totalWeight.SummaryValue), decimalPlaces).ToString();
                grossTotalValueExcVAT = Math.Round(Convert.ToDecimal(totalValueExcVAT.SummaryValue), decimalPlaces);

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
