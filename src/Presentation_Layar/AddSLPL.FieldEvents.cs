/*
 * Handles field-level events on the customer or supplier account form. Clicking into a text box
 * selects its text, and the configured search key opens each field's lookup. Code, category and
 * e-mail boxes are checked when focus leaves them, and dependent controls are enabled only in edit
 * mode and only when the check box or combo they depend on allows it. The activity tree focuses
 * the matching row on the activity grid, so that grid's double-click and remittance handlers act
 * on the entry picked in the tree. The special prices grid keeps each product on one line, adds
 * blank lines as it fills, and opens the product lookup from a button in the Product header.
 * Handlers share the enter, needSelect, strRowProductCode, isPressed and colname fields, and
 * GlobalVeriables carries configured keys, the module type and search results.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        #region Text boxes: selecting the text on entry

        /// <summary>
        /// Because it is posted, this runs only after the messages already queued. When focus
        /// arrives by keyboard, enter is false again before any click comes.
        /// </summary>
        private void ResetEnterFlag()
        {
            // Posted from the Enter handler through BeginInvoke.
            this.enter = false;
        }

        /// <summary>
        /// Works on the form's enter field rather than on sender, so every box wired to it shares
        /// one pair of flags with the MouseDown and MouseUp handlers.
        /// </summary>
        private void txtAcc_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                // The reset is posted, so it runs after the mouse message that moved focus here.
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtAcc_MouseDown(object sender, MouseEventArgs e)
        {
            // A click that gives the box focus still finds enter set, so MouseUp selects the
            // text; a click in a focused box leaves the caret where it lands.
            needSelect = enter;
            this.enter = !this.enter;
        }

        private void txtAcc_MouseUp(object sender, MouseEventArgs e)
        {
            // sender is checked so the handler can sit on any control; only a TextEdit has its
            // text selected.
            if (needSelect && sender is TextEdit)
                (sender as TextEdit).SelectAll();
        }

        #endregion

        #region Search keys

        /// <summary>
        /// True when the configured search key was pressed.
        /// </summary>
        private bool isSearchKey(KeyEventArgs e)
        {
            // The configured key is text holding a Keys value as an integer, and null or empty
            // means no key searches. For example, "114" matches F3, because Keys.F3 is 114. Text
            // that is not a number makes int.Parse throw, and each caller's catch block turns that
            // into its own message.
            return GlobalVeriables.Search != null && GlobalVeriables.Search != "" && (int)e.KeyCode == int.Parse(GlobalVeriables.Search);
        }

        /// <summary>
        /// Every KeyDown handler below works the same way: the search key calls the field's lookup
        /// button Click handler with the key event as its arguments, and any exception from the
        /// lookup shows a message for that field.
        /// </summary>
        private void txtAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (isSearchKey(e))
                {
                    // The lookup receives the text box as sender, not the button.
                    btnAccSearch_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// VAT code box: the search key opens the VAT code lookup.
        /// </summary>
        private void txtDefVatCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (isSearchKey(e))
                {
                    btnVATCode_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching VAT code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Warehouse box: the search key opens the warehouse lookup.
        /// </summary>
        private void txtWarehouse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (isSearchKey(e))
                {
                    btnWarehouse_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching warehouse.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Currency box: the lookup runs on btnSeacrhCurrency_Click under that spelling.
        /// </summary>
        private void txtCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (isSearchKey(e))
                {
                    btnSeacrhCurrency_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching currency code.", GlobalVeriables.CompanyName);
            }
        }

        private void txtCountry_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (isSearchKey(e))
                {
                    btnCountry_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching country code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Classification box: the search key opens the classification lookup, whose table the
        /// Validating handler picks by module type.
        /// </summary>
        private void txtClassification_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (isSearchKey(e))
                {
                    btnClassification_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching classification code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// txtAccDiff has its own lookup, btnFindAccDiff_Click, but shows the same account-code
        /// message as the other account boxes.
        /// </summary>
        private void txtAccDiff_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (isSearchKey(e))
                {
                    btnFindAccDiff_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// These four account boxes are also checked in txtClassification_Validating, which fills
        /// the description box beside each one.
        /// </summary>
        private void txtSLContolAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (isSearchKey(e))
                {
                    btnSLControlAc_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        private void txtSLDiscAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (isSearchKey(e))
                {
                    btnSLDiscAcc_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        private void txtBankAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (isSearchKey(e))
                {
                    btnBankAcc_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        private void txtNominalAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (isSearchKey(e))
                {
                    btnNomSalesAcc_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Enter on the delivery-address-only box moves on, as Enter does in the text boxes.
        /// </summary>
        private void chkDelAddOnly_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The arguments move forward through tab stops only, step into nested containers,
                // and wrap from the last control to the first.
                this.SelectNextControl((Control)sender, true, true, true, true);
                // Marking Enter handled after moving focus stops the check box from also acting on
                // the key.
                e.Handled = true;
            }
        }

        private void cboFormat_KeyDown(object sender, KeyEventArgs e)
        {
            // The format combo moves on with Enter the same way and consumes the key.
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
                e.Handled = true;
            }
        }

        #endregion

        #region Code validation

        /// <summary>
        /// Shared by the code boxes (classification, country, currency, warehouse, VAT code and
        /// the nominal accounts): a code typed in must exist in its master table, and an account's
        /// name is shown beside it. An empty code is allowed.
        /// </summary>
        private void txtClassification_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Works from sender and the box's Name, so one handler serves every box listed in
                // the switch. A disabled box is never checked and focus leaves it freely.
                TextEdit txt = sender as TextEdit;
                if (txt == null || !txt.Enabled)
                {
                    return;
                }
                string code = txt.Text.Trim();
                // Module types PL and PO read the purchase-side classification table; any other
                // module type reads the sales-side table.
                bool isPurchase = GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO";
                string sql = "";
                string what = "";
                TextEdit txtDesc = null;
                // The box's Name picks the query and the name of the thing checked. The four
                // account boxes only pick their description box here, and a box not listed returns
                // without any check.
                switch (txt.Name)
                {
                    case "txtClassification":
                        // For example, in module PL the code AB runs select strAnalDesc from
                        // tblPlAnalMaster where strAnalType='CC' and strAnalCode='AB'.
                        sql = "select strAnalDesc from " + (isPurchase ? "tblPlAnalMaster" : "tblSlAnalMaster") + " where strAnalType='CC' and strAnalCode=@Code";
                        what = "Classification code";
                        break;
                    case "txtCountry":
                        sql = "select strCountryName from tblCountryMaster where strCountryCode=@Code";
                        what = "Country code";
                        break;
                    case "txtCurrency":
                        sql = "select strCurDesc from tblCurrencyMaster where strCurCode=@Code";
                        what = "Currency code";
                        break;
                    case "txtWarehouse":
                        // The warehouse query returns the code itself, so it only proves the code
                        // exists.
                        sql = "select strWhCode from tblWhMst where strWhCode=@Code";
                        what = "Warehouse";
                        break;
                    case "txtDefVatCode":
                        sql = "select strVATDesc from tblVatMaster where strVATCode=@Code";
                        what = "VAT code";
                        break;
                    case "txtSLContolAcc":
                        txtDesc = txtSLContolAccDesc;
                        break;
                    case "txtSLDiscAcc":
                        txtDesc = txtSLDiscAccDesc;
                        break;
                    case "txtBankAcc":
                        txtDesc = txtBankAccDesc;
                        break;
                    case "txtNominalAcc":
                        txtDesc = txtNominalSalesAccDesc;
                        break;
                    default:
                        return;
                }
                if (txtDesc != null)
                {
                    // All account boxes share one query on tblAccountMaster; a non-null txtDesc
                    // marks that case.
                    sql = "select strNLAccName from tblAccountMaster where strNLAccCode=@Code";
                    what = "Nominal account";
                }
                if (code == "")
                {
                    // An empty account code also clears the name shown beside it, so no name stays
                    // beside a blank code.
                    if (txtDesc != null)
                    {
                        txtDesc.Text = "";
                    }
                    return;
                }
                // The code goes in as a parameter, not spliced into the SQL. ExecuteScalar gives
                // the first column of the first row, so no row gives null and a NULL column gives
                // DBNull, and both count as not found.
                object found = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sql, new SqlParameter("@Code", code));
                if (found == null || found == DBNull.Value)
                {
                    XtraMessageBox.Show(what + " does not exist.", GlobalVeriables.CompanyName);
                    txt.SelectAll();
                    // Cancelling keeps focus in the box with the bad code selected, ready to be
                    // typed over.
                    e.Cancel = true;
                    return;
                }
                if (txtDesc != null)
                {
                    // Only account boxes show what was found; for the other codes the description
                    // read is only used to prove the code exists.
                    txtDesc.Text = found.ToString().Trim();
                }
            }
            catch (Exception)
            {
                // An exception here shows a message but leaves e.Cancel unset, so focus still
                // leaves the box.
                XtraMessageBox.Show("An error occurred while validating code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The discount category must be one of the discount matrix's customer categories.
        /// </summary>
        private void txtDicountMatrix_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // A disabled or blank category passes without a query.
                if (!txtDicountMatrix.Enabled || txtDicountMatrix.Text.Trim() == "")
                {
                    return;
                }
                // top 1 stops at the first matching matrix row, since only existence matters.
                object found = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text,
                    "select top 1 strCustDiscCode from tblDiscMatrixMaster where strCustDiscCode=@Code",
                    new SqlParameter("@Code", txtDicountMatrix.Text.Trim()));
                if (found == null || found == DBNull.Value)
                {
                    XtraMessageBox.Show("Discount category does not exist.", GlobalVeriables.CompanyName);
                    txtDicountMatrix.SelectAll();
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating discount category.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Surrounding blanks are dropped from the category, so it matches the matrix codes.
        /// </summary>
        private void txtDicountMatrix_Leave(object sender, EventArgs e)
        {
            // Leave runs before Validating, so the text is already trimmed when the check reads
            // it. It is assigned only when trimming changes it.
            if (txtDicountMatrix.Text != txtDicountMatrix.Text.Trim())
            {
                txtDicountMatrix.Text = txtDicountMatrix.Text.Trim();
            }
        }

        private void btnFindDiscountMatrix_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is put back in the finally block on every path.
                Cursor.Current = Cursors.WaitCursor;
                // SearchProduct lists the discount matrix's customer categories while this flag
                // is set and returns the choice through GlobalVeriables.searchItem.
                SearchProduct.IsDiscountCateg = true;
                // ShowDialog blocks, so the lines after it run only once the lookup is closed.
                SearchProduct fm = new SearchProduct();
                fm.ShowDialog();
                // A null or empty searchItem means nothing was picked, and the box keeps its text.
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtDicountMatrix.Text = GlobalVeriables.searchItem;
                }
                // The shared search globals and the category flag are cleared, so a later lookup
                // starts without this one's result or mode.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsDiscountCateg = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching discount category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks a list of e-mail addresses separated by commas or semicolons, as the account's
        /// own e-mail boxes do.
        /// </summary>
        private void validateEmailBox(TextEdit txtEmail, CancelEventArgs e)
        {
            System.Text.RegularExpressions.Regex sRegex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
            string[] addresses;
            // If the text has any comma it is split on commas only, otherwise on semicolons. The
            // two separators are never mixed, so when a comma is present a semicolon stays inside
            // an item.
            if (txtEmail.Text.Trim().Contains(","))
            {
                addresses = txtEmail.Text.Trim().Split(',');
            }
            else if (txtEmail.Text.Trim().Contains(";"))
            {
                addresses = txtEmail.Text.Trim().Split(';');
            }
            else
            {
                addresses = new string[] { txtEmail.Text.Trim() };
            }
            foreach (string item in addresses)
            {
                if (item.Trim().Length > 0 && !sRegex.IsMatch(item.Trim()))
                {
                    XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtEmail.SelectAll();
                    // The first bad address stops the loop, so one message is shown however many
                    // addresses are wrong.
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void txtBankEamilId_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The bank and CC boxes share the same list rules through validateEmailBox.
                validateEmailBox(txtBankEamilId, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        private void txtBankCCemalId_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                validateEmailBox(txtBankCCemalId, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Account details

        /// <summary>
        /// A blank credit period reads 0 days; the payment basis applies only to accounts given
        /// credit.
        /// </summary>
        private void txtCreditDays_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtCreditDays.Text.Trim() == "")
                {
                    txtCreditDays.Text = "0";
                }
                int creditDays;
                // TryParse leaves 0 when the text is not a whole number, so such text closes the
                // payment basis just as 0 days does. The box keeps what was typed.
                int.TryParse(txtCreditDays.Text.Trim(), out creditDays);
                // For example, 30 days in edit mode enables the payment basis, while 0 or -5
                // disables it. Outside edit mode it is always disabled.
                cboPayMonths.Enabled = IsEditMode && creditDays > 0;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating credit days.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Payment days count from the end of the month only; from the invoice date they are 0,
        /// as the save stores them.
        /// </summary>
        private void cboPayMonths_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The trimmed display text is compared, so the item text must read exactly Date of
                // Invoice.
                if (cboPayMonths.Text.Trim() == "Date of Invoice")
                {
                    txtPayDays.Text = "0";
                    txtPayDays.Enabled = false;
                }
                else
                {
                    // Any other basis opens the days box in edit mode and keeps the days already
                    // there.
                    txtPayDays.Enabled = IsEditMode;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing payment terms.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The delivery address is the invoice address while the box is ticked.
        /// </summary>
        private void chkSameDelAddr_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Addresses are copied only when the box becomes ticked. Unticking keeps the
                // copied lines, so they can be edited, and later changes to the invoice address
                // are not copied by this handler.
                if (chkSameDelAddr.Checked)
                {
                    txtDelAddr1.Text = txtAddr1.Text;
                    txtDelAddr2.Text = txtAddr2.Text;
                    txtDelAddr3.Text = txtAddr3.Text;
                    txtDelAddr4.Text = txtAddr4.Text;
                }
                // The delivery lines are locked while the box is ticked, and always locked outside
                // edit mode.
                txtDelAddr1.Enabled = IsEditMode && !chkSameDelAddr.Checked;
                txtDelAddr2.Enabled = IsEditMode && !chkSameDelAddr.Checked;
                txtDelAddr3.Enabled = IsEditMode && !chkSameDelAddr.Checked;
                txtDelAddr4.Enabled = IsEditMode && !chkSameDelAddr.Checked;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while copying address.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The currency caption follows the code typed, as SetCurrency writes it.
        /// </summary>
        private void txtCurrency_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the caption always shows the code currently typed.
            lblCurrency.Text = "Currency :  " + txtCurrency.Text.Trim();
        }

        private void chkPass_CheckedChanged(object sender, EventArgs e)
        {
            // Password entry and its show option follow the password box.
            txtEnterPassword.Enabled = IsEditMode && chkPass.Checked;
            // Outside edit mode both controls stay disabled whatever the tick.
            chkShwDocPass.Enabled = IsEditMode && chkPass.Checked;
        }

        private void chkShwDocPass_CheckedChanged(object sender, EventArgs e)
        {
            // Ticked shows the password as typed; otherwise it is masked.
            txtEnterPassword.Properties.PasswordChar = chkShwDocPass.Checked ? '\0' : '*';
        }

        private void chkBankSendByEmail_CheckedChanged(object sender, EventArgs e)
        {
            // Outside edit mode the handler changes nothing and the controls keep their current
            // state.
            if (!IsEditMode)
            {
                return;
            }
            // The remittance e-mail boxes and password option follow the send-by-email box.
            txtBankEamilId.Enabled = chkBankSendByEmail.Checked;
            txtBankCCemalId.Enabled = chkBankSendByEmail.Checked;
            chkBnkDocPass.Enabled = chkBankSendByEmail.Checked;
            // Unticking closes the password box and its show option whatever chkBnkDocPass holds.
            // Ticking restores them from chkBnkDocPass, so a ticked password box reopens both.
            if (!chkBankSendByEmail.Checked)
            {
                txtBnkEnterPass.Enabled = false;
                chkShwBnkDocPass.Enabled = false;
            }
            else
            {
                txtBnkEnterPass.Enabled = chkBnkDocPass.Checked;
                chkShwBnkDocPass.Enabled = chkBnkDocPass.Checked;
            }
        }

        private void chkBnkDocPass_CheckedChanged(object sender, EventArgs e)
        {
            // The password box and its show option follow the bank password tick, but only in edit
            // mode.
            txtBnkEnterPass.Enabled = IsEditMode && chkBnkDocPass.Checked;
            chkShwBnkDocPass.Enabled = IsEditMode && chkBnkDocPass.Checked;
        }

        private void chkShwBnkDocPass_CheckedChanged(object sender, EventArgs e)
        {
            // '\0' turns masking off, so the password shows as typed.
            txtBnkEnterPass.Properties.PasswordChar = chkShwBnkDocPass.Checked ? '\0' : '*';
        }

        /// <summary>
        /// Remittances by the account's own e-mail (index 0) use the bank e-mail boxes; the other
        /// setting sends them to the account's main address, so the boxes are closed.
        /// </summary>
        private void cmbRemittanceSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsEditMode)
            {
                return;
            }
            // Index 0 opens the send box and both e-mail boxes. The password tick and the password
            // box are left as they are in that case and closed in the other.
            if (cmbRemittanceSetting.SelectedIndex == 0)
            {
                chkBankSendByEmail.Enabled = true;
                txtBankEamilId.Enabled = true;
                txtBankCCemalId.Enabled = true;
            }
            else
            {
                chkBankSendByEmail.Enabled = false;
                txtBankEamilId.Enabled = false;
                txtBankCCemalId.Enabled = false;
                chkBnkDocPass.Enabled = false;
                txtBnkEnterPass.Enabled = false;
            }
        }

        #endregion

        #region Form

        /// <summary>
        /// The configured Exit and Save keys close or save the account.
        /// </summary>
        private void AddSLPL_KeyDown(object sender, KeyEventArgs e)
        {
            // closingForm records whether the Exit branch ran, so the catch block names the action
            // that failed.
            int closingForm = 0;
            try
            {
                if (GlobalVeriables.Exit != null && GlobalVeriables.Exit != "" && (int)e.KeyCode == int.Parse(GlobalVeriables.Exit))
                {
                    closingForm = 1;
                    // No is the default button, so pressing Enter on the question keeps the form
                    // open.
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        btnClose_Click(sender, e);
                    }
                }
                // Save is tested separately, after the Exit branch.
                if (GlobalVeriables.Save != null && GlobalVeriables.Save != "" && (int)e.KeyCode == int.Parse(GlobalVeriables.Save))
                {
                    btnSave_Click(sender, e);
                }
            }
            catch (Exception)
            {
                if (closingForm == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
        }

        private void AddSLPL_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The activity layout and the window size are kept for the next opening.
                saveLayouts();
                // RangeCondition is cleared as the form closes.
                RangeCondition = "";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Report buttons

        private void barLargeButListing_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SLPLCustOptions objCustOption = new SLPLCustOptions();
                // From and to are both set to this account, so the listing covers it alone.
                objCustOption.frmCust = txtAcc.Text.Trim();
                objCustOption.toCust = txtAcc.Text.Trim();
                objCustOption.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening account listing report.", GlobalVeriables.CompanyName);
            }
        }

        private void barLargeButLedger_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SLPLTranListingFilter SLPLFrom = new SLPLTranListingFilter();
                // The ledger filter opens with Isgroupwise false and receives no account code.
                SLPLFrom.Isgroupwise = false;
                SLPLFrom.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barLargeButAgeing_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The ageing type is set on the shared globals before the filter form opens, and
                // it stays "detail" after the form closes.
                GlobalVeriables.AgedType = "detail";
                AgedAnalysisFilter frmAgedAnalaysis = new AgedAnalysisFilter();
                // IsFromCustSupp together with CodeFormCust hands this account to the ageing
                // filter.
                frmAgedAnalaysis.IsFromCustSupp = true;
                frmAgedAnalaysis.CodeFormCust = txtAcc.Text.Trim();
                frmAgedAnalaysis.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barLargeButStatemnet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                StatementFilter objForm = new StatementFilter();
                // The statement filter receives this account the same way the ageing filter does.
                objForm.IsFromCustSupp = true;
                objForm.CodeFormCust = txtAcc.Text.Trim();
                objForm.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Activity tab

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // loadPeriods sets the year before the period; the period's own change loads then.
                if (cboPeriod.SelectedItem == null)
                    return;
                // The reload uses the current RangeCondition.
                this.loadActivityEntries(RangeCondition);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading data.", GlobalVeriables.CompanyName);
            }
        }

        private void chkAllYears_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // With all years the year list no longer filters.
                cboYear.Enabled = !chkAllYears.Checked;
                // Ticking or unticking reloads at once, using the current RangeCondition.
                this.loadActivityEntries(RangeCondition);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading data.", GlobalVeriables.CompanyName);
            }
        }

        private void cboLedgerPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The ledger lists reload entries only while the SLPL tab is the selected page.
                if (XtraTabList.SelectedTabPage == xtraTabPageSLPL)
                {
                    loadLedgerEntries();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading data.", GlobalVeriables.CompanyName);
            }
        }

        private void cboLedgerYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (XtraTabList.SelectedTabPage == xtraTabPageSLPL)
                {
                    loadLedgerEntries();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading data.", GlobalVeriables.CompanyName);
            }
        }

        private void btnCollapse_Click(object sender, EventArgs e)
        {
            // Collapse and expand act on every entry in the activity tree.
            tlSLPL.CollapseAll();
        }

        private void btnExpand_Click(object sender, EventArgs e)
        {
            tlSLPL.ExpandAll();
        }

        /// <summary>
        /// The top-level node (ledger entry) of the focused node, or null.
        /// </summary>
        private TreeListNode focusedEntryNode()
        {
            // Climbs ParentNode to the root, so a document or journal line under an entry returns
            // that entry. With no focused node it returns null. The top node's Tag holds the entry
            // number.
            TreeListNode node = tlSLPL.FocusedNode;
            while (node != null && node.ParentNode != null)
            {
                node = node.ParentNode;
            }
            return node;
        }

        /// <summary>
        /// Binds the (hidden) activity grid to the entries the tree shows and focuses the entry's
        /// row, so the grid's handlers work on the entry picked in the tree.
        /// </summary>
        private bool focusActivityRow(int entryNo)
        {
            // With no activity rows nothing is bound and no row can match.
            if (dtDetails == null || dtDetails.Rows.Count == 0)
            {
                return false;
            }
            // Rebinds only when the grid is unbound or bound to another table's view, for example
            // after dtDetails is replaced. PopulateColumns builds the columns from the table
            // inside Begin/EndUpdate, so the grid repaints once.
            if (grdActivity.DataSource == null || ((DataView)grdActivity.DataSource).Table != dtDetails)
            {
                grdActivity.BeginUpdate();
                grdActivity.DataSource = dtDetails.DefaultView;
                grdActivity.MainView.PopulateColumns();
                grdActivity.EndUpdate();
            }
            // A linear search by Entry No. over the rows the view holds; an entry missing from the
            // view returns false and leaves the grid's focus unchanged.
            for (int i = 0; i < grdvwActivity.RowCount; i++)
            {
                object value = grdvwActivity.GetRowCellValue(i, "Entry No.");
                if (value != null && value != DBNull.Value && Convert.ToInt32(value) == entryNo)
                {
                    grdvwActivity.FocusedRowHandle = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A double-click on an activity entry opens its document or payment break-up, as a
        /// double-click on the activity grid does.
        /// </summary>
        private void tlSLPL_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                TreeListNode node = focusedEntryNode();
                // A node with no Tag has no entry number and is ignored.
                if (node == null || node.Tag == null)
                {
                    return;
                }
                if (focusActivityRow(Convert.ToInt32(node.Tag)))
                {
                    // The grid's double-click handler runs only when the entry's row was found,
                    // and it receives the tree's sender and arguments.
                    grdvwActivity_DoubleClick(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading entry details.", GlobalVeriables.CompanyName);
            }
        }

        private void tlSLPL_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                TreeListNode node = focusedEntryNode();
                if (node == null || node.Tag == null)
                {
                    btnRemittancePrint.Enabled = false;
                    return;
                }
                // Moving the grid's focus raises its FocusedRowChanged when the row differs, which
                // sets the remittance button from the row type. The lines below then have the
                // final say.
                focusActivityRow(Convert.ToInt32(node.Tag));
                if (node == tlSLPL.FocusedNode)
                {
                    // The remittance button is set by setRemitButton only when the entry itself,
                    // not one of its lines, is focused.
                    setRemitButton();
                }
                else
                {
                    // A document or journal line under the entry is not a payment.
                    btnRemittancePrint.Enabled = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting entry.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Remittance advices are printed for purchase ledger payments only.
        /// </summary>
        private void grdvwActivity_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                object type = grdvwActivity.GetRowCellValue(grdvwActivity.FocusedRowHandle, "Type");
                // Enabled only in the PL or PO module and for a row whose trimmed Type is PYT.
                btnRemittancePrint.Enabled = (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    && type != null && type.ToString().Trim() == "PYT";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting entry.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Prints the remittance advice of the focused payment: the invoices it paid (from the
        /// payment links) go to LoadRemitDetails with the payment's reference.
        /// </summary>
        private void btnRemittancePrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                TreeListNode node = focusedEntryNode();
                // A missing node, a node without a Tag or missing activity data stops with a
                // prompt to pick a payment.
                if (node == null || node.Tag == null || dtDetails == null)
                {
                    XtraMessageBox.Show("Please select a payment.", GlobalVeriables.CompanyName);
                    return;
                }
                // LoadRemitDetails reads the payment number from the focused node.
                tlSLPL.FocusedNode = node;
                // The filter is built from an integer, so it is always numeric; the brackets are
                // needed because the column name has a space and a dot. For example, Tag 1042
                // gives [Entry No.]=1042.
                DataRow[] dr = dtDetails.Select("[Entry No.]=" + Convert.ToInt32(node.Tag).ToString());
                // Only the first matching row is read, and it must be a payment.
                if (dr.Length == 0 || dr[0]["Type"].ToString().Trim() != "PYT")
                {
                    XtraMessageBox.Show("Remittance advice is available for payments only.", GlobalVeriables.CompanyName);
                    return;
                }
                string paytRef = dr[0]["Reference"].ToString().Trim();
                // Links are read for this account and this payment journal, with the entry number
                // passed as a decimal parameter.
                DataSet dsLinks = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                    "select curInvJrnlNo from tblPLInvPaytLink where strCustCode=@CustCode and curPaytJrnlNo=@PaytJrnlNo",
                    new SqlParameter("@CustCode", txtAcc.Text.Trim()),
                    new SqlParameter("@PaytJrnlNo", Convert.ToDecimal(node.Tag)));
                string invJrnlNos = "";
                foreach (DataRow link in dsLinks.Tables[0].Rows)
                {
                    // Numbers are joined with commas using the invariant culture, so the decimal
                    // separator is always a dot. For example, links 101 and 205 give "101,205",
                    // passed on as "(101,205)".
                    invJrnlNos += (invJrnlNos == "" ? "" : ",") + Convert.ToDecimal(link["curInvJrnlNo"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                // The purchase ledger header and customer master tables are passed with the
                // payment's trimmed reference.
                LoadRemitDetails("tblPLTranHeader", "tblPLCustomerMaster", txtAcc.Text.Trim(), paytRef, "(" + invJrnlNos + ")");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing remittance advice.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the payment reallocation for this account, then reloads its activity.
        /// </summary>
        private void btnCreditAllocation_Click(object sender, EventArgs e)
        {
            try
            {
                // When noCodeWarning returns false, no form opens.
                if (noCodeWarning() == false)
                {
                    return;
                }
                PaymentReallocateForm frmPaymentReceipt = new PaymentReallocateForm();
                // The static account and form name are set before ShowDialog.
                PaymentReallocateForm.selectedAccount = txtAcc.Text.Trim();
                PaymentReallocateForm.formName = "Reallocate Payments";
                frmPaymentReceipt.ShowDialog();
                // The reload runs after the dialog closes, so the activity shows any reallocation
                // made.
                this.loadActivityEntries(RangeCondition);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading reallocate payment form.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Special prices grid

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Lines can be deleted only in edit mode and on a data line; negative handles are
                // the grid's new-item and group rows.
                if (!IsEditMode || grdvwSplPrice.FocusedRowHandle < 0)
                {
                    return;
                }
                int fh = grdvwSplPrice.FocusedRowHandle;
                if (XtraMessageBox.Show("Delete line " + (fh + 1).ToString() + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // A blank line replaces the deleted one, so the line count stays the same.
                    grdvwSplPrice.DeleteRow(fh);
                    // AddNewRow appends at the end, so the blank line goes to the bottom. Focus
                    // then returns to the same position, which now holds the next line.
                    grdvwSplPrice.AddNewRow();
                    grdvwSplPrice.FocusedRowHandle = fh;
                    grdvwSplPrice.FocusedColumn = grdvwSplPrice.VisibleColumns[0];
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleteing grid row.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Previews the special prices grid for printing.
        /// </summary>
        private void btnPrintSplPrice_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A new printing system is built on each click, with the special prices grid as
                // its content.
                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(ps);
                link.Component = grdSplPrice;
                link.Landscape = false;
                link.PaperKind = System.Drawing.Printing.PaperKind.A4;
                // Margins are in hundredths of an inch, so each side is 0.2 inch.
                link.Margins.Left = 20;
                link.Margins.Right = 20;
                link.Margins.Top = 20;
                link.Margins.Bottom = 20;
                // The warning is turned off so these narrow margins don't prompt before the
                // preview.
                ps.ShowMarginsWarning = false;
                link.ShowPreviewDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while print preview.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void grdvwSplPrice_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // CellValueChanging runs before the new value is stored, so the row still holds
                // the old product.
                DataRow dr = grdvwSplPrice.GetDataRow(grdvwSplPrice.FocusedRowHandle);
                if (dr != null)
                {
                    // The code before the change, put back if the new one repeats another line.
                    strRowProductCode = dr["Product"].ToString().Trim();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwSplPrice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRow dr = grdvwSplPrice.GetDataRow(grdvwSplPrice.FocusedRowHandle);
                if (dr == null)
                {
                    return;
                }
                if (dr["Product"].ToString().Trim() == "")
                {
                    // A line with no product sends focus back to the first visible column.
                    grdvwSplPrice.FocusedColumn = grdvwSplPrice.VisibleColumns[0];
                    return;
                }
                string strProductCode = dr["Product"].ToString().Trim();
                // The scan stops at the first line without a product, treating the filled lines as
                // a block at the top.
                for (int i = 0; i < grdvwSplPrice.RowCount; i++)
                {
                    DataRow dr1 = grdvwSplPrice.GetDataRow(i);
                    if (dr1 == null || dr1["Product"].ToString().Trim() == "")
                    {
                        break;
                    }
                    if (i != grdvwSplPrice.FocusedRowHandle && dr1["Product"].ToString().Trim() == strProductCode)
                    {
                        XtraMessageBox.Show("Price for product '" + strProductCode + "' is already available in line " + (i + 1).ToString() + " .", GlobalVeriables.CompanyName);
                        if (strRowProductCode != strProductCode)
                        {
                            grdvwSplPrice.SetRowCellValue(grdvwSplPrice.FocusedRowHandle, "Product", strRowProductCode);
                        }
                        return;
                    }
                }
                // Only a change to the Product column looks up the description and adds lines;
                // other columns only pass the duplicate check.
                if (e.Column != null && e.Column.FieldName == "Product")
                {
                    DataSet dsProduct = objstkProp.get_StockDetail(strProductCode);
                    if (dsProduct != null && dsProduct.Tables[0].Rows.Count > 0)
                    {
                        // The description comes from strDorrevikDesc of the first stock row
                        // returned.
                        grdvwSplPrice.SetRowCellValue(grdvwSplPrice.FocusedRowHandle, "Product Description", dsProduct.Tables[0].Rows[0]["strDorrevikDesc"].ToString().Trim());
                    }
                    // A product on the last line adds ten blank lines below it.
                    if (grdvwSplPrice.FocusedRowHandle == grdvwSplPrice.DataRowCount - 1)
                    {
                        // AddNewRow moves focus to the new row, so the line being edited and the
                        // first column are focused again afterwards.
                        int fh = grdvwSplPrice.FocusedRowHandle;
                        for (int i = 0; i < 10; i++)
                        {
                            grdvwSplPrice.AddNewRow();
                        }
                        grdvwSplPrice.FocusedRowHandle = fh;
                        grdvwSplPrice.FocusedColumn = grdvwSplPrice.VisibleColumns[0];
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwSplPrice_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            try
            {
                // Leaving the Product column fills a missing description; when the view isn't
                // editable nothing is looked up.
                if (e.PrevFocusedColumn != null && e.PrevFocusedColumn.FieldName == "Product" && grdvwSplPrice.Editable)
                {
                    DataRow dr = grdvwSplPrice.GetDataRow(grdvwSplPrice.FocusedRowHandle);
                    if (dr != null && dr["Product"].ToString().Trim() != "" && dr["Product Description"].ToString() == "")
                    {
                        // The description is filled only when empty, so typed text is kept.
                        DataSet dsProduct = objstkProp.get_StockDetail(dr["Product"].ToString().Trim());
                        if (dsProduct != null && dsProduct.Tables[0].Rows.Count > 0)
                        {
                            grdvwSplPrice.SetRowCellValue(grdvwSplPrice.FocusedRowHandle, "Product Description", dsProduct.Tables[0].Rows[0]["strDorrevikDesc"].ToString().Trim());
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Lines are edited only while the account is; the other cells open once the line has a
        /// product.
        /// </summary>
        private void grdvwSplPrice_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                // Outside edit mode no cell opens.
                if (!IsEditMode)
                {
                    e.Cancel = true;
                    return;
                }
                if (grdvwSplPrice.FocusedColumn != null && grdvwSplPrice.FocusedColumn.FieldName != "Product")
                {
                    object product = grdvwSplPrice.GetRowCellValue(grdvwSplPrice.FocusedRowHandle, "Product");
                    // For example, the Price cell of a line with no product stays closed, while
                    // its Product cell opens.
                    e.Cancel = product == null || product.ToString().Trim() == "";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// A product code typed in must be a stock product.
        /// </summary>
        private void grdvwSplPrice_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (grdvwSplPrice.FocusedColumn == null || grdvwSplPrice.FocusedColumn.FieldName != "Product")
                {
                    return;
                }
                // A blank product passes here; CellValueChanged then sends focus back to the first
                // column.
                if (e.Value == null || e.Value.ToString().Trim() == "")
                {
                    return;
                }
                object found = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text,
                    "select strDorrevikCode from tblStockMst where strDorrevikCode=@Code",
                    new SqlParameter("@Code", e.Value.ToString().Trim()));
                if (found == null || found == DBNull.Value)
                {
                    // Valid false keeps the editor open and shows ErrorText beside the cell.
                    e.Valid = false;
                    e.ErrorText = "Product code does not exist.";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product code.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwSplPrice_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                // Called for each cell as it is drawn or edited. The Product column always gets
                // the Product editor; the other editors are swapped in only on lines that have a
                // product, and other lines keep the column's own editor.
                DataRow dr = grdvwSplPrice.GetDataRow(e.RowHandle);
                if (e.Column.FieldName == "Product")
                {
                    e.RepositoryItem = Product;
                }
                if (dr != null && dr["Product"].ToString().Trim() != "")
                {
                    if (e.Column.FieldName == "Price" || e.Column.FieldName == "Min.")
                    {
                        // Price and Min. share one N4 editor of at most 14 characters.
                        this.repositoryItemTextEdit6.MaxLength = 14;
                        e.RepositoryItem = this.repositoryItemTextEdit6;
                    }
                    if (e.Column.FieldName == "Lead")
                    {
                        // Lead and Expiry Date get their own editor items on lines that have a
                        // product.
                        e.RepositoryItem = this.repositoryItemTextEdit3;
                    }
                    if (e.Column.FieldName == "Expiry Date")
                    {
                        e.RepositoryItem = this.repositoryItemTextEdit4;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwSplPrice_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                if (IsEditMode)
                {
                    // The header is drawn through DrawColumnsHeader for Product only in edit mode;
                    // otherwise the grid draws it itself.
                    objMasterAcc.DrawColumnsHeader("Product", grdSplPrice, grdvwSplPrice, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwSplPrice_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The indicator shows the 1-based line number.
            if (e.RowHandle >= 0)
            {
                // For example, handle 0 shows 1; negative handles keep their default indicator.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private bool IsMouseOverHeaderButton(GridColumn col)
        {
            // Control.MousePosition is in screen coordinates, so it is converted to the grid's
            // before the hit test.
            Point pt = grdSplPrice.PointToClient(Control.MousePosition);
            GridHitInfo hit = grdvwSplPrice.CalcHitInfo(pt);
            if (hit.InColumnPanel && hit.Column == col)
            {
                // The button's rectangle comes from the column's header bounds, so only a point
                // inside that button counts, not the whole header.
                Rectangle bounds = objMasterAcc.GetColumnHeaderBounds(grdvwSplPrice, hit.Column);
                bounds = objMasterAcc.GetButtonBoundsByHeaderBounds(bounds);
                if (bounds.Contains(pt)) return true;
            }
            return false;
        }

        /// <summary>
        /// The Product header button opens the product lookup for the focused line.
        /// </summary>
        private void grdvwSplPrice_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsEditMode && IsMouseOverHeaderButton(grdvwSplPrice.Columns["Product"]))
                {
                    // Handled stops the grid's own handling of this press on the header.
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    // isPressed and colname are shared with MouseMove and MouseUp. Invalidating
                    // the header repaints it in its pressed state.
                    isPressed = true;
                    colname = "Product";
                    grdvwSplPrice.InvalidateColumnHeader(grdvwSplPrice.Columns["Product"]);
                    grdvwSplPrice.FocusedColumn = grdvwSplPrice.Columns["Product"];
                    // The Product column is focused first, so the lookup result lands in the
                    // focused line's Product cell.
                    objMasterAcc.DoClickHeaderButton(grdvwSplPrice, grdvwSplPrice.FocusedRowHandle, grdvwSplPrice.Columns["Product"], InitProduct(""));
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwSplPrice_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Dragging off the pressed header button drops its pressed state.
                if (colname != "" && isPressed && !IsMouseOverHeaderButton(grdvwSplPrice.Columns[colname]))
                {
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    isPressed = false;
                    grdvwSplPrice.InvalidateColumnHeader(grdvwSplPrice.Columns[colname]);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwSplPrice_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // A release always clears the pressed state; colname keeps its value for the next
                // press.
                if (isPressed)
                {
                    isPressed = false;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "")
                    {
                        grdvwSplPrice.InvalidateColumnHeader(grdvwSplPrice.Columns[colname]);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Entering the grid starts on the first line's Product cell when nothing is focused.
        /// </summary>
        private void grdvwSplPrice_GotFocus(object sender, EventArgs e)
        {
            // Acts only when no row is focused and the grid has rows and visible columns, so an
            // empty grid is left alone.
            if (grdvwSplPrice.FocusedRowHandle < 0 && grdvwSplPrice.RowCount > 0 && grdvwSplPrice.VisibleColumns.Count > 0)
            {
                grdvwSplPrice.FocusedRowHandle = 0;
                grdvwSplPrice.FocusedColumn = grdvwSplPrice.VisibleColumns[0];
            }
        }

        /// <summary>
        /// Typing on the last line while it has a product adds blank lines.
        /// </summary>
        private void grdvwSplPrice_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                object product = grdvwSplPrice.GetRowCellValue(grdvwSplPrice.FocusedRowHandle, "Product");
                // Only in edit mode, on a line with a product, when that line is the last data
                // line.
                if (IsEditMode && product != null && product.ToString() != "" &&
                    grdvwSplPrice.DataRowCount - 1 == grdvwSplPrice.FocusedRowHandle)
                {
                    // Focus is saved because padSpecialPriceRows adds lines, and it is put back
                    // afterwards.
                    int fh = grdvwSplPrice.FocusedRowHandle;
                    padSpecialPriceRows();
                    grdvwSplPrice.FocusedRowHandle = fh;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing record.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The search key in the Product column opens the product lookup.
        /// </summary>
        private void grdSplPrice_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // Acts only in edit mode with the Product column focused, so the key does nothing
                // in other columns.
                if (isSearchKey(e) && IsEditMode && grdvwSplPrice.FocusedColumn != null && grdvwSplPrice.FocusedColumn.FieldName == "Product")
                {
                    // The cell's editor is opened before the lookup runs, so the chosen code goes
                    // into an open editor.
                    grdvwSplPrice.ShowEditor();
                    objMasterAcc.DoClickHeaderButton(grdvwSplPrice, grdvwSplPrice.FocusedRowHandle, grdvwSplPrice.Columns["Product"], InitProduct(""));
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }

        #endregion
    }
}
