/*
 * Drives the print/email area of the document design form. Eight print/email combos each run the
 * same handler. The handler first recomputes whether the document password check box may be used.
 * When EmailDocument() returns true, it enables the subject and covering-note inputs and fills any
 * empty SMTP, reply, password, subject and note boxes from the first row of the master email
 * settings. It then shows or hides that row's email-option combo and email-address box, and
 * finishes with getLblVisible(). Several of these decisions depend on btnSave's caption being
 * exactly "Save", and the same file also handles the password toggle, the Exit shortcut and
 * validation of the first email-address box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.DataAccess;
namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentDesign : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Decides whether chkDocPass can be used. When btnSave reads "Save" and at least one of
        /// the eight combos is enabled, the combos are scanned from 1 to 8. The first one at index
        /// 1 or 2 enables the box and returns; if none is, the box is disabled. Example: combo 3 at
        /// index 2 and the rest at 0 enables it. When all eight combos are disabled, the box keeps
        /// its current Enabled state.
        /// </summary>
        private void DocPassCheck()
        {
            if (btnSave.Text == "Save")
            {
                // The Enabled test only gates the scan. Once any one combo is enabled, a disabled
                // combo at index 1 or 2 still counts in the checks below.
                if (cmbPrintEmail1.Enabled || cmbPrintEmail2.Enabled || cmbPrintEmail3.Enabled || cmbPrintEmail4.Enabled || cmbPrintEmail5.Enabled || cmbPrintEmail6.Enabled || cmbPrintEmail7.Enabled || cmbPrintEmail8.Enabled)
                {
                    if (cmbPrintEmail1.SelectedIndex == 1 || cmbPrintEmail1.SelectedIndex == 2)
                    {
                        chkDocPass.Enabled = true; return;
                    }
                    else if (cmbPrintEmail2.SelectedIndex == 1 || cmbPrintEmail2.SelectedIndex == 2)
                    {
                        chkDocPass.Enabled = true; return;
                    }
                    else if (cmbPrintEmail3.SelectedIndex == 1 || cmbPrintEmail3.SelectedIndex == 2)
                    {
                        chkDocPass.Enabled = true; return;
                    }
                    else if (cmbPrintEmail4.SelectedIndex == 1 || cmbPrintEmail4.SelectedIndex == 2)
                    {
                        chkDocPass.Enabled = true; return;
                    }
                    else if (cmbPrintEmail5.SelectedIndex == 1 || cmbPrintEmail5.SelectedIndex == 2)
                    {
                        chkDocPass.Enabled = true; return;
                    }
                    else if (cmbPrintEmail6.SelectedIndex == 1 || cmbPrintEmail6.SelectedIndex == 2)
                    {
                        chkDocPass.Enabled = true; return;
                    }
                    else if (cmbPrintEmail7.SelectedIndex == 1 || cmbPrintEmail7.SelectedIndex == 2)
                    {
                        chkDocPass.Enabled = true; return;
                    }
                    else if (cmbPrintEmail8.SelectedIndex == 1 || cmbPrintEmail8.SelectedIndex == 2)
                    {
                        chkDocPass.Enabled = true; return;
                    }
                    else
                    {
                        chkDocPass.Enabled = false;
                    }
                }

            }
            else
            {
                // Any caption other than "Save" disables the check box, whatever the combos hold.
                chkDocPass.Enabled = false;
            }
        }
        #region"Email Combo Selected Index Event"
        /// <summary>
        /// Reacts to a change in the first print/email combo, and the other seven handlers repeat
        /// these steps for their own row. DocPassCheck runs first, so the password box already
        /// reflects the new index if a later step throws. Any exception is caught and reported with
        /// one generic message, leaving the controls in whatever state the handler had reached.
        /// </summary>
        private void cmbPrintEmail1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DocPassCheck();
                DataSet MasterSMTPEmailDS = null;
                // The master email settings are read on each change, but only table 0, row 0 is
                // used, and only when EmailDocument() returns true.
                MasterSMTPEmailDS = @global.getEmailMasterSetting();
                bool EmailDocType = false;
                EmailDocType = EmailDocument();
                // These handlers only ever enable the subject and covering-note inputs, never
                // disable them. Once enabled, they stay enabled even if the selection later
                // returns to index 0.
                if (EmailDocType == true)
                {

                    lblSubject.Enabled = true;
                    txtSubjectLine.Enabled = true;
                    lblCoverNote.Enabled = true;
                    txtCoveringNote.Enabled = true;
                }
                // Indexes 1 and 2 both pull in the defaults below. Any other index, including -1
                // when nothing is selected, hides this row's option combo and address box.
                if (cmbPrintEmail1.SelectedIndex == 1 || cmbPrintEmail1.SelectedIndex == 2)
                {

                    // The && short-circuits, so Tables[0] is only touched when EmailDocType is
                    // true. A first table with no rows skips the defaults without any message.
                    if ((EmailDocType == true) && (MasterSMTPEmailDS.Tables[0].Rows.Count > 0))
                    {

                        // Each box is filled only while it is still empty, so text already typed
                        // or loaded survives. Server and reply address are copied as stored, while
                        // password, subject and note are trimmed.
                        if (txtSMTPServer.Text == "")
                        {
                            txtSMTPServer.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }
                        if (txtReplyAdd.Text == "")
                        {
                            txtReplyAdd.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strReplyAddress"].ToString();
                        }
                        if (txtReplyAddPassword.Text == "")
                        {
                            txtReplyAddPassword.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                        }
                        if (txtSubjectLine.Text == "")
                        {
                            txtSubjectLine.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                        }
                        if (txtCoveringNote.Text == "")
                        {
                            txtCoveringNote.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        }
                    }
                    // Only index 1 reveals the row's email-option combo. It is editable only while
                    // btnSave reads "Save"; otherwise it is shown but disabled.
                    if (cmbPrintEmail1.SelectedIndex == 1)
                    {

                        VisibleEmailCombo(cmbEmailOptions1, true);
                        if (btnSave.Text == "Save")
                        {
                            EnableEmailCombo(cmbEmailOptions1, true);
                        }
                        else
                        {
                            EnableEmailCombo(cmbEmailOptions1, false);
                        }

                        // The address box is shown only when the option combo is at index 1. For
                        // any other option index it is not hidden here and keeps the visibility it
                        // already had.
                        if (cmbEmailOptions1.SelectedIndex == 1)
                        {
                            VisibleEmailText(strEmailId1, true);
                        }
                    }
                    else
                    {

                        // Index 2 still received the defaults above, but it hides both the option
                        // combo and the address box.
                        VisibleEmailCombo(cmbEmailOptions1, false);
                        VisibleEmailText(strEmailId1, false);
                    }
                }
                else
                {

                    VisibleEmailCombo(cmbEmailOptions1, false);
                    VisibleEmailText(strEmailId1, false);
                }
                // getLblVisible runs after this row's visibility has been set, on every path that
                // does not throw.
                getLblVisible();
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while selecting print email selection.", GlobalVeriables.CompanyName);

            }
        }
        /// <summary>
        /// Row 2 handler, with the same steps as row 1 but wired to cmbPrintEmail2,
        /// cmbEmailOptions2 and strEmailId2. Because DocPassCheck scans all eight combos, a change
        /// here can enable the password box because of another row's index.
        /// </summary>
        private void cmbPrintEmail2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DocPassCheck();
                DataSet MasterSMTPEmailDS = null;
                MasterSMTPEmailDS = @global.getEmailMasterSetting();
                bool EmailDocType = false;
                EmailDocType = EmailDocument();
                if (EmailDocType == true)
                {
                    lblSubject.Enabled = true;
                    txtSubjectLine.Enabled = true;
                    lblCoverNote.Enabled = true;
                    txtCoveringNote.Enabled = true;
                }
                if (cmbPrintEmail2.SelectedIndex == 1 || cmbPrintEmail2.SelectedIndex == 2)
                {
                    if ((EmailDocType == true) && (MasterSMTPEmailDS.Tables[0].Rows.Count > 0))
                    {

                        if (txtSMTPServer.Text == "")
                        {
                            txtSMTPServer.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }
                        if (txtReplyAdd.Text == "")
                        {
                            txtReplyAdd.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strReplyAddress"].ToString();
                        }
                        if (txtReplyAddPassword.Text == "")
                        {
                            txtReplyAddPassword.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                        }
                        if (txtSubjectLine.Text == "")
                        {
                            txtSubjectLine.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                        }
                        if (txtCoveringNote.Text == "")
                        {
                            txtCoveringNote.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        }
                    }
                    if (cmbPrintEmail2.SelectedIndex == 1)
                    {

                        VisibleEmailCombo(cmbEmailOptions2, true);
                        if (btnSave.Text == "Save")
                        {
                            EnableEmailCombo(cmbEmailOptions2, true);
                        }
                        else
                        {
                            EnableEmailCombo(cmbEmailOptions2, false);
                        }
                        if (cmbEmailOptions2.SelectedIndex == 1)
                        {
                            VisibleEmailText(strEmailId2, true);
                        }
                    }
                    else
                    {

                        VisibleEmailCombo(cmbEmailOptions2, false);
                        VisibleEmailText(strEmailId2, false);
                    }
                }
                else
                {
                    VisibleEmailCombo(cmbEmailOptions2, false);
                    VisibleEmailText(strEmailId2, false);
                }
                getLblVisible();
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while selecting print email selection.", GlobalVeriables.CompanyName);

            }
        }
        /// <summary>
        /// Row 3 handler, using cmbEmailOptions3 and strEmailId3. The SMTP and text boxes are
        /// shared by all rows. Whichever row first reaches index 1 or 2 with an email document
        /// fills them, and later rows find them non-empty and leave them alone.
        /// </summary>
        private void cmbPrintEmail3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DocPassCheck();
                DataSet MasterSMTPEmailDS = null;
                MasterSMTPEmailDS = @global.getEmailMasterSetting();
                bool EmailDocType = false;
                EmailDocType = EmailDocument();
                if (EmailDocType == true)
                {

                    lblSubject.Enabled = true;
                    txtSubjectLine.Enabled = true;
                    lblCoverNote.Enabled = true;
                    txtCoveringNote.Enabled = true;
                }
                if (cmbPrintEmail3.SelectedIndex == 1 || cmbPrintEmail3.SelectedIndex == 2)
                {
                    if ((EmailDocType == true) && (MasterSMTPEmailDS.Tables[0].Rows.Count > 0))
                    {

                        if (txtSMTPServer.Text == "")
                        {
                            txtSMTPServer.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }
                        if (txtReplyAdd.Text == "")
                        {
                            txtReplyAdd.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strReplyAddress"].ToString();
                        }
                        if (txtReplyAddPassword.Text == "")
                        {
                            txtReplyAddPassword.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                        }
                        if (txtSubjectLine.Text == "")
                        {
                            txtSubjectLine.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                        }
                        if (txtCoveringNote.Text == "")
                        {
                            txtCoveringNote.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        }

                    }

                    if (cmbPrintEmail3.SelectedIndex == 1)
                    {

                        VisibleEmailCombo(cmbEmailOptions3, true);
                        if (btnSave.Text == "Save")
                        {
                            EnableEmailCombo(cmbEmailOptions3, true);
                        }
                        else
                        {
                            EnableEmailCombo(cmbEmailOptions3, false);
                        }
                        if (cmbEmailOptions3.SelectedIndex == 1)
                        {
                            VisibleEmailText(strEmailId3, true);
                        }
                    }
                    else
                    {

                        VisibleEmailCombo(cmbEmailOptions3, false);
                        VisibleEmailText(strEmailId3, false);
                    }
                }
                else
                {

                    VisibleEmailCombo(cmbEmailOptions3, false);
                    VisibleEmailText(strEmailId3, false);
                }
                getLblVisible();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting print email selection.", GlobalVeriables.CompanyName);

            }
        }
        /// <summary>
        /// Row 4 handler. Moving this combo back to 0 hides only row 4's option combo and address
        /// box. The shared subject and note boxes stay enabled, and defaults already written stay
        /// in place.
        /// </summary>
        private void cmbPrintEmail4_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                DocPassCheck();
                DataSet MasterSMTPEmailDS = null;
                MasterSMTPEmailDS = @global.getEmailMasterSetting();
                bool EmailDocType = false;
                EmailDocType = EmailDocument();
                if (EmailDocType == true)
                {
                    lblSubject.Enabled = true;
                    txtSubjectLine.Enabled = true;
                    lblCoverNote.Enabled = true;
                    txtCoveringNote.Enabled = true;
                }
                if (cmbPrintEmail4.SelectedIndex == 1 || cmbPrintEmail4.SelectedIndex == 2)
                {
                    if ((EmailDocType == true) && (MasterSMTPEmailDS.Tables[0].Rows.Count > 0))
                    {

                        if (txtSMTPServer.Text == "")
                        {
                            txtSMTPServer.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }
                        if (txtReplyAdd.Text == "")
                        {
                            txtReplyAdd.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strReplyAddress"].ToString();
                        }
                        if (txtReplyAddPassword.Text == "")
                        {
                            txtReplyAddPassword.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                        }
                        if (txtSubjectLine.Text == "")
                        {
                            txtSubjectLine.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                        }
                        if (txtCoveringNote.Text == "")
                        {
                            txtCoveringNote.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        }

                    }


                    if (cmbPrintEmail4.SelectedIndex == 1)
                    {

                        VisibleEmailCombo(cmbEmailOptions4, true);
                        if (btnSave.Text == "Save")
                        {
                            EnableEmailCombo(cmbEmailOptions4, true);
                        }
                        else
                        {
                            EnableEmailCombo(cmbEmailOptions4, false);
                        }
                        if (cmbEmailOptions4.SelectedIndex == 1)
                        {
                            VisibleEmailText(strEmailId4, true);
                        }
                    }
                    else
                    {

                        VisibleEmailCombo(cmbEmailOptions4, false);
                        VisibleEmailText(strEmailId4, false);
                    }
                }
                else
                {

                    VisibleEmailCombo(cmbEmailOptions4, false);
                    VisibleEmailText(strEmailId4, false);
                }
                getLblVisible();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting print email selection.", GlobalVeriables.CompanyName);

            }
        }
        /// <summary>
        /// Row 5 handler. Whether cmbEmailOptions5 is editable is recomputed from btnSave's caption
        /// on every change. Reselecting index 1 after the caption changes therefore updates its
        /// enabled state.
        /// </summary>
        private void cmbPrintEmail5_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                DocPassCheck();
                DataSet MasterSMTPEmailDS = null;
                MasterSMTPEmailDS = @global.getEmailMasterSetting();
                bool EmailDocType = false;
                EmailDocType = EmailDocument();
                if (EmailDocType == true)
                {

                    lblSubject.Enabled = true;
                    txtSubjectLine.Enabled = true;
                    lblCoverNote.Enabled = true;
                    txtCoveringNote.Enabled = true;
                }
                if (cmbPrintEmail5.SelectedIndex == 1 || cmbPrintEmail5.SelectedIndex == 2)
                {
                    if ((EmailDocType == true) && (MasterSMTPEmailDS.Tables[0].Rows.Count > 0))
                    {

                        if (txtSMTPServer.Text == "")
                        {
                            txtSMTPServer.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }
                        if (txtReplyAdd.Text == "")
                        {
                            txtReplyAdd.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strReplyAddress"].ToString();
                        }
                        if (txtReplyAddPassword.Text == "")
                        {
                            txtReplyAddPassword.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                        }
                        if (txtSubjectLine.Text == "")
                        {
                            txtSubjectLine.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                        }
                        if (txtCoveringNote.Text == "")
                        {
                            txtCoveringNote.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        }

                    }


                    if (cmbPrintEmail5.SelectedIndex == 1)
                    {

                        VisibleEmailCombo(cmbEmailOptions5, true);
                        if (btnSave.Text == "Save")
                        {
                            EnableEmailCombo(cmbEmailOptions5, true);
                        }
                        else
                        {
                            EnableEmailCombo(cmbEmailOptions5, false);
                        }
                        if (cmbEmailOptions5.SelectedIndex == 1)
                        {
                            VisibleEmailText(strEmailId5, true);
                        }
                    }
                    else
                    {

                        VisibleEmailCombo(cmbEmailOptions5, false);
                        VisibleEmailText(strEmailId5, false);
                    }
                }
                else
                {
                    VisibleEmailCombo(cmbEmailOptions5, false);
                    VisibleEmailText(strEmailId5, false);
                }
                getLblVisible();
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while selecting print email selection.", GlobalVeriables.CompanyName);

            }
        }
        /// <summary>
        /// Row 6 handler. Nothing here clears strEmailId6, so if cmbEmailOptions6 is already at
        /// index 1 when this combo returns to index 1, the address box reappears with its earlier
        /// text.
        /// </summary>
        private void cmbPrintEmail6_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                DocPassCheck();
                DataSet MasterSMTPEmailDS = null;
                MasterSMTPEmailDS = @global.getEmailMasterSetting();
                bool EmailDocType = false;
                EmailDocType = EmailDocument();
                if (EmailDocType == true)
                {

                    lblSubject.Enabled = true;
                    txtSubjectLine.Enabled = true;
                    lblCoverNote.Enabled = true;
                    txtCoveringNote.Enabled = true;
                }
                if (cmbPrintEmail6.SelectedIndex == 1 || cmbPrintEmail6.SelectedIndex == 2)
                {
                    if ((EmailDocType == true) && (MasterSMTPEmailDS.Tables[0].Rows.Count > 0))
                    {

                        if (txtSMTPServer.Text == "")
                        {
                            txtSMTPServer.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }
                        if (txtReplyAdd.Text == "")
                        {
                            txtReplyAdd.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strReplyAddress"].ToString();
                        }
                        if (txtReplyAddPassword.Text == "")
                        {
                            txtReplyAddPassword.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                        }
                        if (txtSubjectLine.Text == "")
                        {
                            txtSubjectLine.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                        }
                        if (txtCoveringNote.Text == "")
                        {
                            txtCoveringNote.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        }

                    }

                    if (cmbPrintEmail6.SelectedIndex == 1)
                    {

                        VisibleEmailCombo(cmbEmailOptions6, true);
                        if (btnSave.Text == "Save")
                        {
                            EnableEmailCombo(cmbEmailOptions6, true);
                        }
                        else
                        {
                            EnableEmailCombo(cmbEmailOptions6, false);
                        }
                        if (cmbEmailOptions6.SelectedIndex == 1)
                        {
                            VisibleEmailText(strEmailId6, true);
                        }
                    }
                    else
                    {

                        VisibleEmailCombo(cmbEmailOptions6, false);
                        VisibleEmailText(strEmailId6, false);
                    }
                }
                else
                {
                    VisibleEmailCombo(cmbEmailOptions6, false);
                    VisibleEmailText(strEmailId6, false);
                }
                getLblVisible();
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while selecting print email selection.", GlobalVeriables.CompanyName);

            }
        }
        /// <summary>
        /// Row 7 handler. A null or table-less settings result only raises an error when this combo
        /// is at index 1 or 2 and EmailDocument() returns true. That error is caught below and
        /// shown as the generic selection message.
        /// </summary>
        private void cmbPrintEmail7_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                DocPassCheck();
                DataSet MasterSMTPEmailDS = null;
                MasterSMTPEmailDS = @global.getEmailMasterSetting();
                bool EmailDocType = false;
                EmailDocType = EmailDocument();
                if (EmailDocType == true)
                {

                    lblSubject.Enabled = true;
                    txtSubjectLine.Enabled = true;
                    lblCoverNote.Enabled = true;
                    txtCoveringNote.Enabled = true;
                }
                if (cmbPrintEmail7.SelectedIndex == 1 || cmbPrintEmail7.SelectedIndex == 2)
                {
                    if ((EmailDocType == true) && (MasterSMTPEmailDS.Tables[0].Rows.Count > 0))
                    {

                        if (txtSMTPServer.Text == "")
                        {
                            txtSMTPServer.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }
                        if (txtReplyAdd.Text == "")
                        {
                            txtReplyAdd.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strReplyAddress"].ToString();
                        }
                        if (txtReplyAddPassword.Text == "")
                        {
                            txtReplyAddPassword.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                        }
                        if (txtSubjectLine.Text == "")
                        {
                            txtSubjectLine.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                        }
                        if (txtCoveringNote.Text == "")
                        {
                            txtCoveringNote.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        }

                    }
                    if (cmbPrintEmail7.SelectedIndex == 1)
                    {

                        VisibleEmailCombo(cmbEmailOptions7, true);
                        if (btnSave.Text == "Save")
                        {
                            EnableEmailCombo(cmbEmailOptions7, true);
                        }
                        else
                        {
                            EnableEmailCombo(cmbEmailOptions7, false);
                        }
                        if (cmbEmailOptions7.SelectedIndex == 1)
                        {
                            VisibleEmailText(strEmailId7, true);
                        }
                    }
                    else
                    {

                        VisibleEmailCombo(cmbEmailOptions7, false);
                        VisibleEmailText(strEmailId7, false);
                    }
                }
                else
                {

                    VisibleEmailCombo(cmbEmailOptions7, false);
                    VisibleEmailText(strEmailId7, false);
                }
                getLblVisible();
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while selecting print email selection.", GlobalVeriables.CompanyName);

            }
        }
        /// <summary>
        /// Row 8 handler. DocPassCheck inspects this combo last, so its index decides the password
        /// box only when rows 1 to 7 are all outside indexes 1 and 2.
        /// </summary>
        private void cmbPrintEmail8_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                DocPassCheck();
                DataSet MasterSMTPEmailDS = null;
                MasterSMTPEmailDS = @global.getEmailMasterSetting();
                bool EmailDocType = false;
                EmailDocType = EmailDocument();
                if (EmailDocType == true)
                {

                    lblSubject.Enabled = true;
                    txtSubjectLine.Enabled = true;
                    lblCoverNote.Enabled = true;
                    txtCoveringNote.Enabled = true;
                }
                if (cmbPrintEmail8.SelectedIndex == 1 || cmbPrintEmail8.SelectedIndex == 2)
                {
                    if ((EmailDocType == true) && (MasterSMTPEmailDS.Tables[0].Rows.Count > 0))
                    {
                        if (txtSMTPServer.Text == "")
                        {
                            txtSMTPServer.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }
                        if (txtReplyAdd.Text == "")
                        {
                            txtReplyAdd.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strReplyAddress"].ToString();
                        }
                        if (txtReplyAddPassword.Text == "")
                        {
                            txtReplyAddPassword.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                        }
                        if (txtSubjectLine.Text == "")
                        {
                            txtSubjectLine.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                        }
                        if (txtCoveringNote.Text == "")
                        {
                            txtCoveringNote.Text = MasterSMTPEmailDS.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        }

                    }
                    if (cmbPrintEmail8.SelectedIndex == 1)
                    {

                        VisibleEmailCombo(cmbEmailOptions8, true);
                        if (btnSave.Text == "Save")
                        {
                            EnableEmailCombo(cmbEmailOptions8, true);
                        }
                        else
                        {
                            EnableEmailCombo(cmbEmailOptions8, false);
                        }
                        if (cmbEmailOptions8.SelectedIndex == 1)
                        {
                            VisibleEmailText(strEmailId8, true);
                        }
                    }
                    else
                    {

                        VisibleEmailCombo(cmbEmailOptions8, false);
                        VisibleEmailText(strEmailId8, false);
                    }
                }
                else
                {

                    VisibleEmailCombo(cmbEmailOptions8, false);
                    VisibleEmailText(strEmailId8, false);
                }
                getLblVisible();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting print email selection.", GlobalVeriables.CompanyName);

            }
        }

        #endregion

        #region"Form Shortcut Key And Close And Cursor Event"
        /// <summary>
        /// Mirrors the check box into its caption and the password entry: checked shows "Yes" and
        /// enables txtEnterPass, unchecked shows "No" and disables it. Disabling leaves any typed
        /// text in the box. The catch rethrows, so errors reach the caller unchanged.
        /// </summary>
        private void chkDocPass_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                if (chkDocPass.Checked == true)
                {
                    chkDocPass.Text = "Yes";
                    txtEnterPass.Enabled = true;

                }
                else
                {
                    chkDocPass.Text = "No";
                    txtEnterPass.Enabled = false;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Intercepts keys before the focused control handles them. GlobalVeriables.Exit is parsed
        /// as an integer and compared with the whole key value, modifier flags included. Example:
        /// if Exit held 27, the value of Keys.Escape, pressing Escape would prompt, but
        /// Shift+Escape (27 plus the Shift flag 65536) would not. The prompt defaults to No, and
        /// Yes closes and disposes the form and returns true so the key is consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Var records whether the exit branch was reached. The catch uses it to report a
            // failure while closing separately from one before it, such as Exit not parsing as an
            // integer, which is reported as a loading error.
            int Var = 0;
            try
            {
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    Var = 1;
                    if (XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                           MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.Close();
                        this.Dispose();
                        return true;
                    }
                }

            }
            catch (Exception)
            {

                if (Var == 1)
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

                // The cursor is reset to the default on every path, including after the form has
                // closed.
                Cursor.Current = Cursors.Default;

            }

            // Reached when the key is not the Exit key, when the user answers No, or after a
            // caught error, so normal key handling continues in each of those cases.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        /// <summary>
        /// Validates the first email-address box when focus leaves it. Text containing a comma is
        /// split on commas only; otherwise, text containing a semicolon is split on semicolons;
        /// anything else is checked as one address against a different pattern. Setting e.Cancel
        /// keeps focus in the box with its text selected for retyping.
        /// </summary>
        private void strEmailId1_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string[] strEmail = null;
                if (strEmailId1.Text.Trim().Contains(","))
                {
                    strEmail = strEmailId1.Text.Trim().Split(new char[] { ',' });
                }
                else if (strEmailId1.Text.Trim().Contains(";"))
                {
                    strEmail = strEmailId1.Text.Trim().Split(new char[] { ';' });
                }
                if (strEmail != null)
                {
                    foreach (string Emaildata in strEmail)
                    {

                        System.Text.RegularExpressions.Regex MyRegEx = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                        if (Emaildata.Length > 0)
                        {
                            if (!MyRegEx.IsMatch(Emaildata.ToString().Trim()))
                            {
                                XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                strEmailId1.SelectAll();
                                // Each invalid piece shows its own message, so a list with two bad
                                // addresses shows two messages before focus is held.
                                e.Cancel = true;
                            }
                        }
                    }
                }
                else
                {

                    System.Text.RegularExpressions.Regex MyRegEx1 = new System.Text.RegularExpressions.Regex(@"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    // The emptiness test uses the untrimmed text, so an empty box passes with no
                    // message, while a box holding only spaces fails the pattern.
                    if (strEmailId1.Text.Length > 0)
                    {
                        if (!MyRegEx1.IsMatch(strEmailId1.Text.Trim()))
                        {
                            XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            strEmailId1.SelectAll();
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception)
            {

                // Errors raised during validation show only this generic message and do not set
                // e.Cancel here.
                XtraMessageBox.Show("An error occurred while validating email address.",  GlobalVeriables.CompanyName);
            }
        
        }
        

   }
}
