/*
 * Collects filter ranges for a stock movement or adjustment report, turns them into SQL text and
 * shows the regrouped rows in rptgrdMovAnalysis. The form's Text picks the mode: exactly "Movement
 * Analysis-Options" unions four aggregate parts for opening, issued, received and adjusted stock
 * after calling InsertTempOpeningStock, while any other title runs one adjustment query. Load
 * fills defaults from the stock and NL option tables and from the lowest and highest movement
 * numbers. Leave and Validating handlers normalize and check boxes as focus moves, and search
 * dialogs return codes through static fields. Ok runs textValidation, then getQuery, which
 * rebuilds the shared filter, opening condition and status text on every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Microsoft.VisualBasic;
using System.Linq;
using System.Data.SqlClient;
using System.Globalization;

namespace ZalmeNia.Presentation_Layar
{
    public partial class MovmentAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {
        //variables
        StockProperties StockProp = new StockProperties();
        /// <summary>
        /// Supplies getNLOptionData at load. Its first row gives intNoOfPeriods for MaxPeriodNo,
        /// and intCrntPeriod for the To period set when the selector switches back to Period mode.
        /// </summary>
        NLAccListProperties objNLProp = new NLAccListProperties();
        /// <summary>
        /// Runs raw SQL text through getDataset, both for the movement number bounds at load and
        /// for the existence checks in the movement number Leave handlers.
        /// </summary>
        globalDataSet objGlbDataSet = new globalDataSet();
        /// <summary>
        /// Holds the SQL text getQuery is building. getQuery clears it at the start of each call,
        /// so in movement mode the four parts survive only because loadReport concatenates the
        /// strings each call returns.
        /// </summary>
        private string strConditions = "";
        /// <summary>
        /// Filter summary shown in the report's lblStatus. GetFilterConditions clears and rebuilds
        /// it, so the report shows the value from the last getQuery call before it opens.
        /// </summary>
        private string ReportStatus = "";
        /// <summary>
        /// Scratch SQL text shared by Load and the movement number Leave handlers; each use
        /// overwrites it.
        /// </summary>
        private string strTemp = "";
        /// <summary>
        /// Highest period number the Validating check accepts. It stays 12 unless the NL options
        /// row has a non-empty intNoOfPeriods at load.
        /// </summary>
        private int MaxPeriodNo = 12;
        /// <summary>
        /// Scratch result table, overwritten by the bounds query at load and by each movement
        /// number lookup.
        /// </summary>
        DataTable dtTemp = new DataTable();
        /// <summary>
        /// Its first row supplies intCrntYear and intCrntPeriod for the default period range.
        /// Rows[0] is read without a count check, so an empty result throws and ends in the
        /// caller's catch message.
        /// </summary>
        DataTable dtStockOption = new DataTable();
        /// <summary>
        /// Its first row supplies intNoOfPeriods, and the intCrntPeriod used for the To period when
        /// the selector returns to Period mode.
        /// </summary>
        DataTable dtNlOption = new DataTable();
        /// <summary>
        /// Highest intMasterMoveSlNo read at load; an emptied To movement box is refilled with it.
        /// When the detail table has no rows, MAX gives NULL and this holds an empty string, since
        /// DBNull.ToString returns one.
        /// </summary>
        private string strLastMovNo = "";
        /// <summary>
        /// Product and warehouse conditions only, with no movement number, period or date parts.
        /// GetFilterConditions rebuilds it and the opening stock part of getQuery appends it, so
        /// opening balances ignore the time and movement filters.
        /// </summary>
        private string openDorrevikCondition = "";
        /// <summary>
        /// Click-to-select state shared by every box wired to the Enter, MouseDown and MouseUp
        /// handlers. enter is true from focus until the posted reset runs, and needSelect carries
        /// it across the press so MouseUp can select all.
        /// </summary>
        private bool enter,needSelect;
        public static string filtercode = "";
        //constructor
        public MovmentAnalysisFilter()
        {
            // Wires every handler below to its control, so renaming a handler means renaming it in
            // InitializeComponent as well.
            InitializeComponent();
        }
        #region Form Events
        /// <summary>
        /// The search dialog reports back through static fields. IsproductCode must be set before
        /// the dialog opens. The returned GlobalVeriables.dorrevikAttachmentCode is cleared afterwards
        /// so a later search does not pick up this result. An empty result, as when the dialog
        /// closes without a choice, leaves the box unchanged.
        /// </summary>
        private void btnSearchFrom_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct.IsproductCode = true;
                SearchProduct objAttachmentSearch = new SearchProduct();
                objAttachmentSearch.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString() != "")
                {
                    txtProductFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtProductFrom.Focus();
                txtProductFrom.SelectAll();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Twin of btnSearchFrom_Click that writes the chosen code into txtProductTo. The same
        /// static flag and shared result fields are set and cleared around the dialog.
        /// </summary>
        private void btnSearchTo_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct.IsproductCode = true;
                SearchProduct objAttachmentSearch = new SearchProduct();
                objAttachmentSearch.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString() != "")
                {
                    txtProductTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtProductTo.Focus();
                txtProductTo.SelectAll();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the same SearchProduct dialog in warehouse mode. InitializeComponent hides this
        /// button and takes it off the tab order, so this runs from txtWHFrom_KeyDown with the
        /// Search key or from txtWHFrom_Leave after an unknown code.
        /// </summary>
        private void btnWHFrom_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct searchproduct = new SearchProduct();
                // Both static flags are set before ShowDialog and cleared after it, so a later
                // product search does not open in warehouse mode.
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                searchproduct.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtWHFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // The result and search text are cleared even when nothing was chosen, so the next
                // dialog starts empty.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
                txtWHFrom.Focus();
                txtWHFrom.SelectAll();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same as btnWHFrom_Click but fills txtWHTo; this button is visible, so it can also be
        /// clicked.
        /// </summary>
        private void btnWHTo_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct searchproduct = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                searchproduct.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtWHTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
                txtWHTo.Focus();
                txtWHTo.SelectAll();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Index 1 is "Date" and index 0 is "Period", in the item order given in
        /// InitializeComponent. The choice decides which pair of boxes is visible, and
        /// GetFilterConditions reads that visibility to decide whether a date or a period condition
        /// goes into the query.
        /// </summary>
        private void cboSelectPeriodOrDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboSelectPeriodOrDate.SelectedIndex == 1)
                {
                    this.txtToDate.Visible = false;
                    this.txtFromDate.Visible = false;
                    this.datToPeriod.Visible = true;
                    this.datFromPeriod.Visible = true;
                    // InitializeComponent lays the date editors out on a lower row; moving them
                    // here puts them where the hidden period boxes stand.
                    this.datToPeriod.Location = new Point(292, 94);
                    this.datFromPeriod.Location = new Point(114, 94);

                    // All four boxes are blanked, so textValidation then insists on both dates
                    // before a report can run.
                    this.datFromPeriod.Text = "";
                    this.datToPeriod.Text = "";
                    this.txtFromDate.Text = "";
                    this.txtToDate.Text = "";
                    lblPeriod.Text = "Date";
                }
                else
                {
                    this.txtToDate.Visible = true;
                    this.txtFromDate.Visible = true;
                    this.datToPeriod.Visible = false;
                    this.datFromPeriod.Visible = false;
                    // Any title outside this list is replaced. loadReport and getQuery test the
                    // exact title, so changing it changes which report path runs.
                    if (this.Text != "Movement List By Code" && this.Text != "Stock Value by Period(Summary)" && this.Text != "Stock Value by Period(Detailed)" && this.Text != "Physical Stock Movment List" && this.Text != "Movement Analysis-Options" && this.Text != "Adjustment Analysis-Options")
                        this.Text = "Movement List By Period";
                    // Resets the range to period 1 through the NL current period of the stock
                    // current year: intCrntPeriod 3 and intCrntYear 2024 give "01/2024" to
                    // "03/2024". PadLeft makes single-digit periods two wide, so the text has 7
                    // characters, the length the Leave handlers treat as complete.
                    this.txtFromDate.Text = "01/" + dtStockOption.Rows[0]["intCrntYear"];
                    this.txtToDate.Text = dtNlOption.Rows[0]["intCrntPeriod"].ToString().PadLeft(2, '0').Trim() + "/" + dtStockOption.Rows[0]["intCrntYear"];
                    lblPeriod.Text = "Period";
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing filter type.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets the wait cursor, loads both option tables, then fills defaults. Any exception, such
        /// as an empty options table, shows one message, and the defaults after the failing step
        /// are not set.
        /// </summary>
        private void MovmentAnalysisFilter_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboSelectPeriodOrDate.Focus();
                dtStockOption = StockProp.getStockOptions().Tables[0];
                dtNlOption = objNLProp.getNLOptionData().Tables[0];

                // Convert.ToInt16 reads the period count; a blank value keeps the default of 12.
                if (dtNlOption.Rows.Count > 0)
                    if (dtNlOption.Rows[0]["intNoOfPeriods"].ToString() != "")
                        MaxPeriodNo = Convert.ToInt16(dtNlOption.Rows[0]["intNoOfPeriods"]);

                // MIN and MAX over all detail rows prefill the movement number range, so by
                // default the filter spans every movement. The aggregate returns one row even on
                // an empty table, in which case both boxes get empty text.
                strTemp = "select max(intMasterMoveSlNo) as maxMovNo,min(intMasterMoveSlNo) as minMovNo  from tblDorrevikTranDetl";
                dtTemp = objGlbDataSet.getDataset(strTemp).Tables[0];
                if (dtTemp.Rows.Count > 0)
                {
                    this.txtMovNoFrom.Text = dtTemp.Rows[0]["minMovNo"].ToString();
                    this.txtMovNoTo.Text = dtTemp.Rows[0]["maxMovNo"].ToString();
                    strLastMovNo = dtTemp.Rows[0]["maxMovNo"].ToString();
                }
                // The default period range runs from period 1 to the stock options' current period
                // of the current year, for example "01/2024" to "06/2024".
                this.txtFromDate.Text = "01/" + dtStockOption.Rows[0]["intCrntYear"];
                string d = dtStockOption.Rows[0]["intCrntPeriod"].ToString().PadLeft(2, '0').Trim() + "/" + dtStockOption.Rows[0]["intCrntYear"];
                this.txtToDate.Text = d;

                // Only the adjustment title shows the type selector, and GetFilterConditions adds
                // a strAdjType condition only while it is visible.
                if (this.Text == "Adjustment Analysis-Options")
                {
                    this.lblAdjtype.Visible = this.cboAdjType.Visible = true;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes and then disposes the form; the Exit key path in ProcessCmdKey does the same.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// loadReport rethrows its errors, so any failure in validation, query building or report
        /// display ends here as one generic message.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                loadReport();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Does nothing more when textValidation fails, since that method has already shown the
        /// reason. Otherwise it builds SQL, runs it through getMovementAnalysisRptData, regroups
        /// the flat rows into an indented display table and opens rptgrdMovAnalysis as a modal
        /// dialog. An empty result shows "No information available." instead.
        /// </summary>
        private void loadReport()
        {
            try
            {
                DataTable dt = new DataTable();
                StockProperties objDorrevikProp = new StockProperties();
                if (textValidation())
                {
                    string strMainQuery = "";
                    if (this.Text == "Movement Analysis-Options")
                    {
                        // Part 1 opens the outer aggregate select and part 4 closes it, so these
                        // four calls must stay in this order; parts 1 to 3 each end in UNION.
                        strMainQuery = getQuery(1, true, false);
                        strMainQuery = strMainQuery + getQuery(2, false, false);
                        strMainQuery = strMainQuery + getQuery(3, false, false);
                        strMainQuery = strMainQuery + getQuery(4, false, true);

                        int iFromPeriod = 0; int iCrnYear = 0;
                        // In Period mode the From box holds "PP/YYYY", split at the slash:
                        // "04/2024" gives period 4 and year 2024. In Date mode opening stock
                        // starts at period 1 of GlobalVeriables.curYear.
                        if (cboSelectPeriodOrDate.SelectedIndex == 0)
                        {
                            iFromPeriod = Convert.ToInt32((txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/'))));
                            iCrnYear = Convert.ToInt32((txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1)));
                        }
                        else
                        {
                            iFromPeriod = 1;
                            iCrnYear = GlobalVeriables.curYear;
                        }
                        // Runs before the report query, with the starting period and year just
                        // derived.
                        objDorrevikProp.InsertTempOpeningStock(iFromPeriod, iCrnYear);
                    }
                    else
                    {
                        strMainQuery = getQuery(0, false, false);
                    }

                    // GetFilterConditions has already run inside getQuery, so ReportStatus now
                    // matches the query being executed.
                    dt = StockProp.getMovementAnalysisRptData(strMainQuery).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // Movement layout: a "code-description" header row for each first sort
                        // value, indented rows for the second sort value with the five quantities,
                        // and a blank row after each group. All columns are strings, so quantities
                        // appear as formatted text.
                        if (this.Text == "Movement Analysis-Options")
                        {
                            DataTable dtSummaryTable = new DataTable();
                            dtSummaryTable.Columns.Add("Product/Warehouse", typeof(string));
                            dtSummaryTable.Columns.Add("Bin Referenece", typeof(string));
                            dtSummaryTable.Columns.Add("OpenStock", typeof(string));
                            dtSummaryTable.Columns.Add("TotalIssued", typeof(string));
                            dtSummaryTable.Columns.Add("TotalReceived", typeof(string));
                            dtSummaryTable.Columns.Add("TotalAdjusted", typeof(string));
                            dtSummaryTable.Columns.Add("CloseStock", typeof(string));

                            // Only this first level is sorted; ToTable with true yields each
                            // SortCode1 once, in ascending order.
                            DataView itemPartnodedataview = dt.DefaultView;
                            itemPartnodedataview.Sort = "SortCode1 ASC";
                            foreach (DataRow dr in itemPartnodedataview.ToTable(true, "SortCode1").Rows)
                            {
                                // Select returns the group's rows in table order. The group always
                                // has at least one row, since its key came from dt, so rows[0] and
                                // CopyToDataTable never see an empty set.
                                DataRow[] rows = dt.Select("SortCode1='" + dr["SortCode1"].ToString() + "'");


                                DataRow newRow = dtSummaryTable.NewRow();
                                newRow["Product/Warehouse"] = rows[0]["SortCode1"].ToString() + "-" + rows[0]["SortCodeDesc1"].ToString();
                                dtSummaryTable.Rows.Add(newRow);

                                // Second-level values keep the order in which rows came back from
                                // the query, since this view has no sort.
                                DataTable distinctsortgroup = rows.CopyToDataTable().DefaultView.ToTable(true, "SortCode2");


                                if (distinctsortgroup != null && distinctsortgroup.Rows.Count > 0)
                                {
                                    foreach (DataRow sortgroup in distinctsortgroup.Rows)
                                    {
                                        DataRow[] rows1 = rows.CopyToDataTable().Select("SortCode2='" + sortgroup["SortCode2"].ToString() + "'");


                                        foreach (DataRow dr2 in rows1)
                                        {
                                            DataRow newRow1 = dtSummaryTable.NewRow();
                                            newRow1["Product/Warehouse"] = "\t\t" + dr2["SortCode2"].ToString() + "-" + dr2["SortCodeDesc2"].ToString();
                                            // Parts per unit and the separator are read from each
                                            // row, so two products in one group can be formatted
                                            // differently.
                                            int ppu = Convert.ToInt32(dr2["PartsPerUnit"]);
                                            string seperator = dr2["UnitSeperator"].ToString();
                                            // BinCode is the single-space constant that getQuery
                                            // selects.
                                            newRow1["Bin Referenece"] = (dr2["BinCode"]);
                                            foreach (DataColumn dc in dt.Columns)
                                            {
                                                // Only these five columns are copied, each through
                                                // getDorrevikQtyWithPPU. The sort codes, descriptions and
                                                // unit fields of dt stay out of the displayed table.
                                                if (dc.ColumnName.ToString() == "OpenStock" || dc.ColumnName.ToString() == "TotalIssued" || dc.ColumnName.ToString() == "TotalReceived" || dc.ColumnName.ToString() == "TotalAdjusted" || dc.ColumnName.ToString() == "CloseStock")
                                                {
                                                    newRow1[dc.ColumnName.ToString()] = getDorrevikQtyWithPPU(dr2[dc.ColumnName.ToString()].ToString(), ppu, seperator);
                                                }
                                            }

                                            dtSummaryTable.Rows.Add(newRow1);

                                        }
                                    }
                                    dtSummaryTable.AcceptChanges();
                                }
                                // The blank row separates one group from the next in the displayed
                                // report.
                                DataRow newRow2 = dtSummaryTable.NewRow();
                                dtSummaryTable.Rows.Add(newRow2);

                            }
                            dtSummaryTable.AcceptChanges();
                            // Copy replaces the clone on the next line, so dt ends as a full copy
                            // of the summary table, schema and rows.
                            dt = dtSummaryTable.Clone();
                            dt = dtSummaryTable.Copy();
                        }
                        else
                        {
                            // Adjustment layout: the same two-level grouping, but code and
                            // description sit in separate columns, Cost Value stays a decimal, and
                            // a code summary is appended at the end.
                            DataTable dtSummaryTable = new DataTable();
                            dtSummaryTable.Columns.Add("Product/Warehouse", typeof(string));
                            dtSummaryTable.Columns.Add("Description", typeof(string));
                            dtSummaryTable.Columns.Add("Quantity Adjusted", typeof(string));
                            dtSummaryTable.Columns.Add("Adjustment Description", typeof(string));
                            dtSummaryTable.Columns.Add("Cost Value", typeof(decimal));

                            DataView itemPartnodedataview = dt.DefaultView;
                            itemPartnodedataview.Sort = "SortCode1 ASC";
                            foreach (DataRow dr in itemPartnodedataview.ToTable(true, "SortCode1").Rows)
                            {
                                DataRow[] rows = dt.Select("SortCode1='" + dr["SortCode1"].ToString() + "'");


                                DataRow newRow = dtSummaryTable.NewRow();
                                newRow["Product/Warehouse"] = rows[0]["SortCode1"].ToString() + "-" + rows[0]["SortCodeDesc1"].ToString();
                                dtSummaryTable.Rows.Add(newRow);

                                DataTable distinctsortgroup = rows.CopyToDataTable().DefaultView.ToTable(true, "SortCode2");


                                if (distinctsortgroup != null && distinctsortgroup.Rows.Count > 0)
                                {
                                    foreach (DataRow sortgroup in distinctsortgroup.Rows)
                                    {
                                        DataRow[] rows1 = rows.CopyToDataTable().Select("SortCode2='" + sortgroup["SortCode2"].ToString() + "'");


                                        foreach (DataRow dr2 in rows1)
                                        {
                                            DataRow newRow1 = dtSummaryTable.NewRow();
                                            newRow1["Product/Warehouse"] = "\t\t" + dr2["SortCode2"].ToString();
                                            newRow1["Description"] = dr2["SortCodeDesc2"].ToString();
                                            int ppu = Convert.ToInt32(dr2["PartsPerUnit"]);
                                            string seperator = dr2["UnitSeperator"].ToString();
                                            foreach (DataColumn dc in dt.Columns)
                                            {
                                                // Quantity Adjusted is reformatted in units and
                                                // parts; the description and cost are copied as they
                                                // are.
                                                if (dc.ColumnName.ToString() == "Quantity Adjusted" || dc.ColumnName.ToString() == "Adjustment Description" || dc.ColumnName.ToString() == "Cost Value")
                                                {
                                                    if (dc.ColumnName.ToString() == "Quantity Adjusted")
                                                    {
                                                        newRow1[dc.ColumnName.ToString()] = getDorrevikQtyWithPPU(dr2[dc.ColumnName.ToString()].ToString(), ppu, seperator);
                                                    }
                                                    else
                                                    {
                                                        newRow1[dc.ColumnName.ToString()] = dr2[dc.ColumnName.ToString()];
                                                    }

                                                }
                                            }

                                            dtSummaryTable.Rows.Add(newRow1);

                                        }
                                    }
                                    dtSummaryTable.AcceptChanges();
                                }
                                DataRow newRow2 = dtSummaryTable.NewRow();
                                dtSummaryTable.Rows.Add(newRow2);

                            }
                            dtSummaryTable.AcceptChanges();

                            //Adjustment Code Summary
                            DataRow newRow3 = dtSummaryTable.NewRow();
                            // This blank row follows the blank that ends the last group, setting
                            // the code summary apart.
                            dtSummaryTable.Rows.Add(newRow3);

                            string[] cols = { "strAdjCode", "Adjustment Description" };
                            // Distinct pairs of code and description, sorted by code, each become
                            // one summary row.
                            DataView adjdataview = dt.DefaultView.ToTable(true,cols).DefaultView;
                            adjdataview.Sort = "strAdjCode ASC";
                            DataTable adjdistinctsortgroup = adjdataview.ToTable();

                            int iFirstRow = 0;
                            foreach (DataRow dr in adjdistinctsortgroup.Rows)
                            {
                                DataRow newRowItem = dtSummaryTable.NewRow();
                                // Only the first summary row carries the section label.
                                if (iFirstRow == 0)
                                {
                                    newRowItem["Product/Warehouse"] = "Adjustment code Summary"; iFirstRow = 1;
                                }
                                    
                                // The code goes into the Quantity Adjusted column, since the
                                // summary table has no code column of its own.
                                newRowItem["Quantity Adjusted"] = dr["strAdjCode"].ToString();
                                newRowItem["Adjustment Description"] = dr["Adjustment Description"].ToString();
                                // Sums Cost Value over every row of the query result with that
                                // code, across all products and warehouses, rounded to four
                                // places; rows of 10.5 and 2.25 give 12.75.
                                newRowItem["Cost Value"] =Math.Round(Convert.ToDecimal(dt.Compute("Sum([Cost Value])", "strAdjCode='" + dr["strAdjCode"].ToString() + "'")), 4); 
                                dtSummaryTable.Rows.Add(newRowItem);

                            }

                            dt = dtSummaryTable.Clone();
                            dt = dtSummaryTable.Copy();
                        }

                        // The display form receives the table, the sort label, the status text,
                        // and a header and title chosen by mode.
                        rptgrdMovAnalysis objView = new rptgrdMovAnalysis();
                        objView.dtRpt = dt;
                        // Index 0 is "Product" in cboSortBy, the same index getQuery uses to
                        // choose its sort columns.
                        if (cboSortBy.SelectedIndex == 0)
                        {
                            objView.strSortBy = "Product";
                        }
                        else
                        {
                            objView.strSortBy = "Warehouse";
                        }
                        objView.lblStatus.Text = ReportStatus;
                        if (this.Text == "Movement Analysis-Options")
                        {
                            objView.lblReportHeader.Text = "Movement Analysis-standard Report";
                            objView.Text = "Movement Analysis-Options";
                        }
                        else
                        {
                            objView.lblReportHeader.Text = "Adjustment Analysis-standard Report";
                            objView.Text = "Adjustment Analysis-Options";
                        }
                        objView.ShowDialog();
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception ex)
            {
                // Rethrows so that btnOk_Click or ProcessCmdKey shows its own message.
                throw;
            }
        }
        /// <summary>
        /// Formats a quantity counted in parts as whole units, then the separator, then the
        /// leftover parts. The parts are zero-padded to the digit width for the bracket partsPrUnit
        /// falls in. Example with separator ".": 25 parts at 12 per unit gives "2.01", 24 gives
        /// "2.00", and 7 at 1 per unit gives "7". A negative quantity carries one minus sign in
        /// front, so -25 parts at 12 per unit gives "-2.01". Empty text, as from a null column,
        /// makes Convert.ToDecimal throw.
        /// </summary>
        private string getDorrevikQtyWithPPU(string dorrevikQty, int partsPrUnit, string seperator)
        {
            try
            {
                string dorrevikPPU = "";
                // Convert.ToDecimal parses with the current culture, and Convert.ToInt32 on a
                // decimal rounds to the nearest integer with halves going to the even one: "2.5"
                // becomes 2 and "3.5" becomes 4. Values outside the int range throw
                // OverflowException.
                int stockintqty = Convert.ToInt32(Convert.ToDecimal(dorrevikQty));
                // A product with one part per unit, or zero or fewer, is shown as a plain integer.
                if (partsPrUnit > 1)
                {
                    // C# division truncates toward zero and % keeps the sign of the dividend, so
                    // both results are made absolute and a single minus sign goes in front. For -5
                    // parts at 12 per unit, -5/12 is 0 and -5%12 is -5, giving "-0.5" here and
                    // "-0.05" after padding.
                    dorrevikPPU = (stockintqty < 0 ? "-" : "") + Math.Abs(stockintqty / partsPrUnit).ToString().Trim() + seperator + Math.Abs(stockintqty % partsPrUnit).ToString().Trim();
                    string s1 = dorrevikPPU.Trim();
                    string strPrefix = "0";
                    int i1 = s1.Length;
                    // The remainder width follows the bracket of partsPrUnit: 2 to 10 gives one
                    // digit, 11 to 100 two, 101 to 1000 three and 1001 to 10000 four. Above 10000
                    // the prefix stays "0", one digit wide.
                    if (partsPrUnit >= 1 && partsPrUnit <= 10)
                        strPrefix = "0";
                    else if (partsPrUnit >= 11 && partsPrUnit <= 100)
                        strPrefix = "00";
                    else if (partsPrUnit >= 101 && partsPrUnit <= 1000)
                        strPrefix = "000";
                    else if (partsPrUnit >= 1001 && partsPrUnit <= 10000)
                        strPrefix = "0000";


                    int i2 = strPrefix.Length;
                    // s3 is everything up to and including the first separator, and s2 is the
                    // remainder digits after it.
                    int i3 = s1.Substring(s1.IndexOf(seperator) + 1).Length;
                    string s2 = s1.Substring(s1.IndexOf(seperator) + 1);
                    string s3 = s1.Substring(0, s1.IndexOf(seperator) + 1);
                    // Padding happens only when the remainder has fewer digits than the bracket
                    // width, so 15 parts at 10 per unit stays "1.5".
                    if (i3 < i2)
                    {
                        if (s2 != "0")
                        {
                            s2 = s2.PadLeft(i2, '0');
                            s1 = s3 + s2;
                        }
                        else
                        {
                            // With a lone "0" remainder, padding on the right gives the same text
                            // as padding on the left: "2.0" becomes "2.00" for width two.
                            s1 = s1.PadRight(i1 - i3 + i2, '0');
                        }

                    }

                    dorrevikPPU = s1;
                }
                else
                    dorrevikPPU = stockintqty.ToString();
                return dorrevikPPU;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Parses with integer style and invariant culture and prints the number back, so " 007"
        /// becomes "7". Non-numeric text throws FormatException and values beyond long throw
        /// OverflowException; only the reprinted number is placed into SQL.
        /// </summary>
        private static string ToMovementNumber(string text)
        {
            return long.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Returns one piece of SQL. In movement mode count 1 to 4 picks the part, and firstpart
        /// and lastpart add the outer wrapper. In adjustment mode the arguments are ignored and a
        /// complete grouped query is returned. In movement mode loadReport calls this four times,
        /// and each call runs GetFilterConditions again.
        /// </summary>
        private string getQuery(int count,bool firstpart,bool lastpart)
        {
            try
            {
                // Columns Named Col1 - col4 indicate ->1-Opening stock -2-Issued Stock -3-Received Stock -4-Adjusted Stock

                strConditions = "";
                string strSortCode1;
                string strSortCode2;
                string strSortCodeDesc1;
                string strSortCodeDesc2;
                string strColName = "";
                // This must run before the switch below, because case 1 appends openDorrevikCondition
                // and this call rebuilds it from the product and warehouse boxes. It also resets and
                // rebuilds ReportStatus, so the status shown on the report comes from the last
                // call.
                string strFilterCondition = GetFilterConditions();
                // Index 0 ("Product") groups by product, then warehouse; index 1 swaps them.
                // loadReport always makes SortCode1 the outer group, so this choice sets the
                // report's nesting.
                if (cboSortBy.SelectedIndex == 0)
                {
                    strSortCode1 = "tblDorrevikTranDetl.strDorrevikCode";
                    strSortCode2 = "tblDorrevikTranDetl.strWhCode";
                    strSortCodeDesc1 = "tblStockMst.strDorrevikDesc";
                    strSortCodeDesc2 = "tblWhMst.strWhDesc";

                }
                else
                {
                    strSortCode1 = "tblDorrevikTranDetl.strWhCode";
                    strSortCode2 = "tblDorrevikTranDetl.strDorrevikCode";
                    strSortCodeDesc1 = "tblWhMst.strWhDesc";
                    strSortCodeDesc2 = "tblStockMst.strDorrevikDesc";
                }


                if (this.Text == "Movement Analysis-Options")
                {
                    if (firstpart)
                    {
                        // The outer select sums the four unioned columns per group. Col2 is
                        // negated for display, and CloseStock adds the raw Col2 back: with opening
                        // 100, issue rows summing to -30, received 20 and adjusted -5, TotalIssued
                        // shows 30 and CloseStock is 100 + 20 - 30 - 5 = 85.
                        strConditions = "Select SortCode1,SortCode2,SortCodeDesc1,SortCodeDesc2,PartsPerUnit,UnitSeperator, BinCode,SUM(Col1) AS OpenStock,-1 * SUM(Col2) AS TotalIssued,SUM(Col3) AS TotalReceived,SUM(Col4) AS TotalAdjusted,(SUM(Col1) + SUM(Col3) - (-1 * SUM(Col2)) + SUM(Col4)) as CloseStock FROM (";
                    }

                    strConditions = strConditions + " select " + strSortCode1;
                    strConditions = strConditions + " as SortCode1," + strSortCode2;
                    strConditions = strConditions + " as SortCode2," + strSortCodeDesc1;
                    strConditions = strConditions + " as SortCodeDesc1,";
                    strConditions = strConditions + strSortCodeDesc2;
                    strConditions = strConditions + " as SortCodeDesc2,";
                    strConditions = strConditions + "lngPartsPerUnit AS PartsPerUnit,";
                    strConditions = strConditions + "strUnitSeperator AS UnitSeperator, ";
                    // A constant single-space BinCode keeps the column that loadReport copies into
                    // Bin Referenece.
                    strConditions = strConditions + "' ' as BinCode,";
                    // Each part fills exactly one of Col1 to Col4 with its sum and zeros the
                    // others, so after UNION the outer SUM collects each measure from its own
                    // part.
                    switch (count)
                    {
                        case 1:
                            strConditions = strConditions + " SUM(curMoveQty) AS Col1,0 AS Col2,0 AS Col3,0 AS Col4 ";
                            break;
                        case 2:
                            strConditions = strConditions + " 0 AS Col1, SUM(curMoveQty)  AS Col2,0 AS Col3,0 AS Col4 ";
                            break;
                        case 3:
                            strConditions = strConditions + " 0 AS Col1,0 AS Col2, SUM(curMoveQty) AS Col3 ,0 AS Col4 ";
                            break;
                        case 4:
                            strConditions = strConditions + " 0 AS Col1,0 AS Col2,0 AS Col3,SUM(curMoveQty) AS Col4 ";
                            break;
                    }
                    strConditions = strConditions + " FROM ";
                    strConditions = strConditions + "tblDorrevikTranDetl,tblStockMst,tblWhMst,tblDorrevikTranHd ";
                    strConditions = strConditions + " WHERE ";
                    // Every movement branch leaves out stock items with strDorrevikType 'V' and rows
                    // flagged fIsNonStock.
                    strConditions = strConditions + "tblDorrevikTranDetl.strDorrevikCode = tblStockMst.strDorrevikCode And tblStockMst.strDorrevikType <> 'V' ";
                    strConditions = strConditions + " AND tblDorrevikTranDetl.strWhCode = tblWhMst.strWhCode AND ";
                    strConditions = strConditions + " tblDorrevikTranDetl.curMoveNo = tblDorrevikTranHd.curMoveNo ";
                    strConditions = strConditions + " And fIsNonStock = 0 ";
                    switch (count)
                    {
                        case 1:
                            // Opening stock counts every listed movement type, issues and receipts
                            // alike, with fIsallocation 0, before the chosen start.
                            strConditions += " AND tblDorrevikTranHd.strmovetype not in ('PO','ORD') and (tblDorrevikTranHd.strmovetype in ('SAR','SAI','ICM','PRC','PRI','PUR','PRR','ADJ','INM') and  fIsallocation = 0) ";
                            int iFromPeriod = Convert.ToInt32((txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/'))));
                            int iCrnYear = Convert.ToInt32((txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1)));
                            // Keeps rows before the From period: with "04/2024", that is earlier
                            // years plus periods 1 to 3 of 2024.
                            strConditions = strConditions + " AND (tblDorrevikTranHd.intYearNo < " + iCrnYear.ToString() + " OR (tblDorrevikTranHd.intYearNo = " + iCrnYear.ToString() + " And tblDorrevikTranHd.intPeriod < " + iFromPeriod.ToString() + "))";
                            // Only product and warehouse limits apply here, not the movement
                            // number, period or date ranges that the other three parts take from
                            // strFilterCondition.
                            strConditions = strConditions + openDorrevikCondition;
                            break;
                        case 2:
                            // Issued: move types SAI, ICM, PRC and PUT with fIsallocation 0, plus
                            // INM rows with a negative quantity. Positive INM rows go to the
                            // received part, so no INM row is counted in both.
                            strConditions = strConditions + " AND ((tblDorrevikTranHd.strmovetype in ('SAI','ICM','PRC','PUT') and  fIsallocation = 0) OR (tblDorrevikTranHd.strmovetype = 'INM' And curMoveQty < 0)) " + strFilterCondition;
                            break;
                        case 3:
                            strConditions = strConditions + " AND (tblDorrevikTranHd.strmovetype in ('PUR','PRR') OR (tblDorrevikTranHd.strmovetype='SAR' And fIsallocation = 0) OR (tblDorrevikTranHd.strmovetype = 'INM' And curMoveQty > 0)) " + strFilterCondition;
                            break;
                        case 4:
                            // Adjusted: every ADJ movement in range, whatever its sign.
                            strConditions = strConditions + " AND tblDorrevikTranHd.strMoveType ='ADJ' " + strFilterCondition;
                            break;
                    }

                    strConditions = strConditions + " Group by ";
                    // The group columns follow the sort choice; the descriptions, parts per unit
                    // and separator are grouped too so that they can be selected.
                    if (cboSortBy.SelectedIndex == 0)
                    {
                        strConditions = strConditions + "tblDorrevikTranDetl.strDorrevikCode,tblDorrevikTranDetl.strWhCode";
                    }
                    else
                    {
                        strConditions = strConditions + "tblDorrevikTranDetl.strWhCode,tblDorrevikTranDetl.strDorrevikCode";
                    }
                    strConditions = strConditions + ",tblStockMst.strDorrevikDesc,tblWhMst.strWhDesc,lngPartsPerUnit,strUnitSeperator";


                    if (lastpart)
                    {
                        // Closes the derived table Q1 and groups again, merging the four rows per
                        // product and warehouse into one. UNION drops duplicate rows, but two
                        // parts give identical rows only when both sums are zero, so the totals
                        // are unaffected.
                        strConditions = strConditions + " ) AS Q1 GROUP BY SortCode1,SortCode2,SortCodeDesc1,SortCodeDesc2,BinCode,PartsPerUnit,UnitSeperator ";

                        string ssortcode1 = "";
                        if (cboSortBy.SelectedIndex == 0)
                        {
                            // In both sort modes this names the column that holds the product
                            // code, so the HAVING test always compares product codes.
                            ssortcode1 = "SortCode1 ";
                        }
                        else
                        {
                            ssortcode1 = "SortCode2";
                        }

                        // Keeps only products that have a detail row in the movement number range,
                        // so a product with opening stock but no movement in range is left out.
                        strConditions = strConditions + " Having " + ssortcode1 + " in (Select strDorrevikCode from tblDorrevikTranDetl  ";

                        // Uses the same one-sided or two-sided movement number rule as
                        // GetFilterConditions; with both boxes empty the subquery covers all
                        // detail rows.
                        if (!(String.IsNullOrEmpty(txtMovNoFrom.Text)) && String.IsNullOrEmpty(txtMovNoTo.Text))
                            strConditions = strConditions + " where intMasterMoveSlNo >=" + ToMovementNumber(txtMovNoFrom.Text);
                        else if (!(String.IsNullOrEmpty(txtMovNoTo.Text)) && String.IsNullOrEmpty(txtMovNoFrom.Text))
                            strConditions = strConditions + " where intMasterMoveSlNo <= " + ToMovementNumber(txtMovNoTo.Text);
                        else if (!(String.IsNullOrEmpty(txtMovNoFrom.Text)) && !(String.IsNullOrEmpty(txtMovNoTo.Text)))
                            strConditions = strConditions + " where intMasterMoveSlNo between " + ToMovementNumber(txtMovNoFrom.Text) + " and " + ToMovementNumber(txtMovNoTo.Text) + " ";


                        strConditions = strConditions + ")";
                    }
                    else
                    {
                        // Parts 1 to 3 end in UNION, so the next call's select follows directly.
                        strConditions = strConditions + " UNION ";
                    }

                }
                else
                {
                    // Adjustment mode: one query over ADJ movements joined to tblAdjustmentMaster,
                    // with Cost Value as the summed quantity times curAvgCostPrice. Unlike the
                    // movement parts, it has no strDorrevikType or fIsNonStock test.
                    strConditions = "select " +
                            strSortCode1 + " as SortCode1," +
                            strSortCode2 + " as SortCode2," +
                            strSortCodeDesc1 + " as SortCodeDesc1," +
                            strSortCodeDesc2 + " as SortCodeDesc2, " +
                            "sum(curMoveQty)as 'Quantity Adjusted'," +
                            "tblDorrevikTranHd.strAdjCode," +
                            "strAdjDesc as 'Adjustment Description'," +
                            "(sum(curMoveQty)*curAvgCostPrice) as 'Cost Value', " +
                            "lngPartsPerUnit AS PartsPerUnit," +
                            "strUnitSeperator AS UnitSeperator" +
                            " from " +
                            "tblDorrevikTranDetl,tblDorrevikTranHd,tblStockMst,tblWhMst,tblAdjustmentMaster " +
                            "where " +
                              " tblDorrevikTranDetl.curMoveNo=tblDorrevikTranHd.curMoveNo" +
                              " and tblDorrevikTranDetl.strWhCode=tblWhMst.strWhCode " +
                              " and tblDorrevikTranDetl.strDorrevikCode=tblStockMst.strDorrevikCode" +
                              " and tblAdjustmentMaster.strAdjCode=tblDorrevikTranHd.strAdjCode" +
                              " and strMoveType='ADJ' " + strFilterCondition + "";
                    strConditions = strConditions + " Group by ";
                    if (cboSortBy.SelectedIndex == 0)
                    {
                        strConditions = strConditions + "tblDorrevikTranDetl.strDorrevikCode,tblDorrevikTranDetl.strWhCode";
                    }
                    else
                    {
                        strConditions = strConditions + "tblDorrevikTranDetl.strWhCode,tblDorrevikTranDetl.strDorrevikCode";
                    }
                    // curAvgCostPrice is a grouping column, so one product, warehouse and code
                    // combination gives a separate row for each distinct price.
                    strConditions = strConditions + ",tblStockMst.strDorrevikDesc,tblWhMst.strWhDesc,tblDorrevikTranHd.strAdjCode,strAdjDesc,curAvgCostPrice,lngPartsPerUnit,strUnitSeperator";
                }

                return strConditions;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, each showing its own message and, for
        /// most, focusing the offending box. Returns true when nothing fails; the period check runs
        /// only when both boxes hold text.
        /// </summary>
        private bool textValidation()
        {
            try
            {
                // Conversion.Val reads the leading number and gives 0 for empty text, so From "50"
                // with an empty To fails here.
                if (Conversion.Val(txtMovNoFrom.Text) > Conversion.Val(txtMovNoTo.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid movement number range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtMovNoTo.SelectAll(); txtMovNoTo.Focus();
                    return false;
                }
                // Date mode needs both dates, and To may not be earlier than From.
                if (cboSelectPeriodOrDate.SelectedIndex == 1)
                {
                    if (datFromPeriod.Text == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("please enter From date.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.datFromPeriod.SelectAll(); datFromPeriod.Focus();
                        return false;
                    }
                    if (datToPeriod.Text == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("please enter To date.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.datToPeriod.SelectAll(); datToPeriod.Focus();
                        return false;
                    }
                    if (datFromPeriod.Text != "" && datToPeriod.Text != "")
                        if (datToPeriod.DateTime < datFromPeriod.DateTime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                }
                else
                {
                    // && binds tighter than ||, so the range is invalid when the From period is
                    // later in the same year or the From year is later: "05/2024" to "03/2024"
                    // fails, while "11/2023" to "02/2024" passes.
                    if (cboSelectPeriodOrDate.SelectedIndex == 0 && txtFromDate.Text != "" && txtToDate.Text != "")
                    {
                        int iFromPrd = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                        int iToPrd = Convert.ToInt32(txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/')));
                        int iFromYear = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));
                        int iToYear = Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1));
                        if ((iFromPrd > iToPrd) && (iFromYear == iToYear) || (iFromYear > iToYear))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
                DataTable dt1 = new DataTable();
                // Checked only when both product boxes are filled; the range is refused when
                // getData returns no rows for it.
                if ((!(string.IsNullOrEmpty(txtProductFrom.Text)) && !(string.IsNullOrEmpty(txtProductTo.Text))))
                {
                    dt1 = StockProp.getData("strDorrevikCode", txtProductFrom.Text, txtProductTo.Text).Tables[0];
                    if (dt1.Rows.Count <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtProductTo.SelectAll(); txtProductTo.Focus();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds the WHERE fragment from every visible filter and, alongside it, rebuilds
        /// openDorrevikCondition and ReportStatus. Each filter runs only while its From box is
        /// Visible, which is how the Period and Date modes exclude each other. Apostrophes in codes
        /// are doubled, and movement numbers pass through ToMovementNumber.
        /// </summary>
        private string GetFilterConditions()
        {
            try
            {
                // This local hides the strConditions field, so the SQL that getQuery is building
                // is not touched.
                string strConditions = "";
                ReportStatus = "";
                openDorrevikCondition = "";

                //Productwise filter
                if (txtProductFrom.Visible)
                {
                    // One-sided ranges use >= or <=, and two-sided ranges use BETWEEN, which
                    // includes both ends; the same text also goes into openDorrevikCondition.
                    if (!(String.IsNullOrEmpty(txtProductFrom.Text)) && String.IsNullOrEmpty(txtProductTo.Text))
                    {
                        strConditions = strConditions + " and tblStockMst.strDorrevikCode >='" + txtProductFrom.Text.Replace("'", "''") + "'";
                        openDorrevikCondition = openDorrevikCondition + " and tblStockMst.strDorrevikCode >='" + txtProductFrom.Text.Replace("'", "''") + "'";
                        ReportStatus = "Products From " + txtProductFrom.Text + ",";
                    }
                    else if (!(String.IsNullOrEmpty(txtProductTo.Text)) && String.IsNullOrEmpty(txtProductFrom.Text))
                    {
                        strConditions = strConditions + " and tblStockMst.strDorrevikCode <= '" + txtProductTo.Text.Replace("'", "''") + "'";
                        openDorrevikCondition = openDorrevikCondition + " and tblStockMst.strDorrevikCode <= '" + txtProductTo.Text.Replace("'", "''") + "'";
                        ReportStatus = "Products Upto " + txtProductTo.Text + ",";

                    }
                    else if (!(String.IsNullOrEmpty(txtProductFrom.Text)) && !(String.IsNullOrEmpty(txtProductTo.Text)))
                    {
                        strConditions = strConditions + " and tblStockMst.strDorrevikCode between '" + txtProductFrom.Text.Replace("'", "''") + "' and '" + txtProductTo.Text.Replace("'", "''") + "' ";
                        openDorrevikCondition = openDorrevikCondition + " and tblStockMst.strDorrevikCode between '" + txtProductFrom.Text.Replace("'", "''") + "' and '" + txtProductTo.Text.Replace("'", "''") + "' ";
                        ReportStatus = "Products From " + txtProductFrom.Text + " To " + txtProductTo.Text + ",";

                    }
                    else if (String.IsNullOrEmpty(txtProductFrom.Text) && String.IsNullOrEmpty(txtProductTo.Text))
                    {
                        // Empty product boxes add no condition, only the status text.
                        ReportStatus = "All Products,";
                    }
                }

                //MovementNo
                if (this.txtMovNoFrom.Visible)
                {
                    // Movement numbers go into strConditions only, not into openDorrevikCondition.
                    if (!(String.IsNullOrEmpty(txtMovNoFrom.Text)) && String.IsNullOrEmpty(txtMovNoTo.Text))
                    {
                        strConditions = strConditions + " and intMasterMoveSlNo >=" + ToMovementNumber(txtMovNoFrom.Text);
                        ReportStatus = ReportStatus + "Movement Number From " + txtMovNoFrom.Text;
                        ReportStatus = ReportStatus + ",";
                    }
                    else if (!(String.IsNullOrEmpty(txtMovNoTo.Text)) && String.IsNullOrEmpty(txtMovNoFrom.Text))
                    {
                        strConditions = strConditions + " and intMasterMoveSlNo <= " + ToMovementNumber(txtMovNoTo.Text);
                        ReportStatus = ReportStatus + "Movement Number Upto " + txtMovNoTo.Text;
                        ReportStatus = ReportStatus + ",";
                    }
                    else if (!(String.IsNullOrEmpty(txtMovNoFrom.Text)) && !(String.IsNullOrEmpty(txtMovNoTo.Text)))
                    {
                        strConditions = strConditions + " and intMasterMoveSlNo between " + ToMovementNumber(txtMovNoFrom.Text) + " and " + ToMovementNumber(txtMovNoTo.Text) + " ";
                        ReportStatus = ReportStatus + "Movement Number From " + txtMovNoFrom.Text + " To " + txtMovNoTo.Text;
                        ReportStatus = ReportStatus + ",";
                    }
                    else if (String.IsNullOrEmpty(txtMovNoFrom.Text) && String.IsNullOrEmpty(txtMovNoTo.Text))
                    {
                        ReportStatus = ReportStatus + "All Movement Number";
                        ReportStatus = ReportStatus + ",";
                    }
                }
               

                //Date filter
                if (this.datFromPeriod.Visible)
                {
                    // Dates are written as yyyy/MM/dd text and compared with BETWEEN, which
                    // includes both ends.
                    strConditions = strConditions + " and datMoveDate BETWEEN '" + datFromPeriod.DateTime.ToString("yyyy/MM/dd") + "' and '" + datToPeriod.DateTime.ToString("yyyy/MM/dd") + "'";

                    ReportStatus = ReportStatus + "Date from " + datFromPeriod.Text + " To" + datToPeriod.Text;
                }
                //Period filter
                if (this.txtFromDate.Visible)
                {
                    int fromprd = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                    int toPrd = Convert.ToInt32(txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/')));
                    int fromYear = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));
                    int toYear = Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1));
                    // Within one year this is a plain period range. Across years it takes the tail
                    // of the From year, any whole years between and the head of the To year:
                    // "11/2023" to "02/2025" keeps periods 11 onward of 2023, all of 2024, and
                    // periods up to 2 of 2025.
                    if (fromYear == toYear)
                        strConditions = strConditions + " and intPeriod between " + fromprd.ToString() + " and " + toPrd.ToString() + " and intYearNo=" + fromYear.ToString();
                    else
                        strConditions = strConditions + "AND ((intPeriod >=" + fromprd.ToString() + " and intYearNo=" + fromYear.ToString() + ") OR (intYearNo < " + toYear.ToString() + " AND intYearNo > " + fromYear.ToString() + ") OR (intPeriod<=" + toPrd.ToString() + " and intYearNo=" + toYear.ToString() + ") )";


                    ReportStatus = ReportStatus + " Period From " + txtFromDate.Text + " To " + txtToDate.Text;
                }
                //Warehouse filter
                if (this.txtWHFrom.Visible)
                {
                    // Warehouse limits go into both condition strings but add nothing to
                    // ReportStatus.
                    if (!(String.IsNullOrEmpty(txtWHFrom.Text)) && String.IsNullOrEmpty(txtWHTo.Text))
                    {
                        openDorrevikCondition = openDorrevikCondition + " and tblDorrevikTranDetl.strWhCode >='" + txtWHFrom.Text.Replace("'", "''") + "'";
                        strConditions = strConditions + " and tblDorrevikTranDetl.strWhCode >='" + txtWHFrom.Text.Replace("'", "''") + "'";
                    }
                    else if (!(String.IsNullOrEmpty(txtWHTo.Text)) && String.IsNullOrEmpty(txtWHFrom.Text))
                    {
                        openDorrevikCondition = openDorrevikCondition + " and tblDorrevikTranDetl.strWhCode <= '" + txtWHTo.Text.Replace("'", "''") + "'";
                        strConditions = strConditions + " and tblDorrevikTranDetl.strWhCode <= '" + txtWHTo.Text.Replace("'", "''") + "'";
                    }
                    else if (!(String.IsNullOrEmpty(txtWHFrom.Text)) && !(String.IsNullOrEmpty(txtWHTo.Text)))
                    {
                        openDorrevikCondition = openDorrevikCondition + " and tblDorrevikTranDetl.strWhCode between '" + txtWHFrom.Text.Replace("'", "''") + "' and '" + txtWHTo.Text.Replace("'", "''") + "' ";
                        strConditions = strConditions + " and tblDorrevikTranDetl.strWhCode between '" + txtWHFrom.Text.Replace("'", "''") + "' and '" + txtWHTo.Text.Replace("'", "''") + "' ";
                    }

                }
                // Index 0 is "All Type" and adds nothing; otherwise the first letter of the chosen
                // text, "P" or "N", is matched against strAdjType.
                if (this.cboAdjType.Visible)
                { if (cboAdjType.SelectedIndex != 0) strConditions = strConditions + " and tblAdjustmentMaster.strAdjType='" + cboAdjType.Text.Substring(0, 1) + "'"; }

                return strConditions;
            }
            catch (Exception e)
            {
                throw;
            }
        }
        #endregion
        #region User Defined Events

        #region Number Validation
        /// <summary>
        /// One rule serves both movement boxes, keyed on the sender's name. A typed number must
        /// exist in tblDorrevikTranDetl. An empty From becomes "0", and an empty To becomes the highest
        /// number read at load. Text that ToMovementNumber cannot parse ends in the catch message.
        /// </summary>
        private void txtMovNoTo_Leave(object sender, EventArgs e)
        {
            try
            {
                TextEdit aTxt = (TextEdit)sender;
                if (aTxt.Text != "")
                {
                    strTemp = "select * from tblDorrevikTranDetl where intMasterMoveSlNo=" + ToMovementNumber(aTxt.Text);
                    dtTemp = objGlbDataSet.getDataset(strTemp).Tables[0];
                    // On a miss the text stays and focus returns to the box; textValidation still
                    // compares the range on Ok.
                    if (dtTemp.Rows.Count <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid movement number.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        aTxt.SelectAll(); aTxt.Focus();
                    }

                }
                else
                    if (aTxt.Name == "txtMovNoFrom")
                        aTxt.Text = "0";
                    else if (aTxt.Name == "txtMovNoTo")
                        aTxt.Text = strLastMovNo;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating movement number.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs only for non-empty text. An unparsable date, or one before 1900, shows a message
        /// and returns focus. The range check then compares against the From editor unless focus is
        /// moving into it.
        /// </summary>
        private void datToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.datToPeriod.Text != "")
                {
                    DateTime date;
                    // TryParse runs first, so Parse on the right only sees text that parses. The
                    // 01/01 literal reads the same under day-first and month-first cultures.
                    if (!DateTime.TryParse(datToPeriod.Text, out date) || DateTime.Parse(datToPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        if (datToPeriod.Text != "") datToPeriod.Focus();
                        return;
                    }
                    if (datFromPeriod.Text != "" && datToPeriod.Text != "")
                    {
                        // The code treats ActiveControl as the control taking focus; testing its
                        // parent's name catches focus moving inside the From editor, so the range
                        // is not judged while the user moves there to fix it.
                        if (this.ActiveControl.Parent.Name == "datFromPeriod") return;
                        if (datToPeriod.DateTime < datFromPeriod.DateTime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.datToPeriod.SelectAll(); datToPeriod.Focus();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Normalizes the period box to PP/YYYY, then checks the period count and the range against
        /// txtToDate. Leaving for Cancel skips all of it. An empty box is rejected with "Invalid
        /// period.", since the two-digit-year test fails and the length is not 7. This runs before
        /// txtFromDate_Validating, which then sees the normalized text.
        /// </summary>
        private void txtFromDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel") return;
                // Text of length 7 is taken as complete and left alone. Otherwise a missing slash
                // is added, period 0 becomes 1, and a missing or one-digit year is padded to two
                // digits: "4" becomes "04/00", "3/7" becomes "03/07", and "4/2024" becomes
                // "04/2024".
                if (txtFromDate.Text.Trim() != "" && txtFromDate.Text.Length != 7)
                {
                    int iprd = 0, iYr = 0;

                    if (!txtFromDate.Text.Contains("/"))
                    {
                        txtFromDate.Text = txtFromDate.Text + "/";
                    }
                    string[] arr = txtFromDate.Text.Split('/');
                    iprd = Convert.ToInt32(arr[0]);
                    if (iprd == 0)
                    {
                        iprd = 1;
                    }

                    iYr = arr[1].Length == 0 ? 0 : Convert.ToInt32(arr[1]);
                    txtFromDate.Text = iprd.ToString().PadLeft(2, '0') + "/" + (iYr.ToString().Length == 1 ? iYr.ToString().PadLeft(2, '0') : iYr.ToString());
                }

                // A two-digit year is widened: above the current year's last two digits plus 12 it
                // takes "19", otherwise "20". In a year ending in 25 the limit is 37, so "04/40"
                // becomes "04/1940", "04/30" becomes "04/2030", and "04/00" from above becomes
                // "04/2000".
                if (txtFromDate.Text != "" && txtFromDate.Text != null && txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1).Length == 2)
                {

                    int year = Convert.ToInt16(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1)) > year + 12)
                        txtFromDate.Text = txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf("/") + 1) + "19" + txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1);
                    else
                        txtFromDate.Text = txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf("/") + 1) + "20" + txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1);
                }
                else if (txtFromDate.Text.Length != 7)
                {
                    // Reached for empty text or for a year that is neither two digits wide nor
                    // part of a 7-character value, such as "04/202".
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    txtFromDate.Focus(); txtFromDate.SelectAll();
                    return;
                }

                if (txtFromDate.Text != "" && txtFromDate.Text != null && txtFromDate.Text.Length == 7)
                {
                    // The period must lie between 1 and the count getNoOfPeriods returns; a new
                    // AddJournalEntry is created for each check.
                    int iPeriod = Convert.ToInt32(txtFromDate.Text.Split('/')[0]);
                    AddJournalEntry objJrnEntry = new AddJournalEntry();
                    if ((iPeriod > objJrnEntry.getNoOfPeriods()) || (iPeriod <= 0))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + objJrnEntry.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        txtFromDate.Focus();
                        return;
                    }
                }

                if (!validatePeriod())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    // If focus is moving into txtToDate, the message still shows but focus is not
                    // pulled back, so the user can correct the other end.
                    if (this.ActiveControl.Parent.Name == "txtToDate") return;
                    this.txtFromDate.Focus();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while validating period leave.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Looks the code up in tblStockMst by strstkCode. When IsProductExist reports no match, it
        /// shows a message and opens the product search for this box.
        /// </summary>
        private void txtProductFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtProductFrom.Text != "")
                {
                    string strQuery = "Select * from tblStockMst where strstkCode='" + txtProductFrom.Text.Replace("'", "''") + "'";
                    if (!StockProp.IsProductExist(strQuery))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                        btnSearchFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The same check for txtProductTo, reopening the To search.
        /// </summary>
        private void txtProductTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtProductTo.Text != "")
                {
                    string strQuery = "Select * from tblStockMst where strstkCode='" + txtProductTo.Text.Replace("'", "''") + "'";
                    if (!StockProp.IsProductExist(strQuery))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                        btnSearchTo_Click(sender, e);

                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Checks tblWhMst for the warehouse code, passing IsProductExist a warehouse query, and
        /// opens the warehouse search when there is no match.
        /// </summary>
        private void txtWHFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                TextEdit aTxt = (TextEdit)sender;
                if (aTxt.Text != "")
                {
                    string strQuery = "Select * from tblWhMst where strWhCode='" + aTxt.Text.Replace("'", "''") + "'";
                    if (!StockProp.IsProductExist(strQuery))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                        btnWHFrom_Click(sender, e);

                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// The same warehouse check for the To box.
        /// </summary>
        private void txtWHTo_Leave(object sender, EventArgs e)
        {
            try
            {
                TextEdit aTxt = (TextEdit)sender;
                if (aTxt.Text != "")
                {
                    string strQuery = "Select * from tblWhMst where strWhCode='" + aTxt.Text.Replace("'", "''") + "'";
                    if (!StockProp.IsProductExist(strQuery))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                        btnWHTo_Click(sender, e);

                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same body as txtMovNoTo_Leave: the name test lets either box be its sender, an empty
        /// From becomes "0", and a typed number must exist in the detail table.
        /// </summary>
        private void txtMovNoFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                TextEdit aTxt = (TextEdit)sender;
                if (aTxt.Text != "")
                {
                    strTemp = "select * from tblDorrevikTranDetl where intMasterMoveSlNo=" + ToMovementNumber(aTxt.Text);
                    dtTemp = objGlbDataSet.getDataset(strTemp).Tables[0];
                    if (dtTemp.Rows.Count <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid movement number.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        aTxt.SelectAll(); aTxt.Focus();
                    }
                }
                else
                    if (aTxt.Name == "txtMovNoFrom")
                        aTxt.Text = "0";
                    else if (aTxt.Name == "txtMovNoTo")
                        aTxt.Text = strLastMovNo;

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating mavement number.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of txtFromDate_Leave for the To box, with the same normalization, two-digit year
        /// rule, period count check and range check.
        /// </summary>
        private void txtToDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel") return;
                if (txtToDate.Text.Trim() != "" && txtToDate.Text.Length != 7)
                {
                    int iprd = 0, iYr = 0;
                    if (!txtToDate.Text.Contains("/"))
                    {
                        txtToDate.Text = txtToDate.Text + "/";
                    }
                    string[] arr = txtToDate.Text.Split('/');
                    iprd = Convert.ToInt32(arr[0]);
                    if (iprd == 0)
                    {
                        iprd = 1;
                    }

                    iYr = arr[1].Length == 0 ? 0 : Convert.ToInt32(arr[1]);
                    txtToDate.Text = iprd.ToString().PadLeft(2, '0') + "/" + (iYr.ToString().Length == 1 ? iYr.ToString().PadLeft(2, '0') : iYr.ToString());
                }

                if (txtToDate.Text != "" && txtToDate.Text != null && txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1).Length == 2)
                {

                    int year = Convert.ToInt16(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1)) > year + 12)
                        txtToDate.Text = txtToDate.Text.Substring(0, txtToDate.Text.IndexOf("/") + 1) + "19" + txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1);
                    else
                        txtToDate.Text = txtToDate.Text.Substring(0, txtToDate.Text.IndexOf("/") + 1) + "20" + txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1);
                }
                else if (txtToDate.Text.Length != 7)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                    txtToDate.Focus(); txtToDate.SelectAll();
                    return;
                }
                if (txtToDate.Text != "" && txtToDate.Text != null && txtToDate.Text.Length == 7)
                {
                    int iPeriod = Convert.ToInt32(txtToDate.Text.Split('/')[0]);
                    AddJournalEntry objJrnEntry = new AddJournalEntry();
                    if ((iPeriod > objJrnEntry.getNoOfPeriods()) || (iPeriod <= 0))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + objJrnEntry.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        txtToDate.Focus();
                        return;
                    }
                }
                if (!validatePeriod())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    // After the message, focus moving into txtFromDate is left alone.
                    if (this.ActiveControl.Parent.Name == "txtFromDate") return;
                    this.txtToDate.Focus();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Returns true when either box is empty; otherwise it compares periods and years, so
        /// "12/2023" to "01/2024" is valid and "03/2024" to "02/2024" is not. Text without a slash
        /// throws, and each Leave caller turns that into a message.
        /// </summary>
        private bool validatePeriod()
        {

            try
            {
                bool bitIsVld = true;
                if (txtFromDate.Text != "" && txtToDate.Text != "")
                {
                    int iFromPeriod = 0;
                    int iFromYear = 0;
                    int iToPeriod = 0;
                    int iToYear = 0;
                    iFromPeriod = Convert.ToInt32((txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/'))));
                    iFromYear = Convert.ToInt32((txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1)));
                    iToPeriod = Convert.ToInt32((txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/'))));
                    iToYear = Convert.ToInt32((txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1)));
                    if ((iFromYear == iToYear) && (iFromPeriod > iToPeriod) || (iFromYear > iToYear))
                    {
                        bitIsVld = false;
                    }
                }
                return bitIsVld;
            }
            catch (Exception e)
            {
                throw;
            }

        }
        #endregion

        #region Event For Validating Period
        /// <summary>
        /// Cancels the focus change when the From period exceeds MaxPeriodNo. Both period boxes
        /// raise this handler, and it reads txtFromDate whichever one is leaving. Text of two
        /// characters or fewer is not checked, and text without a slash throws and ends in the
        /// catch message.
        /// </summary>
        private void txtFromDate_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txtFromDate.Text != "" && txtFromDate.Text.Length > 2)
                {
                    string strPeriod = txtFromDate.Text;
                    strPeriod = strPeriod.Substring(0, txtFromDate.Text.IndexOf("/"));
                    if (MaxPeriodNo < Convert.ToInt32(strPeriod))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period is greater than the maximum number of period allowed for this company.", GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The same check against txtToDate, without the finally block that resets the cursor.
        /// </summary>
        private void txtToDate_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txtToDate.Text != "" && txtToDate.Text.Length > 2)
                {
                    string strPeriod = txtToDate.Text;
                    strPeriod = strPeriod.Substring(0, txtToDate.Text.IndexOf("/"));
                    if (MaxPeriodNo < Convert.ToInt32(strPeriod))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period is greater than the maximum number of period allowed for this company.", GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region on focus enter and leave
        /// <summary>
        /// Posted by the Enter handlers, so it runs only after the current focus and mouse messages
        /// have been handled.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Sets enter and posts its reset. When focus comes from a mouse press, MouseDown runs
        /// before the posted reset and still sees enter true; when focus comes from the keyboard,
        /// the reset runs first.
        /// </summary>
        private void txtProductFrom_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Records whether this press is the one that gave focus, for MouseUp to read.
        /// </summary>
        private void txtProductFrom_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        /// <summary>
        /// Selects all text only when MouseDown recorded a focusing press.
        /// </summary>
        private void txtProductFrom_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
            {
                ((sender as TextEdit)).SelectAll();
            }
        }
        #endregion
        #endregion

        #region Shortcut keys
        /// <summary>
        /// Matches KeyCode against the key numbers that GlobalVeriables holds as text; i records
        /// whether the Exit branch ran, so the catch picks the right message.
        /// </summary>
        private void MovmentAnalysisFilter_KeyDown(object sender, KeyEventArgs e)
        {
            int i = 0;
            try
            {
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Exit)))
                {
                    i = 1;
                    btnCancel_Click(sender, e);
                }
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Save)))
                {
                    btnOk_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                if (i == 1)
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Runs before the focused control sees the key, so the Exit and Save keys work from any
        /// box. keyData includes modifier flags, so a match needs the stored number to include
        /// them, while the KeyDown handler compares KeyCode alone. Returning true marks the key
        /// handled; other keys go on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            try
            {
                if (keyData == (Keys)(int.Parse(GlobalVeriables.Exit)))
                {
                    i = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
                if (keyData == (Keys)(int.Parse(GlobalVeriables.Save)))
                {
                    // Calls loadReport directly, so unlike btnOk_Click it does not set the wait
                    // cursor; its errors land in the catch below.
                    loadReport();
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (i == 1)
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Search keys
        /// <summary>
        /// The Search key opens the product search for this box, as the button beside it does.
        /// </summary>
        private void txtProductTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Search)))
                {
                    btnSearchTo_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtProductFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Search)))
                {
                    btnSearchFrom_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// The Search key opens the To warehouse search, as btnWHTo does.
        /// </summary>
        private void txtWHTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Search)))
                {
                    btnWHTo_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// With btnWHFrom hidden, this key and the Leave check are the only ways the From warehouse
        /// search opens.
        /// </summary>
        private void txtWHFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Search)))
                {
                    btnWHFrom_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Same date checks as datToPeriod_Leave, for the From editor, with two differences: an
        /// invalid date sends focus to the To editor, and errors are rethrown instead of shown.
        /// </summary>
        private void datFromPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.datFromPeriod.Text != "")
                {
                    DateTime date;
                    if (!DateTime.TryParse(datFromPeriod.Text, out date) || DateTime.Parse(datFromPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datToPeriod.Focus();
                        return;
                    }
                    if (datFromPeriod.Text != "" && datToPeriod.Text != "")
                    {
                        // Skips the range check while focus moves into the To editor; that
                        // editor's own Leave judges the range.
                        if (this.ActiveControl.Parent.Name == "datToPeriod") return;
                        if (datToPeriod.DateTime < datFromPeriod.DateTime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.datToPeriod.SelectAll(); datToPeriod.Focus();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same click-to-select setup as txtProductFrom_Enter, for the date editor; both share the
        /// enter and needSelect fields.
        /// </summary>
        private void datFromPeriod_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void datFromPeriod_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        /// <summary>
        /// Casts the sender to DateEdit, since only datFromPeriod is wired to this handler.
        /// </summary>
        private void datFromPeriod_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
            {
                ((sender as DateEdit)).SelectAll();
            }
        }
    }
}
