/*
 * Checks the twelve user-defined field rows on the options form, keeps Yes/No captions on its
 * check boxes in step with their checked state, limits sizes 7 to 12 to at most 30 when their
 * boxes lose focus, handles a configurable exit key, and releases designer components. Validation
 * walks the name/size pairs in slot order and stops at the first pair that disagrees, showing a
 * message and moving focus to the box to correct. It returns true only when every pair passes. The
 * Leave handlers catch sizes above 30 as the user moves between boxes, while Validation catches a
 * name without a positive size and the reverse, so the two checks cover different ranges of the
 * same boxes. ProcessCmdKey reads the exit key code from a shared global setting on every
 * keystroke and closes the form after a confirmation.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;


namespace ZalmeNia.Presentation_Layar
{
    public partial class OptionFormSOPO : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns false at the first slot whose name and size disagree, after showing a message
        /// and focusing the box to fix. Returns true when all twelve slots pass. A slot with an
        /// empty name and size 0 passes, and so does a named slot with a positive size. Nothing on
        /// the form is cleared or changed on failure, so the caller can simply stop and let the
        /// user edit.
        /// </summary>
        private bool Validation()
        {
            try
            {

                // The counter drives the switch so slots are checked 1 through 12 in order. The
                // first failing slot wins, and later slots are not examined until that one is
                // corrected.
                for (int s = 1; s <= 12; s++)
                {
                    switch (s)
                    {
                        case 1:
                            {
                                // Size is checked before name within a slot. Name 'Ref' with size
                                // '0' hits this branch, and so does 'Ref' with '-2', since -2 <=
                                // 0. A size box that is blank or not a whole number makes
                                // Convert.ToInt32 throw a FormatException, which the catch below
                                // rethrows to the caller instead of returning false.
                                if (txtUdf1.Text != "" && Convert.ToInt32(txtUdfSize1.Text) <= 0)
                                {
                                    XtraMessageBox.Show("Size should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    // The tab index is zero-based, so 1 brings the second page
                                    // forward before the size box takes focus, keeping the
                                    // highlighted box on screen.
                                    xtraTabControl1.SelectedTabPageIndex = 1;
                                    txtUdfSize1.Focus();
                                    txtUdfSize1.SelectAll();
                                    return false;
                                }
                                // Reached only when the name is empty or the size is positive. An
                                // empty name with size '5' reports the missing name. An empty name
                                // with size '0' or '-3' fails both tests, and the slot counts as
                                // unused.
                                if (Convert.ToInt32(txtUdfSize1.Text) > 0 && txtUdf1.Text == "")
                                {
                                    XtraMessageBox.Show("Name should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabControl1.SelectedTabPageIndex = 1;
                                    txtUdf1.Focus();
                                    return false;

                                }
                                break;
                            }
                        case 2:
                            {
                                if (txtUdf2.Text != "" && Convert.ToInt32(txtUdfSize2.Text) <= 0)
                                {
                                    XtraMessageBox.Show("Size should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    // Slots 2 to 12 call Focus on the second tab page instead of
                                    // setting SelectedTabPageIndex as slot 1 does. Focus then
                                    // moves to the size box, and its text is selected for
                                    // retyping.
                                    xtraTabPage2.Focus();
                                    txtUdfSize2.Focus();
                                    txtUdfSize2.SelectAll();
                                    return false;
                                }
                            if (Convert.ToInt32(txtUdfSize2.Text) > 0 && txtUdf2.Text == "")
                            {
                                XtraMessageBox.Show("Name should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                xtraTabPage2.Focus();
                                txtUdf2.Focus();
                                return false;

                            }
                            break;
                            }
                        // Slots 3 to 12 repeat the slot 2 pattern with their own numbered boxes. A
                        // change to the pairing rule has to be made in every case to keep the
                        // slots consistent.
                        case 3:
                            {
                                if (txtUdf3.Text != "" && Convert.ToInt32(txtUdfSize3.Text) <= 0)
                                {
                                    XtraMessageBox.Show("Size should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdfSize3.Focus();
                                    txtUdfSize3.SelectAll();
                                    return false;
                                }
                                if (Convert.ToInt32(txtUdfSize3.Text) > 0 && txtUdf3.Text == "")
                                {
                                    XtraMessageBox.Show("Name should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdf3.Focus();
                                    return false;

                                }
                                break;
                            }
                        case 4:
                            {
                                if (txtUdf4.Text != "" && Convert.ToInt32(txtUdfSize4.Text) <= 0)
                                {
                                    XtraMessageBox.Show("Size should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdfSize4.Focus();
                                    txtUdfSize4.SelectAll();
                                    return false;
                                }
                                if (Convert.ToInt32(txtUdfSize4.Text) > 0 && txtUdf4.Text == "")
                                {
                                    XtraMessageBox.Show("Name should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdf4.Focus();
                                    return false;

                                }
                                break;
                            }
                        case 5:
                            {

                                if (txtUdf5.Text != "" && Convert.ToInt32(txtUdfSize5.Text) <= 0)
                                {
                                    XtraMessageBox.Show("Size should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdfSize5.Focus();
                                    txtUdfSize5.SelectAll();
                                    return false;
                                }
                                if (Convert.ToInt32(txtUdfSize5.Text) > 0 && txtUdf5.Text == "")
                                {
                                    XtraMessageBox.Show("Name should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdf5.Focus();
                                    return false;

                                }
                                break;
                            }
                        case 6:
                            {

                                if (txtUdf6.Text != "" && Convert.ToInt32(txtUdfSize6.Text) <= 0)
                                {
                                    XtraMessageBox.Show("Size should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdfSize6.Focus();
                                    txtUdfSize6.SelectAll();
                                    return false;

                                }
                                if (Convert.ToInt32(txtUdfSize6.Text) > 0 && txtUdf6.Text == "")
                                {
                                    XtraMessageBox.Show("Name should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdf6.Focus();
                                    return false;

                                }
                                break;
                            }
                        case 7:
                            {

                                if (txtUdf7.Text != "" && Convert.ToInt32(txtUdfSize7.Text) <= 0)
                                {
                                    XtraMessageBox.Show("Size should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdfSize7.Focus();
                                    txtUdfSize7.SelectAll();
                                    return false;
                                }
                                if (Convert.ToInt32(txtUdfSize7.Text) > 0 && txtUdf7.Text == "")
                                {
                                    XtraMessageBox.Show("Name should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdf7.Focus();
                                    return false;

                                }
                                break;
                            }
                        case 8:
                            {

                                if (txtUdf8.Text != "" && Convert.ToInt32(txtUdfSize8.Text) <= 0)
                                {
                                    XtraMessageBox.Show("Size should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdfSize8.Focus();
                                    txtUdfSize8.SelectAll();
                                    return false;
                                }
                                if (Convert.ToInt32(txtUdfSize8.Text) > 0 && txtUdf8.Text == "")
                                {
                                    XtraMessageBox.Show("Name should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdf8.Focus();
                                    return false;

                                }
                                break;

                            }
                        case 9:
                            {

                                if (txtUdf9.Text != "" && Convert.ToInt32(txtUdfSize9.Text) <= 0)
                                {
                                    XtraMessageBox.Show("Size should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdfSize9.Focus();
                                    txtUdfSize9.SelectAll();
                                    return false;
                                }
                                if (Convert.ToInt32(txtUdfSize9.Text) > 0 && txtUdf9.Text == "")
                                {
                                    XtraMessageBox.Show("Name should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdf9.Focus();
                                    return false;

                                }
                                break;
                            }
                        case 10:
                            {

                                if (txtUdf10.Text != "" && Convert.ToInt32(txtUdfSize10.Text) <= 0)
                                {
                                    XtraMessageBox.Show("Size should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdfSize10.Focus();
                                    txtUdfSize10.SelectAll();
                                    return false;
                                }
                                if (Convert.ToInt32(txtUdfSize10.Text) > 0 && txtUdf10.Text == "")
                                {
                                    XtraMessageBox.Show("Name should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdf10.Focus();
                                    return false;

                                }
                                break;
                            }
                        case 11:
                            {

                                if (txtUdf11.Text != "" && Convert.ToInt32(txtUdfSize11.Text) <= 0)
                                {
                                    XtraMessageBox.Show("Size should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdfSize11.Focus();
                                    txtUdfSize11.SelectAll();
                                    return false;
                                }
                                if (Convert.ToInt32(txtUdfSize11.Text) > 0 && txtUdf11.Text == "")
                                {
                                    XtraMessageBox.Show("Name should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdf11.Focus();
                                    return false;

                                }
                                break;

                            }
                        case 12:
                            {

                                if (txtUdf12.Text != "" && Convert.ToInt32(txtUdfSize12.Text) <= 0)
                                {
                                    XtraMessageBox.Show("Size should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdfSize12.Focus();
                                    txtUdfSize12.SelectAll();
                                    return false;
                                }
                                if (Convert.ToInt32(txtUdfSize12.Text) > 0 && txtUdf12.Text == "")
                                {
                                    XtraMessageBox.Show("Name should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                    xtraTabPage2.Focus();
                                    txtUdf12.Focus();
                                    return false;

                                }
                                break;
                            }
                        // The loop only produces 1 to 12, and each value has its own case, so this
                        // branch never runs.
                        default:
                            break;
                    }
                  
                }
                

                // Reached only after all twelve cases break without returning.
                return true;
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace. No message is shown here, so the
                // caller receives the conversion error as it was raised.
                throw;
            }
        }

        /// <summary>
        /// Sets the caption of the split-warehouse box to 'Yes' when checked and 'No' otherwise.
        /// Only Text changes, and the Checked value is left untouched.
        /// </summary>
        private void chksplitWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            if (chksplitWarehouse.Checked)
            {
                chksplitWarehouse.Text = "Yes";

            }

            else
                chksplitWarehouse.Text = "No";
        }

        /// <summary>
        /// The same caption rule applies to chkAccountOnStop. The caption reflects the state after
        /// the change, because CheckedChanged fires once Checked already holds the new value.
        /// </summary>
        private void chkAccountOnStop_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccountOnStop.Checked)
            {
                chkAccountOnStop.Text = "Yes";

            }

            else
                chkAccountOnStop.Text = "No";
        }

        /// <summary>
        /// The same Yes/No caption rule applies to chkPartialDelivery.
        /// </summary>
        private void chkPartialDelivery_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPartialDelivery.Checked)
            {
                chkPartialDelivery.Text = "Yes";

            }

            else
                chkPartialDelivery.Text = "No";
        }

        /// <summary>
        /// The same Yes/No caption rule applies to chkAllowPosting. The handler reads no other
        /// control and changes no setting beyond the caption.
        /// </summary>
        private void chkAllowPosting_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllowPosting.Checked)
            {
                chkAllowPosting.Text = "Yes";

            }

            else
                chkAllowPosting.Text = "No";
        }

        /// <summary>
        /// The same Yes/No caption rule applies to chkTwoDecimalPlace.
        /// </summary>
        private void chkTwoDecimalPlace_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTwoDecimalPlace.Checked)
            {
                chkTwoDecimalPlace.Text = "Yes";

            }

            else
                chkTwoDecimalPlace.Text = "No";
        }

        /// <summary>
        /// The same Yes/No caption rule applies to chkMultiInvoicing.
        /// </summary>
        private void chkMultiInvoicing_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMultiInvoicing.Checked)
            {
                chkMultiInvoicing.Text = "Yes";

            }

            else
                chkMultiInvoicing.Text = "No";
        }

        /// <summary>
        /// The same Yes/No caption rule applies to chkOutBalance.
        /// </summary>
        private void chkOutBalance_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOutBalance.Checked)
            {
                chkOutBalance.Text = "Yes";

            }

            else
                chkOutBalance.Text = "No";
        }

        /// <summary>
        /// The same Yes/No caption rule applies to chkCombinedINVDES.
        /// </summary>
        private void chkCombinedINVDES_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCombinedINVDES.Checked)
            {
                chkCombinedINVDES.Text = "Yes";

            }

            else
                chkCombinedINVDES.Text = "No";
        }

        /// <summary>
        /// The same Yes/No caption rule applies to chkRefreshKeyStroke.
        /// </summary>
        private void chkRefreshKeyStroke_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRefreshKeyStroke.Checked)
            {
                chkRefreshKeyStroke.Text = "Yes";

            }

            else
                chkRefreshKeyStroke.Text = "No";
        }

        /// <summary>
        /// Intercepts keys before the focused control sees them. When the key code equals the
        /// parsed global Exit setting, it asks for confirmation with No as the default button. On
        /// Yes it closes and disposes the form and returns true so the key is consumed. Any other
        /// key, or a No answer, falls through to the base handler so normal key handling continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Records whether the exit branch was entered, so the catch can tell a failure while
            // closing from one that happened before it.
            int i = 0;
            try
            {
                // The setting is parsed on every keystroke. keyData carries modifier bits, so a
                // stored code for a plain key matches only when no modifier is held. If the
                // setting is not a number, int.Parse throws while i is still 0, and the catch
                // shows the loading message.
                if ((int)keyData == int.Parse(DataAccess.GlobalVeriables.Exit))
                {
                    i = 1;
                    // Button2 as the default means pressing Enter on the prompt answers No and
                    // keeps the form open.
                    if (XtraMessageBox.Show("Do You Want To Exit?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Close runs before Dispose. Returning true marks the key as handled, and
                        // the finally block still runs first to reset the cursor.
                        this.Close();
                        this.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                // i is 1 only if the failure happened after the key matched, that is while asking
                // or closing. Otherwise it came from parsing the setting.
                if (i == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", DataAccess.GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                // Runs on every path, including the early return, so the cursor is back to the
                // default whatever happened.
                Cursor.Current = Cursors.Default;
            }
            // Reached for non-exit keys, for a No answer, or after an error message, so the key
            // still gets normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Only the upper bound of 30 is enforced when the box loses focus. Zero or negative sizes
        /// are left to Validation, and a size box that does not parse gets the same message here.
        /// After the message, focus is put back and the text is selected so the user can retype
        /// it. Sizes 8 to 12 use the same upper bound.
        /// </summary>
        private void txtUdfSize7_Leave(object sender, EventArgs e)
        {
            int size7;
            // '30' and '0' pass, while '31' and 'abc' show the message. '-4' passes here and is
            // later reported by Validation only if its name box is filled.
            if (!int.TryParse(txtUdfSize7.Text, out size7) || size7 > 30)
            {
                XtraMessageBox.Show("Size should be between 0 and 30.", DataAccess.GlobalVeriables.CompanyName);
                txtUdfSize7.Focus();
                txtUdfSize7.SelectAll();
            }
        }
        private void txtUdfSize8_Leave(object sender, EventArgs e)
        {
            int size8;
            // When parsing fails, TryParse sets size8 to 0, but the negated result alone decides
            // the message, so that 0 is never compared with 30.
            if (!int.TryParse(txtUdfSize8.Text, out size8) || size8 > 30)
            {
                XtraMessageBox.Show("Size should be between 0 and 30.", DataAccess.GlobalVeriables.CompanyName);
                txtUdfSize8.Focus();
                txtUdfSize8.SelectAll();
            }
        }
        private void txtUdfSize9_Leave(object sender, EventArgs e)
        {
            int size9;
            // With the default integer style, text with surrounding spaces such as ' 12 ' still
            // parses and passes. '12.5' does not parse and shows the message.
            if (!int.TryParse(txtUdfSize9.Text, out size9) || size9 > 30)
            {
                XtraMessageBox.Show("Size should be between 0 and 30.", DataAccess.GlobalVeriables.CompanyName);
                txtUdfSize9.Focus();
                txtUdfSize9.SelectAll();
            }
        }

        private void txtUdfSize10_Leave(object sender, EventArgs e)
        {
            int size10;
            // A value too large for int, such as '99999999999', fails TryParse and gets the same
            // message instead of raising an overflow exception.
            if (!int.TryParse(txtUdfSize10.Text, out size10) || size10 > 30)
            {
                XtraMessageBox.Show("Size should be between 0 and 30.", DataAccess.GlobalVeriables.CompanyName);
                txtUdfSize10.Focus();
                txtUdfSize10.SelectAll();
            }
        }

        private void txtUdfSize11_Leave(object sender, EventArgs e)
        {
            int size11;
            // Short-circuit order matters here: the range test reads size11 only when TryParse
            // succeeded.
            if (!int.TryParse(txtUdfSize11.Text, out size11) || size11 > 30)
            {
                XtraMessageBox.Show("Size should be between 0 and 30.", DataAccess.GlobalVeriables.CompanyName);
                txtUdfSize11.Focus();
                txtUdfSize11.SelectAll();
            }
        }

        private void txtUdfSize12_Leave(object sender, EventArgs e)
        {
            int size12;
            // An empty box fails TryParse, so leaving size 12 blank shows the message here as
            // well, before Validation ever sees it.
            if (!int.TryParse(txtUdfSize12.Text, out size12) || size12 > 30)
            {
                XtraMessageBox.Show("Size should be between 0 and 30.", DataAccess.GlobalVeriables.CompanyName);
                txtUdfSize12.Focus();
                txtUdfSize12.SelectAll();
            }
        }

        /// <summary>
        /// The same Yes/No caption rule applies to chkDateRequired. The try/catch rethrows
        /// unchanged, so it adds no handling of its own.
        /// </summary>
        private void chkDateRequired_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkDateRequired.Checked == true)
                {
                    chkDateRequired.Text = "Yes";
                }
                else
                {
                    chkDateRequired.Text = "No";
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// The same Yes/No caption rule applies to chkSalesmanReq. Any exception from setting Text
        /// reaches the caller as it was raised.
        /// </summary>
        private void chkSalesmanReq_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSalesmanReq.Checked == true)
                {
                    chkSalesmanReq.Text = "Yes";
                }
                else
                {
                    chkSalesmanReq.Text = "No";
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// The same Yes/No caption rule applies to chkSuppRef.
        /// </summary>
        private void chkSuppRef_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSuppRef.Checked == true)
                {
                    chkSuppRef.Text = "Yes";
                }
                else
                {
                    chkSuppRef.Text = "No";
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// The same Yes/No caption rule applies to chkLastRate.
        /// </summary>
        private void chkLastRate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkLastRate.Checked == true)
                {
                    chkLastRate.Text = "Yes";
                }
                else
                {
                    chkLastRate.Text = "No";
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit Dispose call, where
            // disposing is true, and only if the container exists. base.Dispose then releases the
            // form itself on every call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
