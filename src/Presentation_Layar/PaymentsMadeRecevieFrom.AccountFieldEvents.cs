/*
 * Handles the account fields of a payment form: choosing a customer account and a bank (nominal)
 * account through search dialogs, through a configured search key or by typing, and looking up
 * their descriptions with parameterized queries. GlobalVeriables.ModuleType selects the customer
 * table: "SL" reads tblCustomerMaster and "PL" reads tblplCustomerMaster, while any other value
 * skips the lookup. Dialog results come back through the shared static GlobalVeriables.searchItem
 * (and, for the bank dialog, dorrevikAttachmentDesc), which the handlers clear afterwards. Once a
 * customer is found, the recursive TraverseControls enables the form's editors but keeps the
 * display-only fields disabled.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {
        #region
        /// <summary>
        /// CheckOther calls back into this method for each child, so the grid setting and the five
        /// disables run once for every control in the tree. Because the disables run after the
        /// recursion has enabled editors, those five fields always end disabled, even when
        /// isEditable is true.
        /// </summary>
        private void TraverseControls(Control c, Boolean isEditable)
        {
            CheckEditors(c, isEditable);
            CheckOther(c, isEditable);
            grdvwPayment.OptionsBehavior.Editable = isEditable;
            txtCurrency.Enabled = false;
            txtAccDesc.Enabled = false;
            txtBankDesc.Enabled = false;
            txtAccBal.Enabled = false;
            txtAmttoAlloc.Enabled = false;
        }
        /// <summary>
        /// Together with TraverseControls this forms a depth-first walk: each child is handled
        /// fully, grandchildren included, before the next child.
        /// </summary>
        private void CheckOther(Control c, Boolean isEditable)
        {
            foreach (Control ctrl in c.Controls)
            {
                TraverseControls(ctrl, isEditable);
            }

        }
        /// <summary>
        /// Only DevExpress BaseEdit editors are toggled. Buttons and other plain controls are left
        /// as they are, which is why callers enable btnSave, btnCancel and the others themselves.
        /// </summary>
        private void CheckEditors(Control c, Boolean isEditable)
        {

            if (c is BaseEdit)
            {
                ((BaseEdit)c).Enabled = isEditable;
            }
        }
        #endregion
        #region Button(Account ) Click To Find Chart Of Accounts(NL)
        /// <summary>
        /// Find The Customer Account
        /// </summary>
        private void btnFindAccount_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    // The dialog's flags are set before ShowDialog and reset afterwards, so they
                    // only apply to this one showing.
                    FindDomecticInvoice f = new FindDomecticInvoice();
                    f.isCustomerCode = true;
                    f.showAddBtn = true;
                    f.ShowDialog();

                    f.isCustomerCode = false;
                    f.showAddBtn = false;
                    // In the SL branch, the chosen customer is not read from searchItem. It is the
                    // first row of the first table returned by BindCustomerListForInv.
                    SalesInvoiceEntry SI = new SalesInvoiceEntry();
                    DataSet Ds = SI.BindCustomerListForInv();

                    // With no rows, the form is left as it was and stays non-editable.
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        // Setting Text raises txtAccount_TextChanged when the value changes, and
                        // that handler fills the description and calls FillDetails.
                        txtAccount.Text = Ds.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                        TraverseControls(this, true);
                        btnSave.Enabled = true;
                        btnCancel.Enabled = true;
                        btnPayInFull.Enabled = true;
                        btnAutomatic.Enabled = true;
                        datDate.Focus();
                    }
                    // Clearing the shared value keeps a later search from picking up this stale
                    // selection.
                    GlobalVeriables.searchItem = "";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchPOP f = new SearchPOP();
                    f.showAddBtn = true;
                    f.ShowDialog();
                    f.showAddBtn = false;
                    string strSqldr = "Select * from tblplCustomerMaster where strCustCode=@CustCode";
                    // A null searchItem is sent as DBNull; an equality test against NULL matches
                    // no row, so nothing is filled in.
                    DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqldr, new SqlParameter("@CustCode", (object)GlobalVeriables.searchItem ?? DBNull.Value));

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        txtAccount.Text = ds.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                        TraverseControls(this, true);
                        btnSave.Enabled = true;
                        btnCancel.Enabled = true;
                        btnPayInFull.Enabled = true;
                        btnAutomatic.Enabled = true;
                        datDate.Focus();
                    }
                    GlobalVeriables.searchItem = "";
                }
                // Runs after either branch has finished without an exception, so any earlier
                // saving message is removed.
                txtSavingDetails.Text = "";
            }
            catch (Exception ex)
            {
                // The exception is swallowed after the message box is shown; finally still resets
                // the cursor.
                XtraMessageBox.Show("An error occurred while loading customer account.", GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        /// <summary>
        /// Find The Chart Of Account
        /// </summary>
        private void btnFindBankAccount_Click(object sender, EventArgs e)
        {
            try
            {
                // The static flag is set before the dialog is constructed and set back to false
                // further down, so it is on only for this search.
                SearchProduct.IsNLAccount = true;
                SearchProduct f = new SearchProduct();
                f.showAddBtn = true;
                f.ShowDialog();

                // An empty or whitespace-only result is treated as no selection, and the bank
                // fields keep their current values.
                if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem.Trim() != "")
                {
                    btnCancel.Enabled = true;
                    txtBankAcc.Enabled = true;
                    // Setting Text here does not raise Leave. The description is taken from the
                    // dialog's dorrevikAttachmentDesc instead of a fresh query.
                    txtBankAcc.Text = GlobalVeriables.searchItem;
                    txtBankDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    // selectedBankCode keeps the chosen code separately from the text box.
                    selectedBankCode = txtBankAcc.Text;
                    datDate.Focus();
                }
                txtSavingDetails.Text = "";
                SearchProduct.IsNLAccount = false;
                // All three shared dialog values are cleared so the next search starts fresh.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = string.Empty;
                f.showAddBtn = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        #endregion
        #region Textbox (Account) leave
        /// <summary>
        /// Validate Customer Account Code
        /// </summary>
        private void txtAccount_Leave(object sender, EventArgs e)
        {
            try
            {
                // Trim means a whitespace-only code counts as blank and goes to the else branch.
                if (txtAccount.Text.Trim() != "" && txtAccount.Text != null)
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        string strSqldr = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqldr, new SqlParameter("@CustCode", txtAccount.Text));

                        // If the code matches no customer, the old description stays and focus
                        // moves on normally.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = ds.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                            // After a match, focus jumps to the bank account with its text
                            // selected, ready to overwrite.
                            txtBankAcc.Focus();
                            txtBankAcc.SelectAll();
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        string strSqldr = "Select * from tblplCustomerMaster where strCustCode=@CustCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqldr, new SqlParameter("@CustCode", txtAccount.Text));

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = ds.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                            txtBankAcc.Focus();
                            txtBankAcc.SelectAll();
                        }
                    }
                    txtSavingDetails.Text = "";
                }
                else
                {
                    // A blank account clears the description and pulls focus back, so the user
                    // cannot leave the field empty.
                    txtAccount.Text = string.Empty;
                    txtAccDesc.Text = "";
                    txtAccount.Focus();
                    txtAccount.SelectAll();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        /// <summary>
        /// Validate Bank Account
        /// </summary>
        private void txtBankAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                // A bank account is only validated once a customer account exists; otherwise focus
                // goes back to txtAccount.
                if (txtAccount.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Account can not be blank.", GlobalVeriables.CompanyName);
                    txtAccount.Focus();
                    txtAccount.SelectAll();
                    return;
                }
                if (txtBankAcc.Text.Trim() != "" && txtBankAcc.Text != null)
                {
                    // Apostrophes are stripped from the code, so "AB'C" becomes "ABC" before the
                    // lookup.
                    if (txtBankAcc.Text.Contains("'"))
                    {
                        txtBankAcc.Text = txtBankAcc.Text.Replace("'", "");
                    }
                    string bankAccountQuery = string.Empty;
                    bankAccountQuery = "Select * from tblAccountMaster where strNLAccCode=@NLAccCode";
                    DataSet dsBankAccount = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, bankAccountQuery, new SqlParameter("@NLAccCode", txtBankAcc.Text));
                    // With no matching account, the previous description is kept rather than
                    // cleared.
                    if (dsBankAccount != null && dsBankAccount.Tables[0].Rows.Count > 0)
                    {
                        txtBankDesc.Text = dsBankAccount.Tables[0].Rows[0]["strNLAccName"].ToString().Trim();
                    }
                    txtSavingDetails.Text = "";
                }
                else
                {
                    // A blank bank code clears only the description; selectedBankCode is not
                    // changed here.
                    txtBankDesc.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating bank account code.", GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        #endregion
        #region TextBox KeyDown (Account)
        /// <summary>
        /// Access the FindItem button by using the search key
        /// </summary>
        private void txtAccount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // GlobalVeriables.Search is turned into text and parsed as an int, so it must hold
                // a number to compare with the key code. A non-numeric value makes int.Parse
                // throw, and the catch passes that to the caller.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search.ToString()))
                {
                    // The KeyEventArgs is passed through as the click handler's EventArgs, and the
                    // search runs exactly as if the button had been clicked.
                    btnFindAccount_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // Rethrown unchanged, unlike the click handlers, which show a message instead.
                throw;
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        /// <summary>
        /// Access the FindItem button by using the search key
        /// </summary>
        private void txtBankAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search.ToString()))
                {
                    // Same key test as the account field, but it opens the nominal account search.
                    btnFindBankAccount_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        #endregion
        #region Textbox Changed Event (Account)
        /// <summary>
        /// Runs on every keystroke and on every change of Text made in code, such as the one in
        /// btnFindAccount_Click, so each change queries the database.
        /// </summary>
        private void txtAccount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtAccount.Text.Trim() != "" && txtAccount.Text != null)
                {
                    if (txtAccount.Text.Contains("'"))
                    {
                        // Assigning Text here raises this handler again with the cleaned value,
                        // and that nested call does the lookup. The outer call then goes on with
                        // the same cleaned text, so the lookup and FillDetails run a second time.
                        txtAccount.Text = txtAccount.Text.Replace("'", "");
                    }
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        string strSqldr = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqldr, new SqlParameter("@CustCode", txtAccount.Text));
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = ds.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                            // FillDetails is only reached when the code matches an existing
                            // customer; a partial code typed so far does nothing.
                            FillDetails(txtAccount.Text);
                        }

                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        string strSqldr = "Select * from tblplCustomerMaster where strCustCode=@CustCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqldr, new SqlParameter("@CustCode", txtAccount.Text));
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = ds.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                            FillDetails(txtAccount.Text);
                        }
                    }
                    txtSavingDetails.Text = "";
                }
                else
                {
                    // A whitespace-only value is replaced with an empty string. That raises this
                    // handler once more, lands in this branch again, and stops because the text no
                    // longer changes.
                    txtAccount.Text = string.Empty;
                    txtAccount.Focus();
                    txtAccount.SelectAll();
                }
            }
            catch (Exception ex)
            {
                // Errors here go to the caller, which may be the event dispatch or
                // btnFindAccount_Click's Text assignment, whose catch would then show its message.
                throw;
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        #endregion
    }
}
