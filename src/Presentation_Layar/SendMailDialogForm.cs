/*
 * Emails an already-generated PDF report from the application's startup folder to one or more
 * addresses typed by the user. The caller sets ReportName, which btnSendMail_Click maps to a file
 * name. It may also set AvailableEmailId to prefill the box and dsEmailServerDetl to supply SMTP
 * settings; otherwise the settings are read from the data layer according to the module type. Load
 * fills autocomplete suggestions from stored addresses, the check box pulls in the last used
 * address, and Validating checks each comma-separated entry against a pattern before focus leaves
 * the box. The Enter, MouseDown and MouseUp handlers share two flags so that a click that brings
 * focus into the box selects its text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SendMailDialogForm : XtraForm
    {
        public SendMailDialogForm()
        {
            InitializeComponent();
        }

        #region Global Declaration

        #region Variables
        /// <summary>
        /// Set by the caller before the form is shown; btnSendMail_Click switches on it to pick the
        /// PDF base name, and a value with no matching case leaves that name empty.
        /// </summary>
        public string ReportName = "";
        /// <summary>
        /// Copied into the address box on load when it is not blank after trimming.
        /// </summary>
        public string AvailableEmailId = "";
        /// <summary>
        /// Shared by the Enter, MouseDown and MouseUp handlers: enter marks that focus has just
        /// arrived, and needSelect tells the next MouseUp to select all text.
        /// </summary>
        bool enter, needSelect;
        #endregion

        #region DataSet
        /// <summary>
        /// Settings supplied by the caller. A copy is used only for module types PO, SO and IN, and
        /// only when the dataset is non-null and its first table has rows.
        /// </summary>
        public DataSet dsEmailServerDetl;
        #endregion //DataSet

        #endregion
        #region EventHanlder

        /// <summary>
        /// Sends the document in pdf format to the given EmailID.
        /// </summary>
        private void btnSendMail_Click(object sender, EventArgs e)
        {
            // Every exception in the send path ends in the single generic message below and leaves
            // the dialog open. That includes exceptions rethrown by the inner catches and a
            // missing PDF.
            try
            {
                bool blnIsGmail = false;
                bool blnIsOffice365 = false;
                string strEmailServer = "";
                Cursor.Current = Cursors.WaitCursor;
                // Used only once sending has finished, to pass the entered text to the data layer.
                SalesInvoiceEntry objSales = new SalesInvoiceEntry();
                // Only emptiness is checked here; the address format is checked by
                // txtEmailId_Validating when focus leaves the box.
                if (txtEmailId.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Enter email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string strPassword = "";
                string strFilePath = "";
                
                // Maps the report name to the PDF's base name in the startup folder. Many names
                // are prefixed with the module type: with ModuleType "SL", "LedgerCard" gives
                // "SL_LedgerCard", while "AgeingSummary" gives "SLAgeingSummary" with no
                // underscore. A name with no case leaves strFilePath empty, so the file opened is
                // ".pdf" in the startup folder.
                switch (ReportName)
                {
                    #region AccountsLedger-PO-PL Reports
                   
                    case "PostHoldInvoice":
                        strFilePath = GlobalVeriables.ModuleType + "_StoredInvoice" ;
                        break;
                    case "PostCreditNote":
                        strFilePath = GlobalVeriables.ModuleType + "_StoredCreditNote";
                        break;
                    case "PaymentActivityDetails":
                        strFilePath = GlobalVeriables.ModuleType + "_PaymentDetails";
                        break;
                    case "AgeingSummary":
                        strFilePath = GlobalVeriables.ModuleType + "AgeingSummary";
                        break;
                    case "AgeingDetailed":
                        strFilePath = GlobalVeriables.ModuleType + "AgeingDetailed";
                        break;
                    case "ControlAccount":
                        strFilePath = GlobalVeriables.ModuleType + "ControlAccount";
                        break;
                    case "Detailed Sales Analysis Report":
                        strFilePath = GlobalVeriables.ModuleType + "_DetailedSalesAnalysisReport";
                        break;
                    case "Detailed Purchase Analysis Report":
                        strFilePath = GlobalVeriables.ModuleType + "_DetailedPurchaseAnalysisReport";
                        break;
                    case "Summary Sales Analysis Report":
                        strFilePath = GlobalVeriables.ModuleType + "_SummarySalesAnalysisReport";
                        break;
                    case "Summary Purchase Analysis Report":
                        strFilePath = GlobalVeriables.ModuleType + "_SummaryPurchaseAnalysisReport";
                        break;
                    case "Sales Ledger Audit Trial Report":
                        strFilePath = GlobalVeriables.ModuleType + "_SalesLedgerAuditTrialReport";
                        break;
                    case "Purchase Ledger Audit Trial Report":
                        strFilePath = GlobalVeriables.ModuleType + "_PurchaseLedgerAuditTrialReport";
                        break;
                    case "AmendPaytList":
                        strFilePath = GlobalVeriables.ModuleType + "AmendPaytList";
                        break;
                    case "LedgerCard":
                        strFilePath = GlobalVeriables.ModuleType + "_LedgerCard";
                        break;
                    case "ProfitNLossStandard":
                        strFilePath = GlobalVeriables.ModuleType + "_ProfitNLoss_Standard";
                        break;
                    case "ProfitNLossMonthly":
                        strFilePath = GlobalVeriables.ModuleType + "_ProfitNLoss_monthly";
                        break;
                    case "ProfitNLossCostCentre":
                        strFilePath = GlobalVeriables.ModuleType + "_ProfitNLoss_CostCentre";
                        break;
                    case "Selected Payment Listing":
                        strFilePath = GlobalVeriables.ModuleType + "_AutoPaymentReport";
                        break;
                    case "Account Enquiry Report":
                        strFilePath = GlobalVeriables.ModuleType + "_AccountEnquiryReport";
                        break;
                    case "NLTransactionList":
                        strFilePath = GlobalVeriables.ModuleType + "_NLTransactionList";
                        break;
                    case "AccountsDetails":
                        strFilePath = GlobalVeriables.ModuleType + "_AccountsDetails";
                        break;
                    case "Trial Balance Report":
                        strFilePath = GlobalVeriables.ModuleType + "_TrailBalanceReport";
                        break;
                    case "Profit and Loss":
                        strFilePath = GlobalVeriables.ModuleType + "_ProfitandLoss";
                        break;
                    case "Balance Sheet":
                        strFilePath = GlobalVeriables.ModuleType + "_BalanceSheet";
                        break;
                    case "Management Report":
                        strFilePath = GlobalVeriables.ModuleType + "_ManagementReport";
                        break;
                    case "Financial Summary":
                        strFilePath = GlobalVeriables.ModuleType + "_FinancialSummary";
                        break;
                    case "VATAnalysis":
                        strFilePath = GlobalVeriables.ModuleType + "_VATAnalysis";
                        break;
                    case "Transaction Listing":
                        strFilePath = GlobalVeriables.ModuleType + "_TransactionListing";
                        break;
                    case "Control Account Summary":
                        strFilePath = GlobalVeriables.ModuleType + "_ControlAccountSummary";
                        break;
                    case "Remittance Advice":
                        strFilePath = "Remittance Advice";
                        break;
                    case "AccountListing":
                        strFilePath = GlobalVeriables.ModuleType + "_AccountListingReport";
                        break;
                    case "GroupTransactionList":
                        strFilePath = GlobalVeriables.ModuleType + "_GroupTransactionList";
                        break;
                    case "Analysis Listing":
                        strFilePath = GlobalVeriables.ModuleType + "_AnalysisListingReport";
                        break;
                    case "Customer Listing":
                        strFilePath = GlobalVeriables.ModuleType + "_CustomerListingReport";
                        break;
                    case "Supplier Listing":
                        strFilePath = GlobalVeriables.ModuleType + "_SupplierListingReport";
                        break;
                    case "GroupListing":
                        strFilePath = GlobalVeriables.ModuleType + "_GroupListingReport";
                        break;

#endregion
                    #region Sales Invoicing

                    // Module types PO and PL get "Quatation"; any other type gets "Quotation".
                    case "Quotation":
                        {
                            if (GlobalVeriables.ModuleType == "PO" || GlobalVeriables.ModuleType == "PL")
                            {
                                strFilePath = "Quatation";
                            }
                            else
                                strFilePath = "Quotation";
                            break;
                        }
                    case "Proforma":
                        strFilePath = "Proforma";
                        break;
                    case "Sales Order":
                        strFilePath = "SuOrder";
                        break;
                    case "Despatch Note":
                        strFilePath = "DES";
                        break;
                    case "Invoice":
                        strFilePath = "Invoice";
                        break;
                    case "Cash Invoice":
                        strFilePath = "CashINV";
                        break;
                    case "Credit Note":
                        strFilePath = "CreditNote";
                        break;
                    case "Templates":
                        {
                            if (GlobalVeriables.ModuleType == "PO" || GlobalVeriables.ModuleType == "PL")
                                strFilePath = "POTemplates";
                            else
                                strFilePath = "SOTemplates";
                            break;
                        }
                    case "Periodic Documents":
                        {
                            if (GlobalVeriables.ModuleType == "PO" || GlobalVeriables.ModuleType == "PL")
                                strFilePath = "POPeriodicDoc";
                            else
                                strFilePath = "SOPeriodicDoc";
                            break;
                        }
                    #endregion

                    #region Purchase Invoicing

                    case "Purchase Request":
                        strFilePath = "PURequest";
                        break;
                    case "Purchase Order":
                        strFilePath = "PuOrder";
                        break;
                    case "Goods Receipt":
                        strFilePath = "GRN";
                        break;
                    // The leading space makes this a separate key from "Invoice", though both give
                    // the same file name.
                    case " Invoice":
                        strFilePath = "Invoice";
                        break;
                    case "Cash Purchase":
                        strFilePath = "CashINV";
                        break;
                    case "Purchase Return":
                        strFilePath = "PUReturn";
                        break;
                    case "VAT Detail Report":
                        strFilePath = GlobalVeriables.ModuleType + "_VATDetailReport";
                        break;

#endregion

                }
                
                // The file must already exist; if it does not, File.OpenRead throws and the outer
                // catch shows the generic error. The stream stays open until the send branches or
                // the cleanup after them close it.
                FileStream fs = File.OpenRead(Application.StartupPath + "\\" + strFilePath + ".pdf");
                // The attachment reads from the open stream and is named after the file, e.g.
                // "SL_LedgerCard.pdf".
                Attachment attachFile = new Attachment(fs, Path.GetFileName(Application.StartupPath + "\\" + strFilePath + ".pdf"));

                MailAddress fromEmail = null;
                MailAddress toEmailId;
                MailMessage message = null;
                // All the data-layer objects are created up front; only the one matching the
                // module type is queried below.
                POPProperties objPOP = new POPProperties();
                StockProperties objStock = new StockProperties();
                AddJournalEntry objJournal = new AddJournalEntry();
                globalDataSet objData = new globalDataSet();
                DataSet dsEmailDetail = null;

                // Settings source by module type: PO, SO and IN use a copy of the caller's dataset
                // when it has rows, and PL and SL read their own settings. Every other case,
                // including PO, SO or IN without caller data, falls back to the master email
                // settings.
                if (GlobalVeriables.ModuleType == "PO" && dsEmailServerDetl != null && dsEmailServerDetl.Tables[0].Rows.Count > 0)
                    dsEmailDetail = dsEmailServerDetl.Copy();
                else if ((GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN") && dsEmailServerDetl != null && dsEmailServerDetl.Tables[0].Rows.Count > 0)
                    dsEmailDetail = dsEmailServerDetl.Copy();
                else if (GlobalVeriables.ModuleType == "PL")
                    dsEmailDetail = objPOP.getPLSettings();
                else if (GlobalVeriables.ModuleType == "SL")
                    dsEmailDetail = objStock.getSLSettings();
                else
                    dsEmailDetail = objData.getEmailMasterSetting();


                #region Option 1
                // With no settings row, nothing is sent and no message is shown. The code after
                // this block still disposes the file, records the address and closes the dialog.
                if (dsEmailDetail.Tables[0].Rows.Count > 0)
                {
                    strPassword = dsEmailDetail.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                    strEmailServer = dsEmailDetail.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim();

                    // Sending needs a password, a server and a reply address, each non-blank after
                    // trimming. Otherwise the else branch asks for settings, and the dialog still
                    // closes afterwards.
                    if (strPassword != "" && strPassword != null && strEmailServer != "" && strEmailServer != null
                       && dsEmailDetail.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() != "" &&
                        dsEmailDetail.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() != null)
                    {
                        // The reply address is the sender in every branch below.
                        fromEmail = new MailAddress(dsEmailDetail.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim());
                        message = new MailMessage();
                        message.From = fromEmail;

                        string[] myStrarr = null;

                        if (txtEmailId.Text.Trim().Contains(";"))
                        {
                            myStrarr = txtEmailId.Text.Trim().Split(';');
                        }
                        else if (txtEmailId.Text.Trim().Contains(","))
                        {
                            myStrarr = txtEmailId.Text.Trim().Split(',');
                        }
                        if (myStrarr != null)
                        {
                            foreach (string strMail in myStrarr)
                            {

                                toEmailId = new MailAddress(strMail);
                                message.To.Add(toEmailId);
                            }
                        }
                        else
                        {
                            // With a single address, the two-argument constructor rebuilds the
                            // message and sets From and To together.
                            toEmailId = new MailAddress(txtEmailId.Text.Trim());
                            message = new MailMessage(fromEmail, toEmailId);
                        }
                        message.Attachments.Add(attachFile);
                        message.Subject = dsEmailDetail.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                        message.Body = dsEmailDetail.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        // A server name containing "gmail" selects a fixed setup: port 587, SSL
                        // on, and the reply address with the stored password as credentials.
                        if (strEmailServer.Contains("gmail"))
                        {
                            blnIsGmail = true;
                        }

                        if (blnIsGmail)
                        {
                            SmtpClient sct = new SmtpClient(strEmailServer);
                            sct.UseDefaultCredentials = false;
                            sct.Port = 587;
                            sct.EnableSsl = true;
                            sct.DeliveryMethod = SmtpDeliveryMethod.Network;
                            sct.Credentials = (ICredentialsByHost)new NetworkCredential(fromEmail.Address, strPassword);
                            // The timeout is in milliseconds, so 2000000 is about 33 minutes,
                            // during which the UI thread is blocked.
                            sct.Timeout = 2000000;
                            try
                            {
                                sct.Send(message);
                                fs.Close();
                            }
                            catch (Exception ex)
                            {
                                // On failure the stream is closed so the PDF can be deleted, and
                                // the exception then goes to the outer catch.
                                fs.Close();
                                if (File.Exists(Application.StartupPath + "\\" + strFilePath + ".pdf"))
                                    File.Delete(Application.StartupPath + "\\" + strFilePath + ".pdf");
                                throw;
                            }
                        }
                        // This branch is taken when the fIsTLS column converts to 1 or the server
                        // name contains "office365".
                        if (Convert.ToInt32(dsEmailDetail.Tables[0].Rows[0]["fIsTLS"]) == 1 || dsEmailDetail.Tables[0].Rows[0]["strSMTPServer"].ToString().Contains("office365"))
                        {
                            blnIsOffice365 = true;
                        }


                        if (blnIsOffice365 || (dsEmailDetail.Tables[0].Rows[0]["strSMTPServer"].ToString().Contains("smtp.office365.com")))
                        {
                            // The second assignment replaces the first, so the process-wide
                            // protocol ends as TLS 1.2 only. ServicePointManager settings also
                            // apply to later connections in the same process.
                            ServicePointManager.SecurityProtocol
             = SecurityProtocolType.Tls;
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                            fromEmail = new MailAddress(dsEmailDetail.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim());

                            strPassword = dsEmailDetail.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                            message.From = fromEmail;
                            message.Subject = dsEmailDetail.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                            message.Body = dsEmailDetail.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                            message.IsBodyHtml = true;
                            // This attachment is opened from the file path rather than from the
                            // stream.
                            message.Attachments.Add(new Attachment(Application.StartupPath + "\\" + strFilePath + ".pdf"));
                            strEmailServer = dsEmailDetail.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim();

                            SmtpClient sct = new SmtpClient();
                            sct.Host = strEmailServer;
                            sct.UseDefaultCredentials = false;
                            // The stored port is used only when it is non-blank and greater than
                            // zero: "25" gives port 25, while "" or "0" fall back to 587.
                            if (dsEmailDetail.Tables[0].Rows[0]["intPortNo"].ToString() != null && dsEmailDetail.Tables[0].Rows[0]["intPortNo"].ToString().Trim() != "" && Convert.ToInt32(dsEmailDetail.Tables[0].Rows[0]["intPortNo"]) > 0)
                            {
                                sct.Port = Convert.ToInt32(dsEmailDetail.Tables[0].Rows[0]["intPortNo"]);
                            }
                            else
                            {
                                sct.Port = 587;
                            }
                            sct.DeliveryMethod = SmtpDeliveryMethod.Network;
                            sct.Credentials = (ICredentialsByHost)new NetworkCredential(fromEmail.Address, strPassword);

                            sct.Timeout = 2000000;
                            sct.EnableSsl = true;
                            // An idle time of 1 ms lets the pooled connection close almost as soon
                            // as the send ends.
                            sct.ServicePoint.MaxIdleTime = 1;
                            try
                            {
                                // Each pause blocks the UI thread for about 2 seconds, one before
                                // the send and one after.
                                Thread.Sleep(2000);
                                sct.Send(message);
                                Thread.Sleep(2000);
                                XtraMessageBox.Show("Email sent successfully.", GlobalVeriables.CompanyName);
                                // Disposing the attachments releases their file handles so that
                                // the PDF can be deleted later.
                                message.Attachments.Dispose();
                                fs.Close();
                                sct.Dispose();
                                message.Dispose();
                            }
                            catch (Exception ex)
                            {

                                // The exception is rethrown unchanged to the outer catch; this
                                // branch does not delete the PDF on failure.
                                throw;
                            }
                        }
                        else
                        {
                           
                            // Created outside the try so that the catch can dispose it and release
                            // the PDF handle it holds.
                            MailMessage objMsg = new MailMessage();
                            try
                            {
                                string strRplyUserName="";
                                string strReciverEmailID = dsEmailDetail.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim();
                                string strRplyPwd = dsEmailDetail.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                                // The login name is strReplyusername when it is non-blank;
                                // otherwise it is the reply address itself.
                                if (dsEmailDetail.Tables[0].Rows[0]["strReplyusername"].ToString() != null && dsEmailDetail.Tables[0].Rows[0]["strReplyusername"].ToString().Trim() != "")
                                {
                                    strRplyUserName = dsEmailDetail.Tables[0].Rows[0]["strReplyusername"].ToString();
                                }
                                else
                                {
                                    strRplyUserName = strReciverEmailID;
                                }


                                #region multipule sendMAIL
                                myStrarr = null;

                                // Same splitting rule as above, but applied to the untrimmed text,
                                // so surrounding spaces stay in the strings handed to MailAddress.
                                if (txtEmailId.Text.Contains(";"))
                                {
                                    myStrarr = txtEmailId.Text.Split(';');
                                }
                                else if (txtEmailId.Text.Contains(","))
                                {
                                    myStrarr = txtEmailId.Text.Split(',');
                                }
                                if (myStrarr != null)
                                {
                                    foreach (string strMail in myStrarr)
                                    {

                                        objMsg.To.Add(new MailAddress(strMail));
                                    }
                                }
                                else
                                {
                                    objMsg.To.Add(new MailAddress(txtEmailId.Text));
                                }
                                #endregion multipule sendMAIL
                                objMsg.From = new MailAddress(strReciverEmailID);
                                objMsg.Subject = dsEmailDetail.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                                objMsg.Body = dsEmailDetail.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                                objMsg.IsBodyHtml = true;
                                objMsg.Attachments.Add(new Attachment(Application.StartupPath + "\\" + strFilePath + ".pdf"));

                                SmtpClient objSMTP = new SmtpClient();
                                objSMTP.Host = dsEmailDetail.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim();
                                objSMTP.Credentials = (ICredentialsByHost)new NetworkCredential(strRplyUserName, strRplyPwd);
                                // A non-blank fIsSSL is read as an integer, and any non-zero value
                                // turns SSL on; a blank value also turns it on.
                                if (dsEmailDetail.Tables[0].Rows[0]["fIsSSL"].ToString() != null && dsEmailDetail.Tables[0].Rows[0]["fIsSSL"].ToString().Trim() != "")
                                    objSMTP.EnableSsl = Convert.ToBoolean(Convert.ToInt32(dsEmailDetail.Tables[0].Rows[0]["fIsSSL"]));
                                else
                                    objSMTP.EnableSsl = true;

                                if (dsEmailDetail.Tables[0].Rows[0]["intPortNo"].ToString() != null && dsEmailDetail.Tables[0].Rows[0]["intPortNo"].ToString().Trim() != "" && Convert.ToInt32(dsEmailDetail.Tables[0].Rows[0]["intPortNo"]) > 0)
                                {
                                    objSMTP.Port = Convert.ToInt32(dsEmailDetail.Tables[0].Rows[0]["intPortNo"]);
                                }
                                else
                                {
                                    objSMTP.Port = 587;
                                }
                                // The callback accepts a server certificate only when there are no
                                // policy errors. Because it is assigned to ServicePointManager, it
                                // applies to all later connections in the process.
                                ServicePointManager.ServerCertificateValidationCallback
                                    = (s, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
                                objSMTP.Send(objMsg);

                                objMsg.Attachments.Dispose();
                                fs.Close();
                                objSMTP.Dispose();
                                objMsg.Dispose();
                                blnIsGmail = false;
                                

                            }
                            catch (Exception ex)
                            {
                                // Both handles on the PDF are released before it is deleted.
                                objMsg.Dispose();
                                fs.Close();
                                // After a failed send the PDF is gone, so a retry needs the report
                                // to be generated again before File.OpenRead can succeed.
                                if (File.Exists(Application.StartupPath + "\\" + strFilePath + ".pdf"))
                                    File.Delete(Application.StartupPath + "\\" + strFilePath + ".pdf");
                                throw;
                            }

                        }
                        // Reached when the TLS or general branch completes; a failure in either
                        // skips this line by rethrowing.
                        XtraMessageBox.Show("Email sent successfully.", GlobalVeriables.CompanyName);

                    }
                    else
                    {
                        XtraMessageBox.Show("Please provide email settings.", GlobalVeriables.CompanyName);
                    }
                }
                #endregion Option 1

                // Cleanup runs on every path that reaches here, whether or not settings were
                // found.
                attachFile.Dispose();
                fs.Dispose();
                // PO, SO and IN keep the PDF on disk; every other module type deletes it at this
                // point.
                if (GlobalVeriables.ModuleType != "PO" && GlobalVeriables.ModuleType != "SO" && GlobalVeriables.ModuleType != "IN" && File.Exists(Application.StartupPath + "\\" + strFilePath + ".pdf"))
                    File.Delete(Application.StartupPath + "\\" + strFilePath + ".pdf");

                // The full entered text, untrimmed and possibly holding several addresses, is
                // passed to the data layer before the dialog closes.
                objSales.isEmailIdAVailable(txtEmailId.Text);
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while sending mail.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Initialise the SendMail Dialog Form.
        /// </summary>
        private void SendMailDialogForm_Load(object sender, EventArgs e)
        {
            // Load prefills the box and builds autocomplete suggestions. A failure reading the
            // stored addresses shows an error but leaves the dialog usable.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A fixed dialog border keeps the user from resizing the form.
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                SalesInvoiceEntry objSales = new SalesInvoiceEntry();
                DataSet dsEmail = objSales.getEmailIdList();
                AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                if (AvailableEmailId.Trim() != "")
                {
                    txtEmailId.Text = AvailableEmailId.Trim();
                }

                // Suggestions are attached only when stored addresses exist. Each EmailId value is
                // trimmed, and the inner text box is switched to suggest-append mode over this
                // custom list.
                if (dsEmail.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsEmail.Tables[0].Rows)
                    {
                        col.Add(dr["EmailId"].ToString().Trim());
                    }
                    (txtEmailId.MaskBox as TextBox).AutoCompleteSource = AutoCompleteSource.CustomSource;
                    (txtEmailId.MaskBox as TextBox).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    (txtEmailId.MaskBox as TextBox).AutoCompleteCustomSource = col;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading email form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Closes the Send Mail Dialog Form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The same close-then-dispose pair ends a completed send.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }
        
        /// <summary>
        /// Autofills the last used EmailID.
        /// </summary>
        private void chkLastEId_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The last address is fetched on every change, including unchecking, before the
                // check state is tested.
                SalesInvoiceEntry objSales = new SalesInvoiceEntry();
                string emailId = objSales.getLastEmailId();
                if (chkLastEId.Checked)
                {
                    if (emailId != "" && emailId != null)
                    {
                        txtEmailId.Text = emailId;
                    }
                    else
                    {
                        XtraMessageBox.Show("No email details available.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Unchecking here raises CheckedChanged again, which takes the else branch
                        // and clears the box.
                        chkLastEId.Checked = false;
                        return;
                    }
                }
                else
                {
                    // Unchecking clears the box, including any address typed by hand.
                    txtEmailId.Text = "";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("No email details available.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks whether the entered EmailID is valid or not.
        /// </summary>
        private void txtEmailId_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                if (txtEmailId.Text.Trim() != "")
                {
                    string[] tt = txtEmailId.Text.Trim().Split(',');
                    for (int i = 0; i < tt.Length; i++)
                    {
                        if (!r.IsMatch(tt[i]))
                        {
                            XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtEmailId.SelectAll();

                            // Cancelling keeps focus in the box; each invalid entry shows its own
                            // message.
                            e.Cancel = true;
                        }
                    }
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName);
            }
        }
        #region Select textcontent on click

        /// <summary>
        /// Queued by txtEmailId_Enter through BeginInvoke, so it runs only after the messages
        /// already being handled, including a mouse press that moved focus here.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        private void txtEmailId_Enter(object sender, EventArgs e)
        {
            try
            {
                // The reset is posted rather than called directly, so a MouseDown handled in the
                // same step as the focus change still sees the flag as true.
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }


        private void txtEmailId_MouseDown(object sender, MouseEventArgs e)
        {
            // A click that brought focus sees enter as true and marks the coming MouseUp to select
            // all. The flag is then flipped, and the posted reset sets it false again.
            needSelect = enter;
            enter = !enter;
        }

        private void txtEmailId_MouseUp(object sender, MouseEventArgs e)
        {
            // Text is selected only for clicks that MouseDown marked; other clicks keep the text
            // box's normal caret placement.
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }
        #endregion

        #endregion

    }
}
