/*
 * A dialog for changing a user's password. On load it fills the user name from
 * GlobalVeriables.UserID. Leave handlers give early feedback by checking the user name, the old
 * password and the match between the two new passwords. The save button repeats those checks in a
 * fixed order. It then writes the converted new password through UserSettingQueries, but only when
 * the logged-in user is SYSTEM, CONTROLLER or the same user. The enter and needSelect fields let a
 * click that moves focus into a text box select its whole text.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class ChangePassward : XtraForm
    {
        /// <summary>
        /// True from a text box's Enter event until the queued ResetEnterFlag runs; MouseDown reads
        /// it to tell a focusing click from a later one.
        /// </summary>
        private bool enter;
        /// <summary>
        /// Set in MouseDown and read in MouseUp to decide whether to select all text.
        /// </summary>
        private bool needSelect;

        public ChangePassward()
        {
            InitializeComponent();
        }

        #region Event Handler

        private void ChangePassward_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // With an empty UserID the field stays blank so a name can be typed.
                if (GlobalVeriables.UserID != "")
                {
                    txtUserName.Text = GlobalVeriables.UserID;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", "Change Password");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Each check that fails shows a message, moves focus to the field at fault and returns, so
        /// later checks and the update never run. The old password is verified against the store
        /// before the two new entries are compared.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtUserName.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Please enter username.", "Change Password");
                    txtUserName.Focus();
                    return;
                }
                if (txtOldPassward.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Please enter old password.", "Change Password");
                    txtOldPassward.Focus();
                    txtOldPassward.SelectAll();
                    return;
                }
                if (txtNewPassward.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Please enter new password.", "Change Password");
                    txtNewPassward.Focus();
                    txtNewPassward.SelectAll();
                    return;
                }
                if (txtReEnterPassward.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Please re-enter password.", "Change Password");
                    txtReEnterPassward.Focus();
                    txtReEnterPassward.SelectAll();
                    return;
                }
                // The empty checks above trim, so a field holding only spaces counts as empty.
                // Here the untrimmed text is passed.
                if (new UserSettingQueries().isValidPassward(txtUserName.Text, txtOldPassward.Text) == false)
                {
                    XtraMessageBox.Show("Invalid old password.", "Change Password");
                    txtOldPassward.Focus();
                    txtOldPassward.SelectAll();
                    return;
                }
                if (copmarePassward() == false)
                {
                    XtraMessageBox.Show("Password is not matching with new password.", "Change Password");
                    txtReEnterPassward.Focus();
                    txtReEnterPassward.SelectAll();
                    return;
                }
                // The ToUpper calls make the match case-insensitive, so a UserID of "admin"
                // matches a typed "ADMIN". Typed user names are already upper-cased by
                // txtUserName_KeyPress.
                if(GlobalVeriables.UserID.ToUpper() == "SYSTEM" || GlobalVeriables.UserID.ToUpper() == "CONTROLLER" ||
                    GlobalVeriables.UserID.ToUpper() == txtUserName.Text.ToUpper())
                {
                    UpdateUserSetup();
                    // Reuses the exit handler, which closes and disposes the form after a
                    // successful update.
                    btnLevelExit_Click(sender, e);
                }
                else
                {
                    XtraMessageBox.Show("You don't have permission to change password of user '" + 
                        txtUserName.Text + "'", "Change Password");
                    txtUserName.Focus();
                    txtUserName.SelectAll();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing password.", "Change Password");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Database Operation Method

        /// <summary>
        /// Looks up the user's reference id and writes nothing when it comes back empty, without
        /// any message. Exceptions are rethrown to btnSave_Click, which shows the error text.
        /// </summary>
        private void UpdateUserSetup()
        {
            try
            {
                UserSettingQueries objSetting = new UserSettingQueries();
                
                if (txtUserName.Text != "" && txtNewPassward.Text != "")
                {
                    UserSettingQueries objUserSettingQueries = new UserSettingQueries();
                    string userRefID = objUserSettingQueries.getUserRefID(txtUserName.Text);
                    if (userRefID != "")
                    {
                        // The value is run through getConvertedPassward, stored in strPassword,
                        // and then passed to updatePassward.
                        objUserSettingQueries.strPassword = objUserSettingQueries.getConvertedPassward(txtNewPassward.Text);
                        objUserSettingQueries.updatePassward(objUserSettingQueries.strPassword,
                            txtUserName.Text, userRefID);
                    }
                }

            }
            catch( Exception)
            {
                throw;
            }
        }

        #endregion
        #region Button Event Handler

        private void btnLevelExit_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Close is followed by Dispose, so the form cannot be shown again after this
                // handler.
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", "Change Password");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        #endregion

        #region Control Event Handler

        private void txtUserName_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // An empty name is not checked here; btnSave_Click reports it instead.
                if (txtUserName.Text != "")
                {
                    bool isValidUserName = new UserSettingQueries().isValidUserName(txtUserName.Text);
                    if (isValidUserName == false)
                    {
                        XtraMessageBox.Show("Invalid user name.", "Change Password");
                        txtUserName.Focus();
                        // Refocusing and selecting the text keeps the user in the field until the
                        // name is corrected.
                        txtUserName.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating user name.", "Change Password");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtOldPassward_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The old password can only be checked once a user name is present, so both fields
                // must have text.
                if (txtUserName.Text != "" && txtOldPassward.Text != "")
                {
                    bool isValidOldPassward = new UserSettingQueries().isValidPassward(txtUserName.Text, txtOldPassward.Text);
                    if (isValidOldPassward == false)
                    {
                        XtraMessageBox.Show("Invalid old password.", "Change Password");
                        txtOldPassward.Focus();
                        txtOldPassward.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating old password.", "Change Password");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtNewPassward_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Skips the comparison when focus moves to the re-enter field, where the second
                // entry is still to be typed, or to the exit button. The re-enter field is matched
                // through the parent of the active control; the button is matched by its own name.
                if (this.ActiveControl.Parent.Name == "txtReEnterPassward" || this.ActiveControl.Name == "btnLevelExit")
                {
                    return;
                }

                // The comparison runs only when both entries have text, for example when the user
                // returns to edit the new password after filling the second field.
                if (txtNewPassward.Text != "" && txtReEnterPassward.Text != "")
                {
                    if (copmarePassward() == false)
                    {
                        XtraMessageBox.Show("Password is not matching with new password.", "Change Password");
                        txtReEnterPassward.Focus();
                        txtReEnterPassward.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating new password.", "Change Passward");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtReEnterPassward_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Mirror of the new-password check: moving back to the new-password field or to
                // Exit skips validation.
                if (this.ActiveControl.Parent.Name == "txtNewPassward" || this.ActiveControl.Name == "btnLevelExit")
                {
                    return;
                }

                if (txtReEnterPassward.Text != "")
                {
                    // A second entry with no first entry sends the user back to the new-password
                    // field.
                    if (txtNewPassward.Text == "")
                    {
                        XtraMessageBox.Show("Please enter new password.", "Change Password");
                        txtNewPassward.Focus();
                        txtNewPassward.SelectAll();
                        return;
                    }
                    if (copmarePassward() == false)
                    {
                        XtraMessageBox.Show("Password is not matching with new password.", "Change Password");
                        txtReEnterPassward.Focus();
                        txtReEnterPassward.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", "Change Password");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Caps Lock

        /// <summary>
        /// Sets the label's visibility from the Caps Lock state at the moment a key goes down in a
        /// password field. The label stays as it is until the next key press.
        /// </summary>
        private void ShowCapsLock()
        {
            try
            {
                //Use Form.IsKeyLocked to determine the state of Caps Lock.
                if(Form.IsKeyLocked(Keys.Capital) == true)
                {
                    lblcapslock.Visible = true;
                }
                else
                {
                    lblcapslock.Visible = false;
                }
            }
            catch(Exception)
            {
                throw;
            }
        }

        #endregion
        #endregion

        #region Validation

        /// <summary>
        /// Returns false when either field is empty. Otherwise it compares exactly, so case
        /// matters: "abc" and "ABC" do not match.
        /// </summary>
        private bool copmarePassward()
        {
            try
            {
                bool isValid = false;

                if (txtReEnterPassward.Text != "" && txtNewPassward.Text != "")
                {
                    if(txtNewPassward.Text == txtReEnterPassward.Text)
                    {
                        isValid = true;
                    }
                }
                return isValid;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion

        #region User Login

        /// <summary>
        /// Each typed character is upper-cased before it reaches the box. '.', '-', space and '/'
        /// are discarded by setting Handled, so "a.b" typed becomes "AB".
        /// </summary>
        private void txtUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                //Make the username upper case
                e.KeyChar = Char.ToUpper(e.KeyChar);

                if (e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == ' ' || e.KeyChar == '/')
                {
                    e.Handled = true;
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating username.", "Change Password");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Caps Lock
        /// <summary>
        /// The three password fields share ShowCapsLock, so the warning label reflects Caps Lock
        /// whichever of them has focus.
        /// </summary>
        private void txtOldPassward_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                ShowCapsLock();
            }
            catch(Exception)
            {
                throw;
            }
        }

        private void txtNewPassward_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                ShowCapsLock();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtReEnterPassward_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                ShowCapsLock();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Select All

        private void ResetEnterFlag()
        { enter = false; }

        /// <summary>
        /// All five text boxes share this handler. BeginInvoke queues ResetEnterFlag behind the
        /// messages already waiting, so the mouse-down of the click that caused the focus still
        /// sees enter as true.
        /// </summary>
        private void txtUserName_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value."
                    , "Change Password");
            }
        }

        /// <summary>
        /// For a click that moves focus, Enter has set enter to true, so needSelect becomes true
        /// and MouseUp selects all. If the queued reset has already run, enter is false and the
        /// click only places the caret.
        /// </summary>
        private void txtUserName_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        /// <summary>
        /// The cast relies on every text box wired to this handler being a TextEdit, as all of them
        /// are.
        /// </summary>
        private void txtUserName_MouseUp(object sender, MouseEventArgs e)
        { if (needSelect)(sender as TextEdit).SelectAll(); }

        #endregion
        #endregion
    }
}
