/*
 * Handles product entry and component lines for a production issue document on a DevExpress form.
 * Leaving the product box validates the code, loads that product's bill of materials into the grid
 * and defaults the quantity to produce. Each grid line gets a line number in TranMoveNo, and the
 * rows in dsBatchTrackRef are keyed on that number through LineNo; row deletion and the batch
 * dialog keep the two in step. Add puts the form into entry mode and Save hands off to
 * saveDetails. Behaviour branches on GlobalVeriables.FormName, and lastProductName,
 * GridCountToStart and dsStockSettings are state that these methods share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Data;
using System.Data.SqlClient;
using DevExpress.Utils;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Printing;
using FastReport;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// IssueToProduction
    /// </summary>
    public partial class IssueToProduction : DevExpress.XtraEditors.XtraForm
    {
        #region User defined functions
        /// <summary>
        /// txtProduct_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProduct_Leave(object sender, EventArgs e)
        {
            // Any exception, including one rethrown from loadBOMOfProduct, ends in a single
            // generic message, and lastProductName is then left unchanged.
            try
            {
                // Validation is skipped when focus left the box for one of these buttons, so the
                // user can start a new entry, search, cancel or exit without first typing a valid
                // product.
                if (this.ActiveControl.Name == "btnAdd" || this.ActiveControl.Name == "btnSearch" || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnExit")
                    return;

                // An empty product keeps focus in the box and clears the quantity and description,
                // so no stale values stay shown for a product that is no longer entered.
                if (txtProduct.Text == "")
                {
                    txtProduct.Focus();
                    XtraMessageBox.Show("Product should be entered.", GlobalVeriables.CompanyName);
                    this.txtQtyToProduce.Text = "";
                    this.lblProdDesc.Text = "";
                    return;
                }

                StockProperties objStockProperties = new StockProperties();
                // The first row of the first table is the stock master record, and its
                // strDorrevikDesc column supplies the description further down.
                DataSet objDS = objStockProperties.get_StockDetail(txtProduct.Text);

                // An unknown code opens the product search at once, then returns focus with the
                // text selected so the user can overtype it.
                if (objDS.Tables[0].Rows.Count == 0)
                {
                    XtraMessageBox.Show("Product not available.", GlobalVeriables.CompanyName);
                    this.lblProdDesc.Text = "";
                    btnProductSearch_Click(sender, e);
                    txtProduct.Focus(); txtProduct.SelectAll();
                    return;
                }
                
                // Additional issues and returns to store keep their existing lines, so the BOM is
                // reloaded only for the other form modes.
                if (GlobalVeriables.FormName != "AdditionalIssues" && GlobalVeriables.FormName != "ReturnToStore")
                {
                    // Batch references belong to the previous product's lines, so they are dropped
                    // only when the product really changed, and leaving the box again with the
                    // same product keeps them.
                    if (lastProductName != txtProduct.Text)
                        dsBatchTrackRef.Rows.Clear();
                    // This runs while lastProductName still holds the previous product, because
                    // loadBOMOfProduct compares against it to decide whether a product without a
                    // BOM should blank the grid.
                    loadBOMOfProduct();
                }

                // The quantity to produce falls back to 1 for a new product or an empty box; a
                // quantity the user typed for the same product is kept.
                if (lastProductName != txtProduct.Text || txtQtyToProduce.Text == "") 
                {
                    txtQtyToProduce.Text = "1";
                }

                // lastProductName is only updated after the BOM load and quantity default, since
                // both of those steps compare the box against the previous value.
                setMaskToQtyToProduce();
                //save last product name
                lastProductName = txtProduct.Text;
                this.lblProdDesc.Text = objDS.Tables[0].Rows[0]["strDorrevikDesc"].ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing product.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Loading bill of materials
        /// </summary>
        private void loadBOMOfProduct()
        {
            // Exceptions are rethrown so that the caller shows the message.
            try
            {
                // rowCount gives each component line a 1-based line number, which is stored in
                // TranMoveNo and then used as the batch-tracking LineNo.
                int rowCount = 0;
                if (txtProduct.Text == "") return;

                StockProperties objStock = new StockProperties();
                DataSet objDsStock = objStock.getBOMDetails(txtProduct.Text);

                // Only the first table of the BOM result is read, with one row for each component.
                if (objDsStock.Tables[0].Rows.Count > 0)
                {
                    // The columns of the new table become the grid columns once PopulateColumns
                    // runs, so these names are the names the other methods look up.
                    DataTable dsTransferGrid = new DataTable();
                    dsTransferGrid.Columns.Add("Product", typeof(string));
                    dsTransferGrid.Columns.Add("Description", typeof(string));
                    dsTransferGrid.Columns.Add("From WH", typeof(string));
                    dsTransferGrid.Columns.Add("To WH", typeof(string));
                    dsTransferGrid.Columns.Add("Quantity", typeof(string));
                    dsTransferGrid.Columns.Add("Unit Price", typeof(decimal));
                    dsTransferGrid.Columns.Add("Value", typeof(decimal));
                    dsTransferGrid.Columns.Add("TranMoveNo", typeof(int));
                    dsTransferGrid.Columns.Add("Actual Quantity", typeof(string));
                    dsTransferGrid.Columns.Add("dorrevikType", typeof(string));
                    dsTransferGrid.Columns.Add("tranRowId", typeof(int));

                    foreach (DataRow dRow in objDsStock.Tables[0].Rows)
                    {
                        DataRow drNew = dsTransferGrid.NewRow();
                        rowCount += 1;

                        drNew["Product"] = dRow["Code"].ToString().Trim();
                        drNew["Description"] = dRow["ProductDesc"].ToString().Trim();
                        drNew["From WH"] = dRow["WHCode"].ToString().Trim();
                        // Every component goes to the default warehouse taken from the first row
                        // of the stock settings, whatever warehouse it came from.
                        drNew["To WH"] = dsStockSettings.Tables[0].Rows[0]["strDefaultWhCode"].ToString().Trim();                        
                        drNew["TranMoveNo"] = rowCount;

                        // A component with zero cost price and relation type "L" is priced from
                        // BOMCostPrice instead, and either price is rounded to the currency
                        // decimals with halves rounded away from zero.
                        if (Convert.ToDecimal(dRow["CostPrice"]) == 0 && dRow["strRelationType"].ToString() == "L")
                        {
                            drNew["Unit Price"] = Math.Round(Convert.ToDecimal(dRow["BOMCostPrice"]), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            drNew["Unit Price"] = Math.Round(Convert.ToDecimal(dRow["CostPrice"]), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                        }

                        drNew["Quantity"] = dRow["Qty"].ToString().Trim();

                        string strStockQ = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        // This extra lookup per component gives the unit split that is used to
                        // format the quantity and work out its value.
                        DataSet dsStockDet = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strStockQ, new SqlParameter("@DorrevikCode", dRow["Code"].ToString().Trim()));
                        // When the component has no stock master row, the line keeps the raw
                        // quantity text. In that case Value, Actual Quantity, dorrevikType and
                        // tranRowId stay empty.
                        if (dsStockDet.Tables[0].Rows.Count > 0)
                        {
                            // lngPartsPerUnit is how many parts make up one unit and
                            // strUnitSeperator is the text placed between the unit count and the
                            // remaining parts.
                            int partsPerUnit = Convert.ToInt32(dsStockDet.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            string unitSeperator = dsStockDet.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                            // The quantity becomes a positive whole number of parts:
                            // Convert.ToInt32 rounds any fraction to the nearest integer (ties to
                            // even) and Math.Abs drops the sign.
                            int qty = Math.Abs(Convert.ToInt32(Convert.ToDecimal(drNew["Quantity"])));

                            if (partsPerUnit > 1)
                            {
                                // Integer division gives whole units and the remainder gives loose
                                // parts; for example 25 parts at 12 per unit with separator "."
                                // gives "2.1".
                                drNew["Quantity"] = ((qty / partsPerUnit).ToString().Trim() + unitSeperator + (qty % partsPerUnit).ToString().Trim());

                                string strQty = drNew["Quantity"].ToString().Trim();
                                string strMask = "0";
                                int quantityLength = strQty.Length;
                                // The mask width is the number of digits needed for the largest
                                // remainder: 12 parts per unit falls in the 11 to 100 range and
                                // gives two digits.
                                if (partsPerUnit >= 1 && partsPerUnit <= 10) { strMask = "0"; }
                                else if (partsPerUnit >= 11 && partsPerUnit <= 100) { strMask = "00"; }
                                else if (partsPerUnit >= 101 && partsPerUnit <= 1000) { strMask = "000"; }
                                else if (partsPerUnit >= 1001 && partsPerUnit <= 10000) { strMask = "0000"; }
                                int maskLength = strMask.Length;
                                // The parts digits are the text after the first separator, and
                                // qtyPart keeps everything up to and including that separator.
                                int numQtyEach = strQty.Substring(strQty.IndexOf(unitSeperator) + 1).Length;
                                string eachQty = strQty.Substring(strQty.IndexOf(unitSeperator) + 1);
                                string qtyPart = strQty.Substring(0, strQty.IndexOf(unitSeperator) + 1);

                                // The parts are padded to the mask width so that "2.1" becomes
                                // "2.01" when there are 12 parts per unit, and it is never read as
                                // a tenth.
                                if (numQtyEach < maskLength)
                                {
                                    if (eachQty != "0")
                                    {
                                        eachQty = eachQty.PadLeft(maskLength, '0');
                                        strQty = qtyPart + eachQty;
                                    }
                                    else
                                    {
                                        // A zero remainder is padded on the right instead: for 24
                                        // parts at 12 per unit, "2.0" has length 3, so padding to
                                        // 3 - 1 + 2 = 4 gives "2.00".
                                        strQty = strQty.PadRight(quantityLength - numQtyEach + maskLength, '0');
                                    }
                                }

                                drNew["Quantity"] = strQty;
                                // Value is the unit price for each whole unit plus a share of the
                                // unit price for each loose part; at price 6, 25 parts and 12 per
                                // unit it gives 6 × 2 + 6 / 12 × 1 = 12.5, then rounded.
                                drNew["Value"] = Math.Round((Convert.ToDecimal(drNew["Unit Price"])) * (qty / partsPerUnit) + (Convert.ToDecimal(drNew["Unit Price"]) / partsPerUnit * (qty % partsPerUnit)), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                                drNew["Actual Quantity"] = drNew["Quantity"].ToString();
                            }
                            else
                            {
                                // When a unit is not split, the line keeps the plain part count
                                // and its value is price times quantity.
                                drNew["Quantity"] = qty;
                                drNew["Value"] = Math.Round(Convert.ToDecimal(drNew["Unit Price"]) * Convert.ToDecimal(drNew["Quantity"]), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                                drNew["Actual Quantity"] = drNew["Quantity"].ToString();
                            }

                            drNew["dorrevikType"] = dRow["StockType"].ToString().Trim();
                            // A tranRowId of 0 marks a line built from the BOM and not read from a
                            // saved transaction row.
                            drNew["tranRowId"] = 0;
                        }

                        dsTransferGrid.Rows.Add(drNew);
                    }

                    // Wrapping the rebinding in BeginUpdate and EndUpdate redraws the grid once,
                    // and PopulateColumns rebuilds the columns from the new table, which removes
                    // any summary set earlier.
                    grdIssueToProduction.BeginUpdate();
                    grdIssueToProduction.DataSource = dsTransferGrid.DefaultView;
                    grdIssueToProduction.MainView.PopulateColumns();
                    grdIssueToProduction.EndUpdate();

                    // GridCountToStart records how many lines came from the BOM, and in the
                    // additional-issues mode btnDeleteRow will not delete those lines.
                    GridCountToStart = dsTransferGrid.Rows.Count;
                    // length is taken from intTranRowCount in the stock settings and is set,
                    // together with GridCountToStart, before loadGridRows runs.
                    length = Convert.ToInt32(dsStockSettings.Tables[0].Rows[0]["intTranRowCount"]);
                    loadGridRows();

                    // The sum on Value is added again because PopulateColumns created a fresh
                    // Value column; the format uses the currency decimals, such as {0:N2} for two
                    // places.
                    GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                    grdvwIssueToProduction.Columns["Value"].Summary.Clear();
                    grdvwIssueToProduction.Columns["Value"].Summary.Add(item);            
                }                
                else if (lastProductName != txtProduct.Text)
                {
                    // A product changed to one with no BOM starts from blank lines, so the previous
                    // product's components are not issued against it.
                    this.bindDorrevikTransfrGrid();
                    // With no BOM lines, GridCountToStart is 0, so in the additional-issues mode
                    // every line can be deleted; if the product did not change, the grid is left
                    // as it was.
                    GridCountToStart = 0;
                    loadGridRows();
                    // bindDorrevikTransfrGrid rebinds the grid, so the Value summary is set up
                    // again here in the same way as for the BOM case.
                    GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                    grdvwIssueToProduction.Columns["Value"].Summary.Clear();
                    grdvwIssueToProduction.Columns["Value"].Summary.Add(item);
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Delete row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow dRow = grdvwIssueToProduction.GetDataRow(grdvwIssueToProduction.FocusedRowHandle);

                // In the additional-issues mode, line handles below GridCountToStart are the lines
                // loaded at the start, and the method returns without asking about them.
                if (GlobalVeriables.FormName == "AdditionalIssues")
                {
                    if (grdvwIssueToProduction.FocusedRowHandle < GridCountToStart)
                        return;
                }

                // The prompt shows the 1-based line position, and No is the default button, so
                // pressing Enter does not delete.
                if (XtraMessageBox.Show("Delete line " + (grdvwIssueToProduction.FocusedRowHandle + 1).ToString() + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    //delete batch track details
                    string strTempNo = grdvwIssueToProduction.GetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, grdvwIssueToProduction.Columns["TranMoveNo"]).ToString().Trim();
                    // The batch reference for a line is found through its TranMoveNo, and the
                    // first row with that LineNo is removed; the loop stops right after Remove
                    // because changing the collection during a foreach would throw.
                    if (dsBatchTrackRef != null)
                    {
                        if (dsBatchTrackRef.Rows.Count > 0)
                        {
                            if (dsBatchTrackRef.Select().ToList().Exists(row => (int)row["LineNo"] == Convert.ToInt32(strTempNo)))
                            {
                                foreach (DataRow dr in dsBatchTrackRef.Rows)
                                {
                                    if (Convert.ToInt32(dr["LineNo"]) == Convert.ToInt32(strTempNo))
                                    {
                                        dsBatchTrackRef.Rows.Remove(dr);
                                        break;
                                    }
                                }
                                // AcceptChanges makes the removal final, so the table holds no
                                // deleted rows that later Select calls would have to skip.
                                dsBatchTrackRef.AcceptChanges();
                            }
                        }
                    }

                    // After the deletion a new blank line is appended, which keeps the number of
                    // grid lines the same, and focus then goes to the first cell of the first
                    // line.
                    grdvwIssueToProduction.DeleteRow(grdvwIssueToProduction.FocusedRowHandle);
                    grdvwIssueToProduction.AddNewRow();
                    addNewRow();
                    grdvwIssueToProduction.FocusedRowHandle = 0;
                    grdvwIssueToProduction.FocusedColumn = grdvwIssueToProduction.VisibleColumns[0];
                    // The Value sum is set up again so that the footer total matches the lines
                    // that remain.
                    GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                    grdvwIssueToProduction.Columns["Value"].Summary.Clear();
                    grdvwIssueToProduction.Columns["Value"].Summary.Add(item);                    
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting row.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// btnAdd_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // isAddNew marks the next save as a new document.
                isAddNew = true;

                grdvwIssueToProduction.OptionsBehavior.Editable = true;
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnDeleteRow.Enabled = true;
                btnAdd.Enabled = false;
                // ClearFields rebinds an empty grid, and the batch references are cleared with it,
                // so no batch row stays behind from the previous document.
                ClearFields();
                dsBatchTrackRef.Rows.Clear();
                EnableDisableControl(true);
                // All four navigation buttons are enabled first, and Next and Last are then turned
                // off, so during a new entry only First and Previous are left.
                navButtons(true);

                btnNext.Enabled = false;
                btnLast.Enabled = false;
                // Resetting GridCountToStart means no line is protected from deletion until a BOM
                // is loaded.
                GridCountToStart = 0;

                this.btnFindWorkOrder.Enabled = true;
                this.btnIssueToWh.Enabled = true;
                this.btnProductSearch.Enabled = true;
                this.lblEntryDetl.Visible = false;
                this.lblProdDesc.Visible = false;

                this.barBtnAdditionalIssues.Enabled = false;
                this.barBtnReturnToStore.Enabled = false;
                // In these modes the second work order reference is fixed at "000" and locked; in
                // the return-to-store mode it is set to "000" but stays editable, because
                // EnableDisableControl enabled it.
                if (GlobalVeriables.FormName == "IssueToProduction" || GlobalVeriables.FormName == "QuickFinish")
                {
                    txtWorkOrderRef1.Enabled = false;
                    txtWorkOrderRef1.Text = "000";
                }
                if (GlobalVeriables.FormName == "ReturnToStore")           
                {
                    txtWorkOrderRef1.Text = "000";
                }
                txtWorkOrderRef.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding.", GlobalVeriables.CompanyName);
            }
            finally 
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clear fields
        /// </summary>
        private void ClearFields()
        {
            try
            {
                txtWorkOrderRef.Text = "";
                // The date defaults to today in the short date format of the current culture.
                datEditDate.Text = DateTime.Now.ToShortDateString();
                // The period is the current period from stock settings, padded to two digits,
                // followed by a slash and the current year; period 3 becomes "03/" plus the year.
                datEditPeriod.Text = dsStockSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dsStockSettings.Tables[0].Rows[0]["intCrntYear"].ToString();
                this.txtWorkOrderRef1.Text = "";
                this.txtIssuematlTo.Text = "";
                this.txtSalesOrderRef.Text = "";
                this.txtProduct.Text = "";
                this.txtDescription.Text = "";
                this.txtQtyToProduce.Text = "";
                // The grid is rebound before the rows are loaded, and the Value sum is added again
                // after the rebinding, so an empty document still shows a zero total.
                this.bindDorrevikTransfrGrid();
                loadGridRows();
                GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                grdvwIssueToProduction.Columns["Value"].Summary.Clear();
                grdvwIssueToProduction.Columns["Value"].Summary.Add(item);
                // The batch, expiry and warehouse fields are cleared after focus has moved to the
                // work order reference.
                this.txtWorkOrderRef.Focus();

                this.txtWarehouse.Text = "";
                this.txtBatchRef.Text = "";
                this.datExpDate.Text = "";
            }
            catch (Exception) { throw; }
        }
       
        /// <summary>
        /// Enabale/disable navigation buttons
        /// </summary>
        /// <param name="enabled"></param>
        private void navButtons(bool enabled)
        {
            // All four buttons always receive the same state; callers that want only some of them
            // turn the others off afterwards.
            this.btnFirst.Enabled = enabled;
            this.btnNext.Enabled = enabled;
            this.btnPrev.Enabled = enabled;
            this.btnLast.Enabled = enabled;
        }

        /// <summary>
        /// Enable/Disable field entries
        /// </summary>
        private void EnableDisableControl(bool isEditable)
        {
            try
            {
                txtWorkOrderRef.Enabled = isEditable;
                txtWorkOrderRef1.Enabled = isEditable;
                datEditDate.Enabled = isEditable;
                datEditPeriod.Enabled = isEditable;
                txtIssuematlTo.Enabled = isEditable;
                txtSalesOrderRef.Enabled = isEditable;
                txtProduct.Enabled = isEditable;
                this.txtQtyToProduce.Enabled = isEditable;
                this.txtDescription.Enabled = isEditable;
                // IsEditMode is always set to the opposite of isEditable, so it is false while the
                // fields are open for entry.
                IsEditMode = !isEditable;
                // The batch reference, expiry date and warehouse controls are toggled only in the
                // two finished-goods modes; in the other modes they keep whatever state they had.
                if (GlobalVeriables.FormName == "QuickFinish" || GlobalVeriables.FormName == "ReceiveFinishedGoods")
                {
                    txtBatchRef.Enabled = isEditable;
                    datExpDate.Enabled = isEditable;
                    txtWarehouse.Enabled = isEditable;
                    btnWarehouse.Enabled = isEditable;
                }
                grdvwIssueToProduction.OptionsBehavior.Editable = isEditable;

                txtWorkOrderRef.Focus();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Calling batch details
        /// </summary>
        private void callBatchRefDetails()
        {
            int gridRowNo;
            try
            {
                // The focused grid line is captured once, and every later cell read uses this
                // handle.
                gridRowNo = grdvwIssueToProduction.FocusedRowHandle;

                SOPProperties objSOPProperties = new SOPProperties();
                DataSet objDSGrid = objSOPProperties.getStockDetails(grdvwIssueToProduction.GetRowCellValue(gridRowNo, grdvwIssueToProduction.Columns["Product"]).ToString().Trim());
                Boolean IsBatchRef = false;
                // Batch tracking is read from the first row of the stock details, so this line
                // throws when the product has no stock record, and the exception is rethrown to
                // the caller.
                IsBatchRef = Convert.ToBoolean(objDSGrid.Tables[0].Rows[0]["fIsbatchRef"]);
                if (!IsBatchRef)
                {
                    // Answering Yes switches batch tracking on for the product through
                    // setBatchTrack and continues straight to the batch dialog; answering No ends
                    // the method without changes.
                    if (XtraMessageBox.Show("Batch tracking is disabled, enable it now?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        objSOPProperties.setBatchTrack(grdvwIssueToProduction.GetRowCellValue(gridRowNo, grdvwIssueToProduction.Columns["Product"]).ToString().Trim());
                        IsBatchRef = true;
                    }
                }
                if (IsBatchRef == true)
                {
                    // Each grid line has at most one batch row, keyed by LineNo equal to the
                    // line's TranMoveNo; it is created on first use, and on later calls only its
                    // product code is refreshed, in case the product on that line changed.
                    if (!dsBatchTrackRef.Select().ToList().Exists(row => (int)row["LineNo"] == Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(gridRowNo, grdvwIssueToProduction.Columns["TranMoveNo"]))))
                    {
                        DataRow drLineDetails = dsBatchTrackRef.NewRow();
                        drLineDetails["LineNo"] = Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(gridRowNo, grdvwIssueToProduction.Columns["TranMoveNo"]));
                        drLineDetails["ProdCode"] = grdvwIssueToProduction.GetRowCellValue(gridRowNo, grdvwIssueToProduction.Columns["Product"]).ToString().Trim();
                        drLineDetails["DocNo"] = txtWorkOrderRef.Text;
                        dsBatchTrackRef.Rows.Add(drLineDetails);
                    }
                    else
                    {
                        dsBatchTrackRef.Select(string.Format("[LineNo] = '{0}'", Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(gridRowNo, grdvwIssueToProduction.Columns["TranMoveNo"])))).ToList().ForEach(r => { r["ProdCode"] = grdvwIssueToProduction.GetRowCellValue(gridRowNo, grdvwIssueToProduction.Columns["Product"]).ToString().Trim(); });
                    }
                    // Rows are sorted by LineNo in the default view and changes are committed
                    // before the row is looked up and passed to the dialog.
                    dsBatchTrackRef.DefaultView.Sort = "LineNo";
                    dsBatchTrackRef.AcceptChanges();

                    DataRow[] dr_temp = dsBatchTrackRef.Select("LineNo=" + Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(gridRowNo, grdvwIssueToProduction.Columns["TranMoveNo"])).ToString());
                    batchRefForDorrevik BatchDetails = new batchRefForDorrevik();
                    // The dialog receives the batch row for this line, which was created or found
                    // above, so dr_temp has at least one element.
                    BatchDetails.dsLineDetails = dr_temp[0];
                    BatchDetails.ShowDialog();
                    // BatchRef and Narration are copied back only when the dialog reports an
                    // update, with the narration trimmed; if it is closed in any other way, the
                    // row keeps its previous values.
                    if (BatchDetails.isUpdate == true)
                    {
                        dsBatchTrackRef.Select(string.Format("[LineNo] = '{0}'", Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(gridRowNo, grdvwIssueToProduction.Columns["TranMoveNo"])))).ToList().ForEach(r => { r["BatchRef"] = BatchDetails.dsLineDetails["BatchRef"]; r["Narration"] = BatchDetails.dsLineDetails["Narration"].ToString().Trim(); });
                        dsBatchTrackRef.AcceptChanges();
                    }
                }
            }
            catch (Exception) { throw; }
        }
        #endregion

        #region Event to save/update the documents
        /// <summary>
        /// Save/update the documents to DB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Any exception from saveDetails becomes one generic message, and the finally
                // block always restores the cursor.
                saveDetails();  
            }
            catch (Exception) 
            {
                XtraMessageBox.Show("An error occurred while saving document.", GlobalVeriables.CompanyName);
            }
            finally 
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
