/*
 * Validates and fills the from/to range fields of the sales and purchase analysis form: account,
 * customer classification, product group, local analysis and stock category. Each field follows
 * the same cycle. F7 or its button opens the shared SearchProduct lookup, and a Leave handler
 * checks any typed code against the database. A failed check clears the field and reopens that
 * lookup. GlobalVeriables.ModuleType chooses the source: "PO" selects supplier checks and
 * tblPlAnalMaster, while "SO" and "IN" select customer checks and tblSlAnalMaster. The lookup is
 * steered by static flags on SearchProduct and hands its pick back through
 * GlobalVeriables.dorrevikAttachmentCode, so the button handlers set a flag, show the dialog
 * modally, copy the result, then reset the flag and the shared globals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SalesPurchaseAnalysisCustomize : DevExpress.XtraEditors.XtraForm
    {
        #region From To ToCode 


        /// <summary>
        /// Checks a typed "to" account when the field loses focus; an empty field skips the check
        /// entirely.
        /// </summary>
        private void txtToCustAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtToCustAcc.Text != "")
                {
                    SLCustListProperties custProps = new SLCustListProperties();
                    // The check depends on the module: "PO" treats the code as a supplier, "SO"
                    // and "IN" as a delivery account, and any other module type keeps the text
                    // unchecked.
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        // An empty string from isValidSupplier is read as an unknown code; any
                        // non-empty result counts as valid.
                        if (custProps.isValidSupplier(txtToCustAcc.Text) == "")
                        {
                            XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                            txtToCustAcc.Text = "";
                            // Clearing first and then opening the lookup leaves the user a list to
                            // pick from; a code picked there is written straight into the field
                            // and is checked again only when the field next loses focus.
                            btnToCustomer_Click(sender, e);
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        // Same pattern as the supplier branch, using isValidDeliveryAcc and an
                        // empty result as the "not found" signal.
                        if (custProps.isValidDeliveryAcc(txtToCustAcc.Text) == "")
                        {
                            XtraMessageBox.Show("Invalid customer code.", GlobalVeriables.CompanyName);
                            txtToCustAcc.Text = "";
                            btnToCustomer_Click(sender, e);
                        }
                    }

                }
            }
            catch (Exception)
            {
                // Failures during the check are shown as a message instead of propagating out of
                // the Leave event.
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Resets the form's own cursor, whereas the lookup handlers set and restore
                // Cursor.Current.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// F7 in the field opens the same lookup as the button; the catch rethrows any exception
        /// unchanged to the caller.
        /// </summary>
        private void txtToCustAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnToCustomer_Click(sender, e);
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Opens the account lookup dialog. The dialog reads its mode from static flags on
        /// SearchProduct and returns the picked code in GlobalVeriables.dorrevikAttachmentCode, so both
        /// must be set before ShowDialog and cleared after it.
        /// </summary>
        private void btnToCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor set here is put back in the finally block, so it is restored
                // even when the dialog or the cleanup throws.
                Cursor.Current = Cursors.WaitCursor;
                // PO picks supplier mode; every other module type, not just SO and IN, gets
                // customer mode.
                if (GlobalVeriables.ModuleType == "PO")
                    SearchProduct.IsSupplierCode = true;
                else
                    SearchProduct.isCustomerCode = true;
                // IsStockReport is set in both modes alongside the account flag.
                SearchProduct.IsStockReport = true;
                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();
                // Null and empty both mean the dialog closed without a pick, in which case the
                // field keeps its current text.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtToCustAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                //Containing the search value between the forms
                GlobalVeriables.searchItem = string.Empty;
                // Clearing the shared result here keeps a stale code from being read by the next
                // lookup this form opens.
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                // All three flags are reset whichever branch set them; setting a flag that was
                // never raised to false changes nothing.
                SearchProduct.isCustomerCode = false;
                SearchProduct.IsSupplierCode = false;
                SearchProduct.IsStockReport = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Restores the cursor set at the start of the handler.
                Cursor.Current = Cursors.Default;
            }
        }

        //From Customer Class
        private void txtFromCustClass_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only SO, IN and PO are checked; for any other module type the typed text is kept
                // without a query.
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    if (txtFromCustClass.Text.Trim() != "")
                    {
                        // Looks for a tblSlAnalMaster row with strAnalType 'CC' and the typed
                        // code. Single quotes in the code are doubled so they stay inside the SQL
                        // string literal, e.g. O'NEIL becomes O''NEIL.
                        string sSQL = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = '" + txtFromCustClass.Text.Replace("'", "''") + "'";
                        DataSet dsAnalysisCode = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSQL);
                        // A null DataSet or an empty first table both count as "not found"; for a
                        // non-null DataSet the code relies on it holding at least one table.
                        if (dsAnalysisCode == null || dsAnalysisCode.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtFromCustClass.Text = string.Empty;
                            btnFromCustClass_Click(sender, e);
                        }
                        else
                        {
                            // On a valid "from" code focus moves on to the matching "to" field.
                            txtToCustClass.Focus();
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    if (txtFromCustClass.Text.Trim() != "")
                    {
                        // Same query as the SO/IN branch, but against tblPlAnalMaster.
                        string sSQL = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = '" + txtFromCustClass.Text.Replace("'", "''") + "'";
                        DataSet dsAnalysisCode = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSQL);
                        if (dsAnalysisCode == null || dsAnalysisCode.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtFromCustClass.Text = string.Empty;
                            btnFromCustClass_Click(sender, e);
                        }
                        else
                        {
                            txtToCustClass.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Query errors are shown as a message and not rethrown, so leaving the field still
                // completes.
                XtraMessageBox.Show("An error occurred while validating classification code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the classification lookup; exceptions are rethrown unchanged.
        /// </summary>
        private void txtFromCustClass_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFromCustClass_Click(sender, e);
                }
            }
            catch (Exception) { throw; }

        }

        /// <summary>
        /// Opens the classification lookup in customer or supplier mode. Afterwards it clears
        /// searchItem and the code, but leaves dorrevikAttachmentDesc untouched.
        /// </summary>
        private void btnFromCustClass_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only SO, IN and PO open a dialog; for any other module type the button does
                // nothing.
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    SearchProduct frm = new SearchProduct();
                    SearchProduct.IsCustClassificationCode = true;
                    frm.ShowDialog();
                    // The Trim makes a whitespace-only result count as no pick as well.
                    if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.Trim() != "")
                    {
                        txtFromCustClass.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        // With no pick, focus returns to the field with its text selected, so the
                        // user can type over it.
                        txtFromCustClass.Focus();
                        txtFromCustClass.SelectAll();
                    }
                    // The reset runs whether or not a code was picked.
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    SearchProduct.IsCustClassificationCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    // PO mirrors the branch above, using the supplier classification flag.
                    SearchProduct frm = new SearchProduct();
                    SearchProduct.IsSuppClassification = true;
                    frm.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.Trim() != "")
                    {
                        txtFromCustClass.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtFromCustClass.Focus();
                        txtFromCustClass.SelectAll();
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    SearchProduct.IsSuppClassification = false;
                }
            }
            catch (Exception)
            {
                // Shown instead of rethrowing; the finally block still restores the cursor.
                XtraMessageBox.Show("An error occurred while searching classification code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //To customer Class

        private void txtToCustClass_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same check as the "from" classification field, applied to the "to" field, but a
                // valid code leaves focus where the user sent it.
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    if (txtToCustClass.Text.Trim() != "")
                    {
                        string sSQL = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = '" + txtToCustClass.Text.Replace("'", "''") + "'";
                        DataSet dsAnalysisCode = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSQL);
                        if (dsAnalysisCode == null || dsAnalysisCode.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtToCustClass.Text = string.Empty;
                            // An unknown code reopens the "to" lookup, not the "from" one.
                            btnToCustClass_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    if (txtToCustClass.Text.Trim() != "")
                    {
                        // Purchase-ledger variant of the query above, built from the "to" text.
                        string sSQL = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = '" + txtToCustClass.Text.Replace("'", "''") + "'";
                        DataSet dsAnalysisCode = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSQL);
                        if (dsAnalysisCode == null || dsAnalysisCode.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtToCustClass.Text = string.Empty;
                            btnToCustClass_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Query errors end here as a message, so the Leave event completes.
                XtraMessageBox.Show("An error occurred while searching classification.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the "to" classification lookup; exceptions are rethrown unchanged.
        /// </summary>
        private void txtToCustClass_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnToCustClass_Click(sender, e);
                }

            }
            catch (Exception) { throw; }

        }

        /// <summary>
        /// Mirrors btnFromCustClass_Click but writes the pick into the "to" field.
        /// </summary>
        private void btnToCustClass_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    SearchProduct frm = new SearchProduct();
                    SearchProduct.IsCustClassificationCode = true;
                    frm.ShowDialog();
                    // Whitespace-only or null results count as no pick and leave the field's text
                    // as it was.
                    if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.Trim() != "")
                    {
                        txtToCustClass.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        // With no pick, focus returns to the "to" field with its text selected.
                        txtToCustClass.Focus();
                        txtToCustClass.SelectAll();
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    SearchProduct.IsCustClassificationCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    // PO branch, same flow with the supplier classification flag.
                    SearchProduct frm = new SearchProduct();
                    SearchProduct.IsSuppClassification = true;
                    frm.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.Trim() != "")
                    {
                        txtToCustClass.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtToCustClass.Focus();
                        txtToCustClass.SelectAll();
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    SearchProduct.IsSuppClassification = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching classification code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //From Product Group
        private void txtFromProdGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                // Picks the analysis table by module: SO and IN use tblSLAnalMaster, and every
                // other module type, including PO, uses tblPLAnalMaster.
                string module = "";
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    module = "tblSLAnalMaster";
                }
                else
                {
                    module = "tblPLAnalMaster";
                }
                // Unlike the classification fields there is no Trim here, so text made only of
                // spaces is still looked up as a code.
                if (txtFromProdGroup.Text != "")
                {
                    // The table name comes from the two fixed names chosen above; only the typed
                    // code is quote-doubled. Matching rows must have strAnalType 'PG'.
                    string sSql = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From " + module + " WHERE strAnalType='PG' and strAnalCode = '" + txtFromProdGroup.Text.Replace("'", "''") + "' order by strAnalCode";
                    // A false result from objSLPLProp.IsExist is treated as "code not found" and
                    // leads to the lookup.
                    if (objSLPLProp.IsExist(sSql) == false)
                    {
                        XtraMessageBox.Show("Product group code not found.", GlobalVeriables.CompanyName);
                        txtFromProdGroup.Text = "";
                        btnFromProdGroup_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                // Failures are reported here rather than passed on from the Leave event.
                XtraMessageBox.Show("An error occurred while validating product group.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the product group lookup; exceptions are rethrown unchanged.
        /// </summary>
        private void txtFromProdGroup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFromProdGroup_Click(sender, e);
                }
            }
            catch (Exception) { throw; }

        }

        /// <summary>
        /// The ledger flag is chosen by the same ModuleType test as the table in the Leave handler,
        /// so the lookup lists the same source that the check queries.
        /// </summary>
        private void btnFromProdGroup_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    SearchProduct.IsSLProdGroup = true;
                else
                    SearchProduct.IsPLProdGroup = true;

                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();
                // A pick is written into the field and focus set on it; with no pick nothing in
                // the field changes.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtFromProdGroup.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtFromProdGroup.Focus();
                }
                //Containing the search value between the forms
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                // The flag cleared here is chosen by the same test as the one set above, so the
                // pair stays in step as long as ModuleType does not change while the dialog is
                // open.
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    SearchProduct.IsSLProdGroup = false;
                else
                    SearchProduct.IsPLProdGroup = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //To Product Group

        private void txtToProdGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same table choice as for the "from" product group.
                string module = "";
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    module = "tblSLAnalMaster";
                }
                else
                {
                    module = "tblPLAnalMaster";
                }

                if (txtToProdGroup.Text != "")
                {
                    // Same 'PG' query as the "from" field, built from the "to" text.
                    string sSql = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From " + module + " WHERE strAnalType='PG' and strAnalCode = '" + txtToProdGroup.Text.Replace("'", "''") + "' order by strAnalCode";
                    if (objSLPLProp.IsExist(sSql) == false)
                    {
                        XtraMessageBox.Show("Product group code not found.", GlobalVeriables.CompanyName);
                        txtToProdGroup.Text = "";
                        // An unknown code reopens the "to" product group lookup.
                        btnToProdGroup_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product group.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the "to" product group lookup; exceptions are rethrown unchanged.
        /// </summary>
        private void txtToProdGroup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnToProdGroup_Click(sender, e);
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Mirrors btnFromProdGroup_Click for the "to" field.
        /// </summary>
        private void btnToProdGroup_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    SearchProduct.IsSLProdGroup = true;
                else
                    SearchProduct.IsPLProdGroup = true;

                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();
                // Null or empty means no pick, and the field keeps its text.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtToProdGroup.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtToProdGroup.Focus();
                }
                //Containing the search value between the forms
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                // Clears the same ledger flag that was set before the dialog opened.
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    SearchProduct.IsSLProdGroup = false;
                else
                    SearchProduct.IsPLProdGroup = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //From Local Analysis

        private void txtFromSalesman_Leave(object sender, EventArgs e)
        {
            try
            {
                // Empty text skips the check; spaces are not trimmed.
                if (txtFromSalesman.Text != "")
                {
                    // Validation uses tblSLAnalMaster rows of type 'LA' whatever ModuleType is.
                    // The GROUP BY folds rows with the same code and description into one.
                    string sSql = "SELECT tblSLAnalMaster.strAnalCode as Code, tblSLAnalMaster.strAnalDesc as Description From tblSLAnalMaster Where (((tblSLAnalMaster.strAnalType) = 'LA'))  and strAnalCode = '" + txtFromSalesman.Text.Replace("'", "''") + "' GROUP BY tblSLAnalMaster.strAnalDesc, tblSLAnalMaster.strAnalCode";
                    // A false result from IsExist means the code was not found.
                    if (objSLPLProp.IsExist(sSql) == false)
                    {
                        XtraMessageBox.Show("Local analysis not found.", GlobalVeriables.CompanyName);
                        txtFromSalesman.Text = "";
                        // Clears the field and opens the local analysis lookup so the user can
                        // choose a listed code.
                        btnFromSalesman_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the local analysis lookup; exceptions are rethrown unchanged.
        /// </summary>
        private void txtFromSalesman_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFromSalesman_Click(sender, e);
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// SO and IN open the lookup with IsSalesman, and any other module type uses IsDepartment;
        /// the same test picks which flag to clear afterwards.
        /// </summary>
        private void btnFromSalesman_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    SearchProduct.IsSalesman = true;
                else
                    SearchProduct.IsDepartment = true;

                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtFromSalesman.Text = GlobalVeriables.dorrevikAttachmentCode;
                    // After a "from" pick focus jumps to the "to" field rather than staying here.
                    txtToSalesman.Focus();
                }
                //Containing the search value between the forms
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    SearchProduct.IsSalesman = false;
                else
                    SearchProduct.IsDepartment = false;
            }
            catch (Exception)
            {
                // The finally block still restores the cursor after this message.
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //To Local Analysis

        private void txtToSalesman_Leave(object sender, EventArgs e)
        {
            try
            {
                // Empty text skips the check; spaces are not trimmed.
                if (txtToSalesman.Text != "")
                {
                    // Same 'LA' query as the "from" field, built from the "to" text.
                    string sSql = "SELECT tblSLAnalMaster.strAnalCode as Code, tblSLAnalMaster.strAnalDesc as Description From tblSLAnalMaster Where (((tblSLAnalMaster.strAnalType) = 'LA'))  and strAnalCode = '" + txtToSalesman.Text.Replace("'", "''") + "' GROUP BY tblSLAnalMaster.strAnalDesc, tblSLAnalMaster.strAnalCode";
                    if (objSLPLProp.IsExist(sSql) == false)
                    {
                        XtraMessageBox.Show("Local analysis not found.", GlobalVeriables.CompanyName);
                        txtToSalesman.Text = "";
                        // An unknown code reopens the "to" local analysis lookup.
                        btnToSalesman_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the "to" local analysis lookup; exceptions are rethrown unchanged.
        /// </summary>
        private void txtToSalesman_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnToSalesman_Click(sender, e);
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Mirrors btnFromSalesman_Click for the "to" field, except that focus is not moved after a
        /// pick.
        /// </summary>
        private void btnToSalesman_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    SearchProduct.IsSalesman = true;
                else
                    SearchProduct.IsDepartment = true;

                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();
                // Null or empty means no pick, and the field keeps its text.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtToSalesman.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                //Containing the search value between the forms
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    SearchProduct.IsSalesman = false;
                else
                    SearchProduct.IsDepartment = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //From Stock Cat


        private void txtStockCatFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // Trimmed text is tested for emptiness, but the untrimmed text is what gets
                // checked.
                if (txtStockCatFrom.Text.Trim() != "")
                {
                    // A return of 0 from getRowProductCatNumber is treated as "no such category";
                    // any other number counts as valid.
                    if (objDorrevik.getRowProductCatNumber(txtStockCatFrom.Text) == 0)
                    {
                        XtraMessageBox.Show("Product category  is invalid.", GlobalVeriables.CompanyName);
                        txtStockCatFrom.Text = "";
                        btnStockCatFrom_Click(sender, e);
                    }
                    else
                    {
                        // A valid code moves focus to the "to" category field.
                        txtStockCatTo.Focus();
                    }
                }
            }
            catch (Exception)
            {
                // Errors from the category check are shown as a message and not rethrown.
                XtraMessageBox.Show("An error occurred while validating product category.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the product category lookup; exceptions are rethrown unchanged.
        /// </summary>
        private void txtStockCatFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnStockCatFrom_Click(sender, e);
                }
            }

            catch (Exception) { throw; }

        }

        /// <summary>
        /// Opens the lookup in product category mode; unlike the other lookups, the mode does not
        /// depend on ModuleType.
        /// </summary>
        private void btnStockCatFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsProductCategory = true;
                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();

                // Only an empty string counts as no pick here; there is no null or whitespace test
                // as in the other lookups.
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtStockCatFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                    // On a pick both description and code are cleared right away; the code is
                    // cleared again below in every case.
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }

                // The category flag is reset after each lookup, picked or not.
                SearchProduct.IsProductCategory = false;
                //Containing the search value between the forms
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching product category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Restores the cursor set at the start of the handler.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }

}
