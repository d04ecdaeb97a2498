/*
 * Runs the event logic of the NominalOptions form. Up to three analysis-code segments (primary,
 * secondary, tertiary) each pair a text box with a spin editor, and their sizes share a total of
 * 12. The text and spin handlers keep each spin editor enabled only while its text box has
 * content, cap each editor's maximum from the sizes before it, and feed into
 * EnableDisableSpinControl. Other handlers check the email format, switch check-box captions
 * between "Yes" and "No", and close the form on the exit key. The lookup buttons set a static flag
 * on SearchProduct, show it modally, then copy the picked code and description from
 * GlobalVeriables fields and clear them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class NominalOptions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Branches on the sender's Name, so one handler can serve txtPrimary, txtSec or txtTer. An
        /// empty text resets the matching spin editor to 0 before disabling it, so an unnamed
        /// segment adds nothing to the 12 total. A sender that is not a TextEdit throws
        /// InvalidCastException, which is rethrown.
        /// </summary>
        private void txtPrimary_Leave(object sender, EventArgs e)
        {
            try
            {
                TextEdit txt = (TextEdit)sender;

                if (txt.Name == "txtPrimary")
                {
                    if (txt.Text != "")
                    {
                        spinEditPrim.Enabled = true;
                    }
                    else
                    {
                        spinEditPrim.Value = 0;
                        spinEditPrim.Enabled = false;
                    }
                }
                if (txt.Name == "txtSec")
                {
                    if (txt.Text != "")
                    {
                        spinEditSec.Enabled = true;
                    }
                    else
                    {
                        spinEditSec.Value = 0;
                        spinEditSec.Enabled = false;
                    }
                }
                if (txt.Name == "txtTer")
                {
                    if (txt.Text != "")
                    {
                        spinEditTer.Enabled = true;
                    }
                    else
                    {
                        spinEditTer.Value = 0;
                        spinEditTer.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {               
                throw;
            }
        }

        /// <summary>
        /// A primary size of 0 is refused: the message is shown and focus is pushed back to the
        /// editor. The value itself is not changed.
        /// </summary>
        private void spinEditPrim_Leave(object sender, EventArgs e)
        {
            try
            {
                if (spinEditPrim.Value == 0)
                {
                    XtraMessageBox.Show("The size of analysis code can not be 0.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    spinEditPrim.SelectAll();
                    spinEditPrim.Focus();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Repeats the Leave logic on every key release, so the spin editor is enabled or reset
        /// while the user types rather than only when focus moves away.
        /// </summary>
        private void txtPrimary_KeyUp(object sender, KeyEventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            if (txt.Name == "txtPrimary")
            {
                if (txt.Text != "")
                {
                    spinEditPrim.Enabled = true;
                }
                else
                {
                    spinEditPrim.Value = 0;
                    spinEditPrim.Enabled = false;
                }
            }
            if (txt.Name == "txtSec")
            {
                if (txt.Text != "")
                {
                    spinEditSec.Enabled = true;
                }
                else
                {
                    spinEditSec.Value = 0;
                    spinEditSec.Enabled = false;
                }
            }
            if (txt.Name == "txtTer")
            {
                if (txt.Text != "")
                {
                    spinEditTer.Enabled = true;
                }
                else
                {
                    spinEditTer.Value = 0;
                    spinEditTer.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Acts only while chkReqAnal is checked. The size rules run first and the empty-text
        /// checks run last, so a spin editor ends up enabled only if the size rules allow it and
        /// its text box is filled.
        /// </summary>
        private void EnableDisableSpinControl()
        {
            try
            {
                if (chkReqAnal.Checked)
                {

                    // A primary size of 12 uses up the whole allowance, so the secondary and
                    // tertiary names are cleared and all their controls are disabled.
                    if (spinEditPrim.Value == 12)                 
                    {
                        txtSec.Text = txtTer.Text = "";
                        spinEditSec.Enabled = spinEditTer.Enabled = txtSec.Enabled = txtTer.Enabled = false;
                    }
                    else
                    {
                        spinEditSec.Enabled = txtSec.Enabled = true;                        
                        // For example, primary 8 plus secondary 4 equals 12, so the tertiary
                        // segment is cleared and disabled. Primary 8 plus secondary 2 leaves it
                        // enabled.
                        if (spinEditPrim.Value + spinEditSec.Value == 12)
                        {
                            txtTer.Text = "";
                            spinEditTer.Enabled = txtTer.Enabled = false;
                        }
                        else
                        {
                            spinEditTer.Enabled = txtTer.Enabled = true;
                        }                                               
                    }
                    if (txtPrimary.Text == "")
                    {
                        spinEditPrim.Enabled = false;
                    }
                    if (txtSec.Text == "")
                    {
                        spinEditSec.Enabled = false;
                    }
                    if (txtTer.Text == "")
                    {
                        spinEditTer.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {              
                throw;
            }
        }

        /// <summary>
        /// Recomputes the spin maximums from the current values so that the three sizes together
        /// cannot exceed 12. For example, primary 5 gives secondary a maximum of 7, and primary 5
        /// with secondary 3 gives tertiary a maximum of 4.
        /// </summary>
        private void setNLAnalCodeSize(object sender, EventArgs e)
        {
            try
            {                
                spinEditPrim.Properties.MaxValue = 12;
                spinEditSec.Properties.MaxValue = 12 - Convert.ToDecimal(spinEditPrim.Value);
                spinEditTer.Properties.MaxValue = 12 - (Convert.ToDecimal(spinEditPrim.Value) + Convert.ToDecimal(spinEditSec.Value));
                                                
                // Zeroes the later segments when the earlier ones already total 12. This runs
                // before EnableDisableSpinControl, so the disabled editors hold 0.
                if (spinEditPrim.Value == 12)
                {
                    spinEditSec.Value = 0;
                    spinEditTer.Value = 0;
                }
                if (spinEditPrim.Value + spinEditSec.Value == 12)
                {
                    spinEditTer.Value = 0;
                }
                EnableDisableSpinControl();
                // This final check still warns if the three values add up to more than 12, then
                // sends focus back to the primary size.
                if (spinEditPrim.Value + spinEditSec.Value + spinEditTer.Value > 12)
                {
                    XtraMessageBox.Show("Analysis size must be less than or equal to 12.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    spinEditPrim.SelectAll();
                    spinEditPrim.Focus();
                }
            }
            catch (Exception)
            {                
                throw;
            }
        }

        /// <summary>
        /// Copies the entered name into GlobalVeriables.CompanyName. That field is the caption of
        /// every message box in this form, so captions shown after this call use the new name.
        /// </summary>
        private void setGlobalVariable()
        {
            try
            {
                GlobalVeriables.CompanyName = txtName.Text;
            }
            catch (Exception)
            {               
                throw;
            }
        }

        private void txtEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex reEmail = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

                if (txtEmail.Text.Length > 0 && !reEmail.IsMatch(txtEmail.Text))
                {
                    XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtEmail.SelectAll();
                    // Setting Cancel keeps focus in the email box until the text matches or is
                    // cleared.
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                // On an exception, only a message is shown. Cancel is left unset, so focus may
                // leave the box.
                XtraMessageBox.Show("An error occurred while validating email.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Uses the sender rather than a fixed control, so any CheckEdit wired here gets the Yes/No
        /// caption.
        /// </summary>
        private void chkIsLandScape_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckEdit chk = (CheckEdit)sender;

                if (chk.Checked)
                {
                    chk.Text = "Yes";
                }
                else
                {
                    chk.Text = "No";
                }
            }
            catch (Exception)
            {               
                throw;
            }
        }

        /// <summary>
        /// Compares the whole key value, including any modifier bits, with GlobalVeriables.Exit
        /// parsed as an integer. If the user answers No, or the key differs, normal key handling
        /// continues through the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Records whether the exit key was matched, so the catch block can tell a failure
            // while closing apart from any earlier failure, such as GlobalVeriables.Exit not
            // parsing as an integer.
            int F12 = 0;
            try
            {
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    F12 = 1;
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.Close();
                        this.Dispose();
                        // Returning true marks the key as handled, so the base class does not
                        // process it on a form that has just been disposed.
                        return true;
                    }
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                if (F12 == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            finally
            {
                // Runs on every path, resetting any wait cursor left by the lookup handlers or by
                // a failed close.
                Cursor.Current = Cursors.Default;
            }
        }

        private void chkNlAccCurrBal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkNlAccCurrBal.Checked)
                {
                    chkNlAccCurrBal.Text = "Yes";
                }
                else
                {
                    chkNlAccCurrBal.Text = "No";
                }
            }
            catch (Exception)
            {                
                throw;
            }
        }

        /// <summary>
        /// The page size box can be edited only while paging is enabled.
        /// </summary>
        private void chkEnablePaging_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkEnablePaging.Checked)
                {
                    chkEnablePaging.Text = "Yes";
                    txtPageSize.Enabled = true;
                }
                else
                {
                    chkEnablePaging.Text = "No";
                    txtPageSize.Enabled = false;
                }
            }
            catch (Exception)
            {               
                throw;
            }       
        }

        private void chkHideDeleteOption_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkHideDeleteOption.Checked)
                {
                    chkHideDeleteOption.Text = "Yes";
                }
                else
                {
                    chkHideDeleteOption.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void labelControl47_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by the four account lookup buttons, which are told apart by Name. IsNLAccount is
        /// set before SearchProduct is created and shown modally. Once the dialog closes, the code
        /// and description are read from GlobalVeriables.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {            
            try
            {
                SimpleButton btn = (SimpleButton)sender;
                SearchProduct.IsNLAccount = true;
                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();
                if (btn.Name == "btnRetainedProfitAcc")
                {
                    // A null or empty value leaves the existing text in place, so a lookup that
                    // picks nothing does not wipe an account already shown.
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtRetainedProfitAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        txtRetainedProfitAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }
                if (btn.Name == "btnCashBookReceiptVATAcc")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtCashBookReceiptVATAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        txtCashBookReceiptVATAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }
                if (btn.Name == "btnCashBookPayVATAcc")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtCashBookPayVATAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        txtCashBookPayVATAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }
                if (btn.Name == "btnForeignFluAcc")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtForeignFluAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        txtForeignFluAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }              
                // Clears the shared search fields and the flag so that the next lookup of any kind
                // starts from empty values and the normal mode.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception)
            {               
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        private void labelControl48_Click(object sender, EventArgs e)
        {

        }

        private void labelControl49_Click(object sender, EventArgs e)
        {

        }

        private void labelControl51_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {

        }

        private void btnCurrency_Click(object sender, EventArgs e)
        {

        }

        private void groupControl5_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs the same lookup with the IsVatCode flag. Only the code is copied here, since this
        /// field has no description box. The wait cursor is set before the dialog opens, and
        /// ProcessCmdKey resets it later.
        /// </summary>
        private void txtVATcode_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            SearchProduct.IsVatCode = true;
            SearchProduct frm = new SearchProduct();
            frm.ShowDialog();
            if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
            {
                txtVATcode.Text = GlobalVeriables.dorrevikAttachmentCode;
            }
            GlobalVeriables.searchItem = string.Empty;
            GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            GlobalVeriables.dorrevikAttachmentDesc = "";
            SearchProduct.IsVatCode = false;
        }

        /// <summary>
        /// Runs the same account lookup as simpleButton1_Click, but fills the txtGCAccount code and
        /// description boxes, and only when the sender is named "btnacc".
        /// </summary>
        private void btnacc_Click(object sender, EventArgs e)
        {
            try
            {
                SimpleButton btn = (SimpleButton)sender;
                SearchProduct.IsNLAccount = true;
                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();
                if (btn.Name == "btnacc")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtGCAccount.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        txtGCAccountDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }               
                // Clears the shared fields and the flag again, as the other lookups do, so no
                // value carries over into the next search.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        private void groupControl9_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs the lookup with the IsCurrency flag and copies only the returned code into
        /// txtGCCurrency. The shared fields and the flag are then cleared in the same way as the
        /// other lookups.
        /// </summary>
        private void btnGCcurrency_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SearchProduct.IsCurrency = true;
            SearchProduct frm = new SearchProduct();
            frm.ShowDialog();
            if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
            {
                txtGCCurrency.Text = GlobalVeriables.dorrevikAttachmentCode;
            }
            GlobalVeriables.searchItem = string.Empty;
            GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            GlobalVeriables.dorrevikAttachmentDesc = "";
            SearchProduct.IsCurrency = false;
        }

        private void labelControl48_Click_1(object sender, EventArgs e)
        {

        }

        private void cmbPostDoc_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit Dispose call,
            // not from a finalizer. The base form's disposal always runs after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
