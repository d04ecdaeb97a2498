/*
 * Shows a stock report in a DevExpress grid and lets the user print, preview, export, re-filter
 * and save or reopen grid layouts. The caller fills dtRpt and the report title in lblReportHeader
 * before the form loads; that title text picks the branch in almost every method, so titles must
 * match the string literals exactly. Load binds the table and formats the columns. It saves the
 * resulting layout once per report as a 'Default' row, then applies whichever stored layout is
 * flagged IsDefault. Load also writes the report type and sub-report name into GlobalVeriables,
 * and FormClosing blanks them again. The print and preview handlers rebuild the page setup each
 * time from stored print customization, keyed by PrintReportType and ReportName.
 */
namespace ZalmeNia
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using ZalmeNia.BussinessLogic;
    using ZalmeNia.DataAccess;
    using ZalmeNia.Presentation_Layar;
    using ZalmeNia.Report_GridView;
    using ZalmeNia.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// The designer default title "Stock Record" matches none of the layout branches. Unless the
    /// caller sets another title, no global names are set and no layout is stored or restored.
    /// </summary>
    public class rptgrdStokReport : XtraForm
    {
        /// <summary>
        /// The report rows; Load binds the grid to this table's DefaultView, and export copies that
        /// same view. If it is null when the form loads, binding throws, and Load's catch shows a
        /// generic error instead.
        /// </summary>
        public DataTable dtRpt;
        /// <summary>
        /// When true, setControlGrid adds a second grouping level on WH with a Physical Stock sum,
        /// and setGroupSummay adds a footer summary for each known quantity column.
        /// </summary>
        public bool IsSubTotal;
        private int customSum;
        private decimal stockValue;
        private long QtyTotal;
        /// <summary>
        /// Built in Load once curDecPlaces is known, then attached to the Stock Value column so
        /// that values display with the currency's number of decimals.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        #region CLASS LEVEL DECLARATION
       
        globalDataSet objGlobal = new globalDataSet();
        StockProperties objStockProp = new StockProperties();
        /// <summary>
        /// Starting orientation for print and preview. A stored print customization row always
        /// overrides it through its Orientation field.
        /// </summary>
        public bool isLandscapePrint;
        /// <summary>
        /// With ReportName, forms the key for getPrintCustomization and for the Print Setting
        /// dialog, so settings saved in that dialog are the ones the print handlers read back.
        /// </summary>
        public string PrintReportType;
        public string ReportName;
        /// <summary>
        /// A fixed culture for the numeric mask, so the group and decimal separators in Stock Value
        /// do not depend on the machine's regional settings.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        /// <summary>
        /// Fetched in Load and fetched again at the start of each print or preview, so changes made
        /// through Print Setting apply without reopening the form.
        /// </summary>
        DataSet dsPrintSetting;
        /// <summary>
        /// When set, setGridColSettings hides a fixed list of product columns by name. The bound
        /// table must then contain every one of them, or the lookup returns no column and Load
        /// fails.
        /// </summary>
        public bool isFromProductList;
        #endregion
        DataTable dtStockOption = new DataTable();
        /// <summary>
        /// Default of 2 decimals; Load replaces it from the stock options before the mask is built.
        /// </summary>
        int curDecPlaces = 2;
        public rptgrdStokReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters here: the columns must be created and formatted before the layout is saved
        /// as the default seed, and the stored default layout must be restored after that so it
        /// overrides the code settings.
        /// </summary>
        private void rptgrdStokReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor, even when the catch block has shown the
                // error.
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.ChildReportName = String.Empty;
                GlobalVeriables.ReportPart = String.Empty;

                lblPrintedOn.Text = "Date:" + DateTime.Now.ToShortDateString();
                lblCompany.Text = GlobalVeriables.CompanyName;

                // An empty registration number hides its label. The footer handler still reads the
                // label's Text, which then keeps its designer value.
                if (GlobalVeriables.CompRegNo != "")
                {
                    lblCompRegNo.Text = "Company Reg. No.: "+ GlobalVeriables.CompRegNo;
                }
                else
                {
                    lblCompRegNo.Visible = false;
                }
                if (GlobalVeriables.VATRegNo != "")
                {
                    lblVatRegNo.Text = "VAT Reg. No.: "+ GlobalVeriables.VATRegNo;
                }
                else
                {
                    lblVatRegNo.Visible = false;
                }

                // Reads the first row of the stock options table. If that table has no rows, the
                // indexer throws and the rest of Load is skipped through the catch block.
                dtStockOption = objStockProp.getStockOptions().Tables[0];
                curDecPlaces=Convert.ToInt32(dtStockOption.Rows[0]["intCurrencyDecPlaces"]);

                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = MaskType.Numeric;
                // The mask is "n" followed by the decimal count. For example, 3 gives "n3", so
                // 1234.5 displays as 1,234.500 under the en-GB separators.
                repositoryItemTextEdit2.Mask.EditMask = "n" + curDecPlaces.ToString();
                // Makes the grid show the masked format even though the cells are never edited.
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                // Publishes ReportType and subReportName for the current title. FormClosing blanks
                // them again.
                setReportGlobalName();

                grdControl.DataSource = dtRpt.DefaultView;
                // PopulateColumns creates one grid column per table column. Every later lookup by
                // column name depends on this having run first.
                grdControl.MainView.PopulateColumns();
                setGridColSettings();

                // Serializes the layout as it stands after setGridColSettings, so the seed row
                // stores the code-configured column set rather than a blank grid.
                Stream ReportBytes = new MemoryStream();
                grdvwReportGrid1.SaveLayoutToStream(ReportBytes);
                ReportBytes.Seek(0, System.IO.SeekOrigin.Begin);
                String reportLayout = new StreamReader(ReportBytes).ReadToEnd();

                // Stores the serialized layout only if this report has no 'Default' row yet, so
                // only the first opening of each report writes one.
                Insert_Default(reportLayout);
                // Applies the row flagged IsDefault='True' if one exists. That replaces the column
                // visibility, order and widths that setGridColSettings set.
                isDefaultRestoreGrid();
                grdControl.EndUpdate();
                // Sizes the columns to their content after any restored layout, so restored widths
                // do not survive this call.
                grdvwReportGrid1.BestFitColumns();

                PrintReportType = GlobalVeriables.ModuleType;
                ReportName = lblReportHeader.Text;
                // Preloads the print customization for these keys. The print handlers query it
                // again anyway before use.
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
            }
            catch (Exception)
            {
                // Any failure in the steps above ends here. The form stays open with whatever
                // setup finished before the failure.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Maps each known report title to a sub-report key, always under ReportType "DORREVIK". A
        /// title that matches no branch leaves both globals unchanged. The same title-to-key pairs
        /// are repeated in Insert_Default and isDefaultRestoreGrid, so adding a report means adding
        /// it in all three.
        /// </summary>
        private void setReportGlobalName()
        {
            try
            {
                if (lblReportHeader.Text == "Product List-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "DORREVIKProductList";
                }
                else if (lblReportHeader.Text == "Price List-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "DORREVIKPriceList";
                }
                else if (lblReportHeader.Text == "Extended Product List-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "DORREVIKExProductList";
                }
                else if (lblReportHeader.Text == "Extended Price List-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "DORREVIKExPriceList";
                }
                else if (lblReportHeader.Text == "Stock Value List-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    // The key is spelled "DORREVIKStocKValueList" in all three lookups. Every place
                    // must use the same spelling or the stored layout will not be found.
                    GlobalVeriables.subReportName = "DORREVIKStocKValueList";
                }
                else if (lblReportHeader.Text == "Slow Moving Items List-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "DORREVIKSlowMovingItemsList";
                }
                else if (lblReportHeader.Text == "Excess Stock Listing")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "DORREVIKExStockList";
                }
                else if (lblReportHeader.Text == "Quantity Detail List-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "DORREVIKQtyDetailList";
                }
                else if (lblReportHeader.Text == "Obsolete Stock List-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "DORREVIKObsStockList";
                }
                else if (lblReportHeader.Text == "Below Min. Level Stock List")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "DORREVIKBelowMinLevelStockList";
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Seeds the layout table for the current report. For each known title it checks for an
        /// existing 'Default' row under that report's key and inserts the given serialized layout
        /// only when none exists. An unknown title inserts nothing.
        /// </summary>
        private void Insert_Default(String ReportBytes)
        {
            try
            {
                if (lblReportHeader.Text == "Product List-Options")
                {
                    if (!ExistReportLayout("DORREVIKProductList"))
                    {
                        InsertDefLay("DORREVIKProductList", ReportBytes);
                    }
                }
                else if (lblReportHeader.Text == "Price List-Options")
                {
                    if (!ExistReportLayout("DORREVIKPriceList"))
                    {
                        InsertDefLay("DORREVIKPriceList", ReportBytes);
                    }
                }
                else if (lblReportHeader.Text == "Extended Product List-Options")
                {
                    if (!ExistReportLayout("DORREVIKExProductList"))
                    {
                        InsertDefLay("DORREVIKExProductList", ReportBytes);
                    }
                }
                else if (lblReportHeader.Text == "Extended Price List-Options")
                {
                    if (!ExistReportLayout("DORREVIKExPriceList"))
                    {
                        InsertDefLay("DORREVIKExPriceList", ReportBytes);
                    }
                }
                else if (lblReportHeader.Text == "Stock Value List-Options")
                {
                    if (!ExistReportLayout("DORREVIKStocKValueList"))
                    {
                        InsertDefLay("DORREVIKStocKValueList", ReportBytes);
                    }
                }
                else if (lblReportHeader.Text == "Slow Moving Items List-Options")
                {
                    if (!ExistReportLayout("DORREVIKSlowMovingItemsList"))
                    {
                        InsertDefLay("DORREVIKSlowMovingItemsList", ReportBytes);
                    }
                }
                else if (lblReportHeader.Text == "Excess Stock Listing")
                {
                    if (!ExistReportLayout("DORREVIKExStockList"))
                    {
                        InsertDefLay("DORREVIKExStockList", ReportBytes);
                    }
                }
                else if (lblReportHeader.Text == "Quantity Detail List-Options")
                {
                    if (!ExistReportLayout("DORREVIKQtyDetailList"))
                    {
                        InsertDefLay("DORREVIKQtyDetailList", ReportBytes);
                    }
                }
                else if (lblReportHeader.Text == "Obsolete Stock List-Options")
                {
                    if (!ExistReportLayout("DORREVIKObsStockList"))
                    {
                        InsertDefLay("DORREVIKObsStockList", ReportBytes);
                    }
                }
                else if (lblReportHeader.Text == "Below Min. Level Stock List")
                {
                    if (!ExistReportLayout("DORREVIKBelowMinLevelStockList"))
                    {
                        InsertDefLay("DORREVIKBelowMinLevelStockList", ReportBytes);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up the layout flagged as default for the current report's key and restores it into
        /// the view. An unknown title leaves the text empty, so nothing is restored.
        /// </summary>
        private void isDefaultRestoreGrid()
        {
            try
            {
                string ReportBytes = "";
                if (lblReportHeader.Text == "Product List-Options")
                {
                    ReportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='DORREVIK' and subReportName='DORREVIKProductList' and IsDefault='True'");
                }
                else if (lblReportHeader.Text == "Price List-Options")
                {
                    ReportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='DORREVIK' and subReportName='DORREVIKPriceList' and IsDefault='True'");
                }
                else if (lblReportHeader.Text == "Extended Product List-Options")
                {
                    ReportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='DORREVIK' and subReportName='DORREVIKExProductList' and IsDefault='True'");
                }
                else if (lblReportHeader.Text == "Extended Price List-Options")
                {
                    ReportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='DORREVIK' and subReportName='DORREVIKExPriceList' and IsDefault='True'");
                }
                else if (lblReportHeader.Text == "Stock Value List-Options")
                {
                    ReportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='DORREVIK' and subReportName='DORREVIKStocKValueList' and IsDefault='True'");
                }
                else if (lblReportHeader.Text == "Slow Moving Items List-Options")
                {
                    ReportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='DORREVIK' and subReportName='DORREVIKSlowMovingItemsList' and IsDefault='True'");
                }
                else if (lblReportHeader.Text == "Excess Stock Listing")
                {
                    ReportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='DORREVIK' and subReportName='DORREVIKExStockList' and IsDefault='True'");
                }
                else if (lblReportHeader.Text == "Quantity Detail List-Options")
                {
                    ReportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='DORREVIK' and subReportName='DORREVIKQtyDetailList' and IsDefault='True'");
                }
                else if (lblReportHeader.Text == "Obsolete Stock List-Options")
                {
                    ReportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='DORREVIK' and subReportName='DORREVIKObsStockList' and IsDefault='True'");
                }
                else if (lblReportHeader.Text == "Below Min. Level Stock List")
                {
                    ReportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='DORREVIK' and subReportName='DORREVIKBelowMinLevelStockList' and IsDefault='True'");
                }

                // A null or empty result means no default layout has been saved. The grid then
                // keeps its code settings.
                if (ReportBytes != null && ReportBytes != "")
                {
                    // RestoreLayoutFromStream needs a stream, so the stored text is encoded back
                    // to UTF-8 bytes.
                    using (MemoryStream strm = new MemoryStream(Encoding.UTF8.GetBytes(ReportBytes)))
                    {
                        grdvwReportGrid1.RestoreLayoutFromStream(strm);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Applies the base view options and the per-report column formatting used on load.
        /// Columns["name"] returns null for a missing column, so Columns.Contains of that result
        /// serves as the presence test. Lines that index a name without that test require the
        /// column to exist in the bound table.
        /// </summary>
        private void setGridColSettings()
        {
            try
            {
                grdvwReportGrid1.OptionsBehavior.Editable = false;
                grdvwReportGrid1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                grdvwReportGrid1.OptionsView.ShowVerticalLines = DefaultBoolean.False;
                grdvwReportGrid1.OptionsView.ShowHorizontalLines = DefaultBoolean.False;

                //To set controls grid layout for when it is opened from product list form(with the edit button)
                if (isFromProductList == true)
                {
                    // VisibleIndex -1 hides the column from view but leaves it in the grid, so the
                    // Modify column chooser can bring it back.
                    grdvwReportGrid1.Columns["PL Prod Group"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Type"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Weight"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["PartPerUnit"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["UnitSeperator"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["LeadTime"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["NonStock"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["BatchTrack"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Price1"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Price2"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Price3"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Price4"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Price5"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Price6"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Price7"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Issues"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Adjustments"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["QtyOnOrder"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["QtyAllocated"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["NominalAccount"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Cost Price"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Average Price"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Previous Price"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["FreeStock"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["CurrentStock"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Opening"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Reciepts"].VisibleIndex = -1;
                  
                }
                // Header height of 40 leaves room for two-line captions in bold 8pt Arial.
                grdvwReportGrid1.ColumnPanelRowHeight = 40;
                grdvwReportGrid1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);

                // These three reports are the ones that carry a Stock Value column. It is used
                // here without a presence check, so their tables must contain it.
                if ((lblReportHeader.Text == "Stock Value List-Options") || (lblReportHeader.Text == "Slow Moving Items List-Options") || (lblReportHeader.Text == "Obsolete Stock List-Options"))
                {
                    // Width 50 keeps Stock Value narrow; NoWrap stops its header from breaking
                    // across the taller header row.
                    grdvwReportGrid1.Columns["Stock Value"].Width = 50;
                    grdvwReportGrid1.Columns["Stock Value"].ColumnEdit = repositoryItemTextEdit2;
                    grdvwReportGrid1.Columns["Stock Value"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Stock Value"].AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;

                    if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Physical Stock"]))
                    {
                        grdvwReportGrid1.Columns["Physical Stock"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }

                    if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Obsolete"]))
                    {
                        // Hides the Obsolete flag column in the stock value type reports.
                        grdvwReportGrid1.Columns["Obsolete"].VisibleIndex = -1;
                    }
                }

                // The quantity columns below are right-aligned in every report that has them, so
                // digits line up. Each one is checked first, because the set of columns differs by
                // report.
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Physical Stock"]))
                {
                    grdvwReportGrid1.Columns["Physical Stock"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Quantity On Order"]))
                {
                    grdvwReportGrid1.Columns["Quantity On Order"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Quantity Allocated"]))
                {
                    grdvwReportGrid1.Columns["Quantity Allocated"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Minimum Stock"]))
                {
                    grdvwReportGrid1.Columns["Minimum Stock"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["std.Weekly Usage"]))
                {
                    grdvwReportGrid1.Columns["std.Weekly Usage"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Period Demand"]))
                {
                    grdvwReportGrid1.Columns["Period Demand"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Total Demand"]))
                {
                    grdvwReportGrid1.Columns["Total Demand"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Action Quantity"]))
                {
                    grdvwReportGrid1.Columns["Action Quantity"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                // Turns off editing and focus on each column as well as on the view, so the report
                // stays read-only even if a restored layout turns view-level editing back on.
                for (int m = 0; m < grdvwReportGrid1.Columns.Count; m++)
                {
                    grdvwReportGrid1.Columns[m].OptionsColumn.AllowEdit = false;
                    grdvwReportGrid1.Columns[m].OptionsColumn.AllowFocus = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Groups and formats the grid for the quantity reports. It uses the same title tests as
        /// setGridColSettings but also sets up grouping, group summaries and two-line captions.
        /// </summary>
        private void setControlGrid()
        {
            grdvwReportGrid1.OptionsBehavior.Editable = false;
            grdvwReportGrid1.OptionsView.ShowFooter = false;
            grdvwReportGrid1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            grdvwReportGrid1.ColumnPanelRowHeight = 40;
            grdvwReportGrid1.FooterPanelHeight = 30;
            grdvwReportGrid1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
            if ((lblReportHeader.Text == "Stock Value List-Options") || (lblReportHeader.Text == "Slow Moving Items List-Options") || (lblReportHeader.Text == "Obsolete Stock List-Options"))
            {
                grdvwReportGrid1.Columns["Stock Value"].Width = 50;
                grdvwReportGrid1.Columns["Stock Value"].ColumnEdit = repositoryItemTextEdit2;
                grdvwReportGrid1.Columns["Stock Value"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwReportGrid1.Columns["Stock Value"].AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;

                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Obsolete"]))
                {
                    grdvwReportGrid1.Columns["Obsolete"].VisibleIndex = -1;
                }
            }
            else if ((lblReportHeader.Text == "Excess Stock Listing") || (lblReportHeader.Text == "Quantity Detail List-Options") || (lblReportHeader.Text == "Below Min. Level Stock List"))
            {
                // With subtotals, rows are grouped by Product Code and then WH, and a Physical
                // Stock sum is shown in the Description column's group footer. Without subtotals,
                // rows are grouped by Product Code only.
                if (IsSubTotal)
                {
                    grdvwReportGrid1.Columns["Product Code"].GroupIndex = 0;
                    grdvwReportGrid1.Columns["WH"].GroupIndex = 1;
                    GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                    item2.FieldName = "Physical Stock";
                    item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // This display format has no {0} placeholder, so the footer cell shows the
                    // fixed text "Total :" rather than the computed sum.
                    item2.DisplayFormat = "Total :";
                    item2.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["Description"];
                    grdvwReportGrid1.GroupSummary.Add(item2);
                }
                else
                {
                    grdvwReportGrid1.Columns["Product Code"].GroupIndex = 0;
                }
                // Adds the per-column group summaries and removes the hidden numeric companion
                // columns. It must run after grouping is set so the summaries have groups to
                // attach to.
                setGroupSummay();

                // These columns are indexed without a check, so the three quantity reports must
                // supply lngPartsPerUnit, strUnitSeperator, Quantity On Order, Period Demand and
                // Quantity Allocated.
                grdvwReportGrid1.Columns["lngPartsPerUnit"].VisibleIndex = -1;
                grdvwReportGrid1.Columns["strUnitSeperator"].VisibleIndex = -1;
                grdvwReportGrid1.Columns["Quantity On Order"].Width = 50;
                // The embedded newline splits the caption into two header lines, which fit because
                // the header row is 40 high.
                grdvwReportGrid1.Columns["Quantity On Order"].Caption = "Quantity \nOn Order";
                grdvwReportGrid1.Columns["Period Demand"].Caption = "Period \nDemand";

                grdvwReportGrid1.Columns["Quantity Allocated"].Caption = "Quantity \nAllocated";
                if (lblReportHeader.Text == "Quantity Detail List-Options")
                {
                    // Only the Quantity Detail report relabels Total Demand as year-to-date
                    // demand.
                    grdvwReportGrid1.Columns["Total Demand"].Caption = "YTD \nDemand";
                }
                // Grouping collapses the groups by default. Expanding them keeps every product row
                // visible on screen and in print.
                grdvwReportGrid1.ExpandAllGroups();
            }

            if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Stock Value"]))
            {
                grdvwReportGrid1.Columns["Stock Value"].DisplayFormat.FormatType = FormatType.Numeric;
                // Fixed four decimals. For example, 1234.5 displays as 1234.5000.
                grdvwReportGrid1.Columns["Stock Value"].DisplayFormat.FormatString = "{0:0.0000}";
                grdvwReportGrid1.Columns["Stock Value"].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwReportGrid1.Columns["Stock Value"].AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            }
            if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Bin Reference"]))
            {
                grdvwReportGrid1.Columns["Bin Reference"].VisibleIndex = -1;
            }
        }

        /// <summary>
        /// Walks the table's columns. For each displayed quantity column it may add a footer
        /// summary, and then it removes that column's numeric companion from the grid. Removing a
        /// column from the grid leaves its data in dtRpt, so the export still includes it.
        /// </summary>
        private void setGroupSummay()
        {
            try
            {
                foreach(DataColumn dc in dtRpt.Columns)
                {
                    if (IsSubTotal == true)
                    {
                        // Both names are reset for each column, so a column that matches no case
                        // adds no summary.
                        string calColName="";
                        string calcFieldName="";
                        // Maps a displayed column to the companion field that holds its number.
                        // For example, "Physical Stock" maps to "curPhysicalQty", and its summary
                        // is shown under Physical Stock in each group footer.
                        switch(dc.ColumnName.ToString().Trim())
                        {
                            case "Physical Stock":
                                            calcFieldName=dc.ColumnName;
                                            calColName="curPhysicalQty";
                                            break;
                            case "Quantity On Order":
                                            calcFieldName=dc.ColumnName;
                                            calColName="curQtyOnOrder";
                                            break;
                            case "Quantity Allocated":
                                            calcFieldName=dc.ColumnName;
                                            calColName="curAllocQty";
                                            break;
                            case "Minimum Stock":
                                            calcFieldName=dc.ColumnName;
                                            calColName="curMinDorrevikQty";
                                            break;
                            case "std.Weekly Usage":
                                            calcFieldName=dc.ColumnName;
                                            calColName="curStdWeeklyUsage";
                                            break;
                            case "Period Demand":
                                            calcFieldName=dc.ColumnName;
                                            calColName="curPeriodDemand";
                                            break;
                            case "Total Demand":
                                            calcFieldName=dc.ColumnName;
                                            calColName="curTotalDemand";
                                            break;
                            case "Action Quantity":
                                            calcFieldName=dc.ColumnName;
                                            calColName="ActQty";
                                            break;
                        }
                        if (calcFieldName != string.Empty && calColName != string.Empty)
                        {
                            GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                            item2.FieldName = calColName;
                            // A Custom summary gets its value from the view's
                            // CustomSummaryCalculate event rather than from a built-in aggregate.
                            item2.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                            // The format "{0:0}" shows whole numbers; for example, 12.6 appears as
                            // 13.
                            item2.DisplayFormat = "{0:0}";
                            item2.ShowInGroupColumnFooter = grdvwReportGrid1.Columns[calcFieldName];
                            grdvwReportGrid1.GroupSummary.Add(item2);
                        }
                    }
                    // This runs whether or not IsSubTotal is set. "Ytd Demand" only removes its
                    // companion and never gets a summary.
                    switch (dc.ColumnName.ToString().Trim())
                    {
                        case "Physical Stock":
                            grdvwReportGrid1.Columns.Remove(grdvwReportGrid1.Columns["curPhysicalQty"]);
                            break;
                        case "Quantity On Order":
                            grdvwReportGrid1.Columns.Remove(grdvwReportGrid1.Columns["curQtyOnOrder"]);
                            break;
                        case "Quantity Allocated":
                            grdvwReportGrid1.Columns.Remove(grdvwReportGrid1.Columns["curAllocQty"]);
                            break;
                        case "Minimum Stock":
                            grdvwReportGrid1.Columns.Remove(grdvwReportGrid1.Columns["curMinDorrevikQty"]);
                            break;
                        case "std.Weekly Usage":
                            grdvwReportGrid1.Columns.Remove(grdvwReportGrid1.Columns["curStdWeeklyUsage"]);
                            break;
                        case "Total Demand":
                            grdvwReportGrid1.Columns.Remove(grdvwReportGrid1.Columns["curTotalDemand"]);
                            break;
                        case "Period Demand":
                            grdvwReportGrid1.Columns.Remove(grdvwReportGrid1.Columns["curPeriodDemand"]);
                            break;
                        case "Action Quantity":
                            grdvwReportGrid1.Columns.Remove(grdvwReportGrid1.Columns["ActQty"]);
                            break;
                        case "Ytd Demand":
                            grdvwReportGrid1.Columns.Remove(grdvwReportGrid1.Columns["curYearDemand"]);
                            break;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes the form and then disposes it. The finally block resets the cursor even though
        /// the form is gone.
        /// </summary>
        private void barLBtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
               XtraMessageBox.Show("An error occured while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Asks for a printer, then builds a composite print job around the grid. The job has A4
        /// paper, 20-unit margins and a page header drawn by composLink_CreateInnerPageHeaderArea.
        /// Stored customization, when present, replaces those margins and the orientation. The
        /// preview handler repeats this setup, so changes to page setup must be made in both.
        /// </summary>
        private void barLBtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SelectPrinter objSelPrinter = new SelectPrinter();
                objSelPrinter.ShowDialog();
                // fIsPrint is false when the printer dialog is cancelled, and then nothing is
                // printed.
                if (objSelPrinter.fIsPrint == true)
                {
                    string printerName = objSelPrinter.PrinterName;

                    PrintingSystem printingSystem1 = new PrintingSystem();
                    // The grid link is owned by printingSystem1, while the composite link has its
                    // own printing system. The grid link is then added into the composite, which
                    // is the one that prints.
                    PrintableComponentLink link = new PrintableComponentLink(printingSystem1);
                    CompositeLink compositeLink1 = new CompositeLink(new PrintingSystem());
                    compositeLink1.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    compositeLink1.Margins.Top = 20;
                    compositeLink1.Margins.Bottom = 20;
                    compositeLink1.Margins.Left = 20;
                    compositeLink1.Margins.Right = 20;
                    compositeLink1.Landscape = isLandscapePrint;
                    compositeLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;

                    dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                    // If no customization row exists, the margins stay at 20 and the orientation
                    // stays at isLandscapePrint.
                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        // Link margins are in hundredths of an inch, so each stored value is
                        // scaled by 100. For example, a stored 0.5 becomes 50.
                        decimal LeftMarg = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100M;
                        decimal RightMarg = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100M;
                        decimal TopMarg = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100M;
                        decimal BottomMarg = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100M;
                        int orientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                        bool isShowVatReg = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);

                        // Orientation 0 means landscape; any other value means portrait.
                        if (orientation == 0)
                        {
                            compositeLink1.Landscape = true;
                        }
                        else
                        {
                            compositeLink1.Landscape = false;
                        }

                        compositeLink1.Margins.Left = Convert.ToInt32(LeftMarg);
                        compositeLink1.Margins.Right = Convert.ToInt32(RightMarg);
                        compositeLink1.Margins.Top = Convert.ToInt32(TopMarg);
                        compositeLink1.Margins.Bottom = Convert.ToInt32(BottomMarg);

                        // The footer with the registration numbers is attached only when the
                        // setting asks for it. Otherwise pages have no footer.
                        if (isShowVatReg == true)
                        {
                            compositeLink1.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                        }
                    }

                    // Keeps printed column headers on one line.
                    grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;

                    link.Component = grdControl;
                    printingSystem1.ShowMarginsWarning = false;
                    compositeLink1.Links.Add(link);

                    // An empty printer name from the dialog prints nothing and asks for a printer
                    // instead.
                    if (printerName != "")
                    {
                        compositeLink1.Print(printerName);
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a printer.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
               XtraMessageBox.Show("An error occurred while print preview.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the same composite job as the Print handler, without the printer dialog, and
        /// opens it in the preview window, which has its own print and export options.
        /// </summary>
        private void barLBtnPrintPrev_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printingSystem1 = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(printingSystem1);
                CompositeLink compositeLink1 = new CompositeLink(new PrintingSystem());
                compositeLink1.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                compositeLink1.Margins.Top = 20;
                compositeLink1.Margins.Bottom = 20;
                compositeLink1.Margins.Left = 20;
                compositeLink1.Margins.Right = 20;
                compositeLink1.Landscape = isLandscapePrint;
                compositeLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;

                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal LeftMarg = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100M;
                    decimal RightMarg = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100M;
                    decimal TopMarg = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100M;
                    decimal BottomMarg = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100M;
                    int orientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                    bool isShowVatReg = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);

                    if (orientation == 0)
                    {
                        compositeLink1.Landscape = true;
                    }
                    else
                    {
                        compositeLink1.Landscape = false;
                    }

                    compositeLink1.Margins.Left = Convert.ToInt32(LeftMarg);
                    compositeLink1.Margins.Right = Convert.ToInt32(RightMarg);
                    compositeLink1.Margins.Top = Convert.ToInt32(TopMarg);
                    compositeLink1.Margins.Bottom = Convert.ToInt32(BottomMarg);

                    if (isShowVatReg == true)
                    {
                        compositeLink1.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    }
                }

                grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;

                link.Component = grdControl;
                printingSystem1.ShowMarginsWarning = false;
                compositeLink1.Links.Add(link);
                compositeLink1.ShowPreviewDialog();
            }
            catch (Exception)
            {
               XtraMessageBox.Show("An error occurred while print preview.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the column chooser, where hidden columns (those with VisibleIndex -1) can be shown
        /// again. The result can be kept with Save.
        /// </summary>
        private void barLBtnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            grdvwReportGrid1.ShowCustomization();
        }
        /// <summary>
        /// Draws a four-line header on a print graphic. The lines are company name, report title,
        /// filter status text and a "page N of M" field, stacked at heights 0, 31, 54 and 75.
        /// </summary>
        private void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brick = e.Graph.DrawString(GlobalVeriables.CompanyName, System.Drawing.Color.Navy, new System.Drawing.RectangleF(0, 0, 500, 30), DevExpress.XtraPrinting.BorderSide.None);
                brick.Font = new System.Drawing.Font("Arial", 14, FontStyle.Bold);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick brick1 = e.Graph.DrawString(lblReportHeader.Text, System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 31, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                brick1.Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
                brick1.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick brick2 = e.Graph.DrawString(lblStatus.Text, System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 54, 750, 25), DevExpress.XtraPrinting.BorderSide.None);
                brick2.Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
                brick2.StringFormat = new BrickStringFormat(StringAlignment.Near);

                PageInfoBrick pib1 = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, "", System.Drawing.Color.DarkBlue, new System.Drawing.RectangleF(0, 75, 400, 20), DevExpress.XtraPrinting.BorderSide.None);
                pib1.LineAlignment = BrickAlignment.Far;
                pib1.Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
                pib1.Alignment = BrickAlignment.Far;
                pib1.AutoWidth = true; 
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Page header for the composite print job. It stacks company name, report title, status
        /// text and a printed-on line at heights 0, 31, 56 and 81, all left-aligned.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick br = e.Graph.DrawString(GlobalVeriables.CompanyName, System.Drawing.Color.Black, new System.Drawing.RectangleF(1, 0, 500, 30), DevExpress.XtraPrinting.BorderSide.None);
                br.Font = new System.Drawing.Font("Arial", 14, FontStyle.Bold);
                br.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br1 = e.Graph.DrawString(lblReportHeader.Text, System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 31, 300, 25), DevExpress.XtraPrinting.BorderSide.None);
                br1.Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
                br1.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br2 = e.Graph.DrawString(lblStatus.Text, System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 56, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                br2.Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
                br2.StringFormat = new BrickStringFormat(StringAlignment.Near);

                // The label already holds "Date:" and the short date from Load, so this line reads
                // "Printed on :Date:" followed by the date.
                TextBrick br3 = e.Graph.DrawString("Printed on :" + lblPrintedOn.Text, System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 81, 400, 25), DevExpress.XtraPrinting.BorderSide.None);
                br3.Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
                br3.StringFormat = new BrickStringFormat(StringAlignment.Near);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Footer for the print job: the company registration text at the left edge and the VAT
        /// text at x 550. Both are read from the labels that Load filled.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick left = e.Graph.DrawString(lblCompRegNo.Text, System.Drawing.Color.Black, new System.Drawing.RectangleF(1, 1, 150, 20), DevExpress.XtraPrinting.BorderSide.None);
                left.Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
                left.StringFormat = new BrickStringFormat(StringAlignment.Near);
                TextBrick left1 = e.Graph.DrawString(lblVatRegNo.Text, System.Drawing.Color.Black, new System.Drawing.RectangleF(550, 1, 200, 20), DevExpress.XtraPrinting.BorderSide.None);
                left1.Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
                left1.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns to the filter screen for the current report: the form closes itself, then opens
        /// the matching filter form with the same title. List-type reports use StockReportFilter
        /// and stock-level reports use rptFilterStock. Any other title closes the form without
        /// opening a filter.
        /// </summary>
        private void barLargBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                
                this.Close();
                this.Dispose();
                if ((lblReportHeader.Text == "Product List-Options") || (lblReportHeader.Text == "Price List-Options") || (lblReportHeader.Text == "Extended Product List-Options") || (lblReportHeader.Text == "Extended Price List-Options"))
                {
                    new StockReportFilter { Text = lblReportHeader.Text }.Activate();
                }
                else if ((lblReportHeader.Text == "Stock Value List-Options") || (lblReportHeader.Text == "Slow Moving Items List-Options")
                    || (lblReportHeader.Text == "Excess Stock Listing") || (lblReportHeader.Text == "Quantity Detail List-Options")
                    || (lblReportHeader.Text == "Obsolete Stock List-Options") || (lblReportHeader.Text == "Below Min. Level Stock List"))
                {
                    new rptFilterStock { Text = lblReportHeader.Text }.Activate();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Checks for a 'Default' row under the given sub-report key, whatever its IsDefault flag.
        /// The SQL selects the text 'True' or 'False', and the result of IsDefaultReport is
        /// returned as the answer.
        /// </summary>
        private Boolean ExistReportLayout(String ReportType)
        {
            try
            {
                return objStockProp.IsDefaultReport("if exists (select * from ReportLayout where reportName='Default' and reportType='DORREVIK' and subReportName='" + ReportType + "') select 'True'  "
                    + "else select 'False' return");
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the seed layout row. Single quotes are doubled so the layout text stays inside
        /// the SQL string literal, and a null layout is stored as empty text. IsDefault is 'False',
        /// so isDefaultRestoreGrid never restores this seed row by itself.
        /// </summary>
        private void InsertDefLay(String ReportType, String ReportBytes)
        {
            try
            {
                String InsertQry = "insert into ReportLayout (reportName,reportType,subReportName,reportBytes,IsDefault) values('Default','DORREVIK','" + ReportType + "','" + (ReportBytes ?? "").Replace("'", "''") + "','False')";
                objStockProp.insertReport(InsertQry);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Saves the current grid layout under a name chosen in SaveDialogForm. An empty name means
        /// the dialog was closed without saving. An existing name is overwritten only after a
        /// Yes/No prompt whose default button is No. A new name is inserted, with the default flag
        /// stored as 0 or 1.
        /// </summary>
        private void barLBtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
             try
            {
                Cursor.Current = Cursors.WaitCursor;
                ReportLayoutsQueries objRptQry = new ReportLayoutsQueries();
                SaveDialogForm objSaveForm = new SaveDialogForm();
                objSaveForm.dtRptLayoutList = objRptQry.getReportlayoutsList(string.Empty);
                objSaveForm.ShowDialog();
                String SaveReportName = objSaveForm.rptName;

                if (SaveReportName != "")
                {
                    Connection.getDbConn().Open();

                    // Serializes the layout at the moment of saving, so any changes made through
                    // Modify or Open are included.
                    Stream ReportBytes = new MemoryStream();
                    grdvwReportGrid1.SaveLayoutToStream(ReportBytes);
                    ReportBytes.Seek(0, System.IO.SeekOrigin.Begin);
                    String reportLayout = new StreamReader(ReportBytes).ReadToEnd(); 

                    // The chosen name is looked up first. A match means the save replaces that
                    // row's layout by its Id.
                    DataTable dt = objRptQry.getReportlayoutsList(SaveReportName);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (XtraMessageBox.Show("The report already exist.\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        {
                            int ReportID = Convert.ToInt32(dt.Rows[0]["Id"]);
                            objRptQry.UpdateLayout(ReportID, Convert.ToInt32(objSaveForm.isDefaultFlag), reportLayout);
                        }
                    }
                    else
                    {
                        // For a new layout marked as default, updateRestReport runs before the
                        // insert.
                        if (objSaveForm.isDefaultFlag == true)
                        {
                            objRptQry.updateRestReport();
                        }
                        objRptQry.InsertNewLayout(SaveReportName, reportLayout, Convert.ToInt32(objSaveForm.isDefaultFlag));
                    }
                    // Clears the dialog's default flag once the save is done.
                    objSaveForm.isDefaultFlag = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
             }
             finally
             {
                 Cursor.Current = Cursors.Default;
             }
        }
        /// <summary>
        /// Lets the user choose a stored layout and applies it to the grid. If the layout list is
        /// empty, no dialog opens. A selection with empty layout text leaves the grid unchanged.
        /// </summary>
        private void barLBtnCallReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int rptid = 0;
                String reportLayout = string.Empty;
                ReportLayoutsQueries objRptQry = new ReportLayoutsQueries();

                DataTable dt = objRptQry.getReportlayoutsList(string.Empty);
                if (dt != null && dt.Rows.Count > 0)
                {
                    OpenDialogForm objOpenForm = new OpenDialogForm();
                    objOpenForm.dtLayoutList = dt;
                    objOpenForm.ShowDialog();
                    if (objOpenForm.isItemSelected == true)
                    {
                        rptid = objOpenForm.rptid;
                        reportLayout = objRptQry.getReportBytes(rptid);

                        if (reportLayout != "" && reportLayout != null)
                        {
                            // The stored text is encoded to UTF-8 bytes because
                            // RestoreLayoutFromStream reads from a stream.
                            using (MemoryStream strm = new MemoryStream(Encoding.UTF8.GetBytes(reportLayout)))
                            {
                                grdvwReportGrid1.RestoreLayoutFromStream(strm);
                            }
                        }
                    }
                    objOpenForm.isItemSelected = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Blanks the sub-report name and report type set during Load, so the next report form does
        /// not inherit them.
        /// </summary>
        private void rptgrdStokReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            string strVal = string.Empty;
            GlobalVeriables.subReportName = strVal;
            GlobalVeriables.ReportType = strVal;
        }

        private void grdvwReportGrid1_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
        }

        private void grdvwReportGrid1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
        }

        /// <summary>
        /// Only opens the save dialog. The export itself runs in saveFileDialog1_FileOk, which
        /// fires when the user confirms a file name.
        /// </summary>
        private void barLargeButExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                saveFileDialog1.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting the report.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Draws each cell itself: it fills the background, draws the display text, then adds ruled
        /// lines on total rows. A row counts as a total row by the text in its Description cell, or
        /// in its Bin Reference cell for the Slow Moving report, so the bound table must have that
        /// column.
        /// </summary>
        private void grdvwReportGrid1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                GridView objView = sender as GridView;
                Rectangle r = e.Bounds;
                // Handled = true stops the grid's default drawing, so the background fill and text
                // below are the only cell painting.
                e.Handled = true;
                e.Appearance.FillRectangle(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, e.DisplayText, r);
                string strDesc = "";
                string strColName="";
                // Negative row handles are group rows, which have no cell values to test, so only
                // data rows are checked.
                if (e.RowHandle >= 0)
                {
                    if (lblReportHeader.Text == "Slow Moving Items List-Options")
                    {
                        strDesc = objView.GetRowCellValue(e.RowHandle, "Bin Reference").ToString();
                        strColName = "colBinReference";
                    }
                    else
                    {
                        strDesc = objView.GetRowCellValue(e.RowHandle, "Description").ToString();
                        strColName = "colDescription";
                    }
                    // For a column whose Name matches one of these keys, strColName becomes the
                    // prefixed name. Sub-Total rows are then ruled only where the column Name
                    // equals strColName, colStockValue or colPhysicalStock.
                    switch (e.Column.Name)
                    {
                        case "Physical Stock":
                            strColName = "colPhysicalStock";
                            break;
                        case "Quantity On Order":
                            strColName = "colQuantityOnOrder";
                            break;
                        case "Quantity Allocated":
                            strColName = "colQuantityAllocated";
                            break;
                        case "Minimum Stock":
                            strColName = "colMinimumStock";
                            break;
                        case "std.Weekly Usage":
                            strColName = "colstd.WeeklyUsage";
                            break;
                        case "Period Demand":
                            strColName = "colPeriodDemand";
                            break;
                        case "Total Demand":
                            strColName = "colTotalDemand";
                            break;
                        case "Action Quantity":
                            strColName = "colActionQuantity";
                            break;
                    }
                    if (strDesc.Contains("GrandTotal") || strDesc.Contains("Total Stock Value"))
                    {
                        // Two lines frame the cell: one along the bottom edge and one along the
                        // top edge, drawn from right to left one pixel down. Grand-total rows get
                        // them in every cell.
                        e.Graphics.DrawLine(Pens.Black, r.Left - 1, r.Bottom - 1, r.Right, r.Bottom - 1);
                        e.Graphics.DrawLine(Pens.Black, r.Right, r.Top + 1, r.X - 1, r.Y + 1);
                    }
                    if (strDesc.Contains("Sub-Total"))
                    {
                        if (e.Column.Name == strColName || e.Column.Name == "colStockValue" || e.Column.Name == "colPhysicalStock")
                        {
                            e.Graphics.DrawLine(Pens.Black, r.Left - 1, r.Bottom - 1, r.Right, r.Bottom - 1);
                            e.Graphics.DrawLine(Pens.Black, r.Right, r.Top + 1, r.X - 1, r.Y + 1);
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report grid.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Draws a one-pixel black line along the top and bottom of a cell's bounds, one pixel
        /// inside each edge, for a custom-draw handler to call.
        /// </summary>
        public static void DrawCellBorder( RowCellCustomDrawEventArgs e)
        {
            try
            {
                Pen p = new Pen(Brushes.Black);
                Point left = new Point(e.Bounds.X - 1, e.Bounds.Y + 1);
                Point right = new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + 1);
                e.Graphics.DrawLine(p, left, right);

                Point left1 = new Point(e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height - 1);
                Point right1 = new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height - 1);
                e.Graphics.DrawLine(p, left1, right1);
            }
            catch (Exception)
            {
                throw;
            }
        } 
        /// <summary>
        /// Exports to Excel after the file name is confirmed. The title picks the report name
        /// passed to the exporter; an unmatched title passes an empty string. The whole bound view
        /// is copied, including columns hidden or removed in the grid. A one-column header table is
        /// built, and both tables go to ExportDataToExcel.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NLAccListProperties objNLAccList = new NLAccListProperties();
                string FullFileName = saveFileDialog1.FileName;
                string excelReportName="";
                switch (lblReportHeader.Text)
                {
                    case "Stock Value List-Options":
                        excelReportName = "StockValueList";
                        break;
                    case "Slow Moving Items List-Options":
                        excelReportName ="SlowMovingItemsList";
                        break;
                    case "Obsolete Stock List-Options":
                        excelReportName ="ObsoleteStockList";
                        break;
                    case "Excess Stock Listing":
                        excelReportName = "ExcessStockListing";
                        break;
                    case "Below Min. Level Stock List":
                        excelReportName="BelowMin.LevelStockList";
                        break;
                    case "Quantity Detail List-Options":
                        excelReportName="QuantityDetailList";
                        break;
                    case "Stock Summary":
                        excelReportName ="StockSummary";
                        break;
                    case "Product List-Options":
                        excelReportName ="ProductList";
                        break;
                     case "Stock Record-Options":
                        excelReportName="StockRecord";
                        break;
                    case "Price List-Options":
                        excelReportName="PriceList";
                        break;
                    case "Extended Product List-Options":
                        excelReportName="ExtendedProductList";
                        break;
                    case "Extended Price List-Options":
                        excelReportName = "ExtendedPriceList";
                        break;
                }

                DataView vw = new DataView();
                DataTable dtMain = (grdvwReportGrid1.DataSource as DataView).ToTable();
                DataTable dtHeader = new DataTable();
                DataColumn dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "Company Name";
                dtHeader.Columns.Add(dc);
                // Six header rows are added. Cases 0 to 3 hold company name, title, status and
                // printed date; rows 4 and 5 match no case and stay blank.
                for (int m = 0; m < 6; m++)
                {
                    DataRow dr = dtHeader.NewRow();
                    switch (m)
                    { 
                        case 0:
                            dr[0] = GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            dr[0] = lblReportHeader.Text;
                            break;
                        case 2:
                            dr[0] = lblStatus.Text;
                            break;
                        case 3:
                            dr[0] = lblPrintedOn.Text;
                            break;
                    }
                    dtHeader.Rows.Add(dr);
                }
         
                // The exporter reports success as a boolean, and each outcome gets its own
                // message. An exception shows the same error text with an error icon.
                if (objGlobal.ExportDataToExcel(dtHeader, dtMain, FullFileName, excelReportName, false, null  ) == true)
                {
                    XtraMessageBox.Show("Report exported to excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Closes the form when the pressed key's code equals the number stored in
        /// GlobalVeriables.Exit. For example, "27" parses to Keys.Escape. A value that is not a
        /// number makes int.Parse throw, and the close error message is shown.
        /// </summary>
        private void rptgrdStokReport_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Checks for the exit key before child controls see it, so the grid cannot consume the key
        /// first. Returning true marks the key as handled. Any other key, or a parse failure, falls
        /// through to the base processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception)
            {
                 XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens the print customization dialog for this report's key pair. The print handlers
        /// fetch the settings again each time, so the saved values apply from the next print or
        /// preview.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions objPrintOptions = new PrintCustomizationOptions();

                objPrintOptions.ReportType = PrintReportType;
                objPrintOptions.ReportName = ReportName;
                objPrintOptions.IsShowCheckEdit = true;

                objPrintOptions.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components;
        internal DevExpress.XtraEditors.LabelControl lblPrintedOn;
        /// <summary>
        /// Its Text is the report title the caller sets, and it selects every report-specific
        /// branch in the form.
        /// </summary>
        internal DevExpress.XtraEditors.LabelControl lblReportHeader;
        internal DevExpress.XtraEditors.LabelControl lblCompany;
        internal DevExpress.XtraEditors.LabelControl lblStatus;
        internal DevExpress.XtraGrid.GridControl grdControl;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwReportGrid1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargBtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnModify;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnSave;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnCallReport;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnPrintPrev;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barbtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barlargebtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barlargebtnModify;
        private DevExpress.XtraBars.BarLargeButtonItem barlagBtnSave;
        private DevExpress.XtraBars.BarLargeButtonItem barLarBtnExport;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.LabelControl lblVatRegNo;
        private DevExpress.XtraEditors.LabelControl lblCompRegNo;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintSetting;

        /// <summary>
        /// Disposes the designer's component container, which owns barManager1 and
        /// imageCollection1, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. The grid and view are the project's custom
        /// grid types, the toolbar's buttons call the handlers above, and confirming the save
        /// dialog triggers the Excel export. The form opens maximized with a fixed border.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptgrdStokReport));
            this.lblPrintedOn = new DevExpress.XtraEditors.LabelControl();
            this.lblReportHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.grdControl = new ZalmeNia.Report_GridView.CustomGridControl();
            this.grdvwReportGrid1 = new ZalmeNia.Report_GridView.CustomGridView();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barLargBtnFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnCallReport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnPrintPrev = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barbtnFilter = new DevExpress.XtraBars.BarButtonItem();
            this.barlargebtnFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barlargebtnModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barlagBtnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLarBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblVatRegNo = new DevExpress.XtraEditors.LabelControl();
            this.lblCompRegNo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPrintedOn
            // 
            this.lblPrintedOn.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintedOn.Appearance.Options.UseFont = true;
            this.lblPrintedOn.Location = new System.Drawing.Point(12, 146);
            this.lblPrintedOn.Name = "lblPrintedOn";
            this.lblPrintedOn.Size = new System.Drawing.Size(57, 14);
            this.lblPrintedOn.TabIndex = 7;
            this.lblPrintedOn.Text = "lblPrintedOn";
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportHeader.Appearance.Options.UseFont = true;
            this.lblReportHeader.Location = new System.Drawing.Point(12, 98);
            this.lblReportHeader.Name = "lblReportHeader";
            this.lblReportHeader.Size = new System.Drawing.Size(84, 16);
            this.lblReportHeader.TabIndex = 6;
            this.lblReportHeader.Text = "Stock Record";
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.Appearance.Options.UseFont = true;
            this.lblCompany.Location = new System.Drawing.Point(12, 71);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(111, 22);
            this.lblCompany.TabIndex = 5;
            this.lblCompany.Text = "lblCompany";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 122);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 14);
            this.lblStatus.TabIndex = 8;
            this.lblStatus.Text = "lblStatus";
            // 
            // grdControl
            // 
            this.grdControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdControl.Location = new System.Drawing.Point(3, 167);
            this.grdControl.MainView = this.grdvwReportGrid1;
            this.grdControl.Name = "grdControl";
            this.grdControl.Size = new System.Drawing.Size(909, 336);
            this.grdControl.TabIndex = 293;
            this.grdControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwReportGrid1});
            // 
            // grdvwReportGrid1
            // 
            this.grdvwReportGrid1.Appearance.DetailTip.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.DetailTip.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.DetailTip.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.Empty.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.Empty.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.Empty.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.EvenRow.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FilterPanel.BackColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 9F);
            this.grdvwReportGrid1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FilterPanel.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FocusedCell.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwReportGrid1.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FocusedRow.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.HotPink;
            this.grdvwReportGrid1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.GroupRow.BackColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.GroupRow.BorderColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid1.Appearance.HorzLine.ForeColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.HorzLine.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.OddRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.OddRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.Preview.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
            this.grdvwReportGrid1.Appearance.Preview.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.Preview.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.Row.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.Row.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(138)))));
            this.grdvwReportGrid1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.SelectedRow.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid1.Appearance.VertLine.ForeColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.VertLine.Options.UseForeColor = true;
            this.grdvwReportGrid1.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid1.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            this.grdvwReportGrid1.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid1.AppearancePrint.GroupRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.AppearancePrint.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid1.AppearancePrint.Preview.Options.UseBackColor = true;
            this.grdvwReportGrid1.GridControl = this.grdControl;
            this.grdvwReportGrid1.Name = "grdvwReportGrid1";
            this.grdvwReportGrid1.OptionsSelection.MultiSelect = true;
            this.grdvwReportGrid1.OptionsView.ColumnAutoWidth = false;
            this.grdvwReportGrid1.OptionsView.ShowGroupPanel = false;
            this.grdvwReportGrid1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvwReportGrid1_CustomDrawCell);
            this.grdvwReportGrid1.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.grdvwReportGrid1_CustomDrawRowFooterCell);
            this.grdvwReportGrid1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.grdvwReportGrid1_CustomSummaryCalculate);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.AllowCollapse = true;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Custom 1";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barbtnFilter,
            this.barlargebtnFilter,
            this.barlargebtnModify,
            this.barlagBtnSave,
            this.barLarBtnExport,
            this.barLargeBtnPrint,
            this.barLargeButtonItem1,
            this.barLargBtnFilter,
            this.barLBtnModify,
            this.barLBtnSave,
            this.barLBtnCallReport,
            this.barLBtnPrint,
            this.barLBtnExit,
            this.barLBtnPrintPrev,
            this.barLargeButExport,
            this.barBtnPrintSetting});
            this.barManager1.MaxItemId = 17;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 1";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargBtnFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnModify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnCallReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnPrintPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnExit, true)});
            this.bar2.OptionsBar.AllowCollapse = true;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.Text = "Custom 1";
            // 
            // barLargBtnFilter
            // 
            this.barLargBtnFilter.Caption = "Filter";
            this.barLargBtnFilter.Id = 7;
            this.barLargBtnFilter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLargBtnFilter.ImageOptions.LargeImage")));
            this.barLargBtnFilter.Name = "barLargBtnFilter";
            this.barLargBtnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargBtnFilter_ItemClick);
            // 
            // barLBtnModify
            // 
            this.barLBtnModify.Caption = "Modify";
            this.barLBtnModify.Id = 8;
            this.barLBtnModify.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnModify.ImageOptions.LargeImage")));
            this.barLBtnModify.Name = "barLBtnModify";
            this.barLBtnModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnModify_ItemClick);
            // 
            // barLBtnSave
            // 
            this.barLBtnSave.Caption = "Save";
            this.barLBtnSave.Id = 9;
            this.barLBtnSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnSave.ImageOptions.LargeImage")));
            this.barLBtnSave.Name = "barLBtnSave";
            this.barLBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnSave_ItemClick);
            // 
            // barLBtnCallReport
            // 
            this.barLBtnCallReport.Caption = "Open";
            this.barLBtnCallReport.Id = 10;
            this.barLBtnCallReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnCallReport.ImageOptions.LargeImage")));
            this.barLBtnCallReport.Name = "barLBtnCallReport";
            this.barLBtnCallReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnCallReport_ItemClick);
            // 
            // barLargeButExport
            // 
            this.barLargeButExport.Caption = "Export";
            this.barLargeButExport.Id = 15;
            this.barLargeButExport.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.Export_Exel;
            this.barLargeButExport.Name = "barLargeButExport";
            this.barLargeButExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButExport_ItemClick);
            // 
            // barBtnPrintSetting
            // 
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 16;
            this.barBtnPrintSetting.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.copy;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            // 
            // barLBtnPrintPrev
            // 
            this.barLBtnPrintPrev.Caption = "Print Preview";
            this.barLBtnPrintPrev.Id = 14;
            this.barLBtnPrintPrev.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnPrintPrev.ImageOptions.LargeImage")));
            this.barLBtnPrintPrev.Name = "barLBtnPrintPrev";
            this.barLBtnPrintPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnPrintPrev_ItemClick);
            // 
            // barLBtnPrint
            // 
            this.barLBtnPrint.Caption = "Print";
            this.barLBtnPrint.Id = 12;
            this.barLBtnPrint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnPrint.ImageOptions.LargeImage")));
            this.barLBtnPrint.Name = "barLBtnPrint";
            this.barLBtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnPrint_ItemClick);
            // 
            // barLBtnExit
            // 
            this.barLBtnExit.Caption = "Exit";
            this.barLBtnExit.Id = 13;
            this.barLBtnExit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnExit.ImageOptions.LargeImage")));
            this.barLBtnExit.Name = "barLBtnExit";
            this.barLBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnExit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(917, 57);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 532);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(917, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 57);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 475);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(917, 57);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 475);
            // 
            // barbtnFilter
            // 
            this.barbtnFilter.Caption = "Filter";
            this.barbtnFilter.Id = 0;
            this.barbtnFilter.Name = "barbtnFilter";
            // 
            // barlargebtnFilter
            // 
            this.barlargebtnFilter.Caption = "Filter";
            this.barlargebtnFilter.Id = 1;
            this.barlargebtnFilter.Name = "barlargebtnFilter";
            // 
            // barlargebtnModify
            // 
            this.barlargebtnModify.Caption = "Modify";
            this.barlargebtnModify.Id = 2;
            this.barlargebtnModify.Name = "barlargebtnModify";
            // 
            // barlagBtnSave
            // 
            this.barlagBtnSave.Caption = "Save";
            this.barlagBtnSave.Id = 3;
            this.barlagBtnSave.Name = "barlagBtnSave";
            // 
            // barLarBtnExport
            // 
            this.barLarBtnExport.Caption = "Export";
            this.barLarBtnExport.Id = 4;
            this.barLarBtnExport.Name = "barLarBtnExport";
            // 
            // barLargeBtnPrint
            // 
            this.barLargeBtnPrint.Caption = "Print";
            this.barLargeBtnPrint.Id = 5;
            this.barLargeBtnPrint.Name = "barLargeBtnPrint";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "Exit";
            this.barLargeButtonItem1.Id = 6;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "funnel.png");
            this.imageCollection1.Images.SetKeyName(1, "edit.png");
            this.imageCollection1.Images.SetKeyName(2, "exit24.png");
            this.imageCollection1.Images.SetKeyName(3, "save_as.png");
            this.imageCollection1.Images.SetKeyName(4, "printer_ok.png");
            this.imageCollection1.Images.SetKeyName(5, "printer_view.png");
            this.imageCollection1.Images.SetKeyName(6, "folder_document.png");
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = ".xls|";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // lblVatRegNo
            // 
            this.lblVatRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatRegNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVatRegNo.Appearance.Options.UseFont = true;
            this.lblVatRegNo.Location = new System.Drawing.Point(708, 512);
            this.lblVatRegNo.Name = "lblVatRegNo";
            this.lblVatRegNo.Size = new System.Drawing.Size(49, 14);
            this.lblVatRegNo.TabIndex = 308;
            this.lblVatRegNo.Text = "VatRegNo";
            // 
            // lblCompRegNo
            // 
            this.lblCompRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCompRegNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompRegNo.Appearance.Options.UseFont = true;
            this.lblCompRegNo.Location = new System.Drawing.Point(12, 512);
            this.lblCompRegNo.Name = "lblCompRegNo";
            this.lblCompRegNo.Size = new System.Drawing.Size(59, 14);
            this.lblCompRegNo.TabIndex = 309;
            this.lblCompRegNo.Text = "CompRegNo";
            // 
            // rptgrdStokReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 532);
            this.Controls.Add(this.lblVatRegNo);
            this.Controls.Add(this.lblCompRegNo);
            this.Controls.Add(this.grdControl);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblPrintedOn);
            this.Controls.Add(this.lblReportHeader);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.MinimizeBox = false;
            this.Name = "rptgrdStokReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "rptgrdStokReport";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.rptgrdStokReport_FormClosing);
            this.Load += new System.EventHandler(this.rptgrdStokReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rptgrdStokReport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
