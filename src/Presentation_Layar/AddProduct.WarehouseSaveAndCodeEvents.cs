/*
 * Lets a product form save its per-warehouse stock rows and handle its code, lookup and
 * warehouse-grid controls. save_Stock_Warehouse takes a snapshot of the warehouse grid and reads
 * the product's parts-per-unit and separator from tblStockMst. It converts each quantity text with
 * get_Quantity, then either updates existing tblDorrevikSummary rows or inserts new ones through
 * SOPProperties.AddDorrevikSummary, all on the caller's transaction. The grid handlers open a
 * Warehouse dialog or delete rows, and then refresh the shared dtWareHouse field through
 * get_GridData. The VAT and supplier lookups set a static mode flag on SearchProduct, read the
 * result from GlobalVeriables.searchItem, and then clear those shared values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraTreeList.Nodes;   
namespace ZalmeNia.Presentation_Layar
{
    public partial class AddProduct : DevExpress.XtraEditors.XtraForm
    {
        #region Class Variables

        #endregion
        #region Functions
            #region save_Stock_Warehouse
                /// <summary>
                /// Every query here runs on tran, so the caller decides whether to commit or roll
                /// back, and any exception is rethrown to it. Rows are saved only when txtCode
                /// holds a code that exists in tblStockMst as strDorrevikCode and the grid has at
                /// least one row.
                /// </summary>
                public void save_Stock_Warehouse(SqlTransaction tran)
                {
                    try
                    {
                        DataTable dtDorrevikWarehouse = null;
                        dtWareHouse = null;
                        // The grid's DataSource must be a DataView, or this cast throws.
                        // AcceptChanges commits pending grid edits before Copy takes a snapshot,
                        // and the snapshot replaces the shared dtWareHouse field that the other
                        // handlers also read.
                        DataView dvWareHouse = (DataView)grdvwWareHouse.DataSource;
                        dvWareHouse.Table.AcceptChanges();
                        dtWareHouse = dvWareHouse.Table.Copy();
                        if (dtWareHouse != null)
                        {
                            // Clone copies the column schema but no rows, so the temporary table
                            // has the grid's columns and starts out empty.
                            dtDorrevikWarehouse = dtWareHouse.Clone();
                        }
                        AddJournalEntry objAddJournalMst = new AddJournalEntry();
                        string sqlcmd = string.Empty;
                        DataSet dsPartsPerUnit = null;
                        // These defaults are used only if the lookup below gives no usable
                        // parts-per-unit, and in that case the conversion loop is skipped anyway.
                        int PartsPerUnits = 1;
                        string strUnitSeperator = string.Empty;
                        sqlcmd = "select * from tblStockMst where strDorrevikCode='" + txtCode.Text.Replace("'", "''") + "'";
                        // The code is embedded with its single quotes doubled, and the query runs
                        // on the same transaction as the later writes.
                        dsPartsPerUnit = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlcmd);
                        // If the product row is missing or the grid has no rows, dtDorrevikWarehouse
                        // stays an empty clone and nothing is saved.
                        if (dsPartsPerUnit != null && dsPartsPerUnit.Tables[0].Rows.Count > 0 && dtWareHouse != null && dtWareHouse.Rows.Count > 0)
                        {
                            // A DBNull in lngPartsPerUnit turns into an empty string and fails
                            // this test, as does any value below 1. In either case the else branch
                            // copies the grid rows without converting them.
                            if (dsPartsPerUnit.Tables[0].Rows[0]["lngPartsPerUnit"] != null && dsPartsPerUnit.Tables[0].Rows[0]["lngPartsPerUnit"].ToString().Trim() != "" && Convert.ToInt32(dsPartsPerUnit.Tables[0].Rows[0]["lngPartsPerUnit"]) >= 1)
                            {
                                PartsPerUnits = Convert.ToInt32(dsPartsPerUnit.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                strUnitSeperator = dsPartsPerUnit.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                                // The loop stops at the first row with a blank warehouse, so any
                                // rows after it are never copied. For example, rows A, blank, B
                                // yield only A.
                                foreach (DataRow tblRow in dtWareHouse.Rows)
                                {
                                    if (tblRow["Warehouse"].ToString().Trim() != "")
                                    {
                                        DataRow rowDorrevikWareHouse = dtDorrevikWarehouse.NewRow();
                                        rowDorrevikWareHouse["Warehouse"] = tblRow["Warehouse"].ToString();
                                        rowDorrevikWareHouse["BinCode"] = tblRow["BinCode"].ToString();
                                        // Each quantity column follows the same pattern: non-blank
                                        // text goes to get_Quantity with the product's
                                        // parts-per-unit and separator, and blank text is stored
                                        // as 0.
                                        if (tblRow["OpeningStock"].ToString() != null && tblRow["OpeningStock"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["OpeningStock"] = get_Quantity(tblRow["OpeningStock"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["OpeningStock"] = 0;
                                        if (tblRow["Issues"].ToString() != null && tblRow["Issues"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["Issues"] = get_Quantity(tblRow["Issues"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["Issues"] = 0;
                                        if (tblRow["Receipts"].ToString() != null && tblRow["Receipts"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["Receipts"] = get_Quantity(tblRow["Receipts"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["Receipts"] = 0;
                                        if (tblRow["Adjustments"].ToString() != null && tblRow["Adjustments"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["Adjustments"] = get_Quantity(tblRow["Adjustments"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["Adjustments"] = 0;
                                        if (tblRow["AllocatedQty"].ToString() != null && tblRow["AllocatedQty"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["AllocatedQty"] = get_Quantity(tblRow["AllocatedQty"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["AllocatedQty"] = 0;
                                        // AllocatedBOM is converted here but is never read by the
                                        // insert below, so its value goes no further than this
                                        // temporary row.
                                        if (tblRow["AllocatedBOM"].ToString() != null && tblRow["AllocatedBOM"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["AllocatedBOM"] = get_Quantity(tblRow["AllocatedBOM"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["AllocatedBOM"] = 0;
                                        if (tblRow["OnOrder"].ToString() != null && tblRow["OnOrder"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["OnOrder"] = get_Quantity(tblRow["OnOrder"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["OnOrder"] = 0;
                                        if (tblRow["CurrentStock"].ToString() != null && tblRow["CurrentStock"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["CurrentStock"] = get_Quantity(tblRow["CurrentStock"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["CurrentStock"] = 0;
                                        if (tblRow["FreeStock"].ToString() != null && tblRow["FreeStock"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["FreeStock"] = get_Quantity(tblRow["FreeStock"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["FreeStock"] = 0;
                                        // The converted minimum and maximum levels are the only
                                        // quantities that the update path below writes into an
                                        // existing summary row.
                                        if (tblRow["MinDorrevikLevel"].ToString() != null && tblRow["MinDorrevikLevel"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["MinDorrevikLevel"] = get_Quantity(tblRow["MinDorrevikLevel"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["MinDorrevikLevel"] = 0;
                                        if (tblRow["MaxDorrevikLevel"].ToString() != null && tblRow["MaxDorrevikLevel"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["MaxDorrevikLevel"] = get_Quantity(tblRow["MaxDorrevikLevel"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["MaxDorrevikLevel"] = 0;
                                        if (tblRow["StdWeeklyUsage"].ToString() != null && tblRow["StdWeeklyUsage"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["StdWeeklyUsage"] = get_Quantity(tblRow["StdWeeklyUsage"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["StdWeeklyUsage"] = 0;
                                        if (tblRow["PeriodDemand"].ToString() != null && tblRow["PeriodDemand"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["PeriodDemand"] = get_Quantity(tblRow["PeriodDemand"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["PeriodDemand"] = 0;
                                        if (tblRow["TotalDemand"].ToString() != null && tblRow["TotalDemand"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["TotalDemand"] = get_Quantity(tblRow["TotalDemand"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["TotalDemand"] = 0;
                                        // LastQuantity and LastAdjustment end up in the
                                        // LastDorrevikTake fields of the inserted summary row.
                                        if (tblRow["LastQuantity"].ToString() != null && tblRow["LastQuantity"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["LastQuantity"] = get_Quantity(tblRow["LastQuantity"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["LastQuantity"] = 0;
                                        if (tblRow["LastAdjustment"].ToString() != null && tblRow["LastAdjustment"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["LastAdjustment"] = get_Quantity(tblRow["LastAdjustment"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["LastAdjustment"] = 0;
                                        if (tblRow["CurYearDemand"].ToString() != null && tblRow["CurYearDemand"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["CurYearDemand"] = get_Quantity(tblRow["CurYearDemand"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["CurYearDemand"] = 0;
                                        if (tblRow["PrevYearDemand"].ToString() != null && tblRow["PrevYearDemand"].ToString().Trim() != "")
                                            rowDorrevikWareHouse["PrevYearDemand"] = get_Quantity(tblRow["PrevYearDemand"].ToString(), PartsPerUnits, strUnitSeperator);
                                        else
                                            rowDorrevikWareHouse["PrevYearDemand"] = 0;
                                        // The row is added only after every column has been
                                        // filled, so the later Convert.ToInt32 calls find no unset
                                        // columns in this branch.
                                        dtDorrevikWarehouse.Rows.Add(rowDorrevikWareHouse);
                                    }
                                    else
                                        break;
                                }
                            }
                            else
                            {
                                // In this branch the values are copied as typed and not converted.
                                // The insert loop later passes them straight to Convert.ToInt32,
                                // so they must already be integer-convertible.
                                foreach (DataRow tblRow in dtWareHouse.Rows)
                                {
                                    dtDorrevikWarehouse.ImportRow(tblRow);
                                }
                            }
                            // This only marks the rows as unchanged. The rows themselves stay in
                            // the table for the save loop below.
                            dtDorrevikWarehouse.AcceptChanges();
                        }
                        //To save from temp table
                        if (dtDorrevikWarehouse != null && dtDorrevikWarehouse.Rows.Count > 0)
                        {
                            foreach (DataRow tblRow in dtDorrevikWarehouse.Rows)
                            {
                                // This matches the conversion loop: the first row with a blank
                                // warehouse ends the save, and rows after it are not written.
                                if (tblRow["Warehouse"].ToString().Trim() == "")
                                    break;
                                // When updating and a summary row already exists for this product
                                // and warehouse, only the bin code and min/max levels are written.
                                // The stock quantities in tblDorrevikSummary are left untouched, and
                                // continue skips the insert. A warehouse with no summary row yet
                                // falls through and is inserted.
                                if (IsUpdating == true)
                                {
                                    // The trimmed warehouse code is used as the key in both the
                                    // existence check and the update, so both target the same
                                    // summary row.
                                    string strWareHouse = tblRow["Warehouse"].ToString().Trim();
                                    sqlcmd ="select * from tblDorrevikSummary where strDorrevikCode='" + txtCode.Text.Replace("'", "''") + "' and strWhCode='" + strWareHouse.Replace("'", "''") + "'";
                                    DataSet dsDorrevikSummary = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlcmd);
                                    if (dsDorrevikSummary != null && dsDorrevikSummary.Tables[0].Rows.Count > 0)
                                    {
                                        if (tblRow["BinCode"] != null)
                                        {
                                            // The minimum and maximum values are written as quoted
                                            // text. In the converting branch they are get_Quantity
                                            // results; otherwise they are the grid values.
                                            sqlcmd = "Update tblDorrevikSummary set "
                                                   + "strBinCode = '" + tblRow["BinCode"].ToString().Trim().Replace("'", "''") + "',"
                                                   + "curMinDorrevikQty='" + tblRow["MinDorrevikLevel"].ToString().Replace("'", "''") + "',"
                                                   + "curMaxDorrevikQty='" + tblRow["MaxDorrevikLevel"].ToString().Replace("'", "''") + "'"
                                                   + " where strDorrevikCode='" + txtCode.Text.Replace("'", "''") + "' and strWhCode='" + strWareHouse.Replace("'", "''") + "'";
                                            SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlcmd);
                                        }
                                        // Skips the insert for any warehouse that already has a
                                        // summary row, whether or not the update above ran.
                                        continue;
                                    }
                                }
                                // This is the insert path, taken for a new product or for a
                                // warehouse with no summary row yet. One SOPProperties object is
                                // built for each grid row.
                                SOPProperties objStock = new SOPProperties();
                                objStock.DORREVIKCode = txtCode.Text.Trim();
                                objStock.WhCode = tblRow["Warehouse"].ToString().Trim();
                                objStock.BinCode = tblRow["BinCode"].ToString().Trim();
                                // Each Convert.ToInt32 reads a value already set by one of the two
                                // branches, either a get_Quantity result, a 0, or an imported grid
                                // value.
                                objStock.OpenDorrevik = Convert.ToInt32(tblRow["OpeningStock"]);
                                objStock.QtyIssued = Convert.ToInt32(tblRow["Issues"]);
                                objStock.QtyReceived = Convert.ToInt32(tblRow["Receipts"]);
                                objStock.QtyAdjusted = Convert.ToInt32(tblRow["Adjustments"]);
                                objStock.AllocQty = Convert.ToInt32(tblRow["AllocatedQty"]);
                                // Return quantities, opening-balance figures and the DelSum
                                // counters do not come from the grid, so a new summary row always
                                // starts them at zero.
                                objStock.RtReceiptQty = 0;
                                objStock.RtIssueQty = 0;
                                objStock.QtyOnOrder = Convert.ToInt32(tblRow["OnOrder"]);
                                objStock.PhysicalQty = Convert.ToInt32(tblRow["CurrentStock"]);
                                objStock.FreeQty = Convert.ToInt32(tblRow["FreeStock"]);
                                objStock.MinDorrevikQty = Convert.ToInt32(tblRow["MinDorrevikLevel"]);
                                objStock.MaxDorrevikQty = Convert.ToInt32(tblRow["MaxDorrevikLevel"]);
                                objStock.StdWeeklyUsage = Convert.ToInt32(tblRow["StdWeeklyUsage"]);
                                objStock.PeriodDemand = Convert.ToInt32(tblRow["PeriodDemand"]);
                                objStock.TotalDemand = Convert.ToInt32(tblRow["TotalDemand"]);
                                objStock.ObAllocQty = 0;
                                objStock.ObQtyOnOrder = 0;
                                objStock.ObPeriodDemand = 0;
                                objStock.ObTotalDemand = 0;
                                objStock.QtyIssuedDelSum = 0;
                                objStock.QtyReceivedDelSum = 0;
                                objStock.QtyAdjustedDelSum = 0;
                                objStock.AllocQtyDelSum = 0;
                                objStock.RtReceiptQtyDelSum = 0;
                                objStock.RtIssueQtyDelSum = 0;
                                objStock.QtyOnOrderDelSum = 0;
                                // The issue, move and stock-take dates are all stamped with the
                                // current time when the row is inserted, not taken from the grid.
                                objStock.LastIssueDate = DateTime.Now;
                                objStock.LastMoveDate = DateTime.Now;
                                objStock.LastDorrevikTakeQty = Convert.ToInt32(tblRow["LastQuantity"]);
                                objStock.LastDorrevikTakeAdj = Convert.ToInt32(tblRow["LastAdjustment"]);
                                objStock.LastDorrevikTakeDate = DateTime.Now;
                                // The row is attributed to the user stored in GlobalVeriables at
                                // the moment of saving.
                                objStock.UserID = GlobalVeriables.UserID;
                                objStock.ModifiedOn = DateTime.Now;
                                objStock.YearDemand = Convert.ToInt32(tblRow["CurYearDemand"]);
                                objStock.PrYearDemand = Convert.ToInt32(tblRow["PrevYearDemand"]);
                                objStock.ObYearDemand = 0;
                                objStock.ObPrYearDemand = 0;
                                // The document and source fields are set to empty, zero or false,
                                // because this insert comes from product setup rather than from a
                                // document.
                                objStock.ManualAdjustQty = 0;
                                objStock.isSourceAvailable = 0;
                                objStock.SourceDocNo = "";
                                objStock.currDocNo = "";
                                objStock.docStatus = "";
                                objStock.curTotalCost = 0;
                                objStock.SourceDocQty = 0;
                                objStock.isUpdateDoc = false;
                                objStock.SourceRecSrNo = 0;
                                objStock.isSourceProgress = false;
                                objStock.isDelete = false;
                                objStock.QtyForAvgPrice = 0;
                                // Passing tran keeps each insert in the same transaction as the
                                // product lookup and the summary updates above.
                                objStock.AddDorrevikSummary(tran);
                            }
                        }
                    }
                    catch (Exception )
                    {
                        throw;
                    }
                }
            #endregion
            #region btnfindVatCode_Click
                /// <summary>
                /// Opens SearchProduct in VAT-code mode. The selection comes back through
                /// GlobalVeriables.searchItem rather than a return value, and any error is shown in
                /// a message box instead of being rethrown.
                /// </summary>
                private void btnFindVatCode_Click(object sender, EventArgs e)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // A lookup needs a product code first. noCodeWarning shows a message and
                        // puts focus back on txtCode when the code is blank.
                        if (!noCodeWarning())
                            return;
                        // The static flag is set before the dialog is created and shown, and
                        // cleared at the end so that later SearchProduct uses do not stay in VAT
                        // mode.
                        SearchProduct.IsVatCode = true;
                        SearchProduct objBM = new SearchProduct();
                        objBM.showAddBtn = true;
                        objBM.ShowDialog();
                        objBM.showAddBtn = false;
                        // An empty searchItem leaves txtVatCode unchanged. A selected code is
                        // copied in, and focus moves on to the supplier code field.
                        if (ProductCode != "" && GlobalVeriables.searchItem != "")
                        {
                            txtVatCode.Text = GlobalVeriables.searchItem;
                            txtSupplierCode.Focus();
                        }
                        // These shared globals are cleared so that a later search cannot pick up
                        // this result.
                        GlobalVeriables.searchItem = "";
                        GlobalVeriables.dorrevikAttachmentCode = "";
                        GlobalVeriables.dorrevikAttachmentDesc = "";
                        SearchProduct.IsVatCode = false;
                    }
                    catch (Exception )
                    {
                        XtraMessageBox.Show("An error occurred while searching VAT code.", GlobalVeriables.CompanyName);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            #endregion
            #region btnFindSupplierCode_Click
                /// <summary>
                /// Works the same way as the VAT lookup but with the IsSupplierCode flag. It clears
                /// searchItem and dorrevikAttachmentCode but not dorrevikAttachmentDesc.
                /// </summary>
                private void btnFindSupplierCode_Click(object sender, EventArgs e)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (!noCodeWarning())
                            return;
                        SearchProduct.IsSupplierCode = true;
                        SearchProduct objBM = new SearchProduct();
                        objBM.showAddBtn = true;
                        objBM.ShowDialog();
                        objBM.showAddBtn = false;
                        // When a selection is made, the supplier code is filled in and focus moves
                        // to the lead-time field.
                        if (ProductCode != "" && GlobalVeriables.searchItem != "")
                        {
                            txtSupplierCode.Text = GlobalVeriables.searchItem;
                            txtLeadTime.Focus();
                        }
                        GlobalVeriables.searchItem = "";
                        GlobalVeriables.dorrevikAttachmentCode = "";
                        SearchProduct.IsSupplierCode = false;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("An error occurred while searching supplier code.", GlobalVeriables.CompanyName);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            #endregion
            #region Paratunity txt Leave
            /// <summary>
            /// Validates parts per unit when focus leaves the field. Blank text or a value outside
            /// 1 to 10,000 shows a message and puts focus back. Non-numeric text makes
            /// Convert.ToInt32 throw, which the catch reports as a general error.
            /// </summary>
            private void txtPartsPerUnit_Leave(object sender, EventArgs e)
            {
                try
                {
                    if (txtPartsPerUnit.Text == "")
                    {
                        XtraMessageBox.Show("Parts per unit should not be blank. ", GlobalVeriables.CompanyName);
                        txtPartsPerUnit.Focus();
                        return;
                    }
                    if (Convert.ToInt32(txtPartsPerUnit.Text) <= 0 || Convert.ToInt32(txtPartsPerUnit.Text) > 10000)
                    {
                        XtraMessageBox.Show(" Parts per unit should be between range 1 and 10,000. ", GlobalVeriables.CompanyName);
                        txtPartsPerUnit.Focus();
                        return;
                    }
                    // A value above 1 enables the unit separator field and selects its text. For
                    // example, 12 enables it, while 1 disables it, clears the separator and moves
                    // on to the weight unit.
                    if (Convert.ToInt32(txtPartsPerUnit.Text) > 1)
                    {
                        txtUnitSeperator.Enabled = true;
                        txtUnitSeperator.Focus();
                        txtUnitSeperator.SelectAll();
                    }
                    else
                    {
                        txtUnitSeperator.Enabled = false;
                        txtUnitSeperator.Text = "";
                        txtWeightUnit.Focus();
                        txtWeightUnit.SelectAll();
                    }   
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("An error occurred while changing parts per units. ", GlobalVeriables.CompanyName);
                }
            }
            #endregion
            #region noCodeWarning
            /// <summary>
            /// Returns false after showing a message and focusing txtCode when the code is empty or
            /// only spaces, and true otherwise. The search and warehouse handlers call it before
            /// they open any dialog.
            /// </summary>
            public bool noCodeWarning()
            {
                try
                {
                    if (txtCode.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Product code should be entered.", GlobalVeriables.CompanyName);
                        txtCode.Focus();
                        return false;
                    }
                    return true;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            #endregion
            #region txtCode_Leave
                /// <summary>
                /// When the form is not in edit mode, entering a code that already exists in
                /// tblStockMst as strstkCode switches the form into update mode for that product.
                /// In edit mode, the code must exist as strDorrevikCode, or the search dialog opens
                /// again.
                /// </summary>
                private void txtCode_Leave(object sender, EventArgs e)
                {
                    try
                    {
                        //check for existence of product
                        if (IsOnEdit == false)
                        {
                            string strQuery = "Select strstkCode from tblStockMst where strstkCode='" + txtCode.Text.Replace("'", "''") + "'";
                            if (objStockProp.IsProductExist(strQuery))
                            {
                                XtraMessageBox.Show("Product already exist.", GlobalVeriables.CompanyName);
                                // ProductCode is set here because the return below skips the
                                // assignment at the end of the method. bind_ProductData then loads
                                // the existing product into the form.
                                ProductCode = txtCode.Text;
                                bind_ProductData(txtCode.Text);
                                // Locks the code, the price fields and the parts-per-unit fields,
                                // and relabels the save button, so the existing product is handled
                                // as an update.
                                txtCode.Enabled = false;
                                btnSave.Text = "Update";
                                btnCancel.Enabled = true;
                                btnSearch.Enabled = false;
                                product_Controls(false);
                                calcEditAveragePrice.Enabled = false;
                                calcEditCostPriceInFC.Enabled = false;
                                calcEditPreviousPrice.Enabled = false;
                                txtPartsPerUnit.Enabled = false;
                                txtUnitSeperator.Enabled = false;
                                btnCopyProduct.Visible = false;
                                return;
                            }
                        }
                        else
                        {
                            if (txtCode.Text != "")
                            {
                                // An unknown code in edit mode shows a message and opens the
                                // product search again through btnSearch_Click.
                                if (!objStockProp.IsProductExist("Select strDorrevikCode from tblStockMst where strDorrevikCode='" + txtCode.Text.Replace("'", "''") + "'"))
                                {
                                    XtraMessageBox.Show("Invalid stock code.", GlobalVeriables.CompanyName);
                                    btnSearch_Click(sender, e);
                                }
                            }
                            else
                            {
                                // With no code entered, focus goes to the search button instead.
                                btnSearch.Focus();
                            }
                        }
                        // Runs on every path except the early return above, so ProductCode follows
                        // whatever is in txtCode after focus leaves it.
                        ProductCode = txtCode.Text;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("An error occurred while searching product.", GlobalVeriables.CompanyName);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            #endregion
            #region calcEditCostPrice_Leave
                private void calcEditCostPrice_Leave(object sender, EventArgs e)
                {
                    try
                    {
                        // Each time focus leaves the cost price field, its text overwrites the
                        // average price, including any value already entered there.
                        this.calcEditAveragePrice.Text = this.calcEditCostPrice.Text;
                    }
                    catch (Exception )
                    {
                        throw;
                    }
                }
            #endregion
            #region get_GridData
                /// <summary>
                /// Commits pending grid edits and replaces dtWareHouse with a detached copy, so
                /// later edits in the grid do not change that copy until this is called again.
                /// </summary>
                private void get_GridData()
                {
                    try
                    {
                        dtWareHouse = null;
                        DataView dvWareHouse = (DataView)grdvwWareHouse.DataSource;
                        dvWareHouse.Table.AcceptChanges();
                        dtWareHouse = dvWareHouse.Table.Copy();
                    }
                    catch (Exception )
                    {
                        throw;
                    }
                }
            #endregion
            #region grdvwWareHouse_DoubleClick
                /// <summary>
                /// Opens the Warehouse dialog for the focused row: a row with a warehouse opens in
                /// edit mode, while a blank or missing row opens for a new entry. Non-stocked items
                /// and a blank product code are refused first.
                /// </summary>
                private void grdvwWareHouse_DoubleClick(object sender, EventArgs e)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (!noCodeWarning())
                            return;
                        if (chkNonStocked.Checked)
                        {
                            XtraMessageBox.Show("This is a non stock item.", GlobalVeriables.CompanyName);
                            return;
                        }
                        DataRow dr = grdvwWareHouse.GetDataRow(grdvwWareHouse.FocusedRowHandle);
                        // The focused row is read before the snapshot is refreshed. After the
                        // dialog closes, the grid is rebuilt from dtWareHouse, so it shows
                        // whatever that field holds at that moment.
                        get_GridData();
                        Warehouse objWarehouse = new Warehouse();
                        ProductCode = txtCode.Text;
                        if (dr != null && dr["Warehouse"].ToString().Trim() != "")
                        {
                            objWarehouse.IsEdit = true;
                            // IsMainFormEdit is false only when the save button reads "Edit", so
                            // the dialog can tell a read-only main form from an editable one.
                            if (btnSave.Text == "Edit")
                            {
                                objWarehouse.IsMainFormEdit = false;
                            }
                            else
                            {
                                objWarehouse.IsMainFormEdit = true;
                            }
                            // The selected warehouse code is passed in EditProdCode so the dialog
                            // knows which row to edit.
                            objWarehouse.EditProdCode = dr["Warehouse"].ToString().Trim();
                        }
                        else
                        {
                            if (btnSave.Text == "Edit")
                            {
                                objWarehouse.IsMainFormEdit = false;
                            }
                            else
                            {
                                objWarehouse.IsMainFormEdit = true;
                            }
                        }
                        objWarehouse.ShowDialog();
                        // These values are reset on the closed dialog instance. The grid is then
                        // rebuilt from scratch.
                        objWarehouse.IsEdit = false;
                        objWarehouse.EditProdCode = "";
                        // Clearing the DataSource and the columns before rebinding lets
                        // PopulateColumns regenerate the columns from the table schema.
                        // Set_GridLayout then has to reapply the layout to those new columns.
                        grdWareHouse.DataSource = null;
                        grdvwWareHouse.Columns.Clear();
                        grdWareHouse.BeginUpdate();
                        grdWareHouse.DataSource = dtWareHouse.DefaultView;
                        grdWareHouse.MainView.PopulateColumns();
                        grdWareHouse.EndUpdate();
                        Set_GridLayout();
                    }
                    catch (Exception )
                    {
                        XtraMessageBox.Show("An error occurred while opening warehouse.", GlobalVeriables.CompanyName);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            #endregion
            #region txtCode_KeyPress
                /// <summary>
                /// Upper-cases each typed character and discards spaces. Only keystrokes pass
                /// through here; text set from code does not raise KeyPress.
                /// </summary>
                private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
                {
                    try
                    {
                        e.KeyChar = char.ToUpper(e.KeyChar);
                        if (e.KeyChar == (char)Keys.Space)
                            e.Handled = true;
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("An error occurred while changing product code. ", GlobalVeriables.CompanyName);    
                    }
                }
            #endregion
            #region newWh_Click
                /// <summary>
                /// Reuses the double-click handler, so the focused grid row decides the mode. With
                /// a warehouse row focused, that row opens for editing instead of starting a new
                /// one.
                /// </summary>
                private void newWh_Click(object sender, EventArgs e)
                {
                    try
                    {
                        grdvwWareHouse_DoubleClick(sender, e); 
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("An error occurred while adding new Warehouse.", GlobalVeriables.CompanyName);
                    }
                }
            #endregion
            #region delWh_Click
                /// <summary>
                /// Removes the focused warehouse row unless stock movements exist for it or its
                /// current stock is above zero. For example, a CurrentStock of 5 blocks removal,
                /// while 0 with no movements allows it.
                /// </summary>
                private void delWh_Click(object sender, EventArgs e)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DataRow dr = grdvwWareHouse.GetDataRow(grdvwWareHouse.FocusedRowHandle);
                        // Column lookup by name in a DataTable falls back to a case-insensitive
                        // match, so "WareHouse" still finds the Warehouse column.
                        if (dr != null && dr["WareHouse"].ToString().Trim() != "")
                        {
                            string strWareHouse = dr["WareHouse"].ToString().Trim();
                            decimal QuantityInHand = Convert.ToDecimal(dr["CurrentStock"]);
                            // Any row for this product and warehouse in tblDorrevikTranDetl counts
                            // as a posted movement and blocks the removal.
                            if (objStockProp.IsProductExist("select strWhCode from tblDorrevikTranDetl where strDorrevikCode='" + txtCode.Text.Replace("'", "''") + "' and strWhCode='" + strWareHouse.Replace("'", "''") + "'"))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Movements posted to warehouse " + strWareHouse + ". \n \t\tCan not remove warehouse.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            else if (QuantityInHand > 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Can not remove warehouse.Physical quantity is available.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            else if (IsOnEdit == true)
                            {
                                // In edit mode, an existing summary row is deleted through
                                // delete_WareHouse as soon as the button is clicked, not when the
                                // form is later saved.
                                if (objStockProp.IsProductExist("select strDorrevikCode from tblDorrevikSummary where strDorrevikCode='" + txtCode.Text.Replace("'", "''") + "' and strWhCode='" + strWareHouse.Replace("'", "''") + "'"))
                                {
                                    objStockProp.delete_WareHouse(txtCode.Text, strWareHouse);
                                }
                            }
                        }
                        // This grid row is deleted even when the focused row was blank or missing.
                        // get_GridData then refreshes dtWareHouse so it no longer contains the
                        // row.
                        grdvwWareHouse.DeleteRow(grdvwWareHouse.FocusedRowHandle);
                        get_GridData();
                    }
                    catch (Exception )
                    {
                        XtraMessageBox.Show("An error occurred while deleting warehouse.", GlobalVeriables.CompanyName);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            #endregion
            #region txtCode_TextChanged
                /// <summary>
                /// In edit mode, every change to the text runs a query. Once the text matches an
                /// existing strstkCode, the product is loaded into the form.
                /// </summary>
                private void txtCode_TextChanged(object sender, EventArgs e)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (IsOnEdit)
                        {
                            string strQuery = "Select * from tblStockMst where strstkCode='" + txtCode.Text.Replace("'", "''") + "'";
                            if (objStockProp.IsProductExist(strQuery))
                            {
                                // A non-empty selectedProductCode replaces the typed text before
                                // the product is bound, so that code is the one loaded.
                                if (selectedProductCode != null && selectedProductCode !="" )
                                {
                                    txtCode.Text = selectedProductCode;
                                }
                                ProductCode = txtCode.Text;
                                bind_ProductData(txtCode.Text);
                            }
                        }      
                    }
                    catch (Exception )
                    {
                        XtraMessageBox.Show("An error occurred while loading product.", GlobalVeriables.CompanyName);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            #endregion
        #endregion
    }
}
