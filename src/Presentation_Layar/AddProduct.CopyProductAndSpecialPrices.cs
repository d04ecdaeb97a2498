/*
 * Belongs to the product maintenance form. A shared Validating handler checks codes typed into the
 * lookup fields against their master tables and falls back to the matching search. Copying a
 * product fills the form's fields and warehouse grid from an existing stock record, and key
 * handlers send F7 and F9 to the supplier search and the warehouse detail. Two actions rewrite
 * product descriptions held in the special price tables. An Excel import sets physical stock
 * quantities from a workbook whose path button1 places in txtPlProdGrp for button2 to read.
 * save_custSplprice runs its reads and writes on the caller's SqlTransaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ClosedXML.Excel;
using DevExpress.XtraBars;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddProduct : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// One Validating handler serves several lookup fields and chooses its check by the
        /// sender's Name. An empty field is not checked, and e.Cancel is never set, so focus can
        /// leave the field even when the code is unknown.
        /// </summary>
        private void txtVatCode_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string accCode = "";
                SLCustListProperties objSLProp = new SLCustListProperties();
                AddNewCode objAddNewCode = new AddNewCode();
                SalesInvoiceEntry objSales = new SalesInvoiceEntry();
                AllSetUp objAllSetUp = new AllSetUp();

                // During validation ActiveControl is the control that is taking focus. When that
                // is Cancel or Exit, the check is skipped so that closing the form does not open a
                // search.
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnExit")
                    return;

                TextEdit txt = (TextEdit)sender;
                if (txt.Text != "")
                {
                    accCode = txt.Text.Trim();
                    // Single quotes are doubled because the code goes inside a quoted SQL literal;
                    // for example O'N1 becomes O''N1.
                    string safeCode = accCode.Replace("'", "''");
                    NLAccountList objNLAccList = new NLAccountList();

                    switch (txt.Name)
                    {
                        #region Validation in Other Details Tab

                        // Currency and VAT codes are only checked for existence; a known code
                        // fills no description.
                        case "txtFCCurrecy":
                            if (objSLProp.IsExist("select strCurCode from tblCurrencyMaster where strCurCode='" + safeCode + "'") == false)
                            {
                                // For an unknown code the typed text is handed to the find handler
                                // through GlobalVeriables.searchItem. Focus then goes back to the
                                // field, and searchItem is cleared so it does not carry over into
                                // another lookup.
                                GlobalVeriables.searchItem = accCode;
                                btnFindCurrency_Click(sender, e);
                                txtFCCurrecy.Focus();
                                GlobalVeriables.searchItem = "";
                            }
                            break;

                        case "txtVatCode":
                            if (objSLProp.IsExist("select strVATCode from tblVatMaster where strVATCode='" + safeCode + "'") == false)
                            {
                                GlobalVeriables.searchItem = accCode;
                                btnFindVatCode_Click(sender, e);
                                txtVatCode.Focus();
                                GlobalVeriables.searchItem = "";
                            }
                            break;

                        #endregion

                        #region Validation in Product Tab

                        // For a known NL account the description is replaced only when the stored
                        // name is not blank; otherwise the text already in txtNlAccountDesc stays.
                        case "txtNlAccount":
                            if (objSLProp.IsExist("select strNLAccCode from tblAccountMaster where strNLAccCode='" + safeCode + "'") == false)
                            {
                                GlobalVeriables.searchItem = accCode;
                                btnFindNlAccount_Click(sender, e);
                                txtNlAccount.Focus();
                                GlobalVeriables.searchItem = "";
                            }
                            else
                            {
                                DataSet ds = objNLAccList.GetNLHeaderData(accCode);
                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                {
                                    if (ds.Tables[0].Rows[0]["strNLAccName"].ToString().Trim() != "")
                                        txtNlAccountDesc.Text = ds.Tables[0].Rows[0]["strNLAccName"].ToString();
                                }
                            }
                            break;

                        case "txtSupplierCode":
                                if (objSLProp.IsExist("select strCustCode from tblPLCustomerMaster where strCustCode='" + safeCode + "'") == false)
                                {
                                    GlobalVeriables.searchItem = accCode;
                                    btnFindSupplierCode_Click(sender, e);
                                    txtSupplierCode.Focus();
                                    GlobalVeriables.searchItem = "";
                                }
                                break;

                        // The SL and PL product groups run the same check against different
                        // analysis tables, each filtered on analysis type 'PG', and a known code
                        // fills its description from strAnalDesc.
                        case "txtSLProdGrp":
                            if (objSLProp.IsExist("select strAnalCode from tblSLAnalMaster where strAnalType='PG' and strAnalCode='" + safeCode + "'") == false)
                            {
                                GlobalVeriables.searchItem = accCode;
                                btnFindSlProdGrp_Click(sender, e);
                                txtSLProdGrp.Focus();
                                GlobalVeriables.searchItem = "";
                            }
                            else
                            {
                                DataSet ds = objSales.getAnalDetails("tblSLAnalMaster", "PG", accCode);
                                if (ds.Tables[0].Rows.Count > 0)
                                    txtSlProdGrpDesc.Text = ds.Tables[0].Rows[0]["strAnalDesc"].ToString();
                            }
                            break;

                        case "txtPlProdGrp":
                            if (objSLProp.IsExist("select strAnalCode from tblPLAnalMaster where strAnalType='PG' and strAnalCode='" + safeCode + "'") == false)
                            {
                                GlobalVeriables.searchItem = accCode;
                                btnFindPLProdGrp_Click(sender, e);
                                txtPlProdGrp.Focus();
                                GlobalVeriables.searchItem = "";
                            }
                            else
                            {
                                DataSet ds = objSales.getAnalDetails("tblPLAnalMaster", "PG", accCode);
                                if (ds.Tables[0].Rows.Count > 0)
                                    txtPLProdGrpDesc.Text = ds.Tables[0].Rows[0]["strAnalDesc"].ToString();
                            }
                            break;

                        // A known product category fills its description from the first row that
                        // getMasterData returns.
                        case "txtProductCategory":
                            if (objSLProp.IsExist("select strDorrevikCategCode from tblDorrevikCategMst where strDorrevikCategCode='" + safeCode + "'") == false)
                            {
                                GlobalVeriables.searchItem = accCode;
                                btnFindProdCateg_Click(sender, e);
                                txtProductCategory.Focus();
                                GlobalVeriables.searchItem = "";
                            }
                            else
                            {
                                DataTable dt = objAllSetUp.getMasterData(accCode, "tblDorrevikCategMst", "strDorrevikCategCode");
                                if (dt.Rows.Count > 0)
                                {
                                    txtProdCategDesc.Text = dt.Rows[0]["strDorrevikCategDesc"].ToString();
                                }
                            }
                        break;

                        #endregion

                    }
                }
            }
            catch (Exception)
            {
                // Every failure in the checks or lookups above ends in this one message, and focus
                // is left where it was.
                XtraMessageBox.Show("An error occurred while validating code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 in the supplier field opens the same search as the supplier find button.
        /// </summary>
        private void txtSupplierCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFindSupplierCode_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading search form. ", GlobalVeriables.CompanyName);
            }
        }

        private void btnCopyProduct_Click(object sender, EventArgs e)
        {
            try
            {
                CopyProduct objCopyProd = new CopyProduct();
                objCopyProd.oldProduct = txtCode.Text;
                objCopyProd.oldDescription = txtDescription.Text;
                objCopyProd.ShowDialog();

                // The copy goes ahead only when, after the modal dialog closes, isCopyProduct is
                // true and all three strings are non-empty; otherwise the form is left as it was.
                if (isCopyProduct == true && copyProductCode != "" && newProductCode != "" && newProductDesc != "")
                {
                    // The fields are filled from the source product first. After that the code and
                    // description are replaced by the new ones, with the code upper-cased (abc1
                    // becomes ABC1), and ProductCode is set to match.
                    CopyProductChanges(copyProductCode);
                    txtCode.Text = newProductCode.ToUpper();
                    ProductCode = txtCode.Text;
                    txtDescription.Text = newProductDesc;
                    txtCode.Focus();
                    // The copy state is reset so that a later click does not reuse the previous
                    // answers.
                    isCopyProduct = false;
                    copyProductCode = "";
                    newProductCode = "";
                    newProductDesc = "";
                }
               
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading copy product details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Fills the form from the stock record of productCode, leaving out its code and
        /// description, then loads that product's warehouse rows into the grid.
        /// </summary>
        private void CopyProductChanges(string productCode)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = objStockProp.get_StockDetail(productCode);
                // When no stock record is found the fields stay as they are, but the warehouse
                // step below still runs.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    txtUnitofMeasure.Text = dt.Rows[0]["strUOM"].ToString().Trim();
                    txtPartsPerUnit.Text = dt.Rows[0]["lngPartsPerUnit"].ToString().Trim();
                    txtUnitSeperator.Text = dt.Rows[0]["strUnitSeperator"].ToString().Trim();
                    txtWeightUnit.Text = dt.Rows[0]["curWeight"].ToString().Trim();
                    txtVatCode.Text = dt.Rows[0]["strVatCode"].ToString().Trim();
                    txtSupplierCode.Text = dt.Rows[0]["strSuppCode"].ToString().Trim();
                    txtLeadTime.Text = dt.Rows[0]["intLeadTime"].ToString().Trim();
                    txtSupplierRef.Text = dt.Rows[0]["strUDRefDesc"].ToString().Trim();


                    // Convert.ToBoolean throws on a DBNull flag, so a null in any of these four
                    // columns ends the copy at this point.
                    chkEditObsulete.Checked = Convert.ToBoolean(dt.Rows[0]["fIsObsolete"]);
                    chkHide.Checked = Convert.ToBoolean(dt.Rows[0]["fIsHidden"]);
                    chkNonStocked.Checked = Convert.ToBoolean(dt.Rows[0]["fIsNonStock"]);
                    chkEditBatchTrack.Checked = Convert.ToBoolean(dt.Rows[0]["fIsBatchRef"]);

                    txtProductCategory.Text = dt.Rows[0]["strDorrevikCategCode"].ToString().Trim();
                    if (txtProductCategory.Text != "")
                    {
                        // Category, the two product groups and the NL account each take their
                        // description from get_Description with a type key, and the description is
                        // blanked when the code is empty.
                        txtProdCategDesc.Text = objStockProp.get_Description("CATG", txtProductCategory.Text);
                    }
                    else
                    {
                        txtProdCategDesc.Text = "";
                    }

                    txtSLProdGrp.Text = dt.Rows[0]["strSlProdGroupCode"].ToString().Trim();
                    if (txtSLProdGrp.Text != "")
                    {
                        txtSlProdGrpDesc.Text = objStockProp.get_Description("SLGRP", txtSLProdGrp.Text);
                    }
                    else
                    {
                        txtSlProdGrpDesc.Text = "";
                    }

                    txtPlProdGrp.Text = dt.Rows[0]["strPlProdGroupCode"].ToString().Trim();
                    if (txtPlProdGrp.Text != "")
                    {
                        txtPLProdGrpDesc.Text = objStockProp.get_Description("PLGRP", txtPlProdGrp.Text);
                    }
                    else
                    {
                        txtPLProdGrpDesc.Text = "";
                    }

                    txtNlAccount.Text = dt.Rows[0]["strNLAccCode"].ToString().Trim();
                    if (txtNlAccount.Text != "")
                    {
                        txtNlAccountDesc.Text = objStockProp.get_Description("NLACC", txtNlAccount.Text);
                    }
                    else
                    {
                        txtNlAccountDesc.Text = "";
                    }

                    txtDorrevikMemo.Text = dt.Rows[0]["memDorreVikMemo"].ToString().Trim();


                    // Each single-letter type code maps to one stock type name; any other value
                    // leaves cboStockType showing what it had.
                    if (dt.Rows[0]["strDorrevikType"].ToString().Trim() == "R")
                        cboStockType.Text = "Raw Materials";
                    else if (dt.Rows[0]["strDorrevikType"].ToString().Trim() == "C")
                        cboStockType.Text = "Components";
                    else if (dt.Rows[0]["strDorrevikType"].ToString().Trim() == "S")
                        cboStockType.Text = "Sub-Assembly";
                    else if (dt.Rows[0]["strDorrevikType"].ToString().Trim() == "F")
                        cboStockType.Text = "Finished Goods";
                    else if (dt.Rows[0]["strDorrevikType"].ToString().Trim() == "V")
                        cboStockType.Text = "Service";

                    // A markup flag of 1 checks chkIsMarkup and shows the markup values page in
                    // place of the price and discount page. A blank value or any other number
                    // shows the price page instead.
                    if (dt.Rows[0]["fIsUseMarkup"].ToString().Trim() != "" && Convert.ToInt32(dt.Rows[0]["fIsUseMarkup"]) == 1)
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

                    // A value of 1 means "Cost Price"; a blank value, 0 or any other number gives
                    // "Average Price".
                    if (dt.Rows[0]["fIsBasedOn"].ToString().Trim() != "" && Convert.ToInt32(dt.Rows[0]["fIsBasedOn"]) == 1)
                    {
                        cboMarkupPriceBasedOn.Text = "Cost Price";
                    }
                    else
                    {
                        cboMarkupPriceBasedOn.Text = "Average Price";
                    }

                    txtDiscCateg.Text = dt.Rows[0]["strDiscCateg"].ToString().Trim();
                    // These three descriptions are kept in form fields, not in a control on this
                    // form.
                    purDesc = dt.Rows[0]["strSuppDorrevikDesc"].ToString().Trim();
                    purExtraDesc = dt.Rows[0]["memSuppDorrevikExtraDesc"].ToString().Trim();
                    salExtraDesc = dt.Rows[0]["memDorrevikExtraDesc"].ToString().Trim();
                    

                    calcEditPrice1.Text = dt.Rows[0]["curUdSalePrice1"].ToString().Trim();
                    calcEditPrice2.Text = dt.Rows[0]["curUdSalePrice2"].ToString().Trim();
                    calcEditPrice3.Text = dt.Rows[0]["curUdSalePrice3"].ToString().Trim();
                    calcEditPrice4.Text = dt.Rows[0]["curUdSalePrice4"].ToString().Trim();
                    calcEditPrice5.Text = dt.Rows[0]["curUdSalePrice5"].ToString().Trim();
                    calcEditPrice6.Text = dt.Rows[0]["curUdSalePrice6"].ToString().Trim();
                    calcEditPrice7.Text = dt.Rows[0]["curUdSalePrice7"].ToString().Trim();
                    calcEditCostPrice.Text = dt.Rows[0]["curUdCostPrice"].ToString().Trim();
                    
                    // A blank foreign currency cost price shows as "0.0", and a blank cost
                    // currency leaves the currency field empty.
                    if(dt.Rows[0]["curUdFcCostPrice"].ToString()!=null && dt.Rows[0]["curUdFcCostPrice"].ToString().Trim()!="")
                        calcEditCostPriceInFC.Text = dt.Rows[0]["curUdFcCostPrice"].ToString();
                    else
                        calcEditCostPriceInFC.Text = "0.0";
                    
                    if(dt.Rows[0]["strCostCurrency"].ToString()!=null && dt.Rows[0]["strCostCurrency"].ToString().Trim()!="")
                        txtFCCurrecy.Text =  dt.Rows[0]["strCostCurrency"].ToString();
                    else
                        txtFCCurrecy.Text=  ""; 

                    // The average cost is rounded to four places with midpoints away from zero, so
                    // 12.34565 shows as 12.3457. The same value fills the markup tab. A DBNull
                    // average cost makes Convert.ToDecimal throw.
                    calcEditAveragePrice.Text = System.Math.Round(Convert.ToDecimal(dt.Rows[0]["curAvgCostPrice"]), 4, MidpointRounding.AwayFromZero).ToString().Trim();
                    calcEditPreviousPrice.Text = dt.Rows[0]["curLastPrice"].ToString().Trim();

                    calcMarkupAveragePrice.Text = System.Math.Round(Convert.ToDecimal(dt.Rows[0]["curAvgCostPrice"]), 4, MidpointRounding.AwayFromZero).ToString().Trim();
                    calcMarkupPreviousPrice.Text = dt.Rows[0]["curLastPrice"].ToString().Trim();
                    calcMarkupCostPrice.Text = dt.Rows[0]["curUdCostPrice"].ToString().Trim();
                   
                }

                //Copy warehouse details
                DataTable dt1 = new DataTable();
                // When the source product has no warehouse rows, the grid keeps whatever data it
                // already held.
                dt1 = objStockProp.get_copyProductWarehouse(productCode);
                if (dt1.Rows.Count > 0)
                {
                    // The rebinding sits between BeginUpdate and EndUpdate so the grid redraws
                    // once. PopulateColumns rebuilds the columns from the new source, so
                    // Set_GridLayout has to run after it to lay the columns out again.
                    grdWareHouse.BeginUpdate();
                    grdWareHouse.DataSource = dt1.DefaultView;
                    grdWareHouse.MainView.PopulateColumns();
                    grdWareHouse.EndUpdate();
                    Set_GridLayout();
                }
            }
            catch (Exception)
            {
                // The exception goes on to btnCopyProduct_Click, whose catch shows the message.
                // The new code, the new description and the reset of the copy fields are then
                // skipped, so isCopyProduct stays true.
                throw;
            }
        }

        /// <summary>
        /// F9 in the code field opens the warehouse detail through the grid's double-click handler.
        /// </summary>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F9)
                {
                    grdvwWareHouse_DoubleClick(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void xtraTabProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F9)
                {
                    // The warehouse tab is selected before the detail opens, so the grid being
                    // used is the one on screen.
                    xtraTabProduct.SelectedTabPage = xtraTabWareHouse;
                    grdvwWareHouse_DoubleClick(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void grdvwWareHouse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only a real focused row with a non-blank Warehouse value opens the detail.
                // GetDataRow gives null for a handle that has no data row, such as when no row is
                // focused.
                if (e.KeyCode == Keys.F9 && grdvwWareHouse.GetDataRow(grdvwWareHouse.FocusedRowHandle) != null && grdvwWareHouse.GetDataRow(grdvwWareHouse.FocusedRowHandle)["Warehouse"].ToString().Trim() != "")
                {
                    grdvwWareHouse_DoubleClick(sender, e);

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkHide_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                // The check box caption shows Yes or No to match its state.
                if (chkHide.Checked)
                {
                    chkHide.Text = "Yes";
                }
                else
                {
                    chkHide.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// After the user answers Yes, every product code found in both special price tables gets
        /// the current description from tblStockMst written into both tables.
        /// </summary>
        private void btnUpdateIncorrectSpecialPrice_Click(object sender, EventArgs e)
        {
            try
            {
                Utils utility = new Utils();
                if (XtraMessageBox.Show("This Will update Correct dorrevikDesc from table tblStockMst to table (tblSplCustPriceMaster,TblSplCustPriceDesc),Do You Want to continue? ", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                // The join gives one row per matching pair of rows, so a code held in several rows
                // is updated more than once, each time to the same value.
                string strqry = "select tblSplCustPriceMaster.strDorrevikCode from TblSplCustPriceDesc,tblSplCustPriceMaster where TblSplCustPriceDesc.strDorrevikCode = tblSplCustPriceMaster.strDorrevikCode";
                DataTable dtSpclPrice = utility.getTable(strqry);
                if (dtSpclPrice != null && dtSpclPrice.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtSpclPrice.Rows)
                    {
                        string dorrevikCode = dr["strDorrevikCode"].ToString().Replace("'", "''");
                        object value = utility.ExecuteScalar("select strDorrevikDesc from tblStockMst where strDorrevikCode='" + dorrevikCode + "'");
                        // Codes with no stock record or with a blank description are skipped and
                        // keep their old description.
                        if (value != null && value.ToString() != "")
                        {
                            // Apostrophes are removed here, not doubled, so the stored description
                            // loses them; "Men's Shirt" is written as "Mens Shirt".
                            string strDorrevikDesc = value.ToString().Replace("'", string.Empty);
                            string strqry1 = "update TblSplCustPriceDesc set strDorrevikDesc='" + strDorrevikDesc + "' where strDorrevikCode ='" + dorrevikCode + "'";
                            utility.ExecuteQuery(strqry1);

                            string strqry2 = "update tblSplCustPriceMaster set strDorrevikDesc='" + strDorrevikDesc + "'where strDorrevikCode ='" + dorrevikCode + "' ";
                            utility.ExecuteQuery(strqry2);

                        }
                    }
                        // This message is shown whenever the join returned rows, even if every
                        // code was skipped.
                        MessageBox.Show("Updated correct Stock Description to all stock codes from tblSplCustPriceMaster and TblSplCustPriceDesc ");
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void barBtnListing_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the stock listing filter as a modal dialog and waits for it to close.
                StockReportFilter stockListReport = new StockReportFilter();
                stockListReport.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Lets the user pick an .xlsx file and puts its path in txtPlProdGrp, where button2_Click
        /// reads it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Excel Files(*.xlsx)|*.xlsx";
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    string filePath = dialog.FileName.ToString().Trim();
                   txtPlProdGrp.Text = filePath;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while browsing file path.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the first worksheet of the workbook named in txtPlProdGrp into a table of strings,
        /// then sets curPhysicalQty in tblDorrevikSummary for each data row.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtt = new DataTable();

                using (XLWorkbook workBook = new XLWorkbook(txtPlProdGrp.Text))
                {
                    IXLWorksheet workSheet = workBook.Worksheet(1);
                    Boolean firstRow = true;
                    int firstColumn = 1;
                    foreach (IXLRow row in workSheet.Rows())
                    {
                        if (firstRow)
                        {
                            // The first row supplies the column names. firstColumn is that row's
                            // first used cell, and each later row is read from there across as
                            // many cells as there are headers; headers in B to D give firstColumn
                            // 2 and cells 2 to 4.
                            firstColumn = row.FirstCellUsed().Address.ColumnNumber;
                            foreach (IXLCell cell in row.Cells())
                            {                            
                                // Two header cells with the same text make Columns.Add throw
                                // DuplicateNameException, which ends in the catch below.
                                dtt.Columns.Add((cell.Value).ToString());
                            }
                            firstRow = false;
                        }
                        else
                        {
                            dtt.Rows.Add();
                            int i = 0;
                            foreach (IXLCell cell in row.Cells(firstColumn, firstColumn + dtt.Columns.Count - 1))
                            {

                                dtt.Rows[dtt.Rows.Count - 1][i] = (cell.Value).ToString();
                                i++;
                            }
                        }                        
                    }
                    dtt.AcceptChanges();
                    string strqry = "";
                    Utils utlity = new Utils();
                    if (dtt.Rows.Count > 0)
                    {
                            foreach (DataRow dr in dtt.Rows)
                                {
                                // Columns named "Physical Stock" and "Product Code" are required,
                                // and a missing one throws. The cell text is parsed in the current
                                // culture and written back with the invariant culture, so in a
                                // comma-decimal culture "12,5" reaches SQL as 12.5.
                                string physicalQty = Convert.ToDouble(dr["Physical Stock"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
                                strqry = " update tblDorrevikSummary set curPhysicalQty=" + physicalQty + " where strDorrevikCode='" + dr["Product Code"].ToString().Replace("'", "''") + "'";
                                // Each row is its own ExecuteQuery call, so a failure part way
                                // through stops the loop after earlier rows have already been
                                // sent.
                                utlity.ExecuteQuery(strqry);
                                }


                    }
                    // The message is shown even when the sheet held no data rows.
                    XtraMessageBox.Show("table is updates");
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading CSV.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the form's current description into both special price tables for this product
        /// code. Every read and write runs on the caller's transaction tran.
        /// </summary>
        public void save_custSplprice(SqlTransaction tran)
        {
            try
            {
                string safeCode = txtCode.Text.Replace("'", "''");
                string safeDesc = txtDescription.Text.Replace("'", "''");
                string strqry = "select * from TblSplCustPriceDesc where strDorrevikCode = '"+ safeCode +"'";
                DataSet dsSpclPrice = SqlHelper.ExecuteDataset(tran, System.Data.CommandType.Text, strqry);
                if (dsSpclPrice != null && dsSpclPrice.Tables[0].Rows.Count > 0)
                {
                        // The question is asked only when the description table holds rows for the
                        // code, with No as the default. Answering No returns from the method, so
                        // tblSplCustPriceMaster is not updated either.
                        if (XtraMessageBox.Show("Do you want to Update product description on customer special price ?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return;

                        strqry = "update TblSplCustPriceDesc set strDorrevikDesc='"+safeDesc+"' where strDorrevikCode ='" + safeCode + "' ";
                                SqlHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text, strqry);
                }

                // The master table is updated without asking when the description table has no
                // rows for the code, or after the user answers Yes.
                strqry = "select * from tblSplCustPriceMaster where strDorrevikCode='" + safeCode + "'";
                DataSet dsSpclPricemaster = SqlHelper.ExecuteDataset(tran, System.Data.CommandType.Text, strqry);
                if (dsSpclPricemaster != null && dsSpclPricemaster.Tables[0].Rows.Count > 0)
                {
                    strqry = "update tblSplCustPriceMaster set strDorrevikDesc='" + safeDesc + "' where strDorrevikCode ='" + safeCode + "' ";
                    SqlHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text, strqry);
                }
                
            } 
            catch (Exception)
            { throw; }
        }
        /// <summary>
        /// Releases the designer's components, if there are any, before the base form disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
