/*
 * Event handlers for an analysis filter form that runs in one of two modes, chosen by its caption:
 * when the caption is "Purchase Analysis-Options" the classification-code lookup and checks use
 * supplier classes, and otherwise customer classes. The lookup dialog is driven through static
 * flags on SearchProduct and returns its pick through GlobalVeriables, which the handler clears
 * after reading. Leave handlers check a typed code and reopen the lookup when it is not found. The
 * private fields enter and needSelect carry state across the Enter, MouseDown and MouseUp events
 * so that a click that gives the product box focus selects its text.
 */
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class ProfitPurSalesAnalysisFilter : XtraForm
    {
        /// <summary>
        /// The mode flag must be set before ShowDialog so the search opens in the right mode, and
        /// it must be reset afterwards because it is static and would otherwise affect the next
        /// search opened anywhere.
        /// </summary>
        private void btnToClassCode_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct frmSearchProduct = new SearchProduct();
                if (this.Text == "Purchase Analysis-Options")
                {
                    SearchProduct.IsSuppClassification = true;
                }
                else
                {
                    SearchProduct.IsCustClassificationCode = true;
                }
                frmSearchProduct.ShowDialog();
                // The field is written only when a code came back, so cancelling the dialog keeps
                // the text already there.
                if(GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtToClassCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                if (this.Text == "Purchase Analysis-Options")
                {
                    SearchProduct.IsSuppClassification = false;
                }
                else
                {
                    SearchProduct.IsCustClassificationCode = false;
                }
                // Clearing the shared values stops this selection from being read again by a later
                // lookup.
                GlobalVeriables.dorrevikAttachmentDesc = "";
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtToClassCode.Focus();
                txtToClassCode.SelectAll();
            }
            catch (Exception excErr)
            {
                XtraMessageBox.Show("An error occurred while selecting classification code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The shortcut keys are numeric key codes kept as strings in GlobalVeriables and parsed on
        /// every key press. A value that is not numeric makes int.Parse throw, which the catch
        /// below turns into a message.
        /// </summary>
        private void ProfitPurSalesAnalysisFilter_KeyDown(object sender, KeyEventArgs e)
        {
            // This is set to 1 just before the cancel handler runs, so an error thrown inside it
            // is reported as a closing error rather than a saving error.
            int keyESC = 0;
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Exit))
                {
                    keyESC = 1;
                    btnCancel_Click(sender, e);
                }
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Save))
                {
                    btnOk_Click(sender, e);
                }
            }
            catch (Exception excErr)
            {
                if(keyESC == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
        }

        /// <summary>
        /// This is queued through BeginInvoke from the Enter handler. It runs on the UI thread only
        /// after the current message has been handled, so enter stays true just long enough for the
        /// MouseDown of the click that moved focus.
        /// </summary>
        void ResetEnterFlag()

        {

            enter = false;

        }

        private void txtProductFrom_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception excErr)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// For example, a click that gives focus sees enter true, so needSelect is true and MouseUp
        /// selects all. On the next click while the box is focused, enter is false, so needSelect
        /// is false and the caret is placed normally.
        /// </summary>
        private void txtProductFrom_MouseDown(object sender, MouseEventArgs e)

        {

            needSelect = enter;

            enter = !enter;
        }

        /// <summary>
        /// The caption mirrors the state, "Yes" when checked and "No" otherwise.
        /// </summary>
        private void chkIncNonDorrevikItems_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkIncNonDorrevikItems.Checked == true)
                {
                    chkIncNonDorrevikItems.Text = "Yes";
                }
                else
                {
                    chkIncNonDorrevikItems.Text = "No";
                }
            }
            catch (Exception excErr)
            {
                XtraMessageBox.Show("An error occurred while changing value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtProductFrom_MouseUp(object sender, MouseEventArgs e)

        {

            // The cast assumes the handler is only wired to TextEdit controls.
            if (needSelect)

            {

                (sender as TextEdit).SelectAll();

            }
        }

        /// <summary>
        /// A blank field is not checked. The check method returning an empty string is treated as
        /// "not found".
        /// </summary>
        private void txtFromClassCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtFromClassCode.Text != null && txtFromClassCode.Text != "")
                {
                    string strJoin = string.Empty;
                    SLCustListProperties objSLCustList = new SLCustListProperties();
                    if (this.Text == "Purchase Analysis-Options")
                    {
                        if (objSLCustList.isValidSupplierClass(txtFromClassCode.Text) == "")
                        {
                            XtraMessageBox.Show("Supplier classification code not found.", GlobalVeriables.CompanyName);
                            // Reopening the lookup lets the user replace the rejected code with a
                            // listed one.
                            btnFromClassCode_Click(sender, e);
                        }
                    }
                    else
                    {
                        strJoin = string.Empty;
                        if (objSLCustList.isValidCustomerClass(txtFromClassCode.Text) == "")
                        {
                            XtraMessageBox.Show("Invalid customer classification code.", GlobalVeriables.CompanyName);
                            btnFromClassCode_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception excErr)
            {
                XtraMessageBox.Show("An error occurred while validating classification code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This does the same as the From handler but for the To field. Because the To lookup
        /// writes only when a code is picked, cancelling it leaves the rejected text in place.
        /// </summary>
        private void txtToClassCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtToClassCode.Text != null && txtToClassCode.Text != "")
                {
                    string strJoin = string.Empty;
                    SLCustListProperties objSLCustList = new SLCustListProperties();
                    if (this.Text == "Purchase Analysis-Options")
                    {
                        if (objSLCustList.isValidSupplierClass(txtToClassCode.Text) == "")
                        {
                            XtraMessageBox.Show("Supplier classification code not found.", GlobalVeriables.CompanyName);
                            btnToClassCode_Click(sender, e);
                        }
                    }
                    else
                    {
                        strJoin = string.Empty;
                        if (objSLCustList.isValidCustomerClass(txtToClassCode.Text) == "")
                        {
                            XtraMessageBox.Show("Invalid customer classification code.", GlobalVeriables.CompanyName);
                            btnToClassCode_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception excErr)
            {
                XtraMessageBox.Show("An error occurred while validating classification code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Unlike the other handlers, this catch rethrows, so any error here reaches the caller
        /// instead of being shown as a message.
        /// </summary>
        private void chkUnitPrice_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkUnitPrice.Checked == true)
                {
                    chkUnitPrice.Text = "Yes";
                }
                else
                {
                    chkUnitPrice.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
