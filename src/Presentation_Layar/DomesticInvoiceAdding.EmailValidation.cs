/*
 * Checks the addresses typed into three e-mail boxes, opens the customer record for the invoice
 * account, and on a cash invoice turns a typed receipt into a payment discount. The three
 * Validating handlers share validateEmailBox, which cancels the event at the first bad address.
 * btnCustomer_Click saves GlobalVeriables.ModuleType, sets it to "SL" for the modal AddSLPL dialog
 * and restores it in finally, so the shared global is put back even when the dialog fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Checks one or more addresses (split on commas, else semicolons) typed in an e-mail box;
        /// an invalid one keeps the focus in the box.
        /// </summary>
        private void validateEmailBox(TextEdit box, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                string text = box.Text.Trim();
                string[] addresses = text.Contains(",") ? text.Split(',') : text.Contains(";") ? text.Split(';') : new string[] { text };
                foreach (string email in addresses)
                {
                    // Blank pieces from doubled or trailing separators are skipped, and so is a
                    // blank box, so they never cancel.
                    if (email.Trim().Length > 0 && !regex.IsMatch(email.Trim()))
                    {
                        XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        box.SelectAll();
                        // Cancel keeps the focus in the box. Returning stops at the first bad
                        // address.
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception)
            {
                // An exception shows a message but leaves the event uncancelled, so focus may
                // leave the box.
                XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        private void txtDelCCEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validateEmailBox(txtDelCCEmail, e);
        }

        private void txtInvEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validateEmailBox(txtInvEmail, e);
        }

        private void txtInvCCEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validateEmailBox(txtInvCCEmail, e);
        }

        /// <summary>
        /// Opens the customer record of the invoice account.
        /// </summary>
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            string moduleType = GlobalVeriables.ModuleType;
            try
            {
                if (txtInvoiceAcc.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Customer code should be entered.", GlobalVeriables.CompanyName);
                    txtInvoiceAcc.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                dt.Columns.Add("AccCode", typeof(string));
                dt.Rows.Add(txtInvoiceAcc.Text.Trim());
                GlobalVeriables.ModuleType = "SL";
                AddSLPL frmAddSLPL = new AddSLPL();
                // IsOnEdit and selectedCode are set on the AddSLPL class itself. dtList, a one-row
                // table holding the trimmed code, goes to this instance.
                AddSLPL.IsOnEdit = true;
                frmAddSLPL.dtList = dt;
                AddSLPL.selectedCode = txtInvoiceAcc.Text.Trim();
                frmAddSLPL.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading customer.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Restores the module type saved on entry, whether the dialog closed normally or
                // failed.
                GlobalVeriables.ModuleType = moduleType;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// On a cash invoice, a receipt typed by the user sets the payment discount to the rest of
        /// the gross total (gross 120.00 with receipt 115.00 gives discount 5.00).
        /// </summary>
        private void txtInvoiceRecpt_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                decimal receipt;
                // Runs only on a cash invoice still in Save mode, while the receipt box has focus
                // and its text parses as a decimal. So changes made to the box by code, and
                // partial text such as "-", are ignored.
                if (GlobalVeriables.FormName == "Cash Invoice" && btnSave.Text == "Save" && txtInvoiceRecpt.Focused
                    && decimal.TryParse(txtInvoiceRecpt.Text, out receipt))
                {
                    // grossTatalValue is the rounded footer total cached by the grid's
                    // CellValueChanged handler. A receipt above it gives a negative discount:
                    // gross 100.00 and receipt 105.00 give −5.00.
                    decimal discount = Math.Round(grossTatalValue - receipt, decimalPlaces, MidpointRounding.AwayFromZero);
                    txtPaymentDisc.Text = discount.ToString();
                    txtDiscountAmt.Text = discount.ToString();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating receipt.", GlobalVeriables.CompanyName);
            }
        }
    }
}
