/*
 * Shows stock products in a read-only grid and opens the stock module's other forms from a
 * toolbar. bindProductList fetches rows from StockProperties using the SQL fragment held in
 * strCondition. It rewrites each quantity column through getStockQuantity into "units, separator,
 * parts" text, binds the table and restores a grid layout stored through ReportLayoutsQueries. The
 * filter combo swaps strCondition and rebinds. saveLayout writes the grid layout, combo index,
 * size and maximized flag back whenever the form closes or deactivates, or a column is moved,
 * resized or sorted. Toolbar handlers set shared GlobalVeriables values, open a modal form and
 * then clear the search box.
 */
using DevExpress.XtraBars;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Data;
using System.Collections.Generic;
using ZalmeNia.BussinessLogic;
using ZalmeNia.Presentation_Layar;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace ZalmeNia
{
    public partial class ProductList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies both the price-column descriptions and the stock rows. One instance serves
        /// every rebind for the life of the form.
        /// </summary>
        StockProperties objStockProp = new StockProperties();
        /// <summary>
        /// SQL fragment appended to the stock query and also handed to AddProduct as its
        /// filterCondition. The starting value only excludes type 'L' and does not test fIsHidden;
        /// comboBoxEdit1_SelectedIndexChanged replaces it with one of ten fixed fragments.
        /// </summary>
        string strCondition = " AND strDorrevikType <> 'L' ";
        /// <summary>
        /// The fixed en-GB culture makes the numeric mask use the same decimal and group separators
        /// on every machine, whatever the user's regional settings.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        /// <summary>
        /// A single editor shared by all price columns. It is built in ProductList_Load and must
        /// exist before bindProductList runs, because the column loop assigns it to each price
        /// column.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit2;

        /// <summary>
        /// Only the designer controls are created here; data loading and sizing wait for the Load
        /// event.
        /// </summary>
        public ProductList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load sets up the price mask, sizes the form from the saved layout and binds the grid for
        /// the first time.
        /// </summary>
        private void ProductList_Load(object sender, EventArgs e)
        {
            try
            {
                // Cursor.Current is restored in finally even when loading fails.
                Cursor.Current = Cursors.WaitCursor;
                txtSearchGrid.Focus();
                // Created before bindProductList because the price-column switch in that method
                // assigns this editor.
                repositoryItemTextEdit2 = new RepositoryItemTextEdit();

                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                // "n4" shows four decimals, so 12.5 displays as 12.5000. UseMaskAsDisplayFormat
                // applies the same format to read-only display, not just to editing.
                repositoryItemTextEdit2.Mask.EditMask = "n4";
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                // SetFormSize runs first so the first bind happens at the final size. The form is
                // then maximized whatever IsMaximized held.
                SetFormSize();
                bindProductList(true);
                WindowState = FormWindowState.Maximized;
            }
            catch (Exception )
            {
                // SetFormSize and bindProductList both rethrow, so any failure in either ends here
                // as one generic message and the grid may stay unbound.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies the saved width, height and maximized flag, clamps the size to the parent
        /// container and centres the form in it. It reads this.Parent, so the form must already be
        /// placed in a parent before Load.
        /// </summary>
        private void SetFormSize()
        {
            try
            {
                ReportLayoutsQueries objReportLayout = new ReportLayoutsQueries();
                // The same user-layout row that bindProductList reads for LayoutBytes; only the
                // size columns are used here.
                DataSet ds = objReportLayout.getLayout("ProductList", true);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each column is tested for DBNull separately, so a row holding only some
                    // values still applies the ones present.
                    if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["FormWidth"]))
                        this.Width = Convert.ToInt32(ds.Tables[0].Rows[0]["FormWidth"]);

                    if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["FormHeight"]))
                        this.Height = Convert.ToInt32(ds.Tables[0].Rows[0]["FormHeight"]);

                    if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["IsMaximized"]))
                    {
                        if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMaximized"]))
                        {
                            this.WindowState = FormWindowState.Maximized;
                        }
                    }
                }
                // Example: a parent of 1200x700 with a saved size of 1400x800 gives width 1200 and
                // height 690 (a 10-pixel margin). Then top = (700-690)/2 = 5 and left = 0.
                if (this.Width > this.Parent.Width)
                {
                    this.Width = this.Parent.Width ;
                }
                if (this.Height > this.Parent.Height)
                {
                    this.Height = this.Parent.Height - 10;
                }
                // Centring uses the parent's size, not the screen's, so the form sits in the
                // middle of its container.
                this.Top = (this.Parent.Height - this.Height) / 2;
                this.Left = (this.Parent.Width - this.Width) / 2;
            }
            catch (Exception )
            {
                // Passes the failure up to ProductList_Load, which reports it.
                throw;
            }
        }

        /// <summary>
        /// Loads the stock rows for the current strCondition, converts the quantity columns to
        /// text, rebuilds the grid columns and restores a layout. isLoadFirstTime additionally
        /// restores the user layout and the saved filter index. Every other caller passes false
        /// after a dialog or a filter change.
        /// </summary>
        public void bindProductList(bool isLoadFirstTime)
        {
            try
            {
                DataSet DsProduct;
                ReportLayoutsQueries ObjLayout = new ReportLayoutsQueries();

                // Fetched on every bind; its first row supplies user-defined captions for the
                // price columns further down.
                DataSet dsPriceDetails = objStockProp.getPriceDetails();
                DsProduct = objStockProp.getStockList(strCondition);
                // Stays empty when no layout row is found, and then no layout is restored.
                string layoutBytes = "";
                // Declared outside the row loop, so a row with a blank UnitSeperator reuses the
                // separator of the row before it. The first rows use an empty separator until one
                // is found.
                string unitSeperator = string.Empty;
                if (DsProduct != null)
                {
                    // Reset on every row: a blank PartPerUnit becomes 1, and getStockQuantity then
                    // returns the plain integer.
                    int PartPerUnit;
                    if (DsProduct.Tables[0].Rows.Count > 0)
                    {
                        // Rows are rewritten in place, so the bound table holds the formatted
                        // quantity text rather than the raw numbers. Convert.ToInt32 on a decimal
                        // rounds to the nearest even integer, so 7.5 becomes 8 and 6.5 becomes 6
                        // before the split.
                        foreach (DataRow dr in DsProduct.Tables[0].Rows)
                        {
                            // DataRow values never give a null ToString (DBNull gives ""), so the
                            // Trim() test is the check that catches missing values.
                            if (dr["PartPerUnit"].ToString() != null && dr["PartPerUnit"].ToString().Trim() != "")
                                PartPerUnit = Convert.ToInt32(dr["PartPerUnit"]);
                            else
                                PartPerUnit = 1;

                            if (dr["UnitSeperator"].ToString() != null && dr["UnitSeperator"].ToString().Trim() != "")
                                unitSeperator = dr["UnitSeperator"].ToString().Trim();

                            // A missing quantity is stored as 0 instead of being formatted. The
                            // same pattern repeats below for the other seven quantity columns.
                            if (dr["CurrentStock"].ToString() != null && dr["CurrentStock"].ToString().Trim() != "")
                                dr["CurrentStock"] = getStockQuantity(Convert.ToInt32(Convert.ToDecimal(dr["CurrentStock"])), PartPerUnit, unitSeperator);
                            else
                                dr["CurrentStock"] = 0;

                            if (dr["FreeStock"].ToString() != null && dr["FreeStock"].ToString().Trim() != "")
                                dr["FreeStock"] = getStockQuantity(Convert.ToInt32(Convert.ToDecimal(dr["FreeStock"])), PartPerUnit, unitSeperator);
                            else
                                dr["FreeStock"] = 0;

                            if (dr["Adjustments"].ToString() != null && dr["Adjustments"].ToString().Trim() != "")
                                dr["Adjustments"] = getStockQuantity(Convert.ToInt32(Convert.ToDecimal(dr["Adjustments"])), PartPerUnit, unitSeperator);
                            else
                                dr["Adjustments"] = 0;

                            if (dr["QtyAllocated"].ToString() != null && dr["QtyAllocated"].ToString().Trim() != "")
                                dr["QtyAllocated"] = getStockQuantity(Convert.ToInt32(Convert.ToDecimal(dr["QtyAllocated"])), PartPerUnit, unitSeperator);
                            else
                                dr["QtyAllocated"] = 0;

                            if (dr["QtyOnOrder"].ToString() != null && dr["QtyOnOrder"].ToString().Trim() != "")
                                dr["QtyOnOrder"] = getStockQuantity(Convert.ToInt32(Convert.ToDecimal(dr["QtyOnOrder"])), PartPerUnit, unitSeperator);
                            else
                                dr["QtyOnOrder"] = 0;

                            if (dr["Issues"].ToString() != null && dr["Issues"].ToString().Trim() != "")
                                dr["Issues"] = getStockQuantity(Convert.ToInt32(Convert.ToDecimal(dr["Issues"])), PartPerUnit, unitSeperator);
                            else
                                dr["Issues"] = 0;

                            if (dr["Opening"].ToString() != null && dr["Opening"].ToString().Trim() != "")
                                dr["Opening"] = getStockQuantity(Convert.ToInt32(Convert.ToDecimal(dr["Opening"])), PartPerUnit, unitSeperator);
                            else
                                dr["Opening"] = 0;

                            if (dr["Reciepts"].ToString() != null && dr["Reciepts"].ToString().Trim() != "")
                                dr["Reciepts"] = getStockQuantity(Convert.ToInt32(Convert.ToDecimal(dr["Reciepts"])), PartPerUnit, unitSeperator);
                            else
                                dr["Reciepts"] = 0;

                        }
                    }
                    // PopulateColumns rebuilds the columns from the data, discarding alignment,
                    // formats and editors. That is why every column setting below is reapplied
                    // after each bind.
                    grdProductList.BeginUpdate();
                    grdProductList.DataSource = DsProduct.Tables[0].DefaultView;
                    grdvwProductList.PopulateColumns();
                    grdProductList.EndUpdate();

                    DataSet dsLayout;
                    // Looks for the user's saved layout (true) first; when none exists, the else
                    // branch falls back to the default layout (false), which keeps its bytes in
                    // reportBytes.
                    dsLayout = ObjLayout.getLayout("ProductList", true);
                    if (dsLayout.Tables[0].Rows.Count > 0)
                    {
                        layoutBytes = dsLayout.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();

                        // Only the first load restores the saved filter index. Setting
                        // SelectedIndex to a different value fires
                        // comboBoxEdit1_SelectedIndexChanged, which saves the layout and calls
                        // bindProductList(false) with the new condition inside this call.
                        if (isLoadFirstTime)
                        {
                            if (layoutBytes != null && layoutBytes != "")
                            {
                                using (System.IO.MemoryStream m = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(layoutBytes)))
                                {
                                    // On the first load the same layoutBytes are restored here and
                                    // again below, once the combo index has been set.
                                    grdvwProductList.RestoreLayoutFromStream(m);
                                }

                            }
                            // strSortField1 is read as the combo's index. If it equals the current
                            // index, no change event fires and no nested rebind happens.
                            cboProductFilter.SelectedIndex = Convert.ToInt32(dsLayout.Tables[0].Rows[0]["strSortField1"]);
                        }
                    }
                    else
                    {
                        // Default layout with no user row: the filter is reset to 0, "All
                        // Product". That only triggers a rebind if the index was different.
                        dsLayout = ObjLayout.getLayout("ProductList", false);
                        if (dsLayout.Tables[0].Rows.Count > 0)
                        {
                            layoutBytes = dsLayout.Tables[0].Rows[0]["reportBytes"].ToString().Trim();
                            cboProductFilter.SelectedIndex = 0;
                        }
                    }
                    // Runs on every bind. When the filter changes or a dialog closes, this
                    // restores the layout that saveLayout stored just before, so column order and
                    // widths survive PopulateColumns.
                    if (layoutBytes != null && layoutBytes != "")
                    {
                        using (System.IO.MemoryStream m = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(layoutBytes)))
                        {
                            grdvwProductList.RestoreLayoutFromStream(m);
                        }

                    }

                    // Columns are looked up by field name, so these eight field names must be
                    // present in the stock query result.
                    grdvwProductList.Columns["FreeStock"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwProductList.Columns["QtyOnOrder"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwProductList.Columns["QtyOnOrder"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // The format applies to numeric cell values. For example, 1234.5 shows as
                    // "1,234.5", and 0 shows as an empty cell because every digit placeholder is
                    // optional.
                    grdvwProductList.Columns["QtyOnOrder"].DisplayFormat.FormatString = "#,##.##";    /////To Set Format
                    grdvwProductList.Columns["CurrentStock"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwProductList.Columns["Adjustments"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwProductList.Columns["Opening"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwProductList.Columns["QtyAllocated"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwProductList.Columns["Reciepts"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwProductList.Columns["Issues"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwProductList.Columns["Issues"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    grdvwProductList.Columns["Issues"].DisplayFormat.FormatString = "#,##.##";

                    // Every column except the first becomes unfocusable, so keyboard focus stays
                    // in the first column while moving between rows. Price columns are matched by
                    // column Name and get the n4 editor.
                    foreach (GridColumn grdColumn in grdvwProductList.Columns)
                    {
                        // ColumnHandle 0 is the first column PopulateColumns created, that is, the
                        // first field of the query.
                        if (grdColumn.ColumnHandle != 0)
                        {
                            grdvwProductList.Columns[grdColumn.ColumnHandle].OptionsColumn.AllowFocus = false;
                        }

                        switch (grdColumn.Name.ToString())
                        {
                            case "colPrice1":
                                // The default caption is replaced only when the price-details row
                                // has a non-empty strUdSalePrice1Desc. Prices 2 to 7 and Cost
                                // Price follow the same rule with their own description fields.
                                grdvwProductList.Columns["Price1"].ColumnEdit = repositoryItemTextEdit2;
                                // ToString() is never null here, so the empty-string test is the
                                // one that decides.
                                if (dsPriceDetails != null && dsPriceDetails.Tables[0].Rows.Count > 0
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice1Desc"].ToString() != null
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice1Desc"].ToString() != "")
                                    grdvwProductList.Columns["Price1"].Caption = dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice1Desc"].ToString();
                                break;
                            case "colPrice2":
                                grdvwProductList.Columns["Price2"].ColumnEdit = repositoryItemTextEdit2;
                                if (dsPriceDetails != null && dsPriceDetails.Tables[0].Rows.Count > 0
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice2Desc"].ToString() != null
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice2Desc"].ToString() != "")
                                    grdvwProductList.Columns["Price2"].Caption = dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice2Desc"].ToString();
                                break;
                            case "colPrice3":
                                grdvwProductList.Columns["Price3"].ColumnEdit = repositoryItemTextEdit2;
                                if (dsPriceDetails != null && dsPriceDetails.Tables[0].Rows.Count > 0
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice3Desc"].ToString() != null
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice3Desc"].ToString() != "")
                                    grdvwProductList.Columns["Price3"].Caption = dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice3Desc"].ToString();
                                break;
                            case "colPrice4":
                                grdvwProductList.Columns["Price4"].ColumnEdit = repositoryItemTextEdit2;
                                if (dsPriceDetails != null && dsPriceDetails.Tables[0].Rows.Count > 0
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice4Desc"].ToString() != null
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice4Desc"].ToString() != "")
                                    grdvwProductList.Columns["Price4"].Caption = dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice4Desc"].ToString();
                                break;
                            case "colPrice5":
                                grdvwProductList.Columns["Price5"].ColumnEdit = repositoryItemTextEdit2;
                                if (dsPriceDetails != null && dsPriceDetails.Tables[0].Rows.Count > 0
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice5Desc"].ToString() != null
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice5Desc"].ToString() != "")
                                    grdvwProductList.Columns["Price5"].Caption = dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice5Desc"].ToString();
                                break;
                            case "colPrice6":
                                grdvwProductList.Columns["Price6"].ColumnEdit = repositoryItemTextEdit2;
                                if (dsPriceDetails != null && dsPriceDetails.Tables[0].Rows.Count > 0
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice6Desc"].ToString() != null
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice6Desc"].ToString() != "")
                                    grdvwProductList.Columns["Price6"].Caption = dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice6Desc"].ToString();
                                break;
                            case "colPrice7":
                                grdvwProductList.Columns["Price7"].ColumnEdit = repositoryItemTextEdit2;
                                if (dsPriceDetails != null && dsPriceDetails.Tables[0].Rows.Count > 0
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice7Desc"].ToString() != null
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice7Desc"].ToString() != "")
                                    grdvwProductList.Columns["Price7"].Caption = dsPriceDetails.Tables[0].Rows[0]["strUdSalePrice7Desc"].ToString();
                                break;
                            case "colCostPrice":
                                grdvwProductList.Columns["Cost Price"].ColumnEdit = repositoryItemTextEdit2;
                                if (dsPriceDetails != null && dsPriceDetails.Tables[0].Rows.Count > 0
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdCostPriceDesc"].ToString() != null
                                    && dsPriceDetails.Tables[0].Rows[0]["strUdCostPriceDesc"].ToString() != "")
                                    grdvwProductList.Columns["Cost Price"].Caption = dsPriceDetails.Tables[0].Rows[0]["strUdCostPriceDesc"].ToString();
                                break;
                            // Average Price and Previous Price only get the n4 mask; no
                            // user-defined captions are read for them.
                            case "colAveragePrice":
                                grdvwProductList.Columns["Average Price"].ColumnEdit = repositoryItemTextEdit2;
                                break;
                            case "colPreviousPrice":
                                grdvwProductList.Columns["Previous Price"].ColumnEdit = repositoryItemTextEdit2;
                                break;
                        }
                    }
                }
            }
            catch (Exception )
            {
                // Rethrown to the caller; Load and the dialog handlers turn it into a message box.
                throw;
            }
        }

        /// <summary>
        /// Splits an integer quantity into whole units and leftover parts, joined by seperator,
        /// with the parts zero-padded to the digit width of partsPrUnit. Example: Qty 29,
        /// partsPrUnit 12, seperator "/" gives 29/12 = 2 and 29%12 = 5, so "2/5", which is padded
        /// to "2/05".
        /// </summary>
        public string getStockQuantity(int Qty, int partsPrUnit, string seperator)
        {
            try
            {
                // "0" is overwritten in both branches; it is only a starting value.
                string stockQuantity = "0";
                // Values of 1 or less, including 0 and negatives, skip the split and return Qty
                // unchanged, for example 17 gives "17".
                if (partsPrUnit > 1)
                {
                    // Negative values are split on their absolute value, so the remainder stays
                    // non-negative. Example: -29 with 12 parts and "/" gives "-2/5".
                    if (Qty < 0)
                        stockQuantity = "-" + (Math.Abs(Qty) / partsPrUnit).ToString().Trim() + seperator + (Math.Abs(Qty) % partsPrUnit).ToString().Trim();
                    else
                        stockQuantity = (Qty / partsPrUnit).ToString().Trim() + seperator + (Qty % partsPrUnit).ToString().Trim();
                    string paddString = "0";
                    int actualStockQtyLength = stockQuantity.Length;
                    // Width buckets: 2-10 gives 1 digit, 11-100 gives 2, 101-1000 gives 3 and
                    // 1001-10000 gives 4. Anything above 10000 keeps the 1-digit "0".
                    if (partsPrUnit >= 1 && partsPrUnit <= 10)
                        paddString = "0";
                    else if (partsPrUnit >= 11 && partsPrUnit <= 100)
                        paddString = "00";
                    else if (partsPrUnit >= 101 && partsPrUnit <= 1000)
                        paddString = "000";
                    else if (partsPrUnit >= 1001 && partsPrUnit <= 10000)
                        paddString = "0000";

                    int newStockQuantityLength = paddString.Length;

                    // Splits at the first occurrence of seperator. The +1 skips exactly one
                    // character, which is right for a single-character separator.
                    int seperatedDorrevikQtyLength = stockQuantity.Substring(stockQuantity.IndexOf(seperator) + 1).Length;
                    string seperatedDorrevikQty = stockQuantity.Substring(stockQuantity.IndexOf(seperator) + 1);
                    string seperatedDorrevik = stockQuantity.Substring(0, stockQuantity.IndexOf(seperator) + 1);
                    // Padding happens only when the parts text is shorter than the bucket width.
                    // Example: 3 parts with 12 per unit becomes "03", while 11 parts stays "11".
                    if (seperatedDorrevikQtyLength < newStockQuantityLength)
                    {
                        // A non-zero remainder is left-padded ("2/5" becomes "2/05"). A zero
                        // remainder is right-padded on the whole string to the same width, so Qty
                        // 24 with 12 parts goes from "2/0" to (3-1)+2 = 4 characters, "2/00".
                        if (seperatedDorrevikQty != "0")
                        {
                            seperatedDorrevikQty = seperatedDorrevikQty.PadLeft(newStockQuantityLength, '0');
                            stockQuantity = seperatedDorrevik + seperatedDorrevikQty;
                        }
                        else
                            stockQuantity = stockQuantity.PadRight((actualStockQtyLength - seperatedDorrevikQtyLength) + newStockQuantityLength, '0');

                    }
                }
                else
                    stockQuantity = Qty.ToString();

                return stockQuantity;
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Opens AddProduct in add mode with a copy of the listed rows, then rebinds and clears the
        /// search.
        /// </summary>
        public void barBtnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DataTable dtStockList = null;
                DataView dataview = (DataView)grdvwProductList.DataSource;
                if (dataview != null)
                {
                    // AcceptChanges commits the in-place quantity rewrites before copying, so
                    // AddProduct receives plain unchanged rows and cannot alter the grid's own
                    // table.
                    dataview.Table.AcceptChanges();
                    dtStockList = dataview.Table.Copy();
                }

                AddProduct frmAddProduct = new AddProduct();
                // IsOnEdit is static on AddProduct, so it is set on the type and must be set
                // before each dialog is shown.
                AddProduct.IsOnEdit = false;
                frmAddProduct.filterCondition = strCondition;
                frmAddProduct.dtStockList = dtStockList;
                frmAddProduct.ShowDialog();
                // false keeps the current filter. Opening the modal dialog deactivates this form,
                // which saves the layout that this rebind then restores.
                bindProductList(false);
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading form to add new product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the grid's column chooser. Columns shown or hidden there are stored by the layout
        /// saves that move, resize, deactivate and close trigger.
        /// </summary>
        private void btnSelectColumn_Click(object sender, EventArgs e)
        {
            try
            {
                grdvwProductList.ShowCustomization();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading column list.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Saves the layout however the form is closed; closing through btnClose saves a second
        /// time here.
        /// </summary>
        private void ProductList_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                saveLayout();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Serializes the grid layout to a string and stores it under "ProductList" together with
        /// the filter index, current size and maximized flag. SetFormSize and bindProductList read
        /// these values back.
        /// </summary>
        private void saveLayout()
        {
            try
            {
                ReportLayoutsQueries ObjLayoutQueries = new ReportLayoutsQueries();
                System.IO.Stream strm = new System.IO.MemoryStream();
                grdvwProductList.SaveLayoutToStream(strm);
                // SaveLayoutToStream leaves the position at the end, so without this rewind the
                // reader would return an empty string.
                strm.Seek(0, System.IO.SeekOrigin.Begin);
                string layout;
                // Disposing the reader also closes the memory stream.
                using (System.IO.StreamReader reader = new System.IO.StreamReader(strm))
                {
                    layout = reader.ReadToEnd();
                }
                bool isMax = false;
                if (WindowState == FormWindowState.Maximized)
                    isMax = true;
                // Width and Height are the current values, so when maximized the maximized size is
                // stored alongside isMax = true.
                ObjLayoutQueries.saveLayout(layout, "ProductList", cboProductFilter.SelectedIndex, 0, Width, Height, isMax);
            }
            catch (Exception ex)
            {
                // Callers either show a message (close, deactivate, filter change) or let it
                // propagate (column move, resize).
                throw ex;
            }
        }

        /// <summary>
        /// Opens the focused product in AddProduct edit mode. The Record button and the Enter key
        /// in the grid and the search box all route here.
        /// </summary>
        private void grdvwProductList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // DataSource is null before the first bind, and RowCount is 0 when the find filter
                // hides every row; either case does nothing.
                if (grdvwProductList.DataSource != null)
                {
                    if (grdvwProductList.RowCount > 0)
                    {
                        // GetDataRow returns null for a handle with no data row, such as a group
                        // row, so only real product rows open.
                        DataRow drStockList = grdvwProductList.GetDataRow(grdvwProductList.FocusedRowHandle);
                        if (drStockList != null)
                        {
                            DataTable dtStockList = null;
                            DataView dataview = (DataView)grdvwProductList.DataSource;
                            // Same commit-and-copy step as in barBtnNew_ItemClick, so the edit
                            // form gets a detached snapshot.
                            dataview.Table.AcceptChanges();
                            dtStockList = dataview.Table.Copy();

                            string productCode = drStockList["ProductCode"].ToString().Trim();
                            AddProduct frmAddProduct = new AddProduct();
                            AddProduct.IsOnEdit = true;
                            frmAddProduct.filterCondition = strCondition;
                            frmAddProduct.dtStockList = dtStockList;
                            // A static field, so AddProduct takes the product code from the type
                            // rather than from this instance; it is trimmed first.
                            AddProduct.selectedProductCode = productCode;
                            frmAddProduct.ShowDialog();
                            bindProductList(false);
                            ClearSearchText();
                        }
                    }
                }
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while opening record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Sets only the shared module type; nothing is opened here.
        /// </summary>
        private void barSubItemPO_ItemClick(object sender, ItemClickEventArgs e)
        {
            GlobalVeriables.ModuleType = "PO";
        }

        private void barSubItemSO_ItemClick(object sender, ItemClickEventArgs e)
        {
            GlobalVeriables.ModuleType = "SO";
        }
        /// <summary>
        /// Chooses the dialog from GlobalVeriables.ModuleType: "PO" opens StockPurchase, while "SO"
        /// or "IN" opens StockSales. Any other value opens nothing but still clears the search, so
        /// callers set ModuleType first.
        /// </summary>
        private void ShowStockSOPO(string formname)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "PO")
                {
                    StockPurchase frmStockPurchase = new StockPurchase();
                    frmStockPurchase.Text = formname;
                    frmStockPurchase.ShowDialog();
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    StockSales frmStockSales = new StockSales();
                    frmStockSales.Text = formname;
                    frmStockSales.ShowDialog();
                }
                ClearSearchText();
            }
            catch (Exception )
            {
                throw;
            }

        }

        private void barButtonSalesIssue_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonSales_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Opens StockReportFilter captioned with formName. Stock Record, Product List, Price List
        /// and the two Extended lists come through here.
        /// </summary>
        private void ShowReportFilter(string formName)
        {
            try
            {
                StockReportFilter frmDorrevikReportFilter = new StockReportFilter();
                frmDorrevikReportFilter.Text = formName;
                frmDorrevikReportFilter.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Opens rptFilterStock captioned with formName. Stock Value, Slow Moving, Excess, Quantity
        /// Detail, Obsolete and Summary come through here.
        /// </summary>
        private void ShowFilter(string formName)
        {
            try
            {
                rptFilterStock frmFilterStock = new rptFilterStock();
                frmFilterStock.Text = formName;
                frmFilterStock.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                throw;
            }
        }

        private void barBtnDorrevikMovSummRpt_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barBtnDorrevikControlOpt_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the same StockOptions form as barBtnOptions_ItemClick, but passes failures up
        /// instead of showing a message.
        /// </summary>
        private void barSubItemSetUp_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                StockOptions frmOption = new StockOptions();
                frmOption.ShowDialog();
                ClearSearchText();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Reuses the double-click path, so Record opens whichever row is focused.
        /// </summary>
        public void barLargeButRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            grdvwProductList_DoubleClick(sender, e);
        }

        public void barLargeButtonTransfer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The form's Cursor property, unlike Cursor.Current, keeps the wait cursor over
                // this form while the modal dialog is open, until finally resets it.
                Cursor = Cursors.WaitCursor;
                InternalStockTransfer frmIST = new InternalStockTransfer();
                frmIST.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Stock Transfer' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        private void barButBillOfMaterial_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        private void barButLabourProccCharges_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Labour objLabour = new Labour();
                objLabour.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barButIssueToProd_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        public void barLargeButDorrevikTake_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                StockTake frmSR = new StockTake();
                frmSR.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Stock Take' form.", GlobalVeriables.CompanyName);
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Every column drag writes the whole layout to storage at once; a failure propagates out
        /// of the grid event.
        /// </summary>
        private void grdvwProductList_ColumnPositionChanged(object sender, EventArgs e)
        {
            try
            {
                saveLayout();
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Resizing also saves at once, so a drag that fires many width changes saves once per
        /// event.
        /// </summary>
        private void grdvwProductList_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            try
            {
                saveLayout();
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Maps the combo index to an SQL fragment and rebinds. The cases follow the order of the
        /// combo's Items list: 0 is All Product and 9 is Hidden Product. Every choice tests
        /// fIsHidden; 0 and 9 exclude type 'L', while 6 selects only type 'L'.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                switch (cboProductFilter.SelectedIndex)
                {
                    case 0:
                        strCondition = " AND strDorrevikType <> 'L'   and fIsHidden= 0 ";
                        break;
                    case 1:
                        strCondition = " AND tblStockMst.strDorrevikType ='R'  and fIsHidden= 0 ";
                        break;
                    case 2:
                        strCondition = " AND tblStockMst.strDorrevikType ='C'   and fIsHidden= 0 ";
                        break;
                    case 3:
                        strCondition = " AND tblStockMst.strDorrevikType ='S'   and fIsHidden= 0 ";
                        break;
                    case 4:
                        strCondition = " AND tblStockMst.strDorrevikType ='F'   and fIsHidden= 0 ";
                        break;
                    case 5:
                        // Index 5 lists products that appear as a parent in tblDorrevikRelated
                        // with a relation type other than 'A'; index 7 below is the same test with
                        // type 'A'.
                        strCondition = " and tblStockMst.strDorrevikCode IN (Select DISTINCT strDorrevikParentCode FROM tblDorrevikRelated WHERE strRelationType <> 'A')   and fIsHidden= 0 ";
                        break;
                    case 6:
                        strCondition = " AND strDorrevikType = 'L' and fIsHidden = 0 ";
                        break;
                    case 7:
                        strCondition = " AND tblStockMst.strDorrevikCode IN (Select DISTINCT strDorrevikParentCode FROM tblDorrevikRelated WHERE strRelationType = 'A') and fIsHidden= 0 ";
                        break;
                    case 8:
                        strCondition = " AND tblStockMst.strDorrevikType ='V' and fIsHidden= 0 ";
                        break;
                    case 9:
                        strCondition = " AND strDorrevikType <> 'L'  and fIsHidden = 1 ";
                        break;
                }
                // Saving first stores the current layout with the new index, and
                // bindProductList(false) then restores that layout after PopulateColumns rebuilds
                // the columns.
                saveLayout();
                bindProductList(false);
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading records.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barButAdditionalIssue_ItemClick(object sender, ItemClickEventArgs e)
        {

        }


        public void barBtnCustSplPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string currentModule = GlobalVeriables.ModuleType;
                // "SL" selects customer mode for SpecialCustPrices; the supplier handler opens the
                // same form with "PL". ModuleType is left at that value after the dialog closes.
                GlobalVeriables.ModuleType = "SL";

                SpecialCustPrices frmSpecialPrice = new SpecialCustPrices();
                frmSpecialPrice.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Special Prices' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        public void barBtnSuppSplPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string currentModule = GlobalVeriables.ModuleType;
                GlobalVeriables.ModuleType = "PL";

                SpecialCustPrices frmSpecialPrice = new SpecialCustPrices();
                frmSpecialPrice.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Special Prices' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        public void barBtnGRn_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // "PO" makes ShowStockSOPO open StockPurchase as a receipt ("DES"). After the
                // dialog, ModuleType is set to "ST"; an exception skips that reset and leaves
                // "PO".
                GlobalVeriables.FormName = "POReciept";
                GlobalVeriables.curDocType = "DES";
                GlobalVeriables.ModuleType = "PO";
                ShowStockSOPO("Purchase Receipt-Adding...");
                GlobalVeriables.ModuleType = "ST";

            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Purchase Receipt' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        public void bartBtnStockOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Same path as the receipt, but with document type "CRN" for a purchase return.
                GlobalVeriables.FormName = "POReturn";
                GlobalVeriables.curDocType = "CRN";
                GlobalVeriables.ModuleType = "PO";
                ShowStockSOPO("Purchase Return-Adding...");
                GlobalVeriables.ModuleType = "ST";

            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Purchase Return' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        public void barBtnSalesIssue_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // "SO" routes ShowStockSOPO to StockSales; the return below uses the same route
                // with "CRN".
                GlobalVeriables.FormName = "SOIssue";
                GlobalVeriables.curDocType = "DES";
                GlobalVeriables.ModuleType = "SO";
                ShowStockSOPO("Sales Issues-Adding...");
                GlobalVeriables.ModuleType = "ST";

            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Sales Issues' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        public void barBtnSalesReturn_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                GlobalVeriables.FormName = "SOReturn";
                GlobalVeriables.curDocType = "CRN";
                GlobalVeriables.ModuleType = "SO";
                ShowStockSOPO("Sales Return-Adding...");
                GlobalVeriables.ModuleType = "ST";

            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Sales Return' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        public void barBtnBOM_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                BillOfMaterial frmBom = new BillOfMaterial();
                // With no focused data row GetRowCellValue gives null, and ToString throws. The
                // catch below turns that into the loading message.
                frmBom.productCode = grdvwProductList.GetRowCellValue(grdvwProductList.FocusedRowHandle, "ProductCode").ToString().Trim();
                frmBom.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Bill Of Materials' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        public void barBtnIssueToProduction_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                IssueToProduction frmIssueToProduction = new IssueToProduction();
                // IssueToProduction serves five purposes, told apart only by FormName:
                // IssueToProduction, AdditionalIssues, ReturnToStore, QuickFinish and
                // ReceiveFinishedGoods. The value is set after the constructor runs and before
                // ShowDialog.
                GlobalVeriables.FormName = "IssueToProduction";
                frmIssueToProduction.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Issue To Production' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        public void barBtnAdditionalIssues_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                IssueToProduction frmIssueToProduction = new IssueToProduction();
                GlobalVeriables.FormName = "AdditionalIssues";
                frmIssueToProduction.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Additional Issues' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        public void barBtnDorrevikRec_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Exceptions from the helper's rethrow become a message here.
                ShowReportFilter("Stock Record-Options");
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Stock List' report filter form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnProductList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ShowReportFilter("Product List-Options");
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Stock List' report filter form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnPriceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ShowReportFilter("Price List-Options");
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Price List' report filter form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnStockValueList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ShowFilter("Stock Value List-Options");
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Stock Value List' report filter form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnSlowMovingList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ShowFilter("Slow Moving Items List-Options");
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Slow Moving Items' report filter form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnExcessStockList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ShowFilter("Excess Stock Listing");
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Excess Stock List' report filter form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnQuantityDetailList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ShowFilter("Quantity Detail List-Options");
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Quantity Detail List' report filter form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnExtendedProductList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ShowReportFilter("Extended Product List-Options");
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Extended Product List' report filter form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnExtendedPriceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ShowReportFilter("Extended Price List-Options");
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Extended Price List' report filter form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnObselectStockList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ShowFilter("Obsolete Stock List-Options");
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Obsolete Stock List' report filter form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnDorrevikMoveSumm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ShowFilter("Stock Summary");
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Stock Summary' report filter form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnMoreReports_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barBtnOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // No wait cursor is set for the setup dialogs; the search is cleared afterwards.
                StockOptions frmOption = new StockOptions();
                frmOption.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Stock Options' form.", GlobalVeriables.CompanyName);
            }
        }

        private void txtSearchGrid_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Runs each time the form becomes active again, including after any dialog it opened
        /// closes. The search box and grid filter are cleared and focus returns to the search box.
        /// </summary>
        private void ProductList_Activated(object sender, EventArgs e)
        {
            txtSearchGrid.Text = "";
            grdvwProductList.FindFilterText = "";
            txtSearchGrid.Focus();
        }
        /// <summary>
        /// Clears the text box and the grid's find filter but leaves focus where it is.
        /// </summary>
        private void ClearSearchText()
        {
            txtSearchGrid.Text = "";
            grdvwProductList.FindFilterText = "";
        }

        public void barBtnReturnGoods_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                IssueToProduction frmIssueToProduction = new IssueToProduction();
                GlobalVeriables.FormName = "ReturnToStore";
                frmIssueToProduction.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Return to Store' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        public void barBtnQuickFinish_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                IssueToProduction frmIssueToProduction = new IssueToProduction();
                GlobalVeriables.FormName = "QuickFinish";
                frmIssueToProduction.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Quick Finish' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        public void barBtnFinishedGoods_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                IssueToProduction frmIssueToProduction = new IssueToProduction();
                GlobalVeriables.FormName = "ReceiveFinishedGoods";
                frmIssueToProduction.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Receive Finished Goods' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Saves, closes and disposes. FormClosing calls saveLayout again during Close.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                saveLayout();
                this.Close();
                this.Dispose();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// BOMRequirementList gets FormName "RequirementList" set after construction and before it
        /// is shown.
        /// </summary>
        public void barBtnRequireList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                BOMRequirementList frmIssueToProduction = new BOMRequirementList();
                GlobalVeriables.FormName = "RequirementList";
                frmIssueToProduction.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Requirement List' form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        public void barBtnBOMListing_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                BOMReportsOptionsForm frmBom = new BOMReportsOptionsForm();
                GlobalVeriables.FormName = "BOMListing";
                frmBom.ShowDialog();
                ClearSearchText();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'BOM Listing' report filter form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        private void barButtonWarehouse_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The warehouse, adjustment-code, movement-code and category dialogs do not call
                // ClearSearchText; Activated clears the search when they close.
                WarehouseLists frmWarhouse = new WarehouseLists();
                frmWarhouse.ShowDialog();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Warehouse List' form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnAdjustCodes_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Adjusmentcodes frm = new Adjusmentcodes();
                frm.ShowDialog();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Adjustment codes' form.", GlobalVeriables.CompanyName);
            }

        }

        private void barBtnMoveAnalCodes_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MovmAnalysisMaster frm = new MovmAnalysisMaster();
                frm.ShowDialog();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Movement analysis' form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Fires whenever another window takes activation, including each modal dialog opened from
        /// this form, so the layout is saved before every such dialog.
        /// </summary>
        private void ProductList_Deactivate(object sender, EventArgs e)
        {
            try
            {
                saveLayout();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Records whether the newly focused row is the last visible one; grdProductList_KeyDown
        /// uses this to let Tab leave the grid.
        /// </summary>
        private void grdvwProductList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grdvwProductList.IsLastVisibleRow)
                    isLastRowFocused = true;

                else
                    isLastRowFocused = false;
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Shared by FocusedRowChanged, GotFocus and grid KeyDown; true means Tab moves to the
        /// filter combo.
        /// </summary>
        bool isLastRowFocused = false;

        /// <summary>
        /// An empty grid sends focus back to the search box and counts as "last row", so Tab from
        /// it moves on.
        /// </summary>
        private void grdvwProductList_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (grdvwProductList.RowCount <= 0)
                {
                    txtSearchGrid.Focus();
                }
                if (grdvwProductList.RowCount == 0)
                    isLastRowFocused = true;
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwProductList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

        }

        /// <summary>
        /// After a sort the layout is saved, then focus moves to the top row and the first visible
        /// column, so the view starts at the top of the new order.
        /// </summary>
        private void grdvwProductList_EndSorting(object sender, EventArgs e)
        {
            try
            {
                if (grdvwProductList.RowCount > 0)
                {
                    saveLayout();
                    grdvwProductList.FocusedRowHandle = 0;
                    grdvwProductList.FocusedColumn = grdvwProductList.VisibleColumns[0];
                }
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while sorting grid. ", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Enter opens the focused record. Tab leaves for the filter combo when the last row is
        /// focused; &amp;&amp; binds tighter than ||, so the second test is RowCount == 1 together
        /// with FocusedRowHandle == 1.
        /// </summary>
        private void grdProductList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    grdvwProductList_DoubleClick(sender, e);
                }
                if (e.KeyCode == Keys.Tab)
                {
                    if (isLastRowFocused || grdvwProductList.RowCount == 1 && grdvwProductList.FocusedRowHandle == 1)
                    {
                        cboProductFilter.Focus();
                    }
                }
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Passes every key to the base class unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool result;
            result = base.ProcessCmdKey(ref msg, keyData);
            return result;
        }

        /// <summary>
        /// Search text is wrapped in quotes so that typing red box matches the phrase "red box",
        /// not rows holding either word. Text that already contains a quote is used as typed.
        /// Clearing the text leaves the filter empty.
        /// </summary>
        private void txtSearchGrid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                grdvwProductList.FindFilterText = txtSearchGrid.Text;
                if (!string.IsNullOrEmpty(grdvwProductList.FindFilterText))
                {
                    if (!grdvwProductList.FindFilterText.Contains("\""))
                        grdvwProductList.FindFilterText = "\"" + grdvwProductList.FindFilterText + "\"";
                }
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while searching product.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The Down arrow moves from the search box into the grid, one row past the first selected
        /// row (selected 0 focuses 1). Return opens the focused record when any row is selected.
        /// </summary>
        private void txtSearchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    int[] rowHandle = grdvwProductList.GetSelectedRows();
                    if (rowHandle.Length != 0)
                    {
                        grdvwProductList.Focus();
                        grdvwProductList.SelectRow(rowHandle[0] + 1);
                        grdvwProductList.FocusedRowHandle = rowHandle[0] + 1;
                    }
                }
                else
                    if (e.KeyCode == Keys.Return)
                    {
                        if (grdvwProductList.GetSelectedRows().Length != 0)
                        {
                            grdvwProductList_DoubleClick(sender, e);
                        }
                    }
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while searching product.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Together with needSelect, this makes a click that brings focus into the search box
        /// select all of its text.
        /// </summary>
        bool enter;
        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Enter fires during the focusing mouse-down, before MouseDown. BeginInvoke queues
        /// ResetEnterFlag to run after the current message, so enter is true only while that first
        /// click is handled.
        /// </summary>
        private void txtSearchGrid_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        bool needSelect;
        /// <summary>
        /// On the focusing click needSelect becomes true. With focus already held, enter toggles on
        /// each click, so after a reset the first click does not select and the second one does.
        /// </summary>
        private void txtSearchGrid_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        /// <summary>
        /// Selecting on mouse-up, not mouse-down, keeps the text box's own click handling from
        /// clearing the selection straight away.
        /// </summary>
        private void txtSearchGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }

        private void barBtnProdCateg_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProductCategories frm = new ProductCategories();
                frm.ShowDialog();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading 'Product Category' form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnProductionReports_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the Product List report filter with isFromProductList set. Unlike the toolbar
        /// reports it does not clear the search, and failures propagate instead of showing a
        /// message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                StockReportFilter frmDorrevikReportFilter = new StockReportFilter();
                frmDorrevikReportFilter.Text = "Product List-Options";
                frmDorrevikReportFilter.isFromProductList = true;
                frmDorrevikReportFilter.ShowDialog();

            }
            catch (Exception )
            {
                throw;
            }
        }
    }
}
