/*
 * Drives an account maintenance form through add, edit and save, with an account search alongside.
 * The Save button's caption ("Edit" or "Save") and the IsOnEdit and IsAdding flags together act as
 * a small state machine. Add or Edit unlocks the controls. Save then validates, warns when a
 * linked account has the wrong group type, saves the account, and writes special prices inside a
 * SQL transaction. The search dialog returns its result through static GlobalVeriables fields. A
 * successful add made for another form closes this form and hands the new code back through static
 * fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.XtraTreeList.Nodes;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The instance flags below start false, so no save branch runs until Add or a loaded
        /// account's Edit sets a mode.
        /// </summary>
        public AddSLPL()
        {
            InitializeComponent();
        }
        /// <summary>
        /// IsAdding marks new-record mode set by Add. IsOtherForm marks a form opened for another
        /// screen, so a successful add closes it and returns the code instead of staying open.
        /// </summary>
        public bool IsAdding = false, IsOtherForm = false;

        /// <summary>
        /// Static, so its value is shared by every instance of this form. It is paired with
        /// btnSave's caption to choose the save branch.
        /// </summary>
        public static bool IsOnEdit = false;
        /// <summary>
        /// Set to the account code loaded through the search dialog.
        /// </summary>
        public static string AccCode = "";
        /// <summary>
        /// Set true only after a successful add in IsOtherForm mode, so the opening code can check
        /// it once this form has closed.
        /// </summary>
        public static bool IsAccAdded = false;
        /// <summary>
        /// Dispatches on mode. IsOnEdit with caption "Edit" unlocks the form. IsOnEdit with "Save"
        /// validates and saves an existing account. IsAdding with "Save" validates and saves a new
        /// one. With neither flag matching its caption, only setRemitButton runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // Edit step: no data is written here; the controls are only unlocked and the Save
                // button's caption flips so the next click saves.
                if (IsOnEdit && btnSave.Text == "Edit")
                {
                    EnableDisableControl(true);
                    btnSave.Text = "Save";
                    btnAdd.Enabled = false;
                    btnCancel.Text = "Cancel";
                    btnCancel.Enabled = true;
                    btnAccSearch.Enabled = true;
                    // The code field is locked while editing so the record being edited cannot be
                    // swapped, and Add stays disabled until the save finishes.
                    txtAcc.Enabled = false;
                    txtEnterPassword.Enabled = false;
                    txtBnkEnterPass.Enabled = false;

                    chkShwDocPass.Enabled = false;
                    chkShwBnkDocPass.Enabled = false;
                    // The enabling rules run in a fixed order: the email checkboxes set whether
                    // the password checkboxes can be used, then each password checkbox's checked
                    // state sets its text box, and the remittance setting comes last and can
                    // override the bank fields.
                    if (chkSendByEmail.Checked)
                    {
                        chkPass.Enabled = true;
                        txtEmailId.Enabled = true;
                        txtCCemailId.Enabled = true;
                    }
                    else
                    {
                        chkPass.Enabled = false;
                        txtEmailId.Enabled = false;
                        txtCCemailId.Enabled = false;
                    }
                    if (chkBankSendByEmail.Checked)
                    {
                        chkBnkDocPass.Enabled = true;
                        txtBankEamilId.Enabled = true;
                        txtBankCCemalId.Enabled = true;
                    }
                    else
                    {
                        chkBnkDocPass.Enabled = false;
                        txtBankEamilId.Enabled = false;
                        txtBankCCemalId.Enabled = false;
                    }
                    // txtEnterPassword and chkShwDocPass follow chkPass.Checked even when chkPass
                    // itself was just disabled, so a checked but disabled chkPass still leaves the
                    // password box enabled.
                    if (chkPass.Checked)
                    {
                        txtEnterPassword.Enabled = true;
                        chkShwDocPass.Enabled = true;
                    }
                    else
                    { 
                        txtEnterPassword.Enabled = false;
                        chkShwDocPass.Enabled = false;
                    }
                    if (chkBnkDocPass.Checked)
                    {
                        txtBnkEnterPass.Enabled = true;
                        chkShwBnkDocPass.Enabled = true;
                    }
                    else
                    {
                        txtBnkEnterPass.Enabled = false;
                        chkShwBnkDocPass.Enabled = false;
                    }
                    // Only remittance setting index 0 allows bank emailing. For example, with
                    // chkBankSendByEmail checked and index 1 selected, the earlier block enables
                    // the bank email boxes, but this block disables them again because it runs
                    // last.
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
                else if (IsOnEdit && btnSave.Text == "Save")
                {
                    // noCodeWarning runs first, then Validation. If either returns false the click
                    // ends with nothing saved and the form still in Save mode, so the user can
                    // correct the entry and click again.
                    if (!noCodeWarning())
                    {
                        return;
                    }
                    if (!Validation())
                    {
                         return;
                    }
                    // Looks up each entered account code in dtAccMaster. An empty text box, an
                    // empty table or an unknown code skips the check. Single quotes are doubled
                    // for the DataTable filter syntax, so O'Neil is searched as 'O''Neil'.
                    if (txtSLContolAcc.Text != "" && dtAccMaster.Rows.Count > 0)
                    {
                        DataRow[] dr = dtAccMaster.Select("strNLAccCode='" + txtSLContolAcc.Text.Replace("'", "''") + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            // A soft check: group types "A" and "L" pass. Any other type, for
                            // example "I", asks the user, and only a No answer stops the save and
                            // refocuses the field.
                            if (dr[0]["strGroupType"].ToString().Trim().Trim() != "A" && dr[0]["strGroupType"].ToString().Trim() != "L")
                            {
                                if (XtraMessageBox.Show("Control account must be an Assest/Liabilties account.\n Do you wish to proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    txtSLContolAcc.Focus();
                                    txtSLContolAcc.SelectAll();
                                    return;
                                }
                            }
                        }
                    }
                    if (txtSLDiscAcc.Text != "" && dtAccMaster.Rows.Count > 0)
                    {
                        DataRow[] dr = dtAccMaster.Select("strNLAccCode='" + txtSLDiscAcc.Text.Replace("'", "''") + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            // The expected discount account type depends on the module. Sales-side
                            // modules SL, IN and SO expect "E", purchase-side modules PL and PO
                            // expect "I", and any other module type skips this check.
                            if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                            {
                                if (dr[0]["strGroupType"].ToString().Trim() != "E" )
                                {
                                    if (XtraMessageBox.Show("Discount account must be an Expense account.\n Do you wish to proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        txtSLDiscAcc.Focus();
                                        txtSLDiscAcc.SelectAll();
                                        return;
                                    }
                                }
                            }
                            else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                            {
                                if (dr[0]["strGroupType"].ToString().Trim() != "I")
                                {
                                    if (XtraMessageBox.Show("Discount account must be an Income account.\n Do you wish to proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        txtSLDiscAcc.Focus();
                                        txtSLDiscAcc.SelectAll();
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // The bank account is judged by strGroupSubType rather than strGroupType: any
                    // subtype whose trimmed text ends in an ordinal "B" passes, whatever comes
                    // before it.
                    if (txtBankAcc.Text != "" && txtBankAcc.Text != "" && dtAccMaster.Rows.Count > 0)
                    {
                        DataRow[] dr = dtAccMaster.Select("strNLAccCode='" + txtBankAcc.Text.Replace("'", "''") + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            if (!dr[0]["strGroupSubType"].ToString().Trim().EndsWith("B", StringComparison.Ordinal))
                            {
                                if (XtraMessageBox.Show("The default bank account must be a Bank account.\n Do you wish to proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    txtBankAcc.Focus();
                                    txtBankAcc.SelectAll();
                                    return;
                                }
                            }
                        }
                    }
                    // The nominal account passes with group type "I" or "E". For example, an "A"
                    // account prompts, and Yes still saves.
                    if (txtNominalAcc.Text != "" && dtAccMaster.Rows.Count > 0)
                    {

                        DataRow[] dr = dtAccMaster.Select("strNLAccCode='" + txtNominalAcc.Text.Replace("'", "''") + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            if (dr[0]["strGroupType"].ToString().Trim() != "I" && dr[0]["strGroupType"].ToString().Trim() != "E")
                            {
                                if (XtraMessageBox.Show("Nominal account must be a Income/Expenditure account.\n Do you wish to proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    txtNominalAcc.Focus();
                                    txtNominalAcc.SelectAll();
                                    return;
                                }
                            }
                        }
                    }
                    // Reapplies the same enabling rules as the Edit step before saving, in the
                    // same order, so that the remittance block again has the final say over the
                    // bank fields.
                    if (chkSendByEmail.Checked)
                    {
                        chkPass.Enabled = true;
                        txtEmailId.Enabled = true;
                        txtCCemailId.Enabled = true;
                    }
                    else
                    {
                        chkPass.Enabled = false;
                        txtEmailId.Enabled = false;
                        txtCCemailId.Enabled = false;
                    }
                    if (chkBankSendByEmail.Checked)
                    {
                        chkBnkDocPass.Enabled = true;
                        txtBankEamilId.Enabled = true;
                        txtBankCCemalId.Enabled = true;
                    }
                    else
                    {
                        chkBnkDocPass.Enabled = false;
                        txtBankEamilId.Enabled = false;
                        txtBankCCemalId.Enabled = false;
                    }
                    if (chkSendByEmail.Checked)
                    {
                        chkPass.Enabled = true;
                    }
                    else
                    {
                        chkPass.Enabled = false;
                    }
                    if (chkBankSendByEmail.Checked)
                    {
                        chkBnkDocPass.Enabled = true;
                    }
                    else
                    {
                        chkBnkDocPass.Enabled = false;
                    }
                    if (chkPass.Checked)
                    {
                        txtEnterPassword.Enabled = true;
                        chkShwDocPass.Enabled = true;
                    }
                    else
                    {
                        txtEnterPassword.Enabled = false;
                        chkShwDocPass.Enabled = false;
                    }
                    if (chkBnkDocPass.Checked)
                    {
                        txtBnkEnterPass.Enabled = true;
                        chkShwBnkDocPass.Enabled = true;
                    }
                    else
                    {
                        txtBnkEnterPass.Enabled = false;
                        chkShwBnkDocPass.Enabled = false;
                    }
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
                    // SaveAccount runs before the connection is opened and is not part of the
                    // transaction below. Only the special-price writes share that transaction, so
                    // a rollback there does not undo the account save.
                    SaveAccount();
                    using (SqlConnection cn = Connection.getDbConn())
                    {
                        cn.Open();
                        // "Rollback" is only the name given to the transaction. The same
                        // transaction object must be passed to saveSpecialPrice so that its
                        // commands enlist in it.
                        SqlTransaction transaction = cn.BeginTransaction("Rollback");
                        try
                        {
                            saveSpecialPrice(transaction);
                            transaction.Commit();
                        }
                        catch (Exception)
                        {
                            // A failed special-price save is rolled back and rethrown, so the
                            // outer catch shows the error and the form stays in edit mode.
                            try
                            {
                                transaction.Rollback();
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                            throw;
                        }
                        // Reached only after a successful commit. A failed save rethrows before
                        // this point and skips the relocking below, leaving the controls editable.
                        cn.Close();
                        cn.Dispose();
                        transaction.Dispose();
                    }
                    // Returns the form to view mode: controls locked, caption back to "Edit", Add
                    // re-enabled, and the Cancel button relabelled "Delete" for the loaded
                    // account.
                    EnableDisableControl(false);
                    btnSave.Text = "Edit";
                    btnAdd.Enabled = true;
                    btnCancel.Enabled = false;
                    btnCancel.Text = "Delete";
                    btnCancel.Enabled = true;
                    // The code field is re-enabled so another account can be entered or looked up.
                    txtAcc.Enabled = true;
                }
                else if (IsAdding && btnSave.Text == "Save")
                {
                    
                    // The add path runs the same validation, account-type warnings, enabling rules
                    // and save sequence as the edit path; only the steps after the commit differ.
                    if (!noCodeWarning())
                    {
                        return;
                    }
                    if (!Validation())
                    {
                        return;
                    }
                    // Same control-account check as in edit mode: "A" or "L" passes, and anything
                    // else asks before continuing.
                    if (txtSLContolAcc.Text != "" && dtAccMaster.Rows.Count > 0)
                    {
                        DataRow[] dr = dtAccMaster.Select("strNLAccCode='" + txtSLContolAcc.Text.Replace("'", "''") + "'");
                        if (dr != null && dr.Length > 0)
                        { 
                            if(dr[0]["strGroupType"].ToString().Trim() != "A" && dr[0]["strGroupType"].ToString().Trim() != "L")
                            {
                                if (XtraMessageBox.Show("Control account must be an Assest/Liabilties account.\n Do you wish to proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    txtSLContolAcc.Focus();
                                    txtSLContolAcc.SelectAll();
                                    return;
                                }
                            }
                        }
                    }
                    // Same module-dependent discount check: sales modules expect "E", PL and PO
                    // expect "I".
                    if (txtSLDiscAcc.Text != "" && dtAccMaster.Rows.Count>0)
                    {
                        DataRow[] dr= dtAccMaster.Select("strNLAccCode='"+txtSLDiscAcc.Text.Replace("'", "''")+"'");
                        if (dr != null && dr.Length > 0)
                        {
                            if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType== "IN" || GlobalVeriables.ModuleType== "SO")
                            {
                                if (dr[0]["strGroupType"].ToString().Trim() != "E")
                                {
                                    if (XtraMessageBox.Show("Discount account must be an Expense account.\n Do you wish to proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        txtSLDiscAcc.Focus();
                                        txtSLDiscAcc.SelectAll();
                                        return;
                                    }
                                }
                            }
                            else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                            {
                                if (dr[0]["strGroupType"].ToString().Trim() != "I")
                                {
                                    if (XtraMessageBox.Show("Discount account must be an Income account.\n Do you wish to proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        txtSLDiscAcc.Focus();
                                        txtSLDiscAcc.SelectAll();
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    if (txtBankAcc.Text != "" && txtBankAcc.Text != "" && dtAccMaster.Rows.Count > 0)
                    {
                        DataRow[] dr = dtAccMaster.Select("strNLAccCode='" + txtBankAcc.Text.Replace("'", "''") + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            if (!dr[0]["strGroupSubType"].ToString().Trim().EndsWith("B", StringComparison.Ordinal))
                            {
                                if (XtraMessageBox.Show("The default bank account must be a Bank account.\n Do you wish to proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    txtBankAcc.Focus();
                                    txtBankAcc.SelectAll();
                                    return;
                                }
                            }
                        }
                    }
                    if (txtNominalAcc.Text != "" && dtAccMaster.Rows.Count > 0)
                    {

                        DataRow[] dr = dtAccMaster.Select("strNLAccCode='" + txtNominalAcc.Text.Replace("'", "''") + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            if (dr[0]["strGroupType"].ToString().Trim() != "I" && dr[0]["strGroupType"].ToString().Trim() != "E")
                            {
                                if (XtraMessageBox.Show("Nominal account must be a Income/Expenditure account.\n Do you wish to proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    txtNominalAcc.Focus();
                                    txtNominalAcc.SelectAll();
                                    return;
                                }
                            }
                        }
                    }
                    if (chkSendByEmail.Checked)
                    {
                        chkPass.Enabled = true;
                        txtEmailId.Enabled = true;
                        txtCCemailId.Enabled = true;
                    }
                    else
                    {
                        chkPass.Enabled = false;
                        txtEmailId.Enabled = false;
                        txtCCemailId.Enabled = false;
                    }
                    if (chkBankSendByEmail.Checked)
                    {
                        chkBnkDocPass.Enabled = true;
                        txtBankEamilId.Enabled = true;
                        txtBankCCemalId.Enabled = true;
                    }
                    else
                    {
                        chkBnkDocPass.Enabled = false;
                        txtBankEamilId.Enabled = false;
                        txtBankCCemalId.Enabled = false;
                        
                    }
                    if (chkSendByEmail.Checked)
                    {
                        chkPass.Enabled = true;
                    }
                    else
                    {
                        chkPass.Enabled = false;
                    }
                    if (chkBankSendByEmail.Checked)
                    {
                        chkBnkDocPass.Enabled = true;
                    }
                    else
                    {
                        chkBnkDocPass.Enabled = false;
                    }
                    if (chkPass.Checked)
                    {
                        txtEnterPassword.Enabled = true;
                        chkShwDocPass.Enabled = true;
                    }
                    else
                    {
                        txtEnterPassword.Enabled = false;
                        chkShwDocPass.Enabled = false;
                    }
                    if (chkBnkDocPass.Checked)
                    {
                        txtBnkEnterPass.Enabled = true;
                        chkShwBnkDocPass.Enabled = true;
                    }
                    else
                    {
                        txtBnkEnterPass.Enabled = false;
                        chkShwBnkDocPass.Enabled = false;
                    }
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
                    // As in edit mode, the account is saved outside the special-price transaction.
                    SaveAccount();
                    using (SqlConnection cn = Connection.getDbConn())
                    {
                        cn.Open();
                        SqlTransaction transaction = cn.BeginTransaction("Rollback");
                        try
                        {
                            saveSpecialPrice(transaction);
                            transaction.Commit();
                        }
                        catch (Exception)
                        {
                            try
                            {
                                transaction.Rollback();
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                            throw;
                        }
                        cn.Close();
                        cn.Dispose();
                        transaction.Dispose();
                    }
                    // When the form was opened for another screen, the new code goes back through
                    // GlobalVeriables.searchItem and IsAccAdded, and the form closes itself. The
                    // return skips setRemitButton, which would otherwise touch the disposed form.
                    if (IsOtherForm)
                    {
                        IsAccAdded = true;
                        GlobalVeriables.searchItem = txtAcc.Text;
                        this.Close();
                        this.Dispose();
                        return;
                    }
                    // After an add, the form switches to edit mode on the record just created. The
                    // name field is locked and the caption is set to "Edit", so the next click
                    // unlocks the form instead of inserting again.
                    IsAdding = false;
                    IsOnEdit = true;
                    EnableDisableControl(false);
                    btnSave.Text = "Edit";
                    btnAdd.Enabled = true;
                    txtAcc.Enabled = true;
                    txtName.Enabled = false;
                    Update_CurrencyManager();
                    btnCancel.Enabled = false;
                    btnCancel.Text = "Delete";
                    btnCancel.Enabled = true;
                }
                // Runs after whichever branch ran, including the case where no branch matched, to
                // refresh the remittance print button for the focused activity row.
                setRemitButton();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // ex.ToString() adds the exception type, message and stack trace to the
                // user-facing text.
                XtraMessageBox.Show("An error occurred while saving details." + ex.ToString(), GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Prepares a blank record. The flags are set first so the next Save click takes the add
        /// branch, and the caption is set to "Save" near the end.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                IsAdding = true;
                IsOnEdit = false;
                btnCancel.Enabled = true;
                btnCancel.Text = "Cancel";
                // The price combo is refilled before an index is assigned to it below, because
                // setting SelectedIndex requires the item to exist.
                FillCboPrice();
                // When opened for another form, any code already placed in txtAcc is kept so the
                // new account can use it.
                if (!IsOtherForm)
                {
                    txtAcc.Text = "";
                }
                txtName.Text = "";
                txtName.Enabled = true;
                txtAcc.Enabled = true;
                btnAccSearch.Enabled = false;
                btnAdd.Enabled = false;
                txtAcc.Focus();
                ClearText();
                // Sales modules SL, IN and SO default to the second price entry (index 1); every
                // other module defaults to the first (index 0).
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    cboInvPriceCode.SelectedIndex = 1;
                }
                else
                {
                    cboInvPriceCode.SelectedIndex = 0;
                }
                EnableDisableControl(true);
                // The default price text is read from the first row of dsPriceDesc, taking the
                // column whose position equals the combo index. For example, index 1 reads column
                // 1, so the table's column order must match the combo items.
                if (dsPriceDesc != null && dsPriceDesc.Tables[0].Rows.Count > 0)
                {
                    txtPrice.Text = dsPriceDesc.Tables[0].Rows[0][cboInvPriceCode.SelectedIndex].ToString().Trim();
                }
                btnSave.Text = "Save";
                setRemitButton();
                SetCurrency();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Enables the remittance print button only for a payment entry on the activity tab. If the
        /// tab, grid count or lookup does not match, the button's state is left unchanged.
        /// </summary>
        private void setRemitButton()
        {
            try
            {
                if (XtraTabList.SelectedTabPage.Name == "xtraTabPageActivity" && grdvwActivity.DataRowCount > 0)
                {
                    string EntryNo = "";
                    // The focused tree node's Tag holds the entry number as text, so a node must
                    // be focused and carry a Tag when the activity grid has rows.
                    EntryNo = Convert.ToString(tlSLPL.FocusedNode.Tag.ToString());
                    if (EntryNo != "" && dtDetails != null && dtDetails.Rows.Count > 0)
                    {
                        // The filter compares [Entry No.] without quotes, so EntryNo must be
                        // numeric text. For example, Tag 125 produces the filter [Entry No.]=125.
                        DataRow[] dr = dtDetails.Select("[Entry No.]=" + EntryNo);
                        if (dr != null && dr.Length > 0)
                        {
                            if (dr[0]["Entry No."].ToString() != "" && dr[0]["Entry No."].ToString() != null)
                            {
                                // Only entries of type "PYT" enable printing; any other type found
                                // disables it.
                                if (dr[0]["Type"].ToString() == "PYT")
                                {
                                    btnRemittancePrint.Enabled = true;
                                }
                                else
                                {
                                    btnRemittancePrint.Enabled = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows to the caller, so the exception reaches the caller's catch and message
                // box.
                throw;
            }

        }
        /// <summary>
        /// Opens the shared search dialog in supplier-code mode and loads the chosen code into this
        /// form. The dialog passes its result back through static GlobalVeriables fields, not a
        /// return value.
        /// </summary>
        private void btnAccSearch_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // The static flag is set before the dialog is built so SearchProduct can read it,
                // and it is reset below so later searches from other screens are not affected.
                SearchProduct.IsSupplierCode = true;
                SearchProduct sp = new SearchProduct();
                sp.ShowDialog();

                // The choice is applied only in edit mode, which also resets the buttons to view
                // state. Outside edit mode the returned values are discarded by the clearing
                // below.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null && IsOnEdit)
                {
                    btnAdd.Enabled = true;
                    btnCancel.Enabled = false;
                    btnSave.Text = "Edit";
                    btnCancel.Text = "Delete";
                    btnCancel.Enabled = true;
                    IsOnEdit = true;
                    EnableDisableControl(false);
                    btnAccSearch.Enabled = true;
                    txtAcc.Enabled = true;
                    txtAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    AccCode = txtAcc.Text;
                }
                // The description is applied separately, so a code with an empty description
                // leaves the old name in place.
                if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null && IsOnEdit)
                {
                    txtName.Text = GlobalVeriables.dorrevikAttachmentDesc;
                }
                // The shared result fields are cleared after every search, picked or cancelled, so
                // a later search cannot see this search's values.
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                GlobalVeriables.searchItem = string.Empty;
                SearchProduct.IsSupplierCode = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
    }
}
