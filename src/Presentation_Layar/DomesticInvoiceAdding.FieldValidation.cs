/*
 * Validates the lookup fields of the domestic invoice form when focus leaves them, and loads stock
 * rows chosen in a smart-entry dialog into the invoice grid. Each Validating handler follows the
 * same order: skip empty text, check the typed code through a business-logic lookup, and if that
 * fails put the trimmed text in GlobalVeriables.searchItem, call the field's find handler, check
 * again, clear the field if it is still unresolved, and reset searchItem. The account handlers
 * then read tblCustomerMaster to ask about customers on stop, fill the invoice account from the
 * delivery account, fill ship-to address fields, or warn when the balance passes the credit limit.
 * Every handler catches its own errors and shows a generic message box.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resolves the delivery account and then derives the invoice account from the customer
        /// record. Validation never sets e.Cancel, so an unresolved code is cleared rather than
        /// keeping focus in the field.
        /// </summary>
        private void txtDeliveryAcc_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string sql = "";
                string searchItem = "";
                // The sender is cast to a DevExpress TextEdit, so attaching this handler to any
                // other control type throws and ends in the catch block's message.
                DevExpress.XtraEditors.TextEdit txtSearchItems = (DevExpress.XtraEditors.TextEdit)sender;
                // Empty text skips every check, so leaving a blank delivery account never clears
                // or changes the invoice account.
                if (txtSearchItems.Text != "")
                {
                    searchItem = txtSearchItems.Text.Trim();
                    if (txtSearchItems.Name == "txtDeliveryAcc")
                    {
                        string sCompany = string.Empty;
                        SLCustListProperties objSLPLProp = new SLCustListProperties();
                        // An empty string from isValidDeliveryAcc means the code was not found.
                        // Only then is the find handler called, with the typed text passed through
                        // GlobalVeriables.searchItem.
                        if (objSLPLProp.isValidDeliveryAcc(txtDeliveryAcc.Text) == "")
                        {
                            // searchItem is global state read after this point, so it is set just
                            // before the find handler runs and reset to empty afterwards, so that
                            // it does not carry over to later searches.
                            GlobalVeriables.searchItem = searchItem;
                            btnFindDeliveryAcc_Click(sender, e);
                            txtDeliveryAcc.Focus();
                            // The code is checked again because the find handler may leave the
                            // text unchanged or invalid; a code that still fails is cleared.
                            if (objSLPLProp.isValidDeliveryAcc(txtDeliveryAcc.Text) == "")
                            {
                                txtDeliveryAcc.Text = "";
                            }
                            GlobalVeriables.searchItem = "";
                        }

                        System.Data.DataSet dsAccCode = null;
                        // Single quotes in the code are doubled so the typed text stays inside the
                        // SQL string literal. The lookup still runs after the text has been
                        // cleared, and then no row is found.
                        sql = "Select * from tblCustomerMaster where strCustCode = '" + txtDeliveryAcc.Text.Replace("'", "''") + "'";
                        dsAccCode = SqlHelper.ExecuteDataset(Connection.conn, System.Data.CommandType.Text, sql);
                        if (dsAccCode != null && dsAccCode.Tables[0].Rows.Count > 0)
                        {
                            // A customer on stop needs explicit confirmation. Answering No clears
                            // the delivery account and returns before any invoice account is
                            // filled in.
                            if (dsAccCode.Tables[0].Rows[0]["fIsOnHold"].ToString() != null && Convert.ToBoolean(dsAccCode.Tables[0].Rows[0]["fIsOnHold"]))
                            {
                                if (DevExpress.XtraEditors.XtraMessageBox.Show("Customer '" + dsAccCode.Tables[0].Rows[0]["strCustCode"].ToString() + "' is on stop. Do you wish to continue? ", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    txtDeliveryAcc.Text = "";
                                    txtDeliveryAcc.Focus();
                                    return;
                                }
                            }
                            // Three cases set the invoice account. Delivery-only with no statement
                            // account: clear it. Delivery-only with a statement account: use that
                            // code. Otherwise: copy the delivery account if the invoice account is
                            // blank. The first two cases act only while txtSourceDoc is empty.
                            if (Convert.ToBoolean(dsAccCode.Tables[0].Rows[0]["FIsOnlyDelivery"]) && dsAccCode.Tables[0].Rows[0]["strStatementAccCode"].ToString().Trim() == "")
                            {
                                // When a source document is present, the invoice account is left
                                // as it is, even for a delivery-only customer.
                                if (txtSourceDoc.Text == "")
                                {
                                    txtInvoiceAcc.Text = string.Empty;
                                }
                            }
                            else if (Convert.ToBoolean(dsAccCode.Tables[0].Rows[0]["FIsOnlyDelivery"]) && dsAccCode.Tables[0].Rows[0]["strStatementAccCode"].ToString().Trim() != "")
                            {
                                if (txtSourceDoc.Text == "")
                                {
                                    // Example: a delivery-only customer whose strStatementAccCode
                                    // is the code of another customer gets that other code as the
                                    // invoice account.
                                    txtInvoiceAcc.Text = dsAccCode.Tables[0].Rows[0]["strStatementAccCode"].ToString();
                                }
                            }
                            else if (txtInvoiceAcc.Text == "")
                            {
                                // An invoice account the user has already entered is never
                                // overwritten in this branch.
                                txtInvoiceAcc.Text = txtDeliveryAcc.Text;
                            }
                        }
                        else if (txtInvoiceAcc.Text == "" && txtDeliveryAcc.Text != "")
                        {
                            // With no customer row found, any non-empty delivery code is still
                            // copied into a blank invoice account.
                            txtInvoiceAcc.Text = txtDeliveryAcc.Text;
                        }
                    }
                } 
            }
            catch (Exception ex)
            {
                // Every exception, including a failed cast, a database error or a non-boolean flag
                // column, ends here with one fixed message, and the field keeps its current text.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Resolves the invoice account, rejects delivery-only customers, asks about customers on
        /// stop, refreshes the ageing data and may warn about the credit limit. It uses the
        /// objSLPLProp field of the form rather than a local instance.
        /// </summary>
        private void txtInvoiceAcc_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string sql = "";
                string searchItem = "";
                DevExpress.XtraEditors.TextEdit txtSearchItems = (DevExpress.XtraEditors.TextEdit)sender;
                if (txtSearchItems.Text != "")
                {
                    searchItem = txtSearchItems.Text.Trim();
                    if (txtSearchItems.Name == "txtInvoiceAcc")
                    {
                        // IsExist takes a complete SQL query here, so the check is on the presence
                        // of a tblCustomerMaster row rather than on a validator's return value.
                        if (!objSLPLProp.IsExist("select * from tblCustomerMaster where strCustCode='" + txtInvoiceAcc.Text.Replace("'", "''") + "'"))
                        {
                            GlobalVeriables.searchItem = searchItem;
                            // After a search, the handler only checks the code again and clears it
                            // if it is still unknown. The delivery-only, on-stop and credit-limit
                            // checks do not run on this path.
                            btnFindInvoiceAcc_Click(sender, e);
                            txtInvoiceAcc.Focus();
                            if (!objSLPLProp.IsExist("select * from tblCustomerMaster where strCustCode='" + txtInvoiceAcc.Text.Replace("'", "''") + "'"))
                            {
                                txtInvoiceAcc.Text = "";
                            }
                            GlobalVeriables.searchItem = "";
                        }
                        else
                        {
                            // These checks run only when the typed code already existed before any
                            // search.
                            System.Data.DataSet dsAccCode = null;
                            sql = "Select * from tblCustomerMaster where strCustCode = '" + txtInvoiceAcc.Text.Replace("'", "''") + "'";
                            dsAccCode = SqlHelper.ExecuteDataset(Connection.conn, System.Data.CommandType.Text, sql);
                            if (dsAccCode != null && dsAccCode.Tables[0].Rows.Count > 0)
                            {
                                // A delivery-only customer cannot be the invoice account. The
                                // message is shown and the handler returns without clearing the
                                // text, so the code stays in the field.
                                if (dsAccCode.Tables[0].Rows[0]["fIsOnlyDelivery"].ToString() != null && Convert.ToBoolean(dsAccCode.Tables[0].Rows[0]["fIsOnlyDelivery"]))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Delivery account can not be use as Invoice account.", GlobalVeriables.CompanyName);
                                    txtInvoiceAcc.Focus();
                                    return;
                                }

                                // As with the delivery account, answering No clears the field and
                                // returns before the ageing and credit checks.
                                if (dsAccCode.Tables[0].Rows[0]["fIsOnHold"].ToString() != null && Convert.ToBoolean(dsAccCode.Tables[0].Rows[0]["fIsOnHold"]))
                                {
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Customer '" + dsAccCode.Tables[0].Rows[0]["strCustCode"].ToString() + "' is on stop. Do you wish to continue? ", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                    {
                                        txtInvoiceAcc.Text = "";
                                        txtInvoiceAcc.Focus();
                                        return;
                                    }
                                }
                            }
                            // bind_Ageing runs before the credit-limit check whenever the account
                            // exists and passes the on-stop prompt, including when the customer
                            // row lookup returned no rows.
                            bind_Ageing();
                            // curLayoutCode is placed unquoted in the SQL, so its string form must
                            // be valid as a bare SQL value.
                            string sqlstrWarnCrLimit = "select fWarnCrLimit from tblDocMaster where strLayoutCode = " + curLayoutCode.ToString() + " ";
                            // The credit check runs only when the current document layout has
                            // fWarnCrLimit set and the user has not already accepted an exceeded
                            // limit. After a Yes answer, isCrLimitExceed stays true and suppresses
                            // the prompt.
                            if ((Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, System.Data.CommandType.Text, sqlstrWarnCrLimit))) && isCrLimitExceed == false)
                            {

                                // grossTatalValue is rounded in place to two decimals, halves away
                                // from zero: 10.125 becomes 10.13 and -10.125 becomes -10.13.
                                grossTatalValue = Math.Round((grossTatalValue), 2, MidpointRounding.AwayFromZero);
                                SLCustListProperties slProp = new SLCustListProperties();
                                decimal crLimit = new decimal();
                                decimal blncAmt = new decimal(0.00);
                                // The limit and the balance both come from the business-logic
                                // layer for the invoice account now in the field.
                                crLimit = slProp.checkCreditLimit(txtInvoiceAcc.Text);
                                blncAmt = slProp.checkBalance(txtInvoiceAcc.Text);

                                // A limit of zero or less means no limit is checked. Example:
                                // limit 1000 and balance 1200 prompts; limit 1000 and balance 1000
                                // does not, because the comparison is strict.
                                if (crLimit > 0)
                                {
                                    if (blncAmt > crLimit)
                                    {
                                        // The answer only sets isCrLimitExceed. The account is
                                        // kept either way, and the Cancel flag of the validation
                                        // is not used.
                                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Credit limit is exceeded.\n Do you wish to continue?", GlobalVeriables.FormName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                        {
                                            // No leaves the flag false, so the prompt appears
                                            // again the next time this field is validated.
                                            isCrLimitExceed = false;
                                        }
                                        else
                                        {
                                            // Yes marks the limit as accepted, which stops the
                                            // prompt on later validations while the flag stays
                                            // true.
                                            isCrLimitExceed = true;
                                        }
                                    }
                                }

                            } 
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any step, including bind_Ageing and the credit queries, are reported
                // with one fixed message.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Resolves the warehouse code through SOPProperties.isValidWareHouse, using the same
        /// search-then-recheck sequence as the account fields.
        /// </summary>
        private void txtWareHouse_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string searchItem = "";
                DevExpress.XtraEditors.TextEdit txtSearchItems = (DevExpress.XtraEditors.TextEdit)sender;
                if (txtSearchItems.Text != "")
                {
                    searchItem = txtSearchItems.Text.Trim();
                    if (txtSearchItems.Name == "txtWareHouse")
                    {
                        string sWareHouse=string.Empty;
                         SOPProperties objSOPProp = new SOPProperties();
                        // The first check trims the validator's result; an empty result means the
                        // warehouse is unknown.
                        if (objSOPProp.isValidWareHouse(txtWareHouse.Text).Trim() == "")
                        {
                            GlobalVeriables.searchItem = searchItem;
                            btnFindWareHouse_Click(sender, e);
                            txtWareHouse.Focus();
                            // A warehouse that is still unknown after the find handler is cleared,
                            // and searchItem is reset.
                            if (objSOPProp.isValidWareHouse(txtWareHouse.Text) == "")
                            {
                                txtWareHouse.Text = "";
                            }
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Resolves the salesman code through isValidSLLocalAnal with the same search, recheck and
        /// clear sequence.
        /// </summary>
        private void txtSalesman_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string searchItem = "";
                DevExpress.XtraEditors.TextEdit txtSearchItems = (DevExpress.XtraEditors.TextEdit)sender;
                if (txtSearchItems.Text != "")
                {
                    searchItem = txtSearchItems.Text.Trim();
                    if (txtSearchItems.Name == "txtSalesman")
                    {
                        string sSalesman = string.Empty;
                        SLCustListProperties objSLPLProp = new SLCustListProperties();
                        // Both checks trim the validator's result before comparing it with an
                        // empty string.
                        if (objSLPLProp.isValidSLLocalAnal(txtSalesman.Text).Trim() == "")
                        {
                            GlobalVeriables.searchItem = searchItem;
                            btnFindSalesman_Click(sender, e);
                            txtSalesman.Focus();
                            if (objSLPLProp.isValidSLLocalAnal(txtSalesman.Text).Trim() == "")
                            {
                                txtSalesman.Text = "";
                            }
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error message uses lblSalesman.Text, so it matches whatever caption the
                // label shows.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating " + lblSalesman.Text + ".", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Resolves the ship-to account against the delivery-account validator and, for a known
        /// code, copies its name, address and comment fields from tblCustomerMaster into the
        /// delivery fields.
        /// </summary>
        private void txtShipto_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string searchItem = "";
                DevExpress.XtraEditors.TextEdit txtSearchItems = (DevExpress.XtraEditors.TextEdit)sender;
                if (txtSearchItems.Text != "")
                {
                    searchItem = txtSearchItems.Text.Trim();
                    if (txtSearchItems.Name == "txtShipto")
                    {
                        string sCompany = string.Empty;
                        SLCustListProperties objSLPLProp = new SLCustListProperties();
                        // An unknown code starts the search and is cleared if still unknown; on
                        // that path the address fields are not filled, even after a successful
                        // search.
                        if (objSLPLProp.isValidDeliveryAcc(txtShipto.Text).Trim() == "")
                        {
                            GlobalVeriables.searchItem = searchItem;
                            btnSearchShipTo_Click(sender, e);
                            txtShipto.Focus();
                            if (objSLPLProp.isValidDeliveryAcc(txtShipto.Text).Trim() == "")
                            {
                                txtShipto.Text = "";
                            }
                            GlobalVeriables.searchItem = "";
                        }
                        else
                        {
                         // Quotes are doubled so the code stays inside the SQL literal; the query
                         // reads the full customer row.
                         string sq="Select * from tblCustomerMaster where strCustCode='"+txtShipto.Text.Replace("'", "''")+"'";
                         System.Data.DataSet ds = null;
                         ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, System.Data.CommandType.Text, sq);
                         if (ds != null && ds.Tables[0].Rows.Count > 0)
                         {
                             // All seven fields are overwritten with the record's values, so any
                             // delivery details typed earlier are replaced. When no row is found,
                             // the fields are left alone.
                             txtDeliveryName.Text = ds.Tables[0].Rows[0]["strCustName"].ToString();
                             txtAddress1.Text = ds.Tables[0].Rows[0]["strAddress1"].ToString();
                             txtAddress2.Text = ds.Tables[0].Rows[0]["strAddress2"].ToString();
                             txtAddress3.Text = ds.Tables[0].Rows[0]["strAddress3"].ToString();
                             txtAddress4.Text = ds.Tables[0].Rows[0]["strAddress4"].ToString();
                             txtComment1.Text = ds.Tables[0].Rows[0]["strComment1"].ToString();
                             txtComment2.Text = ds.Tables[0].Rows[0]["strComment2"].ToString();
                         }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Resolves the VAT code through VatSummaryProperty.isValidVatCode. Here focus returns to
        /// the field after any clearing, unlike the account handlers that focus before checking
        /// again.
        /// </summary>
        private void txtVatCode_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string sq = string.Empty;
                string searchItem = "";
                DevExpress.XtraEditors.TextEdit txtSearchItems = (DevExpress.XtraEditors.TextEdit)sender;
                if (txtSearchItems.Text != "")
                {
                    searchItem = txtSearchItems.Text.Trim();
                    if (txtSearchItems.Name == "txtVatCode")
                    {
                        VatSummaryProperty vatProp = new VatSummaryProperty();
                        if (vatProp.isValidVatCode(txtVatCode.Text) == "")
                        {
                            GlobalVeriables.searchItem = searchItem;
                            btnSearchVatCode_Click(sender, e);
                            // The VAT code is checked again after the search; a code that is still
                            // invalid is cleared before focus is set.
                            if (vatProp.isValidVatCode(txtVatCode.Text) == "")
                            {
                                txtVatCode.Text = "";
                            }
                            txtVatCode.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating VAT code.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Resolves the classification code through isValidCustomerClass with the same search,
        /// recheck and clear sequence, then returns focus to the field.
        /// </summary>
        private void txtSupplierClasfn_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string searchItem = "";
                DevExpress.XtraEditors.TextEdit txtSearchItems = (DevExpress.XtraEditors.TextEdit)sender;
                if (txtSearchItems.Text != "")
                {
                    searchItem = txtSearchItems.Text.Trim();
                    if (txtSearchItems.Name == "txtSupplierClasfn")
                    {
                        string sCompany = string.Empty;
                        SLCustListProperties objSLPLProp = new SLCustListProperties();
                        // An empty result from isValidCustomerClass marks the code as unknown.
                        if (objSLPLProp.isValidCustomerClass(txtSupplierClasfn.Text) == "")
                        {
                            GlobalVeriables.searchItem = searchItem;
                            btnSupplierClasfn_Click(sender, e);
                            if (objSLPLProp.isValidCustomerClass(txtSupplierClasfn.Text) == "")
                            {
                                txtSupplierClasfn.Text = "";
                            }
                            txtSupplierClasfn.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating customer classification.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Resolves the movement reference through isValidMoveRef with the same search, recheck and
        /// clear sequence.
        /// </summary>
        private void txtMovementRef_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string searchItem = "";
                DevExpress.XtraEditors.TextEdit txtSearchItems = (DevExpress.XtraEditors.TextEdit)sender;
                if (txtSearchItems.Text != "")
                {
                    searchItem = txtSearchItems.Text.Trim();
                    if (txtSearchItems.Name == "txtMovementRef")
                    {
                        string sCompany = string.Empty;
                        SLCustListProperties objSLPLProp = new SLCustListProperties();
                        // An empty result from isValidMoveRef marks the reference as unknown.
                        if (objSLPLProp.isValidMoveRef(txtMovementRef.Text) == "")
                        {
                            GlobalVeriables.searchItem = searchItem;
                            btnSearchMovementRef_Click(sender, e);
                            if (objSLPLProp.isValidMoveRef(txtMovementRef.Text) == "")
                            {
                                txtMovementRef.Text = "";
                            }
                            txtMovementRef.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating movement reference.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Resolves the nominal bank account through NLAccountList.isValidBankAcc, calling
        /// btnAccList_Click to search when the code is unknown.
        /// </summary>
        private void txtNLBankAccount_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string searchItem = "";
                DevExpress.XtraEditors.TextEdit txtSearchItems = (DevExpress.XtraEditors.TextEdit)sender;
                if (txtSearchItems.Text != "")
                {
                    searchItem = txtSearchItems.Text.Trim();
                    if (txtSearchItems.Name == "txtNLBankAccount")
                    {
                        string sCompany = string.Empty;
                        NLAccountList NLAL = new NLAccountList();
                        // An empty result from isValidBankAcc marks the account as unknown; an
                        // account that is still unknown after the search is cleared.
                        if (NLAL.isValidBankAcc(txtNLBankAccount.Text) == "")
                        {
                            GlobalVeriables.searchItem = searchItem;
                            btnAccList_Click(sender, e);
                            if (NLAL.isValidBankAcc(txtNLBankAccount.Text) == "")
                            {
                                txtNLBankAccount.Text = "";
                            }
                            txtNLBankAccount.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating bank account.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Opens the smart-entry dialog for the invoice customer and writes its stock rows with a
        /// positive quantity into the invoice grid, either from the focused row or after the
        /// existing products.
        /// </summary>
        private void btnSmartEntry_Click(object sender, EventArgs e)
        {
            try
            {
                // A customer is required because the dialog receives the invoice account as
                // custCode.
                if (txtInvoiceAcc.Text != "")
                {
                    frmSmartEntry frmNewSL = new frmSmartEntry();
                    frmNewSL.custCode = txtInvoiceAcc.Text;
                    frmNewSL.DiscountAmount = txtDiscount.Text;
                    // SelectedItem must be set; with no price code selected, ToString throws and
                    // the catch block shows the error message.
                    frmNewSL.PriceCode = cboPriceCode.SelectedItem.ToString();
                    frmNewSL.isForeignCurrAcc = isForeignCurrAcc;
                    frmNewSL.ShowDialog();
                    // Rows are loaded only when the dialog sets isLoadStockList; otherwise the
                    // grid is left untouched.
                    if (frmNewSL.isLoadStockList)
                    {
                        bool isClearGrid = false;
                        int addIndex = 0;

                        // The replace question is asked only when the first grid row already has a
                        // product. An empty first row, or a No answer, uses append mode.
                        if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(0, "Product")).Trim() != "" && DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to replace previous stock list on the grid?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            isClearGrid = true;
                        }

                        if (isClearGrid)
                        {
                            // In replace mode, writing starts at the focused row and overwrites
                            // rows from there down; rows above it, and rows past the loaded items,
                            // are kept.
                            addIndex = grdViewDomesticInvoice.FocusedRowHandle;
                        }
                        else//If grid has got rows already, it will check where to start by row wise.
                        {
                            // In append mode addIndex stops at the first row with a blank Product.
                            // If every row has a product, it moves past the last data row. With no
                            // data rows it stays 0.
                            for (int j = 0; j < grdViewDomesticInvoice.DataRowCount; j++)
                            {
                                addIndex = j + 1;
                                if (grdViewDomesticInvoice.GetRowCellValue(j, "Product").ToString().Trim() == "")
                                {
                                    addIndex = j;
                                    break;
                                }
                            }
                        }
                        // dsStoclList is used as a DataTable of the dialog's rows, read in order.
                        System.Data.DataTable dtAddStock = frmNewSL.dsStoclList;
                        if (dtAddStock.Rows.Count > 0)
                        {
                            foreach (System.Data.DataRow dr in dtAddStock.Rows)
                            {
                                // Rows with an empty Quantity are skipped and do not advance
                                // addIndex.
                                if (dr["Quantity"].ToString() != "")
                                {
                                    int QtyCheckCount = 0;
                                    if (Convert.ToInt32(dr["lngPartsPerUnit"]) > 1 && dr["Quantity"].ToString().IndexOf(dr["strUnitseperator"].ToString()) >= 0)
                                    {
                                        // Quantity is read as "boxes<separator>units" when a pack
                                        // holds more than one part, e.g. "2/5" with separator "/"
                                        // gives 2 and 5. The units are taken from one character
                                        // past the separator, so the separator is treated as one
                                        // character long. Without the separator the quantity is
                                        // whole boxes, read below.
                                        int BoxQYT = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(dr["strUnitseperator"].ToString())));
                                        int UnitQYT = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(dr["strUnitseperator"].ToString()) + 1));
                                        // Example: "2/5" gives 2 + 5 = 7. The sum only decides
                                        // whether the row is loaded; the grid gets the original
                                        // text. "0/0" or "0" gives 0, and the row is skipped.
                                        QtyCheckCount = BoxQYT + UnitQYT;
                                    }
                                    else
                                    {
                                        QtyCheckCount = Convert.ToInt32(dr["Quantity"]);
                                    }

                                    // A quantity that does not parse as a whole number throws,
                                    // which aborts the rest of the load and shows the error
                                    // message.
                                    if (QtyCheckCount > 0)
                                    {
                                        // Past the last data row, blank rows are added first, as
                                        // the grid's key handler does on its last line.
                                        if (addIndex >= grdViewDomesticInvoice.DataRowCount)
                                        {
                                            loadGridRows();
                                        }
                                        // The row is focused before its cells are set, so the grid
                                        // works on the row being filled.
                                        grdViewDomesticInvoice.FocusedRowHandle = addIndex;
                                        grdViewDomesticInvoice.SetRowCellValue(addIndex, "Product", dr["Product"].ToString().Trim());
                                        // Quantity is written as the dialog's text, separator
                                        // included, not as the sum computed above.
                                        grdViewDomesticInvoice.SetRowCellValue(addIndex, "Quantity", dr["Quantity"].ToString());
                                        if (dr["Rate"].ToString() != "")
                                        {
                                            grdViewDomesticInvoice.SetRowCellValue(addIndex, "Rate", dr["Rate"].ToString());
                                        }
                                        // Rate, IsSpecPrice and markupValue are written only when
                                        // the dialog supplied them, so an empty value leaves the
                                        // grid cell as it was.
                                        if (dr["IsSpecPrice"].ToString() != "")
                                        {
                                            grdViewDomesticInvoice.SetRowCellValue(addIndex, "IsSpecPrice", dr["IsSpecPrice"].ToString());
                                        }
                                        if (dr["markupValue"].ToString() != "")
                                        {
                                            grdViewDomesticInvoice.SetRowCellValue(addIndex, "markupValue", dr["markupValue"].ToString());
                                        }

                                        // addIndex moves on only after a row is written, so the
                                        // next item goes to the row just below.
                                        addIndex = addIndex + 1;
                                    }
                                }
                            }
                        }

                        // Focus ends on the row after the last item written, in the first visible
                        // column, with the editor open for the next entry.
                        grdViewDomesticInvoice.FocusedRowHandle = addIndex;
                        grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
                        grdViewDomesticInvoice.ShowEditor();

                    }
                }
                else
                {
                    // Without an invoice account the dialog is not opened.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Customer should be entered.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading smart entry stock items.", GlobalVeriables.CompanyName); }
        }
        /// <summary>
        /// Opens SearchProduct in customer discount-matrix mode and copies the chosen code into
        /// txtDicountMatrix. The static mode flag must be set before the form is created, and the
        /// global result fields are read after the dialog closes.
        /// </summary>
        private void btnFindDiscountMatrix_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // IsCustDiscMatrix is static, so it is set before the SearchProduct instance is
                // created.
                SearchProduct.IsCustDiscMatrix = true;
                SearchProduct prod = new SearchProduct();
                prod.ShowDialog();
                // The result comes back through GlobalVeriables.dorrevikAttachmentCode; a null or
                // empty value leaves the field unchanged.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtDicountMatrix.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtDicountMatrix.Focus();
                }
                // The shared search globals are cleared so a later search does not see this
                // result.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                // All three static discount-matrix flags are reset, putting SearchProduct back in
                // its normal mode for other callers.
                SearchProduct.IsDiscountMatrix = false;
                SearchProduct.IsProdDiscMatrix = false;
                SearchProduct.IsCustDiscMatrix = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching discount matrix code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is restored in finally, so it returns to normal after both success
                // and error.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
