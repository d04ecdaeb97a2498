/*
 * Lets the user enter quantities and rates against a customer's stock list in a grid, then hands
 * the edited rows back through public fields. On load the list comes from
 * POPProperties.getSmartStockList for custCode. When Quantity changes, the CellValueChanged
 * handler normalises the typed "units, separator, parts" text and works out a total part count. It
 * then picks a rate from customer special prices, markup bands, price levels or cost prices, and
 * writes Rate, Description and the hidden IsSpecPrice and markupValue cells back to the focused
 * row. CustomRowCellEdit supplies masked editors for the Quantity and Rate cells of the focused
 * row, ShowingEditor steers the user to Quantity before Rate, and the shared fIsFirstLoad flag
 * stops the handler's own cell writes from re-running it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;


namespace ZalmeNia.Presentation_Layar
{
    public partial class frmSmartEntry : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Re-entry guard for grdvwSmartEntry_CellValueChanged: the handler sets it before writing
        /// cells with SetRowCellValue, and nested calls return at once while it is true. It is
        /// reset at the end of the handler and in its catch; if it were left true, every later edit
        /// would skip pricing.
        /// </summary>
        public bool fIsFirstLoad = false;
        /// <summary>
        /// Editor handed to the grid by grdvwSmartEntry_CustomRowCellEdit; a new instance is built
        /// on each call, so this field only holds the latest one.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit3 = null;
        /// <summary>
        /// Result flag: set true by Add and false by Cancel. dsStoclList below is filled only by
        /// Add and holds a copy of the grid rows.
        /// </summary>
        public bool isLoadStockList;
        public System.Data.DataTable dsStoclList;
        /// <summary>
        /// Customer code; it must be set before the form loads, because loadStockList reads it to
        /// fetch the list and the pricing code reads it to look up special prices.
        /// </summary>
        public string custCode = string.Empty;
        /// <summary>
        /// DiscountAmount is a percentage in text form, and an empty value means no discount.
        /// PriceCode picks the price level: "C" or "0" selects curUdCostPrice, and any other
        /// non-empty value is appended to "curUdSalePrice" to name the column. An empty PriceCode
        /// leaves the starting sales rate at zero, unless a markup or a manual rate replaces it.
        /// </summary>
        public string DiscountAmount = string.Empty,PriceCode = string.Empty;
        /// <summary>
        /// Set by FocusedRowChanged and read by KeyDown, so that Tab on the last visible row leaves
        /// the grid.
        /// </summary>
        bool isLastRowFocused;
        /// <summary>
        /// When true, the non-special-price path in other modules prices from curUdFcCostPrice
        /// (zero when empty) instead of curUdCostPrice.
        /// </summary>
        public bool isForeignCurrAcc;
        /// <summary>
        /// Number of decimals that Rate is rounded to in the SO, IN and SL pricing path; the Rate
        /// editor mask itself uses a fixed four.
        /// </summary>
        public int decimalPlaces = 4;
       
        public frmSmartEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the grid while showing the wait cursor. Any failure rethrown by loadStockList ends
        /// in a generic message box, and the cursor is restored in every case.
        /// </summary>
        private void frmSmartEntry_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                loadStockList();
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Binds the first table of the customer's smart stock list to the grid through its
        /// DefaultView, so edits land in that table and btnAdd_Click can read the view back.
        /// Columns are regenerated from the data, so the result must contain Product, Description,
        /// Quantity, lngPartsPerUnit, strUnitSeperator, IsSpecPrice and markupValue, or the column
        /// lookups below fail.
        /// </summary>
        private void loadStockList()
        {
            try
            {
                POPProperties Pop = new POPProperties();
                DataSet ds = Pop.getSmartStockList(custCode); ;
                // BeginUpdate and EndUpdate keep the grid from redrawing while the data source and
                // columns are replaced.
                grdSmartEntry.BeginUpdate();
                grdSmartEntry.DataSource = ds.Tables[0].DefaultView;
                grdSmartEntry.MainView.PopulateColumns();
                grdSmartEntry.EndUpdate();
                // Product and Description can be neither edited nor focused; only the pricing code
                // writes Description.
                this.grdvwSmartEntry.Columns["Product"].OptionsColumn.AllowEdit = false;
                this.grdvwSmartEntry.Columns["Product"].OptionsColumn.AllowFocus = false;
                this.grdvwSmartEntry.Columns["Description"].OptionsColumn.AllowEdit = false;
                this.grdvwSmartEntry.Columns["Description"].OptionsColumn.AllowFocus = false;
                // Helper values used by the handlers (parts per unit, separator, special-price
                // flag, markup) stay in the data but are hidden from view.
                this.grdvwSmartEntry.Columns["lngPartsPerUnit"].Visible = false;
                this.grdvwSmartEntry.Columns["strUnitSeperator"].Visible = false;
                this.grdvwSmartEntry.Columns["IsSpecPrice"].Visible = false;
                this.grdvwSmartEntry.Columns["markupValue"].Visible = false;
                this.grdvwSmartEntry.Columns["Quantity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // An empty list makes the view read-only, and Add keeps the disabled state set in
                // the designer; any rows enable Add.
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    this.grdvwSmartEntry.OptionsBehavior.Editable = false;
                }
                else
                {
                    btnAdd.Enabled = true;
                }
                this.grdvwSmartEntry.BestFitColumns();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Recomputes the focused row after a cell change, reading the focused row rather than
        /// e.RowHandle. A non-empty Quantity is normalised and turned into a part count, then the
        /// row is priced. Clearing Quantity clears Rate. Entering a Rate while Quantity is empty
        /// fills in a zero quantity.
        /// </summary>
        private void grdvwSmartEntry_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                string dorrevikCode = string.Empty;
                string custCode = string.Empty;
                custCode = this.custCode;
                // Defaults: partspunit 1 means whole-number items count one part per unit, and
                // newRate and curSplCustprice stay zero when no price is found.
                decimal newRate = 0.00M;
                int qty = 0;
                int unit = 0;
                int partspunit = 1;
                DataSet dsDorrevikDetails = null;
                StockProperties Stock = new StockProperties();
                POPProperties Pop = new POPProperties();
                decimal discountRate = 0;
                discountRate = 0.00M;
                decimal curSplCustprice = 0.0M;

                // Nested CellValueChanged events raised by this handler's own SetRowCellValue
                // calls stop here.
                if (fIsFirstLoad == false)
                {
                    DataRow dr;

                    dr = grdvwSmartEntry.GetDataRow(this.grdvwSmartEntry.FocusedRowHandle);
                    // Rows without a product are ignored and leave the guard untouched.
                    if (dr != null && dr["Product"].ToString() != "" && dr["Product"].ToString() != null)
                    {

                        dorrevikCode = dr["Product"].ToString();
                        fIsFirstLoad = true;
                        if (e.Column.Name == "colQuantity" && dr["Quantity"].ToString() != "")
                        {


                            // Items sold in parts carry their quantity as text
                            // "units<separator>parts", for example "3.05" with 12 parts per unit
                            // meaning 3 units and 5 parts.
                            if (Convert.ToInt32(dr["lngPartsPerUnit"]) > 1)
                            {
                                string strQty = dr["Quantity"].ToString();
                                int strLen = strQty.Length;
                                partspunit = Convert.ToInt32(dr["lngPartsPerUnit"]);
                                string strBit = "0";
                                // The zero count matches the digits a part number can need: 2 to
                                // 10 parts per unit gives one zero, 11 to 100 two, 101 to 1000
                                // three, 1001 to 10000 four. Above 10000 the initial single zero
                                // is kept.
                                if (partspunit >= 1 && partspunit <= 10)
                                { strBit = "0"; }
                                else if (partspunit >= 11 && partspunit <= 100)
                                { strBit = "00"; }
                                else if (partspunit >= 101 && partspunit <= 1000)
                                { strBit = "000"; }
                                else if (partspunit >= 1001 && partspunit <= 10000)
                                { strBit = "0000"; }
                                int dorrevikStrLen = strBit.Length;
                                // Length of the text after the separator; when there is no
                                // separator, IndexOf returns -1, so this becomes the length of the
                                // whole string.
                                int unitLen = strQty.Substring(strQty.IndexOf(dr["strUnitSeperator"].ToString()) + 1).Length;
                                fIsFirstLoad = true;
                                // These cases complete a partial entry. Each one writes from the
                                // original text, so a later write replaces an earlier one. Text
                                // with no separator gets the separator and zeros appended ("3"
                                // becomes "3.00" for 12 parts), a leading separator gets a "0" in
                                // front, and a trailing separator gets the zeros added.
                                if (strQty == "")
                                {
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", "0" + dr["strUnitSeperator"].ToString() + strBit);
                                }
                                else if (!strQty.Contains(dr["strUnitSeperator"].ToString()))
                                {
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", dr["Quantity"].ToString() + dr["strUnitSeperator"].ToString() + strBit);

                                }
                                else if (strQty.IndexOf(dr["strUnitSeperator"].ToString()) == 0)
                                {
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", "0" + dr["Quantity"].ToString());
                                }
                                else if (strLen - 1 == strQty.IndexOf(dr["strUnitSeperator"].ToString()))
                                { grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", dr["Quantity"].ToString() + strBit); }
                                // Strips leading zeros when the text starts with "0" not directly
                                // followed by the separator, so "05.3" becomes "5.3". Text made
                                // only of zeros becomes "0" plus the separator plus the zeros.
                                if (strQty.IndexOf('0') == 0 && strQty.IndexOf(dr["strUnitSeperator"].ToString()) - strQty.IndexOf('0') != 1)
                                {
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", strQty.TrimStart('0').Length > 0 ? strQty.TrimStart('0') : "0" + dr["strUnitSeperator"].ToString() + strBit);
                                }

                                // This pads the parts with zeros just after the separator up
                                // to the zero count. "3.5" with 12 parts per unit (3 units and 5
                                // parts) becomes "3.05".
                                if (unitLen < dorrevikStrLen && strQty.Contains(dr["strUnitSeperator"].ToString()))
                                {
                                    strQty = strQty.Insert(strLen - unitLen, new string('0', dorrevikStrLen - unitLen));
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", strQty);
                                }
                                // Splits the row's current Quantity at the separator into whole
                                // units and parts, so "3.05" gives qty 3 and unit 5. Pricing below
                                // uses qty * partspunit + unit, here 3 * 12 + 5 = 41 parts.
                                qty = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(dr["strUnitseperator"].ToString())));
                                unit = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(dr["strUnitseperator"].ToString()) + 1));

                            }
                            else
                            {
                               // Whole-number items: Quantity is a plain integer and partspunit
                               // stays 1, so the total is just qty.
                               qty = Convert.ToInt32(dr["Quantity"]);
                               unit = 0;

                            }
                            // For modules SO, IN and SL the special price is read straight from
                            // tblSplCustPriceMaster by quantity tier; other modules go through
                            // StockProperties further down.
                            if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SL")
                            {

                                DataSet dspacks = null;
                                string selExpiryDateQry = "select datExpiryDate from tblSplCustPriceMaster where strstkcode=@dorrevikCode and strcustcode=@custCode";
                                // If the customer's special price for this item has an expiry
                                // date, only tiers that have not expired are taken. No row or a
                                // null expiry converts to an empty string and selects the query
                                // without a date test. In both queries a tier applies when its
                                // curMinQty is at most the total part count, and only the first
                                // returned row is used.
                                if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, selExpiryDateQry, new SqlParameter("@dorrevikCode", dorrevikCode), new SqlParameter("@custCode", custCode))) != "")
                                {
                                    // The only values written into the SQL text are the computed
                                    // integer part count and today's date as yyyy-MM-dd; both
                                    // codes are passed as parameters.
                                    string sqlQry = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@dorrevikCode and strcustcode=@custCode and curMinQty <= " + ((qty * partspunit) + unit).ToString() + " and datExpiryDate >= '" + DateTime.Today.ToString("yyyy-MM-dd") + "'";
                                    dspacks = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlQry, new SqlParameter("@dorrevikCode", dorrevikCode), new SqlParameter("@custCode", custCode));
                                }
                                else
                                {
                                    string sqlNOtExpiryQry = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@dorrevikCode and strcustcode=@custCode and curMinQty <= " + ((qty * partspunit) + unit).ToString();
                                    dspacks = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlNOtExpiryQry, new SqlParameter("@dorrevikCode", dorrevikCode), new SqlParameter("@custCode", custCode));
                                }
                                // A matching tier wins. Its price is used, or the row's existing
                                // Rate when the tier price is blank, or zero when both are blank.
                                // The price is rounded to decimalPlaces and IsSpecPrice is set,
                                // and a stored customer-specific description replaces Description.
                                if (dspacks.Tables[0].Rows.Count > 0)
                                {
                                    if (dspacks.Tables[0].Rows[0]["curSplCustPrice"].ToString().Trim() != "")
                                    {
                                        newRate = Convert.ToDecimal(dspacks.Tables[0].Rows[0]["curSplCustPrice"]);
                                        dr["Rate"] = dspacks.Tables[0].Rows[0]["curSplCustPrice"].ToString();
                                    }
                                    else if (dr["Rate"].ToString() != null && dr["Rate"].ToString().Trim() != "")
                                    {
                                        newRate = Convert.ToDecimal(dr["Rate"]);
                                    }
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Rate", Math.Round(newRate, decimalPlaces).ToString());
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "IsSpecPrice", true);
                                    string qry = string.Empty;
                                    qry = "select * from TblSplCustPriceDesc where strCustCode = @custCode and strDorrevikCode = @dorrevikCode";
                                    DataSet dspackvalue = null;
                                    dspackvalue = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qry, new SqlParameter("@custCode", custCode), new SqlParameter("@dorrevikCode", dorrevikCode));
                                    if (dspackvalue != null && dspackvalue.Tables[0].Rows.Count > 0 && dspackvalue.Tables[0].Rows[0]["strDorrevikDesc"].ToString() != null && dspackvalue.Tables[0].Rows[0]["strDorrevikDesc"].ToString().Trim() != "")
                                    {
                                        grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Description", dspackvalue.Tables[0].Rows[0]["strDorrevikDesc"].ToString());
                                    }
                                }
                                else
                                {
                                    // No tier matches this quantity, so the row falls back to list
                                    // or markup pricing. If the customer has any special-price row
                                    // with a minimum quantity, Description is set back to the
                                    // stock description, so a special description from an earlier
                                    // matched tier does not remain.
                                    string sqlSpecQry = "Select * from tblSplCustPriceMaster where strstkcode=@dorrevikCode and strcustcode=@custCode";
                                    DataSet dsspecPrice = null;
                                    dsspecPrice = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlSpecQry, new SqlParameter("@dorrevikCode", dorrevikCode), new SqlParameter("@custCode", custCode));
                                    dsDorrevikDetails = Stock.get_StockDetail(dr["Product"].ToString().Trim());
                                    if (dsspecPrice != null && dsspecPrice.Tables[0].Rows.Count > 0 && dsspecPrice.Tables[0].Rows[0]["curMinQty"].ToString().Trim() != "")
                                    {
                                        grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Description", dsDorrevikDetails.Tables[0].Rows[0]["strDorrevikDesc"].ToString());
                                    }

                                    decimal salesRate = 0.00M;
                                    decimal markupValue = 0.00M;
                                    decimal oldRate = 0.00M;
                                    decimal Avgprice = 0.00M;

                                    if (DiscountAmount.Trim() != "")
                                        discountRate = Convert.ToDecimal(DiscountAmount);

                                    // The starting rate comes from the price level chosen by
                                    // PriceCode; Avgprice is kept for markup pricing.
                                    if (dsDorrevikDetails.Tables[0].Rows.Count > 0)
                                    {
                                        if (PriceCode == "C" || PriceCode == "0")
                                            salesRate = Convert.ToDecimal(dsDorrevikDetails.Tables[0].Rows[0]["curUdCostPrice"]);
                                        else if (PriceCode.Trim() != "")
                                            salesRate = Convert.ToDecimal(dsDorrevikDetails.Tables[0].Rows[0]["curUdSalePrice" + PriceCode]);
                                        Avgprice = Convert.ToDecimal(dsDorrevikDetails.Tables[0].Rows[0]["curAvgCostPrice"]);
                                        // Finds this item's row in the stock details to read its
                                        // markup flags, fIsUseMarkup and fIsBasedOn.
                                        DataRow[] foundRow = dsDorrevikDetails.Tables[0].Select("strDorrevikCode='" + dorrevikCode + "'");
                                        if (foundRow != null && foundRow.Length > 0)
                                        {
                                            if (foundRow[0]["fIsUseMarkup"].ToString() != null && foundRow[0]["fIsUseMarkup"].ToString().Trim() != "")
                                            {
                                                // Markup pricing: the band whose fromQty to toQty
                                                // range holds the total part count gives a
                                                // percentage, which is divided by 100 and stored in
                                                // the hidden markupValue cell. fIsBasedOn 0
                                                // multiplies the average cost and any other value
                                                // multiplies the price-level rate; for example, a
                                                // stored 125 with Avgprice 8 gives 1.25 * 8 = 10.
                                                // With no matching band the price-level rate stays;
                                                // with a blank fIsBasedOn the rate becomes 0.
                                                if (Convert.ToInt32(foundRow[0]["fIsUseMarkup"]) == 1)
                                                {

                                                    int valueToCheck = (qty * partspunit + unit);
                                                    // For example, a total of 41 matches a band with
                                                    // fromQty 25 and toQty 50; when several bands match,
                                                    // only the first returned one is used.
                                                    string selQry = "select * from tblDorrevikMarkupValues where strDorrevikCode = @dorrevikCode and fromQty <= " + valueToCheck + " and toQty >= " + valueToCheck;
                                                    DataSet dsmarkupValues = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, selQry, new SqlParameter("@dorrevikCode", dorrevikCode));
                                                    if (dsmarkupValues.Tables[0].Rows.Count > 0 && dsmarkupValues.Tables[0].Rows[0]["markupValue"].ToString().Trim() != "" && dsmarkupValues.Tables[0].Rows[0]["markupValue"].ToString() != null)
                                                    {
                                                        markupValue = Convert.ToDecimal(dsmarkupValues.Tables[0].Rows[0]["markupValue"]) / 100;
                                                        grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "markupValue", markupValue);

                                                        if (foundRow[0]["fIsBasedOn"].ToString().Trim() != "" && foundRow[0]["fIsBasedOn"].ToString() != null)
                                                        {

                                                            if (Convert.ToInt32(foundRow[0]["fIsBasedOn"].ToString()) == 0)
                                                                oldRate = Avgprice * markupValue;
                                                            else
                                                                oldRate = salesRate * markupValue;

                                                        }
                                                        salesRate = oldRate;
                                                    }
                                                }
                                                else if (dr["Rate"].ToString() != null && dr["Rate"].ToString().Trim() != "" && dr["IsSpecPrice"].ToString().Trim() != "" && Convert.ToBoolean(dr["IsSpecPrice"]) == false)
                                                {
                                                    salesRate = Convert.ToDecimal(dr["Rate"]);
                                                }
                                            }

                                            else if (dr["Rate"].ToString() != null && dr["Rate"].ToString().Trim() != "" && dr["IsSpecPrice"].ToString().Trim() != "" && Convert.ToBoolean(dr["IsSpecPrice"]) == false)
                                            {
                                                salesRate = Convert.ToDecimal(dr["Rate"]);
                                            }
                                        }
                                    }
                                    else if (dr["Rate"].ToString() != null && dr["Rate"].ToString().Trim() != "" && dr["IsSpecPrice"].ToString().Trim() != "" && Convert.ToBoolean(dr["IsSpecPrice"]) == false)
                                    {
                                        salesRate = Convert.ToDecimal(dr["Rate"]);
                                    }

                                    // IsSpecPrice is cleared as the rate is written, so on the
                                    // next quantity change this rate counts as a kept manual rate
                                    // under the rule above.
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "IsSpecPrice", false);
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Rate", Math.Round(salesRate, decimalPlaces).ToString());
                                }
                            }
                            else
                            {
                                // Other modules: the special price applies when the total part
                                // count reaches curMinQty and the expiry date is empty or not
                                // before today. Only the first returned row is considered.
                                DataSet ds = Stock.getSpecialPriceDetails(dorrevikCode, custCode);
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    if ((qty * partspunit + unit) >= Convert.ToInt32(ds.Tables[0].Rows[0]["curMinQty"]) && (ds.Tables[0].Rows[0]["datExpiryDate"].ToString() == "" || Convert.ToDateTime(ds.Tables[0].Rows[0]["datExpiryDate"]) >= DateTime.Now.Date))
                                    {
                                        grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "IsSpecPrice", true);
                                        grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Rate", ds.Tables[0].Rows[0]["curSplCustPrice"].ToString());
                                        curSplCustprice = Convert.ToDecimal(ds.Tables[0].Rows[0]["curSplCustPrice"]);
                                        // Description prefers the customer-specific text from
                                        // getSpecialPriceDesc; otherwise it keeps the current
                                        // text.
                                        string Description = dr["Description"].ToString();
                                        DataSet ds2 = Stock.getSpecialPriceDesc(dorrevikCode, custCode);
                                        if (ds2.Tables[0].Rows.Count > 0 && ds2.Tables[0].Rows[0]["strDorrevikDesc"].ToString() != "")
                                        {
                                            Description = ds2.Tables[0].Rows[0]["strDorrevikDesc"].ToString();
                                        }
                                        grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Description", Description);

                                    }
                                    else
                                    {
                                        // A special price exists but does not apply here: the row
                                        // takes cost pricing and Description goes back to the
                                        // stock description.
                                        grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "IsSpecPrice", false);
                                        dsDorrevikDetails = Stock.get_StockDetail(dr["Product"].ToString().Trim());
                                        decimal UDFC;
                                        if (isForeignCurrAcc == true)
                                        {
                                            // Foreign-currency accounts price from
                                            // curUdFcCostPrice, treating an empty value as 0;
                                            // other accounts use curUdCostPrice.
                                            if (dsDorrevikDetails.Tables[0].Rows[0]["curUdFcCostPrice"].ToString() != null && dsDorrevikDetails.Tables[0].Rows[0]["curUdFcCostPrice"].ToString().Trim() != "")
                                                UDFC = Convert.ToDecimal(dsDorrevikDetails.Tables[0].Rows[0]["curUdFcCostPrice"]);
                                            else
                                                UDFC = 0;
                                        }
                                        else
                                        {
                                            UDFC = Convert.ToDecimal(dsDorrevikDetails.Tables[0].Rows[0]["curUdCostPrice"]);
                                        }
                                        // A Rate already in the row replaces the cost price,
                                        // whether it was typed in or came from an earlier special
                                        // price.
                                        if (dr["Rate"].ToString() != "" && dr["Rate"].ToString() != null)
                                        {
                                            UDFC = Convert.ToDecimal(dr["Rate"]);
                                        }
                                        grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Rate", UDFC.ToString());
                                        dsDorrevikDetails = Stock.get_StockDetail(dr["Product"].ToString().Trim());
                                        string Description1 = dr["Description"].ToString();
                                        Description1 = dsDorrevikDetails.Tables[0].Rows[0]["strDorrevikDesc"].ToString();
                                        grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Description", Description1);
                                    }
                                }
                                else
                                {
                                    // No special price exists for this customer: the same
                                    // cost-price rule applies, but Description is left as it is.
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "IsSpecPrice", false);
                                    dsDorrevikDetails = Stock.get_StockDetail(dr["Product"].ToString().Trim());
                                    decimal UDFC;
                                    if (isForeignCurrAcc == true)
                                    {
                                        if (dsDorrevikDetails.Tables[0].Rows[0]["curUdFcCostPrice"].ToString() != null && dsDorrevikDetails.Tables[0].Rows[0]["curUdFcCostPrice"].ToString().Trim() != "")
                                            UDFC = Convert.ToDecimal(dsDorrevikDetails.Tables[0].Rows[0]["curUdFcCostPrice"]);
                                        else
                                            UDFC = 0;
                                    }
                                    else
                                    {
                                        UDFC = Convert.ToDecimal(dsDorrevikDetails.Tables[0].Rows[0]["curUdCostPrice"]);
                                    }
                                    if (dr["Rate"].ToString() != "" && dr["Rate"].ToString() != null)
                                    {
                                        UDFC = Convert.ToDecimal(dr["Rate"]);
                                    }
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Rate", UDFC.ToString());
                                    dsDorrevikDetails = Stock.get_StockDetail(dr["Product"].ToString().Trim());
                                    string Description1 = dr["Description"].ToString();
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Description", Description1);
                                }

                                // Discount: newRate is Rate less DiscountAmount percent, so Rate
                                // 50 with 10 gives 45. When Rate equals the customer's current
                                // special price, newRate is the undiscounted Rate; otherwise
                                // IsSpecPrice is cleared. With no special-price row
                                // curSplCustprice stays 0, so only a Rate of 0 counts as special.
                                if (dr["Rate"].ToString() != null && dr["Rate"].ToString() != "")
                                {
                                    if (dr["IsSpecPrice"].ToString() != null && dr["IsSpecPrice"].ToString() != "")
                                    {
                                        discountRate = 0.00M;
                                        if (DiscountAmount.Trim() != "")
                                            discountRate = Convert.ToDecimal(DiscountAmount);
                                        newRate = Convert.ToDecimal(dr["Rate"]) - ((Convert.ToDecimal(dr["Rate"]) * discountRate) / 100);
                                        
                                        
                                        ds = Stock.getSpecialPriceDetails(dorrevikCode, custCode);
                                        
                                        if(ds.Tables[0].Rows.Count > 0)
                                        {
                                            curSplCustprice =Convert.ToDecimal(ds.Tables[0].Rows[0]["curSplCustPrice"]);
                                            
                                        }
                                     
                                        if (Convert.ToDecimal(dr["Rate"]) == curSplCustprice)
                                        {
                                            newRate = Convert.ToDecimal(dr["Rate"]);
                                            
                                        }
                                        else
                                        {
                                            grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "IsSpecPrice", false);
                                        }
                                    }
                                    if (e.Column.Name == "colRate")
                                    {
                                        grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Discounted Rate", newRate);
                                    }
                                    
                                }
                            }
                        }
                        else if (e.Column.Name == "colQuantity" && dr["Quantity"].ToString() == "" && dr["Rate"].ToString() != "")
                        {
                            grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "IsSpecPrice", false);
                            grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Rate", "");
                        }
                        // A Rate entered on a row with no Quantity gets a zero quantity. For items
                        // sold in parts, the empty text falls into the first case below and
                        // becomes "0" plus the separator plus the zeros, such as "0.00" for 12
                        // parts; other items get the number 0.
                        if (e.Column.Name == "colRate" && dr["Rate"].ToString() != "" && dr["Quantity"].ToString() == "")
                        {


                            if (Convert.ToInt32(dr["lngPartsPerUnit"]) > 1)
                            {
                                string strQty = dr["Quantity"].ToString();
                                int strLen = strQty.Length;
                                partspunit = Convert.ToInt32(dr["lngPartsPerUnit"]);
                                string strBit = "0";
                                if (partspunit >= 1 && partspunit <= 10)
                                { strBit = "0"; }
                                else if (partspunit >= 11 && partspunit <= 100)
                                { strBit = "00"; }
                                else if (partspunit >= 101 && partspunit <= 1000)
                                { strBit = "000"; }
                                else if (partspunit >= 1001 && partspunit <= 10000)
                                { strBit = "0000"; }
                                int dorrevikStrLen = strBit.Length;
                                int unitLen = strQty.Substring(strQty.IndexOf(dr["strUnitSeperator"].ToString()) + 1).Length;
                                fIsFirstLoad = true;
                                if (strQty == "")
                                {
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", "0" + dr["strUnitSeperator"].ToString() + strBit);
                                }
                                else if (!strQty.Contains(dr["strUnitSeperator"].ToString()))
                                {
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", dr["Quantity"].ToString() + dr["strUnitSeperator"].ToString() + strBit);

                                }
                                else if (strQty.IndexOf(dr["strUnitSeperator"].ToString()) == 0)
                                {
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", "0" + dr["Quantity"].ToString());
                                }
                                else if (strLen - 1 == strQty.IndexOf(dr["strUnitSeperator"].ToString()))
                                { grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", dr["Quantity"].ToString() + strBit); }
                                if (strQty.IndexOf('0') == 0 && strQty.IndexOf(dr["strUnitSeperator"].ToString()) - strQty.IndexOf('0') != 1)
                                {
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", strQty.TrimStart('0').Length > 0 ? strQty.TrimStart('0') : "0" + dr["strUnitSeperator"].ToString() + strBit);
                                }

                                if (unitLen < dorrevikStrLen && strQty.Contains(dr["strUnitSeperator"].ToString()))
                                {
                                    strQty = strQty.PadRight(strLen - unitLen + dorrevikStrLen, '0');
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", strQty);
                                }

                            }
                            else
                            {
                                grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", 0);
                            }
                        }
                        // Reset so the next user edit is processed again.
                        fIsFirstLoad = false;
                    }
                }
            }
            catch (Exception ex)
            {
                fIsFirstLoad = false;
                XtraMessageBox.Show("An error occurred while changing grid value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Turns a total part count into "units&lt;separator&gt;parts" text, with the parts padded
        /// to the width given by the same ranges as the grid code. The input is parsed as a decimal
        /// and rounded to an int, and Convert.ToInt32 rounds halves to even.
        /// </summary>
        private string getDorrevikQtyWithPPU(string dorrevikQty, int partsPrUnit, string seperator)
        {
            try
            {
                string strQty = "";
                int qty = Convert.ToInt32(Convert.ToDecimal(dorrevikQty));
                if (partsPrUnit > 1)
                {
                    // Integer division and remainder split the count: 41 with 12 parts per unit
                    // gives "3" and "5", giving "3.5" before padding. Math.Abs drops the
                    // remainder's sign, so -41 gives "-3" and "5".
                    strQty = (qty / partsPrUnit).ToString().Trim() + seperator + Math.Abs(qty % partsPrUnit).ToString().Trim();


                    string strBit = strQty.Trim();
                    string piecePostFix = "0";
                    int strLen = strBit.Length;
                    if (partsPrUnit >= 1 && partsPrUnit <= 10)
                    { piecePostFix = "0"; }
                    else if (partsPrUnit >= 11 && partsPrUnit <= 100)
                    { piecePostFix = "00"; }
                    else if (partsPrUnit >= 101 && partsPrUnit <= 1000)
                    { piecePostFix = "000"; }
                    else if (partsPrUnit >= 1001 && partsPrUnit <= 10000)
                    { piecePostFix = "0000"; }

                    int partsLen = piecePostFix.Length;

                    // strNum1 is the parts text, and strNum2 is the units text including the
                    // separator.
                    int unitLen = strBit.Substring(strBit.IndexOf(seperator) + 1).Length;
                    string strNum1 = strBit.Substring(strBit.IndexOf(seperator) + 1);
                    string strNum2 = strBit.Substring(0, strBit.IndexOf(seperator) + 1);
                    if (unitLen < partsLen)
                    {

                        // Non-zero parts are padded on the left, so "5" becomes "05" and the
                        // result is "3.05". A zero part is padded on the right, so "3.0" becomes
                        // "3.00". Both give partsLen part digits.
                        if (strNum1 != "0")
                        {
                            strNum1 = strNum1.PadLeft(partsLen, '0');
                            strBit = strNum2 + strNum1;
                        }
                        else
                        {
                            strBit = strBit.PadRight(strLen - unitLen + partsLen, '0');
                        }
                    }
                    strQty = strBit;
                }
                else
                {
                    // Whole-number items: the rounded count as plain text, such as "41".
                    strQty = qty.ToString();
                }
                return strQty;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Chooses the editor for the focused row's cells, and only for rows with a product. For
        /// Quantity it also normalises the stored text and, while the view is editable, applies a
        /// regex mask. For Rate it applies a numeric mask. Cells in other rows and columns get no
        /// editor from this handler.
        /// </summary>
        private void grdvwSmartEntry_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                int index = grdvwSmartEntry.FocusedRowHandle;
                repositoryItemTextEdit3 = new RepositoryItemTextEdit();
                if (index == e.RowHandle)
                {
                    DataRow row = grdvwSmartEntry.GetDataRow(index);
                    string activeColumn = grdvwSmartEntry.FocusedColumn.ToString();
                    if (row["Product"].ToString() != "" && row["Product"].ToString() != null)
                    {

                        if (e.Column.FieldName == "Quantity")
                        {
                            int Length = 0;
                            // Rows with a separator get the units-and-parts handling; rows without
                            // one get a whole-digit mask.
                            if (row["strUnitSeperator"].ToString() != "" && row["strUnitSeperator"].ToString() != null)
                            {

                                string strQty = row["Quantity"].ToString();
                                int strLen = strQty.Length;
                                int partspunit = 1;
                                string string1 = row["strUnitSeperator"].ToString();
                                partspunit = Convert.ToInt32(row["lngPartsPerUnit"]);
                                string strBit = "0";
                                if (partspunit >= 1 && partspunit <= 10)
                                { strBit = "0"; }
                                else if (partspunit >= 11 && partspunit <= 100)
                                { strBit = "00"; }
                                else if (partspunit >= 101 && partspunit <= 1000)
                                { strBit = "000"; }
                                else if (partspunit >= 1001 && partspunit <= 10000)
                                { strBit = "0000"; }
                                Length = strBit.Length;
                                // Same measure as in CellValueChanged: the text after the
                                // separator, or the whole text when there is none.
                                int unitLen = strQty.Substring(strQty.IndexOf(string1) + 1).Length;

                                // These writes complete a partial quantity when the cell's editor
                                // is requested. Unlike the CellValueChanged code, nothing here
                                // appends a separator to text that lacks one. The writes can raise
                                // CellValueChanged, which reprices the row unless fIsFirstLoad is
                                // set.
                                if (strQty == "")
                                {
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", "0" + row["strUnitSeperator"].ToString() + strBit);
                                }
                                else if (strQty.IndexOf(row["strUnitSeperator"].ToString()) == 0)
                                {
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", "0" + row["Quantity"].ToString());
                                }
                                else if (strLen - 1 == strQty.IndexOf(row["strUnitSeperator"].ToString()))
                                { grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", row["Quantity"].ToString() + strBit); }

                                if (strQty.IndexOf('0') == 0 && strQty.IndexOf(row["strUnitSeperator"].ToString()) - strQty.IndexOf('0') != 1)
                                {
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", strQty.TrimStart('0').Length > 0 ? strQty.TrimStart('0') : "0" + row["strUnitSeperator"].ToString() + strBit);
                                }

                                // Pads on the right to the part width: "3.5" with 12 parts becomes
                                // "3.50", whereas the insert in CellValueChanged gives "3.05".
                                if (unitLen < Length)
                                {
                                    strQty = strQty.PadRight(strLen - unitLen + Length, '0');
                                    grdvwSmartEntry.SetRowCellValue(grdvwSmartEntry.FocusedRowHandle, "Quantity", strQty);
                                }
                                if (this.grdvwSmartEntry.Editable)
                                {
                                    // The mask allows any number of unit digits, then the
                                    // separator, then up to Length part digits; with "." and 12
                                    // parts the mask text is "[0-9]*.[0-9]{0,2}". A backslash
                                    // separator gets an extra backslash in front so that the regex
                                    // reads it as a literal character.
                                    string editMask = "[0-9]{0," + Length.ToString() + "}";
                                    repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                                    if (row["strUnitSeperator"].ToString() == @"\")
                                    {
                                        repositoryItemTextEdit3.Mask.EditMask = @"[0-9]*\" + row["strUnitSeperator"].ToString() + editMask;
                                    }
                                    else
                                    {
                                        repositoryItemTextEdit3.Mask.EditMask = @"[0-9]*" + row["strUnitSeperator"].ToString() + editMask;
                                    }
                                    repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                    // MaxLength caps the typed text at 9 characters, separator
                                    // included.
                                    repositoryItemTextEdit3.MaxLength = 9;
                                }
                                e.RepositoryItem = repositoryItemTextEdit3;
                            }
                            else
                            {
                                // Without a separator Length stays 0, so the mask reduces to
                                // "[0-9]*" followed by "[0-9]{0,0}", which allows whole digits
                                // only.
                                if (this.grdvwSmartEntry.Editable)
                                {
                                    string editMask = "[0-9]{0," + Length.ToString() + "}";
                                    repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                                    if (row["strUnitSeperator"].ToString() == @"\")
                                    {
                                        repositoryItemTextEdit3.Mask.EditMask = @"[0-9]*\" + row["strUnitSeperator"].ToString() + editMask;
                                    }
                                    else
                                    {
                                        repositoryItemTextEdit3.Mask.EditMask = @"[0-9]*" + row["strUnitSeperator"].ToString() + editMask;
                                    }
                                    repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                    repositoryItemTextEdit3.MaxLength = 9;
                                }
                                e.RepositoryItem = repositoryItemTextEdit3;

                            }

                            e.RepositoryItem = repositoryItemTextEdit3;
                        }
                        if (e.Column.FieldName == "Rate")
                        {

                            // Rate uses a numeric mask with format "f4", fixed four decimals, and
                            // the same format is used for display.
                            repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

                            repositoryItemTextEdit3.Mask.EditMask = "f4";

                            repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                            e.RepositoryItem = repositoryItemTextEdit3;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(" An error occurred while changing grid value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;

            }
        }

        /// <summary>
        /// Returns the edited list. The grid's data source is the DataView bound in loadStockList,
        /// and ToTable copies its rows into a new table in dsStoclList; isLoadStockList tells the
        /// form's owner that a list was chosen.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                isLoadStockList = true;
                DataView dv = (DataView)grdvwSmartEntry.DataSource;
                dsStoclList = dv.ToTable();
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading stock list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Cancel reports no selection through isLoadStockList and leaves dsStoclList as it was.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                isLoadStockList = false;
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Records whether the newly focused row is the last visible one, for the Tab handling in
        /// grdvwSmartEntry_KeyDown.
        /// </summary>
        private void grdvwSmartEntry_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grdvwSmartEntry.IsLastVisibleRow)
                {
                    this.isLastRowFocused = true;
                }
                else
                {
                    isLastRowFocused = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Tab on the last visible row moves focus out of the grid, to Add or to Cancel when Add is
        /// disabled; an empty list leaves Add disabled.
        /// </summary>
        private void grdvwSmartEntry_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab && isLastRowFocused == true)
                {
                    if (btnAdd.Enabled)
                        btnAdd.Focus();
                    else
                        btnCancel.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Runs before a cell editor opens and checks only the focused row: the loop from row 0
        /// acts only when i equals the focused handle. If that row has a product, the focused
        /// column's text is "Rate", Quantity is empty and Rate is filled, the user is told to enter
        /// a quantity. The editor is then opened on that row's Quantity cell. The original event is
        /// not cancelled.
        /// </summary>
        private void grdvwSmartEntry_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    GridView targetView = (GridView)sender;
                    int index = grdvwSmartEntry.FocusedRowHandle;
                    string activeColumn = grdvwSmartEntry.FocusedColumn.ToString();
                    for (int i = 0; i <= index; i++)
                    {
                        DataRow row = grdvwSmartEntry.GetDataRow(i);
                        if ((index == i && activeColumn == "Product") || (index == i && row["Product"].ToString().Trim() != ""))
                        {
                            if ((index == i && activeColumn == "Rate") && row["Quantity"].ToString().Trim() == "" && row["Rate"].ToString().Trim() != "")
                            {
                                XtraMessageBox.Show("Quantity should be entered.", GlobalVeriables.CompanyName);
                                grdvwSmartEntry.FocusedRowHandle = i;
                                grdvwSmartEntry.FocusedColumn=(grdvwSmartEntry.Columns["Quantity"]);
                                
                                grdvwSmartEntry.ShowEditor();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
