/*
 * Maintains one sales or purchase analysis list in a single table, keyed by analysis type and
 * code, through a grid of existing entries and an edit panel beside it. Load resolves the table
 * and type from SLPLFormName and fills the grid. It then shows the first entry, or goes straight
 * into add mode when the list is empty or the form was opened from another form. Add and Edit
 * unlock the panel; Save validates against the database, inserts or updates, then reloads the grid
 * and refocuses the saved code. Delete refuses codes still referenced elsewhere, and IsOnAdding
 * decides between insert and update, which checks run, and whether a save closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Maintenance of the sales and purchase ledger analysis lists: secondary analysis codes
    /// (type LA), product groups (PG) and customer or supplier classifications (CC). One form
    /// serves all six lists; SLPLFormName picks the ledger table and the analysis type.
    /// Like the other code forms, the state lives in the button captions: btnEdit shows "Edit"
    /// or "Save" and btnCancel shows "Delete" or "Cancel".
    /// </summary>
    public partial class SLPLAnalysisCodes : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the caller after the constructor and before ShowDialog, so it is read in Load.
        /// SLSecAnalysis, SLProductGroups, SLCustClass, PLSecAnalysis, PLProductGroups or
        /// PLSuppClass.
        /// </summary>
        public static string SLPLFormName = "";
        /// <summary>
        /// Static so that the calling form can read it after this one is disposed.
        /// </summary>
        public static bool IsAccAdded;
        /// <summary>
        /// When true, Load starts in add mode with OtherFormAccNo as the code, and saving or
        /// cancelling that new entry closes the form.
        /// </summary>
        public bool IsOtherForm;
        /// <summary>
        /// Code prefilled into txtCode on Load when IsOtherForm is set.
        /// </summary>
        public String OtherFormAccNo;

        /// <summary>
        /// Grid source reloaded by LoadList; its row count decides whether Edit and Delete are
        /// enabled and whether Load opens add mode.
        /// </summary>
        DataTable dtList = new DataTable();
        NLAccountList objNLProp = new NLAccountList();
        /// <summary>
        /// Both are set only by setFormType and are used in every query and statement of the form.
        /// </summary>
        string strTableName = "";
        string strAnalType = "";
        /// <summary>
        /// True from btnAdd_Click until a save or cancel finishes; SaveCode inserts while it is set
        /// and updates otherwise, and IsValidate checks for duplicate codes only then.
        /// </summary>
        bool IsOnAdding;
        /// <summary>
        /// Raised while the grid's DataSource is replaced, so any FocusedRowChanged raised by that
        /// assignment is ignored instead of binding rows mid-load.
        /// </summary>
        bool isBinding;

        public SLPLAnalysisCodes()
        {
            InitializeComponent();
        }

        private void SLPLAnalysisCodes_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Must run before LoadList, since the query reads the table name and analysis type
                // set here.
                setFormType();
                if (IsOtherForm)
                {
                    // Reset so the caller never reads the result of an earlier visit; it becomes
                    // true only when the new code is saved.
                    IsAccAdded = false;
                }
                LoadList();
                EnableDisable(false);
                if (IsOtherForm)
                {
                    // btnAdd_Click clears the fields, so the passed code has to be written after
                    // it.
                    btnAdd_Click(sender, e);
                    txtCode.Text = OtherFormAccNo;
                }
                else if (dtList.Rows.Count == 0)
                {
                    // An empty list has nothing to show or edit, so the form opens ready for the
                    // first entry.
                    btnAdd_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The first two letters of SLPLFormName pick the ledger; the rest picks the list. A name
        /// outside the six falls back to the current module and the secondary analysis list.
        /// </summary>
        private void setFormType()
        {
            // Example: "PLCustClass" gives ledger "PL", table tblPLAnalMaster, list "CustClass",
            // type CC and the title "Supplier Classification"; "SLSuppClass" also gives CC, but
            // the ledger and the title stay sales. A name shorter than two letters gives "" and
            // falls back to the module.
            string strLedger = SLPLFormName != null && SLPLFormName.Length >= 2 ? SLPLFormName.Substring(0, 2) : "";
            if (strLedger != "SL" && strLedger != "PL")
            {
                strLedger = (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO") ? "PL" : "SL";
            }
            strTableName = strLedger == "PL" ? "tblPLAnalMaster" : "tblSLAnalMaster";

            // A name of exactly two letters, such as "PL", takes the default "SecAnalysis" and so
            // type LA.
            string strList = SLPLFormName != null && SLPLFormName.Length > 2 ? SLPLFormName.Substring(2) : "SecAnalysis";
            switch (strList)
            {
                case "ProductGroups":
                    strAnalType = "PG";
                    this.Text = strLedger == "PL" ? "Purchase Product Groups" : "Sales Product Groups";
                    break;
                case "CustClass":
                case "SuppClass":
                    strAnalType = "CC";
                    this.Text = strLedger == "PL" ? "Supplier Classification" : "Customer Classification";
                    break;
                default:
                    strAnalType = "LA";
                    this.Text = strLedger == "PL" ? "Purchase Analysis Codes" : "Sales Analysis Codes";
                    break;
            }
            lblHeader.Text = this.Text;
            // Classifications carry no nominal account.
            lblNLAccCode.Visible = txtNLAccCode.Visible = btnSearchNLAcc.Visible = strAnalType != "CC";
        }

        private void LoadList()
        {
            // Only rows of the current type are listed, sorted by code; the aliases become the
            // grid captions and the column names that BindData and focusCode read.
            string strSql = "select strAnalCode as [Code], strAnalDesc as [Description], strNLAccCode as [NL Account] from " + strTableName +
                " where strAnalType=@AnalType order by strAnalCode";
            dtList = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@AnalType", strAnalType)).Tables[0];
            isBinding = true;
            grdCodes.DataSource = dtList;
            isBinding = false;
            grdVwCodes.BestFitColumns();
            // The first row is focused and bound explicitly because FocusedRowChanged was ignored
            // during the load; with no rows the fields keep whatever they held.
            if (dtList.Rows.Count > 0)
            {
                grdVwCodes.FocusedRowHandle = 0;
                BindData(0);
            }
        }

        private void BindData(int rowHandle)
        {
            // GetDataRow gives null for a handle that is not a data row, such as a negative handle
            // when nothing is focused, and the fields are then left unchanged.
            DataRow dr = grdVwCodes.GetDataRow(rowHandle);
            if (dr == null)
            {
                return;
            }
            txtCode.Text = dr["Code"].ToString();
            txtDes.Text = dr["Description"].ToString();
            txtNLAccCode.Text = dr["NL Account"].ToString();
        }

        private void ClearField()
        {
            txtCode.Text = "";
            txtDes.Text = "";
            txtNLAccCode.Text = "";
        }

        /// <summary>
        /// True opens the panel and locks the grid so the focused row cannot move under the edit;
        /// false does the reverse. txtCode stays locked either way, because the code is the key of
        /// updates and only btnAdd_Click unlocks it. Outside edit mode, Edit and Delete are enabled
        /// only while the list has rows.
        /// </summary>
        public void EnableDisable(bool flg)
        {
            txtDes.Enabled = txtNLAccCode.Enabled = btnSearchNLAcc.Enabled = flg;
            txtCode.Enabled = false;
            grdCodes.Enabled = !flg;
            btnCancel.Text = flg ? "Cancel" : "Delete";
            btnCancel.Enabled = flg || dtList.Rows.Count > 0;
            btnEdit.Enabled = flg || dtList.Rows.Count > 0;
        }

        private void grdVwCodes_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Rows are bound only in browse mode and not during LoadList, so moving the focus
                // never overwrites fields being edited or filled.
                if (!isBinding && !IsOnAdding && btnEdit.Text == "Edit")
                {
                    BindData(e.FocusedRowHandle);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading analysis code.", GlobalVeriables.CompanyName);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                IsOnAdding = true;
                ClearField();
                EnableDisable(true);
                // EnableDisable(true) keeps the code locked, but a new entry needs one.
                txtCode.Enabled = true;
                btnEdit.Text = "Save";
                btnAdd.Enabled = false;
                txtCode.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding analysis code.", GlobalVeriables.CompanyName);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnEdit.Text == "Edit")
                {
                    // With an empty list no entry is shown, so there is nothing to edit.
                    if (txtCode.Text.Trim() == "")
                    {
                        return;
                    }
                    EnableDisable(true);
                    btnEdit.Text = "Save";
                    btnAdd.Enabled = false;
                    txtDes.Focus();
                }
                else if (btnEdit.Text == "Save")
                {
                    // IsValidate shows its own message and focuses the field at issue, so a failed
                    // check just leaves the form in Save mode.
                    if (!IsValidate())
                    {
                        return;
                    }
                    SaveCode();
                    // Read after SaveCode but before LoadList, whose first-row binding replaces
                    // txtCode.
                    string strCode = txtCode.Text.Trim();
                    // Opened from another form, the new code is handed back through IsAccAdded and
                    // GlobalVeriables.searchItem before the form closes.
                    if (IsOtherForm && IsOnAdding)
                    {
                        IsAccAdded = true;
                        GlobalVeriables.searchItem = strCode;
                        IsOnAdding = false;
                        this.Close();
                        this.Dispose();
                        return;
                    }
                    // Cleared before LoadList and EnableDisable so that later focus changes bind
                    // rows again.
                    IsOnAdding = false;
                    btnEdit.Text = "Edit";
                    btnAdd.Enabled = true;
                    LoadList();
                    EnableDisable(false);
                    focusCode(strCode);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Scans dtList in order and focuses the first row whose code matches exactly, using the
        /// table index as the row handle, which matches while the grid shows rows in table order.
        /// Example: codes A, B, C with B saved focuses handle 1. No match leaves the focus LoadList
        /// set.
        /// </summary>
        private void focusCode(string strCode)
        {
            for (int i = 0; i < dtList.Rows.Count; i++)
            {
                if (dtList.Rows[i]["Code"].ToString() == strCode)
                {
                    grdVwCodes.FocusedRowHandle = i;
                    BindData(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Checks stop at the first failure: code, description, a duplicate code on add only (an
        /// update keeps its key), then the nominal account, checked only when the field is shown
        /// (not for CC) and not blank, so an empty account is accepted.
        /// </summary>
        private bool IsValidate()
        {
            if (txtCode.Text.Trim() == "")
            {
                XtraMessageBox.Show("Analysis code should be entered.", GlobalVeriables.CompanyName);
                txtCode.Focus();
                return false;
            }
            if (txtDes.Text.Trim() == "")
            {
                XtraMessageBox.Show("Description should be entered.", GlobalVeriables.CompanyName);
                txtDes.Focus();
                return false;
            }
            if (IsOnAdding && IsCodeExist(txtCode.Text.Trim()))
            {
                XtraMessageBox.Show("Analysis code already exist.", GlobalVeriables.CompanyName);
                txtCode.Focus();
                return false;
            }
            if (txtNLAccCode.Visible && txtNLAccCode.Text.Trim() != "" && !IsNLAccExist(txtNLAccCode.Text.Trim()))
            {
                XtraMessageBox.Show("Nominal account not found.", GlobalVeriables.CompanyName);
                txtNLAccCode.Focus();
                return false;
            }
            return true;
        }

        private bool IsCodeExist(string strCode)
        {
            // Scoped to the type, so the same code may exist under another type in the same table.
            string strSql = "select count(*) from " + strTableName + " where strAnalType=@AnalType and strAnalCode=@AnalCode";
            return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql,
                new SqlParameter("@AnalType", strAnalType), new SqlParameter("@AnalCode", strCode))) > 0;
        }

        private bool IsNLAccExist(string strNLAccCode)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text,
                "select count(*) from tblAccountMaster where strNLAccCode=@NLAccCode", new SqlParameter("@NLAccCode", strNLAccCode))) > 0;
        }

        /// <summary>
        /// Type and code are the key: insert writes every field with intRecSource 0, while update
        /// changes only the description, account and audit fields. CC lists store an empty account
        /// because the field is hidden, and a null user or version is stored as an empty string.
        /// </summary>
        private void SaveCode()
        {
            string strSql;
            if (IsOnAdding)
            {
                strSql = "insert into " + strTableName + " (strAnalType, strAnalCode, strAnalDesc, strNLAccCode, intRecSource, strUserID, datModifiedOn, strVerNo)" +
                    " values (@AnalType, @AnalCode, @AnalDesc, @NLAccCode, 0, @UserID, @ModifiedOn, @VerNo)";
            }
            else
            {
                strSql = "update " + strTableName + " set strAnalDesc=@AnalDesc, strNLAccCode=@NLAccCode, strUserID=@UserID, datModifiedOn=@ModifiedOn, strVerNo=@VerNo" +
                    " where strAnalType=@AnalType and strAnalCode=@AnalCode";
            }
            SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSql,
                new SqlParameter("@AnalType", strAnalType),
                new SqlParameter("@AnalCode", txtCode.Text.Trim()),
                new SqlParameter("@AnalDesc", txtDes.Text.Trim()),
                new SqlParameter("@NLAccCode", txtNLAccCode.Visible ? txtNLAccCode.Text.Trim() : ""),
                new SqlParameter("@UserID", GlobalVeriables.UserID ?? ""),
                new SqlParameter("@ModifiedOn", DateTime.Now),
                new SqlParameter("@VerNo", GlobalVeriables.VersionNo ?? ""));
        }

        /// <summary>
        /// A code still named by a customer or supplier, a product or a posted invoice line is
        /// never deleted.
        /// </summary>
        private bool IsCodeInUse(string strCode)
        {
            // The tables checked follow the type and ledger. Example: PG on the purchase table
            // first counts tblStockMst.strPlProdGroupCode and returns true at once on any match;
            // otherwise it counts strProdGroupCode in tblPLInvoiceDetail. LA checks
            // strLocalAnalCode in the invoice details, and CC checks strCustClassCode in the
            // customer or supplier master.
            bool isPL = strTableName == "tblPLAnalMaster";
            string strSql;
            if (strAnalType == "PG")
            {
                strSql = "select count(*) from tblStockMst where " + (isPL ? "strPlProdGroupCode" : "strSlProdGroupCode") + "=@AnalCode";
                if (Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql, new SqlParameter("@AnalCode", strCode))) > 0)
                    return true;
                strSql = "select count(*) from " + (isPL ? "tblPLInvoiceDetail" : "tblInvoiceDetail") + " where strProdGroupCode=@AnalCode";
            }
            else if (strAnalType == "CC")
            {
                strSql = "select count(*) from " + (isPL ? "tblPLCustomerMaster" : "tblCustomerMaster") + " where strCustClassCode=@AnalCode";
            }
            else
            {
                strSql = "select count(*) from " + (isPL ? "tblPLInvoiceDetail" : "tblInvoiceDetail") + " where strLocalAnalCode=@AnalCode";
            }
            return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql, new SqlParameter("@AnalCode", strCode))) > 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnCancel.Text == "Cancel")
                {
                    // The second button, No, is the default, so pressing Enter keeps the entry
                    // open.
                    if (XtraMessageBox.Show(IsOnAdding ? "Do you want to exit from the new entry?" : "Do you want to ignore the changes?", GlobalVeriables.CompanyName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }
                    if (IsOtherForm && IsOnAdding)
                    {
                        // Tells the opening form that nothing was added.
                        IsAccAdded = false;
                        this.Close();
                        this.Dispose();
                        return;
                    }
                    IsOnAdding = false;
                    btnEdit.Text = "Edit";
                    btnAdd.Enabled = true;
                    EnableDisable(false);
                    if (dtList.Rows.Count > 0)
                    {
                        // The grid was locked during the edit, so its focused row still holds the
                        // entry that was shown; rebinding it discards the typed changes, with row
                        // 0 used when nothing is focused.
                        int rowHandle = grdVwCodes.FocusedRowHandle < 0 ? 0 : grdVwCodes.FocusedRowHandle;
                        BindData(rowHandle);
                    }
                    else
                    {
                        ClearField();
                    }
                }
                else if (btnCancel.Text == "Delete")
                {
                    string strCode = txtCode.Text.Trim();
                    if (strCode == "")
                    {
                        return;
                    }
                    // The usage check runs before the confirmation, so a code in use is refused
                    // without asking.
                    if (IsCodeInUse(strCode))
                    {
                        XtraMessageBox.Show("Cannot delete. The analysis code is in use.", GlobalVeriables.CompanyName);
                        return;
                    }
                    if (XtraMessageBox.Show("Do you want to delete the analysis code '" + strCode + "'?", GlobalVeriables.CompanyName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text,
                            "delete from " + strTableName + " where strAnalType=@AnalType and strAnalCode=@AnalCode",
                            new SqlParameter("@AnalType", strAnalType), new SqlParameter("@AnalCode", strCode));
                        // Cleared first because LoadList binds only when rows remain, so deleting
                        // the last entry leaves blank fields.
                        ClearField();
                        LoadList();
                        EnableDisable(false);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting analysis code.", GlobalVeriables.CompanyName);
            }
        }

        private void btnSearchNLAcc_Click(object sender, EventArgs e)
        {
            try
            {
                // The nominal account search is the same one the other code forms open.
                SearchProduct.IsNLAccount = true;
                // The static IsNLAccount flag set just above makes the shared search list nominal
                // accounts; it is reset after the dialog, and the choice comes back through
                // GlobalVeriables.searchItem.
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                SearchProduct.IsNLAccount = false;
                // An empty result keeps the account already typed; searchItem is then cleared so
                // no later reader picks up this choice.
                if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                {
                    txtNLAccCode.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = string.Empty;
                txtNLAccCode.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting nominal account.", GlobalVeriables.CompanyName);
            }
        }

        private void txtNLAccCode_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 opens the same search as the button.
            if (e.KeyCode == Keys.F7)
            {
                btnSearchNLAcc_Click(sender, e);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Only edit mode asks for confirmation; in browse mode the form closes at once.
                if (btnEdit.Text == "Save" && XtraMessageBox.Show("Do you want to close without saving?", GlobalVeriables.CompanyName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // GlobalVeriables.Exit holds the exit key's code as text; a match goes through
                // btnClose_Click so the unsaved-changes prompt applies, and returning true marks
                // the key as handled.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    btnClose_Click(this, EventArgs.Empty);
                    return true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
