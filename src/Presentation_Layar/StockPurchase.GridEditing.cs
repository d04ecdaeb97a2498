/*
 * Event handlers for the purchase-line grid grdvwPOP. One handler picks the editor for each cell
 * and rewrites the focused quantity into whole units, the stock item's separator and a fixed
 * number of part digits. Another reacts to each edit: it fills defaults when a product is chosen,
 * normalises the quantity again, picks a special or cost price, then recomputes the line value and
 * the form total. The third runs before an editor opens; it shows stock details for the focused
 * row and sends the user back to the first earlier row missing a product or warehouse. The
 * separator and digit count come from each product's parts-per-unit value, and all three handlers
 * depend on the document number being entered first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockPurchase : XtraForm
    {
        /// <summary>
        /// Chooses the editor for one cell as the grid draws or edits it. Product and Warehouse
        /// cells get their own editors on every row. Price, Value and Quantity cells get special
        /// editors only once the row has a product. The quantity editor is built with a regex mask
        /// only for the focused Quantity cell, and building it also rewrites the stored quantity
        /// text. Any exception only shows a generic message, and the cursor is reset in every case.
        /// </summary>
        private void grdvwPOP_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                DataRow gridRow = this.grdvwPOP.GetDataRow(e.RowHandle);
                // These two assignments apply even to rows with no product yet, so a new row can
                // still pick a product and a warehouse.
                if (e.Column.FieldName == "Product")
                {
                    e.RepositoryItem = this.Product;
                }
                if (e.Column.FieldName == "Warehouse")
                {
                    e.RepositoryItem = this.Warehouse;
                }
                // Rows without a product keep the default editor for Price, Value and Quantity.
                if (gridRow != null && !string.IsNullOrEmpty(gridRow["Product"].ToString().Trim()))
                {
                    if (e.Column.FieldName == "Price")
                    {
                        // Allows seven characters beyond the currency's decimal places. For
                        // example, two decimal places give a limit of 9 characters. Price and
                        // Value share this one editor instance.
                        this.repositoryItemTextEdit2.MaxLength = 7 + this.CurrencyDecimalPlaces;
                        e.RepositoryItem = this.repositoryItemTextEdit2;
                    }
                    if (e.Column.FieldName == "Value")
                    {
                        this.repositoryItemTextEdit2.MaxLength = 7 + this.CurrencyDecimalPlaces;
                        e.RepositoryItem = this.repositoryItemTextEdit2;
                    }
                    if (e.Column.FieldName == "Quantity")
                    {
                        int focusedRowHandle = this.grdvwPOP.FocusedRowHandle;
                        // A new editor replaces the field on each call. When the conditions below
                        // do not all hold, e.RepositoryItem is not set, so the cell keeps its
                        // default editor.
                        this.repositoryItemTextEdit3 = new RepositoryItemTextEdit();
                        if (focusedRowHandle == e.RowHandle)
                        {
                            DataRow focusedRow = this.grdvwPOP.GetDataRow(focusedRowHandle);
                            string focusedColumn = this.grdvwPOP.FocusedColumn.ToString().Trim();
                            // The mask and rewrite apply only when this call is for the focused
                            // row, that row has a product, and the focused column's text is
                            // Quantity. Other Quantity cells are left as they are.
                            if (!string.IsNullOrEmpty(focusedRow["Product"].ToString().Trim()) && focusedColumn == "Quantity")
                            {
                                int fractionDigits = 0;
                                string cmdText = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                                // The product code is passed as a parameter. When no stock row
                                // matches, nothing below runs and the cell keeps its default
                                // editor.
                                DataSet stockData = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, cmdText, new SqlParameter("@DorrevikCode", focusedRow["Product"].ToString().Trim()));
                                if (stockData.Tables[0].Rows.Count > 0)
                                {
                                    string separator = stockData.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim();
                                    // An empty separator means the product has no parts, and it
                                    // takes the whole-number branch further down.
                                    if (!string.IsNullOrEmpty(separator))
                                    {
                                        string quantity = focusedRow["Quantity"].ToString().Trim();
                                        int quantityLength = quantity.Length;
                                        int partsPerUnit = 1;
                                        partsPerUnit = Convert.ToInt32(stockData.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                        string zeros = "0";
                                        // Maps parts per unit to the number of part digits, which
                                        // is one digit per power of ten needed. For example, 12
                                        // parts per unit gives "00", so two digits after the
                                        // separator, and 1000 gives three. Values outside 1 to
                                        // 10000 keep the starting single "0".
                                        if (partsPerUnit >= 1 && partsPerUnit <= 10)
                                        {
                                            zeros = "0";
                                        }
                                        else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                                        {
                                            zeros = "00";
                                        }
                                        else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                                        {
                                            zeros = "000";
                                        }
                                        else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                                        {
                                            zeros = "0000";
                                        }
                                        fractionDigits = zeros.Length;
                                        // Length of the text after the separator. When the
                                        // separator is missing, IndexOf gives -1, so the whole
                                        // text is counted. For example, "3/5" with "/" gives 1,
                                        // and "35" gives 2.
                                        int fractionLength = quantity.Substring(quantity.IndexOf(separator) + 1).Length;
                                        // Each rewrite below starts from the quantity text read at
                                        // the top, not from the previous rewrite. When more than
                                        // one condition holds, the later SetRowCellValue replaces
                                        // the earlier one. Empty text becomes zero units and zero
                                        // parts. A leading separator gets a "0" in front, and a
                                        // trailing separator gets the zero parts appended.
                                        if (quantity == "")
                                        {
                                            this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Quantity", "0" + separator + zeros);
                                        }
                                        else if (quantity.IndexOf(separator) == 0)
                                        {
                                            this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Quantity", "0" + focusedRow["Quantity"].ToString().Trim());
                                        }
                                        else if (quantityLength - 1 == quantity.IndexOf(separator))
                                        {
                                            this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Quantity", focusedRow["Quantity"].ToString().Trim() + zeros);
                                        }
                                        // Strips leading zeros unless the zero sits directly
                                        // before the separator. For example, "007/5" becomes
                                        // "7/5", while "0/5" is left alone. Text made only of
                                        // zeros becomes zero units and zero parts.
                                        if (quantity.IndexOf('0') == 0 && quantity.IndexOf(separator) - quantity.IndexOf('0') != 1)
                                        {
                                            this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Quantity", (quantity.TrimStart(new char[]
                                            {
                                                '0'
                                            }).Length > 0) ? quantity.TrimStart(new char[]
                                            {
                                                '0'
                                            }) : ("0" + separator + zeros));
                                        }
                                        // Pads the parts with trailing zeros up to the digit
                                        // count, but only when a separator is present. For
                                        // example, "12/" with two digits pads to length 2 - 0 + 2
                                        // = 4, giving "12/00".
                                        if (fractionLength < fractionDigits && quantity.Contains(separator))
                                        {
                                            quantity = quantity.PadRight(quantityLength - fractionLength + fractionDigits, '0');
                                            this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Quantity", quantity);
                                        }
                                        if (this.grdvwPOP.Editable)
                                        {
                                            // Limits entry to any run of digits, the separator,
                                            // then at most fractionDigits digits. The same mask is
                                            // also used for display, and input is capped at 9
                                            // characters. When the grid is read-only, the editor
                                            // is assigned without a mask.
                                            string fractionPattern = "[0-9]{0," + fractionDigits.ToString() + "}";
                                            this.repositoryItemTextEdit3.Mask.MaskType = MaskType.RegEx;
                                            // A backslash separator is escaped so that the regex
                                            // matches it as a literal character.
                                            if (separator == "\\")
                                            {
                                                this.repositoryItemTextEdit3.Mask.EditMask = @"[0-9]*\" + separator + fractionPattern;
                                            }
                                            else
                                            {
                                                this.repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + separator + fractionPattern;
                                            }
                                            this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                            this.repositoryItemTextEdit3.MaxLength = 9;
                                        }
                                        e.RepositoryItem = this.repositoryItemTextEdit3;
                                    }
                                    else if (this.grdvwPOP.Editable)
                                    {
                                        string fractionPattern = "[0-9]{0," + fractionDigits.ToString() + "}";
                                        this.repositoryItemTextEdit3.Mask.MaskType = MaskType.RegEx;
                                        if (separator == "\\")
                                        {
                                            this.repositoryItemTextEdit3.Mask.EditMask = @"[0-9]*\" + separator + fractionPattern;
                                        }
                                        else
                                        {
                                            this.repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + separator + fractionPattern;
                                        }
                                        this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                        this.repositoryItemTextEdit3.MaxLength = 9;
                                    }
                                    // Assigned whenever a stock row was found, with or without a
                                    // separator.
                                    e.RepositoryItem = this.repositoryItemTextEdit3;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure above, including a database error, ends in this generic message, and
                // the cell keeps whatever editor had been set up to that point.
                XtraMessageBox.Show("An error occurred while changing grid row value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs after a cell in grdvwPOP changes. It first makes sure a document number exists and
        /// that the focused row has a product. It then acts on the column that changed and finally
        /// rebuilds the Value sum and copies it into txtTotalValue. Writes go through
        /// SetRowCellValue on the focused row, and later steps read those values back from the same
        /// DataRow.
        /// </summary>
        private void grdvwPOP_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                new POPProperties();
                StockProperties stockProperties = new StockProperties();
                DataRow gridRow = this.grdvwPOP.GetDataRow(this.grdvwPOP.FocusedRowHandle);
                decimal price = 0.00m;
                string stockCode = string.Empty;
                int wholeUnits = 0;
                int parts = 0;
                int partsPerUnit = 1;
                // A product on the first row without a document number is undone. The user is told
                // and focus moves to the document number box.
                if (this.txtDocNo.Text == "" && this.grdvwPOP.GetRowCellValue(0, "Product").ToString().Trim() != "")
                {
                    this.grdvwPOP.SetRowCellValue(0, "Product", "");
                    XtraMessageBox.Show("Document number should be entered.", GlobalVeriables.CompanyName);
                    this.txtDocNo.Focus();
                }
                else if (gridRow["Product"].ToString().Trim() == "")
                {
                    this.grdvwPOP.FocusedColumn = this.grdvwPOP.VisibleColumns[0];
                    this.grdvwPOP.ShowEditor();
                    this.grdvwPOP.ClearSelection();
                    if (this.txtDocNo.Text == "" && this.grdvwPOP.GetRowCellValue(0, "Product").ToString().Trim() != "")
                    {
                        this.grdvwPOP.SetRowCellValue(0, "Product", "");
                        XtraMessageBox.Show("Document number should be entered.", GlobalVeriables.CompanyName);
                        this.txtDocNo.Focus();
                    }
                }
                else
                {
                    DataSet stockData = null;
                    if (gridRow != null)
                    {
                        // isFirstLoad stays true for the whole column update and is cleared just
                        // before the totals are rebuilt.
                        this.isFirstLoad = true;
                        // The switch matches the column's Name, such as "colQuantity", not its
                        // FieldName. Columns not listed skip straight to the total rebuild.
                        switch (e.Column.Name)
                        {
                            case "colReference":
                                // An empty reference only moves focus back to the first visible
                                // column.
                                if (gridRow["Reference"].ToString().Trim() == "")
                                {
                                    this.grdvwPOP.FocusedColumn = this.grdvwPOP.VisibleColumns[0];
                                }
                                break;

                            case "colProduct":
                                if (gridRow["Product"].ToString().Trim() != "")
                                {
                                    stockCode = gridRow["Product"].ToString().Trim();
                                    stockData = stockProperties.get_StockDetail(stockCode);
                                    this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Reference", "");
                                    this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Warehouse", this.dsStockSettings.Tables[0].Rows[0]["strDefaultWhCode"].ToString().Trim());
                                    this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Quantity", "1");
                                    this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "LineNo", (this.grdvwPOP.FocusedRowHandle + 1).ToString().Trim());
                                    // A serial number is given only once. Row 0 gets 1, and any
                                    // later row gets the previous row's SrNo plus one. So the
                                    // previous row must already hold a number that Convert.ToInt32
                                    // accepts.
                                    if (this.grdvwPOP.GetRowCellValue(this.grdvwPOP.FocusedRowHandle, "SrNo").ToString().Trim() == "")
                                    {
                                        if (this.grdvwPOP.FocusedRowHandle == 0)
                                        {
                                            this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "SrNo", 1);
                                        }
                                        else
                                        {
                                            int previousSrNo = Convert.ToInt32(this.grdvwPOP.GetRowCellValue(this.grdvwPOP.FocusedRowHandle - 1, "SrNo"));
                                            this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "SrNo", previousSrNo + 1);
                                        }
                                    }
                                    // Editing the last data row calls AddGridRows. The saved row
                                    // handle is then restored, and focus moves to the first
                                    // visible column.
                                    if (this.grdvwPOP.FocusedRowHandle == this.grdvwPOP.DataRowCount - 1)
                                    {
                                        int focusedRowHandle = this.grdvwPOP.FocusedRowHandle;
                                        this.AddGridRows();
                                        this.grdvwPOP.FocusedRowHandle = focusedRowHandle;
                                        this.grdvwPOP.FocusedColumn = this.grdvwPOP.VisibleColumns[0];
                                    }
                                    // The default price is the stock item's cost price, copied as
                                    // text. An empty cost price leaves the current grid price
                                    // untouched.
                                    if (stockData.Tables[0].Rows[0]["curUdCostPrice"].ToString() != "")
                                    {
                                        decimal curUdCostPrice = Convert.ToDecimal(stockData.Tables[0].Rows[0]["curUdCostPrice"]);
                                        this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Price", curUdCostPrice.ToString().Trim());
                                    }
                                }
                                break;

                            case "colQuantity":
                            case "colPrice":
                                // zeros holds the empty-quantity fallback. It is rebuilt below
                                // only for Quantity edits, so a Price edit with an empty quantity
                                // falls back to "0".
                                string zeros = "0";
                                stockCode = gridRow["Product"].ToString().Trim();
                                stockData = stockProperties.get_StockDetail(stockCode);
                                partsPerUnit = Convert.ToInt32(stockData.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                // Only products split into parts carry a separator in their
                                // quantity. Products with one part per unit are treated as whole
                                // numbers.
                                if (partsPerUnit > 1)
                                {
                                    string separator = stockData.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim();
                                    if (e.Column.Name == "colQuantity")
                                    {
                                        string quantity = gridRow["Quantity"].ToString().Trim();
                                        int quantityLength = quantity.Length;
                                        if (partsPerUnit >= 1 && partsPerUnit <= 10)
                                        {
                                            zeros = "0";
                                        }
                                        else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                                        {
                                            zeros = "00";
                                        }
                                        else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                                        {
                                            zeros = "000";
                                        }
                                        else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                                        {
                                            zeros = "0000";
                                        }
                                        int fractionDigits = zeros.Length;
                                        int fractionLength = quantity.Substring(quantity.IndexOf(separator) + 1).Length;
                                        if (quantity == "")
                                        {
                                            this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Quantity", "0" + separator + zeros);
                                        }
                                        else
                                        {
                                            // This runs the same normalisation as the editor
                                            // handler, with one extra case. Text with no separator
                                            // gets one added. For example, "3" with "/" and 12
                                            // parts per unit becomes "3/00".
                                            if (!quantity.Contains(separator))
                                            {
                                                this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Quantity", gridRow["Quantity"].ToString().Trim() + separator + zeros);
                                            }
                                            else if (quantity.IndexOf(separator) == 0)
                                            {
                                                this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Quantity", "0" + gridRow["Quantity"].ToString().Trim());
                                            }
                                            else if (quantityLength - 1 == quantity.IndexOf(separator))
                                            {
                                                this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Quantity", gridRow["Quantity"].ToString().Trim() + zeros);
                                            }
                                            if (quantity.IndexOf('0') == 0 && quantity.IndexOf(separator) - quantity.IndexOf('0') != 1)
                                            {
                                                this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Quantity", (quantity.TrimStart(new char[]
                                                {
                                                    '0'
                                                }).Length > 0) ? quantity.TrimStart(new char[]
                                                {
                                                    '0'
                                                }) : ("0" + separator + zeros));
                                            }
                                            if (fractionLength < fractionDigits && quantity.Contains(separator))
                                            {
                                                quantity = quantity.PadRight(quantityLength - fractionLength + fractionDigits, '0');
                                                this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Quantity", quantity);
                                            }
                                        }
                                    }
                                    // A blank quantity is replaced by the zeros string alone,
                                    // without a separator.
                                    if (gridRow["Quantity"].ToString().Trim() == "")
                                    {
                                        this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Quantity", zeros);
                                    }
                                    // Reads the quantity back from the DataRow after the rewrites
                                    // above and splits it at the separator. For example, "3/05"
                                    // gives 3 whole units and 5 parts. The text needs the
                                    // separator and digit-only sides, or Substring or Convert
                                    // throws and the catch shows the generic message.
                                    string currentQuantity = gridRow["Quantity"].ToString().Trim();
                                    wholeUnits = Convert.ToInt32(currentQuantity.Substring(0, currentQuantity.IndexOf(separator)));
                                    parts = Convert.ToInt32(currentQuantity.Substring(currentQuantity.IndexOf(separator) + 1));
                                }
                                else
                                {
                                    // Without parts, the quantity must convert straight to an
                                    // integer, and parts stay 0.
                                    wholeUnits = Convert.ToInt32(gridRow["Quantity"]);
                                    parts = 0;
                                }
                                if (e.Column.Name == "colQuantity")
                                {
                                    // Special prices are looked up by product code and the
                                    // supplier in txtSupplier1. Only quantity edits re-price the
                                    // line; price edits keep the typed price.
                                    DataSet specialPriceDetails = stockProperties.getSpecialPriceDetails(stockCode, this.txtSupplier1.Text);
                                    bool specialPriceApplied = false;
                                    // The minimum quantity is held in parts, so it is compared
                                    // with the quantity in parts: 3/05 with 12 parts per unit
                                    // counts as 41 here. Only the first special-price row for
                                    // this product and supplier is looked at.
                                    if (specialPriceDetails.Tables[0].Rows.Count > 0 && wholeUnits * partsPerUnit + parts >= Convert.ToInt32(specialPriceDetails.Tables[0].Rows[0]["curMinQty"]))
                                    {
                                        // A special price with no expiry date always applies. One
                                        // with an expiry date applies up to and including today.
                                        if (specialPriceDetails.Tables[0].Rows[0]["datExpiryDate"].ToString().Trim() == "" || Convert.ToDateTime(specialPriceDetails.Tables[0].Rows[0]["datExpiryDate"]) >= DateTime.Now.Date)
                                        {
                                            this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Price", specialPriceDetails.Tables[0].Rows[0]["curSplCustPrice"].ToString().Trim());
                                            Convert.ToDecimal(specialPriceDetails.Tables[0].Rows[0]["curSplCustPrice"]);
                                            specialPriceApplied = true;
                                        }
                                    }
                                    // When no special price applies, any price already in the row
                                    // is kept. The stock cost price is used only when the cell is
                                    // blank, and 0 is used when both are blank.
                                    if (!specialPriceApplied)
                                    {
                                        decimal costPrice = stockData.Tables[0].Rows[0]["curUdCostPrice"].ToString() != "" ? Convert.ToDecimal(stockData.Tables[0].Rows[0]["curUdCostPrice"]) : 0m;
                                        if (gridRow["Price"].ToString().Trim() != "")
                                        {
                                            costPrice = Convert.ToDecimal(gridRow["Price"]);
                                        }
                                        this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Price", costPrice.ToString().Trim());
                                    }
                                }
                                price = Convert.ToDecimal(gridRow["Price"]);
                                // Line value is the price times whole units plus the price for the
                                // fraction of a unit, rounded to two places with midpoints away
                                // from zero. For example, price 12, "3/05" and 12 parts per unit
                                // give 36 + 12 * 5 / 12 = 41.00. This step runs for both Quantity
                                // and Price edits.
                                decimal lineValue = Math.Round(price * wholeUnits + price * parts / partsPerUnit, 2, MidpointRounding.AwayFromZero);
                                this.grdvwPOP.SetRowCellValue(this.grdvwPOP.FocusedRowHandle, "Value", lineValue);
                                break;
                        }
                        this.isFirstLoad = false;
                        // Any existing Value summaries are replaced with a single Sum item. The
                        // total box gets that sum rounded to two places with Math.Round's default
                        // midpoint rule, which rounds halves to even.
                        this.grdvwPOP.Columns["Value"].Summary.Clear();
                        GridColumnSummaryItem valueSummary = new GridColumnSummaryItem(SummaryItemType.Sum, "Value", "{0:N2}");
                        this.grdvwPOP.Columns["Value"].Summary.Add(valueSummary);
                        this.txtTotalValue.Text = Math.Round(Convert.ToDecimal(valueSummary.SummaryValue), 2).ToString().Trim();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid row value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs before an editor opens and walks rows 0 up to the focused row. For the focused row
        /// it shows the stock UOM, description and warehouse description. For earlier rows it stops
        /// at the first one missing a product or warehouse, moves focus there and opens its editor.
        /// It never sets e.Cancel; it works only by moving focus.
        /// </summary>
        private void grdvwPOP_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                int focusedRowHandle = this.grdvwPOP.FocusedRowHandle;
                string focusedColumn = this.grdvwPOP.FocusedColumn.ToString().Trim();
                int focusedColumnIndex = this.grdvwPOP.FocusedColumn.AbsoluteIndex;
                // Set on every call, so editors open on mouse-up from here on.
                this.grdvwPOP.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;
                // A negative focused handle, as on a row that is not a data row, skips the loop
                // entirely. The loop stops at the first break, so only one row is refocused per
                // call.
                for (int i = 0; i <= focusedRowHandle; i++)
                {
                    DataRow gridRow = this.grdvwPOP.GetDataRow(i);
                    // Sends the focused row here when it has a product or when the Product column
                    // is focused. A focused row with no product and another column focused falls
                    // to the else branch and is sent back like an earlier incomplete row.
                    if ((focusedRowHandle == i && focusedColumn == "Product") || (focusedRowHandle == i && gridRow["Product"].ToString().Trim() != ""))
                    {
                        if (gridRow["Product"].ToString().Trim() != "")
                        {
                            StockProperties stockProperties = new StockProperties();
                            DataSet stockData = stockProperties.get_StockDetail(gridRow["Product"].ToString());
                            if (stockData.Tables[0].Rows.Count > 0)
                            {
                                // The labels are filled only when the product is found in stock.
                                // Otherwise they keep their previous text.
                                this.lblUOM.Visible = true;
                                this.lblDorrevikDesc.Visible = true;
                                this.lblWarehouse.Visible = true;
                                this.lblUOM.Text = "UOM  " + stockData.Tables[0].Rows[0]["strUOM"].ToString();
                                this.lblWarehouse.Text = stockProperties.getWarehouseDescription(gridRow["Warehouse"].ToString());
                                this.lblDorrevikDesc.Text = stockData.Tables[0].Rows[0]["strDorrevikDesc"].ToString();
                            }
                            // A missing warehouse blocks editing only when the focused column sits
                            // after the Warehouse column by absolute index. The loop stops either
                            // way.
                            if (gridRow["Warehouse"].ToString() == "")
                            {
                                int warehouseColumnIndex = this.grdvwPOP.Columns["Warehouse"].AbsoluteIndex;
                                if (focusedColumnIndex > warehouseColumnIndex)
                                {
                                    XtraMessageBox.Show("Warehouse should be entered.", GlobalVeriables.CompanyName);
                                    this.grdvwPOP.FocusedRowHandle = i;
                                    this.grdvwPOP.FocusedColumn = this.grdvwPOP.Columns["Warehouse"];
                                    this.grdvwPOP.ShowEditor();
                                }
                                break;
                            }
                        }
                        else
                        {
                            // Only the label texts are cleared; their visibility stays as it was.
                            this.lblUOM.Text = "";
                            this.lblDorrevikDesc.Text = "";
                            this.lblWarehouse.Text = "";
                        }
                    }
                    else
                    {
                        // An earlier row without a product takes focus back to its first visible
                        // column. The document-number message shows only when that box is empty.
                        if (gridRow["Product"].ToString().Trim() == "")
                        {
                            this.grdvwPOP.FocusedRowHandle = i;
                            this.grdvwPOP.FocusedColumn = this.grdvwPOP.VisibleColumns[0];
                            this.grdvwPOP.ShowEditor();
                            this.grdvwPOP.ClearSelection();
                            if (this.txtDocNo.Text == "")
                            {
                                XtraMessageBox.Show("Document number should be entered.", GlobalVeriables.CompanyName);
                                this.txtDocNo.Focus();
                            }
                            break;
                        }
                        // An earlier row with a product but no warehouse takes focus to its
                        // Warehouse cell before the message shows.
                        if (gridRow["Warehouse"].ToString() == "")
                        {
                            this.grdvwPOP.FocusedRowHandle = i;
                            this.grdvwPOP.FocusedColumn = this.grdvwPOP.Columns["Warehouse"];
                            this.grdvwPOP.ShowEditor();
                            XtraMessageBox.Show("Warehouse should be entered.", GlobalVeriables.CompanyName);
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the checks above shows the generic message, and the editor
                // opening is not cancelled.
                XtraMessageBox.Show("An error occurred while changing grid row value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
