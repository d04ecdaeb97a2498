/*
 * Loads one product's stock record into the AddProduct form and drives the form's record
 * navigation, search, cancel/delete, exit and new-product buttons. bind_ProductData fills the
 * header fields, user-defined fields, the warehouse, special-price and markup grids, and the data
 * for whichever detail tab is open. Navigation moves objCurMng, a CurrencyManager over dtStockList
 * that txtCode.Text is bound to through the ProductCode column, and then enables or disables the
 * First/Prev/Next/Last buttons for the new position. The form's mode is kept in shared state:
 * IsOnEdit, the Save and Cancel button captions, and the ProductCode field. The search dialog
 * returns its choice through static GlobalVeriables fields, which are cleared after each use.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Data.SqlClient;

using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using FastReport;

using Microsoft.VisualBasic;


namespace ZalmeNia.Presentation_Layar
{
    public partial class AddProduct : XtraForm
    {
        #region Methods
        /// <summary>
        /// This methods binds the product details from producrmaster and stockmaster table to fields
        /// </summary>
        private void bind_ProductData(string productCode)
        {
            // Any failure while loading is rethrown unchanged, so the calling handler decides how
            // to report it.
            try
            {
                // Only the first row of the first table is read. When no row comes back, the
                // header controls keep their current values, but the UDF, grid and tab sections
                // below still run.
                DataSet dsStockDetail = objStockProp.get_StockDetail(productCode);
                if (dsStockDetail.Tables[0].Rows.Count > 0)
                {
                    // Runs only when the product was found, before any header field is set.
                    clear_GridData();
                    DataTable dtStockDetail = dsStockDetail.Tables[0];
                    // Every value is converted with ToString and Trim. A DBNull column therefore
                    // shows as an empty box and padded database text shows without trailing
                    // blanks.
                    txtCode.Text = dtStockDetail.Rows[0]["strDorrevikCode"].ToString().Trim();
                    txtDescription.Text = dtStockDetail.Rows[0]["strDorrevikDesc"].ToString().Trim();
                    txtUnitofMeasure.Text = dtStockDetail.Rows[0]["strUOM"].ToString().Trim();
                    txtPartsPerUnit.Text = dtStockDetail.Rows[0]["lngPartsPerUnit"].ToString().Trim();
                    txtUnitSeperator.Text = dtStockDetail.Rows[0]["strUnitSeperator"].ToString().Trim();
                    txtWeightUnit.Text = dtStockDetail.Rows[0]["curWeight"].ToString().Trim();
                    txtVatCode.Text = dtStockDetail.Rows[0]["strVatCode"].ToString().Trim();
                    txtSupplierCode.Text = dtStockDetail.Rows[0]["strSuppCode"].ToString().Trim();
                    txtLeadTime.Text = dtStockDetail.Rows[0]["intLeadTime"].ToString().Trim();
                    txtSupplierRef.Text = dtStockDetail.Rows[0]["strUDRefDesc"].ToString().Trim();
                    // fIsObsolete, fIsNonStock and fIsBatchRef are converted without a DBNull
                    // check, so the row must hold a value for each. Convert.ToBoolean on DBNull
                    // throws, and that reaches the rethrow above.
                    chkEditObsulete.Checked = Convert.ToBoolean(dtStockDetail.Rows[0]["fIsObsolete"]);
                                       
                    // fIsHidden may be DBNull. In that case the box is shown unchecked instead of
                    // being converted.
                    if (!Information.IsDBNull(dtStockDetail.Rows[0]["fIsHidden"]))
                    {
                        chkHide.Checked = Convert.ToBoolean(dtStockDetail.Rows[0]["fIsHidden"]);
                    }
                    else
                    {
                        chkHide.Checked = false;
                    }
                    
                    chkNonStocked.Checked = Convert.ToBoolean(dtStockDetail.Rows[0]["fIsNonStock"]);
                    chkEditBatchTrack.Checked = Convert.ToBoolean(dtStockDetail.Rows[0]["fIsBatchRef"]);
                    txtProductCategory.Text = dtStockDetail.Rows[0]["strDorrevikCategCode"].ToString().Trim();
                    // A description is looked up only for a non-blank code, using the lookup kind
                    // CATG, SLGRP, PLGRP or NLACC. A blank code blanks the description, so the
                    // previous product's text is not left behind.
                    if (txtProductCategory.Text != "") { txtProdCategDesc.Text = objStockProp.get_Description("CATG", txtProductCategory.Text); }
                    else { txtProdCategDesc.Text = ""; }
                    txtSLProdGrp.Text = dtStockDetail.Rows[0]["strSlProdGroupCode"].ToString().Trim();
                    if (txtSLProdGrp.Text != "") { txtSlProdGrpDesc.Text = objStockProp.get_Description("SLGRP", txtSLProdGrp.Text); }
                    else { txtSlProdGrpDesc.Text = ""; }
                    txtPlProdGrp.Text = dtStockDetail.Rows[0]["strPlProdGroupCode"].ToString().Trim();
                    if (txtPlProdGrp.Text != "") { txtPLProdGrpDesc.Text = objStockProp.get_Description("PLGRP", txtPlProdGrp.Text); }
                    else { txtPLProdGrpDesc.Text = ""; }
                    txtNlAccount.Text = dtStockDetail.Rows[0]["strNLAccCode"].ToString().Trim();
                    if (txtNlAccount.Text != "") { txtNlAccountDesc.Text = objStockProp.get_Description("NLACC", txtNlAccount.Text); }
                    else { txtNlAccountDesc.Text = ""; }
                    txtDorrevikMemo.Text = dtStockDetail.Rows[0]["memDorreVikMemo"].ToString().Trim();
                    // Maps the one-letter stock type to the combo caption; for example, F shows
                    // Finished Goods. Any other letter leaves cboStockType with whatever text it
                    // already had.
                    if (dtStockDetail.Rows[0]["strDorrevikType"].ToString().Trim() == "R")
                        cboStockType.Text = "Raw Materials";
                    else if (dtStockDetail.Rows[0]["strDorrevikType"].ToString().Trim() == "C")
                        cboStockType.Text = "Components";
                    else if (dtStockDetail.Rows[0]["strDorrevikType"].ToString().Trim() == "S")
                        cboStockType.Text = "Sub-Assembly";
                    else if (dtStockDetail.Rows[0]["strDorrevikType"].ToString().Trim() == "F")
                        cboStockType.Text = "Finished Goods";
                    else if (dtStockDetail.Rows[0]["strDorrevikType"].ToString().Trim() == "V")
                        cboStockType.Text = "Service";


                    // A null fIsUseMarkup turns into an empty string and counts as off. Only the
                    // value 1 checks the markup box and swaps the visible tab from price and
                    // discount to markup values. For example, 0 or null shows the price and
                    // discount page.
                    if (dtStockDetail.Rows[0]["fIsUseMarkup"].ToString().Trim() != "" && Convert.ToInt32(dtStockDetail.Rows[0]["fIsUseMarkup"]) == 1)
                    {
                        chkIsMarkup.CheckState = CheckState.Checked;
                        xtraMarkupValues.PageVisible = true;
                        xtraTabPricenDiscount.PageVisible = false;

                    }
                    else
                    {
                        chkIsMarkup.CheckState = CheckState.Unchecked;
                        xtraMarkupValues.PageVisible = false;
                        xtraTabPricenDiscount.PageVisible = true;
                    }
                    // Only 1 selects Cost Price. Any other value, including null, falls back to
                    // Average Price.
                    if (dtStockDetail.Rows[0]["fIsBasedOn"].ToString().Trim() != "" && Convert.ToInt32(dtStockDetail.Rows[0]["fIsBasedOn"]) == 1)
                        cboMarkupPriceBasedOn.Text = "Cost Price";
                    else
                        cboMarkupPriceBasedOn.Text = "Average Price";
                    

                    txtDiscCateg.Text = dtStockDetail.Rows[0]["strDiscCateg"].ToString().Trim();

                    // These three descriptions are kept in form fields rather than in visible
                    // controls.
                    purDesc = dtStockDetail.Rows[0]["strSuppDorrevikDesc"].ToString().Trim();
                    purExtraDesc = dtStockDetail.Rows[0]["memSuppDorrevikExtraDesc"].ToString().Trim();
                    salExtraDesc = dtStockDetail.Rows[0]["memDorrevikExtraDesc"].ToString().Trim();

                    // The seven sale prices and the cost price are copied as raw text with no
                    // rounding, unlike the average price below.
                    calcEditPrice1.Text = dtStockDetail.Rows[0]["curUdSalePrice1"].ToString().Trim();
                    calcEditPrice2.Text = dtStockDetail.Rows[0]["curUdSalePrice2"].ToString().Trim();
                    calcEditPrice3.Text = dtStockDetail.Rows[0]["curUdSalePrice3"].ToString().Trim();
                    calcEditPrice4.Text = dtStockDetail.Rows[0]["curUdSalePrice4"].ToString().Trim();
                    calcEditPrice5.Text = dtStockDetail.Rows[0]["curUdSalePrice5"].ToString().Trim();
                    calcEditPrice6.Text = dtStockDetail.Rows[0]["curUdSalePrice6"].ToString().Trim();
                    calcEditPrice7.Text = dtStockDetail.Rows[0]["curUdSalePrice7"].ToString().Trim();
                    calcEditCostPrice.Text = dtStockDetail.Rows[0]["curUdCostPrice"].ToString().Trim();

                    // A blank foreign-currency cost price shows as 0.0 instead of an empty box.
                    if (dtStockDetail.Rows[0]["curUdFcCostPrice"].ToString() != null && dtStockDetail.Rows[0]["curUdFcCostPrice"].ToString().Trim() != "")
                    {
                        calcEditCostPriceInFC.Text = dtStockDetail.Rows[0]["curUdFcCostPrice"].ToString();
                    }
                    else
                    {
                        calcEditCostPriceInFC.Text = "0.0";
                    }


                    // A missing cost currency leaves the currency box empty.
                    if (dtStockDetail.Rows[0]["strCostCurrency"].ToString() != null && dtStockDetail.Rows[0]["strCostCurrency"].ToString().Trim() != "")
                    {
                        txtFCCurrecy.Text = dtStockDetail.Rows[0]["strCostCurrency"].ToString();
                    }
                    else
                    {
                        txtFCCurrecy.Text = "";
                    }
                    

                    // The average cost is rounded to four decimals with ties away from zero; for
                    // example, 12.34565 becomes 12.3457. This column must hold a value, because
                    // Convert.ToDecimal on DBNull throws.
                    calcEditAveragePrice.Text = Math.Round(Convert.ToDecimal(dtStockDetail.Rows[0]["curAvgCostPrice"]), 4, MidpointRounding.AwayFromZero).ToString().Trim();
                    calcEditPreviousPrice.Text = dtStockDetail.Rows[0]["curLastPrice"].ToString().Trim();

                    // The markup tab repeats the average, last and cost prices so that they are
                    // visible when the price tab is hidden.
                    calcMarkupAveragePrice.Text = Math.Round(Convert.ToDecimal(dtStockDetail.Rows[0]["curAvgCostPrice"]), 4, MidpointRounding.AwayFromZero).ToString().Trim();
                    calcMarkupPreviousPrice.Text = dtStockDetail.Rows[0]["curLastPrice"].ToString().Trim();
                    calcMarkupCostPrice.Text = dtStockDetail.Rows[0]["curUdCostPrice"].ToString().Trim();


                }

                // The UDF row is keyed by txtCode.Text, which the header block has just set from
                // the stock row, not by the productCode argument. Single quotes are doubled inside
                // the literal; for example, AB'1 is queried as 'AB''1'.
                DataTable dtUdfData = objutils.getTable("Select * from TblStockMstUdf where StrDorrevikCode ='" + this.txtCode.Text.Replace("'", "''") + "'");

                // With no UDF row, the six UDF boxes keep their current text.
                if (dtUdfData.Rows.Count > 0)
                {
                    txtUdf1.Text = dtUdfData.Rows[0]["StrUdField1"].ToString().Trim();
                    txtUdf2.Text = dtUdfData.Rows[0]["StrUdField2"].ToString().Trim();
                    txtUdf3.Text = dtUdfData.Rows[0]["StrUdField3"].ToString().Trim();
                    txtUdf4.Text = dtUdfData.Rows[0]["StrUdField4"].ToString().Trim();
                    txtUdf5.Text = dtUdfData.Rows[0]["StrUdField5"].ToString().Trim();
                    txtUdf6.Text = dtUdfData.Rows[0]["StrUdField6"].ToString().Trim();
                }

                // BeginUpdate and EndUpdate suspend grid repainting while the source is swapped.
                // PopulateColumns rebuilds the columns from the table, so Set_GridLayout has to
                // run afterwards or its layout would be lost.
                DataTable dtWarehouseDet = objStockProp.get_StockMaster(productCode);
                if (dtWarehouseDet.Rows.Count > 0)
                {
                    grdWareHouse.BeginUpdate();
                    grdWareHouse.DataSource = dtWarehouseDet.DefaultView;
                    grdWareHouse.MainView.PopulateColumns();
                    grdWareHouse.EndUpdate();
                    Set_GridLayout();
                }

                // PopulateColumns recreates the columns, so the Price editor is assigned after it.
                // The result must contain a Price column, or the Columns lookup fails and the
                // error is rethrown.
                DataSet dsSplSupPrice = objStockProp.get_SpecialCustomer(productCode);
                if (dsSplSupPrice.Tables[0].Rows.Count > 0)
                {
                    grdSplSupplierPrice.BeginUpdate();
                    grdSplSupplierPrice.DataSource = dsSplSupPrice.Tables[0].DefaultView;
                    grdSplSupplierPrice.MainView.PopulateColumns();
                    grdSplSupplierPrice.EndUpdate();
                    grdvwSplSupplierPrice.Columns["Price"].ColumnEdit = this .repositoryItemTextEdit2;
                }

                // Same steps as above for the second special-price grid: the Price editor is
                // attached again after the columns are rebuilt.
                DataSet dsSplCustPrice = objStockProp.get_SpecialSupplier(productCode);
                if (dsSplCustPrice.Tables[0].Rows.Count > 0)
                {
                    grdSplCustomerPrice.BeginUpdate();
                    grdSplCustomerPrice.DataSource = dsSplCustPrice.Tables[0].DefaultView;
                    grdSplCustomerPrice.MainView.PopulateColumns();
                    grdSplCustomerPrice.EndUpdate();
                    grdvwSplCustomerPrice.Columns["Price"].ColumnEdit = this.repositoryItemTextEdit2;
                }

                // Set_MarkupGrid runs after PopulateColumns for the same reason as Set_GridLayout
                // above.
                DataSet dtMarkupDetails = objStockProp.get_MarkupData(productCode);
                if (dtMarkupDetails.Tables[0].Rows.Count > 0)
                {
                    grdMarkPrice.BeginUpdate();
                    grdMarkPrice.DataSource = dtMarkupDetails.Tables[0].DefaultView;
                    grdMarkPrice.MainView.PopulateColumns();
                    grdMarkPrice.EndUpdate();
                    Set_MarkupGrid();
                }

                // Only the detail tab that is currently open is refreshed. For the period tabs,
                // the period and year combos are filled first, then the tab's details are loaded.
                if (xtraTabProduct.SelectedTabPage.Name == "xtraTabActivity") { loadPeriods(cboActivityPeriod, cboActivityYear); loadStockActivity(); }
                if (xtraTabProduct.SelectedTabPage.Name == "xtraTabPurchase") { loadPeriods(cboPurchasePeriod, cboPurchaseYear); loadStockPurchaseDetails(); }
                if (xtraTabProduct.SelectedTabPage.Name == "xtraTabSales") { loadPeriods(cboSalesPeriod, cboSalesYear); loadStockSalesDetails(); }
                // The flag passed with the table name separates the supplier table (true) from the
                // customer table (false).
                if (xtraTabProduct.SelectedTabPage.Name == "xtraTabSplCustomerPrice") { loadStockSplPrice("tblCustomerMaster", false); }
                if (xtraTabProduct.SelectedTabPage.Name == "xtraTabSplSupplierPrice") { loadStockSplPrice("tblPLCustomerMaster", true); }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Control Events
        /// <summary>
        /// This events call when user click on first button on navigator.
        /// User can naviaget to first record in grid.
        /// </summary>
        private void buttonFirst_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Moving objCurMng also moves txtCode, because txtCode is bound to the ProductCode
            // column of dtStockList through that manager.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                objCurMng.Position = 0;
                // At position 0, First and Prev are disabled and Next and Last are enabled. The
                // else branch covers a position that did not settle on 0.
                if (objCurMng.Position == 0)
                {
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                // Navigation errors are shown to the user here and not rethrown.
                XtraMessageBox.Show("An error occurred while loading product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This events call when user click on back button on navigator.
        /// User can naviaget to back record in grid.
        /// </summary>
        private void buttonPrev_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The current position is recovered from ProductCode rather than read from
                // objCurMng. If the code is not in dtStockList, the empty match array makes
                // drow[0] throw, and the error message is shown.
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] drow = null;
                drow = dtStockList.Select("ProductCode='" + ProductCode + "'");
                int index = dtStockList.Rows.IndexOf(drow[0]);
                // Moves one row back; for example, with the product at index 3 the new position is
                // 2 and all four buttons stay enabled. From index 1 the move reaches 0, which
                // disables First and Prev.
                objCurMng.Position = (index - 1);
                if (objCurMng.Position == 0)
                {
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This events call when user click on next button on navigator.
        /// User can naviaget to next record in grid.
        /// </summary>
        private void buttonNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] drow = null;
                // Same lookup as in Prev: the row index of the current ProductCode in dtStockList
                // gives the starting position.
                drow = dtStockList.Select("ProductCode='" + ProductCode + "'");
                int index = dtStockList.Rows.IndexOf(drow[0]);
                objCurMng.Position = (index + 1);
                // With 5 rows, a product at index 3 moves to 4, which equals Count - 1, so Next
                // and Last are disabled. From index 2 it moves to 3 and every button stays
                // enabled.
                if (objCurMng.Position == (dtStockList.Rows.Count - 1))
                {
                    buttonLast.Enabled = false;
                    buttonNext.Enabled = false;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This events call when user click on last button on navigator.
        /// User can naviaget to last record in grid.
        /// </summary>
        private void buttonLast_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The last index is Count - 1. The check that follows compares against the same
                // value to set the button states.
                objCurMng.Position = (dtStockList.Rows.Count - 1);
                if (objCurMng.Position == (dtStockList.Rows.Count - 1))
                {
                    buttonLast.Enabled = false;
                    buttonNext.Enabled = false;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// This events call when usr click on search button.
        /// User can naviaget to search form and select the needed products.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The static IsproductCode flag is set only for the duration of this dialog and is
                // reset right after it closes.
                SearchProduct.IsproductCode = true;
                SearchProduct frmsearch = new SearchProduct();
                // ShowDialog blocks until the search form closes, so the global result below is
                // already set when the check runs.
                frmsearch.ShowDialog();

                // The dialog hands back its choice through GlobalVeriables.dorrevikAttachmentCode. A
                // blank value means nothing was picked and the current item stays.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    // Both txtCode and the ProductCode field take the chosen code, so the Prev and
                    // Next lookups start from it.
                    txtCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                    ProductCode = txtCode.Text;
                    txtDescription.Focus();
                }
                // The static search state is cleared whether or not anything was picked, so a
                // later dialog does not see a stale choice.
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = "";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading product list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This events call when usr click on search button on navigator.
        /// Event call ItemClick of Search Button
        /// </summary> 
        private void brBtnFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Reuses the search button handler, passing the bar item's event args as plain
                // EventArgs. btnSearch_Click catches its own errors, so this catch sees only
                // failures outside that handler.
                btnSearch_Click(sender, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading search form. ", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This events call when user click on cancel button.
        /// Based on the button text 'cancel' or 'delete' the actions are defferent.
        /// If text is cancel then the main screen is cleared.
        /// If text is delete then the selected product is deleted from table.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The Cancel button's caption is the mode switch: Cancel while adding or editing,
                // Delete while viewing an existing product.
                if (btnCancel.Text == "Cancel")
                {
                    btnCopyProduct.Visible = false;
                    // When the form was opened from another form, cancelling closes it after a Yes
                    // confirmation. The return runs for either answer, so No leaves the form open
                    // as it was.
                    if (IsOtherForm)
                    {
                        if (XtraMessageBox.Show("Do you want to ignore the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            IsAccAdded = false;
                            Close();
                            Dispose();
                        }
                        return;
                    }
                    // Cancelling an edit returns the form to view mode and reloads the product
                    // from the database, which drops any unsaved changes in the controls.
                    if (IsOnEdit)
                    {
                        btnSave.Text = "Edit";
                        IsOnEdit = true;
                        btnAdd.Enabled = true;
                        btnCancel.Enabled = false;
                        btnCancel.Enabled = true;
                        btnCancel.Text = "Delete";
                        btnSearch.Enabled = true;
                        txtCode.Enabled = true;
                        product_Controls(true);
                        if (txtCode.Text != "")
                        {
                            bind_ProductData(txtCode.Text);
                        }
                    }
                    // Runs only when not editing and the list has rows; an empty list makes Cancel
                    // do nothing here. Yes moves to the last row of dtStockList, and No starts a
                    // fresh new product through btnAdd_Click.
                    if (dtStockList.Rows.Count > 0 && IsOnEdit != true)
                    {
                        if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {

                            // Despite the variable name, the code taken is the one in the last row
                            // of the list.
                            firstProduct = dtStockList.Rows[dtStockList.Rows.Count - 1]["ProductCode"].ToString().Trim();
                            if (firstProduct != "")
                            {
                                btnSave.Text = "Edit";
                                IsOnEdit = true;
                                btnAdd.Enabled = true;
                                btnCancel.Enabled = false;
                                btnCancel.Enabled = true;
                                btnCancel.Text = "Delete";
                                btnSearch.Enabled = true;
                                product_Controls(false);
                                txtCode.Text = firstProduct;
                            }
                        }
                        else
                        {
                            btnAdd_Click(sender, e);
                        }
                    }
                }
                else if (btnCancel.Text == "Delete" && txtCode.Text != "")
                {
                    DataSet dsProductDetails = null;
                    ProductProperties objProduct = new ProductProperties();
                    // Whether the product exists decides which confirmation path runs below. A
                    // null dataset or an empty first table takes the generic prompt further down.
                    dsProductDetails = objProduct.getProductDetails(this.txtCode.Text);
                    if (dsProductDetails != null && dsProductDetails.Tables[0].Rows.Count>0)
                    {
                        // The static flag is read right after getProductDetails. When it is false,
                        // deletion is refused with the movements message and no prompt is shown.
                        if (BussinessLogic.ProductProperties.isExistInDorrevikSummary)
                        {
                            if (XtraMessageBox.Show("Do you want to delete the product " + txtCode.Text + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                // Opens its own connection and transaction for the delete. The
                                // transaction is committed only when isProductDelete reports
                                // success.
                                using (SqlConnection conn = DataAccess.Connection.getDbConn())
                                {
                                    conn.Open();

                                    SqlTransaction tran = conn.BeginTransaction("Rollback");
                                    if (objProduct.isProductDelete(tran, txtCode.Text))
                                    {
                                        tran.Commit();
                                        conn.Close();
                                        conn.Dispose();
                                        tran.Dispose();

                                        XtraMessageBox.Show("The product " + txtCode.Text + " is deleted.", GlobalVeriables.CompanyName);
                                        // After a successful delete, the list is refreshed.
                                        // txtCode is then rebound to dtStockList, and the
                                        // CurrencyManager is fetched again from BindingContext so
                                        // that navigation works on the new list.
                                        Update_CurrencyManager();
                                        if (dtStockList != null && dtStockList.Rows.Count > 0)
                                        {
                                            txtCode.DataBindings.Clear();
                                            this.txtCode.DataBindings.Add("Text", dtStockList, "ProductCode");

                                            objCurMng = (CurrencyManager)txtCode.BindingContext[dtStockList];
                                            // The form lands on the first remaining product with
                                            // First and Prev disabled. If no rows are left, it
                                            // switches to new-product mode instead.
                                            objCurMng.Position = 0;
                                            if (objCurMng.Position == 0)
                                            {
                                                buttonPrev.Enabled = false;
                                                buttonFirst.Enabled = false;
                                                buttonLast.Enabled = true;
                                                buttonNext.Enabled = true;
                                            }
                                        }
                                        else
                                        {
                                            btnAdd_Click(sender, e);
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("The product " + txtCode.Text + " can not be deleted.", GlobalVeriables.CompanyName);
                                    }
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Movements for the product available. The product " + txtCode.Text + " can not be deleted.", GlobalVeriables.CompanyName);
                    }
                    else
                    {
                        // This path is taken when getProductDetails returned no product. It still
                        // offers the delete with a generic prompt, then follows the same commit,
                        // refresh and rebind steps as above.
                        if (XtraMessageBox.Show("Do you want to delete the Product?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            using (SqlConnection conn = DataAccess.Connection.getDbConn())
                            {
                                conn.Open();

                                SqlTransaction tran = conn.BeginTransaction("Rollback");
                                if (objProduct.isProductDelete(tran, txtCode.Text))
                                {
                                    tran.Commit();
                                    conn.Close();
                                    conn.Dispose();
                                    tran.Dispose();

                                    XtraMessageBox.Show("The product " + txtCode.Text + " is deleted.", GlobalVeriables.CompanyName);
                                    Update_CurrencyManager();
                                    if (dtStockList != null && dtStockList.Rows.Count > 0)
                                    {
                                        txtCode.DataBindings.Clear();
                                        this.txtCode.DataBindings.Add("Text", dtStockList, "ProductCode");

                                        objCurMng = (CurrencyManager)txtCode.BindingContext[dtStockList];
                                        objCurMng.Position = 0;
                                        if (objCurMng.Position == 0)
                                        {
                                            buttonPrev.Enabled = false;
                                            buttonFirst.Enabled = false;
                                            buttonLast.Enabled = true;
                                            buttonNext.Enabled = true;
                                        }
                                    }
                                    else
                                    {
                                        btnAdd_Click(sender, e);
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show("The product " + txtCode.Text + " can not be deleted.", GlobalVeriables.CompanyName);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any error from cancel or delete, including one rethrown by bind_ProductData,
                // ends here with a message.
                XtraMessageBox.Show("An error occurred while cancellation.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This events call when user click on exit button.
        /// User can close the form and exit.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // IsAccAdded is cleared before closing, the same as in the cancel path for a form
            // opened from another form.
            IsAccAdded = false;
            Close();
            Dispose();
        }
        
        /// <summary>
        /// This events call when user click on new button.
        /// User can clear all the controls in the form.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Puts the form into add mode: Save caption, the Cancel mode for the Cancel
                // button, and IsOnEdit false. That flag is what later lets Cancel tell an add from
                // an edit.
                btnSave.Text = "Save";
                btnCancel.Enabled = true;
                btnCancel.Text = "Cancel";
                btnAdd.Enabled = false;
                txtCode.Enabled = true;
                IsOnEdit = false;
                clearControls();
                product_Controls(false);
                btnCancel.Enabled = true;
                txtCode.Focus();
                // clear_GridData runs before the warehouse and markup rows are seeded; reversing
                // the order would wipe the seeded rows.
                clear_GridData();
                btnSearch.Enabled = false;
                // Average, foreign-currency cost and previous prices are disabled for a new
                // product. bind_ProductData fills these from the stock row and does not enter them
                // itself.
                calcEditAveragePrice.Enabled = false;
                calcEditCostPriceInFC.Enabled = false;
                calcEditPreviousPrice.Enabled = false;
                // Markup starts off for every new product.
                chkIsMarkup.CheckState = CheckState.Unchecked;
                Add_WareHouse_Rows();
                Add_MarkUpRows();
                btnCopyProduct.Visible = true;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding new product.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This events call when user click on tab index of wareouse.
        /// </summary>

        private void xtraTabWareHouse_TabIndexChanged(object sender, EventArgs e)
        {
            // Changing the warehouse tab's index calls noCodeWarning.
            noCodeWarning();
        }

        #endregion
    }
}
