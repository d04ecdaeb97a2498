/*
 * Edits the single stored master email record: the form loads the first row from globalDataSet,
 * shows it read-only, lets the user unlock and change it, and writes it back by insert or update.
 * btnSave's caption doubles as the mode flag: "Edit" means the fields are locked and the next
 * click unlocks them, while "Save" means the next click validates and saves. The handlers for the
 * radio group and the SMTP server box only change fields while the caption reads "Save". A
 * separate test path builds an SmtpClient from the current, unsaved field values and sends one
 * message to a fixed test address.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class MasterEmailSetting : XtraForm
    {
        /// <summary>
        /// One data-access instance serves the form for its whole lifetime; load, save, the radio
        /// handler and the apply-to-all push all go through it.
        /// </summary>
        private globalDataSet global = new globalDataSet();

        public MasterEmailSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the form from the first row of table 0. With a row, the form opens locked in
        /// "Edit" mode. Without one, it opens unlocked in "Save" mode with empty fields and
        /// apply-to-all on.
        /// </summary>
        private void MasterEmailSetting_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet dsemaildetails = null;
                dsemaildetails = global.getEmailMasterSetting();
                // The document password box starts disabled on both paths; only
                // chkPass_CheckedChanged enables it later.
                txtEnterPassword.Enabled = false;
                if (dsemaildetails != null && dsemaildetails.Tables[0].Rows.Count > 0)
                {
                    txtSMTPServer.Text = dsemaildetails.Tables[0].Rows[0]["strSMTPServer"].ToString();
                    txtReplyAddress.Text = dsemaildetails.Tables[0].Rows[0]["strReplyAddress"].ToString();
                    txtUserName.Text = dsemaildetails.Tables[0].Rows[0]["strReplyUserName"].ToString();

                    // The radio choice is not stored; it is inferred from whether the saved reply
                    // address equals the preset address. Because btnSave still reads "Save" while
                    // loading, this selection can run rdoEmailSetting_SelectedIndexChanged, so the
                    // fields assigned after this step are the ones that end up showing the row.
                    if (txtReplyAddress.Text == "noreply@mailer.example")
                    {
                        rdoEmailSetting.SelectedIndex = 1;
                    }
                    else
                    {
                        rdoEmailSetting.SelectedIndex = 0;

                    }
                    txtReplyAddPWD.Text = dsemaildetails.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                    txtSubLine.Text = dsemaildetails.Tables[0].Rows[0]["strSubjectLine"].ToString();
                    memoCoveringNote.Text = dsemaildetails.Tables[0].Rows[0]["strCoverNote"].ToString();
                    // A DBNull in either flag column makes Convert.ToBoolean throw, which lands in
                    // the catch below with the load error message.
                    chkApplyAll.Checked = Convert.ToBoolean(dsemaildetails.Tables[0].Rows[0]["fIsApplyforALL"]);
                    chkSOPPOP.Checked = Convert.ToBoolean(dsemaildetails.Tables[0].Rows[0]["fIsApplySOPPOP"]);

                    // SSL wins when both flags are set. When neither is set the combo keeps its
                    // current selection, which on a fresh form is the designer's "--Select--"
                    // text.
                    if (Convert.ToBoolean(dsemaildetails.Tables[0].Rows[0]["fIsSSL"]))
                    {
                        cmbProtocols.SelectedIndex = 0;
                        cmbProtocols.Text = cmbProtocols.SelectedItem.ToString();
                    }
                    else if (Convert.ToBoolean(dsemaildetails.Tables[0].Rows[0]["fIsTLS"]))
                    {
                        cmbProtocols.SelectedIndex = 1;
                        cmbProtocols.Text = cmbProtocols.SelectedItem.ToString();
                    }
                    // A DBNull cell's ToString is empty, so a null port leaves the box unchanged.
                    // The same holds for the three optional columns below.
                    if (dsemaildetails.Tables[0].Rows[0]["intPortNo"].ToString() != null && dsemaildetails.Tables[0].Rows[0]["intPortNo"].ToString().Trim() != "")
                    {
                        txtPortNo.Text = dsemaildetails.Tables[0].Rows[0]["intPortNo"].ToString();
                    }

                    if (dsemaildetails.Tables[0].Rows[0]["fIsPass"].ToString() != null && dsemaildetails.Tables[0].Rows[0]["fIsPass"].ToString().Trim() != "")
                    {
                        chkPass.Checked = Convert.ToBoolean(dsemaildetails.Tables[0].Rows[0]["fIsPass"]);
                    }
                    if (dsemaildetails.Tables[0].Rows[0]["strDocPassword"].ToString() != null && dsemaildetails.Tables[0].Rows[0]["strDocPassword"].ToString().Trim() != "")
                    {
                        txtEnterPassword.Text = dsemaildetails.Tables[0].Rows[0]["strDocPassword"].ToString().Trim();
                    }
                    if (dsemaildetails.Tables[0].Rows[0]["fIsUpdateSLPL"].ToString() != null && dsemaildetails.Tables[0].Rows[0]["fIsUpdateSLPL"].ToString().Trim() != "")
                    {
                        chkSLPL.Checked = Convert.ToBoolean(dsemaildetails.Tables[0].Rows[0]["fIsUpdateSLPL"]);
                    }




                    // The SOP/POP option is only shown when apply-to-all is on, which mirrors
                    // chkApplyAll_CheckedChanged.
                    if (chkApplyAll.Checked == true)
                    {
                        lblSOPPOP.Visible = true;
                        chkSOPPOP.Visible = true;
                    }
                    if (chkPass.Checked == true)
                    {
                        txtEnterPassword.Enabled = true;
                    }
                    // Locks every editable control and turns the button into "Edit", so the loaded
                    // record cannot be changed until that button is clicked.
                    EnableDisableControl(false);
                    txtEnterPassword.Enabled = false;
                    btnSave.Text = "Edit";
                }
                else
                {

                    // Selecting index 0 here can run the radio handler in "Save" mode, which
                    // clears the fields; they are then cleared again explicitly below.
                    rdoEmailSetting.SelectedIndex = 0;
                    txtReplyAddress.Text = "";
                    txtUserName.Text = "";

                    txtReplyAddPWD.Text = "";
                    txtSMTPServer.Text = "";
                    txtSubLine.Text = "";
                    memoCoveringNote.Text = "";
                    chkApplyAll.Checked = true;
                    // -1 leaves no protocol selected, so a later save stores both the SSL and TLS
                    // flags as 0 unless the user picks one.
                    cmbProtocols.SelectedIndex = -1;
                    txtPortNo.Text = "";
                    chkPass.Checked = false;
                    chkSLPL.Checked = false;
                    
                    EnableDisableControl(true);
                    if (chkApplyAll.Checked == true)
                    {
                        lblSOPPOP.Visible = true;
                        chkSOPPOP.Visible = true;
                        chkSOPPOP.Checked = false;
                    }
                    btnSave.Text = "Save";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Locks or unlocks the editable controls as one group. txtEnterPassword is not in the
        /// group; callers set it separately after this call.
        /// </summary>
        private void EnableDisableControl(bool enabled)
        {
            try
            {
                rdoEmailSetting.Enabled = enabled;
                txtReplyAddress.Enabled = enabled;
                txtReplyAddPWD.Enabled = enabled;
                txtSMTPServer.Enabled = enabled;
                txtSubLine.Enabled = enabled;
                memoCoveringNote.Enabled = enabled;
                chkApplyAll.Enabled = enabled;
                chkSOPPOP.Enabled = enabled;
                cmbProtocols.Enabled = enabled; // SSL/TLS
                txtPortNo.Enabled = enabled;
                btnTest.Enabled = enabled;
                chkPass.Enabled = enabled;
                chkSLPL.Enabled = enabled;
                txtUserName.Enabled = enabled;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A non-empty address that fails the pattern cancels the focus change. An empty address
        /// passes here and is rejected on save. Letters match in either case.
        /// </summary>
        private void txtReplyAddress_Validating(Object sender, CancelEventArgs e)
        {
            try
            {
                var regex = new Regex(@"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", RegexOptions.IgnoreCase);

                if (txtReplyAddress.Text.Length > 0)
                {
                    if (!regex.IsMatch(txtReplyAddress.Text))
                    {
                        XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtReplyAddress.SelectAll();
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// In "Edit" mode the first click only unlocks the controls. In "Save" mode it validates,
        /// persists and relocks the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (btnSave.Text == "Edit")
                {
                    EnableDisableControl(true);
                    btnSave.Text = "Save";

                    // With the preset option selected, the connection fields stay locked after
                    // unlocking, so only the subject, note and flags can be changed.
                    if (rdoEmailSetting.SelectedIndex == 1)
                    {
                        txtReplyAddress.Enabled = false;
                        txtReplyAddPWD.Enabled = false;
                        txtSMTPServer.Enabled = false;
                        txtPortNo.Enabled = false;
                    }
                }
                else
                {
                    // The checks run in a fixed order and stop at the first failure, so only one
                    // message is shown. The document password is required only when chkPass is
                    // ticked.
                    if (txtSMTPServer.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("SMTP server should not be blank.", GlobalVeriables.CompanyName);
                        return;
                    }
                    if (txtReplyAddress.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Reply email address should not be blank.", GlobalVeriables.CompanyName);
                        return;
                    }
                    if (txtReplyAddPWD.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Reply address password should not be blank.", GlobalVeriables.CompanyName);
                        return;
                    }

                    if (txtPortNo.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Port Number should not be blank.", GlobalVeriables.CompanyName);
                        return;
                    }
                    if ((chkPass.Checked == true) && txtEnterPassword.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Document password should not be blank.", GlobalVeriables.CompanyName);
                        return;
                    }

                    // A blank username is replaced by the reply address before saving, so the
                    // stored username is never empty.
                    if (txtUserName.Text == "")
                    {
                        txtUserName.Text = txtReplyAddress.Text;
                    }

                    int isSSL = 0;
                    int isTLS = 0;

                    DataSet dsemaildetails = null;
                    // The record is read again here to choose between update and insert. A row
                    // already present means update; no row means insert.
                    dsemaildetails = global.getEmailMasterSetting();
                    // Maps the combo index to two 0/1 flags. Index 0 gives SSL=1 and TLS=0, index
                    // 1 gives SSL=0 and TLS=1, and index 2 or -1 gives 0 for both.
                    if (cmbProtocols.SelectedIndex == 0)
                    {
                        isSSL = 1;
                    }
                    else
                    {
                        isSSL = 0;
                    }
                    if (cmbProtocols.SelectedIndex == 1)
                    {
                        isTLS = 1;
                    }
                    else
                    {
                        isTLS = 0;

                    }

                    if (dsemaildetails != null && dsemaildetails.Tables[0].Rows.Count > 0)
                    {
                        // The port is passed as the raw text of the box, not parsed here.
                        global.updateEmailSetting(txtSMTPServer.Text, txtReplyAddress.Text, txtReplyAddPWD.Text, txtSubLine.Text, memoCoveringNote.Text, chkApplyAll.Checked, chkSOPPOP.Checked, Convert.ToInt32(isSSL), Convert.ToInt32(isTLS), txtPortNo.Text, chkPass.Checked, txtEnterPassword.Text, chkSLPL.Checked, txtUserName.Text);
                    }
                    else
                    {
                        global.insertEmailSetting(txtSMTPServer.Text, txtReplyAddress.Text, txtReplyAddPWD.Text, txtSubLine.Text, memoCoveringNote.Text, chkApplyAll.Checked, chkSOPPOP.Checked, Convert.ToInt32(isSSL), Convert.ToInt32(isTLS), txtPortNo.Text, chkPass.Checked, txtEnterPassword.Text, chkSLPL.Checked, txtUserName.Text);
                    }

                    // With apply-to-all ticked, the same values are also pushed through
                    // updateAllSetupEmail after the master record is written.
                    if (chkApplyAll.Checked == true)
                    {
                        global.updateAllSetupEmail(txtSMTPServer.Text, txtReplyAddress.Text, txtReplyAddPWD.Text, txtSubLine.Text, memoCoveringNote.Text, chkApplyAll.Checked, chkSOPPOP.Checked, Convert.ToInt32(isSSL), Convert.ToInt32(isTLS), txtPortNo.Text, chkPass.Checked, txtEnterPassword.Text, chkSLPL.Checked, txtUserName.Text);
                    }

                    // Relocking happens only after every write has returned. If a write throws,
                    // the catch below runs and the form stays unlocked in "Save" mode.
                    EnableDisableControl(false);
                    txtEnterPassword.Enabled = false;
                    btnSave.Text = "Edit";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Releases the designer's component container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Closes the form and then disposes it. Any exception is rethrown to the caller unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Keeps the SOP/POP question visible only while apply-to-all is ticked. Its checked value
        /// is kept when hidden and is still saved.
        /// </summary>
        private void chkApplyAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkApplyAll.Checked == true)
                {
                    chkApplyAll.Text = "Yes";
                    lblSOPPOP.Visible = true;
                    chkSOPPOP.Visible = true;
                }
                else
                {
                    chkApplyAll.Text = "No";
                    lblSOPPOP.Visible = false;
                    chkSOPPOP.Visible = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only flips the control's text between Yes and No; the checked state itself is what gets
        /// saved.
        /// </summary>
        private void chkSOPPOP_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSOPPOP.Checked == true)
                {
                    chkSOPPOP.Text = "Yes";

                }
                else
                {
                    chkSOPPOP.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Testing of sending emails
        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Any exception that TestEmailSetting rethrows lands here. For such an exception
                // the user first sees the detailed message from TestEmailSetting and then this
                // generic one.
                TestEmailSetting();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Check master email setting.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends one message built from the current, unsaved field values. It picks one of three
        /// send paths: server names containing "gmail", the TLS-flagged path, and a fallback path.
        /// The four required-field checks match those in btnSave_Click except for the document
        /// password.
        /// </summary>
        private void TestEmailSetting()
        {
            try
            {
                bool isgmail = false;
                string TOemailAddress = "";
                string MailPassword = "";
                string SMTPServerName = "";
                MailAddress fromAddress = null;
                MailAddress toAddress = null;
                MailMessage Message = null;

                if (txtSMTPServer.Text.Trim() == "")
                {
                    XtraMessageBox.Show("SMTP server should not be blank.", GlobalVeriables.CompanyName);
                    return;
                }
                if (txtReplyAddress.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Reply email address should not be blank.", GlobalVeriables.CompanyName);
                    return;
                }
                if (txtReplyAddPWD.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Reply address password should not be blank.", GlobalVeriables.CompanyName);
                    return;
                }

                if (txtPortNo.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Port Number should not be blank.", GlobalVeriables.CompanyName);
                    return;
                }

                // MailAddress throws FormatException for a malformed reply address; that reaches
                // the outer catch below.
                MailPassword = txtReplyAddPWD.Text.Trim();
                SMTPServerName = txtSMTPServer.Text.Trim();
                fromAddress = new MailAddress(txtReplyAddress.Text.Trim());
                toAddress = new MailAddress("settings.test@inbox.example");
                TOemailAddress = "settings.test@inbox.example";
                Message = new MailMessage(fromAddress, toAddress);
                // A blank subject falls back to a company-name sentence on this path only; the two
                // later paths use the subject box as is.
                if (txtSubLine.Text.Trim() != "")
                {
                    Message.Subject = txtSubLine.Text.Trim();
                }
                else
                {
                    Message.Subject = "" + GlobalVeriables.CompanyName.Trim() + " set the master email setting";
                }
                Message.Body = memoCoveringNote.Text.Trim();
                bool isSSL = false;
                bool isTLS = false;
                if (cmbProtocols.SelectedIndex == 1)
                {
                    isSSL = true;
                }
                else if (cmbProtocols.SelectedIndex == 0)
                {
                    isTLS = true;
                }

                // Contains is case-sensitive, so only a lowercase "gmail" in the server name
                // selects this path.
                if (SMTPServerName.Contains("gmail"))
                {
                    isgmail = true;
                }
                if (isgmail == true)
                {
                    var smtpClient = new SmtpClient(SMTPServerName);
                    smtpClient.UseDefaultCredentials = false;
                    // The port text is not trimmed before this check, so a box holding only spaces
                    // passes it and then fails the conversion.
                    if (txtPortNo.Text != "")
                    {
                        smtpClient.Port = Convert.ToInt32(txtPortNo.Text.Trim());
                    }
                    else
                    {
                        smtpClient.Port = 587;
                    }


                    // EnableSsl is turned on for both SSL and TLS, because SmtpClient has one
                    // switch that covers both.
                    if(cmbProtocols.SelectedIndex == 0 || cmbProtocols.SelectedIndex == 1)
                    {
                      smtpClient.EnableSsl = true;
                    }
                    else
                    {
                      smtpClient.EnableSsl = false;
                    }
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtpClient.Credentials = new NetworkCredential(fromAddress.Address, MailPassword);
                    // The timeout is in milliseconds, so 2000000 allows about 33 minutes before
                    // the send gives up.
                    smtpClient.Timeout = 2000000;
                    try
                    {
                        smtpClient.Send(Message);
                        XtraMessageBox.Show("Email setting are tested successfully.", GlobalVeriables.CompanyName);
                        Message.Attachments.Dispose();
                        Message.Dispose();

                    }
                    catch (Exception)
                    {

                        smtpClient.EnableSsl = (cmbProtocols.SelectedIndex == 0 || cmbProtocols.SelectedIndex == 1);
                        smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                        smtpClient.Credentials = new NetworkCredential(fromAddress.Address, MailPassword);
                        Message.Attachments.Dispose();
                        Message.Dispose();
                        if (!string.IsNullOrEmpty(smtpClient.TargetName))
                            smtpClient.Send(Message);

                    }
                }
                else if (((rdoEmailSetting.SelectedIndex == 0) && (isSSL == true)) || (isTLS == true))
                {
                    // This path first sets the process-wide protocol to TLS 1.2 only. The fallback
                    // path below adds TLS 1.2 to the existing protocols with |= instead.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    string fromAddresses = txtReplyAddress.Text.Trim();
                    string Password = txtReplyAddPWD.Text.Trim();
                    MailMessage message = new MailMessage();
                    var smtp = new SmtpClient();
                    try
                    {
                        message.To.Add(new MailAddress(TOemailAddress));
                        message.From = new MailAddress(fromAddresses);
                        message.Subject = txtSubLine.Text.Trim(); //Your Subject  
                        message.Body = memoCoveringNote.Text.Trim(); //Your Body  
                        // Both non-gmail paths send the covering note as HTML, while the gmail
                        // path sends it as plain text.
                        message.IsBodyHtml = true;
                        smtp.Host = txtSMTPServer.Text.Trim();
                        smtp.Credentials = new NetworkCredential(fromAddresses, Password);

                        smtp.Port = 587;
                        smtp.EnableSsl = true;
                        // A blank or non-positive port falls back to 587. A non-numeric port makes
                        // Convert.ToInt32 throw into the catch below.
                        if (txtPortNo.Text != "" && Convert.ToInt32(txtPortNo.Text.Trim()) > 0)
                        {
                            smtp.Port = Convert.ToInt32(txtPortNo.Text.Trim());
                        }
                        else
                        {
                            smtp.Port = 587;
                        }
                        if (cmbProtocols.SelectedIndex == 0 || cmbProtocols.SelectedIndex == 1)
                        {
                            smtp.EnableSsl = true;
                        }
                        else
                        {
                            smtp.EnableSsl = false;
                        }
                        // A one-millisecond idle time lets the pooled connection to this host
                        // close almost at once after the send.
                        smtp.ServicePoint.MaxIdleTime = 1;
                      
                        // The certificate callback is process-wide state. It stays installed after
                        // this method returns and accepts a certificate only when there are no
                        // policy errors.
                        ServicePointManager.ServerCertificateValidationCallback =
                           delegate (object s, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                           { return sslPolicyErrors == SslPolicyErrors.None; };
                        Thread.Sleep(1000);
                        smtp.Send(message);
                        Thread.Sleep(1000);
                        message.Attachments.Dispose();
                        smtp.Dispose();
                        message.Dispose();
                        XtraMessageBox.Show("Email setting are tested successfully.", GlobalVeriables.CompanyName);
                        isgmail = false;
                        
                        return;
                    }
                    catch (Exception ex)
                    {
                        // Each failure releases the message and client before showing the full
                        // exception text, then returns without rethrowing.
                        message.Attachments.Dispose();
                        smtp.Dispose();
                        message.Dispose();
                        XtraMessageBox.Show("Error Occured while testing Email." + ex);
                        return;
                    }

                }
                else
                {
                    // The fallback path mirrors the TLS path, minus the one-second pauses and the
                    // idle-time setting.
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                    string fromAddresses = txtReplyAddress.Text.Trim();
                    string Password = txtReplyAddPWD.Text.Trim();
                    MailMessage message = new MailMessage();
                    var smtp = new SmtpClient();
                    try
                    {
                        message.To.Add(new MailAddress(TOemailAddress));
                        message.From = new MailAddress(fromAddresses);
                        message.Subject = txtSubLine.Text.Trim(); //Your Subject  
                        message.Body = memoCoveringNote.Text.Trim(); //Your Body  
                        message.IsBodyHtml = true;
                        smtp.Host = txtSMTPServer.Text.Trim();
                        smtp.Credentials = new NetworkCredential(fromAddresses, Password);
                        smtp.Port = 587;
                        smtp.EnableSsl = true;
                        if (txtPortNo.Text != "" && Convert.ToInt32(txtPortNo.Text.Trim()) > 0)
                        {
                            smtp.Port = Convert.ToInt32(txtPortNo.Text.Trim());
                        }
                        else
                        {
                            smtp.Port = 587;
                        }
                        if (cmbProtocols.SelectedIndex == 0 || cmbProtocols.SelectedIndex == 1)
                        {
                            smtp.EnableSsl = true;
                        }
                        else
                        {
                            smtp.EnableSsl = false;
                        }
                       
                        ServicePointManager.ServerCertificateValidationCallback =
                            delegate (object s, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                            { return sslPolicyErrors == SslPolicyErrors.None; };
                        smtp.Send(message);
                        message.Attachments.Dispose();
                        smtp.Dispose();
                        message.Dispose();
                        XtraMessageBox.Show("Email setting are tested successfully.", GlobalVeriables.CompanyName);
                        isgmail = false;
                    }
                    catch (Exception ex)
                    {
                        message.Attachments.Dispose();
                        smtp.Dispose();
                        message.Dispose();
                        XtraMessageBox.Show("Error Occured while testing Email." + ex);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the inner send blocks are shown with their full text and then
                // rethrown to btnTest_Click.
                XtraMessageBox.Show("Error Occured while testing Email." + ex);
                throw;
            }
        }

        /// <summary>
        /// Only in "Save" mode and for a non-blank server, leaving the server box resets the port
        /// to 587 and the protocol to index 0, overwriting whatever was there. Both branches set
        /// the same values.
        /// </summary>
        private void txtSMTPServer_Leave(object sender, EventArgs e)
        {
            try
            {
                if (btnSave.Text == "Save" && txtSMTPServer.Text.Trim() != "")
                {
                    bool isgmail = false;
                    if (txtSMTPServer.Text.Trim().Contains("gmail"))
                    {
                        isgmail = true;
                    }
                    if (isgmail == true)
                    {
                        txtPortNo.Text = "587";
                        cmbProtocols.SelectedIndex = 0;
                    }
                    else
                    {
                        txtPortNo.Text = "587";
                        cmbProtocols.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Ignored in "Edit" mode. In "Save" mode, index 1 fills and locks the preset connection
        /// values, and index 0 clears the fields and then reloads any stored record.
        /// </summary>
        private void rdoEmailSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (btnSave.Text == "Save")
                {
                    if (rdoEmailSetting.SelectedIndex == 1)
                    {
                        rdoEmailSetting.SelectedIndex = 1;
                        txtReplyAddress.Text = "noreply@mailer.example";
                        txtUserName.Text = "noreply@mailer.example";
                        txtReplyAddPWD.Text = "<SMTP_PASSWORD>";
                        txtSMTPServer.Text = "smtp.ionos.co.uk";
                        txtSubLine.Text = "";
                        memoCoveringNote.Text = "";
                        txtPortNo.Text = "587";
                        chkApplyAll.Checked = true;
                        chkSOPPOP.Checked = false;

                        txtReplyAddress.Enabled = false;
                        txtUserName.Enabled = false;
                        txtReplyAddPWD.Enabled = false;
                        txtSMTPServer.Enabled = false;
                        // The protocol combo stays editable under the preset, while the server,
                        // address, password and port stay locked.
                        cmbProtocols.Enabled = true;
                        txtPortNo.Enabled = false;

                    }
                    else if (rdoEmailSetting.SelectedIndex == 0)
                    {
                        txtReplyAddress.Text = "";
                        txtUserName.Text = "";
                        txtReplyAddPWD.Text = "";
                        txtSMTPServer.Text = "";
                        txtSubLine.Text = "";
                        memoCoveringNote.Text = "";
                        chkApplyAll.Checked = true;
                        chkSOPPOP.Checked = false;
                        txtPortNo.Text = "";

                        txtReplyAddress.Enabled = true;
                        txtUserName.Enabled = true;
                        txtReplyAddPWD.Enabled = true;
                        txtSMTPServer.Enabled = true;
                        cmbProtocols.Enabled = true;
                        txtPortNo.Enabled = true;
                        // Reloading from storage means switching back to index 0 restores the
                        // saved values rather than leaving blank fields. Unlike the load handler,
                        // this does not restore the document password or SL/PL flags.
                        DataSet dsemaildetails = null;
                        dsemaildetails = global.getEmailMasterSetting();

                        if (dsemaildetails != null && dsemaildetails.Tables[0].Rows.Count > 0)
                        {

                            txtSMTPServer.Text = dsemaildetails.Tables[0].Rows[0]["strSMTPServer"].ToString();
                            txtReplyAddress.Text = dsemaildetails.Tables[0].Rows[0]["strReplyAddress"].ToString();
                            txtUserName.Text = dsemaildetails.Tables[0].Rows[0]["strReplyUserName"].ToString();
                            txtReplyAddPWD.Text = dsemaildetails.Tables[0].Rows[0]["strSMTPPWD"].ToString();
                            txtSubLine.Text = dsemaildetails.Tables[0].Rows[0]["strSubjectLine"].ToString();
                            memoCoveringNote.Text = dsemaildetails.Tables[0].Rows[0]["strCoverNote"].ToString();
                            chkApplyAll.Checked = Convert.ToBoolean(dsemaildetails.Tables[0].Rows[0]["fIsApplyforALL"]);
                            chkSOPPOP.Checked = Convert.ToBoolean(dsemaildetails.Tables[0].Rows[0]["fIsApplySOPPOP"]);

                            if (Convert.ToBoolean(dsemaildetails.Tables[0].Rows[0]["fIsSSL"]))
                            {
                                cmbProtocols.SelectedIndex = 0;
                                cmbProtocols.Text = cmbProtocols.SelectedItem.ToString();
                            }
                            else if (Convert.ToBoolean(dsemaildetails.Tables[0].Rows[0]["fIsTLS"]))
                            {
                                cmbProtocols.SelectedIndex = 1;
                                cmbProtocols.Text = cmbProtocols.SelectedItem.ToString();
                            }
                            if (dsemaildetails.Tables[0].Rows[0]["intPortNo"].ToString() != null && dsemaildetails.Tables[0].Rows[0]["intPortNo"].ToString().Trim() != "")
                            {
                                txtPortNo.Text = dsemaildetails.Tables[0].Rows[0]["intPortNo"].ToString();
                            }

                            
                            if (chkApplyAll.Checked == true)
                            {
                                lblSOPPOP.Visible = true;
                                chkSOPPOP.Visible = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The document password box is usable only while chkPass is ticked. The load and save
        /// paths disable the box again after this handler may have enabled it.
        /// </summary>
        private void chkPass_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPass.Checked == true)
                {
                    chkPass.Text = "Yes";
                    txtEnterPassword.Enabled = true;
                }
                else
                {
                    chkPass.Text = "No";
                    txtEnterPassword.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Intercepts the configured exit key before the focused control sees it. keyData includes
        /// modifier bits, so the combined key value must equal the parsed number exactly. Answering
        /// Yes closes the form and consumes the key; any other key, or a No, goes on to the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int IsDelete = 0;
            try
            {
                // GlobalVeriables.Exit is parsed on every key press. A value that is not a number
                // throws here while IsDelete is still 0, so the load error message is shown.
                if ((int)keyData == (int.Parse(GlobalVeriables.Exit)))
                {
                    IsDelete = 1;
                    if (XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.Close();
                        this.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                if (IsDelete == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Only flips the control's text between Yes and No; the checked state is what gets saved
        /// as the SL/PL flag.
        /// </summary>
        private void chkSLPL_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSLPL.Checked == true)
                {
                    chkSLPL.Text = "Yes";

                }
                else
                {
                    chkSLPL.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
