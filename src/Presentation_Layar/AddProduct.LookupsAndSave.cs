/*
 * Handles the product form's lookup buttons, its Yes/No check boxes and the Edit/Update/Save
 * button cycle that writes a product to the database. Each lookup method first calls
 * noCodeWarning, then raises one static mode flag on SearchProduct and shows that dialog modally.
 * It then copies the code and description left in GlobalVeriables into the form's text boxes, and
 * clears those shared values and the flag again. Button_Save_Working validates the form, opens one
 * connection and transaction, and runs Save_StockMst, save_Stock_Warehouse and, when updating,
 * save_custSplprice on that transaction before committing. The IsUpdating field tells
 * Save_StockMst whether to insert or update the master row, so it must be set before those calls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using Microsoft.Win32;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Reflection;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddProduct : DevExpress.XtraEditors.XtraForm
    {
        #region Methods
        /// <summary>
        /// Set Markup Price Grid 
        /// </summary>
        private void Set_MarkupGrid()
        {
            // Columns are looked up by field name, so the markup grid must already be bound to
            // data with these columns before this runs; the Id and code columns stay in the bound
            // data but are hidden from the user.
            try
            {
                grdvwMarkPrice.Columns["Id"].Visible = false;
                grdvwMarkPrice.Columns["strDorrevikCode"].Visible = false;
                grdvwMarkPrice.Columns["fromQty"].Caption = "From Qty.";
                grdvwMarkPrice.Columns["toQty"].Caption = "To Qty.";
                grdvwMarkPrice.Columns["markupValue"].Caption = "Markup Value";
                grdvwMarkPrice.Columns["markupValue"].ColumnEdit = repositoryItemTextEdit2;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Calculates quantity for Stock Initial.
        /// </summary>
        /// <param name="Qty"></param>
        /// <param name="dorrevikPartsPerUnit"></param>
        /// <param name="strUnitseperator"></param>
        /// <returns></returns>
        public int get_Quantity(string Qty, int dorrevikPartsPerUnit, string strUnitseperator)
        {
            // Converts a quantity typed as whole units and sub-units into a total count of the
            // smallest part. With 12 parts per unit and separator ".", the text "3.5" splits into
            // 3 and 5 and gives 3 * 12 + 5 = 41, while "3" alone gives 36.
            try
            {
                int wholeUnit = 0;
                int subUnit = 0;
                // An empty separator means the whole text is read as whole units; empty or
                // non-numeric text on either side makes Convert.ToInt32 throw a FormatException,
                // which is rethrown to the caller.
                if (strUnitseperator != "" && Qty.Contains(strUnitseperator))
                {
                    wholeUnit = Convert.ToInt32(Qty.Substring(0, Qty.IndexOf(strUnitseperator)));
                    // The sub-unit part is everything after the first occurrence of the separator.
                    subUnit = Convert.ToInt32(Qty.Substring(Qty.IndexOf(strUnitseperator) + 1));
                }
                else
                {
                    wholeUnit = Convert.ToInt32(Qty);
                    subUnit = 0;
                }
                // The result is the total in the smallest part, so with 1 part per unit it equals
                // the whole-unit count.
                return (wholeUnit * dorrevikPartsPerUnit) + subUnit;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Set Grid Layout for add product Wherehouse Grid
        /// </summary>
        private void Set_GridLayout()
        {
            // Hides the stock-level, demand and last-movement columns of the warehouse grid so
            // only the remaining columns show while a product is added; as with the markup grid,
            // each name must match a bound column.
            try
            {
                grdvwWareHouse.Columns["WarehouseDesc"].Visible = false;
                grdvwWareHouse.Columns["BinCode"].Visible = false;
                grdvwWareHouse.Columns["OnOrder"].Visible = false;
                grdvwWareHouse.Columns["StdWeeklyUsage"].Visible = false;
                grdvwWareHouse.Columns["PeriodDemand"].Visible = false;
                grdvwWareHouse.Columns["TotalDemand"].Visible = false;
                grdvwWareHouse.Columns["CurYearDemand"].Visible = false;
                grdvwWareHouse.Columns["PrevYearDemand"].Visible = false;
                grdvwWareHouse.Columns["MinDorrevikLevel"].Visible = false;
                grdvwWareHouse.Columns["MaxDorrevikLevel"].Visible = false;
                grdvwWareHouse.Columns["LastMovementDate"].Visible = false;
                grdvwWareHouse.Columns["LastDate"].Visible = false;
                grdvwWareHouse.Columns["LastQuantity"].Visible = false;
                grdvwWareHouse.Columns["LastAdjustment"].Visible = false;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Method to search Product categories & manipulate the label
        /// </summary>
        public void ProdCategory()
        {
            try
            {
                // noCodeWarning decides whether a lookup may run; when it returns false the method
                // leaves without opening the dialog or touching any shared value.
                if (noCodeWarning() == false)
                {
                    return;
                }
                // The static IsProductCategory flag is set before the dialog is built and cleared
                // after it closes, so it is raised only for the time this search is open.
                SearchProduct.IsProductCategory = true;
                SearchProduct objProduct = new SearchProduct { showAddBtn = true };
                // ShowDialog blocks until the search form closes, so the lines after it read
                // whatever selection is left in GlobalVeriables at that point.
                objProduct.ShowDialog();
                objProduct.showAddBtn = false;

                // The code and its description are copied only when the form has a product code
                // and a selection was made. Focus then moves to the SL product group box, the next
                // step in the chain of category, SL group, PL group, NL account and Save.
                if (ProductCode != "" && GlobalVeriables.searchItem != "")
                {
                    txtProductCategory.Text = GlobalVeriables.searchItem;
                    txtProdCategDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    txtSLProdGrp.Focus();
                }
                // The shared selection values are cleared whether or not anything was picked, so a
                // later lookup does not start with this one's result.
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                GlobalVeriables.dorrevikAttachmentCode = "";
                SearchProduct.IsProductCategory = false;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Product category find button click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindProdCateg_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in finally, so it is reset even when the lookup
                // returns early or fails; any exception rethrown by ProdCategory ends here as a
                // message box.
                Cursor.Current = Cursors.WaitCursor;
                ProdCategory();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while searching product category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Product Group Method.
        /// </summary>
        public void SLProductGroup()
        {
            try
            {
                if (noCodeWarning() == false)
                {
                    return;
                }
                // Same flow as ProdCategory but in SL group mode; here the shared values are
                // cleared only inside the ProductCode check.
                SearchProduct.IsSLProdGroup = true;
                SearchProduct objProduct = new SearchProduct { showAddBtn = true };
                objProduct.ShowDialog();
                objProduct.showAddBtn = false;

                if (ProductCode != "")
                {
                    // searchItem is checked for both null and empty before it is copied, and focus
                    // then moves on to the PL product group box.
                    if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                    {
                        txtSLProdGrp.Text = GlobalVeriables.searchItem;
                        txtSlProdGrpDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                        txtPlProdGrp.Focus();
                    }
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                }
                SearchProduct.IsSLProdGroup = false;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Product Group Find Click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindSlProdGrp_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception rethrown by SLProductGroup stops here and is shown as a message,
                // so the form stays open.
                Cursor.Current = Cursors.WaitCursor;
                SLProductGroup();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while searching product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Product Group
        /// </summary>
        public void PLProductGroup()
        {
            try
            {
                if (noCodeWarning() == false)
                {
                    return;
                }
                // Unlike the SL group lookup, this one takes its code from dorrevikAttachmentCode
                // rather than searchItem. It also clears searchItem after the flag is reset,
                // outside the ProductCode check.
                SearchProduct.IsPLProdGroup = true;
                SearchProduct objProduct = new SearchProduct { showAddBtn = true };
                objProduct.ShowDialog();
                objProduct.showAddBtn = false;
                if (ProductCode != "")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        // Once a PL group is chosen, focus moves to the NL account box.
                        txtPlProdGrp.Text = GlobalVeriables.dorrevikAttachmentCode;
                        txtPLProdGrpDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                        txtNlAccount.Focus();
                    }
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                }
                SearchProduct.IsPLProdGroup = false;
                GlobalVeriables.searchItem = "";
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Product Group find click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindPLProdGrp_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from PLProductGroup are reported here with the same message as the SL
                // group search.
                Cursor.Current = Cursors.WaitCursor;
                PLProductGroup();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while searching product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// NL Account.
        /// </summary>
        public void NLAccount()
        {
            try
            {
                if (noCodeWarning() == false)
                {
                    return;
                }
                // The NL account lookup is the last in the chain; a chosen account moves focus to
                // the Save button.
                SearchProduct.IsNLAccount = true;
                SearchProduct objProduct = new SearchProduct { showAddBtn = true };
                objProduct.ShowDialog();
                objProduct.showAddBtn = false;
                if (ProductCode != "")
                {
                    if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                    {
                        txtNlAccount.Text = GlobalVeriables.searchItem;
                        txtNlAccountDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                        btnSave.Focus();
                    }
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                }
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Find NL Account for Products.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindNlAccount_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NLAccount();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while searching NL account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Obsulete Check changed Event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkEditObsulete_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // This handler and the two below mirror the check state in the box's own caption,
                // "Yes" when checked and "No" otherwise; Save_StockMst reads CheckState, not this
                // text.
                if (chkEditObsulete.Checked)
                {
                    chkEditObsulete.Text = "Yes";
                }
                else
                {
                    chkEditObsulete.Text = "No";
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while changing value.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Non-Stocked Check changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNonStocked_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkNonStocked.Checked)
                {
                    chkNonStocked.Text = "Yes";
                }
                else
                {
                    chkNonStocked.Text = "No";
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while changing value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Check/Unchek Edit BatchTrack.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkEditBatchTrack_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkEditBatchTrack.Checked)
                {
                    chkEditBatchTrack.Text = "Yes";
                }
                else
                {
                    chkEditBatchTrack.Text = "No";
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while changing value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Find Discount Category.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindDiscountCateg_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A return here still runs the finally block, so the cursor is restored.
                if (noCodeWarning() == false)
                {
                    return;
                }
                // The discount lookup opens SearchProduct in product discount matrix mode and
                // without the add button. Afterwards IsDiscountCateg, IsProdDiscMatrix and
                // IsCustDiscMatrix are all cleared, not only the one set here.
                SearchProduct.IsProdDiscMatrix = true;
                SearchProduct objProduct = new SearchProduct();
                objProduct.ShowDialog();
                // Only the code is copied, since the form has no description box for the discount
                // category.
                if (ProductCode != "" && GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                {
                    txtDiscCateg.Text = GlobalVeriables.searchItem;
                    GlobalVeriables.searchItem = "";
                }
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsDiscountCateg = false;
                SearchProduct.IsProdDiscMatrix = false;
                SearchProduct.IsCustDiscMatrix = false;
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while searching discount category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// btn click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from Button_Save_Working land here, including failed number
                // conversions during validation and any database error, and the message includes
                // the exception text.
                Cursor.Current = Cursors.WaitCursor;
                Button_Save_Working();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while saving product details." + exc, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        ///Save/Update Button Click Event.
        /// </summary>
        public void Button_Save_Working()
        {
            try
            {
                // The product code is required in every mode, so an empty code stops Edit, Update
                // and Save alike.
                if (txtCode.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Product code should be entered.", GlobalVeriables.CompanyName);
                    txtCode.Focus();
                    return;
                }
                //If condition for Edit/Update functionality
                if (btnSave.Text == "Edit")
                {
                    // The button caption holds the form's mode: Edit only switches the form into
                    // Update mode without touching the database, Update writes changes to an
                    // existing product, and Save inserts a new one.
                    btnSave.Text = "Update";

                    btnCancel.Enabled = true;
                    btnSearch.Enabled = false;
                    product_Controls(false);

                    //for disable at the time of edit

                    calcEditAveragePrice.Enabled = false;
                    // Average cost, foreign-currency cost and previous price cannot be changed
                    // while an existing product is edited.
                    calcEditCostPriceInFC.Enabled = false;
                    calcEditPreviousPrice.Enabled = false;

                    // Parts per unit and the unit separator are also locked in edit mode, so they
                    // keep the values the product was created with.
                    txtPartsPerUnit.Enabled = false;
                    txtUnitSeperator.Enabled = false;

                    btnCopyProduct.Visible = false;

                    btnCancel.Enabled = true;
                    btnCancel.Text = "Cancel";

                    txtCode.Focus();
                }
                else if (btnSave.Text == "Update")
                {
                    // IsUpdating is set before the transaction starts so that Save_StockMst
                    // updates the existing master row instead of inserting one.
                    Cursor.Current = Cursors.WaitCursor;
                    btnCopyProduct.Visible = false;
                    IsUpdating = true;
                    using (SqlConnection conn = Connection.getDbConn())
                    {
                        conn.Open();
                        // Stock master, warehouse rows and customer special prices are saved in
                        // that order on one transaction, and Commit is reached only if all three
                        // return without throwing.
                        SqlTransaction tran = conn.BeginTransaction("Rollback");
                        Save_StockMst(tran);
                        save_Stock_Warehouse(tran);
                        save_custSplprice(tran);
                        tran.Commit();
                        conn.Close();
                        conn.Dispose();
                        tran.Dispose();
                    }
                    // After a successful update the form returns to Edit mode, with Cancel
                    // captioned Delete, Add and Search enabled and the first tab selected.
                    IsUpdating = false;
                    btnSave.Text = "Edit";

                    btnCancel.Enabled = false;

                    IsOnEdit = true;
                    btnCancel.Enabled = true;
                    btnCancel.Text = "Delete";
                    product_Controls(true);
                    btnAdd.Enabled = true;
                    btnSearch.Enabled = true;
                    xtraTabProduct.SelectedTabPageIndex = 0;
                    Cursor.Current = Cursors.Default;
                }
                // The Edit and Update branches leave the caption as Update or Edit, so this check
                // is false after either of them and one click never runs two branches.
                if (btnSave.Text == "Save")
                {
                    btnCopyProduct.Visible = false;
                    // The code has its single quotes doubled, so a code such as AB'1 becomes AB''1
                    // inside the literal; a match means a product with this code exists and
                    // nothing is saved.
                    string condition = "Select * from tblStockMst where strstkCode='" + txtCode.Text.Replace("'", "''") + "'";
                    if (objStockProp.IsProductExist(condition) == true)
                    {
                        XtraMessageBox.Show("Product already exist.", GlobalVeriables.CompanyName);
                        txtCode.Focus();
                        return;
                    }
                    else
                    {
                        if (txtDescription.Text == "")
                        {
                            XtraMessageBox.Show("Description should be entered.", GlobalVeriables.CompanyName);
                            txtDescription.SelectAll();
                            txtDescription.Focus();
                            return;
                        }
                        // With more than one part per unit, a quantity needs a separator between
                        // whole units and parts, so a separator is required; with exactly 1 it may
                        // stay empty. Non-numeric parts per unit makes Convert.ToInt32 throw,
                        // which btnSave_Click reports.
                        if (Convert.ToInt32(txtPartsPerUnit.Text) > 1)
                        {
                            if (txtUnitSeperator.Text == "")
                            {
                                XtraMessageBox.Show("Unit seperator has to be entered.", GlobalVeriables.CompanyName);
                                txtUnitSeperator.SelectAll();
                                txtUnitSeperator.Focus();
                                return;
                            }
                        }
                        // The range check runs after the separator check, so a value such as 20000
                        // with no separator is rejected for the missing separator first.
                        if (Convert.ToInt32(txtPartsPerUnit.Text) <= 0 || Convert.ToInt32(txtPartsPerUnit.Text) > 10000)
                        {
                            XtraMessageBox.Show("Parts per unit should be between range 1 and 10,000.", GlobalVeriables.CompanyName);
                            txtPartsPerUnit.Focus();
                            return;
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        using (SqlConnection conn = Connection.getDbConn())
                        {
                            conn.Open();
                            // A new product saves its master and warehouse rows in one
                            // transaction; customer special prices are not written on this path.
                            SqlTransaction tran = conn.BeginTransaction("Rollback");
                            Save_StockMst(tran);
                            save_Stock_Warehouse(tran);
                            tran.Commit();
                            conn.Close();
                            conn.Dispose();
                            tran.Dispose();
                        }
                        // When the form was opened from another form, IsAccAdded is set and the
                        // new code is handed back through GlobalVeriables.searchItem. The form
                        // then closes instead of staying on the new product.
                        if (IsOtherForm == true)
                        {
                            IsAccAdded = true;
                            GlobalVeriables.searchItem = txtCode.Text;
                            // Close, Dispose and an immediate return mean nothing below touches
                            // the form once it has closed.
                            Close();
                            Dispose();
                            return;
                        }

                        // Otherwise the form is cleared and left in Edit mode with the code box
                        // disabled and Cancel captioned Delete.
                        clearControls();

                        btnSave.Text = "Edit";
                        btnCancel.Enabled = false;
                        btnCancel.Enabled = true;
                        btnCancel.Text = "Delete";
                        btnAdd.Enabled = true;
                        txtCode.Enabled = false;
                        IsOnEdit = true;
                        product_Controls(true);
                        btnAdd.Enabled = true;
                        btnSearch.Enabled = true;

                        // The navigation list is reloaded so that it includes the product just
                        // added.
                        Update_CurrencyManager();

                        xtraTabProduct.SelectedTabPageIndex = 0;
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception exc)
            {
                // IsUpdating is reset on any failure so that a later save does not run
                // Save_StockMst in update mode; the exception then goes on to btnSave_Click.
                IsUpdating = false;
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        ///To update data for navigation again.
        /// </summary>
        private void Update_CurrencyManager()
        {
            try
            {
                // The list is cleared first, so it stays null when the query returns no rows; the
                // filter leaves out stock of type 'L'.
                dtStockList = null;
                DataSet ds = objStockProp.getStockList(" AND strDorrevikType <> 'L' ");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dtStockList = ds.Tables[0];
                }
                // objCurMng may not exist yet; when it does, it is refreshed and binding is
                // resumed so it picks up the reloaded list.
                if (null != objCurMng)
                {
                    objCurMng.Refresh();
                    objCurMng.ResumeBinding();
                }
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Save StockMst and related Tables for Product/ Services.
        /// </summary>
        /// <param name="tran"></param>
        private void Save_StockMst(SqlTransaction tran)
        {
            try
            {
                // Builds one ProductProperties object from the form's controls and writes it as
                // the stock master row. It then writes the user-defined fields and the markup
                // price bands on the same transaction.
                ProductProperties objDorrevikProp = new ProductProperties();
                objDorrevikProp.DorrevikCode = txtCode.Text.Trim();
                objDorrevikProp.DorrevikDesc = txtDescription.Text;

                // The stock type text maps to a one-letter code: Raw Materials R, Components C,
                // Sub-Assembly S, Finished Goods F and Service V; any other text leaves
                // DorrevikType unset.
                if (cboStockType.Text == "Raw Materials")
                {
                    objDorrevikProp.DorrevikType = "R";
                }
                else if (cboStockType.Text == "Components")
                {
                    objDorrevikProp.DorrevikType = "C";
                }
                else if (cboStockType.Text == "Sub-Assembly")
                {
                    objDorrevikProp.DorrevikType = "S";
                }
                else if (cboStockType.Text == "Finished Goods")
                {
                    objDorrevikProp.DorrevikType = "F";
                }
                else if (cboStockType.Text == "Service")
                {
                    objDorrevikProp.DorrevikType = "V";
                }

                objDorrevikProp.UDRefDesc = txtSupplierRef.Text;
                objDorrevikProp.PartsPerUnit = Convert.ToInt32(txtPartsPerUnit.Text);

                objDorrevikProp.UnitSeperator = txtUnitSeperator.Text;
                objDorrevikProp.SuppCode = txtSupplierCode.Text;
                // An empty lead time is stored as 0; any other text must be a whole number or
                // Convert.ToInt32 throws.
                if (txtLeadTime.Text != "")
                {
                    objDorrevikProp.LeadTime = Convert.ToInt32(txtLeadTime.Text);
                }
                else
                {
                    objDorrevikProp.LeadTime = 0;
                }
                objDorrevikProp.VatCode = txtVatCode.Text;
                objDorrevikProp.SlProdGroupCode = txtSLProdGrp.Text;
                objDorrevikProp.PlProdGroupCode = txtPlProdGrp.Text;
                objDorrevikProp.DorrevikCategCode = txtProductCategory.Text;
                objDorrevikProp.DiscCateg = txtDiscCateg.Text;
                objDorrevikProp.UOM = txtUnitofMeasure.Text;
                // Convert.ToDecimal turns a null EditValue into 0.
                objDorrevikProp.DiscPer = Convert.ToDecimal(calcEditDesc.EditValue);
                objDorrevikProp.UdCostPrice = calcEditCostPrice.Value;
                objDorrevikProp.AvgCostPrice = calcEditAveragePrice.Value;
                objDorrevikProp.UdSalePrice1 = calcEditPrice1.Value;
                objDorrevikProp.UdSalePrice2 = calcEditPrice2.Value;
                objDorrevikProp.UdSalePrice3 = calcEditPrice3.Value;
                objDorrevikProp.UdSalePrice4 = calcEditPrice4.Value;
                objDorrevikProp.UdSalePrice5 = calcEditPrice5.Value;
                objDorrevikProp.UdSalePrice6 = calcEditPrice6.Value;
                objDorrevikProp.UdSalePrice7 = calcEditPrice7.Value;
                objDorrevikProp.LastPrice = calcEditPreviousPrice.Value;
                objDorrevikProp.Weight = Convert.ToDecimal(txtWeightUnit.EditValue);
                // LastMoveDate, ModifiedOn and the change dates below take the local clock at the
                // moment of saving.
                objDorrevikProp.LastMoveDate = DateTime.Now;
                // The last issue date comes from the as-of date in tblStockOptions, read through
                // the same transaction rather than from the clock; the scalar result is turned
                // into text and parsed back into a date.
                string strGetDateQuery = @"select datAsOfDate from tblStockOptions";
                string strMovementDate = SqlHelper.ExecuteScalar(tran, CommandType.Text, strGetDateQuery).ToString().Trim();
                objDorrevikProp.LastIssueDate = Convert.ToDateTime(strMovementDate);
                objDorrevikProp.DorrevikDrawNo = string.Empty;
                objDorrevikProp.DorrevikDrawRev = string.Empty;
                objDorrevikProp.MOC = string.Empty;
                objDorrevikProp.DorrevikMemo = txtDorrevikMemo.Text;
                objDorrevikProp.DorrevikExtraDesc = salExtraDesc;
                objDorrevikProp.SuppDorrevikDesc = purDesc;
                objDorrevikProp.SuppDorrevikExtraDesc = purExtraDesc;

                // Help-desk, BOM, standard cost, currency and bar code fields are written as fixed
                // zero or empty values, because the form has no controls for them.
                objDorrevikProp.fIsHelpDeskItem = 0;
                objDorrevikProp.RecSource = 0;
                objDorrevikProp.UserID = GlobalVeriables.UserID;
                objDorrevikProp.ModifiedOn = DateTime.Now;
                // CheckState converts to 0 for unchecked and 1 for checked, which gives the flag
                // values stored for batch tracking, non-stock, obsolete and hidden.
                objDorrevikProp.fIsBatchRef = Convert.ToInt32(chkEditBatchTrack.CheckState);
                objDorrevikProp.fIsBOM = 0;
                objDorrevikProp.fIsNonStock = Convert.ToInt32(chkNonStocked.CheckState);
                objDorrevikProp.fIsObsolete = Convert.ToInt32(chkEditObsulete.CheckState);
                objDorrevikProp.fIsHidden = Convert.ToInt32(chkHide.CheckState);
                objDorrevikProp.STDCostBC = 0;
                objDorrevikProp.StdCostFC = 0;
                objDorrevikProp.LastChngDate = DateTime.Now;
                objDorrevikProp.LastChngDateFC = DateTime.Now;
                objDorrevikProp.Currency = string.Empty;
                objDorrevikProp.BarCode = string.Empty;
                objDorrevikProp.NLAccCode = txtNlAccount.Text;
                objDorrevikProp.UdFcCostPrice = 0;
                objDorrevikProp.SaleCurrency = 0;
                objDorrevikProp.CostCurrency = "";
                objDorrevikProp.LatChngDateFc = DateTime.Now;

                // Mark Up Prices
                if (chkIsMarkup.Checked)
                {
                    objDorrevikProp.IsUseMarkup = 1;
                }
                else
                {
                    objDorrevikProp.IsUseMarkup = 0;
                }

                // Any basis other than "Average Price" is stored as 1, cost price.
                if (cboMarkupPriceBasedOn.Text == "Average Price")
                {
                    objDorrevikProp.IsBasedOn = 0; // Avg Cost Price
                }
                else
                {
                    objDorrevikProp.IsBasedOn = 1; // Cost Price    
                }

                // IsUpdating, set by Button_Save_Working, chooses between inserting the master row
                // for a new product and updating the row keyed on the code text.
                if (!IsUpdating)
                {
                    objDorrevikProp.AddStockMst(tran);
                }
                else
                {
                    objDorrevikProp.updateStockMaster(txtCode.Text, tran);
                }

                // #region Condition checks for inserting data into StockMst_Udf..
                string strUdf1 = String.Empty; string strUdf2 = String.Empty; string strUdf3 = String.Empty; string strUdf4 = String.Empty; string strUdf5 = String.Empty; string strUdf6 = String.Empty;
                // Blank or whitespace-only user-defined fields are stored as empty strings. The
                // others are kept as typed, with single quotes doubled for the SQL literals below.
                if (txtUdf1.Text.Trim() != "")
                {
                    strUdf1 = txtUdf1.Text.Replace("'", "''");
                }
                if (txtUdf2.Text.Trim() != "")
                {
                    strUdf2 = txtUdf2.Text.Replace("'", "''");
                }
                if (txtUdf3.Text.Trim() != "")
                {
                    strUdf3 = txtUdf3.Text.Replace("'", "''");
                }
                if (txtUdf4.Text.Trim() != "")
                {
                    strUdf4 = txtUdf4.Text.Replace("'", "''");
                }
                if (txtUdf5.Text.Trim() != "")
                {
                    strUdf5 = txtUdf5.Text.Replace("'", "''");
                }
                if (txtUdf6.Text.Trim() != "")
                {
                    strUdf6 = txtUdf6.Text.Replace("'", "''");
                }
                // #endregion
                string strDorrevikCode = txtCode.Text.Replace("'", "''");
                try
                {
                    // The user-defined row works as an upsert. If a row for this code exists, all
                    // six fields are updated; otherwise a row is inserted with the code first and
                    // the six fields in order.
                    if (objutils.getTableTransaction("select * from TblStockMstUdf where strDorrevikCode ='" + strDorrevikCode + "' ", tran.Connection, tran).Rows.Count > 0)
                    {
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "Update TblStockMstUdf set StrUdField1 = '" + strUdf1 + "',StrUdField2 = '" + strUdf2 + "',StrUdField3 = '" + strUdf3 + "',StrUdField4 = '" + strUdf4 + "',StrUdField5= '" + strUdf5 + "',StrUdField6= '" + strUdf6 + "' Where StrDorrevikCode='" + strDorrevikCode + "' ");
                    }
                    else
                    {
                        string strQuery = "Insert Into TblStockMstUdf values('" + strDorrevikCode + "','" + strUdf1 + "','" + strUdf2 + "','" + strUdf3 + "','" + strUdf4 + "','" + strUdf5 + "','" + strUdf6 + "')";
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery);
                    }
                }
                catch (Exception exc)
                {
                }

                #region MarkUp Prices

                // Markup bands are replaced rather than merged: any stored bands for the code are
                // deleted and every band in the grid is inserted again.
                if (objStockProp.IsProductExist("select strDorrevikCode from tblDorrevikMarkupValues where strDorrevikCode='" + strDorrevikCode + "'"))
                {
                    objDorrevikProp.delete_Markup(txtCode.Text, tran);
                }
                DataTable dtMarkupGridData = null;
                // The grid's data source must be a DataView. AcceptChanges marks the bound table's
                // rows as unchanged, and Copy gives the loop a separate table to read.
                DataView dtgv = (DataView)grdvwMarkPrice.DataSource;
                dtgv.Table.AcceptChanges();
                dtMarkupGridData = dtgv.Table.Copy();

                if (dtMarkupGridData.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtMarkupGridData.Rows)
                    {
                        // Rows are read in grid order, and the loop stops at the first row with a
                        // blank From Qty. With bands 1-10, 11-50, a blank row, then 51-100, only
                        // the first two bands are saved.
                        if (dr["fromQty"].ToString().Trim() != "")
                        {

                            // Every band reuses the same ProductProperties object, overwriting
                            // fromQty, toQty and markupValue before each insert.
                            objDorrevikProp.fromQty = Convert.ToInt32(dr["fromQty"]);
                            objDorrevikProp.toQty = Convert.ToInt32(dr["toQty"]);
                            objDorrevikProp.markupValue = Convert.ToDecimal(dr["markupvalue"]);
                            objDorrevikProp.insert_MarkupValues(txtCode.Text, tran);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                #endregion

                // End of Mark Up Prices
            }
            catch (Exception exc)
            {
                throw;
            }
        }
        #endregion
    }
}
