/*
 * Handles edits in the stock adjustment grid on the stockAdjustments form. Picking a product fills
 * the warehouse when the stock has exactly one, along with current stock, a quantity of 1, a move
 * number and the cost price. Changing the warehouse, quantity or price recomputes current stock
 * after the adjustment, and a quantity edit also reformats the quantity text as whole units, a
 * separator and zero-padded parts, before the line value is derived. Before an editor opens, the
 * handler fills the product, unit and warehouse labels and sends focus back to the first earlier
 * row with no product. A document reference in txtDocNo is required before product rows are
 * accepted.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

using DevExpress.Data;
using DevExpress.XtraBars;

namespace ZalmeNia.Presentation_Layar
{
    public partial class stockAdjustments : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs whenever a grid cell changes, including changes made in code with SetRowCellValue.
        /// The values this handler writes therefore come back through it: setting Quantity to "1"
        /// for a new product passes through the colQuantity case, which computes Value.
        /// </summary>
        private void grdvwDorrevikAdjustments_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // The finally block sets the cursor back to the default, including on the early
                // returns and on errors.
                Cursor.Current = Cursors.WaitCursor;
                POPProperties objPOPProperties = new POPProperties();
                StockProperties objStock = new StockProperties();
                // Every case reads the edited line from this DataRow and writes results through
                // the grid at FocusedRowHandle, so the focused row is taken to be the edited row.
                DataRow dr = grdvwDorrevikAdjustments.GetDataRow(grdvwDorrevikAdjustments.FocusedRowHandle);
                decimal numPrice = 0.00M;
                string sCode = string.Empty;
                int wholeUnits = 0;
                int partUnits = 0;
                int partsPerUnit = 1;
                string strPreceedChar = "0";

                // A product in row 0 with no document reference is refused: the product is
                // cleared, a message is shown and focus moves to txtDocNo. Only row 0 is checked,
                // because product rows are filled in order starting there.
                if (txtDocNo.Text == "" && grdvwDorrevikAdjustments.GetRowCellValue(0, "Product").ToString().Trim() != "")
                {
                    grdvwDorrevikAdjustments.SetRowCellValue(0, "Product", "");
                    XtraMessageBox.Show("Document reference should be entered!", GlobalVeriables.CompanyName);
                    txtDocNo.Focus();
                    return;
                }
                // With no product on the row, nothing can be looked up. The first visible column
                // is focused and its editor opened so a product is picked first.
                if (dr["Product"].ToString().Trim() == "")
                {
                    grdvwDorrevikAdjustments.FocusedColumn = grdvwDorrevikAdjustments.VisibleColumns[0];
                    grdvwDorrevikAdjustments.ShowEditor();
                    grdvwDorrevikAdjustments.ClearSelection();
                    if (txtDocNo.Text == "" && grdvwDorrevikAdjustments.GetRowCellValue(0, "Product").ToString().Trim() != "")
                    {
                        grdvwDorrevikAdjustments.SetRowCellValue(0, "Product", "");
                        XtraMessageBox.Show("Document reference should be entered!", GlobalVeriables.CompanyName);
                        txtDocNo.Focus();
                    }
                    return;
                }

                DataSet dsStockDetails = null;
                DataSet dsWarehouse = null;
                DataSet ds = null;
                decimal currentDorrevikQty = 0;
                if (dr != null)
                {
                    // isFirstLoad stays true while the switch writes cells and is set back to
                    // false after it.
                    isFirstLoad = true;

                    // The switch uses the column's Name (for example "colProduct"), not its
                    // FieldName, so renaming a column control changes which case runs.
                    switch (e.Column.Name)
                    {

                        case "colProduct":
                            #region colProduct

                            // A new product resets the line: its warehouse, current stock,
                            // quantity, move number and price are all derived from the stock
                            // record.
                            if (dr["Product"].ToString().Trim() != "" && dr["Product"].ToString().Trim() != null)
                            {
                                sCode = dr["Product"].ToString().Trim();

                                dsStockDetails = objStock.get_StockDetail(sCode);
                                dsWarehouse = objStock.get_StockWareHouseDetail(sCode);
                                // The warehouse is filled in only when the stock item has exactly
                                // one warehouse. With none or several, the user must pick one.
                                if (dsWarehouse != null && dsWarehouse.Tables[0].Rows.Count == 1)
                                {
                                    grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Warehouse", dsWarehouse.Tables[0].Rows[0]["strWhCode"].ToString());
                                }

                                currentDorrevikQty = 0;
                                // partsPerUnit comes from the first stock detail row. Values above
                                // 1 mean quantities are kept as whole units plus parts.
                                partsPerUnit = Convert.ToInt32(dsStockDetails.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                if (dr["Warehouse"].ToString().Trim() != "" && dr["Warehouse"].ToString().Trim() != null)
                                {
                                    ds = objStock.getCurStockQty(sCode, dr["Warehouse"].ToString().Trim());
                                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                                    {
                                        // Physical quantity is held in parts, so it is rounded to
                                        // 2 places and divided to give units. For example, 30
                                        // parts at 12 per unit shows 2.5.
                                        currentDorrevikQty = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curPhysicalQty"]), 2);
                                        if (partsPerUnit > 1)
                                        {
                                            currentDorrevikQty = currentDorrevikQty / partsPerUnit;
                                        }
                                    }
                                }
                                else
                                {
                                    currentDorrevikQty = 0;
                                }

                                grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Current Stock", currentDorrevikQty);
                                grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity", "1");
                                #region TranMoveNo

                                // A move number is given only when the row has none, so picking
                                // another product keeps the number. Row 0 gets 1 and later rows
                                // get the previous row's number plus one. For example, a previous
                                // row with 3 gives 4.
                                if (grdvwDorrevikAdjustments.GetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "TranMoveNo").ToString().Trim() == "")
                                {
                                    if (grdvwDorrevikAdjustments.FocusedRowHandle == 0)
                                    {
                                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "TranMoveNo", 1);
                                    }
                                    else
                                    {
                                        int move = Convert.ToInt32(grdvwDorrevikAdjustments.GetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle - 1, "TranMoveNo"));
                                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "TranMoveNo", move + 1);

                                    }
                                }
                                #endregion
                                // Editing the last data row appends rows through AddGridRows.
                                // Focus is then put back on the edited row and its first visible
                                // column.
                                if (grdvwDorrevikAdjustments.FocusedRowHandle == grdvwDorrevikAdjustments.DataRowCount - 1)
                                {
                                    int rowHandle = grdvwDorrevikAdjustments.FocusedRowHandle;
                                    AddGridRows();
                                    grdvwDorrevikAdjustments.FocusedRowHandle = rowHandle;
                                    grdvwDorrevikAdjustments.FocusedColumn = grdvwDorrevikAdjustments.VisibleColumns[0];
                                }
                                #region colPrice
                                decimal numUnitPrice = 0;
                                // Price is filled from curUdCostPrice only when that field has
                                // text. Otherwise any price already on the row stays.
                                if (dsStockDetails.Tables[0].Rows[0]["curUdCostPrice"].ToString() != null && dsStockDetails.Tables[0].Rows[0]["curUdCostPrice"].ToString() != "")
                                {
                                    numUnitPrice = Convert.ToDecimal(dsStockDetails.Tables[0].Rows[0]["curUdCostPrice"]);
                                    grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Price", numUnitPrice.ToString().Trim());
                                }
                                #endregion
                            }
                            break;

                        #endregion colProduct

                        case "colWarehouse":
                            #region colWarehouse

                            // A warehouse change recomputes current stock for that warehouse and
                            // applies the row's existing quantity with the header adjustment type.
                            if (dr["Product"].ToString().Trim() != "" && dr["Product"].ToString().Trim() != null)
                            {
                                sCode = dr["Product"].ToString().Trim();
                                currentDorrevikQty = 0;


                                dsStockDetails = objStock.get_StockDetail(dr["Product"].ToString().Trim());
                                partsPerUnit = Convert.ToInt32(dsStockDetails.Tables[0].Rows[0]["lngPartsPerUnit"]);

                                // Whole units are split out only for stock kept in parts. With 1
                                // part per unit, wholeUnits stays 0 and the full quantity is
                                // applied below.
                                if (dr["Quantity"].ToString().Trim() != "" && dr["Quantity"].ToString().Trim() != null && partsPerUnit > 1)
                                {
                                    strPreceedChar = "0";
                                    string sQty = dr["Quantity"].ToString().Trim();
                                    int len = sQty.Length;
                                    // The pad width is the number of digits the parts section
                                    // needs: 1–10 parts per unit gives 1 digit, 11–100 gives 2,
                                    // 101–1000 gives 3 and 1001–10000 gives 4. Above 10000 it
                                    // stays at one "0". For example, 12 per unit gives "00".
                                    if (partsPerUnit >= 1 && partsPerUnit <= 10)
                                    {
                                        strPreceedChar = "0";
                                    }
                                    else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                                    {
                                        strPreceedChar = "00";
                                    }
                                    else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                                    {
                                        strPreceedChar = "000";
                                    }
                                    else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                                    {
                                        strPreceedChar = "0000";
                                    }
                                    int len1 = strPreceedChar.Length;
                                    // len2 is the length of the text after the first separator.
                                    // For "5.3" it is 1.
                                    int len2 = sQty.Substring(sQty.IndexOf(dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1).Length;
                                    if (dr["Quantity"].ToString().Trim() != "" && dr["Quantity"].ToString().Trim() != null)
                                    {
                                        // Only the whole units before the separator are kept in
                                        // wholeUnits. The quantity text must contain the separator, or
                                        // Substring throws and the general error message is shown.
                                        wholeUnits = Convert.ToInt32(dr["Quantity"].ToString().Trim().Substring(0, dr["Quantity"].ToString().Trim().IndexOf(dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                    }
                                }
                                if (dr["Warehouse"].ToString().Trim() != "" && dr["Warehouse"].ToString().Trim() != null)
                                {
                                    ds = objStock.getCurStockQty(sCode, dr["Warehouse"].ToString().Trim());
                                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                                    {
                                        currentDorrevikQty = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curPhysicalQty"]), 2);
                                        if (partsPerUnit > 1)
                                        {
                                            currentDorrevikQty = currentDorrevikQty / partsPerUnit;
                                        }
                                    }
                                    #region Adjustments
                                    // The adjustment type comes from the header's adjustment code.
                                    // "P" adds the quantity to current stock and any other type
                                    // subtracts it. When parts per unit is above 1, only whole
                                    // units (wholeUnits) are applied. For example, stock 20.5 with
                                    // quantity "3.04" and type P gives 23.5.
                                    AllSetUp aSet = new AllSetUp();
                                    // Reads the adjustment master row whose strAdjCode matches the
                                    // header's adjustment code. With no matching row, current
                                    // stock is shown without the quantity applied.
                                    DataTable dt = aSet.getMasterData(txtAdjustmentCode.Text, "tblAdjustmentMaster", "strAdjCode");
                                    if (dt.Rows.Count > 0 && dr["Quantity"].ToString().Trim() != "" && dr["Quantity"].ToString().Trim() != null)
                                    {
                                        if (partsPerUnit > 1)
                                        {
                                            if (dt.Rows[0]["strAdjType"].ToString().Trim() == "P")
                                            {
                                                currentDorrevikQty = currentDorrevikQty + wholeUnits;
                                            }
                                            else
                                            {
                                                currentDorrevikQty = currentDorrevikQty - wholeUnits;
                                            }
                                        }
                                        else
                                        {
                                            if (dt.Rows[0]["strAdjType"].ToString().Trim() == "P")
                                            {
                                                currentDorrevikQty = currentDorrevikQty + Convert.ToDecimal(dr["Quantity"]);
                                            }
                                            else
                                            {
                                                currentDorrevikQty = currentDorrevikQty - Convert.ToDecimal(dr["Quantity"]);
                                            }
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    // With no warehouse, current stock is shown as 0 and no
                                    // adjustment is applied.
                                    currentDorrevikQty = 0;
                                }

                                grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Current Stock", currentDorrevikQty);
                            }
                            break;

                        #endregion colWarehouse

                        case "colQuantity":
                        case "colPrice":
                            #region colQuantity and colPrice

                            int nFocusRow = grdvwDorrevikAdjustments.FocusedRowHandle;
                            string sFocusCol = grdvwDorrevikAdjustments.FocusedColumn.ToString().Trim();

                            // The quantity text and the line value are recomputed for both
                            // quantity and price edits. Only a quantity edit reformats the text,
                            // rewrites Price and refreshes current stock.
                            strPreceedChar = "0";
                            sCode = dr["Product"].ToString().Trim();
                            dsStockDetails = objStock.get_StockDetail(sCode);
                            partsPerUnit = Convert.ToInt32(dsStockDetails.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            if (partsPerUnit > 1)
                            {
                                #region

                                // Only typed quantities are reformatted, and only for stock kept
                                // in parts. A price edit leaves the quantity text as it is.
                                if (e.Column.Name == "colQuantity")
                                {
                                    string sQty = dr["Quantity"].ToString().Trim();
                                    int len = sQty.Length;

                                    if (partsPerUnit >= 1 && partsPerUnit <= 10)
                                    {
                                        strPreceedChar = "0";
                                    }
                                    else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                                    {
                                        strPreceedChar = "00";
                                    }
                                    else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                                    {
                                        strPreceedChar = "000";
                                    }
                                    else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                                    {
                                        strPreceedChar = "0000";
                                    }
                                    int len1 = strPreceedChar.Length;
                                    len = sQty.Length;
                                    int len2 = sQty.Substring(sQty.IndexOf(dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1).Length;

                                    // Each case completes the quantity to "units, separator,
                                    // parts". With a width of 2 and separator ".": empty gives
                                    // "0.00", "5" gives "5.00", ".5" gives "0.5", and "5." gives
                                    // "5.00".
                                    if (sQty == "")
                                    {
                                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity", "0" + dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + strPreceedChar);
                                    }
                                    else
                                        if (!sQty.Contains(dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                        {
                                            grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity", dr["Quantity"].ToString().Trim() + dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + strPreceedChar);
                                        }
                                    else if (sQty.IndexOf(dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) == 0)
                                    {
                                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity", "0" + dr["Quantity"].ToString().Trim());
                                    }
                                    else if (len - 1 == sQty.IndexOf(dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {
                                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity", dr["Quantity"].ToString().Trim() + strPreceedChar);
                                    }


                                    // Leading zeros are stripped unless the text is a single "0"
                                    // before the separator, as in "0.5". For example, "007.5"
                                    // becomes "7.5", and "00" strips to nothing, so it becomes
                                    // "0.00" at width 2.
                                    if (sQty.IndexOf('0') == 0 && sQty.IndexOf(dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) - sQty.IndexOf('0') != 1)
                                    {
                                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity", sQty.TrimStart(new char[] { '0' }).Length > 0 ? (sQty.TrimStart(new char[] { '0' })) : "0" + dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + strPreceedChar);
                                    }

                                    // A parts section shorter than the pad width is padded on the
                                    // left. "5.3" with width 2 becomes "5.03", a length of 3 - 1
                                    // + 2 = 4.
                                    if (len2 < len1)
                                        if (sQty.Contains(dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                        {
                                            sQty = sQty.Insert(len - len2, new string('0', len1 - len2));
                                            grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity", sQty);
                                        }
                                }
                                #endregion

                                // If the row's quantity is still empty after formatting, it is set
                                // to the pad zeros alone.
                                if (dr["Quantity"].ToString().Trim() == "")
                                {
                                    grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity", strPreceedChar);
                                }
                            }


                            // The quantity is split into whole units (wholeUnits) and parts (partUnits).
                            // "5.06" gives 5 and 6. Without parts, the whole quantity must convert
                            // to an integer, and partUnits is 0.
                            if (dr["Quantity"].ToString().Trim() != "" && dr["Quantity"].ToString().Trim() != null && partsPerUnit > 1)
                            {
                                // Whole units are the text before the separator and parts are the
                                // text after it. The text needs the separator, or Substring throws
                                // and the general error message is shown.
                                wholeUnits = Convert.ToInt32(dr["Quantity"].ToString().Trim().Substring(0, dr["Quantity"].ToString().Trim().IndexOf(dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                partUnits = Convert.ToInt32(dr["Quantity"].ToString().Trim().Substring(dr["Quantity"].ToString().Trim().IndexOf(dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            }
                            else
                            {
                                // Without parts, the quantity must be a whole number for
                                // Convert.ToInt32. For example, "4" gives wholeUnits 4 and
                                // partUnits 0.
                                if (dr["Quantity"].ToString().Trim() != "" && dr["Quantity"].ToString().Trim() != null)
                                {
                                    wholeUnits = Convert.ToInt32(dr["Quantity"]);
                                }
                                partUnits = 0;
                            }

                            if (e.Column.Name == "colQuantity")
                            {
                                // A quantity edit writes Price back: the row's own price if it has
                                // one, otherwise the stock cost price, otherwise 0.
                                decimal numNewPrice = dsStockDetails.Tables[0].Rows[0]["curUdCostPrice"].ToString().Trim() != "" ? Convert.ToDecimal(dsStockDetails.Tables[0].Rows[0]["curUdCostPrice"]) : 0;  //COST
                                if (dr["Price"].ToString().Trim() != "" && dr["Price"].ToString().Trim() != null)
                                {
                                    numNewPrice = Convert.ToDecimal(dr["Price"]);
                                }
                                grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Price", numNewPrice.ToString().Trim());
                            }

                            #region Current Stock
                            // Current stock is recomputed the same way as in the warehouse case,
                            // now using the whole units just parsed from the new quantity. For
                            // example, stock 10 with "2.05" and a non-P type gives 8.
                            if (e.Column.Name == "colQuantity")
                            {
                                decimal currDorrevikQty;
                                currDorrevikQty = 0;

                                if (dr["Warehouse"].ToString() != "")
                                {
                                    ds = objStock.getCurStockQty(sCode, dr["Warehouse"].ToString().Trim());
                                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                                    {
                                        currDorrevikQty = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curPhysicalQty"]), 2);
                                        if (partsPerUnit > 1)
                                        {
                                            currDorrevikQty = currDorrevikQty / partsPerUnit;
                                        }
                                    }

                                    #region Adjustments

                                    AllSetUp aSet = new AllSetUp();
                                    DataTable dt = aSet.getMasterData(txtAdjustmentCode.Text, "tblAdjustmentMaster", "strAdjCode");
                                    if (dt.Rows.Count > 0 && dr["Quantity"].ToString().Trim() != "" && dr["Quantity"].ToString().Trim() != null)
                                    {
                                        if (partsPerUnit > 1)
                                        {
                                            if (dt.Rows[0]["strAdjType"].ToString().Trim() == "P")
                                            {
                                                currDorrevikQty = currDorrevikQty + wholeUnits;
                                            }
                                            else
                                            {
                                                currDorrevikQty = currDorrevikQty - wholeUnits;
                                            }
                                        }
                                        else
                                        {
                                            if (dt.Rows[0]["strAdjType"].ToString().Trim() == "P")
                                            {
                                                currDorrevikQty = currDorrevikQty + Convert.ToDecimal(dr["Quantity"]);
                                            }
                                            else
                                            {
                                                currDorrevikQty = currDorrevikQty - Convert.ToDecimal(dr["Quantity"]);
                                            }
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    // With no warehouse on the row, current stock shows 0.
                                    currDorrevikQty = 0;
                                }
                                grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Current Stock", currDorrevikQty);
                            }

                            #endregion Current Stock

                            #region Value
                            // Value is price × units + price × parts ÷ parts per unit. With price
                            // 24, 12 per unit and "5.06", this is 24 × 5 + 24 × 6 / 12 = 132. With
                            // 1 part per unit, partUnits is 0 and the value is price × quantity.
                            numPrice = Convert.ToDecimal(dr["Price"]);
                            // Because numPrice is decimal, the parts division keeps fractions.
                            // With price 10, 4 per unit and "3.1", the value is 30 + 2.5 = 32.5.
                            decimal numValue = (numPrice * wholeUnits) + (numPrice * partUnits / partsPerUnit);
                            grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Value", numValue);
                            break;

                            #endregion Value

                            #endregion colQuantity and colPrice
                    }

                    isFirstLoad = false;
                    // The Value column summary is cleared and rebuilt after each change. It sums
                    // Value with CurrencyDecimalPlaces decimals, so 2 gives the format "{0:N2}".
                    DevExpress.XtraGrid.GridColumnSummaryItem item1 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                    grdvwDorrevikAdjustments.Columns["Value"].Summary.Clear();
                    this.grdvwDorrevikAdjustments.Columns["Value"].Summary.Add(item1);
                }




            }
            catch (Exception ex)
            {
                // Any failure in the lookups or conversions above lands here. The user sees one
                // general message and the row keeps whatever cells were already written.
                XtraMessageBox.Show("An error occurred while changing grid row value.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void grdvwDorrevikAdjustments_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // When the grid gets focus on the Product column of an existing data row, the
                // editor opens at once so a product can be typed.
                if (grdvwDorrevikAdjustments.FocusedColumn.FieldName == "Product" && grdvwDorrevikAdjustments.GetDataRow(grdvwDorrevikAdjustments.FocusedRowHandle) != null)
                {
                    grdvwDorrevikAdjustments.ShowEditor();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while focusing grid row value.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void grdvwDorrevikAdjustments_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int nFocusRow = grdvwDorrevikAdjustments.FocusedRowHandle;
                string sFocusCol = grdvwDorrevikAdjustments.FocusedColumn.ToString().Trim();
                // Editors then open on mouse up rather than on mouse down.
                grdvwDorrevikAdjustments.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;
                // Rows are walked from 0 to the focused row. The focused row fills the labels, and
                // the first earlier row without a product takes focus instead, so lines are
                // entered in order.
                for (int i = 0; i <= nFocusRow; i++)
                {
                    DataRow drg = grdvwDorrevikAdjustments.GetDataRow(i);

                    // The labels are cleared and refilled for the focused row when the Product
                    // column is focused or the row already has a product.
                    if ((nFocusRow == i && sFocusCol == "Product") || (nFocusRow == i && drg["Product"].ToString().Trim() != ""))
                    {
                        lblProdDesc.Text = "";
                        lblUOM.Text = "";
                        lblWHDesc.Text = "";

                        if (drg["Product"].ToString() != "")
                        {
                            StockProperties objStock = new StockProperties();
                            DataSet ds = objStock.get_StockDetail(drg["Product"].ToString());
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                lblProdDesc.Text = ds.Tables[0].Rows[0]["strDorrevikDesc"].ToString();
                                lblUOM.Text = "UOM : " + ds.Tables[0].Rows[0]["strUOM"].ToString();
                            }
                            if (drg["Warehouse"].ToString() != "")
                            {
                                // The warehouse description is read with a parameterised query on
                                // strWhCode.
                                DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, "select * from tblWhMst where strWhCode=@WhCode", new SqlParameter("@WhCode", drg["Warehouse"].ToString()));
                                if (ds1.Tables[0].Rows.Count > 0)
                                {
                                    lblWHDesc.Text = ds1.Tables[0].Rows[0]["strWHDesc"].ToString();
                                }
                            }

                        }

                    }
                    else if (drg["Product"].ToString().Trim() == "")
                    {
                        grdvwDorrevikAdjustments.FocusedRowHandle = i;
                        grdvwDorrevikAdjustments.FocusedColumn = grdvwDorrevikAdjustments.VisibleColumns[0];
                        grdvwDorrevikAdjustments.ShowEditor();
                        grdvwDorrevikAdjustments.ClearSelection();
                        if (txtDocNo.Text == "")
                        {
                            XtraMessageBox.Show("Document reference should be entered.", GlobalVeriables.CompanyName);
                            txtDocNo.Focus();
                            return;
                        }
                        // break ends the walk at the first empty row, so later rows are not
                        // checked.
                        break;
                    }
                    // With the Warehouse column focused, InitWarehouse is called with the focused
                    // row's product. This runs on each loop pass that reaches this point.
                    int WarehouseIndex = grdvwDorrevikAdjustments.Columns["Warehouse"].AbsoluteIndex;
                    if (grdvwDorrevikAdjustments.FocusedColumn.AbsoluteIndex == WarehouseIndex)
                    {
                        InitWarehouse(grdvwDorrevikAdjustments.GetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Product").ToString().Trim());
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                // Errors while preparing the editor show a general message and leave the editor to
                // open as usual.
                XtraMessageBox.Show("An error occurred while changing grid row value.", GlobalVeriables.CompanyName);
                return;
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
