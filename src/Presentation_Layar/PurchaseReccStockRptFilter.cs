/*
 * Collects product, warehouse and supplier code ranges, a sort choice and a Yes/No option, then
 * builds and shows a purchase recommendation report. The form's Text picks the mode: the plain
 * Purchase Recommendation title gets usage-based rules, and any other title gets Min/Max rules. On
 * Ok, textValidation checks the ranges, getQuery turns the boxes into an SQL fragment and a status
 * line, SetReportData computes quantities and drops rows, and loadReport regroups the rest under
 * title rows before passing them to rptgrdPendingOrder. Lookup buttons and Leave validators share
 * state with SearchProduct through static flags and GlobalVeriables, set before the dialog and
 * cleared after.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PurchaseReccStockRptFilter : XtraForm
    {
        /// <summary>
        /// Data access object behind every database call here: stock options on load, the report
        /// rows, code existence checks and range checks.
        /// </summary>
        private readonly StockProperties StockProp = new StockProperties();
        public static string filtercode = "";
        private readonly NLAccListProperties objNLProp = new NLAccListProperties();
        private readonly globalDataSet objGlbDataSet = new globalDataSet();
        /// <summary>
        /// True from a box's Enter until the posted ResetEnterFlag runs; MouseDown reads it to tell
        /// whether the current click is the one that brought focus.
        /// </summary>
        private bool enter;
        /// <summary>
        /// SQL condition fragment rebuilt from scratch by each getQuery call and returned to
        /// loadReport.
        /// </summary>
        private string strConditions = "";
        /// <summary>
        /// Readable summary of the chosen ranges, rebuilt by getQuery; loadReport copies it to the
        /// report's status label, so it is only current after getQuery has run for this Ok click.
        /// </summary>
        private string ReportStatus = "";
        private string strTemp = "";
        private DataTable dtTemp = new DataTable();
        /// <summary>
        /// First table of the stock options, loaded once in Load; SetReportData reads
        /// intPurchaseRecommendDays from its first row, and if loading failed the table stays empty
        /// and the days divisor stays 1.
        /// </summary>
        private DataTable dtStockOption = new DataTable();
        private DataTable dtNlOption = new DataTable();
        /// <summary>
        /// Set by MouseDown and read by MouseUp, so the select-all happens on release of the same
        /// click.
        /// </summary>
        private bool needSelect = false;

        /// <summary>
        /// Only builds the designer controls; the mode is read later from Text, so a caller that
        /// wants a specific mode must set Text before the form loads.
        /// </summary>
        public PurchaseReccStockRptFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// AB'C becomes AB''C; null becomes an empty string.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Switches the layout for the Min/Max title and loads the stock options; any failure is
        /// reported but leaves the form open with the options table empty.
        /// </summary>
        private void PurchaseReccStockRptFilter_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Min/Max mode reuses chkIncZeroActQty under the Based on Max Qty Level label,
                // which sits where the zero-action label was, and shows the separate min-level
                // checkbox below it.
                if (this.Text == "Purchase Recommendation by Min/Max Qty-Options")
                {
                    lblInclzeroAction.Visible = false;
                    lblBasMaxQty.Visible = lblMinQtyLevel.Visible = chkMinQtyLevel.Visible = true;
                    lblHeader.Text = "Calculation based on difference between Free Stock and Max or Min Stock Level";
                    // Checking it here fires chkIncZeroActQty_CheckedChanged, which unchecks
                    // chkMinQtyLevel and sets the caption to Yes, so Min/Max mode opens with the
                    // max level as the default basis.
                    chkIncZeroActQty.Checked = true;
                }

                // Only the first table is kept; SetReportData later takes the day count from its
                // first row.
                dtStockOption = StockProp.getStockOptions().Tables[0];
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The search dialog reads its mode from static flags and hands its choice back through
        /// GlobalVeriables.dorrevikAttachmentCode. Flags and globals are cleared afterwards, so the next
        /// search from any form starts clean. A blank result leaves the text box unchanged.
        /// </summary>
        private void btnSearchFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The flag is in place before ShowDialog so the dialog opens in product mode.
                SearchProduct.IsproductCode = true;
                var objSearch = new SearchProduct();
                objSearch.ShowDialog();

                // A null or whitespace-only result leaves the current text untouched, so a dialog
                // that returns no code keeps what was typed.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                // Focus goes back to the box, so tabbing away later runs its Leave validator on
                // the chosen code.
                txtProductFrom.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as btnSearchFrom_Click, filling the upper product bound instead;
        /// txtProductTo_Leave also opens it after rejecting a code.
        /// </summary>
        private void btnSearchTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                SearchProduct.IsproductCode = true;
                var objSearch = new SearchProduct();
                objSearch.ShowDialog();

                // Whitespace-only results count as no choice, as in the From handler.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtProductTo.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Warehouse lookup: sets the warehouse and stock-report flags, shows SearchProduct and
        /// copies back a non-empty code; txtWHFrom_Leave reuses it after an invalid entry.
        /// </summary>
        private void btnWHFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var objSearch = new SearchProduct();
                // Here the flags are set after the dialog object is built but still before
                // ShowDialog.
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                objSearch.ShowDialog();

                // Unlike the product handlers this only rejects null or exactly empty text, so a
                // whitespace-only result would be copied.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtWHFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                // Both warehouse flags are reset so they do not carry over into the next lookup.
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
                txtWHFrom.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of btnWHFrom_Click for the upper warehouse bound; txtWHTo_Leave calls it after
        /// rejecting a code.
        /// </summary>
        private void btnWHTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var objSearch = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                objSearch.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtWHTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
                txtWHTo.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Supplier lookup with two flags, IsSupplierPurReccReport and IsSupplierCode, both set
        /// before the dialog is created and both cleared afterwards.
        /// </summary>
        private void btnSuppFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                SearchProduct.IsSupplierPurReccReport = true;
                SearchProduct.IsSupplierCode = true;
                var objSearch = new SearchProduct();
                objSearch.ShowDialog();

                // A code is copied only when it is non-null and non-empty; otherwise the box keeps
                // its text.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtSuppFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                // Supplier search also clears dorrevikAttachmentDesc, which this form does not read.
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSupplierPurReccReport = false;
                SearchProduct.IsSupplierCode = false;
                txtSuppFrom.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting supplier.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of btnSuppFrom_Click for the upper supplier bound; txtSuppTo_Leave calls it after
        /// rejecting a code.
        /// </summary>
        private void btnSuppTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                SearchProduct.IsSupplierPurReccReport = true;
                SearchProduct.IsSupplierCode = true;
                var objSearch = new SearchProduct();
                objSearch.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtSuppTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSupplierPurReccReport = false;
                SearchProduct.IsSupplierCode = false;
                txtSuppTo.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting supplier.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the wait cursor around loadReport; any exception that loadReport or its helpers
        /// rethrow ends here as one generic message.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                loadReport();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the whole report build: it stops early when textValidation fails or the query
        /// returns no rows, and otherwise opens the report modally.
        /// </summary>
        private void loadReport()
        {
            try
            {
                // Cleared first, even if validation then fails, so each run starts with both
                // shared report globals empty.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                if (textValidation())
                {
                    string sortByFld = "";
                    string strGroupByField = "";
                    DataTable dtData = new DataTable();

                    // Index 0 (Stock Code) sorts by product code and groups on the Product Code
                    // column, 1 (Supplier) groups on Supplier, and any other index, including -1
                    // when nothing is selected, groups on Warehouse.
                    if (cmbSortBy.SelectedIndex == 0)
                    {
                        sortByFld = "tblStockMst.strDorrevikCode";
                        strGroupByField = "Product Code";
                    }
                    else if (cmbSortBy.SelectedIndex == 1)
                    {
                        sortByFld = "tblstockmst.strsuppcode";

                        strGroupByField = "Supplier";
                    }
                    else
                    {
                        strGroupByField = "Warehouse";
                        sortByFld = "strWhCode";
                    }

                    // getQuery runs inside this call, so strConditions and ReportStatus are
                    // rebuilt before the status label is set below; the form title and the sort
                    // column are passed along with the conditions.
                    dtData = StockProp.getReportResult(getQuery(), this.Text, sortByFld).Tables[0];

                    // The empty check comes before SetReportData; if every row is filtered out
                    // later, the report still opens with only the End Of Report row.
                    if (dtData.Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                    else
                    {
                        // SetReportData fills Action Qty or Suggested Order and deletes rows with
                        // nothing to order, so grouping only sees the rows that remain.
                        dtData = SetReportData(dtData);
                        DataView dataView = dtData.DefaultView;
                        // Sorting the view first makes ToTable(true, ...) return the distinct
                        // group values in ascending order, which fixes the order of groups in the
                        // report; brackets are needed because names such as Product Code contain a
                        // space.
                        dataView.Sort = "[" + strGroupByField + "] ASC";

                        DataTable distinctValues = dataView.ToTable(true, strGroupByField);
                        DataTable dtDatafinal = new DataTable();
                        // Clone copies the columns without rows, so title, detail and end rows all
                        // share the fetched schema.
                        dtDatafinal = dtData.Clone();

                        foreach (DataRow dr in distinctValues.Rows)
                        {
                            // Quotes in the group value are doubled so a value like AB'C still
                            // matches in the Select filter.
                            DataRow[] drRecords = dtData.Select("[" + strGroupByField + "]='" + dr[strGroupByField].ToString().Replace("'", "''") + "'");
                            // A title row carries only the group value; all its other columns stay
                            // null, and the detail rows that follow leave the group column empty.
                            DataRow drTitleRow = dtDatafinal.NewRow();
                            drTitleRow[strGroupByField] = dr[strGroupByField].ToString();
                            dtDatafinal.Rows.Add(drTitleRow);
                            dtDatafinal.AcceptChanges();

                            foreach (DataRow drRecord in drRecords)
                            {
                                DataRow drnew = dtDatafinal.NewRow();

                                // Each column except the group column is copied; the quantity
                                // columns named in the switch are reformatted, and switch names
                                // that this mode's result lacks are simply never matched.
                                foreach (DataColumn col in dtData.Columns)
                                {
                                    if (col.ColumnName.ToString().Trim() != strGroupByField)
                                    {
                                        string strColName = "";
                                        switch (col.ColumnName.ToString().Trim())
                                        {
                                            case "Physical Stock":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "WIP":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "Qty. On Order":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "Qty. Allocated":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "Minimum Stock":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "std.Weekly Usage":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "Period Demand":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "Total Demand":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "OnOrder":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "Total":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "Less Allocated":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "FreeStock":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "MinStock":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "MaxStock":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                            case "Suggested Order":
                                                strColName = col.ColumnName.ToString().Trim();
                                                break;
                                        }

                                        // strColName stays empty for any column not in the switch,
                                        // which sends that column to the plain copy below.
                                        if (strColName != "")
                                        {
                                            // Each row carries its own parts-per-unit and
                                            // separator, so the same quantity can be formatted
                                            // differently per product; these two columns are
                                            // dropped after the loop.
                                            int pertUnit = Convert.ToInt32(drRecord["lngPartsPerUnit"]);
                                            string strSeperator = drRecord["strUnitSeperator"].ToString().Trim();

                                            // A blank or null quantity is written back as 0,
                                            // because getDorrevikQtyWithPPU converts its input
                                            // with Convert.ToDecimal, which fails on empty text.
                                            if (drRecord[strColName].ToString().Trim() == "")
                                            {
                                                drRecord[strColName] = "0";
                                            }

                                            drnew[strColName] = getDorrevikQtyWithPPU(drRecord[strColName].ToString(), pertUnit, strSeperator);
                                        }
                                        else
                                        {
                                            // Lead time is kept numeric; a product without one
                                            // keeps it empty.
                                            if (col.ColumnName.ToString() == "Lead Time")
                                            {
                                                drnew[col.ColumnName.ToString()] = drRecord[col.ColumnName.ToString()];
                                            }
                                            else
                                            {
                                                drnew[col.ColumnName.ToString()] = drRecord[col.ColumnName.ToString()].ToString();
                                            }
                                        }
                                    }
                                }
                                dtDatafinal.Rows.Add(drnew);
                            }
                        }

                        // A closing row whose only value is End Of Report in the group column
                        // marks the end of the data.
                        DataRow dr5final;
                        dr5final = dtDatafinal.NewRow();
                        dr5final[strGroupByField] = "End Of Report";
                        dtDatafinal.Rows.Add(dr5final);
                        dtDatafinal.AcceptChanges();

                        // The unit columns are removed only after all formatting, because the loop
                        // above reads them from every source row.
                        dtDatafinal.Columns.Remove("lngPartsPerUnit");
                        dtDatafinal.Columns.Remove("strUnitSeperator");
                        dtDatafinal.AcceptChanges();

                        // The report form receives the rebuilt table, the group column name, the
                        // title and the status text built by getQuery, and opens modally over this
                        // dialog.
                        var objReport = new rptgrdPendingOrder();
                        objReport.dtRpt = dtDatafinal;
                        objReport.sortCode = strGroupByField;
                        objReport.Text = this.Text;
                        objReport.lblStatus.Text = ReportStatus;
                        objReport.lblReportHeader.Text = this.Text;
                        objReport.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                // Rethrown unchanged so btnOk_Click shows its single error message.
                throw;
            }
        }

        /// <summary>
        /// Formats a quantity counted in parts as whole units and leftover parts joined by the
        /// separator, zero-padding the parts to a width set by the parts-per-unit size; a
        /// parts-per-unit of 1 or less returns the rounded whole number.
        /// </summary>
        private string getDorrevikQtyWithPPU(string dorrevikQty, int partsPrUnit, string seperator)
        {
            try
            {
                string strRetDorrevik = "";
                // The text goes through decimal and is rounded to the nearest integer by
                // Convert.ToInt32, with halves going to the even number: 7.5 becomes 8 and 6.5
                // becomes 6.
                int treqQty = Convert.ToInt32(Convert.ToDecimal(dorrevikQty));

                if (partsPrUnit > 1)
                {
                    // Integer division gives the whole units and the absolute remainder gives the
                    // loose parts: 25 parts at 12 per unit with separator . gives 2.1 before
                    // padding.
                    strRetDorrevik = (treqQty / partsPrUnit) + seperator + (Math.Abs(treqQty % partsPrUnit));

                    string convertedValue = strRetDorrevik.Trim();

                    string pad = "0";
                    int dorrevikLength = convertedValue.Length;

                    // Pad width is 1 digit up to 10 parts per unit, 2 up to 100, 3 up to 1000 and
                    // 4 up to 10000; above 10000 the default single 0 stays.
                    if (partsPrUnit >= 1 && partsPrUnit <= 10)
                    {
                        pad = "0";
                    }
                    else if (partsPrUnit >= 11 && partsPrUnit <= 100)
                    {
                        pad = "00";
                    }
                    else if (partsPrUnit >= 101 && partsPrUnit <= 1000)
                    {
                        pad = "000";
                    }
                    else if (partsPrUnit >= 1001 && partsPrUnit <= 10000)
                    {
                        pad = "0000";
                    }

                    int padLength = pad.Length;

                    // These split the text at the first separator into the units with their
                    // separator and the part digits after it.
                    int decimalPtLength = convertedValue.Substring(convertedValue.IndexOf(seperator) + 1).Length;
                    string rightSideOfPPU = convertedValue.Substring(convertedValue.IndexOf(seperator) + 1);
                    string leftSideOfPPU = convertedValue.Substring(0, convertedValue.IndexOf(seperator) + 1);
                    //if single digit dorrevik
                    if (decimalPtLength < padLength)
                    {
                        //if single digit dorrevik has dorrevik qty.
                        if (rightSideOfPPU != "0")
                        {
                            // A non-zero short remainder is left-padded: with 12 per unit 2.1
                            // becomes 2.01, and with 1000 per unit 1.5 becomes 1.005.
                            rightSideOfPPU = rightSideOfPPU.PadLeft(padLength, '0');
                            convertedValue = leftSideOfPPU + rightSideOfPPU;
                        }
                        else
                        {
                            //if single digit dorrevik has no dorrevik qty.
                            convertedValue = convertedValue.PadRight(dorrevikLength - decimalPtLength + padLength, '0');
                        }
                    }
                    // A zero remainder is right-padded instead, to the same width: 24 parts at 12
                    // per unit gives 2.0, and length 3 minus 1 plus 2 pads it to the 4 characters
                    // of 2.00.
                    strRetDorrevik = convertedValue;
                }
                else
                {
                    // With 1 or fewer parts per unit the quantity is shown as the rounded integer
                    // with no separator.
                    strRetDorrevik = treqQty.ToString();
                }
                return strRetDorrevik;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Applies the ordering rules of the current mode to each fetched row in place and returns
        /// the same table, with rows that need no action removed.
        /// </summary>
        private DataTable SetReportData(DataTable dtReportData)
        {
            try
            {
                // The days divisor defaults to 1 and falls back to 1 when the option is blank,
                // DBNull or 0, so the usage formula below never divides by zero.
                decimal noOfDays = 1;
                if (dtStockOption.Rows.Count > 0)
                {
                    if (dtStockOption.Rows[0]["intPurchaseRecommendDays"].ToString() != null && dtStockOption.Rows[0]["intPurchaseRecommendDays"].ToString().Trim() != "")
                    {
                        noOfDays = Convert.ToDecimal(dtStockOption.Rows[0]["intPurchaseRecommendDays"]);
                    }
                    if (noOfDays == 0)
                    {
                        noOfDays = 1;
                    }
                }

                // Purchase Recommendation mode: free stock is physical minus allocated, and it is
                // compared with lead-time usage plus minimum stock.
                if (this.Text == "Purchase Recommendation-Options")
                {
                    foreach (DataRow row in dtReportData.Rows)
                    {
                        decimal freeDorrevik = 0.00M;
                        decimal wkUsage = 0.0M;
                        decimal recQty = 0.00M;

                        freeDorrevik = Convert.ToDecimal(row["Physical Stock"]) - Convert.ToDecimal(row["Qty. Allocated"]);

                        // Blank usage and minimum values are written back as 0 before conversion,
                        // because Convert.ToDecimal fails on empty text; the written 0 also
                        // appears in the report.
                        if (row["std.Weekly Usage"].ToString() == "")
                        {
                            row["std.Weekly Usage"] = 0;
                        }

                        // This is usage over the lead time, scaled by the days setting: weekly
                        // usage 14, lead time 7 and 7 days give 14. A product without a lead
                        // time counts 0 here, as a product saved with it blank stores, and its
                        // Lead Time stays empty.
                        wkUsage = ((Convert.ToDecimal(row["std.Weekly Usage"]) * (row.IsNull("Lead Time") ? 0 : Convert.ToDecimal(row["Lead Time"]))) / noOfDays);

                        if (row["Minimum Stock"].ToString() == "")
                        {
                            row["Minimum Stock"] = 0;
                        }

                        // When free stock is short of usage plus minimum, the action quantity
                        // covers twice the lead-time usage plus the minimum, less free stock,
                        // rounded to an integer. Example: physical 10 and allocated 4 give free 6;
                        // usage 14 and minimum 5 give 6 < 19, so Action Qty is 28 + 5 - 6 = 27.
                        if (freeDorrevik < wkUsage + (Convert.ToDecimal(row["Minimum Stock"])))
                        {
                            row["Action Qty"] = recQty = Convert.ToInt32((2) * wkUsage + ((Convert.ToDecimal(row["Minimum Stock"])) - freeDorrevik));
                            row["Comment"] = "Purchase";
                        }
                        else
                        {
                            // When there is enough free stock but nothing is physically held while
                            // stock is on order or allocated, the row is still marked Purchase and
                            // the on-order quantity is shown in unit-and-parts form. Example:
                            // physical 0, allocated 0, on order 12, usage 0 and minimum 0 give
                            // free 0, which is not below 0, so this branch runs.
                            if (Convert.ToDecimal(row["Physical Stock"]) == 0 && (Convert.ToDecimal(row["Qty. On Order"]) > 0 || Convert.ToDecimal(row["Qty. Allocated"]) > 0))
                            {
                                int pertUnit = Convert.ToInt32(row["lngPartsPerUnit"]);
                                string strSeperator = row["strUnitSeperator"].ToString().Trim();

                                row["Comment"] = "Purchase";
                                row["Action Qty"] = getDorrevikQtyWithPPU(row["Qty. On Order"].ToString(), pertUnit, strSeperator);
                            }
                            else
                            {
                                // When free stock is above twice the usage plus minimum and an
                                // order is open, the row becomes Reschedule with action 0.
                                if (freeDorrevik > (2) * wkUsage + (Convert.ToDecimal(row["Minimum Stock"])) && Convert.ToDecimal(row["Qty. On Order"]) > 0)
                                {
                                    row["Action Qty"] = recQty = 0;
                                    row["Comment"] = "Reschedule";
                                }
                                else
                                {
                                    // recQty is still 0 on every path that reaches here, so only
                                    // the checkbox decides: unchecked removes the row, and checked
                                    // keeps it with Action Qty 0.
                                    if (!chkIncZeroActQty.Checked && recQty == 0)
                                    {
                                        // This relies on fetched rows not being in the Added
                                        // state: Delete only marks such a row, the loop goes on,
                                        // and the AcceptChanges at the end removes it, whereas
                                        // Delete removes an Added row at once.
                                        row.Delete();
                                    }
                                    else
                                    {
                                        row["Action Qty"] = 0;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Every other title uses the Min/Max rules: free stock counts physical minus
                    // allocated plus on order, and the checkbox chooses whether to order up to the
                    // maximum or only up to the minimum.
                    foreach (DataRow row in dtReportData.Rows)
                    {
                        decimal freeDorrevik = 0.00M;
                        decimal recQty = 0.00M;

                        freeDorrevik = Convert.ToDecimal(row["Physical Stock"]) - Convert.ToDecimal(row["Less Allocated"]) + Convert.ToDecimal(row["OnOrder"]);

                        // Below the minimum, the order goes up to MaxStock when checked and up to
                        // MinStock otherwise. Example: physical 20, less allocated 5 and on order
                        // 3 give free 18; with min 25 and max 60 that orders 42 checked or 7
                        // unchecked.
                        if (freeDorrevik < Convert.ToDecimal(row["MinStock"]))
                        {
                            if (chkIncZeroActQty.Checked)
                            {
                                recQty = Convert.ToDecimal(row["MaxStock"]) - freeDorrevik;
                            }
                            else
                            {
                                recQty = Convert.ToDecimal(row["MinStock"]) - freeDorrevik;
                            }
                        }
                        else
                        {
                            // Nothing is ordered at or above the maximum when free stock is also
                            // above the minimum.
                            if (freeDorrevik > Convert.ToDecimal(row["MinStock"]) && freeDorrevik >= Convert.ToDecimal(row["MaxStock"]))
                            {
                                recQty = 0;
                            }
                            else
                            {
                                // Between the minimum and the maximum, an order up to MaxStock is
                                // made only when checked; unchecked, recQty stays 0 and the row is
                                // dropped. With free 30, min 25 and max 60 this orders 30 or
                                // nothing.
                                if (freeDorrevik >= Convert.ToDecimal(row["MinStock"]) && freeDorrevik < Convert.ToDecimal(row["MaxStock"]) && chkIncZeroActQty.Checked)
                                {
                                    recQty = Convert.ToDecimal(row["MaxStock"]) - freeDorrevik;
                                }
                            }
                        }

                        // Every row with a zero quantity is removed here, whatever the checkbox
                        // says.
                        if (recQty == 0)
                        {
                            row.Delete();
                        }
                        // The state check is needed because writing to a deleted row throws.
                        if (row.RowState != DataRowState.Deleted)
                        {
                            row["Suggested Order"] = recQty;
                        }
                    }
                }

                // Commits the edits and drops the marked rows before the table goes back to
                // loadReport.
                dtReportData.AcceptChanges();
                return dtReportData;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the WHERE fragment for the report query together with the status text; each range
        /// is optional, and each filled end adds an AND condition.
        /// </summary>
        private string getQuery()
        {
            try
            {
                // Both strings are reset so repeated Ok clicks do not pile up conditions.
                strConditions = "";
                ReportStatus = "";

                // Only in Purchase Recommendation mode with the box unchecked, items whose
                // physical, on-order and allocated quantities are all zero are left out by the
                // query.
                if (!(chkIncZeroActQty.Checked) && this.Text == "Purchase Recommendation-Options")
                {
                    strConditions = "AND NOT (curPhysicalQty = 0 AND curQtyOnOrder = 0 AND curAllocQty = 0) ";
                }

                if (txtProductFrom.Visible)
                {
                    // One filled end gives an open range, both give an inclusive between, and
                    // neither gives no condition. Example: From A100 with an empty To adds and
                    // tblStockMst.strDorrevikCode >='A100' and the status Products From A100,.
                    // Only the SQL copy goes through SqlSafe; the status shows the code as typed.
                    if (!string.IsNullOrEmpty(txtProductFrom.Text) && string.IsNullOrEmpty(txtProductTo.Text))
                    {
                        strConditions += " and tblStockMst.strDorrevikCode >='" + SqlSafe(txtProductFrom.Text) + "'";
                        ReportStatus += "Products From " + txtProductFrom.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtProductTo.Text) && string.IsNullOrEmpty(txtProductFrom.Text))
                    {
                        strConditions += " and tblStockMst.strDorrevikCode <= '" + SqlSafe(txtProductTo.Text) + "'";
                        ReportStatus += "Products Upto " + txtProductTo.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtProductFrom.Text) && !string.IsNullOrEmpty(txtProductTo.Text))
                    {
                        strConditions += " and tblStockMst.strDorrevikCode between '" + SqlSafe(txtProductFrom.Text) + "' and '" +
                                         SqlSafe(txtProductTo.Text) + "' ";

                        ReportStatus += "Products From " + txtProductFrom.Text + " To " + txtProductTo.Text + ",";
                    }
                    else if (string.IsNullOrEmpty(txtProductFrom.Text) && string.IsNullOrEmpty(txtProductTo.Text))
                    {
                        ReportStatus += "All Products,";
                    }
                }

                // The warehouse range follows the same pattern on strWhCode, with no table prefix.
                if (txtWHFrom.Visible)
                {
                    if (!string.IsNullOrEmpty(txtWHFrom.Text) && string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        strConditions += " and strWhCode >='" + SqlSafe(txtWHFrom.Text) + "'";
                        ReportStatus += " WareHouses From " + txtWHFrom.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtWHTo.Text) && string.IsNullOrEmpty(txtWHFrom.Text))
                    {
                        strConditions += " and strWhCode <= '" + SqlSafe(txtWHTo.Text) + "'";
                        ReportStatus += " WareHouses Upto " + txtWHTo.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtWHFrom.Text) && !string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        strConditions += " and strWhCode between '" + SqlSafe(txtWHFrom.Text) + "' and '" + SqlSafe(txtWHTo.Text) + "' ";
                        ReportStatus += " WareHouses From " + txtWHFrom.Text + " To " + txtWHTo.Text + ",";
                    }
                    else if (string.IsNullOrEmpty(txtWHFrom.Text) && string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        ReportStatus += "All Warehouses, ";
                        ReportStatus += ",";
                    }
                }

                // The supplier range filters tblStockMst.strSuppCode; its status parts carry no
                // trailing comma.
                if (txtSuppFrom.Visible)
                {
                    if (!string.IsNullOrEmpty(txtSuppFrom.Text) && string.IsNullOrEmpty(txtSuppTo.Text))
                    {
                        strConditions += " and tblStockMst.strSuppCode >='" + SqlSafe(txtSuppFrom.Text) + "'";
                        ReportStatus += " Supplier Code From " + txtSuppFrom.Text;
                    }
                    else if (!string.IsNullOrEmpty(txtSuppTo.Text) && string.IsNullOrEmpty(txtSuppFrom.Text))
                    {
                        strConditions += " and tblStockMst.strSuppCode <= '" + SqlSafe(txtSuppTo.Text) + "'";
                        ReportStatus += " Supplier Code Upto " + txtSuppTo.Text;
                    }
                    else if (!string.IsNullOrEmpty(txtSuppFrom.Text) && !string.IsNullOrEmpty(txtSuppTo.Text))
                    {
                        strConditions += " and tblStockMst.strSuppCode between '" + SqlSafe(txtSuppFrom.Text) + "' and '" +
                                         SqlSafe(txtSuppTo.Text) + "' ";
                        ReportStatus += " Supplier Code From " + txtSuppFrom.Text + " To " + txtSuppTo.Text;
                    }
                    else if (string.IsNullOrEmpty(txtSuppFrom.Text) && string.IsNullOrEmpty(txtSuppTo.Text))
                    {
                        ReportStatus += "All Suppliers ";
                    }
                }

                return strConditions;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes the dialog and releases its controls at once.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
                Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks a typed product code when the box loses focus; blank text is allowed and means no
        /// bound.
        /// </summary>
        private void txtProductFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                var txtTmp = (TextEdit)sender;
                if (txtTmp.Text != "")
                {
                    // Existence is tested against strstkCode in tblStockMst through
                    // IsProductExist, which takes the full query text.
                    string query = "Select * from tblStockMst where strstkCode='" + SqlSafe(txtTmp.Text) + "'";

                    if (!StockProp.IsProductExist(query))
                    {
                        XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                        // An unknown code is cleared and the product search opens so a valid one
                        // can be picked; closing the search without a choice leaves the box empty.
                        txtTmp.Text = string.Empty;
                        btnSearchFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same check for the upper product bound, reopening the To search on failure.
        /// </summary>
        private void txtProductTo_Leave(object sender, EventArgs e)
        {
            try
            {
                var txtTmp = (TextEdit)sender;
                if (txtTmp.Text != "")
                {
                    string query = "Select * from tblStockMst where strstkCode='" + SqlSafe(txtTmp.Text) + "'";

                    if (!StockProp.IsProductExist(query))
                    {
                        XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                        txtTmp.Text = string.Empty;
                        btnSearchTo_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// A warehouse code must exist in tblWhMst; the same IsProductExist call serves this table
        /// as well.
        /// </summary>
        private void txtWHFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                var txtTmp = (TextEdit)sender;
                if (txtTmp.Text != "")
                {
                    string query = "Select * from tblWhMst where strWhCode='" + SqlSafe(txtTmp.Text) + "'";

                    if (!StockProp.IsProductExist(query))
                    {
                        XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                        txtTmp.Text = string.Empty;
                        btnWHFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same warehouse check for the upper bound, reopening the To warehouse search on failure.
        /// </summary>
        private void txtWHTo_Leave(object sender, EventArgs e)
        {
            try
            {
                var txtTmp = (TextEdit)sender;
                if (txtTmp.Text != "")
                {
                    string query = "Select * from tblWhMst where strWhCode='" + SqlSafe(txtTmp.Text) + "'";

                    if (!StockProp.IsProductExist(query))
                    {
                        XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                        txtTmp.Text = string.Empty;
                        btnWHTo_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// A supplier code passes only if some tblDorrevikTranHd row has it as strSuppCode and
        /// tblPLCustomerMaster has the same code as strCustCode.
        /// </summary>
        private void txtSuppFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                var txtTmp = (TextEdit)sender;
                string query = "";
                if (txtTmp.Text != "")
                {
                    query =
                       "Select DISTINCT tblPLCustomerMaster.strCustCode,tblDorrevikTranHd.strSuppCode AS Code ,strCustName AS Description FROM tblDorrevikTranHd ,tblPLCustomerMaster WHERE tblDorrevikTranHd.strSuppCode = tblPLCustomerMaster.strCustCode and tblDorrevikTranHd.strSuppCode='" +
                        SqlSafe(txtTmp.Text) + "'";

                    if (!StockProp.IsProductExist(query))
                    {
                        XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                        txtTmp.Text = string.Empty;
                        btnSuppFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating supplier.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same supplier check for the upper bound, reopening the To supplier search on failure.
        /// </summary>
        private void txtSuppTo_Leave(object sender, EventArgs e)
        {
            try
            {
                var txtTmp = (TextEdit)sender;
                string query = "";
                if (txtTmp.Text != "")
                {
                    query =
                        "Select DISTINCT tblPLCustomerMaster.strCustCode,tblDorrevikTranHd.strSuppCode AS Code ,strCustName AS Description FROM tblDorrevikTranHd ,tblPLCustomerMaster WHERE tblDorrevikTranHd.strSuppCode = tblPLCustomerMaster.strCustCode and tblDorrevikTranHd.strSuppCode='" +
                        SqlSafe(txtTmp.Text) + "'";

                    if (!StockProp.IsProductExist(query))
                    {
                        XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                        txtTmp.Text = string.Empty;
                        btnSuppTo_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating supplier.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks only ranges with both ends filled; if the data layer finds no rows in a range, it
        /// focuses the To box and returns false. Warehouse ranges are not checked here.
        /// </summary>
        private bool textValidation()
        {
            try
            {
                // getData is asked for rows whose strDorrevikCode lies in the range; no rows means
                // the range is rejected.
                if (!String.IsNullOrEmpty(txtProductFrom.Text) && !String.IsNullOrEmpty(txtProductTo.Text)
                    && (StockProp.getData("strDorrevikCode", txtProductFrom.Text, txtProductTo.Text).Tables[0].Rows.Count <= 0))
                {
                    XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtProductTo.SelectAll();
                    txtProductTo.Focus();
                    return false;
                }

                // The supplier range is checked against tblStockMst.
                if (!String.IsNullOrEmpty(txtSuppFrom.Text) && !String.IsNullOrEmpty(txtSuppTo.Text)
                    && (StockProp.getData("strSuppCode", txtSuppFrom.Text, txtSuppTo.Text, "tblStockMst").Tables[0].Rows.Count <= 0))
                {
                    XtraMessageBox.Show("Invalid supplier range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtSuppTo.SelectAll();
                    txtSuppTo.Focus();
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// In Min/Max mode this box and chkMinQtyLevel exclude each other; in every mode the
        /// caption shows Yes or No.
        /// </summary>
        private void chkIncZeroActQty_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Text == "Purchase Recommendation by Min/Max Qty-Options")
                {
                    if (chkIncZeroActQty.Checked)
                    {
                        // Unchecking the other box fires its handler, which sees it unchecked and
                        // only updates its caption, so the two handlers do not loop; unchecking
                        // one box never rechecks the other, so both can be off.
                        chkMinQtyLevel.Checked = false;
                    }
                }

                if (chkIncZeroActQty.Checked)
                {
                    chkIncZeroActQty.Text = "Yes";
                }
                else
                {
                    chkIncZeroActQty.Text = "No";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing selection.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// chkMinQtyLevel's own value is not read when the report is built; checking it takes
        /// effect by unchecking chkIncZeroActQty, which SetReportData then reads as ordering up to
        /// MinStock.
        /// </summary>
        private void chkMinQtyLevel_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Text == "Purchase Recommendation by Min/Max Qty-Options")
                {
                    if (chkMinQtyLevel.Checked)
                    {
                        chkIncZeroActQty.Checked = false;
                    }
                }

                if (chkMinQtyLevel.Checked)
                {
                    chkMinQtyLevel.Text = "Yes";
                }
                else
                {
                    chkMinQtyLevel.Text = "No";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing selection.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs from the message queue after the Enter handling, which ends the window in which a
        /// click counts as the focusing click.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Shared Enter handler for all six range boxes; BeginInvoke posts the reset instead of
        /// running it now, so the flag stays set until the current message, such as the mouse press
        /// that brought focus, has been handled.
        /// </summary>
        private void txtProductFrom_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// When focus arrived with this click, enter is still true and needSelect is set; after a
        /// Tab entry the reset has already run, and the click keeps normal caret behaviour. The
        /// flag is then flipped.
        /// </summary>
        private void txtProductFrom_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtProductFrom_MouseUp(object sender, MouseEventArgs e)
        {
            // Select-all happens on release of the focusing click; all six boxes share this
            // handler through the designer wiring.
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }
    }
}
