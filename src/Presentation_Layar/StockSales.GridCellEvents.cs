/*
 * Handles edits in the invoice line grid of the stock sales form. When a product, quantity or
 * price cell changes, it fills in line defaults, rewrites the quantity as units and parts, picks a
 * list price or a customer special price, recomputes the line value and refreshes the invoice
 * total. A second handler chooses the in-place editor for each cell, and gives the focused
 * quantity cell a regex mask built from the product's unit separator and parts-per-unit count.
 * Both handlers read product data on each call: one through stockProperties.get_StockDetail, the
 * other by querying tblStockMst directly. Both write back with SetRowCellValue on the focused row,
 * show one generic message on any exception and reset the cursor on exit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Repository;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockSales : DevExpress.XtraEditors.XtraForm
    {
        #region Events
        #region Grid Events
        /// <summary>
        /// Runs after a cell in the invoice grid is committed. It works on the focused row, not on
        /// e.RowHandle, so it assumes the changed cell belongs to the focused row. Values written
        /// with SetRowCellValue land in the same DataRow that row1 refers to. That is why later
        /// steps read row1 again to see the rewritten quantity or price.
        /// </summary>
        private void grdViewDomesticInvoice_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {

                #region Data Memebers
                POPProperties popProperties = new POPProperties();
                StockProperties stockProperties = new StockProperties(); 
                // row1 is the bound DataRow of the focused row, and every later read and write in
                // this handler targets that row.
                DataRow row1 = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle);
                decimal CostPrice = 0.0M;
                string ProductCode = string.Empty;
                int Quantity = 0;
                int PartQuantity = 0;
                // Multiplier is the number of parts per unit. It stays 1 unless the product record
                // gives more, so the value formula below reduces to price times quantity for
                // whole-unit products.
                int Multiplier = 1;
                #endregion

                #region Check Document No and code
                // Guard on the first grid row. If it already holds a product while no document
                // number has been typed, the product is wiped, the user is told, and focus moves
                // to the document number box before any pricing happens.
                if (txtDocNo.Text == "" && grdViewDomesticInvoice.GetRowCellValue(0, "Product").ToString().Trim() != "")
                {
                    grdViewDomesticInvoice.SetRowCellValue(0, "Product", "");
                    XtraMessageBox.Show("Document number should be entered.", GlobalVeriables.CompanyName);
                    txtDocNo.Focus();
                    return;
                }

                // When the focused row has no product, the edit is not processed. The cursor goes
                // back to the first visible column with its editor open, so a product is entered
                // first. The method returns whether or not the repeated document-number check
                // fires.
                if (row1["Product"].ToString().Trim() == "")
                {
                    grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
                    grdViewDomesticInvoice.ShowEditor();
                    grdViewDomesticInvoice.ClearSelection();
                    if (txtDocNo.Text == "" && grdViewDomesticInvoice.GetRowCellValue(0, "Product").ToString().Trim() != "")
                    {
                        grdViewDomesticInvoice.SetRowCellValue(0, "Product", "");
                        XtraMessageBox.Show("Document number should be entered.", GlobalVeriables.CompanyName);
                        txtDocNo.Focus();
                    }
                    return;
                }
                #endregion

                DataSet ds1 = null;
                if (row1 != null)
                {
                    // isFirstLoad is true while the switch below writes cells, and is set back to
                    // false once the switch finishes.
                    isFirstLoad = true;                    
                    switch (e.Column.Name)
                    {

                        #region Reference
                        // Emptying the Reference cell sends focus back to the first visible
                        // column. Any other Reference value needs no action.
                        case "colReference":
                            if (row1["Reference"].ToString().Trim() == "")
                            {
                                grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
                            }
                            break;
                        #endregion

                        #region Product
                        case "colProduct":
                            if (row1["Product"].ToString().Trim() != "" && row1["Product"].ToString().Trim() != null)
                            {
                             
                                ProductCode = row1["Product"].ToString().Trim();
                                string strProductCode = string.Empty;
                                string strProductType = string.Empty;
                                ds1 = stockProperties.get_StockDetail(ProductCode);

                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle,  "Reference", "");
                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle,  "Warehouse", dsStockSettings.Tables[0].Rows[0]["strDefaultWhCode"].ToString().Trim());
                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", "1");
                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "LineNo", (grdViewDomesticInvoice.FocusedRowHandle + 1).ToString().Trim());                               
                                // SrNo is filled only when empty, so choosing a product again on
                                // an existing line keeps its number. Row 0 gets 1, and any other
                                // row takes the previous row's SrNo plus one: previous 4 gives 5.
                                if (grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "SrNo").ToString().Trim() == "")
                                {
                                    if (grdViewDomesticInvoice.FocusedRowHandle == 0)
                                    {
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "SrNo", 1);
                                    }
                                    else
                                    {
                                        int SrNo;
                                        SrNo = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle - 1, "SrNo"));
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "SrNo", SrNo + 1);
                                    }
                                }

                               

                                // Editing the last data row adds rows through AddGridRows, so
                                // there is always a blank line to type into. The focused handle is
                                // saved and restored around the call so the Price written below
                                // goes to the row being edited, and focus returns to the first
                                // column.
                                if (grdViewDomesticInvoice.FocusedRowHandle == grdViewDomesticInvoice.DataRowCount - 1)
                                {
                                    int focusedRow =grdViewDomesticInvoice.FocusedRowHandle;
                                    AddGridRows();
                                    grdViewDomesticInvoice.FocusedRowHandle = focusedRow;                                    
                                    grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
                                }


                                decimal price1 =0.0M;

                                // The price-code combo picks the stock column that supplies the
                                // price: index 0 gives the cost price, and 1 through 7 give the
                                // matching sale price. Any other index leaves the price at 0. ds1
                                // must hold at least one row for the product.
                                switch (cmbPriceCode.SelectedIndex)
                                {
                                    case 0:
                                        price1 =Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdCostPrice"]);
                                        break;
                                    case 1:
                                        price1 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice1"]);
                                        break;
                                    case 2:
                                        price1 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice2"]);
                                        break;
                                    case 3:
                                        price1 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice3"]);
                                        break;
                                    case 4:
                                        price1 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice4"]);
                                        break;
                                    case 5:
                                        price1 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice5"]);
                                        break;
                                    case 6:
                                        price1 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice6"]);
                                        break;
                                    case 7:
                                        price1 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice7"]);
                                        break;
                                
                                }
                                // Price is stored as text. A later Quantity or Price edit reads it
                                // back with Convert.ToDecimal.
                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Price", price1.ToString().Trim());
                            }
                            break;
                        #endregion

                        #region Quantity & Price
                        // Both Quantity and Price edits reload the product and recompute the line
                        // value. Only a Quantity edit goes on to check special pricing again.
                        case "colQuantity":
                        case "colPrice":
                            int RowHandle = grdViewDomesticInvoice.FocusedRowHandle;
                            string Column1 = grdViewDomesticInvoice.FocusedColumn.ToString().Trim();
                            string zero = "0";
                            ProductCode = row1["Product"].ToString().Trim();
                            ds1 = stockProperties.get_StockDetail(ProductCode);
                            // lngPartsPerUnit sets the quantity format. Above 1, quantities are
                            // entered as units, a separator and parts: with separator "." and 12
                            // parts per unit, "2.06" means 2 units and 6 parts. At 1 or less the
                            // cell holds a plain whole number.
                            Multiplier = Convert.ToInt32(ds1.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            if (Multiplier > 1)
                            {
                                if (e.Column.Name == "colQuantity")
                                {
                                    string strInputQty = row1["Quantity"].ToString().Trim();
                                    int ActLen = strInputQty.Length; 
                                    // The part field width is the number of digits the largest
                                    // part count needs. Up to 10 parts gives one digit, 11 to 100
                                    // two, 101 to 1000 three and 1001 to 10000 four. For example,
                                    // 12 parts per unit gives "00".
                                    if (Multiplier >= 1 && Multiplier <= 10)
                                    {
                                        zero = "0";
                                    }
                                    else if (Multiplier >= 11 && Multiplier <= 100)
                                    {
                                        zero = "00";
                                    }
                                    else if (Multiplier >= 101 && Multiplier <= 1000)
                                    {
                                        zero = "000";
                                    }
                                    else if (Multiplier >= 1001 && Multiplier <= 10000)
                                    {
                                        zero = "0000";
                                    }
                                    int ZeroLen = zero.Length;
                                    // Counts the characters after the separator. For "2.5" with
                                    // separator "." the separator sits at index 1, so the tail "5"
                                    // has length 1. With no separator, IndexOf gives -1, the
                                    // substring starts at 0 and the whole input is counted; the
                                    // Contains test below keeps that case from being padded.
                                    int actlenafterseperator = strInputQty.Substring(strInputQty.IndexOf(ds1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1).Length;
                                    // Each branch below rewrites the typed quantity into
                                    // units-separator-parts form, starting from the original
                                    // input. Empty input becomes "0", the separator and zeros. A
                                    // bare number gains the separator and zeros, so "3" at 12
                                    // parts becomes "3.00". A leading separator gets a "0" in
                                    // front, and a trailing separator gets zeros appended.
                                    if (strInputQty == "")
                                    {
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", ("0" + ds1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + zero));
                                    }
                                    else if (!strInputQty.Contains(ds1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", (row1["Quantity"].ToString().Trim() + ds1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + zero));
                                    }
                                    else if (strInputQty.IndexOf(ds1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) == 0)
                                    {
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", ("0" + row1["Quantity"].ToString().Trim()));
                                    }
                                    else if (ActLen - 1 == strInputQty.IndexOf(ds1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", (row1["Quantity"].ToString().Trim() + zero));
                                    }
                                    // Leading zeros are stripped when the input starts with a '0'
                                    // that is not directly followed by the separator: "007.30"
                                    // becomes "7.30", while "0.30" is left alone. All-zero input
                                    // such as "000" has nothing left after trimming, so it becomes
                                    // "0", the separator and zeros. This write replaces any
                                    // earlier one in this block.
                                    if (strInputQty.IndexOf('0') == 0 && strInputQty.IndexOf(ds1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) - strInputQty.IndexOf('0') != 1)
                                    {
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", (strInputQty.TrimStart('0').Length > 0 ? strInputQty.TrimStart('0') : "0" + ds1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + zero));
                                    }
                                    // A short part field is padded with zeros to the full width.
                                    // With 12 parts per unit and input "2.5", the length is 3 with
                                    // one character after the separator, so it is padded to 3 - 1
                                    // + 2 = 4 characters, giving "2.50".
                                    if (actlenafterseperator < ZeroLen && strInputQty.Contains(ds1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {
                                        strInputQty = strInputQty.PadRight(ActLen - actlenafterseperator + ZeroLen, '0');
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", strInputQty);
                                    }
                                }
                                if (row1["Quantity"].ToString().Trim() == "")
                                {
                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", zero);
                                }
                                // row1 now holds the rewritten text, which is split at the
                                // separator: "2.06" yields Quantity 2 and PartQuantity 6. Both
                                // halves must parse as integers.
                                Quantity = Convert.ToInt32(row1["Quantity"].ToString().Trim().Substring(0, row1["Quantity"].ToString().Trim().IndexOf(ds1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                PartQuantity = Convert.ToInt32(row1["Quantity"].ToString().Trim().Substring(row1["Quantity"].ToString().Trim().IndexOf(ds1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            }
                            else
                            {
                                // Whole-unit products have no parts, so the cell is converted
                                // directly and PartQuantity is 0.
                                Quantity = Convert.ToInt32(row1["Quantity"]);
                                PartQuantity = 0;
                            }
                            if (e.Column.Name == "colQuantity")
                            {
                                // Special prices are looked up by product and by the customer code
                                // in txtCust1. Only the first returned row is used.
                                DataSet ds = stockProperties.getSpecialPriceDetails(ProductCode, txtCust1.Text);
                                // The minimum quantity is held in parts, so it is compared with
                                // the quantity in parts. Example: "2.06" at 12 parts per unit
                                // gives 2 * 12 + 6 = 30.
                                if ((ds.Tables[0].Rows.Count > 0) && (Quantity * Multiplier + PartQuantity) >= Convert.ToInt32(ds.Tables[0].Rows[0]["curMinQty"]))
                                {
                                    bool UseSpecialPrice = true;
                                    // An empty expiry means the special price does not lapse.
                                    // Otherwise the expiry is compared with today's date at
                                    // midnight, so the price still applies on its expiry day.
                                    if (ds.Tables[0].Rows[0]["datExpiryDate"].ToString().Trim() != "" && ds.Tables[0].Rows[0]["datExpiryDate"].ToString().Trim() != null)
                                    {
                                        DateTime ExpiryDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["datExpiryDate"]);
                                        DateTime dtnow = DateTime.Now;
                                        UseSpecialPrice = ExpiryDate >= dtnow.Date;
                                    }
                                    if (UseSpecialPrice)
                                    {
                                        
                                        // The special price overwrites whatever is in the Price
                                        // cell, including a price typed by hand.
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Price", ds.Tables[0].Rows[0]["curSplCustPrice"].ToString().Trim());
                                        Convert.ToDecimal(ds.Tables[0].Rows[0]["curSplCustPrice"]);
                                    }
                                    else
                                    {
                                        // When the special price has expired, the list price from
                                        // the price-code combo is only a fallback. A non-empty
                                        // Price cell is kept as it is.
                                        decimal price = 0.0M;

                                        switch (cmbPriceCode.SelectedIndex)
                                        {
                                            case 0:
                                                price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdCostPrice"]);
                                                break;
                                            case 1:
                                                price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice1"]);
                                                break;
                                            case 2:
                                                price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice2"]);
                                                break;
                                            case 3:
                                                price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice3"]);
                                                break;
                                            case 4:
                                                price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice4"]);
                                                break;
                                            case 5:
                                                price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice5"]);
                                                break;
                                            case 6:
                                                price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice6"]);
                                                break;
                                            case 7:
                                                price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice7"]);
                                                break;
                                           
                                        }
                                        if (row1["Price"].ToString().Trim() != "" && row1["Price"].ToString().Trim() != null)
                                        {
                                            price = Convert.ToDecimal(row1["Price"]);
                                        }
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Price", price.ToString().Trim());
                                    }
                                }
                                else
                                {
                                    // The same fallback applies when there is no special price or
                                    // the minimum quantity is not reached. The combo's list price
                                    // is used only if the Price cell is empty, so a hand-entered
                                    // price survives later quantity changes.
                                    decimal price = 0.0M;

                                    switch (cmbPriceCode.SelectedIndex)
                                    {
                                        case 0:
                                            price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdCostPrice"]);
                                            break;
                                        case 1:
                                            price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice1"]);
                                            break;
                                        case 2:
                                            price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice2"]);
                                            break;
                                        case 3:
                                            price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice3"]);
                                            break;
                                        case 4:
                                            price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice4"]);
                                            break;
                                        case 5:
                                            price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice5"]);
                                            break;
                                        case 6:
                                            price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice6"]);
                                            break;
                                        case 7:
                                            price = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curUdSalePrice7"]);
                                            break;
                                       
                                    }
                                    if (row1["Price"].ToString().Trim() != "" && row1["Price"].ToString().Trim() != null)
                                    {
                                        price = Convert.ToDecimal(row1["Price"]);
                                    }
                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Price", price.ToString().Trim());
                                }

                            }
                            // An empty Price counts as zero, so the conversion below gets a number
                            // to parse.
                            if (row1["Price"].ToString().Trim() == "")
                            {
                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Price", "0");
                            }
                            CostPrice = Convert.ToDecimal(row1["Price"]);
                            // Whole units are charged at full price and parts pro rata. With price
                            // 10, quantity "2.06" and 12 parts per unit: 10 * 2 + 10 * 6 / 12 = 20
                            // + 5 = 25. For whole-unit products, Multiplier is 1 and PartQuantity
                            // 0, which gives price times quantity.
                            decimal value = (CostPrice * Quantity) + (CostPrice * PartQuantity / Multiplier);
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Value", value);
                            break;
                        #endregion
                    }

                    isFirstLoad = false;
                    // The Value column's sum summary is cleared and rebuilt on every change,
                    // formatted as "{0:N2}". The invoice total box shows that sum rounded to two
                    // decimal places.
                    GridColumnSummaryItem summaryItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + 2 + "}");
                    grdViewDomesticInvoice.Columns["Value"].Summary.Clear();
                    grdViewDomesticInvoice.Columns["Value"].Summary.Add(summaryItem);

                    txtValue.Text = Math.Round(Convert.ToDecimal(summaryItem.SummaryValue), 2).ToString().Trim();
                }
                this.Cursor = Cursors.Default;
                
            }
            catch (Exception )
            {
                // Any failure in parsing, lookups or indexing ends here with one generic message.
                // Cells written before the failure keep their new values.
                XtraMessageBox.Show("An error occurred while changing grid values.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is reset both here and at the end of the try block.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Called by the grid for each cell to choose its in-place editor. Product and Warehouse
        /// always get their own editors. Price, Value and Quantity get special editors only on rows
        /// that already have a product.
        /// </summary>
        private void grdViewDomesticInvoice_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                DataRow row1 = grdViewDomesticInvoice.GetDataRow(e.RowHandle);
                #region Show RepositoryItem
                if (e.Column.FieldName == "Product")
                {
                    e.RepositoryItem = Product;
                }
               
                if (e.Column.FieldName == "Warehouse")
                {
                    e.RepositoryItem = Warehouse;
                }
                if (row1 != null)
                {
                    if (row1["Product"].ToString().Trim() != "" && row1["Product"].ToString().Trim() != null)
                    {
                        if (e.Column.FieldName == "Price")
                        {
                            // Price and Value share one text editor, so the MaxLength set here
                            // applies to both. With 2 currency decimal places the limit is 7 + 2 =
                            // 9 characters.
                            repositoryItemTextEdit2.MaxLength = 7 + CurrencyDecimalPlaces;
                            e.RepositoryItem = repositoryItemTextEdit2;
                        }
                        if (e.Column.FieldName == "Value")
                        {
                            repositoryItemTextEdit2.MaxLength = 7 + CurrencyDecimalPlaces;
                            e.RepositoryItem = repositoryItemTextEdit2;
                        }
                        if (e.Column.FieldName == "Quantity")
                        {
                            int RowHandle = grdViewDomesticInvoice.FocusedRowHandle;
                            // A fresh editor is created on every Quantity request and stored in
                            // the repositoryItemTextEdit3 field. It is handed to the grid only
                            // when the product is found in tblStockMst; otherwise the column keeps
                            // its default editor.
                            repositoryItemTextEdit3 = new RepositoryItemTextEdit();
                            // The masked editor is built only for the focused row while its
                            // Quantity column is focused, that is, when the focused column's text
                            // equals "Quantity".
                            if (RowHandle == e.RowHandle)
                            {
                                DataRow row = grdViewDomesticInvoice.GetDataRow(RowHandle);
                                string Column = grdViewDomesticInvoice.FocusedColumn.ToString().Trim();
                                if (row["Product"].ToString().Trim() != "" && row["Product"].ToString().Trim() != null && Column == "Quantity")
                                {
                                    int Len=0;
                                    // Reads the stock master directly with a parameterized query
                                    // keyed by the product code, instead of going through
                                    // stockProperties as the change handler does.
                                    string SqlText= "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                                    DataSet ds2=SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, SqlText, new SqlParameter[] { new SqlParameter("@DorrevikCode", row["Product"].ToString().Trim()) });
                                    if (ds2.Tables[0].Rows.Count > 0)
                                    {
                                        // Repeats the change handler's quantity rewriting, except
                                        // that input without a separator is not given one here.
                                        // Len is the part field width, for example 2 for 12 parts
                                        // per unit.
                                        if (ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() != "" && ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() != null)
                                        {
                                            string strInputQty = row["Quantity"].ToString().Trim();
                                            int ActLen = strInputQty.Length;
                                            int Multiplier = 1;
                                            string strseperator = ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim();
                                            Multiplier = Convert.ToInt32(ds2.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                            string zero = ("0");
                                            if (Multiplier >= 1 && Multiplier <= 10)
                                            {
                                                zero = ("0");
                                            }
                                            else if (Multiplier >= 11 && Multiplier <= 100)
                                            {
                                                zero = ("00");
                                            }
                                            else if (Multiplier >= 101 && Multiplier <= 1000)
                                            {
                                                zero = ("000");
                                            }
                                            else if (Multiplier >= 1001 && Multiplier <= 10000)
                                            {
                                                zero = ("0000");
                                            }
                                            Len = zero.Length;
                                            int actlenafterseperator = strInputQty.Substring(strInputQty.IndexOf(strseperator) + 1).Length;
                                            if (strInputQty == "")
                                            {
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", ("0" + ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + zero));
                                            }
                                            else if (strInputQty.IndexOf(ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) == 0)
                                            {
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", ("0" + row["Quantity"].ToString().Trim()));
                                            }
                                            else if (ActLen - 1 == strInputQty.IndexOf(ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                            {
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", (row["Quantity"].ToString().Trim() + zero));
                                            }

                                            if (strInputQty.IndexOf('0') == 0 && strInputQty.IndexOf(ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) - strInputQty.IndexOf('0') != 1)
                                            {
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", (strInputQty.TrimStart('0').Length > 0 ? strInputQty.TrimStart('0') : "0" + ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + zero));
                                            }
                                            if (actlenafterseperator < Len && strInputQty.Contains(strseperator))
                                            {
                                                strInputQty = strInputQty.PadRight(ActLen - actlenafterseperator + Len, '0');
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", strInputQty);
                                            }
                                            // The mask is applied only while the grid is editable.
                                            // A read-only grid still gets the fresh editor,
                                            // without a mask.
                                            if (grdViewDomesticInvoice.Editable)
                                            {
                                                // The mask accepts any number of unit digits, then
                                                // the separator, then up to Len part digits. With
                                                // separator "-" and 12 parts per unit it reads
                                                // "[0-9]*-[0-9]{0,2}". A backslash separator gets
                                                // another backslash in front so the regex matches it
                                                // literally. Input is also capped at 9 characters.
                                                string partDigitsMask = "[0-9]{0," + Len + "}";
                                                repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                                                if (ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() == "\\")
                                                {
                                                    repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + "\\" + ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + partDigitsMask;
                                                }
                                                else
                                                {
                                                    repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + partDigitsMask;
                                                }
                                                repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                                repositoryItemTextEdit3.MaxLength = 9;
                                            }
                                            e.RepositoryItem = repositoryItemTextEdit3;
                                        }
                                        else if (grdViewDomesticInvoice.Editable)
                                        {
                                            // Products with an empty separator also get a mask,
                                            // but Len is still 0 here, so the pattern becomes
                                            // "[0-9]*[0-9]{0,0}": digits only.
                                            string partDigitsMask = "[0-9]{0," + Len + "}";
                                            repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                                            if (ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() == "\\")
                                            {
                                                repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + "\\" + ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + partDigitsMask;
                                            }
                                            else
                                            {
                                                repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + ds2.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + partDigitsMask;
                                            }
                                            repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                            repositoryItemTextEdit3.MaxLength = 9;
                                        }
                                        e.RepositoryItem = repositoryItemTextEdit3;
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception )
            {
                // Shows the same generic error message as the change handler.
                XtraMessageBox.Show("An error occurred while changing grid values.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            
        }
        #endregion

        #endregion
    }
}
