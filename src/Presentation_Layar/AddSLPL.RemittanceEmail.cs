/*
 * Builds, previews and optionally emails a remittance advice for the payment focused in tlSLPL.
 * LoadRemitDetails queries the selected, non-mirror transactions for one account, or in PL with
 * the reprint option on, the stored ReprintRemit rows for the payment journal. It adds
 * WithholdingTax, PaymentDate and ChequeNo columns, passes the table to PrintRemitanceAdviceNotes,
 * and prepares and shows the form's FastReport report. If email is chosen, it exports the report
 * to "Remittance Advice" plus an extension in the application folder and calls sendEmail.
 * sendEmail reads the module's SMTP settings, picks recipients from the form's text boxes by the
 * account's RemittanceEmailType, sends the file and deletes the exported PDF.
 * GlobalVeriables.ModuleType ("PL" or "SL") chooses the settings and layout throughout.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraTreeList;
using ZalmeNia.Presentation_Layar;
using DevExpress.Utils;
using FastReport;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        #region "LoadRemitDetails"

        /// <summary>
        /// tblTranHD and strTblCust are table names placed straight into the SQL text, custCode
        /// filters both tables, paytRef becomes every row's ChequeNo, and PrmTranNo is a
        /// parenthesised journal-number list used as an IN filter. A node must be focused in tlSLPL
        /// with a Tag that converts to a decimal; otherwise the conversion throws and the outer
        /// catch rethrows it to the caller.
        /// </summary>
        private void LoadRemitDetails(string tblTranHD, string strTblCust, string custCode, string paytRef, string PrmTranNo)
        {
            try
            {
                // Turns off FastReport's progress window so preparing and exporting run without
                // that extra dialog.
                FastReport.Utils.Config.ReportSettings.ShowProgress = false;
                RemittanceAdviceProperies objProp = new RemittanceAdviceProperies();
                decimal PaymentNo = 0;
                // The payment number drives two lookups: the payment date in dtDetails and, on the
                // reprint path, the PaytJrnlNo filter on ReprintRemit.
                PaymentNo = Convert.ToDecimal(this.tlSLPL.FocusedNode.Tag.ToString());
                string strPaymentDate = string.Empty;
                if (dtDetails != null && dtDetails.Rows.Count > 0)
                {
                    // Builds a filter such as "[Entry No.]=1024" for PaymentNo 1024 and formats
                    // the first match's Date as a short date in the current culture. When
                    // dtDetails is empty or nothing matches, strPaymentDate stays empty and the
                    // rows get today's date later.
                    DataRow[] drr = dtDetails.Select("[Entry No.]=" + PaymentNo.ToString());
                    if (drr != null && drr.Length > 0)
                    {
                        strPaymentDate = Convert.ToDateTime(drr[0]["Date"]).ToShortDateString();
                    }
                }

                // Doubles single quotes so the code can sit inside a quoted SQL literal, e.g.
                // O'NEIL becomes O''NEIL; a null code becomes an empty string.
                string safeCustCode = (custCode ?? "").Replace("'", "''");
                // Joins the transaction table to the account table and tblCurrencyMaster, keeping
                // rows that are selected, belong to this account in both tables, are not mirror
                // accounts and have a non-zero selected amount. Amount keeps the raw selected
                // value, while curSelectedForPayment is converted for forex rows: StrConvMethod
                // 'D' multiplies by CurExchangeRate and any other method divides, so 100 at rate
                // 1.25 gives 125 or 80. For invoices ('I') description and reference come from the
                // voucher fields, otherwise from the folio fields.
                string strsql = "SELECT " + tblTranHD + ".strCustCode,strCustName," + strTblCust + ".strCurCode,strAddress1,strAddress2,strAddress3,strAddress4,strPostCode,strPayeeName, strCustBankAcc,strSortCode,datTrandate,strPrimaryDocType,strSecondDocType,(Case When strPrimaryDocType='I' Then strVouchDesc Else strFolioDesc End) as strVouchDesc, (Case When strPrimaryDocType='I' Then strVouchRef else strFolioRef end) as strVouchRef, curSelectedForPayment AS Amount, (Case When FisForex=1 Then (Case When " + tblTranHD + ".StrConvMethod='D' Then curSelectedForPayment*CurExchangeRate Else curSelectedForPayment/CurExchangeRate End)  Else curSelectedForPayment End) As curSelectedForPayment,curAmendedDisc AS Discount, fIsPayByBacs,curUnAdjustAmount,fIsSelected, fIsMirrorAcc,intPaymentPriority,curTotalTranAmount,fisForex,curFCTotalTranAmount, CurExchangeRate," + tblTranHD + ".StrConvMethod, strCurSymbl,'' as ChequeNo FROM " + tblTranHD + " inner join " + strTblCust + " on " + tblTranHD + ".strCustCode =" + strTblCust + ".strCustCode  inner join tblCurrencyMaster  on " + strTblCust + ".strCurCode=tblCurrencyMaster.strCurCode WHERE fIsSelected = 1 AND " + tblTranHD + ".strCustCode = '" + safeCustCode + "' AND " + strTblCust + ".strCustCode = '" + safeCustCode + "' AND fIsMirrorAcc = 0 AND curSelectedForPayment <> 0";
                // The IN filter is added only when PrmTranNo holds more than bare brackets. Blank,
                // "(", ")" and "()" all mean no filter, so every selected row for the account is
                // returned. A value such as "(12,15)" must carry its own brackets.
                if (PrmTranNo.Trim() != "" && PrmTranNo.Trim() !="()" && PrmTranNo.Trim() !="(" && PrmTranNo.Trim() !=")")
                {
                    strsql += " AND curSLJrnlNo IN " + PrmTranNo;
                }

                // The composed query goes in as the last argument along with txtCurrency.Text; the
                // other filter arguments are passed empty or zero.
                DataSet ds = objProp.getRemitTblDetl("", "", "", 0, 0, 0, txtCurrency.Text, true, true, strsql);
                // PL only: when the fIsReprintRemit option is set, the stored reprint rows for
                // this payment replace the live selection. The blank test comes before
                // Convert.ToBoolean, so an empty option value skips the branch instead of failing
                // to convert.
                if (GlobalVeriables.ModuleType == "PL" && (dtSLPLOption.Rows[0]["fIsReprintRemit"].ToString() != null && dtSLPLOption.Rows[0]["fIsReprintRemit"].ToString() != "" && Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsReprintRemit"])))
                {
                    DataSet dsRemit = new DataSet();
                    // Keeps a copy of the live result so it can be restored if the reprint query
                    // returns nothing.
                    dsRemit = ds.Copy();
                    ds = null;
                    // Returns the same column names as the live query, so the column additions and
                    // the report layout below work on either source. Amount and Discount come
                    // straight from ReprintRemit rather than from curSelectedForPayment and
                    // curAmendedDisc.
                    string strSQL = "Select strCustCode,strCustName,ReprintRemit.strCurCode,strAddress1,strAddress2,strAddress3,strAddress4,strPostCode,strPayeeName, strCustBankAcc,strSortCode,datTrandate,strPrimaryDocType,strSecondDocType,(Case When strPrimaryDocType='I' Then strVouchDesc Else strFolioDesc End) as strVouchDesc, (Case When strPrimaryDocType='I' Then strVouchRef else strFolioRef end) as strVouchRef, Amount, (Case When FisForex=1 Then (Case When ReprintRemit.StrConvMethod='D' Then curSelectedForPayment*CurExchangeRate Else curSelectedForPayment/CurExchangeRate End)  Else curSelectedForPayment End) As curSelectedForPayment,Discount, fIsPayByBacs,curUnAdjustAmount,fIsSelected, fIsMirrorAcc,intPaymentPriority,curTotalTranAmount,fisForex,curFCTotalTranAmount, CurExchangeRate,ReprintRemit.StrConvMethod, strCurSymbl,'' as ChequeNo from ReprintRemit  inner join tblCurrencyMaster on ReprintRemit.strCurCode=tblCurrencyMaster.strCurCode where PaytJrnlNo = " + PaymentNo.ToString();
                    ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSQL);
                    // Falls back to the copied live result when there are no reprint rows for this
                    // payment journal.
                    if(ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        ds = null;
                        ds = dsRemit.Copy();
                    }
                }
                // With no rows the method ends silently: no report, no message and no email.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds != null)
                    {
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            // The new decimal column is added and committed before the loop fills
                            // it per row.
                            ds.Tables[0].Columns.Add("WithholdingTax", typeof(decimal));
                            ds.AcceptChanges();
                            foreach (DataRow row in ds.Tables[0].Rows)
                            {
                                // Only primary document type "I" rows get a value, 6% of Amount
                                // rounded to two places with halves away from zero. For example,
                                // Amount 123.25 gives 7.395, which rounds to 7.40; every other row
                                // gets zero.
                                if (row["strPrimaryDocType"].ToString() != null && row["strPrimaryDocType"].ToString() != "" && row["strPrimaryDocType"].ToString() == "I")
                                {
                                    decimal deciWhLdgTax = new decimal(0.00);
                                    deciWhLdgTax = Convert.ToDecimal(row["Amount"]);
                                    deciWhLdgTax = deciWhLdgTax * new decimal(0.06);
                                    row["WithholdingTax"] = Math.Round(deciWhLdgTax, 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    // The string "0.00" is converted by the DataTable to the
                                    // column's decimal type, so the stored value is 0.
                                    row["WithholdingTax"] = "0.00";
                                }
                            }
                        }
                        // Every row gets the same PaymentDate string, so the report can print one
                        // date for the whole advice.
                        ds.Tables[0].Columns.Add("PaymentDate", typeof(string));
                        ds.Tables[0].AcceptChanges();
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            
                            // Empty means no matching entry was found in dtDetails, so today's
                            // date stands in.
                            if(strPaymentDate !="")
                            {
                                row["PaymentDate"] = strPaymentDate;
                            }
                            else
                            {
                                row["PaymentDate"] = DateTime.Today.ToShortDateString(); 
                            }
                        }
                        ds.Tables[0].AcceptChanges();

                        // Only "PL" and "SL" load a settings dataset; its first table is passed to
                        // PrintRemitanceAdviceNotes.
                        POPProperties objPOP = new POPProperties();
                        StockProperties objSL = new StockProperties();
                        DataSet dsSettings = null;
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            dsSettings = objPOP.getPLSettings();
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            dsSettings = objSL.getSLSettings();
                        }

                        // Fills the empty ChequeNo placeholder column from the query with the
                        // payment reference on every row.
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            row["ChequeNo"] = paytRef;
                        }
                        try
                        {
                            // Receives the finished table, the settings table, the reference and
                            // the date (which may be empty) before the layout is loaded.
                            // ChildReportName and ReportPart are cleared straight afterwards.
                            PrintRemitanceAdviceNotes(ds.Tables[0], dsSettings.Tables[0], paytRef, strPaymentDate);
                            GlobalVeriables.ChildReportName = "";
                            GlobalVeriables.ReportPart = "";


                            FastReport.Utils.Config.ReportSettings.ShowProgress = false;
                            string strXMLFilePath = string.Empty;
                            // ReportType and subReportName, e.g. "PL" and "PLRemittance", are set
                            // before getDefaultLayout is called and reset to empty once the report
                            // has been prepared.
                            GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                            GlobalVeriables.subReportName = GlobalVeriables.ModuleType + "Remittance";
                            ReportLayoutsQueries layoutsQueries = new ReportLayoutsQueries();
                            strXMLFilePath = layoutsQueries.getDefaultLayout();
                            // When no stored layout comes back, the report keeps the layout it
                            // already holds and is prepared with that.
                            if (strXMLFilePath != "" && strXMLFilePath != null)
                            {
                                this.report.LoadFromString(strXMLFilePath);
                            }
                            this.report.Prepare();
                            GlobalVeriables.ReportType = "";
                            GlobalVeriables.subReportName = "";
                            // The report is shown before any email question, so the preview
                            // appears whatever the user answers next.
                            report.Show();
                            // Loads the account record for txtAcc and reads row 0.
                            // RemittanceEmailType 1 together with a non-empty txtEmailId sets
                            // isTo, which sends the advice to the account's own address.
                            DataTable dtEmail = objPlProp.Check_Supplier(txtAcc.Text.Trim()).Tables[0];
                            bool isTo = false;
                            if ((dtEmail.Rows[0]["RemittanceEmailType"].ToString() != null && dtEmail.Rows[0]["RemittanceEmailType"].ToString().Trim() != "" && Convert.ToInt32(dtEmail.Rows[0]["RemittanceEmailType"]) == 1) && txtEmailId.Text.Trim() != "")
                            {
                                isTo = true;
                            }
                            // Offers email when the bank send-by-email box is ticked or isTo is
                            // set; the dialog defaults to No.
                            if (chkBankSendByEmail.Checked || isTo)
                            {
                                if (XtraMessageBox.Show("Do you want to send email for this report?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    report.Prepare();
                                    string DocumentFileName = string.Empty;
                                    string strFolder = "Remittance Advice";
                                    // txtBankFormat picks the export type, and a blank value is
                                    // treated as PDF. Each export overwrites the previous
                                    // "Remittance Advice" file in Application.StartupPath.
                                    DocumentFileName = txtBankFormat.Text;
                                    string strExtension = "";
                                    if (DocumentFileName == "PDF" || DocumentFileName == "")
                                    {
                                        FastReport.Export.Pdf.PDFExport export = new FastReport.Export.Pdf.PDFExport();
                                        strExtension = ".pdf";
                                        string password = "";
                                        // On the non-isTo route the remittance-specific flag and
                                        // password (fIsPassRemit, strdocPasswordRemit) apply; when
                                        // isTo is set, the general pair (fIsPass, strdocPassword)
                                        // applies. The same password becomes both owner and user
                                        // password, and a blank flag or password leaves the PDF
                                        // unprotected.
                                        if (!isTo && dtEmail != null && dtEmail.Rows.Count > 0)
                                        {
                                            if (dtEmail.Rows[0]["fIsPassRemit"].ToString() != null && dtEmail.Rows[0]["fIsPassRemit"].ToString().Trim() != "" && Convert.ToBoolean(dtEmail.Rows[0]["fIsPassRemit"])
                                                    && dtEmail.Rows[0]["strdocPasswordRemit"].ToString() != null && dtEmail.Rows[0]["strdocPasswordRemit"].ToString().Trim() != "")
                                            {
                                                password = dtEmail.Rows[0]["strdocPasswordRemit"].ToString().Trim();
                                                export.OwnerPassword = password;
                                                export.UserPassword = password;
                                            }
                                        }
                                        else if (dtEmail.Rows[0]["fIsPass"].ToString() != null && dtEmail.Rows[0]["fIsPass"].ToString().Trim() != "" && Convert.ToBoolean(dtEmail.Rows[0]["fIsPass"])
                                       && dtEmail.Rows[0]["strdocPassword"].ToString() != null && dtEmail.Rows[0]["strdocPassword"].ToString().Trim() != "")
                                        {
                                            password = dtEmail.Rows[0]["strdocPassword"].ToString().Trim();
                                            export.OwnerPassword = password;
                                            export.UserPassword = password;
                                        }

                                        // This path must match the one sendEmail rebuilds from
                                        // strFolder and strExtension, or opening the attachment
                                        // fails.
                                        report.Export(export, Application.StartupPath + "\\" + strFolder + ".pdf");                                        
                                    }
                                    else if (DocumentFileName == "HTML")
                                    {
                                        // Pictures is switched on so images are included in the
                                        // HTML export.
                                        FastReport.Export.Html.HTMLExport si = new FastReport.Export.Html.HTMLExport();
                                        si.Pictures = true;
                                        strExtension = ".html";
                                        report.Export(si, Application.StartupPath + "\\" + strFolder + ".html");
                                    }                                    
                                    else if (DocumentFileName == "TEXT")
                                    {
                                        FastReport.Export.Text.TextExport si = new FastReport.Export.Text.TextExport();
                                        strExtension = ".txt";
                                        report.Export(si, Application.StartupPath + "\\" + strFolder + ".txt");
                                    }
                                    else if (DocumentFileName == "RTF")
                                    {
                                        // RTF stops here after the message: nothing is exported
                                        // and no email is sent.
                                        XtraMessageBox.Show("Format not available.", GlobalVeriables.CompanyName);
                                        return;
                                    }
                                    // Passes the base name and the dotted extension separately;
                                    // sendEmail joins them with Application.StartupPath.
                                    sendEmail(strFolder, strExtension);
                                }
                                // Resets isTo after the email branch.
                                isTo = false;
                            }
                            else if (XtraMessageBox.Show("Supplier not having email address, Do you want to email this report to another email address?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {

                                // Reached when neither the bank option nor isTo applies and the
                                // user agrees to use another address. Only a PDF export is written
                                // here, and SendMailDialogForm receives the base name "Remittance
                                // Advice" as ReportName.
                                report.Prepare();
                                string DocumentFileName = string.Empty;
                                string strFolder = "Remittance Advice";
                                DocumentFileName = txtBankFormat.Text;
                                if (DocumentFileName == "PDF" || DocumentFileName == "")
                                {
                                    FastReport.Export.Pdf.PDFExport export = new FastReport.Export.Pdf.PDFExport();
                                    report.Export(export, Application.StartupPath + "\\" + strFolder + ".pdf");
                                }
                                SendMailDialogForm sendMailDailogForm = new SendMailDialogForm();
                                sendMailDailogForm.ReportName = strFolder;
                                sendMailDailogForm.ShowDialog();
                            }
                        }
                        catch (Exception)
                        {
                            // Any failure while printing, exporting or emailing ends in this
                            // generic message and does not reach the caller.
                            XtraMessageBox.Show("An error occurred while printing report.", GlobalVeriables.CompanyName);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows failures outside the report block, such as query or conversion errors,
                // unchanged to the caller.
                throw;
            }
        }

        #endregion
        #region "SendEmailCode"

        /// <summary>
        /// DocumentFileName is the base file name without extension, and fileExtension includes the
        /// dot, e.g. "Remittance Advice" and ".pdf". The method attaches that file, addresses the
        /// message from the form's fields, sends it through one of two SMTP paths and deletes the
        /// exported PDF. Every exception ends in a prompt that offers to open the email settings.
        /// </summary>
        private void sendEmail(string DocumentFileName, string fileExtension)
        {
            try
            {
                // Shows a wait cursor for the duration of the method; the finally block restores
                // it.
                Cursor.Current = Cursors.WaitCursor;
                bool isGmail = false;
                Stream fs;
                
                    // The export file is opened before the settings are checked. A missing file
                    // therefore goes straight to the outer catch and its settings prompt.
                    fs = File.OpenRead(Application.StartupPath + "\\" + DocumentFileName + fileExtension);
                Attachment att = new Attachment(fs, Path.GetFileName(Application.StartupPath + "\\" + DocumentFileName + fileExtension));

                string strPassword = string.Empty;
                string strSmtpServer = string.Empty;
                MailAddress fromAddress = null;
                MailAddress toAddress;
                MailMessage mailMsg = null;
                POPProperties objPOP = new POPProperties();
                StockProperties objSL = new StockProperties();
                AddJournalEntry objAdd = new AddJournalEntry();
                string dbToEmailid = "";
                string dbCCEMail = "";
                DataSet dsSettings = null;
                // Settings come from the module's own store; strSMTPPWD, strSMTPServer,
                // strReplyAddress, strSubjectLine, strCoverNote, strReplyusername, intPortNo and
                // fIsSSL are read from row 0.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    dsSettings = objPOP.getPLSettings();
                }
                if (GlobalVeriables.ModuleType == "SL")
                {
                    dsSettings = objSL.getSLSettings();
                }

                if (dsSettings.Tables[0].Rows.Count > 0)
                {
                    strPassword = dsSettings.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                    strSmtpServer = dsSettings.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim();

                    // Sending needs a password, a server and a reply address. Without all three,
                    // the user is told to provide email settings and nothing is sent.
                    if (strPassword != "" && strPassword != null && strSmtpServer != "" && strSmtpServer != null && dsSettings.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() != "" && dsSettings.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() != null)
                    {

                        // A blank RemittanceEmailType leaves EmailType at 0, which selects the
                        // bank address fields below.
                        DataTable dt = objPlProp.Check_Supplier(txtAcc.Text).Tables[0];
                        int EmailType = 0;
                        if (dt.Rows[0]["RemittanceEmailType"].ToString() != null && dt.Rows[0]["RemittanceEmailType"].ToString().Trim() != "")
                        {
                            EmailType = Convert.ToInt32(dt.Rows[0]["RemittanceEmailType"]);
                        }
                        // The reply address is both the sender and, on the gmail path, the login
                        // name.
                        fromAddress = new MailAddress(dsSettings.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim());
                        mailMsg = new MailMessage();
                        mailMsg.From = fromAddress;
                        // Type 0 and any type other than 1 both address the message from
                        // txtBankEamilId and txtBankCCemalId; type 1 uses txtEmailId and
                        // txtCCemailId.
                        if (EmailType == 0)
                        {
                            string[] strToEmail = null;
                            if (txtBankEamilId.Text.Trim().Contains(";"))
                            {
                                strToEmail = txtBankEamilId.Text.Trim().Split(';');
                            }
                            else if (txtBankEamilId.Text.Trim().Contains(","))
                            {
                                strToEmail = txtBankEamilId.Text.Trim().Split(',');
                            }

                            if (strToEmail != null)
                            {
                                foreach (string str in strToEmail)
                                {
                                    if (str != "")
                                    {
                                        toAddress = new MailAddress(str);
                                        mailMsg.To.Add(toAddress);
                                    }
                                }
                            }
                            else
                            {
                                // A single address replaces the message with a new one built from
                                // sender and recipient. That keeps From, and it happens before any
                                // CC is added, which would be lost by the replacement.
                                toAddress = new MailAddress(txtBankEamilId.Text.Trim());
                                mailMsg = new MailMessage(fromAddress, toAddress);
                            }
                            // The raw To and CC texts are kept in dbToEmailid and dbCCEMail
                            // because the non-gmail path builds its own message from them.
                            dbToEmailid = txtBankEamilId.Text.Trim();
                            if (txtBankCCemalId.Text != "" && txtBankCCemalId.Text != null)
                            {
                                string[] strCCEmail = null;
                                if (txtBankCCemalId.Text.Trim().Contains(";"))
                                {
                                    strCCEmail = txtBankCCemalId.Text.Trim().Split(';');
                                }
                                else if (txtBankCCemalId.Text.Trim().Contains(","))
                                {
                                    strCCEmail = txtBankCCemalId.Text.Trim().Split(',');
                                }

                                if (strCCEmail != null)
                                {
                                    foreach (string str in strCCEmail)
                                    {
                                        if (str != "")
                                        {
                                            MailAddress fromAddress1 = new MailAddress(str);
                                            mailMsg.CC.Add(fromAddress1);
                                        }
                                    }
                                }
                                else
                                {
                                    MailAddress fromAddress1 = new MailAddress(txtBankCCemalId.Text.Trim());
                                    mailMsg.CC.Add(fromAddress1);
                                }
                                dbCCEMail = txtBankCCemalId.Text.Trim();
                            }
                        }
                        else if (EmailType == 1)
                        {
                            string[] strToEmail = null;
                            if (txtEmailId.Text.Trim().Contains(";"))
                            {
                                strToEmail = txtEmailId.Text.Trim().Split(';');
                            }
                            else if (txtEmailId.Text.Trim().Contains(","))
                            {
                                strToEmail = txtEmailId.Text.Trim().Split(',');
                            }

                            if (strToEmail != null)
                            {
                                foreach (string str in strToEmail)
                                {
                                    if (str != "")
                                    {
                                        toAddress = new MailAddress(str);
                                        mailMsg.To.Add(toAddress);
                                    }
                                }
                            }
                            else
                            {
                                toAddress = new MailAddress(txtEmailId.Text.Trim());
                                mailMsg = new MailMessage(fromAddress, toAddress);
                            }
                            dbToEmailid = txtEmailId.Text.Trim();
                            string[] strCCEmail = null;
                            if (txtCCemailId.Text.Trim().Contains(";"))
                            {
                                strCCEmail = txtCCemailId.Text.Trim().Split(';');
                            }
                            else if (txtCCemailId.Text.Trim().Contains(","))
                            {
                                strCCEmail = txtCCemailId.Text.Trim().Split(',');
                            }

                            if (strCCEmail != null)
                            {
                                foreach (string str in strCCEmail)
                                {
                                    if (str != "")
                                    {
                                        MailAddress fromAddress1 = new MailAddress(str);
                                        mailMsg.CC.Add(fromAddress1);
                                    }
                                }
                            }
                            else if (txtCCemailId.Text != "")
                            {
                                MailAddress fromAddress1 = new MailAddress(txtCCemailId.Text.Trim());
                                mailMsg.CC.Add(fromAddress1);
                            }
                            dbCCEMail = txtCCemailId.Text.Trim();
                        }
                        else
                        {
                            string[] strToEmail = null;
                            if (txtBankEamilId.Text.Trim().Contains(";"))
                            {
                                strToEmail = txtBankEamilId.Text.Trim().Split(';');
                            }
                            else if (txtBankEamilId.Text.Trim().Contains(","))
                            {
                                strToEmail = txtBankEamilId.Text.Trim().Split(',');
                            }

                            if (strToEmail != null)
                            {
                                foreach (string str in strToEmail)
                                {
                                    if (str != "")
                                    {
                                        toAddress = new MailAddress(str);
                                        mailMsg.To.Add(toAddress);
                                    }
                                }
                            }
                            else
                            {
                                toAddress = new MailAddress(txtBankEamilId.Text.Trim());
                                mailMsg = new MailMessage(fromAddress, toAddress);
                            }
                            dbToEmailid = txtBankEamilId.Text.Trim();
                            if (txtBankCCemalId.Text != "" && txtBankCCemalId.Text != null)
                            {
                                string[] strCCEmail = null;
                                if (txtBankCCemalId.Text.Trim().Contains(";"))
                                {
                                    strCCEmail = txtBankCCemalId.Text.Trim().Split(';');
                                }
                                else if (txtBankCCemalId.Text.Trim().Contains(","))
                                {
                                    strCCEmail = txtBankCCemalId.Text.Trim().Split(',');
                                }

                                if (strCCEmail != null)
                                {
                                    foreach (string str in strCCEmail)
                                    {
                                        if (str != "")
                                        {
                                            MailAddress fromAddress1 = new MailAddress(str);
                                            mailMsg.CC.Add(fromAddress1);
                                        }
                                    }
                                }
                                else if (txtBankCCemalId.Text != "")
                                {
                                    MailAddress fromAddress1 = new MailAddress(txtBankCCemalId.Text.Trim());
                                    mailMsg.CC.Add(fromAddress1);
                                }
                                dbCCEMail = txtBankCCemalId.Text.Trim();

                                
                                
                            }
                        }
                        
                        // The stream-based attachment opened at the start is added here, with
                        // subject and body taken from the settings.
                        mailMsg.Attachments.Add(att);
                        mailMsg.Subject = dsSettings.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                        mailMsg.Body = dsSettings.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        // send mail                        
                        if (strSmtpServer.Contains("gmail"))
                        {
                            isGmail = true;
                        }
                        if (isGmail)
                        {
                            // Fixed settings for this path: port 587, SSL on, network delivery,
                            // and the reply address with the stored password as credentials.
                            // Timeout is in milliseconds, so 2000000 is about 33 minutes.
                            SmtpClient smtpClient = new SmtpClient(strSmtpServer);
                            smtpClient.UseDefaultCredentials = false;
                            smtpClient.Port = 587;
                            smtpClient.EnableSsl = true;
                            smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                            smtpClient.Credentials = new NetworkCredential(fromAddress.Address, strPassword);
                            smtpClient.Timeout = 2000000;
                            try
                            {
                                // After a successful send the file stream, the attachments and the
                                // message are released in that order.
                                smtpClient.Send(mailMsg);
                                fs.Close();
                                mailMsg.Attachments.Dispose();
                                mailMsg.Dispose();
                            }
                            catch (Exception)
                            {
                                // On failure the same resources are released and the .pdf export
                                // is deleted before the exception is rethrown to the outer catch.
                                fs.Close();
                                mailMsg.Attachments.Dispose();
                                mailMsg.Dispose();
                                if (File.Exists(Application.StartupPath + "\\" + DocumentFileName + ".pdf"))
                                {
                                    File.Delete(Application.StartupPath + "\\" + DocumentFileName + ".pdf");
                                }
                                throw;
                            }                            
                        }
                        else
                        {
                            // This path builds a new message from dbToEmailid and dbCCEMail and
                            // attaches the file by path, not through the open stream. The body is
                            // sent as HTML.
                            try
                            {

                                // Prepare email message
                                string strUserName = "";
                                string strEmail = dsSettings.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim();
                                string strPwd = dsSettings.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();

                                MailMessage message = new MailMessage();
                                // The login name is strReplyusername when it is set, otherwise the
                                // reply address.
                                if (dsSettings.Tables[0].Rows[0]["strReplyusername"].ToString() != null && dsSettings.Tables[0].Rows[0]["strReplyusername"].ToString().Trim() != "")
                                {
                                    strUserName = dsSettings.Tables[0].Rows[0]["strReplyusername"].ToString();
                                }
                                else
                                {
                                    strUserName = strEmail;
                                }
                                string[] strtoEmail = null;
                                // Splits the stored To text by the same rules as above: ";" first,
                                // then ",", with empty pieces skipped.
                                if (dbToEmailid.Contains(";"))
                                {
                                    strtoEmail = dbToEmailid.Split(';');
                                }
                                else if (dbToEmailid.Contains(","))
                                {
                                    strtoEmail = dbToEmailid.Split(',');
                                }

                                if (strtoEmail != null)
                                {
                                    foreach (string str in strtoEmail)
                                    {
                                        if (str != "")
                                        {
                                            message.To.Add(new MailAddress(str));
                                        }
                                    }
                                }
                                else
                                {
                                    message.To.Add(new MailAddress(dbToEmailid));
                                }


                                message.From = new MailAddress(strEmail);
                                message.Subject = dsSettings.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                                message.Body = dsSettings.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                                if (dbCCEMail != "")
                                {
                                    string[] strccEmail = null;

                                    if (dbCCEMail.Contains(";"))
                                    {
                                        strccEmail = dbCCEMail.Split(';');
                                    }
                                    else if (dbCCEMail.Contains(","))
                                    {
                                        strccEmail = dbCCEMail.Split(',');
                                    }

                                    if (strccEmail != null)
                                    {
                                        foreach (string str in strccEmail)
                                        {
                                            if (str != "")
                                            {
                                                message.CC.Add(new MailAddress(str));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        message.CC.Add(new MailAddress(dbCCEMail));
                                    }
                                }
                                message.IsBodyHtml = true;
                                message.Attachments.Add(new Attachment(Application.StartupPath + "\\" + DocumentFileName + fileExtension));

                                SmtpClient client = new SmtpClient();
                                client.Host = dsSettings.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim();
                                client.Credentials = new NetworkCredential(strUserName, strPwd);
                                // Port comes from intPortNo when it is set and greater than zero,
                                // otherwise 587. fIsSSL is read as an integer, so "1" enables SSL,
                                // "0" disables it, and a blank value enables it.
                                if (dsSettings.Tables[0].Rows[0]["intPortNo"].ToString() != null && dsSettings.Tables[0].Rows[0]["intPortNo"].ToString().Trim() != "" && Convert.ToInt32(dsSettings.Tables[0].Rows[0]["intPortNo"].ToString()) > 0)
                                {
                                    client.Port = Convert.ToInt32(dsSettings.Tables[0].Rows[0]["intPortNo"].ToString());
                                }
                                else
                                {
                                    client.Port = 587;
                                }
                                if (dsSettings.Tables[0].Rows[0]["fIsSSL"].ToString() != null && dsSettings.Tables[0].Rows[0]["fIsSSL"].ToString().Trim() != "")
                                {
                                    client.EnableSsl = Convert.ToBoolean(Convert.ToInt32(dsSettings.Tables[0].Rows[0]["fIsSSL"].ToString()));
                                }
                                else
                                {
                                    client.EnableSsl = true;
                                }

                                // Disposing the message's attachments releases the file it opened
                                // by path; fs is then closed as well.
                                client.Send(message);
                                message.Attachments.Dispose();
                                fs.Close();
                                client.Dispose();
                                message.Dispose();
                                isGmail = false;
                            }
                            catch (Exception)
                            {
                                // On failure the export is deleted under its actual extension
                                // before the exception is rethrown to the outer catch.
                                if (File.Exists(Application.StartupPath + "\\" + DocumentFileName + fileExtension))
                                {
                                    File.Delete(Application.StartupPath + "\\" + DocumentFileName + fileExtension);
                                }
                                throw;
                            }
                        }
                        // Reached after either path sends without an exception.
                        XtraMessageBox.Show("Email sent successfully.", GlobalVeriables.CompanyName);
                    }
                    else
                    {
                        XtraMessageBox.Show("Please provide email settings.", GlobalVeriables.CompanyName);
                    }
                }

                // Runs after a send or after the missing-settings message: releases the attachment
                // and stream, then deletes the .pdf copy of the export if one exists.
                att.Dispose();
                fs.Close();
                if (File.Exists(Application.StartupPath + "\\" + DocumentFileName + ".pdf"))
                {
                    File.Delete(Application.StartupPath + "\\" + DocumentFileName + ".pdf");
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The exception text is appended to the question. Yes opens SLPLOptions modally in
                // email-settings-only mode, and the flag is cleared once the dialog closes.
                if (XtraMessageBox.Show("An error occurred while sending an email. Do you want to check Email Settings?" + ex, GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    SLPLOptions objOpt = new SLPLOptions();
                    objOpt.IsOnlyEmailSetting = true;
                    objOpt.ShowDialog();
                    objOpt.IsOnlyEmailSetting = false;
                }
            }
            finally
            {
                // Restores the cursor whether sending succeeded, failed or never started.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
