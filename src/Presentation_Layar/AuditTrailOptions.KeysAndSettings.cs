/*
 * Handles the keyboard and control events of an audit-trail report options form. Pressing F7 in an
 * account box runs the matching search button handler, which opens a search dialog and reads its
 * result back from static GlobalVeriables fields. Report-type and grid-line choices enable or
 * disable related controls and are saved through objReportSetting. Period boxes are checked
 * against MaxPeriodNo. The enter and needSelect flags make a click that focuses the transaction
 * box select its text, and ProcessCmdKey closes the form on the configured exit key.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using DevExpress.Utils;
using Microsoft.VisualBasic;


namespace ZalmeNia.Presentation_Layar
{
    public partial class AuditTrailOptions : DevExpress.XtraEditors.XtraForm
    {
        #region Methods

        private void btnNomAccTo_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The static IsNLAccount flag is set before the dialog is built and cleared
                // afterwards, so only this search runs in nominal-account mode.
                SearchProduct.IsNLAccount = true;
                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();
                // The dialog hands back its pick through the shared global, so the text box is
                // filled only when a non-empty code was left there.
                if ((GlobalVeriables.dorrevikAttachmentCode != "" & GlobalVeriables.dorrevikAttachmentCode != null))
                {
                    this.txtNomAccTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    this.chkFCAmount.Focus();
                }

                // Clears the shared search globals so the next search, from any form, does not see
                // this selection.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = ("");
                SearchProduct.IsNLAccount = false;
            }
            catch (System.Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating nominal account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handle key down event of account text boxes.
        /// </summary>
        /// <param name="sender">Represents the source of event.</param>
        /// <param name="e">Represents event argument.</param>
        private void txtCustAcc_KeyDown(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt;
            try
            {
                // Only F7 is acted on, and the handler is picked by the sender's control Name; a
                // name not listed is ignored.
                if (e.KeyCode == Keys.F7)
                {
                    txt = (DevExpress.XtraEditors.TextEdit)sender;
                    switch (txt.Name)
                    {
                        case "txtCustAcc":
                            // The KeyEventArgs is passed on as the click handler's EventArgs
                            // argument.
                            btnCustAccFrom_Click(sender, e);
                            break;
                        case "txtCustAccTo":
                            btnCustAccTo_Click(sender, e);
                            break;
                        case "txtNomAccFrom":
                            btnNomAccFrom_Click(sender, e);
                            break;
                        case "txtNomAccTo":
                            btnNomAccTo_Click(sender, e);
                            break;

                    }
                }
            }
            catch (System.Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void chkFCAmount_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The check box caption shows its state as Yes or No.
                if (this.chkFCAmount.Checked == true)
                {
                    this.chkFCAmount.Text = "Yes";
                }
                else
                {

                    this.chkFCAmount.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //Enable or disable the second combo box and check box according to selected index of first combo box
        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 disables the group-type controls and shows the grid-line option, and
                // index 1 does the reverse. Both reset the transaction type to its first entry.
                // Any other index, such as -1, changes nothing.
                if (cboReportType.SelectedIndex == 0)
                {
                    this.lblGroupType.Enabled = false;
                    this.cboReportGroupType.Enabled = false;
                    this.cmbTransactionType.SelectedIndex = 0;
                    this.lblGridLines.Visible = this.chkGridLines.Visible = true;
                }

                else if (cboReportType.SelectedIndex == 1)
                {
                    this.lblGroupType.Enabled = true;
                    this.cboReportGroupType.Enabled = true;
                    this.cmbTransactionType.SelectedIndex = 0;
                    this.lblGridLines.Visible = this.chkGridLines.Visible = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void SaveDefReportSettings()
        {
            try
            {
                // The selected report-type index is stored as IsFixedOrCustom together with the
                // grid-line flag, and both are then persisted.
                this.objReportSetting.IsFixedOrCustom = this.cboReportType.SelectedIndex;
                this.objReportSetting.IsShowGridLines = this.chkGridLines.Checked;
                objReportSetting.SaveReportSetting();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtTransPeriodFrom_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Texts of two characters or fewer are skipped. The period is the part before the
                // first "/". With "13/2020" and MaxPeriodNo 12, "13" exceeds the limit, so a
                // message is shown and e.Cancel keeps focus in the box.
                if (txtTransPeriodFrom.Text != "" & txtTransPeriodFrom.Text.Length > 2)
                {
                    string abc = txtTransPeriodFrom.Text;
                    abc = abc.Substring(0, txtTransPeriodFrom.Text.IndexOf("/"));
                    if (MaxPeriodNo < Convert.ToInt32(abc))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period is greater than the maximum number of periods " + "allowed for this company.", GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (System.Exception)
            {
                // A text with no "/" makes Substring fail on index -1, and a non-numeric prefix
                // makes Convert fail. Either way this message appears and e.Cancel stays false.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtTransPeriodTo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same rule as the From box: the number before the first "/" must not exceed
                // MaxPeriodNo.
                if (txtTransPeriodTo.Text != "" & txtTransPeriodTo.Text.Length > 2)
                {
                    string abc = txtTransPeriodTo.Text;
                    abc = abc.Substring(0, txtTransPeriodTo.Text.IndexOf("/"));
                    if (MaxPeriodNo < Convert.ToInt32(abc))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period is greater than the maximum number of periods " + "allowed for this company.", GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (System.Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while validing period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ResetEnterFlag()
        {
            // Runs through BeginInvoke after the pending messages, so enter is true only while the
            // focusing click is still being processed.
            enter = false;
        }

        private void txtTransNoFrom_Enter(System.Object sender, System.EventArgs e)
        {
            try
            {

                // The queued reset clears this flag once the current messages are done, so when
                // focus arrives by keyboard the flag is gone before any later click.
                enter = true;
                this.BeginInvoke(new
                MethodInvoker(ResetEnterFlag));
            }
            catch (System.Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating transaction value.", GlobalVeriables.CompanyName);
            }
        }
        private void txtTransNoFrom_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A click that gave the box focus still sees enter as true, so needSelect is set for
            // MouseUp. The flag is then inverted for the next mouse press.
            needSelect = enter;
            enter = !enter;

        }
        private void txtTransNoFrom_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Selecting on MouseUp rather than on Enter stops the click from replacing the
            // selection with a caret.
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }
        #endregion

        #region "KeyDown"
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            int FormCloseStatus = 0;
            try
            {
                //Close form when user presses the exit key.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    // The form is closed and disposed, and true marks the key as handled so it is
                    // not passed on.
                    FormCloseStatus = 1; this.Close(); this.Dispose();
                    return true;
                }
            }
            catch (System.Exception)
            {
                // A failed int.Parse of the Exit setting leaves the status at 0 and shows the
                // report message. Processing then falls through to the base class.
                if (FormCloseStatus == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion



        private void cmbTransactionType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chkGridLines_CheckedChanged(object sender, EventArgs e)
        {

            if (this.chkGridLines.Checked == true)
            {
                this.chkGridLines.Text = "Yes";
            }
            else
            {

                this.chkGridLines.Text = "No";
            }

            // Every change to the grid-line box saves the report settings at once.
            SaveDefReportSettings();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, while the base class is
            // called in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
