/*
 * Builds the history and price views for the stock item whose code is in txtCode: it fills the
 * period and year pickers, loads special supplier or customer prices into a grid, and loads sales
 * and purchase lines into two-level trees grouped by customer or supplier code. Quantities are
 * held as whole parts; when an item has more than one part per unit, each loader shows them as
 * units, the item's separator and a zero-padded remainder. Changing a year always reloads its
 * view. Changing a period reloads only when isLoadNewTab is true. The remaining handlers expand or
 * collapse the trees, route F7, F9 and Return keys, and select all text on the click that focuses
 * txtCode or calcEditPrice1, using the shared enter and needSelect flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddProduct : DevExpress.XtraEditors.XtraForm
    {
        #region Variable Declaration

        /// <summary>
        /// Guards the activity, sales and purchase period handlers: while false, a period change
        /// does not trigger a reload.
        /// </summary>
        public bool isLoadNewTab = false;
        #endregion

        /// <summary>
        /// Fills a period combo with "All" then 1..intNoOfPeriods from the first tblNlOptions row,
        /// and fills a year combo with 21 years centred on the stock options' current year.
        /// </summary>
        private void loadPeriods(ComboBoxEdit cboPeriods, ComboBoxEdit cboYears)
        {
            try
            {
                StockProperties prop = new StockProperties();

                // Only the first row of tblNlOptions is read; if the table is empty, both combos
                // are left as they were.
                string sqlQuery = "Select * from tblNlOptions";
                DataSet dsLoad = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlQuery);
                // The current year is read before the row check, so a missing stock-options row
                // throws here even when tblNlOptions has data.
                int currYear = Convert.ToInt32(prop.getStockOptions().Tables[0].Rows[0]["intCrntYear"]);

                //-//Start:Load periods into period combobox //-//
                if (dsLoad.Tables[0].Rows.Count > 0)
                {
                    int noOfPeriod = Convert.ToInt32(dsLoad.Tables[0].Rows[0]["intNoOfPeriods"]);
                    cboPeriods.Properties.Items.Clear();
                    // "All" sits at index 0 ahead of the numbered periods; the loaders turn "All"
                    // into 0.
                    cboPeriods.Properties.Items.Add("All");
                    for (int period = 1; period <= noOfPeriod; period++)
                    {
                        cboPeriods.Properties.Items.Add(period);
                    }
                    cboYears.Properties.Items.Clear();
                    // Ten years either side of the current year plus the year itself gives 21
                    // entries, added as ints.
                    for (int yearLp = currYear - 10; yearLp <= currYear + 10; yearLp++)
                    {
                        cboYears.Properties.Items.Add(yearLp);
                    }
                    // Setting the index here raises the combo's SelectedIndexChanged handler,
                    // which is why the period handlers check isLoadNewTab.
                    cboPeriods.SelectedIndex = 0;
                    // The items are boxed ints, so an int value matches by equality and selects
                    // the current year's entry.
                    cboYears.SelectedItem = currYear;
                }
                //-//End:Load periods into period combobox //-//
            }
            catch (Exception)
            {
                // Rethrows with the stack trace intact; the callers decide how to report the
                // error.
                throw;
            }
        }

        //Start:Set columns property to GridView of Stock Supplier or Customer Price
        private void setSplPriceGridColumns(GridView grdvw, bool isSupplier)
        {
            //-//Start:Set column properties to GridView//-//
            try
            {
                // Columns are looked up by the names that loadStockSplPrice gives its DataTable,
                // so it must run after PopulateColumns has created them.
                grdvw.Columns["Customer"].Width = 100;
                grdvw.Columns["Name"].BestFit();
                grdvw.Columns["Price"].Width = 70;
                grdvw.Columns["Min."].Width = 60;
                grdvw.Columns["Expiry Date"].Width = 80;
                grdvw.Columns["Reference"].Width = 120;
                grdvw.Columns["Lead Time"].Width = 60;
                grdvw.Columns["Min."].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // The same grid layout serves both lists; only the caption of the first column
                // changes, while its field name stays "Customer".
                if (isSupplier)
                {
                    grdvw.Columns["Customer"].Caption = "Supplier";
                }
                else
                {
                    grdvw.Columns["Customer"].Caption = "Customer";
                }
                // Price gets the shared repositoryItemTextEdit2 editor, the same one the Price and
                // Value columns of the sales and purchase trees use.
                grdvw.Columns["Price"].ColumnEdit = repositoryItemTextEdit2;
                // The special-price grids are display only.
                grdvw.OptionsBehavior.Editable = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            //-//End:Set column properties to GridView//-//
        }
        //End:Set columns property to GridView of Stock Supplier or Customer Price


        //Start:Load Stock Supplier or Customer Price
        private void loadStockSplPrice(string tblName, bool isSupplier)
        {
            try
            {
                // Builds a DataTable of special prices for the current item from tblName, formats
                // the minimum quantity in units and parts, and binds it to the supplier grid or
                // the customer grid depending on isSupplier.
                StockProperties nl = new StockProperties();
                //-//Start:Step1st:Create in memory DataTable//-//
                DataTable dtCustomerPrice = new DataTable();
                //-//End:Step1st:Create in memory DataTable//-//

                //---Start:Get Currency decimal places from tblStockOptions
                string sqlQry = "SELECT intCurrencyDecPlaces From tblStockOptions";
                // Reads the currency decimal places; the default of 2 stays in force when the
                // query gives no row or an empty value.
                DataSet dsOptions = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlQry);
                int decPlaces = 2;
                if (dsOptions != null && dsOptions.Tables[0].Rows.Count > 0 && dsOptions.Tables[0].Rows[0]["intCurrencyDecPlaces"].ToString() != null && dsOptions.Tables[0].Rows[0]["intCurrencyDecPlaces"].ToString() != "")
                {
                    decPlaces = Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCurrencyDecPlaces"].ToString());
                    // The value read is also stored in the form's currencyPlaces field; with no
                    // value the field is left unchanged.
                    currencyPlaces = decPlaces;
                }
                //--End:Get Currency decimal places from tblStockOptions


                Cursor.Current = Cursors.WaitCursor;
                //-//Start:Step2nd:Set DataTable columns Name and Data type//-//
                dtCustomerPrice.Columns.Add("Customer", typeof(string));
                // These names are the keys setSplPriceGridColumns uses, so renaming one here means
                // renaming it there too.
                dtCustomerPrice.Columns.Add("Name", typeof(string));
                dtCustomerPrice.Columns.Add("Price", typeof(decimal));
                dtCustomerPrice.Columns.Add("Min.", typeof(string));
                dtCustomerPrice.Columns.Add("Expiry Date", typeof(string));
                dtCustomerPrice.Columns.Add("Reference", typeof(string));
                dtCustomerPrice.Columns.Add("Lead Time", typeof(int));
                //-//End:Step2nd:Set DataTable columns Name and Data type//-//

                //-//Start:Get Stock Supplier or Customer Price
                DataSet dsCustomerPrice = nl.getStocksplPrice(txtCode.Text, tblName, isSupplier);
                //-//End:Get Stock Supplier or Customer Price

                //-//Start:Step3rd:Populate data to dtCustomerPrice//-//
                if (dsCustomerPrice.Tables[0].Rows.Count > 0)
                {
                    // The item's master row supplies the parts-per-unit and the unit separator;
                    // the code is passed as a parameter, not pasted into the SQL.
                    string dorrevikQry = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                    DataSet dsDorrevik = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, dorrevikQry, new SqlParameter("@DorrevikCode", txtCode.Text));
                    // The defaults of 1 part per unit and an empty separator leave the minimum
                    // quantity as a plain whole number when no master row is found.
                    int ppu = 1;
                    string unitSepr = "";
                    if (dsDorrevik.Tables[0].Rows.Count > 0)
                    {
                        ppu = Convert.ToInt32(dsDorrevik.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        unitSepr = dsDorrevik.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                    }

                    // Each price row becomes one grid row; the minimum quantity is formatted
                    // below, after the raw value has been copied in.
                    foreach (DataRow drCustomerPrice in dsCustomerPrice.Tables[0].Rows)
                    {
                        DataRow drCustPrice = dtCustomerPrice.NewRow();
                        drCustPrice["Customer"] = drCustomerPrice["strCustCode"].ToString().Trim();
                        drCustPrice["Name"] = drCustomerPrice["strCustName"].ToString().Trim();
                        // An empty expiry date stays empty; any other value is shown as a short
                        // date string with the time dropped.
                        drCustPrice["Expiry Date"] = drCustomerPrice["datExpiryDate"].ToString().Trim() == "" ? "" : Convert.ToDateTime(drCustomerPrice["datExpiryDate"]).ToShortDateString();
                        drCustPrice["Reference"] = drCustomerPrice["strReference"].ToString().Trim();
                        drCustPrice["Min."] = drCustomerPrice["curMinQty"].ToString().Trim();
                        // Rounds half away from zero to the currency places, so at 2 places 1.005
                        // gives 1.01 and -1.005 gives -1.01.
                        drCustPrice["Price"] = Math.Round(Convert.ToDecimal(drCustomerPrice["curSplCustPrice"]), decPlaces, MidpointRounding.AwayFromZero);
                        drCustPrice["Lead Time"] = Convert.ToInt32(drCustomerPrice["intLeadTime"]);

                        // Convert.ToInt32 on a decimal rounds to the nearest whole number with
                        // ties to even, so a minimum of 2.5 gives 2 parts.
                        int ByPl = Convert.ToInt32(Convert.ToDecimal(drCustPrice["Min."]));
                        // With ppu of 12 and separator ".", 30 parts give "2.6", which the padding
                        // below turns into "2.06".
                        if (ppu > 1)
                        {
                            // The sign is taken off before dividing and put back in front, so -30
                            // parts with ppu 12 give "-2.6" rather than mixing signs in the two
                            // halves.
                            if(ByPl < 0)
                                drCustPrice["Min."] = "-" + (Math.Abs(ByPl) / ppu).ToString().Trim() + unitSepr + (Math.Abs(ByPl) % ppu).ToString().Trim();
                            else
                                drCustPrice["Min."] = (ByPl / ppu).ToString().Trim() + unitSepr + (ByPl % ppu).ToString().Trim();

                            // The padding width follows the number of digits the remainder can
                            // need: 1 up to ppu 10, 2 up to 100, 3 up to 1000, 4 up to 10000.
                            string tempStr = drCustPrice["Min."].ToString().Trim();
                            string sumStr = "0";
                            int tempLen = tempStr.Length;
                            // Above 10000 parts per unit, sumStr keeps its "0" and no padding is
                            // added.
                            if (ppu >= 1 && ppu <= 10)
                                        sumStr = "0";
                                    else if (ppu >= 11 && ppu <= 100)
                                        sumStr = "00";
                                    else if (ppu >= 101 && ppu <= 1000)
                                        sumStr = "000";
                                    else if (ppu >= 1001 && ppu <= 10000)
                                        sumStr = "0000";
                            int sumLen = sumStr.Length;
                            // Everything after the first separator is the remainder, and lh keeps
                            // the units together with the separator.
                            int rhSt = tempStr.Substring(tempStr.IndexOf(unitSepr) + 1).Length;
                            string rh = tempStr.Substring(tempStr.IndexOf(unitSepr) + 1);
                            string lh = tempStr.Substring(0, tempStr.IndexOf(unitSepr) + 1);

                            // Only a remainder shorter than the width is padded; with ppu 12,
                            // "2.6" has a one-digit remainder against a width of 2.
                            if (rhSt < sumLen)
                            {
                                // A non-zero remainder is padded on the left, so 6 becomes "06"; a
                                // remainder of "0" is padded on the right, so "2.0" becomes "2.00"
                                // (3 - 1 + 2 = 4 characters).
                                if (rh != "0")
                                {
                                    rh = rh.PadLeft(sumLen, '0');
                                    tempStr = lh + rh;
                                }
                                else
                                    tempStr = tempStr.PadRight(tempLen - rhSt + sumLen, '0');
                            }
                            // The Min. column is a string, so the formatted text is stored as is;
                            // without ppu above 1, the whole number of parts is stored instead.
                            drCustPrice["Min."] = tempStr;
                        }
                        else
                            drCustPrice["Min."] = ByPl;

                        // Rows are added only after every field is set, so a conversion error on
                        // any row stops the load before that row is added.
                        dtCustomerPrice.Rows.Add(drCustPrice);
                    }
                }
                //-//End:Step3rd:Populate data to dtCustomerPrice//-//
                //-//Start:Step4th:Accept DataTable changes//-//
                dtCustomerPrice.AcceptChanges();
                //-//End:Step4th:Accept DataTable changes//-//
                if (!isSupplier)
                {
                    //-//Start:Step5th:Populate DataTable to Grid//-//
                    grdSplCustomerPrice.BeginUpdate();
                    // Binding to the DefaultView and then calling PopulateColumns rebuilds the
                    // grid columns from the DataTable on every load.
                    grdSplCustomerPrice.DataSource = dtCustomerPrice.DefaultView;
                    grdSplCustomerPrice.MainView.PopulateColumns();
                    //-//End:Step5th:Populate DataTable to Grid//-//
                    //-//Start:Step6th:Set column properties to GridView//-//
                    setSplPriceGridColumns(grdvwSplCustomerPrice, false);
                    // BeginUpdate and EndUpdate bracket the rebind and the column setup, so the
                    // grid redraws once.
                    grdSplCustomerPrice.EndUpdate();
                    //-//End:Step6th:Set column properties to GridView//-//
                }
                else
                {
                    //-//Start:Step5th:Populate DataTable to Grid//-//
                    grdSplSupplierPrice.BeginUpdate();
                    grdSplSupplierPrice.DataSource = dtCustomerPrice.DefaultView;
                    grdSplSupplierPrice.MainView.PopulateColumns();
                    //-//End:Step5th:Populate DataTable to Grid//-//
                    //-//Start:Step6th:Set column properties to GridView//-//
                    setSplPriceGridColumns(grdvwSplSupplierPrice, true);
                    grdSplSupplierPrice.EndUpdate();
                    //-//End:Step6th:Set column properties to GridView//-//
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Restores the cursor on success and on error, since the wait cursor is set
                // partway through the try.
                Cursor.Current = Cursors.Default;
            }
        }
        //End:Load Stock Supplier or Customer Price

        private void cboActivityYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Makes sure a period is selected before loading, falling back to index 0 ("All"
                // once loadPeriods has run).
                cboActivityPeriod.SelectedIndex = cboActivityPeriod.SelectedIndex < 0 ? 0 : cboActivityPeriod.SelectedIndex;
                // Year changes reload without checking isLoadNewTab.
                loadStockActivity();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading activity data.", GlobalVeriables.CompanyName);
            }
        }

        private void cboActivityPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads only once isLoadNewTab is set; otherwise the change is ignored.
                if (isLoadNewTab)
                {
                    loadStockActivity();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading activity data.", GlobalVeriables.CompanyName);
            }
        }

        private void cboSalesPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (isLoadNewTab)
                {
                    loadStockSalesDetails();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading sales data.", GlobalVeriables.CompanyName);
            }
        }

        private void cboSalesYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike the period handler, this reloads whatever isLoadNewTab is, and any error
                // is shown as a message rather than thrown.
                loadStockSalesDetails();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading sales data.", GlobalVeriables.CompanyName);
            }
        }

        private void loadStockSalesDetails()
        {
            try
            {
                // Loads the item's sales lines for the chosen year and period into treeSales as a
                // two-level tree: the first line for each customer code is the top node and later
                // lines for that code hang beneath it.
                Cursor.Current = Cursors.WaitCursor;
                StockProperties prop = new StockProperties();
                int year = 0, period = 0;

                // "All" or an empty selection leaves the year at 0, and the same holds for the
                // period below; a SelectedItem of null would throw on ToString.
                if (cboSalesYear.SelectedItem.ToString().Trim() != "")
                {
                    if (cboSalesYear.SelectedItem.ToString().Trim() == "All")
                        year = 0;
                    else
                        year = Convert.ToInt32(cboSalesYear.SelectedItem.ToString());
                }

                if (cboSalesPeriod.SelectedItem.ToString().Trim() != "")
                {
                    if (cboSalesPeriod.SelectedItem.ToString().Trim() == "All")
                        period = 0;
                    else
                        period = Convert.ToInt32(cboSalesPeriod.SelectedItem.ToString().Trim());
                }

                // The false flag and tblCustomerMaster select the sales side;
                // loadStockPurchaseDetails passes true with tblPLCustomerMaster.
                DataSet dsData = prop.getStockSLPLDetails(txtCode.Text, "tblCustomerMaster", year, period, false);

                // Index and Parent give the tree its key and parent fields; Code is used only for
                // grouping while rows are built and is removed before binding.
                DataTable dtGrid = new DataTable();
                dtGrid.Columns.Add("Index", typeof(int));
                dtGrid.Columns.Add("Parent", typeof(int));
                dtGrid.Columns.Add("Code", typeof(string));
                dtGrid.Columns.Add("Customer", typeof(string));
                dtGrid.Columns.Add("Doc. ref.", typeof(string));
                dtGrid.Columns.Add("Date", typeof(System.DateTime));
                dtGrid.Columns.Add("Warehouse", typeof(string));
                dtGrid.Columns.Add("Quantity", typeof(string));
                dtGrid.Columns.Add("Price", typeof(string));
                dtGrid.Columns.Add("Value", typeof(decimal));

                if (dsData.Tables[0].Rows.Count > 0)
                {
                    // i numbers the rows from 1 and becomes each row's Index; ppu and the
                    // separator are read again for every row.
                    int ppu = 1, i = 1;
                    string unitSepr = "";
                    AddJournalEntry clsAddJournals = new AddJournalEntry();
                    foreach (DataRow dr in dsData.Tables[0].Rows)
                    {
                        DataRow drRow = dtGrid.NewRow();
                        // DataRow column lookups ignore case when there is no exact match, so
                        // "index" reaches the Index column.
                        drRow["index"] = i;
                        // The very first row has nothing to match against, so it goes straight to
                        // the branch that starts a new group.
                        if (dtGrid.Rows.Count > 0)
                        {
                            // Quotes in the code are doubled so a code with an apostrophe still
                            // makes a valid filter; only the first row of each group has Code set,
                            // so at most that row is found.
                            DataRow[] drExist = dtGrid.Select("Code='" + dr["code"].ToString().Replace("'", "''") + "'");
                            if (drExist.Length == 0)
                            {
                                // A new group's first row points to itself as parent and alone
                                // carries the code and customer text.
                                drRow["Parent"] = i;
                                drRow["Code"] = dr["Code"].ToString().Trim();
                                drRow["Customer"] = dr["Code"].ToString().Trim() + " " + dr["Name"].ToString().Trim();
                            }
                            else
                                drRow["Parent"] = drExist[0]["Index"];
                        }
                        else
                        {
                            // Same as a new group above: the first row of the table starts the
                            // first group.
                            drRow["Parent"] = i;
                            drRow["Code"] = dr["Code"].ToString().Trim();
                            drRow["Customer"] = dr["Code"].ToString().Trim() + " " + dr["Name"].ToString().Trim();
                        }
                        drRow["Doc. ref."] = dr["DocumentRef"].ToString().Trim();
                        // The short date string is converted back to the DateTime column, so only
                        // the date part is kept.
                        drRow["Date"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                        drRow["Warehouse"] = dr["WhCode"].ToString().Trim();
                        drRow["Quantity"] = dr["Qty"].ToString().Trim();
                        string curCode = clsAddJournals.getCurrancycode();
                        // The currency code is prefixed to the unit price rounded half away from
                        // zero to 4 places, so this column is text, not a number.
                        drRow["Price"] = curCode + " " + Math.Round(Convert.ToDecimal(dr["UnitPrice"]), 4, MidpointRounding.AwayFromZero).ToString().Trim();
                        // Value stays numeric, rounded half away from zero to 2 places, e.g.
                        // 10.125 gives 10.13.
                        drRow["Value"] = Math.Round(Convert.ToDecimal(dr["RowValue"]), 2, MidpointRounding.AwayFromZero);

                        // The quantity text is parsed to decimal and then rounded to the nearest
                        // whole number, ties to even, before the unit split.
                        int Intvalue = Convert.ToInt32(Convert.ToDecimal(drRow["Quantity"]));
                        // Parts per unit and the separator come from each data row here, not from
                        // the item master as in loadStockSplPrice.
                        ppu = Convert.ToInt32(dr["PartsPerUnit"]);
                        unitSepr = dr["UnitSeperator"].ToString().Trim();
                        // Same units-and-parts layout as in loadStockSplPrice: with ppu 12, 30
                        // becomes "2.06", 24 becomes "2.00" and -30 becomes "-2.06".
                        if (ppu > 1)
                        {
                            if (Intvalue < 0)
                                drRow["Quantity"] = "-" + (Math.Abs(Intvalue) / ppu).ToString().Trim() + unitSepr + (Math.Abs(Intvalue) % ppu).ToString().Trim();
                            else
                                drRow["Quantity"] = (Intvalue / ppu).ToString().Trim() + unitSepr + (Intvalue % ppu).ToString().Trim();

                            string tempStr = drRow["Quantity"].ToString().Trim();
                            string sumStr = "0";
                            int tempLen = tempStr.Length;
                            if (ppu >= 1 && ppu <= 10)
                                        sumStr = "0";
                                    else if (ppu >= 11 && ppu <= 100)
                                        sumStr = "00";
                                    else if (ppu >= 101 && ppu <= 1000)
                                        sumStr = "000";
                                    else if (ppu >= 1001 && ppu <= 10000)
                                        sumStr = "0000";
                            int sumLen = sumStr.Length;
                            int rhSt = tempStr.Substring(tempStr.IndexOf(unitSepr) + 1).Length;
                            string rh = tempStr.Substring(tempStr.IndexOf(unitSepr) + 1);
                            string lh = tempStr.Substring(0, tempStr.IndexOf(unitSepr) + 1);

                            // Pads a short remainder to the width chosen from ppu, on the left
                            // when it is non-zero and on the right when it is "0".
                            if (rhSt < sumLen)
                            {
                                if (rh != "0")
                                {
                                    rh = rh.PadLeft(sumLen, '0');
                                    tempStr = lh + rh;
                                }
                                else
                                    tempStr = tempStr.PadRight(tempLen - rhSt + sumLen, '0');
                            }
                            // Without ppu above 1, the whole number of parts is stored in the
                            // string column instead.
                            drRow["Quantity"] = tempStr;
                        }
                        else
                            drRow["Quantity"] = Intvalue;
                        // i is advanced after the row is added, so Index values run 1, 2, 3... in
                        // data order.
                        dtGrid.Rows.Add(drRow);
                        i++;
                    }
                }
                // When there are no data rows, an empty table with the full set of columns is
                // still bound, which clears the tree.
                dtGrid.AcceptChanges();
                // Code is dropped once grouping is done, so it never appears as a tree column.
                dtGrid.Columns.Remove("Code");
                treeSales.DataSource = dtGrid;
                // Setting the key and parent fields after binding makes the tree nest each row
                // under the row whose Index equals its Parent.
                treeSales.KeyFieldName = "Index";
                // Rows whose Parent is their own Index start a group; every other row points to
                // the first row of its code.
                treeSales.ParentFieldName = "Parent";
                // Column setup relies on the names in dtGrid, so a renamed column must be renamed
                // here as well.
                treeSales.Columns["Customer"].BestFit();
                treeSales.Columns["Price"].ColumnEdit = repositoryItemTextEdit2;
                treeSales.Columns["Value"].ColumnEdit = repositoryItemTextEdit2;
            }
            catch (Exception eX)
            {
                throw eX;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void loadStockPurchaseDetails()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                StockProperties prop = new StockProperties();
                int year = 0, period = 0;

                if (cboPurchaseYear.SelectedItem.ToString().Trim() != "")
                {
                    if (cboPurchaseYear.SelectedItem.ToString().Trim() == "All")
                        year = 0;
                    else
                        year = Convert.ToInt32(cboPurchaseYear.SelectedItem.ToString());
                }

                if (cboPurchasePeriod.SelectedItem.ToString().Trim() != "")
                {
                    if (cboPurchasePeriod.SelectedItem.ToString().Trim() == "All")
                        period = 0;
                    else
                        period = Convert.ToInt32(cboPurchasePeriod.SelectedItem.ToString().Trim());
                }

                // Same steps as loadStockSalesDetails, but with the purchase flag and table, and
                // with Supplier in place of Customer.
                DataSet dsData = prop.getStockSLPLDetails(txtCode.Text, "tblPLCustomerMaster", year, period, true);

                DataTable dtGrid = new DataTable();
                dtGrid.Columns.Add("Index", typeof(int));
                dtGrid.Columns.Add("Parent", typeof(int));
                dtGrid.Columns.Add("Code", typeof(string));
                dtGrid.Columns.Add("Supplier", typeof(string));
                dtGrid.Columns.Add("Doc. ref.", typeof(string));
                dtGrid.Columns.Add("Date", typeof(System.DateTime));
                dtGrid.Columns.Add("Warehouse", typeof(string));
                dtGrid.Columns.Add("Quantity", typeof(string));
                dtGrid.Columns.Add("Price", typeof(string));
                dtGrid.Columns.Add("Value", typeof(decimal));

                // An empty result skips the loop, and the empty table still goes to treePurchase.
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    int ppu = 1, i = 1;
                    string unitSepr = "";
                    AddJournalEntry clsAddJournals = new AddJournalEntry();
                    foreach (DataRow dr in dsData.Tables[0].Rows)
                    {
                        DataRow drRow = dtGrid.NewRow();
                        // Index numbering starts at 1 for each load, as on the sales side.
                        drRow["index"] = i;
                        if (dtGrid.Rows.Count > 0)
                        {
                            // Finds the first row already built for this supplier code; its Index
                            // becomes this row's Parent.
                            DataRow[] drExist = dtGrid.Select("Code='" + dr["code"].ToString().Replace("'", "''") + "'");
                            if (drExist.Length == 0)
                            {
                                drRow["Parent"] = i;
                                drRow["Code"] = dr["Code"].ToString().Trim();
                                drRow["Supplier"] = dr["Code"].ToString().Trim() + " " + dr["Name"].ToString().Trim();
                            }
                            else
                                drRow["Parent"] = drExist[0]["Index"];
                        }
                        else
                        {
                            drRow["Parent"] = i;
                            drRow["Code"] = dr["Code"].ToString().Trim();
                            drRow["Supplier"] = dr["Code"].ToString().Trim() + " " + dr["Name"].ToString().Trim();
                        }
                        drRow["Doc. ref."] = dr["DocumentRef"].ToString().Trim();
                        drRow["Date"] = Convert.ToDateTime(dr["TransactionDate"]).ToShortDateString();
                        drRow["Warehouse"] = dr["WhCode"].ToString().Trim();
                        drRow["Quantity"] = dr["Qty"].ToString().Trim();
                        string curCode = clsAddJournals.getCurrancycode();
                        drRow["Price"] = curCode + " " + Math.Round(Convert.ToDecimal(dr["UnitPrice"]), 4, MidpointRounding.AwayFromZero).ToString().Trim();
                        drRow["Value"] = Math.Round(Convert.ToDecimal(dr["RowValue"]), 2, MidpointRounding.AwayFromZero);

                        // The quantity is rounded to whole parts, ties to even, before it is split
                        // into units and remainder.
                        int Intvalue = Convert.ToInt32(Convert.ToDecimal(drRow["Quantity"]));
                        // Each purchase line brings its own parts per unit and separator.
                        ppu = Convert.ToInt32(dr["PartsPerUnit"]);
                        unitSepr = dr["UnitSeperator"].ToString().Trim();
                        if (ppu > 1)
                        {
                            if (Intvalue < 0)
                                drRow["Quantity"] = "-" + (Math.Abs(Intvalue) / ppu).ToString().Trim() + unitSepr + (Math.Abs(Intvalue) % ppu).ToString().Trim();
                            else
                                drRow["Quantity"] = (Intvalue / ppu).ToString().Trim() + unitSepr + (Intvalue % ppu).ToString().Trim();

                            string tempStr = drRow["Quantity"].ToString().Trim();
                            string sumStr = "0";
                            int tempLen = tempStr.Length;
                            if (ppu >= 1 && ppu <= 10)
                                        sumStr = "0";
                                    else if (ppu >= 11 && ppu <= 100)
                                        sumStr = "00";
                                    else if (ppu >= 101 && ppu <= 1000)
                                        sumStr = "000";
                                    else if (ppu >= 1001 && ppu <= 10000)
                                        sumStr = "0000";
                            int sumLen = sumStr.Length;
                            int rhSt = tempStr.Substring(tempStr.IndexOf(unitSepr) + 1).Length;
                            string rh = tempStr.Substring(tempStr.IndexOf(unitSepr) + 1);
                            string lh = tempStr.Substring(0, tempStr.IndexOf(unitSepr) + 1);

                            if (rhSt < sumLen)
                            {
                                if (rh != "0")
                                {
                                    rh = rh.PadLeft(sumLen, '0');
                                    tempStr = lh + rh;
                                }
                                else
                                    tempStr = tempStr.PadRight(tempLen - rhSt + sumLen, '0');
                            }
                            // The padded units-and-parts text replaces the raw quantity; without
                            // ppu above 1, the whole number is kept instead.
                            drRow["Quantity"] = tempStr;
                        }
                        else
                            drRow["Quantity"] = Intvalue;
                        dtGrid.Rows.Add(drRow);
                        i++;
                    }
                }
                dtGrid.AcceptChanges();
                // Code is removed after grouping, so only Supplier shows who each group belongs
                // to.
                dtGrid.Columns.Remove("Code");
                // Binding replaces the previous purchase rows each time a year or period change
                // triggers a reload.
                treePurchase.DataSource = dtGrid;
                treePurchase.KeyFieldName = "Index";
                treePurchase.ParentFieldName = "Parent";
                treePurchase.Columns["Supplier"].BestFit();
                treePurchase.Columns["Price"].ColumnEdit = repositoryItemTextEdit2;
                treePurchase.Columns["Value"].ColumnEdit = repositoryItemTextEdit2;
            }
            catch (Exception eX)
            {
                throw eX;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void cboPurchasePeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (isLoadNewTab)
                {
                    loadStockPurchaseDetails();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading purchase data.", GlobalVeriables.CompanyName);
            }
        }

        private void cboPurchaseYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                loadStockPurchaseDetails();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading purchase data.", GlobalVeriables.CompanyName);
            }
        }

        private void setStockSalesGridColumns()
        {
            try
            {
                // The Button column gets the repButton editor and is shown with a narrow fixed
                // width; the grid view must already have columns named as below.
                grdvwSalesDetails.Columns["Button"].Visible = true;
                grdvwSalesDetails.Columns["Button"].ColumnEdit = repButton;
                grdvwSalesDetails.Columns["Button"].Caption = "Expand/Collaps";

                grdvwSalesDetails.Columns["Button"].Width = 10;
                grdvwSalesDetails.Columns["Date"].Width = 90;
                grdvwSalesDetails.Columns["Price"].Width = 100;
                grdvwSalesDetails.Columns["Doc. ref."].Width = 120;
                grdvwSalesDetails.Columns["Warehouse"].Width = 80;
                grdvwSalesDetails.Columns["Quantity"].Width = 90;
                grdvwSalesDetails.Columns["Value"].Width = 100;
                // Code stays in the data but is hidden from view.
                grdvwSalesDetails.Columns["Code"].Visible = false;

                grdvwSalesDetails.Columns["Doc. ref."].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwSalesDetails.Columns["Price"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwSalesDetails.Columns["Quantity"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // This grid is editable.
                grdvwSalesDetails.OptionsBehavior.Editable = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void setStockPurchaseGridColumns()
        {
            try
            {
                // Grouping by Supplier nests the purchase lines under one group row per supplier.
                grdvwPurchaseDetails.Columns["Supplier"].Group();
                grdvwPurchaseDetails.Columns["Date"].Width = 90;
                grdvwPurchaseDetails.Columns["Price"].Width = 100;
                grdvwPurchaseDetails.Columns["Doc. ref."].Width = 120;
                grdvwPurchaseDetails.Columns["Warehouse"].Width = 80;
                grdvwPurchaseDetails.Columns["Quantity"].Width = 90;
                grdvwPurchaseDetails.Columns["Value"].Width = 100;

                grdvwPurchaseDetails.Columns["Doc. ref."].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwPurchaseDetails.Columns["Price"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwPurchaseDetails.Columns["Quantity"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // The purchase grid is read-only, unlike the sales grid above.
                grdvwPurchaseDetails.OptionsBehavior.Editable = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnSalesCompact_Click(object sender, EventArgs e)
        {
            // Collapses every group so only the first line for each customer shows; the expand
            // button reverses this.
            treeSales.CollapseAll();
        }

        private void btnSalesExpand_Click(object sender, EventArgs e)
        {
            treeSales.ExpandAll();
        }

        private void btnPurchaseExpand_Click(object sender, EventArgs e)
        {
            treePurchase.ExpandAll();
        }

        private void btnPurchaseCompact_Click(object sender, EventArgs e)
        {
            treePurchase.CollapseAll();
        }

        private void txtVatCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    // One handler serves both text boxes and dispatches on the control name; F7 in
                    // any other control does nothing.
                    switch ((sender as TextEdit).Name)
                    {
                        case "txtVatCode":
                            // The original key arguments are passed on, so the find handler
                            // receives the text box as sender rather than its button.
                            btnFindVatCode_Click(sender, e);
                            break;
                        case "txtSupplierCode":
                            btnFindSupplierCode_Click(sender, e);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading search form. ", GlobalVeriables.CompanyName);
            }
        }

        private void txtDescription_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return moves on to the unit-of-measure box; F9 is checked separately, so one key
                // press can trigger only the one that matches.
                if (e.KeyCode == Keys.Return)
                {
                    txtUnitofMeasure.Focus();
                }

                if (e.KeyCode == Keys.F9)
                {
                    // F9 runs the warehouse grid's double-click handler with the description box
                    // as sender.
                    grdvwWareHouse_DoubleClick(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void AddProduct_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Clears the form-level IsOtherForm flag whichever way the form is closed.
            IsOtherForm = false;
        }

        /// <summary>
        /// Set true when txtCode or calcEditPrice1 gains focus, and reset by a BeginInvoke call
        /// that runs after the current message finishes.
        /// </summary>
        private bool enter = false;
        /// <summary>
        /// Set on mouse down from enter and read on mouse up to decide whether to select all text;
        /// both editors share this flag and enter.
        /// </summary>
        private bool needSelect = false;
        /// <summary>
        /// Queued through BeginInvoke from the Enter handlers, so it runs only after the current
        /// message, including a focusing mouse-down, has been handled.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        private void txtCode_Enter(object sender, EventArgs e)
        {
            try
            {
                // When focus comes from a mouse click, MouseDown runs while this flag is still
                // true, before the queued reset.
                enter = true;
                // Deferring the reset keeps enter true only for the rest of the current message.
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtCode_MouseDown(object sender, MouseEventArgs e)
        {
            // needSelect takes the current enter value, so a click that just gave focus gets
            // needSelect true and its MouseUp selects all text.
            needSelect = enter;
            // enter is flipped rather than cleared, so a click that was not the focusing one sets
            // it true and the next click selects again.
            enter = !enter;
        }

        private void txtCode_MouseUp(object sender, MouseEventArgs e)
        {
            // Casting to TextEdit covers both editors that use these handlers, since CalcEdit
            // derives from TextEdit.
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }

        private void calcEditPrice1_Enter(object sender, EventArgs e)
        {
            try
            {
                // Same focus-click logic as txtCode_Enter, and the same enter and needSelect flags
                // are used.
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void calcEditPrice1_MouseDown(object sender, MouseEventArgs e)
        {
            // Copies and flips the shared flag exactly as txtCode_MouseDown does.
            needSelect = enter;
            enter = !enter;
        }

        private void calcEditPrice1_MouseUp(object sender, MouseEventArgs e)
        {
            // Selects the whole value on the mouse-up that ends the click which gave
            // calcEditPrice1 focus.
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }
    }
}
