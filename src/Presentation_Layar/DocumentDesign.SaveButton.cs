/*
 * Handles the form's single Save/Edit button, whose caption holds the current mode. In Save mode
 * it validates numbering and per-copy email fields, and fills blank email settings from the master
 * email setting. It then copies every control value onto a purchase document row or a
 * sales/invoice document row, chosen by GlobalVeriables.ModuleType. A new row is inserted when
 * currUserMode is 0; otherwise the row matching the current doc type and layout code is updated.
 * After the entity context saves, user access is written in a separate SQL transaction and the
 * form returns to a read-only state; in Edit mode the controls are re-enabled and currUserMode is
 * set so the next Save updates rather than inserts.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Printing;
using DevExpress.LookAndFeel;
using System.Management;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentDesign : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Click handler for the button. The caption is read to pick the branch and is rewritten at
        /// the end of each branch, so successive clicks alternate between saving and editing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every failure in either branch, including conversion errors from typed numbers, is
            // caught below and shown in a message box rather than closing the form.
            try
            {
                // The wait cursor is reset both on the success path and in the finally block, so
                // early returns from validation also restore it.
                Cursor.Current = Cursors.WaitCursor;

                // The caption string is the only mode flag checked here, so the literal texts
                // "Save" and "Edit" must match what is assigned at the end of each branch.
                if (btnSave.Text == "Save")
                {
                    DataSet ds = null;

                    // The master email settings are fetched before validation, but they are used
                    // only if some copy turns out to be printed or emailed; the first table's
                    // first row supplies the default values.
                    ds = @global.getEmailMasterSetting();

                    // The document type is captured once from the global state and used as a key
                    // when the existing row is looked up in edit mode.
                    string doctype = GlobalVeriables.curDocType;
                    // Exactly one of doc or podoc is filled, depending on the module type; the
                    // other stays null and its save branch is skipped.
                    tblDocMaster doc = null;
                    tblPOPDocMaster podoc = null;
                    // The password controls start disabled and are switched back on below only
                    // when at least one enabled copy is set to email.
                    chkDocPass.Enabled = false;
                    txtEnterPass.Enabled = false;

                    #region Validation
                    // Validation stops at the first failing field, shows a message, moves focus
                    // there and returns without saving anything.
                    if (txtDocName.Text == "")
                    {
                        XtraMessageBox.Show("Document name should not be blank.", GlobalVeriables.CompanyName);
                        txtDocName.Focus(); return;
                    }

                    if (txtDocNoPrefix.Text == "")
                    {
                        XtraMessageBox.Show("Document prefix should not be blank.", GlobalVeriables.CompanyName);
                        txtDocNoPrefix.Focus(); return;
                    }
                    // The blank test comes first so Convert is never handed an empty string; zero
                    // and negative values are rejected here, while non-numeric text makes Convert
                    // throw and lands in the catch block.
                    if (txtNextDocNo.Text == "" || Convert.ToInt32(txtNextDocNo.Text) <= 0)
                    {
                        XtraMessageBox.Show("Next document number should be between 1 to 9999999.", GlobalVeriables.CompanyName);
                        txtNextDocNo.Focus(); return;
                    }


                    // When copy 1 has index 1 in both its print/email combo and its email option
                    // combo, an address must be typed. The same rule repeats for copies 2 to 8,
                    // and the first copy that fails gets focus.
                    if (cmbPrintEmail1.SelectedIndex == 1 && cmbEmailOptions1.SelectedIndex == 1 && strEmailId1.Text == "")
                    {
                        XtraMessageBox.Show("Email ID should be entered.", GlobalVeriables.CompanyName);
                        strEmailId1.Focus(); return;
                    }

                    if (cmbPrintEmail2.SelectedIndex == 1 && cmbEmailOptions2.SelectedIndex == 1 && strEmailId2.Text == "")
                    {
                        XtraMessageBox.Show("Email ID should be entered.", GlobalVeriables.CompanyName);
                        strEmailId2.Focus(); return;
                    }

                    if (cmbPrintEmail3.SelectedIndex == 1 && cmbEmailOptions3.SelectedIndex == 1 && strEmailId3.Text == "")
                    {
                        XtraMessageBox.Show("Email ID should be entered.", GlobalVeriables.CompanyName);
                        strEmailId3.Focus(); return;
                    }

                    if (cmbPrintEmail4.SelectedIndex == 1 && cmbEmailOptions4.SelectedIndex == 1 && strEmailId4.Text == "")
                    {
                        XtraMessageBox.Show("Email ID should be entered.", GlobalVeriables.CompanyName);
                        strEmailId4.Focus(); return;
                    }

                    if (cmbPrintEmail5.SelectedIndex == 1 && cmbEmailOptions5.SelectedIndex == 1 && strEmailId5.Text == "")
                    {
                        XtraMessageBox.Show("Email ID should be entered.", GlobalVeriables.CompanyName);
                        strEmailId5.Focus(); return;
                    }

                    if (cmbPrintEmail6.SelectedIndex == 1 && cmbEmailOptions6.SelectedIndex == 1 && strEmailId6.Text == "")
                    {
                        XtraMessageBox.Show("Email ID should be entered.", GlobalVeriables.CompanyName);
                        strEmailId6.Focus(); return;
                    }

                    if (cmbPrintEmail7.SelectedIndex == 1 && cmbEmailOptions7.SelectedIndex == 1 && strEmailId7.Text == "")
                    {
                        XtraMessageBox.Show("Email ID should be entered.", GlobalVeriables.CompanyName);
                        strEmailId7.Focus(); return;
                    }

                    if (cmbPrintEmail8.SelectedIndex == 1 && cmbEmailOptions8.SelectedIndex == 1 && strEmailId8.Text == "")
                    {
                        XtraMessageBox.Show("Email ID should be entered.", GlobalVeriables.CompanyName);
                        strEmailId8.Focus(); return;
                    }

                    // Set when any enabled copy combo sits at index 1 or 2. Disabled combos are
                    // ignored here even if their index matches, unlike the address checks above,
                    // which do not look at Enabled.
                    bool IsSendDocbyEmail = false;

                    // Each block also re-enables the password checkbox, so one emailing copy is
                    // enough to allow a document password.
                    if (cmbPrintEmail1.Enabled == true)
                    {
                        if (cmbPrintEmail1.SelectedIndex == 1 || cmbPrintEmail1.SelectedIndex == 2)
                        {
                            IsSendDocbyEmail = true;
                            chkDocPass.Enabled = true;
                        }
                    }
                    if (cmbPrintEmail2.Enabled == true)
                    {
                        if (cmbPrintEmail2.SelectedIndex == 1 || cmbPrintEmail2.SelectedIndex == 2)
                        {
                            IsSendDocbyEmail = true;
                            chkDocPass.Enabled = true;
                        }
                    }
                    if (cmbPrintEmail3.Enabled == true)
                    {
                        if (cmbPrintEmail3.SelectedIndex == 1 || cmbPrintEmail3.SelectedIndex == 2)
                        {
                            IsSendDocbyEmail = true;
                            chkDocPass.Enabled = true;
                        }
                    }
                    if (cmbPrintEmail4.Enabled == true)
                    {
                        if (cmbPrintEmail4.SelectedIndex == 1 || cmbPrintEmail4.SelectedIndex == 2)
                        {
                            IsSendDocbyEmail = true;
                            chkDocPass.Enabled = true;
                        }
                    }
                    if (cmbPrintEmail5.Enabled == true)
                    {
                        if (cmbPrintEmail5.SelectedIndex == 1 || cmbPrintEmail5.SelectedIndex == 2)
                        {
                            IsSendDocbyEmail = true;
                            chkDocPass.Enabled = true;
                        }
                    }
                    if (cmbPrintEmail6.Enabled == true)
                    {
                        if (cmbPrintEmail6.SelectedIndex == 1 || cmbPrintEmail6.SelectedIndex == 2)
                        {
                            IsSendDocbyEmail = true;
                            chkDocPass.Enabled = true;
                        }
                    }
                    if (cmbPrintEmail7.Enabled == true)
                    {
                        if (cmbPrintEmail7.SelectedIndex == 1 || cmbPrintEmail7.SelectedIndex == 2)
                        {
                            IsSendDocbyEmail = true;
                            chkDocPass.Enabled = true;
                        }
                    }
                    if (cmbPrintEmail8.Enabled == true)
                    {
                        if (cmbPrintEmail8.SelectedIndex == 1 || cmbPrintEmail8.SelectedIndex == 2)
                        {
                            IsSendDocbyEmail = true;
                            chkDocPass.Enabled = true;
                        }
                    }

                    // Defaults are pulled from the master setting only when emailing is in use, so
                    // print-only documents keep whatever is in the email fields.
                    if (IsSendDocbyEmail == true)
                    {
                        // With no master setting row nothing is filled in and the send-email
                        // checkbox is left unchanged. With a row, the checkbox is ticked so
                        // fIsSendDocByEmail is saved as 1 below.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            chkSendDocEmail.Checked = true;

                            // Each field is filled only when it is still empty, so values the user
                            // typed always win over the master setting.
                            if (txtSMTPServer.Text == "")
                            {
                                txtSMTPServer.Text = ds.Tables[0].Rows[0]["strSMTPServer"].ToString();
                            }
                            if (txtReplyAdd.Text == "")
                            {
                                txtReplyAdd.Text = ds.Tables[0].Rows[0]["strReplyAddress"].ToString();
                            }
                            if (txtReplyAddPassword.Text == "")
                            {
                                // Password, subject line and cover note are trimmed when copied,
                                // while server, reply address and user name are copied untrimmed.
                                txtReplyAddPassword.Text = ds.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                            }
                            if (txtUserName.Text == "")
                            {
                                txtUserName.Text = ds.Tables[0].Rows[0]["strReplyUserName"].ToString();
                            }
                            if (txtSubjectLine.Text == "")
                            {
                                txtSubjectLine.Text = ds.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                            }
                            if (txtCoveringNote.Text == "")
                            {
                                txtCoveringNote.Text = ds.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                            }
                        }
                    }

                    // This second check runs after the defaults are applied, so it fires only when
                    // neither the user nor the master setting supplied an SMTP server.
                    if (IsSendDocbyEmail == true)
                    {
                        // The trimmed test treats a whitespace-only server as blank.
                        if (txtSMTPServer.Text.Trim() == "")
                        {
                            // Answering Yes opens the master email settings dialog and returns
                            // without saving, so the user must click Save again afterwards.
                            // Answering No falls through and saves with a blank server.
                            if (XtraMessageBox.Show("Do you want to setup Email setting?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                MasterEmailSetting frm = new MasterEmailSetting();
                                frm.ShowDialog();
                                return;
                            }
                        }
                    }
                #endregion

                    // The context is disposed at the end of this block, after SaveChanges has
                    // written the new or modified entity.
                    using (AccountsEntities _context = new AccountsEntities())
                    {
                        #region Add / Edit
                        // Mode 0 means a new document. A fresh entity that is not yet attached is
                        // created here and only added to the context after all its fields are set.
                        if (currUserMode == 0)
                        {
                            // SO and IN share the sales document table, while PO uses the purchase
                            // document table; any other module type leaves both entities null, and
                            // nothing is written.
                            if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                            {
                                tblDocHierarchy objDocH = new tblDocHierarchy();
                                doc = new tblDocMaster();
                            }
                            else if (GlobalVeriables.ModuleType == "PO")
                            {
                                tblPOPDocHierarchy objDocH = new tblPOPDocHierarchy();
                                podoc = new tblPOPDocMaster();
                            }
                        }
                        else
                        {
                            // In edit mode the row is loaded by document type plus the trimmed
                            // current layout code. The loaded entity is tracked by the context, so
                            // plain property assignments below become updates on SaveChanges.
                            var curLytCode = curLayoutCode.ToString().Trim();
                            if (GlobalVeriables.ModuleType == "PO")
                            {
                                // FirstOrDefault returns null when no row matches, and the whole
                                // assignment block below is then skipped.
                                podoc = _context.tblPOPDocMasters.FirstOrDefault(x => x.strDocType == doctype && x.strLayoutCode == curLytCode);
                                var objDocH = _context.tblPOPDocHierarchies.FirstOrDefault(x => x.strDocType == doctype && x.strDocName == GlobalVeriables.FormName);
                            }
                            else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                            {
                                doc = _context.tblDocMasters.FirstOrDefault(x => x.strDocType == doctype && x.strLayoutCode == curLytCode);
                                var objDocH = _context.tblDocHierarchies.FirstOrDefault(x => x.strDocType == doctype && x.strDocName == GlobalVeriables.FormName);
                            }
                        }

                        // The user name falls back to the reply address after the master defaults
                        // have run, so both branches store the reply address as the user name when
                        // no name was given.
                        if (txtUserName.Text == "")
                        {
                            txtUserName.Text = txtReplyAdd.Text;
                        }

                        // Purchase branch: every control value is copied onto podoc, followed by a
                        // set of fixed values written on each save.
                        if (GlobalVeriables.ModuleType == "PO")
                        {
                            if (podoc != null)
                            {
                                #region posttoledger
                                // Maps the update method index to a ledger code. Index 3 gives
                                // "PL" here, where the sales branch writes "SL"; any other index
                                // leaves the existing value, which is null on a new row.
                                switch (cmbUpdateMethod.SelectedIndex)
                                {
                                    case 0:
                                        podoc.strPosttoLedger = "ST";
                                        break;
                                    case 1:
                                        podoc.strPosttoLedger = "NA";
                                        break;
                                    case 2:
                                        podoc.strPosttoLedger = "ALL";
                                        break;
                                    case 3:
                                        podoc.strPosttoLedger = "PL";
                                        break;
                                }

                                #endregion

                                

                                podoc.strDocName = txtDocName.Text;


                                // The purchase print method only handles indexes 0 and 1; any
                                // other index leaves the stored value as it was.
                                if (cmbPrintMethod.SelectedIndex == 0)
                                {
                                    podoc.strPrintMethod = "I";
                                }
                                else if (cmbPrintMethod.SelectedIndex == 1)
                                {
                                    podoc.strPrintMethod = "B";
                                }

                                // Batch printing forces batch email, so the email method combo is
                                // read only when printing individually. For example, print index 1
                                // gives "B" and therefore email "B", whatever the email combo
                                // shows.
                                if (podoc.strPrintMethod == "B")
                                {
                                    podoc.strEmailMethod = "B";
                                }
                                else
                                {
                                    if (cmbEmailMethod.SelectedIndex == 0)
                                    {
                                        podoc.strEmailMethod = "I";
                                    }
                                    else if (cmbEmailMethod.SelectedIndex == 1)
                                    {
                                        podoc.strEmailMethod = "B";
                                    }
                                }

                                // Checkbox states are stored as byte 1 or 0 throughout this
                                // branch.
                                podoc.FisUseBarCodeScanner = Convert.ToByte(chkBarCodeScan.Checked ? 1 : 0);
                                podoc.strDocPrefix = txtDocNoPrefix.Text;
                                // The next number was checked as positive above. The digit count
                                // combo's text is converted here too and must be numeric, or the
                                // exception goes to the catch block.
                                podoc.intNextDocNo = Convert.ToInt32(txtNextDocNo.Text);
                                podoc.intNoofDigits = Convert.ToInt32(cmbNoOfDigDocNo.Text);
                                podoc.fNoAuto = Convert.ToByte(chkNoDocAuto.Checked ? 1 : 0);
                                podoc.fIsTableEntryMode = Convert.ToByte(chkDocETblEnMode.Checked ? 1 : 0);
                                podoc.fIsFastEntryMode = Convert.ToByte(chkFastEnMethod.Checked ? 1 : 0);
                                podoc.fIsPickUpXDescOnF10 = Convert.ToByte(chkExtraDesc.Checked ? 1 : 0);
                                // A blank printer choice is stored as "<Default Printer>" for
                                // purchases; the sales branch stores the combo text unchanged.
                                podoc.strPrintTo = cmbPrintDocTo.Text.Trim() != "" ? cmbPrintDocTo.Text.Trim() : "<Default Printer>";
                                podoc.fPrintDocPrefix = Convert.ToByte(chkPDNoPrefix.Checked ? 1 : 0);
                                podoc.fIsPrintCurSymbol = Convert.ToByte(chkPrCurrSys.Checked ? 1 : 0);
                                podoc.fIsShowPreview = Convert.ToByte(chkShowPrev.Checked ? 1 : 0);
                                podoc.fIsSelectPrinter = Convert.ToByte(chkSelPrinter.Checked ? 1 : 0);
                                podoc.WarnPrintMsg = Convert.ToByte(chkWarnBeforePrint.Checked ? 1 : 0);
                                // The spin value is narrowed to Int16, so a value outside the
                                // short range would throw OverflowException.
                                podoc.intNoofCopies = Convert.ToInt16(spinEdit2.Value);
                                podoc.strCopy1 = txtNameCopy1.Text;
                                podoc.strCopy2 = txtNameCopy2.Text;
                                podoc.strCopy3 = txtNameCopy3.Text;
                                podoc.strCopy4 = txtNameCopy4.Text;
                                podoc.strCopy5 = txtNameCopy5.Text;
                                podoc.strCopy6 = txtNameCopy6.Text;
                                podoc.strCopy7 = txtNameCopy7.Text;
                                podoc.strCopy8 = txtNameCopy8.Text;
                                podoc.strCopy1PrintTo = cmbCopyPrinterName1.Text;
                                podoc.strCopy2PrintTo = cmbCopyPrinterName2.Text;
                                podoc.strCopy3PrintTo = cmbCopyPrinterName3.Text;
                                podoc.strCopy4PrintTo = cmbCopyPrinterName4.Text;
                                podoc.strCopy5PrintTo = cmbCopyPrinterName5.Text;
                                podoc.strCopy6PrintTo = cmbCopyPrinterName6.Text;
                                podoc.strCopy7PrintTo = cmbCopyPrinterName7.Text;
                                podoc.strCopy8PrintTo = cmbCopyPrinterName8.Text;
                                // The print/email combo text, not its index, is stored per copy,
                                // while the email option combos below are stored by index.
                                podoc.strPrintEmail1 = cmbPrintEmail1.Text;
                                podoc.strPrintEmail2 = cmbPrintEmail2.Text;
                                podoc.strPrintEmail3 = cmbPrintEmail3.Text;
                                podoc.strPrintEmail4 = cmbPrintEmail4.Text;
                                podoc.strPrintEmail5 = cmbPrintEmail5.Text;
                                podoc.strPrintEmail6 = cmbPrintEmail6.Text;
                                podoc.strPrintEmail7 = cmbPrintEmail7.Text;
                                podoc.strPrintEmail8 = cmbPrintEmail8.Text;
                                podoc.strEmailId1 = strEmailId1.Text;
                                podoc.strEmailId2 = strEmailId2.Text;
                                podoc.strEmailId3 = strEmailId3.Text;
                                podoc.strEmailId4 = strEmailId4.Text;
                                podoc.strEmailId5 = strEmailId5.Text;
                                podoc.strEmailId6 = strEmailId6.Text;
                                podoc.strEmailId7 = strEmailId7.Text;
                                podoc.strEmailId8 = strEmailId8.Text;

                                // The radio group's selected index is stored as it is.
                                podoc.EmailSettingType = rdoEmailSetting.SelectedIndex;

                                podoc.strSMTPServer = txtSMTPServer.Text;
                                podoc.strSMTPPWD = txtReplyAddPassword.Text;
                                podoc.strSubjectLine = txtSubjectLine.Text;
                                podoc.strCoverNote = txtCoveringNote.Text;
                                podoc.strReplyAddress = txtReplyAdd.Text;
                                podoc.strReplyUserName = txtUserName.Text;

                                // Protocol index 0 gives SSL 1 and TLS 0, and index 1 gives SSL 0
                                // and TLS 1; any other index, including no selection, stores 0 for
                                // both.
                                podoc.fIsSSL = Convert.ToInt32(cmbProtocols.SelectedIndex == 0 ? 1 : 0);
                                podoc.fIsTLS = Convert.ToInt32(cmbProtocols.SelectedIndex == 1 ? 1 : 0);

                                // A blank port defaults to 587. Non-numeric text throws in Convert
                                // and is reported by the catch block.
                                if (txtPortNo.Text != "")
                                {
                                    podoc.intPortNo = Convert.ToInt32(txtPortNo.Text);
                                }
                                else { podoc.intPortNo = 587; }

                                podoc.fIsSendDocByEmail = Convert.ToByte(chkSendDocEmail.Checked ? 1 : 0);
                                podoc.fIsInclEmailCustInBatch = Convert.ToByte(chkInAccBatchPrint.Checked ? 1 : 0);

                                
                                // These fixed values are written on every save, overwriting the
                                // existing row's values in edit mode as well as filling a new row.
                                podoc.fIsServiceInvoice = 0;
                                podoc.strServiceNlAccCode = "";
                                podoc.intNoOfPages = 0;


                                // Layout style index 0 sets the plain A4 flag to 1 and any other
                                // index sets it to 0, but the paper size string is always "A4".
                                if (cmbLayoutstyle.SelectedIndex == 0)
                                {
                                    podoc.fIsUseA4PlainPaper = 1;
                                }
                                else
                                {
                                    podoc.fIsUseA4PlainPaper = 0;

                                }
                                // Orientation, line sort sequence and the remaining fields below
                                // are likewise fixed for purchase documents, including zero for
                                // all the sales-only credit and stock rules.
                                podoc.strPaperSize = "A4";

                                podoc.strOrientation = "";
                                podoc.strDNLayOutCode = "0";
                                podoc.strLineSortSeq = "O";
                                podoc.fIsPromptCreditNoteReturn = 0;
                                podoc.intPaperSize = 1;
                                podoc.strWin2000CustFormName = "";
                                podoc.intRecSource = 0;
                                // The current user and today's date are stamped on each save;
                                // DateTime.Today carries no time of day.
                                podoc.strUserID = GlobalVeriables.UserID;
                                podoc.datModifiedOn = DateTime.Today;
                                podoc.fIncludeCapts = 0;
                                podoc.fIsIgnoreWin2000Settings = 0;
                                podoc.fIsUsed = 1;
                                podoc.FisSendDocByFax = 0;
                                podoc.strServiceItem = "";
                                podoc.strReportFileName = "";
                                podoc.fDisAllowSaleCostBelow = 0;
                                podoc.fRemovePrintAgain = 0;
                                podoc.fStopCrLimit = 0;
                                podoc.fShowCostMargin=0;
                                podoc.fDisAllowZeroPrice=0;
                                podoc.fWarnCrLimit = 0;
                                podoc.fWarnInsuffDorrevik = 0;
                                podoc.fDisAllowInsuffDorrevik = 0;
                                podoc.fIsDisallowAmendPrice = 0;
                                // Convert.ToInt32 on a bool yields 1 or 0.
                                podoc.fIsDescRestrict = Convert.ToInt32(chkDescRestrict.Checked);
                                // Raw combo indexes are stored per copy, so the form can restore
                                // each email option combo by index when reloading.
                                podoc.fIsEmailOptions1 = cmbEmailOptions1.SelectedIndex;
                                podoc.fIsEmailOptions2 = cmbEmailOptions2.SelectedIndex;
                                podoc.fIsEmailOptions3 = cmbEmailOptions3.SelectedIndex;
                                podoc.fIsEmailOptions4 = cmbEmailOptions4.SelectedIndex;
                                podoc.fIsEmailOptions5 = cmbEmailOptions5.SelectedIndex;
                                podoc.fIsEmailOptions6 = cmbEmailOptions6.SelectedIndex;
                                podoc.fIsEmailOptions7 = cmbEmailOptions7.SelectedIndex;
                                podoc.fIsEmailOptions8 = cmbEmailOptions8.SelectedIndex;
                                // The password flag and the text in txtEnterPass are stored side
                                // by side; the text is written even when the flag is 0.
                                podoc.fIsPass = Convert.ToByte(chkDocPass.Checked ? 1 : 0);
                                podoc.strDocPassword = txtEnterPass.Text;

                                podoc.strLayoutName1 = cmbLayout1.Text;
                                podoc.strLayoutName2 = cmbLayout2.Text;
                                podoc.strLayoutName3 = cmbLayout3.Text;
                                podoc.strLayoutName4 = cmbLayout4.Text;
                                podoc.strLayoutName5 = cmbLayout5.Text;
                                podoc.strLayoutName6 = cmbLayout6.Text;
                                podoc.strLayoutName7 = cmbLayout7.Text;
                                podoc.strLayoutName8 = cmbLayout8.Text;

                                podoc.fIsCofirmEmail = Convert.ToByte(chkCofirmEmail.Checked ? 1 : 0);
                                podoc.fIsShowEmailPreview = Convert.ToByte(chkShowEmailPrev.Checked ? 1 : 0);

                                // Only a new row gets a layout code, doc type and an Add call. The
                                // code is setLayoutCode's value plus one, so "7" becomes 8 and is
                                // stored as "8". In edit mode the tracked entity needs no Add.
                                if (currUserMode == 0)
                                {
                                    podoc.strLayoutCode = (Convert.ToInt32(setLayoutCode()) + 1).ToString().Trim();
                                    podoc.strDocType = getDocType();
                                    podoc.strDocName = txtDocName.Text;
                                    _context.tblPOPDocMasters.Add(podoc);
                                }
                            }


                        }
                        else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                        {

                            // Sales/invoice branch, which follows the same pattern as the purchase
                            // branch but reads the sales-only rule checkboxes and allows an "N"
                            // print and email method.
                            if (doc != null)
                            {
                                #region posttoledger
                                // Index 3 maps to "SL" here; other unmatched indexes leave the
                                // field unchanged.
                                switch (cmbUpdateMethod.SelectedIndex)
                                {
                                    case 0:
                                        doc.strPosttoLedger = "ST";
                                        break;
                                    case 1:
                                        doc.strPosttoLedger = "NA";
                                        break;
                                    case 2:
                                        doc.strPosttoLedger = "ALL";
                                        break;
                                    case 3:
                                        doc.strPosttoLedger = "SL";
                                        break;
                                }

                                #endregion


                              

                                #region print/email method

                                // Three print methods are handled: index 0 gives "I", 1 gives "B"
                                // and 2 gives "N"; any other index keeps the previous value.
                                if (cmbPrintMethod.SelectedIndex == 0)
                                {
                                    doc.strPrintMethod = "I";
                                }
                                else if (cmbPrintMethod.SelectedIndex == 1)
                                {
                                    doc.strPrintMethod = "B";
                                }
                                else if (cmbPrintMethod.SelectedIndex == 2)
                                {
                                    doc.strPrintMethod = "N";
                                }

                                #endregion


                                doc.strDocName = txtDocName.Text;

                                #region email method

                                // Unlike the purchase branch, the email method is taken from its
                                // own combo regardless of the print method, so batch printing can
                                // be paired with individual email.
                                if (cmbEmailMethod.SelectedIndex == 0)
                                {
                                    doc.strEmailMethod = "I";
                                }
                                else if (cmbEmailMethod.SelectedIndex == 1)
                                {
                                    doc.strEmailMethod = "B";
                                }
                                else if (cmbEmailMethod.SelectedIndex == 2)
                                {
                                    doc.strEmailMethod = "N";
                                }

                                #endregion

                                doc.fIsShowEmailPreview = Convert.ToByte(chkShowEmailPrev.Checked ? 1 : 0);
                                doc.FisUseBarCodeScanner = Convert.ToByte(chkBarCodeScan.Checked ? 1 : 0);
                                doc.strDocPrefix = txtDocNoPrefix.Text;
                                doc.intNextDocNo = Convert.ToInt32(txtNextDocNo.Text);
                                doc.intNoofDigits = Convert.ToInt32(cmbNoOfDigDocNo.Text);
                                doc.fNoAuto = Convert.ToByte(chkNoDocAuto.Checked ? 1 : 0);
                                doc.fIsTableEntryMode = Convert.ToByte(chkDocETblEnMode.Checked ? 1 : 0);
                                doc.fIsFastEntryMode = Convert.ToByte(chkFastEnMethod.Checked ? 1 : 0);
                                doc.fIsPickUpXDescOnF10 = Convert.ToByte(chkExtraDesc.Checked ? 1 : 0);
                                // The printer text is stored as typed, with no default
                                // substitution and no trimming.
                                doc.strPrintTo = cmbPrintDocTo.Text;
                                doc.fPrintDocPrefix = Convert.ToByte(chkPDNoPrefix.Checked ? 1 : 0);
                                doc.fIsPrintCurSymbol = Convert.ToByte(chkPrCurrSys.Checked ? 1 : 0);
                                doc.fIsShowPreview = Convert.ToByte(chkShowPrev.Checked ? 1 : 0);
                                doc.fIsSelectPrinter = Convert.ToByte(chkSelPrinter.Checked ? 1 : 0);
                                doc.WarnPrintMsg = Convert.ToByte(chkWarnBeforePrint.Checked ? 1 : 0);
                                doc.EmailSettingType = rdoEmailSetting.SelectedIndex;

                                doc.strSMTPServer = txtSMTPServer.Text;
                                doc.strSMTPPWD = txtReplyAddPassword.Text;
                                doc.strSubjectLine = txtSubjectLine.Text;
                                doc.strCoverNote = txtCoveringNote.Text;
                                doc.strReplyAddress = txtReplyAdd.Text;
                                doc.strReplyUserName = txtUserName.Text;




                                doc.fIsSendDocByEmail = Convert.ToByte(chkSendDocEmail.Checked ? 1 : 0);
                                doc.fIsInclEmailCustInBatch = Convert.ToByte(chkInAccBatchPrint.Checked ? 1 : 0);
                                // Copy count, copy names, copy printers and per-copy print/email
                                // text mirror the purchase branch field for field.
                                doc.intNoofCopies = Convert.ToInt16(spinEdit2.Value);
                                doc.strCopy1 = txtNameCopy1.Text;
                                doc.strCopy2 = txtNameCopy2.Text;
                                doc.strCopy3 = txtNameCopy3.Text;
                                doc.strCopy4 = txtNameCopy4.Text;
                                doc.strCopy5 = txtNameCopy5.Text;
                                doc.strCopy6 = txtNameCopy6.Text;
                                doc.strCopy7 = txtNameCopy7.Text;
                                doc.strCopy8 = txtNameCopy8.Text;
                                doc.strCopy1PrintTo = cmbCopyPrinterName1.Text;
                                doc.strCopy2PrintTo = cmbCopyPrinterName2.Text;
                                doc.strCopy3PrintTo = cmbCopyPrinterName3.Text;
                                doc.strCopy4PrintTo = cmbCopyPrinterName4.Text;
                                doc.strCopy5PrintTo = cmbCopyPrinterName5.Text;
                                doc.strCopy6PrintTo = cmbCopyPrinterName6.Text;
                                doc.strCopy7PrintTo = cmbCopyPrinterName7.Text;
                                doc.strCopy8PrintTo = cmbCopyPrinterName8.Text;
                                doc.strPrintEmail1 = cmbPrintEmail1.Text;
                                doc.strPrintEmail2 = cmbPrintEmail2.Text;
                                doc.strPrintEmail3 = cmbPrintEmail3.Text;
                                doc.strPrintEmail4 = cmbPrintEmail4.Text;
                                doc.strPrintEmail5 = cmbPrintEmail5.Text;
                                doc.strPrintEmail6 = cmbPrintEmail6.Text;
                                doc.strPrintEmail7 = cmbPrintEmail7.Text;
                                doc.strPrintEmail8 = cmbPrintEmail8.Text;

                                #region Sales

                                // Sales-only rules come from their checkboxes here; the purchase
                                // branch writes 0 for the same columns.
                                doc.fShowCostMargin = Convert.ToByte(chkCostandMargin.Checked ? 1 : 0);
                                doc.fDisAllowZeroPrice = Convert.ToByte(chkPriceStock.Checked ? 1 : 0);
                                doc.fWarnCrLimit = Convert.ToByte(chkExceedCreditLimit.Checked ? 1 : 0);
                                doc.fWarnInsuffDorrevik = Convert.ToByte(chkStockInsufficient.Checked ? 1 : 0);
                                doc.fDisAllowInsuffDorrevik = Convert.ToByte(chkPostStockInsufficient.Checked ? 1 : 0);
                                doc.fIsDisallowAmendPrice = Convert.ToByte(chkAmendDocEntry.Checked ? 1 : 0);

                                #endregion

                                doc.fIsServiceInvoice = 0;
                                doc.strServiceNlAccCode = "";

                                doc.intNoOfPages = 0;


                                // Same layout style mapping as the purchase branch: index 0 marks
                                // plain A4 paper, and the paper size string stays "A4".
                                if (cmbLayoutstyle.SelectedIndex == 0)
                                {
                                    doc.fIsUseA4PlainPaper = 1;
                                }
                                else
                                {
                                    doc.fIsUseA4PlainPaper = 0;

                                }
                                doc.strPaperSize = "A4";

                                // The fixed values below are rewritten on each save, including the
                                // file location and client account fields, which are always
                                // cleared to empty strings.
                                doc.strOrientation = "";
                                doc.strDNLayOutCode = "0";
                                doc.strLineSortSeq = "O";
                                doc.fIsPromptCreditNoteReturn = 0;
                                doc.intPaperSize = 1;
                                doc.strWin2000CustFormName = "";
                                doc.intRecSource = 0;
                                doc.strUserID = GlobalVeriables.UserID;
                                doc.datModifiedOn = DateTime.Today;
                                doc.fIncludeCapts = 0;
                                doc.fIsIgnoreWin2000Settings = 0;
                                doc.fIsUsed = 1;
                                doc.FisSendDocByFax = 0;
                                doc.strEDIFileLocation = "";
                                doc.strHSBCClientAccNo = "";
                                doc.strHSBCClientPassword = "";
                                // Stored as 1 or 0 from the description restrict checkbox.
                                doc.fIsDescRestrict = Convert.ToInt32(chkDescRestrict.Checked);




                                // Email option indexes and addresses are stored per copy so
                                // reloading can restore both the combos and the address boxes.
                                doc.fIsEmailOptions1 = cmbEmailOptions1.SelectedIndex;
                                doc.fIsEmailOptions2 = cmbEmailOptions2.SelectedIndex;
                                doc.fIsEmailOptions3 = cmbEmailOptions3.SelectedIndex;
                                doc.fIsEmailOptions4 = cmbEmailOptions4.SelectedIndex;
                                doc.fIsEmailOptions5 = cmbEmailOptions5.SelectedIndex;
                                doc.fIsEmailOptions6 = cmbEmailOptions6.SelectedIndex;
                                doc.fIsEmailOptions7 = cmbEmailOptions7.SelectedIndex;
                                doc.fIsEmailOptions8 = cmbEmailOptions8.SelectedIndex;
                                doc.strEmailId1 = strEmailId1.Text;
                                doc.strEmailId2 = strEmailId2.Text;
                                doc.strEmailId3 = strEmailId3.Text;
                                doc.strEmailId4 = strEmailId4.Text;
                                doc.strEmailId5 = strEmailId5.Text;
                                doc.strEmailId6 = strEmailId6.Text;
                                doc.strEmailId7 = strEmailId7.Text;
                                doc.strEmailId8 = strEmailId8.Text;
                                doc.fIsPass = Convert.ToByte(chkDocPass.Checked ? 1 : 0);
                                doc.strDocPassword = txtEnterPass.Text;


                                doc.strLayoutName1 = cmbLayout1.Text;
                                doc.strLayoutName2 = cmbLayout2.Text;
                                doc.strLayoutName3 = cmbLayout3.Text;
                                doc.strLayoutName4 = cmbLayout4.Text;
                                doc.strLayoutName5 = cmbLayout5.Text;
                                doc.strLayoutName6 = cmbLayout6.Text;
                                doc.strLayoutName7 = cmbLayout7.Text;
                                doc.strLayoutName8 = cmbLayout8.Text;


                                doc.fIsCofirmEmail = Convert.ToByte(chkCofirmEmail.Checked ? 1 : 0);

                                // Same protocol mapping as the purchase branch: index 0 means SSL,
                                // index 1 means TLS, and anything else clears both.
                                doc.fIsSSL = Convert.ToInt32(cmbProtocols.SelectedIndex == 0 ? 1 : 0);
                                doc.fIsTLS = Convert.ToInt32(cmbProtocols.SelectedIndex == 1 ? 1 : 0);

                                // A blank port again falls back to 587.
                                if (txtPortNo.Text != "")
                                {
                                    doc.intPortNo = Convert.ToInt32(txtPortNo.Text);
                                }
                                else { doc.intPortNo = 587; }

                                // New sales rows get the next layout code, computed the same way
                                // as for purchases, and are attached to the context so SaveChanges
                                // inserts them.
                                if (currUserMode == 0)
                                {
                                    doc.strLayoutCode = (Convert.ToInt32(setLayoutCode()) + 1).ToString().Trim();
                                    doc.strDocType = getDocType();
                                    doc.strDocName = txtDocName.Text;
                                    _context.tblDocMasters.Add(doc);

                                }


                            }


                        }
                        // One SaveChanges covers whichever branch ran. A database error throws
                        // here, skipping the user access step and leaving the button caption at
                        // "Save".
                        _context.SaveChanges();
                        #endregion


                    }

                    // User access is written through a separate ADO.NET connection after the
                    // entity save has completed, so the two writes are not one unit: a failure
                    // here leaves the document row already saved.
                    using (SqlConnection conn = Connection.getDbConnXT())
                    {
                        conn.Open();
                        // The transaction is given to setUserAccess so its commands run inside it;
                        // Commit is reached only if setUserAccess returns normally.
                        SqlTransaction sqlTran = conn.BeginTransaction("Rollback");
                        // If setUserAccess throws, Commit is skipped and the exception propagates
                        // to the catch block, while the using block still disposes the connection.
                        setUserAccess(sqlTran);
                        sqlTran.Commit();
                        conn.Close(); conn.Dispose(); sqlTran.Dispose();
                    }


                    // Success path: the caption switches to "Edit" and the controls are locked, so
                    // the next click enters edit mode.
                    Cursor.Current = Cursors.Default;
                    btnSave.Text = "Edit";
                    EnableDisableControl(false);
                    grdvwUserAccess.OptionsBehavior.Editable = false;
                   
                    // User permissions are applied after the access grid has been made read-only.
                    SetUserPerms();
                    lblSubject.Enabled = false;
                    lblCoverNote.Enabled = false;
                    txtCoveringNote.Enabled = false;
                    txtSubjectLine.Enabled = false;

                    // The email option combos and password controls stay locked until the user
                    // clicks Edit again.
                    cmbEmailOptions1.Enabled = false;
                    cmbEmailOptions2.Enabled = false;
                    cmbEmailOptions3.Enabled = false;
                    cmbEmailOptions4.Enabled = false;
                    cmbEmailOptions5.Enabled = false;
                    cmbEmailOptions6.Enabled = false;
                    cmbEmailOptions7.Enabled = false;
                    cmbEmailOptions8.Enabled = false;

                    chkDocPass.Enabled = false;
                    txtEnterPass.Enabled = false;
                }
                else if (btnSave.Text == "Edit")
                {
                    // Setting mode 1 makes the next Save load and update the existing row instead
                    // of inserting a new one.
                    currUserMode = 1;
                    btnSave.Text = "Save";
                    cmbUpdateMethod.Enabled = true;
                    // EnableDisableControl re-enables the general controls first, and the lines
                    // after it selectively lock or unlock particular controls, so this call must
                    // come before them.
                    EnableDisableControl(true);
                    chkDocPass.Enabled = true;
                    // The password box becomes editable only when the password checkbox is already
                    // ticked.
                    if (chkDocPass.Checked == true)
                    {
                        txtEnterPass.Enabled = true;
                    }
                    else
                    {
                        txtEnterPass.Enabled = false;
                    }
                    grdvwUserAccess.OptionsBehavior.Editable = true;

                    // For the periodic documents form, New, the prefix and the ledger update
                    // method are locked. This runs after cmbUpdateMethod was enabled above, so the
                    // order decides the final state.
                    if (GlobalVeriables.FormName == "Periodic Documents")
                    {
                        btnNew.Enabled = false;
                        txtDocNoPrefix.Enabled = false;
                        cmbUpdateMethod.Enabled = false;
                    }

                    // Document type and prefix are always locked while editing, because the edit
                    // lookup is keyed on the document type.
                    cmbDocType.Enabled = false;
                    txtDocNoPrefix.Enabled = false;

                    // The email method combo follows the send-email checkbox; when emailing is
                    // off, the preview option is also disabled and cleared.
                    if (chkSendDocEmail.Checked == true)
                    {
                        cmbEmailMethod.Enabled = true;
                    }
                    else
                    {
                        cmbEmailMethod.Enabled = false;
                        chkShowEmailPrev.Enabled = false;
                        chkShowEmailPrev.Checked = false;
                    }

                    cmbPrintMethod.Focus();

                    // EmailDocument runs after the send-email state above has been applied.
                    EmailDocument();

                    // All eight email option combos are re-enabled, and each address box is opened
                    // below only where its option is at index 1.
                    cmbEmailOptions1.Enabled = true;
                    cmbEmailOptions2.Enabled = true;
                    cmbEmailOptions3.Enabled = true;
                    cmbEmailOptions4.Enabled = true;
                    cmbEmailOptions5.Enabled = true;
                    cmbEmailOptions6.Enabled = true;
                    cmbEmailOptions7.Enabled = true;
                    cmbEmailOptions8.Enabled = true;

                    // Index 1 matches the validation rule that requires an address, so only copies
                    // that need an address get an editable box.
                    if (cmbEmailOptions1.SelectedIndex == 1)
                    {
                        EnableEmailText(strEmailId1, true);
                    }

                    if (cmbEmailOptions2.SelectedIndex == 1)
                    {
                        EnableEmailText(strEmailId2, true);
                    }

                    if (cmbEmailOptions3.SelectedIndex == 1)
                    {
                        EnableEmailText(strEmailId3, true);
                    }

                    if (cmbEmailOptions4.SelectedIndex == 1)
                    {
                        EnableEmailText(strEmailId4, true);
                    }

                    if (cmbEmailOptions5.SelectedIndex == 1)
                    {
                        EnableEmailText(strEmailId5, true);
                    }

                    if (cmbEmailOptions6.SelectedIndex == 1)
                    {
                        EnableEmailText(strEmailId6, true);
                    }

                    if (cmbEmailOptions7.SelectedIndex == 1)
                    {
                        EnableEmailText(strEmailId7, true);
                    }

                    if (cmbEmailOptions8.SelectedIndex == 1)
                    {
                        EnableEmailText(strEmailId8, true);
                    }
                    
                    // CopyTextBoxEnableDisable runs last, once every other control state for edit
                    // mode has been set.
                    CopyTextBoxEnableDisable();
                }
            }
            catch (Exception ex)
            {
                // The message appends the full exception text. The caption is not changed here, so
                // after a failed save the form stays in Save mode with the user's entries intact.
                XtraMessageBox.Show("An error occurred while saving document design settings." + ex, GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                // Runs on every exit, including validation returns and the email settings dialog
                // path, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
