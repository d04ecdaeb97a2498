/*
 * Collects report filters and prints one of several production reports through FastReport.
 * GlobalVeriables.FormName decides which report: the load handler reads it to set the title and
 * hide unused filter rows, and loadReport reads it to pick the StockProperties query, the row
 * builder and the template. The load handler has to run first, since it fetches dsNlSettings,
 * dsStockSettings and CurrencyDecimalPlaces, which the filter, default-period and row-building
 * code read. On OK or the configured Save key, setFilterCondition rebuilds three SQL condition
 * strings, the query runs, a set... method copies the rows into a display DataTable, and a
 * preparation method binds that table into the shared report object before it is shown. Leave
 * handlers check each box as focus moves, and the search buttons exchange picks with SearchProduct
 * through GlobalVeriables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using FastReport;
using System.Data.OleDb;
using System.Management;
using System.Reflection;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BOMReportsOptionsForm : DevExpress.XtraEditors.XtraForm
    {
        #region "Variables"
        /// <summary>
        /// Row 0 of dsNlSettings' first table gives intNoOfPeriods to the period filter and
        /// defaults, and the whole table feeds each report's company header as dtNLSettings.
        /// dsStockSettings is only read for intCrntYear.
        /// </summary>
        DataSet dsNlSettings, dsStockSettings;
        /// <summary>
        /// Rebuilt from empty by setFilterCondition before every query. Each fragment that is not
        /// empty starts with AND, so it reads as a continuation of an existing condition. An empty
        /// string adds no restriction.
        /// </summary>
        string periodFilterCondition = "", productFilterCondition = "", workOrderFilterCondition = "";

        /// <summary>
        /// Decimal places passed to every Math.Round on costs, prices and weights in the row
        /// builders. It is set once on load.
        /// </summary>
        int  CurrencyDecimalPlaces;

        //Page navigation enter flag
        private Boolean enter = false;
        //Page navigation selectAll flag.
        private Boolean needSelect = false;
        
        /// <summary>
        /// One report object is shared by all three preparation methods, and each of them loads its
        /// template into it before registering data.
        /// </summary>
        FastReport.Report report = new Report();
        #endregion

        public BOMReportsOptionsForm()
        {
            // Builds the controls only. Nothing is fetched until the Load event, so the settings
            // fields stay null until then.
            InitializeComponent();
        }

        /// <summary>
        /// Fetches the settings the rest of the form depends on, selects Period mode and fits the
        /// title and visible filters to GlobalVeriables.FormName. A failure anywhere here shows one
        /// message, and the form stays open with whatever was loaded before the failure.
        /// </summary>
        private void BOMReportsOptionsForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                AddJournalEntry ojbNLSettingsBLL = new AddJournalEntry();
                // Supplies the period count and the company header fields used later by every
                // report path.
                dsNlSettings = ojbNLSettingsBLL.getNLSettings();

                StockProperties objStockBL = new StockProperties();
                SOPProperties objSopBL = new SOPProperties();

                // Only intCrntYear from row 0 of this set is read, by loadDatePeriod, to default
                // the period range to the current year.
                dsStockSettings = objSopBL.getStockSettings();              

                CurrencyDecimalPlaces = objStockBL.getCurrencyDecPlaces();

                // Moving the combo to index 1 (Period) raises cboSelectBy_SelectedIndexChanged,
                // which shows the period boxes and calls loadDatePeriod. That method reads both
                // settings sets, so this line has to follow the two fetches above.
                cboSelectBy.SelectedIndex = 1;


                // The switch runs after the mode change above, so visibility set here overrides
                // what the combo handler just applied. A FormName that matches no case keeps the
                // designer title and every filter row.
                switch (GlobalVeriables.FormName)
                {
                    // Product-only listing. The select-by combo, both work order and period/date
                    // rows and the work order search buttons are hidden. What remains is the
                    // product range with btnFromPeriod and btnToPeriod, which open the product
                    // search.
                    case "BOMListing":
                        this.Text = "BOM Listing - Options";

                        lblSelectBy.Visible = false;
                        cboSelectBy.Visible = false;
                        lblFromWorkOrder.Visible=false; 
       		            lblToWorkOrder.Visible=false;
       		            lblFromPeriod.Visible=false;
       		            lblToPeriod.Visible=false;
       		            txtFromWorkOrder.Visible=false;  
       		            txtToWorkOrder.Visible=false;
       		            txtFromPeriod.Visible=false;
       		            txtToPeriod.Visible=false;
       		            datFromDate.Visible=false;
       		            datToDate.Visible=false;
       		            btnFromWorkOrder.Visible=false;  
       		            btnToWorkOrder.Visible=false;

                        break;
                    // This case and the next four only retitle the form; all filter rows stay
                    // visible.
                    case "ProductIssueSumm":
                        this.Text = "Production Issues(Summary) - Options";
                        break;
                    case "FinishedProductSumm":
                        this.Text = "Produced Items List(Summary) - Options";
                        break;
                    case "ProductIssueDetl":
                        this.Text = "Production Issues(Detailed) - Options";
                        break;
                    case "ProductReturned":
                        this.Text = "Production Returns(Detailed) - Options";
                        break;
                    case "FinishedProductDetl":
                        this.Text = "Produced Items List(Detailed) - Options";
                        break;
                    case "GoodsBreakUp":
                        this.Text = "Work Order - Options";
                        // The work order range is hidden for this report.
                        lblFromWorkOrder.Visible = false;
                        lblToWorkOrder.Visible = false;
                        txtFromWorkOrder.Visible = false;
                        txtToWorkOrder.Visible = false;
                        btnFromWorkOrder.Visible = false;
                        btnToWorkOrder.Visible = false;
                        break;
                }                
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs one report from start to end. It clears two shared report globals, rebuilds the
        /// filter strings, queries by FormName and passes the first table to the matching row
        /// builder, which also shows the report. An empty first table shows a message instead.
        /// Exceptions are rethrown to btnOK_Click or ProcessCmdKey, which report them.
        /// </summary>
        private void loadReport()
        {
            try
            {
                // Both globals are blanked before every run, and nothing in this form sets them
                // again.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                StockProperties objPropStock = new StockProperties();

                // Must come before the queries below, because they read the three condition fields
                // it fills.
                setFilterCondition();

                switch (GlobalVeriables.FormName)
                {
                    case "BOMListing":

                        DataSet dsBOMListingReport;
                        // Only the product condition is passed. The work order and date or period
                        // boxes are hidden for this report, and their conditions are not sent.
                        dsBOMListingReport = objPropStock.getBOMListingData(productFilterCondition);
                        if (dsBOMListingReport.Tables[0].Rows.Count > 0)
                        {
                            setBOMReport(dsBOMListingReport.Tables[0]);
                        }
                        else
                        {
                            XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                            return;
                        }
                
                        break;
                    case "ProductIssueSumm":
                    // Both summary reports run one query, with the conditions in work order,
                    // product, period order. setIssuedProdSummData and IssuedProdSummReport then
                    // vary the quantity columns by FormName.
                    case "FinishedProductSumm":

                        DataSet IssuedWorkOrderList;

                        IssuedWorkOrderList = objPropStock.getIssuedProductSumm(workOrderFilterCondition, productFilterCondition, periodFilterCondition);

                        if (IssuedWorkOrderList.Tables[0].Rows.Count > 0)
                        {
                            setIssuedProdSummData(IssuedWorkOrderList.Tables[0]);
                        }
                        else
                        {
                            XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                            return;
                        }
                        break;

                    // The detailed reports and the finished goods break-ups share one query and
                    // one layout.
                    case "ProductIssueDetl":
                    case "ProductReturned":
                    case "FinishedProductDetl":
                    case "GoodsBreakUp":

                        DataSet dsIssuedDetailReport;

                        // This query takes the same three conditions in a different order, period
                        // then product then work order, so its arguments must not be lined up with
                        // the summary call above.
                        dsIssuedDetailReport = objPropStock.getBOMDetailsReportData(periodFilterCondition, productFilterCondition, workOrderFilterCondition);

                        if (dsIssuedDetailReport.Tables[0].Rows.Count > 0)
                        {
                            setIssuedDetailData(dsIssuedDetailReport.Tables[0]);
                        }
                        else
                        {
                            XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        }
                        break;
                }                
            }
            catch (Exception)
            {                
                throw;
            }
                
        }

        /// <summary>
        /// Shows the wait cursor while loadReport runs. Any failure in building, querying or
        /// showing the report appears as one message, and the form stays open for another try.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                
                this.Cursor = Cursors.WaitCursor;

                loadReport();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Dispose follows Close so that the form's controls are released right away.
                Close();
                Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Rebuilds the three condition strings from the boxes. The period block is skipped for
        /// BOMListing; otherwise SelectedIndex 0 uses the date editors and 1 uses the period boxes.
        /// The work order fragment is built for every report, and the product column depends on
        /// FormName. Exceptions go back to loadReport.
        /// </summary>
        public void setFilterCondition()
        {
            try
            {
                // Clearing first keeps each run independent of the last, since the code below only
                // appends.
                periodFilterCondition = "";
                productFilterCondition = "";
                workOrderFilterCondition = "";


                if (GlobalVeriables.FormName != "BOMListing")
                {
                    if (cboSelectBy.SelectedIndex == 0)
                    {
                        if (datFromDate.Text != "" && datFromDate.Text != null)
                        {
                            // Each bound is added only when its editor has text. The text is
                            // parsed with the current culture and rewritten month first, so under
                            // a day-first culture the day and month swap places inside the quoted
                            // literal.
                            periodFilterCondition = periodFilterCondition + " and ( Wo.datWODate>='" + Convert.ToDateTime(datFromDate.Text).ToString("MM/dd/yyyy") + "')";
                        }
                        if (datToDate.Text != "" && datToDate.Text != null)
                        {
                            periodFilterCondition = periodFilterCondition + " and ( Wo.datWODate<='" + Convert.ToDateTime(datToDate.Text).ToString("MM/dd/yyyy") + "')";
                        }
                    }
                    else if (cboSelectBy.SelectedIndex == 1)
                    {
                        // Ends left unset stay 0. Each box holds period/year text such as
                        // '03/2024', which is split at the first slash into period 3 and year
                        // 2024.
                        int intFromPeriod = 0, intToPeriod = 0, intFromYear = 0, intToYear = 0;

                        //Set period range filter condition
                        if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null)
                        {
                            intFromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
                            intFromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));
                        }

                        if (txtToPeriod.Text != "" && txtToPeriod.Text != null)
                        {
                            intToPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
                            intToYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));
                        }

                        // Same year gives a plain period range. For example, 03/2024 to 06/2024
                        // gives intPeriod from 3 to 6 with intYearNo 2024.
                        if (intFromYear == intToYear)
                        {
                            periodFilterCondition = periodFilterCondition + " and (Wo.intPeriod >=" + intFromPeriod.ToString() + " and Wo.intPeriod<=" + intToPeriod.ToString() + " and Wo.intYearNo=" + intToYear.ToString() + ")";
                        }
                        else
                        {
                            // Different years use three ORed parts: the tail of the start year up
                            // to intNoOfPeriods, every whole year strictly between, and the head
                            // of the end year. With 12 periods, 10/2023 to 02/2025 keeps periods
                            // 10 to 12 of 2023, all of 2024, and periods up to 2 of 2025.
                            periodFilterCondition = periodFilterCondition + " and ((Wo.intPeriod >=" + intFromPeriod.ToString() + " AND Wo.intPeriod <= " + Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]).ToString() + " AND Wo.intYearNo = " + intFromYear.ToString() + ") OR (Wo.intYearNo < " + intToYear.ToString() + " AND Wo.intYearNo > " + intFromYear.ToString() + ") OR  (Wo.intPeriod <= " + intToPeriod.ToString() + " AND Wo.intYearNo = " + intToYear.ToString() + "))";
                        }
                    }
                }

                //Set work order range filter condition
                if (txtFromWorkOrder.Text != "" && txtFromWorkOrder.Text != null)
                {
                    // The work order range is built for every FormName. Typed text goes into a
                    // quoted literal, with each single quote doubled, as SQL writes a quote inside
                    // a literal.
                    workOrderFilterCondition = workOrderFilterCondition + " AND (Wo.curWorkOrderNo >= '" + txtFromWorkOrder.Text.Replace("'", "''") + "')";
                }


                if (txtToWorkOrder.Text != "" && txtToWorkOrder.Text != null)
                {
                    workOrderFilterCondition = workOrderFilterCondition + " AND (Wo.curWorkOrderNo <= '" + txtToWorkOrder.Text.Replace("'", "''") + "') ";
                }

                //Set product range filter condition
                if (GlobalVeriables.FormName == "BOMListing")
                {
                    // BOMListing filters the parent code in tblDorrevikRelated, while the other
                    // reports filter StockMaster.strDorrevikParentCode. Both bounds compare text,
                    // so the range follows the database's string ordering.
                    if (txtFromProduct.Text != "" && txtFromProduct.Text != null)
                    {
                        productFilterCondition = productFilterCondition + " AND (tblDorrevikRelated.strDorrevikParentCode >= '" + txtFromProduct.Text.Replace("'", "''") + "')";
                    }

                    if (txtToProduct.Text != "" && txtToProduct.Text != null)
                    {
                        productFilterCondition = productFilterCondition + " AND (tblDorrevikRelated.strDorrevikParentCode <= '" + txtToProduct.Text.Replace("'", "''") + "') ";

                    }

                }
                else
                {
                    if (txtFromProduct.Text != "" && txtFromProduct.Text != null)
                    {
                        productFilterCondition = productFilterCondition + " AND (StockMaster.strDorrevikParentCode >= '" + txtFromProduct.Text.Replace("'", "''") + "')";
                    }

                    if (txtToProduct.Text != "" && txtToProduct.Text != null)
                    {
                        productFilterCondition = productFilterCondition + " AND (StockMaster.strDorrevikParentCode <= '" + txtToProduct.Text.Replace("'", "''") + "') ";

                    }
                }



            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads rptBOMListing.frx from Reports\ST under the startup path, registers the settings
        /// and listing tables, and points each named template object at a column expression. If the
        /// template lacks one of these names, FindObject gives null and the next line throws,
        /// ending the run with the caller's message.
        /// </summary>
        private void BOMReportPreperation(System.Data.DataTable dtBOMListing)
        {
            try
            {
                report.Load(System.Windows.Forms.Application.StartupPath + @"\Reports\ST\rptBOMListing.frx");

                //Assing NL settings values.
                report.RegisterData(dsNlSettings.Tables[0], "dtNLSettings");
                FastReport.Data.DataComponentBase dbsNLSettings = report.GetDataSource("dtNLSettings");
                // Registered sources are enabled so that the template can read them. The bracketed
                // texts below are FastReport expressions, resolved per row when the report is
                // prepared.
                dbsNLSettings.Enabled = true;            

                TextObject txtCompName = report.FindObject("txtCompName") as TextObject;
                txtCompName.Text = "[dtNLSettings.strCompName]";

                TextObject txtVatRegNo = report.FindObject("txtVatRegNo") as TextObject;
                txtVatRegNo.Text = "[dtNLSettings.strVatRegNo]";

                TextObject txtCompRegNo = report.FindObject("txtCompRegNo") as TextObject;
                txtCompRegNo.Text = "[dtNLSettings.strCompanyRegNo]";


                //Assing values to BOM Listing report
                report.RegisterData(dtBOMListing, "dtBOMListing");
                FastReport.Data.DataComponentBase ds = report.GetDataSource("dtBOMListing");
                ds.Enabled = true;

                // The data band walks the listing table, printing once per row.
                DataBand data = report.FindObject("Data1") as DataBand;
                data.DataSource = report.GetDataSource("dtBOMListing");

                GroupHeaderBand GroupHeader1 = report.FindObject("GroupHeader1") as GroupHeaderBand;
                // Rows are grouped by product, so each parent code gets its own header band.
                GroupHeader1.Condition = "[dtBOMListing.Product]";

                TextObject txtProduct = report.FindObject("txtProduct") as TextObject;
                txtProduct.Text = "[dtBOMListing.Product]";

                TextObject txtProdDescription = report.FindObject("txtProdDescription") as TextObject;
                txtProdDescription.Text = "[dtBOMListing.Description]";

                TextObject txtItem = report.FindObject("txtItem") as TextObject;
                txtItem.Text = "[dtBOMListing.ChildCode]";

                TextObject txtDescription = report.FindObject("txtDescription") as TextObject;
                txtDescription.Text = "[dtBOMListing.ChildDesc]";

                TextObject txtDrawingNo = report.FindObject("txtDrawingNo") as TextObject;
                txtDrawingNo.Text = "[dtBOMListing.DrawNo]";

                TextObject txtWgtPerUnit = report.FindObject("txtWgtPerUnit") as TextObject;
                txtWgtPerUnit.Text = "[dtBOMListing.Weight]";

                TextObject txtType = report.FindObject("txtType") as TextObject;
                txtType.Text = "[dtBOMListing.Type]";

                TextObject txtUnitCost = report.FindObject("txtUnitCost") as TextObject;
                txtUnitCost.Text = "[dtBOMListing.UnitCost]";

                TextObject txtQuantity = report.FindObject("txtQuantity") as TextObject;
                txtQuantity.Text = "[dtBOMListing.Quantity]";

                TextObject txtOrder = report.FindObject("txtOrder") as TextObject;
                txtOrder.Text = "[dtBOMListing.Order]";

            
            }
            catch (Exception)
            {
                throw;
            }
        }

        //Get work order from search screen
        private void btnFromWorkOrder_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // The static flag is set before SearchProduct is created and cleared after its
                // dialog closes, so it is raised only for this one search.
                SearchProduct.isFilterWorkOrder = true;
                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();

                // The pick comes back through GlobalVeriables.dorrevikAttachmentCode. An empty value,
                // such as from a cancelled search, leaves the box unchanged.
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtFromWorkOrder.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                // Both shared strings end up empty after every search, whether or not a pick was
                // made.
                SearchProduct.isFilterWorkOrder = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                // Focus goes back to the box so the picked value is checked when the user leaves
                // it.
                txtFromWorkOrder.Focus();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting work order.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        //Get work order from search screen
        private void btnToWorkOrder_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                SearchProduct.isFilterWorkOrder = true;
                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtToWorkOrder.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                SearchProduct.isFilterWorkOrder = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtToWorkOrder.Focus();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting work order.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        //Get product from search screen
        private void btnFromPeriod_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // Despite its name, this button fills txtFromProduct. It raises
                // SearchProduct.IsproductCode instead of the work order flag and copies the pick
                // into the product box.
                SearchProduct.IsproductCode = true;
                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtFromProduct.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtFromProduct.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        //Get product from search screen
        private void btnToPeriod_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // Same steps as btnFromPeriod_Click, but the pick goes into txtToProduct.
                SearchProduct.IsproductCode = true;
                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtToProduct.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtToProduct.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Formats an integer quantity as whole units, the separator and the leftover parts. The
        /// parts are padded to as many digits as partsPerUnit needs. With a partsPerUnit of 1 or
        /// less, the number is returned unchanged.
        /// </summary>
        private string convertQty(int QtyToConvert, int partsPerUnit, string UnitSeperator)
        {
            try
            {
                string strReturn = string.Empty;
                StockProperties objStockProp = new StockProperties();

                if (partsPerUnit > 1)
                {
                    // Quotient and remainder: 27 with partsPerUnit 12 and separator '.' gives
                    // '2.3' before padding.
                    string Qty = ((Convert.ToInt32(QtyToConvert) / partsPerUnit)).ToString().Trim() + UnitSeperator + ((Convert.ToInt32(QtyToConvert) % partsPerUnit)).ToString().Trim();
                    string strPaddindVal = "0", tmpQtyVal;
                    int intLength = Qty.Length;

                    // Digits allowed for the parts: one for 1 to 10 parts, two for 11 to 100,
                    // three for 101 to 1000, four for 1001 to 10000. Above 10000 the starting
                    // single zero stays, so no padding happens.
                    if (partsPerUnit >= 1 && partsPerUnit <= 10)
                    {
                        strPaddindVal = "0";
                    }
                    else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                    {
                        strPaddindVal = "00";
                    }
                    else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                    {
                        strPaddindVal = "000";
                    }
                    else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                    {
                        strPaddindVal = "0000";
                    }
                    int PPULength = strPaddindVal.Length;
                    // decLength counts the parts digits after the first separator, and preUCpart
                    // keeps the units together with the separator.
                    int decLength = Qty.Substring(Qty.IndexOf(UnitSeperator) + 1).Length;
                    string postUCPart = Qty.Substring(Qty.IndexOf(UnitSeperator) + 1);
                    string preUCpart = Qty.Substring(0, Qty.IndexOf(UnitSeperator) + 1);

                    if (decLength < PPULength)
                    {
                        // A remainder other than zero is padded on the left: '2.3' with two digits
                        // becomes '2.03'.
                        if (postUCPart != "0")
                        {
                            postUCPart = postUCPart.PadLeft(PPULength, '0');
                            Qty = preUCpart + postUCPart;
                        }
                        else
                        {
                            // A zero remainder is padded on the right instead. For 24 with
                            // partsPerUnit 12, '2.0' has length 3; 3 minus 1 plus 2 is 4, giving
                            // '2.00'.
                            Qty = Qty.PadRight((intLength - decLength) + PPULength, '0');
                        }
                    }

                    strReturn = Qty;
                }
                else
                {
                    // With no sub-units the result is the plain integer text, so 27 stays '27'.
                    strReturn = QtyToConvert.ToString();
                }

                return strReturn;

            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Functions for Issued Product (Summary) Report

        /// <summary>
        /// Copies BOM query rows into a table shaped for rptBOMListing.frx, formatting codes,
        /// drawing numbers, types and quantities, then prepares and shows the report. A value that
        /// cannot convert, such as a null numeric field, throws and reaches the caller's message.
        /// </summary>
        private void setBOMReport(System.Data.DataTable dtBOlListReport)
        {
            try
            {

                // These column names must match the expressions set in BOMReportPreperation, such
                // as [dtBOMListing.ChildCode].
                System.Data.DataTable dt = new System.Data.DataTable();

                dt.Columns.Add("Product", typeof(string));
                dt.Columns.Add("Description", typeof(string));
                dt.Columns.Add("ChildCode", typeof(string));
                dt.Columns.Add("ChildDesc", typeof(string));
                dt.Columns.Add("DrawNo", typeof(string));
                dt.Columns.Add("Weight", typeof(decimal));
                dt.Columns.Add("Type", typeof(string));
                dt.Columns.Add("Quantity", typeof(string));
                dt.Columns.Add("UnitCost", typeof(decimal));
                dt.Columns.Add("Order", typeof(int));
                dt.Columns.Add("costParts", typeof(decimal));
                dt.Columns.Add("CostLabour", typeof(decimal));
                dt.Columns.Add("TotalWgt", typeof(decimal));


                foreach (DataRow row in dtBOlListReport.Rows)
                {
                    DataRow dtNewRow = dt.NewRow();

                    dtNewRow["Product"] = row["strDorrevikParentCode"].ToString().Trim();
                    dtNewRow["Description"] = row["ParentDesc"].ToString().Trim();
                    dtNewRow["ChildCode"] = row["strDorrevikChildCode"].ToString().Trim();
                    dtNewRow["ChildDesc"] = row["ChildDesc"].ToString().Trim();

                    // A drawing cell is written when either part has text. Number A12 with
                    // revision 3 gives 'A12 Rev.3'; a revision alone gives ' Rev.3'.
                    if (row["strDorrevikDrawNo"].ToString()!="" || row["strDorrevikDrawRev"].ToString()!="")
                    {
                        dtNewRow["DrawNo"] = row["strDorrevikDrawNo"].ToString() + " Rev." + row["strDorrevikDrawRev"].ToString();
                    }
                    else
                    {
                        dtNewRow["DrawNo"] = "";
                    }

                    // Type codes become labels. A code outside F, R, S, C, V and L leaves Type
                    // null in the row.
                    switch (row["strDorrevikType"].ToString().Trim())
                    {
                        case "F":
                            dtNewRow["Type"] = "FG";
                            break;
                        case "R":
                            dtNewRow["Type"] = "RM";
                            break;
                        case "S":
                            dtNewRow["Type"] = "ASSY";
                            break;
                        case "C":
                            dtNewRow["Type"] = "COMP";
                            break;
                        case "V":
                            dtNewRow["Type"] = "SR";
                            break;
                        case "L":
                            dtNewRow["Type"] = "Labour";
                            break;
                    }

                    // Quantity is the relation quantity written in units and parts through
                    // convertQty.
                    dtNewRow["Quantity"] = convertQty(Convert.ToInt32(row["curRelationQty"]), Convert.ToInt32(row["lngPartsPerUnit"]), row["strUnitSeperator"].ToString());

                    // Rounded half away from zero to the currency places: with 2 places, 2.345
                    // becomes 2.35.
                    dtNewRow["UnitCost"]= Math.Round(Convert.ToDecimal(row["curUdCostPrice"]),CurrencyDecimalPlaces,MidpointRounding.AwayFromZero);
                    // An empty intLevel text counts as level 0. The value feeds the txtOrder text
                    // object.
                    dtNewRow["Order"] = (row["intLevel"].ToString() == "" ? 0 : Convert.ToInt32(row["intLevel"]));
                    dtNewRow["costParts"] = Math.Round(Convert.ToDecimal(row["CostPart"]),CurrencyDecimalPlaces,MidpointRounding.AwayFromZero);
                    dtNewRow["CostLabour"]= Math.Round(Convert.ToDecimal(row["CostLabour"]),CurrencyDecimalPlaces,MidpointRounding.AwayFromZero);
                    dtNewRow["Weight"] = Math.Round(Convert.ToDecimal(row["curWeight"]),CurrencyDecimalPlaces,MidpointRounding.AwayFromZero);
                    // Total weight is unit weight times the relation quantity over parts per unit,
                    // and it is not rounded: 1.5 × 24 / 12 gives 3. A parts-per-unit of 0 throws
                    // here.
                    dtNewRow["TotalWgt"] = Convert.ToDecimal(row["curWeight"]) * Convert.ToInt32(row["curRelationQty"]) / Convert.ToInt32(row["lngPartsPerUnit"]);

                    dt.Rows.Add(dtNewRow);
                }
                // Marks every added row unchanged before the table is handed to the report.
                dt.AcceptChanges();

                // Binding has to happen before Show, which opens the FastReport preview of the
                // prepared report.
                BOMReportPreperation(dt);

                report.Show();

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Switches between date and period filtering. The visible pair moves to y 121, beside
        /// lblFromPeriod, the hidden pair moves to y 143, and the label text changes to match. Each
        /// switch ends in loadDatePeriod, which overwrites the visible pair with defaults.
        /// </summary>
        private void cboSelectBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (cboSelectBy.SelectedIndex == 0)
                {
                    lblFromPeriod.Text = "Date ";

                    txtFromPeriod.Visible = false;
                    txtToPeriod.Visible = false;

                    datFromDate.Visible = true;
                    datToDate.Visible = true;

                    txtFromPeriod.Location = new System.Drawing.Point(101, 143);
                    txtToPeriod.Location = new System.Drawing.Point(286, 143);

                    datFromDate.Location = new System.Drawing.Point(101, 121);
                    datToDate.Location = new System.Drawing.Point(286, 121);

                    loadDatePeriod();

                }
                else if (cboSelectBy.SelectedIndex == 1)
                {
                    lblFromPeriod.Text = "Period ";
                    txtFromPeriod.Visible = true;
                    txtToPeriod.Visible = true;
                    datFromDate.Visible = false;
                    datToDate.Visible = false;

                    txtFromPeriod.Location = new System.Drawing.Point(101, 121);
                    txtToPeriod.Location = new System.Drawing.Point(286, 121);

                    datFromDate.Location = new System.Drawing.Point(101, 143);
                    datToDate.Location = new System.Drawing.Point(286, 143);

                    loadDatePeriod();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing filter type.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills defaults for the active mode: the whole current year's periods, or today for both
        /// dates. The combo handler is its only caller here, so defaults reappear on every mode
        /// switch.
        /// </summary>
        private void loadDatePeriod()
        {
            try
            {
                if (cboSelectBy.SelectedIndex == 1)
                {
                    if (dsStockSettings.Tables[0].Rows.Count > 0)
                    {
                        // With intCrntYear 2024 and 12 periods, the range becomes 01/2024 to
                        // 12/2024; a period count of 4 would be padded to '04'. Nothing is set
                        // when the stock settings table has no rows.
                        txtFromPeriod.Text = "01/" + dsStockSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                        txtToPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dsStockSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                    }
                }
                else if (cboSelectBy.SelectedIndex == 0)
                {
                    // Today's short date in the current culture, the same culture the date leave
                    // checks parse with.
                    datFromDate.Text = DateTime.Now.ToShortDateString();
                    datToDate.Text = DateTime.Now.ToShortDateString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        #endregion

        #region Functions for Issued product (Summary)
        /// <summary>
        /// Loads rptIssuedProductSummary.frx and binds the company header and the summary table
        /// built by setIssuedProdSummData. The expressions below name that table's columns.
        /// </summary>
        private void IssuedProdSummReport(System.Data.DataTable dtIssuedWorkOrderList)
        {
            try
            {
                report.Load(System.Windows.Forms.Application.StartupPath + @"\Reports\ST\rptIssuedProductSummary.frx");

                //Assing NL settings values.
                report.RegisterData(dsNlSettings.Tables[0], "dtNLSettings");
                FastReport.Data.DataComponentBase ds = report.GetDataSource("dtNLSettings");
                ds.Enabled = true;

                TextObject txtCompName = report.FindObject("txtCompName") as TextObject;
                txtCompName.Text = "[dtNLSettings.strCompName]";

                TextObject txtVatRegNo = report.FindObject("txtVatRegNo") as TextObject;
                txtVatRegNo.Text = "[dtNLSettings.strVatRegNo]";

                TextObject txtCompRegNo = report.FindObject("txtCompRegNo") as TextObject;
                txtCompRegNo.Text = "[dtNLSettings.strCompanyRegNo]";


                report.RegisterData(dtIssuedWorkOrderList, "dtIssuedWorkOrderList");
                FastReport.Data.DataComponentBase dsWO = report.GetDataSource("dtIssuedWorkOrderList");
                dsWO.Enabled = true;

                DataBand data = report.FindObject("Data1") as DataBand;
                data.DataSource = report.GetDataSource("dtIssuedWorkOrderList");

                TextObject txtWONo = report.FindObject("txtWONo") as TextObject;
                txtWONo.Text = "[dtIssuedWorkOrderList.WorkOrder]";

                TextObject txtDescription = report.FindObject("txtDescription") as TextObject;
                txtDescription.Text = "[dtIssuedWorkOrderList.WoDescription]";

                TextObject txtPeriod = report.FindObject("txtPeriod") as TextObject;
                txtPeriod.Text = "[dtIssuedWorkOrderList.Period]";

                TextObject txtDate = report.FindObject("txtDate") as TextObject;
                txtDate.Text = "[dtIssuedWorkOrderList.Date]";

                TextObject txtProduct = report.FindObject("txtProduct") as TextObject;
                // Product code and description share one text object, on two lines.
                txtProduct.Text = "[dtIssuedWorkOrderList.Product]" + "\n" + "[dtIssuedWorkOrderList.ProdDesc]";

                // Only the issue summary binds txtQuantity. For FinishedProductSumm the object
                // keeps whatever text the template holds.
                if (GlobalVeriables.FormName== "ProductIssueSumm")
                {
                    TextObject txtQuantity = report.FindObject("txtQuantity") as TextObject;
                    txtQuantity.Text = "[dtIssuedWorkOrderList.Quantity]";
                }

                TextObject txtQtyProduced = report.FindObject("txtQtyProduced") as TextObject;
                txtQtyProduced.Text = "[dtIssuedWorkOrderList.QtyProduced]";

                TextObject txtWORef = report.FindObject("txtWORef") as TextObject;
                txtWORef.Text = "[dtIssuedWorkOrderList.WORef]";

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns summary query rows into display rows: the work order with its sub-number,
        /// formatted quantities, the period and the date. FormName decides which quantity field
        /// fills QtyProduced.
        /// </summary>
        private void setIssuedProdSummData(System.Data.DataTable IssuedProdList)
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();

                dt.Columns.Add("WorkOrder", typeof(string));
                dt.Columns.Add("WoDescription", typeof(string));
                dt.Columns.Add("Product", typeof(string));
                dt.Columns.Add("ProdDesc", typeof(string));
                dt.Columns.Add("Period", typeof(string));
                dt.Columns.Add("Date", typeof(DateTime));
                dt.Columns.Add("Quantity", typeof(string));
                dt.Columns.Add("QtyProduced", typeof(string));
                dt.Columns.Add("WORef", typeof(string));

                foreach (DataRow row in IssuedProdList.Rows)
                {
                    DataRow dtNewRow = dt.NewRow();

                    dtNewRow["Product"] = row["strDorrevikCode"].ToString().Trim();
                    dtNewRow["ProdDesc"] = row["strDorrevikDesc"].ToString().Trim();
                    // Work order number and sub-number are joined by a backslash, so 1234 and
                    // '001' give '1234\001'.
                    dtNewRow["WorkOrder"] = Convert.ToInt32(row["curWorkOrderNo"]).ToString().Trim() + "\\" + row["strWorkOrderSub"].ToString().Trim();

                    dtNewRow["WoDescription"] = row["strWODescription"].ToString().Trim();
                    // Ordered quantity, in units and parts.
                    dtNewRow["Quantity"] = convertQty(Convert.ToInt32(row["curWOQty"]), Convert.ToInt32(row["lngPartsPerUnit"]), row["strUnitSeperator"].ToString());

                    // For FinishedProductSumm, QtyProduced repeats curWOQty; the other name takes
                    // curProducedQty.
                    if (GlobalVeriables.FormName== "FinishedProductSumm")
                    {
                        dtNewRow["QtyProduced"] = convertQty(Convert.ToInt32(row["curWOQty"]), Convert.ToInt32(row["lngPartsPerUnit"]), row["strUnitSeperator"].ToString());
                    }
                    else
                    {
                        dtNewRow["QtyProduced"] = convertQty(Convert.ToInt32(row["curProducedQty"]), Convert.ToInt32(row["lngPartsPerUnit"]), row["strUnitSeperator"].ToString());
                    }

                    // The period is padded to two digits before the year: 3 and 2024 give
                    // '03/2024'.
                    dtNewRow["Period"] = row["intPeriod"].ToString().PadLeft(2, '0') + "/" + row["intYearNo"].ToString();
                    // Stored as short date text in a DateTime column, so only the date part
                    // remains.
                    dtNewRow["Date"] = Convert.ToDateTime(row["datWODate"]).ToShortDateString();
                    dtNewRow["WORef"] = row["strSORef"].ToString();

                    dt.Rows.Add(dtNewRow);
                }
                dt.AcceptChanges();

                IssuedProdSummReport(dt);

                report.Show();

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Functions for Issued Product Report
        /// <summary>
        /// Builds one display row per movement line of the detailed query. Each row repeats its
        /// work order header fields so that IssuedProdDetailReport can group on them. The movement
        /// fields, heading and sub work order label follow.
        /// </summary>
        private void setIssuedDetailData(System.Data.DataTable IssuedDetailList)
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();

                dt.Columns.Add("WorkOrder", typeof(string));
                dt.Columns.Add("WOSubNo", typeof(string));
                dt.Columns.Add("WorkOrderDesc", typeof(string));
                dt.Columns.Add("WORef", typeof(string));
                dt.Columns.Add("Product", typeof(string));
                dt.Columns.Add("ProdDesc", typeof(string));
                dt.Columns.Add("Period", typeof(string));
                dt.Columns.Add("Date", typeof(DateTime));
                dt.Columns.Add("Quantity", typeof(string));
                dt.Columns.Add("dorrevikCode", typeof(string));
                dt.Columns.Add("DorrevikDesc", typeof(string));
                dt.Columns.Add("FromWH", typeof(string));
                dt.Columns.Add("ToWH", typeof(string));
                dt.Columns.Add("Qty", typeof(string));
                dt.Columns.Add("UnitPrice", typeof(decimal));
                dt.Columns.Add("TranValue", typeof(decimal));
                dt.Columns.Add("MoveSrlNo", typeof(int));
                dt.Columns.Add("MoveType", typeof(string));
                dt.Columns.Add("Heading", typeof(string));
                dt.Columns.Add("SubWorkNo", typeof(string));

                foreach (DataRow row in IssuedDetailList.Rows)
                {
                    DataRow dtNewRow = dt.NewRow();

                    dtNewRow["Product"] = row["WOProduct"].ToString().Trim();
                    dtNewRow["ProdDesc"] = row["WOProdDesc"].ToString().Trim();
                    // The work order number alone; the sub-number goes into WOSubNo, the third
                    // grouping level.
                    dtNewRow["WorkOrder"] = Convert.ToInt32(row["WorkOrderNo"]).ToString().Trim();
                    dtNewRow["WOSubNo"] = row["WorkOrderSub"].ToString().Trim();
                    dtNewRow["WorkOrderDesc"] = row["WoDescription"].ToString().Trim();
                    dtNewRow["WORef"] = row["SalesOrderRef"].ToString().Trim();
                    dtNewRow["Quantity"] = convertQty(Convert.ToInt32(row["WoQty"]), Convert.ToInt32(row["WOProdParts"]), row["WOProdUnitSep"].ToString());
                    dtNewRow["Period"] = row["intPeriod"].ToString().PadLeft(2, '0') + "/" + row["intYearNo"].ToString();
                    dtNewRow["Date"] = Convert.ToDateTime(row["WODate"]).ToShortDateString();
                    dtNewRow["MoveType"] = row["strMoveType"].ToString();
                    dtNewRow["dorrevikCode"] = row["ProductCode"].ToString();
                    // Description, batch reference and narration stack on three lines in one cell.
                    dtNewRow["DorrevikDesc"] = row["Description"].ToString() + "\n" + row["strBatchRef"].ToString() + "\n" + row["strNarration"].ToString();
                    dtNewRow["FromWH"] = row["WHFrom"].ToString();
                    dtNewRow["ToWH"] = row["WHTo"].ToString();
                    // Move type P shows the required quantity; other types show WoPendingQty,
                    // the quantity the line moved. Math.Abs prints both without a sign.
                    if (row["strMoveType"].ToString().Trim() == "P")
                        dtNewRow["Qty"] = (convertQty(Math.Abs(Convert.ToInt32(row["RequiredQty"])), Convert.ToInt32(row["PartsPerUnit"]), row["UnitSeperator"].ToString()));
                    else
                        dtNewRow["Qty"] = convertQty(Math.Abs(Convert.ToInt32(row["WoPendingQty"])), Convert.ToInt32(row["PartsPerUnit"]), row["UnitSeperator"].ToString());

                    dtNewRow["UnitPrice"] = Math.Round(Convert.ToDecimal(row["DetailPrice"]),CurrencyDecimalPlaces,MidpointRounding.AwayFromZero);
                    // The value is the absolute price times the moved count over parts per unit,
                    // rounded: 4.00 × -30 / 12 gives 10.00. A parts-per-unit of 0 throws.
                    dtNewRow["TranValue"] = Math.Round(Math.Abs(Convert.ToDecimal(row["DetailPrice"]) * Convert.ToDecimal(row["WoPendingQty"] )/ Convert.ToDecimal(row["PartsPerUnit"])),CurrencyDecimalPlaces,MidpointRounding.AwayFromZero);
                    dtNewRow["MoveSrlNo"] = Convert.ToInt32(row["TransRowID"]);
                    // Issues on a sub-order other than '000' get the 'Additional issues' heading
                    // and a number\sub label. Returns always get the 'Returns' heading. Other rows
                    // leave Heading and SubWorkNo null.
                    if (row["strMoveType"].ToString().Trim() == "I" && row["WorkOrderSub"].ToString() != "000")
                    {
                        dtNewRow["Heading"] = "Additional issues :";
                        dtNewRow["SubWorkNo"] = Convert.ToInt32(row["WorkOrderNo"]).ToString() + "\\" + row["WorkOrderSub"].ToString();
                    }
                    else if (row["strMoveType"].ToString().Trim() == "R")
                    {
                        // Padded so its colon sits at the same character position as in
                        // 'Additional issues :'. The return label uses the raw WorkOrderNo text,
                        // without the whole-number conversion used above.
                        dtNewRow["Heading"] = "Returns           :";
                        dtNewRow["SubWorkNo"] = row["WorkOrderNo"].ToString() + "\\" + row["WorkOrderSub"].ToString();
                    }
                    dt.Rows.Add(dtNewRow);
                }
                dt.AcceptChanges();

                IssuedProdDetailReport(dt);

                report.Show();

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads rptIssuedProductDetls.frx, binds the header and detail tables, and sets grouping
        /// and order. Every detailed report and the break-up use this one template.
        /// </summary>
        private void IssuedProdDetailReport(System.Data.DataTable dtIssuedWorkOrderList)
        {
            try
            {
                report.Load(System.Windows.Forms.Application.StartupPath + @"\Reports\ST\rptIssuedProductDetls.frx");

                //Assing NL settings values.
                report.RegisterData(dsNlSettings.Tables[0], "dtNLSettings");
                FastReport.Data.DataComponentBase ds = report.GetDataSource("dtNLSettings");
                ds.Enabled = true;

                TextObject txtCompName = report.FindObject("txtCompName") as TextObject;
                txtCompName.Text = "[dtNLSettings.strCompName]";

                TextObject txtVatRegNo = report.FindObject("txtVatRegNo") as TextObject;
                txtVatRegNo.Text = "[dtNLSettings.strVatRegNo]";

                TextObject txtCompRegNo = report.FindObject("txtCompRegNo") as TextObject;
                txtCompRegNo.Text = "[dtNLSettings.strCompanyRegNo]";


                report.RegisterData(dtIssuedWorkOrderList, "dtIssuedWorkOrderList");
                FastReport.Data.DataComponentBase dsWO = report.GetDataSource("dtIssuedWorkOrderList");
                dsWO.Enabled = true;

                // Three nested groups: work order, then move type, then sub-number.
                GroupHeaderBand GroupHeader1 = report.FindObject("GroupHeader1") as GroupHeaderBand;
                GroupHeader1.Condition = "[dtIssuedWorkOrderList.WorkOrder]";

                GroupHeaderBand GroupHeader2 = report.FindObject("GroupHeader2") as GroupHeaderBand;
                GroupHeader2.Condition = "[dtIssuedWorkOrderList.MoveType]";

                GroupHeaderBand GroupHeader3 = report.FindObject("GroupHeader3") as GroupHeaderBand;
                GroupHeader3.Condition = "[dtIssuedWorkOrderList.WOSubNo]";

                DataBand data = report.FindObject("Data1") as DataBand;
                data.DataSource = report.GetDataSource("dtIssuedWorkOrderList");
                // Sort's false means ascending, so the lines inside a group print in TransRowID
                // order.
                data.Sort.Add(new FastReport.Sort("[dtIssuedWorkOrderList.MoveSrlNo]", false));

                TextObject txtWorkOrder = report.FindObject("txtWorkOrder") as TextObject;
                txtWorkOrder.Text = "[dtIssuedWorkOrderList.WorkOrder]";

                TextObject txtPeriod = report.FindObject("txtPeriod") as TextObject;
                txtPeriod.Text = "[dtIssuedWorkOrderList.Period]";

                TextObject txtDate = report.FindObject("txtDate") as TextObject;
                txtDate.Text = "[dtIssuedWorkOrderList.Date]";

                TextObject txtProduct = report.FindObject("txtProduct") as TextObject;
                txtProduct.Text = "[dtIssuedWorkOrderList.Product]";

                TextObject txtProdDesc = report.FindObject("txtProdDesc") as TextObject;
                txtProdDesc.Text = "[dtIssuedWorkOrderList.ProdDesc]";

                TextObject txtProdQty = report.FindObject("txtProdQty") as TextObject;
                txtProdQty.Text = "[dtIssuedWorkOrderList.Quantity]";

                TextObject txtWoRef = report.FindObject("txtWoRef") as TextObject;
                txtWoRef.Text = "[dtIssuedWorkOrderList.WORef]";

                TextObject txtWoDesc = report.FindObject("txtWoDesc") as TextObject;
                txtWoDesc.Text = "[dtIssuedWorkOrderList.WorkOrderDesc]";

                TextObject txtHeading = report.FindObject("txtHeading") as TextObject;
                txtHeading.Text = "[dtIssuedWorkOrderList.Heading]";

                TextObject txtSubWorkOrder = report.FindObject("txtSubWorkOrder") as TextObject;
                txtSubWorkOrder.Text = "[dtIssuedWorkOrderList.SubWorkNo]";

                TextObject txtDorrevik = report.FindObject("txtDorrevik") as TextObject;
                txtDorrevik.Text = "[dtIssuedWorkOrderList.dorrevikCode]";

                TextObject txtDescription = report.FindObject("txtDescription") as TextObject;
                txtDescription.Text = "[dtIssuedWorkOrderList.DorrevikDesc]";

                TextObject txtFromWh = report.FindObject("txtFromWh") as TextObject;
                txtFromWh.Text = "[dtIssuedWorkOrderList.FromWH]";

                TextObject txtToWh = report.FindObject("txtToWh") as TextObject;
                txtToWh.Text = "[dtIssuedWorkOrderList.ToWH]";

                TextObject txtQuantity = report.FindObject("txtQuantity") as TextObject;
                txtQuantity.Text = "[dtIssuedWorkOrderList.Qty]";

                TextObject txtUnitPrice = report.FindObject("txtUnitPrice") as TextObject;
                txtUnitPrice.Text = "[dtIssuedWorkOrderList.UnitPrice]";

                TextObject txtValue = report.FindObject("txtValue") as TextObject;
                txtValue.Text = "[dtIssuedWorkOrderList.TranValue]";

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Work order, Product Filter validation

        /// <summary>
        /// F7 in the box runs the same search as its button.
        /// </summary>
        private void txtFromWorkOrder_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFromWorkOrder_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting work order.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        
        //Is valid work order
        private void txtFromWorkOrder_Leave(object sender, EventArgs e)
        {
            try
            {

                StockProperties objDorrevikPror = new StockProperties();

                // Checks are skipped when focus goes to Cancel, into the other work order box, or
                // to this box's search button, so those moves are not blocked by a message. The
                // other box is matched through ActiveControl.Parent.Name.
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtToWorkOrder" || this.ActiveControl.Name == "btnFromWorkOrder")
                    return;

                // An empty box passes without checks.
                if (txtFromWorkOrder.Text != "")
                {
                    // The text must parse as an integer, or Convert throws and the catch shows its
                    // message. A number not found in tblWorkOrders shows a message and opens the
                    // search.
                    if (!objDorrevikPror.IsProductExist("select cast(curWorkOrderNo as varchar) from tblWorkOrders where curWorkOrderNo=" + Convert.ToInt32(txtFromWorkOrder.Text)))
                    {
                        XtraMessageBox.Show("Work order not available.", GlobalVeriables.CompanyName);
                        txtFromWorkOrder.Focus();
                        btnFromWorkOrder_Click(sender, e);
                        return;
                    }

                    // The range compares as integers: from 120 with to 35 is rejected, and the
                    // from box text is selected.
                    if (txtToWorkOrder.Text != "" && (Convert.ToInt32(txtFromWorkOrder.Text) > Convert.ToInt32(txtToWorkOrder.Text)))
                    {
                        XtraMessageBox.Show("Invalid work order range.", GlobalVeriables.CompanyName);
                        txtFromWorkOrder.Focus();
                        txtFromWorkOrder.SelectAll();
                        return;
                    }                    
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating work order.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private void txtToWorkOrder_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnToWorkOrder_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting work order.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        //Is valid work order
        private void txtToWorkOrder_Leave(object sender, EventArgs e)
        {
            try
            {
                StockProperties objDorrevikPror = new StockProperties();                

                if (txtToWorkOrder.Text != "")
                {
                    // Here the skip test runs only when the box has text. A move into
                    // txtFromWorkOrder, Cancel or this box's search button skips the checks.
                    if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtFromWorkOrder" || this.ActiveControl.Name == "btnToWorkOrder")
                        return;

                    if (!objDorrevikPror.IsProductExist("select cast(curWorkOrderNo as varchar) from tblWorkOrders where curWorkOrderNo=" + Convert.ToInt32(txtToWorkOrder.Text)))
                    {
                        XtraMessageBox.Show("Work order not available.", GlobalVeriables.CompanyName);
                        txtToWorkOrder.Focus();
                        btnToWorkOrder_Click(sender, e);
                        return;
                    }

                    if (txtFromWorkOrder.Text != "" && Convert.ToInt32(txtFromWorkOrder.Text) > Convert.ToInt32(txtToWorkOrder.Text))
                    {
                        XtraMessageBox.Show("Invalid work order range.", GlobalVeriables.CompanyName);
                        txtToWorkOrder.Focus();
                        txtToWorkOrder.SelectAll();
                        return;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating work order.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        //Product KeyDown event
        private void txtFromProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFromPeriod_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        //Is valid product code.
        private void txtFromProduct_Leave(object sender, EventArgs e)
        {
            try
            {
                
                StockProperties objDorrevikProp = new StockProperties();

                // Checks are skipped when focus goes to Cancel, into txtToProduct, or to
                // btnFromPeriod, the product search button.
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtToProduct" || this.ActiveControl.Name == "btnFromPeriod")
                    return;

                if (txtFromProduct.Text != "")
                {
                    // The code must exist in tblStockMst. Otherwise a message shows and the
                    // product search opens.
                    if (!objDorrevikProp.IsProductExist("select strDorrevikCode from tblStockMst where strDorrevikCode='" + txtFromProduct.Text.Replace("'", "''") + "'"))
                    {
                        XtraMessageBox.Show("Stock code not available.", GlobalVeriables.CompanyName);
                        txtFromProduct.Focus();
                        btnFromPeriod_Click(sender, e);
                        return;
                    }

                    if (txtFromProduct.Text != "" && txtToProduct.Text != "")
                    {
                        // The range is accepted only if at least one stock code falls between the
                        // bounds. From 'B' to 'A' finds none, since BETWEEN with a larger lower
                        // bound matches nothing, and the box is selected for correction.
                        if (!objDorrevikProp.IsProductExist("select top 1 strDorrevikCode from tblStockMst where strDorrevikCode between '" + txtFromProduct.Text.Replace("'", "''") + "' and '" + txtToProduct.Text.Replace("'", "''") + "'"))
                        {
                            XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName);
                            txtFromProduct.Focus();
                            txtFromProduct.SelectAll();
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
        }

        //Product KeyDown event
        private void txtToProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnToPeriod_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        //Is valid product code.
        private void txtToProduct_Leave(object sender, EventArgs e)
        {
            try
            {
                StockProperties objDorrevikProp = new StockProperties();

                // Only Cancel and a move into txtFromProduct skip these checks.
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtFromProduct")
                    return;

                if (txtToProduct.Text != "")
                {
                    if (!objDorrevikProp.IsProductExist("select strDorrevikCode from tblStockMst where strDorrevikCode='" + txtToProduct.Text.Replace("'", "''") + "'"))
                    {
                        XtraMessageBox.Show("Stock code not available.", GlobalVeriables.CompanyName);
                        txtToProduct.Focus();
                        btnToPeriod_Click(sender, e);
                        return;
                    }

                    if (txtFromProduct.Text != "" && txtToProduct.Text != "")
                    {
                        if (!objDorrevikProp.IsProductExist("select top 1 strDorrevikCode from tblStockMst where strDorrevikCode between '" + txtFromProduct.Text.Replace("'", "''") + "' and '" + txtToProduct.Text.Replace("'", "''") + "'"))                            
                        {
                            XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName);
                            txtToProduct.Focus();
                            txtToProduct.SelectAll();
                        }
                    }

                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
        }

        //Check Valid period.
        private void txtFromPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // Cancel skips the check, so the form can close while a period is unfinished.
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                // Any text not already seven characters long, as in 'MM/YYYY', is normalized.
                // '3/24' becomes '03/24', and '3' becomes '3/' and then '03/00'.
                if (txtFromPeriod.Text.Trim() != "" && txtFromPeriod.Text.Length != 7)
                {
                    if (!txtFromPeriod.Text.Contains("/"))
                    {
                        txtFromPeriod.Text = txtFromPeriod.Text + "/";
                    }

                    string[] prd = txtFromPeriod.Text.Split('/');

                    // A period part that is not a number throws and falls to the catch's message.
                    // A period of 0 is raised to 1.
                    int prdRec = Convert.ToInt32(prd[0]);
                    if (prdRec == 0)
                        prdRec = 1;
                    // A one-digit year is widened to two digits: '3/5' becomes '03/05'.
                    int yrRec = prd[1].Length == 0 ? 0 : Convert.ToInt32(prd[1]);
                    txtFromPeriod.Text = prdRec.ToString().PadLeft(2, '0') + @"/" + (yrRec.ToString().Length == 1 ? yrRec.ToString().PadLeft(2, '0') : yrRec.ToString());
                }

                // A two-digit year gets a century. Up to 12 years past the current two-digit year
                // takes 20; anything further takes 19. If the current year ends in 25, '03/37'
                // becomes '03/2037' and '03/38' becomes '03/1938'.
                if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null && txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    int intSystemYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                    if (Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1)) > (intSystemYear + 12))
                    {
                        txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) + "19" + txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) + "20" + txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtFromPeriod.Text.Length != 7)
                {
                    // Any other shape that is not seven characters long, including an empty box or
                    // a three-digit year such as '03/123', shows this message and keeps focus
                    // here.
                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    txtFromPeriod.Focus();
                    txtFromPeriod.SelectAll();
                    return;
                }

                if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null)
                {
                    if (txtFromPeriod.Text.Length == 7)
                    {
                        //Check valid period in NL settings.
                        int intFrmPeriod = Convert.ToInt32(txtFromPeriod.Text.Split('/')[0]);
                        AddJournalEntry ojbNLSettingsBLL = new AddJournalEntry();

                        // The period number must run from 1 to the count returned by
                        // getNoOfPeriods, which is fetched again here. With 12 periods, 13 is
                        // rejected.
                        if (intFrmPeriod > ojbNLSettingsBLL.getNoOfPeriods() || intFrmPeriod <= 0)
                        {
                            XtraMessageBox.Show("Period should be between 1 and " + ojbNLSettingsBLL.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                            txtFromPeriod.Focus();                                
                            return;
                        }
                    }
                }

                // Last, the pair is compared. Focus comes back here unless it is moving into
                // txtToPeriod, so the user can fix either end.
                if (!validatePeriod())
                {
                    XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    if (this.ActiveControl.Parent.Name == "txtToPeriod")
                        return;

                    txtFromPeriod.Focus();
                }
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while validation period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        //Check Valid period.
        private void txtToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                // Same normalization, century and range steps as txtFromPeriod_Leave, applied to
                // the end of the range.
                if (txtToPeriod.Text.Trim() != "" && txtToPeriod.Text.Length != 7)
                {
                    if (!txtToPeriod.Text.Contains("/"))
                    {
                        txtToPeriod.Text = txtToPeriod.Text + "/";
                    }

                    string[] prd = txtToPeriod.Text.Split('/');

                    int prdRec = Convert.ToInt32(prd[0]);
                    if (prdRec == 0)
                        prdRec = 1;
                    int yrRec = prd[1].Length == 0 ? 0 : Convert.ToInt32(prd[1]);
                    txtToPeriod.Text = prdRec.ToString().PadLeft(2, '0') + @"/" + (yrRec.ToString().Length == 1 ? yrRec.ToString().PadLeft(2, '0') : yrRec.ToString());
                }

                if (txtToPeriod.Text != "" && txtToPeriod.Text != null && txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    int intSystemYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                    if (Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1)) > (intSystemYear + 12))
                    {
                        txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf("/") + 1) + "19" + txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf("/") + 1) + "20" + txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtToPeriod.Text.Length != 7)
                {
                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    txtToPeriod.Focus();
                    txtToPeriod.SelectAll();
                    return;
                }

                if (txtToPeriod.Text != "" && txtToPeriod.Text != null)
                {
                    if (txtToPeriod.Text.Length == 7)
                    {
                        //Check valid period in NL settings.
                        int intToPeriod = Convert.ToInt32(txtToPeriod.Text.Split('/')[0]);
                        AddJournalEntry ojbNLSettingsBLL = new AddJournalEntry();

                        if (intToPeriod > ojbNLSettingsBLL.getNoOfPeriods() || intToPeriod <= 0)
                        {                                
                            XtraMessageBox.Show("Period should be between 1 and " + ojbNLSettingsBLL.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                            txtToPeriod.Focus();
                            return;
                        }

                    }
                }

                if (!validatePeriod())
                {
                    XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);

                    if (this.ActiveControl.Parent.Name == "txtFromPeriod")
                    {
                        return;
                    }

                    txtToPeriod.Focus();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        //Validate period range
        private Boolean validatePeriod()
        {
            try
            {
                // True unless both boxes hold text and the start comes after the end, compared by
                // year first and then period. 11/2024 to 02/2025 passes; 05/2024 to 03/2024 fails.
                Boolean isValid = true;

                if ((txtFromPeriod.Text != "") && (txtToPeriod.Text != ""))
                {
                    int intFromPeriod = 0, intToPeriod = 0, intFromYear = 0, intToYear = 0;

                    intFromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
                    intFromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));

                    intToPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
                    intToYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));

                    if (((intFromYear == intToYear) && (intFromPeriod > intToPeriod)) || (intFromYear > intToYear))
                    {
                        isValid = false;
                    }
                }

                return isValid;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Date Filter validation
        /// <summary>
        /// Checks the start date on leave. It must parse in the current culture, must not fall
        /// before 1900, and must not be after the end date. Focus stays here on failure, and Cancel
        /// skips the checks.
        /// </summary>
        private void datFromDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                DateTime dtTran;
                if (datFromDate.Text != "")
                {
                    // The 01/01/1900 bound reads the same in day-first and month-first cultures.
                    if (!DateTime.TryParse(datFromDate.Text, out dtTran) || DateTime.Parse(datFromDate.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datFromDate.Focus();
                        return;
                    }
                }

                if (datFromDate.Text != "" && datToDate.Text != "")
                {
                    // Equal start and end dates pass; only a start later than the end is refused.
                    if (Convert.ToDateTime(datFromDate.Text) > Convert.ToDateTime(datToDate.Text))
                    {
                        XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName);
                        datFromDate.Focus();
                        return;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
    

        /// <summary>
        /// Mirror of datFromDate_Leave for the end date, returning focus to datToDate on failure.
        /// </summary>
        private void datToDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                DateTime dtTran;
                //Validate date value.
                if (datToDate.Text != "")
                {
                    if (!DateTime.TryParse(datToDate.Text, out dtTran) || DateTime.Parse(datToDate.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datToDate.Focus();
                        return;
                    }
                }

                if (datFromDate.Text != "" && datToDate.Text != "")
                {
                    if (Convert.ToDateTime(datFromDate.Text) > Convert.ToDateTime(datToDate.Text))
                    {
                        XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName);
                        datToDate.Focus();
                        return;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Text Changed Events
        #region Enter event to work order from date filter
        /// <summary>
        /// Queued by the Enter handlers so the flag is cleared once the message that moved focus
        /// has been handled.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }
        /// <summary>
        /// Shared by the six product, work order and period boxes. Together with the mouse
        /// handlers, it makes a click that moves focus into a box select the box's whole text. When
        /// focus arrives by keyboard, the flag is cleared before any later click.
        /// </summary>
        private void txtFromWorkOrder_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                // BeginInvoke posts the reset to the form's message queue instead of running it
                // now. This lets the MouseDown of the same click still see enter as true.
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            } 
        }

        /// <summary>
        /// needSelect copies the flag, so it is true for the click that brought focus; enter is
        /// then flipped.
        /// </summary>
        private void txtFromWorkOrder_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        /// <summary>
        /// Selecting at MouseUp comes after the click has placed its own caret.
        /// </summary>
        private void txtFromWorkOrder_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();                
            }
        }
        #endregion

        /// <summary>
        /// Same flag logic as txtFromWorkOrder_Enter, for the start date editor.
        /// </summary>
        private void datFromDate_Enter(object sender, EventArgs e)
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
        /// Shared MouseDown for the start date editor and five text boxes, with the same logic as
        /// txtFromWorkOrder_MouseDown.
        /// </summary>
        private void datFromDate_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void datFromDate_MouseUp(object sender, MouseEventArgs e)
        {
            // The as cast works for every control wired here, since DateEdit derives from
            // TextEdit.
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }
        #endregion

        //Key down event
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // stat records that the close path was taken, so the catch can tell a failed close
            // from a failed report run.
            int stat = 0;
            try
            {
                // The wait cursor is set on every key press and restored in finally.
                this.Cursor = Cursors.WaitCursor;

                //Escape event
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    // The exit key is stored as a string holding a Keys value and is parsed on
                    // every key press. It must match keyData exactly, modifiers included.
                    stat = 1;
                    Close();
                    Dispose();
                    // Returning true marks the key as handled, so it is not processed further.
                    return true;
                }

                //Save event
                if (keyData == (Keys)int.Parse(GlobalVeriables.Save))
                {
                    // The Save key runs the same report path as OK.
                    loadReport();
                    return true;
                }
            }
            catch (Exception)
            {
                // A failure in either action, including a key setting that does not parse, shows a
                // message, and the key then goes on to the base handling.
                if (stat == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // Keys matching neither setting, and actions that failed, go to the normal key
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
